/*
 * Checks the extra windows and drawn controls the story opens by rendering them to bitmaps and
 * counting dark or coloured pixels. DarkPixels is the shared measure; the other tests navigate to
 * a page, click its links, and check messages, timers, visibility and pixels. The Tabu and Kwadrat
 * windows are created directly and disposed by using blocks.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BajkaOkienkowa.Tests
{
    /// <summary>The windows and controls the story opens: square, stars, cards, city, night sky, canvas.</summary>
    public class WindowTests
    {
        /// <summary>
        /// Renders the whole control with DrawToBitmap and counts pixels with brightness under 0.3
        /// inside the area. The area must lie within the control, because GetPixel throws outside
        /// the bitmap.
        /// </summary>
        static int DarkPixels(Control c, Rectangle area)
        {
            using (var bmp = new Bitmap(c.Width, c.Height))
            {
                c.DrawToBitmap(bmp, new Rectangle(0, 0, c.Width, c.Height));
                int n = 0;
                for (int x = area.Left; x < area.Right; x++)
                    for (int y = area.Top; y < area.Bottom; y++)
                        if (bmp.GetPixel(x, y).GetBrightness() < 0.3f) n++;
                return n;
            }
        }

        [Fact]
        public void ACardShowsItsTipAndHidesItOnASecondClick()
        {
            Story.Run(s =>
            {
                using (var tabu = new Tabu())
                {
                    tabu.Show();
                    s.Pump();
                    var cards = tabu.Controls[0];
                    // The second card's area, with (100, 40) inside it, which is where the clicks
                    // land.
                    var secondCard = new Rectangle(91, 16, 74, 99);
                    Assert.Equal(0, DarkPixels(cards, secondCard));
                    Story.Mouse(cards, "OnMouseClick", 100, 40);
                    // The first click draws the tip on that card only; the neighbouring card at x
                    // 174 stays light, and a second click clears it.
                    Assert.True(DarkPixels(cards, secondCard) > 20);
                    Assert.Equal(0, DarkPixels(cards, new Rectangle(174, 16, 74, 99)));
                    Story.Mouse(cards, "OnMouseClick", 100, 40);
                    Assert.Equal(0, DarkPixels(cards, secondCard));
                }
            });
        }

        [Fact]
        public void RevoltLinksAnimateTheMomentAndOpenTheSquareAndSummer()
        {
            Story.Run(s =>
            {
                s.Go("tabBunt");
                s.Click("hypertextBoxBunt", "ten moment");
                var box = s.Get<RichTextBox>("hypertextBoxBunt");
                // After the click the link markup is gone from the text, but the words remain.
                Assert.DoesNotContain("href=moment", box.Text);
                Assert.True(box.Find("ten moment") > 0);
                // The click starts a timer that stops by itself within about a second.
                Assert.True(((Timer)s.Field("timerBuntMoment")).Enabled);
                s.Pump(1000);
                Assert.False(((Timer)s.Field("timerBuntMoment")).Enabled);
                s.Click("hypertextBoxBunt", "sztuka");
                Assert.Equal("Czarny kwadrat na białym tle: ", s.Said[0]);
                s.Click("hypertextBoxBunt", "lato");
                Assert.Equal("tabLato", s.PageName);
            });
        }

        [Fact]
        public void TheSquareIsBlackInTheMiddleOfWhite()
        {
            using (var k = new Kwadrat())
            {
                k.Show();
                Assert.Equal(0, DarkPixels(k, new Rectangle(0, 0, 60, 60)));
                // The 20 × 20 area near the centre is fully dark: 20 × 20 = 400 pixels, while the
                // corner area has none.
                Assert.Equal(400, DarkPixels(k, new Rectangle(190, 190, 20, 20)));
                k.Close();
            }
        }

        [Fact]
        public void GlanceLinksOpenTheStarsTheSkyTheEyesTheDreamAndLove()
        {
            Story.Run(s =>
            {
                s.Go("tabSpojrzenie");
                s.Click("hypertextBoxSpojrzenie", "gwiazdy");
                Assert.Equal("Gwiazdy: ", s.Said[0]);
                // Each link is clicked from a fresh visit to tabSpojrzenie; the last one,
                // "miłość", ends on tabNamietnosc.
                foreach (var link in new[] { "niebo", "oczy", "sen", "miłość" })
                {
                    s.Go("tabSpojrzenie");
                    s.Click("hypertextBoxSpojrzenie", link);
                    Assert.NotEqual("tabSpojrzenie", s.PageName);
                }
                Assert.Equal("tabNamietnosc", s.PageName);
                s.Go("tabNightSky");
                var sky = s.Get<NightSky>("nightSky1");
                Assert.True(sky.Visible);
                Assert.False(s.Get<Label>("labelTitle").Visible);
                ((Button)sky.Controls[0]).PerformClick();
                s.Pump();
                Assert.Equal("tabOczy", s.PageName);
                Assert.False(sky.Visible);
            });
        }

        [Fact]
        public void TheGameTheCityAndTheFootnoteWindowsOpen()
        {
            Story.Run(s =>
            {
                s.Go("tabTabu");
                s.Press("buttonTabu");
                // Messages from different pages accumulate in one run, so the city link's message
                // is at index 1.
                Assert.Equal("Tabu: ", s.Said[0]);
                s.Go("tabProporcje");
                s.Click("hypertextBoxProporcje", "miasto");
                Assert.Equal("Fiat urbs: ", s.Said[1]);
            });
        }

        [Fact]
        public void TheCanvasReplacesThePictureAndPaintsInTheChosenColour()
        {
            Story.Run(s =>
            {
                s.Go("tabSenOKwiatach");
                var canvas = s.Get<PaintingBox>("paintingBoxSenOKwiatach");
                // The "namaluj" link is on the Lato box, yet it shows the canvas in place of the
                // picture on tabSenOKwiatach.
                s.Click("hypertextBoxLato", "namaluj");
                Assert.True(canvas.Visible);
                Assert.False(s.Get<PictureBox>("pictureBoxSenOKwiatach").Visible);
                // Sets the canvas's private ColorDialog colour before clicking "farby", and the
                // stroke drawn afterwards comes out in that colour.
                var dialog = (ColorDialog)typeof(PaintingBox).GetField("colorDialog1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(canvas);
                dialog.Color = Color.FromArgb(0, 0, 255);
                s.Click("hypertextBoxLato", "farby");
                // A press at (10, 50) and a move to (100, 50) draw a horizontal stroke: (50, 50)
                // on the line is blue, and (50, 80) off it stays white.
                Story.Mouse(canvas, "OnMouseDown", 10, 50);
                Story.Mouse(canvas, "OnMouseMove", 100, 50);
                using (var bmp = new Bitmap(canvas.Width, canvas.Height))
                {
                    canvas.DrawToBitmap(bmp, new Rectangle(0, 0, canvas.Width, canvas.Height));
                    Assert.Equal(Color.FromArgb(0, 0, 255).ToArgb(), bmp.GetPixel(50, 50).ToArgb());
                    Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(50, 80).ToArgb());
                }
            });
        }
    }
}
