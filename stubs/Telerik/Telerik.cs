// Stand-in for the Telerik UI suite for Windows Forms, which is not served: its label and button
// are plain Windows Forms controls, its themes plain components. Only the members that Rentalix's
// designers set are here.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    /// <summary>
    /// The element settings that the designers write; Text and Alignment go to the control.
    /// </summary>
    public class RootRadElement
    {
        private readonly Control owner;

        internal RootRadElement(Control owner)
        {
            this.owner = owner;
        }

        public string AccessibleDescription { get; set; }
        public string AccessibleName { get; set; }
        public float AngleTransform { get; set; }
        public bool FlipText { get; set; }
        public string KeyTip { get; set; }
        public Padding Margin { get; set; }
        public Padding Padding { get; set; }
        public Orientation TextOrientation { get; set; }
        public string ToolTipText { get; set; }

        public ContentAlignment Alignment
        {
            get
            {
                return this.owner is Label ? ((Label)this.owner).TextAlign : ((ButtonBase)this.owner).TextAlign;
            }
            set
            {
                if (this.owner is Label)
                {
                    ((Label)this.owner).TextAlign = value;
                }
                else
                {
                    ((ButtonBase)this.owner).TextAlign = value;
                }
            }
        }

        /// <summary>
        /// An empty text leaves the control's own.
        /// </summary>
        public string Text
        {
            get
            {
                return this.owner.Text;
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    this.owner.Text = value;
                }
            }
        }
    }
}

namespace Telerik.WinControls.UI
{
    public class RadLabel : Label, ISupportInitialize
    {
        public RadLabel()
        {
            this.AutoSize = true;
            this.RootElement = new RootRadElement(this);
        }

        public RootRadElement RootElement { get; private set; }

        public string ThemeName { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RadButton : Button, ISupportInitialize
    {
        public RadButton()
        {
            this.RootElement = new RootRadElement(this);
        }

        public RootRadElement RootElement { get; private set; }

        public string ThemeName { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace Telerik.WinControls.Themes
{
    public class TelerikMetroTheme : Component
    {
    }

    public class TelerikMetroBlueTheme : Component
    {
    }
}
