/*
 * Bundles one Reset, Power and ClearCmos setting, each set once by the constructor and kept as the
 * given reference.
 */
namespace Intel.SSR.Data.PlatformObject
{
    public class PlatformControl
    {
        public Reset Reset { get; private set; }
        public Power Power { get; private set; }
        public ClearCmos ClearCmos { get; private set; }

        public PlatformControl(Reset reset, Power power, ClearCmos clearCmos)
        {
            this.Reset = reset;
            this.Power = power;
            this.ClearCmos = clearCmos;
        }
    }
}
