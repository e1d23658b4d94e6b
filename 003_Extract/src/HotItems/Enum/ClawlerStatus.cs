namespace HotItems.Enum
{
    /// <summary>
    /// 采集状态
    /// </summary>
    public enum ClawlerStatus
    {
        /// <summary>已停止</summary>
        STOP,
        /// <summary>采集中</summary>
        RUN,
        /// <summary>采集完成</summary>
        SUCCESS
    }
}
