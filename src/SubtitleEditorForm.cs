/*
 * Hosts the subtitle editor's main window, which plays a video through DirectX AudioVideoPlayback
 * and times subtitles against it. The constructor restores the window layout and settings, then
 * registers the form as a message filter so that PreFilterMessage sees keyboard and wheel input
 * before any control does. A subtitle session starts from the command line (LaunchFromCommandline)
 * or from the Open menu. Either way it sets the subtitle directory, short name and temp directory
 * first, then calls StartVideo, LoadSubtitleFile and finally enables video_timer. Each tick of
 * that timer calls OnVideoPlaying only when the playback position has moved.
 */
namespace DalviDor
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Runtime.InteropServices;
	using Microsoft.DirectX.AudioVideoPlayback;
	using System.IO;
	using System.Collections.Generic;

	public partial class SubtitleEditorForm : System.Windows.Forms.Form, System.Windows.Forms.IMessageFilter
	{
		/// <summary>
		/// Marker lines in a saved file. The start and end markers are compared case-insensitively
		/// in LaunchFromCommandline to bound the block searched for the original_file_name= entry.
		/// </summary>
		private const string SUBST_FILE_SECTION_START	= @"<#?%#####_^$&@*&^$E@%^&!!*&^*&@%%@!*&!(*&$__________PELNONO_SUBTITLE_CREATOR>";
		private const string SUBST_FILE_SECTION_END		= @"</#?%#####_^$&@*&^$E@%^&!!*&^*&@%%@!*&!(*&$__________PELNONO_SUBTITLE_CREATOR>";
		private const string NEXT_LANGUAGE				= @"<#?%#####_^$&@*&^$E@%^&!!*&^*&@%%@!*&!(*&$__________PELNONO_SUBTITLE_CREATOR_NEXT_LANGUAGE>";
		
		//##########################################
		//  VIDEO
		//##########################################
		
		[DllImport("Kernel32.dll",SetLastError=true)]
		private static extern void Sleep(int ms);
		
		
		/// <summary>
		/// Seconds per frame, copied from the open video in StartVideo and used there to turn the
		/// duration into a frame count.
		/// </summary>
		private double AverageTimePerFrame;
		
		/// <summary>
		/// The video opened by StartVideo. Both the command-line launch and the Open menu replace
		/// it before StartVideo runs.
		/// </summary>
		public string video_filename = @"x:\dom\Lucky Louie\Lucky Louie S01E04.avi";
		
		
		private string App_Caption = "DalviDor 2.0_pre-alpha";

		
		
		/// <summary>
		/// Null until the first StartVideo call creates it. PreFilterMessage passes every message
		/// on while it is null, and later StartVideo calls reopen this same instance instead of
		/// making a new one.
		/// </summary>
		private Video video = null;
		
		public bool video_playing = false;
		
		//##########################################
		//  DRAWING
		//##########################################
		private Bitmap offScreenBmp_subtitle;		
		private Graphics offScreenDC_subtitle;		
		private Graphics subtitleDC;
		
		private Bitmap offScreenBmp_subtitle_bar;		
		private Graphics offScreenDC_subtitle_bar;		

		private Graphics subtitle_bar_DC=null;
		private int moving_bar_height = 10;
		

		//##########################################
		//  VIDEO PROGRESSBAR
		//##########################################
		private int video_duration_frames;
		
		private string mouse_not_moved_vista_tooltip_bug_tooltip = "";

		//##########################################
		//  REPEATING SUBTITLES
		//##########################################
		private bool video_repeating;
		private double video_repeating_start;
		private double video_repeating_end;
		private int repeating_subtitle;
		private int temp_index;
		
		//##########################################
		//  AUTOSAVE
		//##########################################
		private int autosave_interval;
		
		public bool DEBUG = false;
		
		//##########################################
		//  RESOLUTION
		//##########################################
		private double subtitle_bar_resolution = 1.0f;
		
		public	int[,] timeline_steps = new int[,] {
			{1,10},{2,20},{5,10},{10,10},
			{15,15},{20,20},{30,10},{60,6},
			{120,12},{300,10},{600,10},{900,15},
			{1200,20},{1800,10},{3600,6},{7200,12}
			};
		
		//#########################################################################################
		//    PERFORMANCE
		//#########################################################################################
		
		private Color [] color_gradient = new Color [201];
		
		/// <summary>
		/// The last playback position seen by video_timer_Tick. StartVideo resets it to 0, so the
		/// first tick after a start at any nonzero position counts as a change.
		/// </summary>
		private double prev_video_time_value = 0.0f;
		
		private int mouse_not_moved_vista_tooltip_bug2_x;
		private int mouse_not_moved_vista_tooltip_bug2_y;
		
		
		//########################################
		//    REPEATING
		//########################################
		private bool repeat_status_button_ON = false;
		
		
		//########################################
		//    SUBTITLE BAR MOUSE STUFF
		//########################################
		public System.Drawing.Point subtitle_bar_mousedown_position;
		public double subtitle_bar_mousedown_video_position;
		public bool subtitle_bar_mousedown_video_moving = false;

		public top_click_position_struct top_click_position;
		
		private int moving_subtitle;
		private int moving_subtitle_click_on_center_offset;

		//subtitle bar moving corrector
		private int mouse_not_moved_vista_tooltip_bug_x;
		private int mouse_not_moved_vista_tooltip_bug_y;

		//########################################
		//    SUBTITLE WRITING
		//########################################
		private int writing_update_timer_subtitle;
		private int writing_editing_subtitle;
		private double writing_subtitle_duration = 0.0d;

		//############################
		//	:	 SAVE 
		//############################	
		private int save_blinkr_count = 0;
		
		
		//################################
		//   subtitle bar
		//################################
		
		private int subtitle_bar_line_vpos = 5;
		private int subtitle_bar_line_vbottom = 30;
		
		public int[] subtitle_bar_subtitles;
		
		private int min_subtitle_bar;
		private int max_subtitle_bar;

		private float offset_subtitle_bar;
		private int subtitle_bar_length;
		
		public int subtitle_bar_timeline_high;
		public int subtitle_bar_timeline_low;
		
		//################################
		//   subtitle_frames
		//################################
		public int [] subtitle_frames;
		public int    subtitle_frames_count;
		
		
		//################################
		//  dictionary
		//################################
		public string subtitle_filename = "";
		private List<string> subtitle_dictionary = new List<string>();
		private List<string> subtitle_dictionary_original = new List<string>();
		private bool translate_mode = false;
			
		private List<Color> subtitle_dictionary_color = new List<Color>();
		
		
		private int subtitle_new_start = -1;
		private int subtitle_new_end   = -1;
		
		/// <summary>
		/// Both directories start out relative to the working directory. They are recomputed from
		/// the chosen subtitle file whenever one is opened.
		/// </summary>
		private string subtitle_directory = __CurrentDirectory;
		private string subtitle_filename_short = "example";
		private string temp_directory = __CurrentDirectory + "\\~example.pelnono_sub_cr_dir";
		
		public int subtitle_prev_dictionary = 0;
		
		private float subtitle_line_spacing = 0.0f;
		
		public string unique = @"fgklsjfdklasjlfasj";
		public string separator = @"čšěíááíascdasdasuihc";
		
		private int max_recursion = 30;
		
		
		private string[] split_kurva = new string[1] {"%/"};
		
		/// <summary>
		/// The default encoding. LaunchFromCommandline replaces it with whatever GetFileEncoding
		/// reports for the file it reads.
		/// </summary>
		public System.Text.Encoding file_encoding = System.Text.Encoding.GetEncoding("Windows-1250");
		
		//########################################
		//  GUI SETTINGS
		//########################################
		public Program_Options program_options = new Program_Options();
		
		
		/// <summary>
		/// Wraps the application's default settings. The constructor loads the per-user config and
		/// the language file into it.
		/// </summary>
		private MySettings my_settings	= new MySettings(Properties.Settings.Default);
		
		//########################################
		//     HTML TRANSLATION
		//########################################
		
		private System.Text.RegularExpressions.Regex AliasRegExObj = new System.Text.RegularExpressions.Regex(@"%\\[0-9]+\/%");
		private List<property> HTML_subtitle_renderer_list = new List<property>();
		
		
		//#######################################
		//  Subtitle Info
		//#######################################
		
		public Subtitle_info subtitle_info = new Subtitle_info();
		
		private int shown_counter;
		
		private int alias_last_val = 0;
		
		
		//#######################################
		//  CONTROLS
		//#######################################
		
		private System.ComponentModel.IContainer components;
		private StatusStrip statusStrip1;
		private MenuStrip menuStrip1;
		private ToolStripMenuItem openVideoFileToolStripMenuItem;
		private SplitContainer splitContainer_top;
		private SplitContainer splitContainer_video;
		private SplitContainer splitContainer_main;
		private Panel subtitle_bar;
		private ToolStripMenuItem opensubtitleToolStripMenuItem;
		private Button button_PAUSE;
		private Button button_STOP;
		private Button button_START;
		private ProgressBar video_progressbar;
		private System.Windows.Forms.Timer video_timer;
		private ToolTip toolTip_progressbar;
		private ToolStripStatusLabel toolStripStatus_videoposition;
		private ToolStripStatusLabel toolStripStatus_frame;
		private ToolStripStatusLabel toolStripStatus_FPS;
		private TrackBar trackBar1;
		private Label label_volume;
		private Button button1;
		private ToolStripSeparator toolStripMenuItem1;
		private ToolStripMenuItem saveSubtitleFileToolStripMenuItem;
		private ToolStripMenuItem saveSubtitleFileAsToolStripMenuItem;
		private RichTextBox SubtitleEditBox;
		private ToolStripMenuItem helpToolStripMenuItem;
		private ToolStripMenuItem helpToolStripMenuItem1;
		private ToolStripSeparator toolStripMenuItem2;
		private ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.Timer video_seek_timer;
		private ToolTip toolTip_subtitle_bar;
		private ToolStripStatusLabel toolStripStatusLabel_info;
		private ToolStripStatusLabel toolStripStatusLabel_scale;
		private Button pause_status_button;
		private Button repeat_status_button;
		private System.Windows.Forms.Timer repeat_blink_timer;
		private TabControl tabControl1;
		private TabPage tabPage1;
		private RichTextBox LogBox;
		private TabPage tabPage2;
		private TabPage tabPage3;
		private TabPage Shortcuts;
		private Panel panel1;
		private System.Windows.Forms.Timer repeat_timer;
		private CheckBox auto_repeat_newly_checkbox;
		private CheckBox auto_repeat_attheend_checkbox;
		private Button button3;
		private System.Windows.Forms.Timer writing_update_timer;
		private Panel panel2;
		private Label label2;
		private Label label1;
		private TrackBar trackBar2;
		private Label label3;
		private TextBox ioriginal_file_size;
		private TextBox ioriginal_file_name;
		private Label label5;
		private Label label4;
		private TextBox iauthors;
		private TextBox iwww;
		private Label label11;
		private TextBox isubtitle_source;
		private TextBox isubtitle_language;
		private TextBox isubtitle_version;
		private Label label12;
		private Label label13;
		private Label label14;
		private TextBox ilast_update_time;
		private Label label9;
		private TextBox icreation_time;
		private Label label8;
		private Label label7;
		private TextBox ioriginal_file_MD5hash;
		private Label label6;
		private Label label10;
		private CheckBox save_subtitle_info_checkBox;
		private TextBox ieditor_info;
		private ToolStripMenuItem toolStripMenuItem3;
		private CheckBox show_next_sub_instead;
		private RichTextBox shortcuts_info;
		private CheckBox show_subtitle_colors;
		private Label label15;
		private TextBox subtitle_snap_time;
		private TextBox chars_per_second;
		private TextBox subtitle_repeating_overlapping;
		private Label label17;
		private Label label19;
		private DataGridView searchgrid;
		private TextBox quicksearch;
		private Label label21;
		private DataGridViewTextBoxColumn no;
		private DataGridViewTextBoxColumn time;
		private DataGridViewTextBoxColumn duration;
		private DataGridViewTextBoxColumn text;
		private Button button4;
		private TabPage tabPage4;
		private Button button2;
		private SplitContainer splitContainer_down;
		private DataGridView aliases;
		private GroupBox groupBox1;
		private Button button5;
		private DataGridViewTextBoxColumn number;
		private DataGridViewTextBoxColumn key;
		private DataGridViewTextBoxColumn @alias;
		private System.Windows.Forms.Timer save_blinkr;
		private Label label16;
		private TextBox textBox1;
		private System.Windows.Forms.Timer autosave_timer;
		private ToolStripMenuItem suToolStripMenuItem;
		private ToolStripButton toolStripButton1;
		private ToolStripButton toolStripButton2;
		private ToolStrip toolStrip1;
		private ToolStripButton toolStripButton3;
		private ToolStripButton toolStripButton4;
		private ToolStripButton toolStripButton5;
		private ToolStripButton toolStripButton6;
		private ToolStripButton toolStripButton7;
		private ToolStripButton toolStripButton8;
		private ToolStripButton toolStripButton9;
		private ToolStripButton toolStripButton10;
		private ToolStripButton toolStripButton11;
		private ToolStripButton toolStripButton12;
		private ToolStripButton toolStripButton13;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripSeparator toolStripSeparator2;
		private Label partial_results;
		
		
		
		/// <summary>
		/// Setup order matters here. InitializeComponent must run first because every later step
		/// touches controls, and the message filter is added only after the timeline exists. The
		/// command line is processed last, so an opened file finds a finished window.
		/// </summary>
		public SubtitleEditorForm()
		{
			InitializeComponent();
			try { //associate pelnono_sub_cr extension with this program
				// The file association is written only when the running executable path does not
				// contain "vshost.exe". Any failure is logged as a warning and startup continues.
				if(System.IO.Path.GetFullPath(Environment.GetCommandLineArgs()[0]).IndexOf("vshost.exe")==-1) {
					PELNONO.Common.FileAssociation.file_assoc f = new PELNONO.Common.FileAssociation.file_assoc();
					f.CreateAssociation_Open("PELNONO.Subtitle_Creator.Subtitle_File","PELNONO "+App_Caption+" Subtitle File", "&Open with "+App_Caption ,"\""+System.IO.Path.GetFullPath(Environment.GetCommandLineArgs()[0]) + "\" \"%1\"",true);
					f.AssociateExtension("pelnono_sub_cr","PELNONO.Subtitle_Creator.Subtitle_File",true);
				}
			} catch {
				Log("Cannot associate file extension!",log_debug_level.WARNING);
			}
			this.Text = App_Caption;

			//##########################################
			// load user configuration
			//    PELNONO_Subtitle_Creator_%username%.config from the program directory
			//    or from the local application data directory
			//##########################################
			if(System.IO.File.Exists(System.IO.Path.GetDirectoryName(Environment.GetCommandLineArgs()[0]) + @"\PELNONO_Subtitle_Creator_" + Environment.UserName + @".config")	||
				 System.IO.File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)+@"\"+my_settings.USER_DIR_DEF_PROGRAM+@"\PELNONO_Subtitle_Creator_" + Environment.UserName + @".config")
				 ) {
				// The existence test and the load use the same name, built from the user name.
				my_settings.Load(@"PELNONO_Subtitle_Creator_" + Environment.UserName + @".config",MySettings.FILE_LOCATION.USER_DIRECTORY,System.IO.Path.GetDirectoryName(Environment.GetCommandLineArgs()[0]),true);
			}
			// The language file is loaded every time, whether or not the per-user config exists.
			// Its name comes from the _LANGUAGE setting.
			my_settings.Load(@"PELNONO_Subtitle_Creator_" + Properties.Settings.Default["_LANGUAGE"].ToString() + @".language",MySettings.FILE_LOCATION.USER_DIRECTORY,System.IO.Path.GetDirectoryName(Environment.GetCommandLineArgs()[0]),true);
			
			// The window position, size and all four splitter distances come back exactly as
			// stored in the settings, with no check against the current screen.
			this.Location = new Point(Properties.Settings.Default._hl_location_x,Properties.Settings.Default._hl_location_y);
			this.Size = new Size( Properties.Settings.Default._hl_size_x,Properties.Settings.Default._hl_size_y);
			
			this.splitContainer_top.SplitterDistance = Properties.Settings.Default._top_cointainer_splitter_distance;
			this.splitContainer_main.SplitterDistance = Properties.Settings.Default._main_cointainer_splitter_distance;
			this.splitContainer_video.SplitterDistance = Properties.Settings.Default._video_cointainer_splitter_distance;
			this.splitContainer_down.SplitterDistance = Properties.Settings.Default._down_container_splitter;
			
			// Lets pending window messages run before the program configuration is loaded.
			Application.DoEvents();
			
			//##########################################
			//   load program configuration
			//##########################################
			Load_Config();
			
			Log("Program started!",log_debug_level.INFORMATION);

			// The subtitle bar length is taken from the panel width as it stands at this point,
			// after the stored splitter distances have been applied.
			subtitle_bar_length = subtitle_bar.Width;

			FillColorGradient();
			
			AutoLoad();
			UpdateTimeLine();
			// From here on PreFilterMessage sees every message in this thread's queue, for all
			// controls, not just this form.
			Application.AddMessageFilter(this);
			
			try {
				// The quick-help file name ends in the language setting plus ".rtf". If it cannot
				// be loaded, the error is logged and the help tab stays empty.
				shortcuts_info.LoadFile(__CurrentDirectory + @"\quick_help_"+Properties.Settings.Default["_LANGUAGE"].ToString()+".rtf");
			} catch {
				Log("Cannot load: " + __CurrentDirectory + @"\quick_help_"+Properties.Settings.Default["_LANGUAGE"].ToString()+".rtf",log_debug_level.ERROR);
			}
			
			ProcessCommandLine();
		}
		
		/// <summary>
		/// Returning true consumes the message so no control receives it; returning false lets it
		/// go on normally. Branch order matters. Ctrl+Left and Ctrl+Right require Control alone
		/// through an equality test, so with Alt also held they fall through to the frame-step
		/// branches, which test each modifier bit. For Page Up and Page Down, a Control-only check
		/// runs before SecondModifier. The zoom keys and the wheel branches can still let the
		/// message through.
		/// </summary>
		public bool PreFilterMessage(ref Message m)
		{//main keyboard handler
			
			const int WM_KEYDOWN     = 0x0100;
			const int WM_KEYUP       = 0x0101;
			const int WM_MOUSEWHEEL  = 0x020A;
			
			// Masking with Keys.KeyCode removes the modifier bits, so the key is compared on its
			// own. The modifiers are read separately from Control.ModifierKeys.
			Keys keyCode = (Keys)(int)m.WParam & Keys.KeyCode;
			// Before a video is opened, no key here has anything to act on, and the grid is hidden.
			if (video == null) return false;
			
			if (m.Msg == WM_KEYDOWN  && keyCode == Keys.Left && ((Control.ModifierKeys == (Keys.Control))))
			{
				_MESSAGE_VIDEO_BACK();
				return true;
			} else if (m.Msg == WM_KEYDOWN  && keyCode == Keys.Right && ((Control.ModifierKeys & (Keys.Control)) != 0) && ((Control.ModifierKeys & (Keys.Alt)) != 0)) {
				_MESSAGE_VIDEO_FRAME_FORWARD();
				return true;
			} else if (m.Msg == WM_KEYDOWN  && keyCode == Keys.Left && ((Control.ModifierKeys & (Keys.Control)) != 0) && ((Control.ModifierKeys & (Keys.Alt)) != 0)) {
				_MESSAGE_VIDEO_FRAME_BACK();
				return true;
			} else if (m.Msg == WM_KEYDOWN  && keyCode == Keys.Right && ((Control.ModifierKeys == (Keys.Control)))) {
				_MESSAGE_VIDEO_FORWARD();
				return true;
			} else if (m.Msg == WM_KEYDOWN  && keyCode == Keys.Up && ((Control.ModifierKeys == (Keys.Control)))) {
				GotoNextSubtitle();
				return true;
			} else if (m.Msg == WM_KEYDOWN  && keyCode == Keys.Down && ((Control.ModifierKeys == (Keys.Control)))) {
				GotoPrevSubtitle();
				return true;
			} else if (m.Msg == WM_KEYDOWN  && keyCode == Keys.Space && ((Control.ModifierKeys == (Keys.Control)))) {
				PauseVideo();
				return true;
			} else if (m.Msg == WM_KEYUP  && keyCode == Keys.Space && ((Control.ModifierKeys == (Keys.Control)))) {
				// Mono clicks a focused button on Space's key-up, so that is swallowed too.
				return true;
			} else if (m.Msg == WM_KEYDOWN  && keyCode == Keys.Add && ((Control.ModifierKeys == (Keys.Control)))) {
				// The key still goes on to the focused control, because this branch does not
				// return true.
				ChangeSubtitle_bar_resolution(false);
			} else if (m.Msg == WM_KEYDOWN  && keyCode == Keys.Subtract && ((Control.ModifierKeys == (Keys.Control)))) {
				ChangeSubtitle_bar_resolution(true);

				
			} else if (m.Msg == WM_MOUSEWHEEL  && (int)m.WParam == 7864328) {//zoom in
				// The wheel message is consumed only when the scaling handler reports that it
				// acted; otherwise it scrolls as usual.
				if(_MESSAGE_SCALE_UP()) {return true;}
			} else if (m.Msg == WM_MOUSEWHEEL  && m.WParam.ToInt32() == -7864312) {//zoom out
				if(_MESSAGE_SCALE_DOWN()) {return true;}
			} else if (m.Msg == WM_KEYDOWN  && keyCode == Keys.Prior && ((Control.ModifierKeys == (Keys.Control)))) {
				// The handler's own result decides whether Ctrl+Page Up is consumed.
				return _MESSAGE_START_NEW_SUBTITLE();	
			} else if (m.Msg == WM_KEYDOWN  && keyCode == Keys.Prior && SecondModifier()) {
				return _MESSAGE_START_TIMING_SUBTITLE();
			} else if (m.Msg == WM_KEYDOWN  && keyCode == Keys.Next && ((Control.ModifierKeys == (Keys.Control)))) {
				return _MESSAGE_END_NEW_SUBTITLE();
			} else if (m.Msg == WM_KEYDOWN  && keyCode == Keys.Next && SecondModifier()) {
				return _MESSAGE_END_TIMING_SUBTITLE();
			} else if (m.Msg == WM_KEYDOWN  && keyCode == Keys.Delete && ((Control.ModifierKeys == (Keys.Control)))) {
				return _MESSAGE_DELETE_SUBTITLE();
			} else if (m.Msg == WM_KEYDOWN  && keyCode == Keys.Return && ((Control.ModifierKeys == (Keys.Control)))) {
				// The -1 argument is passed unchanged to ChangeRepeatingMode, and its result
				// decides whether Ctrl+Enter is consumed.
				return ChangeRepeatingMode(-1);
			}

			// Starts editing the focused alias cell on F2. Any exception from BeginEdit is
			// ignored, and the message still goes on.
			if(aliases.Focused == true && keyCode == Keys.F2) {
				try {
					aliases.BeginEdit(false);
				} catch {
				}
			}
			// Delete on the alias grid is handled here too: Mono's grid removes the row without
			// raising UserDeletingRow, which asks first and writes the alias into the subtitles.
			if(aliases.Focused == true && m.Msg == WM_KEYDOWN && keyCode == Keys.Delete && aliases.CurrentRow != null) {
				// The deletion goes through the grid's own handler, so its confirmation and alias
				// write-back still run. The row is removed only if that handler left Cancel unset.
				DataGridViewRowCancelEventArgs e = new DataGridViewRowCancelEventArgs(aliases.CurrentRow);
				aliases_UserDeletingRow(aliases, e);
				if(!e.Cancel) aliases.Rows.Remove(e.Row);
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Only a single argument after the executable name is acted on. With none, or with two or
		/// more, nothing is opened.
		/// </summary>
		public void ProcessCommandLine()
		{
			if(Environment.GetCommandLineArgs().Length == 1) {return;}
			if(Environment.GetCommandLineArgs().Length != 2) {return;}
			LaunchFromCommandline(Environment.GetCommandLineArgs()[1]);
		}
		
		/// <summary>
		/// Works in two phases. The first reads the given file, finds the original video name in
		/// its marked section, and checks that the video exists beside it; any failure is shown and
		/// nothing else changes. Only then does the second phase set the subtitle paths and start
		/// the session.
		/// </summary>
		public void LaunchFromCommandline(string srt)
		{
			string dir	= Path.GetDirectoryName(Path.GetFullPath(srt));
			string file = Path.GetFileName(srt);
			


			try {
				List<string> s = new List<string>();
				// The detected encoding is stored in the shared field, so any later reads also use
				// it.
				file_encoding= GetFileEncoding(dir + @"\" + file);
				TextReader sr = new StreamReader(dir + @"\" + file, file_encoding);
				string t="";
				while((t = sr.ReadLine()) != null) {
					s.Add(t);
				}
				sr.Close();	
			
				//read original filename
				string orig_name = "";
				int i=0;
				// If no start marker is found, i ends at s.Count. The next loop then never runs,
				// and the missing name is reported below.
				for (i = 0; i < s.Count ; i++) {
					if(s[i].ToUpper() == SUBST_FILE_SECTION_START.ToUpper()) {
						break;
					}
				}
				
				for (int j = i; j < s.Count ; j++) {
					if(s[j].ToUpper() == SUBST_FILE_SECTION_END.ToUpper()) {
						break;
					}
					// The prefix must begin the line exactly, with matching case; 19 is its
					// length. For example, "original_file_name=ep4.avi" yields "ep4.avi", and the
					// video is looked for as dir\ep4.avi.
					if(s[j].IndexOf("original_file_name=") == 0) {
						orig_name  = s[j].Substring(19);
						break;
					}
				}
				if(orig_name == "") {
					throw new Exception("Cannot parse file for video file name!");
				}
				
				this.video_filename = dir + @"\" + orig_name;
				if(!System.IO.File.Exists(this.video_filename)) {
					throw new Exception("Cannot find video file: " + video_filename);
				}
				
				
			} catch(Exception ex) {
				Log(ex.Message,log_debug_level.ERROR);
				this.ShowMessage(ex.Message,dialog_type.ERROR);
				return;
			}
				
			
			try {
				subtitle_filename = dir + @"\" + file;
				
				subtitle_directory = dir;
				
				subtitle_filename_short = Path.GetFileNameWithoutExtension(subtitle_filename);
				
				// Example: for D:\s\movie.pelnono_sub_cr the temp directory is
				// D:\s\~movie.pelnono_sub_cr_dir.
				temp_directory = dir + @"\~" + subtitle_filename_short + ".pelnono_sub_cr_dir";
				
				// CreateDirectory does nothing if the folder already exists, so reopening the same
				// subtitle reuses its temp directory.
				System.IO.Directory.CreateDirectory(temp_directory);
					
				// The value from scanning the temp directory becomes temp_index for this session.
				temp_index = ExamineSubtitleTempDir(temp_directory);
				
				subtitle_prev_dictionary = 0;
				
				Activate_GUI();
				// The video is started before the subtitles load, and the timer is enabled only
				// after both have succeeded.
				StartVideo();
				LoadSubtitleFile();
				video_timer.Enabled = true;
			} catch(Exception ex) {
				Log(ex.Message,log_debug_level.ERROR);
				ShowMessage("Error in running from commandline!\n"+ex.Message,dialog_type.ERROR);
			}
		}
		
		/// <summary>
		/// Does anything only when DEBUG is set, and the field starts out false. In that case it
		/// opens example.pelnono_sub_cr from the working directory, using the default temp
		/// directory and short name.
		/// </summary>
		public void AutoLoad()
		{
			if(DEBUG) {
				button1.Visible = true;
				button2.Visible = true;
			
				
				if(!Directory.Exists(temp_directory)) {
					Directory.CreateDirectory(temp_directory);
				}

				subtitle_filename = __CurrentDirectory + @"\example.pelnono_sub_cr";
				
				Activate_GUI();
				StartVideo();
				LoadSubtitleFile();
				temp_index = ExamineSubtitleTempDir(subtitle_directory + @"\~" + subtitle_filename_short + ".pelnono_sub_cr_dir");
				
				video_timer.Enabled = true;
				// -10000 is the lowest volume DirectX accepts, so the debug session plays muted.
				video.Audio.Volume = -10000;
				
			}
		}
		
		private void openVideoFileToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// A result of 0 from SaveQuestion stops the open before any dialog appears.
			int sq = SaveQuestion();
			if(sq == 0) {return;}
			
			OpenFileDialog d = new OpenFileDialog();
			d.Title="Select video file";
			d.Filter="Video files (*.mgp;*.mpeg;*.avi;*.mov;*.mkv;*.wmv)|*.mgp;*.mpeg;*.avi;*.mov;*.mkv;*.wmv|All files|*.*";
			d.ValidateNames = true;d.CheckPathExists = true;d.CheckFileExists = true;
			if(d.ShowDialog() == DialogResult.OK) {
				video_filename = d.FileName;
				Log("Video file: " + video_filename);
				d = new OpenFileDialog();
				d.Title="Select subtitle or ENTER NEW SUBTITLE NAME!";
				d.Filter="Subtitle file (*.srt;*.pelnono_sub_cr)|*.srt;*.pelnono_sub_cr|PELNONO Subtitle Creator File (*.pelnono_sub_cr)|*.pelnono_sub_cr";
				// CheckFileExists is false so a new subtitle name can be typed. In that case an
				// empty file is created further down.
				d.ValidateNames = true;d.CheckPathExists = true;d.CheckFileExists = false;
				if(d.ShowDialog() == DialogResult.OK) {
					// The previous session's temp directory is passed to DeleteEmptyTempDirectory
					// before temp_directory is overwritten.
					DeleteEmptyTempDirectory(temp_directory);
					
					subtitle_filename = d.FileName;
					string sf = "";
					string dir = "";
					try {
						sf = Path.GetFileNameWithoutExtension(subtitle_filename);
						dir= Path.GetDirectoryName(subtitle_filename);
						
						subtitle_directory = dir;
						subtitle_filename_short = sf;
						
						temp_directory = dir + @"\~" + sf + ".pelnono_sub_cr_dir";
						
						Log("Subtitle file: " + dir + @"\" +sf);
						
						// The chosen extension is ignored. An existing .pelnono_sub_cr is
						// preferred, then an existing .srt, and otherwise a new .pelnono_sub_cr is
						// used. For example, picking movie.srt while movie.pelnono_sub_cr exists
						// loads the latter.
						if(File.Exists(dir+@"\"+sf + ".pelnono_sub_cr")) {
							subtitle_filename = dir+@"\"+sf + ".pelnono_sub_cr";
						
						
						} else if (File.Exists(dir+@"\"+sf + ".srt")) {
							subtitle_filename = dir+@"\"+sf + ".srt";
						
						
						} else {
							subtitle_filename = dir+@"\"+sf + ".pelnono_sub_cr";
						}
						if(!Directory.Exists(temp_directory)) {
							Directory.CreateDirectory(temp_directory);
						}
						temp_index = ExamineSubtitleTempDir(temp_directory);
						
					} catch {
						Log("Subtitle file cannot be created: " + sf + ".srt or " + sf + ".pelnono_sub_cr",log_debug_level.ERROR);
						ShowMessage("Subtitle file cannot be created: " + sf + ".srt or " + sf + ".pelnono_sub_cr",dialog_type.ERROR);
						return;
					}
					
					// The timer is off while the video and subtitles are reloaded, so no tick
					// calls OnVideoPlaying in the middle of the switch.
					video_timer.Enabled = false;
					
					try {
						subtitle_prev_dictionary = 0;
						StartVideo();
						try {
							if(!System.IO.File.Exists(subtitle_filename)) {
								CreateEmptyFile(subtitle_filename);
							}
							LoadSubtitleFile();
						} catch {
							Log("Error in subtitle procedure",log_debug_level.ERROR);
							ShowMessage("Error in subtitle procedure",dialog_type.ERROR);
							// Rethrowing hands the error to the outer catch, which also reports
							// it, stops the video and hides the editor.
							throw;
						}
					} catch {
						Log("Video initialization failed. Video have to be playable in Windows Media Player",log_debug_level.ERROR);
						ShowMessage("Video initialization failed. Video have to be playable in Windows Media Player",dialog_type.ERROR);
						try{
							StopVideo();
						} catch {};
						DeActivate_GUI();
						
						video_timer.Enabled = false;
						return;
					}
					Log("Video and Subtitle loaded",log_debug_level.INFORMATION);
					Activate_GUI();
					video_timer.Enabled = true;
					// These run only after a successful load. UpdateConfigFromGUI comes before
					// UpdateSubtitleColor.
					UpdateConfigFromGUI();
					UpdateSubtitleColor();
				}
			}
		}
		
		private void opensubtitleToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// Writes both an .srt file and a .pelnono_sub_cr file under the current short name, and
		/// then starts the save_blinkr timer from a count of 0. Passing true skips folding the
		/// current position into the subtitles through UpdateSubtitle; the inline comment ties this
		/// to export.
		/// </summary>
		private void Save(bool noupdate)
		{
			if(!noupdate) {	//do not update if export
				// UpdateSubtitle reads video.CurrentPosition, so this step needs a video to be
				// open.
				UpdateSubtitle(video.CurrentPosition,true);
			}
			SaveSubtitleInfo();
			SaveSubtitle(subtitle_directory + @"\" + subtitle_filename_short + ".srt",false);
			SaveSubtitle(subtitle_directory + @"\" + subtitle_filename_short + ".pelnono_sub_cr",true);
			save_blinkr_count = 0;
			save_blinkr.Enabled=true;
		}
		
		private void saveSubtitleFileToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Save(false);
		}
		
		private void saveSubtitleFileAsToolStripMenuItem_Click(object sender, EventArgs e)
		{

		}
		
	
		/// <summary>
		/// Shows the main editing area and toolbar and enables Save. DeActivate_GUI below reverses
		/// exactly these three settings.
		/// </summary>
		public void Activate_GUI()
		{
			splitContainer_main.Visible = true;
			toolStrip1.Visible = true;
			saveSubtitleFileToolStripMenuItem.Enabled = true;
		}
		public void DeActivate_GUI()
		{
			splitContainer_main.Visible = false;
			toolStrip1.Visible = false;
			saveSubtitleFileToolStripMenuItem.Enabled = false;
		}
	
		private void button2_Click(object sender, EventArgs e)
		{
			// StartVideo reopens video_filename and plays it from the beginning. The timer is then
			// switched back on, since StopVideo turns it off.
			StartVideo();
			
			video_timer.Enabled = true;
		}
		
		private void button_STOP_Click(object sender, EventArgs e)
		{
			StopVideo();
		}
		
		private void button_PAUSE_Click(object sender, EventArgs e)
		{
			PauseVideo();
		}
	
		/// <summary>
		/// Creates the player on first use and reopens it later, then attaches it to the video
		/// panel and starts playback. Durations are in seconds: a 60-second video at 0.04 seconds
		/// per frame gives 1500 frames and a progress bar maximum of 60000, so the bar counts
		/// milliseconds.
		/// </summary>
		private void StartVideo()
		{
			prev_video_time_value = 0;
			if(video == null) {
				video = new Video(video_filename);
			} else {
				video.Open(video_filename);
			}
			
			
			video.Owner = splitContainer_video.Panel1;
			
			AverageTimePerFrame = video.AverageTimePerFrame;
			
			video.Play();
			
			video_duration_frames = (int)(video.Duration / AverageTimePerFrame);
			video_progressbar.Maximum = (int)Math.Round(video.Duration*1000);
			UpdateTimeLine();
			
			video_playing = true;
			
			pause_status_button.BackColor = Color.Lime;
			pause_status_button.Text  =  "Playing";
		}
		
		private void StopVideo()
		{
			// Turning off video_timer here means OnVideoPlaying stops until something enables the
			// timer again.
			video.Stop();
			video_playing = false;
			video_timer.Enabled = false;
		}
		
		private void PauseVideo()
		{
			// Only a Running state pauses. Any other state, such as paused or stopped, leads to
			// Play, and the status button always follows the new state.
			if(StateFlags.Running == video.State) {
				video.Pause();
				video_playing = false;
				
				pause_status_button.BackColor = Color.Red;
				pause_status_button.Text  = "Paused";
			} else {
				video.Play();
				video_playing = true;

				pause_status_button.BackColor = Color.Lime;
				pause_status_button.Text  =  "Playing";
			}
		}
		
		private void trackBar1_Move(object sender, EventArgs e)
		{
			label_volume.Text = "Volume: " + trackBar1.Value.ToString() + "%";
			// DirectX volume runs from -10000 (silent) to 0 (full). For example, a track value of
			// 50 gives -5000, and 100 gives 0.
			video.Audio.Volume = (-10000)+(trackBar1.Value*100);
		}
		
		
		private void video_timer_Tick(object sender, EventArgs e)
		{
			// OnVideoPlaying runs only when the position differs from the last tick. A paused or
			// stalled video therefore causes no redraw work on each tick.
			if(prev_video_time_value != video.CurrentPosition) {	//detect change
				prev_video_time_value = video.CurrentPosition;			
				OnVideoPlaying();
			}
		}
	}
}
