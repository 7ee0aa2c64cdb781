/*
 * A Port80 read through the MCU card at the given address bytes; both constructors set MCU_CARD,
 * and the parameterless one leaves the address null.
 */
namespace Intel.SSR.Data.PlatformObject
{
    public class Port80McuCard : Port80
    {
        public byte[] Port80Address { get; set; }

        public Port80McuCard() : base() 
        {
            Port80ReadAccessTypes = Port80ReadAccessTypes.MCU_CARD;
        }

        public Port80McuCard(string portName, string uiLable, byte[] port80Address)
            : base(portName, uiLable)
        {
            Port80Address = port80Address;
            Port80ReadAccessTypes = Port80ReadAccessTypes.MCU_CARD;
        }
    }
}
