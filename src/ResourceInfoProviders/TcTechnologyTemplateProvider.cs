/*
 * Compiles a template source file into an in-memory assembly, then wraps the first exported class
 * with a public Execute method in a TcTemplate. The instance comes from the class's parameterless
 * constructor. Compile errors and a missing Execute class both end in
 * TcTechnologyTemplateFrameworkException.
 */
using Valdano.TruTops.CoreComponents.TechnologyTemplateFramework;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.CSharp;

namespace Valdano.TruTops.ResourceInfoProviders
{
	public class TcTechnologyTemplateProvider
	{
		/// <summary>
		/// Compiles the C# source file in memory against the given assemblies and hosts its first
		/// public class that has a public Execute method.
		/// </summary>
		public TiTemplate GetTemplateHostFromSourceFile(string sourceFile, IEnumerable<string> referencedAssemblies)
		{
			CompilerParameters options = new CompilerParameters(referencedAssemblies.ToArray());
			options.GenerateInMemory = true;
			CompilerResults results;
			using (CSharpCodeProvider compiler = new CSharpCodeProvider())
			{
				results = compiler.CompileAssemblyFromFile(options, sourceFile);
			}
			if (results.Errors.HasErrors)
			{
				// Only errors go into the message, and warnings are dropped. Each CompilerError's
				// text carries its CS error number.
				throw new TcTechnologyTemplateFrameworkException("The template does not compile:" + Environment.NewLine
					+ string.Join(Environment.NewLine, results.Errors.Cast<CompilerError>().Where(error => !error.IsWarning)));
			}

			foreach (Type type in results.CompiledAssembly.GetExportedTypes())
			{
				MethodInfo execute = type.GetMethod("Execute");
				// Types come in the assembly's export order, so when two classes match, the first
				// listed wins. IsClass skips structs and interfaces that declare Execute.
				if (type.IsClass && execute != null)
				{
					return new TcTemplate(Activator.CreateInstance(type), execute);
				}
			}
			throw new TcTechnologyTemplateFrameworkException("No public class with a public Execute method in " + sourceFile);
		}
	}
}
