/*
 * Describes one GPIO line: its name, label, GPIO and port numbers, a reserved flag, and a last
 * known state kept in GpioPinStates. A pin starts UNDEFINED and moves to ON or OFF through either
 * SetCurrentState overload or the public property. Clone gives a shallow copy whose state can then
 * change independently of the original.
 */
using System;

namespace Intel.SSR.Data.PlatformObject
{
    public enum GpioPinStates
    {
        ON,
        OFF,
        UNDEFINED
    }

    public class GpioPin : ICloneable
    {
        public GpioPinStates GpioCurrentState { get; set; }

        public string Name { get; private set; }
        public string UiLable { get; private set; }
        public bool IsReserved { get; set; }
        public int GpioNumber { get; set; }
        public int PortNumber { get; private set; }
        public bool PortHighLow { get; private set; }

        public GpioPin() : base()
        {
            GpioCurrentState = GpioPinStates.UNDEFINED;
        }

        /// <summary>
        /// Chains to the parameterless constructor so every pin built here also starts UNDEFINED.
        /// </summary>
        public GpioPin(string name, string uiLable, bool isReserved, int gpioNumber, int portNumber) : this()
        {
            Name = name;
            UiLable = uiLable;
            IsReserved = isReserved;
            GpioNumber = gpioNumber;
            PortNumber = portNumber;
        }

        public void SetCurrentState(GpioPinStates currentState)
        {
            this.GpioCurrentState = currentState;
        }

        /// <summary>
        /// Maps true to ON and false to OFF; UNDEFINED can be set only through the enum overload or
        /// the property.
        /// </summary>
        public void SetCurrentState(bool state)
        {
            if(state)
            {
                this.GpioCurrentState = GpioPinStates.ON;
            }
            else
            {
                this.GpioCurrentState = GpioPinStates.OFF;
            }
        }

        #region ICloneable Members

        public Object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion
    }
}
