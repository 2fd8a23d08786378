namespace ImageScale {
    partial class mainForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainForm));
            this.imagesListBox = new System.Windows.Forms.ListBox();
            this.imagesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.percentageRadio = new System.Windows.Forms.RadioButton();
            this.formDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.absoluteRadio = new System.Windows.Forms.RadioButton();
            this.percentageValue = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.widthValue = new System.Windows.Forms.NumericUpDown();
            this.heightValue = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.scaleButton = new System.Windows.Forms.Button();
            this.exitButton = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ftpUrl = new System.Windows.Forms.TextBox();
            this.getFtpFolderButton = new System.Windows.Forms.Button();
            this.saveAsLabel = new System.Windows.Forms.Label();
            this.saveAsRadio = new System.Windows.Forms.RadioButton();
            this.ftpRadio = new System.Windows.Forms.RadioButton();
            this.folderButton = new System.Windows.Forms.Button();
            this.folderTextBox = new System.Windows.Forms.TextBox();
            this.folderRadio = new System.Windows.Forms.RadioButton();
            this.overwriteRadio = new System.Windows.Forms.RadioButton();
            this.clipboardRadio = new System.Windows.Forms.RadioButton();
            this.addButton = new System.Windows.Forms.Button();
            this.removeButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.getFolderDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.addImageDialog = new System.Windows.Forms.OpenFileDialog();
            this.selectedPicture = new System.Windows.Forms.PictureBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.imageDateLabel = new System.Windows.Forms.Label();
            this.imageFileSizeLabel = new System.Windows.Forms.Label();
            this.imageSizeLabel = new System.Windows.Forms.Label();
            this.imageTypeLabel = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.destFileSize = new System.Windows.Forms.Label();
            this.destSizeLabel = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.appNameLabel = new System.Windows.Forms.Label();
            this.copyrightLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.imagesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.percentageValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.widthValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightValue)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectedPicture)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // imagesListBox
            // 
            this.imagesListBox.DataSource = this.imagesBindingSource;
            this.imagesListBox.DisplayMember = "ImagePath";
            this.imagesListBox.FormattingEnabled = true;
            resources.ApplyResources(this.imagesListBox, "imagesListBox");
            this.imagesListBox.Name = "imagesListBox";
            // 
            // imagesBindingSource
            // 
            this.imagesBindingSource.DataSource = typeof(ImageInfo);
            this.imagesBindingSource.CurrentChanged += new System.EventHandler(this.imagesBindingSource_CurrentChanged);
            // 
            // percentageRadio
            // 
            resources.ApplyResources(this.percentageRadio, "percentageRadio");
            this.percentageRadio.Checked = true;
            this.percentageRadio.Name = "percentageRadio";
            this.percentageRadio.TabStop = true;
            this.percentageRadio.UseVisualStyleBackColor = true;
            // 
            // formDataBindingSource
            // 
            this.formDataBindingSource.DataSource = typeof(mainFormData);
            this.formDataBindingSource.CurrentItemChanged += new System.EventHandler(this.formDataBindingSource_CurrentItemChanged);
            // 
            // absoluteRadio
            // 
            resources.ApplyResources(this.absoluteRadio, "absoluteRadio");
            this.absoluteRadio.Name = "absoluteRadio";
            this.absoluteRadio.UseVisualStyleBackColor = true;
            // 
            // percentageValue
            // 
            this.percentageValue.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.formDataBindingSource, "PercentageScale", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            resources.ApplyResources(this.percentageValue, "percentageValue");
            this.percentageValue.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.percentageValue.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.percentageValue.Name = "percentageValue";
            this.percentageValue.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // widthValue
            // 
            this.widthValue.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.formDataBindingSource, "AbsoluteWidth", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            resources.ApplyResources(this.widthValue, "widthValue");
            this.widthValue.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.widthValue.Name = "widthValue";
            this.widthValue.Value = new decimal(new int[] {
            800,
            0,
            0,
            0});
            // 
            // heightValue
            // 
            this.heightValue.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.formDataBindingSource, "AbsoluteHeight", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            resources.ApplyResources(this.heightValue, "heightValue");
            this.heightValue.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.heightValue.Name = "heightValue";
            this.heightValue.Value = new decimal(new int[] {
            600,
            0,
            0,
            0});
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // scaleButton
            // 
            this.scaleButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.scaleButton, "scaleButton");
            this.scaleButton.Name = "scaleButton";
            this.scaleButton.UseVisualStyleBackColor = true;
            this.scaleButton.Click += new System.EventHandler(this.scaleButton_Click);
            // 
            // exitButton
            // 
            this.exitButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.exitButton, "exitButton");
            this.exitButton.Name = "exitButton";
            this.exitButton.UseVisualStyleBackColor = true;
            this.exitButton.Click += new System.EventHandler(this.exitButton_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ftpUrl);
            this.groupBox2.Controls.Add(this.getFtpFolderButton);
            this.groupBox2.Controls.Add(this.saveAsLabel);
            this.groupBox2.Controls.Add(this.saveAsRadio);
            this.groupBox2.Controls.Add(this.ftpRadio);
            this.groupBox2.Controls.Add(this.folderButton);
            this.groupBox2.Controls.Add(this.folderTextBox);
            this.groupBox2.Controls.Add(this.folderRadio);
            this.groupBox2.Controls.Add(this.overwriteRadio);
            this.groupBox2.Controls.Add(this.clipboardRadio);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // ftpUrl
            // 
            this.ftpUrl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.formDataBindingSource, "FtpSite", true));
            resources.ApplyResources(this.ftpUrl, "ftpUrl");
            this.ftpUrl.Name = "ftpUrl";
            this.ftpUrl.ReadOnly = true;
            // 
            // getFtpFolderButton
            // 
            resources.ApplyResources(this.getFtpFolderButton, "getFtpFolderButton");
            this.getFtpFolderButton.Name = "getFtpFolderButton";
            this.getFtpFolderButton.UseVisualStyleBackColor = true;
            this.getFtpFolderButton.Click += new System.EventHandler(this.getFtpFolderButton_Click);
            // 
            // saveAsLabel
            // 
            resources.ApplyResources(this.saveAsLabel, "saveAsLabel");
            this.saveAsLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.imagesBindingSource, "SaveAsFileName", true));
            this.saveAsLabel.Name = "saveAsLabel";
            // 
            // saveAsRadio
            // 
            resources.ApplyResources(this.saveAsRadio, "saveAsRadio");
            this.saveAsRadio.Checked = true;
            this.saveAsRadio.Name = "saveAsRadio";
            this.saveAsRadio.TabStop = true;
            this.saveAsRadio.UseVisualStyleBackColor = true;
            // 
            // ftpRadio
            // 
            resources.ApplyResources(this.ftpRadio, "ftpRadio");
            this.ftpRadio.Name = "ftpRadio";
            this.ftpRadio.UseVisualStyleBackColor = true;
            // 
            // folderButton
            // 
            resources.ApplyResources(this.folderButton, "folderButton");
            this.folderButton.Name = "folderButton";
            this.folderButton.UseVisualStyleBackColor = true;
            this.folderButton.Click += new System.EventHandler(this.folderButton_Click);
            // 
            // folderTextBox
            // 
            this.folderTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.formDataBindingSource, "SelectedFolder", true));
            resources.ApplyResources(this.folderTextBox, "folderTextBox");
            this.folderTextBox.Name = "folderTextBox";
            // 
            // folderRadio
            // 
            resources.ApplyResources(this.folderRadio, "folderRadio");
            this.folderRadio.Name = "folderRadio";
            this.folderRadio.UseVisualStyleBackColor = true;
            // 
            // overwriteRadio
            // 
            resources.ApplyResources(this.overwriteRadio, "overwriteRadio");
            this.overwriteRadio.Name = "overwriteRadio";
            this.overwriteRadio.UseVisualStyleBackColor = true;
            // 
            // clipboardRadio
            // 
            resources.ApplyResources(this.clipboardRadio, "clipboardRadio");
            this.clipboardRadio.Name = "clipboardRadio";
            this.clipboardRadio.UseVisualStyleBackColor = true;
            // 
            // addButton
            // 
            resources.ApplyResources(this.addButton, "addButton");
            this.addButton.Name = "addButton";
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // removeButton
            // 
            resources.ApplyResources(this.removeButton, "removeButton");
            this.removeButton.Name = "removeButton";
            this.removeButton.UseVisualStyleBackColor = true;
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.absoluteRadio);
            this.groupBox1.Controls.Add(this.percentageRadio);
            this.groupBox1.Controls.Add(this.heightValue);
            this.groupBox1.Controls.Add(this.percentageValue);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.widthValue);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // addImageDialog
            // 
            resources.ApplyResources(this.addImageDialog, "addImageDialog");
            this.addImageDialog.Multiselect = true;
            // 
            // selectedPicture
            // 
            this.selectedPicture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.selectedPicture.DataBindings.Add(new System.Windows.Forms.Binding("Image", this.imagesBindingSource, "Thumb", true));
            resources.ApplyResources(this.selectedPicture, "selectedPicture");
            this.selectedPicture.Name = "selectedPicture";
            this.selectedPicture.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.imageDateLabel);
            this.groupBox3.Controls.Add(this.imageFileSizeLabel);
            this.groupBox3.Controls.Add(this.imageSizeLabel);
            this.groupBox3.Controls.Add(this.imageTypeLabel);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label5);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // imageDateLabel
            // 
            resources.ApplyResources(this.imageDateLabel, "imageDateLabel");
            this.imageDateLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.imagesBindingSource, "ImageDate", true));
            this.imageDateLabel.Name = "imageDateLabel";
            // 
            // imageFileSizeLabel
            // 
            resources.ApplyResources(this.imageFileSizeLabel, "imageFileSizeLabel");
            this.imageFileSizeLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.imagesBindingSource, "ImageFileSize", true));
            this.imageFileSizeLabel.Name = "imageFileSizeLabel";
            // 
            // imageSizeLabel
            // 
            resources.ApplyResources(this.imageSizeLabel, "imageSizeLabel");
            this.imageSizeLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.imagesBindingSource, "ImageSize", true));
            this.imageSizeLabel.Name = "imageSizeLabel";
            // 
            // imageTypeLabel
            // 
            resources.ApplyResources(this.imageTypeLabel, "imageTypeLabel");
            this.imageTypeLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.imagesBindingSource, "ImageType", true));
            this.imageTypeLabel.Name = "imageTypeLabel";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.destFileSize);
            this.groupBox4.Controls.Add(this.destSizeLabel);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.label15);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // destFileSize
            // 
            resources.ApplyResources(this.destFileSize, "destFileSize");
            this.destFileSize.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.imagesBindingSource, "DestFileSize", true));
            this.destFileSize.Name = "destFileSize";
            // 
            // destSizeLabel
            // 
            resources.ApplyResources(this.destSizeLabel, "destSizeLabel");
            this.destSizeLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.imagesBindingSource, "DestSize", true));
            this.destSizeLabel.Name = "destSizeLabel";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // appNameLabel
            // 
            resources.ApplyResources(this.appNameLabel, "appNameLabel");
            this.appNameLabel.Name = "appNameLabel";
            // 
            // copyrightLabel
            // 
            resources.ApplyResources(this.copyrightLabel, "copyrightLabel");
            this.copyrightLabel.Name = "copyrightLabel";
            // 
            // mainForm
            // 
            this.AcceptButton = this.scaleButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.exitButton;
            this.Controls.Add(this.copyrightLabel);
            this.Controls.Add(this.appNameLabel);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.selectedPicture);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.removeButton);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.exitButton);
            this.Controls.Add(this.scaleButton);
            this.Controls.Add(this.imagesListBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "mainForm";
            ((System.ComponentModel.ISupportInitialize)(this.imagesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.percentageValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.widthValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightValue)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectedPicture)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListBox imagesListBox;
        private System.Windows.Forms.RadioButton percentageRadio;
        private System.Windows.Forms.RadioButton absoluteRadio;
        private System.Windows.Forms.NumericUpDown percentageValue;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown widthValue;
        private System.Windows.Forms.NumericUpDown heightValue;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button scaleButton;
        private System.Windows.Forms.Button exitButton;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton clipboardRadio;
        private System.Windows.Forms.RadioButton folderRadio;
        private System.Windows.Forms.RadioButton overwriteRadio;
        private System.Windows.Forms.TextBox folderTextBox;
        private System.Windows.Forms.Button folderButton;
        private System.Windows.Forms.Button addButton;
        private System.Windows.Forms.Button removeButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.FolderBrowserDialog getFolderDialog;
        private System.Windows.Forms.OpenFileDialog addImageDialog;
        private System.Windows.Forms.RadioButton ftpRadio;
        private System.Windows.Forms.PictureBox selectedPicture;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label imageSizeLabel;
        private System.Windows.Forms.Label imageTypeLabel;
        private System.Windows.Forms.Label imageDateLabel;
        private System.Windows.Forms.Label imageFileSizeLabel;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label destFileSize;
        private System.Windows.Forms.Label destSizeLabel;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.RadioButton saveAsRadio;
        private System.Windows.Forms.Label saveAsLabel;
        private System.Windows.Forms.BindingSource formDataBindingSource;
        private System.Windows.Forms.BindingSource imagesBindingSource;
        private System.Windows.Forms.Button getFtpFolderButton;
        private System.Windows.Forms.TextBox ftpUrl;
        private System.Windows.Forms.Label appNameLabel;
        private System.Windows.Forms.Label copyrightLabel;
    }
}
