using System;
using System.Windows.Forms;

namespace SELTEVAN
{
	public partial class DependentUpdate
	{

		//Function		: Update_DiElectric_Product
		//Args          : Product Selection and Product DK
		//Return        : None
		//Desc			: Function to control required product DK of DK selection and Product selection
		public void Update_DiElectric_Product(ConfigData ConfigDataVar)
		{
			if (ConfigDataVar.Product_var.GuiVal == "8")
			{
				//Other
				ConfigDataVar.Product_Er_var.MinimumValue = "10000";
				ConfigDataVar.Product_Er_var.MaximumValue = "1150000";
				ConfigDataVar.Product_Er_var.DefaultValue = "100000";
			}
			else
			{
				//All other products except "Other"
				ConfigDataVar.Product_Er_var.MinimumValue = "11000";
				//Max Value is decided based on product type
				ConfigDataVar.Product_Er_var.DefaultValue = "100000";

				if (ConfigDataVar.ProductType_var.GuiVal == "1")
				{
					//Liquid Product
					if (ConfigDataVar.Product_var.GuiVal == "0" || ConfigDataVar.Product_var.GuiVal == "7")
					{
						//Oil, asphalt
						ConfigDataVar.Product_Er_var.MaximumValue = "1150000";
					}
					else if (ConfigDataVar.Product_var.GuiVal == "1" || ConfigDataVar.Product_var.GuiVal == "2")
					{
						//HCI, aqueous
						ConfigDataVar.Product_Er_var.MaximumValue = "400000";
					}
					else
					{
						//All others
						ConfigDataVar.Product_Er_var.MaximumValue = "200000";
					}
				}
				else
				{
					//Solid products
					ConfigDataVar.Product_Er_var.MaximumValue = "100000";
				}
			}

			//Limit Validation
			if (Convert.ToDouble(ConfigDataVar.Product_Er_var.GuiVal) > Convert.ToDouble(ConfigDataVar.Product_Er_var.MaximumValue) || Convert.ToDouble(ConfigDataVar.Product_Er_var.GuiVal) < Convert.ToDouble(ConfigDataVar.Product_Er_var.MinimumValue))
			{
				ConfigDataVar.Product_Er_var.GuiVal = "20000";
			}
			ConfigDataVar.Product_Er_var.IsEnabled = true;

			//SP Default
			ConfigDataVar.Product_Er_var.ProgramDefault = ConfigDataVar.Product_Er_var.DefaultValue;

			ConfigDataVar.Product_Er_var.SetValueType();

			//----VOU Dependency Start----

			//Check for Reveal
			if (ConfigDataVar.ApplicationMode_var.GuiVal == "0" || ConfigDataVar.ApplicationMode_var.GuiVal == "2")	   //VOU/VO
			{
				if (ConfigDataVar.MeasuringMode_var.GuiVal == "0" || ConfigDataVar.MeasuringMode_var.GuiVal == "2")	//Automatic/Manual DK
				{
					ConfigDataVar.Product_Er_var.IsEnabled = true;
				}
				else
				{
					ConfigDataVar.Product_Er_var.IsEnabled = false;		//Fixed DK
				}
			}
			else if (ConfigDataVar.ApplicationMode_var.GuiVal == "1" || ConfigDataVar.ApplicationMode_var.GuiVal == "7")	//MeasuringMode_var Single/Combined
			{
				ConfigDataVar.Product_Er_var.IsEnabled = false;
			}
			else
			{
				ConfigDataVar.Product_Er_var.IsEnabled = true;
			}
			//----VOU Dependency End----
		}

		public void Update_DiElectric_Product_Old(ConfigData ConfigDataVar)
		{
			//Taking value from DTM2
			if (ConfigDataVar.Product_var.GuiVal == "0")
			{
				ConfigDataVar.Product_Er_var.MinimumValue = "100000";
				ConfigDataVar.Product_Er_var.MaximumValue = "1150000";
				ConfigDataVar.Product_Er_var.DefaultValue = ((Convert.ToDouble("100000") + Convert.ToDouble("1150000")) / 2).ToString();
			}
			else if (ConfigDataVar.Product_var.GuiVal == "1")
			{
				ConfigDataVar.Product_Er_var.MinimumValue = "140000";
				ConfigDataVar.Product_Er_var.MaximumValue = "400000";
				ConfigDataVar.Product_Er_var.DefaultValue = ((Convert.ToDouble("140000") + Convert.ToDouble("400000")) / 2).ToString();
			}
			else if (ConfigDataVar.Product_var.GuiVal == "2")
			{
				ConfigDataVar.Product_Er_var.MinimumValue = "100000";
				ConfigDataVar.Product_Er_var.MaximumValue = "400000";
				ConfigDataVar.Product_Er_var.DefaultValue = ((Convert.ToDouble("100000") + Convert.ToDouble("400000")) / 2).ToString();
			}
			else if (ConfigDataVar.Product_var.GuiVal == "3")
			{
				ConfigDataVar.Product_Er_var.MinimumValue = "19000";
				ConfigDataVar.Product_Er_var.MaximumValue = "28000";
				ConfigDataVar.Product_Er_var.DefaultValue = ((Convert.ToDouble("19000") + Convert.ToDouble("28000")) / 2).ToString();
			}
			else if (ConfigDataVar.Product_var.GuiVal == "4")
			{
				ConfigDataVar.Product_Er_var.MinimumValue = "14000";
				ConfigDataVar.Product_Er_var.MaximumValue = "18000";
				ConfigDataVar.Product_Er_var.DefaultValue = ((Convert.ToDouble("14000") + Convert.ToDouble("18000")) / 2).ToString();
			}
			else if (ConfigDataVar.Product_var.GuiVal == "5")
			{
				ConfigDataVar.Product_Er_var.MinimumValue = "20000";
				ConfigDataVar.Product_Er_var.MaximumValue = "30000";
				ConfigDataVar.Product_Er_var.DefaultValue = ((Convert.ToDouble("20000") + Convert.ToDouble("30000")) / 2).ToString();
			}
			else if (ConfigDataVar.Product_var.GuiVal == "6")
			{
				ConfigDataVar.Product_Er_var.MinimumValue = "19000";
				ConfigDataVar.Product_Er_var.MaximumValue = "25000";
				ConfigDataVar.Product_Er_var.DefaultValue = ((Convert.ToDouble("19000") + Convert.ToDouble("25000")) / 2).ToString();
			}
			else if (ConfigDataVar.Product_var.GuiVal == "7")
			{
				ConfigDataVar.Product_Er_var.MinimumValue = "200000";
				ConfigDataVar.Product_Er_var.MaximumValue = "1150000";
				ConfigDataVar.Product_Er_var.DefaultValue = ((Convert.ToDouble("200000") + Convert.ToDouble("1150000")) / 2).ToString();
			}
			else if (ConfigDataVar.Product_var.GuiVal == "8")
			{
				ConfigDataVar.Product_Er_var.MinimumValue = "10000";
				ConfigDataVar.Product_Er_var.MaximumValue = "1150000";
				ConfigDataVar.Product_Er_var.DefaultValue = ((Convert.ToDouble("10000") + Convert.ToDouble("1150000")) / 2).ToString();
			}
			else if (ConfigDataVar.Product_var.GuiVal == "9" ||
				   ConfigDataVar.Product_var.GuiVal == "10")
			{
				ConfigDataVar.Product_Er_var.MinimumValue = "20000";
				ConfigDataVar.Product_Er_var.MaximumValue = "40000";
				ConfigDataVar.Product_Er_var.DefaultValue = ((Convert.ToDouble("20000") + Convert.ToDouble("40000")) / 2).ToString();
			}
			else if (ConfigDataVar.Product_var.GuiVal == "11")
			{
				ConfigDataVar.Product_Er_var.MinimumValue = "14000";
				ConfigDataVar.Product_Er_var.MaximumValue = "35000";
				ConfigDataVar.Product_Er_var.DefaultValue = ((Convert.ToDouble("14000") + Convert.ToDouble("35000")) / 2).ToString();
			}

			if (_IsNotUnBundle)
			{
				ConfigDataVar.Product_Er_var.GuiVal = ConfigDataVar.Product_Er_var.DefaultValue;
			}

			//VOU Dependency
			if (ConfigDataVar.ApplicationMode_var.GuiVal == "0" || ConfigDataVar.ApplicationMode_var.GuiVal == "2")	   //VOU/VO
			{
				if (ConfigDataVar.MeasuringMode_var.GuiVal == "1")
				{
					ConfigDataVar.Product_Er_var.IsEnabled = false;
				}
				else
				{
					ConfigDataVar.Product_Er_var.IsEnabled = true;
				}
			}
			else if (ConfigDataVar.ApplicationMode_var.GuiVal == "3" || ConfigDataVar.ApplicationMode_var.GuiVal == "4")	//VI/VOI
			{
				ConfigDataVar.Product_Er_var.IsEnabled = true;
			}
			else if (ConfigDataVar.SP_Auto_calc_Er_var.GuiVal == "0")
			{
				//If SP_Auto_calc_Er is disabled, the product DK is locked
				ConfigDataVar.Product_Er_var.IsEnabled = false;
			}
			else
			{
				ConfigDataVar.Product_Er_var.IsEnabled = true;
			}

			ConfigDataVar.Product_Er_var.ProgramDefault = ConfigDataVar.Product_Er_var.DefaultValue;
			ConfigDataVar.Product_Er_var.SetValueType();
		}

		//Function		: Update_DepositCorrectionFactor
		//Args          : Measuring Mode
		//Return        : All
		//Desc			: Function for the DepositCorrectionFactor dependency; no dependency is applied
		public void Update_DepositCorrectionFactor(ConfigData ConfigDataVar)
		{

		}

		//Function		: Nozzle & stillwell Height and diameter based on installation type
		//Args          : Installation Type
		//Return        : All
		//Desc			: Function to control the NH,ND,SWH & SWD based on installation type
		public void Update_Nozzle_Stillwell_Height_Diameter(ConfigData ConfigDataVar)
		{

			if (ConfigDataVar.InstallationType_var.GuiVal == "1")  //Nozzle
			{
				ConfigDataVar.StillwellDiameter_var.IsValid = false;
				ConfigDataVar.StillwellHeight_var.IsValid = false;

				ConfigDataVar.NozzleDiameter_var.IsValid = true;
				ConfigDataVar.Nozzle_Height_var.IsValid = true;

				//-------Nozzle Diameter Limit Start-------
				if (ConfigDataVar.SP_ProbeType_var.GuiVal == "0" || ConfigDataVar.SP_ProbeType_var.GuiVal == "2")	//1E-FT,2E-FT
				{
					ConfigDataVar.NozzleDiameter_var.MinimumValue = "200";
				}
				if (ConfigDataVar.SP_ProbeType_var.GuiVal == "1")	//2E-FX
				{
					ConfigDataVar.NozzleDiameter_var.MinimumValue = "400";
				}
				if (ConfigDataVar.SP_ProbeType_var.GuiVal == "4" || ConfigDataVar.SP_ProbeType_var.GuiVal == "3")	//CX-FX,CX-FT
				{
					ConfigDataVar.NozzleDiameter_var.MinimumValue = "400";
				}
				if (ConfigDataVar.SP_ProbeType_var.GuiVal == "5")	//CXT-FT
				{
					ConfigDataVar.NozzleDiameter_var.MinimumValue = "200";
				}
				ConfigDataVar.NozzleDiameter_var.DefaultValue = "1000";
				ConfigDataVar.NozzleDiameter_var.ProgramDefault = ConfigDataVar.NozzleDiameter_var.DefaultValue;
				ConfigDataVar.NozzleDiameter_var.MaximumValue = "10000";
				//-------Nozzle Diameter Limit End-------

				ConfigDataVar.Nozzle_Height_var.MinimumValue = "0";
				ConfigDataVar.Nozzle_Height_var.DefaultValue = "1000";
				ConfigDataVar.Nozzle_Height_var.ProgramDefault = ConfigDataVar.Nozzle_Height_var.DefaultValue;
				ConfigDataVar.Nozzle_Height_var.MaximumValue = "600000";
			}
			else if (ConfigDataVar.InstallationType_var.GuiVal == "2")  //Stillwell
			{
				ConfigDataVar.StillwellDiameter_var.IsValid = true;
				ConfigDataVar.StillwellHeight_var.IsValid = true;

				ConfigDataVar.NozzleDiameter_var.IsValid = false;
				ConfigDataVar.Nozzle_Height_var.IsValid = false;

				//-------Stillwell Diameter Limit Start-------
				if (ConfigDataVar.SP_ProbeType_var.GuiVal == "0" || ConfigDataVar.SP_ProbeType_var.GuiVal == "2")	//1E-FT,2E-FT
				{
					ConfigDataVar.StillwellDiameter_var.MinimumValue = "200";
				}
				if (ConfigDataVar.SP_ProbeType_var.GuiVal == "1")	//2E-FX
				{
					ConfigDataVar.StillwellDiameter_var.MinimumValue = "400";
				}
				if (ConfigDataVar.SP_ProbeType_var.GuiVal == "4" || ConfigDataVar.SP_ProbeType_var.GuiVal == "3")	//CX-FX,CX-FT
				{
					ConfigDataVar.StillwellDiameter_var.MinimumValue = "400";
				}
				if (ConfigDataVar.SP_ProbeType_var.GuiVal == "5")	//CXT-FT
				{
					ConfigDataVar.StillwellDiameter_var.MinimumValue = "200";
				}
				ConfigDataVar.StillwellDiameter_var.DefaultValue = "1000";
				ConfigDataVar.StillwellDiameter_var.ProgramDefault = ConfigDataVar.StillwellDiameter_var.DefaultValue;
				ConfigDataVar.StillwellDiameter_var.MaximumValue = "10000";
				//-------Stillwell Diameter Limit End-------
				ConfigDataVar.StillwellHeight_var.MinimumValue = "0";
				ConfigDataVar.StillwellHeight_var.DefaultValue = "1000";
				ConfigDataVar.StillwellHeight_var.ProgramDefault = ConfigDataVar.StillwellHeight_var.DefaultValue;
				ConfigDataVar.StillwellHeight_var.MaximumValue = "600000";
			}
		}

		//Function		: Distance4mA
		//Args          : Distance20mA
		//Return        : SettingsWizardForm
		//Desc			: Function to control the max value of Distance 4mA parameter
		public void Update_Distance4mA(ConfigData ConfigDataVar)
		{
			ConfigDataVar.Distance_4mA_var.MaximumValue = ConfigDataVar.Distance_20mA_var.GuiVal;
		}

		//Function		: Distance20mA
		//Args          : Range
		//Return        : SettingsWizardForm
		//Desc			: Function to control the values of 20mA distance parameter
		public void Update_Distance20mA(ConfigData ConfigDataVar)
		{

			double TANKHEIGHT_Val;
			double REFOFFSET_Val;
			string strVal;

			strVal = ConfigDataVar.TankHeight_var.GuiVal;
			TANKHEIGHT_Val = Convert.ToDouble(strVal);
			strVal = ConfigDataVar.ReferenceOffset_var.GuiVal;
			REFOFFSET_Val = Convert.ToDouble(strVal);

			ConfigDataVar.Distance_20mA_var.DefaultValue = (TANKHEIGHT_Val + REFOFFSET_Val).ToString();
			ConfigDataVar.Distance_20mA_var.ProgramDefault = (TANKHEIGHT_Val + REFOFFSET_Val).ToString();
			ConfigDataVar.Distance_20mA_var.MinimumValue = ConfigDataVar.Distance_4mA_var.GuiVal;
			ConfigDataVar.Distance_20mA_var.MaximumValue = Max20mA(ConfigDataVar);

		}

		//Function		: Passive_Distance4mA
		//Args          : Passive_Distance20mA
		//Return        : SettingsWizardForm
		//Desc			: Function to control the max value of Passive Distance 4mA parameter
		public void Update_PassiveDistance4mA(ConfigData ConfigDataVar)
		{
			if (ConfigDataVar.Output2PresentFlag_var.GuiVal == "0")
			{
				return;
			}

			ConfigDataVar.Passive_Distance_4mA_var.MaximumValue = ConfigDataVar.Passive_Distance_20mA_var.GuiVal;

		}

		//Function		: Passive_Distance20mA
		//Args          : Range
		//Return        : SettingsWizardForm
		//Desc			: Function to control the values of Passive 20mA distance parameter
		public void Update_PassiveDistance20mA(ConfigData ConfigDataVar)
		{
			if (ConfigDataVar.Output2PresentFlag_var.GuiVal == "0")
			{
				return;
			}

			double TANKHEIGHT_Val;
			double REFOFFSET_Val;
			string strVal;

			strVal = ConfigDataVar.TankHeight_var.GuiVal;
			TANKHEIGHT_Val = Convert.ToDouble(strVal);
			strVal = ConfigDataVar.ReferenceOffset_var.GuiVal;
			REFOFFSET_Val = Convert.ToDouble(strVal);

			ConfigDataVar.Passive_Distance_20mA_var.DefaultValue = (TANKHEIGHT_Val + REFOFFSET_Val).ToString();
			ConfigDataVar.Passive_Distance_20mA_var.ProgramDefault = (TANKHEIGHT_Val + REFOFFSET_Val).ToString();
			ConfigDataVar.Passive_Distance_20mA_var.MinimumValue = ConfigDataVar.Passive_Distance_4mA_var.GuiVal;
			ConfigDataVar.Passive_Distance_20mA_var.MaximumValue = Max20mA(ConfigDataVar);
		}

		//Function		: InterfaceLevel4mA
		//Args          : InterfaceLevel20mA
		//Return        : SettingsWizardForm
		//Desc			: Function to control the max value of Interface Level 4mA parameter
		public void Update_InterfaceLevel4mA(ConfigData ConfigDataVar)
		{

			ConfigDataVar.InterfaceLevel_4mA_var.MaximumValue = ConfigDataVar.InterfaceLevel_20mA_var.GuiVal;

		}

		//Function		: InterfaceLevel20mA
		//Args          : Range
		//Return        : SettingsWizardForm
		//Desc			: Function to control the values of Interface Level 20mA parameter
		public void Update_InterfaceLevel20mA(ConfigData ConfigDataVar)
		{

			double TANKHEIGHT_Val;
			double TBO_Val;
			double BD_Val;
			string strVal;

			strVal = ConfigDataVar.TankHeight_var.GuiVal;
			TANKHEIGHT_Val = Convert.ToDouble(strVal);
			strVal = ConfigDataVar.TBO_var.GuiVal;
			TBO_Val = Convert.ToDouble(strVal);
			strVal = ConfigDataVar.Blocking_Distance_var.GuiVal;
			BD_Val = Convert.ToDouble(strVal);

			ConfigDataVar.InterfaceLevel_20mA_var.DefaultValue = (TANKHEIGHT_Val + TBO_Val - BD_Val).ToString();
			ConfigDataVar.InterfaceLevel_20mA_var.ProgramDefault = (TANKHEIGHT_Val + TBO_Val - BD_Val).ToString();
			ConfigDataVar.InterfaceLevel_20mA_var.MinimumValue = ConfigDataVar.InterfaceLevel_4mA_var.GuiVal;
			ConfigDataVar.InterfaceLevel_20mA_var.MaximumValue = Max20mA(ConfigDataVar);

		}

		//Function		: Passive_InterfaceLevel4mA
		//Args          : Passive_InterfaceLevel20mA
		//Return        : SettingsWizardForm
		//Desc			: Function to control the max value of Passive Interface Level 4mA parameter
		public void Update_PassiveInterfaceLevel4mA(ConfigData ConfigDataVar)
		{
			if (ConfigDataVar.Output2PresentFlag_var.GuiVal == "0")
			{
				return;
			}

			ConfigDataVar.Passive_InterfaceLevel_4mA_var.MaximumValue = ConfigDataVar.Passive_InterfaceLevel_20mA_var.GuiVal;

		}

		//Function		: Passive_InterfaceLevel20mA
		//Args          : Range
		//Return        : SettingsWizardForm
		//Desc			: Function to control the values of Passive Interface Level 20mA parameter
		public void Update_PassiveInterfaceLevel20mA(ConfigData ConfigDataVar)
		{
			if (ConfigDataVar.Output2PresentFlag_var.GuiVal == "0")
			{
				return;
			}

			double TANKHEIGHT_Val;
			double TBO_Val;
			double BD_Val;
			string strVal;

			strVal = ConfigDataVar.TankHeight_var.GuiVal;
			TANKHEIGHT_Val = Convert.ToDouble(strVal);
			strVal = ConfigDataVar.TBO_var.GuiVal;
			TBO_Val = Convert.ToDouble(strVal);
			strVal = ConfigDataVar.Blocking_Distance_var.GuiVal;
			BD_Val = Convert.ToDouble(strVal);

			ConfigDataVar.Passive_InterfaceLevel_20mA_var.DefaultValue = (TANKHEIGHT_Val + TBO_Val - BD_Val).ToString();
			ConfigDataVar.Passive_InterfaceLevel_20mA_var.ProgramDefault = (TANKHEIGHT_Val + TBO_Val - BD_Val).ToString();
			ConfigDataVar.Passive_InterfaceLevel_20mA_var.MinimumValue = ConfigDataVar.Passive_InterfaceLevel_4mA_var.GuiVal;
			ConfigDataVar.Passive_InterfaceLevel_20mA_var.MaximumValue = Max20mA(ConfigDataVar);

		}

		//Function		: InterfaceDistance4mA
		//Args          : InterfaceDistance20mA
		//Return        : SettingsWizardForm
		//Desc			: Function to control the max value of Interface Distance 4mA parameter
		public void Update_InterfaceDistance4mA(ConfigData ConfigDataVar)
		{

			ConfigDataVar.InterfaceDistance_4mA_var.MaximumValue = ConfigDataVar.InterfaceDistance_20mA_var.GuiVal;

		}

		//Function		: InterfaceDistance20mA
		//Args          : Range
		//Return        : SettingsWizardForm
		//Desc			: Function to control the values of Interface Distance 20mA parameter
		public void Update_InterfaceDistance20mA(ConfigData ConfigDataVar)
		{

			double TANKHEIGHT_Val;
			double REFOFFSET_Val;
			string strVal;

			strVal = ConfigDataVar.TankHeight_var.GuiVal;
			TANKHEIGHT_Val = Convert.ToDouble(strVal);
			strVal = ConfigDataVar.ReferenceOffset_var.GuiVal;
			REFOFFSET_Val = Convert.ToDouble(strVal);

			ConfigDataVar.InterfaceDistance_20mA_var.DefaultValue = (TANKHEIGHT_Val + REFOFFSET_Val).ToString();
			ConfigDataVar.InterfaceDistance_20mA_var.ProgramDefault = (TANKHEIGHT_Val + REFOFFSET_Val).ToString();
			ConfigDataVar.InterfaceDistance_20mA_var.MinimumValue = ConfigDataVar.InterfaceDistance_4mA_var.GuiVal;
			ConfigDataVar.InterfaceDistance_20mA_var.MaximumValue = Max20mA(ConfigDataVar);

		}

		//Function		: Passive_InterfaceDistance4mA
		//Args          : Passive_InterfaceDistance20mA
		//Return        : SettingsWizardForm
		//Desc			: Function to control the max value of Passive Interface Distance 4mA parameter
		public void Update_PassiveInterfaceDistance4mA(ConfigData ConfigDataVar)
		{
			if (ConfigDataVar.Output2PresentFlag_var.GuiVal == "0")
			{
				return;
			}

			ConfigDataVar.Passive_InterfaceDistance_4mA_var.MaximumValue = ConfigDataVar.Passive_InterfaceDistance_20mA_var.GuiVal;

		}

		//Function		: Passive_InterfaceDistance20mA
		//Args          : Range
		//Return        : SettingsWizardForm
		//Desc			: Function to control the values of Passive Interface Distance 20mA parameter
		public void Update_PassiveInterfaceDistance20mA(ConfigData ConfigDataVar)
		{
			if (ConfigDataVar.Output2PresentFlag_var.GuiVal == "0")
			{
				return;
			}
			double TANKHEIGHT_Val;
			double REFOFFSET_Val;
			string strVal;

			strVal = ConfigDataVar.TankHeight_var.GuiVal;
			TANKHEIGHT_Val = Convert.ToDouble(strVal);
			strVal = ConfigDataVar.ReferenceOffset_var.GuiVal;
			REFOFFSET_Val = Convert.ToDouble(strVal);

			ConfigDataVar.Passive_InterfaceDistance_20mA_var.DefaultValue = (TANKHEIGHT_Val + REFOFFSET_Val).ToString();
			ConfigDataVar.Passive_InterfaceDistance_20mA_var.ProgramDefault = (TANKHEIGHT_Val + REFOFFSET_Val).ToString();
			ConfigDataVar.Passive_InterfaceDistance_20mA_var.MinimumValue = ConfigDataVar.Passive_InterfaceDistance_4mA_var.GuiVal;
			ConfigDataVar.Passive_InterfaceDistance_20mA_var.MaximumValue = Max20mA(ConfigDataVar);
		}

		//Function		: InterfaceVolume4mA
		//Args          : InterfaceVolume20mA
		//Return        : SettingsWizardForm
		//Desc			: Function to control the max value of Interface Volume 4mA parameter
		public void Update_InterfaceVolume4mA(ConfigData ConfigDataVar)
		{

			ConfigDataVar.InterfaceVol_4mA_var.MaximumValue = ConfigDataVar.InterfaceVol_20mA_var.GuiVal;
		}

		//Function		: InterfaceVolume20mA
		//Args          : Range
		//Return        : SettingsWizardForm
		//Desc			: Function to control the values of Interface Volume 20mA parameter
		public void Update_InterfaceVolume20mA(ConfigData ConfigDataVar)
		{

			ConfigDataVar.InterfaceVol_20mA_var.MinimumValue = ConfigDataVar.InterfaceVol_4mA_var.GuiVal;
			Update_Volume_Mass(ConfigDataVar, "V", ConfigDataVar.InterfaceVol_20mA_var);
		}

		//Function		: Passive_InterfaceVolume4mA
		//Args          : Passive_InterfaceVolume20mA
		//Return        : SettingsWizardForm
		//Desc			: Function to control the max value of Passive Interface Volume 4mA parameter
		public void Update_PassiveInterfaceVolume4mA(ConfigData ConfigDataVar)
		{
			if (ConfigDataVar.Output2PresentFlag_var.GuiVal == "0")
			{
				return;
			}

			ConfigDataVar.Passive_InterfaceVol_4mA_var.MinimumValue = "0";
			ConfigDataVar.Passive_InterfaceVol_4mA_var.MaximumValue = ConfigDataVar.Passive_InterfaceVol_20mA_var.GuiVal;

		}

		//Function		: Passive_InterfaceVolume20mA
		//Args          : Event_Args
		//Return        : SettingsWizardForm
		//Desc			: Function to control the values of Passive Interface Volume 20mA parameter
		public void Update_PassiveInterfaceVolume20mA(ConfigData ConfigDataVar)
		{
			if (ConfigDataVar.Output2PresentFlag_var.GuiVal == "0")
			{
				return;
			}

			ConfigDataVar.Passive_InterfaceVol_20mA_var.MinimumValue = ConfigDataVar.Passive_InterfaceVol_4mA_var.GuiVal;
			Update_Volume_Mass(ConfigDataVar, "V", ConfigDataVar.Passive_InterfaceVol_20mA_var);
		}

		//Function		: Layer4mA
		//Args          : Layer20mA
		//Return        : SettingsWizardForm
		//Desc			: Function to control the max value of Layer 4mA parameter
		public void Update_Layer4mA(ConfigData ConfigDataVar)
		{

			ConfigDataVar.Layer_4mA_var.MaximumValue = ConfigDataVar.Layer_20mA_var.GuiVal;

		}

		//Function		: Layer20mA
		//Args          : Event_Args
		//Return        : SettingsWizardForm
		//Desc			: Function to control the values of Layer 20mA parameter
		public void Update_Layer20mA(ConfigData ConfigDataVar)
		{

			double TANKHEIGHT_Val;
			double TBO_Val;
			double REFOFFSET_Val;
			double BD_Val;
			string strVal;

			strVal = ConfigDataVar.TankHeight_var.GuiVal;
			TANKHEIGHT_Val = Convert.ToDouble(strVal);
			strVal = ConfigDataVar.TBO_var.GuiVal;
			TBO_Val = Convert.ToDouble(strVal);
			strVal = ConfigDataVar.ReferenceOffset_var.GuiVal;
			REFOFFSET_Val = Convert.ToDouble(strVal);
			strVal = ConfigDataVar.Blocking_Distance_var.GuiVal;
			BD_Val = Convert.ToDouble(strVal);

			ConfigDataVar.Layer_20mA_var.ProgramDefault = (TANKHEIGHT_Val - BD_Val).ToString();
			ConfigDataVar.Layer_20mA_var.MinimumValue = ConfigDataVar.Layer_4mA_var.GuiVal;
			ConfigDataVar.Layer_20mA_var.MaximumValue = Max20mA(ConfigDataVar);

		}

		//Function		: Passive_Layer4mA
		//Args          : Passive_Layer20mA
		//Return        : SettingsWizardForm
		//Desc			: Function to control the max value of Passive Layer 4mA parameter
		public void Update_PassiveLayer4mA(ConfigData ConfigDataVar)
		{
			if (ConfigDataVar.Output2PresentFlag_var.GuiVal == "0")
			{
				return;
			}


			ConfigDataVar.Passive_Layer_4mA_var.MaximumValue = ConfigDataVar.Passive_Layer_20mA_var.GuiVal;
		}

		//Function		: Passive_Layer20mA
		//Args          : Event_Args
		//Return        : SettingsWizardForm
		//Desc			: Function to control the values of Passive Layer 20mA parameter
		public void Update_PassiveLayer20mA(ConfigData ConfigDataVar)
		{
			if (ConfigDataVar.Output2PresentFlag_var.GuiVal == "0")
			{
				return;
			}

			double TANKHEIGHT_Val;
			double BD_Val;
			string strVal;

			strVal = ConfigDataVar.TankHeight_var.GuiVal;
			TANKHEIGHT_Val = Convert.ToDouble(strVal);
			strVal = ConfigDataVar.Blocking_Distance_var.GuiVal;
			BD_Val = Convert.ToDouble(strVal);

			ConfigDataVar.Passive_Layer_20mA_var.ProgramDefault = (TANKHEIGHT_Val - BD_Val).ToString();
			ConfigDataVar.Passive_Layer_20mA_var.DefaultValue = (TANKHEIGHT_Val - BD_Val).ToString();
			ConfigDataVar.Passive_Layer_20mA_var.MinimumValue = ConfigDataVar.Passive_Layer_4mA_var.GuiVal;
			ConfigDataVar.Passive_Layer_20mA_var.MaximumValue = Max20mA(ConfigDataVar);

		}

		//Function		: Language
		//Args          : Language ,DK_Language
		//Return        : All
		//Desc			: Function to control the options depending on the Language
		public void Update_Language(ConfigData ConfigDataVar)
		{
			string strValue;

			strValue = ConfigDataVar.Dev_Language_var.GuiVal;

			if (!ConfigDataVar.Dev_Language_var.IsValueExistsInList(strValue))
			{
				ConfigDataVar.Dev_Language_var.GuiVal = "0";
				ConfigDataVar.Dev_Language_var.SetValueType();
			}
		}

		//Function		: TimeDelay
		//Args          : Display
		//Return        : SettingsWizardForm
		//Desc			: Function to control the enability of the Time Delay parameter.
		public void Update_TimeDelay(ConfigData ConfigDataVar)
		{

			if (ConfigDataVar.DisplayMode_var.GuiVal == "0")
			{
				ConfigDataVar.TimeDelay_var.IsEnabled = false;
				ConfigDataVar.TimeDelay_var.IsValid = false;
			}
			else
			{
				ConfigDataVar.TimeDelay_var.IsEnabled = true;
				ConfigDataVar.TimeDelay_var.IsValid = true;
			}

		}

		//Function		: CorrectionFactor
		//Args          : StesswellDiameter,Installation,probe
		//Return        : ConfigDataForm
		//Desc			: Function to control the dependency of the Correction Factor parameter.
		public void Update_CorrectionFactor(ConfigData ConfigDataVar)
		{

			if (GlobalVar.NewDependencies)
			{
				ConfigDataVar.CA_CorrectionFactor_var.MinimumValue = "5000";
				ConfigDataVar.CA_CorrectionFactor_var.MaximumValue = "20000";
				ConfigDataVar.CA_CorrectionFactor_var.ProgramDefault = "10000";

				return;	//Ignore below execution
			}


			double SW_DIA;
			SW_DIA = Convert.ToDouble(ConfigDataVar.StillwellDiameter_var.GuiVal);

			if (ConfigDataVar.InstallationType_var.GuiVal == "2")	// Installation 1
			{

				if (ConfigDataVar.SP_ProbeType_var.GuiVal == "2" || ConfigDataVar.SP_ProbeType_var.GuiVal == "0")	//1/2 type probe
				{

					if (SW_DIA >= 200 && SW_DIA < 6000)
					{
						ConfigDataVar.CA_CorrectionFactor_var.ProgramDefault = "20000";
					}
					else if (SW_DIA >= 6000 && SW_DIA <= 10000)
					{
						ConfigDataVar.CA_CorrectionFactor_var.ProgramDefault = "10000";
					}

				}
				else if (ConfigDataVar.SP_ProbeType_var.GuiVal == "1")	//Double probe
				{

					if (SW_DIA >= 400 && SW_DIA < 6000)
					{
						ConfigDataVar.CA_CorrectionFactor_var.ProgramDefault = "20000";
					}
					else if (SW_DIA >= 6000 && SW_DIA <= 10000)
					{
						ConfigDataVar.CA_CorrectionFactor_var.ProgramDefault = "10000";
					}

				}
				else if ((ConfigDataVar.SP_ProbeType_var.GuiVal == "4") || (ConfigDataVar.SP_ProbeType_var.GuiVal == "3"))	//Coaxial Type probe
				{

					if (SW_DIA >= 400 && SW_DIA < 1000)
					{
						ConfigDataVar.CA_CorrectionFactor_var.ProgramDefault = "20000";
					}
					else if (SW_DIA >= 1000 && SW_DIA <= 10000)
					{
						ConfigDataVar.CA_CorrectionFactor_var.ProgramDefault = "10000";
					}

				}
				else if (ConfigDataVar.SP_ProbeType_var.GuiVal == "5")	//Twin cable probe
				{
					ConfigDataVar.CA_CorrectionFactor_var.ProgramDefault = "10000";	//fixed
				}
			}

			ConfigDataVar.CA_CorrectionFactor_var.DefaultValue = ConfigDataVar.CA_CorrectionFactor_var.ProgramDefault;
			ConfigDataVar.CA_CorrectionFactor_var.SetValueType();
		}

		//Function		: Application Mode
		//Args          : Installation,Probe,Product
		//Return        : ConfigDataForm
		//Desc			: Function to control the dependency of the Application mode parameter.
		public void Update_ApplicationMode(ConfigData ConfigDataVar)
		{

			if (GlobalVar.NewDependencies)
			{
				if (ConfigDataVar.WizardRunning)
				{

					if (ConfigDataVar.ProductType_var.GuiVal == "1")
					{
						if (ConfigDataVar.AirGapFlag_var.GuiVal == "1")	//Air Gap Measurement
						{
							//Level Only
							if (ConfigDataVar.NumberOfProducts_var.GuiVal == "0")	//1 Single Level
							{
								ConfigDataVar.ApplicationMode_var.GuiVal = "0";	//VO
							}
							else if (ConfigDataVar.NumberOfProducts_var.GuiVal == "1")	//1 Level & 1 Interface
							{
								if (ConfigDataVar.ApplicationType_var.GuiVal == "1")	//Measure Upper Layer
								{
									ConfigDataVar.ApplicationMode_var.GuiVal = "5";	//VILU
								}
								else if (ConfigDataVar.ApplicationType_var.GuiVal == "2")	//Measure Lower Layer
								{
									ConfigDataVar.ApplicationMode_var.GuiVal = "8";	//VILL
								}
								else
								{
									ConfigDataVar.ApplicationMode_var.GuiVal = "1";	//VOI
								}
							}
							else if (ConfigDataVar.NumberOfProducts_var.GuiVal == "2")	// 1 Level - 2 Interfaces
							{
								if (ConfigDataVar.ApplicationType_var.GuiVal == "1")	//Measure Upper Layer
								{
									ConfigDataVar.ApplicationMode_var.GuiVal = "6";	//VI2ILU
								}
								else if (ConfigDataVar.ApplicationType_var.GuiVal == "2")	//Measure Lower Layer
								{
									ConfigDataVar.ApplicationMode_var.GuiVal = "9";	//VI2ILL
								}
								else
								{
									ConfigDataVar.ApplicationMode_var.GuiVal = "1";	//VOI
								}
							}
						}
						else        //Non Air Gap Measurement
						{
							if (ConfigDataVar.ApplicationType_var.GuiVal == "1")	//Level And Interface
							{
								if (ConfigDataVar.NumberOfProducts_var.GuiVal == "1")	//1 Level & 1 Interface
								{
									ConfigDataVar.ApplicationMode_var.GuiVal = "3";	//VI
								}
								else if (ConfigDataVar.NumberOfProducts_var.GuiVal == "2")	//1 Level - 2 Interfaces
								{
									ConfigDataVar.ApplicationMode_var.GuiVal = "4";	//VI2I
								}
							}

						}
					}
					else
					{
						ConfigDataVar.ApplicationMode_var.GuiVal = "2";	//Interface Only
					}

					ConfigDataVar.ApplicationMode_var.SetValueType();

					return;
				}
			}
			else
			{
				Update_ApplicationMode_Old(ConfigDataVar);
			}
		}
	}
}
