/*
 * Builds a graph panel user control from static layout markup and three named parts. The first is
 * an image anchor aMaxGraph in a right-aligned div. The second is an empty div gc with view state
 * off, centred by margin:auto. The third is a hidden full-screen div rd that holds a close anchor
 * and an inner div rdd. Each named element is stored in an instance field. Visible texts are first
 * set to inline values and then replaced by local resource entries. This type keeps no static
 * string resource, so its constructor only sets the initialized flag.
 */
namespace ASP {
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class controls_reportgraphuc_ascx : Com.SelveDex.Controls.ReportGraphUC {
        
        /// <summary>
        /// Set to true by the first constructor call; no resource read depends on it in this type.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_reportgraphuc_ascx() {
            this.AppRelativeVirtualPath = "~/Controls/ReportGraphUC.ascx";
            if ((controls_reportgraphuc_ascx.@__initialized == false)) {
                controls_reportgraphuc_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected new global::System.Web.Profile.DefaultProfile Profile {
            get {
                // Casts the request's profile to DefaultProfile; any other profile type makes the
                // cast throw InvalidCastException.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected new global_asax ApplicationInstance {
            get {
                // Throws on the cast if the running application object is not a global_asax.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// BuildControlaMaxGraph()
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControlaMaxGraph() {
            global::System.Web.UI.HtmlControls.HtmlAnchor aMaxGraph = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            this.aMaxGraph = aMaxGraph;
            aMaxGraph.ID = "aMaxGraph";
            ((global::System.Web.UI.IAttributeAccessor)(aMaxGraph)).SetAttribute("class", "nsp");
            aMaxGraph.Title = "Maximalizovat graf";
            ((global::System.Web.UI.IAttributeAccessor)(aMaxGraph)).SetAttribute("style", "position: relative; right: 10px; top: 10px;");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(aMaxGraph));
            // The image literal is the anchor's only child, so the rendered link consists of the
            // image alone.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img border=\"0\" src=\"Images/transform_move.png\" />"));
            // Replaces the inline Title with the local resource value; Convert.ToString turns a
            // null value into an empty string, so the tooltip would then be empty.
            aMaxGraph.Title = System.Convert.ToString(GetLocalResourceObject("aMaxGraph.title"), System.Globalization.CultureInfo.CurrentCulture);
            // title1 is not an anchor property, so it is written through the Attributes collection
            // and renders as a custom attribute on the element.
            aMaxGraph.Attributes["title1"] = System.Convert.ToString(GetLocalResourceObject("aMaxGraph.title1"), System.Globalization.CultureInfo.CurrentCulture);
            return aMaxGraph;
        }
        
        /// <summary>
        /// BuildControlgc()
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlgc() {
            // gc is an empty div; this builder adds no children to it.
            global::System.Web.UI.HtmlControls.HtmlGenericControl gc = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.gc = gc;
            gc.ID = "gc";
            // With view state off, changes made to gc at run time are not persisted across
            // postbacks.
            gc.EnableViewState = false;
            ((global::System.Web.UI.IAttributeAccessor)(gc)).SetAttribute("style", "margin:auto;");
            return gc;
        }
        
        /// <summary>
        /// BuildControllClose()
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControllClose() {
            global::System.Web.UI.WebControls.Localize lClose = new global::System.Web.UI.WebControls.Localize();
            this.lClose = lClose;
            lClose.ID = "lClose";
            // Inline text that the next line replaces with the lClose.Text resource value.
            lClose.Text = "Zavřít";
            lClose.Text = System.Convert.ToString(GetLocalResourceObject("lClose.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return lClose;
        }
        
        /// <summary>
        /// BuildControlardclose()
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControlardclose() {
            global::System.Web.UI.HtmlControls.HtmlAnchor ardclose = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            this.ardclose = ardclose;
            ardclose.ID = "ardclose";
            ((global::System.Web.UI.IAttributeAccessor)(ardclose)).SetAttribute("class", "nsp");
            // View state is off for the close anchor as well, so its run-time changes are not kept
            // across postbacks.
            ardclose.EnableViewState = false;
            ardclose.Title = "Zavřít";
            ((global::System.Web.UI.IAttributeAccessor)(ardclose)).SetAttribute("style", "position: fixed; right: 10px; top: 10px; z-index: 1000;");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(ardclose));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img border=\"0\" src=\"Images/delete.png\" /> "));
            global::System.Web.UI.WebControls.Localize __ctrl;
            // lClose is built here rather than in the tree builder, so it becomes a child of the
            // anchor after the image and renders as the link's text.
            __ctrl = this.__BuildControllClose();
            __parser.AddParsedSubObject(__ctrl);
            ardclose.Title = System.Convert.ToString(GetLocalResourceObject("aMaxGraph.title"), System.Globalization.CultureInfo.CurrentCulture);
            ardclose.Attributes["title1"] = System.Convert.ToString(GetLocalResourceObject("aMaxGraph.title1"), System.Globalization.CultureInfo.CurrentCulture);
            return ardclose;
        }
        
        /// <summary>
        /// BuildControlrdd()
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlrdd() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl rdd = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.rdd = rdd;
            rdd.ID = "rdd";
            rdd.EnableViewState = false;
            // Height and width are written through CssStyle into the style attribute, sizing rdd
            // at 95% high and 98% wide within rd.
            rdd.Attributes.CssStyle[System.Web.UI.HtmlTextWriterStyle.Height] = "95%";
            rdd.Attributes.CssStyle[System.Web.UI.HtmlTextWriterStyle.Width] = "98%";
            return rdd;
        }
        
        /// <summary>
        /// BuildControlrd()
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlrd() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl rd = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.rd = rd;
            rd.ID = "rd";
            rd.EnableViewState = false;
            ((global::System.Web.UI.IAttributeAccessor)(rd)).SetAttribute("style", "display: none; width: 100%; height: 100%; background-color: white; position: fixed; top: 0px; left: 0px; z-index: 999; padding: 35px 10px 10px 10px");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(rd));
            // Inside rd, the close link comes before rdd; the whitespace literals only keep the
            // markup's indentation.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.HtmlControls.HtmlAnchor __ctrl;
            __ctrl = this.__BuildControlardclose();
            __parser.AddParsedSubObject(__ctrl);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
            __ctrl1 = this.__BuildControlrdd();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return rd;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(controls_reportgraphuc_ascx __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // This literal leaves three divs open (outer, block and r); later literals close r,
            // then block, then outer, so anything inserted between them must keep that nesting.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div style=\"background-color: white\">\r\n    <div class=\"block c\">\r\n        <div class=\"r\">"));
            global::System.Web.UI.HtmlControls.HtmlAnchor __ctrl1;
            __ctrl1 = this.__BuildControlaMaxGraph();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControlgc();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </div>\r\n\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl3;
            // rd is added after the block div has been closed, so it sits inside the outer white
            // div only.
            __ctrl3 = this.__BuildControlrd();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</div>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Only base initialization precedes the tree build; no string resource pointer is set
            // because this type reads none.
            this.__BuildControlTree(this);
        }
    }
}
