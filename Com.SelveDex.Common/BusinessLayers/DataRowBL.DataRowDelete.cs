using System.Data.SqlClient;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.BusinessLayers
{
	public sealed partial class DataRowBL
	{
		/// <summary>
		/// Raises the events of a row that a bulk delete (the import's delete of old rows) has
		/// already removed: the after-delete workflows, the delete notifications and the
		/// after-delete scripts of the class, as Delete does for a single row. Only the row's id
		/// and class are known, its values are gone.
		/// </summary>
		internal void DataRowDelete(SqlTransaction trans, ClassDef classDef, int dataRowId)
		{
			DataRow d = new DataRow();
			d.Id = dataRowId;
			d.ParentId = classDef.Id;
			d.ParentType = ClassDefEntityType.ClassDef;

			RuleList ruleList = BusinessLayerRegistry.Instance.Rule.GetAll().GetByParentId(classDef.Id, RuleParentType.ClassDef);
			NotificationSetList notificationSets = BusinessLayerRegistry.Instance.NotificationSet.GetAll().GetByParentId(NotificationSetType.ClassDef, classDef.Id);
			Model myModel = BusinessLayerRegistry.Instance.Model.GetById(classDef.ModelId);

			Run(trans, myModel, d, ruleList, RuleEventType.AfterDeleteEntity);
			CommonNotification(trans, myModel, classDef, d, notificationSets, NotificationSetSubType.ClassDefDelete, null, EmailOwnerType.ClassDef, classDef.Id, null);
			Run(trans, d, null, RuleEventType.AfterDeleteEntity, ruleList, classDef);
		}
	}
}
