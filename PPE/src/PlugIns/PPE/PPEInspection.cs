/*
 * Holds one inspection record for a piece of protective equipment as a mutable object. It stores
 * an inspection ID, the ID of the inspected item, a date, the inspector, an inspection type,
 * free-text comments and 68 boolean checklist flags, grouped by garment (coat, pants, helmet,
 * gloves, hood, footwear) and split into routine and advanced checks. The single constructor takes
 * every value at once in a fixed positional order and copies each into its backing field. After
 * that, each value is read or replaced through a matching property with a plain getter and setter.
 * No member validates, computes or persists anything, and nothing checks which flags fit a given
 * inspection type.
 */
using System;

namespace FentaRen.PlugIns.PPE
{
    /// <summary>
    /// Plain data holder with no methods beyond the constructor and properties. Because it does not
    /// override Equals or GetHashCode, two instances holding identical values still compare as
    /// different objects under the default reference equality.
    /// </summary>
    public class PPEInspection
    {
        /// <summary>
        /// Identifier of this inspection record. The -1 initializer is only the value before the
        /// constructor body runs, because the single constructor overwrites it. A -1 seen later
        /// therefore means a caller passed or set -1.
        /// </summary>
        private int iPPEInspectionID = -1;
        /// <summary>
        /// Identifier of the equipment item that was inspected. This value is the only link from an
        /// inspection back to its item, and it is never checked against anything here.
        /// </summary>
        private int iPPEID = -1;
        /// <summary>
        /// Starts at DateTime.MinValue, but the constructor always replaces it with whatever the
        /// caller passes. A MinValue seen later came from the caller, and no time zone or date-only
        /// rule is applied.
        /// </summary>
        private DateTime dtInspectionDate = System.DateTime.MinValue;
        /// <summary>
        /// Name or identifier of whoever inspected the item, stored as given. The empty-string
        /// initializer does not guard against null, because the constructor stores a null argument
        /// unchanged.
        /// </summary>
        private string sInspectedBy = string.Empty;
        /// <summary>
        /// Free-form inspection type text. Nothing here restricts its values or links it to which
        /// garment flags are expected to be set.
        /// </summary>
        private string sInspectionType = string.Empty;
        /// <summary>
        /// Free-text notes. As with the other strings, a null passed to the constructor or setter
        /// replaces the empty default, so readers may get null back.
        /// </summary>
        private string sComments = string.Empty;

        /// <summary>
        /// Coat checklist: seven routine flags followed by ten advanced flags, 17 in all. The
        /// numbers are positions only; no member in this class records what each numbered check
        /// means.
        /// </summary>
        private bool bCoatRoutine1 = false;
        private bool bCoatRoutine2 = false;
        private bool bCoatRoutine3 = false;
        private bool bCoatRoutine4 = false;
        private bool bCoatRoutine5 = false;
        private bool bCoatRoutine6 = false;
        private bool bCoatRoutine7 = false;
        private bool bCoatAdvanced1 = false;
        private bool bCoatAdvanced2 = false;
        private bool bCoatAdvanced3 = false;
        private bool bCoatAdvanced4 = false;
        private bool bCoatAdvanced5 = false;
        private bool bCoatAdvanced6 = false;
        private bool bCoatAdvanced7 = false;
        private bool bCoatAdvanced8 = false;
        private bool bCoatAdvanced9 = false;
        private bool bCoatAdvanced10 = false;

        /// <summary>
        /// Pants checklist, with the same shape as the coat group: seven routine flags and ten
        /// advanced flags.
        /// </summary>
        private bool bPantRoutine1 = false;
        private bool bPantRoutine2 = false;
        private bool bPantRoutine3 = false;
        private bool bPantRoutine4 = false;
        private bool bPantRoutine5 = false;
        private bool bPantRoutine6 = false;
        private bool bPantRoutine7 = false;
        private bool bPantAdvanced1 = false;
        private bool bPantAdvanced2 = false;
        private bool bPantAdvanced3 = false;
        private bool bPantAdvanced4 = false;
        private bool bPantAdvanced5 = false;
        private bool bPantAdvanced6 = false;
        private bool bPantAdvanced7 = false;
        private bool bPantAdvanced8 = false;
        private bool bPantAdvanced9 = false;
        private bool bPantAdvanced10 = false;

        /// <summary>
        /// Helmet checklist: seven routine flags but only two advanced flags, so HelmetAdvanced3
        /// and higher do not exist.
        /// </summary>
        private bool bHelmetRoutine1 = false;
        private bool bHelmetRoutine2 = false;
        private bool bHelmetRoutine3 = false;
        private bool bHelmetRoutine4 = false;
        private bool bHelmetRoutine5 = false;
        private bool bHelmetRoutine6 = false;
        private bool bHelmetRoutine7 = false;
        private bool bHelmetAdvanced1 = false;
        private bool bHelmetAdvanced2 = false;

        /// <summary>
        /// Gloves checklist: seven routine flags and no advanced flags at all. Code that loops over
        /// garments must not expect a GlovesAdvanced member.
        /// </summary>
        private bool bGlovesRoutine1 = false;
        private bool bGlovesRoutine2 = false;
        private bool bGlovesRoutine3 = false;
        private bool bGlovesRoutine4 = false;
        private bool bGlovesRoutine5 = false;
        private bool bGlovesRoutine6 = false;
        private bool bGlovesRoutine7 = false;

        /// <summary>
        /// Hood checklist: only five routine flags, unlike the seven of most other garments, plus
        /// two advanced flags.
        /// </summary>
        private bool bHoodRoutine1 = false;
        private bool bHoodRoutine2 = false;
        private bool bHoodRoutine3 = false;
        private bool bHoodRoutine4 = false;
        private bool bHoodRoutine5 = false;
        private bool bHoodAdvanced1 = false;
        private bool bHoodAdvanced2 = false;

        /// <summary>
        /// Footwear checklist: seven routine flags and four advanced flags, 11 in all.
        /// </summary>
        private bool bFootwearRoutine1 = false;
        private bool bFootwearRoutine2 = false;
        private bool bFootwearRoutine3 = false;
        private bool bFootwearRoutine4 = false;
        private bool bFootwearRoutine5 = false;
        private bool bFootwearRoutine6 = false;
        private bool bFootwearRoutine7 = false;
        private bool bFootwearAdvanced1 = false;
        private bool bFootwearAdvanced2 = false;
        private bool bFootwearAdvanced3 = false;
        private bool bFootwearAdvanced4 = false;

        /// <summary>
        /// Takes 74 arguments by position: six header values, then the flags garment by garment in
        /// the order coat, pants, helmet, gloves, hood, footwear, each with routine before
        /// advanced. Since all 68 flags are bool, swapping two arguments still compiles and
        /// silently stores a flag in the wrong field. Named arguments at call sites avoid that.
        /// There is no parameterless constructor, so every instance must be built with all values
        /// supplied.
        /// </summary>
        public PPEInspection(
            int             iPPEInspectionID,
            int             iPPEID,
            DateTime        dtInspectionDate,
            string          sInspectedBy,
            string          sInspectionType,
            string          sComments,

            bool            bCoatRoutine1,
            bool            bCoatRoutine2,
            bool            bCoatRoutine3,
            bool            bCoatRoutine4,
            bool            bCoatRoutine5,
            bool            bCoatRoutine6,
            bool            bCoatRoutine7,
            bool            bCoatAdvanced1,
            bool            bCoatAdvanced2,
            bool            bCoatAdvanced3,
            bool            bCoatAdvanced4,
            bool            bCoatAdvanced5,
            bool            bCoatAdvanced6,
            bool            bCoatAdvanced7,
            bool            bCoatAdvanced8,
            bool            bCoatAdvanced9,
            bool            bCoatAdvanced10,

            bool            bPantRoutine1,
            bool            bPantRoutine2,
            bool            bPantRoutine3,
            bool            bPantRoutine4,
            bool            bPantRoutine5,
            bool            bPantRoutine6,
            bool            bPantRoutine7,
            bool            bPantAdvanced1,
            bool            bPantAdvanced2,
            bool            bPantAdvanced3,
            bool            bPantAdvanced4,
            bool            bPantAdvanced5,
            bool            bPantAdvanced6,
            bool            bPantAdvanced7,
            bool            bPantAdvanced8,
            bool            bPantAdvanced9,
            bool            bPantAdvanced10,

            bool            bHelmetRoutine1,
            bool            bHelmetRoutine2,
            bool            bHelmetRoutine3,
            bool            bHelmetRoutine4,
            bool            bHelmetRoutine5,
            bool            bHelmetRoutine6,
            bool            bHelmetRoutine7,
            bool            bHelmetAdvanced1,
            bool            bHelmetAdvanced2,

            bool            bGlovesRoutine1,
            bool            bGlovesRoutine2,
            bool            bGlovesRoutine3,
            bool            bGlovesRoutine4,
            bool            bGlovesRoutine5,
            bool            bGlovesRoutine6,
            bool            bGlovesRoutine7,

            bool            bHoodRoutine1,
            bool            bHoodRoutine2,
            bool            bHoodRoutine3,
            bool            bHoodRoutine4,
            bool            bHoodRoutine5,
            bool            bHoodAdvanced1,
            bool            bHoodAdvanced2,

            bool            bFootwearRoutine1,
            bool            bFootwearRoutine2,
            bool            bFootwearRoutine3,
            bool            bFootwearRoutine4,
            bool            bFootwearRoutine5,
            bool            bFootwearRoutine6,
            bool            bFootwearRoutine7,
            bool            bFootwearAdvanced1,
            bool            bFootwearAdvanced2,
            bool            bFootwearAdvanced3,
            bool            bFootwearAdvanced4)
        {
            // Header values are copied as given, with no range, null or date checks. For example,
            // passing iPPEID = 0 and a null comment produces PPEID == 0 and Comments == null.
            this.iPPEInspectionID = iPPEInspectionID;
            this.iPPEID = iPPEID;
            this.dtInspectionDate = dtInspectionDate;
            // A null for any of the three strings replaces the empty-string default, so later
            // readers of InspectedBy, InspectionType or Comments must handle null.
            this.sInspectedBy = sInspectedBy;
            this.sInspectionType = sInspectionType;
            this.sComments = sComments;

            // Coat flags are assigned in name-sorted order (Advanced1, Advanced10, Advanced2 and
            // so on), not parameter order. Each assignment is independent, so the order has no
            // effect as long as every field is covered.
            this.bCoatAdvanced1 = bCoatAdvanced1;
            this.bCoatAdvanced10 = bCoatAdvanced10;
            this.bCoatAdvanced2 = bCoatAdvanced2;
            this.bCoatAdvanced3 = bCoatAdvanced3;
            this.bCoatAdvanced4 = bCoatAdvanced4;
            this.bCoatAdvanced5 = bCoatAdvanced5;
            this.bCoatAdvanced6 = bCoatAdvanced6;
            this.bCoatAdvanced7 = bCoatAdvanced7;
            this.bCoatAdvanced8 = bCoatAdvanced8;
            this.bCoatAdvanced9 = bCoatAdvanced9;
            this.bCoatRoutine1 = bCoatRoutine1;
            this.bCoatRoutine2 = bCoatRoutine2;
            this.bCoatRoutine3 = bCoatRoutine3;
            this.bCoatRoutine4 = bCoatRoutine4;
            this.bCoatRoutine5 = bCoatRoutine5;
            this.bCoatRoutine6 = bCoatRoutine6;
            this.bCoatRoutine7 = bCoatRoutine7;

            // Footwear flags are assigned ahead of gloves, helmet, hood and pants. The sorted
            // order here differs from the parameter list, so any newly added flag needs both a
            // parameter and an assignment, or its field stays false.
            this.bFootwearAdvanced1 = bFootwearAdvanced1;
            this.bFootwearAdvanced2 = bFootwearAdvanced2;
            this.bFootwearAdvanced3 = bFootwearAdvanced3;
            this.bFootwearAdvanced4 = bFootwearAdvanced4;
            this.bFootwearRoutine1 = bFootwearRoutine1;
            this.bFootwearRoutine2 = bFootwearRoutine2;
            this.bFootwearRoutine3 = bFootwearRoutine3;
            this.bFootwearRoutine4 = bFootwearRoutine4;
            this.bFootwearRoutine5 = bFootwearRoutine5;
            this.bFootwearRoutine6 = bFootwearRoutine6;
            this.bFootwearRoutine7 = bFootwearRoutine7;

            // All seven gloves flags are copied. The group has no advanced entries to assign.
            this.bGlovesRoutine1 = bGlovesRoutine1;
            this.bGlovesRoutine2 = bGlovesRoutine2;
            this.bGlovesRoutine3 = bGlovesRoutine3;
            this.bGlovesRoutine4 = bGlovesRoutine4;
            this.bGlovesRoutine5 = bGlovesRoutine5;
            this.bGlovesRoutine6 = bGlovesRoutine6;
            this.bGlovesRoutine7 = bGlovesRoutine7;

            // Helmet's two advanced flags are set before its seven routine flags. As elsewhere,
            // the order has no effect on the result.
            this.bHelmetAdvanced1 = bHelmetAdvanced1;
            this.bHelmetAdvanced2 = bHelmetAdvanced2;
            this.bHelmetRoutine1 = bHelmetRoutine1;
            this.bHelmetRoutine2 = bHelmetRoutine2;
            this.bHelmetRoutine3 = bHelmetRoutine3;
            this.bHelmetRoutine4 = bHelmetRoutine4;
            this.bHelmetRoutine5 = bHelmetRoutine5;
            this.bHelmetRoutine6 = bHelmetRoutine6;
            this.bHelmetRoutine7 = bHelmetRoutine7;

            // Hood assignments cover exactly the two advanced and five routine parameters, which
            // matches its smaller field set.
            this.bHoodAdvanced1 = bHoodAdvanced1;
            this.bHoodAdvanced2 = bHoodAdvanced2;
            this.bHoodRoutine1 = bHoodRoutine1;
            this.bHoodRoutine2 = bHoodRoutine2;
            this.bHoodRoutine3 = bHoodRoutine3;
            this.bHoodRoutine4 = bHoodRoutine4;
            this.bHoodRoutine5 = bHoodRoutine5;

            // The pants group is last and mirrors the coat block, including the name-sorted
            // placement of Advanced10 right after Advanced1.
            this.bPantAdvanced1 = bPantAdvanced1;
            this.bPantAdvanced10 = bPantAdvanced10;
            this.bPantAdvanced2 = bPantAdvanced2;
            this.bPantAdvanced3 = bPantAdvanced3;
            this.bPantAdvanced4 = bPantAdvanced4;
            this.bPantAdvanced5 = bPantAdvanced5;
            this.bPantAdvanced6 = bPantAdvanced6;
            this.bPantAdvanced7 = bPantAdvanced7;
            this.bPantAdvanced8 = bPantAdvanced8;
            this.bPantAdvanced9 = bPantAdvanced9;
            this.bPantRoutine1 = bPantRoutine1;
            this.bPantRoutine2 = bPantRoutine2;
            this.bPantRoutine3 = bPantRoutine3;
            this.bPantRoutine4 = bPantRoutine4;
            this.bPantRoutine5 = bPantRoutine5;
            this.bPantRoutine6 = bPantRoutine6;
            this.bPantRoutine7 = bPantRoutine7;
        }

        /// <summary>
        /// Reads or replaces the inspection ID with no check. Setting it does not affect PPEID or
        /// any flag.
        /// </summary>
        public int PPEInspectionID
        {
            get { return this.iPPEInspectionID; }
            set { this.iPPEInspectionID = value; }
        }

        /// <summary>
        /// Reassigning this points the record at a different equipment item. Nothing verifies that
        /// the new ID exists.
        /// </summary>
        public int PPEID
        {
            get { return this.iPPEID; }
            set { this.iPPEID = value; }
        }

        /// <summary>
        /// Returns the stored date exactly as supplied. A caller that never had a real date may
        /// still have passed DateTime.MinValue, so comparisons against that value are the only way
        /// to spot it here.
        /// </summary>
        public DateTime InspectionDate
        {
            get { return this.dtInspectionDate; }
            set { this.dtInspectionDate = value; }
        }

        /// <summary>
        /// The setter accepts null, so the getter can return null despite the empty-string field
        /// initializer.
        /// </summary>
        public string InspectedBy
        {
            get { return this.sInspectedBy; }
            set { this.sInspectedBy = value; }
        }

        /// <summary>
        /// Any string is accepted. Nothing in this class enforces which flags should be set for a
        /// given type.
        /// </summary>
        public string InspectionType
        {
            get { return this.sInspectionType; }
            set { this.sInspectionType = value; }
        }

        /// <summary>
        /// Comments can be replaced with null or any length of text; no trimming is applied.
        /// </summary>
        public string Comments
        {
            get { return this.sComments; }
            set { this.sComments = value; }
        }

        /// <summary>
        /// Each coat routine property simply exposes its own backing field. Setting one flag never
        /// changes another, and there is no summary of how many checks are set.
        /// </summary>
        public bool CoatRoutine1
        {
            get { return this.bCoatRoutine1; }
            set { this.bCoatRoutine1 = value; }
        }
        public bool CoatRoutine2
        {
            get { return this.bCoatRoutine2; }
            set { this.bCoatRoutine2 = value; }
        }
        public bool CoatRoutine3
        {
            get { return this.bCoatRoutine3; }
            set { this.bCoatRoutine3 = value; }
        }
        public bool CoatRoutine4
        {
            get { return this.bCoatRoutine4; }
            set { this.bCoatRoutine4 = value; }
        }
        public bool CoatRoutine5
        {
            get { return this.bCoatRoutine5; }
            set { this.bCoatRoutine5 = value; }
        }
        public bool CoatRoutine6
        {
            get { return this.bCoatRoutine6; }
            set { this.bCoatRoutine6 = value; }
        }
        public bool CoatRoutine7
        {
            get { return this.bCoatRoutine7; }
            set { this.bCoatRoutine7 = value; }
        }
        /// <summary>
        /// Coat advanced properties run from 1 to 10 in the same pass-through form as the routine
        /// properties above.
        /// </summary>
        public bool CoatAdvanced1
        {
            get { return this.bCoatAdvanced1; }
            set { this.bCoatAdvanced1 = value; }
        }
        public bool CoatAdvanced2
        {
            get { return this.bCoatAdvanced2; }
            set { this.bCoatAdvanced2 = value; }
        }
        public bool CoatAdvanced3
        {
            get { return this.bCoatAdvanced3; }
            set { this.bCoatAdvanced3 = value; }
        }
        public bool CoatAdvanced4
        {
            get { return this.bCoatAdvanced4; }
            set { this.bCoatAdvanced4 = value; }
        }
        public bool CoatAdvanced5
        {
            get { return this.bCoatAdvanced5; }
            set { this.bCoatAdvanced5 = value; }
        }
        public bool CoatAdvanced6
        {
            get { return this.bCoatAdvanced6; }
            set { this.bCoatAdvanced6 = value; }
        }
        public bool CoatAdvanced7
        {
            get { return this.bCoatAdvanced7; }
            set { this.bCoatAdvanced7 = value; }
        }
        public bool CoatAdvanced8
        {
            get { return this.bCoatAdvanced8; }
            set { this.bCoatAdvanced8 = value; }
        }
        public bool CoatAdvanced9
        {
            get { return this.bCoatAdvanced9; }
            set { this.bCoatAdvanced9 = value; }
        }
        public bool CoatAdvanced10
        {
            get { return this.bCoatAdvanced10; }
            set { this.bCoatAdvanced10 = value; }
        }

        /// <summary>
        /// Pants routine properties mirror the coat ones. Reading one returns the value last given
        /// by the constructor or a setter.
        /// </summary>
        public bool PantRoutine1
        {
            get { return this.bPantRoutine1; }
            set { this.bPantRoutine1 = value; }
        }

        public bool PantRoutine2
        {
            get { return this.bPantRoutine2; }
            set { this.bPantRoutine2 = value; }
        }

        public bool PantRoutine3
        {
            get { return this.bPantRoutine3; }
            set { this.bPantRoutine3 = value; }
        }
        public bool PantRoutine4
        {
            get { return this.bPantRoutine4; }
            set { this.bPantRoutine4 = value; }
        }

        public bool PantRoutine5
        {
            get { return this.bPantRoutine5; }
            set { this.bPantRoutine5 = value; }
        }
        public bool PantRoutine6
        {
            get { return this.bPantRoutine6; }
            set { this.bPantRoutine6 = value; }
        }
        public bool PantRoutine7
        {
            get { return this.bPantRoutine7; }
            set { this.bPantRoutine7 = value; }
        }
        /// <summary>
        /// Pants advanced properties also run from 1 to 10, matching the coat group's count.
        /// </summary>
        public bool PantAdvanced1
        {
            get { return this.bPantAdvanced1; }
            set { this.bPantAdvanced1 = value; }
        }
        public bool PantAdvanced2
        {
            get { return this.bPantAdvanced2; }
            set { this.bPantAdvanced2 = value; }
        }
        public bool PantAdvanced3
        {
            get { return this.bPantAdvanced3; }
            set { this.bPantAdvanced3 = value; }
        }
        public bool PantAdvanced4
        {
            get { return this.bPantAdvanced4; }
            set { this.bPantAdvanced4 = value; }
        }
        public bool PantAdvanced5
        {
            get { return this.bPantAdvanced5; }
            set { this.bPantAdvanced5 = value; }
        }
        public bool PantAdvanced6
        {
            get { return this.bPantAdvanced6; }
            set { this.bPantAdvanced6 = value; }
        }
        public bool PantAdvanced7
        {
            get { return this.bPantAdvanced7; }
            set { this.bPantAdvanced7 = value; }
        }
        public bool PantAdvanced8
        {
            get { return this.bPantAdvanced8; }
            set { this.bPantAdvanced8 = value; }
        }
        public bool PantAdvanced9
        {
            get { return this.bPantAdvanced9; }
            set { this.bPantAdvanced9 = value; }
        }
        public bool PantAdvanced10
        {
            get { return this.bPantAdvanced10; }
            set { this.bPantAdvanced10 = value; }
        }

        /// <summary>
        /// Helmet routine properties cover numbers 1 through 7.
        /// </summary>
        public bool HelmetRoutine1
        {
            get { return this.bHelmetRoutine1; }
            set { this.bHelmetRoutine1 = value; }
        }
        public bool HelmetRoutine2
        {
            get { return this.bHelmetRoutine2; }
            set { this.bHelmetRoutine2 = value; }
        }
        public bool HelmetRoutine3
        {
            get { return this.bHelmetRoutine3; }
            set { this.bHelmetRoutine3 = value; }
        }
        public bool HelmetRoutine4
        {
            get { return this.bHelmetRoutine4; }
            set { this.bHelmetRoutine4 = value; }
        }
        public bool HelmetRoutine5
        {
            get { return this.bHelmetRoutine5; }
            set { this.bHelmetRoutine5 = value; }
        }
        public bool HelmetRoutine6
        {
            get { return this.bHelmetRoutine6; }
            set { this.bHelmetRoutine6 = value; }
        }
        public bool HelmetRoutine7
        {
            get { return this.bHelmetRoutine7; }
            set { this.bHelmetRoutine7 = value; }
        }
        /// <summary>
        /// Only two helmet advanced properties exist, matching the two helmet advanced fields.
        /// </summary>
        public bool HelmetAdvanced1
        {
            get { return this.bHelmetAdvanced1; }
            set { this.bHelmetAdvanced1 = value; }
        }
        public bool HelmetAdvanced2
        {
            get { return this.bHelmetAdvanced2; }
            set { this.bHelmetAdvanced2 = value; }
        }

        /// <summary>
        /// Gloves expose only routine properties 1 through 7, since the class has no gloves
        /// advanced flags.
        /// </summary>
        public bool GlovesRoutine1
        {
            get { return this.bGlovesRoutine1; }
            set { this.bGlovesRoutine1 = value; }
        }
        public bool GlovesRoutine2
        {
            get { return this.bGlovesRoutine2; }
            set { this.bGlovesRoutine2 = value; }
        }
        public bool GlovesRoutine3
        {
            get { return this.bGlovesRoutine3; }
            set { this.bGlovesRoutine3 = value; }
        }
        public bool GlovesRoutine4
        {
            get { return this.bGlovesRoutine4; }
            set { this.bGlovesRoutine4 = value; }
        }
        public bool GlovesRoutine5
        {
            get { return this.bGlovesRoutine5; }
            set { this.bGlovesRoutine5 = value; }
        }
        public bool GlovesRoutine6
        {
            get { return this.bGlovesRoutine6; }
            set { this.bGlovesRoutine6 = value; }
        }
        public bool GlovesRoutine7
        {
            get { return this.bGlovesRoutine7; }
            set { this.bGlovesRoutine7 = value; }
        }

        /// <summary>
        /// Hood routine properties stop at 5, fewer than the seven routine properties of coat,
        /// pants, helmet, gloves and footwear.
        /// </summary>
        public bool HoodRoutine1
        {
            get { return this.bHoodRoutine1; }
            set { this.bHoodRoutine1 = value; }
        }
        public bool HoodRoutine2
        {
            get { return this.bHoodRoutine2; }
            set { this.bHoodRoutine2 = value; }
        }
        public bool HoodRoutine3
        {
            get { return this.bHoodRoutine3; }
            set { this.bHoodRoutine3 = value; }
        }
        public bool HoodRoutine4
        {
            get { return this.bHoodRoutine4; }
            set { this.bHoodRoutine4 = value; }
        }
        public bool HoodRoutine5
        {
            get { return this.bHoodRoutine5; }
            set { this.bHoodRoutine5 = value; }
        }
        /// <summary>
        /// The hood has two advanced properties, like the helmet.
        /// </summary>
        public bool HoodAdvanced1
        {
            get { return this.bHoodAdvanced1; }
            set { this.bHoodAdvanced1 = value; }
        }
        public bool HoodAdvanced2
        {
            get { return this.bHoodAdvanced2; }
            set { this.bHoodAdvanced2 = value; }
        }

        /// <summary>
        /// Footwear routine properties 1 through 7 follow the same plain getter and setter pattern.
        /// </summary>
        public bool FootwearRoutine1
        {
            get { return this.bFootwearRoutine1; }
            set { this.bFootwearRoutine1 = value; }
        }
        public bool FootwearRoutine2
        {
            get { return this.bFootwearRoutine2; }
            set { this.bFootwearRoutine2 = value; }
        }
        public bool FootwearRoutine3
        {
            get { return this.bFootwearRoutine3; }
            set { this.bFootwearRoutine3 = value; }
        }
        public bool FootwearRoutine4
        {
            get { return this.bFootwearRoutine4; }
            set { this.bFootwearRoutine4 = value; }
        }
        public bool FootwearRoutine5
        {
            get { return this.bFootwearRoutine5; }
            set { this.bFootwearRoutine5 = value; }
        }
        public bool FootwearRoutine6
        {
            get { return this.bFootwearRoutine6; }
            set { this.bFootwearRoutine6 = value; }
        }
        public bool FootwearRoutine7
        {
            get { return this.bFootwearRoutine7; }
            set { this.bFootwearRoutine7 = value; }
        }
        /// <summary>
        /// Footwear advanced properties run from 1 to 4.
        /// </summary>
        public bool FootwearAdvanced1
        {
            get { return this.bFootwearAdvanced1; }
            set { this.bFootwearAdvanced1 = value; }
        }
        public bool FootwearAdvanced2
        {
            get { return this.bFootwearAdvanced2; }
            set { this.bFootwearAdvanced2 = value; }
        }
        public bool FootwearAdvanced3
        {
            get { return this.bFootwearAdvanced3; }
            set { this.bFootwearAdvanced3 = value; }
        }
        /// <summary>
        /// Last of the 68 flag properties. Like the rest, it only stores and returns a bool, with
        /// no link to the other fields.
        /// </summary>
        public bool FootwearAdvanced4
        {
            get { return this.bFootwearAdvanced4; }
            set { this.bFootwearAdvanced4 = value; }
        }
    }
}
