/*
 * Business rules for person records, tying the person table behind PersonDao to ASP.NET Membership
 * accounts and to the other business layers reached through BusinessLayerRegistry. Save first
 * creates or updates the membership account, then writes the person row, then runs follow-up steps
 * for the extended person class definition or for login access. Delete refuses the logged-in user,
 * then checks contract scheme data and clears the person and every dependent record under one
 * shared SqlTransaction. The remaining members are thin wrappers over PersonDao for lookups,
 * counts, search text, deputy group checks and membership lock state.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Web.Security;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using System.Web.Configuration;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Entities.Conditions;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.BusinessLayers
{
    public sealed partial class PersonBL : BLOGBase, IBL, ISchemeRelation
    {
        public PersonBL() { }

        public PersonBL(DataLayer dl) : base(dl)
        { }

        /// <summary>
        /// Paged entry point. A null filter becomes an empty PersonFilter, and the sort is only
        /// overwritten when a non-empty one is given, so a filter's own sort survives an empty
        /// argument. The paging values are always overwritten. For example, startRowIndex 20 and
        /// maximumRows 10 ask the DAO for the rows from offset 20, at most 10 of them.
        /// </summary>
        public IList GetByFilter(FilterBase filter, string sort, int maximumRows, int startRowIndex)
        {
            if (filter == null)
            {
                filter = new PersonFilter();
            }

            if (!string.IsNullOrEmpty(sort))
            {
                filter.Filter_Sort = sort;
            }
            
            filter.Filter_StartRowIndex = startRowIndex;
            filter.Filter_MaximumRows = maximumRows;

            return this.GetByFilter(filter);
        }

        /// <summary>
        /// The filter must be a PersonFilter. Any other FilterBase subtype fails the cast with
        /// InvalidCastException.
        /// </summary>
        public override IList GetByFilter(FilterBase filter)
        {
            return DL.PersonDao.GetPersonsByFilter((PersonFilter)filter);
        }

        /// <summary>
        /// The count check runs before the new/existing branch, so once five or more persons exist
        /// both inserts and updates throw. The membership work happens before SavePerson, so a
        /// failure there leaves the person row untouched.
        /// </summary>
        public override void Save(EntityBase entity)
        {
            if (DL.PersonDao.CountPersons() >= 5)
                throw new ApplicationException(ResourceStrings2.GetLimitExceededText());

            Person person = (Person)entity;

            // Captured before SavePerson so the post-save branch uses the state the entity had on
            // entry.
            bool isNew = person.IsNew;

            if (person.IsNew)
            {
                // this is for rest service where is user automatically create without password
                if (string.IsNullOrEmpty(person.Password) && BusinessLayerRegistry.Instance.AppSettings.AuthenticationMode != AuthenticationMode.Forms) {
                    // Produces a 12-character password with at least 4 non-alphanumeric
                    // characters. It runs before the EnableCreateUsers and password checks, so
                    // those checks see the generated value.
                    person.Password = System.Web.Security.Membership.GeneratePassword(12, 4);
                    person.ConfirmPassword = person.Password;
                }

                if (!BusinessLayerRegistry.Instance.AppSettings.EnableCreateUsers)
                    throw new ApplicationException(LocalizedResources.LocalizedText198());
                if (string.IsNullOrEmpty(person.Password) || string.IsNullOrEmpty(person.ConfirmPassword))
                    throw new ApplicationException(LocalizedResources.LocalizedText209());
                if (person.Password != person.ConfirmPassword)
                    throw new ApplicationException(LocalizedResources.LocalizedText221());
                if(string.IsNullOrEmpty(person.Account))
                    throw new ApplicationException(LocalizedResources.LocalizedText271());
                
                MembershipCreateStatus status;
                // The question and answer are fixed placeholders and the account is created
                // approved. On failure CreateUser returns null and reports the reason through
                // status.
                MembershipUser newUser = Membership.CreateUser(person.Account, person.Password, person.Email, "temp", "temp", true, out status);
                // Error of create new login user
                if (newUser == null)
                {
                    string result = GetStatusMessage(status);
                    throw new ApplicationException(result);
                }
            }
            else
            {
                string message;
                // The membership account is looked up by the stored account name, not the incoming
                // one, so an edited Account value does not redirect the lookup.
                Person oldPerson = this.GetById(person.Id);
                MembershipUser user = Membership.GetUser(oldPerson.Account);

                if (user == null)
                {
                    message = string.Format(LocalizedResources.LocalizedText232(), oldPerson.Account);
                    BusinessLayerRegistry.Instance.Log.Write(message);
                    throw new ApplicationException(message);
                }
                else
                {
                    // The comparison ignores case, so changing only the letter case of an email
                    // does not call UpdateUser.
                    if (string.Compare(user.Email, person.Email, true) != 0)
                    {
                        try
                        {
                            user.Email = person.Email;
                            Membership.UpdateUser(user);
                        }
                        catch (Exception ex)
                        {
                            message = LocalizedResources.LocalizedText243();
                            // Only the log entry keeps the provider's exception text. The caller
                            // gets the generic localized message.
                            BusinessLayerRegistry.Instance.Log.Write(message + ", " + LocalizedResources.LocalizedText254() + ", " + ex.Message);
                            throw new ApplicationException(message);
                        }
                    }
                }
            }

            this.DL.PersonDao.SavePerson(person);

            if (isNew)
            {
                // The class definition ids come from application-wide settings. Without
                // PersonClassDefId, no extended row is generated or cleaned up.
                if (AppObject.PersonClassDefId.HasValue)
                {
                    ClassDef classDef = BusinessLayerRegistry.Instance.ClassDef.GetById(AppObject.PersonClassDefId);
                    ColumnClassDef colClassDef = BusinessLayerRegistry.Instance.ColumnClassDef.GetAll().GetById(AppObject.PersonColumnClassDefId);

                    this.GenerateExtendPersonRow(classDef, colClassDef);

                    // mam prazdnou radu, jeste pred ulozenim novou. Kdyz se vratim ze ulozeni nove rady, radu smazu
                    this.DeleteRowFromPersonClassDef(null);
                }
            }
            else
            {
                // A saved person with login disabled has its access reset through
                // SetPersonDefault, outside any transaction.
                if (!person.LoginEnable)
                {
                    // smazu LDAP vazbu
                    this.DeleteAccessForPerson(null, person.Id);
                }
            }
        }

        /// <summary>
        /// Maps a failed CreateUser status to a localized message. Any status not listed, including
        /// Success, falls to the default text.
        /// </summary>
        private string GetStatusMessage(MembershipCreateStatus status)
        {
            switch (status)
            {
                // duplicate login undonik
                case MembershipCreateStatus.DuplicateUserName:
                    return LocalizedResources.LocalizedText265();
                // duplicate email unikatni
                case MembershipCreateStatus.DuplicateEmail:
                    return LocalizedResources.LocalizedText273();
                // password format istatus
                case MembershipCreateStatus.InvalidPassword:
                    return LocalizedResources.LocalizedText284();
                // email format spatny
                case MembershipCreateStatus.InvalidEmail:
                    return LocalizedResources.LocalizedText295();
                // nesouhlasi odpoved na tajnou otazku
                case MembershipCreateStatus.InvalidAnswer:
                    return LocalizedResources.LocalizedText306();
                case MembershipCreateStatus.InvalidQuestion:
                    return LocalizedResources.LocalizedText317();
                // jmeno do loginu neodpovida vzoru
                case MembershipCreateStatus.InvalidUserName:
                    return LocalizedResources.LocalizedText329();
                case MembershipCreateStatus.ProviderError:
                    return LocalizedResources.LocalizedText340();
                case MembershipCreateStatus.UserRejected:
                    return LocalizedResources.LocalizedText351();
                default:
                    return LocalizedResources.LocalizedText362();
            }
        }

        public override void Delete(int id)
        {
            // LoginUserId.Value throws InvalidOperationException when no user is logged in, so
            // Delete needs a login context.
            if (id == AppObject.LoginUserId.Value)
            {
                throw new ApplicationException(LocalizedResources.LocalizedText373());
            }
            EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction tran)
            {
                #region ContractSchemeRelation

                // The contract check runs first inside the transaction, so if it throws, none of
                // the deletions below have been issued.
                DataSchemeData schemeData = this.GetSchemeData(RMKeys.Person, id);
                BusinessLayerRegistry.Instance.DataScheme.CheckSchemeDataInContract(tran, schemeData);

                #endregion
                // Every dependent cleanup receives the same transaction as the person delete, so
                // they commit or fail together with it.
                DL.PersonDao.DeletePerson(tran, id);

                this.DeleteAccessForPerson(tran, id);
                BusinessLayerRegistry.Instance.Right.CancelByPersonId(tran, id);
                BusinessLayerRegistry.Instance.PersonRole.DeleteByPersonId(tran, id);
                BusinessLayerRegistry.Instance.Report.DeleteByPersonId(tran, id);
                BusinessLayerRegistry.Instance.PersonDeputy.DeleteByPersonId(tran, id);
                BusinessLayerRegistry.Instance.PersonAccount.DeleteByPersonId(tran, id);
            });
        }

        internal void DeleteAccessForPerson(SqlTransaction trans, int? recordId)
        {
            DL.PersonDao.SetPersonDefault(trans, recordId);
        }

        /// <summary>
        /// The DataFilter is first turned into a condition. The current user's admin flag is passed
        /// through to the DAO together with the name and row cap.
        /// </summary>
        public PersonInfoList GetPersonInfoByName(string name, DataFilter filter, int maxRow)
        {
            ConditionBase condition = BusinessLayerRegistry.Instance.DataFilter.ConvertToCondition(filter, null);
            return DL.PersonDao.GetPersonInfosByCondition(name, condition, maxRow, BusinessLayerRegistry.Instance.Right.IsUserAdmin());
        }

        public int GetCountAllPersons()
        {
            return DL.PersonDao.CountPersons();
        }

        /// <summary>
        /// A null id returns null without querying. Otherwise the person is the first entry of an
        /// id-filtered search.
        /// </summary>
        public Person GetById(int? id)
        {
            if (id.HasValue)
            {
                PersonFilter filter = new PersonFilter();
                filter.Id = id.Value;

                return this.GetFirst<Person>(this.GetByFilter(filter));
            }

            return null;
        }

        /// <summary>
        /// Column names offered for import, in this order. One entry is taken from a resource
        /// string rather than a literal.
        /// </summary>
        public TypeBaseList GetImportedData()
        {
            TypeBaseList items = new TypeBaseList();
            items.Add("Name");
            items.Add("FirstName");
            items.Add("Account");
            items.Add("Email");
            items.Add("Phone");
            items.Add(ResourceStrings3.GetString(-607865589));
            items.Add("AttributedValue");

            return items;
        }

        /// <summary>
        /// An account name unknown to Membership counts as not locked.
        /// </summary>
        public bool IsLock(string userName)
        {
            MembershipUser mUser = Membership.GetUser(userName);
            if (mUser != null)
                return mUser.IsLockedOut;

            return false;
        }

        /// <summary>
        /// Does nothing for unknown accounts or accounts that are not locked out.
        /// </summary>
        public void UnlockUser(string userName)
        {
            MembershipUser mUser = Membership.GetUser(userName);
            if (mUser != null && mUser.IsLockedOut)
                mUser.UnlockUser();
        }

        public void ChangeData(int personId, int? notificationLanguageId, int? appLanguageId, bool enableSendEmail, bool enableSendSms)
        {
            DL.PersonDao.SetPersonFlags(personId, notificationLanguageId, appLanguageId, enableSendEmail, enableSendSms);
        }

        /// <summary>
        /// zkontroloval, jestli existuji v extend person class defu nejake prazdne zaznamy, ktere budou slouzit k zakladani novych perosn
        /// </summary>
        public void CheckForDupliciteInExtendPerson(ClassDef cl, ColumnClassDef col)
        {
            this.DL.PersonDao.RemovePersonClassDefColumn(cl, col);
        }

        /// <summary>
        /// generuje novy prazny zaznam do ext person class def, ktery slouzi k prirazovani do rozsireneho person -> tato metoda se vyvola jenom v pripade, kdy vytvarim noveho person
        /// </summary>
        public void GenerateExtendPersonRow(ClassDef cl, ColumnClassDef col)
        {
            this.DL.PersonDao.SavePersonClassDefColumn(cl, col);
        }

        /// <summary>
        /// Returns the active-person count from the DAO, unlike GetCountAllPersons, which counts
        /// all persons.
        /// </summary>
        public int CheckPersonAccount()
        {
            return this.DL.PersonDao.CountActivePersons();
        }

        /// <summary>
        /// The persons with the given login names.
        /// </summary>
        public PersonInfoList SearchByLoginNames(StringCollection loginNames) {
            return this.DL.PersonDao.GetPersonInfosByNames(loginNames);
        }

        /// <summary>
        /// Not supported for persons. Any call throws.
        /// </summary>
        public DataSchemeData GetSchemeData2(string subCode, List<int> ids) {
            throw new NotSupportedException();
        }

        #region UnDelete

        /// <summary>
        /// Requires PersonDao to be a PersonCacheAdapter, or the cast throws InvalidCastException.
        /// Afterwards the same cleanup runs as after creating a new person.
        /// </summary>
        public void UnDelete(int id)
        {
            ((PersonCacheAdapter)this.DL.PersonDao).DeletePerson(id);

            // smazat novy vygenerovany prazdny zaznam
            this.DeleteRowFromPersonClassDef(null);
        }

        #endregion

        #region Person list for report

        internal PersonList GetAllPersons()
        {
            // A null filter is passed straight to the DAO to request the unfiltered list.
            return this.DL.PersonDao.GetPersonsByFilter(null);
        }

        #endregion

        #region DeleteRowFromPersonClassDef

        /// <summary>
        /// A null transaction, as Save and UnDelete pass, runs both steps outside a transaction.
        /// The deputy step delegates to PersonDeputyBL.DeleteAllInTransaction.
        /// </summary>
        public void DeleteRowFromPersonClassDef(SqlTransaction trans)
        {
            this.DL.PersonDao.InitializePersons(trans);

            BusinessLayerRegistry.Instance.PersonDeputy.DeleteAllInTransaction(trans);
        }

        #endregion

        #region MembershipUser

        internal PersonInfoList GetPersonInfosByLogins(StringCollection membershipUsers)
        {
            return this.DL.PersonDao.GetPersonInfosByNames(membershipUsers);
        }

        #endregion

        #region UpdateEmailInPerson

        public void UpdateEmailInPerson(SqlTransaction trans)
        {
            this.DL.PersonDao.ClearPersonClassDefColumns(trans);
        }

        #endregion

        #region DeputyPersonRelevant

        internal bool IsPersonInAnyGroup(int newDeputyPersonId, List<int> oldRelevantDeputyPersonIds)
        {
            // Both AppObject ids are read with .Value and throw InvalidOperationException when the
            // group class definitions are not configured.
            return this.DL.PersonDao.HasPersonPermission(
                AppObject.PersonGroupClassDefId.Value, AppObject.PersonsInGroupColumnClassDefId.Value,
                newDeputyPersonId, oldRelevantDeputyPersonIds);
        }

        internal bool IsAnyGroupContainingPerson(List<int> newRelevantDeputyPersonIds, int oldDeputyPersonId)
        {
            return this.DL.PersonDao.HasPersonPermissionForIds(
                AppObject.PersonGroupClassDefId.Value, AppObject.PersonsInGroupColumnClassDefId.Value,
                newRelevantDeputyPersonIds, oldDeputyPersonId);
        }

        #endregion

        #region PersonSearch

        public StringCollection GetSearchText(int personId)
        {
            return this.DL.PersonDao.GetSettingValues(personId);
        }

        public void SaveSearchText(int personId, string text)
        {
            // Text that is empty, or 500 characters or longer, is dropped silently with no error.
            // For example, a 499-character string is stored, while a 500-character one is not.
            if (!string.IsNullOrEmpty(text) && text.Length < 500)
            {
                this.DL.PersonDao.SetPersonProperty(personId, text);
            }
        }

        #endregion

        /// <summary>
        /// Returns null rather than an empty list when personIds is null or empty. Otherwise a
        /// comma-separated string such as "3,7" is split into ids, and the matching persons come
        /// back sorted by Account.
        /// </summary>
        public PersonInfoList CreatePersonInfosFromIds(string personIds)
        {
            PersonInfoList persons = null;

            if (!string.IsNullOrEmpty(personIds))
            {
                PersonFilter filter = new PersonFilter();                
                filter.Ids = Utils.ConvertToList(personIds, ',');
                filter.Filter_Sort = "Account";
                PersonList personsFilter = (PersonList)GetByFilter(filter);
                persons = personsFilter.ToPersonInfoList();
            }

            return persons;
        }
    }
}
