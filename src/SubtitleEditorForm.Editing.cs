/*
 * Keeps subtitle timing in a per-frame array, subtitle_frames, where each video frame holds the
 * index of the subtitle shown on it and 0 marks an empty frame; the texts (subtitle_dictionary),
 * source texts (subtitle_dictionary_original) and colours (subtitle_dictionary_color) are parallel
 * lists indexed by that same number. The editing methods move the playback position between
 * subtitle runs, snap and consume the pending marks subtitle_new_start and subtitle_new_end (-1
 * means unset), delete or shift runs, and rate each subtitle by its text length against its
 * duration to pick a colour. Seconds become frames by dividing by AverageTimePerFrame and
 * rounding. The rest covers logging, message boxes, option defaults, and reading and writing
 * sub_config.ini with its info fields and alias table.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Security.Cryptography;
using System.Windows.Forms;

using Microsoft.DirectX.AudioVideoPlayback;


using Org.Mentalis.Files;

using System.Text.RegularExpressions;

namespace DalviDor
{
	public partial class SubtitleEditorForm : Form, IMessageFilter
	{
		/// <summary>
		/// Jumps backwards to a subtitle boundary; if no boundary is found before frame 0, the
		/// position is set back to the current frame.
		/// </summary>
		public void GotoPrevSubtitle()
		{
			int _frame = (int)Math.Round(video.CurrentPosition / AverageTimePerFrame);
			int _current = subtitle_frames[_frame];
			int _target = _frame;
			if (video_playing == false)
			{
				// Paused: from inside a subtitle this lands on its first frame; from its first
				// frame, or from a gap, it lands on the last frame of the subtitle before. With
				// runs 5,5,5,0,0,7 and the cursor on the 7, the gap frames are skipped and the
				// target is the last 5.
				for (int i = _frame - 1; i >= 0; i--)
				{
					if (subtitle_frames[i] == _current) continue;
					if (i + 1 == _frame)
					{
						if (subtitle_frames[i] != 0)
						{
							_target = i;
							break;
						}
						// The frame just before is empty, so the scan continues through the gap as
						// if starting from an empty frame.
						_current = 0;
					}
					else
					{
						if (_current == 0) _target = i; else _target = i + 1;
						break;
					}
				}
			}
			else
			{
				// Playing: the scan first leaves the subtitle on screen, takes the next non-empty
				// index below it as _previous, then stops where _previous begins, so the target is
				// that subtitle's first frame.
				bool _found = false;
				int _previous = 0;
				for (int i = _frame; i >= 0; i--)
				{
					if (_current != 0 && !_found && subtitle_frames[i] != _current) _current = 0;
					if (_current == 0 && !_found && subtitle_frames[i] != 0)
					{
						_previous = subtitle_frames[i];
						_found = true;
					}
					if (_found && subtitle_frames[i] != _previous)
					{
						_target = i + 1;
						break;
					}
				}
			}
			UpdateVideoPosition(_target * AverageTimePerFrame);
		}

		/// <summary>
		/// Pulls each pending mark onto a neighbouring subtitle edge when one lies within the snap
		/// distance; marks with no edge in reach stay where they are.
		/// </summary>
		public void SnapSubtitle()
		{
			// Converts the snap time into frames, for example 0.4 s at 0.04 s per frame gives 10;
			// a result of 0 turns snapping off.
			int _snap = (int)Math.Round(program_options.subtitle_snap_time / AverageTimePerFrame);
			if (_snap == 0) return;
			if (subtitle_new_start != -1)
			{
				if (subtitle_frames[subtitle_new_start] == 0)
				{
					// The start lies in a gap: look back for the end of the previous subtitle and
					// start on the first free frame after it.
					for (int i = subtitle_new_start; i >= subtitle_new_start - _snap && i >= 0; i--)
					{
						if (subtitle_frames[i] != 0)
						{
							subtitle_new_start = i + 1;
							break;
						}
					}
				}
				else
				{
					// The start lies on a subtitle: move it forward to the first free frame within
					// reach.
					for (int i = subtitle_new_start; i <= subtitle_new_start + _snap && i < subtitle_frames_count; i++)
					{
						if (subtitle_frames[i] == 0)
						{
							subtitle_new_start = i;
							break;
						}
					}
				}
			}
			if (subtitle_new_end != -1)
			{
				if (subtitle_frames[subtitle_new_end] == 0)
				{
					// The end lies in a gap: look ahead for the next subtitle and end on the frame
					// just before it.
					for (int i = subtitle_new_end; i <= subtitle_new_end + _snap && i < subtitle_frames_count; i++)
					{
						if (subtitle_frames[i] != 0)
						{
							subtitle_new_end = i - 1;
							break;
						}
					}
				}
				else
				{
					// The end lies on a subtitle: move it back to the nearest free frame within
					// reach.
					for (int i = subtitle_new_end; i >= subtitle_new_end - _snap && i >= 0; i--)
					{
						if (subtitle_frames[i] == 0)
						{
							subtitle_new_end = i;
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Turns the marked range into a new, empty subtitle and returns its index, or -1 when
		/// nothing was created.
		/// </summary>
		public int CreateNewSubtitle()
		{
			if (subtitle_new_start == -1 || subtitle_new_end == -1) return -1;
			int _index = -1;
			bool _was_playing = video_playing;
			// The later PauseVideo calls run only when _was_playing is set, pairing with this one.
			if (video_playing) PauseVideo();

			bool _empty_found = false;
			int _overlapped = 0;
			int _last = 0;
			// _empty_found tells whether any free frame exists; _overlapped counts each change to
			// a non-zero index, so the range 0,0,3,3,0,4 counts 2.
			for (int i = subtitle_new_start; i <= subtitle_new_end; i++)
			{
				if (subtitle_frames[i] == 0) _empty_found = true;
				if (subtitle_frames[i] != _last)
				{
					if (subtitle_frames[i] != 0) _overlapped++;
					_last = subtitle_frames[i];
				}
			}

			if (_empty_found == false)
			{
				ShowMessage("You cannot place subtitle here, there is no empty space!", dialog_type.ERROR);
				// Only the end mark is dropped here; the start mark is kept.
				subtitle_new_end = -1;
				if (_was_playing) PauseVideo();
				return -1;
			}

			if (_overlapped != 0)
			{
				overlapping _dialog = new overlapping();
				string _text = "New subtitle overlapping " + _overlapped.ToString() + " subtitle(s)!!!";
				_text += "\nYou can fit new subtitle inside first empty space";
				_text += "\nOr you can overwrite everything under new subtitle";
				_text += "\n-----------------------";
				_text += "\nWARNING: overwriting can remove whole subtitle(s) under new subtitle!";
				int _choice = _dialog.ShowNewSubtitleDialog(_text, "New subtitle overlapping!", "&Fit INSIDE", "&Overwrite", "", "&Cancel");
				if (_was_playing) PauseVideo();
				// The code treats 0 as Cancel, 1 as Fit INSIDE and 2 as Overwrite; any other value
				// clears both marks and returns -1.
				if (_choice == 0)
				{
					subtitle_new_end = -1;
					return -1;
				}
				if (_choice == 1)
				{
					// All three lists grow together, so the new subtitle's index is the last
					// position in each.
					subtitle_dictionary_original.Add("");
					subtitle_dictionary.Add("");
					subtitle_dictionary_color.Add(Color.Lime);
					UpdateSubtitleColor(subtitle_dictionary.Count - 1);
					_index = subtitle_dictionary.Count - 1;
					bool _inside = false;
					// Fit: fills from the first free frame in the range until an occupied frame or
					// the range end, so 3,3,0,0,0,4 receives the new index only on the three free
					// frames.
					for (int i = subtitle_new_start; i <= subtitle_new_end; i++)
					{
						if (_inside == false && subtitle_frames[i] == 0) _inside = true;
						if (_inside)
						{
							if (subtitle_frames[i] != 0) break;
							subtitle_frames[i] = _index;
						}
					}
				}
				if (_choice == 2)
				{
					subtitle_dictionary_original.Add("");
					subtitle_dictionary.Add("");
					subtitle_dictionary_color.Add(Color.Lime);
					UpdateSubtitleColor(subtitle_dictionary.Count - 1);
					_index = subtitle_dictionary.Count - 1;
					// Overwrite replaces every frame in the range; subtitles lying fully inside
					// lose all their frames, while their list entries remain.
					for (int i = subtitle_new_start; i <= subtitle_new_end; i++) subtitle_frames[i] = _index;
				}
				subtitle_new_end = -1;
				subtitle_new_start = -1;
				return _index;
			}

			subtitle_dictionary_original.Add("");
			subtitle_dictionary.Add("");
			subtitle_dictionary_color.Add(Color.Lime);
			UpdateSubtitleColor(subtitle_dictionary.Count - 1);
			_index = subtitle_dictionary.Count - 1;
			for (int i = subtitle_new_start; i <= subtitle_new_end; i++) subtitle_frames[i] = _index;
			if (_was_playing) PauseVideo();
			subtitle_new_end = -1;
			subtitle_new_start = -1;
			return _index;
		}

		/// <summary>
		/// Clears the frames of the subtitle under the given frame after the user confirms; nothing
		/// happens on an empty frame.
		/// </summary>
		public void DeleteSubtitle(int frame_position)
		{
			if (subtitle_frames[frame_position] == 0) return;
			bool _was_playing = video_playing;
			if (video_playing) PauseVideo();
			// X and Y are used as the first and last frame of that subtitle's run.
			Point _metrics = Get_Subtitle_Metrics_From_Dictionary(subtitle_frames[frame_position], frame_position);
			overlapping _dialog = new overlapping();
			string _text = "Delete subtitle:\n\n";
			_text += subtitle_dictionary[subtitle_frames[frame_position]];
			if (_dialog.ShowNewSubtitleDialog(_text, "Delete subtitle?", "&Delete", "", "", "&Cancel") == 0)
			{
				if (_was_playing) PauseVideo();
				return;
			}
			// Only the frames are cleared; the list entries stay, so indexes stored in other
			// frames still refer to the same texts.
			for (int i = _metrics.X; i <= _metrics.Y; i++) subtitle_frames[i] = 0;
			if (_was_playing) PauseVideo();
		}

		public Color GetSubtitleColor(string text, double duration)
		{
			int _percentage = 0;
			return GetSubtitleColor(text, duration, ref _percentage);
		}

		/// <summary>
		/// Rates text length against the expected count: duration times chars_per_second, rounded.
		/// With 2 s and 15 chars per second, 30 are expected; 45 characters give 150 percent, which
		/// is clamped to 0..200 and used directly as the gradient index, while the ref value
		/// returns 100 minus it, here -50.
		/// </summary>
		public Color GetSubtitleColor2(string text, double duration, ref int percentage)
		{
			int _length = text.Length;
			int _expected = (int)Math.Round(duration * program_options.chars_per_second);
			try
			{
				percentage = (int)Math.Round(_length / (_expected / 100.0));
			}
			catch
			{
				// Any exception in the ratio is treated as the top of the range.
				percentage = 200;
			}
			if (percentage > 200) percentage = 200;
			if (percentage < 0) percentage = 0;
			percentage = -(percentage - 100);
			return color_gradient[-percentage + 100];
		}

		/// <summary>
		/// Maps text length onto a gradient index from 0 to 200, where 100 means the length matches
		/// the expected count. Half the expected length or less reaches 0; double or more reaches
		/// 200. With 30 expected, 20 characters give -67 and index 33, and 45 give 50 and index
		/// 150; the ref value returns the sign-flipped score.
		/// </summary>
		public Color GetSubtitleColor(string text, double duration, ref int percentage)
		{
			int _length = text.Length;
			int _expected = (int)Math.Round(duration * program_options.chars_per_second);
			try
			{
				if (_length < _expected)
				{
					// Below the expected count, each missing character is worth 200/expected
					// points, so half the expected length scores -100.
					double _step = 100.0 / (_expected - _expected / 2.0);
					percentage = (int)Math.Round(0.0 - _step * (_expected - _length));
				}
				if (_length > _expected)
				{
					// Above it, each extra character is worth 100/expected points, capped at 100.
					double _step = 100.0 / (_expected * 2.0 - _expected);
					percentage = (int)Math.Round(Math.Min(_step * (_length - _expected), 100.0));
				}
				if (_length == _expected) percentage = 0;
			}
			catch
			{
				percentage = 0;
			}
			if (percentage < -100) percentage = -100;
			if (percentage > 100) percentage = 100;
			percentage = -percentage;
			return color_gradient[-percentage + 100];
		}

		/// <summary>
		/// Recolours every entry, entry 0 included.
		/// </summary>
		public void UpdateSubtitleColor()
		{
			for (int i = 0; i < subtitle_dictionary.Count; i++) UpdateSubtitleColor(i);
		}

		public void UpdateSubtitleColor(int subtitle_index)
		{
			Point _metrics = Get_Subtitle_Metrics_From_Dictionary(subtitle_index, 0);
			// Duration is the run length in frames times the frame time; frames 100 to 149 at 0.04
			// s give 50 frames and 2.0 s.
			subtitle_dictionary_color[subtitle_index] = GetSubtitleColor(subtitle_dictionary[subtitle_index], (_metrics.Y - _metrics.X + 1) * AverageTimePerFrame);
		}

		public void UpdateSubtitleColor(int subtitle_index, double duration)
		{
			subtitle_dictionary_color[subtitle_index] = GetSubtitleColor(subtitle_dictionary[subtitle_index], duration);
		}

		/// <summary>
		/// Switches the file into translation mode: the current texts become read-only source texts
		/// and the working texts are cleared for translation.
		/// </summary>
		public void Translate()
		{
			if (video_repeating) ChangeRepeatingMode(-1);
			if (video_playing) PauseVideo();
			overlapping _dialog = new overlapping();
			string _text = "";
			_text += "This will start with translation mode.\n";
			_text += "Everything in this subtitle file will be marked as source language(to translate) and cannot be modified anymore.\n";
			_text += "Current subtitles in this file will be used as pattern for translation.\n";
			_text += "WARNING: This cannot be undone!\n";
			_text += "-----------------\n";
			_text += "Hovewer, you can use old backup copies in temporary directory ofcourse:)";
			int _choice = _dialog.ShowNewSubtitleDialog(_text, "Switch to translation mode?", "Translate", "", "", "Cancel");
			if (_choice == 0) return;
			if (_choice == 1)
			{
				DialogResult _answer = MessageBox.Show("Are you sure?\nThis cannot be undone!", "Are you sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
				if (_answer == DialogResult.No) return;
				if (video_playing) PauseVideo();
				// The source list is rebuilt from scratch with an empty entry 0 so its indexes
				// line up with subtitle_dictionary.
				subtitle_dictionary_original.Clear();
				subtitle_dictionary_original.Add("");
				for (int i = 1; i < subtitle_dictionary.Count; i++)
				{
					subtitle_dictionary_original.Add(subtitle_dictionary[i]);
					subtitle_dictionary[i] = "";
				}
				int _frame = (int)Math.Round(video.CurrentPosition / AverageTimePerFrame);
				UpdateSubtitleTextWindow(0, subtitle_frames[_frame]);
				// With all texts now empty, every subtitle scores as too short and takes the low
				// end of the gradient.
				UpdateSubtitleColor();
			}
			// Reached for every choice except 0 and the No answer.
			toolStripMenuItem3.Enabled = false;
			translate_mode = true;
		}

		/// <summary>
		/// Splits a stored line at the first NEXT_LANGUAGE separator; without a separator, or for
		/// any other selector, the whole line is returned.
		/// </summary>
		public string GetSubtitleLanguage(string line, GetSubtitleLanguage_LNG index)
		{
			int _separator = line.IndexOf(NEXT_LANGUAGE);
			if (_separator == -1) return line;
			if (index == GetSubtitleLanguage_LNG.original) return line.Substring(0, _separator);
			if (index == GetSubtitleLanguage_LNG.translation) return line.Substring(_separator + NEXT_LANGUAGE.Length);
			return line;
		}

		/// <summary>
		/// Shifts every frame from start_point to the end of the array and returns the distance
		/// actually moved, which is limited by the free frames available.
		/// </summary>
		public int MoveWholeSubtitles(int start_point, int offset)
		{
			if (offset > 0)
			{
				int _free = 0;
				int _last_used = 0;
				// Counts the empty frames at the end of the array, which is the most a forward
				// shift can use.
				for (int i = subtitle_frames_count - 1; i >= 0; i--)
				{
					if (subtitle_frames[i] == 0) _free++;
					else
					{
						_last_used = i;
						break;
					}
				}
				if (_free == 0) return 0;
				if (offset > _free) offset = _free;
				// Copies from the top down so no frame is overwritten before it has been moved.
				// With frames 0,1,1,0,2,2,0,0,0,0, start 3 and offset 5, the four free tail frames
				// limit the shift to 4, and the result is 0,1,1,0,0,0,0,0,2,2.
				for (int i = _last_used; i >= start_point; i--) subtitle_frames[i + offset] = subtitle_frames[i];
				for (int i = start_point; i < start_point + offset && i < subtitle_frames_count; i++) subtitle_frames[i] = 0;
				return offset;
			}
			if (offset < 0)
			{
				offset = -offset;
				int _free = 0;
				// A backward shift may only use the gap directly before start_point.
				for (int i = start_point - 1; i >= 0; i--)
				{
					if (subtitle_frames[i] != 0) break;
					_free++;
				}
				if (_free == 0) return 0;
				if (offset > _free) offset = _free;
				// Starting at the gap's beginning closes the gap by offset. With 1,0,0,0,2,2,0,
				// start 4 and offset -2, the gap of 3 becomes 1: 1,0,2,2,0,0,0.
				for (int i = start_point - _free; i < subtitle_frames_count - offset; i++) subtitle_frames[i] = subtitle_frames[i + offset];
				// The frames vacated at the end are cleared.
				for (int i = subtitle_frames_count - offset; i < subtitle_frames_count; i++) subtitle_frames[i] = 0;
				return -offset;
			}
			return 0;
		}

		/// <summary>
		/// IsSplitterFixed doubles as a dragging flag; setting it also stops the control's own
		/// splitter dragging, so the MouseMove handler does the moving.
		/// </summary>
		private void splitContainer_MouseDown(Object sender, MouseEventArgs e)
		{
			((SplitContainer)sender).IsSplitterFixed = true;
		}

		private void splitContainer_MouseUp(Object sender, MouseEventArgs e)
		{
			((SplitContainer)sender).IsSplitterFixed = false;
		}

		private void splitContainer_MouseMove(Object sender, MouseEventArgs e)
		{
			if (((SplitContainer)sender).IsSplitterFixed)
			{
				if (e.Button.Equals(MouseButtons.Left))
				{
					if (((SplitContainer)sender).Orientation.Equals(Orientation.Vertical))
					{
						// Positions at or beyond the control's edges are ignored.
						if (e.X > 0 && e.X < ((SplitContainer)sender).Width)
						{
							((SplitContainer)sender).SplitterDistance = e.X;
						}
					}
					else
					{
						if (e.Y > 0 && e.Y < ((SplitContainer)sender).Height)
						{
							((SplitContainer)sender).SplitterDistance = e.Y;
						}
					}
				}
				else
				{
					((SplitContainer)sender).IsSplitterFixed = false;
				}
			}
		}

		private void button1_Clickxxx(object sender, EventArgs e)
		{
			this.Text = this.Text + "aaa";
		}



//-------------------------------------------------------------
		private string EncodeSecondsToTime(double time)
		{
			// Formats without padding, for example 3725.5 gives "1h:2m:5s .500ms"; any exception
			// gives an empty string.
			int _sec, _ms, _hours, _min;
			string _return = "";
			try
			{
				_sec = (int)Math.Truncate(time);
				_ms = (int)(Math.Truncate(time * 1000) - (_sec * 1000));
				_hours = (int)(Math.Truncate((double)_sec / 3600));
				_sec = _sec - (_hours * 3600);
				_min = (int)(Math.Truncate((double)_sec / 60));
				_sec = _sec - (_min * 60);
				_return = _hours.ToString() + "h:" + _min.ToString() + "m:" + _sec.ToString() + "s ." + _ms.ToString() + "ms";
			}
			catch
			{
				return "";
			}

			return _return;
		}

		/// <summary>
		/// Formats as hours:minutes:seconds without padding and drops the fraction, so 3725.5 gives
		/// "1:2:5".
		/// </summary>
		private string EncodeSecondsToClockTime(double time)
		{
			int _sec, _hours, _min;
            string _return = "";
			try
			{
				_sec = (int)Math.Truncate(time);
				_hours = (int)(Math.Truncate((double)_sec / 3600));
				_sec = _sec - (_hours * 3600);
				_min = (int)(Math.Truncate((double)_sec / 60));
				_sec = _sec - (_min * 60);
				_return = _hours.ToString() + ":" + _min.ToString() + ":" + _sec.ToString();
			}
			catch
			{
                return "";
			}

            return _return;
		}


		public void Log(string text, log_debug_level level)
		{
			WriteLogEntry(text, level);
		}
		/// <summary>
		/// Entries without a level are logged as DEBUG.
		/// </summary>
		public void Log(string text)
		{
			WriteLogEntry(text, log_debug_level.DEBUG);
		}
		private void WriteLogEntry(string text, log_debug_level level)
		{
			try
			{
				System.DateTime _now = System.DateTime.Now;
				// The level sets the selection background before the line is appended; a level
				// outside these four keeps the previous setting.
				if (level == log_debug_level.DEBUG) LogBox.SelectionBackColor = LogBox.BackColor;
				if (level == log_debug_level.INFORMATION) LogBox.SelectionBackColor = Color.GreenYellow;
				if (level == log_debug_level.ERROR) LogBox.SelectionBackColor = Color.Red;
				if (level == log_debug_level.WARNING) LogBox.SelectionBackColor = Color.Yellow;
				LogBox.AppendText(_now + "> " + text + System.Environment.NewLine);
				// DoEvents processes pending messages so the log box can repaint during long work;
				// any exception is swallowed so logging never reaches the caller.
				LogBox.ScrollToCaret(); Application.DoEvents();
			}
			catch { }
		}

		/// <summary>
		/// A type other than these three shows no box but is still logged.
		/// </summary>
		public void ShowMessage(string text, dialog_type type)
		{
			if (type == dialog_type.ERROR) MessageBox.Show(text, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			if (type == dialog_type.WARNING) MessageBox.Show(text, "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			if (type == dialog_type.INFO) MessageBox.Show(text, "Information!", MessageBoxButtons.OK, MessageBoxIcon.Information);
			Log("dialog: " + text);
		}

		/// <summary>
		/// Sets fixed display defaults and creates new pens, brushes and a font on every call.
		/// </summary>
		public void Load_Config()
		{
			program_options.subtitle_font = "Arial";
			program_options.subtitle_size = 20;
			program_options.subtitle_color = Color.Yellow;
			program_options.subtitle_color_original = Color.Red;
			program_options.subtitle_bar_linewidth = 2;
			program_options.subtitle_bar_color = new Pen(Color.Lime, program_options.subtitle_bar_linewidth);
			program_options.subtitle_bar_both = new Pen(Color.Salmon, program_options.subtitle_bar_linewidth);
			program_options.subtitle_bar_background = Color.Black;
			program_options.subtitle_bar_centerline = new Pen(Color.Red, 2);
			program_options.subtitle_bar_idlecolor = new Pen(Color.Gray, 1);
			program_options.subtitle_bar_timeline_low_color = new Pen(Color.Gray, 1);
			program_options.subtitle_bar_timeline_high_color = new Pen(Color.White, 1);
			program_options.subtitle_bar_timeline_font = new Font("Arial", 10.0f, FontStyle.Regular, GraphicsUnit.Pixel);
			program_options.subtitle_bar_timeline_font_brush = new SolidBrush(Color.White);
			program_options.subtitle_bar_timeline_videostop = new Pen(Color.Gray, 2);
			program_options.subtitle_bar_new_start = new SolidBrush(Color.Yellow);
			program_options.subtitle_bar_new_end = new SolidBrush(Color.Violet);
		}

		/// <summary>
		/// Copies the options into the controls; UpdateConfigFromGUI does the reverse.
		/// </summary>
		public void UpdateGUIFromConfig()
		{
			auto_repeat_newly_checkbox.Checked = program_options.auto_repeat_new_subtitle;
			auto_repeat_attheend_checkbox.Checked = program_options.auto_repeat_continue_at_the_end;
			show_next_sub_instead.Checked = program_options.show_next_subtitle_instead_of_current;
			show_subtitle_colors.Checked = program_options.show_subtitle_colors;
			subtitle_snap_time.Text = program_options.subtitle_snap_time.ToString();
			subtitle_repeating_overlapping.Text = program_options.subtitle_repeating_overlapping.ToString();
			chars_per_second.Text = program_options.chars_per_second.ToString();
		}

		public void UpdateConfigFromGUI()
		{
			program_options.auto_repeat_new_subtitle = auto_repeat_newly_checkbox.Checked; 
			program_options.auto_repeat_continue_at_the_end = auto_repeat_attheend_checkbox.Checked;
			program_options.show_next_subtitle_instead_of_current = show_next_sub_instead.Checked;
			program_options.show_subtitle_colors = show_subtitle_colors.Checked;
			// Convert throws on text that is not a number, and ToInt16 throws above 32767; nothing
			// here catches either, so the exception reaches the caller.
			program_options.subtitle_snap_time = Convert.ToDouble(subtitle_snap_time.Text);
			program_options.subtitle_repeating_overlapping = Convert.ToDouble(subtitle_repeating_overlapping.Text);
			program_options.chars_per_second = Convert.ToInt16(chars_per_second.Text);
		}

		private void ShowInfo(string text)
		{
			toolStripStatusLabel_info.Text = "Info: " + text;
		}

		public void ShowCounter()
		{
			// Puts the incremented count in the window title.
			shown_counter++;
			this.Text = shown_counter.ToString();
		}

		public int ExamineSubtitleTempDir(string directory)
		{
			System.IO.DirectoryInfo _dir = new System.IO.DirectoryInfo(directory);
			// The number after ".pelnono_sub_cr_" in each extension is parsed. Values that do
			// not parse are skipped. The result is -1 when nothing parses.
			System.IO.FileInfo[] _files = _dir.GetFiles("*.pelnono_sub_cr_*");
			string _name = "";
			int _return = -1;
			// The highest parsed number wins, so extensions ending in 7 and 12 give 12.
			for (int i = 0; i < _files.Length; i++)
			{
				_name = _files[i].Extension.Substring(16);
				try
				{
					int _number = Convert.ToInt32(_name);
					if (_number > _return) _return = _number;
				}
				catch { }
			}
			Log("Last temp index: " + _return.ToString());
			return _return;
		}
		/// <summary>
		/// Removes the directory only when sub_config.ini, in any letter case, is its only file.
		/// </summary>
		public void DeleteEmptyTempDirectory(string directory)
		{
			try
			{
				if (System.IO.Directory.Exists(directory) == false) return;
				System.IO.DirectoryInfo _dir = new System.IO.DirectoryInfo(directory);
				System.IO.FileInfo[] _files = _dir.GetFiles("*.*");
				if (_files.Length == 1 && _files[0].Name.ToLower() == "sub_config.ini")
				{
					System.IO.File.Delete(directory + @"\sub_config.ini");
					// Directory.Delete without recursion throws if a subdirectory remains; that
					// exception is logged here.
					System.IO.Directory.Delete(directory);
				}
			}
			catch
			{
				Log("Deletion of temp directory: " + directory + " failed!", log_debug_level.ERROR);
			}
		}

		/// <summary>
		/// Overwrites the file in Windows-1250, one entry per line, and reports failure with a log
		/// entry, a message and false.
		/// </summary>
		public bool SaveList(List<string> list, string filename)
		{
			try
			{
				using (System.IO.TextWriter tw = new System.IO.StreamWriter(filename, false, System.Text.Encoding.GetEncoding("Windows-1250")))
					for (int i = 0; i < list.Count; i++) tw.WriteLine(list[i]);
			}
			catch
			{
				Log("File cannot be saved: " + filename, log_debug_level.ERROR);
				ShowMessage("File cannot be saved: " + filename, dialog_type.ERROR);
				return false;
			}
			return true;
		}

		public void LoadSubtitleInfo()
		{
			try
			{
				IniReader ini = new IniReader(temp_directory + "\\sub_config.ini");
				ieditor_info.Text = ini.ReadString("INFO", "editor_info", App_Caption);
				iauthors.Text = ini.ReadString("INFO", "authors", "");
				// Defaults are evaluated before each read, so video_filename must name an existing
				// file; otherwise the size lookup throws and the whole load ends in the error
				// branch.
				ioriginal_file_name.Text = ini.ReadString("INFO", "original_file_name", System.IO.Path.GetFileName(video_filename));
				ioriginal_file_size.Text = ini.ReadString("INFO", "original_file_size", new System.IO.FileInfo(video_filename).Length.ToString());
				ioriginal_file_MD5hash.Text = ini.ReadString("INFO", "original_file_MD5hash", "");
				icreation_time.Text = ini.ReadString("INFO", "creation_time", System.DateTime.Now.ToString("yyyy-MM-dd_HH_mm_ss"));
				ilast_update_time.Text = ini.ReadString("INFO", "last_update_time", System.DateTime.Now.ToString("yyyy-MM-dd_HH_mm_ss"));
				isubtitle_version.Text = ini.ReadString("INFO", "subtitle_version", "1.0");
				isubtitle_language.Text = ini.ReadString("INFO", "subtitle_language", "");
				isubtitle_source.Text = ini.ReadString("INFO", "subtitle_source", "");
				iwww.Text = ini.ReadString("INFO", "www", "");
				save_subtitle_info_checkBox.Checked = ini.ReadBoolean("GENERAL", "save", true);

				string _st = GetSection("ALIAS", temp_directory + "\\sub_config.ini");
				// Each alias line is split on '='; Trim removes the '\r' left by splitting on
				// '\n'. Lines without '=' throw and are skipped, and any text after a second '='
				// is dropped.
				string[] _list = _st.Split(new char[] { '\n' });
				for (int i = 0; i < _list.Length; i++)
				{
					try
					{
						string[] _row = _list[i].Trim().Split(new Char[] { '=' });
						AddAlias(_row[0], _row[1]);
					}
					catch { }
				}

				this.alias_last_val = ini.ReadInteger("GENERAL", "alias_last_val", 0);
			}
			catch
			{
				Log("Error in loading subtitle info from: " + temp_directory + "\\sub_config.ini", log_debug_level.ERROR); ShowMessage("Error in loading subtitle info from: " + temp_directory + "\\sub_config.ini", dialog_type.ERROR);
				return; 
			}
			Log("Ini loaded from: " + temp_directory + "\\sub_config.ini", log_debug_level.DEBUG);
		}

		public void SaveSubtitleInfo()
		{
			try
			{
				// The old file is removed first so the new one holds only the keys written below.
				System.IO.File.Delete(temp_directory + "\\sub_config.ini");
			}
			catch { }
            
			try
			{
				IniReader ini = new IniReader(temp_directory + "\\sub_config.ini");
				ini.Write("INFO", "editor_info", ieditor_info.Text);
				ini.Write("INFO", "authors", iauthors.Text);
				ini.Write("INFO", "original_file_name", ioriginal_file_name.Text);
				ini.Write("INFO", "original_file_size", ioriginal_file_size.Text);
				ini.Write("INFO", "original_file_MD5hash", ioriginal_file_MD5hash.Text);
				ini.Write("INFO", "creation_time", icreation_time.Text);
				ilast_update_time.Text = System.DateTime.Now.ToString("yyyy-MM-dd_HH_mm_ss");
				ini.Write("INFO", "last_update_time", ilast_update_time.Text);
				ini.Write("INFO", "subtitle_version", isubtitle_version.Text);
				ini.Write("INFO", "subtitle_language", isubtitle_language.Text);
				ini.Write("INFO", "subtitle_source", isubtitle_source.Text);
				ini.Write("INFO", "www", iwww.Text);
				ini.Write("GENERAL", "save", save_subtitle_info_checkBox.Checked);

				// Cell 1 holds the alias key and cell 2 its text; a row with a null cell throws on
				// ToString and is skipped.
				for (int i = 0; i < aliases.RowCount; i++) try { ini.Write("ALIAS", aliases.Rows[i].Cells[1].Value.ToString(), aliases.Rows[i].Cells[2].Value.ToString()); }
					catch { }
                
				ini.Write("GENERAL", "alias_last_val", this.alias_last_val);
                
			}
			catch
			{
				Log("Error in saving subtitle info to: " + temp_directory + "\\sub_config.ini", log_debug_level.ERROR); ShowMessage("Error in saving subtitle info to: " + temp_directory + "\\sub_config.ini", dialog_type.ERROR);
				return;
			}
			Log("Ini saved to: " + temp_directory + "\\sub_config.ini", log_debug_level.DEBUG);
		}

		/// <summary>
		/// Returns the lines between a [section] header and the next line starting with '[', joined
		/// by newlines with no trailing one. Lines "[ALIAS]", "a=b", "c=d", "[X]" give "a=b" and
		/// "c=d" on two lines; a missing or empty section gives "".
		/// </summary>
		public string GetSection(string section, string filename)
		{
			System.IO.TextReader tr = new System.IO.StreamReader(filename, System.Text.Encoding.GetEncoding("Windows-1250"));
			List<string> f = new List<string>();
			string line = "";
			while ((line = tr.ReadLine()) != null)
			{
				f.Add(line);
			}
			tr.Close();

			int section_start = -1;
			int section_end = -1;
			for (int i = 0; i < f.Count; i++)
			{
				// The header must match the whole line, ignoring case only; surrounding spaces
				// prevent a match.
				if (f[i].ToUpper() == "[" + section.ToUpper() + "]")
				{
					section_start = i;
					break;
				}
			}
			if (section_start == -1) return "";
			section_end = section_start;
			for (int i = section_start + 1; i < f.Count; i++)
			{
				if (f[i].Length > 0 && f[i][0] == '[') break;
				section_end = i;
			}

			string _result = "";
			for (int i = section_start + 1; i <= section_end; i++)
			{
				if (i == section_end) _result += f[i]; else _result += f[i] + System.Environment.NewLine;
			}

			return _result;
		}

		public bool SecondModifier()
		{
			// True when Alt and Control are both held, whatever other modifiers are down.
			return ((Control.ModifierKeys & Keys.Alt) != 0 && (Control.ModifierKeys & Keys.Control) != 0);
		}
        
		/// <summary>
		/// Returns 0 to cancel, 1 after running the save handler, and 2 to go on without saving;
		/// with no subtitle file name it returns 2 without asking.
		/// </summary>
		public int SaveQuestion()
		{
			if (subtitle_filename == "") return 2;
			DialogResult _result = MessageBox.Show("Save subtitle?", "Save subtitle?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
			if (_result == DialogResult.Cancel) return 0;
			if (_result == DialogResult.No) return 2;
			if (_result == DialogResult.Yes)
			{
				saveSubtitleFileToolStripMenuItem_Click(this, EventArgs.Empty);
				return 1;
			}
			return 0;
		}

		public void DeleteAliasList()
		{
			this.alias_last_val = 0;
			aliases.Rows.Clear();
		}
		public void AddAlias()
		{
			// Keys are the counter padded to three digits, so 7 gives "%\007/%"; counters of 1000
			// and above give longer keys.
			int _row = aliases.Rows.Add(this.alias_last_val, "%\\" + this.alias_last_val.ToString().PadLeft(3, '0') + "/%", "");
			aliases.Rows[_row].Cells[2].ToolTipText = "Double click to add to subtitle or F2 to edit od DEL to delete";
			aliases.Rows[_row].Cells[1].ToolTipText = "Double click to add reference to subtitle or DEL to delete";
			this.alias_last_val++;
			aliases.Rows[_row].Cells[2].Selected = true;
			// The new row's text cell is selected and the cell is put into edit mode without
			// selecting its text.
			aliases.BeginEdit(false);
		}
		public void AddAlias(string key, string alias)
		{
			int _row = aliases.Rows.Add(0, key, alias);
			aliases.Rows[_row].Cells[2].ToolTipText = "Double click to add to subtitle or F2 to edit od DEL to delete";
			aliases.Rows[_row].Cells[1].ToolTipText = "Double click to add reference to subtitle or DEL to delete";
		}
		/// <summary>
		/// Each regex match is looked up in the alias table, and the first row whose key is equal
		/// replaces all its occurrences.
		/// </summary>
		public string ReplaceAliases(string text)
		{
			try
			{
				// NextMatch keeps scanning the original input, so reassigning text during the loop
				// does not disturb the matching.
				for (System.Text.RegularExpressions.Match _match = AliasRegExObj.Match(text); _match.Success; _match = _match.NextMatch())
				{
					string _matchedstr = _match.Value;
					for (int i = 0; i < aliases.RowCount; i++)
					{
						if (aliases.Rows[i].Cells[1].Value.ToString() == _matchedstr)
						{
							text = text.Replace(_matchedstr, aliases.Rows[i].Cells[2].Value.ToString());
							break;
						}
					}
				}
			}
			catch (System.ArgumentException) { }

			return text;
		}
		/// <summary>
		/// Writes the alias text in place of its key in every working text; the source texts are
		/// left as they are.
		/// </summary>
		public void RemoveAlias(string key, string alias)
		{
			for (int i = 0; i < subtitle_dictionary.Count; i++)
			{
				subtitle_dictionary[i] = subtitle_dictionary[i].Replace(key, alias);
			}
		}

		/// <summary>
		/// File.Create makes a new file or truncates an existing one to zero length.
		/// </summary>
		private void CreateEmptyFile(string name)
		{
			System.IO.FileStream fs = System.IO.File.Create(name);
			fs.Close();
		}

		public Encoding GetFileEncoding(string srcFile)
		{
			Log("Trying to find encoding: " + srcFile);
			Encoding _result = System.Text.Encoding.GetEncoding("Windows-1250");
			try
			{
				// *** Detect byte order mark if any - otherwise assume default
				byte[] buffer = new byte[5];

				// A file shorter than 5 bytes leaves the rest of the buffer at zero, so those
				// checks simply fail.
				FileStream file = new FileStream(srcFile, FileMode.Open, FileAccess.Read);
				file.Read(buffer, 0, 5);
				file.Close();

				// The checks run in this order, and the first match wins.
				if (buffer[0] == 0xef && buffer[1] == 0xbb && buffer[2] == 0xbf)
					_result = Encoding.UTF8;
				else if (buffer[0] == 0xfe && buffer[1] == 0xff)
					_result = Encoding.BigEndianUnicode; // UTF16BE;
				else if (buffer[0] == 0xff && buffer[1] == 0xfe)
					_result = Encoding.Unicode; // UTF16LE;
				else if (buffer[0] == 0 && buffer[1] == 0 && buffer[2] == 0xfe && buffer[3] == 0xff)
					_result = new UTF32Encoding(true, true); // UTF32BE
				else if (buffer[0] == 0x2b && buffer[1] == 0x2f && buffer[2] == 0x76)
					_result = Encoding.UTF7;
			}
			catch { Log("Error in finding encoding!!!", log_debug_level.ERROR); }
			Log("Encoding found: " + _result.WebName);
			return _result;
		}
	}
}
