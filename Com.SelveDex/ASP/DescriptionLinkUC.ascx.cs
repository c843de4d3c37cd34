/*
 * Builds the control tree for a user control derived from DescriptionLinkUC: one HTML table,
 * desLink, with a single row of two cells. The left cell holds the aImg literal and the img image,
 * and the right cell holds the aTitle and title literals followed by a paragraph around the text
 * literal. Each builder stores its new control in the matching inherited field, which is how the
 * base class reaches these controls. FrameworkInitialize starts construction, which runs top-down
 * through the nested __BuildControl methods, and each parent appends its children in the order
 * they render. The string resource lives in static fields that are shared by every instance.
 */
#pragma warning disable 1591

namespace ASP {
    /// <summary>
    /// controls_descriptionlinkuc_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class controls_descriptionlinkuc_ascx : Com.SelveDex.Controls.DescriptionLinkUC {

        /// <summary>
        /// Static initialization helper for the TextResourceFile type.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        private static bool __initialized;

        /// <summary>
        /// Static initializer helper for the TextResourceFile type.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        private static object __stringResource;

        /// <summary>
        /// Initializes a new instance of the <see cref="controls_descriptionlinkuc_ascx"/> class.
        /// </summary>
        /// <remarks>
        /// Auto-generated constructor.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_descriptionlinkuc_ascx() {
            // Ties the instance to its markup path before any other setup, so relative URLs
            // resolved by this control are taken from that path.
            this.AppRelativeVirtualPath = "~/Controls/DescriptionLinkUC.ascx";
            // Only the first instance created takes this branch and reads the resource; every
            // later instance skips it and reuses the static value stored by the first.
            if ((global::ASP.controls_descriptionlinkuc_ascx.__initialized == false)) {
                global::ASP.controls_descriptionlinkuc_ascx.__stringResource = this.ReadStringResource();
                global::ASP.controls_descriptionlinkuc_ascx.__initialized = true;
            }
        }

        /// <summary>
        /// Profile property.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // A direct cast, so a profile object of another type throws InvalidCastException,
                // while a null profile comes back as null.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                // Same direct-cast rule as Profile: a null application instance comes back as
                // null, and any other type throws.
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// BuildControlaImg() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlaImg() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            // Assigning the inherited field is the only link between this new literal and the base
            // class; the literal starts with no text.
            this.aImg = @__ctrl;
            @__ctrl.ID = "aImg";
            return @__ctrl;
        }

        /// <summary>
        /// BuildControlimg() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControlimg() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.img = @__ctrl;
            // The stylesheet skin is applied before the explicit properties below, so the zero
            // BorderWidth set next overrides any border the skin gives.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "img";
            // A zero-pixel border, so the image renders without a frame.
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        /// <summary>
        /// BuildControl__control5() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width:30px; vertical-align:top");
            // Children added through the parser accessor render in the order they are added, which
            // keeps the whitespace, aImg, img and closing markup in sequence.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.__BuildControlaImg();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Image @__ctrl2;
            @__ctrl2 = this.__BuildControlimg();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Static markup closes an anchor after the image without opening one, so a matching
            // opening tag can come only from the Text of aImg, which this class never sets.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</a>\r\n        "));
            return @__ctrl;
        }

        /// <summary>
        /// BuildControlaTitle() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlaTitle() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.aTitle = @__ctrl;
            @__ctrl.ID = "aTitle";
            return @__ctrl;
        }

        /// <summary>
        /// BuildControltitle() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControltitle() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.title = @__ctrl;
            @__ctrl.ID = "title";
            return @__ctrl;
        }

        /// <summary>
        /// BuildControltext() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControltext() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.text = @__ctrl;
            @__ctrl.ID = "text";
            return @__ctrl;
        }

        /// <summary>
        /// BuildControl__control6() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // The text cell has no width style, unlike the fixed 30px image cell, so it takes the
            // rest of the row.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "vertical-align:top");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "ColumnName");
            // Same ordered append as in the image cell; the sequence below fixes the output as
            // aTitle, title, a closing anchor, then text inside a paragraph.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.__BuildControlaTitle();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Literal @__ctrl2;
            @__ctrl2 = this.__BuildControltitle();
            @__parser.AddParsedSubObject(@__ctrl2);
            // As in the image cell, this closes an anchor that only the aTitle literal's text
            // could open, and then starts the paragraph for the body text.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</a>\r\n            <p>"));
            global::System.Web.UI.WebControls.Literal @__ctrl3;
            @__ctrl3 = this.__BuildControltext();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Closes the paragraph opened after the title, so text is always wrapped in one
            // paragraph even when its Text is empty.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</p>\r\n        "));
            return @__ctrl;
        }

        /// <summary>
        /// BuildControl__control4() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            // Cells are added in render order: the image cell first, so it sits on the left, then
            // the text cell.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control5();
            __ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control6();
            __ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// BuildControl__control3() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            // The cells are added straight into the new row's Cells collection, so the row is
            // complete before it is returned.
            this.__BuildControl__control4(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// BuildControl__control2() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            // Exactly one row is built, so the table always renders as a single row of two cells.
            @__ctrl1 = this.__BuildControl__control3();
            __ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// BuildControldesLink() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControldesLink() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            // Stores the table in the inherited desLink field before its rows exist, so the base
            // class sees the same object once it is filled.
            this.desLink = @__ctrl;
            @__ctrl.ID = "desLink";
            // Rows are built into the table's own Rows collection, which fills the tree top-down:
            // table, then row, then cells, then literals.
            this.__BuildControl__control2(@__ctrl.Rows);
            return @__ctrl;
        }

        /// <summary>
        /// BuildControlTree() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(controls_descriptionlinkuc_ascx @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl1;
            @__ctrl1 = this.__BuildControldesLink();
            // The table is the only child added to this control, with no surrounding whitespace
            // literals.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }

        /// <summary>
        /// FrameworkInitialize() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, then the resource pointer is set, and the child
            // tree is built last.
            base.FrameworkInitialize();
            // Passes the static resource read in the constructor, starting at offset 0.
            this.SetStringResourcePointer(global::ASP.controls_descriptionlinkuc_ascx.__stringResource, 0);
            // Builds the whole child tree on this instance, which fills desLink, aImg, img,
            // aTitle, title and text before any later page event uses them.
            this.__BuildControlTree(this);
        }
    }
}


#pragma warning restore 1591
