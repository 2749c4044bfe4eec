/*
 * Tests command completion by pressing keys in the window's input box, then checking its text and
 * the selection that holds the suggested rest.
 */
using Xunit;

namespace OpenSim_Terminal.Tests
{
    public class CompletionTests
    {
        [Fact]
        public void TypingCompletesAndGoesOnCompleting()
        {
            var input = new MainWindow().Input;

            input.Type("show u");
            Assert.Equal("show uptime", input.Text);
            // The caret stays after the six typed characters, and the five added characters
            // "ptime" stay selected.
            Assert.Equal((6, 5), (input.SelectionStart, input.SelectionLength));

            // The key replaces the selected suggestion, so the text is "show us" before it
            // completes again.
            input.Type("s");
            Assert.Equal("show users", input.Text);
            Assert.Equal((7, 3), (input.SelectionStart, input.SelectionLength));
        }

        [Fact]
        public void BackspaceRejectsTheSuggestion()
        {
            var input = new MainWindow().Input;

            input.Type("c");
            Assert.Equal("cd /opt", input.Text);

            // With a selection, backspace removes only the selected " /opt".
            input.Backspace();
            Assert.Equal("c", input.Text);
            Assert.Equal(0, input.SelectionLength);
        }

        [Fact]
        public void TextThatMatchesNothingStaysAsTyped()
        {
            var input = new MainWindow().Input;

            input.Type("xyz");
            Assert.Equal("xyz", input.Text);
            Assert.Equal(0, input.SelectionLength);
        }
    }
}
