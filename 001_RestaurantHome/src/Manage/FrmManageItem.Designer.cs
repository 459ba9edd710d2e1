namespace RestaurantHome.Manage
{
    partial class FrmManageItem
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
            // FrmManageItem
            // 
            this.Name = "FrmManageItem";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
