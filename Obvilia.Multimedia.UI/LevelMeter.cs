/*
 * A WinForms control that paints a segmented LED bar: setting Level or a layout property
 * invalidates it, and OnPaint turns Level and LevelMax into a count of lit LEDs and fills one
 * rectangle per LED in its group's on or off color. Lit LEDs always form one unbroken run starting
 * from the first index.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Obvilia.Multimedia.UI
{
    /// <summary>
    /// Scale printed on the meter.
    /// </summary>
    public enum MeterScale
    {
        Meter0_100,
        MeterDb
    }

    /// <summary>
    /// LED bar meter. The bar holds Led1Count, then Led2Count, then Led3Count LEDs of LedSize,
    /// LedSpace apart, from the bottom up when VerticalBar is set and from the left otherwise;
    /// the share of them lit is Level / LevelMax. The dial and peak settings are only stored.
    /// </summary>
    public class LevelMeter : Control
    {
        private int level;
        private int levelMax = 100;
        /// <summary>
        /// Default bar: 6 + 6 + 4 = 16 LEDs.
        /// </summary>
        private int led1Count = 6;
        private int led2Count = 6;
        private int led3Count = 4;
        private Size ledSize = new Size(6, 14);
        private int ledSpace = 3;
        private bool verticalBar;

        public LevelMeter()
        {
            // Double buffering keeps the many small fills from flickering, and ResizeRedraw
            // repaints on any resize, which vertical bars need since they are placed from the
            // bottom edge.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            this.Led1ColorOn = Color.LimeGreen;
            this.Led1ColorOff = Color.DarkGreen;
            this.Led2ColorOn = Color.Yellow;
            this.Led2ColorOff = Color.Olive;
            this.Led3ColorOn = Color.Red;
            this.Led3ColorOff = Color.Maroon;
        }

        public int Level
        {
            get { return this.level; }
            set
            {
                // Only a changed value repaints, so feeding the same level again costs nothing.
                if (this.level != value)
                {
                    this.level = value;
                    this.Invalidate();
                }
            }
        }

        public int LevelMax
        {
            get { return this.levelMax; }
            // Not checked; 0 or less makes OnPaint light nothing.
            set { this.levelMax = value; this.Invalidate(); }
        }

        public int Led1Count
        {
            get { return this.led1Count; }
            set { this.led1Count = value; this.Invalidate(); }
        }

        public int Led2Count
        {
            get { return this.led2Count; }
            set { this.led2Count = value; this.Invalidate(); }
        }

        public int Led3Count
        {
            get { return this.led3Count; }
            set { this.led3Count = value; this.Invalidate(); }
        }

        public Size LedSize
        {
            get { return this.ledSize; }
            set { this.ledSize = value; this.Invalidate(); }
        }

        public int LedSpace
        {
            get { return this.ledSpace; }
            set { this.ledSpace = value; this.Invalidate(); }
        }

        public bool VerticalBar
        {
            get { return this.verticalBar; }
            set { this.verticalBar = value; this.Invalidate(); }
        }

        /// <summary>
        /// The color properties do not invalidate, so a new color shows only at the next repaint,
        /// such as when Level changes.
        /// </summary>
        public Color Led1ColorOn { get; set; }
        public Color Led1ColorOff { get; set; }
        public Color Led2ColorOn { get; set; }
        public Color Led2ColorOff { get; set; }
        public Color Led3ColorOn { get; set; }
        public Color Led3ColorOff { get; set; }

        public bool AnalogMeter { get; set; }
        public Color DialBackground { get; set; }
        public Color DialTextNegative { get; set; }
        public Color DialTextPositive { get; set; }
        public Color DialTextZero { get; set; }
        public MeterScale MeterScale { get; set; }
        public Color NeedleColor { get; set; }
        public bool PeakHold { get; set; }
        public int Peakms { get; set; }
        public Color PeakNeedleColor { get; set; }
        public bool ShowDialOnly { get; set; }
        public bool ShowLedPeak { get; set; }
        public bool ShowTextInDial { get; set; }
        public string[] TextInDial { get; set; }
        public bool UseLedLight { get; set; }
        public string VuText { get; set; }

        /// <summary>
        /// Lights LEDs in proportion to Level / LevelMax, e.g. level 50 of 100 on 16 LEDs lights 8;
        /// a level above LevelMax lights them all.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            int total = this.led1Count + this.led2Count + this.led3Count;
            // Math.Round sends halves to the even number: level 1 of 32 on 16 LEDs gives 0.5 and
            // lights none, 3 of 32 gives 1.5 and lights 2. Negative levels count as 0, and a
            // LevelMax of 0 or less lights nothing instead of dividing by zero.
            int lit = (this.levelMax <= 0) ? 0 : (int)Math.Round((double)total * Math.Max(0, this.level) / this.levelMax);
            lit = Math.Min(lit, total);
            for (int i = 0; i < total; i++)
            {
                Color color;
                // The group comes from cumulative counts: with 6, 6 and 4, indexes 0 to 5 take the
                // first colors, 6 to 11 the second and 12 to 15 the third.
                if (i < this.led1Count)
                {
                    color = (i < lit) ? this.Led1ColorOn : this.Led1ColorOff;
                }
                else if (i < this.led1Count + this.led2Count)
                {
                    color = (i < lit) ? this.Led2ColorOn : this.Led2ColorOff;
                }
                else
                {
                    color = (i < lit) ? this.Led3ColorOn : this.Led3ColorOff;
                }
                Rectangle led;
                if (this.verticalBar)
                {
                    // LED 0 is lowest: with Height 100, 14-pixel LEDs and spacing 3 its top is 100
                    // − 17 = 83, so it covers rows 83 to 96 and leaves 3 blank rows below; LEDs
                    // that would start above the top get a negative y and are cut off.
                    led = new Rectangle(0, this.Height - (i + 1) * (this.ledSize.Height + this.ledSpace), this.ledSize.Width, this.ledSize.Height);
                }
                else
                {
                    // LED 0 touches the left edge; each next LED moves LedSize.Width + LedSpace, 9
                    // pixels with the defaults, so 16 LEDs need a width of 141.
                    led = new Rectangle(i * (this.ledSize.Width + this.ledSpace), 0, this.ledSize.Width, this.ledSize.Height);
                }
                using (SolidBrush brush = new SolidBrush(color))
                {
                    e.Graphics.FillRectangle(brush, led);
                }
            }
            // Runs after the LEDs are drawn, so Paint event handlers draw over them.
            base.OnPaint(e);
        }
    }
}
