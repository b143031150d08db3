/*
 * UI tests for playback on the loaded 25 fps, 20 s video. They cover play and pause, seeking by
 * buttons, by the progress bar and by the subtitle bar, the status bar, volume, which subtitle is
 * shown, stepping between subtitles and looping one. Positions come from the DirectX Video's
 * CurrentPosition in seconds and are turned into frames at 0.04 s each. Each Seek calls
 * UpdateVideoPosition and then OnVideoPlaying, so the display follows every jump.
 */
using System.Windows.Forms;
using Microsoft.DirectX.AudioVideoPlayback;
using Xunit;

namespace DalviDor.Tests
{
	public class PlaybackTests
	{
		[Fact]
		public void Play_pause_stop_seek_and_volume_with_the_status_bar()
		{
			Ui.Run(ui => {
				ui.Load();
				Video video = ui.Get<Video>("video");
				// toolStripButton3 toggles: the first click plays, and the second pauses.
				ui.Click("toolStripButton3");
				Assert.Equal(StateFlags.Running, video.State);
				Assert.Equal("Playing", ui.Get<Button>("pause_status_button").Text);
				ui.Click("toolStripButton3");
				Assert.Equal(StateFlags.Paused, video.State);
				Assert.Equal("Paused", ui.Get<Button>("pause_status_button").Text);

				ui.Seek(5);
				// From 5 s the four buttons go one second back, one second on, one frame (0.04 s)
				// back to 4.96, and one frame on.
				ui.Click("toolStripButton1");
				Assert.Equal(4.0, ui.Position, 3);
				ui.Click("toolStripButton5");
				Assert.Equal(5.0, ui.Position, 3);
				ui.Click("toolStripButton2");
				Assert.Equal(4.96, ui.Position, 3);
				ui.Click("toolStripButton4");
				Assert.Equal(5.0, ui.Position, 3);

				ProgressBar bar = ui.Get<ProgressBar>("video_progressbar");
				ui.Raise("video_progressbar", "OnMouseDown", Ui.Mouse(MouseButtons.Left, bar.Width / 2, 5));
				// A click at half the bar's width seeks to that fraction of the 20 s length.
				Assert.Equal((double)(bar.Width / 2) / bar.Width * 20, ui.Position, 3);
				ui.Seek(10);
				Assert.Equal("Video Position: 0h:0m:10s .0ms", ui.Get<ToolStripStatusLabel>("toolStripStatus_videoposition").Text);
				Assert.Equal("Frame: 250", ui.Get<ToolStripStatusLabel>("toolStripStatus_frame").Text);
				Assert.Equal("FPS: 25", ui.Get<ToolStripStatusLabel>("toolStripStatus_FPS").Text);
				// 10 s reads 10000 on the progress bar.
				Assert.Equal(10000, bar.Value);

				ui.Get<TrackBar>("trackBar1").Value = 75;
				ui.Raise("trackBar1", "OnScroll", System.EventArgs.Empty);
				// Trackbar 75 becomes -2500 on the DirectX audio, where 0 is full volume.
				Assert.Equal(-2500, video.Audio.Volume);
				Assert.Equal("Volume: 75%", ui.Get<Label>("label_volume").Text);

				ui.Click("button_STOP");
				Assert.Equal(StateFlags.Stopped, video.State);
				// STOP also halts the video timer, and START runs both again.
				Assert.False(ui.Get<Timer>("video_timer").Enabled);
				ui.Click("button_START");
				Assert.Equal(StateFlags.Running, video.State);
				Assert.True(ui.Get<Timer>("video_timer").Enabled);
			});
		}

		[Fact]
		public void The_subtitle_under_the_playhead_is_shown_or_the_next_one_when_chosen()
		{
			Ui.Run(ui => {
				ui.Load();
				RichTextBox box = ui.Get<RichTextBox>("SubtitleEditBox");
				ui.Seek(2);
				// At 2 s, frame 50, subtitle 1 is shown and can be edited.
				Assert.Equal("Hello", box.Text);
				Assert.False(box.ReadOnly);
				Assert.True(ui.Yellow() > 0);
				// A repaint releases the buffers of the one before.
				System.Drawing.Bitmap panel = ui.Get<System.Drawing.Bitmap>("offScreenBmp_subtitle"), bar = ui.Get<System.Drawing.Bitmap>("offScreenBmp_subtitle_bar");
				PaintEventArgs paint = new PaintEventArgs(ui.Form.CreateGraphics(), System.Drawing.Rectangle.Empty);
				ui.Call("splitContainer_video_Panel2_Paint", ui.Get<SplitContainer>("splitContainer_video").Panel2, paint);
				ui.Call("subtitle_bar_Paint", ui.Get<Panel>("subtitle_bar"), paint);
				// A disposed Bitmap throws ArgumentException on Width, which shows that both old
				// buffers were released. The new panel buffer still shows the subtitle.
				Assert.Throws<System.ArgumentException>(() => panel.Width + bar.Width);
				Assert.True(ui.Yellow() > 0);
				ui.Seek(3.5);
				// 3.5 s, frame 87, is in the gap: the box empties, turns read-only, and nothing
				// yellow is drawn.
				Assert.Equal("", box.Text);
				Assert.True(box.ReadOnly);
				Assert.Equal(0, ui.Yellow());
				// Leaving a subtitle while paused keeps its text where it belongs.
				ui.Seek(4.4);
				Assert.Equal(new[] { "", "Hello", "Second\nline", "Third" }, ui.Texts);

				ui.Get<CheckBox>("show_next_sub_instead").Checked = true;
				ui.Click("button3");
				ui.Seek(2);
				ui.Seek(3.5);
				Assert.True(ui.Yellow() > 0);
				// With the next subtitle chosen, the gap shows that subtitle on the panel while
				// the box stays empty.
				Assert.Equal("", box.Text);
			});
		}

		[Fact]
		public void The_subtitle_bar_zooms_scrubs_and_jumps_on_a_double_click()
		{
			Ui.Run(ui => {
				ui.Load();
				ui.Seek(5);
				// One step up from 1.0 gives scale 2.
				ui.Form.ChangeSubtitle_bar_resolution(true);
				Assert.Equal("Scale: 2", ui.Get<ToolStripStatusLabel>("toolStripStatusLabel_scale").Text);
				Assert.Equal(10, ui.Form.subtitle_bar_timeline_high);
				ui.Form.ChangeSubtitle_bar_resolution(false);
				ui.Form.ChangeSubtitle_bar_resolution(false);
				// Two steps down from 2 give 1.0 and then 0.9.
				Assert.Equal(0.9, ui.Get<double>("subtitle_bar_resolution"));
				// The float argument sets the scale directly, here back to 1.0.
				ui.Form.ChangeSubtitle_bar_resolution(true, 1.0f);
				Assert.Equal(1.0, ui.Get<double>("subtitle_bar_resolution"));
				Assert.Equal(5, ui.Form.subtitle_bar_timeline_high);
				Assert.Equal(10, ui.Form.subtitle_bar_timeline_low);

				// Dragging the bottom strip 10 pixels left moves the video 10 frames on.
				ui.Raise("subtitle_bar", "OnMouseDown", Ui.Mouse(MouseButtons.Left, 300, 35));
				ui.Raise("subtitle_bar", "OnMouseMove", Ui.Mouse(MouseButtons.Left, 290, 35));
				// At scale 1.0 a pixel is a frame: from 5 s (frame 125), 10 frames on is frame
				// 135, or 5.4 s.
				Assert.Equal(5.4, ui.Position, 3);

				int middle = ui.Get<Panel>("subtitle_bar").Width / 2;
				ui.Raise("subtitle_bar", "OnMouseDoubleClick", Ui.Mouse(MouseButtons.Left, middle + 25, 5, 2));
				// 25 pixels right of the middle playhead is 25 frames later: 5.4 + 1.0 = 6.4 s.
				Assert.Equal(6.4, ui.Position, 3);
			});
		}

		[Fact]
		public void Resolution_steps_grow_with_the_scale_and_stay_within_bounds()
		{
			Ui.Run(ui => {
				ui.Load();
				// Down from 1.0 the step is 0.1 until 0.1, and 0.01 below that.
				double[] down = { 0.9, 0.8, 0.7, 0.6, 0.5, 0.4, 0.3, 0.2, 0.1, 0.09 };
				foreach (double expected in down) {
					ui.Form.ChangeSubtitle_bar_resolution(false);
					Assert.Equal(expected, ui.Get<double>("subtitle_bar_resolution"));
				}
				for (int i = 0; i < 20; i++) ui.Form.ChangeSubtitle_bar_resolution(false);
				// 0.01 is the floor, and the 20 extra steps stop there.
				Assert.Equal(0.01, ui.Get<double>("subtitle_bar_resolution"));
				ui.Form.ChangeSubtitle_bar_resolution(true, 1.0f);
				for (int i = 0; i < 9; i++) ui.Form.ChangeSubtitle_bar_resolution(true);
				// From 1.0, nine steps of 1 reach 10, and the step then grows to 10.
				Assert.Equal(10.0, ui.Get<double>("subtitle_bar_resolution"));
				ui.Form.ChangeSubtitle_bar_resolution(true);
				Assert.Equal(20.0, ui.Get<double>("subtitle_bar_resolution"));
				for (int i = 0; i < 20; i++) ui.Form.ChangeSubtitle_bar_resolution(true);
				// Twenty more steps of 10 would pass 100, where the scale stops.
				Assert.Equal(100.0, ui.Get<double>("subtitle_bar_resolution"));
			});
		}

		[Fact]
		public void Previous_and_next_subtitle_step_over_boundaries_when_paused_and_skip_when_playing()
		{
			Ui.Run(ui => {
				ui.Load();
				// 4.4 s is frame 110, inside subtitle 2 (100..149). While paused, next and
				// previous stop on every boundary frame: 149 ends subtitle 2, 150 starts subtitle
				// 3, 100 starts subtitle 2 and 74 ends subtitle 1.
				ui.Seek(4.4);
				ui.Click("toolStripButton8");
				Assert.Equal(149, ui.Frame);
				ui.Click("toolStripButton8");
				Assert.Equal(150, ui.Frame);
				ui.Click("toolStripButton7");
				Assert.Equal(149, ui.Frame);
				ui.Click("toolStripButton7");
				Assert.Equal(100, ui.Frame);
				ui.Click("toolStripButton7");
				Assert.Equal(74, ui.Frame);

				ui.Seek(4.4);
				ui.Click("toolStripButton3");
				ui.Click("toolStripButton8");
				// While playing, the end frames are skipped and the jumps land on subtitle starts;
				// the range allows for a frame the running video may add.
				Assert.InRange(ui.Frame, 150, 151);
				ui.Click("toolStripButton7");
				Assert.InRange(ui.Frame, 100, 101);
			});
		}

		[Fact]
		public void Repeat_mode_loops_the_subtitle_and_can_continue_at_its_end()
		{
			Ui.Run(ui => {
				ui.Load();
				ui.Seek(3.5);
				// 3.5 s is in the gap, so there is no subtitle to loop.
				ui.Click("toolStripButton6");
				Assert.False(ui.Get<bool>("video_repeating"));

				ui.Seek(4.4);
				ui.Click("toolStripButton6");
				Assert.True(ui.Get<bool>("video_repeating"));
				Assert.True(ui.Get<Timer>("repeat_timer").Enabled);
				// The loop runs 0.25 s past each end of subtitle 2: 4.00 − 0.25 = 3.75, and 5.96
				// (frame 149) + 0.25 = 6.21.
				Assert.Equal(3.75, ui.Get<double>("video_repeating_start"), 3);
				Assert.Equal(6.21, ui.Get<double>("video_repeating_end"), 3);
				ui.Click("toolStripButton3");
				ui.Seek(6.5);
				// Past the end, at 6.5 s, a tick sends the video back to the loop start.
				ui.Call("repeat_timer_Tick", ui.Form, System.EventArgs.Empty);
				Assert.Equal(3.75, ui.Position, 3);
				// The overlap before the subtitle keeps the looped subtitle in the edit box.
				ui.Seek(3.8);
				Assert.Equal("Second\nline", ui.Get<RichTextBox>("SubtitleEditBox").Text);

				ui.Get<CheckBox>("auto_repeat_attheend_checkbox").Checked = true;
				ui.Click("toolStripButton6");
				Assert.False(ui.Get<bool>("video_repeating"));
				Assert.False(ui.Get<Timer>("repeat_timer").Enabled);
				// With auto_repeat_attheend_checkbox ticked, stopping the loop leaves the video at
				// 5.96 s, subtitle 2's last frame.
				Assert.Equal(5.96, ui.Position, 2);
			});
		}
	}
}
