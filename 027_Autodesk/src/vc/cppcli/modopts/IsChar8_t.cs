/*
 * Declares IsChar8_t, an empty internal class with no members or state.
 */
namespace vc.cppcli.modopts;

internal class IsChar8_t
{
}
