using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace BajkaOkienkowa
{
    /// <summary>
    /// Summary description for Hint.
    /// </summary>
    public class Hint : System.Windows.Forms.Form
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Instances come only from ShowHint, which places, captions and shows them.
        /// </summary>
        protected Hint()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        // Keep the hint window height fixed and give it an arrow shape
        private void Hint_Resize(object sender, System.EventArgs e)
        {
            // The arrow outline and the text centring assume a height of 25, as set in the
            // designer. Setting Height raises Resize again, and this check ends that loop once the
            // height is 25.
            if(Height != 25)
            {
                Height = 25;
            }
            // Create the shape of the window
            GraphicsPath GP = new GraphicsPath();
            // The arrow tip sits at the left middle, (0, 12) for height 25, and the body starts at
            // x = 24.
            Point[] Points = 
              {new Point(24,this.Height),
              new Point(0,this.Height/2),
              new Point(24,0),
              new Point(this.Width,0),
              new Point(this.Width,this.Height)};
            GP.AddPolygon(Points);
            // The window is clipped to the arrow, so nothing is drawn or clicked outside it.
            this.Region = new Region(GP);
            GP.Dispose();
        }

        // Draw the text and the border of the window
        private void Hint_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            float x;
            Point[] points;
            SizeF sizef = e.Graphics.MeasureString(Text, Font);
            // Centres the text vertically: a 13-pixel line in a 25-pixel window starts at 6. The
            // text starts at 32, which is 8 past the arrow's base.
            x = (Height - sizef.Height)/2;
            using (Brush b = new SolidBrush(ForeColor))
                e.Graphics.DrawString(Text, Font, b, 32, x);
            // Width-1 and Height-1 keep the right and bottom edges inside the window.
            points = new Point[]{new Point(24,Height-1),
                                 new Point(0,Height/2),
                                 new Point(24,0),
                                 new Point(Width-1,0),
                                 new Point(Width-1,Height-1)};
            using (Pen p = new Pen(ForeColor))
                e.Graphics.DrawPolygon(p, points);
        }

        // Show the hint attached to a control at its location
        public static Hint ShowHint(Control control, string caption)
        {
            Hint f = new Hint();
            // Places the hint 12 pixels right of the control, centred on it vertically.
            f.Location =control.PointToScreen(new Point(control.Width+12, (control.Height-f.Height)/2));
            f.Text = caption;
            f.Show();
            // Showing the hint activates it, so focus is handed back to the control.
            control.Focus();
            return f;
        }

        // Change the size of the window to accommodate longer text
        private void Hint_TextChanged(object sender, System.EventArgs e)
        {
            // Width is the text plus 32 on the left and 9 on the right. Changing Width raises
            // Resize, which rebuilds the region.
            using (Graphics g = Graphics.FromHwnd(Handle))
                Width = (int)(g.MeasureString(Text, Font).Width + (32+9));
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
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
            this.SuspendLayout();
            // 
            // Hint
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.ClientSize = new System.Drawing.Size(160, 25);
            this.ForeColor = System.Drawing.SystemColors.InfoText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Hint";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Hint";
            this.TopMost = true;
            this.TextChanged += new System.EventHandler(this.Hint_TextChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Hint_Paint);
            this.Resize += new System.EventHandler(this.Hint_Resize);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
