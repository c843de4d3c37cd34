using System;
using System.Data.SqlClient;

namespace Com.SelveDex.Common.BusinessLayers
{
    /// <summary>
    /// Hands the open transaction to an action that runs in the form of an event handler inside
    /// BLBase.EnvelopeToTransaction.
    /// </summary>
    public class ActionInTransactionEventArgs : EventArgs
    {
        public ActionInTransactionEventArgs(SqlTransaction trans)
        {
            this.Trans = trans;
        }

        /// <summary>
        /// The transaction the action must use.
        /// </summary>
        public SqlTransaction Trans { get; private set; }
    }
}
