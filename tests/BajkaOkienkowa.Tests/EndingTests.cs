/*
 * Checks the closing part of the story: the timed wait, the grey-reality page with its bar, the
 * red flower loop back to the prolog, and the final link. Each test uses Story.Run and page
 * navigation, and some tests also use real time passing through s.Pump. The red-flower test shows
 * that visiting pages changes text elsewhere; the final test flips a public flag on the form to
 * switch the grammatical gender of a message.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BajkaOkienkowa.Tests
{
    /// <summary>The break, the wait, the grey reality, the red flower and the end.</summary>
    public class EndingTests
    {
        [Fact]
        public void TheWaitCountsDownAndThenOpensTheGreyReality()
        {
            Story.Run(s =>
            {
                s.Go("tabPrzerwa");
                s.Next();
                Assert.Equal("tabTempus", s.PageName);
                // Back is disabled while the wait runs.
                Assert.False(s.Get<Button>("buttonBack").Enabled);
                s.Pump(1100);
                // After about one second the countdown label has moved from its start by one
                // second.
                Assert.Equal("29:59", s.Get<Label>("labelTempus").Text);
                // Double-clicking the countdown label ends the wait without waiting it out: after
                // the next second, the progress bar shows and Next is enabled.
                Story.Raise(s.Get<Label>("labelTempus"), "OnDoubleClick", System.EventArgs.Empty);
                s.Pump(1100);
                Assert.True(s.Get<ProgressBar>("progressBarWait").Visible);
                Assert.True(s.Get<Button>("buttonNext").Enabled);
                s.Next();
                Assert.Equal("tabRzeczywistoscSzara", s.PageName);
                // Back from the grey reality skips tabTempus and lands on tabPrzerwa, and Next
                // from there jumps straight back without repeating the wait.
                s.Back();
                Assert.Equal("tabPrzerwa", s.PageName);
                s.Next();
                Assert.Equal("tabRzeczywistoscSzara", s.PageName);
            });
        }

        [Fact]
        public void TheGreyBarFillsAndRestartsAndMacabreLeadsBackToIt()
        {
            Story.Run(s =>
            {
                s.Go("tabSynaesthesia");
                Assert.True(s.Get<Synaesthesia>("synaesthesia1").Visible);
                // Hovering over the synaesthesia text shows a label, and leaving hides it again;
                // both are raised as events, not real mouse movement.
                Story.Raise(s.Get<RichTextBox>("hypertextBoxSynaesthesia"), "OnMouseEnter", System.EventArgs.Empty);
                Assert.True(s.Get<Label>("labelSynestezjaNieMaLinkow").Visible);
                Story.Raise(s.Get<RichTextBox>("hypertextBoxSynaesthesia"), "OnMouseLeave", System.EventArgs.Empty);
                Assert.False(s.Get<Label>("labelSynestezjaNieMaLinkow").Visible);
                s.Next();
                Assert.Equal("tabMacabre", s.PageName);
                s.Next();
                var bar = s.Get<ProgressBar>("progressBarRzeczywistoscSzara");
                s.Pump(500);
                // While the page is shown the bar climbs above 124 over time, and leaving with
                // Back puts it back to exactly 124.
                Assert.True(bar.Value > 124);
                s.Back();
                Assert.Equal("tabMacabre", s.PageName);
                Assert.Equal(124, bar.Value);
            });
        }

        [Fact]
        public void TheRedFlowerLoopsToThePrologAndRevealsTheHint()
        {
            Story.Run(s =>
            {
                var meta = s.Get<RichTextBox>("hypertextBoxMeta");
                // RichTextBox.Find returns -1 when the text is absent, so "< 0" means missing and
                // "> 0" means present further into the text.
                Assert.True(meta.Find("Magdalena") < 0);
                s.Go("tabFleurRouge");
                s.Go("tabFactumEst");
                // Reaching tabFactumEst via tabFleurRouge and stepping back is what adds Magdalena
                // to the meta text, while the other sentence is still absent.
                s.Back();
                Assert.True(meta.Find("Magdalena") > 0);
                Assert.True(meta.Find("Nie każda ścieżka") < 0);
                s.Next();
                // Next from the red flower loops round to the prolog, and there Back is enabled.
                Assert.Equal("tabProlog", s.PageName);
                Assert.True(s.Get<Button>("buttonBack").Enabled);
                s.Next();
                s.Click("hypertextBoxMeta", "kot");
                Assert.Equal("tabKotZObrazka", s.PageName);
                // After this route, the cat page shows its Magdalena label instead of the plain
                // one.
                Assert.True(s.Get<Label>("labelPrzepiszKotMagdalena").Visible);
                Assert.False(s.Get<Label>("labelPrzepiszKot").Visible);
                s.Go("tabPozegnanie");
                s.Next();
                Assert.Equal("tabKotZObrazka", s.PageName);
                s.Go("tabProlog");
                s.Back();
                Assert.Equal("tabFleurRouge", s.PageName);
                // The button on the red flower page leads to tabFactumEst.
                s.Press("buttonKoniec");
                Assert.Equal("tabFactumEst", s.PageName);
            });
        }

        [Fact]
        public void TheEndTellsTheReaderToGoBack()
        {
            Story.Run(s =>
            {
                s.Go("tabFactumEst");
                // The handler is reached through OnLinkClicked with a null link, because only the
                // event itself matters.
                Story.Raise(s.Get<LinkLabel>("linkLabelKoniec"), "OnLinkClicked", new LinkLabelLinkClickedEventArgs(null));
                Assert.Equal("Koniec: Koniec? Tylko czego? Bo skoro tu jesteś\nto najprawdopodobniej nie tego, co myślisz.\n\n" +
                             "(tak, to jest sugestia, byś nacisnął „wstecz”\ni doszedł, co tak na prawdę się tutaj kończy)", s.Said[0]);
                // Setting the form's public flag switches the same message to its feminine verb
                // forms.
                s.Form.estNomenLectoriFemine = true;
                Story.Raise(s.Get<LinkLabel>("linkLabelKoniec"), "OnLinkClicked", new LinkLabelLinkClickedEventArgs(null));
                Assert.Contains("byś nacisnęła „wstecz”\ni doszła,", s.Said[1]);
            });
        }
    }
}
