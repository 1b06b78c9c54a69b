// Stand-in for the print library: a document of sections of content providers, printed and
// previewed through System.Drawing.Printing on the current printer.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Greatis.PrintSuite.Providers;

namespace Greatis.PrintSuite.Designer
{
    public class DocumentSection
    {
        public string Name { get; set; }
        public List<PictureBoxProvider> Content { get; } = new List<PictureBoxProvider>();
    }

    public class Document : PrintDocument
    {
        public List<DocumentSection> Sections { get; } = new List<DocumentSection>();
        private List<PictureBoxProvider> providers;
        private int provider, page;

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            providers = Sections.SelectMany(s => s.Content).ToList();
            provider = page = 0;
        }

        // Each provider prints its pages in turn, the next one starting on a new page.
        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            PrintContentEventArgs content = new PrintContentEventArgs(e, page);
            providers[provider].Print(content);
            if (content.HasMorePages)
                ++page;
            else
            {
                ++provider;
                page = 0;
            }
            e.HasMorePages = provider < providers.Count;
        }
    }

    public class DocumentDesigner
    {
        // Mono never sets PageSettings.PrintableArea; the whole sheet stands in for it there.
        private static readonly FieldInfo printableArea = typeof(PageSettings).GetField("printableArea", BindingFlags.NonPublic | BindingFlags.Instance);

        public Document Document { get; } = new Document();
        public Preview Preview { get; set; }

        // null stands for the printer's defaults, as in PrintDocument.
        public PageSettings DefaultPageSettings
        {
            get { return FillPrintableArea(false); }
            set { Document.DefaultPageSettings = value ?? new PageSettings(Document.PrinterSettings); }
        }

        public PrinterSettings PrinterSettings
        {
            get { return Document.PrinterSettings; }
            set { Document.PrinterSettings = value ?? new PrinterSettings(); }
        }

        public DialogResult PageSetupDialog()
        {
            using (PageSetupDialog dialog = new PageSetupDialog { Document = Document })
            {
                DialogResult result = dialog.ShowDialog();
                FillPrintableArea(true);
                return result;
            }
        }

        public void Print()
        {
            Document.Print();
        }

        private PageSettings FillPrintableArea(bool again)
        {
            PageSettings settings = Document.DefaultPageSettings;
            if (printableArea != null && (again || settings.PrintableArea.IsEmpty))
                printableArea.SetValue(settings, new RectangleF(0, 0, settings.PaperSize.Width, settings.PaperSize.Height));
            return settings;
        }
    }

    public class Preview
    {
        // The pages that Print() would print, in a modal window.
        public void ShowPreview(DocumentDesigner designer)
        {
            using (PrintPreviewDialog dialog = new PrintPreviewDialog { Document = designer.Document })
                dialog.ShowDialog();
        }
    }
}
