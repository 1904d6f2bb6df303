/*
 * Builds a launcher form with one icon-and-caption tile per module. A click on a tile's icon or on
 * any of its caption labels raises ClickedOnSomething with that module's number, so the owner
 * decides what to open. The constructor stores a snapshot of status values and module-installed
 * flags. The Load handler reads that snapshot to add an incident summary and a list of
 * out-of-service apparatus, and turns the captions of modules that are not installed from crimson
 * to black. Hovering an icon shows a tooltip built from the same stored values, where -1 and
 * DateTime.MinValue stand for "no data".
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;

#endregion

namespace FentaRen
{
    /// <summary>
    /// Splash screen with a few module personnel controls
    /// </summary>
    public partial class SplashScreenFrm : Form
    {
        #region Delegates

        /// <summary>
        /// Signature of the callback the form raises on a tile click; the ClickedArgs it receives
        /// carries the module number cast from the private Module enum.
        /// </summary>
        public delegate void ClickerHandler(object sender, ClickedArgs myArgs);
        /// <summary>
        /// Every click handler invokes this field directly with no null check, so the owner must
        /// assign it before the user can click anything on the form.
        /// </summary>
        public ClickerHandler ClickedOnSomething;

        #endregion

        #region Constructors

        /// <summary>
        /// Takes a snapshot of status values and installed flags that is kept for the life of the
        /// form; nothing here recomputes it, so the owner must build a new form to show fresher
        /// values. Callers pass DateTime.MinValue for "no date" and -1 for "no count", which the
        /// Load and hover code test for.
        /// </summary>
        public SplashScreenFrm(List<Apparatus> listApparatus, DateTime dtLastIncidentDate, int iLastIncidentNumber, string sLastCallType, int iNumCallsThisYear, DateTime dtLastTrainingEventDate, int iNumberOfFFs, DateTime dtLastApparatusCheckDate, int iNumberOfExpiredItems, DateTime dtLastFireExtinguisherInspectionDate, DateTime dtLastFireInspectionDate, DateTime dtLastHoseInspectionDate, DateTime dtLastHydrantInspectionDate, int iNumberOfInventoryItems, DateTime dtLastLadderInspectionDate, DateTime dtLastPPEInspectionDate, int iNumberOfLocations, DateTime dtLastSCBAInspectionDate, DateTime dtLastSubscriptionPayment, DateTime dtLastRopeInspectionDate, bool bApparatusChecksInstalled, bool bExpirationDateTrackingInstalled, bool bFireExtinguishersInstalled, bool bFireInspectionsInstalled, bool bHoseTestingInstalled, bool bHydrantTestingInstalled, bool bIncentivesInstalled, bool bInventoryInstalled, bool bLaddersInstalled, bool bPPEInstalled, bool bPrePlanningInstalled, bool bRopesInstalled, bool bSCBAsInstalled, bool bSubscriptionsInstalled, bool bTrainingInstalled)
        {
            // Must run first, so the designer controls exist before Load or any hover handler
            // reads them; the field assignments below only store values and touch no control.
            InitializeComponent();
            // The reference is stored as given; Load walks it once, and an empty list adds no
            // out-of-service labels.
            this.listApparatus = listApparatus;
            this.dtLastIncidentDate = dtLastIncidentDate;
            // A value of 0 is not "no incident": GetIncidentTooltip words it as a non-emergency
            // call, while -1 hides the incident text altogether.
            this.iLastIncidentNumber = iLastIncidentNumber;
            this.sLastCallType = sLastCallType;
            this.iNumCallsThisYear = iNumCallsThisYear;
            this.dtLastTrainingEventDate = dtLastTrainingEventDate;
            this.iNumberOfFFs = iNumberOfFFs;
            this.dtLastApparatusCheckDate = dtLastApparatusCheckDate;
            this.dtLastFireExtinguisherInspectionDate = dtLastFireExtinguisherInspectionDate;
            this.dtLastFireInspectionDate = dtLastFireInspectionDate;
            this.dtLastHoseInspectionDate = dtLastHoseInspectionDate;
            this.dtLastHydrantInspectionDate = dtLastHydrantInspectionDate;
            // -1 makes the expiration tooltip say there are no expired items, while 0 still reads
            // "0 items are expired".
            this.iNumberOfExpiredItems = iNumberOfExpiredItems;
            this.iNumberOfInventoryItems = iNumberOfInventoryItems;
            this.dtLastLadderInspectionDate = dtLastLadderInspectionDate;
            this.dtLastPPEInspectionDate = dtLastPPEInspectionDate;
            this.iNumberOfLocations = iNumberOfLocations;
            this.dtLastSCBAInspectionDate = dtLastSCBAInspectionDate;
            this.dtLastSubscriptionPayment = dtLastSubscriptionPayment;
            this.dtLastRopeInspectionDate = dtLastRopeInspectionDate;
            // Each installed flag drives two things, whether the caption keeps its crimson color
            // in Load and whether the matching icon shows a tooltip on hover; clicks are raised
            // whatever the flags say.
            m_bApparatusChecksInstalled = bApparatusChecksInstalled;
            m_bExpirationDateTrackingInstalled = bExpirationDateTrackingInstalled;
            m_bFireExtinguishersInstalled = bFireExtinguishersInstalled;
            m_bFireInspectionsInstalled = bFireInspectionsInstalled;
            m_bHoseTestingInstalled = bHoseTestingInstalled;
            m_bHydrantTestingInstalled = bHydrantTestingInstalled;
            m_bIncentivesInstalled = bIncentivesInstalled;
            m_bInventoryInstalled = bInventoryInstalled;
            m_bLaddersInstalled = bLaddersInstalled;
            m_bPPEInstalled = bPPEInstalled;
            m_bPrePlanningInstalled = bPrePlanningInstalled;
            m_bRopesInstalled = bRopesInstalled;
            m_bSCBAsInstalled = bSCBAsInstalled;
            m_bSubscriptionsInstalled = bSubscriptionsInstalled;
            m_bTrainingInstalled = bTrainingInstalled;
        }

        #endregion

        #region Instance variables

        /// <summary>
        /// List of apparatus
        /// </summary>
        private List<Apparatus> listApparatus = new List<Apparatus>();

        /// <summary>
        /// Date of last incident
        /// </summary>
        private DateTime dtLastIncidentDate = DateTime.MinValue;

        /// <summary>
        /// Number of last incident
        /// </summary>
        private int iLastIncidentNumber = -1;

        /// <summary>
        /// Last call type
        /// </summary>
        private string sLastCallType = string.Empty;

        /// <summary>
        /// Number of calls this year
        /// </summary>
        private int iNumCallsThisYear = -1;

        /// <summary>
        /// Number of active firefighters
        /// </summary>
        private int iNumberOfFFs = -1;

        /// <summary>
        /// Last apparatus check
        /// </summary>
        private DateTime dtLastApparatusCheckDate = DateTime.MinValue;

        /// <summary>
        /// Number of expired items
        /// </summary>
        private int iNumberOfExpiredItems = -1;

        /// <summary>
        /// DateTime.MinValue means no extinguisher inspection is on record, which picks the "No
        /// fire extinguisher inspections entered" tooltip.
        /// </summary>
        private DateTime dtLastFireExtinguisherInspectionDate = DateTime.MinValue;

        /// <summary>
        /// DateTime.MinValue means no fire inspection is on record for the hover text.
        /// </summary>
        private DateTime dtLastFireInspectionDate = DateTime.MinValue;

        /// <summary>
        /// DateTime.MinValue selects the "No hose inspections entered" tooltip.
        /// </summary>
        private DateTime dtLastHoseInspectionDate = DateTime.MinValue;

        /// <summary>
        /// DateTime.MinValue selects the "No hydrant inspections entered" tooltip.
        /// </summary>
        private DateTime dtLastHydrantInspectionDate = DateTime.MinValue;

        /// <summary>
        /// -1 selects "No inventory items entered"; any other value, including 0, is printed as a
        /// count with a plural suffix unless it is exactly 1.
        /// </summary>
        private int iNumberOfInventoryItems = -1;

        /// <summary>
        /// DateTime.MinValue selects the "No ladder inspections entered" tooltip.
        /// </summary>
        private DateTime dtLastLadderInspectionDate = DateTime.MinValue;

        /// <summary>
        /// DateTime.MinValue selects the "No PPE inspections entered" tooltip.
        /// </summary>
        private DateTime dtLastPPEInspectionDate = DateTime.MinValue;

        /// <summary>
        /// -1 selects "No locations are entered" on the pre-planning icon; other values are printed
        /// as a count.
        /// </summary>
        private int iNumberOfLocations = -1;

        /// <summary>
        /// DateTime.MinValue selects the "No SCBA inspections entered" tooltip.
        /// </summary>
        private DateTime dtLastSCBAInspectionDate = DateTime.MinValue;

        /// <summary>
        /// DateTime.MinValue selects the "No subscription payment history" tooltip.
        /// </summary>
        private DateTime dtLastSubscriptionPayment = DateTime.MinValue;

        /// <summary>
        /// DateTime.MinValue selects the "No training events entered" tooltip.
        /// </summary>
        private DateTime dtLastTrainingEventDate = DateTime.MinValue;

        /// <summary>
        /// DateTime.MinValue selects the "No Rope inspections entered" tooltip.
        /// </summary>
        private DateTime dtLastRopeInspectionDate = DateTime.MinValue;

        /// <summary>
        /// Apparatus checks installed
        /// </summary>
        private bool m_bApparatusChecksInstalled = false;

        /// <summary>
        /// Expiration date tracking installed
        /// </summary>
        private bool m_bExpirationDateTrackingInstalled = false;

        /// <summary>
        /// Fire extinguishers installed
        /// </summary>
        private bool m_bFireExtinguishersInstalled = false;

        /// <summary>
        /// Fire inspections installed
        /// </summary>
        private bool m_bFireInspectionsInstalled = false;

        /// <summary>
        /// Hose testing installed
        /// </summary>
        private bool m_bHoseTestingInstalled = false;
        /// <summary>
        /// Hydrant testing installed
        /// </summary>
        private bool m_bHydrantTestingInstalled = false;

        /// <summary>
        /// Incentives installed
        /// </summary>
        private bool m_bIncentivesInstalled = false;

        /// <summary>
        /// Inventory installed
        /// </summary>
        private bool m_bInventoryInstalled = false;

        /// <summary>
        /// Ladders installed
        /// </summary>
        private bool m_bLaddersInstalled = false;

        /// <summary>
        /// PPE installed
        /// </summary>
        private bool m_bPPEInstalled = false;

        /// <summary>
        /// Preplanning installed
        /// </summary>
        private bool m_bPrePlanningInstalled = false;

        /// <summary>
        /// Ropes installed
        /// </summary>
        private bool m_bRopesInstalled = false;

        /// <summary>
        /// SCBAs installed
        /// </summary>
        private bool m_bSCBAsInstalled = false;

        /// <summary>
        /// Subscriptions installed
        /// </summary>
        private bool m_bSubscriptionsInstalled = false;

        /// <summary>
        /// Training installed
        /// </summary>
        private bool m_bTrainingInstalled = false;

        #endregion

        #region Event handlers

        /// <summary>
        /// Opens the site named on the link label by starting a new process whose file name is that
        /// web address; the link's own target is not read, so the address here and the label text
        /// are kept in step by hand.
        /// </summary>
        private void lnklblWebsiteLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process webProcess = new Process();
            webProcess.StartInfo.FileName = "http://www.vendor-site.example";
            // The Process object is created here and handed the address; this handler does nothing
            // else with it after Start.
            webProcess.Start();
        }

        /// <summary>
        /// Module enumeration
        /// </summary>
        private enum Module
        {
            /// <summary>
            /// Members after Personnel take consecutive values, so ApparatusChecks is 2, Hoses is
            /// 6, IncidentReporting is 8 and Ropes is 16. The owner receives only these integers,
            /// so inserting or reordering members changes the number every later module sends.
            /// </summary>
            Personnel = 1, //First
            ApparatusChecks,
            ExpirationDates,
            FireExtinguishers,
            FireInspections,
            Hoses,
            Hydrants,
            IncidentReporting,
            Inventory,
            Ladders,
            PrePlanning,
            SCBAs,
            Subscriptions,
            Training,
            PPE,
            Ropes
        }

        /// <summary>
        /// Each module has one handler per clickable control, icon and caption alike, and all of
        /// them for a module send the same number, so a caption click behaves exactly like an icon
        /// click.
        /// </summary>
        private void pbPersonnel_Click(object sender, EventArgs e)
        {
            ClickedOnSomething(this, new ClickedArgs((int)Module.Personnel));
        }

        private void lblPersonnel_Click(object sender, EventArgs e)
        {
            ClickedOnSomething(this, new ClickedArgs((int)Module.Personnel));
        }

        private void pbApparatusChecks_Click(object sender, EventArgs e)
        {
            ClickedOnSomething(this, new ClickedArgs((int)Module.ApparatusChecks));
        }

        /// <summary>
        /// The apparatus caption is split over two labels, "Apparatus" and "Checks", so both lines
        /// get a handler that raises module 2.
        /// </summary>
        private void lblAppChecks1_Click(object sender, EventArgs e)
        {
            ClickedOnSomething(this, new ClickedArgs((int)Module.ApparatusChecks));
        }

        private void lblAppChecks2_Click(object sender, EventArgs e)
        {
            ClickedOnSomething(this, new ClickedArgs((int)Module.ApparatusChecks));
        }

        private void pbIncidentReporting_Click(object sender, EventArgs e)
        {
            ClickedOnSomething(this, new ClickedArgs((int)Module.IncidentReporting));
        }

        /// <summary>
        /// Incident reporting also has a two-line caption; both labels and the icon raise module 8.
        /// </summary>
        private void lblIncidentReporting1_Click(object sender, EventArgs e)
        {
            ClickedOnSomething(this, new ClickedArgs((int)Module.IncidentReporting));
        }

        private void lblIncidentReporting2_Click(object sender, EventArgs e)
        {
            ClickedOnSomething(this, new ClickedArgs((int)Module.IncidentReporting));
        }

        private void pbInventory_Click(object sender, EventArgs e)
        {
            ClickedOnSomething(this, new ClickedArgs((int)Module.Inventory));
        }

        private void lblInventory_Click(object sender, EventArgs e)
        {
            ClickedOnSomething(this, new ClickedArgs((int)Module.Inventory));
        }

        private void pbHoses_Click(object sender, EventArgs e)
        {
            ClickedOnSomething(this, new ClickedArgs((int)Module.Hoses));
        }

        private void lblHoses_Click(object sender, EventArgs e)
        {
            ClickedOnSomething(this, new ClickedArgs((int)Module.Hoses));
        }

        /// <summary>
        /// Expiration tracking raises module 3 from its icon and from both caption lines,
        /// "Expiration Date" and "Tracking".
        /// </summary>
        private void pbExpirationDateTracking_Click(object sender, EventArgs e)
        {
            ClickedOnSomething(this, new ClickedArgs((int)Module.ExpirationDates));
        }

        private void lblExpDates1_Click(object sender, EventArgs e)
        {
            ClickedOnSomething(this, new ClickedArgs((int)Module.ExpirationDates));
        }

        private void lblExpDates2_Click(object sender, EventArgs e)
        {
            ClickedOnSomething(this, new ClickedArgs((int)Module.ExpirationDates));
        }

        private void pbPrePlanning_Click(object sender, EventArgs e)
        {
            ClickedOnSomething(this, new ClickedArgs((int)Module.PrePlanning));
        }

        private void lblPrePlanning_Click(object sender, EventArgs e)
        {
            ClickedOnSomething(this, new ClickedArgs((int)Module.PrePlanning));
        }

        private void pbFireInspections_Click(object sender, EventArgs e)
        {
            ClickedOnSomething(this, new ClickedArgs((int)Module.FireInspections));
        }

        /// <summary>
        /// The fire inspection caption is split into "Fire" and "Inspections"; both, and the icon,
        /// raise module 5.
        /// </summary>
        private void lblFireInspections2_Click(object sender, EventArgs e)
        {
            ClickedOnSomething(this, new ClickedArgs((int)Module.FireInspections));
        }

        private void lblFireInspections_Click(object sender, EventArgs e)
        {
            ClickedOnSomething(this, new ClickedArgs((int)Module.FireInspections));
        }

        private void pbSubcriptions_Click(object sender, EventArgs e)
        {
            ClickedOnSomething(this, new ClickedArgs((int)Module.Subscriptions));
        }

        private void lblSubsciptions_Click(object sender, EventArgs e)
        {
            ClickedOnSomething(this, new ClickedArgs((int)Module.Subscriptions));
        }

        private void pbHydrants_Click(object sender, EventArgs e)
        {
            ClickedOnSomething(this, new ClickedArgs((int)Module.Hydrants));
        }

        private void lblHydrants_Click(object sender, EventArgs e)
        {
            ClickedOnSomething(this, new ClickedArgs((int)Module.Hydrants));
        }

        private void pbSCBAs_Click(object sender, EventArgs e)
        {
            ClickedOnSomething(this, new ClickedArgs((int)Module.SCBAs));
        }

        private void lblSCBAs_Click(object sender, EventArgs e)
        {
            ClickedOnSomething(this, new ClickedArgs((int)Module.SCBAs));
        }

        private void pbLadders_Click(object sender, EventArgs e)
        {
            ClickedOnSomething(this, new ClickedArgs((int)Module.Ladders));
        }

        private void lblLadders_Click(object sender, EventArgs e)
        {
            ClickedOnSomething(this, new ClickedArgs((int)Module.Ladders));
        }

        private void pbTraining_Click(object sender, EventArgs e)
        {
            ClickedOnSomething(this, new ClickedArgs((int)Module.Training));
        }

        private void lblTraining_Click(object sender, EventArgs e)
        {
            ClickedOnSomething(this, new ClickedArgs((int)Module.Training));
        }

        private void pbPPE_Click(object sender, EventArgs e)
        {
            ClickedOnSomething(this, new ClickedArgs((int)Module.PPE));
        }

        private void lblPPE_Click(object sender, EventArgs e)
        {
            ClickedOnSomething(this, new ClickedArgs((int)Module.PPE));
        }

        /// <summary>
        /// The extinguisher caption uses a second "Fire" label of its own, distinct from the fire
        /// inspection one, and it raises module 4 rather than 5.
        /// </summary>
        private void lblExtinguishers_Click(object sender, EventArgs e)
        {
            ClickedOnSomething(this, new ClickedArgs((int)Module.FireExtinguishers));
        }

        private void pbExtinguishers_Click(object sender, EventArgs e)
        {
            ClickedOnSomething(this, new ClickedArgs((int)Module.FireExtinguishers));
        }

        /// <summary>
        /// The second caption line, "Extinguishers", raises module 4 as well.
        /// </summary>
        private void lblExtinguishers2_Click(object sender, EventArgs e)
        {
            ClickedOnSomething(this, new ClickedArgs((int)Module.FireExtinguishers));
        }

        private void lblRopes_Click(object sender, EventArgs e)
        {
            ClickedOnSomething(this, new ClickedArgs((int)Module.Ropes));
        }

        /// <summary>
        /// Ropes is the last module in the enum, so its icon and caption send 16.
        /// </summary>
        private void pbRopes_Click(object sender, EventArgs e)
        {
            ClickedOnSomething(this, new ClickedArgs((int)Module.Ropes));
        }

        /// <summary>
        /// Builds the incident line used both by the Load summary and by the incident icon's hover;
        /// it returns an empty string unless all three incident values are present.
        /// </summary>
        private string GetIncidentTooltip()
        {
            StringBuilder sbText = new StringBuilder();
            // All three values must be set: a known date, an incident number other than -1 and a
            // yearly call count other than -1. This is the same test Load uses to decide whether
            // to add the incident labels at all.
            if (dtLastIncidentDate != DateTime.MinValue && iLastIncidentNumber != -1 && iNumCallsThisYear != -1)
            {
                // Incident number 0 is worded as a non-emergency call with no number shown.
                if (iLastIncidentNumber == 0)
                {
                    sbText.AppendFormat("Last incident entered: Non-emergency {0} on {1}", sLastCallType, dtLastIncidentDate.ToShortDateString());
                }
                else
                {
                    // For example, call type "Fire", number 42 and a last date gives "Last
                    // incident entered: Fire #42 on " followed by the date; ToShortDateString
                    // formats the date in the current culture.
                    sbText.AppendFormat("Last incident entered: {0} #{1} on {2}", sLastCallType, iLastIncidentNumber, dtLastIncidentDate.ToShortDateString());
                }
            }
            // When the guard fails, the builder is still empty, so the caller gets an empty string
            // rather than null.
            return sbText.ToString();
        }

        /// <summary>
        /// Show incident and apparatus status
        /// </summary>
        private void SplashScreenFrm_Load(object sender, EventArgs e)
        {
            // Both coordinates are set before each use below; the -1 start values are never used
            // for placement.
            int iCurrentX = -1;
            int iCurrentY = -1;

            // The condition matches the one in GetIncidentTooltip, so when the labels are added
            // the first one is never blank.
            if (dtLastIncidentDate != DateTime.MinValue && iLastIncidentNumber != -1 && iNumCallsThisYear != -1)
            {
                //Incidents exist
                iCurrentX = pbSCBAs.Location.X;
                // The labels start 10 pixels below the SCBA icon, in its column. With the designer
                // layout, that is x 288 and y 411 + 62 + 10 = 483.
                iCurrentY = pbSCBAs.Location.Y + pbSCBAs.Height + 10;
                Label textControl = new Label();
                textControl.Font = new System.Drawing.Font("Verdana",12F, System.Drawing.FontStyle.Bold);
                textControl.Location = new System.Drawing.Point(iCurrentX, iCurrentY);
                // The first label is 1000 pixels wide, so the full incident sentence fits on one
                // line at 24 pixels high.
                textControl.Size = new System.Drawing.Size(1000, 24);
                textControl.Text = GetIncidentTooltip();
                Controls.Add(textControl);

                // The next label is placed one label height plus a 10 pixel gap lower: 483 + 24 +
                // 10 = 517 with the designer layout.
                iCurrentY += textControl.Size.Height + 10;

                textControl = new Label();
                textControl.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
                textControl.Location = new System.Drawing.Point(iCurrentX, iCurrentY);
                textControl.Size = new System.Drawing.Size(400, 24);
                // The year comes from the clock when the form loads, not from the incident date,
                // so the caption always names the current year.
                textControl.Text = "Number of calls for " + DateTime.Now.Year + ": " + iNumCallsThisYear.ToString();
                Controls.Add(textControl);
            }

            // Out-of-service entries form a column 10 pixels to the right of the first expiration
            // caption, starting at its top. With the designer values, that is x = 643 + 221 + 10 =
            // 874 and y = 129.
            iCurrentX = lblExpDates1.Location.X + lblExpDates1.Width + 10;
            iCurrentY = lblExpDates1.Location.Y;

            //Apparatus out of service
            foreach (Apparatus a in listApparatus)
            {
                // Only apparatus flagged out of service get a label; in-service entries add
                // nothing and do not move the column.
                if (a.OutOfService)
                {
                    Label textControl = new Label();
                    textControl.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
                    textControl.Location = new System.Drawing.Point(iCurrentX, iCurrentY);
                    textControl.Size = new System.Drawing.Size(400, 28);
                    // The label text is the apparatus name followed by " - Out of Service".
                    textControl.Text = a.ApparatusName + " - Out of Service";
                    Controls.Add(textControl);

                    // Each entry moves the next one down by 28 + 10 = 38 pixels, so three
                    // out-of-service units land at y 129, 167 and 205.
                    iCurrentY += textControl.Size.Height + 10;
                }
            }

            //Apply colors
            if (!m_bApparatusChecksInstalled)
            {
                // Captions are crimson from the designer; here a module that is not installed has
                // its caption turned black. Icons and click events stay the same, and the
                // personnel captions have no flag, so they always stay crimson.
                lblAppChecks1.ForeColor = System.Drawing.Color.Black;
                lblAppChecks2.ForeColor = System.Drawing.Color.Black;
            }
            if (!m_bExpirationDateTrackingInstalled)
            {
                lblExpDates1.ForeColor = System.Drawing.Color.Black;
                lblExpDates2.ForeColor = System.Drawing.Color.Black;
            }
            if (!m_bFireExtinguishersInstalled)
            {
                lblExtinguishers.ForeColor = System.Drawing.Color.Black;
                lblExtinguishers2.ForeColor = System.Drawing.Color.Black;
            }
            if (!m_bFireInspectionsInstalled)
            {
                lblFireInspections.ForeColor = System.Drawing.Color.Black;
                lblFireInspections2.ForeColor = System.Drawing.Color.Black;
            }
            // Single-line captions such as hoses need only one label recolored, while two-line
            // captions above change both labels.
            if (!m_bHoseTestingInstalled)
            {
                lblHoses.ForeColor = System.Drawing.Color.Black;
            }
            if (!m_bHydrantTestingInstalled)
            {
                lblHydrants.ForeColor = System.Drawing.Color.Black;
            }
            if (!m_bIncentivesInstalled)
            {
                lblIncidentReporting1.ForeColor = System.Drawing.Color.Black;
                lblIncidentReporting2.ForeColor = System.Drawing.Color.Black;
            }
            if (!m_bInventoryInstalled)
            {
                lblInventory.ForeColor = System.Drawing.Color.Black;
            }
            if (!m_bLaddersInstalled)
            {
                lblLadders.ForeColor = System.Drawing.Color.Black;
            }
            if (!m_bPPEInstalled)
            {
                lblPPE.ForeColor = System.Drawing.Color.Black;
            }
            if (!m_bPrePlanningInstalled)
            {
                lblPrePlanning.ForeColor = System.Drawing.Color.Black;
            }
            if (!m_bRopesInstalled)
            {
                lblRopes.ForeColor = System.Drawing.Color.Black;
            }
            if (!m_bSCBAsInstalled)
            {
                lblSCBAs.ForeColor = System.Drawing.Color.Black;
            }
            if (!m_bSubscriptionsInstalled)
            {
                lblSubsciptions.ForeColor = System.Drawing.Color.Black;
            }
            if (!m_bTrainingInstalled)
            {
                lblTraining.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// This hover runs without checking any installed flag and shows GetIncidentTooltip as it
        /// is, including the empty string when no incident data was passed.
        /// </summary>
        private void pbIncidentReporting_MouseHover(object sender, EventArgs e)
        {
            toolTip1.Show(GetIncidentTooltip(), pbIncidentReporting);
        }

        /// <summary>
        /// The personnel tooltip also ignores installed flags and prints the firefighter count
        /// exactly as stored.
        /// </summary>
        private void pbPersonnel_MouseHover(object sender, EventArgs e)
        {
            StringBuilder sbText = new StringBuilder();
            sbText.AppendFormat("Tracking {0} active personnel", iNumberOfFFs);
            toolTip1.Show(sbText.ToString(), pbPersonnel);
        }

        /// <summary>
        /// Every remaining hover handler follows this pattern. When the module is not installed it
        /// shows nothing; otherwise it shows either the stored date or count, or a "none entered"
        /// message when the value is the sentinel.
        /// </summary>
        private void pbApparatusChecks_MouseHover(object sender, EventArgs e)
        {
            if (m_bApparatusChecksInstalled)
            {
                StringBuilder sbText = new StringBuilder();
                // DateTime.MinValue is the "no check yet" marker, so only a real date gets
                // printed.
                if (dtLastApparatusCheckDate != DateTime.MinValue)
                {
                    sbText.AppendFormat("Last apparatus check completed on {0}", dtLastApparatusCheckDate.ToShortDateString());
                }
                else
                {
                    sbText.Append("No apparatus checks entered");
                }
                toolTip1.Show(sbText.ToString(), pbApparatusChecks);
            }
        }

        private void pbExpirationDateTracking_MouseHover(object sender, EventArgs e)
        {
            // Shows nothing when expiration tracking is not installed; the -1 test below decides
            // between a count and the "No expired items" text.
            if (m_bExpirationDateTrackingInstalled)
            {
                StringBuilder sbText = new StringBuilder();
                // Only -1 counts as "no data" here, so a stored 0 produces "0 items are expired".
                if (iNumberOfExpiredItems != -1)
                {
                    sbText.AppendFormat("{0} items are expired", iNumberOfExpiredItems);
                }
                else
                {
                    sbText.Append("No expired items");
                }
                toolTip1.Show(sbText.ToString(), pbExpirationDateTracking);
            }
        }

        /// <summary>
        /// The tooltip is attached to the extinguisher icon, the same control that raises the hover
        /// event.
        /// </summary>
        private void pbExtinguishers_MouseHover(object sender, EventArgs e)
        {
            if (m_bFireExtinguishersInstalled)
            {
                StringBuilder sbText = new StringBuilder();
                if (dtLastFireExtinguisherInspectionDate != DateTime.MinValue)
                {
                    sbText.AppendFormat("Last fire extinguisher inspection completed on {0}", dtLastFireExtinguisherInspectionDate.ToShortDateString());
                }
                else
                {
                    sbText.Append("No fire extinguisher inspections entered");
                }
                toolTip1.Show(sbText.ToString(), pbExtinguishers);
            }
        }

        private void pbFireInspections_MouseHover(object sender, EventArgs e)
        {
            if (m_bFireInspectionsInstalled)
            {
                StringBuilder sbText = new StringBuilder();
                if (dtLastFireInspectionDate != DateTime.MinValue)
                {
                    sbText.AppendFormat("Last fire inspection completed on {0}", dtLastFireInspectionDate.ToShortDateString());
                }
                else
                {
                    sbText.Append("No fire inspections entered");
                }
                toolTip1.Show(sbText.ToString(), pbFireInspections);
            }
        }

        private void pbHoses_MouseHover(object sender, EventArgs e)
        {
            if (m_bHoseTestingInstalled)
            {
                StringBuilder sbText = new StringBuilder();
                if (dtLastHoseInspectionDate != DateTime.MinValue)
                {
                    sbText.AppendFormat("Last hose inspection completed on {0}", dtLastHoseInspectionDate.ToShortDateString());
                }
                else
                {
                    sbText.Append("No hose inspections entered");
                }
                toolTip1.Show(sbText.ToString(), pbHoses);
            }
        }

        private void pbHydrants_MouseHover(object sender, EventArgs e)
        {
            if (m_bHydrantTestingInstalled)
            {
                StringBuilder sbText = new StringBuilder();
                if (dtLastHydrantInspectionDate != DateTime.MinValue)
                {
                    sbText.AppendFormat("Last hydrant inspection completed on {0}", dtLastHydrantInspectionDate.ToShortDateString());
                }
                else
                {
                    sbText.Append("No hydrant inspections entered");
                }
                toolTip1.Show(sbText.ToString(), pbHydrants);
            }
        }

        private void pbInventory_MouseHover(object sender, EventArgs e)
        {
            if (m_bInventoryInstalled)
            {
                StringBuilder sbText = new StringBuilder();
                if (iNumberOfInventoryItems != -1)
                {
                    // The suffix is empty only for exactly 1, so 1 gives "Tracking 1 inventory
                    // item" and 0 or 5 give "items".
                    sbText.AppendFormat("Tracking {0} inventory item{1}", iNumberOfInventoryItems, iNumberOfInventoryItems == 1 ? "" : "s");
                }
                else
                {
                    sbText.Append("No inventory items entered");
                }
                toolTip1.Show(sbText.ToString(), pbInventory);
            }
        }

        private void pbLadders_MouseHover(object sender, EventArgs e)
        {
            if (m_bLaddersInstalled)
            {
                StringBuilder sbText = new StringBuilder();
                if (dtLastLadderInspectionDate != DateTime.MinValue)
                {
                    sbText.AppendFormat("Last ladder inspection completed on {0}", dtLastLadderInspectionDate.ToShortDateString());
                }
                else
                {
                    sbText.Append("No ladder inspections entered");
                }
                toolTip1.Show(sbText.ToString(), pbLadders);
            }
        }

        private void pbPPE_MouseHover(object sender, EventArgs e)
        {
            if (m_bPPEInstalled)
            {
                StringBuilder sbText = new StringBuilder();
                if (dtLastPPEInspectionDate != DateTime.MinValue)
                {
                    sbText.AppendFormat("Last PPE inspection completed on {0}", dtLastPPEInspectionDate.ToShortDateString());
                }
                else
                {
                    sbText.Append("No PPE inspections entered");
                }
                toolTip1.Show(sbText.ToString(), pbPPE);
            }
        }

        private void pbPrePlanning_MouseHover(object sender, EventArgs e)
        {
            if (m_bPrePlanningInstalled)
            {
                StringBuilder sbText = new StringBuilder();
                if (iNumberOfLocations != -1)
                {
                    // The same pluralizing rule as for inventory applies: 1 gives "Tracking 1
                    // location", and any other count except -1 gives "locations".
                    sbText.AppendFormat("Tracking {0} location{1}", iNumberOfLocations, iNumberOfLocations == 1 ? "" : "s");
                }
                else
                {
                    sbText.Append("No locations are entered");
                }
                toolTip1.Show(sbText.ToString(), pbPrePlanning);
            }
        }

        private void pbRopes_MouseHover(object sender, EventArgs e)
        {
            if (m_bRopesInstalled)
            {
                StringBuilder sbText = new StringBuilder();
                if (dtLastRopeInspectionDate != DateTime.MinValue)
                {
                    // The stored rope date is shown in the current culture's short date form, like
                    // the other inspection dates.
                    sbText.AppendFormat("Last Rope inspection completed on {0}", dtLastRopeInspectionDate.ToShortDateString());
                }
                else
                {
                    sbText.Append("No Rope inspections entered");
                }
                toolTip1.Show(sbText.ToString(), pbRopes);
            }
        }

        private void pbSCBAs_MouseHover(object sender, EventArgs e)
        {
            if (m_bSCBAsInstalled)
            {
                StringBuilder sbText = new StringBuilder();
                if (dtLastSCBAInspectionDate != DateTime.MinValue)
                {
                    sbText.AppendFormat("Last SCBA inspection completed on {0}", dtLastSCBAInspectionDate.ToShortDateString());
                }
                else
                {
                    sbText.Append("No SCBA inspections entered");
                }
                toolTip1.Show(sbText.ToString(), pbSCBAs);
            }
        }

        private void pbSubcriptions_MouseHover(object sender, EventArgs e)
        {
            if (m_bSubscriptionsInstalled)
            {
                StringBuilder sbText = new StringBuilder();
                if (dtLastSubscriptionPayment != DateTime.MinValue)
                {
                    // Unlike the inspection tooltips, this one reports the last payment date
                    // rather than the last inspection date, using the same MinValue test.
                    sbText.AppendFormat("Last subscription payment taken on {0}", dtLastSubscriptionPayment.ToShortDateString());
                }
                else
                {
                    sbText.Append("No subscription payment history");
                }
                toolTip1.Show(sbText.ToString(), pbSubcriptions);
            }
        }

        /// <summary>
        /// Ends the hover handlers. The training tooltip shows the last event date, or the "none
        /// entered" text when the date is DateTime.MinValue, and nothing at all when training is
        /// not installed.
        /// </summary>
        private void pbTraining_MouseHover(object sender, EventArgs e)
        {
            if (m_bTrainingInstalled)
            {
                StringBuilder sbText = new StringBuilder();
                if (dtLastTrainingEventDate != DateTime.MinValue)
                {
                    sbText.AppendFormat("Last training event entered: {0}", dtLastTrainingEventDate.ToShortDateString());
                }
                else
                {
                    sbText.Append("No training events entered");
                }
                toolTip1.Show(sbText.ToString(), pbTraining);
            }
        }

        #endregion
    }
}
