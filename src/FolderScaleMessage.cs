using System.Windows.Forms;

namespace ImageScale {
    /// <summary>
    /// Shown after the images were saved into a folder; asks whether that folder should be opened.
    /// </summary>
    public partial class FolderScaleMessage : Form {
        public FolderScaleMessage() {
            InitializeComponent();
        }

        public bool OpenFolder {
            get { return openFolderCheckBox.Checked; }
        }
    }
}
