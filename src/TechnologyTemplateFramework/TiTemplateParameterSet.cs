/*
 * A template's inputs, listed in order or looked up by name.
 */
using System.Collections.Generic;

namespace Valdano.TruTops.CoreComponents.TechnologyTemplateFramework
{
	public interface TiTemplateParameterSet
	{
		IEnumerable<TiTemplateParameterInfo> Parameters { get; }

		TiTemplateParameterInfo GetParameterInfo(string name);
	}
}
