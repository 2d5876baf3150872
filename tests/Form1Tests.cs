/*
 * Drives Form1 through its menu items, toolbar pictures and buttons, and checks the images it
 * shows and saves. WithForm runs each test on a fresh STA thread with a shown form. Answer must be
 * called before the click that opens a modal dialog, because that click does not return until the
 * dialog closes. Private controls of Form1 are reached by field name through reflection, and
 * controls inside dialogs are found by walking the control tree. All tests share one temporary
 * folder and a generated 300x150 picture, and the assembly attribute makes them run one at a time.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Image_Converter;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Image_Converter.Tests
{
    // Drives Form1 as a user does under Mono and Xvfb; each modal dialog is answered from a timer.
    public class Form1Tests
    {
        /// <summary>
        /// A new GUID for each run keeps this run's files apart from any left in the temp folder by
        /// earlier runs.
        /// </summary>
        static readonly string Folder = Path.Combine(Path.GetTempPath(), "Image_Converter.Tests." + Guid.NewGuid());
        static readonly string Picture = Path.Combine(Folder, "colourful.bmp");

        /// <summary>
        /// Runs once, before any test uses the folder or the picture.
        /// </summary>
        static Form1Tests()
        {
            // The dialogs open in an empty folder: Mono's file dialog can deadlock while it makes thumbnails.
            Directory.CreateDirectory(Path.Combine(Folder, "dialogs"));
            Environment.SetEnvironmentVariable("XDG_PICTURES_DIR", Path.Combine(Folder, "dialogs"));
            using (Bitmap bitmap = new Bitmap(300, 150))
            {
                for (int y = 0; y < 150; y++)
                    for (int x = 0; x < 300; x++)
                        bitmap.SetPixel(x, y, Color.FromArgb(x * 255 / 299, y * 255 / 149, (x + y) % 256));
                bitmap.Save(Picture, ImageFormat.Bmp); // Mono writes no resolution, as many tools do
            }
        }

        // Runs the test with a shown Form1 on a UI thread of its own, failing instead of hanging.
        static void WithForm(Action<Form1> test)
        {
            // The test runs on another thread, so its exception is kept here and rethrown on the
            // calling thread.
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    using (Form1 form = new Form1())
                    {
                        form.Show();
                        Application.DoEvents();
                        test(form);
                    }
                }
                catch (Exception e)
                {
                    error = e;
                }
            });
            // A background thread that hangs does not stop the test process from exiting.
            thread.IsBackground = true;
            // Windows Forms needs a single-threaded apartment for its dialogs, and this must be
            // set before Start.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // A test stuck behind an unanswered modal dialog fails here after a minute instead of
            // blocking the whole run.
            Assert.True(thread.Join(TimeSpan.FromMinutes(1)), "the form hung, a dialog left open?");
            // ExceptionDispatchInfo rethrows with the original stack trace, so the failure points
            // into the test body.
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        // Answers the modal dialogs that the next action opens, one answer each, in order.
        static void Answer(params Action<Form>[] answers)
        {
            // A Windows Forms timer ticks on the thread that creates it, which is the form's UI
            // thread. Its ticks still arrive while a modal dialog runs its own message loop.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            int next = 0;
            Form last = null;
            timer.Tick += (s, e) =>
            {
                // The f != last check skips a dialog that was already answered but has not closed
                // yet by the next tick.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && f != last);
                if (dialog == null)
                    return;
                last = dialog;
                // With two answers, the first new dialog makes next 1 and gets answer 0. The
                // second makes next 2, which equals the length, so the timer is disposed before
                // answer 1 runs and no later tick fires.
                if (++next == answers.Length)
                    timer.Dispose();
                answers[next - 1](dialog);
            };
            timer.Start();
        }

        /// <summary>
        /// Flattens the tree depth-first, with each control listed before its descendants.
        /// </summary>
        static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        static void Press(Form dialog, string button)
        {
            // Removing the ampersands lets "&Open" match "Open". First throws if no button
            // matches, which fails the test.
            All(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();
        }

        // Types a path into a file dialog and accepts it; gives back the name the dialog offered.
        static Action<Form> Choose(string path, string button, Action<string> offered = null)
        {
            return dialog =>
            {
                // The editable drop-down combo box is the one that holds the file name.
                ComboBox name = All(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                // The name is read before it is overwritten, so the caller gets the name the
                // dialog offered.
                offered?.Invoke(name.Text);
                name.Text = path;
                Press(dialog, button);
            };
        }

        static Action<Form> Reply(string button, Action<string> message)
        {
            return box =>
            {
                // The message text is read from the box's non-public field msgbox_text.
                message((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                Press(box, button);
            };
        }

        static T Field<T>(Form1 form, string name)
        {
            // GetField returns null for an unknown name, so a misspelt field name fails here with
            // a NullReferenceException.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Click(Form1 form, string name)
        {
            object item = Field<object>(form, name);
            // Tool strip items and buttons have PerformClick. Any other control, such as a
            // PictureBox used as a toolbar button, gets its protected OnClick called through
            // reflection.
            if (item is ToolStripItem menuItem)
                menuItem.PerformClick();
            else if (item is Button button)
                button.PerformClick();
            else
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(item, new object[] { EventArgs.Empty });
        }

        static void Open(Form1 form, string path)
        {
            // The answer is set up before the click, because the click blocks inside the open
            // dialog.
            Answer(Choose(path, "Open"));
            Click(form, "pbOpen");
        }

        static Image Output(Form1 form)
        {
            return Field<PictureBox>(form, "outPictureBox").Image;
        }

        static byte[] Indices(Image image)
        {
            Bitmap bitmap = (Bitmap)image;
            // Locking in the bitmap's own 8-bit format makes each byte one palette index.
            Assert.Equal(PixelFormat.Format8bppIndexed, bitmap.PixelFormat);
            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height), ImageLockMode.ReadOnly, bitmap.PixelFormat);
            // Each row is padded to a multiple of four bytes. A width of 128 gives a stride of
            // 128, so 128*96 = 12288 bytes with no padding.
            byte[] indices = new byte[data.Stride * bitmap.Height];
            System.Runtime.InteropServices.Marshal.Copy(data.Scan0, indices, 0, indices.Length);
            bitmap.UnlockBits(data);
            return indices;
        }

        // Converts the opened picture to 128x96 and checks that every pixel is one of the 216 web colours.
        static byte[] ConvertTo128x96(Form1 form, string button)
        {
            Click(form, button);
            Assert.Equal(new Size(128, 96), Output(form).Size);
            byte[] indices = Indices(Output(form));
            // Palette entries 0 to 215 are taken to be the web colours, so any higher index is a
            // pixel outside them.
            Assert.All(indices, index => Assert.True(index < 216, "pixel outside the web palette"));
            // A conversion that lost the picture collapses to a few indices, while the gradient
            // gives many more than 20.
            Assert.True(indices.Distinct().Count() > 20, "the picture is lost");
            return indices;
        }

        static string Save(Form1 form, string item, string file)
        {
            string offered = null;
            // Save returns the file name the dialog offered before the path was typed.
            Answer(Choose(Path.Combine(Folder, file), "Save", name => offered = name));
            Click(form, item);
            return offered;
        }

        [Fact]
        public void StartShowsTheVersionWithConvertAndSaveDisabled()
        {
            WithForm(form =>
            {
                // The title ends in a space and the file version. Removing " DEBUG" lets the check
                // pass for a debug build too.
                Assert.EndsWith(" " + FileVersionInfo.GetVersionInfo(typeof(Form1).Assembly.Location).FileVersion, form.Text.Replace(" DEBUG", ""));
                foreach (string name in new[] { "btnClassicSplash", "btnSplash", "btnLocation", "pbSave" })
                    Assert.False(Field<Control>(form, name).Enabled, name);
                Assert.False(Field<ToolStripMenuItem>(form, "saveToolStripMenuItem").Enabled);
            });
        }

        [Fact]
        public void GenerateShowsEachDefaultImageAndEnablesSave()
        {
            WithForm(form =>
            {
                // Each row holds the Generate menu item, its toolbar picture and the expected
                // image width.
                string[][] defaultImages =
                {
                    new[] { "generateClassicSplash", "pbdefPQSplash", "128" },
                    new[] { "generatePQ3Splash", "pbdefPQ3Splash", "320" },
                    new[] { "generateBlankLocationgif", "pbGendefLocation", "128" },
                };
                foreach (string[] defaultImage in defaultImages)
                    foreach (string item in defaultImage.Take(2))
                    {
                        // Clearing the output first means a stale image from the previous click
                        // cannot pass the width check.
                        Field<PictureBox>(form, "outPictureBox").Image = null;
                        Click(form, item);
                        Assert.Equal(int.Parse(defaultImage[2]), Output(form).Width);
                    }
                Assert.True(Field<ToolStripMenuItem>(form, "saveToolStripMenuItem").Enabled);
                Assert.True(Field<PictureBox>(form, "pbSave").Enabled);
            });
        }

        [Fact]
        public void OpenShowsThePictureAndRefusesAFileThatIsNoImage()
        {
            WithForm(form =>
            {
                Open(form, Picture);
                Image opened = Field<PictureBox>(form, "InPictureBox").Image;
                Assert.Equal(new Size(300, 150), opened.Size);
                Assert.True(Field<Button>(form, "btnClassicSplash").Enabled);

                // A file named .png that holds only text, so loading it as an image fails.
                string text = Path.Combine(Folder, "text.png");
                File.WriteAllText(text, "no picture here");
                string message = null;
                Answer(Choose(text, "Open"), Reply("OK", m => message = m));
                Click(form, "openToolStripMenuItem");
                Assert.Equal("Failed loading image", message);
                // Assert.Same checks that the failed open left the earlier image object in the
                // input box.
                Assert.Same(opened, Field<PictureBox>(form, "InPictureBox").Image);
            });
        }

        [Fact]
        public void ClassicSplashIs128x96InTheWebPalette()
        {
            WithForm(form =>
            {
                Open(form, Picture);
                ConvertTo128x96(form, "btnClassicSplash");
            });
        }

        [Fact]
        public void FloydSteinbergDithersThe128x96Conversion()
        {
            WithForm(form =>
            {
                Open(form, Picture);
                byte[] plain = ConvertTo128x96(form, "btnClassicSplash");
                Click(form, "floydSteinbergDithering");
                byte[] dithered = ConvertTo128x96(form, "btnClassicSplash");
                // Dithering mixes nearby palette colours, so the dithered result should use more
                // distinct indices than the plain one.
                Assert.True(dithered.Distinct().Count() > plain.Distinct().Count(), "not dithered");
            });
        }

        [Fact]
        public void LocationIs128x96AndSavesAsLocationGif()
        {
            WithForm(form =>
            {
                Open(form, Picture);
                ConvertTo128x96(form, "btnLocation");
                // The dialog offers location.gif as the default name for this conversion.
                Assert.Equal("location.gif", Save(form, "pbSave", "location.gif"));
                using (Image saved = Image.FromFile(Path.Combine(Folder, "location.gif")))
                {
                    Assert.Equal(ImageFormat.Gif, saved.RawFormat);
                    Assert.Equal(new Size(128, 96), saved.Size);
                }
            });
        }

        [Fact]
        public void SplashScalesTo320x240AndSavesAsSplashGif()
        {
            WithForm(form =>
            {
                Open(form, Picture);
                Click(form, "btnSplash");
                Assert.Equal(new Size(320, 240), Output(form).Size);
                Assert.Equal("splash.gif", Save(form, "saveToolStripMenuItem", "splash.gif"));
                using (Image saved = Image.FromFile(Path.Combine(Folder, "splash.gif")))
                    Assert.Equal(new Size(320, 240), saved.Size);
            });
        }

        [Fact]
        public void ExitAsksToSaveAnUnsavedImageAndNoCloses()
        {
            WithForm(form =>
            {
                Click(form, "generateBlankLocationgif");
                Save(form, "pbSave", "blank.gif");
                Click(form, "generateBlankLocationgif"); // a new image, then a save that fails: neither is saved
                string message = null;
                // The folder does not exist, so the save fails and the form shows an error box.
                Answer(Choose(Path.Combine(Folder, "missing", "blank.gif"), "Save"), Reply("OK", m => message = m));
                Click(form, "pbSave");
                Assert.Equal("Failed saving image", message);
                // Answering No to the save question lets the exit go ahead without saving.
                Answer(Reply("No", m => message = m));
                Click(form, "exitToolStripMenuItem");
                Assert.Equal("Do you want to save this image?", message);
                // Depending on how the form closes, it is either disposed or only hidden.
                Assert.True(form.IsDisposed || !form.Visible);
            });
        }

        [Theory]
        [InlineData("HelpMenuItem", typeof(Help))]
        [InlineData("aboutToolStripMenuItem", typeof(About))]
        public void HelpMenuOpensItsWindowAndClosingItKeepsTheMainWindow(string item, Type window)
        {
            WithForm(form =>
            {
                Click(form, item);
                Application.DoEvents();
                // Single fails if the window did not open or opened more than once.
                Form opened = Application.OpenForms.Cast<Form>().Single(f => f.GetType() == window);
                Assert.True(opened.Visible);
                if (opened is About)
                    Assert.Contains(All(opened), c => c.Text.EndsWith(FileVersionInfo.GetVersionInfo(typeof(Form1).Assembly.Location).FileVersion));
                opened.Close();
                // DoEvents lets the close be processed before the main window is checked.
                Application.DoEvents();
                Assert.True(form.Visible);
            });
        }
    }
}
