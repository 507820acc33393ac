// Stand-in for ABP's feature system (Volo.Abp.Features and Volo.Abp.Validation.StringValues): feature groups and
// definitions that providers add, and the checker that tells whether a feature is on. AbpApplication.cs runs it.
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Localization;
using Volo.Abp.Validation.StringValues;

namespace Volo.Abp.Features
{
    public abstract class FeatureDefinitionProvider
    {
        public abstract void Define(IFeatureDefinitionContext context);
    }

    public interface IFeatureDefinitionContext
    {
        FeatureGroupDefinition AddGroup(string name, LocalizableString displayName);
    }

    public class FeatureGroupDefinition
    {
        public string Name { get; set; }

        public LocalizableString DisplayName { get; set; }

        public List<FeatureDefinition> Features { get; } = new List<FeatureDefinition>();

        public FeatureDefinition AddFeature(string name, string defaultValue, LocalizableString displayName,
            LocalizableString description, ToggleStringValueType valueType)
        {
            // valueType is dropped here, while ABP's AddFeature stores it as the definition's
            // ValueType.
            var feature = new FeatureDefinition
            {
                Name = name, DefaultValue = defaultValue, DisplayName = displayName, Description = description
            };
            Features.Add(feature);
            return feature;
        }
    }

    public class FeatureDefinition
    {
        public string Name { get; set; }

        public string DefaultValue { get; set; }

        public LocalizableString DisplayName { get; set; }

        public LocalizableString Description { get; set; }
    }

    public interface IFeatureChecker
    {
        Task<bool> IsEnabledAsync(string name);
    }
}

namespace Volo.Abp.Validation.StringValues
{
    /// <summary>An on/off feature value.</summary>
    public class ToggleStringValueType
    {
    }
}
