/*
 * Tests drive the story window through the Story.Run harness. Each test gets a session s, jumps to
 * a tab page by name, clicks link words inside text boxes, presses Next and Back, and checks the
 * page reached, the title, control state and the messages collected in s.Said. Assertions index
 * Said in the order the messages appear, so one extra or missing message shifts every later index.
 * Controls are looked up by their designer names with s.Get, so renaming a control breaks these
 * lookups.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace BajkaOkienkowa.Tests
{
    /// <summary>From the Prolog to the Licence and the farewell.</summary>
    public class BeginningTests
    {
        [Fact]
        public void PrologLinksOpenTheCatSwapTheCandleAndShowTheClock()
        {
            Story.Run(s =>
            {
                var candle = s.Get<PictureBox>("pictureBoxSwieca");
                // The candle link toggles: the first click sets the picture's Tag to "1" and the
                // second clears it back to null.
                s.Click("hypertextBoxProlog", "świecy");
                Assert.Equal("1", candle.Tag);
                s.Click("hypertextBoxProlog", "świecy");
                Assert.Null(candle.Tag);
                s.Click("hypertextBoxProlog", "zegar");
                // Nothing has been said earlier in this run, so the clock link's message is at
                // index 0.
                Assert.StartsWith("Pozwalając bez pośpiechu odmierzać czas: Wiszącemu", s.Said[0]);
                s.Click("hypertextBoxProlog", "kot");
                Assert.Equal("tabKot", s.PageName);
                Assert.Equal("Kot musi być czarny", s.Title);
            });
        }

        [Fact]
        public void LicenceIsRefusedThreeTimesThenTaken()
        {
            Story.Run(s =>
            {
                s.Go("tabLicentiaPoetica");
                // Next stays disabled until one of the licence radio buttons is checked.
                Assert.False(s.Get<Button>("buttonNext").Enabled);
                s.Get<RadioButton>("radioButtonLicentiaAccept").Checked = true;
                // The first three accepts are refused on the same page, each adding one refusal
                // message; only the fourth moves on, and its message lands at index 3.
                s.Next();
                s.Next();
                s.Next();
                Assert.Equal("tabLicentiaPoetica", s.PageName);
                Assert.Equal(3, s.Said.FindAll(x => x.StartsWith("Nie powinieneś był akceptować licencji…")).Count);
                s.Next();
                Assert.StartsWith("A jednak chcesz ją zaaceptować!", s.Said[3]);
                Assert.Equal("tabLicentiaPoeticaFactumEst", s.PageName);
                // Going back and forward again adds no message and lands on the accepted page, so
                // acceptance is kept once given.
                s.Back();
                s.Next();
                Assert.Equal(4, s.Said.Count);
                Assert.Equal("tabLicentiaPoeticaFactumEst", s.PageName);
            });
        }

        [Fact]
        public void DecliningNeedsTheLicenceScrolledAndLeadsToTheFarewell()
        {
            Story.Run(s =>
            {
                s.Go("tabLicentiaPoetica");
                s.Get<RadioButton>("radioButtonLicentiaDecline").Checked = true;
                // The first decline is refused while the licence text has not been scrolled to its
                // end.
                s.Next();
                Assert.StartsWith("Podły z Ciebie czytelnik!", s.Said[0]);
                Assert.Equal("tabLicentiaPoetica", s.PageName);
                var licence = s.Get<RichTextBox>("boxLicentia");
                licence.SelectionStart = licence.TextLength;
                licence.ScrollToCaret();
                // Pump processes pending window messages so that the scroll to the end is handled
                // before Next is pressed.
                s.Pump();
                s.Next();
                Assert.Equal("tabPozegnanie", s.PageName);
                s.Back();
                Assert.Equal("tabLicentiaPoetica", s.PageName);
            });
        }

        [Fact]
        public void TheLicenceMenuCopiesAndTheThoughtOpensAndCloses()
        {
            Story.Run(s =>
            {
                s.Go("tabLicentiaPoetica");
                var licence = s.Get<RichTextBox>("boxLicentia");
                // Seventeen characters select exactly the heading that the first context menu item
                // is expected to copy.
                licence.Select(0, 17);
                licence.ContextMenuStrip.Items[0].PerformClick();
                Assert.Equal("LICENCJA POETYCKA", Clipboard.GetText());
                s.Go("tabLicentiaPoeticaFactumEst");
                s.Click("boxLicentiaPoeticaFactumEst", "myśli");
                Assert.True(s.Get<Panel>("panelLicentiaPoeticaFiat").Visible);
                var close = s.Get<PictureBox>("closeLicentiaPoeticaFiat");
                Assert.True(close.Visible);
                // PictureBox has no public PerformClick, so the protected OnClick is raised by
                // name to close the thought panel.
                Story.Raise(close, "OnClick", System.EventArgs.Empty);
                Assert.False(s.Get<Panel>("panelLicentiaPoeticaFiat").Visible);
                Assert.False(close.Visible);
            });
        }

        [Fact]
        public void FarewellNeedsTheCatCopiedAndItsLinksLeadAway()
        {
            Story.Run(s =>
            {
                s.Go("tabPozegnanie");
                s.Next();
                Assert.StartsWith("Kot?", s.Said[0]);
                // The question at index 0 is answered No, so the two messages from the link below
                // follow at indexes 1 and 2.
                s.Answer(DialogResult.No);
                s.Click("hypertextBoxPozegnanie", "wiersze");
                Assert.StartsWith("Zapytała cię nagle: Lubisz wiersze Tuwima?", s.Said[1]);
                Assert.StartsWith("Spuściła wzrok", s.Said[2]);
                s.Click("hypertextBoxPozegnanie", "gry");
                Assert.Equal("tabTabu", s.PageName);
                s.Go("tabPozegnanie");
                s.Click("hypertextBoxPozegnanie", "kota");
                Assert.Equal("tabKotZObrazka", s.PageName);
                Assert.False(s.Get<Button>("buttonNext").Enabled);
                // A wrong copy of the cat is refused with a message at index 3, while " KOT " with
                // surrounding spaces is accepted.
                s.Type("textBoxPrzepisanyKot", "pies");
                s.Next();
                Assert.StartsWith("Nieprawidłowy kot", s.Said[3]);
                s.Type("textBoxPrzepisanyKot", " KOT ");
                s.Next();
                Assert.Equal("tabDramatisPersonae", s.PageName);
                // Once the cat has been copied, Next on the farewell page goes straight on without
                // asking again.
                s.Go("tabPozegnanie");
                s.Next();
                Assert.Equal("tabDramatisPersonae", s.PageName);
            });
        }

        [Fact]
        public void TheCatsOtherNameLeadsToOniria()
        {
            Story.Run(s =>
            {
                s.Go("tabKotZObrazka");
                // This other accepted answer branches to a different page, and Back still returns
                // to the copying page.
                s.Type("textBoxPrzepisanyKot", "MAGDALENA");
                s.Next();
                Assert.Equal("tabOniria", s.PageName);
                s.Back();
                Assert.Equal("tabKotZObrazka", s.PageName);
            });
        }

        [Fact]
        public void TheInstructionsListMarksEachItemInItsOwnRow()
        {
            Story.Run(s =>
            {
                s.Go("tabInstrukcja");
                var combo = s.Get<ComboBox>("comboBoxInstrukcja");
                using (var bmp = new Bitmap(60, 60))
                using (var g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    // Item 2 is drawn into the row from y 40 to 60, so the pixel at (10, 50) must
                    // turn red while (10, 10), above the row, stays white, showing the drawing
                    // keeps to its own row.
                    var row = new Rectangle(0, 40, 60, 20);
                    Story.Raise(combo, "OnDrawItem", new DrawItemEventArgs(g, combo.Font, row, 2, DrawItemState.None, Color.Black, Color.White));
                    Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(10, 50).ToArgb());
                    Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(10, 10).ToArgb());
                }
            });
        }
    }
}
