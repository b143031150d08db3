/*
 * UI tests for opening, saving and closing subtitle projects in a fresh temp directory, through
 * the open video menu, LaunchFromCommandline or Load. Video and subtitle file dialogs are answered
 * with ExpectFile and questions with Expect, in the order they come. The results are checked
 * through subtitle_filename, Texts and Span. A project file (.pelnono_sub_cr) holds SRT entries
 * followed by an info section between Ui.Start and Ui.End. Saving writes the project, a .srt
 * beside it and numbered backups in a ~name_dir directory.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DalviDor.Tests
{
	public class FileTests
	{
		[Fact]
		public void Open_video_file_takes_an_existing_project_an_existing_srt_or_a_new_name()
		{
			Ui.Run(ui => {
				// movie.avi is given a project file and a .srt of the same name.
				string avi = ui.Avi("movie.avi");
				File.WriteAllText(Path.Combine(ui.Dir, "movie.pelnono_sub_cr"), Ui.Subtitles);
				File.WriteAllText(Path.Combine(ui.Dir, "movie.srt"), "1\r\n00:00:00,000 --> 00:00:01,000\r\nFrom srt\r\n");
				// The project file wins over the .srt of the same name.
				ui.ExpectFile(avi);
				// The first file dialog picks the video, and the second picks the subtitle file.
				ui.ExpectFile(Path.Combine(ui.Dir, "movie.srt"));
				ui.Click("openVideoFileToolStripMenuItem");
				Assert.EndsWith("movie.pelnono_sub_cr", ui.Form.subtitle_filename);
				Assert.Equal(new[] { "", "Hello", "Second\nline", "Third" }, ui.Texts);
				Assert.Equal("25..74", ui.Span(1));
				Assert.True(ui.Get<SplitContainer>("splitContainer_main").Visible);
				Assert.True(ui.Get<ToolStripMenuItem>("saveSubtitleFileToolStripMenuItem").Enabled);

				File.WriteAllText(Path.Combine(ui.Dir, "other.srt"), "1\r\n00:00:00,000 --> 00:00:01,000\r\nFrom srt\r\n");
				// This time a question comes first, answered No, and then the two file dialogs
				// follow.
				ui.Expect("No");
				ui.ExpectFile(avi);
				ui.ExpectFile(Path.Combine(ui.Dir, "other.srt"));
				ui.Click("openVideoFileToolStripMenuItem");
				Assert.EndsWith("other.srt", ui.Form.subtitle_filename);
				Assert.Equal(new[] { "", "From srt" }, ui.Texts);
				// The .srt entry runs from 0 to 1 s, frames 0..24.
				Assert.Equal("0..24", ui.Span(1));

				// A new, empty project clears the previous file's subtitle from the panel.
				ui.Call("PauseVideo");
				ui.Seek(0.5);
				// 0.5 s, frame 12, is inside that entry, so yellow text is drawn.
				Assert.True(ui.Yellow() > 0);
				ui.Expect("No");
				ui.ExpectFile(avi);
				// new.srt does not exist, so a project named after it is made, holding only the
				// empty slot 0 and with a temp directory of its own.
				ui.ExpectFile(Path.Combine(ui.Dir, "new.srt"));
				ui.Click("openVideoFileToolStripMenuItem");
				Assert.True(File.Exists(Path.Combine(ui.Dir, "new.pelnono_sub_cr")));
				Assert.Equal(new[] { "" }, ui.Texts);
				Assert.Equal(0, ui.Yellow());
				Assert.True(Directory.Exists(Path.Combine(ui.Dir, "~new.pelnono_sub_cr_dir")));
			});
		}

		[Fact]
		public void A_video_that_cannot_be_played_is_reported_and_nothing_opens()
		{
			Ui.Run(ui => {
				string bad = Path.Combine(ui.Dir, "bad.avi");
				// A text file named .avi fails to load as video.
				File.WriteAllText(bad, "not a video");
				ui.ExpectFile(bad);
				ui.ExpectFile(Path.Combine(ui.Dir, "bad.srt"));
				ui.Expect("OK");
				ui.Click("openVideoFileToolStripMenuItem");
				Assert.Contains("dialog: Video initialization failed", ui.Log);
				// The main splitter stays hidden, so no editing area opens.
				Assert.False(ui.Get<SplitContainer>("splitContainer_main").Visible);
			});
		}

		[Fact]
		public void The_command_line_opens_a_project_and_reports_one_without_a_video_name()
		{
			Ui.Run(ui => {
				ui.Load();
				Assert.Equal(new[] { "", "Hello", "Second\nline", "Third" }, ui.Texts);
				Assert.Equal("100..149", ui.Span(2));
				Assert.Equal("150..199", ui.Span(3));
				// The info section's original_file_name fills the original file name box.
				Assert.Equal("movie.avi", ui.Get<TextBox>("ioriginal_file_name").Text);

				string plain = Path.Combine(ui.Dir, "plain.pelnono_sub_cr");
				File.WriteAllText(plain, Ui.Subtitles);
				ui.Expect("OK");
				// plain holds subtitles but no info section. The error is reported, and the
				// project already open stays.
				ui.Form.LaunchFromCommandline(plain);
				Assert.Contains("dialog: Cannot parse file for video file name!", ui.Log);
				Assert.EndsWith("movie.pelnono_sub_cr", ui.Form.subtitle_filename);

				// The byte order mark tells the encoding: UTF-16 LE, UTF-16 BE, UTF-32 BE.
				System.Text.Encoding[] marked = { new System.Text.UnicodeEncoding(false, true), new System.Text.UnicodeEncoding(true, true), new System.Text.UTF32Encoding(true, true) };
				Assert.Equal(new[] { 1200, 1201, 12001 }, marked.Select(e => {
					// Each pass rewrites the same file with "1" and the encoding's byte order
					// mark, which the true second constructor argument adds.
					File.WriteAllText(plain, "1", e);
					return ui.Form.GetFileEncoding(plain).CodePage;
				}));
			});
		}

		[Fact]
		public void Save_writes_both_files_and_a_numbered_backup_and_reads_back_the_same()
		{
			Ui.Run(ui => {
				string temp = Path.Combine(ui.Dir, "~movie.pelnono_sub_cr_dir");
				Directory.CreateDirectory(temp);
				// An empty backup numbered 3 and an old last update time are in place before the
				// project opens.
				File.WriteAllText(Path.Combine(temp, "movie.pelnono_sub_cr_3"), "");
				File.WriteAllText(Path.Combine(temp, "sub_config.ini"), "[INFO]\r\nlast_update_time=2000-01-01_00_00_00\r\n");
				ui.Load();
				ui.Click("button5");
				DataGridView aliases = ui.Get<DataGridView>("aliases");
				aliases.Rows[0].Cells[2].Value = "Prague";
				ui.Seek(2);
				ui.Get<RichTextBox>("SubtitleEditBox").Text = "In %\\000/% now";
				ui.Get<TextBox>("iauthors").Text = "Me";
				// The frame map is copied so it can be compared after the reopen.
				int[] frames = (int[])ui.Frames.Clone();

				ui.Click("saveSubtitleFileToolStripMenuItem");
				string srt = File.ReadAllText(Path.Combine(ui.Dir, "movie.srt")).Replace("\r", "");
				// The .srt gets the alias value in place of its key, and its times come from the
				// frame map: subtitle 1 runs from 1 to 3 s.
				Assert.StartsWith("1\n00:00:01,000 --> 00:00:03,000\nIn Prague now\n\n2\n00:00:04,000 --> 00:00:06,000\nSecond\nline\n", srt);
				string[] project = File.ReadAllLines(Path.Combine(ui.Dir, "movie.pelnono_sub_cr"));
				// The project keeps the key unreplaced.
				Assert.Contains("In %\\000/% now", project);
				Assert.Equal("original_file_name=movie.avi", project[project.ToList().IndexOf(Ui.Start) + 1]);
				// The new backup is numbered 4, one past the 3 already there.
				Assert.True(File.Exists(Path.Combine(temp, "movie.pelnono_sub_cr_4")));
				// The last update time is the save's, in the project file as in sub_config.ini.
				string saved = project.First(l => l.StartsWith("last_update_time="));
				Assert.NotEqual("last_update_time=2000-01-01_00_00_00", saved);
				// Spaces are dropped from the ini lines so that both lines compare without them.
				Assert.Contains(saved, File.ReadAllLines(Path.Combine(temp, "sub_config.ini")).Select(l => l.Replace(" ", "")));

				// Unticked, the info section holds the video's name alone.
				ui.Get<CheckBox>("save_subtitle_info_checkBox").Checked = false;
				ui.Click("saveSubtitleFileToolStripMenuItem");
				project = File.ReadAllLines(Path.Combine(ui.Dir, "movie.pelnono_sub_cr"));
				// Everything from Ui.Start on is exactly three lines.
				Assert.Equal(new[] { Ui.Start, "original_file_name=movie.avi", Ui.End }, project.Skip(project.ToList().IndexOf(Ui.Start)));

				ui.Form.LaunchFromCommandline(Path.Combine(ui.Dir, "movie.pelnono_sub_cr"));
				// Reopening the saved project gives back the same frames, texts, alias row and
				// authors.
				Assert.Equal(frames, ui.Frames);
				Assert.Equal(new[] { "", "In %\\000/% now", "Second\nline", "Third" }, ui.Texts);
				Assert.Equal("%\\000/%", aliases.Rows[0].Cells[1].Value);
				Assert.Equal("Prague", aliases.Rows[0].Cells[2].Value);
				Assert.Equal("Me", ui.Get<TextBox>("iauthors").Text);

				ui.Call("autosave_timer_Tick", ui.Form, System.EventArgs.Empty);
				// The autosave writes a backup numbered 6, past the 4 from the first save.
				Assert.True(File.Exists(Path.Combine(temp, "movie.pelnono_sub_cr_6")));
			});
		}

		[Fact]
		public void Autosave_before_anything_is_open_saves_nothing()
		{
			Ui.Run(ui => {
				Assert.True(ui.Get<Timer>("autosave_timer").Enabled);
				ui.Call("autosave_timer_Tick", ui.Form, System.EventArgs.Empty);
				// With nothing open, no example.srt appears beside the program.
				Assert.False(File.Exists(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "example.srt")));
			});
		}

		[Fact]
		public void Translate_mode_is_saved_and_reopened_with_originals_and_translations()
		{
			Ui.Run(ui => {
				ui.Load();
				ui.Expect("Translate");
				ui.Expect("Yes");
				// The translate menu asks two questions, answered Translate and Yes, after which
				// the texts to translate start empty.
				ui.Click("toolStripMenuItem3");
				Assert.Equal("", ui.Texts[1]);
				ui.Seek(2);
				ui.Get<RichTextBox>("SubtitleEditBox").Text = "Ahoj";
				ui.Click("saveSubtitleFileToolStripMenuItem");
				// The .srt holds the translation.
				Assert.Contains("\nAhoj\n", File.ReadAllText(Path.Combine(ui.Dir, "movie.srt")));

				ui.Form.LaunchFromCommandline(Path.Combine(ui.Dir, "movie.pelnono_sub_cr"));
				Assert.True(ui.Get<bool>("translate_mode"));
				// The menu item stays disabled while the project is in translate mode.
				Assert.False(ui.Get<ToolStripMenuItem>("toolStripMenuItem3").Enabled);
				// After reopening, the originals come back in their own list, and the texts hold
				// the translations, empty where none was typed.
				Assert.Equal(new[] { "", "Hello", "Second\nline", "Third" }, ui.Get<System.Collections.Generic.List<string>>("subtitle_dictionary_original"));
				Assert.Equal(new[] { "", "Ahoj", "", "" }, ui.Texts);
			});
		}

		[Fact]
		public void Closing_asks_to_save_and_removes_a_temp_directory_holding_only_its_ini()
		{
			Ui.Run(ui => {
				ui.Load();
				string temp = Path.Combine(ui.Dir, "~movie.pelnono_sub_cr_dir");
				// Closing asks about saving, and Cancel keeps the form open.
				ui.Expect("Cancel");
				ui.Form.Close();
				Assert.True(ui.Form.Visible);

				ui.Expect("No");
				ui.Form.Close();
				Assert.False(ui.Form.Visible);
				// No closes without saving, and the temp directory that the load made is removed.
				Assert.False(Directory.Exists(temp));
			});
		}
	}
}
