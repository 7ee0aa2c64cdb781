/*
 * Holds mutable reset settings: a pulse duration, an AutoMode flag and the GpioPin to pulse.
 * PlatformObject defaults these to 200, true and its Reset pin.
 */
namespace Intel.SSR.Data.PlatformObject
{
    public class Reset
    {
        public int PulseDuration { get; set; }
        public bool AutoMode { get; set; }
        public GpioPin ResetGpioPin { get; set; }

        public Reset(int pulseDuration, bool autoMode, GpioPin resetGpioPin)
        {
            PulseDuration = pulseDuration;
            ResetGpioPin = resetGpioPin;
            AutoMode = autoMode;
        }
    }
}
