namespace IXLATO.Http
{
    /// <summary>
    /// POST数据类型
    /// </summary>
    public enum PostDataType
    {
        /// <summary>
        /// 字符串类型
        /// </summary>
        String,
        /// <summary>
        /// 字节类型
        /// </summary>
        Byte,
        /// <summary>
        /// 传文件
        /// </summary>
        FilePath,
    }

    /// <summary>
    /// Http返回参数类型
    /// </summary>
    public enum ResultType
    {
        /// <summary>
        /// 表示只返回字符串类型
        /// </summary>
        String,
        /// <summary>
        /// 表示返回字节流类型
        /// </summary>
        Byte
    }

    /// <summary>
    /// 获取或设置Http返回参数
    /// </summary>
    public enum ResultCookieType
    {
        /// <summary>
        /// 表示只返回字符串类型 Cookie
        /// </summary>
        String,
        /// <summary>
        /// 表示返回 CookieCollection 类型 Cookie
        /// </summary>
        CookieCollection
    }
}
