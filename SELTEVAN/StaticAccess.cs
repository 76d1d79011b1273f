using System.IO;
namespace SELTEVAN {
	using System.Windows.Forms;

	using com.obdavio.dtmgen.csguilib;
	using com.obdavio.dtmgen.DTMOm;
	using com.obdavio.dtmgen.DTMUtil;

	/// <summary>
	/// StaticAccess holds the static variables of the DTM_B_Sol. Anyhting that needs to be accessed across different Forms 
	/// should be added to this file. 
	/// </summary>
	public class StaticAccess {
		/// <summary>
		///  Path where the recipe files are stored.
		/// </summary>
		public static string recipeDirectoryPath;
		/// <summary>
		/// Holds the conversion factors like Inch2mm.
		/// </summary>
		public static DTMConversion dtmConversion;
		/// <summary>
		/// Topic that gets subscribed. it is the info from which regions still active after LI Compensation. 
		/// </summary>
		public static string LIEnableMapfromLevelCmp_Topic;
        /// <summary>
        /// Topic that gets subscribed. it is the info from which regions still active after L2 Compensation. 
        /// </summary>
        public static string L2_Compensation_Mode_Topic;
	}
}
