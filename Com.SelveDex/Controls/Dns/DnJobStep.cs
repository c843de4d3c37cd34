/*
 * Emits placeholder markup for the steps of a job. Unlike the other controls, the list also needs
 * a parent: its JobId comes from Job, else from JobStep.JobId. With neither set, no list is
 * written even when ShowSeznam is true. The detail is chosen in order from JobStep, then JobStepId
 * with JobStepName, then Job. Everything is joined and added as one literal child during
 * pre-render.
 */
using System;
using System.Web;
using System.Web.UI;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls.Dns
{
	/// <summary>
	/// DnJobStep - Kroky úlohy
	/// </summary>
	public sealed class DnJobStep : Control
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
		/// Úloha, pro kterou načíst / zobrazit Kroky Úlohy
		/// </summary>
		private Job _job;
		/// <summary>
		/// Serves both as the list filter and as the last-resort detail source.
		/// </summary>
		public Job Job
		{
			get {	return _job; }
			set { _job = value; }
		}

		/// <summary>
		/// Krok Úlohy, pro který načíst / zobrazit detail
		/// </summary>
		private JobStep _jobStep;
		public JobStep JobStep
		{
			get {	return _jobStep; }
			set { _jobStep = value; }
		}

		/// <summary>
		/// Identifikátor JobStep pro který načíst / zobrazit Krok Úlohy
		/// </summary>
		private int? _jobStepId;
		/// <summary>
		/// Read only when JobStep is null; JobStepName then supplies the title suffix.
		/// </summary>
		public int? JobStepId
		{
			get {	return _jobStepId; }
			set { _jobStepId = value; }
		}

		/// <summary>
		/// Jméno JobStep pro který načíst / zobrazit Krok Úlohy
		/// </summary>
		private string _jobStepName;
		public string JobStepName
		{
			get {	return _jobStepName; }
			set { _jobStepName = value; }
		}
		// ---------------------------------------------------------
		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);

			string strResult = string.Empty;
			// --------------------------------------------------------------
			if (ShowSeznam && Job != null)
			{
				strResult += "<dn:list rnd=\"dn:JobStep:15\" content=\"html\" ref=\"\" JobId=\"" + Job.Id + "\" title=\"" + t.fn() + "\"></dn:list>";
			}
			else if (ShowSeznam && JobStep != null)
			{
				// Without a Job, the list is keyed by the step's own JobId. For example, a step
				// with JobId 4 yields JobId="4", the same value a Job with Id 4 would give.
				strResult += "<dn:list rnd=\"dn:JobStep:15\" content=\"html\" ref=\"\" JobId=\"" + JobStep.JobId + "\" title=\"" + t.fn() + "\"></dn:list>";
			}
			// --------------------------------------------------------------
			if (ShowDetail && JobStep != null)
			{
				// The step entity takes precedence over JobStepId and Job. Its Name is
				// attribute-encoded in the title.
				strResult += "<dn:detail rnd=\"dn:JobStep:10\" content=\"html\" ref=\"\" JobStepName=\"\" JobStepId=\"" + JobStep.Id + "\" title=\"" + t.fl() + ": " + HttpUtility.HtmlAttributeEncode(JobStep.Name) + "\"></dn:detail>";
			}
			else if (ShowDetail && JobStepId != null)
			{
				strResult += "<dn:detail rnd=\"dn:JobStep:10\" content=\"html\" ref=\"\" JobStepName=\"\" JobStepId=\"" + JobStepId.Value + "\" title=\"" + t.fl() + ": " + HttpUtility.HtmlAttributeEncode(JobStepName) + "\"></dn:detail>";
			}
			else if (ShowDetail && Job != null)
			{
				// Only a Job is known, so the detail carries its JobId and no step identifier,
				// under a title without a name suffix.
				strResult += "<dn:detail rnd=\"dn:JobStep:25\" content=\"html\" ref=\"\" JobId=\"" + Job.Id + "\" title=\"" + t.fm() + "\"></dn:detail>";
			}

			// --------------------------------------------------------------
			Controls.Add(new LiteralControl() { Text = strResult, EnableViewState = false });
			// --------------------------------------------------------------
		}
	}
}
