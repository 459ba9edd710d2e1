namespace RestaurantHome.Manage
{
    partial class frmAccount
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
            // frmAccount
            // 
            this.Name = "frmAccount";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
