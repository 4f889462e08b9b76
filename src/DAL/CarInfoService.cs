/*
 * Exposes Add, Upd and Del for CarInfo rows as thin calls into the BaseService insert, update and
 * delete.
 */
using Abroad.Modle;

namespace Abroad.DAL
{
    public class CarInfoService : BaseService<CarInfo>
    {
        public int AddCarInfo(CarInfo carInfo)
        {
            return AddInfo(carInfo);
        }

        public int UpdCarInfo(CarInfo carInfo)
        {
            return UpdInfo(carInfo);
        }

        public int DelCarInfo(int id)
        {
            return DelInfo(id);
        }
    }
}
