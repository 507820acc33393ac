/*
 * String constants for permission names. Each name is built by appending to GroupName, so the
 * hierarchy is visible in the string. The definition provider registers these constants, and
 * GetAll lists them.
 */
using Volo.Abp.Reflection;

namespace Zalvotia.Ics.AccessControl.Permissions
{
    public class AccessControlPermissions
    {
        /// <summary>
        /// "AccessControl" is the permission group key. The feature group uses a separate key,
        /// "Ics.AccessControl".
        /// </summary>
        public const string GroupName = "AccessControl";
        /// <summary>
        /// Home has only a view permission, with no Create, Update or Delete children.
        /// </summary>
        public class Home
        {
            public const string Default = GroupName + ".Home";
        }
        public class AccessRecord
        {
            /// <summary>
            /// Default is the parent permission. Update, Create and Delete nest under it, for
            /// example "AccessControl.AccessRecord.Update".
            /// </summary>
            public const string Default = GroupName + ".AccessRecord";
            public const string Update = Default + ".Update";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }
        public class AccessControlArea
        {
            public const string Default = GroupName + ".AccessControlArea";
            public const string Update = Default + ".Update";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }
        public class AccessControlClient
        {
            public const string Default = GroupName + ".AccessControlClient";
            public const string Update = Default + ".Update";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }
        /// <summary>
        /// The area-employee names follow the same scheme:
        /// "AccessControl.AccessControlAreaEmployee" plus a suffix.
        /// </summary>
        public class AccessControlAreaEmployee
        {
            public const string Default = GroupName + ".AccessControlAreaEmployee";
            public const string Update = Default + ".Update";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }
        public class AccessControlFaceClient
        {
            public const string Default = GroupName + ".AccessControlFaceClient";
            public const string Update = Default + ".Update";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }
        /// <summary>
        /// Person record names end the list. They follow the same Default-plus-suffix scheme as the
        /// other sections.
        /// </summary>
        public class AccessPersonRecord
        {
            public const string Default = GroupName + ".AccessPersonRecord";
            public const string Update = Default + ".Update";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }
        /// <summary>
        /// The recursive walk covers the nested classes too. It returns GroupName, Home.Default and
        /// four names from each of the six CRUD classes, which is 26 strings. GroupName is among
        /// them even though it names a group, not a permission.
        /// </summary>
        public static string[] GetAll()
        {
            return ReflectionHelper.GetPublicConstantsRecursively(typeof(AccessControlPermissions));
        }
    }
}
