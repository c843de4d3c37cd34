/*
 * Business rules for deputy assignments, where one person stands in for another, stored through
 * PersonDeputyDataAccess. Save validates the pair, the dates and who may edit before persisting,
 * and clears the workflow id for deputy types that do not use it. The transactional methods are
 * called from other business layers, such as person deletion, so they share those callers'
 * SqlTransaction. The type helpers build the selectable deputy types and their localized labels.
 */
using System;
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Entities.Conditions;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.BusinessLayers
{
    public sealed class PersonDeputyBL : BLOGBase, IBL
    {
        public PersonDeputyBL() { }

        public PersonDeputyBL(DataLayer dl) : base(dl)
        { }

        public override System.Collections.IList GetByFilter(FilterBase filter)
        {
            return DL.PersonDeputyDataAccess.SearchDeputies((PersonDeputyFilter)filter);
        }

        /// <summary>
        /// Checks run in order and the first failure throws: same person on both sides, start date
        /// before today, start after end, and a non-admin editing someone else's deputy.
        /// </summary>
        public override void Save(EntityBase entity)
        {
            PersonDeputy personDeputy = (PersonDeputy)entity;

            if (personDeputy.Person.Id == personDeputy.DeputyPerson.Id)
            {
                throw new ApplicationException(ResourceStrings.GetResourceText167());
            }

            // nelze nastavit zastupce pri uprave zpetne
            if (personDeputy.DateFrom.Date < DateTime.Now.Date)
            {
                throw new ApplicationException(ResourceStrings.GetResourceText168());
            }
            
            // nelze mit datum od vetsi nez datum do
            if (personDeputy.DateTo.HasValue)
            {
                // Only DateFrom is truncated. With DateFrom at 10:00 on day D and DateTo at
                // midnight of D, D 00:00 is not greater than D 00:00, so the pair passes.
                if (personDeputy.DateFrom.Date > personDeputy.DateTo.Value)
                {
                    throw new ApplicationException(ResourceStrings.GetResourceText169());
                }
            }

            if (!BusinessLayerRegistry.Instance.Right.IsUserAdmin())
            {
                // uzivatel je jiny nez prihlaseny user a prihlasen userovi neni Admin
                if (personDeputy.Person.Id != AppObject.LoginUserId.Value)
                {
                    throw new ApplicationException(ResourceStrings.GetResourceText170());
                }
            }

            if (personDeputy.DeputyType != (int)DeputyType.WorkflowTask)
            {
                // Only WorkflowTask deputies keep a workflow id. Every other type is saved with
                // WorkflowId set to null.
                personDeputy.WorkflowId = null;
            }

            DL.PersonDeputyDataAccess.Save(entity);
        }

        public override void Delete(int id)
        {
            DL.PersonDeputyDataAccess.DeleteDeputy(id);
        }

        public void DeleteByPersonId(SqlTransaction trans, int personId)
        {
            DL.PersonDeputyDataAccess.DeleteDeputyInTransaction(trans, personId);
        }

        public void DeleteByModelId(SqlTransaction trans, int modelId)
        {
            DL.PersonDeputyDataAccess.PurgeDeputy(trans, modelId);
        }

        public void DeleteByWorkflowSeqId(SqlTransaction trans, int workflowSeqId)
        {
            DL.PersonDeputyDataAccess.ReactivateDeputy(trans, workflowSeqId);
        }

        /// <summary>
        /// Offers only All and WorkflowTask. ITOwner has a label in GetDeputyTypeAsString but is
        /// not listed here.
        /// </summary>
        public TypeBaseList GetAllDeputyType()
        {
            TypeBaseList items = new TypeBaseList();
            items.Add((int)DeputyType.All, this.GetDeputyTypeAsString(DeputyType.All));
            items.Add((int)DeputyType.WorkflowTask, this.GetDeputyTypeAsString(DeputyType.WorkflowTask));
            return items;
        }

        public string GetDeputyTypeAsString(DeputyType type)
        {
            switch (type)
            {
                case DeputyType.All:
                    return ResourceStrings.GetResourceText164();
                case DeputyType.ITOwner:
                    return ResourceStrings.GetResourceText165();
                case DeputyType.WorkflowTask:
                    return ResourceStrings.GetResourceText166();
                default:
                    // An unmapped enum value throws, with its numeric value appended to a resource
                    // text.
                    throw new ApplicationException(ResourceStrings3.GetString(-607873677) + (int)type);
            }
        }

        /// <summary>
        /// Checks against the logged-in user's id. It therefore needs LoginUserId set, or .Value
        /// throws.
        /// </summary>
        internal bool HasActiveDeputy(int deputyType, int wfSeqId, int model)
        {
            return this.DL.PersonDeputyDataAccess.DeputyExists(deputyType, AppObject.LoginUserId.Value, wfSeqId, model);
        }

        internal void DeleteAllInTransaction(SqlTransaction trans)
        {
            this.DL.PersonDeputyDataAccess.RecalculateDeputies(trans);
        }
    }
}
