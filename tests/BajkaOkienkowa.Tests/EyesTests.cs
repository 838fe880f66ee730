/*
 * Checks the animated pieces of the story: the pupil offset formula, pupils that follow the cursor
 * on a timer, the love progress bar that fills and empties, and the video control. The private
 * method korektaWsp is called through reflection, and the timer is read through s.Field. The eye
 * test moves the real system cursor and lets time pass with s.Pump, so it needs an interactive
 * desktop. The film test needs wakacje.avi in the current working directory and the Windows Media
 * Player ActiveX control.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BajkaOkienkowa.Tests
{
    /// <summary>The eyes that follow the mouse, the love bar and the film in the handbag.</summary>
    public class EyesTests
    {
        [Fact]
        public void TheCorrectionIsCappedAtAHundredPixelsEachWay()
        {
            Story.Run(s =>
            {
                // korektaWsp is private and instance-bound, so the test takes it by reflection and
                // calls it on the live form.
                var k = typeof(Form1).GetMethod("korektaWsp", BindingFlags.NonPublic | BindingFlags.Instance);
                System.Func<int, int, float> wsp = (mx, ox) => (float)k.Invoke(s.Form, new object[] { mx, ox });
                // The asserted values match (mx − ox + 100) / 200 clamped to 0..1: 350 against 300
                // gives 150 / 200 = 0.75, 200 gives 0, and 900 is clamped to 1.
                Assert.Equal(0.5f, wsp(300, 300));
                Assert.Equal(0.75f, wsp(350, 300));
                Assert.Equal(1f, wsp(400, 300));
                Assert.Equal(1f, wsp(900, 300));
                Assert.Equal(0f, wsp(200, 300));
                Assert.Equal(0f, wsp(0, 300));
            });
        }

        [Fact]
        public void ThePupilsFollowTheMouse()
        {
            Story.Run(s =>
            {
                s.Go("tabOczy");
                var eye = s.Get<Panel>("panelOkoLewe");
                var pupil = s.Get<Panel>("panelZrenicaLewa");
                // Points far to the left of the eye; after the timer has had time to tick, both
                // pupils rest against the left edge.
                Cursor.Position = eye.PointToScreen(new Point(-300, 10));
                s.Pump(200);
                Assert.Equal(0, pupil.Left);
                Assert.Equal(0, s.Get<Panel>("panelZrenicaPrawa").Left);
                Cursor.Position = eye.PointToScreen(new Point(eye.Width + 300, 10));
                s.Pump(200);
                // Far to the right, each pupil stops where its right edge meets the eye's client
                // area.
                Assert.Equal(eye.ClientSize.Width - pupil.Width, pupil.Left);
                Assert.Equal(eye.ClientSize.Width - pupil.Width, s.Get<Panel>("panelZrenicaPrawa").Left);
                s.Go("tabSen");
                // Leaving the eyes page stops the timer that moves the pupils.
                Assert.False(((Timer)s.Field("timerOczy")).Enabled);
            });
        }

        [Fact]
        public void LoveFillsTheBarAndCancellingTurnsItBack()
        {
            Story.Run(s =>
            {
                s.Go("tabNamietnosc");
                var bar = s.Get<ProgressBar>("progressBarKochanie");
                var button = s.Get<Button>("buttonKochanie");
                s.Press("buttonKochanie");
                Assert.Equal("Anuluj", button.Text);
                // Pumps in 20 ms steps until the bar is full, for at most 200 steps, then adds a
                // short pause so the button text can change.
                for (int i = 0; i < 200 && bar.Value < 100; i++) s.Pump(20);
                s.Pump(100);
                Assert.Equal("Odkochaj się", button.Text);
                // Press, wait, press: this starts emptying the bar and then cancels partway,
                // leaving a value strictly between 0 and 100.
                s.Press("buttonKochanie");
                s.Pump(300);
                s.Press("buttonKochanie");
                Assert.Equal("Zakochaj się", button.Text);
                int value = bar.Value;
                Assert.True(value > 0 && value < 100);
                // Pressing again after a cancel fills the bar from where it stopped, not from
                // zero.
                s.Press("buttonKochanie");
                s.Pump(200);
                Assert.True(bar.Value > value);
            });
        }

        [Fact]
        public void TheFilmWaitsPausedBehindThePlayButton()
        {
            Story.Run(s =>
            {
                var film = new MovieSet();
                s.Form.Controls.Add(film);
                // The casts rely on the child order inside MovieSet: the play button is at index 0
                // and the player at index 1.
                var player = (AxWMPLib.AxWindowsMediaPlayer)film.Controls[1];
                var play = (Button)film.Controls[0];
                // GetFullPath resolves the video against the current working directory.
                film.URI = new System.Uri(System.IO.Path.GetFullPath("wakacje.avi"));
                s.Pump();
                Assert.Equal(WMPLib.WMPPlayState.wmppsPaused, player.playState);
                Assert.True(play.Visible);
                Assert.True(player.Visible);
                play.PerformClick();
                s.Pump();
                Assert.Equal(WMPLib.WMPPlayState.wmppsPlaying, player.playState);
                Assert.False(play.Visible);
                // Clicking the player pauses it and brings the play button back.
                Story.Raise(player, "OnClick", System.EventArgs.Empty);
                Assert.Equal(WMPLib.WMPPlayState.wmppsPaused, player.playState);
                Assert.True(play.Visible);
                // Setting URI to null clears the player's URL and hides it.
                film.URI = null;
                s.Pump();
                Assert.Equal("", player.URL);
                Assert.False(player.Visible);
            });
        }
    }
}
