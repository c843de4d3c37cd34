#region using

using System.Collections;
using System.Data.SqlClient;

using Com.SelveDex.Common.Entities;

#endregion using

namespace Com.SelveDex.Common.BusinessLayers
{
    /// <summary>
    /// Business layer of the login accounts of a person (account name, system, login enabled).
    /// </summary>
    public sealed class PersonAccountBL : BLOGBase, IBL
    {
        #region Constructors

        public PersonAccountBL() { }

        public PersonAccountBL(Com.SelveDex.Common.DataLayers.DataLayer dl) : base(dl) { }

        #endregion

        #region Methods

        public override IList GetByFilter(FilterBase filter)
        {
            return DataLayer.PersonAccountDataAccess.GetList((PersonAccountFilter)filter);
        }

        public override void Save(EntityBase entity)
        {
            DataLayer.PersonAccountDataAccess.Save(entity);
        }

        public override void Delete(int id)
        {
            DataLayer.PersonAccountDataAccess.DeleteById(id);
        }

        /// <summary>
        /// Removes every account of the person in the caller's transaction.
        /// </summary>
        public void DeleteByPersonId(SqlTransaction trans, int personId)
        {
            DataLayer.PersonAccountDataAccess.DeleteByPersonId(trans, personId);
        }

        #endregion
    }
}
