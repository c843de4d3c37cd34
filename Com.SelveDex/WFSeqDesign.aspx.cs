/*
 * Loads one workflow scheme version by the Id in the query string and checks the user's rights. It
 * keeps an editable copy of the version's activities and links in ViewState and applies
 * client-side edits that arrive as postbacks naming an action in __EVENTNAME. Every edit handler
 * first copies the positions reported by the client into that copy and then changes activities or
 * links in memory. Nothing reaches the database until the save button writes the whole copy and
 * reloads it. OnPreRender runs after the handlers, so it renders the scheme, the palette and the
 * container back link from the final state of the request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Controls.Items;
using System.Globalization;
using System.Drawing;

namespace Com.SelveDex
{
    /// <summary>Страница создания и редактирования схемы PortalWorkflows</summary>
    /// <remarks>
    /// В Request должен быть передан первичный ключ версии Id
    /// Вход:
    ///     Id - первичный ключ редактируемого объекта
    /// </remarks>
    public partial class WFSeqDesign : PageBase
    {
        /// <summary>
        /// Loaded again on every request in Page_Load from the version's WorkflowSeqId.
        /// </summary>
        private WorkflowSeq _workflow;
        private WorkflowSeqVersion _version;
        /// <summary>
        /// Result of CanEditVersion. It gates saving, shows or hides the palette and save button,
        /// and is passed to the scheme helper.
        /// </summary>
        private Boolean _isCanEditVersion;

        /// <summary>
        /// Built in Page_Load after the rights check. FillMenu and OnPreRender depend on it, so it
        /// must exist before either runs.
        /// </summary>
        private WorkflowSeqSchemeHelper _schemeHelper;

        /// <summary>Id версии схемы</summary>
        private int? VersionId
        {
            get
            {
                // The Id is read from the query string only on the first load and kept here.
                // Postbacks keep working on the same version even if the URL changes.
                return (int?)this.ViewState["BD57781436B749F19EC98561E6147E09"];
            }
            set
            {
                this.ViewState["BD57781436B749F19EC98561E6147E09"] = value;
            }
        }

        /// <summary>Страница загрузилась.</summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // On a postback the query string is ignored and the ViewState copy is used.
            if (!IsPostBack)
            {
                VersionId = Request.QueryString.GetInt("Id");
            }

            // A missing Id leaves _version null, which leads to the error page.
            _version = (VersionId != null) ? BL.Instance.WorkFlowSeq.GetVersionByWorkflowseqVersionId((Int32)VersionId) : null;
            if (_version == null)
            {
                RedirectToErrorPage(string.Format("По заданному Id={0} определить сущность \"Workflow версия\"", VersionId));
            }

            _workflow = BL.Instance.WorkFlowSeq.GetById(_version.WorkflowSeqId);

            _isCanEditVersion = BL.Instance.WorkFlowSeq.CanEditVersion(_version.Id);
            // The Manage right is only checked when IsHideButtonForModel returns false for the
            // workflow's model. A user without that right is sent to the access denied page.
            if (!IsHideButtonForModel(_workflow.ModelId))
            {
                if (BL.Instance.Right.HaveUserRightByWorkflowSeq(_workflow.Id, WorkflowSeqRoleOperation.Manage) || BL.Instance.Right.HaveUserRightByWorkflowSeq(_workflow.Id, WorkflowSeqRoleOperation.Manage))
                {
                    // The version's own edit state from CanEditVersion applies.
                }
                else
                {
                    this.RedirectToAccessDeniedPage();
                }
            }            

            // Created before the event handlers run, because FillMenu and rendering in OnPreRender
            // use it.
            _schemeHelper = new WorkflowSeqSchemeHelper(_workflow, _isCanEditVersion);

            // Called only so that ASP.NET emits the __doPostBack client function used by the
            // designer scripts. The returned string is discarded.
            ClientScript.GetPostBackEventReference(this, "POSTBACK");

            if (!IsPostBack)
            {
                // The scheme is loaded from the database only on the first load. On postbacks the
                // ViewState copy, including unsaved edits, is kept.
                FillSchema();
            }

            // Client script fills this parameter with the name of the edit action. An empty value
            // means an ordinary postback such as the save button.
            string eventName = Request.Params.Get("__EVENTNAME");
            if (!string.IsNullOrEmpty(eventName))
            {
                // Any exception from a handler is shown through info.SetError. Changes the handler
                // made before throwing stay in the ViewState copy.
                try
                {
                    if (eventName == "ADD_NEW_ACTIVITY")
                    {
                        EAddNewActivity();
                    }
                    else if (eventName == "ADD_NEW_LINK")
                    {
                        EAddNewLink();
                    }
                    else if (eventName == "DELETE_OBJECT")
                    {
                        EDeleteObject();
                    }
                    else if (eventName == "UPDATE_RELATION")
                    {
                        EUpdateRelation();
                    }
                    else if (eventName.StartsWith("UPDATE"))
                    {
                        // The full event name is passed on, and EUpdateObject switches on it to
                        // pick the type-specific fields.
                        EUpdateObject(eventName);
                    }
                    else if (eventName == "DELETE_RELATION")
                    {
                        EDeleteRelation();
                    }
                    else if (eventName == "ACTUAL_CONTAINER")
                    {
                        EActualContainer();
                    }
                }
                catch (Exception ex)
                {
                    info.SetError(ex);
                }
            }
            // Visibility is set only on the first load. Later requests keep the values carried
            // over from that load.
            if (!IsPostBack)
            {
                saveButton.Visible = _isCanEditVersion;
                // The palette of new activities is shown only when the version can be edited.
                pSource2.Visible = saveButton.Visible;
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            // Runs after the Page_Load event handlers, so everything below sees the scheme as
            // changed in this request.
            base.OnPreRender(e);

            dnNextDesignA.HRef = "WFSeqRightAssing.aspx?Id=" + _workflow.Id;
            // Workflow name and version number are HTML-encoded before they go into the literal
            // text.
            lTitle.Text = string.Format("Схема каркаса PortalWorkflows {0} \"{1}\"", HttpUtility.HtmlEncode(_workflow.Name), HttpUtility.HtmlEncode(_version.Number));

            helpPageUrl.HRef = "https://sway.com/CD7GpKa3LugsryT1?startSlide=1";

            // Writes the activities, relations and their script from the ViewState copy into pJS,
            // pRelations and lJS.
            _schemeHelper.RenderObjects(pJS, pRelations, lJS, SchemaData, true);

            if (pSource2.Visible)
            {
                // The palette is rebuilt on every render but only while it is visible.
                FillMenu();
            }
            ViewActualContainer();

            // Registers the client scripts that drive the designer and the activity property
            // dialogs.
            this.Page.ClientScript.RegisterClientScriptInclude("AWFCommon", "JS/AWFCommon.js");
            this.Page.ClientScript.RegisterClientScriptInclude("CWFSeqActivityProperties", "JS/CWFSeqActivityProperties.js");
        }

        /// <summary>
        /// Builds the two palette columns of template activities. Each call moves its column's top
        /// down by 50. Column A starts at 55 and runs Data 55, Condition 105, up to
        /// NestedSynchronization at 405. Column B starts at 56 and ends with End at 306.
        /// </summary>
        private void FillMenu()
        {
            // Both panels are cleared first, because this runs on every render and would otherwise
            // add the items again.
            pSourceA.Controls.Clear();
            pSourceB.Controls.Clear();
            int top = 55;

            // Starting at 56 instead of 55 keeps palette Ids distinct between the columns. Values
            // 55+50k and 56+50k never coincide.
            int startMenuB = 56;

            FillMenu(pSourceA, WorkflowSeqActivityType.Data, ref top);
            FillMenu(pSourceA, WorkflowSeqActivityType.Condition, ref top);
            FillMenu(pSourceA, WorkflowSeqActivityType.Cycle, ref top);
            FillMenu(pSourceA, WorkflowSeqActivityType.Event, ref top);
            FillMenu(pSourceA, WorkflowSeqActivityType.RunScript, ref top);
            FillMenu(pSourceA, WorkflowSeqActivityType.SendEmail, ref top);
            FillMenu(pSourceA, WorkflowSeqActivityType.RunExport, ref top);
            FillMenu(pSourceA, WorkflowSeqActivityType.NestedSynchronization, ref top);

            FillMenu(pSourceB, WorkflowSeqActivityType.TimeSleep, ref startMenuB);
            FillMenu(pSourceB, WorkflowSeqActivityType.Synchronization, ref startMenuB);
            FillMenu(pSourceB, WorkflowSeqActivityType.Task, ref startMenuB);
            FillMenu(pSourceB, WorkflowSeqActivityType.RunWorkflow, ref startMenuB);
            FillMenu(pSourceB, WorkflowSeqActivityType.RunImport, ref startMenuB);
            FillMenu(pSourceB, WorkflowSeqActivityType.End, ref startMenuB);
        }

        /// <summary>
        /// Renders a template activity of type t into panel p. The activity is never added to the
        /// scheme data. Its Id is the current top value, so it is unique within the palette.
        /// </summary>
        private void FillMenu(Panel p, WorkflowSeqActivityType t, ref int top)
        {
            WorkflowSeqActivity act = new WorkflowSeqActivity();
            act.ActivityTypeId = t;
            act.Id = top;
            act.CreateDafaultName();
            act.PositionX = 10;
            act.PositionY = top;
            act.PositionWidth = 190;
            act.PositionHeight = 75;

            p.Controls.Add(_schemeHelper.RenderObject(null, act, false, null, true));
            // Advances the caller's running position for the next palette item.
            top = top + 50;
        }

        /// <summary>
        /// Shows the back link and the name of the container the user has opened. The panel is
        /// hidden at top level.
        /// </summary>
        private void ViewActualContainer()
        {
            if (SchemaData.ActualContainerId != null)
            {
                var activity = SchemaData.Activities.GetById(SchemaData.ActualContainerId.Value);
                // The link carries the open container's own ContainerId, or the text null when the
                // container sits at top level.
                aContainerBack.HRef = "WFSeqDesign.aspx?Id=" + (activity.ContainerId.HasValue ? (activity.ContainerId.Value.ToString()) : "null");
                lContActName.Text = cPortalWorkflowsLocalResource.RE_Title_ActualContainer + ": " + HttpUtility.HtmlEncode(activity.Name);              
            }
            pContainerBack.Visible = SchemaData.ActualContainerId != null;
        }

        /// <summary>Получение структуры схемы из ViewState</summary>
        private WorkflowSeqSchemeData SchemaData
        {
            // The whole scheme lives in ViewState between postbacks, so WorkflowSeqSchemeData has
            // to be serializable. Handlers change the returned object in place, and those changes
            // are persisted with ViewState without calling SetSchemaData again. The value is null
            // until FillSchema first runs.
            get
            {
                return (WorkflowSeqSchemeData)this.ViewState["FF0387AFC6544E419064092697D50259"];
            }
        }

        private void SetSchemaData(WorkflowSeqSchemeData v)
        {
            this.ViewState["FF0387AFC6544E419064092697D50259"] = v;
        }

        /// <summary>
        /// Replaces the ViewState copy with fresh data from the database. ActualContainerId is
        /// carried over, so a reload after saving stays inside the same open container.
        /// </summary>
        private void FillSchema()
        {
            WorkflowSeqSchemeData data = new WorkflowSeqSchemeData();
            if (SchemaData != null)
            {
                data.ActualContainerId = SchemaData.ActualContainerId;
            }
            // The object is stored before its lists are filled. ViewState holds the reference, so
            // the lists loaded next are still saved with it.
            SetSchemaData(data);

            data.Activities = BL.Instance.WorkFlowSeq.LoadSchemaActivities(_version.Id);
            data.Links = BL.Instance.WorkFlowSeq.LoadSchemaActivitiesLinks(_version.Id);
        }

        /// <summary>
        /// Copies the positions and sizes the client reported in hfPosition onto the matching
        /// activities in the ViewState copy. Entries are separated by ';' and have the form
        /// key,x,y,width,height. Example: "activity_12,40,80,215.4px,75.6px" gives activity 12
        /// x=40, y=80, width 215 and height 75, with fractions cut off rather than rounded.
        /// </summary>
        private void UpdatePositions()
        {
            string data;
            string[] d;
            WorkflowSeqActivity act;

            WorkflowSeqActivityList list = SchemaData.Activities;

            // The trailing ';' only ensures a final empty entry. Empty entries are skipped below.
            String[] aData = (hfPosition.Value + ';').Split(new char[] { ';' });
            for (int j = 0; j < aData.Length; j++)
            {
                if (!string.IsNullOrEmpty(aData[j]))
                {
                    d = aData[j].Split(new char[] { ',' });
                    // Only entries with exactly five parts and an activity_ key are used. Anything
                    // else is ignored.
                    if (d.Length == 5 && d[0].StartsWith("activity_"))
                    {
                        int id = -1;

                        // Link entries also start with activity_ but carry no activity position,
                        // so they are skipped.
                        if (!d[0].StartsWith("activity_link_"))
                        {
                            // Substring(9) drops the "activity_" prefix, leaving the numeric Id. A
                            // non-numeric rest throws a FormatException.
                            id = int.Parse(d[0].Substring(9));
                            int x = int.Parse(d[1]);
                            int y = int.Parse(d[2]);

                            // Removes the px unit and turns a decimal comma into a dot, so that
                            // the fraction can be cut at the first dot.
                            data = (d[3] + ';').ToLower().Replace("px", string.Empty).Replace(',', '.');
                            if (data.Contains('.'))
                            {
                                data = data.Substring(0, data.IndexOf('.'));
                            }
                            int? w = data.GetNullInt();

                            data = (d[4] + ';').ToLower().Replace("px", string.Empty).Replace(',', '.');
                            if (data.Contains('.'))
                            {
                                data = data.Substring(0, data.IndexOf('.'));
                            }
                            int? h = data.GetNullInt();

                            // Ids that are no longer in the scheme, such as deleted activities,
                            // are ignored.
                            act = list.GetById(id);
                            if (act != null)
                            {
                                act.PositionX = x;
                                act.PositionY = y;
                                act.PositionWidth = w.Value;
                                // Height is only changed when it parsed. Otherwise the previous
                                // height stays.
                                if (h != null)
                                {
                                    act.PositionHeight = h.Value;
                                }
                            }
                        }
                    }
                }
            }
            // Cleared so that the same positions are not applied again on a later postback unless
            // the client sends them anew.
            hfPosition.Value = string.Empty;
        }

        #region События
        /// <summary>Считывает значение контролов на странице и сохраняет в БД</summary>
        protected void saveButton_Click(object sender, EventArgs e)
        {
            // Positions are applied before saving, so the layout the user sees is what gets
            // stored.
            UpdatePositions();
            try
            {
                // When the version cannot be edited, the click does nothing beyond applying the
                // positions in memory.
                if (_isCanEditVersion)
                {
                    BL.Instance.WorkFlowSeq.SaveSchemaActivities(_version.Id, SchemaData);
                    info.SetSuccess("Данные по элементам схемы успешно сохранены в БД");
                    // Reloads from the database so that the ViewState copy matches what was
                    // stored.
                    FillSchema();
                }
            }

            catch (Exception ex)
            {
                info.SetError(ex);
            }
        }

        /// <summary>
        /// Opens the container whose Id is in hfId. An Id that is unknown or not a container leaves
        /// the current view unchanged. An empty value or "null" returns to top level.
        /// </summary>
        private void EActualContainer()
        {
            UpdatePositions();
            var containerId = GetIntValue(hfId.Value);
            if (containerId != null)
            {
                var a = SchemaData.Activities.GetById(containerId.Value);               
                if (a != null && a.IsContainer)
                {
                    SchemaData.ActualContainerId = containerId.Value;
                }
            }
            else
            {
                SchemaData.ActualContainerId = null;                
            }
        }

        /// <summary>
        /// Adds an activity of the type number in hfNewA at the left/top point in hfNewL/hfNewT,
        /// inside the currently open container. Start activities cannot be added by hand.
        /// </summary>
        private void EAddNewActivity()
        {
            UpdatePositions();
            int? left = GetIntValue(hfNewL.Value);
            int? top = GetIntValue(hfNewT.Value);
            int? a = GetIntValue(hfNewA.Value);

            if (left != null && top != null && a != null)
            {
                WorkflowSeqActivityType type = (WorkflowSeqActivityType)a.Value;
                if (type != WorkflowSeqActivityType.Start)
                {
                    WorkflowSeqActivity activity = new WorkflowSeqActivity();
                    // New unsaved activities get an Id below both -1 and the current minimum. With
                    // a minimum of 5 the new Id is -2, and the next one is -3. This never collides
                    // with an existing Id.
                    activity.Id = Math.Min(-1, SchemaData.Activities.GetMinId()) - 1;
                    activity.ContainerId = SchemaData.ActualContainerId;
                    // ActivityId is a separate running number that continues from the highest
                    // value in the scheme.
                    activity.ActivityId = SchemaData.Activities.GetMaxActivityId() + 1;
                    activity.ActivityTypeId = type;
                    activity.CreateDafaultName();
                    activity.CreateOutPoints();
                    activity.PositionX = left.Value;
                    activity.PositionY = top.Value;
                    activity.PositionWidth = 215;
                    activity.PositionHeight = 75;

                    SchemaData.Activities.Add(activity);
                    // A new container gets its own Start and End. Each one's Id is computed after
                    // the previous Add, so with a container of Id -2 and ActivityId 8 they become
                    // -3/9 and -4/10.
                    if (activity.IsContainer)
                    {
                        WorkflowSeqActivity activity1 = new WorkflowSeqActivity();
                        activity1.Id = Math.Min(-1, SchemaData.Activities.GetMinId()) - 1;
                        activity1.ContainerId = activity.Id;
                        activity1.ActivityTypeId = WorkflowSeqActivityType.Start;
                        activity1.ActivityId = activity.ActivityId + 1;
                        activity1.CreateDafaultName();
                        activity1.CreateOutPoints();
                        activity1.PositionX = 50;
                        activity1.PositionY = 150;
                        activity1.PositionWidth = 215;
                        activity1.PositionHeight = 75;

                        SchemaData.Activities.Add(activity1);

                        WorkflowSeqActivity activity2 = new WorkflowSeqActivity();
                        activity2.Id = Math.Min(-1, SchemaData.Activities.GetMinId()) - 1;
                        activity2.ContainerId = activity.Id;
                        activity2.ActivityTypeId = WorkflowSeqActivityType.End;
                        activity2.ActivityId = activity.ActivityId + 2;
                        activity2.CreateDafaultName();
                        activity2.CreateOutPoints();
                        activity2.PositionX = 600;
                        activity2.PositionY = 150;
                        activity2.PositionWidth = 215;
                        activity2.PositionHeight = 75;

                        SchemaData.Activities.Add(activity2);
                    }
                }
            }
            else
                throw new ApplicationException("Ошибка: не определено положение нового Activity ");
        }

        /// <summary>
        /// Returns the container whose rectangle contains the point, edges included. The list is
        /// scanned from the end, so a later entry wins when containers overlap. Example: a
        /// container at 100,100 sized 215x75 contains the point 315,175. Returns null for a null
        /// list or when no container matches.
        /// </summary>
        private WorkflowSeqActivity GetContainerByPoint(WorkflowSeqActivityList list, int x, int y)
        {
            if (list != null)
            {
                for (int i = list.Count - 1; i >= 0 ; i--)
                {
                    WorkflowSeqActivity a = list[i];

                    if (a.IsContainer && a.PositionX <= x && a.PositionY <= y && x <= a.PositionX + a.PositionWidth && y <= a.PositionY + a.PositionHeight)
                    {
                        return a;
                    }                    
                }
            }
            return null;
        }

        /// <summary>
        /// Adds a link from the activity in hfT1 to the activity in hfT2, leaving from output point
        /// hfT3. It uses default black colour and width 1.
        /// </summary>
        private void EAddNewLink()
        {
            UpdatePositions();
            int? t1 = GetIntValue(hfT1.Value);
            int? t2 = GetIntValue(hfT2.Value);
            int? t3 = GetIntValue(hfT3.Value);

            if (t1 != null && t2 != null && t3 != null)
            {
                WorkflowSeqActivity a1 = SchemaData.Activities.GetById(t1.Value);
                WorkflowSeqActivity a2 = SchemaData.Activities.GetById(t2.Value);

                // Both ends must be at top level, or both must be in the same container. Links may
                // not cross a container border.
                if ((a1.ContainerId == null && a2.ContainerId == null) || (a1.ContainerId != null && a2.ContainerId != null && a1.ContainerId.Value == a2.ContainerId.Value))
                {
                    WorkflowSeqActivityLink link = new WorkflowSeqActivityLink();
                    link.FromActivityId = t1.Value;
                    link.ToActivityId = t2.Value;
                    link.FromPointIndex = t3.Value;
                    link.LineColor = Color.Black.ToArgb();
                    link.LineWidth = 1;
                    SchemaData.Links.Add(link);
                }
                else
                    throw new ApplicationException("Ошибка: элементы, связанные линией должны принадлежать одному контейнер либо все должны быть вне контейнера.");
            }
            else
                throw new ApplicationException("Ошибка: не определено положение нового Activity ");
        }

        /// <summary>
        /// Deletes the activity in hfId together with its links. A Start activity is never deleted,
        /// and an unknown Id does nothing.
        /// </summary>
        private void EDeleteObject()
        {
            UpdatePositions();
            var delId = GetIntValue(hfId.Value);
            if (delId != null ){
                WorkflowSeqActivity a = SchemaData.Activities.GetById(delId);
                if (a != null && a.ActivityTypeId != WorkflowSeqActivityType.Start)
                {
                    // An End activity is only removed while some Start activity exists in the
                    // scheme. Otherwise the method throws and nothing is removed.
                    if (a.ActivityTypeId == WorkflowSeqActivityType.End)
                    {
                        WorkflowSeqActivity start = SchemaData.Activities.Find(i => i.ActivityTypeId == WorkflowSeqActivityType.Start);
                        if (start == null)
                        {
                            throw new ApplicationException("Ошибка: не могу определить активность 'Начало'");
                        }
                    }
                    if (a.IsContainer)
                    {
                        // Children are removed first and recursively. The container itself is
                        // removed by the next line.
                        DeleteContainer(a.Id);
                    }
                    SchemaData.Activities.RemoveById(delId.Value);
                    SchemaData.Links.RemoveByActivityId(delId.Value);
                }
            }
            else
                throw new ApplicationException("Ошибка: не определно какой объект удалять ");   
        }

        /// <summary>
        /// Removes every activity inside the container and the links touching them, going
        /// depth-first through nested containers. FindAll takes a snapshot, so removing from the
        /// scheme during the loop does not skip children. The container itself is left for the
        /// caller to remove.
        /// </summary>
        private void DeleteContainer(int id)
        {
            List<WorkflowSeqActivity> children = SchemaData.Activities.FindAll(i => i.ContainerId == id);
            for (int i = 0; i < children.Count; i++)
            {
                var child = children[i];

                if (child.IsContainer)
                {
                    DeleteContainer(child.Id);
                }

                SchemaData.Activities.RemoveById(child.Id);
                SchemaData.Links.RemoveByActivityId(child.Id);
            }
        }

        /// <summary>
        /// Every UPDATE event sets Name and Description. The event name then decides how the
        /// generic hidden fields hfT1 to hfT4 and hfId1 to hfId5 are read. An unknown Id is
        /// ignored, and an unlisted event name changes only name and description.
        /// </summary>
        private void EUpdateObject(String t)
        {
            UpdatePositions();
            int? id = GetIntValue(hfId.Value);
            if (id != null)
            {
                WorkflowSeqActivity object1 = SchemaData.Activities.GetById(id); 

                if (object1 != null )
                {
                    object1.Name = hfName.Value;
                    object1.Description = hfDesc.Value;
                    switch (t)
                    {
                        case "UPDATE_ACTIVITY_SENDEMAIL":
                            object1.Data_EmailTo = hfT1.Value;
                            object1.Data_EmailSubject = hfT2.Value;
                            object1.Data_EmailBody = hfT3.Value;
                            object1.Data_NotificationId = GetIntValue(hfId1.Value);
                            object1.Data_DistributionGroupId = GetIntValue(hfId2.Value);
                            break;
                        case "UPDATE_ACTIVITY_RUNSCRIPT":
                            object1.Data_Script = hfT1.Value;
                            break;
                        case "UPDATE_ACTIVITY_RUNIMPORT":
                            object1.Data_ImportId = GetIntValue(hfId1.Value);
                            break;
                        case "UPDATE_ACTIVITY_RUNEXPORT":
                            object1.Data_ExportId = GetIntValue(hfId1.Value);
                            break;
                        case "UPDATE_ACTIVITY_CONDITION":
                            object1.Data_Condition = hfT1.Value;
                            break;
                        case "UPDATE_ACTIVITY_TIMESLEEP":
                            object1.Data_TimeSleep_Month = GetIntValue(hfId1.Value);
                            object1.Data_TimeSleep_Day = GetIntValue(hfId2.Value);
                            object1.Data_TimeSleep_Hour = GetIntValue(hfId3.Value);
                            object1.Data_TimeSleep_Minute = GetIntValue(hfId4.Value);
                            break;
                        case "UPDATE_ACTIVITY_TASK":
                            var classDefId = GetIntValue(hfId1.Value);
                            // Changing the task's class clears the column references. Because the
                            // two sides default to -1 and -2, two nulls also count as a change.
                            // Old 5 and new 5 keep the columns, old 5 and new 7 clear them, and
                            // null with null clears them as well.
                            if ((classDefId ?? -1) != (object1.Data_Task_ClassDefId ?? -2))
                            {
                                object1.Data_Task_AssignTo_ColumnId = null;
                                object1.Data_Task_AssignGroupTo_ColumnId = null;
                                object1.Data_Task_Deadline_ColumnId = null;
                                object1.Data_Task_Done_ColumnId = null;
                            }

                            object1.Data_Task_ClassDefId = classDefId;
                            object1.Data_Task_Category = hfT1.Value;
                             object1.Data_Task_Initialize_Script = hfT2.Value;
                            object1.Data_Task_UserSave_Script = hfT3.Value;
                            object1.Data_Task_DeadlineAddDays = GetIntValue(hfId2.Value);
                            object1.Data_WF_TaskActionAfterSave = GetIntValue(hfId3.Value);
                            object1.Data_Task_Code = hfT4.Value;
                            // A posted checkbox value of "on" gives true. Anything else gives
                            // false.
                            object1.Data_Task_SendDefEmail = GetBoolValue(hfId5.Value) ?? false;
                            break;
                        case "UPDATE_ACTIVITY_RUNWORKFLOW":
                            object1.Data_WF_WorkflowSeqId = GetIntValue(hfId1.Value);
                            // Convert.ToBoolean accepts "true" or "false" in any letter case and
                            // throws a FormatException on other text. The error is shown through
                            // Page_Load.
                            object1.Data_WF_Synchronous = Convert.ToBoolean(hfT1.Value);
                            object1.Data_WF_BeforeScript = hfT2.Value;
                            object1.Data_WF_AfterScript = hfT3.Value;
                            break;
                        case "UPDATE_ACTIVITY_END":
                            // A missing value makes .Value throw. The error is then shown through
                            // Page_Load.
                            object1.Data_End_Stop = (WorkflowSeqActivityEndType)GetIntValue(hfId1.Value).Value;
                            object1.Data_LogMessage = hfT1.Value;
                            break;
                        case "UPDATE_ACTIVITY_NESTED_SYNCHRONIZATION":
                            object1.Data_Synch_InoreDupCall = Convert.ToBoolean(hfT1.Value);
                            object1.Data_Synch_OnlyOnePassage = Convert.ToBoolean(hfT2.Value);
                            break;
                        case "UPDATE_ACTIVITY_EVENT":
                            object1.Data_Event_CallByHttp = Convert.ToBoolean(hfT1.Value);
                            object1.Data_Event_CallByWebService = Convert.ToBoolean(hfT2.Value);
                            object1.Data_Event_TypeCall = (WorkflowSeqActivityEventTypeCall)GetIntValue(hfId1.Value).Value;
                            object1.Data_Task_Code = hfT3.Value;
                            object1.Data_Script = hfT4.Value;
                            break;
                        case "UPDATE_ACTIVITY_CYCLE":
                            object1.Data_Cycle_ForFrom = GetIntValue(hfId1.Value);
                            // The cycle bounds come from different field groups. The start is in
                            // hfId1, while the end and step are in hfT1 and hfT2.
                            object1.Data_Cycle_ForTo = GetIntValue(hfT1.Value);
                            object1.Data_Cycle_ForStep = GetIntValue(hfT2.Value);
                            object1.Data_Script = hfT3.Value;
                            object1.Data_Condition = hfT4.Value;
                            break;
                        default:
                            break;
                    }

                }
            }
            else
                throw new ApplicationException("Ошибка: не определно что редактировать ");
        }

        /// <summary>
        /// Finds the link whose FullId equals hfId and sets its line colour, style, width and type.
        /// Only the first match is changed. A FullId that matches no link changes nothing.
        /// </summary>
        private void EUpdateRelation()
        {
            UpdatePositions();
            String id = hfId.Value;

            if (!string.IsNullOrEmpty(id) && SchemaData != null && SchemaData.Links != null )
            {
                for (int i = 0; i < SchemaData.Links.Count; i++)
                {
                    if (SchemaData.Links[i].FullId == id)
                    {
                        WorkflowSeqActivityLink link = SchemaData.Links[i];
                        // Colour is given in HTML notation, such as "#FF0000", and stored as an
                        // ARGB integer. An empty value clears the colour.
                        link.LineColor = !string.IsNullOrEmpty(hfRelLineColor.Value) ? ColorTranslator.FromHtml(hfRelLineColor.Value).ToArgb() : (int?)null;
                        // Style and type must be integer strings. An empty or non-numeric value
                        // makes int.Parse throw.
                        link.LineStyle = (DataSchemeColumnLineStyle)int.Parse(hfRelLineStyle.Value);
                        link.LineWidth = hfRelLineWidth.Value.GetNullInt();
                        link.LineType = (DataSchemeColumnLineType)int.Parse(hfRelLineType.Value);
                        break;
                    }
                }
            }
            else
                throw new ApplicationException("Ошибка: не определно какой объект редактировать ");
        }

        /// <summary>
        /// Removes the first link whose FullId equals hfId. The loop stops right after RemoveAt, so
        /// the index shift is harmless.
        /// </summary>
        private void EDeleteRelation()
        {
            UpdatePositions();
            String id = hfId.Value;

            if (!string.IsNullOrEmpty(id) && SchemaData != null && SchemaData.Links != null)
            {
                for (int i = 0; i < SchemaData.Links.Count; i++)
                {
                    if (SchemaData.Links[i].FullId == id)
                    {
                        SchemaData.Links.RemoveAt(i);
                        break;
                    }
                }
            }
            else
                throw new ApplicationException("Ошибка: не определно какой объект удалять ");
        }

        /// <summary>Чтение значения Checkbox из строки</summary>
        private bool? GetBoolValue(string v)
        {
            // A checked HTML checkbox posts "on". Any other value, including empty, gives false,
            // never null.
            return v == "on";
        }

        /// <summary>Чтение значения int? из строки</summary>
        private int? GetIntValue(string value)
        {
            // An empty string and the literal text "null" both mean no value.
            if (string.IsNullOrEmpty(value) || value == "null")
            {
                return null;
            }

            int data;
            // int.TryParse uses the current culture. Invariant decimals fall through to the double
            // parse below.
            if (int.TryParse(value, out data))
            {
                return data;
            }
            double ddata;
            if (double.TryParse(value, NumberStyles.Float, NumberFormatInfo.InvariantInfo, out ddata))
            {
                // The fraction is truncated toward zero, so "12.7" gives 12 and "-3.9" gives -3.
                return (int)ddata;
            }

            var message = string.Format("Ошибка преобразования значения \"{0}\" в целое число.", value);
            // Any other text throws. Inside an event handler the error is shown through
            // info.SetError.
            throw new ApplicationException(message);
        }
        #endregion
    }
}
