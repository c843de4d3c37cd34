/*
 * Gives script code lookups of column definitions through BusinessLayerRegistry: by id, by class
 * hierarchy, or by code within a class given by model and class codes, by class id, or by a data
 * row's ParentId.
 */
using System;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Scripts
{
	public sealed class JSColumn
	{
		public JSColumn() 
		{}
		
		public ColumnClassDef GetById(int id)
		{
            return BusinessLayerRegistry.Instance.ColumnClassDef.GetById(id);
		}
		
		public ColumnClassDefList GetAll()
		{
            return BusinessLayerRegistry.Instance.ColumnClassDef.GetAll();
		}

        public ColumnClassDefList GetByHierarchy(System.Data.Common.DbTransaction trans, ClassDef dataParent)
		{
			// The cast throws InvalidCastException unless the transaction is a SqlTransaction or
			// null.
			return BusinessLayerRegistry.Instance.ColumnClassDef.GetColumnsByHierarchy((System.Data.SqlClient.SqlTransaction)trans, dataParent);
		}
		
		public ColumnClassDef GetByCode(string mCode, string clCode, string colCode)
		{
            Model m = BusinessLayerRegistry.Instance.Model.GetEnabledModel(mCode);
            ClassDef cl = BusinessLayerRegistry.Instance.ClassDef.GetByCode(m.Id, clCode, true);
			return GetByCode(cl.Id, colCode);
		}

		public ColumnClassDef GetByCode(int clId, string colCode)
		{
			// Filters the full column list in memory, first by class and then by code; a missing
			// column throws with the class id and code.
			ColumnClassDef col = BusinessLayerRegistry.Instance.ColumnClassDef.GetAll().GetByParentId(clId).GetColumnByCode(colCode);
			
			if(col == null)
			{
                throw new ApplicationException(String.Format(ResourceStrings.GetResourceText200(), clId, colCode));
			}
			
			return col;
		}
		
		public ColumnClassDef GetByCode(DataRow dr, string colCode)
		{
			// A null row returns null without any lookup.
			if(dr != null)
			{
				return GetByCode(dr.ParentId, colCode);
			}
			else
				return null;
		}
	}
}
