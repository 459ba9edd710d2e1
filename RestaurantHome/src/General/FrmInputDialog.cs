using System;
using System.Windows.Forms;

namespace RestaurantHome.General
{
    public partial class FrmInputDialog : Form
    {
        private readonly TextBox _textBox;

        /// <summary>
        /// OK writes the typed text into the given text box and returns DialogResult.OK.
        /// </summary>
        public FrmInputDialog(TextBox textBox, bool isPassword)
        {
            InitializeComponent();
            _textBox = textBox;
            txtInput.UseSystemPasswordChar = isPassword;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            _textBox.Text = txtInput.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
