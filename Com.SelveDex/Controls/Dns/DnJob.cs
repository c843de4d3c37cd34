/*
 * Emits placeholder markup for jobs. Pre-render joins an optional dn:list element and at most one
 * dn:detail element into one literal child. The detail comes from Job, else from JobId with
 * JobName. Otherwise, a detail with no identifier is written, but only while ShowDetailNew stays
 * true. Clearing ShowDetailNew therefore suppresses the detail whenever no job is identified.
 */
using System;
using System.Web;
using System.Web.UI;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls.Dns
{
	/// <summary>
	/// DnJob - Úlohy
	/// </summary>
	public sealed class DnJob : Control
	{
		// properties ------------------------------------------------------------
		private bool _showSeznam;
		public bool ShowSeznam
		{
			get	{ return _showSeznam; }
			set	{ _showSeznam = value; }
		}

		private bool _showDetail;
		public bool ShowDetail
		{
			get	{ return _showDetail; }
			set	{ _showDetail = value; }
		}

		/// <summary>
		/// Defaults to true, so the identifier-less detail is written unless this is turned off
		/// explicitly.
		/// </summary>
		private bool _showDetailNew = true;
		/// <summary>
		/// ShowDetailNew pro Úlohy
		/// </summary>
		public bool ShowDetailNew
		{
			get { return _showDetailNew; }
			set { _showDetailNew = value; }
		}

		/// <summary>
		/// Úloha, pro kterou načíst / zobrazit detail
		/// </summary>
		private Job _job;
		public Job Job
		{
			get {	return _job; }
			set { _job = value; }
		}

		/// <summary>
		/// Identifikátor Job pro který načíst / zobrazit Úlohu
		/// </summary>
		private int? _jobId;
		/// <summary>
		/// Read only when Job is null; JobName then supplies the title suffix.
		/// </summary>
		public int? JobId
		{
			get {	return _jobId; }
			set { _jobId = value; }
		}

		/// <summary>
		/// Jméno Job pro který načíst / zobrazit Úlohu
		/// </summary>
		private string _jobName;
		public string JobName
		{
			get {	return _jobName; }
			set { _jobName = value; }
		}
		// ---------------------------------------------------------
		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);

			string strResult = string.Empty;
			// --------------------------------------------------------------
			if (ShowSeznam)
			{
				strResult += "<dn:list rnd=\"dn:Job:15\" content=\"html\" ref=\"\" JobId=\"\" title=\"" + t.fk() + "\"></dn:list>";
			}
			// --------------------------------------------------------------
			if (ShowDetail && Job != null)
			{
				// The entity wins over JobId. The encoded Name makes up the title suffix, and the
				// JobName attribute stays empty.
				strResult += "<dn:detail rnd=\"dn:Job:10\" content=\"html\" ref=\"\" JobName=\"\" JobId=\"" + Job.Id + "\" title=\"" + t.fi() + ": " + HttpUtility.HtmlAttributeEncode(Job.Name) + "\"></dn:detail>";
			}			
			else if (ShowDetail && JobId != null)
			{
				strResult += "<dn:detail rnd=\"dn:Job:10\" content=\"html\" ref=\"\" JobName=\"\" JobId=\"" + JobId.Value + "\" title=\"" + t.fi() + ": " + HttpUtility.HtmlAttributeEncode(JobName) + "\"></dn:detail>";
			}
			else if (ShowDetail && ShowDetailNew && Job == null)
			{
				strResult += "<dn:detail rnd=\"dn:Job:25\" content=\"html\" ref=\"\" title=\"" + t.fj() + "\"></dn:detail>";
			}
			// --------------------------------------------------------------
			Controls.Add(new LiteralControl() { Text = strResult, EnableViewState = false });
			// --------------------------------------------------------------
		}
	}
}
