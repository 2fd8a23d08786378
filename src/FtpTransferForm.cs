/*
 * Runs the whole upload as soon as the dialog is shown. Each image is scaled, encoded into memory
 * in its source format and sent by FTP, with the label and progress bar updated between files.
 * Setting DialogResult at the end closes the modal dialog.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using ImageScale.Properties;

namespace ImageScale {
    /// <summary>
    /// Scales every listed image and uploads it under its original file name into the FtpSite
    /// folder. Returns OK when all are sent, Cancel after an error.
    /// </summary>
    public partial class FtpTransferForm : Form {
        mainFormData _formData;
        ScaleClass _scaler;

        public FtpTransferForm(mainFormData formData, ScaleClass scaler) {
            InitializeComponent();
            _formData = formData;
            _scaler = scaler;
        }

        private void FtpTransferForm_Shown(object sender, EventArgs e) {
            // Each finished file adds one, so the bar is full right after the last upload.
            progressBar.Maximum = _formData.Images.Count;
            try {
                foreach (ImageInfo ii in _formData.Images) {
                    string filename = Path.GetFileName(ii.ImagePath);
                    fileLabel.Text = filename;
                    // The loop blocks the UI thread's message loop, so Refresh repaints the label
                    // now instead of after the loop.
                    fileLabel.Refresh();

                    MemoryStream image = new MemoryStream();
                    using (Bitmap bmp = _scaler.Scale(ii.Picture))
                        bmp.Save(image, ii.Picture.RawFormat);

                    FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri(new Uri(_formData.FtpSite), Uri.EscapeDataString(filename)));
                    request.Method = WebRequestMethods.Ftp.UploadFile;
                    request.Credentials = new NetworkCredential(_formData.FtpUser, _formData.FtpPass);
                    using (Stream stream = request.GetRequestStream())
                        image.WriteTo(stream);
                    // GetResponse finishes the transfer, and a server failure throws here.
                    request.GetResponse().Close();

                    progressBar.Value++;
                    progressBar.Refresh();
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex) {
                // The first error stops the loop, and files already sent stay on the server.
                MessageBox.Show(this, ex.Message, Resources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.Cancel;
            }
        }
    }
}
