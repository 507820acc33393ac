/*
 * Feature values reach the program only through AbpApplication.Create, and everything printed
 * afterwards is read back from the started application, so the permission states shown follow the
 * values given on the command line.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp;
using Zalvotia.Ics.AccessControl.Permissions;

namespace Zalvotia.Ics.AccessControl.Example
{
    /// <summary>
    /// 示例：以命令行给出的租户特性值（名称=值）启动门禁模块，列出模块、特性及各权限是否可用
    /// </summary>
    public static class Program
    {
        public static async Task Main(string[] args)
        {
            // Split with a limit of 2 keeps any further '=' in the value, so "a=b=c" gives key "a"
            // and value "b=c"; an argument with no '=' yields one element and pair[1] throws, and
            // a repeated name makes ToDictionary throw.
            var featureValues = args.Select(arg => arg.Split('=', 2)).ToDictionary(pair => pair[0], pair => pair[1]);
            var application = AbpApplication.Create<AccessControlApplicationContractsModule>(featureValues);
            Console.WriteLine("Modules: " + string.Join(", ", application.Modules.Select(module => module.GetType().Name)));
            foreach (var group in application.FeatureGroups)
            {
                Console.WriteLine($"Feature group {group.Name}: {group.DisplayName.Localize()}");
                foreach (var feature in group.Features)
                {
                    Console.WriteLine($"  {feature.Name} (default {feature.DefaultValue}): {feature.DisplayName.Localize()}");
                }
            }
            var permissions = application.PermissionGroups.First(group => group.Name == AccessControlPermissions.GroupName);
            Console.WriteLine($"Permission group {permissions.Name}: {permissions.DisplayName.Localize()}");
            foreach (var permission in permissions.GetPermissionsWithChildren())
            {
                // Each permission, children included, is asked separately, and only its own state
                // checkers decide, so a child's state is not read from its parent's.
                var state = await application.IsEnabledAsync(permission) ? "enabled" : "disabled";
                Console.WriteLine($"  {permission.Name} {state}: {permission.DisplayName.Localize()}");
            }
        }
    }
}
