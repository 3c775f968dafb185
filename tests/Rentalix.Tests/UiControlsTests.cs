/*
 * Checks the custom Windows Forms controls from Obvilia.Multimedia.UI without showing them.
 * Protected handlers are invoked through Raise, timers are driven by Pump, and results are read
 * from BackgroundImage, events, properties or pixels drawn to a bitmap. PageTests also calls
 * Raise.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Obvilia.Multimedia.UI;
using Xunit;

namespace Rentalix.Tests
{
    public class UiControlsTests
    {
        /// <summary>
        /// Four distinct 1x1 bitmaps, so Assert.Same shows which image a button picked.
        /// </summary>
        private static readonly Bitmap Off = new Bitmap(1, 1), On = new Bitmap(1, 1), On2 = new Bitmap(1, 1), Over = new Bitmap(1, 1);

        internal static void Raise(Control control, string method, EventArgs args)
        {
            // Finds a non-public instance method by name whose parameter fits the runtime type of
            // args, and calls it. If none is found, GetMethod returns null and Invoke throws
            // NullReferenceException.
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { args.GetType() }, null).Invoke(control, new object[] { args });
        }

        private static MouseEventArgs Mouse(int x)
        {
            return new MouseEventArgs(MouseButtons.Left, 1, x, 1, 0);
        }

        [Fact]
        public void Button1stateFollowsTheMouseWhileActivated()
        {
            Button1state b = new Button1state { OnBackground = On, OverBackground = Over, OffBackground = Off };
            Raise(b, "OnMouseEnter", EventArgs.Empty);
            Assert.Same(Over, b.BackgroundImage);
            Raise(b, "OnMouseDown", Mouse(1));
            Assert.Same(On, b.BackgroundImage);
            b.DeActivate();
            Assert.Same(Off, b.BackgroundImage);
            // Deactivated, the button stays on Off even when the mouse enters; Activate brings
            // back On.
            Raise(b, "OnMouseEnter", EventArgs.Empty);
            Assert.Same(Off, b.BackgroundImage);
            b.Activate();
            Assert.Same(On, b.BackgroundImage);
        }

        [Fact]
        public void Button2StatesTogglesOnPress()
        {
            Button2States b = new Button2States { OnBackground = On, On2Background = On2, OffBackground = Off };
            // Before Activated is set, a press leaves Off. Once active, each press toggles between
            // On and On2, and clearing Activated also disables the control.
            Raise(b, "OnMouseDown", Mouse(1));
            Assert.Same(Off, b.BackgroundImage);
            b.Activated = true;
            Assert.Same(On, b.BackgroundImage);
            Raise(b, "OnMouseDown", Mouse(1));
            Assert.Same(On2, b.BackgroundImage);
            Raise(b, "OnMouseDown", Mouse(1));
            Assert.Same(On, b.BackgroundImage);
            b.Activated = false;
            Assert.False(b.Enabled);
            Assert.Same(Off, b.BackgroundImage);
        }

        [Fact]
        public void ButtonPressRepeatsWhileHeld()
        {
            ButtonPress b = new ButtonPress { Interval = 20 };
            int count = 0;
            b.OnButtonPressed += (s, e) => count++;
            // Not yet activated, a held press must raise nothing. Once activated, 300 ms held with
            // a 20 ms interval must raise at least twice, and nothing after the release.
            Raise(b, "OnMouseDown", Mouse(1));
            Pump(150);
            Assert.Equal(0, count);
            b.Activated = true;
            Raise(b, "OnMouseDown", Mouse(1));
            Pump(300);
            Raise(b, "OnMouseUp", Mouse(1));
            int held = count;
            Assert.True(held >= 2, "raised " + held);
            Pump(150);
            Assert.Equal(held, count);
        }

        [Fact]
        public void MediaScrollTurnsAClickIntoAPosition()
        {
            MediaScroll scroll = new MediaScroll { Width = 300, MaxPosition = 100 };
            long got = -1;
            scroll.PositionChanged += (s, e) => got = e.Position;
            // An inactive scroll ignores the click. Once active, x = 150 on a 300-pixel width with
            // MaxPosition 100 maps to 150 / 300 × 100 = 50.
            Raise(scroll, "OnClick", Mouse(150));
            Assert.Equal(-1, got);
            scroll.Activated = true;
            Raise(scroll, "OnClick", Mouse(150));
            Assert.Equal(50, got);
            Assert.Equal(50, scroll.Position);
        }

        [Fact]
        public void LevelMeterLightsItsShareOfLeds()
        {
            LevelMeter meter = new LevelMeter
            {
                Led1Count = 8, Led2Count = 1, Led3Count = 1, LedSize = new Size(10, 4), LedSpace = 1, VerticalBar = true,
                Led1ColorOn = Color.Lime, Led2ColorOn = Color.Lime, Led3ColorOn = Color.Lime,
                Led1ColorOff = Color.Gray, Led2ColorOff = Color.Gray, Led3ColorOff = Color.Gray,
                LevelMax = 100, Size = new Size(10, 50)
            };
            // Ten LEDs in all; level 50 of LevelMax 100 lights five, and 250 must light all ten
            // rather than overflow.
            Assert.Equal(0, LitLeds(meter));
            meter.Level = 50;
            Assert.Equal(5, LitLeds(meter));
            meter.Level = 250;
            Assert.Equal(10, LitLeds(meter));
        }

        private static int LitLeds(LevelMeter meter)
        {
            using (Bitmap bitmap = new Bitmap(meter.Width, meter.Height))
            {
                meter.DrawToBitmap(bitmap, new Rectangle(0, 0, meter.Width, meter.Height));
                int lit = 0;
                // Each LED is 4 pixels high plus 1 of space, a 5-pixel step from the bottom. The
                // sample at Height − i × 5 − 3 (47, 42, … for height 50) falls inside the i-th LED
                // counted from the bottom, and a lit one is Lime.
                for (int i = 0; i < 10; i++)
                {
                    if (bitmap.GetPixel(5, meter.Height - i * 5 - 3).ToArgb() == Color.Lime.ToArgb())
                    {
                        lit++;
                    }
                }
                return lit;
            }
        }

        [Fact]
        public void ControlBarShowsItsImages()
        {
            AudioFileControlBarUserControl bar = new AudioFileControlBarUserControl();
            Assert.Equal(6, bar.Controls.Count);
            foreach (Control button in bar.Controls)
            {
                Assert.NotNull(button.BackgroundImage);
            }
        }

        internal static void Pump(int milliseconds)
        {
            // Runs the message loop with DoEvents in 5 ms steps until the wall-clock deadline, so
            // timer ticks and posted messages run on the test thread.
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }
    }
}
