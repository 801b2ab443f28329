/*
 * A SpaceClaim solid-mode tool. On each mouse release it sets its rendering to the graphic it was
 * given, then runs an apply loop and returns that loop's result.
 */
using SpaceClaim.Api.V16;
using System.Drawing;
using System.Windows.Forms;

namespace Valdano.TruTops.TechnologyTemplate
{
	public class TcTechTemplateTool : Tool
	{
		#region Fields

		private readonly SpaceClaim.Api.V16.Display.Graphic mGraphic;
		private TcApplyLoop mLoop;

		#endregion

		#region Constructors

		public TcTechTemplateTool(SpaceClaim.Api.V16.Display.Graphic graphic)
			: base(SpaceClaim.Api.V16.InteractionMode.Solid)
		{
			mGraphic = graphic;
			mLoop = new TcApplyLoop("TechTemplateTest");
		}

		#endregion

		#region Methods
		
		protected override bool OnMouseUp(Point cursorPos, SpaceClaim.Api.V16.Geometry.Line cursorRay, MouseButtons button)
		{
			this.Rendering = mGraphic;
			return mLoop.Apply();
		}

		#endregion

		/// <summary>
		/// A nested subclass that makes the protected OnApply callable through a public Apply, so
		/// the mouse handler can trigger it.
		/// </summary>
		private class TcApplyLoop : ApplyLoop
		{
			public TcApplyLoop(string id)
				: base(id)
			{

			}

			public bool Apply()
			{
				return OnApply();
			}
		}
	}
}
