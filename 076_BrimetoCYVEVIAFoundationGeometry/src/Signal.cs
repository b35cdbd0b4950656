/*
 * One-way flag: Trigger sets Triggered, which never resets.
 */
namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    public class Signal
    {
        public bool Triggered { get; private set; } = false;
        public void Trigger()
        {
            Triggered = true;
        }
    }
}
