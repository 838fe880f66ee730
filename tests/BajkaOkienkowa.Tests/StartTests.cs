/*
 * Checks the opening state: the story starts on tabProlog titled Prolog, Back and Beginning are
 * disabled, and the form caption is not empty.
 */
using System.Windows.Forms;
using Xunit;

namespace BajkaOkienkowa.Tests
{
    public class StartTests
    {
        [Fact]
        public void TheStoryOpensOnThePrologWithBackDisabledAndAGeneratedTitle()
        {
            Story.Run(s =>
            {
                Assert.Equal("tabProlog", s.PageName);
                Assert.Equal("Prolog", s.Title);
                Assert.False(s.Get<Button>("buttonBack").Enabled);
                Assert.False(s.Get<Button>("buttonBeginning").Enabled);
                Assert.NotEqual("", s.Form.Text);
            });
        }
    }
}
