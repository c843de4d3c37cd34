/*
 * Lets script code build and edit the filter held by a DataFilterItem. The constructor takes the
 * item's current DataFilter, or a new empty one, as a working object. Every Add, AddBracket and
 * Clear call changes that object's FilterColumns and then pushes it back to the item through
 * RefreshEditForm. Conditions arrive as text operator names and column codes, are converted to
 * DataFilterOperatorType values and ColumnClassDef objects, and are stored as DataFilterColumn
 * entries linked into a tree by Index and ParentIndex, with 0 as the top level. Class-link values
 * become an id-plus-name string in RemapClasslinkData, a reserved column code adds a condition on
 * a child class instead, and Run, Clear, Minimize and Maximize raise events for the host.
 */
using System;
using System.Text;
using System.Collections.Specialized;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Controls.Items;

namespace Com.SelveDex.Common.Scripts
{
    /// <summary>
    /// Filtr prvku pro pouziti ve skriptu.
    /// Umoznuje pridavat podminky na sloupce, zavorky (i vnorene) a podminky na rodicovskou tridu,
    /// filtr spustit, vyprazdnit a minimalizovat ci maximalizovat sekci s filtry.
    /// </summary>
    public sealed class JSFilter
    {
        /// <summary>
        /// Vyvolani pri provedeni filtru
        /// </summary>
        public event EventHandler RunFilter;

        /// <summary>
        /// Vyvolani pri provedeni zruseni filtru
        /// </summary>
        public event EventHandler ClearFilter;

        /// <summary>
        /// Vyvolani pri minimalizovani sekce s filtry
        /// </summary>
        public event EventHandler MinimizeFilterSection;

        /// <summary>
        /// Vyvolani pri maximalizovani sekce s filtry
        /// </summary>
        public event EventHandler MaximalizeFilterSection;

        /// <summary>
        /// Referenece na objekt s definici filtru (prvku)
        /// </summary>
        private Controls.Items.DataFilterItem _objDFItem;

        /// <summary>
        /// Data filtru
        /// </summary>
        private DataFilter _objDFItem_Data;

        /// <summary>
        /// Rodicovska definice tridy
        /// </summary>
        private IClassDefBase _dataParent;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="dfItem">Referenece na objekt s definici filtru (prvku)</param>
        /// <param name="dataParent">Rodicovska definice tridy</param>
        public JSFilter(Controls.Items.DataFilterItem dfItem, IClassDefBase dataParent)
        {
            _objDFItem = dfItem;
            _dataParent = dataParent;

            // Starts from the filter already stored in the item, so script calls append to its
            // existing conditions.
            _objDFItem_Data = dfItem.GetDataAsFilter();
            // An item without filter data gets an empty DataFilter, so later methods can use
            // _objDFItem_Data without null checks.
            if (_objDFItem_Data == null)
            {
                _objDFItem_Data = new DataFilter();
            }
        }

        /// <summary>
        /// Kontejner pro spusteni filtru
        /// </summary>
        public void Run()
        {
            // Run only raises RunFilter; with no subscriber nothing happens, and the stored
            // conditions are not changed either way.
            if (RunFilter != null)
            {
                RunFilter(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Kontejner padnu vyvola vyprazdneni filtru
        /// </summary>
        public void Clear()
        {
            // ClearFilter is raised before the local conditions are removed, and the emptied
            // filter is written back to the item only afterwards.
            if (ClearFilter != null)
            {
                ClearFilter(this, EventArgs.Empty);
            }

            // Removes every condition and bracket, nested ones included, because all entries sit
            // in this one flat list and are tied together only by ParentIndex.
            _objDFItem_Data.FilterColumns.Clear();
            // Refresh EditForm
            this.RefreshEditForm();
        }

        /// <summary>
        /// Only raises MinimizeFilterSection; the filter data is not touched.
        /// </summary>
        public void Minimize()
        {
            if (MinimizeFilterSection != null)
            {
                MinimizeFilterSection(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Counterpart of Minimize: raises MaximalizeFilterSection and changes no filter data.
        /// </summary>
        public void Maximize()
        {
            if (MaximalizeFilterSection != null)
            {
                MaximalizeFilterSection(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Prida vlastnost bez zavorky
        /// </summary>
        /// <param name="andOr">True = And, False = Or</param>
        /// <param name="columnCode">Kod sloupce</param>
        /// <param name="oper">operace</param>
        public void Add(bool andOr, String columnCode, string oper)
        {
            // Forwards with a null parentIndex, which is stored as top level, and null data.
            this.Add(null, andOr, columnCode, oper, null);
        }

        /// <summary>
        /// Prida vlastnost bez zavorky
        /// </summary>
        /// <param name="andOr">True = And, False = Or</param>
        /// <param name="columnCode">Kod sloupce</param>
        /// <param name="oper">operace</param>
        /// <param name="data">Hodnota filtru</param>
        public void Add(bool andOr, String columnCode, string oper, object data)
        {
            // Top-level variant: the null parentIndex becomes ParentIndex 0 when the entry is
            // stored.
            this.Add(null, andOr, columnCode, oper, data);
        }
        
        /// <summary>
        /// Prida vlastnost do zavorky se zadanym poradovym cislem
        /// </summary>
        /// <param name="parentIndex">Poradove cislo zavorky</param>
        /// <param name="andOr">True = And, False = Or</param>
        /// <param name="columnCode">Kod sloupce</param>
        /// <param name="oper">operace</param>
        public void Add(int? parentIndex, bool andOr, String columnCode, string oper)
        {
            // Nests a condition without a value under the bracket whose Index equals parentIndex.
            this.Add(parentIndex, andOr, columnCode, oper, null);
        }
        
        /// <summary>
        /// Prida vlastnost do zavorky se zadanym poradovym cislem
        /// </summary>
        /// <param name="parentIndex">Poradove cislo zavorky</param>
        /// <param name="andOr">True = And, False = Or</param>
        /// <param name="columnCode">Kod sloupce</param>
        /// <param name="oper">operace</param>
        /// <param name="data">Hodnota filtru</param>
        public void Add(int? parentIndex, bool andOr, String columnCode, string oper, object data)
        {
            // Parse data
            DataFilterOperatorType dfOper = fnConvertOperator(oper);
            // The operator text has already been converted, so an unknown operator throws before
            // any column lookup. After the branch below, exactly one of col and childDataParent is
            // set, because each lookup either returns a value or throws.
            ColumnClassDef col = null;
            int? childDataParent = null;
            // A columnCode equal to the reserved resource code names no column: the value is read
            // as the code of a child class, validated by GetChildFilter, and stored as
            // ChildClassDef with no column.
            if (columnCode == ResourceStrings3.GetString(-607867531))
            {
                childDataParent = GetChildFilter(data, dfOper, _dataParent);
                // Data is cleared because the child class travels in childDataParent; otherwise
                // the code string would also be stored as the condition's Data.
                data = null;
            }
            else
            {
                // An empty or unknown code throws from fnGetColumn before the operator-specific
                // checks run.
                col = fnGetColumn(columnCode);
                switch (dfOper)
                {
                    // Column-to-column operators compare against another column, so data must be
                    // that column's code as a string. It is replaced by the column's Id as text;
                    // for example, a code resolving to a column with Id 42 is stored as "42".
                    case DataFilterOperatorType.ColumnRovno:
                    case DataFilterOperatorType.ColumnNerovno:
                    case DataFilterOperatorType.ColumnVetsi:
                    case DataFilterOperatorType.ColumnVetsiOrRovno:
                    case DataFilterOperatorType.ColumnMensi:
                    case DataFilterOperatorType.ColumnMensiOrRovno:
                        if (data == null || !(data is String))
                        {
                            throw new ApplicationException(String.Format(ResourceStrings2.DataFilter_OperatorJeProTypStringDatavWhoVyssimVyctem(), columnCode));
                        }

                        ColumnClassDef dfColumn = fnGetColumn((String)data);
                        data = dfColumn.Id.ToString();
                        break;
                }
            }


            // Pridej do podminky vlastnost s danym prefixem
            this.Add(parentIndex, andOr, col, childDataParent, dfOper, data);
        }

        /// <summary>
        /// Validates a child-class condition and returns the child class definition's Id. The
        /// operator must be Rovno or Nerovno, data must be a string code, the code must be found
        /// among class definitions of dataParent's model, and IsParent(dataParent.Id, child Id)
        /// must hold. Each failed check throws ApplicationException in that order.
        /// </summary>
        public static int? GetChildFilter(object data, DataFilterOperatorType dfOper, IClassDefBase dataParent)
        {
            if (dfOper != DataFilterOperatorType.Rovno && dfOper != DataFilterOperatorType.Nerovno)
            {
                throw new ApplicationException(String.Format(ResourceStrings2.Filtr_RodicSpecOperatorPouzzeProRovnostAleJeZadan(), dfOper.ToString()));
            }

            if (data == null || !(data is String))
            {
                throw new ApplicationException(String.Format(ResourceStrings2.Filtr_RodicSpec_NeniValidniCodeDlouhAnebDatavWhoVyssim(), data));
            }
            // The lookup is scoped to dataParent.ModelId, so a code from another model is treated
            // as not found.
            ClassDef childDataParent = BusinessLayerRegistry.Instance.ClassDef.GetAll().GetByCode((String)data, dataParent.ModelId);

            if (childDataParent == null)
            {
                throw new ApplicationException(String.Format(ResourceStrings2.Filtr_RodicSpec_NeniValidniCodeDlouhAnebDatavWhoVyssim(), data));
            }

            // Kontrola validity
            if (!BusinessLayerRegistry.Instance.ClassDef.IsParent(dataParent.Id, childDataParent.Id))
            {
                throw new ApplicationException(String.Format(ResourceStrings2.Filtr_RodicSpecZadananCodeDlouhy0JeSpoleHierarch(), childDataParent.Name, dataParent.Name));
            }

            return childDataParent.Id;
        }

        /// <summary>
        /// Vytvori zavorku
        /// </summary>
        /// <param name="andOr">True = And, False = Or</param>
        public int AddBracket(bool andOr)
        {
            // Top-level bracket: ParentIndex becomes 0.
            return this.AddBracket(null, andOr);
        }

        /// <summary>
        /// Vytvori zavorku v zavorce
        /// </summary>
        /// <param name="parentIndex">Poradove cislo zavorky ve sledu nesenych zavorek</param>
        /// <param name="andOr">True = And, False = Or</param>
        public int AddBracket(int? parentIndex, bool andOr)
        {
            // A bracket is an entry with IsBracket set and ColumnClassDefId 0; it carries no
            // operator or data, and entries whose ParentIndex equals its Index belong to it.
            DataFilterColumn bracket = new DataFilterColumn();
            bracket.IsBracket = true;
            bracket.AndOr = andOr;
            bracket.ColumnClassDefId = 0;
            bracket.ParentIndex = parentIndex == null ? 0 : (int)parentIndex;
            // The new Index is one more than GetMaxIndex reports for the current list; for
            // example, 3 gives 4. The returned value is the parentIndex to pass to Add or
            // AddBracket when nesting.
            bracket.Index = _objDFItem_Data.FilterColumns.GetMaxIndex() + 1;

            _objDFItem_Data.FilterColumns.Add(bracket);

            // Refresh EditForm
            this.RefreshEditForm();

            return bracket.Index;
        }

        /// <summary>
        /// Vytvori filrta
        /// </summary>
        /// <param name="parentIndex"></param>
        /// <param name="andOr"></param>
        /// <param name="col"></param>
        /// <param name="data"></param>
        /// <param name="oper"></param>
        private void Add(int? parentIndex,
                        bool andOr,
                        ColumnClassDef col,
                        int? childDataParent,
                        DataFilterOperatorType oper,
                        object data)
        {
            // Throws before anything is built if parentIndex names no entry or names an entry that
            // is not a bracket; a null parentIndex skips the check.
            this.CheckColumnExists(parentIndex);

            // Correct data format
            DateTime? dataDateTime = null;
            // A DateTime value goes to DataDateTime instead of Data, and data is cleared so its
            // ToString text is not stored as well.
            if (data != null && data is DateTime)
            {
                dataDateTime = (DateTime)data;
                data = null;
            }

            // Poznac si filtr pro pritomne zavorky
            DataFilterColumn col2 = new DataFilterColumn();
            col2.AndOr = andOr;
            col2.Operator = oper;
            // Null for ordinary column conditions; set only on the child-class path.
            col2.ChildClassDef = childDataParent;
            // col is null on the child-class path, so ColumnClassDefId and class-link remapping
            // are skipped there.
            if (col != null)
            {
                col2.ColumnClassDefId = col.Id;
                if (col.ColumnType == ColumnType.ClassLink)
                {
                    // Class-link values such as ids, names, persons or rows are normalised to the
                    // single id-and-name string built by RemapClasslinkData.
                    data = RemapClasslinkData(data, col);
                }
            }

            // Pokud neni operator na NULL ulozit String data
            if (!col2.IsNullCheckOperator())
            {
                // Reached only for operators that take a value; null-check operators keep Data and
                // DataDateTime unset, so any value passed with them is dropped. Other values are
                // stored as their ToString text, and null stays null.
                col2.Data = data == null ? null : data.ToString();
                col2.DataDateTime = dataDateTime;
                // Runs after both Data and DataDateTime are assigned, so the conversion sees their
                // final values; col is null here for child-class conditions.
                BusinessLayerRegistry.Instance.DataFilter.ConvertDataForDateTime(col2, col);
            }

            // Result
            col2.Index = _objDFItem_Data.FilterColumns.GetMaxIndex() + 1;
            // Conditions share one Index sequence with brackets, and a null parentIndex is stored
            // as 0, the top level.
            col2.ParentIndex = parentIndex == null ? 0 : (int)parentIndex;

            _objDFItem_Data.FilterColumns.Add(col2);

            // Refresh EditForm
            this.RefreshEditForm();
        }

        /// <summary>
        /// Turns a class-link value into the string id, resource separator, display name; null
        /// gives null. Persons, person infos, entity infos and data rows supply their own Id and
        /// name. Ints and doubles are looked up by id, and other strings are resolved by login name
        /// or a lookup column. A value of any other type keeps id -3 and an empty name.
        /// </summary>
        public static string RemapClasslinkData(object data, ColumnClassDef col)
        {
            // Remap data (data = '2_Nazev Agendy')
            if (data != null)
            {
                int agendaLinkId = -3;
                string agendaLinkName = String.Empty;
                if (data is String)
                {
                    int dataInt;
                    // Only a whole-number string parses, so "15" is handled as id 15, while "12a"
                    // stays a string and goes to the name lookup.
                    if (Int32.TryParse((String)data, out dataInt))
                    {
                        data = dataInt;
                    }
                }

                if (data is Person)
                {
                    Person p = (Person)data;
                    agendaLinkId = p.Id;
                    agendaLinkName = p.FullName;
                }
                else if (data is Entities.PersonInfo)
                {
                    Entities.PersonInfo pi = (Entities.PersonInfo)data;
                    agendaLinkId = pi.Id;
                    agendaLinkName = pi.DisplayName;
                }
                else if (data is EntityInfo)
                {
                    EntityInfo pi = (EntityInfo)data;
                    agendaLinkId = pi.Id;
                    agendaLinkName = pi.DisplayName;
                }
                else if (data is Entities.DataRow)
                {
                    Entities.DataRow dr = (Entities.DataRow)data;
                    agendaLinkId = dr.Id;
                    agendaLinkName = dr.ShortDescriptionOrFullIdEnvelope;
                }
                else if (data is Int32 || data is double)
                {
                    // A double is truncated toward zero by the cast; for example, 15.9 becomes id
                    // 15.
                    agendaLinkId = data is int ? (int)data : (int)(double)data;

                    // Najdi jmeno k ID nastaveneho v data
                    if (col.ClassLinkIsPerson.Value)
                    {
                        Person p2 = BusinessLayerRegistry.Instance.Person.GetById(agendaLinkId);
                        agendaLinkId = p2.Id;
                        agendaLinkName = p2.FullName;
                    }
                    else
                    {
                        Entities.DataRow dr = BusinessLayerRegistry.Instance.DataRow.GetById(null, agendaLinkId, col.ClassLinkForeingClassDefId.Value, col.ParentColumnType, null);
                        // A missing or deleted row is rejected, so an id without a live row is not
                        // stored in the filter.
                        if (dr == null || dr.IsDeleted)
                        {
                            throw new ApplicationException(String.Format(ResourceStrings2.Filtr_V12SloupceZadaneIdNeexistujeNeboJeVyrazen(), col.Name, agendaLinkId));
                        }
                        agendaLinkName = dr.ShortDescriptionOrFullIdEnvelope;
                    }
                }
                else if (data is string)
                {
                    // Namapuj String data na klic
                    if (col.ClassLinkIsPerson.Value)
                    {
                        // Vyhledej osobu dle prihlasovaciho jmena
                        var loginNames = new StringCollection();
                        loginNames.Add((String)data);
                        Entities.PersonInfoList foundPersons = BusinessLayerRegistry.Instance.Person.SearchByLoginNames(loginNames);

                        // Exactly one match is required; zero persons, or several with that login
                        // name, throw.
                        if (foundPersons != null && foundPersons.Count == 1)
                        {
                            agendaLinkId = foundPersons[0].Id;
                            agendaLinkName = foundPersons[0].DisplayName;
                        }
                        else
                        {
                            throw new ApplicationException(String.Format(ResourceStrings2.Filtr_NemohlPrevestNaIdPoddleZadanehoNazvuLog(), col.Name, (String)data));
                        }
                    }
                    else
                    {
                        // Finds the column with the reserved resource code among the columns of
                        // the foreign class definition; the script's text is matched against that
                        // column.
                        ColumnClassDef cc = BusinessLayerRegistry.Instance.ColumnClassDef.GetAll().GetByParentId(col.ClassLinkForeingClassDefId.Value).GetColumnByCode(ResourceStrings3.GetString(-607865087));
                        if (cc == null)
                        {
                            throw new ApplicationException(String.Format(ResourceStrings2.Filtr_NemohlPrevestNaIdPoddleZadanehoNazvuPro(), col.Name, agendaLinkId));
                        }

                        DataRowFilter filter = new DataRowFilter();
                        filter.ParentColumnType = col.ParentColumnType;
                        filter.ParentId = cc.ParentId;
                        // Only active rows are searched, and the result must be a single row that
                        // is not deleted, otherwise the exception names the column and the text.
                        filter.Filter_OnlyActive = true;
                        // The text is wrapped on both sides by the same resource string before it
                        // is set as the column's filter value.
                        filter.SetColumnData(cc.Id, ResourceStrings3.GetString(-607871015) + (String)data + ResourceStrings3.GetString(-607871015));

                        DataRowList agendaList = (DataRowList)BusinessLayerRegistry.Instance.DataRow.GetByFilter(filter);
                        if (agendaList != null && agendaList.Count == 1 && !agendaList[0].IsDeleted)
                        {
                            agendaLinkId = agendaList[0].Id;
                            agendaLinkName = agendaList[0].ShortDescriptionOrFullIdEnvelope;
                        }
                        else
                        {
                            throw new ApplicationException(String.Format(ResourceStrings2.Filtr_NemohlPrevestNaIdPoddleZadanehoCislaZaznamu(), cc.Name, (String)data));
                        }
                    }
                }

                // The caller stores this whole string as the condition's Data, so id and name
                // travel together in one text value.
                return agendaLinkId + ResourceStrings3.GetString(-607866891) + agendaLinkName;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Confirms that a given parentIndex is the Index of an existing entry and that this entry
        /// is a bracket; the first entry with that Index decides, and no match throws. A null
        /// parentIndex means top level and passes.
        /// </summary>
        private void CheckColumnExists(int? parentIndex)
        {
            if (parentIndex != null)
            {
                // Existuje pozadovany prvek?
                foreach (DataFilterColumn dfc in _objDFItem_Data.FilterColumns)
                {
                    if (dfc.Index == (int)parentIndex)
                    {
                        if (!dfc.IsBracket)
                        {
                            throw new ApplicationException(String.Format(ResourceStrings2.Filtr_Column07csIsNotBracket(), parentIndex));
                        }
                        return;
                    }
                }

                throw new ApplicationException(String.Format(ResourceStrings2.Filtr_NemohlNajitPrvek(), parentIndex));
            }
        }

        /// <summary>
        /// Writes the whole working DataFilter back to the item with SetData; each mutating method
        /// calls it after changing FilterColumns, so the item reflects every step.
        /// </summary>
        private void RefreshEditForm()
        {
            _objDFItem.SetData(this._objDFItem_Data);
        }

        /// <summary>
        /// Pomocna metoda prevedeni operatoru na vyctovy typ
        /// </summary>
        /// <param name="oper">Operator v textove reprezentaci</param>
        /// <returns></returns>
        private DataFilterOperatorType fnConvertOperator(string oper)
        {
            // Null or empty operator text skips all comparisons and reaches the
            // unsupported-operator exception below.
            if (!String.IsNullOrEmpty(oper))
            {
                // Input is trimmed and lower-cased, then compared as is with the localized names
                // and upper-cased with the fixed resource names; for example, "  Abc " is compared
                // as "abc" and "ABC". The first matching line wins.
                string s = oper.Trim().ToLower();
                string su = s.ToUpper();
                if (LocalizedResources.LocalizedText744() == s || su == ResourceStrings3.GetString(-607867835)) return DataFilterOperatorType.LenRovno;
                if (LocalizedResources.LocalizedText743() == s || su == ResourceStrings3.GetString(-607867823)) return DataFilterOperatorType.LenNerovno;
                if (LocalizedResources.LocalizedText745() == s || su == ResourceStrings3.GetString(-607867986)) return DataFilterOperatorType.LenVetsi;
                if (LocalizedResources.LocalizedText746() == s || su == ResourceStrings3.GetString(-607867974)) return DataFilterOperatorType.LenVetsiOrRovno;
                if (LocalizedResources.LocalizedText741() == s || su == ResourceStrings3.GetString(-607867978)) return DataFilterOperatorType.LenMensi;
                if (LocalizedResources.LocalizedText742() == s || su == ResourceStrings3.GetString(-607868030)) return DataFilterOperatorType.LenMensiOrRovno;
                if (LocalizedResources.LocalizedText754() == s || su == ResourceStrings3.GetString(-607868002)) return DataFilterOperatorType.Rovno;
                if (LocalizedResources.LocalizedText750() == s || su == ResourceStrings3.GetString(-607868009)) return DataFilterOperatorType.Nerovno;
                if (LocalizedResources.LocalizedText756() == s || su == ResourceStrings3.GetString(-607867935)) return DataFilterOperatorType.Vetsi;
                if (LocalizedResources.LocalizedText758() == s || su == ResourceStrings3.GetString(-607867910)) return DataFilterOperatorType.VetsiOrRovno;
                if (LocalizedResources.LocalizedText747() == s || su == ResourceStrings3.GetString(-607867917)) return DataFilterOperatorType.Mensi;
                if (LocalizedResources.LocalizedText749() == s || su == ResourceStrings3.GetString(-607867956)) return DataFilterOperatorType.MensiOrRovno;
                if (LocalizedResources.LocalizedText739() == s || su == ResourceStrings3.GetString(-607867581)) return DataFilterOperatorType.IsNotNull;
                if (LocalizedResources.LocalizedText740() == s || su == ResourceStrings3.GetString(-607867565)) return DataFilterOperatorType.IsNull;
                if (LocalizedResources.LocalizedText751() == s || su == ResourceStrings3.GetString(-607867744)) return DataFilterOperatorType.NotContains;
                if (LocalizedResources.LocalizedText736() == s || su == ResourceStrings3.GetString(-607867726)) return DataFilterOperatorType.Contains;
                if (LocalizedResources.LocalizedText753() == s || su == ResourceStrings3.GetString(-607867775)) return DataFilterOperatorType.NotStartWith;
                if (LocalizedResources.LocalizedText755() == s || su == ResourceStrings3.GetString(-607867756)) return DataFilterOperatorType.StartWith;
                if (LocalizedResources.LocalizedText737() == s || su == ResourceStrings3.GetString(-607867659)) return DataFilterOperatorType.EndWith;
                if (LocalizedResources.LocalizedText752() == s || su == ResourceStrings3.GetString(-607867676)) return DataFilterOperatorType.NotEndWith;
                if (LocalizedResources.LocalizedText733() == s || su == ResourceStrings3.GetString(-607867709)) return DataFilterOperatorType.ColumnRovno;
                if (LocalizedResources.LocalizedText732() == s || su == ResourceStrings3.GetString(-607867694)) return DataFilterOperatorType.ColumnNerovno;
                if (LocalizedResources.LocalizedText734() == s || su == ResourceStrings3.GetString(-607867870)) return DataFilterOperatorType.ColumnVetsi;
                if (LocalizedResources.LocalizedText735() == s || su == ResourceStrings3.GetString(-607867855)) return DataFilterOperatorType.ColumnVetsiOrRovno;
                if (LocalizedResources.LocalizedText730() == s || su == ResourceStrings3.GetString(-607867904)) return DataFilterOperatorType.ColumnMensi;
                if (LocalizedResources.LocalizedText731() == s || su == ResourceStrings3.GetString(-607867873)) return DataFilterOperatorType.ColumnMensiOrRovno;
                if (LocalizedResources.LocalizedText738() == s || su == ResourceStrings3.GetString(-607867788)) return DataFilterOperatorType.InInterval;
                if (LocalizedResources.LocalizedText757() == s || su == ResourceStrings3.GetString(-607867794)) return DataFilterOperatorType.VetsiKB;
                if (LocalizedResources.LocalizedText748() == s || su == ResourceStrings3.GetString(-607867783)) return DataFilterOperatorType.MensiKB;
            }
            // Reached for empty input and for any text that matches no line above.
            throw new ApplicationException(String.Format(ResourceStrings2.Filtr_NepodvorovanyOperator(), oper));
        }

        /// <summary>
        /// Najde sloupec dle kodu
        /// </summary>
        /// <param name="column">Kod sloupce</param>
        /// <returns></returns>
        private ColumnClassDef fnGetColumn(string column)
        {
            // Columns are looked up only in the item's own Columns list; an empty code or a code
            // missing from that list throws ApplicationException, so callers never receive null.
            if (String.IsNullOrEmpty(column)) throw new ApplicationException(ResourceStrings2.Filtr_PrazdnyCodePro_Sloupce());

            // Zkus Find
            ColumnClassDef col = _objDFItem.Columns.GetColumnByCode(column);

            // Vyhodnot
            if (col == null) throw new ApplicationException(String.Format(ResourceStrings2.Filtr_KodSloupceNelzeVyhodnot(), column));

            return col;
        }
    }
}
