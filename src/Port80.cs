/*
 * Describes a port 80 reading source: its access type, name, label and the last raw bytes read.
 * Both subclasses set their own access type, while a plain Port80 keeps GPIO, the enum's first
 * member. Clone copies the Result bytes so a snapshot is not altered by later writes into the
 * source array. CompareTo reports 0 only when the access type, names and bytes all match.
 */
using System;

namespace Intel.SSR.Data.PlatformObject
{
    public enum Port80ReadAccessTypes
    {
        GPIO,
        MCU_CARD,
        I2C
    }

    public class Port80 : ICloneable, IComparable
    {
        public Port80ReadAccessTypes Port80ReadAccessTypes { get; protected set; }
        public string PortName { get; protected set; }
        public string UiLable { get; protected set; }
        public byte[] Result { get; protected set; }

        public Port80() { }

        public Port80(string portName, string uiLable)
            : this()
        {
            PortName = portName;
            UiLable = uiLable;
        }

        /// <summary>
        /// Stores the caller's array itself, so later changes to that array show through Result.
        /// </summary>
        public void SetResult(byte[] readBytes)
        {
            Result = readBytes;
        }

        public byte[] GetResult()
        {
            return Result;
        }

        /// <summary>
        /// Case-sensitive; null, empty or unknown text throws, the empty string by falling through
        /// the switch.
        /// </summary>
        public static Port80ReadAccessTypes ConvertStringToPort80ReadAccessTypes(string str)
        {
            if (str != null)
            {
                switch (str)
                {
                    case "GPIO":
                        return Port80ReadAccessTypes.GPIO;
                    case "MCU_CARD":
                        return Port80ReadAccessTypes.MCU_CARD;
                    case "I2C":
                        return Port80ReadAccessTypes.I2C;
                }
            }
            throw new Exception("Port 80 type is invalid!");
        }

        #region ICloneable Members

        /// <summary>
        /// MemberwiseClone shares all references, so Result is replaced by a fresh copy when it
        /// holds bytes; a null or empty Result, and any subclass arrays, stay shared.
        /// </summary>
        public Object Clone()
        {
            Port80 port80 = (Port80)this.MemberwiseClone();
            if (Result != null && Result.Length > 0)
            {
                port80.Result = new byte[Result.Length];
                for (int i = 0; i < Result.Length; i++)
                {
                    port80.Result[i] = this.Result[i];
                }
            }
            return port80;
        }

        #endregion

        #region IComparable Members

        /// <summary>
        /// Acts as an equality test rather than an ordering: it returns 0 for a match and -1 for
        /// every difference, including a null argument.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj == null)
            {
                return -1;
            }
            Port80 otherPort = obj as Port80;
            if (Port80ReadAccessTypes != otherPort.Port80ReadAccessTypes || !PortName.Equals(otherPort.PortName) || !UiLable.Equals(otherPort.UiLable))
            {
                return -1;
            }
            // Same array, or both null, counts as equal once names and types match; a Result on
            // one side only counts as a difference.
            if (this.Result == otherPort.Result)
            {
                return 0;
            }
            if (Result != null && otherPort.Result != null)
            {
                if (Result.Length != otherPort.Result.Length)
                {
                    return -1;
                }
                // Compares byte by byte: {0x12, 0x34} against {0x12, 0x35} returns -1 at index 1.
                for (int i = 0; i < Result.Length; i++ )
                {
                    if (Result[i] != otherPort.Result[i])
                    {
                        return -1;
                    }
                }
                return 0;
            }
            return -1;
        }

        #endregion
    }
}
