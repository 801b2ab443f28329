/*
 * One output value of a template run, read through GetValue.
 */
namespace Valdano.TruTops.CoreComponents.TechnologyTemplateFramework
{
	public interface TiTemplatePropertyInfo
	{
		object GetValue();
	}
}
