/*
 * Adapts PersonRepository to the IPersonDao interface: each method forwards its arguments to one
 * repository call and returns that call's result. The adapter holds no cached data of its own.
 * Initialize reinitializes the PersonRoleCache obtained through the repository's data layer via
 * gjn(). Only SavePerson calls Initialize after writing, so the other updates, deletes and clears
 * here leave that cache as it is.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections.Specialized;

using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities.Conditions;
using Com.SelveDex.Common.Helpers;

internal sealed class PersonCacheAdapter : IPersonDao, IInitializable
{
    /// <summary>
    /// The only dependency; it is set once in the constructor and used by every method.
    /// </summary>
    private PersonRepository _se;

    public PersonCacheAdapter(PersonRepository se)
    {
        _se = se;
    }

    public void Initialize()
    {
        ((PersonRoleCache)_se.GetDataLayer().gjn()).Initialize();
    }

    #region select methods
    public PersonList GetPersonsByFilter(PersonFilter filter)
    {
        return _se.FindPersons(filter);
    }

    public void SavePerson(Person obj)
    {
        _se.Save(obj);
        // Reinitializes the role cache only once the save has returned without throwing.
        Initialize();
    }

    public int CountPersons()
    {
        return _se.CountPersons();
    }

    public PersonInfoList GetPersonInfosByCondition(string sortExpression, ConditionBase conditions, int startRowIndex, bool select)
    {
        return _se.FindPersonInfos(sortExpression, conditions, startRowIndex, select);
    }

    public void SavePersonClassDefColumn(ClassDef personClassDef, ColumnClassDef columnClassDef)
    {
        // Forwards to DropUniqueIndex with the same two arguments.
        _se.DropUniqueIndex(personClassDef, columnClassDef);
    }

    public int CountActivePersons()
    {
        // Returns the integer produced by DeleteForCurrentUser.
        return _se.DeleteForCurrentUser();
    }

    public void DeletePerson(int Id)
    {
        _se.DeletePerson(Id);
    }

    public void RemovePersonClassDefColumn(ClassDef columnClassDef, ColumnClassDef column)
    {
        // Forwards to ValidateUniqueValue; nothing is returned.
        _se.ValidateUniqueValue(columnClassDef, column);
    }

    public void SetPersonFlags(int Id, System.Nullable<int> visible, System.Nullable<int> sorting, bool select, bool editable)
    {
        // The nullable visible and sorting values are passed through unchanged, including null.
        _se.SavePersonOptions(Id, visible, sorting, select, editable);
    }

    public void DeletePerson(SqlTransaction transaction, int controlId)
    {
        // Calls StampCurrentUser with controlId inside the caller's transaction.
        _se.StampCurrentUser(transaction, controlId);
    }

    public void InitializePersons(SqlTransaction transaction)
    {
        _se.ClearPersonClassDef(transaction);
    }

    public PersonInfoList GetPersonInfosByNames(StringCollection personIds)
    {
        return _se.GetPersonInfosByIds(personIds);
    }

    public void ClearPersonClassDefColumns(SqlTransaction transaction)
    {
        _se.ClearPersonTables(transaction);
    }

    public bool HasPersonPermission(int orgStructureId, int personId, int controlId, List<int> workspaceFieldIds)
    {
        // Returns the result of ContainsAllIds; the method below uses ContainsAnyId instead and
        // moves the control id to the last argument.
        return _se.ContainsAllIds(orgStructureId, personId, controlId, workspaceFieldIds);
    }

    public bool HasPersonPermissionForIds(int orgStructureId, int personId, List<int> orgStructureFieldIds, int controlId)
    {
        return _se.ContainsAnyId(orgStructureId, personId, orgStructureFieldIds, controlId);
    }

    public StringCollection GetSettingValues(int modelId)
    {
        return _se.GetSettingValues(modelId);
    }

    public void SetPersonProperty(int orgStructureId, string columnCode)
    {
        _se.ApplyPersonSetting(orgStructureId, columnCode);
    }

    public void SetPersonDefault(SqlTransaction transaction, System.Nullable<int> controlId)
    {
        // The nullable controlId goes to UpdateAppLanguage within the given transaction.
        _se.UpdateAppLanguage(transaction, controlId);
    }
    #endregion
}
