using System.Text;
using Com.SelveDex.Common.Entities;
using System.Data;
using Com.SelveDex.Common.Helpers;
using System.Data.SqlClient;

namespace Com.SelveDex.Common.DataLayers
{
    internal sealed class CodeAllocator : EntityManagerBase<EntityBase, EntityListBase<EntityBase>, FilterBase, DataLayer>
    {
        internal CodeAllocator(DataLayer dl) : base(dl) { }

        /// <summary>
        /// Finds the id stored for queryString under overrideGroupId, or creates one when none
        /// exists. All three commands run inside the caller's transaction, so the lookup and insert
        /// commit or roll back together.
        /// </summary>
        internal int GetOrCreateCodeId(SqlTransaction dbTransaction, int overrideGroupId, string queryString, string applicationName)
        {
            int returnValue = -1;
            // The same two parameters are passed to both the lookup and the id-creating command.
            SqlParameter[] paramList = new SqlParameter[]{
                                SqlParameterCreator.CreateNVarcharParameter("@_queryString",queryString),                              
                                SqlParameterCreator.CreateIntParameter("@_overrideGroupId",overrideGroupId)                              
                            };

            // A null scalar means the lookup found no row, which sends control to the create
            // branch.
            object res = GetAccessor().ExecuteScalarInTransactionWithInfo(dbTransaction, ResourceStrings3.GetString(-607817893), paramList, null);

            if (res == null)
            {
                // The scalar must be a boxed decimal to unbox; the decimal-to-int cast truncates
                // and throws if the value is outside int range.
                returnValue = (int)((decimal)GetAccessor().ExecuteScalarInTransactionWithInfo(dbTransaction, ResourceStrings3.GetString(-607818003), paramList, null));

                // The new id becomes @_groupId for the insert that records the query string.
                SqlParameter[] paramList1 = new SqlParameter[]{
                                    SqlParameterCreator.CreateIntParameter("@_groupId",returnValue),                              
                                    SqlParameterCreator.CreateIntParameter("@_paramTypeId",9),
                                    SqlParameterCreator.CreateNVarcharParameter("@_applicationName",applicationName),
                                    SqlParameterCreator.CreateNVarcharParameter("@_queryString",queryString)                                  
                                };

                GetAccessor().ExecuteNonQueryInTransaction(dbTransaction, ResourceStrings3.GetString(-607818220), paramList1);
            }
            else
            {
                // Unboxing requires a boxed int here; a DBNull or other type throws
                // InvalidCastException.
                returnValue = (int)(res);
            }

            return returnValue;

        }
    }
}
