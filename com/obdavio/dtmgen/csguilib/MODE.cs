/*
 * Maps mode names to integer mode constants, comparing case-insensitively. Any unmatched name,
 * including null, which compares unequal to each, falls back to DEF_MODE. DEF_MODE equals
 * MC_Create, so "mc_view" gives 3 while "Edit" gives 0.
 */
using System;

namespace com.obdavio.dtmgen.csguilib
{
  /// <summary>
  /// Summary description for MODE.
  /// </summary>
  public class MODE
  {
    public static int DEF_MODE = 0;
    public static int MC_Create = 0;
    public static int MC_Delete = 1;
    public static int MC_Modify = 2;
    public static int MC_View = 3;
    
    public MODE()
    {
    }
    
    public static int getModeValue(string sMode)
    {
      if (String.Compare(sMode , "MC_Create", true) == 0)
      {
        return MC_Create;
      }
      if (String.Compare (sMode , "MC_View", true) == 0)
      {
        return MC_View;
      }
      if (String.Compare(sMode , "MC_Modify", true) == 0)
      {
        return MC_Modify;
      }
      if (String.Compare(sMode , "MC_Delete", true) == 0)
      {
        return MC_Delete;
      }
      return DEF_MODE;
    }
  }
}
