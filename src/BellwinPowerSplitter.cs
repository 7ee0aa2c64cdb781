/*
 * Holds the PowerSplitterPort list given to the constructor, storing that reference rather than a
 * copy.
 */
using System.Collections.Generic;

namespace Intel.SSR.Data.PlatformObject
{
    public class BellwinPowerSplitter
    {
        public List<PowerSplitterPort> Ports { get; private set; }

        public BellwinPowerSplitter(List<PowerSplitterPort> ports)
        {
            this.Ports = ports;
        }
    }
}
