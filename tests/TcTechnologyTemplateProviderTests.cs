using SpaceClaim.Api.V16.Display;
using System;
using System.IO;
using Valdano.TruTops.CoreComponents.TechnologyTemplateFramework;
using Valdano.TruTops.ResourceInfoProviders;
using Xunit;

// The tests share WinForms state, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Valdano.TruTops.TechnologyTemplate.Tests
{
	public class TcTechnologyTemplateProviderTests
	{
		/// <summary>
		/// Compiles the source from a temporary file against the host API, as the command does.
		/// </summary>
		internal static TiTemplate Compile(string source)
		{
			string file = Path.GetTempFileName();
			File.WriteAllText(file, "using SpaceClaim.Api.V16.Display; " + source);
			return new TcTechnologyTemplateProvider().GetTemplateHostFromSourceFile(file, new[] { typeof(Graphic).Assembly.Location });
		}

		[Fact]
		public void CompileErrorMissingTemplateAndThrowingTemplateEndInFrameworkException()
		{
			Assert.Contains("CS", Assert.Throws<TcTechnologyTemplateFrameworkException>(() => Compile("public class T {")).Message);
			Assert.Throws<TcTechnologyTemplateFrameworkException>(() => Compile("public class T { }"));
			TiTemplate template = Compile("public class T { public int Execute() { throw new System.InvalidOperationException(); } }");
			Assert.IsType<InvalidOperationException>(Assert.Throws<TcTechnologyTemplateFrameworkException>(() => template.Execute()).InnerException);
		}
	}
}
