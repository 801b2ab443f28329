/*
 * Checks that a mouse release in the active window makes the tool expose the graphic it was built
 * with as its rendering.
 */
using SpaceClaim.Api.V16;
using SpaceClaim.Api.V16.Display;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Valdano.TruTops.TechnologyTemplate.Tests
{
	public class TcTechTemplateToolTests
	{
		[Fact]
		public void MouseReleaseInTheWindowMakesTheGraphicTheToolsRendering()
		{
			Graphic graphic = new Graphic();
			Window.ActiveWindow = new Window();
			Window.ActiveWindow.SetTool(new TcTechTemplateTool(graphic));
			// OnMouseUp is protected, so reflection calls it directly instead of a real click.
			typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(Window.ActiveWindow, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
			Assert.Same(graphic, Window.ActiveWindow.ActiveTool.Rendering);
		}
	}
}
