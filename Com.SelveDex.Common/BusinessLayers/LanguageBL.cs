/*
 * Manages the language list and moves localized texts in and out of the system. GetAll loads
 * languages from the repository and fills in display names and the app-language flag, and the
 * other list methods build filtered views by setting Deleted on each entry. GetLocalizedLanguages
 * caches a '~'-separated code/name string until ClearLocalizedCache resets it.
 * GetLocalizeTextExport writes one CSV row per localized text, holding id, type label, parent
 * label and one cell per data language. ImportLocalizeText reads such a file back: it checks the
 * header, routes each row by its type label to an Import* method that validates model ownership
 * and length, saves the text, and finally re-initializes each data layer it touched.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Text;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Rule = Com.SelveDex.Common.Entities.Rule;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.BusinessLayers
{
	/// <summary>
	/// Language business layer; the only instance state is the cached localized-languages string,
	/// so other results are rebuilt from the data layer on each call.
	/// </summary>
	public sealed class LanguageBL : BLOGBase, IBL
	{
		/// <summary>
		/// Cached result of GetLocalizedLanguages; null means it has not been built yet or was
		/// cleared by ClearLocalizedCache.
		/// </summary>
		private string localizedLanguages = null;

		public LanguageBL()
		{
		}

		/// <summary>
		/// Passes the data layer to the base class, which exposes it as DataLayer for the
		/// repository calls below.
		/// </summary>
		public LanguageBL(Com.SelveDex.Common.DataLayers.DataLayer dl) : base(dl)
		{
		}

		/// <summary>
		/// Both parameters are ignored; the result is the same as the parameterless GetAll.
		/// </summary>
		public LanguageList GetAll(FilterBase filter, string sort)
		{
			return GetAll();
		}

		/// <summary>
		/// Returns every language from the repository, filling Name and LocalizeApp when the first
		/// entry has no name yet.
		/// </summary>
		public LanguageList GetAll()
		{
			LanguageList langList = DataLayer.LanguageRepository.ListLanguages();
			// Only the first entry's Name is tested, so names are filled for the whole list or not
			// at all; this reads langList[0] and so expects at least one language.
			if (string.IsNullOrEmpty(langList[0].Name))
			{
				string[] appLanguages = AppConstants.GetAppLanguages();
				foreach (Language lang in langList)
				{
					CultureInfo cultureInfo = CultureInfo.GetCultureInfo(lang.Code);
					if (cultureInfo != null)
					{
						lang.Name = cultureInfo.DisplayName;
					}
					// LocalizeApp is true only when the code appears verbatim in the application
					// language list, so the comparison is case-sensitive.
					lang.LocalizeApp = Enumerable.Contains(appLanguages, lang.Code);
				}
			}
			return langList;
		}

		/// <summary>
		/// Looks the id up in a freshly loaded list, so each call goes through GetAll and the
		/// repository again.
		/// </summary>
		public Language GetById(int? id)
		{
			return GetAll().GetById(id);
		}

		/// <summary>
		/// Marks the languages not used for data localization: Deleted gets the current time when
		/// LocalizeData is false and is cleared otherwise. Callers such as GetLanguageHeaders and
		/// GetLocalizedLanguages then treat a null Deleted as active.
		/// </summary>
		public LanguageList GetAllForLocalizeData()
		{
			LanguageList langList = GetAll();
			for (int i = langList.Count - 1; i >= 0; i--)
			{
				Language lang = langList[i];
				// Deleted is set on the objects returned by GetAll itself, and no entries are
				// removed despite the backward loop.
				lang.Deleted = !langList[i].LocalizeData ? new DateTime?(DateTime.Now) : null;
			}
			return langList;
		}

		/// <summary>
		/// Builds a new list in which a language is active (Deleted null) only if its code is among
		/// the application languages; all others carry a Deleted timestamp.
		/// </summary>
		public LanguageList GetAllForLocalizeApp()
		{
			LanguageList langList = new LanguageList();
			string[] appLanguages = AppConstants.GetAppLanguages();
			foreach (Language temp in GetAll())
			{
				// Deleted is set on the result of Duplicate rather than on the item from GetAll.
				Language lang = temp.Duplicate();
				if (Enumerable.Contains(appLanguages, lang.Code))
				{
					lang.Deleted = null;
				}
				else
				{
					lang.Deleted = new DateTime?(DateTime.Now);
				}
				langList.Add(lang);
			}
			return langList;
		}

		/// <summary>
		/// Deletes the language record by id and then drops the cached localized-languages string
		/// so the next GetLocalizedLanguages call rebuilds it.
		/// </summary>
		public void ChangeLocalizeData(int languageId)
		{
			DataLayer.LanguageRepository.DeleteLanguageById(languageId);
			ClearLocalizedCache();
		}

		/// <summary>
		/// Returns languages for a separated list of codes, in the order the codes appear; unknown
		/// codes are skipped, a repeated code adds the same language again, and a null or empty
		/// string gives an empty list.
		/// </summary>
		public LanguageList GetByCodes(string codes)
		{
			LanguageList langs = GetAll();
			LanguageList retValue = new LanguageList();
			if (!string.IsNullOrEmpty(codes))
			{
				// Every character of the resource string counts as a separator, since it is passed
				// to Split as a char array.
				foreach (string temp in codes.Split(ResourceStrings3.GetString(-607872731).ToCharArray()))
				{
					foreach (Language lang in langs)
					{
						// Exact, case-sensitive match; the break keeps only the first language
						// with this code.
						if (lang.Code == temp)
						{
							retValue.Add(lang);
							break;
						}
					}
				}
			}
			return retValue;
		}

		/// <summary>
		/// Internal so other business layers can force GetLocalizedLanguages to rebuild after
		/// language settings change.
		/// </summary>
		internal void ClearLocalizedCache()
		{
			localizedLanguages = null;
		}

		/// <summary>
		/// Builds and caches a string of the active data languages, each as code, a resource
		/// separator and name, joined with '~', with the default app language moved to the front.
		/// Example with en, de, fr in that order and de as default: "en…", then "~en…" with "de…"
		/// inserted before it, then "~fr…" appended, giving de first, then en, then fr.
		/// </summary>
		public string GetLocalizedLanguages()
		{
			if (localizedLanguages == null)
			{
				// The first application language is taken as the default; this expects
				// GetAppLanguages to return at least one entry.
				string defaultLang = AppConstants.GetAppLanguages()[0];
				// The list comes from the registry's Language instance, not necessarily this one,
				// while the result is cached in this instance's field.
				LanguageList langs = BusinessLayerRegistry.Instance.Language.GetAllForLocalizeData();
				StringBuilder tempLocalizedLang = new StringBuilder(300);
				for (int i = 0; i < langs.Count; i++)
				{
					Language temp = langs[i];
					if (!temp.Deleted.HasValue)
					{
						// The default language is inserted at position 0 so it always leads,
						// whatever its position in the list.
						if (temp.Code == defaultLang)
						{
							if (tempLocalizedLang.Length > 0)
							{
								// The '~' goes in before the existing text first, so after the
								// entry is inserted it sits between the new entry and the old
								// ones.
								tempLocalizedLang.Insert(0, '~');
							}
							tempLocalizedLang.Insert(0, temp.Code + ResourceStrings3.GetString(-607872706) + temp.Name);
						}
						else
						{
							if (tempLocalizedLang.Length > 0)
							{
								tempLocalizedLang.Append('~');
							}
							tempLocalizedLang.Append(temp.Code + ResourceStrings3.GetString(-607872706) + temp.Name);
						}
					}
				}
				// An empty string is cached when no language is active, so later calls return it
				// without querying again.
				localizedLanguages = tempLocalizedLang.ToString();
			}
			return localizedLanguages;
		}

		/// <summary>
		/// Re-saves the localized texts of every model, class definition, column, export, import,
		/// menu, content page, data scheme, control operation, rule, master-detail relation, role
		/// and report, one repository call per text field, all without a transaction and with
		/// render set to true.
		/// </summary>
		public void RegenerateLocalizeText()
		{
			foreach (Model model in BusinessLayerRegistry.Instance.Model.GetAll())
			{
				LocalizeText_Update(null, model.Id, ParentLocalizeType.Model, model.Name_Ls, true);
			}
			foreach (ClassDef classDef in BusinessLayerRegistry.Instance.ClassDef.GetAll())
			{
				LocalizeText_Update(null, classDef.Id, ParentLocalizeType.ClassDef, classDef.Name_Ls, true);
			}
			foreach (ColumnClassDef col in BusinessLayerRegistry.Instance.ColumnClassDef.GetAll())
			{
				LocalizeText_Update(null, col.Id, ParentLocalizeType.ColumnClassDefName, col.Name_Ls, true);
				LocalizeText_Update(null, col.Id, ParentLocalizeType.ColumnClassDefDescription, col.Description_Ls, true);
				LocalizeText_Update(null, col.Id, ParentLocalizeType.ColumnClassDefHelpText, col.HelpText_Ls, true);
			}
			foreach (Export export in BusinessLayerRegistry.Instance.Export.GetAll(null))
			{
				LocalizeText_Update(null, export.Id, ParentLocalizeType.Export, export.Name_Ls, true);
			}
			foreach (Import import in BusinessLayerRegistry.Instance.Import.GetAll(null))
			{
				LocalizeText_Update(null, import.Id, ParentLocalizeType.Import, import.Name_Ls, true);
			}
			foreach (Menu menu in BusinessLayerRegistry.Instance.Menu.GetAll())
			{
				LocalizeText_Update(null, menu.Id, ParentLocalizeType.Menu, menu.Title_Ls, true);
			}
			foreach (ContentPage contentPage in BusinessLayerRegistry.Instance.ContentPage.GetAll())
			{
				LocalizeText_Update(null, contentPage.Id, ParentLocalizeType.ContentPage, contentPage.Title_Ls, true);
			}
			foreach (DataScheme dataScheme in BusinessLayerRegistry.Instance.DataScheme.GetAll())
			{
				LocalizeText_Update(null, dataScheme.Id, ParentLocalizeType.DataScheme, dataScheme.Name_Ls, true);
			}
			foreach (ControlOperation co in BusinessLayerRegistry.Instance.ControlOperation.GetAll())
			{
				LocalizeText_Update(null, co.Id, ParentLocalizeType.ControlOperationName, co.Name_Ls, true);
				LocalizeText_Update(null, co.Id, ParentLocalizeType.ControlOperationTooltip, co.AlternateText_Ls, true);
				LocalizeText_Update(null, co.Id, ParentLocalizeType.ControlOperationConfirmMessage, co.ConfirmMessage_Ls, true);
			}
			foreach (Rule rule in BusinessLayerRegistry.Instance.Rule.GetAll())
			{
				LocalizeText_Update(null, rule.Id, ParentLocalizeType.RuleErrorMessage, rule.ErrorMessage_Ls, true);
			}
			foreach (ClassDefMDRelation rel in BusinessLayerRegistry.Instance.ClassDefMDRelation.GetAll())
			{
				LocalizeText_Update(null, rel.Id, ParentLocalizeType.ClassDefMDRelationGroupName, rel.GroupName_Ls, true);
				LocalizeText_Update(null, rel.Id, ParentLocalizeType.ClassDefMDRelationTabName, rel.TabName_Ls, true);
				LocalizeText_Update(null, rel.Id, ParentLocalizeType.ClassDefMDRelationDescription, rel.Description_Ls, true);
			}
			foreach (Role role in BusinessLayerRegistry.Instance.Role.GetAll())
			{
				LocalizeText_Update(null, role.Id, ParentLocalizeType.RoleDescription, role.Description_Ls, true);
			}
			foreach (Report rep in BusinessLayerRegistry.Instance.Report.GetAll())
			{
				LocalizeText_Update(null, rep.Id, ParentLocalizeType.ReportName, rep.Name_Ls, true);
				LocalizeText_Update(null, rep.Id, ParentLocalizeType.ReportGroupName, rep.GroupName_Ls, true);
				LocalizeText_Update(null, rep.Id, ParentLocalizeType.ReportDescription, rep.Description_Ls, true);
			}
		}

		/// <summary>
		/// Thin wrapper that passes every argument straight to the repository's
		/// SaveLanguageLocalization.
		/// </summary>
		private void LocalizeText_Update(SqlTransaction tran, int parentId, ParentLocalizeType parentType, LocalizeString locText, bool render)
		{
			DataLayer.LanguageRepository.SaveLanguageLocalization(tran, parentId, parentType, locText, render);
		}

		/// <summary>
		/// Builds the CSV export of localized texts. With data.ModelId set, only texts belonging to
		/// that model's class definitions, queries, pages and menus are written, each kind gated by
		/// its flag in data; without it, only role descriptions and texts of pages, menus and
		/// control operations not tied to any model are written. Each row is id, type label, parent
		/// label and one cell per data language.
		/// </summary>
		public ExportToCSV GetLocalizeTextExport(LocalizeTextData data)
		{
			StringBuilder headers = new StringBuilder();
			// Fills headers with one entry per data language and returns the same languages in the
			// same order; this order decides the language cell order in every row. Throws when no
			// data language is active.
			LanguageList langsOutput = GetLanguageHeaders(headers);
			// The three fixed header texts are the same resource texts ImportLocalizeText compares
			// against the first three header cells, so changing them here requires the import
			// check to match.
			string header = string.Format(ResourceStrings3.GetString(-607872713), ResourceStrings.GetResourceText319(), ResourceStrings.GetResourceText320(), ResourceStrings.GetResourceText321());
			ExportToCSV csv = new ExportToCSV(header + headers.ToString());
			// Ends the header row; every AddLocalizeTextToExport call writes one complete row
			// after it.
			csv.NewRow();
			ContentPageList pages = BusinessLayerRegistry.Instance.ContentPage.GetAll();
			ControlOperationList controlOpList = BusinessLayerRegistry.Instance.ControlOperation.GetAll();
			// The model branch and the global branch write different kinds of texts, and
			// ImportLocalizeText likewise accepts different type labels depending on whether a
			// model id is given.
			int? modelId = data.ModelId;
			if (modelId.HasValue)
			{
				ClassDefList classDefs = BusinessLayerRegistry.Instance.ClassDef.GetAll();
				QueryList queries = BusinessLayerRegistry.Instance.Query.GetAll();
				// The full classDefs and queries lists are kept as well, because parent labels are
				// looked up in them by id further down.
				ClassDefList classDefsForModel = classDefs.GetByModelId(data.ModelId.Value);
				QueryList queriesForModel = queries.GetByModelId(data.ModelId.Value);
				ContentPageList pagesForModel = pages.GetByModelId(data.ModelId.Value);
				MenuList menusForModel = BusinessLayerRegistry.Instance.Menu.GetAll().GetByModelId(data.ModelId.Value);
				List<int> classDefIdsForModel = classDefsForModel.GetIds();
				List<int> queryIdsForModel = queriesForModel.GetIds();
				// Each block writes a row only when the entity has a non-empty localized text,
				// except the master-detail block below.
				if (data.model_name)
				{
					Model model = BusinessLayerRegistry.Instance.Model.GetById(data.ModelId.Value);
					if (!string.IsNullOrEmpty(model.Name_Loc))
					{
						AddLocalizeTextToExport(model.Id, ResourceStrings.GetResourceText322(), string.Empty, model.Name_Loc, langsOutput, csv);
					}
				}
				if (data.classdef_name)
				{
					foreach (ClassDef classDef in classDefsForModel)
					{
						if (!string.IsNullOrEmpty(classDef.Name_Loc))
						{
							AddLocalizeTextToExport(classDef.Id, ResourceStrings.GetResourceText323(), string.Empty, classDef.Name_Loc, langsOutput, csv);
						}
					}
				}
				if (data.query_name)
				{
					foreach (Query query in queriesForModel)
					{
						if (!string.IsNullOrEmpty(query.Name_Loc))
						{
							AddLocalizeTextToExport(query.Id, ResourceStrings.GetResourceText324(), string.Empty, query.Name_Loc, langsOutput, csv);
						}
					}
				}
				// Columns are loaded once for all three column flags; each column can produce up
				// to three rows sharing the same parent label.
				if (data.column_name || data.column_description || data.column_helptext)
				{
					ColumnClassDefList columns = BusinessLayerRegistry.Instance.ColumnClassDef.GetAll();
					foreach (ColumnClassDef column in columns)
					{
						// System columns are never exported.
						if (!column.IsSystemColumn)
						{
							// A column is included when its ParentId is among the model's class
							// definition ids or query ids; which list matched is then decided by
							// ParentColumnType.
							if (Enumerable.Contains(classDefIdsForModel, column.ParentId) || Enumerable.Contains(queryIdsForModel, column.ParentId))
							{
								// Parent label is the class definition or query label, a resource
								// separator and the parent's name.
								string columnParentText = string.Empty;
								if (column.ParentColumnType == ClassDefEntityType.ClassDef)
								{
									columnParentText = ResourceStrings.GetResourceText325() + ResourceStrings3.GetString(-607863650) + classDefs.GetById(column.ParentId).Name;
								}
								else
								{
									columnParentText = ResourceStrings.GetResourceText326() + ResourceStrings3.GetString(-607863650) + queries.GetById(column.ParentId).Name;
								}
								if (data.column_name && !string.IsNullOrEmpty(column.Name_Loc))
								{
									AddLocalizeTextToExport(column.Id, ResourceStrings.GetResourceText327(), columnParentText, column.Name_Loc, langsOutput, csv);
								}
								if (data.column_description && !string.IsNullOrEmpty(column.Description_Loc))
								{
									AddLocalizeTextToExport(column.Id, ResourceStrings.GetResourceText328(), columnParentText, column.Description_Loc, langsOutput, csv);
								}
								if (data.column_helptext && !string.IsNullOrEmpty(column.HelpText_Loc))
								{
									AddLocalizeTextToExport(column.Id, ResourceStrings.GetResourceText329(), columnParentText, column.HelpText_Loc, langsOutput, csv);
								}
							}
						}
					}
				}
				if (data.contentpage_title)
				{
					foreach (ContentPage page in pagesForModel)
					{
						if (!string.IsNullOrEmpty(page.Title_Loc))
						{
							AddLocalizeTextToExport(page.Id, ResourceStrings.GetResourceText330(), string.Empty, page.Title_Loc, langsOutput, csv);
						}
					}
				}
				if (data.menu_name)
				{
					foreach (Menu menu in menusForModel)
					{
						if (!string.IsNullOrEmpty(menu.Title_Loc))
						{
							AddLocalizeTextToExport(menu.Id, ResourceStrings.GetResourceText331(), string.Empty, menu.Title_Loc, langsOutput, csv);
						}
					}
				}
				if (data.import_name)
				{
					ImportList imports = BusinessLayerRegistry.Instance.Import.GetAll(null).GetByClassDefIds(classDefIdsForModel);
					foreach (Import import in imports)
					{
						if (!import.IsDeleted && !string.IsNullOrEmpty(import.Name_Loc))
						{
							AddLocalizeTextToExport(import.Id, ResourceStrings.GetResourceText332(), string.Empty, import.Name_Loc, langsOutput, csv);
						}
					}
				}
				if (data.export_name)
				{
					ExportList exports = BusinessLayerRegistry.Instance.Export.GetAll(null).GetByParentId(classDefIdsForModel, queryIdsForModel);
					foreach (Export export in exports)
					{
						if (!export.IsDeleted && !string.IsNullOrEmpty(export.Name_Loc))
						{
							AddLocalizeTextToExport(export.Id, ResourceStrings.GetResourceText333(), string.Empty, export.Name_Loc, langsOutput, csv);
						}
					}
				}
				// A control operation belongs to the model when its owning class definition, query
				// or content page is in the model.
				if (data.controloperation_alternatetext || data.controloperation_confirmmesage || data.controloperation_name)
				{
					foreach (ControlOperation co in controlOpList)
					{
						// Skips the operation when none of its three owners is in this model; an
						// owner that is null counts as not in the model.
						if ((!co.OwnerClassDefId.HasValue || !classDefIdsForModel.Contains(co.OwnerClassDefId.Value)) &&
							(!co.OwnerQueryId.HasValue || !queryIdsForModel.Contains(co.OwnerQueryId.Value)) &&
							(!co.OwnerContentPageId.HasValue || pagesForModel.GetById(co.OwnerContentPageId.Value) == null))
						{
							continue;
						}
						// Operations owned by a content page without a model are skipped here; the
						// global branch exports those instead.
						if (co.OwnerContentPageId.HasValue)
						{
							ContentPage page = pages.GetById(co.OwnerContentPageId.Value);
							if (!page.ModelId.HasValue)
							{
								continue;
							}
						}
						// The parent label follows the first owner that is set, checked in the
						// order class definition, query, content page.
						string coParentText = string.Empty;
						if (co.OwnerClassDefId.HasValue)
						{
							coParentText = ResourceStrings.GetResourceText325() + ResourceStrings3.GetString(-607863650) + classDefs.GetById(co.OwnerClassDefId.Value).Name;
						}
						else if (co.OwnerQueryId.HasValue)
						{
							coParentText = ResourceStrings.GetResourceText326() + ResourceStrings3.GetString(-607863650) + queries.GetById(co.OwnerQueryId.Value).Name;
						}
						else
						{
							coParentText = ResourceStrings.GetResourceText334() + ResourceStrings3.GetString(-607863650) + pages.GetById(co.OwnerContentPageId).Title;
						}
						if (data.controloperation_name && !string.IsNullOrEmpty(co.Name_Loc))
						{
							AddLocalizeTextToExport(co.Id, ResourceStrings.GetResourceText335(), coParentText, co.Name_Loc, langsOutput, csv);
						}
						if (data.controloperation_alternatetext && !string.IsNullOrEmpty(co.AlternateText_Loc))
						{
							AddLocalizeTextToExport(co.Id, ResourceStrings.GetResourceText336(), coParentText, co.AlternateText_Loc, langsOutput, csv);
						}
						if (data.controloperation_confirmmesage && !string.IsNullOrEmpty(co.ConfirmMessage_Loc))
						{
							AddLocalizeTextToExport(co.Id, ResourceStrings.GetResourceText337(), coParentText, co.ConfirmMessage_Loc, langsOutput, csv);
						}
					}
				}
				if (data.rule_errormessage)
				{
					RuleList rules = BusinessLayerRegistry.Instance.Rule.GetAll();
					foreach (Rule rule in rules)
					{
						if (!string.IsNullOrEmpty(rule.ErrorMessage_Loc))
						{
							if (Enumerable.Contains(classDefIdsForModel, rule.ParentId) || Enumerable.Contains(queryIdsForModel, rule.ParentId))
							{
								string parentText = string.Empty;
								if (rule.ParentType == RuleParentType.ClassDef)
								{
									parentText = ResourceStrings.GetResourceText325() + ResourceStrings3.GetString(-607863650) + classDefs.GetById(rule.ParentId).Name;
								}
								else
								{
									parentText = ResourceStrings.GetResourceText326() + ResourceStrings3.GetString(-607863650) + queries.GetById(rule.ParentId).Name;
								}
								AddLocalizeTextToExport(rule.Id, ResourceStrings.GetResourceText338(), parentText, rule.ErrorMessage_Loc, langsOutput, csv);
							}
						}
					}
				}
				// Master-detail rows are written for every relation of the model's class
				// definitions without checking for empty text, so their rows may have empty
				// language cells.
				if (data.masterdetail_tabname || data.masterdetail_groupname || data.masterdetail_description)
				{
					ClassDefMDRelationList mdrels = BusinessLayerRegistry.Instance.ClassDefMDRelation.GetAll();
					foreach (ClassDefMDRelation mdrel in mdrels)
					{
						// Only the relation's ClassDefId is tested against the model.
						if (Enumerable.Contains(classDefIdsForModel, mdrel.ClassDefId))
						{
							string masterdetailParentText = ResourceStrings.GetResourceText325() + ResourceStrings3.GetString(-607863650) + classDefs.GetById(mdrel.ClassDefId).Name;
							if (data.masterdetail_tabname)
							{
								AddLocalizeTextToExport(mdrel.Id, ResourceStrings.GetResourceText339(), masterdetailParentText, mdrel.TabName_Loc, langsOutput, csv);
							}
							if (data.masterdetail_groupname)
							{
								AddLocalizeTextToExport(mdrel.Id, ResourceStrings.GetResourceText340(), masterdetailParentText, mdrel.GroupName_Loc, langsOutput, csv);
							}
							if (data.masterdetail_description)
							{
								AddLocalizeTextToExport(mdrel.Id, ResourceStrings.GetResourceText341(), masterdetailParentText, mdrel.Description_Loc, langsOutput, csv);
							}
						}
					}
				}
				// A data scheme is included when its ClassDefId is one of the model's class
				// definitions, so classDefsForModel.GetById finds it.
				if (data.datascheme_name)
				{
					DataSchemeList dataSchemes = BusinessLayerRegistry.Instance.DataScheme.GetAll((SqlTransaction)null);
					foreach (DataScheme ds in dataSchemes)
					{
						if (!string.IsNullOrEmpty(ds.Name_Loc) && Enumerable.Contains(classDefIdsForModel, ds.ClassDefId))
						{
							ClassDef classDef = classDefsForModel.GetById(ds.ClassDefId);
							AddLocalizeTextToExport(ds.Id, ResourceStrings.GetResourceText342(), ResourceStrings.GetResourceText325() + ResourceStrings3.GetString(-607863650) + classDef.Name, ds.Name_Loc, langsOutput, csv);
						}
					}
				}
			}
			else
			{
				// Global branch: texts not tied to a model.
				if (data.role_descripton)
				{
					RoleList roles = BusinessLayerRegistry.Instance.Role.GetAll();
					foreach (Role role in roles)
					{
						if (!string.IsNullOrEmpty(role.Description_Loc))
						{
							AddLocalizeTextToExport(role.Id, ResourceStrings.GetResourceText343(), string.Empty, role.Description_Loc, langsOutput, csv);
						}
					}
				}
				// GetByModelId(null) keeps the pages whose ModelId is null.
				if (data.contentpage_title)
				{
					ContentPageList pagesGlobal = BusinessLayerRegistry.Instance.ContentPage.GetAll();
					// Same filter as the page list: only menus without a model.
					ContentPageList pagesFiltered = pagesGlobal.GetByModelId(null);
					foreach (ContentPage page in pagesFiltered)
					{
						if (!string.IsNullOrEmpty(page.Title_Loc))
						{
							AddLocalizeTextToExport(page.Id, ResourceStrings.GetResourceText330(), string.Empty, page.Title_Loc, langsOutput, csv);
						}
					}
				}
				if (data.menu_name)
				{
					MenuList menusGlobal = BusinessLayerRegistry.Instance.Menu.GetAll();
					MenuList menusFiltered = menusGlobal.GetByModelId(null);
					foreach (Menu menu in menusFiltered)
					{
						if (!string.IsNullOrEmpty(menu.Title_Loc))
						{
							AddLocalizeTextToExport(menu.Id, ResourceStrings.GetResourceText331(), string.Empty, menu.Title_Loc, langsOutput, csv);
						}
					}
				}
				// Only operations owned by a content page are considered here; operations owned by
				// a class definition or query are written only by the model branch.
				if (data.controloperation_alternatetext || data.controloperation_confirmmesage || data.controloperation_name)
				{
					foreach (ControlOperation co in controlOpList)
					{
						// Lookup uses the full page list loaded at the start, so the page is
						// expected to exist for every OwnerContentPageId.
						if (co.OwnerContentPageId.HasValue)
						{
							ContentPage page = pages.GetById(co.OwnerContentPageId.Value);
							// Only pages without a model count as global; pages with a model are
							// covered by the model branch.
							if (!page.ModelId.HasValue)
							{
								string contentpageParentText = ResourceStrings.GetResourceText334() + ResourceStrings3.GetString(-607863650) + page.Title;
								if (data.controloperation_name && !string.IsNullOrEmpty(co.Name_Loc))
								{
									AddLocalizeTextToExport(co.Id, ResourceStrings.GetResourceText335(), contentpageParentText, co.Name_Loc, langsOutput, csv);
								}
								if (data.controloperation_alternatetext && !string.IsNullOrEmpty(co.AlternateText_Loc))
								{
									AddLocalizeTextToExport(co.Id, ResourceStrings.GetResourceText336(), contentpageParentText, co.AlternateText_Loc, langsOutput, csv);
								}
								if (data.controloperation_confirmmesage && !string.IsNullOrEmpty(co.ConfirmMessage_Loc))
								{
									AddLocalizeTextToExport(co.Id, ResourceStrings.GetResourceText337(), contentpageParentText, co.ConfirmMessage_Loc, langsOutput, csv);
								}
							}
						}
					}
				}
			}
			return csv;
		}

		/// <summary>
		/// Returns the active data languages (those GetAllForLocalizeData left with no Deleted)
		/// and, when headers is not null, appends a ';'-prefixed header cell of code, resource
		/// separator and name for each. Import passes null because it only needs the language list.
		/// </summary>
		private LanguageList GetLanguageHeaders(StringBuilder headers)
		{
			LanguageList langsOutput = new LanguageList();
			foreach (Language lang in GetAllForLocalizeData())
			{
				if (!lang.IsDeleted)
				{
					// The leading ';' lets the result be appended directly after the three fixed
					// header columns.
					if (headers != null)
					{
						headers.Append(';').Append(lang.Code).Append(ResourceStrings3.GetString(-607863451)).Append(lang.Name);
					}
					langsOutput.Add(lang);
				}
			}
			// An export or import with no data language has nothing to fill, so this throws
			// instead of returning an empty list.
			if (langsOutput.Count == 0)
			{
				throw new ApplicationException(ResourceStrings.GetResourceText313());
			}
			return langsOutput;
		}

		/// <summary>
		/// Writes one full data row: id, type label, parent label, one cell per language, then ends
		/// the row.
		/// </summary>
		private void AddLocalizeTextToExport(int strId, string typeText, string parentText, string locText, LanguageList languages, ExportToCSV container)
		{
			container.AddCell(strId);
			container.AddCell(typeText);
			container.AddCell(parentText);
			AddLocalizeTextToExport(languages, container, locText);
			container.NewRow();
		}

		/// <summary>
		/// Writes one cell per language in the order of languages, so the cells line up with the
		/// header written by GetLanguageHeaders.
		/// </summary>
		private void AddLocalizeTextToExport(LanguageList languages, ExportToCSV container, string locText)
		{
			LocalizeString locString = new LocalizeString();
			// Parses the stored combined text into the default text and a table keyed by language
			// code.
			locString.LoadLocalizedText(locText);
			Hashtable locTable = locString.GetLocalizeTable();
			foreach (Language lang in languages)
			{
				string text = null;
				// The language matching LocalizeString.DefautlLoc takes the default text instead
				// of a table entry.
				if (lang.Code == LocalizeString.DefautlLoc)
				{
					text = locString.GetTextInDefaultLocalize();
				}
				else if (locTable.ContainsKey(lang.Code))
				{
					text = (string)locTable[lang.Code];
				}
				// A missing or empty translation gives an empty cell, which keeps the cell count
				// per row constant.
				if (!string.IsNullOrEmpty(text))
				{
					// Occurrences of the delimiter string inside the text are replaced before the
					// text is wrapped in that delimiter.
					text = text.Replace(ResourceStrings3.GetString(-607871015), ResourceStrings3.GetString(-607872743));
					container.AddCell(ResourceStrings3.GetString(-607871015) + text + ResourceStrings3.GetString(-607871015));
				}
				else
				{
					container.AddCell(string.Empty);
				}
			}
		}

		/// <summary>
		/// Imports a CSV produced by GetLocalizeTextExport. The file is read as a flat list of
		/// cells in which an Environment.NewLine entry marks each row end, so every row takes the
		/// same number of entries as the header. With a model id only texts of that model are
		/// accepted; without one only role, page, menu and control operation texts that belong to
		/// no model. A failing row throws and stops the rows after it and the final re-initialize
		/// step.
		/// </summary>
		public void ImportLocalizeText(int? modelId, string importData)
		{
			CsvParser parser = new CsvParser();
			// Parses with '"' as quote and ';' as separator, matching the ';' used between export
			// cells.
			StringCollection lines = parser.FromCSV(importData, '\"', ';', true);
			// The language list is only used to bound the header search and to resolve header
			// codes; the header text itself is not built.
			LanguageList langs = GetLanguageHeaders(null);
			int headerIndex = -1;
			// Looks for the end of the header row within the first langs.Count + 10 cells.
			for (int i = 0; i < langs.Count + 10; i++)
			{
				if (lines[i] == Environment.NewLine)
				{
					headerIndex = i + 1;
					break;
				}
			}
			// No row end within the limit means the header is longer than expected or missing.
			if (headerIndex == -1)
			{
				throw new ApplicationException(string.Format(ResourceStrings.GetResourceText314(), langs.Count + 10));
			}
			// headerIndex is the row width including the row-end entry. Example: 2 languages give
			// 3 fixed cells, 2 language cells and the row end, so headerIndex is 6; with 2 data
			// rows lines.Count is 18, or 17 when the last row end is missing, and both pass.
			if (lines.Count % headerIndex != 0 && (lines.Count + 1) % headerIndex != 0)
			{
				throw new ApplicationException(string.Format(ResourceStrings.GetResourceText318(), headerIndex));
			}
			// The first three header cells must equal the three fixed texts the export writes.
			if (string.Compare(lines[0], ResourceStrings.GetResourceText319()) != 0 || string.Compare(lines[1], ResourceStrings.GetResourceText320()) != 0 || string.Compare(lines[2], ResourceStrings.GetResourceText321()) != 0)
			{
				throw new ApplicationException(ResourceStrings.GetResourceText315());
			}
			Hashtable langHeaders = new Hashtable();
			// Header cells from index 3 up to the one before the row end are language columns;
			// each key stored is the cell's offset within a row.
			for (int i = 3; i < headerIndex - 1; i++)
			{
				string temp = lines[i];
				if (!string.IsNullOrEmpty(temp))
				{
					// Only the part before the first ':' is used as the language code; a code not
					// among the active data languages throws with the 1-based column number.
					string[] tempParts = temp.Split(':');
					Language lang = langs.GetByCode(tempParts[0]);
					if (lang != null)
					{
						langHeaders.Add(i, lang);
					}
					else
					{
						throw new ApplicationException(string.Format(ResourceStrings.GetResourceText317(), i + 1, tempParts[0]));
					}
				}
				else
				{
					throw new ApplicationException(string.Format(ResourceStrings.GetResourceText316(), i + 1));
				}
			}
			// Collects each data layer touched by a row, once each, so they are re-initialized
			// after all rows are saved.
			List<IInitializable> regen = new List<IInitializable>();
			int lineCount = 0;
			// Steps one full row at a time, starting right after the header.
			for (int i = headerIndex; i < lines.Count; i += headerIndex)
			{
				lineCount++;
				// typeText holds the row's first cell, which must parse as the entity id;
				// lineCount gives the 1-based data row number for the error message.
				string typeText = lines[i];
				int id;
				if (!int.TryParse(typeText, out id))
				{
					throw new ApplicationException(string.Format(ResourceStrings.GetResourceText344(), lineCount, typeText));
				}
				// parentText holds the row's second cell, which the export fills with the type
				// label; it picks the Import* method below. The third cell, the parent label, is
				// not read.
				string parentText = lines[i + 1];
				Hashtable hashLocLang = new Hashtable();
				// Maps language code to the cell at the same offset this language had in the
				// header.
				foreach (int key in langHeaders.Keys)
				{
					Language lang = (Language)langHeaders[key];
					hashLocLang[lang.Code] = lines[i + key];
				}
				// The set of accepted type labels depends on whether a model id was given,
				// mirroring the two export branches.
				if (modelId.HasValue)
				{
					if (parentText == ResourceStrings.GetResourceText322())
					{
						ImportModelText(modelId, id, hashLocLang);
						AddToRegenerateList(DataLayer.ModelDao, regen);
					}
					else if (parentText == ResourceStrings.GetResourceText323())
					{
						ImportClassDefText(modelId, id, hashLocLang);
						AddToRegenerateList(DataLayer.GetClassDefLayer(), regen);
					}
					else if (parentText == ResourceStrings.GetResourceText324())
					{
						ImportQueryText(modelId, id, hashLocLang);
						AddToRegenerateList(DataLayer.QueryDao, regen);
					}
					else if (parentText == ResourceStrings.GetResourceText327())
					{
						ImportColumnNameText(modelId, id, hashLocLang);
						AddToRegenerateList(DataLayer.GetColumnClassDefLayer(), regen);
					}
					else if (parentText == ResourceStrings.GetResourceText328())
					{
						ImportColumnDescriptionText(modelId, id, hashLocLang);
						AddToRegenerateList(DataLayer.GetColumnClassDefLayer(), regen);
					}
					else if (parentText == ResourceStrings.GetResourceText329())
					{
						ImportColumnHelpTextText(modelId, id, hashLocLang);
						AddToRegenerateList(DataLayer.GetColumnClassDefLayer(), regen);
					}
					else if (parentText == ResourceStrings.GetResourceText330())
					{
						ImportContentPageTitleText(modelId, id, hashLocLang);
						AddToRegenerateList(DataLayer.ContentPageRepository, regen);
					}
					else if (parentText == ResourceStrings.GetResourceText331())
					{
						ImportMenuTitleText(modelId, id, hashLocLang);
						AddToRegenerateList(DataLayer.MenuRepository, regen);
					}
					else if (parentText == ResourceStrings.GetResourceText332())
					{
						ImportImportNameText(modelId, id, hashLocLang);
						AddToRegenerateList(DataLayer.ImportDataAccess, regen);
					}
					else if (parentText == ResourceStrings.GetResourceText333())
					{
						ImportExportNameText(modelId, id, hashLocLang);
						AddToRegenerateList(DataLayer.ExportDataAccess, regen);
					}
					else if (parentText == ResourceStrings.GetResourceText335())
					{
						ImportControlOpName(modelId, id, hashLocLang);
						AddToRegenerateList(DataLayer.ControlOperationRepository, regen);
					}
					else if (parentText == ResourceStrings.GetResourceText336())
					{
						ImportControlOpAltTooltip(modelId, id, hashLocLang);
						AddToRegenerateList(DataLayer.ControlOperationRepository, regen);
					}
					else if (parentText == ResourceStrings.GetResourceText337())
					{
						ImportControlOpConfirmMessage(modelId, id, hashLocLang);
						AddToRegenerateList(DataLayer.ControlOperationRepository, regen);
					}
					else if (parentText == ResourceStrings.GetResourceText338())
					{
						ImportRuleErrorMessage(modelId, id, hashLocLang);
						AddToRegenerateList(DataLayer.RuleDao, regen);
					}
					else if (parentText == ResourceStrings.GetResourceText339())
					{
						ImportMasterDetailTabName(modelId, id, hashLocLang);
						AddToRegenerateList(DataLayer.ClassDefMDRelationRepository, regen);
					}
					else if (parentText == ResourceStrings.GetResourceText340())
					{
						ImportMasterDetailGroupName(modelId, id, hashLocLang);
						AddToRegenerateList(DataLayer.ClassDefMDRelationRepository, regen);
					}
					else if (parentText == ResourceStrings.GetResourceText341())
					{
						ImportMasterDetailDescription(modelId, id, hashLocLang);
						AddToRegenerateList(DataLayer.ClassDefMDRelationRepository, regen);
					}
					else if (parentText == ResourceStrings.GetResourceText342())
					{
						ImportDataSchemeName(modelId, id, hashLocLang);
						AddToRegenerateList(DataLayer.DataSchemeDao, regen);
					}
					else
					{
						// A type label not valid for a model import stops the import.
						throw new ApplicationException(string.Format(ResourceStrings.GetResourceText348(), parentText));
					}
				}
				else if (parentText == ResourceStrings.GetResourceText343())
				{
					ImportRoleDescription(modelId, id, hashLocLang);
					AddToRegenerateList(DataLayer.RoleDao, regen);
				}
				else if (parentText == ResourceStrings.GetResourceText330())
				{
					ImportContentPageTitleText(modelId, id, hashLocLang);
					AddToRegenerateList(DataLayer.ContentPageRepository, regen);
				}
				else if (parentText == ResourceStrings.GetResourceText331())
				{
					ImportMenuTitleText(modelId, id, hashLocLang);
					AddToRegenerateList(DataLayer.MenuRepository, regen);
				}
				else if (parentText == ResourceStrings.GetResourceText335())
				{
					ImportControlOpName(modelId, id, hashLocLang);
					AddToRegenerateList(DataLayer.ControlOperationRepository, regen);
				}
				else if (parentText == ResourceStrings.GetResourceText336())
				{
					ImportControlOpAltTooltip(modelId, id, hashLocLang);
					AddToRegenerateList(DataLayer.ControlOperationRepository, regen);
				}
				else if (parentText == ResourceStrings.GetResourceText337())
				{
					ImportControlOpConfirmMessage(modelId, id, hashLocLang);
					AddToRegenerateList(DataLayer.ControlOperationRepository, regen);
				}
				else
				{
					// A type label not valid for a global import stops the import.
					throw new ApplicationException(string.Format(ResourceStrings.GetResourceText348(), parentText));
				}
			}
			// Runs only after every row succeeded.
			foreach (IInitializable regenerator in regen)
			{
				regenerator.Initialize();
			}
		}

		/// <summary>
		/// Adds obj only if it implements IInitializable and is not already in the list, so
		/// repeated rows of one kind trigger a single Initialize.
		/// </summary>
		private void AddToRegenerateList(object obj, List<IInitializable> regen)
		{
			IInitializable newRegenerator = obj as IInitializable;
			// Contains compares with Equals, which for these data layer objects is reference
			// equality unless they override it.
			if (newRegenerator != null && !regen.Contains(newRegenerator))
			{
				regen.Add(newRegenerator);
			}
		}

		/// <summary>
		/// Each Import* method follows the same order: load the entity (throwing if missing), check
		/// it belongs to the import's model, merge the imported cells into its current text, check
		/// the length limit where one applies, then save.
		/// </summary>
		private void ImportDataSchemeName(int? modelId, int dsId, Hashtable locTable)
		{
			DataScheme ds = BusinessLayerRegistry.Instance.DataScheme.GetById(dsId);
			if (ds == null)
			{
				ImportParentNotFound(dsId, ResourceStrings.GetResourceText342());
			}
			ClassDef classDef = BusinessLayerRegistry.Instance.ClassDef.GetById(ds.ClassDefId);
			// A data scheme's model is taken from its class definition.
			CheckTextInWrongModel(modelId, classDef.ModelId);
			// Starting from the stored text keeps languages that were not in the file.
			LocalizeString l = GenerateLocalizeText(ds.Name_Loc, locTable);
			CheckTextLength(l, BusinessLayerRegistry.Instance.System.DataScheme_Name, ResourceStrings.GetResourceText342(), dsId);
			BusinessLayerRegistry.Instance.DataScheme.ChangeLocalizedName(ds.Id, l);
		}

		/// <summary>
		/// Loads a master-detail relation and checks that its class definition belongs to the
		/// import's model; shared by the three relation importers.
		/// </summary>
		private ClassDefMDRelation GenerateLocalizeMDRelation(int? modelId, int relId, string parentText)
		{
			ClassDefMDRelation cdmd = BusinessLayerRegistry.Instance.ClassDefMDRelation.GetById(relId);
			if (cdmd == null)
			{
				ImportParentNotFound(relId, parentText);
			}
			ClassDef classDef = BusinessLayerRegistry.Instance.ClassDef.GetById(cdmd.ClassDefId);
			CheckTextInWrongModel(modelId, classDef.ModelId);
			return cdmd;
		}

		private void ImportMasterDetailDescription(int? modelId, int relid, Hashtable locTable)
		{
			ClassDefMDRelation cdmd = GenerateLocalizeMDRelation(modelId, relid, ResourceStrings.GetResourceText341());
			LocalizeString l = GenerateLocalizeText(cdmd.Description_Loc, locTable);
			BusinessLayerRegistry.Instance.ClassDefMDRelation.SetLocalize(cdmd.Id, l, ParentLocalizeType.ClassDefMDRelationDescription);
		}

		private void ImportMasterDetailGroupName(int? modelId, int relid, Hashtable locTable)
		{
			ClassDefMDRelation cdmd = GenerateLocalizeMDRelation(modelId, relid, ResourceStrings.GetResourceText340());
			LocalizeString l = GenerateLocalizeText(cdmd.GroupName_Loc, locTable);
			CheckTextLength(l, BusinessLayerRegistry.Instance.System.ClassDefMDRelation_GroupName, ResourceStrings.GetResourceText340(), relid);
			BusinessLayerRegistry.Instance.ClassDefMDRelation.SetLocalize(cdmd.Id, l, ParentLocalizeType.ClassDefMDRelationGroupName);
		}

		private void ImportMasterDetailTabName(int? modelId, int relid, Hashtable locTable)
		{
			ClassDefMDRelation cdmd = GenerateLocalizeMDRelation(modelId, relid, ResourceStrings.GetResourceText339());
			LocalizeString l = GenerateLocalizeText(cdmd.TabName_Loc, locTable);
			CheckTextLength(l, BusinessLayerRegistry.Instance.System.ClassDefMDRelation_TabName, ResourceStrings.GetResourceText339(), relid);
			BusinessLayerRegistry.Instance.ClassDefMDRelation.SetLocalize(cdmd.Id, l, ParentLocalizeType.ClassDefMDRelationTabName);
		}

		private void ImportRuleErrorMessage(int? modelId, int ruleId, Hashtable locTable)
		{
			Rule rule = BusinessLayerRegistry.Instance.Rule.GetById(ruleId);
			if (rule == null)
			{
				ImportParentNotFound(ruleId, ResourceStrings.GetResourceText338());
			}
			ClassDef classDef;
			Query query;
			if (rule.ParentType == RuleParentType.ClassDef)
			{
				classDef = BusinessLayerRegistry.Instance.ClassDef.GetById(rule.ParentId);
				CheckTextInWrongModel(modelId, classDef.ModelId);
			}
			else
			{
				query = BusinessLayerRegistry.Instance.Query.GetById(rule.ParentId);
				CheckTextInWrongModel(modelId, query.ModelId);
			}
			LocalizeString l = GenerateLocalizeText(rule.ErrorMessage_Loc, locTable);
			BusinessLayerRegistry.Instance.Rule.SaveLocalizedName(rule.Id, l);
		}

		/// <summary>
		/// Loads a control operation and checks the model of its owner, tested in the order class
		/// definition, query, content page; an operation with none of the three owners passes
		/// without a model check.
		/// </summary>
		private ControlOperation GenerateLocalizeControlOp(int? modelId, int coId, string parentText)
		{
			ControlOperation co = BusinessLayerRegistry.Instance.ControlOperation.GetById(coId);
			if (co == null)
			{
				ImportParentNotFound(coId, parentText);
			}
			if (co.OwnerClassDefId.HasValue)
			{
				ClassDef classDef = BusinessLayerRegistry.Instance.ClassDef.GetById(co.OwnerClassDefId.Value);
				CheckTextInWrongModel(modelId, classDef.ModelId);
			}
			else if (co.OwnerQueryId.HasValue)
			{
				Query query = BusinessLayerRegistry.Instance.Query.GetById(co.OwnerQueryId.Value);
				CheckTextInWrongModel(modelId, query.ModelId);
			}
			else if (co.OwnerContentPageId.HasValue)
			{
				ContentPage contentPage = BusinessLayerRegistry.Instance.ContentPage.GetById(co.OwnerContentPageId.Value);
				// A content page with no model in a global import passes without a check;
				// otherwise a page with no model is compared as -100, which differs from any real
				// model id and from the -1 that CheckTextInWrongModel uses for a null modelId.
				if (modelId != null || contentPage.ModelId != null)
				{
					// Example: a global import (modelId null, compared as -1) of a page in model 4
					// compares -1 with 4 and throws; a model 4 import of a page without a model
					// compares 4 with -100 and throws.
					CheckTextInWrongModel(modelId, contentPage.ModelId != null ? contentPage.ModelId.Value : -100);
				}
			}
			return co;
		}

		private void ImportControlOpConfirmMessage(int? modelId, int coId, Hashtable locTable)
		{
			ControlOperation co = GenerateLocalizeControlOp(modelId, coId, ResourceStrings.GetResourceText337());
			LocalizeString l = GenerateLocalizeText(co.ConfirmMessage_Loc, locTable);
			CheckTextLength(l, BusinessLayerRegistry.Instance.System.ControlOperation_ConfirmMessage, ResourceStrings.GetResourceText337(), coId);
			BusinessLayerRegistry.Instance.ControlOperation.SaveLocalizedName(co.Id, l, ParentLocalizeType.ControlOperationConfirmMessage);
		}

		private void ImportControlOpAltTooltip(int? modelId, int coId, Hashtable locTable)
		{
			ControlOperation co = GenerateLocalizeControlOp(modelId, coId, ResourceStrings.GetResourceText336());
			LocalizeString l = GenerateLocalizeText(co.AlternateText_Loc, locTable);
			CheckTextLength(l, BusinessLayerRegistry.Instance.System.ControlOperation_AlternateText, ResourceStrings.GetResourceText336(), coId);
			BusinessLayerRegistry.Instance.ControlOperation.SaveLocalizedName(co.Id, l, ParentLocalizeType.ControlOperationTooltip);
		}

		private void ImportControlOpName(int? modelId, int coId, Hashtable locTable)
		{
			ControlOperation co = GenerateLocalizeControlOp(modelId, coId, ResourceStrings.GetResourceText335());
			LocalizeString l = GenerateLocalizeText(co.Name_Loc, locTable);
			CheckTextLength(l, BusinessLayerRegistry.Instance.System.ControlOperation_Name, ResourceStrings.GetResourceText335(), coId);
			BusinessLayerRegistry.Instance.ControlOperation.SaveLocalizedName(co.Id, l, ParentLocalizeType.ControlOperationName);
		}

		/// <summary>
		/// An export belongs to a class definition when ClassDefId is set, otherwise to a query
		/// through QueryId.
		/// </summary>
		private void ImportExportNameText(int? modelId, int expId, Hashtable locTable)
		{
			Export export = BusinessLayerRegistry.Instance.Export.GetById(expId);
			if (export == null)
			{
				ImportParentNotFound(expId, ResourceStrings.GetResourceText333());
			}
			if (export.ClassDefId.HasValue)
			{
				ClassDef classDef = BusinessLayerRegistry.Instance.ClassDef.GetById(export.ClassDefId.Value);
				CheckTextInWrongModel(modelId, classDef.ModelId);
			}
			else
			{
				Query query = BusinessLayerRegistry.Instance.Query.GetById(export.QueryId.Value);
				CheckTextInWrongModel(modelId, query.ModelId);
			}
			LocalizeString l = GenerateLocalizeText(export.Name_Loc, locTable);
			CheckTextLength(l, BusinessLayerRegistry.Instance.System.Export_Name, ResourceStrings.GetResourceText333(), expId);
			BusinessLayerRegistry.Instance.Export.ChangeLocalizedName(export.Id, l);
		}

		/// <summary>
		/// Imports whose ClassDefId is not set are rejected, since their model cannot be checked.
		/// </summary>
		private void ImportImportNameText(int? modelId, int impId, Hashtable locTable)
		{
			Import import = BusinessLayerRegistry.Instance.Import.GetById(impId);
			if (import == null)
			{
				ImportParentNotFound(impId, ResourceStrings.GetResourceText332());
			}
			if (!import.ClassDefId.HasValue)
			{
				throw new ApplicationException(ResourceStrings.GetResourceText347());
			}
			ClassDef classDef = BusinessLayerRegistry.Instance.ClassDef.GetById(import.ClassDefId.Value);
			CheckTextInWrongModel(modelId, classDef.ModelId);
			LocalizeString l = GenerateLocalizeText(import.Name_Loc, locTable);
			CheckTextLength(l, BusinessLayerRegistry.Instance.System.Import_Name, ResourceStrings.GetResourceText332(), impId);
			BusinessLayerRegistry.Instance.Import.SetImportLocalizedName(import.Id, l);
		}

		/// <summary>
		/// Same null handling as for content pages: both model ids null skips the check, and a null
		/// menu model is compared as -100.
		/// </summary>
		private void ImportMenuTitleText(int? modelId, int menuId, Hashtable locTable)
		{
			Menu menu = BusinessLayerRegistry.Instance.Menu.GetById(menuId);
			if (menu == null)
			{
				ImportParentNotFound(menuId, ResourceStrings.GetResourceText331());
			}
			if (modelId != null || menu.ModelId != null)
			{
				CheckTextInWrongModel(modelId, menu.ModelId != null ? menu.ModelId.Value : -100);
			}
			LocalizeString l = GenerateLocalizeText(menu.Title_Loc, locTable);
			CheckTextLength(l, BusinessLayerRegistry.Instance.System.Menu_Title, ResourceStrings.GetResourceText331(), menuId);
			BusinessLayerRegistry.Instance.Menu.SaveLocalizedString(menu.Id, l);
		}

		private void ImportContentPageTitleText(int? modelId, int pageId, Hashtable locTable)
		{
			ContentPage page = BusinessLayerRegistry.Instance.ContentPage.GetById(pageId);
			if (page == null)
			{
				ImportParentNotFound(pageId, ResourceStrings.GetResourceText330());
			}
			if (modelId != null || page.ModelId != null)
			{
				CheckTextInWrongModel(modelId, page.ModelId != null ? page.ModelId.Value : -100);
			}
			LocalizeString l = GenerateLocalizeText(page.Title_Loc, locTable);
			CheckTextLength(l, BusinessLayerRegistry.Instance.System.ContentPage_Title, ResourceStrings.GetResourceText330(), pageId);
			BusinessLayerRegistry.Instance.ContentPage.SaveLocalizedName(page.Id, l);
		}

		/// <summary>
		/// Loads a column and checks the model of its parent class definition or query, chosen by
		/// ParentColumnType; shared by the three column importers.
		/// </summary>
		private ColumnClassDef GenerateLocalizeColumn(int? modelId, int colId, string parentText)
		{
			ColumnClassDef col = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(colId);
			if (col == null)
			{
				ImportParentNotFound(colId, parentText);
			}
			if (col.ParentColumnType == ClassDefEntityType.ClassDef)
			{
				ClassDef classDef = BusinessLayerRegistry.Instance.ClassDef.GetById(col.ParentId);
				CheckTextInWrongModel(modelId, classDef.ModelId);
			}
			else
			{
				Query query = BusinessLayerRegistry.Instance.Query.GetById(col.ParentId);
				CheckTextInWrongModel(modelId, query.ModelId);
			}
			return col;
		}

		private void ImportColumnHelpTextText(int? modelId, int colId, Hashtable locTable)
		{
			ColumnClassDef col = GenerateLocalizeColumn(modelId, colId, ResourceStrings.GetResourceText329());
			LocalizeString l = GenerateLocalizeText(col.HelpText_Loc, locTable);
			BusinessLayerRegistry.Instance.ColumnClassDef.SaveLocalizedColumnName(col.Id, l, ParentLocalizeType.ColumnClassDefHelpText);
		}

		private void ImportColumnDescriptionText(int? modelId, int colId, Hashtable locTable)
		{
			ColumnClassDef col = GenerateLocalizeColumn(modelId, colId, ResourceStrings.GetResourceText328());
			LocalizeString l = GenerateLocalizeText(col.Description_Loc, locTable);
			BusinessLayerRegistry.Instance.ColumnClassDef.SaveLocalizedColumnName(col.Id, l, ParentLocalizeType.ColumnClassDefDescription);
		}

		private void ImportColumnNameText(int? modelId, int colId, Hashtable locTable)
		{
			ColumnClassDef col = GenerateLocalizeColumn(modelId, colId, ResourceStrings.GetResourceText327());
			LocalizeString l = GenerateLocalizeText(col.Name_Loc, locTable);
			CheckTextLength(l, BusinessLayerRegistry.Instance.System.ColumnClassDef_Name, ResourceStrings.GetResourceText327(), colId);
			BusinessLayerRegistry.Instance.ColumnClassDef.SaveLocalizedColumnName(col.Id, l, ParentLocalizeType.ColumnClassDefName);
		}

		private void ImportQueryText(int? modelId, int queryId, Hashtable locTable)
		{
			Query query = BusinessLayerRegistry.Instance.Query.GetById(queryId);
			if (query == null)
			{
				ImportParentNotFound(queryId, ResourceStrings.GetResourceText324());
			}
			CheckTextInWrongModel(modelId, query.ModelId);
			LocalizeString l = GenerateLocalizeText(query.Name_Loc, locTable);
			CheckTextLength(l, BusinessLayerRegistry.Instance.System.Query_Name, ResourceStrings.GetResourceText324(), queryId);
			BusinessLayerRegistry.Instance.Query.SaveLocalizeString(query.Id, l);
		}

		private void ImportClassDefText(int? modelId, int classDefId, Hashtable locTable)
		{
			ClassDef classDef = BusinessLayerRegistry.Instance.ClassDef.GetById(classDefId);
			if (classDef == null)
			{
				ImportParentNotFound(classDefId, ResourceStrings.GetResourceText323());
			}
			CheckTextInWrongModel(modelId, classDef.ModelId);
			LocalizeString l = GenerateLocalizeText(classDef.Name_Loc, locTable);
			CheckTextLength(l, BusinessLayerRegistry.Instance.System.ClassDef_Name, ResourceStrings.GetResourceText323(), classDefId);
			BusinessLayerRegistry.Instance.ClassDef.LoadLocalizedName(classDef.Id, l);
		}

		/// <summary>
		/// Compares the length of the full combined string that would be stored, not of a single
		/// translation, with the limit. Example: with a limit of 100 and a built text of 120
		/// characters it throws, naming the type label, both lengths and the entity id.
		/// </summary>
		private void CheckTextLength(LocalizeString locText, int length, string parentText, int parentId)
		{
			int dbLength = locText.BuildLocalizedText().Length;
			if (dbLength > length)
			{
				throw new ApplicationException(string.Format(ResourceStrings3.GetString(-607872750), parentText, dbLength, length, parentId));
			}
		}

		/// <summary>
		/// The model check runs before the lookup, so a row for any model other than the import's
		/// model is rejected even if it exists.
		/// </summary>
		private void ImportModelText(int? modelId, int id, Hashtable locTable)
		{
			CheckTextInWrongModel(modelId, id);
			Model model = BusinessLayerRegistry.Instance.Model.GetById(id);
			if (model == null)
			{
				ImportParentNotFound(id, ResourceStrings.GetResourceText322());
			}
			LocalizeString l = GenerateLocalizeText(model.Name_Loc, locTable);
			CheckTextLength(l, BusinessLayerRegistry.Instance.System.Model_Name, ResourceStrings.GetResourceText322(), id);
			BusinessLayerRegistry.Instance.Model.SaveLocalizeString(model.Id, l);
		}

		/// <summary>
		/// Role descriptions are global, so modelId is not checked here.
		/// </summary>
		private void ImportRoleDescription(int? modelId, int id, Hashtable locTable)
		{
			Role role = BusinessLayerRegistry.Instance.Role.GetById(id);
			if (role == null)
			{
				ImportParentNotFound(id, ResourceStrings.GetResourceText343());
			}
			LocalizeString l = GenerateLocalizeText(role.Description_Loc, locTable);
			BusinessLayerRegistry.Instance.Role.UpdateDescription(role.Id, l);
		}

		/// <summary>
		/// Throws unless the entity's model id equals the import's model id, with a null modelId
		/// compared as -1. Example: modelId 5 and an entity in model 7 throws; modelId 5 and model
		/// 5 passes.
		/// </summary>
		private void CheckTextInWrongModel(int? modelId, int textModelId)
		{
			int? nullable = modelId;
			if ((nullable.HasValue ? nullable.GetValueOrDefault() : -1) != textModelId)
			{
				throw new ApplicationException(ResourceStrings.GetResourceText346());
			}
		}

		/// <summary>
		/// Always throws, so code after a call in the importers runs only when the entity was
		/// found.
		/// </summary>
		private void ImportParentNotFound(int id, string parentText)
		{
			throw new ApplicationException(string.Format(ResourceStrings.GetResourceText345(), id, parentText));
		}

		/// <summary>
		/// Builds the text to save: loads the entity's current combined text, then sets one entry
		/// per imported language, so an empty cell in the file replaces the stored translation for
		/// that language.
		/// </summary>
		private LocalizeString GenerateLocalizeText(string def, Hashtable locTable)
		{
			LocalizeString l = new LocalizeString();
			l.LoadLocalizedText(def);
			// Keys are language codes taken from the file header, already validated against the
			// active data languages.
			foreach (string key in locTable.Keys)
			{
				l.SetLocalizedEntry(key, (string)locTable[key]);
			}
			return l;
		}
	}
}
