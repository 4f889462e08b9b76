/*
 * Gives AirPalne records the inherited BaseService queries, adding nothing of its own.
 */
using Abroad.Modle;

namespace Abroad.DAL
{
    public class AirPalneService : BaseService<AirPalne>
    {
    }
}
