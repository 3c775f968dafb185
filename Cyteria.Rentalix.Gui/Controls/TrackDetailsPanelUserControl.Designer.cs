namespace Cyteria.Rentalix.Gui.Controls
{
    partial class TrackDetailsPanelUserControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TitleLabelLabel = new System.Windows.Forms.Label();
            this.DurationLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.MinusButton = new System.Windows.Forms.Panel();
            this.BackButton = new Obvilia.Multimedia.UI.Button1state(this.components);
            this.AdvanceButton = new Obvilia.Multimedia.UI.Button1state(this.components);
            this.SuspendLayout();
            // 
            // TitleLabelLabel
            // 
            this.TitleLabelLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TitleLabelLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitleLabelLabel.ForeColor = System.Drawing.Color.DimGray;
            this.TitleLabelLabel.Location = new System.Drawing.Point(5, 4);
            this.TitleLabelLabel.Name = "TitleLabelLabel";
            this.TitleLabelLabel.Size = new System.Drawing.Size(358, 20);
            this.TitleLabelLabel.TabIndex = 1;
            this.TitleLabelLabel.Text = "Track Title ";
            this.TitleLabelLabel.Click += new System.EventHandler(this.TrackDetailsPanelUserControl_Click);
            this.TitleLabelLabel.DoubleClick += new System.EventHandler(this.TrackDetailsPanelUserControl_DoubleClick);
            // 
            // DurationLabel
            // 
            this.DurationLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DurationLabel.AutoSize = true;
            this.DurationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DurationLabel.ForeColor = System.Drawing.Color.SteelBlue;
            this.DurationLabel.Location = new System.Drawing.Point(535, 5);
            this.DurationLabel.Name = "DurationLabel";
            this.DurationLabel.Size = new System.Drawing.Size(71, 17);
            this.DurationLabel.TabIndex = 2;
            this.DurationLabel.Text = "--:--:-- --";
            this.DurationLabel.Click += new System.EventHandler(this.TrackDetailsPanelUserControl_Click);
            this.DurationLabel.DoubleClick += new System.EventHandler(this.TrackDetailsPanelUserControl_DoubleClick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DimGray;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(684, 1);
            this.panel1.TabIndex = 9;
            // 
            // MinusButton
            // 
            this.MinusButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MinusButton.BackColor = System.Drawing.Color.Transparent;
            this.MinusButton.BackgroundImage = global::Cyteria.Rentalix.Gui.Properties.Resources.supprimer;
            this.MinusButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.MinusButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MinusButton.Location = new System.Drawing.Point(662, 3);
            this.MinusButton.Name = "MinusButton";
            this.MinusButton.Size = new System.Drawing.Size(19, 19);
            this.MinusButton.TabIndex = 8;
            this.MinusButton.Click += new System.EventHandler(this.MinusButton_Click);
            // 
            // BackButton
            // 
            this.BackButton.Activated = true;
            this.BackButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BackButton.BackgroundImage = global::Cyteria.Rentalix.Gui.Properties.Resources.haut;
            this.BackButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BackButton.Location = new System.Drawing.Point(612, 3);
            this.BackButton.Name = "BackButton";
            this.BackButton.OffBackground = global::Cyteria.Rentalix.Gui.Properties.Resources.haut;
            this.BackButton.On2Background = global::Cyteria.Rentalix.Gui.Properties.Resources.haut;
            this.BackButton.OnBackground = global::Cyteria.Rentalix.Gui.Properties.Resources.haut;
            this.BackButton.OverBackground = global::Cyteria.Rentalix.Gui.Properties.Resources.haut;
            this.BackButton.Size = new System.Drawing.Size(19, 19);
            this.BackButton.TabIndex = 7;
            this.BackButton.Click += new System.EventHandler(this.BackButton_Click);
            // 
            // AdvanceButton
            // 
            this.AdvanceButton.Activated = true;
            this.AdvanceButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AdvanceButton.BackgroundImage = global::Cyteria.Rentalix.Gui.Properties.Resources.bas;
            this.AdvanceButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.AdvanceButton.Location = new System.Drawing.Point(637, 3);
            this.AdvanceButton.Name = "AdvanceButton";
            this.AdvanceButton.OffBackground = global::Cyteria.Rentalix.Gui.Properties.Resources.bas;
            this.AdvanceButton.On2Background = global::Cyteria.Rentalix.Gui.Properties.Resources.bas;
            this.AdvanceButton.OnBackground = global::Cyteria.Rentalix.Gui.Properties.Resources.bas;
            this.AdvanceButton.OverBackground = global::Cyteria.Rentalix.Gui.Properties.Resources.bas;
            this.AdvanceButton.Size = new System.Drawing.Size(19, 19);
            this.AdvanceButton.TabIndex = 7;
            this.AdvanceButton.Click += new System.EventHandler(this.AdvanceButton_Click);
            // 
            // TrackDetailsPanelUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.MinusButton);
            this.Controls.Add(this.BackButton);
            this.Controls.Add(this.AdvanceButton);
            this.Controls.Add(this.DurationLabel);
            this.Controls.Add(this.TitleLabelLabel);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "TrackDetailsPanelUserControl";
            this.Size = new System.Drawing.Size(684, 29);
            this.Click += new System.EventHandler(this.TrackDetailsPanelUserControl_Click);
            this.DoubleClick += new System.EventHandler(this.TrackDetailsPanelUserControl_DoubleClick);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label TitleLabelLabel;
        private System.Windows.Forms.Label DurationLabel;
        private Obvilia.Multimedia.UI.Button1state AdvanceButton;
        private Obvilia.Multimedia.UI.Button1state BackButton;
        private System.Windows.Forms.Panel MinusButton;
        private System.Windows.Forms.Panel panel1;
    }
}
