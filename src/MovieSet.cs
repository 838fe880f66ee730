/*
 * Hosts a Windows Media Player control with its own UI hidden and a play button on top. Setting
 * URI loads a local file, hides the player and arms autopause. When playback then reaches Playing,
 * the handler shows the player and pauses at once, leaving a still frame with the button visible.
 * Later clicks on the player or the button toggle play and pause. A stop restarts the clip and
 * pauses it again.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace BajkaOkienkowa {
    /// <summary>
	/// Summary description for MovieSet.
	/// </summary>
	public class MovieSet : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;
        private Button buttonPlay;

        /// <summary>
        /// The attribute matches the field's initial value, so the designer writes the property
        /// only when it has been changed.
        /// </summary>
        [DefaultValue(typeof(Color), "DarkOliveGreen")]
        public Color ButtonColor
        {
            get
            {
                return buttonColor;
            }
            set
            {
                buttonColor = value;
                Refresh();
            }
        }

        Color buttonColor = Color.DarkOliveGreen;

        Uri uri;
        /// <summary>
        /// Set when a clip is loaded or stops; the next Playing state then pauses instead of hiding
        /// the button.
        /// </summary>
        bool autopause;

        public Uri URI
        {
            get
            {
                return uri;
            }
            set
            {
                uri = value;
                // Only file URIs give a path; any other URI, or null, clears the player's URL.
                axWindowsMediaPlayer1.URL = (value != null && value.IsFile) ? uri.LocalPath : null;
                axWindowsMediaPlayer1.Visible = false;
                autopause = true;
                buttonPlay.Visible = true;
            }
        }

        public MovieSet()
		{
            InitializeComponent();
            // Hides the player's built-in controls; this is set again on every Playing state.
            axWindowsMediaPlayer1.uiMode = "none";
        }

        private void MovieSet_Click(object sender, EventArgs e)
        {
            axWindowsMediaPlayer1.Ctlcontrols.play();
        }

        /// <summary>
        /// Any state other than Paused, including Stopped, is sent a pause.
        /// </summary>
        private void axWindowsMediaPlayer1_ClickEvent(object sender, AxWMPLib._WMPOCXEvents_ClickEvent e)
        {
            if (axWindowsMediaPlayer1.playState == WMPLib.WMPPlayState.wmppsPaused)
                axWindowsMediaPlayer1.Ctlcontrols.play();
            else
                axWindowsMediaPlayer1.Ctlcontrols.pause();
        }

        private void axWindowsMediaPlayer1_PlayStateChange(object sender, AxWMPLib._WMPOCXEvents_PlayStateChangeEvent e)
        {
            switch (axWindowsMediaPlayer1.playState)
            {
                case WMPLib.WMPPlayState.wmppsStopped:
                    // Re-arming autopause makes the restarted clip stop on its first Playing
                    // state, like a freshly loaded one.
                    autopause = true;
                    axWindowsMediaPlayer1.Ctlcontrols.play();
                    break;
                case WMPLib.WMPPlayState.wmppsPlaying:
                    axWindowsMediaPlayer1.uiMode = "none";
                    axWindowsMediaPlayer1.Visible = true;
                    if (autopause)
                    {
                        axWindowsMediaPlayer1.Ctlcontrols.pause();
                        autopause = false;
                    }
                    else
                    {
                        // The button hides only during playback that the user started.
                        buttonPlay.Visible = false;
                    }
                    break;
                case WMPLib.WMPPlayState.wmppsPaused:
                    buttonPlay.Visible = true;
                    break;
                default:
                    break;
            }
        }

        private void buttonPlay_Click(object sender, EventArgs e)
        {
            // Reuses the player's click toggle; that handler ignores its arguments, so null is
            // passed.
            axWindowsMediaPlayer1_ClickEvent(null, null);
        }
        #region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
			base.Dispose( disposing );
		}
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MovieSet));
            this.axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
            this.buttonPlay = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).BeginInit();
            this.SuspendLayout();
            // 
            // axWindowsMediaPlayer1
            // 
            this.axWindowsMediaPlayer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axWindowsMediaPlayer1.Enabled = true;
            this.axWindowsMediaPlayer1.Location = new System.Drawing.Point(0, 0);
            this.axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
            this.axWindowsMediaPlayer1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWindowsMediaPlayer1.OcxState")));
            this.axWindowsMediaPlayer1.Size = new System.Drawing.Size(340, 192);
            this.axWindowsMediaPlayer1.TabIndex = 0;
            this.axWindowsMediaPlayer1.Visible = false;
            this.axWindowsMediaPlayer1.ClickEvent += new AxWMPLib._WMPOCXEvents_ClickEventHandler(this.axWindowsMediaPlayer1_ClickEvent);
            this.axWindowsMediaPlayer1.PlayStateChange += new AxWMPLib._WMPOCXEvents_PlayStateChangeEventHandler(this.axWindowsMediaPlayer1_PlayStateChange);
            // 
            // buttonPlay
            // 
            this.buttonPlay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonPlay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPlay.Font = new Font("Arial", 16F, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(238)));
            this.buttonPlay.Location = new System.Drawing.Point(154, 81);
            this.buttonPlay.Name = "buttonPlay";
            this.buttonPlay.Size = new System.Drawing.Size(30, 30);
            this.buttonPlay.TabIndex = 1;
            this.buttonPlay.Text = "►";
            this.buttonPlay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPlay.UseVisualStyleBackColor = true;
            this.buttonPlay.Click += new System.EventHandler(this.buttonPlay_Click);
            // 
            // MovieSet
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(40)))), ((int)(((byte)(90)))));
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.buttonPlay);
            this.Controls.Add(this.axWindowsMediaPlayer1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.ForeColor = Color.Chartreuse;
            this.Name = "MovieSet";
            this.Size = new System.Drawing.Size(340, 192);
            this.Click += new System.EventHandler(this.MovieSet_Click);
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }

}
