using System;
using System.Drawing;
using System.Windows.Forms;

namespace BajkaOkienkowa
{
	/// <summary>
	/// A line of letters, each letter always painted in its own colour.
	/// </summary>
	public class Synaesthesia : System.Windows.Forms.UserControl
	{
		public Synaesthesia()
		{
			InitializeComponent();
		}

		private void Synaesthesia_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			int x = 4;
			foreach (char c in Text)
			{
				string letter = c.ToString();
				// The hue depends on the letter alone, so it keeps its colour wherever it stands.
				Color color = FromHSB.ColorFromHSB((char.ToLower(c) * 47) % 360, 1.0F, 0.45F);
				TextRenderer.DrawText(e.Graphics, letter, Font, new Point(x, 4), color, TextFormatFlags.NoPadding);
				x += TextRenderer.MeasureText(e.Graphics, letter, Font, Size.Empty, TextFormatFlags.NoPadding).Width;
			}
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// Synaesthesia
			// 
			this.Font = new System.Drawing.Font("Georgia", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Name = "Synaesthesia";
			this.Size = new System.Drawing.Size(620, 44);
			this.Text = "abcdefghijklmnoprstuwyz";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.Synaesthesia_Paint);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
