/*
 * A maximised window with a background image that draws its own title text into its client area
 * with an offset highlight behind it. Whenever mainForm is set, it passes activation on to that
 * form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BajkaOkienkowa
{
	/// <summary>
	/// Summary description for Mapa.
	/// </summary>
	public class Mapa : System.Windows.Forms.Form
	{
		public System.Windows.Forms.Form mainForm;
		private System.ComponentModel.IContainer components;

		public Mapa()
		{
			InitializeComponent();
		}

		private void Mapa_Activated(object sender, System.EventArgs e)
		{
			// With mainForm set, activating this window hands the focus straight back to mainForm.
			if(mainForm != null)
				mainForm.Activate();
		}

		private void Mapa_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// A highlight copy is drawn 3 pixels right and down of the ForeColor copy painted
			// after it, giving an embossed edge.
			e.Graphics.DrawString(Text, Font, SystemBrushes.ButtonHighlight, new Point(17,12));
			using (Brush b = new SolidBrush(ForeColor))
				e.Graphics.DrawString(Text, Font, b, new Point(14,9));
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Mapa));
			this.SuspendLayout();
			// 
			// Mapa
			// 
			this.ClientSize = new System.Drawing.Size(683, 262);
			this.Font = new Font("Arial Black", 32F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.BackgroundImage = global::BajkaOkienkowa.Properties.Resources.takiego;
			this.AutoScaleDimensions = new System.Drawing.SizeF(30F, 60F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(15, 12, 15, 12);
			this.Name = "Mapa";
			this.Text = "Labirynt wyobrażeń śniąc";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Activated += new System.EventHandler(this.Mapa_Activated);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.Mapa_Paint);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
