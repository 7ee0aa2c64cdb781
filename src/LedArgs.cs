/*
 * Event data for Led.OnResultChanged, carrying the Led whose result changed.
 */
using System;

namespace Intel.SSR.Data.PlatformObject
{
    public class LedArgs : EventArgs
    {
        public Led Led { get; private set; }

        public LedArgs(Led led)
        {
            this.Led = led;
        }
    }
}
