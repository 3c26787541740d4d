/*
 * xUnit builds a new UserTests for each test, so the constructor reloads users.sql and every test
 * starts from the same rows. The tests go through the same Config.clsPram.SQLConnStr that the
 * production code uses.
 */
using DyAPI.API;
using Server.User;
using Xunit;

namespace Server.Tests
{
    public class UserTests
    {
        public UserTests() => TestDb.Load();

        [Fact]
        public void CheckUser_AcceptsOnlyAnEnabledUserWithItsPassword()
        {
            var users = UserManger.GetUserDataManger();
            Assert.True(users.CheckUser("t_alice", "pw1", out var nickName));
            Assert.Equal("爱丽丝", nickName);
            Assert.False(users.CheckUser("t_alice", "wrong", out nickName));
            Assert.Equal("", nickName);
            Assert.False(users.CheckUser("t_off", "pw3", out _));
        }

        [Fact]
        public void CheckUser_FailsWhenTheHostSetIsNotReached()
        {
            var host = Static_Config.MsSQL_Host;
            // The next assertion shows that SQLConnStr is built from MsSQL_Host each time it is
            // read, so this change redirects every later connection.
            Static_Config.MsSQL_Host = "nohost.invalid";
            try
            {
                Assert.Contains("Data Source=nohost.invalid;", Config.clsPram.SQLConnStr);
                Assert.False(UserManger.GetUserDataManger().CheckUser("t_alice", "pw1", out var nickName));
                Assert.Equal("", nickName);
            }
            finally
            {
                // Restored in finally, so a failed assertion does not leave the unreachable host
                // in place for the tests that run after this one.
                Static_Config.MsSQL_Host = host;
            }
        }

        [Fact]
        public void GetListNickName_KeepsTheOrderAndLeavesOutUnknownIds()
        {
            // The output keeps the order of the input ids, not userId order, and "nobody" has no
            // row, so it is dropped.
            Assert.Equal("Bob,爱丽丝", UserAPI.GetListNickName("t_bob,nobody,t_alice"));
            Assert.Equal("", UserAPI.GetListNickName(""));
        }

        [Fact]
        public void UserGroup_ToStringAddsNickNamesOnlyWhenThereAreSome()
        {
            Assert.Equal("A(x,y)", new UserGroup { Desc = "A", NickNameList = "x,y" }.ToString());
            Assert.Equal("A", new UserGroup { Desc = "A" }.ToString());
        }
    }
}
