namespace RestaurantHome.General
{
    partial class frmProgress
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
            this.lblWait = new System.Windows.Forms.Label();
            this.prgWait = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // lblWait
            // 
            this.lblWait.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblWait.Location = new System.Drawing.Point(10, 10);
            this.lblWait.Name = "lblWait";
            this.lblWait.Size = new System.Drawing.Size(280, 25);
            this.lblWait.TabIndex = 0;
            this.lblWait.Text = "Please wait...";
            // 
            // prgWait
            // 
            this.prgWait.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.prgWait.Location = new System.Drawing.Point(10, 45);
            this.prgWait.Name = "prgWait";
            this.prgWait.Size = new System.Drawing.Size(280, 25);
            this.prgWait.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.prgWait.TabIndex = 1;
            // 
            // frmProgress
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 80);
            this.ControlBox = false;
            this.Controls.Add(this.prgWait);
            this.Controls.Add(this.lblWait);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmProgress";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Progress";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblWait;
        private System.Windows.Forms.ProgressBar prgWait;
    }
}
