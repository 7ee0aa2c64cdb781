/*
 * Groups GpioPin entries under a port name and number. Neither constructor creates the Gpios list,
 * so it stays null until a caller assigns one.
 */
using System.Collections.Generic;

namespace Intel.SSR.Data.PlatformObject
{
    public class GpioPort
    {
        public string PortName { get; set; }
        public List<GpioPin> Gpios { get; set; }
        public int PortNumber { get; set; }

        public GpioPort()
            : base()
        {
        }

        public GpioPort(string portName, int portNumber)
        {
            PortName = portName;
            PortNumber = portNumber;
        }
    }
}
