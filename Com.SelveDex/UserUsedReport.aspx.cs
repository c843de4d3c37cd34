/*
 * Shows, for one selected person, a nested list of the objects they use, with a count and an
 * embedded user control for each object. On the first request the person comes from the pId query
 * value and fills the picker. Results are then loaded once into view state by FillData and
 * rendered by ShowData. Every postback calls ShowData again so the dynamic controls exist, and the
 * find button reloads the data and rebuilds the list. OnPreRender runs after these handlers and
 * points the navigation links at the current selection.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Resources;
using Com.SelveDex.Controls;
using System.Web.UI.WebControls;

namespace Com.SelveDex
{
    public class UserUsedReport : PageBase
    {
        protected HtmlAnchor dnPerQui;
        protected Localize dnPerQuiLoc;
        protected HtmlAnchor dnPerRep;
        protected Localize dnPerRepLoc;
        protected TitleItem tUser;
        protected UserItem user;
        protected Button bFind;
        protected HtmlGenericControl pData;

        protected void Page_Load(object sender, EventArgs e)
        {
            InitPage();

            if (!IsPostBack)
            {
                //Zjisti z url adresy zadany parametr id osoby.
                int? personId = Request.QueryString.GetInt("pId");

                // A missing or non-numeric pId leaves nothing to load, so the picker stays empty
                // and the panel is left empty.
                Person person = BL.Instance.Person.GetById(personId);
                if (person != null)
                {
                    user.SetData(person.ToPersonInfo());
                    FillData();
                    ShowData();
                }
                

            }
            else
            {
                //Znovu znovu nacitani dat protoze jde o formularove informace
                ShowData();
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // This is read here, after click handlers have run, so the links follow a person
            // chosen by the find button.
            PersonInfo selectedPerson = user.GetDataAsUser();

            if (selectedPerson == null)
            {
                dnPerQui.Visible = false;
                // With no person selected, the report link falls back to the page without a pId.
                dnPerRep.HRef = "UsedReport.aspx";
            }
            else
            {
                dnPerQui.Visible = true;
                dnPerQui.HRef = "Duvod.aspx?pId=" + selectedPerson.Id;
                dnPerRep.HRef = "UserUsedReport.aspx?pId=" + selectedPerson.Id;
            }
        }

        protected void bFind_Click(object sender, EventArgs e)
        {
            FillData();
            ShowData();
        }

        /// <summary>
        /// Seznam vsech objektu, ktere uzivatel pouziva
        /// </summary>
        private UserUsedSumList UsedSumData
        {
            // Keeping the list in view state lets postbacks rebuild the list without querying
            // again, so the list type must be serializable.
            get { return (UserUsedSumList)ViewState["UsedSumData"]; }
            set { ViewState["UsedSumData"] = value; }
        }

        /// <summary>
        /// Nacitani dat pro dane parametry
        /// </summary>
        private void FillData()
        {
            // This is cleared first so a failed or missing selection never leaves results from an
            // earlier person to be shown.
            UsedSumData = null;

            PersonInfo user = this.user.GetDataAsUser();
            if (user != null)
            {
                List<int> modelIds = null;
                // Admins pass null instead of a model list. Other users are limited to the models
                // they own.
                if (!BL.Instance.Right.IsUserAdmin())
                {
                    //Zjisteni ID datovych rad, pri kterych je prihlaseny uzivatel Owner. 
                    //Nema tedy smysl hledat mimo tento seznam.
                    modelIds = BL.Instance.Right.GetModelsIdForITOwner(AppObject.LoginUser.Id);
                }
                UsedSumData = BL.Instance.DataRow.GetUserUsedSum(modelIds, user.Id);
            }
            else
            {
                InfoPanel.SetError(TextView.User_NotSelected);
            }
        }

        private void ShowData()
        {
            pData.Controls.Clear();
            var user = this.user.GetDataAsUser();
            // An empty or missing list, or no selected person, shows the empty-state text instead
            // of an empty ul.
            if (UsedSumData != null && UsedSumData.Count > 0 && user != null)
            {
                pData.Controls.Add(new LiteralControl("<ul>"));
                foreach (UserUsedSum item in UsedSumData)
                {
                    if (item != null)
                    {
                        // Object names are HTML-encoded because literal controls write their text
                        // to the page as raw markup.
                        pData.Controls.Add(new LiteralControl(String.Format(TextView.User_Used, HttpUtility.HtmlEncode(item.ObjectName), item.Count)));
                        pData.Controls.Add(new LiteralControl("<ul>"));
                        UserUsedByObjectUC userByDataRow = (UserUsedByObjectUC)LoadControl("Controls/UserUsedByObjectUC.ascx");
                        // The item id gives each loaded control a distinct ID. The ID stays the
                        // same across postbacks while the list in view state is unchanged.
                        userByDataRow.ID = "UserUsedByObjectUC" + item.Id; 
                        userByDataRow.SetData(item, user.Id);
                        pData.Controls.Add(userByDataRow);
                        pData.Controls.Add(new LiteralControl("</ul>"));
                    }
                }
                pData.Controls.Add(new LiteralControl("</ul>"));
            }
            else
            {
                pData.Controls.Add(new LiteralControl(TextView.User_Empty));
            }
            
        }
    }
}
