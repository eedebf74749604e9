namespace QuaviNia.XTime.Enum
{
    /// <summary>
    /// 状态
    /// </summary>
    public enum Status
    {
        /// <summary>
        /// 禁用
        /// </summary>
        Disable = 0,

        /// <summary>
        /// 启用
        /// </summary>
        Enable = 1
    }
}
