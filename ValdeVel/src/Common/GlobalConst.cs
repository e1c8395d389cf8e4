/*
 * GlobalConst holds the program's static settings and small helpers, with no instance state.
 * translateUnitOption converts values between SI and IP through string unit codes, and
 * getUnitOption returns the matching label for the same codes. Other helpers handle decimal
 * separators for the current culture, motor speed per series, the update file list, refrigerant
 * name mapping and saturation temperature, the last two by calling SyneMex.Models.Refrigerant.
 * Many fields are public static and not const, so any code can reassign them and the change is
 * seen process-wide. The SQLite path is built once during type initialization from two static
 * fields, so their declaration order matters.
 */
using System.Collections;

namespace ValdeVel.Common
{
    /// <summary>
    /// Every member is static and read without any setup call, but the first access triggers the
    /// static field initializers below, including the file-path lookup for SQLITE_DB_FILE.
    /// </summary>
    public static class GlobalConst
    {
        /// <summary>
        /// Offset between Celsius and Kelvin: 25 ℃ + T_CONSTANT gives 298.15 K. It is a const, so
        /// its value is copied into any calling assembly when that assembly is compiled.
        /// </summary>
        public const double T_CONSTANT = 273.15;

        /// <summary>
        /// 单位换算: option is the system v is in now (0 = SI, 1 = IP); v is returned in the other
        /// one. Unknown unit codes return v unchanged.
        /// </summary>
        public static double translateUnitOption(int option, string unitCode, double v)
        {
            // Temperature is handled before the factor switch because ℃ and ℉ differ by an offset
            // (32) as well as a scale, so multiplying by one factor cannot convert it. For
            // example, option 0 with v = 100 gives 212, and option 1 with v = 212 gives 100. Code
            // "8" is a temperature difference, so the offset cancels and it goes through the plain
            // factor path.
            if (unitCode == "0")
            {
                return option == 0 ? v * 1.8 + 32 : (v - 32) / 1.8;
            }
            // The default factor of 1 makes any code not listed below, including null, come back
            // unchanged in both directions, since null matches neither "0" nor any case.
            double factor = 1;
            switch (unitCode)
            {
                // Gauge ("1") and absolute ("101") pressure share one factor. Only the value is
                // scaled, and getUnitOption gives them different labels. For example, 10 bar with
                // option 0 gives 145.037738.
                case "1":
                case "101": factor = 14.5037738; break;      // bar -> psi
                case "2": factor = 3412.14163; break;        // kW -> Btu/h
                case "5": factor = 2.20462262; break;        // kg/h -> lb/h
                case "6": factor = 0.0624279606; break;      // kg/m3 -> lb/ft3
                case "7": factor = 0.000238845897; break;    // J/kg.K -> Btu/lb.℉
                case "8": factor = 1.8; break;               // K -> ℉ (difference)
            }
            // Only option 0 multiplies, and any other option value divides. So 145.037738 with
            // option 1 and code "1" gives back 10, and converting one way then the other returns v
            // up to floating-point rounding.
            return option == 0 ? v * factor : v / factor;
        }

        /// <summary>
        /// Unit label of unitCode in option (0 = SI, otherwise IP); "" for an unknown code.
        /// </summary>
        public static string getUnitOption(int option, string unitCode)
        {
            // The codes here must match those in translateUnitOption. A code added to one method
            // but not the other gives a converted value with an empty label, or a label on a value
            // that was never converted. Any option other than 0 selects the IP label, and null or
            // unknown codes fall through to "".
            switch (unitCode)
            {
                case "0": return option == 0 ? "℃" : "℉";
                case "1": return option == 0 ? "bar" : "psig";
                case "101": return option == 0 ? "barA" : "psia";
                case "2": return option == 0 ? "kW" : "Btu/h";
                case "5": return option == 0 ? "kg/h" : "lb/h";
                case "6": return option == 0 ? "kg/m3" : "lb/ft3";
                case "7": return option == 0 ? "J/kg.K" : "Btu/lb.℉";
                case "8": return option == 0 ? "K" : "℉";
            }
            return "";
        }

        /// <summary>
        /// 欧洲区数据格式: a number written with '.' gets the current culture's decimal separator.
        /// </summary>
        public static string translateToEurope(string s)
        {
            // Every '.' in s is replaced, not just the first one, so text that is not a single
            // number is changed too. For example, "1.5" becomes "1,5" under a comma-decimal
            // culture and stays as it is under a dot-decimal culture. The culture is read on each
            // call, so a change of thread culture takes effect at once. Calling this on a null s
            // throws NullReferenceException.
            return s.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
        }

        /// <summary>
        /// 1 when the current culture writes decimals with '.', otherwise 0.
        /// </summary>
        public static int isEnglish()
        {
            // The separator is compared as an exact string, so any culture whose decimal separator
            // is anything other than "." gives 0. The result is an int flag rather than a bool, so
            // callers compare it with 1 or 0.
            return System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "." ? 1 : 0;
        }

        /// <summary>
        /// 转速(rpm) of the series at S18 list index s18Index (0 = 50 Hz, 1 = 60 Hz): two-pole
        /// motors for the screw series, four-pole for the piston series (SP*, SB*).
        /// </summary>
        public static int getS2(string screwType, int s18Index)
        {
            // The prefix test is case-sensitive and also covers the SPS, SPT, SPM and SPC4 model
            // names in allTypes. For example, "SPS42-29" counts as piston, while "SS5F1040" does
            // not. A null screwType is treated as screw rather than throwing.
            bool piston = screwType != null && (screwType.StartsWith("SP") || screwType.StartsWith("SB"));
            // Only index 1 selects the 60 Hz speeds. Index 0 and any other value, including
            // negative or out-of-range indexes, fall through to the 50 Hz speeds.
            if (s18Index == 1)
            {
                return piston ? 1750 : 3550;
            }
            return piston ? 1450 : 2950;
        }

        public const string SOFT_VERSION = "2.0.7";

        public const string soft_updatedate = "2025-9-11";

        public const string UpdateTimeDate = "2025-9-11";

        public const string Version_Num = "2.03078";

        /// <summary>
        /// URL and URL2 are two update base addresses held side by side as consts, so a change to
        /// either needs callers to be recompiled.
        /// </summary>
        public const string URL = "http://203.0.113.10:8802/softAutoUpdate/PrivezaV2/";

        public const string URL2 = "http://203.0.113.11:8802/softAutoUpdate/PrivezaV2/";

        /// <summary>
        /// This is the single name getFilelist puts into its list.
        /// </summary>
        public const string UpdateFileName = "Priveza_setup.msi";

        /// <summary>
        /// These flags are stored as strings, so callers compare text ("1", "Yes") rather than a
        /// bool, and a case or spelling change breaks those comparisons.
        /// </summary>
        public const string isMain = "1";

        public const string ReStart_Allow = "Yes";

        public const string AppNameName = "Priveza";

        /// <summary>
        /// The list is one comma-separated string with no spaces, so it splits cleanly on ','.
        /// Every name in it also appears in the second column of allTypes, so a renamed model must
        /// be changed in both places.
        /// </summary>
        public const string startPWTypes = "SW5L020,SW5L025,SW5L030,SW5L040,SW5L050,SPT42-11L,SPT42-11H,SPT42-14L,SPT42-14H,SPT42-18L,SPT42-18H,SPT42-22L,SPT42-22H,SPT42-26L,SPT42-26H,SPS42-29,SPS42-35,SPS42-41,SPS42-48";

        /// <summary>
        /// Both connection strings are mutable statics and currently hold the same settings, so
        /// switching a caller from one to the other changes nothing until one of them is
        /// reassigned.
        /// </summary>
        public static string Conn_NewAPP = "Database='privezanew';Data Source='localhost';User Id='privezaadmin';Password='<DB_PASSWORD>';charset='utf8';pooling=true";

        public static string Conn_NewAPP_test = "Database='privezanew';Data Source='localhost';User Id='privezaadmin';Password='<DB_PASSWORD>';charset='utf8';pooling=true";

        /// <summary>
        /// Changing this after GlobalConst has been initialized does not update SQLITE_DB_FILE,
        /// which has already been computed.
        /// </summary>
        public static string SQLITE_DB_FILENAME = "priveza.db";

        /// <summary>
        /// Static initializers run in textual order, so SQLITE_DB_FILENAME must stay declared
        /// above this line. If it moves below, it is still null here and the path ends at the
        /// folder. The path is built once, during type initialization. If FileOperate.getFilePath
        /// throws, every member of GlobalConst fails with a TypeInitializationException.
        /// </summary>
        public static string SQLITE_DB_FILE = FileOperate.getFilePath("\\resources\\") + SQLITE_DB_FILENAME;

        public static string SQLITE_DB_PWORD = "";

        public static string ProductJpgURL = "http://203.0.113.10:8280/srm-rfc/commons/";

        /// <summary>
        /// The registry subkey path is relative and ends in a backslash, so a further key name can
        /// be appended directly without adding a separator.
        /// </summary>
        public static string REGEDIT_PATH = "Software\\PrivezaV2\\";

        /// <summary>
        /// Each row is {series key, model name}: column 0 groups models into a series and column 1
        /// is the model shown to users. The row count comes from allTypes.GetLength(0). Rows of one
        /// series are not always contiguous: four SRCSZLcrew rows (755ZL to 985ZL) sit after the
        /// SPTScrew block. Code that collects a series must therefore scan every row instead of
        /// stopping at the first change of key. Series keys differ in case ("SW5LCrew", "SW3Hcrew",
        /// "SPC4Crew"), so matches must use the exact text. The array is a mutable static, so any
        /// caller can overwrite entries for the whole process.
        /// </summary>
        public static string[,] allTypes = {
            {"SW5LCrew","SW5L020" },
            {"SW5LCrew","SW5L025" },
            {"SW5LCrew","SW5L030" },
            {"SW5LCrew","SW5L040" },
            {"SW5LCrew","SW5L050" },
            {"SW5LCrew","SW5L060" },
            {"SW5LCrew","SW5L070" },
            {"SW5LCrew","SW5L075" },
            {"SW5LCrew","SW5L090" },
            {"SW5LCrew","SW5L100" },
            {"SW5LCrew","SW5L110" },
            {"SW5LCrew","SW5L125" },
            {"SW5LCrew","SW5L140" },
            {"SW5LCrew","SW5L150" },

            {"SW3Hcrew","SW3H4000" },
            {"SW3Hcrew","SW3H5000" },
            {"SW3Hcrew","SW3H6000" },
            {"SW3Hcrew","SW3H7500" },
            {"SW3Hcrew","SW3H9000" },
            {"SW3Hcrew","SW3H10500" },
            {"SW3Hcrew","SW3H11500" },
            {"SW3Hcrew","SW3H12500" },
            {"SW3Hcrew","SW3H14000" },
            {"SW3Hcrew","SW3H16000" },
            {"SW3Hcrew","SW3H19000" },
            {"SW3Hcrew","SW3H21000" },
            {"SW3Hcrew","SW3H24000" },
            {"SW3Hcrew","SW3H25000" },

            {"SW3Lcrew","SW3L3000" },
            {"SW3Lcrew","SW3L4000" },
            {"SW3Lcrew","SW3L5000" },
            {"SW3Lcrew","SW3L6000" },
            {"SW3Lcrew","SW3L7000" },
            {"SW3Lcrew","SW3L8000" },
            {"SW3Lcrew","SW3L9500" },
            {"SW3Lcrew","SW3L10500" },
            {"SW3Lcrew","SW3L11500" },
            {"SW3Lcrew","SW3L13000" },
            {"SW3Lcrew","SW3L16000" },
            {"SW3Lcrew","SW3L18000" },
            {"SW3Lcrew","SW3L20000" },
            {"SW3Lcrew","SW3L22000" },

            {"SRCScrew","SRC-S-113" },
            {"SRCScrew","SRC-S-133" },
            {"SRCScrew","SRC-S-163" },
            {"SRCScrew","SRC-S-183" },
            {"SRCScrew","SRC-S-213" },
            {"SRCScrew","SRC-S-255" },
            {"SRCScrew","SRC-S-285" },
            {"SRCScrew","SRC-S-305" },
            {"SRCScrew","SRC-S-353" },
            {"SRCScrew","SRC-S-413" },
            {"SRCScrew","SRC-S-463" },
            {"SRCScrew","SRC-S-503" },
            {"SRCScrew","SRC-S-553" },
            {"SRCScrew","SRC-S-603" },
            {"SRCScrew","SRC-S-755" },
            {"SRCScrew","SRC-S-785" },
            {"SRCScrew","SRC-S-885" },
            {"SRCScrew","SRC-S-985" },
            {"SRCSZHcrew","SRC-S-113ZH" },
            {"SRCSZHcrew","SRC-S-133ZH" },
            {"SRCSZHcrew","SRC-S-163ZH" },
            {"SRCSZHcrew","SRC-S-183ZH" },
            {"SRCSZHcrew","SRC-S-213ZH" },
            {"SRCSZHcrew","SRC-S-255ZH" },
            {"SRCSZHcrew","SRC-S-285ZH" },
            {"SRCSZHcrew","SRC-S-305ZH" },
            {"SRCSZHcrew","SRC-S-353ZH" },
            {"SRCSZHcrew","SRC-S-413ZH" },
            {"SRCSZHcrew","SRC-S-463ZH" },
            {"SRCSZHcrew","SRC-S-503ZH" },
            {"SRCSZHcrew","SRC-S-553ZH" },
            {"SRCSZHcrew","SRC-S-603ZH" },
            {"SRCSZLcrew","SRC-S-113ZL" },
            {"SRCSZLcrew","SRC-S-133ZL" },
            {"SRCSZLcrew","SRC-S-163ZL" },
            {"SRCSZLcrew","SRC-S-183ZL" },
            {"SRCSZLcrew","SRC-S-213ZL" },
            {"SRCSZLcrew","SRC-S-255ZL" },
            {"SRCSZLcrew","SRC-S-285ZL" },
            {"SRCSZLcrew","SRC-S-305ZL" },
            {"SRCSZLcrew","SRC-S-353ZL" },
            {"SRCSZLcrew","SRC-S-413ZL" },
            {"SRCSZLcrew","SRC-S-463ZL" },
            {"SRCSZLcrew","SRC-S-503ZL" },
            {"SRCSZLcrew","SRC-S-553ZL" },
            {"SRCSZLcrew","SRC-S-603ZL" },
            {"SRCSExcrew","SRC-S-113Ex" },
            {"SRCSExcrew","SRC-S-133Ex" },
            {"SRCSExcrew","SRC-S-163Ex" },
            {"SRCSExcrew","SRC-S-183Ex" },
            {"SRCSExcrew","SRC-S-213Ex" },
            {"SRCSExcrew","SRC-S-255Ex" },
            {"SRCSExcrew","SRC-S-285Ex" },
            {"SRCSExcrew","SRC-S-305Ex" },
            {"SRCSExcrew","SRC-S-353Ex" },
            {"SRCSExcrew","SRC-S-413Ex" },
            {"SRCSExcrew","SRC-S-463Ex" },
            {"SRCSExcrew","SRC-S-503Ex" },
            {"SRCSExcrew","SRC-S-553Ex" },
            {"SRCSExcrew","SRC-S-603Ex" },
            {"SRCSExcrew","SRC-S-755Ex" },
            {"SRCSExcrew","SRC-S-785Ex" },
            {"SRCSExcrew","SRC-S-885Ex" },
            {"SRCSExcrew","SRC-S-985Ex" },
            {"SRCSWcrew","SRC-S(W)-113" },
            {"SRCSWcrew","SRC-S(W)-133" },
            {"SRCSWcrew","SRC-S(W)-163" },
            {"SRCSWcrew","SRC-S(W)-183" },
            {"SRCSWcrew","SRC-S(W)-213" },
            {"SRCSWcrew","SRC-S(W)-255" },
            {"SRCSWcrew","SRC-S(W)-285" },
            {"SRCSWcrew","SRC-S(W)-305" },
            {"SRCSWcrew","SRC-S(W)-353" },
            {"SRCSWcrew","SRC-S(W)-413" },
            {"SRCSWcrew","SRC-S(W)-463" },
            {"SRCSWcrew","SRC-S(W)-503" },
            {"SRCSWcrew","SRC-S(W)-553" },
            {"SRCSWcrew","SRC-S(W)-603" },
            {"SRCSWcrew","SRC-S(W)-755" },
            {"SRCSWcrew","SRC-S(W)-785" },
            {"SRCSWcrew","SRC-S(W)-885" },
            {"SRCSWcrew","SRC-S(W)-985" },
            {"SRCSWExcrew","SRC-S(W)-113Ex" },
            {"SRCSWExcrew","SRC-S(W)-133Ex" },
            {"SRCSWExcrew","SRC-S(W)-163Ex" },
            {"SRCSWExcrew","SRC-S(W)-183Ex" },
            {"SRCSWExcrew","SRC-S(W)-213Ex" },
            {"SRCSWExcrew","SRC-S(W)-255Ex" },
            {"SRCSWExcrew","SRC-S(W)-285Ex" },
            {"SRCSWExcrew","SRC-S(W)-305Ex" },
            {"SRCSWExcrew","SRC-S(W)-353Ex" },
            {"SRCSWExcrew","SRC-S(W)-413Ex" },
            {"SRCSWExcrew","SRC-S(W)-463Ex" },
            {"SRCSWExcrew","SRC-S(W)-503Ex" },
            {"SRCSWExcrew","SRC-S(W)-553Ex" },
            {"SRCSWExcrew","SRC-S(W)-603Ex" },
            {"SRCSWExcrew","SRC-S(W)-755Ex" },
            {"SRCSWExcrew","SRC-S(W)-785Ex" },
            {"SRCSWExcrew","SRC-S(W)-885Ex" },
            {"SRCSWExcrew","SRC-S(W)-985Ex" },
            {"C134Screw","134-S-071" },
            {"C134Screw","134-S-081" },
            {"C134Screw","134-S-091" },
            {"C134Screw","134-S-101" },
            {"C134Screw","134-S-110" },
            {"C134Screw","134-S-120" },
            {"C134Screw","134-S-140" },
            {"C134Screw","134-S-160" },
            {"C134Screw","134-S-180" },
            {"C134Screw","134-S-210" },
            {"C134Screw","134-S-220" },
            {"C134Screw","134-S-240" },
            {"C134Screw","134-S-270" },
            {"C134Screw","134-S-300" },
            {"C134SExcrew","134-S-071Ex" },
            {"C134SExcrew","134-S-081Ex" },
            {"C134SExcrew","134-S-091Ex" },
            {"C134SExcrew","134-S-101Ex" },
            {"C134SExcrew","134-S-110Ex" },
            {"C134SExcrew","134-S-120Ex" },
            {"C134SExcrew","134-S-140Ex" },
            {"C134SExcrew","134-S-160Ex" },
            {"C134SExcrew","134-S-180Ex" },
            {"C134SExcrew","134-S-210Ex" },
            {"C134SExcrew","134-S-220Ex" },
            {"C134SExcrew","134-S-240Ex" },
            {"C134SExcrew","134-S-270Ex" },
            {"C134SExcrew","134-S-300Ex" },
            {"C134SLcrew","134-S(L)-071" },
            {"C134SLcrew","134-S(L)-081" },
            {"C134SLcrew","134-S(L)-091" },
            {"C134SLcrew","134-S(L)-101" },
            {"C134SLcrew","134-S(L)-110" },
            {"C134SLcrew","134-S(L)-120" },
            {"C134SLcrew","134-S(L)-140" },
            {"C134SLcrew","134-S(L)-160" },
            {"C134SLcrew","134-S(L)-180" },
            {"C134SLcrew","134-S(L)-210" },
            {"C134SLcrew","134-S(L)-220" },
            {"C134SLcrew","134-S(L)-240" },
            {"C134SLcrew","134-S(L)-270" },
            {"C134SLcrew","134-S(L)-300" },
            {"C134SLExcrew","134-S(L)-071Ex" },
            {"C134SLExcrew","134-S(L)-081Ex" },
            {"C134SLExcrew","134-S(L)-091Ex" },
            {"C134SLExcrew","134-S(L)-101Ex" },
            {"C134SLExcrew","134-S(L)-110Ex" },
            {"C134SLExcrew","134-S(L)-120Ex" },
            {"C134SLExcrew","134-S(L)-140Ex" },
            {"C134SLExcrew","134-S(L)-160Ex" },
            {"C134SLExcrew","134-S(L)-180Ex" },
            {"C134SLExcrew","134-S(L)-210Ex" },
            {"C134SLExcrew","134-S(L)-220Ex" },
            {"C134SLExcrew","134-S(L)-240Ex" },
            {"C134SLExcrew","134-S(L)-270Ex" },
            {"C134SLExcrew","134-S(L)-300Ex" },
            {"C134SRcrew","134-S(R)-081" },
            {"C134SRcrew","134-S(R)-091" },
            {"C134SRcrew","134-S(R)-110" },
            {"C134SRcrew","134-S(R)-120" },
            {"C134SRcrew","134-S(R)-140" },
            {"C134SRcrew","134-S(R)-160" },
            {"C134SRcrew","134-S(R)-180" },
            {"C134SRcrew","134-S(R)-210" },
            {"C134SRcrew","134-S(R)-240" },
            {"C134SRcrew","134-S(R)-270" },
            {"C134SRcrew","134-S(R)-300" },
            {"C134SRExcrew","134-S(R)-081Ex" },
            {"C134SRExcrew","134-S(R)-091Ex" },
            {"C134SRExcrew","134-S(R)-110Ex" },
            {"C134SRExcrew","134-S(R)-120Ex" },
            {"C134SRExcrew","134-S(R)-140Ex" },
            {"C134SRExcrew","134-S(R)-160Ex" },
            {"C134SRExcrew","134-S(R)-180Ex" },
            {"C134SRExcrew","134-S(R)-210Ex" },
            {"C134SRExcrew","134-S(R)-240Ex" },
            {"C134SRExcrew","134-S(R)-270Ex" },
            {"C134SRExcrew","134-S(R)-300Ex" },
            {"C134SWcrew","134-S(W)-071" },
            {"C134SWcrew","134-S(W)-081" },
            {"C134SWcrew","134-S(W)-091" },
            {"C134SWcrew","134-S(W)-101" },
            {"C134SWcrew","134-S(W)-110" },
            {"C134SWcrew","134-S(W)-120" },
            {"C134SWcrew","134-S(W)-140" },
            {"C134SWcrew","134-S(W)-160" },
            {"C134SWcrew","134-S(W)-180" },
            {"C134SWcrew","134-S(W)-210" },
            {"C134SWcrew","134-S(W)-220" },
            {"C134SWcrew","134-S(W)-240" },
            {"C134SWcrew","134-S(W)-270" },
            {"C134SWcrew","134-S(W)-300" },
            {"C134SWExcrew","134-S(W)-071Ex" },
            {"C134SWExcrew","134-S(W)-081Ex" },
            {"C134SWExcrew","134-S(W)-091Ex" },
            {"C134SWExcrew","134-S(W)-101Ex" },
            {"C134SWExcrew","134-S(W)-110Ex" },
            {"C134SWExcrew","134-S(W)-120Ex" },
            {"C134SWExcrew","134-S(W)-140Ex" },
            {"C134SWExcrew","134-S(W)-160Ex" },
            {"C134SWExcrew","134-S(W)-180Ex" },
            {"C134SWExcrew","134-S(W)-210Ex" },
            {"C134SWExcrew","134-S(W)-220Ex" },
            {"C134SWExcrew","134-S(W)-240Ex" },
            {"C134SWExcrew","134-S(W)-270Ex" },
            {"C134SWExcrew","134-S(W)-300Ex" },
            {"SPcrew","SP2H0500" },
            {"SPcrew","SP2H0600" },
            {"SPcrew","SP2H0800" },
            {"SPcrew","SP2H0900" },
            {"SPcrew","SP2L0300" },
            {"SPcrew","SP2L0400" },
            {"SPcrew","SP2L0500" },
            {"SPcrew","SP2L0600" },
            {"SPcrew","SP4HF1000" },
            {"SPcrew","SP4HF1200" },
            {"SPcrew","SP4HF1500" },
            {"SPcrew","SP4HF2000" },
            {"SPcrew","SP4HN1000" },
            {"SPcrew","SP4HN1200" },
            {"SPcrew","SP4HN1500" },
            {"SPcrew","SP4HN2000" },
            {"SPcrew","SP4LF0600" },
            {"SPcrew","SP4LF0800" },
            {"SPcrew","SP4LF1000" },
            {"SPcrew","SP4LF1200" },
            {"SPcrew","SP4LN0600" },
            {"SPcrew","SP4LN0800" },
            {"SPcrew","SP4LN1000" },
            {"SPcrew","SP4LN1200" },
            {"SPcrew","SP4H2200" },
            {"SPcrew","SP4H2500" },
            {"SPcrew","SP4H3000" },
            {"SPcrew","SP4H3500" },
            {"SPcrew","SP4L1500" },
            {"SPcrew","SP4L1800" },
            {"SPcrew","SP4L2200" },
            {"SPcrew","SP4L2500" },
            {"SPcrew","SP6H3700" },
            {"SPcrew","SP6H4000" },
            {"SPcrew","SP6H5000" },
            {"SPcrew","SP6L2700" },
            {"SPcrew","SP6L3000" },
            {"SPcrew","SP6L4000" },
            {"SPcrew","SP8H6000" },
            {"SPcrew","SP8H7000" },
            {"SPcrew","SP8L5000" },
            {"SPcrew","SP8L6000" },
            {"SPMcrew","SPM4H2200" },
            {"SPMcrew","SPM4H2500" },
            {"SPMcrew","SPM4H3000" },
            {"SPMcrew","SPM4H3500" },
            {"SPMcrew","SPM4L1500" },
            {"SPMcrew","SPM4L1800" },
            {"SPMcrew","SPM4L2200" },
            {"SPMcrew","SPM4L2500" },
            {"SPMcrew","SPM6H3700" },
            {"SPMcrew","SPM6H4000" },
            {"SPMcrew","SPM6H5000" },
            {"SPMcrew","SPM6L2700" },
            {"SPMcrew","SPM6L3000" },
            {"SPMcrew","SPM6L4000" },
            {"SBcrew","SB4C-1200" },
            {"SBcrew","SB4C-1400" },
            {"SBcrew","SB6C-1600" },
            {"SBcrew","SB6C-2000" },
            {"SBcrew","SB6C-2500" },
            {"SBcrew","SB6C-3000" },
            {"SPScrew","SPS21-1.5" },
            {"SPScrew","SPS21-2" },
            {"SPScrew","SPS21-2.5" },
            {"SPScrew","SPS21-3" },
            {"SPScrew","SPS21-3.5" },
            {"SPScrew","SPS21-4.5" },
            {"SPScrew","SPS21-5.5" },
            {"SPScrew","SPS21-6.5" },
            {"SPScrew","SPS22-8" },
            {"SPScrew","SPS22-9" },
            {"SPScrew","SPS22-11" },
            {"SPScrew","SPS41-13" },
            {"SPScrew","SPS41-15" },
            {"SPScrew","SPS41-18" },
            {"SPScrew","SPS41-22" },
            {"SPScrew","SPS42-29" },
            {"SPScrew","SPS42-35" },
            {"SPScrew","SPS42-41" },
            {"SPScrew","SPS42-48" },
            {"SPTScrew","SPT41-4L" },
            {"SPTScrew","SPT41-4H" },
            {"SPTScrew","SPT41-5L" },
            {"SPTScrew","SPT41-5H" },
            {"SPTScrew","SPT41-6L" },
            {"SPTScrew","SPT41-6H" },
            {"SPTScrew","SPT41-8L" },
            {"SPTScrew","SPT41-8H" },
            {"SPTScrew","SPT41-9L" },
            {"SPTScrew","SPT42-9L" },
            {"SPTScrew","SPT42-9H" },
            {"SPTScrew","SPT42-11L" },
            {"SPTScrew","SPT42-11H" },
            {"SPTScrew","SPT42-14L" },
            {"SPTScrew","SPT42-14H" },
            {"SPTScrew","SPT42-18L" },
            {"SPTScrew","SPT42-18H" },
            {"SPTScrew","SPT42-22L" },
            {"SPTScrew","SPT42-22H" },
            {"SPTScrew","SPT42-26L" },
            {"SPTScrew","SPT42-26H" },
            {"SRCSZLcrew","SRC-S-755ZL" },
            {"SRCSZLcrew","SRC-S-785ZL" },
            {"SRCSZLcrew","SRC-S-885ZL" },
            {"SRCSZLcrew","SRC-S-985ZL" },
            {"SPC4Crew","SPC4-19L" },
            {"SPC4Crew","SPC4-19H" },
            {"SPC4Crew","SPC4-23L" },
            {"SPC4Crew","SPC4-23H" },
            {"SPC4Crew","SPC4-27L" },
            {"SPC4Crew","SPC4-27H" },
            {"SPC4Crew","SPC4-33L" },
            {"SPC4Crew","SPC4-33H" },
            {"SS5FCrew","SS5F1040" },
            {"SS5FCrew","SS5F1050" },
            {"SS5FCrew","SS5F5125" },
            {"SS5FCrew","SS5F5140" },
            {"SS5WCrew","SS5W1040" },
            {"SS5WCrew","SS5W1050" },
            {"SS5WCrew","SS5W5125" },
            {"SS5WCrew","SS5W5140" },
            {"SS5HCrew","SS5H1050" },
            {"SS5HCrew","SS5H1060" },
            {"SS5HCrew","SS5H5160" },
            {"SS5HCrew","SS5H5180" }
        };

        /// <summary>
        /// Each call returns a new ArrayList with UpdateFileName as its only entry, so a caller can
        /// add to or clear its list without affecting other callers.
        /// </summary>
        public static ArrayList getFilelist()
        {
            ArrayList fileList = new ArrayList();
            fileList.Add(UpdateFileName);
            return fileList;
        }

        /// <summary>
        /// The refrigerant's name as the property server (REFPROP) knows it. Display and config
        /// spellings are both accepted ("R134a", "R134A", "R1233zd（E）", "R1233zde"); natural
        /// refrigerants go by their fluid names and the R4xx/R5xx blends by their mixture files,
        /// e.g. "R717" gives "AMMONIA" and "R410A" gives "R410A.MIX".
        /// </summary>
        public static string getMediaName(string name)
        {
            // All spellings are first reduced by Refrigerant.Key, so the cases below compare
            // against that normalized form rather than the raw input.
            string key = SyneMex.Models.Refrigerant.Key(name);
            // The four natural refrigerants are matched before the prefix test. None of them
            // starts with "R4" or "R5", so the order only matters if a new exact mapping with such
            // a prefix is added.
            switch (key)
            {
                case "R717": return "AMMONIA";
                case "R290": return "PROPANE";
                case "R1270": return "PROPYLEN";
                case "R744": return "CO2";
            }
            // Any key starting with R4 or R5 is treated as a blend and gets the mixture suffix.
            // For example, "R407C" gives "R407C.MIX" and "R507A" gives "R507A.MIX". A
            // single-component refrigerant whose key starts with R4 or R5 would be suffixed as
            // well, so such a fluid would need its own case above.
            if (key.StartsWith("R4") || key.StartsWith("R5"))
            {
                return key + ".MIX";
            }
            // Every other key is returned exactly as Refrigerant.Key produced it, with no suffix.
            return key;
        }

        /// <summary>
        /// Saturation temperature in °C at the pressure barA, from the refrigerant constants of
        /// appDir\resources\ProductsConfig.xml; the inverse of the pressures J3/J4 the models
        /// give. Throws when the refrigerant is unknown or the pressure is off the saturation line.
        /// </summary>
        public static double getPressToTemp(string refrigerant, double barA, string appDir)
        {
            // This only forwards to Refrigerant.getPressToTemp, passing appDir through unchanged.
            // The lookup, the exceptions and the unit of barA all come from that method, so any
            // change to its signature must be mirrored here.
            return SyneMex.Models.Refrigerant.getPressToTemp(refrigerant, barA, appDir);
        }
    }
}
