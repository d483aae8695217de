namespace TradeInterface.Zenvovel.ISSUE.DataVO
{
    /// <summary>
    /// 服务器应答VO，RetCode 为 0 表示成功
    /// </summary>
    public class ResponseVO
    {
        /// <summary>
        /// 返回码，0 成功
        /// </summary>
        public long RetCode = 0;
        /// <summary>
        /// 返回信息
        /// </summary>
        public string RetMessage = string.Empty;
    }
}
