/*
 * Supplies the UI colors, image file names and device identity strings for this DTM, reading them
 * once in the constructor from a file-based resource set whose folder comes from a machine-wide
 * registry value. Each value starts as its field initializer default and is replaced only when the
 * resource gives something usable: non-empty text for strings, or an "R,G,B" triple that
 * GetColorFromString can parse for colors. After construction the values are exposed through
 * get-only properties, so they never change afterwards.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Resources;
using Microsoft.Win32;
using com.obdavio.dtmgen.DTMUtil;

namespace SELTEVAN
{
	public class OEMCustomizations : cOEMCustomizations
	{
		/// <summary>
		/// Runs in three phases: read every key into a local, keep the usable strings, then parse
		/// and keep the usable colors. Field initializers have already run by this point, so any
		/// key that is missing or bad simply leaves its default in place.
		/// </summary>
		public OEMCustomizations()
		{
			// Locals start as String.Empty so that a key never reached, because an earlier
			// GetString threw, fails the checks further down and keeps its default.
			string TextColor = String.Empty;
			string MenuBarBackColor = String.Empty;
			string ScrollBarColor = String.Empty;
			string DevicePanelColor = String.Empty;
			string StatusPanelColor = String.Empty;
			string TreePanelColor = String.Empty;
			string TitlePanelColor = String.Empty;
			string ScreenPanelColor = String.Empty;
			string BitmapPanelColor = String.Empty;
			string ParameterScreenSeparatorColor = String.Empty;
			string PanelBorderColor = String.Empty;
			string ParameterAreaColor = String.Empty;
			string WizardBottomPanelColor = String.Empty;
			string WizardButtonActiveBackColor = String.Empty;
			string WizardButtonPressedBackColor= String.Empty;
			string WizardButtonDisabledBackColor = String.Empty;
			string ParameterButtonActiveBackColor = String.Empty;
			string ParameterButtonDisabledBackColor = String.Empty;
			string ParameterButtonPressedBackColor = String.Empty;
			string WizardButtonActiveForeColor = String.Empty;
			string WizardButtonPressedForeColor= String.Empty;
			string WizardButtonDisabledForeColor = String.Empty;
			string ParameterButtonActiveForeColor = String.Empty;
			string ParameterButtonDisabledForeColor = String.Empty;
			string ParameterButtonPressedForeColor = String.Empty;
			string ProgressBarColor = String.Empty;
			string ToolBarColor = String.Empty;
			string SmallDeviceImage = String.Empty;
			string CompanyLogo = string.Empty;
			string DeviceImage = String.Empty;
			string DeviceName = String.Empty;
			string DTMName = String.Empty;
			string DTMVersion = String.Empty;
			string GraphBkgndColor = String.Empty;
			string GraphFormBkgndColor = String.Empty;
			string GraphPanelBkgndColor = String.Empty;
			string Vendor = String.Empty;
			string DeviceType = String.Empty;
			string DeviceTypeInformation = String.Empty;
			string DTMBuildDate = String.Empty;
			string DeviceIcon = String.Empty;
			string BackEndVersion = string.Empty;
			string	CPUVersion = string.Empty;
			// Get the folder of the resource files from the registry.
			RegistryKey keyref = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\NewLevelDTM\TDR_228_HART_V2\1.0");
			
			// The "Path" value names the folder searched for the resource file, and ToString turns
			// the stored registry object into text.
			String ResourcePath = keyref.GetValue("Path").ToString();
			// CreateFileBasedResourceManager looks in ResourcePath for a standalone .resources
			// file with the base name Resource1, not an embedded resource; null selects the
			// default ResourceSet type.
			resources= ResourceManager.CreateFileBasedResourceManager("Resource1",ResourcePath,null);
			// One try covers all the reads, so one exception stops every read after it. For
			// example, if the first GetString throws, every local stays String.Empty and the
			// object keeps all its defaults once the warning is logged.
			try
			{				
				// GetString returns null for a key that is absent from the file; that null is
				// carried forward and rejected by the checks below, so the default stays.
				TextColor = resources.GetString("TextColor");
				MenuBarBackColor	= resources.GetString("MenuBarBackColor");
				ScrollBarColor =	resources.GetString("ScrollBarColor");
				DevicePanelColor =	resources.GetString("DevicePanelColor");
				StatusPanelColor =	resources.GetString("StatusPanelColor");
				TreePanelColor	= resources.GetString("TreePanelColor");
				TitlePanelColor	=	resources.GetString("TitlePanelColor");
				ScreenPanelColor =	resources.GetString("ScreenPanelColor");
				BitmapPanelColor =	resources.GetString("BitmapPanelColor");
				ParameterScreenSeparatorColor =	resources.GetString("ParameterScreenSeparatorColor");
				PanelBorderColor	=	resources.GetString("PanelBorderColor");
				ParameterAreaColor	=	resources.GetString("ParameterAreaColor");
				WizardBottomPanelColor	= resources.GetString("WizardBottomPanelColor");
				WizardButtonActiveBackColor	= resources.GetString("WizardButtonActiveBackColor");
				WizardButtonPressedBackColor	= resources.GetString("WizardButtonPressedBackColor");
				WizardButtonDisabledBackColor	= resources.GetString("WizardButtonDisabledBackColor");
				ParameterButtonActiveBackColor = resources.GetString("ParameterButtonActiveBackColor");
				ParameterButtonDisabledBackColor= resources.GetString("ParameterButtonDisabledBackColor");
				ParameterButtonPressedBackColor	= resources.GetString("ParameterButtonPressedBackColor");
				WizardButtonActiveForeColor= resources.GetString("WizardButtonActiveForeColor");
				WizardButtonPressedForeColor= resources.GetString("WizardButtonPressedForeColor");
				WizardButtonDisabledForeColor			 = resources.GetString("WizardButtonDisabledForeColor");
				ParameterButtonActiveForeColor	 = resources.GetString("ParameterButtonActiveForeColor");
				ParameterButtonDisabledForeColor = resources.GetString("ParameterButtonDisabledForeColor");
				ParameterButtonPressedForeColor	 = resources.GetString("ParameterButtonPressedForeColor");
				ProgressBarColor		= resources.GetString("ProgressBarColor");
				ToolBarColor				=	resources.GetString("ToolBarColor");
				SmallDeviceImage  = resources.GetString("SmallDeviceImage");
				CompanyLogo				= resources.GetString("CompanyLogo");
				DeviceImage	=	resources.GetString("DeviceImage");
				// Four values (device name, DTM name, vendor and type information) pass the raw
				// resource text through GlobalHashTable.GetString. The returned value, not the raw
				// text, is what gets tested and stored.
				DeviceName	=	GlobalHashTable.GetString(resources.GetString("DeviceName"));
				DTMName =	GlobalHashTable.GetString(resources.GetString("DTMName"));
				// DTMVersion, DeviceType, the build date, the icon and the two version strings are
				// stored as raw text without the GlobalHashTable step.
				DTMVersion = resources.GetString("DTMVersion");
				GraphBkgndColor	= resources.GetString("GraphBkgndColor");
				GraphFormBkgndColor	= resources.GetString("GraphFormBkgndColor");
				GraphPanelBkgndColor	= resources.GetString("GraphPanelBkgndColor");
				Vendor =	GlobalHashTable.GetString(resources.GetString("Vendor"));
				DeviceType =	resources.GetString("DeviceType");
				DeviceTypeInformation	= GlobalHashTable.GetString(resources.GetString("DeviceTypeInformation"));
				DTMBuildDate	= resources.GetString("DTMBuildDate");
				DeviceIcon	= resources.GetString("DeviceIcon");
				BackEndVersion	= resources.GetString("BackEndVersion");
				CPUVersion = resources.GetString("CPUVersion");
			}
			catch(Exception e)
			{
				// Logs only the exception message, with an empty first argument; construction goes
				// on with whatever was read before the failure.
				DTMPrintMessage.LogWarning("", e.Message);
			}
			// A string replaces its default only when it is neither null nor empty, so a null from
			// a missing key or an empty value keeps the initializer text.
			if (SmallDeviceImage != null && SmallDeviceImage != String.Empty && SmallDeviceImage != "")
			{
				this._SmallDeviceImage = SmallDeviceImage;
			}
			if (CompanyLogo != null && CompanyLogo != "" && CompanyLogo != String.Empty)
			{
				this._CompanyLogo = CompanyLogo;
			}
			if (DeviceImage != null && DeviceImage != String.Empty && DeviceImage != "")
			{
				this._DeviceImage = DeviceImage;
			}
			if (DeviceName != null && DeviceName != "" && DeviceName != String.Empty)
			{
				this._DeviceName = DeviceName;
			}
			if (DTMName != null && DTMName != "" && DTMName != String.Empty)
			{
				this._DTMName = DTMName;
			}
			if (DTMVersion != null && DTMVersion != "" && DTMVersion != String.Empty)
			{
				this._DTMVersion = DTMVersion;
			}
			if (Vendor != null && Vendor != "" && Vendor != String.Empty)
			{
				this._Vendor = Vendor;
			}
			if (DeviceType != null && DeviceType != "" && DeviceType != String.Empty)
			{
				this._DeviceType = DeviceType;
			}
			if (DeviceTypeInformation != null && DeviceTypeInformation != "" && DeviceTypeInformation != String.Empty)
			{
				this._DeviceTypeInformation = DeviceTypeInformation;
			}
			if (DTMBuildDate != null && DTMBuildDate != "" && DTMBuildDate != String.Empty)
			{
				this._DTMBuildDate = DTMBuildDate;
			}
			if (DeviceIcon != null && DeviceIcon != "" && DeviceIcon != String.Empty)
			{
				this._DeviceIcon = DeviceIcon;
			}
			if (BackEndVersion != null && BackEndVersion != "" && BackEndVersion != String.Empty)
			{
				this._BackEndVersion = BackEndVersion;
			}
			if (CPUVersion != null && CPUVersion != "" && CPUVersion != String.Empty)
			{
				this._CPUVersion = CPUVersion;
			}

			// GetColorFromString returns Color.Empty for null or unparsable text, so Color.Empty
			// serves as the signal to keep the default. No color built by FromArgb compares equal
			// to it, so a real color, even black, always replaces the default.
			Color tempColor;
			tempColor = GetColorFromString(TextColor);
			// Each pair parses, then assigns only on success. For example, TextColor "0,0,128"
			// replaces the black default, while "navy" fails Convert and leaves black in place.
			if (tempColor != Color.Empty) this._TextColor = tempColor;
			tempColor = GetColorFromString(MenuBarBackColor);
			if (tempColor != Color.Empty) this._MenuBarBackColor = tempColor;
			tempColor = GetColorFromString(ScrollBarColor);
			if (tempColor != Color.Empty) this._ScrollBarColor = tempColor;
			tempColor = GetColorFromString(DevicePanelColor);
			if (tempColor != Color.Empty) this._DevicePanelColor = tempColor;
			tempColor = GetColorFromString(StatusPanelColor);
			if (tempColor != Color.Empty) this._StatusPanelColor = tempColor;
			tempColor = GetColorFromString(TreePanelColor);
			if (tempColor != Color.Empty) this._TreePanelColor = tempColor;
			tempColor = GetColorFromString(TitlePanelColor);
			if (tempColor != Color.Empty) this._TitlePanelColor = tempColor;
			tempColor = GetColorFromString(ScreenPanelColor);
			if (tempColor != Color.Empty) this._ScreenPanelColor = tempColor;
			tempColor = GetColorFromString(BitmapPanelColor);
			if (tempColor != Color.Empty) this._BitmapPanelColor = tempColor;
			tempColor = GetColorFromString(ParameterScreenSeparatorColor);
			if (tempColor != Color.Empty) this._ParameterScreenSeparatorColor = tempColor;
			tempColor = GetColorFromString(PanelBorderColor);
			if (tempColor != Color.Empty) this._PanelBorderColor = tempColor;
			tempColor = GetColorFromString(ParameterAreaColor);
			if (tempColor != Color.Empty) this._ParameterAreaColor = tempColor;
			tempColor = GetColorFromString(WizardBottomPanelColor);
			if (tempColor != Color.Empty) this._WizardBottomPanelColor = tempColor;
			tempColor = GetColorFromString(WizardButtonActiveBackColor);
			if (tempColor != Color.Empty) this._WizardButtonActiveBackColor = tempColor;
			tempColor = GetColorFromString(WizardButtonPressedBackColor);
			if (tempColor != Color.Empty) this._WizardButtonPressedBackColor = tempColor;
			tempColor = GetColorFromString(WizardButtonDisabledBackColor);
			if (tempColor != Color.Empty) this._WizardButtonDisabledBackColor = tempColor;
			tempColor = GetColorFromString(ParameterButtonActiveBackColor);
			if (tempColor != Color.Empty) this._ParameterButtonActiveBackColor = tempColor;
			tempColor = GetColorFromString(ParameterButtonDisabledBackColor);
			if (tempColor != Color.Empty) this._ParameterButtonDisabledBackColor = tempColor;
			tempColor = GetColorFromString(ParameterButtonPressedBackColor);
			if (tempColor != Color.Empty) this._ParameterButtonPressedBackColor = tempColor;
			tempColor = GetColorFromString(WizardButtonActiveForeColor);
			if (tempColor != Color.Empty) this._WizardButtonActiveForeColor = tempColor;
			tempColor = GetColorFromString(WizardButtonPressedForeColor);
			if (tempColor != Color.Empty) this._WizardButtonPressedForeColor = tempColor;
			tempColor = GetColorFromString(WizardButtonDisabledForeColor);
			if (tempColor != Color.Empty) this._WizardButtonDisabledForeColor = tempColor;
			tempColor = GetColorFromString(ParameterButtonActiveForeColor);
			if (tempColor != Color.Empty) this._ParameterButtonActiveForeColor = tempColor;
			tempColor = GetColorFromString(ParameterButtonDisabledForeColor);
			if (tempColor != Color.Empty) this._ParameterButtonDisabledForeColor = tempColor;
			tempColor = GetColorFromString(ParameterButtonPressedForeColor);
			if (tempColor != Color.Empty) this._ParameterButtonPressedForeColor = tempColor;
			tempColor = GetColorFromString(ProgressBarColor);
			if (tempColor != Color.Empty)this._ProgressBarColor = tempColor;
      // The resource key is spelled ToolBarColor, but it feeds the field _ToolbarColor and the
      // ToolbarColor property.
      tempColor = GetColorFromString(ToolBarColor);
      if (tempColor != Color.Empty) this._ToolbarColor = tempColor;
			tempColor = GetColorFromString(GraphBkgndColor);
			if (tempColor != Color.Empty)this._GraphBkgndColor = tempColor;
      tempColor = GetColorFromString(GraphFormBkgndColor);
			if (tempColor != Color.Empty) this._GraphFormBkgndColor = tempColor;
			tempColor = GetColorFromString(GraphPanelBkgndColor);
			if (tempColor != Color.Empty) this._GraphPanelBkgndColor = tempColor;
		}

		// Private Members
    
		private Color  _MenuBarBackColor = Color.FromArgb(255,255,255);
		/// <summary>
		/// These color defaults apply whenever a color resource is missing or fails to parse.
		/// FromArgb with three arguments sets alpha to 255, so every default is opaque.
		/// </summary>
		private Color  _ScrollBarColor = Color.FromArgb(255, 255, 255);
		private Color _DevicePanelColor = Color.FromArgb(203, 225, 241);
		private Color _StatusPanelColor = Color.FromArgb(255, 255, 255);
		private Color _TreePanelColor = Color.FromArgb(203, 225, 241);
		private Color _TitlePanelColor = Color.FromArgb(255, 255, 255);
		private Color _ScreenPanelColor = Color.FromArgb(203, 225, 241);
		private Color _BitmapPanelColor = Color.FromArgb(255, 255, 255);
		private Color _ParameterScreenSeparatorColor = Color.FromArgb(203, 225, 241);
		private Color _PanelBorderColor = Color.FromArgb(57, 115, 188);
		private Color _ParameterAreaColor = Color.FromArgb(255, 255, 255);
		private Color _WizardBottomPanelColor = Color.FromArgb(203, 225, 241);
		private Color _WizardButtonActiveBackColor = Color.FromArgb(230, 241, 250);
		private Color _WizardButtonPressedBackColor = Color.FromArgb(75, 115, 188);
		private Color _WizardButtonDisabledBackColor = Color.FromArgb(203, 225, 241);
		private Color _ParameterButtonActiveBackColor = Color.FromArgb(204, 207, 213);
		private Color _ParameterButtonPressedBackColor = Color.FromArgb(114, 122, 127);
		private Color _ParameterButtonDisabledBackColor = Color.FromArgb(255, 255, 255);
		private Color _WizardButtonActiveForeColor = Color.FromArgb(0, 0, 0);
		private Color _WizardButtonPressedForeColor = Color.FromArgb(255, 255, 255);
		private Color _WizardButtonDisabledForeColor  = Color.FromArgb(203, 225, 241);
		private Color _ParameterButtonActiveForeColor = Color.FromArgb(0, 0, 0);
		private Color _ParameterButtonPressedForeColor = Color.FromArgb(255, 255, 255);
		private Color _ParameterButtonDisabledForeColor = Color.FromArgb(99, 99, 99);
		private Color _TextColor = Color.FromArgb(0, 0, 0);
		private Color _GraphBkgndColor = Color.FromArgb(255, 255, 255);
		private Color _GraphFormBkgndColor = Color.FromArgb(255, 255, 255);
		private Color _GraphPanelBkgndColor = Color.FromArgb(255, 255, 255);
		private Color _ToolbarColor = Color.FromArgb(255, 255, 255);	
		private Color _ProgressBarColor = Color.FromArgb(255, 255, 255);
		/// <summary>
		/// String defaults are kept when the matching resource is absent, null or empty. The image
		/// and icon entries hold file names only, and nothing here loads those files.
		/// </summary>
		private string _DeviceImage = "DTM_device_level.bmp";
		private string _CompanyLogo = "Company_logo.bmp";
		private string _SmallDeviceImage = "DTM_titlebar_level_32.gif";
		private string _DTMVersion = "1.0.0.7";
		private string _DTMName = "ZENTANEX Info";
		private string _DeviceName = "ZENTANEX";
		private string _DeviceTypeInformation = "ZENTANEX New Level Transmitter";
		private string _Vendor = "COMPANY";
		private string _DeviceType = "MISC_DeviceType";
		private string _DTMBuildDate = "2004-07-01";
		private string _DeviceIcon = "device_logo.ico";
		private string _BackEndVersion = "1.0.0.0";
		private string _CPUVersion = "1.0.0.0";

		// Public properties

		private System.Resources.ResourceManager resources;

		/// <summary>
		/// Every property below is read-only and returns its field as the constructor left it: the
		/// resource value when it was usable, otherwise the initializer default.
		/// </summary>
		public Color MenuBarBackColor
		{
			get { return _MenuBarBackColor; }
		}

		public Color ScrollBarColor
		{
			get { return _ScrollBarColor; }
		}

		public Color DevicePanelColor
		{
			get { return _DevicePanelColor; }
		}

		public Color StatusPanelColor
		{
			get { return _StatusPanelColor; }
		}

		public Color TreePanelColor
		{
			get { return _TreePanelColor; }
		}

		public Color TitlePanelColor
		{
			get { return _TitlePanelColor; }
		}

		public Color ScreenPanelColor
		{
			get { return _ScreenPanelColor; }
		}

		public Color BitmapPanelColor
		{
			get { return _BitmapPanelColor; }
		}

		public Color ParameterScreenSeparatorColor
		{
			get { return _ParameterScreenSeparatorColor; }
		}

		public Color PanelBorderColor
		{
			get { return _PanelBorderColor; }
		}

		public Color ParameterAreaColor
		{
			get { return _ParameterAreaColor; }
		}

		public Color WizardBottomPanelColor
		{
			get { return _WizardBottomPanelColor; }
		}

		public Color WizardButtonActiveBackColor
		{
			get { return _WizardButtonActiveBackColor; }
		}

		public Color WizardButtonPressedBackColor
		{
			get { return _WizardButtonPressedBackColor; }
		}
		public Color WizardButtonDisabledBackColor
		{
			get { return _WizardButtonDisabledBackColor; }
		}
		public Color ParameterButtonActiveBackColor
		{
			get { return _ParameterButtonActiveBackColor; }
		}
		public Color ParameterButtonPressedBackColor
		{
			get { return _ParameterButtonPressedBackColor; }
		}
		public Color ParameterButtonDisabledBackColor
		{
			get { return _ParameterButtonDisabledBackColor; }
		}
		public Color WizardButtonActiveForeColor
		{
			get { return _WizardButtonActiveForeColor; }
		}
		public Color WizardButtonPressedForeColor
		{
			get { return _WizardButtonPressedForeColor; }
		}
		public Color WizardButtonDisabledForeColor
		{
			get { return _WizardButtonDisabledForeColor; }
		}
		public Color ParameterButtonActiveForeColor
		{
			get { return _ParameterButtonActiveForeColor; }
		}
		public Color ParameterButtonPressedForeColor
		{
			get { return _ParameterButtonPressedForeColor; }
		}
		public Color ParameterButtonDisabledForeColor
		{
			get { return _ParameterButtonDisabledForeColor; }
		}
		public Color TextColor
		{
			get { return _TextColor; }
		}
		public Color GraphBkgndColor
		{
			get{return _GraphBkgndColor;}
		}
		public Color GraphFormBkgndColor
		{
			get{return _GraphFormBkgndColor;}
		}
		public Color GraphPanelBkgndColor
		{
			get{return _GraphPanelBkgndColor;}
		}
        public Color ToolbarColor
        {
          get { return _ToolbarColor; }
        }
		public Color ProgressBarColor
		{
			get{return _ProgressBarColor;}
		}
		/// <summary>
		/// The string properties return the resource text (or the GlobalHashTable result) when it
		/// passed the non-empty check, otherwise the default.
		/// </summary>
		public string DeviceImage
		{
			get{return _DeviceImage;}
		}
		public string CompanyLogo
		{
			get{return _CompanyLogo;}
		}
		public string SmallDeviceImage
		{
			get{return _SmallDeviceImage;}
		}
		public string DTMVersion
		{
			get{return _DTMVersion;}
		}
		public string DTMName
		{
			get{return _DTMName;}
		}
		public string DeviceName
		{
			get{return _DeviceName;}
		}
		public string DeviceType
		{
			get{return _DeviceType;}
		}
		public string Vendor
		{
			get{return _Vendor;}
		}
		public string DeviceTypeInformation
		{
			get{return _DeviceTypeInformation;}
		}
		public string DTMBuildDate
		{
			get{return _DTMBuildDate;}
		}
		public string DeviceIcon
		{
			get{return _DeviceIcon;}
		}
		public string BackEndVersion
		{
			get{return _BackEndVersion;}
		}
		public string CPUVersion
		{
			get{return _CPUVersion;}
		}
		/// <summary>
		/// Turns "R,G,B" text into an opaque Color, or returns Color.Empty when the text is null or
		/// cannot be converted. For example, "57,115,188" gives FromArgb(57,115,188) with alpha
		/// 255.
		/// </summary>
		private Color GetColorFromString(String colorString)
		{
			// Null is tested before the try because Split would throw on it there, outside any
			// handler. A missing resource key reaches this method as null.
			if (colorString == null)
			{
				return Color.Empty;
			}
			char[] splitChar = {','};
			String[] colorStrArr = new String[3];
			// Split with a limit of 3 gives at most three parts, and the last part keeps any
			// further commas. So "1,2,3,4" makes "3,4" the third part, which Convert.ToInt32
			// rejects. Fewer parts fail too: "" fails in Convert, and "10,20" fails on the missing
			// third index.
			colorStrArr = colorString.Split(splitChar, 3);
			Color tempColor = Color.Empty;
			try
			{
				// Convert.ToInt32 accepts surrounding whitespace, so "10, 20, 30" parses. A
				// component outside 0 to 255, including a negative one, makes FromArgb throw
				// ArgumentException, which is caught below.
				tempColor = Color.FromArgb(Convert.ToInt32(colorStrArr[0]),Convert.ToInt32(colorStrArr[1]),Convert.ToInt32(colorStrArr[2]));
			}
			catch(Exception e)
			{
				// Every failure is logged and leaves tempColor as Color.Empty, which the
				// constructor reads as keep the default. An empty color resource therefore also
				// logs a warning.
				DTMPrintMessage.LogWarning("", e.Message);
			}

			return tempColor;
		}

	}
}
