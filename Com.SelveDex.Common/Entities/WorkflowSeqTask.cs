using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Задача
    /// </summary>
    [Serializable]
    public sealed class WorkflowSeqTask : EntityBase
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public WorkflowSeqTask()
        {
        }

        /// <summary>
        /// Id цепочки процессов
        /// </summary>
        public int WorkFlowSeqId { get; set; }

        /// <summary>
        /// Название цепочки процессов
        /// </summary>
        public string WorkflowSeqName { get; set; }

        /// <summary>
        /// Номер версии цепочки процессов
        /// </summary>
        public int WorkflowSeqVersionNumber { get; set; }

        /// <summary>
        /// Категория задачи
        /// </summary>
        public string WorkFlowSeqTaskCategory { get; set; }

        /// <summary>
        /// Id запуска цепочки процессов
        /// </summary>
        public int WorkFlowSeqRunId { get; set; }

        /// <summary>
        /// Id выполняемого узла цепочки процессов
        /// </summary>
        public int WorkFlowSeqRunDoId { get; set; }

        /// <summary>
        /// Id активности узла цепочки процессов
        /// </summary>
        public int WorkFlowSeqActivityId { get; set; }

        /// <summary>
        /// Код активности узла цепочки процессов
        /// </summary>
        public string ActivityCode { get; set; }

        /// <summary>
        /// Название активности узла цепочки процессов
        /// </summary>
        public string ActivityName { get; set; }

        /// <summary>
        /// Дата создания задачи
        /// </summary>
        public DateTime TaskCreated { get; set; }

        /// <summary>
        /// Дата исполнения задачи
        /// </summary>
        public DateTime? TaskDeadline { get; set; }

        /// <summary>
        /// Готово ли?
        /// </summary>
        public int TaskDone { get; set; }

        /// <summary>
        /// На кого назначена
        /// </summary>
        public PersonInfo TaskAssignTo { get; set; }

        /// <summary>
        /// На какой группе (в большинстве случаев, AD-Role) назначена
        /// </summary>
        public EntityInfo TaskAssignGroupTo { get; set; }

        /// <summary>
        /// Id IDataRow
        /// </summary>
        public int DataRowId { get; set; }

        /// <summary>
        /// Id Parent IDataRow
        /// </summary>
        public int DataRowParentId { get; set; }

        /// <summary>
        /// Закончена ли
        /// </summary>
        public bool IsFinished { get; set; }

        /// <summary>
        /// Дата завершения
        /// </summary>
        public DateTime? FinishedDate { get; set; }

        /// <summary>
        /// Id Модели
        /// </summary>
        public int ModelId { get; set; }

        /// <summary>
        /// Признак того, что эта задача была выполнена положительно (например, по ней нажали кнопку ОДОБРИТЬ) или не выполнена (по ней нажали кнопку ОТКЛОНИТЬ)
        /// </summary>
        public bool IsOk { get; set; }
    }

    /// <summary>
    /// Фильтр задач
    /// </summary>
    [Serializable]
    public sealed class WorkflowSeqTaskFilter : FilterBase
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public WorkflowSeqTaskFilter()
        {
            // Explicit so that a new filter applies the visibility check unless a caller opts out.
            this.AllTask = false;
        }

        /// <summary>
        /// Id цепочки процессов
        /// </summary>
        public int? WorkflowSeqId { get; set; }

        /// <summary>
        /// Категория задачи
        /// </summary>
        public string WorkFlowSeqTaskCategory { get; set; }

        /// <summary>
        /// Название активности 
        /// </summary>
        public string ActivityName { get; set; }

        /// <summary>
        /// Id Person
        /// </summary>
        public int? AssignToPersonId { get; set; }

        /// <summary>
        /// Id DataRow
        /// </summary>
        public int? DataRowId { get; set; }

        /// <summary>
        /// Id Parent DataRow
        /// </summary>
        public int? DataRowParentId { get; set; } 

        /// <summary>
        /// Id запуска цепочки процессов
        /// </summary>
        public int? WorkflowSeqRunId { get; set; }

        /// <summary>
        /// Id цепочки запуска
        /// </summary>
        public int? WorkflowSeqRunDoId { get; set; }

        /// <summary>
        /// фильтр по не выполненным задачам
        /// </summary>
        public bool? OnlyNotFinishedTask { get; set; }

        ///<summary>
        ///Id persona. Задача выбирается если пользователю с таким Id поручили ее выполнять (свойство AssignTo - это Role)
        ///</summary>
        public int? AssingToGroupForPersonId { get; set; }
        /// <summary>
        /// Признак того, что без обращения проверять видимость документа.
        /// Если = true, то метод GetList2() отдает все.
        /// </summary>
        public bool AllTask { get; set; }
    }

    /// <summary>
    /// Список задач
    /// </summary>
    [Serializable]
    public sealed class WorkflowSeqTaskList : EntityListBase<WorkflowSeqTask>
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public WorkflowSeqTaskList()
        {
        }


        /// <summary>
        /// Получить задачи по коду активности 
        /// </summary>
        /// <param name="code">Код активности</param>
        /// <returns>Список задач</returns>
        public WorkflowSeqTaskList GetTasksByActivityCode(string code)
        {
            // Uses ordinal string equality, so matching is case-sensitive; a null code matches
            // only tasks with a null ActivityCode.
            WorkflowSeqTaskList result = new WorkflowSeqTaskList();

            for (int i = 0; i < this.Count; i++)
            {
                WorkflowSeqTask item = this[i];
                if (item.ActivityCode == code)
                {
                    result.Add(item);
                }
            }
            return result;
        }
    }
}
