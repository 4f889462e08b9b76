/*
 * Gives GSchool records the inherited BaseService queries, with no additions.
 */
using Abroad.Modle;

namespace Abroad.DAL
{
    public class GschoolService : BaseService<GSchool>
    {
    }
}
