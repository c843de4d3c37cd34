/*
 * Renders navigation links for the workflowseqs module: a list link, then a detail or new-item
 * link. Links carry a model id when one is available and fall back to unscoped links otherwise.
 * The page sets the flags, the workflow objects or an id and name, and optionally a
 * WorkFlowSeqVersion, before pre-render. OnPreRender builds the prefix and version suffix first.
 * It then picks one list link and one detail link by priority and adds the joined markup as a
 * single literal.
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
		ToolboxData("<{0}:DnWFSeq runat=server></{0}:DnWFSeq>")
	]
	public sealed class DnWFSeq : Control
	{

		/// <summary>
		/// Both flags default to false, which renders an empty literal.
		/// </summary>
		private bool b_show_seznam = false;
		private bool b_show_detail = false;
		private Model m_model = null;
		private WorkflowSeq m_workflowSeq = null;
		/// <summary>
		/// This is independent of WorkFlowSeq. When set, it only decorates the existing-item detail
		/// links; the new-item links ignore it.
		/// </summary>
		private WorkflowSeqVersion m_workflowSeqVersion = null;
		/// <summary>
		/// WorkFlowSeq takes precedence over WorkFlowSeqId and WorkFlowSeqName. All of these are
		/// plain fields that must be reassigned each request.
		/// </summary>
		private int? m_workflowSeqId = null;
		private string m_workflowSeqName = null;


	/// <summary>
	///     Zobrazit seznam workflowseqs z db hledanych podle modelId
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
	///     Model
	/// </summary>
	public Model Model
	{
		set { m_model = value; }
		get { return m_model; }
	}


	/// <summary>
	///     WorkFlowSeq
	/// </summary>
	public WorkflowSeq WorkFlowSeq
	{
		set { m_workflowSeq = value; }
		get { return m_workflowSeq; }
	}


	/// <summary>
	///     WorkFlowSeqVersion
	/// </summary>
	public WorkflowSeqVersion WorkFlowSeqVersion
	{
		set { m_workflowSeqVersion = value; }
		get { return m_workflowSeqVersion; }
	}


	/// <summary>
	///     WorkFlowSeqId
	/// </summary>
	public int? WorkFlowSeqId
	{
		set { m_workflowSeqId = value; }
		get { return m_workflowSeqId; }
	}


	/// <summary>
	///     WorkFlowSeqName
	/// </summary>
	public string WorkFlowSeqName
	{
		set { m_workflowSeqName = value; }
		get { return m_workflowSeqName; }
	}


		protected override void OnPreRender(EventArgs e)
		{

			base.OnPreRender(e);

			// This is empty unless WorkFlowSeqVersion is set. It is placed just before the
			// two existing-item detail links.
			string vermod = WorkFlowSeqVersion == null ? string.Empty : @"<span style=""margin-right:5px""></span>";

			// The suffix goes inside the anchor text, after the encoded name. Example: version
			// Number 3 gives " /" plus Domain.T("Released version") plus ": 3/".
			string tail = WorkFlowSeqVersion == null ? string.Empty : @" /"+Domain.T("Released version")+": "+WorkFlowSeqVersion.Number+"/";

			string code = string.Empty;

			// There are three levels: Model.Id, then WorkFlowSeq.ModelId, then an unscoped list
			// link. So ShowSeznam always yields exactly one list link here.
			if (this.ShowSeznam && this.Model != null)
			{
				code = code + @"<a href=""default.aspx?domain=system&module=workflowseqs&modelId="+ this.Model.Id +@""">"+Domain.T("Seznam")+"</a>";
			}
			else if (this.ShowSeznam && this.WorkFlowSeq != null)
			{
				code = code + @"<a href=""default.aspx?domain=system&module=workflowseqs&modelId="+ this.WorkFlowSeq.ModelId +@""">"+Domain.T("Seznam")+"</a>";
			}
			else if (this.ShowSeznam)
			{
				code = code + @"<a href=""default.aspx?domain=system&module=workflowseqs"">"+Domain.T("Seznam")+"</a>";
			}

			if (this.ShowDetail && this.WorkFlowSeq != null)
			{
				// Example: name "Flow" with version 3 renders the empty span, then an anchor whose
				// text is Domain.T("Detail"), ": Flow", and the version suffix.
				code = code + vermod + @"<a href=""default.aspx?domain=system&module=workflowseqs&id="+ this.WorkFlowSeq.Id +@""">"+Domain.T("Detail")+": "+ HttpUtility.HtmlEncode(this.WorkFlowSeq.Name) + tail + "</a>";
			}
			else if (this.ShowDetail && this.WorkFlowSeqId != null)
			{
				code = code + vermod + @"<a href=""default.aspx?domain=system&module=workflowseqs&id="+ this.WorkFlowSeqId.Value +@""">"+Domain.T("Detail")+": "+HttpUtility.HtmlEncode(this.WorkFlowSeqName) + tail + "</a>";
			}
			else if (this.ShowDetail && this.Model != null)
			{
				code = code + @"<a href=""default.aspx?domain=system&module=workflowseqs&id=-1&modelId="+ this.Model.Id +@""">"+Domain.T("Nový")+"</a>";
			}
			else if (this.ShowDetail)
			{
				code = code + @"<a href=""default.aspx?domain=system&module=workflowseqs&id=-1"">"+Domain.T("Nový")+"</a>";
			}

			LiteralControl lit = new LiteralControl();
			lit.Text = code;
			// The literal is recreated at each pre-render, so it stays out of view state.
			lit.EnableViewState = false;
			Controls.Add(lit);			


		}


	}

}
