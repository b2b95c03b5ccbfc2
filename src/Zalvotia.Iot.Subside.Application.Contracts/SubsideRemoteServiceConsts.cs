/*
 * Holds the module's remote service name and its lowercase module name.
 */
namespace Zalvotia.Iot.Subside
{
    public class SubsideRemoteServiceConsts
    {
        public const string RemoteServiceName = "Subside";
        public const string ModuleName = "subside";
    }
}
