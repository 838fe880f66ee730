/*
 * A fixed-size dialog, centred on its parent, that holds one Karty control at (8, 8).
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BajkaOkienkowa
{
	/// <summary>
	/// The card game: a window holding Karty.
	/// </summary>
	public class Tabu : System.Windows.Forms.Form
	{
		private Karty karty1;

		public Tabu()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.karty1 = new BajkaOkienkowa.Karty();
			this.SuspendLayout();
			// 
			// karty1
			// 
			this.karty1.Location = new System.Drawing.Point(8, 8);
			this.karty1.Name = "karty1";
			// 
			// Tabu
			// 
			this.ClientSize = new System.Drawing.Size(356, 191);
			this.Controls.Add(this.karty1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Tabu";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Tabu";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
