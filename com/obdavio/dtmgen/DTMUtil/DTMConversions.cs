/*
 * Holds virtual unit-conversion methods that hand back the screen value unchanged, an empty
 * string, or false, which derived classes may override. It also has a static lookup from unit code
 * strings to length-unit abbreviations.
 */
using System;

namespace com.obdavio.dtmgen.DTMUtil
{
    /// <summary>
    /// This Class is containing all conversion methods for the Conversions Manager Class.
    /// </summary>
    public class DTMConversion
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DTMConversion()
        {

        }

        /// <summary>
        /// Returns ScreenValue as is. The unit, format and factor arguments are not read here.
        /// </summary>
        public virtual string ConvertToStorageUnit(string ScreenValue, string StorageUnit,
            string CurrentUnit, string format, float CustomUnitFactor)
        {
            return ScreenValue;
        }

        public virtual string ConvertToDisplayUnit(string ScreenValue, string StorageUnit, string CurrentUnit, string format, float CustomUnitFactor)
        {
            return ScreenValue;
        }

        public virtual string ConvertToDisplayUnit(string ScreenValue, string StorageUnit, string CurrentUnit, string format, float CustomUnitFactor, bool IsLevelVariation)
        {
            return ScreenValue;
        }

        /// <summary>
        /// Returns an empty string, not OldValue, unlike the display and storage conversions.
        /// </summary>
        public virtual string ConvertValueAccordingToUnit(string NewUnit, string OldValue, string StorageUnitValue, float CustomUnitFactor)
        {
            return "";
        }

        public static String GetConvertedUnit(String HartUnit)
        {

            switch (HartUnit)
            {
                case "49":
                    return "mm";
                case "44":
                    return "ft";
                case "45":
                    return "meter";
                case "47":
                    return "in";
                case "48":
                    return "cm";

                // Any code not matched exactly is returned unchanged. For example, "49" gives
                // "mm", but "049" stays "049".
                default:
                    return HartUnit;
            }
        }

        /// <summary>
        /// Like IsCustomUnit below, this reports false for every input in this class.
        /// </summary>
        public virtual bool IsConvTypeChange(string CurrentUnit, string NewUnit)
        {
            return false;
        }

        public virtual bool IsCustomUnit(string CurrentUnit,bool IsTableUnit)
        {
            return false;
        }
    }

}
