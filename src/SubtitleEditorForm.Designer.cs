namespace DalviDor
{
	partial class SubtitleEditorForm
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatus_videoposition = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatus_frame = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatus_FPS = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel_scale = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel_info = new System.Windows.Forms.ToolStripStatusLabel();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.opensubtitleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openVideoFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.saveSubtitleFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveSubtitleFileAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.suToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.splitContainer_main = new System.Windows.Forms.SplitContainer();
			this.splitContainer_top = new System.Windows.Forms.SplitContainer();
			this.splitContainer_video = new System.Windows.Forms.SplitContainer();
			this.splitContainer_down = new System.Windows.Forms.SplitContainer();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.panel1 = new System.Windows.Forms.Panel();
			this.auto_repeat_newly_checkbox = new System.Windows.Forms.CheckBox();
			this.auto_repeat_attheend_checkbox = new System.Windows.Forms.CheckBox();
			this.show_next_sub_instead = new System.Windows.Forms.CheckBox();
			this.show_subtitle_colors = new System.Windows.Forms.CheckBox();
			this.label15 = new System.Windows.Forms.Label();
			this.subtitle_snap_time = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.subtitle_repeating_overlapping = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.chars_per_second = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.button3 = new System.Windows.Forms.Button();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.label3 = new System.Windows.Forms.Label();
			this.save_subtitle_info_checkBox = new System.Windows.Forms.CheckBox();
			this.label14 = new System.Windows.Forms.Label();
			this.ieditor_info = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.iauthors = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.ioriginal_file_name = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.ioriginal_file_size = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.ioriginal_file_MD5hash = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.icreation_time = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.ilast_update_time = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.isubtitle_version = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.isubtitle_language = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.isubtitle_source = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.iwww = new System.Windows.Forms.TextBox();
			this.Shortcuts = new System.Windows.Forms.TabPage();
			this.shortcuts_info = new System.Windows.Forms.RichTextBox();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.label21 = new System.Windows.Forms.Label();
			this.quicksearch = new System.Windows.Forms.TextBox();
			this.button4 = new System.Windows.Forms.Button();
			this.partial_results = new System.Windows.Forms.Label();
			this.searchgrid = new System.Windows.Forms.DataGridView();
			this.no = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.time = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.duration = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.text = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.LogBox = new System.Windows.Forms.RichTextBox();
			this.subtitle_bar = new System.Windows.Forms.Panel();
			this.video_progressbar = new System.Windows.Forms.ProgressBar();
			this.button_START = new System.Windows.Forms.Button();
			this.button_PAUSE = new System.Windows.Forms.Button();
			this.button_STOP = new System.Windows.Forms.Button();
			this.pause_status_button = new System.Windows.Forms.Button();
			this.repeat_status_button = new System.Windows.Forms.Button();
			this.label_volume = new System.Windows.Forms.Label();
			this.trackBar1 = new System.Windows.Forms.TrackBar();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.trackBar2 = new System.Windows.Forms.TrackBar();
			this.label2 = new System.Windows.Forms.Label();
			this.SubtitleEditBox = new System.Windows.Forms.RichTextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.button5 = new System.Windows.Forms.Button();
			this.aliases = new System.Windows.Forms.DataGridView();
			this.number = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.key = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.@alias = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.video_timer = new System.Windows.Forms.Timer(this.components);
			this.video_seek_timer = new System.Windows.Forms.Timer(this.components);
			this.repeat_blink_timer = new System.Windows.Forms.Timer(this.components);
			this.repeat_timer = new System.Windows.Forms.Timer(this.components);
			this.writing_update_timer = new System.Windows.Forms.Timer(this.components);
			this.save_blinkr = new System.Windows.Forms.Timer(this.components);
			this.autosave_timer = new System.Windows.Forms.Timer(this.components);
			this.toolTip_progressbar = new System.Windows.Forms.ToolTip(this.components);
			this.toolTip_subtitle_bar = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer_main)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer_top)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer_video)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer_down)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.searchgrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aliases)).BeginInit();
			this.splitContainer_main.Panel1.SuspendLayout();
			this.splitContainer_main.Panel2.SuspendLayout();
			this.splitContainer_top.Panel1.SuspendLayout();
			this.splitContainer_top.Panel2.SuspendLayout();
			this.splitContainer_video.Panel1.SuspendLayout();
			this.splitContainer_video.Panel2.SuspendLayout();
			this.splitContainer_down.Panel1.SuspendLayout();
			this.splitContainer_down.Panel2.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.splitContainer_main.SuspendLayout();
			this.splitContainer_top.SuspendLayout();
			this.splitContainer_video.SuspendLayout();
			this.splitContainer_down.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.Shortcuts.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripStatus_videoposition,
			this.toolStripStatus_frame,
			this.toolStripStatus_FPS,
			this.toolStripStatusLabel_scale,
			this.toolStripStatusLabel_info});
			this.statusStrip1.Location = new System.Drawing.Point(0, 470);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(762, 22);
			// 
			// toolStripStatus_videoposition
			// 
			this.toolStripStatus_videoposition.Name = "toolStripStatus_videoposition";
			this.toolStripStatus_videoposition.Text = global::DalviDor.Properties.Settings.Default.__strip_video_position;
			// 
			// toolStripStatus_frame
			// 
			this.toolStripStatus_frame.Name = "toolStripStatus_frame";
			this.toolStripStatus_frame.Text = global::DalviDor.Properties.Settings.Default.__strip_frame;
			// 
			// toolStripStatus_FPS
			// 
			this.toolStripStatus_FPS.Name = "toolStripStatus_FPS";
			this.toolStripStatus_FPS.Text = global::DalviDor.Properties.Settings.Default.__strip_FPS;
			// 
			// toolStripStatusLabel_scale
			// 
			this.toolStripStatusLabel_scale.Name = "toolStripStatusLabel_scale";
			this.toolStripStatusLabel_scale.Text = global::DalviDor.Properties.Settings.Default.__strip_scale;
			// 
			// toolStripStatusLabel_info
			// 
			this.toolStripStatusLabel_info.Name = "toolStripStatusLabel_info";
			this.toolStripStatusLabel_info.Text = global::DalviDor.Properties.Settings.Default.__strip_info;
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.opensubtitleToolStripMenuItem,
			this.helpToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(762, 24);
			// 
			// opensubtitleToolStripMenuItem
			// 
			this.opensubtitleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.openVideoFileToolStripMenuItem,
			this.toolStripMenuItem1,
			this.saveSubtitleFileToolStripMenuItem,
			this.saveSubtitleFileAsToolStripMenuItem,
			this.toolStripMenuItem3,
			this.suToolStripMenuItem});
			this.opensubtitleToolStripMenuItem.Name = "opensubtitleToolStripMenuItem";
			this.opensubtitleToolStripMenuItem.Text = global::DalviDor.Properties.Settings.Default.__menu_file;
			this.opensubtitleToolStripMenuItem.Click += new System.EventHandler(this.opensubtitleToolStripMenuItem_Click);
			// 
			// openVideoFileToolStripMenuItem
			// 
			this.openVideoFileToolStripMenuItem.Name = "openVideoFileToolStripMenuItem";
			this.openVideoFileToolStripMenuItem.Text = global::DalviDor.Properties.Settings.Default.__menu_open_video;
			this.openVideoFileToolStripMenuItem.Click += new System.EventHandler(this.openVideoFileToolStripMenuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			// 
			// saveSubtitleFileToolStripMenuItem
			// 
			this.saveSubtitleFileToolStripMenuItem.Name = "saveSubtitleFileToolStripMenuItem";
			this.saveSubtitleFileToolStripMenuItem.Text = global::DalviDor.Properties.Settings.Default.__menu_save_subtitle;
			this.saveSubtitleFileToolStripMenuItem.Enabled = false;
			this.saveSubtitleFileToolStripMenuItem.Click += new System.EventHandler(this.saveSubtitleFileToolStripMenuItem_Click);
			// 
			// saveSubtitleFileAsToolStripMenuItem
			// 
			this.saveSubtitleFileAsToolStripMenuItem.Name = "saveSubtitleFileAsToolStripMenuItem";
			this.saveSubtitleFileAsToolStripMenuItem.Text = "Save subtitle file &as...";
			this.saveSubtitleFileAsToolStripMenuItem.Visible = false;
			this.saveSubtitleFileAsToolStripMenuItem.Click += new System.EventHandler(this.saveSubtitleFileAsToolStripMenuItem_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Text = global::DalviDor.Properties.Settings.Default.__menu_translate;
			this.toolStripMenuItem3.Enabled = false;
			this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
			// 
			// suToolStripMenuItem
			// 
			this.suToolStripMenuItem.Name = "suToolStripMenuItem";
			this.suToolStripMenuItem.Text = global::DalviDor.Properties.Settings.Default.__subtitle_statistics;
			this.suToolStripMenuItem.Click += new System.EventHandler(this.suToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.helpToolStripMenuItem1,
			this.toolStripMenuItem2,
			this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Text = global::DalviDor.Properties.Settings.Default.__menu_help;
			// 
			// helpToolStripMenuItem1
			// 
			this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
			this.helpToolStripMenuItem1.Text = global::DalviDor.Properties.Settings.Default.__menu_help_help;
			this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Text = global::DalviDor.Properties.Settings.Default.__menu_help_about;
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripButton1,
			this.toolStripButton2,
			this.toolStripButton3,
			this.toolStripButton4,
			this.toolStripButton5,
			this.toolStripSeparator1,
			this.toolStripButton6,
			this.toolStripButton7,
			this.toolStripButton8,
			this.toolStripSeparator2,
			this.toolStripButton9,
			this.toolStripButton10,
			this.toolStripButton11,
			this.toolStripButton12,
			this.toolStripButton13});
			this.toolStrip1.Location = new System.Drawing.Point(0, 24);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(762, 25);
			this.toolStrip1.Visible = false;
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton1.ToolTipText = global::DalviDor.Properties.Settings.Default.__tool_seek_back;
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton2.ToolTipText = global::DalviDor.Properties.Settings.Default.__tool_frame_back;
			this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton3.ToolTipText = global::DalviDor.Properties.Settings.Default.__tool_play_pause;
			this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
			// 
			// toolStripButton4
			// 
			this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton4.Name = "toolStripButton4";
			this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton4.ToolTipText = global::DalviDor.Properties.Settings.Default.__tool_frame_forward;
			this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
			// 
			// toolStripButton5
			// 
			this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton5.Name = "toolStripButton5";
			this.toolStripButton5.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton5.ToolTipText = global::DalviDor.Properties.Settings.Default.__tool_seek_forward;
			this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
			// 
			// toolStripButton6
			// 
			this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton6.Name = "toolStripButton6";
			this.toolStripButton6.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton6.ToolTipText = global::DalviDor.Properties.Settings.Default.__tool_repeating;
			this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
			// 
			// toolStripButton7
			// 
			this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton7.Name = "toolStripButton7";
			this.toolStripButton7.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton7.ToolTipText = global::DalviDor.Properties.Settings.Default.__tool_prev_subtitle;
			this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
			// 
			// toolStripButton8
			// 
			this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton8.Name = "toolStripButton8";
			this.toolStripButton8.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton8.ToolTipText = global::DalviDor.Properties.Settings.Default.__tool_next_subtitle;
			this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
			// 
			// toolStripButton9
			// 
			this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton9.Name = "toolStripButton9";
			this.toolStripButton9.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton9.ToolTipText = global::DalviDor.Properties.Settings.Default.__tool_start_new_subtitle;
			this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
			// 
			// toolStripButton10
			// 
			this.toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton10.Name = "toolStripButton10";
			this.toolStripButton10.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton10.ToolTipText = global::DalviDor.Properties.Settings.Default.__tool_end_new_subtitle;
			this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click);
			// 
			// toolStripButton11
			// 
			this.toolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton11.Name = "toolStripButton11";
			this.toolStripButton11.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton11.ToolTipText = global::DalviDor.Properties.Settings.Default.__tool_delete_subtitle;
			this.toolStripButton11.Click += new System.EventHandler(this.toolStripButton11_Click);
			// 
			// toolStripButton12
			// 
			this.toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton12.Name = "toolStripButton12";
			this.toolStripButton12.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton12.ToolTipText = global::DalviDor.Properties.Settings.Default.__tool_timing_subtitle_start;
			this.toolStripButton12.Click += new System.EventHandler(this.toolStripButton12_Click);
			// 
			// toolStripButton13
			// 
			this.toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton13.Name = "toolStripButton13";
			this.toolStripButton13.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton13.ToolTipText = global::DalviDor.Properties.Settings.Default.__tool_timing_subtitle_end;
			this.toolStripButton13.Click += new System.EventHandler(this.toolStripButton13_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			// 
			// splitContainer_main
			// 
			this.splitContainer_main.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer_main.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer_main.Location = new System.Drawing.Point(0, 49);
			this.splitContainer_main.Name = "splitContainer_main";
			this.splitContainer_main.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.splitContainer_main.Size = new System.Drawing.Size(762, 421);
			this.splitContainer_main.SplitterDistance = 270;
			this.splitContainer_main.MouseDown += new System.Windows.Forms.MouseEventHandler(this.splitContainer_MouseDown);
			this.splitContainer_main.MouseMove += new System.Windows.Forms.MouseEventHandler(this.splitContainer_MouseMove);
			this.splitContainer_main.MouseUp += new System.Windows.Forms.MouseEventHandler(this.splitContainer_MouseUp);
			this.splitContainer_main.Panel1.Controls.Add(this.splitContainer_top);
			this.splitContainer_main.Panel2.Controls.Add(this.splitContainer_down);
			this.splitContainer_main.Visible = false;
			// 
			// splitContainer_top
			// 
			this.splitContainer_top.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer_top.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer_top.Location = new System.Drawing.Point(0, 0);
			this.splitContainer_top.Name = "splitContainer_top";
			this.splitContainer_top.Size = new System.Drawing.Size(762, 270);
			this.splitContainer_top.SplitterDistance = 606;
			this.splitContainer_top.MouseDown += new System.Windows.Forms.MouseEventHandler(this.splitContainer_MouseDown);
			this.splitContainer_top.MouseMove += new System.Windows.Forms.MouseEventHandler(this.splitContainer_MouseMove);
			this.splitContainer_top.MouseUp += new System.Windows.Forms.MouseEventHandler(this.splitContainer_MouseUp);
			this.splitContainer_top.Panel1.Controls.Add(this.splitContainer_video);
			this.splitContainer_top.Panel2.Controls.Add(this.tabControl1);
			// 
			// splitContainer_video
			// 
			this.splitContainer_video.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer_video.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer_video.Location = new System.Drawing.Point(0, 0);
			this.splitContainer_video.Name = "splitContainer_video";
			this.splitContainer_video.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.splitContainer_video.Size = new System.Drawing.Size(606, 270);
			this.splitContainer_video.SplitterDistance = 159;
			this.splitContainer_video.MouseDown += new System.Windows.Forms.MouseEventHandler(this.splitContainer_MouseDown);
			this.splitContainer_video.MouseMove += new System.Windows.Forms.MouseEventHandler(this.splitContainer_MouseMove);
			this.splitContainer_video.MouseUp += new System.Windows.Forms.MouseEventHandler(this.splitContainer_MouseUp);
			this.splitContainer_video.Panel1.BackColor = System.Drawing.Color.Black;
			this.splitContainer_video.Panel1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.splitContainer_video_Panel1_MouseDoubleClick);
			this.splitContainer_video.Panel2.BackColor = System.Drawing.Color.Black;
			this.splitContainer_video.Panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer_video_Panel2_Paint);
			// 
			// splitContainer_down
			// 
			this.splitContainer_down.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer_down.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer_down.Location = new System.Drawing.Point(0, 0);
			this.splitContainer_down.Name = "splitContainer_down";
			this.splitContainer_down.Size = new System.Drawing.Size(762, 147);
			this.splitContainer_down.SplitterDistance = 598;
			this.splitContainer_down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.splitContainer_MouseDown);
			this.splitContainer_down.MouseMove += new System.Windows.Forms.MouseEventHandler(this.splitContainer_MouseMove);
			this.splitContainer_down.MouseUp += new System.Windows.Forms.MouseEventHandler(this.splitContainer_MouseUp);
			this.splitContainer_down.Panel1.Controls.Add(this.SubtitleEditBox);
			this.splitContainer_down.Panel1.Controls.Add(this.panel2);
			this.splitContainer_down.Panel1.Controls.Add(this.button2);
			this.splitContainer_down.Panel1.Controls.Add(this.button1);
			this.splitContainer_down.Panel1.Controls.Add(this.trackBar1);
			this.splitContainer_down.Panel1.Controls.Add(this.label_volume);
			this.splitContainer_down.Panel1.Controls.Add(this.repeat_status_button);
			this.splitContainer_down.Panel1.Controls.Add(this.pause_status_button);
			this.splitContainer_down.Panel1.Controls.Add(this.button_STOP);
			this.splitContainer_down.Panel1.Controls.Add(this.button_PAUSE);
			this.splitContainer_down.Panel1.Controls.Add(this.button_START);
			this.splitContainer_down.Panel1.Controls.Add(this.video_progressbar);
			this.splitContainer_down.Panel1.Controls.Add(this.subtitle_bar);
			this.splitContainer_down.Panel2.Controls.Add(this.groupBox1);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.Shortcuts);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Multiline = true;
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(152, 270);
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.panel1);
			this.tabPage2.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::DalviDor.Properties.Settings.Default, "__tabs_options", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.tabPage2.AutoScroll = true;
			this.tabPage2.Location = new System.Drawing.Point(4, 40);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(144, 226);
			this.tabPage2.Text = global::DalviDor.Properties.Settings.Default.__tabs_options;
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.button3);
			this.panel1.Controls.Add(this.textBox1);
			this.panel1.Controls.Add(this.label16);
			this.panel1.Controls.Add(this.chars_per_second);
			this.panel1.Controls.Add(this.label19);
			this.panel1.Controls.Add(this.subtitle_repeating_overlapping);
			this.panel1.Controls.Add(this.label17);
			this.panel1.Controls.Add(this.subtitle_snap_time);
			this.panel1.Controls.Add(this.label15);
			this.panel1.Controls.Add(this.show_subtitle_colors);
			this.panel1.Controls.Add(this.show_next_sub_instead);
			this.panel1.Controls.Add(this.auto_repeat_attheend_checkbox);
			this.panel1.Controls.Add(this.auto_repeat_newly_checkbox);
			this.panel1.AutoScroll = true;
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(144, 226);
			this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
			// 
			// auto_repeat_newly_checkbox
			// 
			this.auto_repeat_newly_checkbox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::DalviDor.Properties.Settings.Default, "__auto_repeating_newly_created_subtitle", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.auto_repeat_newly_checkbox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::DalviDor.Properties.Settings.Default, "_auto_repeating_newly_created_subtitle", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.auto_repeat_newly_checkbox.Location = new System.Drawing.Point(3, 3);
			this.auto_repeat_newly_checkbox.MaximumSize = new System.Drawing.Size(260, 0);
			this.auto_repeat_newly_checkbox.AutoSize = true;
			this.auto_repeat_newly_checkbox.Name = "auto_repeat_newly_checkbox";
			this.auto_repeat_newly_checkbox.Checked = global::DalviDor.Properties.Settings.Default._auto_repeating_newly_created_subtitle;
			this.auto_repeat_newly_checkbox.Text = global::DalviDor.Properties.Settings.Default.__auto_repeating_newly_created_subtitle;
			this.auto_repeat_newly_checkbox.UseVisualStyleBackColor = true;
			this.auto_repeat_newly_checkbox.CheckedChanged += new System.EventHandler(this.auto_repeat_newly_checkbox_CheckedChanged);
			// 
			// auto_repeat_attheend_checkbox
			// 
			this.auto_repeat_attheend_checkbox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::DalviDor.Properties.Settings.Default, "__continue_at_the_end_after_leaving_repeat_mode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.auto_repeat_attheend_checkbox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::DalviDor.Properties.Settings.Default, "_continue_at_the_end_after_leaving_repeat_mode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.auto_repeat_attheend_checkbox.Location = new System.Drawing.Point(3, 39);
			this.auto_repeat_attheend_checkbox.MaximumSize = new System.Drawing.Size(260, 0);
			this.auto_repeat_attheend_checkbox.AutoSize = true;
			this.auto_repeat_attheend_checkbox.Name = "auto_repeat_attheend_checkbox";
			this.auto_repeat_attheend_checkbox.Checked = global::DalviDor.Properties.Settings.Default._continue_at_the_end_after_leaving_repeat_mode;
			this.auto_repeat_attheend_checkbox.Text = global::DalviDor.Properties.Settings.Default.__continue_at_the_end_after_leaving_repeat_mode;
			this.auto_repeat_attheend_checkbox.UseVisualStyleBackColor = true;
			this.auto_repeat_attheend_checkbox.CheckedChanged += new System.EventHandler(this.auto_repeat_attheend_checkbox_CheckedChanged);
			// 
			// show_next_sub_instead
			// 
			this.show_next_sub_instead.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::DalviDor.Properties.Settings.Default, "__show_next_subtitle_instead_of_current", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.show_next_sub_instead.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::DalviDor.Properties.Settings.Default, "_show_next_subtitle_instead_of_current", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.show_next_sub_instead.Location = new System.Drawing.Point(3, 75);
			this.show_next_sub_instead.MaximumSize = new System.Drawing.Size(260, 0);
			this.show_next_sub_instead.AutoSize = true;
			this.show_next_sub_instead.Name = "show_next_sub_instead";
			this.show_next_sub_instead.Checked = global::DalviDor.Properties.Settings.Default._show_next_subtitle_instead_of_current;
			this.show_next_sub_instead.Text = global::DalviDor.Properties.Settings.Default.__show_next_subtitle_instead_of_current;
			this.show_next_sub_instead.UseVisualStyleBackColor = true;
			// 
			// show_subtitle_colors
			// 
			this.show_subtitle_colors.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::DalviDor.Properties.Settings.Default, "__show_subtitle_colors", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.show_subtitle_colors.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::DalviDor.Properties.Settings.Default, "_show_subtitle_colors", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.show_subtitle_colors.Location = new System.Drawing.Point(3, 111);
			this.show_subtitle_colors.MaximumSize = new System.Drawing.Size(260, 0);
			this.show_subtitle_colors.AutoSize = true;
			this.show_subtitle_colors.Name = "show_subtitle_colors";
			this.show_subtitle_colors.Checked = global::DalviDor.Properties.Settings.Default._show_subtitle_colors;
			this.show_subtitle_colors.Text = global::DalviDor.Properties.Settings.Default.__show_subtitle_colors;
			this.show_subtitle_colors.UseVisualStyleBackColor = true;
			// 
			// label15
			// 
			this.label15.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::DalviDor.Properties.Settings.Default, "__subtitle_snap_time", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(3, 147);
			this.label15.Name = "label15";
			this.label15.Text = global::DalviDor.Properties.Settings.Default.__subtitle_snap_time;
			// 
			// subtitle_snap_time
			// 
			this.subtitle_snap_time.TextChanged += new System.EventHandler(this.subtitle_snap_time_TextChanged);
			this.subtitle_snap_time.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::DalviDor.Properties.Settings.Default, "_subtitle_snap_time", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.subtitle_snap_time.Location = new System.Drawing.Point(3, 163);
			this.subtitle_snap_time.Name = "subtitle_snap_time";
			this.subtitle_snap_time.Size = new System.Drawing.Size(60, 20);
			this.subtitle_snap_time.Text = global::DalviDor.Properties.Settings.Default._subtitle_snap_time;
			// 
			// label17
			// 
			this.label17.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::DalviDor.Properties.Settings.Default, "__subtitle_repeating_overlapping", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(3, 189);
			this.label17.Name = "label17";
			this.label17.Text = global::DalviDor.Properties.Settings.Default.__subtitle_repeating_overlapping;
			// 
			// subtitle_repeating_overlapping
			// 
			this.subtitle_repeating_overlapping.TextChanged += new System.EventHandler(this.subtitle_snap_time_TextChanged);
			this.subtitle_repeating_overlapping.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::DalviDor.Properties.Settings.Default, "_subtitle_repeating_overlapping", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.subtitle_repeating_overlapping.Location = new System.Drawing.Point(3, 205);
			this.subtitle_repeating_overlapping.Name = "subtitle_repeating_overlapping";
			this.subtitle_repeating_overlapping.Size = new System.Drawing.Size(60, 20);
			this.subtitle_repeating_overlapping.Text = global::DalviDor.Properties.Settings.Default._subtitle_repeating_overlapping;
			// 
			// label19
			// 
			this.label19.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::DalviDor.Properties.Settings.Default, "__optimal_chars_per_second", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(3, 231);
			this.label19.Name = "label19";
			this.label19.Text = global::DalviDor.Properties.Settings.Default.__optimal_chars_per_second;
			// 
			// chars_per_second
			// 
			this.chars_per_second.TextChanged += new System.EventHandler(this.subtitle_snap_time_TextChanged);
			this.chars_per_second.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::DalviDor.Properties.Settings.Default, "_optimal_chars_per_second", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chars_per_second.Location = new System.Drawing.Point(3, 247);
			this.chars_per_second.Name = "chars_per_second";
			this.chars_per_second.Size = new System.Drawing.Size(60, 20);
			this.chars_per_second.Text = global::DalviDor.Properties.Settings.Default._optimal_chars_per_second;
			// 
			// button3
			// 
			this.button3.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::DalviDor.Properties.Settings.Default, "__options_apply_button", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.button3.Location = new System.Drawing.Point(3, 273);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(75, 23);
			this.button3.Text = global::DalviDor.Properties.Settings.Default.__options_apply_button;
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// label16
			// 
			this.label16.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::DalviDor.Properties.Settings.Default, "__autosave", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(3, 303);
			this.label16.Name = "label16";
			this.label16.Text = global::DalviDor.Properties.Settings.Default.__autosave;
			// 
			// textBox1
			// 
			this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
			this.textBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::DalviDor.Properties.Settings.Default, "_autosave", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.textBox1.Location = new System.Drawing.Point(3, 319);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(60, 20);
			this.textBox1.Text = global::DalviDor.Properties.Settings.Default._autosave;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.iwww);
			this.tabPage3.Controls.Add(this.label13);
			this.tabPage3.Controls.Add(this.isubtitle_source);
			this.tabPage3.Controls.Add(this.label12);
			this.tabPage3.Controls.Add(this.isubtitle_language);
			this.tabPage3.Controls.Add(this.label11);
			this.tabPage3.Controls.Add(this.isubtitle_version);
			this.tabPage3.Controls.Add(this.label10);
			this.tabPage3.Controls.Add(this.ilast_update_time);
			this.tabPage3.Controls.Add(this.label9);
			this.tabPage3.Controls.Add(this.icreation_time);
			this.tabPage3.Controls.Add(this.label8);
			this.tabPage3.Controls.Add(this.ioriginal_file_MD5hash);
			this.tabPage3.Controls.Add(this.label7);
			this.tabPage3.Controls.Add(this.ioriginal_file_size);
			this.tabPage3.Controls.Add(this.label6);
			this.tabPage3.Controls.Add(this.ioriginal_file_name);
			this.tabPage3.Controls.Add(this.label5);
			this.tabPage3.Controls.Add(this.iauthors);
			this.tabPage3.Controls.Add(this.label4);
			this.tabPage3.Controls.Add(this.ieditor_info);
			this.tabPage3.Controls.Add(this.label14);
			this.tabPage3.Controls.Add(this.save_subtitle_info_checkBox);
			this.tabPage3.Controls.Add(this.label3);
			this.tabPage3.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::DalviDor.Properties.Settings.Default, "__tabs_subtitle_info", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.tabPage3.AutoScroll = true;
			this.tabPage3.Location = new System.Drawing.Point(4, 40);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(144, 226);
			this.tabPage3.Text = global::DalviDor.Properties.Settings.Default.__tabs_subtitle_info;
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// label3
			// 
			this.label3.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::DalviDor.Properties.Settings.Default, "__fill_some_information_about_subtitle", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(3, 3);
			this.label3.Name = "label3";
			this.label3.Text = global::DalviDor.Properties.Settings.Default.__fill_some_information_about_subtitle;
			// 
			// save_subtitle_info_checkBox
			// 
			this.save_subtitle_info_checkBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::DalviDor.Properties.Settings.Default, "__save_subtitle_info", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.save_subtitle_info_checkBox.AutoSize = true;
			this.save_subtitle_info_checkBox.Checked = true;
			this.save_subtitle_info_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.save_subtitle_info_checkBox.Location = new System.Drawing.Point(3, 21);
			this.save_subtitle_info_checkBox.Name = "save_subtitle_info_checkBox";
			this.save_subtitle_info_checkBox.Text = global::DalviDor.Properties.Settings.Default.__save_subtitle_info;
			this.save_subtitle_info_checkBox.UseVisualStyleBackColor = true;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(3, 45);
			this.label14.Name = "label14";
			this.label14.Text = "Editor:";
			// 
			// ieditor_info
			// 
			this.ieditor_info.Location = new System.Drawing.Point(3, 61);
			this.ieditor_info.Name = "ieditor_info";
			this.ieditor_info.Size = new System.Drawing.Size(120, 20);
			// 
			// label4
			// 
			this.label4.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::DalviDor.Properties.Settings.Default, "__authors", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(3, 85);
			this.label4.Name = "label4";
			this.label4.Text = global::DalviDor.Properties.Settings.Default.__authors;
			// 
			// iauthors
			// 
			this.iauthors.Location = new System.Drawing.Point(3, 101);
			this.iauthors.Name = "iauthors";
			this.iauthors.Size = new System.Drawing.Size(120, 20);
			// 
			// label5
			// 
			this.label5.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::DalviDor.Properties.Settings.Default, "_original_file_name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(3, 125);
			this.label5.Name = "label5";
			this.label5.Text = global::DalviDor.Properties.Settings.Default._original_file_name;
			// 
			// ioriginal_file_name
			// 
			this.ioriginal_file_name.Location = new System.Drawing.Point(3, 141);
			this.ioriginal_file_name.Name = "ioriginal_file_name";
			this.ioriginal_file_name.Size = new System.Drawing.Size(120, 20);
			// 
			// label6
			// 
			this.label6.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::DalviDor.Properties.Settings.Default, "__original_file_size", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(3, 165);
			this.label6.Name = "label6";
			this.label6.Text = global::DalviDor.Properties.Settings.Default.__original_file_size;
			// 
			// ioriginal_file_size
			// 
			this.ioriginal_file_size.Location = new System.Drawing.Point(3, 181);
			this.ioriginal_file_size.Name = "ioriginal_file_size";
			this.ioriginal_file_size.Size = new System.Drawing.Size(120, 20);
			// 
			// label7
			// 
			this.label7.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::DalviDor.Properties.Settings.Default, "__original_file_MD5", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(3, 205);
			this.label7.Name = "label7";
			this.label7.Text = global::DalviDor.Properties.Settings.Default.__original_file_MD5;
			// 
			// ioriginal_file_MD5hash
			// 
			this.ioriginal_file_MD5hash.Location = new System.Drawing.Point(3, 221);
			this.ioriginal_file_MD5hash.Name = "ioriginal_file_MD5hash";
			this.ioriginal_file_MD5hash.Size = new System.Drawing.Size(120, 20);
			// 
			// label8
			// 
			this.label8.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::DalviDor.Properties.Settings.Default, "__creation_time", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(3, 245);
			this.label8.Name = "label8";
			this.label8.Text = global::DalviDor.Properties.Settings.Default.__creation_time;
			// 
			// icreation_time
			// 
			this.icreation_time.Location = new System.Drawing.Point(3, 261);
			this.icreation_time.Name = "icreation_time";
			this.icreation_time.Size = new System.Drawing.Size(120, 20);
			// 
			// label9
			// 
			this.label9.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::DalviDor.Properties.Settings.Default, "__last_update_time", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(3, 285);
			this.label9.Name = "label9";
			this.label9.Text = global::DalviDor.Properties.Settings.Default.__last_update_time;
			// 
			// ilast_update_time
			// 
			this.ilast_update_time.Location = new System.Drawing.Point(3, 301);
			this.ilast_update_time.Name = "ilast_update_time";
			this.ilast_update_time.Size = new System.Drawing.Size(120, 20);
			// 
			// label10
			// 
			this.label10.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::DalviDor.Properties.Settings.Default, "__subtitle_version", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(3, 325);
			this.label10.Name = "label10";
			this.label10.Text = global::DalviDor.Properties.Settings.Default.__subtitle_version;
			// 
			// isubtitle_version
			// 
			this.isubtitle_version.Location = new System.Drawing.Point(3, 341);
			this.isubtitle_version.Name = "isubtitle_version";
			this.isubtitle_version.Size = new System.Drawing.Size(120, 20);
			// 
			// label11
			// 
			this.label11.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::DalviDor.Properties.Settings.Default, "__subtitle_language", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(3, 365);
			this.label11.Name = "label11";
			this.label11.Text = global::DalviDor.Properties.Settings.Default.__subtitle_language;
			// 
			// isubtitle_language
			// 
			this.isubtitle_language.Location = new System.Drawing.Point(3, 381);
			this.isubtitle_language.Name = "isubtitle_language";
			this.isubtitle_language.Size = new System.Drawing.Size(120, 20);
			// 
			// label12
			// 
			this.label12.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::DalviDor.Properties.Settings.Default, "__subtitle_source", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(3, 405);
			this.label12.Name = "label12";
			this.label12.Text = global::DalviDor.Properties.Settings.Default.__subtitle_source;
			// 
			// isubtitle_source
			// 
			this.isubtitle_source.Location = new System.Drawing.Point(3, 421);
			this.isubtitle_source.Name = "isubtitle_source";
			this.isubtitle_source.Size = new System.Drawing.Size(120, 20);
			// 
			// label13
			// 
			this.label13.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::DalviDor.Properties.Settings.Default, "__subtitle_www", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(3, 445);
			this.label13.Name = "label13";
			this.label13.Text = global::DalviDor.Properties.Settings.Default.__subtitle_www;
			// 
			// iwww
			// 
			this.iwww.Location = new System.Drawing.Point(3, 461);
			this.iwww.Name = "iwww";
			this.iwww.Size = new System.Drawing.Size(120, 20);
			// 
			// Shortcuts
			// 
			this.Shortcuts.Controls.Add(this.shortcuts_info);
			this.Shortcuts.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::DalviDor.Properties.Settings.Default, "__tabs_quick_info", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.Shortcuts.AutoScroll = true;
			this.Shortcuts.Location = new System.Drawing.Point(4, 40);
			this.Shortcuts.Name = "Shortcuts";
			this.Shortcuts.Size = new System.Drawing.Size(144, 226);
			this.Shortcuts.Text = global::DalviDor.Properties.Settings.Default.__tabs_quick_info;
			this.Shortcuts.UseVisualStyleBackColor = true;
			// 
			// shortcuts_info
			// 
			this.shortcuts_info.Dock = System.Windows.Forms.DockStyle.Fill;
			this.shortcuts_info.Location = new System.Drawing.Point(0, 0);
			this.shortcuts_info.Name = "shortcuts_info";
			this.shortcuts_info.ReadOnly = true;
			this.shortcuts_info.Size = new System.Drawing.Size(144, 226);
			this.shortcuts_info.Text = "";
			this.shortcuts_info.TextChanged += new System.EventHandler(this.richTextBox1_TextChanged);
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.searchgrid);
			this.tabPage4.Controls.Add(this.partial_results);
			this.tabPage4.Controls.Add(this.button4);
			this.tabPage4.Controls.Add(this.quicksearch);
			this.tabPage4.Controls.Add(this.label21);
			this.tabPage4.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::DalviDor.Properties.Settings.Default, "__tabs_quick_search", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.tabPage4.AutoScroll = true;
			this.tabPage4.Location = new System.Drawing.Point(4, 40);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new System.Drawing.Size(144, 226);
			this.tabPage4.Text = global::DalviDor.Properties.Settings.Default.__tabs_quick_search;
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// label21
			// 
			this.label21.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::DalviDor.Properties.Settings.Default, "__quick_search", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(3, 3);
			this.label21.Name = "label21";
			this.label21.Text = global::DalviDor.Properties.Settings.Default.__quick_search;
			// 
			// quicksearch
			// 
			this.quicksearch.TextChanged += new System.EventHandler(this.quicksearch_TextChanged);
			this.quicksearch.Location = new System.Drawing.Point(3, 19);
			this.quicksearch.Name = "quicksearch";
			this.quicksearch.Size = new System.Drawing.Size(80, 20);
			// 
			// button4
			// 
			this.button4.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::DalviDor.Properties.Settings.Default, "__quick_search_update_button", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.button4.Location = new System.Drawing.Point(86, 18);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(55, 22);
			this.button4.Text = global::DalviDor.Properties.Settings.Default.__quick_search_update_button;
			this.button4.UseVisualStyleBackColor = true;
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// partial_results
			// 
			this.partial_results.AutoSize = true;
			this.partial_results.Location = new System.Drawing.Point(3, 42);
			this.partial_results.Name = "partial_results";
			this.partial_results.Text = "";
			// 
			// searchgrid
			// 
			this.searchgrid.AllowUserToAddRows = false;
			this.searchgrid.AllowUserToDeleteRows = false;
			this.searchgrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.searchgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.searchgrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.no,
			this.time,
			this.duration,
			this.text});
			this.searchgrid.Location = new System.Drawing.Point(3, 58);
			this.searchgrid.MultiSelect = false;
			this.searchgrid.Name = "searchgrid";
			this.searchgrid.ReadOnly = true;
			this.searchgrid.RowHeadersVisible = false;
			this.searchgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.searchgrid.Size = new System.Drawing.Size(138, 165);
			this.searchgrid.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.searchgrid_MouseDoubleClick);
			// 
			// no
			// 
			this.no.HeaderText = global::DalviDor.Properties.Settings.Default.__qs_no;
			this.no.Name = "no";
			this.no.ReadOnly = true;
			// 
			// time
			// 
			this.time.HeaderText = global::DalviDor.Properties.Settings.Default.__qs_time;
			this.time.Name = "time";
			this.time.ReadOnly = true;
			// 
			// duration
			// 
			this.duration.HeaderText = global::DalviDor.Properties.Settings.Default.__qs_duration;
			this.duration.Name = "duration";
			this.duration.ReadOnly = true;
			// 
			// text
			// 
			this.text.HeaderText = global::DalviDor.Properties.Settings.Default.__qs_text;
			this.text.Name = "text";
			this.text.ReadOnly = true;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.LogBox);
			this.tabPage1.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::DalviDor.Properties.Settings.Default, "__tabs_log", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.tabPage1.AutoScroll = true;
			this.tabPage1.Location = new System.Drawing.Point(4, 40);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(144, 226);
			this.tabPage1.Text = global::DalviDor.Properties.Settings.Default.__tabs_log;
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// LogBox
			// 
			this.LogBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LogBox.Location = new System.Drawing.Point(0, 0);
			this.LogBox.Name = "LogBox";
			this.LogBox.ReadOnly = true;
			this.LogBox.Size = new System.Drawing.Size(144, 226);
			this.LogBox.Text = "";
			// 
			// subtitle_bar
			// 
			this.subtitle_bar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.subtitle_bar.BackColor = System.Drawing.Color.Black;
			this.subtitle_bar.Location = new System.Drawing.Point(0, 0);
			this.subtitle_bar.Name = "subtitle_bar";
			this.subtitle_bar.Size = new System.Drawing.Size(598, 40);
			this.subtitle_bar.Paint += new System.Windows.Forms.PaintEventHandler(this.subtitle_bar_Paint);
			this.subtitle_bar.MouseClick += new System.Windows.Forms.MouseEventHandler(this.subtitle_bar_MouseClick);
			this.subtitle_bar.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.subtitle_bar_MouseDoubleClick);
			this.subtitle_bar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.subtitle_bar_MouseDown);
			this.subtitle_bar.MouseLeave += new System.EventHandler(this.subtitle_bar_MouseLeave);
			this.subtitle_bar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.subtitle_bar_MouseMove);
			this.subtitle_bar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.subtitle_bar_MouseUp);
			this.subtitle_bar.Resize += new System.EventHandler(this.subtitle_bar_Resize);
			// 
			// video_progressbar
			// 
			this.video_progressbar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.video_progressbar.Location = new System.Drawing.Point(0, 41);
			this.video_progressbar.Name = "video_progressbar";
			this.video_progressbar.Size = new System.Drawing.Size(598, 12);
			this.video_progressbar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.video_progressbar_MouseDown);
			this.video_progressbar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.video_progressbar_MouseMove);
			// 
			// button_START
			// 
			this.button_START.Location = new System.Drawing.Point(0, 55);
			this.button_START.Name = "button_START";
			this.button_START.Size = new System.Drawing.Size(45, 23);
			this.button_START.Text = "Start";
			this.button_START.UseVisualStyleBackColor = true;
			this.button_START.Click += new System.EventHandler(this.button2_Click);
			// 
			// button_PAUSE
			// 
			this.button_PAUSE.Location = new System.Drawing.Point(46, 55);
			this.button_PAUSE.Name = "button_PAUSE";
			this.button_PAUSE.Size = new System.Drawing.Size(45, 23);
			this.button_PAUSE.Text = "Pause";
			this.button_PAUSE.UseVisualStyleBackColor = true;
			this.button_PAUSE.Click += new System.EventHandler(this.button_PAUSE_Click);
			// 
			// button_STOP
			// 
			this.button_STOP.Location = new System.Drawing.Point(92, 55);
			this.button_STOP.Name = "button_STOP";
			this.button_STOP.Size = new System.Drawing.Size(45, 23);
			this.button_STOP.Text = "Stop";
			this.button_STOP.UseVisualStyleBackColor = true;
			this.button_STOP.Click += new System.EventHandler(this.button_STOP_Click);
			// 
			// pause_status_button
			// 
			this.pause_status_button.Location = new System.Drawing.Point(140, 55);
			this.pause_status_button.Name = "pause_status_button";
			this.pause_status_button.Size = new System.Drawing.Size(65, 23);
			this.pause_status_button.Text = "";
			this.pause_status_button.UseVisualStyleBackColor = true;
			// 
			// repeat_status_button
			// 
			this.repeat_status_button.Location = new System.Drawing.Point(206, 55);
			this.repeat_status_button.Name = "repeat_status_button";
			this.repeat_status_button.Size = new System.Drawing.Size(100, 23);
			this.repeat_status_button.Text = "";
			this.repeat_status_button.UseVisualStyleBackColor = true;
			// 
			// label_volume
			// 
			this.label_volume.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::DalviDor.Properties.Settings.Default, "__volume", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.label_volume.AutoSize = true;
			this.label_volume.Location = new System.Drawing.Point(310, 59);
			this.label_volume.Name = "label_volume";
			this.label_volume.Text = global::DalviDor.Properties.Settings.Default.__volume;
			// 
			// trackBar1
			// 
			this.trackBar1.AutoSize = false;
			this.trackBar1.Location = new System.Drawing.Point(395, 55);
			this.trackBar1.Maximum = 100;
			this.trackBar1.Name = "trackBar1";
			this.trackBar1.Size = new System.Drawing.Size(100, 23);
			this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBar1.Value = 100;
			this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Move);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(500, 55);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(45, 23);
			this.button1.Text = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Visible = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(546, 55);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(50, 23);
			this.button2.Text = "Save cfg";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Visible = false;
			this.button2.Click += new System.EventHandler(this.button2_Click_1);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.label2);
			this.panel2.Controls.Add(this.trackBar2);
			this.panel2.Controls.Add(this.label1);
			this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.panel2.Location = new System.Drawing.Point(0, 80);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(598, 20);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 3);
			this.label1.Name = "label1";
			this.label1.Text = "Long";
			// 
			// trackBar2
			// 
			this.trackBar2.AutoSize = false;
			this.trackBar2.Location = new System.Drawing.Point(40, 0);
			this.trackBar2.Maximum = 100;
			this.trackBar2.Minimum = -100;
			this.trackBar2.Name = "trackBar2";
			this.trackBar2.Size = new System.Drawing.Size(200, 20);
			this.trackBar2.TickStyle = System.Windows.Forms.TickStyle.None;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(245, 3);
			this.label2.Name = "label2";
			this.label2.Text = "Short";
			// 
			// SubtitleEditBox
			// 
			this.SubtitleEditBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.SubtitleEditBox.Location = new System.Drawing.Point(0, 101);
			this.SubtitleEditBox.Name = "SubtitleEditBox";
			this.SubtitleEditBox.Size = new System.Drawing.Size(598, 42);
			this.SubtitleEditBox.Text = "";
			this.SubtitleEditBox.TextChanged += new System.EventHandler(this.SubtitleEditBox_TextChanged);
			this.SubtitleEditBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SubtitleEditBox_KeyUp);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.aliases);
			this.groupBox1.Controls.Add(this.button5);
			this.groupBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::DalviDor.Properties.Settings.Default, "__dictionary_group", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(160, 147);
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = global::DalviDor.Properties.Settings.Default.__dictionary_group;
			// 
			// button5
			// 
			this.button5.Dock = System.Windows.Forms.DockStyle.Top;
			this.button5.Location = new System.Drawing.Point(3, 16);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(154, 23);
			this.button5.Text = "Add alias";
			this.button5.UseVisualStyleBackColor = true;
			this.button5.Click += new System.EventHandler(this.button5_Click);
			// 
			// aliases
			// 
			this.aliases.AllowUserToAddRows = false;
			this.aliases.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.aliases.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.number,
			this.key,
			this.@alias});
			this.aliases.Dock = System.Windows.Forms.DockStyle.Fill;
			this.aliases.Location = new System.Drawing.Point(3, 39);
			this.aliases.Name = "aliases";
			this.aliases.RowHeadersVisible = false;
			this.aliases.Size = new System.Drawing.Size(154, 105);
			this.aliases.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.aliases_CellContentClick);
			this.aliases.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.aliases_CellContentDoubleClick);
			this.aliases.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.aliases_CellMouseDoubleClick);
			this.aliases.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.aliases_CellValidating);
			this.aliases.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.aliases_CellValueChanged);
			this.aliases.CurrentCellChanged += new System.EventHandler(this.aliases_CurrentCellChanged);
			this.aliases.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.aliases_RowsAdded);
			this.aliases.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.aliases_UserAddedRow);
			this.aliases.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.aliases_UserDeletingRow);
			this.aliases.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.aliases_KeyPress);
			// 
			// number
			// 
			this.number.HeaderText = "#";
			this.number.Name = "number";
			this.number.ReadOnly = true;
			// 
			// key
			// 
			this.key.HeaderText = "Key";
			this.key.Name = "key";
			this.key.ReadOnly = true;
			// 
			// alias
			// 
			this.@alias.HeaderText = "Alias";
			this.@alias.Name = "alias";
			// 
			// video_timer
			// 
			this.video_timer.Interval = 40;
			this.video_timer.Tick += new System.EventHandler(this.video_timer_Tick);
			// 
			// video_seek_timer
			// 
			this.video_seek_timer.Interval = 100;
			this.video_seek_timer.Tick += new System.EventHandler(this.video_seek_timer_Tick);
			// 
			// repeat_blink_timer
			// 
			this.repeat_blink_timer.Enabled = true;
			this.repeat_blink_timer.Interval = 500;
			this.repeat_blink_timer.Tick += new System.EventHandler(this.repeat_blink_timer_Tick);
			// 
			// repeat_timer
			// 
			this.repeat_timer.Interval = 20;
			this.repeat_timer.Tick += new System.EventHandler(this.repeat_timer_Tick);
			// 
			// writing_update_timer
			// 
			this.writing_update_timer.Interval = 500;
			this.writing_update_timer.Tick += new System.EventHandler(this.writing_update_timer_Tick);
			// 
			// save_blinkr
			// 
			this.save_blinkr.Interval = 100;
			this.save_blinkr.Tick += new System.EventHandler(this.save_blinkr_Tick);
			// 
			// autosave_timer
			// 
			this.autosave_timer.Interval = 300000;
			this.autosave_timer.Tick += new System.EventHandler(this.autosave_timer_Tick);
			// 
			// SubtitleEditorForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(762, 492);
			this.Controls.Add(this.splitContainer_main);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.statusStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "hl";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "DalviDor";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SubtitleEditorForm_FormClosing);
			this.Load += new System.EventHandler(this.SubtitleEditorForm_Load);
			this.Shown += new System.EventHandler(this.SubtitleEditorForm_Shown);
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.splitContainer_main.Panel1.ResumeLayout(false);
			this.splitContainer_main.Panel2.ResumeLayout(false);
			this.splitContainer_top.Panel1.ResumeLayout(false);
			this.splitContainer_top.Panel2.ResumeLayout(false);
			this.splitContainer_video.Panel1.ResumeLayout(false);
			this.splitContainer_video.Panel2.ResumeLayout(false);
			this.splitContainer_down.Panel1.ResumeLayout(false);
			this.splitContainer_down.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer_main)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer_top)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer_video)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer_down)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchgrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aliases)).EndInit();
			this.splitContainer_main.ResumeLayout(false);
			this.splitContainer_top.ResumeLayout(false);
			this.splitContainer_video.ResumeLayout(false);
			this.splitContainer_down.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.Shortcuts.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			this.tabPage1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
