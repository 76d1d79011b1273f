using System;
using com.obdavio.dtmgen.DTMOm;

namespace com.obdavio.dtmgen.csguilib
{
	/// <summary> This class used to contain constants used in the GUI.
	/// The values are picked up once from the properties file defined
	/// in the UI. 
	/// For styling - the type of buttons used could be set by a constant.
	/// Also when the compact mode or the iconify mode is used - constants will
	/// control behavior.
	/// </summary>
	public class Constants
	{
		#region variables related to events.
		/// <summary>
		/// Event phases: PROCESS_EVENT is 0, PRE_EVENT 1 and POST_EVENT 2. These are static fields,
		/// not const, so any code can reassign them at runtime.
		/// </summary>
		public static int PRE_EVENT = 1;
		public static int POST_EVENT =2;
		public static int PROCESS_EVENT =0;
		/// <summary>
		/// Row selectors 0 to 3. FIRST_ROW shares 0 with PROCESS_EVENT, so a value from one set
		/// cannot be told apart from the other.
		/// </summary>
		public static int FIRST_ROW= 0;
		public static int LAST_ROW = 1;
		public static int CURRENT_ROW = 2;
		public static int EDIT_ROW = 3;
		public static int MULTI_BUFFER = 21;
		public static bool DEBUG = false;
		public static String ERROR_FILE="\\\\fileserver.example\\shared\\javatype\\unuErrList.txt";
		#endregion
		#region variables related to direction
		public static String DropDownInpClass="DropDownClass";
		public static String DropDownOutClass="wc_DDDW";
		public static String DropDownSerCall="RetrieveDropDown";
		public static String DropDownCompName="";
		public static String sDirection="Direction";
		public static String sDirecField="NextPrev";
		public static String FIRST="F";
		public static String PREVIOUS="P";
		public static String NEXT="N";
		public static int One=1;
		#endregion

		#region variables for licensing
		public static String imageFile="Device.bmp";
		public static String deviceName="NewLevel";
		public static String license="NewLevel_";
		public static String version="Beta-Version";
		public static String otherImage="Vega.bmp";


		public static String BLANK = "";
		public static String dateformat="dd-MMM-yyyy";
		public static String datetimeformat="dd-MMM-yyyy HH:mm:ss";
		public static String timeformat="HH:mm:ss tt";
		public static String orientation="LEFT_TO_RIGHT";
		public static String useResourceBundler = null;
		#endregion
/// <summary>
/// Splits a "name: value" field into its name and its value.
/// </summary>
/// <param name="sFullfield"></param>
/// <returns></returns>
		public static String[] resolve(String sFullfield)
		{
			String[] sArray = new String[2];
			// With no colon, IndexOf gives -1 and Substring throws.
			int  indx = sFullfield.IndexOf(":", 0);
			sArray[0] = sFullfield.Substring(0,indx);
			// Skips exactly one character after the first colon. "Unit: mm" gives {"Unit", "mm"},
			// and "a:b:c" gives {"a", ":c"}. A colon as the last character throws.
			sArray[1] = sFullfield.Substring(indx + 2);
			return sArray;
		}


		#region variables for localization settings
		public static String language="en";
		public static String country="US";
		/// <summary>
		/// Built once at type initialization. Changing language or country later does not update
		/// it.
		/// </summary>
		public static System.Globalization.CultureInfo currentLocale   = new System.Globalization.CultureInfo("en-US"); 
		#endregion
		#region variables for toolbargrouppanel display
		/// <summary>
		/// Toolbar group panel display options. tbgrDisplayOption starts as TBNDGRD (1).
		/// </summary>
		public static int TBGRND = 0;
		public static int TBNDGRD =1;
		public static int TBDGRND = 2;
		public static int tbgrDisplayOption = TBNDGRD;
		#endregion

		public static int isClassToWinclassCopyReqd = 0;
		public static int fullScreen = 0;
		public static int compactTable = 1;
		public static bool iconifiable = true;
		public static bool maximizable = true;
		public static int allUpperCase =0;
		/// <summary>
		/// Changed private to public to avoid any GetValue("DEFAULT_SCREEN_SIZE")
		/// </summary>
		public static System.Drawing.Rectangle defaultScreenSize = System.Drawing.Rectangle.Empty;
		public static String Culture = null;
		public static String ResourceFile = null;

		public static BaseHelp guiHelpObj;

		#region variables for the generated screens
		/// suffix of the wizard copies of the app objects ("ConfigData" + SETUP_KEYWORD)
		public static String SETUP_KEYWORD = "_Setup";
		/// attribute types of a field, as UpdateFieldCallBacks and the screens name them
		public static String DEFAULT = "DefaultValue";
		public static String RANGE = "Range";
		public static String MIN = "Min";
		public static String MAX = "Max";
		/// <summary>
		/// The ATTR_ names hold the same strings as DEFAULT, RANGE, MIN and MAX, so either name
		/// compares equal.
		/// </summary>
		public static String ATTR_DEFAULTVALUE = DEFAULT;
		public static String ATTR_RANGE = RANGE;
		public static String ATTR_MIN = MIN;
		public static String ATTR_MAX = MAX;
		/// widget types (gu_singleud.thisType)
		public static String DTM_SLE = "DTMSle";
		public static String DTM_SLE_LONGUNIT = "DTMSle_LongUnit";
		public static String DTM_TALLSLE = "DTMTallSle";
		public static String DTM_TALLSLE_LONGUNIT = "DTMTallSle_LongUnit";
		public static String DTM_SLE_DENSITY = "DTMSle_Density";
		public static String DTM_SLEAPPLICATIONMODE = "DTMSleApplicationMode";
		public static String DTM_COMBO = "DTMCombo";
		public static String DTM_COMBOLONG = "DTMComboLong";
		public static String DTM_COMBOWITHUNIT = "DTMComboWithUnit";
		public static String DTM_TALLCOMBO = "DTMTallCombo";
		/// value types a screen checks or shows
		public static BaseConfigParam.eValueType LOWER_BOUND_INVALID = BaseConfigParam.eValueType.Invalid;
		public static BaseConfigParam.eValueType UPPER_BOUND_INVALID = BaseConfigParam.eValueType.OutOfRange;
		public static BaseConfigParam.eValueType DEFAULT_NOTACCESSIBLE = BaseConfigParam.eValueType.Locked;
		#endregion

	}




	}
