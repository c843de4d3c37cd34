/*
 * Base class for typed entity managers. It holds a data layer and a SQL accessor built from that
 * data layer, and it sends the accessor's errors to the data layer's error log. Save stamps audit
 * fields and then hands the entity to the OnInserting or OnUpdating hook, which derived managers
 * must override. CheckVersion turns a zero affected-row count into an exception.
 * SaveLocalizedString writes a localized column and then refreshes the script block content.
 */
#region using

using System;
using System.Data;
using System.Diagnostics;
using System.Collections;

using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Helpers;
using System.Data.SqlClient;

#endregion

internal abstract class EntityManagerBase<T1,T2,T3,T4> where T1 : EntityBase,new ()where T2: IList,new () where T3 : FilterBase,new () where T4:DataLayer
{	
	/// <summary>
	/// One accessor per manager, built in the constructor over the same data layer, with LogError
	/// registered as its error handler.
	/// </summary>
	private SqlDataAccess<T1,T2> dbOp;
	private T4 _dl;

    internal EntityManagerBase( T4 dl)
    {
        // The data layer must be set before the accessor is built, because the accessor is
        // constructed from GetDataLayer(); swapping these lines would pass it null.
        SetDL(dl);
        dbOp = new SqlDataAccess<T1, T2>(GetDataLayer());
        dbOp.AddDataErrorHandler(new SqlDataAccess<T1, T2>.DataErrorHandler(LogError));
    }

	internal T4 GetDataLayer()
	{
		return this._dl;
	}

	private void SetDL(T4 dl)
	{
		this._dl = dl;
	}

    /// <summary>
    /// Writes one error log entry joining the accessor's message, the SQL error number (empty
    /// unless the exception is a SqlException) and the exception text; any failure while logging is
    /// caught and dropped.
    /// </summary>
    protected void LogError(object sender, SqlDataAccess<T1, T2>.DataErrorEventArgs e)
    {
        try
        {
            SqlException sqlEx = e.GetException() as SqlException;
            T4 dl = this.GetDataLayer();
            ErrorLogWriter log = dl.GetErrorLogManager();
            log.AddErrorLog(DateTime.Now, ResourceStrings3.GetString(-607790923), e.GetMessage() + ResourceStrings3.GetString(-607790974) + (sqlEx == null ? String.Empty : sqlEx.Number.ToString()) + ResourceStrings3.GetString(-607790974) + e.GetException().Message,
                e.GetException().StackTrace, ResourceStrings3.GetString(-607790947), ResourceStrings3.GetString(-607869698), ErrorLogType.Error, null, ErrorLogSourceObjectType.None, null, null);
        }
        catch {
        }
    }

    protected SqlDataAccess<T1, T2> GetAccessor()
    {
        return dbOp;
    }

    /// <summary>
    /// Returns null for a null or empty list, otherwise the first element cast to T1.
    /// </summary>
    protected T1 GetFirst(T2 list)
    {
        if ((list != null) && (list.Count > 0))
            return (T1)list[0];
        else
            return null;
    }

    #region ReadAuditFields

    protected void ReadAuditFields(EntityBase entity, TypeDataReader dr)
    {
        ReadAuditFields(entity, dr, true, true);
    }

	/// <summary>
	/// The creation pair is always read; the flags decide whether the modify and delete pairs are
	/// read or left untouched.
	/// </summary>
	protected void ReadAuditFields(EntityBase entity, TypeDataReader dr, bool initModifyInfo, bool initDeleteInfo)
	{
		entity.Created = dr.GetNullDateTime(ResourceStrings3.GetString(-607865221));
		entity.Creator = dr.GetString(ResourceStrings3.GetString(-607865235));

		if (initModifyInfo)
		{
			entity.Modified = dr.GetNullDateTime(ResourceStrings3.GetString(-607865256));
			entity.Modifier = dr.GetString(ResourceStrings3.GetString(-607865271));
		}

		if (initDeleteInfo)
		{
			entity.Deleted = dr.GetNullDateTime(ResourceStrings3.GetString(-607865435));
			entity.Deleter = dr.GetString(ResourceStrings3.GetString(-607865257));
		}
	}

    protected PersonInfo ReadPersonInfo(TypeDataReader dr, string idName, string orgName, string dtName) {
        return PersonInfo.Create(dr.GetNullInteger(idName), dr.GetString(orgName), dr.GetNullDateTime(dtName));
    }

	#endregion

	#region Save

    internal void Save(SqlTransaction tran, EntityBase entity)
    {
        // Entities with a fictive id are rejected before any stamping, with the id placed in the
        // message.
        if (entity.IsFictiveId) throw new ApplicationException(string.Format(LocalizedResources.LocalizedText590(),entity.Id));
		
		// Audit fields are stamped before the hook runs, so OnInserting or OnUpdating already see
		// the login user and the current time.
		if(entity.IsNew)
		{
			entity.Creator = GetDataLayer().GetLoginUser();
			entity.Created = DateTime.Now;
			
			this.OnInserting(tran, (T1)entity);
		}
		else
		{
			
			entity.Modifier = GetDataLayer().GetLoginUser();
			entity.Modified = DateTime.Now;

			this.OnUpdating(tran, (T1)entity);
		}
	}
    internal void Save(EntityBase entity)
    {
        Save(null, (T1)entity);
    }

    /// <summary>
    /// Both base hooks throw NotSupportedException, so Save fails for any manager that does not
    /// override them.
    /// </summary>
    protected virtual void OnInserting(SqlTransaction tran, T1 entity)
    {
        throw new NotSupportedException();
    }

    protected virtual void OnUpdating(SqlTransaction tran, T1 entity)
    {
        throw new NotSupportedException();
    }

    protected virtual void Insert(T1 entity)
    {
        OnInserting(null, entity);
    }

    protected virtual void Update(T1 entity)
    {
        OnUpdating(null, entity);
    }

	#endregion

	#region Validation
    // 是否是陈旧数据

    protected void CheckVersion(int nRowAffected, string tableName, EntityBase entity)
	{
		// A zero count with an entity always throws: the stored version is read by id. If it
		// exists and differs from entity.Version, one message is raised, otherwise the other.
		// Example: entity.Version 3 and stored 4 gives the first message; stored 3 or no row gives
		// the second. A nonzero count or null entity returns silently.
		if(nRowAffected == 0 && entity != null )
		{
			int? currentVersion = (int?)this.GetAccessor().ExecuteScalarInTransactionWithInfo(null, string.Format(ResourceStrings3.GetString(-607790954), tableName, entity.Id), null, null);
			if(currentVersion.HasValue && currentVersion.Value != entity.Version )
			{
				throw new ApplicationException( LocalizedResources.LocalizedText675() );
			}
			else
			{
				throw new ApplicationException( LocalizedResources.LocalizedText538() );
			}
		}
	}

    protected void SaveLocalizedString(int fk_id, LocalizeString expression, string columnName, string tableName, ParentLocalizeType parentLocalizeType)
	{
		SqlParameter[] parameters = new SqlParameter[]
		                          {
			                            SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607790909),expression.BuildLocalizedText()),
										SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865271),GetDataLayer().GetLoginUser()),
										SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836),fk_id)
		                          };

		this.GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607790895) + tableName + ResourceStrings3.GetString(-607791057) + columnName + ResourceStrings3.GetString(-607791045), parameters);

		// Runs after the column update and outside any transaction, for the same id and
		// expression.
		GetDataLayer().GetScriptBlockDL().PrepareScriptBlockContent(null,fk_id, parentLocalizeType,expression,true);
	}

	#endregion
}
