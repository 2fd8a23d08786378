namespace ImageScale {
    partial class FolderScaleMessage {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.messageLabel = new System.Windows.Forms.Label();
            this.openFolderCheckBox = new System.Windows.Forms.CheckBox();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // messageLabel
            // 
            this.messageLabel.Location = new System.Drawing.Point(12, 15);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(300, 20);
            this.messageLabel.Text = "The images were scaled.";
            // 
            // openFolderCheckBox
            // 
            this.openFolderCheckBox.Location = new System.Drawing.Point(12, 45);
            this.openFolderCheckBox.Name = "openFolderCheckBox";
            this.openFolderCheckBox.Size = new System.Drawing.Size(300, 22);
            this.openFolderCheckBox.Text = "Open the folder";
            this.openFolderCheckBox.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(227, 80);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(85, 25);
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // FolderScaleMessage
            // 
            this.AcceptButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(324, 117);
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.openFolderCheckBox);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FolderScaleMessage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ImageScale";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label messageLabel;
        private System.Windows.Forms.CheckBox openFolderCheckBox;
        private System.Windows.Forms.Button okButton;
    }
}
