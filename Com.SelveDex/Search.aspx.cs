using System;
using System.Collections.Generic;
using System.Text;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Collections.Specialized;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Controls;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Entities.Conditions;
using System.Collections;
using System.Web;
using System.Web.UI;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex
{
    public class Search : Com.SelveDex.PageBase
    {
        protected Localize ResultLocalize;
        protected TextBox tbSearch;
        protected HtmlImage SavedSearchIcon;
        protected Button bSearch;
        protected Panel pResult;

        /// <summary> 
        /// Hledání.
        /// </summary>
        public Search()
        { }

        public override void GetPageQueryUrl(NameValueCollection parameters)
        {
            // Text hledání.
            parameters[PageParameterNames.Search] = this.tbSearch.Text;
        }

        /// <summary>
        /// Load stránky.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            String searchText = this.Request.QueryString[PageParameterNames.Search];
            if (!this.IsPostBack && !String.IsNullOrEmpty(searchText))
            {
                this.DoSearch(searchText);
            }
        }

        protected void bSearch_Click(object sender, EventArgs e)
        {
            this.DoSearch(this.tbSearch.Text);
        }

        /// <summary>
        /// Provede hledání.
        /// </summary>
        private void DoSearch(string searchText)
        {
            this.pResult.Controls.Clear();
            searchText = StringHelper.Trim(searchText);
            this.tbSearch.Text = searchText;
            // Pokud není zadán filtr, tak musí být nastaven minimální počet znaků pro hledání (aby se zamezilo hledání pro jedno písmeno) 
            // a na pevných stránkách není možnost hledat.
            if (!String.IsNullOrEmpty(searchText) && searchText.Length > 2)
            {
                // Uložím hledaný text do historie hledání uživatele.
                BL.Instance.Person.SaveSearchText(AppObject.LoginUserId.Value, searchText);

                // Sloupce v datari na kterých se bude provádět hledání.
                ColumnClassDefList columns = BL.Instance.ColumnClassDef.GetAll().GetForGlobalSearch();
                
                // Seznam id třídy podle kterých se budou číst hodnoty uživatelů.
                List<int> parentIds = new List<int>();
                foreach (ColumnClassDef column in columns)
                {
                    parentIds.Add(column.ParentId);
                }

                // Načtu si seznam tříd podle kterých je možno číst data řádků.
                ClassDefList classDefList = BL.Instance.ClassDef.GetAll().GetByIds(parentIds);
                QueryList qL = BL.Instance.Query.GetAll().GetByIds(parentIds);
                List<IClassDefBase> listForResults = new List<IClassDefBase>();
                listForResults.AddRange(classDefList);                // Třídy.
                listForResults.AddRange(qL);                          // Pohledy.
                listForResults.Sort(new NameComparer());
                // Načtu seznam modelů.
                ModelList modelList = BL.Instance.Model.GetAll();
                Hashtable hModelId = new Hashtable();

                // Pokud se má zobrazit pouze jeden záznam, pak je potřeba zjistit jeho Id a ClassDefId.
                // Tyto údaje se použijí na redirect.
                bool onlyOneResult = false;
                string detailUrl = null;
                bool anyResult = false;

                // Pro všechny třídy podle kterých se budou načítat data řádků se provede výpis Dn, aby uživatel zvolil do kterého se má přejít.
                for (int classDefIndex = 0; classDefIndex < listForResults.Count; classDefIndex++)
                {
                    // Vytvoříme filtr pro datari.
                    IClassDefBase classDef = listForResults[classDefIndex];
                    DataRowFilter dataRowFilter = new DataRowFilter();
                    dataRowFilter.ParentId = classDef.Id;
                    dataRowFilter.ParentColumnType = classDef.EntityType;
                    dataRowFilter.Filter_Sort = ControlName.EntityBase_Id;
                    dataRowFilter.Filter_OnlyActive = true;
                    dataRowFilter.Filter_MaximumRows = 50;

                    // Pokud nemá uživatel v organizační struktuře oprávnění ke čtení, tak není důvod aplikovat filtr.
                    RoleRight userRight = BL.Instance.Right.HaveUserRightByClassDef(dataRowFilter.ParentId, ClassDefRoleOperation.ReadList);
                    if (userRight != RoleRight.None)
                    {
                        // Do dataRowFilter.Filter_AplyOrgStructureForOperation se nastaví operace podle kterých se zjistí oprávnění ke čtení dat
                        // a která se použije v podmínce pro filtrování záznamů. Je to operace ClassDefRoleOperation.ReadList, je ovšem v konfiguraci
                        // pro aplikaci povoleno, že zobrazit své záznamy je vždý povoleno, tak je do kontroly přidána operace ClassDefRoleOperation.UpdateOwn.
                        dataRowFilter.Filter_AplyOrgStructureForOperation = userRight == RoleRight.RoleWithOrgStructure ? ClassDefRoleOperation.ReadList : (ClassDefRoleOperation?)null;

                        // Přidám podmínku pro hledání do filtru.
                        for (int i = 0; i < columns.Count; i++)
                        {
                            ColumnClassDef column = columns[i];
                            if (column.ParentId == classDef.Id)
                            {
                                dataRowFilter.Condition = LogicalConditionOr.Combine(dataRowFilter.Condition, new ConditionLike(column, searchText, true, true), false);
                            }
                        }

                        // Provedu načtení dat a zjistím si počet řádků.
                        DataRowGridUC grid = (DataRowGridUC)this.Page.LoadControl("~/Controls/DataRowGridUC.ascx");
                        grid.ShowUserFilter = false;
                        grid.DoFilter(dataRowFilter, classDef, null, false, false, false, null, null, null, null, false, false,
                            "?" + ControlName.Search + "=" + HttpUtility.UrlEncode(searchText), null);

                        // Pokud se našel nějaký záznam (bez ohledu na počet řádků), tak se zjistí v každém cyklu detailní url.
                        if (grid.RowCount > 0)
                        {
                            // Pokud je nalezen jen jeden záznam, tak se provede zobrazení detailu, pokud ostatní cykly naleznou víc záznamů, 
                            // tak se onlyOneResult nastaví na false. Pokud je detail Url vyplněna, je jasné, že se již našel záznam a další se 
                            // nemusí zjišťovat (při dalším projíždění onlyOneResult může být true s detailUrl vyplněnou, určitě to zde přepsat nepotřebuji).
                            if (!anyResult && !onlyOneResult && String.IsNullOrEmpty(detailUrl) && grid.RowCount == 1)
                            {
                                // Zataím je jasné, že tu je jen nalezen jeden záznam, ale je potřeba ještě projít i další tabulky.
                                // Zjistím si detaul url pro přichozi záznam.
                                // Jedná se tedy o třídu (pokud se nejedná o pohled) bez zadaného viku, k tomu je vyhledán odpovídající záznam.
                                onlyOneResult = true;
                                DataRow dataRow = new DataRow();
                                dataRow.ParentId = classDef.Id;
                                dataRow.ParentType = classDef.EntityType;
                                dataRow.Id = grid.GetIdFirstRowId().Value;
                                detailUrl = dataRow.DetailUrl;
                            } // if (onlyOneRow && String.IsNullOrEmpty(detailUrl))
                            else if (!String.IsNullOrEmpty(detailUrl))
                            {
                                // Při dalším projíždění se zjistilo, že se našlo víc záznamů než jeden.
                                onlyOneResult = false;
                            } // if (onlyOneRow && String.IsNullOrEmpty(detailUrl)) else if (!String.IsNullOrEmpty(detailUrl))

                            // Získám informace o modelu.
                            String modelName;
                            if (hModelId.ContainsKey(classDef.ModelId))
                            {
                                modelName = (string)hModelId[classDef.ModelId];
                            }
                            else
                            {
                                Model model = modelList.GetById(classDef.ModelId);
                                hModelId[classDef.ModelId] = modelName = model.Name;
                            }

                            // Přídám do formuláře informace o výsledcích hledání.
                            GroupItem group = new GroupItem();
                            group.ID = "group_ClassDef_" + classDef.Id;
                            group.Title = string.Format(MessageProvider.SearchTitles, classDef.Name, modelName);
                            this.pResult.Controls.Add(group);
                            group.Controls.Add(new LiteralControl("<table class=\"item\" cellpadding=\"0\" cellspacing=\"0\"><tr><td class=\"cols\">"));
                            group.Controls.Add(grid);
                            group.Controls.Add(new LiteralControl("</td></tr></table>"));
                            grid.Visible = true;
                            anyResult = true;
                        } // if (grid.RowCount > 0)
                    } // if (userRight != RoleRight.None)
                } // for (int classDefIndex = 0; classDefIndex < listForResults.Count; classDefIndex++)

                // Pokud není nalezen žádný výsledek, tak se vypíše na formulář.
                if (!anyResult)
                {
                    this.pResult.Controls.Add(new LiteralControl(String.Format(MessageProvider.SearchNoTitles, HttpUtility.HtmlEncode(searchText))));
                }
                else if (onlyOneResult && !String.IsNullOrEmpty(detailUrl))
                {
                    // Pouze jeden výsledek - provede se redirect.
                    PageBase.Redirect(detailUrl);
                }
            }
            else
            {
                // Hledaný výraz je krátký.
                this.pResult.Controls.Add(new LiteralControl(MessageProvider.SearchShortText));
            }
        }

        /// <summary>
        /// Metsoda na porovnávání ClassDef podle coltituly (prohledávám najednou tabulky a pohledy, tak
        /// je vhodnější se je seřadit.
        /// </summary>
        private sealed class NameComparer : IComparer<IClassDefBase>
        {
            /// <summary> 
            /// Porovnání tříd podle názvu.
            /// </summary>
            /// <param name="item1">První porovnávaná třída</param>
            /// <param name="item2">Druhá porovnávaná třída</param>
            /// <returns>Hodnota pro porovnání tříd</returns>
            public int Compare(IClassDefBase item1, IClassDefBase item2)
            {
                String name1 = LocalizeString.GetActualLocalize(item1.Name);
                String name2 = LocalizeString.GetActualLocalize(item2.Name);
                return name1.CompareTo(name2);
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            StringCollection searchHistory = BL.Instance.Person.GetSearchText(AppObject.LoginUserId.Value);
            bool visible = (searchHistory != null && searchHistory.Count > 0);
            this.SavedSearchIcon.Visible = visible;
            if (visible)
            {
                StringBuilder sb = new StringBuilder(1000);
                sb.Append(@"start(%23myselect{");
                foreach (string s in searchHistory)
                {
                    sb.AppendFormat(@"title~{0},", HttpUtility.JavaScriptStringEncode(s));
                    sb.AppendLine();
                }
                sb.Append(@"mmm})%3b");
                Page.ClientScript.RegisterClientScriptBlock(typeof(Search), "ActiveMenuSelector", sb.ToString(), true);
            }
        }
    } // class Search : PageBase
}
