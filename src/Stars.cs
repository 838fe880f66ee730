using System;
using System.Drawing;
using System.Windows.Forms;

namespace BajkaOkienkowa
{
	/// <summary>
	/// White stars at random places on black.
	/// </summary>
	public class Stars : System.Windows.Forms.Form
	{
		private Random rnd = new Random();

		public Stars()
		{
			InitializeComponent();
		}

		private void Stars_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			for (int i = 0; i < 200; i++)
			{
				int size = rnd.Next(1, 4);
				e.Graphics.FillEllipse(Brushes.White, rnd.Next(ClientSize.Width), rnd.Next(ClientSize.Height), size, size);
			}
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// Stars
			// 
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(500, 360);
			this.Name = "Stars";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Gwiazdy";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.Stars_Paint);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
