/*
 * Shows a read-only, five-row grid that summarizes the snapshot setup (start, stop, gain,
 * activation and validity), with localized labels above and below it. The constructor builds the
 * controls and sets the label text while the parent is still null, so no table exists yet. Init
 * stores the parent and builds the table from the ConfigData that the parent's app data manager
 * holds. Later calls to UpdateDisplayText rebuild the table, and each rebuild replaces the
 * DataSet, the DataTable and the grid binding. UnInit passes this screen to a WizardComputations
 * object.
 */
namespace SELTEVAN
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using com.obdavio.dtmgen.csguilib;
	using com.obdavio.dtmgen.DTMOm;
	using System.Data;
	
	/// <summary>
	/// Summary screen of the snapshot setup wizard.
	/// </summary>
	/// 
	public class ctrl_Snapshot_Wizard_Screen4 : UdBase
	{
		/// <summary>
		/// Null until Init runs. CreateSummaryTable casts it to gu_window and UnInit casts it to
		/// WinBase, so the table can only be built after Init.
		/// </summary>
		private McIntParent _Parent=null;
		/// <summary>
		/// Both this set and its table are replaced on every CreateSummaryTable call, and the grid
		/// is rebound to the new instances.
		/// </summary>
		private System.Data.DataSet _dataSet1;
		private System.Data.DataTable _dataTable1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.DataGrid dataGrid1;
		private System.Windows.Forms.Label label5;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private bool _IsWizardChild = false;
		
		public ctrl_Snapshot_Wizard_Screen4()
		{
			InitializeComponent();
			this.VisibleChanged += new System.EventHandler(this.ProcessVisibleChanged);
			// This runs while _Parent is still null, so only the labels are set here and the
			// summary table waits for Init.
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
			base.Dispose(disposing);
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
            // ctrl_Snapshot_Wizard_Screen4
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.label5,
                                                                          this.dataGrid1,
                                                                          this.label4,
                                                                          this.label3,
                                                                          this.label2,
                                                                          this.label1});
            this.Name = "ctrl_Snapshot_Wizard_Screen4";
            this.Size = new System.Drawing.Size(585, 434);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		public override void udClose()
		{
		}
		public override void Init(McIntParent Parent,string ScreenTitle)
		{
			_Parent = Parent;
			_ScreenTitle=ScreenTitle;
			// All three channels at 0xFF with full alpha give opaque white.
			this.BackColor= System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF);
			// The parent is now stored, so the ConfigData lookup inside the table builder can
			// succeed.
			CreateSummaryTable();
		}
		

		#region IScreen Members

		public void ProcessVisibleChanged(object sender, System.EventArgs e)
		{
		}

		public override void paint()
		{
		}

		#endregion

		public override void UpdateDisplayText()
		{
			label1.Text = GlobalHashTable.GetString("P_Snapshot_Summary");
			label2.Text = GlobalHashTable.GetString("MISC_SLNo");
			label3.Text = GlobalHashTable.GetString("MISC_Parameter");
			label4.Text = GlobalHashTable.GetString("MISC_Value");
			label5.Text = GlobalHashTable.GetString("MISC_Finish_Msg");

			// Before Init there is no parent to read ConfigData from. After Init, a text refresh
			// rebuilds the whole table so the parameter names and Yes/No values are fetched again
			// in the current language.
			if (_Parent != null) 
			{
				CreateSummaryTable();
			}
		}

		public override void UpdateForUserLevel()
		{
		}

		private void UpdateFonts()
		{
			label1.Font= new System.Drawing.Font("Arial", 10, FontStyle.Regular);
			label2.Font= new System.Drawing.Font("Arial", 10, FontStyle.Regular);
			label3.Font= new System.Drawing.Font("Arial", 10, FontStyle.Regular);
			label4.Font= new System.Drawing.Font("Arial", 10, FontStyle.Regular);
			label5.Font= new System.Drawing.Font("Arial", 10, FontStyle.Regular);
		}

		public void SetIsWizardChild(bool wizardChild)
		{
			_IsWizardChild = wizardChild;
		}

		#region Grid related methods
		/// <summary>
		/// This will populate the summary GRID with the snapshot setup values.
		/// This will also populate the column with SL. No.
		/// </summary>
		private void CreateSummaryTable()
		{
			// Create a table
			_dataTable1 = new DataTable("SnapshotSetupSummary");
			// Create a DataSet and put the table in it.
			_dataSet1 = new DataSet("SnapshotSetupSummaryDataSet");
			_dataSet1.Tables.Add(_dataTable1);

			// The member name must match the table name and the style's MappingName. Otherwise the
			// custom column style is not applied and the grid falls back to default columns with
			// headers.
			dataGrid1.SetDataBinding(_dataSet1,"SnapshotSetupSummary");
			
			// Create the table columns for the summary table
			DataColumn parameterName  = new DataColumn("Sr. No.");
			DataColumn parameterName2 = new DataColumn("Parameter");
			DataColumn parameterValue = new DataColumn("Value");

			dataGrid1.AllowSorting = false;
			dataGrid1.RowHeadersVisible=false;
			
			_dataTable1.Columns.Add(parameterName);
			_dataTable1.Columns.Add(parameterName2);
			_dataTable1.Columns.Add(parameterValue);
						
			// With empty-string defaults, new rows show blank text instead of DBNull until they
			// are filled below.
			_dataTable1.Columns[0].DefaultValue="";
			_dataTable1.Columns[1].DefaultValue="";
			_dataTable1.Columns[2].DefaultValue="";

			dataGrid1.ReadOnly=true;
			dataGrid1.ColumnHeadersVisible=false;
			dataGrid1.CaptionVisible = false;
			dataGrid1.Font= new System.Drawing.Font("Arial", 10, FontStyle.Regular);
			
			DataGridTableStyle ts = new DataGridTableStyle();
			ts.MappingName="SnapshotSetupSummary";

			// Create column style for the serial number
			System.Windows.Forms.DataGridTextBoxColumn tbcSlNo = new DataGridTextBoxColumn();
			tbcSlNo.MappingName = "Sr. No.";
			// The column widths add up to 62 + 200 + 150 = 412, which fits inside the 417-pixel
			// grid width set in InitializeComponent.
			tbcSlNo.Width = 62;
			tbcSlNo.Alignment = HorizontalAlignment.Center;
			ts.GridColumnStyles.Add(tbcSlNo);

			// Then for Parameter Name
			System.Windows.Forms.DataGridTextBoxColumn tbc = new DataGridTextBoxColumn();
			tbc.MappingName = "Parameter";
			tbc.Width = 200;
			tbc.Alignment = HorizontalAlignment.Left;
			ts.GridColumnStyles.Add(tbc);
			
			// Then for Parameter Value
			System.Windows.Forms.DataGridTextBoxColumn tbcParamValue = new DataGridTextBoxColumn();
			tbcParamValue.MappingName = "Value";
			tbcParamValue.Width = 150;
			tbcParamValue.Alignment = HorizontalAlignment.Left;
			ts.RowHeadersVisible=false;
			ts.GridColumnStyles.Add(tbcParamValue);

			dataGrid1.TableStyles.Clear();
			dataGrid1.TableStyles.Add(ts);
			dataGrid1.RowHeadersVisible=false;
			dataGrid1.ColumnHeadersVisible = false;
			
			// Create and add a new row for each summary parameter
			DataRow dr1 = _dataTable1.NewRow();
			// Exactly five rows are added in a fixed order. Row index i holds serial number i + 1,
			// and its name and value are filled at the same index below.
			_dataTable1.Rows.Add(dr1);
			DataRow dr2 = _dataTable1.NewRow();
			_dataTable1.Rows.Add(dr2);
			DataRow dr3 = _dataTable1.NewRow();
			_dataTable1.Rows.Add(dr3);
			DataRow dr4 = _dataTable1.NewRow();
			_dataTable1.Rows.Add(dr4);
			DataRow dr5 = _dataTable1.NewRow();
			_dataTable1.Rows.Add(dr5);
			
			// Serial numbers
			_dataTable1.Rows[0][0] = "1";
			_dataTable1.Rows[1][0] = "2";
			_dataTable1.Rows[2][0] = "3";
			_dataTable1.Rows[3][0] = "4";
			_dataTable1.Rows[4][0] = "5";
		

			_dataTable1.Rows[0][1] = GlobalHashTable.GetString("RL_StartValue");
			_dataTable1.Rows[1][1] = GlobalHashTable.GetString("RL_StopValue");
			_dataTable1.Rows[2][1] = GlobalHashTable.GetString("RL_SnapshotGain");
			_dataTable1.Rows[3][1] = GlobalHashTable.GetString("RL_SnapshotActivate");
			_dataTable1.Rows[4][1] = GlobalHashTable.GetString("RL_SnapshotValid");

			UserDTMConversion myUDConv = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();

			// The cast requires _Parent to be a gu_window and the stored object to be a
			// ConfigData. Either cast fails with an exception otherwise.
			SELTEVAN.ConfigData confData= (SELTEVAN.ConfigData)(((gu_window)_Parent).getAppDataMngr().getAppObject("ConfigData_Setup"));
			
			string edsnStart = string.Empty;
			string edsnEnd = string.Empty;
			string edsnGain = string.Empty;
			string edsnStep = string.Empty;
			string edsnVal = string.Empty;
			
			// The display strings come back through out parameters, replacing the empty defaults.
			confData.SnapshotStart_var.GetScreenVal(out edsnStart);
			confData.SnapshotEnd_var.GetScreenVal(out edsnEnd);
			confData.SnapshotGain_var.GetScreenVal(out edsnGain);
			confData.SP_Snapshot_1stm_var.GetScreenVal(out edsnStep);
			confData.SnapshotValid_var.GetScreenVal(out edsnVal);

			
			// The start value's unit code alone picks the branch for both start and stop, but each
			// value uses its own unit object for the suffix.
			if(confData.SnapshotStart_var.Unit.GuiVal=="242")
			{
				edsnStart = edsnStart + " " + ((BaseConfigParam)confData.SnapshotStart_var.Unit).CustomUnitName;
				edsnEnd = edsnEnd + " " + ((BaseConfigParam)confData.SnapshotEnd_var.Unit).CustomUnitName;
			}
			else if(confData.SnapshotStart_var.Unit.GuiVal=="240" || confData.SnapshotStart_var.Unit.GuiVal=="241")
				// instead of Inch / Feet & inch / feet and inch fraction, user wants & in & ft & fraction which will be taken from british hash table 
			{
				// The converted string stands as the whole display value, and no separate unit
				// name is appended in this branch.
				edsnStart = myUDConv.ConvertTo_Inch_ft_fraction_Format(edsnStart);
				edsnEnd = myUDConv.ConvertTo_Inch_ft_fraction_Format(edsnEnd);
			}
			else
			{
				// The localized unit name is looked up from the transmitter id and the unit code,
				// then appended after a space, giving text such as "5.0 " followed by that name.
				edsnStart = edsnStart + " " + GlobalHashTable.GetString(GlobalHashTable.GetStringId(((BaseConfigParam)confData.SnapshotStart_var.Unit).TransmitterId,confData.SnapshotStart_var.Unit.GuiVal));
				edsnEnd = edsnEnd + " " + GlobalHashTable.GetString(GlobalHashTable.GetStringId(((BaseConfigParam)confData.SnapshotEnd_var.Unit).TransmitterId,confData.SnapshotEnd_var.Unit.GuiVal));
			}

			// Only the exact string "0" shows No. Any other string, including an empty one, shows
			// Yes.
			if (edsnStep=="0")
			{
				edsnStep = GlobalHashTable.GetString("Message_NO");
			}
			else
			{
				edsnStep = GlobalHashTable.GetString("Message_YES");
			}

			// The check reads ScreenVal through a BaseConfigParam cast, and the result replaces
			// the string fetched from SnapshotValid_var above.
			if (((BaseConfigParam)confData.SnapshotValid_var).ScreenVal=="0")
			{
				edsnVal = GlobalHashTable.GetString("Message_NO");
			}
			else
			{
				edsnVal = GlobalHashTable.GetString("Message_YES");
			}

			_dataTable1.Rows[0][2] = edsnStart;
			_dataTable1.Rows[1][2] = edsnEnd;
			// The gain goes into the grid as its raw screen value, with no unit suffix.
			_dataTable1.Rows[2][2] = edsnGain;
			_dataTable1.Rows[3][2] = edsnStep;
			_dataTable1.Rows[4][2] = edsnVal;

		}
		#endregion

        public override void UnInit()
        {
            // If Init never ran, there is no parent to reach the computations object through, so
            // nothing is handed over.
            if (null != _Parent)
            {
               
                WizardComputations result;
                // The WizardComputations object is fetched from the main DTM object's global app
                // data manager. The cast requires _Parent to be a WinBase.
                result = (WizardComputations)((WinBase)_Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
                result.UnInit(this);
            }
        }
    }
}
