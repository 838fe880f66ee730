/*
 * Shows a fixed image resource in its own window, centered on its parent, with the picture scaled
 * to fit the window's size.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BajkaOkienkowa
{
	/// <summary>
	/// The city's picture, zoomed to the window.
	/// </summary>
	public class FiatUrbsWnd : System.Windows.Forms.Form
	{
		private System.Windows.Forms.PictureBox pictureBox1;

		public FiatUrbsWnd()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Fill docking with Zoom mode keeps the whole image visible at its own aspect ratio, with
		/// empty bands wherever the window's shape differs.
		/// </summary>
		private void InitializeComponent()
		{
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox1.Image = global::BajkaOkienkowa.Properties.Resources.fiat_urbs;
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			// 
			// FiatUrbsWnd
			// 
			this.ClientSize = new System.Drawing.Size(600, 450);
			this.Controls.Add(this.pictureBox1);
			this.Name = "FiatUrbsWnd";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Fiat urbs";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
