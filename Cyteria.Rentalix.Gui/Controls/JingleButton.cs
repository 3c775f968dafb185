using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cyteria.Rentalix.Gui.Controls
{
    /// <summary>
    /// A jingle cart: the big button plays or stops it and shows its message, the small one opens
    /// its configuration.
    /// </summary>
    public partial class JingleButton : UserControl
    {
        private static readonly Color ActiveColor = Color.FromArgb(241, 73, 109);

        public event EventHandler MainClick;

        public event EventHandler ConfigClick;

        public JingleButton()
        {
            this.InitializeComponent();
        }

        public void SetMessage(string message)
        {
            this.MainButton.Text = message;
        }

        /// <summary>
        /// Shows the cart as playing.
        /// </summary>
        public void Activate()
        {
            this.MainButton.BackColor = ActiveColor;
            this.MainButton.ForeColor = Color.White;
        }

        public void Deactivate()
        {
            this.MainButton.BackColor = this.BackColor;
            this.MainButton.ForeColor = this.ForeColor;
        }

        private void MainButton_Click(object sender, EventArgs e)
        {
            if (this.MainClick != null)
            {
                this.MainClick(this, e);
            }
        }

        private void ConfigButton_Click(object sender, EventArgs e)
        {
            if (this.ConfigClick != null)
            {
                this.ConfigClick(this, e);
            }
        }
    }
}
