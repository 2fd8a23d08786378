/*
 * Lets the user pick image files, choose a scale mode (percentage, or absolute width and height)
 * and a destination, then scales the listed images with ScaleClass and writes the results. The
 * shared state is _formData, which holds the image list, the mode, the destination and the FTP
 * details; the designer's binding sources tie controls to it and to the currently selected
 * ImageInfo. Radio buttons set values on _formData, and its change events come back to
 * formDataBindingSource_CurrentItemChanged, which enables the matching controls. scaleButton_Click
 * builds one ScaleClass and sends it to one writer per destination; each writer exits the
 * application once it succeeds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ImageScale.Properties;
using System.Diagnostics;

namespace ImageScale {
    public partial class mainForm : Form {
        /// <summary>
        /// Created in BindData and passed to every ImageInfo and to the FTP transfer form, so all
        /// of them see the same settings.
        /// </summary>
        mainFormData _formData;

        /// <summary>
        /// The order matters: BindData must create _formData before InitializeControlEvents
        /// subscribes to its events, or those subscriptions hit a null field.
        /// </summary>
        public mainForm(string[] args) {
            InitializeComponent();
            BindData(args);
            InitializeControlEvents();
        }

        /// <summary>
        /// Command-line paths that do not exist as files are skipped silently; the rest become the
        /// starting image list.
        /// </summary>
        private void BindData(string[] args) {
            _formData = new mainFormData();
            foreach (string s in args) {
                if (System.IO.File.Exists(s))
                    _formData.Images.Add(new ImageInfo(s, _formData));
            }

            // Replaces the designer's type-only data sources with the live objects, so bound
            // controls read and write _formData and its image list from here on.
            formDataBindingSource.DataSource = _formData;
            imagesBindingSource.DataSource = _formData.Images;
        }

        private void InitializeControlEvents() {
            // Each handler sets its value without looking at Checked, so it also runs when its
            // radio loses the check.
            percentageRadio.CheckedChanged += (sender, e) => _formData.ScaleType = ScaleType.Percentage;
            absoluteRadio.CheckedChanged += (sender, e) => _formData.ScaleType = ScaleType.Absolute;

            saveAsRadio.CheckedChanged += (sender, e) => _formData.ScaleDestination = ScaleDestination.SaveAs;
            clipboardRadio.CheckedChanged += (sender, e) => _formData.ScaleDestination = ScaleDestination.Clipboard;
            overwriteRadio.CheckedChanged += (sender, e) => _formData.ScaleDestination = ScaleDestination.Overwrite;
            folderRadio.CheckedChanged += (sender, e) => _formData.ScaleDestination = ScaleDestination.Folder;
            ftpRadio.CheckedChanged += (sender, e) => _formData.ScaleDestination = ScaleDestination.Ftp;

            // Mono's BindingSource does not follow the data's change events, so they are handed on
            // here: to the mode handler, the FTP address box and the selected image's labels.
            _formData.ScaleTypeChanged += formDataBindingSource_CurrentItemChanged;
            // Both changes go to the same handler, which re-evaluates which inputs are enabled.
            _formData.ScaleDestinationChanged += formDataBindingSource_CurrentItemChanged;
            _formData.FtpSiteChanged += (sender, e) => ftpUrl.DataBindings["Text"].ReadValue();
            // Images loaded from the command line were added before ListChanged was subscribed, so
            // they are wired here; later additions arrive through ItemAdded below.
            _formData.Images.ForEach(HandOnImageEvents);
            imagesBindingSource.ListChanged += (sender, e) => {
                // NewIndex is the position of the added item, used to fetch that ImageInfo from
                // the binding source.
                if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)
                    HandOnImageEvents((ImageInfo)imagesBindingSource[e.NewIndex]);
            };
        }

        /// <summary>
        /// Only the selected image's labels are on screen, so bindings are reset only when the
        /// changed image is Current; others show fresh values once selected.
        /// </summary>
        private void HandOnImageEvents(ImageInfo ii) {
            ii.DestSizeChanged += (sender, e) => {
                if (sender == imagesBindingSource.Current)
                    imagesBindingSource.ResetBindings(false);
            };
        }

        /// <summary>
        /// Also called with null arguments after each successful scale, which closes the program.
        /// </summary>
        private void exitButton_Click(object sender, EventArgs e) {
            Application.Exit();
        }
        private void folderButton_Click(object sender, EventArgs e) {
            if (getFolderDialog.ShowDialog() == DialogResult.OK)
                folderTextBox.Text = getFolderDialog.SelectedPath;
        }

        /// <summary>
        /// The dialog allows several files; each becomes one ImageInfo, without the existence check
        /// BindData applies.
        /// </summary>
        private void addButton_Click(object sender, EventArgs e) {
            if (addImageDialog.ShowDialog() == DialogResult.OK) {
                foreach(string s in addImageDialog.FileNames)
                    imagesBindingSource.Add(new ImageInfo(s, _formData));
            }
        }

        private void removeButton_Click(object sender, EventArgs e) {
            if (imagesBindingSource.Current != null)
                imagesBindingSource.RemoveCurrent();
        }

        /// <summary>
        /// Runs on every selection change, including after adds and removes: removing needs a
        /// selected item, scaling needs at least one image in the list.
        /// </summary>
        private void imagesBindingSource_CurrentChanged(object sender, EventArgs e) {
            removeButton.Enabled = (imagesBindingSource.Current != null);
            scaleButton.Enabled = (imagesBindingSource.List.Count > 0);
        }

        /// <summary>
        /// Disables every mode and destination input first, then enables only those for the current
        /// choice; Overwrite and Clipboard have no extra inputs, so they leave them all disabled.
        /// </summary>
        private void formDataBindingSource_CurrentItemChanged(object sender, EventArgs e) {
            widthValue.Enabled = heightValue.Enabled = percentageValue.Enabled = false;

            switch(_formData.ScaleType) {
                case ScaleType.Percentage:
                    percentageValue.Enabled = true;
                    break;
                case ScaleType.Absolute:
                    widthValue.Enabled = heightValue.Enabled = true;
                    break;
            }

            saveAsLabel.Visible = folderTextBox.Enabled = folderButton.Enabled = getFtpFolderButton.Enabled = false;

            switch(_formData.ScaleDestination) {
                case ScaleDestination.SaveAs:
                    saveAsLabel.Visible = true;
                    break;
                case ScaleDestination.Clipboard:
                    // Only the selected image goes to the clipboard, so the user is warned when
                    // more than one image is listed.
                    if (clipboardRadio.Checked && imagesBindingSource.List.Count > 1)
                        MessageBox.Show(Resources.WARNING_CLIPBOARD, Resources.WARNING, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                case ScaleDestination.Folder:
                    folderTextBox.Enabled = folderButton.Enabled = true;
                    break;
                case ScaleDestination.Ftp:
                    getFtpFolderButton.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Only the fields for the chosen mode are set on ScaleClass; decimals from the spin boxes
        /// are truncated to int.
        /// </summary>
        private void scaleButton_Click(object sender, EventArgs e) {
            ScaleClass sc = new ScaleClass();

            switch(_formData.ScaleType) {
                case ScaleType.Percentage:
                    sc.PercentageValue = (int)percentageValue.Value;
                    break;
                case ScaleType.Absolute:
                    sc.Width = (int)widthValue.Value;
                    sc.Height = (int)heightValue.Value;
                    break;
            }

            switch(_formData.ScaleDestination) {
                case ScaleDestination.SaveAs:
                    scaleToFile(sc);
                    break;
                case ScaleDestination.Clipboard:
                    scaleToClipboard(sc);
                    break;
                case ScaleDestination.Overwrite:
                    // The second button (No) is the default, so pressing Enter does not overwrite
                    // the source files.
                    if (MessageBox.Show(this, Resources.WARNING_OVERWRITE, Resources.WARNING, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        scaleToSameFolder(sc);
                    break;
                case ScaleDestination.Folder:
                    if (System.IO.Directory.Exists(folderTextBox.Text))
                        scaleToFolder(sc);
                    else {
                        MessageBox.Show(this, Resources.DIRECTORY_NOT_EXISTS, Resources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                case ScaleDestination.Ftp:
                    // FtpSite is only filled in through getFtpFolderButton_Click.
                    if(!String.IsNullOrEmpty(_formData.FtpSite))
                        ScaleToFtp(sc);
                    else
                        MessageBox.Show(Resources.FTP_NOT_EXISTS, Resources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
        }

        /// <summary>
        /// Saves each scaled image beside its source under the image's SaveAsFileName, in the
        /// source's RawFormat; an exception stops the loop, leaves files already written, shows the
        /// message and keeps the form open.
        /// </summary>
        private void scaleToFile(ScaleClass sc) {
            try {
                foreach(ImageInfo ii in _formData.Images) {
                    System.Drawing.Bitmap bmp = sc.Scale(ii.Picture);
                    string path = System.IO.Path.GetDirectoryName(ii.ImagePath);
                    string filepath = System.IO.Path.Combine(path, ii.SaveAsFileName);
                    bmp.Save(filepath, ii.Picture.RawFormat);
                    bmp.Dispose();
                }

                MessageBox.Show(Resources.PROMPT_CLIPBOARD, Resources.MSG_COMPLETE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                exitButton_Click(null, null);
            }
            catch (Exception e) {
                MessageBox.Show(e.Message, Resources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only the selected image is scaled; with no selection nothing happens.
        /// </summary>
        private void scaleToClipboard(ScaleClass sc) {
            if (imagesBindingSource.Current != null) {
                try {
                    ImageInfo ii = imagesBindingSource.Current as ImageInfo;

                    System.Drawing.Bitmap bmp = sc.Scale(ii.Picture);
                    Clipboard.SetImage(bmp);

                    MessageBox.Show(Resources.PROMPT_CLIPBOARD, Resources.MSG_COMPLETE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    exitButton_Click(null, null);
                }
                catch (Exception e) {
                    MessageBox.Show(e.Message, Resources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Keeps each source file name but writes into the chosen folder; on any exception the loop
        /// stops and the form stays open.
        /// </summary>
        private void scaleToFolder(ScaleClass sc) {
            try {
                foreach(ImageInfo ii in _formData.Images) {
                    System.Drawing.Bitmap bmp = sc.Scale(ii.Picture);
                    string filename = System.IO.Path.GetFileName(ii.ImagePath);
                    string filepath = System.IO.Path.Combine(folderTextBox.Text, filename);
                    bmp.Save(filepath, ii.Picture.RawFormat);
                    bmp.Dispose();
                }
                FolderScaleMessage dlg = new FolderScaleMessage();
                if (dlg.ShowDialog() == DialogResult.OK && dlg.OpenFolder)
                    Process.Start("explorer.exe", folderTextBox.Text);

                exitButton_Click(null, null);
            }
            catch (Exception e) {
                MessageBox.Show(e.Message, Resources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes each scaled image over its own source path; Explorer is then opened on the folder
        /// of the first image only.
        /// </summary>
        private void scaleToSameFolder(ScaleClass sc) {
            try {
                foreach(ImageInfo ii in _formData.Images) {
                    System.Drawing.Bitmap bmp = sc.Scale(ii.Picture);
                    bmp.Save(ii.ImagePath, ii.Picture.RawFormat);
                    bmp.Dispose();
                }

                FolderScaleMessage dlg = new FolderScaleMessage();
                if (dlg.ShowDialog() == DialogResult.OK && dlg.OpenFolder)
                    Process.Start("explorer.exe", System.IO.Path.GetDirectoryName(_formData.Images[0].ImagePath));

                exitButton_Click(null, null);
            }
            catch (Exception e) {
                MessageBox.Show(e.Message, Resources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ScaleToFtp(ScaleClass sc) {
            // The transfer form gets the shared settings (site, credentials, images) and the
            // prepared scaler, and is disposed when it closes; the program exits only when it
            // returns OK.
            using (FtpTransferForm ftp = new FtpTransferForm(_formData, sc)) {
                if(ftp.ShowDialog() == DialogResult.OK)
                    exitButton_Click(null, null);
            }
        }

        /// <summary>
        /// Site and credentials change only on OK; setting FtpSite raises FtpSiteChanged, which
        /// refreshes the read-only address box.
        /// </summary>
        private void getFtpFolderButton_Click(object sender, EventArgs e) {
            FtpFolderBrowserDialog dlg = new FtpFolderBrowserDialog();
            if(dlg.ShowDialog() == DialogResult.OK) {
                _formData.FtpSite = dlg.FtpUrl;
                _formData.FtpUser = dlg.FtpUser;
                _formData.FtpPass = dlg.FtpPassword;
            }
        }
    }
}
