/*
 * Shows two read-only grids that summarise the current outputs, reusing the helpers of
 * InformationBase. GetOutputRows reads an output's function code, picks the matching 4 mA and 20
 * mA parameter names from OutputFunctionParams, and passes a fixed row list to
 * InformationBase.GetRows. FillGrid then binds each list to its grid. The second grid and its
 * heading are shown only when IsOutput2Present finds the flag set. As in InformationBase, nothing
 * is built until Init supplies the parent, and UpdateDisplayText rebuilds both grids.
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
    /// Information page of the current outputs: function, 4 mA and 20 mA values,
    /// output range and error handling of output 1 and, if present, of output 2.
    /// </summary>
    public class InformationOutputs : System.Windows.Forms.UserControl, IHandPaintedControlInterface, IParamScreenInterface
    {
        /// <summary>
        /// 4 mA / 20 mA parameter names by output function code (Level, Distance,
        /// InterfaceLevel, InterfaceDistance, Layer, InterfaceVol, DistanceVol, LayerVol,
        /// LevelVol, LevelMass, DistanceMass).
        /// </summary>
        private static readonly string[] OutputFunctionParams = new string[] {
            "Level", "Distance", "InterfaceLevel", "InterfaceDistance", "Layer", "InterfaceVol",
            "DistanceVol", "LayerVol", "LevelVol", "LevelMass", "DistanceMass"};

        /// <summary>
        /// Null until Init; UpdateDisplayText builds the grids only once it is set.
        /// </summary>
        private McIntParent _Parent;
        /// <summary>
        /// Used only for the help keyword, because the headings use fixed string ids.
        /// </summary>
        private string _ScreenTitle = String.Empty;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGrid dataGrid1;
        private System.Windows.Forms.DataGrid dataGrid2;
        /// <summary>
        /// Each grid keeps its own set and table, and FillGrid replaces both on every rebuild.
        /// </summary>
        private System.Data.DataSet _dataSet1;
        private System.Data.DataTable _dataTable1;
        private System.Data.DataSet _dataSet2;
        private System.Data.DataTable _dataTable2;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public InformationOutputs()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // There is no parent yet, so only the headings get text here.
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
            this.dataGrid1 = new System.Windows.Forms.DataGrid();
            this.dataGrid2 = new System.Windows.Forms.DataGrid();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid2)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(21, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(417, 20);
            this.label1.TabIndex = 0;
            // 
            // dataGrid1
            // 
            this.dataGrid1.DataMember = "";
            this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGrid1.Location = new System.Drawing.Point(21, 45);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.Size = new System.Drawing.Size(417, 150);
            this.dataGrid1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(21, 216);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(417, 20);
            this.label2.TabIndex = 2;
            // 
            // dataGrid2
            // 
            this.dataGrid2.DataMember = "";
            this.dataGrid2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGrid2.Location = new System.Drawing.Point(21, 245);
            this.dataGrid2.Name = "dataGrid2";
            this.dataGrid2.Size = new System.Drawing.Size(417, 130);
            this.dataGrid2.TabIndex = 3;
            // 
            // InformationOutputs
            // 
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.dataGrid2,
                                                                          this.label2,
                                                                          this.dataGrid1,
                                                                          this.label1});
            this.Name = "InformationOutputs";
            this.Size = new System.Drawing.Size(585, 434);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        public void Init(McIntParent Parent, String ScreenTitle)
        {
            // _Parent is set before UpdateDisplayText so that the grids get built.
            _Parent = Parent;
            _ScreenTitle = ScreenTitle;
            this.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
            UpdateDisplayText();
            _Parent.SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
        }

        /// <summary>
        /// Rows of output 1 (output == 1) or output 2 (output == 2) from the dataset;
        /// the 4 mA / 20 mA values are those of the selected output function.
        /// </summary>
        public static ArrayList GetOutputRows(MCAppDataMngr appDataMngr, int output)
        {
            // Output 2 reads the Passive_-prefixed parameters, and any value other than 1 is
            // treated as output 2.
            string prefix = (output == 1) ? string.Empty : "Passive_";
            // The function parameter name is formed by appending the output number, for example
            // OutputFunction2.
            ListConfigParam function = (ListConfigParam)appDataMngr.retrieveFieldFirstLevel("ConfigData", "OutputFunction" + output);
            int code = -1;
            // Any exception while reading or converting the value, including a missing parameter,
            // leaves code at -1.
            try
            {
                code = Convert.ToInt32(function.GuiVal);
            }
            catch { }
            string param4mA = null;
            string param20mA = null;
            // Codes outside the table leave both names null, so those two rows show empty values.
            // For example, output 2 with code 1 gives Passive_Distance_4mA and
            // Passive_Distance_20mA.
            if (code >= 0 && code < OutputFunctionParams.Length)
            {
                param4mA = prefix + OutputFunctionParams[code] + "_4mA";
                param20mA = prefix + OutputFunctionParams[code] + "_20mA";
            }

            // Output 1 lists seven rows, including the HART address, and output 2 lists six; both
            // read DelayBeforeCurrentError for the delay row.
            string[,] parameters = (output == 1) ?
                new string[,] {
                    {"MT_Output_function", "OutputFunction1"},
                    {"MT_4_mA_setting", param4mA},
                    {"MT_20_mA_setting", param20mA},
                    {"MT_Output_range", "NamurComplianceFlag"},
                    {"MT_Error_handling", "ErrorCurrentValue"},
                    {"MT_Error_Handling_Delay", "DelayBeforeCurrentError"},
                    {"MT_HART_address", "HARTAddress"}} :
                new string[,] {
                    {"MT_Output_function2", "OutputFunction2"},
                    {"MT_4mA_setting2", param4mA},
                    {"MT_20mA_setting2", param20mA},
                    {"MT_Output_range2", "PassiveNamurComplianceFlag"},
                    {"MT_Error_handling2", "PassiveErrorCurrentValue"},
                    {"MT_Error_Handling_Delay2", "DelayBeforeCurrentError"}};
            // The rows appear in this order and are numbered from 1 by FillGrid.
            return InformationBase.GetRows(appDataMngr, parameters);
        }

        /// <summary>
        /// Whether the device has the second current output.
        /// </summary>
        public static bool IsOutput2Present(MCAppDataMngr appDataMngr)
        {
            ListConfigParam present = (ListConfigParam)appDataMngr.retrieveFieldFirstLevel("ConfigData", "Output2PresentFlag");
            // Only the exact value "1" counts as present, and a missing flag counts as absent.
            return present != null && present.GuiVal == "1";
        }

        private void CreateSummaryTable()
        {
            MCAppDataMngr appDataMngr = _Parent.getAppDataMngr();
            InformationBase.FillGrid(dataGrid1, ref _dataSet1, ref _dataTable1, "Output1Summary", GetOutputRows(appDataMngr, 1));

            bool output2 = IsOutput2Present(appDataMngr);
            // Visibility is set on every rebuild, so the section also hides again if the flag is
            // cleared in the data.
            label2.Visible = output2;
            dataGrid2.Visible = output2;
            // When output 2 is absent, the second grid is not refilled and keeps its earlier
            // contents while hidden.
            if (output2)
                InformationBase.FillGrid(dataGrid2, ref _dataSet2, ref _dataTable2, "Output2Summary", GetOutputRows(appDataMngr, 2));
        }

        /// <summary>
        /// No action: the grids change only when UpdateDisplayText rebuilds them.
        /// </summary>
        public void UpdateControl(object sender)
        {
        }

        /// <summary>
        /// for dynamic change of the text on the labels to other language.
        /// </summary>
        public void UpdateDisplayText()
        {
            // Both headings use fixed ids, so _ScreenTitle does not appear as text on this page.
            this.label1.Text = GlobalHashTable.GetString("MT_Output_1");
            this.label2.Text = GlobalHashTable.GetString("MT_Output2");
            if (_Parent != null)
                CreateSummaryTable();
        }

        /// <summary>
        /// for setting fonts for all the labels
        /// </summary>
        private void UpdateFonts()
        {
            this.label1.Font = new Font("Arial", 13, FontStyle.Bold);
            this.label2.Font = new Font("Arial", 13, FontStyle.Bold);
        }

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
