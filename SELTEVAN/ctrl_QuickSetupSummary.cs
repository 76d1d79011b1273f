/*
 * Builds two read-only summary grids on a white user control: installation settings in the upper
 * grid and application settings in the lower one. Init stores the parent and builds both tables,
 * and each later VisibleChanged event rebuilds them from the current "ConfigData" object reached
 * through _Parent. A rebuild replaces both DataSets and DataTables, rebinds the grids and
 * reapplies their styles. The grid column headers are hidden, so the label rows above each grid
 * serve as headings; their text comes from GlobalHashTable in UpdateDisplayText.
 * CreateSummaryTable dereferences _Parent, so Init has to run before the first rebuild.
 */
namespace SELTEVAN
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data;

	using com.obdavio.dtmgen.csguilib;
	using com.obdavio.dtmgen.DTMOm;

	public class ctrl_QuickSetupSummary : com.obdavio.dtmgen.csguilib.UdBase
	{

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;

		private System.Windows.Forms.DataGrid dataGrid1;
		private System.Windows.Forms.DataGrid dataGrid2;

		/// <summary>
		/// Each rebuild in CreateSummaryTable replaces this pair with new objects instead of
		/// clearing the old rows.
		/// </summary>
		private System.Data.DataSet _dataSet1;
		private System.Data.DataTable _dataTable1;

		/// <summary>
		/// The lower grid's data, replaced on every rebuild in the same way as the upper pair.
		/// </summary>
		private System.Data.DataSet _dataSet2;
		private System.Data.DataTable _dataTable2;

		/// <summary>
		/// Set only in Init; CreateSummaryTable reads the "ConfigData" object through it.
		/// </summary>
		private McIntParent _Parent;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ctrl_QuickSetupSummary()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// The handler runs whenever visibility changes, on both hide and show, and each run
			// rebuilds both tables.
			this.VisibleChanged+=new System.EventHandler(ProcessVisibleChanged);
			// UpdateFonts runs after InitializeComponent, so its point-based fonts replace the
			// pixel-sized fonts set on the labels there.
			this.UpdateDisplayText();			
			this.UpdateForUserLevel();
			this.UpdateFonts();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			this.dataGrid2 = new System.Windows.Forms.DataGrid();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid2)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(21, 16);
			this.label1.Name = "label1";
			this.label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label1.Size = new System.Drawing.Size(219, 19);
			this.label1.TabIndex = 0;
			this.label1.Text = "Installation setup summary";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(48, 45);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(100, 15);
			this.label2.TabIndex = 1;
			this.label2.Text = "label2";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(155, 45);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(75, 15);
			this.label3.TabIndex = 2;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(299, 45);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(50, 15);
			this.label4.TabIndex = 3;
			this.label4.Text = "label4";
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.label5.Location = new System.Drawing.Point(21, 176);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(275, 20);
			this.label5.TabIndex = 4;
			this.label5.Text = "Application setup summary";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(48, 210);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(100, 15);
			this.label6.TabIndex = 5;
			this.label6.Text = "label6";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(155, 210);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(100, 15);
			this.label7.TabIndex = 6;
			this.label7.Text = "label7";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(299, 210);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(100, 15);
			this.label8.TabIndex = 7;
			this.label8.Text = "label8";


			// 
			// dataGrid1
			// 
			this.dataGrid1.DataMember = "";
			this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGrid1.Location = new System.Drawing.Point(21, 65);
			this.dataGrid1.Name = "dataGrid1";
			this.dataGrid1.Size = new System.Drawing.Size(417, 88);
			this.dataGrid1.TabIndex = 8;
			// 
			// dataGrid2
			// 
			this.dataGrid2.DataMember = "";
			this.dataGrid2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGrid2.Location = new System.Drawing.Point(21, 230);
			this.dataGrid2.Name = "dataGrid2";
			this.dataGrid2.Size = new System.Drawing.Size(417, 130);
			this.dataGrid2.TabIndex = 9;
			// 
			// ctrl_QuickSetupSummary
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {this.dataGrid2,
																		  this.dataGrid1,
																		  this.label8,
																		  this.label7,
																		  this.label6,
																		  this.label5,
																		  this.label4,
																		  this.label3,
																		  this.label2,
																		  this.label1});
			this.Name = "ctrl_QuickSetupSummary";
			this.Size = new System.Drawing.Size(585, 434);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid2)).EndInit();
			this.ResumeLayout(false);

		}



		public override void udClose()
		{
		}


		
		/// <summary>
		/// Stores the parent and title, builds the tables once straight away, then sets a plain
		/// white background with ARGB 255,255,255.
		/// </summary>
		public override void Init(McIntParent Parent, string ScreenTitle)
		{
			_Parent = Parent;
			_ScreenTitle = ScreenTitle;
			
			CreateSummaryTable();


			this.BackColor = System.Drawing.Color.FromArgb(255,255,255);
		}
	
		/// <summary>
		/// Rebuilding here means the grids show values changed on other screens, because
		/// CreateSummaryTable reads fresh screen values each time.
		/// </summary>
		public void ProcessVisibleChanged(object sender, System.EventArgs e)
		{
			CreateSummaryTable();
		}

		/// <summary>
		/// label1 and label5 title the two sections, and the other two trios give the Sr.
		/// No./Parameter/Value headings for the upper and lower grids.
		/// </summary>
		public override void UpdateDisplayText()
		{
			label1.Text = GlobalHashTable.GetString("P_IF_QuicikSetupSummary_01");
			label5.Text = GlobalHashTable.GetString("P_IF_QuicikSetupSummary_02");

			label2.Text = GlobalHashTable.GetString("MISC_SLNo");
			label3.Text = GlobalHashTable.GetString("MISC_Parameter");
			label4.Text = GlobalHashTable.GetString("MISC_Value");

			label6.Text = GlobalHashTable.GetString("MISC_SLNo");
			label7.Text = GlobalHashTable.GetString("MISC_Parameter");
			label8.Text = GlobalHashTable.GetString("MISC_Value");
		}


		public override void UpdateForUserLevel()
		{

		}

		
		/// <summary>
		/// This Font constructor measures size in points, unlike the pixel-unit fonts built in
		/// InitializeComponent, so the labels end up somewhat larger.
		/// </summary>
		private void UpdateFonts()
		{
			this.label1.Font = new Font("Arial",13, FontStyle.Bold);
			this.label5.Font = new Font("Arial",13, FontStyle.Bold);

			this.label2.Font = new Font("Arial",10, FontStyle.Regular);
			this.label3.Font = new Font("Arial",10, FontStyle.Regular);
			this.label4.Font = new Font("Arial",10, FontStyle.Regular);
			
			this.label6.Font = new Font("Arial",10, FontStyle.Regular);
			this.label7.Font = new Font("Arial",10, FontStyle.Regular);
			this.label8.Font = new Font("Arial",10, FontStyle.Regular);


		}

		public override void paint()
		{
			
			
		}


		/// <summary>
		/// Builds the upper table with two fixed rows, plus two more when a process connection is
		/// set, and then builds the lower table with six fixed rows. Each value is read as a screen
		/// string from ConfigData and then given units or translated text.
		/// </summary>
		private void CreateSummaryTable()
		{
			_dataTable1 = new DataTable("ProcessSetupSummary");     
        
			_dataSet1 = new DataSet("ProcessSetupSummaryDataSet");
			_dataSet1.Tables.Add(_dataTable1);
        
			// The binding member "ProcessSetupSummary" must match both the table name and
			// dgts.MappingName, or the grid will not apply the column widths and alignment below.
			dataGrid1.SetDataBinding(_dataSet1, "ProcessSetupSummary");

			DataColumn dataColumn;

			dataColumn = new DataColumn("Sr. No.");
			DataColumn dataColumn1 = new DataColumn("Parameter");
			DataColumn dataColumn2 = new DataColumn("Value");

			dataGrid1.AllowSorting = false;
			dataGrid1.RowHeadersVisible = false;
		
			_dataTable1.Columns.Add(dataColumn);
			_dataTable1.Columns.Add(dataColumn1);
			_dataTable1.Columns.Add(dataColumn2);

			// An empty default means a row shows blank cells, not DBNull, until its values are
			// written.
			_dataTable1.Columns[0].DefaultValue = "";
			_dataTable1.Columns[1].DefaultValue = "";
			_dataTable1.Columns[2].DefaultValue = "";
		
			dataGrid1.ReadOnly = true;
			
			dataGrid1.ColumnHeadersVisible = false;
			dataGrid1.CaptionVisible = false;
			
			dataGrid1.Font = new Font("Arial", 10, FontStyle.Regular);

			DataGridTableStyle dgts = new DataGridTableStyle();
			dgts.MappingName = "ProcessSetupSummary";
		
			DataGridTextBoxColumn dgcol1 = new DataGridTextBoxColumn();
			dgcol1.MappingName = "Sr. No.";
			dgcol1.Width = 62;
			dgcol1.Alignment = HorizontalAlignment.Center;
		
			dgts.GridColumnStyles.Add(dgcol1);
		
			DataGridTextBoxColumn dgcol2 = new DataGridTextBoxColumn();
			dgcol2.MappingName = "Parameter";
			dgcol2.Width = 200; 
			dgcol2.Alignment = HorizontalAlignment.Left;
		
		
			dgts.GridColumnStyles.Add(dgcol2);
		
			DataGridTextBoxColumn dgcol3 = new DataGridTextBoxColumn();
			dgcol3.MappingName = "Value";
			dgcol3.Width = 150; 
			dgcol3.Alignment = HorizontalAlignment.Left;
			dgts.RowHeadersVisible = false;

			dgts.GridColumnStyles.Add(dgcol3);

			// The grid object outlives each rebuild, so the previous style is cleared first;
			// otherwise it would clash with a new style that has the same mapping name.
			dataGrid1.TableStyles.Clear();
			dataGrid1.TableStyles.Add(dgts);
			dataGrid1.RowHeadersVisible = false;
			dataGrid1.ColumnHeadersVisible = false;


			// Rows 0 and 1 are always present: tank height and process connection.
			DataRow dataRow;
			dataRow = _dataTable1.NewRow();
			_dataTable1.Rows.Add(dataRow);

			dataRow = _dataTable1.NewRow();
			_dataTable1.Rows.Add(dataRow);

			

			_dataTable1.Rows[0][0] = "1";
			_dataTable1.Rows[1][0] = "2";
	
			_dataTable1.Rows[0][1] = GlobalHashTable.GetString("RL_Tank_Height");
			_dataTable1.Rows[1][1] = GlobalHashTable.GetString("RL_Process_Connection");
	

			// The cast assumes the app data manager holds a ConfigData under this key.
			ConfigData configData = (ConfigData)_Parent.getAppDataMngr().getAppObject("ConfigData");
		
			UserDTMConversion userDtmconvert = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();

			string TankHeight = string.Empty;

			configData.TankHeight_var.GetScreenVal(out TankHeight);

			// Unit code "242" appends the custom unit name, so a screen value "10" becomes "10 "
			// plus that name. Codes "240" and "241" pass the value through
			// ConvertTo_Inch_ft_fraction_Format with no suffix, and any other code appends text
			// looked up with GetStringId(TransmitterId, GuiVal). The same three-way rule recurs
			// for every measured value below.
			if(configData.TankHeight_var.Unit.GuiVal == "242")	
			{
				TankHeight = TankHeight + " " + configData.TankHeight_var.Unit.CustomUnitName;
			}
			else if(configData.TankHeight_var.Unit.GuiVal == "240" || configData.TankHeight_var.Unit.GuiVal == "241")
			{
				TankHeight = userDtmconvert.ConvertTo_Inch_ft_fraction_Format(TankHeight);
			}
			else
			{
				TankHeight = TankHeight + " " + GlobalHashTable.GetString(GlobalHashTable.GetStringId(configData.TankHeight_var.Unit.TransmitterId,configData.TankHeight_var.Unit.GuiVal));
			}
			string processConnection = string.Empty;

			configData.InstallationType_var.GetScreenVal(out processConnection);

			// The lookup key joins "PV_", the transmitter id, "_" and the raw screen value;
			// transmitter id X with value "1" gives "PV_X_1".
			string processConnectionWithUnits =  GlobalHashTable.GetString("PV_" + configData.InstallationType_var.TransmitterId + "_" + processConnection);

			

			_dataTable1.Rows[0][2] = TankHeight;
			_dataTable1.Rows[1][2] = processConnectionWithUnits;

			// For any connection value other than "0", rows 2 and 3 are added for the connection's
			// height and inner diameter. Values "1" and "2" fill them from the nozzle or stillwell
			// variables. Any other non-zero value leaves heightValue and diaValue empty, so those
			// rows show labels with blank values.
			if(processConnection != "0")
			{
				DataRow dataRow1;
				dataRow1 = _dataTable1.NewRow();
				_dataTable1.Rows.Add(dataRow1);


				DataRow dataRow2;
				dataRow2 = _dataTable1.NewRow();
	
	
				_dataTable1.Rows.Add(dataRow2);

			

				_dataTable1.Rows[2][0] = "3";
				_dataTable1.Rows[3][0] = "4";

				string height = GlobalHashTable.GetString("MISC_Height");

				// The row labels reuse the translated connection text, so they read as that
				// connection's height and inner diameter.
				_dataTable1.Rows[2][1] = processConnectionWithUnits + " " +  height;
				_dataTable1.Rows[3][1] = GlobalHashTable.GetString("MISC_Inner") + " " +  processConnectionWithUnits + " " + GlobalHashTable.GetString("MISC_Diameter");
	
				string heightValue = string.Empty;

				string diaValue = string.Empty;

				if(processConnection == "1")
				{
					// Nozzle height and diameter are formatted separately because each variable
					// carries its own unit.
					configData.Nozzle_Height_var.GetScreenVal(out heightValue);
					configData.NozzleDiameter_var.GetScreenVal(out diaValue);

					
					if(configData.Nozzle_Height_var.Unit.GuiVal == "242")
					{
						heightValue = heightValue + " " + configData.Nozzle_Height_var.Unit.CustomUnitName;
					}
					else if(configData.Nozzle_Height_var.Unit.GuiVal == "240" || configData.Nozzle_Height_var.Unit.GuiVal == "241")
					{
						heightValue = userDtmconvert.ConvertTo_Inch_ft_fraction_Format(heightValue);
					}
					else
					{
						heightValue = heightValue + " " + GlobalHashTable.GetString(GlobalHashTable.GetStringId(configData.Nozzle_Height_var.Unit.TransmitterId,configData.Nozzle_Height_var.Unit.GuiVal));
					}

			
					if(configData.NozzleDiameter_var.Unit.GuiVal == "242")
					{
						diaValue = diaValue + " " + configData.NozzleDiameter_var.Unit.CustomUnitName;
					}
					else if(configData.NozzleDiameter_var.Unit.GuiVal == "240" || configData.NozzleDiameter_var.Unit.GuiVal == "241")
					{
						diaValue = userDtmconvert.ConvertTo_Inch_ft_fraction_Format(diaValue);
					}
					else
					{
						diaValue = diaValue + " " + GlobalHashTable.GetString(GlobalHashTable.GetStringId(configData.NozzleDiameter_var.Unit.TransmitterId,configData.NozzleDiameter_var.Unit.GuiVal));
					}
				}
				else if(processConnection == "2")
				{
					// Stillwell height and diameter follow the same unit rule as the nozzle
					// branch.
					configData.StillwellHeight_var.GetScreenVal(out heightValue);
					
					configData.StillwellDiameter_var.GetScreenVal(out diaValue);

				
					if(configData.StillwellHeight_var.Unit.GuiVal == "242")
					{
						heightValue = heightValue + " " + configData.StillwellHeight_var.Unit.CustomUnitName;
					}
					else if(configData.StillwellHeight_var.Unit.GuiVal == "240" || configData.StillwellHeight_var.Unit.GuiVal == "241")
					{
						heightValue = userDtmconvert.ConvertTo_Inch_ft_fraction_Format(heightValue);
					}
					else
					{
						heightValue = heightValue + " " + GlobalHashTable.GetString(GlobalHashTable.GetStringId(configData.StillwellHeight_var.Unit.TransmitterId,configData.StillwellHeight_var.Unit.GuiVal));
					}

			
					if(configData.StillwellDiameter_var.Unit.GuiVal == "242")
					{
						diaValue = diaValue + " " + configData.StillwellDiameter_var.Unit.CustomUnitName;
					}
					else if(configData.StillwellDiameter_var.Unit.GuiVal == "240" || configData.StillwellDiameter_var.Unit.GuiVal == "241")
					{
						diaValue = userDtmconvert.ConvertTo_Inch_ft_fraction_Format(diaValue);
					}
					else
					{
						diaValue = diaValue + " " + GlobalHashTable.GetString(GlobalHashTable.GetStringId(configData.StillwellDiameter_var.Unit.TransmitterId,configData.StillwellDiameter_var.Unit.GuiVal));
					}
				}

				// Rows 2 and 3 exist here only because they were added inside this same branch.
				_dataTable1.Rows[2][2] = heightValue;
				_dataTable1.Rows[3][2] = diaValue;

			}


			// The lower table is built in the same way as the upper one, under its own table and
			// mapping name "ApplictionSetupSummary"; the binding and the style must keep that
			// exact spelling.
			_dataTable2 = new DataTable("ApplictionSetupSummary");     
        
			_dataSet2 = new DataSet("ApplictionSetupSummaryDataSet");
			_dataSet2.Tables.Add(_dataTable2);
        
			dataGrid2.SetDataBinding(_dataSet2, "ApplictionSetupSummary");

			DataColumn dataColumn3;

			dataColumn3 = new DataColumn("Sr. No.");
			DataColumn dataColumn4 = new DataColumn("Parameter");
			DataColumn dataColumn5 = new DataColumn("Value");

			dataGrid2.AllowSorting = false;
			dataGrid2.RowHeadersVisible = false;
		
			_dataTable2.Columns.Add(dataColumn3);
			_dataTable2.Columns.Add(dataColumn4);
			_dataTable2.Columns.Add(dataColumn5);

			_dataTable2.Columns[0].DefaultValue = "";
			_dataTable2.Columns[1].DefaultValue = "";
			_dataTable2.Columns[2].DefaultValue = "";
		
			dataGrid2.ReadOnly = true;
			
			dataGrid2.ColumnHeadersVisible = false;
			dataGrid2.CaptionVisible = false;
			
			dataGrid2.Font = new Font("Arial", 10, FontStyle.Regular);

			DataGridTableStyle dgts1 = new DataGridTableStyle();
			dgts1.MappingName = "ApplictionSetupSummary";
		
			DataGridTextBoxColumn dgcol1_1 = new DataGridTextBoxColumn();
			dgcol1_1.MappingName = "Sr. No.";
			dgcol1_1.Width = 62;
			dgcol1_1.Alignment = HorizontalAlignment.Center;
		
			dgts1.GridColumnStyles.Add(dgcol1_1);
		
			DataGridTextBoxColumn dgcol2_1 = new DataGridTextBoxColumn();
			dgcol2_1.MappingName = "Parameter";
			dgcol2_1.Width = 200; 
			dgcol2_1.Alignment = HorizontalAlignment.Left;
		
		
			dgts1.GridColumnStyles.Add(dgcol2_1);
		
			DataGridTextBoxColumn dgcol3_1 = new DataGridTextBoxColumn();
			dgcol3_1.MappingName = "Value";
			dgcol3_1.Width = 150; 
			dgcol3_1.Alignment = HorizontalAlignment.Left;
			dgts1.RowHeadersVisible = false;

			dgts1.GridColumnStyles.Add(dgcol3_1);

			dataGrid2.TableStyles.Clear();
			dataGrid2.TableStyles.Add(dgts1);
			dataGrid2.RowHeadersVisible = false;
			dataGrid2.ColumnHeadersVisible = false;


			// Six rows are added up front because rows 0 to 5 are indexed directly below.
			DataRow dataRow3;
			dataRow3 = _dataTable2.NewRow();
			_dataTable2.Rows.Add(dataRow3);

			DataRow dataRow4;
			dataRow4 = _dataTable2.NewRow();
			_dataTable2.Rows.Add(dataRow4);

			DataRow dataRow5;
			dataRow5 = _dataTable2.NewRow();
			_dataTable2.Rows.Add(dataRow5);

			DataRow dataRow6;
			dataRow6 = _dataTable2.NewRow();
			_dataTable2.Rows.Add(dataRow6);

			DataRow dataRow7;
			dataRow7 = _dataTable2.NewRow();
			_dataTable2.Rows.Add(dataRow7);

			DataRow dataRow8;
			dataRow8 = _dataTable2.NewRow();
			_dataTable2.Rows.Add(dataRow8);



			_dataTable2.Rows[0][0] = "1";
			_dataTable2.Rows[1][0] = "2";
			_dataTable2.Rows[2][0] = "3";
			_dataTable2.Rows[3][0] = "4";
			_dataTable2.Rows[4][0] = "5";
			_dataTable2.Rows[5][0] = "6";

			_dataTable2.Rows[0][1] = GlobalHashTable.GetString("RL_Product_Type");
			_dataTable2.Rows[1][1] = GlobalHashTable.GetString("RL_Air_Gap_No_Air_Gap");
			_dataTable2.Rows[2][1] = GlobalHashTable.GetString("RL_Number_of_Products");
			_dataTable2.Rows[3][1] = GlobalHashTable.GetString("RL_Top_Product");
			_dataTable2.Rows[4][1] = GlobalHashTable.GetString("RL_Application_Type");
			_dataTable2.Rows[5][1] = GlobalHashTable.GetString("RL_Mixed_UnMixed");
	

			// The same ConfigData object is fetched again by the same key as above.
			configData = (ConfigData)_Parent.getAppDataMngr().getAppObject("ConfigData");
		
			
			string productType = string.Empty;

			configData.ProductType_var.GetScreenVal(out productType);
			// Each application value is a raw screen value turned into display text through the
			// same "PV_" key pattern used for the process connection.
			productType = GlobalHashTable.GetString("PV_" + configData.ProductType_var.TransmitterId + "_" + productType);

			string airGap = string.Empty;

			configData.AirGapFlag_var.GetScreenVal(out airGap);

			airGap = GlobalHashTable.GetString("PV_" + configData.AirGapFlag_var.TransmitterId + "_" + airGap);
			
			string numberOfProducts = string.Empty;

			configData.NumberOfProducts_var.GetScreenVal(out numberOfProducts);
			numberOfProducts =  GlobalHashTable.GetString("PV_" + configData.NumberOfProducts_var.TransmitterId + "_" + numberOfProducts);
			

			string Product = string.Empty;

			configData.Product_var.GetScreenVal(out Product);
			
			Product =  GlobalHashTable.GetString("PV_" + configData.Product_var.TransmitterId + "_" + Product);


			string ApplicationType = string.Empty;

			configData.ApplicationType_var.GetScreenVal(out ApplicationType);
			
			ApplicationType = GlobalHashTable.GetString("PV_" + configData.ApplicationType_var.TransmitterId + "_" + ApplicationType);

			string MixedFlag = string.Empty;

			configData.MixedFlag_var.GetScreenVal(out MixedFlag);
			
			MixedFlag = GlobalHashTable.GetString("PV_" + configData.MixedFlag_var.TransmitterId + "_" + MixedFlag);
	
			// Values go into column 2 in the same row order as the parameter labels set above, so
			// changing the order of one list means changing the other to match.
			_dataTable2.Rows[0][2] = productType;
			_dataTable2.Rows[1][2] = airGap;
			_dataTable2.Rows[2][2] = numberOfProducts;
			_dataTable2.Rows[3][2] = Product;
			_dataTable2.Rows[4][2] = ApplicationType;
			_dataTable2.Rows[5][2] = MixedFlag;

		}

	}
}
