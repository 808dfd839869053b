/*
 * Tests the Index2 page with bUnit: its first button opens the window, and the second toggle,
 * Close, Done and Cancel each hide it, checked through the markup and the button labels.
 */
using System.Linq;
using Bunit;
using WindowTest.Pages;
using Xunit;

namespace WindowTest.Tests
{
    public class Index2Tests : BunitContext
    {
        private IRenderedComponent<Index2> OpenWindow()
        {
            var page = Render<Index2>();
            page.FindAll("button")[0].Click();
            return page;
        }

        private static string[] ButtonLabels(IRenderedComponent<Index2> page)
        {
            // Labels come in document order with whitespace trimmed, so the arrays below also
            // check where each button sits.
            return page.FindAll("button").Select(button => button.TextContent.Trim()).ToArray();
        }

        [Fact]
        public void ToggleShowsTheWindowAndTheOtherToggleHidesIt()
        {
            var page = OpenWindow();

            Assert.Contains("<strong>The Title</strong>", page.Markup);
            Assert.Contains("This is my window <strong>popup</strong> content.", page.Markup);
            Assert.Equal(new[] { "Toggle window", "Toggle window", "Minimize", "Maximize", "Close", "Done", "Cancel" }, ButtonLabels(page));

            page.FindAll("button")[1].Click();

            Assert.DoesNotContain("The Title", page.Markup);
            Assert.Equal(new[] { "Toggle window", "Toggle window" }, ButtonLabels(page));
        }

        [Theory]
        [InlineData("Done")]
        [InlineData("Cancel")]
        [InlineData("Close")]
        public void ButtonHidesTheWindow(string label)
        {
            var page = OpenWindow();

            // Single throws unless exactly one button carries the label, so each label must stay
            // unique while the window is open.
            page.FindAll("button").Single(button => button.TextContent.Trim() == label).Click();

            Assert.DoesNotContain("The Title", page.Markup);
        }
    }
}
