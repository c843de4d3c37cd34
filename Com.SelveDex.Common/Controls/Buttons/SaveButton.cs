/*
 * Saves the page's EntityForm when clicked. It then either redirects to NavigateBackUrl with the
 * message held for the next request, or stays, reloads the form and shows the message at once. The
 * optional submenu is made of nested SaveButton instances created in CreateToolbarControl, each
 * flagged so its own click takes the stay path or uses its own return URL. PerformClick holds the
 * whole sequence and can also be called from page code.
 */
using System;
using System.Threading;
using System.Web.UI;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.Controls.Buttons
{
  public class SaveButton : ToolbarButton
  {
    /// <summary>
    /// Raised only on the save-and-stay path, after a successful save and before the form reloads.
    /// </summary>
    public event EventHandler AfterSaveAndStay;

    public SaveButton()
    {
      IsSaveAndNew = false;
      IsSaveAndStay = false;

      ImageUrl = "~/App_Design/icons/actionSave.gif";
      AlternateText = LocalizedStrings.GetResourceText226();
      Text = AlternateText;
      Click += new EventHandler(SaveButton_Click);
      ConfirmMessage = null;
    }

    SaveButton _saveAndStay;

    public SaveButton SaveAndStay
    {
      get { return _saveAndStay; }
    }
   
    string _navigateBackUrl;

    public string NavigateBackUrl
    {
      get { return _navigateBackUrl; }
      set { _navigateBackUrl = value; }
    }

    string _confirmMessage;
    public string ConfirmMessage
    {
      get { return _confirmMessage; }
      set { _confirmMessage = value; }
    }
  
    bool _isSaveAndStay;

    public bool IsSaveAndStay
    {
      get { return _isSaveAndStay; }
      set { _isSaveAndStay = value; }
    }

    bool _isSaveAndNew;

    public bool IsSaveAndNew
    {
      get { return _isSaveAndNew; }
      set { _isSaveAndNew = value; }
    }

    bool _addSaveAndStay;
    
    public bool AddSaveAndStay
    {
      get { return _addSaveAndStay; }
      set 
      { 
          _addSaveAndStay = value;
          // Both Add setters recompute HaveSubmenu, which CreateChildControls reads to pick the
          // wrapper span, so set them before Init, where EnsureChildControls runs.
          HaveSubmenu = _addSaveAndStay || _addSaveAndNew;
      }
    }

    bool _addSaveAndNew;

    public bool AddSaveAndNew
    {
      get { return _addSaveAndNew; }
      set 
      { 
          _addSaveAndNew = value;
          HaveSubmenu = _addSaveAndStay || _addSaveAndNew;
      }
    }

    SaveButton _saveAndNew;

    /// <summary>
    /// Reads and writes the nested save-and-new button's NavigateBackUrl. Before
    /// CreateToolbarControl creates that button, the getter returns an empty string and a value
    /// that is set is dropped.
    /// </summary>
    public string SaveANewUrl
    {
      get
      {
        if (_saveAndNew != null)
        {
          return _saveAndNew.NavigateBackUrl;
        }
        return string.Empty;
      }
      set
      {
        if (_saveAndNew != null)
        {
          _saveAndNew.NavigateBackUrl = value;
        }
      }
    }

    /// <summary>
    /// The nested buttons go inside this button's wrapper span, save-and-new before save-and-stay.
    /// Being full SaveButtons, their own Click handlers run PerformClick against the same form.
    /// </summary>
    protected override void CreateToolbarControl()
    {
      base.CreateToolbarControl();

      // add save submenu
      if (AddSaveAndStay || AddSaveAndNew)
      {
        Controls.Add(new LiteralControl("<span>"));

        if (AddSaveAndNew)
        {
          _saveAndNew = new SaveButton();
          _saveAndNew.IsSaveAndNew = true;
          _saveAndNew.Text = LocalizedStrings.GetResourceText224();
          _saveAndNew.AlternateText = _saveAndNew.Text;
          Controls.Add(_saveAndNew);
        }

        if (AddSaveAndStay)
        {
          _saveAndStay = new SaveButton();
          _saveAndStay.IsSaveAndStay = true;
          _saveAndStay.Text = LocalizedStrings.GetResourceText225();
          _saveAndStay.AlternateText = _saveAndStay.Text;
          Controls.Add(_saveAndStay);
        }

        Controls.Add(new LiteralControl("</span>"));
      }
    }

    protected void SaveButton_Click(object sender, EventArgs e)
    {
      PerformClick();
    }

    public bool PerformClick()
    {
      return PerformClick(true);
    }

    /// <summary>
    /// Returns false when no EntityForm is found, when Save returns false, or when Save throws.
    /// Messages and redirects happen only when the save succeeded and afterCallRedirect is true.
    /// </summary>
    public bool PerformClick(bool afterCallRedirect)
    {
      bool result = false;

      var entityForm = GetEntityForm();
      if (entityForm != null)
      {
        try
        {
          result = entityForm.Save();

          // ok, redirect back to the grid
          if (result && afterCallRedirect)
          {
            // A non-empty SaveInfoText from the form takes priority and is shown as info;
            // otherwise a success message uses ConfirmMessage or the default localized text.
            if (!String.IsNullOrEmpty(entityForm.SaveInfoText))
            {
              if (IsSaveAndStay)
              {
                OnAfterSaveAndStay();
                entityForm.Reload();
                InfoPanel.SetInfo(entityForm.SaveInfoText);
              }
              else
              {
                ((IPageBase)Page).SetNextRequestInfo(entityForm.SaveInfoText);
                // With an empty NavigateBackUrl, NavigateBack does nothing, so the page stays and
                // the message waits for the next request instead of showing now.
                NavigateBack();
              }
            }
            else
            {
              var text = String.IsNullOrEmpty(ConfirmMessage) ? LocalizedStrings.GetResourceText215() : ConfirmMessage;

              if (IsSaveAndStay)
              {
                OnAfterSaveAndStay();

                // ! nevymazat ... lebo ak posleme message pouzivatelovi, aby opravil zle data, tak musime nacitat znova
                entityForm.Reload();
                InfoPanel.SetSuccess(text);
              }
              else
              {
                ((IPageBase)Page).SetNextRequestSuccess(text);
                NavigateBack();
              }
            }
          }
        }
        catch (Exception ex)
        {
          // Response.Redirect ends the request by throwing ThreadAbortException; rethrowing lets
          // the redirect finish instead of being reported as an error.
          if (ex is ThreadAbortException)
          {
            throw;
          }

          // If Save already returned true before a later step threw, the error is shown but the
          // method still returns true.
          InfoPanel.SetError(ex);
        }
      }

      return result;
    } 

    void OnAfterSaveAndStay()
    {
      // raise the event
      if (AfterSaveAndStay != null)
        AfterSaveAndStay(this, EventArgs.Empty);
    }

    public void NavigateBack()
    {
      if(!String.IsNullOrEmpty(NavigateBackUrl))
          Page.Response.Redirect(NavigateBackUrl);
    }
  }
}
