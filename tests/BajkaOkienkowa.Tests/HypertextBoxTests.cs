/*
 * Checks HypertextBox as the story pages use it. On the Contextuum page, markup must stay hidden,
 * font colours and link blue must apply, and breaks must move text to later lines. On the
 * prologue, right clicks, a press outside a link and a click past a line's end must all follow
 * nothing. A stray closing a tag must neither show nor make a link.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace BajkaOkienkowa.Tests
{
    /// <summary>How the story's text boxes show their markup and answer clicks.</summary>
    public class HypertextBoxTests
    {
        [Fact]
        public void TagsAreHiddenFontsColourAndBreaksStartLines()
        {
            Story.Run(s =>
            {
                s.Go("tabContextuum");
                s.Click("boxPodroz", "żurawie");
                var box = s.Get<RichTextBox>("boxPodroz");
                Assert.True(box.Find("<") < 0);
                Assert.True(box.Find("font") < 0);
                int cranes = box.Find("żurawie.");
                int meadows = box.Find("Wpatrujesz");
                // Two lines lower: the markup between the two passages yields two line breaks.
                Assert.Equal(box.GetLineFromCharIndex(cranes) + 2, box.GetLineFromCharIndex(meadows));
                box.Select(meadows, 5);
                Assert.Equal(Color.DarkOliveGreen.ToArgb(), box.SelectionColor.ToArgb());
                box.Select(box.Find("ścieżka"), 3);
                Assert.Equal(Color.Blue.ToArgb(), box.SelectionColor.ToArgb());
                box.Select(cranes, 3);
                // Words outside any link must not take the link blue.
                Assert.NotEqual(Color.Blue.ToArgb(), box.SelectionColor.ToArgb());
            });
        }

        [Fact]
        public void OnlyALeftClickPressedAndLetGoOnALinksWordsFollowsIt()
        {
            Story.Run(s =>
            {
                var box = s.Get<RichTextBox>("hypertextBoxProlog");
                // One pixel right of and three below the top-left of the second letter of "kot"
                // lies inside that letter's box, which LinkAt accepts up to Font.Height below the
                // letter's top.
                var p = box.GetPositionFromCharIndex(box.Find("kot") + 1);
                Story.Mouse(box, "OnMouseDown", p.X + 1, p.Y + 3, MouseButtons.Right);
                Story.Mouse(box, "OnMouseUp", p.X + 1, p.Y + 3, MouseButtons.Right);
                // The press lands off the link and the release on it; LinkAt gives a different
                // result for each, so OnMouseUp raises nothing.
                Story.Mouse(box, "OnMouseDown", 2, 2);
                Story.Mouse(box, "OnMouseUp", p.X + 1, p.Y + 3);
                var end = box.GetPositionFromCharIndex(box.Find("zegar") + 5);
                // Sixty pixels past the character after "zegar", the point lies outside that
                // character's box, and LinkAt checks a point against this box, not just against
                // the index found.
                Story.Mouse(box, "OnMouseDown", end.X + 60, end.Y + 3);
                Story.Mouse(box, "OnMouseUp", end.X + 60, end.Y + 3);
                s.Click("hypertextBoxProlog", "Deszcz");
                Assert.Equal("tabProlog", s.PageName);
                Assert.Empty(s.Said);
            });
        }

        [Fact]
        public void AClosingLinkTagWithoutItsOpeningShowsNothing()
        {
            Story.Run(s =>
            {
                s.Go("tabMagdalenaWychodzi");
                s.Click("boxMagdalenaWychodzi", "pamiętnik Magdaleny");
                var box = s.Get<RichTextBox>("boxMagdalenaWychodzi");
                // Text still returns the markup with the stray "</a>", while the shown text has no
                // "</a>" and those words are not link blue.
                Assert.Contains("pamiętnik Magdaleny</a>", box.Text);
                Assert.True(box.Find("</a>") < 0);
                box.Select(box.Find("pamiętnik"), 3);
                Assert.NotEqual(Color.Blue.ToArgb(), box.SelectionColor.ToArgb());
            });
        }
    }
}
