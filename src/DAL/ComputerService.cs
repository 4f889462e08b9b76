/*
 * Gives Computer records the inherited BaseService queries, with nothing added.
 */
using Abroad.Modle;

namespace Abroad.DAL
{
    public class ComputerService : BaseService<Computer>
    {
    }
}
