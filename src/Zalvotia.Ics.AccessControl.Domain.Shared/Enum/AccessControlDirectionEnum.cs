namespace Zalvotia.Ics.AccessControl.Enum
{
    /// <summary>
    /// 方向枚举
    /// </summary>
    public enum AccessControlDirectionEnum
    {
        /// <summary>
        /// 进
        /// </summary>
        In,
        /// <summary>
        /// 出
        /// </summary>
        Out
    }
}
