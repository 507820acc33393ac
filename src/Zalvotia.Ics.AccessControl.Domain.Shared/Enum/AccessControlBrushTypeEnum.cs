namespace Zalvotia.Ics.AccessControl.Enum
{
    /// <summary>
    /// 刷卡类型枚举
    /// </summary>
    public enum AccessControlBrushTypeEnum
    {
        /// <summary>
        /// 刷卡
        /// </summary>
        Card,
        /// <summary>
        /// 刷脸
        /// </summary>
        Face
    }
}
