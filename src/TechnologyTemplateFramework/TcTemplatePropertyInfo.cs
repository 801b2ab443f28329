/*
 * Holds one output value of a template run and returns it unchanged.
 */
namespace Valdano.TruTops.CoreComponents.TechnologyTemplateFramework
{
	public class TcTemplatePropertyInfo : TiTemplatePropertyInfo
	{
		private readonly object mValue;

		public TcTemplatePropertyInfo(object value)
		{
			mValue = value;
		}

		public object GetValue()
		{
			return mValue;
		}
	}
}
