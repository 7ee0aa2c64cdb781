/*
 * A Voltage read through the MCU card, holding high and low address byte arrays and an attenuation
 * value. SetResult turns a raw two-byte count into Result by scaling it with Attenuation and
 * rounding to three decimals. Factor from the base plays no part in that calculation.
 */
using System;

namespace Intel.SSR.Data.PlatformObject
{
    public class VoltageMcuCard : Voltage
    {
        public byte[] HighBytes { get; private set; }
        public byte[] LowBytes { get; private set; }
        public double Attenuation { get; private set; }

        public VoltageMcuCard(string voltageName, string uiLable, byte[] highBytes, byte[] lowBytes, double attenuation): base(voltageName, uiLable)
        {
            VoltageReadAccessType = VoltageReadAccessTypes.MCU_CARD;
            ValidateRange = false;
            HighBytes = highBytes;
            LowBytes = lowBytes;
            Attenuation = attenuation;
        }

        /// <summary>
        /// ValidateRange keeps the validateRange argument, as stored by the base constructor.
        /// </summary>
        public VoltageMcuCard(string voltageName, string uiLable, byte[] highBytes, byte[] lowBytes, double attenuation, double highRange, double lowRange, bool validateRange)
            : base(voltageName, uiLable, highRange, lowRange, validateRange)
        {
            VoltageReadAccessType = VoltageReadAccessTypes.MCU_CARD;
            HighBytes = highBytes;
            LowBytes = lowBytes;
            Attenuation = attenuation;
        }

        /// <summary>
        /// Places msb and lsb in the low two bytes of a big-endian int, reversing on little-endian
        /// machines, so the result is msb * 256 + lsb; msb 0x0F and lsb 0xFF give 4095.
        /// </summary>
        private int ConcatBytes(byte msb, byte lsb)
        {
            byte[] bytes = new byte[4];
            bytes[2] = msb;
            bytes[3] = lsb;
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(bytes);
            }
            return BitConverter.ToInt32(bytes, 0);
        }

        public void SetResult(byte msb, byte lsb)
        {
            int count = ConcatBytes(msb, lsb);
            // Computes count / 4095 * Attenuation * 2.048 and rounds to 3 places: count 4095 with
            // Attenuation 2 gives 4.096.
            Result = Math.Round(((double)count / 4095) * Attenuation * 2.048, 3);
        }
    }
}
