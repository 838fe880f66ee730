// Stand-in for the Windows Media Player ActiveX control (AxWMPLib, WMPLib), which this machine
// can't have: only the members that MovieSet calls. It plays nothing; like the real control,
// setting URL starts "playing" once the file is "loaded" (at the next timer tick), and play and
// pause change playState and raise PlayStateChange. It paints the file's name and its state.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace WMPLib
{
    /// <summary>
    /// Only three states here; WMPLib's enum also has others, such as wmppsTransitioning and
    /// wmppsReady.
    /// </summary>
    public enum WMPPlayState
    {
        wmppsStopped = 1,
        wmppsPaused = 2,
        wmppsPlaying = 3
    }
}

namespace AxWMPLib
{
    public class _WMPOCXEvents_ClickEvent
    {
    }

    /// <summary>
    /// Empty in this stub, unlike AxWMPLib's, which carries the new state in newState; here only
    /// the sender's playState tells it.
    /// </summary>
    public class _WMPOCXEvents_PlayStateChangeEvent
    {
    }

    public delegate void _WMPOCXEvents_ClickEventHandler(object sender, _WMPOCXEvents_ClickEvent e);

    public delegate void _WMPOCXEvents_PlayStateChangeEventHandler(object sender, _WMPOCXEvents_PlayStateChangeEvent e);

    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        public class PlayerControls
        {
            readonly AxWindowsMediaPlayer player;

            public PlayerControls(AxWindowsMediaPlayer player)
            {
                this.player = player;
            }

            public void play()
            {
                if (player.url != null)
                    player.SetState(WMPLib.WMPPlayState.wmppsPlaying);
            }

            public void pause()
            {
                if (player.playState == WMPLib.WMPPlayState.wmppsPlaying)
                    player.SetState(WMPLib.WMPPlayState.wmppsPaused);
            }
        }

        string url;
        readonly Timer load = new Timer { Interval = 1 };

        public AxWindowsMediaPlayer()
        {
            Ctlcontrols = new PlayerControls(this);
            load.Tick += delegate { load.Stop(); Ctlcontrols.play(); };
            BackColor = Color.Black;
            ForeColor = Color.White;
        }

        public event _WMPOCXEvents_ClickEventHandler ClickEvent;

        public event _WMPOCXEvents_PlayStateChangeEventHandler PlayStateChange;

        public PlayerControls Ctlcontrols { get; private set; }

        public AxHost.State OcxState { get; set; }

        /// <summary>
        /// Only stored here; the real control shows or hides its own buttons by it.
        /// </summary>
        public string uiMode { get; set; }

        public WMPLib.WMPPlayState playState { get; private set; }

        public string URL
        {
            get { return url ?? ""; }
            set
            {
                url = string.IsNullOrEmpty(value) ? null : value;
                playState = WMPLib.WMPPlayState.wmppsStopped;
                Invalidate();
                load.Enabled = url != null;
            }
        }

        void SetState(WMPLib.WMPPlayState state)
        {
            playState = state;
            Invalidate();
            if (PlayStateChange != null)
                PlayStateChange(this, new _WMPOCXEvents_PlayStateChangeEvent());
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (ClickEvent != null)
                ClickEvent(this, new _WMPOCXEvents_ClickEvent());
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawString(Path.GetFileName(URL) + "\n" + playState, Font, new SolidBrush(ForeColor), 8, 8);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
