/*
 * Holds a pulse duration, the GpioPin to pulse and a retry count, all fixed by the constructor;
 * the pin is kept as the given reference.
 */
namespace Intel.SSR.Data.PlatformObject
{
    public class ClearCmos
    {
        public int PulseDuration { get; private set; }
        public GpioPin ClearCmosGpioPin { get; private set; }
        public int NumOfRetries { get; private set; }

        public ClearCmos(int pulseDuration, GpioPin clearCmosGpioPin, int numOfRetries)
        {
            PulseDuration = pulseDuration;
            ClearCmosGpioPin = clearCmosGpioPin;
            NumOfRetries = numOfRetries;
        }
    }
}
