using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Collections.Specialized;
using System.DirectoryServices;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.Helpers
{
    /// <summary>
    /// Функции для работы с AD.
    /// </summary>
    /// <remarks>
    /// Работа с AD сводится к работе с LdapPath типа: {<ldap-root-node-path-val>}/<role-adname>/<user-login>
    /// Пример LdapPath: LDAP://localhost/CUSTOM/ROLES/Administrators/user1
    /// где:
    ///     localhost : сервер AD
    ///     CUSTOM    : контейнер групп CUSTOM, содержит группу ROLES
    ///     ROLES     : контейнер ролей, содержит роли
    ///     Administrators : роль
    ///     user1     : пользователь, входит в роль Administrators
    /// </remarks>
    public static class ADHelper
    {
        /// <summary>
        /// Получить список пользователей, входящих в указанную роль.
        /// </summary>
        /// <param name="roleName">Имя роли (группы AD)</param>
        /// <param name="ldap">Путь LDAP для поиска</param>
        /// <param name="name">Имя пользователя для подключения</param>
        /// <param name="password">Пароль для подключения</param>
        /// <returns>Логины пользователей роли</returns>
        public static StringCollection GetUserloginInRole(string roleName, string ldap, string name, string password)
        {
            // An empty collection is returned when no group matches the role name.
            StringCollection result = new StringCollection();

            try
            {
                DirectorySearcher searcher = new DirectorySearcher();
                // Without a user name the entry binds with the process credentials; the password
                // is then ignored.
                if (String.IsNullOrEmpty(name))
                {
                    searcher.SearchRoot = new DirectoryEntry(ldap);
                }
                else
                {
                    searcher.SearchRoot = new DirectoryEntry(ldap, name, password);
                }

                // The role name is escaped first so that characters such as '*' or '(' are matched
                // literally instead of changing the filter.
                searcher.Filter = String.Format("(&(cn={0})(objectClass=group))", EscapeLdapFilterValue(roleName));
                searcher.PropertiesToLoad.Add("dneednformat");
                // Only the first matching group is used even if several share the same cn.
                SearchResult searchResult = searcher.FindOne();
                if (searchResult != null)
                {
                    // One entry is opened per value of the loaded attribute; a group with no such
                    // values yields an empty collection.
                    for (int i = 0; i < searchResult.Properties["dneednformat"].Count; i++)
                    {
                        using (DirectoryEntry de = new DirectoryEntry("LDAP://" + searchResult.Properties["dneednformat"][i].ToString()))
                        {
                            // The first three characters of each entry name are dropped before the
                            // value is stored as a login.
                            result.Add(de.Name.Remove(0,3));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is logged and then rethrown unchanged, so callers still see the
                // original exception and stack trace.
                BusinessLayerRegistry.Instance.Log.Write(ex);
                throw;
            }

            return result;
        }

        /// <summary>
        /// Экранировать значение для подстановки в фильтр LDAP
        /// </summary>
        /// <param name="value">Значение</param>
        /// <returns>Экранированное значение</returns>
        private static string EscapeLdapFilterValue(string value)
        {
            // Null and empty values are returned as they are.
            if (String.IsNullOrEmpty(value))
                return value;

            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char ch in value)
            {
                // Each special character is replaced by a backslash and its two-digit hex code;
                // example: "a*b" becomes "a\2ab".
                switch (ch)
                {
                    case '\\': sb.Append("\\5c"); break;
                    case '*': sb.Append("\\2a"); break;
                    case '(': sb.Append("\\28"); break;
                    case ')': sb.Append("\\29"); break;
                    case '\0': sb.Append("\\00"); break;
                    default: sb.Append(ch); break;
                }
            }
            return sb.ToString();
        }
    }
}
