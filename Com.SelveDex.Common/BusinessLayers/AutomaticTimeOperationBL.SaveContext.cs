namespace Com.SelveDex.Common.BusinessLayers
{
	using System.Data.SqlClient;

	using Com.SelveDex.Common.Entities;

	public sealed partial class AutomaticTimeOperationBL
	{
		/// <summary>
		/// True when a definition of any automatic time operation starts the workflow sequence.
		/// </summary>
		public bool ExistReferenceToWorkflowSeq(int workflowSeqId)
		{
			AutomaticTimeOperationList list = DataLayer.AutomaticTimeOperationDataAccess.FindOperations(null);
			if (list == null)
				return false;

			foreach (AutomaticTimeOperation operation in list)
			{
				if (operation.Def0_WorkflowSeqId == workflowSeqId
					|| operation.Def1_WorkflowSeqId == workflowSeqId
					|| operation.Def2_WorkflowSeqId == workflowSeqId
					|| operation.Def3_WorkflowSeqId == workflowSeqId
					|| operation.Def4_WorkflowSeqId == workflowSeqId)
					return true;
			}
			return false;
		}

		private sealed partial class SaveContext
		{
			/// <summary>
			/// Writes the operation (with its persons and data filter) in the transaction that
			/// Save opened.
			/// </summary>
			public void SaveInTransaction(SqlTransaction trans)
			{
				this.Owner.DataLayer.AutomaticTimeOperationDataAccess.Save(trans, this.Target);
			}
		}
	}
}
