using System;
using System.Data.SqlClient;

namespace Com.SelveDex.Common.Scripts
{
    /// <summary>
    /// The object that every server script sees as "OG": the script's model and transaction, and
    /// the script helpers (class definitions, columns, SQL, sequences, work time, UI parts ...).
    /// Database work done through Transaction joins the caller's save.
    /// </summary>
    public sealed class JSOG
    {
        #region Private members
        private readonly int? modelId;
        private readonly SqlTransaction transaction;
        private readonly JSClassDef classDef = new JSClassDef();
        private readonly JSColumn column = new JSColumn();
        private readonly JSColor color = new JSColor();
        private readonly JSDataParameter dataParameter = new JSDataParameter();
        private readonly JSDateTime dateTime = new JSDateTime();
        private readonly JSRegistry registry = new JSRegistry();
        private readonly JSRole role = new JSRole();
        private readonly JSScript script = new JSScript();
        private readonly JSSequence sequence = new JSSequence();
        private readonly JSSql sql = new JSSql();
        private readonly JSTextUtils textUtils = new JSTextUtils();
        private readonly JSTimeLink timeLink = new JSTimeLink();
        private readonly JSUI ui = new JSUI();
        private readonly JSUtils utils = new JSUtils();
        private readonly JSWorkflowSeq workflowSeq;
        #endregion

        #region Public Constructors
        /// <summary>
        /// modelId is the model the script belongs to (workflows are started in it); trans may be
        /// null when the script runs outside a transaction.
        /// </summary>
        public JSOG(int? modelId, SqlTransaction trans)
        {
            this.modelId = modelId;
            this.transaction = trans;
            this.workflowSeq = new JSWorkflowSeq(modelId);
        }
        #endregion

        #region Public Properties
        public int? ModelId
        {
            get { return modelId; }
        }

        /// <summary>
        /// The caller's transaction, or null; pass it to the helpers that take one (Sql, Column).
        /// </summary>
        public SqlTransaction Transaction
        {
            get { return transaction; }
        }

        public JSClassDef ClassDef
        {
            get { return classDef; }
        }

        public JSColumn Column
        {
            get { return column; }
        }

        public JSColor Color
        {
            get { return color; }
        }

        public JSDataParameter DataParameter
        {
            get { return dataParameter; }
        }

        public JSDateTime DateTime
        {
            get { return dateTime; }
        }

        public JSRegistry Registry
        {
            get { return registry; }
        }

        public JSRole Role
        {
            get { return role; }
        }

        public JSScript Script
        {
            get { return script; }
        }

        public JSSequence Sequence
        {
            get { return sequence; }
        }

        public JSSql Sql
        {
            get { return sql; }
        }

        public JSTextUtils TextUtils
        {
            get { return textUtils; }
        }

        public JSTimeLink TimeLink
        {
            get { return timeLink; }
        }

        public JSUI UI
        {
            get { return ui; }
        }

        public JSUtils Utils
        {
            get { return utils; }
        }

        /// <summary>
        /// Workflows of the script's model.
        /// </summary>
        public JSWorkflowSeq WorkflowSeq
        {
            get { return workflowSeq; }
        }
        #endregion
    }
}
