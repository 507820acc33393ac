using Volo.Abp.Modularity;

namespace Zalvotia.Ics.AccessControl
{
    /// <summary>
    /// 门禁模块共享领域层
    /// </summary>
    public class AccessControlDomainSharedModule : AbpModule
    {
    }
}
