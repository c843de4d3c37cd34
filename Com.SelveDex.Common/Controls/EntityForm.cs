/*
 * Binds one entity to a tree of ItemBase controls inside a panel and writes the edited values back
 * so they can be saved. Host pages supply the business layer, the entity and the filter through
 * events. On the first request OnLoad reads the id from the query string and either loads that
 * entity or asks for a new one, and BindToControl copies it into the items. The id, version,
 * deleted flag and key values are kept in ViewState, so Save, Delete and GetEntity on a postback
 * build a fresh entity from that state and the items. FindControls walks the control tree both
 * ways, and load and save errors go to the page's InfoPanel instead of being thrown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Controls
{
    /// <summary>
    /// With ParseChildren(false), the inner markup of the tag becomes child controls rather than
    /// property values, so the ItemBase fields written inside the form are real children that
    /// FindControls can walk.
    /// </summary>
    [ParseChildren(false)]
    [PersistChildren(true)]
    public class EntityForm : Panel
    {
        private string[] _dataKeyNames; // Array of key field names

        /// <summary>
        /// These backing delegates are raised only through the On... helpers below. An event with
        /// no subscriber is either skipped or, for the business layer and the filter, turned into
        /// an ApplicationException.
        /// </summary>
        private event CreateBLEventHandler _createBL;
        private event CreateEntityEventHandler _createEntity;
        private event CreateFilterEventHandler _createFilter;

        private event BeforeBindingEventHandler _beforeBinding;
        private event AfterBindingEventHandler _afterBinding;

        private event EventHandler _afterSave;
        private event SaveEntityEventHandler _saveEntity;

        private event BeforeOnInitEventHandler _beforeOnInit;
        private event EventHandler _notLoadEntity;
        private event AfterLoadEntityEventHandler _afterLoadEntity;

        private InfoPanel _infoPanel;

        /// <summary>
        /// Mode is only stored and exposed here; nothing in this class reads it.
        /// </summary>
        private EntityFormMode _mode;
        /// <summary>
        /// When true, OnPreRender turns every item read-only on each request, whatever state the
        /// entity is in.
        /// </summary>
        private bool _readOnly = false;
        /// <summary>
        /// Holds the message of an InfoException thrown during the last Save; it is cleared at the
        /// start of each Save.
        /// </summary>
        private string _saveInfoText;
        /// <summary>
        /// Read by Save to decide whether the saved record is loaded again and bound back into the
        /// items.
        /// </summary>
        private bool _reloadAfterSave;

        #region CreateBL

        /// <summary>
        /// Must have a handler for any path that reaches the business layer: loading, deleting, and
        /// saving when no SaveEntity handler is attached.
        /// </summary>
        public event CreateBLEventHandler CreateBL
        {
            add { _createBL += value; }
            remove { _createBL -= value; }
        }

        #endregion CreateBL

        #region CreateEntity

        /// <summary>
        /// Optional. When no handler is attached, CreateNew binds nothing and BindToEntity works
        /// with a null entity.
        /// </summary>
        public event CreateEntityEventHandler CreateEntity
        {
            add { _createEntity += value; }
            remove { _createEntity -= value; }
        }

        #endregion CreateEntity

        #region CreateFilter

        /// <summary>
        /// Required for LoadById and GetFilter. Both read the filter through OnCreateFilter, which
        /// throws when this has no handler.
        /// </summary>
        public event CreateFilterEventHandler CreateFilter
        {
            add { _createFilter += value; }
            remove { _createFilter -= value; }
        }

        #endregion CreateFilter

        #region BeforeBinding

        public event BeforeBindingEventHandler BeforeBinding
        {
            add { _beforeBinding += value; }
            remove { _beforeBinding -= value; }
        }

        #endregion BeforeBinding

        #region AfterBinding

        public event AfterBindingEventHandler AfterBinding
        {
            add { _afterBinding += value; }
            remove { _afterBinding -= value; }
        }

        #endregion AfterBinding

        #region AfterSave

        public event EventHandler AfterSave
        {
            add { _afterSave += value; }
            remove { _afterSave -= value; }
        }

        #endregion AfterSave

        #region SaveEntity

        /// <summary>
        /// When this has a handler, Save hands the bound entity to it and does not call the
        /// business layer itself.
        /// </summary>
        public event SaveEntityEventHandler SaveEntity
        {
            add { _saveEntity += value; }
            remove { _saveEntity -= value; }
        }

        #endregion SaveEntity

        #region BeforeOnInit

        public event BeforeOnInitEventHandler BeforeOnInit
        {
            add { _beforeOnInit += value; }
            remove { _beforeOnInit -= value; }
        }

        #endregion BeforeOnInit

        #region NotLoadEntity

        /// <summary>
        /// Raised by Reload when an id is present but no entity comes back. Without a handler, the
        /// items are simply left unbound.
        /// </summary>
        public event EventHandler NotLoadEntity
        {
            add { _notLoadEntity += value; }
            remove { _notLoadEntity -= value; }
        }

        #endregion NotLoadEntity

        public EntityFormMode Mode
        {
            get { return _mode; }
            set { _mode = value; }
        }

        public bool ReadOnly
        {
            get { return _readOnly; }
            set { _readOnly = value; }
        }

        public string SaveInfoText
        {
            get { return _saveInfoText; }
            set { _saveInfoText = value; }
        }

        public bool ReloadAfterSave
        {
            get { return _reloadAfterSave; }
            set { _reloadAfterSave = value; }
        }

        public event AfterLoadEntityEventHandler AfterLoadEntity
        {
            add { _afterLoadEntity += value; }
            remove { _afterLoadEntity -= value; }
        }

        /// <summary>
        /// ReloadAfterSave is forced to true here, before BeforeOnInit runs. A value set on the
        /// control before init is overwritten, so only BeforeOnInit handlers or later code can
        /// switch reloading off. EnsureChildControls makes the child items exist before OnLoad
        /// binds into them.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            ReloadAfterSave = true;
            OnBeforeOnInit();
            base.OnInit(e);
            EnsureChildControls();
        }

        /// <summary>
        /// Binding happens only on the first request. On postbacks the items keep their posted
        /// values, and the entity state comes back from ViewState.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!Page.IsPostBack)
            {
                Reload();
            }
        }

        /// <summary>
        /// Looked up once from the whole page's control tree and cached. Every load, save and
        /// delete error is reported through it.
        /// </summary>
        protected InfoPanel InfoPanel
        {
            get
            {
                if (_infoPanel == null)
                {
                    _infoPanel = ControlHelper.FindControl<InfoPanel>(Page.Controls);
                }
                return _infoPanel;
            }
        }

        /// <summary>
        /// StringArrayConverter lets markup give the key names as one comma-separated string.
        /// </summary>
        [DefaultValue(null),
        TypeConverter(typeof(StringArrayConverter))]
        public string[] DataKeyNames
        {
            // Both the getter and the setter clone the array, so callers cannot change the stored
            // names by changing an array they hold.
            get
            {
                if (_dataKeyNames != null)
                {
                    return (string[])_dataKeyNames.Clone();
                }

                // Modified to always return an empty StringArray rather than
                // returning null to ensure DataKeyNames cannot be Nothing
                return new string[] { };
            }
            set
            {
                _dataKeyNames = value == null ? null : (string[])value.Clone();
            }
        }

        /// <summary>
        /// The hashtable lives in ViewState and is created lazily, so the key values saved on the
        /// first request survive postbacks. It is replaced as a whole by SetDataKeyValues each time
        /// an entity is bound.
        /// </summary>
        public Hashtable DataKeyValues
        {
            get
            {
                object value = ViewState[ResourceStrings3.GetString(-607855890)];
                if (value == null)
                {
                    value = new Hashtable();
                    ViewState[ResourceStrings3.GetString(-607855890)] = value;
                }
                return (Hashtable)value;
            }
        }

        private void SetDataKeyValues(Hashtable value)
        {
            ViewState[ResourceStrings3.GetString(-607855890)] = value;
        }

        /// <summary>
        /// The business-layer factory is required. A missing handler is reported as an
        /// ApplicationException, which the public methods catch and send to the InfoPanel.
        /// </summary>
        protected virtual IBL OnCreateBL()
        {
            if (_createBL != null)
            {
                return _createBL();
            }
            else
            {
                throw new ApplicationException(ResourceStrings3.GetString(-607855886));
            }
        }

        /// <summary>
        /// CreateEntityType tells the handler whether it is supplying a brand-new record for
        /// display (CreateNew) or an empty shell to be filled from the items (BindToNewEntity).
        /// </summary>
        protected virtual EntityBase OnCreateEntity(CreateEntityType createEntityType)
        {
            if (_createEntity != null)
            {
                return _createEntity(this, new CreateEntityEventArgs(createEntityType));
            }
            return null;
        }

        /// <summary>
        /// Like OnCreateBL, there is no fallback: without a handler, filtering and loading by id
        /// throw.
        /// </summary>
        protected virtual FilterBase OnCreateFilter()
        {
            if (_createFilter != null)
            {
                return _createFilter();
            }
            else
            {
                throw new ApplicationException(ResourceStrings3.GetString(-607856125));
            }
        }

        /// <summary>
        /// Nacte entitu podle hodnoty v QueryString, nebo vytvori novou
        /// </summary>
        public void Reload()
        {
            // On a postback the id comes from ViewState, where the last bound entity stored it,
            // rather than from the URL. After a Save as new, Reload therefore uses the newly
            // stored id, not the query string.
            int? id = (Page.IsPostBack ? GetEntityId() : GetIdFromUrl());
            if (id != null)
            {
                // LoadById returns false both when no row matches and when loading threw; in the
                // second case the error is already in the InfoPanel.
                if (!LoadById(id.Value))
                {
                    if (_notLoadEntity != null)
                    {
                        _notLoadEntity(this, EventArgs.Empty);
                        return;
                    }
                }
            }
            else
            {
                // No id at all means a new record, and the CreateEntity handler supplies the
                // initial values.
                CreateNew();
            }
        }

        /// <summary>
        /// Nacte z URL (QueryString) hodnotu "id"
        /// Pokud ji nenajde nebo neni validni "id" (neni int), vraci null
        /// </summary>
        /// <returns></returns>
        public virtual int? GetIdFromUrl()
        {
            // Any value that is missing or is not an integer, for example "abc" or "12x", gives
            // null, and Reload treats the page as a new record.
            string id = Page.Request.QueryString[ResourceStrings3.GetString(-607864836)];
            int itemId;

            if (!string.IsNullOrEmpty(id) && int.TryParse(id, out itemId))
            {
                return itemId;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Vytvori novou entitu
        /// </summary>
        public void CreateNew()
        {
            try
            {
                // Exceptions from the entity factory or from binding are shown in the InfoPanel,
                // so the page still renders.
                EntityBase en = OnCreateEntity(CreateEntityType.CreateNew);
                if (en != null)
                {
                    BindToControl(en);
                }
            }
            catch (Exception ex)
            {
                InfoPanel.SetError(ex);
            }
        }

        /// <summary>
        /// Nacte entitu (mel predpis) a provede Bind ControlCollection
        /// </summary>
        /// <param name="id">Id entity</param>
        public bool LoadById(int id)
        {
            // This wrapper turns exceptions into InfoPanel errors and a false result. Save calls
            // the inner LoadById_ directly, so that its own catch handles reload failures.
            bool ret = false;

            try
            {
                ret = LoadById_(id);
            }
            catch (Exception ex)
            {
                InfoPanel.SetError(ex);
            }

            return ret;
        }

        private bool LoadById_(int id)
        {
            FilterBase filter;
            IList list;
            bool ret;
            object entity;

            // The filter carries only the id; any other filter fields keep whatever values the
            // CreateFilter handler gave them.
            filter = OnCreateFilter();
            filter.Id = id;
            list = OnLoadEntity(filter);
            // Only the first element of the result is used. An empty or null list counts as not
            // found.
            ret = list != null && list.Count > 0;
            entity = (ret ? list[0] : null);
            // AfterLoadEntity is raised even when nothing was found, with a null entity, and it
            // runs before the items are bound.
            OnAfterLoadEntity(entity);

            if (ret)
            {
                BindToControl(entity);
            }

            return ret;
        }

        private IList OnLoadEntity(FilterBase filter)
        {
            IBL bl = OnCreateBL();
            if (bl != null)
            {
                // The second argument of GetByFilter is always null here.
                return bl.GetByFilter(filter, null);
            }

            return null;
        }

        /// <summary>
        /// Provede Save
        /// </summary>
        public bool Save()
        {
            return Save(false);
        }

        /// <summary>
        /// Provede Save, ulozni vse jako novy zaznam
        /// </summary>
        public bool SaveAsNew()
        {
            return Save(true);
        }

        /// <summary>
        /// Provede Save
        /// </summary>
        /// <param name="saveAsNew">true vse uloz jako novy zaznam</param>
        private bool Save(bool saveAsNew)
        {
            try
            {
                // Clearing this first means a message seen after the call belongs to this save
                // only.
                SaveInfoText = null;

                if (saveAsNew)
                {
                    // SetEntityId turns 0 into null, so BindToEntity treats the form as a new
                    // record and sets Version to 0. Example: an edited record with id 15 and
                    // version 3 becomes id null and version 0 before binding. The ViewState change
                    // stays even if the save then fails.
                    SetEntityId(0);
                    SetEntityVersion(0);
                }

                // Validation is on here. An item that fails validation makes BindToEntity throw,
                // so nothing is saved and the outer catch returns false.
                EntityBase en = BindToEntity(true);
                try
                {
                    if (_saveEntity == null)
                    {
                        IBL bl = OnCreateBL();
                        if (bl != null)
                        {
                            bl.Save(en);
                        }
                    }
                    else
                    {
                        SaveEntityEventArgs args = new SaveEntityEventArgs(en, saveAsNew);
                        _saveEntity(this, args);
                    }
                }
                catch (Exception exUser) //works InfoException není třeba se zajišťovat proti obalení při vícenásobném zanoření, protože akceptujeme a nikde nepřeháníme
                {
                    // An InfoException is treated as a message, not a failure: its text goes to
                    // SaveInfoText and the method goes on to reload, raise AfterSave and return
                    // true. Any other exception is rethrown to the outer catch.
                    if (exUser is InfoException)
                    {
                        SaveInfoText = exUser.Message;
                    }
                    else
                    {
                        throw;
                    }
                }

                if (ReloadAfterSave)
                {
                    // The reload uses en.Id as it stands after the save call, and it binds the
                    // stored record back into the items. That also refreshes the id, version and
                    // key values in ViewState.
                    LoadById_(en.Id);
                }

                if (_afterSave != null)
                {
                    _afterSave(this, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                InfoPanel.SetError(ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The result is true when there was no id to delete, and also after a successful delete.
        /// ViewState is not cleared afterwards, so the form still holds the deleted id.
        /// </summary>
        public bool Delete()
        {
            bool ret = true;

            try
            {
                int? id = GetEntityId();

                if (id != null)
                {
                    IBL bl = OnCreateBL();
                    if (bl != null)
                    {
                        bl.Delete(id.Value);
                    }
                }
            }
            catch (Exception ex)
            {
                InfoPanel.SetError(ex);
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Vytvori entitu a napocte data do ni z ControlCollection
        /// ! pretezit ma GetEntity()
        /// </summary>
        /// <returns></returns>
        public EntityBase GetEntity()
        {
            // Validation is off, so invalid items are still bound and no exception comes from
            // validation. The DataKeyNames values are restored as in Save.
            return BindToEntity(false);
        }

        /// <summary>
        /// Vytvori filter a napocte data do ni z ControlCollection
        /// </summary>
        /// <returns></returns>
        public FilterBase GetFilter()
        {
            return OnGetFilter();
        }

        #region Id, IsDeleted, Version etc.

        /// <summary>
        /// The flag is stored when an entity is bound and reset by every SetEntityId. A missing
        /// ViewState entry counts as not deleted.
        /// </summary>
        public bool GetEntityIsDeleted()
        {
            object obj = ViewState[ResourceStrings3.GetString(-607856036)];
            return (obj == null ? false : (bool)obj);
        }

        private void SetEntityIsDeleted(bool isDeleted)
        {
            ViewState[ResourceStrings3.GetString(-607856036)] = isDeleted;
        }

        public int? GetEntityId()
        {
            return (int?)ViewState[ResourceStrings3.GetString(-607856222)];
        }

        /// <summary>
        /// Zero is stored as null, so 0 and null both mean "new record" to GetEntityId, Reload and
        /// BindToEntity. Setting any id also resets the deleted flag, so callers that need the flag
        /// must set it after this.
        /// </summary>
        protected virtual void SetEntityId(int? id)
        {
            if (id.HasValue && id.Value == 0)
            {
                id = null;
            }

            ViewState[ResourceStrings3.GetString(-607856222)] = id;
            SetEntityIsDeleted(false);

        }

        public int? GetEntityVersion()
        {
            return (int?)ViewState[ResourceStrings3.GetString(-607856207)];
        }

        protected void SetEntityVersion(int? version)
        {
            ViewState[ResourceStrings3.GetString(-607856207)] = version;
        }

        #endregion Id, IsDeleted, Version etc.

        protected virtual void BindToControl(object entity)
        {
            EntityBase en = (EntityBase)entity;

            OnBeforeBinding(BindType.ToItems, en, null);
            // The order matters: SetEntityId resets the deleted flag, so the real flag has to be
            // written after it.
            SetEntityId(en.Id);
            SetEntityIsDeleted(en.IsDeleted);
            SetEntityVersion(en.Version);
            // Values of the configured DataKeyNames are captured now, while the full entity is
            // present. On a postback they are the only source for fields that no item edits.
            SaveDataKeyValues(en);

            // The entity's runtime type is used for the property lookups, because the last
            // argument is null.
            FindControls(Controls, true, en, false, null);

            OnAfterBinding(BindType.ToItems, en, null);
        }

        /// <summary>
        /// The entity is a new shell from the factory, not the loaded object. Its id and version
        /// come from ViewState, and everything else comes from the items and the saved key values.
        /// </summary>
        protected virtual EntityBase BindToEntity(bool validate)
        {
            EntityBase en = OnCreateEntity(CreateEntityType.BindToNewEntity);

            OnBeforeBinding(BindType.ToEntity, en, null);
            int? id = GetEntityId();
            if (en != null)
            {
                if (id != null)
                {
                    en.Id = id.Value;
                    // An id in ViewState is expected to come with a version, because BindToControl
                    // and Save set them together.
                    en.Version = GetEntityVersion().Value;
                }
                else
                {
                    en.Version = 0;
                }
            }

            FindControls(Controls, false, en, validate, null);

            //Mame dotahnout do entity data, ktere nemaji jit z formu a byly nacteny. Jako prikad promenna parentId, ktera se nastavuje v qs
            RestoreDataKeyValues(en);
            OnAfterBinding(BindType.ToEntity, en, null);

            return en;
        }

        private FilterBase OnGetFilter()
        {
            FilterBase fl = OnCreateFilter();
            // The filter's Id is the current entity id, or null for a new record, before the items
            // add their values.
            fl.Id = GetEntityId();

            GenReadFilter(Controls, fl, null);

            return fl;
        }

        /// <summary>
        /// Walks the tree depth first. A control that is an ItemBase is bound and its own children
        /// are not searched, while any other control with children is searched recursively with the
        /// same type. With entityToControl true, values flow from the entity into the items;
        /// otherwise they flow from the items into the entity.
        /// </summary>
        public void FindControls(ControlCollection collection, bool entityToControl, EntityBase en, bool validate, Type typ)
        {
            if (typ == null)
            {
                // The type is taken from the entity only at the top call and passed down to nested
                // calls.
                typ = en.GetType();
            }

            // Each recursion level keeps its own error and throws when its loop ends. A validation
            // failure inside a nested container therefore stops the walk of the enclosing levels
            // at that container.
            string error = null;

            if (collection != null)
            {
                for (int i = 0; i < collection.Count; i++)
                {
                    Control ct = collection[i];
                    if (ct is ItemBase)
                    {
                        ItemBase itBase = (ItemBase)ct;
                        if (itBase.IsSetDataField)
                        {
                            PropertyInfo pi = null;

                            if (!string.IsNullOrEmpty(itBase.DataField))
                            {
                                // The property name is matched without regard to case. A DataField
                                // naming no public property stops binding with an exception that
                                // includes the field name.
                                pi = typ.GetProperty(itBase.DataField, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public);
                                if (pi == null)
                                {
                                    throw new ApplicationException(LocalizedStrings.GetResourceText110() + ResourceStrings3.GetString(-607863451) + itBase.DataField);
                                }
                            }

                            if (entityToControl)
                            {
                                // BeforeBinding is raised before the value is read, so a handler
                                // can still change the entity field being bound.
                                OnBeforeBinding(BindType.FromEntityToItem, en, itBase.DataField); //! musi byt pred cteni hodnot - protoze v eventu se muze nastavovat
                                object val = null;

                                bool isLoad = true;
                                // A DataFieldType marks a column-based field. The entity must then
                                // be a DataRow, and the value is read by ColumnId instead of
                                // through reflection.
                                if (itBase.DataFieldType != null)
                                {
                                    DataRow datRow = (DataRow)en;

                                    // A column missing from the row's column table leaves the
                                    // item's current data untouched, but AfterBinding is still
                                    // raised.
                                    isLoad = datRow.GetColumnTable().ContainsKey(itBase.ColumnId);
                                    if (isLoad)
                                    {
                                        // The checks run in this order and stop at the first
                                        // match. A multi-select EntitySelect is handled first,
                                        // whichever of the later item types it also is.
                                        if (itBase is EntitySelect && ((EntitySelect)itBase).MultiSelect)
                                        {
                                            if (itBase is UserItem)
                                            {
                                                val = datRow.GetMultiPerson(itBase.ColumnId);
                                            }
                                            else
                                            {
                                                val = datRow.GetMultiClassLink(itBase.ColumnId);
                                            }
                                        }
                                        else if (itBase is ClassLinkLinkItem)
                                        {
                                            ClassLinkLinkItem clItem = (ClassLinkLinkItem)itBase;
                                            if (clItem.MultiSelect)
                                            {
                                                val = datRow.GetMultiClassLink(itBase.ColumnId);
                                            }
                                            else
                                            {
                                                // A single-select link item still gets a list. The
                                                // stored id, its text and its state are wrapped as
                                                // one EntityInfo in a one-element list, and the item
                                                // is left with null when the column is empty.
                                                int? itemId = (int?)datRow.GetColumnData(itBase.ColumnId);
                                                if (itemId != null)
                                                {
                                                    EntityInfo ei = EntityInfo.Create(itemId, datRow.GetClassLinkAsString(itBase.ColumnId), datRow.GetClassLinkState(itBase.ColumnId));
                                                    EntityInfoList<EntityInfo> eis = new EntityInfoList<EntityInfo>();
                                                    eis.Add(ei);
                                                    val = eis;
                                                }
                                            }
                                        }
                                        else if (itBase is ClassLinkSelectItem)
                                        {
                                            val = datRow.GetColumnData(itBase.ColumnId);
                                            if (val != null)
                                            {
                                                // The column value is unboxed as int, and the link's
                                                // text and state are added. Multi-select items
                                                // receive it as a one-element list, and
                                                // single-select items receive the EntityInfo itself.
                                                EntityInfo ei = EntityInfo.Create((int)val, datRow.GetClassLinkAsString(itBase.ColumnId), datRow.GetClassLinkState(itBase.ColumnId));

                                                ClassLinkSelectItem itItem = (ClassLinkSelectItem)itBase;
                                                if (itItem.MultiSelect)
                                                {
                                                    EntityInfoList<EntityInfo> eis = new EntityInfoList<EntityInfo>();
                                                    eis.Add(ei);
                                                    val = eis;
                                                }
                                                else
                                                {
                                                    val = ei;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            val = datRow.GetColumnData(itBase.ColumnId);
                                        }
                                    }
                                }
                                else if (itBase is ShortDescriptionItem) //! musi byt pred GetValue, protoze ten by vratil null, pri nacitani z Parentu, ktery je read only
                                {
                                    DataRow datRow = (DataRow)en;
                                    ShortDescriptionItem itSdItem = (ShortDescriptionItem)itBase;
                                    // The short description is read from the DataRow for the
                                    // item's ParentId; the false argument is passed as it stands.
                                    val = datRow.GetShortDescription(itSdItem.ParentId, false);
                                }
                                else
                                {
                                    val = pi.GetValue(en, null);
                                }

                                if (isLoad)
                                {
                                    itBase.SetData(val);
                                }
                                OnAfterBinding(BindType.FromEntityToItem, en, itBase.DataField);
                            }
                            else // FormToEntity
                            {
                                // Read-only items are normally left out of the write back. A
                                // TextItem is the exception: it is still bound while it is in
                                // commented-insert mode, visible there, and not read-only there.
                                bool toBind = !itBase.ReadOnly;

                                //pokud je zapnuty rezim vkladani podminene komentare a prvek je viditelny a neni readonly, pak se pokracuje v bindingu
                                if (!toBind && itBase is TextItem)
                                {
                                    TextItem itText = (TextItem)itBase;
                                    toBind = itText.IsRegimeInsertCommented && !itText.ReadOnlyInsertCommented && itText.VisibleInsertCommented;
                                }

                                if (toBind)
                                {
                                    // A failed validation only records the error and skips this
                                    // item. The loop goes on, so every item at this level is
                                    // validated before the one exception is thrown.
                                    if (validate && !itBase.Validate())
                                    {
                                        error = LocalizedStrings.GetResourceText111();
                                        toBind = false;
                                    }
                                }

                                if (toBind)
                                {
                                    // The value is read before BeforeBinding is raised, so a
                                    // handler can change the entity but not this value.
                                    object val = itBase.GetData();

                                    OnBeforeBinding(BindType.FromItemToEntity, en, itBase.DataField); //v eventu se muze nastavovat

                                    if (itBase.DataFieldType != null)
                                    {
                                        DataRow datRow = (DataRow)en;
                                        if (itBase is EntitySelect && ((EntitySelect)itBase).MultiSelect)
                                        {
                                            if (itBase is UserItem)
                                            {
                                                datRow.SetMultiPerson(itBase.ColumnId, (PersonInfoList)val);
                                            }
                                            else
                                            {
                                                datRow.SetMultiClassLink(itBase.ColumnId, (EntityInfoList<EntityInfo>)val);
                                            }
                                        }
                                        else if (itBase is ClassLinkSelectItem && !((ClassLinkSelectItem)itBase).MultiSelect)
                                        {
                                            // A single-select link stores just the id of the
                                            // chosen EntityInfo, or null when nothing is chosen.
                                            int? itemId = (val == null ? (int?)null : ((EntityInfo)val).Id);
                                            datRow.SetClassLink(itBase.ColumnId, itemId);
                                        }
                                        else
                                        {
                                            // Every other column-based item is written with its
                                            // declared DataFieldType.
                                            datRow.SetColumnData(itBase.ColumnId, itBase.DataFieldType.Value, val);
                                        }
                                    }
                                    else
                                    {
                                        // A null value leaves the property unchanged, because
                                        // SetPropertyValue ignores null.
                                        SetPropertyValue(en, pi, val);
                                    }
                                    OnAfterBinding(BindType.FromItemToEntity, en, itBase.DataField);
                                }
                            }
                        }
                    }
                    else if (ct.HasControls())
                    {
                        FindControls(ct.Controls, entityToControl, en, validate, typ);
                    }
                }
            }

            // The localized validation message is thrown once for the whole level. Save reports it
            // in the InfoPanel and returns false.
            if (!string.IsNullOrEmpty(error))
            {
                throw new ApplicationException(error);
            }
        }

        /// <summary>
        /// Najde controly gui a vyplni filter daty.
        /// </summary>
        /// <param name="collection"></param>
        /// <param name="fl"></param>
        /// <param name="typ"></param>
        private void GenReadFilter(ControlCollection collection, FilterBase fl, Type typ)
        {
            // Unlike FindControls, missing properties are skipped quietly. The lookup is
            // case-sensitive, items are neither validated nor checked for IsSetDataField, and null
            // values leave the filter property as created.
            if (typ == null)
            {
                typ = fl.GetType();
            }

            if (collection != null)
            {
                for (int i = 0; i < collection.Count; i++)
                {
                    Control ct = collection[i];
                    if (ct is ItemBase)
                    {
                        ItemBase itBase = (ItemBase)ct;
                        if (!string.IsNullOrEmpty(itBase.DataField))
                        {
                            PropertyInfo pi = typ.GetProperty(itBase.DataField);
                            if (pi != null)
                            {
                                object val = itBase.GetData();
                                if (val != null)
                                {
                                    SetPropertyValue(fl, pi, val);
                                }
                            }
                        }
                    }
                    else if (ct.HasControls())
                    {
                        GenReadFilter(ct.Controls, fl, typ);
                    }
                }
            }
        }

        /// <summary>
        /// The property type is matched against resource-defined type names in a fixed order, with
        /// enums handled next and Convert.ChangeType as the last fallback. A null value is ignored.
        /// </summary>
        private static void SetPropertyValue(object en, PropertyInfo pi, object val)
        {
            if (val != null)
            {
                Type piType = pi.PropertyType;
                string fullName = piType.AssemblyQualifiedName;

                if (fullName.StartsWith(ResourceStrings3.GetString(-607856251)))
                {
                    // In the first branch an int is stored as it is, a bool is stored as 1 or 0
                    // (checked gives 1), and any other value must be a string. An empty string
                    // stores null and other text goes through int.Parse, so "42" becomes 42 and
                    // "4x" throws FormatException.
                    if (val is int)
                    {
                        pi.SetValue(en, (int)val, null);
                    }
                    else if (val is bool) //pro CheckBoxy!!
                    {
                        pi.SetValue(en, ((bool)val ? 1 : 0), null);
                    }
                    else
                    {
                        string text = (string)val;

                        if (string.IsNullOrEmpty(text))
                        {
                            //spatne prirazeni, ale je to kvuli Nullable - nejde se prirutym zpusobem
                            pi.SetValue(en, null, null);
                        }
                        else
                        {
                            pi.SetValue(en, int.Parse(text), null);
                        }
                    }
                }
                else if (fullName.StartsWith(ResourceStrings3.GetString(-607856132)))
                {
                    pi.SetValue(en, val, null);
                }
                else if (piType.FullName == ResourceStrings3.GetString(-607856187))
                {
                    pi.SetValue(en, val, null);
                }
                else if (piType.IsEnum && val is Enum)
                {
                    pi.SetValue(en, val, null);
                }
                else if (piType.IsEnum)
                {
                    pi.SetValue(en, Enum.Parse(piType, (string)val), null);
                }
                else
                {
                    // Any other type is converted with Convert.ChangeType, which throws when the
                    // value cannot be converted.
                    pi.SetValue(en, Convert.ChangeType(val, pi.PropertyType), null);
                }
            }
        }

        /// <summary>
        /// Names that begin with ':' are not properties. Their values come from GetDataKeyValue,
        /// which a subclass must override before such names can be used. A name listed twice makes
        /// Hashtable.Add throw.
        /// </summary>
        private void SaveDataKeyValues(EntityBase en)
        {
            Type t = en.GetType();
            Hashtable ht = new Hashtable();

            for (int i = 0; i < DataKeyNames.Length; i++)
            {
                string name = DataKeyNames[i];
                if (name[0] == ':')
                {
                    ht.Add(name, GetDataKeyValue(name, en));
                }
                else
                {
                    // A plain key name is looked up case-sensitively as a public property, and a
                    // missing property stops binding with an exception.
                    PropertyInfo pi = t.GetProperty(name);
                    if (pi == null)
                    {
                        throw new ApplicationException(LocalizedStrings.GetResourceText110() + ResourceStrings3.GetString(-607863451) + name);
                    }
                    ht.Add(name, pi.GetValue(en, null));
                }
            }

            SetDataKeyValues(ht);
        }

        /// <summary>
        /// This mirrors SaveDataKeyValues: values saved when the entity was bound are put back into
        /// the new shell built on a postback. ':' names go through SetDataKeyValue.
        /// </summary>
        private void RestoreDataKeyValues(EntityBase en)
        {
            Type t = en.GetType();
            Hashtable ht = DataKeyValues;

            for (int i = 0; i < DataKeyNames.Length; i++)
            {
                string name = DataKeyNames[i];
                if (name[0] == ':')
                {
                    SetDataKeyValue(name, en, ht[name]);
                }
                else
                {
                    PropertyInfo pi = t.GetProperty(name);
                    if (pi == null)
                    {
                        throw new ApplicationException(LocalizedStrings.GetResourceText110() + ResourceStrings3.GetString(-607863451) + name);
                    }
                    // The key compared here is the same one GetIdFromUrl reads from the query
                    // string. That key is never restored, which keeps the Id already taken from
                    // ViewState. A null stored value leaves the property unchanged.
                    if (name != ResourceStrings3.GetString(-607864836))
                    {
                        SetPropertyValue(en, pi, ht[name]);
                    }
                }

            }
        }

        /// <summary>
        /// The base version throws, so any ':' entry in DataKeyNames needs a subclass that
        /// overrides both this and SetDataKeyValue.
        /// </summary>
        protected virtual object GetDataKeyValue(string key, EntityBase en)
        {
            throw new NotSupportedException();
        }

        protected virtual void SetDataKeyValue(string key, EntityBase en, object data)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The binding events are raised with each BindType: once for the whole entity
        /// (itemDataField null) and again around each item.
        /// </summary>
        private void OnBeforeBinding(BindType bindType, EntityBase en, string itemDataField)
        {
            if (_beforeBinding != null)
            {
                _beforeBinding(this, new EntityBindingEventArgs(bindType, en, itemDataField));
            }
        }

        private void OnAfterBinding(BindType bindType, EntityBase en, string itemDataField)
        {
            if (_afterBinding != null)
            {
                _afterBinding(this, new EntityBindingEventArgs(bindType, en, itemDataField));
            }
        }

        private void OnAfterLoadEntity(object entity)
        {
            if (_afterLoadEntity != null)
            {
                _afterLoadEntity(this, entity);
            }
        }

        /// <summary>
        /// Priradi CssClass valid na vsechny controly na Formulari
        /// </summary>
        public void SetValidForAllControls()
        {
            SetValidForAllControls(Controls);
        }

        /// <summary>
        /// Calls SetAsValid on every ItemBase found. The search stops at an ItemBase and does not
        /// go into that item's own children.
        /// </summary>
        public static void SetValidForAllControls(ControlCollection controls)
        {
            if (controls != null)
            {
                for (int i = 0; i < controls.Count; i++)
                {
                    Control ctrl = controls[i];
                    if (ctrl is ItemBase)
                    {
                        ((ItemBase)ctrl).SetAsValid();
                    }
                    else
                    {
                        SetValidForAllControls(ctrl.Controls);
                    }
                }
            }
        }

        /// <summary>
        /// Read-only mode is applied at PreRender on every request, after postback handlers such as
        /// Save have run. A reload that marks the entity deleted therefore locks the items in the
        /// same response.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            //toto je tady, protoze kdyby bylo v OnLoad, pak je Page.IsPostBack == false
            if ((GetEntityId() != null && GetEntityIsDeleted()) || ReadOnly)
            {
                // This marks items only and never clears the flag. Switching ReadOnly off on a
                // later request does not make the items editable again.
                MakeReadOnlyAllControl(Controls);
            }

            if (!Page.IsPostBack)
            {
                SetFocus();
            }
        }

        /// <summary>
        /// Unlike the other walks, this one also goes into the children of an ItemBase, so nested
        /// items are made read-only too.
        /// </summary>
        private void MakeReadOnlyAllControl(ControlCollection controls)
        {
            if (controls != null)
            {
                for (int i = 0; i < controls.Count; i++)
                {
                    Control ct = controls[i];
                    ItemBase itemBase = ct as ItemBase;
                    if (itemBase != null)
                    {
                        itemBase.ReadOnly = true;
                    }
                    MakeReadOnlyAllControl(ct.Controls);
                }
            }
        }

        private void SetFocus()
        {
            SetFocus(Controls);
        }

        /// <summary>
        /// Depth-first search that stops at the first editable ItemBase, even when that item does
        /// not allow initial focus. Children of read-only items are still searched. The result
        /// tells the caller whether the search has ended.
        /// </summary>
        private bool SetFocus(ControlCollection controls)
        {
            for (int i = 0; i < controls.Count; i++)
            {
                Control ctrl = controls[i];

                ItemBase itemBase = ctrl as ItemBase;
                if (itemBase != null && !itemBase.ReadOnly)
                {
                    if (itemBase.CanFocusedForFirstTime)
                    {
                        itemBase.Focus();
                    }
                    return true;
                }
                else
                {
                    bool isHavingFocus = SetFocus(ctrl.Controls);
                    if (isHavingFocus)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        private void OnBeforeOnInit()
        {
            if (_beforeOnInit != null)
            {
                _beforeOnInit(this, EventArgs.Empty);
            }
        }

        public List<int> GetCheckedTitle()
        {
            //FindControl v tomhle pripade nefunguje, nebot se controly hleda cele, a nejde pouzit ani FindControls
            //FindControl prochazi controly jen k prvni urovni - pokud tam narazi na dalsi kontainer, uz v nem nehleda

            List<int> ret = new List<int>();
            List<TitleItem> titles = ControlHelper.FindControls<TitleItem>(Controls);

            for (int i = 0; i < titles.Count; i++)
            {
                TitleItem ti = titles[i];
                // Only title items that show their checkbox and are checked are counted. Their
                // ColumnIds are returned in the order ControlHelper.FindControls lists them.
                if (ti.ShowCheckbox && ti.IsChecked)
                {
                    ret.Add(ti.ColumnId);
                }
            }

            return ret;
        }
    }
}
