/*
 * Shows a modal, borderless, maximized window that displays Image scaled to fit over a dimmed
 * screenshot of the owner's screen. Set Image before calling ShowDialog. RunDialog builds the
 * window each time it is called. Screenshot captures the monitor containing the owner window and
 * darkens it with a half-transparent black layer. Any click, or any key release, closes the window
 * through form_Click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BajkaOkienkowa
{
    public class Lightbox1 : CommonDialog
    {
        private Image image;

        public Image Image
        {
            get { return image; }
            set { image = value; }
        }

        private Form form;

        /// <summary>
        /// Only the image is cleared. The form is created and destroyed inside RunDialog.
        /// </summary>
        public override void Reset()
        {
            image = null;
        }

        /// <summary>
        /// The whole monitor holding the window is captured, not just the window. The caller must
        /// dispose the returned bitmap.
        /// </summary>
        public static Bitmap Screenshot(IntPtr hwnd)
        {
            Screen screen = Screen.FromHandle(hwnd);
            Bitmap bitmap = new Bitmap(screen.Bounds.Width, screen.Bounds.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            Graphics graphics = Graphics.FromImage(bitmap);

            //take screenshot
            graphics.CopyFromScreen(screen.Bounds.X, screen.Bounds.Y, 0, 0, screen.Bounds.Size, CopyPixelOperation.SourceCopy);

            //make blur(add transparent black rectangle on: clipBounds)
            using (Brush brush = new SolidBrush(Color.FromArgb(128, Color.Black)))
                graphics.FillRectangle(brush, graphics.ClipBounds);

            graphics.Dispose();

            return bitmap;
        }

        protected override bool RunDialog(IntPtr hwndOwner)
        {
            PictureBox pictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(pictureBox)).BeginInit();

            form = new Form();
            form.SuspendLayout();

            // pictureBox
            pictureBox.BackColor = System.Drawing.Color.Transparent;
            pictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            pictureBox.Image = image;
            pictureBox.Name = "pictureBox";
            pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // The picture box fills the form, so clicks on it must close the form as well.
            pictureBox.Click += new System.EventHandler(this.form_Click);

            // form
            form.BackgroundImage = Screenshot(hwndOwner);
            form.Controls.Add(pictureBox);
            form.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            form.Name = "form";
            form.Text = "Lightbox";
            form.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            form.Click += new System.EventHandler(this.form_Click);
            // The same handler works for KeyUp because KeyEventArgs derives from EventArgs.
            form.KeyUp += new System.Windows.Forms.KeyEventHandler(this.form_Click);
            ((System.ComponentModel.ISupportInitialize)(pictureBox)).EndInit();
            form.ResumeLayout(false);

            bool result = form.ShowDialog((IWin32Window)Control.FromHandle(hwndOwner)) == DialogResult.OK;
            // Only the screenshot made here is disposed. The Image property stays owned by the
            // caller.
            form.BackgroundImage.Dispose();
            form.Dispose();
            // Clearing form means form_Click is meaningful only while the dialog is open.
            form = null;

            return result;
        }

        private void form_Click(object sender, EventArgs e)
        {
            form.Close();
        }

    }
}
