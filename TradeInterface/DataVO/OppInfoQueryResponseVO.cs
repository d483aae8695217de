/*
 * Response to a counterparty query, made of ResponseVO plus a list of counterparty entries that
 * each give a type, code and quantity.
 */
using System;
using System.Collections.Generic;

namespace TradeInterface.Zenvovel.ISSUE.DataVO
{
    public class OppInfoQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// Created empty at construction, so entries can be added without a null check.
        /// </summary>
        public List<OppInfo> oppInfoList = new List<OppInfo>();
    }

    public class OppInfo
    {
        /// <summary>
        /// 0 单一对手方，1 多个对手方
        /// </summary>
        public short Type;
        /// <summary>
        /// 对手方交易商代码
        /// </summary>
        public string Code;
        /// <summary>
        /// 对手方真实持仓或冻结头寸
        /// </summary>
        public long Qty;
    }
}
