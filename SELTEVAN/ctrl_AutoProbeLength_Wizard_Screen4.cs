/*
 * A wizard page control that shows a read-only, five-row summary grid of the probe length setup,
 * with a heading label and a closing message label. Init stores the parent and builds the grid.
 * UpdateDisplayText reloads the localized label text and rebuilds the grid only once a parent
 * exists, so the constructor's call fills labels alone. The probe length comes from the
 * "ConfigData_Setup" object in the parent's data manager and is formatted by its unit code. UnInit
 * hands the control to the "WizardComputations" object held by the parent's main DTM object.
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
	using com.obdavio.dtmgen;

	public class ctrl_AutoProbeLength_Wizard_Screen4 : UdBase
	{
		/// <summary>
		/// Null until Init runs; UpdateDisplayText and UnInit check it because CreateSummaryTable
		/// and the computations lookup dereference it.
		/// </summary>
		McIntParent	_Parent;
		System.Data.DataSet _dataSet1;
		System.Data.DataTable _dataTable1;

		System.Windows.Forms.Label label1;
		System.Windows.Forms.Label label2;
		System.Windows.Forms.Label label3;
		System.Windows.Forms.Label label4;

		private System.Windows.Forms.DataGrid dataGrid1;


		private System.Windows.Forms.Label label5;
		private bool _IsWizardChild = false;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		public ctrl_AutoProbeLength_Wizard_Screen4()
		{
			InitializeComponent();

			this.VisibleChanged += new EventHandler(ProcessVisibleChanged);
	
			// Init has not been called yet, so _Parent is null here and this call only sets label
			// text; the grid stays empty until Init.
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
				{
					components.Dispose();
				}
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
			this.dataGrid1.Size = new System.Drawing.Size(417, 135);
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
			// ctrl_AutoProbeLength_Wizard_Screen4
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
						  this.label5,
						  this.dataGrid1,
						  this.label4,
						  this.label3,
						  this.label2,
						  this.label1});
			this.Name = "ctrl_AutoProbeLength_Wizard_Screen4";
			this.Size = new System.Drawing.Size(585, 434);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		public override void udClose()
		{
			
		}
		
		public override void Init(McIntParent Parent, string ScreenTitle)
		{
			_Parent = Parent;
			// _ScreenTitle is declared in UdBase.
			_ScreenTitle = ScreenTitle;

			this.BackColor = Color.FromArgb(255, 255, 255);

			// Needed here because the constructor's UpdateDisplayText skipped the grid while no
			// parent was set.
			CreateSummaryTable();
			
		}

		public void ProcessVisibleChanged(object sender, EventArgs e)
		{
		}


		public override void paint()
		{
		}

		public override void UpdateDisplayText()
		{
			label1.Text = GlobalHashTable.GetString("P_AutoProbeLength_Summary");
			label2.Text = GlobalHashTable.GetString("MISC_SLNo");
			label3.Text = GlobalHashTable.GetString("MISC_Parameter");
			label4.Text = GlobalHashTable.GetString("MISC_Value");
			label5.Text = GlobalHashTable.GetString("MISC_Finish_Msg");

			if(_Parent != null)
			{
				
				// The grid is rebuilt so the parameter name and unit text follow the current
				// language strings.
				CreateSummaryTable();
			}
		}

		public override void UpdateForUserLevel()
		{
		}

		private void UpdateFonts()
		{

			label1.Font = new Font("Arial", 10.0f, FontStyle.Regular);
			label2.Font = new Font("Arial", 10.0f, FontStyle.Regular);
			label3.Font = new Font("Arial", 10.0f, FontStyle.Regular);
			label4.Font = new Font("Arial", 10.0f, FontStyle.Regular);
			label5.Font = new Font("Arial", 10.0f, FontStyle.Regular);
		}

		public void SetIsWizardChild(bool wizardChild)
		{
			_IsWizardChild = wizardChild;
		}

		/// <summary>
		/// Each call replaces the dataset and table with new ones, so repeated calls leave five
		/// fresh rows instead of adding to old ones.
		/// </summary>
		private void CreateSummaryTable()
		{
			_dataTable1 = new DataTable("AutoProbeLengthSetupSummary");
			_dataSet1 = new DataSet("AutoProbeLengthSetupSummaryDataSet");
			_dataSet1.Tables.Add(_dataTable1);
			dataGrid1.SetDataBinding(_dataSet1, "AutoProbeLengthSetupSummary");

			DataColumn Col1 = new DataColumn("Sr. No.");
			DataColumn Col2 = new DataColumn("Parameter");
			DataColumn Col3 = new DataColumn("Value");

			dataGrid1.AllowSorting = false;
			dataGrid1.RowHeadersVisible = false;
			_dataTable1.Columns.Add(Col1);
			_dataTable1.Columns.Add(Col2);
			_dataTable1.Columns.Add(Col3);

			_dataTable1.Columns[0].DefaultValue = "";
			_dataTable1.Columns[1].DefaultValue = "";
			_dataTable1.Columns[2].DefaultValue = "";

			dataGrid1.ReadOnly = true;
			dataGrid1.ColumnHeadersVisible = false;
			dataGrid1.CaptionVisible = false;
			dataGrid1.Font = new Font("Arial", 10.0f, FontStyle.Regular);


			DataGridTableStyle myGridTableStyle1 = new DataGridTableStyle();
			// Must equal the DataTable name used in SetDataBinding, or the grid ignores these
			// column widths and alignments.
			myGridTableStyle1.MappingName = "AutoProbeLengthSetupSummary"; 

			DataGridTextBoxColumn columnStyle = new DataGridTextBoxColumn();
			columnStyle.MappingName =  "Sr. No.";
			columnStyle.Width = 62;
			columnStyle.Alignment = HorizontalAlignment.Center;
			myGridTableStyle1.GridColumnStyles.Add(columnStyle);
         
			DataGridTextBoxColumn columnStyle1 = new DataGridTextBoxColumn();
			columnStyle1.MappingName = "Parameter";
			columnStyle1.Width = 200;
			columnStyle1.Alignment = HorizontalAlignment.Left;
			myGridTableStyle1.GridColumnStyles.Add(columnStyle1);
			
			DataGridTextBoxColumn columnStyle2 = new DataGridTextBoxColumn();
			columnStyle2.MappingName = "Value";
			columnStyle2.Width = 150;
			columnStyle2.Alignment = HorizontalAlignment.Left;
			myGridTableStyle1.RowHeadersVisible = false;
			myGridTableStyle1.GridColumnStyles.Add(columnStyle2);

			// Cleared first because repeated calls would otherwise add a second style with the
			// same mapping name, which the DataGrid's style collection rejects.
			dataGrid1.TableStyles.Clear();
			dataGrid1.TableStyles.Add(myGridTableStyle1);

			dataGrid1.RowHeadersVisible = false;
			dataGrid1.ColumnHeadersVisible = false;

			// Only row 0 gets a parameter name; rows 1 to 3 take values from strings that stay
			// empty below, and row 4 is blank apart from its serial number.
			DataRow NewRow1  = _dataTable1.NewRow();
			_dataTable1.Rows.Add(NewRow1);
			DataRow NewRow2  = _dataTable1.NewRow();
			_dataTable1.Rows.Add(NewRow2);
			DataRow NewRow3  = _dataTable1.NewRow();
			_dataTable1.Rows.Add(NewRow3);
			DataRow NewRow4  = _dataTable1.NewRow();
			_dataTable1.Rows.Add(NewRow4);
			DataRow NewRow5  = _dataTable1.NewRow();
			_dataTable1.Rows.Add(NewRow5);

			_dataTable1.Rows[0][0] = "1"; //Sr.No.
			_dataTable1.Rows[1][0] = "2"; //Sr.No.
			_dataTable1.Rows[2][0] = "3"; //Sr.No.
			_dataTable1.Rows[3][0] = "4"; //Sr.No.
			_dataTable1.Rows[4][0] = "5"; //Sr.No.


			_dataTable1.Rows[0][1] = GlobalHashTable.GetString("PL_Probe_Length");
			_dataTable1.Rows[1][1] = "";
			_dataTable1.Rows[2][1] = "";
			_dataTable1.Rows[3][1] = "";
			_dataTable1.Rows[4][1] = "";


			UserDTMConversion objUserDTMConversion = UserDTMConversion.GetUserDTMConversion();

			//Get from internal data model
			ConfigData SetupConfigData = (ConfigData)_Parent.getAppDataMngr().getAppObject("ConfigData_Setup");
			
			String strProbeLength = String.Empty;
			String strStatus = String.Empty;
			String strMono = String.Empty;
			String strBipolar = String.Empty;

			// Gives the value as display text; the unit text is added by the branch below.
			SetupConfigData.Probe_Length_var.GetScreenVal(out strProbeLength);
			// Unit code "242" appends the custom unit name, "240" and "241" go through the feet
			// and inch fraction conversion, and any other code appends the localized unit name
			// looked up by transmitter id and unit code, e.g. "1500" becomes "1500 mm" if that
			// lookup returns "mm".
			if(( SetupConfigData.Probe_Length_var.Unit).GuiVal == "242")
			{
				strProbeLength = strProbeLength + " " + SetupConfigData.Probe_Length_var.Unit.CustomUnitName; 
			}
			else if(( SetupConfigData.Probe_Length_var.Unit).GuiVal == "240" || ( SetupConfigData.Probe_Length_var.Unit).GuiVal == "241")
			{
				strProbeLength = objUserDTMConversion.ConvertTo_Inch_ft_fraction_Format(strProbeLength);
			}
			else
			{
				strProbeLength = strProbeLength + " " + GlobalHashTable.GetString(GlobalHashTable.GetStringId(SetupConfigData.Probe_Length_var.Unit.TransmitterId,SetupConfigData.Probe_Length_var.Unit.GuiVal)); 
			}

			_dataTable1.Rows[0][2] = strProbeLength;
			_dataTable1.Rows[1][2] = strStatus;
			_dataTable1.Rows[2][2] = strMono;
			_dataTable1.Rows[3][2] = strBipolar;
			_dataTable1.Rows[4][2] = "";
		}


		public override void UnInit()
		{
			if(_Parent == null)
				return;

			// The cast assumes an object of that type is stored under this key; without a parent
			// the method returns early and nothing is released.
			WizardComputations wzComps =(WizardComputations)_Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			wzComps.UnInit(this);
		}


	}
}
