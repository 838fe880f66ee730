/*
 * Paint draws the stars through Stars.Draw with a fresh generator seeded 7, and the one button
 * forwards its Click as ButtonClicked with this control as sender.
 */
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
		/// <summary>
		/// Anchored bottom-right, so it keeps its distance from that corner when the control is
		/// resized.
		/// </summary>
		private System.Windows.Forms.Button buttonOczy;

		public event EventHandler ButtonClicked;

		public NightSky()
		{
			InitializeComponent();
		}

		private void NightSky_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// The same seed draws the same sky on every repaint.
			Stars.Draw(e.Graphics, new Random(7), 150, Size);
		}

		private void buttonOczy_Click(object sender, System.EventArgs e)
		{
			// With no handler attached, the click is dropped.
			if (ButtonClicked != null)
				ButtonClicked(this, e);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.buttonOczy = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// buttonOczy
			// 
			this.buttonOczy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOczy.BackColor = System.Drawing.SystemColors.Control;
			this.buttonOczy.Location = new System.Drawing.Point(520, 320);
			this.buttonOczy.Name = "buttonOczy";
			this.buttonOczy.Size = new System.Drawing.Size(110, 25);
			this.buttonOczy.TabIndex = 0;
			this.buttonOczy.Text = "Spójrz w oczy";
			this.buttonOczy.Click += new System.EventHandler(this.buttonOczy_Click);
			// 
			// NightSky
			// 
			this.BackColor = System.Drawing.Color.Black;
			this.Controls.Add(this.buttonOczy);
			this.Name = "NightSky";
			this.Size = new System.Drawing.Size(642, 354);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.NightSky_Paint);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
