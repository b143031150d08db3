using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DalviDor;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DalviDor.Tests
{
	// Runs a test on a thread of its own with a shown SubtitleEditorForm, answers the dialogs
	// it opens, and reaches the form's private members by name.
	public class Ui
	{
		const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
		public SubtitleEditorForm Form;
		public string Dir;
		readonly Queue<Func<Form, bool>> answers = new Queue<Func<Form, bool>>();
		readonly System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer();

		public static string ProgramDir { get { return Path.GetDirectoryName(Environment.GetCommandLineArgs()[0]); } }
		public static string ConfigFile { get { return ProgramDir + "/PELNONO_Subtitle_Creator_" + Environment.UserName + ".config"; } }

		public static ApplicationSettingsBase Settings
		{
			get { return (ApplicationSettingsBase)typeof(SubtitleEditorForm).Assembly.GetType("DalviDor.Properties.Settings").GetProperty("Default").GetValue(null, null); }
		}

		// A new start: settings back to their defaults and no saved configuration.
		public static void ResetSettings(bool keepFile = false)
		{
			if (!keepFile) File.Delete(ConfigFile);
			foreach (SettingsProperty p in Settings.Properties)
				Settings[p.Name] = System.ComponentModel.TypeDescriptor.GetConverter(p.PropertyType).ConvertFromInvariantString((string)p.DefaultValue);
		}

		public static void Run(Action<Ui> body)
		{
			Exception error = null;
			List<string> unexpected = new List<string>();
			Thread t = new Thread(() => {
				Ui ui = new Ui();
				try {
					ResetSettings();
					ui.Dir = Path.Combine(Path.GetTempPath(), "dalvidor_" + Guid.NewGuid().ToString("N"));
					Directory.CreateDirectory(ui.Dir);
					ui.answerer.Interval = 50;
					ui.answerer.Tick += ui.Answer;
					ui.answerer.Start();
					ui.Form = new SubtitleEditorForm();
					ui.Form.Show();
					Application.DoEvents();
					body(ui);
				} catch (Exception e) {
					error = e;
				} finally {
					try {
						ui.Set("DEBUG", true);
						ui.Form.Close();
						ui.Form.Dispose();
					} catch { }
					ui.answerer.Stop();
					Ctrl(false);
					unexpected = ui.Unexpected;
					File.Delete(ConfigFile);
					try { Directory.Delete(ui.Dir, true); } catch { }
				}
			});
			t.SetApartmentState(ApartmentState.STA);
			t.IsBackground = true;
			t.Start();
			if (!t.Join(TimeSpan.FromSeconds(120))) throw new TimeoutException("UI test did not finish: " + string.Join("; ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + " " + f.Text + " " + f.Visible)));
			if (error != null) throw new Exception(error.Message + " " + string.Join("; ", unexpected), error);
			Assert.Empty(unexpected);
		}

		// Queues an answer for the next dialog: the button whose text (without '&') is given.
		public void Expect(string button, Action<Form> look = null)
		{
			answers.Enqueue(f => {
				Button b = Controls(f).OfType<Button>().FirstOrDefault(c => c.Text.Replace("&", "") == button);
				if (b == null) return false;
				if (look != null) look(f);
				b.PerformClick();
				return true;
			});
		}

		// Answers a file dialog with a full path.
		public void ExpectFile(string path)
		{
			answers.Enqueue(f => {
				ComboBox name = Controls(f).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox));
				Button open = Controls(f).OfType<Button>().FirstOrDefault(c => c.Text == "Open");
				if (name == null || open == null) return false;
				name.Text = path;
				open.PerformClick();
				return true;
			});
		}

		// A dialog that no answer fits is closed and noted, so that no test hangs on it.
		void Answer(object sender, EventArgs e)
		{
			foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) {
				if (f == Form || !f.Visible || f.InvokeRequired) continue;
				if (answers.Count > 0 && answers.Peek()(f)) { answers.Dequeue(); return; }
				if (++unanswered > 40) { Unexpected.Add(f.Text + ": " + string.Join("|", Controls(f).Select(c => c.Text))); f.Close(); unanswered = 0; }
				return;
			}
		}
		int unanswered;
		public List<string> Unexpected = new List<string>();

		public static IEnumerable<Control> Controls(Control c)
		{
			foreach (Control child in c.Controls) {
				yield return child;
				foreach (Control d in Controls(child)) yield return d;
			}
		}

		public object Get(string name)
		{
			FieldInfo f = typeof(SubtitleEditorForm).GetField(name, All);
			if (f != null) return f.GetValue(Form);
			return typeof(SubtitleEditorForm).GetProperty(name, All).GetValue(Form, null);
		}
		public T Get<T>(string name) { return (T)Get(name); }
		public void Set(string name, object value) { typeof(SubtitleEditorForm).GetField(name, All).SetValue(Form, value); }

		public object Call(string name, params object[] args)
		{
			MethodInfo m = typeof(SubtitleEditorForm).GetMethods(All).First(x => x.Name == name && x.GetParameters().Length == args.Length
				&& x.GetParameters().Select(p => p.ParameterType).SequenceEqual(args.Select(a => a.GetType()), new Assignable()));
			try { return m.Invoke(Form, args); }
			catch (TargetInvocationException e) { throw e.InnerException; }
		}

		class Assignable : IEqualityComparer<Type>
		{
			public bool Equals(Type p, Type a) { return p.IsAssignableFrom(a); }
			public int GetHashCode(Type t) { return 0; }
		}

		// Raises a control's or menu item's Click, so the handler the designer wired runs.
		public void Click(string control) { Raise(control, "OnClick", EventArgs.Empty); }

		// Raises an event of a control through its protected On... method.
		public void Raise(string control, string method, EventArgs args)
		{
			object c = Get(control);
			try { c.GetType().GetMethods(All).First(m => m.Name == method && m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType.IsInstanceOfType(args)).Invoke(c, new object[] { args }); }
			catch (TargetInvocationException e) { throw e.InnerException; }
		}

		// Holds Ctrl down or lets it go, in the X11 keyboard state that Mono's ModifierKeys reads.
		public static void Ctrl(bool down)
		{
			object keyboard = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUIX11").GetField("Keyboard", All).GetValue(null);
			((byte[])keyboard.GetType().GetField("key_state_table", All).GetValue(keyboard))[(int)Keys.ControlKey] = (byte)(down ? 0x80 : 0);
		}

		public static MouseEventArgs Mouse(MouseButtons button, int x, int y, int clicks = 1) { return new MouseEventArgs(button, clicks, x, y, 0); }

		// Pixels of the subtitle colour (yellow) drawn on the subtitle panel's buffer.
		public int Yellow()
		{
			System.Drawing.Bitmap b = Get<System.Drawing.Bitmap>("offScreenBmp_subtitle");
			int n = 0;
			for (int x = 0; x < b.Width; x++)
				for (int y = 0; y < b.Height; y++) {
					System.Drawing.Color c = b.GetPixel(x, y);
					if (c.R > 200 && c.G > 200 && c.B < 80) n++;
				}
			return n;
		}

		public string Log { get { return Get<RichTextBox>("LogBox").Text; } }

		public const string Start = "<#?%#####_^$&@*&^$E@%^&!!*&^*&@%%@!*&!(*&$__________PELNONO_SUBTITLE_CREATOR>";
		public const string End = "</#?%#####_^$&@*&^$E@%^&!!*&^*&@%%@!*&!(*&$__________PELNONO_SUBTITLE_CREATOR>";
		public const string Subtitles = "1\r\n00:00:01,000 --> 00:00:03,000\r\nHello\r\n\r\n2\r\n00:00:04,000 --> 00:00:06,000\r\nSecond\r\nline\r\n\r\n3\r\n00:00:06,000 --> 00:00:08,000\r\nThird\r\n\r\n";

		// Opens movie.avi (25 fps, 20 s) with a project file as the command line does, paused at
		// the start. Frames: subtitle 1 is 25..74, 2 is 100..149, 3 is 150..199.
		public void Load(string subtitles = Subtitles)
		{
			Avi("movie.avi");
			string project = Path.Combine(Dir, "movie.pelnono_sub_cr");
			File.WriteAllText(project, subtitles + Start + "\r\noriginal_file_name=movie.avi\r\n" + End + "\r\n");
			Form.LaunchFromCommandline(project);
			Call("PauseVideo");
			Seek(0);
		}

		public void Seek(double seconds)
		{
			Call("UpdateVideoPosition", seconds);
			Call("OnVideoPlaying");
		}

		public double Position { get { return Get<Microsoft.DirectX.AudioVideoPlayback.Video>("video").CurrentPosition; } }
		public int Frame { get { return (int)Math.Round(Position / 0.04); } }
		public List<string> Texts { get { return Get<List<string>>("subtitle_dictionary"); } }
		public int[] Frames { get { return Form.subtitle_frames; } }
		// The first and last frame holding a subtitle.
		public string Span(int subtitle) { return Array.IndexOf(Frames, subtitle) + ".." + Array.LastIndexOf(Frames, subtitle); }

		// An AVI file holding only its main header: microseconds per frame and total frames.
		public string Avi(string name, int usPerFrame = 40000, int frames = 500)
		{
			string path = Path.Combine(Dir, name);
			using (BinaryWriter w = new BinaryWriter(File.Create(path))) {
				w.Write("RIFF".ToCharArray()); w.Write(4 + 12 + 64); w.Write("AVI ".ToCharArray());
				w.Write("LIST".ToCharArray()); w.Write(4 + 64); w.Write("hdrl".ToCharArray());
				w.Write("avih".ToCharArray()); w.Write(56);
				w.Write(usPerFrame); w.Write(0); w.Write(0); w.Write(0); w.Write(frames);
				w.Write(new byte[36]);
			}
			return path;
		}
	}
}
