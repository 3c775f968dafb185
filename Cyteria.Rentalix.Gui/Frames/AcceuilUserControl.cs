/*
 * The home screen: it shows the playlist as a stack of track panels in ContentPanel, eleven jingle
 * cart buttons and a phone control. The constructor subscribes to PlayListManager events, and the
 * handlers for those events create, remove or highlight TrackDetailsPanelUserControl entries. Each
 * panel sends select, play and delete requests back here, and they are forwarded to
 * PlayListManager. Files dropped on the control or picked in the open dialog only go to
 * PlayListManager.LoadFile; panels are created only in the AudioFileAdded handler. Jingle buttons
 * 1 to 11 map to JinglList slots 0 to 10, and jingleTimer counts down the one that is playing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Cyteria.Rentalix.ApplicationEngine;
using Cyteria.Rentalix.ApplicationEngine.Data;
using Cyteria.Rentalix.Gui.Controls;
using Cyteria.Rentalix.Gui.Controls.Phone;

namespace Cyteria.Rentalix.Gui.Frames
{
	public partial class AcceuilUserControl : UserControl
	{
		private RentalixApplication     application;
		/// <summary>
		/// The 1-based number of the button whose jingle is playing, or 0 when none is playing.
		/// StopJingle sets it back to 0, and PlayJingle compares it with the pressed button to
		/// toggle.
		/// </summary>
		private int                      currentJingleIndex;
		private AudioFileInfo            slectedTrackInfo;
		/// <summary>
		/// The panel last clicked. The move and minus handlers act on it, and AudioFileRemoved
		/// clears it when its file goes away.
		/// </summary>
		private TrackDetailsPanelUserControl selectedTrackPanel;
		/// <summary>
		/// The panel shown in play state. It is kept so that the next output change can put it back
		/// to normal.
		/// </summary>
		private TrackDetailsPanelUserControl playingTrackPanel;
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager( typeof( AcceuilUserControl ) );

		public AcceuilUserControl( RentalixApplication application )
		{
			// InitializeComponent runs first, because phoneUserControl1 must exist before its
			// Manager is assigned below.
			this.InitializeComponent();
			this.application = application;
			this.AllowDrop = true;

			this.application.PlayListManager.AudioFileAdded   += new EventHandler<TrackEventArgs>( this.PlayListManager_AudioFileAdded );
			this.application.PlayListManager.AudioFileRemoved += new EventHandler<TrackEventArgs>( this.PlayListManager_AudioFileRemoved );
			this.application.PlayListManager.OutputChanged    += new EventHandler<TrackEventArgs>( this.PlayListManager_OutputChanged );

			this.phoneUserControl1.Manager = this.application.Phone;

			// The null test comes first, so IsEnaled is never read on a missing configuration. In
			// either case the phone control stays visible but disabled.
			if (this.application.Phone.Configuration == null || this.application.Phone.Configuration.IsEnaled == false)
			{
				this.phoneUserControl1.Enabled = false;
			}
		}

		/// <summary>
		/// This constructor takes no application, so it subscribes to no playlist or phone events
		/// and application stays null.
		/// </summary>
		private AcceuilUserControl()
		{
			this.InitializeComponent();

			this.AllowDrop = true;
			this.DragEnter += new DragEventHandler(this.AcceuilUserControl_DragEnter);
			this.DragDrop += new DragEventHandler(this.AcceuilUserControl_DragDrop);
		}

		/// <summary>
		/// Replacing the application here does not move the PlayListManager subscriptions made in
		/// the public constructor.
		/// </summary>
		public RentalixApplication VestaApplication
		{
			get
			{
				return this.application;
			}
			set
			{
				this.application = value;
			}
		}

		protected override void OnLoad( EventArgs e )
		{
			base.OnLoad( e );

			// Labels cart buttons 1 to 11 from slots 0 to 10 of JinglList. A slot with no name gets
			// the placeholder caption.
			for (int i = 0; i < 11; ++i)
			{
				if (!string.IsNullOrEmpty( this.application.JingleManager.JinglList[i].Name ))
				{
					this.SetJingleMessage( i + 1, this.application.JingleManager.JinglList[i].Name );
				}
				else
				{
					this.SetJingleMessage( i + 1, "CARTOUCHER" );
				}
			}
		}

		#region Track events

		/// <summary>
		/// Resets the old playing panel, then marks the first panel whose FilePath equals the new
		/// output's path. If no panel matches, playingTrackPanel stays null.
		/// </summary>
		private void PlayListManager_OutputChanged( object sender, TrackEventArgs e )
		{
			if (this.playingTrackPanel != null)
			{
				this.playingTrackPanel.SetNormalState();
				this.playingTrackPanel = null;
			}

			foreach (Control control in this.ContentPanel.Controls)
			{
				if ((control is TrackDetailsPanelUserControl) && ((TrackDetailsPanelUserControl)control).AudioFileInfo.FilePath == e.FileInfo.FilePath)
				{
					this.playingTrackPanel = (TrackDetailsPanelUserControl)control;
					break;
				}
			}

			if (this.playingTrackPanel != null)
			{
				this.playingTrackPanel.SetPlayState();
			}
		}

		/// <summary>
		/// Drops and disposes the panel of a removed file. A selection that pointed at it is cleared
		/// first, so the move and minus buttons cannot act on a detached panel.
		/// </summary>
		private void PlayListManager_AudioFileRemoved( object sender, TrackEventArgs e )
		{
			Control panel = null;

			// Panels are matched by file path, as in OutputChanged, so the first panel in Controls
			// order with that path is the one removed.
			foreach (Control control in this.ContentPanel.Controls)
			{
				if ((control is TrackDetailsPanelUserControl) && ((TrackDetailsPanelUserControl)control).AudioFileInfo.FilePath == e.FileInfo.FilePath)
				{
					panel = control;
					break;
				}
			}

			if (panel != null)
			{
				if (this.selectedTrackPanel == panel)
				{
					this.selectedTrackPanel = null;
				}

				this.ContentPanel.Controls.Remove( panel );
				panel.Dispose();
			}
		}

		private void PlayListManager_AudioFileAdded( object sender, TrackEventArgs e )
		{
			// Each panel gets the shared AudioFiles collection as well as its own file, and its
			// three request events are handled below.
			TrackDetailsPanelUserControl trackDetail = new TrackDetailsPanelUserControl( this.application.PlayListManager.AudioFiles, e.FileInfo );

			trackDetail.TrackDeleteRequest += new EventHandler<TrackEventArgs>( this.trackDetail_trackDeleteRequest );
			trackDetail.TrackPlayRequest   += new EventHandler<TrackEventArgs>( this.trackDetail_trackPlayRequest );
			trackDetail.TrackSelected      += new EventHandler<TrackEventArgs>( this.trackDetail_trackSelected );

			trackDetail.Dock = System.Windows.Forms.DockStyle.Top;

			this.ContentPanel.Controls.Add( trackDetail );
			// Top-docked controls are laid out from the highest child index down, so index 0 is
			// placed last, under the others. Adding A, B, then C gives Controls [C, B, A] and
			// shows A at the top and C at the bottom, which is the order they were added.
			this.ContentPanel.Controls.SetChildIndex( trackDetail, 0 );
			trackDetail.Show();

			trackDetail.UpdateData( e.FileInfo );
		}

		/// <summary>
		/// The previous selection returns to play state if it is the playing panel, and to normal
		/// state otherwise. The sender cast holds because only track panels subscribe to this
		/// handler.
		/// </summary>
		private void trackDetail_trackSelected( object sender, TrackEventArgs e )
		{
			if (this.selectedTrackPanel != null)
			{
				if (this.selectedTrackPanel != this.playingTrackPanel)
				{
					this.selectedTrackPanel.SetNormalState();
				}
				else
				{
					this.selectedTrackPanel.SetPlayState();
				}
			}

			this.selectedTrackPanel = (TrackDetailsPanelUserControl)sender;
			this.slectedTrackInfo   = e.FileInfo;
			this.selectedTrackPanel.SetSelectedState();
		}

		private void trackDetail_trackPlayRequest( object sender, TrackEventArgs e )
		{
			// Only the request is forwarded here; the play highlight changes in
			// PlayListManager_OutputChanged.
			this.application.PlayListManager.PlayTrack( e.FileInfo );
		}

		private void trackDetail_trackDeleteRequest( object sender, TrackEventArgs e )
		{
			// The manager is told first, and then the sender panel is taken out of ContentPanel
			// here.
			this.application.PlayListManager.RemoveTrack( e.FileInfo );
			this.ContentPanel.Controls.Remove( (TrackDetailsPanelUserControl)sender );
			this.ContentPanel.Refresh();
		}

		#endregion

		private void Init()
		{
		}

		private void radButton2_Click( object sender, EventArgs e )
		{
		}

		private void SetVolumes()
		{

		}

		private void button2_Click( object sender, EventArgs e )
		{
			Workbench.Instance.NavigateToConfigureConnexion();
		}

		private void DiffusionVolumeTrackBar_ValueChanged( object sender, EventArgs e )
		{

		}

		/// <summary>
		/// Toggles diffusion: if it is running it stops. If it is stopped it starts only when the
		/// server has been initialised; otherwise a message asks the user to configure it.
		/// </summary>
		private void DiffusionButton_Click( object sender, EventArgs e )
		{
			if (this.VestaApplication.ServerDiffusionManager.Running)
			{
				this.VestaApplication.StopServerDiffusion();
			}
			else
			{
				if (this.VestaApplication.ServerDiffusionManager.Initialised)
				{
					this.VestaApplication.StartServerDiffusion();
				}
				else
				{
					MessageBox.Show( "Le serveur de diffusion n'est pas intialisé, Veuillez le configurer." );
				}
			}
		}


		private void haut_Click( object sender, EventArgs e )
		{
			if (this.selectedTrackPanel != null)
			{
				int index = this.ContentPanel.Controls.IndexOf( this.selectedTrackPanel );

				int count = this.application.PlayListManager.AudioFiles.Count;

				if (index < this.ContentPanel.Controls.Count)
				{
					// A higher child index shows the panel higher up. With Controls [C, B, A],
					// moving B from index 1 to 2 gives [C, A, B], so B is now shown on top, and
					// AudioFiles.Up makes the same move in the list.
					this.ContentPanel.Controls.SetChildIndex( this.selectedTrackPanel, index + 1 );
					this.ContentPanel.Refresh();
					this.application.PlayListManager.AudioFiles.Up( this.selectedTrackPanel.AudioFileInfo );
				}
			}
		}

		private void bas_Click( object sender, EventArgs e )
		{
			if (this.selectedTrackPanel != null)
			{
				int index = this.ContentPanel.Controls.IndexOf( this.selectedTrackPanel );

				int count = this.application.PlayListManager.AudioFiles.Count;

				// Index 0 is the bottom panel, so it cannot move down. Otherwise it swaps with the
				// panel shown below it, and AudioFiles.Down follows.
				if (index > 0)
				{
					this.ContentPanel.Controls.SetChildIndex( this.selectedTrackPanel, index - 1 );
					this.ContentPanel.Refresh();
					this.application.PlayListManager.AudioFiles.Down( this.selectedTrackPanel.AudioFileInfo );
				}
			}
		}

		/// <summary>
		/// Wired to radLabel1's Click. Each chosen file is wrapped and loaded one by one;
		/// cancelling the dialog loads nothing.
		/// </summary>
		private void plus_Click( object sender, EventArgs e )
		{
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.Multiselect = true;

			if (dlg.ShowDialog() == DialogResult.OK)
			{
				foreach (string file in dlg.FileNames)
				{
					AudioFileInfo fileInfo = new AudioFileInfo( file );
					application.PlayListManager.LoadFile( fileInfo );
				}
			}
		}

		private void minus_Click( object sender, EventArgs e )
		{
			if (this.selectedTrackPanel != null)
			{
				// Only the manager is called; the panel is removed and disposed by
				// PlayListManager_AudioFileRemoved, which also clears the selection.
				this.application.PlayListManager.RemoveTrack( this.selectedTrackPanel.AudioFileInfo );
			}
		}


		/// <summary>
		/// Each jingle button's Config and Main handlers pass that button's 1-based number to
		/// ConfigJingle or PlayJingle.
		/// </summary>
		private void jingleButton1_ConfigClick( object sender, EventArgs e )
		{
			this.ConfigJingle( 1 );
		}

		private void jingleButton1_MainClick( object sender, EventArgs e )
		{
			this.PlayJingle( 1 );
		}

		private void jingleButton2_ConfigClick( object sender, EventArgs e )
		{
			this.ConfigJingle( 2 );
		}

		private void jingleButton2_MainClick( object sender, EventArgs e )
		{
			this.PlayJingle( 2 );
		}

		private void jingleButton4_ConfigClick( object sender, EventArgs e )
		{
			this.ConfigJingle( 4 );
		}

		private void jingleButton4_MainClick( object sender, EventArgs e )
		{
			this.PlayJingle( 4 );
		}

		private void jingleButton3_ConfigClick( object sender, EventArgs e )
		{
			this.ConfigJingle( 3 );
		}

		private void jingleButton3_MainClick( object sender, EventArgs e )
		{
			this.PlayJingle( 3 );
		}

		private void jingleButton5_ConfigClick( object sender, EventArgs e )
		{
			this.ConfigJingle( 5 );
		}

		private void jingleButton5_MainClick( object sender, EventArgs e )
		{
			this.PlayJingle( 5 );
		}

		private void jingleButton6_ConfigClick( object sender, EventArgs e )
		{
			this.ConfigJingle( 6 );
		}

		private void jingleButton6_MainClick( object sender, EventArgs e )
		{
			this.PlayJingle( 6 );
		}

		private void jingleButton7_ConfigClick( object sender, EventArgs e )
		{
			this.ConfigJingle( 7 );
		}

		private void jingleButton7_MainClick( object sender, EventArgs e )
		{
			this.PlayJingle( 7 );
		}

		private void jingleButton8_ConfigClick( object sender, EventArgs e )
		{
			this.ConfigJingle( 8 );
		}

		private void jingleButton8_MainClick( object sender, EventArgs e )
		{
			this.PlayJingle( 8 );
		}

		private void jingleButton9_ConfigClick( object sender, EventArgs e )
		{
			this.ConfigJingle( 9 );
		}

		private void jingleButton9_MainClick( object sender, EventArgs e )
		{
			this.PlayJingle( 9 );
		}

		private void jingleButton10_ConfigClick( object sender, EventArgs e )
		{
			this.ConfigJingle( 10 );
		}

		private void jingleButton10_MainClick( object sender, EventArgs e )
		{
			this.PlayJingle( 10 );
		}

		private void jingleButton11_ConfigClick( object sender, EventArgs e )
		{
			this.ConfigJingle( 11 );
		}

		private void jingleButton11_MainClick( object sender, EventArgs e )
		{
			this.PlayJingle( 11 );
		}


		#region Jingle

		/// <summary>
		/// index is the 1-based button number, and JinglList is read at index - 1. A slot that is
		/// null or whose file does not exist opens its configuration instead of playing.
		/// </summary>
		private void PlayJingle( int index )
		{
			if (this.application.JingleManager.JinglList[index - 1] == null || !System.IO.File.Exists( this.application.JingleManager.JinglList[index - 1].Path ))
			{
				this.ConfigJingle( index );
				return;
			}

			// Pressing the button that is already playing stops it instead of restarting it.
			if (this.currentJingleIndex == index)
			{
				StopJingle( currentJingleIndex );
				return;
			}

			// Any other jingle in the range 1 to 11 is stopped first, so at most one cart button
			// is active at a time.
			if (this.currentJingleIndex > 0 && this.currentJingleIndex < 12)
			{
				this.StopJingle( this.currentJingleIndex );
			}

			this.currentJingleIndex = index;

			this.application.PlayListManager.PlayJingle( this.application.JingleManager.JinglList[index - 1].Path );

			this.ActivateJingleButton( index );
			// From here on, each timer tick refreshes this button's countdown until the jingle
			// runs out.
			this.jingleTimer.Start();
		}

		private void ConfigJingle( int index )
		{
			// Changes index to 0-based for JinglList. The caption calls below add 1 again to
			// address the button.
			index--;

			if (this.application.JingleManager.JinglList[index] == null)
			{
				// An empty slot gets a blank JingleInfo, so the dialog always has an object to
				// edit.
				this.application.JingleManager.JinglList[index] = new JingleInfo( "", "" );
			}

			JingleConfigurator dlg = new JingleConfigurator( this.application.JingleManager.JinglList[index] );
			dlg.ShowDialog();

			// dlg.Info is stored whatever the dialog's result, because that result is never
			// checked.
			this.application.JingleManager.JinglList[index] = dlg.Info;

			if (!string.IsNullOrEmpty( dlg.Info.Name ))
			{
				this.SetJingleMessage( index + 1, dlg.Info.Name );
			}
			else
			{
				this.SetJingleMessage( index + 1, "Cartoucher" );
			}

			dlg.Dispose();
		}

		/// <summary>
		/// Restores the button's idle look and caption, clears currentJingleIndex, stops playback
		/// and stops the timer. The caption falls back to the placeholder when the slot has no
		/// name.
		/// </summary>
		private void StopJingle( int index )
		{
			this.DeactivateJingleButton( index );
			this.currentJingleIndex = 0;

			if (!string.IsNullOrEmpty( this.application.JingleManager.JinglList[index - 1].Name ))
			{
				this.SetJingleMessage( index, this.application.JingleManager.JinglList[index - 1].Name );
			}
			else
			{
				this.SetJingleMessage( index, "Cartoucher" );
			}

			this.application.PlayListManager.StopJingle();
			this.jingleTimer.Stop();
		}

		private void jingleTimer_Tick( object sender, EventArgs e )
		{
			// Time left is the maximum position minus the current one. For example, 95.5 − 35.5 =
			// 60 seconds shows as "Name\n00:01:00".
			double elapsedTime = this.application.PlayListManager.GetJingleMaxPosition() - this.application.PlayListManager.GetJinglePosition();

			string message = string.Format( "{0}\n{1}", this.application.JingleManager.JinglList[currentJingleIndex - 1].Name, System.TimeSpan.FromSeconds( elapsedTime ).ToString( @"hh\:mm\:ss" ) );

			this.SetJingleMessage( this.currentJingleIndex, message );

			// When the position reaches the end, the jingle stops and the caption goes back to the
			// name alone.
			if (elapsedTime <= 0)
			{
				this.StopJingle( this.currentJingleIndex );
			}
		}

		private void SetJingleMessage( int index, string message )
		{
			JingleButton jingleButton = null;

			// The index must be 1 to 11. Any other value leaves jingleButton null and SetMessage
			// below throws. ActivateJingleButton and DeactivateJingleButton use the same mapping.
			switch (index)
			{
				case 1:  jingleButton = this.jingleButton1; break;
				case 2:  jingleButton = this.jingleButton2; break;
				case 3:  jingleButton = this.jingleButton3; break;
				case 4:  jingleButton = this.jingleButton4; break;
				case 5:  jingleButton = this.jingleButton5; break;
				case 6:  jingleButton = this.jingleButton6; break;
				case 7:  jingleButton = this.jingleButton7; break;
				case 8:  jingleButton = this.jingleButton8; break;
				case 9:  jingleButton = this.jingleButton9; break;
				case 10: jingleButton = this.jingleButton10; break;
				case 11: jingleButton = this.jingleButton11; break;
			}

			jingleButton.SetMessage( message );
		}

		private void ActivateJingleButton( int index )
		{
			JingleButton jingleButton = null;

			switch (index)
			{
				case 1:  jingleButton = this.jingleButton1; break;
				case 2:  jingleButton = this.jingleButton2; break;
				case 3:  jingleButton = this.jingleButton3; break;
				case 4:  jingleButton = this.jingleButton4; break;
				case 5:  jingleButton = this.jingleButton5; break;
				case 6:  jingleButton = this.jingleButton6; break;
				case 7:  jingleButton = this.jingleButton7; break;
				case 8:  jingleButton = this.jingleButton8; break;
				case 9:  jingleButton = this.jingleButton9; break;
				case 10: jingleButton = this.jingleButton10; break;
				case 11: jingleButton = this.jingleButton11; break;
			}

			jingleButton.Activate();
		}

		private void DeactivateJingleButton( int index )
		{
			JingleButton jingleButton = null;

			switch (index)
			{
				case 1:  jingleButton = this.jingleButton1; break;
				case 2:  jingleButton = this.jingleButton2; break;
				case 3:  jingleButton = this.jingleButton3; break;
				case 4:  jingleButton = this.jingleButton4; break;
				case 5:  jingleButton = this.jingleButton5; break;
				case 6:  jingleButton = this.jingleButton6; break;
				case 7:  jingleButton = this.jingleButton7; break;
				case 8:  jingleButton = this.jingleButton8; break;
				case 9:  jingleButton = this.jingleButton9; break;
				case 10: jingleButton = this.jingleButton10; break;
				case 11: jingleButton = this.jingleButton11; break;
			}

			jingleButton.Deactivate();
		}
		#endregion

		private void AcceuilUserControl_DragEnter( object sender, DragEventArgs e )
		{
			// Only file-drop data is accepted, and it is accepted as a copy. The designer attaches
			// this handler to both the control and ContentPanel.
			if (e.Data.GetDataPresent( DataFormats.FileDrop ))
				e.Effect = DragDropEffects.Copy;
			else
				e.Effect = DragDropEffects.None;
		}

		private void AcceuilUserControl_DragDrop( object sender, DragEventArgs e )
		{
			// Every dropped path is loaded as an audio file; no filter by extension is applied
			// here.
			string[] FilesList = (string[])e.Data.GetData( DataFormats.FileDrop, false );

			foreach (string file in FilesList)
			{
				AudioFileInfo fileInfo = new AudioFileInfo( file );
				application.PlayListManager.LoadFile( fileInfo );
			}
		}

		private void DiffusionVolumeTrackBar_Scroll( object sender, EventArgs e )
		{

		}

		private void phoneUserControl1_Load( object sender, EventArgs e )
		{

		}

		private void jingleButton9_Load( object sender, EventArgs e )
		{
		}

		private void PlayListRadLabel_Click( object sender, EventArgs e )
		{
			// Wired to PlayListRadLabel's Click, and opens the playlist management screen.
			Workbench.Instance.NavigateToManageListPlayList();
		}
	}
}
