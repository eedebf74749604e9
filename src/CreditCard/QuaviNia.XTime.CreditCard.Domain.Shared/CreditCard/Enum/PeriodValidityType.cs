namespace QuaviNia.XTime.CreditCard.Enum
{
    /// <summary>
    /// 有效期类型
    /// </summary>
    public enum PeriodValidityType
    {
        /// <summary>
        /// 天
        /// </summary>
        Day = 1,

        /// <summary>
        /// 月
        /// </summary>
        Month = 2,

        /// <summary>
        /// 年
        /// </summary>
        Year = 3
    }
}
