/*
 * A WinForms user control for editing a two-column conversion table, with level in one column and
 * a volume, mass or custom quantity in the other, next to a graph of the same points. Init sets
 * colours and handlers and then calls OnScreenVisible, which rebuilds the grid columns, rows,
 * styles and unit captions from the "ConfigData_Setup" parameters fetched through _Parent. Each
 * cell edit goes through ProcessColumnChanged, which keeps each column strictly ascending, writes
 * the value with updateField and redraws the chart. Context-menu insert and delete act on the row
 * under the last mouse-up point stored in dp. UnInit writes only the fully filled rows back,
 * packed together, and sets the entry count to match.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ExternalControls;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMUtil;

namespace SELTEVAN
{
	public partial class ctrl_ConversionTableSetup : UdBase
	{
		/// <summary>
		/// Designer container; Dispose releases it only when it is non-null.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private ExternalControls.DTMTableControl dtmTableControl1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private McIntParent _Parent;
		private ExternalControls.DTMLabel dtmLabel1;
		private ExternalControls.DTMLabel dtmLabel2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private ListConfigParam len; // Used to store length unit object
		private ListConfigParam vol; // Used to store volume unit object

		/// <summary>
		/// Graph control that DrawGraphForTableValues fills with a single series named
		/// "Conversion".
		/// </summary>
		private NS_DTMGraphControl.DTMGraphControl Chart;

		private MenuItem InsertRowMenu;
		private MenuItem DeleteRowMenu;
		/// <summary>
		/// Row index from the most recent cell hit test; an insert made away from any cell reuses
		/// the previous value.
		/// </summary>
		private int RowNumber;
		/// <summary>
		/// Grid coordinates of the last mouse-up, saved by ProcessMouseUp because the menu Click
		/// events carry no position for the hit test.
		/// </summary>
		private System.Drawing.PointF dp;

		/// <summary>
		/// Rebuilds the level caption in label4. It returns early until OnScreenVisible has set
		/// len. For GuiVal "242" the custom name is shown, and a blank or all-space name becomes
		/// "(free unit)". Any other unit takes its text from dtmLabel1.
		/// </summary>
		private void LengthUnitChanged(Object o, EventArgs e)
		{
			if (len == null) {
				return;
			}
			// Added for custom unit requirement
			if(len.GuiVal == "242")
			{
				if(len.CustomUnitName.Trim().Length == 0)
				{
					label4.Text = GlobalHashTable.GetString("MISC_Level_Meter") + " (free unit)";
				}
				else
				{
					label4.Text = GlobalHashTable.GetString("MISC_Level_Meter") + " (" + len.CustomUnitName + ")";
				}
			}
			else
				label4.Text = GlobalHashTable.GetString("MISC_Level_Meter") + " (" + dtmLabel1.Text + ")";
		}

		/// <summary>
		/// Rebuilds the conversion caption in label5. ConversionFlag "0" or "2" selects the
		/// "PV_A00E_0" string, "1" selects "PV_A00E_1" and "3" selects "PV_7_3807_242". Any other
		/// value, or a missing parameter, leaves the prefix empty.
		/// </summary>
		private void ConversionUnitChanged (Object o, EventArgs e)
		{
			String converType = "";
			BaseConfigParam bvConvFlag;
				
			bvConvFlag = (BaseConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup", "ConversionFlag");
			if (bvConvFlag != null) {			
				String strVal = string.Empty;
				bvConvFlag.GetGuiVal (out strVal);
				if (strVal == "0" || strVal == "2") {
					converType = GlobalHashTable.GetString ("PV_A00E_0");
				}
				else if (strVal == "1") {
					converType = GlobalHashTable.GetString ("PV_A00E_1");
				}
				// Added for custom unit requirement
				if (strVal == "3")
				{
					converType = GlobalHashTable.GetString ("PV_7_3807_242");
				}
			}
			
			// The prefix is worked out before this check, so when vol is null label5 is left
			// unchanged.
			if (vol == null) {
				return;
			}
			// Added for custom unit requirement
			if(vol.GuiVal == "242")
			{
				if(vol.CustomUnitName.Trim().Length == 0)
				{
					label5.Text = converType + " (free unit)";
				}
				else
				{
					label5.Text = converType + " (" + vol.CustomUnitName + ")";
				}
			}
			else
				label5.Text = converType + " (" + dtmLabel2.Text + ")";
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// _Parent must be assigned before OnScreenVisible, UpdateForUserLevel and the colour
		/// lookups, because each of them reads configuration through it.
		/// </summary>
		public override void Init (McIntParent Parent, String ScreenTitle)
		{
			this.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);

			_Parent = Parent;
			_ScreenTitle = ScreenTitle;

			// The OEM parameter-area colour replaces the white assigned two lines above.
			this.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			dtmTableControl1.DataGrid1.ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;

			dtmLabel1.Init (_Parent, new ListConfigParam.StringDelegate (GlobalHashTable.GetString));
			dtmLabel2.Init (_Parent, new ListConfigParam.StringDelegate (GlobalHashTable.GetString));
			
			base.Controls.AddRange(new System.Windows.Forms.Control[] {dtmLabel1,
																		  dtmLabel2,
																		  label3,
																		  label4,
																		  label5});

			// The table control must be initialised before DataTable1 exists to take the
			// ColumnChanged and RowDeleted handlers.
			dtmTableControl1.Init (Parent, new ListConfigParam.StringDelegate (GlobalHashTable.GetString));
			dtmTableControl1.DataTable1.ColumnChanged += new DataColumnChangeEventHandler(this.ProcessColumnChanged);
			dtmTableControl1.DataTable1.RowDeleted += new DataRowChangeEventHandler(this.ProcessRowDeleted);
			dtmTableControl1.Font = new System.Drawing.Font("Arial",10.0F, System.Drawing.FontStyle.Regular);

			// Add Context Menu entries Insert and Delete
			ContextMenu cm = new ContextMenu();
			
			InsertRowMenu = new MenuItem("&Insert Row");
			DeleteRowMenu = new MenuItem("&Delete Row");

			// The menu is attached to the grid first, so the Add calls below can reach it through
			// dtmTableControl1.ContextMenu.
			dtmTableControl1.ContextMenu = cm;
			
			// Insert Row
			this.dtmTableControl1.ContextMenu.MenuItems.Add(InsertRowMenu);
			InsertRowMenu.Click += new System.EventHandler(this.ProcessInsertMenuClick);


			// Delete Row
			this.dtmTableControl1.ContextMenu.MenuItems.Add(DeleteRowMenu);
			DeleteRowMenu.Click += new System.EventHandler(this.ProcessDeleteMenuClick);

			// Mouse-up records the pointer position that ProcessInsertMenuClick and
			// ProcessDeleteMenuClick hit-test later.
			dtmTableControl1.DataGrid1.MouseUp +=
				new System.Windows.Forms.MouseEventHandler(this.ProcessMouseUp);

			// OnScreenVisible builds the columns, rows and unit captions. UpdateForUserLevel then
			// sets the grid to read-only or editable from the table's accessibility.
			OnScreenVisible ();
			UpdateForUserLevel();

			Chart.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).GraphBkgndColor;
			Chart.BackGroundColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).GraphBkgndColor;
			
			_Parent.SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
		}

		/// <summary>
		/// Stores only the coordinates; it does not check which mouse button was used.
		/// </summary>
		public void ProcessMouseUp(object sender, MouseEventArgs mArgs)
		{
			dp.X = mArgs.X;
			dp.Y = mArgs.Y;
		}

		/// <summary>
		/// Does nothing unless the saved point lies on a cell. Row.Delete raises RowDeleted, which
		/// ProcessRowDeleted handles by renumbering and resyncing the configuration table, and the
		/// graph is then redrawn.
		/// </summary>
		public void ProcessDeleteMenuClick(object sender, EventArgs e)
		{
			DataGrid.HitTestInfo htInfo = dtmTableControl1.DataGrid1.HitTest((int)dp.X, (int)dp.Y);
			if(htInfo.Type != DataGrid.HitTestType.Cell)
				return;
			RowNumber = htInfo.Row;
			
			DataRowCollection rows = dtmTableControl1.DataTable1.Rows;
			if (rows != null) {
				// Access the row
				rows[RowNumber].Delete();	//to remove
				this.DrawGraphForTableValues();
			}
		}
			
		/// <summary>
		/// Adds one row when the grid is not at the configured maximum. The grid gets an appended
		/// row, while the configuration table gets a row inserted at RowNumber.
		/// </summary>
		public void ProcessInsertMenuClick(object sender, EventArgs e)
		{
			DataGrid.HitTestInfo htInfo = dtmTableControl1.DataGrid1.HitTest((int)dp.X, (int)dp.Y);
			if(htInfo.Type == DataGrid.HitTestType.Cell)
				RowNumber = htInfo.Row;

			// ColumnChanged is detached while rows are added and renumbered, so writing serial
			// numbers does not run the validation and updateField in ProcessColumnChanged.
			// Removing a newly created delegate works because delegates compare equal by target
			// and method.
			dtmTableControl1.DataTable1.ColumnChanged -= new DataColumnChangeEventHandler(this.ProcessColumnChanged);

			RangeConfigParam bvNumOfConvEntry;
			bvNumOfConvEntry = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup", "Number_ConvTabEntry");
			if (bvNumOfConvEntry != null) {
				int tabRowCount = dtmTableControl1.DataTable1.Rows.Count;
				// If MaximumValue fails to parse, this stays -1. The inequality below then always
				// holds, so a row is always added.
				int maxRowCount = -1;
				try
				{
					maxRowCount = System.Convert.ToInt32 (bvNumOfConvEntry.MaximumValue);
				}
				catch (System.Exception exc)
				{
					DTMPrintMessage.LogError("",exc.Message);
				}

				// The comparison is for inequality only. For example, with a maximum of 50 and 50
				// rows nothing happens, and with 12 rows a 13th is added.
				if (tabRowCount != maxRowCount)	//to update the rows
				{
					dtmTableControl1.AddRows(1);
					dtmTableControl1.SetColumnAsReadOnly("Sr. No.",false);
					dtmTableControl1.NumberRows("Sr. No.");									
					dtmTableControl1.SetColumnAsReadOnly("Sr. No.",true);
					
					tabRowCount = dtmTableControl1.DataTable1.Rows .Count;
					// The entry count is set from the new grid row count before the configuration
					// table gets its inserted row.
					bvNumOfConvEntry.GuiValWithDependency = Convert.ToString(tabRowCount);
									
					TableTypeConfigParam bvConvTable;
					bvConvTable = (TableTypeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup", "ConversionTable");
					if (bvConvTable != null) {
						bvConvTable.AddRowInBetween (RowNumber);
						DrawGraphForTableValues();
					}
				}
			}
			dtmTableControl1.DataTable1.ColumnChanged += 
				new DataColumnChangeEventHandler(this.ProcessColumnChanged);
		}

		/// <summary>
		/// Runs only for delete actions. It renumbers "Sr. No." so the numbers stay 1..n with no
		/// gaps, then copies the grid back through UpdateConfigTable.
		/// </summary>
		public void ProcessRowDeleted(object sender, DataRowChangeEventArgs e)
		{
			if(e.Action == DataRowAction.Delete)
			{
				DataRow row = e.Row;

				dtmTableControl1.SetColumnAsReadOnly("Sr. No.",false);
				dtmTableControl1.NumberRows("Sr. No.");									
				dtmTableControl1.SetColumnAsReadOnly("Sr. No.",true);
				UpdateConfigTable();
			}
		}

		/// <summary>
		/// Copies grid columns 1 and 2 of each row i into configuration columns 0 and 1 of row i.
		/// It then clears values from row i onward, for as many rows as the previous count exceeds
		/// the grid's. For example, 5 grid rows and a stored count of 6 clear 1 row starting at
		/// index 5. Finally it stores the grid row count as the new entry count.
		/// </summary>
		public void UpdateConfigTable()
		{
			TableTypeConfigParam bvConvTable;			
			RangeConfigParam	bvNumOfConvEntry;
			int i = 0;
			int maxRowCount = 0;
			bvConvTable = (TableTypeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup", "ConversionTable");
			bvNumOfConvEntry = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup", "Number_ConvTabEntry");
			
			if (bvConvTable != null) {
				for (i = 0; i < this.dtmTableControl1.GetRows().Count; i++) {
					bvConvTable.SetScreenValFromControl (i, 0, this.dtmTableControl1.GetRows()[i][1].ToString());
					bvConvTable.SetScreenValFromControl (i, 1, this.dtmTableControl1.GetRows()[i][2].ToString());
				}
				try
				{
					// The count is read from GuiVal here, before it is overwritten below, so it
					// still holds the size from before the delete.
					maxRowCount = System.Convert.ToInt32 (bvNumOfConvEntry.GuiVal);
				}
				catch (System.Exception exc)
				{
					DTMPrintMessage.LogError("",exc.Source + " " + exc.Message);
				}
				bvConvTable.ClearOnlyValues (i, maxRowCount-i);
			}

			if (bvNumOfConvEntry != null) {
				int tabRowCount = this.dtmTableControl1.GetRows().Count;
				bvNumOfConvEntry.GuiValWithDependency = Convert.ToString(tabRowCount);
			}
		}

		/// <summary>
		/// Writes back only rows whose two value cells are both non-blank after trimming, packing
		/// them into configuration rows 0..j-1. For example, grid rows (1,10), (blank,20) and
		/// (3,30) are stored as rows 0 and 1 with a count of "2". NumberOfElements is incremented
		/// once per kept row, on top of whatever value it already held.
		/// </summary>
		public override void UnInit ()
		{
			if (_Parent == null) {
				return;
			}
			int i = 0;
			int j = 0;
			
			TableTypeConfigParam bvConvTable;
			bvConvTable = (TableTypeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup", "ConversionTable");
			
			for (i = 0; i < this.dtmTableControl1.GetRows().Count; i++) {
				if (dtmTableControl1.GetRows()[i][1].ToString().Trim() == ""
					|| dtmTableControl1.GetRows()[i][2].ToString().Trim() == "") 
				{	
					continue;
				} else {
					if (bvConvTable != null) {
						bvConvTable.NumberOfElements ++;
						bvConvTable.SetScreenValFromControl (j, 0, this.dtmTableControl1.GetRows()[i][1].ToString().Trim());
						bvConvTable.SetScreenValFromControl (j, 1, this.dtmTableControl1.GetRows()[i][2].ToString().Trim());
						j++;
					}
				}
			}
		
			RangeConfigParam bvNumOfConvEntry;
			bvNumOfConvEntry = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup", "Number_ConvTabEntry");
			// j stays 0 when the configuration table is missing, so the count written is "0".
			if (bvNumOfConvEntry != null) {
				bvNumOfConvEntry.SetScreenValFromControl(j.ToString());
			}
		}

		public override void UnRegisterCallBacks ()
		{
			if (_Parent == null) {
				return;
			}
			TableTypeConfigParam bvConvTable;

			bvConvTable = (TableTypeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup", "ConversionTable");
			if (bvConvTable != null) {
				bvConvTable.UnRegisterCallBacks (dtmTableControl1);
			}
		}

		/// <summary>
		/// Rebuilds the grid from scratch. The configuration table's callbacks are detached before
		/// the old columns and rows are torn down, and re-registered only after the new rows exist.
		/// </summary>
		public void OnScreenVisible()
		{
			//First reset the table control

			TableTypeConfigParam bvConvTable;
			bvConvTable = (TableTypeConfigParam)_Parent.retrieveFieldFirstLevel ("ConfigData_Setup", "ConversionTable");
			if (bvConvTable != null) {
				bvConvTable.UnRegisterCallBacks (dtmTableControl1);
			}

			// Columns are removed from the highest index down, so each index stays valid as the
			// ones after it disappear. This assumes three columns exist whenever any do.
			if (this.dtmTableControl1.DataTable1.Columns.Count > 0)
			{
				this.dtmTableControl1.DeleteColumn (2);
				this.dtmTableControl1.DeleteColumn (1);
				this.dtmTableControl1.DeleteColumn (0);
			}  
			if (this.dtmTableControl1.DataTable1.Rows.Count > 0) {
				this.dtmTableControl1.DataTable1.Rows.Clear();
			}
			#region Initialize Table Control
			this.dtmTableControl1.AddColumn("Sr. No.", "Sr. No.");
			this.dtmTableControl1.AddColumn("Level", "Level");
				string strVal = string.Empty;
			BaseConfigParam bvTankConvType;
			// The third column follows ConversionTableType: "0" gives "Volume", "1" gives "Mass",
			// and "3" gives the DevCustomConvUnit text, or "free unit" when that text is empty.
			// Any other value adds no third column.
			bvTankConvType = (BaseConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup", "ConversionTableType");
			if (bvTankConvType != null) {
				bvTankConvType.GetGuiVal (out strVal);
				if (strVal == "0") {
					this.dtmTableControl1.AddColumn("Volume", "Volume");
				}
				if (strVal == "1") {
					this.dtmTableControl1.AddColumn("Mass", "Mass");
				}

					if (strVal == "3") {
						BaseConfigParam bvCVUnit;
						bvCVUnit = (BaseConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup", "DevCustomConvUnit");
						if (bvCVUnit != null) {
							String strVal1 = string.Empty;
							bvCVUnit.GetGuiVal (out strVal1);
							if (strVal1!=null && strVal1!=string.Empty && strVal1!=("")) {
								this.dtmTableControl1.AddColumn(strVal1, strVal1);	
							} else	{
								this.dtmTableControl1.AddColumn("free unit", "free unit");	
							}					
						}
					}
			}
			this.dtmTableControl1.HasNumberColumn = true;

			RangeConfigParam bvNumOfConvEntry;
			bvNumOfConvEntry = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup", "Number_ConvTabEntry");
			// The grid is given the configured maximum number of rows up front. If MaximumValue
			// does not parse, it falls back to 50 rows and also sets the entry count to 50. With
			// no count parameter at all, it uses 50 rows without touching any count.
			if (bvNumOfConvEntry != null) {
				try
				{
					this.dtmTableControl1.AddRows(Convert.ToInt32(bvNumOfConvEntry.MaximumValue));
				}
				catch (System.Exception exc)
				{
					dtmTableControl1.AddRows(50);
					bvNumOfConvEntry.GuiValWithDependency = Convert.ToString(50);
					DTMPrintMessage.LogWarning("",exc.Source + " " + exc.Message);
				}
			} else {
				this.dtmTableControl1.AddRows(50);
			}
			// "Sr. No." is unlocked only long enough for NumberRows to write the 1..n serials,
			// then locked again so the user cannot edit them. The same pattern is used everywhere
			// the rows are renumbered.
			dtmTableControl1.SetColumnAsReadOnly("Sr. No.",false);
			this.dtmTableControl1.NumberRows("Sr. No.");
			dtmTableControl1.SetColumnAsReadOnly("Sr. No.",true);

			TableTypeConfigParam bvConvTableRegCB;
			bvConvTableRegCB = (TableTypeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup", "ConversionTable");
			if (bvConvTableRegCB != null) {
				bvConvTableRegCB.RegisterCallBacks (dtmTableControl1);
			}

			// A DataGrid table style only takes effect when its MappingName matches the bound
			// DataTable's name, here "UserDataTable".
			DataGridTableStyle myGridTableStyle = new DataGridTableStyle();
			myGridTableStyle.MappingName = "UserDataTable";

			DataGridTextBoxColumn serialNoGridColumn = new DataGridTextBoxColumn();
			serialNoGridColumn.MappingName = "Sr. No.";
			serialNoGridColumn.Width = 35;
			serialNoGridColumn.ReadOnly = true;
			serialNoGridColumn.Alignment = System.Windows.Forms.HorizontalAlignment.Center;

			myGridTableStyle.GridColumnStyles.Add(serialNoGridColumn);

			DataGridTextBoxColumn levelGridColumn = new DataGridTextBoxColumn();
			// The level and value column styles are mapped by the captions of grid columns 1 and
			// 2. The serial column is mapped by its literal name.
			levelGridColumn.MappingName = this.dtmTableControl1.GetColumns()[(1)].Caption;
			levelGridColumn.Width = 123;
			levelGridColumn.Alignment = System.Windows.Forms.HorizontalAlignment.Right;

			myGridTableStyle.GridColumnStyles.Add(levelGridColumn);

			DataGridTextBoxColumn volumeGridColumn = new DataGridTextBoxColumn();
			volumeGridColumn.MappingName = this.dtmTableControl1.GetColumns()[(2)].Caption;
			volumeGridColumn.Width = 119;
			volumeGridColumn.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
			myGridTableStyle.RowHeadersVisible = false; // turn off the row headers which is a vertical column displayed at the beginning of each row.

			myGridTableStyle.GridColumnStyles.Add(volumeGridColumn);

			dtmTableControl1.getDataGrid().TableStyles.Clear();
			dtmTableControl1.getDataGrid().TableStyles.Add(myGridTableStyle);
			dtmTableControl1.getDataGrid().RowHeadersVisible = false;
			// Table column header not visible
			dtmTableControl1.getDataGrid().ColumnHeadersVisible = false;

			#endregion

			// len and vol are cached here so the unit-change handlers can rebuild the captions
			// later. This path names a non-custom unit through a string-table lookup, not through
			// the dtmLabel text.
			len = (ListConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup", "Table_LengthUnit");
			vol = (ListConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup", "Table_ConversionUnit");
			
			// Added for custom unit requirement
			if (len != null)
			{
				if(len.GuiVal == "242")
				{
					if(len.CustomUnitName.Trim().Length == 0)
					{	
						label4.Text = GlobalHashTable.GetString("MISC_Level_Meter") + " (free unit)";
					}
					else
					{
						label4.Text = GlobalHashTable.GetString("MISC_Level_Meter") + " (" + len.CustomUnitName + ")";
					}
				}
				else
					label4.Text = GlobalHashTable.GetString("MISC_Level_Meter") + " (" + GlobalHashTable.GetString(GlobalHashTable.GetStringId(len.TransmitterId,len.GuiVal)) + ")";
			}
			
			// Same choice of caption prefix as ConversionUnitChanged, using the same
			// ConversionFlag values.
			String converType = "";
			BaseConfigParam bvConvFlag;
			
			bvConvFlag = (BaseConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup", "ConversionFlag");
			if (bvConvFlag != null) {
				strVal = string.Empty;
				bvConvFlag.GetGuiVal (out strVal);
				if (strVal == "0" || strVal == "2") {
					converType = GlobalHashTable.GetString ("PV_A00E_0");
				}
				else if (strVal == "1") {
					converType = GlobalHashTable.GetString ("PV_A00E_1");
				}
				// Added for custom unit requirement
				if (strVal == "3")
				{
					converType = GlobalHashTable.GetString ("PV_7_3807_242");
				}
			}

			if (vol != null) {
			// Added for custom unit requirement
				if(vol.GuiVal == "242")
				{			
					if(vol.CustomUnitName.Trim().Length == 0)
					{	
						label5.Text = converType + " (free unit)";
					}
					else
					{
						label5.Text = converType + " (" + vol.CustomUnitName + ")";
					}
				}
				else
					label5.Text = converType + " (" + GlobalHashTable.GetString(GlobalHashTable.GetStringId(vol.TransmitterId,vol.GuiVal)) + ")";
			}
		}

		/// <summary>
		/// Validates each proposed cell value before it is stored. It must be numeric, strictly
		/// greater than the value in the row directly above, and strictly less than the first
		/// non-blank value further down the same column. A rejected value triggers an error dialog,
		/// the cell is cleared and the method returns without redrawing. Edits to column 0 are
		/// ignored.
		/// </summary>
		public void ProcessColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
		{
			if(e.Column.Ordinal == 0) //The serial number column is not entered by the user, so simply return here.
				return;

			DataColumn tableColumn = e.Column;
			DataRow row = e.Row;
			String tableRowValue = e.ProposedValue.ToString();
          
			// get the tank height from gui database
			String strHeight = string.Empty;
			String tankBottomOffset = string.Empty;
			String referenceOffset = string.Empty;
			bool bBlankRow = false;
         	ListConfigParam tabLengthUnit = (ListConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup", "Length_Unit");

			BaseConfigParam bvHeight;
			// TankHeight, TBO and ReferenceOffset are each read and test-parsed. A parse failure
			// is only logged and does not stop the edit.
			bvHeight = (BaseConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup", "TankHeight");
			if (bvHeight != null) {
				bvHeight.GetGuiVal (out strHeight);
				if (strHeight != null && strHeight != "" && strHeight != string.Empty) 
				{
       					try
					{
						Convert.ToSingle (strHeight);
					}
					catch (System.Exception exc)
					{
						DTMPrintMessage.LogError("",exc.Source + " " + exc.Message);
					}
				}
			}

			BaseConfigParam bvTankBottomOffset;
			bvTankBottomOffset = (BaseConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup", "TBO");
			if (bvTankBottomOffset != null) {
				bvTankBottomOffset.GetGuiVal (out tankBottomOffset);
				if (tankBottomOffset != null && tankBottomOffset != "" && tankBottomOffset != string.Empty) 
				{
	       				try
					{
						Convert.ToSingle (tankBottomOffset);
					}
					catch (System.Exception exc)
					{
						DTMPrintMessage.LogError("",exc.Source + " " + exc.Message);
					}
				}
			}

			BaseConfigParam bvReferenceOffset;
			bvReferenceOffset = (BaseConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup", "ReferenceOffset");
			if (bvReferenceOffset != null) {
				bvReferenceOffset.GetGuiVal (out referenceOffset);
				if (referenceOffset != null && referenceOffset != "" && referenceOffset != string.Empty) 
				{
       					try
					{
						Convert.ToSingle (referenceOffset);
					}
					catch (System.Exception exc)
					{
						DTMPrintMessage.LogError("",exc.Source + " " + exc.Message);
					}
				}
			}
			// end of getting the gui values			

			
			String dp_A = string.Empty;  // For above row
			String dp_B = string.Empty;  // For below row
			float  dbl_A = 0.000F;		 // For above row
			float  dbl_B = 0.000F;		 // For below row

			DataRowCollection rows = dtmTableControl1.GetRows();
			
			// A detached row is the grid's new-row line, which is not yet in Rows. It is accepted
			// only while rows.Count + 1 is below the maximum: with a maximum of 50, 48 existing
			// rows allow it (49 < 50) and 49 do not, in which case the typed value is blanked.
			if (row.RowState ==  DataRowState.Detached) 
			{
				RangeConfigParam bvNumOfConvEntry;
				bvNumOfConvEntry = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup", "Number_ConvTabEntry");
				if ((rows.Count+ 1) < Convert.ToInt32(bvNumOfConvEntry.MaximumValue))
				{
					if (bvNumOfConvEntry != null) {
						int tabRowCount = rows.Count + 1;
						bvNumOfConvEntry.GuiValWithDependency = Convert.ToString(tabRowCount);

						dtmTableControl1.SetColumnAsReadOnly("Sr. No.",false);
						row[0] = rows.Count + 1;

						dtmTableControl1.SetColumnAsReadOnly("Sr. No.",true);
						// bBlankRow keeps the loop below running one index past the end of Rows,
						// so the detached row is reached and handled there.
						bBlankRow = true;
					}
				}
				else
				{
					if(tableRowValue != null && tableRowValue != "" && tableRowValue != string.Empty) 
					{
						row[tableColumn.Ordinal] = "";
					}
				}
			}             
	        
			// Walks down the rows to find the one being edited. At the index one past the end, the
			// detached row stands in for rows[i].
			for(int i = 0; i < rows.Count || bBlankRow; i++ )
			{
				DataRow rw;
				
				if(row.RowState == DataRowState.Detached && i > rows.Count -1)
				{
					rw = row;
				}
				else
				{
					rw = rows[i];
				}

				// Value of the previous row if any
	       			if(i != 0)
				{
		       			dp_A = dtmTableControl1.GetRows()[(i - 1)][(tableColumn.Ordinal)].ToString().Trim();
				}
				else
				{
					dp_A = "";
				}
				if(dp_A != null && dp_A != "" && dp_A != string.Empty) 
				{
		       			try
					{
               						dbl_A = Convert.ToSingle(dp_A);
					}
					catch (System.Exception exc)
					{
						DTMPrintMessage.LogError("",exc.Source + " " + exc.Message);
					}
				}
				if(rw.Equals(row))
				{
					
					// Check if values entered are reasonable or not
					int k = 0;
					// Rejects text that cannot be parsed as a number ("Conv_table_3"). Empty text
					// passes, so clearing a cell is always allowed.
					try
					{
						if(tableRowValue != null && tableRowValue != "" && tableRowValue != string.Empty) 
						{
							Convert.ToSingle(tableRowValue);
						}
					}
					catch (System.Exception exc)
					{
						DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString ("Conv_table_3"),_Parent.MainDTMObject);
						row[tableColumn.Ordinal] = "";
						DTMPrintMessage.LogError("",exc.Source + " " + exc.Message);
						return;
					}
					TableTypeConfigParam bvConvTable;
					bvConvTable = (TableTypeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup", "ConversionTable");

					// Perform unit conversion on the storage value
					if(tableRowValue != null && tableRowValue != "" && tableRowValue != string.Empty) 
					{
						try
						{
							if (bvConvTable != null) {
								ListConfigParam bvTableConvUnit;
								bvTableConvUnit = (ListConfigParam)bvConvTable.HasUnit[(tableColumn.Ordinal-1)];
								if (bvTableConvUnit != null) {
									String unit = string.Empty;
									bvTableConvUnit.GetGuiVal (out unit);
									String converTedValueString = bvConvTable.UserDTMConversion.ConvertToStorageUnit(tableRowValue, bvTableConvUnit.StorageUnitForTableUnit,unit, bvConvTable.Format, bvConvTable.CustomUnitFactor);
									System.Convert.ToSingle (converTedValueString);
								}
							}
						}
						catch (System.Exception exc)
						{
							DTMPrintMessage.LogError("",exc.Source + " " + exc.Message);
						}
					}
					//End of conversion
					
					float dblTableRowValue = 0.000F;
					if(tableRowValue != null && tableRowValue != "" && tableRowValue != string.Empty) 
					{
						dblTableRowValue = System.Convert.ToSingle(tableRowValue);
						// Example: the row above holds 5 and the user enters 5 or 3, so
						// "Conv_table_1" is shown and the cell is cleared.
						if(i != 0 && dblTableRowValue <= dbl_A && tableRowValue != ""  && tableRowValue != string.Empty && tableRowValue!=null && dp_A != String.Empty && dp_A != null)
						{
							DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString ("Conv_table_1"),_Parent.MainDTMObject);
							row[tableColumn.Ordinal] = "";
							return;
						}
						k = i+1;
						// Scans downward to the first later row with a parsable value and compares
						// only against that row. Unparsable cells are skipped by the continue. For
						// example, rows below of (blank, 4) with an entry of 6 give
						// "Conv_table_2".
						for(; k < rows.Count; k++)
						{
							dp_B = dtmTableControl1.GetRows()[(k)][(tableColumn.Ordinal)].ToString().Trim();
							if(dp_B != null && dp_B != "" && dp_B != string.Empty) 
							{
								try
								{
									dbl_B = Convert.ToSingle(dp_B);
									if(dbl_B <= dblTableRowValue)
									{
										DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString ("Conv_table_2"),_Parent.MainDTMObject);
										row[tableColumn.Ordinal] = "";
										return;
									}
								}
									catch (System.Exception exc)
								{
									DTMPrintMessage.LogError("",exc.Source + " " + exc.Message);
									continue;
								}
								break;
							}
						}
					}
					
					// End of disallowing bad values
					_Parent.updateField(i,tableColumn.Ordinal-1,"ConfigData_Setup","ConversionTable",tableRowValue);
					bBlankRow = false;
					break;
				}
			}
			DrawGraphForTableValues();
		}

		/// <summary>
		/// Refills the grid from the configuration table. It deletes every row, detaches the grid
		/// from Controls while it adds MaximumValue-1 rows and renumbers them, then re-adds it and
		/// populates the cells from GetScreenVal. The array allocated first is replaced, since
		/// GetScreenVal takes it as an out parameter.
		/// </summary>
		public void UpdateTable()
		{
			// To see that the table has the proper size
			int maxTabRowCount = -1;
			this.dtmTableControl1.DeleteRows(this.dtmTableControl1.GetRows().Count);
			base.Controls.Remove (this.dtmTableControl1);

			RangeConfigParam	bvNumOfConvEntry;
			bvNumOfConvEntry = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup", "Number_ConvTabEntry");
			if (bvNumOfConvEntry != null) {
				String strVal = bvNumOfConvEntry.MaximumValue;
				try
				{
					maxTabRowCount = System.Convert.ToInt32 (strVal);
				}
				catch (System.Exception exc)
				{
					DTMPrintMessage.LogError("",exc.Source + " " + exc.Message);
				}
			}
			this.dtmTableControl1.AddRows(maxTabRowCount-1);
			dtmTableControl1.SetColumnAsReadOnly("Sr. No.", false);
			this.dtmTableControl1.NumberRows("Sr. No.");
			dtmTableControl1.SetColumnAsReadOnly("Sr. No.",true);
			base.Controls.Add (this.dtmTableControl1);

			TableTypeConfigParam bvConvTable;
			bvConvTable = (TableTypeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup", "ConversionTable");
			if (bvConvTable != null) {
				String[,] convTabStrVal = new String[bvConvTable.NumberOfElements,bvConvTable.NumOfCols];
 				bvConvTable.GetScreenVal (out convTabStrVal);
				this.dtmTableControl1.PopulateTable(convTabStrVal);
			}
		}

		/// <summary>
		/// Plots one point per grid row whose two value cells are both non-empty, with level on X
		/// and the value on Y, in row order, for at most 50 rows. Each axis runs from 0 to the last
		/// plotted point, which relies on the ascending order that ProcessColumnChanged enforces.
		/// </summary>
		public void DrawGraphForTableValues()
		{
			ListConfigParam bvTankConvType;
			bvTankConvType = (ListConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup", "ConversionTableType");
			if (bvTankConvType == null) {
				return;
			}
			NS_DTMGraphControl.PointD[] points = new NS_DTMGraphControl.PointD[50];
			NS_DTMGraphControl.DTMChartAxis xAxis = Chart.AxisCollection["X"];
			NS_DTMGraphControl.DTMChartAxis yAxis = Chart.AxisCollection["Y"];
			String[,] _gridData = new String[50,2];
			int dataCount = 0;
			foreach(DataRow row in dtmTableControl1.GetRows())
			{
				_gridData[dataCount, 0] = row.ItemArray[1].ToString();
				_gridData[dataCount, 1] = row.ItemArray[2].ToString();
				dataCount++;
			}
	
			int j=0;
			if(_gridData != null)
			{
			for(int i=0;i<50;i++)
			{
				if(_gridData[i,0] != null && _gridData[i,0] != "" && _gridData[i,0] != string.Empty && _gridData[i,1] != null && _gridData[i,1] != "" && _gridData[i,1] != string.Empty)
				{
					try
					{
						points[j].X = System.Convert.ToDouble(_gridData[i,0]);
						points[j].Y = System.Convert.ToDouble(_gridData[i,1]);
					}
					catch(System.Exception excep)
					{
						DTMPrintMessage.LogError("",excep.Message);
					}
					
					j++;
				}
			}

			double maxVal = 0.00;
			double maxLevel = 0.00;
			// Get the maximum value in the chart
			if(j != 0)
			{
				maxVal = points[j-1].Y;
				maxLevel = points[j-1].X;
			}
			// X - axis properties
			xAxis.Min = 0;
			// An empty or zero-ended range is widened to 1 so the axis is never zero-length. The X
			// axis then ticks at Round(1/6, 2) = 0.17.
			if(maxLevel == 0)
			{
				xAxis.Max = 1;
			}
			else
				xAxis.Max = maxLevel;
			// X uses 2 decimals below 6 and whole numbers otherwise, with six tick intervals. For
			// example, a maximum of 4 gives a tick of 0.67, and a maximum of 12 gives a tick of 2.
			if(xAxis.Max < 6)
			{
				xAxis.Precision = 2;
			}
			else
				xAxis.Precision = 0;
			xAxis.TickInterval = Math.Round(xAxis.Max/6,xAxis.Precision);
			
			// Y - axis properties
			yAxis.Min = 0;
			if(maxVal == 0)
			{
				yAxis.Max = 1;
			}
			else
				yAxis.Max = maxVal;

			// Y works the same way with a threshold of 10 and ten intervals. For example, a
			// maximum of 3000 gives a tick of 300, and a maximum of 8 gives a tick of 0.8.
			if(yAxis.Max < 10)
			{
				yAxis.Precision = 2;
			}
			else
				yAxis.Precision = 0;
			yAxis.TickInterval = Math.Round(yAxis.Max/10,yAxis.Precision);

			// Copies only the j collected points, so the series holds exactly the plotted rows and
			// no zero-filled slots.
			NS_DTMGraphControl.PointD[] finalPoints = new NS_DTMGraphControl.PointD[j];

			for(int i=0;i<j;i++)
			{
				finalPoints[i].X = points[i].X;
				finalPoints[i].Y = points[i].Y;
			}

			// The series is created on the first draw. After that its data array is replaced in
			// place.
			if(Chart.SeriesCollection["Conversion"] == null)
			{
				Chart.DrawSeries("Conversion", finalPoints, Color.Blue, 1, NS_DTMGraphControl.LinePatternEnum.Solid, NS_DTMGraphControl.GroupNumberEnum.ONE, false);

			}
			else
			{
				Chart.SeriesCollection["Conversion"].DataArray = finalPoints;
			}
			}
			else
			{
				if(Chart.SeriesCollection["Conversion"] != null)
				{
					Chart.SeriesCollection.Clear();
				}
			}

			BaseConfigParam bvTableType;
			bvTableType = (BaseConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup", "Table_ConversionUnit");
			BaseConfigParam bvNumTankType;
			bvNumTankType = (BaseConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup", "Table_LengthUnit");
			String atmTankType = ((ListConfigParam) bvNumTankType).GuiVal;
			String atmTableType = ((ListConfigParam) bvTableType).GuiVal;
			String atmConTankType = GetConversionType (bvTableType);
			// A unit code of "242" labels the axis with the parameter's custom unit name alone.
			// Any other code is prefixed with the GetConversionType caption and named through a
			// string-table lookup.
			if (atmTableType == "242") {
				yAxis.Text = "[" + bvTableType.CustomUnitName + "]";
		    }
			else {
				yAxis.Text = atmConTankType + "[" + GlobalHashTable.GetString(GlobalHashTable.GetStringId(bvTableType.TransmitterId,atmTableType)) + "]";
			}

			if (atmTankType == "242") {
				xAxis.Text = GlobalHashTable.GetString("PV_0_1401_0") + "[" + bvNumTankType.CustomUnitName + "]";
			}
			else {
				xAxis.Text = GlobalHashTable.GetString("PV_0_1401_0") + "[" + GlobalHashTable.GetString(GlobalHashTable.GetStringId(bvNumTankType.TransmitterId,atmTankType)) + "]";
			}
		}


		/// Component Designer generated code
		void InitializeComponent()
		{
			this.dtmTableControl1 = new ExternalControls.DTMTableControl();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.Chart = new NS_DTMGraphControl.DTMGraphControl();
			this.SuspendLayout();
			// 
			// dtmTableControl1
			// 
			this.dtmTableControl1.HasNumberColumn = false;
			this.dtmTableControl1.InvalidValue = false;
			this.dtmTableControl1.Location = new System.Drawing.Point(21, 95);
			this.dtmTableControl1.Name = "dtmTableControl1";
			this.dtmTableControl1.Size = new System.Drawing.Size(297, 170);
			this.dtmTableControl1.TabIndex = 0;
			this.dtmTableControl1.UnitChanged = false;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(21, 21);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(400, 32);
			this.label1.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(24, 281);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(528, 32);
			this.label2.TabIndex = 2;
			// 
			// Chart
			// 
			this.Chart.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.Chart.BackGroundColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.Chart.IsZoomEnabled = false;
			this.Chart.Location = new System.Drawing.Point(326, 95);
			this.Chart.Name = "Chart";
			this.Chart.Repaint = true;
			this.Chart.Size = new System.Drawing.Size(234, 150);
			this.Chart.TabIndex = 3;
			// 
			// ctrl_ConversionTableSetup
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.label2,
																		  this.label1,
																		  this.dtmTableControl1,
																		  this.Chart});
			this.Name = "ctrl_ConversionTableSetup";
			this.Size = new System.Drawing.Size(600, 432);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Maps a conversion unit code to a caption. Codes 40, 41, 42, 43, 46 and 112 give
		/// "PV_A00E_0", codes 61, 62, 64 and 65 give "PV_A00E_1", and code 242 gives
		/// "PV_7_3807_242". A null parameter or any other code gives an empty string.
		/// </summary>
		private String GetConversionType (BaseConfigParam bvTableConvUnit)
		{
			String cnvType = "";
			if (bvTableConvUnit == null) {
				return cnvType;
			}
			String convType;
			bvTableConvUnit.GetGuiVal (out convType);
			String converType = string.Empty;
			if (convType == "43" || convType == "40" ||
				convType == "42" || 
				convType == "112" || convType == "41" || 
				convType == "46") 
			{
				converType = GlobalHashTable.GetString("PV_A00E_0");
			}
			else if  (convType == "61" || convType == "65"                        
				|| convType == "64" ||
				convType == "62")
			{
				converType = GlobalHashTable.GetString("PV_A00E_1");
			}
			// Added for custom unit requirement
			else if (convType == "242")
			{
				converType = GlobalHashTable.GetString("PV_7_3807_242");
			}
			return converType;
		}
		
		public void SetIsWizardChild(bool wizardChild)
		{
		}

		public override void paint()
		{
		}

		public override void udClose()
		{
		}

		/// <summary>
		/// Sets the title, the explanatory text and the serial-number heading from the string
		/// table.
		/// </summary>
		public override void UpdateDisplayText ()
		{
			label1.Text = GlobalHashTable.GetString("P_Conv_Setup_01");
			label2.Text = GlobalHashTable.GetString("P_Conv_Setup_02");
			label3.Text = GlobalHashTable.GetString ("MISC_SLNo");
		}

		/// <summary>
		/// Changes nothing when the ConversionTable parameter is missing. Otherwise the whole grid
		/// is editable exactly when the parameter is accessible.
		/// </summary>
		public override void UpdateForUserLevel()
		{
			TableTypeConfigParam bvConvTable;
			bvConvTable = (TableTypeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup", "ConversionTable");
			if (bvConvTable != null) {
				if (bvConvTable.IsAccessible)
					dtmTableControl1.SetReadOnly(false);
				else
					dtmTableControl1.SetReadOnly(true);
			}
		}

		/// <summary>
		/// Sets all five labels to Arial, with the title label1 at 13 pt bold and the other four at
		/// 10 pt regular.
		/// </summary>
		private void UpdateFonts() {
			label1.Font = new Font("Arial", 13.0F, System.Drawing.FontStyle.Bold);
			label2.Font = new Font("Arial", 10.0F, System.Drawing.FontStyle.Regular);
			label3.Font = new Font("Arial", 10.0F, System.Drawing.FontStyle.Regular);
			label4.Font = new Font("Arial", 10.0F, System.Drawing.FontStyle.Regular);
			label5.Font = new Font("Arial", 10.0F, System.Drawing.FontStyle.Regular);
		}
	}
}
