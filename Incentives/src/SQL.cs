/*
 * Reads the casualty and EMS rows stored for one call and appends them, one object per row, to a
 * list the caller passes in. Each method formats a SELECT filtered by CallID and picks a provider:
 * bIsSQLServer is tested first, then bIsMySQL, with OLE DB as the fallback. It fills a new DataSet
 * with the matching adapter, copies columns into the object field by field, then disposes the
 * adapter chosen by the same test. Each table has two overloads. One returns rows ordered by their
 * sequence column, with list columns expanded where its type needs it. The other returns
 * NFIRS*Record objects that keep those columns as raw text, in whatever order the provider returns
 * them. Firefighter casualty reads run one extra equipment query per casualty row.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Text;

namespace FentaRen.PlugIns.Incentives
{
    public partial class SQL
    {
        /// <summary>
        /// Appends one CivilianCasualty per NFIRSCivilianCasualties row of the call, ordered by
        /// CasualtyNumber. The list is only added to, never cleared or reassigned, so it must be
        /// non-null and any existing entries stay ahead of the new ones. A DBNull in a column read
        /// with Convert, such as Age, InjuryDateTime, a below-grade flag or a story number, makes
        /// Convert throw InvalidCastException and stops the read partway.
        /// </summary>
        public void GetCivCasualtyRecords(ref List<CivilianCasualty> listCivCasualties, int iCallID)
        {
            StringBuilder strBuild = new StringBuilder();
            // iCallID is an int, so the formatted text holds only digits and possibly a minus
            // sign. ORDER BY makes list position follow CasualtyNumber.
            strBuild.AppendFormat("SELECT * FROM NFIRSCivilianCasualties WHERE CallID = {0} ORDER BY CasualtyNumber", iCallID);

            DataSet dataSet = new DataSet("NFIRSCivilianCasualties");

            SqlDataAdapter SQLdataAdapter = null;
            OleDbDataAdapter OLEDBdataAdapter = null;
            MySqlDataAdapter MySQLdataAdapter = null;

            // The flags are tested in a fixed order, so if both bIsSQLServer and bIsMySQL are set,
            // the SQL Server connection is used.
            if (bIsSQLServer)
            {
                SQLdataAdapter = new SqlDataAdapter(strBuild.ToString(), m_dbSQLconn);
                // A DataAdapter opens a closed connection for Fill and closes it again afterwards;
                // an already open connection is left open.
                SQLdataAdapter.Fill(dataSet, "NFIRSCivilianCasualties");
            }
            else if (bIsMySQL)
            {
                MySQLdataAdapter = new MySqlDataAdapter(strBuild.ToString(), m_MySQLconn);
                MySQLdataAdapter.Fill(dataSet, "NFIRSCivilianCasualties");
            }
            else
            {
                OLEDBdataAdapter = new OleDbDataAdapter(strBuild.ToString(), m_dbconn);
                OLEDBdataAdapter.Fill(dataSet, "NFIRSCivilianCasualties");
            }

            // The DataSet is new, so Tables[0] is the table Fill just created; a call with no
            // casualty rows appends nothing.
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                CivilianCasualty civCasualty = new CivilianCasualty();
                civCasualty.dtInjuryDateTime = Convert.ToDateTime(row["InjuryDateTime"]);
                civCasualty.iAge = Convert.ToInt32(row["Age"]);
                civCasualty.iCasualtyNumber = Convert.ToInt32(row["CasualtyNumber"]);
                civCasualty.bStoryStartBelowGrade = Convert.ToBoolean(row["StoryStartBelowGrade"]);
                // The story is stored as a positive number plus a below-grade flag and is turned
                // into one signed value here. For example, StoryStartBelowGrade true with
                // StoryAtStartOfIncident 2 gives -2, and false with 2 gives 2.
                int iTemp = Convert.ToInt32(row["StoryAtStartOfIncident"]);
                if (civCasualty.bStoryStartBelowGrade)
                {
                    civCasualty.iStoryAtStartOfIncident = -iTemp;
                }
                else
                {
                    civCasualty.iStoryAtStartOfIncident = iTemp;
                }
                // The same signing rule applies to the story where the injury occurred, driven by
                // its own flag.
                civCasualty.bStoryInjuredBelowGrade = Convert.ToBoolean(row["StoryInjuredBelowGrade"]);
                int iTemp2 = Convert.ToInt32(row["StoryWhereInjuryOccurred"]);
                if (civCasualty.bStoryInjuredBelowGrade)
                {
                    civCasualty.iStoryWhereInjuryOccurred = -iTemp2;
                }
                else
                {
                    civCasualty.iStoryWhereInjuryOccurred = iTemp2;
                }
                // Text columns go through ToString, so a DBNull there becomes an empty string
                // rather than throwing.
                civCasualty.sActivityWhenInjured = row["ActivityWhenInjured"].ToString();
                civCasualty.sAffilitation = row["Affiliation"].ToString();
                civCasualty.sPrimaryAreaOfBodyInjured = row["PrimaryAreaOfBodyInjured"].ToString();
                civCasualty.sCauseOfInjury = row["CauseOfInjury"].ToString();

                // OtherFactors is handed to GetStringList to fill listOtherFactors; the
                // NFIRSCivCasualtyRecord overload keeps this column as one raw string instead.
                GetStringList(ref civCasualty.listOtherFactors, row["OtherFactors"].ToString());

                civCasualty.bTransported = Convert.ToBoolean(row["Transported"]);
                civCasualty.sEthnicity = row["Ethnicity"].ToString();
                civCasualty.sFirstName = row["FirstName"].ToString();
                civCasualty.bIsMale = Convert.ToBoolean(row["IsMale"]);
                civCasualty.sGeneralLocationAtTimeOfInjury = row["GeneralLocationAtTimeOfInjury"].ToString();

                GetStringList(ref civCasualty.listHumanFactors, row["HumanFactors"].ToString());

                civCasualty.sLastName = row["LastName"].ToString();
                civCasualty.sSuffix = row["Suffix"].ToString();
                civCasualty.sLocationAtTimeOfIncident = row["LocationAtTimeOfIncident"].ToString();
                civCasualty.sMI = row["MI"].ToString();
                civCasualty.sPrimaryApparentSymptom = row["PrimaryApparentSymptom"].ToString();
                civCasualty.sRace = row["Race"].ToString();
                civCasualty.sSeverity = row["Severity"].ToString();
                civCasualty.sSpecificLocationAtTimeOfInjury = row["SpecificLocationAtTimeOfInjury"].ToString();
                listCivCasualties.Add(civCasualty);
            }

            // Disposal repeats the provider test so it reaches the one adapter that was created.
            // The flags must therefore not change during the call, or the variable chosen here is
            // still null.
            if (bIsSQLServer)
            {
                SQLdataAdapter.Dispose();
            }
            else if (bIsMySQL)
            {
                MySQLdataAdapter.Dispose();
            }
            else
            {
                OLEDBdataAdapter.Dispose();
            }
            dataSet.Dispose();
        }

        /// <summary>
        /// Same table and CallID filter as the CivilianCasualty overload, but without ORDER BY, so
        /// entries come in provider order. List and set columns are copied as raw text, and the two
        /// booleans are turned into codes.
        /// </summary>
        public void GetCivCasualtyRecords(ref List<NFIRSCivCasualtyRecord> listCivCasualties, int iCallID)
        {
            StringBuilder strBuild = new StringBuilder();
            strBuild.AppendFormat("SELECT * FROM NFIRSCivilianCasualties WHERE CallID = {0}", iCallID);

            DataSet dataSet = new DataSet("NFIRSCivilianCasualties");

            SqlDataAdapter SQLdataAdapter = null;
            OleDbDataAdapter OLEDBdataAdapter = null;
            MySqlDataAdapter MySQLdataAdapter = null;

            if (bIsSQLServer)
            {
                SQLdataAdapter = new SqlDataAdapter(strBuild.ToString(), m_dbSQLconn);
                SQLdataAdapter.Fill(dataSet, "NFIRSCivilianCasualties");
            }
            else if (bIsMySQL)
            {
                MySQLdataAdapter = new MySqlDataAdapter(strBuild.ToString(), m_MySQLconn);
                MySQLdataAdapter.Fill(dataSet, "NFIRSCivilianCasualties");
            }
            else
            {
                OLEDBdataAdapter = new OleDbDataAdapter(strBuild.ToString(), m_dbconn);
                OLEDBdataAdapter.Fill(dataSet, "NFIRSCivilianCasualties");
            }

            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                NFIRSCivCasualtyRecord civCasualty = new NFIRSCivCasualtyRecord();
                civCasualty.dtInjuryDateTime = Convert.ToDateTime(row["InjuryDateTime"]);
                civCasualty.iAge = Convert.ToInt32(row["Age"]);
                // CasualtyNumber lands in iSequenceNumber here, not in a casualty-number field.
                civCasualty.iSequenceNumber = Convert.ToInt32(row["CasualtyNumber"]);
                civCasualty.bStoryStartBelowGrade = Convert.ToBoolean(row["StoryStartBelowGrade"]);
                int iTemp = Convert.ToInt32(row["StoryAtStartOfIncident"]);
                // Same sign rule as the other overload: a below-grade flag negates the stored
                // story number.
                if (civCasualty.bStoryStartBelowGrade)
                {
                    civCasualty.iStoryAtStart = -iTemp;
                }
                else
                {
                    civCasualty.iStoryAtStart = iTemp;
                }
                civCasualty.bStoryInjuredBelowGrade = Convert.ToBoolean(row["StoryInjuredBelowGrade"]);
                int iTemp2 = Convert.ToInt32(row["StoryWhereInjuryOccurred"]);
                if (civCasualty.bStoryInjuredBelowGrade)
                {
                    civCasualty.iStoryWhenInjuryOccured = -iTemp2;
                }
                else
                {
                    civCasualty.iStoryWhenInjuryOccured = iTemp2;
                }
                civCasualty.sActivity = row["ActivityWhenInjured"].ToString();
                civCasualty.sAffiliation = row["Affiliation"].ToString();
                civCasualty.sBodyPart = row["PrimaryAreaOfBodyInjured"].ToString();
                civCasualty.sCauseOfInjury = row["CauseOfInjury"].ToString();
                // OtherFactors and, further down, HumanFactors are stored unsplit, unlike the
                // GetStringList expansion in the other overload.
                civCasualty.sContributingFactors = row["OtherFactors"].ToString();
                // Transported true becomes "1" and false becomes an empty string; the flag itself
                // is not kept.
                civCasualty.sDisposition = Convert.ToBoolean(row["Transported"]) ? "1" : "";
                civCasualty.sEthnicity = row["Ethnicity"].ToString();
                civCasualty.sFirstName = row["FirstName"].ToString();
                // IsMale true becomes "1" and false becomes "2", so the record holds a code string
                // instead of the bool.
                civCasualty.sGender = Convert.ToBoolean(row["IsMale"]) ? "1" : "2";
                civCasualty.sGeneralLocation = row["GeneralLocationAtTimeOfInjury"].ToString();

                civCasualty.sHumanFactors = row["HumanFactors"].ToString();

                civCasualty.sLastName = row["LastName"].ToString();
                civCasualty.sSuffix = row["Suffix"].ToString();
                civCasualty.sLocation = row["LocationAtTimeOfIncident"].ToString();
                civCasualty.sMI = row["MI"].ToString();
                civCasualty.sPrimarySymptom = row["PrimaryApparentSymptom"].ToString();
                civCasualty.sRace = row["Race"].ToString();
                civCasualty.sSeverity = row["Severity"].ToString();
                civCasualty.sSpecificLocation = row["SpecificLocationAtTimeOfInjury"].ToString();
                listCivCasualties.Add(civCasualty);
            }

            if (bIsSQLServer)
            {
                SQLdataAdapter.Dispose();
            }
            else if (bIsMySQL)
            {
                MySQLdataAdapter.Dispose();
            }
            else
            {
                OLEDBdataAdapter.Dispose();
            }
            dataSet.Dispose();
        }

        /// <summary>
        /// Appends one FFCasualty per NFIRSFFCasualty row of the call, ordered by
        /// FireServiceCasualtyNumber. For each casualty it runs a second query to attach that
        /// casualty's equipment rows, so a call with N casualties issues N + 1 queries.
        /// </summary>
        public void GetFFCasualtyRecords(ref List<FFCasualty> listFFCasualties, int iCallID)
        {
            StringBuilder strBuild = new StringBuilder();
            // The ordering makes list position follow FireServiceCasualtyNumber, which is also the
            // key of the nested equipment query.
            strBuild.AppendFormat("SELECT * FROM NFIRSFFCasualty WHERE CallID = {0} ORDER BY FireServiceCasualtyNumber", iCallID);

            DataSet dataSet = new DataSet("NFIRSFFCasualty");

            SqlDataAdapter SQLdataAdapter = null;
            OleDbDataAdapter OLEDBdataAdapter = null;
            MySqlDataAdapter MySQLdataAdapter = null;

            if (bIsSQLServer)
            {
                SQLdataAdapter = new SqlDataAdapter(strBuild.ToString(), m_dbSQLconn);
                SQLdataAdapter.Fill(dataSet, "NFIRSFFCasualty");
            }
            else if (bIsMySQL)
            {
                MySQLdataAdapter = new MySqlDataAdapter(strBuild.ToString(), m_MySQLconn);
                MySQLdataAdapter.Fill(dataSet, "NFIRSFFCasualty");
            }
            else
            {
                OLEDBdataAdapter = new OleDbDataAdapter(strBuild.ToString(), m_dbconn);
                OLEDBdataAdapter.Fill(dataSet, "NFIRSFFCasualty");
            }

            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                // Each casualty gets its own object, and its equipment list is filled before the
                // object is added to the caller's list.
                FFCasualty ffCasualty = new FFCasualty();
                ffCasualty.iCasualtyNumber = Convert.ToInt32(row["FireServiceCasualtyNumber"]);
                ffCasualty.sIDNumber = row["IDNumber"].ToString();
                ffCasualty.sFirstName = row["FirstName"].ToString();
                ffCasualty.sMI = row["MI"].ToString();
                ffCasualty.sLastName = row["LastName"].ToString();
                ffCasualty.sSuffix = row["Suffix"].ToString();
                ffCasualty.sGender = row["Gender"].ToString();
                ffCasualty.sFireServiceType = row["FireServiceType"].ToString();
                ffCasualty.iAge = Convert.ToInt32(row["Age"]);
                ffCasualty.dtInjuryDateTime = Convert.ToDateTime(row["InjuryDateTime"]);
                ffCasualty.iNumberOfResponses = Convert.ToInt32(row["NumberOfResponses"]);
                ffCasualty.sUsualAssignment = row["UsualAssignment"].ToString();
                ffCasualty.sPhysicalCondition = row["PhysicalCondition"].ToString();
                ffCasualty.sSeverity = row["Severity"].ToString();
                ffCasualty.sTakenTo = row["TakenTo"].ToString();
                ffCasualty.sActivity = row["ActivityAtTimeOfInjury"].ToString();
                ffCasualty.sPrimarySymptom = row["PrimarySymptom"].ToString();
                ffCasualty.sPrimaryBodyPart = row["PrimaryBodyPart"].ToString();
                ffCasualty.sCauseOfInjury = row["CauseOfInjury"].ToString();
                ffCasualty.sFactor = row["FactorContributingToInjury"].ToString();
                ffCasualty.sObjectInvolved = row["ObjectInvolved"].ToString();
                ffCasualty.sWhereInjuryOccurred = row["WhereInjuryOccurred"].ToString();
                ffCasualty.sInjuryRelationshipToStructure = row["InjuryRelationshipToStructure"].ToString();
                // BelowGrade with StoryOfInjury 1 yields iStoryOfInjury -1; without the flag it
                // stays 1.
                ffCasualty.bStoryBelowGrade = Convert.ToBoolean(row["BelowGrade"]);
                int iTemp = Convert.ToInt32(row["StoryOfInjury"]);
                if (ffCasualty.bStoryBelowGrade)
                {
                    ffCasualty.iStoryOfInjury = -iTemp;
                }
                else
                {
                    ffCasualty.iStoryOfInjury = iTemp;
                }
                ffCasualty.sSpecificLocation = row["SpecificLocation"].ToString();
                ffCasualty.sVehicleType = row["VehicleType"].ToString();
                ffCasualty.bEquipmentInvolved = Convert.ToBoolean(row["EquipmentInvolved"]);
                // The equipment query runs for every casualty whatever EquipmentInvolved says, so
                // equipment rows are attached even when the flag is false. It matches on both
                // CallID and casualty number, because casualty numbers alone repeat across calls.
                StringBuilder strBuild2 = new StringBuilder();
                strBuild2.AppendFormat("SELECT * FROM NFIRSFFCasualtyEquipment WHERE CallID = {0} AND FireServiceCasualtyNumber = {1}", iCallID, ffCasualty.iCasualtyNumber);

                DataSet dataSet2 = new DataSet("NFIRSFFCasualtyEquipment");

                SqlDataAdapter SQLdataAdapter2 = null;
                OleDbDataAdapter OLEDBdataAdapter2 = null;
                MySqlDataAdapter MySQLdataAdapter2 = null;

                // The outer Fill has already buffered every casualty row into dataSet, so the same
                // connection is free to run this inner query while the outer loop walks the
                // buffered rows.
                if (bIsSQLServer)
                {
                    SQLdataAdapter2 = new SqlDataAdapter(strBuild2.ToString(), m_dbSQLconn);
                    SQLdataAdapter2.Fill(dataSet2, "NFIRSFFCasualtyEquipment");
                }
                else if (bIsMySQL)
                {
                    MySQLdataAdapter2 = new MySqlDataAdapter(strBuild2.ToString(), m_MySQLconn);
                    MySQLdataAdapter2.Fill(dataSet2, "NFIRSFFCasualtyEquipment");
                }
                else
                {
                    OLEDBdataAdapter2 = new OleDbDataAdapter(strBuild2.ToString(), m_dbconn);
                    OLEDBdataAdapter2.Fill(dataSet2, "NFIRSFFCasualtyEquipment");
                }

                // A casualty with no equipment rows keeps an empty equipment list. Rows come back
                // in provider order, since this query has no ORDER BY.
                foreach (DataRow row2 in dataSet2.Tables[0].Rows)
                {
                    FFCasualtyEquipment ffCasualtyEquipment = new FFCasualtyEquipment();
                    ffCasualtyEquipment.iNumber = Convert.ToInt32(row2["EquipmentFailureSequenceNumber"]);
                    ffCasualtyEquipment.sItem = row2["Item"].ToString();
                    ffCasualtyEquipment.sMainProblem = row2["Problem"].ToString();
                    ffCasualtyEquipment.sManufacturer = row2["Manufacturer"].ToString();
                    ffCasualtyEquipment.sModel = row2["Model"].ToString();
                    ffCasualtyEquipment.sSerialNumber = row2["SerialNumber"].ToString();
                    // Adds straight to listFFCasualtyEquip, so a new FFCasualty must already have
                    // that list created.
                    ffCasualty.listFFCasualtyEquip.Add(ffCasualtyEquipment);
                }

                // The inner adapter and DataSet are disposed on each pass, so only one casualty's
                // equipment data is held at a time.
                if (bIsSQLServer)
                {
                    SQLdataAdapter2.Dispose();
                }
                else if (bIsMySQL)
                {
                    MySQLdataAdapter2.Dispose();
                }
                else
                {
                    OLEDBdataAdapter2.Dispose();
                }
                dataSet2.Dispose();
                // The casualty is appended only after its equipment is attached, so every entry in
                // the list is complete.
                listFFCasualties.Add(ffCasualty);
            }

            if (bIsSQLServer)
            {
                SQLdataAdapter.Dispose();
            }
            else if (bIsMySQL)
            {
                MySQLdataAdapter.Dispose();
            }
            else
            {
                OLEDBdataAdapter.Dispose();
            }
            dataSet.Dispose();
        }

        /// <summary>
        /// Record overload of the firefighter read. No ORDER BY is used, EquipmentInvolved becomes
        /// a Y/N string, and each equipment row keeps its own casualty number beside the equipment
        /// sequence.
        /// </summary>
        public void GetFFCasualtyRecords(ref List<NFIRSFFCasualtyRecord> listFFCasualties, int iCallID)
        {
            StringBuilder strBuild = new StringBuilder();
            strBuild.AppendFormat("SELECT * FROM NFIRSFFCasualty WHERE CallID = {0}", iCallID);

            DataSet dataSet = new DataSet("NFIRSFFCasualty");

            SqlDataAdapter SQLdataAdapter = null;
            OleDbDataAdapter OLEDBdataAdapter = null;
            MySqlDataAdapter MySQLdataAdapter = null;

            if (bIsSQLServer)
            {
                SQLdataAdapter = new SqlDataAdapter(strBuild.ToString(), m_dbSQLconn);
                SQLdataAdapter.Fill(dataSet, "NFIRSFFCasualty");
            }
            else if (bIsMySQL)
            {
                MySQLdataAdapter = new MySqlDataAdapter(strBuild.ToString(), m_MySQLconn);
                MySQLdataAdapter.Fill(dataSet, "NFIRSFFCasualty");
            }
            else
            {
                OLEDBdataAdapter = new OleDbDataAdapter(strBuild.ToString(), m_dbconn);
                OLEDBdataAdapter.Fill(dataSet, "NFIRSFFCasualty");
            }

            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                NFIRSFFCasualtyRecord ffCasualty = new NFIRSFFCasualtyRecord();
                // FireServiceCasualtyNumber is stored as iSequence and then used as the key for
                // the equipment query below.
                ffCasualty.iSequence = Convert.ToInt32(row["FireServiceCasualtyNumber"]);
                ffCasualty.sFFID = row["IDNumber"].ToString();
                ffCasualty.sFirstName = row["FirstName"].ToString();
                ffCasualty.sMI = row["MI"].ToString();
                ffCasualty.sLastName = row["LastName"].ToString();
                ffCasualty.sSuffix = row["Suffix"].ToString();
                ffCasualty.sGender = row["Gender"].ToString();
                ffCasualty.sCareer = row["FireServiceType"].ToString();
                ffCasualty.iAge = Convert.ToInt32(row["Age"]);
                ffCasualty.dtInjury = Convert.ToDateTime(row["InjuryDateTime"]);
                ffCasualty.iResponses = Convert.ToInt32(row["NumberOfResponses"]);
                ffCasualty.sUsualAssignment = row["UsualAssignment"].ToString();
                ffCasualty.sPhysicalCondition = row["PhysicalCondition"].ToString();
                ffCasualty.sSeverity = row["Severity"].ToString();
                ffCasualty.sTakenTo = row["TakenTo"].ToString();
                ffCasualty.sActivity = row["ActivityAtTimeOfInjury"].ToString();
                ffCasualty.sPrimarySymptom = row["PrimarySymptom"].ToString();
                ffCasualty.sBodyArea = row["PrimaryBodyPart"].ToString();
                ffCasualty.sCauseOfInjury = row["CauseOfInjury"].ToString();
                ffCasualty.sFactorsContributing = row["FactorContributingToInjury"].ToString();
                ffCasualty.sObjectInvolved = row["ObjectInvolved"].ToString();
                ffCasualty.sWhereOccurred = row["WhereInjuryOccurred"].ToString();
                ffCasualty.sInjuryRelationToStructure = row["InjuryRelationshipToStructure"].ToString();
                // The flag is copied into bStoryInjuredBelowGrade and also used to sign the story.
                // For example, true with StoryOfInjury 3 gives -3.
                ffCasualty.bStoryInjuredBelowGrade = Convert.ToBoolean(row["BelowGrade"]);
                int iTemp = Convert.ToInt32(row["StoryOfInjury"]);
                if (ffCasualty.bStoryInjuredBelowGrade)
                {
                    ffCasualty.iStoryOfInjury = -iTemp;
                }
                else
                {
                    ffCasualty.iStoryOfInjury = iTemp;
                }
                ffCasualty.sSpecificLocation = row["SpecificLocation"].ToString();
                ffCasualty.sVehicleType = row["VehicleType"].ToString();
                // EquipmentInvolved true becomes "Y" and false becomes "N"; a DBNull here throws
                // from Convert.ToBoolean.
                ffCasualty.sProtectiveEquipmentContributed = Convert.ToBoolean(row["EquipmentInvolved"]) ? "Y" : "N";
                StringBuilder strBuild2 = new StringBuilder();
                // Keyed by CallID and iSequence, so every equipment row found belongs to this
                // casualty.
                strBuild2.AppendFormat("SELECT * FROM NFIRSFFCasualtyEquipment WHERE CallID = {0} AND FireServiceCasualtyNumber = {1}", iCallID, ffCasualty.iSequence);

                DataSet dataSet2 = new DataSet("NFIRSFFCasualtyEquipment");

                SqlDataAdapter SQLdataAdapter2 = null;
                OleDbDataAdapter OLEDBdataAdapter2 = null;
                MySqlDataAdapter MySQLdataAdapter2 = null;

                if (bIsSQLServer)
                {
                    SQLdataAdapter2 = new SqlDataAdapter(strBuild2.ToString(), m_dbSQLconn);
                    SQLdataAdapter2.Fill(dataSet2, "NFIRSFFCasualtyEquipment");
                }
                else if (bIsMySQL)
                {
                    MySQLdataAdapter2 = new MySqlDataAdapter(strBuild2.ToString(), m_MySQLconn);
                    MySQLdataAdapter2.Fill(dataSet2, "NFIRSFFCasualtyEquipment");
                }
                else
                {
                    OLEDBdataAdapter2 = new OleDbDataAdapter(strBuild2.ToString(), m_dbconn);
                    OLEDBdataAdapter2.Fill(dataSet2, "NFIRSFFCasualtyEquipment");
                }

                foreach (DataRow row2 in dataSet2.Tables[0].Rows)
                {
                    NFIRSFFCasualtyEquipmentRecord casEquipRecord = new NFIRSFFCasualtyEquipmentRecord();
                    // Because of the WHERE clause, iFFCasualtySequence always equals the owning
                    // casualty's iSequence; it is stored per equipment record as well.
                    casEquipRecord.iFFCasualtySequence = Convert.ToInt32(row2["FireServiceCasualtyNumber"]);
                    casEquipRecord.iEquipmentSequence = Convert.ToInt32(row2["EquipmentFailureSequenceNumber"]);
                    casEquipRecord.sItem = row2["Item"].ToString();
                    casEquipRecord.sProblem = row2["Problem"].ToString();
                    casEquipRecord.sManufacturer = row2["Manufacturer"].ToString();
                    casEquipRecord.sModel = row2["Model"].ToString();
                    casEquipRecord.sSerialNumber = row2["SerialNumber"].ToString();
                    // Adds straight to listFFCasualtyEquipment, so a new
                    // NFIRSFFCasualtyEquipmentRecord owner must already have that list created.
                    ffCasualty.listFFCasualtyEquipment.Add(casEquipRecord);
                }

                if (bIsSQLServer)
                {
                    SQLdataAdapter2.Dispose();
                }
                else if (bIsMySQL)
                {
                    MySQLdataAdapter2.Dispose();
                }
                else
                {
                    OLEDBdataAdapter2.Dispose();
                }
                dataSet2.Dispose();
                // Appended after its equipment records, matching the order of steps in the
                // FFCasualty overload.
                listFFCasualties.Add(ffCasualty);
            }

            if (bIsSQLServer)
            {
                SQLdataAdapter.Dispose();
            }
            else if (bIsMySQL)
            {
                MySQLdataAdapter.Dispose();
            }
            else
            {
                OLEDBdataAdapter.Dispose();
            }
            dataSet.Dispose();
        }

        /// <summary>
        /// Appends one EMSPatient per NFIRSEMS row of the call, ordered by SequenceNumber. Arrival
        /// and transfer times are split into hour and minute. Body sites and injury types are
        /// spread into five fixed slots, and the arrest descriptors become two booleans.
        /// </summary>
        public void GetEMSRecords(ref List<EMSPatient> listEMSPatients, int iCallID)
        {
            StringBuilder strBuild = new StringBuilder();
            strBuild.AppendFormat("SELECT * FROM NFIRSEMS WHERE CallID = {0} ORDER BY SequenceNumber", iCallID);

            DataSet dataSet = new DataSet("NFIRSEMS");

            SqlDataAdapter SQLdataAdapter = null;
            OleDbDataAdapter OLEDBdataAdapter = null;
            MySqlDataAdapter MySQLdataAdapter = null;

            if (bIsSQLServer)
            {
                SQLdataAdapter = new SqlDataAdapter(strBuild.ToString(), m_dbSQLconn);
                SQLdataAdapter.Fill(dataSet, "NFIRSEMS");
            }
            else if (bIsMySQL)
            {
                MySQLdataAdapter = new MySqlDataAdapter(strBuild.ToString(), m_MySQLconn);
                MySQLdataAdapter.Fill(dataSet, "NFIRSEMS");
            }
            else
            {
                OLEDBdataAdapter = new OleDbDataAdapter(strBuild.ToString(), m_dbconn);
                OLEDBdataAdapter.Fill(dataSet, "NFIRSEMS");
            }

            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                EMSPatient ems = new EMSPatient();
                ems.iEMSPatientNumber = Convert.ToInt32(row["SequenceNumber"]);
                // ArrivedDateTime may be DBNull and is checked first; when it is null,
                // dtArrivedDate and the hour and minute fields keep the values a new EMSPatient
                // starts with.
                if (row["ArrivedDateTime"] != DBNull.Value)
                {
                    ems.dtArrivedDate = Convert.ToDateTime(row["ArrivedDateTime"]);
                    // Only hour and minute are copied out; for an arrival at 14:37 the fields
                    // become 14 and 37, and seconds are dropped.
                    ems.iTimeArrivedHour = ems.dtArrivedDate.Hour;
                    ems.iTimeArrivedMinute = ems.dtArrivedDate.Minute;
                }
                // TransferDateTime gets the same null check and hour/minute split as the arrival
                // time.
                if (row["TransferDateTime"] != DBNull.Value)
                {
                    ems.dtTransferredDate = Convert.ToDateTime(row["TransferDateTime"]);
                    ems.iTimeTransferredHour = ems.dtTransferredDate.Hour;
                    ems.iTimeTransferredMinute = ems.dtTransferredDate.Minute;
                }
                ems.sImpression = row["ProviderImpression"].ToString();
                // Age has no null check, so a DBNull age throws InvalidCastException, unlike the
                // two checked date columns.
                ems.iAge = Convert.ToInt32(row["Age"]);
                ems.sGender = row["Gender"].ToString();
                ems.sRace = row["Race"].ToString();
                ems.sEthnicity = row["Ethnicity"].ToString();
                GetStringList(ref ems.listHumanFactors, row["HumanFactors"].ToString());
                ems.sOtherFactors = row["OtherFactors"].ToString();
                // The body-site column is expanded into a temporary list, and only its first five
                // entries are kept, in sites 1 to 5. Entries beyond the fifth are dropped, and
                // missing ones become empty strings.
                List<string> ListOfParts = new List<string>();
                GetStringList(ref ListOfParts, row["BodySitesOfInjury"].ToString());
                // For example, with two parsed sites, sites 1 and 2 get them and sites 3 to 5 get
                // empty strings from GetStringFromList.
                ems.sBodySite1 = GetStringFromList(ListOfParts, 1);
                ems.sBodySite2 = GetStringFromList(ListOfParts, 2);
                ems.sBodySite3 = GetStringFromList(ListOfParts, 3);
                ems.sBodySite4 = GetStringFromList(ListOfParts, 4);
                ems.sBodySite5 = GetStringFromList(ListOfParts, 5);
                // Injury types use the same five-slot mapping as body sites, through a separate
                // temporary list.
                List<string> ListOfTypes = new List<string>();
                GetStringList(ref ListOfTypes, row["InjuryTypes"].ToString());
                ems.sInjuryType1 = GetStringFromList(ListOfTypes, 1);
                ems.sInjuryType2 = GetStringFromList(ListOfTypes, 2);
                ems.sInjuryType3 = GetStringFromList(ListOfTypes, 3);
                ems.sInjuryType4 = GetStringFromList(ListOfTypes, 4);
                ems.sInjuryType5 = GetStringFromList(ListOfTypes, 5);
                ems.sCauseOfInjury = row["CauseOfIllness"].ToString();
                GetStringList(ref ems.listProceduresUsed, row["ProceduresUsed"].ToString());
                GetStringList(ref ems.listSafetyEquipment, row["SafetyEquipmentUsed"].ToString());
                GetStringList(ref ems.listCardiacArrest, row["PreOrPostArrivalArrest"].ToString());
                // Both flags are plain substring tests on the raw descriptor text, with no
                // splitting, so the position of the matched text within the column does not
                // matter.
                ems.bBystanderCPR = row["PreArrivalArrestDescriptors"].ToString().Contains("2;");
                ems.bWitness = row["PreArrivalArrestDescriptors"].ToString().Contains("1;");
                ems.sInitialArrestRhythm = row["InitialArrestRhythm"].ToString();
                ems.sInitialLevel = row["InitialLevelOfCare"].ToString();
                ems.sHighestLevel = row["HighestLevelOfCare"].ToString();
                ems.sPatientStatus = row["PatientStatus"].ToString();
                ems.sPulseOnTransfer = row["PulseOnTransfer"].ToString();
                ems.sDisposition = row["Disposition"].ToString();
                listEMSPatients.Add(ems);
            }

            if (bIsSQLServer)
            {
                SQLdataAdapter.Dispose();
            }
            else if (bIsMySQL)
            {
                MySQLdataAdapter.Dispose();
            }
            else
            {
                OLEDBdataAdapter.Dispose();
            }
            dataSet.Dispose();
        }

        /// <summary>
        /// Returns the iNum-th entry using 1-based numbering, or an empty string when there is no
        /// such entry. The catch takes every exception, so an index past the end, an iNum of zero
        /// or less, or a null list all yield an empty string.
        /// </summary>
        private string GetStringFromList(List<string> listStrings, int iNum)
        {
            string sVal = string.Empty;
            try
            {
                // iNum is 1-based, so for a list of three entries, iNum 3 reads index 2, while
                // iNum 4 reads index 3, throws ArgumentOutOfRangeException and falls into the
                // catch.
                sVal = listStrings[iNum - 1];
            }
            catch (Exception)
            {
                sVal = string.Empty;
            }
            return sVal;
        }

        /// <summary>
        /// Record overload of the EMS read. No ORDER BY is used, the full arrival and transfer
        /// DateTimes are kept, and every list or set column stays the raw column text.
        /// </summary>
        public void GetEMSRecords(ref List<NFIRSEMSRecord> listEMSRecords, int iCallID)
        {
            StringBuilder strBuild = new StringBuilder();
            strBuild.AppendFormat("SELECT * FROM NFIRSEMS WHERE CallID = {0}", iCallID);

            DataSet dataSet = new DataSet("NFIRSEMS");

            SqlDataAdapter SQLdataAdapter = null;
            OleDbDataAdapter OLEDBdataAdapter = null;
            MySqlDataAdapter MySQLdataAdapter = null;

            if (bIsSQLServer)
            {
                SQLdataAdapter = new SqlDataAdapter(strBuild.ToString(), m_dbSQLconn);
                SQLdataAdapter.Fill(dataSet, "NFIRSEMS");
            }
            else if (bIsMySQL)
            {
                MySQLdataAdapter = new MySqlDataAdapter(strBuild.ToString(), m_MySQLconn);
                MySQLdataAdapter.Fill(dataSet, "NFIRSEMS");
            }
            else
            {
                OLEDBdataAdapter = new OleDbDataAdapter(strBuild.ToString(), m_dbconn);
                OLEDBdataAdapter.Fill(dataSet, "NFIRSEMS");
            }

            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                NFIRSEMSRecord ems = new NFIRSEMSRecord();
                ems.iSequence = Convert.ToInt32(row["SequenceNumber"]);
                // As in the EMSPatient overload, a DBNull arrival or transfer time leaves the
                // field at the value a new NFIRSEMSRecord starts with.
                if (row["ArrivedDateTime"] != DBNull.Value)
                {
                    ems.dtArrived = Convert.ToDateTime(row["ArrivedDateTime"]);
                }
                if (row["TransferDateTime"] != DBNull.Value)
                {
                    ems.dtTransferred = Convert.ToDateTime(row["TransferDateTime"]);
                }
                ems.sImpression = row["ProviderImpression"].ToString();
                ems.iAge = Convert.ToInt32(row["Age"]);
                ems.sGender = row["Gender"].ToString();
                ems.sRace = row["Race"].ToString();
                ems.sEthnicity = row["Ethnicity"].ToString();
                ems.sHumanFactors = row["HumanFactors"].ToString();
                ems.sOtherFactors = row["OtherFactors"].ToString();
                // Body sites and injury types are kept whole here, with no five-entry limit and no
                // splitting.
                ems.sBodySites = row["BodySitesOfInjury"].ToString();
                ems.sInjuryTypes = row["InjuryTypes"].ToString();
                ems.sCause = row["CauseOfIllness"].ToString();
                ems.sProceduresUsed = row["ProceduresUsed"].ToString();
                ems.sSafetyEquipment = row["SafetyEquipmentUsed"].ToString();
                ems.sPreOrPostArrivalArrest = row["PreOrPostArrivalArrest"].ToString();
                // The descriptors are stored as text, so a reader of this record must inspect the
                // string itself rather than the two booleans the EMSPatient overload derives.
                ems.sPreOrPostArrestDescriptors = row["PreArrivalArrestDescriptors"].ToString();
                ems.sInitialRhythm = row["InitialArrestRhythm"].ToString();
                ems.sInitialLevelOfCare = row["InitialLevelOfCare"].ToString();
                ems.sHighestLevelOfCare = row["HighestLevelOfCare"].ToString();
                ems.sPatientStatus = row["PatientStatus"].ToString();
                ems.sPulseOnTransfer = row["PulseOnTransfer"].ToString();
                ems.sDisposition = row["Disposition"].ToString();
                listEMSRecords.Add(ems);
            }

            if (bIsSQLServer)
            {
                SQLdataAdapter.Dispose();
            }
            else if (bIsMySQL)
            {
                MySQLdataAdapter.Dispose();
            }
            else
            {
                OLEDBdataAdapter.Dispose();
            }
            // The DataSet is disposed last, after the adapter chosen by the same provider test.
            dataSet.Dispose();
        }
    }
}
