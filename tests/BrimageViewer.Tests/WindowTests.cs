/*
 * Checks window-level commands: the toolbar, status bar and file list toggles laying out the
 * panels, full screen and back, the About dialog, the Help message when no browser opens, and Exit
 * stopping the animation thread.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BrimageViewer.Tests
{
    public class WindowTests : Viewer
    {
        [Fact]
        public void ToolBarStatusBarAndFileListTogglesLayOutThePanels()
        {
            Open();
            Panel container = Get<Panel>("pnlFormContainer"), main = Get<Panel>("pnlMain");
            Size client = Form.ClientSize;

            Menu("toolBarToolStripMenuItem");
            // With the toolbar hidden, the container starts at 25 and is 50 shorter than the
            // client area, leaving 25 for the status bar below it.
            Assert.Equal(new Rectangle(0, 25, client.Width, client.Height - 50), container.Bounds);
            Menu("statusToolStripMenuItem");
            Assert.Equal(new Rectangle(0, 25, client.Width, client.Height - 25), container.Bounds);
            Menu("toolBarToolStripMenuItem");
            // With the toolbar back, the container starts at 69, and with the file list shown
            // pnlMain starts 200 pixels in.
            Assert.Equal(new Rectangle(0, 69, client.Width, client.Height - 69), container.Bounds);
            Assert.Equal(new Rectangle(200, 0, client.Width - 200, client.Height - 69), main.Bounds);
            Menu("fileListToolStripMenuItem");
            Assert.Equal(0, main.Left);
        }

        [Fact]
        public void FullScreenAndBack()
        {
            Open();
            Panel main = Get<Panel>("pnlMain");

            Menu("fullScreenToolStripMenuItem");
            // Full screen drops the border, turns the background black and disables the toolbar
            // toggle, and pnlMain fills the whole container.
            Assert.Equal(FormBorderStyle.None, Form.FormBorderStyle);
            Assert.Equal(Color.Black, Form.BackColor);
            Assert.False(Get<ToolStripMenuItem>("toolBarToolStripMenuItem").Enabled);
            Assert.Equal(new Rectangle(Point.Empty, Get<Panel>("pnlFormContainer").Size), main.Bounds);

            Menu("fullScreenToolStripMenuItem");
            Assert.Equal(FormBorderStyle.Sizable, Form.FormBorderStyle);
            Assert.True(Get<ToolStripMenuItem>("toolBarToolStripMenuItem").Enabled);
            // Leaving full screen brings back the sizable border and the 200-pixel file list
            // offset.
            Assert.Equal(200, main.Left);
        }

        [Fact]
        public void AboutShowsTheNameVersionAndCopyright()
        {
            Open();
            Menu("aboutToolStripMenuItem");
            // Menu returns while About is still open, so the form is found among the open forms.
            About about = Application.OpenForms.OfType<About>().Single();
            Assembly program = typeof(About).Assembly;
            string copyright = ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(program, typeof(AssemblyCopyrightAttribute))).Copyright;

            Assert.Equal(copyright, about.AssemblyCopyright);
            string[] texts = about.Controls.Cast<Control>().Select(c => c.Text).ToArray();
            Assert.Contains("Brimage Viewer", texts);
            Assert.Contains("Version " + program.GetName().Version, texts);
            Assert.Contains(copyright, texts);

            // Closing a form that was not shown modally disposes it, which IsDisposed confirms.
            about.AcceptButton.PerformClick();
            Assert.True(about.IsDisposed);
        }

        [Fact]
        public void HelpWithNoBrowserSaysSo()
        {
            Open();
            bool told = false;
            // Any form that comes up from Help counts as the message, and it is closed so the test
            // can go on.
            Answer<Form>(() => Menu("helpToolStripMenuItem1"), box => { told = true; box.Close(); });
            Assert.True(told);
        }

        [Fact]
        public void ExitClosesTheWindowAndEndsTheAnimationClock()
        {
            Open();
            Thread clock = Get<Thread>("AnimationClock");

            Menu("exitToolStripMenuItem");
            Assert.False(Form.Visible);
            // The animation clock thread must end within 2 seconds of Exit.
            Assert.True(clock.Join(2000));
        }
    }
}
