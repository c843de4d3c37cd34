namespace Com.SelveDex.Common
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    using Com.SelveDex.Common.Entities;
    using System.Web;

    /// <summary>
    /// Holds the signed-in user's context and global settings as static members. Per-user values go
    /// into HttpContext.Items (one request) or Session (the user's session) when a request is
    /// running, and fall back to a static field otherwise, so outside a request one value is shared
    /// by every caller in the process.
    /// </summary>
    public static partial class AppObject
    {
        #region Реквизиты авторизации пользователя

        /// <summary>
        /// Имя пользователя под которым был осуществлен вход
        /// </summary>
        private static string _loginUserName;

        /// <summary>
        /// Имя пользователя под которым был осуществлен вход
        /// </summary>
        public static string LoginUserName
        {
            // Inside a request only HttpContext.Items is read; the static field is ignored even if
            // it was set, so a value assigned outside a request is not visible here.
            get
            {
                if (HttpContext.Current != null)
                {
                    return (string)HttpContext.Current.Items[ResourceStrings3.GetString(-607862794)];
                }
                else
                {
                    return _loginUserName;
                }
            }
            set
            {
                // The setter writes the request item inside a request and the static field only
                // outside a request, like LoginUser.
                if (HttpContext.Current != null)
                {
                    HttpContext.Current.Items[ResourceStrings3.GetString(-607862794)] = value;
                }
                else
                {
                    _loginUserName = value;
                }
            }
        }

        /// <summary>
        /// Запись пользователя под которым был осуществлен вход
        /// </summary>
        private static Person _loginUser;

        /// <summary>
        /// Запись пользователя под которым был осуществлен вход
        /// </summary>
        public static Person LoginUser
        {
            get
            {
                if (HttpContext.Current != null)
                {
                    // Returns null for any request where LoginUser was not assigned, because Items
                    // starts empty for each request.
                    return (Person)HttpContext.Current.Items[ResourceStrings3.GetString(-607862820)];
                }
                else
                {
                    return _loginUser;
                }
            }
            set
            {
                if (HttpContext.Current != null)
                {
                    HttpContext.Current.Items[ResourceStrings3.GetString(-607862820)] = value;
                }
                else
                {
                    _loginUser = value;
                }
                // Keeps LoginUserId in step with LoginUser; assigning null also clears the id.
                // LoginUserId has no public setter, so this is the only way to change it.
                SetLoginUserId(value != null ? (int?)value.Id : null);
            }
        }

        /// <summary>
        /// Идентификатор пользователя под которым был осуществлен вход
        /// </summary>
        private static int? _loginUserId;

        /// <summary>
        /// Идентификатор пользователя под которым был осуществлен вход
        /// </summary>
        public static int? LoginUserId
        {
            get
            {
                if (HttpContext.Current != null)
                {
                    // The cast to int? gives null when the item is missing, so this getter does
                    // not throw for a request with no signed-in user.
                    return (int?)HttpContext.Current.Items[ResourceStrings3.GetString(-607863008)];
                }
                else
                {
                    return _loginUserId;
                }
            }
        }

        /// <summary>
        /// Writes the id to the request item inside a request, and to the static field only
        /// outside a request, matching LoginUser.
        /// </summary>
        private static void SetLoginUserId(int? userId)
        {
            if (HttpContext.Current != null)
            {
                HttpContext.Current.Items[ResourceStrings3.GetString(-607863008)] = userId;
            }
            else
            {
                _loginUserId = userId;
            }
        }
        #endregion

        /// <summary>
        /// Объект с условием Фильтра для по которому должны составляться запросы для Главного дерева и Списка директорий и вложений в директории
        /// </summary>
        private static FilterBase _filterObject;

        /// <summary>
        /// Объект с условием Фильтра для по которому должны составляться запросы для Главного дерева и Списка директорий и вложений в директории
        /// </summary>
        public static FilterBase FilterObject
        {
            get
            {
                if (HttpContext.Current != null)
                {
                    // The filter lives in Session, not Items, so it lasts across requests for one
                    // user. Session can be null in handlers without session state, and then this
                    // line throws.
                    return (FilterBase)HttpContext.Current.Session[ResourceStrings3.GetString(-607862986)];
                }
                else
                {
                    return _filterObject;
                }
            }
            set
            {
                _filterObject = value;
                if (HttpContext.Current != null)
                {
                    HttpContext.Current.Session[ResourceStrings3.GetString(-607862986)] = value;
                }
            }
        }

        /// <summary>
        /// Идентификаторы ролей в которых состоит пользователь под которым был осуществлен вход
        /// </summary>
        private static List<int> _loginUserRoleIds;

        /// <summary>
        /// Идентификаторы ролей в которых состоит пользователь под которым был осуществлен вход
        /// </summary>
        public static List<int> LoginUserRoleIds
        {
            get
            {
                if (HttpContext.Current != null)
                {
                    // Role ids are per request: each request must assign them again, or this
                    // getter returns null.
                    return (List<int>)HttpContext.Current.Items[ResourceStrings3.GetString(-607863011)];
                }
                else
                {
                    return _loginUserRoleIds;
                }
            }
            set
            {
                _loginUserRoleIds = value;
                if (HttpContext.Current != null)
                {
                    HttpContext.Current.Items[ResourceStrings3.GetString(-607863011)] = value;
                }
            }
        }

        /// <summary>
        /// Роли в которых состоит пользователь под которым был осуществлен вход
        /// </summary>
        private static string[] _loginUserRoles;

        /// <summary>
        /// Роли в которых состоит пользователь под которым был осуществлен вход
        /// </summary>
        public static string[] LoginUserRoles
        {
            get
            {
                if (HttpContext.Current != null)
                {
                    return (string[])HttpContext.Current.Items[ResourceStrings3.GetString(-607862920)];
                }
                else
                {
                    return _loginUserRoles;
                }
            }
            set
            {
                _loginUserRoles = value;
                if (HttpContext.Current != null)
                {
                    HttpContext.Current.Items[ResourceStrings3.GetString(-607862920)] = value;
                }
            }
        }

        #region Информация о последнем открытом объекте

        #region Работа с последним открытым объектом

        /// <summary>
        /// Получение идентификатора объекта, который был последний раз открыт в интерфейсе
        /// </summary>
        /// <param name="parentId">Идентификатор родителя объекта, в контексте которого был последний раз открыт в интерфейсе искомый объект</param>
        public static int? GetLastShowObjectId(LastShowObjectType key, int? parentId = null)
        {
            // The key is a fixed prefix plus the enum name, and a separator plus parentId when one
            // is given. The same key with and without a parent points to different entries. This
            // method has no HttpContext null check, so it throws outside a request.
            return (int?)HttpContext.Current.Session[ResourceStrings3.GetString(-607862975) + key.ToString()
                + (parentId.HasValue ? ResourceStrings3.GetString(-607862953) + parentId.Value.ToString() : string.Empty)];
        }

        /// <summary>
        /// Установка идентификатора объекта, который был последний раз открыт в интерфейсе
        /// </summary>
        /// <param name="parentId">Идентификатор родителя объекта, в контексте которого был последний раз открыт в интерфейсе искомый объект</param>
        public static void SetLastShowObjectId(LastShowObjectType key, int? id, int? parentId = null)
        {
            // Builds the key exactly as GetLastShowObjectId does, so reads and writes must stay in
            // step. Storing a null id overwrites the entry rather than removing it.
            HttpContext.Current.Session[ResourceStrings3.GetString(-607862975) + key.ToString()
                + (parentId.HasValue ? ResourceStrings3.GetString(-607862953) + parentId.Value.ToString() : string.Empty)] = id;
        }

        #endregion
        #endregion
        #region DataObjects

        /// <summary>
        /// Объект с условием Фильтра для по которому должны составляться запросы для Главного дерева и Списка директорий и вложений в директории
        /// </summary>
        public static DatasContainerFilter DatasFilter
        {
            get
            {
                // Session only, with no static fallback; outside a request this throws.
                return ((DatasContainerFilter)HttpContext.Current.Session[ResourceStrings3.GetString(-607863121)]);
            }
            set
            {
                HttpContext.Current.Session[ResourceStrings3.GetString(-607863121)] = value;
            }
        }
        #endregion

        /// <summary>
        /// Является локальной при старте приложения
        /// </summary>
        private static bool _isApplicationStart = false;

        /// <summary>
        /// Является локальной при старте приложения
        /// </summary>
        public static bool IsApplicationStart
        {
            get
            {
                return _isApplicationStart;
            }
            set
            {
                _isApplicationStart = value;
            }
        }

        /// <summary>
        /// Id типа объекта Пользователь
        /// </summary>
        private static int? _personClassDefId;
        /// <summary>
        /// Id типа объекта Пользователь
        /// </summary>
        public static int? PersonClassDefId
        {
            // The static properties below are process-wide and shared by all users, unlike the
            // context-bound ones above.
            get { return _personClassDefId; }
            set { _personClassDefId = value; }
        }

        /// <summary>
        /// Id свойства типа пользователя, который содержит пользователей
        /// </summary>
        private static int? _personColumnClassDefId;
        /// <summary>
        /// Id свойства типа пользователя, который содержит пользователей
        /// </summary>
        public static int? PersonColumnClassDefId
        {
            get { return _personColumnClassDefId; }
            set { _personColumnClassDefId = value; }
        }

        /// <summary>
        /// Id свойства типа пользователя, который содержит телефоны пользователей
        /// </summary>
        private static int? _personPhoneColumnClassDefId;
        /// <summary>
        /// Id свойства типа пользователя, который содержит телефоны пользователей
        /// </summary>
        public static int? PersonPhoneColumnClassDefId
        {
            get { return _personPhoneColumnClassDefId; }
            set { _personPhoneColumnClassDefId = value; }
        }

        /// <summary>
        /// Id структуры, хранящей информацию о Департамете, в котором работает пользователь
        /// </summary>
        private static int? _personOrgStructureId;
        /// <summary>
        /// Id структуры, хранящей информацию о Департамете, в котором работает пользователь
        /// </summary>
        public static int? PersonOrgStructureId
        {
            get { return _personOrgStructureId; }
            set { _personOrgStructureId = value; }
        }

        /// <summary>
        /// Id типа объекта Группа пользователей (PersonGroup)
        /// </summary>
        private static int? _personGroupClassDefId;
        /// <summary>
        /// Id типа объекта Группа пользователей (PersonGroup)
        /// </summary>
        public static int? PersonGroupClassDefId
        {
            get { return _personGroupClassDefId; }
            set { _personGroupClassDefId = value; }
        }

        /// <summary>
        /// Id свойства группы пользователей с именем PersonsInGroup
        /// </summary>
        private static int? _personsInGroupColumnClassDefId;
        /// <summary>
        /// Id свойства группы пользователей с именем PersonsInGroup
        /// </summary>
        public static int? PersonsInGroupColumnClassDefId
        {
            get { return _personsInGroupColumnClassDefId; }
            set { _personsInGroupColumnClassDefId = value; }
        }

        /// <summary>
        /// Является ли текущий клиент мобильным
        /// </summary>
        public static bool? IsMobileClient
        {
            get
            {
                if (HttpContext.Current != null)
                {
                    // With no request this returns false, while inside a request with nothing
                    // stored it returns null, so callers can see three different states.
                    return (bool?)HttpContext.Current.Session[ResourceStrings3.GetString(-607863115)];
                }
                else
                {
                    // Setting this property outside a request is dropped, because there is no
                    // static field to hold it.
                    return false;
                }
            }
            set
            {
                if (HttpContext.Current != null)
                {
                    HttpContext.Current.Session[ResourceStrings3.GetString(-607863115)] = value;
                }
            }
        }

        public static bool ShowForMobileClient
        {
            get
            {
                if (HttpContext.Current != null)
                {
                    // A missing session value reads as false.
                    return (bool?)HttpContext.Current.Session[ResourceStrings3.GetString(-607863138)] ?? false;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                if (HttpContext.Current != null)
                {
                    HttpContext.Current.Session[ResourceStrings3.GetString(-607863138)] = value;
                }
            }
        }

        /// <summary>
        /// Путь к папке локализации приложений
        /// </summary>
        private static string _pikloDir;

        /// <summary>
        /// Путь к папке локализации приложений
        /// </summary>
        public static string PikloDir
        {
            get
            {
                return _pikloDir;
            }
            set
            {
                _pikloDir = value;
            }
        }

        /// <summary>
        /// Фактическая локализация сессии
        /// </summary>
        private static string _actualLocalize;

        /// <summary>
        /// Фактическая локализация сессии
        /// </summary>
        public static string ActualLocalize
        {
            get
            {
                if (HttpContext.Current != null)
                {
                    // Items holds the value for the current request only, so the locale must be
                    // set on every request; SelectedLocalize below is kept in Session instead.
                    return (string)HttpContext.Current.Items[ResourceStrings3.GetString(-607863044)];
                }
                else
                {
                    return _actualLocalize;
                }
            }
            set
            {
                _actualLocalize = value;
                if (HttpContext.Current != null)
                {
                    HttpContext.Current.Items[ResourceStrings3.GetString(-607863044)] = value;
                }
            }
        }

        /// <summary>
        /// Фактическая локализация сессии
        /// </summary>
        private static string _actualShortLocalize;

        /// <summary>
        /// Фактическая локализация сессии
        /// </summary>
        public static string ActualShortLocalize
        {
            get
            {
                if (HttpContext.Current != null)
                {
                    return (string)HttpContext.Current.Items[ResourceStrings3.GetString(-607863099)];
                }
                else
                {
                    return _actualShortLocalize;
                }
            }
            set
            {
                _actualShortLocalize = value;
                if (HttpContext.Current != null)
                {
                    HttpContext.Current.Items[ResourceStrings3.GetString(-607863099)] = value;
                }
            }
        }

        /// <summary>
        /// Выбранная пользователем локализация сессии
        /// </summary>
        private static string _selectedLocalize;

        /// <summary>
        /// Выбранная пользователем локализация сессии
        /// </summary>
        public static string SelectedLocalize
        {
            get
            {
                if (HttpContext.Current != null)
                {
                    return (string)HttpContext.Current.Session[ResourceStrings3.GetString(-607863261)];
                }
                else
                {
                    return _selectedLocalize;
                }
            }
            set
            {
                _selectedLocalize = value;
                if (HttpContext.Current != null)
                {
                    HttpContext.Current.Session[ResourceStrings3.GetString(-607863261)] = value;
                }
            }
        }

        /// <summary>
        /// Множество Идентификаторов типов IT-объектов в БД для пользователя под которым был осуществлен вход ярлычков
        /// </summary>
        private static List<int> _userIsITOwner;

        /// <summary>
        /// Множество Идентификаторов типов IT-объектов в БД для пользователя под которым был осуществлен вход ярлычков
        /// </summary>
        public static List<int> UserIsITOwner
        {
            get
            {
                if (HttpContext.Current != null)
                {
                    // Per request, like LoginUserRoleIds: null until assigned in the current
                    // request.
                    return (List<int>)HttpContext.Current.Items[ResourceStrings3.GetString(-607863282)];
                }
                else
                {
                    return _userIsITOwner;
                }
            }
            set
            {
                _userIsITOwner = value;
                if (HttpContext.Current != null)
                {
                    HttpContext.Current.Items[ResourceStrings3.GetString(-607863282)] = value;
                }
            }
        }

        /// <summary>
        /// Объекты отключённых ролей
        /// </summary>
        private static PersonRoleList _userDisabledRoles;

        /// <summary>
        /// Объекты отключённых ролей
        /// </summary>
        public static PersonRoleList UserDisabledRoles
        {
            get
            {
                if (HttpContext.Current != null)
                {
                    // Kept in Session, so the disabled roles last across requests, unlike the role
                    // ids kept in Items.
                    return (PersonRoleList)HttpContext.Current.Session[ResourceStrings3.GetString(-607863274)];
                }
                else
                {
                    return _userDisabledRoles;
                }
            }
            set
            {
                _userDisabledRoles = value;
                if (HttpContext.Current != null)
                {
                    HttpContext.Current.Session[ResourceStrings3.GetString(-607863274)] = value;
                }
            }
        }

        /// <summary>
        /// Характеристики LDAP для синхронизации
        /// </summary>
        private static string _LDAP;

        /// <summary>
        /// Характеристики LDAP для синхронизации
        /// </summary>
        public static string LDAP
        {
            get
            {
                return _LDAP;
            }
            set
            {
                _LDAP = value;
            }
        }

        /// <summary>
        /// Login LDAP для синхронизации
        /// </summary>
        private static string _LDAPLogin;

        /// <summary>
        /// Login LDAP для синхронизации
        /// </summary>
        public static string LDAPLogin
        {
            get
            {
                return _LDAPLogin;
            }
            set
            {
                _LDAPLogin = value;
            }
        }

        /// <summary>
        /// Password для синхронизации
        /// </summary>
        private static string _LDAPPassword;

        /// <summary>
        /// Password для синхронизации
        /// </summary>
        public static string LDAPPassword
        {
            get
            {
                return _LDAPPassword;
            }
            set
            {
                _LDAPPassword = value;
            }
        }

        /// <summary>
        /// Будет ли вычисляться руководитель подразделения пользователя и выдавать задания своему руководителю
        /// </summary>
        private static bool _enablePersonDeputies;

        /// <summary>
        /// Будет ли вычисляться руководитель подразделения пользователя и выдавать задания своему руководителю
        /// </summary>
        public static bool EnablePersonDeputies
        {
            get
            {
                return _enablePersonDeputies;
            }
            set
            {
                _enablePersonDeputies = value;
            }
        }
        #region Информация о работе в системе

        /// <summary>
        /// Информационное сообщение при входе в систему
        /// </summary>
        private static string _appInfoMessage;

        /// <summary>
        /// Информационное сообщение при входе в систему
        /// </summary>
        public static string AppInfoMessage
        {
            get
            {
                return _appInfoMessage;
            }
            set
            {
                _appInfoMessage = value;
            }
        }

        /// <summary>
        /// Дата и время начала показа сообщений
        /// </summary>
        private static DateTime? _appInfoFrom;

        /// <summary>
        /// Дата и время начала показа сообщений
        /// </summary>
        public static DateTime? AppInfoFrom
        {
            get
            {
                return _appInfoFrom;
            }
            set
            {
                _appInfoFrom = value;
            }
        }

        /// <summary>
        /// Дата и время окончания показа сообщений
        /// </summary>
        private static DateTime? _appInfoTo;

        /// <summary>
        /// Дата и время окончания показа сообщений
        /// </summary>
        public static DateTime? AppInfoTo
        {
            get
            {
                return _appInfoTo;
            }
            set
            {
                _appInfoTo = value;
            }
        }

        #endregion

        /// <summary>
        /// Идентификатор роли, указывающей, что пользователь может Утверждать других пользователей
        /// </summary>
        private static int _authenticateUsersRoleId;

        /// <summary>
        /// Идентификатор роли, указывающей, что пользователь может Утверждать других пользователей
        /// </summary>
        public static int AuthenticateUsersRoleId
        {
            get
            {
                return _authenticateUsersRoleId;
            }
            set
            {
                _authenticateUsersRoleId = value;
            }
        }

        /// <summary>
        /// Идентификатор роли для отчётов
        /// </summary>
        private static int _reportRoleId;

        /// <summary>
        /// Идентификатор роли для отчётов
        /// </summary>
        public static int ReportRoleId
        {
            get
            {
                return _reportRoleId;
            }
            set
            {
                _reportRoleId = value;
            }
        }

        /// <summary>
        /// Признак что есть полнотекстовый индекс на базе данных
        /// </summary>
        private static bool _enabledFulltextIndex;

        /// <summary>
        /// Признак что есть полнотекстовый индекс на базе данных
        /// </summary>
        public static bool EnabledFulltextIndex
        {
            get
            {
                return _enabledFulltextIndex;
            }
            set
            {
                _enabledFulltextIndex = value;
            }
        }

        /// <summary>
        /// Тип среды исполнения
        /// </summary>
        private static EnvironmentType _environment;
        /// <summary>
        /// Тип среды исполнения
        /// </summary>
        public static EnvironmentType Environment
        {
            // Process-wide setting with no request or session handling.
            get { return AppObject._environment; }
            set { AppObject._environment = value; }
        }

        private static string _accountError;
        /// <summary>
        /// Ошибка, которая сейчас в сессионном или сетевом контекстном свойстве
        /// </summary>
        public static string AccountError
        {
            get
            {
                if (HttpContext.Current != null)
                {
                    // Inside a request the error lives only for that request; outside one it stays
                    // in the static field until it is overwritten.
                    return (string)HttpContext.Current.Items[ResourceStrings3.GetString(-607863182)];
                }
                else
                {
                    return _accountError;
                }
            }
            set
            {
                _accountError = value;
                if (HttpContext.Current != null)
                {
                    HttpContext.Current.Items[ResourceStrings3.GetString(-607863182)] = value;
                }
            }
        }

        private static bool _limitedAccess = false;
        /// <summary>
        /// Сейчас в сессии или в контексте запроса установлен режим "Ограниченный доступ"
        /// </summary>
        public static bool LimitedAccess
        {
            get
            {
                if (HttpContext.Current != null)
                {
                    // A missing item reads as false, so limited access is off unless it is set in
                    // this request.
                    return (bool?)HttpContext.Current.Items[ResourceStrings3.GetString(-607863207)] ?? false;
                }
                else
                {
                    return _limitedAccess;
                }
            }
            set
            {
                _limitedAccess = value;
                if (HttpContext.Current != null)
                {
                    HttpContext.Current.Items[ResourceStrings3.GetString(-607863207)] = value;
                }
            }
        }
    }
}
