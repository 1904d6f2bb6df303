/*
 * Attaches a list of text notes, each with its own ID, to one firefighter ID; the list starts
 * empty, not null.
 */
using System.Collections.Generic;

namespace FentaRen
{
    class PersonnelNotes
    {
        public int iFirefighterID = -1;
        public List<PersonnelNote> listNotes = new List<PersonnelNote>();
    }

    class PersonnelNote
    {
        public int iNoteID = -1;
        public string sNote = string.Empty;
    }
}
