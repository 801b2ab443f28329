using System.Collections.Generic;
using System.Reflection;

namespace Valdano.TruTops.CoreComponents.TechnologyTemplateFramework
{
	/// <summary>
	/// Hosts a compiled template: its public Execute method's parameters make the parameter set.
	/// </summary>
	public class TcTemplate : TiTemplate
	{
		#region Fields

		private readonly object mTemplate;
		private readonly MethodInfo mExecute;
		private readonly List<TcTemplateParameterInfo> mParameters = new List<TcTemplateParameterInfo>();

		#endregion

		public TcTemplate(object template, MethodInfo execute)
		{
			mTemplate = template;
			mExecute = execute;
			foreach (ParameterInfo param in execute.GetParameters())
			{
				mParameters.Add(new TcTemplateParameterInfo(param.Name, param.ParameterType));
			}
			ParameterSet = new TcTemplateParameterSet(mParameters);
		}

		public TiTemplateParameterSet ParameterSet { get; private set; }

		/// <summary>
		/// Runs the template with the parameters' values; "@Result" holds what it returned.
		/// </summary>
		public TiTemplatePropertySet Execute()
		{
			object result;
			try
			{
				result = mExecute.Invoke(mTemplate, mParameters.ConvertAll(param => param.Value).ToArray());
			}
			catch (TargetInvocationException ex)
			{
				throw new TcTechnologyTemplateFrameworkException("The template failed: " + ex.InnerException.Message, ex.InnerException);
			}
			TcTemplatePropertySet output = new TcTemplatePropertySet();
			output.Add("@Result", result);
			return output;
		}
	}
}
