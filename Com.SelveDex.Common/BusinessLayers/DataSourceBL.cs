/*
 * Gets a code id from DL.CodeAllocator for a reference id and a name, creating it if needed. The
 * name is first cut to the length configured in the registry's System.DataSource_Name.
 */
using System;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.DataLayers;
using System.Data.SqlClient;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.BusinessLayers
{
    public sealed class DataSourceBL : BLOGBase
    {
        #region Konstruktor

        public DataSourceBL()
            : base()
        {
        }

        #endregion Konstruktor

        public int GetDataSourceForRegerenceId(SqlTransaction trans, int referenceId, String name)
        {
            // orizne nazev - DataSource.Name naleva: pro model nebo pro automaticke operace
            string tmpString = name;

            // A null name throws here. Example: with a limit of 100 and a 120-character name, only
            // the first 100 characters are passed on.
            if (name.Length > BusinessLayerRegistry.Instance.System.DataSource_Name)
                tmpString = name.Substring(0, BusinessLayerRegistry.Instance.System.DataSource_Name);

            return DL.CodeAllocator.GetOrCreateCodeId(trans, referenceId, tmpString, LocalizeString.DefautlLoc);
        }

        public void SaveLocalizeForImport(SqlTransaction trans, Entities.Import import, String localizeText)
        {
        }


    }
}
