using System.Data.SqlClient;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.BusinessLayers
{
    public sealed partial class ColumnClassDefBL
    {
        /// <summary>
        /// First order of the system columns that close the column list of a class (the created
        /// and last-change data, see GenerateSystemColumns).
        /// </summary>
        private const int DateLastColumnsFirstOrder = 10000;

        /// <summary>
        /// Keeps the closing system columns of the class (created and last-change data) behind
        /// all other columns: when one of them is not after the last other column, all of them
        /// are given the next orders after it, in their present order.
        /// </summary>
        public void UpdateDateLastColumns(SqlTransaction trans, int classDefId)
        {
            ColumnClassDefList columns = new ColumnClassDefList();
            columns.AddRange((ColumnClassDefList)GetByFilter(trans, new ColumnClassDefFilter { ParentId = classDefId }));
            columns.SortByColumnOrder();

            int lastOrder = 0;
            ColumnClassDefList closing = new ColumnClassDefList();
            foreach (ColumnClassDef column in columns)
            {
                if (column.IsSystemColumn && column.ColumnOrder >= DateLastColumnsFirstOrder)
                    closing.Add(column);
                else if (column.ColumnOrder > lastOrder)
                    lastOrder = column.ColumnOrder;
            }

            if (closing.Count == 0 || closing[0].ColumnOrder > lastOrder)
                return;

            foreach (ColumnClassDef column in closing)
            {
                lastOrder += 10;
                column.ColumnOrder = lastOrder;
                DataLayer.ColumnClassDefRepository.SetColumnClassDefOrder(trans, column.Id, column.ColumnOrder);
            }
        }
    }
}
