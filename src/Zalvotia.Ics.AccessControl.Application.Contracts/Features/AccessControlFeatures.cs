/*
 * Feature names built by concatenation, so EnableModule is "Ics.AccessControl.EnableModule".
 */
using Volo.Abp.Reflection;

namespace Zalvotia.Ics.AccessControl.Features
{
    /// <summary>
    /// 特性
    /// </summary>
    public class AccessControlFeatures
    {
        /// <summary>
        /// 组名
        /// </summary>
        public const string GroupName = "Ics.AccessControl";

        /// <summary>
        /// 是否开启
        /// </summary>
        public const string EnableModule = GroupName + ".EnableModule";

        /// <summary>
        /// Reflection returns every public constant, so the array holds GroupName as well as
        /// EnableModule.
        /// </summary>
        public static string[] GetAll()
        {
            return ReflectionHelper.GetPublicConstantsRecursively(typeof(AccessControlFeatures));
        }
    }
}
