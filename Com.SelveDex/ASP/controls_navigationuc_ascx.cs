/*
 * Builds the record navigation control on top of the inherited NavigationUC class: a div with
 * class naviga holding links to the first and previous record, a text literal, then links to the
 * next and last record. Each link is an HtmlAnchor wrapping an HtmlImage, made by a pair of
 * methods in which the anchor method calls the image method. Each control is stored in the
 * inherited field of the same name so the base code can set it up. Every control here has view
 * state turned off, and each image alt text comes from a local resource rather than its literal.
 * FrameworkInitialize builds the tree after handing the base class the string resource the
 * constructor loaded once per application domain.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// controls_navigationuc_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class controls_navigationuc_ascx : global::Com.SelveDex.Controls.NavigationUC {
        
        /// <summary>
        /// Gets the <see cref="P:System.Web.UI.Page.Profile"/> property.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // The explicit cast throws InvalidCastException if the current profile is not a
                // DefaultProfile.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Gets the <see cref="P:System.Web.HttpContext.ApplicationInstance"/> property.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                // The cast to global_asax throws if the running application instance is of another
                // type.
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlImage __BuildControlibFirst() {
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlImage();
            this.ibFirst = @__ctrl;
            // With view state off, whatever code sets on this image is not restored on postback
            // and must be set again on every request.
            @__ctrl.EnableViewState = false;
            @__ctrl.Border = 0;
            @__ctrl.ID = "ibFirst";
            // This Alt is always overwritten by the resource lookup below, so editing the literal
            // changes nothing on the page; change the ibFirst.alt resource entry instead.
            @__ctrl.Alt = "Přejít na první záznam";
            // The app-relative ~ path is resolved against the application root when the image
            // renders.
            @__ctrl.Src = "~/Images/arr_start.png";
            // Looks up the key in the control's local resources and turns it into a string with
            // the current culture; Convert.ToString gives an empty string for a null object.
            @__ctrl.Alt = global::System.Convert.ToString(this.GetLocalResourceObject("ibFirst.alt"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlAnchor __BuildControlibFirstA() {
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            this.ibFirstA = @__ctrl;
            @__ctrl.EnableViewState = false;
            // No HRef is set while building, so the anchor has no target unless one is assigned
            // later.
            @__ctrl.ID = "ibFirstA";
            global::System.Web.UI.HtmlControls.HtmlImage __ctrl1;
            __ctrl1 = this.__BuildControlibFirst();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The image is the anchor's only child, so the picture is the clickable content of the
            // link.
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlImage __BuildControlibLeft() {
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlImage();
            this.ibLeft = @__ctrl;
            @__ctrl.EnableViewState = false;
            @__ctrl.Border = 0;
            @__ctrl.ID = "ibLeft";
            // Replaced just below by the ibLeft.alt resource value, as with the first-record
            // image.
            @__ctrl.Alt = "Předchozí záznam";
            @__ctrl.Src = "~/Images/arr_left.png";
            @__ctrl.Alt = global::System.Convert.ToString(this.GetLocalResourceObject("ibLeft.alt"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlAnchor __BuildControlibLeftA() {
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            this.ibLeftA = @__ctrl;
            @__ctrl.EnableViewState = false;
            @__ctrl.ID = "ibLeftA";
            global::System.Web.UI.HtmlControls.HtmlImage __ctrl1;
            // Same anchor-around-image pairing as ibFirstA, with ibLeft inside.
            __ctrl1 = this.__BuildControlibLeft();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllText() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lText = @__ctrl;
            @__ctrl.ID = "lText";
            // With view state off, the literal's text is not restored on postback, so it must be
            // assigned on each request.
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlImage __BuildControlibRight() {
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlImage();
            this.ibRight = @__ctrl;
            @__ctrl.EnableViewState = false;
            @__ctrl.Border = 0;
            @__ctrl.ID = "ibRight";
            // Overwritten just below by the ibRight.alt resource value.
            @__ctrl.Alt = "Následující záznam";
            @__ctrl.Src = "~/Images/arr_right.png";
            @__ctrl.Alt = global::System.Convert.ToString(this.GetLocalResourceObject("ibRight.alt"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlAnchor __BuildControlibRightA() {
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            this.ibRightA = @__ctrl;
            @__ctrl.EnableViewState = false;
            @__ctrl.ID = "ibRightA";
            global::System.Web.UI.HtmlControls.HtmlImage __ctrl1;
            // Same pairing for the next-record link.
            __ctrl1 = this.__BuildControlibRight();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlImage __BuildControlibEnd() {
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlImage();
            this.ibEnd = @__ctrl;
            @__ctrl.EnableViewState = false;
            @__ctrl.Border = 0;
            @__ctrl.ID = "ibEnd";
            // Overwritten just below by the ibEnd.alt resource value.
            @__ctrl.Alt = "Přejít na poslední záznam";
            @__ctrl.Src = "~/Images/arr_end.png";
            @__ctrl.Alt = global::System.Convert.ToString(this.GetLocalResourceObject("ibEnd.alt"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlAnchor __BuildControlibEndA() {
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            this.ibEndA = @__ctrl;
            @__ctrl.EnableViewState = false;
            @__ctrl.ID = "ibEndA";
            global::System.Web.UI.HtmlControls.HtmlImage __ctrl1;
            // Last anchor-around-image pair, for the last-record link.
            __ctrl1 = this.__BuildControlibEnd();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(controls_navigationuc_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<div class=\"naviga\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlAnchor __ctrl1;
            __ctrl1 = this.__BuildControlibFirstA();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlAnchor __ctrl2;
            __ctrl2 = this.__BuildControlibLeftA();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.WebControls.Literal __ctrl3;
            __ctrl3 = this.__BuildControllText();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlAnchor __ctrl4;
            __ctrl4 = this.__BuildControlibRightA();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlAnchor __ctrl5;
            __ctrl5 = this.__BuildControlibEndA();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</div>"));
        }

        /// <summary>
        /// FrameworkInitialize method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Same order as the grid control: base setup, then the resource loaded by the
            // constructor, then the children.
            base.FrameworkInitialize();
            base.SetStringResourcePointer(@__stringResource, 0);
            this.__BuildControlTree(this);
        }
        
        /// <summary>
        /// Static, so shared by all instances; set after the first instance reads the resource.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// The resource object read once and passed to the base class by every instance.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Initializes a new instance of the controls_navigationuc_ascx class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_navigationuc_ascx() {
            this.AppRelativeVirtualPath = "~/Controls/NavigationUC.ascx";
            // Only the first instance reads the resource; later ones reuse the static value.
            if ((global::ASP.controls_navigationuc_ascx.@__initialized == false)) {
                global::ASP.controls_navigationuc_ascx.@__stringResource = this.ReadStringResource();
                global::ASP.controls_navigationuc_ascx.@__initialized = true;
            }
        }
    }
}

#pragma warning restore 1591
