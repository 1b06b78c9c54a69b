/*
 * Tests the main window through reflection: private handlers are called and private fields are
 * read by name, and no real input is used. Each test gets its own temporary folder, and Dispose
 * deletes that folder along with the form. The licence flag lives in the current user's registry,
 * so tests share state and run one at a time. Modal dialogs are closed by a polling timer that is
 * started before the call that opens them. Printed pages are captured through a preview controller
 * and compared with source pixels within a colour tolerance.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Greatis.PrintSuite.Designer;
using Greatis.PrintSuite.Providers;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ImagePrintPro.Tests
{
    // Drives the main window as the program builds it, on a 2000x1500 96-dpi poster of
    // 100-pixel blocks, each of its own colour, on the default A4 sheet with 1-inch margins.
    public class FormMainTests : IDisposable
    {
        /// <summary>
        /// Static is included so the same flags find the static RegistryPath as well as the
        /// instance fields and handlers.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        /// <summary>
        /// Read from FormMain so the tests write to the same key the form reads.
        /// </summary>
        private static readonly string RegistryPath = (string)typeof(FormMain).GetField("RegistryPath", Private).GetValue(null);
        /// <summary>
        /// A random name gives each test instance its own folder.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private FormMain form;

        public FormMainTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            if (form != null)
                form.Dispose();
            // The recursive delete also removes the poster and any parts saved next to it.
            Directory.Delete(folder, true);
        }

        private T Field<T>(string name)
        {
            // If the name is wrong, GetField returns null and the call throws
            // NullReferenceException.
            return (T)typeof(FormMain).GetField(name, Private).GetValue(form);
        }

        private void Call(string name, object sender = null, EventArgs e = null)
        {
            // Handlers are invoked as (sender, e), and a missing e becomes EventArgs.Empty.
            // Exceptions thrown by a handler arrive wrapped in TargetInvocationException.
            typeof(FormMain).GetMethod(name, Private).Invoke(form, new object[] { sender, e ?? EventArgs.Empty });
        }

        private void Open(bool licenceSeen = true)
        {
            // Writes "seen" under the "1.0" value so the licence dialog does not appear. With
            // licenceSeen false, the registry is left as it is.
            if (licenceSeen)
                Registry.CurrentUser.CreateSubKey(RegistryPath).SetValue("1.0", "seen");
            form = new FormMain();
            // Show returns only after any modal dialog raised while the form is created or shown
            // has closed. The Answer timer, which ticks inside that dialog's message loop, is what
            // closes it.
            form.Show();
        }

        private string Poster()
        {
            string file = Path.Combine(folder, "poster.png");
            using (Bitmap image = new Bitmap(2000, 1500))
            {
                // Block (x, y) gets red x·12 and green y·16, so neighbouring blocks differ by 12
                // in red or 16 in green.
                using (Graphics g = Graphics.FromImage(image))
                    for (int x = 0; x < 20; x++)
                        for (int y = 0; y < 15; y++)
                            using (Brush brush = new SolidBrush(Color.FromArgb(x * 12, y * 16, 128)))
                                g.FillRectangle(brush, x * 100, y * 100, 100, 100);
                // At 96 dpi, image-size mode gives a sheet of 627·96/100 = 601.92 → 602 by
                // 969·96/100 = 930.24 → 930 pixels. That is ceil(2000/602) = 4 columns by
                // ceil(1500/930) = 2 rows.
                image.SetResolution(96, 96);
                image.Save(file, ImageFormat.Png);
            }
            return file;
        }

        // A file dropped on the picture.
        private void Load(string file)
        {
            // Uses the FileDrop format with a string array, which is what a drop handler reads for
            // dropped files.
            IDataObject data = new DataObject(DataFormats.FileDrop, new[] { file });
            Call("pictureBoxSource_DragDrop", form, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
        }

        private static Timer Answer(Action<Form> answer)
        {
            // This overload matches any Form type.
            return Answer<Form>(answer);
        }

        // Runs answer on the next window of type T that opens over the main one, while the returned timer lives.
        private static Timer Answer<T>(Action<T> answer) where T : Form
        {
            // This is a WinForms timer, so it ticks on the UI thread, and only while a message
            // loop runs, such as a modal dialog's.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Takes the most recently opened form that is not the main window.
                T dialog = Application.OpenForms.OfType<T>().LastOrDefault(f => !(f is FormMain));
                if (dialog == null)
                    return;
                // Stopping before answer makes the action run once, even if the dialog lingers
                // past the next tick.
                timer.Stop();
                answer(dialog);
            };
            timer.Start();
            // The caller disposes the timer with using, which also stops it if no dialog ever
            // appeared.
            return timer;
        }

        private static T Find<T>(Control parent, string text) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                // Depth-first search. A child whose Text matches but is not a T yields null, and
                // its own children are not searched. Texts must include mnemonic ampersands, as in
                // "L&andscape".
                T found = child.Text == text ? child as T : Find<T>(child, text);
                if (found != null)
                    return found;
            }
            return null;
        }

        private Rectangle PageRect
        {
            get { return Field<Rectangle>("pageRect"); }
        }

        // Print! on a preview controller instead of the printer.
        private Bitmap[] Print()
        {
            // Pages are rendered to images instead of the printer. The controller must be set
            // before the print starts.
            PreviewPrintController preview = new PreviewPrintController();
            Field<DocumentDesigner>("documentDesigner").Document.PrintController = preview;
            Call("buttonPrint_Click");
            return preview.GetPreviewPageInfo().Select(p => (Bitmap)p.Image).ToArray();
        }

        // Page points are in hundredths of an inch, one preview pixel each.
        private void AssertShows(Bitmap page, float pageX, float pageY, int imageX, int imageY)
        {
            // A negative imageX means blank paper, so white is expected.
            Color expected = imageX < 0 ? Color.White : ((Bitmap)Field<PictureBox>("pictureBoxSource").Image).GetPixel(imageX, imageY);
            Color actual = page.GetPixel((int)pageX, (int)pageY);
            // The summed channel difference must stay under 12. Resampling noise passes, but a
            // neighbouring block, 12 or 16 away in one channel, fails.
            Assert.True(Math.Abs(expected.R - actual.R) + Math.Abs(expected.G - actual.G) + Math.Abs(expected.B - actual.B) < 12,
                string.Format("page ({0}, {1}) shows {2}, image ({3}, {4}) is {5}", pageX, pageY, actual, imageX, imageY, expected));
        }

        [Fact]
        public void LicenceDialog_TickedBoxIsRemembered_AndSkipsLaterStarts()
        {
            // Removing the key makes the licence dialog appear. The false argument means no
            // exception is thrown if the key is absent.
            Registry.CurrentUser.DeleteSubKeyTree(RegistryPath, false);
            int dialogs = 0;
            using (Answer(d => { dialogs++; Find<CheckBox>(d, "Do not show again").Checked = true; Find<Button>(d, "OK").PerformClick(); }))
                Open(false);
            Assert.Equal(1, dialogs);
            // A non-empty value shows the ticked box was stored.
            Assert.NotEqual("", Registry.CurrentUser.OpenSubKey(RegistryPath).GetValue("1.0", ""));

            form.Dispose();
            // Had the dialog appeared, this answer would raise the count to 2, so a count of 1
            // shows it was skipped.
            using (Answer(d => { dialogs++; d.DialogResult = DialogResult.Cancel; }))
                Open(false);
            Assert.Equal(1, dialogs);
        }

        [Fact]
        public void Load_BadFileShowsErrorAndKeepsControlsDisabled_ImageEnablesThem()
        {
            Open();
            string title = form.Text, bad = Path.Combine(folder, "bad.png");
            // Text content under a .png name cannot be loaded as an image.
            File.WriteAllText(bad, "no image");
            string[] controls = { "buttonSaveParts", "buttonPrint", "buttonPreview", "groupBoxMode", "groupBoxScale" };
            string error = null;
            using (Answer(d => { error = d.Text; Find<Button>(d, "OK").PerformClick(); }))
                Load(bad);
            // The error box is expected to carry the window's original title.
            Assert.Equal(title, error);
            Assert.All(controls, c => Assert.False(Field<Control>(c).Enabled));

            string file = Poster();
            Load(file);
            Assert.Equal(file + " | " + title, form.Text);
            Assert.All(controls, c => Assert.True(Field<Control>(c).Enabled));
            Assert.Equal(PictureBoxSizeMode.Zoom, Field<PictureBox>("pictureBoxSource").SizeMode);
        }

        [Fact]
        public void PrintMode_RadioButtonsSetProviderMode_ScaleOnlyForImageSize()
        {
            Open();
            Load(Poster());
            PictureBoxProvider provider = Field<PictureBoxProvider>("pictureBoxProvider");
            // IMAGE comes last, so the scale box ends up enabled.
            foreach (var (radio, mode) in new[] { ("radioButtonFit", ImagePrintMode.FIT_PROPORTIONAL), ("radioButtonStretch", ImagePrintMode.FIT),
                ("radioButtonPixel", ImagePrintMode.PIXELTOPIXEL), ("radioButtonImage", ImagePrintMode.IMAGE) })
            {
                Field<RadioButton>(radio).Checked = true;
                Assert.Equal(mode, provider.Mode);
                Assert.Equal(mode == ImagePrintMode.IMAGE, Field<GroupBox>("groupBoxScale").Enabled);
            }
        }

        [Fact]
        public void Scale_ResizesSheetsAndProvider_TypedLettersAreIgnored()
        {
            Open();
            Load(Poster());
            // 602x930 is the A4 margin area of 627x969 hundredths of an inch, taken at 96 pixels
            // per inch.
            Assert.Equal(new Size(602, 930), PageRect.Size);
            Field<NumericUpDown>("numericUpDownScale").Value = 200;
            Assert.Equal(200, Field<PictureBoxProvider>("pictureBoxProvider").Scale);
            // At 200%, 627·96/200 = 300.96 → 301 and 969·96/200 = 465.12 → 465.
            Assert.Equal(new Size(301, 465), PageRect.Size);

            KeyPressEventArgs letter = new KeyPressEventArgs('a'), digit = new KeyPressEventArgs('5');
            Call("numericUpDownScale_KeyPress", null, letter);
            Call("numericUpDownScale_KeyPress", null, digit);
            // A handled letter is swallowed, while a digit passes through to the control.
            Assert.True(letter.Handled);
            Assert.False(digit.Handled);
        }

        [Fact]
        public void SplitLines_FourColumnsTwoRows_InImageSizeModeOnly()
        {
            Open();
            Load(Poster());
            PictureBox box = Field<PictureBox>("pictureBoxSource");
            // Paints the picture box into a bitmap and counts exactly red pixels along its middle
            // row or middle column.
            Func<bool, int> redLines = vertical =>
            {
                using (Bitmap shot = new Bitmap(box.Width, box.Height))
                {
                    using (Graphics g = Graphics.FromImage(shot))
                        Call("pictureBoxSource_Paint", box, new PaintEventArgs(g, box.ClientRectangle));
                    int length = vertical ? box.Width : box.Height;
                    return Enumerable.Range(0, length).Count(i =>
                        (vertical ? shot.GetPixel(i, box.Height / 2) : shot.GetPixel(box.Width / 2, i)).ToArgb() == Color.Red.ToArgb());
                }
            };
            // With 4 columns there are 3 vertical lines, and with 2 rows there is 1 horizontal
            // line.
            Assert.Equal(3, redLines(true));
            Assert.Equal(1, redLines(false));

            Field<CheckBox>("checkBoxSplit").Checked = false;
            Assert.Equal(0, redLines(true) + redLines(false));
            Field<CheckBox>("checkBoxSplit").Checked = true;
            Field<RadioButton>("radioButtonFit").Checked = true;
            Assert.Equal(0, redLines(true) + redLines(false));
        }

        [Fact]
        public void SaveParts_WritesOneFilePerSheetIntoTheChosenFolder()
        {
            Open();
            Load(Poster());
            // OK accepts the folder the dialog proposes; the parts are expected in the poster's
            // folder.
            using (Answer(d => Find<Button>(d, "OK").PerformClick()))
                Call("buttonSaveParts_Click");
            string[] parts = Directory.GetFiles(folder).Select(Path.GetFileName).Where(n => n != "poster.png").OrderBy(n => n).ToArray();
            // Names take the form [row-column], zero-based and two digits each, giving 2 rows × 4
            // columns.
            Assert.Equal(new[] { "poster[00-00].png", "poster[00-01].png", "poster[00-02].png", "poster[00-03].png",
                "poster[01-00].png", "poster[01-01].png", "poster[01-02].png", "poster[01-03].png" }, parts);
            using (Bitmap part = new Bitmap(Path.Combine(folder, "poster[01-02].png")))
            {
                Assert.Equal(PageRect.Size, part.Size);
                // Part [01-02] starts at image (2·602, 930), at 1:1 pixel scale.
                AssertShows(part, 46, 120, 2 * 602 + 46, 930 + 120);
            }
        }

        [Fact]
        public void PageSetup_Landscape_TurnsTheSheets()
        {
            Open();
            Load(Poster());
            using (Answer(d => { Find<RadioButton>(d, "L&andscape").Checked = true; Find<Button>(d, "OK").PerformClick(); }))
                Call("buttonPrintSettings_Click");
            // Mono's dialog rounds the margins to whole millimetres.
            Assert.Equal(new Size(934, 605), PageRect.Size);
            // Landscape sheets of 934x605 give ceil(2000/934) = 3 columns by ceil(1500/605) = 3
            // rows.
            Assert.Equal(3 * 3, Print().Length);
        }

        [Fact]
        public void Print_ImageSize_CutsTheSheetsOfTheSplitLines()
        {
            Open();
            Load(Poster());
            Bitmap[] pages = Print();
            // Pages run row by row, so pages[6] is row 1, column 2, and pages[7] is row 1, column
            // 3.
            Assert.Equal(8, pages.Length);
            // row 1, column 2 starts at image (1204, 930); 602x930 pixels fill the 627x969 margin area
            AssertShows(pages[6], 100 + 46 * 627f / 602, 100 + 120 * 969f / 930, 1204 + 46, 930 + 120);
            // the last column holds what is left of the image, unstretched
            AssertShows(pages[7], 100 + 150 * 627f / 602, 100 + 400 * 969f / 930, 1806 + 150, 930 + 400);
            // The last column holds 2000 − 1806 = 194 pixels, which ends near x = 100 +
            // 194·627/602 ≈ 302. So x = 400 is blank.
            AssertShows(pages[7], 400, 500, -1, 0);
        }

        [Fact]
        public void Print_FitAndStretch_FillOnePage_PixelToPixel_CutsItsOwnSheets()
        {
            Open();
            Load(Poster());
            // Width limits the fit, since 627/2000 ≈ 0.31 is less than 969/1500 ≈ 0.65.
            float zoom = 627f / 2000;
            Field<RadioButton>("radioButtonFit").Checked = true;
            Bitmap[] pages = Print();
            Assert.Single(pages);
            AssertShows(pages[0], 100 + 1050 * zoom, 100 + (969 - 1500 * zoom) / 2 + 750 * zoom, 1050, 750);
            // The fitted image is about 470 high and centred, so its top is near y = 350. Point y
            // = 300 lies above it, on white.
            AssertShows(pages[0], 413, 300, -1, 0);

            Field<RadioButton>("radioButtonStretch").Checked = true;
            pages = Print();
            Assert.Single(pages);
            // Stretch scales each axis on its own, so height uses 969/1500.
            AssertShows(pages[0], 100 + 1950 * zoom, 100 + 1450 * 969f / 1500, 1950, 1450);

            Field<RadioButton>("radioButtonPixel").Checked = true;
            int dpi = Field<PageSettings>("ps").PrinterResolution.X, width = PageRect.Width;
            // Pixel-to-pixel sheets use the printer's resolution, not the image's 96 dpi.
            Assert.Equal(Convert.ToInt32(627f * dpi / 100), width);
            pages = Print();
            Assert.Equal((2000 + width - 1) / width * ((1500 + PageRect.Height - 1) / PageRect.Height), pages.Length);
            AssertShows(pages[1], 100 + 50 * 627f / width, 100 + 50 * 969f / PageRect.Height, width + 50, 50);
        }

        [Fact]
        public void AntiAlias_Off_PrintsHardEdges()
        {
            Open();
            Load(Poster());
            // Only block colours appear where block edges are not blended.
            Func<int> blended = () =>
            {
                Bitmap page = Print()[0];
                return Enumerable.Range(102, 620).Count(x =>
                {
                    Color c = page.GetPixel(x, 150);
                    // Block colours have red a multiple of 12 and green a multiple of 16, so any
                    // other colour comes from blended edges.
                    return c.R % 12 != 0 || c.G % 16 != 0;
                });
            };
            // Image-size mode scales 602 pixels to 627, so with smoothing on, block edges get
            // interpolated.
            Assert.NotEqual(0, blended());
            Field<CheckBox>("checkBoxAntiAlias").Checked = false;
            Assert.Equal(0, blended());
        }

        [Fact]
        public void AboutAndPreview_OpenTheirWindows()
        {
            Open();
            Load(Poster());
            Form about = null;
            PrintPreviewDialog preview = null;
            using (Answer(d => { about = d; d.DialogResult = DialogResult.Cancel; }))
                Call("buttonAbout_Click");
            Assert.IsType<About>(about);
            // The typed overload waits for the preview window specifically.
            using (Answer((PrintPreviewDialog d) => { preview = d; d.DialogResult = DialogResult.Cancel; }))
                Call("buttonPreview_Click");
            Assert.Same(Field<DocumentDesigner>("documentDesigner").Document, preview.Document);
        }
    }
}
