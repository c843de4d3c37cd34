/*
 * Shows an editing form for a configured set of data parameters and saves the entered values back
 * when its button is clicked. OnLoad clears the part's controls, adds a toolbar button wired to
 * ExecuteQuery, and loads the parameters named by DataParameterIds. For each parameter it adds a
 * title and an input control chosen by the parameter's type: text, integer, date-time or checkbox.
 * Each input control is stored in _Hashtable under its parameter id, and ExecuteQuery walks that
 * table, reloads each parameter, copies the control's value into it and saves it. The form is
 * rebuilt on every request, so the button's click and the posted values reach controls with the
 * same IDs.
 */
using System;
using System.Web.UI;
using System.Collections;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web;

using Com.SelveDex.Common;
using Com.SelveDex.Common.Controls.UIs;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities.Conditions;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;

namespace Com.SelveDex.WebParts.Systems
{
    public class DataParametersWebPart : WebPartBase
    {
        /// <summary>
        /// Maps each parameter id to the input control built for it. It is null unless OnLoad
        /// reached the branch that builds the form, and ExecuteQuery checks for that.
        /// </summary>
        private Hashtable _Hashtable;
        private WPDataParameters _WPDataParameters;
        private Literal _Output;

        public DataParametersWebPart()
            : base()
        {
        }

        public DataParametersWebPart(WPBase webPart, ContentPage contentPage, bool isWPDesign)
            : base(webPart, contentPage, isWPDesign)
        {
        }

        #region WebPartBase_Properties

        //--------------------------------------------------
        //1-source_tabela
        public override string SourceDataPage
        {
            get
            {
                return Constants.Pages.ObjectWebParts.View;
            }
        }

        //--------------------------------------------------
        //1-Title
        public override string Title
        {
            get
            {
                return ClientData.WebPartDataParametersTitle;
            }
        }

        //--------------------------------------------------
        //2-Description
        public override string Description
        {
            get
            {
                return ClientData.WebPartDataParametersDescription;
            }
        }

        //--------------------------------------------------
        //3-TitleImageUrl
        public override string TitleImageUrl
        {
            get
            {
                return Constants.Pages.Icons.DataParameter;
            }
        }

        #endregion

        //--------------------------------------------------
        protected override void CreateChildControls()
        {
            // Add an output tag to the controls
            Controls.Add(_Output = new Literal());
        }

        //--------------------------------------------------
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);
                // Removes everything added before this point, including the Literal from
                // CreateChildControls, so the form is built from scratch on each request.
                Controls.Clear();

                _WPDataParameters = (WPDataParameters)WebPart;
                // A missing part, a null id list and an empty id list all show the same
                // no-parameters message and leave _Hashtable null.
                if (_WPDataParameters == null || _WPDataParameters != null && (_WPDataParameters.DataParameterIds == null || (_WPDataParameters.DataParameterIds != null && _WPDataParameters.DataParameterIds.Count == 0)))
                {
                    Controls.Add(new LiteralControl(ClientData.MessageNoParameterToAdjust));
                }
                else
                {
                    _Hashtable = new Hashtable();

                    Controls.Add(new LiteralControl(Constants.StringFormat.WebPartTable_Table_Begin));

                    string CommandFilter = Constants.WPNames.EvtCommandFilter;
                    ToolbarButton buttonFilter = new ToolbarButton();
                    // The part's own ID is appended so that several parameter parts on one page
                    // get distinct button IDs.
                    buttonFilter.ID = CommandFilter + this.ID;
                    buttonFilter.Text = ClientData.ButtonToExecuteTitleQuery;
                    buttonFilter.ImageUrl = Constants.Pages.Icons.Parameter;
                    // ExecuteQuery fires later in the page cycle, after this OnLoad has filled
                    // _Hashtable for the current request.
                    buttonFilter.Click += new EventHandler(ExecuteQuery);
                    Controls.Add(buttonFilter);

                    Controls.Add(new LiteralControl(Constants.StringFormat.WebPartTable_Table_End));

                    DataParameterBL dataParameterBl = BL.Instance.DataParameter;

                    DataParameterFilter filter = new DataParameterFilter();
                    // Only the parameters whose ids are configured are loaded.
                    filter.Ids = _WPDataParameters.DataParameterIds;

                    DataParameterList DataParameters = (DataParameterList)dataParameterBl.GetByFilter(filter);
                    // If nothing is returned, the button is still shown but no fields are.
                    if (DataParameters != null)
                    {
                        Controls.Add(new LiteralControl(Constants.StringFormat.WebPartTable_Table_Commented_Begin));

                        for (int i = 0; i < DataParameters.Count; i++)
                        {
                            DataParameter dataParameter = DataParameters[i];
                            ItemBase itemExtendPropertiesBase = null;

                            switch (dataParameter.Type)
                            {
                                case DataParameterType.Text:
                                    {
                                        TextItem textItem = new TextItem();
                                        // Each control ID is a type-specific prefix plus the
                                        // parameter id, so parameter 12 of type Integer gets
                                        // PrmIntID + "12". This keeps the IDs the same from one
                                        // request to the next.
                                        textItem.ID = Constants.WPNames.PrmID + dataParameter.Id;
                                        textItem.SetData(dataParameter.ValueAsString);
                                        // The text input accepts at most 50 characters.
                                        textItem.MaxLength = 50;
                                        textItem.IsRegimeInsertCommented = false;
                                        itemExtendPropertiesBase = textItem;
                                        break;
                                    }
                                case DataParameterType.Integer:
                                    {
                                        IntegerItem numberItem = new IntegerItem();
                                        numberItem.ID = Constants.WPNames.PrmIntID + dataParameter.Id;
                                        numberItem.SetData(dataParameter.ValueInteger);
                                        itemExtendPropertiesBase = numberItem;
                                        break;
                                    }
                                case DataParameterType.DateTime:
                                    {
                                        DateTimeItem dateTimeItem = new DateTimeItem();
                                        dateTimeItem.ID = Constants.WPNames.PrmDateID + dataParameter.Id;
                                        dateTimeItem.SetData(dataParameter.ValueDateTime);
                                        itemExtendPropertiesBase = dateTimeItem;
                                        break;
                                    }
                                case DataParameterType.Boolean:
                                    {
                                        CheckboxItem checkboxItem = new CheckboxItem();
                                        checkboxItem.ID = Constants.WPNames.PrmBoolID + dataParameter.Id;
                                        checkboxItem.SetData(dataParameter.ValueBool);
                                        itemExtendPropertiesBase = checkboxItem;
                                        break;
                                    }
                                default:
                                    // An unsupported type stops the rest of the form; the catch
                                    // below logs it and appends the retry message after whatever
                                    // was already added.
                                    throw new ApplicationException(ClientData.ErrorUnsupportedDataType + dataParameter.Type.ToString());
                            }

                            // Every built control is made editable and visible, whatever its
                            // defaults are.
                            itemExtendPropertiesBase.ReadOnly = false;
                            itemExtendPropertiesBase.Visible = true;
                        
                            Controls.Add(new LiteralControl(Constants.StringFormat.WebPartTable_Tr6_th2_Begin));

                            TitleItem itemTitle = new TitleItem();
                            itemTitle.Text = dataParameter.Name;
                            itemTitle.Description = dataParameter.Description;
                            itemTitle.Mandatory = false;
                            itemTitle.EnableViewState = false;
                            itemTitle.ID = Constants.WPNames.PrmText + dataParameter.Id;
                            Controls.Add(itemTitle);

                            Controls.Add(new LiteralControl(Constants.StringFormat.WebPartTable_Tr6_td_Begin));
                            Controls.Add(itemExtendPropertiesBase);
                            Controls.Add(new LiteralControl(Constants.StringFormat.WebPartTable_Tr6_td_th2_End));

                            // Hashtable.Add throws on a repeated key, so a parameter returned
                            // twice also ends in the retry message.
                            _Hashtable.Add(dataParameter.Id, itemExtendPropertiesBase);
                        }

                        Controls.Add(new LiteralControl(Constants.StringFormat.WebPartTable_Table_End));
                    }
                }
            }
            catch (Exception ex)
            {
                BL.Instance.Log.Write(ex);
                Controls.Add(new LiteralControl(ClientData.ErrorRetry));
            }
        }

        //--------------------------------------------------
        void ExecuteQuery(object source, EventArgs e)
        {
            // Does nothing when the form was not built, for example when no parameters are
            // configured.
            if (_Hashtable != null)
            {
                try
                {
                    DataParameter dataParameter;
                    // Hashtable key order is unspecified, so the parameters are saved in no
                    // particular order.
                    foreach (int dataParameterId in _Hashtable.Keys)
                    {
                        // The parameter is reloaded here rather than reused from OnLoad, and its
                        // current type decides which control cast is used. If that type no longer
                        // matches the control created in OnLoad, the cast throws and the error is
                        // shown.
                        dataParameter = BL.Instance.DataParameter.GetById(dataParameterId);

                        switch (dataParameter.Type)
                        {
                            case DataParameterType.Text:
                                dataParameter.Value = ((TextItem)_Hashtable[dataParameterId]).GetDataAsString();
                                break;
                            case DataParameterType.Integer:
                                // GetData returns an object that is cast to a nullable int, so a
                                // null from GetData becomes a null ValueInteger.
                                dataParameter.ValueInteger = (int?)((IntegerItem)_Hashtable[dataParameterId]).GetData();
                                break;
                            case DataParameterType.DateTime:
                                dataParameter.ValueDateTime = ((DateTimeItem)_Hashtable[dataParameterId]).Date;
                                break;
                            case DataParameterType.Boolean:
                                dataParameter.ValueBool = ((CheckboxItem)_Hashtable[dataParameterId]).GetDataAsBool();
                                break;
                            default:
                                throw new ApplicationException(ClientData.ErrorUnsupportedDataType + dataParameter.Type.ToString());
                        }

                        // Each parameter is saved on its own. If a later one fails, the ones
                        // already saved stay saved and the success message is not shown.
                        BL.Instance.DataParameter.Save(dataParameter);
                    }


                    MasterPage.InfoPanel.SetSuccess(ClientData.MessageSavedDataParameters);
                }
                catch (Exception ex)
                {
                    MasterPage.InfoPanel.SetError(ex);
                }
            }
        }
    }
}
