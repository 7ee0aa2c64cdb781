/*
 * A Port80 read over I2C from a device address with a buffer array; both constructors set the I2C
 * access type, and the parameterless one leaves address 0 and a null buffer.
 */
namespace Intel.SSR.Data.PlatformObject
{
    public class Port80I2c : Port80
    {
        public byte DeviceAddress { get; set; }
        public byte[] PortBuffer { get; set; }

        public Port80I2c()
            : base()
        {
            Port80ReadAccessTypes = Port80ReadAccessTypes.I2C;
        }

        public Port80I2c(string portName, string uiLable, byte deviceAddress, byte[] port80Buffer)
            : base(portName, uiLable)
        {
            PortBuffer = port80Buffer;
            DeviceAddress = deviceAddress;
            Port80ReadAccessTypes = Port80ReadAccessTypes.I2C;
        }
    }
}
