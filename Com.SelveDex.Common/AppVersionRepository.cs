/*
 * Reads an application version record and deletes records by id through the accessor inherited
 * from EntityManagerBase. GetAppVersion runs a query whose text comes from ResourceStrings3 and
 * hands the reader to ToObject to build an AppVersion. DeleteAppVersion builds its command text
 * the same way, with the id appended.
 */
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

/// <summary>
/// The business Class that actually knows how to manage the AppVersion concept.
/// </summary>
internal sealed class AppVersionRepository : EntityManagerBase<Com.SelveDex.Common.Entities.AppVersion, Com.SelveDex.Common.Entities.AppVersionList
    , Com.SelveDex.Common.Entities.FilterBase, 
        DataLayer>
{
    internal AppVersionRepository(DataLayer dataLayer) : base(dataLayer)
    {
    }

    #region CRUD RELATED METHODS

    #region RETRIEVE METHODS

    internal Com.SelveDex.Common.Entities.AppVersion GetAppVersion()
    {
        return GetAccessor().QueryEntity(ResourceStrings3.GetString(-607905609), ToObject, null);
    }

    /// <summary>
    /// Copies the id, web version, administration version and DB-checked flag from the current row
    /// into a new AppVersion, with each column name taken from a ResourceStrings3 lookup.
    /// </summary>
    private AppVersion ToObject(TypeDataReader reader) 
    {
        AppVersion ret = new AppVersion();

        /* ID */
        ret.Id = reader.GetInteger(ResourceStrings3.GetString(-607864836));

        /* VERSION */
        ret.VersionWeb = reader.GetString(ResourceStrings3.GetString(-607905744));

        /* VERSION */
        ret.VersionAdministration = reader.GetString(ResourceStrings3.GetString(-607905790));

        /* ISCHECKEDDB */
        ret.IsCheckedDB = reader.GetBoolean(ResourceStrings3.GetString(-607905681), false);
        return ret;
    }
    #endregion RETRIEVE METHODS

    #region DELETE METHODS
    internal void DeleteAppVersion(int appVersion)
    {
        // The id is appended as decimal text, so for an id of 7 the command is the looked-up text
        // followed by "7".
        GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607905679) + appVersion, null);
    }       
    #endregion

    #endregion
}
