// Stand-in for the CAD host's window: it hands each mouse release to the active tool and shows the
// tool's rendering as its title in place of drawing it.
using SpaceClaim.Api.V16.Geometry;
using System.Windows.Forms;

namespace SpaceClaim.Api.V16
{
	public class Window : Form
	{
		public static Window ActiveWindow { get; set; }

		public Tool ActiveTool { get; private set; }

		public void SetTool(Tool tool)
		{
			ActiveTool = tool;
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if (ActiveTool != null)
			{
				ActiveTool.OnMouseUp(e.Location, new Line(), e.Button);
				Text = "Rendering: " + ActiveTool.Rendering;
			}
		}
	}
}
