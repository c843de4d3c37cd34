/*
 * Code-behind for editing one HTML text web part. LoadWebPart fetches the part by id through
 * BL.Instance.WebPart and keeps it in data. Page_Load fills the code, title and text inputs from
 * it on the first request only, so postbacks keep what the user typed. bSave_Click writes the
 * edited values back and returns to the list.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Com.SelveDex;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.WebParts.Systems;
using Com.SelveDex.Controls.Dns;

namespace Com.SelveDex
{
public class HtmlTextSourceData : WebPartSourceDataPageBase
{
    /// <summary>
    /// Set only by LoadWebPart; Page_Load reads it on first load, so that call must already have
    /// happened.
    /// </summary>
    WPHtmlText data;

    protected BackToListButton backToListButton;
    protected SaveButton saveButton;
    protected DnContentPage dnContentPage;
    protected DnContentPageDesign dnPageDesign;
    protected HtmlAnchor dnWebPart;
    protected Localize Localize2;
    protected TitleItem tCode;
    protected TextItem Code;
    protected TitleItem tTitle;
    protected TextItem cTitle;
    protected TitleItem tText;
    protected HtmlTextItem Text;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Toolbar button setup (back to list, save)
        InitDnsAndButton(dnContentPage, dnPageDesign, dnWebPart, backToListButton, saveButton);

        if( !IsPostBack )
        {
            Code.SetData( data.Code );
            cTitle.SetData( data.Title );
            Text.SetData( data.Text );
        }
    }

    protected override WPBase LoadWebPart(int id)
    {
        return data = BL.Instance.WebPart.GetWPHtmlText(id);
    }

    protected void bSave_Click(object sender, EventArgs e)
    {
        try
        {
            // Only code and title are validated; the text is saved as entered.
            if( Code.Validate() && cTitle.Validate() )
            {
                // A new entity is filled rather than the loaded one, so the id is taken from the
                // page's id value.
                WPHtmlText item = new WPHtmlText();
                item.Id = id.Value;
                item.Code = Code.GetDataAsString();
                item.Title = cTitle.GetDataAsString();
                item.Text = Text.GetDataAsString(); ;

                BL.Instance.WebPart.SaveWPHtmlText( item );
                redirectSourceDataList(backToListButton.NavigateUrl);
            }
        }
        catch(Exception ex)
        {
            // Any failure in reading inputs, saving or redirecting is shown in the info panel
            // instead of leaving the page.
            InfoPanel.SetError( ex );
        }
    }
}
}
