// Stand-in for the host's part of an ABP application: it starts a startup module with the modules it depends on,
// runs the feature and permission definition providers of their assemblies, serves IFeatureChecker for the current
// tenant's feature values, and says whether a permission is enabled by its state checkers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Features;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.SimpleStateChecking;

namespace Volo.Abp
{
    public class AbpApplication : IFeatureDefinitionContext, IPermissionDefinitionContext
    {
        private readonly IDictionary<string, string> _tenantFeatureValues;

        private AbpApplication(IDictionary<string, string> tenantFeatureValues)
        {
            _tenantFeatureValues = tenantFeatureValues;
            ServiceProvider = new ServiceCollection()
                .AddSingleton<IFeatureChecker>(new FeatureChecker(this))
                .BuildServiceProvider();
        }

        /// <summary>The modules loaded, each after the modules it depends on.</summary>
        public List<AbpModule> Modules { get; } = new List<AbpModule>();

        public List<FeatureGroupDefinition> FeatureGroups { get; } = new List<FeatureGroupDefinition>();

        public List<PermissionGroupDefinition> PermissionGroups { get; } = new List<PermissionGroupDefinition>();

        public IServiceProvider ServiceProvider { get; }

        /// <summary>Starts the application from its startup module, for a tenant with these feature values.</summary>
        public static AbpApplication Create<TStartupModule>(IDictionary<string, string> tenantFeatureValues = null)
            where TStartupModule : AbpModule
        {
            var application = new AbpApplication(tenantFeatureValues ?? new Dictionary<string, string>());
            application.LoadModule(typeof(TStartupModule));
            var types = application.Modules.Select(module => module.GetType().Assembly).Distinct()
                .SelectMany(assembly => assembly.GetTypes())
                .Where(type => !type.IsAbstract)
                .ToList();
            foreach (var provider in CreateAll<FeatureDefinitionProvider>(types))
            {
                provider.Define(application);
            }
            var permissionProviders = CreateAll<PermissionDefinitionProvider>(types);
            permissionProviders.ForEach(provider => provider.Define(application));
            permissionProviders.ForEach(provider => provider.PostDefine(application));
            return application;
        }

        /// <summary>A permission is enabled when every one of its state checkers says so.</summary>
        public async Task<bool> IsEnabledAsync(PermissionDefinition permission)
        {
            foreach (var checker in permission.StateCheckers)
            {
                if (!await checker.IsEnabledAsync(new SimpleStateCheckerContext<PermissionDefinition>(ServiceProvider, permission)))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// A second group with a name already used is simply appended here, while ABP's definition
        /// context throws for a duplicate group name.
        /// </summary>
        FeatureGroupDefinition IFeatureDefinitionContext.AddGroup(string name, LocalizableString displayName)
        {
            var group = new FeatureGroupDefinition { Name = name, DisplayName = displayName };
            FeatureGroups.Add(group);
            return group;
        }

        /// <summary>
        /// A duplicate group name is appended here instead of throwing as in ABP, and GetGroup then
        /// returns the first such group.
        /// </summary>
        PermissionGroupDefinition IPermissionDefinitionContext.AddGroup(string name, LocalizableString displayName)
        {
            var group = new PermissionGroupDefinition { Name = name, DisplayName = displayName };
            PermissionGroups.Add(group);
            return group;
        }

        PermissionGroupDefinition IPermissionDefinitionContext.GetGroup(string name)
        {
            return PermissionGroups.First(group => group.Name == name);
        }

        private void LoadModule(Type moduleType)
        {
            if (Modules.Any(module => module.GetType() == moduleType))
            {
                return;
            }
            foreach (var dependsOn in moduleType.GetCustomAttributes(typeof(DependsOnAttribute), false).Cast<DependsOnAttribute>())
            {
                foreach (var dependedType in dependsOn.DependedTypes)
                {
                    LoadModule(dependedType);
                }
            }
            Modules.Add((AbpModule)Activator.CreateInstance(moduleType));
        }

        private static List<T> CreateAll<T>(List<Type> types)
        {
            return types.Where(type => type.IsSubclassOf(typeof(T))).Select(type => (T)Activator.CreateInstance(type)).ToList();
        }

        private class FeatureChecker : IFeatureChecker
        {
            private readonly AbpApplication _application;

            public FeatureChecker(AbpApplication application)
            {
                _application = application;
            }

            /// <summary>The tenant's value, else the definition's default, is on when it is "true" in any case.</summary>
            public Task<bool> IsEnabledAsync(string name)
            {
                if (!_application._tenantFeatureValues.TryGetValue(name, out var value))
                {
                    value = _application.FeatureGroups.SelectMany(group => group.Features).First(feature => feature.Name == name).DefaultValue;
                }
                // Any value other than "true" in some letter case counts as off here, whereas ABP
                // parses the value with bool.Parse and throws on one that is not a boolean.
                return Task.FromResult(string.Equals(value, "true", StringComparison.OrdinalIgnoreCase));
            }
        }
    }
}
