using System;
using System.Collections.Generic;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    ///  Запуск цепочки процессов
    /// </summary>
    [Serializable]
    public sealed class WorkflowSeqRun : EntityBase
    {
        /// <summary>
        ///  Конструктор
        /// </summary>
        public WorkflowSeqRun()
        {
        }

        /// <summary>
        /// Идентификатор версии цепочки процессов
        /// </summary>
        public int WorkflowSeqVersionId { get; set; }

        /// <summary>
        /// Состояние
        /// </summary>
        public WorkflowSeqRunState State { get; set; }

        /// <summary>
        /// Инициировал запуск
        /// </summary>
        public PersonInfo StartUser { get; set; }

        /// <summary>
        /// Id запустившей сущности 
        /// </summary>
        public int StartFromType { get; set; }

        /// <summary>
        /// Идентификатор объекта запустившей сущности
        /// </summary>
        public int? StartFromTypeId { get; set; }  

        /// <summary>
        /// Дата запуска
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Дата окончания
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// These three properties decide StartFromUrl and StartFromText; the class-definition id is
        /// checked before the import run id.
        /// </summary>
        public int? StartFromDataRowId { get; set; }
        public int? StartFromClassDefId { get; set; }
        public int? StartFromImportRunId { get; set; }

        /// <summary>
        /// Адрес IDataRow
        /// </summary>
        public string StartFromUrl
        {
            get
            {
                // When StartFromClassDefId is set, StartFromDataRowId is read with .Value and must
                // also be set, or the getter throws. Example: class 12, row 345 gives "12/345".
                if (StartFromClassDefId != null)
                {
                    return String.Format("{0}/{1}", StartFromClassDefId.Value, StartFromDataRowId.Value);
                }
                else if (StartFromImportRunId != null)
                {
                    // Example: import run 7 gives "importrun/7".
                    return String.Format("importrun/{0}", StartFromImportRunId.Value);
                }
                else
                {
                    // Neither source is set, so the run has no start page to link to.
                    return String.Empty;
                }
            }
        }

        /// <summary>
        /// Отображаемый IDataRow
        /// </summary>
        public string StartFromText
        {
            get
            {
                // Follows the same priority as StartFromUrl, so the text and the link always
                // describe the same source.
                if (StartFromClassDefId != null)
                {
                    return String.Format("Istance: {0}", StartFromDataRowId.Value);
                }
                else if (StartFromImportRunId != null)
                {
                    return String.Format("Import Run: {0}", StartFromImportRunId.Value);
                }
                else
                {
                    return String.Empty;
                }
            }
        }
    }

    /// <summary>
    /// One executed step of a run, tied to the run by WorkflowSeqRunId and to the scheme node by
    /// WorkflowSeqActivityId.
    /// </summary>
    [Serializable]
    public sealed class WorkflowSeqRunDo : EntityBase
    {
        public WorkflowSeqRunDo()
        {
        }

        public int WorkflowSeqRunId { get; set; }
        public int WorkflowSeqActivityId { get; set; }
        public WorkflowSeqRunDoState State { get; set; }

        /// <summary>
        /// Null when the step is not inside a container step.
        /// </summary>
        public int? ContainerRunDoId { get; set; }

        /// <summary>
        /// Cохраненные в базе данные (например, выполняемый скриптом или задачей) 
        /// </summary>
        public string Data1 { get; set; }

        /// <summary>
        /// Предыдущая активность, запустившая текущую
        /// </summary>
        public int? PreviousWorkflowSeqActivityId { get; set; }

        /// <summary>
        /// Ссылка на строку другого класса, содержащего данные для этого процесса
        /// Назначение: при смене версии SeqRun мы переносим SeqRunDo, а их Data не храним в этой таблице.
        /// Поэтому создаем в другом классе хранилище данных Data и ссылку на ID записи хранилища.
        /// </summary>
        public int? Data_WF_WorkflowSeqRunId { get; set; }
    }

    /// <summary>
    /// Declares no criteria of its own; only what FilterBase provides applies.
    /// </summary>
    [Serializable]
    public sealed class WorkflowSeqRunDoFilter : FilterBase
    {
        public WorkflowSeqRunDoFilter()
        {
        }
    }

    [Serializable]
    public sealed class WorkflowSeqRunDoList : EntityListBase<WorkflowSeqRunDo>
    {
        public WorkflowSeqRunDoList()
        {
        }
    }

    /// <summary>
    /// Each non-null property narrows the selection of runs.
    /// </summary>
    [Serializable]
    public sealed class WorkflowSeqRunFilter : FilterBase
    {
        public WorkflowSeqRunFilter()
        {
        }

        public int? WorkflowSeqId { get; set; }
        public int? WorkFlowSeqVersionId { get; set; }
        public int? StartFromDataRowId { get; set; }
        public int? StartFromClassDefId { get; set; }
        /// <summary>
        /// Used only when States is empty or null, as the comment below says.
        /// </summary>
        public WorkflowSeqRunState? State { get; set; }
        ///  <summary>
        ///  Состояния для фильтра по состоянию
        ///  Если заполнена, то фильтр применяется по ней, иначе по State
        ///  </summary>
        public List<WorkflowSeqRunState> States {get; set;}
    }

    /// <summary>
    /// Список запусков цепочек процессов
    /// </summary>
    [Serializable]
    public sealed class WorkflowSeqRunList : EntityListBase<WorkflowSeqRun>
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public WorkflowSeqRunList()
        {
        }

        /// <summary>
        /// Получить список запусков цепочки процессов по id версии
        /// </summary>
        /// <param name="workflowSeqVersionId">Id версии цепочки</param>
        /// <returns>Список запусков цепочки процессов</returns>
        public WorkflowSeqRunList GetByWorkflowSeqVersion(int workflowSeqVersionId)
        {
            // Returns shared item references, in list order; an empty list means no run of that
            // version.
            WorkflowSeqRunList result = new WorkflowSeqRunList();

            for (int i = 0; i < this.Count; i++)
            {
                WorkflowSeqRun item = this[i];
                if (item.WorkflowSeqVersionId == workflowSeqVersionId)
                {
                    result.Add(item);
                }
            }
            return result;
        }
    }
}
