using System;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using System.Reflection;
using System.Text;

namespace Com.SelveDex.Common.BusinessLayers {
	/// <summary>
	/// Бизнес-логика для AppVersion.
	/// </summary>
    public sealed class AppVersionBL : BLOGBase
    {
        #region Constructors

        /// <summary>
        /// Бизнес-логика для AppVersion.
        /// </summary>
        public AppVersionBL()
            : base()
        { }

        /// <summary>
        /// Бизнес-логика для AppVersion.
        /// </summary>
        public AppVersionBL(DataLayers.DataLayer dl)
            : base(dl)
        { }

        #endregion
        #region Методы работы с версиями БД

        #region Получить актуальную версию БД
        /// <summary>
        /// Получить актуальную версию БД
        /// </summary>
        /// <returns>Запись версии БД</returns>
        public AppVersion GetActualVersion()
        {
            return DataLayer.AppVersionRepository.GetAppVersion();
        }
        #endregion

        #region Проверить версию БД
        /// <summary>
        /// Проверить версию БД
        /// </summary>
        /// <param name="version">Версия для проверки</param>
        /// <param name="appVersionType">Тип версии БД</param>
        /// <returns>Если ошибки нет, то вернется NULL, иначе - сообщение об ошибке</returns>
        public String CheckVersion(String version, AppVersionType appVersionType)
        {
            AppVersion av = DataLayer.AppVersionRepository.GetAppVersion();
            return this.CheckVersion(av, version, appVersionType);
        }

        /// <summary>
        /// Проверить версию БД
        /// </summary>
        /// <param name="version">Версия для проверки</param>
        /// <param name="appVersionType">Тип версии БД</param>
        /// <returns>Если ошибки нет, то вернется NULL, иначе - сообщение об ошибке</returns>
        public String CheckVersion(AppVersion appVersion, String version, AppVersionType appVersionType)
        {
            // проверка версии движка
            String sc = version.Substring(0, version.LastIndexOf('.'));
            String asb = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            asb = asb.Substring(0, asb.LastIndexOf('.'));
            if (sc != asb)
            {
                return ResourceStrings.GetResourceText356();
            }
            //продолжаем проверять 
            String newVersion = ResourceStrings3.GetString(-607863374);
            // If no version record exists, the check runs against the default version string.
            String message = LocalizedResources.LocalizedText516();
            if (appVersion != null)
            {
                switch (appVersionType)
                {
                    case AppVersionType.OG:
                        newVersion = appVersion.VersionWeb;
                        message = LocalizedResources.LocalizedText527();
                        break;
                    case AppVersionType.Administration:
                        newVersion = appVersion.VersionAdministration;
                        message = LocalizedResources.LocalizedText002();
                        break;
                    default:
                        // Only the OG and Administration types are supported; any other type
                        // throws, but only when a version record exists.
                        throw new ApplicationException(ResourceStrings3.GetString(-607863412) + appVersionType.ToString());
                }
            }
            String dbMajor = newVersion.Substring(0, newVersion.LastIndexOf('.'));
            if (dbMajor == sc)
            {
                return null;
            }
            else
            {
                // The message template takes the given version as {0} and the database version as
                // {1}.
                return String.Format(message, version, newVersion);
            }
        }
        #endregion
        #region Установить завершение обновления версии БД
        /// <summary>
        /// Установить завершение обновления версии БД
        /// </summary>
        /// <param name="id">Идентификатор записи</param>
        public void SetCheckDb(Int32 id)
        {
            DataLayer.AppVersionRepository.DeleteAppVersion(id);
        }
        #endregion
        #endregion
    }
}
