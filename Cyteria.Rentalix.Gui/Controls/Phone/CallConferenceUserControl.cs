using System;
using System.Windows.Forms;
using Cyteria.Rentalix.ApplicationEngine;

namespace Cyteria.Rentalix.Gui.Controls.Phone
{
    /// <summary>
    /// Call view: counts the call's time once started; the button asks to end the call.
    /// </summary>
    public partial class CallConferenceUserControl : UserControl
    {
        private int seconds;

        public event EventHandler EndCall;

        public CallConferenceUserControl()
        {
            this.InitializeComponent();
        }

        public PhoneManager Manager { get; set; }

        /// <summary>
        /// The call is up: the counter starts again from zero.
        /// </summary>
        public void Start()
        {
            this.seconds = 0;
            this.DurationLabel.Text = TimeSpan.Zero.ToString(@"hh\:mm\:ss");
            this.CallTimer.Start();
        }

        private void CallTimer_Tick(object sender, EventArgs e)
        {
            this.seconds++;
            this.DurationLabel.Text = TimeSpan.FromSeconds(this.seconds).ToString(@"hh\:mm\:ss");
        }

        private void EndCallButton_Click(object sender, EventArgs e)
        {
            this.CallTimer.Stop();
            if (this.EndCall != null)
            {
                this.EndCall(this, e);
            }
        }

        private void CallConferenceUserControl_VisibleChanged(object sender, EventArgs e)
        {
            if (!this.Visible)
            {
                this.CallTimer.Stop();
            }
        }
    }
}
