/*
 * Drives the main window through the Gui helper to check the list of images, adding and removing,
 * the scale modes, the figures for the selected image, Save As output and closing. Each test
 * chains steps against the open window and ends with Run. The paths given to Run are the images
 * the window lists when it starts.
 */
using System.Linq;
using System.Reflection;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ImageScale.Tests {
    public partial class MainFormTests {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets its own folder of images.
        /// </summary>
        readonly string _folder = Gui.NewFolder();

        /// <summary>
        /// A 400 x 300 JPEG, which the default scale turns into 200 x 150.
        /// </summary>
        string Jpeg(string name = "a.jpg") {
            return Gui.NewImage(_folder, name, 400, 300, ImageFormat.Jpeg);
        }

        /// <summary>
        /// A 120 x 200 PNG, which the default scale turns into 60 x 100.
        /// </summary>
        string Png(string name = "b.png") {
            return Gui.NewImage(_folder, name, 120, 200, ImageFormat.Png);
        }

        /// <summary>
        /// Finds a control in the main window by name, whatever its type, and reads its text.
        /// </summary>
        static string Text(Gui gui, string name) {
            return Gui.Find<Control>(gui.Window, name).Text;
        }

        [Fact]
        public void StartListsTheExistingImagesAndShowsTheFirst() {
            // Three paths are given but only two are listed, because the file at the missing path
            // does not exist.
            string a = Jpeg(), b = Png();
            Gui gui = new Gui();
            gui.Do(() => {
                ListBox list = Gui.Find<ListBox>(gui.Window, "imagesListBox");
                Assert.Equal(2, list.Items.Count);
                Assert.Equal(0, list.SelectedIndex);
                Assert.NotNull(Gui.Find<PictureBox>(gui.Window, "selectedPicture").Image);
                Assert.Equal("jpg", Text(gui, "imageTypeLabel"));
                Assert.Equal("400 x 300 px", Text(gui, "imageSizeLabel"));
                // Encoded sizes vary, so only the whole-KB format is checked.
                Assert.Matches(@"^\d+ KB$", Text(gui, "imageFileSizeLabel"));
                Assert.NotEmpty(Text(gui, "imageDateLabel"));
                Assert.Equal("200 x 150 px", Text(gui, "destSizeLabel"));
                Assert.Matches(@"^\d+ KB$", Text(gui, "destFileSize"));
                // The Save As name inserts [width x height] before the extension.
                Assert.Equal("a[200x150].jpg", Text(gui, "saveAsLabel"));
            }).Click("exitButton").Run(a, b, Path.Combine(_folder, "missing.jpg"));
        }
    
        [Fact]
        public void AddTakesSeveralFilesFromTheOpenDialog() {
            string a = Jpeg(), b = Png(), c = Png("c.png");
            Gui gui = new Gui();
            // The open dialog's file name box is its drop-down ComboBox, and several quoted paths
            // there pick several files, which are added after a.
            gui.Click("addButton").Answer("Open", dialog => {
                ComboBox fileName = Gui.All(dialog).OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown);
                fileName.Text = "\"" + b + "\" \"" + c + "\"";
            }).Do(() => {
                ListBox list = Gui.Find<ListBox>(gui.Window, "imagesListBox");
                Assert.Equal(new[] { a, b, c }, list.Items.Cast<ImageInfo>().Select(ii => ii.ImagePath));
            }).Click("exitButton").Run(a);
        }

        [Fact]
        public void RemoveTakesTheSelectedImageOffAndIsDisabledOnAnEmptyList() {
            Gui gui = new Gui();
            // At start the first image is selected, so the first click removes a and leaves b.
            gui.Click("removeButton").Do(() => {
                ListBox list = Gui.Find<ListBox>(gui.Window, "imagesListBox");
                Assert.Equal("b.png", Path.GetFileName(((ImageInfo)list.Items[0]).ImagePath));
                Assert.True(Gui.Find<Button>(gui.Window, "removeButton").Enabled);
            }).Click("removeButton").Do(() => {
                Assert.Empty(Gui.Find<ListBox>(gui.Window, "imagesListBox").Items);
                // Once the list is empty, Remove turns itself off.
                Assert.False(Gui.Find<Button>(gui.Window, "removeButton").Enabled);
            }).Click("exitButton").Run(Jpeg(), Png());
        }

        [Fact]
        public void SaveAsWritesScaledCopiesBesideTheOriginalsAndCloses() {
            Gui gui = new Gui();
            // A GIF is a palette picture, which no Graphics can draw on.
            gui.Click("scaleButton").Answer("OK").Run(Jpeg(), Png(), Gui.NewImage(_folder, "c.gif", 40, 60, ImageFormat.Gif));
            AssertImage(Path.Combine(_folder, "a[200x150].jpg"), 200, 150, ImageFormat.Jpeg);
            AssertImage(Path.Combine(_folder, "b[60x100].png"), 60, 100, ImageFormat.Png);
            // 40 x 60 halves to 20 x 30, and the file stays a GIF.
            AssertImage(Path.Combine(_folder, "c[20x30].gif"), 20, 30, ImageFormat.Gif);
        }

        [Fact]
        public void EscClosesTheProgram() {
            // There is no exit click, so Esc alone has to end the program.
            Gui gui = new Gui();
            // A key pressed in the window reaches the form's ProcessDialogKey, as Esc does here.
            gui.Do(() => typeof(Form).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(gui.Window, new object[] { Keys.Escape })).Run(Jpeg());
        }
    
        [Fact]
        public void ChoosingAModeEnablesItsControls() {
            Gui gui = new Gui();
            // Absolute mode turns on width and height and turns off the percentage.
            gui.Choose("absoluteRadio").Do(() => {
                Assert.True(Gui.Find<Control>(gui.Window, "widthValue").Enabled);
                Assert.True(Gui.Find<Control>(gui.Window, "heightValue").Enabled);
                Assert.False(Gui.Find<Control>(gui.Window, "percentageValue").Enabled);
            }).Choose("folderRadio").Do(() => {
                Assert.True(Gui.Find<Control>(gui.Window, "folderTextBox").Enabled);
                Assert.True(Gui.Find<Control>(gui.Window, "folderButton").Enabled);
            }).Click("exitButton").Run(Jpeg());
        }

        [Fact]
        public void TheSelectedImagesFiguresFollowThePercentage() {
            Gui gui = new Gui();
            // 25 percent of 400 x 300 gives 100 x 75, and the Save As name follows.
            gui.Do(() => Gui.Find<NumericUpDown>(gui.Window, "percentageValue").Value = 25).Do(() => {
                Assert.Equal("100 x 75 px", Text(gui, "destSizeLabel"));
                Assert.Equal("a[100x75].jpg", Text(gui, "saveAsLabel"));
            }).Click("exitButton").Run(Jpeg());
        }
    }
}
