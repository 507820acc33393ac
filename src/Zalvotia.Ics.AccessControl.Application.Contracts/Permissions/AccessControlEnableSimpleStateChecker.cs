/*
 * Permission state checker that reports a permission as enabled only while the EnableModule
 * feature is on. The permission provider attaches one instance to each permission in the access
 * control group.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.AccessControl.Features;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Features;
using Volo.Abp.SimpleStateChecking;

namespace Zalvotia.Ics.Gas.Permissions
{
    /// <summary>
    /// 权限模块状态检测名称
    /// </summary>
    public class AccessControlEnableSimpleStateChecker : ISimpleStateChecker<PermissionDefinition>
    {
        /// <summary>
        /// 检测是否启用
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public async Task<bool> IsEnabledAsync(SimpleStateCheckerContext<PermissionDefinition> context)
        {
            // IFeatureChecker is resolved from the context's service provider on each call,
            // because the provider creates this checker with new rather than through injection.
            IFeatureChecker featureChecker = context.ServiceProvider.GetRequiredService<IFeatureChecker>();
            return await featureChecker.IsEnabledAsync(AccessControlFeatures.EnableModule);
        }
    }
}
