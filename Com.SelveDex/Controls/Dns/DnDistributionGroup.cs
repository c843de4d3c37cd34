/*
 * Emits placeholder markup for distribution groups. During pre-render it joins an optional dn:list
 * element and at most one dn:detail element into one string, then adds that string as a single
 * literal child control. The two flags act independently, so both elements can appear, with the
 * list first. For the detail, the first source that is set wins: DistributionGroup, then
 * DistributionGroupId, then Model. If ShowDetail is true and none of the three is set, no detail
 * is written. The properties are plain fields read only in pre-render, so they must be assigned
 * before that stage.
 */
using System;
using System.Web;
using System.Web.UI;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls.Dns
{
	/// <summary>
	/// DnDistributionGroup - Distribuční skupina
	/// </summary>
	public sealed class DnDistributionGroup : Control
	{
		// properties ------------------------------------------------------------
		private bool _showSeznam;
		/// <summary>
		/// When true, a dn:list element whose filter attributes are all empty is written ahead of
		/// any detail.
		/// </summary>
		public bool ShowSeznam
		{
			get	{ return _showSeznam; }
			set	{ _showSeznam = value; }
		}

		private bool _showDetail;
		/// <summary>
		/// When true, one dn:detail element is written, but only if one of the three sources below
		/// is set.
		/// </summary>
		public bool ShowDetail
		{
			get	{ return _showDetail; }
			set	{ _showDetail = value; }
		}
		
		/// <summary>
		/// Identifikátor Model pro který načíst / zobrazit Distribuční skupiny
		/// </summary>
		private Model _model;
		public Model Model
		{
			get {	return _model; }
			set { _model = value; }
		}

		/// <summary>
		/// Identifikátor DistributionGroup pro který načíst / zobrazit Distribuční skupinu
		/// </summary>
		private DistributionGroup _distributionGroup;
		public DistributionGroup DistributionGroup
		{
			get {	return _distributionGroup; }
			set { _distributionGroup = value; }
		}

		/// <summary>
		/// Identifikátor DistributionGroup pro který načíst / zobrazit Distribuční skupinu
		/// </summary>
		private int? _distributionGroupId;
		/// <summary>
		/// Read only when DistributionGroup is null; DistributionGroupName then supplies the text
		/// shown after the colon in the title.
		/// </summary>
		public int? DistributionGroupId
		{
			get {	return _distributionGroupId; }
			set { _distributionGroupId = value; }
		}

		/// <summary>
		/// Jméno DistributionGroup pro který načíst / zobrazit Distribuční skupinu
		/// </summary>
		private string _distributionGroupName;
		public string DistributionGroupName
		{
			get {	return _distributionGroupName; }
			set { _distributionGroupName = value; }
		}

		// ---------------------------------------------------------
		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);

			string strResult = string.Empty;
			// --------------------------------------------------------------
			if (ShowSeznam)
			{
				strResult += "<dn:list rnd=\"dn:DistributionGroup:15\" content=\"html\" ref=\"\" DistributionGroupId=\"\" ModelId=\"\" title=\"" + t.es() + "\"></dn:list>";
			}
			// --------------------------------------------------------------
			if (ShowDetail && DistributionGroup != null)
			{
				// The entity takes precedence over the separate Id and name. The name is
				// attribute-encoded, so Id 7 with name A&B gives DistributionGroupId="7" and a
				// title ending in A&amp;B.
				strResult += "<dn:detail rnd=\"dn:DistributionGroup:10\" content=\"html\" ref=\"\" ImportId=\"\" DistributionGroupId=\"" + DistributionGroup.Id + "\" title=\"" + t.eq() + ": " + HttpUtility.HtmlAttributeEncode(DistributionGroup.Name) + "\"></dn:detail>";
			}
			else if (ShowDetail && DistributionGroupId != null)
			{
				strResult += "<dn:detail rnd=\"dn:DistributionGroup:10\" content=\"html\" ref=\"\" ImportId=\"\" DistributionGroupId=\"" + DistributionGroupId.Value + "\" title=\"" + t.eq() + ": " + HttpUtility.HtmlAttributeEncode(DistributionGroupName) + "\"></dn:detail>";
			}
			else if (ShowDetail && Model != null)
			{
				// Reached only when neither a group nor a group Id is given; the element is keyed
				// by ModelId instead and its title has no name suffix.
				strResult += "<dn:detail rnd=\"dn:DistributionGroup:25\" content=\"html\" ref=\"\" ModelId=\"" + Model.Id + "\" title=\"" + t.er() + "\"></dn:detail>";
			}
			// --------------------------------------------------------------
			Controls.Add(new LiteralControl() { Text = strResult, EnableViewState = false });
			// --------------------------------------------------------------
		}
	}
}
