/*
 * Shows a read-only grid that summarises configuration parameters. Each row of SummaryParameters
 * pairs a string id for the label with a ConfigData parameter name, GetRows looks up each
 * parameter in the data manager and formats it through GetDisplayValue, and FillGrid binds the
 * numbered rows to a DataGrid. InformationOutputs reuses all three static helpers. The grid can
 * only be built once Init has supplied the parent, so the constructor sets only the label text.
 * Init then triggers the first full build through UpdateDisplayText, which also rebuilds the table
 * on a language change.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMUtil;

namespace SELTEVAN
{
    /// <summary>
    /// First page of the parameter window: summary of the configuration that was
    /// read from the device or loaded from a file.
    /// </summary>
    public class InformationBase : System.Windows.Forms.UserControl, IHandPaintedControlInterface, IParamScreenInterface
    {
        /// <summary>
        /// Rows of the summary: string id of the label, ConfigData parameter.
        /// </summary>
        public static readonly string[,] SummaryParameters = new string[,] {
            {"MT_Tag_number", "TagNumber"},
            {"MT_Application_mode", "ApplicationMode"},
            {"MT_Probe_type", "SP_ProbeType"},
            {"MT_InstallationType", "InstallationType"},
            {"MT_Tank_height", "TankHeight"},
            {"MT_Probe_length", "Probe_Length"},
            {"MT_Blocking_distance", "Blocking_Distance"},
            {"MT_Reference_offset", "ReferenceOffset"},
            {"MT_Tank_bottom_offset", "TBO"},
            {"MT_Time_constant", "TimeConstant"},
            {"MT_Measuring_mode", "MeasuringMode"},
            {"MT_Product_Er", "Product_Er"},
            {"MT_Gas_Er", "Gas_Er"},
            {"MT_Length_unit", "Length_Unit"},
            {"MT_Volume_unit", "DevVolumeUnit"},
            {"MT_Mass_unit", "DevMassUnit"},
            {"MT_Language", "Dev_Language"},
            {"MT_Display_mode", "DisplayMode"}};

        /// <summary>
        /// Source of the data manager, help keyword and background colour; it stays null until
        /// Init, and UpdateDisplayText checks it to decide whether the grid can be built.
        /// </summary>
        private McIntParent _Parent;
        /// <summary>
        /// Holds a string id, not display text: it is translated through GlobalHashTable for the
        /// heading label and for the help keyword.
        /// </summary>
        private string _ScreenTitle = String.Empty;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// label2 to label4 stand in for the grid's hidden column headers; their widths (62, 200,
        /// 150) match the grid column widths set in FillGrid.
        /// </summary>
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGrid dataGrid1;
        /// <summary>
        /// Replaced by FillGrid on every rebuild through its ref arguments, so each rebuild starts
        /// from a new empty table instead of appending rows.
        /// </summary>
        private System.Data.DataSet _dataSet1;
        private System.Data.DataTable _dataTable1;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public InformationBase()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // _Parent is still null here, so only the label texts are set and the grid stays empty
            // until Init.
            UpdateDisplayText();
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
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(21, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(417, 20);
            this.label1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(21, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 15);
            this.label2.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(87, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(200, 15);
            this.label3.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(287, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(150, 15);
            this.label4.TabIndex = 3;
            // 
            // dataGrid1
            // 
            this.dataGrid1.DataMember = "";
            this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGrid1.Location = new System.Drawing.Point(21, 65);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.Size = new System.Drawing.Size(417, 380);
            this.dataGrid1.TabIndex = 4;
            // 
            // InformationBase
            // 
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.dataGrid1,
                                                                          this.label4,
                                                                          this.label3,
                                                                          this.label2,
                                                                          this.label1});
            this.Name = "InformationBase";
            this.Size = new System.Drawing.Size(585, 460);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// ScreenTitle tells whether the data comes from the device or from a file.
        /// </summary>
        public void Init(McIntParent Parent, String ScreenTitle)
        {
            // _Parent must be set before UpdateDisplayText below, which skips building the table
            // while it is null.
            _Parent = Parent;
            _ScreenTitle = ScreenTitle;
            // The cast throws if the parent's OEM customization object is not an
            // OEMCustomizations; the page takes its background colour from it.
            this.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
            UpdateDisplayText();
            _Parent.SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
        }

        /// <summary>
        /// Text of the value of a parameter as a screen shows it: list values by their
        /// string, range values with their unit.
        /// </summary>
        public static string GetDisplayValue(BaseConfigParam param)
        {
            // A missing parameter yields an empty value cell rather than an exception.
            if (param == null)
                return string.Empty;
            string value = param.ScreenVal;
            // List parameters show the translated text of their value: the value is mapped to a
            // string id for this transmitter, and that id is then looked up.
            if (param is ListConfigParam)
                return GlobalHashTable.GetString(GlobalHashTable.GetStringId(param.TransmitterId, value));
            RangeConfigParam rangeParam = param as RangeConfigParam;
            // Range parameters without a unit, and any other parameter type, show the raw
            // ScreenVal.
            if (rangeParam == null || rangeParam.Unit == null)
                return value;

            ListConfigParam unit = rangeParam.Unit;
            // Unit code 242 appends the unit's CustomUnitName, so "12.5" with custom name "X"
            // gives "12.5 X".
            if (unit.GuiVal == "242")
                return value + " " + unit.CustomUnitName;
            // Codes 240 and 241 append no unit name; the whole text comes from
            // ConvertTo_Inch_ft_fraction_Format applied to the value.
            if (unit.GuiVal == "240" || unit.GuiVal == "241")
                return ((UserDTMConversion)UserDTMConversion.GetUserDTMConversion()).ConvertTo_Inch_ft_fraction_Format(value);
            // Any other unit appends the translated name of the unit's own value.
            return value + " " + GlobalHashTable.GetString(GlobalHashTable.GetStringId(unit.TransmitterId, unit.GuiVal));
        }

        /// <summary>
        /// Label and value of each listed parameter of the dataset.
        /// </summary>
        public static ArrayList GetRows(MCAppDataMngr appDataMngr, string[,] parameters)
        {
            ArrayList rows = new ArrayList();
            for (int i = 0; i < parameters.GetLength(0); i++)
            {
                // A null parameter name skips the lookup, and InformationOutputs passes one when
                // no output function matched. A field that is not a BaseConfigParam also becomes
                // null through the as-cast. In both cases the row is still added with an empty
                // value, so the numbering follows the parameter table.
                BaseConfigParam param = (parameters[i, 1] == null) ? null :
                    appDataMngr.retrieveFieldFirstLevel("ConfigData", parameters[i, 1]) as BaseConfigParam;
                // Each row is a two-element string array, translated label first and formatted
                // value second; FillGrid reads it in that order.
                rows.Add(new string[] { GlobalHashTable.GetString(parameters[i, 0]), GetDisplayValue(param) });
            }
            return rows;
        }

        /// <summary>
        /// Fills a read-only grid with numbered rows, as the other information pages do.
        /// </summary>
        public static void FillGrid(DataGrid dataGrid, ref DataSet dataSet, ref DataTable dataTable, string tableName, ArrayList rows)
        {
            // The new objects replace whatever the caller's fields held, which is why they are
            // passed by ref.
            dataTable = new DataTable(tableName);
            dataSet = new DataSet(tableName + "DataSet");
            dataSet.Tables.Add(dataTable);
            dataTable.Columns.Add(new DataColumn("Sr. No."));
            dataTable.Columns.Add(new DataColumn("Parameter"));
            dataTable.Columns.Add(new DataColumn("Value"));
            // Binding by tableName works because the table was just added to the set under that
            // name.
            dataGrid.SetDataBinding(dataSet, tableName);

            dataGrid.AllowSorting = false;
            dataGrid.ReadOnly = true;
            dataGrid.CaptionVisible = false;
            dataGrid.RowHeadersVisible = false;
            // Column headers are hidden because the page's own labels serve as headers.
            dataGrid.ColumnHeadersVisible = false;
            dataGrid.Font = new Font("Arial", 10, FontStyle.Regular);

            DataGridTableStyle dgts = new DataGridTableStyle();
            // The style applies only because its MappingName matches the bound table name; each
            // column's MappingName must likewise match a column name added above.
            dgts.MappingName = tableName;
            dgts.RowHeadersVisible = false;
            DataGridTextBoxColumn dgcol1 = new DataGridTextBoxColumn();
            dgcol1.MappingName = "Sr. No.";
            dgcol1.Width = 62;
            dgcol1.Alignment = HorizontalAlignment.Center;
            dgts.GridColumnStyles.Add(dgcol1);
            DataGridTextBoxColumn dgcol2 = new DataGridTextBoxColumn();
            dgcol2.MappingName = "Parameter";
            dgcol2.Width = 200;
            dgts.GridColumnStyles.Add(dgcol2);
            DataGridTextBoxColumn dgcol3 = new DataGridTextBoxColumn();
            dgcol3.MappingName = "Value";
            dgcol3.Width = 150;
            dgts.GridColumnStyles.Add(dgcol3);
            // Clearing first matters on rebuilds, which would otherwise try to add a second style
            // with the same MappingName.
            dataGrid.TableStyles.Clear();
            dataGrid.TableStyles.Add(dgts);

            for (int i = 0; i < rows.Count; i++)
            {
                string[] row = (string[])rows[i];
                // Rows are numbered from 1, so the third entry of rows gets "3" in the first
                // column.
                dataTable.Rows.Add(new object[] { (i + 1).ToString(), row[0], row[1] });
            }
        }

        /// <summary>
        /// Builds the table named ConfigurationSummary from every row of SummaryParameters; it
        /// needs _Parent to be set.
        /// </summary>
        private void CreateSummaryTable()
        {
            FillGrid(dataGrid1, ref _dataSet1, ref _dataTable1, "ConfigurationSummary",
                GetRows(_Parent.getAppDataMngr(), SummaryParameters));
        }

        /// <summary>
        /// No action: the grid changes only when UpdateDisplayText rebuilds it.
        /// </summary>
        public void UpdateControl(object sender)
        {
        }

        /// <summary>
        /// for dynamic change of the text on the labels to other language.
        /// </summary>
        public void UpdateDisplayText()
        {
            // Labels are refreshed on every call, and once a parent exists the grid is rebuilt
            // too, so a language change also re-translates parameter names and list values.
            this.label1.Text = GlobalHashTable.GetString(_ScreenTitle);
            this.label2.Text = GlobalHashTable.GetString("MISC_SLNo");
            this.label3.Text = GlobalHashTable.GetString("MISC_Parameter");
            this.label4.Text = GlobalHashTable.GetString("MISC_Value");
            if (_Parent != null)
                CreateSummaryTable();
        }

        /// <summary>
        /// for setting fonts for all the labels
        /// </summary>
        private void UpdateFonts()
        {
            // The grid's own font is set in FillGrid, at the same size as the column header
            // labels.
            this.label1.Font = new Font("Arial", 13, FontStyle.Bold);
            this.label2.Font = new Font("Arial", 10, FontStyle.Regular);
            this.label3.Font = new Font("Arial", 10, FontStyle.Regular);
            this.label4.Font = new Font("Arial", 10, FontStyle.Regular);
        }

        /// <summary>
        /// The summary shows the same rows at every user level, so nothing changes here.
        /// </summary>
        public void UpdateForUserLevel()
        {
        }

        public void UnRegisterCallBacks()
        {
        }

        public void UnInit()
        {
        }
    }
}
