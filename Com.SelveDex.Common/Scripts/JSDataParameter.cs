/*
 * Looks up a data parameter by code within a model given either by id or by model code, through
 * BusinessLayerRegistry's filter query.
 */
using System;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Scripts
{
	public sealed class JSDataParameter
	{
		public JSDataParameter() 
		{}

		public DataParameter GetDataParameter(int? modelId, string code)
		{
			DataParameterFilter filter = new DataParameterFilter();
			filter.ModelId = modelId;
			filter.Code = code;

			// A null modelId goes into the filter unchanged, and the result is whatever GetFirst
			// takes from the filtered list.
			return BusinessLayerRegistry.Instance.DataParameter.GetFirst<DataParameter>(BusinessLayerRegistry.Instance.DataParameter.GetByFilter(filter));
		}

		public DataParameter GetDataParameter(string modelCode, string code)
		{
			// Searches all models, not only enabled ones, and throws with both codes when none
			// matches.
			Model model = BusinessLayerRegistry.Instance.Model.GetAll().GetByCode(modelCode);

			if(model == null)
				throw new ApplicationException(String.Format(ResourceStrings.GetResourceText061(), modelCode, code));

			return GetDataParameter(model.Id, code);
		}
	}
}
