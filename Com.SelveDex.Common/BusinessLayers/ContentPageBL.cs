/*
 * Validates, stores and removes content pages, and supplies their type list and design templates.
 * Save checks a new page's code and replaces the designs of each non-static page with the
 * templates for its type. It then checks the desktop and mobile designs against each other and
 * against stored zone numbers, sets the script flag, and saves the page and syncs its roles in one
 * transaction. ParsePageDesign splits a design string into text, control and web part zone items,
 * and CheckPageDesign applies its rules to that list. The delete methods clear rows of other
 * business layers that point at a page before the page itself.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Data;
using System.Collections;

using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.BusinessLayers
{
    public sealed class ContentPageBL : BLOGBase, IBL
    {
        #region Constructors

        public ContentPageBL()
            : base()
        {
        }

        public ContentPageBL(DataLayers.DataLayer dl)
            : base(dl)
        {
        }

        #endregion Constructors

        #region Methods
        /// <summary>
        /// The filter must be a ContentPageFilter or the cast throws InvalidCastException; no
        /// transaction is passed to the repository.
        /// </summary>
        public override IList GetByFilter(FilterBase filter)
        {
            return DataLayer.ContentPageRepository.ListContentPagesByFilter(null, (ContentPageFilter)filter);
        }

        public ContentPageList GetAll()
        {
            return DataLayer.ContentPageRepository.ListContentPages();
        }

        /// <summary>
        /// Reads through the caller's transaction; DeleteByModelId and ContentPageRoleBL.AddRole
        /// use this overload so that their reads run in the transaction they write in.
        /// </summary>
        public ContentPageList GetAll(SqlTransaction trans)
        {
            return DataLayer.ContentPageRepository.ListContentPagesInTransaction(trans);
        }

        /// <summary>
        /// With null roles the page's stored role links stay as they are, since SyncRoles does
        /// nothing for a null list.
        /// </summary>
        public override void Save(EntityBase entity)
        {
            Save(entity, null);
        }

        public void Save(EntityBase entity, ContentPageRoleList roles)
        {
            var cp = (ContentPage)entity;

            // Only new pages have their code checked here.
            if(entity.IsNew)
                CodeHelper.CheckCode(cp, false, false);

            // Every non-static page gets both designs replaced by the templates of its type, so
            // designs set on a Section, Filter, Report or MiscObjectsPage are discarded; only
            // static pages keep their own. Static never reaches GetPageDesignForType from here,
            // where it would throw.
            if (cp.Type != (int)ContentPageType.Static)
            {
                cp.PageDesign = this.GetPageDesignForType(cp.Type);
                cp.MobilePageDesign = this.GetMobilePageDesignForType(cp.Type);
            }

            // Runs after the templates are set, so non-static pages are checked against their
            // template designs; any failed rule throws before anything is written.
            this.CheckPageDesign(cp);

            // The flag is recomputed from Script on every save, so a value put on ScriptFlag
            // directly is overwritten.
            cp.ScriptFlag = this.NormalizeScript(cp.Script);

            base.EnvelopeToTransaction(DataLayer.ConnectionString,
                delegate(SqlTransaction trans)
                {
                    // The page is saved before SyncRoles, which reads cp.Id afterwards; both calls
                    // get the same transaction.
                    DataLayer.ContentPageRepository.SaveContentPageEntity(trans, cp);
                    BusinessLayerRegistry.Instance.ContentPageRole.SyncRoles(trans, cp.Id, roles);
                });
        }

        public override void Delete(int id)
        {
            // The default page setting is cleared before the transaction opens, so this step is
            // not part of it.
            if (BusinessLayerRegistry.Instance.DataParameter.ApplicationDefaultPageId != null && BusinessLayerRegistry.Instance.DataParameter.ApplicationDefaultPageId == id)
                BusinessLayerRegistry.Instance.DataParameter.ApplicationDefaultPageId = null;


            base.EnvelopeToTransaction(DataLayer.ConnectionString,
                 delegate(SqlTransaction trans)
                 {
                     // Menu entries pointing at the page are removed before the page row itself.
                     BusinessLayerRegistry.Instance.Menu.DeleteByContentPageId(trans, id);
                     DataLayer.ContentPageRepository.DeleteContentPageById(trans, id);
                 });
        }

        /// <summary>
        /// Runs entirely in the caller's transaction. The model's pages are picked from the full
        /// list read in that transaction; for each one, role links, web parts, control operations
        /// and menu entries are removed through their own business layers, and the model id is then
        /// passed to ArchiveContentPage.
        /// </summary>
        public void DeleteByModelId(SqlTransaction trans, int modelId)
        {
            var contentPages = this.GetAll(trans).GetByModelId(modelId);

            foreach (var item in contentPages)
            {
                BusinessLayerRegistry.Instance.ContentPageRole.DeleteByContentPageId(trans, item.Id);
                BusinessLayerRegistry.Instance.WebPart.DeleteByContentPage(trans, item.Id);
                BusinessLayerRegistry.Instance.ControlOperation.DeleteByContentPageId(trans, item.Id);
                BusinessLayerRegistry.Instance.ControlOperation.DeleteByContentPageId(trans, item.Id);
                BusinessLayerRegistry.Instance.Menu.DeleteByContentPageId(trans, item.Id);
            }

            DataLayer.ContentPageRepository.ArchiveContentPage(trans, modelId);
        }

        public void ChangeCode(int id, string newCode)
        {
            DataLayer.ContentPageRepository.RenameContentPage(id, newCode);
        }

        /// <summary>
        /// Loads the whole page list and searches it in memory, outside any transaction.
        /// </summary>
        public ContentPage GetById(int? id)
        {
            return this.GetAll().GetById(id);
        }

        /// <summary>
        /// A null id returns null without a query; otherwise the repository is filtered by Id and
        /// GetFirst picks from the result.
        /// </summary>
        public ContentPage GetById(SqlTransaction trans, int? id)
        {
            if (id != null)
            {
                return this.GetFirst<ContentPage>(DataLayer.ContentPageRepository.ListContentPagesByFilter(trans, new ContentPageFilter() { Id = id }));
            }
            else
            {
                return null;
            }
        }

        public ContentPageList GetByModelId(int? modelId)
        {
            var result = this.GetAll().GetByModelId(modelId);
            result.SortByTitle();

            return result;
        }


        /// <summary>
        /// A null or empty script gives an empty string. Otherwise the result is the output of
        /// CheckScript for 'L' followed by its output for 'R', each called with its own resource
        /// string.
        /// </summary>
        internal string NormalizeScript(string script)
        {
            if (!String.IsNullOrEmpty(script))
            {
                return this.CheckScript(script, 'L', ResourceStrings3.GetString(-607864449)) + this.CheckScript(script, 'R', ResourceStrings3.GetString(-607864495));
            }

            return String.Empty;
        }

        internal void SaveLocalizedName(int id, LocalizeString ls)
        {
            DataLayer.ContentPageRepository.SetContentPageLabel(id, ls);
        }
        #endregion Methods

        #region PageDesign

        /// <summary>
        /// Both designs are checked with the same rules: each web part zone number appears once per
        /// design, and each DropDownList, CheckBox, Label or TextBox item has a non-empty name that
        /// is unique within its design, ignoring case. Text items are not checked.
        /// </summary>
        void CheckPageDesign(ContentPage cp)
        {
            var dpd = this.ParsePageDesign(cp.PageDesign);

            var totalZones = new List<int>();
            var existsNames = new StringCollection();
            foreach (var item in dpd)
            {
                if (item.Item1 == PageDesignEntity.WebPartZone) //WebpartZone
                {
                    if(totalZones.Contains(item.Item2))
                        throw new ApplicationException(String.Format(ResourceStrings.GetResourceText387(), item.Item2, item.Item3));

                    totalZones.Add(item.Item2);
                }
                else
                {
                    if(item.Item1 == PageDesignEntity.DropDownList || item.Item1 == PageDesignEntity.CheckBox || 
                        item.Item1 == PageDesignEntity.Label || item.Item1 == PageDesignEntity.TextBox)
                    {
                        // Lower-cased so that names differing only in case count as duplicates,
                        // e.g. 'City' and 'city'; the error shows the name as written.
                        var name = item.Item3.ToLower();

                        if (String.IsNullOrEmpty(name))
                            throw new ApplicationException(ResourceStrings2.PageDesignItemNameRequired());

                        if (existsNames.Contains(name))
                            throw new ApplicationException(String.Format(ResourceStrings2.PageDesignDuplicateItemName(), item.Item3));

                        existsNames.Add(name);
                    }
                }
            }

            var dpdMobile = this.ParsePageDesign(cp.MobilePageDesign);

            var mobileZones = new List<int>();
            // Names are tracked per design, so one control name may appear once in the desktop
            // design and once in the mobile one.
            existsNames = new StringCollection();
            foreach (var item in dpdMobile)
            {
                if (item.Item1 == PageDesignEntity.WebPartZone) //WebpartZone
                {
                    if (mobileZones.Contains(item.Item2))
                        throw new ApplicationException(String.Format(ResourceStrings.GetResourceText387(), item.Item2, item.Item3));

                    mobileZones.Add(item.Item2);
                }
                else
                {
                    if (item.Item1 == PageDesignEntity.DropDownList || item.Item1 == PageDesignEntity.CheckBox ||
                        item.Item1 == PageDesignEntity.Label || item.Item1 == PageDesignEntity.TextBox)
                    {
                        var name = item.Item3.ToLower();

                        if (String.IsNullOrEmpty(name))
                            throw new ApplicationException(ResourceStrings2.PageDesignItemNameRequired());

                        if (existsNames.Contains(name))
                            throw new ApplicationException(String.Format(ResourceStrings2.PageDesignDuplicateItemName(), item.Item3));

                        existsNames.Add(name);
                    }
                }
            }

            // The two designs must hold the same zone numbers. As neither list holds duplicates,
            // equal counts plus every desktop zone being found in the mobile list mean equal sets:
            // desktop {1,2} with mobile {2,1} passes, while with mobile {1,3} it throws when zone
            // 2 is not found.
            if(totalZones.Count != mobileZones.Count)
                throw new ApplicationException(ResourceStrings2.PageDesignWrongCountZones());
            else
            {
                foreach (var item in totalZones)
                {
                    if(!mobileZones.Contains(item))
                        throw new ApplicationException(ResourceStrings2.PageDesignWrongCountZones());
                }

                // Each number the repository returns for this page's Id must be a desktop zone
                // number; all that are not are collected and listed, comma-separated, in one
                // error.
                var webPartsSaved = DataLayer.ContentPageRepository.ListContentPageIds(cp.Id);

                if (webPartsSaved != null && webPartsSaved.Count > 0)
                {
                    var invalidZones = new List<int>();

                    foreach (var item in webPartsSaved)
                    {
                        if(!totalZones.Contains(item))
                        {
                            invalidZones.Add(item);
                        }
                    }

                    if (invalidZones.Count > 0)
                        throw new ApplicationException(String.Format(ResourceStrings.GetResourceText388(), Utils.ConvertToSeparatedString(invalidZones, ",", String.Empty)));
                }
            }
        }

        /// <summary>
        /// Scans left to right: text before each [[ becomes a Text item, each [[tag:name]] becomes
        /// one item, and text after the last marker becomes a final Text item. Tags are compared
        /// with the four control tags ignoring case; any other tag must be a non-negative integer
        /// and becomes a WebPartZone with that number and a required name. Example:
        /// 'ab[[3:Main]]cd' yields Text 'ab', WebPartZone 3 'Main', Text 'cd'. A null or empty
        /// design gives an empty list.
        /// </summary>
        public List<Tuple<PageDesignEntity, int, string>> ParsePageDesign(string pageDesign)
        {
            var index = 0;

            var result = new List<Tuple<PageDesignEntity, int, string>>();

            if (!String.IsNullOrEmpty(pageDesign))
            {
                while (index <= pageDesign.Length)
                {
                    var temp = pageDesign.IndexOf("[[", index);

                    if (temp == -1)
                    {
                        result.Add(new Tuple<PageDesignEntity, int, string>(PageDesignEntity.Text, 0, pageDesign.Substring(index)));
                        break;
                    }

                    if (temp > index)
                    {
                        result.Add(new Tuple<PageDesignEntity, int, string>(PageDesignEntity.Text, 0, pageDesign.Substring(index, temp - index)));
                    }

                    // The search for ]] starts at the [[ just found; an unclosed [[ throws.
                    var end = pageDesign.IndexOf("]]", temp);

                    if (end == -1)
                        throw new ApplicationException(ResourceStrings.GetResourceText389());

                    // Takes the text between the brackets, e.g. '3:Main' from '[[3:Main]]'; the
                    // tag is the part before the first colon and the name is everything after it,
                    // so a name may itself contain colons.
                    var parameter = pageDesign.Substring(temp + 2, end - temp - 2);

                    var tt = parameter.IndexOf(':');

                    var tag = parameter.Substring(0, tt);
                    var parameterName = parameter.Substring(tt + 1);

                    if (String.Compare(tag, Resources.Parameter.TextBox, true) == 0)
                    {
                        result.Add(new Tuple<PageDesignEntity, int, string>(PageDesignEntity.TextBox, 0, parameterName));
                    }
                    else if (String.Compare(tag, Resources.Parameter.CheckBox, true) == 0)
                    {
                        result.Add(new Tuple<PageDesignEntity, int, string>(PageDesignEntity.CheckBox, 0, parameterName));
                    }
                    else if (String.Compare(tag, Resources.Parameter.DropDownList, true) == 0)
                    {
                        result.Add(new Tuple<PageDesignEntity, int, string>(PageDesignEntity.DropDownList, 0, parameterName));
                    }
                    else if (String.Compare(tag, Resources.Parameter.Label, true) == 0)
                    {
                        result.Add(new Tuple<PageDesignEntity, int, string>(PageDesignEntity.Label, 0, parameterName));
                    }
                    else
                    {
                        int count;

                        if (!int.TryParse(tag, out count))
                            throw new ApplicationException(String.Format(ResourceStrings.GetResourceText390(), tag));

                        if (count < 0)
                            throw new ApplicationException(String.Format(ResourceStrings.GetResourceText390(), tag));

                        if (String.IsNullOrEmpty(parameterName))
                            throw new ApplicationException(ResourceStrings.GetResourceText391());

                        result.Add(new Tuple<PageDesignEntity, int, string>(PageDesignEntity.WebPartZone, count, parameterName));
                    }

                    // Moves past both closing brackets. When the design ends with ]], index then
                    // equals the length, the loop runs once more and adds an empty Text item.
                    index = end;
                    ++index; ++index;
                }
            }

            return result;
        }

        #endregion PageDesign

        #region Type

        public TypeBaseList GetAllType()
        {
            var result = new TypeBaseList();
            result.Add((int)ContentPageType.Filter, ResourceStrings2.Filter());
            result.Add((int)ContentPageType.Section, ResourceStrings2.Section());
            result.Add((int)ContentPageType.Report, ResourceStrings2.Report());
            result.Add((int)ContentPageType.MiscObjectsPage, ResourceStrings2.MiscObjectsPage());
            result.Add((int)ContentPageType.Static, ResourceStrings2.ContentPageTypeStatic());

            return result;
        }

        /// <summary>
        /// Null gives an empty string; Static or any unlisted value throws, so only the four
        /// generated types may be passed.
        /// </summary>
        public string GetPageDesignForType(int? type)
        {
            if (type != null)
            {
                switch (type.Value)
                {
                    case (int)ContentPageType.Section:
                        return Resources.Parameter.NormalPageDesign;
                    case (int)ContentPageType.Filter:
                        return Resources.Parameter.FilterPageDesign;
                    case (int)ContentPageType.Report:
                        return Resources.Parameter.ReportPageDesign;
                    case (int)ContentPageType.MiscObjectsPage:
                        return Resources.Parameter.MiscObjectPageDesign;
                    default:
                        throw new ApplicationException(Resources.MessageForSkeleton.LocContentPageTypeInvalid + type.Value);
                }
            }
            else
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Same mapping for the mobile design: Section, Report and MiscObjectsPage share the
        /// list-view template, and Filter uses the same filter template as the desktop design.
        /// </summary>
        public string GetMobilePageDesignForType(int? type)
        {
            if (type != null)
            {
                switch (type.Value)
                {
                    case (int)ContentPageType.Section:
                        return Resources.Parameter.MobilePageDesignListView;
                    case (int)ContentPageType.Filter:
                        return Resources.Parameter.FilterPageDesign;
                    case (int)ContentPageType.Report:
                        return Resources.Parameter.MobilePageDesignListView;
                    case (int)ContentPageType.MiscObjectsPage:
                        return Resources.Parameter.MobilePageDesignListView;
                    default:
                        throw new ApplicationException(Resources.MessageForSkeleton.LocContentPageTypeInvalid + type.Value);
                }
            }
            else
            {
                return String.Empty;
            }
        }
        #endregion Type
    }
}
