/*
 * Wraps control operations in user sets and finds them by code. The list constructor wraps each
 * entry of the given ControlOperationList in order, and a null list gives an empty set. Each set
 * exposes a Name that can be overridden locally without changing the wrapped entity.
 */
namespace Com.SelveDex.Common.Entities
{
    public class ControlOperationUserSetList : UserSetListBase<ControlOperationUserSet>
    {
        public ControlOperationUserSetList(ControlOperationList coList)
            : base()
        {
            if (coList != null)
            {
                for (int i = 0; i < coList.Count; i++)
                {
                    this.Add(new ControlOperationUserSet(coList[i]));
                }
            }
        }

        /// <summary>
        /// Compares Entity.Code by ordinal equality and returns the first match, or null; the
        /// string indexer returns the same result.
        /// </summary>
        public ControlOperationUserSet GetByCode(string code)
        {
            for (int i = 0; i < Count; i++)
            {
                if (this[i].Entity.Code == code)
                {
                    return this[i];
                }
            }
            return null;
        }

        public ControlOperationUserSet this[string code]
        {
            get { return GetByCode(code); }
        }
    }
    public class ControlOperationUserSet: UserSetBase<ControlOperation>
    {
        string name;
     
        public ControlOperationUserSet(ControlOperation co)
            :base(co) 
        {
        }

        public string Name
        {
            get
            {
                // A null or empty override falls back to Entity.Name, so assigning an empty string
                // restores the entity's own name.
                if (!string.IsNullOrEmpty(name))
                {
                    return name;
                }

                return Entity.Name;
            }
            set
            {
                name = value;
            }
        }      
    }
}
