/*
 * Checks the event argument types by calling handlers directly on hand-built arguments, with no
 * camera raising them: one handler paints into a small bitmap, and the others record the angles
 * they receive.
 */
using System;
using System.Drawing;
using Xunit;

namespace IVideo.Tests
{
    /// <summary>
    /// The events of IVideoBase as a client's handlers meet them.
    /// </summary>
    public class VideoEventsTests
    {
        [Fact]
        public void VideoPaintHandlerDrawsOnTheFrame()
        {
            // Fills pixels 2 to 5 on both axes, so (3,3) turns red while (7,7) stays black.
            EventHandler<VideoPaintEventArgs> videoPaint = (sender, e) => e.Graphics.FillRectangle(Brushes.Red, 2, 2, 4, 4);

            using (var frame = new Bitmap(8, 8))
            {
                using (var graphics = Graphics.FromImage(frame))
                {
                    graphics.Clear(Color.Black);
                    videoPaint(this, new VideoPaintEventArgs(graphics));
                }

                Assert.Equal(Color.Red.ToArgb(), frame.GetPixel(3, 3).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), frame.GetPixel(7, 7).ToArgb());
            }
        }

        [Fact]
        public void AngleHandlersGetTheAngleTheAsyncReadCarried()
        {
            // The locals start at zero and change only through the handlers' closures, so the
            // asserts show that the values came through the event arguments.
            short horizon = 0, vertical = 0;
            EventHandler<HorizonEventArgs> receiveHorizon = (sender, e) => horizon = e.Horizon;
            EventHandler<VerticalEventArgs> receiveVertical = (sender, e) => vertical = e.Vertical;

            receiveHorizon(this, new HorizonEventArgs(-135));
            receiveVertical(this, new VerticalEventArgs(45));

            Assert.Equal(-135, horizon);
            Assert.Equal(45, vertical);
        }
    }
}
