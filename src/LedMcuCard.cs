/*
 * An Led read through the MCU card, adding an address byte array and a group name; the constructor
 * overrides the base's I2C access type with MCU_CARD.
 */
namespace Intel.SSR.Data.PlatformObject
{
    public class LedMcuCard : Led
    {
        public byte[] LedAddress { get; protected set; }

        public string Group { get; protected set; }

        public LedMcuCard(string ledName, string ledUilable, byte[] ledAddress, byte[] pinMask, string group)
            :
            base(ledName, ledUilable, pinMask)
        {
            LedReadAccessType = LedReadAccessTypes.MCU_CARD;
            LedAddress = ledAddress;
            Group = group;
        }
    }
}
