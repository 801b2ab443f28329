/*
 * Collects a run's outputs by name, and adding a name again replaces its earlier value.
 */
using System.Collections.Generic;

namespace Valdano.TruTops.CoreComponents.TechnologyTemplateFramework
{
	public class TcTemplatePropertySet : TiTemplatePropertySet
	{
		private readonly Dictionary<string, TiTemplatePropertyInfo> mProperties = new Dictionary<string, TiTemplatePropertyInfo>();

		public void Add(string name, object value)
		{
			mProperties[name] = new TcTemplatePropertyInfo(value);
		}

		public TiTemplatePropertyInfo GetPropertyInfo(string name)
		{
			// An unknown name throws KeyNotFoundException rather than returning null.
			return mProperties[name];
		}
	}
}
