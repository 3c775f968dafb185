/*
 * A Panel acting as a toggle button drawn only with background images: offBackground while
 * inactive and, while active, onBackground or on2Background, swapping between those two on each
 * mouse press. The activated flag picks off versus on, and isPosition1 picks which on image is
 * showing. isPosition1 is kept through deactivation, so reactivating shows the same on image as
 * before. Activated also sets Enabled; Activate and DeActivate do not.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;   
using System.Drawing;

namespace Obvilia.Multimedia.UI
{

    /// <summary>
    /// This control behaves like a two-state push button. While it is activated, each
    /// press switches its background between the "on" image and the second "on" image.
    /// While it is deactivated it shows the "off" image.
    /// </summary>
    public class Button2States : Panel
    {
        /// <summary>
        /// True while onBackground is the on image in use; it starts true, so the first activation
        /// shows onBackground.
        /// </summary>
        private bool isPosition1 = true;
        private bool activated;
        private System.Drawing.Image offBackground, onBackground, on2Background, overBackground;
        private System.ComponentModel.IContainer components;
        

        public Button2States( )
            : base( )
        {
            InitializeComponent();
        }

        public Button2States( IContainer container)
            :base()
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent( );
            this.BackgroundImage = offBackground;

        }

        public bool Activated
        {
            get { return activated; }
            set
            {
                // Acts only on a real change. After Activate() has set the flag, Activated = true
                // is a no-op and Enabled stays as it was.
                if (value != activated)
                {
                    activated = value;
                    if (activated)
                    {
                        if (isPosition1)
                            this.BackgroundImage = onBackground;
                        else
                            this.BackgroundImage = on2Background;
                        this.Enabled = true;
                    }
                    else
                    {
                        this.BackgroundImage = offBackground;
                        // A disabled control receives no mouse presses, so the on images cannot be
                        // toggled while off.
                        this.Enabled = false;                        
                    }
                }
            }
        }

        public Image On2Background
        {
            get { return on2Background; }
            set { on2Background = value; }
        }

        public Image OffBackground
        {
            get { return offBackground; }
            set
            {
                offBackground = value;
                // Unlike the on image setters, this shows the new image at once and repaints, even
                // while the button is active.
                this.BackgroundImage = offBackground;
                this.Refresh();
            }
        }

        public Image OnBackground
        {
            get { return onBackground; }
            // Stored only; an active button shows a new on image at its next press or
            // reactivation.
            set { onBackground = value; }
        }
        

        public Image OverBackground
        {
            get { return overBackground; }
            set { overBackground = value; }
        }

        private void Panel3States_MouseEnter(object sender, EventArgs e)
        {

        }

        private void Panel3States_MouseLeave(object sender, EventArgs e)
        {
        }

        private void Panel3States_MouseDown(object sender, MouseEventArgs e)
        {
            // Presses are ignored while inactive. It shows the image isPosition1 does not point
            // to, then flips the flag to match: from true, on2Background appears and the flag
            // becomes false; the next press shows onBackground and sets it back to true.
            if (activated)
            {
                if (!isPosition1)
                    this.BackgroundImage = onBackground;
                else
                    this.BackgroundImage = on2Background;
                isPosition1 = !isPosition1;
            }
        }

        /// <summary>
        /// Sets image and flag without checking the previous state and leaves Enabled unchanged.
        /// </summary>
        public void Activate()
        {
            if (isPosition1)
                this.BackgroundImage = onBackground;
            else
                this.BackgroundImage = on2Background;            
            activated = true;
        }

        /// <summary>
        /// Shows offBackground but, unlike Activated = false, leaves the panel enabled; MouseDown
        /// still ignores presses because the flag is false.
        /// </summary>
        public void DeActivate()
        {
            this.BackgroundImage = offBackground;
            activated = false;
        }
        private void Button3States_MouseClick(object sender, MouseEventArgs e)
        {

        }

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
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Size = new System.Drawing.Size(48, 48);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Button3States_MouseClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Panel3States_MouseDown);
            this.MouseEnter += new System.EventHandler(this.Panel3States_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.Panel3States_MouseLeave);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
