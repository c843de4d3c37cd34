/*
 * Grid column that renders a row's value as a link whose address comes from LinkFormat. GetValue
 * evaluates LinkFormat as a rule expression against the row and puts the column text in place of
 * the request-content placeholder. It then adds the HTTP scheme when the address starts with
 * neither the HTTP nor the mail scheme, and formats the anchor with an optional target.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.Controls.DataBoundFields
{
  public class DCHyperLinkBoundField : DataBoundFieldBase
  {
    public DCHyperLinkBoundField()
      : base()
    {
      DataField = ConstantsDB.ColumnName_DataRowAll_ColumnValue;
      HtmlEncode = false;
    }

    public string Target
    {
      get { return (string)ViewState["Target"]; }
      set { ViewState["Target"] = value; }
    }

    public string LinkFormat
    {
      get { return (string)ViewState["LinkFormat"]; }
      set { ViewState["LinkFormat"] = value; }
    }

    public ColumnType ColumnType
    {
      get { object o = ViewState["ColumnType"]; return o == null ? default(ColumnType) : (ColumnType)o; }
      set { ViewState["ColumnType"] = value; }
    }

    protected override object GetValue(System.Web.UI.Control controlContainer)
    {
      DataRow row = (DataRow)((GridViewRow)controlContainer).DataItem;

      string columnData = row.GetColumnDataAsString2(ColumnId, ColumnType);

      string linkFormat = LinkFormat;
      // With no LinkFormat, the address stays null or empty and only the text is formatted.
      if (!string.IsNullOrEmpty(linkFormat))
      {
        try
        {
          // If the evaluation fails, the error goes to the page's InfoPanel and the unevaluated
          // format is used from here on.
          linkFormat = BusinessLayerRegistry.Instance.Rule.EvaluateStringExpression(linkFormat, row, null);
        }
        catch (Exception ex)
        {
          InfoPanel ip = ControlHelper.FindControl<InfoPanel>(Control.Page);
          ip.SetError(ex);
        }

        if(linkFormat.IndexOf(ConstantsDataEngine.ParameterName_Request_Content) > -1)
          linkFormat = linkFormat.Replace(ConstantsDataEngine.ParameterName_Request_Content, columnData);
        // Both checks ignore case, so a format that resolves to a bare host name gets HttpScheme
        // in front.
        if(!linkFormat.StartsWith(ConstantsHtmlData.HttpScheme, StringComparison.OrdinalIgnoreCase) && !linkFormat.StartsWith(ConstantsHtmlData.SchemeMail, StringComparison.OrdinalIgnoreCase))
          linkFormat = ConstantsHtmlData.HttpScheme + linkFormat;
      }

      // The target is written only when set, between a resource prefix and Div2End.
      string target = string.IsNullOrEmpty(Target) ? string.Empty : ResourceStrings3.GetString(-607854437) + Target + ConstantsHtmlData.Div2End;

      // The address is attribute-encoded and the text HTML-encoded here, which matches HtmlEncode
      // being off for the field itself.
      return string.Format(ConstantsHtmlData.DataHrefDataTarget, HttpUtility.HtmlAttributeEncode(linkFormat), target, HttpUtility.HtmlEncode(columnData));
    }
  }
}
