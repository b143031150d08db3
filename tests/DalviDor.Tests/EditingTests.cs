/*
 * UI tests for subtitle editing on the loaded 25 fps, 20 s video, whose three subtitles hold
 * frames 25..74, 100..149 and 150..199. Each test runs inside Ui.Run and opens the project with
 * Load. It then seeks, clicks toolbar buttons by field name or calls the form's methods, and
 * checks the frame map through Span, where -1..-1 means a subtitle holds no frame. Seconds become
 * frames at 25 a second, so 3.12 s is frame 78. Dialog answers are queued with Expect before the
 * action that opens the dialog, in the order the dialogs appear.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DalviDor.Tests
{
	public class EditingTests
	{
		/// <summary>
		/// The three default subtitles plus a fourth at 14 to 15 s (frames 350..374). It is the
		/// only subtitle after frame 250, so the timing test has a next subtitle to hand the marked
		/// span to.
		/// </summary>
		const string WithFourth = Ui.Subtitles + "4\r\n00:00:14,000 --> 00:00:15,000\r\nFourth\r\n\r\n";

		[Fact]
		public void Start_and_end_marks_make_a_new_subtitle()
		{
			Ui.Run(ui => {
				ui.Load();
				ui.Seek(10);
				// Start mark at frame 250. The end mark at 12 s (frame 300) closes the subtitle,
				// and that end frame is included, so the span is 250..300.
				ui.Click("toolStripButton9");
				ui.Seek(12);
				ui.Click("toolStripButton10");
				Assert.Equal("250..300", ui.Span(4));
				// Five entries: slot 0 stays empty, followed by subtitles 1 to 4.
				Assert.Equal(5, ui.Texts.Count);
			});
		}

		[Fact]
		public void Marks_snap_to_neighbours_and_an_end_before_the_start_is_rejected()
		{
			Ui.Run(ui => {
				ui.Load();
				ui.Seek(8.2);
				ui.Click("toolStripButton9");
				// 8.2 s is frame 205, in the gap after subtitle 3 (150..199), so the start snaps
				// back to 200, the first free frame.
				Assert.Equal(200, ui.Get<int>("subtitle_new_start"));
				ui.Seek(7.8);
				ui.Click("toolStripButton10");
				// 7.8 s is frame 195, before the start at 200, so no end is kept and no subtitle
				// is added.
				Assert.Equal(-1, ui.Get<int>("subtitle_new_end"));
				Assert.Equal(4, ui.Texts.Count);

				// A start just after subtitle 1 and an end just before subtitle 2 fill the gap.
				Mark(ui, 3.12, 3.8);
				// Frames 78 and 95 widen to 75 and 99, the first and last free frames between 74
				// and 100.
				Assert.Equal("75..99", ui.Span(4));
			});
		}

		[Fact]
		public void An_overlapping_subtitle_fits_inside_overwrites_or_is_cancelled()
		{
			Ui.Run(ui => {
				ui.Load();
				string text = null;
				// The look callback joins the texts of the dialog's controls before Fit INSIDE is
				// clicked, so the warning can be checked afterwards.
				ui.Expect("Fit INSIDE", f => text = string.Join("|", Ui.Controls(f).Select(c => c.Text)));
				Mark(ui, 2, 3.7);
				Assert.Contains("New subtitle overlapping 1 subtitle(s)!!!", text);
				// Frames 50 to 92 overlap subtitle 1. Fitting inside leaves subtitle 1 whole and
				// puts the new subtitle 4 in the free run 75..99.
				Assert.Equal("25..74", ui.Span(1));
				Assert.Equal("75..99", ui.Span(4));

				ui.Expect("Overwrite");
				Mark(ui, 0.4, 3.7);
				// The end inside subtitle 4 finds no empty frame to snap back to.
				Assert.Equal("10..92", ui.Span(5));
				// Overwriting from frame 10 takes every frame of subtitle 1, which is left with
				// none, and trims subtitle 4 to the frames after 92.
				Assert.Equal("-1..-1", ui.Span(1));
				Assert.Equal("93..99", ui.Span(4));

				ui.Expect("Cancel");
				// Frames 175..225 overlap subtitle 3. Cancel adds nothing, so the count stays at
				// six and subtitle 3 keeps 150..199.
				Mark(ui, 7, 9);
				Assert.Equal(6, ui.Texts.Count);
				Assert.Equal("150..199", ui.Span(3));
			});
		}

		[Fact]
		public void Marks_at_the_video_end_and_a_timing_end_with_no_start_do_not_crash()
		{
			Ui.Run(ui => {
				ui.Load();
				Mark(ui, 19, 20);
				// 19 s is frame 475, and 20 s, the video's length, is frame 500. The end is kept
				// at 500.
				Assert.Equal("475..500", ui.Span(4));

				ui.Seek(12);
				// toolStripButton13 ends a timing, but no timing start was set, so nothing is
				// added and subtitle_new_end stays -1.
				ui.Click("toolStripButton13");
				Assert.Equal(5, ui.Texts.Count);
				Assert.Equal(-1, ui.Get<int>("subtitle_new_end"));
			});
		}

		/// <summary>
		/// Sets a start mark and an end mark at the given seconds, taking the same path as the two
		/// toolbar clicks; the frame is seconds × 25.
		/// </summary>
		static void Mark(Ui ui, double start, double end)
		{
			ui.Seek(start);
			ui.Click("toolStripButton9");
			ui.Seek(end);
			ui.Click("toolStripButton10");
		}

		[Fact]
		public void A_new_subtitle_is_repeated_when_auto_repeat_is_on()
		{
			Ui.Run(ui => {
				ui.Load();
				ui.Get<CheckBox>("auto_repeat_newly_checkbox").Checked = true;
				Mark(ui, 10, 12);
				// The new subtitle is number 4, and the video loops it at once.
				Assert.True(ui.Get<bool>("video_repeating"));
				Assert.Equal(4, ui.Get<int>("repeating_subtitle"));
			});
		}

		[Fact]
		public void Timing_gives_the_next_subtitle_the_marked_span_or_says_there_is_none()
		{
			Ui.Run(ui => {
				ui.Load(WithFourth);
				ui.Seek(10);
				// Timing start at frame 250 and end at frame 275: the next subtitle, 4, takes that
				// span and keeps its text.
				ui.Click("toolStripButton12");
				ui.Seek(11);
				ui.Click("toolStripButton13");
				Assert.Equal("250..275", ui.Span(4));
				Assert.Equal("Fourth", ui.Texts[4]);

				ui.Seek(16);
				ui.Click("toolStripButton12");
				ui.Seek(17);
				// With subtitle 4 moved to 250..275, no subtitle follows frame 400. The dialog
				// opens on the end click, so its answer is queued just before that click.
				ui.Expect("OK");
				ui.Click("toolStripButton13");
				Assert.Contains("dialog: There is no subtitle further.", ui.Log);
			});
		}

		[Fact]
		public void Deleting_a_subtitle_asks_first()
		{
			Ui.Run(ui => {
				ui.Load();
				ui.Seek(2);
				ui.Expect("Cancel");
				// Frame 50 is inside subtitle 1. The first confirmation is cancelled, so the
				// subtitle keeps its frames.
				ui.Click("toolStripButton11");
				Assert.Equal("25..74", ui.Span(1));
				ui.Expect("Delete");
				ui.Click("toolStripButton11");
				Assert.Equal("-1..-1", ui.Span(1));
				// The bar and the panel are redrawn at once.
				Assert.Equal(0, ui.Yellow());
			});
		}

		[Fact]
		public void Dragging_a_subtitle_on_the_bar_moves_it()
		{
			Ui.Run(ui => {
				ui.Load();
				ui.Seek(2);
				// The playhead (frame 50) is the bar's middle pixel, one frame a pixel.
				int middle = ui.Get<Panel>("subtitle_bar").Width / 2;
				// A move with no button over the subtitle's middle selects the centre grip, so a
				// later drag moves the whole subtitle.
				ui.Raise("subtitle_bar", "OnMouseMove", Ui.Mouse(MouseButtons.None, middle, 5));
				Assert.Equal(top_click_position_struct.CENTER, ui.Form.top_click_position);
				ui.Raise("subtitle_bar", "OnMouseMove", Ui.Mouse(MouseButtons.Left, middle + 1, 5));
				ui.Raise("subtitle_bar", "OnMouseMove", Ui.Mouse(MouseButtons.Left, middle + 11, 5));
				// The shift is 10 frames, the step between the two pressed moves rather than the
				// 11 pixels from the hover point, so the first pressed move anchors the drag.
				Assert.Equal("35..84", ui.Span(1));
			});
		}

		[Fact]
		public void Moving_edges_stops_at_neighbours_and_following_subtitles_shift_within_free_room()
		{
			Ui.Run(ui => {
				ui.Load();
				// The colour set while an edge is dragged is the one the new length gives.
				ui.Texts[1] = new string('x', 22);
				System.Collections.Generic.List<Color> colours = ui.Get<System.Collections.Generic.List<Color>>("subtitle_dictionary_color");
				System.Action coloured = () => { Color dragged = colours[1]; ui.Form.UpdateSubtitleColor(1); Assert.Equal(colours[1], dragged); };
				// The left edge can go back to frame 20 because frames 0..24 are free.
				ui.Form.MoveSubtitle(top_click_position_struct.LEFT, 1, 20);
				Assert.Equal("20..74", ui.Span(1));
				coloured();
				ui.Form.MoveSubtitle(top_click_position_struct.LEFT, 1, 30);
				Assert.Equal("30..74", ui.Span(1));
				ui.Form.MoveSubtitle(top_click_position_struct.RIGHT, 1, 90);
				Assert.Equal("30..90", ui.Span(1));
				coloured();
				ui.Form.MoveSubtitle(top_click_position_struct.RIGHT, 1, 120);
				// The right edge, asked for 120, stops at 99, the last frame before subtitle 2.
				Assert.Equal("30..99", ui.Span(1));
				ui.Form.MoveSubtitle(top_click_position_struct.CENTER, 1, 10);
				// CENTER moves the whole 70-frame subtitle so that it starts at 10: 30..99 becomes
				// 10..79.
				Assert.Equal("10..79", ui.Span(1));

				// Shifting subtitles from frame 100 by -30 finds only 20 free frames (80..99). The
				// call returns -20, and subtitles 2 and 3 each move 20 frames.
				Assert.Equal(-20, ui.Form.MoveWholeSubtitles(100, -30));
				Assert.Equal("80..129", ui.Span(2));
				Assert.Equal("130..179", ui.Span(3));
				// From frame 130 only subtitle 3 moves. The 400 is cut to 322, which brings its
				// last frame from 179 to 501.
				Assert.Equal(322, ui.Form.MoveWholeSubtitles(130, 400));
				Assert.Equal("452..501", ui.Span(3));
			});
		}

		[Fact]
		public void Typing_while_paused_stores_the_text_and_colours_it_by_reading_speed()
		{
			Ui.Run(ui => {
				ui.Load();
				Color[] gradient = ui.Get<Color[]>("color_gradient");
				RichTextBox box = ui.Get<RichTextBox>("SubtitleEditBox");
				TrackBar speed = ui.Get<TrackBar>("trackBar2");
				ui.Seek(2);
				// Subtitle 1 lasts 2 s: at 10 chars a second, 20 chars fit.
				box.Text = "0123456789";
				// While paused, the edit box's text goes straight into subtitle 1.
				Assert.Equal("0123456789", ui.Texts[1]);
				// Ten characters, half of the 20 that fit, read 100, and the panel shows the
				// gradient's first colour.
				Assert.Equal(100, speed.Value);
				Assert.Equal(gradient[0], ui.Get<Panel>("panel2").BackColor);
				box.Text = new string('x', 20);
				// At exactly 20 characters the reading speed is 0; 30 characters give -50, and 45
				// give -100.
				Assert.Equal(0, speed.Value);
				box.Text = new string('x', 30);
				Assert.Equal(-50, speed.Value);
				box.Text = new string('x', 45);
				Assert.Equal(-100, speed.Value);
				// The timer tick stores the colour for subtitle 1. At -100 it is gradient entry
				// 200, against entry 0 at a value of 100.
				ui.Call("writing_update_timer_Tick", ui.Form, System.EventArgs.Empty);
				Assert.Equal(gradient[200], ui.Get<System.Collections.Generic.List<Color>>("subtitle_dictionary_color")[1]);

				ui.Click("toolStripButton3");
				// While playing, typing is not stored, so subtitle 1 keeps its 45 characters.
				box.Text = "typed while playing";
				Assert.Equal(new string('x', 45), ui.Texts[1]);
			});
		}

		[Fact]
		public void Aliases_are_added_inserted_by_a_double_click_and_replaced_when_deleted()
		{
			Ui.Run(ui => {
				ui.Load();
				ui.Seek(2);
				// button5 adds an alias row whose key, %\000/%, is in column 1; column 2 takes its
				// value.
				ui.Click("button5");
				DataGridView aliases = ui.Get<DataGridView>("aliases");
				Assert.Equal("%\\000/%", aliases.Rows[0].Cells[1].Value);
				aliases.Rows[0].Cells[2].Value = "Prague";
				RichTextBox box = ui.Get<RichTextBox>("SubtitleEditBox");
				box.SelectionStart = 0;
				// A double-click on the key cell inserts the key at the edit box's caret, here at
				// its start.
				ui.Raise("aliases", "OnCellMouseDoubleClick", new DataGridViewCellMouseEventArgs(1, 0, 0, 0, Ui.Mouse(MouseButtons.Left, 0, 0, 2)));
				Assert.Equal("%\\000/%Hello", ui.Texts[1]);
				// ReplaceAliases swaps each key for its value, while the stored text keeps the
				// key.
				Assert.Equal("PragueHello", ui.Form.ReplaceAliases(ui.Texts[1]));

				// Delete on the grid asks first: Cancel keeps the row and the key.
				aliases.Focus();
				aliases.CurrentCell = aliases.Rows[0].Cells[1];
				// 0x0100 is WM_KEYDOWN. PreFilterMessage returns true when it handles the Delete
				// key itself.
				Message delete = Message.Create(aliases.Handle, 0x0100, (System.IntPtr)Keys.Delete, System.IntPtr.Zero);
				ui.Expect("Cancel");
				Assert.True(ui.Form.PreFilterMessage(ref delete));
				Assert.Equal(1, aliases.RowCount);
				Assert.Equal("%\\000/%Hello", ui.Texts[1]);
				ui.Expect("OK");
				// The closed dialog does not hand the focus back without a window manager.
				aliases.Focus();
				Assert.True(ui.Form.PreFilterMessage(ref delete));
				// OK removes the row and writes the value in place of the key, both in subtitle 1
				// and in the edit box.
				Assert.Equal(0, aliases.RowCount);
				Assert.Equal("PragueHello", ui.Texts[1]);
				Assert.Equal("PragueHello", box.Text);
			});
		}

		[Fact]
		public void Quick_search_lists_matches_jumps_on_a_double_click_and_statistics_count()
		{
			Ui.Run(ui => {
				ui.Load();
				ui.Get<TextBox>("quicksearch").Text = "LINE";
				DataGridView grid = ui.Get<DataGridView>("searchgrid");
				// LINE finds subtitle 2, whose text holds "line" in lower case, so the search
				// ignores case.
				Assert.Equal(1, grid.RowCount);
				Assert.Equal("2", grid.Rows[0].Cells[0].Value);
				Assert.Equal("0h:0m:2s .0ms", grid.Rows[0].Cells[2].Value);
				grid.Rows[0].Selected = true;
				// A double-click on the selected row seeks to subtitle 2's start at 4 s.
				ui.Raise("searchgrid", "OnMouseDoubleClick", Ui.Mouse(MouseButtons.Left, 5, 5, 2));
				Assert.Equal(4.0, ui.Position, 3);

				ui.Expect("OK");
				// The statistics menu reports the three subtitles in a dialog, and the log records
				// that dialog.
				ui.Click("suToolStripMenuItem");
				Assert.Contains("dialog: Subtitle count: 3", ui.Log);
			});
		}

		[Fact]
		public void Subtitle_metrics_search_forward_then_backward()
		{
			Ui.Run(ui => {
				ui.Load();
				// The result is the first and last frame of the given subtitle number. The
				// optional second argument is the frame the search starts from; from 300 the
				// search goes back to find subtitle 2.
				Assert.Equal(new Point(100, 149), ui.Form.Get_Subtitle_Metrics_From_Dictionary(2));
				Assert.Equal(new Point(100, 149), ui.Form.Get_Subtitle_Metrics_From_Dictionary(2, 120));
				Assert.Equal(new Point(100, 149), ui.Form.Get_Subtitle_Metrics_From_Dictionary(2, 300));
				// Number 0 is the empty run: from frame 0 it is 0..24, before subtitle 1, and from
				// frame 80 it is 75..99.
				Assert.Equal(new Point(0, 24), ui.Form.Get_Subtitle_Metrics_From_Dictionary(0, 0));
				Assert.Equal(new Point(75, 99), ui.Form.Get_Subtitle_Metrics_From_Dictionary(0, 80));
				// A number that no frame holds gives 0..-1.
				Assert.Equal(new Point(0, -1), ui.Form.Get_Subtitle_Metrics_From_Dictionary(9));
			});
		}
	}
}
