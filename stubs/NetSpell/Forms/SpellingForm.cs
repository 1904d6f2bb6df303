// Stand-in, not the maker's code: the dialog that NetSpell's Spelling shows for each word that
// SpellCheck stops at: the word, the dictionary's suggestions, and Change / Ignore / Cancel.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NetSpell.SpellChecker.Forms
{
    public class SpellingForm : Form
    {
        private readonly Spelling m_spelling;
        private readonly TextBox txtReplacement = new TextBox();
        private readonly ListBox lstSuggestions = new ListBox();

        public SpellingForm(Spelling spelling, bool bDoubled)
        {
            m_spelling = spelling;
            Text = "Spell Check";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(360, 230);

            Label lblWord = new Label { Location = new Point(10, 10), Size = new Size(250, 20),
                Text = (bDoubled ? "Repeated word: " : "Not in dictionary: ") + spelling.CurrentWord };
            Label lblChange = new Label { Location = new Point(10, 35), Size = new Size(250, 20), Text = "Change to:" };
            txtReplacement.Location = new Point(10, 55);
            txtReplacement.Size = new Size(250, 20);
            lstSuggestions.Location = new Point(10, 85);
            lstSuggestions.Size = new Size(250, 135);
            lstSuggestions.SelectedIndexChanged += (s, e) => { if (lstSuggestions.SelectedItem != null) txtReplacement.Text = lstSuggestions.SelectedItem.ToString(); };

            Button btnChange = new Button { Location = new Point(270, 53), Size = new Size(80, 24), Text = bDoubled ? "Delete" : "Change" };
            btnChange.Click += (s, e) => { m_spelling.ReplaceWord(txtReplacement.Text); DialogResult = DialogResult.OK; };
            Button btnIgnore = new Button { Location = new Point(270, 85), Size = new Size(80, 24), Text = "Ignore", DialogResult = DialogResult.Ignore };
            Button btnCancel = new Button { Location = new Point(270, 117), Size = new Size(80, 24), Text = "Cancel", DialogResult = DialogResult.Cancel };
            AcceptButton = btnChange;
            CancelButton = btnCancel;

            if (!bDoubled)
            {
                spelling.Suggest();
                foreach (object suggestion in spelling.Suggestions)
                    lstSuggestions.Items.Add(suggestion);
                if (lstSuggestions.Items.Count > 0)
                    lstSuggestions.SelectedIndex = 0;
            }
            Controls.AddRange(new Control[] { lblWord, lblChange, txtReplacement, lstSuggestions, btnChange, btnIgnore, btnCancel });
        }
    }
}
