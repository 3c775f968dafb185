/*
 * Provides WinForms controls that show one of several assigned images as their background, chosen
 * by an activated flag and by mouse events. Button1state and ButtonPress hold off, on and over
 * images and switch among them in their mouse handlers. ButtonPress also starts a Windows Forms
 * timer on mouse down and raises OnButtonPressed on each tick until mouse up, so holding it
 * repeats the event. AudioFileControlBarUserControl places six Button2States in a row on a black
 * strip and gives each its images from the project resources, while AudioFileTrackBarUserControl
 * is an empty black strip. The on and over setters only store the image, so images should be
 * assigned before Activated or Activate changes the display.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Obvilia.Multimedia.UI
{
    /// <summary>
    /// An image button: while active, hovering shows the over image and leaving or pressing shows
    /// the on image. When inactive it shows the off image and every mouse handler does nothing
    /// until it is activated again.
    /// </summary>
    public class Button1state : Panel
    {
        private Image offBackground;
        private Image onBackground;
        private Image on2Background;
        private Image overBackground;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// True by default, unlike ButtonPress, so hover images work as soon as the images are
        /// assigned.
        /// </summary>
        private bool activated = true;

        public Button1state()
        {
            InitializeComponent();
        }

        public Button1state(System.ComponentModel.IContainer container)
        {
            // Adding itself to the container first means disposing that container also disposes
            // this control.
            container.Add(this);
            InitializeComponent();
            BackgroundImage = offBackground;
        }

        /// <summary>
        /// Only a real change redraws: setting true while already true keeps whatever image is
        /// showing, such as the over image during a hover.
        /// </summary>
        public bool Activated
        {
            get
            {
                return activated;
            }
            set
            {
                if (value != activated)
                {
                    activated = value;
                    if (activated)
                        BackgroundImage = onBackground;
                    else
                        BackgroundImage = offBackground;
                }
            }
        }

        public Image On2Background
        {
            get
            {
                return on2Background;
            }
            set
            {
                on2Background = value;
            }
        }

        public Image OffBackground
        {
            get
            {
                return offBackground;
            }
            set
            {
                offBackground = value;
                // Shows the off image at once whatever the activated state, and Refresh repaints
                // immediately rather than waiting for the next paint.
                this.BackgroundImage = offBackground;
                Refresh();
            }
        }

        public Image OnBackground
        {
            get
            {
                return onBackground;
            }
            set
            {
                onBackground = value;
            }
        }

        public Image OverBackground
        {
            get
            {
                return overBackground;
            }
            set
            {
                overBackground = value;
            }
        }

        /// <summary>
        /// Wired to MouseEnter in InitializeComponent; while active the over image replaces the on
        /// image.
        /// </summary>
        private void Panel3States_MouseEnter(object sender, EventArgs e)
        {
            if (activated)
                BackgroundImage = overBackground;

        }

        /// <summary>
        /// Wired to MouseLeave; returns an active button to its resting on image.
        /// </summary>
        private void Panel3States_MouseLeave(object sender, EventArgs e)
        {
            if (activated)
                BackgroundImage = onBackground;
        }

        private void Panel3States_MouseDown(object sender, MouseEventArgs e)
        {
            if (activated)
                BackgroundImage = onBackground;
        }

        /// <summary>
        /// Same effect as setting Activated to true; does nothing if the button is already active.
        /// </summary>
        public void Activate()
        {
            if (!activated)
            {
                BackgroundImage = onBackground;
                activated = true;
            }
        }
        /// <summary>
        /// Same effect as setting Activated to false; does nothing if the button is already
        /// inactive.
        /// </summary>
        public void DeActivate()
        {
            if (activated)
            {
                BackgroundImage = offBackground;
                activated = false;
            }
        }

        /// <summary>
        /// Releasing the mouse over the control brings back the over image that MouseDown had
        /// replaced with the on image.
        /// </summary>
        private void Button1state_MouseUp(object sender, MouseEventArgs e)
        {
            if (activated)
                BackgroundImage = overBackground;
        }

        private void Button1state_MouseDown(object sender, MouseEventArgs e)
        {
            if (activated)
                BackgroundImage = onBackground;
        }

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
            // 
            // Panel3States
            // 
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Size = new System.Drawing.Size(48, 48);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button1state_MouseDown);
            this.MouseEnter += new System.EventHandler(this.Panel3States_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.Panel3States_MouseLeave);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button1state_MouseUp);
            this.ResumeLayout(false);

        }
        #endregion
    }
    public class AudioFileControlBarUserControl : UserControl
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The six buttons sit left to right in numeric order at x = 3, 57, 111, 165, 219 and 273.
        /// Each is 48 wide with a 6 pixel gap, so each step is 54.
        /// </summary>
        private Button2States button3States1;
        private Button2States button3States2;
        private Button2States button3States3;
        private Button2States button3States4;
        private Button2States button3States5;
        private Button2States button3States6;

        /// <summary>
        /// All layout comes from InitializeComponent; the buttons are created with the shared
        /// components container, which Dispose releases.
        /// </summary>
        public AudioFileControlBarUserControl()
        {
            InitializeComponent();
        }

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
            this.components = new System.ComponentModel.Container();
            this.button3States5 = new Button2States(components);
            this.button3States4 = new Button2States(components);
            this.button3States3 = new Button2States(components);
            this.button3States2 = new Button2States(components);
            this.button3States1 = new Button2States(components);
            this.button3States6 = new Button2States(components);
            this.SuspendLayout();
            // 
            // button3States5
            // 
            this.button3States5.BackgroundImage = global::Obvilia.Multimedia.UI.Properties.Resources.next_off;
            this.button3States5.Location = new System.Drawing.Point(219, 4);
            this.button3States5.Name = "button3States5";
            this.button3States5.OffBackground = global::Obvilia.Multimedia.UI.Properties.Resources.next_off;
            this.button3States5.OnBackground = global::Obvilia.Multimedia.UI.Properties.Resources.next_on;
            this.button3States5.OverBackground = global::Obvilia.Multimedia.UI.Properties.Resources.next_over;
            this.button3States5.Size = new System.Drawing.Size(48, 48);
            this.button3States5.TabIndex = 0;
            // 
            // button3States4
            // 
            this.button3States4.BackgroundImage = global::Obvilia.Multimedia.UI.Properties.Resources.stop_off;
            this.button3States4.Location = new System.Drawing.Point(165, 4);
            this.button3States4.Name = "button3States4";
            this.button3States4.OffBackground = global::Obvilia.Multimedia.UI.Properties.Resources.stop_off;
            this.button3States4.OnBackground = global::Obvilia.Multimedia.UI.Properties.Resources.stop_on;
            this.button3States4.OverBackground = global::Obvilia.Multimedia.UI.Properties.Resources.stop_over;
            this.button3States4.Size = new System.Drawing.Size(48, 48);
            this.button3States4.TabIndex = 0;
            // 
            // button3States3
            // 
            this.button3States3.BackgroundImage = global::Obvilia.Multimedia.UI.Properties.Resources.paly_off;
            this.button3States3.Location = new System.Drawing.Point(111, 4);
            this.button3States3.Name = "button3States3";
            this.button3States3.OffBackground = global::Obvilia.Multimedia.UI.Properties.Resources.paly_off;
            this.button3States3.OnBackground = global::Obvilia.Multimedia.UI.Properties.Resources.paly_on;
            this.button3States3.OverBackground = global::Obvilia.Multimedia.UI.Properties.Resources.paly_over;
            this.button3States3.Size = new System.Drawing.Size(48, 48);
            this.button3States3.TabIndex = 0;
            // 
            // button3States2
            // 
            this.button3States2.BackgroundImage = global::Obvilia.Multimedia.UI.Properties.Resources.previous_off;
            this.button3States2.Location = new System.Drawing.Point(57, 4);
            this.button3States2.Name = "button3States2";
            this.button3States2.OffBackground = global::Obvilia.Multimedia.UI.Properties.Resources.previous_off;
            this.button3States2.OnBackground = global::Obvilia.Multimedia.UI.Properties.Resources.previous_on;
            this.button3States2.OverBackground = global::Obvilia.Multimedia.UI.Properties.Resources.previous_over;
            this.button3States2.Size = new System.Drawing.Size(48, 48);
            this.button3States2.TabIndex = 0;
            // 
            // button3States1
            // 
            this.button3States1.BackgroundImage = global::Obvilia.Multimedia.UI.Properties.Resources.first_off;
            this.button3States1.Location = new System.Drawing.Point(3, 4);
            this.button3States1.Name = "button3States1";
            this.button3States1.OffBackground = global::Obvilia.Multimedia.UI.Properties.Resources.first_off;
            this.button3States1.OnBackground = global::Obvilia.Multimedia.UI.Properties.Resources.first_on;
            this.button3States1.OverBackground = global::Obvilia.Multimedia.UI.Properties.Resources.first_over;
            this.button3States1.Size = new System.Drawing.Size(48, 48);
            this.button3States1.TabIndex = 0;
            // 
            // button3States6
            // 
            this.button3States6.BackgroundImage = global::Obvilia.Multimedia.UI.Properties.Resources.last_off;
            this.button3States6.Location = new System.Drawing.Point(273, 4);
            this.button3States6.Name = "button3States6";
            this.button3States6.OffBackground = global::Obvilia.Multimedia.UI.Properties.Resources.last_off;
            this.button3States6.OnBackground = global::Obvilia.Multimedia.UI.Properties.Resources.last_on;
            this.button3States6.OverBackground = global::Obvilia.Multimedia.UI.Properties.Resources.last_over;
            this.button3States6.Size = new System.Drawing.Size(48, 48);
            this.button3States6.TabIndex = 0;
            // 
            // AudioFileControlBarUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.button3States6);
            this.Controls.Add(this.button3States5);
            this.Controls.Add(this.button3States4);
            this.Controls.Add(this.button3States3);
            this.Controls.Add(this.button3States2);
            this.Controls.Add(this.button3States1);
            this.Name = "AudioFileControlBarUserControl";
            this.Size = new System.Drawing.Size(327, 55);
            this.ResumeLayout(false);

        }

        #endregion
    }
    /// <summary>
    /// Has no child controls or behaviour beyond its black background and its 462 by 41 size.
    /// </summary>
    public class AudioFileTrackBarUserControl : UserControl
    {
        private System.ComponentModel.IContainer components;
        public AudioFileTrackBarUserControl()
        {
            InitializeComponent();
        }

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
            // 
            // AudioFileTrackBarUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Name = "AudioFileTrackBarUserControl";
            this.Size = new System.Drawing.Size(462, 41);
            this.ResumeLayout(false);

        }

        #endregion
    }
    /// <summary>
    /// An auto-repeat button: while it is activated and a mouse button is held on it,
    /// OnButtonPressed fires every Interval milliseconds.
    /// </summary>
    public class ButtonPress : Panel
    {
        /// <summary>
        /// Raised from the timer with null EventArgs, so handlers must not read e.
        /// </summary>
        public event EventHandler OnButtonPressed;

        private Timer timer;

        /// <summary>
        /// Milliseconds between repeats. At 100 the first event arrives about 100 ms after mouse
        /// down, not at the press itself, then again every 100 ms.
        /// </summary>
        private int interval = 100;

        public int Interval
        {
            get { return interval; }
            // Writes through to the live timer, so a change takes effect on the next tick.
            set { interval = value; timer.Interval = value; }
        }

        public ButtonPress()
        {
            InitializeComponent();
            init();
        }

        /// <summary>
        /// Shared by both constructors. The timer is the Windows Forms one, so ticks and
        /// OnButtonPressed handlers run on the UI thread and may touch controls directly.
        /// </summary>
        private void init()
        {
            this.BackgroundImage = offBackground;
            timer = new Timer();
            timer.Interval = interval;
            timer.Tick += new EventHandler(timer_Tick);
        }

        void timer_Tick(object sender, EventArgs e)
        {
            if (OnButtonPressed != null)
                OnButtonPressed(this, null);
        }
        public ButtonPress(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
            init();
        }

        private Image offBackground;
        private Image onBackground;
        private Image overBackground;


        public Image OffBackground
        {
            get
            {
                return offBackground;
            }
            set
            {
                offBackground = value;
                this.BackgroundImage = offBackground;
                Refresh();
            }
        }
        public Image OnBackground
        {
            get
            {
                return onBackground;
            }
            set
            {
                onBackground = value;
            }
        }
        public Image OverBackground
        {
            get
            {
                return overBackground;
            }
            set
            {
                overBackground = value;
            }
        }

        #region Events

        /// <summary>
        /// Repeating starts only while activated; the over image marks the button as held.
        /// </summary>
        private void ButtonPress_MouseDown(object sender, MouseEventArgs e)
        {
            if (activated)
            {
                BackgroundImage = overBackground;
                timer.Start();
            }
        }

        private void ButtonPress_MouseEnter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Leaving does not stop the timer; only MouseUp or disposal stops it.
        /// </summary>
        private void ButtonPress_MouseLeave(object sender, EventArgs e)
        {
            if (activated)
                BackgroundImage = onBackground;
            else
                BackgroundImage = offBackground;
        }

        /// <summary>
        /// Stops the timer whatever the activated state, so a press that began while active still
        /// ends if the button was deactivated meanwhile.
        /// </summary>
        private void ButtonPress_MouseUp(object sender, MouseEventArgs e)
        {
            if (activated)
                BackgroundImage = onBackground;
            else
                BackgroundImage = offBackground;
            timer.Stop();
        }
        #endregion

        /// <summary>
        /// False by default, so a new ButtonPress ignores presses until Activated is set to true.
        /// </summary>
        private bool activated;
        private System.ComponentModel.IContainer components;

        private void ButtonPress_MouseClick(object sender, MouseEventArgs e)
        {
        }


        public bool Activated
        {
            get
            {
                return activated;
            }
            set
            {
                if (value != activated)
                {
                    activated = value;
                    if (activated)
                        BackgroundImage = onBackground;
                    else
                        BackgroundImage = offBackground;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The repeat timer stops with the control, even while the mouse is held down.
            if (disposing)
            {
                timer.Dispose();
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
            // 
            // Panel3States
            // 
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Size = new System.Drawing.Size(48, 48);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ButtonPress_MouseClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ButtonPress_MouseDown);
            this.MouseEnter += new System.EventHandler(this.ButtonPress_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.ButtonPress_MouseLeave);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ButtonPress_MouseUp);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
