using System;
using System.Linq;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Роли доступа к цепочнке процессов
    /// </summary>
    [Serializable]
    public sealed class WorkflowSeqRole : EntityBase, ICloneable
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public WorkflowSeqRole()
        {
        }

        /// <summary>
        /// Идентификатор модели
        /// </summary>
        public int? ModelId { get; set; }

        /// <summary>
        /// Идентификатор цепочки процессов
        /// </summary>
        public int WorkflowSeqId { get; set; }

        /// <summary>
        /// Идентификатор роли
        /// </summary>
        public int RoleId { get; set; }

        /// <summary>
        /// Действие
        /// </summary>
        public WorkflowSeqRoleOperation Operation { get; set; }

        /// <summary>
        /// Имя роли
        /// </summary>
        public string RoleName { get; set; }

        /// <summary>
        /// Backs both ModelName and ModelName_Loc, so the plain and the localized forms always come
        /// from the same LocalizeString instance.
        /// </summary>
        private LocalizeString modelName_Loc = new LocalizeString();
        /// <summary>
        /// Название модели
        /// </summary>
        public string ModelName
        {
            get { return modelName_Loc.Text; }
        }

        /// <summary>
        /// Название модели
        /// </summary>
        public string ModelName_Loc
        {
            // Reading and then writing this property round-trips through BuildLocalizedText and
            // LoadLocalizedText; Clone relies on that to copy every language, not just the current
            // Text.
            get { return modelName_Loc.BuildLocalizedText(); }
            set { modelName_Loc.LoadLocalizedText(value); }
        }

        /// <summary>
        /// Backs both WorkflowSeqName and WorkflowSeqName_Loc; SortByExportName compares the plain
        /// Text of this instance.
        /// </summary>
        private LocalizeString workflowSeqName_Loc = new LocalizeString();
        /// <summary>
        /// Название цепочки процессов
        /// </summary>
        public string WorkflowSeqName
        {
            get { return workflowSeqName_Loc.Text; }
        }

        /// <summary>
        /// Название цепочки процессов
        /// </summary>
        public string WorkflowSeqName_Loc
        {
            get { return workflowSeqName_Loc.BuildLocalizedText(); }
            set { workflowSeqName_Loc.LoadLocalizedText(value); }
        }

        /// <summary>
        /// AD-имя роли в нижнем регистре. Для ускорения работы ролей
        /// </summary>
        public string RoleADNameLower { get; set; }

        /// <summary>
        /// Выключен/включен
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// Преобразованное действие в строку
        /// </summary>
        public string ConvertOperationString
        {
            // Recomputed on every read, so it follows later changes to Operation and throws for
            // the same values ConvertOperationToString rejects.
            get
            {
                return ConvertOperationToString(Operation);
            }
        }

        /// <summary>
        /// Преобразовать действие в строку
        /// </summary>
        /// <param name="operation">Действие в цепочке процессов</param>
        /// <returns>Строковое выражение</returns>
        public static string ConvertOperationToString(WorkflowSeqRoleOperation operation)
        {
            // Only Show, Run and Manage have a display string; any other value, including an
            // unnamed cast integer, throws instead of returning an empty string.
            switch (operation)
            {
                case WorkflowSeqRoleOperation.Show:
                    return "Просмотр";
                case WorkflowSeqRoleOperation.Run:
                    return "Запуск";
                case WorkflowSeqRoleOperation.Manage:
                    return "Управление";
                default:
                    throw new ApplicationException("WorkflowSeqRole.ConvertOperationToString(): В метод переданно неверное значение перечисления WorkflowSeqRoleOperation");
            }
        }

        /// <summary>
        /// Клонирование
        /// </summary>
        /// <returns>Копия роли</returns>
        public object Clone()
        {
            // Copies field by field, including IdTemp; the localized names are copied as
            // serialized text, so the clone gets its own LocalizeString instances and later edits
            // to one object do not show in the other.
            WorkflowSeqRole clone = new WorkflowSeqRole(); 
            clone.Id = Id;
            clone.IdTemp = IdTemp;
            clone.ModelId = ModelId;
            clone.WorkflowSeqId = WorkflowSeqId;
            clone.RoleId = RoleId;
            clone.Operation = Operation;
            clone.ModelName_Loc = ModelName_Loc;
            clone.WorkflowSeqName_Loc = WorkflowSeqName_Loc;
            clone.RoleName = RoleName;
            clone.RoleADNameLower = RoleADNameLower;
            clone.Enabled = Enabled;

            return clone;
        }
    }

    /// <summary>
    /// Each non-null property narrows the selection; a null property does not filter on that field.
    /// </summary>
    [Serializable]
    public sealed class WorkflowSeqRoleFilter : FilterBase
    {
        public WorkflowSeqRoleFilter()
        {
        }

        /// <summary>
        /// Фильтр по модели
        /// </summary>
        public int? ModelId { get; set; }
        /// <summary>
        /// Фильтр по цепочки процессов
        /// </summary>
        public int? WorkflowSeqId { get; set; }
        /// <summary>
        /// Фильтр по роли
        /// </summary>
        public int? RoleId { get; set; }
    }

    /// <summary>
    /// Список ролей доступа к цепочке процессов
    /// </summary>
    [Serializable]
    public sealed class WorkflowSeqRoleList : EntityListBase<WorkflowSeqRole>
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public WorkflowSeqRoleList()
        {

        }

        /// <summary>
        /// Получить права по id цепочки процессов
        /// </summary>
        /// <param name="workflowSeqId"> Id  цепочки процессов</param>
        /// <returns>Список прав</returns>
        public WorkflowSeqRoleList GetByWorkflowSeqId(int workflowSeqId)
        {
            // Returns a new list holding the same item references, in their original order; an
            // empty result means no role for that chain.
            WorkflowSeqRoleList result = new WorkflowSeqRoleList();

            for (int i = 0; i < this.Count; i++)
            {
                WorkflowSeqRole item = this[i];
                if (item.WorkflowSeqId == workflowSeqId)
                {
                    result.Add(item);
                }
            }

            return result;
        }

        /// <summary>
        /// Выбрать роли из списка для указанной модели
        /// </summary>
        /// <param name="modelId">Id модели</param>
        /// <param name="cloneInstantion">флаг, указывающий, нужно ли клонировать выбранные элементы</param>
        /// <returns>Список ролей доступа к цепочке процессов</returns>
        public WorkflowSeqRoleList GetRoleInfoByModel(int? modelId, bool cloneInstantion)
        {
            // A null modelId is not "any model": it selects only roles whose ModelId is also null.
            // With modelId 5, only items with ModelId 5 are taken, and items with null ModelId are
            // skipped.
            WorkflowSeqRoleList result = new WorkflowSeqRoleList();

            for (int i = 0; i < this.Count; i++)
            {
                WorkflowSeqRole item = this[i];
                if ((modelId.HasValue && item.ModelId == modelId.Value) ||
                    (!modelId.HasValue && !item.ModelId.HasValue))
                {
                    // With cloneInstantion false the result shares objects with this list, so
                    // edits to them show up here too.
                    result.Add(cloneInstantion ? (WorkflowSeqRole)item.Clone() : item);
                }
            }

            return result;
        }

        /// <summary>
        /// авторизован ли?
        /// </summary>
        /// <param name="workflowSeqId">Id цепочки процессов</param>
        /// <param name="operation">Действие в цепочке процессов</param>
        /// <param name="roleADNameList">AD-имена ролей в нижнем регистре</param>
        /// <returns>True - есть включенная роль с таким действием</returns>
        internal bool HasEnabledRole(int workflowSeqId, WorkflowSeqRoleOperation operation, string[] roleADNameList)
        {
            // All four conditions must hold on a single item: a disabled role, a role of another
            // chain or a role granting another operation does not count even if its AD name
            // matches.
            for (int i = 0; i < this.Count; i++)
            {
                WorkflowSeqRole item = this[i];
                // The match on RoleADNameLower is exact and case-sensitive, so roleADNameList must
                // already be lower-cased, as the property name states; roleADNameList must not be
                // null.
                if (item.Enabled && item.WorkflowSeqId == workflowSeqId &&
                    item.Operation == operation && roleADNameList.Contains(item.RoleADNameLower))
                    return true;
            } // for

            return false;
        } // HasEnabledRole

        /// <summary>
        /// Получить список ролей по id роли
        /// </summary>
        /// <param name="roleId">Id роли</param>
        /// <returns>Список прав</returns>
        public WorkflowSeqRoleList GetByRoleId(int roleId)
        {
            // Returns shared item references, not clones.
            WorkflowSeqRoleList result = new WorkflowSeqRoleList();

            for (int i = 0; i < this.Count; i++)
            {
                WorkflowSeqRole item = this[i];
                if (item.RoleId == roleId)
                {
                    result.Add(item);
                }
            }

            return result;
        }

        /// <summary>
        /// Добавить роль к цепочки процессов
        /// </summary>
        /// <param name="workflowSeqId">Id цепочки процессов</param>
        /// <param name="roleId">Id Роли</param>
        /// <param name="roleName">Роль</param>
        /// <param name="operation">Права</param>
        /// <param name="enabled">Включена ли роль</param>
        public void Add(int workflowSeqId, int roleId, string roleName, WorkflowSeqRoleOperation operation, bool enabled)
        {
            // The duplicate check looks only at roleId and operation, not at workflowSeqId, so a
            // second call with the same pair and another chain adds nothing and raises no error.
            if(!Exists(roleId, operation))
            {
                WorkflowSeqRole newItem = new WorkflowSeqRole();
                // The new Id is one above the current maximum in this list only; GetMaxId comes
                // from the base class.
                newItem.Id = GetMaxId() + 1;
                newItem.WorkflowSeqId = workflowSeqId;
                newItem.RoleId = roleId;
                newItem.RoleName = roleName;
                newItem.Operation = operation;
                newItem.Enabled = enabled;
                
                // ModelId, the localized names and RoleADNameLower stay unset on items added here.
                Add(newItem);
            }
        }

        /// <summary>
        /// Существует ли роль в списке ролей
        /// </summary>
        /// <param name="roleId">Id роли</param>
        /// <param name="operation">Действие в цепочке процессов</param>
        /// <returns>True - существует, False - не существует</returns>
        public bool Exists(int roleId, WorkflowSeqRoleOperation operation)
        {
            // Linear scan; returns on the first match, so duplicates do not change the result.
            for (int i = 0; i < this.Count; i++)
            {
                WorkflowSeqRole item = this[i];
                if (item.RoleId == roleId && item.Operation == operation)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Получить роль по WorkflowSeqId, RoleId и WorkflowSeqRoleOperation
        /// </summary>
        /// <param name="workflowSeqId">Id цепочки процессов</param>
        /// <param name="roleId">Id Роли</param>
        /// <param name="operation">Операция в цепочке процессов</param>
        /// <returns>Роль в цепочке процессов</returns>
        internal WorkflowSeqRole FindByWorkflowSeqAndRole(int workflowSeqId, int roleId, WorkflowSeqRoleOperation operation)
        {
            // Returns the first match, or null when none exists; callers must check for null.
            for (int i = 0; i < this.Count; i++)
            {
                WorkflowSeqRole item = this[i];
                if (item.WorkflowSeqId == workflowSeqId && item.RoleId == roleId && item.Operation == operation)
                    return item;
            }
            return null;
        }

        /// <summary>
        /// Получить список ролей по действию в цепочке процессов
        /// </summary>
        /// <param name="operation">Действие</param>
        /// <returns>Список ролей</returns>
        public WorkflowSeqRoleList GetByOperation(WorkflowSeqRoleOperation operation)
        {
            // Returns shared item references in list order.
            WorkflowSeqRoleList result = new WorkflowSeqRoleList();

            for (int i = 0; i < this.Count; i++)
            {
                WorkflowSeqRole item = this[i];
                if (item.Operation == operation)
                {
                    result.Add(item);
                }
            }
            return result;
        }

        /// <summary>
        /// Отсортировать по имени цепочки процессов
        /// </summary>
        public void SortByExportName()
        {
            // Sorts in place by the plain chain name in the current culture; an item whose
            // WorkflowSeqName is null on the left side of a comparison throws
            // NullReferenceException.
            this.Sort(new Comparison<WorkflowSeqRole>(delegate(WorkflowSeqRole tc1, WorkflowSeqRole tc2)
            {
                return tc1.WorkflowSeqName.CompareTo(tc2.WorkflowSeqName);
            }));
        }
    }
}
