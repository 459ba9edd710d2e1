/*
 * Shows a hint label over the text box. The label is hidden while the box has focus or text, and
 * shown again when the text changes or focus leaves.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RestaurantHome.Uc
{
    /// <summary>
    /// A text box that shows a hint text in WaterMarkColor while it is empty and not focused.
    /// </summary>
    public class WaterMarkTextBox : TextBox
    {
        private readonly Label _mark = new Label { Dock = DockStyle.Fill, BackColor = Color.Transparent };

        public WaterMarkTextBox()
        {
            // The label covers the box, so without this a click on the label would not focus the
            // box.
            _mark.Click += (s, e) => Focus();
            Controls.Add(_mark);
        }

        public string WaterMarkText
        {
            get => _mark.Text;
            set => _mark.Text = value;
        }

        public Color WaterMarkColor
        {
            get => _mark.ForeColor;
            set => _mark.ForeColor = value;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // This also covers text set from code while the box is unfocused.
            ShowMark();
            base.OnTextChanged(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            _mark.Visible = false;
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            ShowMark();
            base.OnLostFocus(e);
        }

        private void ShowMark()
        {
            _mark.Visible = TextLength == 0 && !Focused;
        }
    }
}
