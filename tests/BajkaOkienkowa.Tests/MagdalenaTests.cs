/*
 * Drives tabMagdalenaWychodzi and the pages reached from it through Story. Links are clicked
 * inside rich text boxes, and the wizard page, title and buttons are read back. The dialogs a step
 * opens are checked through Story.Said in the order they were answered. The handbag tests type
 * into textBoxTorebka and read the ranked listBoxTorebka, then select items to see which of text,
 * picture or film is shown.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace BajkaOkienkowa.Tests
{
    /// <summary>Magdalena leaves: her diary, the side pages and her handbag.</summary>
    public class MagdalenaTests
    {
        [Fact]
        public void TheDiaryLinkOpensTheWayAndTheRestOfTheText()
        {
            Story.Run(s =>
            {
                // The first Next here is expected to open a dialog whose text starts with "Kliknij
                // link!"; the Story timer answers it with OK.
                s.Go("tabMagdalenaWychodzi");
                s.Next();
                Assert.StartsWith("Kliknij link!", s.Said[0]);
                var box = s.Get<RichTextBox>("boxMagdalenaWychodzi");
                // The first click on the diary link grows the box to 265 pixels and drops the
                // href=pamietnik markup from its text. A second click on the same words must leave
                // the wizard where it is.
                s.Click("boxMagdalenaWychodzi", "pamiętnik Magdaleny");
                Assert.Equal(265, box.Height);
                Assert.DoesNotContain("href=pamietnik", box.Text);
                s.Click("boxMagdalenaWychodzi", "pamiętnik Magdaleny");
                Assert.Equal("tabMagdalenaWychodzi", s.PageName);
                // A link with nothing behind it is expected to report through a dialog captioned
                // "Exception!", which becomes the second entry of Said.
                s.Click("boxMagdalenaWychodzi", "sss");
                Assert.StartsWith("Exception!: Not yet implemented!", s.Said[1]);
                // Once the link has been followed, Next moves on to tabPrzerwa and Back returns.
                s.Next();
                Assert.Equal("tabPrzerwa", s.PageName);
                s.Back();
                Assert.Equal("tabMagdalenaWychodzi", s.PageName);
            });
        }

        [Fact]
        public void SidePagesLeadBackToMagdalenaLeaving()
        {
            Story.Run(s =>
            {
                foreach (var link in new[] { "co robiła", "domysły", "umysłu", "torebce" })
                {
                    s.Go("tabMagdalenaWychodzi");
                    // Each round resets the box to the height the diary link gives it, so every
                    // side link is clicked in the same expanded layout whatever the previous round
                    // left.
                    s.Get<RichTextBox>("boxMagdalenaWychodzi").Height = 265;
                    s.Click("boxMagdalenaWychodzi", link);
                    Assert.NotEqual("tabMagdalenaWychodzi", s.PageName);
                    // Side pages disable Next, so Back is the way out, and it must lead to the
                    // page the link was on.
                    Assert.False(s.Get<Button>("buttonNext").Enabled);
                    s.Back();
                    Assert.Equal("tabMagdalenaWychodzi", s.PageName);
                }
            });
        }

        [Fact]
        public void TakShowsAPictureForEachLink()
        {
            Story.Run(s =>
            {
                s.Go("tabTak");
                var panel = s.Get<Panel>("panelTak");
                // Each link sets a background image on panelTak. NotSame compares references, so
                // the second link must assign a different Image object.
                s.Click("hypertextBoxTak", "myślisz");
                Assert.NotNull(panel.BackgroundImage);
                var first = panel.BackgroundImage;
                s.Click("hypertextBoxTak", "takiego");
                Assert.NotSame(first, panel.BackgroundImage);
            });
        }

        /// <summary>
        /// Sets the query, then raises OnKeyUp directly, because the test relies on the list being
        /// refilled by that key-up. The handler runs synchronously inside Raise, so no Pump
        /// follows.
        /// </summary>
        static void Search(Story s, string query)
        {
            var box = s.Get<TextBox>("textBoxTorebka");
            box.Text = query;
            Story.Raise(box, "OnKeyUp", new KeyEventArgs(Keys.A));
        }

        [Fact]
        public void TheHandbagRanksPrefixesThenSubstringsThenTheRest()
        {
            Story.Run(s =>
            {
                s.Go("tabTorebka");
                var list = s.Get<ListBox>("listBoxTorebka");
                // For "bilet" all eight hits are listed. The name that starts with the query comes
                // first regardless of case, then names that contain it. Two equal names both stay,
                // so duplicates are not merged.
                Search(s, "bilet");
                Assert.Equal(8, list.Items.Count);
                Assert.Equal("Bilet na pociąg", list.Items[0]);
                Assert.Equal("Zużyty bilet tramwajowy", list.Items[1]);
                Assert.Equal("Zużyty bilet tramwajowy", list.Items[2]);
                // A query longer than the item name still ranks "Krem do rąk" first, and "ksiazka"
                // finds "Książka". Matching must therefore tolerate extra trailing words and
                // missing Polish diacritics.
                Search(s, "krem do rąk i coś");
                Assert.Equal("Krem do rąk", list.Items[0]);
                Search(s, "ksiazka");
                Assert.Equal("Książka", list.Items[0]);
            });
        }

        [Fact]
        public void AnItemShowsItsTextPictureOrFilm()
        {
            Story.Run(s =>
            {
                s.Go("tabTorebka");
                var list = s.Get<ListBox>("listBoxTorebka");
                var picture = s.Get<PictureBox>("pictureBoxTorebka");
                // An empty query fills the list, so the items below can be selected by their text.
                Search(s, "");
                // Setting SelectedItem raises the selection events; Pump then lets the page finish
                // updating before the title, text and picture are read.
                list.SelectedItem = "Kolorowe ptasie piórko";
                s.Pump();
                Assert.False(s.Get<Label>("labelTorebkaArrow").Visible);
                Assert.Equal("Kolorowe ptasie piórko", s.Title);
                Assert.StartsWith("Kolorowe ptasie piórko. Ptak", s.Get<RichTextBox>("hypertextBoxTorebka").Text);
                Assert.True(picture.Visible);
                Assert.Equal(new Size(340, 180), picture.Size);
                Assert.False(s.Get<MovieSet>("movieSet1").Visible);
                // A text-only item hides the picture box, and its link reports through a dialog
                // captioned "Książka?".
                list.SelectedItem = "Książka";
                s.Pump();
                Assert.False(picture.Visible);
                s.Click("hypertextBoxTorebka", "Co to za książka?");
                Assert.Equal("Książka?: Będziesz jej musiał poszukać w torebce.", s.Said[0]);
                list.SelectedItem = "Film z wakacji";
                s.Pump();
                var film = s.Get<MovieSet>("movieSet1");
                Assert.True(film.Visible);
                // Story's static constructor makes the test output folder the current directory,
                // which is where a relative film path would be looked up.
                Assert.True(film.URI.IsFile);
                Assert.True(System.IO.File.Exists(film.URI.LocalPath));
            });
        }
    }
}
