/*
 * Walks through the opening journey: the dramatis personae gate, the name box on the train page,
 * the dialogue link, the journey progress bar, and the path from the cranes to tabVide. Typing a
 * name on tabVia rewrites text on several later pages, in masculine or feminine form. Answers
 * queued with s.Answer are used up by dialogs that later steps raise, so each Answer call comes
 * before the step that needs it.
 */
using System.Windows.Forms;
using Xunit;

namespace BajkaOkienkowa.Tests
{
    /// <summary>Dramatis personae, the train journey and the pages that follow it.</summary>
    public class JourneyTests
    {
        [Fact]
        public void PersonaeOpenTheirPagesAndNextOpensAfterAllThree()
        {
            Story.Run(s =>
            {
                s.Go("tabDramatisPersonae");
                // Next before the three characters have been opened records the reading-demon
                // warning and stays on the page.
                s.Next();
                Assert.StartsWith("Demon pilnujący rzetelnej lektury", s.Said[0]);
                s.Press("buttonKot");
                // Each character button opens a shared persona page whose title and text box
                // change with the character.
                Assert.Equal("Czarny kot", s.Title);
                Assert.Contains("śpi na murku", s.Get<RichTextBox>("boxPersonaApparet").Text);
                s.Back();
                s.Press("buttonTy");
                Assert.Equal("tabTy", s.PageName);
                // The Ty character opens its own page, and its rękopis link leads to the persona
                // page.
                s.Click("hypertextBoxTy", "rękopis");
                Assert.Equal("Rękopis", s.Title);
                Assert.Contains("drobnym pismem", s.Get<RichTextBox>("boxPersonaApparet").Text);
                s.Back();
                // With only two characters seen, Next is still refused and a second warning is
                // recorded.
                s.Next();
                Assert.Equal("tabDramatisPersonae", s.PageName);
                Assert.StartsWith("Demon pilnujący rzetelnej lektury", s.Said[1]);
                s.Press("buttonMagdalena");
                Assert.Equal("tabPersona", s.PageName);
                Assert.Equal("Magdalena", s.Title);
                Assert.Contains("Dziewczyna z pociągu", s.Get<RichTextBox>("boxPersonaApparet").Text);
                // On the Magdalena persona page Next is disabled, and her button now shows image
                // 3.
                Assert.False(s.Get<Button>("buttonNext").Enabled);
                Assert.Equal(3, s.Get<Button>("buttonMagdalena").ImageIndex);
                s.Back();
                Assert.Equal("tabDramatisPersonae", s.PageName);
                // With all three characters opened, Next finally moves on to tabVia.
                s.Next();
                Assert.Equal("tabVia", s.PageName);
                s.Go("tabDramatisPersonae");
                // Queues Retry for the dialog the "miasto" click raises; the asserted text is the
                // fourth recorded message of the run.
                s.Answer(DialogResult.Retry);
                s.Click("hypertextBoxDramatisPersonae", "miasto");
                Assert.StartsWith("Nigdzie jej nie ma!", s.Said[3]);
            });
        }

        [Fact]
        public void ANameRevealsTheSilenceLinkAndTurnsTheVerbs()
        {
            Story.Run(s =>
            {
                s.Go("tabVia");
                var via = s.Get<RichTextBox>("hypertextBoxVia");
                // The text box is 100 pixels high with no name and grows to 125 once a name is
                // typed, which is when the extra link text appears.
                Assert.Equal(100, via.Height);
                s.Get<TextBox>("textBoxNomenLectori").Focus();
                s.Type("textBoxNomenLectori", "Anna");
                Assert.Equal(125, via.Height);
                Assert.Contains("Usiadłaś", via.Text);
                Assert.Contains("siostro", s.Get<RichTextBox>("boxLicentiaPoeticaFactumEst").Text);
                Assert.Contains("właśnie", s.Get<RichTextBox>("boxLicentiaPoeticaFactumEst").Text);
                // Both verb forms are eight characters long, because the masculine one is padded
                // with a space before the line break.
                Assert.Contains("słyszała\r\n", s.Get<RichTextBox>("hypertextBoxRozmarzenie").Text);
                Assert.Equal("Spojrzała na przemoczoną kobietę siedzącą w głębi. ", s.Get<Label>("labelPrologMutatorVerse").Text);
                s.Type("textBoxNomenLectori", "Robert");
                Assert.Contains("Usiadłeś", via.Text);
                Assert.Contains("bracie", s.Get<RichTextBox>("boxLicentiaPoeticaFactumEst").Text);
                Assert.Contains("właśnie", s.Get<RichTextBox>("boxLicentiaPoeticaFactumEst").Text);
                Assert.Contains("słyszał \r\n", s.Get<RichTextBox>("hypertextBoxRozmarzenie").Text);
                // Clearing the name shrinks the box back to 100.
                s.Type("textBoxNomenLectori", "");
                Assert.Equal(100, via.Height);
            });
        }

        [Fact]
        public void TheHintFollowsTheTypedName()
        {
            Story.Run(s =>
            {
                s.Go("tabVia");
                var name = s.Get<TextBox>("textBoxNomenLectori");
                name.Focus();
                s.Pump();
                // Focusing the empty name box opens a Hint window asking for a name, found among
                // Application.OpenForms by its type and title.
                Assert.Contains(System.Linq.Enumerable.Cast<Form>(Application.OpenForms), f => f is Hint && f.Text == "Wpisz swoje imię");
                name.Text = "Ewa";
                // After text is set, a KeyUp is raised because the hint reacts to key release
                // rather than to the text change alone.
                Story.Raise(name, "OnKeyUp", new KeyEventArgs(Keys.A));
                s.Pump();
                Assert.Contains(System.Linq.Enumerable.Cast<Form>(Application.OpenForms), f => f is Hint && f.Text == "Zwróć uwagę — pojawił się link");
            });
        }

        [Fact]
        public void TheDialoguePutsTheNameAndItsVocativeIntoTheStory()
        {
            Story.Run(s =>
            {
                s.Go("tabVia");
                // The lowercase name is typed so the assertion below can check it comes out
                // capitalised, along with its vocative form.
                s.Type("textBoxNomenLectori", "tomasz");
                // Two answers are queued for the two dialogs the "milczeniu" link raises, used in
                // this order.
                s.Answer(DialogResult.No, DialogResult.Yes);
                s.Click("hypertextBoxVia", "milczeniu");
                Assert.StartsWith("Przerwała milczenie pytaniem", s.Said[0]);
                Assert.StartsWith("Dokończyłeś jej słowa", s.Said[s.Said.Count - 1]);
                var via = s.Get<RichTextBox>("hypertextBoxVia");
                // After the dialogue, the box grows to 211, the name panel is hidden, and the
                // "milczeniu" link text is gone.
                Assert.Equal(211, via.Height);
                Assert.False(s.Get<Panel>("panelNomenLectori").Visible);
                Assert.Contains("— Mam na imię Tomasz.\r\n— Tomaszu, miło mi.", via.Text);
                Assert.DoesNotContain("milczeniu", via.Text);
                s.Click("hypertextBoxVia", "spojrzenie");
                Assert.Equal("tabSpojrzenie", s.PageName);
            });
        }

        [Fact]
        public void TheJourneyBarFollowsTheMouseAndSettlesBack()
        {
            Story.Run(s =>
            {
                s.Go("tabVia");
                var bar = s.Get<ProgressBar>("progressBarVia");
                // While the page is shown the bar moves by itself, so after 300 ms it is above
                // zero.
                s.Pump(300);
                Assert.True(bar.Value > 0);
                Story.Raise(bar, "OnMouseEnter", System.EventArgs.Empty);
                int before = bar.Value;
                // Hovering drives the bar from the mouse position: x = 300 gives 150, and
                // positions outside the bar are clamped to 0 and 200.
                Story.Mouse(bar, "OnMouseMove", 300, 5);
                Assert.Equal(150, bar.Value);
                Story.Mouse(bar, "OnMouseMove", -20, 5);
                Assert.Equal(0, bar.Value);
                Story.Mouse(bar, "OnMouseMove", bar.Width + 20, 5);
                Assert.Equal(200, bar.Value);
                Story.Raise(bar, "OnMouseLeave", System.EventArgs.Empty);
                // Leaving the bar restores the value it had on entry, and leaving the page resets
                // it to 0.
                Assert.Equal(before, bar.Value);
                s.Go("tabSen");
                Assert.Equal(0, bar.Value);
            });
        }

        [Fact]
        public void TheCranesOpenThePathAndThePathLeadsToVide()
        {
            Story.Run(s =>
            {
                s.Go("tabContextuum");
                s.Click("boxPodroz", "żurawie");
                // Clicking "żurawie" adds the "ścieżka" link to the same box.
                Assert.Contains("ścieżka", s.Get<RichTextBox>("boxPodroz").Text);
                s.Click("boxPodroz", "ścieżka");
                Assert.Equal("tabSciezka", s.PageName);
                s.Back();
                Assert.Equal("tabContextuum", s.PageName);
                s.Go("tabSciezka");
                s.Click("hypertextBoxSciezka", "Zobacz");
                Assert.Equal("tabVide", s.PageName);
                // On tabVide, Next stays disabled until the numeric box has a value.
                Assert.False(s.Get<Button>("buttonNext").Enabled);
                s.Get<NumericUpDown>("numericUpDownVide").Value = 5;
                // After the value is set to 5, a pump lets the change take effect: the box grows
                // to 260 and Next opens.
                s.Pump();
                Assert.Equal(260, s.Get<RichTextBox>("hypertextBoxVide").Height);
                Assert.True(s.Get<Button>("buttonNext").Enabled);
                s.Next();
                Assert.Equal("tabMagdalenaWychodzi", s.PageName);
            });
        }
    }
}
