/*
 * One named, typed template input whose value is set before execution.
 */
using System;

namespace Valdano.TruTops.CoreComponents.TechnologyTemplateFramework
{
	public interface TiTemplateParameterInfo
	{
		string Name { get; }

		Type Type { get; }

		void SetValue(object value);
	}
}
