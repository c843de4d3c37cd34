/*
 * Stores a string value under a new random GUID with an expiry time and reads it back by that
 * GUID. Each direction is a single stored-procedure call, and the GUID returned by the first call
 * is the only key for the second.
 */
using System;
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

internal sealed class SessionDataLayer : EntityManagerBase<EntityBase, EntityListBase<EntityBase>, FilterBase, DataLayer>
{
    internal SessionDataLayer(DataLayer p) : base(p) { }

    /// <summary>
    /// The GUID is made here, not by the database. Expiry is local DateTime.Now plus validMinutes;
    /// zero or a negative value gives a time at or before now.
    /// </summary>
    internal Guid CreateExpiringToken(string value, int validMinutes)
    {
        Guid token = Guid.NewGuid();
        String spName = ResourceStrings3.GetString(-607662155);
        SqlParameter[] paras = new SqlParameter[3];
        paras[0] = SqlParameterCreator.CreateUniqueIdentifierParameter(ResourceStrings3.GetString(-607880287), token);
        paras[1] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865042), value);
        paras[2] = SqlParameterCreator.CreateDateTimeParameter(ResourceStrings3.GetString(-607872832), DateTime.Now.AddMinutes(validMinutes));
        GetAccessor().ExecuteNonQuery(spName, paras);
        return token;
    }

    internal string GetStoredValue(Guid token)
    {
        String spName = ResourceStrings3.GetString(-607662310);
        SqlParameter[] paras = new SqlParameter[1];
        paras[0] = SqlParameterCreator.CreateUniqueIdentifierParameter(ResourceStrings3.GetString(-607880287), token);
        // Only the token is sent, so any expiry check is left to the procedure; the scalar is cast
        // to string.
        return (string)GetAccessor().ExecuteScalar(spName, paras);
    }
}
