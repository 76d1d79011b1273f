/*
 * Constant pairs map each display unit to the unit code the device holds, as a string such as "49"
 * for mm, and to the text shown for it. Codes must be compared as strings, not numbers.
 * StorageUnitStrings names the units in which the device stores raw values, and a suffix such as
 * /100 names the factor between the stored and the shown value.
 */
using System;

namespace SELTEVAN
{
  /// <summary>
  /// Display units: the HART unit code the device holds for a unit, and its display text (_String).
  /// </summary>
  public class Units
  {
    #region Length
    /// <summary>
    /// Compare a device code with the string "49", not the number 49.
    /// </summary>
    public const string MM = "49";
    public const string MM_String = "mm";
    public const string CM = "48";
    public const string CM_String = "cm";
    public const string M = "45";
    public const string M_String = "meter";
    public const string FT = "44";
    public const string FT_String = "ft";
    public const string Inch = "47";
    public const string Inch_String = "in";
    /// <summary>
    /// These two combined length units and FreeUnit have codes but no single-unit display text.
    /// </summary>
    public const string ft_inch_1_16_inch = "240";
    public const string ft_inch_1_16_inch_String = "ft-in-1/16";
    public const string ft_inch_1_32_inch = "241";
    public const string ft_inch_1_32_inch_String = "ft-in-1/32";
    public const string FreeUnit = "242";
    public const string FreeUnit_String = "free unit";
    #endregion

    #region Volume
    public const string L = "41";
    public const string L_String = "l";
    public const string m3 = "43";
    public const string m3_String = "m3";
    public const string ft3 = "112";
    public const string ft3_String = "ft3";
    public const string US_Gal = "40";
    public const string US_Gal_String = "US gal";
    public const string GB_Gal = "42";
    public const string GB_Gal_String = "GB gal";
    public const string bbl = "46";
    public const string bbl_String = "bbl";
    #endregion

    #region Mass
    public const string kg = "61";
    public const string kg_String = "kg";
    public const string tons = "62";
    public const string tons_String = "t";
    public const string US_tons = "64";
    public const string US_tons_String = "US ton";
    public const string GB_tons = "65";
    public const string GB_tons_String = "GB ton";
    /// <summary>
    /// Like mA, sec and mv below, this code is "0", so the code alone cannot tell these four units
    /// apart.
    /// </summary>
    public const string kg_m3 = "0";
    public const string kg_m3_String = "kg/m3";
    #endregion

    #region Others
    /// <summary>
    /// There is no mA_String; mA, like mv, has only a code.
    /// </summary>
    public const string mA = "0";
    public const string sec = "0";
    public const string sec_String = "s";
    public const string mv = "0";
    /// <summary>
    /// These two hold the display text itself and have no code constant.
    /// </summary>
    public const string dbm = "dBm";
    public const string microsec_mm = "microsec/mm";
    #endregion
  }

  /// <summary>
  /// Units in which the device stores the values.
  /// </summary>
  public class StorageUnitStrings
  {
    /// <summary>
    /// The numbers in these suffixes match the factor constants of the same name in
    /// UserDTMConversion, for example k_10000 and 10000.
    /// </summary>
    public const string mm_10 = "mm/10";
    public const string liter = "liter";
    public const string kg = "kg";
    public const string Kg_m3 = "kg/m3";
    public const string gm_m3 = "g/m3";
    public const string k_10000 = "k/10000";
    public const string angle_100 = "angle/100";
    public const string dbm_100 = "dBm/100";
    public const string factor_100 = "factor/100";
    public const string factor_10000 = "factor/10000";
    public const string microA = "microA";
    public const string microsec = "microsec";
    public const string microsec_mm = "microsec/mm";
    public const string msec = "msec";
    public const string mv = "mv";
    public const string percent_100 = "percent/100";
    public const string sec_10 = "sec/10";
  }
}
