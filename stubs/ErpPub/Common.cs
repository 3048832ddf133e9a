// 替身：厂商框架的 ErpPub.Common（转换扩展方法），金额大写按人民币大写的写法实现。
using System;
using System.Text;

namespace ErpPub.Common
{
    /// <summary>
    /// 转换扩展方法
    /// </summary>
    public static class 转换
    {
        private const string 数字 = "零壹贰叁肆伍陆柒捌玖";
        private static readonly string[] 位 = { "", "拾", "佰", "仟" };
        private static readonly string[] 节 = { "", "万", "亿", "万亿" };

        /// <summary>
        /// 转为金额，null 和 DBNull 为 0
        /// </summary>
        public static decimal ToDecimal(this object 值)
        {
            if (值 == null || 值 == DBNull.Value)
            {
                return 0;
            }
            return Convert.ToDecimal(值);
        }

        /// <summary>
        /// 金额大写，如 1234.50 为 壹仟贰佰叁拾肆元伍角整
        /// </summary>
        public static string BigMoney(this decimal 金额)
        {
            decimal 绝对值 = Math.Round(Math.Abs(金额), 2, MidpointRounding.AwayFromZero);
            long 元 = (long)decimal.Truncate(绝对值);
            int 分数 = (int)((绝对值 - 元) * 100);
            StringBuilder sb = new StringBuilder(金额 < 0 ? "负" : "");
            string 整数 = fn整数大写(元);
            if (整数 != "")
            {
                sb.Append(整数).Append('元');
            }
            if (分数 == 0)
            {
                return sb.Append(整数 == "" ? "零元整" : "整").ToString();
            }
            if (分数 / 10 != 0)
            {
                sb.Append(数字[分数 / 10]).Append('角');
            }
            else if (整数 != "")
            {
                sb.Append('零');
            }
            return sb.Append(分数 % 10 != 0 ? 数字[分数 % 10] + "分" : "整").ToString();
        }

        /// <summary>
        /// 整数部分大写，每四位一节，节内和节间的零只读一个
        /// </summary>
        private static string fn整数大写(long 值)
        {
            StringBuilder sb = new StringBuilder();
            bool 补零 = false;
            for (int i = 节.Length - 1; i >= 0; i--)
            {
                int 段 = (int)(值 / (long)Math.Pow(10000, i) % 10000);
                if (段 == 0)
                {
                    补零 = sb.Length > 0;
                    continue;
                }
                if (sb.Length > 0 && (补零 || 段 < 1000))
                {
                    sb.Append('零');
                }
                补零 = false;
                bool 有零 = false;
                for (int k = 3; k >= 0; k--)
                {
                    int d = 段 / (int)Math.Pow(10, k) % 10;
                    if (d == 0)
                    {
                        有零 = 有零 || (段 / (int)Math.Pow(10, k) > 0);
                        continue;
                    }
                    if (有零)
                    {
                        sb.Append('零');
                    }
                    有零 = false;
                    sb.Append(数字[d]).Append(位[k]);
                }
                sb.Append(节[i]);
            }
            return sb.ToString();
        }
    }
}
