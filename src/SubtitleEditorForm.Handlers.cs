/*
 * Runs the subtitle editor form's event handlers and keyboard commands, which link the playing
 * video to a per-frame subtitle map. A video time in seconds becomes a frame index by dividing by
 * AverageTimePerFrame and rounding. That index reads subtitle_frames, where 0 means no subtitle
 * and any other value is a key into subtitle_dictionary, which holds the text. Mouse and button
 * handlers seek through UpdateVideoPosition or mark, move and retime subtitle spans, then call
 * OnVideoPlaying to refresh the progress bar, status texts, shown subtitle and subtitle bar.
 * Repeating mode is shared state set by ChangeRepeatingMode and enforced by repeat_timer, and the
 * marking and delete commands return at once while it is on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.DirectX.AudioVideoPlayback;
using DalviDor;
using System.Drawing.Drawing2D;
using System.IO;

namespace DalviDor 
{
    public partial class SubtitleEditorForm : Form, IMessageFilter
    {
        /// <summary>
        /// Refreshes every position-dependent display from the video's current time: progress bar,
        /// status texts, subtitle panel and subtitle bar. Other handlers call it after any edit or
        /// resize so the bar is redrawn.
        /// </summary>
        private void OnVideoPlaying()
        {
            // Any exception drops the rest of the refresh silently, for example a progress value
            // outside the bar's range, so later displays may keep stale values for that tick.
            try
            {
                double position = video.CurrentPosition;

                // The bar counts in milliseconds, so its Maximum must be the duration times 1000
                // for this to fit: 12.3456 s gives 12346.
                video_progressbar.Value = (int)Math.Round(position * 1000);
                toolStripStatus_videoposition.Text = "Video Position: " + EncodeSecondsToTime(position);
                // Frame index uses the same rounding as the rest of the form: with
                // AverageTimePerFrame 0.04, 12.3456 s gives frame 309.
                toolStripStatus_frame.Text = "Frame: " + Math.Round(position / AverageTimePerFrame);
                // FPS is the inverse of the frame time, rounded to three decimals: 0.04 s per
                // frame shows 25, and 0.0417 shows 23.981.
                toolStripStatus_FPS.Text = "FPS: " + Math.Round(1 / AverageTimePerFrame, 3);

                UpdateSubtitle(position, false);
                // The bar is drawn around the current frame index, not the time in seconds.
                DrawSubtitleBar((int)Math.Round((position / AverageTimePerFrame)));
            }
            catch { }
        }

        /// <summary>
        /// Shows a tooltip with the time, frame and any subtitle under the cursor, and seeks while
        /// the left button is held, so dragging scrubs the video.
        /// </summary>
        private void video_progressbar_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Positions outside the bar, which arrive while a drag leaves the control, are
                // ignored.
                if (e.X <= video_progressbar.Width && e.X >= 0)
                {
                    // Maps the cursor's share of the bar width onto the millisecond Maximum and
                    // back to seconds: e.X 150 on a 300-pixel bar with Maximum 60000 gives 30 s.
                    double position = ((double)e.X / video_progressbar.Width) * video_progressbar.Maximum / 1000;
                    string info_string = "";
                    // Despite its name this holds a frame index, used both for the lookup and for
                    // the tooltip text.
                    int frame_length = (int)Math.Round(position / AverageTimePerFrame);

                    // subtitle info
                    if (subtitle_frames[frame_length] != 0)
                    {
                        // A non-zero frame entry is a dictionary key, and its text is appended
                        // under a separator line.
                        info_string = "\n---\n" + subtitle_dictionary[subtitle_frames[frame_length]];
                    }

                    // The tooltip is only set again when the cursor has actually moved since the
                    // last event, so repeated move events at the same point do not reset it.
                    if (mouse_not_moved_vista_tooltip_bug2_x != e.X || mouse_not_moved_vista_tooltip_bug2_y != e.Y)
                    {
                        toolTip_progressbar.SetToolTip(video_progressbar, EncodeSecondsToTime(position) + "\nFrame: " + frame_length.ToString() + info_string);
                    }
                    mouse_not_moved_vista_tooltip_bug2_x = e.X;
                    mouse_not_moved_vista_tooltip_bug2_y = e.Y;

                    if (e.Button == MouseButtons.Left)
                    {
                        UpdateVideoPosition(position);
                    }
                }


            }
            catch { }
        }

        /// <summary>
        /// Seeks to the clicked point of the progress bar using the same pixel-to-seconds mapping
        /// as the move handler.
        /// </summary>
        private void video_progressbar_MouseDown(object sender, MouseEventArgs e)
        {

            try
            {
                if (e.X <= video_progressbar.Width && e.X >= 0)
                {
                    double position = ((double)e.X / video_progressbar.Width) * video_progressbar.Maximum / 1000;
                    UpdateVideoPosition(position);
                }
            }
            catch { }
        }


        /// <summary>
        /// Every seek in this form goes through here, so a position the player rejects, such as a
        /// negative time from a step back near the start, is dropped without an error.
        /// </summary>
        private void UpdateVideoPosition(double position)
        {
            try
            {
                video.CurrentPosition = position;
            }
            catch { }
        }

        private void splitContainer_video_Panel2_Paint(object sender, PaintEventArgs e)
        {
            // The panel's graphics and its off-screen buffer are created again on every paint, so
            // that the buffer matches the panel's current size. The previous ones are released.
            if (subtitleDC != null) { subtitleDC.Dispose(); offScreenDC_subtitle.Dispose(); offScreenBmp_subtitle.Dispose(); }
            // Sender is the panel whose paint fired; the handler only works when attached to a
            // Panel.
            subtitleDC = ((Panel)sender).CreateGraphics();
            offScreenBmp_subtitle = new Bitmap(((Panel)sender).Width, ((Panel)sender).Height);
            offScreenDC_subtitle = Graphics.FromImage(offScreenBmp_subtitle);

            try
            {
                // The forced redraw (true) repaints the subtitle even when it has not changed
                // since the last tick, because the buffer was just recreated empty.
                UpdateSubtitle(video.CurrentPosition, true);
            }
            catch { }
        }

        /// <summary>
        /// Double-clicking the video area switches the player between window and full screen.
        /// </summary>
        private void splitContainer_video_Panel1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            video.Fullscreen = !video.Fullscreen;
        }

        /// <summary>
        /// The width is stored before the timeline and bar are rebuilt, because the
        /// frame-under-cursor math in the bar handlers centres on subtitle_bar_length / 2.
        /// </summary>
        private void subtitle_bar_Resize(object sender, EventArgs e)
        {
            subtitle_bar_length = subtitle_bar.Width;
            UpdateTimeLine();
			
			OnVideoPlaying();
        }

        /// <summary>
        /// Like the video panel paint, this recreates the bar's graphics and off-screen bitmap at
        /// the current panel size, then redraws the bar through OnVideoPlaying.
        /// </summary>
        private void subtitle_bar_Paint(object sender, PaintEventArgs e)
        {
            if (subtitle_bar_DC != null) { subtitle_bar_DC.Dispose(); offScreenDC_subtitle_bar.Dispose(); offScreenBmp_subtitle_bar.Dispose(); }
            subtitle_bar_DC = ((Panel)sender).CreateGraphics();
            offScreenBmp_subtitle_bar = new Bitmap(((Panel)sender).Width, ((Panel)sender).Height);
            offScreenDC_subtitle_bar = Graphics.FromImage(offScreenBmp_subtitle_bar);

			OnVideoPlaying();
        }

        /// <summary>
        /// Flips a flag on each tick so the status button text blinks while repeating mode is on;
        /// when it is off the text stays empty.
        /// </summary>
        private void repeat_blink_timer_Tick(object sender, EventArgs e)
        {
            repeat_status_button_ON = !repeat_status_button_ON;

            if (video_repeating && repeat_status_button_ON)
                repeat_status_button.Text = "Repeating mode";
            else
                repeat_status_button.Text = "";
        }

        /// <summary>
        /// Toggles repeating mode for the subtitle at a frame; -1 means the frame at the current
        /// video time. It always returns true.
        /// </summary>
        private bool ChangeRepeatingMode(int index)
        {
            if (index == -1)
                index = (int)Math.Round(video.CurrentPosition / AverageTimePerFrame);

            // Turning the mode on needs a subtitle at that frame, so on an empty frame nothing
            // changes; turning it off works anywhere.
            if (!video_repeating && subtitle_frames[index] == 0)
                return true;

            if (!video_playing)
                PauseVideo();

            video_repeating = !video_repeating;

            if (video_repeating)
            {
                repeating_subtitle = subtitle_frames[index];

                repeat_status_button.BackColor = Color.Yellow;
                // X and Y are the first and last frame of the subtitle's span.
                Point position = Get_Subtitle_Metrics_From_Dictionary(subtitle_frames[index], index);

                // The loop is widened on both sides by the overlap option and clamped to the
                // video: span 100..150, 0.04 s per frame and 0.5 s overlap give 3.5 s to 6.5 s; a
                // start at frame 5 would give -0.3 and become 0.
                video_repeating_start = position.X * AverageTimePerFrame - program_options.subtitle_repeating_overlapping;
                video_repeating_end = position.Y * AverageTimePerFrame + program_options.subtitle_repeating_overlapping;

                if (video_repeating_start < 0)
                    video_repeating_start = 0;

                if (video_repeating_end > video.Duration)
                    video_repeating_end = video.Duration;

                repeat_timer.Enabled = true;	    // Start endless repeating
            }
            else
            {
                repeat_timer.Enabled = false;	    // Stop endless repeating

                // Resetting the remembered subtitle key makes the following forced UpdateSubtitle
                // treat the current subtitle as new.
                subtitle_prev_dictionary = 0;

                UpdateSubtitleTextWindow(repeating_subtitle, subtitle_frames[index]);

                UpdateSubtitle(video.CurrentPosition, true);

                repeat_status_button.BackColor = BackColor;
                repeat_status_button.Text = "";

                if (program_options.auto_repeat_continue_at_the_end)
                {
                    // Subtracting the overlap again lands on the subtitle's last frame, Y times
                    // the frame time, so playback continues from there; if the end had been
                    // clamped to the duration it lands the overlap before the end instead.
                    UpdateVideoPosition(video_repeating_end - program_options.subtitle_repeating_overlapping);
                }
            }

            return true;
        }

        /// <summary>
        /// Fills color_gradient with one colour per element sampled from a three-stop ramp: light
        /// blue at the start, lime green in the middle and red at the end. The Green and Red given
        /// to the brush are replaced by InterpolationColors.
        /// </summary>
        public void FillColorGradient()
        {
            Bitmap buffer = new Bitmap(color_gradient.Length, 1);
            Graphics tmp_graphics = Graphics.FromImage(buffer);

            LinearGradientBrush b = new LinearGradientBrush(new Point(0, 50), new Point(color_gradient.Length, 50), Color.Green, Color.Red);


            ColorBlend cb = new ColorBlend();
            cb.Colors = new Color[3] { Color.LightBlue, Color.LimeGreen, Color.Red };
            cb.Positions = new float[3] { 0, 0.5f, 1 };
            b.InterpolationColors = cb;

            // The fill is taller than the 1-pixel bitmap and is clipped; only row 0 is read, so
            // element i gets the ramp colour at x = i.
            tmp_graphics.FillRectangle(b, 0, 0, color_gradient.Length, 100);

            for (int i = 0; i < color_gradient.Length; i++)
                color_gradient[i] = buffer.GetPixel(i, 0);
            return;
        }

        /// <summary>
        /// Steps back one second; the next three methods step a frame back, a frame forward and a
        /// second forward, all through UpdateVideoPosition.
        /// </summary>
        private void _MESSAGE_VIDEO_BACK()
        {
            UpdateVideoPosition(video.CurrentPosition - 1.0);
        }

        private void _MESSAGE_VIDEO_FRAME_FORWARD()
        {
            UpdateVideoPosition(video.CurrentPosition + AverageTimePerFrame);
        }

        private void _MESSAGE_VIDEO_FRAME_BACK()
        {
            UpdateVideoPosition(video.CurrentPosition - AverageTimePerFrame);
        }

        private void _MESSAGE_VIDEO_FORWARD()
        {
            UpdateVideoPosition(video.CurrentPosition + 1.0);
        }

        /// <summary>
        /// Changes the subtitle bar scale only when the mouse is over the bar, edges included, and
        /// returns false otherwise so the caller can tell nothing was done.
        /// </summary>
        private bool _MESSAGE_SCALE_UP()
        {
            Point pos = this.subtitle_bar.PointToClient(new Point(Control.MousePosition.X, Control.MousePosition.Y));

            if (pos.X >= 0 && pos.Y >= 0 && pos.X <= this.subtitle_bar.Width && pos.Y <= this.subtitle_bar.Height)
            {
                ChangeSubtitle_bar_resolution(true);
                return true;
            }
            return false;
        }

        private bool _MESSAGE_SCALE_DOWN()
        {
            Point pos = this.subtitle_bar.PointToClient(new Point(Control.MousePosition.X, Control.MousePosition.Y));

            if (pos.X >= 0 && pos.Y >= 0 && pos.X <= this.subtitle_bar.Width && pos.Y <= this.subtitle_bar.Height)
            {
                ChangeSubtitle_bar_resolution(false);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Marks the current frame as the start of a new subtitle and clears any pending end; it
        /// does the same as the start-timing command.
        /// </summary>
        private bool _MESSAGE_START_NEW_SUBTITLE()
        {
            if (video_repeating)
                return true;

            subtitle_new_start = (int)Math.Round(video.CurrentPosition / AverageTimePerFrame);
            // SnapSubtitle runs after the start is set so it can adjust the fresh mark.
            SnapSubtitle();
            subtitle_new_end = -1;
            // Make update bar
			OnVideoPlaying();
            return true;
        }

        private bool _MESSAGE_START_TIMING_SUBTITLE()
        {
            if (video_repeating)
                return true;

            subtitle_new_start = (int)Math.Round(video.CurrentPosition / AverageTimePerFrame);
            SnapSubtitle();
            subtitle_new_end = -1;
            // Make update bar
			OnVideoPlaying();
            return true;
        }

        /// <summary>
        /// Completes a new subtitle from the marked start to the current frame, pausing playback
        /// while the span is created.
        /// </summary>
        private bool _MESSAGE_END_NEW_SUBTITLE()
        {
            if (video_repeating)
                return true;

            int new_subtitle_position;

            // Pause video if video is playing
            bool was_playing = video_playing;
            // was_playing keeps the state from before this first PauseVideo call, so the exits
            // below call PauseVideo again according to how playback was when the command began.
            if (video_playing)
                PauseVideo();

            subtitle_new_end = (int)Math.Round(video.CurrentPosition / AverageTimePerFrame);


            // A span ending at or before its start is dropped: start 200 with end 200 or 150
            // creates nothing and only clears the end mark.
            if (subtitle_new_start >= subtitle_new_end)
            {
                subtitle_new_end = -1;

                // Pause video if video wasn't playing
                if (was_playing)
                    PauseVideo();
                return true;
            }

            SnapSubtitle();

            // CreateNewSubtitle returns -1 when no subtitle was made, which skips the auto-repeat
            // step.
            new_subtitle_position = CreateNewSubtitle();

            if (new_subtitle_position != -1 && !video_repeating && program_options.auto_repeat_new_subtitle)
            {
                Point metrics = Get_Subtitle_Metrics_From_Dictionary(new_subtitle_position);
                // The middle frame is used so the lookup and the repeat both land inside the new
                // span: span 100..151 gives 100 + 51 / 2 = 125 in integer division.
                UpdateSubtitle((metrics.X + (metrics.Y - metrics.X) / 2) * AverageTimePerFrame, true);
                ChangeRepeatingMode(metrics.X + (metrics.Y - metrics.X) / 2);
            }



            // Pause video if video wasn't playing
            if (was_playing && !video_playing)
                PauseVideo();
			
			OnVideoPlaying();
            return true;
        }

        /// <summary>
        /// Retimes the next subtitle after the current frame into the span marked from the start
        /// mark to now, instead of creating a new one.
        /// </summary>
        private bool _MESSAGE_END_TIMING_SUBTITLE()
        {
            if (video_repeating)
                return true;

            // Pause video if video is playing
            bool was_playing = video_playing;
            if (video_playing)
                PauseVideo();

            subtitle_new_end = (int)Math.Round(video.CurrentPosition / AverageTimePerFrame);


            // With no start marked nothing happens, as in CreateNewSubtitle.
            if (subtitle_new_start == -1 || subtitle_new_start >= subtitle_new_end)
            {
                subtitle_new_end = -1;

                // Pause video if video wasn't playing
                if (was_playing)
                    PauseVideo();
                return true;
            }

            // The emptiness check below runs after snapping, so it tests the span that will
            // actually be written.
            SnapSubtitle();

            // Check if empty space is big enough
            for (int i = subtitle_new_start; i <= subtitle_new_end; i++)
                if (subtitle_frames[i] != 0)
                {
                    subtitle_new_end = -1;
                    ShowMessage("There must be empty space to place subtitle. Move following subtitles further!", dialog_type.ERROR);
                    // Pause video if video wasn't playing
                    if (was_playing)
                        PauseVideo();
                    return true;
                }

            // Find next subtitle
            int found_subtitle_position = 0;
            int end_of_subtitle_position = 0;
            // Searching from the end frame finds the first subtitle after the marked span, since
            // the span itself was just checked empty.
            for (int i = subtitle_new_end; i < subtitle_frames_count; i++)
            {
                if (subtitle_frames[i] != 0)
                {
                    found_subtitle_position = subtitle_frames[i];
                    end_of_subtitle_position = i;
                    break;
                }
            }
            // Reaching the last frame without a subtitle clears both marks and reports an error.
            if (found_subtitle_position == 0)
            {
                subtitle_new_start = -1;
                subtitle_new_end = -1;
                ShowMessage("There is no subtitle further.", dialog_type.ERROR);

                // Pause video if video wasn't playing
                if (was_playing)
                    PauseVideo();
                return true;
            }

            // Remove subtitle
            for (int i = end_of_subtitle_position; i < subtitle_frames_count; i++)
            {
                if (subtitle_frames[i] != found_subtitle_position)
                    break;
                subtitle_frames[i] = 0;
            }

            // Add snaped subtitle
            for (int i = subtitle_new_start; i <= subtitle_new_end; i++)
                subtitle_frames[i] = found_subtitle_position;

            // Both marks are cleared only after a successful retime, so the next command starts a
            // fresh span.
            subtitle_new_start = -1;
            subtitle_new_end = -1;

            // Pause video if video wasn't playing
            if (was_playing)
                PauseVideo();
			OnVideoPlaying();
            return true;
        }

        private bool _MESSAGE_DELETE_SUBTITLE()
        {
            if (video_repeating)
                return true;

            // Deletes whatever subtitle lies at the frame of the current video time.
            DeleteSubtitle((int)Math.Round(video.CurrentPosition / AverageTimePerFrame));
            // Make update bar
			OnVideoPlaying();
            return true;
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            _MESSAGE_VIDEO_BACK();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            _MESSAGE_VIDEO_FRAME_BACK();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            PauseVideo();
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // -1 makes ChangeRepeatingMode use the frame at the current video time.
            ChangeRepeatingMode(-1);
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            _MESSAGE_VIDEO_FRAME_FORWARD();
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            _MESSAGE_VIDEO_FORWARD();
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            GotoPrevSubtitle();
        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            GotoNextSubtitle();
        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            _MESSAGE_START_NEW_SUBTITLE();
        }

        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            _MESSAGE_END_NEW_SUBTITLE();
        }

        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            _MESSAGE_DELETE_SUBTITLE();
        }

        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            _MESSAGE_START_TIMING_SUBTITLE();
        }

        private void toolStripButton13_Click(object sender, EventArgs e)
        {
            _MESSAGE_END_TIMING_SUBTITLE();
        }

        /// <summary>
        /// Sets the top padding of both lower panels to 30 and makes the subtitle bar 30 pixels
        /// taller; repeated clicks keep the padding at 30 but keep adding height.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Padding splitContainer_down_Panel1_padding = splitContainer_down.Panel1.Padding;
            splitContainer_down_Panel1_padding.Top = 30;
            splitContainer_down.Panel1.Padding = splitContainer_down_Panel1_padding;

            Padding splitContainer_down_Panel2_padding = splitContainer_down.Panel2.Padding;
            splitContainer_down_Panel2_padding.Top = 30;
            splitContainer_down.Panel2.Padding = splitContainer_down_Panel2_padding;

            subtitle_bar.Height += 30;
        }

        /// <summary>
        /// Handles three zones of the subtitle bar: the bottom strip scrubs the video when dragged,
        /// a band of 5 pixels around the subtitle line picks a subtitle and edge under the cursor
        /// when no button is down, and a band of 10 pixels moves the picked subtitle when dragged
        /// with the left button.
        /// </summary>
        private void subtitle_bar_MouseMove(object sender, MouseEventArgs e)
        {
            Cursor mouse_cursor = Cursors.Default;
            string tooltip_string = "";

            // Everything from moving_bar_height above the bottom line downwards is the scrub
            // strip.
            if (e.Y >= subtitle_bar_line_vbottom - moving_bar_height)
            {
                mouse_cursor = Cursors.NoMoveHoriz;
                ShowInfo("Click = un/pause movie, Click and drag = move movie");
            }
            else
            {
                ShowInfo("CTRL + Scroll mouse button = change scale, CTRL + middle mouse button = default scale");
            }

            if (e.Y >= subtitle_bar_line_vbottom - moving_bar_height && e.Button == MouseButtons.Left)
            {
                // The drag only scrubs when the button went down inside the strip, so a drag that
                // starts elsewhere and wanders in does not seek.
                if (subtitle_bar_mousedown_position.Y >= subtitle_bar_line_vbottom - moving_bar_height)
                {
                    // Dragging left moves forward in time: anchor x 200, cursor x 150, resolution
                    // 2 and 0.04 s per frame add 4 s to the position recorded at mouse-down.
                    double new_position =
                                (subtitle_bar_mousedown_position.X - e.X) * subtitle_bar_resolution * AverageTimePerFrame + subtitle_bar_mousedown_video_position;
                    int frame_length = (int)(Math.Round(new_position / AverageTimePerFrame));

                    try
                    {
                        // subtitle info
                        string info_string = "";
                        if (subtitle_frames[frame_length] != 0)
                        {
                            info_string = "\n---\n" + subtitle_dictionary[subtitle_frames[frame_length]];
                        }

                        tooltip_string = EncodeSecondsToTime(new_position) + "\nFrame: " + frame_length.ToString() + info_string;
                    }
                    catch { }

                    if (new_position >= 0 && new_position <= video.Duration)
                        UpdateVideoPosition(new_position);

                    // Marks the gesture as a drag so the click handler does not toggle pause when
                    // the button is released.
                    subtitle_bar_mousedown_video_moving = true;
                }
            }
            else
                subtitle_bar_mousedown_video_moving = false;

            if (e.Y >= subtitle_bar_line_vpos - 5 && e.Y <= subtitle_bar_line_vpos + 5 && e.Button == MouseButtons.None)
            {
                // Hovering with no button down resets the pick, so each drag starts from what is
                // under the cursor at that moment.
                moving_subtitle_click_on_center_offset = 0;
                top_click_position = top_click_position_struct.NONE;

                if (video_playing)
                {
                    try
                    {
                        // Over subtitle
                        if (subtitle_bar_subtitles[e.X] > 200000000)
                        {
                            tooltip_string = subtitle_dictionary[subtitle_bar_subtitles[e.X] - 200000000];
                        }
                        else if (subtitle_bar_subtitles[e.X] > 100000000)
                        {
                            tooltip_string = subtitle_dictionary[subtitle_bar_subtitles[e.X] - 100000000];
                        }

                        if (subtitle_bar_subtitles[e.X] < 100000000 && subtitle_bar_subtitles[e.X] > 0)
                        {
                            tooltip_string = subtitle_dictionary[subtitle_bar_subtitles[e.X]];
                        }

                    }
                    catch { }
                }
                else
                {
                    try
                    {
                        // Converts a pixel to a frame with the current frame at the bar's centre:
                        // frame 1000, resolution 2 and a 400-pixel bar put frame 600 at x 0, so x
                        // 50 is frame 700.
                        int bar_position = (int)((float)((video.CurrentPosition / AverageTimePerFrame) -
                                                                (subtitle_bar_resolution * (subtitle_bar_length / 2f))) +
                                                                (e.X * subtitle_bar_resolution));

                        // Over subtitle
                        if (subtitle_bar_subtitles[e.X] > 200000000)
                        {
                            // While the video is paused, hovering also records which subtitle and
                            // which part (end edge, start edge or body) a following drag will
                            // move; during playback only the text is shown.
                            top_click_position = top_click_position_struct.RIGHT;
                            moving_subtitle = subtitle_bar_subtitles[e.X] - 200000000;
                            mouse_cursor = Cursors.PanEast;
                            tooltip_string = "Click and move to change end subtitle position\n---\n" + subtitle_dictionary[subtitle_bar_subtitles[e.X] - 200000000];
                            Point position = Get_Subtitle_Metrics_From_Dictionary(subtitle_bar_subtitles[e.X] - 200000000, bar_position);
                            tooltip_string += "\n" + EncodeSecondsToTime(position.X * AverageTimePerFrame) +
                                              " --> " + EncodeSecondsToTime(position.Y * AverageTimePerFrame);
                            tooltip_string += "\nLength: " + EncodeSecondsToTime((position.Y - position.X) * AverageTimePerFrame);
                        }
                        else if (subtitle_bar_subtitles[e.X] > 100000000)
                        {
                            top_click_position = top_click_position_struct.LEFT;
                            moving_subtitle = subtitle_bar_subtitles[e.X] - 100000000;
                            mouse_cursor = Cursors.PanWest;
                            tooltip_string = "Click and move to change start subtitle position\n---\n" + subtitle_dictionary[subtitle_bar_subtitles[e.X] - 100000000];
                            Point position = Get_Subtitle_Metrics_From_Dictionary(subtitle_bar_subtitles[e.X] - 100000000, bar_position);
                            tooltip_string += "\n" + EncodeSecondsToTime(position.X * AverageTimePerFrame) +
                                              " --> " + EncodeSecondsToTime(position.Y * AverageTimePerFrame);
                            tooltip_string += "\nLength: " + EncodeSecondsToTime((position.Y - position.X) * AverageTimePerFrame);
                        }

                        if (subtitle_bar_subtitles[e.X] < 100000000 && subtitle_bar_subtitles[e.X] > 0)
                        {
                            top_click_position = top_click_position_struct.CENTER;
                            moving_subtitle = subtitle_bar_subtitles[e.X];
                            mouse_cursor = Cursors.Hand;
                            tooltip_string = "Click and move to change subtitle position\n---\n" + subtitle_dictionary[subtitle_bar_subtitles[e.X]];
                            Point position = Get_Subtitle_Metrics_From_Dictionary(subtitle_bar_subtitles[e.X], bar_position);
                            tooltip_string += "\n" + EncodeSecondsToTime(position.X * AverageTimePerFrame) +
                                              " --> " + EncodeSecondsToTime(position.Y * AverageTimePerFrame);
                            tooltip_string += "\nLength: " + EncodeSecondsToTime((position.Y - position.X) * AverageTimePerFrame);
                        }
                    }
                    catch { }
                }
            }



            // The drag band is wider than the hover band, so the cursor can drift a little while
            // moving a subtitle without losing it.
            if (e.Y >= subtitle_bar_line_vpos - 10 && e.Y <= subtitle_bar_line_vpos + 10 && e.Button == MouseButtons.Left)
            {
                int bar_position = (int)((float)((video.CurrentPosition / AverageTimePerFrame) -
                                                                            (subtitle_bar_resolution * (subtitle_bar_length / 2f))) +
                                                                            (e.X * subtitle_bar_resolution));

                // On the first drag event over a body, the distance from the subtitle's first
                // frame to the grabbed frame is stored so the span moves without jumping: grabbing
                // frame 130 of a span starting at 100 gives an offset of 30.
                if (top_click_position == top_click_position_struct.CENTER && moving_subtitle_click_on_center_offset == 0)
                {
                    Point center = Get_Subtitle_Metrics_From_Dictionary(moving_subtitle, bar_position + 1);
                    moving_subtitle_click_on_center_offset = bar_position - center.X;
                    // An offset of 0 or less stops this event before anything moves; the offset
                    // stays 0, so the next move event measures it again.
                    if (moving_subtitle_click_on_center_offset <= 0)
                        return;
                }

                // For edges the offset is 0 and the edge follows the cursor frame directly.
                MoveSubtitle(top_click_position, moving_subtitle, bar_position - moving_subtitle_click_on_center_offset);
                if (top_click_position == top_click_position_struct.LEFT)
                    mouse_cursor = Cursors.PanWest;
                if (top_click_position == top_click_position_struct.RIGHT)
                    mouse_cursor = Cursors.PanEast;
                if (top_click_position == top_click_position_struct.CENTER)
                    mouse_cursor = Cursors.Hand;

				OnVideoPlaying();
				
                // Subtitle info
                if (top_click_position != top_click_position_struct.NONE)
                {
                    tooltip_string = "Moving subtitle\n---\n" + subtitle_dictionary[moving_subtitle];
                    // The span is looked up again after the move so the tooltip shows the new
                    // times and length.
                    Point position = Get_Subtitle_Metrics_From_Dictionary(moving_subtitle, bar_position + 1);
                    tooltip_string += "\n" + EncodeSecondsToTime(position.X * AverageTimePerFrame) +
                                      " --> " + EncodeSecondsToTime(position.Y * AverageTimePerFrame);
                    tooltip_string += "\nLength: " + EncodeSecondsToTime((position.Y - position.X) * AverageTimePerFrame);
                }
            }

            if (mouse_not_moved_vista_tooltip_bug_x != e.X || mouse_not_moved_vista_tooltip_bug_y != e.Y)
            {
                toolTip_progressbar.SetToolTip(subtitle_bar, tooltip_string);
            }

            mouse_not_moved_vista_tooltip_bug_x = e.X;
            mouse_not_moved_vista_tooltip_bug_y = e.Y;

            subtitle_bar.Cursor = mouse_cursor;
        }

        /// <summary>
        /// Records the anchor for a scrub drag: the pointer position and the video time when the
        /// button went down.
        /// </summary>
        private void subtitle_bar_MouseDown(object sender, MouseEventArgs e)
        {
            subtitle_bar_mousedown_position = e.Location;
            subtitle_bar_mousedown_video_position = video.CurrentPosition;
        }

        private void subtitle_bar_MouseClick(object sender, MouseEventArgs e)
        {
            // A left click in the scrub strip toggles pause only when the press was not a drag.
            if (subtitle_bar_mousedown_video_moving == false && e.Y >= subtitle_bar_line_vbottom - moving_bar_height && e.Button == MouseButtons.Left)
            {
                PauseVideo();
            }

            // Default scale
            if (e.Button == MouseButtons.Middle && Control.ModifierKeys == Keys.Control)
            {
                // Ctrl with the middle button restores scale 1.0.
                ChangeSubtitle_bar_resolution(true, 1.0f);
            }
        }

        private void subtitle_bar_MouseUp(object sender, MouseEventArgs e)
        {
            toolTip_progressbar.SetToolTip(subtitle_bar, "");
        }

        private void subtitle_bar_MouseLeave(object sender, EventArgs e)
        {
            ShowInfo("");
        }

        private void subtitle_bar_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double click above the scrub strip jumps to the time under the cursor, using the
            // same centre-based pixel mapping as the other bar handlers.
            if (e.Y < subtitle_bar_line_vbottom - moving_bar_height)
            {
                double new_position = ((e.X - subtitle_bar_length / 2) * subtitle_bar_resolution * AverageTimePerFrame +
                    video.CurrentPosition);
                UpdateVideoPosition(new_position);
            }
        }

        /// <summary>
        /// Keeps playback inside the loop bounds: past the end it jumps back to the start, and more
        /// than one second before the start it also jumps there.
        /// </summary>
        private void repeat_timer_Tick(object sender, EventArgs e)
        {
            if (video.CurrentPosition > video_repeating_end)
                UpdateVideoPosition(video_repeating_start);

            if (video.CurrentPosition + 1 < video_repeating_start)
                UpdateVideoPosition(video_repeating_start);
        }

        /// <summary>
        /// Applies edits in the text box to the subtitle being worked on: the repeated one in
        /// repeating mode, otherwise the last shown one. The box background and trackBar2 show the
        /// colour GetSubtitleColor gives for the text and the subtitle's duration.
        /// </summary>
        private void SubtitleEditBox_TextChanged(object sender, EventArgs e)
        {
            int old_writing_editing_subtitle = writing_editing_subtitle;

            if (video_repeating)
                writing_editing_subtitle = repeating_subtitle;
            else
                writing_editing_subtitle = subtitle_prev_dictionary;

            // Key 0 means no subtitle is targeted, so the colour display is reset and nothing is
            // stored.
            if (writing_editing_subtitle == 0)
            {
                panel2.BackColor = trackBar2.BackColor = Color.FromName("Control");
                trackBar2.Value = 0;
                return;
            }

            // Update length if poiter has changed
            if (old_writing_editing_subtitle != writing_editing_subtitle)
            {
                Point current_subtitle_metrics = Get_Subtitle_Metrics_From_Dictionary(writing_editing_subtitle);
                // The duration is recomputed only when the target changes and counts both end
                // frames: span 100..149 at 0.04 s per frame gives 50 frames, 2.0 s.
                writing_subtitle_duration = (current_subtitle_metrics.Y - current_subtitle_metrics.X + 1) * AverageTimePerFrame;
            }

            int color_line_length = 0;
            panel2.BackColor = trackBar2.BackColor =
                GetSubtitleColor(SubtitleEditBox.Text, writing_subtitle_duration, ref color_line_length);

            trackBar2.Value = color_line_length;

            // Text is stored only in repeating mode or while paused; during normal playback the
            // colour display updates but the dictionary is left alone.
            if (video_repeating)
            {
                subtitle_dictionary[repeating_subtitle] = SubtitleEditBox.Text;
                writing_update_timer_subtitle = repeating_subtitle;

                // The update timer recolours the subtitle later on its own tick instead of on
                // every keystroke.
                writing_update_timer.Enabled = true;
            }
            else if (!video_playing)
            {
                subtitle_dictionary[subtitle_prev_dictionary] = SubtitleEditBox.Text;
                writing_update_timer_subtitle = subtitle_prev_dictionary;

                writing_update_timer.Enabled = true;
            }


        }

        private void auto_repeat_newly_checkbox_CheckedChanged(object sender, EventArgs e)
        {
            program_options.auto_repeat_new_subtitle = auto_repeat_newly_checkbox.Checked;

        }

        private void auto_repeat_attheend_checkbox_CheckedChanged(object sender, EventArgs e)
        {
            program_options.auto_repeat_continue_at_the_end = auto_repeat_attheend_checkbox.Checked;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            UpdateConfigFromGUI();
            UpdateSubtitleColor();
        }

        /// <summary>
        /// One-shot: the timer turns itself off first, then recolours the subtitle recorded by the
        /// text handler and redraws the bar.
        /// </summary>
        private void writing_update_timer_Tick(object sender, EventArgs e)
        {
            writing_update_timer.Enabled = false;
            UpdateSubtitleColor(writing_update_timer_subtitle);
			OnVideoPlaying();
        }

        private void SubtitleEditorForm_Load(object sender, EventArgs e)
        {
            // Inits all tabs - avoids bugs
            for (int i = 0; i < tabControl1.TabCount; i++)
            {
                // Selecting each tab in turn makes every page be shown once before the first tab
                // is selected again.
                tabControl1.SelectedIndex = i;
            }
            tabControl1.SelectedIndex = 0;
        }

        /// <summary>
        /// Window placement and splitter positions are saved before the save question, so they are
        /// stored even when closing is cancelled.
        /// </summary>
        private void SubtitleEditorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Save config options
            Properties.Settings.Default._hl_location_x = this.Location.X;
            Properties.Settings.Default._hl_location_y = this.Location.Y;
            Properties.Settings.Default._hl_size_x = this.Size.Width;
            Properties.Settings.Default._hl_size_y = this.Size.Height;
            Properties.Settings.Default._top_cointainer_splitter_distance = this.splitContainer_top.SplitterDistance;
            Properties.Settings.Default._main_cointainer_splitter_distance = this.splitContainer_main.SplitterDistance;
            Properties.Settings.Default._video_cointainer_splitter_distance = this.splitContainer_video.SplitterDistance;
            Properties.Settings.Default._down_container_splitter = this.splitContainer_down.SplitterDistance;
            my_settings.Save("PELNONO_Subtitle_Creator_" + Environment.UserName + ".config", MySettings.FILE_LOCATION.DEFINED_DIRECTORY, MySettings.FILE_TYPE.CONFIGURATION,
                            Path.GetDirectoryName(Environment.GetCommandLineArgs()[0]), true);

            // With DEBUG set the form closes without asking to save and without removing the
            // temporary directory.
            if (DEBUG == true)
                return;

            e.Cancel = false;
            int result = SaveQuestion();

            switch (result)
            {
                // A result of 0 cancels closing; any other result lets the form close and removes
                // the temporary directory if it is empty.
                case 0:
                    e.Cancel = true;
                    return;
            }

            DeleteEmptyTempDirectory(temp_directory);
        }

        #region Tools menu
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            Translate();
        }
        #endregion

        private void video_seek_timer_Tick(object sender, EventArgs e)
        {
        }

        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {
        }

        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Opens the third tab of tabControl1.
            tabControl1.SelectedIndex = 2;
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            about about_dialog = new about();
            // The about dialog shows App_Caption as its version text.
            about_dialog.about_version.Text = App_Caption;
            about_dialog.ShowDialog();
        }

        /// <summary>
        /// Accepts only parseable numbers: an Int16 for the box named chars_per_second and a double
        /// for the rest. Anything else becomes "0", which raises this handler once more and then
        /// parses, so it stops there.
        /// </summary>
        private void subtitle_snap_time_TextChanged(object sender, EventArgs e)
        {
            String t = ((TextBox)sender).Text;
            try
            {
                if (((TextBox)sender).Name == "chars_per_second")
                    Convert.ToInt16(t);
                else
                    Convert.ToDouble(t);
            }
            catch
            {
                ((TextBox)sender).Text = "0";
            }
        }

        private void SubtitleEditorForm_Shown(object sender, EventArgs e)
        {
            UpdateConfigFromGUI();
            UpdateSubtitleColor();
        }

        #region Search tab
        /// <summary>
        /// Lists subtitles whose text contains the phrase, ignoring case, by walking
        /// subtitle_frames and treating each change of value as the end of one run and the start of
        /// the next. An empty phrase matches every subtitle.
        /// </summary>
        public void QuickSearch(string phase)
        {
            int max_results = 100;

            searchgrid.SuspendLayout();


            searchgrid.Rows.Clear();
            // 100 rows are allocated in advance and filled by index. RowCount then trims the grid
            // to the number of matches, at most 100: the 101st match only stops the search.
            searchgrid.Rows.Add(max_results);
            partial_results.Text = "";


            int rowcount = 0;

            int f_i = 0;
            int f_old = 0;
            int f_open_position = 0;
            for (int i = 0; i <= subtitle_frames_count; i++)
            {
                // A virtual 0 after the last frame closes a subtitle that runs to the end of the
                // map; that is why the loop runs one step past subtitle_frames_count.
                if (i == subtitle_frames_count)
                    f_i = 0;
                else
                    f_i = subtitle_frames[i];

                // Two different subtitles touching each other also count as a change, so each is
                // reported separately.
                if (f_old != f_i) // subtitle has started or ended
                {

                    // subtitle end
                    if (f_old != 0)
                    {
                        if (subtitle_dictionary[f_old].ToUpper().IndexOf(phase.ToUpper()) != -1)
                        {
                            rowcount++;
                            // The 101st match sets the partial-results notice and ends the scan;
                            // the first 100 rows stay filled.
                            if (rowcount > max_results)
                            {
                                partial_results.Text = "Partial results displayed !";
                                break;
                            }
                            searchgrid.Rows[rowcount - 1].Cells[0].Value = f_old.ToString();
                            searchgrid.Rows[rowcount - 1].Cells[1].Value = EncodeSecondsToTime((f_open_position) * AverageTimePerFrame);
                            // i is the first frame after the run, so the length is the run's frame
                            // count: frames 10..19 end at i 20 and give 10 frames, 0.4 s at 0.04 s
                            // per frame.
                            searchgrid.Rows[rowcount - 1].Cells[2].Value = EncodeSecondsToTime((i - f_open_position) * AverageTimePerFrame);
                            searchgrid.Rows[rowcount - 1].Cells[3].Value = subtitle_dictionary[f_old];
                            searchgrid.Rows[rowcount - 1].Cells[0].ToolTipText = "Double click: move to subtitle";
                            searchgrid.Rows[rowcount - 1].Cells[1].ToolTipText = "Double click: move to subtitle";
                            searchgrid.Rows[rowcount - 1].Cells[2].ToolTipText = "Double click: move to subtitle";
                            searchgrid.Rows[rowcount - 1].Cells[3].ToolTipText = "Double click: move to subtitle" + 
                                                                                                    "\n--------------\n" + subtitle_dictionary[f_old];
                        }
                    }

                    // set new subtitle to show
                    f_old = f_i;
                    f_open_position = i;
                }
            }

            // Trims the pre-added rows down to the number of matches actually written.
            searchgrid.RowCount = Math.Min(rowcount, max_results);
            searchgrid.AutoResizeColumns();
            searchgrid.AutoResizeRows();

            searchgrid.ResumeLayout();
        }

        /// <summary>
        /// Jumps to the first frame of the subtitle whose key is in the selected row's first
        /// column; a missing selection or a value that does not convert is logged instead.
        /// </summary>
        private void searchgrid_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                int dictionary_id = Convert.ToInt32(searchgrid.Rows[searchgrid.SelectedRows[0].Index].Cells[0].Value);
                Point position = Get_Subtitle_Metrics_From_Dictionary(dictionary_id);
                UpdateVideoPosition(position.X * AverageTimePerFrame);
            }
            catch
            {
                Log("Cannot move to subtitle (searchgrid_MouseDoubleClick)!", log_debug_level.DEBUG);
            }
        }
        #endregion

    }
}
