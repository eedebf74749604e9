namespace QuaviNia.XTime.CreditCard.Enum
{
    /// <summary>
    /// 会员卡状态
    /// </summary>
    public enum UserCardStatus
    {
        /// <summary>
        /// 正常
        /// </summary>
        Normal = 0,

        /// <summary>
        /// 锁定
        /// </summary>
        Lock = 1
    }
}
