/*
 * Strokes made with the left button held go into an off-screen bitmap, and Paint copies that
 * bitmap onto the control. MouseDown sets the stroke's start; each MouseMove with the left button
 * draws a 3-pixel line in the dialog's colour from that point, moves the point on and invalidates.
 * Whenever the control outgrows the bitmap, it is replaced by a larger white one with the old
 * picture copied into its top-left corner, so the bitmap never shrinks.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BajkaOkienkowa
{
	/// <summary>
	/// A white canvas: dragging the left mouse button draws in the current colour, which
	/// ChooseColor lets the reader pick.
	/// </summary>
	public class PaintingBox : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.ColorDialog colorDialog1;
		private Bitmap canvas;
		private Point last;

		public PaintingBox()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The dialog's result is not read: after a cancel its Color, and so the pen, stays as it
		/// was.
		/// </summary>
		public void ChooseColor()
		{
			colorDialog1.ShowDialog(this);
		}

		private Bitmap Canvas
		{
			get
			{
				// The canvas grows with the control and keeps what was painted.
				if (canvas == null || canvas.Width < Width || canvas.Height < Height)
				{
					// Math.Max keeps each side at least 1, since a Bitmap with a zero side throws.
					Bitmap b = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1));
					using (Graphics g = Graphics.FromImage(b))
					{
						g.Clear(Color.White);
						if (canvas != null)
							g.DrawImageUnscaled(canvas, 0, 0);
					}
					canvas = b;
				}
				return canvas;
			}
		}

		private void PaintingBox_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			last = e.Location;
		}

		private void PaintingBox_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left) return;
			using (Graphics g = Graphics.FromImage(Canvas))
			using (Pen p = new Pen(colorDialog1.Color, 3))
				g.DrawLine(p, last, e.Location);
			last = e.Location;
			Invalidate();
		}

		private void PaintingBox_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			e.Graphics.DrawImageUnscaled(Canvas, 0, 0);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.SuspendLayout();
			// 
			// PaintingBox
			// 
			this.BackColor = System.Drawing.Color.White;
			this.Cursor = System.Windows.Forms.Cursors.Cross;
			this.DoubleBuffered = true;
			this.Name = "PaintingBox";
			this.Size = new System.Drawing.Size(300, 300);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PaintingBox_MouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PaintingBox_MouseMove);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.PaintingBox_Paint);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
