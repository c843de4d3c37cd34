namespace Com.SelveDex.Common.BusinessLayers
{
    using System;
    using Com.SelveDex.Common.Entities;

    /// <summary>
    /// Параметры приложения.
    /// </summary>
    public sealed class AppSettingsBL
    {
        #region Поля
        /// <summary>
        /// Назначать роль пользователю
        /// </summary>
        public bool AssignRoleToUser;

        /// <summary>
        /// Режим аутентификации
        /// </summary>
        private System.Web.Configuration.AuthenticationMode _authenticationMode;

        /// <summary>
        /// Мы можем создавать пользователей
        /// </summary>
        private bool _enableCreateUsers;

        /// <summary>
        /// Признак разрешения работы Веб-сервисов для данного приложения в целом
        /// </summary>
        private bool _enableWebServices;

        /// <summary>
        /// Логины администраторов
        /// </summary>
        public String AdminLogins = String.Empty;

        /// <summary>
        /// Признак того есть ли хотя бы одна запись в таблице пользователей
        /// </summary>
        private bool? _existAnyUser = null;

        /// <summary>
        /// версия среды выполнения WebAssembly - облачного клиента
        /// </summary>
        private string webAssemblyVersion;

        private string _mainError;

        private string _webUrl;
        private string _instanceName;
        #endregion

        #region Методы доступа
        #region Получить/установить значения

        /// <summary>
        /// Режим аутентификации
        /// </summary>
        public System.Web.Configuration.AuthenticationMode AuthenticationMode
        {
            get { return this._authenticationMode; }
            set { this._authenticationMode = value; }
        }

        /// <summary>
        /// Мы можем создавать пользователей
        /// </summary>
        public bool EnableCreateUsers
        {
            get { return _enableCreateUsers; }
            set { _enableCreateUsers = value; }
        }

        /// <summary>
        /// Признак разрешения работы Веб-сервисов для данного приложения в целом
        /// </summary>
        public bool EnableWebServices
        {
            get { return _enableWebServices; }
            set { _enableWebServices = value; }
        }

        /// <summary>
        /// Признак того есть ли хотя бы одна запись в таблице пользователей
        /// </summary>
        public bool ExistAnyUser
        {
            get
            {
                // Computed once and then cached for the life of this object. When users cannot be
                // created, this reports true without querying the database.
                if (!_existAnyUser.HasValue)
                {
                    // Reads the flag from the registry's AppSettings instance, not from this
                    // instance; the two are the same only if this object is that registry
                    // instance.
                    if (!BusinessLayerRegistry.Instance.AppSettings.EnableCreateUsers)
                    {
                        _existAnyUser = true;
                    }
                    else
                    {
                        _existAnyUser = (BusinessLayerRegistry.Instance.Person.GetCountAllPersons() > 0);
                    }
                }
                return _existAnyUser.Value;
            }
            set { _existAnyUser = value; }
        }

        public string WebAssemblyVersion
        {
            get { return this.webAssemblyVersion; }
            set { this.webAssemblyVersion = value; }
        }

        /// <summary>
        /// Ошибка запуска приложения
        /// </summary>
        public String MainError
        {
            get { return this._mainError; }
            set { this._mainError = value; }
        }

        /// <summary>
        /// Put before the name of a job step to name the script that the step runs (JobBL).
        /// </summary>
        public String AutoExecuteFunctionRegisterPrefix
        {
            get { return "AutoExecute_"; }
        }

        public String WebUrl
        {
            get{return this._webUrl; }
            set { this._webUrl = value; }
        }

        public String InstanceName
        {
            get { return this._instanceName; }
            set { this._instanceName = value; }
        }
        #endregion
        #endregion
        #region Методы взаимодействия с другом

        #region Добавить ошибки инициализации приложения
        /// <summary>
        /// Добавить ошибки инициализации приложения
        /// </summary>
        /// <param name="message">Сообщение (устанавливается, только если ошибка ещё не задана)</param>
        public void AddMainError(String message)
        {
            // Only the first error is kept; later messages are ignored until MainError is cleared.
            if (String.IsNullOrEmpty(this.MainError))
            {
                this.MainError = message;
            }
        }
        #endregion

        #endregion
    }
}
