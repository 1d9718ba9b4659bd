/*
 * Tests NumEditBox validation through a subclass that calls the protected OnValidating directly,
 * so no form or focus change is needed. The culture is set to invariant so that "2.5" is parsed
 * with a dot as the decimal separator.
 */
using System.ComponentModel;
using System.Globalization;
using Cyvotra.Controls;
using Xunit;

namespace Name_Maker_LE.Tests
{
    public class NumEditBoxTests
    {
        class Box : NumEditBox
        {
            /// <summary>
            /// Raises validation as leaving the box would, and tells whether it was cancelled.
            /// </summary>
            public bool Check(string text)
            {
                Text = text;
                CancelEventArgs e = new CancelEventArgs();
                OnValidating(e);
                // A true result means the text was rejected, and focus would stay in the box.
                return e.Cancel;
            }
        }

        public NumEditBoxTests()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        }

        [Fact]
        public void ValidationKeepsTheLongestNumericPrefixAndSelectsTheRest()
        {
            Box box = new Box();
            // For "12ab", the numeric prefix 12 becomes Value, the rest is selected, and
            // validation cancels.
            Assert.True(box.Check("12ab"));
            Assert.Equal(12f, box.Value);
            Assert.Equal("ab", box.SelectedText);

            // Empty text passes and leaves the earlier Value of 12.
            Assert.False(box.Check(""));
            Assert.Equal(12f, box.Value);

            // In the default integer mode only 2 is kept, while Float mode accepts the whole text.
            Assert.True(box.Check("2.5"));
            Assert.Equal(2f, box.Value);
            Assert.Equal("5", box.SelectedText);

            box.ToValidate = ValidateType.Float;
            Assert.False(box.Check("2.5"));
            Assert.Equal(2.5f, box.Value);
        }

        [Fact]
        public void OwnValidatingHandlerSkipsTheCheckUnlessItCancels()
        {
            Box box = new Box();
            bool cancel = false;
            // A handler that leaves Cancel false bypasses the box's own check. When the handler
            // cancels, the check runs, accepts "5" and clears Cancel.
            box.Validating += (sender, e) => e.Cancel = cancel;

            Assert.False(box.Check("5"));
            Assert.Equal(0f, box.Value);

            cancel = true;
            Assert.False(box.Check("5"));
            Assert.Equal(5f, box.Value);
        }
    }
}
