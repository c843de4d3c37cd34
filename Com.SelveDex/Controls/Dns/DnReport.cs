/*
 * Renders navigation links for the reports module: an optional link to the list, then an optional
 * link to one report's detail or to a new report. The page sets the two flags, and either a Report
 * object or an id and name, before pre-render. OnPreRender then joins the anchors into one string
 * with no separator between them and adds it as a literal child control.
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


namespace Com.SelveDex.Controls.Dns
{
	[
		AspNetHostingPermission(SecurityAction.Demand, Level=AspNetHostingPermissionLevel.Minimal),
		AspNetHostingPermission(SecurityAction.InheritanceDemand, Level=AspNetHostingPermissionLevel.Minimal),
		DefaultProperty("Text"),
		ToolboxData("<{0}:DnReport runat=server></{0}:DnReport>")
	]
	public sealed class DnReport : Control
	{

		/// <summary>
		/// Both flags default to false, so a control left unconfigured adds an empty literal.
		/// </summary>
		private bool b_show_seznam = false;
		private bool b_show_detail = false;
		/// <summary>
		/// When both are set, the Report object wins over ReportId and ReportName. All of these are
		/// plain fields, not view state, so the page must set them again on every request.
		/// </summary>
		private Report m_report = null;
		private int? m_reportId = null;
		private string m_reportName = null;


	/// <summary>
	///     Zobrazit seznam reports z db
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
	///     Report
	/// </summary>
	public Report Report
	{
		set { m_report = value; }
		get { return m_report; }
	}


	/// <summary>
	///     ReportId
	/// </summary>
	public int? ReportId
	{
		set { m_reportId = value; }
		get { return m_reportId; }
	}


	/// <summary>
	///     ReportName
	/// </summary>
	public string ReportName
	{
		set { m_reportName = value; }
		get { return m_reportName; }
	}


		/// <summary>
		/// Example: ShowSeznam and ShowDetail true, Report null, ReportId 7 and ReportName
		/// "A&amp;B" give the Seznam link, then a link to id=7 whose text is Domain.T("Detail")
		/// followed by ": A&amp;amp;B".
		/// </summary>
		protected override void OnPreRender(EventArgs e)
		{

				base.OnPreRender(e);

				string code = string.Empty;

				if (this.ShowSeznam)
				{
						code = code + @"<a href=""default.aspx?domain=system&module=reports"">"+Domain.T("Seznam")+"</a>";
				}

				if (this.ShowDetail && this.Report != null)
				{
						code = code + @"<a href=""default.aspx?domain=system&module=reports&id="+ this.Report.Id +@""">"+Domain.T("Detail")+": "+HttpUtility.HtmlEncode(this.Report.Name)+"</a>";
				}
				else if (this.ShowDetail && this.ReportId != null)
				{
						code = code + @"<a href=""default.aspx?domain=system&module=reports&id="+ this.ReportId.Value +@""">"+Domain.T("Detail")+": "+HttpUtility.HtmlEncode(this.ReportName)+"</a>";
				}
				else if (this.ShowDetail)
				{
						// This branch runs only when neither Report nor ReportId is set. It then
						// links with id=-1.
						code = code + @"<a href=""default.aspx?domain=system&module=reports&id=-1"">"+Domain.T("Nový")+"</a>";
				}

				LiteralControl lit = new LiteralControl();
				lit.Text = code;
				// The markup is rebuilt on each pre-render, so it does not need to travel in view
				// state.
				lit.EnableViewState = false;
				Controls.Add(lit);			
				
		}


	}

}
