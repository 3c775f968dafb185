/*
 * Phone dialer control: digit buttons append to a number box, the call button passes that text to
 * a PhoneManager, and the manager's events switch which of three views is shown, namely the keypad
 * panel, the incoming-call control or the call control. Each call-event handler marshals onto the
 * UI thread with Invoke and sets all three visibilities, so exactly one view is left showing. A
 * manager has to be assigned, through the constructor or the Manager property, before the hang-up
 * and end-call handlers run, since they call it directly.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Cyteria.Rentalix.ApplicationEngine;

namespace Cyteria.Rentalix.Gui.Controls.Phone
{
    public partial class PhoneUserControl : UserControl
    {
        private PhoneManager manager;
        private CommingCallUserControl commingControl;
        private CallConferenceUserControl conferenceControl;
        private bool isConnected;
        
        public PhoneUserControl()
        {
            InitializeComponent();
            // The incoming-call and call views start hidden and are added beside the designer's
            // keypad panel; manager events only toggle their visibility.
            commingControl = new CommingCallUserControl();
            commingControl.Visible = false;
            commingControl.Click += new EventHandler(commingControl_Click);
            this.Controls.Add(commingControl);

            conferenceControl = new CallConferenceUserControl();
            conferenceControl.Visible = false;
            conferenceControl.EndCall += new EventHandler(conferenceControl_EndCall);
            this.Controls.Add(conferenceControl);
        }

        public PhoneUserControl(PhoneManager manager)
        {
            InitializeComponent();
            commingControl = new CommingCallUserControl();
            commingControl.Visible = false;
            commingControl.Click += new EventHandler(commingControl_Click);
            this.Controls.Add(commingControl);

            conferenceControl = new CallConferenceUserControl();
            conferenceControl.Visible = false;
            conferenceControl.EndCall += new EventHandler(conferenceControl_EndCall);
            this.Controls.Add(conferenceControl);
            // Assigned after both child controls exist, because the setter hands the manager on to
            // conferenceControl.
            Manager = manager;
        }
        public PhoneManager Manager
        {
            get { return manager; }
            set
            {
                // Assigning the same instance again skips subscribing, so its handlers are not
                // attached twice.
                if (manager != value)
                {
                    manager = value;
                    manager.AccountStateChangedEvent += new EventHandler<ManagerAccountStateChangedEventArgs>(manager_AccountStateChangedEvent);
                    manager.CallStateRefresh += new EventHandler<ManagerCallStateRefreshEventArgs>(manager_CallStateRefresh);
                    manager.IncomingCallNotification += new EventHandler<ManagerIncomingCallNotificationEventArgs>(manager_IncomingCallNotification);
                    manager.CallActivated += new EventHandler(manager_CallActivated);
                    manager.CallEnded += new EventHandler(manager_CallEnded);
                    manager.Calling += new EventHandler(manager_Calling);
                    conferenceControl.Manager=manager;
                }
            }
        }

        private void conferenceControl_EndCall(object sender, EventArgs e)
        {
            manager.EndCall();
        }

        void commingControl_Click(object sender, EventArgs e)
        {
            manager.HangUp();
        }

        void manager_Calling(object sender, EventArgs e)
        {
            // Invoke runs the update on the thread that owns this control and blocks the raising
            // thread until it completes.
            this.Invoke((MethodInvoker)delegate
            {
                KeyBoardPanel.Visible = false;
                commingControl.Visible = false;
                conferenceControl.Visible =true;
            });
        }

        void manager_CallEnded(object sender, EventArgs e)
        {
            this.Invoke((MethodInvoker)delegate
            {
                KeyBoardPanel.Visible = true;
                commingControl.Visible = false;
                conferenceControl.Visible = false;
            });
        }

        void manager_CallActivated(object sender, EventArgs e)
        {
            this.Invoke((MethodInvoker)delegate
            {
                KeyBoardPanel.Visible = false;
                commingControl.Visible = false;
                conferenceControl.Visible = true;
                // Start is called only once the call view is visible, after the call is reported
                // active.
                conferenceControl.Start();
            });
        }

        void manager_IncomingCallNotification(object sender, ManagerIncomingCallNotificationEventArgs e)
        {
            this.Invoke((MethodInvoker)delegate
            {
                KeyBoardPanel.Visible = false;
                commingControl.Visible = true;
                conferenceControl.Visible = false;
                // The caller information from the event is shown in the incoming-call view.
                commingControl.SetCallingNumber(e.Info);
            });
        }

        void manager_CallStateRefresh(object sender, ManagerCallStateRefreshEventArgs e)
        {
        }

        void manager_AccountStateChangedEvent(object sender, ManagerAccountStateChangedEventArgs e)
        {
        }
        private void button_num_Click(object sender, EventArgs e)
        {
            // The digit comes from the last character of the button's Name: "radButton_7" gives
            // '7'. Every keypad button's name must therefore end in a digit, or Int32.Parse
            // throws.
            string key = ((RadButton)sender).Name.Last().ToString();
            displayTextBox.Text += ((RadButton)sender).Name.Last();
            int value = Int32.Parse(key);
        }

        private void Call_button_Click(object sender, EventArgs e)
        {
            // An empty number or an unassigned manager makes the click do nothing.
            if (!String.IsNullOrEmpty(displayTextBox.Text) && manager != null)
            {
                manager.Call(displayTextBox.Text);
            }
        }
        private void DeleteButton_Click(object sender, EventArgs e)
        {

        }

        private void displayTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and char 8 (backspace) get through; setting Handled stops the text box
            // from receiving any other key.
            if ((!Char.IsDigit(e.KeyChar)) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
        }

        private void conf1Button_Click(object sender, EventArgs e)
        {
            Workbench.Instance.NavigateToConfigurePhone();
        }

        private void conf1Button_Click_1(object sender, EventArgs e)
        {
            // Backspace button: "123" becomes "12"; when the box is already empty the length check
            // leaves it unchanged.
            if (displayTextBox.Text.Length > 0)
            {
                displayTextBox.Text = displayTextBox.Text.Substring(0, displayTextBox.Text.Length - 1);
            }
        }

        private void PhoneConfigurationButton_Click(object sender, EventArgs e)
        {
            Workbench.Instance.NavigateToConfigurePhone();
        }
    }
}
