using System;

namespace SELTEVAN
{
  public partial class UserDTMConversion
  {
    /// <summary>
    /// Factors between a displayed value and the value the device stores.
    /// </summary>
    private const int k_10000 = 10000;
    /// <summary>
    /// Storage multiplies the displayed value by these; 1.5 stores as 15000.
    /// </summary>
    private const int factor_10000 = 10000;
    private const int factor_100 = 100;
    private const int percent_100 = 100;
    private const int angle_100 = 100;
  }
}
