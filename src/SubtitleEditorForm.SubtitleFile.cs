using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DalviDor
{
	public partial class SubtitleEditorForm : Form, IMessageFilter
	{
		// The directory the program runs in; the example and quick help files are looked for there.
		private static string __CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');

		public void LoadSubtitleFile()
		{
			// Room for every frame a position from 0 to Duration rounds to: the rounded last
			// frame can be one past the truncated video_duration_frames.
			subtitle_frames_count = video_duration_frames + 2;
			subtitle_frames = new int[subtitle_frames_count];

			// Index 0 is the placeholder for empty frames in all three parallel lists.
			translate_mode = false;
			subtitle_dictionary.Clear();
			subtitle_dictionary_original.Clear();
			subtitle_dictionary_color.Clear();
			subtitle_dictionary.Add("");
			subtitle_dictionary_original.Add("");
			subtitle_dictionary_color.Add(Color.Lime);

			file_encoding = GetFileEncoding(subtitle_filename);
			List<string> _lines = new List<string>();
			TextReader _reader = new StreamReader(subtitle_filename, file_encoding);
			string _line;
			bool _info = false;
			while ((_line = _reader.ReadLine()) != null)
			{
				// The info section of a project file is skipped, markers included.
				if (_line.ToUpper() == SUBST_FILE_SECTION_START.ToUpper()) _info = true;
				if (!_info) _lines.Add(_line);
				if (_line.ToUpper() == SUBST_FILE_SECTION_END.ToUpper()) _info = false;
			}
			_reader.Close();

			for (int i = 0; i < _lines.Count; i++)
			{
				// An entry is found by its "start --> end" line; its text runs to the next blank
				// line.
				int _arrow = _lines[i].IndexOf("-->");
				if (_arrow == -1) continue;
				double _start = DecodeSrtTime(_lines[i].Substring(0, _arrow));
				double _end = DecodeSrtTime(_lines[i].Substring(_arrow + 3));
				string _text = "";
				int j = i + 1;
				for (; j < _lines.Count && _lines[j].Trim() != ""; j++)
				{
					_text += (j == i + 1 ? "" : "\n") + _lines[j];
				}
				i = j;

				if (_text.IndexOf(NEXT_LANGUAGE) != -1) translate_mode = true;
				subtitle_dictionary_original.Add(GetSubtitleLanguage(_text, GetSubtitleLanguage_LNG.original));
				subtitle_dictionary.Add(GetSubtitleLanguage(_text, GetSubtitleLanguage_LNG.translation));
				subtitle_dictionary_color.Add(Color.Lime);
				int _index = subtitle_dictionary.Count - 1;

				int _x = (int)Math.Round(_start / AverageTimePerFrame);
				int _y = (int)Math.Round(_end / AverageTimePerFrame) - 1;
				for (int f = Math.Max(_x, 0); f <= _y && f < subtitle_frames_count; f++) subtitle_frames[f] = _index;
			}
			// A translation file opens as Translate() leaves the editor.
			toolStripMenuItem3.Enabled = !translate_mode;

			if (!File.Exists(temp_directory + "\\sub_config.ini")) CreateEmptyFile(temp_directory + "\\sub_config.ini");
			DeleteAliasList();
			LoadSubtitleInfo();

			UpdateSubtitleColor();
			subtitle_prev_dictionary = 0;
			UpdateSubtitleTextWindow(0, 0);
			RenderSubtitle(subtitle_dictionary[0]);
		}

		public void SaveSubtitle(string filename, bool project)
		{
			List<string> _list = new List<string>();
			int _number = 1;
			// Every run of equal non-zero frames is one entry, in time order.
			for (int i = 0; i < subtitle_frames_count; )
			{
				int _id = subtitle_frames[i];
				if (_id == 0) { i++; continue; }
				int _x = i;
				while (i < subtitle_frames_count && subtitle_frames[i] == _id) i++;
				string _text = subtitle_dictionary[_id];
				if (project && translate_mode) _text = subtitle_dictionary_original[_id] + NEXT_LANGUAGE + _text;
				if (!project) _text = ReplaceAliases(_text);

				_list.Add(_number.ToString());
				_list.Add(EncodeSrtTime(_x * AverageTimePerFrame) + " --> " + EncodeSrtTime(i * AverageTimePerFrame));
				foreach (string _row in _text.Split('\n')) _list.Add(_row.TrimEnd('\r'));
				_list.Add("");
				_number++;
			}
			if (project)
			{
				_list.Add(SUBST_FILE_SECTION_START);
				_list.Add("original_file_name=" + ioriginal_file_name.Text);
				// Unticked, the info section holds only the video's name, which the command-line
				// start needs.
				if (save_subtitle_info_checkBox.Checked)
				{
					_list.Add("editor_info=" + ieditor_info.Text);
					_list.Add("authors=" + iauthors.Text);
					_list.Add("original_file_size=" + ioriginal_file_size.Text);
					_list.Add("original_file_MD5hash=" + ioriginal_file_MD5hash.Text);
					_list.Add("creation_time=" + icreation_time.Text);
					_list.Add("last_update_time=" + ilast_update_time.Text);
					_list.Add("subtitle_version=" + isubtitle_version.Text);
					_list.Add("subtitle_language=" + isubtitle_language.Text);
					_list.Add("subtitle_source=" + isubtitle_source.Text);
					_list.Add("www=" + iwww.Text);
				}
				_list.Add(SUBST_FILE_SECTION_END);
			}
			if (!SaveList(_list, filename) || !project) return;
			// Each saved project file is also kept as a numbered backup copy in the temp
			// directory.
			try
			{
				File.Copy(filename, temp_directory + "\\" + subtitle_filename_short + ".pelnono_sub_cr_" + (temp_index + 1).ToString(), true);
				temp_index++;
			}
			catch
			{
				Log("Backup copy cannot be saved to: " + temp_directory, log_debug_level.ERROR);
			}
		}

		private double DecodeSrtTime(string time)
		{
			// "hh:mm:ss,mmm" in seconds.
			string[] _parts = time.Trim().Split(new char[] { ':', ',', '.' });
			return Convert.ToInt32(_parts[0]) * 3600 + Convert.ToInt32(_parts[1]) * 60 + Convert.ToInt32(_parts[2]) + Convert.ToInt32(_parts[3]) / 1000.0;
		}

		private string EncodeSrtTime(double time)
		{
			long _ms = (long)Math.Round(time * 1000);
			return (_ms / 3600000).ToString("00") + ":" + (_ms / 60000 % 60).ToString("00") + ":" + (_ms / 1000 % 60).ToString("00") + "," + (_ms % 1000).ToString("000");
		}

		public Point Get_Subtitle_Metrics_From_Dictionary(int subtitle)
		{
			return Get_Subtitle_Metrics_From_Dictionary(subtitle, 0);
		}

		/// <summary>
		/// First (X) and last (Y) frame of the run holding the subtitle, searched forward from
		/// position and else backward; X 0 and Y -1 when no frame holds it.
		/// </summary>
		public Point Get_Subtitle_Metrics_From_Dictionary(int subtitle, int position)
		{
			if (position < 0) position = 0;
			if (position >= subtitle_frames_count) position = subtitle_frames_count - 1;
			int _found = position;
			while (_found < subtitle_frames_count && subtitle_frames[_found] != subtitle) _found++;
			if (_found == subtitle_frames_count)
			{
				_found = position;
				while (_found >= 0 && subtitle_frames[_found] != subtitle) _found--;
				if (_found < 0) return new Point(0, -1);
			}
			int _x = _found;
			int _y = _found;
			while (_x > 0 && subtitle_frames[_x - 1] == subtitle) _x--;
			while (_y < subtitle_frames_count - 1 && subtitle_frames[_y + 1] == subtitle) _y++;
			return new Point(_x, _y);
		}

		public void UpdateSubtitle(double position, bool force)
		{
			int _frame = (int)Math.Round(position / AverageTimePerFrame);
			if (subtitle_frames[_frame] == subtitle_prev_dictionary && !force) return;

			// The new key is set first: the edit box's TextChanged stores under it.
			int _old = subtitle_prev_dictionary;
			subtitle_prev_dictionary = subtitle_frames[_frame];
			if (!video_repeating) UpdateSubtitleTextWindow(_old, subtitle_prev_dictionary);

			if (program_options.show_next_subtitle_instead_of_current)
			{
				string _next = "";
				for (int i = _frame + 1; i < subtitle_frames_count; i++)
				{
					if (subtitle_frames[i] != 0 && subtitle_frames[i] != subtitle_frames[_frame])
					{
						_next = subtitle_dictionary[subtitle_frames[i]];
						break;
					}
				}
				RenderSubtitle(_next);
			}
			else
			{
				RenderSubtitle(subtitle_dictionary[subtitle_frames[_frame]]);
			}
		}

		public void UpdateSubtitleTextWindow(int old_subtitle, int new_subtitle)
		{
			if (old_subtitle != 0) subtitle_dictionary[old_subtitle] = SubtitleEditBox.Text;
			// Key 0 is no subtitle, so there is nothing to edit.
			SubtitleEditBox.ReadOnly = new_subtitle == 0;
			SubtitleEditBox.Text = subtitle_dictionary[new_subtitle];
		}

		public void RenderSubtitle(string text)
		{
			// The buffers are made by the panel's first Paint.
			if (subtitleDC == null) return;
			Panel _panel = splitContainer_video.Panel2;
			offScreenDC_subtitle.Clear(_panel.BackColor);
			StringFormat _format = new StringFormat();
			_format.Alignment = StringAlignment.Center;
			using (Font _font = new Font(program_options.subtitle_font, program_options.subtitle_size))
			using (Brush _brush = new SolidBrush(program_options.subtitle_color))
			{
				text = ReplaceAliases(text);
				SizeF _size = offScreenDC_subtitle.MeasureString(text, _font, _panel.Width);
				float _top = _panel.Height - _size.Height - 10;
				offScreenDC_subtitle.DrawString(text, _font, _brush, new RectangleF(0, _top, _panel.Width, _size.Height), _format);
				if (translate_mode)
				{
					// The original of the current subtitle stands above its translation.
					string _original = ReplaceAliases(subtitle_dictionary_original[subtitle_prev_dictionary]);
					SizeF _original_size = offScreenDC_subtitle.MeasureString(_original, _font, _panel.Width);
					_top -= _original_size.Height + subtitle_line_spacing;
					using (Brush _original_brush = new SolidBrush(program_options.subtitle_color_original))
					{
						offScreenDC_subtitle.DrawString(_original, _font, _original_brush, new RectangleF(0, _top, _panel.Width, _original_size.Height), _format);
					}
				}
			}
			subtitleDC.DrawImage(offScreenBmp_subtitle, 0, 0);
		}

		public void GotoNextSubtitle()
		{
			int _frame = (int)Math.Round(video.CurrentPosition / AverageTimePerFrame);
			int _current = subtitle_frames[_frame];
			int _target = _frame;
			// When paused, step forward one boundary at a time: from inside a subtitle to its last
			// frame, from its last frame or a gap to the first frame of the next subtitle.
			if (video_playing == false)
			{
				for (int i = _frame + 1; i < subtitle_frames_count; i++)
				{
					if (subtitle_frames[i] == _current) continue;
					if (i - 1 == _frame)
					{
						if (subtitle_frames[i] != 0)
						{
							_target = i;
							break;
						}
						_current = 0;
					}
					else
					{
						if (_current == 0) _target = i; else _target = i - 1;
						break;
					}
				}
			}
			else
			{
				// While playing, skip the current subtitle and land on the first frame of the next.
				for (int i = _frame; i < subtitle_frames_count; i++)
				{
					if (_current != 0 && subtitle_frames[i] != _current) _current = 0;
					if (_current == 0 && subtitle_frames[i] != 0)
					{
						_target = i;
						break;
					}
				}
			}
			UpdateVideoPosition(_target * AverageTimePerFrame);
		}
	}
}
