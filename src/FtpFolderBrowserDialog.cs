using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ImageScale.Properties;

namespace ImageScale {
    /// <summary>
    /// Lets the user log on to an FTP server and walk its folders; the folder listed last is the
    /// one returned on OK.
    /// </summary>
    public partial class FtpFolderBrowserDialog : Form {
        // A Unix-style LIST line; the name is whatever follows the date and time.
        static readonly Regex FolderLine = new Regex(@"^d\S*(\s+\S+){7}\s+(?<name>.+)$");

        string _ftpUrl;

        public FtpFolderBrowserDialog() {
            InitializeComponent();
        }

        public string FtpUrl {
            get { return _ftpUrl; }
        }

        public string FtpUser {
            get { return userTextBox.Text; }
        }

        public string FtpPassword {
            get { return passwordTextBox.Text; }
        }

        private void connectButton_Click(object sender, EventArgs e) {
            ListFolders(addressTextBox.Text);
        }

        private void foldersListBox_DoubleClick(object sender, EventArgs e) {
            if (foldersListBox.SelectedItem != null)
                ListFolders(_ftpUrl + foldersListBox.SelectedItem + "/");
        }

        private void upButton_Click(object sender, EventArgs e) {
            if (_ftpUrl != null)
                ListFolders(new Uri(new Uri(_ftpUrl), "..").ToString());
        }

        /// <summary>
        /// Lists the folders at the address; only when that succeeds does it become the chosen
        /// folder. An error leaves the dialog as it was.
        /// </summary>
        private void ListFolders(string url) {
            if (!url.EndsWith("/"))
                url += "/";
            try {
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(url);
                request.Method = WebRequestMethods.Ftp.ListDirectoryDetails;
                request.Credentials = new NetworkCredential(FtpUser, FtpPassword);

                List<string> folders = new List<string>();
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream())) {
                    string line;
                    while ((line = reader.ReadLine()) != null) {
                        Match m = FolderLine.Match(line);
                        if (m.Success && m.Groups["name"].Value != "." && m.Groups["name"].Value != "..")
                            folders.Add(m.Groups["name"].Value);
                    }
                }
                foldersListBox.Items.Clear();
                foldersListBox.Items.AddRange(folders.ToArray());
                _ftpUrl = addressTextBox.Text = url;
            }
            catch (Exception ex) {
                // The server's own reply, such as its refusal of a wrong password, says most.
                FtpWebResponse response = (ex as WebException)?.Response as FtpWebResponse;
                MessageBox.Show(this, response != null ? response.StatusDescription : ex.Message, Resources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
