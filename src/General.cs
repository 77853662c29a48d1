/*
 * Helpers shared across the service tool: writing and reading the five-line text header of
 * parameter files, and converting between sensor voltage and pressure on a straight line through
 * the two calibration points in the static VoltToPress. The header writer stamps the assembly
 * version, the current time, and the version and variant held by SerialCom. The reader accepts a
 * header only if it carries the "PTO " prefix the writer puts on the name line. Static tables hold
 * error texts and tooth-count choices.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

namespace PTO_Servicetool
{
    static class General
    {
       
        public static string ApplicationStartUpPath()
        {
            // CodeBase is a URI; its local path gives the exe's folder under Windows and Mono alike.
            return Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
        }

        /// <summary>
        /// Writes name, date, version, variant and count in this fixed order, and
        /// ReadParameterFileHeader reads them back in the same order, so both must change together.
        /// Any exception while writing is swallowed, so the caller cannot tell that the header was
        /// lost.
        /// </summary>
        public static void WriteParameterFileHeader(ref StreamWriter f, string name, uint num)
        {
            PAR_HEADER header;
            header.name = "PTO " + string.Format("Version {0}", Assembly.GetExecutingAssembly().GetName().Version.ToString()) + " " + name;
            // The format follows the current culture, so it differs between machines, but the date
            // is only stored as text.
            header.date = DateTime.Now.ToString();
            header.version = SerialCom.ptoVersion.ToString();
            header.variant = SerialCom.ptoVariant.ToString();
            header.numOfPar = num.ToString();
            try
            {
                f.WriteLine(header.name);
                f.WriteLine(header.date);
                f.WriteLine(header.version);
                f.WriteLine(header.variant);
                f.WriteLine(header.numOfPar);
                return;
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Returns false if reading throws or the name line is null at end of stream, and otherwise
        /// whether the name starts with "PTO ". The other fields are not checked and may be null
        /// even when true is returned. p may be partly filled after false.
        /// </summary>
        public static bool ReadParameterFileHeader(ref StreamReader f, ref PAR_HEADER p)
        {
            try
            {
                p.name = f.ReadLine();
                p.date = f.ReadLine();
                p.version = f.ReadLine();
                p.variant = f.ReadLine();
                p.numOfPar = f.ReadLine();
            }
            catch
            {
                return false;
            }
            if (p.name != null)
            {
                return p.name.StartsWith("PTO ");
            }
            return false;
        }

        /// <summary>
        /// With the points (1000, 0) and (5000, 400), voltage 3000 gives S = 0.5, scaled to 200.
        /// Adding 0.5 before the cast rounds to the nearest whole number.
        /// </summary>
        public static uint ConvertVoltageToPressure(uint voltage) {
            // assume linear characteristics
            float S = ((float)voltage - VoltToPress.frstVoltCoord) / ((float)VoltToPress.secondVoltCoord - (float)VoltToPress.frstVoltCoord);
            // The subtraction runs in float, so a second pressure below the first gives a falling
            // line.
            S *= ((float)VoltToPress.secondPressCoord - (float)VoltToPress.frstPressCoord);
            S += VoltToPress.frstPressCoord;
            // A voltage below the first point on a rising line gives a negative value, which is
            // set to 0 because the result is unsigned.
            if (S < 0)
                S = 0;
            return ((uint) (S + 0.5));
        }

        /// <summary>
        /// This is the inverse of ConvertVoltageToPressure and uses the same two points. With
        /// (1000, 0) and (5000, 400), pressure 100 gives 0.25 × 4000 + 1000 = 2000.
        /// </summary>
        public static uint ConvertPressureToVoltage(uint pressure) {
            // assume linear characteristics
            float S = ((float)pressure - VoltToPress.frstPressCoord) / ((float)VoltToPress.secondPressCoord - (float)VoltToPress.frstPressCoord);
            // As in the forward conversion, the subtraction runs in float.
            S *= ((float)VoltToPress.secondVoltCoord - (float)VoltToPress.frstVoltCoord);
            S += VoltToPress.frstVoltCoord;
            if (S < 0)
                S = 0;
            return ((uint)(S + 0.5));
        }

        public const byte NR_DTC_FLDS = 10;
        public const byte NR_ADV_FLDS = 82;
        public const byte NR_PAR_FLDS = 22;
        public const uint MAX_RPM = 700;
        public const uint MAX_TPS = 255;
        public const byte MAX_ANGLE = 18;
        public const byte MAX_RED_ANGLE = 12;
        public const string helpFile = "\\pto_umx";
        public static bool halfDuplexFlag;
        public static string[] dtcErrStr =
        {
            "NO ERROR", 
            "TOOTH ERR", 
            "TEMP WARNING", 
            "MAP UPP LIM",
            "MAP LOW LIM",
            "UNKNOWN",
            "UNKNOWN",
            "UNKNOWN",
            "UNKNOWN",
            "UNKNOWN",
            "UNKNOWN",
            "UNKNOWN",
            "UNKNOWN",
            "UNKNOWN",
            "TEMP ERR",
            "MULT.THT.ERR",
            "EEPROM_ERR",
            "UNKNOWN"
        };
        public static string[] toothGeometry_Var100 = { "36", "40", "60", "18" };
        public static string[] toothGeometry_Var200 = { "36" };
        public static string[] toothGeometry_Var300 = { "12" };
        public static string[] toothGeometry_Var400 = { "36" };

        // the default voltage to pressure conversion
        public static VOLT_TO_PRESS VoltToPress;

        /// <summary>
        /// All fields hold the header lines as raw strings, exactly as written or read.
        /// </summary>
        public struct PAR_HEADER
        {
            public string name;
            public string date;
            public string version;
            public string variant;
            public string numOfPar;
        }

        /// <summary>
        /// The points (frstVoltCoord, frstPressCoord) and (secondVoltCoord, secondPressCoord)
        /// define the line used by both conversions.
        /// </summary>
        public struct VOLT_TO_PRESS
        {
            public uint frstVoltCoord;
            public uint secondVoltCoord;
            public uint frstPressCoord;
            public uint secondPressCoord;
        }
    }
}
