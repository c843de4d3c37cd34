/*
 * Builds the control tree for the multi-record delete page on top of the logic in the
 * Com.SelveDex.MultiDeleteData base class. The constructor caches the page's file dependencies
 * once per type. FrameworkInitialize then calls __BuildControlTree, which sets the page title,
 * help URL, master page and theme, and registers four content templates for the master's
 * placeholders. Each template builder instantiates its own controls later, assigning them to
 * base-class fields such as lCount, rbAll, rbMax and bDelete. Most displayed texts are first given
 * a literal and then replaced by a local resource lookup, so the resource value is the one shown.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Com.SelveDex;

namespace ASP {
/// <summary>
/// Implements IRequiresSessionState, so requests for this page get read-write session access, and
/// IHttpHandler so it can serve requests directly.
/// </summary>
public class multideletedata_aspx : Com.SelveDex.MultiDeleteData, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
{
	/// <summary>
	/// Static, so it is shared by every instance of the page type; it records whether
	/// __fileDependencies has been filled.
	/// </summary>
	private static bool __initialized;
	/// <summary>
	/// Holds the wrapped dependency list built on the first construction; FrameworkInitialize hands
	/// it to each instance.
	/// </summary>
	private static object __fileDependencies;
	[System.Diagnostics.DebuggerNonUserCode]
	public multideletedata_aspx() {
		// Sets the page's virtual path before anything else, so later steps resolve "~/" paths
		// relative to this page.
		base.AppRelativeVirtualPath = "~/MultiDeleteData.aspx";
		// Only the first instance builds the dependency list; later instances skip this block and
		// reuse the cached static value.
		if (!__initialized) {
			// The three entries are this page, the ScriptsAndStyles user control and the master
			// page, so a change to any of them is tracked as a dependency.
			string[] dependencies = new string[3];
			dependencies[0] = "~/MultiDeleteData.aspx";
			dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
			dependencies[2] = "~/Site.Master";
			__fileDependencies = base.GetWrappedFileDependencies(dependencies);
			__initialized = true;
		}
	}
	/// <summary>
	/// Exposes the request's profile typed as DefaultProfile; the cast throws InvalidCastException
	/// if Context.Profile is some other type.
	/// </summary>
	protected System.Web.Profile.DefaultProfile Profile {
		get {
			return (System.Web.Profile.DefaultProfile)this.Context.Profile;
		}
	}
	/// <summary>
	/// Returns the running application object cast to global_asax; the cast throws if the
	/// application instance is of another type.
	/// </summary>
	protected global_asax ApplicationInstance {
		get {
			return (global_asax)this.Context.ApplicationInstance;
		}
	}
	[System.Diagnostics.DebuggerNonUserCode]
	private Com.SelveDex.Common.Controls.Buttons.BackToListButton __BuildControlbackButton() {
		Com.SelveDex.Common.Controls.Buttons.BackToListButton __ctrl;
		#line 11 "MultiDeleteData.aspx"
		// Assigns the new control to the backButton field and to the local in one step, so
		// code-behind can reach it through the field.
		backButton = __ctrl = new Com.SelveDex.Common.Controls.Buttons.BackToListButton();
		__ctrl.TemplateControl = this;
		__ctrl.ID = "backButton";
		#line 11 "MultiDeleteData.aspx"
		// AlternateText is a fixed literal here; unlike the other texts on the page, it is not
		// replaced by a resource lookup.
		__ctrl.AlternateText = "Zpět na třídu";
		#line default
		return __ctrl;
	}
	[System.Diagnostics.DebuggerNonUserCode]
	private void __BuildControlContent4(System.Web.UI.Control __ctrl) {
		System.Web.UI.IParserAccessor __parser = (System.Web.UI.IParserAccessor)__ctrl;
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
		#line 11 "MultiDeleteData.aspx"
		Com.SelveDex.Common.Controls.Buttons.BackToListButton __ctrl1 = this.__BuildControlbackButton();
		#line default
		__parser.AddParsedSubObject(__ctrl1);
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
	}
	[System.Diagnostics.DebuggerNonUserCode]
	private System.Web.UI.HtmlControls.HtmlAnchor __BuildControldnModelInfo() {
		System.Web.UI.HtmlControls.HtmlAnchor __ctrl;
		#line 12 "MultiDeleteData.aspx"
		// Breadcrumb link to the model info page; its text is a fixed literal added as the
		// anchor's only child.
		dnModelInfo = __ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
		__ctrl.TemplateControl = this;
		__ctrl.HRef = "ModelInfo.aspx";
		__ctrl.ID = "dnModelInfo";
		System.Web.UI.IParserAccessor __parser = (System.Web.UI.IParserAccessor)__ctrl;
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Informace o modelu"));
		#line default
		return __ctrl;
	}
	[System.Diagnostics.DebuggerNonUserCode]
	private System.Web.UI.HtmlControls.HtmlAnchor __BuildControldnDatas() {
		System.Web.UI.HtmlControls.HtmlAnchor __ctrl;
		#line 13 "MultiDeleteData.aspx"
		// No child content is added to this anchor here, so it renders with no link text unless
		// something sets it later.
		dnDatas = __ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
		__ctrl.TemplateControl = this;
		__ctrl.HRef = "Datas.aspx";
		__ctrl.ID = "dnDatas";
		#line default
		return __ctrl;
	}
	[System.Diagnostics.DebuggerNonUserCode]
	private System.Web.UI.WebControls.Localize __BuildControlLocalize1() {
		System.Web.UI.WebControls.Localize __ctrl;
		#line 14 "MultiDeleteData.aspx"
		Localize1 = __ctrl = new System.Web.UI.WebControls.Localize();
		__ctrl.ID = "Localize1";
		#line 14 "MultiDeleteData.aspx"
		// The literal is overwritten two lines later by the resource value; the assignment order
		// is what makes the resource win.
		__ctrl.Text = "Hromadné mazání dat";
		#line 14 "MultiDeleteData.aspx"
		// GetLocalResourceObject uses the culture set by InitializeCulture, which
		// __BuildControlTree calls before any template runs.
		__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("dnMultiDeleteData.Text"), System.Globalization.CultureInfo.CurrentCulture);
		#line default
		return __ctrl;
	}
	[System.Diagnostics.DebuggerNonUserCode]
	private System.Web.UI.HtmlControls.HtmlAnchor __BuildControldnMultiDeleteData() {
		System.Web.UI.HtmlControls.HtmlAnchor __ctrl;
		#line 14 "MultiDeleteData.aspx"
		// The breadcrumb's last link points back to this same page; its only child is the Localize
		// built by __BuildControlLocalize1.
		dnMultiDeleteData = __ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
		__ctrl.TemplateControl = this;
		__ctrl.HRef = "MultiDeleteData.aspx";
		__ctrl.ID = "dnMultiDeleteData";
		System.Web.UI.IParserAccessor __parser = (System.Web.UI.IParserAccessor)__ctrl;
		#line 14 "MultiDeleteData.aspx"
		System.Web.UI.WebControls.Localize __ctrl1 = this.__BuildControlLocalize1();
		#line default
		__parser.AddParsedSubObject(__ctrl1);
		#line default
		return __ctrl;
	}
	[System.Diagnostics.DebuggerNonUserCode]
	private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
		System.Web.UI.IParserAccessor __parser = (System.Web.UI.IParserAccessor)__ctrl;
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > "));
		#line 12 "MultiDeleteData.aspx"
		System.Web.UI.HtmlControls.HtmlAnchor __ctrl1 = this.__BuildControldnModelInfo();
		#line default
		__parser.AddParsedSubObject(__ctrl1);
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > "));
		#line 13 "MultiDeleteData.aspx"
		System.Web.UI.HtmlControls.HtmlAnchor __ctrl2 = this.__BuildControldnDatas();
		#line default
		__parser.AddParsedSubObject(__ctrl2);
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > "));
		#line 14 "MultiDeleteData.aspx"
		System.Web.UI.HtmlControls.HtmlAnchor __ctrl3 = this.__BuildControldnMultiDeleteData();
		#line default
		__parser.AddParsedSubObject(__ctrl3);
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
	}
	[System.Diagnostics.DebuggerNonUserCode]
	private System.Web.UI.WebControls.Localize __BuildControllocDel1() {
		System.Web.UI.WebControls.Localize __ctrl;
		#line 17 "MultiDeleteData.aspx"
		locDel1 = __ctrl = new System.Web.UI.WebControls.Localize();
		__ctrl.TemplateControl = this;
		__ctrl.ID = "locDel1";
		#line 17 "MultiDeleteData.aspx"
		__ctrl.Text = "Opravdu si přejete smazat";
		#line 17 "MultiDeleteData.aspx"
		__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("locDel1.Text"), System.Globalization.CultureInfo.CurrentCulture);
		#line default
		return __ctrl;
	}
	[System.Diagnostics.DebuggerNonUserCode]
	private System.Web.UI.WebControls.Literal __BuildControllCount() {
		System.Web.UI.WebControls.Literal __ctrl;
		#line 17 "MultiDeleteData.aspx"
		// No Text is assigned here; this Literal sits between the two Localize fragments of the
		// confirmation sentence.
		lCount = __ctrl = new System.Web.UI.WebControls.Literal();
		__ctrl.TemplateControl = this;
		__ctrl.ID = "lCount";
		#line default
		return __ctrl;
	}
	[System.Diagnostics.DebuggerNonUserCode]
	private System.Web.UI.WebControls.Localize __BuildControllocDel2() {
		System.Web.UI.WebControls.Localize __ctrl;
		#line 17 "MultiDeleteData.aspx"
		locDel2 = __ctrl = new System.Web.UI.WebControls.Localize();
		__ctrl.TemplateControl = this;
		__ctrl.ID = "locDel2";
		#line 17 "MultiDeleteData.aspx"
		__ctrl.Text = "záznamů?";
		#line 17 "MultiDeleteData.aspx"
		__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("locDel2.Text"), System.Globalization.CultureInfo.CurrentCulture);
		#line default
		return __ctrl;
	}
	[System.Diagnostics.DebuggerNonUserCode]
	private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
		System.Web.UI.IParserAccessor __parser = (System.Web.UI.IParserAccessor)__ctrl;
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<div class=\"block\">\r\n        <div class=\"iper\">"));
		#line 17 "MultiDeleteData.aspx"
		System.Web.UI.WebControls.Localize __ctrl1 = this.__BuildControllocDel1();
		#line default
		__parser.AddParsedSubObject(__ctrl1);
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" "));
		#line 17 "MultiDeleteData.aspx"
		System.Web.UI.WebControls.Literal __ctrl2 = this.__BuildControllCount();
		#line default
		__parser.AddParsedSubObject(__ctrl2);
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" "));
		#line 17 "MultiDeleteData.aspx"
		System.Web.UI.WebControls.Localize __ctrl3 = this.__BuildControllocDel2();
		#line default
		__parser.AddParsedSubObject(__ctrl3);
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n\t</div>\r\n"));
	}
	[System.Diagnostics.DebuggerNonUserCode]
	private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltText() {
		Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
		#line 23 "MultiDeleteData.aspx"
		// The string passed to the constructor is handed to TitleItem as is; its text is then set
		// from a literal and replaced by the resource.
		tText = __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
		__ctrl.ID = "tText";
		#line 23 "MultiDeleteData.aspx"
		__ctrl.Text = "Jak data smazat";
		#line 23 "MultiDeleteData.aspx"
		__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tText.Text"), System.Globalization.CultureInfo.CurrentCulture);
		#line default
		return __ctrl;
	}
	[System.Diagnostics.DebuggerNonUserCode]
	private System.Web.UI.WebControls.RadioButton __BuildControlrbAll() {
		System.Web.UI.WebControls.RadioButton __ctrl;
		#line 25 "MultiDeleteData.aspx"
		rbAll = __ctrl = new System.Web.UI.WebControls.RadioButton();
		#line 25 "MultiDeleteData.aspx"
		// ApplyStyleSheetSkin(this) applies the page theme's skin for this control type, so the
		// theme must already be set; __BuildControlTree sets Theme before the templates are
		// instantiated.
		__ctrl.ApplyStyleSheetSkin(this);
		__ctrl.ID = "rbAll";
		#line 25 "MultiDeleteData.aspx"
		// rbAll and rbMax share GroupName "rb", so the browser lets at most one of them be
		// checked; neither is checked by default here.
		__ctrl.GroupName = "rb";
		#line 25 "MultiDeleteData.aspx"
		__ctrl.Text = "Smazat všechny záznamy nebo nic";
		#line 25 "MultiDeleteData.aspx"
		__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("rbAll.Text"), System.Globalization.CultureInfo.CurrentCulture);
		#line default
		return __ctrl;
	}
	[System.Diagnostics.DebuggerNonUserCode]
	private System.Web.UI.WebControls.RadioButton __BuildControlrbMax() {
		System.Web.UI.WebControls.RadioButton __ctrl;
		#line 26 "MultiDeleteData.aspx"
		rbMax = __ctrl = new System.Web.UI.WebControls.RadioButton();
		#line 26 "MultiDeleteData.aspx"
		__ctrl.ApplyStyleSheetSkin(this);
		__ctrl.ID = "rbMax";
		#line 26 "MultiDeleteData.aspx"
		__ctrl.GroupName = "rb";
		#line 26 "MultiDeleteData.aspx"
		__ctrl.Text = "Smazat záznamy nezávisle na sobě (smazat, co je možné smazat)";
		#line 26 "MultiDeleteData.aspx"
		__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("rbMax.Text"), System.Globalization.CultureInfo.CurrentCulture);
		#line default
		return __ctrl;
	}
	[System.Diagnostics.DebuggerNonUserCode]
	private System.Web.UI.WebControls.Button __BuildControlbDelete() {
		System.Web.UI.WebControls.Button __ctrl;
		#line 30 "MultiDeleteData.aspx"
		bDelete = __ctrl = new System.Web.UI.WebControls.Button();
		#line 30 "MultiDeleteData.aspx"
		__ctrl.ApplyStyleSheetSkin(this);
		__ctrl.ID = "bDelete";
		#line 30 "MultiDeleteData.aspx"
		// The Text literal is set before CssClass and then replaced by the resource value, so only
		// the resource text is shown.
		__ctrl.Text = "Smazat záznamy";
		#line 30 "MultiDeleteData.aspx"
		__ctrl.CssClass = "gofilter button";
		#line 30 "MultiDeleteData.aspx"
		__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("bDelete.Text"), System.Globalization.CultureInfo.CurrentCulture);
		#line 30 "MultiDeleteData.aspx"
		// Removing the handler before adding it keeps bDelete_Click subscribed exactly once, even
		// if this builder runs twice on the same control.
		__ctrl.Click -= new System.EventHandler(this.bDelete_Click);
		#line 30 "MultiDeleteData.aspx"
		__ctrl.Click += new System.EventHandler(this.bDelete_Click);
		#line default
		return __ctrl;
	}
	[System.Diagnostics.DebuggerNonUserCode]
	private Com.SelveDex.Common.Controls.Items.GroupItem __BuildControlGroupItem1() {
		Com.SelveDex.Common.Controls.Items.GroupItem __ctrl;
		#line 22 "MultiDeleteData.aspx"
		// The group container holding the title, both radio buttons and the delete button, with
		// table-row markup as literals between them.
		GroupItem1 = __ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
		__ctrl.TemplateControl = this;
		#line 22 "MultiDeleteData.aspx"
		__ctrl.ApplyStyleSheetSkin(this);
		__ctrl.ID = "GroupItem1";
		#line 22 "MultiDeleteData.aspx"
		// Title gets the literal first; the resource value is assigned only after all children are
		// added, at the end of this method.
		__ctrl.Title = "Hromadné smazání dat";
		System.Web.UI.IParserAccessor __parser = (System.Web.UI.IParserAccessor)__ctrl;
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <tr>\r\n            "));
		#line 23 "MultiDeleteData.aspx"
		Com.SelveDex.Common.Controls.Items.TitleItem __ctrl1 = this.__BuildControltText();
		#line default
		__parser.AddParsedSubObject(__ctrl1);
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
		#line 25 "MultiDeleteData.aspx"
		System.Web.UI.WebControls.RadioButton __ctrl2 = this.__BuildControlrbAll();
		#line default
		__parser.AddParsedSubObject(__ctrl2);
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                "));
		#line 26 "MultiDeleteData.aspx"
		System.Web.UI.WebControls.RadioButton __ctrl3 = this.__BuildControlrbMax();
		#line default
		__parser.AddParsedSubObject(__ctrl3);
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>&nbsp;</td>\r\n            <td>&nbsp;</td>\r\n        </tr>\r\n        <tr>\r\n            <td>&nbsp;</td>\r\n            <td>\r\n                <br />\r\n                "));
		#line 30 "MultiDeleteData.aspx"
		System.Web.UI.WebControls.Button __ctrl4 = this.__BuildControlbDelete();
		#line default
		__parser.AddParsedSubObject(__ctrl4);
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>&nbsp;</td>\r\n            <td>&nbsp;</td>\r\n        </tr>\r\n    "));
		#line 22 "MultiDeleteData.aspx"
		__ctrl.Title = System.Convert.ToString(GetLocalResourceObject("GroupItem1.Title"), System.Globalization.CultureInfo.CurrentCulture);
		#line default
		return __ctrl;
	}
	[System.Diagnostics.DebuggerNonUserCode]
	private void __BuildControlContent6(System.Web.UI.Control __ctrl) {
		System.Web.UI.IParserAccessor __parser = (System.Web.UI.IParserAccessor)__ctrl;
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
		#line 22 "MultiDeleteData.aspx"
		Com.SelveDex.Common.Controls.Items.GroupItem __ctrl1 = this.__BuildControlGroupItem1();
		#line default
		__parser.AddParsedSubObject(__ctrl1);
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
	}
	[System.Diagnostics.DebuggerNonUserCode]
	private void __BuildControlTree(multideletedata_aspx __ctrl) {
		#line 1 "MultiDeleteData.aspx"
		__ctrl.Title = "Hromadné smazání dat";
		#line default
		#line 1 "MultiDeleteData.aspx"
		((Com.SelveDex.PageBase)__ctrl).HelpPageUrl = "MultiDeleteData";
		#line default
		#line 1 "MultiDeleteData.aspx"
		__ctrl.MasterPageFile = "~/Site.Master";
		#line default
		#line 1 "MultiDeleteData.aspx"
		__ctrl.Theme = "Theme_Black";
		#line default
		#line hidden
		// Sets the request culture before the title's resource lookup at the end of this method;
		// the templates do their lookups later, under the same culture.
		this.InitializeCulture();
		#line 11 "MultiDeleteData.aspx"
		// Each AddContentTemplate pairs a placeholder ID in Site.Master with a builder method; the
		// builder runs only when the master instantiates that template.
		this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent4)));
		#line default
		#line 12 "MultiDeleteData.aspx"
		this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
		#line default
		#line 16 "MultiDeleteData.aspx"
		this.AddContentTemplate("cpF", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
		#line default
		#line 21 "MultiDeleteData.aspx"
		this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent6)));
		#line default
		// These newline literals are the whitespace between the page's top-level directives and
		// Content blocks, kept as children of the page.
		System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
		#line 7 "MultiDeleteData.aspx"
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
		#line default
		#line 9 "MultiDeleteData.aspx"
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
		#line default
		#line 10 "MultiDeleteData.aspx"
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
		#line default
		#line 1 "MultiDeleteData.aspx"
		// Replaces the literal title set at the top of this method with the localized page title.
		__ctrl.Title = System.Convert.ToString(GetLocalResourceObject("pageTitle.Title"), System.Globalization.CultureInfo.CurrentCulture);
		#line default
	}
	[System.Diagnostics.DebuggerNonUserCode]
	protected override void FrameworkInitialize() {
		base.FrameworkInitialize();
		this.__BuildControlTree(this);
		base.AddWrappedFileDependencies(__fileDependencies);
	}
	[System.Diagnostics.DebuggerNonUserCode]
	public override int GetTypeHashCode() {
		return -821413226;
	}
	[System.Diagnostics.DebuggerNonUserCode]
	public override void ProcessRequest(System.Web.HttpContext context) {
		base.ProcessRequest(context);
	}
}
}
