using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using NetSpell.SpellChecker;
using FentaRen.Emailsender;
using FentaRen.Logging;
using FentaRen.PlugIns.PrePlanning;

namespace FentaRen.PlugIns.Incentives
{
    /// <summary>
    /// What the constructor hands the control (the plug-in's SQL, the call, the department, the
    /// settings and the lists), the state its tabs share, and the small lookups its other files
    /// call.
    /// </summary>
    public partial class EditNFIRSCallControl : UserControl
    {
        #region Members set by the constructor
        private SQL myDB;
        private CallRecord myCall = new CallRecord() { m_dtAlarmDate = DateTime.Now };
        private NFIRSDepartmentRecord deptRec;
        private FentaRen.AppSettings.Settings myAppSettings;
        private bool m_bPrePlanningInstalled;
        private List<Firefighter> listFFs;
        private List<HazMatChemical> listHazMatChemicals;
        private List<CallType> listCallTypes;
        private List<FFRank> listRanks;
        private List<FentaRen.PlugIns.PrePlanning.Location> listLocations;
        private List<Apparatus> listApparatus;
        private List<StationAssignment> listStationAssignments;
        private List<Action> listActions;
        private List<IncidentType> listIncidentTypes;
        private DataSet dsNFIRSSettings;
        private List<IncidentType> listTopTenIncidentTypes;
        private List<Action> listTopTenActions;
        private EnterNFIRSIncidentFrm NFIRSEnterFrm;
        private List<InvoiceLineItem> listInvoiceLineItems;
        private List<BillingParty> listBillingParties;
        private bool m_bCanDelete;
        private bool m_bCanSubmitToCovenant;
        private bool m_bCanSubmitToFireRescueBilling;
        private bool m_bCanSubmitToFireRecoveryUSA;
        private bool m_bCanOnlyViewIncidents;
        #endregion

        #region Shared state
        private EmailSender myEmail;
        private Spelling SpellChecker;
        /// <summary>
        /// Mutual aid counts that the Mutual Aid dialog edits; saved on the call.
        /// </summary>
        private int iNumMutualAidDepartments;
        private int iNumMutualAidApparatus;
        private int iNumMutualAidPersonnel;
        private double dQuickLatitude;
        private double dQuickLongitude;
        /// <summary>
        /// Page margins and page count of the PDF being written.
        /// </summary>
        private float iTop;
        private float iBottom;
        private float iLeft;
        private float iRight;
        private float iCenter;
        private int iPageNo;
        private BaseFont bf;
        private BaseFont bfHeading;
        #endregion

        /// <summary>
        /// Raised after the call is saved or deleted, so the screen hosting the control can reload
        /// its list of calls.
        /// </summary>
        public event RePopulateHandler RePopulateTree;

        /// <summary>
        /// The code at the start of a code list entry: "111 Building fire" gives "111".
        /// </summary>
        private string GetFirstString(string sText)
        {
            string sText2 = sText.Trim();
            int iIndex = sText2.IndexOf(' ');
            return iIndex == -1 ? sText2 : sText2.Substring(0, iIndex);
        }

        /// <summary>
        /// The entry of a code list on this control whose code is sCode ("1" finds "1 Male"), or
        /// sCode itself when the list has no such entry. sControlType names the kind of list:
        /// "ComboBox" or "CheckedListBox".
        /// </summary>
        internal string GetItem(string sControlName, string sControlType, string sCode)
        {
            string sItem = sCode;
            if (sCode == null || sCode.Trim().Length == 0)
            {
                return string.Empty;
            }
            Control[] controls = this.Controls.Find(sControlName, true);
            if (controls.Length > 0)
            {
                System.Collections.IList items = null;
                if (sControlType.ToUpper() == "COMBOBOX" && controls[0] is ComboBox)
                {
                    items = ((ComboBox)controls[0]).Items;
                }
                else if (controls[0] is CheckedListBox)
                {
                    items = ((CheckedListBox)controls[0]).Items;
                }
                if (items != null)
                {
                    foreach (object oItem in items)
                    {
                        if (GetFirstString(oItem.ToString()) == sCode.Trim())
                        {
                            sItem = oItem.ToString();
                            break;
                        }
                    }
                }
            }
            return sItem;
        }

        private int GetLoggedInFFID(string sFFLoggedIn)
        {
            int iFFID = -1;
            foreach (Firefighter ff in listFFs)
            {
                if (ff.FFName == sFFLoggedIn)
                {
                    iFFID = ff.FFID;
                    break;
                }
            }
            return iFFID;
        }

        /// <summary>
        /// The firefighter as the personnel lists show him: department ID and name.
        /// </summary>
        private string GetFFDeptIDAndName(int iFFID)
        {
            string sName = string.Empty;
            foreach (Firefighter ff in listFFs)
            {
                if (ff.FFID == iFFID)
                {
                    sName = ff.DeptID + " " + ff.FFName;
                    break;
                }
            }
            return sName;
        }

        /// <summary>
        /// The personnel list entry of the firefighter with this name, for the sign-off blocks.
        /// </summary>
        private string GetFFName(string sFirstName, string sLastName, string sMI)
        {
            string sName = string.Empty;
            if (sFirstName.Length > 0 || sLastName.Length > 0)
            {
                foreach (Firefighter ff in listFFs)
                {
                    if (ff.FirstName == sFirstName && ff.LastName == sLastName && (sMI.Length == 0 || ff.MI == sMI))
                    {
                        sName = ff.DeptID + " " + ff.FFName;
                        break;
                    }
                }
            }
            return sName;
        }

        private string GetApparatusNFIRSID(int iApparatusID)
        {
            string sNFIRSID = string.Empty;
            foreach (Apparatus a in listApparatus)
            {
                if (a.ID == iApparatusID)
                {
                    sNFIRSID = a.NFIRSID;
                    break;
                }
            }
            return sNFIRSID;
        }

        private string GetLocationName(int iLocationID)
        {
            string sName = string.Empty;
            foreach (FentaRen.PlugIns.PrePlanning.Location l in listLocations)
            {
                if (l.ID == iLocationID)
                {
                    sName = l.LocationName;
                    break;
                }
            }
            return sName;
        }

        /// <summary>
        /// Their FDID, state and incident number are asked for only when aid was given (3 or 4).
        /// </summary>
        private void ShowMutualAidControls(bool bShow)
        {
            tbBasicTheirFDID.Enabled = bShow;
            cbBasicTheirState.Enabled = bShow;
            mtbBasicTheirIncidentNum.Enabled = bShow;
            if (!bShow)
            {
                tbBasicTheirFDID.Text = string.Empty;
                cbBasicTheirState.SelectedIndex = -1;
                mtbBasicTheirIncidentNum.Text = string.Empty;
            }
        }

        /// <summary>
        /// Estimated age and gender of the person involved are asked for only when "Age was a
        /// factor" is checked among the human factors.
        /// </summary>
        private void ShowAgeWasFactorControls(bool bShow)
        {
            mtbEstimatedAge.Enabled = bShow;
            rbMale.Enabled = bShow;
            rbFemale.Enabled = bShow;
            if (!bShow)
            {
                mtbEstimatedAge.Text = string.Empty;
                rbMale.Checked = false;
                rbFemale.Checked = false;
            }
        }

        /// <summary>
        /// Block F of the fire module: the equipment involved in ignition and its details.
        /// </summary>
        private void EnableFGroup(bool bEnable)
        {
            cbEquipmentInvolved.Enabled = bEnable;
            btnSearchEquipmentInvolved.Enabled = bEnable;
            cbEquipmentPowerSource.Enabled = bEnable;
            tbEquipmentBrand.Enabled = bEnable;
            tbEquipmentModel.Enabled = bEnable;
            tbEquipmentSerial.Enabled = bEnable;
            mtbEquipmentYear.Enabled = bEnable;
            rbPortable.Enabled = bEnable;
            rbStationary.Enabled = bEnable;
            if (!bEnable)
            {
                cbEquipmentInvolved.SelectedIndex = -1;
                cbEquipmentPowerSource.SelectedIndex = -1;
                tbEquipmentBrand.Text = string.Empty;
                tbEquipmentModel.Text = string.Empty;
                tbEquipmentSerial.Text = string.Empty;
                mtbEquipmentYear.Text = string.Empty;
                rbPortable.Checked = false;
                rbStationary.Checked = false;
            }
        }

        /// <summary>
        /// Shows the call's files: IncidentFile_{call ID}_{n}.* in the call's folder and in the
        /// incident files root, with their captions.
        /// </summary>
        private void LoadIncidentFiles()
        {
            try
            {
                m_ThumbnailList.Thumbnails.Clear();
                pictureBox1.ImageLocation = null;
                lblCaption.Text = string.Empty;
                lblFileName.Text = string.Empty;
                if (myCall.m_iCallRecordID == -1 || !Directory.Exists(sbIncidentFilesDirectory.ToString()))
                {
                    return;
                }
                listIncidentFileCaptions.Clear();
                myDB.GetIncidentFileCaptions(ref listIncidentFileCaptions, myCall.m_iCallRecordID);
                string sPattern = "IncidentFile_" + myCall.m_iCallRecordID.ToString() + "_*.*";
                List<string> listFiles = new List<string>(Directory.GetFiles(sbIncidentFilesDirectory.ToString(), sPattern));
                string sCallFolder = GetNewIncidentFileFolder();
                if (sCallFolder != sbIncidentFilesDirectory.ToString())
                {
                    listFiles.AddRange(Directory.GetFiles(sCallFolder, sPattern));
                }
                foreach (string file in listFiles)
                {
                    string sCaption = GetCaption(myCall.m_iCallRecordID, GetPhotoIndex(file));
                    m_ThumbnailList.Thumbnails.Add(new ThumbItem(file, Path.GetFileName(file), sCaption, sCaption.Length > 0 ? ThumbItem.ThumbnailStatus.Handled : ThumbItem.ThumbnailStatus.Unhandled));
                }
                m_ThumbnailList.SelectedIndex = m_ThumbnailList.Thumbnails.Count > 0 ? 0 : -1;
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
            }
        }

        #region Spell checking of the remarks
        private void SpellChecker_DoubledWord(object sender, SpellingEventArgs args)
        {
            this.rtbRemarks.Text = SpellChecker.Text;
        }

        private void SpellChecker_EndOfText(object sender, EventArgs args)
        {
            this.rtbRemarks.Text = SpellChecker.Text;
        }

        private void SpellChecker_MisspelledWord(object sender, SpellingEventArgs args)
        {
            this.rtbRemarks.Text = SpellChecker.Text;
        }
        #endregion
    }
}
