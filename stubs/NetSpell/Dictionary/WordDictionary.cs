// Stand-in, not the maker's code: NetSpell's word dictionary, here a hunspell dictionary
// (DictionaryFile, with the .aff of the same name beside it, in DictionaryFolder) read by
// WeCantSpell.Hunspell. It defaults to Debian's hunspell-en-us, /usr/share/hunspell/en_US.dic.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using WeCantSpell.Hunspell;

namespace NetSpell.SpellChecker.Dictionary
{
    public class WordDictionary
    {
        // Each dictionary file is read once per process.
        private static readonly Dictionary<string, WordList> s_loaded = new Dictionary<string, WordList>();

        private WordList m_words;

        public string DictionaryFolder { get; set; } = "/usr/share/hunspell";
        public string DictionaryFile { get; set; } = "en_US.dic";

        public bool Initialized
        {
            get { return m_words != null; }
        }

        public void Initialize()
        {
            string sPath = Path.Combine(DictionaryFolder, DictionaryFile);
            lock (s_loaded)
            {
                if (!s_loaded.TryGetValue(sPath, out m_words))
                {
                    m_words = WordList.CreateFromFiles(sPath);
                    s_loaded[sPath] = m_words;
                }
            }
        }

        public bool Contains(string word)
        {
            if (!Initialized)
                Initialize();
            return m_words.Check(word);
        }

        public List<string> Suggest(string word)
        {
            if (!Initialized)
                Initialize();
            return m_words.Suggest(word).ToList();
        }
    }
}
