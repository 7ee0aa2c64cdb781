/*
 * An Led read through a GPIO port and pin, with a FuncLevel value; it passes a null pin mask to
 * the base and replaces the base's I2C access type with GPIO.
 */
using System.Drawing;

namespace Intel.SSR.Data.PlatformObject
{
    public class LedGpio : Led
    {
        public int Port { get; protected set; }

        public int Pin { get; protected set; }

        public int FuncLevel { get; protected set; }

        public LedGpio(string ledName, string ledUilable, Color ledColor, int port, int pin, int funcLevel)
            :
            base(ledName, ledUilable, null, ledColor)
        {
            LedReadAccessType = LedReadAccessTypes.GPIO;
            Port = port;
            Pin = pin;
            FuncLevel = funcLevel;
        }
    }
}
