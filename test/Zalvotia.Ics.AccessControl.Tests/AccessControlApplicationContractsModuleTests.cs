/*
 * Starts the access-control contracts module through AbpApplication and checks its definitions
 * against the constants of AccessControlPermissions and AccessControlFeatures, then how those
 * definitions behave under the EnableModule feature and under localization. Each test starts its
 * own application through Start, so feature values given in one never reach another.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Xunit;
using Zalvotia.Ics.AccessControl.Features;
using Zalvotia.Ics.AccessControl.Permissions;
using Zalvotia.Ics.Face;
using Zalvotia.Ics.OrganizationUnit;

namespace Zalvotia.Ics.AccessControl.Tests
{
    public class AccessControlApplicationContractsModuleTests
    {
        private static AbpApplication Start(IDictionary<string, string> tenantFeatureValues = null)
        {
            return AbpApplication.Create<AccessControlApplicationContractsModule>(tenantFeatureValues);
        }

        private static List<PermissionDefinition> AccessControlPermissionsOf(AbpApplication application)
        {
            // Single throws when the group is missing or defined twice, so every test that uses
            // this also checks that the group appears exactly once.
            return application.PermissionGroups.Single(group => group.Name == AccessControlPermissions.GroupName).GetPermissionsWithChildren();
        }

        [Fact]
        public void GetAll_lists_every_name_that_the_classes_define()
        {
            var permissions = AccessControlPermissions.GetAll();
            Assert.Equal(26, permissions.Length);
            // The count of 26 includes GroupName, as the check below shows, and the Distinct count
            // fails if two constants share one value.
            Assert.Equal(26, permissions.Distinct().Count());
            Assert.Contains(AccessControlPermissions.GroupName, permissions);
            Assert.Contains(AccessControlPermissions.Home.Default, permissions);
            Assert.Contains(AccessControlPermissions.AccessPersonRecord.Delete, permissions);
            // Assert.Equal on sequences compares order too, so GroupName must come before
            // EnableModule.
            Assert.Equal(new[] { AccessControlFeatures.GroupName, AccessControlFeatures.EnableModule }, AccessControlFeatures.GetAll());
        }

        [Fact]
        public void Start_loads_the_modules_it_depends_on()
        {
            var modules = Start().Modules.Select(module => module.GetType()).ToList();
            Assert.Contains(typeof(AccessControlDomainSharedModule), modules);
            Assert.Contains(typeof(OrganizationUnitApplicationContractsModule), modules);
            Assert.Contains(typeof(FaceApplicationContractsModule), modules);
        }

        [Fact]
        public void Feature_group_defines_EnableModule_off_by_default()
        {
            var group = Start().FeatureGroups.Single(g => g.Name == AccessControlFeatures.GroupName);
            var feature = Assert.Single(group.Features);
            Assert.Equal(AccessControlFeatures.EnableModule, feature.Name);
            // The default is "False" with a capital F; the stub's checker compares ignoring case,
            // so the feature is off when a tenant gives no value.
            Assert.Equal("False", feature.DefaultValue);
        }

        [Fact]
        public void Permission_group_defines_every_permission_name_with_children()
        {
            var names = AccessControlPermissionsOf(Start()).Select(permission => permission.Name);
            // GroupName names the group rather than a permission, so it is left out; sorting both
            // sides ignores definition order, while a duplicate name still shows as a mismatch.
            var expected = AccessControlPermissions.GetAll().Where(name => name != AccessControlPermissions.GroupName);
            Assert.Equal(expected.OrderBy(name => name), names.OrderBy(name => name));
        }

        [Fact]
        public async Task Permissions_follow_the_EnableModule_feature()
        {
            var off = Start();
            // Only EnableModule is given, while the other application takes the "False" default;
            // each application's permissions are walked from its own definitions.
            var on = Start(new Dictionary<string, string> { [AccessControlFeatures.EnableModule] = "true" });
            foreach (var permission in AccessControlPermissionsOf(off))
            {
                Assert.False(await off.IsEnabledAsync(permission), permission.Name);
            }
            foreach (var permission in AccessControlPermissionsOf(on))
            {
                Assert.True(await on.IsEnabledAsync(permission), permission.Name);
            }
        }

        [Fact]
        public void Every_display_name_and_description_has_a_text()
        {
            var application = Start();
            var texts = application.FeatureGroups.Select(group => group.DisplayName)
                .Concat(application.FeatureGroups.SelectMany(group => group.Features).SelectMany(feature => new[] { feature.DisplayName, feature.Description }))
                .Concat(application.PermissionGroups.Select(group => group.DisplayName))
                .Concat(application.PermissionGroups.SelectMany(group => group.GetPermissionsWithChildren()).Select(permission => permission.DisplayName));
            foreach (var text in texts)
            {
                // Localize falls back to the key itself when neither the current UI culture nor en
                // has a text, so a result equal to Name marks a missing text.
                Assert.NotEqual(text.Name, text.Localize());
            }
        }
    }
}
