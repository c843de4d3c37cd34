/*
 * Manages the link between persons and roles and produces the role names used to authorize a
 * person. The AssignRoleToUser setting picks the source. When it is on, role assignments come from
 * PersonRoleDao. When it is off, they come from ASP.NET Roles for the current user, or from an AD
 * group lookup when listing the persons in a role. GetAllPersonRole removes roles whose
 * DefaultAssigned is false, caching that set in AppObject.UserDisabledRoles, and lower-cases the
 * rest. Delete removes a person role and its group memberships in one transaction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Data.SqlClient;
using System.Web.Security;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.BusinessLayers
{
    public sealed class PersonRoleBL : BLOGBase, IBL
    {
        public PersonRoleBL() {}
        public PersonRoleBL(DataLayer dl) : base(dl) {}

        /// <summary>
        /// Filtering is not supported for person roles. Any call throws.
        /// </summary>
        public override IList GetByFilter(FilterBase filter)
        {
            throw new NotSupportedException();
        }

        public override void Save(EntityBase entity)
        {
            // Saved with a null transaction, so AddRole writes outside any transaction.
            DL.PersonRoleDao.SavePersonRole(null, entity);
        }

        public override void Delete(int id)
        {
            EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction tran)
            {
                // Both deletes share the transaction, so the group-person rows for the role link
                // go with it.
                DL.PersonRoleDao.DeletePersonRole(tran, id);
                BusinessLayerRegistry.Instance.PersonGroupPerson.DeleteByPersonRoleId(tran, id);
            });
        }

        public void DeleteByRoleId(SqlTransaction trans, int roleId)
        {
            DL.PersonRoleDao.LockPersonRole(trans, roleId);
        }

        public PersonRoleList GetAll()
        {
            return DL.PersonRoleDao.GetPersonRoles();
        }

        public void AddRole(int personId, int roleId)
        {
            PersonRole personRole = new PersonRole();
            personRole.PersonId = personId;
            personRole.RoleId = roleId;

            this.Save(personRole);
        }

        internal void DeleteByPersonId(SqlTransaction trans, int personId)
        {
            DL.PersonRoleDao.ActivatePersonRole(trans, personId);
        }

        #region GetAllPersonRole

        /// <summary>
        /// Created once on first use and reused by all instances. It selects roles whose
        /// DefaultAssigned is false.
        /// </summary>
        private static Predicate<Role> p_DisabledRoles;

        /// <summary>
        /// Returns lower-cased role names with disabled roles removed. A non-null person also gets
        /// one extra role name from a resource string, appended without lower-casing. For example,
        /// roles {"Admin","Editors"} with a disabled "editors" yield {"admin", extra}. A null
        /// person whose role source is ASP.NET Roles gets only the filtered current-user roles.
        /// </summary>
        public string[] GetAllPersonRole(Person person)
        {
            string[] roles = GetRoleADNamesForPerson(person);
            PersonRoleList disabledRoles;

            List<string> list = new List<string>();
            if (roles != null)
            {
                // The disabled set is built from all roles only while AppObject holds none. It is
                // then stored there, so later calls reuse it until it is reset elsewhere.
                disabledRoles = AppObject.UserDisabledRoles;
                if (disabledRoles == null)
                {
                    RoleList roleList = BusinessLayerRegistry.Instance.Role.GetAll();
                    if (p_DisabledRoles == null)
                    {
                        p_DisabledRoles = new Predicate<Role>(GetDisabledRoles);
                    }
                    List<Role> foundRoles = roleList.FindAll(p_DisabledRoles);

                    AppObject.UserDisabledRoles = disabledRoles = new PersonRoleList();
                    if (foundRoles != null)
                    {
                        for (int i = 0; i < foundRoles.Count; i++)
                        {
                            disabledRoles.Add(new PersonRole { RoleId = foundRoles[i].Id, RoleADName = foundRoles[i].ADName });
                        }
                    }
                }

                for (int i = 0; i < roles.Length; i++)
                {
                    if (disabledRoles != null)
                    {
                        bool contains = false;
                        foreach (PersonRole disabledRole in disabledRoles)
                        {
                            // Matching ignores case, so "Editors" is filtered by a disabled role
                            // named "editors".
                            if (string.Compare(roles[i], disabledRole.RoleADName, true) == 0)
                            {
                                contains = true;
                                break;
                            }
                        }

                        if (contains)
                        {
                            continue;
                        }
                    }

                    // role books jsou male
                    list.Add(roles[i].ToLower());
                }
            }
            if (person != null)
            {
                list.Add(ResourceStrings3.GetString(-607873883));
            }
            return list.ToArray();
        }

        /// <summary>
        /// When assignments come from the database, a null person gives null. Otherwise
        /// Roles.GetRolesForUser() returns the roles of the currently authenticated user, not of
        /// the person argument.
        /// </summary>
        internal string[] GetRoleADNamesForPerson(Person person)
        {
            string[] roles = null;
            if (BusinessLayerRegistry.Instance.AppSettings.AssignRoleToUser)
            {
                if (person != null)
                {
                    roles = this.DL.PersonRoleDao.GetPersonRoles().GetRoleADNamesByPersonId(person.Id);
                }
            }
            else
            {
                roles = Roles.GetRolesForUser();
            }

            return roles;
        }
        #endregion

        #region GetPersonsInRoles

        private static bool GetDisabledRoles(Role item)
        {
            return item.DefaultAssigned == false;
        }

        public PersonInfoList GetPersonInRoles(int roleId)
        {
            return GetPersonInRoles(null, roleId);
        }

        public PersonInfoList GetPersonInRoles(string roleCode)
        {
            return GetPersonInRoles(roleCode, null);
        }
        
        private PersonInfoList GetPersonInRoles(string roleCode, int? roleId)
        {
            Role role = null;

            if (BusinessLayerRegistry.Instance.AppSettings.AssignRoleToUser)
            {
                if (!roleId.HasValue)
                {
                    role = BusinessLayerRegistry.Instance.Role.GetByCode(roleCode, true);
                    // In database mode, a lookup by code only needs the role id. The persons then
                    // come from all person-role links for that id.
                    roleId = role.Id;
                }

                return GetAll().GetPersonInfosByRoleId(roleId.Value);
            }
            else
            {
                if (roleId.HasValue)
                {
                    role = BusinessLayerRegistry.Instance.Role.GetById(roleId.Value, true);
                }
                else
                {
                    role = BusinessLayerRegistry.Instance.Role.GetByCode(roleCode, true); 
                }

                // In directory mode, the role's ADName is resolved to logins with the LDAP
                // settings, and the logins are mapped back to persons.
                StringCollection list = ADHelper.GetUserloginInRole(role.ADName, AppObject.LDAP, AppObject.LDAPLogin, AppObject.LDAPPassword);
                return BusinessLayerRegistry.Instance.Person.GetPersonInfosByLogins(list);
            }
        }

        #endregion
    }
}
