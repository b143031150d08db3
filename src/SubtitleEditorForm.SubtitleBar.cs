/*
 * Handles the editor form's small controls and, mainly, the subtitle bar: a zoomable timeline
 * drawn around one frame. DrawSubtitleBar walks subtitle_frames, which holds the id of the
 * subtitle owning each frame (0 for free). It draws each run of equal ids as a line into an
 * offscreen bitmap and writes one value per pixel into subtitle_bar_subtitles, so a pixel can be
 * looked up as a subtitle body (its id), its left edge (id + 100000000) or its right edge (id +
 * 200000000). ChangeSubtitle_bar_resolution steps the frames-per-pixel zoom and calls
 * UpdateTimeLine, which picks the tick spacing that the next draw uses. MoveSubtitle rewrites
 * subtitle_frames to drag one edge of a subtitle or slide the whole subtitle, stopping at frames
 * another subtitle owns.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
namespace DalviDor
{

    public partial class SubtitleEditorForm : System.Windows.Forms.Form, System.Windows.Forms.IMessageFilter
    {
        /// <summary>
        /// The search runs on every change of the quick-search text, so each keystroke triggers a
        /// new QuickSearch with the full current text.
        /// </summary>
        private void quicksearch_TextChanged(Object sender, EventArgs e) {
            QuickSearch(quicksearch.Text);
        }

        /// <summary>
        /// Runs the same search as the text box, on demand, with the text as it currently stands.
        /// </summary>
        private void button4_Click(Object sender, EventArgs e) {
            QuickSearch(quicksearch.Text);
        }

        /// <summary>
        /// Writes two files into the folder of the running executable, taken from the first
        /// command-line argument. The language file is named after the _LANGUAGE setting and the
        /// configuration file after the Windows user name, so each user account gets its own
        /// configuration file.
        /// </summary>
        private void button2_Click_1(Object sender, EventArgs e) {
            my_settings.Save("PELNONO_Subtitle_Creator_" + Properties.Settings.Default["_LANGUAGE"].ToString() + ".language",
                                MySettings.FILE_LOCATION.DEFINED_DIRECTORY,
                                MySettings.FILE_TYPE.LANGUAGE,
                                Path.GetDirectoryName(Environment.GetCommandLineArgs()[0]),
                                true);

            my_settings.Save("PELNONO_Subtitle_Creator_" + Environment.UserName + ".config",
                                MySettings.FILE_LOCATION.DEFINED_DIRECTORY,
                                MySettings.FILE_TYPE.CONFIGURATION,
                                Path.GetDirectoryName(Environment.GetCommandLineArgs()[0]),
                                true);
        }

        /// <summary>
        /// Column 1 of the alias grid holds the text being removed and column 2 the text that
        /// replaces it; both are passed in that order to RemoveAlias. Choosing Cancel keeps the
        /// row.
        /// </summary>
        private void aliases_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e) {
            // Any exception, such as a null cell value reaching ToString, is swallowed by the
            // empty catch.
            try {
                if (System.Windows.Forms.MessageBox.Show("Delete alias?\n" + e.Row.Cells[2].Value.ToString() + "\nAll references in subtitles will be replaced with this alias.", "Delete alias?", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK) {
                    e.Cancel = false;
                    RemoveAlias(e.Row.Cells[1].Value.ToString(), e.Row.Cells[2].Value.ToString());
                    // When the edit box is editable, every occurrence of the column-1 text in it
                    // is also replaced with the column-2 text.
                    if (!SubtitleEditBox.ReadOnly) {
                        SubtitleEditBox.Text = SubtitleEditBox.Text.Replace(e.Row.Cells[1].Value.ToString(), e.Row.Cells[2].Value.ToString());
                    }
                } else {
                    e.Cancel = true;
                }
            }
            catch {
            }
        }

        private void aliases_UserAddedRow(object sender, System.Windows.Forms.DataGridViewRowEventArgs e) {

        }

        private void aliases_RowsAdded(object sender, System.Windows.Forms.DataGridViewRowsAddedEventArgs e) {

        }

        private void aliases_CurrentCellChanged(object sender, System.EventArgs e) {

        }

        private void aliases_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {

        }

        private void aliases_CellValidating(object sender, System.Windows.Forms.DataGridViewCellValidatingEventArgs e) {

        }

        private void aliases_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {

        }

        private void aliases_CellContentDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {

        }

        private void aliases_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {

        }

        /// <summary>
        /// Double-clicking an alias cell inserts its text at the caret of the edit box; a read-only
        /// box is left alone. A double-click on a header (row or column index -1) or on an empty
        /// cell throws inside the try and is swallowed, leaving the text unchanged.
        /// </summary>
        private void aliases_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) {
            try {
                if (SubtitleEditBox.ReadOnly) { return; }
                // The caret is read before Text is replaced, because assigning Text resets the
                // selection. Example: caret 5, inserted "Ann", caret set to 8.
                int selstart = SubtitleEditBox.SelectionStart;
                String s = ((DataGridView)(sender)).Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                SubtitleEditBox.Text = SubtitleEditBox.Text.Insert(selstart, s);
                SubtitleEditBox.SelectionStart = selstart + s.Length;
                SubtitleEditBox.Focus();
            }
            catch {
            }
        }

        private void button5_Click(object sender, EventArgs e) {
            AddAlias();
        }

        /// <summary>
        /// Blinks the background white; after five changes the timer stops and the normal colour is set
        /// </summary>
        private void save_blinkr_Tick(object sender, EventArgs e) {
            // save_blinkr_count is only incremented here and never reset, so a restart with the
            // count still above 4 stops on its first tick. Ticks seen with counts 0 to 4 toggle
            // the colour five times, and the sixth tick stops the timer and restores Control.
            if (save_blinkr_count > 4) {
                save_blinkr.Enabled = false;
                this.BackColor = Color.FromKnownColor(KnownColor.Control);
                return;
            }
            save_blinkr_count++;
            if (this.BackColor == Color.FromKnownColor(KnownColor.Control)) {
                this.BackColor = Color.White;
            } else {
                this.BackColor = Color.FromKnownColor(KnownColor.Control);
            }
        }

        private void panel1_Paint(object sender, PaintEventArgs e) {

        }

        private void textBox1_TextChanged(object sender, EventArgs e) {
            String s = ((TextBox)sender).Text;
            double d = 0;
            try {
                d = Convert.ToDouble(s);
            }
            catch {
                ((TextBox)sender).Text = "0";
                // The assignment above re-enters this handler with "0", which turns autosave off.
                // Returning here stops the outer call from touching the timer again.
                return;
            }
            // Minutes to milliseconds, rounded. Example: 1.5 gives 90000 ms. A value as small as
            // 0.000001 rounds to 0 and is treated as off.
            autosave_interval = (int)(Math.Round(d * 60000));
            // Zero means autosave is off: the timer is stopped but still given a positive
            // Interval.
            if (autosave_interval == 0) {
                autosave_timer.Interval = 100; //lowest interval the timer takes
                autosave_timer.Enabled = false;
            } else {
                autosave_timer.Interval = autosave_interval;
                autosave_timer.Enabled = true;
            }
        }
        /// <summary>
        /// Fires every autosave_interval milliseconds once the interval box has enabled the timer.
        /// </summary>
        private void autosave_timer_Tick(object sender, EventArgs e) {
            // The bound minutes start the timer at once; nothing is saved before a file is open.
            if (saveSubtitleFileToolStripMenuItem.Enabled) Save(false);
        }

        private void suToolStripMenuItem_Click(object sender, EventArgs e) {
            // The subtitles on the timeline are the runs of equal non-zero frames, as SaveSubtitle
            // numbers them.
            int _count = 0;
            // Example: frames 0,3,3,0,5,5,7 give 3, because runs begin at indexes 1, 4 and 6; the
            // last counts because 7 differs from the 5 before it. A timeline of only zeros gives
            // 0.
            for (int i = 0; i < subtitle_frames_count; i++)
                if (subtitle_frames[i] != 0 && (i == 0 || subtitle_frames[i - 1] != subtitle_frames[i])) _count++;
            ShowMessage("Subtitle count: " + _count.ToString(), dialog_type.INFO);
        }

        private void SubtitleEditBox_KeyUp(object sender, KeyEventArgs e) {
            // Calls RenderSubtitle with the edit-box text after each key release. This is skipped
            // while the options show the next subtitle instead of the current one, or while
            // translate mode is on.
            if (!program_options.show_next_subtitle_instead_of_current && !translate_mode) {
                RenderSubtitle(SubtitleEditBox.Text);
            }
        }

        #region Creating Subtitle Bar

        /// <summary>
        /// Draws the subtitle bar around the given frame.
        /// </summary>
        /// <param name="frame">Frame shown in the middle of the bar.</param>
        public void DrawSubtitleBar(int frame) {
            //new board of pixel tags
            subtitle_bar_subtitles = new int[subtitle_bar_length];

            // The scan covers half the bar plus 200 extra pixels on each side, converted to frames
            // by subtitle_bar_resolution (frames per pixel). offset_subtitle_bar makes x = (frame
            // - offset) / resolution, which puts frame on the centre pixel. Example: bar 800 px,
            // resolution 2, frame 1000 gives min -200 (clamped to 0), max 2200 and offset 200, so
            // frame 1000 lands on x 400. The margin lets runs that begin off-screen be tracked;
            // off-bar pixels are dropped by Fill_subtitle_bar_subtitles.
            min_subtitle_bar = (int)(frame - (subtitle_bar_resolution * ((subtitle_bar_length / 2d) + 200)));
            max_subtitle_bar = (int)(frame + (subtitle_bar_resolution * ((subtitle_bar_length / 2d) + 200)));

            //frame at the left edge of the bar
            offset_subtitle_bar = (float)(frame - (subtitle_bar_resolution * (subtitle_bar_length / 2f)));

            //min = frame where the subtitle bar starts drawing
            if (min_subtitle_bar < 0) {
                min_subtitle_bar = 0;
            }
            // max frame up to the end of video DURATION FRAMES
            if (max_subtitle_bar >= subtitle_frames_count) {
                // Keeps every subtitle_frames[i] read in range. The video-end line below is drawn
                // only if its frame lies inside this window.
                max_subtitle_bar = subtitle_frames_count - 1;
            }

            // Scanning always starts in the free state with run_id 0, so a subtitle already open at
            // the first scanned frame is treated as starting there.
            int last_id = 0;
            // follow is true while a run is being tracked, and run_start then holds that run's
            // first frame.
            bool follow = false;
            bool falling = true;
            int run_id = 0;
            int run_start = 0;

            // During the walk, start ends up as the x of the current frame, and length as the x of
            // the tracked run's first frame plus 2, not a width.
            float start = 0;
            float length = 0;

            Pen use_pen;

            bool done = false;

            // The whole bar is repainted offscreen on each call, so nothing from the previous draw
            // survives.
            offScreenDC_subtitle_bar.Clear(program_options.subtitle_bar_background);

            //centre line; -10 starts it above the bar
            offScreenDC_subtitle_bar.DrawLine(program_options.subtitle_bar_centerline, subtitle_bar_length / 2f, -10f, subtitle_bar_length / 2f, 40f);

            // An idle line spans the full bar; subtitle runs are drawn over it at the same height.
            offScreenDC_subtitle_bar.DrawLine(program_options.subtitle_bar_idlecolor, 0, subtitle_bar_line_vpos, subtitle_bar_length, subtitle_bar_line_vpos);

            for (int i = min_subtitle_bar; i <= max_subtitle_bar; i++) {
                #region Timeline
                // Ticks are drawn only when UpdateTimeLine has chosen a non-zero step pair.
                if (subtitle_bar_timeline_high != 0 && subtitle_bar_timeline_low != 0) {
                    // i * AverageTimePerFrame is the frame's time in seconds, and rest is its
                    // distance to the nearest whole second. A major tick goes on the frame within
                    // half a frame of a whole second that is a multiple of the high step.
                    float rest = (float)Math.Abs(Math.Round(i * AverageTimePerFrame) - (i * AverageTimePerFrame));
                    //highframes
                    if (Math.Round(i * AverageTimePerFrame) % subtitle_bar_timeline_high == 0 && rest <= AverageTimePerFrame / 2) {

                        // When such a second lies exactly halfway between two frames, both
                        // qualify. The frame below the second is skipped and the frame above it
                        // draws the tick, so the tick is drawn once.
                        if (rest == AverageTimePerFrame / 2 && (Math.Round(i * AverageTimePerFrame) - (i * AverageTimePerFrame)) > 0) {
                            // two tick lines that coincide; drawing here would paint over the last one again!
                        } else {
                            //position of the vertical line
                            start = (float)((i - offset_subtitle_bar) / subtitle_bar_resolution);
                            //width of one major interval
                            length = (float)((i - offset_subtitle_bar) / subtitle_bar_resolution - ((i - (subtitle_bar_timeline_high / AverageTimePerFrame) - offset_subtitle_bar) / subtitle_bar_resolution));

                            //spacing of the minor ticks
                            if (subtitle_bar_timeline_low != 0) {
                                // length works out to (high / AverageTimePerFrame) / resolution,
                                // the pixel width of one major interval, and dividing by low gives
                                // the minor spacing. Example: 0.04 s per frame, high 10,
                                // resolution 2 gives 250 frames, that is 125 px; with low 5 the
                                // minor spacing is 25 px.
                                length = length / subtitle_bar_timeline_low;
                            }

                            offScreenDC_subtitle_bar.DrawLine(program_options.subtitle_bar_timeline_high_color, start, subtitle_bar_line_vbottom - 4, start, subtitle_bar_line_vbottom);

                            // The label shows the tick's whole second in clock form. It is shifted
                            // left by half its measured width so it is centred on the tick, and it
                            // sits above the tick marks.
                            String s = EncodeSecondsToClockTime(Math.Round(i * AverageTimePerFrame));
                            SizeF textsize = offScreenDC_subtitle_bar.MeasureString(s, program_options.subtitle_bar_timeline_font);


                            offScreenDC_subtitle_bar.DrawString(s, program_options.subtitle_bar_timeline_font, program_options.subtitle_bar_timeline_font_brush, start - (int)(textsize.Width / 2), subtitle_bar_line_vbottom - textsize.Height - 5);

                            // low - 1 minor ticks follow each major tick to its right; in the
                            // example they fall at +25, +50, +75 and +100 px.
                            for (float bar = 1; bar < subtitle_bar_timeline_low; bar++) {
                                offScreenDC_subtitle_bar.DrawLine(program_options.subtitle_bar_timeline_low_color, start + length * bar, subtitle_bar_line_vbottom - 2, start + length * bar, subtitle_bar_line_vbottom);
                            }
                        }
                    }
                }
                #endregion

                // A full-height line marks the frame equal to video_duration_frames.
                if (i == video_duration_frames) {
                    start = (float)((i - offset_subtitle_bar) / subtitle_bar_resolution);
                    offScreenDC_subtitle_bar.DrawLine(program_options.subtitle_bar_timeline_videostop, start, 0, start, subtitle_bar_line_vbottom);
                }

                // subtitle_frames holds the subtitle id owning each frame, 0 for free frames; the
                // walk below reacts only when this id differs from run_id, the id of the run being
                // tracked.
                last_id = subtitle_frames[i];

                // Treating the last scanned frame as free forces any run still open there to
                // close, so a subtitle reaching past the window is still drawn and filled.
                if (i == max_subtitle_bar) {
                    last_id = 0;
                }
				//marks of the new subtitle
                if (i == subtitle_new_start && subtitle_new_start != -1) {
                    // The pending start and end frames are each marked with a triangle pointing up
                    // from a 14-pixel base; a value of -1 means the mark is not set.
                    int lowheight = subtitle_bar_line_vbottom - 5;
                    start = (float)((i - offset_subtitle_bar) / subtitle_bar_resolution);
                    offScreenDC_subtitle_bar.FillPolygon(program_options.subtitle_bar_new_start, new Point[]{
                                                                                                    new Point((int)start , lowheight)
                                                                                                    , new Point((int)start - 7 , lowheight + 7)
                                                                                                    , new Point((int)start + 7 , lowheight + 7)
                    });

                }
                // The end mark has the same shape as the start mark, but is drawn with the
                // subtitle_bar_new_end brush.
                if (i == subtitle_new_end && subtitle_new_end != -1) {
                    int lowheight = subtitle_bar_line_vbottom - 5;
                    start = (float)((i - offset_subtitle_bar) / subtitle_bar_resolution);
                    offScreenDC_subtitle_bar.FillPolygon(program_options.subtitle_bar_new_end, new Point[]{
                                                                                                    new Point((int)start , lowheight)
                                                                                                    , new Point((int)start - 7 , lowheight + 7)
                                                                                                    , new Point((int)start + 7 , lowheight + 7)
                    });
                }

                //the id changes here
                if (last_id != run_id) {

                    //run_start = first frame of the tracked subtitle

                    if (follow && last_id == 0) { //a tracked subtitle ends in a free frame: its span and edges
                        // A free frame follows the tracked run, so the run is closed. Example:
                        // resolution 1, offset 0, run on frames 100..119, i = 120 gives start 120
                        // and length 102; the line goes from x 102 to 120, and pixels 102..120 get
                        // run_id.
                        start = (float)((i - offset_subtitle_bar) / subtitle_bar_resolution);
                        length = (float)((run_start - offset_subtitle_bar) / subtitle_bar_resolution) + 2;
                        //colour of the subtitle

                        if (program_options.show_subtitle_colors) {
                            // The per-subtitle colour comes from subtitle_dictionary_color,
                            // indexed by id, as a 2-pixel pen; otherwise the shared option pen is
                            // used.
                            use_pen = new Pen(subtitle_dictionary_color[run_id], 2);
                        } else {
                            use_pen = program_options.subtitle_bar_color;
                        }
                        if (done) {
                            offScreenDC_subtitle_bar.DrawLine(use_pen, (float)((run_start - offset_subtitle_bar) / subtitle_bar_resolution) + 2, subtitle_bar_line_vpos, start, subtitle_bar_line_vpos);
                            Fill_subtitle_bar_subtitles(length, start, run_id);
                        } else {
                            offScreenDC_subtitle_bar.DrawLine(use_pen, (float)((run_start - offset_subtitle_bar) / subtitle_bar_resolution) + 2, subtitle_bar_line_vpos, start, subtitle_bar_line_vpos);
                            Fill_subtitle_bar_subtitles(length, start, run_id);
                        }
                        // Only the pen made for the subtitle's colour is released; the option pens stay.
                        if (program_options.show_subtitle_colors) use_pen.Dispose();
                        // A closing tick is drawn one pixel left of the frame where the run ended.
                        offScreenDC_subtitle_bar.DrawLine(program_options.subtitle_bar_color, start - 1, subtitle_bar_line_vpos - 5, start - 1, subtitle_bar_line_vpos + 5);

                        // grab zones at the subtitle's two edges
                        int half_span = (int)Math.Truncate((start - length) / 2);
                        // Each edge zone is 10 pixels wide, or half the drawn width when that half
                        // is 10 or less, so the zones cannot overlap. They overwrite the body
                        // values just filled. Example: start 120, length 102 gives half_span 9, so
                        // the right zone is 111..120 (id + 200000000) and the left zone is
                        // 102..110 (id + 100000000).
                        if (half_span > 10) {
                            Fill_subtitle_bar_subtitles(start - 9, start, 200000000 + run_id);
                            Fill_subtitle_bar_subtitles(length, length + 9, 100000000 + run_id);
                        } else {
                            Fill_subtitle_bar_subtitles(start - half_span, start, 200000000 + run_id);
                            Fill_subtitle_bar_subtitles(length, length + half_span - 1, 100000000 + run_id);
                        }

                        done = false;
                        follow = false;
                        falling = !falling;
                        // run_id returns to 0, so the next non-zero id starts a new run.
                        run_id = last_id;
                    } else if (follow) { // normal subtitle

                        // Another subtitle begins directly after the tracked one. The first run is
                        // closed as above, and tracking passes to the new id at frame i without
                        // passing through the free state.
                        start = (float)((i - offset_subtitle_bar) / subtitle_bar_resolution);
                        length = (float)((run_start - offset_subtitle_bar) / subtitle_bar_resolution) + 2;

                        //colour of the subtitle

                        if (program_options.show_subtitle_colors) {
                            use_pen = new Pen(subtitle_dictionary_color[run_id], 2);
                        } else {
                            use_pen = program_options.subtitle_bar_color;
                        }

                        if (done) {

                            //end of the last subtitle up to the start of the new one
                            offScreenDC_subtitle_bar.DrawLine(use_pen, (float)((run_start - offset_subtitle_bar) / subtitle_bar_resolution) + 2, subtitle_bar_line_vpos, start, subtitle_bar_line_vpos);
                            Fill_subtitle_bar_subtitles(length, start, run_id);
                        } else {
                            offScreenDC_subtitle_bar.DrawLine(use_pen, (float)((run_start - offset_subtitle_bar) / subtitle_bar_resolution) + 2, subtitle_bar_line_vpos, start, subtitle_bar_line_vpos);
                            Fill_subtitle_bar_subtitles(length, start, run_id);
                        }
                        if (program_options.show_subtitle_colors) use_pen.Dispose();

                        // Two ticks, one on each side of the shared boundary, are drawn with the
                        // subtitle_bar_both pen.
                        offScreenDC_subtitle_bar.DrawLine(program_options.subtitle_bar_both, start - 1, subtitle_bar_line_vpos - 5, start - 1, subtitle_bar_line_vpos + 5);
                        offScreenDC_subtitle_bar.DrawLine(program_options.subtitle_bar_both, start + 1, subtitle_bar_line_vpos - 5, start + 1, subtitle_bar_line_vpos + 5);

                        int half_span = (int)Math.Truncate((start - length) / 2);
                        if (half_span > 10) {
                            Fill_subtitle_bar_subtitles(start - 9, start, 200000000 + run_id);
                            Fill_subtitle_bar_subtitles(length, length + 9, 100000000 + run_id);
                        } else {
                            Fill_subtitle_bar_subtitles(start - half_span, start, 200000000 + run_id);
                            Fill_subtitle_bar_subtitles(length, length + half_span - 1, 100000000 + run_id);
                        }

                        done = true;
                        // The new run begins at this frame, and follow stays true.
                        run_start = i;
                        falling = !falling;
                        run_id = last_id;
                    } else if (!follow) {
                        // A run starts after free frames. A start tick is drawn at x + 1, and
                        // pixels x+1..x+2 are tagged as a left edge until closing writes the full
                        // zones.
                        start = (float)((i - offset_subtitle_bar) / subtitle_bar_resolution);

                        offScreenDC_subtitle_bar.DrawLine(program_options.subtitle_bar_color, start + 1, subtitle_bar_line_vpos - 5, start + 1, subtitle_bar_line_vpos + 5);

                        Fill_subtitle_bar_subtitles((start + 1), (start + 2), 100000000 + last_id);

                        follow = true;
                        run_start = i;
                        run_id = last_id;
                    } else {
                        run_id = last_id;
                        Log("Abnormal error in DrawSubtitleBar procedure. Contact author!", log_debug_level.ERROR);
                        ShowMessage("Abnormal error in DrawSubtitleBar procedure. Contact author!", dialog_type.ERROR);
                    }
                }
            }//current loop end : for (int i = min_subtitle_bar; i <= max_subtitle_bar; i++) 
            // The finished bitmap reaches the visible bar only here, copied in one call.
            subtitle_bar_DC.DrawImage(offScreenBmp_subtitle_bar, 0, 0);
        }

        public void UpdateTimeLine() {
            toolStripStatusLabel_scale.Text = "Scale: " + subtitle_bar_resolution;
            // Ticks aim to be at least 100 pixels apart. Example: resolution 2 at 0.04 s per frame
            // covers 200 frames, that is 8 s, so the first timeline_steps row whose first column
            // is 8 or more gives the high step in seconds, and its second column gives the minor
            // count.
            int tick_spacing = 100;

            // Seconds covered by tick_spacing pixels; the first step at least that long is used
            int div = (int)(Math.Ceiling(subtitle_bar_resolution * tick_spacing * AverageTimePerFrame));
            int high = 0;
            int low = 0;

            // Rows are checked in order, so they must rise in their first column for the smallest
            // fitting step to be chosen. If no row is large enough, both values stay 0 and no
            // ticks are drawn.
            for (int i = 0; i < timeline_steps.GetLength(0); i++) {
                if (timeline_steps[i, 0] >= div) {
                    high = timeline_steps[i, 0];
                    low = timeline_steps[i, 1];
                    break;
                }
            }
            // div is 0 when the product is not above 0, for instance when AverageTimePerFrame is
            // 0. Ticks are then turned off even though a row with first column 0 or more would
            // match.
            if (div == 0) {
                high = 0;
                low = 0;
            }

            subtitle_bar_timeline_high = high;
            subtitle_bar_timeline_low = low;
        }

        #endregion

        #region Resolution and Zooming

        /// <summary>
        /// Increase or Decrease the value of the resolution for the visiableness of what on the bar should be seen
        /// </summary>
        /// <param name="increase"></param>
        public void ChangeSubtitle_bar_resolution(Boolean increase) {

            // Passing 0 selects the stepping mode of the overload below.
            ChangeSubtitle_bar_resolution(increase, 0);
        }

        /// <summary>
        /// Increase/Decrease subtitlebar resolution:
        /// 0.01 till 1
        /// 1 till 10
        /// 10 till 100
        /// </summary>
        /// <param name="increase">true=Max 100;false=Min 0.01</param>
        /// <param name="value">if not 0 the resolution is reset to 1</param>
        public void ChangeSubtitle_bar_resolution(Boolean increase, float value) {
            // A value of 0 means step up or down. Any other value resets the zoom to 1 and ignores
            // increase.
            if (value == 0) {
                if (increase) {
                    // The step grows with the zoom: 0.01 below 0.1, 0.1 below 1, 1 below 10, and
                    // 10 above that, capped at 100. Examples: 0.09 becomes 0.1, 0.1 becomes 0.2, 9
                    // becomes 10, 10 becomes 20, and 95 becomes 100.
                    if (subtitle_bar_resolution < 1) {
                        if (subtitle_bar_resolution < 0.1) {
                            subtitle_bar_resolution = subtitle_bar_resolution + 0.01;
                        } else {
                            subtitle_bar_resolution = subtitle_bar_resolution + 0.1;
                        }
                    } else {
                        if (subtitle_bar_resolution < 10) {
                            subtitle_bar_resolution = subtitle_bar_resolution + 1;
                        } else {
                            subtitle_bar_resolution = subtitle_bar_resolution + 10;
                        }
                    }
                    if (subtitle_bar_resolution > 100) {
                        subtitle_bar_resolution = 100;
                    }
                } else {
                    // Decreasing uses <=, so a value on a boundary takes the smaller step: 1
                    // becomes 0.9, 0.1 becomes 0.09, 10 becomes 9, and 20 becomes 10. The floor is
                    // 0.01.
                    if (subtitle_bar_resolution <= 1) {
                        if (subtitle_bar_resolution <= 0.1) {
                            subtitle_bar_resolution = subtitle_bar_resolution - 0.01;
                        } else {
                            subtitle_bar_resolution = subtitle_bar_resolution - 0.1;
                        }
                    } else {
                        if (subtitle_bar_resolution <= 10) {
                            subtitle_bar_resolution = subtitle_bar_resolution - 1;
                        } else {
                            subtitle_bar_resolution = subtitle_bar_resolution - 10;
                        }
                    }
                    if (subtitle_bar_resolution < 0.01) {
                        subtitle_bar_resolution = 0.01;
                    }
                }
            } else {
                subtitle_bar_resolution = 1;
            }
            // Rounding to three decimals removes binary drift from repeated additions, since 0.1 +
            // 0.1 + 0.1 is not exactly 0.3 as a double. This lets the boundary comparisons above
            // match exact values.
            subtitle_bar_resolution = Math.Round(subtitle_bar_resolution, 3);

            // The new tick spacing is computed before OnVideoPlaying is called.
            UpdateTimeLine();
            OnVideoPlaying();
        }

        #endregion

        #region Difficult Handling Subtitle_Bar_Content List and some further Procedures

        /// <summary>
        /// Writes the subtitle value into subtitle_bar_subtitles for every pixel from from to to, clipped to the bar length.
        /// </summary>
        /// <param name="from">first pixel</param>
        /// <param name="to">last pixel</param>
        /// <param name="subtitle">value stored for the pixels</param>
        public void Fill_subtitle_bar_subtitles(float from, float to, int subtitle) {
            // The int cast truncates toward zero, so -0.5 becomes 0 and 9.9 becomes 9.
            Fill_subtitle_bar_subtitles((int)from, (int)to, subtitle);
        }

        /// <summary>
        /// Both ends are inclusive. The range is clipped to 0..subtitle_bar_length-1, and a range
        /// wholly off the bar, or one with from &gt; to, writes nothing. Later calls overwrite
        /// earlier values, which is how edge zones replace body ids. Example: length 800, from -5,
        /// to 3 writes pixels 0..3.
        /// </summary>
        public void Fill_subtitle_bar_subtitles(int from, int to, int subtitle) {
            //autocorrect
            if (from < 0) {
                from = 0;
            }
            if (to < 0) {
                return;
            }

            if (from >= subtitle_bar_length) {
                return;
            }
            if (to >= subtitle_bar_length) {
                to = subtitle_bar_length - 1;
            }

            if (from > to) {
                return;
            }
            for (int i = from; i <= to; i++) {
                subtitle_bar_subtitles[i] = subtitle;
            }
        }


        /// <summary>
        /// Moves a subtitle or one of its edges
        /// </summary>
        /// <param name="direction">direction is set to none in any other case save!</param>
        /// <param name="subtitle">id of Subtitle</param>
        /// <param name="where">position of where mousebutton up</param>
        public void MoveSubtitle(top_click_position_struct direction, int subtitle, int where) {


            //Reload from Arraylist to prevent overwriting loss
            writing_editing_subtitle = -1;
            // This runs before the NONE check, so even a call that moves nothing resets
            // writing_editing_subtitle and re-runs the text-changed handler.
            SubtitleEditBox_TextChanged(this, EventArgs.Empty);
            //error detection
            if (direction == top_click_position_struct.NONE) {
                return;
            }

            // where is clamped to a valid frame index, so every loop bound derived from it stays
            // inside subtitle_frames.
            if (where < 0) {
                where = 0;
            }
            // if the position is beyond the last frame
            if (where >= subtitle_frames_count) {
                where = subtitle_frames_count - 1;
            }

            // first and last frame of the subtitle
            Point p = Get_Subtitle_Metrics_From_Dictionary(subtitle, where + 2);
            // LEFT moves the first frame to where while the last frame p.Y stays. A target past
            // the last frame is refused without any change.
            if (direction == top_click_position_struct.LEFT) {

                if (where > p.Y) { return; }

                //claim the frames, stopping at one another subtitle holds
                for (int i = p.X; i >= where; i--) {

                    // Extending walks from p.X down to where, claiming free frames. When where is
                    // right of p.X this loop does not run, and the next loop shrinks the subtitle
                    // instead. Example: p (100,150), where 90 claims frames 90..99.
                    if (subtitle_frames[i] != 0 && subtitle_frames[i] != subtitle) {
                        // The length passed on is the new frame count times the average frame
                        // time, so the colour reflects the new duration. The new start is i + 1.
                        UpdateSubtitleColor(subtitle, (p.Y - i) * AverageTimePerFrame);
                        return;
                    } else {
                        // mark it as yours
                        subtitle_frames[i] = subtitle;
                    }
                }
                //free the frames left behind when the subtitle gets shorter
                for (int i = p.X; i < where; i++) {
                    // Shrinking example: p.X 100, where 110 frees frames 100..109, which leaves
                    // 110..150.
                    subtitle_frames[i] = 0;
                }
                // The new duration is the frame count times AverageTimePerFrame. Example: 90..150
                // is 61 frames, which at 0.04 s is 2.44 s.
                UpdateSubtitleColor(subtitle, ((p.Y - where) + 1) * AverageTimePerFrame);
            } else if (direction == top_click_position_struct.RIGHT) {

                // RIGHT mirrors LEFT: the end moves to where, and a target before the first frame
                // is refused.
                if (where < p.X) { return; }

                if (where > p.Y && SecondModifier()) {
                    // With the second modifier held and the end moving right, MoveWholeSubtitles
                    // is called from frame p.Y + 1 with the requested distance. Its return value
                    // replaces that distance. Example: p.Y 150, where 170 and a return of 12 gives
                    // where 162.
                    int shifted = MoveWholeSubtitles(p.Y + 1, (where - p.Y));
                    where = p.Y + shifted;
                }

                // claim the free frames up to the new end
                for (int i = p.Y; i <= where; i++) {
                    // Claiming stops at the first frame another subtitle owns, and the duration
                    // passed on then covers frames p.X..i-1.
                    if (subtitle_frames[i] != 0 && subtitle_frames[i] != subtitle) { //check if its free, or yourself or other subtitle with already set id
                        UpdateSubtitleColor(subtitle, (i - p.X) * AverageTimePerFrame);
                        return;
                    } else {
                        //set Subtitle ID
                        subtitle_frames[i] = subtitle;
                    }
                }

                //free the frames left behind when the subtitle gets shorter
                for (int i = p.Y; i > where; i--) {
                    // Shrinking example: p.Y 150, where 140 frees frames 141..150.
                    subtitle_frames[i] = 0;
                }
                if (where < p.Y && SecondModifier()) {
                    // When the end moved left with the modifier held, the call gets a negative
                    // distance (where - p.Y), made after the frames are freed.
                    MoveWholeSubtitles(p.Y + 1, (where - p.Y));
                }
                UpdateSubtitleColor(subtitle, ((where - p.X) + 1) * AverageTimePerFrame);

            } else if (direction == top_click_position_struct.CENTER) { //center

                // CENTER slides the subtitle so that where becomes its first frame, keeping its
                // length; no UpdateSubtitleColor call is made for a slide.
                if (where >= p.X) {
                    if (SecondModifier()) {
                        int shifted = MoveWholeSubtitles(p.Y + 1, (where - p.X));
                        where = p.X + shifted;
                    }

                    // Example: p (100,150), where 110 gives distance 10. Frames 151..160 are
                    // claimed and then 100..109 freed, giving 110..160. If frame 155 is owned,
                    // only 151..154 are claimed and 100..103 freed, so the subtitle still spans 51
                    // frames. Claiming also stops at the end of the array.
                    int distance = (where - p.X);
                    int areayouown = 0;
                    for (int i = p.Y + 1; i <= (p.Y + distance); i++) {
                        if (i >= subtitle_frames_count || subtitle_frames[i] != 0) {
                            break;
                        } else {
                            subtitle_frames[i] = subtitle;
                            areayouown++;
                        }
                    }
                    for (int i = p.X; i < (p.X + areayouown); i++) {
                        subtitle_frames[i] = 0;
                    }
                } else {

                    // The leftward slide mirrors the rightward one: free frames before p.X are
                    // claimed down to where, which is at least 0, and the same number of frames is
                    // freed from p.Y backwards.
                    int distance = (p.X - where);
                    int areayouown = 0;
                    for (int i = (p.X - 1); i >= (p.X - distance); i--) {
                        if (subtitle_frames[i] != 0) {
                            break;
                        } else {
                            subtitle_frames[i] = subtitle;
                            areayouown++;
                        }
                    }
                    for (int i = p.Y; i > (p.Y - areayouown); i--) {
                        subtitle_frames[i] = 0;
                    }
                    // With the modifier held, the call gets the negative distance (where - p.X)
                    // after the slide.
                    if (SecondModifier()) {
                        MoveWholeSubtitles(p.Y + 1, (where - p.X));
                    }
                }
            }

        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // The components container is disposed only on an explicit Dispose (disposing true);
            // the base class then releases the form itself.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
