/*
 * Gives script code read access to class definitions through the shared BusinessLayerRegistry
 * instance. A class can be found by id, by model and class code, or from a data row whose ParentId
 * holds its class id. The code-based overloads chain, so a model code is first turned into a model
 * id and then looked up with the same call.
 */
using System;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.Scripts
{
	public sealed class JSClassDef
	{
		public JSClassDef() 
		{}
		
		public ClassDef GetById(int id)
		{
            return BusinessLayerRegistry.Instance.ClassDef.GetById(id);
		}
		
		public ClassDefList GetAll()
		{
            return BusinessLayerRegistry.Instance.ClassDef.GetAll();
		}
		
		public ClassDef GetByCode(string mCode, string clCode)
		{
            Model m = BusinessLayerRegistry.Instance.Model.GetEnabledModel(mCode);
			return GetByCode(m.Id, clCode);
		}

        public ClassDef GetByCode(int mId, string clCode)
        {
            return BusinessLayerRegistry.Instance.ClassDef.GetByCode(mId, clCode, true);
        }
		
		public ClassDef GetByCode(DataRow dr, string clCode)
		{
			// Expects a non-null row: the row's own class supplies the model id in which clCode is
			// then looked up.
			ClassDef cl = GetByCode(dr);
            return BusinessLayerRegistry.Instance.ClassDef.GetByCode(cl.ModelId, clCode, true); 
		}
		
		public ClassDef GetByCode(DataRow dr)
		{
			if(dr != null)
			{
                ClassDef cl = BusinessLayerRegistry.Instance.ClassDef.GetById(dr.ParentId);
				
				if(cl == null)
                {
                    // A ParentId that matches no class throws rather than returning null, with the
                    // id formatted into the resource text.
                    throw new ApplicationException(String.Format(ResourceStrings.GetResourceText197(), dr.ParentId));
                }
				
				return cl;
			}
			else
                return null;
		}
	}
}
