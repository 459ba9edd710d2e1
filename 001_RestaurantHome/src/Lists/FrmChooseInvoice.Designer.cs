namespace RestaurantHome.Lists
{
    partial class FrmChooseInvoice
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
            // FrmChooseInvoice
            // 
            this.Name = "FrmChooseInvoice";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
