/*
 * An abstract base for the object that work units act on. It holds no state.
 */
namespace Telmelia.BIM.Revit.Worker
{
	public abstract class WorkTarget
	{
		protected WorkTarget()
		{

		}
	}
}
