/*
 * Gives each caller a fresh modifier bound to the given backend, so every upload builds and
 * applies its own change.
 */
using Ascon.Pilot.DataClasses;
using Ascon.Pilot.DataModifier;

namespace PilotFilesListener
{
    public class ModifierFactory : IModifierFactory
    {
        public IModifier GetModifier(IBackend backend)
        {
            return new Modifier(backend, ChangesetDataSource.CreateNew, MergeChangePolicy.BeginUpdate);
        }
    }
}
