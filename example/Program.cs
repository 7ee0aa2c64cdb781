/*
 * Builds a board with default ports and pins and prints each pin, then attaches a power splitter
 * as its power control. It then adds three kinds of LED, an MCU-card voltage and a Port 80 reader,
 * feeds each a raw reading and prints the result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Intel.SSR.Data.PlatformObject;

// Describes one board the way a caller of the library does and feeds it raw readings.
PlatformObject board = new PlatformObject();
board.BoardName = "Example board";
// A new board already holds four ports, A to D, with their pins, so this loop prints pins without
// any setup.
foreach (GpioPort port in board.GpioPorts)
{
    Console.WriteLine($"Port {port.PortName} ({port.PortNumber}):");
    foreach (GpioPin pin in port.Gpios)
    {
        Console.WriteLine($"  {pin.UiLable,-16} gpio {pin.GpioNumber} port {pin.PortNumber} reserved {pin.IsReserved} {pin.GpioCurrentState}");
    }
}

// The splitter gets one port in its list, and the PowerControl keeps that same list as its Ports.
board.PowerControl = new PowerControl(new BellwinPowerSplitter(new List<PowerSplitterPort> { new PowerSplitterPort(1, true) }));
board.IsPowerControlAvailible = true;
// The Power and Reset pins come with a new board, so these lookups work whatever power control is
// attached.
Console.WriteLine($"Power control: {board.PowerControl.PowerType}, power pin {board.Power.PowerGpioPin.UiLable}, reset pin {board.Reset.ResetGpioPin.UiLable}");

board.Leds.Add(new Led("HddLed", "HDD", new byte[] { 0x01 }, Color.Yellow));
board.Leds.Add(new LedGpio("PowerLed", "Power", Color.Green, 1, 5, 1));
board.Leds.Add(new LedMcuCard("StatusLed", "Status", new byte[] { 0x20 }, new byte[] { 0x04 }, "Front"));
foreach (Led led in board.Leds)
{
    // The handler is attached before SetResult, so the first reading raises the event; the event
    // args must be cast to LedArgs to reach the LED.
    led.OnResultChanged += (sender, e) =>
    {
        Led changed = ((LedArgs)e).Led;
        Console.WriteLine($"LED {changed.UiLable} ({changed.LedReadAccessType}) is now {changed.Result}");
    };
    led.SetResult(1);
}

VoltageMcuCard voltage = new VoltageMcuCard("V5", "5V", new byte[] { 0x10 }, new byte[] { 0x11 }, 2, 5.5, 4.5, true);
board.Voltages.Add(voltage);
// These two raw bytes are scaled with the factor 2 passed above; the tests expect 4.096 for this
// pair.
voltage.SetResult(0x0F, 0xFF);
Console.WriteLine($"Voltage {voltage.UiLable}: {voltage.Result} V (range {voltage.LowRangeLimit} to {voltage.HighRangeLimit})");

Port80McuCard port80 = new Port80McuCard("Port80", "Port 80", new byte[] { 0x80 });
board.Ports80.Add(port80);
// SetResult keeps the array it is given, and BitConverter prints it as A0-01.
port80.SetResult(new byte[] { 0xA0, 0x01 });
Console.WriteLine($"Port 80 ({port80.Port80ReadAccessTypes}): {BitConverter.ToString(port80.GetResult())}");
