/*
 * Exposes a template's parameters, keeping the very list TcTemplate passes to Execute, so values
 * set here reach the call; an unknown name finds null.
 */
using System.Collections.Generic;

namespace Valdano.TruTops.CoreComponents.TechnologyTemplateFramework
{
	public class TcTemplateParameterSet : TiTemplateParameterSet
	{
		private readonly List<TcTemplateParameterInfo> mParameters;

		public TcTemplateParameterSet(List<TcTemplateParameterInfo> parameters)
		{
			mParameters = parameters;
		}

		public IEnumerable<TiTemplateParameterInfo> Parameters
		{
			get { return mParameters; }
		}

		public TiTemplateParameterInfo GetParameterInfo(string name)
		{
			return mParameters.Find(param => param.Name == name);
		}
	}
}
