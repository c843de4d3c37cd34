/*
 * Emits placeholder markup for email templates. Pre-render concatenates an optional dn:list
 * element and at most one dn:detail element, then adds the result as a single literal child. The
 * detail source is chosen in order: EmailTemplate, then EmailTemplateId with EmailTemplateCode,
 * then Model. When ShowDetail is set but none of these is present, only the list, if requested, is
 * written.
 */
using System;
using System.Web;
using System.Web.UI;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls.Dns
{
	/// <summary>
	/// DnEmailTemplate - Registry šablon emailů
	/// </summary>
	public sealed class DnEmailTemplate : Control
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
		/// Identifikátor Model pro který načíst / zobrazit šablonu emailu
		/// </summary>
		private Model _model;
		public Model Model
		{
			get {	return _model; }
			set { _model = value; }
		}

		/// <summary>
		/// Identifikátor EmailTemplate pro který načíst / zobrazit šablonu emailu
		/// </summary>
		private EmailTemplate _emailTemplate;
		public EmailTemplate EmailTemplate
		{
			get {	return _emailTemplate; }
			set { _emailTemplate = value; }
		}

		/// <summary>
		/// Identifikátor EmailTemplate pro který načíst / zobrazit šablonu emailu
		/// </summary>
		private int? _emailTemplateId;
		public int? EmailTemplateId
		{
			get {	return _emailTemplateId; }
			set { _emailTemplateId = value; }
		}

		/// <summary>
		/// Kód EmailTemplate pro který načíst / zobrazit šablonu emailu
		/// </summary>
		private string _emailTemplateCode;
		/// <summary>
		/// Title text paired with EmailTemplateId. It is ignored when EmailTemplate is set, because
		/// the title then comes from that entity's Code.
		/// </summary>
		public string EmailTemplateCode
		{
			get {	return _emailTemplateCode; }
			set { _emailTemplateCode = value; }
		}
		// ---------------------------------------------------------
		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);

			string strResult = string.Empty;
			// --------------------------------------------------------------
			if (ShowSeznam)
			{
				strResult += "<dn:list rnd=\"dn:EmailTemplate:15\" content=\"html\" ref=\"\" ModelId=\"\" EmailTemplateId=\"\" title=\"" + t.fa() + "\"></dn:list>";
			}
			// --------------------------------------------------------------
			if (ShowDetail && EmailTemplate != null)
			{
				// Entity first. The title carries the encoded Code, so a Code of x"y becomes
				// x&quot;y and cannot close the title attribute early.
				strResult += "<dn:detail rnd=\"dn:EmailTemplate:10\" content=\"html\" ref=\"\" EmailTemplateId=\"" + EmailTemplate.Id + "\" title=\"" + t.ey() + ": " + HttpUtility.HtmlAttributeEncode(EmailTemplate.Code) + "\"></dn:detail>";
			}
			else if (ShowDetail && EmailTemplateId != null)
			{
				strResult += "<dn:detail rnd=\"dn:EmailTemplate:10\" content=\"html\" ref=\"\" EmailTemplateId=\"" + EmailTemplateId.Value + "\" title=\"" + t.ey() + ": " + HttpUtility.HtmlAttributeEncode(EmailTemplateCode) + "\"></dn:detail>";
			}
			else if (ShowDetail && Model != null)
			{
				// Fallback when no template or template Id is given: the detail is keyed by the
				// Model's Id, and its title has no code suffix.
				strResult += "<dn:detail rnd=\"dn:EmailTemplate:25\" content=\"html\" ref=\"\" ModelId=\"" + Model.Id + "\" title=\"" + t.ez() + "\"></dn:detail>";
			}
			// --------------------------------------------------------------
			Controls.Add(new LiteralControl() { Text = strResult, EnableViewState = false });
			// --------------------------------------------------------------
		}
	}
}
