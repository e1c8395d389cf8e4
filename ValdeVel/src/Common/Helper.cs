using System;

namespace ValdeVel.Common
{
    public class Helper
    {
        /// <summary>
        /// 按整个分隔字符串拆分(";" "," "-" "{}"); empty pieces are kept.
        /// </summary>
        public static string[] Split(string text, string separator)
        {
            return text.Split(new string[] { separator }, StringSplitOptions.None);
        }
    }
}
