/*
 * Starts a local FTP server as a child process and drives the main window through a full FTP
 * upload. Scaling before a folder is chosen shows an error, and a wrong password is refused while
 * the browser stays open. The right password lists the server's folders, a double-clicked folder
 * becomes the target, and the scaled images must end up in that folder on disk.
 */
using System;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ImageScale.Tests {
    /// <summary>
    /// Debian's pyftpdlib, run with Debian's own python3 on 127.0.0.1 and a free port, with one
    /// user and a folder of its own.
    /// </summary>
    class FtpServer : IDisposable {
        /// <summary>
        /// The server runs until Dispose kills it.
        /// </summary>
        readonly Process _process;

        /// <summary>
        /// The server is started with this folder as its root, so uploads can be checked here on
        /// disk.
        /// </summary>
        public readonly string Folder = Gui.NewFolder();
        public readonly string Url;

        public FtpServer(string user, string password) {
            // Binding port 0 lets the system pick a free port, and stopping the listener frees it
            // for the server.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            // The trailing slash makes relative names resolve inside the server root.
            Url = "ftp://127.0.0.1:" + port + "/";
            _process = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                string.Format("-m pyftpdlib -i 127.0.0.1 -p {0} -w -d \"{1}\" -u {2} -P {3}", port, Folder, user, password)) {
                UseShellExecute = false,
                RedirectStandardError = true
            });
            // Reading stderr asynchronously keeps the server from blocking on a full pipe.
            _process.BeginErrorReadLine();
            // Polls every 100 ms until the server accepts a connection. Once tries reaches 100 the
            // filter fails, so the SocketException escapes after about ten seconds.
            for (int tries = 0; ; tries++) {
                try {
                    new TcpClient("127.0.0.1", port).Close();
                    return;
                }
                catch (SocketException) when (tries < 100) {
                    System.Threading.Thread.Sleep(100);
                }
            }
        }

        /// <summary>
        /// Waiting for exit makes sure the server is gone before the test ends.
        /// </summary>
        public void Dispose() {
            _process.Kill();
            _process.WaitForExit();
        }
    }

    public partial class MainFormTests {
        [Fact]
        public void FtpUploadsEveryImageIntoTheFolderChosenOnTheServer() {
            using (FtpServer server = new FtpServer("scaler", "secret")) {
                Directory.CreateDirectory(Path.Combine(server.Folder, "photos"));
                FtpFolderBrowserDialog dialog = null;
                Gui gui = new Gui();
                // With no FTP folder chosen, scaling must show an error, which is answered with
                // OK.
                gui.Choose("ftpRadio").Click("scaleButton").Answer("OK", error => Assert.Contains("Error", Gui.DialogText()))
                    .Click("getFtpFolderButton")
                    .When(() => (dialog = Application.OpenForms.OfType<FtpFolderBrowserDialog>().FirstOrDefault()) != null, () => {
                        Gui.Find<TextBox>(dialog, "addressTextBox").Text = server.Url;
                        Gui.Find<TextBox>(dialog, "userTextBox").Text = "scaler";
                        // The wrong password first: connecting must fail with an error dialog
                        // while the browser stays open.
                        Gui.Find<TextBox>(dialog, "passwordTextBox").Text = "wrong";
                        Gui.Find<Button>(dialog, "connectButton").PerformClick();
                    }).Answer("OK", error => Assert.Contains("Error", Gui.DialogText()))
                    .Do(() => {
                        Assert.True(dialog.Visible);
                        Gui.Find<TextBox>(dialog, "passwordTextBox").Text = "secret";
                        Gui.Find<Button>(dialog, "connectButton").PerformClick();
                    }).Do(() => {
                        ListBox folders = Gui.Find<ListBox>(dialog, "foldersListBox");
                        Assert.Equal(new[] { "photos" }, folders.Items.Cast<string>());
                        folders.SelectedIndex = 0;
                        // No public call raises a double-click, so OnDoubleClick is invoked to
                        // open the selected folder.
                        typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                            .Invoke(folders, new object[] { EventArgs.Empty });
                    }).Do(() => Gui.Find<Button>(dialog, "okButton").PerformClick())
                    .Do(() => Assert.Equal(server.Url + "photos/", Text(gui, "ftpUrl")))
                    .Click("scaleButton").Run(Jpeg(), Png());
                // 400 x 300 becomes 200 x 150 and 120 x 200 becomes 60 x 100, in their own
                // formats.
                AssertImage(Path.Combine(server.Folder, "photos", "a.jpg"), 200, 150, ImageFormat.Jpeg);
                AssertImage(Path.Combine(server.Folder, "photos", "b.png"), 60, 100, ImageFormat.Png);
            }
        }
    }
}
