using NetSpell.SpellChecker;
using Xunit;

namespace FentaRen.Tests
{
    public class Part002StubsTests
    {
        // The screens' spell check: SpellCheck stops at each doubled and misspelled word, the
        // correction lands in Text, which the EndOfText handler reads back.
        [Fact]
        public void SpellCheckFindsTheWordsAndTakesTheSuggestedCorrection()
        {
            Spelling spelling = new Spelling { ShowDialog = false, Text = "The fire was was extinguised by Engine 2 and EMS." };
            string sMisspelled = null;
            string sAtEnd = null;
            spelling.DoubledWord += (s, e) => spelling.ReplaceWord("");
            spelling.MisspelledWord += (s, e) =>
            {
                sMisspelled = e.Word;
                spelling.Suggest();
                spelling.ReplaceWord((string)spelling.Suggestions[0]);
            };
            spelling.EndOfText += (s, e) => sAtEnd = spelling.Text;

            Assert.True(spelling.SpellCheck());

            Assert.Equal("extinguised", sMisspelled);
            Assert.Equal("The fire was extinguished by Engine 2 and EMS.", sAtEnd);
            Assert.True(spelling.TestWord("hydrant"));
        }
    }
}
