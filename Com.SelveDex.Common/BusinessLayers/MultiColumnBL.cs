/*
 * Passes multi-column operations on to MultiColumnDao, either inside a transaction the caller
 * hands in or, for Save, inside one set up by EnvelopeToTransaction. ChangeUse switches whether a
 * column class definition is in use as a multi-column.
 */
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.DataLayers;
using System.Data.SqlClient;

namespace Com.SelveDex.Common.BusinessLayers
{
    public sealed class MultiColumnBL : BLOGBase, IBL
    {
        public MultiColumnBL() : base() { }

        public MultiColumnBL(DataLayers.DataLayer dl) : base(dl) { }

        public MultiColumnList GetAll(SqlTransaction trans)
        {
            return DataLayer.MultiColumnDao.GetMultiColumns(trans);
        }

        public void DeleteAll(SqlTransaction trans, int classDefId)
        {
            DataLayer.MultiColumnDao.DeleteMultiColumn(trans, classDefId);
        }

        /// <summary>
        /// Löschen nach Id
        /// </summary>
        /// <param name="trans"></param>
        /// <param name="dataRowId"></param>
        /// <param name="classDefId"></param>
        public void DeleteByDataRowId(SqlTransaction trans, int dataRowId, int classDefId)
        {
            DataLayer.MultiColumnDao.SetMultiColumnOrder(trans, dataRowId, classDefId);
        }

        public void Save(MultiColumnList mcList, int dataRowId, int classDefId)
        {
            ActionInTransaction metod = delegate(SqlTransaction trans)
            {
                // SetMultiColumnOrder for the data row and class runs before SaveMultiColumns, and
                // both calls share the same SqlTransaction.
                DataLayer.MultiColumnDao.SetMultiColumnOrder(trans, dataRowId, classDefId);
                DataLayer.MultiColumnDao.SaveMultiColumns(trans, mcList, dataRowId);
            };

            this.EnvelopeToTransaction(DataLayer.ConnectionString, metod);
        }

        public void ChangeUse(int columnClassDefId, ClassDef classDef)
        {
            // Reads without a transaction; a null list leaves everything unchanged.
            MultiColumnList list = this.GetAll(null);
            if (list != null)
            {
                // A column already in use is passed to ActivateMultiColumn without a transaction;
                // otherwise the link to the foreign class is written.
                if (list.IsUseColumn(columnClassDefId)) // Wenn die Spalte in MultiColumn gefunden wurde
                {
                    //Löschen
                    DataLayer.MultiColumnDao.ActivateMultiColumn(null, columnClassDefId);
                }
                else
                {
                    // For a column not yet in use, both classDef.MultiColumnColumnClassDefId and
                    // the column definition's ClassLinkForeingClassDefId must have values;
                    // Nullable.Value throws InvalidOperationException otherwise.
                    ColumnClassDef ccd = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(classDef.MultiColumnColumnClassDefId.Value);
                    DataLayer.MultiColumnDao.SetMultiColumnOrder(columnClassDefId, ccd.ClassLinkForeingClassDefId.Value);
                }
            }
        }

        public void DeleteByColumnClassDefId(SqlTransaction trans, int columnClassDefId)
        {
            DataLayer.MultiColumnDao.ActivateMultiColumn(trans, columnClassDefId);
        }
    }
}
