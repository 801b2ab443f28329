using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Valdano.TruTops.CoreComponents.TechnologyTemplateFramework;
using Xunit;

namespace Valdano.TruTops.TechnologyTemplate.Tests
{
	public class FrmParameterSetTests
	{
		[Fact]
		public void SubmitSetsValueTypeParametersWithTheInvariantCulture()
		{
			TiTemplate template = TcTechnologyTemplateProviderTests.Compile("public class Helper { }"
				+ " public class T { public double? Execute(double width, int? count, string name) { return width * count; } }");
			// With a decimal comma, the current culture would read "2.5" as 25.
			CultureInfo.CurrentCulture = new CultureInfo("de-DE");
			FrmParameterSet form = new FrmParameterSet(template.ParameterSet);
			form.Show();
			TextBox[] boxes = form.Controls[0].Controls.OfType<TextBox>().ToArray();
			Assert.Equal(new[] { "txtwidth", "txtcount" }, boxes.Select(box => box.Name));
			boxes[0].Text = "abc";
			// Bad text is reported in a message box, which the test closes, and the form stays open.
			FrmAddReferencesTests.CancelNextDialog(form);
			((Button)form.AcceptButton).PerformClick();
			Assert.True(form.Visible);
			boxes[0].Text = "2.5";
			boxes[1].Text = "3";
			((Button)form.AcceptButton).PerformClick();
			Assert.Equal(7.5, template.Execute().GetPropertyInfo("@Result").GetValue());
		}
	}
}
