/*
 * Empty class with only a parameterless constructor and no state.
 */
namespace vc.cppcli.modopts.cx
{
	internal class IsChar16_t
	{
		public IsChar16_t()
		{
		}
	}
}
