/*
 * Checks a user ID and password against the enabled rows of the users table. On a match it reports
 * the nickname from that row.
 */
using ryCommonDb;
using System.Data;

namespace Server.User
{
    class UserData : IUserData
    {
        public bool CheckUser(string userName, string password, out string nickName)
        {
            nickName = "";
            var m_DbTools = new ryCommonDb.DataProvider();
            IDbInterface? db = new ryCommonDb.SqlDataProvider();
            // A return value of 1 from ConnDb counts as connected. Any other value returns false
            // with an empty nickname.
            if (db.ConnDb(Config.clsPram.SQLConnStr) == 1)
            {
                RyQuickSQL arg = new RyQuickSQL("users");
                arg.AddParameter("@userid", userName);
                arg.AddParameter("@pwd", password);
                // The credentials are passed as @userid and @pwd parameters.
                DataSet res = db.ReadData("select * from users where userId=@userid and pwd=@pwd and Enabled=1", arg);
                if (m_DbTools.HaveData(res))
                {
                    // Only the first matching row is used.
                    DataRow tmprow = res.Tables[0].Rows[0];
                    nickName = tmprow["nickname"].ToString();
                    // Free runs on both the success path and the failure path.
                    db.Free();
                    return true;

                }
            }
            db.Free();
            return false;
        }
    }
}
