/*
 * xUnit tests that fix the expected behaviour of the platform data types. They cover the default
 * board layout and its power and reset controls, GPIO pin state and cloning, and LED change
 * events. They also cover storing, cloning and comparing Port 80 results, voltage limits and
 * scaling, and the string-to-enum parsers. Each test builds its own objects, so no state is shared
 * between tests.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Intel.SSR.Data.PlatformObject;
using Xunit;

namespace PlatformObjectTests
{
    public class BoardTests
    {
        [Fact]
        public void DefaultBoardHasItsPortsPinsAndControls()
        {
            PlatformObject board = new PlatformObject();

            // The checks index ports and pins by position, so the defaults must stay in this
            // order: ports A to D numbered 0 to 3, the named pins on A and B, and port D pins
            // numbered 0 to 7.
            Assert.Equal(new[] { "A", "B", "C", "D" }, board.GpioPorts.Select(p => p.PortName));
            Assert.Equal(new[] { 0, 1, 2, 3 }, board.GpioPorts.Select(p => p.PortNumber));
            Assert.Equal(new[] { "Reset", "ClearCmos" }, board.GpioPorts[0].Gpios.Select(g => g.Name));
            Assert.Equal(new[] { "PlatformPower", "AC0", "AC1", "PlatformStatus" }, board.GpioPorts[1].Gpios.Select(g => g.Name));
            Assert.Equal(Enumerable.Range(0, 8), board.GpioPorts[3].Gpios.Select(g => g.GpioNumber));

            Assert.Equal(200, board.Power.PowerOnPulseDuration);
            Assert.Equal(5000, board.Power.PowerOffPulseDuration);
            Assert.True(board.Power.AutoMode);
            // Assert.Same requires Power and Reset to point at the very pin objects in the port
            // lists, so a state set through either path is seen by both.
            Assert.Same(board.GpioPorts[1].Gpios[0], board.Power.PowerGpioPin);
            Assert.Equal(200, board.Reset.PulseDuration);
            Assert.True(board.Reset.AutoMode);
            Assert.Same(board.GpioPorts[0].Gpios[0], board.Reset.ResetGpioPin);
            Assert.True(board.IsPowerOptionAvailible && board.IsResetOptionAvailible && board.IsRestartOptionAvailible);
            // Clear CMOS is the one option reported unavailable on a new board.
            Assert.False(board.IsClearCmosOptionAvailible);

            List<PowerSplitterPort> ports = new List<PowerSplitterPort> { new PowerSplitterPort(1, true) };
            // The PowerType follows the constructor used: a splitter gives BELLWIN_PS and a single
            // GPIO pin gives AC_GPIO_CONTROL. The splitter must keep the caller's list instead of
            // a copy.
            board.PowerControl = new PowerControl(new BellwinPowerSplitter(ports));
            Assert.Equal(PowerType.BELLWIN_PS, board.PowerControl.PowerType);
            Assert.Same(ports, board.PowerControl.BellwinPowerSplitter.Ports);
            board.PowerControl = new PowerControl(board.GpioPorts[1].Gpios[1]);
            Assert.Equal(PowerType.AC_GPIO_CONTROL, board.PowerControl.PowerType);

            board.ClearCmos = new ClearCmos(100, board.GpioPorts[0].Gpios[1], 3);
            // PlatformControl must hold the same ClearCmos instance it was given.
            PlatformControl control = new PlatformControl(board.Reset, board.Power, board.ClearCmos);
            Assert.Same(board.ClearCmos, control.ClearCmos);
        }

        [Fact]
        public void EveryDefaultPinCarriesItsPortsNumber()
        {
            foreach (GpioPort port in new PlatformObject().GpioPorts)
            {
                // Every default pin must carry the PortNumber of the port whose list holds it.
                Assert.All(port.Gpios, pin => Assert.Equal(port.PortNumber, pin.PortNumber));
            }
        }

        [Fact]
        public void GpioPinTracksItsStateAndClonesIndependently()
        {
            // A new pin starts UNDEFINED, and SetCurrentState accepts a bool (true gives ON, false
            // gives OFF) or a state value.
            GpioPin pin = new GpioPin("Pin0", "Pin0", false, 0, 2);
            Assert.Equal(GpioPinStates.UNDEFINED, pin.GpioCurrentState);

            pin.SetCurrentState(true);
            Assert.Equal(GpioPinStates.ON, pin.GpioCurrentState);
            // Clone must copy the state, not share it. After the original turns OFF the copy stays
            // ON, and setting the copy leaves the original OFF.
            GpioPin copy = (GpioPin)pin.Clone();
            pin.SetCurrentState(false);
            Assert.Equal(GpioPinStates.OFF, pin.GpioCurrentState);
            Assert.Equal(GpioPinStates.ON, copy.GpioCurrentState);
            copy.SetCurrentState(GpioPinStates.UNDEFINED);
            Assert.Equal(GpioPinStates.UNDEFINED, copy.GpioCurrentState);
            Assert.Equal(GpioPinStates.OFF, pin.GpioCurrentState);
        }
    }

    public class ReadingTests
    {
        [Fact]
        public void LedKindsRaiseOneChangeEventPerDistinctValue()
        {
            Led[] leds =
            {
                new Led("Led0", "LED 0", new byte[] { 0x01 }),
                new LedGpio("Led1", "LED 1", Color.Green, 3, 4, 1),
                new LedMcuCard("Led2", "LED 2", new byte[] { 0x20 }, new byte[] { 0x02 }, "G1")
            };
            // Each constructor fixes the access type: the base Led reports I2C, LedGpio reports
            // GPIO and LedMcuCard reports MCU_CARD.
            Assert.Equal(new[] { LedReadAccessTypes.I2C, LedReadAccessTypes.GPIO, LedReadAccessTypes.MCU_CARD }, leds.Select(l => l.LedReadAccessType));

            List<Led> changed = new List<Led>();
            foreach (Led led in leds)
            {
                // The handler records the LED carried in LedArgs, so the list shows which LED
                // raised each event and in what order.
                led.OnResultChanged += (sender, e) => changed.Add(((LedArgs)e).Led);
            }
            // leds[0] raises an event going to 1 and none when set to 1 again. The Result setter
            // on leds[1] raises two events, for 1 then 0. SetResult(0) on a new leds[2] raises
            // none. That gives leds[0], leds[1], leds[1].
            leds[0].SetResult(1);
            leds[0].SetResult(1);
            leds[1].Result = 1;
            leds[1].Result = 0;
            leds[2].SetResult(0);

            Assert.Equal(new[] { leds[0], leds[1], leds[1] }, changed);
            Assert.Equal(1, leds[0].GetResult());
            Assert.Equal(0, leds[1].Result);
        }

        [Fact]
        public void LedWithoutSubscriberStillStoresItsResult()
        {
            Led led = new Led("Led0", "LED 0", new byte[] { 0x01 });
            // With no subscriber, SetResult must still store the value without failing.
            led.SetResult(7);
            Assert.Equal(7, led.GetResult());
        }

        [Fact]
        public void Port80CloneCopiesTheResultBytes()
        {
            Port80McuCard port = new Port80McuCard("P80", "Port 80", new byte[] { 0x80 });
            byte[] reading = { 0xA0, 0x01 };
            port.SetResult(reading);
            // GetResult hands back the array given to SetResult, not a copy, so a caller who
            // changes that array changes the stored reading.
            Assert.Same(reading, port.GetResult());

            // Clone must copy the bytes: after reading[0] is overwritten, the clone still holds A0
            // 01 and keeps the MCU_CARD access type.
            Port80 clone = (Port80)port.Clone();
            reading[0] = 0xFF;
            Assert.Equal(new byte[] { 0xA0, 0x01 }, clone.GetResult());
            Assert.Equal(Port80ReadAccessTypes.MCU_CARD, clone.Port80ReadAccessTypes);
        }

        [Fact]
        public void Port80CompareToTellsSameReadingFromAnyDifference()
        {
            Port80I2c port = new Port80I2c("P80", "Port 80", 0x40, new byte[] { 0x00 });
            port.SetResult(new byte[] { 0xA0, 0x01 });

            // This port was built with null where the first had an array, yet it compares as 0, so
            // that argument takes no part in the comparison.
            Port80I2c same = new Port80I2c("P80", "Port 80", 0x40, null);
            same.SetResult(new byte[] { 0xA0, 0x01 });
            Assert.Equal(0, port.CompareTo(same));
            // CompareTo returns only 0 or -1 in these cases, and a null argument gives -1 without
            // throwing.
            Assert.Equal(-1, port.CompareTo(null));

            Port80I2c otherPort = new Port80I2c("P81", "Port 80", 0x40, null);
            // A port that never got a result compares as -1 in both directions, even against one
            // with the same name and a reading.
            Port80I2c unread = new Port80I2c("P80", "Port 80", 0x40, null);
            Assert.Equal(-1, unread.CompareTo(otherPort));
            Assert.Equal(-1, unread.CompareTo(port));
            Assert.Equal(-1, port.CompareTo(unread));
            // With identical bytes, a different name alone still gives -1.
            otherPort.SetResult(port.GetResult());
            Assert.Equal(-1, port.CompareTo(otherPort));

            Port80McuCard otherType = new Port80McuCard("P80", "Port 80", null);
            otherType.SetResult(new byte[] { 0xA0, 0x01 });
            // The same name and bytes in a different Port80 subclass give -1.
            Assert.Equal(-1, port.CompareTo(otherType));

            Port80I2c otherLength = new Port80I2c("P80", "Port 80", 0x40, null);
            otherLength.SetResult(new byte[] { 0xA0 });
            // Byte arrays of different lengths give -1.
            Assert.Equal(-1, port.CompareTo(otherLength));

            Port80I2c otherByte = new Port80I2c("P80", "Port 80", 0x40, null);
            otherByte.SetResult(new byte[] { 0xA0, 0x02 });
            // Equal lengths with one differing byte give -1.
            Assert.Equal(-1, port.CompareTo(otherByte));
        }

        [Fact]
        public void VoltagesKeepTheirLimitsAndAccessData()
        {
            // The constructor takes the high limit before the low one, and the base Voltage
            // reports I2C access.
            Voltage voltage = new Voltage("V3", "3.3V", 3.6, 3.0, true, 1.5);
            Assert.Equal(VoltageReadAccessTypes.I2C, voltage.VoltageReadAccessType);
            Assert.Equal(3.6, voltage.HighRangeLimit);
            Assert.Equal(3.0, voltage.LowRangeLimit);
            Assert.True(voltage.ValidateRange);
            Assert.Equal(1.5, voltage.Factor);

            byte[] accessData = { 0x48, 0x01 };
            VoltageI2c i2c = new VoltageI2c("V12", "12V", 12.6, 11.4, false, accessData, 2.0);
            // VoltageI2c keeps the caller's access-data array, not a copy.
            Assert.Same(accessData, i2c.AccessData);
            Assert.Equal(VoltageReadAccessTypes.I2C, i2c.VoltageReadAccessType);
            Assert.False(i2c.ValidateRange);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void VoltageMcuCardKeepsItsValidateRangeArgument(bool validateRange)
        {
            // Both true and false must come back from ValidateRange, so the constructor has to
            // store the flag it is passed.
            VoltageMcuCard voltage = new VoltageMcuCard("V5", "5V", new byte[] { 0x10 }, new byte[] { 0x11 }, 3, 5.5, 4.5, validateRange);
            Assert.Equal(validateRange, voltage.ValidateRange);
            Assert.Equal(VoltageReadAccessTypes.MCU_CARD, voltage.VoltageReadAccessType);
        }

        [Fact]
        public void VoltageMcuCardScalesRawBytesToVoltsAtBothEnds()
        {
            // Without limits or a flag given, factor 2 must turn 0x0F, 0xFF into 4.096 and two
            // zero bytes into 0. Assert.Equal compares these doubles exactly, so a change in the
            // scaling arithmetic that shifts the rounding fails here.
            VoltageMcuCard voltage = new VoltageMcuCard("V5", "5V", new byte[] { 0x10 }, new byte[] { 0x11 }, 2);
            voltage.SetResult(0x0F, 0xFF);
            Assert.Equal(4.096, voltage.Result);
            voltage.SetResult(0x00, 0x00);
            Assert.Equal(0, voltage.Result);
        }
    }

    public class ParserTests
    {
        [Fact]
        public void ParsersAcceptTheirExactNames()
        {
            // Each parser accepts its exact upper-case enum name.
            Assert.Equal(LedReadAccessTypes.MCU_CARD, Led.ConvertStringToLedReadAccessTypes("MCU_CARD"));
            Assert.Equal(LedReadAccessTypes.I2C, Led.ConvertStringToLedReadAccessTypes("I2C"));
            Assert.Equal(LedReadAccessTypes.GPIO, Led.ConvertStringToLedReadAccessTypes("GPIO"));
            Assert.Equal(VoltageReadAccessTypes.I2C, Voltage.ConvertStringToVoltageReadAccessTypes("I2C"));
            Assert.Equal(VoltageReadAccessTypes.MCU_CARD, Voltage.ConvertStringToVoltageReadAccessTypes("MCU_CARD"));
            Assert.Equal(Port80ReadAccessTypes.GPIO, Port80.ConvertStringToPort80ReadAccessTypes("GPIO"));
            Assert.Equal(Port80ReadAccessTypes.MCU_CARD, Port80.ConvertStringToPort80ReadAccessTypes("MCU_CARD"));
            Assert.Equal(Port80ReadAccessTypes.I2C, Port80.ConvertStringToPort80ReadAccessTypes("I2C"));
            Assert.Equal(PowerType.AC_GPIO_CONTROL, PowerControl.ConvertStringToPowerType("AC_GPIO_CONTROL"));
            Assert.Equal(PowerType.BELLWIN_PS, PowerControl.ConvertStringToPowerType("BELLWIN_PS"));
        }

        [Theory]
        [InlineData(null)]
        [InlineData("")]
        [InlineData("i2c")]
        public void ParsersThrowOnAnyOtherText(string text)
        {
            Assert.Throws<Exception>(() => Led.ConvertStringToLedReadAccessTypes(text));
            Assert.Throws<Exception>(() => Voltage.ConvertStringToVoltageReadAccessTypes(text));
            Assert.Throws<Exception>(() => Port80.ConvertStringToPort80ReadAccessTypes(text));
            Assert.Throws<Exception>(() => PowerControl.ConvertStringToPowerType(text));
        }
    }
}
