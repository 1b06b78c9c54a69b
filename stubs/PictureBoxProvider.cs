// Stand-in for the print library: prints a PictureBox's image inside the page margins.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Greatis.PrintSuite.Providers
{
    public enum ImagePrintMode { IMAGE, FIT_PROPORTIONAL, FIT, PIXELTOPIXEL }

    public class PictureBoxProvider
    {
        public ImagePrintMode Mode { get; set; }
        public System.Windows.Forms.PictureBox PictureBox { get; set; }
        public SmoothingMode SmoothingMode { get; set; }
        public InterpolationMode InterpolationMode { get; set; }
        public int Scale { get; set; } = 100;

        public event PrintProviderEventHandler PrintContent;

        // A page is handed to the PrintContent handlers when there are any, else drawn here.
        internal void Print(PrintContentEventArgs e)
        {
            if (PrintContent != null)
                PrintContent(this, e);
            else
                OnPrintContent(e);
        }

        public void OnPrintContent(PrintContentEventArgs e)
        {
            Image image = PictureBox.Image;
            Rectangle area = e.MarginBounds;
            // Where the whole image goes on this page, in hundredths of an inch; the margins crop it.
            RectangleF target = area;
            e.HasMorePages = false;
            if (Mode == ImagePrintMode.FIT_PROPORTIONAL)
            {
                float zoom = Math.Min((float)area.Width / image.Width, (float)area.Height / image.Height) * Scale / 100;
                target = new RectangleF(0, 0, image.Width * zoom, image.Height * zoom);
                target.Offset(area.X + (area.Width - target.Width) / 2, area.Y + (area.Height - target.Height) / 2);
            }
            else if (Mode != ImagePrintMode.FIT)
            {
                // A sheet is the margin area in image pixels, rounded as the caller's page rectangle
                // is; pixels are sized by the image's resolution or, pixel-to-pixel, the printer's.
                bool byImage = Mode == ImagePrintMode.IMAGE;
                int sheetWidth = Convert.ToInt32(area.Width * (byImage ? image.HorizontalResolution : e.PageSettings.PrinterResolution.X) / Scale);
                int sheetHeight = Convert.ToInt32(area.Height * (byImage ? image.VerticalResolution : e.PageSettings.PrinterResolution.Y) / Scale);
                int columns = (image.Width + sheetWidth - 1) / sheetWidth;
                int rows = (image.Height + sheetHeight - 1) / sheetHeight;
                target = new RectangleF(area.X - e.Page % columns * area.Width, area.Y - e.Page / columns * area.Height,
                    (float)image.Width * area.Width / sheetWidth, (float)image.Height * area.Height / sheetHeight);
                e.HasMorePages = e.Page + 1 < columns * rows;
            }
            e.Graphics.SmoothingMode = SmoothingMode;
            e.Graphics.InterpolationMode = InterpolationMode;
            e.Graphics.SetClip(area);
            // libgdiplus misplaces DrawImage with a source rectangle on a printer, so the whole image is drawn.
            e.Graphics.DrawImage(image, target.X, target.Y, target.Width, target.Height);
        }
    }
}
