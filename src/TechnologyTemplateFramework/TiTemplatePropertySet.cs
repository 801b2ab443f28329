/*
 * The outputs of one template run, looked up by name.
 */
namespace Valdano.TruTops.CoreComponents.TechnologyTemplateFramework
{
	public interface TiTemplatePropertySet
	{
		TiTemplatePropertyInfo GetPropertyInfo(string name);
	}
}
