/*
 * Gives GPhone records the inherited BaseService queries, with nothing added.
 */
using Abroad.Modle;

namespace Abroad.DAL
{
    public class PhoneService : BaseService<GPhone>
    {
    }
}
