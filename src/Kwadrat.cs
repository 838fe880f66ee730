/*
 * A white form that paints a centred black square, its side a third of the client area's shorter
 * side.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BajkaOkienkowa
{
	/// <summary>
	/// A black square in the middle of a white window.
	/// </summary>
	public class Kwadrat : System.Windows.Forms.Form
	{
		public Kwadrat()
		{
			InitializeComponent();
			// Makes a resize repaint the whole form, not only the newly exposed strip, so the
			// square stays centred.
			ResizeRedraw = true;
		}

		private void Kwadrat_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// A 400 by 300 client gives side 100, drawn at (150, 100).
			int side = Math.Min(ClientSize.Width, ClientSize.Height) / 3;
			e.Graphics.FillRectangle(Brushes.Black, (ClientSize.Width - side) / 2, (ClientSize.Height - side) / 2, side, side);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// Kwadrat
			// 
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(400, 400);
			this.Name = "Kwadrat";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Czarny kwadrat na białym tle";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.Kwadrat_Paint);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
