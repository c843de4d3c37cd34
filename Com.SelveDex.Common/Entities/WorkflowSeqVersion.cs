using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Версии цепочки процессов
    /// </summary>
    [Serializable]
    public sealed class WorkflowSeqVersion : EntityBase
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public WorkflowSeqVersion()
        {
        }

        /// <summary>
        /// Id цепочки процессов
        /// </summary>
        public int WorkflowSeqId { get; set; }

        /// <summary>
        /// Номер версии
        /// </summary>
        public int Number { get; set; }

        /// <summary>
        /// Активна ли версия
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// Описание
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Признак того, что версия является актуальной (из нее нет переходов в другие версии)
        /// </summary>
        public bool IsActual { get; set; }

        /// <summary>
        /// Валидна ли схема? (имеет стартовый значок + начальный значок)
        /// </summary>
        public bool IsValid { get; set; }

        /// <summary>
        /// Количество цепочек процессов в версии в статусе Выполняется
        /// </summary>
        public int CountByStateRunning { get; set; }

        /// <summary>
        /// Количество цепочек процессов в версии в статусе Приостановлен
        /// </summary>
        public int CountByStatePaused { get; set; }

        /// <summary>
        /// Количество цепочек процессов в версии в статусе Завершен
        /// </summary>
        public int CountByStateFinished { get; set; }

        /// <summary>
        /// Количество цепочек процессов в версии в статусе Отменен
        /// </summary>
        public int CountByStateCanceled { get; set; }

        /// <summary>
        /// Количество цепочек процессов в версии в статусе Закончен ошибкой
        /// </summary>
        public int CountByStateFailed { get; set; }
    }

    /// <summary>
    /// Фильтр для версии цепочки процессов
    /// </summary>
    [Serializable]
    public sealed class WorkflowSeqVersionFilter : FilterBase
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public WorkflowSeqVersionFilter()
        {
        }
    }

    /// <summary>
    /// Список версий цепочки процессов
    /// </summary>
    [Serializable]
    public sealed class WorkflowSeqVersionList : EntityListBase<WorkflowSeqVersion>
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public WorkflowSeqVersionList()
        {

        }
    }
}
