using System;

namespace Valdano.TruTops.CoreComponents.TechnologyTemplateFramework
{
	public class TcTemplateParameterInfo : TiTemplateParameterInfo
	{
		public TcTemplateParameterInfo(string name, Type type)
		{
			Name = name;
			Type = type;
		}

		#region Properties

		public string Name { get; private set; }

		public Type Type { get; private set; }

		/// <summary>
		/// Starts empty (null); the template then gets the type's default for a value type.
		/// </summary>
		public object Value { get; private set; }

		#endregion

		public void SetValue(object value)
		{
			Value = value;
		}
	}
}
