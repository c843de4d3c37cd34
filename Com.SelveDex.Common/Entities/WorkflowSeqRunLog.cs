using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Лог запусков цепочек процессов
    /// </summary>
    [Serializable]
    public sealed class WorkflowSeqRunLog : EntityBase
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public WorkflowSeqRunLog()
        {
        }

        /// <summary>
        /// Цепочка процессов
        /// </summary>
        public int WorkflowSeqRunId { get; set; }

        /// <summary>
        /// Узел цепочки процессов
        /// </summary>
        public int? WorkflowSeqActivityId { get; set; }

        /// <summary>
        /// Nullable like WorkflowSeqActivityId, so a log entry need not belong to any node.
        /// </summary>
        public WorkflowSeqActivityType? ActivityTypeId { get; set; }

        /// <summary>
        /// Предыдущая активность, запустившая текущую
        /// </summary>
        public int? PreviousWorkflowSeqActivityId { get; set; }

        /// <summary>
        /// Дата запуска цепочки процессов 
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// Тип записи лога
        /// </summary>
        public WorkflowSeqRunLogType Type { get; set; }

        /// <summary>
        /// Сообщение
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// Инициатор
        /// </summary>
        public PersonInfo Person { get; set; }

        /// <summary>
        /// Separate from WorkflowSeqActivityId and PreviousWorkflowSeqActivityId; both pairs exist
        /// on this class and neither is derived from the other.
        /// </summary>
        public int? ActivityId { get; set; }

        public int? PreviousActivityId { get; set; }
    }

    /// <summary>
    /// Declares no criteria of its own; only FilterBase applies.
    /// </summary>
    [Serializable]
    public sealed class WorkflowSeqRunLogFilter : FilterBase
    {
        public WorkflowSeqRunLogFilter()
        {
        }
    }

    /// <summary>
    /// Список логов запусков цепочек процессов
    /// </summary>
    [Serializable]
    public sealed class WorkflowSeqRunLogList : EntityListBase<WorkflowSeqRunLog>
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public WorkflowSeqRunLogList()
        {

        }
    }
}
