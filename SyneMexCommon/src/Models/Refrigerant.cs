/*
 * Estimates saturation pressure, saturation temperature and latent heat of a refrigerant from a
 * few constants kept in the products XML. The constructor merges the Constant elements of every
 * matching Refrigerant node into one dictionary. SatPressure applies the correlation,
 * SatTemperature inverts it by bisection, and LatentHeat scales the boiling-point value. Names are
 * compared through Key.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;

namespace SyneMex.Models
{
    /// <summary>
    /// 制冷剂物性：产品配置文件中 /root/Refrigerants/Refrigerant[@name] 下的常数组
    /// (Constant name/value)：Tc 临界温度[K]、Pc 临界压力[barA]、Omega 偏心因子、Tb 标准沸点[K]、
    /// Hb 标准沸点下的汽化潜热[kJ/kg]、Cpl 液体比热、Cpv 气体比热[kJ/(kg·K)]。
    /// 饱和压力用 Lee-Kesler 关联式，汽化潜热用 Watson 关联式；混合工质的常数取露点线。
    /// </summary>
    public class Refrigerant
    {
        public const string ConstantsPath = "/root/Refrigerants/Refrigerant";

        private readonly Dictionary<string, double> c = new Dictionary<string, double>();

        public string Name { get; private set; }

        /// <summary>
        /// 名称不区分大小写和括号："R134a"、"R134A"，"R1233zd（E）"、"R1233zde" 各为同一制冷剂。
        /// 找不到常数组时抛出 ArgumentException。
        /// </summary>
        public Refrigerant(XmlDocument doc, string name)
        {
            Name = name;
            // All matching nodes are read, so duplicates merge and a later constant of the same
            // name overwrites an earlier one.
            foreach (XmlNode node in doc.SelectNodes(ConstantsPath))
            {
                XmlElement e = (XmlElement)node;
                if (Key(e.GetAttribute("name")) != Key(name))
                {
                    continue;
                }
                foreach (XmlNode child in e.SelectNodes("Constant"))
                {
                    XmlElement ce = (XmlElement)child;
                    c[ce.GetAttribute("name")] = double.Parse(ce.GetAttribute("value"), CultureInfo.InvariantCulture);
                }
            }
            // Only these three are required; Tb, Hb, Cpl and Cpv fall back to 0 through Get.
            if (!c.ContainsKey("Tc") || !c.ContainsKey("Pc") || !c.ContainsKey("Omega"))
            {
                throw new ArgumentException("未找到制冷剂常数: " + name);
            }
        }

        /// <summary>比较用的名称：大写，去掉半角和全角括号；含 R744 的名称都是 R744。</summary>
        public static string Key(string name)
        {
            string k = (name ?? "").Trim().ToUpper().Replace("(", "").Replace(")", "").Replace("（", "").Replace("）", "");
            // Example: " R1233zd（E）" becomes "R1233ZDE", and any name containing R744, such as
            // "CO2 R744", becomes "R744".
            return k.IndexOf("R744") > -1 ? "R744" : k;
        }

        public double Cpl { get { return Get("Cpl"); } }

        public double Cpv { get { return Get("Cpv"); } }

        private double Get(string name)
        {
            double v;
            return c.TryGetValue(name, out v) ? v : 0;
        }

        /// <summary>饱和压力 [barA]，t 为饱和温度 [°C]。</summary>
        public double SatPressure(double t)
        {
            // At the critical temperature tr = 1, so the log term is 0 and both f0 and f1 sum to
            // nearly 0, giving almost exactly Pc.
            double tr = (t + 273.15) / c["Tc"];
            double f0 = 5.92714 - 6.09648 / tr - 1.28862 * Math.Log(tr) + 0.169347 * Math.Pow(tr, 6);
            double f1 = 15.2518 - 15.6875 / tr - 13.4721 * Math.Log(tr) + 0.43577 * Math.Pow(tr, 6);
            return c["Pc"] * Math.Exp(f0 + c["Omega"] * f1);
        }

        /// <summary>
        /// 饱和温度 [°C]，p 为压力 [barA]；SatPressure 的反函数(二分法)。压力不在 0.3Tc 到 Tc 的
        /// 饱和线范围内时抛出 ArgumentOutOfRangeException。
        /// </summary>
        public double SatTemperature(double p)
        {
            double lo = 0.3 * c["Tc"] - 273.15;
            double hi = c["Tc"] - 273.15;
            // The range test is negated so that a NaN pressure also throws.
            if (!(p >= SatPressure(lo) && p <= SatPressure(hi)))
            {
                throw new ArgumentOutOfRangeException("p", p, "压力不在饱和线范围内");
            }
            // Sixty halvings shrink the starting span of 0.7·Tc far below double precision; the
            // search assumes SatPressure rises with temperature.
            for (int i = 0; i < 60; i++)
            {
                double mid = (lo + hi) / 2;
                if (SatPressure(mid) < p)
                {
                    lo = mid;
                }
                else
                {
                    hi = mid;
                }
            }
            return (lo + hi) / 2;
        }

        /// <summary>汽化潜热 [kJ/kg]，t 为饱和温度 [°C]；临界温度以上为 0。</summary>
        public double LatentHeat(double t)
        {
            double tc = c["Tc"];
            // At the normal boiling point x = 1 and the result is Hb; a missing Hb gives 0
            // everywhere.
            double x = (tc - t - 273.15) / (tc - Get("Tb"));
            return x > 0 ? Get("Hb") * Math.Pow(x, 0.38) : 0;
        }

        /// <summary>
        /// 由压力求饱和温度：常数取自 appDir 下的 resources/ProductsConfig.xml。
        /// </summary>
        public static double getPressToTemp(string refrigerant, double barA, string appDir)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            // The file is loaded again on every call.
            doc.Load(Path.Combine(Path.Combine(appDir, "resources"), "ProductsConfig.xml"));
            return new Refrigerant(doc, refrigerant).SatTemperature(barA);
        }
    }
}
