/*
 * Looks up user nicknames in the users table through the ryCommonDb interfaces. Each method opens
 * its own connection from Config.clsPram.SQLConnStr, queries only when ConnDb returns 1, and calls
 * Free afterwards whether or not the connection opened. A connection that ConnDb reports as failed
 * therefore gives an empty string or an empty list.
 */
using ryCommonDb;
using System;
using System.Collections.Generic;
using System.Data;

namespace DyAPI.API
{
    public static class UserAPI
    {
        /// <summary>
        /// 由用户ID列表(逗号分隔)取得昵称列表(逗号分隔, 同样的顺序); an id with no user row is left out.
        /// </summary>
        public static string GetListNickName(string userList)
        {
            var nickNames = new List<string>();
            var m_DbTools = new DataProvider();
            IDbInterface db = new SqlDataProvider();
            if (db.ConnDb(Config.clsPram.SQLConnStr) == 1)
            {
                // RemoveEmptyEntries drops the gaps, so "a,,b" runs two queries and an empty
                // userList runs none and returns "".
                foreach (var userId in userList.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    RyQuickSQL arg = new RyQuickSQL("users");
                    arg.AddParameter("@userid", userId);
                    // One parameterized query per id, in input order. For "t_bob,nobody,t_alice"
                    // this gives Bob, then no row, then 爱丽丝, joined as "Bob,爱丽丝".
                    DataSet res = db.ReadData("select nickname from users where userId=@userid", arg);
                    if (m_DbTools.HaveData(res))
                        nickNames.Add(res.Tables[0].Rows[0]["nickname"].ToString());
                }
            }
            db.Free();
            return string.Join(",", nickNames);
        }

        /// <summary>
        /// 所有用户的ID和昵称
        /// </summary>
        public static List<KeyValuePair<string, string>> GetAllUsers()
        {
            var users = new List<KeyValuePair<string, string>>();
            IDbInterface db = new SqlDataProvider();
            if (db.ConnDb(Config.clsPram.SQLConnStr) == 1)
            {
                // Ordered by userId, so callers such as UserPicker list users in that order.
                DataSet res = db.ReadData("select userId,nickname from users order by userId", new RyQuickSQL("users"));
                foreach (DataRow row in res.Tables[0].Rows)
                    users.Add(new KeyValuePair<string, string>(row["userId"].ToString(), row["nickname"].ToString()));
            }
            db.Free();
            return users;
        }
    }
}
