using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.BusinessLayers
{
    public sealed partial class ClassDefBL
    {
        /// <summary>
        /// Creates one class of the model for each non-empty line of types, written as
        /// "code;name" or "code;name;description", each with the chosen predefined columns, in the
        /// caller's transaction. The classes get the defaults of a new class in its detail page.
        /// The limit of root classes applies to every class made here, as in Save.
        /// </summary>
        private void CreateTypesTransacted(SqlTransaction trans, int modelId, string types, List<PredefinedColumnType> predefinedColumns)
        {
            int rootCount = this.GetRootCount();
            string[] lines = types.Replace("\r\n", "\n").Split('\n');

            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i].Trim();
                if (line.Length == 0)
                    continue;

                string[] parts = line.Split(';');
                if (parts.Length < 2 || parts.Length > 3 || parts[0].Trim().Length == 0 || parts[1].Trim().Length == 0)
                    throw new ApplicationException(string.Format("Line {0} ('{1}') is not in the form code;name or code;name;description.", i + 1, line));

                if (rootCount >= 100)
                    throw new ApplicationException(ResourceStrings2.ClassDefInsertLimitExceeded());

                ClassDef cl = new ClassDef();
                cl.ModelId = modelId;
                cl.Code = parts[0].Trim();
                cl.Name_Loc = parts[1].Trim();
                if (parts.Length == 3)
                    cl.Description = parts[2].Trim();

                cl.DeleteType = 2;
                cl.DeleteAsk = 1;
                cl.AllowInsert = true;
                cl.AllowUpdate = true;
                cl.SortColumnAsc1 = true;
                cl.SortColumnAsc2 = true;
                cl.SortColumnAsc3 = true;
                cl.ShowInDefaultMenu = true;
                cl.EnableShowList = true;
                cl.EnableShowDetail = true;

                SaveTransacted(trans, cl, null, null);
                rootCount++;

                if (predefinedColumns != null && predefinedColumns.Count > 0)
                    BusinessLayerRegistry.Instance.ColumnClassDef.CreatePredefinedColumn(cl.Id, predefinedColumns, trans, null);
            }
        }
    }
}
