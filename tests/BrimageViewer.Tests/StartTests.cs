/*
 * Checks start-up: opening one picture turns its folder into a group of all the pictures in it,
 * selects that picture and shows its status, while starting with no file leaves the tree empty.
 */
using System.Drawing.Imaging;
using System.IO;
using Xunit;

namespace BrimageViewer.Tests
{
    public class StartTests : Viewer
    {
        [Fact]
        public void StartingOnAPictureGroupsItsFolderAndShowsIt()
        {
            string a = Picture("a.png", 300, 200, ImageFormat.Png);
            Picture("b.jpg", 40, 30, ImageFormat.Jpeg);
            Picture("c.bmp", 40, 30, ImageFormat.Bmp);
            // A non-picture file that must not count among the group's elements.
            File.WriteAllText(Path.Combine(Dir, "notes.txt"), "not a picture");

            Open(a);

            Assert.Single(Tree.Nodes);
            Assert.Equal(3, Tree.Nodes[0].Nodes.Count);
            Assert.Equal(a, Current.Name);
            // File size with a B unit, then the pixel size and the bit depth, which the assertion
            // expects to be 32 for this PNG.
            Assert.Matches(@"^\S+B 300x200 @ 32b$", Text("lblSizeInfo"));
            Assert.Equal("a.png", Text("lblFileName"));
            // The position may be any digit because the test does not fix the order of the three
            // elements in the group.
            Assert.Matches(@"^\d/3 Elements$", Text("lblElementCount"));
        }

        [Fact]
        public void StartingWithNoArgumentsShowsNoSlideshow()
        {
            Open();

            Assert.Empty(Tree.Nodes);
            Assert.StartsWith("No Slideshow", Text("lblNodeInfo"));
        }
    }
}
