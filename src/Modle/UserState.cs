/*
 * A UserState row whose StateName UserStateService looks up by ID.
 */
namespace Abroad.Modle
{
    public class UserState
    {
        public int ID { get; set; }
        public string StateName { get; set; }
    }
}
