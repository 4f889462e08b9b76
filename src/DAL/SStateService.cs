/*
 * Gives SState records the inherited BaseService queries, unchanged.
 */
using Abroad.Modle;

namespace Abroad.DAL
{
    public class SStateService : BaseService<SState>
    {
    }
}
