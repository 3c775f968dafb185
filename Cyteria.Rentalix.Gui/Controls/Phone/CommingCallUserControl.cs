using System;
using System.Windows.Forms;

namespace Cyteria.Rentalix.Gui.Controls.Phone
{
    /// <summary>
    /// Incoming call view: shows the caller's number; a click anywhere on it takes the call.
    /// </summary>
    public partial class CommingCallUserControl : UserControl
    {
        public CommingCallUserControl()
        {
            this.InitializeComponent();
            foreach (Control control in this.Controls)
            {
                control.Click += new EventHandler(this.Child_Click);
            }
        }

        public void SetCallingNumber(string number)
        {
            this.NumberLabel.Text = number;
        }

        private void Child_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
        }
    }
}
