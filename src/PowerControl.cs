/*
 * Describes how platform power is switched, either through a BellwinPowerSplitter or through an AC
 * GpioPin. The chosen constructor sets PowerType to match the source it receives and leaves the
 * other source null. ConvertStringToPowerType maps a configuration string to the PowerType value.
 */
using System;

namespace Intel.SSR.Data.PlatformObject
{
    public enum PowerType
    {
        BELLWIN_PS,
        AC_GPIO_CONTROL
    }

    public class PowerControl
    {
        public PowerType PowerType { get; set; }
        public BellwinPowerSplitter BellwinPowerSplitter { get; set; }
        public GpioPin AcGpioControl { get; set; }

        public PowerControl(BellwinPowerSplitter bellwinPowerSplitter)
        {
            BellwinPowerSplitter = bellwinPowerSplitter;
            PowerType = PowerType.BELLWIN_PS;
        }

        public PowerControl(GpioPin acGpioControl)
        {
            AcGpioControl = acGpioControl;
            PowerType = PowerType.AC_GPIO_CONTROL;
        }

        /// <summary>
        /// Case-sensitive; null, empty or unrecognised text such as "ac_gpio_control" throws.
        /// </summary>
        public static PowerType ConvertStringToPowerType(string str)
        {
            if (!string.IsNullOrEmpty(str))
            {
                switch (str)
                {
                    case "AC_GPIO_CONTROL":
                        return PowerType.AC_GPIO_CONTROL;
                    case "BELLWIN_PS":
                        return PowerType.BELLWIN_PS;
                }
            }

            throw new Exception("Invalid power type!");
        }
    }
}
