/*
 * Computes a screw compressor's rating at one operating point from data in a products XML file
 * that each instance loads once. A caller sets the S inputs, calls getAllOutIndexs, then reads the
 * J outputs and strTipsChinese. That method finds the product by S1 under the series node and
 * picks two ten-term coefficient sets by refrigerant. It builds a Refrigerant from the same
 * document, scales the polynomial results by frequency and load, derives mass flow and oil-cooler
 * duty, and finally tests the point against the product's limit polygon. Subclasses only choose
 * the series node.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace SyneMex.Models
{
    /// <summary>
    /// 压缩机计算模型：各系列模型共用。数据取自产品配置文件 /root/Products/&lt;系列&gt;/Product[@name=S1]。
    /// 输入 S1 型号、S2 转速[rpm]、S3 能调负载[%](SPT 跨临界时为排气压力[barA])、S4(SPT 跨临界时为气体冷却器出口温度[°C])、
    /// S5 冷凝温度[°C]、S6 过冷度[K]、S7 经济器 'Y'/'N'(SPT：'N' 亚临界，其它为跨临界)、S8 过热度[K]、
    /// S10 蒸发温度[°C]、S13 制冷剂、S16 油冷却温度[°C](0 为不带油冷)、S18 电源频率[Hz]、S19 电源电压[V]；
    /// 输出 J1 输入功率[kW]、J3 冷凝(排气)压力[barA]、J4 蒸发压力[barA]、J5 制冷量[kW]、
    /// J6 制冷剂质量流量[kg/h]、J7 COP、J29 油冷却器负荷[kW]；strTipsChinese 提示(工况超出运行范围等)，无提示时为空串。
    /// </summary>
    public class CompressorModel
    {
        /// <summary>
        /// Shared by the product lookup, the Refrigerant constants and the envelope search; loaded
        /// once and only read afterwards, so one instance serves many models and points.
        /// </summary>
        protected XmlDocument doc = new XmlDocument();

        private readonly string series;

        protected CompressorModel(string productsConfigPath, string series)
        {
            this.series = series;
            // With no resolver, external DTDs and entities referenced by the file are not fetched
            // during Load.
            doc.XmlResolver = null;
            doc.Load(productsConfigPath);
        }

        /// <summary>产品所在的系列节点名(/root/Products 下)。</summary>
        protected virtual string SeriesNode
        {
            get { return series; }
        }

        public string S1 { get; set; } = "";
        public int S2 { get; set; }
        public int S3 { get; set; }
        public double S4 { get; set; }
        public double S5 { get; set; }
        public double S6 { get; set; }
        public char S7 { get; set; } = 'N';
        public double S8 { get; set; }
        public double S9 { get; set; }
        public double S10 { get; set; }
        public double S11 { get; set; }
        public double S12 { get; set; }
        public string S13 { get; set; } = "";
        public double S14 { get; set; }
        public double S15 { get; set; }
        public double S16 { get; set; }
        public char S17 { get; set; } = 'N';
        public int S18 { get; set; }
        public int S19 { get; set; }
        public int S20 { get; set; }

        public double J1 { get; set; }
        public double J3 { get; set; }
        public double J4 { get; set; }
        public double J5 { get; set; }
        public double J6 { get; set; }
        public double J7 { get; set; }
        public double J29 { get; set; }

        public string strTipsChinese { get; set; } = "";

        /// <summary>SPT 跨临界工况：第二个变量是排气压力 S3，而不是冷凝温度 S5。</summary>
        private bool Transcritical
        {
            // Any S7 other than 'N' counts, so a lowercase 'n' also selects the transcritical
            // path; for other series this is always false.
            get { return SeriesNode == "SPTScrew" && S7 != 'N'; }
        }

        /// <summary>
        /// 按当前输入重新计算全部输出并重置提示；同一实例可换型号(S1)反复调用。
        /// appDir 为程序目录；数据取自构造时给出的产品配置文件。
        /// </summary>
        public void getAllOutIndexs(string appDir)
        {
            // Cleared first so that an early return below leaves zeros, not the previous call's
            // results, next to the tip text.
            J1 = J3 = J4 = J5 = J6 = J7 = J29 = 0;
            strTipsChinese = "";
            XmlElement product = null;
            // There is no break, so if several products share the name the last one in document
            // order is used; the name match is exact and case-sensitive.
            foreach (XmlNode node in doc.SelectNodes("/root/Products/" + SeriesNode + "/Product"))
            {
                if (((XmlElement)node).GetAttribute("name") == S1)
                {
                    product = (XmlElement)node;
                }
            }
            if (product == null)
            {
                strTipsChinese = "型号不存在：" + S1;
                return;
            }
            // Normalized name, e.g. S13 "R134a" gives the keys "R134A_SPS_Q1" and "R134A_SPS_P1";
            // Coefficients matches them case-insensitively.
            string refr = Refrigerant.Key(S13);
            string qKey = refr + "_SPS_Q1";
            string pKey = refr + "_SPS_P1";
            if (SeriesNode == "SPTScrew")
            {
                qKey = "R744_Q1_S";
                pKey = "R744_P1_S";
            }
            double[] cq = Coefficients(product, qKey);
            double[] cp = Coefficients(product, pKey);
            if (cq == null || cp == null)
            {
                strTipsChinese = "该型号没有 " + S13 + " 的性能数据";
                return;
            }
            Refrigerant r;
            // Only the missing-constants ArgumentException becomes a tip here.
            try
            {
                r = new Refrigerant(doc, refr);
            }
            catch (ArgumentException)
            {
                strTipsChinese = "缺少制冷剂 " + S13 + " 的物性数据";
                return;
            }
            double te = S10;
            J4 = r.SatPressure(te);
            // Transcritical: S3 is taken directly as discharge pressure in barA; otherwise the
            // pressure follows from the condensing temperature S5.
            J3 = Transcritical ? S3 : r.SatPressure(S5);
            // SPT 的多项式以排气压力 J3 为第二个变量(与其运行范围图的纵轴相同)，其它系列为冷凝温度 S5。
            double tc = SeriesNode == "SPTScrew" ? J3 : S5;
            // 多项式按产品的额定频率(Hz 属性)给出；负载 S3[%] 按比例折算(SPT 跨临界时 S3 为压力，不折算)。
            double factor = 1;
            // Missing or non-numeric Hz reads as 0, which leaves the frequency factor at 1.
            // Example: S18 = 60, Hz = 50, S3 = 75 gives 60/50 × 75/100 = 0.9, so a polynomial
            // value of 100 kW becomes 90 kW.
            double hz = Attribute(product, "Hz");
            if (S18 > 0 && hz > 0)
            {
                factor = S18 / hz;
            }
            if (!Transcritical)
            {
                factor = factor * S3 / 100.0;
            }
            J5 = Polynomial(cq, te, tc) * factor;
            J1 = Polynomial(cp, te, tc) * factor;
            J7 = J1 != 0 ? J5 / J1 : 0;
            // 单位质量制冷量：蒸发潜热 + 吸气过热 - 液体从(冷凝温度-过冷度)或气冷器出口温度降到蒸发温度的显热。
            double liquid = Transcritical ? S4 : S5 - S6;
            // Example: latent heat 200, Cpv 0.9, S8 5, Cpl 1.4, liquid 35, te -5 gives 200 + 4.5 −
            // 56 = 148.5 kJ/kg.
            double dh = r.LatentHeat(te) + r.Cpv * S8 - r.Cpl * (liquid - te);
            // kW over kJ/kg is kg/s, times 3600 gives kg/h; J5 = 99 kW with dh = 148.5 gives 2400
            // kg/h. Above the critical temperature the latent heat is 0, and a non-positive dh
            // yields 0.
            J6 = dh > 0 ? J5 / dh * 3600 : 0;
            // 带油冷(S16 > 0)：排气保持在油冷却温度 S16，输入功率中气体从吸气温度升到 S16 带不走的部分由油冷却器排出。
            if (S16 > 0)
            {
                // Example: J1 = 30 kW, J6 = 2400 kg/h, Cpv 0.5, S16 = 60, te = -10, S8 = 5: the
                // gas takes 0.667 × 0.5 × 65 ≈ 21.7 kW, so J29 ≈ 8.3 kW; a negative remainder is
                // clamped to 0.
                J29 = Math.Max(0, J1 - J6 / 3600 * r.Cpv * (S16 - te - S8));
            }
            // Outputs stay filled when the point is outside; only the tip is set.
            if (!InsideEnvelope(product, refr, te, tc))
            {
                strTipsChinese = "工况点超出运行范围";
            }
        }

        /// <summary>EN 12900 形式的三次多项式，te 蒸发温度，tc 冷凝温度(或排气压力)。</summary>
        private static double Polynomial(double[] c, double te, double tc)
        {
            // Coefficient order is constant, te, tc, te², te·tc, tc², te³, te²·tc, te·tc², tc³,
            // and the stored data must follow it.
            return c[0] + c[1] * te + c[2] * tc + c[3] * te * te + c[4] * te * tc + c[5] * tc * tc
                + c[6] * te * te * te + c[7] * tc * te * te + c[8] * te * tc * tc + c[9] * tc * tc * tc;
        }

        /// <summary>
        /// 属性值为逗号分隔的 10 项，每项 4 个字符的前缀后跟值，如 "C01=12.5"；取 "=" 后的数。
        /// 属性名不区分大小写；没有该属性或不足 10 项时返回 null。
        /// </summary>
        private static double[] Coefficients(XmlElement product, string key)
        {
            // The first attribute whose name matches decides; with fewer than ten items the result
            // is null without trying others.
            foreach (XmlAttribute a in product.Attributes)
            {
                if (!string.Equals(a.Name, key, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                string[] items = a.Value.Split(',');
                if (items.Length < 10)
                {
                    return null;
                }
                double[] c = new double[10];
                for (int i = 0; i < 10; i++)
                {
                    // An item without "=" gives IndexOf −1, so the whole item is parsed; items
                    // after the tenth are ignored.
                    c[i] = double.Parse(items[i].Substring(items[i].IndexOf("=") + 1), CultureInfo.InvariantCulture);
                }
                return c;
            }
            return null;
        }

        private static double Attribute(XmlElement e, string name)
        {
            double v;
            return double.TryParse(e.GetAttribute(name), NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v : 0;
        }

        /// <summary>
        /// 运行范围：OperatingLimits/LimitType[@name]/Chinese/Range@limitarray "(x,y);(x,y);…" 的多边形，
        /// x 为蒸发温度，y 为冷凝温度(SPT 为排气压力)。LimitType 名与运行范围图的取法相同：
        /// 制冷剂名，SPT 加 "-" 与型号末字符(regfile spt 为 "1" 时再加 "-Y")，SRC-S/SRC-S-EX 的
        /// R407C、R22、R507A、R404A 及 SRC-S-W/SRC-S-EXW 的 R22 加 "-" 与 S7。没有该运行范围时不作限制。
        /// </summary>
        private bool InsideEnvelope(XmlElement product, string refr, double x, double y)
        {
            string pat = refr;
            if (SeriesNode == "SPTScrew")
            {
                // Example: refrigerant R744 and S1 ending in "B" gives "R744-B", or "R744-B-Y"
                // when the spt regfile entry has filename "1".
                pat = pat + "-" + S1.Substring(S1.Length - 1, 1);
                XmlElement reg = (XmlElement)doc.SelectSingleNode("/root/regfile[@name='spt']");
                if (reg != null && reg.GetAttribute("filename") == "1")
                {
                    pat += "-Y";
                }
            }
            // Only these literal node names get the S7 suffix, e.g. R22 with S7 'Y' becomes
            // "R22-Y"; an SRC model whose node is SRCGScrew keeps the plain name.
            if (SeriesNode == "SRCScrew" || SeriesNode == "SRCSExcrew")
            {
                if (pat == "R407C" || pat == "R22" || pat == "R507A" || pat == "R404A")
                {
                    pat = pat + "-" + S7;
                }
            }
            else if (SeriesNode == "SRCSWcrew" || SeriesNode == "SRCSWExcrew")
            {
                if (pat == "R22")
                {
                    pat = pat + "-" + S7;
                }
            }
            string limit = null;
            // Names match case-insensitively, a LimitType without Chinese/Range is skipped, and a
            // later match replaces an earlier one.
            foreach (XmlNode node in product.SelectNodes("OperatingLimits/LimitType"))
            {
                XmlElement range = (XmlElement)node.SelectSingleNode("Chinese/Range");
                if (range != null && string.Equals(((XmlElement)node).GetAttribute("name"), pat, StringComparison.OrdinalIgnoreCase))
                {
                    limit = range.GetAttribute("limitarray");
                }
            }
            if (string.IsNullOrEmpty(limit))
            {
                return true;
            }
            List<double[]> pts = new List<double[]>();
            foreach (string s in limit.Split(';'))
            {
                string[] xy = s.Replace("(", "").Replace(")", "").Split(',');
                // Entries without exactly two parts, such as the empty one after a trailing ';',
                // are skipped.
                if (xy.Length == 2)
                {
                    pts.Add(new double[] { double.Parse(xy[0], CultureInfo.InvariantCulture), double.Parse(xy[1], CultureInfo.InvariantCulture) });
                }
            }
            // 射线法：向 +x 方向的射线与各边相交次数为奇数即在多边形内。
            bool inside = false;
            // j starts at the last vertex and trails i, so the closing edge is included. Square
            // (0,0),(10,0),(10,10),(0,10) with point (5,5): only the vertical edges straddle y =
            // 5, crossing at x = 0 and x = 10; only 5 < 10 toggles, so the point is inside.
            for (int i = 0, j = pts.Count - 1; i < pts.Count; j = i++)
            {
                double[] a = pts[i];
                double[] b = pts[j];
                // The straddle test runs first and guarantees a[1] ≠ b[1], so the division never
                // divides by zero.
                if ((a[1] > y) != (b[1] > y) && x < (b[0] - a[0]) * (y - a[1]) / (b[1] - a[1]) + a[0])
                {
                    inside = !inside;
                }
            }
            return inside;
        }
    }
}
