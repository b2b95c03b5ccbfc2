/*
 * Defines the permission names as constants built by concatenation, so SubsideClient.Create
 * becomes "Subside.SubsideClient.Create", and the definition provider registers exactly these
 * names.
 */
using Volo.Abp.Reflection;

namespace Zalvotia.Iot.Subside.Permissions
{
    public class SubsidePermissions
    {
        public const string GroupName = "Subside";

        public class SubsideClient
        {
            public const string Default = GroupName + ".SubsideClient";
            public const string Update = Default + ".Update";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        public class SubsideNode
        {
            public const string Default = GroupName + ".SubsideNode";
            public const string Update = Default + ".Update";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        public class SubsideRecord
        {
            public const string Default = GroupName + ".SubsideRecord";
            public const string Update = Default + ".Update";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        /// <summary>
        /// Collects the public constants of this class and its nested classes, which gives thirteen
        /// strings: GroupName plus four names for each of the three nested classes.
        /// </summary>
        public static string[] GetAll()
        {
            return ReflectionHelper.GetPublicConstantsRecursively(typeof(SubsidePermissions));
        }
    }
}
