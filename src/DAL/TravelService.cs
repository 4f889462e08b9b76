/*
 * Gives Travel records the inherited BaseService queries, adding nothing.
 */
using Abroad.Modle;

namespace Abroad.DAL
{
    public class TravelService : BaseService<Travel>
    {
    }
}
