namespace Cyteria.Rentalix.Gui.Frames
{
	partial class AcceuilUserControl
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( AcceuilUserControl ) );
			this.ContentPanel = new System.Windows.Forms.Panel();
			this.jingleTimer = new System.Windows.Forms.Timer( this.components );
			this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
			this.PlayListRadLabel = new Telerik.WinControls.UI.RadLabel();
			this.jingleButton11 = new Cyteria.Rentalix.Gui.Controls.JingleButton();
			this.jingleButton10 = new Cyteria.Rentalix.Gui.Controls.JingleButton();
			this.jingleButton6 = new Cyteria.Rentalix.Gui.Controls.JingleButton();
			this.jingleButton8 = new Cyteria.Rentalix.Gui.Controls.JingleButton();
			this.jingleButton7 = new Cyteria.Rentalix.Gui.Controls.JingleButton();
			this.jingleButton5 = new Cyteria.Rentalix.Gui.Controls.JingleButton();
			this.jingleButton3 = new Cyteria.Rentalix.Gui.Controls.JingleButton();
			this.jingleButton4 = new Cyteria.Rentalix.Gui.Controls.JingleButton();
			this.jingleButton2 = new Cyteria.Rentalix.Gui.Controls.JingleButton();
			this.jingleButton1 = new Cyteria.Rentalix.Gui.Controls.JingleButton();
			this.phoneUserControl1 = new Cyteria.Rentalix.Gui.Controls.Phone.PhoneUserControl();
			this.jingleButton9 = new Cyteria.Rentalix.Gui.Controls.JingleButton();
			((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PlayListRadLabel)).BeginInit();
			this.SuspendLayout();
			// 
			// ContentPanel
			// 
			resources.ApplyResources( this.ContentPanel, "ContentPanel" );
			this.ContentPanel.AllowDrop = true;
			this.ContentPanel.BackColor = System.Drawing.Color.White;
			this.ContentPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ContentPanel.Name = "ContentPanel";
			this.ContentPanel.DragDrop += new System.Windows.Forms.DragEventHandler( this.AcceuilUserControl_DragDrop );
			this.ContentPanel.DragEnter += new System.Windows.Forms.DragEventHandler( this.AcceuilUserControl_DragEnter );
			// 
			// jingleTimer
			// 
			this.jingleTimer.Tick += new System.EventHandler( this.jingleTimer_Tick );
			// 
			// radLabel1
			// 
			resources.ApplyResources( this.radLabel1, "radLabel1" );
			this.radLabel1.ForeColor = System.Drawing.Color.FromArgb( 241, 73, 109 );
			this.radLabel1.Name = "radLabel1";
			this.radLabel1.RootElement.AccessibleDescription = resources.GetString( "radLabel1.RootElement.AccessibleDescription" );
			this.radLabel1.RootElement.AccessibleName = resources.GetString( "radLabel1.RootElement.AccessibleName" );
			this.radLabel1.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject( "radLabel1.RootElement.Alignment" )));
			this.radLabel1.RootElement.AngleTransform = ((float)(resources.GetObject( "radLabel1.RootElement.AngleTransform" )));
			this.radLabel1.RootElement.FlipText = ((bool)(resources.GetObject( "radLabel1.RootElement.FlipText" )));
			this.radLabel1.RootElement.KeyTip = resources.GetString( "radLabel1.RootElement.KeyTip" );
			this.radLabel1.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject( "radLabel1.RootElement.Margin" )));
			this.radLabel1.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject( "radLabel1.RootElement.Padding" )));
			this.radLabel1.RootElement.Text = resources.GetString( "radLabel1.RootElement.Text" );
			this.radLabel1.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject( "radLabel1.RootElement.TextOrientation" )));
			this.radLabel1.RootElement.ToolTipText = resources.GetString( "radLabel1.RootElement.ToolTipText" );
			this.radLabel1.Click += new System.EventHandler( this.plus_Click );
			// 
			// PlayListRadLabel
			// 
			resources.ApplyResources( this.PlayListRadLabel, "PlayListRadLabel" );
			this.PlayListRadLabel.ForeColor = System.Drawing.Color.DeepSkyBlue;
			this.PlayListRadLabel.Name = "PlayListRadLabel";
			this.PlayListRadLabel.RootElement.AccessibleDescription = resources.GetString( "PlayListRadLabel.RootElement.AccessibleDescription" );
			this.PlayListRadLabel.RootElement.AccessibleName = resources.GetString( "PlayListRadLabel.RootElement.AccessibleName" );
			this.PlayListRadLabel.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject( "PlayListRadLabel.RootElement.Alignment" )));
			this.PlayListRadLabel.RootElement.AngleTransform = ((float)(resources.GetObject( "PlayListRadLabel.RootElement.AngleTransform" )));
			this.PlayListRadLabel.RootElement.FlipText = ((bool)(resources.GetObject( "PlayListRadLabel.RootElement.FlipText" )));
			this.PlayListRadLabel.RootElement.KeyTip = resources.GetString( "PlayListRadLabel.RootElement.KeyTip" );
			this.PlayListRadLabel.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject( "PlayListRadLabel.RootElement.Margin" )));
			this.PlayListRadLabel.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject( "PlayListRadLabel.RootElement.Padding" )));
			this.PlayListRadLabel.RootElement.Text = resources.GetString( "PlayListRadLabel.RootElement.Text" );
			this.PlayListRadLabel.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject( "PlayListRadLabel.RootElement.TextOrientation" )));
			this.PlayListRadLabel.RootElement.ToolTipText = resources.GetString( "PlayListRadLabel.RootElement.ToolTipText" );
			this.PlayListRadLabel.Click += new System.EventHandler( this.PlayListRadLabel_Click );
			// 
			// jingleButton11
			// 
			resources.ApplyResources( this.jingleButton11, "jingleButton11" );
			this.jingleButton11.BackColor = System.Drawing.Color.Silver;
			this.jingleButton11.Name = "jingleButton11";
			this.jingleButton11.MainClick += new System.EventHandler( this.jingleButton11_MainClick );
			this.jingleButton11.ConfigClick += new System.EventHandler( this.jingleButton11_ConfigClick );
			// 
			// jingleButton10
			// 
			resources.ApplyResources( this.jingleButton10, "jingleButton10" );
			this.jingleButton10.BackColor = System.Drawing.Color.Silver;
			this.jingleButton10.Name = "jingleButton10";
			this.jingleButton10.MainClick += new System.EventHandler( this.jingleButton10_MainClick );
			this.jingleButton10.ConfigClick += new System.EventHandler( this.jingleButton10_ConfigClick );
			this.jingleButton10.Click += new System.EventHandler( this.jingleButton10_MainClick );
			// 
			// jingleButton6
			// 
			resources.ApplyResources( this.jingleButton6, "jingleButton6" );
			this.jingleButton6.BackColor = System.Drawing.Color.Silver;
			this.jingleButton6.Name = "jingleButton6";
			this.jingleButton6.MainClick += new System.EventHandler( this.jingleButton6_MainClick );
			this.jingleButton6.ConfigClick += new System.EventHandler( this.jingleButton6_ConfigClick );
			// 
			// jingleButton8
			// 
			resources.ApplyResources( this.jingleButton8, "jingleButton8" );
			this.jingleButton8.BackColor = System.Drawing.Color.Silver;
			this.jingleButton8.Name = "jingleButton8";
			this.jingleButton8.MainClick += new System.EventHandler( this.jingleButton8_MainClick );
			this.jingleButton8.ConfigClick += new System.EventHandler( this.jingleButton8_ConfigClick );
			// 
			// jingleButton7
			// 
			resources.ApplyResources( this.jingleButton7, "jingleButton7" );
			this.jingleButton7.BackColor = System.Drawing.Color.Silver;
			this.jingleButton7.Name = "jingleButton7";
			this.jingleButton7.MainClick += new System.EventHandler( this.jingleButton7_MainClick );
			this.jingleButton7.ConfigClick += new System.EventHandler( this.jingleButton7_ConfigClick );
			// 
			// jingleButton5
			// 
			resources.ApplyResources( this.jingleButton5, "jingleButton5" );
			this.jingleButton5.BackColor = System.Drawing.Color.Silver;
			this.jingleButton5.Name = "jingleButton5";
			this.jingleButton5.MainClick += new System.EventHandler( this.jingleButton5_MainClick );
			this.jingleButton5.ConfigClick += new System.EventHandler( this.jingleButton5_ConfigClick );
			// 
			// jingleButton3
			// 
			resources.ApplyResources( this.jingleButton3, "jingleButton3" );
			this.jingleButton3.BackColor = System.Drawing.Color.Silver;
			this.jingleButton3.Name = "jingleButton3";
			this.jingleButton3.MainClick += new System.EventHandler( this.jingleButton3_MainClick );
			this.jingleButton3.ConfigClick += new System.EventHandler( this.jingleButton3_ConfigClick );
			// 
			// jingleButton4
			// 
			resources.ApplyResources( this.jingleButton4, "jingleButton4" );
			this.jingleButton4.BackColor = System.Drawing.Color.Silver;
			this.jingleButton4.Name = "jingleButton4";
			this.jingleButton4.MainClick += new System.EventHandler( this.jingleButton4_MainClick );
			this.jingleButton4.ConfigClick += new System.EventHandler( this.jingleButton4_ConfigClick );
			// 
			// jingleButton2
			// 
			resources.ApplyResources( this.jingleButton2, "jingleButton2" );
			this.jingleButton2.BackColor = System.Drawing.Color.Silver;
			this.jingleButton2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.jingleButton2.Name = "jingleButton2";
			this.jingleButton2.MainClick += new System.EventHandler( this.jingleButton2_MainClick );
			this.jingleButton2.ConfigClick += new System.EventHandler( this.jingleButton2_ConfigClick );
			// 
			// jingleButton1
			// 
			resources.ApplyResources( this.jingleButton1, "jingleButton1" );
			this.jingleButton1.BackColor = System.Drawing.Color.Silver;
			this.jingleButton1.Name = "jingleButton1";
			this.jingleButton1.MainClick += new System.EventHandler( this.jingleButton1_MainClick );
			this.jingleButton1.ConfigClick += new System.EventHandler( this.jingleButton1_ConfigClick );
			// 
			// phoneUserControl1
			// 
			resources.ApplyResources( this.phoneUserControl1, "phoneUserControl1" );
			this.phoneUserControl1.BackColor = System.Drawing.Color.White;
			this.phoneUserControl1.Manager = null;
			this.phoneUserControl1.Name = "phoneUserControl1";
			// 
			// jingleButton9
			// 
			resources.ApplyResources( this.jingleButton9, "jingleButton9" );
			this.jingleButton9.BackColor = System.Drawing.Color.Silver;
			this.jingleButton9.Name = "jingleButton9";
			this.jingleButton9.MainClick += new System.EventHandler( this.jingleButton9_MainClick );
			this.jingleButton9.ConfigClick += new System.EventHandler( this.jingleButton9_ConfigClick );
			// 
			// AcceuilUserControl
			// 
			resources.ApplyResources( this, "$this" );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add( this.PlayListRadLabel );
			this.Controls.Add( this.jingleButton11 );
			this.Controls.Add( this.jingleButton10 );
			this.Controls.Add( this.radLabel1 );
			this.Controls.Add( this.jingleButton6 );
			this.Controls.Add( this.jingleButton9 );
			this.Controls.Add( this.jingleButton8 );
			this.Controls.Add( this.jingleButton7 );
			this.Controls.Add( this.ContentPanel );
			this.Controls.Add( this.jingleButton5 );
			this.Controls.Add( this.jingleButton3 );
			this.Controls.Add( this.jingleButton4 );
			this.Controls.Add( this.jingleButton2 );
			this.Controls.Add( this.jingleButton1 );
			this.Controls.Add( this.phoneUserControl1 );
			this.Cursor = System.Windows.Forms.Cursors.Hand;
			this.MinimumSize = new System.Drawing.Size( 1007, 360 );
			this.Name = "AcceuilUserControl";
			this.DragDrop += new System.Windows.Forms.DragEventHandler( this.AcceuilUserControl_DragDrop );
			this.DragEnter += new System.Windows.Forms.DragEventHandler( this.AcceuilUserControl_DragEnter );
			((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PlayListRadLabel)).EndInit();
			this.ResumeLayout( false );
			this.PerformLayout();
		}

		#endregion

		private Cyteria.Rentalix.Gui.Controls.Phone.PhoneUserControl phoneUserControl1;
		private System.Windows.Forms.Panel ContentPanel;
		private Cyteria.Rentalix.Gui.Controls.JingleButton jingleButton1;
		private Cyteria.Rentalix.Gui.Controls.JingleButton jingleButton2;
		private Cyteria.Rentalix.Gui.Controls.JingleButton jingleButton3;
		private Cyteria.Rentalix.Gui.Controls.JingleButton jingleButton4;
		private Cyteria.Rentalix.Gui.Controls.JingleButton jingleButton5;
		private System.Windows.Forms.Timer jingleTimer;
		private Cyteria.Rentalix.Gui.Controls.JingleButton jingleButton7;
		private Cyteria.Rentalix.Gui.Controls.JingleButton jingleButton8;
		private Cyteria.Rentalix.Gui.Controls.JingleButton jingleButton9;
		private Cyteria.Rentalix.Gui.Controls.JingleButton jingleButton6;
		private Telerik.WinControls.UI.RadLabel radLabel1;
		private Cyteria.Rentalix.Gui.Controls.JingleButton jingleButton10;
		private Cyteria.Rentalix.Gui.Controls.JingleButton jingleButton11;
		private Telerik.WinControls.UI.RadLabel PlayListRadLabel;
	}
}
