using System;
using System.Data.SqlClient;

namespace Com.SelveDex.Common.BusinessLayers
{
    public partial class BLBase
    {
        #region Properties

        /// <summary>
        /// The data layer under the name that most services read it by; the same object as DL.
        /// </summary>
        protected Com.SelveDex.Common.DataLayers.DataLayer DataLayer
        {
            get { return this.DL; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The form of EnvelopeToTransaction whose action is an event handler; the handler gets the
        /// open transaction in its event arguments and runs like an ActionInTransaction.
        /// </summary>
        protected void EnvelopeToTransaction(string connectionString, EventHandler<ActionInTransactionEventArgs> action)
        {
            EnvelopeToTransaction2(connectionString, delegate(SqlTransaction trans)
            {
                action(this, new ActionInTransactionEventArgs(trans));
            });
        }

        /// <summary>
        /// The form of EnvelopeToTransaction whose action returns a value (callers return null); the
        /// value is not used.
        /// </summary>
        protected void EnvelopeToTransaction(string connectionString, Func<SqlTransaction, object> action)
        {
            EnvelopeToTransaction2(connectionString, delegate(SqlTransaction trans)
            {
                action(trans);
            });
        }

        /// <summary>
        /// The id under which the rows of an entity are deleted (ScriptCallBL, ScriptCallRoleBL): the
        /// entity's own id.
        /// </summary>
        protected int GetId(int id)
        {
            return id;
        }

        #endregion
    }
}
