using Data_Filter_2.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
namespace Data_Filter_2
{
    public partial class FilterForm : Form
    {       
        #region Init_Things

        /// <summary>
        /// Builds the form layout; Invalidator fires CheckInvalidate every 33 ms, about 30 times
        /// per second.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.sourceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filteredToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importWAVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.waveFileWAVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.multilayerProjectMXDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tomoDataFileTDAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.multilayerProjectMXDToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.waveFileWAVToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sourceToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.filteredToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.GenerateMenuButton = new System.Windows.Forms.ToolStripMenuItem();
            this.sinusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sinusToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.xSinusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.whiteNoiseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.digitalClockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sawTeethToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wahWahToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createTomographicProjectionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SwitchSidesButton = new System.Windows.Forms.ToolStripMenuItem();
            this.FlipButton = new System.Windows.Forms.ToolStripMenuItem();
            this.SplitButton = new System.Windows.Forms.ToolStripMenuItem();
            this.SortAZButton = new System.Windows.Forms.ToolStripMenuItem();
            this.SortZAButton = new System.Windows.Forms.ToolStripMenuItem();
            this.StatisticButton = new System.Windows.Forms.ToolStripMenuItem();
            this.AlarmButton = new System.Windows.Forms.ToolStripMenuItem();
            this.EditMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.autoCalibrateHeightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aplyFilterToSourceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.convertToInteggersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.makeAdditivesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.makeDifferencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.amplifierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.substractFilteredToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FileSelection = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenFileButton = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveOriginal = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.ImportWavButton = new System.Windows.Forms.ToolStripMenuItem();
            this.ImportTomoDataButton = new System.Windows.Forms.ToolStripMenuItem();
            this.multilayerProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.layerFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportTomoData = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportToWavSelection = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportSourceButton = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportFilterButton = new System.Windows.Forms.ToolStripMenuItem();
            this.spliterToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.ExitButton = new System.Windows.Forms.ToolStripMenuItem();
            this.DataSelection = new System.Windows.Forms.ToolStripMenuItem();
            this.GenerateSelection = new System.Windows.Forms.ToolStripMenuItem();
            this.RecordMicButton = new System.Windows.Forms.ToolStripMenuItem();
            this.SinusButton = new System.Windows.Forms.ToolStripMenuItem();
            this.Sinus2XButton = new System.Windows.Forms.ToolStripMenuItem();
            this.WhiteNoise = new System.Windows.Forms.ToolStripMenuItem();
            this.DigitalClock = new System.Windows.Forms.ToolStripMenuItem();
            this.SwaTeeth = new System.Windows.Forms.ToolStripMenuItem();
            this.WahWah = new System.Windows.Forms.ToolStripMenuItem();
            this.createTomoProjectionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SwitchSides = new System.Windows.Forms.ToolStripMenuItem();
            this.HorizontalFlip = new System.Windows.Forms.ToolStripMenuItem();
            this.SplitSteroButton = new System.Windows.Forms.ToolStripMenuItem();
            this.SortAscending = new System.Windows.Forms.ToolStripMenuItem();
            this.SortDescending = new System.Windows.Forms.ToolStripMenuItem();
            this.StatisticsButton = new System.Windows.Forms.ToolStripMenuItem();
            this.alarmingSytemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EditSelection = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoCalibrate = new System.Windows.Forms.ToolStripMenuItem();
            this.AplyFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.ConvertToIntButton = new System.Windows.Forms.ToolStripMenuItem();
            this.MakeAdditivesButton = new System.Windows.Forms.ToolStripMenuItem();
            this.MakeDifferencesButton = new System.Windows.Forms.ToolStripMenuItem();
            this.AmplifyButton = new System.Windows.Forms.ToolStripMenuItem();
            this.SubstractButton = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutButton = new System.Windows.Forms.ToolStripMenuItem();
            this.ImageBox = new System.Windows.Forms.PictureBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.BitsPerSampleBox = new System.Windows.Forms.ComboBox();
            this.SampleRateBox = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ChannelsBox = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CursorPos = new System.Windows.Forms.NumericUpDown();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.FilterValueLabel = new System.Windows.Forms.Label();
            this.FilterTypeBox = new System.Windows.Forms.ComboBox();
            this.DoubleSide = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.PassBox = new System.Windows.Forms.NumericUpDown();
            this.NewText = new System.Windows.Forms.Label();
            this.OldText = new System.Windows.Forms.Label();
            this.FilterBox = new System.Windows.Forms.TrackBar();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ShiftYBox = new System.Windows.Forms.NumericUpDown();
            this.ScaleYBox = new System.Windows.Forms.NumericUpDown();
            this.ScaleXBox = new System.Windows.Forms.NumericUpDown();
            this.Invalidator = new System.Windows.Forms.Timer(this.components);
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ListButton = new System.Windows.Forms.Button();
            this.LayersAdd = new System.Windows.Forms.ComboBox();
            this.SubsetPlusOriginal = new System.Windows.Forms.CheckBox();
            this.button2 = new System.Windows.Forms.Button();
            this.AutoFitLayer = new System.Windows.Forms.CheckBox();
            this.ShiftXBox = new System.Windows.Forms.HScrollBar();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.PlayAnimButton = new System.Windows.Forms.ToolStripButton();
            this.SampleSpeed = new System.Windows.Forms.ToolStripComboBox();
            this.SetCursorToPosition = new System.Windows.Forms.ToolStripButton();
            this.GoToCursorButton = new System.Windows.Forms.ToolStripButton();
            this.BestFitButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.OneToOneButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.BlueLine = new System.Windows.Forms.ToolStripButton();
            this.RedLine = new System.Windows.Forms.ToolStripButton();
            this.LineBox = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.LocalMaxMin = new System.Windows.Forms.ToolStripButton();
            this.ShowInGraph = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.PlaySourceButton = new System.Windows.Forms.ToolStripButton();
            this.PlayFilterButton = new System.Windows.Forms.ToolStripButton();
            this.StopAudioButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.CutButton = new System.Windows.Forms.ToolStripButton();
            this.Log = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.RemoveButton = new System.Windows.Forms.ToolStripButton();
            this.CopyButton = new System.Windows.Forms.ToolStripButton();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImageBox)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChannelsBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CursorPos)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PassBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilterBox)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShiftYBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScaleYBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScaleXBox)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.MenuBar;
            this.menuStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(34, 34);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.EditMenu,
            this.aboutToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuStrip1.Size = new System.Drawing.Size(1144, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openFileToolStripMenuItem,
            this.SaveMenu,
            this.importWAVToolStripMenuItem,
            this.ExportMenu,
            this.exitToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(37, 20);
            this.toolStripMenuItem1.Text = "&File";
            // 
            // openFileToolStripMenuItem
            // 
            this.openFileToolStripMenuItem.Image = global::Data_Filter_2.Properties.Resources.open_black;
            this.openFileToolStripMenuItem.Name = "openFileToolStripMenuItem";
            this.openFileToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openFileToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.openFileToolStripMenuItem.Text = "Open";
            this.openFileToolStripMenuItem.ToolTipText = "Open MXD or CSV file";
            this.openFileToolStripMenuItem.Click += new System.EventHandler(this.LoadFile);
            // 
            // SaveMenu
            // 
            this.SaveMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sourceToolStripMenuItem,
            this.filteredToolStripMenuItem});
            this.SaveMenu.Image = global::Data_Filter_2.Properties.Resources.save_black;
            this.SaveMenu.Name = "SaveMenu";
            this.SaveMenu.Size = new System.Drawing.Size(146, 22);
            this.SaveMenu.Text = "Save";
            this.SaveMenu.ToolTipText = "Save single Layer MXD, TXT, CSV";
            // 
            // sourceToolStripMenuItem
            // 
            this.sourceToolStripMenuItem.Name = "sourceToolStripMenuItem";
            this.sourceToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.sourceToolStripMenuItem.Text = "Source";
            this.sourceToolStripMenuItem.Click += new System.EventHandler(this.SaveOriginalData);
            // 
            // filteredToolStripMenuItem
            // 
            this.filteredToolStripMenuItem.Name = "filteredToolStripMenuItem";
            this.filteredToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.filteredToolStripMenuItem.Text = "Filtered";
            this.filteredToolStripMenuItem.Click += new System.EventHandler(this.SaveFilteredData);
            // 
            // importWAVToolStripMenuItem
            // 
            this.importWAVToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.waveFileWAVToolStripMenuItem,
            this.multilayerProjectMXDToolStripMenuItem,
            this.tomoDataFileTDAToolStripMenuItem});
            this.importWAVToolStripMenuItem.Image = global::Data_Filter_2.Properties.Resources.import_black;
            this.importWAVToolStripMenuItem.Name = "importWAVToolStripMenuItem";
            this.importWAVToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.importWAVToolStripMenuItem.Text = "Import";
            // 
            // waveFileWAVToolStripMenuItem
            // 
            this.waveFileWAVToolStripMenuItem.Name = "waveFileWAVToolStripMenuItem";
            this.waveFileWAVToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.waveFileWAVToolStripMenuItem.Text = "Wave file WAV";
            this.waveFileWAVToolStripMenuItem.ToolTipText = "Import Wave (RIFF) audio file";
            this.waveFileWAVToolStripMenuItem.Click += new System.EventHandler(this.LoadSound);
            // 
            // multilayerProjectMXDToolStripMenuItem
            // 
            this.multilayerProjectMXDToolStripMenuItem.Name = "multilayerProjectMXDToolStripMenuItem";
            this.multilayerProjectMXDToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.multilayerProjectMXDToolStripMenuItem.Text = "Multilayer project MXD / TXT";
            this.multilayerProjectMXDToolStripMenuItem.ToolTipText = "Import Multi Layer MXD File (layers separed by new line)";
            this.multilayerProjectMXDToolStripMenuItem.Click += new System.EventHandler(this.ImportMultiLayer);
            // 
            // tomoDataFileTDAToolStripMenuItem
            // 
            this.tomoDataFileTDAToolStripMenuItem.Name = "tomoDataFileTDAToolStripMenuItem";
            this.tomoDataFileTDAToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.tomoDataFileTDAToolStripMenuItem.Text = "Tomo Data file TDA";
            this.tomoDataFileTDAToolStripMenuItem.ToolTipText = "Import Converted TDA file";
            this.tomoDataFileTDAToolStripMenuItem.Click += new System.EventHandler(this.ImportTomoDataNow);
            // 
            // ExportMenu
            // 
            this.ExportMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.multilayerProjectMXDToolStripMenuItem1,
            this.waveFileWAVToolStripMenuItem1});
            this.ExportMenu.Image = global::Data_Filter_2.Properties.Resources.export_black;
            this.ExportMenu.Name = "ExportMenu";
            this.ExportMenu.Size = new System.Drawing.Size(146, 22);
            this.ExportMenu.Text = "Export";
            // 
            // multilayerProjectMXDToolStripMenuItem1
            // 
            this.multilayerProjectMXDToolStripMenuItem1.Name = "multilayerProjectMXDToolStripMenuItem1";
            this.multilayerProjectMXDToolStripMenuItem1.Size = new System.Drawing.Size(228, 22);
            this.multilayerProjectMXDToolStripMenuItem1.Text = "Multilayer project MXD / TXT";
            this.multilayerProjectMXDToolStripMenuItem1.ToolTipText = "Export to Multi Layer MXD, CSV, TXT (layer separed by new line)";
            this.multilayerProjectMXDToolStripMenuItem1.Click += new System.EventHandler(this.ExportTomoDataNow);
            // 
            // waveFileWAVToolStripMenuItem1
            // 
            this.waveFileWAVToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sourceToolStripMenuItem1,
            this.filteredToolStripMenuItem1});
            this.waveFileWAVToolStripMenuItem1.Name = "waveFileWAVToolStripMenuItem1";
            this.waveFileWAVToolStripMenuItem1.Size = new System.Drawing.Size(228, 22);
            this.waveFileWAVToolStripMenuItem1.Text = "Wave file WAV";
            this.waveFileWAVToolStripMenuItem1.ToolTipText = "Export to Wave (RIFF) audio file";
            // 
            // sourceToolStripMenuItem1
            // 
            this.sourceToolStripMenuItem1.Name = "sourceToolStripMenuItem1";
            this.sourceToolStripMenuItem1.Size = new System.Drawing.Size(113, 22);
            this.sourceToolStripMenuItem1.Text = "Source";
            this.sourceToolStripMenuItem1.Click += new System.EventHandler(this.ExportSourceToWav);
            // 
            // filteredToolStripMenuItem1
            // 
            this.filteredToolStripMenuItem1.Name = "filteredToolStripMenuItem1";
            this.filteredToolStripMenuItem1.Size = new System.Drawing.Size(113, 22);
            this.filteredToolStripMenuItem1.Text = "Filtered";
            this.filteredToolStripMenuItem1.Click += new System.EventHandler(this.ExportFilterToWav);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = global::Data_Filter_2.Properties.Resources.exit_black;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.ToolTipText = "Close Application";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.CloseApp);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.GenerateMenuButton,
            this.SwitchSidesButton,
            this.FlipButton,
            this.SplitButton,
            this.SortAZButton,
            this.SortZAButton,
            this.StatisticButton,
            this.AlarmButton});
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(43, 20);
            this.toolStripMenuItem2.Text = "&Data";
            // 
            // GenerateMenuButton
            // 
            this.GenerateMenuButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sinusToolStripMenuItem,
            this.sinusToolStripMenuItem1,
            this.xSinusToolStripMenuItem,
            this.whiteNoiseToolStripMenuItem,
            this.digitalClockToolStripMenuItem,
            this.sawTeethToolStripMenuItem,
            this.wahWahToolStripMenuItem,
            this.createTomographicProjectionsToolStripMenuItem});
            this.GenerateMenuButton.Image = global::Data_Filter_2.Properties.Resources.fx;
            this.GenerateMenuButton.Name = "GenerateMenuButton";
            this.GenerateMenuButton.Size = new System.Drawing.Size(226, 22);
            this.GenerateMenuButton.Text = "Generate data";
            this.GenerateMenuButton.ToolTipText = "Create layer data";
            // 
            // sinusToolStripMenuItem
            // 
            this.sinusToolStripMenuItem.Name = "sinusToolStripMenuItem";
            this.sinusToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.sinusToolStripMenuItem.Text = "Record Microphone";
            this.sinusToolStripMenuItem.ToolTipText = "Record using local Mic or audio input device";
            this.sinusToolStripMenuItem.Click += new System.EventHandler(this.RecordNow);
            // 
            // sinusToolStripMenuItem1
            // 
            this.sinusToolStripMenuItem1.Name = "sinusToolStripMenuItem1";
            this.sinusToolStripMenuItem1.Size = new System.Drawing.Size(208, 22);
            this.sinusToolStripMenuItem1.Text = "Sinus";
            this.sinusToolStripMenuItem1.ToolTipText = "Generate Sinus by parameters";
            this.sinusToolStripMenuItem1.Click += new System.EventHandler(this.GenerateSin);
            // 
            // xSinusToolStripMenuItem
            // 
            this.xSinusToolStripMenuItem.Name = "xSinusToolStripMenuItem";
            this.xSinusToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.xSinusToolStripMenuItem.Text = "2x Sinus";
            this.xSinusToolStripMenuItem.ToolTipText = "Generate Sinus on bigger Sinus";
            this.xSinusToolStripMenuItem.Click += new System.EventHandler(this.GenerateSin2);
            // 
            // whiteNoiseToolStripMenuItem
            // 
            this.whiteNoiseToolStripMenuItem.Name = "whiteNoiseToolStripMenuItem";
            this.whiteNoiseToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.whiteNoiseToolStripMenuItem.Text = "White Noise";
            this.whiteNoiseToolStripMenuItem.ToolTipText = "Generate White Noise - Random data";
            this.whiteNoiseToolStripMenuItem.Click += new System.EventHandler(this.GenerateNoise);
            // 
            // digitalClockToolStripMenuItem
            // 
            this.digitalClockToolStripMenuItem.Name = "digitalClockToolStripMenuItem";
            this.digitalClockToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.digitalClockToolStripMenuItem.Text = "Digital Clock";
            this.digitalClockToolStripMenuItem.ToolTipText = "Generate Clock Signal by parameters";
            this.digitalClockToolStripMenuItem.Click += new System.EventHandler(this.GenerateDigitalClock);
            // 
            // sawTeethToolStripMenuItem
            // 
            this.sawTeethToolStripMenuItem.Name = "sawTeethToolStripMenuItem";
            this.sawTeethToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.sawTeethToolStripMenuItem.Text = "Saw Teeth";
            this.sawTeethToolStripMenuItem.ToolTipText = "Generate Saw like signal by parameters";
            this.sawTeethToolStripMenuItem.Click += new System.EventHandler(this.GenerateSaw);
            // 
            // wahWahToolStripMenuItem
            // 
            this.wahWahToolStripMenuItem.Name = "wahWahToolStripMenuItem";
            this.wahWahToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.wahWahToolStripMenuItem.Text = "Wah Wah";
            this.wahWahToolStripMenuItem.ToolTipText = "Generate mixed dual channel phase shifted Sinus";
            this.wahWahToolStripMenuItem.Click += new System.EventHandler(this.GenerateWahWah);
            // 
            // createTomographicProjectionsToolStripMenuItem
            // 
            this.createTomographicProjectionsToolStripMenuItem.Name = "createTomographicProjectionsToolStripMenuItem";
            this.createTomographicProjectionsToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.createTomographicProjectionsToolStripMenuItem.Text = "Tomographic Projections";
            this.createTomographicProjectionsToolStripMenuItem.ToolTipText = "Create Tomographic projections from bitmap";
            this.createTomographicProjectionsToolStripMenuItem.Click += new System.EventHandler(this.CreateTomoProjectionsNow);
            // 
            // SwitchSidesButton
            // 
            this.SwitchSidesButton.Image = global::Data_Filter_2.Properties.Resources._switch;
            this.SwitchSidesButton.Name = "SwitchSidesButton";
            this.SwitchSidesButton.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.R)));
            this.SwitchSidesButton.Size = new System.Drawing.Size(226, 22);
            this.SwitchSidesButton.Text = "Switch sides / Reverse";
            this.SwitchSidesButton.Click += new System.EventHandler(this.SwitchSidesNow);
            // 
            // FlipButton
            // 
            this.FlipButton.Image = global::Data_Filter_2.Properties.Resources.flip;
            this.FlipButton.Name = "FlipButton";
            this.FlipButton.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F)));
            this.FlipButton.Size = new System.Drawing.Size(226, 22);
            this.FlipButton.Text = "Horizontal flip";
            this.FlipButton.Click += new System.EventHandler(this.VerticalFlipNow);
            // 
            // SplitButton
            // 
            this.SplitButton.Image = global::Data_Filter_2.Properties.Resources.split;
            this.SplitButton.Name = "SplitButton";
            this.SplitButton.Size = new System.Drawing.Size(226, 22);
            this.SplitButton.Text = "Split Stereo";
            this.SplitButton.ToolTipText = "Separate mixed stereo to two single channels";
            this.SplitButton.Click += new System.EventHandler(this.SplitStereoNow);
            // 
            // SortAZButton
            // 
            this.SortAZButton.Image = global::Data_Filter_2.Properties.Resources.sortza;
            this.SortAZButton.Name = "SortAZButton";
            this.SortAZButton.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.A)));
            this.SortAZButton.Size = new System.Drawing.Size(226, 22);
            this.SortAZButton.Text = "Sort Data ascending";
            this.SortAZButton.Click += new System.EventHandler(this.SortDataAZ);
            // 
            // SortZAButton
            // 
            this.SortZAButton.Image = global::Data_Filter_2.Properties.Resources.sortaz;
            this.SortZAButton.Name = "SortZAButton";
            this.SortZAButton.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D)));
            this.SortZAButton.Size = new System.Drawing.Size(226, 22);
            this.SortZAButton.Text = "Sort Data descending";
            this.SortZAButton.Click += new System.EventHandler(this.SortDataZA);
            // 
            // StatisticButton
            // 
            this.StatisticButton.Image = global::Data_Filter_2.Properties.Resources.statistics;
            this.StatisticButton.Name = "StatisticButton";
            this.StatisticButton.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S)));
            this.StatisticButton.Size = new System.Drawing.Size(226, 22);
            this.StatisticButton.Text = "Show Statistics";
            this.StatisticButton.ToolTipText = "Calculate Median, Std. Deviation, Length and other stats.";
            this.StatisticButton.Click += new System.EventHandler(this.ShowStats);
            // 
            // AlarmButton
            // 
            this.AlarmButton.Name = "AlarmButton";
            this.AlarmButton.Size = new System.Drawing.Size(226, 22);
            this.AlarmButton.Text = "Alarming System";
            this.AlarmButton.ToolTipText = "Enables alarming System by parameters";
            this.AlarmButton.Click += new System.EventHandler(this.SetAlarm);
            // 
            // EditMenu
            // 
            this.EditMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.autoCalibrateHeightToolStripMenuItem,
            this.aplyFilterToSourceToolStripMenuItem,
            this.convertToInteggersToolStripMenuItem,
            this.makeAdditivesToolStripMenuItem,
            this.makeDifferencesToolStripMenuItem,
            this.amplifierToolStripMenuItem,
            this.substractFilteredToolStripMenuItem});
            this.EditMenu.Name = "EditMenu";
            this.EditMenu.Size = new System.Drawing.Size(39, 20);
            this.EditMenu.Text = "&Edit";
            // 
            // autoCalibrateHeightToolStripMenuItem
            // 
            this.autoCalibrateHeightToolStripMenuItem.Image = global::Data_Filter_2.Properties.Resources.calibrate;
            this.autoCalibrateHeightToolStripMenuItem.Name = "autoCalibrateHeightToolStripMenuItem";
            this.autoCalibrateHeightToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.autoCalibrateHeightToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.autoCalibrateHeightToolStripMenuItem.Text = "Auto Calibrate Height";
            this.autoCalibrateHeightToolStripMenuItem.ToolTipText = "Fit all data to required maximal values | p = src.max / rq ; src[ i ] =  src[ i ] " +
    "* p";
            this.autoCalibrateHeightToolStripMenuItem.Click += new System.EventHandler(this.AutoCalibrateNow);
            // 
            // aplyFilterToSourceToolStripMenuItem
            // 
            this.aplyFilterToSourceToolStripMenuItem.Image = global::Data_Filter_2.Properties.Resources.aply;
            this.aplyFilterToSourceToolStripMenuItem.Name = "aplyFilterToSourceToolStripMenuItem";
            this.aplyFilterToSourceToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.aplyFilterToSourceToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.aplyFilterToSourceToolStripMenuItem.Text = "Aply Filter to Source";
            this.aplyFilterToSourceToolStripMenuItem.ToolTipText = "Change Source data for filtered data | src[ i ] = filt[ i ]";
            this.aplyFilterToSourceToolStripMenuItem.Click += new System.EventHandler(this.AplyFiterNow);
            // 
            // convertToInteggersToolStripMenuItem
            // 
            this.convertToInteggersToolStripMenuItem.Image = global::Data_Filter_2.Properties.Resources.integers;
            this.convertToInteggersToolStripMenuItem.Name = "convertToInteggersToolStripMenuItem";
            this.convertToInteggersToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.convertToInteggersToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.convertToInteggersToolStripMenuItem.Text = "Convert to Integgers";
            this.convertToInteggersToolStripMenuItem.ToolTipText = "Convert float point to integger (Less precision, low file size)";
            this.convertToInteggersToolStripMenuItem.Click += new System.EventHandler(this.ConvertToIntegersNow);
            // 
            // makeAdditivesToolStripMenuItem
            // 
            this.makeAdditivesToolStripMenuItem.Image = global::Data_Filter_2.Properties.Resources.additives;
            this.makeAdditivesToolStripMenuItem.Name = "makeAdditivesToolStripMenuItem";
            this.makeAdditivesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.makeAdditivesToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.makeAdditivesToolStripMenuItem.Text = "Make Additives";
            this.makeAdditivesToolStripMenuItem.ToolTipText = "Create additives | src[ i ] = src[ i ] + src[ i+1 ]";
            this.makeAdditivesToolStripMenuItem.Click += new System.EventHandler(this.MakeAdditivesNow);
            // 
            // makeDifferencesToolStripMenuItem
            // 
            this.makeDifferencesToolStripMenuItem.Image = global::Data_Filter_2.Properties.Resources.differences;
            this.makeDifferencesToolStripMenuItem.Name = "makeDifferencesToolStripMenuItem";
            this.makeDifferencesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.makeDifferencesToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.makeDifferencesToolStripMenuItem.Text = "Make Differences";
            this.makeDifferencesToolStripMenuItem.ToolTipText = "Create Differences | src[ i ] = src[ i ] - src[ i+1 ]";
            this.makeDifferencesToolStripMenuItem.Click += new System.EventHandler(this.MakeDifferences);
            // 
            // amplifierToolStripMenuItem
            // 
            this.amplifierToolStripMenuItem.Image = global::Data_Filter_2.Properties.Resources.amplify;
            this.amplifierToolStripMenuItem.Name = "amplifierToolStripMenuItem";
            this.amplifierToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.amplifierToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.amplifierToolStripMenuItem.Text = "Volume Amplifier";
            this.amplifierToolStripMenuItem.ToolTipText = "Amplify volume | src[ i ] = src[ i ] * c[ i ]";
            this.amplifierToolStripMenuItem.Click += new System.EventHandler(this.AmplifyNow);
            // 
            // substractFilteredToolStripMenuItem
            // 
            this.substractFilteredToolStripMenuItem.Image = global::Data_Filter_2.Properties.Resources.substract;
            this.substractFilteredToolStripMenuItem.Name = "substractFilteredToolStripMenuItem";
            this.substractFilteredToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.substractFilteredToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.substractFilteredToolStripMenuItem.Text = "Substract Filtered";
            this.substractFilteredToolStripMenuItem.ToolTipText = "Substract filtered from source | src[ i ] = src[ i ] - filt[ i ]";
            this.substractFilteredToolStripMenuItem.Click += new System.EventHandler(this.SubstractFilteredNow);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.ShowAboutBox);
            // 
            // FileSelection
            // 
            this.FileSelection.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OpenFileButton,
            this.SaveOriginal,
            this.SaveFilter,
            this.ImportWavButton,
            this.ImportTomoDataButton,
            this.ExportTomoData,
            this.ExportToWavSelection,
            this.spliterToolStripMenuItem,
            this.ExitButton});
            this.FileSelection.Name = "FileSelection";
            this.FileSelection.Size = new System.Drawing.Size(37, 20);
            this.FileSelection.Text = "&File";
            // 
            // OpenFileButton
            // 
            this.OpenFileButton.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.OpenFileButton.Image = ((System.Drawing.Image)(resources.GetObject("OpenFileButton.Image")));
            this.OpenFileButton.Name = "OpenFileButton";
            this.OpenFileButton.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.OpenFileButton.Size = new System.Drawing.Size(240, 22);
            this.OpenFileButton.Text = "&Open file";
            this.OpenFileButton.Click += new System.EventHandler(this.LoadFile);
            // 
            // SaveOriginal
            // 
            this.SaveOriginal.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.SaveOriginal.Image = ((System.Drawing.Image)(resources.GetObject("SaveOriginal.Image")));
            this.SaveOriginal.Name = "SaveOriginal";
            this.SaveOriginal.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.SaveOriginal.Size = new System.Drawing.Size(240, 22);
            this.SaveOriginal.Text = "Save &Data";
            this.SaveOriginal.Click += new System.EventHandler(this.SaveOriginalData);
            // 
            // SaveFilter
            // 
            this.SaveFilter.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.SaveFilter.Image = ((System.Drawing.Image)(resources.GetObject("SaveFilter.Image")));
            this.SaveFilter.Name = "SaveFilter";
            this.SaveFilter.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.SaveFilter.Size = new System.Drawing.Size(240, 22);
            this.SaveFilter.Text = "Save &Filtered Data";
            this.SaveFilter.Click += new System.EventHandler(this.SaveFilteredData);
            // 
            // ImportWavButton
            // 
            this.ImportWavButton.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ImportWavButton.Image = Resources.rec;
            this.ImportWavButton.Name = "ImportWavButton";
            this.ImportWavButton.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.ImportWavButton.Size = new System.Drawing.Size(240, 22);
            this.ImportWavButton.Text = "Import &WAV file";
            this.ImportWavButton.Click += new System.EventHandler(this.LoadSound);
            // 
            // ImportTomoDataButton
            // 
            this.ImportTomoDataButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.multilayerProjectToolStripMenuItem,
            this.layerFilesToolStripMenuItem});
            this.ImportTomoDataButton.Image = ((System.Drawing.Image)(resources.GetObject("ImportTomoDataButton.Image")));
            this.ImportTomoDataButton.Name = "ImportTomoDataButton";
            this.ImportTomoDataButton.Size = new System.Drawing.Size(240, 22);
            this.ImportTomoDataButton.Text = "Import Data";
            // 
            // multilayerProjectToolStripMenuItem
            // 
            this.multilayerProjectToolStripMenuItem.Name = "multilayerProjectToolStripMenuItem";
            this.multilayerProjectToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.multilayerProjectToolStripMenuItem.Text = "Multi-Layer Project - MXD, CSV";
            this.multilayerProjectToolStripMenuItem.Click += new System.EventHandler(this.ImportMultiLayer);
            // 
            // layerFilesToolStripMenuItem
            // 
            this.layerFilesToolStripMenuItem.Name = "layerFilesToolStripMenuItem";
            this.layerFilesToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.layerFilesToolStripMenuItem.Text = "Tomo Layer Files - TDA";
            this.layerFilesToolStripMenuItem.Click += new System.EventHandler(this.ImportTomoDataNow);
            // 
            // ExportTomoData
            // 
            this.ExportTomoData.Image = ((System.Drawing.Image)(resources.GetObject("ExportTomoData.Image")));
            this.ExportTomoData.Name = "ExportTomoData";
            this.ExportTomoData.Size = new System.Drawing.Size(240, 22);
            this.ExportTomoData.Text = "Export Multilayer Project - MXD";
            this.ExportTomoData.Click += new System.EventHandler(this.ExportTomoDataNow);
            // 
            // ExportToWavSelection
            // 
            this.ExportToWavSelection.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ExportSourceButton,
            this.ExportFilterButton});
            this.ExportToWavSelection.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ExportToWavSelection.Image = Resources.sound;
            this.ExportToWavSelection.Name = "ExportToWavSelection";
            this.ExportToWavSelection.Size = new System.Drawing.Size(240, 22);
            this.ExportToWavSelection.Text = "&Export to WAV";
            // 
            // ExportSourceButton
            // 
            this.ExportSourceButton.Name = "ExportSourceButton";
            this.ExportSourceButton.Size = new System.Drawing.Size(146, 22);
            this.ExportSourceButton.Text = "Export Source";
            this.ExportSourceButton.Click += new System.EventHandler(this.ExportSourceToWav);
            // 
            // ExportFilterButton
            // 
            this.ExportFilterButton.Name = "ExportFilterButton";
            this.ExportFilterButton.Size = new System.Drawing.Size(146, 22);
            this.ExportFilterButton.Text = "Export Filter";
            this.ExportFilterButton.Click += new System.EventHandler(this.ExportFilterToWav);
            // 
            // spliterToolStripMenuItem
            // 
            this.spliterToolStripMenuItem.Name = "spliterToolStripMenuItem";
            this.spliterToolStripMenuItem.Size = new System.Drawing.Size(237, 6);
            // 
            // ExitButton
            // 
            this.ExitButton.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ExitButton.Image = ((System.Drawing.Image)(resources.GetObject("ExitButton.Image")));
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
            this.ExitButton.Size = new System.Drawing.Size(240, 22);
            this.ExitButton.Text = "Exit";
            this.ExitButton.Click += new System.EventHandler(this.CloseApp);
            // 
            // DataSelection
            // 
            this.DataSelection.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.GenerateSelection,
            this.SwitchSides,
            this.HorizontalFlip,
            this.SplitSteroButton,
            this.SortAscending,
            this.SortDescending,
            this.StatisticsButton,
            this.alarmingSytemToolStripMenuItem});
            this.DataSelection.Name = "DataSelection";
            this.DataSelection.Size = new System.Drawing.Size(43, 20);
            this.DataSelection.Text = "&Data";
            // 
            // GenerateSelection
            // 
            this.GenerateSelection.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RecordMicButton,
            this.SinusButton,
            this.Sinus2XButton,
            this.WhiteNoise,
            this.DigitalClock,
            this.SwaTeeth,
            this.WahWah,
            this.createTomoProjectionsToolStripMenuItem});
            this.GenerateSelection.Image = Resources.fx;
            this.GenerateSelection.Name = "GenerateSelection";
            this.GenerateSelection.Size = new System.Drawing.Size(226, 22);
            this.GenerateSelection.Text = "Generate Data";
            this.GenerateSelection.ToolTipText = "Select Function to generate example line";
            // 
            // RecordMicButton
            // 
            this.RecordMicButton.Name = "RecordMicButton";
            this.RecordMicButton.Size = new System.Drawing.Size(208, 22);
            this.RecordMicButton.Text = "Record Mic";
            this.RecordMicButton.ToolTipText = "Record data by local microphone or input device.";
            this.RecordMicButton.Click += new System.EventHandler(this.RecordNow);
            // 
            // SinusButton
            // 
            this.SinusButton.Name = "SinusButton";
            this.SinusButton.Size = new System.Drawing.Size(208, 22);
            this.SinusButton.Text = "&Sinus";
            this.SinusButton.ToolTipText = "Generate Sinus two times";
            this.SinusButton.Click += new System.EventHandler(this.GenerateSin);
            // 
            // Sinus2XButton
            // 
            this.Sinus2XButton.Name = "Sinus2XButton";
            this.Sinus2XButton.Size = new System.Drawing.Size(208, 22);
            this.Sinus2XButton.Text = "&2x Sinus";
            this.Sinus2XButton.ToolTipText = "Generate Sinus on bigger sinus";
            this.Sinus2XButton.Click += new System.EventHandler(this.GenerateSin2);
            // 
            // WhiteNoise
            // 
            this.WhiteNoise.Name = "WhiteNoise";
            this.WhiteNoise.Size = new System.Drawing.Size(208, 22);
            this.WhiteNoise.Text = "White &Noise";
            this.WhiteNoise.ToolTipText = "Generate random noise";
            this.WhiteNoise.Click += new System.EventHandler(this.GenerateNoise);
            // 
            // DigitalClock
            // 
            this.DigitalClock.Name = "DigitalClock";
            this.DigitalClock.Size = new System.Drawing.Size(208, 22);
            this.DigitalClock.Text = "Digital &Clock";
            this.DigitalClock.ToolTipText = "Generate digital clock signal  101010..";
            this.DigitalClock.Click += new System.EventHandler(this.GenerateDigitalClock);
            // 
            // SwaTeeth
            // 
            this.SwaTeeth.Name = "SwaTeeth";
            this.SwaTeeth.Size = new System.Drawing.Size(208, 22);
            this.SwaTeeth.Text = "Saw &Teeth";
            this.SwaTeeth.ToolTipText = "Generate Saw teeth";
            this.SwaTeeth.Click += new System.EventHandler(this.GenerateSaw);
            // 
            // WahWah
            // 
            this.WahWah.Name = "WahWah";
            this.WahWah.Size = new System.Drawing.Size(208, 22);
            this.WahWah.Text = "&Wah Wah";
            this.WahWah.ToolTipText = "Generate complex sinusoid signal";
            this.WahWah.Click += new System.EventHandler(this.GenerateWahWah);
            // 
            // createTomoProjectionsToolStripMenuItem
            // 
            this.createTomoProjectionsToolStripMenuItem.Name = "createTomoProjectionsToolStripMenuItem";
            this.createTomoProjectionsToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.createTomoProjectionsToolStripMenuItem.Text = "Tomographic Projections";
            this.createTomoProjectionsToolStripMenuItem.ToolTipText = "Create Tomographic projections from bitmap.";
            this.createTomoProjectionsToolStripMenuItem.Click += new System.EventHandler(this.CreateTomoProjectionsNow);
            // 
            // SwitchSides
            // 
            this.SwitchSides.Image = Resources._switch;
            this.SwitchSides.Name = "SwitchSides";
            this.SwitchSides.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.R)));
            this.SwitchSides.Size = new System.Drawing.Size(226, 22);
            this.SwitchSides.Text = "Switch sides / &Reverse";
            this.SwitchSides.ToolTipText = "Switch data directions from End to Start";
            this.SwitchSides.Click += new System.EventHandler(this.SwitchSidesNow);
            // 
            // HorizontalFlip
            // 
            this.HorizontalFlip.Image = Resources.flip;
            this.HorizontalFlip.Name = "HorizontalFlip";
            this.HorizontalFlip.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Z)));
            this.HorizontalFlip.Size = new System.Drawing.Size(226, 22);
            this.HorizontalFlip.Text = "&Horizontal Flip";
            this.HorizontalFlip.Click += new System.EventHandler(this.VerticalFlipNow);
            // 
            // SplitSteroButton
            // 
            this.SplitSteroButton.Image = Resources.split;
            this.SplitSteroButton.Name = "SplitSteroButton";
            this.SplitSteroButton.Size = new System.Drawing.Size(226, 22);
            this.SplitSteroButton.Text = "Split Stereo";
            this.SplitSteroButton.Click += new System.EventHandler(this.SplitStereoNow);
            // 
            // SortAscending
            // 
            this.SortAscending.Image = Resources.sortza;
            this.SortAscending.Name = "SortAscending";
            this.SortAscending.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.L)));
            this.SortAscending.Size = new System.Drawing.Size(226, 22);
            this.SortAscending.Text = "Sort Data &0 < 9";
            this.SortAscending.ToolTipText = "Sort all data from Smallest to Biggest";
            this.SortAscending.Click += new System.EventHandler(this.SortDataAZ);
            // 
            // SortDescending
            // 
            this.SortDescending.Image = Resources.sortaz;
            this.SortDescending.Name = "SortDescending";
            this.SortDescending.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.H)));
            this.SortDescending.Size = new System.Drawing.Size(226, 22);
            this.SortDescending.Text = "Sort Data &9 > 0";
            this.SortDescending.ToolTipText = "Sort all data from Biggest to Smallest";
            this.SortDescending.Click += new System.EventHandler(this.SortDataZA);
            // 
            // StatisticsButton
            // 
            this.StatisticsButton.Image = Resources.statistics;
            this.StatisticsButton.Name = "StatisticsButton";
            this.StatisticsButton.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S)));
            this.StatisticsButton.Size = new System.Drawing.Size(226, 22);
            this.StatisticsButton.Text = "Last state &Statistics";
            this.StatisticsButton.ToolTipText = "Average, Standard Deviation, Median, Min/Max";
            this.StatisticsButton.Click += new System.EventHandler(this.ShowStats);
            // 
            // alarmingSytemToolStripMenuItem
            // 
            this.alarmingSytemToolStripMenuItem.Name = "alarmingSytemToolStripMenuItem";
            this.alarmingSytemToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.alarmingSytemToolStripMenuItem.Text = "Alarming Sytem";
            this.alarmingSytemToolStripMenuItem.Click += new System.EventHandler(this.SetAlarm);
            // 
            // EditSelection
            // 
            this.EditSelection.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AutoCalibrate,
            this.AplyFilter,
            this.ConvertToIntButton,
            this.MakeAdditivesButton,
            this.MakeDifferencesButton,
            this.AmplifyButton,
            this.SubstractButton});
            this.EditSelection.Name = "EditSelection";
            this.EditSelection.Size = new System.Drawing.Size(39, 20);
            this.EditSelection.Text = "&Edit";
            // 
            // AutoCalibrate
            // 
            this.AutoCalibrate.Image = Resources.calibrate;
            this.AutoCalibrate.Name = "AutoCalibrate";
            this.AutoCalibrate.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.C)));
            this.AutoCalibrate.Size = new System.Drawing.Size(228, 22);
            this.AutoCalibrate.Text = "Auto&Calibrate Height";
            this.AutoCalibrate.ToolTipText = "Calibrate data to borders form -255 to 255";
            this.AutoCalibrate.Click += new System.EventHandler(this.AutoCalibrateNow);
            // 
            // AplyFilter
            // 
            this.AplyFilter.Image = Resources.aply;
            this.AplyFilter.Name = "AplyFilter";
            this.AplyFilter.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F)));
            this.AplyFilter.Size = new System.Drawing.Size(228, 22);
            this.AplyFilter.Text = "Aply &Filter to Data";
            this.AplyFilter.ToolTipText = "Aply Filtered Data as Source";
            this.AplyFilter.Click += new System.EventHandler(this.AplyFiterNow);
            // 
            // ConvertToIntButton
            // 
            this.ConvertToIntButton.Image = Resources.integers;
            this.ConvertToIntButton.Name = "ConvertToIntButton";
            this.ConvertToIntButton.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.I)));
            this.ConvertToIntButton.Size = new System.Drawing.Size(228, 22);
            this.ConvertToIntButton.Text = "Convert To &Integers";
            this.ConvertToIntButton.ToolTipText = "Converts all values to integer (Loss Precision)  - File has been smaller";
            this.ConvertToIntButton.Click += new System.EventHandler(this.ConvertToIntegersNow);
            // 
            // MakeAdditivesButton
            // 
            this.MakeAdditivesButton.Image = Resources.additives;
            this.MakeAdditivesButton.Name = "MakeAdditivesButton";
            this.MakeAdditivesButton.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.A)));
            this.MakeAdditivesButton.Size = new System.Drawing.Size(228, 22);
            this.MakeAdditivesButton.Text = "Make &Additives";
            this.MakeAdditivesButton.ToolTipText = "Additives: RES[ i ] = RES[ i-1] + SRC[ i ]";
            this.MakeAdditivesButton.Click += new System.EventHandler(this.MakeAdditivesNow);
            // 
            // MakeDifferencesButton
            // 
            this.MakeDifferencesButton.Image = Resources.differences;
            this.MakeDifferencesButton.Name = "MakeDifferencesButton";
            this.MakeDifferencesButton.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D)));
            this.MakeDifferencesButton.Size = new System.Drawing.Size(228, 22);
            this.MakeDifferencesButton.Text = "Make &Differences";
            this.MakeDifferencesButton.ToolTipText = "Definiton: RES[ i ] = SRC[ i+1] - SRC[ i ]";
            this.MakeDifferencesButton.Click += new System.EventHandler(this.MakeDifferences);
            // 
            // AmplifyButton
            // 
            this.AmplifyButton.Image = Resources.amplify;
            this.AmplifyButton.Name = "AmplifyButton";
            this.AmplifyButton.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.P)));
            this.AmplifyButton.Size = new System.Drawing.Size(228, 22);
            this.AmplifyButton.Text = "Am&plifier";
            this.AmplifyButton.ToolTipText = "Amplify source data [Ax * c]";
            this.AmplifyButton.Click += new System.EventHandler(this.AmplifyNow);
            // 
            // SubstractButton
            // 
            this.SubstractButton.Image = ((System.Drawing.Image)(resources.GetObject("SubstractButton.Image")));
            this.SubstractButton.Name = "SubstractButton";
            this.SubstractButton.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.S)));
            this.SubstractButton.Size = new System.Drawing.Size(228, 22);
            this.SubstractButton.Text = "&Substract Filtered";
            this.SubstractButton.ToolTipText = "Substract filtered data from source file [Ax - Bx]";
            this.SubstractButton.Click += new System.EventHandler(this.SubstractFilteredNow);
            // 
            // AboutButton
            // 
            this.AboutButton.Name = "AboutButton";
            this.AboutButton.Size = new System.Drawing.Size(52, 20);
            this.AboutButton.Text = "&About";
            this.AboutButton.ToolTipText = "Version Info";
            // 
            // ImageBox
            // 
            this.ImageBox.BackColor = System.Drawing.Color.White;
            this.ImageBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ImageBox.Location = new System.Drawing.Point(3, 3);
            this.ImageBox.Margin = new System.Windows.Forms.Padding(0);
            this.ImageBox.Name = "ImageBox";
            this.ImageBox.Size = new System.Drawing.Size(1138, 209);
            this.ImageBox.TabIndex = 0;
            this.ImageBox.TabStop = false;
            this.ImageBox.Paint += new System.Windows.Forms.PaintEventHandler(this.RedrawImage);
            this.ImageBox.Resize += new System.EventHandler(this.OnResizeRedraw);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.BitsPerSampleBox);
            this.groupBox7.Controls.Add(this.SampleRateBox);
            this.groupBox7.Controls.Add(this.label8);
            this.groupBox7.Controls.Add(this.label7);
            this.groupBox7.Controls.Add(this.label1);
            this.groupBox7.Controls.Add(this.ChannelsBox);
            this.groupBox7.Location = new System.Drawing.Point(6, 3);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(162, 102);
            this.groupBox7.TabIndex = 11;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Audio (Beta)";
            // 
            // BitsPerSampleBox
            // 
            this.BitsPerSampleBox.FormatString = "N0";
            this.BitsPerSampleBox.FormattingEnabled = true;
            this.BitsPerSampleBox.Items.AddRange(new object[] {
            "8",
            "16",
            "24",
            "32"});
            this.BitsPerSampleBox.Location = new System.Drawing.Point(6, 42);
            this.BitsPerSampleBox.Name = "BitsPerSampleBox";
            this.BitsPerSampleBox.Size = new System.Drawing.Size(55, 21);
            this.BitsPerSampleBox.TabIndex = 18;
            this.BitsPerSampleBox.Text = "16";
            // 
            // SampleRateBox
            // 
            this.SampleRateBox.FormatString = "N0";
            this.SampleRateBox.FormattingEnabled = true;
            this.SampleRateBox.Items.AddRange(new object[] {
            "8000",
            "11025",
            "16000",
            "22050",
            "44100",
            "48000",
            "96000"});
            this.SampleRateBox.Location = new System.Drawing.Point(6, 69);
            this.SampleRateBox.Name = "SampleRateBox";
            this.SampleRateBox.Size = new System.Drawing.Size(55, 21);
            this.SampleRateBox.TabIndex = 17;
            this.SampleRateBox.Text = "44100";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label8.Location = new System.Drawing.Point(67, 72);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 13);
            this.label8.TabIndex = 16;
            this.label8.Text = "Sample Rate [Hz]";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label7.Location = new System.Drawing.Point(67, 45);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Bits per Sample";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.Location = new System.Drawing.Point(67, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Channels";
            // 
            // ChannelsBox
            // 
            this.ChannelsBox.Location = new System.Drawing.Point(6, 16);
            this.ChannelsBox.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.ChannelsBox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ChannelsBox.Name = "ChannelsBox";
            this.ChannelsBox.Size = new System.Drawing.Size(55, 20);
            this.ChannelsBox.TabIndex = 4;
            this.ChannelsBox.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(100, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Y Scale";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(100, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "X Scale";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label2.Location = new System.Drawing.Point(477, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Cursor Pos";
            this.label2.Click += new System.EventHandler(this.GetToShift);
            // 
            // CursorPos
            // 
            this.CursorPos.Location = new System.Drawing.Point(391, 17);
            this.CursorPos.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CursorPos.Name = "CursorPos";
            this.CursorPos.Size = new System.Drawing.Size(80, 20);
            this.CursorPos.TabIndex = 2;
            this.CursorPos.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CursorPos.ValueChanged += new System.EventHandler(this.SetCursor);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.FilterValueLabel);
            this.groupBox4.Controls.Add(this.FilterTypeBox);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.DoubleSide);
            this.groupBox4.Controls.Add(this.CursorPos);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.PassBox);
            this.groupBox4.Controls.Add(this.NewText);
            this.groupBox4.Controls.Add(this.OldText);
            this.groupBox4.Controls.Add(this.FilterBox);
            this.groupBox4.Location = new System.Drawing.Point(332, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(541, 102);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Filter";
            // 
            // FilterValueLabel
            // 
            this.FilterValueLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FilterValueLabel.BackColor = System.Drawing.SystemColors.Control;
            this.FilterValueLabel.Location = new System.Drawing.Point(106, 77);
            this.FilterValueLabel.Name = "FilterValueLabel";
            this.FilterValueLabel.Size = new System.Drawing.Size(329, 13);
            this.FilterValueLabel.TabIndex = 15;
            this.FilterValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FilterTypeBox
            // 
            this.FilterTypeBox.FormattingEnabled = true;
            this.FilterTypeBox.Items.AddRange(new object[] {
            "Filter",
            "Speed of changes limitation",
            "Lead-Lag",
            "Repair 1 (a[i] + a[i+2])/2",
            "Repair 2 (a[i] + a[i+1]+ a[i+2])/3",
            "Square root (Imaginar under zero)",
            "Multiply a[i] * c",
            "Shift a[i] + c",
            "Fast Fourier Trans  //(a[Pow(n, 2)]) "});
            this.FilterTypeBox.Location = new System.Drawing.Point(198, 16);
            this.FilterTypeBox.Name = "FilterTypeBox";
            this.FilterTypeBox.Size = new System.Drawing.Size(187, 21);
            this.FilterTypeBox.TabIndex = 14;
            this.FilterTypeBox.Text = "Filter";
            // 
            // DoubleSide
            // 
            this.DoubleSide.AutoSize = true;
            this.DoubleSide.Location = new System.Drawing.Point(110, 18);
            this.DoubleSide.Name = "DoubleSide";
            this.DoubleSide.Size = new System.Drawing.Size(82, 17);
            this.DoubleSide.TabIndex = 13;
            this.DoubleSide.Text = "Double side";
            this.DoubleSide.UseVisualStyleBackColor = true;
            this.DoubleSide.CheckedChanged += new System.EventHandler(this.RedrawSides);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label6.Location = new System.Drawing.Point(63, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Passes";
            // 
            // PassBox
            // 
            this.PassBox.Location = new System.Drawing.Point(9, 16);
            this.PassBox.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.PassBox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.PassBox.Name = "PassBox";
            this.PassBox.Size = new System.Drawing.Size(48, 20);
            this.PassBox.TabIndex = 10;
            this.PassBox.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.PassBox.ValueChanged += new System.EventHandler(this.RedrawPassLine);
            // 
            // NewText
            // 
            this.NewText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NewText.BackColor = System.Drawing.SystemColors.Control;
            this.NewText.Location = new System.Drawing.Point(441, 77);
            this.NewText.Name = "NewText";
            this.NewText.Size = new System.Drawing.Size(94, 13);
            this.NewText.TabIndex = 11;
            this.NewText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OldText
            // 
            this.OldText.BackColor = System.Drawing.SystemColors.Control;
            this.OldText.Location = new System.Drawing.Point(6, 77);
            this.OldText.Name = "OldText";
            this.OldText.Size = new System.Drawing.Size(94, 13);
            this.OldText.TabIndex = 10;
            this.OldText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FilterBox
            // 
            this.FilterBox.AutoSize = false;
            this.FilterBox.LargeChange = 100;
            this.FilterBox.Location = new System.Drawing.Point(6, 42);
            this.FilterBox.Maximum = 10000;
            this.FilterBox.Name = "FilterBox";
            this.FilterBox.Size = new System.Drawing.Size(529, 43);
            this.FilterBox.TabIndex = 0;
            this.FilterBox.TickFrequency = 100;
            this.FilterBox.Value = 100;
            this.FilterBox.Scroll += new System.EventHandler(this.SetFilter);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.ShiftYBox);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.ScaleYBox);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.ScaleXBox);
            this.groupBox3.Location = new System.Drawing.Point(174, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(152, 102);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Line";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label5.Location = new System.Drawing.Point(100, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Y Shift";
            // 
            // ShiftYBox
            // 
            this.ShiftYBox.DecimalPlaces = 3;
            this.ShiftYBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ShiftYBox.Location = new System.Drawing.Point(6, 70);
            this.ShiftYBox.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.ShiftYBox.Minimum = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.ShiftYBox.Name = "ShiftYBox";
            this.ShiftYBox.Size = new System.Drawing.Size(88, 20);
            this.ShiftYBox.TabIndex = 1;
            this.ShiftYBox.ValueChanged += new System.EventHandler(this.SetYShift);
            // 
            // ScaleYBox
            // 
            this.ScaleYBox.DecimalPlaces = 4;
            this.ScaleYBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ScaleYBox.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.ScaleYBox.Location = new System.Drawing.Point(6, 43);
            this.ScaleYBox.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.ScaleYBox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.ScaleYBox.Name = "ScaleYBox";
            this.ScaleYBox.Size = new System.Drawing.Size(88, 20);
            this.ScaleYBox.TabIndex = 2;
            this.ScaleYBox.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ScaleYBox.ValueChanged += new System.EventHandler(this.SetScaleY);
            // 
            // ScaleXBox
            // 
            this.ScaleXBox.DecimalPlaces = 3;
            this.ScaleXBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ScaleXBox.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.ScaleXBox.Location = new System.Drawing.Point(6, 16);
            this.ScaleXBox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.ScaleXBox.Name = "ScaleXBox";
            this.ScaleXBox.Size = new System.Drawing.Size(88, 20);
            this.ScaleXBox.TabIndex = 1;
            this.ScaleXBox.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ScaleXBox.ValueChanged += new System.EventHandler(this.SetScaleX);
            // 
            // Invalidator
            // 
            this.Invalidator.Enabled = true;
            this.Invalidator.Interval = 33;
            this.Invalidator.Tick += new System.EventHandler(this.CheckInvalidate);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.groupBox7);
            this.flowLayoutPanel1.Controls.Add(this.groupBox3);
            this.flowLayoutPanel1.Controls.Add(this.groupBox4);
            this.flowLayoutPanel1.Controls.Add(this.groupBox1);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 303);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1144, 109);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ListButton);
            this.groupBox1.Controls.Add(this.LayersAdd);
            this.groupBox1.Controls.Add(this.SubsetPlusOriginal);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.AutoFitLayer);
            this.groupBox1.Location = new System.Drawing.Point(879, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(258, 102);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Layers";
            // 
            // ListButton
            // 
            this.ListButton.AutoSize = true;
            this.ListButton.Image = ((System.Drawing.Image)(resources.GetObject("ListButton.Image")));
            this.ListButton.Location = new System.Drawing.Point(227, 15);
            this.ListButton.Margin = new System.Windows.Forms.Padding(0);
            this.ListButton.Name = "ListButton";
            this.ListButton.Size = new System.Drawing.Size(25, 25);
            this.ListButton.TabIndex = 17;
            this.ListButton.UseVisualStyleBackColor = true;
            this.ListButton.Click += new System.EventHandler(this.ShowListNow);
            // 
            // LayersAdd
            // 
            this.LayersAdd.FormattingEnabled = true;
            this.LayersAdd.Location = new System.Drawing.Point(6, 18);
            this.LayersAdd.Name = "LayersAdd";
            this.LayersAdd.Size = new System.Drawing.Size(218, 21);
            this.LayersAdd.TabIndex = 16;
            this.LayersAdd.Text = "Empty";
            this.LayersAdd.SelectedIndexChanged += new System.EventHandler(this.SetLayerNow);
            // 
            // SubsetPlusOriginal
            // 
            this.SubsetPlusOriginal.AutoSize = true;
            this.SubsetPlusOriginal.Checked = true;
            this.SubsetPlusOriginal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SubsetPlusOriginal.Location = new System.Drawing.Point(99, 76);
            this.SubsetPlusOriginal.Name = "SubsetPlusOriginal";
            this.SubsetPlusOriginal.Size = new System.Drawing.Size(70, 17);
            this.SubsetPlusOriginal.TabIndex = 16;
            this.SubsetPlusOriginal.Text = "+ Original";
            this.SubsetPlusOriginal.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(6, 72);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(87, 23);
            this.button2.TabIndex = 15;
            this.button2.Text = "Create Subset";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.AddSubsetProjections);
            // 
            // AutoFitLayer
            // 
            this.AutoFitLayer.AutoSize = true;
            this.AutoFitLayer.Location = new System.Drawing.Point(7, 46);
            this.AutoFitLayer.Name = "AutoFitLayer";
            this.AutoFitLayer.Size = new System.Drawing.Size(62, 17);
            this.AutoFitLayer.TabIndex = 14;
            this.AutoFitLayer.Text = "Auto Fit";
            this.AutoFitLayer.UseVisualStyleBackColor = true;
            // 
            // ShiftXBox
            // 
            this.ShiftXBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ShiftXBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ShiftXBox.LargeChange = 1;
            this.ShiftXBox.Location = new System.Drawing.Point(3, 212);
            this.ShiftXBox.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.ShiftXBox.Maximum = 1000000000;
            this.ShiftXBox.Name = "ShiftXBox";
            this.ShiftXBox.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.ShiftXBox.Size = new System.Drawing.Size(1138, 19);
            this.ShiftXBox.TabIndex = 1;
            this.ShiftXBox.Scroll += new System.Windows.Forms.ScrollEventHandler(this.SetXShift);
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.toolStripContainer1.ContentPanel.Controls.Add(this.ImageBox);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.ShiftXBox);
            this.toolStripContainer1.ContentPanel.Margin = new System.Windows.Forms.Padding(1);
            this.toolStripContainer1.ContentPanel.Padding = new System.Windows.Forms.Padding(3);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(1144, 234);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.LeftToolStripPanel.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripContainer1.LeftToolStripPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 24);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(1144, 279);
            this.toolStripContainer1.TabIndex = 3;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            this.toolStripContainer1.TopToolStripPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(35, 35);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PlayAnimButton,
            this.SampleSpeed,
            this.SetCursorToPosition,
            this.GoToCursorButton,
            this.BestFitButton,
            this.toolStripButton1,
            this.OneToOneButton,
            this.toolStripSeparator4,
            this.BlueLine,
            this.RedLine,
            this.LineBox,
            this.toolStripSeparator3,
            this.LocalMaxMin,
            this.ShowInGraph,
            this.toolStripSeparator2,
            this.PlaySourceButton,
            this.PlayFilterButton,
            this.StopAudioButton,
            this.toolStripSeparator1,
            this.CutButton,
            this.Log,
            this.toolStripSeparator5,
            this.RemoveButton,
            this.CopyButton});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(2);
            this.toolStrip1.Size = new System.Drawing.Size(1144, 45);
            this.toolStrip1.Stretch = true;
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "Main Tools";
            // 
            // PlayAnimButton
            // 
            this.PlayAnimButton.CheckOnClick = true;
            this.PlayAnimButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PlayAnimButton.Image = global::Data_Filter_2.Properties.Resources.play;
            this.PlayAnimButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PlayAnimButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PlayAnimButton.Margin = new System.Windows.Forms.Padding(0);
            this.PlayAnimButton.Name = "PlayAnimButton";
            this.PlayAnimButton.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.PlayAnimButton.Size = new System.Drawing.Size(40, 41);
            this.PlayAnimButton.Text = "Play/Stop Animation";
            this.PlayAnimButton.Click += new System.EventHandler(this.ChangePlayImage);
            // 
            // SampleSpeed
            // 
            this.SampleSpeed.BackColor = System.Drawing.Color.White;
            this.SampleSpeed.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.SampleSpeed.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "10",
            "15",
            "20",
            "25",
            "30",
            "50",
            "75",
            "100",
            "200",
            "300",
            "500",
            "750",
            "1000",
            "1500",
            "2000"});
            this.SampleSpeed.Margin = new System.Windows.Forms.Padding(0);
            this.SampleSpeed.MaxDropDownItems = 5;
            this.SampleSpeed.Name = "SampleSpeed";
            this.SampleSpeed.Padding = new System.Windows.Forms.Padding(2, 15, 2, 2);
            this.SampleSpeed.Size = new System.Drawing.Size(75, 41);
            this.SampleSpeed.Text = "1";
            this.SampleSpeed.ToolTipText = "Sample Speed ";
            // 
            // SetCursorToPosition
            // 
            this.SetCursorToPosition.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SetCursorToPosition.Image = global::Data_Filter_2.Properties.Resources.location;
            this.SetCursorToPosition.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.SetCursorToPosition.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SetCursorToPosition.Margin = new System.Windows.Forms.Padding(0);
            this.SetCursorToPosition.Name = "SetCursorToPosition";
            this.SetCursorToPosition.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.SetCursorToPosition.Size = new System.Drawing.Size(40, 41);
            this.SetCursorToPosition.Text = "Set Cursor to Actual Location";
            this.SetCursorToPosition.Click += new System.EventHandler(this.SetCursorToLoc);
            // 
            // GoToCursorButton
            // 
            this.GoToCursorButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.GoToCursorButton.Image = ((System.Drawing.Image)(resources.GetObject("GoToCursorButton.Image")));
            this.GoToCursorButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.GoToCursorButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.GoToCursorButton.Margin = new System.Windows.Forms.Padding(0);
            this.GoToCursorButton.Name = "GoToCursorButton";
            this.GoToCursorButton.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.GoToCursorButton.Size = new System.Drawing.Size(40, 41);
            this.GoToCursorButton.Text = "Go to Cursor";
            this.GoToCursorButton.Click += new System.EventHandler(this.GetToShift);
            // 
            // BestFitButton
            // 
            this.BestFitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BestFitButton.Image = ((System.Drawing.Image)(resources.GetObject("BestFitButton.Image")));
            this.BestFitButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BestFitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BestFitButton.Margin = new System.Windows.Forms.Padding(0);
            this.BestFitButton.Name = "BestFitButton";
            this.BestFitButton.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.BestFitButton.Size = new System.Drawing.Size(40, 41);
            this.BestFitButton.Text = "Best Fit";
            this.BestFitButton.Click += new System.EventHandler(this.BestFitNow);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.toolStripButton1.Size = new System.Drawing.Size(40, 41);
            this.toolStripButton1.Text = "DC Cancelation";
            this.toolStripButton1.Click += new System.EventHandler(this.DCShiftCancel);
            // 
            // OneToOneButton
            // 
            this.OneToOneButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.OneToOneButton.Image = ((System.Drawing.Image)(resources.GetObject("OneToOneButton.Image")));
            this.OneToOneButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.OneToOneButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.OneToOneButton.Margin = new System.Windows.Forms.Padding(0);
            this.OneToOneButton.Name = "OneToOneButton";
            this.OneToOneButton.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.OneToOneButton.Size = new System.Drawing.Size(40, 41);
            this.OneToOneButton.Text = "One To One";
            this.OneToOneButton.Click += new System.EventHandler(this.SetOneToOneNow);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.AutoSize = false;
            this.toolStripSeparator4.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 38);
            // 
            // BlueLine
            // 
            this.BlueLine.Checked = true;
            this.BlueLine.CheckOnClick = true;
            this.BlueLine.CheckState = System.Windows.Forms.CheckState.Checked;
            this.BlueLine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BlueLine.Image = global::Data_Filter_2.Properties.Resources.blueline;
            this.BlueLine.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BlueLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BlueLine.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.BlueLine.Name = "BlueLine";
            this.BlueLine.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.BlueLine.Size = new System.Drawing.Size(40, 41);
            this.BlueLine.Text = "Show Blue Line";
            // 
            // RedLine
            // 
            this.RedLine.Checked = true;
            this.RedLine.CheckOnClick = true;
            this.RedLine.CheckState = System.Windows.Forms.CheckState.Checked;
            this.RedLine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RedLine.Image = global::Data_Filter_2.Properties.Resources.redline;
            this.RedLine.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.RedLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RedLine.Margin = new System.Windows.Forms.Padding(0);
            this.RedLine.Name = "RedLine";
            this.RedLine.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.RedLine.Size = new System.Drawing.Size(40, 41);
            this.RedLine.Text = "Show Red Line";
            // 
            // LineBox
            // 
            this.LineBox.BackColor = System.Drawing.Color.White;
            this.LineBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.LineBox.Items.AddRange(new object[] {
            "1 px",
            "2 px",
            "3 px",
            "4 px",
            "5 px"});
            this.LineBox.Margin = new System.Windows.Forms.Padding(0);
            this.LineBox.MaxDropDownItems = 5;
            this.LineBox.Name = "LineBox";
            this.LineBox.Padding = new System.Windows.Forms.Padding(2, 15, 2, 2);
            this.LineBox.Size = new System.Drawing.Size(75, 41);
            this.LineBox.Sorted = true;
            this.LineBox.Text = "1 px";
            this.LineBox.ToolTipText = "Line Thickness";
            this.LineBox.SelectedIndexChanged += new System.EventHandler(this.SetLine);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.AutoSize = false;
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 38);
            // 
            // LocalMaxMin
            // 
            this.LocalMaxMin.CheckOnClick = true;
            this.LocalMaxMin.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.LocalMaxMin.Image = global::Data_Filter_2.Properties.Resources.locals;
            this.LocalMaxMin.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.LocalMaxMin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.LocalMaxMin.Margin = new System.Windows.Forms.Padding(0);
            this.LocalMaxMin.Name = "LocalMaxMin";
            this.LocalMaxMin.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.LocalMaxMin.Size = new System.Drawing.Size(40, 41);
            this.LocalMaxMin.Text = "Show Local Min / Max";
            // 
            // ShowInGraph
            // 
            this.ShowInGraph.Checked = true;
            this.ShowInGraph.CheckOnClick = true;
            this.ShowInGraph.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ShowInGraph.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ShowInGraph.Image = global::Data_Filter_2.Properties.Resources.labels;
            this.ShowInGraph.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ShowInGraph.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ShowInGraph.Margin = new System.Windows.Forms.Padding(0);
            this.ShowInGraph.Name = "ShowInGraph";
            this.ShowInGraph.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.ShowInGraph.Size = new System.Drawing.Size(40, 41);
            this.ShowInGraph.Text = "Show Value Boxes In Graph";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.AutoSize = false;
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 38);
            // 
            // PlaySourceButton
            // 
            this.PlaySourceButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PlaySourceButton.Image = global::Data_Filter_2.Properties.Resources.playsource;
            this.PlaySourceButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PlaySourceButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PlaySourceButton.Margin = new System.Windows.Forms.Padding(0);
            this.PlaySourceButton.Name = "PlaySourceButton";
            this.PlaySourceButton.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.PlaySourceButton.Size = new System.Drawing.Size(40, 41);
            this.PlaySourceButton.Text = "Play Audio from Source";
            this.PlaySourceButton.Click += new System.EventHandler(this.PlaySourceSound);
            // 
            // PlayFilterButton
            // 
            this.PlayFilterButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PlayFilterButton.Image = global::Data_Filter_2.Properties.Resources.playfilter;
            this.PlayFilterButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PlayFilterButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PlayFilterButton.Margin = new System.Windows.Forms.Padding(0);
            this.PlayFilterButton.Name = "PlayFilterButton";
            this.PlayFilterButton.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.PlayFilterButton.Size = new System.Drawing.Size(40, 41);
            this.PlayFilterButton.Text = "Play Audio from Filter";
            this.PlayFilterButton.Click += new System.EventHandler(this.PlayFilterSound);
            // 
            // StopAudioButton
            // 
            this.StopAudioButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.StopAudioButton.Image = global::Data_Filter_2.Properties.Resources.stop;
            this.StopAudioButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.StopAudioButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.StopAudioButton.Margin = new System.Windows.Forms.Padding(0);
            this.StopAudioButton.Name = "StopAudioButton";
            this.StopAudioButton.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.StopAudioButton.Size = new System.Drawing.Size(40, 41);
            this.StopAudioButton.Text = "Stop Audio";
            this.StopAudioButton.Click += new System.EventHandler(this.StopPalyngAudio);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 38);
            // 
            // CutButton
            // 
            this.CutButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.CutButton.Image = global::Data_Filter_2.Properties.Resources.cut;
            this.CutButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.CutButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CutButton.Name = "CutButton";
            this.CutButton.Size = new System.Drawing.Size(38, 38);
            this.CutButton.Text = "Cut";
            this.CutButton.Click += new System.EventHandler(this.CutData);
            // 
            // Log
            // 
            this.Log.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Log.AutoSize = false;
            this.Log.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Log.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Log.Name = "Log";
            this.Log.Size = new System.Drawing.Size(140, 38);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.AutoSize = false;
            this.toolStripSeparator5.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 38);
            // 
            // RemoveButton
            // 
            this.RemoveButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RemoveButton.Image = ((System.Drawing.Image)(resources.GetObject("RemoveButton.Image")));
            this.RemoveButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.RemoveButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RemoveButton.Name = "RemoveButton";
            this.RemoveButton.Size = new System.Drawing.Size(38, 38);
            this.RemoveButton.Text = "Remove Layer";
            this.RemoveButton.Click += new System.EventHandler(this.RemoveLayer);
            // 
            // CopyButton
            // 
            this.CopyButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.CopyButton.Image = global::Data_Filter_2.Properties.Resources.copy;
            this.CopyButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.CopyButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CopyButton.Name = "CopyButton";
            this.CopyButton.Size = new System.Drawing.Size(38, 38);
            this.CopyButton.Text = "Duplicate Layer";
            this.CopyButton.Click += new System.EventHandler(this.CopyLayer);
            // 
            // FilterForm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1144, 412);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(1160, 450);
            this.Name = "FilterForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Data Filter 2";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SaveSettingsNow);
            this.SizeChanged += new System.EventHandler(this.InvalidateScreenNow);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.LoadDroppedFile);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.SetDragEffect);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImageBox)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChannelsBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CursorPos)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PassBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilterBox)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShiftYBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScaleYBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScaleXBox)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Init_Things

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem openFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaveMenu;
        private System.Windows.Forms.ToolStripMenuItem sourceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem filteredToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importWAVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem waveFileWAVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem multilayerProjectMXDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tomoDataFileTDAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExportMenu;
        private System.Windows.Forms.ToolStripMenuItem multilayerProjectMXDToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem waveFileWAVToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem sourceToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem filteredToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem GenerateMenuButton;
        private System.Windows.Forms.ToolStripMenuItem sinusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sinusToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem xSinusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem whiteNoiseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem digitalClockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sawTeethToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wahWahToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createTomographicProjectionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SwitchSidesButton;
        private System.Windows.Forms.ToolStripMenuItem FlipButton;
        private System.Windows.Forms.ToolStripMenuItem SplitButton;
        private System.Windows.Forms.ToolStripMenuItem SortAZButton;
        private System.Windows.Forms.ToolStripMenuItem SortZAButton;
        private System.Windows.Forms.ToolStripMenuItem StatisticButton;
        private System.Windows.Forms.ToolStripMenuItem AlarmButton;
        private System.Windows.Forms.ToolStripMenuItem EditMenu;
        private System.Windows.Forms.ToolStripMenuItem autoCalibrateHeightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aplyFilterToSourceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem convertToInteggersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem makeAdditivesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem makeDifferencesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem amplifierToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem substractFilteredToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FileSelection;
        private System.Windows.Forms.ToolStripMenuItem OpenFileButton;
        private System.Windows.Forms.ToolStripMenuItem SaveOriginal;
        private System.Windows.Forms.ToolStripMenuItem SaveFilter;
        private System.Windows.Forms.ToolStripMenuItem ImportWavButton;
        private System.Windows.Forms.ToolStripMenuItem ImportTomoDataButton;
        private System.Windows.Forms.ToolStripMenuItem multilayerProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem layerFilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExportTomoData;
        private System.Windows.Forms.ToolStripMenuItem ExportToWavSelection;
        private System.Windows.Forms.ToolStripMenuItem ExportSourceButton;
        private System.Windows.Forms.ToolStripMenuItem ExportFilterButton;
        private System.Windows.Forms.ToolStripSeparator spliterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExitButton;
        private System.Windows.Forms.ToolStripMenuItem DataSelection;
        private System.Windows.Forms.ToolStripMenuItem GenerateSelection;
        private System.Windows.Forms.ToolStripMenuItem RecordMicButton;
        private System.Windows.Forms.ToolStripMenuItem SinusButton;
        private System.Windows.Forms.ToolStripMenuItem Sinus2XButton;
        private System.Windows.Forms.ToolStripMenuItem WhiteNoise;
        private System.Windows.Forms.ToolStripMenuItem DigitalClock;
        private System.Windows.Forms.ToolStripMenuItem SwaTeeth;
        private System.Windows.Forms.ToolStripMenuItem WahWah;
        private System.Windows.Forms.ToolStripMenuItem createTomoProjectionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SwitchSides;
        private System.Windows.Forms.ToolStripMenuItem HorizontalFlip;
        private System.Windows.Forms.ToolStripMenuItem SplitSteroButton;
        private System.Windows.Forms.ToolStripMenuItem SortAscending;
        private System.Windows.Forms.ToolStripMenuItem SortDescending;
        private System.Windows.Forms.ToolStripMenuItem StatisticsButton;
        private System.Windows.Forms.ToolStripMenuItem alarmingSytemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EditSelection;
        private System.Windows.Forms.ToolStripMenuItem AutoCalibrate;
        private System.Windows.Forms.ToolStripMenuItem AplyFilter;
        private System.Windows.Forms.ToolStripMenuItem ConvertToIntButton;
        private System.Windows.Forms.ToolStripMenuItem MakeAdditivesButton;
        private System.Windows.Forms.ToolStripMenuItem MakeDifferencesButton;
        private System.Windows.Forms.ToolStripMenuItem AmplifyButton;
        private System.Windows.Forms.ToolStripMenuItem SubstractButton;
        private System.Windows.Forms.ToolStripMenuItem AboutButton;
        private System.Windows.Forms.PictureBox ImageBox;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.ComboBox BitsPerSampleBox;
        private System.Windows.Forms.ComboBox SampleRateBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown ChannelsBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown CursorPos;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label FilterValueLabel;
        private System.Windows.Forms.ComboBox FilterTypeBox;
        private System.Windows.Forms.CheckBox DoubleSide;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown PassBox;
        private System.Windows.Forms.Label NewText;
        private System.Windows.Forms.Label OldText;
        private System.Windows.Forms.TrackBar FilterBox;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown ShiftYBox;
        private System.Windows.Forms.NumericUpDown ScaleYBox;
        private System.Windows.Forms.NumericUpDown ScaleXBox;
        private System.Windows.Forms.Timer Invalidator;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button ListButton;
        private System.Windows.Forms.ComboBox LayersAdd;
        private System.Windows.Forms.CheckBox SubsetPlusOriginal;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.CheckBox AutoFitLayer;
        private System.Windows.Forms.HScrollBar ShiftXBox;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton PlayAnimButton;
        private System.Windows.Forms.ToolStripComboBox SampleSpeed;
        private System.Windows.Forms.ToolStripButton SetCursorToPosition;
        private System.Windows.Forms.ToolStripButton GoToCursorButton;
        private System.Windows.Forms.ToolStripButton BestFitButton;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton OneToOneButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton BlueLine;
        private System.Windows.Forms.ToolStripButton RedLine;
        private System.Windows.Forms.ToolStripComboBox LineBox;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton LocalMaxMin;
        private System.Windows.Forms.ToolStripButton ShowInGraph;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton PlaySourceButton;
        private System.Windows.Forms.ToolStripButton PlayFilterButton;
        private System.Windows.Forms.ToolStripButton StopAudioButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton CutButton;
        private System.Windows.Forms.ToolStripLabel Log;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton RemoveButton;
        private System.Windows.Forms.ToolStripButton CopyButton;
    }
}
