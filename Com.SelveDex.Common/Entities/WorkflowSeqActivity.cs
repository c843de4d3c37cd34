/*
 * Models one node of a workflow sequence diagram: its type, its position and size on the canvas,
 * the ids of following activities, and Data_ fields whose meaning depends on ActivityTypeId.
 * IsValid checks the fields each type needs. CreateOutPoints builds the exits that links attach
 * to: none for End, two for Condition and one otherwise. CreateDafaultName and GetImageUrl derive
 * a label and an icon path from the type. OutPoints stays null until CreateOutPoints runs, and
 * that method reads ActivityTypeId, so the type must be set first.
 */
using System;
using System.Collections.Generic;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
    public sealed class WorkflowSeqActivity : EntityBase
    {
        /// <summary>
        /// Canvas size constants; the constructor does not apply them to PositionWidth or
        /// PositionHeight.
        /// </summary>
        public const int DefaultWidth = 215;
        public const int DefaultHeight = 75;

        /// <summary>
        /// Set only through SetOutPoints, which CreateOutPoints calls, so it is null after
        /// construction.
        /// </summary>
        private WorkflowSeqActivityOutPointList _outPoints;

        public WorkflowSeqActivity()
        {
            // Starts empty so that ids of following activities can be added without a null check.
            ToWorkflowSeqActivities = new List<int>();
        }

        public int WorkflowSeqVersionId { get; set; }

        public WorkflowSeqActivityType ActivityTypeId { get; set; }

        public int ActivityId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public int PositionX { get; set; }
        public int PositionY { get; set; }
        public int PositionWidth { get; set; }
        public int PositionHeight { get; set; }

        public List<int> ToWorkflowSeqActivities { get; set; }

        public int? ContainerId { get; set; }

        /// <summary>
        /// True only for NestedSynchronization, Cycle, Exception and TimeLimit; plain
        /// Synchronization returns false.
        /// </summary>
        public bool IsContainer
        {
            get
            {
                return ActivityTypeId == WorkflowSeqActivityType.NestedSynchronization
                    || ActivityTypeId == WorkflowSeqActivityType.Cycle
                    || ActivityTypeId == WorkflowSeqActivityType.Exception
                    || ActivityTypeId == WorkflowSeqActivityType.TimeLimit;
            }
        }

        public WorkflowSeqActivityOutPointList OutPoints
        {
            get { return _outPoints; }

        }

        #region Nested properties

        private void SetOutPoints(WorkflowSeqActivityOutPointList value)
        {
            _outPoints = value;
        }

        /// <summary>
        /// Message for log.
        /// </summary>
        public string Data_LogMessage { get; set; }

        /// <summary>
        /// Read by GetImageUrl for End activities to choose one of three special icons.
        /// </summary>
        public WorkflowSeqActivityEndType Data_End_Stop { get; set; }

        /// <summary>
        /// Script for RunScript.
        /// </summary>
        public string Data_Script { get; set; }

        /// <summary>
        /// DistributionGroup is set then send email to this group.
        /// </summary>
        public int? Data_DistributionGroupId { get; set; }

        /// <summary>
        /// Notification is set then send email by this Notification.
        /// </summary>
        public int? Data_NotificationId { get; set; }

        /// <summary>
        /// For SendEmail, IsValid needs subject, body and recipient all empty when both group and
        /// notification ids are set, and all filled when neither id is set.
        /// </summary>
        public string Data_EmailSubject { get; set; }

        public string Data_EmailBody { get; set; }

        public string Data_EmailTo { get; set; }

        /// <summary>
        /// RunExport and RunImport activities are valid only when their own id here is set.
        /// </summary>
        public int? Data_ExportId { get; set; }
        public int? Data_ImportId { get; set; }
        
        /// <summary>
        /// For Condition activity.
        /// </summary>
        public string Data_Condition { get; set; }
        
        /// <summary>
        /// For TimeSleep, IsValid needs at least one of the four parts to be non-null and does not
        /// check their values.
        /// </summary>
        public int? Data_TimeSleep_Minute { get; set; }
        public int? Data_TimeSleep_Hour { get; set; }
        public int? Data_TimeSleep_Day { get; set; }
        public int? Data_TimeSleep_Month { get; set; }
        
        /// <summary>
        /// IsValid for Task needs ClassDefId, Code and Category, while Event reuses Data_Task_Code
        /// as its only required field.
        /// </summary>
        public int? Data_Task_ClassDefId { get; set; }
        public string Data_Task_Category { get; set; }
        public string Data_Task_Initialize_Script { get; set; }
        public string Data_Task_UserSave_Script { get; set; }
        public int? Data_Task_DeadlineAddDays { get; set; }
        public int? Data_Task_AssignTo_ColumnId { get; set; }
        public int? Data_Task_AssignGroupTo_ColumnId { get; set; }
        public int? Data_Task_Deadline_ColumnId { get; set; }
        public int? Data_Task_Done_ColumnId { get; set; }
        public string Data_Task_Code { get; set; }
        public int? Data_WF_TaskActionAfterSave { get; set; }
        public bool Data_Task_SendDefEmail { get; set; }
        /// <summary>
        /// RunWorkflow is valid only when this target workflow id is set.
        /// </summary>
        public int? Data_WF_WorkflowSeqId { get; set; }
        public bool Data_WF_Synchronous { get; set; }
        public string Data_WF_BeforeScript { get; set; }
        public string Data_WF_AfterScript { get; set; }
        public bool Data_Synch_InoreDupCall { get; set; }
        public bool Data_Synch_OnlyOnePassage { get; set; }
        public bool Data_Event_CallByHttp { get; set; }
        public bool Data_Event_CallByWebService { get; set; }
        public WorkflowSeqActivityEventTypeCall Data_Event_TypeCall { get; set; }

        /// <summary>
        /// Bounds of the Cycle for form; any of them, or a non-empty Data_Script, makes
        /// IsDataForCycleFor true.
        /// </summary>
        public int? Data_Cycle_ForFrom { get; set; }

        public int? Data_Cycle_ForTo { get; set; }

        /// <summary>
        /// IsValid rejects a step of zero when the cycle uses the for form.
        /// </summary>
        public int? Data_Cycle_ForStep { get; set; }

        /// <summary>
        /// A script alone counts as the for form. For example, with only Data_Script filled and all
        /// bounds null, this returns true.
        /// </summary>
        public bool IsDataForCycleFor
        {
            get
            {
                return Data_Cycle_ForFrom != null || Data_Cycle_ForTo != null || Data_Cycle_ForStep != null || !string.IsNullOrEmpty(Data_Script);
            }
        }

        /// <summary>
        /// The while form is chosen by a non-empty Data_Condition, the same field that Condition
        /// activities require.
        /// </summary>
        public bool IsDataForCycleWhile
        {
            get
            {
                return !string.IsNullOrEmpty(Data_Condition);
            }
        }

        #endregion

        /// <summary>
        /// Checks run in order. None and End pass at once, every other type needs a Name, and every
        /// type but Continue needs a Description. Then a branch for the type decides. Types with no
        /// branch below, such as Start or Continue, pass once the name and description checks
        /// succeed.
        /// </summary>
        internal bool IsValid()
        {
            // NONE and END have no properties
            if (ActivityTypeId == WorkflowSeqActivityType.None || ActivityTypeId == WorkflowSeqActivityType.End)
            {
                return true;
            }

            // all must or have name
            if (string.IsNullOrEmpty(Name))
            {
                return false;
            }

            // all need the description not continue
            if (string.IsNullOrEmpty(Description) && ActivityTypeId != WorkflowSeqActivityType.Continue)
            {
                return false;
            }

            #region everyone next data

            if (ActivityTypeId == WorkflowSeqActivityType.SendEmail)
            {
                // Two shapes are accepted. Either both DistributionGroupId and NotificationId are
                // set and subject, body and recipient are all empty, or neither id is set and all
                // three are filled. Any mix, such as a group id without a notification id, returns
                // false.
                if ((Data_DistributionGroupId != null && Data_NotificationId != null && string.IsNullOrEmpty(Data_EmailSubject) && string.IsNullOrEmpty(Data_EmailBody) && string.IsNullOrEmpty(Data_EmailTo)) ||
                    (Data_DistributionGroupId == null && Data_NotificationId == null && !string.IsNullOrEmpty(Data_EmailSubject) && !string.IsNullOrEmpty(Data_EmailBody) && !string.IsNullOrEmpty(Data_EmailTo)))
                {
                    return true;
                }

                return false;
            }

            if (ActivityTypeId == WorkflowSeqActivityType.RunScript)
            {
                return !string.IsNullOrEmpty(Data_Script);
            }

            if (ActivityTypeId == WorkflowSeqActivityType.RunImport)
            {
                return Data_ImportId != null;
            }

            if (ActivityTypeId == WorkflowSeqActivityType.RunExport)
            {
                return Data_ExportId != null;
            }

            if (ActivityTypeId == WorkflowSeqActivityType.Condition)
            {
                return !string.IsNullOrEmpty(Data_Condition);
            }

            if (ActivityTypeId == WorkflowSeqActivityType.TimeSleep)
            {
                return Data_TimeSleep_Day != null || Data_TimeSleep_Hour != null || Data_TimeSleep_Minute != null || Data_TimeSleep_Month != null;
            }

            if (ActivityTypeId == WorkflowSeqActivityType.Task)
            {
                return Data_Task_ClassDefId != null && !string.IsNullOrEmpty(Data_Task_Code) && !string.IsNullOrEmpty(Data_Task_Category);
            }

            if (ActivityTypeId == WorkflowSeqActivityType.RunWorkflow)
            {
                return Data_WF_WorkflowSeqId != null;
            }

            if (ActivityTypeId == WorkflowSeqActivityType.Event)
            {
                return !string.IsNullOrEmpty(Data_Task_Code);
            }

            if (ActivityTypeId == WorkflowSeqActivityType.Cycle)
            {
                // Exactly one form must be present: for (bounds or script) or while (condition).
                // Having both, or neither, is invalid.
                if ((IsDataForCycleFor && IsDataForCycleWhile) || (!IsDataForCycleFor && !IsDataForCycleWhile))
                {
                    // if for and while then ERROR OR if doest exists for or while
                    return false;
                }

                // Without a script, the for form needs all three bounds. For example, From 1, To
                // 10, Step null and no script return false here.
                if (IsDataForCycleFor && string.IsNullOrEmpty(Data_Script))
                {
                    if (Data_Cycle_ForFrom == null || Data_Cycle_ForTo == null || Data_Cycle_ForStep == null)
                    {
                        return false;
                    }
                }

                // A step of zero is rejected even when a script is present, while a null step with
                // a script passes.
                if (IsDataForCycleFor && Data_Cycle_ForStep != null)
                {
                    if (Data_Cycle_ForStep.Value == 0)
                    {
                        return false;
                    }
                }
            }

            #endregion

            // Reached by Cycle activities that pass the checks above and by every type that has no
            // branch of its own.
            return true;
        }

        internal bool HasInPoint()
        {
            // Every type but Start has an in point.
            return ActivityTypeId != WorkflowSeqActivityType.Start;
        }

        public void CreateOutPoints()
        {
            // End has no exits, and OutPoints is left as it was, which is null if it was never
            // created.
            if (ActivityTypeId == WorkflowSeqActivityType.End)
            {
                return;
            }

            if (ActivityTypeId == WorkflowSeqActivityType.Condition)
            {
                // Each call builds a fresh list, so exits made by an earlier call are discarded.
                SetOutPoints(new WorkflowSeqActivityOutPointList());
                // Condition gets exits at index 1 and 2, labeled with the same resource texts that
                // WorkflowSeqProperty uses for true and false boolean values.
                OutPoints.Add(WorkflowSeqActivityOutPoint.Condition_Yes, LocalizedResources.LocalizedText803());
                OutPoints.Add(WorkflowSeqActivityOutPoint.Condition_No, LocalizedResources.LocalizedText791());

                return;
            }

            // Every other type gets one unnamed exit at index 1. Because Uni_Continue and
            // Condition_Yes are both 1, the first exit has index 1 for every type but End.
            SetOutPoints(new WorkflowSeqActivityOutPointList());
            OutPoints.Add(WorkflowSeqActivityOutPoint.Uni_Continue, string.Empty);
        }

        public void CreateDafaultName()
        {
            // Overwrites Name with the label for the current type; this throws for None and for
            // any type without a case in ConvertActivityTypeToString.
            Name = ConvertActivityTypeToString(ActivityTypeId);
        }

        public static string ConvertActivityTypeToString(WorkflowSeqActivityType activityTypeId)
        {
            // Maps each listed type to a resource text; None and any unlisted value reach the
            // default branch and throw ApplicationException.
            switch (activityTypeId)
            {
                case WorkflowSeqActivityType.Start:
                    return ResourceStrings.GetResourceText026();
                case WorkflowSeqActivityType.End:
                    return ResourceStrings.GetResourceText027();
                case WorkflowSeqActivityType.SendEmail:
                    return ResourceStrings.GetResourceText064();
                case WorkflowSeqActivityType.Task:
                    return ResourceStrings.GetResourceText065();
                case WorkflowSeqActivityType.RunExport:
                    return ResourceStrings.GetResourceText066();
                case WorkflowSeqActivityType.RunImport:
                    return ResourceStrings.GetResourceText067();
                case WorkflowSeqActivityType.RunScript:
                    return ResourceStrings.GetResourceText068();
                case WorkflowSeqActivityType.TimeSleep:
                    return ResourceStrings.GetResourceText069();
                case WorkflowSeqActivityType.Condition:
                    return ResourceStrings.GetResourceText070();
                case WorkflowSeqActivityType.RunWorkflow:
                    return ResourceStrings.GetResourceText074();
                case WorkflowSeqActivityType.Continue:
                    return ResourceStrings.GetResourceText142();
                case WorkflowSeqActivityType.NestedSynchronization:
                    return ResourceStrings.GetResourceText143();
                case WorkflowSeqActivityType.Cycle:
                    return ResourceStrings.GetResourceText213();
                case WorkflowSeqActivityType.TimeLimit:
                    return ResourceStrings.GetResourceText214();
                case WorkflowSeqActivityType.Exception:
                    return ResourceStrings.GetResourceText215();
                case WorkflowSeqActivityType.Event:
                    return ResourceStrings.GetResourceText242();
                case WorkflowSeqActivityType.Synchronization:
                    return ResourceStrings.GetResourceText217();
                default:
                    throw new ApplicationException("not support");
            }
        }
        
        public string GetImageUrl()
        {
            // End activities with StowWF, StopContainer or ContinueInCycle get their own icons.
            if(ActivityTypeId== WorkflowSeqActivityType.End)
            {
                if(Data_End_Stop==WorkflowSeqActivityEndType.StowWF)
                {
                    return "~/image/so_stop.gif";
                }
                if (Data_End_Stop == WorkflowSeqActivityEndType.StopContainer)
                {
                    return "~/image/so_stop_container.gif";
                }

                if (Data_End_Stop == WorkflowSeqActivityEndType.ContinueInCycle)
                {
                    return "~/image/so_continuein_cycle.gif";
                }
            }

            // Every other case, including End with another end type, gets a path built from the
            // numeric type value; for example, value 7 gives "~/image/so_7.gif".
            return string.Concat("~/image/so_", (int)ActivityTypeId, ".gif");
        }

        public override string ToString()
        {
            return string.Format("ActivityId: {0} - ActivityTypeId: {1} - ContainerId: {2}", Id, ActivityTypeId, ContainerId);
        }
    }
}
