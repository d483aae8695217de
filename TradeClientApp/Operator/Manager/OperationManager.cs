/*
 * Keeps one shared OperationManager, which GetInstance creates on first use. It holds the
 * OrderOperator and the flags that order controls read and set.
 */
using TradeClientApp.Zenvovel.ISSUE.Library;

namespace TradeClientApp.Zenvovel.ISSUE.Operator.Manager
{
    /// <summary>
    /// 操作管理
    /// </summary>
    public class OperationManager
    {
        private static OperationManager instance;

        public OrderOperator orderOperator = new OrderOperator();
        /// <summary>
        /// 行情下单方式；"3" 时第四档价格菜单改为涨跌停价
        /// </summary>
        public string SetHQTrading = Global.HTConfig["SetHQTrading"];
        /// <summary>
        /// 商品代码或名称框有输入焦点
        /// </summary>
        public bool KeyBoard;
        public bool ClickBtnB;
        public bool ClickBtnS;

        public static OperationManager GetInstance()
        {
            // Created on the first call. Global.HTConfig must be loaded by then, because the field
            // initializers read SetHQTrading from it.
            if (instance == null)
                instance = new OperationManager();
            return instance;
        }
    }
}
