/*
 * Hands out the user checker. Each call creates a new UserData.
 */
namespace Server.User
{
    static class UserManger
    {
        public static IUserData GetUserDataManger()
        {
            return new UserData();
        }
    }

}
