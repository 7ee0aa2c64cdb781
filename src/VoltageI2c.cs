namespace Intel.SSR.Data.PlatformObject {
    /// <summary>
    /// 电压数据源
    /// </summary>
    /// <date>2011-11-24</date>
    public class VoltageI2c : Voltage {
        /// <summary>
        /// I2C 访问数据
        /// </summary>
        /// <date>2011-11-24</date>
        public byte[] AccessData { get; private set; }

        /// <summary>
        /// initialize voltage datasource.
        /// </summary>
        public VoltageI2c() {
        }

        /// <summary>
        /// initialize voltage datasource with name and ui lable.
        /// </summary>
        /// <param name="voltage"></param>
        /// <param name="uiLable"></param>
        /// <date>2012-3-6</date>
        public VoltageI2c(string voltage, string uiLable)
            : base(voltage, uiLable) {
        }

        /// <summary>
        /// initialize voltage datasource with voltage name, ui lable, high range, low range and access data.
        /// </summary>
        /// <param name="voltageName"></param>
        /// <param name="uiLable"></param>
        /// <param name="highRangeLimit"></param>
        /// <param name="lowRangeLimit"></param>
        /// <param name="validateRange"></param>
        /// <param name="accessData"></param>
        /// <date>2012-3-6</date>
        public VoltageI2c(string voltageName, string uiLable, double highRangeLimit, double lowRangeLimit, bool validateRange, byte[] accessData)
            : base(voltageName, uiLable, highRangeLimit, lowRangeLimit, validateRange) {
            // The array reference is stored as given, not copied, so later changes by the caller
            // show through AccessData. A null accessData is accepted here, and the two shorter
            // constructors leave AccessData null.
            this.AccessData = accessData;
        }

		/// <summary>
		/// Same as the six-argument constructor, but also passes a scaling factor to the base
		/// class. AccessData is still only settable from inside this class.
		/// </summary>
		public VoltageI2c(string voltageName, string uiLable, double highRangeLimit, double lowRangeLimit, bool validateRange, byte[] accessData, double factor)
			: base(voltageName, uiLable, highRangeLimit, lowRangeLimit, validateRange, factor) {
			this.AccessData = accessData;
		}
    }
}
