namespace ASP {
    /// <summary>
    /// timelinesourcedata_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated partial class.
    /// </remarks>
    public partial class timelinesourcedata_aspx {
        #region Control Tree

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.BackToListButton __BuildControlbackToListButton() {
            Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            this.backToListButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "backToListButton";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.SaveButton __BuildControlsaveButton() {
            Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.SaveButton();
            this.saveButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "saveButton";
            @__ctrl.Click -= new System.EventHandler(this.bSave_Click);
            @__ctrl.Click += new System.EventHandler(this.bSave_Click);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            Com.SelveDex.Common.Controls.Buttons.BackToListButton __ctrl1 = this.__BuildControlbackToListButton();

            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            Com.SelveDex.Common.Controls.Buttons.SaveButton __ctrl2 = this.__BuildControlsaveButton();

            __parser.AddParsedSubObject(__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.Dns.DnContentPage __BuildControldnContentPage() {
            Com.SelveDex.Controls.Dns.DnContentPage @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.Dns.DnContentPage();
            this.dnContentPage = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnContentPage";

            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.Dns.DnContentPageDesign __BuildControldnPageDesign() {
            Com.SelveDex.Controls.Dns.DnContentPageDesign @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.Dns.DnContentPageDesign();
            this.dnPageDesign = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnPageDesign";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlLocalize2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize2 = @__ctrl;
            @__ctrl.ID = "Localize2";

            @__ctrl.Text = "Úprava webpartu";
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("dnWebPart.Text"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControldnWebPart() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.dnWebPart = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.HRef = "ContentPageDesign.aspx";
            @__ctrl.ID = "dnWebPart";

            System.Web.UI.WebControls.Localize __ctrl1 = this.__BuildControlLocalize2();

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(__ctrl1);

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            Com.SelveDex.Controls.Dns.DnContentPage __ctrl1 = this.__BuildControldnContentPage();

            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            Com.SelveDex.Controls.Dns.DnContentPageDesign __ctrl2 = this.__BuildControldnPageDesign();

            __parser.AddParsedSubObject(__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > "));

            System.Web.UI.HtmlControls.HtmlAnchor __ctrl3 = this.__BuildControldnWebPart();

            __parser.AddParsedSubObject(__ctrl3);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltCode() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tCode";

            @__ctrl.Text = "Kód";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tCode.Text"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TextItem __BuildControlCode() {
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.Code = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Code";

            @__ctrl.DataField = "Code";
            @__ctrl.Mandatory = true;

            @__ctrl.MaxLength = 50;

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltTitle() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tTitle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tTitle";

            @__ctrl.Text = "Nadpis";
            @__ctrl.Mandatory = false;
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tTitle.Text"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TextItem __BuildControlcTitle() {
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.cTitle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "cTitle";

            @__ctrl.DataField = "Title";
            @__ctrl.Mandatory = false;

            @__ctrl.MaxLength = 150;

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltddlClassDef() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tddlClassDef = @__ctrl;
            @__ctrl.ID = "tddlClassDef";

            @__ctrl.Text = "Třída";
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tddlClassDef.Text"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlddlClassDef() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ddlClassDef = @__ctrl;
            @__ctrl.ID = "ddlClassDef";

            @__ctrl.AddNullRow = true;
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlClassDef_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlClassDef_SelectedIndexChanged);

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TrItem __BuildControltrClassDef() {
            Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TrItem();
            this.trClassDef = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "trClassDef";

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl1 = this.__BuildControltddlClassDef();

            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));

            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl2 = this.__BuildControlddlClassDef();

            __parser.AddParsedSubObject(__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        "));

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltddlQuery() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tddlQuery = @__ctrl;
            @__ctrl.ID = "tddlQuery";

            @__ctrl.Text = "Dotaz";
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tddlQuery.Text"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlddlQuery() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ddlQuery = @__ctrl;
            @__ctrl.ID = "ddlQuery";

            @__ctrl.AddNullRow = true;
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlQuery_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlQuery_SelectedIndexChanged);

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TrItem __BuildControltrQuery() {
            Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TrItem();
            this.trQuery = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "trQuery";

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl1 = this.__BuildControltddlQuery();

            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));

            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl2 = this.__BuildControlddlQuery();

            __parser.AddParsedSubObject(__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        "));

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltFilter() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tFilter = @__ctrl;
            @__ctrl.ID = "tFilter";

            @__ctrl.Text = "Filtr záznamů";
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tFilters.Text"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DataFilterItem __BuildControlFilter() {
            Com.SelveDex.Common.Controls.Items.DataFilterItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DataFilterItem();
            this.Filter = @__ctrl;
            @__ctrl.ID = "Filter";

            @__ctrl.DataField = "Filter";

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TrItem __BuildControltrFilter() {
            Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TrItem();
            this.trFilter = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "trFilter";

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl1 = this.__BuildControltFilter();

            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));

            Com.SelveDex.Common.Controls.Items.DataFilterItem __ctrl2 = this.__BuildControlFilter();

            __parser.AddParsedSubObject(__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        "));

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltColumnStartId() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tColumnStartId = @__ctrl;
            @__ctrl.ID = "tColumnStartId";

            @__ctrl.Text = "Sloupec se Start datumem";
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tColumnStartId.Text"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlColumnStartId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ColumnStartId = @__ctrl;
            @__ctrl.ID = "ColumnStartId";

            @__ctrl.AddNullRow = true;

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TrItem __BuildControltrColumnStartId() {
            Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TrItem();
            this.trColumnStartId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "trColumnStartId";

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl1 = this.__BuildControltColumnStartId();

            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));

            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl2 = this.__BuildControlColumnStartId();

            __parser.AddParsedSubObject(__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        "));

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltColumnLatestStartId() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tColumnLatestStartId = @__ctrl;
            @__ctrl.ID = "tColumnLatestStartId";

            @__ctrl.Text = "Sloupec s pozdějším Start datumem";
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tColumnLatestStartId.Text"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlColumnLatestStartId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ColumnLatestStartId = @__ctrl;
            @__ctrl.ID = "ColumnLatestStartId";

            @__ctrl.AddNullRow = true;

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TrItem __BuildControltrColumnLatestStartId() {
            Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TrItem();
            this.trColumnLatestStartId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "trColumnLatestStartId";

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl1 = this.__BuildControltColumnLatestStartId();

            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));

            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl2 = this.__BuildControlColumnLatestStartId();

            __parser.AddParsedSubObject(__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        "));

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltColumnEarliestEndId() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tColumnEarliestEndId = @__ctrl;
            @__ctrl.ID = "tColumnEarliestEndId";

            @__ctrl.Text = "Sloupec s dřívějším Konec datumem";
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tColumnEarliestEndId.Text"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlColumnEarliestEndId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ColumnEarliestEndId = @__ctrl;
            @__ctrl.ID = "ColumnEarliestEndId";

            @__ctrl.AddNullRow = true;

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TrItem __BuildControltrColumnEarliestEndId() {
            Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TrItem();
            this.trColumnEarliestEndId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "trColumnEarliestEndId";

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl1 = this.__BuildControltColumnEarliestEndId();

            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));

            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl2 = this.__BuildControlColumnEarliestEndId();

            __parser.AddParsedSubObject(__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        "));

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltColumnEndId() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tColumnEndId = @__ctrl;
            @__ctrl.ID = "tColumnEndId";

            @__ctrl.Text = "Sloupec s Konec datumem";
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tColumnEndId.Text"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlColumnEndId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ColumnEndId = @__ctrl;
            @__ctrl.ID = "ColumnEndId";

            @__ctrl.AddNullRow = true;

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TrItem __BuildControltrColumnEndId() {
            Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TrItem();
            this.trColumnEndId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "trColumnEndId";

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl1 = this.__BuildControltColumnEndId();

            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));

            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl2 = this.__BuildControlColumnEndId();

            __parser.AddParsedSubObject(__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        "));

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltColumnDescriptionId() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tColumnDescriptionId = @__ctrl;
            @__ctrl.ID = "tColumnDescriptionId";

            @__ctrl.Text = "Sloupec s popisem";
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tColumnDescriptionId.Text"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlColumnDescriptionId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ColumnDescriptionId = @__ctrl;
            @__ctrl.ID = "ColumnDescriptionId";

            @__ctrl.AddNullRow = true;

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TrItem __BuildControltrColumnDescriptionId() {
            Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TrItem();
            this.trColumnDescriptionId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "trColumnDescriptionId";

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl1 = this.__BuildControltColumnDescriptionId();

            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));

            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl2 = this.__BuildControlColumnDescriptionId();

            __parser.AddParsedSubObject(__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        "));

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltColumnColorId() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tColumnColorId = @__ctrl;
            @__ctrl.ID = "tColumnColorId";

            @__ctrl.Text = "Sloupec s barvou";
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tColumnColorId.Text"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlColumnColorId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ColumnColorId = @__ctrl;
            @__ctrl.ID = "ColumnColorId";

            @__ctrl.AddNullRow = true;

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TrItem __BuildControltrColumnColorId() {
            Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TrItem();
            this.trColumnColorId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "trColumnColorId";

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl1 = this.__BuildControltColumnColorId();

            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));

            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl2 = this.__BuildControlColumnColorId();

            __parser.AddParsedSubObject(__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        "));

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltColumnIconId() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tColumnIconId = @__ctrl;
            @__ctrl.ID = "tColumnIconId";

            @__ctrl.Text = "Sloupec s ikonou";
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tColumnIconId.Text"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlColumnIconId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ColumnIconId = @__ctrl;
            @__ctrl.ID = "ColumnIconId";

            @__ctrl.AddNullRow = true;

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TrItem __BuildControltrColumnIconId() {
            Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TrItem();
            this.trColumnIconId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "trColumnIconId";

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl1 = this.__BuildControltColumnIconId();

            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));

            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl2 = this.__BuildControlColumnIconId();

            __parser.AddParsedSubObject(__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        "));

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltColumnImageId() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tColumnImageId = @__ctrl;
            @__ctrl.ID = "tColumnImageId";

            @__ctrl.Text = "Sloupec s malým obrázkem";
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tColumnImageId.Text"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlColumnImageId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ColumnImageId = @__ctrl;
            @__ctrl.ID = "ColumnImageId";

            @__ctrl.AddNullRow = true;

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TrItem __BuildControltrColumnImageId() {
            Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TrItem();
            this.trColumnImageId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "trColumnImageId";

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl1 = this.__BuildControltColumnImageId();

            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));

            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl2 = this.__BuildControlColumnImageId();

            __parser.AddParsedSubObject(__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        "));

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltColumnDurationId() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tColumnDurationId = @__ctrl;
            @__ctrl.ID = "tColumnDurationId";

            @__ctrl.Text = "Sloupec s trváním událostí";
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tColumnDurationId.Text"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlColumnDurationId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ColumnDurationId = @__ctrl;
            @__ctrl.ID = "ColumnDurationId";

            @__ctrl.AddNullRow = true;

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TrItem __BuildControltrColumnDurationId() {
            Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TrItem();
            this.trColumnDurationId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "trColumnDurationId";

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl1 = this.__BuildControltColumnDurationId();

            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));

            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl2 = this.__BuildControlColumnDurationId();

            __parser.AddParsedSubObject(__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        "));

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltIsDuration() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tIsDuration = @__ctrl;
            @__ctrl.ID = "tIsDuration";

            @__ctrl.Text = "Události trvají";
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tIsDuration.Text"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlIsDuration() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.IsDuration = @__ctrl;
            @__ctrl.ID = "IsDuration";

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TrItem __BuildControltrIsDuration() {
            Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TrItem();
            this.trIsDuration = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "trIsDuration";

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl1 = this.__BuildControltIsDuration();

            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));

            Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl2 = this.__BuildControlIsDuration();

            __parser.AddParsedSubObject(__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        "));

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltHeight() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tHeight = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tHeight";

            @__ctrl.Text = "Výška kalendáře";
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tHeight.Text"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.IntegerItem __BuildControlHeight() {
            Com.SelveDex.Common.Controls.Items.IntegerItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.IntegerItem();
            this.Height = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Height";

            @__ctrl.DataField = "Height";
            @__ctrl.Mandatory = false;

            @__ctrl.MinValue = 150;
            @__ctrl.MaxValue = 1000;

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    <div class=\"block\">\r\n    <table>\r\n        <tr>\r\n            "));

            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl1 = this.__BuildControltCode();

            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));

            Com.SelveDex.Common.Controls.Items.TextItem __ctrl2 = this.__BuildControlCode();

            __parser.AddParsedSubObject(__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));

            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl3 = this.__BuildControltTitle();

            __parser.AddParsedSubObject(__ctrl3);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));

            Com.SelveDex.Common.Controls.Items.TextItem __ctrl4 = this.__BuildControlcTitle();

            __parser.AddParsedSubObject(__ctrl4);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n\r\n\r\n        <tr>\r\n            <td colspan=\"2\">&nbsp;</td>\r\n        </tr>\r\n\r\n\r\n       "));

            Com.SelveDex.Common.Controls.Items.TrItem __ctrl5 = this.__BuildControltrClassDef();

            __parser.AddParsedSubObject(__ctrl5);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            Com.SelveDex.Common.Controls.Items.TrItem __ctrl6 = this.__BuildControltrQuery();

            __parser.AddParsedSubObject(__ctrl6);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            Com.SelveDex.Common.Controls.Items.TrItem __ctrl7 = this.__BuildControltrFilter();

            __parser.AddParsedSubObject(__ctrl7);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));

            Com.SelveDex.Common.Controls.Items.TrItem __ctrl8 = this.__BuildControltrColumnStartId();

            __parser.AddParsedSubObject(__ctrl8);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            Com.SelveDex.Common.Controls.Items.TrItem __ctrl9 = this.__BuildControltrColumnLatestStartId();

            __parser.AddParsedSubObject(__ctrl9);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            Com.SelveDex.Common.Controls.Items.TrItem __ctrl10 = this.__BuildControltrColumnEarliestEndId();

            __parser.AddParsedSubObject(__ctrl10);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            Com.SelveDex.Common.Controls.Items.TrItem __ctrl11 = this.__BuildControltrColumnEndId();

            __parser.AddParsedSubObject(__ctrl11);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            Com.SelveDex.Common.Controls.Items.TrItem __ctrl12 = this.__BuildControltrColumnDescriptionId();

            __parser.AddParsedSubObject(__ctrl12);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            Com.SelveDex.Common.Controls.Items.TrItem __ctrl13 = this.__BuildControltrColumnColorId();

            __parser.AddParsedSubObject(__ctrl13);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            Com.SelveDex.Common.Controls.Items.TrItem __ctrl14 = this.__BuildControltrColumnIconId();

            __parser.AddParsedSubObject(__ctrl14);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            Com.SelveDex.Common.Controls.Items.TrItem __ctrl15 = this.__BuildControltrColumnImageId();

            __parser.AddParsedSubObject(__ctrl15);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            Com.SelveDex.Common.Controls.Items.TrItem __ctrl16 = this.__BuildControltrColumnDurationId();

            __parser.AddParsedSubObject(__ctrl16);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            Com.SelveDex.Common.Controls.Items.TrItem __ctrl17 = this.__BuildControltrIsDuration();

            __parser.AddParsedSubObject(__ctrl17);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \r\n        <tr>\r\n            "));

            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl18 = this.__BuildControltHeight();

            __parser.AddParsedSubObject(__ctrl18);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));

            Com.SelveDex.Common.Controls.Items.IntegerItem __ctrl19 = this.__BuildControlHeight();

            __parser.AddParsedSubObject(__ctrl19);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    </div>\r\n\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(timelinesourcedata_aspx __ctrl) {
            __ctrl.Title = "Úprava webpartu Časová osa";
            this.HelpPageUrl = "TimeLineSourceData";
            __ctrl.MasterPageFile = "~/Site.Master";
            __ctrl.Theme = "Theme_Black";
            this.InitializeCulture();
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent4));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent1));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent3));

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            __ctrl.Title = System.Convert.ToString(GetLocalResourceObject("pageTitle.Title"), System.Globalization.CultureInfo.CurrentCulture);
        }
        #endregion

        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -189288422;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
