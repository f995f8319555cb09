/*
 * Checks the rotate, flip and Save Image As tools on a 60x40 JPEG with a red corner.
 * OpenCorneredJpeg writes that picture and opens it. RedCorner reads the image the viewer holds
 * and names the red corner, so each tool's effect shows up as the corner moving. The image cached
 * in the selected node must stay the same object as the one shown.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace BrimageViewer.Tests
{
    public class ToolsTests : Viewer
    {
        /// <summary>Opens a 60x40 blue JPEG with a red top-left corner, drawn once as the window draws it.</summary>
        void OpenCorneredJpeg()
        {
            string path = Picture("corner.jpg", 60, 40, ImageFormat.Jpeg, Color.Blue);
            using (Image img = Image.FromFile(path))
            using (Bitmap bmp = new Bitmap(img))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                    g.FillRectangle(Brushes.Red, 0, 0, 15, 15);
                // Image.FromFile keeps the file open until the image is disposed, so it is
                // released before the same path is overwritten.
                img.Dispose();
                bmp.Save(path, ImageFormat.Jpeg);
            }
            Open(path);
            Drawn();
        }

        /// <summary>The corner of the shown picture that is red: "TL", "TR", "BL" or "BR".</summary>
        string RedCorner()
        {
            Bitmap img = Get<Bitmap>("RawLoadedImage");
            // Samples 4 pixels in from each edge, inside the 15x15 red square, so JPEG blurring at
            // the square's edges does not decide the result.
            int right = img.Width - 5, bottom = img.Height - 5;
            foreach (var corner in new[] { new { Name = "TL", X = 4, Y = 4 }, new { Name = "TR", X = right, Y = 4 },
                                           new { Name = "BL", X = 4, Y = bottom }, new { Name = "BR", X = right, Y = bottom } })
                if (img.GetPixel(corner.X, corner.Y).R > 200)
                    return corner.Name;
            return "none";
        }

        [Fact]
        public void RotateAndFlipTurnThePictureShownAndItsCache()
        {
            OpenCorneredJpeg();

            // A clockwise turn moves the top-left corner to the top right and swaps the size to
            // 40x60.
            Click("jPEGRotateCWToolStripMenuItem_Click");
            Assert.Equal("TR", RedCorner());
            Assert.Equal(new Size(40, 60), Get<PictureBox>("picMain").Size);
            // The node's Tag, its cached image, is the same object as the image shown.
            Assert.Same(Get<Image>("RawLoadedImage"), Current.Tag);

            Click("jPEGRotateCCWToolStripMenuItem_Click");
            Assert.Equal("TL", RedCorner());
            Assert.Equal(new Size(60, 40), Get<PictureBox>("picMain").Size);
            // From TL, half a turn gives BR, a horizontal flip then gives BL, and a vertical flip
            // brings it back to TL.
            Click("jPEGRotate180ToolStripMenuItem_Click");
            Assert.Equal("BR", RedCorner());
            Click("flipHorizontallyToolStripMenuItem_Click");
            Assert.Equal("BL", RedCorner());
            Click("flipVerticallyToolStripMenuItem_Click");
            Assert.Equal("TL", RedCorner());
        }

        [Fact]
        public void SaveImageAsWritesTheTurnedPictureToTheChosenFile()
        {
            OpenCorneredJpeg();
            Click("jPEGRotateCWToolStripMenuItem_Click");

            // The save dialog is answered by putting saved.jpg into the file name box that shows
            // corner.jpg and then pressing its Save button.
            Answer<Form>(() => Menu("saveImageAsToolStripMenuItem"), dialog =>
            {
                foreach (Control control in dialog.Controls)
                    if (control is ComboBox && control.Text == "corner.jpg")
                        control.Text = "saved.jpg";
                foreach (Control control in dialog.Controls)
                    if (control is Button && control.Text == "Save")
                        ((Button)control).PerformClick();
            });

            // The saved file is 40x60, so it holds the turned picture rather than the original
            // 60x40.
            using (Image saved = Image.FromFile(Path.Combine(Dir, "saved.jpg")))
                Assert.Equal(new Size(40, 60), saved.Size);
        }
    }
}
