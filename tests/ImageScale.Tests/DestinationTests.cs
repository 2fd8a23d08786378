using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ImageScale.Tests {
    /// <summary>
    /// The Clipboard, Overwrite and Folder destinations. The folder is shown by the Explorer
    /// stand-in in stubs/, which lists it into $EXPLORER_LOG.
    /// </summary>
    public partial class MainFormTests {
        string ExplorerLog() {
            string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs"));
            Environment.SetEnvironmentVariable("PATH", stubs + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            string log = Path.Combine(_folder, "explorer.log");
            Environment.SetEnvironmentVariable("EXPLORER_LOG", log);
            return log;
        }

        /// <summary>
        /// The stand-in runs on its own after the program has started it, so its listing is
        /// waited for.
        /// </summary>
        static void AssertListed(string log, string file) {
            for (int tries = 0; tries < 100 && !(File.Exists(log) && File.ReadAllText(log).Contains(file)); tries++)
                System.Threading.Thread.Sleep(100);
            Assert.Contains(file, File.ReadAllText(log));
        }

        static void AssertImage(string path, int width, int height, ImageFormat format) {
            using (Image image = Image.FromFile(path)) {
                Assert.Equal(new Size(width, height), image.Size);
                Assert.Equal(format, image.RawFormat);
            }
        }

        [Fact]
        public void ClipboardWarnsOnceAndCopiesTheSelectedImage() {
            Gui gui = new Gui();
            gui.Choose("clipboardRadio").Answer("OK", dialog => Assert.Contains("Warning", Gui.DialogText()))
                .Do(() => Assert.Empty(Gui.DialogText()))
                // Mono offers the image to X as PIXMAP and BITMAP only, and reads back no image
                // that this process holds; that it holds one is what can be seen here.
                .Click("scaleButton").Answer("OK", dialog => Assert.True(Clipboard.ContainsImage()))
                .Run(Jpeg(), Png());
        }

        [Fact]
        public void OverwriteAsksFirstThenReplacesTheOriginalsAndShowsTheirFolder() {
            string log = ExplorerLog();
            string a = Jpeg(), b = Png();
            byte[] original = File.ReadAllBytes(a);
            Gui gui = new Gui();
            gui.Choose("overwriteRadio").Click("scaleButton").Answer("No")
                .Do(() => Assert.Equal(original, File.ReadAllBytes(a)))
                .Click("scaleButton").Answer("Yes")
                .Answer("OK", dialog => Gui.Find<CheckBox>(dialog, "openFolderCheckBox").Checked = true)
                .Run(a, b);
            AssertImage(a, 200, 150, ImageFormat.Jpeg);
            AssertImage(b, 60, 100, ImageFormat.Png);
            AssertListed(log, "b.png");
        }

        [Fact]
        public void FolderSavesUnderTheOriginalNamesAndShowsTheFolder() {
            string log = ExplorerLog();
            string target = Gui.NewFolder();
            Gui gui = new Gui();
            gui.Choose("folderRadio").Do(() => Gui.Find<TextBox>(gui.Window, "folderTextBox").Text = Path.Combine(target, "missing"))
                .Click("scaleButton").Answer("OK", dialog => Assert.Contains("Error", Gui.DialogText()))
                .Do(() => Assert.Empty(Directory.GetFiles(target)))
                .Do(() => Gui.Find<TextBox>(gui.Window, "folderTextBox").Text = target)
                .Click("scaleButton").Answer("OK", dialog => Gui.Find<CheckBox>(dialog, "openFolderCheckBox").Checked = true)
                .Run(Jpeg(), Png());
            AssertImage(Path.Combine(target, "a.jpg"), 200, 150, ImageFormat.Jpeg);
            AssertImage(Path.Combine(target, "b.png"), 60, 100, ImageFormat.Png);
            AssertListed(log, "b.png");
        }
    }
}
