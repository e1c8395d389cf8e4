/*
 * Binds the shared CompressorModel to one node under /root/Products for each series. Each public
 * constructor passes the products file path and a fixed node name to the protected base
 * constructor, which loads the file. Only the node name differs, except that SRCScrew_Model lets
 * PRODUCTTYPE pick the node at calculation time.
 */
namespace SyneMex.Models
{
    /// <summary>
    /// Reads its products from the SW5LCrew node.
    /// </summary>
    public class SW5LCrew_Model : CompressorModel
    {
        public SW5LCrew_Model(string productsConfigPath) : base(productsConfigPath, "SW5LCrew")
        {
        }

        /// <summary>
        /// Lets a derived class reuse this type with another node, as SS5Crew_Model does.
        /// </summary>
        protected SW5LCrew_Model(string productsConfigPath, string series) : base(productsConfigPath, series)
        {
        }
    }

    /// <summary>
    /// SS5F/SS5H/SS5W 三个系列的产品都在 SS5Crew 节点下。继承 SW5LCrew_Model：批量计算按 SW5L 取
    /// 冷凝/蒸发温度范围时也用它(UserMain.Designer.cs)。
    /// </summary>
    public class SS5Crew_Model : SW5LCrew_Model
    {
        /// <summary>
        /// Passes "SS5Crew" through the protected constructor, so its SeriesNode is SS5Crew, not
        /// SW5LCrew.
        /// </summary>
        public SS5Crew_Model(string productsConfigPath) : base(productsConfigPath, "SS5Crew")
        {
        }
    }

    /// <summary>
    /// SRC-S 与 SRC-G 共用：PRODUCTTYPE 为 "SRCScrew"(默认)或 "SRCGScrew"，即产品所在的系列节点。
    /// </summary>
    public class SRCScrew_Model : CompressorModel
    {
        public SRCScrew_Model(string productsConfigPath) : base(productsConfigPath, "SRCScrew")
        {
        }

        /// <summary>
        /// Read on every call of getAllOutIndexs, so it can be switched between calls without
        /// building a new instance.
        /// </summary>
        public string PRODUCTTYPE { get; set; } = "SRCScrew";

        protected override string SeriesNode
        {
            // The base field still holds "SRCScrew" but is ignored here, and a null or empty value
            // falls back to it. The envelope's S7 suffix rule compares the node to "SRCScrew", so
            // it does not apply when PRODUCTTYPE is "SRCGScrew".
            get { return string.IsNullOrEmpty(PRODUCTTYPE) ? "SRCScrew" : PRODUCTTYPE; }
        }
    }

    public class SRCSHcrew_Model : CompressorModel
    {
        public SRCSHcrew_Model(string productsConfigPath) : base(productsConfigPath, "SRCSHcrew")
        {
        }
    }

    public class SRCSZHcrew_Model : CompressorModel
    {
        public SRCSZHcrew_Model(string productsConfigPath) : base(productsConfigPath, "SRCSZHcrew")
        {
        }
    }

    public class SRCSZLcrew_Model : CompressorModel
    {
        public SRCSZLcrew_Model(string productsConfigPath) : base(productsConfigPath, "SRCSZLcrew")
        {
        }
    }

    /// <summary>
    /// One of the two node names that InsideEnvelope treats like SRCScrew for the S7 suffix of
    /// R407C, R22, R507A and R404A limits.
    /// </summary>
    public class SRCSExcrew_Model : CompressorModel
    {
        public SRCSExcrew_Model(string productsConfigPath) : base(productsConfigPath, "SRCSExcrew")
        {
        }
    }

    /// <summary>
    /// SRCSWcrew and SRCSWExcrew add the S7 suffix only to R22 limit names.
    /// </summary>
    public class SRCSWcrew_Model : CompressorModel
    {
        public SRCSWcrew_Model(string productsConfigPath) : base(productsConfigPath, "SRCSWcrew")
        {
        }
    }

    public class SRCSWExcrew_Model : CompressorModel
    {
        public SRCSWExcrew_Model(string productsConfigPath) : base(productsConfigPath, "SRCSWExcrew")
        {
        }
    }

    /// <summary>
    /// The base class handles the C134 nodes like any plain series; they differ only by the
    /// products and limits stored under their node.
    /// </summary>
    public class C134Screw_Model : CompressorModel
    {
        public C134Screw_Model(string productsConfigPath) : base(productsConfigPath, "C134Screw")
        {
        }
    }

    public class C134SExcrew_Model : CompressorModel
    {
        public C134SExcrew_Model(string productsConfigPath) : base(productsConfigPath, "C134SExcrew")
        {
        }
    }

    public class C134SLcrew_Model : CompressorModel
    {
        public C134SLcrew_Model(string productsConfigPath) : base(productsConfigPath, "C134SLcrew")
        {
        }
    }

    public class C134SLExcrew_Model : CompressorModel
    {
        public C134SLExcrew_Model(string productsConfigPath) : base(productsConfigPath, "C134SLExcrew")
        {
        }
    }

    public class C134SRcrew_Model : CompressorModel
    {
        public C134SRcrew_Model(string productsConfigPath) : base(productsConfigPath, "C134SRcrew")
        {
        }
    }

    public class C134SRExcrew_Model : CompressorModel
    {
        public C134SRExcrew_Model(string productsConfigPath) : base(productsConfigPath, "C134SRExcrew")
        {
        }
    }

    public class C134SWcrew_Model : CompressorModel
    {
        public C134SWcrew_Model(string productsConfigPath) : base(productsConfigPath, "C134SWcrew")
        {
        }
    }

    public class C134SWExcrew_Model : CompressorModel
    {
        public C134SWExcrew_Model(string productsConfigPath) : base(productsConfigPath, "C134SWExcrew")
        {
        }
    }

    public class SW3Lcrew_Model : CompressorModel
    {
        public SW3Lcrew_Model(string productsConfigPath) : base(productsConfigPath, "SW3Lcrew")
        {
        }
    }

    public class SW3Hcrew_Model : CompressorModel
    {
        public SW3Hcrew_Model(string productsConfigPath) : base(productsConfigPath, "SW3Hcrew")
        {
        }
    }

    public class SPcrew_Model : CompressorModel
    {
        public SPcrew_Model(string productsConfigPath) : base(productsConfigPath, "SPcrew")
        {
        }
    }

    public class SPScrew_Model : CompressorModel
    {
        public SPScrew_Model(string productsConfigPath) : base(productsConfigPath, "SPScrew")
        {
        }
    }

    /// <summary>
    /// The only subclass whose node is "SPTScrew". That node turns on the R744 coefficient keys,
    /// the discharge-pressure variable, the transcritical path and the model-letter suffix on limit
    /// names.
    /// </summary>
    public class SPTScrew_Model : CompressorModel
    {
        public SPTScrew_Model(string productsConfigPath) : base(productsConfigPath, "SPTScrew")
        {
        }
    }

    public class SBcrew_Model : CompressorModel
    {
        public SBcrew_Model(string productsConfigPath) : base(productsConfigPath, "SBcrew")
        {
        }
    }

    public class SPMcrew_Model : CompressorModel
    {
        public SPMcrew_Model(string productsConfigPath) : base(productsConfigPath, "SPMcrew")
        {
        }
    }

    public class SPC4Crew_Model : CompressorModel
    {
        public SPC4Crew_Model(string productsConfigPath) : base(productsConfigPath, "SPC4Crew")
        {
        }
    }
}
