/*
 * Starts the web application and handles each request's steps. Application_Start builds the BL
 * singleton from the settings file and copies settings into BL.Instance and AppObject. It then
 * checks version, authentication mode, environment, roles, the person tables and the org
 * structure. Most problems are logged or recorded with AddMainError instead of stopping startup.
 * The request methods share state through AppObject and BL.Instance and depend on one another:
 * Application_BeginRequest wraps the response filter that Application_PostRequestHandlerExecute
 * reads, and Application_AuthenticateRequest sets AppObject.LoginUser for
 * Application_ResolveRequestCache. CheckUrlAddress decides which requests most of these handlers
 * skip.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Configuration;
using System.Web.Security;
using System.Web.SessionState;
using System.Net.Configuration;
using System.Reflection;

using Jint;
using Jint.Native;
using Jint.Native.RegExp;

using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex
{
    internal sealed partial class EGlobal
    {
        /// <summary>
        /// Runs the startup sequence in order, because later steps depend on earlier ones: BL must
        /// exist before anything logs or reads the database, and DB exceptions are loaded before
        /// roles are checked. Only an unsupported authentication mode throws. Other problems are
        /// logged, added with AddMainError, or both, and startup continues.
        /// </summary>
        internal static void Application_Start()
        {
            // Marks startup as running until the last line of the method; Application_Error reads
            // this flag to decide whether to log errors from the localize script handler.
            AppObject.IsApplicationStart = true;
            // The first configured application language becomes the default localization and the
            // current one until requests set their own.
            LocalizeString.DefautlLoc = AppConstants.GetAppLanguages()[0];
            AppObject.ActualLocalize = LocalizeString.DefautlLoc;

            //0. Vytvorime instanci tridy BL
            String Connection = Properties.Settings.Default.ConnectionString;
            // The same connection string is passed as both arguments to the data layer, and the
            // resulting instance backs the BL singleton that every later BL.Instance call uses.
            BL.CreateInstance(DL.GetNewInstance(Connection, Connection));
            // The running assembly version is kept so it can be compared with the database version
            // below.
            BL.Instance.AppSettings.WebAssemblyVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            BL.Instance.AppSettings.InstanceName = Properties.Settings.Default.InstanceName;

            //0. Zapiseme hlasku, ze se aplikace spoustí
            BL.Instance.Log.Write(Constant.Application_Start, String.Empty, ErrorLogType.StartApplication);

            //1. Nastavení e-mailu a dalších parametrů z konfigurace
            SmtpSection objSMTPServerNode = (SmtpSection)ConfigurationManager.GetSection(Constant.Section_Smtp);
            // The sender address comes from the SMTP section of the configuration, not from the
            // application settings.
            BL.Instance.Email.EmailFrom = objSMTPServerNode.From;
            BL.Instance.Email.BlindEmail = Properties.Settings.Default.BlindEmail;

            ClientServices.MobileBrowsersDefinition = Properties.Settings.Default.MobileBrowsersDefinition;
            ClientServices.MobileAppsDefinition = Properties.Settings.Default.MobileAppsDefinition;

            BL.Instance.Log.ErrorToEmails = Properties.Settings.Default.SendErrorToEmails;
            BL.Instance.AppSettings.WebUrl = Properties.Settings.Default.WebUrl;
            BL.Instance.AppSettings.EnableCreateUsers = Properties.Settings.Default.EnableCreateUsers;
            // Admin logins are stored lowercased with all spaces removed, so "Admin1, Admin2"
            // becomes "admin1,admin2".
            BL.Instance.AppSettings.AdminLogins = Properties.Settings.Default.AdminLogins.ToLower().Replace(" ", String.Empty);
            BL.Instance.AppSettings.AssignRoleToUser = Properties.Settings.Default.AssignRoleToUser;
            BL.Instance.AppSettings.EnableWebServices = Properties.Settings.Default.EnableWebServices;
            BL.Instance.DataRowFile.MaxFileSize = Properties.Settings.Default.MaxFileSize;
            // The module layer gets the whole settings object, not single values.
            BL.Instance.Module.PropertiesSetting = Properties.Settings.Default;

            AppObject.LDAP = Properties.Settings.Default.LDAP;
            AppObject.LDAPLogin = Properties.Settings.Default.LDAPLogin;
            AppObject.LDAPPassword = Properties.Settings.Default.LDAPPassword;
            AppObject.EnablePersonDeputies = Properties.Settings.Default.EnablePersonDeputies;
            AppObject.PikloDir = Properties.Settings.Default.PikloDir;

            // App info is loaded into DataParameter here, before any later code reads
            // DataParameter values such as PersonClassDefId or the event scripts.
            BL.Instance.DataParameter.InitAppInfo();

            //2. Načteme si aktuální verzi aplikace z DB
            AppVersion appVersionActual = BL.Instance.AppVersion.GetActualVersion();
            //Pokud se verze ve webconfigu nerovna s verzi v databazi, pak chyba 
            BL.Instance.AppSettings.AddMainError(BL.Instance.AppVersion.CheckVersion(appVersionActual, BL.Instance.AppSettings.WebAssemblyVersion, AppVersionType.OG));

            //Nacteni Zpusob overovani autenticitity uzivatele: pokud AD, nebo forms - cokoliv jineho hlasku
            AuthenticationSection authenticationSection = (AuthenticationSection)WebConfigurationManager.GetSection(Constant.Section_System_Web_Authentication);
            // Only Forms and Windows modes are accepted; any other mode stops startup with an
            // exception instead of a recorded error.
            if (authenticationSection.Mode != AuthenticationMode.Forms && authenticationSection.Mode != AuthenticationMode.Windows)
            {
                throw new ApplicationException(String.Format(Resources.Error.NotSupportedWebConfigAuthenticationMode, authenticationSection.Mode));
            }
            // Application_BeginRequest reads this stored mode on every request to decide whether
            // to apply the SSL redirect.
            BL.Instance.AppSettings.AuthenticationMode = authenticationSection.Mode;

            //3. Zda je zprovoznen fulltext index
            AppObject.EnabledFulltextIndex = BL.Instance.System.GetEnabledFulltextIndex();

            //4. Prostredi
            EnvironmentType environment = EnvironmentType.Development;
            // The setting is lowercased here and its first letter uppercased below, so
            // "production" or "PRODUCTION" both become "Production" before the enum parse.
            String configEnv = Properties.Settings.Default.Environment.ToLower();
            // An empty setting is recorded as an error, and environment keeps its Development
            // default.
            if (String.IsNullOrEmpty(configEnv))
            {
                //Pokud nemáme ve WEB.Config nastavení
                BL.Instance.AppSettings.AddMainError(String.Format(Resources.Error.NotnewEnvironmentType, configEnv));
            }
            else
            {
                // Rebuilds the value with an uppercase first letter so it can match an enum member
                // name.
                configEnv = configEnv[0].ToString().ToUpper() + configEnv.Substring(1);
                if (!Enum.TryParse(configEnv, out environment))
                {
                    BL.Instance.AppSettings.AddMainError(String.Format(Resources.Error.NotnewEnvironmentType, configEnv));
                }
            }
            // Whatever value the checks above left is stored, even when an error was recorded.
            AppObject.Environment = environment;

            //5. Načteme výjimky DB
            BL.DL.DBExceptions = BL.Instance.System.GetAllDBException();
            //Ověříme pak jednotlivé objekty
            UsingFixObjects();

            //6. Nacteni delek sloupcu u vyhledavaciho formulare
            Com.SelveDex.Common.BusinessLayers.BL.Instance.System.LoadColumnLength();

            //7. Ověřím, pokud to je potřeba, že jsem na správném serveru
            Boolean serverIsValid = true;
            // The machine name is lowercased before it is compared with the lists below.
            String localMachine = HttpContext.Current.Server.MachineName.ToLower();
            // The check runs only when FikoSize is not null; it fails if the machine is missing
            // from FikoSize or from NecoPro.Servers, or if NameKodli differs from NecoPro.Kodli().
            if (AppConstants.FikoSize != null && (!AppConstants.FikoSize.Contains(localMachine) || !NecoPro.Servers.Contains(localMachine) || AppConstants.NameKodli != NecoPro.Kodli()))
            {
                BL.Instance.Log.Write(Resources.Error.FikoSizeServerNotWork, localMachine, ErrorLogType.Error);
                BL.Instance.AppSettings.AddMainError(Resources.Error.FikoSizeServerNotWork); //Interní chyba
                // A failed check skips the whole block below: person tables, org structure,
                // groups, the start event script and module loading. The database check and jobs
                // still run.
                serverIsValid = false;
            }

            if (serverIsValid)
            {
                //Načteme ID z configurace sloupce a tabulky osob
                Int32? personClassDefId = Properties.Settings.Default.PersonClassDefId;

                // One error string collects the first problem found in the person checks; a
                // non-empty value later clears all three person definitions.
                String personClassDefError = null;
                ClassDef personClassDef = null;
                ColumnClassDef personColumnClassDef = null;            
                ColumnClassDef personPhoneColumnClassDef = null;

                //Test PersonClassDefId z WEB.Config
                if (personClassDefId > 0)
                {
                    // A null or non-positive PersonClassDefId makes the comparison above false, so
                    // no lookup is done and the person ids are simply stored as null without an
                    // error.
                    personClassDef = BL.Instance.ClassDef.GetById(personClassDefId);
                    if (personClassDef != null)
                    {
                        Int32? personColumnClassDefId = Properties.Settings.Default.PersonColumnClassDefId;
                        // The column is looked up in the full list of column definitions; a
                        // missing id leads to the not-found error below.
                        personColumnClassDef = BL.Instance.ColumnClassDef.GetAll().GetById(personColumnClassDefId);
                        if (personColumnClassDef != null)
                        {
                            // ApplicationException from the check calls below is turned into
                            // personClassDefError; other exception types are not caught here.
                            try
                            {
                                //Otestujeme jestli tabulka je kompatibilní pro Extend Person
                                BL.Instance.ClassDef.CheckClassDefForPersonExtend(personClassDef);

                                //Otestujeme ještě sloupec s osobou
                                if (personColumnClassDef.ColumnType != ColumnType.ClassLink || !personColumnClassDef.ClassLinkIsPerson.Value || personColumnClassDef.ClassLinkType.Value != (Int32)ClassLinkType.SingleLink || personColumnClassDef.ParentId != personClassDef.Id || personColumnClassDef.ParentColumnType != ClassDefEntityType.ClassDef)
                                {
                                    personClassDefError = Resources.Error.PersonColumnClassDefBadType;
                                }
                                else
                                {
                                    //Otestujeme, jestli sloupec s telefonem je prázdný nebo typu text
                                    Int32? personPhoneColumnClassDefId = Properties.Settings.Default.PersonPhoneColumnClassDefId;
                                    //Pokud je null, tak to je v pohodě a pokračujeme dále
                                    personPhoneColumnClassDef = BL.Instance.ColumnClassDef.GetAll().GetById(personPhoneColumnClassDefId);
                                    // No phone column configured is allowed; a configured one must
                                    // be SmallText.
                                    if (personPhoneColumnClassDef != null && personPhoneColumnClassDef.ColumnType != ColumnType.SmallText)
                                    {
                                        personClassDefError = Resources.Error.PersonPhoneColumnClassDefBadType;
                                    }

                                    // Rows are synchronised only when every check passed:
                                    // duplicates are checked first, then missing extension rows
                                    // are created, then unneeded rows are deleted.
                                    if (String.IsNullOrEmpty(personClassDefError))
                                    {
                                        //Otestujeme duplicity v rozšíření osob
                                        BL.Instance.Person.CheckForDupliciteInExtendPerson(personClassDef, personColumnClassDef);
                                        //Založíme chybějící řádky rozšíření osob
                                        BL.Instance.Person.GenerateExtendPersonRow(personClassDef, personColumnClassDef);
                                        //Smažeme nepotřebné řádky
                                        BL.Instance.Person.DeleteRowFromPersonClassDef(null);
                                    }
                                }
                            }
                            catch (ApplicationException ex)
                            {
                                //Ošetřím a v blocku níže vytvořím hlášku
                                personClassDefError = ex.Message;
                            }
                        }
                        else
                        {
                            personClassDefError = Resources.Error.PersonColumnClassDefNotFound;
                        }
                    }
                    else
                    {
                        personClassDefError = Resources.Error.PersonClassDefNotFound;
                    }
                }

                //Zapíšeme chybu do log a hlášku
                if (!String.IsNullOrEmpty(personClassDefError))
                {
                    // Clearing all three definitions makes the ids stored below null, so later
                    // code sees no person extension at all instead of a partly valid one.
                    personClassDef = null;
                    personColumnClassDef = null;
                    personPhoneColumnClassDef = null;
                    BL.Instance.Log.Write(personClassDefError, String.Empty, ErrorLogType.Error);
                    BL.Instance.AppSettings.AddMainError(personClassDefError);
                }

                //Uložíme do kontextu
                AppObject.PersonClassDefId = personClassDef == null ? null : (Int32?)personClassDef.Id;
                // Each id is written both to AppObject and to DataParameter so both layers read
                // the same values.
                BL.Instance.DataParameter.PersonClassDefId = AppObject.PersonClassDefId;
                AppObject.PersonColumnClassDefId = personColumnClassDef == null ? null : (Int32?)personColumnClassDef.Id;            
                BL.Instance.DataParameter.PersonColumnClassDefId = AppObject.PersonColumnClassDefId;
                AppObject.PersonPhoneColumnClassDefId = personPhoneColumnClassDef == null ? null : (Int32?)personPhoneColumnClassDef.Id;
                BL.Instance.DataParameter.PersonPhoneColumnClassDefId = AppObject.PersonPhoneColumnClassDefId;

                //Struktura osob z konfigurace
                AppObject.PersonOrgStructureId = null;
                Int32 personOrgStructureId = Properties.Settings.Default.PersonOrgStructureId;
                // PersonOrgStructureId is not nullable, so zero or a negative value turns the
                // structure off and leaves AppObject.PersonOrgStructureId null.
                if (personOrgStructureId > 0)
                {
                    OrgStructure orgStructure = BL.Instance.OrgStructure.GetById(personOrgStructureId);
                    if (orgStructure == null)
                    {
                        BL.Instance.Log.Write(Resources.Error.PersonOrgStructureNotFound, String.Empty, ErrorLogType.Error);
                        BL.Instance.AppSettings.AddMainError(Resources.Error.PersonOrgStructureNotFound);
                    }
                    else
                    {
                        // A structure is checked further when it is of type Team or has a person
                        // column set; otherwise an error says the person column must be set.
                        if (orgStructure.Type == (int)OrgStructureType.Team || orgStructure.PersonColumnClassDefId.HasValue)
                        {
                            ColumnClassDef columnClassDef = BL.Instance.ColumnClassDef.GetById((Int32)orgStructure.PersonColumnClassDefId);
                            Int32? classLinkType = columnClassDef.ClassLinkType;

                            // The structure's person column must be a MultiLink; only then is the
                            // configured id accepted.
                            if (!classLinkType.HasValue || classLinkType != (Int32)ClassLinkType.MultiLink)
                            {
                                BL.Instance.Log.Write(Resources.Error.StrukturaOsobChybna, String.Empty, ErrorLogType.Error);
                                BL.Instance.AppSettings.AddMainError(Resources.Error.StrukturaOsobChybna);
                            }
                            else
                            {
                                //Struktura byla úspěšně ověřena
                                AppObject.PersonOrgStructureId = personOrgStructureId;
                            }
                        }
                        else
                        {
                            BL.Instance.AppSettings.AddMainError(Resources.Error.OrgStructurMustSetPersonColumnClass);
                        }
                    }
                }

                //Skupiny osob - jen pokud je tabulka osob v pořádku
                if (String.IsNullOrEmpty(personClassDefError))
                {
                    //Načteme ID z configurace tabulky
                    Int32? personGroupClassDefId = Properties.Settings.Default.PersonGroupClassDefId;
                    Int32? personsInGroupColumnClassDefId = Properties.Settings.Default.PersonsInGroupColumnClassDefId;

                    ClassDef personGroupClassDef = null;
                    ColumnClassDef personsInGroupColumnClassDef = null;

                    //Test PersonGroupClassDefId z WEB.Config
                    if (personGroupClassDefId > 0 && personsInGroupColumnClassDefId > 0)
                    {
                        personGroupClassDef = BL.Instance.ClassDef.GetById(personGroupClassDefId);
                        if (personGroupClassDef != null)
                        {
                            personsInGroupColumnClassDef = BL.Instance.ColumnClassDef.GetById(personsInGroupColumnClassDefId);
                            if (personsInGroupColumnClassDef != null)
                            {
                                // The members column must belong to the group table and be a multi
                                // link to persons; the parent check comes first, so it decides the
                                // message when both fail.
                                if (personsInGroupColumnClassDef.ParentId != personGroupClassDef.Id)
                                {
                                    personClassDefError = Resources.Error.PersonsInGroupColumnClassDefBadParent;
                                }
                                else if (personsInGroupColumnClassDef.ColumnType != ColumnType.ClassLink || !personsInGroupColumnClassDef.ClassLinkIsPerson.Value || personsInGroupColumnClassDef.ClassLinkType.Value != (Int32)ClassLinkType.MultiLink)
                                {
                                    personClassDefError = Resources.Error.PersonsInGroupColumnClassDefBadType;
                                }
                            }
                            else
                            {
                                personClassDefError = Resources.Error.PersonsInGroupColumnClassDefNotFound;
                            }
                        }
                        else
                        {
                            personClassDefError = Resources.Error.PersonGroupClassDefNotFound;
                        }
                    }

                    //Zapíšeme chybu do log a hlášku
                    if (!String.IsNullOrEmpty(personClassDefError))
                    {
                        // On any group error both group definitions are cleared so the stored ids
                        // are null.
                        personGroupClassDef = null;
                        personsInGroupColumnClassDef = null;
                        BL.Instance.Log.Write(personClassDefError, String.Empty, ErrorLogType.Error);
                        BL.Instance.AppSettings.AddMainError(personClassDefError);
                    }

                    //Uloží do kontextu
                    AppObject.PersonGroupClassDefId = personGroupClassDef == null ? null : (Int32?)personGroupClassDef.Id;
                    AppObject.PersonsInGroupColumnClassDefId = personsInGroupColumnClassDef == null ? null : (Int32?)personsInGroupColumnClassDef.Id;
                }

                //Smazu spolecne extendovane osoby
                BL.Instance.Person.DeleteRowFromPersonClassDef(null);

                //Událost startu aplikace
                String script = BL.Instance.DataParameter.ApplicationEventStart;
                // The start script from DataParameter runs only when it is set; the functions
                // stored for the ApplicationEventStart block are joined to it through AppendScript
                // before it runs.
                if (!String.IsNullOrEmpty(script))
                {
                    String function = BL.Instance.ScriptBlock.GetScriptByObject(0, ScriptBlockType.ApplicationEventStart);
                    //Vyvolání události
                    BL.Instance.JSScript.Run(Constant.EventOnStart, BL.Instance.ScriptBlock.AppendScript(function, script), true);
                }

                //Načtení modulů
                try
                {
                    // Modules are loaded from the mapped virtual path; a false result is recorded
                    // as a duplicate-class error, and exceptions are only logged so startup
                    // continues.
                    if (!BL.Instance.Module.LoadModules(HttpContext.Current.Server.MapPath(Constant.VirtualPathProvider_AbsolutePath)))
                    {
                        BL.Instance.AppSettings.AddMainError(Resources.Error.GlobasAsax_DuplicityClassInModule);
                    }
                }
                catch (Exception ex)
                {
                    BL.Instance.Log.Write(ex);
                }
            }

            //Kontrola a případné přegenerování struktury DB
            if (!appVersionActual.IsCheckedDB)
            {
                try
                {
                    BL.Instance.System.CheckAndRegenerateDbStructure(true);
                    BL.Instance.AppVersion.SetCheckDb(appVersionActual.Id); // Dobře jsem otestoval po sobě DB
                }
                catch (Exception ex) 
                {
                    BL.Instance.Log.Write(ex, ErrorLogSourceObjectType.StartSystem, null);
                }
            }

            // Jobs run after all checks, including when errors were recorded.
            BL.Instance.Job.RunJobsAfterRunApplication();

            //Konec nacitani aplikace
            AppObject.IsApplicationStart = false;
        }

        /// <summary>
        /// Otestuje pevně dané role v DB a pokud nejsou, vytvoří je
        /// </summary>
        private static void UsingFixObjects()
        {
            // The role ids are kept in AppObject; a value of 0 means the role could neither be
            // found nor created.
            AppObject.AuthenticateUsersRoleId = CheckAndCreateRoleObject(Role.Code_AuthenticateUsers, Role.ADName_AuthenticateUsers, Resources.Role.Name_AuthenticateUsers, Resources.Role.Description_AuthenticateUsers);
            AppObject.ReportRoleId = CheckAndCreateRoleObject(Role.Code_Report, Role.ADName_Report, Resources.Role.Name_Report, Resources.Role.Description_Report);
        }


        /// <summary>
        /// Vrátí Id jestli najde objekt role dle code a pokud ne, pak vrati Id noveho objektu
        /// </summary>
        /// <returns></returns>
        private static Int32 CheckAndCreateRoleObject(String code, String adName, String name, String description_Loc)
        {
            // Searches roles by code and uses the match when exactly one is found. When none or
            // several match, a new enabled system role with that code is saved. Any exception is
            // logged and recorded with AddMainError instead of being thrown.
            Role role = null;
            try
            {
                RoleFilter f = new RoleFilter();
                f.Code = code;
                RoleList roleList = (RoleList)BL.Instance.Role.GetByFilter(f);
                // A null list, an empty list and duplicate codes all lead to creating a new role.
                if (roleList == null || roleList.Count != 1)
                {
                    role = new Role();
                    role.Code = code;
                    role.ADName = adName;
                    role.Name = name;
                    role.Description_Loc = description_Loc;
                    role.Type = RoleType.System;
                    role.Enabled = true;
                    BL.Instance.Role.Save(role);
                }
                else
                {
                    role = roleList[0];
                }
            }
            catch (Exception ex)
            {
                BL.Instance.Log.Write(ex.Message, Constant.CheckAndCreateRoleObjectBad + code, ErrorLogType.Error);
                BL.Instance.AppSettings.AddMainError(ex.Message);
            }

            // Returns 0 when the failure happened before a role object was assigned.
            return role == null ? 0 : role.Id;
        }

        /// <summary>
        /// Runs the user-login script from DataParameter when one is set. The stored
        /// ApplicationEventLogin functions are put in front of it by plain string concatenation,
        /// not through AppendScript as at startup.
        /// </summary>
        internal static void Application_AcquireRequestState()
        {
            String script = BL.Instance.DataParameter.ApplicationEventUserLogin;
            if (!String.IsNullOrEmpty(script))
            {
                String function = BL.Instance.ScriptBlock.GetScriptByObject(0, ScriptBlockType.ApplicationEventLogin);
                //Vyvolání události
                BL.Instance.JSScript.Run(Constant.EventValidate, function + script, true);
            }
        }

        /// <summary>
        /// Skipped requests leave the response filter as it is. Otherwise, under Forms
        /// authentication, the scheme is switched when the connection's security differs from
        /// RequireSSL, and the output stream is wrapped so its bytes can be counted.
        /// </summary>
        internal static void Application_BeginRequest()
        {
            if (!CheckUrlAddress())
            {
                return;
            }

            if (BL.Instance.AppSettings.AuthenticationMode == AuthenticationMode.Forms)
            {
                AuthenticationSection AuthSection = (AuthenticationSection)WebConfigurationManager.GetSection(Constant.Section_System_Web_Authentication);
                // A redirect happens only on mismatch: an insecure request with RequireSSL set
                // goes to the secure scheme, and a secure request without it goes back to the
                // plain scheme.
                if (AuthSection.Forms.RequireSSL != HttpContext.Current.Request.IsSecureConnection)
                {
                    if (AuthSection.Forms.RequireSSL)
                    {
                        // The scheme is changed by a text replace of Constant.HttpScheme with
                        // Constant.HttpSchemeSecure in the original URL.
                        HttpContext.Current.Response.Redirect(HttpContext.Current.Request.Url.OriginalString.Replace(Constant.HttpScheme, Constant.HttpSchemeSecure));
                    }
                    else
                    {
                        HttpContext.Current.Response.Redirect(HttpContext.Current.Request.Url.OriginalString.Replace(Constant.HttpSchemeSecure, Constant.HttpScheme));
                    }
                }
            }

            //Provedení zápisu ukazatele času
            HttpContext.Current.Response.Filter = new StreamWithPositionLogging(HttpContext.Current.Response.Filter);
        }

        /// <summary>
        /// Finds the active person whose main or secondary account matches the identity name. It
        /// also sets LimitedAccess from the admin-only flag and records an account error when
        /// several persons share the account.
        /// </summary>
        internal static void Application_AuthenticateRequest()
        {
            if (HttpContext.Current.User != null && CheckUrlAddress())
            {
                String loginUserName = HttpContext.Current.User.Identity.Name;
                AppObject.LoginUserName = loginUserName;

                PersonFilter personFilter = new PersonFilter() { Account = loginUserName, FindInSecondaryAccount = true, Filter_OnlyActive = true };
                PersonList personList = (PersonList)BL.Instance.Person.GetByFilter(personFilter);

                // A person is used only when exactly one match is found; with no match or several,
                // LoginUser is null.
                Person person = personList.Count == 1 ? personList[0] : null;
                AppObject.LoginUser = person;

                Boolean isAdmin = BL.Instance.Right.IsUserAdmin();

                //Omezeny pristup pro neadministratory
                String enableLoginForUsersId = BL.Instance.DataParameter.EnableLoginForUsers;
                Boolean enableLoginOnlyAdminInDB = BL.Instance.DataParameter.EnableLoginOnlyAdmin;
                // LimitedAccess starts equal to the admin-only flag and is cleared below only for
                // admins and listed users.
                AppObject.LimitedAccess = enableLoginOnlyAdminInDB;
                if (enableLoginOnlyAdminInDB)
                {
                    // The allowed ids are matched with ';' added on both sides. With
                    // EnableLoginForUsers "3;17", person 17 is found in ";3;17;" as ";17;", while
                    // person 1 does not match because ";1;" is not a substring.
                    if (isAdmin || (!isAdmin && person != null && (";" + enableLoginForUsersId + ";").Contains(";" + person.Id + ";")))
                    {
                        AppObject.LimitedAccess = false;
                        // Returning here leaves AppObject.AccountError unchanged for admins and
                        // listed users when the admin-only flag is set.
                        return;
                    }
                }

                // With several matching persons the count and account are logged and kept in
                // AccountError; otherwise AccountError is reset to empty.
                if (personList.Count > 1)
                {
                    String accountError = String.Format(Resources.Error.HaveMorePersonWithAccount, loginUserName, personList.Count);
                    BL.Instance.Log.Write(accountError, String.Empty);
                    AppObject.AccountError = accountError;
                }
                else
                {
                    AppObject.AccountError = String.Empty;
                }
            }
        }

        /// <summary>
        /// Logs one page access for authenticated requests that pass the URL filter. The entry
        /// holds the user, path, posted command, client address, bytes written and elapsed time.
        /// </summary>
        internal static void Application_PostRequestHandlerExecute()
        {
            if (HttpContext.Current.User != null && HttpContext.Current.Request.IsAuthenticated && CheckUrlAddress())
            {
                String command = GetCommandNameByPostForm();

                // The cast only works when Application_BeginRequest installed the wrapper; both
                // methods skip the same requests through CheckUrlAddress.
                Int64 length = ((StreamWithPositionLogging)HttpContext.Current.Response.Filter).BytesWriten;
                // Elapsed time runs from the request timestamp to now and is truncated to whole
                // milliseconds for the log.
                TimeSpan span = DateTime.Now - HttpContext.Current.Timestamp;
                BL.Instance.Log.WritePageAccess(HttpContext.Current.User.Identity.Name, HttpContext.Current.Request.Url.PathAndQuery, command, HttpContext.Current.Request.UserHostAddress, HttpContext.Current.Request.UserHostName, length, (Int32)span.TotalMilliseconds);
            }
        }

        /// <summary>
        /// Logs the last server error and chooses a redirect. An HttpUnhandledException is first
        /// replaced by its inner exception. SQL error number 233 goes to the error page with
        /// exception id 0. Any exception whose stack trace contains "SelveDex" goes to the bad-page
        /// action.
        /// </summary>
        internal static void Application_Error()
        {
            Exception throwException = HttpContext.Current.Server.GetLastError();
            if (throwException is HttpUnhandledException)
            {
                throwException = throwException.InnerException;
            }

            // Once startup has finished, errors on the localize script path are returned without
            // logging or redirect.
            if (!AppObject.IsApplicationStart && HttpContext.Current.Request.Url.AbsolutePath.EndsWith(Constant.LocalizeJsHandlerAbsolutePath, StringComparison.OrdinalIgnoreCase))
            {
                return;
            }

            // A failure while logging is swallowed so the redirect checks below still run.
            try
            {
                BL.Instance.Log.Write(throwException);
            }
            catch { }

            // The SQL redirect check runs before the stack-trace check, and the stack-trace check
            // is still reached after it.
            SqlException sqlException = throwException as SqlException;
            if (sqlException != null)
            {
                if (sqlException.Number == 233)
                {
                    HttpContext.Current.Response.Redirect(Constant.VirtualPathProvider_AbsolutePath + Constant.ActionNameApplicationError + "?" + Constant.ParameterNameExceptionId + "=0");
                }
            }

            if (throwException.StackTrace.Contains("SelveDex"))
            {
                HttpContext.Current.Response.Redirect(Constant.VirtualPathProvider_AbsolutePath + Constant.ActionNameApplicationBadPage + "?" + Constant.ParameterNameUrl + "=" + HttpUtility.UrlDecode(string.Format(Resources.Error.ErrorMessageBadPath, HttpContext.Current.Request.Url.AbsolutePath)));
            }
        }

        /// <summary>
        /// Zjistí název příkazu z POST požadavku
        /// </summary>
        /// <returns></returns>
        internal static String GetCommandNameByPostForm()
        {
            // Finds the command name of a POST request; other methods return null. The callback id
            // parameter is used first. Without it, the form values are scanned, and the last one
            // ending in a button or image-button suffix wins with its last two characters removed.
            if (HttpContext.Current.Request.HttpMethod == "POST")
            {
                String command = HttpContext.Current.Request.Params[Constant.RequestParameterCallbackId];
                if (String.IsNullOrEmpty(command))
                {
                    //Zkusím dlouhou variantu
                    NameValueCollection nozevHodnotaKolekceFormulare = HttpContext.Current.Request.Form;
                    // The loop does not stop at the first match, so a later matching value
                    // replaces an earlier one.
                    for (Int32 i=0;i<nozevHodnotaKolekceFormulare.Count;i++)
                    {
                        String commandNow = nozevHodnotaKolekceFormulare[i];
                        if (commandNow.EndsWith(Constant.RequestParameterContorlSubmit_Button) || commandNow.EndsWith(Constant.RequestParameterContorlSubmit_ImageButton))
                        {
                            command = commandNow.Substring(0, commandNow.Length - 2);
                        }
                    }
                }

                //Ponecháme jen část za posledním '$'
                if (!String.IsNullOrEmpty(command))
                {
                    // Only the text after the last '$' is kept, so "ctl00$Main$btnSave" becomes
                    // "btnSave"; a '$' at index 0 leaves the value unchanged.
                    int index = command.LastIndexOf('$');
                    if (index > 0)
                    {
                        command = command.Substring(index + 1);
                    }
                }

                return command;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Určí, zda se má požadavek zpracovávat
        /// </summary>
        /// <returns></returns>
        internal static Boolean CheckUrlAddress()
        {
            HttpRequest request = HttpContext.Current.Request;
            // Requests whose path ends with css.ashx, in any letter case, skip the begin,
            // authenticate, log and language handlers; other paths are processed.
            if (request.Url.AbsolutePath.EndsWith("css.ashx", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            // For WebResource.axd, a request with exactly one query value equal to that script
            // name, ignoring case, is skipped; every other WebResource.axd request is processed.
            if (request.Url.AbsolutePath.EndsWith("WebResource.axd", StringComparison.OrdinalIgnoreCase))
            {
                if (request.QueryString.Count == 1 && String.Compare(request.QueryString[0], "Control_Helper_v_07012020_Script", true) == 0)
                {
                    return false;
                }
                return true;
            }
            return true;
        }

        internal static DateTime GetActualDate()
        {
            // Builds day 1 of the month given by the two NecoPro values, adds one month and
            // subtracts ten seconds, giving 23:59:50 on the last day of that month.
            return new DateTime(NecoPro.Druhy() + 1974, NecoPro.Ctvrty() - 20, 1).AddMonths(1).AddSeconds(-10);
        }

        /// <summary>
        /// Nastaví lokalizaci a údaje o klientovi pro požadavek
        /// </summary>
        internal static void Application_ResolveRequestCache()
        {
            // The fallback language and short code stay in force when the request is skipped or
            // the chosen language is not supported; the values are stored in AppObject at the end
            // in every case.
            String language = Constant.FallbackLanguage;
            String shortLanguage = Constant.FallbackShortLanguage;

            if (CheckUrlAddress())
            {
                Person person = AppObject.LoginUser;
                String languageCode = HttpContext.Current.Request.QueryString[Constant.QueryString_LanguageCode];

                // Language is chosen in this order: the query string value, then the remembered
                // SelectedLocalize, then DefaultCulture for anonymous requests, then the person's
                // own language. For a comma-separated value such as "cs-CZ,en-GB" only the last
                // item, "en-GB", is used and remembered.
                if (!String.IsNullOrEmpty(languageCode))
                {
                    //Pokud je výběr vícenásobný pak vezme poslední
                    String[] selectedLanguage = languageCode.Split(',');
                    languageCode = selectedLanguage[selectedLanguage.Length - 1];
                    AppObject.SelectedLocalize = languageCode;
                }
                else if (!String.IsNullOrEmpty(AppObject.SelectedLocalize))
                {
                    languageCode = AppObject.SelectedLocalize;
                }
                else if (!HttpContext.Current.Request.IsAuthenticated)
                {
                    languageCode = Properties.Settings.Default.DefaultCulture;
                }

                if (!String.IsNullOrEmpty(languageCode))
                {
                    language = languageCode;
                }
                //Pokud má osoba nastavený jazyk, použijeme jej
                else if (person != null)
                {
                    // The person's language is used only when no earlier source gave a code and
                    // the person has a language id.
                    if (person.AppLanguageId.HasValue)
                    {
                        Language l = (BL.Instance.Language.GetAll()).GetById(person.AppLanguageId);
                        language = l.Code;
                    }
                }

                // Any language outside the application's list, including a value taken from the
                // query string, is replaced by the fallback before the culture is set.
                if (!AppConstants.GetAppLanguages().Contains(language))
                {
                    language = Constant.FallbackLanguage;
                }

                WebLocalizeHelper.SetCulture(language);

                // Only the two known languages get their own short code; any other accepted
                // language keeps the fallback short code.
                switch (language)
                {
                    case Constant.MultiLanguage_csCZ: { shortLanguage = Constant.ShortMultiLanguage_CZ; } break;
                    case Constant.MultiLanguage_enGB: { shortLanguage = Constant.ShortMultiLanguage_EN; } break;
                }

                //Mobilní verze -> Jen jednou na počátku
                if (!AppObject.IsMobileClient.HasValue)
                {
                    //IsMobileClient
                    bool isMobileClient = ClientServices.IsMobileClient(HttpContext.Current.Request.RequestContext.HttpContext.Request, HttpContext.Current.Request.RequestContext.HttpContext.Response);
                    AppObject.IsMobileClient = isMobileClient;
                    AppObject.ShowForMobileClient = isMobileClient;
                }

                // Roles are read for the person resolved during authentication; that person may be
                // null.
                AppObject.LoginUserRoles = BL.Instance.PersonRole.GetAllPersonRole(person);
            }

            //Ukladame localizaci
            AppObject.ActualLocalize = language;
            AppObject.ActualShortLocalize = shortLanguage;
        }
    }
}
