/*
 * Tests of the window as it starts with nothing open, and of the Help menu's shortcut tab and
 * About box.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DalviDor.Tests
{
	public class StartTests
	{
		[Fact]
		public void Start_shows_the_main_window_with_its_menus_and_nothing_open()
		{
			Ui.Run(ui => {
				Assert.True(ui.Form.Visible);
				Assert.Equal("DalviDor 2.0_pre-alpha", ui.Form.Text);
				MenuStrip menu = ui.Get<MenuStrip>("menuStrip1");
				Assert.Equal(new[] { "&File", "&Help" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
				ToolStripMenuItem file = (ToolStripMenuItem)menu.Items[0];
				Assert.Contains("&Open video file...", file.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
				Assert.False(ui.Get<ToolStripMenuItem>("saveSubtitleFileToolStripMenuItem").Enabled);
				Assert.False(ui.Get<ToolStripMenuItem>("toolStripMenuItem3").Enabled);
				Assert.False(ui.Get<SplitContainer>("splitContainer_main").Visible);
				Assert.Contains("CTRL+SPACE", ui.Get<RichTextBox>("shortcuts_info").Text);
				// Ctrl+Space before a video is open is left alone.
				Ui.Ctrl(true);
				// 0x0100 is WM_KEYDOWN, sent while Ctrl is held in the keyboard state.
				Message space = Message.Create(ui.Form.Handle, 0x0100, (System.IntPtr)Keys.Space, System.IntPtr.Zero);
				Assert.False(ui.Form.PreFilterMessage(ref space));
			});
		}

		[Fact]
		public void Help_shows_the_shortcut_list_and_About_the_version()
		{
			Ui.Run(ui => {
				ui.Click("helpToolStripMenuItem1");
				TabControl tabs = ui.Get<TabControl>("tabControl1");
				// The Help item selects the Shortcuts tab.
				Assert.Same(ui.Get<TabPage>("Shortcuts"), tabs.SelectedTab);

				string version = null;
				// The About box's version label is read before OK closes it.
				ui.Expect("OK", f => version = ((about)f).about_version.Text);
				ui.Click("aboutToolStripMenuItem");
				Assert.Equal("DalviDor 2.0_pre-alpha", version);
			});
		}
	}
}
