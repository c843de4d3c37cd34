/*
 * Runs consistency checks over the application's modules, roles, content pages and distribution
 * groups, and collects the findings in one InfoCheckList. CheckApplication runs the private checks
 * in a fixed order, counts every finding by severity, and then strips the severities the caller
 * chose not to show. All data comes from the shared BusinessLayerRegistry.Instance. The class also
 * reads application parameters from the module property settings, compares a remotely supplied
 * value against a local one chosen by code, and validates search group names.
 */
namespace Com.SelveDex.Common.BusinessLayers
{
    using System;
    using System.Collections.Specialized;
    using Com.SelveDex.Common.Entities;
    using Com.SelveDex.Common.Entities.WSs;
    

    public sealed class ApplicationBL : BLBase
    {
        public ApplicationBL()
        {
        }

        /// <summary>
        /// The out counters report all findings, while the returned list keeps only the shown
        /// severities. For example, with 2 errors and 3 warnings and showWarning false, w is 3 and
        /// the list holds just the 2 errors.
        /// </summary>
        public InfoCheckList CheckApplication(bool showError, bool showWarning, bool showIInfo, out int e, out int w, out int i)
        {
            e = 0;
            w = 0;
            i = 0;

            InfoCheckList result = new InfoCheckList(); 

            this.CheckModules(result, showError, showWarning, showIInfo);
            this.CheckModels(result, showError, showWarning, showIInfo);
            this.CheckRoles(result, showError, showWarning, showIInfo);
            this.CheckResources(result, showError, showWarning, showIInfo);
            this.CheckDistributionGroups(result, showError, showWarning, showIInfo);

            // The loop walks backwards so that RemoveAt never shifts an entry that has not been
            // visited yet.
            for (int j = result.Count - 1; j >= 0; j--)
            {
                InfoCheck infoCheck = result[j];

                // Counting happens before the removal test, so hidden findings are still included
                // in the totals. A finding whose type is none of the three is neither counted nor
                // removed.
                switch (infoCheck.MessageType)
                {
                    case MessageType.Error:
                        e += 1;
                        break;
                    case MessageType.Warning:
                        w += 1;
                        break;
                    case MessageType.Info:
                        i += 1;
                        break;
                }

                if ((infoCheck.MessageType == MessageType.Error && !showError)
                    || (infoCheck.MessageType == MessageType.Warning && !showWarning)
                    || (infoCheck.MessageType == MessageType.Info && !showIInfo))
                {
                    result.RemoveAt(j);
                }
            }

            return result;
        }

        /// <summary>
        /// Adds one Error finding for each module whose IsError is set. A null module list adds
        /// nothing.
        /// </summary>
        private void CheckModules(InfoCheckList result, bool showError, bool showWarning, bool showIInfo)
        {
            ModuleList modules = BusinessLayerRegistry.Instance.Module.GetAll();

            if (modules != null)
            {
                foreach (Module module in modules)
                {
                    if (module.IsError)
                    {
                        result.AddModule(module, MessageType.Error, LocalizedResources.LocalizedText266());
                    }
                }
            }
        }

        private void CheckModels(InfoCheckList result, bool showError, bool showWarning, bool showIInfo)
        {
        }

        /// <summary>
        /// A role that appears in no model-role link gets a Warning. All model-role links are
        /// loaded once and filtered in memory for each role.
        /// </summary>
        private void CheckRoles(InfoCheckList result, bool showError, bool showWarning, bool showIInfo)
        {
            ModelRoleList modelRoles = BusinessLayerRegistry.Instance.ModelRole.GetAll();
            RoleList roles = BusinessLayerRegistry.Instance.Role.GetAll();

            if (roles != null)
            {
                foreach (Role role in roles)
                {
                    ModelRoleList inModelRoles = modelRoles.GetByRoleId(role.Id);

                    if (inModelRoles == null || inModelRoles.Count <= 0)
                    {
                        result.AddRole(role, MessageType.Warning, LocalizedResources.LocalizedText328());
                    }
                }
            }
        }

        /// <summary>
        /// Each content page returned for a null model id can add up to two Info findings: one when
        /// it has no usable documentation, and one when no menu points to it.
        /// </summary>
        private void CheckResources(InfoCheckList result, bool showError, bool showWarning, bool showIInfo)
        {
            MenuList menus = BusinessLayerRegistry.Instance.Menu.GetAll();
            ContentPageList contentPages = BusinessLayerRegistry.Instance.ContentPage.GetByModelId(null);

            if (contentPages != null)
            {
                foreach (ContentPage contentPage in contentPages)
                {
                    if (!this.IsExitsDocumentaion(DocumentationType.Page, contentPage.Id))
                    {
                        result.AddPage(null, contentPage, MessageType.Info, LocalizedResources.LocalizedText420());
                    }

                    MenuList pageMenus = menus != null ? menus.GetByContentPageId(contentPage.Id) : null;

                    // When no menu list is available, GetByContentPageId is not called and no
                    // finding is added.
                    if (menus != null && pageMenus.Count == 0)
                    {
                        result.AddPage(null, contentPage, MessageType.Info, LocalizedResources.LocalizedText496());
                    }
                }
            }
        }

        /// <summary>
        /// Every deleted person in a group adds its own Warning, formatted with that person's full
        /// name. A group with two deleted members therefore produces two findings.
        /// </summary>
        private void CheckDistributionGroups(InfoCheckList result, bool showError, bool showWarning, bool showIInfo)
        {
            DistributionGroupList distributionGroups = BusinessLayerRegistry.Instance.DistributionGroup.GetAll().GetByModelId(null, false);

            if (distributionGroups != null)
            {
                foreach (DistributionGroup distributionGroup in distributionGroups)
                {
                    if (distributionGroup.Persons != null)
                    {
                        foreach(PersonInfo personInfo in distributionGroup.Persons)
                        {
                            // The PersonInfo entry supplies only the id. The current Person record
                            // is fetched by that id to read its deletion state.
                            Person person = BusinessLayerRegistry.Instance.Person.GetById(personInfo.Id);

                            if (person.IsDeleted)
                            {
                                result.AddDistributionGroup(null, distributionGroup, MessageType.Warning, string.Format(LocalizedResources.LocalizedText506(), person.FullName));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Documentation counts as present only when a record exists and its Text is non-empty.
        /// Whitespace-only text still counts as present.
        /// </summary>
        private bool IsExitsDocumentaion(DocumentationType type, int id)
        {
            Documentation _documentation = BusinessLayerRegistry.Instance.Documentation.GetByReferentionId(type, id);

            return _documentation != null && !String.IsNullOrEmpty(_documentation.Text);
        }

        public string GetAppConfigParameterString(string key)
        {
            return (string)BusinessLayerRegistry.Instance.Module.PropertiesSetting[key];
        }

        /// <summary>
        /// Returns null when the setting is missing or empty, and the parsed number when it parses.
        /// For example, "42" gives 42. A value such as "4x" throws an ApplicationException naming
        /// both the key and the value.
        /// </summary>
        public int? GetAppConfigParameterInt(string key)
        {
            string params_value = this.GetAppConfigParameterString(key);

            if (!String.IsNullOrEmpty(params_value))
            {
                int result;

                if (int.TryParse(params_value, out result))
                {
                    return result;
                }
                else
                {
                    throw new ApplicationException(string.Format(LocalizedResources.LocalizedText466(), key, params_value));
                }
            }

            return null;
        }

        /// <summary>
        /// The code is matched case-insensitively against two known codes, each of which selects
        /// one local value to compare against. An empty code or an unrecognised code sets an error
        /// and returns before IsEqual is assigned.
        /// </summary>
        public OGCheckParameterResult CheckParameterFromWS(string code, string value)
        {
            OGCheckParameterResult result = new OGCheckParameterResult();

            if (String.IsNullOrEmpty(code))
            {
                result.SetError(ResourceStrings.GetResourceText353());

                return result;
            }


            string selfValue = null;
            string lowerCode = code.ToLower();

            if (lowerCode == ResourceStrings3.GetString(-607863353))
            {
                selfValue = AppConstants.LicenceGuid;
            }
            else if (lowerCode == ResourceStrings3.GetString(-607863512))
            {
                selfValue = BusinessLayerRegistry.Instance.AppSettings.WebAssemblyVersion;
            }
            else
            {
                result.SetError(string.Format(ResourceStrings.GetResourceText354(), code));

                return result;
            }

            // String.Equals is an ordinal, case-sensitive comparison, and two null values compare
            // as equal.
            result.IsEqual = String.Equals(selfValue, value);

            if (!result.IsEqual)
            {
                result.ErrorMessage = ResourceStrings.GetResourceText355();
            }

            return result;
        }

        /// <summary>
        /// Checks the names in order and throws on the first reserved keyword or the first repeat,
        /// ignoring case. Null and empty entries are skipped. For example, "A" followed by "a"
        /// throws a duplicate error that quotes "a".
        /// </summary>
        public void CheckSearchGroup(params string[] searchGroups)
        {
            if (searchGroups != null)
            {
                // StringCollection.Contains compares case-sensitively, so lowered names are stored
                // to make the duplicate test ignore case.
                StringCollection checkList = new StringCollection();
                
                foreach (string searchGroup in searchGroups)
                {
                    if (!String.IsNullOrEmpty(searchGroup))
                    {
                        string lowerGroup = searchGroup.ToLower();

                        if (lowerGroup == ResourceStrings3.GetString(-607863495))
                        {
                            throw new ApplicationException(ResourceStrings2.GetSearchGroupCannotUseKeyword());
                        }

                        if (checkList.Contains(lowerGroup))
                        {
                            throw new ApplicationException(string.Format(ResourceStrings2.GetSearchGroupIsDepilcate(), searchGroup));
                        }
                        else
                        {
                            checkList.Add(lowerGroup);
                        }
                    }
                }
            }
        }
    }
}
