/*
 * Converts parameter values between the text shown on screen and the scaled values a device
 * stores, builds pictures for configuration screens, and packs array parameters into a compact hex
 * form. ConvertToStorageUnit and ConvertToDisplayUnit are inverse chains of unit tests that return
 * at the first matching pair of display unit and storage unit, and otherwise give back the input
 * unchanged. When GlobalVar.VersionLessThan73 is set, each hands the whole call to its _Old twin,
 * whose volume and weight scaling differs. Lengths in the mm_10 storage unit are tenths of a
 * millimetre, and feet-inch values travel as '#'-separated text such as "5#3#1/2".
 * DrawImageInScreen picks a bitmap through GetImageName or a TransmitterId table and lets
 * SetLetterForDisplay fill caller-owned arrays of labels, points and brushes before drawing them.
 * CompressArray and DecompressArray share one block layout of kept hex groups followed by zero-run
 * records, byte-swapped with ReverseString.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using com.obdavio.dtmgen.DTMUtil;
using com.obdavio.dtmgen.DTMOm;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMCommunicator;

namespace SELTEVAN
{
  public partial class UserDTMConversion : DTMConversion
  {
    /// <summary>
    /// Static instance slot read by GetUserDTMConversion; the protected constructor writes null to
    /// it each time an object is built.
    /// </summary>
    private static UserDTMConversion _UserDTMConversion;

    /// <summary>
    /// Protected, so code outside this class and its subclasses obtains an instance through
    /// GetUserDTMConversion rather than with new.
    /// </summary>
    protected UserDTMConversion()
      : base()
    {
      _UserDTMConversion = null;
    }

    /// <summary>
    /// Returns the object held in _UserDTMConversion when one is there, and otherwise a freshly
    /// constructed one.
    /// </summary>
    public static UserDTMConversion GetUserDTMConversion()
    {
      if (_UserDTMConversion == null)
      {
        return new UserDTMConversion();
      }
      return _UserDTMConversion;
    }


    /// <summary>
    /// Extracts a three-part version from a file name split on chType, keeping at most five pieces
    /// so any further separators stay inside the last piece. With '.', the first three pieces are
    /// rejoined unchanged, e.g. "2.1.0.dll" gives "2.1.0". With any other separator the leading
    /// piece is skipped, and pieces 1 to 3 are parsed as Int16 and zero-padded, e.g. "Dev_1_2_10_x"
    /// with '_' gives "01.02.10".
    /// </summary>
    public static string GetVersion(string FileName, char chType)
    {

      string[] strings = FileName.Split(new char[] { chType }, 5);
      // Fewer than four pieces means no version can be taken, so "2.1.0" alone gives the empty
      // string. Convert.ToInt16 throws FormatException when a piece in the non-dot form is not a
      // number.
      if (strings.Length >= 4)
      {

        if (chType == '.')
        {
          return strings[0] + "." + strings[1] + "." + strings[2];
        }
        return Convert.ToInt16(strings[1]).ToString("00") + "." + Convert.ToInt16(strings[2]).ToString("00") + "." + Convert.ToInt16(strings[3]).ToString("00");
      }
      return "";
    }
    //End of GetVersion(string FileName, char chType)

    /// <summary>
    /// Gets the version.
    /// </summary>
    /// <param name="fileName">Name of the file.</param>
    public static string GetVersion(string fileName)
    {
      // Joins the first three dot-separated pieces with no separator, so "2.1.0.dll" gives "210";
      // CheckVersion compares names through this form. A name with three or fewer pieces yields
      // the empty string.
      string[] strings = fileName.Split('.');
      if (strings.Length > 3)
      {
        return strings[0] + strings[1] + strings[2];
      }
      return "";

    }




    /// <summary>
    /// Extracts the firmware version from tansmitter suffix.
    /// </summary>
    /// <param name="strFirmWareVersion">The STR firm ware version.</param>
    public static string GetFirmwareVersion(string strFirmWareVersion)
    {
      string[] firmVersNum = strFirmWareVersion.Split('.');
      int tmpFirmVersNum = -1;
      if (firmVersNum.Length == 4)
      {
        try
        {
          tmpFirmVersNum = Int32.Parse(firmVersNum[3]);
        }
        catch
        {
          tmpFirmVersNum = -1;
        }
      }

      return tmpFirmVersNum.ToString();
    }


    


    /// <summary>
    /// Turns a value already held in the storage unit into the text for NewUnit. Only a
    /// StorageUnitValue equal to mm_10, tenths of a millimetre as ConvertToStorageUnit writes them,
    /// is converted; any other pairing returns OldValue unchanged. Each unit is accepted as either
    /// its Units code or its _String form.
    /// </summary>
    public override string ConvertValueAccordingToUnit(string NewUnit, string OldValue, string StorageUnitValue, float CustomUnitFactor)
    {
      // An empty value is passed straight through before any Convert.ToSingle call, which throws
      // FormatException on empty text.
      if (OldValue == "")
      {
        return OldValue;
      }

      if ((NewUnit == Units.MM) || (NewUnit == Units.MM_String))
      {
        if (StorageUnitValue == StorageUnitStrings.mm_10)
        {
          float Temp1 = Convert.ToSingle(OldValue);
          // Tenths of a millimetre to millimetres with one decimal: 1234 gives "123.4".
          float Temp = Temp1 / 10;
          return (Temp.ToString("F1"));
        }
      }

      if ((NewUnit == Units.CM) || (NewUnit == Units.CM_String))
      {
        if (StorageUnitValue == StorageUnitStrings.mm_10)
        {
          float Temp1 = Convert.ToSingle(OldValue);
          // Divides by 10 and then by 10 again to reach centimetres: 1234 gives "12.34".
          float Temp = Temp1 / 10 / 10;
          return (Temp.ToString("F2"));
        }
      }

      if ((NewUnit == Units.M) || (NewUnit == Units.M_String))
      {

        if (StorageUnitValue == StorageUnitStrings.mm_10)
        {
          float Temp1 = Convert.ToSingle(OldValue);
          // 1234 tenths of a millimetre is 0.1234 m, shown with four decimals as "0.1234".
          float Temp = Temp1 / 10 / 1000;
          return (Temp.ToString("F4"));
        }
      }

      if ((NewUnit == Units.FT) || (NewUnit == Units.FT_String))
      {

        if (StorageUnitValue == StorageUnitStrings.mm_10)
        {
          float Temp1 = Convert.ToSingle(OldValue);
          // The factor equals 1/3048, matching the 3048 storage units per foot used by the
          // feet-inch code, so 3048 gives "1.000".
          float Temp = Convert.ToSingle((Temp1 * 0.00032808398950131233));
          return (Temp.ToString("F3"));
        }
      }

      if ((NewUnit == Units.Inch) || (NewUnit == Units.Inch_String))
      {


        if (StorageUnitValue == StorageUnitStrings.mm_10)
        {
          float Temp1 = Convert.ToSingle(OldValue);
          // The factor equals 1/254, the storage units in one inch, so 254 gives "1.00".
          float Temp = Convert.ToSingle((Temp1 * 0.003937007874015748));
          return (Temp.ToString("F2"));

        }
      }

      if ((NewUnit == Units.FreeUnit) || (NewUnit == Units.FreeUnit_String))
      {

        if (StorageUnitValue == StorageUnitStrings.mm_10)
        {

          // Decimals come from the digit count of the factor rounded to an integer, plus one: a
          // factor of 25.4 rounds to 25, two digits, so the format is F3.
          int numIntegermaginute = ((int)Math.Round((double)CustomUnitFactor, 0)).ToString().Length;
          int numdecimaldigits = numIntegermaginute + 1;
          String format = "F" + numdecimaldigits;

          float OldValue1 = Convert.ToSingle(OldValue);
          // Reverses ConvertToStorageUnit's free-unit rule of value times 10 times factor: 2540
          // with factor 25.4 gives 10, printed "10.000".
          float Temp = OldValue1 / CustomUnitFactor / 10 ;  
          return (Temp.ToString(format));
        }
      }

      // Units not listed, or a storage unit other than mm_10, fall through to the unchanged input.
      return OldValue;
    }


    /// <summary>
    /// True when both names reduce to the same string under the one-argument GetVersion, which also
    /// holds when both have too few dot-separated pieces and reduce to the empty string.
    /// </summary>
    public bool CheckVersion(string ConfigVersion, string ResourceVersion)
    {
      if (GetVersion(ConfigVersion) == GetVersion(ResourceVersion))
      {
        return true;
      }
      return false;


    }


    /// <summary>
    /// Converts a value as typed on screen in CurrentUnit into the text written for StorageUnit,
    /// mostly as scaled whole numbers. When GlobalVar.VersionLessThan73 is set the whole call goes
    /// to ConvertToStorageUnit_Old instead. Tests run in order and the first matching unit pair
    /// returns; format is only passed along, and an unmatched pair returns ScreenValue unchanged.
    /// </summary>
    public override string ConvertToStorageUnit(string ScreenValue, string StorageUnit, string CurrentUnit, string format, float CustomUnitFactor)
    {

      if (!GlobalVar.VersionLessThan73)
      {
        // Empty input returns at once, before any numeric parse can throw on it.
        if (ScreenValue == "")
        {
          return ScreenValue;
        }
        
        
        // a negative feet/inch value: its magnitude, stored with the sign
        if ((CurrentUnit == Units.ft_inch_1_16_inch || CurrentUnit == Units.ft_inch_1_16_inch_String || CurrentUnit == Units.ft_inch_1_32_inch || CurrentUnit == Units.ft_inch_1_32_inch_String) && ScreenValue.Trim().StartsWith("-"))
        {
          // The text after the minus sign is converted through this same method, so the feet-inch
          // parsing below only ever sees a non-negative value: "-1#0#" becomes 3048 and is
          // returned as "-3048".
          double magnitude = Convert.ToDouble(ConvertToStorageUnit(ScreenValue.Trim().Substring(1), StorageUnit, CurrentUnit, format, CustomUnitFactor));
          return (0 - magnitude).ToString();
        }

        if (CurrentUnit == Units.ft_inch_1_16_inch || CurrentUnit == Units.ft_inch_1_16_inch_String)
        {
          // Feet-inch text holds whole feet, whole inches and a fraction separated by '#', e.g.
          // "5#3#1/2", the same shape ConvertToDisplayUnit writes.
          string[] DMS = ScreenValue.Split('#');

          // Fields that are missing or empty stay 0, so "5" alone gives 5 feet and "##" gives 0.
          double[] aDmsArr = new double[3] { 0, 0, 0 };
          for (int i = 0; i < DMS.Length; i++)
          {
            if (i == 2)
            {
              if (DMS[i] != string.Empty)
              {
                // The third field is a "numerator/denominator" fraction of an inch turned into a
                // decimal, so "1/2" adds 0.5 inch.
                string[] temp = DMS[i].Split('/');
                double num = Convert.ToDouble(temp[0]);
                double denum = Convert.ToDouble(temp[1]);
                try
                {
                  aDmsArr[i] = num / denum;
                }
                catch(DivideByZeroException exc)
                {
                  DTMPrintMessage.LogWarning("", exc.TargetSite + " " + exc.Message);
                  aDmsArr[i] = 0;
                }
              }
              


            }
            else
            {
              if (DMS[i] != string.Empty)
                aDmsArr[i] = Convert.ToDouble(DMS[i]);
            }
          }
          // Each foot is 3048 and each inch 254 storage units: "5#3#1/2" gives 15240 + 762 + 127 =
          // 16129, rounded to a whole number.
          double totalMM = System.Math.Round((3048 * aDmsArr[0]) + (254 * aDmsArr[1]) + (254 * aDmsArr[2]));//3*1016=3048.0's value

          return totalMM.ToString();

        }
        
        if (CurrentUnit == Units.ft_inch_1_32_inch || CurrentUnit == Units.ft_inch_1_32_inch_String)
        {
          // Parsed the same way as the 1/16 branch; the fraction text carries its own denominator,
          // so the precision named by the unit does not change the arithmetic.
          string[] DMS = ScreenValue.Split('#');

          double[] aDmsArr = new double[3] { 0, 0, 0 };
          for (int i = 0; i < DMS.Length; i++)
          {
            if (i == 2)
            {
              if (DMS[i] != string.Empty)
              {
                string[] temp = DMS[i].Split('/');
                double num = Convert.ToDouble(temp[0]);
                double denum = Convert.ToDouble(temp[1]);
                try
                {
                  aDmsArr[i] = num / denum;
                }
                catch (DivideByZeroException exc)
                {
                  DTMPrintMessage.LogWarning("", exc.TargetSite + " " + exc.Message);
                  aDmsArr[i] = 0;
                }
              }
              


            }
            else
            {
              if (DMS[i] != string.Empty)
                aDmsArr[i] = Convert.ToDouble(DMS[i]);
            }
          }
          // Same 3048-per-foot and 254-per-inch sum as the 1/16 branch.
          double totalMM = System.Math.Round((3048 * aDmsArr[0]) + (254 * aDmsArr[1]) + (254 * aDmsArr[2]));//3*1016=3048.0's value

          return totalMM.ToString();

        }
        
        // From here each length unit is scaled into mm_10, tenths of a millimetre, and rounded to
        // a whole number. A matching CurrentUnit with a different storage unit falls through to
        // the later tests.
        if ((CurrentUnit == Units.CM) || (CurrentUnit == Units.CM_String))
        {
          if (StorageUnit == StorageUnitStrings.mm_10)
          {
            float ScreenValue1 = Convert.ToSingle(ScreenValue);
            // Centimetres times 100: 12.34 gives 1234.
            double Temp = ScreenValue1 * 10 * 10;
            double number = System.Math.Round(Temp, 0);
            return (number.ToString());

          }
        }

        if ((CurrentUnit == Units.M) || (CurrentUnit == Units.M_String))
        {
          if (StorageUnit == StorageUnitStrings.mm_10)
          {
            float ScreenValue1 = Convert.ToSingle(ScreenValue);
            // Metres times 10000: 0.1234 gives 1234.
            double Temp = ScreenValue1 * 10 * 1000;
            double number = System.Math.Round(Temp, 0);
            return (number.ToString());


          }
        }

        if ((CurrentUnit == Units.MM) || (CurrentUnit == Units.MM_String))
        {
          if (StorageUnit == StorageUnitStrings.mm_10)
          {
            float ScreenValue1 = Convert.ToSingle(ScreenValue);
            // Millimetres times 10: 123.4 gives 1234.
            double Temp = ScreenValue1 * 10;
            double number = System.Math.Round(Temp, 0);
            return (number.ToString());

          }
        }

        if ((CurrentUnit == Units.FT) || (CurrentUnit == Units.FT_String))
        {
          if (StorageUnit == StorageUnitStrings.mm_10)
          {
            float ScreenValue1 = Convert.ToSingle(ScreenValue);
            // Dividing by 1/3048 multiplies by 3048. Convert.ToInt64 already rounds to the nearest
            // integer, ties to even, so the later Math.Round leaves the value as it is; 1.5 ft
            // gives 4572.
            long Temp = System.Convert.ToInt64(ScreenValue1 / 0.00032808398950131233);
            double number = System.Math.Round((double)Temp, 0);
            return (number.ToString());

          }
        }

        if ((CurrentUnit == Units.Inch) || (CurrentUnit == Units.Inch_String))
        {
          if (StorageUnit == StorageUnitStrings.mm_10)
          {
            float ScreenValue1 = Convert.ToSingle(ScreenValue);
            // Dividing by 1/254 multiplies by 254: 2 inches give 508.
            long Temp = System.Convert.ToInt64(ScreenValue1 / 0.003937007874015748);
            double number = System.Math.Round((double)Temp, 0);
            return (number.ToString());

          }
        }

        if ((CurrentUnit == Units.FreeUnit) || (CurrentUnit == Units.FreeUnit_String))
        {
          if (StorageUnit == StorageUnitStrings.mm_10)
          {
            float ScreenValue1 = Convert.ToSingle(ScreenValue);
            // A free unit is held as value times 10 times CustomUnitFactor, the inverse of the
            // free-unit branch in ConvertToDisplayUnit: 10 with factor 25.4 gives 2540.
            double Temp = (double)(ScreenValue1 * 10 * CustomUnitFactor);  
            double number = System.Math.Round(Temp, 0);
            return (number.ToString());

          }
        }

        // Seconds go to one of three time storage units without rounding: sec_10 multiplies by 10,
        // msec by 1000 and microsec by 1000000, so 1.5 s becomes "15", "1500" or "1500000".
        if ((CurrentUnit == Units.sec) || (CurrentUnit == Units.sec_String))
        {
          if (StorageUnit == StorageUnitStrings.sec_10)
          {
            float ScreenValue1 = Convert.ToSingle(ScreenValue);
            double Temp = ScreenValue1 * 10;
            return (Temp.ToString());
          }
          else if (StorageUnit == StorageUnitStrings.msec)
          {
            float ScreenValue1 = Convert.ToSingle(ScreenValue);
            double Temp = ScreenValue1 * 1000;
            return (Temp.ToString());
          }
          else if (StorageUnit == StorageUnitStrings.microsec)
          {
            float ScreenValue1 = Convert.ToSingle(ScreenValue);
            double Temp = ScreenValue1 * 1000000;
            return (Temp.ToString());
          }
        }


        // Tested on the storage unit alone, so any CurrentUnit that reaches this point is scaled
        // by the inherited k_10000 multiplier.
        if (StorageUnit == StorageUnitStrings.k_10000)
        {
          float ScreenValue1 = Convert.ToSingle(ScreenValue);
          double Temp = ScreenValue1 * k_10000;
          return (Temp.ToString());
        }



        // Also keyed only on the storage unit, with the inherited angle_100 multiplier, whatever
        // CurrentUnit is.
        if (StorageUnit == StorageUnitStrings.angle_100)
        {
          float ScreenValue1 = Convert.ToSingle(ScreenValue);
          double Temp = ScreenValue1 * angle_100;
          return (Temp.ToString());
        }
        #region LQ_CELL

        // Volumes against the liter storage unit are stored as tenths of a litre, so 1.5 L becomes
        // 15. Each other volume unit is first turned into litres by dividing by the same factor
        // that ConvertToDisplayUnit multiplies by.
        if ((CurrentUnit == Units.L) || (CurrentUnit == Units.L_String))
        {
          if (StorageUnit == StorageUnitStrings.liter)
          {
            float ScreenValue1 = Convert.ToSingle(ScreenValue);
            double Temp = ScreenValue1 * 10;
            double number = Math.Round(Temp, 0);
            return (number.ToString());
          }
        }

        if ((CurrentUnit == Units.US_Gal) || (CurrentUnit == Units.US_Gal_String))
        {
          if (StorageUnit == StorageUnitStrings.liter)
          {
            float ScreenValue1 = Convert.ToSingle(ScreenValue);
            // Example: 1 divided by 0.2641707811265827 is about 3.7854 litres; times 10 and
            // rounded, that gives 38.
            double Temp = ScreenValue1 * 10 / 0.2641707811265827;
            double number = Math.Round(Temp, 0);
            return (number.ToString());
          }
        }

        if ((CurrentUnit == Units.GB_Gal) || (CurrentUnit == Units.GB_Gal_String))
        {
          if (StorageUnit == StorageUnitStrings.liter)
          {
            float ScreenValue1 = Convert.ToSingle(ScreenValue);
            double Temp = ScreenValue1 * 10 / 0.2200830153133762;
            double number = Math.Round(Temp, 0);
            return (number.ToString());
          }
        }

        if ((CurrentUnit == Units.ft3) || (CurrentUnit == Units.ft3_String))
        {
          if (StorageUnit == StorageUnitStrings.liter)
          {
            float ScreenValue1 = Convert.ToSingle(ScreenValue);
            double Temp = ScreenValue1 * 10 / 0.03531447540346788;
            double number = Math.Round(Temp, 0);
            return (number.ToString());
          }
        }

        if ((CurrentUnit == Units.m3) || (CurrentUnit == Units.m3_String))
        {
          if (StorageUnit == StorageUnitStrings.liter)
          {
            float ScreenValue1 = Convert.ToSingle(ScreenValue);
            // Dividing by 0.001 multiplies by 1000, so 0.5 m3 gives 5000.
            double Temp = ScreenValue1 * 10 / 0.001;
            double number = Math.Round(Temp, 0);
            return (number.ToString());
          }
        }

        if ((CurrentUnit == Units.bbl) || (CurrentUnit == Units.bbl_String))
        {
          if (StorageUnit == StorageUnitStrings.liter)
          {
            float ScreenValue1 = Convert.ToSingle(ScreenValue);
            double Temp = ScreenValue1 * 10 / 0.00629009938357026;
            double number = Math.Round(Temp, 0);
            return (number.ToString());
          }
        }
        #endregion
        #region WEIGHT_CELL
        // Weights against the kg storage unit are stored as tenths of a kilogram: 2.5 kg gives 25.
        if ((CurrentUnit == Units.kg) || (CurrentUnit == Units.kg_String))
        {
          if (StorageUnit == StorageUnitStrings.kg)
          {
            float ScreenValue1 = Convert.ToSingle(ScreenValue);
            float Temp = (ScreenValue1 * 10);
            double number = Math.Round((double)Temp, 0);
            return (number.ToString());

          }
        }

        if ((CurrentUnit == Units.tons) || (CurrentUnit == Units.tons_String))
        {
          if (StorageUnit == StorageUnitStrings.kg)
          {
            float ScreenValue1 = Convert.ToSingle(ScreenValue);
            // Dividing by 0.001 scales by 1000 on top of the factor of 10: 1.5 tons gives 15000.
            double Temp = ScreenValue1 * 10 / 0.001;
            double number = Math.Round(Temp, 0);
            return (number.ToString());
          }
        }

        if ((CurrentUnit == Units.US_tons) || (CurrentUnit == Units.US_tons_String))
        {
          if (StorageUnit == StorageUnitStrings.kg)
          {
            float ScreenValue1 = Convert.ToSingle(ScreenValue);
            // Same tenth-of-a-kilogram result, dividing by the factor that ConvertToDisplayUnit
            // multiplies by for this unit.
            double Temp = ScreenValue1 * 10 / 0.00110231;
            double number = Math.Round(Temp, 0);
            return (number.ToString());
          }
        }

        if ((CurrentUnit == Units.GB_tons) || (CurrentUnit == Units.GB_tons_String))
        {
          if (StorageUnit == StorageUnitStrings.kg)
          {
            float ScreenValue1 = Convert.ToSingle(ScreenValue);
            double Temp = ScreenValue1 * 10 / 0.0009842035332906845;
            double number = Math.Round(Temp, 0);
            return (number.ToString());
          }
        }
        #endregion
        #region FDT_CELL
        // mA is matched only by its Units code, not by a _String form, and the result is not
        // rounded: 4 mA gives "4000".
        if (CurrentUnit == Units.mA && StorageUnit == StorageUnitStrings.microA)
        {
          float ScreenValue1 = Convert.ToSingle(ScreenValue);
          double Temp = ScreenValue1 * 1000;
          return (Temp.ToString());
        }


        // kg/m3 goes into the gm_m3 storage unit by multiplying by 1000, without rounding.
        if ((CurrentUnit == Units.kg_m3) || (CurrentUnit == Units.kg_m3_String))
        {

          if (StorageUnit == StorageUnitStrings.gm_m3)
          {
            float ScreenValue1 = Convert.ToSingle(ScreenValue);
            double Temp = ScreenValue1 * 1000;
            return (Temp.ToString());
          }
        }

        // The dbm_100 result keeps three decimals through F3, so -12.5 gives "-1250.000" rather
        // than a bare integer.
        if (CurrentUnit == Units.dbm && StorageUnit == StorageUnitStrings.dbm_100)
        {
          float GuiValue1 = Convert.ToSingle(ScreenValue);
          float Temp = GuiValue1 * 100;
          return (Temp.ToString("F3"));
        }

        // Read and stored under the same microsec_mm name, but still scaled by 1000: 0.25 gives
        // "250".
        if (CurrentUnit == Units.microsec_mm && StorageUnit == StorageUnitStrings.microsec_mm)
        {
          float GuiValue1 = Convert.ToSingle(ScreenValue);
          float Temp = GuiValue1 * 1000;
          return (Temp.ToString());
        }

        // mv into mv also scales by 1000 and keeps three decimals: 1.2 gives "1200.000".
        if (CurrentUnit == Units.mv && StorageUnit == StorageUnitStrings.mv)
        {
          float GuiValue1 = Convert.ToSingle(ScreenValue);
          float Temp = GuiValue1 * 1000;
          return (Temp.ToString("F3"));
        }

        #endregion

        #region REMAINING_UNIT

        // The remaining storage units are scaled by inherited multiplier fields, whatever
        // CurrentUnit is.
        if (StorageUnit == StorageUnitStrings.factor_10000)
        {
          float GuiValue1 = Convert.ToSingle(ScreenValue);
          double Temp = GuiValue1 * factor_10000;
          return (Temp.ToString());
        }

        if (StorageUnit == StorageUnitStrings.factor_100)
        {
          float GuiValue1 = Convert.ToSingle(ScreenValue);
          double Temp = GuiValue1 * factor_100;
          return (Temp.ToString());
        }

        if (StorageUnit == StorageUnitStrings.k_10000)
        {
          float GuiValue1 = Convert.ToSingle(ScreenValue);
          double Temp = GuiValue1 * k_10000;
          return (Temp.ToString());
        }

        if (StorageUnit == StorageUnitStrings.percent_100)
        {
          float GuiValue1 = Convert.ToSingle(ScreenValue);
          double Temp = GuiValue1 * percent_100;
          return (Temp.ToString());
        }
        #endregion


        // No test matched, so the screen text is stored exactly as typed.
        return (ScreenValue);
      }
      else
      {
        // With GlobalVar.VersionLessThan73 set, the older conversion table handles every unit.
        return(ConvertToStorageUnit_Old(ScreenValue, StorageUnit, CurrentUnit, format, CustomUnitFactor));
        
      }
      
    }
    /// <summary>
    /// Older storage conversion, used when GlobalVar.VersionLessThan73 is set. It keeps the same
    /// first-match order as ConvertToStorageUnit, but a minus sign in feet-inch text is read as
    /// part of the feet field, and volumes and weights are stored as whole litres and kilograms
    /// rather than tenths.
    /// </summary>
    public string ConvertToStorageUnit_Old(string ScreenValue, string StorageUnit, string CurrentUnit, string format, float CustomUnitFactor)
    {

      // Empty input is returned before any parse.
      if (ScreenValue == "")
      {
        return ScreenValue;
      }
      #region OLD_UNITS
      if (CurrentUnit == Units.ft_inch_1_16_inch || CurrentUnit == Units.ft_inch_1_16_inch_String)
      {
        // Feet, inches and fraction separated by '#' are parsed as in ConvertToStorageUnit:
        // "5#3#1/2" gives 16129.
        string[] DMS = ScreenValue.Split('#');

        double[] aDmsArr = new double[3] { 0, 0, 0 };
        for (int i = 0; i < DMS.Length; i++)
        {
          if (i == 2)
          {
            if (DMS[i] != string.Empty)
            {
              string[] temp = DMS[i].Split('/');
              double num = Convert.ToDouble(temp[0]);
              double denum = Convert.ToDouble(temp[1]);
              try
              {
                aDmsArr[i] = num / denum;
              }
              catch (DivideByZeroException exc)
              {
                DTMPrintMessage.LogWarning("", exc.TargetSite + " " + exc.Message);
                aDmsArr[i] = 0;
              }
            }


          }
          else
          {
            if (DMS[i] != string.Empty)
              aDmsArr[i] = Convert.ToDouble(DMS[i]);
          }
        }
        double totalMM = System.Math.Round((3048 * aDmsArr[0]) + (254 * aDmsArr[1]) + (254 * aDmsArr[2]));//3*1016=3048.0's value

        return totalMM.ToString();

      }

      if (CurrentUnit == Units.ft_inch_1_32_inch || CurrentUnit == Units.ft_inch_1_32_inch_String)
      {
        // Parsed exactly like the 1/16 branch; the fraction text carries its own denominator.
        string[] DMS = ScreenValue.Split('#');

        double[] aDmsArr = new double[3] { 0, 0, 0 };
        for (int i = 0; i < DMS.Length; i++)
        {
          if (i == 2)
          {
            if (DMS[i] != string.Empty)
            {
              string[] temp = DMS[i].Split('/');
              double num = Convert.ToDouble(temp[0]);
              double denum = Convert.ToDouble(temp[1]);
              try
              {
                aDmsArr[i] = num / denum;
              }
              catch (DivideByZeroException exc)
              {
                DTMPrintMessage.LogWarning("", exc.TargetSite + " " + exc.Message);
                aDmsArr[i] = 0;
              }
            }



          }
          else
          {
            if (DMS[i] != string.Empty)
              aDmsArr[i] = Convert.ToDouble(DMS[i]);
          }
        }
        double totalMM = System.Math.Round((3048 * aDmsArr[0]) + (254 * aDmsArr[1]) + (254 * aDmsArr[2]));//3*1016=3048.0's value

        return totalMM.ToString();

      }

      // Length units into mm_10 use the same factors as ConvertToStorageUnit, e.g. 12.34 cm gives
      // 1234.
      if ((CurrentUnit == Units.CM) || (CurrentUnit == Units.CM_String))
      {
        if (StorageUnit == StorageUnitStrings.mm_10)
        {
          float ScreenValue1 = Convert.ToSingle(ScreenValue);
          double Temp = ScreenValue1 * 10 * 10;
          double number = System.Math.Round(Temp, 0);
          return (number.ToString());

        }
      }

      if ((CurrentUnit == Units.M) || (CurrentUnit == Units.M_String))
      {
        if (StorageUnit == StorageUnitStrings.mm_10)
        {
          float ScreenValue1 = Convert.ToSingle(ScreenValue);
          double Temp = ScreenValue1 * 10 * 1000;
          double number = System.Math.Round(Temp, 0);
          return (number.ToString());


        }
      }

      if ((CurrentUnit == Units.MM) || (CurrentUnit == Units.MM_String))
      {
        if (StorageUnit == StorageUnitStrings.mm_10)
        {
          float ScreenValue1 = Convert.ToSingle(ScreenValue);
          double Temp = ScreenValue1 * 10;
          double number = System.Math.Round(Temp, 0);
          return (number.ToString());

        }
      }

      if ((CurrentUnit == Units.FT) || (CurrentUnit == Units.FT_String))
      {
        if (StorageUnit == StorageUnitStrings.mm_10)
        {
          float ScreenValue1 = Convert.ToSingle(ScreenValue);
          // Convert.ToInt64 rounds the product to the nearest integer before Math.Round, which
          // then changes nothing: 1 ft gives 3048.
          long Temp = System.Convert.ToInt64(ScreenValue1 / 0.00032808398950131233);
          double number = System.Math.Round((double)Temp, 0);
          return (number.ToString());

        }
      }

      if ((CurrentUnit == Units.Inch) || (CurrentUnit == Units.Inch_String))
      {
        if (StorageUnit == StorageUnitStrings.mm_10)
        {
          float ScreenValue1 = Convert.ToSingle(ScreenValue);
          long Temp = System.Convert.ToInt64(ScreenValue1 / 0.003937007874015748);
          double number = System.Math.Round((double)Temp, 0);
          return (number.ToString());

        }
      }

      if ((CurrentUnit == Units.FreeUnit) || (CurrentUnit == Units.FreeUnit_String))
      {
        if (StorageUnit == StorageUnitStrings.mm_10)
        {
          float ScreenValue1 = Convert.ToSingle(ScreenValue);
          // Same value times 10 times CustomUnitFactor rule as the newer table.
          double Temp = (double)(ScreenValue1 * 10 * CustomUnitFactor);
          double number = System.Math.Round(Temp, 0);
          return (number.ToString());

        }
      }

      // Same three time storage units and scale factors as the newer table.
      if ((CurrentUnit == Units.sec) || (CurrentUnit == Units.sec_String))
      {
        if (StorageUnit == StorageUnitStrings.sec_10)
        {
          float ScreenValue1 = Convert.ToSingle(ScreenValue);
          double Temp = ScreenValue1 * 10;
          return (Temp.ToString());
        }
        else if (StorageUnit == StorageUnitStrings.msec)
        {
          float ScreenValue1 = Convert.ToSingle(ScreenValue);
          double Temp = ScreenValue1 * 1000;
          return (Temp.ToString());
        }
        else if (StorageUnit == StorageUnitStrings.microsec)
        {
          float ScreenValue1 = Convert.ToSingle(ScreenValue);
          double Temp = ScreenValue1 * 1000000;
          return (Temp.ToString());
        }
      }


      // Scaled by the inherited k_10000 field for any CurrentUnit not matched above.
      if (StorageUnit == StorageUnitStrings.k_10000)
      {
        float ScreenValue1 = Convert.ToSingle(ScreenValue);
        double Temp = ScreenValue1 * k_10000;
        return (Temp.ToString());
      }



      if (StorageUnit == StorageUnitStrings.angle_100)
      {
        float ScreenValue1 = Convert.ToSingle(ScreenValue);
        double Temp = ScreenValue1 * angle_100;
        return (Temp.ToString());
      }
      #endregion OLD_UNITS



      #region LQ_CELL

      // In this table a litre value is stored as a rounded whole number with no factor of 10: 1.6
      // L gives 2.
      if ((CurrentUnit == Units.L) || (CurrentUnit == Units.L_String))
      {
        if (StorageUnit == StorageUnitStrings.liter)
        {
          float ScreenValue1 = Convert.ToSingle(ScreenValue);
          double Temp = ScreenValue1;
          double number = Math.Round(Temp, 0);
          return (number.ToString());
        }
      }

      if ((CurrentUnit == Units.US_Gal) || (CurrentUnit == Units.US_Gal_String))
      {
        if (StorageUnit == StorageUnitStrings.liter)
        {
          float ScreenValue1 = Convert.ToSingle(ScreenValue);
          // Turned into litres by dividing by the factor that ConvertToDisplayUnit_Old multiplies
          // by, then rounded: 1 gives 4.
          double Temp = ScreenValue1 / 0.2641707811265827;
          double number = Math.Round(Temp, 0);
          return (number.ToString());
        }
      }

      if ((CurrentUnit == Units.GB_Gal) || (CurrentUnit == Units.GB_Gal_String))
      {
        if (StorageUnit == StorageUnitStrings.liter)
        {
          float ScreenValue1 = Convert.ToSingle(ScreenValue);
          double Temp = ScreenValue1 / 0.2200830153133762;
          double number = Math.Round(Temp, 0);
          return (number.ToString());
        }
      }

      if ((CurrentUnit == Units.ft3) || (CurrentUnit == Units.ft3_String))
      {
        if (StorageUnit == StorageUnitStrings.liter)
        {
          float ScreenValue1 = Convert.ToSingle(ScreenValue);
          double Temp = ScreenValue1 / 0.03531447540346788;
          double number = Math.Round(Temp, 0);
          return (number.ToString());
        }
      }

      if ((CurrentUnit == Units.m3) || (CurrentUnit == Units.m3_String))
      {
        if (StorageUnit == StorageUnitStrings.liter)
        {
          float ScreenValue1 = Convert.ToSingle(ScreenValue);
          double Temp = ScreenValue1 / 0.001;
          double number = Math.Round(Temp, 0);
          return (number.ToString());
        }
      }

      if ((CurrentUnit == Units.bbl) || (CurrentUnit == Units.bbl_String))
      {
        if (StorageUnit == StorageUnitStrings.liter)
        {
          float ScreenValue1 = Convert.ToSingle(ScreenValue);
          double Temp = ScreenValue1 / 0.00629009938357026;
          double number = Math.Round(Temp, 0);
          return (number.ToString());
        }
      }
      #endregion
      #region WEIGHT_CELL
      // Kilograms are likewise stored whole; 2.5 kg rounds to 2, since Math.Round sends halves to
      // the even neighbour.
      if ((CurrentUnit == Units.kg) || (CurrentUnit == Units.kg_String))
      {
        if (StorageUnit == StorageUnitStrings.kg)
        {
          float ScreenValue1 = Convert.ToSingle(ScreenValue);
          double Temp = (ScreenValue1);
          double number = Math.Round((double)Temp, 0);
          return (number.ToString());

        }
      }

      if ((CurrentUnit == Units.tons) || (CurrentUnit == Units.tons_String))
      {
        if (StorageUnit == StorageUnitStrings.kg)
        {
          float ScreenValue1 = Convert.ToSingle(ScreenValue);
          // Dividing by 0.001 gives kilograms: 1.5 tons gives 1500.
          double Temp = ScreenValue1 / 0.001;
          double number = Math.Round(Temp, 0);
          return (number.ToString());
        }
      }

      if ((CurrentUnit == Units.US_tons) || (CurrentUnit == Units.US_tons_String))
      {
        if (StorageUnit == StorageUnitStrings.kg)
        {
          float ScreenValue1 = Convert.ToSingle(ScreenValue);
          // Divides by 0.001102 to reach kilograms, then rounds: 1 gives 907.
          double Temp = ScreenValue1 / 0.001102;
          double number = Math.Round(Temp, 0);
          return (number.ToString());
        }
      }

      if ((CurrentUnit == Units.GB_tons) || (CurrentUnit == Units.GB_tons_String))
      {
        if (StorageUnit == StorageUnitStrings.kg)
        {
          float ScreenValue1 = Convert.ToSingle(ScreenValue);
          double Temp = ScreenValue1 / 0.0009842035332906845;
          double number = Math.Round(Temp, 0);
          return (number.ToString());
        }
      }
      #endregion
      #region FDT_CELL
      // The mA, kg/m3, dbm, microsec_mm and mv cases match the newer table exactly.
      if (CurrentUnit == Units.mA && StorageUnit == StorageUnitStrings.microA)
      {
        float ScreenValue1 = Convert.ToSingle(ScreenValue);
        double Temp = ScreenValue1 * 1000;
        return (Temp.ToString());
      }


      if ((CurrentUnit == Units.kg_m3) || (CurrentUnit == Units.kg_m3_String))
      {

        if (StorageUnit == StorageUnitStrings.gm_m3)
        {
          float ScreenValue1 = Convert.ToSingle(ScreenValue);
          double Temp = ScreenValue1 * 1000;
          return (Temp.ToString());
        }
      }

      if (CurrentUnit == Units.dbm && StorageUnit == StorageUnitStrings.dbm_100)
      {
        float GuiValue1 = Convert.ToSingle(ScreenValue);
        float Temp = GuiValue1 * 100;
        return (Temp.ToString("F3"));
      }

      if (CurrentUnit == Units.microsec_mm && StorageUnit == StorageUnitStrings.microsec_mm)
      {
        float GuiValue1 = Convert.ToSingle(ScreenValue);
        float Temp = GuiValue1 * 1000;
        return (Temp.ToString());
      }

      if (CurrentUnit == Units.mv && StorageUnit == StorageUnitStrings.mv)
      {
        float GuiValue1 = Convert.ToSingle(ScreenValue);
        float Temp = GuiValue1 * 1000;
        return (Temp.ToString("F3"));
      }

      #endregion

      #region REMAINING_UNIT

      // Multiplier-field cases keyed only on the storage unit, as in the newer table.
      if (StorageUnit == StorageUnitStrings.factor_10000)
      {
        float GuiValue1 = Convert.ToSingle(ScreenValue);
        double Temp = GuiValue1 * factor_10000;
        return (Temp.ToString());
      }

      if (StorageUnit == StorageUnitStrings.factor_100)
      {
        float GuiValue1 = Convert.ToSingle(ScreenValue);
        double Temp = GuiValue1 * factor_100;
        return (Temp.ToString());
      }

      if (StorageUnit == StorageUnitStrings.k_10000)
      {
        float GuiValue1 = Convert.ToSingle(ScreenValue);
        double Temp = GuiValue1 * k_10000;
        return (Temp.ToString());
      }

      if (StorageUnit == StorageUnitStrings.percent_100)
      {
        float GuiValue1 = Convert.ToSingle(ScreenValue);
        double Temp = GuiValue1 * percent_100;
        return (Temp.ToString());
      }
      #endregion


      // Unmatched pairs return the input unchanged.
      return (ScreenValue);
    }


    /// <summary>
    /// Inverse of ConvertToStorageUnit: turns a stored value into the text shown for CurrentUnit,
    /// with a fixed number of decimals per unit. GlobalVar.VersionLessThan73 sends the call to
    /// ConvertToDisplayUnit_Old. Tests run in order with the first match returning, and an
    /// unmatched pair returns GuiValue as it is.
    /// </summary>
    public override string ConvertToDisplayUnit(string GuiValue, string StorageUnit, string CurrentUnit, string format, float CustomUnitFactor)
    {

      if (!GlobalVar.VersionLessThan73)
      {

        if (GuiValue == "")
        {
          // An empty stored value shows as "##", the empty feet-inch form that
          // ConvertToStorageUnit reads back as 0; other units keep it empty.
          if ((CurrentUnit == Units.ft_inch_1_16_inch) || (CurrentUnit == Units.ft_inch_1_16_inch_String) || (CurrentUnit == Units.ft_inch_1_32_inch) || (CurrentUnit == Units.ft_inch_1_32_inch_String))
          {
            return "##";
          }
          return GuiValue;
        }

        if ((CurrentUnit == Units.ft_inch_1_16_inch) || (CurrentUnit == Units.ft_inch_1_16_inch_String))
        {
          // Works on the absolute value, so floor and modulo split a negative value the same way
          // as a positive one; the sign is added back at the end.
          double ScreenValue1 = Convert.ToDouble(GuiValue);
          double ScreenValueAbsolute = Math.Abs(ScreenValue1);
          // Splits into whole feet of 3048 units, whole inches of 254 units and sixteenths of an
          // inch: 16129 gives 5 feet, remainder 889, then 3 inches, remainder 127, and 127/254*16
          // = 8 sixteenths.
          double feet = Math.Floor(ScreenValueAbsolute / 3048);
          double inch = Math.Floor(ScreenValueAbsolute % 3048 / 254);
          double factor = Math.Round(ScreenValueAbsolute % 3048 % 254 / 254 * 16);

          // A remainder close enough to the next inch rounds to 16/16 and is carried: 3047 gives 0
          // feet, 11 inches and 15.94 rounded to 16, which becomes 12 inches and then 1 foot, 0
          // inches.
          if (factor == 16)
          {
            factor = 0;
            inch += 1;
            if (inch == 12)
            {
              inch = 0;
              feet += 1;
            }
          }

          // The trailing '#' is always written, so a zero fraction leaves "5#3#" with nothing
          // after it.
          string fi = feet.ToString() + "#" + inch.ToString() + "#";

          // Odd sixteenths are written as n/16, and even ones reduced to lowest terms, so 8
          // becomes "1/2", completing "5#3#1/2" in the example.
          if (factor == 1 || factor == 3 || factor == 5 || factor == 7 || factor == 9 || factor == 11 || factor == 13 || factor == 15)
          {
            fi = fi + factor.ToString() + "/16";
          }
          else if (factor == 2)
            fi = fi + "1/8";
          else if (factor == 4)
            fi = fi + "1/4";
          else if (factor == 6)
            fi = fi + "3/8";
          else if (factor == 8)
            fi = fi + "1/2";
          else if (factor == 10)
            fi = fi + "5/8";
          else if (factor == 12)
            fi = fi + "3/4";
          else if (factor == 14)
            fi = fi + "7/8";

          // The minus sign is added only when some part is non-zero, so -5, which rounds to no
          // fraction, shows as "0#0#" rather than "-0#0#".
          if (ScreenValue1 < 0)
          {
            if (feet != 0 || inch != 0 || factor != 0)
            {
              fi = "-" + fi;
            }
          }

          return fi;
        }

        if ((CurrentUnit == Units.ft_inch_1_32_inch) || (CurrentUnit == Units.ft_inch_1_32_inch_String))
        {
          // Same split as the 1/16 branch, in thirty-seconds: 127 remaining units give 127/254*32
          // = 16, written as "1/2".
          double ScreenValue1 = Convert.ToDouble(GuiValue);
          double ScreenValueAbsolute = Math.Abs(ScreenValue1);
          double feet = Math.Floor(ScreenValueAbsolute / 3048);
          double inch = Math.Floor(ScreenValueAbsolute % 3048 / 254);
          double factor = Math.Round(ScreenValueAbsolute % 3048 % 254 / 254 * 32);

          // Carries a full 32/32 into the inch and, at 12 inches, into the foot, as the 1/16
          // branch does.
          if (factor == 32)
          {
            factor = 0;
            inch += 1;
            if (inch == 12)
            {
              inch = 0;
              feet += 1;
            }
          }
          string fi = feet.ToString() + "#" + inch.ToString() + "#";

          // Odd thirty-seconds are written as n/32 and even ones reduced; for instance 6 gives
          // "3/16".
          if (factor == 1 || factor == 3 || factor == 5 || factor == 7 || factor == 9 || factor == 11 || factor == 13 || factor == 15 || factor == 17 || factor == 19 || factor == 21 || factor == 23 || factor == 25 || factor == 27 || factor == 29 || factor == 31)
          {
            fi = fi + factor.ToString() + "/32";
          }
          else if (factor == 2)
            fi = fi + "1/16";
          else if (factor == 4)
            fi = fi + "1/8";
          else if (factor == 6)
            fi = fi + "3/16";
          else if (factor == 8)
            fi = fi + "1/4";
          else if (factor == 10)
            fi = fi + "5/16";
          else if (factor == 12)
            fi = fi + "3/8";
          else if (factor == 14)
            fi = fi + "7/16";
          else if (factor == 16)
            fi = fi + "1/2";
          else if (factor == 18)
            fi = fi + "9/16";
          else if (factor == 20)
            fi = fi + "5/8";
          else if (factor == 22)
            fi = fi + "11/16";
          else if (factor == 24)
            fi = fi + "3/4";
          else if (factor == 26)
            fi = fi + "13/16";
          else if (factor == 28)
            fi = fi + "7/8";
          else if (factor == 30)
            fi = fi + "15/16";

          // Sign handling mirrors the 1/16 branch.
          if (ScreenValue1 < 0)
          {
            if (feet != 0 || inch != 0 || factor != 0)
            {
              fi = "-" + fi;
            }
          }

          return fi;
        }

        // Length units read mm_10, tenths of a millimetre, and each fixes its own decimals, e.g.
        // 1234 shows as "12.34" cm.
        if ((CurrentUnit == Units.CM) || (CurrentUnit == Units.CM_String))
        {
          if (StorageUnit == StorageUnitStrings.mm_10)
          {
            float GuiValue1 = Convert.ToSingle(GuiValue);
            float Temp = GuiValue1 / 10 / 10;
            return (Temp.ToString("F2"));
          }
        }


        if ((CurrentUnit == Units.M) || (CurrentUnit == Units.M_String))
        {
          if (StorageUnit == StorageUnitStrings.mm_10)
          {
            float GuiValue1 = Convert.ToSingle(GuiValue);
            // 1234 gives 0.1234 m, shown with three decimals as "0.123".
            float Temp = GuiValue1 / 1000 / 10;
            return (Temp.ToString("F3"));
          }
        }

        if ((CurrentUnit == Units.FT) || (CurrentUnit == Units.FT_String))
        {
          if (StorageUnit == StorageUnitStrings.mm_10)
          {
            float GuiValue1 = Convert.ToSingle(GuiValue);
            // Multiplying by 1/3048 gives feet: 4572 shows as "1.500".
            float Temp = Convert.ToSingle(GuiValue1 * 0.00032808398950131233);
            return (Temp.ToString("F3"));
          }
        }

        if ((CurrentUnit == Units.Inch) || (CurrentUnit == Units.Inch_String))
        {
          if (StorageUnit == StorageUnitStrings.mm_10)
          {
            float GuiValue1 = Convert.ToSingle(GuiValue);
            // Multiplying by 1/254 gives inches: 508 shows as "2.00".
            float Temp = Convert.ToSingle(GuiValue1 * 0.003937007874015748);
            return (Temp.ToString("F2"));
          }
        }

        if ((CurrentUnit == Units.FreeUnit) || (CurrentUnit == Units.FreeUnit_String))
        {
          if (StorageUnit == StorageUnitStrings.mm_10)
          {

            // Decimals equal the digit count of the factor rounded to an integer: 25.4 gives 25,
            // two digits, so F2, one fewer than ConvertValueAccordingToUnit uses for the same
            // unit.
            int numIntegermaginute = ((int)Math.Round((double)CustomUnitFactor, 0)).ToString().Length;
            String format_new = "F" + numIntegermaginute;

            float GuiValue1 = Convert.ToSingle(GuiValue);
            // 2540 with factor 25.4 gives "10.00".
            float Temp = (GuiValue1 / CustomUnitFactor / 10);  
            return (Temp.ToString(format_new));
          }
        }

        if ((CurrentUnit == Units.MM) || (CurrentUnit == Units.MM_String))
        {
          if (StorageUnit == StorageUnitStrings.mm_10)
          {
            float GuiValue1 = Convert.ToSingle(GuiValue);
            float Temp = ((GuiValue1) / 10);
            return (Temp.ToString("F1"));
          }
        }


        // Stored time is divided by the factor ConvertToStorageUnit multiplied by: a sec_10 value
        // of 15 shows as "1.50", an msec value of 1500 as "1.5000".
        if ((CurrentUnit == Units.sec) || (CurrentUnit == Units.sec_String))
        {
          if (StorageUnit == StorageUnitStrings.sec_10)
          {
            float GuiValue1 = Convert.ToSingle(GuiValue);
            float Temp = ((GuiValue1) / 10);
            return (Temp.ToString("F2"));
          }
          else if (StorageUnit == StorageUnitStrings.msec)
          {
            float GuiValue1 = Convert.ToSingle(GuiValue);
            float Temp = ((GuiValue1) / 1000);
            return (Temp.ToString("F4"));
          }
          else if (StorageUnit == StorageUnitStrings.microsec)
          {
            float GuiValue1 = Convert.ToSingle(GuiValue);
            float Temp = ((GuiValue1) / 1000000);
            return (Temp.ToString("F4"));
          }

        }

        // Keyed only on the storage unit, as on the storage side, so these run for any CurrentUnit
        // that reaches this point.
        if (StorageUnit == StorageUnitStrings.k_10000)
        {
          float GuiValue1 = Convert.ToSingle(GuiValue);
          float Temp = ((GuiValue1) / k_10000);
          return (Temp.ToString("F5"));

        }

        if (StorageUnit == StorageUnitStrings.angle_100)
        {
          float GuiValue1 = Convert.ToSingle(GuiValue);
          float Temp = ((GuiValue1) / angle_100);
          return (Temp.ToString("F3"));

        }
        #region LQ_CELL

        // Volumes stored in tenths of a litre are divided by 10 and then multiplied by the factor
        // of the chosen unit: 15 shows as "1.500" L.
        if ((CurrentUnit == Units.L) || (CurrentUnit == Units.L_String))
        {
          if (StorageUnit == StorageUnitStrings.liter)
          {
            float GuiValue1 = Convert.ToSingle(GuiValue);
            float Temp = Convert.ToSingle((GuiValue1 / 10));
            return (Temp.ToString("F3"));
          }
        }

        if ((CurrentUnit == Units.US_Gal) || (CurrentUnit == Units.US_Gal_String))
        {
          if (StorageUnit == StorageUnitStrings.liter)
          {
            float GuiValue1 = Convert.ToSingle(GuiValue);
            // 38 tenths of a litre is 3.8 L; times 0.2641707811265827 that shows as "1.0038".
            float Temp = Convert.ToSingle((GuiValue1 / 10) * 0.2641707811265827);
            return (Temp.ToString("F4"));
          }
        }

        if ((CurrentUnit == Units.GB_Gal) || (CurrentUnit == Units.GB_Gal_String))
        {
          if (StorageUnit == StorageUnitStrings.liter)
          {
            float GuiValue1 = Convert.ToSingle(GuiValue);
            float Temp = Convert.ToSingle((GuiValue1 / 10) * 0.2200830153133762);
            return (Temp.ToString("F4"));
          }
        }

        if ((CurrentUnit == Units.ft3) || (CurrentUnit == Units.ft3_String))
        {
          if (StorageUnit == StorageUnitStrings.liter)
          {
            float GuiValue1 = Convert.ToSingle(GuiValue);
            float Temp = Convert.ToSingle((GuiValue1 / 10) * 0.03531447540346788);
            return (Temp.ToString("F4"));
          }
        }

        if ((CurrentUnit == Units.m3) || (CurrentUnit == Units.m3_String))
        {
          if (StorageUnit == StorageUnitStrings.liter)
          {
            float GuiValue1 = Convert.ToSingle(GuiValue);
            float Temp = Convert.ToSingle((GuiValue1 / 10) * 0.001);
            return (Temp.ToString("F4"));
          }
        }

        if ((CurrentUnit == Units.bbl) || (CurrentUnit == Units.bbl_String))
        {
          if (StorageUnit == StorageUnitStrings.liter)
          {
            float GuiValue1 = Convert.ToSingle(GuiValue);
            float Temp = Convert.ToSingle((GuiValue1 / 10) * 0.00629009938357026);
            return (Temp.ToString("F4"));
          }
        }
        #endregion
        #region WEIGHT_CELL

        // Weights stored in tenths of a kilogram are divided by 10 and multiplied by the unit's
        // factor: 25 shows as "2.500" kg.
        if ((CurrentUnit == Units.kg) || (CurrentUnit == Units.kg_String))
        {
          if (StorageUnit == StorageUnitStrings.kg)
          {
            float GuiValue1 = Convert.ToSingle(GuiValue);
            float Temp = Convert.ToSingle((GuiValue1 / 10));
            return (Temp.ToString("F3"));
          }
        }

        if ((CurrentUnit == Units.tons) || (CurrentUnit == Units.tons_String))
        {
          if (StorageUnit == StorageUnitStrings.kg)
          {
            float GuiValue1 = Convert.ToSingle(GuiValue);
            // 15000 tenths is 1500 kg; times 0.001 that shows as "1.5000".
            float Temp = Convert.ToSingle((GuiValue1 / 10) * 0.001);
            return (Temp.ToString("F4"));
          }
        }

        if ((CurrentUnit == Units.US_tons) || (CurrentUnit == Units.US_tons_String))
        {
          if (StorageUnit == StorageUnitStrings.kg)
          {
            float GuiValue1 = Convert.ToSingle(GuiValue);
            float Temp = Convert.ToSingle((GuiValue1 / 10) * 0.00110231);//1lb=0.4535kg,1us_ton=2000lb,so 0.4535*2000=907kg
            return (Temp.ToString("F4"));
          }
        }

        if ((CurrentUnit == Units.GB_tons) || (CurrentUnit == Units.GB_tons_String))
        {
          if (StorageUnit == StorageUnitStrings.kg)
          {
            float GuiValue1 = Convert.ToSingle(GuiValue);
            float Temp = Convert.ToSingle((GuiValue1 / 10) * 0.0009842035332906845);//1lb=0.4535kg,1us_ton=2000lb,so 0.4535*2240=1016kg
            return (Temp.ToString("F4"));
          }
        }
        #endregion

        #region FDT_CELL
        // Accepts the Units code or the literal text "mA"; microamps are divided by 1000, so 4000
        // shows as "4.000".
        if ((CurrentUnit == Units.mA) || (CurrentUnit == "mA"))
        {
          if (StorageUnit == StorageUnitStrings.microA)
          {
            float GuiValue1 = Convert.ToSingle(GuiValue);
            float Temp = Convert.ToSingle(GuiValue1 / 1000);
            return (Temp.ToString("F3"));
          }
        }


        // For a gm_m3 storage unit the stored value is divided by 1000 and shown with three
        // decimals.
        if ((CurrentUnit == Units.kg_m3) || (CurrentUnit == "kg/m3"))
        {

          if (StorageUnit == StorageUnitStrings.Kg_m3)
          {
            String.Format("F3", GuiValue);
          }
          else if (StorageUnit == StorageUnitStrings.gm_m3)
          {
            float GuiValue1 = Convert.ToSingle(GuiValue);
            float Temp = Convert.ToSingle(GuiValue1 / 1000);
            return (Temp.ToString("F3"));
          }
        }

        // Reverses the storage-side scaling: dbm_100 is divided by 100, and microsec_mm and mv by
        // 1000.
        if (CurrentUnit == Units.dbm && StorageUnit == StorageUnitStrings.dbm_100)
        {
          float GuiValue1 = Convert.ToSingle(GuiValue);
          float Temp = Convert.ToSingle(GuiValue1 / 100);
          return (Temp.ToString("F3"));
        }

        if (CurrentUnit == Units.microsec_mm && StorageUnit == StorageUnitStrings.microsec_mm)
        {
          float GuiValue1 = Convert.ToSingle(GuiValue);
          float Temp = Convert.ToSingle(GuiValue1 / 1000);
          return (Temp.ToString("F4"));
        }

        if (CurrentUnit == Units.mv && StorageUnit == StorageUnitStrings.mv)
        {
          float GuiValue1 = Convert.ToSingle(GuiValue);
          float Temp = Convert.ToSingle(GuiValue1 / 1000);
          return (Temp.ToString("F3"));
        }
        #endregion

        // Inherited multiplier fields divide the stored value back: five decimals for factor_10000
        // and k_10000, three for factor_100 and percent_100.
        if (StorageUnit == StorageUnitStrings.factor_10000)
        {
          float GuiValue1 = Convert.ToSingle(GuiValue);
          float Temp = GuiValue1 / factor_10000;
          return (Temp.ToString("F5"));
        }

        if (StorageUnit == StorageUnitStrings.factor_100)
        {
          float GuiValue1 = Convert.ToSingle(GuiValue);
          float Temp = GuiValue1 / factor_100;
          return (Temp.ToString("F3"));
        }

        if (StorageUnit == StorageUnitStrings.k_10000)
        {
          float GuiValue1 = Convert.ToSingle(GuiValue);
          float Temp = GuiValue1 / k_10000;
          return (Temp.ToString("F5"));
        }

        if (StorageUnit == StorageUnitStrings.percent_100)
        {
          float GuiValue1 = Convert.ToSingle(GuiValue);
          float Temp = GuiValue1 / percent_100;
          return (Temp.ToString("F3"));
        }


        // Unmatched pairs are shown exactly as stored.
        return GuiValue;
      }
      else
      {
        return (ConvertToDisplayUnit_Old(GuiValue, StorageUnit, CurrentUnit, format, CustomUnitFactor));
      }

    }

    /// <summary>
    /// Older display conversion, reached when GlobalVar.VersionLessThan73 is set, mirroring
    /// ConvertToStorageUnit_Old. Feet-inch values are split without taking the absolute value, an
    /// empty value stays empty rather than becoming "##", and volumes and weights are read as whole
    /// litres and kilograms rather than tenths.
    /// </summary>
    public string ConvertToDisplayUnit_Old(string GuiValue, string StorageUnit, string CurrentUnit, string format, float CustomUnitFactor)
    {

      if (GuiValue == "")
      {
        return GuiValue;
      }

      #region OLD_UNITS
      if (CurrentUnit == Units.ft_inch_1_16_inch || CurrentUnit == Units.ft_inch_1_16_inch_String)
      {
        double ScreenValue1 = Convert.ToDouble(GuiValue);
        // Same 3048 and 254 split and carry as ConvertToDisplayUnit, on the raw value with no
        // separate sign step: 16129 again gives "5#3#1/2".
        double feet = Math.Floor(ScreenValue1 / 3048);
        double inch = Math.Floor(ScreenValue1 % 3048 / 254);
        double factor = Math.Round(ScreenValue1 % 3048 % 254 / 254 * 16);

        if (factor == 16)
        {
          factor = 0;
          inch += 1;
          if (inch == 12)
          {
            inch = 0;
            feet += 1;
          }
        }

        string fi = feet.ToString() + "#" + inch.ToString() + "#";

        if (factor == 1 || factor == 3 || factor == 5 || factor == 7 || factor == 9 || factor == 11 || factor == 13 || factor == 15)
        {
          fi = fi + factor.ToString() + "/16";
        }
        else if (factor == 2)
          fi = fi + "1/8";
        else if (factor == 4)
          fi = fi + "1/4";
        else if (factor == 6)
          fi = fi + "3/8";
        else if (factor == 8)
          fi = fi + "1/2";
        else if (factor == 10)
          fi = fi + "5/8";
        else if (factor == 12)
          fi = fi + "3/4";
        else if (factor == 14)
          fi = fi + "7/8";
        return fi;
      }

      if (CurrentUnit == Units.ft_inch_1_32_inch || CurrentUnit == Units.ft_inch_1_32_inch_String)
      {
        double ScreenValue1 = Convert.ToDouble(GuiValue);
        // The thirty-seconds variant of the split above, with a full 32 carried into the inch.
        double feet = Math.Floor(ScreenValue1 / 3048);
        double inch = Math.Floor(ScreenValue1 % 3048 / 254);
        double factor = Math.Round(ScreenValue1 % 3048 % 254 / 254 * 32);

        if (factor == 32)
        {
          factor = 0;
          inch += 1;
          if (inch == 12)
          {
            inch = 0;
            feet += 1;
          }
        }

        string fi = feet.ToString() + "#" + inch.ToString() + "#";

        if (factor == 1 || factor == 3 || factor == 5 || factor == 7 || factor == 9 || factor == 11 || factor == 13 || factor == 15 || factor == 17 || factor == 19 || factor == 21 || factor == 23 || factor == 25 || factor == 27 || factor == 29 || factor == 31)
        {
          fi = fi + factor.ToString() + "/32";
        }
        else if (factor == 2)
          fi = fi + "1/16";
        else if (factor == 4)
          fi = fi + "1/8";
        else if (factor == 6)
          fi = fi + "3/16";
        else if (factor == 8)
          fi = fi + "1/4";
        else if (factor == 10)
          fi = fi + "5/16";
        else if (factor == 12)
          fi = fi + "3/8";
        else if (factor == 14)
          fi = fi + "7/16";
        else if (factor == 16)
          fi = fi + "1/2";
        else if (factor == 18)
          fi = fi + "9/16";
        else if (factor == 20)
          fi = fi + "5/8";
        else if (factor == 22)
          fi = fi + "11/16";
        else if (factor == 24)
          fi = fi + "3/4";
        else if (factor == 26)
          fi = fi + "13/16";
        else if (factor == 28)
          fi = fi + "7/8";
        else if (factor == 30)
          fi = fi + "15/16";
        return fi;
      }

      // Length units use the same factors as the newer table; here metres get four decimals, so
      // 1234 shows as "0.1234".
      if ((CurrentUnit == Units.CM) || (CurrentUnit == Units.CM_String))
      {
        if (StorageUnit == StorageUnitStrings.mm_10)
        {
          float GuiValue1 = Convert.ToSingle(GuiValue);
          float Temp = GuiValue1 / 10 / 10;
          return (Temp.ToString("F2"));
        }
      }


      if ((CurrentUnit == Units.M) || (CurrentUnit == Units.M_String))
      {
        if (StorageUnit == StorageUnitStrings.mm_10)
        {
          float GuiValue1 = Convert.ToSingle(GuiValue);
          float Temp = GuiValue1 / 1000 / 10;
          return (Temp.ToString("F4"));
        }
      }

      if ((CurrentUnit == Units.FT) || (CurrentUnit == Units.FT_String))
      {
        if (StorageUnit == StorageUnitStrings.mm_10)
        {
          float GuiValue1 = Convert.ToSingle(GuiValue);
          float Temp = Convert.ToSingle(GuiValue1 * 0.00032808398950131233);
          return (Temp.ToString("F3"));
        }
      }

      if ((CurrentUnit == Units.Inch) || (CurrentUnit == Units.Inch_String))
      {
        if (StorageUnit == StorageUnitStrings.mm_10)
        {
          float GuiValue1 = Convert.ToSingle(GuiValue);
          float Temp = Convert.ToSingle(GuiValue1 * 0.003937007874015748);
          return (Temp.ToString("F2"));
        }
      }

      if ((CurrentUnit == Units.FreeUnit) || (CurrentUnit == Units.FreeUnit_String))
      {
        if (StorageUnit == StorageUnitStrings.mm_10)
        {

          // Same digit-count rule for the free-unit decimals as ConvertToDisplayUnit.
          int numIntegermaginute = ((int)Math.Round((double)CustomUnitFactor, 0)).ToString().Length;
          String format_new = "F" + numIntegermaginute;

          float GuiValue1 = Convert.ToSingle(GuiValue);
          float Temp = (GuiValue1 / CustomUnitFactor / 10) ; 
          return (Temp.ToString(format_new));
        }
      }

      if ((CurrentUnit == Units.MM) || (CurrentUnit == Units.MM_String))
      {
        if (StorageUnit == StorageUnitStrings.mm_10)
        {
          float GuiValue1 = Convert.ToSingle(GuiValue);
          float Temp = ((GuiValue1) / 10);
          return (Temp.ToString("F1"));
        }
      }


      // Time and multiplier-field cases match the newer table.
      if ((CurrentUnit == Units.sec) || (CurrentUnit == Units.sec_String))
      {
        if (StorageUnit == StorageUnitStrings.sec_10)
        {
          float GuiValue1 = Convert.ToSingle(GuiValue);
          float Temp = ((GuiValue1) / 10);
          return (Temp.ToString("F2"));
        }
        else if (StorageUnit == StorageUnitStrings.msec)
        {
          float GuiValue1 = Convert.ToSingle(GuiValue);
          float Temp = ((GuiValue1) / 1000);
          return (Temp.ToString("F4"));
        }
        else if (StorageUnit == StorageUnitStrings.microsec)
        {
          float GuiValue1 = Convert.ToSingle(GuiValue);
          float Temp = ((GuiValue1) / 1000000);
          return (Temp.ToString("F4"));
        }

      }

      if (StorageUnit == StorageUnitStrings.k_10000)
      {
        float GuiValue1 = Convert.ToSingle(GuiValue);
        float Temp = ((GuiValue1) / k_10000);
        return (Temp.ToString("F5"));

      }

      if (StorageUnit == StorageUnitStrings.angle_100)
      {
        float GuiValue1 = Convert.ToSingle(GuiValue);
        float Temp = ((GuiValue1) / angle_100);
        return (Temp.ToString("F3"));

      }
      #endregion OLD_UNITS


      #region LQ_CELL

      // A stored litre is shown directly with three decimals, matching the whole-litre storage of
      // ConvertToStorageUnit_Old: 2 shows as "2.000".
      if ((CurrentUnit == Units.L) || (CurrentUnit == Units.L_String))
      {
        if (StorageUnit == StorageUnitStrings.liter)
        {
          float GuiValue1 = Convert.ToSingle(GuiValue);
          float Temp = Convert.ToSingle((GuiValue1));
          return (Temp.ToString("F3"));
        }
      }

      if ((CurrentUnit == Units.US_Gal) || (CurrentUnit == Units.US_Gal_String))
      {
        if (StorageUnit == StorageUnitStrings.liter)
        {
          float GuiValue1 = Convert.ToSingle(GuiValue);
          // Stored litres times the unit's factor: 4 gives 1.05668, shown as "1.057".
          float Temp = Convert.ToSingle((GuiValue1) * 0.2641707811265827);
          return (Temp.ToString("F3"));
        }
      }

      if ((CurrentUnit == Units.GB_Gal) || (CurrentUnit == Units.GB_Gal_String))
      {
        if (StorageUnit == StorageUnitStrings.liter)
        {
          float GuiValue1 = Convert.ToSingle(GuiValue);
          float Temp = Convert.ToSingle((GuiValue1) * 0.2200830153133762);
          return (Temp.ToString("F3"));
        }
      }

      if ((CurrentUnit == Units.ft3) || (CurrentUnit == Units.ft3_String))
      {
        if (StorageUnit == StorageUnitStrings.liter)
        {
          float GuiValue1 = Convert.ToSingle(GuiValue);
          float Temp = Convert.ToSingle((GuiValue1) * 0.03531447540346788);
          return (Temp.ToString("F3"));
        }
      }

      if ((CurrentUnit == Units.m3) || (CurrentUnit == Units.m3_String))
      {
        if (StorageUnit == StorageUnitStrings.liter)
        {
          float GuiValue1 = Convert.ToSingle(GuiValue);
          float Temp = Convert.ToSingle((GuiValue1) * 0.001);
          return (Temp.ToString("F3"));
        }
      }

      if ((CurrentUnit == Units.bbl) || (CurrentUnit == Units.bbl_String))
      {
        if (StorageUnit == StorageUnitStrings.liter)
        {
          float GuiValue1 = Convert.ToSingle(GuiValue);
          float Temp = Convert.ToSingle((GuiValue1) * 0.00629009938357026);
          return (Temp.ToString("F3"));
        }
      }
      #endregion
      #region WEIGHT_CELL

      // Stored kilograms are shown directly or multiplied by the unit's factor, with three
      // decimals: 1500 under tons shows as "1.500".
      if ((CurrentUnit == Units.kg) || (CurrentUnit == Units.kg_String))
      {
        if (StorageUnit == StorageUnitStrings.kg)
        {
          float GuiValue1 = Convert.ToSingle(GuiValue);
          float Temp = Convert.ToSingle((GuiValue1));
          return (Temp.ToString("F3"));
        }
      }

      if ((CurrentUnit == Units.tons) || (CurrentUnit == Units.tons_String))
      {
        if (StorageUnit == StorageUnitStrings.kg)
        {
          float GuiValue1 = Convert.ToSingle(GuiValue);
          float Temp = Convert.ToSingle((GuiValue1) * 0.001);
          return (Temp.ToString("F3"));
        }
      }

      if ((CurrentUnit == Units.US_tons) || (CurrentUnit == Units.US_tons_String))
      {
        if (StorageUnit == StorageUnitStrings.kg)
        {
          float GuiValue1 = Convert.ToSingle(GuiValue);
          float Temp = Convert.ToSingle((GuiValue1) * 0.001102);//1lb=0.4535kg,1us_ton=2000lb,so 0.4535*2000=907kg
          return (Temp.ToString("F3"));
        }
      }

      if ((CurrentUnit == Units.GB_tons) || (CurrentUnit == Units.GB_tons_String))
      {
        if (StorageUnit == StorageUnitStrings.kg)
        {
          float GuiValue1 = Convert.ToSingle(GuiValue);
          float Temp = Convert.ToSingle((GuiValue1) * 0.0009842035332906845);//1lb=0.4535kg,1us_ton=2000lb,so 0.4535*2240=1016kg
          return (Temp.ToString("F3"));
        }
      }
      #endregion

      #region FDT_CELL
      // The FDT cases and multiplier fields below behave as in ConvertToDisplayUnit.
      if ((CurrentUnit == Units.mA) || (CurrentUnit == "mA"))
      {
        if (StorageUnit == StorageUnitStrings.microA)
        {
          float GuiValue1 = Convert.ToSingle(GuiValue);
          float Temp = Convert.ToSingle(GuiValue1 / 1000);
          return (Temp.ToString("F3"));
        }
      }


      if ((CurrentUnit == Units.kg_m3) || (CurrentUnit == "kg/m3"))
      {

        if (StorageUnit == StorageUnitStrings.Kg_m3)
        {
          String.Format("F3", GuiValue);
        }
        else if (StorageUnit == StorageUnitStrings.gm_m3)
        {
          float GuiValue1 = Convert.ToSingle(GuiValue);
          float Temp = Convert.ToSingle(GuiValue1 / 1000);
          return (Temp.ToString("F3"));
        }
      }

      if (CurrentUnit == Units.dbm && StorageUnit == StorageUnitStrings.dbm_100)
      {
        float GuiValue1 = Convert.ToSingle(GuiValue);
        float Temp = Convert.ToSingle(GuiValue1 / 100);
        return (Temp.ToString("F3"));
      }

      if (CurrentUnit == Units.microsec_mm && StorageUnit == StorageUnitStrings.microsec_mm)
      {
        float GuiValue1 = Convert.ToSingle(GuiValue);
        float Temp = Convert.ToSingle(GuiValue1 / 1000);
        return (Temp.ToString("F4"));
      }

      if (CurrentUnit == Units.mv && StorageUnit == StorageUnitStrings.mv)
      {
        float GuiValue1 = Convert.ToSingle(GuiValue);
        float Temp = Convert.ToSingle(GuiValue1 / 1000);
        return (Temp.ToString("F3"));
      }
      #endregion

      if (StorageUnit == StorageUnitStrings.factor_10000)
      {
        float GuiValue1 = Convert.ToSingle(GuiValue);
        float Temp = GuiValue1 / factor_10000;
        return (Temp.ToString("F5"));
      }

      if (StorageUnit == StorageUnitStrings.factor_100)
      {
        float GuiValue1 = Convert.ToSingle(GuiValue);
        float Temp = GuiValue1 / factor_100;
        return (Temp.ToString("F3"));
      }

      if (StorageUnit == StorageUnitStrings.k_10000)
      {
        float GuiValue1 = Convert.ToSingle(GuiValue);
        float Temp = GuiValue1 / k_10000;
        return (Temp.ToString("F5"));
      }

      if (StorageUnit == StorageUnitStrings.percent_100)
      {
        float GuiValue1 = Convert.ToSingle(GuiValue);
        float Temp = GuiValue1 / percent_100;
        return (Temp.ToString("F3"));
      }


      // Unmatched pairs are shown as stored.
      return GuiValue;
    }

    /// <summary>
    /// Display conversion for level variation values, active only when IsLevelVariation is true;
    /// with false, or for any unit not listed, GuiValue comes back unchanged. It does not consult
    /// GlobalVar.VersionLessThan73 and handles only feet-inch and length units.
    /// </summary>
    public override string ConvertToDisplayUnit(string GuiValue, string StorageUnit, string CurrentUnit, string format, float CustomUnitFactor, bool IsLevelVariation)
    {
      if (IsLevelVariation)
      {
        // Empty input shows "##" for feet-inch units, as in ConvertToDisplayUnit.
        if (GuiValue == "")
        {
          if ((CurrentUnit == Units.ft_inch_1_16_inch) || (CurrentUnit == Units.ft_inch_1_16_inch_String) || (CurrentUnit == Units.ft_inch_1_32_inch) || (CurrentUnit == Units.ft_inch_1_32_inch_String))
          {
            return "##";
          }
          return GuiValue;
        }

        if ((CurrentUnit == Units.ft_inch_1_16_inch) || (CurrentUnit == Units.ft_inch_1_16_inch_String))
        {
          // Feet-inch text is built exactly as in ConvertToDisplayUnit, including the carry of a
          // full fraction and the sign rule.
          double ScreenValue1 = Convert.ToDouble(GuiValue);
          double ScreenValueAbsolute = Math.Abs(ScreenValue1);
          double feet = Math.Floor(ScreenValueAbsolute / 3048);
          double inch = Math.Floor(ScreenValueAbsolute % 3048 / 254);
          double factor = Math.Round(ScreenValueAbsolute % 3048 % 254 / 254 * 16);

          if (factor == 16)
          {
            factor = 0;
            inch += 1;
            if (inch == 12)
            {
              inch = 0;
              feet += 1;
            }
          }
          string fi = feet.ToString() + "#" + inch.ToString() + "#";

          if (factor == 1 || factor == 3 || factor == 5 || factor == 7 || factor == 9 || factor == 11 || factor == 13 || factor == 15)
          {
            fi = fi + factor.ToString() + "/16";
          }
          else if (factor == 2)
            fi = fi + "1/8";
          else if (factor == 4)
            fi = fi + "1/4";
          else if (factor == 6)
            fi = fi + "3/8";
          else if (factor == 8)
            fi = fi + "1/2";
          else if (factor == 10)
            fi = fi + "5/8";
          else if (factor == 12)
            fi = fi + "3/4";
          else if (factor == 14)
            fi = fi + "7/8";

          if (ScreenValue1 < 0)
          {
            if (feet != 0 || inch != 0 || factor != 0)
            {
              fi = "-" + fi;
            }
          }

          return fi;
        }

        if ((CurrentUnit == Units.ft_inch_1_32_inch) || (CurrentUnit == Units.ft_inch_1_32_inch_String))
        {
          // Thirty-seconds variant, identical to the one in ConvertToDisplayUnit.
          double ScreenValue1 = Convert.ToDouble(GuiValue);
          double ScreenValueAbsolute = Math.Abs(ScreenValue1);
          double feet = Math.Floor(ScreenValueAbsolute / 3048);
          double inch = Math.Floor(ScreenValueAbsolute % 3048 / 254);
          double factor = Math.Round(ScreenValueAbsolute % 3048 % 254 / 254 * 32);

          if (factor == 32)
          {
            factor = 0;
            inch += 1;
            if (inch == 12)
            {
              inch = 0;
              feet += 1;
            }
          }
          string fi = feet.ToString() + "#" + inch.ToString() + "#";

          if (factor == 1 || factor == 3 || factor == 5 || factor == 7 || factor == 9 || factor == 11 || factor == 13 || factor == 15 || factor == 17 || factor == 19 || factor == 21 || factor == 23 || factor == 25 || factor == 27 || factor == 29 || factor == 31)
          {
            fi = fi + factor.ToString() + "/32";
          }
          else if (factor == 2)
            fi = fi + "1/16";
          else if (factor == 4)
            fi = fi + "1/8";
          else if (factor == 6)
            fi = fi + "3/16";
          else if (factor == 8)
            fi = fi + "1/4";
          else if (factor == 10)
            fi = fi + "5/16";
          else if (factor == 12)
            fi = fi + "3/8";
          else if (factor == 14)
            fi = fi + "7/16";
          else if (factor == 16)
            fi = fi + "1/2";
          else if (factor == 18)
            fi = fi + "9/16";
          else if (factor == 20)
            fi = fi + "5/8";
          else if (factor == 22)
            fi = fi + "11/16";
          else if (factor == 24)
            fi = fi + "3/4";
          else if (factor == 26)
            fi = fi + "13/16";
          else if (factor == 28)
            fi = fi + "7/8";
          else if (factor == 30)
            fi = fi + "15/16";

          if (ScreenValue1 < 0)
          {
            if (feet != 0 || inch != 0 || factor != 0)
            {
              fi = "-" + fi;
            }
          }

          return fi;
        }

        // Length units use the same conversions as ConvertToDisplayUnit but all print four
        // decimals: 1234 shows as "12.3400" cm.
        if ((CurrentUnit == Units.CM) || (CurrentUnit == Units.CM_String))
        {
          if (StorageUnit == StorageUnitStrings.mm_10)
          {
            float GuiValue1 = Convert.ToSingle(GuiValue);
            float Temp = GuiValue1 / 10 / 10;
            return (Temp.ToString("F4"));
          }
        }


        if ((CurrentUnit == Units.M) || (CurrentUnit == Units.M_String))
        {
          if (StorageUnit == StorageUnitStrings.mm_10)
          {
            float GuiValue1 = Convert.ToSingle(GuiValue);
            float Temp = GuiValue1 / 1000 / 10;
            return (Temp.ToString("F4"));
          }
        }

        if ((CurrentUnit == Units.FT) || (CurrentUnit == Units.FT_String))
        {
          if (StorageUnit == StorageUnitStrings.mm_10)
          {
            float GuiValue1 = Convert.ToSingle(GuiValue);
            float Temp = Convert.ToSingle(GuiValue1 * 0.00032808398950131233);
            return (Temp.ToString("F4"));
          }
        }

        if ((CurrentUnit == Units.Inch) || (CurrentUnit == Units.Inch_String))
        {
          if (StorageUnit == StorageUnitStrings.mm_10)
          {
            float GuiValue1 = Convert.ToSingle(GuiValue);
            float Temp = Convert.ToSingle(GuiValue1 * 0.003937007874015748);
            return (Temp.ToString("F4"));
          }
        }

        if ((CurrentUnit == Units.FreeUnit) || (CurrentUnit == Units.FreeUnit_String))
        {
          if (StorageUnit == StorageUnitStrings.mm_10)
          {

            float GuiValue1 = Convert.ToSingle(GuiValue);
            // The free unit also uses a fixed four decimals here instead of the factor-based digit
            // count: 2540 with factor 25.4 gives "10.0000".
            float Temp = (GuiValue1 / CustomUnitFactor / 10);  
            return (Temp.ToString("F4"));
          }
        }

        if ((CurrentUnit == Units.MM) || (CurrentUnit == Units.MM_String))
        {
          if (StorageUnit == StorageUnitStrings.mm_10)
          {
            float GuiValue1 = Convert.ToSingle(GuiValue);
            return ((GuiValue1 / 10).ToString("F4"));
          }
        }

      }

      // Reached when IsLevelVariation is false or no length unit matched.
      return GuiValue;
    }


    /// <summary>
    /// Reports whether switching from CurrentUnit to NewUnit crosses between two sets of unit
    /// codes: 43, 40, 42, 41, 112 and 46 in one, 62, 61, 64 and 65 in the other. Moving from one
    /// set to the other, or from either set to 242, returns true, and so does leaving 242 for any
    /// other code. A change within one set, such as "43" to "40", or from a code outside both sets,
    /// returns false.
    /// </summary>
    public override bool IsConvTypeChange(String CurrentUnit, String NewUnit)
    {
      if ((CurrentUnit == "43") || (CurrentUnit == "40") || (CurrentUnit == "42")
        || (CurrentUnit == "41") || (CurrentUnit == "112") || (CurrentUnit == "46"))
      {
        if ((NewUnit == "62") || (NewUnit == "61") || (NewUnit == "64") || (NewUnit == "65") || (NewUnit == "242"))
        {
          return true;
        }
      }
      else if ((CurrentUnit == "62") || (CurrentUnit == "61") || (CurrentUnit == "64") || (CurrentUnit == "65"))
      {
        if ((NewUnit == "43") || (NewUnit == "40") || (NewUnit == "42")
          || (NewUnit == "41") || (NewUnit == "112") || (NewUnit == "46") || (NewUnit == "242"))
        {
          return true;
        }
      }
      else if (CurrentUnit == "242")
      {
        if (NewUnit != "242")
        {
          return true;
        }
      }

      return false;
    }

    /// <summary>
    /// True when CurrentUnit is FreeUnit or FreeUnit_String; both branches test the same values, so
    /// IsTableUnit does not change the answer.
    /// </summary>
    public override bool IsCustomUnit(String CurrentUnit, Boolean IsTableUnit)
    {
      if (IsTableUnit)
      {
        if ((CurrentUnit == Units.FreeUnit) || (CurrentUnit == Units.FreeUnit_String) || (CurrentUnit == Units.FreeUnit))
        {
          return true;
        }
      }
      else
      {
        if ((CurrentUnit == Units.FreeUnit) || (CurrentUnit == Units.FreeUnit_String))
        {
          return true;
        }
      }
      return false;
    }
    #region Compress Decompress
   
    /// <summary>
    /// Reverses the order of two-character groups while keeping each group intact, turning a hex
    /// string between byte orders: "12345678" becomes "78563412". Null gives null, the empty string
    /// gives the empty string, and a two-character input is returned as it is.
    /// </summary>
    public static String ReverseString(String inStr)
    {
      if (inStr != null)
      {
        char[] temp = new char[inStr.Length];
        if (inStr.Length == 2)
        {
          return inStr;
        }

        // Walks from the last pair to the first, copying each to the mirrored slot from the front:
        // for length 8, i = 7 copies characters 6 and 7 into slots 0 and 1.
        for (int i = inStr.Length - 1; i >= 0; i = i - 2)
        {
          temp[inStr.Length - 1 - i] = inStr[i - 1];
          temp[inStr.Length - i] = inStr[i];
        }
        return new string(temp);
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// Expands one block written by CompressArray back into the full hex string of all array
    /// elements. It reads from StartIndex and advances it past the block, so blocks stored back to
    /// back can be read by repeated calls. Layout: a byte-swapped four-hex-digit count N, N
    /// eight-character groups, a byte-swapped four-hex-digit byte count of the record section, then
    /// three-byte records holding a byte-swapped element index and a one-byte run length of zero
    /// groups.
    /// </summary>
    public static String DecompressArray(String CompressedString, ref Int32 StartIndex)
    {
      if (CompressedString == null)
        return null;

      // N groups of eight hex characters each; StartIndex then moves past the count to the first
      // group.
      Int32 firstSectionLen = 8 * (int)DataFormatHandling.hex_to_int(ReverseString(CompressedString.Substring(StartIndex, 4)));
      StartIndex += 4;
      Int32 beginLoc = StartIndex;

      // The record section's byte count, read just after the group data, becomes a character
      // length at two hex characters per byte; StartIndex then lands after the whole block.
      Int32 secondSectionLen = 2 * (int)DataFormatHandling.hex_to_int(ReverseString(CompressedString.Substring(StartIndex + firstSectionLen, 4)));
      StartIndex += firstSectionLen + secondSectionLen + 4;

      // With no records there are no zero runs, so the stored groups are already the full output.
      if (secondSectionLen == 0)
        return CompressedString.Substring(beginLoc, firstSectionLen);

      // Example: stored groups A and B with records (index 1, run 3) and (index 5, run 0) copy A,
      // add three zero groups, copy B up to offset 40, and then add nothing.
      StringBuilder finalStr = new StringBuilder();
      Int32 writeLoc = 0;
      Int32 repeatVal = 0;
      Int32 oldWriteLoc = 0;


      // Counts the zero characters the previous record inserted, so the next copy length subtracts
      // them from the output offset.
      Int32 oldWriteRepeatValBits = 0;
      // Each record is six hex characters: four for the element index where a zero run begins, two
      // for its length.
      for (int i = StartIndex - secondSectionLen; i < StartIndex; i = i + 6)
      {
        // The element index times 8 is the record's character offset in the rebuilt output.
        writeLoc = 8 * (int)DataFormatHandling.hex_to_int(ReverseString(CompressedString.Substring(i, 4)));
        // Copies the stored groups lying between the end of the previous zero run and this offset.
        finalStr.Append(CompressedString.Substring(beginLoc, writeLoc - oldWriteLoc - oldWriteRepeatValBits));
        repeatVal = (int)DataFormatHandling.hex_to_int(CompressedString.Substring(i + 4, 2));
        for (int j = 0; j < repeatVal; j++)
        {
          finalStr.Append("00000000");
        }
        // beginLoc moves through the stored data only, which never contains the inserted zeros.
        beginLoc += writeLoc - oldWriteLoc - oldWriteRepeatValBits;
        oldWriteLoc = writeLoc;
        oldWriteRepeatValBits = repeatVal * 8;
      }
      // CompressArray ends every block with a record whose run length is 0, so after the last pass
      // this length is 0 and nothing more is appended.
      finalStr.Append(CompressedString.Substring(beginLoc, (writeLoc - oldWriteLoc - oldWriteRepeatValBits)));

      return finalStr.ToString();
    }

   
    /// <summary>
    /// Encodes each element of ArrayParam as an eight-character hex group and replaces runs of zero
    /// groups with index and length records, producing the block layout DecompressArray reads. The
    /// output is the byte-swapped count of kept groups, the kept groups, the byte-swapped byte
    /// count of the records, then the records, ending with a record of the total element count and
    /// a zero run.
    /// </summary>
    public static String CompressArray(ArrayConfigParam ArrayParam)
    {
      // The communicator object is used only for BundleData, which turns each element's GUI value
      // into hex for the parameter's data type and length.
      DTMHartCommunicator temp = new DTMHartCommunicator();

      StringBuilder uncompressedStr = new StringBuilder();
      StringBuilder compressedStr = new StringBuilder();
      String bundleVar;
      Int32 oldWriteLoc = 0;
      Int32 writeLoc = 0;
      // Number of consecutive zero groups seen since the last non-zero one; territingString holds
      // the first of them.
      Int32 territingCounter = 0;
      String territingString = String.Empty;

      Int32 i = 0;
      for (; i < ArrayParam.NumberOfElements; i++)
      {
        // The bundled text is byte-swapped by ReverseString before it is compared with the zero
        // group.
        bundleVar = ReverseString(temp.BundleData(((BaseConfigParam)ArrayParam).GetGuiVal(i), ((BaseVar)ArrayParam).DataType, ((BaseVar)ArrayParam).DataLength));

        if (bundleVar != "00000000")
        {
          if (territingCounter > 0)
          {
            // A run of exactly one zero group goes back into the data section as a literal group;
            // longer runs become a record of the run's start index and its length.
            if (territingCounter < 2)
            {
              uncompressedStr.Append(territingString);
            }
            else
            {
              // The record index is oldWriteLoc, the element just past the last kept group, which
              // is where this zero run began.
              compressedStr.Append(ReverseString(DataFormatHandling.int_to_hex((int)oldWriteLoc, 2)));
              compressedStr.Append(DataFormatHandling.int_to_hex((int)territingCounter, 1));
            }
            territingString = String.Empty;
            territingCounter = 0;
          }

          uncompressedStr.Append(bundleVar);
          // oldWriteLoc is the index just past the last kept group, so it marks where any
          // following zero run starts.
          oldWriteLoc = i + 1;
        }
        else
        {
          // Only the first zero of a run is buffered; later ones are just counted.
          territingCounter++;
          if (territingCounter < 2)
          {
            territingString += bundleVar;
          }
          else if (territingCounter == 255)
          {
            // The run length field is one byte, so a run reaching 255 is written out at once,
            // counting restarts, and the next run starts after this element.
            compressedStr.Append(ReverseString(DataFormatHandling.int_to_hex((int)oldWriteLoc, 2)));
            compressedStr.Append(DataFormatHandling.int_to_hex((int)territingCounter, 1));
            territingString = String.Empty;
            territingCounter = 0;
            oldWriteLoc = i + 1;
          }
        }
      }

      // Trailing zero groups are always written as a record, even a single one, since no later
      // non-zero group will flush them.
      if (territingCounter > 0)
      {
        compressedStr.Append(ReverseString(DataFormatHandling.int_to_hex((int)oldWriteLoc, 2)));
        compressedStr.Append(DataFormatHandling.int_to_hex((int)territingCounter, 1));
      }

      // Closing record: the total element count with run length 0, which lets DecompressArray
      // finish without copying more.
      compressedStr.Append(ReverseString(DataFormatHandling.int_to_hex((int)i, 2)));
      compressedStr.Append("00");

      // Example: groups A, 0, 0, 0, B give kept groups A and B, records (1, 3) and (5, 0), a group
      // count of 2 and a record byte count of 6.
      return ReverseString(DataFormatHandling.int_to_hex((int)uncompressedStr.Length / 8, 2)) + uncompressedStr.ToString() + ReverseString(DataFormatHandling.int_to_hex((int)compressedStr.Length / 2, 2)) + compressedStr.ToString();
    }

    #endregion
    /// <summary>
    /// Chooses the bitmap file name for a list parameter from its GUI value. TransmitterId 1401 or
    /// 1501 maps values to level, distance, layer and interface pictures, switching to a combined
    /// picture when cData's ApplicationType_var GUI value is "2". TransmitterId 3819 maps 0, 1 and
    /// 2, with AirGapFlag_var choosing between the two pictures for 1. Every other parameter gets
    /// its ActualName, an underscore, its GUI value and ".bmp", e.g. "Mode_3.bmp".
    /// </summary>
    public String GetImageName(BaseVar Obj, ConfigData cData)
    {
      String returnStr = String.Empty;
      if (((BaseConfigParam)Obj).TransmitterId == "1401" || ((BaseConfigParam)Obj).TransmitterId == "1501")
      {
        // The GUI value is read into returnStr, which each match replaces with a file name; a
        // value no test matches is returned as it is.
        Obj.GetGuiVal(out returnStr);
        if (returnStr == "9")
        {
          returnStr = "Level.bmp";
        }
        else if (returnStr == "8" || returnStr == "0")
        {
          if (cData.ApplicationType_var.GuiVal == "2")
          {
            returnStr = "Level_and_Interface_Level.bmp";
          }
          else
          {
            returnStr = "Level.bmp";
          }
        }
        else if (returnStr == "10" || returnStr == "6")
        {
          returnStr = "Distance.bmp";
        }
        else if (returnStr == "1")
        {
          if (cData.ApplicationType_var.GuiVal == "2")
          {
            returnStr = "Distance_and_Interface.bmp";
          }
          else
          {
            returnStr = "Distance.bmp";
          }
        }
        else if (returnStr == "4" || returnStr == "7")
        {
          returnStr = "Layer.bmp";
        }
        else if (returnStr == "2" || returnStr == "5")
        {
          if (cData.ApplicationType_var.GuiVal == "2")
          {
            returnStr = "Level_and_Interface_Level.bmp";
          }
          else
          {
            returnStr = "Interface_Level.bmp";
          }
        }
        else if (returnStr == "3")
        {
          if (cData.ApplicationType_var.GuiVal == "2")
          {
            returnStr = "Distance_and_Interface.bmp";
          }
          else
          {
            returnStr = "Interface_Distance.bmp";
          }
        }

        return returnStr;
      }
      else if (((BaseConfigParam)Obj).TransmitterId == "3819")
      {

        // Starts empty, so for 3819 an unlisted value, or value 1 with a null cData or an
        // AirGapFlag_var other than "0" and "1", returns the empty string.
        String GuiVal = String.Empty;
        Obj.GetGuiVal(out GuiVal);
        if (GuiVal == "0")
        {
          returnStr = "Appl_Level_air_and_one.bmp";
        }
        else if (GuiVal == "1")
        {
          if (cData != null)
          {
            if (cData.AirGapFlag_var.GuiVal == "1")
            {
              returnStr = "Appl_Interface_air_and_two.bmp";
            }
            else if (cData.AirGapFlag_var.GuiVal == "0")
            {
              returnStr = "Appl_Interface_two_Liquids.bmp";
            }
          }
        }
        else if (GuiVal == "2")
        {
          returnStr = "Appl_Level_and_Interface.bmp";
        }
        return returnStr;
      }
      else
      {
        Obj.GetGuiVal(out returnStr);
        return (Obj.ActualName + "_" + returnStr + ".bmp");
      }
    }

    /// <summary>
    /// Loads the bitmap at path and writes labels on it. The list from GlobalHashTable for the file
    /// name is read in pairs, a string key followed by a Point; each key is looked up with
    /// GlobalHashTable.GetString and drawn in 10-point bold black Arial at its point.
    /// </summary>
    public static System.Drawing.Bitmap GetBmpForImage(string path)
    {
      string strBitMapImageName = String.Empty;
      strBitMapImageName = GetImageNameFromPath(path);
      Bitmap displayImage = null;
      Graphics drawEngine;
      SolidBrush drawBrush = new SolidBrush(Color.Black);
      Font ImageTxtfnt = new Font("Arial", 10, FontStyle.Bold);
      displayImage = new Bitmap(path);
      drawEngine = Graphics.FromImage(displayImage);
      ArrayList arrayHashTableContents = GlobalHashTable.GetImageArrayList(strBitMapImageName);

      for (int index = 0; index < arrayHashTableContents.Count; index = index + 2)
      {
        // An odd final entry has no Point to pair with and is skipped.
        if ((index + 1) != arrayHashTableContents.Count)
          drawEngine.DrawString(GlobalHashTable.GetString((String)arrayHashTableContents[index]), ImageTxtfnt, drawBrush, (Point)(arrayHashTableContents[index + 1]));
      }
      return displayImage;
    }


    /// <summary>
    /// Returns the text after the last '\' or '/', so "img\Level.bmp" gives "Level.bmp"; a path
    /// with no separator comes back whole.
    /// </summary>
    public static string GetImageNameFromPath(string path)
    {
      return (path.Split(new char[] { '\\', '/' }))[(path.Split(new char[] { '\\', '/' })).Length - 1].ToString();
    }

    /// <summary>
    /// Builds the picture shown for mapParam: picks a bitmap name, loads it from path and draws up
    /// to three labels chosen by SetLetterForDisplay. path is joined directly to file names, so it
    /// needs its trailing separator. When the chosen file does not exist, Default_DTM.bmp from the
    /// same folder is returned instead.
    /// </summary>
    public Bitmap DrawImageInScreen(BaseVar mapParam, string path)
    {
      ConfigData config = null;
      // Prefers the application object "ConfigData_Setup" and falls back to "ConfigData"; the
      // result feeds GetImageName.
      config = (ConfigData)((MainDTM)((BaseConfigParam)mapParam).GlobalMainDTMBase).GlobalAppDataMngr.getAppObject("ConfigData_Setup");
      if (config == null)
        config = (ConfigData)((MainDTM)((BaseConfigParam)mapParam).GlobalMainDTMBase).GlobalAppDataMngr.getAppObject("ConfigData");

      String fullFilePath = string.Empty;
      String BitmapName = string.Empty;

      Bitmap displayImage = null;
      // Three label slots; an X of -1 or an empty text marks a slot as unused, and
      // SetLetterForDisplay overwrites only the slots it needs.
      Point[] charLoc = new Point[3] { new Point(-1, -1), new Point(-1, -1), new Point(-1, -1) };
      string[] txtToShowInBitmap = new string[3] { string.Empty, string.Empty, string.Empty };
      SolidBrush[] drawBrush = new SolidBrush[3] { new SolidBrush(Color.White), new SolidBrush(Color.White), new SolidBrush(Color.White) };

      Font drawFont = new Font("Arial", 23, FontStyle.Bold, GraphicsUnit.Point);


      BaseConfigParam map = (BaseConfigParam)mapParam;
      // List parameters get their name from GetImageName; when that name is empty, fullFilePath
      // equals the folder itself, which fails File.Exists and leads to the default picture.
      if (((BaseVar)map).GetParamType() == BaseVar.ParamType.ListConfigParam)
      {
        string FileName = GetImageName(map, config);
        fullFilePath = path + FileName;
        BitmapName = FileName;
      }
      else
      {
        string ActualName = String.Empty;
        // Other parameters map groups of TransmitterId values to shared picture names such as
        // "Level_4mA"; any id not listed uses the parameter's ActualName.
        if (map.TransmitterId == "1406" || map.TransmitterId == "1404" || map.TransmitterId == "1506" || map.TransmitterId == "1504")
        {
          ActualName = "Level_4mA";
        }
        else if (map.TransmitterId == "140C" || map.TransmitterId == "140A" || map.TransmitterId == "150C" || map.TransmitterId == "150A")
        {
          ActualName = "Distance_4mA";
        }
        else if (map.TransmitterId == "1407" || map.TransmitterId == "1405" || map.TransmitterId == "1507" || map.TransmitterId == "1505")
        {
          ActualName = "Level_20mA";
        }
        else if (map.TransmitterId == "140D" || map.TransmitterId == "140B" || map.TransmitterId == "150D" || map.TransmitterId == "150B")
        {
          ActualName = "Distance_20mA";
        }
        else if (map.TransmitterId == "1418" || map.TransmitterId == "1518" || map.TransmitterId == "1416" || map.TransmitterId == "1516")
        {
          ActualName = "Layer_4mA";
        }
        else if (map.TransmitterId == "1419" || map.TransmitterId == "1519" || map.TransmitterId == "1417" || map.TransmitterId == "1517")
        {
          ActualName = "Layer_20mA";
        }
        else if (map.TransmitterId == "1410" || map.TransmitterId == "1510" || map.TransmitterId == "1414" || map.TransmitterId == "1514")
        {
          ActualName = "Level_4mA";
        }
        else if (map.TransmitterId == "1411" || map.TransmitterId == "1511" || map.TransmitterId == "1415" || map.TransmitterId == "1515")
        {
          ActualName = "Level_20mA";
        }
        else if (map.TransmitterId == "1412" || map.TransmitterId == "1512")
        {
          ActualName = "Distance_4mA";
        }
        else if (map.TransmitterId == "1413" || map.TransmitterId == "1513")
        {
          ActualName = "Distance_20mA";
        }
        else if (map.TransmitterId == "A004" || map.TransmitterId == "A003")
        {
          ActualName = "nozzle";
        }
        else if (map.TransmitterId == "A00A" || map.TransmitterId == "A002")
        {
          ActualName = "StillwellDiameter";
        }
        else
        {
          ActualName = ((BaseVar)map).ActualName;
        }

        // A "Passive_" prefix is removed, so "Passive_Level_4mA" loads "Level_4mA.bmp".
        if (ActualName.StartsWith("Passive_"))
        {
          ActualName = ActualName.Remove(0, "Passive_".Length);
        }
        fullFilePath = path + ActualName + ".bmp";
        BitmapName = ActualName + ".bmp";
      }
      //for Adding Text to bitmap:
      displayImage = null;
      if (System.IO.File.Exists(fullFilePath))
      {
        // Fills the label arrays before the bitmap is loaded; they depend only on the file name
        // and map, not on the image.
        SetLetterForDisplay(txtToShowInBitmap, charLoc, BitmapName, map, drawBrush);

        displayImage = new Bitmap(fullFilePath);
        Graphics drawEngine = Graphics.FromImage(displayImage);

        for (int index = 0; index < charLoc.Length; index++)
        {
          // Slots left at X = -1 or with empty text are skipped.
          if (charLoc[index].X != -1 && txtToShowInBitmap[index] != String.Empty)
            drawEngine.DrawString(txtToShowInBitmap[index], drawFont, drawBrush[index], charLoc[index]);
        }

        // For these four ids an extra "dyameter.bmp" is drawn on top at a fixed point, one
        // position for each pair of ids, when that file exists.
        if ((map.TransmitterId == "A002" || map.TransmitterId == "A00A" || map.TransmitterId == "A004" || map.TransmitterId == "A003") && System.IO.File.Exists(path + "dyameter.bmp"))
        {
          Bitmap BitmapTemp = new Bitmap(path + "dyameter.bmp");
          if (map.TransmitterId == "A002" || map.TransmitterId == "A00A")
          {
            drawEngine.DrawImage(BitmapTemp, new Point(136, 143));
          }
          else if (map.TransmitterId == "A004" || map.TransmitterId == "A003")
          {
            drawEngine.DrawImage(BitmapTemp, new Point(12, 137));
          }
        }
      }
      else
      {
        // Fallback picture; the colour of pixel (1, 1) is taken as the background and made
        // transparent.
        displayImage = new Bitmap(path + "Default_DTM.bmp");
        Color c = displayImage.GetPixel(1, 1);
        displayImage.MakeTransparent(c);
      }
      return displayImage;
    }

    /// <summary>
    /// Rewrites '#'-separated feet-inch text for reading: after the first field, odd positions get
    /// a foot mark and even ones an inch mark placed before them, so "5#3#1/2" becomes 5' 3" 1/2.
    /// The empty last field of "5#3#" leaves a final inch mark and a space.
    /// </summary>
    public string ConvertTo_Inch_ft_fraction_Format(string Val)
    {
      string[] Numbers = Val.Split('#');
      string returnValue = Numbers[0];
      for (int Index = 1; Index < Numbers.Length; Index++)
      {
        returnValue = returnValue + (Index % 2 == 1 ? "'" : "\"") + " " + Numbers[Index];
      }
      return returnValue;
    }

    /// <summary>
    /// Sets the letter for display.
    /// </summary>
    /// <param name="textToDisplay">The text to display on bitmap.</param>
    /// <param name="CharLoc">Point on bitmap</param>
    /// <param name="BitmapName_WithoutPath">Bitmap Name without Path</param>
    /// <param name="map">The map.</param>
    /// <param name="drawBrush">The draw brush.</param>
    public void SetLetterForDisplay(String[] textToDisplay, Point[] CharLoc, String BitmapName_WithoutPath, BaseConfigParam map, SolidBrush[] drawBrush)
    {
      // Branches first on the bitmap name from GetImageName and, when none of those names match,
      // on TransmitterId; the first match wins, so "Level.bmp" takes its name branch whatever the
      // id. The caller's arrays are changed in place: label text, pixel position and brush colour
      // per slot.
      if (BitmapName_WithoutPath == "Level.bmp")
      {
        // Default label position for Level.bmp; some GUI values still shift it left, as "9" does.
        CharLoc[0].X = 32;
        CharLoc[0].Y = 143;

        // Labels are chosen only for TransmitterId 1401 or 1501; for other ids the position is set
        // but the text stays empty, so DrawImageInScreen draws nothing there.
        if (map.TransmitterId == "1401" || map.TransmitterId == "1501")
        {
          String GuiVal = String.Empty;
          ((BaseVar)map).GetGuiVal(out GuiVal);
          drawBrush[0].Color = Color.White;
          if (GuiVal == "0")
          {
            textToDisplay[0] = GlobalHashTable.GetString("Dig_L");
          }
          else if (GuiVal == "9")
          {
            CharLoc[0].X = 30;
            textToDisplay[0] = GlobalHashTable.GetString("Dig_M");
          }
          else if (GuiVal == "8")
          {
            textToDisplay[0] = GlobalHashTable.GetString("Dig_V");
          }
        }
        return;
      }
      else if (BitmapName_WithoutPath == "Distance.bmp")
      {
        // Distance picture: black text placed higher than on Level.bmp, with values 10 and 6
        // moving the label further left.
        CharLoc[0].X = 32;
        CharLoc[0].Y = 104;
        if (map.TransmitterId == "1401" || map.TransmitterId == "1501")
        {
          String GuiVal = String.Empty;
          ((BaseVar)map).GetGuiVal(out GuiVal);
          drawBrush[0].Color = Color.Black;
          if (GuiVal == "1")
          {
            textToDisplay[0] = GlobalHashTable.GetString("Dig_D");
          }
          else if (GuiVal == "10")
          {
            CharLoc[0].X = 25;

            textToDisplay[0] = GlobalHashTable.GetString("Dig_uM");
          }
          else if (GuiVal == "6")
          {

            CharLoc[0].X = 25;
            textToDisplay[0] = GlobalHashTable.GetString("Dig_uV");
          }
        }
        return;
      }
      else if (BitmapName_WithoutPath == "Layer.bmp")
      {
        // Layer picture: values 4 and 7 get white labels at y = 125.
        CharLoc[0].X = 32;
        CharLoc[0].Y = 125;

        if (map.TransmitterId == "1401" || map.TransmitterId == "1501")
        {
          String GuiVal = String.Empty;
          ((BaseVar)map).GetGuiVal(out GuiVal);
          drawBrush[0].Color = Color.White;
          if (GuiVal == "4")
          {
            textToDisplay[0] = GlobalHashTable.GetString("Dig_L");
          }
          else if (GuiVal == "7")
          {
            textToDisplay[0] = GlobalHashTable.GetString("Dig_V");
          }
        }
        return;
      }
      else if (BitmapName_WithoutPath == "Level_and_Interface_Level.bmp")
      {
        // Two stacked labels on the combined picture, level at (15, 143) and interface at (48,
        // 163). Values 0 and 2 use the Dig_L pair, 8 and 5 the Dig_V pair; other values leave both
        // slots empty.
        if (map.TransmitterId == "1401" || map.TransmitterId == "1501")
        {
          String GuiVal = String.Empty;
          ((BaseVar)map).GetGuiVal(out GuiVal);
          drawBrush[0].Color = Color.White;

          if (GuiVal == "0" || GuiVal == "2")
          {

            textToDisplay[0] = GlobalHashTable.GetString("Dig_L");
            textToDisplay[1] = GlobalHashTable.GetString("Dig_iL");

            CharLoc[0].X = 15;
            CharLoc[0].Y = 143;

            CharLoc[1].X = 48;
            CharLoc[1].Y = 163;
          }
          else if (GuiVal == "8" || GuiVal == "5")
          {
            drawBrush[0].Color = Color.White;
            textToDisplay[0] = GlobalHashTable.GetString("Dig_V");
            textToDisplay[1] = GlobalHashTable.GetString("Dig_iV");

            CharLoc[0].X = 15;
            CharLoc[0].Y = 143;

            CharLoc[1].X = 48;
            CharLoc[1].Y = 163;
          }
        }
      }
      else if (BitmapName_WithoutPath == "Distance_and_Interface.bmp")
      {
        // Distance and interface labels in black, set only for values 1 and 3.
        if (map.TransmitterId == "1401" || map.TransmitterId == "1501")
        {
          String GuiVal = String.Empty;
          ((BaseVar)map).GetGuiVal(out GuiVal);
          drawBrush[0].Color = Color.Black;
          if (GuiVal == "1" || GuiVal == "3")
          {

            textToDisplay[0] = GlobalHashTable.GetString("Dig_D");
            textToDisplay[1] = GlobalHashTable.GetString("Dig_iD");

            CharLoc[0].X = 15;
            CharLoc[0].Y = 83;

            CharLoc[1].X = 48;
            CharLoc[1].Y = 104;
            drawBrush[1].Color = Color.Black;
          }
        }
      }
      else if (BitmapName_WithoutPath == "Interface_Level.bmp")
      {
        // A single interface label for value 2 or 5.
        if (map.TransmitterId == "1401" || map.TransmitterId == "1501")
        {
          String GuiVal = String.Empty;
          ((BaseVar)map).GetGuiVal(out GuiVal);
          drawBrush[0].Color = Color.White;
          if (GuiVal == "2")
          {
            textToDisplay[0] = GlobalHashTable.GetString("Dig_iL");

            CharLoc[0].X = 30;
            CharLoc[0].Y = 163;

          }
          else if (GuiVal == "5")
          {
            drawBrush[0].Color = Color.White;
            textToDisplay[0] = GlobalHashTable.GetString("Dig_iV");

            CharLoc[0].X = 30;
            CharLoc[0].Y = 163;

          }
        }
      }
      else if (BitmapName_WithoutPath == "Interface_Distance.bmp")
      {
        // A single interface distance label, for value 3 only.
        if (map.TransmitterId == "1401" || map.TransmitterId == "1501")
        {
          String GuiVal = String.Empty;
          ((BaseVar)map).GetGuiVal(out GuiVal);
          drawBrush[0].Color = Color.Black;
          if (GuiVal == "3")
          {
            textToDisplay[0] = GlobalHashTable.GetString("Dig_iD");

            CharLoc[0].X = 30;
            CharLoc[0].Y = 104;

          }
        }
      }
      else if (BitmapName_WithoutPath == "Appl_Level_air_and_one.bmp")
      {
        // Air label at the top; the second label depends on NumberOfProducts_var, "0" giving the
        // Dig_1 text and any other value Dig_Gt_1.
        textToDisplay[0] = GlobalHashTable.GetString("Dig_Air");
        CharLoc[0].X = 23;
        CharLoc[0].Y = 70;
        drawBrush[0].Color = Color.Black;

        // Reads the same ConfigData_Setup-then-ConfigData object that DrawImageInScreen uses.
        ConfigData config = (ConfigData)((MainDTM)map.GlobalMainDTMBase).GlobalAppDataMngr.getAppObject("ConfigData_Setup");
        if (config == null)
          config = (ConfigData)((MainDTM)map.GlobalMainDTMBase).GlobalAppDataMngr.getAppObject("ConfigData");
        if (config.NumberOfProducts_var.GuiVal == "0")
        {
          textToDisplay[1] = GlobalHashTable.GetString("Dig_1");
        }
        else
        {
          textToDisplay[1] = GlobalHashTable.GetString("Dig_Gt_1");
        }

        CharLoc[1].X = 31;
        CharLoc[1].Y = 165;
        drawBrush[1].Color = Color.White;
        return;
      }
      else if (BitmapName_WithoutPath == "Appl_Interface_air_and_two.bmp" || BitmapName_WithoutPath == "Appl_Level_and_Interface.bmp")
      {
        // Three labels from top to bottom: air, first product, then the second, which switches to
        // the Dig_Gt_2 text when NumberOfProducts_var is "2".
        ConfigData config = (ConfigData)((MainDTM)map.GlobalMainDTMBase).GlobalAppDataMngr.getAppObject("ConfigData_Setup");
        if (config == null)
          config = (ConfigData)((MainDTM)map.GlobalMainDTMBase).GlobalAppDataMngr.getAppObject("ConfigData");

        textToDisplay[0] = GlobalHashTable.GetString("Dig_Air");
        CharLoc[0].X = 23;
        CharLoc[0].Y = 55;
        drawBrush[0].Color = Color.Black;

        textToDisplay[1] = GlobalHashTable.GetString("Dig_1");
        CharLoc[1].X = 31;
        CharLoc[1].Y = 115;
        drawBrush[1].Color = Color.White;


        if (config.NumberOfProducts_var.GuiVal != "2")
        {
          textToDisplay[2] = GlobalHashTable.GetString("Dig_2");
        }
        else
        {
          textToDisplay[2] = GlobalHashTable.GetString("Dig_Gt_2");
        }

        CharLoc[2].X = 31;
        CharLoc[2].Y = 175;
        drawBrush[2].Color = Color.White;
        return;

      }
      else if (BitmapName_WithoutPath == "Appl_Interface_two_Liquids.bmp")
      {
        ConfigData config = (ConfigData)((MainDTM)map.GlobalMainDTMBase).GlobalAppDataMngr.getAppObject("ConfigData_Setup");
        if (config == null)
          config = (ConfigData)((MainDTM)map.GlobalMainDTMBase).GlobalAppDataMngr.getAppObject("ConfigData");

        // Two liquid labels, the lower one following the same NumberOfProducts_var rule.
        textToDisplay[0] = GlobalHashTable.GetString("Dig_1");
        CharLoc[0].X = 31;
        CharLoc[0].Y = 70;
        drawBrush[0].Color = Color.White;

        if (config.NumberOfProducts_var.GuiVal != "2")
        {
          textToDisplay[1] = GlobalHashTable.GetString("Dig_2");
        }
        else
        {
          textToDisplay[1] = GlobalHashTable.GetString("Dig_Gt_2");
        }

        CharLoc[1].X = 31;
        CharLoc[1].Y = 155;
        drawBrush[1].Color = Color.White;
        return;

      }
      #region XTR and TD4

      else if (map.TransmitterId == "1408" || map.TransmitterId == "1508")
      {
        // From here the choice is by TransmitterId alone, each id group getting one black label at
        // a fixed point.
        textToDisplay[0] = GlobalHashTable.GetString("Dig_L");
        CharLoc[0].X = 32;
        CharLoc[0].Y = 145;
        drawBrush[0].Color = Color.Black;
        return;

      }
      else if (map.TransmitterId == "1409" || map.TransmitterId == "1509")
      {
        textToDisplay[0] = GlobalHashTable.GetString("Dig_L");
        CharLoc[0].X = 32;
        CharLoc[0].Y = 143;
        drawBrush[0].Color = Color.Black;
        return;

      }
      else if (map.TransmitterId == "1402" || map.TransmitterId == "1502")
      {
        textToDisplay[0] = GlobalHashTable.GetString("Dig_D");
        CharLoc[0].X = 32;
        CharLoc[0].Y = 83;
        drawBrush[0].Color = Color.Black;
        return;

      }
      else if (map.TransmitterId == "1403" || map.TransmitterId == "1503")
      {
        textToDisplay[0] = GlobalHashTable.GetString("Dig_D");
        CharLoc[0].X = 32;
        CharLoc[0].Y = 104;
        drawBrush[0].Color = Color.Black;
        return;

      }
      else if (map.TransmitterId == "1406" || map.TransmitterId == "1506")
      {
        // Ids that DrawImageInScreen maps to 4mA pictures place their label at y = 145 for level
        // or 83 for distance, and those mapped to 20mA pictures at 143 or 104; those picture names
        // match none of the name tests above.
        textToDisplay[0] = GlobalHashTable.GetString("Dig_M");
        CharLoc[0].X = 30;
        CharLoc[0].Y = 145;
        drawBrush[0].Color = Color.Black;
        return;

      }
      else if (map.TransmitterId == "1407" || map.TransmitterId == "1507")
      {
        textToDisplay[0] = GlobalHashTable.GetString("Dig_M");
        CharLoc[0].X = 30;
        CharLoc[0].Y = 143;
        drawBrush[0].Color = Color.Black;
        return;

      }
      else if (map.TransmitterId == "1404" || map.TransmitterId == "1504")
      {
        textToDisplay[0] = GlobalHashTable.GetString("Dig_V");
        CharLoc[0].X = 32;
        CharLoc[0].Y = 145;
        drawBrush[0].Color = Color.Black;
        return;

      }
      else if (map.TransmitterId == "1405" || map.TransmitterId == "1505")
      {
        textToDisplay[0] = GlobalHashTable.GetString("Dig_V");
        CharLoc[0].X = 32;
        CharLoc[0].Y = 143;
        drawBrush[0].Color = Color.Black;
        return;

      }
      else if (map.TransmitterId == "140C" || map.TransmitterId == "150C")
      {
        textToDisplay[0] = GlobalHashTable.GetString("Dig_uM");
        CharLoc[0].X = 25;
        CharLoc[0].Y = 83;
        drawBrush[0].Color = Color.Black;
        return;

      }
      else if (map.TransmitterId == "140D" || map.TransmitterId == "150D")
      {
        textToDisplay[0] = GlobalHashTable.GetString("Dig_uM");
        CharLoc[0].X = 25;
        CharLoc[0].Y = 104;
        drawBrush[0].Color = Color.Black;
        return;

      }
      else if (map.TransmitterId == "140A" || map.TransmitterId == "150A")
      {
        textToDisplay[0] = GlobalHashTable.GetString("Dig_uV");
        CharLoc[0].X = 25;
        CharLoc[0].Y = 83;
        drawBrush[0].Color = Color.Black;
        return;

      }
      else if (map.TransmitterId == "140B" || map.TransmitterId == "150B")
      {
        textToDisplay[0] = GlobalHashTable.GetString("Dig_uV");
        CharLoc[0].X = 25;
        CharLoc[0].Y = 104;
        drawBrush[0].Color = Color.Black;
        return;

      }
      else if (map.TransmitterId == "A000")
      {
        // The A-series ids each get the Dig_H label at their own position; A10A and A10B use Dig_O
        // instead.
        textToDisplay[0] = GlobalHashTable.GetString("Dig_H");
        CharLoc[0].X = 68;
        CharLoc[0].Y = 148;
        drawBrush[0].Color = Color.Black;
        return;

      }
      else if (map.TransmitterId == "A100")
      {
        textToDisplay[0] = GlobalHashTable.GetString("Dig_H");
        CharLoc[0].X = 9;
        CharLoc[0].Y = 67;
        drawBrush[0].Color = Color.Black;
        return;

      }
      else if (map.TransmitterId == "A00A" || map.TransmitterId == "A002")
      {
        textToDisplay[0] = GlobalHashTable.GetString("Dig_H");
        CharLoc[0].X = 11;
        CharLoc[0].Y = 121;
        drawBrush[0].Color = Color.Black;
        return;

      }
      else if (map.TransmitterId == "A004" || map.TransmitterId == "A003")
      {
        textToDisplay[0] = GlobalHashTable.GetString("Dig_H");
        CharLoc[0].X = 9;
        CharLoc[0].Y = 65;
        drawBrush[0].Color = Color.Black;
        return;

      }
      else if (map.TransmitterId == "A007")
      {
        textToDisplay[0] = GlobalHashTable.GetString("Dig_H");
        CharLoc[0].X = 9;
        CharLoc[0].Y = 67;
        drawBrush[0].Color = Color.Black;
        return;

      }
      else if (map.TransmitterId == "A008")
      {
        textToDisplay[0] = GlobalHashTable.GetString("Dig_H");
        CharLoc[0].X = 9;
        CharLoc[0].Y = 44;
        drawBrush[0].Color = Color.Black;
        return;

      }
      else if (map.TransmitterId == "A10B")
      {
        textToDisplay[0] = GlobalHashTable.GetString("Dig_O");
        CharLoc[0].X = 12;
        CharLoc[0].Y = 204;
        drawBrush[0].Color = Color.Black;
        return;

      }
      else if (map.TransmitterId == "A10A")
      {
        textToDisplay[0] = GlobalHashTable.GetString("Dig_O");
        CharLoc[0].X = 12;
        CharLoc[0].Y = 62;
        drawBrush[0].Color = Color.Black;
        return;

      }
      else if (map.TransmitterId == "A006")
      {
        textToDisplay[0] = GlobalHashTable.GetString("Dig_H");
        CharLoc[0].X = 19;
        CharLoc[0].Y = 122;
        drawBrush[0].Color = Color.Black;
        return;

      }
      else if (map.TransmitterId == "1418" || map.TransmitterId == "1518" || map.TransmitterId == "1419" || map.TransmitterId == "1519")
      {
        // Layer ids 1418, 1518, 1419 and 1519 get Dig_L, and the 1416 and 1417 group gets Dig_V,
        // both at (33, 118).
        textToDisplay[0] = GlobalHashTable.GetString("Dig_L");
        CharLoc[0].X = 33;
        CharLoc[0].Y = 118;
        drawBrush[0].Color = Color.Black;
        return;

      }
      else if (map.TransmitterId == "1416" || map.TransmitterId == "1516" || map.TransmitterId == "1417" || map.TransmitterId == "1517")
      {
        textToDisplay[0] = GlobalHashTable.GetString("Dig_V");
        CharLoc[0].X = 33;
        CharLoc[0].Y = 118;
        drawBrush[0].Color = Color.Black;
        return;

      }
      else if (map.TransmitterId == "1410" || map.TransmitterId == "1510")
      {
        // Interface ids follow the same 4mA and 20mA y positions as the level and distance ids
        // above.
        textToDisplay[0] = GlobalHashTable.GetString("Dig_iL");
        CharLoc[0].X = 30;
        CharLoc[0].Y = 145;
        drawBrush[0].Color = Color.Black;
        return;

      }
      else if (map.TransmitterId == "1411" || map.TransmitterId == "1511")
      {
        textToDisplay[0] = GlobalHashTable.GetString("Dig_iL");
        CharLoc[0].X = 30;
        CharLoc[0].Y = 143;
        drawBrush[0].Color = Color.Black;
        return;

      }
      else if (map.TransmitterId == "1414" || map.TransmitterId == "1514")
      {
        textToDisplay[0] = GlobalHashTable.GetString("Dig_iV");
        CharLoc[0].X = 30;
        CharLoc[0].Y = 145;
        drawBrush[0].Color = Color.Black;
        return;

      }
      else if (map.TransmitterId == "1415" || map.TransmitterId == "1515")
      {
        textToDisplay[0] = GlobalHashTable.GetString("Dig_iV");
        CharLoc[0].X = 30;
        CharLoc[0].Y = 143;
        drawBrush[0].Color = Color.Black;
        return;

      }
      else if (map.TransmitterId == "1412" || map.TransmitterId == "1512")
      {
        textToDisplay[0] = GlobalHashTable.GetString("Dig_iD");
        CharLoc[0].X = 30;
        CharLoc[0].Y = 83;
        drawBrush[0].Color = Color.Black;
        return;

      }
      else if (map.TransmitterId == "1413" || map.TransmitterId == "1513")
      {
        textToDisplay[0] = GlobalHashTable.GetString("Dig_iD");
        CharLoc[0].X = 30;
        CharLoc[0].Y = 104;
        drawBrush[0].Color = Color.Black;
        return;

      }
      #endregion
    }
  }

}
