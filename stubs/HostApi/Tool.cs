// Stand-in for the CAD host's tool: the host hands it mouse releases and reads what it renders.
using SpaceClaim.Api.V16.Display;
using SpaceClaim.Api.V16.Geometry;
using System.Drawing;
using System.Windows.Forms;

namespace SpaceClaim.Api.V16
{
	public abstract class Tool
	{
		protected Tool(InteractionMode mode)
		{
		}

		public Graphic Rendering { get; protected set; }

		protected internal virtual bool OnMouseUp(Point cursorPos, Line cursorRay, MouseButtons button)
		{
			return false;
		}
	}
}
