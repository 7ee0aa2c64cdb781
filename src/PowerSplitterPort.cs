/*
 * Immutable pair of a splitter port number and whether that port is active, both fixed at
 * construction.
 */
namespace Intel.SSR.Data.PlatformObject
{
    public class PowerSplitterPort
    {
        public int PortNumber { get; private set; }
        public bool IsActive { get; private set; }

        public PowerSplitterPort(int portNumber, bool isActive)
        {
            PortNumber = portNumber;
            IsActive = isActive;
        }
    }
}
