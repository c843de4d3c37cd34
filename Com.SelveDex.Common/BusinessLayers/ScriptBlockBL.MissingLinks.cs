namespace Com.SelveDex.Common.BusinessLayers
{
    using Com.SelveDex.Common.Entities;
    using System.Collections.Generic;
    using System.Data.SqlClient;

    public sealed partial class ScriptBlockBL
    {
        /// <summary>
        /// Adds the missing links of the scripts to the script blocks their marker lines name
        /// (after the database structure was rebuilt): for the list and detail scripts of every
        /// class and the file script of every column, the links are written from the script when
        /// none are stored yet. Stored links are left as they are.
        /// </summary>
        public void AddMissingStigmaInfo(SqlTransaction trans)
        {
            foreach (ClassDef classDef in BusinessLayerRegistry.Instance.ClassDef.GetAll())
            {
                this.AddMissingLinks(trans, classDef.Id, ScriptBlockType.ClassDefDataDetail, classDef.ScriptDetail);
                this.AddMissingLinks(trans, classDef.Id, ScriptBlockType.ClassDefDatas, classDef.ScriptList);
            }

            foreach (ColumnClassDef column in BusinessLayerRegistry.Instance.ColumnClassDef.GetAll())
            {
                this.AddMissingLinks(trans, column.Id, ScriptBlockType.ColumnFileScriptBeforeReadContent, column.FileScriptBeforeReadContent);
            }
        }

        private void AddMissingLinks(SqlTransaction trans, int objectId, ScriptBlockType objectType, string script)
        {
            List<int> stored = DataLayer.ScriptBlockDao.GetScriptBlockIds(objectId, objectType);
            if (stored != null && stored.Count > 0)
            {
                return;
            }

            List<int> ids = this.ParseLinks(script);
            if (ids != null && ids.Count > 0)
            {
                this.SaveLinks(trans, objectId, objectType, ids);
            }
        }
    }
}
