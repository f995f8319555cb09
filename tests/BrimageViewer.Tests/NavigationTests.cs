using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace BrimageViewer.Tests
{
    public class NavigationTests : Viewer
    {
        /// <summary>Two groups: Album (1.png, 2.png) and Trip (3.png), added as Open Folder adds them.</summary>
        void OpenTwoGroups()
        {
            Picture("Album/1.png", 30, 20, ImageFormat.Png);
            Picture("Album/2.png", 30, 20, ImageFormat.Png);
            Picture("Trip/3.png", 30, 20, ImageFormat.Png);
            Open();
            Call("AddPicturesInDir", Path.Combine(Dir, "Album"), false, 25, null);
            Call("AddPicturesInDir", Path.Combine(Dir, "Trip"), false, 25, null);
            Tree.Sort();
        }

        [Fact]
        public void JumpToStartSelectsTheFirstGroupFromAnywhere()
        {
            OpenTwoGroups();

            Current = Tree.Nodes[1].Nodes[0];
            Click("jumpToStartToolStripMenuItem_Click");
            Assert.Same(Tree.Nodes[0], Current);

            Click("backToStartToolStripMenuItem_Click");
            Click("jumpToStartToolStripMenuItem_Click");
            Assert.Same(Tree.Nodes[0], Current);
        }
    }
}
