// Stand-in for the CAD host's display graphic: a plain class a template creates or derives from.
namespace SpaceClaim.Api.V16.Display
{
	public class Graphic
	{
	}
}
