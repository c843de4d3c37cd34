/*
 * Builds the control tree for the page that lists a person's deputy entries. It fills four
 * master-page placeholders with a toolbar, a navigation trail, a header area showing the person
 * with an auto-posting checkbox, and a grid bound to an entity data source. FrameworkInitialize
 * calls __BuildControlTree, which registers a template builder for each placeholder and pulls
 * localized titles and texts from local resources. Each __BuildControl method creates one control,
 * stores it in the inherited field of the same name and wires its events to handlers of the
 * PersonDeputies base class. The grid reads and deletes rows through odsData, which it finds by
 * ID. The static file dependency list is built by the first instance and shared by all later ones.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Com.SelveDex;
    
    
    /// <summary>
    /// Serves PersonDeputies.aspx by deriving from the PersonDeputies class; implementing
    /// IRequiresSessionState gives each request read and write access to session state.
    /// </summary>
    public class persondeputies_aspx : global::Com.SelveDex.PersonDeputies, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first constructor call, so later instances skip rebuilding the dependency
        /// list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Shared by all instances; holds the wrapped list of files whose change invalidates the
        /// compiled page, and is attached to each instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        public persondeputies_aspx() {
            string[] dependencies;
            // The app-relative path is set on every instance, while the dependency list below is
            // built only while the static flag is still false.
            this.AppRelativeVirtualPath = "~/PersonDeputies.aspx";
            if ((persondeputies_aspx.@__initialized == false)) {
                // Three files feed this page: the page markup, the script-and-style user control
                // it references, and the master page; a change to any of them invalidates the
                // compiled page.
                dependencies = new string[3];
                dependencies[0] = "~/PersonDeputies.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                persondeputies_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                persondeputies_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Gives typed access to the request's profile; the cast assumes the configured profile is
        /// a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Gives typed access to the running application object, cast to global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the toolbar button that navigates to PersonDeputyDetail.aspx with no query
        /// string, storing it in the newButton2 field before returning so page code can reach it.
        /// </summary>
        private Com.SelveDex.Common.Controls.Buttons.NewButton __BuildControlnewButton2() {
            Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.NewButton();
            this.newButton2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "newButton2";
            @__ctrl.NavigateUrl = "PersonDeputyDetail.aspx";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the grid-reload button, setting only its owner and ID here.
        /// </summary>
        private Com.SelveDex.Common.Controls.Buttons.ReloadGridButton __BuildControlrel() {
            Com.SelveDex.Common.Controls.Buttons.ReloadGridButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.ReloadGridButton();
            this.rel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "rel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template for the cpTb placeholder: the new button and the reload button separated by
        /// whitespace literals; the order of the AddParsedSubObject calls fixes the rendered order.
        /// </summary>
        private void __BuildControlContent4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.NewButton newButton2;
            newButton2 = this.__BuildControlnewButton2();
            __parser.AddParsedSubObject(newButton2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.ReloadGridButton rel;
            rel = this.__BuildControlrel();
            __parser.AddParsedSubObject(rel);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Creates the caption shown inside the quick-info link.
        /// </summary>
        private System.Web.UI.WebControls.Localize __BuildControldnPerQuiLoc() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.dnPerQuiLoc = @__ctrl;
            @__ctrl.ID = "dnPerQuiLoc";
            // This literal text is overwritten on the next line by the local resource value, so
            // the rendered caption always comes from the resource for the current UI culture.
            @__ctrl.Text = "Informace o uživateli";
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("dnPerQuiLoc.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds an anchor to PersonQuickInfo.aspx whose only child is the localized caption,
        /// added through the parser so it renders between the anchor's tags.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControldnPerQui() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.dnPerQui = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.HRef = "PersonQuickInfo.aspx";
            @__ctrl.ID = "dnPerQui";
            System.Web.UI.WebControls.Localize dnPerQuiLoc;
            dnPerQuiLoc = this.__BuildControldnPerQuiLoc();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(dnPerQuiLoc);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the DnPersonDeputy control with ShowSeznam set and ShowDetail cleared; what
        /// those switches render is decided inside that control.
        /// </summary>
        private Com.SelveDex.Controls.Dns.DnPersonDeputy __BuildControldnPersonDeputy() {
            Com.SelveDex.Controls.Dns.DnPersonDeputy @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.Dns.DnPersonDeputy();
            this.dnPersonDeputy = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnPersonDeputy";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Template for the cpDn placeholder: a literal separator, then the quick-info link, then
        /// the DnPersonDeputy control.
        /// </summary>
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > "));
            System.Web.UI.HtmlControls.HtmlAnchor dnPerQui;
            dnPerQui = this.__BuildControldnPerQui();
            __parser.AddParsedSubObject(dnPerQui);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Controls.Dns.DnPersonDeputy dnPersonDeputy;
            dnPersonDeputy = this.__BuildControldnPersonDeputy();
            __parser.AddParsedSubObject(dnPersonDeputy);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Caption for the person row; unlike most texts on this page it is not replaced from
        /// resources, so it renders the same in every culture.
        /// </summary>
        private System.Web.UI.WebControls.Localize __BuildControlperson() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.person = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "person";
            @__ctrl.Text = "Uživatel:";
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only text item in the second cell of the person row; this method assigns no text to
        /// it.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TextItem __BuildControllPerson() {
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.lPerson = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "lPerson";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the checkbox in the header area and hooks it to the page's handler.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControlchbOnlyActive() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chbOnlyActive = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The theme's stylesheet skin is applied before the explicit settings below, so those
            // settings take precedence over the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chbOnlyActive";
            // Starts unchecked on a first request; with AutoPostBack each click submits the form
            // at once and raises CheckedChanged, which chbOnlyActive_CheckedChanged handles.
            @__ctrl.Checked = false;
            @__ctrl.AutoPostBack = true;
            @__ctrl.Text = "Zobrazit i smazané delegace";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "checkbox");
            // Replaces the literal label text with the resource value for the current culture.
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("chbOnlyActive.Text"), System.Globalization.CultureInfo.CurrentCulture);
            // Removing the handler before adding it keeps exactly one subscription, even if this
            // builder runs more than once on the same instance.
            @__ctrl.CheckedChanged -= new System.EventHandler(this.chbOnlyActive_CheckedChanged);
            @__ctrl.CheckedChanged += new System.EventHandler(this.chbOnlyActive_CheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template for the cpF placeholder: a 400-pixel table with one row holding the person
        /// caption and the read-only person value, followed by the checkbox, all inside a div with
        /// the block class.
        /// </summary>
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n	<div class=\"block\">\r\n        <table style=\"width: 400px\">\r\n            <tr>\r\n                <td style=\"width: 200px\">"));
            System.Web.UI.WebControls.Localize person;
            person = this.__BuildControlperson();
            __parser.AddParsedSubObject(person);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                <td>"));
            Com.SelveDex.Common.Controls.Items.TextItem lPerson;
            lPerson = this.__BuildControllPerson();
            __parser.AddParsedSubObject(lPerson);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            </tr>\r\n        </table>\r\n        <br />\r\n        "));
            System.Web.UI.WebControls.CheckBox chbOnlyActive;
            chbOnlyActive = this.__BuildControlchbOnlyActive();
            __parser.AddParsedSubObject(chbOnlyActive);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" &nbsp; &nbsp; &nbsp;\r\n	</div>\r\n"));
        }
        
        /// <summary>
        /// First grid column, showing each row's Id as a link to its detail page; for a row with Id
        /// 42 the URL becomes PersonDeputyDetail.aspx?Id=42.
        /// </summary>
        private System.Web.UI.WebControls.HyperLinkField __BuildControl__control3() {
            System.Web.UI.WebControls.HyperLinkField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkField();
            @__ctrl.DataNavigateUrlFields = new string[] {
                    "Id"};
            @__ctrl.DataNavigateUrlFormatString = "PersonDeputyDetail.aspx?Id={0}";
            @__ctrl.DataTextField = "Id";
            @__ctrl.HeaderText = "Id";
            @__ctrl.SortExpression = "Id";
            return @__ctrl;
        }
        
        /// <summary>
        /// Column for the represented person, rendered by PersonBoundField from the Person
        /// property; its header text comes from the dfPerson resource.
        /// </summary>
        private Com.SelveDex.Common.Controls.PersonBoundField __BuildControl__control4() {
            Com.SelveDex.Common.Controls.PersonBoundField @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.PersonBoundField();
            @__ctrl.DataField = "Person";
            @__ctrl.HeaderText = "Zastupovaná osoba";
            @__ctrl.SortExpression = "Person";
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("dfPerson.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Column of the same kind for the DeputyPerson property, with its header from the
        /// dfDeputyPerson resource.
        /// </summary>
        private Com.SelveDex.Common.Controls.PersonBoundField __BuildControl__control5() {
            Com.SelveDex.Common.Controls.PersonBoundField @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.PersonBoundField();
            @__ctrl.DataField = "DeputyPerson";
            @__ctrl.HeaderText = "Zástup";
            @__ctrl.SortExpression = "DeputyPerson";
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("dfDeputyPerson.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Start-of-validity column; when the value is a date type, the format string renders a
        /// two-digit day, a two-digit month and a four-digit year separated by dots.
        /// </summary>
        private System.Web.UI.WebControls.BoundField __BuildControl__control6() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "DateFrom";
            @__ctrl.HeaderText = "Platnost OD";
            @__ctrl.SortExpression = "DateFrom";
            @__ctrl.DataFormatString = "{0:dd.MM.yyyy}";
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("dfDateFrom.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// End-of-validity column; it has no DataFormatString, so unlike DateFrom its values render
        /// with their default string conversion.
        /// </summary>
        private System.Web.UI.WebControls.BoundField __BuildControl__control7() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "DateTo";
            @__ctrl.HeaderText = "Platnost DO";
            @__ctrl.SortExpression = "DateTo";
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("dfDateTo.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Deputy type column, rendered by DeputyTypeBoundField from the DeputyType property.
        /// </summary>
        private Com.SelveDex.Controls.DeputyTypeBoundField __BuildControl__control8() {
            Com.SelveDex.Controls.DeputyTypeBoundField @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.DeputyTypeBoundField();
            @__ctrl.DataField = "DeputyType";
            @__ctrl.HeaderText = "Typ zástupu";
            @__ctrl.SortExpression = "DeputyType";
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("dfDeputyType.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Model name column, shown as plain bound text from ModelName.
        /// </summary>
        private System.Web.UI.WebControls.BoundField __BuildControl__control9() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "ModelName";
            @__ctrl.HeaderText = "Model";
            @__ctrl.SortExpression = "ModelName";
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("dfModelName.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Applies center alignment and a 25-pixel width to the cells of the delete column.
        /// </summary>
        private void __BuildControl__control11(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Last column: an image delete button using ~/Images/del.png; with an image button,
        /// DeleteText, replaced below from resources, serves as the image's alternate text.
        /// </summary>
        private System.Web.UI.WebControls.CommandField __BuildControl__control10() {
            System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CommandField();
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            @__ctrl.DeleteImageUrl = "~/Images/del.png";
            @__ctrl.DeleteText = "Smazat";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ShowDeleteButton = true;
            this.__BuildControl__control11(@__ctrl.ItemStyle);
            @__ctrl.DeleteText = System.Convert.ToString(GetLocalResourceObject("dfSmazat.DeleteText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the eight columns in display order, so their indexes run from 0 for the Id link to
        /// 7 for the delete command.
        /// </summary>
        private void __BuildControl__control2(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.HyperLinkField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            Com.SelveDex.Common.Controls.PersonBoundField @__ctrl2;
            @__ctrl2 = this.__BuildControl__control4();
            @__ctrl.Add(@__ctrl2);
            Com.SelveDex.Common.Controls.PersonBoundField @__ctrl3;
            @__ctrl3 = this.__BuildControl__control5();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.BoundField @__ctrl4;
            @__ctrl4 = this.__BuildControl__control6();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.BoundField @__ctrl5;
            @__ctrl5 = this.__BuildControl__control7();
            @__ctrl.Add(@__ctrl5);
            Com.SelveDex.Controls.DeputyTypeBoundField @__ctrl6;
            @__ctrl6 = this.__BuildControl__control8();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.BoundField @__ctrl7;
            @__ctrl7 = this.__BuildControl__control9();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.CommandField @__ctrl8;
            @__ctrl8 = this.__BuildControl__control10();
            @__ctrl.Add(@__ctrl8);
        }
        
        /// <summary>
        /// Creates the data grid bound to odsData by ID; the grid asks that source for rows when it
        /// binds and calls its delete method when a row's delete button fires.
        /// </summary>
        private Com.SelveDex.Common.Controls.GridViewFce __BuildControlgvData() {
            Com.SelveDex.Common.Controls.GridViewFce @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.GridViewFce();
            this.gvData = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gvData";
            // With paging and sorting off, the whole result of GetByFilter is shown in the order
            // returned, and the columns' SortExpression values give no clickable headers.
            @__ctrl.AllowPaging = false;
            @__ctrl.AllowSorting = false;
            @__ctrl.DataSourceID = "odsData";
            // Each row's Id is kept as its data key; on delete this key value is handed to odsData
            // for the id parameter.
            @__ctrl.DataKeyNames = new string[] {
                    "Id"};
            @__ctrl.EmptyDataText = "Nemáte nastaven žádný zástup.";
            // With eight columns indexed 0 to 7, SelectColumnIndex 0 names the Id link column, and
            // 999 lies beyond the last column.
            @__ctrl.DeleteColumnIndex = 999;
            @__ctrl.SelectColumnIndex = 0;
            // With view state off, rows are not restored on postback, and the grid binds again
            // from odsData on each request.
            @__ctrl.EnableViewState = false;
            this.__BuildControl__control2(@__ctrl.Columns);
            // The literal empty-data message above is replaced by the resource value for the
            // current culture.
            @__ctrl.EmptyDataText = System.Convert.ToString(GetLocalResourceObject("gvData.EmptyDataText"), System.Globalization.CultureInfo.CurrentCulture);
            // gvData_RowDataBound runs for every row the grid creates, header and footer included,
            // after that row's data is bound.
            @__ctrl.RowDataBound -= new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvData_RowDataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvData_RowDataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// Delete parameter named id: the row key value is converted to Int32 before the Delete
        /// method is called.
        /// </summary>
        private System.Web.UI.WebControls.Parameter __BuildControl__control13() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "id";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        private void __BuildControl__control12(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.__BuildControl__control13();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the data source the grid reads from and deletes through. It names PersonDeputyBL
        /// and PersonFilter by assembly-qualified type names and wires its CreateFilter and
        /// AfterCreateFilter events to the page's handlers.
        /// </summary>
        private Com.SelveDex.Common.Controls.EntityObjectDataSource __BuildControlodsData() {
            Com.SelveDex.Common.Controls.EntityObjectDataSource @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.EntityObjectDataSource();
            this.odsData = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "odsData";
            @__ctrl.TypeName = "Com.SelveDex.Common.BusinessLayers.PersonDeputyBL, Com.SelveDex.Common, Versi" +
                "on=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            @__ctrl.FilterTypeName = "Com.SelveDex.Common.Entities.PersonFilter, Com.SelveDex.Common, Version=1" +
                ".4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            // Rows are selected through GetByFilter, the count through GetByFilterCount, and
            // deletions go through Delete with the id parameter.
            @__ctrl.DeleteMethod = "Delete";
            // IsFiltered starts false and OnlyActive starts true; how these values are used is
            // decided inside EntityObjectDataSource.
            @__ctrl.IsFiltered = false;
            @__ctrl.OnlyActive = true;
            @__ctrl.SelectCountMethod = "GetByFilterCount";
            @__ctrl.SelectMethod = "GetByFilter";
            @__ctrl.SortParameterName = "sort";
            @__ctrl.MaximumRowsParameterName = "maximumRows";
            @__ctrl.StartRowIndexParameterName = "startRowIndex";
            @__ctrl.EnablePaging = false;
            this.__BuildControl__control12(@__ctrl.DeleteParameters);
            // As with the checkbox, removing each handler before adding it keeps exactly one
            // subscription per event.
            @__ctrl.CreateFilter -= new Com.SelveDex.Common.Controls.CreateFilterEventHandler(this.odsData_CreateFilter);
            @__ctrl.CreateFilter += new Com.SelveDex.Common.Controls.CreateFilterEventHandler(this.odsData_CreateFilter);
            @__ctrl.AfterCreateFilter -= new Com.SelveDex.Common.Controls.AfterCreateFilterEventHandler(this.odsData_AfterCreateFilter);
            @__ctrl.AfterCreateFilter += new Com.SelveDex.Common.Controls.AfterCreateFilterEventHandler(this.odsData_AfterCreateFilter);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template for the cpC placeholder: the grid is added before its data source, and because
        /// the grid finds odsData by ID, both must sit in this same naming container.
        /// </summary>
        private void __BuildControlContent6(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            Com.SelveDex.Common.Controls.GridViewFce gvData;
            gvData = this.__BuildControlgvData();
            __parser.AddParsedSubObject(gvData);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            Com.SelveDex.Common.Controls.EntityObjectDataSource odsData;
            odsData = this.__BuildControlodsData();
            __parser.AddParsedSubObject(odsData);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Sets page-level settings, then registers a compiled template for each of the four
        /// master-page placeholders. The master page instantiates each template into its matching
        /// ContentPlaceHolder, so the IDs cpTb, cpDn, cpF and cpC must exist in Site.Master.
        /// </summary>
        private void __BuildControlTree(persondeputies_aspx __ctrl) {
            // Fallback title; the last statement of this method replaces it with the localized
            // pageTitle resource.
            @__ctrl.Title = "Seznam zástupů uživatele";
            __ctrl.HelpPageUrl = "PersonDeputies";
            __ctrl.MasterPageFile = "~/Site.Master";
            // The theme is set here, before any controls are created, because ASP.NET accepts a
            // theme change only up to PreInit.
            __ctrl.Theme = "Theme_Black";
            // Culture is applied before the resource lookup at the end of this method, so the
            // title comes from the right culture.
            this.InitializeCulture();
            __ctrl.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent4)));
            __ctrl.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            __ctrl.AddContentTemplate("cpF", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            __ctrl.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent6)));
            // The four line breaks are the whitespace between the page's top-level content blocks.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__ctrl.Title = System.Convert.ToString(GetLocalResourceObject("pageTitle.Title"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Called once per instance before the page life cycle starts; it builds the control tree,
        /// then attaches the shared file dependencies to this instance.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(persondeputies_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed hash code that identifies this page type.
        /// </summary>
        public override int GetTypeHashCode() {
            return -358081765;
        }
        
        /// <summary>
        /// Entry point for each request; all processing is left to the base Page implementation.
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
