/*
 * Checks printing by letting Print Preview build its document, printing that document into page
 * images, and measuring where the red picture lands. PrintedPicture finds the bounding box of
 * strongly red pixels and converts it from page pixels back to hundredths of an inch, the unit
 * PageSettings uses. The second test prints through the print dialog and counts the files in the
 * PDF folder of the user profile before and after.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BrimageViewer.Tests
{
    /// <summary>Needs a printer: the README's printer stand-in.</summary>
    public class PrintTests : Viewer
    {
        /// <summary>
        /// Prints the document that Print Preview makes, with the page chosen in Print Setup,
        /// and returns where the red picture lands on the page, in hundredths of an inch.
        /// </summary>
        Rectangle PrintedPicture()
        {
            PrintDocument doc = null;
            // The preview dialog is only used to get its document, and it is closed without
            // printing.
            Answer<PrintPreviewDialog>(() => Menu("printPreviewToolStripMenuItem"), dialog =>
            {
                doc = dialog.Document;
                dialog.Close();
            });
            // The document must share the very PageSettings object of the page setup dialog, so
            // paper and margins changed there reach the print.
            Assert.Same(Get<PageSetupDialog>("pageSetupDialog").PageSettings, doc.DefaultPageSettings);

            // PreviewPrintController renders each page to an image instead of sending it to a
            // printer.
            PreviewPrintController preview = new PreviewPrintController();
            doc.PrintController = preview;
            doc.Print();
            Bitmap page = (Bitmap)preview.GetPreviewPageInfo()[0].Image;
            // Page pixels per hundredth of an inch: the page image's width divided by the paper
            // width, 850 in the test below.
            float scale = page.Width / (float)doc.DefaultPageSettings.PaperSize.Width;
            List<Point> red = new List<Point>();
            for (int y = 0; y < page.Height; y++)
                for (int x = 0; x < page.Width; x++)
                    if (page.GetPixel(x, y).R > 200 && page.GetPixel(x, y).G < 50)
                        red.Add(new Point(x, y));
            int left = red.Min(p => p.X), top = red.Min(p => p.Y);
            // The +1 makes width and height count both the first and the last red pixel before
            // scaling back.
            return Rectangle.Round(new RectangleF(left / scale, top / scale,
                (red.Max(p => p.X) + 1 - left) / scale, (red.Max(p => p.Y) + 1 - top) / scale));
        }

        [Fact]
        public void PrintingFitsThePictureInTheMarginsOrPrintsItAtItsOwnSize()
        {
            Open(Picture("wide.png", 2000, 1000, ImageFormat.Png, Color.Red));
            // Accepts Print Setup through the control named button_ok; the paper size and margins
            // are then set on its PageSettings directly.
            Answer<Form>(() => Menu("printSetupToolStripMenuItem"),
                dialog => ((Button)dialog.Controls.Find("button_ok", true)[0]).PerformClick());
            PageSettings page = Get<PageSetupDialog>("pageSetupDialog").PageSettings;
            page.PaperSize = new PaperSize("Test", 850, 1100);
            page.Margins = new Margins(100, 100, 100, 100);

            // Fitted: the printable area is 850-200 by 1100-200, which is 650x900, so the 2:1
            // picture fills the 650 width, is 325 high, and sits at the top-left margin.
            Assert.Equal(new Rectangle(100, 100, 650, 325), PrintedPicture());

            Menu("autoScalePrintingToolStripMenuItem");
            // With Auto Scale Printing toggled, the picture starts at the margin corner and runs
            // to the paper edge, so the red area measures 850-100 by 1100-100, which is 750x1000.
            Assert.Equal(new Rectangle(100, 100, 750, 1000), PrintedPicture());
        }

        [Fact]
        public void PrintSendsThePageToThePrinter()
        {
            Open(Picture("wide.png", 200, 100, ImageFormat.Png, Color.Red));
            string printed = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            Directory.CreateDirectory(printed);
            int before = Directory.GetFiles(printed).Length;

            Answer<Form>(() => Menu("printToolStripMenuItem"), dialog => dialog.AcceptButton.PerformClick());

            Stopwatch waited = Stopwatch.StartNew();
            // The file may appear only after the menu returns, so the folder is polled every 100
            // ms for up to 20 s for exactly one new file.
            while (Directory.GetFiles(printed).Length == before && waited.ElapsedMilliseconds < 20000)
                Thread.Sleep(100);
            Assert.Equal(before + 1, Directory.GetFiles(printed).Length);
        }
    }
}
