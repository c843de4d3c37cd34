/*
 * Shows an entity's creation, modification and deletion audit values as read-only rows inside a
 * collapsible group, each main row followed by an optional extra row. OnInit forces
 * CreateChildControls, which builds every row with fixed IDs and wraps each value in literal cell
 * markup; SetData then copies entity values into the rows that are visible at that moment. The
 * three main rows' Visible flags plus showDataSource are shared state that
 * SetShowConditionForDataSource turns into the visibility of each extra row. OnPreRender
 * re-applies that rule, makes each name title a client-side link when its name text is non-empty,
 * and for mobile clients swaps the cell literals for div markup.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.Controls.Items
{
    /// <summary>
    /// Specialized item for entity properties Grid columns: Created, Creator, Modified, Modifier etc
    /// </summary>
    public class AuditItem : Control
    {
        #region declarations
        /// <summary>
        /// Collapsible container that holds all six rows; it is the only child this control adds to
        /// itself.
        /// </summary>
        private GroupItem gr;
        /// <summary>
        /// Main create row, laid out as name title and value, then date title and value; trModify
        /// and trDelete follow the same layout.
        /// </summary>
        private TrItem trCreate;
        private TitleItem tiCreator;
        private TextItem txCreator;
        private TitleItem tiCreated;
        private DateTimeItem dtiCreated;
        /// <summary>
        /// Extra row under trCreate; its visibility is never set on its own but is derived from
        /// trCreate.Visible and showDataSource.
        /// </summary>
        private TrItem trCreatedDataSource;
        private TitleItem tiCreatedBy;
        private TextItem txCreatedBy;
        private TrItem trModify;
        private TitleItem tiModifier;
        private TextItem txModifier;
        private TitleItem tiModified;
        private DateTimeItem dtiModified;
        private TrItem trModifiedDataSource;
        private TitleItem tiModifiedBy;
        private TextItem txModifiedBy;
        private TrItem trDelete;
        private TitleItem tiDeleter;
        private TextItem txDeleter;
        private TitleItem tiDeleted;
        private DateTimeItem dtiDeleted;
        private TrItem trDeletedDataSource;
        private TitleItem tiDeletedBy;
        private TextItem txDeletedBy;

        /// <summary>
        /// Cell markup literals kept as fields so OnPreRender can rewrite their text for mobile
        /// clients. Pairs 1a/2a and 3a/4a wrap the create row's values, 7a/8a and 9a/10a the modify
        /// row's, 1b/2b and 3b/4b the delete row's, and 5a/6a, 11a/12a and 5b/6b the extra rows'
        /// values, while 7b, 8b and 9b are the leading spanning cells of the three extra rows.
        /// </summary>
        private LiteralControl lit_1a;
        private LiteralControl lit_2a;
        private LiteralControl lit_3a;
        private LiteralControl lit_4a;
        private LiteralControl lit_5a;
        private LiteralControl lit_6a;
        private LiteralControl lit_7a;
        private LiteralControl lit_8a;
        private LiteralControl lit_9a;
        private LiteralControl lit_10a;
        private LiteralControl lit_11a;
        private LiteralControl lit_12a;
        private LiteralControl lit_1b;
        private LiteralControl lit_2b;
        private LiteralControl lit_3b;
        private LiteralControl lit_4b;
        private LiteralControl lit_5b;
        private LiteralControl lit_6b;
        private LiteralControl lit_7b;
        private LiteralControl lit_8b;
        private LiteralControl lit_9b;

        /// <summary>
        /// Flag for the extra rows; it defaults to false, so they end up hidden unless
        /// ShowDataSource is set to true.
        /// </summary>
        private bool showDataSource;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public AuditItem()
        {
        }

        /// <summary>
        /// OnInit
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e)
        {
            // Children are built during Init so the Show*Row properties and SetData find their
            // rows in place from here on.
            base.OnInit(e);
            this.EnsureChildControls();
        }

        /// <summary>
        /// Show Create row (default yes)
        /// </summary>
        public bool ShowCreateRow
        {
            get
            {
                // Reads the row directly without EnsureChildControls, so it relies on OnInit or a
                // setter having built the children first.
                return this.trCreate.Visible;
            }
            set
            {
                // Builds the children first so the setter works even before OnInit, then
                // recomputes the extra row so it follows the new value.
                this.EnsureChildControls();
                this.trCreate.Visible = value;
                this.SetShowConditionForDataSource();
            }
        }

        /// <summary>
        /// Show Modify row (default yes)
        /// </summary>
        public bool ShowModifyRow
        {
            get
            {
                return this.trModify.Visible;
            }
            set
            {
                this.EnsureChildControls();
                this.trModify.Visible = value;
                // As with ShowCreateRow, hiding this row also hides its extra row.
                this.SetShowConditionForDataSource();
            }
        }

        /// <summary>
        /// Show Delete row (default no)
        /// </summary>
        public bool ShowDeleteRow
        {
            get
            {
                return this.trDelete.Visible;
            }
            set
            {
                this.EnsureChildControls();
                // The delete row starts hidden, so setting this to true is what makes the delete
                // values and, together with ShowDataSource, its extra row appear.
                this.trDelete.Visible = value;
                this.SetShowConditionForDataSource();
            }
        }

        /// <summary>
        /// Show or Hide Data Source rows
        /// </summary>
        public bool ShowDataSource
        {
            get
            {
                return this.showDataSource;
            }
            set
            {
                this.EnsureChildControls();
                this.showDataSource = value;
                // Each extra row now shows only if both this flag and its own main row are on.
                this.SetShowConditionForDataSource();
            }
        }

        /// <summary>
        /// According on condition show/hide data source rows
        /// </summary>
        private void SetShowConditionForDataSource()
        {
            // An extra row shows only when its main row and the flag are both on; for example with
            // ShowDataSource true and ShowDeleteRow left false, trCreatedDataSource and
            // trModifiedDataSource show while trDeletedDataSource stays hidden.
            this.trCreatedDataSource.Visible = this.trCreate.Visible && this.showDataSource;
            this.trModifiedDataSource.Visible = this.trModify.Visible && this.showDataSource;
            this.trDeletedDataSource.Visible = this.trDelete.Visible && this.showDataSource;
            // Each extra text box gets its own ID as DataField only while its row is visible and
            // an empty DataField otherwise, so in the example above txDeletedBy.DataField becomes
            // empty while txCreatedBy.DataField becomes txCreatedBy.
            this.txCreatedBy.DataField = this.trCreatedDataSource.Visible ? this.txCreatedBy.ID : String.Empty;
            this.txModifiedBy.DataField = this.trModifiedDataSource.Visible ? this.txModifiedBy.ID : String.Empty;
            this.txDeletedBy.DataField = this.trDeletedDataSource.Visible ? this.txDeletedBy.ID : String.Empty;
        }

        /// <summary>
        /// Set audit data
        /// </summary>
        /// <param name="en">Entity</param>
        public void SetData(EntityBase en)
        {
            this.EnsureChildControls();

            // Only rows visible at this moment are filled, so the Show*Row properties must be set
            // before SetData; a row made visible later keeps whatever values it had.
            if (this.ShowCreateRow)
            {
                this.txCreator.SetData(en.Creator);
                this.dtiCreated.SetData(en.Created);
                this.txCreatedBy.SetData(en.Created);
            }
            if (this.ShowModifyRow)
            {
                this.txModifier.SetData(en.Modifier);
                this.dtiModified.SetData(en.Modified);
                this.txModifiedBy.SetData(en.Modified);
            }
            if (this.ShowDeleteRow)
            {
                this.txDeleter.SetData(en.Deleter);
                this.dtiDeleted.SetData(en.Deleted);
                this.txDeletedBy.SetData(en.Deleted);
            }

        }

        #region overrides
        /// <summary>
        /// CreateChildControls
        /// </summary>
        protected override void CreateChildControls()
        {
            // The build order is also the render order: group, create row, its extra row, modify
            // row, its extra row, delete row, its extra row.
            this.gr = new GroupItem();
            this.gr.ID = "gr";
            this.gr.Title = LocalizedStrings.GetResourceText120();
            this.gr.DefaultCollapse = true;
            this.Controls.Add(gr);

            this.trCreate = new TrItem();
            this.trCreate.ID = "trCreate";
            this.gr.Controls.Add(trCreate);

            this.tiCreator = new TitleItem();
            this.tiCreator.ID = "tiCreator";
            this.tiCreator.Text = LocalizedStrings.GetResourceText010();
            this.trCreate.Controls.Add(this.tiCreator);

            // Each value sits between a TdContentNoWidth literal and a TdEnd literal while its
            // title is added outside that pair, and OnPreRender depends on this when it rewrites
            // the literals for mobile.
            this.trCreate.Controls.Add(this.lit_1a = new LiteralControl(UIConst.TdContentNoWidth));

            this.txCreator = new TextItem();
            this.txCreator.ID = "txCreator";
            // Value controls use their own ID as DataField; the extra rows' text boxes instead
            // start empty and get theirs from SetShowConditionForDataSource.
            this.txCreator.DataField = this.txCreator.ID;
            this.txCreator.ReadOnly = true;
            this.trCreate.Controls.Add(this.txCreator);

            this.trCreate.Controls.Add(this.lit_2a = new LiteralControl(UIConst.TdEnd));

            this.tiCreated = new TitleItem();
            this.tiCreated.ID = "tiCreated";
            this.tiCreated.Text = LocalizedStrings.GetResourceText008();
            this.trCreate.Controls.Add(this.tiCreated);

            this.trCreate.Controls.Add(this.lit_3a = new LiteralControl(UIConst.TdContentNoWidth));

            this.dtiCreated = new DateTimeItem();
            this.dtiCreated.ID = "dtiCreated";
            this.dtiCreated.DataField = this.dtiCreated.ID;
            this.dtiCreated.ReadOnly = true;
            this.dtiCreated.DateTimeType = DateTimeType.DateTimeSec;// Show date and time
            this.trCreate.Controls.Add(this.dtiCreated);

            this.trCreate.Controls.Add(this.lit_4a = new LiteralControl(UIConst.TdEnd));

            // Created visible; until SetShowConditionForDataSource runs, this row does not reflect
            // showDataSource.
            this.trCreatedDataSource = new TrItem();
            this.trCreatedDataSource.ID = "trCreatedDataSource";
            this.gr.Controls.Add(trCreatedDataSource);

            // The extra row opens with a spanning cell literal instead of a title cell, and the
            // mobile layout later empties it.
            this.trCreatedDataSource.Controls.Add(this.lit_7b = new LiteralControl(UIConst.TdContentNoWidthColSpan3));

            this.tiCreatedBy = new TitleItem();
            this.tiCreatedBy.ID = "tiCreatedBy";
            this.tiCreatedBy.Text = LocalizedStrings.GetResourceText009();
            this.trCreatedDataSource.Controls.Add(this.tiCreatedBy);

            this.trCreatedDataSource.Controls.Add(this.lit_5a = new LiteralControl(UIConst.TdContentNoWidth));

            this.txCreatedBy = new TextItem();
            this.txCreatedBy.ID = "txCreatedBy";
            // Left empty here; SetShowConditionForDataSource assigns the ID once this row is
            // visible.
            this.txCreatedBy.DataField = String.Empty;
            this.txCreatedBy.ReadOnly = true;
            this.trCreatedDataSource.Controls.Add(this.txCreatedBy);

            this.trCreatedDataSource.Controls.Add(this.lit_6a = new LiteralControl(UIConst.TdEnd));

            this.trModify = new TrItem();
            this.trModify.ID = "trModify";
            this.gr.Controls.Add(trModify);

            this.tiModifier = new TitleItem();
            this.tiModifier.ID = "tiModifier";
            this.tiModifier.Text = LocalizedStrings.GetResourceText195();
            this.trModify.Controls.Add(this.tiModifier);

            this.trModify.Controls.Add(this.lit_7a = new LiteralControl(UIConst.TdContentNoWidth));

            this.txModifier = new TextItem();
            this.txModifier.ID = "txModifier";
            this.txModifier.DataField = this.txModifier.ID;
            this.txModifier.ReadOnly = true;
            this.trModify.Controls.Add(this.txModifier);

            this.trModify.Controls.Add(this.lit_8a = new LiteralControl(UIConst.TdEnd));

            this.tiModified = new TitleItem();
            this.tiModified.ID = "tiModified";
            this.tiModified.Text = LocalizedStrings.GetResourceText194();
            this.trModify.Controls.Add(this.tiModified);

            this.trModify.Controls.Add(this.lit_9a = new LiteralControl(UIConst.TdContentNoWidth));

            this.dtiModified = new DateTimeItem();
            this.dtiModified.ID = "dtiModified";
            this.dtiModified.DataField = this.dtiModified.ID;
            this.dtiModified.ReadOnly = true;
            this.dtiModified.DateTimeType = DateTimeType.DateTimeSec;// Show date and time
            this.trModify.Controls.Add(this.dtiModified);

            this.trModify.Controls.Add(this.lit_10a = new LiteralControl(UIConst.TdEnd));

            this.trModifiedDataSource = new TrItem();
            this.trModifiedDataSource.ID = "trModifiedDataSource";
            this.gr.Controls.Add(trModifiedDataSource);

            this.trModifiedDataSource.Controls.Add(this.lit_8b = new LiteralControl(UIConst.TdContentNoWidthColSpan3));

            this.tiModifiedBy = new TitleItem();
            this.tiModifiedBy.ID = "tiModifiedBy";
            this.tiModifiedBy.Text = LocalizedStrings.GetResourceText196();
            this.trModifiedDataSource.Controls.Add(this.tiModifiedBy);

            this.trModifiedDataSource.Controls.Add(this.lit_11a = new LiteralControl(UIConst.TdContentNoWidth));

            this.txModifiedBy = new TextItem();
            this.txModifiedBy.ID = "txModifiedBy";
            this.txModifiedBy.DataField = String.Empty;
            this.txModifiedBy.ReadOnly = true;
            this.trModifiedDataSource.Controls.Add(this.txModifiedBy);

            this.trModifiedDataSource.Controls.Add(this.lit_12a = new LiteralControl(UIConst.TdEnd));

            this.trDelete = new TrItem();
            this.trDelete.ID = "trDelete";
            // Only the delete row starts hidden, which gives the defaults of create and modify
            // shown and delete hidden.
            this.trDelete.Visible = false;
            this.gr.Controls.Add(trDelete);

            this.tiDeleter = new TitleItem();
            this.tiDeleter.ID = "tiDeleter";
            this.tiDeleter.Text = LocalizedStrings.GetResourceText022();
            this.trDelete.Controls.Add(this.tiDeleter);

            this.trDelete.Controls.Add(this.lit_1b = new LiteralControl(UIConst.TdContentNoWidth));

            this.txDeleter = new TextItem();
            this.txDeleter.ID = "txDeleter";
            this.txDeleter.DataField = this.txDeleter.ID;
            this.txDeleter.ReadOnly = true;
            this.trDelete.Controls.Add(this.txDeleter);

            this.trDelete.Controls.Add(this.lit_2b = new LiteralControl(UIConst.TdEnd));

            this.tiDeleted = new TitleItem();
            this.tiDeleted.ID = "tiDeleted";
            this.tiDeleted.Text = LocalizedStrings.GetResourceText020();
            this.trDelete.Controls.Add(this.tiDeleted);

            this.trDelete.Controls.Add(this.lit_3b = new LiteralControl(UIConst.TdContentNoWidth));

            this.dtiDeleted = new DateTimeItem();
            this.dtiDeleted.ID = "dtiDeleted";
            this.dtiDeleted.DataField = this.dtiDeleted.ID;
            this.dtiDeleted.ReadOnly = true;
            this.dtiDeleted.DateTimeType = DateTimeType.DateTimeSec;// Show date and time
            this.trDelete.Controls.Add(this.dtiDeleted);

            this.trDelete.Controls.Add(this.lit_4b = new LiteralControl(UIConst.TdEnd));

            this.trDeletedDataSource = new TrItem();
            this.trDeletedDataSource.ID = "trDeletedDataSource";
            this.gr.Controls.Add(trDeletedDataSource);

            this.trDeletedDataSource.Controls.Add(this.lit_9b = new LiteralControl(UIConst.TdContentNoWidthColSpan3));

            this.tiDeletedBy = new TitleItem();
            this.tiDeletedBy.ID = "tiDeletedBy";
            this.tiDeletedBy.Text = LocalizedStrings.GetResourceText021();
            this.trDeletedDataSource.Controls.Add(this.tiDeletedBy);

            this.trDeletedDataSource.Controls.Add(this.lit_5b = new LiteralControl(UIConst.TdContentNoWidth));

            this.txDeletedBy = new TextItem();
            this.txDeletedBy.ID = "txDeletedBy";
            this.txDeletedBy.DataField = String.Empty;
            this.txDeletedBy.ReadOnly = true;
            this.trDeletedDataSource.Controls.Add(this.txDeletedBy);

            this.trDeletedDataSource.Controls.Add(this.lit_6b = new LiteralControl(UIConst.TdEnd));

        }

        /// <summary>
        /// OnPreRender
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPreRender(EventArgs e)
        {
            // Recomputing here covers extra rows that were built visible and never touched by a
            // setter: with showDataSource still false they are hidden just before rendering.
            base.OnPreRender(e);

            // This condition must be check at the last step
            this.SetShowConditionForDataSource();

            // Creator control requires link
            this.tiCreator.TitleIsLink = !String.IsNullOrEmpty(this.txCreator.Text);

            // Modifier control requires link
            this.tiModifier.TitleIsLink = !String.IsNullOrEmpty(this.txModifier.Text);

            // Deleter control requires link
            this.tiDeleter.TitleIsLink = !String.IsNullOrEmpty(this.txDeleter.Text);

            // TitleIsLink was just set from whether the name text is non-empty, so SetData has to
            // have run before this point for the links to appear; the click script is the
            // UIJScript prefix, the text box's client ID and the UIJScript suffix joined together.
            if (this.tiCreator.TitleIsLink)
            {
                this.tiCreator.ClientClick = UIJScript.OpenUserAccountStatsWindow + this.txCreator.TextBoxClientId + UIJScript.OpenUserAccountStatsWindowPar;
            }
            if (this.tiModifier.TitleIsLink)
            {
                this.tiModifier.ClientClick = UIJScript.OpenUserAccountStatsWindow + this.txModifier.TextBoxClientId + UIJScript.OpenUserAccountStatsWindowPar;
            }
            // A title that is not a link keeps whatever ClientClick it already had.
            if (this.tiDeleter.TitleIsLink)
            {
                this.tiDeleter.ClientClick = UIJScript.OpenUserAccountStatsWindow + this.txDeleter.TextBoxClientId + UIJScript.OpenUserAccountStatsWindowPar;
            }

            // Mobile version
            if (AppObject.ShowForMobileClient)
            {
                // Show TD element as DIV
                string divStart = UIConst.DivStartContent;
                string divEnd = UIConst.DivEnd;

                // Every TdContentNoWidth literal becomes the div start and every TdEnd literal the
                // div end, so each value is wrapped in a div while the titles stay outside.
                this.lit_1a.Text = divStart;
                this.lit_2a.Text = divEnd;

                this.lit_3a.Text = divStart;
                this.lit_4a.Text = divEnd;

                this.lit_5a.Text = divStart;
                this.lit_6a.Text = divEnd;

                this.lit_7a.Text = divStart;
                this.lit_8a.Text = divEnd;

                this.lit_9a.Text = divStart;
                this.lit_10a.Text = divEnd;

                this.lit_11a.Text = divStart;
                this.lit_12a.Text = divEnd;

                this.lit_1b.Text = divStart;
                this.lit_2b.Text = divEnd;

                this.lit_3b.Text = divStart;
                this.lit_4b.Text = divEnd;

                this.lit_5b.Text = divStart;
                this.lit_6b.Text = divEnd;

                // The spanning cell literals of the three extra rows are emptied, so in the mobile
                // layout those rows begin directly with their title.
                this.lit_7b.Text = String.Empty;
                this.lit_8b.Text = String.Empty;
                this.lit_9b.Text = String.Empty;
            }
        }
        #endregion
    }
}
