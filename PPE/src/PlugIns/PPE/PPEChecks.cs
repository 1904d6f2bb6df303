using System;
using System.Collections.Generic;

namespace FentaRen.PlugIns.PPE
{
    /// <summary>
    /// The numbered check flags of PPEInspection for each of the six fixed PPE types: the prefix of
    /// their names (the trousers' checks are named Pant) and the number of routine and advanced
    /// checks. The flags are PPEInspection's properties and the PPEInspections columns of the same
    /// names. Other PPE types have no checks.
    /// </summary>
    static class PPEChecks
    {
        private static readonly string[] asPPETypes = { "Coat", "Pants", "Helmet", "Gloves", "Hood", "Footwear" };
        private static readonly string[] asPrefixes = { "Coat", "Pant", "Helmet", "Gloves", "Hood", "Footwear" };
        private static readonly int[] aiRoutine = { 7, 7, 7, 7, 5, 7 };
        private static readonly int[] aiAdvanced = { 10, 10, 2, 0, 2, 4 };

        /// <summary>
        /// The checks of one PPE type: its routine checks, followed by its advanced ones when
        /// bAdvanced is set. For example "Hood" gives HoodRoutine1 … HoodRoutine5 and then
        /// HoodAdvanced1, HoodAdvanced2.
        /// </summary>
        public static List<string> Names(string sPPEType, bool bAdvanced)
        {
            List<string> listNames = new List<string>();
            int i = Array.IndexOf(asPPETypes, sPPEType);
            if (i == -1)
                return listNames;

            for (int x = 1; x <= aiRoutine[i]; x++)
                listNames.Add(asPrefixes[i] + "Routine" + x);
            if (bAdvanced)
            {
                for (int x = 1; x <= aiAdvanced[i]; x++)
                    listNames.Add(asPrefixes[i] + "Advanced" + x);
            }
            return listNames;
        }

        /// <summary>
        /// All 68 checks, in the order of PPEInspection's constructor.
        /// </summary>
        public static List<string> AllNames()
        {
            List<string> listNames = new List<string>();
            foreach (string sPPEType in asPPETypes)
                listNames.AddRange(Names(sPPEType, true));
            return listNames;
        }

        /// <summary>
        /// "CoatAdvanced10" reads "Advanced 10".
        /// </summary>
        public static string Caption(string sName)
        {
            int iKind = sName.IndexOf("Routine") > 0 ? sName.IndexOf("Routine") : sName.IndexOf("Advanced");
            string sCheck = sName.Substring(iKind);
            int iNumber = sCheck.IndexOfAny("0123456789".ToCharArray());
            return sCheck.Substring(0, iNumber) + " " + sCheck.Substring(iNumber);
        }

        public static bool Get(PPEInspection myInspection, string sName)
        {
            return (bool)typeof(PPEInspection).GetProperty(sName).GetValue(myInspection, null);
        }

        public static void Set(PPEInspection myInspection, string sName, bool bValue)
        {
            typeof(PPEInspection).GetProperty(sName).SetValue(myInspection, bValue, null);
        }

        /// <summary>
        /// A new inspection (ID -1) with every check false.
        /// </summary>
        public static PPEInspection NewInspection(int iPPEID, DateTime dtInspectionDate, string sInspectedBy, string sInspectionType, string sComments)
        {
            List<object> args = new List<object> { -1, iPPEID, dtInspectionDate, sInspectedBy, sInspectionType, sComments };
            foreach (string sName in AllNames())
                args.Add(false);
            return (PPEInspection)Activator.CreateInstance(typeof(PPEInspection), args.ToArray());
        }
    }
}
