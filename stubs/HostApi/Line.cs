// Stand-in for the CAD host's line geometry: the cursor ray, which nothing here reads.
namespace SpaceClaim.Api.V16.Geometry
{
	public class Line
	{
	}
}
