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
			Draw(e.Graphics, rnd, 200, ClientSize);
		}

		/// <summary>
		/// Paints count white stars, 1 to 3 pixels wide, at places rnd picks within size.
		/// </summary>
		public static void Draw(Graphics g, Random rnd, int count, Size size)
		{
			for (int i = 0; i < count; i++)
			{
				int star = rnd.Next(1, 4);
				g.FillEllipse(Brushes.White, rnd.Next(size.Width), rnd.Next(size.Height), star, star);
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
