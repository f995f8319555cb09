/*
 * Checks how folders become groups in the tree. An empty folder adds nothing, a flat folder adds
 * one group that becomes selected, and with subfolders each folder holding pictures becomes a
 * nested group of picture files only. AddFolder calls the same routine as the handlers and then
 * lets pending messages run before the asserts. Texts sorts node texts so the checks do not depend
 * on tree order.
 */
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace BrimageViewer.Tests
{
    /// <summary>
    /// Open Folder and Open Folder and Subfolders, from the point where the folder dialog has
    /// answered: both handlers then call AddPicturesInDir.
    /// </summary>
    public class FolderTests : Viewer
    {
        void AddFolder(string dir, bool children)
        {
            Call("AddPicturesInDir", dir, children, 25, null);
            // Processes pending window messages before the test reads the tree and labels.
            Application.DoEvents();
        }

        [Fact]
        public void OpenFolderAddsAGroupAndSelectsIt()
        {
            Picture("Trip/one.png", 30, 20, ImageFormat.Png);
            Picture("Trip/two.gif", 30, 20, ImageFormat.Gif);
            Directory.CreateDirectory(Path.Combine(Dir, "Nothing"));
            Open();

            AddFolder(Path.Combine(Dir, "Nothing"), false);
            // A folder without pictures adds no group at all.
            Assert.Empty(Tree.Nodes);

            AddFolder(Path.Combine(Dir, "Trip"), false);
            Assert.Single(Tree.Nodes);
            Assert.Same(Tree.Nodes[0], Current);
            // The new group is selected, and its info names the folder and counts both the PNG and
            // the GIF.
            Assert.Equal("Group Trip\n\nContains 2 Elements\n", Text("lblNodeInfo"));
        }

        [Fact]
        public void OpenFolderAndSubfoldersKeepsTheCaseOfPathsAndLeavesOutEmptyFolders()
        {
            string photo = Picture("Holiday/Photo.PNG", 300, 200, ImageFormat.Png);
            Picture("Holiday/Beach/Sea.jpg", 30, 20, ImageFormat.Jpeg);
            // An empty subfolder and a text file, neither of which may appear in the tree.
            Directory.CreateDirectory(Path.Combine(Dir, "Holiday/Empty"));
            File.WriteAllText(Path.Combine(Dir, "Holiday/notes.txt"), "not a picture");
            Open();

            AddFolder(Path.Combine(Dir, "Holiday"), true);

            TreeNode holiday = Tree.Nodes[0];
            // The group takes the folder's name, and its children keep the case of their file
            // names on disk, such as Photo.PNG.
            Assert.Equal("Holiday", holiday.Text);
            Assert.Equal(new[] { "Beach", "Photo.PNG" }, Texts(holiday.Nodes));
            // Node names are full paths, so Find locates the Beach subgroup by its path; its only
            // child is Sea.jpg.
            Assert.Equal(new[] { "Sea.jpg" }, Texts(holiday.Nodes.Find(Path.Combine(Dir, "Holiday/Beach"), false)[0].Nodes));

            // Selecting the file shows its name and its real 300x200 size.
            Current = holiday.Nodes.Find(photo, false)[0];
            Assert.Equal("Photo.PNG", Text("lblFileName"));
            Assert.Contains(" 300x200 ", Text("lblSizeInfo"));
        }

        [Fact]
        public void RemoveSelectedElementAndRemoveAll()
        {
            string one = Picture("Trip/one.png", 30, 20, ImageFormat.Png);
            Picture("Trip/two.png", 30, 20, ImageFormat.Png);
            Picture("Home/home.png", 30, 20, ImageFormat.Png);
            // Opening one picture groups Trip, and adding Home makes two groups.
            Open(one);
            AddFolder(Path.Combine(Dir, "Home"), false);

            Current = Tree.Nodes[0].Nodes.Find(one, false)[0];
            // Removing the selected one.png leaves two.png in Trip, and both groups stay.
            Menu("removeSelectedElementToolStripMenuItem");
            Assert.Equal(new[] { "two.png" }, Texts(Tree.Nodes[0].Nodes));
            Assert.Equal(2, Tree.Nodes.Count);

            Menu("removeAllToolStripMenuItem");
            Assert.Empty(Tree.Nodes);
        }

        static string[] Texts(TreeNodeCollection nodes)
        {
            string[] texts = new string[nodes.Count];
            for (int i = 0; i < nodes.Count; i++)
                texts[i] = nodes[i].Text;
            // Sorted ordinally so the expected arrays do not depend on the order the tree holds
            // its nodes in.
            System.Array.Sort(texts, System.StringComparer.Ordinal);
            return texts;
        }
    }
}
