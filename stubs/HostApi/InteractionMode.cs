// Stand-in for the CAD host's interaction mode: only the value the plug-in names.
namespace SpaceClaim.Api.V16
{
	public enum InteractionMode
	{
		Solid
	}
}
