namespace Server.User
{
    /// <summary>
    /// CheckUser returns true when the login is valid. nickName must be assigned even when it
    /// returns false.
    /// </summary>
    interface IUserData
    {
       

        /// <summary>
        /// 核实用户
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="nickName"></param>
        /// <returns></returns>
        bool CheckUser(string userName, string password, out string nickName);
    }

}
