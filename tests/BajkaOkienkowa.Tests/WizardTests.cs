/*
 * Exercises the Wizard tab control inside Form1. Default Next and Back follow the page order and
 * stop at the ends, and some pages switch the buttons off. The title label follows the selected
 * page's text. Closing the form asks for confirmation except on tabPozegnanie.
 */
using System.Windows.Forms;
using Xunit;

namespace BajkaOkienkowa.Tests
{
    public class WizardTests
    {
        [Fact]
        public void DefaultStepsFollowThePageOrderAndStopAtTheEnds()
        {
            Story.Run(s =>
            {
                var wizard = s.Get<Wizard>("wizard");
                s.Go("tabKot");
                s.Next();
                Assert.Equal("tabInstrukcja", s.PageName);
                Assert.Equal("Instrukcja", s.Title);
                s.Go("tabLato");
                s.Back();
                Assert.Equal("tabBunt", s.PageName);
                // Wizard.Back is called directly rather than through the button, which is disabled
                // on the first page. Five steps from tabBunt reach tabProlog, and any surplus step
                // must leave it there.
                wizard.Back();
                wizard.Back();
                wizard.Back();
                wizard.Back();
                wizard.Back();
                Assert.Equal("tabProlog", s.PageName);
                s.Go("tabPersona");
                // On tabPersona, Next leaves the selection unchanged.
                wizard.Next();
                Assert.Equal("tabPersona", s.PageName);
            });
        }

        [Fact]
        public void PageTagsDisableNextAndBack()
        {
            Story.Run(s =>
            {
                // tabVia disables only Next and tabTempus disables both buttons. tabSen enables
                // Beginning, which returns to tabProlog with Back off.
                s.Go("tabVia");
                Assert.False(s.Get<Button>("buttonNext").Enabled);
                Assert.True(s.Get<Button>("buttonBack").Enabled);
                s.Go("tabTempus");
                Assert.False(s.Get<Button>("buttonNext").Enabled);
                Assert.False(s.Get<Button>("buttonBack").Enabled);
                s.Go("tabSen");
                Assert.True(s.Get<Button>("buttonNext").Enabled);
                Assert.True(s.Get<Button>("buttonBeginning").Enabled);
                s.Press("buttonBeginning");
                Assert.Equal("tabProlog", s.PageName);
                Assert.False(s.Get<Button>("buttonBack").Enabled);
            });
        }

        [Fact]
        public void TheTitleFollowsTheShownPageAndItsTextAndTheHeadersAreCovered()
        {
            Story.Run(s =>
            {
                var wizard = s.Get<Wizard>("wizard");
                // Equal rectangles mean the tab headers take no room, leaving the pages the whole
                // control.
                Assert.Equal(wizard.ClientRectangle, wizard.DisplayRectangle);
                s.Go("tabKot");
                s.Get<TabPage>("tabKot").Text = "Kot musi być zielony";
                Assert.Equal("Kot musi być zielony", s.Title);
                // Renaming a page that is not shown must leave the title alone.
                s.Get<TabPage>("tabLato").Text = "Inne lato";
                Assert.Equal("Kot musi być zielony", s.Title);
            });
        }

        [Fact]
        public void ClosingAsksForConfirmationExceptOnTheFarewellPage()
        {
            Story.Run(s =>
            {
                // The queued No answers the confirmation dialog that Close opens. The timer ticks
                // inside that modal loop, so Close returns with the form still open.
                s.Answer(DialogResult.No);
                s.Form.Close();
                s.Pump();
                Assert.Equal("Potwierdź swe niecne zamiary: Czy napewno chcesz przerwać w tym miejscu opowieść?", s.Said[0]);
                Assert.True(s.Form.Visible);
                s.Go("tabPozegnanie");
                s.Form.Close();
                s.Pump();
                // On tabPozegnanie Close opens no dialog, so Said keeps its single entry and the
                // form closes.
                Assert.Single(s.Said);
                Assert.False(s.Form.Visible);
            });
        }
    }
}
