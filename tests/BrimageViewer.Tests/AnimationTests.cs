/*
 * Checks GIF animation by writing small GIFs whose frames are each one solid colour, opening them,
 * and then watching the frame counter, the speed bar and the frame-step controls. AnimatedGif
 * builds the file byte by byte, so each frame's delay is exactly what the test asks for. Speed
 * drives the speed bar, and WaitForFrame polls until a given frame comes up. The timing checks
 * rely on the viewer advancing frames on its own while the test thread sleeps.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BrimageViewer.Tests
{
    public class AnimationTests : Viewer
    {
        /// <summary>LZW data of a 30x20 frame whose pixels all hold colour 0 of its table.</summary>
        static readonly byte[] SolidFrame = { 0x02, 0x17, 0x84, 0x8F, 0xA9, 0xCB, 0xED, 0x0F, 0xA3, 0x9C, 0xB4, 0xDA, 0x8B,
            0xB3, 0xDE, 0xBC, 0xFB, 0x0F, 0x86, 0xE2, 0x48, 0x96, 0x66, 0x52, 0x00, 0x00 };

        /// <summary>Writes a 30x20 GIF with one frame a colour, each shown for its delay in hundredths of a second.</summary>
        string AnimatedGif(string name, Color[] colors, int[] delays)
        {
            // GIF89a header with a 30x20 logical screen, the sizes written as little-endian 16-bit
            // values, and no global colour table, followed by the start of an application
            // extension whose 11-byte identifier comes next.
            List<byte> gif = new List<byte>(Encoding.ASCII.GetBytes("GIF89a")) { 30, 0, 20, 0, 0, 0, 0, 0x21, 0xFF, 11 };
            gif.AddRange(Encoding.ASCII.GetBytes("NETSCAPE2.0"));
            // Sub-block holding a loop count of 0, which in the NETSCAPE2.0 extension means repeat
            // forever, followed by the block terminator.
            gif.AddRange(new byte[] { 3, 1, 0, 0, 0 });
            for (int i = 0; i < colors.Length; i++)
            {
                // Graphic control extension for each frame: the delay goes in as a little-endian
                // 16-bit value, so 50 becomes the bytes 50, 0.
                gif.AddRange(new byte[] { 0x21, 0xF9, 4, 0, (byte)delays[i], (byte)(delays[i] >> 8), 0, 0 });
                // Image descriptor covering the full 30x20 area; flag 0x80 gives it a local table
                // of two colours, the frame's colour first and black second, so frame data using
                // colour 0 paints the frame's colour.
                gif.AddRange(new byte[] { 0x2C, 0, 0, 0, 0, 30, 0, 20, 0, 0x80, colors[i].R, colors[i].G, colors[i].B, 0, 0, 0 });
                gif.AddRange(SolidFrame);
            }
            gif.Add(0x3B);
            string path = Path.Combine(Dir, name);
            File.WriteAllBytes(path, gif.ToArray());
            return path;
        }

        void Speed(int value)
        {
            // Setting TrackBar.Value from code raises no Scroll event, so the scroll handler is
            // invoked directly to apply the new position.
            Get<TrackBar>("trackGifSpeed").Value = value;
            Click("trackGifSpeed_Scroll");
        }

        [Fact]
        public void AnimatedGifPlaysItsFramesWithTheirDelays()
        {
            Open(AnimatedGif("anim.gif", new[] { Color.Red, Color.Lime, Color.Blue }, new[] { 10, 50, 0 }));

            Assert.EndsWith(" frames: 3", Text("lblSizeInfo"));
            // Delays are held in milliseconds at ten per hundredth, so 10 becomes 100 and 50
            // becomes 500, and the third frame's 0 also comes out as 100.
            Assert.Equal(new[] { 100, 500, 100 }, Get<int[]>("FrameTimeList"));

            // Times each frame from the moment it comes up: 2 (its zero delay made 100ms), 0, then 1.
            WaitForFrame(2);
            // Timing starts only once frame 2 is up, so each interval measured below is one full
            // frame's display time.
            Stopwatch shown = Stopwatch.StartNew();
            foreach (int[] next in new[] { new[] { 0, 100 }, new[] { 1, 100 }, new[] { 2, 500 } })
            {
                WaitForFrame(next[0]);
                // Each wait may come 20 ms early or 300 ms late, which leaves room for the 5 ms
                // polling and for a busy machine.
                Assert.InRange(shown.ElapsedMilliseconds, next[1] - 20, next[1] + 300);
                shown.Restart();
            }

            // When the loop ends, frame 2 (blue) is showing, and pausing holds it there.
            Click("btnGifPlayPause_Click");
            Assert.Equal(Color.Blue.ToArgb(), Drawn().ToArgb());
        }

        void WaitForFrame(int frame)
        {
            Stopwatch waited = Stopwatch.StartNew();
            // Polls every 5 ms for up to 3 seconds; if the frame never comes, the assertion below
            // fails and reports the frame actually showing.
            while (Get<int>("CurrentFrame") != frame && waited.ElapsedMilliseconds < 3000)
                Thread.Sleep(5);
            Assert.Equal(frame, Get<int>("CurrentFrame"));
        }

        [Fact]
        public void SpeedBarSetsTheMultiplierAndItsLabel()
        {
            Open(AnimatedGif("anim.gif", new[] { Color.Red, Color.Blue }, new[] { 10, 10 }));

            // Position 9 gives a multiplier of 0.5, labelled "2x", and position 2 gives -1,
            // labelled "-1x".
            Speed(9);
            Assert.Equal(0.5f, Get<float>("AnimationMultiplier"));
            Assert.Equal("2x", Text("lblAnimationTime"));
            Speed(2);
            Assert.Equal(-1f, Get<float>("AnimationMultiplier"));
            Assert.Equal("-1x", Text("lblAnimationTime"));

            // Pausing moves the bar to 5 and sets a multiplier of 10000; playing again puts the
            // bar at 8, shown as 1x, not back at the earlier 2.
            Click("btnGifPlayPause_Click");
            Assert.Equal(5, Get<TrackBar>("trackGifSpeed").Value);
            Assert.Equal(10000f, Get<float>("AnimationMultiplier"));
            Click("btnGifPlayPause_Click");
            Assert.Equal(8, Get<TrackBar>("trackGifSpeed").Value);
            Assert.Equal("1x", Text("lblAnimationTime"));
        }

        [Fact]
        public void FrameButtonsAndShiftWheelStepAndWrapTheFrame()
        {
            Open(AnimatedGif("anim.gif", new[] { Color.Red, Color.Lime, Color.Blue }, new[] { 10, 10, 10 }));
            PictureBox picMain = Get<PictureBox>("picMain");
            // The animation is paused first so the clock cannot change the frame between a step
            // and its check.
            Click("btnGifPlayPause_Click");
            Set("CurrentFrame", 0);

            // Previous from frame 0 wraps to the last frame, 2 (blue), and Next from 2 wraps back
            // to 0 (red).
            Click("btnGifPrev_Click");
            Assert.Equal(Color.Blue.ToArgb(), Drawn().ToArgb());
            Assert.Equal(2, Get<int>("CurrentFrame"));

            Click("btnGifNext_Click");
            Assert.Equal(Color.Red.ToArgb(), Drawn().ToArgb());

            // With shift held, a positive wheel delta steps one frame forward (0 to 1, lime) and a
            // negative one steps back, so two steps back from 1 wrap round to 2 (blue).
            Set("shift", true);
            Call("picMain_MouseWheel", picMain, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
            Assert.Equal(Color.Lime.ToArgb(), Drawn().ToArgb());
            Call("picMain_MouseWheel", picMain, new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
            Call("picMain_MouseWheel", picMain, new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
            Assert.Equal(Color.Blue.ToArgb(), Drawn().ToArgb());
        }
    }
}
