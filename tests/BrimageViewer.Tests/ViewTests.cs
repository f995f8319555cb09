/*
 * Checks what the window shows for a selected node: the picture itself, read back from the screen,
 * the status line, and the node panel for groups. It also checks the decimal file-size text
 * through PrintFileSize, and the cache that keeps at most ten decoded pictures and drops the least
 * recently shown first.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace BrimageViewer.Tests
{
    public class ViewTests : Viewer
    {
        [Fact]
        public void SelectingAPictureDrawsItAndFillsTheStatusLine()
        {
            string photo = Picture("photo.jpg", 300, 200, ImageFormat.Jpeg, Color.Red);
            Picture("other.png", 30, 20, ImageFormat.Png);
            Open(photo);

            // A JPEG reports 24 bits, and the size text comes from the same PrintFileSize the
            // window uses.
            Assert.Equal(PrintFileSize(new FileInfo(photo).Length) + " 300x200 @ 24b", Text("lblSizeInfo"));
            Assert.Equal("photo.jpg", Text("lblFileName"));
            Assert.Matches(@"^Loaded in \d+ms$", Text("lblLoadTime"));
            // The element count is one-based within the group, so Index 0 shows "1/2".
            Assert.Equal((Current.Index + 1) + "/2 Elements", Text("lblElementCount"));
            Assert.False(Get<GroupBox>("grpNodeInfo").Visible);

            // What the window shows, read back from the screen.
            PictureBox picMain = Get<PictureBox>("picMain");
            // Refresh paints at once, so the screen pixel at the picture's centre, 150,100, is
            // read after drawing.
            picMain.Refresh();
            using (Bitmap screen = new Bitmap(1, 1))
            {
                using (Graphics g = Graphics.FromImage(screen))
                    g.CopyFromScreen(picMain.PointToScreen(new Point(150, 100)), Point.Empty, new Size(1, 1));
                Assert.True(screen.GetPixel(0, 0).R > 200, "drawn " + screen.GetPixel(0, 0));
            }

            // Selecting the group shows the node panel instead of picture data, and this group is
            // the only top-level group, hence "1/1".
            Current = Current.Parent;
            Assert.True(Get<GroupBox>("grpNodeInfo").Visible);
            Assert.Equal("Not an Image", Text("lblSizeInfo"));
            Assert.Equal("1/1 Elements", Text("lblElementCount"));
        }

        string PrintFileSize(long size)
        {
            return (string)Call("PrintFileSize", size);
        }

        [Fact]
        public void FileSizesKeepAboutThreeDigitsInDecimalUnits()
        {
            Open();
            // Units step by 1000 and keep three significant digits: 4567 gives 4.57KB, 351400
            // gives 351KB, and 2500000 gives 2.5MB with no trailing zero.
            Assert.Equal("999B", PrintFileSize(999));
            Assert.Equal("4.57KB", PrintFileSize(4567));
            Assert.Equal("45.7KB", PrintFileSize(45678));
            Assert.Equal("351KB", PrintFileSize(351400));
            Assert.Equal("2.5MB", PrintFileSize(2500000));
            Assert.Equal("45.7MB", PrintFileSize(45678000));
            Assert.Equal("351MB", PrintFileSize(351400000));
            Assert.Equal("1.23GB", PrintFileSize(1234000000));
        }

        [Fact]
        public void AtMostTenPicturesStayDecodedAndTheLeastRecentlyShownGoesFirst()
        {
            for (int i = 0; i < 12; i++)
                Picture(i.ToString("00") + ".png", 10, 10, ImageFormat.Png);
            Open();
            Call("AddPicturesInDir", Dir, false, 25, null);
            Tree.Sort();
            TreeNodeCollection nodes = Tree.Nodes[0].Nodes;

            // Showing ten pictures fills the cache, and showing 00 again makes it the most recent.
            for (int i = 0; i < 10; i++)
                Current = nodes[i];
            Current = nodes[0];
            // Showing 10 and 11 evicts 01 and 02, the two least recently shown, and clears their
            // Tag.
            Current = nodes[10];
            Current = nodes[11];

            // The list runs from the least recently shown to the most recent.
            List<TreeNode> cached = Get<List<TreeNode>>("FileRemovealList");
            Assert.Equal(new[] { nodes[3], nodes[4], nodes[5], nodes[6], nodes[7], nodes[8], nodes[9], nodes[0], nodes[10], nodes[11] }, cached);
            Assert.Null(nodes[1].Tag);
            Assert.Null(nodes[2].Tag);
            Assert.NotNull(nodes[0].Tag);
        }
    }
}
