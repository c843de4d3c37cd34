using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Com.SelveDex.Common.Scripts
{
	/// <summary>
	/// Facade handed to page scripts: creates controls, registers them by id for GetControl, raises
	/// wizard events through RunEvent, and reaches page-level parts (info panel, navigation
	/// literal, header, redirects) through the supplied Page.
	/// </summary>
	public sealed class JSForm
	{
		InfoPanel _infoPanel;
		ScriptEventHandler _runEvent;
		JSQueryString _jsQueryString;
		/// <summary>
		/// Id lookup table filled by AddControl(id, c) and every Create* method. Dictionary.Add
		/// throws ArgumentException on a duplicate id and ArgumentNullException on a null id, so
		/// each id can be registered only once until ClearControl runs.
		/// </summary>
		Dictionary<string, Control> _controlDictionary = new Dictionary<string, Control>();
		JSFormStyle _jsFormStyle;
		JSFormToolbar _jsFormToolbar;
		JSFormJavaScript _jsFormJavaScript;
		Page _page;
		ControlCollection _controlsToolbar;
		ControlCollection _controlsEntity;
		DataRowEntityForm _dataRowEntityForm;
		bool _isSetNavigation;

		/// <summary>
		/// Set up JSForm with collection contorl
		/// </summary>
		/// <param name="controls"></param>
		/// <param name="page">Page from parent</param>
		/// <param name="toolbarControls">Toolbar controls from child</param>
		public JSForm(ControlCollection controls, Page page, ControlCollection toolbarControls)
		{
			// Stays false until SetLinkNavigation finds the navigation literal, so callers can
			// tell whether breadcrumbs were written.
			_isSetNavigation = false;
			_page = page;
			// Controls is the collection that AddControl(Control) and ClearControl work on.
			// Controls created by the Create* methods are not put into it; the caller must add
			// them somewhere to render them.
			Controls = controls;
			_controlsToolbar = toolbarControls;
		}

        /// <summary>
        /// Get Current Page
        /// </summary>
        public Page Page
        {
            get { return _page; }
        }

		/// <summary>
		/// Get Contol Collection
		/// </summary>
		public ControlCollection Controls 
		{
			get { return _controlsEntity; }
			private set { _controlsEntity = value; }
		}
		/// <summary>
		/// Regist Script Event
		/// </summary>
		public event ScriptEventHandler RunEvent
		{
			add { _runEvent += value; }
			remove { _runEvent -= value; }
		}
		/// <summary>
		/// Set Entity form
		/// </summary>
		public DataRowEntityForm EntityForm
		{
			get { return _dataRowEntityForm; }
			set { _dataRowEntityForm = value; }
		}
		/// <summary>
		/// Query String Value
		/// </summary>
		public JSQueryString QueryString
		{
			get
			{
				if (_jsQueryString == null)
				{
					// Created on first use so forms that never read query-string values do not
					// build one.
					_jsQueryString = new JSQueryString(Page);
				}
				return _jsQueryString;
			}
		}
		/// <summary>
		/// Add control with Id to _controlDictionary
		/// </summary>
		/// <param name="id"></param>
		/// <param name="c"></param>
		public void AddControl(string id, Control c)
		{
			// A null control is silently ignored. A non-null control with an id already present
			// makes Dictionary.Add throw.
			if (c != null){_controlDictionary.Add(id, c);}
		}
		/// <summary>
		/// Add Control without Id
		/// </summary>
		/// <param name="control"></param>
		public void AddControl(Control control)
		{
			// This control goes only into the collection, not the id table, so GetControl cannot
			// find it.
			Controls.Add(control);
		}
		/// <summary>
		/// Clear Collection control
		/// </summary>
		public void ClearControl()
		{
			Controls.Clear();
			// Both stores are cleared together so that ids stay reusable by the Create* methods
			// after a reset.
			_controlDictionary.Clear();
		}
		/// <summary>
		/// Get control by Id
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public Control GetControl(string id)
		{
			//Search from _controlDictionary
			if (_controlDictionary.ContainsKey(id))
			{
				// Controls registered here take priority over an entity-form control with the same
				// id.
				return _controlDictionary[id];
			}
			//Search from EntityForm
			else if (EntityForm != null)
			{
				// Falls back to the entity form only when no registered control uses the id.
				Control c = EntityForm.FindControlById(id);
				if (c != null)
				{
					return c;
				}
			}

			// A missing id is an error rather than a null result, so script callers never need a
			// null check.
			throw new ApplicationException(string.Format(ResourceStrings.GetResourceText203(), id));
		}
		/// <summary>
		/// Created control and add to _controlDictionary
		/// </summary>
		/// <param name="id"></param>
		/// <param name="text"></param>
		/// <returns></returns>
		public LiteralControl CreateLiteralControl(string id, string text)
		{
			LiteralControl lc = new LiteralControl(text);
			lc.ID = id;
			// Registration throws on a duplicate id, so the same id cannot be used for two created
			// controls.
			_controlDictionary.Add(id, lc);
			return lc;
		}
		/// <summary>
		/// Created control and add to _controlDictionary
		/// </summary>
		/// <param name="id"></param>
		/// <param name="text"></param>
		/// <returns></returns>
		public Label CreateLabel(string id, string text)
		{
			Label l = new Label();
			l.ID = id;
			l.Text = text;
			_controlDictionary.Add(id, l);
			return l;
		}
		/// <summary>
		/// Created control and add to _controlDictionary
		/// </summary>
		/// <param name="id"></param>
		/// <param name="groupText"></param>
		/// <returns></returns>
		public Panel CreatePanel(string id, string groupText)
        {
            Panel p = new Panel();
            p.ID = id;
            p.GroupingText = groupText;
            _controlDictionary.Add(id, p);
            return p;
        }

        /// <summary>
        /// Created Wizard control and add to _controlDictionary
        /// </summary>
        /// <param name="id"></param>
        /// <param name="title"></param>
        /// <param name="displaySideBar"></param>
        /// <param name="displayCancelButton"></param>
        /// <returns></returns>
        public Wizard CreateWizard(string id, string title, bool displaySideBar, bool displayCancelButton)
        {
            Wizard w = new Wizard();
            w.ID = id;
            w.HeaderText = title;
            // The CSS classes are fixed here, so every wizard built through this helper shares the
            // same styling hooks.
            w.HeaderStyle.CssClass = "wi_title";
            w.DisplaySideBar = displaySideBar;
            w.DisplayCancelButton = displayCancelButton;
            w.SideBarStyle.CssClass = "wi_header";
            w.StepStyle.CssClass = "wi_content_item";
            w.CssClass = "wi_content";
            // The wizard is registered before its handlers are attached. If the id is a duplicate,
            // Add throws and no handlers are wired.
            _controlDictionary.Add(id, w);

            // Every wizard event is routed through OnWizardAction, so a script gets one RunEvent
            // callback named "<wizardId>_<EventName>" instead of subscribing to each event.
            w.NextButtonClick += new WizardNavigationEventHandler(OnNextButtonClick);
            w.PreviousButtonClick += new WizardNavigationEventHandler(OnPreviousButtonClick);
            w.FinishButtonClick += new WizardNavigationEventHandler(OnFinishButtonClick);
            w.CancelButtonClick += new EventHandler(OnCancelButtonClick);
            w.ActiveStepChanged += new EventHandler(OnActiveStepChanged);
            w.SideBarButtonClick += new WizardNavigationEventHandler(OnSideBarButtonClick);
            return w;
        }

        /// <summary>
        /// General wizard anction
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="action"></param>
        /// <param name="argument"></param>
        void OnWizardAction(object sender, string action, string argument)
        {
            // With no RunEvent subscriber, wizard events are dropped and nothing is raised.
            if (_runEvent != null)
            {
                Wizard w = (Wizard)sender;
                // The event name joins the wizard ID and the action, e.g. wizard "wz1" firing
                // NextButtonClick gives "wz1_NextButtonClick". The sender is cast to Wizard, so
                // only wizard events may reach this method.
                _runEvent.Invoke(this, new ScriptEventArgs(w.ID + "_" + action, true, argument));
            }
        }

        /// <summary>
        /// WizardNavigation event occur
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="action"></param>
        /// <param name="e"></param>
        void OnWizardAction(object sender, string action, WizardNavigationEventArgs e)
        {
            // The argument is "current|next" step indexes, e.g. moving from step 0 to step 1 gives
            // "0|1".
            string argument = string.Format("{0}|{1}", e.CurrentStepIndex, e.NextStepIndex);
            OnWizardAction(sender, action, argument);
        }

        /// <summary>
        /// ActiveStepChanged event occur
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnActiveStepChanged(object sender, EventArgs e)
        {
            // The (string)null cast picks the string overload, so the argument is null for events
            // without step indexes.
            OnWizardAction(sender, "ActiveStepChanged", (string)null);
        }

        /// <summary>
        /// CancelButtonClick event occur
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnCancelButtonClick(object sender, EventArgs e)
        {
            OnWizardAction(sender, "CancelButtonClick", (string)null);
        }

        /// <summary>
        /// FinishButtonClick event occur
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnFinishButtonClick(object sender, WizardNavigationEventArgs e)
        {
            OnWizardAction(sender, "FinishButtonClick", e);
        }
        /// <summary>
        /// PreviousButtonClick event occur
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnPreviousButtonClick(object sender, WizardNavigationEventArgs e)
        {
            OnWizardAction(sender, "PreviousButtonClick", e);
        }



        /// <summary>
        /// NextButtonClick event occur
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnNextButtonClick(object sender, WizardNavigationEventArgs e)
        {
            OnWizardAction(sender, "NextButtonClick", e);
        }

        /// <summary>
        /// SideBarButtonClick event occur
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnSideBarButtonClick(object sender, WizardNavigationEventArgs e)
        {
            OnWizardAction(sender, "SideBarButtonClick", e);
        }


        /// <summary>
        /// Created WizardStep control, add it to wizard and to _controlDictionary
        /// </summary>
        /// <param name="wizard"></param>
        /// <param name="id"></param>
        /// <param name="title"></param>
        /// <returns></returns>
        public WizardStep AddWizardStep(Wizard wizard, string id, string title)
        {
            WizardStep ws = new WizardStep();
            ws.ID = id;
            ws.Title = title;
            // The step is added to the wizard before registration. A duplicate id therefore throws
            // after the step is already attached to the wizard.
            wizard.WizardSteps.Add(ws);
            _controlDictionary.Add(id, ws);
            return ws;
        }

        /// <summary>
        /// Created OG-TitleItem control and add to _controlDictionary
        /// </summary>
        /// <param name="id"></param>
        /// <param name="title"></param>
        /// <param name="mandatory"></param>
        /// <param name="helpText"></param>
        /// <returns></returns>
        public TitleItem CreateOGTitle(string id, string title, bool mandatory, string helpText)
        {
            TitleItem t = new TitleItem();
            t.ID = id;
            t.Text = title;
            t.Help = helpText;
            t.Mandatory = mandatory;
            _controlDictionary.Add(id, t);
            return t;
        }
		/// <summary>
        /// Created OG-GroupItem control and add to _controlDictionary
		/// </summary>
		/// <param name="id"></param>
		/// <param name="title"></param>
		/// <returns></returns>
        public GroupItem CreateOGGroup(string id, string title)
        {
            // Default group is collapsible and starts expanded.
            return CreateOGGroup(id, title, true, false);
        }
		/// <summary>
        /// Created OG-GroupItem control and add to _controlDictionary
		/// </summary>
		/// <param name="id"></param>
		/// <param name="title"></param>
		/// <param name="enableCollapse"></param>
		/// <param name="defaultCollapse"></param>
		/// <returns></returns>
		public GroupItem CreateOGGroup(string id, string title, bool enableCollapse, bool defaultCollapse)
        {
            GroupItem g = new GroupItem();
            g.ID = id;
            g.Title = title;
            g.EnableCollapse = enableCollapse;
            g.DefaultCollapse = defaultCollapse;
            _controlDictionary.Add(id, g);
            return g;
        }
		/// <summary>
        /// Created OG-TextItem control and add to _controlDictionary
		/// </summary>
		/// <param name="id"></param>
		/// <param name="mandatory"></param>
		/// <returns></returns>
		public TextItem CreateOGText(string id, bool mandatory)
        {
            return CreateOGText(id, mandatory, null, null, null);
        }
		/// <summary>
        /// Created OG-TextItem control and add to _controlDictionary
		/// </summary>
		/// <param name="id"></param>
		/// <param name="mandatory"></param>
		/// <param name="text"></param>
		/// <returns></returns>
		public TextItem CreateOGText(string id, bool mandatory, string text)
        {
            return CreateOGText(id, mandatory, text, null, null);
        }
		/// <summary>
        /// Created OG-TextItem control and add to _controlDictionary
		/// </summary>
		/// <param name="id"></param>
		/// <param name="mandatory"></param>
		/// <param name="text"></param>
		/// <param name="rows"></param>
		/// <param name="maxLength"></param>
		/// <returns></returns>
		public TextItem CreateOGText(string id, bool mandatory, string text, int? rows, int? maxLength)
        {
            TextItem t = new TextItem();
            t.ID = id;
            t.Mandatory = mandatory;
            // Rows and MaxLength are set only when given, leaving TextItem's own defaults
            // otherwise.
            if (rows != null) { t.Rows = rows.Value; }
            if (maxLength != null) { t.MaxLength = maxLength.Value; }
            // A null or empty text is not passed to SetData, so the item keeps its initial value.
            if (!string.IsNullOrEmpty(text))
            {
                t.SetData(text);
            }
            _controlDictionary.Add(id, t);
            return t;
        }
		/// <summary>
        /// Created OG-CheckboxItem control and add to _controlDictionary
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public CheckboxItem CreateOGCheckBox(string id)
        {
            return CreateOGCheckBox(id, null);
        }
		/// <summary>
        /// Created OG-CheckboxItem control and add to _controlDictionary
		/// </summary>
		/// <param name="id"></param>
		/// <param name="check"></param>
		/// <returns></returns>
		public CheckboxItem CreateOGCheckBox(string id, bool? check)
        {
            CheckboxItem c = new CheckboxItem();
            c.ID = id;
            if (check != null)
            {
                c.SetData(check.Value);
            }
            _controlDictionary.Add(id, c);
            return c;
        }
		/// <summary>
        /// Created OG-ColorItem control and add to _controlDictionary
		/// </summary>
		/// <param name="id"></param>
		/// <param name="showHexa"></param>
		/// <param name="showRGB"></param>
		/// <returns></returns>
		public ColorItem CreateOGColor(string id, bool showHexa, bool showRGB)
        {
            return CreateOGColor(id, showHexa, showRGB, null);
        }
		/// <summary>
        /// Created OG-ColorItem control and add to _controlDictionary
		/// </summary>
		/// <param name="id"></param>
		/// <param name="showHexa"></param>
		/// <param name="showRGB"></param>
		/// <param name="color"></param>
		/// <returns></returns>
		public ColorItem CreateOGColor(string id, bool showHexa, bool showRGB, int? color)
        {
            ColorItem c = new ColorItem();
            c.ID = id;
            c.ShowHexa = showHexa;
            c.ShowRGB = showRGB;
            if (color != null)
            {
                c.SetData(color.Value);
            }
            _controlDictionary.Add(id, c);
            return c;
        }
		/// <summary>
        /// Created OG-DateTimeItem control and add to _controlDictionary
		/// </summary>
		/// <param name="id"></param>
		/// <param name="dateTimeType"></param>
		/// <returns></returns>
		public DateTimeItem CreateOGDateTime(string id, DateTimeType dateTimeType)
        {
            return CreateOGDateTime(id, dateTimeType, null);
        }
		/// <summary>
        /// Created OG-DateTimeItem control and add to _controlDictionary
		/// </summary>
		/// <param name="id"></param>
		/// <param name="dateTimeType"></param>
		/// <param name="date"></param>
		/// <returns></returns>
		public DateTimeItem CreateOGDateTime(string id, DateTimeType dateTimeType, DateTime? date)
        {
            DateTimeItem d = new DateTimeItem();
            d.ID = id;
            d.DateTimeType = dateTimeType;
            if (date != null)
            {
                d.SetData(date.Value);
            }
            _controlDictionary.Add(id, d);
            return d;
        }
		/// <summary>
        /// Created OG-DoubleItem control and add to _controlDictionary
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public DoubleItem CreateOGDouble(string id)
        {
            return CreateOGDouble(id, null);
        }
		/// <summary>
        /// Created OG-DoubleItem control and add to _controlDictionary
		/// </summary>
		/// <param name="id"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public DoubleItem CreateOGDouble(string id, double? value)
        {
            DoubleItem d = new DoubleItem();
            d.ID = id;
            if (value != null)
            {
                d.SetData(value.Value);
            }
            _controlDictionary.Add(id, d);
            return d;
        }
		/// <summary>
        /// Created OG-DropdownItem control and add to _controlDictionary
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public DropDownItem CreateOGDropDown(string id)
        {
            DropDownItem d = new DropDownItem();
            d.ID = id;
            _controlDictionary.Add(id, d);
            return d;
        }
		/// <summary>
        /// Created OG-FileItem control and add to _controlDictionary
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public FileItem CreateOGFile(string id)
        {
            FileItem f = new FileItem();
            f.ID = id;
            _controlDictionary.Add(id, f);
            return f;
        }
		/// <summary>
        /// Created OG-GuidItem control and add to _controlDictionary
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public GuidItem CreateOGGuid(string id)
        {
            return CreateOGGuid(id, null);
        }
		/// <summary>
        /// Created OG-GuidItem control and add to _controlDictionary
		/// </summary>
		/// <param name="id"></param>
		/// <param name="guid"></param>
		/// <returns></returns>
		public GuidItem CreateOGGuid(string id, Guid? guid)
        {
            GuidItem g = new GuidItem();
            g.ID = id;
            if (guid != null)
            {
                g.SetData(guid.Value);
            }
            _controlDictionary.Add(id, g);
            return g;
        }
		/// <summary>
        /// Created OG-HtmlTextItem control and add to _controlDictionary
		/// </summary>
		/// <param name="id"></param>
		/// <param name="rows"></param>
		/// <param name="text"></param>
		/// <returns></returns>
		public HtmlTextItem CreateOGHtmlText(string id, int rows, string text)
        {
            HtmlTextItem h = new HtmlTextItem();
            h.ID = id;
            h.Rows = rows;
            // Unlike the optional setters, text is always passed to SetData, even when it is null.
            h.SetData(text);
            _controlDictionary.Add(id, h);
            return h;
        }
		/// <summary>
        /// Created OG-IntegerItem control and add to _controlDictionary
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public IntegerItem CreateOGInteger(string id)
        {
            return CreateOGInteger(id, null);
        }
		/// <summary>
        /// Created OG-IntegerItem control and add to _controlDictionary
		/// </summary>
		/// <param name="id"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public IntegerItem CreateOGInteger(string id, int? value)
        {
            IntegerItem i = new IntegerItem();
            i.ID = id;
            if (value != null)
            {
                i.SetData(value.Value);
            }
            _controlDictionary.Add(id, i);
            return i;
        }
		/// <summary>
        /// Created OG-LabelItem control and add to _controlDictionary
		/// </summary>
		/// <param name="id"></param>
		/// <param name="text"></param>
		/// <returns></returns>
		public LabelItem CreateOGLabel(string id, string text)
        {
            LabelItem l = new LabelItem();
            l.ID = id;
            l.SetData(text);
            _controlDictionary.Add(id, l);
            return l;
        }
		/// <summary>
        /// Created OG-RadioButtonItem control and add to _controlDictionary
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public RadioButtonItem CreateOGRadioButton(string id)
        {
            return CreateOGRadioButton(id, null);
        }
		/// <summary>
        /// Created OG-RadioButtonItem control and add to _controlDictionary
		/// </summary>
		/// <param name="id"></param>
		/// <param name="check"></param>
		/// <returns></returns>
		public RadioButtonItem CreateOGRadioButton(string id, bool? check)
        {
            RadioButtonItem r = new RadioButtonItem();
            r.ID = id;
            if (check != null)
            {
                r.SetData(check.Value);
            }
            _controlDictionary.Add(id, r);
            return r;
        }
		/// <summary>
        /// Created OG-ServerImageItem control and add to _controlDictionary
		/// </summary>
		/// <param name="id"></param>
		/// <param name="imageUrl"></param>
		/// <returns></returns>
		public ServerImageItem CreateOGServerImage(string id, string imageUrl)
        {
            ServerImageItem s = new ServerImageItem();
            s.ID = id;
            s.SetData(imageUrl);
            _controlDictionary.Add(id, s);
            return s;
        }
		/// <summary>
        /// Created OG-UserItem control and add to _controlDictionary
		/// </summary>
		/// <param name="id"></param>
		/// <param name="pi"></param>
		/// <returns></returns>
		public UserItem CreateOGUserSingle(string id, PersonInfo pi)
        {
            UserItem u = new UserItem();
            u.ID = id;
            // Single-select variant. CreateOGUserMulti sets MultiSelect to true and also sets
            // Rows.
            u.MultiSelect = false;
            if (pi != null)
            {
                u.SetData(pi);
            }
            _controlDictionary.Add(id, u);
            return u;
        }
		/// <summary>
        /// Created OG-UserItem control and add to _controlDictionary
		/// </summary>
		/// <param name="id"></param>
		/// <param name="rows"></param>
		/// <param name="piList"></param>
		/// <returns></returns>
		public UserItem CreateOGUserMulti(string id, int rows, PersonInfoList piList)
        {
            UserItem u = new UserItem();
            u.ID = id;
            u.MultiSelect = true;
            u.Rows = rows;
            if (piList != null)
            {
                u.SetData(piList);
            }
            _controlDictionary.Add(id, u);
            return u;
        }
		/// <summary>
        /// Created OG-YesNoDropDownItem control and add to _controlDictionary
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public YesNoDropDownItem CreateOGYesNoDropDown(string id)
        {
            return CreateOGYesNoDropDown(id, null);
        }
		/// <summary>
        /// Created OG-YesNoDropDownItem control and add to _controlDictionary
		/// </summary>
		/// <param name="id"></param>
		/// <param name="check"></param>
		/// <returns></returns>
		public YesNoDropDownItem CreateOGYesNoDropDown(string id, bool? check)
        {
            YesNoDropDownItem y = new YesNoDropDownItem();
            y.ID = id;
            if (check != null)
            {
                y.SetData(check.Value);
            }
            _controlDictionary.Add(id, y);
            return y;
        }

        /// <summary>
        /// Empty Control
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Control CreateOGEmpty(string id)
        {
            // A non-breaking space stands in for an empty cell. It is registered under the given
            // id like any other control.
            return CreateLiteralControl(id, "&nbsp;");
        }

		/// <summary>
		/// Created OG-TrItem control and add to _controlDictionary
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public TrItem CreateOGTrItem(string id)
        {
            TrItem t = new TrItem();
            t.ID = id;
            _controlDictionary.Add(id, t);
            return t;
        }
		/// <summary>
        /// Created OG-TrItem control and add to _controlDictionary with T1, I1 and add them in TrItem
		/// </summary>
		/// <param name="id"></param>
		/// <param name="t1"></param>
		/// <param name="i1"></param>
		/// <returns></returns>
		public TrItem CreateOGTrItem(string id, TitleItem t1, ItemBase i1)
        {
            TrItem tr = CreateOGTrItem(id);
            // The title is optional. When it is omitted, the row holds only the item cell.
            if (t1 != null) { tr.Controls.Add(t1); }
            // The cell tags are written as literals around the item, so the TitleItem is expected
            // to render its own cell.
            tr.Controls.Add(new LiteralControl("<td>"));
            tr.Controls.Add(i1);
			tr.Controls.Add(new LiteralControl("</td>"));
            return tr;
        }
		/// <summary>
        /// Created OG-TrItem control and add to _controlDictionary with T1, I1 and add them in TrItem with fullRow
		/// </summary>
		/// <param name="id"></param>
		/// <param name="t1"></param>
		/// <param name="i1"></param>
		/// <returns></returns>
		public TrItem CreateOGTrItem(string id, TitleItem t1, ItemBase i1, bool fullRow)
        {
            TrItem tr = CreateOGTrItem(id);
            if (t1 != null) { tr.Controls.Add(t1); }
            // With fullRow, the item cell spans 3 columns, e.g. title + colspan 3 fills a 4-column
            // row.
            tr.Controls.Add(new LiteralControl("<td " + (fullRow ? " colspan=\"3\"" : "") + ">"));
            tr.Controls.Add(i1);
			tr.Controls.Add(new LiteralControl("</td>"));
            return tr;
        }
		/// <summary>
        /// Created OG-TrItem control and add to _controlDictionary with T1, T1, I1, I2 and add them in TrItem, 
		/// each row contains 2 cells
		/// </summary>
		/// <param name="id"></param>
		/// <param name="t1"></param>
		/// <param name="i1"></param>
		/// <param name="t2"></param>
		/// <param name="i2"></param>
		/// <returns></returns>
		public TrItem CreateOGTrItem(string id, TitleItem t1, ItemBase i1, TitleItem t2, ItemBase i2)
        {
            TrItem tr = CreateOGTrItem(id);
            // Each half is a title plus a 2-column item cell. A missing item becomes a
            // non-breaking-space placeholder, and its title is dropped too.
            if (i1 != null)
            {
                if (t1 != null) { tr.Controls.Add(t1); }
                tr.Controls.Add(new LiteralControl("<td colspan=\"2\">"));
                tr.Controls.Add(i1);
				tr.Controls.Add(new LiteralControl("</td>"));
            }
            else
            {
                // The placeholder id is derived from the row id, e.g. row "r1" gives "r1_Empty1".
                // A second row reusing "r1" makes the duplicate registration throw.
                tr.Controls.Add(CreateOGEmpty(id + "_" + "Empty1"));
            }

            if (i2 != null)
            {
                if (t2 != null) { tr.Controls.Add(t2); }
                tr.Controls.Add(new LiteralControl("<td colspan=\"2\">"));
                tr.Controls.Add(i2);
				tr.Controls.Add(new LiteralControl("</td>"));
            }
            else
            {
                tr.Controls.Add(CreateOGEmpty(id + "_" + "Empty2"));
            }
            return tr;
        }
		/// <summary>
        /// Created OG-TabControl control and add to _controlDictionary
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
        public TabControl CreateOGTabControl(string id)
        {
            TabControl tc = new TabControl();
            tc.ID = id;
            _controlDictionary.Add(id, tc);
            return tc;
        }

        /// <summary>
        /// TRUE is when call SetLinkNavigation()
        /// </summary>
        public bool IsSetNavigation
        {
            get { return _isSetNavigation; }
        }

        /// <summary>
        /// Set data to ID="_ph_Navigation" in Page
        /// </summary>
        /// <param name="navigations"></param>
		public void SetLinkNavigation(string navigations)
        {
            // Only pages that have a Literal with id "_ph_Navigation" get breadcrumbs. Otherwise
            // the call does nothing and IsSetNavigation stays false.
            Control c = ControlHelper.FindControl<Literal>(Page.Controls, "_ph_Navigation");
            if (c != null && c is Literal)
            {
                // The flag is set before parsing, so it is true even if a malformed entry then
                // throws.
                _isSetNavigation = true;
                StringBuilder sb = new StringBuilder();
                // Format is "a|b>c|d": '>' separates entries and '|' separates the two parts of
                // each entry. Each entry renders as two spans, e.g. "Home|Start" gives
                // "<span>Home</span><span>Start</span>".
                foreach (var item in navigations.Split('>'))
                {
                    // An empty entry, such as one from a trailing or doubled '>', throws instead
                    // of being skipped.
                    if (!string.IsNullOrEmpty(item))
                    {
                        var nav = item.Split('|');
                        // Each entry needs exactly two non-empty parts, so "a|b|c" or "a|" throws
                        // with the entry in the message.
                        if (nav.Length == 2 && !string.IsNullOrEmpty(nav[0]) && !string.IsNullOrEmpty(nav[1]))
                        {
                            // The parts are written into the markup without HTML encoding.
                            sb.AppendFormat("<span>{0}</span><span>{1}</span>", nav[0], nav[1]);
                        }
                        else throw new ApplicationException(string.Format(ResourceStrings.GetResourceText204(), item));
                    }
                    else throw new ApplicationException(ResourceStrings.GetResourceText205());
                }

                ((Literal)c).Text = sb.ToString();
            }
        }

        /// <summary>
        /// Get InfoPanel controls for this form
        /// </summary>
        /// <returns></returns>
        InfoPanel GetInfoPanel()
        {
            // The found panel is cached. If no panel is found, the search runs again on every
            // message call.
            if (_infoPanel == null)
            {
                _infoPanel = ControlHelper.FindControl<InfoPanel>(Page.Controls);
            }
            return _infoPanel;
        }

		/// <summary>
		/// Set message
		/// </summary>
		/// <param name="message"></param>
		public void SetInfo(string message)
		{
			InfoPanel infoPanel = GetInfoPanel();
			// When the page has no InfoPanel, the message is dropped without an error.
			if (infoPanel != null) { infoPanel.SetInfo(message); }
		}
		/// <summary>
		/// Set error
		/// </summary>
		/// <param name="message"></param>
		public void SetError(string message)
		{
			InfoPanel infoPanel = GetInfoPanel();
			if (infoPanel != null) { infoPanel.SetError(message); }
		}

		/// <summary>
		/// Set success
		/// </summary>
		/// <param name="message"></param>
		public void SetSuccess(string message)
		{
			InfoPanel infoPanel = GetInfoPanel();
			if (infoPanel != null) { infoPanel.SetSuccess(message); }
		}

        /// <summary>
        /// Style manager
        /// </summary>
        public JSFormStyle Style
        {
            get 
            {
                if (_jsFormStyle == null)
                {
                    _jsFormStyle = new JSFormStyle(Page);
                }
                return _jsFormStyle; 
            }
        }

        /// <summary>
        /// Toolbar manager
        /// </summary>
        public JSFormToolbar Toolbar
        {
            get
            {
                if (_jsFormToolbar == null)
                {
                    // The toolbar collection given to the constructor is handed on here, on first
                    // use.
                    _jsFormToolbar = new JSFormToolbar(Page, _controlsToolbar);
                }
                return _jsFormToolbar; 
            }
        }

        /// <summary>
        /// JavaScript manager
        /// </summary>
        public JSFormJavaScript JavaScript
        {
            get 
            { 
                if (_jsFormJavaScript == null)
                {
                    _jsFormJavaScript = new JSFormJavaScript(Page);
                }
                return _jsFormJavaScript; 
            }
        }

        /// <summary>
        /// Redirect to AccessDenied
        /// </summary>
        public void RedirectToAccessDenied()
        {
            RedirectToAccessDenied(string.Empty);
        }
        /// <summary>
        /// Redirect to AccessDenied
        /// </summary>
        /// <param name="errorText"></param>
        public void RedirectToAccessDenied(string errorText)
        {
            // The text travels in HttpContext.Items, which Server.Transfer keeps because it stays
            // in the same request; Response.Redirect would lose it.
            HttpContext.Current.Items["ErrorText"] = errorText;
            // Server.Transfer ends the current request, so code after this call does not run.
            Page.Server.Transfer("~/AccessDenied.aspx");
        }

        /// <summary>
        /// Redirect to ErrorToPage.aspx and set ErrorText
        /// </summary>
        /// <param name="errorText"></param>
        public void RedirectToErrorPage(string errorText)
        {
            HttpContext.Current.Items["ErrorText"] = errorText;
            Page.Server.Transfer("~/ErrorToPage.aspx");
        }

        /// <summary>
        /// Response.Redirect("default.aspx")
        /// </summary>
        public void RedirectToDefault()
        {
            // This overload of Response.Redirect ends the response, so code after the call does
            // not run. The relative URL is resolved against the current page's path.
            Page.Response.Redirect("default.aspx");
        }

        /// <summary>
        /// Response.Redirect(url)
        /// </summary>
        /// <param name="url"></param>
        public void RedirectTo(string url)
        {
            Page.Response.Redirect(url);
        }
    }
}
