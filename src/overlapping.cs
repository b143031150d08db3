/*
 * Builds a question dialog at run time. ShowNewSubtitleDialog clears the button row and adds one
 * button for each non-empty label. It then fits the window around the text and the buttons, shows
 * it modally and returns the number that the clicked button's handler stored.
 */
namespace DalviDor
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	// Question dialog with up to three answer buttons and a cancel button.
	// ShowNewSubtitleDialog returns 1, 2 or 3 for the answer buttons and 0 for cancel or close.
	public class overlapping : Form
	{
		private Label label_text;
		private FlowLayoutPanel panel_buttons;
		/// <summary>
		/// Reset to 0 before each showing, so closing the window from its title bar reports 0.
		/// </summary>
		private int result = 0;

		public overlapping()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label_text = new Label();
			this.panel_buttons = new FlowLayoutPanel();
			this.SuspendLayout();
			//
			// label_text
			//
			this.label_text.AutoSize = true;
			this.label_text.Location = new Point(12, 12);
			this.label_text.Name = "label_text";
			//
			// panel_buttons
			//
			this.panel_buttons.AutoSize = true;
			this.panel_buttons.FlowDirection = FlowDirection.LeftToRight;
			this.panel_buttons.Location = new Point(12, 40);
			this.panel_buttons.Name = "panel_buttons";
			this.panel_buttons.WrapContents = false;
			//
			// overlapping
			//
			this.ClientSize = new Size(300, 80);
			this.Controls.Add(this.label_text);
			this.Controls.Add(this.panel_buttons);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "overlapping";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private Button AddButton(string name, string text, int value)
		{
			// An empty label gives no button and null. With an empty cancel label, CancelButton
			// becomes null, so Escape does not close the dialog.
			if(string.IsNullOrEmpty(text)) return null;
			Button b = new Button();
			b.Name = name;
			b.Text = text;
			b.AutoSize = true;
			b.Click += delegate(object sender, EventArgs e) {
				result = value;
				this.Close();
			};
			this.panel_buttons.Controls.Add(b);
			return b;
		}

		public int ShowNewSubtitleDialog(string text, string caption, string button1, string button2, string button3, string cancel)
		{
			this.Text = caption;
			this.label_text.Text = text;
			this.panel_buttons.Controls.Clear();
			AddButton("button1", button1, 1);
			AddButton("button2", button2, 2);
			AddButton("button3", button3, 3);
			this.CancelButton = AddButton("cancel", cancel, 0);

			Size buttons = this.panel_buttons.GetPreferredSize(Size.Empty);
			Size label = this.label_text.GetPreferredSize(Size.Empty);
			this.panel_buttons.Location = new Point(12, 12 + label.Height + 12);
			// The width fits the wider of the label and the button row, with a 12 px margin on
			// each side. The height runs to 12 px below the buttons.
			this.ClientSize = new Size(Math.Max(buttons.Width, label.Width) + 24, this.panel_buttons.Top + buttons.Height + 12);

			result = 0;
			this.ShowDialog();
			return result;
		}
	}
}
