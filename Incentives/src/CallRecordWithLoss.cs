namespace FentaRen.PlugIns.Incentives
{
    /// <summary>
    /// A call with its property and contents losses (NFIRSBasic).
    /// </summary>
    public class CallRecordWithLoss : CallRecord
    {
        public int m_iPropertyLoss = 0;
        public int m_iContentsLoss = 0;

        /// <summary>
        /// Rebuilds the call from every field of c, in the base constructor's order, then adds the
        /// losses. c must not be null. A field that the base constructor gains must also be passed
        /// here, or it will not carry over.
        /// </summary>
        public CallRecordWithLoss(CallRecord c, int iPropertyLoss, int iContentsLoss)
            : base(c.m_iCallRecordID, c.m_dtAlarmDate, c.m_iAlarmTime, c.m_iCallTypeID, c.m_sCallType, c.m_iLOSAPType, c.m_iNumAttendees, c.m_listAttendees,
                c.m_iIncidentNumber, c.m_iIncidentTypeID, c.m_sDescription, c.m_iLocationID, c.m_dLatitude, c.m_dLongitude, c.m_sLocationName, c.m_sIncidentType,
                c.m_sCounty, c.m_iInServiceTime, c.m_iPrimaryAction, c.m_iSecondaryAction, c.m_iOtherAction1, c.m_iOtherAction2,
                c.m_iArrivalTime, c.m_iMutualAid, c.m_dtPreparedate, c.m_iPreparedBy, c.m_iEnRouteTime, c.m_iOfficerInChargeID, c.m_iBillingPartyID,
                c.m_dLocationLatitude, c.m_dLocationLongitude, c.m_sAlarmBoxZone, c.m_iStationAssignmentID,
                c.m_sStreetNumber, c.m_sStreetPrefix, c.m_sStreetName, c.m_sStreetType, c.m_sStreetSuffix, c.m_sApt, c.m_sCity, c.m_sState, c.m_sZip,
                c.m_iMutualAidDepartments, c.m_iMutualAidApparatus, c.m_iMutualAidPersonnel, c.m_dtEnRouteDate, c.m_dtArrivalDate, c.m_dtInServiceDate, c.m_dtInQuartersDate,
                c.m_iInQuartersTime, c.m_sLegalDescription, c.m_iAlarmSeconds, c.m_iEnRouteSeconds, c.m_iArrivalSeconds, c.m_bExportedToNFIRS)
        {
            // The losses are stored as given; negatives are not rejected here.
            m_iPropertyLoss = iPropertyLoss;
            m_iContentsLoss = iContentsLoss;
        }
    }
}
