/*
 * Provides the base for business-layer classes. Each object may hold its own data layer, or a
 * BLOGBase object can fall back to the registry-wide one. GetByFilterCount reruns the overridable
 * GetByFilter with paging and sub-entity loading switched off, and stores the total in the current
 * HTTP request's Items. GetTotalRowCount reads that total back later in the same request.
 * EnvelopeToTransaction2 runs a caller's action inside one SQL transaction, committing or rolling
 * back. BLOGBase adds an admin check through the registry's RightBL and a check that a script
 * names a function at most once.
 */
#region using

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using System.Web;
using System.Web.UI.WebControls;

using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.MapAttributes;

#endregion using

namespace Com.SelveDex.Common.BusinessLayers
{
    public partial class BLBase
    {
        #region Fields

        /// <summary>
        /// Stays null when the parameterless constructor is used; subclasses read it only through
        /// DL.
        /// </summary>
        private Com.SelveDex.Common.DataLayers.DataLayer _dl = null;
        #endregion

        #region Constructors

        public BLBase()
        {
        }

        public BLBase(Com.SelveDex.Common.DataLayers.DataLayer dl)
        {
            this._dl = dl;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Virtual so that BLOGBase can return the registry's static layer whenever this field is
        /// null.
        /// </summary>
        protected virtual Com.SelveDex.Common.DataLayers.DataLayer DL
        {
            get { return this._dl; }
        }

        #endregion

        #region Methods

        #region Common


        public virtual IList GetByFilter(FilterBase filter, string sort)
        {
            // The sort is written into the caller's filter and remains there after the call; a
            // null filter is passed on unchanged.
            if (filter != null) filter.Filter_Sort = sort;
            return GetByFilter(filter);
        }

        /// <summary>
        /// The base version always throws, so every subclass that supports filtering must override
        /// this overload; the sort overload and GetByFilterCount both end up here.
        /// </summary>
        public virtual IList GetByFilter(FilterBase filter)
        {
            throw new ApplicationException(LocalizedResources.LocalizedText012());
        }

        /// <summary>
        /// A null filter throws NullReferenceException on the first line, before anything is
        /// changed.
        /// </summary>
        public int GetByFilterCount(FilterBase filter)
        {
            int? filter_StartRowIndex = filter.Filter_StartRowIndex;
            int? filter_MaximumRows = filter.Filter_MaximumRows;
            bool filter_LoadSubEntity = filter.Filter_LoadSubEntity;
            bool filter_RegimeCount = filter.Filter_RegimeCount;
            // Paging is cleared so that the list holds every match: with MaximumRows 20 over 135
            // matching rows the count is 135, not 20. The four settings are put back afterwards so
            // that the caller's filter can still be used for the paged query.
            filter.Filter_StartRowIndex = null;
            filter.Filter_LoadSubEntity = false;
            filter.Filter_MaximumRows = null;
            filter.Filter_RegimeCount = true;

            IList list = GetByFilter(filter);

            filter.Filter_StartRowIndex = filter_StartRowIndex;
            filter.Filter_LoadSubEntity = filter_LoadSubEntity;
            filter.Filter_MaximumRows = filter_MaximumRows;
            filter.Filter_RegimeCount = filter_RegimeCount;

            // A null result counts as 0 rows.
            int count = list == null ? 0 : list.Count;

            // Outside an HTTP request nothing is stored and only the return value carries the
            // count; GetTotalRowCount reads the same key.
            if (System.Web.HttpContext.Current != null)
                System.Web.HttpContext.Current.Items[ResourceStrings3.GetString(-607864336)] = count;

            return count;
        }

        /// <summary>
        /// Returns the row count stored in the current http request by the last GetByFilterCount or SetRowCount call.
        /// </summary>
        /// <returns>The stored row count; 0 when there is no http request or no stored value.</returns>
        public int GetTotalRowCount()
        {
            // Outside a request the boxed 0 follows the same path as a stored value; the cast
            // expects the stored item to be an int.
            object rowCount = System.Web.HttpContext.Current == null ? 0 : System.Web.HttpContext.Current.Items[ResourceStrings3.GetString(-607864336)];
            if (rowCount != null)
            {
                return (int)rowCount;
            }
            return 0;
        }

        /// <summary>
        /// Stores the count of the given collection in the current http request; 0 when the collection is null.
        /// </summary>
        /// <returns>The count of the collection.</returns>
        public int SetRowCount(IList list)
        {
            int count = list == null ? 0 : list.Count;

            if (System.Web.HttpContext.Current != null)
                System.Web.HttpContext.Current.Items[ResourceStrings3.GetString(-607864336)] = count;

            return count;
        }

        public T GetFirst<T>(IList list) where T : Com.SelveDex.Common.Entities.EntityBase
        {
            // Returns null for both a null list and an empty list; a first item that is not a T
            // makes the cast throw InvalidCastException.
            if (list == null || list.Count <= 0)
                return null;
            return (T)(list[0]);
        }

        #region Persistence

        /// <summary>
        /// The default rejects the call; only subclasses that override Save persist entities.
        /// </summary>
        public virtual void Save(Com.SelveDex.Common.Entities.EntityBase entity)
        {
            throw new NotSupportedException();
        }

        public virtual void Delete(int id)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Instance shortcut to the static version, which is also reachable without a
        /// business-layer object.
        /// </summary>
        protected void EnvelopeToTransaction(string connectionString, ActionInTransaction action)
        {
            EnvelopeToTransaction2(connectionString, action);
        }

        public static void EnvelopeToTransaction2(string connectionString, ActionInTransaction action)
        {
            // The action receives the transaction and must run its commands on that transaction's
            // connection for them to take part in it.
            using (SqlConnection cnn = new SqlConnection(connectionString))
            {
                cnn.Open();
                using (SqlTransaction transaction = cnn.BeginTransaction())
                {
                    try
                    {
                        action.Invoke(transaction);
                        // Commit runs only if the action returns normally; any exception from the
                        // action or from Commit rolls back and is rethrown with its original stack
                        // by the bare throw.
                        transaction.Commit();
                    }
                    catch
                    {
                        transaction.Rollback();
                        throw;
                    }
                }
                // The using block would close the connection anyway; this closes it on the success
                // path before disposal.
                cnn.Close();
            }
        }
        #endregion

        #endregion

        #endregion
    }

    public class BLOGBase : BLBase
    {
        #region Constructors

        public BLOGBase() { }

        public BLOGBase(Com.SelveDex.Common.DataLayers.DataLayer dl) : base(dl) { }

        #endregion


        #region Properties

        protected override Com.SelveDex.Common.DataLayers.DataLayer DL
        {
            get
            {
                // The fallback is read on each access, so an object built without a layer always
                // uses whatever layer BusinessLayerRegistry.CreateInstance set most recently.
                if (base.DL == null)
                    return BusinessLayerRegistry.DL;
                return base.DL;
            }
        }

        #endregion

        #region Methods

        [Obsolete("Prepsat na prava i pro IT vlastnika.")]
        protected void CheckIsUserAdminAndCreateSchemaException()
        {
            // Goes through the static registry Instance, so this throws NullReferenceException
            // until CreateInstance has run.
            if (!BusinessLayerRegistry.Instance.Right.IsUserAdmin())
                throw new AccessDeniedException(LocalizedResources.LocalizedText023());
        }


        protected String CheckScript(String script, Char code, String functionName)
        {
            // The first match is found case-insensitively, but the second search is
            // case-sensitive. With function "f", the script "F(); F();" passes and returns the
            // code, while "f(); f();" throws.
            int index = script.ToLower().IndexOf(functionName.ToLower());
            if (index > -1)
            {
                if (script.IndexOf(functionName, index + 1) > -1)
                    throw new ApplicationException(String.Format(ResourceStrings.GetResourceText250(), functionName));
                // One occurrence yields the code as a string; no occurrence yields an empty
                // string.
                return code.ToString();
            }
            return String.Empty;
        }

        #endregion
    }
}
