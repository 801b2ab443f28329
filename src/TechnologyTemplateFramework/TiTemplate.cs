/*
 * Contract of a runnable template: fill its parameters, then execute.
 */
namespace Valdano.TruTops.CoreComponents.TechnologyTemplateFramework
{
	public interface TiTemplate
	{
		TiTemplateParameterSet ParameterSet { get; }

		TiTemplatePropertySet Execute();
	}
}
