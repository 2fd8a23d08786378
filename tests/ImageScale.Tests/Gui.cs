using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ImageScale.Tests {
    /// <summary>
    /// Drives the real main window as a person would. The steps run one after another from timers
    /// on the window's own thread, each once what it waits for is shown, so a step that opens a
    /// modal dialog stays open while the next steps answer it.
    /// </summary>
    class Gui {
        readonly Queue<KeyValuePair<Func<bool>, Action>> _steps = new Queue<KeyValuePair<Func<bool>, Action>>();
        Exception _failure;

        public mainForm Window { get; private set; }

        public Gui When(Func<bool> ready, Action act) {
            _steps.Enqueue(new KeyValuePair<Func<bool>, Action>(ready, act));
            return this;
        }

        public Gui Do(Action act) {
            return When(() => true, act);
        }

        public Gui Click(string name) {
            return Do(() => Find<Button>(Window, name).PerformClick());
        }

        public Gui Choose(string radio) {
            return Do(() => Find<RadioButton>(Window, radio).PerformClick());
        }

        /// <summary>
        /// Waits for a dialog that shows a button with this text, lets fill work on the dialog,
        /// then clicks the button.
        /// </summary>
        public Gui Answer(string button, Action<Form> fill = null) {
            Button found = null;
            return When(() => (found = DialogButton(button)) != null, () => {
                if (fill != null)
                    fill(found.FindForm());
                found.PerformClick();
            });
        }

        /// <summary>
        /// Starts the program with these arguments, runs the steps and returns once the window has
        /// closed; fails if a step failed, or the window closed early or not at all.
        /// </summary>
        public void Run(params string[] args) {
            Thread thread = new Thread(() => {
                try {
                    Window = new mainForm(args);
                    Next();
                    Application.Run(Window);
                }
                catch (Exception e) {
                    _failure = _failure ?? e;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            bool closed = thread.Join(TimeSpan.FromSeconds(30));
            if (_failure != null)
                ExceptionDispatchInfo.Capture(_failure).Throw();
            Assert.True(closed, "the window is still open, " + _steps.Count + " steps left");
            Assert.True(_steps.Count == 0, "the window closed with " + _steps.Count + " steps left");
        }

        void Next() {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) => {
                try {
                    if (_steps.Count == 0 || !_steps.Peek().Key())
                        return;
                    timer.Stop();
                    Action act = _steps.Dequeue().Value;
                    Next();
                    act();
                }
                catch (Exception ex) {
                    timer.Stop();
                    _failure = _failure ?? ex;
                    Application.ExitThread();
                }
            };
            timer.Start();
        }

        public static T Find<T>(Control root, string name) where T : Control {
            return (T)root.Controls.Find(name, true).Single();
        }

        public static IEnumerable<Control> All(Control root) {
            return root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        /// <summary>
        /// The dialog opened last, which is the one in front.
        /// </summary>
        static Form TopDialog() {
            return Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !(f is mainForm));
        }

        static Button DialogButton(string text) {
            Form dialog = TopDialog();
            return dialog == null ? null : All(dialog).OfType<Button>().FirstOrDefault(b => b.Visible && b.Text.Replace("&", "") == text);
        }

        /// <summary>
        /// The caption and control texts of the dialog in front; empty when there is none.
        /// </summary>
        public static string DialogText() {
            Form dialog = TopDialog();
            return dialog == null ? "" : dialog.Text + "\n" + string.Join("\n", All(dialog).Select(c => c.Text));
        }

        public static string NewFolder() {
            string folder = Path.Combine(Path.GetTempPath(), "ImageScale.Tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Writes a 24-bit image with a resolution set, since libgdiplus reads a JPEG without one
        /// as 0 dpi. It also writes none into a JPEG's JFIF header, so 96 dpi is set there.
        /// </summary>
        public static string NewImage(string folder, string name, int width, int height, ImageFormat format) {
            string path = Path.Combine(folder, name);
            using (Bitmap bmp = new Bitmap(width, height, PixelFormat.Format24bppRgb)) {
                bmp.SetResolution(96, 96);
                using (Graphics g = Graphics.FromImage(bmp))
                    g.FillEllipse(Brushes.SteelBlue, 0, 0, width, height);
                bmp.Save(path, format);
            }
            if (format.Equals(ImageFormat.Jpeg)) {
                byte[] data = File.ReadAllBytes(path);
                data[13] = 1;
                data[15] = data[17] = 96;
                File.WriteAllBytes(path, data);
            }
            return path;
        }
    }
}
