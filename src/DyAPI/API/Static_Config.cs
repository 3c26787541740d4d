namespace DyAPI.API
{
    public static class Static_Config
    {
        /// <summary>
        /// 数据库服务器地址, this machine unless set otherwise
        /// </summary>
        public static string MsSQL_Host { get; set; } = "localhost";
    }
}
