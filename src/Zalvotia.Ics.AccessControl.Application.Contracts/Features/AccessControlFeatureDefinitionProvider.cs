/*
 * Registers the module's feature group with ABP and adds one on/off feature inside it. The
 * permission state checker reads that feature to enable or disable every access control
 * permission.
 */
using Zalvotia.Ics.AccessControl.Localization;
using Volo.Abp.Features;
using Volo.Abp.Localization;
using Volo.Abp.Validation.StringValues;

namespace Zalvotia.Ics.AccessControl.Features
{
    /// <summary>
    /// 功能定义
    /// </summary>
    public class AccessControlFeatureDefinitionProvider : FeatureDefinitionProvider
    {
        public override void Define(IFeatureDefinitionContext context)
        {
            var group = context.AddGroup(AccessControlFeatures.GroupName, L("AccessControl"));
            // The default is false.ToString(), so the module stays off until the feature value is
            // set. ToggleStringValueType makes the value a boolean toggle.
            group.AddFeature(AccessControlFeatures.EnableModule, false.ToString()
                , L("Feature:EnableModule"), L("Feature:EnableModuleDescription")
                , new ToggleStringValueType());
        }
        /// <summary>
        /// Wraps a key from AccessControlResource so the text is looked up when it is displayed.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<AccessControlResource>(name);
        }
    }
}
