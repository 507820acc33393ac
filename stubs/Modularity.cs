// Stand-in for ABP's module types (Volo.Abp.Modularity and the ABP modules that the AccessControl module depends on):
// a module is a class; [DependsOn] names the modules it needs. AbpApplication.cs loads them.
using System;

namespace Volo.Abp.Modularity
{
    /// <summary>
    /// Empty here; ABP's AbpModule has service configuration and initialization hooks.
    /// </summary>
    public abstract class AbpModule
    {
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class DependsOnAttribute : Attribute
    {
        public DependsOnAttribute(params Type[] dependedTypes)
        {
            DependedTypes = dependedTypes;
        }

        public Type[] DependedTypes { get; }
    }
}

namespace Volo.Abp.Application
{
    public class AbpDddApplicationContractsModule : Volo.Abp.Modularity.AbpModule
    {
    }
}

namespace Volo.Abp.Authorization
{
    public class AbpAuthorizationModule : Volo.Abp.Modularity.AbpModule
    {
    }
}

namespace Volo.Abp.Features
{
    public class AbpFeaturesModule : Volo.Abp.Modularity.AbpModule
    {
    }
}
