/*
 * Gives Glink records the inherited BaseService queries, nothing more.
 */
using Abroad.Modle;

namespace Abroad.DAL
{
    public class GlinkService : BaseService<Glink>
    {
    }
}
