using System;

namespace FentaRen.PlugIns.Incentives
{
    /// <summary>
    /// Sent with RePopulateHandler when a call has been changed: the call's ID, -1 when there is
    /// none any more (a deleted call).
    /// </summary>
    public class CallArgs : EventArgs
    {
        public int iCallID = -1;

        public CallArgs(int iCallID)
        {
            this.iCallID = iCallID;
        }
    }
}
