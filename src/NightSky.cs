using System;
using System.Drawing;
using System.Windows.Forms;

namespace BajkaOkienkowa
{
	/// <summary>
	/// The night sky: stars on black, and a button that raises ButtonClicked.
	/// </summary>
	public class NightSky : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Button button1;

		public event EventHandler ButtonClicked;

		public NightSky()
		{
			InitializeComponent();
		}

		private void NightSky_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// The same seed draws the same sky on every repaint.
			Random rnd = new Random(7);
			for (int i = 0; i < 150; i++)
			{
				int size = rnd.Next(1, 4);
				e.Graphics.FillEllipse(Brushes.White, rnd.Next(Width), rnd.Next(Height), size, size);
			}
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			if (ButtonClicked != null)
				ButtonClicked(this, e);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button1.BackColor = System.Drawing.SystemColors.Control;
			this.button1.Location = new System.Drawing.Point(520, 320);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(110, 25);
			this.button1.TabIndex = 0;
			this.button1.Text = "Spójrz w oczy";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// NightSky
			// 
			this.BackColor = System.Drawing.Color.Black;
			this.Controls.Add(this.button1);
			this.Name = "NightSky";
			this.Size = new System.Drawing.Size(642, 354);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.NightSky_Paint);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
