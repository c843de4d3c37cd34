using System.Collections;
using System.Data.SqlClient;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.BusinessLayers
{
    /// <summary>
    /// The columns of the exports one by one (ExportBL saves the columns of an export with it).
    /// </summary>
    public sealed class ExportColumnBL : BLOGBase
    {
        public ExportColumnBL()
            : base()
        {
        }

        public ExportColumnBL(DataLayers.DataLayer dl)
            : base(dl)
        {
        }

        public ExportColumnList GetAll()
        {
            return DL.ExportColumnData.ListExportColumns();
        }

        public override IList GetByFilter(FilterBase filter)
        {
            return GetAll();
        }

        public override void Save(EntityBase entity)
        {
            EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction trans)
            {
                Save(trans, entity);
            });
        }

        /// <summary>
        /// Stores the column in the caller's transaction.
        /// </summary>
        public void Save(SqlTransaction trans, EntityBase entity)
        {
            DL.ExportColumnData.SaveColumn(trans, (ExportColumn)entity);
        }

        public override void Delete(int id)
        {
            EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction trans)
            {
                DL.ExportColumnData.Delete(trans, id);
            });
        }
    }
}
