/*
 * Wraps a PersonRoleRepository with a lazily loaded, read-only list of all person roles; each
 * write passes through to the repository and then clears that list so the next GetPersonRoles
 * reloads it.
 */
using System.Data.SqlClient;

using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Helpers;
using Microsoft.ApplicationBlocks.Data;

internal sealed partial class PersonRoleCache : IPersonRoleDao, IInitializable {

    private PersonRoleRepository repository;
    /// <summary>
    /// Cached unfiltered result; null means the next GetPersonRoles call reloads it.
    /// </summary>
    private PersonRoleList prl;

    public PersonRoleCache(PersonRoleRepository personRoleRepository) {
        repository = personRoleRepository;
    }

    #region IPersonRoleDao Members

    public PersonRoleList GetPersonRoles() {
        if (prl == null) {
            // A null filter fetches the full list, which is made read-only because this one
            // instance is shared by every caller.
            prl = SearchPersonRoles(null);
            prl.SetReadOnly(true);
        }
        return prl;
    }

    public void Initialize() {
        prl = null;
    }

    public void DeletePersonRole(SqlTransaction tx, int personId) {
        repository.DeletePersonRole(tx, personId);
        Initialize();
    }

    /// <summary>
    /// Filtered searches skip the cache and reach the repository every time.
    /// </summary>
    public PersonRoleList SearchPersonRoles(PersonRoleFilter flt) {
        return repository.SearchPersonRoles(flt);
    }

    public void Save(SqlTransaction tx, EntityBase ob) {
        repository.Save(tx, ob);
        Initialize();
    }

    #endregion IPersonRoleDao Members

    public void DeletePersonRolesByRole(SqlTransaction tx, int personId) {
        repository.DeletePersonRolesByRole(tx, personId);
        Initialize();
    }

    public void ActivatePersonRole(SqlTransaction tx, int personId) {
        repository.DeletePersonRolesByPerson(tx, personId);
        Initialize();
    }
}
