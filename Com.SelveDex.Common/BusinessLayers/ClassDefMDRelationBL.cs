/*
 * Wraps ClassDefMDRelationRepository with business rules for the relation records of a class
 * definition. Reads return lists from the repository. GetById, Save and ChangeOrder reload the
 * full list through GetAll and work on it in memory. Save gives new records an order value before
 * storing them, and ChangeOrder does its reordering inside one transaction opened by
 * EnvelopeToTransaction. The GetAll* helpers build fixed key-to-text lists for choosing position,
 * display mode and relation type.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.BusinessLayers
{
    public sealed class ClassDefMDRelationBL : BLOGBase, IBL
    {

        #region конструкторы

        public ClassDefMDRelationBL()
        {
        }

        public ClassDefMDRelationBL(DataLayer dl)
            : base(dl)
        {
        }

        #endregion

        #region IClassDefMDRelationBL

        public override IList GetByFilter(FilterBase filter)
        {
            // The filter must be a ClassDefMDRelationFilter; any other FilterBase makes the cast
            // throw InvalidCastException.
            return DataLayer.ClassDefMDRelationRepository.ListClassDefMDRelationsByFilter((ClassDefMDRelationFilter)filter);
        }

        public ClassDefMDRelationList GetAll()
        {
            return DataLayer.ClassDefMDRelationRepository.ListClassDefMDRelations();
        }

        public ClassDefMDRelationList GetAll(SqlTransaction trans)
        {
            return DataLayer.ClassDefMDRelationRepository.ListClassDefMDRelationsInTransaction(trans);
        }

        public override void Save(EntityBase entity)
        {
            ClassDefMDRelation m = (ClassDefMDRelation)entity;
            if (m.IsNew)
            {
                // A new record goes after the other records with the same ClassDefId. If
                // LastOrderWithDistince of that group is 30, Order becomes 40. The sibling list is
                // read outside any transaction, and existing records keep their Order.
                m.Order = GetAll().GetByClassDefId(m.ClassDefId).LastOrderWithDistince + 10;
            }

            DataLayer.ClassDefMDRelationRepository.SaveClassDefMDRelation(m);
        }

        public override void Delete(int id)
        {
            DataLayer.ClassDefMDRelationRepository.DeleteClassDefMDRelationById(id);
        }

        public void DeleteByClassDefId(SqlTransaction trans, int classdefId)
        {
            DataLayer.ClassDefMDRelationRepository.DeleteClassDefMDRelation(trans, classdefId);
        }

        public void DeleteByColumnClassDefId(SqlTransaction trans, int columnClassdefId)
        {
            DataLayer.ClassDefMDRelationRepository.ArchiveClassDefMDRelation(trans, columnClassdefId);
        }

        #endregion

        public ClassDefMDRelation GetById(int? id)
        {
            // Reloads every relation and searches in memory, so each call costs a full read.
            return GetAll().GetById(id);
        }

        public TypeBaseList GetAllPosition()
        {
            TypeBaseList ret = new TypeBaseList();
            // Keys 0, 1 and 2 map to Top, Bottom and Second, in that order.
            ret.Add(0, ClassDefMDRelation.ConvertPositionToString(ClassDefMDRelationPosition.Top));
            ret.Add(1, ClassDefMDRelation.ConvertPositionToString(ClassDefMDRelationPosition.Bottom));
            ret.Add(2, ClassDefMDRelation.ConvertPositionToString(ClassDefMDRelationPosition.Second));

            return ret;
        }

        public TypeBaseList GetAllShowAs()
        {
            TypeBaseList ret = new TypeBaseList();
            ret.Add(0, LocalizedResources.LocalizedText436());

            return ret;
        }

        public TypeBaseList GetAllType()
        {
            TypeBaseList ret = new TypeBaseList();
            ret.Add(0, ResourceStrings2.Assignment());
            ret.Add(1, ResourceStrings2.Reference());
            ret.Add(2, ResourceStrings2.InversionReference());

            return ret;
        }

        public void ChangeOrder(int id, bool upDown)
        {
            EnvelopeToTransaction(DataLayer.ConnectionString, delegate(SqlTransaction trans)
            {
                // The list is loaded without the transaction, and its ChangeOrder then writes
                // through trans. All order updates from one call therefore share one transaction.
                GetAll().ChangeOrder(trans, id, upDown, DataLayer);
            });
        }

        public void ChangeEnabled(int id)
        {
            DataLayer.ClassDefMDRelationRepository.ArchiveClassDefMDRelationById(id);
        }

        public void SetLocalize(int id, LocalizeString ls, ParentLocalizeType type)
        {
            DataLayer.ClassDefMDRelationRepository.SetClassDefMDRelationLabel(id, ls, type);
        }
    }
}
