namespace IXLATO.Http
{
    /// <summary>
    /// 一次 HTTP 请求的参数
    /// </summary>
    public class HttpItem
    {
        /// <summary>
        /// 请求地址
        /// </summary>
        public string URL { get; set; }
    }
}
