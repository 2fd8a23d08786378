using System;
using System.Windows.Forms;

namespace ImageScale {
    static class Program {
        /// <summary>
        /// The images to scale are given as arguments.
        /// </summary>
        [STAThread]
        static void Main(string[] args) {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new mainForm(args));
        }
    }
}
