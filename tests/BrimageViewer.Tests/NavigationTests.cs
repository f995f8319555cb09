/*
 * Checks slideshow navigation over a fixed tree of two groups, one of them with a subgroup. Next
 * and Previous walk the tree in pre-order and pass through a start position where nothing is
 * selected. The wheel, Up One Level, Back to Start, Jump to Start and Reload are then checked
 * against the same tree. Shown turns the selection into its node text, or "start" when nothing is
 * selected.
 */
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace BrimageViewer.Tests
{
    public class NavigationTests : Viewer
    {
        /// <summary>
        /// Album (1.png, 2.png, Sub with s.png) with its subfolders, then Trip (3.png), added as the
        /// Open Folder handlers add them and sorted by name.
        /// </summary>
        void OpenTwoGroups()
        {
            Picture("Album/1.png", 30, 20, ImageFormat.Png);
            Picture("Album/2.png", 30, 20, ImageFormat.Png);
            Picture("Album/Sub/s.png", 30, 20, ImageFormat.Png);
            Picture("Trip/3.png", 30, 20, ImageFormat.Png);
            Open();
            // Album is added with its subfolders, so Sub becomes a subgroup; Trip is added without
            // them.
            Call("AddPicturesInDir", Path.Combine(Dir, "Album"), true, 25, null);
            Call("AddPicturesInDir", Path.Combine(Dir, "Trip"), false, 25, null);
            // Sorting puts groups and their children in name order, which the expected walk orders
            // assume.
            Tree.Sort();
            // No selection is the slideshow's start position, where every walk below begins.
            Current = null;
        }

        string Shown()
        {
            return Current == null ? "start" : Current.Text;
        }

        [Fact]
        public void NextAndPreviousWalkTheTreeInPreOrderAndBack()
        {
            OpenTwoGroups();
            // Eight steps: seven nodes in pre-order, each group before its children, then back to
            // start after the last picture.
            string[] order = { "Album", "1.png", "2.png", "Sub", "s.png", "Trip", "3.png", "start" };

            List<string> forward = new List<string>();
            foreach (string step in order)
            {
                Click("nextToolStripMenuItem_Click");
                forward.Add(Shown());
            }
            Assert.Equal(order, forward);
            // Back at the start, the info counts only the two top-level groups, not the Sub group.
            Assert.Equal("Start of Slideshow\n\nContains 2 Groups\n", Text("lblNodeInfo"));

            List<string> back = new List<string>();
            // Seven steps back from start reach the last node first and retrace the walk in
            // reverse.
            for (int i = 0; i < order.Length - 1; i++)
            {
                Click("previousToolStripMenuItem_Click");
                back.Add(Shown());
            }
            Assert.Equal(new[] { "3.png", "Trip", "s.png", "Sub", "2.png", "1.png", "Album" }, back);
            // One more step back from Album, the first node, returns to start.
            Click("previousToolStripMenuItem_Click");
            Assert.Equal("start", Shown());
        }

        [Fact]
        public void TheWheelWithoutModifiersStepsThroughTheSlideshow()
        {
            OpenTwoGroups();
            PictureBox picMain = Get<PictureBox>("picMain");

            // Without modifiers a negative delta moves forward (start, then Album, then 1.png) and
            // a positive one moves back.
            Call("picMain_MouseWheel", picMain, new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
            Call("picMain_MouseWheel", picMain, new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
            Assert.Equal("1.png", Shown());
            Call("picMain_MouseWheel", picMain, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
            Assert.Equal("Album", Shown());
        }

        [Fact]
        public void UpOneLevelBackToStartJumpToStartAndReload()
        {
            OpenTwoGroups();
            // Find with true searches every level, so it reaches s.png inside Sub by its full
            // path.
            Current = Tree.Nodes[0].Nodes.Find(Path.Combine(Dir, "Album", "Sub", "s.png"), true)[0];

            // Up One Level and the Up button both select the parent: s.png to Sub, then Sub to
            // Album.
            Click("upOneLevelToolStripMenuItem_Click");
            Assert.Equal("Sub", Shown());
            Click("btnUp_Click");
            Assert.Equal("Album", Shown());

            Click("backToStartToolStripMenuItem_Click");
            Assert.Equal("start", Shown());
            // At start there is no parent, so going up stays at start.
            Click("upOneLevelToolStripMenuItem_Click");
            Assert.Equal("start", Shown());

            Current = Tree.Nodes[1].Nodes[0];
            // From a picture in the second group, Jump to Start selects the first group, Album.
            Menu("jumpToStartToolStripMenuItem");
            Assert.Equal("Album", Shown());

            Current = Tree.Nodes[1].Nodes[0];
            // The label is cleared and the file rewritten at 40x20, so a new name and size can
            // only come from reading the file again.
            Get<Label>("lblFileName").Text = "";
            Picture("Trip/3.png", 40, 20, ImageFormat.Png);
            Click("reloadToolStripMenuItem_Click");
            Assert.Equal("3.png", Text("lblFileName"));
            Assert.Contains(" 40x20 ", Text("lblSizeInfo"));

            // All groups are removed first, so the jump runs on an empty tree and must not throw.
            Menu("removeAllToolStripMenuItem");
            Menu("jumpToStartToolStripMenuItem");  // with no groups, nothing to jump to
        }
    }
}
