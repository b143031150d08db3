/*
 * Tests that settings outlive a restart: the layout and options written to the per-user config
 * file on closing, and a language file beside the program. A restart is simulated by closing the
 * form, resetting the in-memory settings with Ui.ResetSettings and showing a new
 * SubtitleEditorForm.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DalviDor.Tests
{
	public class SettingsTests
	{
		[Fact]
		public void Layout_and_options_saved_at_close_come_back_at_the_next_start()
		{
			Ui.Run(ui => {
				// The options can be changed once a video is open and they are shown.
				ui.Load();
				ui.Form.Location = new Point(60, 50);
				ui.Form.Size = new Size(900, 640);
				string[] splitters = { "splitContainer_main", "splitContainer_top", "splitContainer_video", "splitContainer_down" };
				int[] distances = { 300, 500, 200, 600 };
				for (int i = 0; i < 4; i++) ui.Get<SplitContainer>(splitters[i]).SplitterDistance = distances[i];
				ui.Get<CheckBox>("auto_repeat_newly_checkbox").Checked = true;
				ui.Get<TextBox>("textBox1").Text = "7";

				// The second and the third start restore the same place and distances.
				for (int start = 2; start <= 3; start++) {
					ui.Expect("No");
					ui.Form.Close();
					Assert.True(File.Exists(Ui.ConfigFile));

					// Memory goes back to the defaults but the file is kept, so whatever comes
					// back was read from that file.
					Ui.ResetSettings(keepFile: true);
					ui.Form = new SubtitleEditorForm();
					ui.Form.Show();
					ui.Load();
					Assert.Equal(new Point(60, 50), ui.Form.Location);
					Assert.Equal(new Size(900, 640), ui.Form.Size);
					Assert.Equal(distances, splitters.Select(s => ui.Get<SplitContainer>(s).SplitterDistance));
				}
				Assert.True(ui.Get<CheckBox>("auto_repeat_newly_checkbox").Checked);
				Assert.Equal("7", ui.Get<TextBox>("textBox1").Text);
			});
		}

		[Fact]
		public void A_language_file_beside_the_program_changes_the_texts_at_start()
		{
			string language = Ui.ProgramDir + "/PELNONO_Subtitle_Creator_EN.language";
			try {
				Ui.Run(ui => {
					Ui.Settings["__tabs_options"] = "Volby";
					// button2 writes the current texts, including the changed tab name, to the
					// language file.
					ui.Click("button2");
					Assert.True(File.Exists(language));
					ui.Form.Close();

					// The config file is deleted, so the tab name can only come from the language
					// file.
					Ui.ResetSettings();
					ui.Form = new SubtitleEditorForm();
					ui.Form.Show();
					ui.Load();
					Assert.Equal("Volby", ui.Get<TabPage>("tabPage2").Text);
					Assert.Equal("Seek 1 Second back\r\nCTRL+LEFT", Ui.Settings["__tool_seek_back"]);
				});
			} finally {
				// The language file is removed even if the test fails, so later starts do not read
				// it.
				File.Delete(language);
			}
		}
	}
}
