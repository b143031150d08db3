/*
 * Fixed-size About dialog; its OK button closes it with DialogResult.OK, including on Enter or
 * Escape.
 */
namespace DalviDor
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	public class about : Form
	{
		public Label about_version;
		private Label about_text;
		private Button button_ok;

		public about()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.about_version = new Label();
			this.about_text = new Label();
			this.button_ok = new Button();
			this.SuspendLayout();
			//
			// about_version
			//
			this.about_version.AutoSize = true;
			this.about_version.Location = new Point(12, 12);
			this.about_version.Name = "about_version";
			this.about_version.Text = "DalviDor";
			//
			// about_text
			//
			this.about_text.AutoSize = true;
			this.about_text.Location = new Point(12, 36);
			this.about_text.Name = "about_text";
			this.about_text.Text = "Subtitle editor";
			//
			// button_ok
			//
			this.button_ok.DialogResult = DialogResult.OK;
			this.button_ok.Location = new Point(197, 68);
			this.button_ok.Name = "button_ok";
			this.button_ok.Size = new Size(75, 23);
			this.button_ok.Text = "OK";
			//
			// about
			//
			this.AcceptButton = this.button_ok;
			this.CancelButton = this.button_ok;
			this.ClientSize = new Size(284, 103);
			this.Controls.Add(this.about_version);
			this.Controls.Add(this.about_text);
			this.Controls.Add(this.button_ok);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "about";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "About";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
