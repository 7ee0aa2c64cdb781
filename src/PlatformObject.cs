/*
 * Holds one platform's description: names, flags for which readings and controls are available,
 * GPIO ports with their pins, the Port80, Voltage and Led lists, and power, reset and clear-CMOS
 * settings. The constructor first builds a fixed default pin layout. It then points the default
 * Power and Reset at pins inside that layout, so those settings share pin objects with GpioPorts.
 * Every property is publicly settable, so callers can replace these defaults afterwards.
 */
using System.Collections.Generic;

namespace Intel.SSR.Data.PlatformObject
{
    public class PlatformObject
    {
        public string PlatformName { get; set; }
        public string XmlFileName { get; set; }
        public string BoardName { get; set; }
        public bool IsPort80ReadingAvailible { get; set; }
        public bool IsVoltagesReadingAvailible { get; set; }
        public bool IsLedsReadingAvailible { get; set; }
        public bool IsPowerControlAvailible { get; set; }
        public bool IsResetOptionAvailible { get; set; }
        public bool IsRestartOptionAvailible { get; set; }
        public bool IsClearCmosOptionAvailible { get; set; }
        public bool IsPowerOptionAvailible { get; set; }
        public List<GpioPort> GpioPorts { get; set; }
        public List<Port80> Ports80 { get; set; }
        public List<Voltage> Voltages { get; set; }
        public List<Led> Leds { get; set; }
        public PowerControl PowerControl { get; set; }
        public ClearCmos ClearCmos { get; set; }
        public Power Power { get; set; }
        public Reset Reset { get; set; }

        public PlatformObject()
        {
            Ports80 = new List<Port80>();
            Voltages = new List<Voltage>();
            Leds = new List<Led>();

            // Must run before the Power and Reset defaults below, which take GpioPorts[1].Gpios[0]
            // (PlatformPower, GPIO 3) and GpioPorts[0].Gpios[0] (Reset, GPIO 6) by index; calling
            // it later would throw on the null list.
            InitGpioPorts();

            //Default Power values
            Power = new Power(200, 5000, true, GpioPorts[1].Gpios[0]);

            //Default Reset values
            Reset = new Reset(200, true, GpioPorts[0].Gpios[0]);

            // Setting the default availibility of the opetions
            IsPowerOptionAvailible = true;
            // The remaining availability flags stay false, and PowerControl and ClearCmos stay
            // null, until a caller sets them.
            IsResetOptionAvailible = true;
            IsRestartOptionAvailible = true;

        }

        /// <summary>
        /// Builds four ports A to D numbered 0 to 3, each given its own empty pin list, then fills
        /// them; each port's list index equals its PortNumber.
        /// </summary>
        private void InitGpioPorts()
        {
            List<GpioPort> gpioPorts = new List<GpioPort>();
                
            gpioPorts.Add(new GpioPort("A", 0));
            gpioPorts.Add(new GpioPort("B", 1));
            gpioPorts.Add(new GpioPort("C", 2));
            gpioPorts.Add(new GpioPort("D", 3));

            // Assigned before the pins are added because the following lines reach the lists
            // through the GpioPorts property.
            GpioPorts = gpioPorts;

            GpioPorts[0].Gpios = new List<GpioPin>();
            GpioPorts[1].Gpios = new List<GpioPin>();
            GpioPorts[2].Gpios = new List<GpioPin>();
            GpioPorts[3].Gpios = new List<GpioPin>();

            #region PortNumber = 0, 1
            // Order inside each list matters to index-based lookups: port 0 gets Reset at index 0
            // and ClearCmos at index 1 even though ClearCmos is added after the port 1 pins, and
            // port 1 gets PlatformPower at index 0. All of these pins are reserved.
            GpioPorts[0].Gpios.Add(new GpioPin("Reset", "Reset", true, 6, 0));
            GpioPorts[1].Gpios.Add(new GpioPin("PlatformPower", "Platform Power", true, 3, 1));
            GpioPorts[1].Gpios.Add(new GpioPin("AC0", "AC-0", true, 6, 1));
            GpioPorts[1].Gpios.Add(new GpioPin("AC1", "AC-1", true, 7, 1));
            GpioPorts[1].Gpios.Add(new GpioPin("PlatformStatus", "Platform Status", true, 5, 1));
            GpioPorts[0].Gpios.Add(new GpioPin("ClearCmos", "Clear CMOS", true, 7, 0));
            #endregion

            #region PortNumber = 2
            // Port 2 pins 0 to 7 are not reserved, and each GpioNumber matches the pin's list
            // index.
            GpioPorts[2].Gpios.Add(new GpioPin("Pin0", "Pin0", false, 0, 2));
            GpioPorts[2].Gpios.Add(new GpioPin("Pin1", "Pin1", false, 1, 2));
            GpioPorts[2].Gpios.Add(new GpioPin("Pin2", "Pin2", false, 2, 2));
            GpioPorts[2].Gpios.Add(new GpioPin("Pin3", "Pin3", false, 3, 2));
            GpioPorts[2].Gpios.Add(new GpioPin("Pin4", "Pin4", false, 4, 2));
            GpioPorts[2].Gpios.Add(new GpioPin("Pin5", "Pin5", false, 5, 2));
            GpioPorts[2].Gpios.Add(new GpioPin("Pin6", "Pin6", false, 6, 2));
            GpioPorts[2].Gpios.Add(new GpioPin("Pin7", "Pin7", false, 7, 2));
            #endregion

            #region PortNumber = 3
            // Port 3 repeats the same eight pins but marks every one reserved.
            GpioPorts[3].Gpios.Add(new GpioPin("Pin0", "Pin0", true, 0, 3));
            GpioPorts[3].Gpios.Add(new GpioPin("Pin1", "Pin1", true, 1, 3));
            GpioPorts[3].Gpios.Add(new GpioPin("Pin2", "Pin2", true, 2, 3));
            GpioPorts[3].Gpios.Add(new GpioPin("Pin3", "Pin3", true, 3, 3));
            GpioPorts[3].Gpios.Add(new GpioPin("Pin4", "Pin4", true, 4, 3));
            GpioPorts[3].Gpios.Add(new GpioPin("Pin5", "Pin5", true, 5, 3));
            GpioPorts[3].Gpios.Add(new GpioPin("Pin6", "Pin6", true, 6, 3));
            GpioPorts[3].Gpios.Add(new GpioPin("Pin7", "Pin7", true, 7, 3));
            #endregion


        }

    }
}
