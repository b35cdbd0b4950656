/*
 * Stateless empty class whose only member is a parameterless constructor.
 */
namespace vc.cppcli.modopts.bh
{
	internal class IsChar32_t
	{
		public IsChar32_t()
		{
		}
	}
}
