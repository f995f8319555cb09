/*
 * Checks zoom and panning for a picture in a 600x400 pnlMain. Zoom in and zoom out move through
 * steps whose ends are ZoomScale 20 and -20, with 125% and 90% on either side of 100%. The
 * fit-to-window commands and auto zoom choose a size from the picture and the panel. Dragging
 * moves picMain but keeps part of it inside the panel.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Xunit;

namespace BrimageViewer.Tests
{
    public class ZoomTests : Viewer
    {
        /// <summary>
        /// Set by Show and used by the test steps that follow it.
        /// </summary>
        PictureBox picMain;

        /// <summary>Shows a picture in a 600x400 pnlMain.</summary>
        void Show(int width, int height)
        {
            Open(Picture("p.png", width, height, ImageFormat.Png));
            Get<Panel>("pnlMain").Size = new Size(600, 400);
            picMain = Get<PictureBox>("picMain");
        }

        [Fact]
        public void ZoomInAndOutStepThroughTheListsAndStopAtTheEnds()
        {
            Open();
            // With no picture, zoom in still moves the step, and auto zoom leaves it at 125%.
            Click("btnZoomIn_Click");
            Click("btnZoomAuto_Click");
            Assert.Equal("125% Zoom", Text("lblZoom"));
            Form.Close();

            Show(300, 200);

            // At 125% the 300x200 picture is 375x250, and two steps out give 90%, which is
            // 270x180.
            Click("btnZoomIn_Click");
            Assert.Equal("125% Zoom", Text("lblZoom"));
            Assert.Equal(new Size(375, 250), picMain.Size);
            Click("btnZoomOut_Click");
            Click("btnZoomOut_Click");
            Assert.Equal("90% Zoom", Text("lblZoom"));
            Assert.Equal(new Size(270, 180), picMain.Size);

            // 20 is the top end, so zoom in leaves ZoomScale at 20.
            Set("ZoomScale", 20);
            Call("btnZoomIn_Click", Form, System.EventArgs.Empty);  // not painted: 100 times the picture
            Assert.Equal(20, Get<int>("ZoomScale"));
            // -20 is the bottom end, which is labelled 1%.
            Set("ZoomScale", -20);
            Click("btnZoomOut_Click");
            Assert.Equal(-20, Get<int>("ZoomScale"));
            Assert.Equal("1% Zoom", Text("lblZoom"));

            // The menu zoom in gives 3x2, 1% of 300x200; Original Size then returns to 300x200,
            // and one step out gives 270x180.
            Click("zoomInToolStripMenuItem_Click");
            Assert.Equal(new Size(3, 2), picMain.Size);
            Click("originalSizeToolStripMenuItem_Click");
            Assert.Equal(new Size(300, 200), picMain.Size);
            Click("zoomOutToolStripMenuItem_Click");
            Assert.Equal(new Size(270, 180), picMain.Size);

            // With ctrl held, a positive wheel delta zooms in, here from 90% to 100%.
            Set("ctrl", true);
            Call("picMain_MouseWheel", picMain, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
            Assert.Equal("100% Zoom", Text("lblZoom"));
        }

        [Fact]
        public void ZoomToWindowAndAutoZoomFitASmallPictureAndALargeOne()
        {
            Show(200, 100);
            // For 200x100 in 600x400 the width is the limit, so zoom in to window triples it to
            // 600x300, and auto zoom picks 300%.
            Click("zoomInToWindowToolStripMenuItem_Click");
            Assert.Equal(new Size(600, 300), picMain.Size);
            Click("originalSizeToolStripMenuItem_Click");
            Click("btnZoomAuto_Click");
            Assert.Equal("300% Zoom", Text("lblZoom"));
            Form.Close();

            Show(1000, 800);
            // For 1000x800, zoom in to window gives 900x720 and zoom out to window gives 400x320
            // (40%), centred at ((600-400)/2, (400-320)/2) = (100, 40).
            Click("zoomInToWindowToolStripMenuItem_Click");
            Assert.Equal(new Size(900, 720), picMain.Size);
            Click("zoomOutToWindowToolStripMenuItem_Click");
            Assert.Equal(new Size(400, 320), picMain.Size);
            Assert.Equal(new Point(100, 40), picMain.Location);
            Click("originalSizeToolStripMenuItem_Click");
            // Checked is set before the handler is called, and auto zoom then gives 40% for this
            // picture.
            Get<ToolStripMenuItem>("autoZoomToolStripMenuItem").Checked = true;
            Click("autoZoomToolStripMenuItem_Click");
            Assert.Equal("40% Zoom", Text("lblZoom"));
        }

        [Fact]
        public void DraggingPansThePictureWithinThePanel()
        {
            Show(400, 200);

            // Pressing at 10,10 and moving to -20,30 moves the picture by the difference between
            // the two points.
            Call("picMain_MouseDown", picMain, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
            Call("picMain_MouseMove", picMain, new MouseEventArgs(MouseButtons.Left, 0, -20, 30, 0));
            // The far drags show the limits: on each axis the picture keeps an overlap of three
            // quarters of the smaller of picture and panel, here 300 of 400 wide and 150 of 200
            // high, which gives -100,-50 and 300,250.
            Call("picMain_MouseMove", picMain, new MouseEventArgs(MouseButtons.Left, 0, -5000, -5000, 0));
            Assert.Equal(new Point(-100, -50), picMain.Location);
            Call("picMain_MouseMove", picMain, new MouseEventArgs(MouseButtons.Left, 0, 5000, 5000, 0));
            Assert.Equal(new Point(300, 250), picMain.Location);
            // Once the button is released, further moves no longer pan.
            Call("picMain_MouseUp", picMain, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Call("picMain_MouseMove", picMain, new MouseEventArgs(MouseButtons.None, 0, -5000, -5000, 0));
            Assert.Equal(new Point(300, 250), picMain.Location);
            Form.Close();

            Show(1000, 800);
            Call("picMain_MouseDown", picMain, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Call("picMain_MouseMove", picMain, new MouseEventArgs(MouseButtons.Left, 0, 5000, 5000, 0));
            // For 1000x800, three quarters of the panel, 450 by 300, stays covered, so the
            // position runs from -550,-500 to 150,100.
            Assert.Equal(new Point(150, 100), picMain.Location);
            Call("picMain_MouseMove", picMain, new MouseEventArgs(MouseButtons.Left, 0, -5000, -5000, 0));
            Assert.Equal(new Point(-550, -500), picMain.Location);
        }
    }
}
