// Stand-in for the print library: the page that a content provider is asked to print.
using System.Drawing.Printing;

namespace Greatis.PrintSuite
{
    public delegate void PrintProviderEventHandler(object sender, PrintContentEventArgs e);

    public class PrintContentEventArgs : PrintPageEventArgs
    {
        public PrintContentEventArgs(PrintPageEventArgs e, int page)
            : base(e.Graphics, e.MarginBounds, e.PageBounds, e.PageSettings)
        {
            Page = page;
        }

        // The provider's own page number, from 0; the provider sets HasMorePages when more follow.
        public int Page { get; private set; }
    }
}
