/*
 * The one exception type for template failures; any inner exception holds the cause.
 */
using System;

namespace Valdano.TruTops.CoreComponents.TechnologyTemplateFramework
{
	public class TcTechnologyTemplateFrameworkException : Exception
	{
		public TcTechnologyTemplateFrameworkException(string message, Exception innerException = null)
			: base(message, innerException)
		{
		}
	}
}
