/*
 * Shows twelve face-down cards in four columns of three overlapping rows, and turns one over with
 * a message when it is clicked. The constructor shuffles the message array once, so each card
 * position keeps its message for the control's lifetime. Paint lays down the card backs and then
 * calls DrawSelectedCard. A click repaints the old selected column with backs, updates
 * selectedCard from the hit test, and draws the new face directly.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BajkaOkienkowa
{
	/// <summary>
	/// Summary description for Karty.
	/// </summary>
	public class Karty : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList imageList1;
		/// <summary>
		/// Column (X) and row (Y) of the face-up card. An X below zero means no card is face up,
		/// and Y is then left as it was.
		/// </summary>
		private Point selectedCard = new Point(-1, -1);
        /// <summary>
        /// Twelve messages, one per card, indexed row*4+column; each \n breaks a line inside the
        /// card.
        /// </summary>
        private string[] texts = {"Podejdź\ndo niej\ni szepnij,\nże kochasz.",
                                     "Spójrz jej\nprosto\nw oczy.",
                                     "Zrób jej\nmiłą\nniespo-\ndziankę.",
                                     "Daj jej\ncałusa.",
                                     "Powiedz,\nże bez niej\nnie możesz\njuż żyć.",
                                     "Przytul\nją na\npowitanie.",
                                     "Zabierz ją\nna współny\nspacer.",
                                     "Dawaj sie-\nbie i czerp\nz tego\nradość.",
                                     "Znajdź\nsposób na\nbycie tylko\nwe dwoje.",
                                     "Napisz\ndo niej,\nże ją\nkochasz.",
                                     "Wyglądaj\ndzisiaj\nładniej\nniż zwykle.",
                                     "Zapytaj ją,\nczy kocha."};
	
		public Karty()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
            // Permut the texts
            Random rnd = new Random();
            // Each pass swaps slot i with a random slot, which may be i itself; the check below
            // skips that case.
            for(int i=0; i<texts.Length; i++)
            {
                int j = rnd.Next(texts.Length);
                if(i != j)
                {
                    string tempMsg = texts[i];
                    texts[i] = texts[j];
                    texts[j] = tempMsg;
                }
            }
		}

        private void DrawSelectedCard(Graphics g)
        {
            if(selectedCard.X < 0) return;

            // The card origin comes from the grid indices: columns step 83 pixels from 8 and rows
            // step 32 from 16. So cell (1,2) starts at (91,80) and shows texts[9].
            int x = selectedCard.X*83+8;
            int y = selectedCard.Y*32+16;
            Image img = imageList1.Images[1];
            g.DrawImageUnscaled(img, x, y);
            string str = texts[selectedCard.Y*4+selectedCard.X];
            Size size = TextRenderer.MeasureText(str, Font);
            x += 39;
            // Centres the text block vertically within the 99-pixel card height.
            y += (99-size.Height)/2;
            // Centred in a box from 0 to 2x, so on the card's middle; a Point gives no box to centre in.
            TextRenderer.DrawText(g, str, Font, new Rectangle(0, y, x*2, size.Height), ForeColor, TextFormatFlags.HorizontalCenter);
        }

		private void Karty_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Image img = imageList1.Images[0];
			// Rows are drawn top to bottom so each lower card overlaps the one above it, since a
			// card is taller than the 32-pixel row step.
			for(int y=16; y<=80; y+=32)
			{
				for(int x=8; x<=300; x+=83)
				{
					if(selectedCard.X == x && selectedCard.Y == y) continue;
					g.DrawImageUnscaled(img, x, y);
				}
			}
            DrawSelectedCard(g);
		}

		private void Karty_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            int x, y;
            Graphics g = Graphics.FromHwnd(Handle);
            // Repainting the whole previous column from top to bottom erases its face-up card and
            // restores the overlapping order.
            if(selectedCard.X >= 0)
            {
                Image img = imageList1.Images[0];
                x = selectedCard.X*83+8;
                for(y=16; y<=80; y+=32)
                {
                    g.DrawImageUnscaled(img, x, y);
                }
            }
			x = e.X-8;
			y = e.Y-16;
            // A click misses when it is left of or above the grid, at or below the bottom card's
            // edge (16+64+99 = 179), or in the 9-pixel gap between columns where x%83 is 74 or
            // more.
            if(e.X < 8 || e.Y < 16 || e.Y >= 16+2*32+99 || x%83 >= 74)
            {
                // Select none
                selectedCard.X = -1;
            }
			else
            {
                x /= 83;
                y /= 32;
                // Rows overlap, so any y past the third row's start lands on the bottom card: e.Y
                // = 150 gives 134/32 = 4, which is clamped to 2.
                if(y > 2) y = 2;
                // Select or deselect selected
                if(x == selectedCard.X && y == selectedCard.Y)
                {
                    selectedCard.X = -1;
                }
                else
                {
                    selectedCard.X = x;
                    selectedCard.Y = y;
                }
            }
            // Draws on a window Graphics instead of invalidating, so the change shows without a
            // full repaint.
            DrawSelectedCard(g);
            g.Dispose();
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

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Karty));
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.SuspendLayout();
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
			this.imageList1.Images.SetKeyName(0, "Card.png");
			this.imageList1.Images.SetKeyName(1, "CardEmpty.png");
			// 
			// Karty
			// 
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7, 16);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::BajkaOkienkowa.Properties.Resources.Background;
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Font = new Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.ForeColor = Color.Black;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "Karty";
			this.Size = new System.Drawing.Size(340, 175);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.Karty_Paint);
			this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Karty_MouseClick);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
