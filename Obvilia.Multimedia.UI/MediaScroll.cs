/*
 * A thin bar that fills from the left in proportion to position / max_position. While Activated,
 * it turns a click into a new position scaled from the click's X coordinate, repaints, and raises
 * PositionChanged with that value. Painting does not depend on Activated. Position repaints only
 * when its value differs; MaxPosition never repaints by itself.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Obvilia.Multimedia.UI
{
    public class MediaScroll : Panel
    {
        private System.ComponentModel.IContainer components;
        public event EventHandler<MediaPositionEventArgs> PositionChanged;
        private long position = 0;
        private long max_position = 100;
        private bool activated ;

        #region Constructors
        public MediaScroll()
            : base()
        {
            InitializeComponent();
        }

        public MediaScroll(System.ComponentModel.IContainer container) :
            base()
        {
            container.Add(this);
            InitializeComponent();
        }
        #endregion

        #region Properties
        public long Position { get { return position; } set { if (position != value) { position = value; this.Refresh(); } } }
        public long MaxPosition { get { return max_position; } set { max_position = value; } }
        
        public bool Activated { get { return activated; } set { activated = value; } }
        #endregion


        #region overrides
        protected override void OnPaint(PaintEventArgs e)
        {
            // Right edge of the played part.
            int edge = (int)((double)position * this.Width / max_position);

            // The filled width is the edge computed above, scaled in double and truncated:
            // position 25, max_position 100, Width 300 gives 75 pixels.
            SolidBrush b = new SolidBrush(Color.FromArgb(53, 122, 183));
            Point[] points =
			    {
				    new Point(0, 0),
				    new Point(edge,0),
				    new Point(edge, this.Height),
				    new Point(0,this.Height)
			    };
            e.Graphics.FillPolygon(b, points);
            b.Dispose();

            // Called after the fill, so Paint event handlers draw over the bar.
            base.OnPaint(e);
        }
        #endregion

        #region Events Handlers
        private void Cursor_ParentChanged(object sender, EventArgs e)
        {

        }

        private void MediaScroll_Resize(object sender, EventArgs e)
        {
            // Repaints so the filled width follows the new Width.
            this.Refresh();
        }

        private void MediaScroll_Click(object sender, EventArgs e)
        {
            if (Activated)
            {
                // Integer arithmetic in long, multiplying before dividing so the ratio is not
                // truncated to zero: max_position 100, X 150, Width 300 gives 15000 / 300 = 50.
                // The cast relies on Click being raised with MouseEventArgs.
                long new_position =  max_position * ((MouseEventArgs)e).X / this.Width;
                Position = new_position;
                
                // Raised even when the click lands on the current position, in which case the
                // setter skips the repaint.
                if (PositionChanged != null)
                    PositionChanged(this, new MediaPositionEventArgs(new_position));
            }
        }
        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.MinimumSize = new System.Drawing.Size(0, 10);
            this.Size = new System.Drawing.Size(300, 10);
            this.Click += new System.EventHandler(this.MediaScroll_Click);
            this.Resize += new System.EventHandler(this.MediaScroll_Resize);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
