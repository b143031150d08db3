namespace DalviDor.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public Settings() {
        }

        private void SettingChangingEventHandler(object sender, global::System.Configuration.SettingChangingEventArgs e) {
        }

        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
        }
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool _auto_repeating_newly_created_subtitle {
            get {
                return ((bool)(this["_auto_repeating_newly_created_subtitle"]));
            }
            set {
                this["_auto_repeating_newly_created_subtitle"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Auto repeating newly created subtitle")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __auto_repeating_newly_created_subtitle {
            get {
                return ((string)(this["__auto_repeating_newly_created_subtitle"]));
            }
            set {
                this["__auto_repeating_newly_created_subtitle"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool _continue_at_the_end_after_leaving_repeat_mode {
            get {
                return ((bool)(this["_continue_at_the_end_after_leaving_repeat_mode"]));
            }
            set {
                this["_continue_at_the_end_after_leaving_repeat_mode"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Continue at the end of the subtitle after leaving repeat mode")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __continue_at_the_end_after_leaving_repeat_mode {
            get {
                return ((string)(this["__continue_at_the_end_after_leaving_repeat_mode"]));
            }
            set {
                this["__continue_at_the_end_after_leaving_repeat_mode"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("zpicene zkurvene, je to tu, aby se z toho mohly kopirovat dalsi property!!!")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DEFAULT___ {
            get {
                return ((string)(this["DEFAULT___"]));
            }
            set {
                this["DEFAULT___"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("270")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int _main_cointainer_splitter_distance {
            get {
                return ((int)(this["_main_cointainer_splitter_distance"]));
            }
            set {
                this["_main_cointainer_splitter_distance"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("606")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int _top_cointainer_splitter_distance {
            get {
                return ((int)(this["_top_cointainer_splitter_distance"]));
            }
            set {
                this["_top_cointainer_splitter_distance"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("159")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int _video_cointainer_splitter_distance {
            get {
                return ((int)(this["_video_cointainer_splitter_distance"]));
            }
            set {
                this["_video_cointainer_splitter_distance"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("&Help")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __menu_help {
            get {
                return ((string)(this["__menu_help"]));
            }
            set {
                this["__menu_help"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("&Help...")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __menu_help_help {
            get {
                return ((string)(this["__menu_help_help"]));
            }
            set {
                this["__menu_help_help"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("&About...")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __menu_help_about {
            get {
                return ((string)(this["__menu_help_about"]));
            }
            set {
                this["__menu_help_about"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("&File")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __menu_file {
            get {
                return ((string)(this["__menu_file"]));
            }
            set {
                this["__menu_file"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("&Open video file...")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __menu_open_video {
            get {
                return ((string)(this["__menu_open_video"]));
            }
            set {
                this["__menu_open_video"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("&Save subtitle file")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __menu_save_subtitle {
            get {
                return ((string)(this["__menu_save_subtitle"]));
            }
            set {
                this["__menu_save_subtitle"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("&Translate...")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __menu_translate {
            get {
                return ((string)(this["__menu_translate"]));
            }
            set {
                this["__menu_translate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool _show_next_subtitle_instead_of_current {
            get {
                return ((bool)(this["_show_next_subtitle_instead_of_current"]));
            }
            set {
                this["_show_next_subtitle_instead_of_current"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Show next subtitle instead of current (useful for timing)")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __show_next_subtitle_instead_of_current {
            get {
                return ((string)(this["__show_next_subtitle_instead_of_current"]));
            }
            set {
                this["__show_next_subtitle_instead_of_current"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool _show_subtitle_colors {
            get {
                return ((bool)(this["_show_subtitle_colors"]));
            }
            set {
                this["_show_subtitle_colors"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Show subtitle colors")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __show_subtitle_colors {
            get {
                return ((string)(this["__show_subtitle_colors"]));
            }
            set {
                this["__show_subtitle_colors"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Subtitle snap time (seconds)")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __subtitle_snap_time {
            get {
                return ((string)(this["__subtitle_snap_time"]));
            }
            set {
                this["__subtitle_snap_time"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0,5")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string _subtitle_snap_time {
            get {
                return ((string)(this["_subtitle_snap_time"]));
            }
            set {
                this["_subtitle_snap_time"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0,25")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string _subtitle_repeating_overlapping {
            get {
                return ((string)(this["_subtitle_repeating_overlapping"]));
            }
            set {
                this["_subtitle_repeating_overlapping"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Subtitle repeating overlapping (seconds)")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __subtitle_repeating_overlapping {
            get {
                return ((string)(this["__subtitle_repeating_overlapping"]));
            }
            set {
                this["__subtitle_repeating_overlapping"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string _optimal_chars_per_second {
            get {
                return ((string)(this["_optimal_chars_per_second"]));
            }
            set {
                this["_optimal_chars_per_second"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Optimal chars per second (chars)")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __optimal_chars_per_second {
            get {
                return ((string)(this["__optimal_chars_per_second"]));
            }
            set {
                this["__optimal_chars_per_second"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Apply")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __options_apply_button {
            get {
                return ((string)(this["__options_apply_button"]));
            }
            set {
                this["__options_apply_button"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Options")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __tabs_options {
            get {
                return ((string)(this["__tabs_options"]));
            }
            set {
                this["__tabs_options"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Subtitle info")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __tabs_subtitle_info {
            get {
                return ((string)(this["__tabs_subtitle_info"]));
            }
            set {
                this["__tabs_subtitle_info"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Save subtitle info")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __save_subtitle_info {
            get {
                return ((string)(this["__save_subtitle_info"]));
            }
            set {
                this["__save_subtitle_info"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Fill some information about subtitle")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __fill_some_information_about_subtitle {
            get {
                return ((string)(this["__fill_some_information_about_subtitle"]));
            }
            set {
                this["__fill_some_information_about_subtitle"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Author(s):")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __authors {
            get {
                return ((string)(this["__authors"]));
            }
            set {
                this["__authors"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Original file name:")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string _original_file_name {
            get {
                return ((string)(this["_original_file_name"]));
            }
            set {
                this["_original_file_name"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Original file size:")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __original_file_size {
            get {
                return ((string)(this["__original_file_size"]));
            }
            set {
                this["__original_file_size"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Original file MD5 hash:")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __original_file_MD5 {
            get {
                return ((string)(this["__original_file_MD5"]));
            }
            set {
                this["__original_file_MD5"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Creation time:")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __creation_time {
            get {
                return ((string)(this["__creation_time"]));
            }
            set {
                this["__creation_time"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Last update time:")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __last_update_time {
            get {
                return ((string)(this["__last_update_time"]));
            }
            set {
                this["__last_update_time"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Subtitle version:")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __subtitle_version {
            get {
                return ((string)(this["__subtitle_version"]));
            }
            set {
                this["__subtitle_version"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Subtitle language:")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __subtitle_language {
            get {
                return ((string)(this["__subtitle_language"]));
            }
            set {
                this["__subtitle_language"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Subtitle source:")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __subtitle_source {
            get {
                return ((string)(this["__subtitle_source"]));
            }
            set {
                this["__subtitle_source"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("WWW:")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __subtitle_www {
            get {
                return ((string)(this["__subtitle_www"]));
            }
            set {
                this["__subtitle_www"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Quick info")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __tabs_quick_info {
            get {
                return ((string)(this["__tabs_quick_info"]));
            }
            set {
                this["__tabs_quick_info"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Quick search")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __tabs_quick_search {
            get {
                return ((string)(this["__tabs_quick_search"]));
            }
            set {
                this["__tabs_quick_search"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Quick search:")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __quick_search {
            get {
                return ((string)(this["__quick_search"]));
            }
            set {
                this["__quick_search"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Update")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __quick_search_update_button {
            get {
                return ((string)(this["__quick_search_update_button"]));
            }
            set {
                this["__quick_search_update_button"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Log")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __tabs_log {
            get {
                return ((string)(this["__tabs_log"]));
            }
            set {
                this["__tabs_log"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Volume: 100%")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __volume {
            get {
                return ((string)(this["__volume"]));
            }
            set {
                this["__volume"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Video Position: 0h:0m:0s ,0ms         ")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __strip_video_position {
            get {
                return ((string)(this["__strip_video_position"]));
            }
            set {
                this["__strip_video_position"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Frame: 0        ")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __strip_frame {
            get {
                return ((string)(this["__strip_frame"]));
            }
            set {
                this["__strip_frame"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FPS: 0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __strip_FPS {
            get {
                return ((string)(this["__strip_FPS"]));
            }
            set {
                this["__strip_FPS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Scale: ")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __strip_scale {
            get {
                return ((string)(this["__strip_scale"]));
            }
            set {
                this["__strip_scale"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Info: ")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __strip_info {
            get {
                return ((string)(this["__strip_info"]));
            }
            set {
                this["__strip_info"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __qs_no {
            get {
                return ((string)(this["__qs_no"]));
            }
            set {
                this["__qs_no"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Time")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __qs_time {
            get {
                return ((string)(this["__qs_time"]));
            }
            set {
                this["__qs_time"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Duration")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __qs_duration {
            get {
                return ((string)(this["__qs_duration"]));
            }
            set {
                this["__qs_duration"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Text")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __qs_text {
            get {
                return ((string)(this["__qs_text"]));
            }
            set {
                this["__qs_text"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("EN")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string _LANGUAGE {
            get {
                return ((string)(this["_LANGUAGE"]));
            }
            set {
                this["_LANGUAGE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int _hl_location_x {
            get {
                return ((int)(this["_hl_location_x"]));
            }
            set {
                this["_hl_location_x"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int _hl_location_y {
            get {
                return ((int)(this["_hl_location_y"]));
            }
            set {
                this["_hl_location_y"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("770")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int _hl_size_x {
            get {
                return ((int)(this["_hl_size_x"]));
            }
            set {
                this["_hl_size_x"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("526")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int _hl_size_y {
            get {
                return ((int)(this["_hl_size_y"]));
            }
            set {
                this["_hl_size_y"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("598")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int _down_container_splitter {
            get {
                return ((int)(this["_down_container_splitter"]));
            }
            set {
                this["_down_container_splitter"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Dictionary (aliases)")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __dictionary_group {
            get {
                return ((string)(this["__dictionary_group"]));
            }
            set {
                this["__dictionary_group"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Autosave [minutes] (0=never)")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __autosave {
            get {
                return ((string)(this["__autosave"]));
            }
            set {
                this["__autosave"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string _autosave {
            get {
                return ((string)(this["_autosave"]));
            }
            set {
                this["_autosave"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Subtitle S&tatistics...")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __subtitle_statistics {
            get {
                return ((string)(this["__subtitle_statistics"]));
            }
            set {
                this["__subtitle_statistics"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Seek 1 Second back\r\nCTRL+LEFT")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __tool_seek_back {
            get {
                return ((string)(this["__tool_seek_back"]));
            }
            set {
                this["__tool_seek_back"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Seek 1 Second Forward\r\nCTRL+RIGHT")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __tool_seek_forward {
            get {
                return ((string)(this["__tool_seek_forward"]));
            }
            set {
                this["__tool_seek_forward"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Frame Back\r\nALT+CTRL+LEFT")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __tool_frame_back {
            get {
                return ((string)(this["__tool_frame_back"]));
            }
            set {
                this["__tool_frame_back"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Frame Forward\r\nALT+CTRL+RIGHT")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __tool_frame_forward {
            get {
                return ((string)(this["__tool_frame_forward"]));
            }
            set {
                this["__tool_frame_forward"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Play/Pause\r\nCTRL+SPACE")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __tool_play_pause {
            get {
                return ((string)(this["__tool_play_pause"]));
            }
            set {
                this["__tool_play_pause"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Start/Stop subtitle repeating\r\nCTRL+ENTER")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __tool_repeating {
            get {
                return ((string)(this["__tool_repeating"]));
            }
            set {
                this["__tool_repeating"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Prev Subtitle\r\nCTRL+DOWN")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __tool_prev_subtitle {
            get {
                return ((string)(this["__tool_prev_subtitle"]));
            }
            set {
                this["__tool_prev_subtitle"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Next Subtitle\r\nCTRL+UP")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __tool_next_subtitle {
            get {
                return ((string)(this["__tool_next_subtitle"]));
            }
            set {
                this["__tool_next_subtitle"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Start New Subtitle\r\nCTRL+PAGEUP")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __tool_start_new_subtitle {
            get {
                return ((string)(this["__tool_start_new_subtitle"]));
            }
            set {
                this["__tool_start_new_subtitle"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("End Subtitle\r\nCTRL+PAGEDOWN")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __tool_end_new_subtitle {
            get {
                return ((string)(this["__tool_end_new_subtitle"]));
            }
            set {
                this["__tool_end_new_subtitle"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Delete Subtitle\r\nCTRL+DELETE")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __tool_delete_subtitle {
            get {
                return ((string)(this["__tool_delete_subtitle"]));
            }
            set {
                this["__tool_delete_subtitle"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("TIMING: Subtitle Start\r\nALT+CTRL+PAGEUP")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __tool_timing_subtitle_start {
            get {
                return ((string)(this["__tool_timing_subtitle_start"]));
            }
            set {
                this["__tool_timing_subtitle_start"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("TIMING: Subtitle End\r\nALT+CTRL+PAGEDOWN")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string __tool_timing_subtitle_end {
            get {
                return ((string)(this["__tool_timing_subtitle_end"]));
            }
            set {
                this["__tool_timing_subtitle_end"] = value;
            }
        }
    }
}
