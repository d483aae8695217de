namespace ToolsLibrary.util
{
    /// <summary>
    /// 配置文本的转换
    /// </summary>
    public class Tools
    {
        /// <summary>
        /// "true"（不分大小写）或非 0 数字为 true；空文本和其他文本为 false
        /// </summary>
        public static bool StrToBool(string str)
        {
            bool value;
            if (bool.TryParse((str ?? "").Trim(), out value))
                return value;
            return StrToInt(str) != 0;
        }

        /// <summary>
        /// 整数文本转为 int；空文本和其他文本为 0
        /// </summary>
        public static int StrToInt(string str)
        {
            int value;
            return int.TryParse((str ?? "").Trim(), out value) ? value : 0;
        }
    }
}
