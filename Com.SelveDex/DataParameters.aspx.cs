/*
 * Manages the data parameters of a selected model. OnInit fills the ModelId dropdown, the gvData
 * grid lists parameters through odsData, whose filter gets the selected model, and one panel per
 * type (boolean, date-time, integer, text) edits a single parameter. The id and type of the
 * parameter being edited are kept in ViewState, so they survive the postbacks between opening a
 * panel and saving it. Selecting a row loads that parameter into its panel, the four New buttons
 * open an empty panel, and each save handler validates, saves a DataParameter and calls Fill to
 * reset and rebind. On the first request the query string can preselect a parameter or a model.
 */
#region using
using System;
using System.Collections.Specialized;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

#endregion

namespace Com.SelveDex
{
  public partial class DataParameters : PageBase
  {


    #region Constructors

    public DataParameters()
    {
    }

    #endregion

    #region Methods

    /// <summary>
    /// Writes the selected model id under the same key Page_Load reads the model id from, or
    /// removes that key when no model is selected, so a rebuilt URL keeps the current model.
    /// </summary>
    public override void GetPageQueryUrl(NameValueCollection parameters)
    {
      if (ModelId.SelectedId.HasValue)
        parameters[af.arn(-232231644)] = ModelId.SelectedId.ToString();
      else
        parameters.Remove(af.arn(-232231644));
    }

    /// <summary>
    /// The dropdown is filled here, before Page_Load, so TrySetData there can find the item to
    /// select. Only models from GetUserModels are listed, sorted by name. Admins also get a null
    /// row, which stands for "no model".
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
      base.OnInit(e);

      ModelId.AddNullRow = BL.Instance.Right.IsUserAdmin();
      ModelId.FillItems(BL.Instance.Model.GetAll().GetByIds(GetUserModels(), true).SortByName());
    }

    /// <summary>
    /// Query-string preselection runs only on the first request; postbacks keep the user's own
    /// choices.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
      if (!IsPostBack)
      {
        DataParameter Parameter = null;

        int? paramId = Request.QueryString.GetInt(af.arn(-232232572));
        int? modelId = Request.QueryString.GetInt(af.arn(-232231644));

        // A parameter id takes precedence over a model id. If a parameter id is given but no such
        // parameter exists, the model id in the query string is ignored and the dropdown keeps its
        // default.
        if (paramId != null)
        {
          Parameter = BL.Instance.DataParameter.GetFirst<DataParameter>(BL.Instance.DataParameter.GetByFilter(new DataParameterFilter() { Id = paramId }));

          if (Parameter != null)
          {
            // For an admin, a parameter without a model clears the selection, which shows the
            // settings that belong to no model.
            if (Parameter.ModelId != null)
              ModelId.TrySetData(Parameter.ModelId.Value);
            else if (BL.Instance.Right.IsUserAdmin())
              ModelId.SelectedId = null;
          }
        }
        else if (modelId != null)
          ModelId.TrySetData(modelId.Value);

        // Fill must come before the row search, because it rebinds the grid and clears any
        // selection.
        Fill();

        if (Parameter != null)
        {
          // Finds the grid row whose data key equals the parameter's id. If no bound row has that
          // key, nothing is selected and no panel opens.
          foreach (System.Web.UI.WebControls.GridViewRow row in gvData.Rows)
          {
            int id = (int)gvData.DataKeys[row.RowIndex].Value;
            if (id == Parameter.Id)
            {
              gvData.SelectedIndex = row.RowIndex;
              // Setting SelectedIndex in code does not raise the grid's SelectedIndexChanged
              // event, so the loading logic is called directly.
              gvData_SelectedIndexChanged();
              break;
            }
          }
        }
      }

      // Runs on every request, so the title always follows the current model.
      InitPageTitle(ModelId.SelectedId);
    }

    /// <summary>
    /// Changing the model drops any row selection and open panel, because Fill clears them before
    /// rebinding.
    /// </summary>
    protected void ModelId_SelectedIndexChanged(object sender, EventArgs e)
    {
      InitPageTitle(ModelId.SelectedId);
      Fill();
    }

    /// <summary>
    /// Restricts the grid to the selected model's parameters. A null selection is passed through as
    /// null.
    /// </summary>
    protected void odsData_AfterCreateFilter(object sender, FilterEventArgs e)
    {
      ((DataParameterFilter)e.Filter).ModelId = ModelId.SelectedId;
    }

    /// <summary>
    /// Clearing the stored id and type matters: the save handlers treat a null SelectedId as a new
    /// parameter, so after Fill the next save creates a parameter instead of updating one. The data
    /// source's filter is then discarded and the grid rebound with no selected row.
    /// </summary>
    private void Fill()
    {
      SelectId(null);
      SelectParameterType((DataParameterType?)null);
      HideAllForPanels();
      odsData.DeleteFilter();
      gvData.SelectedIndex = -1;
      gvData.DataBind();
    }

    protected void gvData_SelectedIndexChanged(object sender, EventArgs e)
    {
      gvData_SelectedIndexChanged();
    }

    protected void gvData_RowDeleted(object sender, System.Web.UI.WebControls.GridViewDeletedEventArgs e)
    {
      HideAllForPanels();
    }

    /// <summary>
    /// Runs after the event handlers, so the model box, link and object reference reflect the final
    /// selection of this request.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
      base.OnPreRender(e);

      // This local shadows the control field of the same name, which is why the control is reached
      // through this.
      Model dnModel = BL.Instance.Model.GetById(ModelId.SelectedId);
      this.dnModel.Visible = dnModel != null;
      this.dnModel.Model = dnModel;
      // The link is a fixed prefix followed by the model id; for model 12 it ends in "12".
      if (dnModel != null)
        dnParameter.HRef = af.arn(-232251309) + dnModel.Id;

      // Null when no parameter is being edited.
      tbObjRef.ObjectId = SelectedId;
    }

    /// <summary>
    /// Loads the parameter of the selected row and opens its panel. The type must be stored before
    /// InitPanelVisibility, which reads it from ViewState. If the parameter cannot be loaded, or
    /// its type is not one of the four handled, every panel stays hidden.
    /// </summary>
    private void gvData_SelectedIndexChanged()
    {
      HideAllForPanels();

      if (gvData.SelectedRow != null)
      {
        int id = (int)gvData.DataKeys[gvData.SelectedRow.RowIndex].Value;

        DataParameter Parameter = BL.Instance.DataParameter.GetFirst<DataParameter>(BL.Instance.DataParameter.GetByFilter(new DataParameterFilter() { Id = id }));

        if (Parameter != null)
        {
          SelectParameterType(Parameter.Type);
          InitPanelVisibility();

          switch (SelectedParameterType)
          {
            case DataParameterType.Boolean:
              InitPanelForBool(Parameter);
              break;

            case DataParameterType.DateTime:
              InitPanelForDateTime(Parameter);
              break;

            case DataParameterType.Integer:
              InitPanelForInt(Parameter);
              break;

            case DataParameterType.Text:
              InitPanelForText(Parameter);
              break;
          }
        }
      }
    }
    /// <summary>
    /// With null, this leaves a blank form and a cleared id, so a save creates a new parameter.
    /// With a parameter, it stores that id so a save updates it. The code is then read-only, and
    /// the code-change link and its cell appear. For parameter 7 the link is a prefix, 7, a second
    /// fixed part and 7 again. The date-time, integer and text panels below follow the same
    /// pattern, differing only in how the value is set.
    /// </summary>
    private void InitPanelForBool(DataParameter parameter)
    {
      booleanCode.Text = string.Empty;
      booleanName.Text = string.Empty;
      booleanDescription.Text = string.Empty;
      booleanValue.Checked = false;
      SelectId(null);

      if (parameter != null)
      {
        SelectId(parameter.Id);

        booleanCode.Text = parameter.Code;
        booleanName.Text = parameter.Name;
        booleanDescription.Text = parameter.Description;
        booleanValue.Checked = parameter.GetValueBool(false);
        booleanCodeChange.HRef = af.arn(-232251280) + parameter.Id + af.arn(-232249465) + parameter.Id;
      }
      booleanCodeChange.Visible = parameter != null;
      tdBooleanCode.Visible = parameter != null;
      booleanCode.ReadOnly = parameter != null;
    }

    private void InitPanelForDateTime(DataParameter parameter)
    {
      dateTimeCode.Text = string.Empty;
      dateTimeName.Text = string.Empty;
      dateTimeDescription.Text = string.Empty;
      dateTimeValue.Text = string.Empty;
      SelectId(null);

      if (parameter != null)
      {
        SelectId(parameter.Id);

        dateTimeCode.Text = parameter.Code;
        dateTimeName.Text = parameter.Name;
        dateTimeDescription.Text = parameter.Description;
        dateTimeValue.Date = parameter.ValueDateTime;
        dateTimeCodeChange.HRef = af.arn(-232251280) + parameter.Id + af.arn(-232249465) + parameter.Id;
      }
      dateTimeCodeChange.Visible = parameter != null;
      tdDateTimeCode.Visible = parameter != null;
      dateTimeCode.ReadOnly = parameter != null;
    }

    private void InitPanelForInt(DataParameter parameter)
    {
      integerCode.Text = string.Empty;
      integerName.Text = string.Empty;
      integerDescription.Text = string.Empty;
      integerValue.SetData(null);
      SelectId(null);

      if (parameter != null)
      {
        SelectId(parameter.Id);

        integerCode.Text = parameter.Code;
        integerName.Text = parameter.Name;
        integerDescription.Text = parameter.Description;
        integerValue.SetData(parameter.ValueInteger);
        integerCodeChange.HRef = af.arn(-232251280) + parameter.Id + af.arn(-232249465) + parameter.Id;
      }
      integerCodeChange.Visible = parameter != null;
      tdIntegerCode.Visible = parameter != null;
      integerCode.ReadOnly = parameter != null;
    }

    private void InitPanelForText(DataParameter parameter)
    {
      textCode.Text = string.Empty;
      textName.Text = string.Empty;
      textDescription.Text = string.Empty;
      textValue.Text = string.Empty;
      SelectId(null);

      if (parameter != null)
      {
        SelectId(parameter.Id);

        textCode.Text = parameter.Code;
        textName.Text = parameter.Name;
        textDescription.Text = parameter.Description;
        textValue.Text = parameter.Value;
        textCodeChange.HRef = af.arn(-232251280) + parameter.Id + af.arn(-232249465) + parameter.Id;
      }
      textCodeChange.Visible = parameter != null;
      tdTextCode.Visible = parameter != null;
      textCode.ReadOnly = parameter != null;
    }
    /// <summary>
    /// Cast back from ViewState; it is null when no type has been chosen or after Fill cleared it.
    /// </summary>
    private DataParameterType? SelectedParameterType
    {
      get { return (DataParameterType?)ViewState[af.arn(-232249378)]; }
    }

    private void SelectParameterType(DataParameterType? value)
    {
      ViewState[af.arn(-232249378)] = value;
    }
    /// <summary>
    /// Id of the parameter being edited; null means a new one, which the save handlers send as Id
    /// 0.
    /// </summary>
    private int? SelectedId
    {
      get { return (int?)ViewState[af.arn(-232249406)]; }
    }

    private void SelectId(int? value)
    {
      ViewState[af.arn(-232249406)] = value;
    }
    private void HideAllForPanels()
    {
      pBool.Visible = false;
      pDateTime.Visible = false;
      pInt.Visible = false;
      pText.Visible = false;
    }

    /// <summary>
    /// Shows at most one panel, the one matching the stored type. A null type leaves every panel
    /// hidden.
    /// </summary>
    private void InitPanelVisibility()
    {
      HideAllForPanels();

      if (SelectedParameterType != null)
        switch (SelectedParameterType.Value)
        {
          case DataParameterType.Boolean: pBool.Visible = true; break;
          case DataParameterType.DateTime: pDateTime.Visible = true; break;
          case DataParameterType.Integer: pInt.Visible = true; break;
          case DataParameterType.Text: pText.Visible = true; break;
        }
    }
    /// <summary>
    /// Each New button stores its type, shows the matching panel and opens it blank, which also
    /// clears SelectedId so the save creates a parameter.
    /// </summary>
    protected void tbNewText_Click(object sender, EventArgs e)
    {
      SelectParameterType(DataParameterType.Text);
      InitPanelVisibility();
      InitPanelForText(null);
    }

    protected void tbNewInt_Click(object sender, EventArgs e)
    {
      SelectParameterType(DataParameterType.Integer);
      InitPanelVisibility();
      InitPanelForInt(null);
    }

    protected void tbNewDateTime_Click(object sender, EventArgs e)
    {
      SelectParameterType(DataParameterType.DateTime);
      InitPanelVisibility();
      InitPanelForDateTime(null);
    }

    protected void tbNewBool_Click(object sender, EventArgs e)
    {
      SelectParameterType(DataParameterType.Boolean);
      InitPanelVisibility();
      InitPanelForBool(null);
    }

    /// <summary>
    /// A code is required only for new parameters, since an existing one shows its code read-only.
    /// A name is always required. Errors are shown in InfoPanel and the handler returns with the
    /// panel still open.
    /// </summary>
    protected void textCreate_Click(object sender, EventArgs e)
    {
      if (string.IsNullOrEmpty(textCode.Text) && SelectedId == null)
      {
        InfoPanel.SetError(ac.wa()); return;
      }

      if (string.IsNullOrEmpty(textName.Text))
      {
        InfoPanel.SetError(ac.wb()); return;
      }

      try
      {
        DataParameter Parameter = new DataParameter();
        // Id 0 marks a new parameter; editing parameter 7 sends Id 7.
        Parameter.Id = SelectedId ?? 0;
        Parameter.Code = textCode.Text;
        Parameter.Name = textName.Text;
        Parameter.Description = textDescription.Text;
        Parameter.Value = textValue.Text;
        Parameter.Type = DataParameterType.Text;
        // The parameter is tied to whatever model is selected now, or to none when the selection
        // is null.
        Parameter.ModelId = ModelId.SelectedId;

        BL.Instance.DataParameter.Save(Parameter);

        SelectId(null);
        SelectParameterType(null);
        HideAllForPanels();
        // After a successful save, state is reset and the grid rebound so it shows the saved row.
        Fill();
      }
      catch (Exception ex)
      {
        // On failure, nothing is reset: the panel and the entered values stay for correction.
        InfoPanel.SetError(ex);
      }
    }

    /// <summary>
    /// Same flow as textCreate_Click. If the value control's Validate fails, the handler returns
    /// without saving and without an InfoPanel error of its own.
    /// </summary>
    protected void integerCreate_Click(object sender, EventArgs e)
    {
      if (string.IsNullOrEmpty(integerCode.Text) && SelectedId == null)
      {
        InfoPanel.SetError(ac.wa()); return;
      }

      if (string.IsNullOrEmpty(integerName.Text))
      {
        InfoPanel.SetError(ac.wb()); return;
      }

      if (!integerValue.Validate())
        return;

      try
      {
        DataParameter Parameter = new DataParameter();
        Parameter.Id = SelectedId ?? 0;
        Parameter.Code = integerCode.Text;
        Parameter.Name = integerName.Text;
        Parameter.Description = integerDescription.Text;
        Parameter.ValueInteger = (int?)integerValue.GetData();
        Parameter.Type = DataParameterType.Integer;
        Parameter.ModelId = ModelId.SelectedId;

        BL.Instance.DataParameter.Save(Parameter);

        SelectId(null);
        SelectParameterType(null);
        HideAllForPanels();
        Fill();
      }
      catch (Exception ex)
      {
        InfoPanel.SetError(ex);
      }
    }

    /// <summary>
    /// Same flow as integerCreate_Click, with the value taken from the date control.
    /// </summary>
    protected void dateTimeCreate_Click(object sender, EventArgs e)
    {
      if (string.IsNullOrEmpty(dateTimeCode.Text) && SelectedId == null)
      {
        InfoPanel.SetError(ac.wa()); return;
      }

      if (string.IsNullOrEmpty(dateTimeName.Text))
      {
        InfoPanel.SetError(ac.wb()); return;
      }

      if (!dateTimeValue.Validate())
        return;

      try
      {
        DataParameter Parameter = new DataParameter();
        Parameter.Id = SelectedId ?? 0;
        Parameter.Code = dateTimeCode.Text;
        Parameter.Name = dateTimeName.Text;
        Parameter.Description = dateTimeDescription.Text;
        Parameter.ValueDateTime = dateTimeValue.Date;
        Parameter.Type = DataParameterType.DateTime;
        Parameter.ModelId = ModelId.SelectedId;

        BL.Instance.DataParameter.Save(Parameter);

        SelectId(null);
        SelectParameterType(null);
        HideAllForPanels();
        Fill();
      }
      catch (Exception ex)
      {
        InfoPanel.SetError(ex);
      }
    }

    /// <summary>
    /// Same flow as textCreate_Click. There is no value check, because the checkbox always yields
    /// true or false.
    /// </summary>
    protected void booleanCreate_Click(object sender, EventArgs e)
    {
      if (string.IsNullOrEmpty(booleanCode.Text) && SelectedId == null)
      {
        InfoPanel.SetError(ac.wa()); return;
      }

      if (string.IsNullOrEmpty(booleanName.Text))
      {
        InfoPanel.SetError(ac.wb()); return;
      }

      try
      {
        DataParameter Parameter = new DataParameter();
        Parameter.Id = SelectedId ?? 0;
        Parameter.Code = booleanCode.Text;
        Parameter.Name = booleanName.Text;
        Parameter.Description = booleanDescription.Text;
        Parameter.ValueBool = booleanValue.Checked;
        Parameter.Type = DataParameterType.Boolean;
        Parameter.ModelId = ModelId.SelectedId;

        BL.Instance.DataParameter.Save(Parameter);

        SelectId(null);
        SelectParameterType(null);
        HideAllForPanels();
        Fill();
      }
      catch (Exception ex)
      {
        InfoPanel.SetError(ex);
      }
    }
    #endregion
  }



}
