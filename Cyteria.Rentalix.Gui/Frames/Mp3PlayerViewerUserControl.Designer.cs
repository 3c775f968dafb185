namespace Cyteria.Rentalix.Gui.Frames {
    partial class Mp3PlayerViewerUserControl {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Mp3PlayerViewerUserControl));
            this.ButtonsPanel = new System.Windows.Forms.Panel();
            this.volumeMeter1 = new Cyteria.Rentalix.Gui.Controls.VolumeMeter();
            this.NextButton = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.FileNameLabel = new System.Windows.Forms.Label();
            this.ArtistLabel = new System.Windows.Forms.Label();
            this.RemainingValueLabel = new System.Windows.Forms.Label();
            this.SpentValueLabel = new System.Windows.Forms.Label();
            this.SpectrometrePanel = new System.Windows.Forms.Panel();
            this.levelMeter3 = new Obvilia.Multimedia.UI.LevelMeter();
            this.levelMeter1 = new Obvilia.Multimedia.UI.LevelMeter();
            this.levelMeter2 = new Obvilia.Multimedia.UI.LevelMeter();
            this.levelMeter4 = new Obvilia.Multimedia.UI.LevelMeter();
            this.levelMeter5 = new Obvilia.Multimedia.UI.LevelMeter();
            this.levelMeter6 = new Obvilia.Multimedia.UI.LevelMeter();
            this.levelMeter7 = new Obvilia.Multimedia.UI.LevelMeter();
            this.levelMeter8 = new Obvilia.Multimedia.UI.LevelMeter();
            this.levelMeter9 = new Obvilia.Multimedia.UI.LevelMeter();
            this.levelMeter10 = new Obvilia.Multimedia.UI.LevelMeter();
            this.telerikMetroTheme1 = new Telerik.WinControls.Themes.TelerikMetroTheme();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.TimeLabel = new System.Windows.Forms.Label();
            this.DateLabel = new System.Windows.Forms.Label();
            this.mediaScroll1 = new Obvilia.Multimedia.UI.MediaScroll(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.StopButton = new System.Windows.Forms.Panel();
            this.PlayButton = new System.Windows.Forms.Panel();
            this.LogoPanel = new System.Windows.Forms.Panel();
            this.MicroPanel = new System.Windows.Forms.Panel();
            this.ConfigMicrophonePanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.MicrophoneVolumeTrackBar = new System.Windows.Forms.TrackBar();
            this.DiffusionPanel = new System.Windows.Forms.Panel();
            this.ConfigDiffusionPanel = new System.Windows.Forms.Panel();
            this.DiffusionLabel = new System.Windows.Forms.Label();
            this.RecordPanel = new System.Windows.Forms.Panel();
            this.ConfigRecordPanel = new System.Windows.Forms.Panel();
            this.recordingLabel = new System.Windows.Forms.Label();
            this.MuteButton = new System.Windows.Forms.Button();
            this.RandomButton = new System.Windows.Forms.Button();
            this.LoopButton = new System.Windows.Forms.Button();
            this.ButtonsPanel.SuspendLayout();
            this.SpectrometrePanel.SuspendLayout();
            this.MicroPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MicrophoneVolumeTrackBar)).BeginInit();
            this.DiffusionPanel.SuspendLayout();
            this.RecordPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.ButtonsPanel.Controls.Add(this.volumeMeter1);
            this.ButtonsPanel.Controls.Add(this.NextButton);
            this.ButtonsPanel.Controls.Add(this.panel3);
            this.ButtonsPanel.Controls.Add(this.FileNameLabel);
            this.ButtonsPanel.Controls.Add(this.ArtistLabel);
            this.ButtonsPanel.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.ButtonsPanel, "ButtonsPanel");
            this.ButtonsPanel.Name = "ButtonsPanel";
            // 
            // volumeMeter1
            // 
            resources.ApplyResources(this.volumeMeter1, "volumeMeter1");
            this.volumeMeter1.BackColor = System.Drawing.Color.Transparent;
            this.volumeMeter1.Name = "volumeMeter1";
            this.volumeMeter1.Volume = 0;
            // 
            // NextButton
            // 
            this.NextButton.BackgroundImage = global::Cyteria.Rentalix.Gui.Properties.Resources.nextInactif;
            resources.ApplyResources(this.NextButton, "NextButton");
            this.NextButton.Name = "NextButton";
            this.NextButton.Click += new System.EventHandler(this.NextButton_Click);
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = global::Cyteria.Rentalix.Gui.Properties.Resources.horizontalBar;
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // FileNameLabel
            // 
            resources.ApplyResources(this.FileNameLabel, "FileNameLabel");
            this.FileNameLabel.ForeColor = System.Drawing.Color.DimGray;
            this.FileNameLabel.Name = "FileNameLabel";
            // 
            // ArtistLabel
            // 
            resources.ApplyResources(this.ArtistLabel, "ArtistLabel");
            this.ArtistLabel.ForeColor = System.Drawing.Color.DimGray;
            this.ArtistLabel.Name = "ArtistLabel";
            // 
            // RemainingValueLabel
            // 
            resources.ApplyResources(this.RemainingValueLabel, "RemainingValueLabel");
            this.RemainingValueLabel.ForeColor = System.Drawing.Color.Crimson;
            this.RemainingValueLabel.Name = "RemainingValueLabel";
            // 
            // SpentValueLabel
            // 
            resources.ApplyResources(this.SpentValueLabel, "SpentValueLabel");
            this.SpentValueLabel.ForeColor = System.Drawing.Color.RoyalBlue;
            this.SpentValueLabel.Name = "SpentValueLabel";
            // 
            // SpectrometrePanel
            // 
            resources.ApplyResources(this.SpectrometrePanel, "SpectrometrePanel");
            this.SpectrometrePanel.BackColor = System.Drawing.Color.Transparent;
            this.SpectrometrePanel.Controls.Add(this.levelMeter3);
            this.SpectrometrePanel.Controls.Add(this.levelMeter1);
            this.SpectrometrePanel.Controls.Add(this.levelMeter2);
            this.SpectrometrePanel.Controls.Add(this.levelMeter4);
            this.SpectrometrePanel.Controls.Add(this.levelMeter5);
            this.SpectrometrePanel.Controls.Add(this.levelMeter6);
            this.SpectrometrePanel.Controls.Add(this.levelMeter7);
            this.SpectrometrePanel.Controls.Add(this.levelMeter8);
            this.SpectrometrePanel.Controls.Add(this.levelMeter9);
            this.SpectrometrePanel.Controls.Add(this.levelMeter10);
            this.SpectrometrePanel.Name = "SpectrometrePanel";
            // 
            // levelMeter3
            // 
            this.levelMeter3.AnalogMeter = false;
            this.levelMeter3.DialBackground = System.Drawing.Color.White;
            this.levelMeter3.DialTextNegative = System.Drawing.Color.Red;
            this.levelMeter3.DialTextPositive = System.Drawing.Color.Black;
            this.levelMeter3.DialTextZero = System.Drawing.Color.DarkGreen;
            this.levelMeter3.Led1ColorOff = System.Drawing.Color.Gainsboro;
            this.levelMeter3.Led1ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(65)))), ((int)(((byte)(79)))));
            this.levelMeter3.Led1Count = 11;
            this.levelMeter3.Led2ColorOff = System.Drawing.Color.Gainsboro;
            this.levelMeter3.Led2ColorOn = System.Drawing.Color.DarkRed;
            this.levelMeter3.Led2Count = 3;
            this.levelMeter3.Led3ColorOff = System.Drawing.Color.Gainsboro;
            this.levelMeter3.Led3ColorOn = System.Drawing.Color.Red;
            this.levelMeter3.Led3Count = 1;
            this.levelMeter3.LedSize = new System.Drawing.Size(18, 5);
            this.levelMeter3.LedSpace = 1;
            this.levelMeter3.Level = 0;
            this.levelMeter3.LevelMax = 100;
            resources.ApplyResources(this.levelMeter3, "levelMeter3");
            this.levelMeter3.MeterScale = Obvilia.Multimedia.UI.MeterScale.Meter0_100;
            this.levelMeter3.Name = "levelMeter3";
            this.levelMeter3.NeedleColor = System.Drawing.Color.Black;
            this.levelMeter3.PeakHold = false;
            this.levelMeter3.Peakms = 50;
            this.levelMeter3.PeakNeedleColor = System.Drawing.Color.Red;
            this.levelMeter3.ShowDialOnly = false;
            this.levelMeter3.ShowLedPeak = false;
            this.levelMeter3.ShowTextInDial = false;
            this.levelMeter3.TextInDial = new string[] {
        "-40",
        "-20",
        "-10",
        "-5",
        "0",
        "+6"};
            this.levelMeter3.UseLedLight = false;
            this.levelMeter3.VerticalBar = true;
            this.levelMeter3.VuText = "VU";
            // 
            // levelMeter1
            // 
            this.levelMeter1.AnalogMeter = false;
            this.levelMeter1.DialBackground = System.Drawing.Color.White;
            this.levelMeter1.DialTextNegative = System.Drawing.Color.Red;
            this.levelMeter1.DialTextPositive = System.Drawing.Color.Black;
            this.levelMeter1.DialTextZero = System.Drawing.Color.DarkGreen;
            this.levelMeter1.Led1ColorOff = System.Drawing.Color.Gainsboro;
            this.levelMeter1.Led1ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(65)))), ((int)(((byte)(79)))));
            this.levelMeter1.Led1Count = 11;
            this.levelMeter1.Led2ColorOff = System.Drawing.Color.Gainsboro;
            this.levelMeter1.Led2ColorOn = System.Drawing.Color.DarkRed;
            this.levelMeter1.Led2Count = 3;
            this.levelMeter1.Led3ColorOff = System.Drawing.Color.Gainsboro;
            this.levelMeter1.Led3ColorOn = System.Drawing.Color.Red;
            this.levelMeter1.Led3Count = 1;
            this.levelMeter1.LedSize = new System.Drawing.Size(18, 5);
            this.levelMeter1.LedSpace = 1;
            this.levelMeter1.Level = 0;
            this.levelMeter1.LevelMax = 100;
            resources.ApplyResources(this.levelMeter1, "levelMeter1");
            this.levelMeter1.MeterScale = Obvilia.Multimedia.UI.MeterScale.Meter0_100;
            this.levelMeter1.Name = "levelMeter1";
            this.levelMeter1.NeedleColor = System.Drawing.Color.Black;
            this.levelMeter1.PeakHold = false;
            this.levelMeter1.Peakms = 50;
            this.levelMeter1.PeakNeedleColor = System.Drawing.Color.Red;
            this.levelMeter1.ShowDialOnly = false;
            this.levelMeter1.ShowLedPeak = false;
            this.levelMeter1.ShowTextInDial = false;
            this.levelMeter1.TextInDial = new string[] {
        "-40",
        "-20",
        "-10",
        "-5",
        "0",
        "+6"};
            this.levelMeter1.UseLedLight = false;
            this.levelMeter1.VerticalBar = true;
            this.levelMeter1.VuText = "VU";
            // 
            // levelMeter2
            // 
            this.levelMeter2.AnalogMeter = false;
            this.levelMeter2.DialBackground = System.Drawing.Color.White;
            this.levelMeter2.DialTextNegative = System.Drawing.Color.Red;
            this.levelMeter2.DialTextPositive = System.Drawing.Color.Black;
            this.levelMeter2.DialTextZero = System.Drawing.Color.DarkGreen;
            this.levelMeter2.Led1ColorOff = System.Drawing.Color.Gainsboro;
            this.levelMeter2.Led1ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(65)))), ((int)(((byte)(79)))));
            this.levelMeter2.Led1Count = 11;
            this.levelMeter2.Led2ColorOff = System.Drawing.Color.Gainsboro;
            this.levelMeter2.Led2ColorOn = System.Drawing.Color.DarkRed;
            this.levelMeter2.Led2Count = 3;
            this.levelMeter2.Led3ColorOff = System.Drawing.Color.Gainsboro;
            this.levelMeter2.Led3ColorOn = System.Drawing.Color.Red;
            this.levelMeter2.Led3Count = 1;
            this.levelMeter2.LedSize = new System.Drawing.Size(18, 5);
            this.levelMeter2.LedSpace = 1;
            this.levelMeter2.Level = 0;
            this.levelMeter2.LevelMax = 100;
            resources.ApplyResources(this.levelMeter2, "levelMeter2");
            this.levelMeter2.MeterScale = Obvilia.Multimedia.UI.MeterScale.Meter0_100;
            this.levelMeter2.Name = "levelMeter2";
            this.levelMeter2.NeedleColor = System.Drawing.Color.Black;
            this.levelMeter2.PeakHold = false;
            this.levelMeter2.Peakms = 50;
            this.levelMeter2.PeakNeedleColor = System.Drawing.Color.Red;
            this.levelMeter2.ShowDialOnly = false;
            this.levelMeter2.ShowLedPeak = false;
            this.levelMeter2.ShowTextInDial = false;
            this.levelMeter2.TextInDial = new string[] {
        "-40",
        "-20",
        "-10",
        "-5",
        "0",
        "+6"};
            this.levelMeter2.UseLedLight = false;
            this.levelMeter2.VerticalBar = true;
            this.levelMeter2.VuText = "VU";
            // 
            // levelMeter4
            // 
            this.levelMeter4.AnalogMeter = false;
            this.levelMeter4.DialBackground = System.Drawing.Color.White;
            this.levelMeter4.DialTextNegative = System.Drawing.Color.Red;
            this.levelMeter4.DialTextPositive = System.Drawing.Color.Black;
            this.levelMeter4.DialTextZero = System.Drawing.Color.DarkGreen;
            this.levelMeter4.Led1ColorOff = System.Drawing.Color.Gainsboro;
            this.levelMeter4.Led1ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(65)))), ((int)(((byte)(79)))));
            this.levelMeter4.Led1Count = 11;
            this.levelMeter4.Led2ColorOff = System.Drawing.Color.Gainsboro;
            this.levelMeter4.Led2ColorOn = System.Drawing.Color.DarkRed;
            this.levelMeter4.Led2Count = 3;
            this.levelMeter4.Led3ColorOff = System.Drawing.Color.Gainsboro;
            this.levelMeter4.Led3ColorOn = System.Drawing.Color.Red;
            this.levelMeter4.Led3Count = 1;
            this.levelMeter4.LedSize = new System.Drawing.Size(18, 5);
            this.levelMeter4.LedSpace = 1;
            this.levelMeter4.Level = 0;
            this.levelMeter4.LevelMax = 100;
            resources.ApplyResources(this.levelMeter4, "levelMeter4");
            this.levelMeter4.MeterScale = Obvilia.Multimedia.UI.MeterScale.Meter0_100;
            this.levelMeter4.Name = "levelMeter4";
            this.levelMeter4.NeedleColor = System.Drawing.Color.Black;
            this.levelMeter4.PeakHold = false;
            this.levelMeter4.Peakms = 50;
            this.levelMeter4.PeakNeedleColor = System.Drawing.Color.Red;
            this.levelMeter4.ShowDialOnly = false;
            this.levelMeter4.ShowLedPeak = false;
            this.levelMeter4.ShowTextInDial = false;
            this.levelMeter4.TextInDial = new string[] {
        "-40",
        "-20",
        "-10",
        "-5",
        "0",
        "+6"};
            this.levelMeter4.UseLedLight = false;
            this.levelMeter4.VerticalBar = true;
            this.levelMeter4.VuText = "VU";
            // 
            // levelMeter5
            // 
            this.levelMeter5.AnalogMeter = false;
            this.levelMeter5.DialBackground = System.Drawing.Color.White;
            this.levelMeter5.DialTextNegative = System.Drawing.Color.Red;
            this.levelMeter5.DialTextPositive = System.Drawing.Color.Black;
            this.levelMeter5.DialTextZero = System.Drawing.Color.DarkGreen;
            this.levelMeter5.Led1ColorOff = System.Drawing.Color.Gainsboro;
            this.levelMeter5.Led1ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(65)))), ((int)(((byte)(79)))));
            this.levelMeter5.Led1Count = 11;
            this.levelMeter5.Led2ColorOff = System.Drawing.Color.Gainsboro;
            this.levelMeter5.Led2ColorOn = System.Drawing.Color.DarkRed;
            this.levelMeter5.Led2Count = 3;
            this.levelMeter5.Led3ColorOff = System.Drawing.Color.Gainsboro;
            this.levelMeter5.Led3ColorOn = System.Drawing.Color.Red;
            this.levelMeter5.Led3Count = 1;
            this.levelMeter5.LedSize = new System.Drawing.Size(18, 5);
            this.levelMeter5.LedSpace = 1;
            this.levelMeter5.Level = 0;
            this.levelMeter5.LevelMax = 100;
            resources.ApplyResources(this.levelMeter5, "levelMeter5");
            this.levelMeter5.MeterScale = Obvilia.Multimedia.UI.MeterScale.Meter0_100;
            this.levelMeter5.Name = "levelMeter5";
            this.levelMeter5.NeedleColor = System.Drawing.Color.Black;
            this.levelMeter5.PeakHold = false;
            this.levelMeter5.Peakms = 50;
            this.levelMeter5.PeakNeedleColor = System.Drawing.Color.Red;
            this.levelMeter5.ShowDialOnly = false;
            this.levelMeter5.ShowLedPeak = false;
            this.levelMeter5.ShowTextInDial = false;
            this.levelMeter5.TextInDial = new string[] {
        "-40",
        "-20",
        "-10",
        "-5",
        "0",
        "+6"};
            this.levelMeter5.UseLedLight = false;
            this.levelMeter5.VerticalBar = true;
            this.levelMeter5.VuText = "VU";
            // 
            // levelMeter6
            // 
            this.levelMeter6.AnalogMeter = false;
            this.levelMeter6.DialBackground = System.Drawing.Color.White;
            this.levelMeter6.DialTextNegative = System.Drawing.Color.Red;
            this.levelMeter6.DialTextPositive = System.Drawing.Color.Black;
            this.levelMeter6.DialTextZero = System.Drawing.Color.DarkGreen;
            this.levelMeter6.Led1ColorOff = System.Drawing.Color.Gainsboro;
            this.levelMeter6.Led1ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(65)))), ((int)(((byte)(79)))));
            this.levelMeter6.Led1Count = 11;
            this.levelMeter6.Led2ColorOff = System.Drawing.Color.Gainsboro;
            this.levelMeter6.Led2ColorOn = System.Drawing.Color.DarkRed;
            this.levelMeter6.Led2Count = 3;
            this.levelMeter6.Led3ColorOff = System.Drawing.Color.Gainsboro;
            this.levelMeter6.Led3ColorOn = System.Drawing.Color.Red;
            this.levelMeter6.Led3Count = 1;
            this.levelMeter6.LedSize = new System.Drawing.Size(18, 5);
            this.levelMeter6.LedSpace = 1;
            this.levelMeter6.Level = 0;
            this.levelMeter6.LevelMax = 100;
            resources.ApplyResources(this.levelMeter6, "levelMeter6");
            this.levelMeter6.MeterScale = Obvilia.Multimedia.UI.MeterScale.Meter0_100;
            this.levelMeter6.Name = "levelMeter6";
            this.levelMeter6.NeedleColor = System.Drawing.Color.Black;
            this.levelMeter6.PeakHold = false;
            this.levelMeter6.Peakms = 50;
            this.levelMeter6.PeakNeedleColor = System.Drawing.Color.Red;
            this.levelMeter6.ShowDialOnly = false;
            this.levelMeter6.ShowLedPeak = false;
            this.levelMeter6.ShowTextInDial = false;
            this.levelMeter6.TextInDial = new string[] {
        "-40",
        "-20",
        "-10",
        "-5",
        "0",
        "+6"};
            this.levelMeter6.UseLedLight = false;
            this.levelMeter6.VerticalBar = true;
            this.levelMeter6.VuText = "VU";
            // 
            // levelMeter7
            // 
            this.levelMeter7.AnalogMeter = false;
            this.levelMeter7.DialBackground = System.Drawing.Color.White;
            this.levelMeter7.DialTextNegative = System.Drawing.Color.Red;
            this.levelMeter7.DialTextPositive = System.Drawing.Color.Black;
            this.levelMeter7.DialTextZero = System.Drawing.Color.DarkGreen;
            this.levelMeter7.Led1ColorOff = System.Drawing.Color.Gainsboro;
            this.levelMeter7.Led1ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(65)))), ((int)(((byte)(79)))));
            this.levelMeter7.Led1Count = 11;
            this.levelMeter7.Led2ColorOff = System.Drawing.Color.Gainsboro;
            this.levelMeter7.Led2ColorOn = System.Drawing.Color.DarkRed;
            this.levelMeter7.Led2Count = 3;
            this.levelMeter7.Led3ColorOff = System.Drawing.Color.Gainsboro;
            this.levelMeter7.Led3ColorOn = System.Drawing.Color.Red;
            this.levelMeter7.Led3Count = 1;
            this.levelMeter7.LedSize = new System.Drawing.Size(18, 5);
            this.levelMeter7.LedSpace = 1;
            this.levelMeter7.Level = 0;
            this.levelMeter7.LevelMax = 100;
            resources.ApplyResources(this.levelMeter7, "levelMeter7");
            this.levelMeter7.MeterScale = Obvilia.Multimedia.UI.MeterScale.Meter0_100;
            this.levelMeter7.Name = "levelMeter7";
            this.levelMeter7.NeedleColor = System.Drawing.Color.Black;
            this.levelMeter7.PeakHold = false;
            this.levelMeter7.Peakms = 50;
            this.levelMeter7.PeakNeedleColor = System.Drawing.Color.Red;
            this.levelMeter7.ShowDialOnly = false;
            this.levelMeter7.ShowLedPeak = false;
            this.levelMeter7.ShowTextInDial = false;
            this.levelMeter7.TextInDial = new string[] {
        "-40",
        "-20",
        "-10",
        "-5",
        "0",
        "+6"};
            this.levelMeter7.UseLedLight = false;
            this.levelMeter7.VerticalBar = true;
            this.levelMeter7.VuText = "VU";
            // 
            // levelMeter8
            // 
            this.levelMeter8.AnalogMeter = false;
            this.levelMeter8.DialBackground = System.Drawing.Color.White;
            this.levelMeter8.DialTextNegative = System.Drawing.Color.Red;
            this.levelMeter8.DialTextPositive = System.Drawing.Color.Black;
            this.levelMeter8.DialTextZero = System.Drawing.Color.DarkGreen;
            this.levelMeter8.Led1ColorOff = System.Drawing.Color.Gainsboro;
            this.levelMeter8.Led1ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(65)))), ((int)(((byte)(79)))));
            this.levelMeter8.Led1Count = 11;
            this.levelMeter8.Led2ColorOff = System.Drawing.Color.Gainsboro;
            this.levelMeter8.Led2ColorOn = System.Drawing.Color.DarkRed;
            this.levelMeter8.Led2Count = 3;
            this.levelMeter8.Led3ColorOff = System.Drawing.Color.Gainsboro;
            this.levelMeter8.Led3ColorOn = System.Drawing.Color.Red;
            this.levelMeter8.Led3Count = 1;
            this.levelMeter8.LedSize = new System.Drawing.Size(18, 5);
            this.levelMeter8.LedSpace = 1;
            this.levelMeter8.Level = 0;
            this.levelMeter8.LevelMax = 100;
            resources.ApplyResources(this.levelMeter8, "levelMeter8");
            this.levelMeter8.MeterScale = Obvilia.Multimedia.UI.MeterScale.Meter0_100;
            this.levelMeter8.Name = "levelMeter8";
            this.levelMeter8.NeedleColor = System.Drawing.Color.Black;
            this.levelMeter8.PeakHold = false;
            this.levelMeter8.Peakms = 50;
            this.levelMeter8.PeakNeedleColor = System.Drawing.Color.Red;
            this.levelMeter8.ShowDialOnly = false;
            this.levelMeter8.ShowLedPeak = false;
            this.levelMeter8.ShowTextInDial = false;
            this.levelMeter8.TextInDial = new string[] {
        "-40",
        "-20",
        "-10",
        "-5",
        "0",
        "+6"};
            this.levelMeter8.UseLedLight = false;
            this.levelMeter8.VerticalBar = true;
            this.levelMeter8.VuText = "VU";
            // 
            // levelMeter9
            // 
            this.levelMeter9.AnalogMeter = false;
            this.levelMeter9.DialBackground = System.Drawing.Color.White;
            this.levelMeter9.DialTextNegative = System.Drawing.Color.Red;
            this.levelMeter9.DialTextPositive = System.Drawing.Color.Black;
            this.levelMeter9.DialTextZero = System.Drawing.Color.DarkGreen;
            this.levelMeter9.Led1ColorOff = System.Drawing.Color.Gainsboro;
            this.levelMeter9.Led1ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(65)))), ((int)(((byte)(79)))));
            this.levelMeter9.Led1Count = 11;
            this.levelMeter9.Led2ColorOff = System.Drawing.Color.Gainsboro;
            this.levelMeter9.Led2ColorOn = System.Drawing.Color.DarkRed;
            this.levelMeter9.Led2Count = 3;
            this.levelMeter9.Led3ColorOff = System.Drawing.Color.Gainsboro;
            this.levelMeter9.Led3ColorOn = System.Drawing.Color.Red;
            this.levelMeter9.Led3Count = 1;
            this.levelMeter9.LedSize = new System.Drawing.Size(18, 5);
            this.levelMeter9.LedSpace = 1;
            this.levelMeter9.Level = 0;
            this.levelMeter9.LevelMax = 100;
            resources.ApplyResources(this.levelMeter9, "levelMeter9");
            this.levelMeter9.MeterScale = Obvilia.Multimedia.UI.MeterScale.Meter0_100;
            this.levelMeter9.Name = "levelMeter9";
            this.levelMeter9.NeedleColor = System.Drawing.Color.Black;
            this.levelMeter9.PeakHold = false;
            this.levelMeter9.Peakms = 50;
            this.levelMeter9.PeakNeedleColor = System.Drawing.Color.Red;
            this.levelMeter9.ShowDialOnly = false;
            this.levelMeter9.ShowLedPeak = false;
            this.levelMeter9.ShowTextInDial = false;
            this.levelMeter9.TextInDial = new string[] {
        "-40",
        "-20",
        "-10",
        "-5",
        "0",
        "+6"};
            this.levelMeter9.UseLedLight = false;
            this.levelMeter9.VerticalBar = true;
            this.levelMeter9.VuText = "VU";
            // 
            // levelMeter10
            // 
            this.levelMeter10.AnalogMeter = false;
            this.levelMeter10.DialBackground = System.Drawing.Color.White;
            this.levelMeter10.DialTextNegative = System.Drawing.Color.Red;
            this.levelMeter10.DialTextPositive = System.Drawing.Color.Black;
            this.levelMeter10.DialTextZero = System.Drawing.Color.DarkGreen;
            this.levelMeter10.Led1ColorOff = System.Drawing.Color.Gainsboro;
            this.levelMeter10.Led1ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(65)))), ((int)(((byte)(79)))));
            this.levelMeter10.Led1Count = 11;
            this.levelMeter10.Led2ColorOff = System.Drawing.Color.Gainsboro;
            this.levelMeter10.Led2ColorOn = System.Drawing.Color.DarkRed;
            this.levelMeter10.Led2Count = 3;
            this.levelMeter10.Led3ColorOff = System.Drawing.Color.Gainsboro;
            this.levelMeter10.Led3ColorOn = System.Drawing.Color.Red;
            this.levelMeter10.Led3Count = 1;
            this.levelMeter10.LedSize = new System.Drawing.Size(18, 5);
            this.levelMeter10.LedSpace = 1;
            this.levelMeter10.Level = 0;
            this.levelMeter10.LevelMax = 100;
            resources.ApplyResources(this.levelMeter10, "levelMeter10");
            this.levelMeter10.MeterScale = Obvilia.Multimedia.UI.MeterScale.Meter0_100;
            this.levelMeter10.Name = "levelMeter10";
            this.levelMeter10.NeedleColor = System.Drawing.Color.Black;
            this.levelMeter10.PeakHold = false;
            this.levelMeter10.Peakms = 50;
            this.levelMeter10.PeakNeedleColor = System.Drawing.Color.Red;
            this.levelMeter10.ShowDialOnly = false;
            this.levelMeter10.ShowLedPeak = false;
            this.levelMeter10.ShowTextInDial = false;
            this.levelMeter10.TextInDial = new string[] {
        "-40",
        "-20",
        "-10",
        "-5",
        "0",
        "+6"};
            this.levelMeter10.UseLedLight = false;
            this.levelMeter10.VerticalBar = true;
            this.levelMeter10.VuText = "VU";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = System.Drawing.Color.Crimson;
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label6.Name = "label6";
            // 
            // TimeLabel
            // 
            resources.ApplyResources(this.TimeLabel, "TimeLabel");
            this.TimeLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.TimeLabel.Name = "TimeLabel";
            // 
            // DateLabel
            // 
            resources.ApplyResources(this.DateLabel, "DateLabel");
            this.DateLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.DateLabel.ForeColor = System.Drawing.Color.LightCoral;
            this.DateLabel.Name = "DateLabel";
            // 
            // mediaScroll1
            // 
            this.mediaScroll1.Activated = false;
            resources.ApplyResources(this.mediaScroll1, "mediaScroll1");
            this.mediaScroll1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mediaScroll1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mediaScroll1.MaxPosition = 100L;
            this.mediaScroll1.Name = "mediaScroll1";
            this.mediaScroll1.Position = 0L;
            this.mediaScroll1.PositionChanged += new System.EventHandler<Obvilia.Multimedia.UI.MediaPositionEventArgs>(this.mediaScroll1_PositionChanged);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // StopButton
            // 
            this.StopButton.BackgroundImage = global::Cyteria.Rentalix.Gui.Properties.Resources.stopInactif;
            resources.ApplyResources(this.StopButton, "StopButton");
            this.StopButton.Name = "StopButton";
            this.StopButton.Click += new System.EventHandler(this.StopButton_Click);
            // 
            // PlayButton
            // 
            this.PlayButton.BackgroundImage = global::Cyteria.Rentalix.Gui.Properties.Resources.playInactif;
            resources.ApplyResources(this.PlayButton, "PlayButton");
            this.PlayButton.Name = "PlayButton";
            this.PlayButton.Click += new System.EventHandler(this.PlayButton_Click);
            // 
            // LogoPanel
            // 
            this.LogoPanel.BackgroundImage = global::Cyteria.Rentalix.Gui.Properties.Resources.logo;
            resources.ApplyResources(this.LogoPanel, "LogoPanel");
            this.LogoPanel.Name = "LogoPanel";
            this.LogoPanel.Click += new System.EventHandler(this.RentalixButton_Click);
            // 
            // MicroPanel
            // 
            this.MicroPanel.BackgroundImage = global::Cyteria.Rentalix.Gui.Properties.Resources.micro_a;
            this.MicroPanel.Controls.Add(this.ConfigMicrophonePanel);
            this.MicroPanel.Controls.Add(this.label1);
            this.MicroPanel.Controls.Add(this.MicrophoneVolumeTrackBar);
            resources.ApplyResources(this.MicroPanel, "MicroPanel");
            this.MicroPanel.Name = "MicroPanel";
            this.MicroPanel.Click += new System.EventHandler(this.MicroButton_Click);
            this.MicroPanel.MouseLeave += new System.EventHandler(this.ActiveMicroPanel_MouseLeave);
            this.MicroPanel.MouseHover += new System.EventHandler(this.MicroButton_MouseHover);
            // 
            // ConfigMicrophonePanel
            // 
            this.ConfigMicrophonePanel.BackColor = System.Drawing.Color.Transparent;
            this.ConfigMicrophonePanel.BackgroundImage = global::Cyteria.Rentalix.Gui.Properties.Resources.configurationLittle;
            resources.ApplyResources(this.ConfigMicrophonePanel, "ConfigMicrophonePanel");
            this.ConfigMicrophonePanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ConfigMicrophonePanel.Name = "ConfigMicrophonePanel";
            this.ConfigMicrophonePanel.Click += new System.EventHandler(this.ConfigMicrophonePanel_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Name = "label1";
            // 
            // MicrophoneVolumeTrackBar
            // 
            resources.ApplyResources(this.MicrophoneVolumeTrackBar, "MicrophoneVolumeTrackBar");
            this.MicrophoneVolumeTrackBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(212)))), ((int)(((byte)(193)))));
            this.MicrophoneVolumeTrackBar.Maximum = 100;
            this.MicrophoneVolumeTrackBar.Name = "MicrophoneVolumeTrackBar";
            this.MicrophoneVolumeTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.MicrophoneVolumeTrackBar.ValueChanged += new System.EventHandler(this.MicrophoneVolumeTrackBar_ValueChanged_1);
            // 
            // DiffusionPanel
            // 
            this.DiffusionPanel.BackgroundImage = global::Cyteria.Rentalix.Gui.Properties.Resources.diffusion_a;
            this.DiffusionPanel.Controls.Add(this.ConfigDiffusionPanel);
            this.DiffusionPanel.Controls.Add(this.DiffusionLabel);
            resources.ApplyResources(this.DiffusionPanel, "DiffusionPanel");
            this.DiffusionPanel.Name = "DiffusionPanel";
            this.DiffusionPanel.Click += new System.EventHandler(this.DiffusionButton_Click);
            this.DiffusionPanel.MouseLeave += new System.EventHandler(this.ActiveDiffusionPanel_MouseLeave);
            this.DiffusionPanel.MouseHover += new System.EventHandler(this.DiffusionButton_MouseHover);
            // 
            // ConfigDiffusionPanel
            // 
            this.ConfigDiffusionPanel.BackColor = System.Drawing.Color.Transparent;
            this.ConfigDiffusionPanel.BackgroundImage = global::Cyteria.Rentalix.Gui.Properties.Resources.configurationLittle;
            resources.ApplyResources(this.ConfigDiffusionPanel, "ConfigDiffusionPanel");
            this.ConfigDiffusionPanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ConfigDiffusionPanel.Name = "ConfigDiffusionPanel";
            this.ConfigDiffusionPanel.Click += new System.EventHandler(this.ConfigDiffusionPanel_Click);
            // 
            // DiffusionLabel
            // 
            resources.ApplyResources(this.DiffusionLabel, "DiffusionLabel");
            this.DiffusionLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiffusionLabel.ForeColor = System.Drawing.Color.GhostWhite;
            this.DiffusionLabel.Name = "DiffusionLabel";
            // 
            // RecordPanel
            // 
            this.RecordPanel.BackgroundImage = global::Cyteria.Rentalix.Gui.Properties.Resources.enregistrer_a;
            this.RecordPanel.Controls.Add(this.ConfigRecordPanel);
            this.RecordPanel.Controls.Add(this.recordingLabel);
            resources.ApplyResources(this.RecordPanel, "RecordPanel");
            this.RecordPanel.Name = "RecordPanel";
            this.RecordPanel.Click += new System.EventHandler(this.RecButton_Click);
            this.RecordPanel.MouseLeave += new System.EventHandler(this.RecPanel_MouseLeave);
            this.RecordPanel.MouseHover += new System.EventHandler(this.RecPanel_MouseHover);
            // 
            // ConfigRecordPanel
            // 
            this.ConfigRecordPanel.BackColor = System.Drawing.Color.Transparent;
            this.ConfigRecordPanel.BackgroundImage = global::Cyteria.Rentalix.Gui.Properties.Resources.configurationLittle;
            resources.ApplyResources(this.ConfigRecordPanel, "ConfigRecordPanel");
            this.ConfigRecordPanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ConfigRecordPanel.Name = "ConfigRecordPanel";
            this.ConfigRecordPanel.Click += new System.EventHandler(this.ConfigRecordPanel_Click);
            // 
            // recordingLabel
            // 
            resources.ApplyResources(this.recordingLabel, "recordingLabel");
            this.recordingLabel.BackColor = System.Drawing.Color.Transparent;
            this.recordingLabel.ForeColor = System.Drawing.Color.GhostWhite;
            this.recordingLabel.Name = "recordingLabel";
            // 
            // MuteButton
            // 
            resources.ApplyResources(this.MuteButton, "MuteButton");
            this.MuteButton.BackColor = System.Drawing.Color.Transparent;
            this.MuteButton.BackgroundImage = global::Cyteria.Rentalix.Gui.Properties.Resources.mute;
            this.MuteButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MuteButton.Name = "MuteButton";
            this.MuteButton.UseVisualStyleBackColor = false;
            this.MuteButton.Click += new System.EventHandler(this.MuteButton_Click);
            // 
            // RandomButton
            // 
            resources.ApplyResources(this.RandomButton, "RandomButton");
            this.RandomButton.BackColor = System.Drawing.Color.Transparent;
            this.RandomButton.BackgroundImage = global::Cyteria.Rentalix.Gui.Properties.Resources.random;
            this.RandomButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.RandomButton.Name = "RandomButton";
            this.RandomButton.UseVisualStyleBackColor = false;
            this.RandomButton.Click += new System.EventHandler(this.RandomButton_Click);
            // 
            // LoopButton
            // 
            resources.ApplyResources(this.LoopButton, "LoopButton");
            this.LoopButton.BackColor = System.Drawing.Color.Transparent;
            this.LoopButton.BackgroundImage = global::Cyteria.Rentalix.Gui.Properties.Resources.repeat;
            this.LoopButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LoopButton.Name = "LoopButton";
            this.LoopButton.UseVisualStyleBackColor = false;
            this.LoopButton.Click += new System.EventHandler(this.LoopButton_Click);
            // 
            // Mp3PlayerViewerUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.StopButton);
            this.Controls.Add(this.PlayButton);
            this.Controls.Add(this.DateLabel);
            this.Controls.Add(this.TimeLabel);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.LogoPanel);
            this.Controls.Add(this.MicroPanel);
            this.Controls.Add(this.DiffusionPanel);
            this.Controls.Add(this.RecordPanel);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.RemainingValueLabel);
            this.Controls.Add(this.SpentValueLabel);
            this.Controls.Add(this.MuteButton);
            this.Controls.Add(this.RandomButton);
            this.Controls.Add(this.LoopButton);
            this.Controls.Add(this.SpectrometrePanel);
            this.Controls.Add(this.mediaScroll1);
            this.Controls.Add(this.ButtonsPanel);
            this.MaximumSize = new System.Drawing.Size(0, 256);
            this.MinimumSize = new System.Drawing.Size(1007, 256);
            this.Name = "Mp3PlayerViewerUserControl";
            this.Load += new System.EventHandler(this.Mp3PlayerViewerUserControl_Load);
            this.ButtonsPanel.ResumeLayout(false);
            this.ButtonsPanel.PerformLayout();
            this.SpectrometrePanel.ResumeLayout(false);
            this.MicroPanel.ResumeLayout(false);
            this.MicroPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MicrophoneVolumeTrackBar)).EndInit();
            this.DiffusionPanel.ResumeLayout(false);
            this.DiffusionPanel.PerformLayout();
            this.RecordPanel.ResumeLayout(false);
            this.RecordPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel ButtonsPanel;
        private Obvilia.Multimedia.UI.MediaScroll mediaScroll1;
        private System.Windows.Forms.Label RemainingValueLabel;
        private System.Windows.Forms.Label SpentValueLabel;
        private System.Windows.Forms.Label ArtistLabel;
        private System.Windows.Forms.Label FileNameLabel;
        private Obvilia.Multimedia.UI.LevelMeter levelMeter1;
        private Obvilia.Multimedia.UI.LevelMeter levelMeter2;
        private Obvilia.Multimedia.UI.LevelMeter levelMeter3;
        private Obvilia.Multimedia.UI.LevelMeter levelMeter4;
        private Obvilia.Multimedia.UI.LevelMeter levelMeter5;
        private Obvilia.Multimedia.UI.LevelMeter levelMeter6;
        private Obvilia.Multimedia.UI.LevelMeter levelMeter7;
        private Obvilia.Multimedia.UI.LevelMeter levelMeter8;
        private Obvilia.Multimedia.UI.LevelMeter levelMeter9;
        private Obvilia.Multimedia.UI.LevelMeter levelMeter10;
        private System.Windows.Forms.Panel SpectrometrePanel;
        private Telerik.WinControls.Themes.TelerikMetroTheme telerikMetroTheme1;
        private System.Windows.Forms.TrackBar MicrophoneVolumeTrackBar;
        private System.Windows.Forms.Button MuteButton;
        private System.Windows.Forms.Button LoopButton;
        private System.Windows.Forms.Button RandomButton;
        private System.Windows.Forms.Label recordingLabel;
        private System.Windows.Forms.Label DiffusionLabel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label TimeLabel;
        private System.Windows.Forms.Panel RecordPanel;
        private System.Windows.Forms.Panel DiffusionPanel;
        private System.Windows.Forms.Panel MicroPanel;
        private System.Windows.Forms.Panel LogoPanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label DateLabel;
        private System.Windows.Forms.Panel PlayButton;
        private System.Windows.Forms.Panel NextButton;
        private System.Windows.Forms.Panel StopButton;
        private Controls.VolumeMeter volumeMeter1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel ConfigDiffusionPanel;
        private System.Windows.Forms.Panel ConfigMicrophonePanel;
        private System.Windows.Forms.Panel ConfigRecordPanel;
    }
}
