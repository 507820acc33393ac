/*
 * Declares the access control permission tree and ties all of it to the module feature. Define
 * adds one group containing a Home permission and six sections: access records, areas, clients,
 * area employees, face clients and person records. Each section has Create, Update and Delete
 * children, and every permission is available to both host and tenant sides. ABP runs PostDefine
 * after all Define calls. PostDefine looks the group up again and adds the feature state checker
 * to every permission in it, so switching the feature off disables the whole tree.
 */
using Zalvotia.Ics.AccessControl.Localization;
using Zalvotia.Ics.Gas.Permissions;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.AccessControl.Permissions
{
    /// <summary>
    /// Permission names come from AccessControlPermissions, and display texts come from
    /// AccessControlResource through L.
    /// </summary>
    public class AccessControlPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        public override void PostDefine(IPermissionDefinitionContext context)
        {
            // This lookup relies on Define having already added the group under the same
            // GroupName.
            var group = context.GetGroup(AccessControlPermissions.GroupName);
            // One checker instance is shared by all permissions. It has no fields, so each
            // permission evaluates it in the same way.
            var stateChecker = new AccessControlEnableSimpleStateChecker();
            // GetPermissionsWithChildren flattens the tree, so the children get the checker as
            // well as their parents. That is 1 Home plus 6 × 4, giving 25 permissions.
            foreach (var permission in group.GetPermissionsWithChildren())
            {
                // The checker is appended to the list, so any other state checkers already on the
                // permission still apply.
                permission.StateCheckers.Add(stateChecker);
            }
        }
        public override void Define(IPermissionDefinitionContext context)
        {
            // Adds the group under the name PostDefine searches for, because both methods use
            // AccessControlPermissions.GroupName.
            var group = context.AddGroup(AccessControlPermissions.GroupName, L("Permission:AccessControl"));
            // 首页
            group.AddPermission(AccessControlPermissions.Home.Default, L("Permission:Home"), multiTenancySide: MultiTenancySides.Both);
            // 通行记录
            var accessRecord = group.AddPermission(AccessControlPermissions.AccessRecord.Default
                , L("Permission:AccessRecord"), multiTenancySide: MultiTenancySides.Both);
            // Child keys extend the parent key, for example "AccessControl.AccessRecord.Create"
            // under "AccessControl.AccessRecord".
            accessRecord.AddChild(AccessControlPermissions.AccessRecord.Create, L("Permission:Create"), multiTenancySide: MultiTenancySides.Both);
            accessRecord.AddChild(AccessControlPermissions.AccessRecord.Update, L("Permission:Update"), multiTenancySide: MultiTenancySides.Both);
            accessRecord.AddChild(AccessControlPermissions.AccessRecord.Delete, L("Permission:Delete"), multiTenancySide: MultiTenancySides.Both);
            // 门禁－区域
            var accessArea = group.AddPermission(AccessControlPermissions.AccessControlArea.Default
                , L("Permission:AccessControlArea"), multiTenancySide: MultiTenancySides.Both);
            // Same Create/Update/Delete pattern for areas, all with the shared Create, Update and
            // Delete display labels.
            accessArea.AddChild(AccessControlPermissions.AccessControlArea.Create, L("Permission:Create"), multiTenancySide: MultiTenancySides.Both);
            accessArea.AddChild(AccessControlPermissions.AccessControlArea.Update, L("Permission:Update"), multiTenancySide: MultiTenancySides.Both);
            accessArea.AddChild(AccessControlPermissions.AccessControlArea.Delete, L("Permission:Delete"), multiTenancySide: MultiTenancySides.Both);
            // 门禁－识别设备
            var accessClient = group.AddPermission(AccessControlPermissions.AccessControlClient.Default
                , L("Permission:AccessControlClient"), multiTenancySide: MultiTenancySides.Both);
            accessClient.AddChild(AccessControlPermissions.AccessControlClient.Create, L("Permission:Create"), multiTenancySide: MultiTenancySides.Both);
            accessClient.AddChild(AccessControlPermissions.AccessControlClient.Update, L("Permission:Update"), multiTenancySide: MultiTenancySides.Both);
            accessClient.AddChild(AccessControlPermissions.AccessControlClient.Delete, L("Permission:Delete"), multiTenancySide: MultiTenancySides.Both);
            // 门禁－区域人员
            var accessAreaEmployee = group.AddPermission(AccessControlPermissions.AccessControlAreaEmployee.Default
                , L("Permission:AccessControlAreaEmployee"), multiTenancySide: MultiTenancySides.Both);
            // The area-employee section also registers Update, although its application service
            // contract exposes only create and delete.
            accessAreaEmployee.AddChild(AccessControlPermissions.AccessControlAreaEmployee.Create, L("Permission:Create"), multiTenancySide: MultiTenancySides.Both);
            accessAreaEmployee.AddChild(AccessControlPermissions.AccessControlAreaEmployee.Update, L("Permission:Update"), multiTenancySide: MultiTenancySides.Both);
            accessAreaEmployee.AddChild(AccessControlPermissions.AccessControlAreaEmployee.Delete, L("Permission:Delete"), multiTenancySide: MultiTenancySides.Both);
            // 门禁人脸识别设备
            var accessFaceClient = group.AddPermission(AccessControlPermissions.AccessControlFaceClient.Default
                , L("Permission:AccessControlFaceClient"), multiTenancySide: MultiTenancySides.Both);
            accessFaceClient.AddChild(AccessControlPermissions.AccessControlFaceClient.Create, L("Permission:Create"), multiTenancySide: MultiTenancySides.Both);
            accessFaceClient.AddChild(AccessControlPermissions.AccessControlFaceClient.Update, L("Permission:Update"), multiTenancySide: MultiTenancySides.Both);
            accessFaceClient.AddChild(AccessControlPermissions.AccessControlFaceClient.Delete, L("Permission:Delete"), multiTenancySide: MultiTenancySides.Both);

            // 门禁－通行人员记录
            var accessPersonRecord = group.AddPermission(AccessControlPermissions.AccessPersonRecord.Default
                , L("Permission:AccessPersonRecord"), multiTenancySide: MultiTenancySides.Both);
            // Person records get the same three children, bringing the total to 25 permissions.
            accessPersonRecord.AddChild(AccessControlPermissions.AccessPersonRecord.Create, L("Permission:Create"), multiTenancySide: MultiTenancySides.Both);
            accessPersonRecord.AddChild(AccessControlPermissions.AccessPersonRecord.Update, L("Permission:Update"), multiTenancySide: MultiTenancySides.Both);
            accessPersonRecord.AddChild(AccessControlPermissions.AccessPersonRecord.Delete, L("Permission:Delete"), multiTenancySide: MultiTenancySides.Both);
        }

        /// <summary>
        /// Same helper as in the feature provider. Keys resolve against AccessControlResource.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<AccessControlResource>(name);
        }
    }
}
