/*
 * Holds mutable power settings: separate on and off pulse durations, an AutoMode flag and the
 * GpioPin to drive. PlatformObject's defaults set these to 200, 5000, true and its PlatformPower
 * pin.
 */
namespace Intel.SSR.Data.PlatformObject
{
    public class Power
    {
        public int PowerOnPulseDuration { get; set; }
        public int PowerOffPulseDuration { get; set; }
        public bool AutoMode { get; set; }
        public GpioPin PowerGpioPin { get; set; }

        public Power(int powerOnpulseDuration, int powerOffpulseDuration, bool autoMode, GpioPin powerGpioPin)
        {
            PowerOnPulseDuration = powerOnpulseDuration;
            PowerOffPulseDuration = powerOffpulseDuration;
            AutoMode = autoMode;
            PowerGpioPin = powerGpioPin;
        }
    }
}
