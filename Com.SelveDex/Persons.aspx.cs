/*
 * Lists persons in a grid filtered by name text and two checkboxes; odsData_CreateFilter builds
 * the filter from the current control values. Every action that changes the criteria (filter,
 * clear, either checkbox) makes the same pair of calls, DeleteFilter then DataBind. When
 * InitScript succeeds on a load, the page hands the name box and the filter and clear actions to a
 * page script, then runs script hooks on load and prerender. A separate check action reports the
 * count returned by the business layer's account check.
 */
using System;
using System.Collections.Specialized;
using System.Web.UI;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using System.Data.SqlClient;
using Jint.Delegates;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex
{
    public partial class Persons : PageBase
    {
        public Persons()
        {
        }

        /// <summary>
        /// Puts the current name text into the query parameters under PersonName, the same key
        /// Page_Load reads back on a first request.
        /// </summary>
        public override void GetPageQueryUrl(NameValueCollection parameters)
        {
            parameters["PersonName"] = fName.Text;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            PageBase.LogRequest();
            // The name box is seeded from the query string only on the first request; on postbacks
            // it keeps what the user typed.
            if (!(IsPostBack))
            {
                fName.Text = Request.QueryString["PersonName"];
            }
            // The last shown person id is read and then reset to null, so this load uses it up.
            gvPerson.LastShowId = AppObject.GetLastShowObjectId(LastShowObjectType.Person, null);
            AppObject.SetLastShowObjectId(LastShowObjectType.Person, null, null);
            setPersonpropertiesButton.Visible = AppObject.PersonClassDefId != null;
            if (InitScript("89a359b6-05a4-4c74-9766-b769853928f3",
                ErrorLogSourceObjectType.SystemPageScriptPersons,
                null,
                0,
                ScriptBlockType.Persons))
            {
                // Registration happens before OG_OnRequestLoad runs, so that function can already
                // reach the PersonName control and call filter_Click and clear_Click by those
                // names.
                PageScript.OGForm.AddControl("PersonName", fName);
                PageScript.Functions = new FunctionDelegateList();
                PageScript.Functions.Add("filter_Click", new Jint.Delegates.Func<bool>(filter_Click));
                PageScript.Functions.Add("clear_Click", new Jint.Delegates.Func<bool>(clear_Click));
                RunScriptFunction("OG_OnRequestLoad");
            }
        }
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            RunScriptFunction("OG_OnRequestPreRender");
        }

        /// <summary>
        /// OnlyActive is the inverse of the checkbox: checking it sets OnlyActive to false.
        /// </summary>
        protected void chbOnlyActive_CheckedChanged(object sender, EventArgs e)
        {
            odsData.OnlyActive = !chbOnlyActive.Checked;
            odsData.DeleteFilter();
            gvPerson.DataBind();
        }

        /// <summary>
        /// No field is set here because odsData_CreateFilter reads chbOnlyEnabled itself.
        /// </summary>
        protected void chbOnlyEnabled_CheckedChanged(object sender, EventArgs e)
        {
            odsData.DeleteFilter();
            gvPerson.DataBind();
        }

        /// <summary>
        /// The active flag is inverted from its checkbox, while LoginEnable copies the enabled box
        /// as is; OnlyActive on the data source is set again so it matches the filter even when the
        /// checkbox handler did not run.
        /// </summary>
        protected FilterBase odsData_CreateFilter()
        {
            PersonFilter filter = new PersonFilter() {
                FindText = fName.Text
            };
            filter.Filter_OnlyActive = !chbOnlyActive.Checked;
            filter.LoginEnable = chbOnlyEnabled.Checked;
            odsData.OnlyActive = !chbOnlyActive.Checked;
            return filter;
        }

        protected void clear_Click(object sender, EventArgs e)
        {
            clear_Click();
        }
        /// <summary>
        /// Returns true to fit the Func&lt;bool&gt; shape registered with the page script; the
        /// event handler ignores the result.
        /// </summary>
        private bool clear_Click()
        {
            fName.Text = String.Empty;
            odsData.DeleteFilter();
            gvPerson.DataBind();
            return true;
        }

        protected void filter_Click(object sender, EventArgs e)
        {
            filter_Click();
        }
        private bool filter_Click()
        {
            odsData.DeleteFilter();
            gvPerson.DataBind();
            return true;
        }

        protected void check_Click(object sender, EventArgs e)
        {
            try
            {
                int count = BL.Instance.Person.CheckPersonAccount();
                BL.Instance.Person.UpdateEmailInPerson(null);
                // A count of zero gets its own message; otherwise the count is formatted into the
                // message, e.g. 3. The email update runs before either message, and an exception
                // from either call is shown as an error instead.
                if (count == 0)
                {
                    InfoPanel.SetSuccess(Resources.SPersonsTestAccountSuccess);
                }
                else
                {
                    InfoPanel.SetSuccess(String.Format(Resources.RPersonsTestAccountsSuccess, count));
                }
            }
            catch (Exception exc)
            {
                InfoPanel.SetError(exc);
            }
        }
    }
}
