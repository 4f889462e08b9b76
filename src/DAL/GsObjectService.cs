/*
 * Gives GsObject records the inherited BaseService queries unchanged.
 */
using Abroad.Modle;

namespace Abroad.DAL
{
    public class GsObjectService : BaseService<GsObject>
    {
    }
}
