/*
 * Shows a read-only, three-column summary of a transmitter's current-output setup in a DataGrid
 * bound to a one-table DataSet: a serial number, a localized parameter name and a display value on
 * each row. The constructor builds the table, the binding and the header labels, then styles them
 * through UpdateDisplayText and UpdateFonts. Rows are filled only after Init has supplied the
 * McIntParent, because ProcessOnFocus reads every value through _Parent.retrieveFieldFirstLevel
 * from the ConfigData_Setup group. ProcessOnFocus appends six rows for the active output and five
 * more when Output2PresentFlag is "1". It converts range values to their display unit and
 * localizes code values through GlobalHashTable. UnInit empties the table and hands the control to
 * the WizardComputations application object.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
using ExternalControls;

namespace SELTEVAN
{
	/// <summary>
	/// Summary description for ctrl_CurrentOutputSummary.
	/// </summary>	
	public class ctrl_CurrentOutputSummary: UdBase
	{
		/// <summary>
		/// Title label, created in InitializeComponent. label2 to label4 below are created in the
		/// constructor instead and join Controls only in Init.
		/// </summary>
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// Bound to the CurrentOutputSummary table of _dataSet1 and drawn through the table style
		/// that UpdateDisplayText builds. The grid is read-only and its own headers are hidden.
		/// </summary>
		private DTMDataGrid dataGrid1;
		/// <summary>
		/// The table name CurrentOutputSummary must match both the binding member in the
		/// constructor and the table style MappingName in UpdateDisplayText. If either differs, the
		/// grid loses its binding or its column layout.
		/// </summary>
		DataTable _dataTable1;
		/// <summary>
		/// Holds _dataTable1 so that the grid can be bound to it by data member name.
		/// </summary>
		DataSet _dataSet1;
		/// <summary>
		/// Null until Init runs. ProcessOnFocus dereferences it, so UpdateDisplayText calls
		/// ProcessOnFocus only once it is set, and UnInit checks it before reaching
		/// WizardComputations.
		/// </summary>
		McIntParent _Parent;
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Builds the data table, the binding and the three header labels, then applies texts,
		/// table style and fonts. No rows are added here because _Parent is still null. label2 to
		/// label4 must be created before UpdateDisplayText and UpdateFonts run, because both set
		/// properties on them.
		/// </summary>
		public ctrl_CurrentOutputSummary()
		{
			//
			// Required for Windows Form Designer support
			//			
			InitializeComponent ();

			dataGrid1.adjustOnlyLastColumnWidth = true;
			
			// The table is bound before its columns exist. The column names added below are the
			// MappingName values that the text-box column styles in UpdateDisplayText refer to.
			_dataTable1 = new DataTable ("CurrentOutputSummary");			
			_dataSet1 = new DataSet("CurrentOutputDataSet");
			_dataSet1.Tables.Add (_dataTable1);
			dataGrid1.SetDataBinding (_dataSet1, "CurrentOutputSummary");
			
			// DataColumn created with only a name holds strings, which is why every cell below,
			// serial numbers included, is written as text.
			DataColumn dcSrNo = new DataColumn("Sr. No.");
			DataColumn dcPara = new DataColumn("Parameter");
			DataColumn dcValue = new DataColumn("Value");

			_dataTable1.Columns.Add (dcSrNo);
			_dataTable1.Columns.Add (dcPara);
			_dataTable1.Columns.Add (dcValue);

			// With an empty-string default, any cell of a new row that ProcessOnFocus never fills
			// shows blank rather than the grid's null text for DBNull.
			_dataTable1.Columns[0].DefaultValue = "";
			_dataTable1.Columns[1].DefaultValue = "";
			_dataTable1.Columns[2].DefaultValue = "";

			// The grid's own column headers and caption are hidden. label2 to label4, placed at y
			// 64 just above the grid's top at y 89, act as the header row instead.
			dataGrid1.ColumnHeadersVisible = false;
			dataGrid1.CaptionVisible = false;
			dataGrid1.Font = new System.Drawing.Font("Arial", 10f, FontStyle.Regular);

			// These labels are not part of InitializeComponent. They are created and positioned
			// here and added to Controls only in Init.
			label2 = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			label4 = new System.Windows.Forms.Label();
			
			// The grid sits at x 21 with columns 50, 210 and 140 wide, so its columns start at x
			// 21, 71 and 281. That puts label2 at 42 over the serial column, label3 at 75 over
			// Parameter and label4 at 280 over Value.
			label2.Location = new System.Drawing.Point (42, 64);			
			label2.Name = "labe2";			
			label2.Size = new System.Drawing.Size (35, 20);			
			label2.TabIndex = 2;									                 

			label3.Location = new System.Drawing.Point (75, 64);			
			label3.Name = "label3";			
			label3.Size = new System.Drawing.Size (75, 20);            
			label3.TabIndex = 3;			                                 

			label4.Location = new System.Drawing.Point (280, 64);			
			label4.Name = "label4";			
			label4.Size = new System.Drawing.Size (50, 20);            
			label4.TabIndex = 4;
			
			// UpdateDisplayText also installs the grid table style, and it skips ProcessOnFocus
			// here because _Parent is null.
			UpdateDisplayText ();
			UpdateForUserLevel ();
			UpdateFonts ();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is released only on an explicit dispose. The base call runs
			// in both cases, so the control itself and its child controls are released as well.
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}

			base.Dispose( disposing );
		}

		/// <summary>
		/// Appends the summary rows to _dataTable1 and fills them. Column 0 gets the serial number,
		/// column 1 a localized parameter name and column 2 the value read from the parent's
		/// ConfigData_Setup group. Cells are addressed by fixed row indices 0 to 10, so _Parent
		/// must be set before this runs.
		/// </summary>
		public void ProcessOnFocus ()
		{
			// Six rows for the active output, in the order that column 2 is filled at the end:
			// setting, 4 mA value, 20 mA value, NAMUR flag, error current and HART address.
			DataRow dr6 = _dataTable1.NewRow ();
			_dataTable1.Rows.Add (dr6);
			
			DataRow dr = _dataTable1.NewRow ();
			_dataTable1.Rows.Add (dr);

			DataRow dr1 = _dataTable1.NewRow ();
			_dataTable1.Rows.Add (dr1);

			DataRow dr2 = _dataTable1.NewRow ();
			_dataTable1.Rows.Add (dr2);

			DataRow dr3 = _dataTable1.NewRow ();
			_dataTable1.Rows.Add (dr3);

			DataRow dr4 = _dataTable1.NewRow ();
			_dataTable1.Rows.Add (dr4);

			// Output2PresentFlag decides whether the passive output gets rows. Only a GuiVal of
			// "1" adds its five rows, giving 11 rows in all instead of 6. The same test guards
			// every write to rows 6 to 10 below, which would otherwise index past the end of Rows.
			ListConfigParam lcp = (ListConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "Output2PresentFlag");			
			if (lcp.GuiVal == "1") //Single/Passive
			{
				DataRow drPassiveOutput = _dataTable1.NewRow ();
				_dataTable1.Rows.Add (drPassiveOutput);
				
				DataRow drPassiveLowLimit = _dataTable1.NewRow ();
				_dataTable1.Rows.Add (drPassiveLowLimit);
				
				DataRow drPassiveHighLimit = _dataTable1.NewRow ();
				_dataTable1.Rows.Add (drPassiveHighLimit);
				
				DataRow drPassiveErrorCurrent = _dataTable1.NewRow ();
				_dataTable1.Rows.Add (drPassiveErrorCurrent);
				
				DataRow drPassiveFault = _dataTable1.NewRow ();
				_dataTable1.Rows.Add (drPassiveFault);
			}
			
			// Serial numbers run from "1" to "11". Each is the row index plus one.
			_dataTable1.Rows[0][0] = "1";
			_dataTable1.Rows[1][0] = "2";
			_dataTable1.Rows[2][0] = "3";
			_dataTable1.Rows[3][0] = "4";
			_dataTable1.Rows[4][0] = "5";
			_dataTable1.Rows[5][0] = "6";

			if (lcp.GuiVal == "1") //Single/Passive
			{
				_dataTable1.Rows[6][0] = "7";
				_dataTable1.Rows[7][0] = "8";
				_dataTable1.Rows [8][0] = "9";
				_dataTable1.Rows[9][0] = "10";
				_dataTable1.Rows[10][0] = "11";
			}

			// Parameter names come from the keys P_Curr_Out_Summ_01 to _11 in row order, so the
			// key number is also the row index plus one.
			_dataTable1.Rows [0][1] = GlobalHashTable.GetString ("P_Curr_Out_Summ_01");
			_dataTable1.Rows [1][1] = GlobalHashTable.GetString ("P_Curr_Out_Summ_02");
			_dataTable1.Rows [2][1] = GlobalHashTable.GetString ("P_Curr_Out_Summ_03");
			_dataTable1.Rows [3][1] = GlobalHashTable.GetString ("P_Curr_Out_Summ_04");
			_dataTable1.Rows [4][1] = GlobalHashTable.GetString ("P_Curr_Out_Summ_05");
			_dataTable1.Rows [5][1] = GlobalHashTable.GetString ("P_Curr_Out_Summ_06");

			if (lcp.GuiVal == "1") //Single/Passive
			{
				_dataTable1.Rows [6][1] = GlobalHashTable.GetString ("P_Curr_Out_Summ_07");
				_dataTable1.Rows [7][1] = GlobalHashTable.GetString ("P_Curr_Out_Summ_08");
				_dataTable1.Rows [8][1] = GlobalHashTable.GetString ("P_Curr_Out_Summ_09");
				_dataTable1.Rows [9][1] = GlobalHashTable.GetString ("P_Curr_Out_Summ_10");
				_dataTable1.Rows [10][1] = GlobalHashTable.GetString ("P_Curr_Out_Summ_11");
			}

			// activeSetting and passiveSetting hold the raw output-function codes until near the
			// end of the method. Every branch below compares these codes, and they are turned into
			// display text only after all branches have run.
			string activeSetting = string.Empty;
			string passiveSetting = string.Empty;			
			// One conversion helper instance serves every unit conversion in this method.
			UserDTMConversion uDTMConversion = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion ();
			
			// OutputFunction1 selects the quantity that the active output represents. If the
			// parameter is missing, activeSetting stays empty, no branch matches, and rows 1 and 2
			// stay blank.
			BaseConfigParam bcp = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "OutputFunction1");
			if (bcp != null)
				bcp.GetGuiVal (out activeSetting);
			
			// OutputFunction2 does the same for the passive output, whose values go to rows 7 and
			// 8.
			BaseConfigParam bcpp = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "OutputFunction2");
			if (bcpp != null)
				bcpp.GetGuiVal (out passiveSetting);

			// val1 and val2 collect the display text of the active output's 4 mA and 20 mA range
			// values. Each stays empty when no branch matches or its parameter is missing.
			string val1 = string.Empty, val2 = string.Empty;
			BaseConfigParam bcp4 = null, bcp20 = null;
			
			// At most one of the independent if blocks below can match, because each compares
			// activeSetting to a different code. Each block reads the two parameters named after
			// the quantity in its branch comment plus _4mA and _20mA.
			if (activeSetting == "0") // Level
			{
				// The range parameters are cast to RangeConfigParam to reach their Unit parameter.
				// A parameter of any other type makes the cast throw InvalidCastException.
				bcp4 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "Level_4mA");
				if (bcp4 != null)
				{
					bcp4.GetGuiVal (out val1);
					// ConvertToDisplayUnit receives the stored value, the parameter's storage
					// unit, the selected unit code, an empty string and the unit's custom factor.
					// Its result replaces the raw value.
					val1 = uDTMConversion.ConvertToDisplayUnit (val1, bcp4.StorageUnit, ((RangeConfigParam) bcp4).Unit.GuiVal, 
						"", ((BaseConfigParam) ((RangeConfigParam) bcp4).Unit).CustomUnitFactor);

					// Unit code 242 appends the unit's CustomUnitName. Codes 240 and 241 instead
					// reformat the number through ConvertTo_Inch_ft_fraction_Format, with no
					// suffix appended. Any other code appends the localized name found through
					// GetStringId from the unit's TransmitterId and code. For example, code 242
					// with the custom name X turns a converted 1.5 into "1.5 X".
					if (((RangeConfigParam) bcp4).Unit.GuiVal == "242") 
					{
						val1 = val1 + " " + ((RangeConfigParam) bcp4).Unit.CustomUnitName;
					}
					else if (((RangeConfigParam) bcp4).Unit.GuiVal == "240" || ((RangeConfigParam) bcp4).Unit.GuiVal == "241")
						val1 = uDTMConversion.ConvertTo_Inch_ft_fraction_Format (val1);
					else
						val1 = val1 + " " +
							GlobalHashTable.GetString (GlobalHashTable.GetStringId (((BaseConfigParam) ((RangeConfigParam) bcp4).Unit).TransmitterId,
							((RangeConfigParam) bcp4).Unit.GuiVal));
					
				}

				// The 20 mA value goes through the same conversion and suffix rules into val2.
				bcp20 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "Level_20mA");
				if (bcp20 != null)
				{
					bcp20.GetGuiVal (out val2);
					val2 = uDTMConversion.ConvertToDisplayUnit (val2, bcp20.StorageUnit, ((RangeConfigParam) bcp20).Unit.GuiVal,
						"", ((BaseConfigParam) ((RangeConfigParam) bcp20).Unit).CustomUnitFactor);

					if (((RangeConfigParam) bcp20).Unit.GuiVal == "242") 
					{
						val2 = val2 + " " + ((RangeConfigParam) bcp20).Unit.CustomUnitName;
					}
					else if (((RangeConfigParam) bcp20).Unit.GuiVal == "240" || ((RangeConfigParam) bcp20).Unit.GuiVal == "241")
						val2 = uDTMConversion.ConvertTo_Inch_ft_fraction_Format (val2);
					else
						val2 = val2 + " " +
							GlobalHashTable.GetString (GlobalHashTable.GetStringId ((
							(BaseConfigParam) ((RangeConfigParam) bcp20).Unit).TransmitterId,
							((RangeConfigParam) bcp20).Unit.GuiVal));					
				}
			}

			// Distance uses the same parameter pattern and suffix rules as Level.
			if (activeSetting == "1") // Distance
			{
				bcp4 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "Distance_4mA");
				if (bcp4 != null)
				{
					bcp4.GetGuiVal (out val1);
					val1 = uDTMConversion.ConvertToDisplayUnit (val1, bcp4.StorageUnit, ((RangeConfigParam) bcp4).Unit.GuiVal,
						"", ((BaseConfigParam) ((RangeConfigParam) bcp4).Unit).CustomUnitFactor);

					if (((RangeConfigParam) bcp4).Unit.GuiVal == "242") 
					{
						val1 = val1 + " " + ((RangeConfigParam) bcp4).Unit.CustomUnitName;
					}
					else if (((RangeConfigParam) bcp4).Unit.GuiVal == "240" || ((RangeConfigParam) bcp4).Unit.GuiVal == "241")
						val1 = uDTMConversion.ConvertTo_Inch_ft_fraction_Format (val1);
					else
						val1 = val1 + " " +
							GlobalHashTable.GetString (GlobalHashTable.GetStringId (
							((BaseConfigParam) ((RangeConfigParam) bcp4).Unit).TransmitterId,
							((RangeConfigParam) bcp4).Unit.GuiVal));					
				}

				bcp20 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "Distance_20mA");
				if (bcp20 != null)
				{
					bcp20.GetGuiVal (out val2);
					val2 = uDTMConversion.ConvertToDisplayUnit (val2, bcp20.StorageUnit, ((RangeConfigParam) bcp20).Unit.GuiVal,
						"", ((BaseConfigParam) ((RangeConfigParam) bcp20).Unit).CustomUnitFactor);

					if (((RangeConfigParam) bcp20).Unit.GuiVal == "242") 
					{
						val2 = val2 + " " + 
							((RangeConfigParam) bcp20).Unit.CustomUnitName;
					}
					else if (((RangeConfigParam) bcp20).Unit.GuiVal == "240" || 
						((RangeConfigParam) bcp20).Unit.GuiVal == "241")
					{
						val2 = uDTMConversion.ConvertTo_Inch_ft_fraction_Format 
							(val2);
					}
					else					
						val2 = val2 + " " +
							GlobalHashTable.GetString (GlobalHashTable.GetStringId (
							((BaseConfigParam) ((RangeConfigParam) bcp20).Unit).TransmitterId,
							((RangeConfigParam) bcp20).Unit.GuiVal));
				}
			}

			// The volume and mass quantities (codes 8, 9, 6, 10, 5 and 7) only convert the value.
			// No unit text is appended, so rows 1 and 2 show the bare converted number for them.
			if (activeSetting == "8") // LevelVol
			{
				bcp4 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "LevelVol_4mA");
				if (bcp4 != null)
				{
					bcp4.GetGuiVal (out val1);
					val1 = uDTMConversion.ConvertToDisplayUnit (val1, bcp4.StorageUnit, ((RangeConfigParam) bcp4).Unit.GuiVal,
						"", ((BaseConfigParam) ((RangeConfigParam) bcp4).Unit).CustomUnitFactor);
				}

				bcp20 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "LevelVol_20mA");
				if (bcp20 != null)
				{
					bcp20.GetGuiVal (out val2);
					val2 = uDTMConversion.ConvertToDisplayUnit (val2, bcp20.StorageUnit, ((RangeConfigParam) bcp20).Unit.GuiVal,
						"", ((BaseConfigParam) ((RangeConfigParam) bcp20).Unit).CustomUnitFactor);
				}
			}

			if (activeSetting == "9") // LevelMass
			{
				bcp4 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "LevelMass_4mA");
				if (bcp4 != null)
				{
					bcp4.GetGuiVal (out val1);
					val1 = uDTMConversion.ConvertToDisplayUnit (val1, bcp4.StorageUnit, ((RangeConfigParam) bcp4).Unit.GuiVal,
					"", ((BaseConfigParam) ((RangeConfigParam) bcp4).Unit).CustomUnitFactor);
				}

				bcp20 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "LevelMass_20mA");
				if (bcp20 != null)
				{
					bcp20.GetGuiVal (out val2);
					val2 = uDTMConversion.ConvertToDisplayUnit (val2, bcp20.StorageUnit, ((RangeConfigParam) bcp20).Unit.GuiVal,
					"", ((BaseConfigParam) ((RangeConfigParam) bcp20).Unit).CustomUnitFactor);
				}
			}

			if (activeSetting == "6") // DistanceVol
			{
				bcp4 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "DistanceVol_4mA");
				if (bcp4 != null)
				{
					bcp4.GetGuiVal (out val1);
					val1 = uDTMConversion.ConvertToDisplayUnit (val1, bcp4.StorageUnit, ((RangeConfigParam) bcp4).Unit.GuiVal,
					"", ((BaseConfigParam) ((RangeConfigParam) bcp4).Unit).CustomUnitFactor);
				}

				bcp20 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "DistanceVol_20mA");
				if (bcp20 != null)
				{
					bcp20.GetGuiVal (out val2);
					val2 = uDTMConversion.ConvertToDisplayUnit (val2, bcp20.StorageUnit, ((RangeConfigParam) bcp20).Unit.GuiVal,
					"", ((BaseConfigParam) ((RangeConfigParam) bcp20).Unit).CustomUnitFactor);
				}
			}

			if (activeSetting == "10") // DistanceMass
			{
				bcp4 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "DistanceMass_4mA");
				if (bcp4 != null)
				{
					bcp4.GetGuiVal (out val1);
					val1 = uDTMConversion.ConvertToDisplayUnit (val1, bcp4.StorageUnit, ((RangeConfigParam) bcp4).Unit.GuiVal,
						"", ((BaseConfigParam) ((RangeConfigParam) bcp4).Unit).CustomUnitFactor);
				}

				bcp20 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "DistanceMass_20mA");
				if (bcp20 != null)
				{
					bcp20.GetGuiVal (out val2);
					val2 = uDTMConversion.ConvertToDisplayUnit (val2, bcp20.StorageUnit,((RangeConfigParam) bcp20).Unit.GuiVal,
						"", ((BaseConfigParam) ((RangeConfigParam) bcp20).Unit).CustomUnitFactor);
				}
			}

			// Interface level, interface distance and layer (codes 2, 3 and 4) use the same suffix
			// rules as Level.
			if (activeSetting == "2") // InterfaceLevel
			{
				bcp4 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "InterfaceLevel_4mA");
				if (bcp4 != null)
				{
					bcp4.GetGuiVal (out val1);
					val1 = uDTMConversion.ConvertToDisplayUnit (val1, bcp4.StorageUnit, ((RangeConfigParam) bcp4).Unit.GuiVal,
						"", ((BaseConfigParam) ((RangeConfigParam) bcp4).Unit).CustomUnitFactor);

					if (((RangeConfigParam) bcp4).Unit.GuiVal == "242") 
					{
						val1 = val1 + " " + ((RangeConfigParam) bcp4).Unit.CustomUnitName;
					}
					else if (((RangeConfigParam) bcp4).Unit.GuiVal == "240" || ((RangeConfigParam) bcp4).Unit.GuiVal == "241")
						val1 = uDTMConversion.ConvertTo_Inch_ft_fraction_Format (val1);
					else
						val1 = val1 + " " +
							GlobalHashTable.GetString (GlobalHashTable.GetStringId (
							((BaseConfigParam) ((RangeConfigParam) bcp4).Unit).TransmitterId,
							((RangeConfigParam) bcp4).Unit.GuiVal));				
				}

				bcp20 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "InterfaceLevel_20mA");
				if (bcp20 != null)
				{
					bcp20.GetGuiVal (out val2);
					val2 = uDTMConversion.ConvertToDisplayUnit (val2, bcp20.StorageUnit, 
						((RangeConfigParam) bcp20).Unit.GuiVal,
						"", ((BaseConfigParam) ((RangeConfigParam) bcp20).Unit).CustomUnitFactor);

					if (((RangeConfigParam) bcp20).Unit.GuiVal == "242")
					{
						val2 = val2 + " " + ((RangeConfigParam) bcp20).Unit.CustomUnitName;
					}
					else if (((RangeConfigParam) bcp20).Unit.GuiVal == "240" || ((RangeConfigParam) bcp20).Unit.GuiVal == "241")
						val2 = uDTMConversion.ConvertTo_Inch_ft_fraction_Format (val2);
					else
						val2 = val2 + " " +
							GlobalHashTable.GetString (GlobalHashTable.GetStringId (
							((BaseConfigParam) ((RangeConfigParam) bcp20).Unit).TransmitterId,
							((RangeConfigParam) bcp20).Unit.GuiVal));
				}			
			}

			if (activeSetting == "3") // InterfaceDistance
			{
				bcp4 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "InterfaceDistance_4mA");
				if (bcp4 != null)
				{
					bcp4.GetGuiVal (out val1);
					val1 = uDTMConversion.ConvertToDisplayUnit (val1, bcp4.StorageUnit, ((RangeConfigParam) bcp4).Unit.GuiVal,
						"", ((BaseConfigParam) ((RangeConfigParam) bcp4).Unit).CustomUnitFactor);

					if (((RangeConfigParam) bcp4).Unit.GuiVal == "242") 
					{
						val1 = val1 + " " + ((RangeConfigParam) bcp4).Unit.CustomUnitName;
					}
					else if (((RangeConfigParam) bcp4).Unit.GuiVal == "240" || ((RangeConfigParam) bcp4).Unit.GuiVal == "241")
						val1 = uDTMConversion.ConvertTo_Inch_ft_fraction_Format (val1);
					else
						val1 = val1 + " " +
							GlobalHashTable.GetString (GlobalHashTable.GetStringId (
							((BaseConfigParam) ((RangeConfigParam) bcp4).Unit).TransmitterId,
							((RangeConfigParam) bcp4).Unit.GuiVal));
				}

				bcp20 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "InterfaceDistance_20mA");
				if (bcp20 != null)
				{
					bcp20.GetGuiVal (out val2);
					val2 = uDTMConversion.ConvertToDisplayUnit (val2, bcp20.StorageUnit, ((RangeConfigParam) bcp20).Unit.GuiVal,
						"", ((BaseConfigParam) ((RangeConfigParam) bcp20).Unit).CustomUnitFactor);

					if (((RangeConfigParam) bcp20).Unit.GuiVal == "242") 
					{
						val2 = val2 + " " + ((RangeConfigParam) bcp20).Unit.CustomUnitName;
					}
					else if (((RangeConfigParam) bcp20).Unit.GuiVal == "240" || ((RangeConfigParam) bcp20).Unit.GuiVal == "241")
						val2 = uDTMConversion.ConvertTo_Inch_ft_fraction_Format (val2);
					else
						val2 = val2 + " " +
							GlobalHashTable.GetString (GlobalHashTable.GetStringId (
							((BaseConfigParam) ((RangeConfigParam) bcp20).Unit).TransmitterId,
							((RangeConfigParam) bcp20).Unit.GuiVal));
				}
			}

			if (activeSetting == "5") // InterfaceVol
			{
				bcp4 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "InterfaceVol_4mA");
				if (bcp4 != null)
				{
					bcp4.GetGuiVal (out val1);
					val1 = uDTMConversion.ConvertToDisplayUnit (val1, bcp4.StorageUnit, ((RangeConfigParam) bcp4).Unit.GuiVal,
						"", ((BaseConfigParam) ((RangeConfigParam) bcp4).Unit).CustomUnitFactor);
				}

				bcp20 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "InterfaceVol_20mA");
				if (bcp20 != null)
				{
					bcp20.GetGuiVal (out val2);
					val2 = uDTMConversion.ConvertToDisplayUnit (val2, bcp20.StorageUnit, ((RangeConfigParam) bcp20).Unit.GuiVal,
						"", ((BaseConfigParam) ((RangeConfigParam) bcp20).Unit).CustomUnitFactor);
				}		
			}

			if (activeSetting == "4") // Layer
			{
				bcp4 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "Layer_4mA");
				if (bcp4 != null)
				{
					bcp4.GetGuiVal (out val1);
					val1 = uDTMConversion.ConvertToDisplayUnit (val1, bcp4.StorageUnit, ((RangeConfigParam) bcp4).Unit.GuiVal,
						"", ((BaseConfigParam) ((RangeConfigParam) bcp4).Unit).CustomUnitFactor);

					if (((RangeConfigParam) bcp4).Unit.GuiVal == "242") 
					{
						val1 = val1 + " " + ((RangeConfigParam) bcp4).Unit.CustomUnitName;
					}
					else if (((RangeConfigParam) bcp4).Unit.GuiVal == "240" || ((RangeConfigParam) bcp4).Unit.GuiVal == "241")
						val1 = uDTMConversion.ConvertTo_Inch_ft_fraction_Format (val1);
					else
						val1 = val1 + " " +
							GlobalHashTable.GetString (GlobalHashTable.GetStringId (
							((BaseConfigParam) ((RangeConfigParam) bcp4).Unit).TransmitterId,
							((RangeConfigParam) bcp4).Unit.GuiVal));
				}

				bcp20 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "Layer_20mA");
				if (bcp20 != null)
				{
					bcp20.GetGuiVal (out val2);
					val2 = uDTMConversion.ConvertToDisplayUnit (val2, bcp20.StorageUnit, ((RangeConfigParam) bcp20).Unit.GuiVal,
						"", ((BaseConfigParam) ((RangeConfigParam) bcp20).Unit).CustomUnitFactor);

					if (((RangeConfigParam) bcp20).Unit.GuiVal == "242") 
					{
						val2 = val2 + " " + ((RangeConfigParam) bcp20).Unit.CustomUnitName;
					}
					else if (((RangeConfigParam) bcp20).Unit.GuiVal == "240" || ((RangeConfigParam) bcp20).Unit.GuiVal == "241")
						val2 = uDTMConversion.ConvertTo_Inch_ft_fraction_Format (val2);
					else
						val2 = val2 + " " +
							GlobalHashTable.GetString (GlobalHashTable.GetStringId (
							((BaseConfigParam) ((RangeConfigParam) bcp20).Unit).TransmitterId,
							((RangeConfigParam) bcp20).Unit.GuiVal));
				}
			}

			if (activeSetting == "7") // LayerVol
			{
				bcp4 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "LayerVol_4mA");
				if (bcp4 != null)
				{
					bcp4.GetGuiVal (out val1);
					val1 = uDTMConversion.ConvertToDisplayUnit (val1, bcp4.StorageUnit, ((RangeConfigParam) bcp4).Unit.GuiVal,
						"", ((BaseConfigParam) ((RangeConfigParam) bcp4).Unit).CustomUnitFactor);
				}

				bcp20 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "LayerVol_20mA");
				if (bcp20 != null)
				{
					bcp20.GetGuiVal (out val2);
					val2 = uDTMConversion.ConvertToDisplayUnit (val2, bcp20.StorageUnit, ((RangeConfigParam) bcp20).Unit.GuiVal,
						"", ((BaseConfigParam) ((RangeConfigParam) bcp20).Unit).CustomUnitFactor);
				}				
			}

			// Passive
			string val3 = string.Empty, val4 = string.Empty;
			// The passive output repeats the same code-to-parameter mapping with Passive_ prefixed
			// parameter names and writes val3 and val4. These fill rows 7 and 8 only when the
			// passive rows exist.
			BaseConfigParam bcp3 = null, bcp40 = null;

			if (passiveSetting == "0") // Level
			{
				bcp3 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "Passive_Level_4mA");
				if (bcp3 != null)
				{
					bcp3.GetGuiVal (out val3);
					val3 = uDTMConversion.ConvertToDisplayUnit (val3, bcp3.StorageUnit, ((RangeConfigParam) bcp3).Unit.GuiVal,
						"", ((BaseConfigParam) ((RangeConfigParam) bcp3).Unit).CustomUnitFactor);

					if (((RangeConfigParam) bcp3).Unit.GuiVal == "242") 
					{
						val3 = val3 + " " + ((RangeConfigParam) bcp3).Unit.CustomUnitName;
					}
					else if (((RangeConfigParam) bcp3).Unit.GuiVal == "240" || ((RangeConfigParam) bcp3).Unit.GuiVal == "241")
						val3 = uDTMConversion.ConvertTo_Inch_ft_fraction_Format (val3);
					else
						val3 = val3 + " " +
							GlobalHashTable.GetString (GlobalHashTable.GetStringId (
							((BaseConfigParam) ((RangeConfigParam) bcp3).Unit).TransmitterId,
							((RangeConfigParam) bcp3).Unit.GuiVal));
				}

				bcp40 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "Passive_Level_20mA");
				if (bcp40 != null)
				{
					bcp40.GetGuiVal (out val4);
					val4 = uDTMConversion.ConvertToDisplayUnit (val4, bcp40.StorageUnit, ((RangeConfigParam) bcp40).Unit.GuiVal,
						"", ((BaseConfigParam) ((RangeConfigParam) bcp40).Unit).CustomUnitFactor);

					if (((RangeConfigParam) bcp40).Unit.GuiVal == "242") 
					{
						val4 = val4 + " " + ((RangeConfigParam) bcp40).Unit.CustomUnitName;
					}
					else if (((RangeConfigParam) bcp40).Unit.GuiVal == "240" || ((RangeConfigParam) bcp40).Unit.GuiVal == "241")
						val4 = uDTMConversion.ConvertTo_Inch_ft_fraction_Format (val4);
					else
						val4 = val4 + " " +
							GlobalHashTable.GetString (GlobalHashTable.GetStringId (
							((BaseConfigParam) ((RangeConfigParam) bcp3).Unit).TransmitterId,
							((RangeConfigParam) bcp40).Unit.GuiVal));
				}
			}

			if (passiveSetting == "1") // Distance
			{
				bcp3 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "Passive_Distance_4mA");
				if (bcp3 != null)
				{
					bcp3.GetGuiVal (out val3);
					val3 = uDTMConversion.ConvertToDisplayUnit (val3, bcp3.StorageUnit, ((RangeConfigParam) bcp3).Unit.GuiVal,
						"", ((BaseConfigParam) ((RangeConfigParam) bcp3).Unit).CustomUnitFactor);

					if (((RangeConfigParam) bcp3).Unit.GuiVal == "242") 
					{
						val3 = val3 + " " + ((RangeConfigParam) bcp3).Unit.CustomUnitName;
					}
					else if (((RangeConfigParam) bcp3).Unit.GuiVal == "240" || ((RangeConfigParam) bcp3).Unit.GuiVal == "241")
						val3 = uDTMConversion.ConvertTo_Inch_ft_fraction_Format (val3);
					else
						val3 = val3 + " " +
							GlobalHashTable.GetString (GlobalHashTable.GetStringId (
							((BaseConfigParam) ((RangeConfigParam) bcp3).Unit).TransmitterId,
							((RangeConfigParam) bcp3).Unit.GuiVal));
				}

				bcp40 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "Passive_Distance_20mA");
				if (bcp40 != null)
				{
					bcp40.GetGuiVal (out val4);
					val4 = uDTMConversion.ConvertToDisplayUnit (val4, bcp40.StorageUnit, 
						((RangeConfigParam) bcp40).Unit.GuiVal,
						"", ((BaseConfigParam) ((RangeConfigParam) bcp40).Unit).CustomUnitFactor);

					if (((RangeConfigParam) bcp40).Unit.GuiVal == "242") 
					{
						val4 = val4 + " " + ((RangeConfigParam) bcp40).Unit.CustomUnitName;
					}
					else if (((RangeConfigParam) bcp40).Unit.GuiVal == "240" || ((RangeConfigParam) bcp40).Unit.GuiVal == "241")
						val4 = uDTMConversion.ConvertTo_Inch_ft_fraction_Format (val4);
					else
						val4 = val4 + " " +
							GlobalHashTable.GetString (
							GlobalHashTable.GetStringId (
							((BaseConfigParam) ((RangeConfigParam) bcp3).Unit).TransmitterId,
							((RangeConfigParam) bcp40).Unit.GuiVal));
				}
			}

			// The passive volume and mass quantities also get no unit text appended.
			if (passiveSetting == "8") // LevelVol
			{
				bcp3 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "Passive_LevelVol_4mA");
				if (bcp3 != null)
				{
					bcp3.GetGuiVal (out val3);
					val3 = uDTMConversion.ConvertToDisplayUnit (val3, bcp3.StorageUnit, 
						((RangeConfigParam) bcp3).Unit.GuiVal,
						"", ((BaseConfigParam) ((RangeConfigParam) bcp3).Unit).CustomUnitFactor);
				}

				bcp40 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "Passive_LevelVol_20mA");
				if (bcp40 != null)
				{
					bcp40.GetGuiVal (out val4);
					val4 = uDTMConversion.ConvertToDisplayUnit (val4, bcp40.StorageUnit, 
						((RangeConfigParam) bcp40).Unit.GuiVal,
						"", ((BaseConfigParam) ((RangeConfigParam) bcp40).Unit).CustomUnitFactor);
				}
			}

			if (passiveSetting == "9") // LevelMass
			{
				bcp3 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "Passive_LevelMass_4mA");
				if (bcp3 != null)
				{
					bcp3.GetGuiVal (out val3);
					val3 = uDTMConversion.ConvertToDisplayUnit (val3, bcp3.StorageUnit, 
						((RangeConfigParam) bcp3).Unit.GuiVal,
						"", ((BaseConfigParam) ((RangeConfigParam) bcp3).Unit).CustomUnitFactor);
				}

				bcp40 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "Passive_LevelMass_20mA");
				if (bcp40 != null)
				{
					bcp40.GetGuiVal (out val4);
					val4 = uDTMConversion.ConvertToDisplayUnit (val4, bcp40.StorageUnit,
						((RangeConfigParam) bcp40).Unit.GuiVal,
						"", ((BaseConfigParam) ((RangeConfigParam) bcp40).Unit).CustomUnitFactor);
				}
			}

			if (passiveSetting == "6") // DistanceVol
			{
				bcp3 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "Passive_DistanceVol_4mA");
				if (bcp3 != null)
				{
					bcp3.GetGuiVal (out val3);
					val3 = uDTMConversion.ConvertToDisplayUnit (val3, bcp3.StorageUnit, 
						((RangeConfigParam) bcp3).Unit.GuiVal,
						"", ((BaseConfigParam) ((RangeConfigParam) bcp3).Unit).CustomUnitFactor);
				}

				bcp40 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "Passive_DistanceVol_20mA");
				if (bcp40 != null)
				{
					bcp40.GetGuiVal (out val4);
					val4 = uDTMConversion.ConvertToDisplayUnit (val4, bcp40.StorageUnit, ((RangeConfigParam) bcp40).Unit.GuiVal,
						"", ((BaseConfigParam) ((RangeConfigParam) bcp40).Unit).CustomUnitFactor);
				}
			}

			if (passiveSetting == "10") // DistanceMass
			{
				bcp3 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "Passive_DistanceMass_4mA");
				if (bcp3 != null)
				{
					bcp3.GetGuiVal (out val3);
					val3 = uDTMConversion.ConvertToDisplayUnit (val3, bcp3.StorageUnit, 
						((RangeConfigParam) bcp3).Unit.GuiVal,
						"", ((BaseConfigParam) ((RangeConfigParam) bcp3).Unit).CustomUnitFactor);
				}

				bcp40 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "Passive_DistanceMass_20mA");
				if (bcp40 != null)
				{
					bcp40.GetGuiVal (out val4);
					val4 = uDTMConversion.ConvertToDisplayUnit (val4, bcp40.StorageUnit,
						((RangeConfigParam) bcp40).Unit.GuiVal,
						"", ((BaseConfigParam) ((RangeConfigParam) bcp40).Unit).CustomUnitFactor);
				}
			}

			// The passive interface and layer quantities get unit suffixes, as their active
			// counterparts do.
			if (passiveSetting == "2") // InterfaceLevel
			{
				bcp3 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "Passive_InterfaceLevel_4mA");
				if (bcp3 != null)
				{
					bcp3.GetGuiVal (out val3);
					val3 = uDTMConversion.ConvertToDisplayUnit (val3, bcp3.StorageUnit, 
						((RangeConfigParam) bcp3).Unit.GuiVal,
						"", ((BaseConfigParam) ((RangeConfigParam) bcp3).Unit).CustomUnitFactor);

					if (((RangeConfigParam) bcp3).Unit.GuiVal == "242") 
					{
						val3 = val3 + " " + ((RangeConfigParam) bcp3).Unit.CustomUnitName;
					}
					else if (((RangeConfigParam) bcp3).Unit.GuiVal == "240" || ((RangeConfigParam) bcp3).Unit.GuiVal == "241")
						val3 = uDTMConversion.ConvertTo_Inch_ft_fraction_Format (val3);
					else
						val3 = val3 + " " +
							GlobalHashTable.GetString (GlobalHashTable.GetStringId (
							((BaseConfigParam) ((RangeConfigParam) bcp3).Unit).TransmitterId,
							((RangeConfigParam) bcp3).Unit.GuiVal));
				}

				bcp40 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "Passive_InterfaceLevel_20mA");
				if (bcp40 != null)
				{
					bcp40.GetGuiVal (out val4);
					val4 = uDTMConversion.ConvertToDisplayUnit (val4, bcp40.StorageUnit,
						((RangeConfigParam) bcp40).Unit.GuiVal,
						"", ((BaseConfigParam) ((RangeConfigParam) bcp40).Unit).CustomUnitFactor);

					if (((RangeConfigParam) bcp40).Unit.GuiVal == "242") 
					{
						val4 = val4 + " " + ((RangeConfigParam) bcp40).Unit.CustomUnitName;
					}
					else if (((RangeConfigParam) bcp40).Unit.GuiVal == "240" || ((RangeConfigParam) bcp40).Unit.GuiVal == "241")
						val4 = uDTMConversion.ConvertTo_Inch_ft_fraction_Format (val4);
					else
						val4 = val4 + " " + 
							GlobalHashTable.GetString (GlobalHashTable.GetStringId (
							((BaseConfigParam) ((RangeConfigParam) bcp40).Unit).TransmitterId,
							((RangeConfigParam) bcp40).Unit.GuiVal));
				}		
			}

			if (passiveSetting == "3") // InterfaceDistance
			{
				bcp3 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "Passive_InterfaceDistance_4mA");
				if (bcp3 != null)
				{
					bcp3.GetGuiVal (out val3);
					val3 = uDTMConversion.ConvertToDisplayUnit (val3, bcp3.StorageUnit, 
						((RangeConfigParam) bcp3).Unit.GuiVal,
						"", ((BaseConfigParam) ((RangeConfigParam) bcp3).Unit).CustomUnitFactor);

					if (((RangeConfigParam) bcp3).Unit.GuiVal == "242") 
					{
						val3 = val3 + " " + ((RangeConfigParam) bcp3).Unit.CustomUnitName;
					}
					else if (((RangeConfigParam) bcp3).Unit.GuiVal == "240" || ((RangeConfigParam) bcp3).Unit.GuiVal == "241")
						val3 = uDTMConversion.ConvertTo_Inch_ft_fraction_Format (val3);
					else
						val3 = val3 + " " +
							GlobalHashTable.GetString (GlobalHashTable.GetStringId (
							((BaseConfigParam) ((RangeConfigParam) bcp3).Unit).TransmitterId,
							((RangeConfigParam) bcp3).Unit.GuiVal));
				}

				bcp40 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "Passive_InterfaceDistance_20mA");
				if (bcp40 != null)
				{
					bcp40.GetGuiVal (out val4);
					val4 = uDTMConversion.ConvertToDisplayUnit (val4, bcp40.StorageUnit,
						((RangeConfigParam) bcp40).Unit.GuiVal,
						"", ((BaseConfigParam) ((RangeConfigParam) bcp40).Unit).CustomUnitFactor);

					if (((RangeConfigParam) bcp40).Unit.GuiVal == "242") 
					{
						val4 = val4 + " " + ((RangeConfigParam) bcp40).Unit.CustomUnitName;
					}
					else if (((RangeConfigParam) bcp40).Unit.GuiVal == "240" || ((RangeConfigParam) bcp40).Unit.GuiVal == "241")
						val4 = uDTMConversion.ConvertTo_Inch_ft_fraction_Format (val4);
					else
						val4 = val4 + " " +
							GlobalHashTable.GetString (GlobalHashTable.GetStringId (
							((BaseConfigParam) ((RangeConfigParam) bcp40).Unit).TransmitterId,
							((RangeConfigParam) bcp40).Unit.GuiVal));
				}			
			}

			if (passiveSetting == "5") // InterfaceVol
			{
				bcp3 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "Passive_InterfaceVol_4mA");
				if (bcp3 != null)
				{
					bcp3.GetGuiVal (out val3);
					val3 = uDTMConversion.ConvertToDisplayUnit (val3, bcp3.StorageUnit, 
						((RangeConfigParam) bcp3).Unit.GuiVal,
						"", ((BaseConfigParam) ((RangeConfigParam) bcp3).Unit).CustomUnitFactor);					
				}

				bcp40 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "Passive_InterfaceVol_20mA");
				if (bcp40 != null)
				{
					bcp40.GetGuiVal (out val4);
					val4 = uDTMConversion.ConvertToDisplayUnit (val4, bcp40.StorageUnit,
						((RangeConfigParam) bcp40).Unit.GuiVal,
						"", ((BaseConfigParam) ((RangeConfigParam) bcp40).Unit).CustomUnitFactor);									
				}
			}

			if (passiveSetting == "4") // Layer
			{
				bcp3 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "Passive_Layer_4mA");
				if (bcp3 != null)
				{
					bcp3.GetGuiVal (out val3);
					val3 = uDTMConversion.ConvertToDisplayUnit (val3, bcp3.StorageUnit, 
						((RangeConfigParam) bcp3).Unit.GuiVal,
						"", ((BaseConfigParam) ((RangeConfigParam) bcp3).Unit).CustomUnitFactor);

					if (((RangeConfigParam) bcp3).Unit.GuiVal == "242") 
					{
						val3 = val3 + " " + ((RangeConfigParam) bcp3).Unit.CustomUnitName;
					}
					else if (((RangeConfigParam) bcp3).Unit.GuiVal == "240" || ((RangeConfigParam) bcp3).Unit.GuiVal == "241")
						val3 = uDTMConversion.ConvertTo_Inch_ft_fraction_Format (val3);
					else
						val3 = val3 + " " +
							GlobalHashTable.GetString (GlobalHashTable.GetStringId (
							((BaseConfigParam) ((RangeConfigParam) bcp3).Unit).TransmitterId,
							((RangeConfigParam) bcp3).Unit.GuiVal));
				}

				bcp40 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "Passive_Layer_20mA");
				if (bcp40 != null)
				{
					bcp40.GetGuiVal (out val4);
					val4 = uDTMConversion.ConvertToDisplayUnit (val4, bcp40.StorageUnit,
						((RangeConfigParam) bcp40).Unit.GuiVal,
						"", ((BaseConfigParam) ((RangeConfigParam) bcp40).Unit).CustomUnitFactor);

					if (((RangeConfigParam) bcp40).Unit.GuiVal == "242") 
					{
						val4 = val4 + " " + ((RangeConfigParam) bcp40).Unit.CustomUnitName;
					}
					else if (((RangeConfigParam) bcp40).Unit.GuiVal == "240" || ((RangeConfigParam) bcp40).Unit.GuiVal == "241")
						val4 = uDTMConversion.ConvertTo_Inch_ft_fraction_Format (val4);
					else
						val4 = val4 + " " +
							GlobalHashTable.GetString (GlobalHashTable.GetStringId (
							((BaseConfigParam) ((RangeConfigParam) bcp40).Unit).TransmitterId,
							((RangeConfigParam) bcp40).Unit.GuiVal));	
				}		
			}

			if (passiveSetting == "7") // LayerVol
			{
				bcp3 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "Passive_LayerVol_4mA");
				if (bcp3 != null)
				{
					bcp3.GetGuiVal (out val3);
					val3 = uDTMConversion.ConvertToDisplayUnit (val3, bcp3.StorageUnit,
						((RangeConfigParam) bcp3).Unit.GuiVal,
						"", ((BaseConfigParam) ((RangeConfigParam) bcp3).Unit).CustomUnitFactor);	
				}

				bcp40 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "Passive_LayerVol_20mA");
				if (bcp40 != null)
				{
					bcp40.GetGuiVal (out val4);
					val4 = uDTMConversion.ConvertToDisplayUnit (val4, bcp40.StorageUnit,
						((RangeConfigParam) bcp40).Unit.GuiVal,
						"", ((BaseConfigParam) ((RangeConfigParam) bcp40).Unit).CustomUnitFactor);										
				}
			}
			
			// NamurComplianceFlag is read as a code and replaced by its localized text, found
			// through GetStringId with the parameter's TransmitterId. If the parameter is missing,
			// row 3 stays blank.
			string activeNamurComp = string.Empty;
			BaseConfigParam bcpf2 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "NamurComplianceFlag");
			if (bcpf2 != null)
			{
				bcpf2.GetGuiVal (out activeNamurComp);
				activeNamurComp = GlobalHashTable.GetString (GlobalHashTable.GetStringId (
					((BaseConfigParam) bcpf2).TransmitterId, activeNamurComp));
			}

			// The passive NAMUR flag for row 9 is localized the same way.
			string passiveNamurComp = string.Empty;
			BaseConfigParam bcp2 = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "PassiveNamurComplianceFlag");
			if (bcp2 != null)
			{
				bcp2.GetGuiVal (out passiveNamurComp);
				passiveNamurComp = GlobalHashTable.GetString (GlobalHashTable.GetStringId (((BaseConfigParam) bcp2).TransmitterId, passiveNamurComp));
			}

			// The active and passive error current values are also codes, localized the same way
			// for rows 4 and 10.
			string activeErr = string.Empty;
			BaseConfigParam bcpErr = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "ErrorCurrentValue");
			if (bcpErr != null)
			{
				bcpErr.GetGuiVal (out activeErr);
				activeErr = GlobalHashTable.GetString (GlobalHashTable.GetStringId (((BaseConfigParam) bcpErr).TransmitterId, activeErr));
			}

			string passiveErr = string.Empty;
			BaseConfigParam bcpPassErr = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "PassiveErrorCurrentValue");
			if (bcpPassErr != null)
			{
				bcpPassErr.GetGuiVal (out passiveErr);
				passiveErr = GlobalHashTable.GetString (GlobalHashTable.GetStringId (((BaseConfigParam) bcpPassErr).TransmitterId, passiveErr));
			}

			// The HART address goes through the same code lookup before landing in row 5, which is
			// shown whether or not the passive rows exist.
			string hartAddress = string.Empty;
			BaseConfigParam bcpa = (BaseConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "HARTAddress");
			if (bcpa != null)
			{
				bcpa.GetGuiVal (out hartAddress);
				hartAddress = GlobalHashTable.GetString (GlobalHashTable.GetStringId (
					((BaseConfigParam) bcpa).TransmitterId, hartAddress));
			}

			
			// Updating the values
			if (bcp != null)
				activeSetting = GlobalHashTable.GetString (GlobalHashTable.GetStringId (
					((BaseConfigParam) bcp).TransmitterId, activeSetting));
			// Translating the output-function codes only at this point keeps the raw codes
			// available for every branch test above. Doing it earlier would make all the
			// comparisons fail and leave the range rows blank.
			if (bcpp != null)
				passiveSetting = GlobalHashTable.GetString (GlobalHashTable.GetStringId (
					((BaseConfigParam) bcpp).TransmitterId, passiveSetting));

			// Column 2 of the six active rows is written in the order those rows were added.
			_dataTable1.Rows[0][2] = activeSetting;
			_dataTable1.Rows[1][2] = val1;
			_dataTable1.Rows[2][2] = val2;
			_dataTable1.Rows[3][2] = activeNamurComp;
			_dataTable1.Rows[4][2] = activeErr;
			_dataTable1.Rows[5][2] = hartAddress;

			// Rows 6 to 10 exist only under this flag value, so the passive values are written
			// only here. Otherwise they are computed but not shown.
			if (lcp.GuiVal == "1") //Single/Passive
			{
				_dataTable1.Rows[6][2] = passiveSetting;
				_dataTable1.Rows[7][2] = val3;
				_dataTable1.Rows[8][2] = val4;
				_dataTable1.Rows[9][2] = passiveNamurComp;
				_dataTable1.Rows[10][2] = passiveErr;
			}
		}

		/// <summary>
		/// Empties the table and, when Init has run, passes this control to the WizardComputations
		/// object held by the parent's application data manager.
		/// </summary>
		public override void UnInit()
		{
			// Deleting from the last row keeps the index valid as Count drops. The loop ends
			// because rows added by ProcessOnFocus are in the Added state, and DataRow.Delete
			// removes such rows from the collection at once rather than only marking them.
			while (_dataTable1.Rows.Count > 0)
				_dataTable1.Rows[_dataTable1.Rows.Count-1].Delete();

			if( _Parent != null )
			{
				// The cast requires getAppObject to return a WizardComputations for this key.
				// Otherwise it throws InvalidCastException.
				WizardComputations data = (WizardComputations) _Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				data.UnInit(this);
			}
		}

		/// <summary>
		/// Must run before any rows appear. It stores the parent and screen title, applies the OEM
		/// parameter-area colour, adds the header labels to Controls, fills the grid and sets the
		/// help keyword.
		/// </summary>
		public override void Init(McIntParent Parent, String ScreenTitle)
		{
			_Parent = Parent;
			_ScreenTitle=ScreenTitle;
			// The cast requires the parent's OEMCustomizationsObj to be an OEMCustomizations.
			BackColor = ((OEMCustomizations)(_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj)).ParameterAreaColor;
			
			//For showing data
			this.Controls.AddRange (new Control[]{label2, label3, label4});
			
			// Rows can be filled only now that _Parent is known. The help keyword is the screen
			// title as looked up in GlobalHashTable.
			ProcessOnFocus ();			
			_Parent.SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
		}

		/// <summary>
		/// Accepts the flag but keeps no state. Nothing in this control depends on it.
		/// </summary>
		public void SetIsWizardChild (bool isWizardChild)
		{
		}

		/// <summary>
		/// These overrides and udClose have empty bodies, so panel-parent assignment, paint
		/// requests and close requests change nothing in this control.
		/// </summary>
		public override void setPanelParent(gu_JPanel jpanel)
		{
			
		}

		public override void paint()
		{
		}

		public override void udClose() 
		{ 

		}	

		/// <summary>
		/// Designer setup of label1 and dataGrid1 only. BeginInit/EndInit and
		/// SuspendLayout/ResumeLayout bracket the property changes so the grid and layout settle
		/// once. The grid is 420 by 170 at (21, 89) inside a 585 by 320 control.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.dataGrid1 = new ExternalControls.DTMDataGrid();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(21, 21);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(504, 24);
			this.label1.TabIndex = 0;
			// 
			// dataGrid1
			// 
			this.dataGrid1.DataMember = "";
			this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGrid1.Location = new System.Drawing.Point(21, 89);
			this.dataGrid1.Name = "dataGrid1";
			this.dataGrid1.Size = new System.Drawing.Size(420, 170);
			this.dataGrid1.TabIndex = 1;
			// 
			// ctrl_CurrentOutputSummary
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.dataGrid1,
																		  this.label1});
			this.Name = "ctrl_CurrentOutputSummary";
			this.Size = new System.Drawing.Size(585, 320);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Re-applies the localized texts and rebuilds the grid table style. It also fills rows
		/// when a parent is set, so it serves both the constructor and later calls.
		/// </summary>
		public override void UpdateDisplayText ()
		{
			// label1 shows the screen title. label2 to label4 supply the header texts that the
			// hidden grid headers would otherwise show.
			label1.Text = GlobalHashTable.GetString ("P_OUTPUT_STP_SUMMARY_01");
			label2.Text = GlobalHashTable.GetString ("MISC_SLNo");
			label3.Text = GlobalHashTable.GetString ("MISC_Parameter");
			label4.Text = GlobalHashTable.GetString ("MISC_Value");
								
			DataGridTableStyle tableStyle2 = new DataGridTableStyle();
			// MappingName must equal the DataTable name, or the grid ignores this style and uses
			// its default one.
			tableStyle2.MappingName = "CurrentOutputSummary";

			// Column widths 50, 210 and 140 add up to 400 pixels and fit inside the 420-pixel
			// grid. Each column style's MappingName matches a DataColumn name from the
			// constructor.
			DataGridTextBoxColumn col = new DataGridTextBoxColumn();
			col.MappingName = "Sr. No.";
			col.Width = 50;
			col.Alignment = HorizontalAlignment.Center;
			tableStyle2.GridColumnStyles.Add(col);

			DataGridTextBoxColumn col1 = new DataGridTextBoxColumn();
			col1.MappingName = "Parameter";
			col1.Width = 210;
			col1.Alignment = HorizontalAlignment.Left;
			tableStyle2.GridColumnStyles.Add(col1);
			
			DataGridTextBoxColumn col2 = new DataGridTextBoxColumn();
			col2.MappingName = "Value";
			col2.Width = 140;
			col2.Alignment = HorizontalAlignment.Left;		
			// Row headers are hidden both on the table style and, below, on the grid itself.
			tableStyle2.RowHeadersVisible = false;
			tableStyle2.GridColumnStyles.Add(col2);			

			// Clearing first avoids adding a second style with the same MappingName, which the
			// grid's style collection rejects. This lets the method run more than once.
			dataGrid1.TableStyles.Clear();
			dataGrid1.TableStyles.Add(tableStyle2);
			dataGrid1.RowHeadersVisible = false;
			dataGrid1.ColumnHeadersVisible = false;
			// ReadOnly stops users from editing cells. Nothing in this control writes grid
			// contents back to the parameters.
			dataGrid1.ReadOnly = true;

			// Skipped while _Parent is null, as during construction, because ProcessOnFocus
			// dereferences it.
			if (_Parent != null)
				ProcessOnFocus ();
		}

		/// <summary>
		/// Has an empty body, so the summary looks the same at every user level.
		/// </summary>
		public override void UpdateForUserLevel()
		{
		}

		/// <summary>
		/// Gives the title label 13-point bold and the header labels 10-point regular, matching the
		/// 10-point grid font set in the constructor. It touches label2 to label4, so it must run
		/// after the constructor has created them.
		/// </summary>
		private void UpdateFonts()
		{
			label1.Font = new System.Drawing.Font("Arial", 13f, FontStyle.Bold);
			label2.Font = new System.Drawing.Font("Arial", 10f, FontStyle.Regular);
			label3.Font = new System.Drawing.Font("Arial", 10f, FontStyle.Regular);
			label4.Font = new System.Drawing.Font("Arial", 10f, FontStyle.Regular);
		}
	}
}
