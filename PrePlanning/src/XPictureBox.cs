/*
 * Extends the Windows Forms picture box so each displayed image carries its file name, a caption
 * and two integer identifiers, a pre-plan ID and a photo ID.
 */
using System.Windows.Forms;

namespace FentaRen.PlugIns.PrePlanning
{
    public class XPictureBox : PictureBox
    {
        public XPictureBox(string sFileName)
        {
            m_sFileName = sFileName;
        }

        private string m_sFileName = string.Empty;
        public string FileName
        {
            get { return m_sFileName; }
            set { m_sFileName = value; }
        }

        private string m_sCaption = string.Empty;
        public string Caption
        {
            get { return m_sCaption; }
            set { m_sCaption = value; }
        }

        /// <summary>
        /// Stays -1 until a caller assigns an ID, since the constructor sets only the file name.
        /// </summary>
        private int iPrePlanID = -1;
        public int PrePlanID
        {
            get { return iPrePlanID; }
            set { iPrePlanID = value; }
        }

        private int iPhotoID = -1;
        public int PhotoID
        {
            get { return iPhotoID; }
            set { iPhotoID = value; }
        }
    }
}
