/*
 * Shows a read-only grid summarizing a tank's process setup: tank height, process connection, and
 * for some connection types the connection's height and inner diameter. The constructor sets
 * localized label text, then fonts. Init stores the parent and screen title, then builds the grid
 * from the "ConfigData_Setup" object that the parent's app data manager returns. UpdateDisplayText
 * re-reads every label string and, once a parent exists, rebuilds the whole table so values and
 * unit names follow the current language. UnInit hands this control to the "WizardComputations"
 * object.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
	/// <summary>
	/// Summary description for ctrl_Process_Setup_Summary.
	/// </summary>
	public class ctrl_Process_Setup_Summary : UdBase
	{
		/// <summary>
		/// Set only by Init; until then it is null, and every table build reaches the config data
		/// through it.
		/// </summary>
		private McIntParent	_Parent;

		/// <summary>
		/// Both are replaced on every CreateSummaryTable call, so a rebuild never keeps rows from
		/// an earlier build.
		/// </summary>
		private System.Data.DataSet _dataSet1;
		private System.Data.DataTable _dataTable1;

		private Label label1;
		private Label label2;
		private Label label3;
		private Label label4;
		private DataGrid dataGrid1;
		private Label label5;

		private System.ComponentModel.Container components = null;
		private bool _IsWizardChild = false;

		public ctrl_Process_Setup_Summary()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Add your new constructor code after the InitializeComponent() call.
			VisibleChanged += new EventHandler(ProcessVisibleChanged);

			// _Parent is still null here, so this sets only the label texts and skips the table
			// build.
			UpdateDisplayText();
			UpdateForUserLevel();
			UpdateFonts();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			this.label5 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(21, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(443, 35);
			this.label1.TabIndex = 0;
			this.label1.Text = "label1";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(38, 88);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(50, 20);
			this.label2.TabIndex = 1;
			this.label2.Text = "label2";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(155, 88);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(75, 20);
			this.label3.TabIndex = 2;
			this.label3.Text = "label3";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(300, 88);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(50, 20);
			this.label4.TabIndex = 3;
			this.label4.Text = "label4";
			// 
			// dataGrid1
			// 
			this.dataGrid1.DataMember = "";
			this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGrid1.Location = new System.Drawing.Point(21, 120);
			this.dataGrid1.Name = "dataGrid1";
			this.dataGrid1.Size = new System.Drawing.Size(417, 100);
			this.dataGrid1.TabIndex = 4;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(21, 264);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(350, 24);
			this.label5.TabIndex = 5;
			this.label5.Text = "label5";
			// 
			// ctrl_Process_Setup_Summary
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.label5,
																		  this.dataGrid1,
																		  this.label4,
																		  this.label3,
																		  this.label2,
																		  this.label1});
			this.Name = "ctrl_Process_Setup_Summary";
			this.Size = new System.Drawing.Size(585, 434);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		#region Override Method
		public override void udClose()
		{
		}

		/// <summary>
		/// Must run before any table build, because CreateSummaryTable dereferences _Parent with no
		/// null check.
		/// </summary>
		public override void Init(McIntParent Parent, string ScreenTitle)
		{
			_Parent			= Parent;
			_ScreenTitle	= ScreenTitle;
			BackColor = Color.FromArgb(255,255,255);
			
			CreateSummaryTable();
		}

		public void ProcessVisibleChanged(object sender, EventArgs e)
		{}

		public override void paint()
		{}

		public override void UpdateDisplayText()
		{
			label1.Text = GlobalHashTable.GetString("P_Process_Summary");
			label2.Text = GlobalHashTable.GetString("MISC_SLNo");
			label3.Text = GlobalHashTable.GetString("MISC_Parameter");
			label4.Text = GlobalHashTable.GetString("MISC_Value");
			label5.Text = GlobalHashTable.GetString("MISC_Finish_Msg");

			// Guards the constructor's call: CreateSummaryTable would dereference a null _Parent
			// if Init has not run yet.
			if (_Parent != null)
				CreateSummaryTable();
		}

		public override void UpdateForUserLevel()
		{
		}
		#endregion	

		#region User_Defined

		private void UpdateFonts()
		{
            label1.Font = new Font("Arial", 10, FontStyle.Regular);
			label2.Font = new Font("Arial", 10, FontStyle.Regular);
			label3.Font = new Font("Arial", 10, FontStyle.Regular);
			label4.Font = new Font("Arial", 10, FontStyle.Regular);
			label5.Font = new Font("Arial", 10, FontStyle.Regular);
		}

		public void SetIsWizardChild(bool wizardChild)
		{
			_IsWizardChild = wizardChild;
		}

		/// <summary>
		/// Rebuilds the grid's data and style from scratch. It always writes two rows (tank height,
		/// process connection) and adds two more unless the installation screen value is "0". Every
		/// cell defaults to an empty string, so a value left unset shows blank rather than null.
		/// </summary>
		private void CreateSummaryTable()
		{			
			_dataTable1 = new System.Data.DataTable("ApplictionSetupSummary");
			_dataSet1 = new System.Data.DataSet("ApplictionSetupSummaryDataSet");
			_dataSet1.Tables.Add(_dataTable1);

			// The table name, the style's MappingName and each column's MappingName must all match
			// "ApplictionSetupSummary" and the column names exactly, or the DataGrid ignores the
			// custom style and widths.
			dataGrid1.SetDataBinding(_dataSet1, "ApplictionSetupSummary");
			
			System.Data.DataColumn dataColumn1;
			dataColumn1 = new System.Data.DataColumn("Sr. No.");
			System.Data.DataColumn dataColumn2;
			dataColumn2 = new System.Data.DataColumn("Parameter");
			System.Data.DataColumn dataColumn3;
			dataColumn3 = new System.Data.DataColumn("Value");

			dataGrid1.AllowSorting = false;
			dataGrid1.RowHeadersVisible=false;
			
			_dataTable1.Columns.Add(dataColumn1);
			_dataTable1.Columns.Add(dataColumn2);
			_dataTable1.Columns.Add(dataColumn3);
			_dataTable1.Columns[0].DefaultValue = "";
			_dataTable1.Columns[1].DefaultValue = "";
			_dataTable1.Columns[2].DefaultValue = "";
			dataGrid1.ReadOnly = true;
			dataGrid1.ColumnHeadersVisible = false;
			dataGrid1.CaptionVisible=false;

			dataGrid1.Font = new Font("Arial", 10, FontStyle.Regular);
			
			DataGridTableStyle CustomersTableStyle = new DataGridTableStyle();
			CustomersTableStyle.MappingName = "ApplictionSetupSummary";
			
			DataGridTextBoxColumn dataGridTxt1  = new DataGridTextBoxColumn();
			dataGridTxt1.MappingName = "Sr. No.";
			dataGridTxt1.Width = 62;
			dataGridTxt1.Alignment = HorizontalAlignment.Center;
			CustomersTableStyle.GridColumnStyles.Add(dataGridTxt1);


			DataGridTextBoxColumn dataGridTxt2  = new DataGridTextBoxColumn();
			dataGridTxt2.MappingName = "Parameter";
			dataGridTxt2.Alignment = HorizontalAlignment.Left;
			dataGridTxt2.Width = 200;
			CustomersTableStyle.GridColumnStyles.Add(dataGridTxt2);

			DataGridTextBoxColumn dataGridTxt3  = new DataGridTextBoxColumn();
			dataGridTxt3.MappingName = "Value";
			dataGridTxt3.Alignment = HorizontalAlignment.Left;
			dataGridTxt3.Width = 150;
			CustomersTableStyle.RowHeadersVisible=false;

			CustomersTableStyle.GridColumnStyles.Add(dataGridTxt3);
			
			// Clearing is required because each rebuild adds a style with the same MappingName
			// again, and the DataGrid's style collection rejects a duplicate mapping name.
			dataGrid1.TableStyles.Clear();
			dataGrid1.TableStyles.Add(CustomersTableStyle);

			dataGrid1.RowHeadersVisible=false;
			dataGrid1.ColumnHeadersVisible = false;
			
			System.Data.DataRow dataRow1 = _dataTable1.NewRow();
			_dataTable1.Rows.Add(dataRow1);
			System.Data.DataRow dataRow2 = _dataTable1.NewRow();
			_dataTable1.Rows.Add(dataRow2);
			
			_dataTable1.Rows[0][0] = "1";
			_dataTable1.Rows[1][0] = "2";
			
			// The Parameter column holds localized captions looked up by key, so a language change
			// needs a rebuild to take effect.
			_dataTable1.Rows[0][1] = GlobalHashTable.GetString("RL_Tank_Height");
			_dataTable1.Rows[1][1] = GlobalHashTable.GetString("RL_Process_Connection");

			//Get config data
			UserDTMConversion userConv = UserDTMConversion.GetUserDTMConversion();
			// The cast assumes the app data manager holds a ConfigData object under this key. A
			// missing entry or a different type fails here.
			ConfigData configData = (ConfigData)_Parent.getAppDataMngr().getAppObject("ConfigData_Setup");

			string tankHeight = String.Empty;
			configData.TankHeight_var.GetScreenVal(out tankHeight);
			// Each measured value gets one of three unit formats, chosen by Unit.GuiVal. "242"
			// appends the unit's CustomUnitName. "240" or "241" passes the whole screen string to
			// ConvertTo_Inch_ft_fraction_Format. Any other code appends the localized name found
			// through GetStringId. The same three-way choice is repeated for every value below.
			if (configData.TankHeight_var.Unit.GuiVal == "242")
				tankHeight = tankHeight + " " + configData.TankHeight_var.Unit.CustomUnitName;
			else if (configData.TankHeight_var.Unit.GuiVal == "240" || configData.TankHeight_var.Unit.GuiVal == "241")
				tankHeight = userConv.ConvertTo_Inch_ft_fraction_Format(tankHeight);
			else 
				tankHeight = tankHeight + " " + 
					GlobalHashTable.GetString(GlobalHashTable.GetStringId (configData.TankHeight_var.Unit.TransmitterId, configData.TankHeight_var.Unit.GuiVal));

			string screenVal = String.Empty;
			configData.InstallationType_var.GetScreenVal(out screenVal);
			// Builds the lookup key from the transmitter id and the screen value. For example,
			// TransmitterId "T1" with screen value "2" looks up "PV_T1_2".
			string processCnx = GlobalHashTable.GetString
				("PV_" + configData.InstallationType_var.TransmitterId + "_" + screenVal);

			_dataTable1.Rows[0][2] = tankHeight;
			_dataTable1.Rows[1][2] = processCnx;
			
			// A screen value of "0" leaves only two rows. Any other value adds rows 3 and 4, whose
			// captions reuse the connection text. For example, a connection text X gives the
			// captions "X <PL_Height>" and "<MISC_Inner> X <MISC_Diameter>".
			if (screenVal != "0")
			{
				System.Data.DataRow dataRow3 = _dataTable1.NewRow();
				_dataTable1.Rows.Add(dataRow3);
				System.Data.DataRow dataRow4 = _dataTable1.NewRow();
				_dataTable1.Rows.Add(dataRow4);

				_dataTable1.Rows[2][0] = "3";
				_dataTable1.Rows[3][0] = "4";

				string height = GlobalHashTable.GetString("PL_Height");

				_dataTable1.Rows[2][1] = processCnx + " " + height;
				
				string diameter = GlobalHashTable.GetString("MISC_Inner") + " " + 
					processCnx + " " + GlobalHashTable.GetString("MISC_Diameter");
				
				_dataTable1.Rows[3][1] = diameter;

				string nozzleHeight = String.Empty;
				string nozzleDiameter = String.Empty;
				
				// Value "1" reads the Nozzle_Height and NozzleDiameter variables. Value "2" reads
				// the Stillwell variables instead. Both branches feed the same two result strings.
				if (screenVal == "1")
				{
					configData.Nozzle_Height_var.GetScreenVal(out nozzleHeight);
					configData.NozzleDiameter_var.GetScreenVal(out nozzleDiameter);
					
					if (configData.Nozzle_Height_var.Unit.GuiVal == "242")
						nozzleHeight  = nozzleHeight + " " + configData.Nozzle_Height_var.Unit.CustomUnitName;
					else if (configData.Nozzle_Height_var.Unit.GuiVal == "240" || configData.Nozzle_Height_var.Unit.GuiVal == "241")
						nozzleHeight = userConv.ConvertTo_Inch_ft_fraction_Format(nozzleHeight);
					else 
						nozzleHeight = nozzleHeight + " " + 
							GlobalHashTable.GetString(GlobalHashTable.GetStringId (configData.Nozzle_Height_var.Unit.TransmitterId, configData.Nozzle_Height_var.Unit.GuiVal));
					
					if (configData.NozzleDiameter_var.Unit.GuiVal == "242")
						nozzleDiameter = nozzleDiameter + " " + configData.NozzleDiameter_var.Unit.CustomUnitName;
					else if (configData.NozzleDiameter_var.Unit.GuiVal == "240" || configData.NozzleDiameter_var.Unit.GuiVal == "241")
						nozzleDiameter = userConv.ConvertTo_Inch_ft_fraction_Format(nozzleDiameter);
					else 
						nozzleDiameter = nozzleDiameter + " " + 
							GlobalHashTable.GetString(GlobalHashTable.GetStringId (configData.NozzleDiameter_var.Unit.TransmitterId, configData.NozzleDiameter_var.Unit.GuiVal));
				}
				else if (screenVal == "2")
				{
					configData.StillwellHeight_var.GetScreenVal(out nozzleHeight);
					configData.StillwellDiameter_var.GetScreenVal(out nozzleDiameter);
					
					if (configData.StillwellHeight_var.Unit.GuiVal == "242")
						nozzleHeight  = nozzleHeight + " " + configData.StillwellHeight_var.Unit.CustomUnitName;
					else if (configData.StillwellHeight_var.Unit.GuiVal == "240" || configData.StillwellHeight_var.Unit.GuiVal == "241")
						nozzleHeight = userConv.ConvertTo_Inch_ft_fraction_Format(nozzleHeight);
					else 
						nozzleHeight = nozzleHeight + " " + 
							GlobalHashTable.GetString(GlobalHashTable.GetStringId (configData.StillwellHeight_var.Unit.TransmitterId, configData.StillwellHeight_var.Unit.GuiVal));
					
					if (configData.StillwellDiameter_var.Unit.GuiVal == "242")
						nozzleDiameter = nozzleDiameter + " " + configData.StillwellDiameter_var.Unit.CustomUnitName;
					else if (configData.StillwellDiameter_var.Unit.GuiVal == "240" || configData.StillwellDiameter_var.Unit.GuiVal == "241")
						nozzleDiameter = userConv.ConvertTo_Inch_ft_fraction_Format(nozzleDiameter);
					else 
						nozzleDiameter = nozzleDiameter + " " + 
							GlobalHashTable.GetString(GlobalHashTable.GetStringId (configData.StillwellDiameter_var.Unit.TransmitterId, configData.StillwellDiameter_var.Unit.GuiVal));
				}

				// If the screen value is neither "0", "1" nor "2", rows 3 and 4 still appear, but
				// their values stay empty strings.
				_dataTable1.Rows[2][2] = nozzleHeight;
				_dataTable1.Rows[3][2] = nozzleDiameter;            
			}
		}
	
		/// <summary>
		/// Skipped when Init never ran. Otherwise it fetches "WizardComputations" through the
		/// parent's main DTM object and passes this control to that object's UnInit.
		/// </summary>
		public override void UnInit()
		{	
			if (_Parent != null)
			{
				WizardComputations obj = ((WizardComputations)(_Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations")));
				obj.UnInit(this);
			}

		}

		#endregion
	}
}
