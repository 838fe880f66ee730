/*
 * Draws two lines of text and, on request, turns each line's letters into boids of a Flock, each
 * given a slot in the rectangle btnPlace as its target. reset builds a new flock with wall and
 * text obstacles. Animate(i) erases line i, adds one boid per non-space letter at that letter's
 * position, removes the line's obstacle and starts the 50 ms timer. Each tick and each Paint call
 * DrawAnimation, which redraws the still text and runs the flock. Once both lines are animating
 * and six or fewer boids remain, it raises AnimationComplete, and the next frame stops the timer.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;

namespace BajkaOkienkowa
{
	/// <summary>
	/// Summary description for Madarra.
	/// </summary>
	public class Madarra : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Timer timer1;
		private System.ComponentModel.IContainer components;
		private int delta;
		private int h;
		private Flock flock;
		private Rectangle[] obstacles;
		private Rectangle btnPlace;
		private bool complete;
        private EventHandler animationComplete;

        public event EventHandler AnimationComplete { add { animationComplete += value; } remove { animationComplete -= value; }}
        private int[] x = {43, 43};
        private int[] y = {44, 81};
        private string[] texts = {"A dal madárrá avat", "Pieśń czyni ptakiem" };
        private bool[] animating = {false, false};

		public Madarra()
		{
			InitializeComponent();

            btnPlace = new Rectangle(130, 206, 80, 23);
			// delta is the padding TextRenderer adds to every measurement: twice the width of "x"
			// minus the width of "xx".
			delta = TextRenderer.MeasureText("x", Font).Width*2-TextRenderer.MeasureText("xx", Font).Width;
			// h is the text height less half the padding; it sets how far below a line's top its
			// boids start.
			h = TextRenderer.MeasureText("M", Font).Height-delta/2;

			reset();
		}

        public void reset()
        {
			// At the designed width of 339 the first vector is (303,136), since (339-245)*62/100 =
			// 58 and 58+245 = 303. The second vector is btnPlace's centre, (170,217).
			flock = new Flock(new PVector((Width-245)*62/100+245, 136), new PVector(btnPlace.X+btnPlace.Width/2, btnPlace.Y+btnPlace.Height/2));

		    flock.addObstacle(new Rectangle(0,0,247,16)); // Upper obstacle
		    flock.addObstacle(new Rectangle(247,0,Width-247,8)); // Upper obstacle
		    flock.addObstacle(new Rectangle(0,16,16,Height-24)); // Left obstacle
		    flock.addObstacle(new Rectangle(0,Height-8,Width,8)); // Lower obstacle
		    flock.addObstacle(new Rectangle(Width-16,8,16,Height-16)); // Right obstacle
		    flock.addObstacle(new Rectangle(16,128,222,16)); // Odgroda kaskady
		    // Each line's measured box is kept so Animate can later remove exactly that obstacle;
		    // the second box is widened by 8 pixels.
		    obstacles = new Rectangle[texts.Length]; // Middle obstacles
			for(int i=0; i<texts.Length; i++)
			{
				Size size = TextRenderer.MeasureText(texts[i], Font);
				int w = size.Width;
				if(i == 1)
				{
					w += 8;
				}
				Rectangle rect = new Rectangle(x[i], y[i], w, size.Height);
				obstacles[i] = rect;
			    flock.addObstacle(rect);
			}
			// Clearing complete, the timer and the animating flags lets both lines be drawn and
			// animated again.
			complete = false;
            timer1.Enabled = false;
            for(int i=0; i<animating.Length; i++)
            {
                animating[i] = false;
            }
        }

		/// <summary>
		/// Counts the non-space characters in both lines, which equals the number of boids Animate
		/// creates: 15 + 17 = 32.
		/// </summary>
		private int LiczPtaki()
		{
			int sum = 0;
            foreach(string str in texts)
            {
				sum += str.Count(ch => (ch != ' '));
            }
			return sum;
		}
		
		private void Madarra_Tick(object sender, System.EventArgs e)
		{
			// Create a graphics object for drawing.
			using (Graphics g = Graphics.FromHwnd( this.Handle ))
				DrawAnimation(g);
		}

		private void Madarra_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			DrawAnimation(e.Graphics);
		}

		private void DrawAnimation(Graphics g)
		{
			g.Clear(BackColor);
			// flock is null after completion, so the frame stays cleared and the timer is switched
			// off here.
			if(complete)
			{
				// Stop timer
			    timer1.Enabled = false;
				return;
			}
            bool any = false;
            for(int i=0; i<texts.Length; i++)
            {
                if(animating[i])
                {
                    any = true;
                }
                else
                {
                    TextRenderer.DrawText(g, texts[i], Font, new Point(x[i], y[i]), ForeColor);
                }
            }
            if(any)
            {
                flock.run(g, Width, Height);
                // Completion is checked only once both lines are animating.
                for(int i=0; i<animating.Length; i++)
                {
                    if(!animating[i]) return;
                }
                if(flock.boids.Count <= 6)
                {
                    complete = true;
                    // With the flock dropped, reset must run before Animate is used again.
                    flock = null;
                    if(animationComplete != null)
                        animationComplete(this, new EventArgs());
                }
            }
		}

        public void Animate(int i)
        {
            if(animating[i]) return; // Do not repeat animation
            animating[i] = true;
			// Create a graphics object for drawing.
			Graphics g = Graphics.FromHwnd( this.Handle );
			// Paints over the line at once so it vanishes before the first timer frame.
			Size size = TextRenderer.MeasureText(texts[i], Font);
			using (Brush b = new SolidBrush(BackColor))
				g.FillRectangle(b, x[i],y[i], size.Width,size.Height);
			g.Dispose();
            // Letters are placed by advancing currX by each character's width minus the padding,
            // starting half a padding in, to match where DrawText put them.
            int currX = x[i] + delta/2;
            int len = texts[i].Length;
            int next = 0, prev = 0;
			for(int j=0; j<len; j++)
			{
                prev = next;
                next = (j+1)*btnPlace.Width/len;
                int placeY = i == 0 ? btnPlace.Y+1 : btnPlace.Bottom-2;
                Tuple<int, int, int> place = new Tuple<int,int,int>(prev+btnPlace.X, next+btnPlace.X, placeY);
			    int inc = TextRenderer.MeasureText(texts[i].Substring(j, 1), Font).Width-delta;
	            // Spaces get no boid, but they still advance currX and use up a slot.
	            if(texts[i][j] != ' ')
                {
				    flock.addBoid(new Boid(currX, y[i]+h, place));
                }
                currX += inc;
			}
			flock.removeObstacle(obstacles[i]);
            // Force one tick to show the text
            Madarra_Tick(timer1, null);
            timer1.Enabled = true;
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
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// timer1
			// 
			this.timer1.Interval = 50;
			this.timer1.Tick += new System.EventHandler(this.Madarra_Tick);
    		this.Font = new Font("Arial", 11F, ((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic)));
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "Madarra";
			this.Size = new System.Drawing.Size(339, 260);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.Madarra_Paint);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
