/*
 * Gives PublicObj records the inherited BaseService queries, nothing extra.
 */
using Abroad.Modle;

namespace Abroad.DAL
{
    public class PublicObjService : BaseService<PublicObj>
    {
    }
}
