namespace TradeInterface.Zenvovel.ISSUE.DataVO
{
    /// <summary>
    /// 查询类应答VO
    /// </summary>
    public class RecResponseVO : ResponseVO
    {
    }
}
