/*
 * Runs the tab command, then the run command with the helper armed to close its dialog, and
 * expects no open form and no active tool afterwards.
 */
using SpaceClaim.Api.V16;
using System.Windows.Forms;
using Xunit;

namespace Valdano.TruTops.TechnologyTemplate.Tests
{
	public class TcTechnologyTemplateCommandTests
	{
		[Fact]
		public void TabCommandAndCancelledFileDialogRunNothing()
		{
			Window.ActiveWindow = new Window();
			new TcTechnologyTemplateTabCommand("Tab").Execute();
			FrmAddReferencesTests.CancelNextDialog(null);
			new TcTechnologyTemplateExecuteCommand("Execute").Execute();
			Assert.Empty(Application.OpenForms);
			Assert.Null(Window.ActiveWindow.ActiveTool);
		}
	}
}
