// Stand-in, not the maker's code: a small working replacement for the NetSpell spell checker
// (NetSpell.SpellChecker.Spelling), which no registry serves. The words are checked and the
// suggestions made by WeCantSpell.Hunspell with the dictionary of WordDictionary (Debian's
// hunspell-en-us); the screens set Text, call SpellCheck() and read Text back in the
// MisspelledWord, DoubledWord and EndOfText handlers.
using System;
using System.Collections;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NetSpell.SpellChecker.Dictionary;
using NetSpell.SpellChecker.Forms;

namespace NetSpell.SpellChecker
{
    public class SpellingEventArgs : EventArgs
    {
        public SpellingEventArgs(string word, int wordIndex, int textIndex)
        {
            Word = word;
            WordIndex = wordIndex;
            TextIndex = textIndex;
        }

        public string Word { get; private set; }
        public int WordIndex { get; private set; }
        public int TextIndex { get; private set; }
    }

    public class Spelling : Component
    {
        public delegate void MisspelledWordEventHandler(object sender, SpellingEventArgs e);
        public delegate void DoubledWordEventHandler(object sender, SpellingEventArgs e);
        public delegate void EndOfTextEventHandler(object sender, EventArgs e);

        public event MisspelledWordEventHandler MisspelledWord;
        public event DoubledWordEventHandler DoubledWord;
        public event EndOfTextEventHandler EndOfText;

        private static readonly Regex s_word = new Regex(@"[\w']+");

        private string m_sText = string.Empty;
        private string m_sCurrentWord = string.Empty;
        private int m_iTextIndex;
        private WordDictionary m_dictionary;

        public string Text
        {
            get { return m_sText; }
            set { m_sText = value ?? string.Empty; }
        }

        /// <summary>With ShowDialog (the default), SpellCheck asks the user about each word it stops at.</summary>
        public bool ShowDialog { get; set; } = true;

        public WordDictionary Dictionary
        {
            get { return m_dictionary ?? (m_dictionary = new WordDictionary()); }
            set { m_dictionary = value; }
        }

        public string CurrentWord
        {
            get { return m_sCurrentWord; }
        }

        public ArrayList Suggestions { get; } = new ArrayList();

        public bool TestWord(string word)
        {
            return Dictionary.Contains(word);
        }

        public void Suggest(string word)
        {
            Suggestions.Clear();
            Suggestions.AddRange(Dictionary.Suggest(word));
        }

        public void Suggest()
        {
            Suggest(m_sCurrentWord);
        }

        /// <summary>Puts replacementWord in the place of the current word; an empty one also takes the space before it.</summary>
        public void ReplaceWord(string replacementWord)
        {
            int iLength = m_sCurrentWord.Length;
            if (replacementWord.Length == 0)
            {
                while (m_iTextIndex > 0 && char.IsWhiteSpace(m_sText[m_iTextIndex - 1]))
                {
                    m_iTextIndex--;
                    iLength++;
                }
            }
            m_sText = m_sText.Remove(m_iTextIndex, iLength).Insert(m_iTextIndex, replacementWord);
            m_sCurrentWord = replacementWord;
        }

        /// <summary>
        /// Goes through Text word by word, raising DoubledWord for a word repeated right after
        /// itself and MisspelledWord for one the dictionary lacks (words with digits and words in
        /// capitals are passed over), then EndOfText. Returns false when the user cancels.
        /// </summary>
        public bool SpellCheck()
        {
            int iWordIndex = 0;
            int iPreviousEnd = -1;
            string sPrevious = null;
            Match m = s_word.Match(m_sText);
            while (m.Success)
            {
                m_sCurrentWord = m.Value.Trim('\'');
                m_iTextIndex = m.Index + m.Value.IndexOf(m_sCurrentWord, StringComparison.Ordinal);
                bool bDoubled = sPrevious != null && string.Equals(sPrevious, m_sCurrentWord, StringComparison.OrdinalIgnoreCase)
                    && m_sText.Substring(iPreviousEnd, m_iTextIndex - iPreviousEnd).Trim().Length == 0;
                bool bMisspelled = !bDoubled && m_sCurrentWord.Length > 0 && !Regex.IsMatch(m_sCurrentWord, @"[\d_]")
                    && m_sCurrentWord != m_sCurrentWord.ToUpperInvariant() && !TestWord(m_sCurrentWord);
                if (bDoubled || bMisspelled)
                {
                    SpellingEventArgs args = new SpellingEventArgs(m_sCurrentWord, iWordIndex, m_iTextIndex);
                    if (bDoubled)
                        DoubledWord?.Invoke(this, args);
                    else
                        MisspelledWord?.Invoke(this, args);
                    if (ShowDialog)
                    {
                        using (SpellingForm form = new SpellingForm(this, bDoubled))
                        {
                            if (form.ShowDialog() == DialogResult.Cancel)
                                return false;
                        }
                    }
                }
                sPrevious = m_sCurrentWord;
                iPreviousEnd = m_iTextIndex + m_sCurrentWord.Length;
                iWordIndex++;
                m = s_word.Match(m_sText, iPreviousEnd);
            }
            EndOfText?.Invoke(this, EventArgs.Empty);
            return true;
        }
    }
}
