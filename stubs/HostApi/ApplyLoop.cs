// Stand-in for the CAD host's apply loop: it has nothing to apply and answers that the step was handled.
namespace SpaceClaim.Api.V16
{
	public abstract class ApplyLoop
	{
		protected ApplyLoop(string id)
		{
		}

		protected virtual bool OnApply()
		{
			return true;
		}
	}
}
