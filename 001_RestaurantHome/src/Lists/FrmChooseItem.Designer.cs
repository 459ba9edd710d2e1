namespace RestaurantHome.Lists
{
    partial class FrmChooseItem
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrmChooseItem
            // 
            this.Name = "FrmChooseItem";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
