/*
 * Summary screen that lists seven application parameters from the wizard copy (ConfigData_Setup)
 * in a read-only grid, one row each, with a running number, a translated label and a translated
 * value. Init stores the parent, lets WizardComputations apply the end of the application setup
 * and then fills the rows. UnInit clears the rows and hands the screen back to
 * WizardComputations.UnInit. UpdateDisplayText rebuilds the grid style and refills the rows only
 * once a parent is set, because the constructor calls it before Init.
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
	/// Last step of the application setup : the values chosen in the wizard copy of the configuration
	/// and the application mode they give. Its Init lets WizardComputations apply the end of the application setup.
	/// </summary>
	public class ctrl_ApplicationSetupSummary : UdBase
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private DTMDataGrid dataGrid1;
		/// <summary>
		/// The grid's only data source; ProcessOnFocus rebuilds all of its rows each time it runs.
		/// </summary>
		DataTable _dataTable1;
		DataSet _dataSet1;
		/// <summary>
		/// Null until Init; UpdateDisplayText and UnInit check it because the constructor runs
		/// before Init.
		/// </summary>
		McIntParent _Parent;

		/// <summary>
		/// Parameters of the summary and the labels of their rows
		/// </summary>
		private string[] _ParamNames = new string[] { "ProductType", "AirGapFlag", "NumberOfProducts", "Product", "ApplicationType", "MixedFlag", "ApplicationMode" };
		/// <summary>
		/// Index-aligned with _ParamNames, with seven entries each; a parameter must be added at
		/// the same index in both arrays, or ProcessOnFocus reads past the end of this one.
		/// </summary>
		private string[] _RowLabels = new string[] { "RL_Product_Type", "RL_Air_Gap_No_Air_Gap", "RL_Number_of_Products", "RL_Top_Product", "RL_Application_Type", "RL_Mixed_UnMixed", "MT_Application_mode" };

		public ctrl_ApplicationSetupSummary()
		{
			InitializeComponent();

			dataGrid1.adjustOnlyLastColumnWidth = true;

			_dataTable1 = new DataTable("ApplicationSetupSummary");
			_dataSet1 = new DataSet("ApplicationSetupDataSet");
			_dataSet1.Tables.Add(_dataTable1);
			// The table name given here must equal the MappingName of the style built in
			// UpdateDisplayText, or the DataGrid ignores the style and its column widths.
			dataGrid1.SetDataBinding(_dataSet1, "ApplicationSetupSummary");

			_dataTable1.Columns.Add(new DataColumn("Sr. No."));
			_dataTable1.Columns.Add(new DataColumn("Parameter"));
			_dataTable1.Columns.Add(new DataColumn("Value"));

			_dataTable1.Columns[0].DefaultValue = "";
			_dataTable1.Columns[1].DefaultValue = "";
			_dataTable1.Columns[2].DefaultValue = "";

			dataGrid1.ColumnHeadersVisible = false;
			dataGrid1.CaptionVisible = false;
			dataGrid1.Font = new System.Drawing.Font("Arial", 10f, FontStyle.Regular);

			// At this point _Parent is null, so the labels and the style are set but no rows are
			// added until Init.
			UpdateDisplayText();
			UpdateForUserLevel();
			UpdateFonts();
		}

		public void ProcessOnFocus()
		{
			// Clearing first keeps repeated calls, from Init and from a language change, at
			// exactly seven rows instead of adding seven more each time.
			_dataTable1.Rows.Clear();
			for (int i = 0; i < _ParamNames.Length; i++)
			{
				string value = string.Empty;
				// Reads the wizard copy, not ConfigData; a parameter that is not found gives a row
				// with an empty value.
				BaseConfigParam bcp = (BaseConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup", _ParamNames[i]);
				if (bcp != null)
				{
					bcp.GetGuiVal(out value);
					// The raw GUI value is mapped, through the transmitter id, to a text id and
					// then to text in the current language.
					value = GlobalHashTable.GetString(GlobalHashTable.GetStringId(bcp.TransmitterId, value));
				}

				DataRow dr = _dataTable1.NewRow();
				// The row number is one-based: i = 0 gives "1" and the last row gives "7".
				dr[0] = (i + 1).ToString();
				dr[1] = GlobalHashTable.GetString(_RowLabels[i]);
				dr[2] = value;
				_dataTable1.Rows.Add(dr);
			}
		}

		public override void UnInit()
		{
			_dataTable1.Rows.Clear();

			if (_Parent != null)
			{
				// The object is used without a null check, so WizardComputations must be
				// registered under this name.
				WizardComputations data = (WizardComputations)_Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				data.UnInit(this);
			}
		}

		public override void Init(McIntParent Parent, String ScreenTitle)
		{
			_Parent = Parent;
			_ScreenTitle = ScreenTitle;
			BackColor = ((OEMCustomizations)(_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj)).ParameterAreaColor;

			// The application setup is completed : dependent values are set in the copy before it is shown
			WizardComputations data = (WizardComputations)_Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			// ProcessOnFocus runs after this, so the rows show the values as WizardComputations
			// has adjusted them.
			data.Init(this);

			ProcessOnFocus();
			_Parent.SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
		}

		public void SetIsWizardChild(bool isWizardChild)
		{
		}

		public override void setPanelParent(gu_JPanel jpanel)
		{
		}

		public override void paint()
		{
		}

		public override void udClose()
		{
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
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
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(42, 64);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(35, 20);
			this.label2.TabIndex = 1;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(75, 64);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(75, 20);
			this.label3.TabIndex = 2;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(280, 64);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(50, 20);
			this.label4.TabIndex = 3;
			// 
			// dataGrid1
			// 
			this.dataGrid1.DataMember = "";
			this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGrid1.Location = new System.Drawing.Point(21, 89);
			this.dataGrid1.Name = "dataGrid1";
			this.dataGrid1.Size = new System.Drawing.Size(420, 170);
			this.dataGrid1.TabIndex = 4;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(21, 274);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(420, 24);
			this.label5.TabIndex = 5;
			// 
			// ctrl_ApplicationSetupSummary
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.label5,
																		  this.dataGrid1,
																		  this.label4,
																		  this.label3,
																		  this.label2,
																		  this.label1});
			this.Name = "ctrl_ApplicationSetupSummary";
			this.Size = new System.Drawing.Size(585, 320);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
			this.ResumeLayout(false);
		}

		public override void UpdateDisplayText()
		{
			label1.Text = GlobalHashTable.GetString("P_Application_Summary");
			label2.Text = GlobalHashTable.GetString("MISC_SLNo");
			label3.Text = GlobalHashTable.GetString("MISC_Parameter");
			label4.Text = GlobalHashTable.GetString("MISC_Value");
			label5.Text = GlobalHashTable.GetString("MISC_Finish_Msg");

			// A new style is built on each call, and TableStyles.Clear below keeps only one style
			// mapped to the table.
			DataGridTableStyle tableStyle = new DataGridTableStyle();
			tableStyle.MappingName = "ApplicationSetupSummary";

			DataGridTextBoxColumn col = new DataGridTextBoxColumn();
			col.MappingName = "Sr. No.";
			// The three widths, 50 + 210 + 140 = 400, fit within the 420-wide grid.
			col.Width = 50;
			col.Alignment = HorizontalAlignment.Center;
			tableStyle.GridColumnStyles.Add(col);

			DataGridTextBoxColumn col1 = new DataGridTextBoxColumn();
			col1.MappingName = "Parameter";
			col1.Width = 210;
			col1.Alignment = HorizontalAlignment.Left;
			tableStyle.GridColumnStyles.Add(col1);

			DataGridTextBoxColumn col2 = new DataGridTextBoxColumn();
			col2.MappingName = "Value";
			col2.Width = 140;
			col2.Alignment = HorizontalAlignment.Left;
			tableStyle.RowHeadersVisible = false;
			tableStyle.GridColumnStyles.Add(col2);

			dataGrid1.TableStyles.Clear();
			dataGrid1.TableStyles.Add(tableStyle);
			dataGrid1.RowHeadersVisible = false;
			dataGrid1.ColumnHeadersVisible = false;
			dataGrid1.ReadOnly = true;

			// Skipped during construction; after Init, a language change refills the rows with
			// translated labels and values.
			if (_Parent != null)
				ProcessOnFocus();
		}

		public override void UpdateForUserLevel()
		{
		}

		private void UpdateFonts()
		{
			// Only the title is 13 pt bold; the other labels use the 10 pt font of the grid.
			label1.Font = new System.Drawing.Font("Arial", 13f, FontStyle.Bold);
			label2.Font = new System.Drawing.Font("Arial", 10f, FontStyle.Regular);
			label3.Font = new System.Drawing.Font("Arial", 10f, FontStyle.Regular);
			label4.Font = new System.Drawing.Font("Arial", 10f, FontStyle.Regular);
			label5.Font = new System.Drawing.Font("Arial", 10f, FontStyle.Regular);
		}
	}
}
