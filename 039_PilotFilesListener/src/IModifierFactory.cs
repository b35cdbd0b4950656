/*
 * Gives a modifier that writes changes through the given backend.
 */
using Ascon.Pilot.DataModifier;

namespace PilotFilesListener
{
    public interface IModifierFactory
    {
        IModifier GetModifier(IBackend backend);
    }
}
