/*
 * Shared enums and the options holder for the editor form. GetSubtitleLanguage_LNG picks whether
 * GetSubtitleLanguage returns the original or the translation part of a subtitle's text.
 * Program_Options holds display settings that RenderSubtitle and UpdateSubtitle read on each call.
 */
namespace DalviDor
{
	using System.Drawing;

	public enum log_debug_level {DEBUG, INFORMATION, WARNING, ERROR}

	public enum dialog_type {ERROR, WARNING, INFO}

	public enum GetSubtitleLanguage_LNG {original, translation}

	public enum top_click_position_struct {LEFT, RIGHT, CENTER, NONE}

	public class Program_Options
	{
		public bool auto_repeat_new_subtitle;
		public bool auto_repeat_continue_at_the_end;
		/// <summary>
		/// When set, UpdateSubtitle draws the next different non-empty subtitle after the current
		/// frame instead of the current one, or nothing when none follows.
		/// </summary>
		public bool show_next_subtitle_instead_of_current;
		public bool show_subtitle_colors;
		public double subtitle_snap_time;
		public double subtitle_repeating_overlapping;
		public int chars_per_second;

		public string subtitle_font;
		public int subtitle_size;
		public Color subtitle_color;
		/// <summary>
		/// Used only in translate mode, for the original text drawn above the translation.
		/// </summary>
		public Color subtitle_color_original;

		public int subtitle_bar_linewidth;
		public Pen subtitle_bar_color;
		public Pen subtitle_bar_both;
		public Color subtitle_bar_background;
		public Pen subtitle_bar_centerline;
		public Pen subtitle_bar_idlecolor;
		public Pen subtitle_bar_timeline_low_color;
		public Pen subtitle_bar_timeline_high_color;
		public Font subtitle_bar_timeline_font;
		public Brush subtitle_bar_timeline_font_brush;
		public Pen subtitle_bar_timeline_videostop;
		public Brush subtitle_bar_new_start;
		public Brush subtitle_bar_new_end;
	}

	public class Subtitle_info
	{
	}

	public class property
	{
	}
}
