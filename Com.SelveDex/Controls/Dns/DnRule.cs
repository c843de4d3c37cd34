/*
 * Renders navigation links for the rules module, where the list and new-item links are scoped to a
 * parent ClassDef or Query. The page sets the flags and the context objects before pre-render.
 * OnPreRender picks at most one list link and at most one detail or new link, in a fixed priority
 * order. It joins them with no separator and adds the result as one literal child control. The
 * Rule alias pins the name to the entities namespace.
 */
using System;
using System.ComponentModel;
using System.Security.Permissions;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Com.SelveDex;
using Com.SelveDex.Common.Entities;
using Rule = Com.SelveDex.Common.Entities.Rule;


namespace Com.SelveDex.Controls.Dns
{
	[
		AspNetHostingPermission(SecurityAction.Demand, Level=AspNetHostingPermissionLevel.Minimal),
		AspNetHostingPermission(SecurityAction.InheritanceDemand, Level=AspNetHostingPermissionLevel.Minimal),
		DefaultProperty("Text"),
		ToolboxData("<{0}:DnRule runat=server></{0}:DnRule>")
	]
	public sealed class DnRule : Control
	{

		/// <summary>
		/// Both flags default to false, which yields an empty literal.
		/// </summary>
		private bool b_show_seznam = false;
		private bool b_show_detail = false;
		/// <summary>
		/// ClassDef and Query only give the list and new links their parent id. When both are set,
		/// ClassDef is used.
		/// </summary>
		private ClassDef m_classDef = null;
		private Query m_query = null;
		/// <summary>
		/// Rule wins over RuleId and RuleName. All of these are plain fields that must be set again
		/// on each request.
		/// </summary>
		private Rule m_rule = null;
		private int? m_ruleId = null;
		private string m_ruleName = null;


	/// <summary>
	///     Zobrazit seznam rules z db
	/// </summary>
	public bool ShowSeznam
	{
		set { b_show_seznam = value; }
		get { return b_show_seznam; }
	}


	/// <summary>
	///     Zobrazit detail
	/// </summary>
	public bool ShowDetail
	{
		set { b_show_detail = value; }
		get { return b_show_detail; }
	}


	/// <summary>
	///     ClassDef
	/// </summary>
	public ClassDef ClassDef
	{
		set { m_classDef = value; }
		get { return m_classDef; }
	}


	/// <summary>
	///     Query
	/// </summary>
	public Query Query
	{
		set { m_query = value; }
		get { return m_query; }
	}


	/// <summary>
	///     Rule
	/// </summary>
	public Rule Rule
	{
		set { m_rule = value; }
		get { return m_rule; }
	}


	/// <summary>
	///     RuleId
	/// </summary>
	public int? RuleId
	{
		set { m_ruleId = value; }
		get { return m_ruleId; }
	}


	/// <summary>
	///     RuleName
	/// </summary>
	public string RuleName
	{
		set { m_ruleName = value; }
		get { return m_ruleName; }
	}


		protected override void OnPreRender(EventArgs e)
		{

				base.OnPreRender(e);

				string code = string.Empty;

				// ShowSeznam alone produces nothing here; a ClassDef or a Query is needed for the
				// parent_classes or parent_queries parameter.
				if (ShowSeznam && this.ClassDef != null)
				{
						code = code + @"<a href=""default.aspx?domain=system&module=rules&parent_classes="+ this.ClassDef.Id +@""">"+Domain.T("Seznam")+"</a>";
				}
				else if (ShowSeznam && this.Query != null)
				{
						code = code + @"<a href=""default.aspx?domain=system&module=rules&parent_queries="+ this.Query.Id +@""">"+Domain.T("Seznam")+"</a>";
				}

				if (this.ShowDetail && this.Rule != null)
				{
						// The label uses Rule.Code, not a name, HTML-encoded.
						code = code + @"<a href=""default.aspx?domain=system&module=rules&id="+ this.Rule.Id +@""">"+Domain.T("Detail")+": "+HttpUtility.HtmlEncode(this.Rule.Code)+"</a>";
				}
				else if (this.ShowDetail && this.RuleId != null)
				{
						code = code + @"<a href=""default.aspx?domain=system&module=rules&id="+ this.RuleId.Value +@""">"+Domain.T("Detail")+": "+HttpUtility.HtmlEncode(this.RuleName)+"</a>";
				}
				else if (this.ShowDetail && this.ClassDef != null)
				{
						// Example: ClassDef.Id 12 and no Rule or RuleId give
						// id=-1&parent_classes=12.
						code = code + @"<a href=""default.aspx?domain=system&module=rules&id=-1&parent_classes="+ this.ClassDef.Id +@""">"+Domain.T("Nový")+"</a>";
				}
				else if (this.ShowDetail && this.Query != null)
				{
						code = code + @"<a href=""default.aspx?domain=system&module=rules&id=-1&parent_queries="+ this.Query.Id +@""">"+Domain.T("Nový")+"</a>";
				}

				LiteralControl lit = new LiteralControl();
				lit.Text = code;
				// The markup is rebuilt every pre-render, so it is not stored in view state.
				lit.EnableViewState = false;
				Controls.Add(lit);			
				
		}


	}

}
