/*
 * Gives MsgNew records the inherited BaseService queries, adding nothing.
 */
using Abroad.Modle;

namespace Abroad.DAL
{
    public class MsgNewService : BaseService<MsgNew>
    {
    }
}
