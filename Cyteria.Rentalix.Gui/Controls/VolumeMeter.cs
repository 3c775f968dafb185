/*
 * Works as a horizontal volume slider: a cursor panel moves between x = 10 and x = 200, and that
 * range maps to a volume of 0 to 100. Pressing on the cursor starts a 400 ms timer, and each tick
 * moves the cursor by however far the mouse has moved sideways on screen. Releasing the button or
 * leaving the cursor stops the timer. Setting Volume raises VolumeChanging, moves the cursor, then
 * raises VolumeChanged, while dragging raises only VolumeChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cyteria.Rentalix.Gui.Controls
{
    public partial class VolumeMeter : UserControl
    {
        private const int minPosition = 10;
        private const int maxPosition = 200;
        //this is for the mouse moving on volume
        private Point mouseCursor;
        private bool isChangingCursor = false;
        private Timer mytimer;

        public event EventHandler VolumeChanged;
        public event EventHandler VolumeChanging;

        public VolumeMeter()
        {
            InitializeComponent();
            mytimer = new Timer();
            mytimer.Interval = 400;
            mytimer.Tick += new EventHandler(mytimer_Tick);
        }

        void mytimer_Tick(object sender, EventArgs e)
        {
            if (isChangingCursor)
            {
                // The step is the old position minus the new one, so moving the mouse right gives
                // a negative step and the cursor moves right.
                int xStep = mouseCursor.X - Control.MousePosition.X;
                if (xStep != 0)
                {
                    mouseCursor = Control.MousePosition;
                    VolumeCursor.Location = new Point(VolumeCursor.Location.X - xStep,
                                                     VolumeCursor.Location.Y);
                    // The cursor is clamped to the slider range before the volume is derived from
                    // it.
                    if (VolumeCursor.Location.X < minPosition)
                    {
                        VolumeCursor.Location = new Point(minPosition,
                                                     VolumeCursor.Location.Y);
                    }
                    if (VolumeCursor.Location.X > maxPosition)
                    {
                        VolumeCursor.Location = new Point(maxPosition,
                                                     VolumeCursor.Location.Y);
                    }
                    //we need to calculate the volume from this
                    volume = (100 * (VolumeCursor.Location.X - minPosition) / (maxPosition - minPosition));
                    // The volume field is written directly, not through Volume, so VolumeChanging
                    // is not raised. For example, X = 105 gives 100 * 95 / 190 = 50.
                    if (VolumeChanged != null)
                    {
                        VolumeChanged(this, null);
                    }
                }
            }
        }

        private int volume;
        public int Volume
        {
            get
            {
                return volume;
            }
            set
            {
                // Setting the same value again raises no events.
                if (volume != value)
                {
                    if (VolumeChanging != null)
                    {
                        VolumeChanging(this, null);
                    }
                    volume = value;
                    DrawCursor();
                    if (VolumeChanged != null)
                    {
                        VolumeChanged(this, null);
                    }

                }
            }
        }

        private void DrawCursor()
        {
            // This is the inverse of the drag formula: a volume of 50 gives 10 + 50 * 190 / 100 =
            // 105.
            VolumeCursor.Location = new Point(minPosition + (volume * (maxPosition - minPosition)) / 100, VolumeCursor.Location.Y);
            Refresh();
        }

        private void VolumeCursor_MouseUp(object sender, MouseEventArgs e)
        {
            isChangingCursor = false;
            mytimer.Stop();
        }

        private void VolumeCursor_MouseDown(object sender, MouseEventArgs e)
        {
            // Screen coordinates are used here so the first tick has a baseline to measure the
            // step from.
            mouseCursor = Control.MousePosition;
            isChangingCursor = true;
            mytimer.Start();
        }

        private void VolumeCursor_MouseLeave(object sender, EventArgs e)
        {
            // If the mouse slips off the cursor panel, the drag ends even while the button is
            // still held.
            isChangingCursor = false;
            mytimer.Stop();
        }
    }
}
