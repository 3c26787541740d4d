/*
 * Holds process-wide static settings and the table and column names used for database queries. The
 * connection string is rebuilt on each read from a host value held in DyAPI.API.Static_Config.
 * SQLState tracks the database status, and DisConnectSQL moves it to Disconnect.
 */
namespace Config
{
    /// <summary>
    /// 参数存放
    /// </summary>
    class clsPram
    {

        /// <summary>
        /// 接收新软件路径
        /// </summary>
        public static string UpdateFilesDir { get; set; } = "D:\\pelreNia\\wwwroot\\UpdateFiles";

        


        /// <summary>
        /// 头像地址
        /// </summary>
        public static string HeadUrl = "http://192.168.1.191/headPic/";

        /// <summary>
        /// 新版本文件地址
        /// </summary>
        public static string FileUrl = "http://192.168.1.191/UploadFiles/";

        

        /// <summary>
        /// 服务器链接地址
        /// </summary>
        public static string WebServerUrl = "";

         /// <summary>
        /// 命令
        /// </summary>
        public static string CommandStr = "";

        /// <summary>
        /// 心跳检测频率(秒)
        /// </summary>
        public static int PingSecond = 180;

       
        /// <summary>
        /// 最小允许登入版本
        /// </summary>
        public static int MinVer = 5;

        /// <summary>
        /// 数据库链接串
        /// </summary>
        public static string SQLConnStr
        {
            get
            {
                // The host is read at call time, so a changed host applies from the next read.
                // With pooling=false, each connection opened with this string is a new physical
                // connection rather than one reused from the pool.
                return "Data Source=" + DyAPI.API.Static_Config.MsSQL_Host + ";Initial Catalog=qoData;Persist Security Info=False;User ID=sa;Password=YOUR_DB_PASSWORD;pooling=false";
            }
        }


        /// <summary>
        /// 数据库状态
        /// </summary>
        public static SQLStates SQLState;

        /// <summary>
        /// 断开数据库链接
        /// </summary>
        public static void DisConnectSQL()
        {
            // Only the status flag changes here; no connection object is touched.
            SQLState = SQLStates.Disconnect;
        }
    }

    /// <summary>
    /// 用户表 
    /// </summary>
    class TableUsers
    {
        /// <summary>
        /// Name of the users table; the fields below hold its column names.
        /// </summary>
        public static string TableName = "users";
        public static string UserName = "username";
        public static string NickName = "nickname";
        public static string Pwd = "pwd";
        public static string authGroup = "authGroup";
        public static string Des = "Des";
        public static string authXML = "authXML";
        public static string userInfo = "userInfo";
        public static string AddTime = "addTime";
        public static string G3H3UserId = "G3H3UserId";
    }

    /// <summary>
    /// Table and column names for authorisation groups.
    /// </summary>
    class TableAuthGroup
    {
        public static string TableName = "auth";
        public static string authName = "name";
        public static string authXML = "authXML";
        public static string isAdmin = "isAdmin";
        public static string AuthDes = "AuthDes";
    
    }

    public enum SQLStates
    {
        /// <summary>
        /// A static SQLStates field starts at 0, so SQLState reads as Close until something assigns
        /// it.
        /// </summary>
        Open = 1, Close = 0, Disconnect = -1
    }
}
