namespace ImageScale {
    partial class FtpTransferForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.uploadingLabel = new System.Windows.Forms.Label();
            this.fileLabel = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // uploadingLabel
            // 
            this.uploadingLabel.Location = new System.Drawing.Point(12, 12);
            this.uploadingLabel.Name = "uploadingLabel";
            this.uploadingLabel.Size = new System.Drawing.Size(80, 15);
            this.uploadingLabel.Text = "Uploading:";
            // 
            // fileLabel
            // 
            this.fileLabel.Location = new System.Drawing.Point(95, 12);
            this.fileLabel.Name = "fileLabel";
            this.fileLabel.Size = new System.Drawing.Size(280, 15);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 38);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(363, 23);
            // 
            // FtpTransferForm
            // 
            this.ClientSize = new System.Drawing.Size(387, 73);
            this.Controls.Add(this.uploadingLabel);
            this.Controls.Add(this.fileLabel);
            this.Controls.Add(this.progressBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FtpTransferForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FTP";
            this.Shown += new System.EventHandler(this.FtpTransferForm_Shown);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label uploadingLabel;
        private System.Windows.Forms.Label fileLabel;
        private System.Windows.Forms.ProgressBar progressBar;
    }
}
