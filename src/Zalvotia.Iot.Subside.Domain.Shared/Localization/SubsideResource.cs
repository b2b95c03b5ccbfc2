/*
 * An empty marker type, used as the resource type for permission strings.
 */
namespace Zalvotia.Iot.Subside.Localization
{
    public class SubsideResource
    {

    }
}
