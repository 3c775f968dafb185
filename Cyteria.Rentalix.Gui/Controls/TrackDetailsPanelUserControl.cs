/*
 * Shows one track as a row inside a parent panel and ties the row's child index to the track's
 * place in a shared SynchronisedList. A click on the row or its labels raises TrackSelected, and a
 * double-click raises TrackPlayRequest. The minus button raises TrackDeleteRequest, then removes
 * and disposes the row. The back and advance buttons move the row one child index and call Down or
 * Up on the list, and each paint deactivates whichever of them has no neighbour. UpdateData lets
 * other threads replace the shown track through Control.Invoke.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Cyteria.Rentalix.ApplicationEngine;

namespace Cyteria.Rentalix.Gui.Controls
{
    /// <summary>
    /// Matches UpdatePanel's signature, so that method can be passed to Control.Invoke.
    /// </summary>
    public delegate void UpdatePanelCallback(AudioFileInfo info);

    public partial class TrackDetailsPanelUserControl : UserControl
    {
        private SynchronisedList<AudioFileInfo> playList;

        /// <summary>
        /// Built once in each constructor and reused on every UpdateData call.
        /// </summary>
        private UpdatePanelCallback updatePanelMethod;

        public TrackDetailsPanelUserControl(SynchronisedList<AudioFileInfo> playList, AudioFileInfo audioFileInfo)
        {
            InitializeComponent();
            this.playList = playList;
            this.AudioFileInfo = audioFileInfo;
            this.updatePanelMethod = new UpdatePanelCallback(UpdatePanel);
        }
        
        private TrackDetailsPanelUserControl()
        {
            InitializeComponent();
            this.updatePanelMethod = new UpdatePanelCallback(UpdatePanel);
        }
        
        public event EventHandler<TrackEventArgs> TrackSelected;

        public event EventHandler<TrackEventArgs> TrackPlayRequest;

        public event EventHandler<TrackEventArgs> TrackDeleteRequest;

        /// <summary>
        /// _Offset is where the pointer was inside the row when the left button went down, and
        /// newlocation is the pending drag target. Point.Empty in either means no drag is under
        /// way.
        /// </summary>
        private Point _Offset = Point.Empty;
        private Point newlocation = Point.Empty;

        private AudioFileInfo audioFileInfo;

        public AudioFileInfo AudioFileInfo
        {
            get
            {
                return audioFileInfo;
            }
            set
            {
                // Labels change only when a different value is assigned. A null FileName leaves
                // the previous title shown, while the duration label is refreshed, e.g. 00:03:45
                // for a 3 min 45 s track.
                if (this.audioFileInfo != value)
                {
                    this.audioFileInfo = value;
                    if (this.audioFileInfo.FileName != null)
                    {
                        this.TitleLabelLabel.Text = audioFileInfo.FileName;
                    }

                    this.DurationLabel.Text = audioFileInfo.Duration.ToString(@"hh\:mm\:ss");
                }
            }
        }

        
        public void UpdateData(AudioFileInfo info)
        {
            // Control.Invoke runs UpdatePanel on the thread that owns this control's handle and
            // waits for it, so the labels are only touched from that thread.
            this.Invoke(updatePanelMethod, info);
        }

        public void SetPlayState()
        {
            this.BackColor = Color.FromArgb(139, 196, 232);
        }

        public void SetNormalState()
        {
            this.BackColor = Color.White;
        }

        public void SetSelectedState()
        {
            this.BackColor = Color.Pink;
        }

        /// <summary>
        /// Button states are recomputed on each paint from the row's index in its parent. Index 0
        /// deactivates BackButton and the last index deactivates AdvanceButton. With three rows,
        /// the middle one (index 1) keeps both active. Parent must be set, since it is read without
        /// a check.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            int i = this.Parent.Controls.IndexOf(this);

            if (i == 0)
            {
                this.BackButton.DeActivate();
            }
            else
            {
                this.BackButton.Activate();
            }

            if (i == this.Parent.Controls.Count - 1)
            {
                this.AdvanceButton.DeActivate();
            }
            else
            {
                this.AdvanceButton.Activate();
            }

            base.OnPaint(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _Offset = new Point(e.X, e.Y);
            }

            base.OnMouseDown(e);
        }

        /// <summary>
        /// The row stays put while the pointer moves, and each move recomputes the target from the
        /// current Location. A press at Y=10 with the pointer now at Y=25 gives Location.Y + 15.
        /// Only the vertical change is kept.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (_Offset != Point.Empty)
            {
                newlocation = this.Location;
                newlocation.Y += e.Y - _Offset.Y;
            }
        }

        /// <summary>
        /// The target is applied once on release, then both points reset so the next press starts a
        /// new drag.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (newlocation != Point.Empty)
            {
                this.Location = newlocation;
            }
            _Offset = Point.Empty;
            newlocation = Point.Empty;
        }

        private void TrackDetailsPanelUserControl_Click(object sender, EventArgs e)
        {
            if (TrackSelected != null)
            {
                // Each event is raised only when it has subscribers, and carries the current
                // track.
                TrackSelected(this, new TrackEventArgs(this.audioFileInfo, 0));
            }
        }

        private void TrackDetailsPanelUserControl_DoubleClick(object sender, EventArgs e)
        {
            if (TrackPlayRequest != null)
            {
                TrackPlayRequest(this, new TrackEventArgs(this.audioFileInfo, 0));
            }
        }

        private void ToLastButton_Click(object sender, EventArgs e)
        {
            int index = this.Parent.Controls.IndexOf(this);
            if (index > 0)
            {
                this.Parent.Controls.SetChildIndex(this, 0);
                this.Parent.Refresh();
            }
        }

        /// <summary>
        /// Moves the row to child index i - 1 and then reorders the same track in the shared list
        /// with Down, so both orders change on one click. At index 0 nothing happens.
        /// </summary>
        private void BackButton_Click(object sender, EventArgs e)
        {
            int i = this.Parent.Controls.IndexOf(this);
            int count = playList.Count;
            if (i > 0)
            {
                this.Parent.Controls.SetChildIndex(this, i - 1);
                this.Parent.Refresh();
                this.playList.Down(this.AudioFileInfo);
            }
        }

        /// <summary>
        /// Moves the row to child index i + 1 and updates the shared list with Up.
        /// </summary>
        private void AdvanceButton_Click(object sender, EventArgs e)
        {
            int i = this.Parent.Controls.IndexOf(this);
            int count = playList.Count;
            if (i < this.Parent.Controls.Count)
            {
                this.Parent.Controls.SetChildIndex(this, i + 1);
                this.Parent.Refresh();
                this.playList.Up(this.AudioFileInfo);
            }
        }

        private void ToFirstButton_Click(object sender, EventArgs e)
        {
            int index = this.Parent.Controls.IndexOf(this);
            if (index < this.Parent.Controls.Count)
            {
                this.Parent.Controls.SetChildIndex(this, this.Parent.Controls.Count);
                this.Parent.Refresh();
            }
        }

        private void ConfigButton_Click(object sender, EventArgs e)
        {
        }

        private void UpdatePanel(AudioFileInfo info)
        {
            this.AudioFileInfo = info;
        }

        /// <summary>
        /// The event is raised while the row is still in its parent. The row is then removed and
        /// disposed, so it must not be used after this handler returns.
        /// </summary>
        private void MinusButton_Click(object sender, EventArgs e)
        {
            if (TrackDeleteRequest != null)
            {
                TrackDeleteRequest(this, new TrackEventArgs(this.audioFileInfo, 0));
            }
            if (this.Parent != null)
            {
                this.Parent.Controls.Remove(this);
            }
            this.Dispose();
        }
    }
}
