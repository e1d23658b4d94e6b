namespace IXLATO.Sockets
{
    /// <summary>
    /// Failure values are negative, so callers can treat anything below zero as a failed state.
    /// </summary>
    public enum SocketStatus
    {
        /// <summary>
        /// 未知
        /// </summary>
        None = 0,

        /// <summary>
        /// 成功
        /// </summary>
        Success = 1,

        /// <summary>
        /// 连接失败
        /// </summary>
        ConnectFailure = -1,

        /// <summary>
        /// 错误
        /// </summary>
        Error = -999
    }
}
