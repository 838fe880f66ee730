/*
 * Tests the cat page through the Story harness: each of the three story tests runs inside
 * Story.Run, goes to tabKot, clicks words in hypertextKot and checks controls and private fields
 * by name. The first test checks ColorClassifier on five pure colours. The second presets
 * colorDialogKot and checks the title, the text, the recoloured picture and usability.log. The
 * third cancels the pick. The last walks the timerKiciKici labels and strokes the cat label until
 * it scolds.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace BajkaOkienkowa.Tests
{
    /// <summary>The cat's page: its colour, named by the network, and the word "kot".</summary>
    public class CatTests
    {
        [Fact]
        public void TheNetworkNamesPureColours()
        {
            // Red, white, blue, green and yellow must each come back with its own name.
            Assert.Equal("Czerwony", ColorClassifier.Classify(Color.FromArgb(255, 0, 0)));
            Assert.Equal("Biały", ColorClassifier.Classify(Color.FromArgb(255, 255, 255)));
            Assert.Equal("Niebieski", ColorClassifier.Classify(Color.FromArgb(0, 0, 255)));
            Assert.Equal("Zielony", ColorClassifier.Classify(Color.FromArgb(0, 255, 0)));
            Assert.Equal("Żółty", ColorClassifier.Classify(Color.FromArgb(255, 255, 0)));
        }

        static ColorDialog Dialog(Story s)
        {
            // Gives a test the page's private dialog, so it can set the colour before the pick.
            return (ColorDialog)s.Field("colorDialogKot");
        }

        [Fact]
        public void APickedColourNamesTheCatAndRecoloursItsPicture()
        {
            Story.Run(s =>
            {
                // With the log gone, the checks below can only match lines that this run writes.
                File.Delete("usability.log");
                s.Go("tabKot");
                var picture = s.Get<PictureBox>("pictureBoxKot").Image;
                Dialog(s).Color = Color.FromArgb(255, 0, 0);
                s.Click("hypertextKot", "kolorem");
                s.Pump(300);
                Assert.Equal("Kot musi być czerwony", s.Title);
                Assert.Equal("Kot musi być czerwony", s.Page.Text);
                Assert.StartsWith("<a href=kot>Kot</a> jest czerwony, bo", s.Get<RichTextBox>("hypertextKot").Text);
                Assert.Contains("śpi na czerwonym murku", s.Get<RichTextBox>("hypertextKot").Text);
                var recoloured = (Bitmap)s.Get<PictureBox>("pictureBoxKot").Image;
                // A new image whose pixel (5, 5) has hue 0 and saturation above 0.9, a strong red,
                // shows that the picture took the picked colour.
                Assert.NotSame(picture, recoloured);
                Assert.Equal(0f, recoloured.GetPixel(5, 5).GetHue());
                Assert.True(recoloured.GetPixel(5, 5).GetSaturation() > 0.9f);
                // The log must hold both a placeholder entry and the final colour name.
                Assert.Contains("KolorKota: …", File.ReadAllText("usability.log"));
                Assert.Contains("KolorKota: czerwony", File.ReadAllText("usability.log"));
            });
        }

        [Fact]
        public void CancellingThePickKeepsTheColour()
        {
            Story.Run(s =>
            {
                s.Go("tabKot");
                // With the pick cancelled, the cat keeps its starting colour, black, in both the
                // title and the text.
                s.Answer(DialogResult.Cancel);
                s.Click("hypertextKot", "kolorem");
                Assert.Equal("Kot musi być czarny", s.Title);
                Assert.StartsWith("<a href=kot>Kot</a> jest czarny, bo", s.Get<RichTextBox>("hypertextKot").Text);
            });
        }

        [Fact]
        public void TheWordComesRunningAndStrokingItTooOftenScolds()
        {
            Story.Run(s =>
            {
                s.Go("tabKot");
                s.Click("hypertextKot", "kota");
                Assert.True(s.Get<Label>("labelKiciKici").Visible);
                var timer = (Timer)s.Field("timerKiciKici");
                // The test moves timerKiciKici along by writing its Tag, first 33, then 70, then
                // 109, and after each 250 ms pump checks which label shows; after 109 the timer
                // must have stopped.
                timer.Tag = 33;
                s.Pump(250);
                Assert.False(s.Get<Label>("labelKiciKici").Visible);
                Assert.True(s.Get<Label>("labelKiciKiciKicia").Visible);
                var cat = s.Get<Label>("labelKiciKiciJirzi");
                Assert.False(cat.Visible);
                timer.Tag = 70;
                s.Pump(250);
                Assert.True(cat.Visible);
                timer.Tag = 109;
                s.Pump(250);
                Assert.False(timer.Enabled);
                // Eleven full strokes leave nothing said; the twelfth press shows
                // labelPoglaskalesSlowo, and its release brings the scolding and hides that label
                // again.
                for (int i = 0; i < 11; i++)
                {
                    Story.Mouse(cat, "OnMouseDown", 5, 5);
                    Story.Mouse(cat, "OnMouseUp", 5, 5);
                }
                s.Pump();
                Assert.Empty(s.Said);
                Story.Mouse(cat, "OnMouseDown", 5, 5);
                Assert.True(s.Get<Label>("labelPoglaskalesSlowo").Visible);
                Story.Mouse(cat, "OnMouseUp", 5, 5);
                s.Pump();
                Assert.Equal("Czy słowo „Kot” może być simulacrum kota?: No przestań już głaskać te symulakry!", s.Said[0]);
                Assert.False(s.Get<Label>("labelPoglaskalesSlowo").Visible);
            });
        }
    }
}
