// Stand-in for ABP's permission definitions (Volo.Abp.Authorization.Permissions), multi-tenancy sides
// (Volo.Abp.MultiTenancy) and simple state checkers (Volo.Abp.SimpleStateChecking). AbpApplication.cs runs them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;
using Volo.Abp.SimpleStateChecking;

namespace Volo.Abp.Authorization.Permissions
{
    public abstract class PermissionDefinitionProvider
    {
        public abstract void Define(IPermissionDefinitionContext context);

        public virtual void PostDefine(IPermissionDefinitionContext context)
        {
        }
    }

    public interface IPermissionDefinitionContext
    {
        PermissionGroupDefinition AddGroup(string name, LocalizableString displayName);

        PermissionGroupDefinition GetGroup(string name);
    }

    public class PermissionGroupDefinition
    {
        public string Name { get; set; }

        public LocalizableString DisplayName { get; set; }

        public List<PermissionDefinition> Permissions { get; } = new List<PermissionDefinition>();

        public PermissionDefinition AddPermission(string name, LocalizableString displayName, MultiTenancySides multiTenancySide)
        {
            // multiTenancySide is ignored here, while ABP stores it on the definition as
            // MultiTenancySide.
            var permission = new PermissionDefinition { Name = name, DisplayName = displayName };
            Permissions.Add(permission);
            return permission;
        }

        /// <summary>Every permission of the group, each followed by its children, recursively.</summary>
        public List<PermissionDefinition> GetPermissionsWithChildren()
        {
            return Permissions.SelectMany(permission => permission.WithChildren()).ToList();
        }
    }

    public class PermissionDefinition
    {
        public string Name { get; set; }

        public LocalizableString DisplayName { get; set; }

        public List<PermissionDefinition> Children { get; } = new List<PermissionDefinition>();

        public List<ISimpleStateChecker<PermissionDefinition>> StateCheckers { get; } = new List<ISimpleStateChecker<PermissionDefinition>>();

        public PermissionDefinition AddChild(string name, LocalizableString displayName, MultiTenancySides multiTenancySide)
        {
            // The child keeps neither multiTenancySide nor a link to its parent here; ABP sets
            // both on the child it adds.
            var child = new PermissionDefinition { Name = name, DisplayName = displayName };
            Children.Add(child);
            return child;
        }

        internal IEnumerable<PermissionDefinition> WithChildren()
        {
            return new[] { this }.Concat(Children.SelectMany(child => child.WithChildren()));
        }
    }
}

namespace Volo.Abp.MultiTenancy
{
    [Flags]
    public enum MultiTenancySides
    {
        Tenant = 1,
        Host = 2,
        Both = Tenant | Host
    }
}

namespace Volo.Abp.SimpleStateChecking
{
    public interface ISimpleStateChecker<TState>
    {
        Task<bool> IsEnabledAsync(SimpleStateCheckerContext<TState> context);
    }

    public class SimpleStateCheckerContext<TState>
    {
        public SimpleStateCheckerContext(IServiceProvider serviceProvider, TState state)
        {
            ServiceProvider = serviceProvider;
            State = state;
        }

        public IServiceProvider ServiceProvider { get; }

        public TState State { get; }
    }
}
