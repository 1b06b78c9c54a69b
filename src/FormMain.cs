/*
 * Loads an image, shows it zoomed with red lines where page boundaries fall, and prints or
 * previews it through the document designer, whose picture-box provider takes its mode, scale and
 * smoothing from the side-panel controls. It can also save the image cut into page-sized tiles.
 * The field pageRect holds the size of one printed page measured in source-image pixels.
 * InitPageRect computes it from the page settings held in ps, which FormMain_Load fills first. The
 * split-line painting, tile saving and fit-poster buttons all read it. The picture box's SizeMode
 * serves as the loaded flag: it starts as CenterImage and LoadImage switches it to Zoom.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Greatis.PrintSuite;
using Greatis.PrintSuite.Providers;
using Greatis.PrintSuite.Designer;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using Microsoft.Win32;

namespace ImagePrintPro
{
    public partial class FormMain : Form
    {
        public FormMain()
        {
            InitializeComponent();
        }

        private const string RegistryPath = "Software\\Greatis\\Poster It!";

        private void UpdateControls()
        {
  
        }

        /// <summary>
        /// Loads the file, then enables the mode, scale, print, preview and save controls and
        /// recomputes the page grid for the new image.
        /// </summary>
        private void LoadImage(string fName)
        {
            try
            {
                // load image

                Image previous = pictureBoxSource.Image;
                // The new image is assigned before the old one is disposed, so the box never holds
                // a disposed image.
                pictureBoxSource.Image = Image.FromFile(fName);
                if (previous != null)
                    previous.Dispose();
                // Zoom is both the display mode and the flag that the scale and mode handlers test
                // before calling InitPageRect.
                pictureBoxSource.SizeMode = PictureBoxSizeMode.Zoom;
                openFileDialog.FileName = fName;
                Text = fName + " | " + originalText;
                buttonSaveParts.Enabled = true;
                buttonPrint.Enabled = true;
                InitPageRect();
                pictureBoxSource.Invalidate();

                groupBoxMode.Enabled = true;
                groupBoxScale.Enabled = true;
                buttonPreview.Enabled = true;
            }
            catch
            {
                // Any exception in this block shows the same message, whether it comes from
                // Image.FromFile or from a later step.
                MessageBox.Show("Unknown image format\n" + fName, originalText, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Converts the usable page area into source pixels at the current scale. Margins and
        /// PrintableArea are in hundredths of an inch, so width × dpi / percent gives pixels. For
        /// example, 800 hundredths (8 in) at 96 dpi and 100% gives 768 px. At 200% it gives 384 px,
        /// so each page carries half as many pixels, printed twice as large.
        /// </summary>
        private void InitPageRect()
        {

            RectangleF Borders = new RectangleF(
                ps.Margins.Left,
                ps.Margins.Top,
                ps.PrintableArea.Width  - ps.Margins.Left - ps.Margins.Right,
                ps.PrintableArea.Height - ps.Margins.Top  - ps.Margins.Bottom
            );

            int Scale = (int)numericUpDownScale.Value;

            float PrintWidth, PrintHeight;	// used area size

            // Width and height are swapped when the page is landscape.
            if (ps.Landscape) // use paper settings from PrintDocument
            {
                PrintWidth = Borders.Height;
                PrintHeight = Borders.Width;
            }
            else
            {
                PrintWidth = Borders.Width;
                PrintHeight = Borders.Height;
            }

            // Image-size mode measures in the image's own resolution. The other modes use the
            // printer resolution.
            if (pictureBoxProvider.Mode == ImagePrintMode.IMAGE)
                pageRect = new Rectangle(0, 0,
                    Convert.ToInt32(PrintWidth  * pictureBoxSource.Image.HorizontalResolution / Scale),
                    Convert.ToInt32(PrintHeight * pictureBoxSource.Image.VerticalResolution   / Scale)
                    );
            else
                pageRect = new Rectangle(0, 0,
                    Convert.ToInt32(PrintWidth  * ps.PrinterResolution.X / Scale),
                    Convert.ToInt32(PrintHeight * ps.PrinterResolution.Y   / Scale)
                    );
        }
        private void FormMain_Load(object sender, EventArgs e)
        {
            // ps must be set before any call to InitPageRect.
            ps = documentDesigner.DefaultPageSettings;
            originalText = Text;
            Font = SystemFonts.MessageBoxFont;

            Location = new Point(
                (Screen.PrimaryScreen.Bounds.Width - Width) / 2,
                (Screen.PrimaryScreen.Bounds.Height - Height) / 2);
            // Keeps the window from shrinking below its designed size.
            MinimumSize = Size;

            AllowDrop = true;
            buttonPrint.Anchor = AnchorStyles.Top | AnchorStyles.Left;


            RegistryKey rk = Registry.CurrentUser;
            RegistryKey rsubk = rk.OpenSubKey(RegistryPath);

            // Shows the license dialog unless the subkey exists and holds a value under the name
            // "1.0". Ticking "do not show again" stores the current time there.
            if (!(rsubk != null && (string)rsubk.GetValue("1.0", string.Empty) != string.Empty ))
            {
                LicenseDialog lDialog = new LicenseDialog();
                lDialog.ShowDialog();
                if (lDialog.DoNotShowAgain)
                {
                    RegistryKey rsubk2 = rk.CreateSubKey(RegistryPath);
                    rsubk2.SetValue("1.0", DateTime.Now);
                }
            }
        }

        private void buttonAbout_Click(object sender, EventArgs e)
        {
            new About().ShowDialog();
        }

        private void buttonLoad_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
                LoadImage(openFileDialog.FileName);
        }

        /// <summary>
        /// This handler is wired to CheckedChanged of all four mode buttons, so one switch runs it
        /// twice: once for the button being cleared and once for the one being set. The final state
        /// matches the checked button. Stretch maps to FIT and Fit maps to FIT_PROPORTIONAL.
        /// </summary>
        private void radioButtonImage_Click(object sender, EventArgs e)
        {
            groupBoxScale.Enabled   = radioButtonImage.Checked;

            if (radioButtonImage.Checked)
                pictureBoxProvider.Mode = ImagePrintMode.IMAGE;
            else if (radioButtonPixel.Checked)
                pictureBoxProvider.Mode = ImagePrintMode.PIXELTOPIXEL;
            else if (radioButtonFit.Checked)
                pictureBoxProvider.Mode = ImagePrintMode.FIT_PROPORTIONAL;
            else
                pictureBoxProvider.Mode = ImagePrintMode.FIT;

            // The grid is recomputed only once an image is loaded and only for the modes whose
            // split lines depend on it.
            if (pictureBoxSource.SizeMode != PictureBoxSizeMode.CenterImage
                && (radioButtonImage.Checked || radioButtonPixel.Checked)
                )
                InitPageRect();
            pictureBoxSource.Invalidate();
        }

        private void pictureBoxSource_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }

        }

        private void pictureBoxSource_DragDrop(object sender, DragEventArgs e)
        {
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            
            // Only the first of the dropped files is loaded.
            LoadImage(files[0]);
        }

        private void pictureBoxPrintSuiteNet_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.greatis.com/dotnet/printsuite/");
        }

        private void buttonSaveParts_Click(object sender, EventArgs e)
        {
            folderBrowserDialog.SelectedPath = System.IO.Path.GetDirectoryName(openFileDialog.FileName);
            if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
                return;

            // One reusable bitmap the size of a page. Each tile is redrawn into it and saved
            // before the next.
            Bitmap img = new Bitmap(pageRect.Width, pageRect.Height);
            try
            {
                int NPage = 0;
                int NRow = 0;

                int x = 0;
                int y = 0;
                string ImgFile = System.IO.Path.GetFileNameWithoutExtension(this.openFileDialog.FileName);
                string ImgExt  = System.IO.Path.GetExtension(this.openFileDialog.FileName);
                
                // Walks the image row by row in page-sized steps. Tiles on the right and bottom
                // edges run past the image and are left white by Clear. For example, a 1000 px
                // wide image with 768 px pages gives two columns, and the second holds 232 px of
                // image.
                while (y < pictureBoxSource.Image.Height)
                {
                    NPage = 0;
                    x = 0;
                    while (x < pictureBoxSource.Image.Width)
                    {
                        Rectangle rSrc = new Rectangle(new System.Drawing.Point(NPage * pageRect.Width, NRow * pageRect.Height), pageRect.Size);

                        Graphics g = Graphics.FromImage(img);
                        try
                        {
                            g.PageUnit = GraphicsUnit.Document;
                            g.Clear(Color.White);
                            g.DrawImage(pictureBoxSource.Image, 0, 0, rSrc, GraphicsUnit.Pixel);
                        }
                        finally
                        {
                            if (g != null)
                                g.Dispose();
                        }
                        // Files are named with two-digit row and column indexes and saved in the
                        // source image's format.
                        img.Save(System.IO.Path.Combine(folderBrowserDialog.SelectedPath, ImgFile + string.Format("[{0:D2}-{1:D2}]", NRow, NPage) + ImgExt), pictureBoxSource.Image.RawFormat);

                        ++NPage;
                        x += pageRect.Width;
                    }
                    ++NRow;
                    y += pageRect.Height;
                }
            }
            finally
            {
                if (img != null)
                    img.Dispose();
            }
        }

        /// <summary>
        /// Hands the print request straight back to the provider's own content handler.
        /// </summary>
        private void pictureBoxProvider_PrintContent(object sender, PrintContentEventArgs e)
        {
            pictureBoxProvider.OnPrintContent(e);
        }

        private void pictureBoxSource_Paint(object sender, PaintEventArgs e)
        {
            // Lines are drawn only in Zoom display and image-size mode, so the grid reflects
            // pageRect.
            if (checkBoxSplit.Checked && (pictureBoxSource.SizeMode == PictureBoxSizeMode.Zoom) && radioButtonImage.Checked)
            {
                PointF offset;

                // get zoom factor
                float zoom;

                // Recomputes the Zoom letterbox: the ratio that limits the fit sets the zoom, and
                // the other axis is centred. For example, a 485×489 box with a 1000×500 image
                // gives zoom 0.485 and a vertical offset of (489 − 242.5) / 2 ≈ 123.
                if ((float)pictureBoxSource.Image.Width / pictureBoxSource.Width > (float)pictureBoxSource.Image.Height / pictureBoxSource.Height)
                {
                    zoom = (float)pictureBoxSource.Width / pictureBoxSource.Image.Width;
                    offset = new PointF(0, (pictureBoxSource.Height - pictureBoxSource.Image.Height * zoom) / 2);
                }
                else
                {
                    zoom = (float)pictureBoxSource.Height / pictureBoxSource.Image.Height;
                    offset = new PointF((pictureBoxSource.Width - pictureBoxSource.Image.Width * zoom) / 2, 0);
                }

                float dx;

                // Lines fall at each page width inside the image. None is drawn at 0 or at the
                // image's right edge.
                for (dx = pageRect.Width; dx < pictureBoxSource.Image.Width; dx += pageRect.Width)
                    e.Graphics.DrawLine(Pens.Red, new PointF(dx * zoom + offset.X, offset.Y), new PointF(dx * zoom + offset.X, pictureBoxSource.Image.Height * zoom + offset.Y - 1)); //избавляемся от наклона линии вправо

                float dy;
                for (dy = pageRect.Height; dy < pictureBoxSource.Image.Height; dy += pageRect.Height)
                    e.Graphics.DrawLine(Pens.Red, new PointF(offset.X, dy * zoom + offset.Y), new PointF(pictureBoxSource.Image.Width * zoom + offset.X - 1, dy * zoom + offset.Y));
            }
        }

        private void numericUpDownScale_ValueChanged(object sender, EventArgs e)
        {
            // Before any image is loaded, the scale is not passed on and pageRect is not computed.
            if (pictureBoxSource.SizeMode != PictureBoxSizeMode.CenterImage)
            {
                pictureBoxProvider.Scale = (int)numericUpDownScale.Value;
                InitPageRect();
                pictureBoxSource.Invalidate();

            }
        }


        /// <summary>
        /// Rounds the poster up to a whole number of pages across and sets the scale to match. For
        /// example, at 100% with a 1000 px image and 768 px pages, 1000 / 768 = 1 with remainder
        /// 232, so 2 pages and a scale of 100 × 768 × 2 / 1000 = 153.6. The integer divisions
        /// happen before the decimal conversion.
        /// </summary>
        private void buttonFitPosterWidth_Click(object sender, EventArgs e)
        {
            int PercentCurrent = (int)numericUpDownScale.Value;
            decimal PagesCount = PercentCurrent * pictureBoxSource.Image.Width / 100 / pageRect.Width;
            if (PercentCurrent * pictureBoxSource.Image.Width / 100 % pageRect.Width > 0)
                ++PagesCount;

            // Setting Value raises ValueChanged, which recomputes pageRect and repaints.
            numericUpDownScale.Value = 100 * (decimal)pageRect.Width * PagesCount / pictureBoxSource.Image.Width;

        }
        /// <summary>
        /// Same rounding-up as the width button, applied to rows of pages.
        /// </summary>
        private void buttonFitPosterHeight_Click(object sender, EventArgs e)
        {
            int PercentCurrent = (int)numericUpDownScale.Value;
            decimal PagesCount = PercentCurrent * pictureBoxSource.Image.Height / 100 / pageRect.Height;
            if (PercentCurrent * pictureBoxSource.Image.Height / 100 % pageRect.Height > 0)
                ++PagesCount;

            numericUpDownScale.Value = 100 * (decimal)pageRect.Height * PagesCount / pictureBoxSource.Image.Height;
        }

        /// <summary>
        /// Switches smoothing and interpolation together: antialias with default interpolation, or
        /// none with nearest-neighbour.
        /// </summary>
        private void checkBoxAntiAlias_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxAntiAlias.Checked)
            {
                pictureBoxProvider.SmoothingMode = SmoothingMode.AntiAlias;
                pictureBoxProvider.InterpolationMode = InterpolationMode.Default;
            }
            else
            {
                pictureBoxProvider.SmoothingMode = SmoothingMode.None;
                pictureBoxProvider.InterpolationMode = InterpolationMode.NearestNeighbor;
            }
        }

        private void buttonPrintSettings_Click(object sender, EventArgs e)
        {
            // After the dialog returns OK, the page grid is recomputed from ps and the split lines
            // are repainted.
            if (documentDesigner.PageSetupDialog() == DialogResult.OK)
            {
                InitPageRect();
                pictureBoxSource.Invalidate();


            }
        }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            documentDesigner.Print();
        }



        private void buttonPreview_Click(object sender, EventArgs e)
        {
            new Preview().ShowPreview(documentDesigner);
        }

        private void numericUpDownScale_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void checkBoxSplit_CheckedChanged(object sender, EventArgs e)
        {
            pictureBoxSource.Invalidate();
        }

        private void numericUpDownScale_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks printable keys other than digits. Control keys such as Backspace still pass.
            e.Handled = !char.IsControl(e.KeyChar) && (e.KeyChar < '0' || e.KeyChar > '9');
        }
    }
}
