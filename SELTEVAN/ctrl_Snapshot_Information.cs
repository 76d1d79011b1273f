/*
 * Shows a read-only, five-row summary of the snapshot settings: start value, stop value, gain,
 * activation and validity, each with a serial number and a localized parameter name. The
 * constructor lays out the labels and fills their localized text, but the grid stays empty until
 * Init supplies the parent window. Init, and any later UpdateDisplayText call, runs
 * CreateSummaryTable. That method reads the current values from the parent's ConfigData object,
 * formats them and binds them to the grid. UnInit passes the control to the shared
 * WizardComputations object.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
using Jigfdt.Fdt100;

namespace SELTEVAN
{
	/// <summary>
	/// Summary page of the snapshot setup.
	/// </summary>
	public class ctrl_Snapshot_Information : com.obdavio.dtmgen.csguilib.UdBase 
	{
		#region Variables Declaration
		/// <summary>
		/// Parent window passed to Init; CreateSummaryTable casts it to WinBase to reach
		/// ConfigData, and UnInit casts it to reach WizardComputations.
		/// </summary>
		private com.obdavio.dtmgen.csguilib.McIntParent _Parent;
		/// <summary>
		/// Each CreateSummaryTable call replaces both the data set and the table, so the grid
		/// always shows a fresh copy.
		/// </summary>
		private DataSet _dataSet1;
		private DataTable _dataTable1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGrid dataGrid1;
        private System.ComponentModel.Container components = null;
        private bool _IsWizardChild = false;
		#endregion // Variables Declaration
		
		public ctrl_Snapshot_Information() :
            base()
		{
			// Must run first, because the calls below write to the labels it creates.
			InitializeComponent();
			this.VisibleChanged += new EventHandler(ProcessVisibleChanged);
			// _Parent is still null here, so only the label texts are set and the grid stays
			// unbound until Init.
			UpdateDisplayText();
			UpdateForUserLevel();
            UpdateFonts();
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {

                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        #region Designer Code

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the contents of this method with the
        /// code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dataGrid1 = new System.Windows.Forms.DataGrid();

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
            // ctrl_Snapshot_Wizard_Screen4
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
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
		#region UD Mandatory Methods
        public override void udClose()
        {
        }
        public override void Init(com.obdavio.dtmgen.csguilib.McIntParent Parent,string ScreenTitle)
        {
			// _Parent must be assigned before CreateSummaryTable, which casts it to WinBase.
			_Parent = Parent;
			_ScreenTitle = ScreenTitle;
			this.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			CreateSummaryTable();
        }
        public void ProcessVisibleChanged(object sender,EventArgs e)
        {
        }
        public override void paint()
        {
        }
        public override void UpdateDisplayText()
        {
            // Each label takes its text from a resource key looked up through GlobalHashTable.
            label1.Text = GlobalHashTable.GetString("P_Snapshot_Summary");
            label2.Text = GlobalHashTable.GetString("MISC_SLNo");
            label3.Text = GlobalHashTable.GetString("MISC_Parameter");
            label4.Text = GlobalHashTable.GetString("MISC_Value");
            // Rebuilding the table here re-reads the localized parameter names and Yes/No words
            // once a parent is known; before Init the table cannot be built.
            if(_Parent != null)
			{
				CreateSummaryTable();	
			}
        }
        public override void UpdateForUserLevel()
        {
        }
		private void UpdateFonts()
		{
			label1.Font = new Font("Arial",10,FontStyle.Regular);  
			label2.Font = new Font("Arial",10,FontStyle.Regular);  
			label3.Font = new Font("Arial",10,FontStyle.Regular);  
			label4.Font = new Font("Arial",10,FontStyle.Regular);  
		}
        public void SetIsWizardChild(bool wizardChild)
        {
            _IsWizardChild = wizardChild;
        }
		/// <summary>
		/// Builds a new table with three string columns and five rows, binds it to dataGrid1, then
		/// fills column 0 with the numbers 1 to 5, column 1 with localized names, and column 2 with
		/// formatted ConfigData values.
		/// </summary>
		private void CreateSummaryTable()
		{
			_dataTable1 = new DataTable("SnapshotSetupSummary");
			_dataSet1 = new DataSet("SnapshotSetupSummaryDataSet");
			_dataSet1.Tables.Add(_dataTable1);
			// The binding is by table name, so the string here must match the DataTable name
			// above.
			dataGrid1.SetDataBinding(_dataSet1,"SnapshotSetupSummary");


			DataColumn column1 = new DataColumn("Sr. No.");
			DataColumn column2  = new DataColumn("Parameter");
			DataColumn column3  = new DataColumn("Value");
			dataGrid1.AllowSorting = false;
			dataGrid1.RowHeadersVisible = false;

			_dataTable1.Columns.Add(column1);
			_dataTable1.Columns.Add(column2);
			_dataTable1.Columns.Add(column3);

			// Empty defaults make any cell that is never written show as blank rather than as
			// DBNull.
			_dataTable1.Columns[0].DefaultValue = "";
			_dataTable1.Columns[1].DefaultValue = "";
			_dataTable1.Columns[2].DefaultValue = "";


			//dataGrid1
			dataGrid1.ReadOnly = true;
			dataGrid1.ColumnHeadersVisible = false; 
			dataGrid1.CaptionVisible = false; 
			dataGrid1.Font=new Font("Arial",10,FontStyle.Regular);
			
			// Creation of Grid style information
			DataGridTableStyle tableStyle = new DataGridTableStyle();
			// The style applies only when MappingName equals the bound table name, and each column
			// style's MappingName must equal a column name.
			tableStyle.MappingName = "SnapshotSetupSummary";

			DataGridTextBoxColumn impactTextCol = new DataGridTextBoxColumn();
			impactTextCol.MappingName = "Sr. No.";
			// The widths add up to 62 + 200 + 150 = 412 pixels, which fits the 417-pixel grid.
			impactTextCol.Width = 62;
			impactTextCol.Alignment = HorizontalAlignment.Center;
			tableStyle.GridColumnStyles.Add(impactTextCol);
			

            DataGridTextBoxColumn severityTextCol = new DataGridTextBoxColumn();
			severityTextCol.MappingName = "Parameter";
			severityTextCol.Width = 200;
			severityTextCol.Alignment = HorizontalAlignment.Left;
			tableStyle.GridColumnStyles.Add(severityTextCol);

			DataGridTextBoxColumn causeTextCol = new DataGridTextBoxColumn();
			causeTextCol.MappingName = "Value";
			causeTextCol.Width = 150;
			causeTextCol.Alignment = HorizontalAlignment.Left;
			tableStyle.RowHeadersVisible = false;
			tableStyle.GridColumnStyles.Add(causeTextCol);

			dataGrid1.TableStyles.Clear();
			dataGrid1.TableStyles.Add(tableStyle);
			dataGrid1.RowHeadersVisible = false;
			dataGrid1.ColumnHeadersVisible = false;


			// All five rows must exist before the indexed writes below; Rows[4] needs the fifth
			// row.
			DataRow dr1 = _dataTable1.NewRow();
			_dataTable1.Rows.Add(dr1);
			DataRow dr2 = _dataTable1.NewRow();
			_dataTable1.Rows.Add(dr2);		
			DataRow dr3 = _dataTable1.NewRow();
			_dataTable1.Rows.Add(dr3);	
			DataRow dr4 = _dataTable1.NewRow();
			_dataTable1.Rows.Add(dr4);	
			DataRow dr5 = _dataTable1.NewRow();
			_dataTable1.Rows.Add(dr5);	
      

			//Rows Data
			_dataTable1.Rows[0][0] = "1";

			_dataTable1.Rows[1][0] = "2";

			_dataTable1.Rows[2][0] = "3";		

			_dataTable1.Rows[3][0] = "4";

			_dataTable1.Rows[4][0] = "5";	

			_dataTable1.Rows[0][1]= GlobalHashTable.GetString("RL_StartValue");
			_dataTable1.Rows[1][1] = GlobalHashTable.GetString("RL_StopValue");
			_dataTable1.Rows[2][1] = GlobalHashTable.GetString("RL_SnapshotGain");
			_dataTable1.Rows[3][1] = GlobalHashTable.GetString("RL_SnapshotActivate");
			_dataTable1.Rows[4][1] = GlobalHashTable.GetString("RL_SnapshotValid");

			UserDTMConversion udtmCon = UserDTMConversion.GetUserDTMConversion();
			// Requires _Parent to be a WinBase whose app data manager holds a ConfigData object;
			// otherwise the cast fails.
			ConfigData configData = (ConfigData) ((WinBase)_Parent).getAppDataMngr().getAppObject("ConfigData");
			string startval = String.Empty;
			string endval = String.Empty;
			string gainval = String.Empty;
			string actval = String.Empty;
			string validval = String.Empty;

			configData.SnapshotStart_var.GetScreenVal(out startval);
			configData.SnapshotEnd_var.GetScreenVal(out endval);
			configData.SnapshotGain_var.GetScreenVal(out gainval);
			actval = configData.SP_Snapshot_1stm_var.GuiVal;
			configData.SnapshotValid_var.GetScreenVal(out validval);

			// The branch is chosen only from the start value's unit code, and the end value is
			// formatted the same way. Code 242 appends each variable's custom unit name, 240 or
			// 241 reformats both through ConvertTo_Inch_ft_fraction_Format, and any other code
			// appends a localized unit name.
			if(configData.SnapshotStart_var.Unit.GuiVal == "242")
			{
				startval += " " + configData.SnapshotStart_var.Unit.CustomUnitName;
				endval += " " + configData.SnapshotEnd_var.Unit.CustomUnitName;
			}
			else if(configData.SnapshotStart_var.Unit.GuiVal == "240" || configData.SnapshotStart_var.Unit.GuiVal == "241")
			{
				startval = udtmCon.ConvertTo_Inch_ft_fraction_Format(startval);
				endval = udtmCon.ConvertTo_Inch_ft_fraction_Format(endval);
			}
			else
			{
				// The unit string id comes from the transmitter id together with the unit code.
				startval += " " + GlobalHashTable.GetString(GlobalHashTable.GetStringId(configData.SnapshotStart_var.Unit.TransmitterId, configData.SnapshotStart_var.Unit.GuiVal));
				endval += " " + GlobalHashTable.GetString(GlobalHashTable.GetStringId(configData.SnapshotEnd_var.Unit.TransmitterId, configData.SnapshotEnd_var.Unit.GuiVal));
			}

			// A ScreenVal of "0" shows No. Any other value, including an empty one, shows Yes.
			if(configData.SP_Snapshot_1stm_var.ScreenVal == "0")
			{
				actval = GlobalHashTable.GetString("Message_NO");
			}
			else
			{
				actval = GlobalHashTable.GetString("Message_YES");
			}

			if(configData.SnapshotValid_var.ScreenVal == "0")
			{
				validval = GlobalHashTable.GetString("Message_NO");
			}
			else
			{
				validval = GlobalHashTable.GetString("Message_YES");
			}

			// Column 2 rows follow the order of the names set in column 1.
			_dataTable1.Rows[0][2] = startval;
			_dataTable1.Rows[1][2] = endval;
			_dataTable1.Rows[2][2] = gainval;
			_dataTable1.Rows[3][2] = actval;
			_dataTable1.Rows[4][2] = validval;

		}

        /// <summary>
        /// Without a parent, no WizardComputations object can be reached and nothing is released.
        /// </summary>
        public override void UnInit()
        {
            if (_Parent != null)
            {
                WizardComputations comp;
                comp = (WizardComputations)((WinBase)_Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
                comp.UnInit(this);
            }
        }
		#endregion // UD Mandatory Methods
	}
}
