/*
 * Wraps a DropDownList in a span with a CustomValidator for the mandatory check, and exposes the
 * selection as a string, an int id or item data. HandleDataBind empties the list and re-adds the
 * optional null row. It runs when the child controls are built and on every DataBinding of the
 * list, so each bind first resets the list and then appends the bound items after the null row.
 * SelectedValue maps the null row's value to null and back. Before rendering, entries for bound
 * entities flagged IsDeleted are either marked or removed.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.Entities;
using System.Collections.Generic;
using System.Web.UI.HtmlControls;

namespace Com.SelveDex.Common.Controls.Items
{
    public class DropDownItem : ItemBase
    {
        #region Fields & Constructors
        protected DropDownList dropDownList;
        private CustomValidator cvMandatory;
        /// <summary>
        /// Set by SetErrorMessage; keeps the validator enabled in OnPreRender even when the item is
        /// read-only.
        /// </summary>
        private bool customErrorSet;
        /// <summary>
        /// True while HandleDataBind runs, so a DataBinding event raised in the meantime does not
        /// start a nested reset.
        /// </summary>
        private bool fillingItems = false;
        /// <summary>
        /// Last list passed to FillItems. OnPreRender casts its elements to EntityBase, so any
        /// other element type throws there.
        /// </summary>
        private IList items;

        public event EventHandler SelectedIndexChanged;

        private string nullValue;
        private string nullText;
        private bool addNullRow;
        private bool removeDeletedItems;

        /// <summary>
        /// By default a null row with text " " and value Constants.InvalidIdAsString is added, and
        /// deleted entities are removed from the list.
        /// </summary>
        public DropDownItem()
        {
            this.NullValue = Constants.InvalidIdAsString;
            this.NullText = " ";
            this.AddNullRow = true;
            this.RemoveDeletedItems = true;
        }
        #endregion Fields & Constructors

        #region Properties
        public string NullValue { get { return this.nullValue; } set { this.nullValue = value; } }
        public string NullText { get { return this.nullText; } set { this.nullText = value; } }
        public bool AddNullRow { get { return this.addNullRow; } set { this.addNullRow = value; } }
        public bool RemoveDeletedItems { get { return this.removeDeletedItems; } set { this.removeDeletedItems = value; } }
        #endregion Properties

        #region Base Overrode
        public override void Focus()
        {
            if (this.dropDownList != null) { this.dropDownList.Focus(); }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Builds the child controls during Init so the list exists for the later page stages.
            this.EnsureChildControls();
        }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();
            this.Controls.Add(new Literal() { Text = "<span class=\"dropdown\">" });

            this.dropDownList = new DropDownList();
            // Static mode makes the rendered id exactly the server ID, which SetIdToControls sets
            // to "ddl" plus this item's ID.
            this.dropDownList.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            this.dropDownList.CssClass = "chzn-select";
            // Keeps the null row added by HandleDataBind when data is bound; bound items are
            // appended after it.
            this.dropDownList.AppendDataBoundItems = true;
            this.dropDownList.SelectedIndexChanged += new EventHandler(this.ddl_SelectedIndexChanged);
            // Bound items must expose Name and Id, unless DataTextField and DataValueField are
            // changed.
            this.dropDownList.DataTextField = "Name";
            this.dropDownList.DataValueField = "Id";
            this.Controls.Add(this.dropDownList);

            this.HandleDataBind();
            // Attached after the first HandleDataBind, so from this point every DataBind on the
            // list resets it first.
            this.dropDownList.DataBinding += new EventHandler(this.ddl_DataBinding);

            this.Controls.Add(new Literal() { Text = "</span>" });
            this.cvMandatory = new CustomValidator();
            this.cvMandatory.EnableClientScript = false;
            this.cvMandatory.ErrorMessage = LocalizedStrings.GetResourceText107();
            this.cvMandatory.CssClass = Constants.ErrorLabelCosmeticCssClass;
            this.cvMandatory.Display = ValidatorDisplay.Dynamic;
            this.Controls.Add(this.cvMandatory);

            // Runs last because it needs both dropDownList and cvMandatory to exist.
            this.SetIdToControls();
        }

        private void ddl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.SelectedIndexChanged != null) { this.SelectedIndexChanged(this, e); }
        }

        private void SetIdToControls()
        {
            if (this.dropDownList != null)
            {
                // Also called from IdChanged, so the list ID and the validator target follow later
                // changes to this item's ID; the null check covers calls made before
                // CreateChildControls.
                this.dropDownList.ID = "ddl" + this.ID;
                this.cvMandatory.ControlToValidate = this.dropDownList.ID;
            }
        }

        protected override void IdChanged() { this.SetIdToControls(); }

        private void ddl_DataBinding(object sender, EventArgs e)
        {
            if (!this.fillingItems) { this.HandleDataBind(); }
        }
            
        private void HandleDataBind()
        {
            // The selection is cleared in several ways before the null row is re-added, so the
            // list starts with nothing selected.
            this.fillingItems = true;
            this.dropDownList.Items.Clear();
            this.dropDownList.SelectedIndex = -1;
            this.dropDownList.SelectedValue = null;
            this.dropDownList.ClearSelection();
            if (this.AddNullRow) { this.dropDownList.Items.Add(new ListItem() { Text = this.NullText, Value = this.NullValue }); }

            this.fillingItems = false;
        }

        /// <summary>
        /// Binds items while trying to keep the current selection. Returns false only when a
        /// previous selection existed, binding changed it, and the same value is present among the
        /// new items, in which case it is selected again; otherwise returns true. For example, with
        /// "5" selected before and item 5 still present, "5" ends up selected and the result is
        /// false. If 5 is gone, the selection stays where binding left it and the result is true.
        /// </summary>
        public bool FillItems(IList items)
        {
            this.EnsureChildControls();
            this.items = items;

            bool valixPreviousSelectedValue = true;
            string selected = this.dropDownList.SelectedValue;
            // Moves the selection to the null row; the previous value is already saved in
            // selected.
            if (this.AddNullRow) { this.dropDownList.SelectedValue = this.NullValue; }
            this.HandleDataBind();

            this.dropDownList.DataSource = items;
            this.dropDownList.DataBind();

            if (items != null)
            {
                if (!string.IsNullOrEmpty(selected) && selected != this.dropDownList.SelectedValue)
                {
                    ListItem li = this.dropDownList.Items.FindByValue(selected);
                    if (li != null)
                    {
                        this.dropDownList.SelectedValue = selected;
                        valixPreviousSelectedValue = false;
                    }
                }
            }
            return valixPreviousSelectedValue;
        }

        public void AddItem(string text, string value) { this.dropDownList.Items.Add(new ListItem(text, value)); }

        public bool AppendDataBoundItems { get { return this.dropDownList.AppendDataBoundItems; } set { this.dropDownList.AppendDataBoundItems = value; } }

        /// <summary>
        /// Forces the validator on and invalid with a custom message, regardless of Mandatory;
        /// customErrorSet keeps it shown on read-only items.
        /// </summary>
        public void SetErrorMessage(string error)
        {
            this.cvMandatory.Enabled = true;
            this.customErrorSet = true;
            this.cvMandatory.ErrorMessage = error;
            this.cvMandatory.IsValid = false;
        }

        /// <returns>The null if NullValue is selected.</returns>
        public string SelectedValue
        {
            get
            {
                this.EnsureChildControls();
                // With nothing selected the list returns an empty string, which is passed through
                // unless NullValue is empty.
                return this.dropDownList.SelectedValue == this.NullValue ? null : this.dropDownList.SelectedValue;
            }
            set
            {
                this.EnsureChildControls();
                // Null or empty selects the null row. DropDownList throws
                // ArgumentOutOfRangeException when a value is assigned that is not among the
                // entries of a non-empty list.
                this.dropDownList.SelectedValue = string.IsNullOrEmpty(value) ? this.NullValue : value;
            }
        }

        public Unit Width { get { this.EnsureChildControls(); return this.dropDownList.Width; } set { this.EnsureChildControls(); this.dropDownList.Width = value; } }

        public int? SelectedId
        {
            get
            {
                string value = this.SelectedValue;
                // int.Parse throws FormatException if the selected value is not numeric.
                return string.IsNullOrEmpty(value) ? (int?)null : int.Parse(value);
            }
            set { this.SelectedValue = value == null ? null : value.Value.ToString(); }
        }

        public override object GetData() { return this.SelectedValue; }

        public override void SetData(object value) 
        {
            if (value == null) { this.SelectedValue = null; return; }
            // An enum is unboxed to int, which succeeds only for enums whose underlying type is
            // int; the number's text is then selected.
            if (value.GetType().IsEnum) { this.SelectedValue = ((int)value).ToString(); return; }
            this.SelectedValue = value.ToString(); 
           
        }

        /// <summary>
        /// Swallows every exception from SetData, such as a value missing from the list or a failed
        /// enum cast.
        /// </summary>
        public void TrySetData(object value) { try { this.SetData(value); } catch { } }

        public override bool Validate()
        {
            // Fails only for a mandatory item with the null row selected; it compares the raw list
            // value, not SelectedValue.
            this.cvMandatory.IsValid = !this.Mandatory || this.dropDownList.SelectedValue != this.NullValue;
            return this.cvMandatory.IsValid;
        }

        protected override void OnPreRender(EventArgs e) 
        {
            base.OnPreRender(e); 
            this.dropDownList.Enabled = !this.ReadOnly;
            // The validator stays on for editable items, and for read-only items once
            // SetErrorMessage has been called.
            cvMandatory.Enabled = !this.ReadOnly || this.customErrorSet;
            if (this.items != null)
            {
                // Walks the items backwards; for each entity with IsDeleted set, it looks for the
                // list entry whose value equals the entity's Id.
                for (int i = this.items.Count - 1; i >= 0; i--)
                {
                    EntityBase item = (EntityBase)this.items[i];
                    if (item.IsDeleted)
                    {
                        string currValue = item.Id.ToString();
                        bool remove = currValue == this.dropDownList.SelectedValue; // Add even if selected for other reason
                        for (int j = 0; j < dropDownList.Items.Count; j++)
                        {
                            if (this.dropDownList.Items[j].Value == currValue)
                            {
                                // The entry is kept and marked when it is the current selection or
                                // when RemoveDeletedItems is false; otherwise it is removed from
                                // the list.
                                if (remove || !this.RemoveDeletedItems)
                                {
                                    // The mark is an attribute named CssClass with the value
                                    // "deleted 2".
                                    this.dropDownList.Items[j].Attributes.Add("CssClass", "deleted " + 2);
                                    break;
                                }
                                else if(!this.RemoveDeletedItems)
                                {
                                    break;
                                }
                                this.dropDownList.Items.RemoveAt(j);
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Resets the list to the null row alone, or to empty when AddNullRow is off; does nothing
        /// before the child controls exist.
        /// </summary>
        public void ClearItems()
        {
            if (this.dropDownList != null) { this.HandleDataBind(); }
        }

        public string Text
        {
            get
            {
                return this.dropDownList.Text;
            }
        }
        public string SelectedText
        {
            get
            {
                return this.dropDownList.SelectedItem != null ? this.dropDownList.SelectedItem.Text : string.Empty;
            }
        }
        public ListItemCollection Items { get { return this.dropDownList.Items; } }
        public bool AutoPostBack { get { this.EnsureChildControls(); return this.dropDownList.AutoPostBack; } set { this.EnsureChildControls(); this.dropDownList.AutoPostBack = value; } }
        public string DataValueField { get { this.EnsureChildControls(); return this.dropDownList.DataValueField; } set { this.EnsureChildControls(); this.dropDownList.DataValueField = value; } }
        public string DataTextField { get { this.EnsureChildControls(); return this.dropDownList.DataTextField; } set { this.EnsureChildControls(); this.dropDownList.DataTextField = value; } }

        public bool IsAnySelected { get { return this.SelectedValue != this.NullValue && !string.IsNullOrEmpty(this.SelectedValue); } }

        /// <summary>
        /// True when the list holds at least one entry besides the null row: two or more entries
        /// with AddNullRow, one or more without it.
        /// </summary>
        public bool IsAnyItem
        {
            get
            {
                return this.dropDownList.Items.Count > 0 && !this.AddNullRow || this.dropDownList.Items.Count > 1 && this.AddNullRow;
            }
        }

        /// <summary>
        /// Searches the current entries by value, including the null row.
        /// </summary>
        public bool ExistValue(string value) { this.EnsureChildControls(); return this.dropDownList.Items.FindByValue(value) != null; }
        #endregion Base Overrode

        #region IDataItem.SetAsValid
        /// <summary>
        /// Also clears a failure set by Validate or SetErrorMessage; customErrorSet stays set.
        /// </summary>
        public override void SetAsValid()
        {
            base.SetAsValid();
            this.cvMandatory.IsValid = true;
        }
        #endregion IDataItem.SetAsValid
    }
}
