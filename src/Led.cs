/*
 * Models an LED whose integer reading is stored in Result and reported to OnResultChanged
 * subscribers. Writes through the Result setter and through SetResult both go through
 * UpdateResult. UpdateResult raises the event with a LedArgs carrying this Led only when a
 * subscriber exists and the value actually changed. The base constructor marks the LED as I2C, and
 * subclasses overwrite LedReadAccessType with GPIO or MCU_CARD.
 */
using System;
using System.Drawing;

namespace Intel.SSR.Data.PlatformObject
{
    public enum LedReadAccessTypes
    {
        MCU_CARD,
        I2C,
        GPIO
    }

    public class Led
    {
        /// <summary>
        /// Backing value for Result; starts at 0, so setting 0 on a fresh LED raises no event.
        /// </summary>
        int result = 0;

        public string LedName { get; protected set; }
        public string UiLable { get; protected set; }
        public LedReadAccessTypes LedReadAccessType { get; protected set; }
        public int Result
        {
            get
            {
                return result;
            }
            set
            {
                this.UpdateResult(value);
            }
        }
        public Color LedColor { get; set; }
        public byte[] PinMask { get; protected set; }

        #region Notify subscribers when result changed
        public event EventHandler OnResultChanged;

        #endregion

        /// <summary>
        /// Without a color argument LedColor keeps the default Color value.
        /// </summary>
        public Led(string ledName, string ledUiLable, byte[] pinMask)
        {
            LedName = ledName;
            UiLable = ledUiLable;
            LedReadAccessType = LedReadAccessTypes.I2C;
            PinMask = pinMask;
        }

        public Led(string ledName, string ledUiLable, byte[] pinMask, Color ledColor)
            : this(ledName, ledUiLable, pinMask)
        {
            LedColor = ledColor;
        }

        public void SetResult(int result)
        {
            this.UpdateResult(result);
        }

        /// <summary>
        /// Without subscribers the value is stored unconditionally; with subscribers an unchanged
        /// value is ignored, so writing 5 twice in a row raises the event once.
        /// </summary>
        private void UpdateResult(int newResult)
        {
            if (OnResultChanged != null)
            {
                if (this.result != newResult)
                {
                    this.result = newResult;
                    //Notify subscribers when result changed.
                    OnResultChanged(this, new LedArgs(this));
                }
            }
            else
            {
                this.result = newResult;
            }
        }

        public int GetResult()
        {
            return this.Result;
        }

        /// <summary>
        /// Matches case-sensitively; null, empty or any other text such as "i2c" throws.
        /// </summary>
        public static LedReadAccessTypes ConvertStringToLedReadAccessTypes(string str)
        {
            if (!string.IsNullOrEmpty(str))
            {
                switch (str)
                {
                    case "I2C":
                        return LedReadAccessTypes.I2C;
                    case "MCU_CARD":
                        return LedReadAccessTypes.MCU_CARD;
                    case "GPIO":
                        return LedReadAccessTypes.GPIO;
                }
            }
            throw new Exception("Invalid LED type!");
        }
    }
}
