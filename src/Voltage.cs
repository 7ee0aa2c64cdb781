/*
 * Describes a voltage reading: name, label, access type, optional range limits with a
 * ValidateRange flag, a Factor and the numeric Result. Constructors chain from six arguments to
 * five to two, each adding fields, and the two-argument one sets I2C, which VoltageMcuCard then
 * overrides. The range limits are only stored here, and nothing in this class compares them with
 * Result.
 */
using System;

namespace Intel.SSR.Data.PlatformObject
{
    public enum VoltageReadAccessTypes
    {
        MCU_CARD,
        I2C
    }

    public class Voltage
    {
        public VoltageReadAccessTypes VoltageReadAccessType { get; protected set; }
        public string UiLable { get; private set; }
        public string VoltageName { get; private set; }
        public bool ValidateRange { get; protected set; }
        public double LowRangeLimit { get; private set; }
        public double HighRangeLimit { get; private set; }
        public double Result { get; set; }
        public double Factor { get; set; }

        /// <summary>
        /// Leaves VoltageReadAccessType at MCU_CARD, the enum's first member, and all names null.
        /// </summary>
        public Voltage() { }

        public Voltage(string voltageName, string uiLable)
        {
            VoltageName = voltageName;
            UiLable = uiLable;
            VoltageReadAccessType = VoltageReadAccessTypes.I2C;
        }

        /// <summary>
        /// Takes the high limit before the low one; Factor stays 0 unless the six-argument overload
        /// is used.
        /// </summary>
        public Voltage(string voltageName, string uiLable, double highRangeLimit, double lowRangeLimit, bool validateRange): this(voltageName, uiLable)
        {
            HighRangeLimit = highRangeLimit;
            LowRangeLimit = lowRangeLimit;
            ValidateRange = validateRange;
            VoltageReadAccessType = VoltageReadAccessTypes.I2C;
        }

        public Voltage(string voltageName, string uiLable, double highRangeLimit, double lowRangeLimit, bool validateRange, double factor)
            : this(voltageName, uiLable, highRangeLimit, lowRangeLimit, validateRange)
        {
            Factor = factor;
        }

        /// <summary>
        /// Case-sensitive; null, empty or unknown text such as "GPIO" throws.
        /// </summary>
        public static VoltageReadAccessTypes ConvertStringToVoltageReadAccessTypes(string str)
        {
            if (!string.IsNullOrEmpty(str))
            {
                switch (str)
                {
                    case "I2C":
                        return VoltageReadAccessTypes.I2C;
                    case "MCU_CARD":
                        return VoltageReadAccessTypes.MCU_CARD;
                }
            }

            throw new Exception("Invalid voltage read access type!");
        }
    }
}
