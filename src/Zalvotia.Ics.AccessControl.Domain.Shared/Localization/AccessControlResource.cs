namespace Zalvotia.Ics.AccessControl.Localization
{
    /// <summary>
    /// 门禁模块多语言资源，文本在 Localization/AccessControl/*.json
    /// </summary>
    public class AccessControlResource
    {
    }
}
