/*
 * Builds a two-column list of label/value lines from the OEM identification, the data source,
 * summary and output rows, and every named parameter of the ConfigData object, then shows it in a
 * ListView and can print it. The same _Lines list feeds both the screen and the printer.
 * BuildDocumentation refills it, printDocument_BeginPrint resets the print cursor _PrintLine, and
 * printDocument_PrintPage uses up lines page by page until none remain. A line whose value is null
 * is a section title, shown and printed in bold. UpdateDisplayText rebuilds the whole document, so
 * changing the language refreshes titles and values alike.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
    /// <summary>
    /// Device documentation (Device - Print): the DTM and device identification and
    /// the parameters of the dataset, shown in a list and printed on request.
    /// </summary>
    public class Documentation : System.Windows.Forms.Form
    {
        private MainDTM _MainDTMObj = null;
        // Lines of the document: {label, value}; a line without value is a section title
        private ArrayList _Lines = new ArrayList();
        /// <summary>
        /// Index of the next line to print; it carries over between PrintPage calls so each page
        /// continues where the last one stopped.
        /// </summary>
        private int _PrintLine = 0;
        private System.Windows.Forms.ListView listView_Documentation;
        private System.Windows.Forms.ColumnHeader columnHeader_Parameter;
        private System.Windows.Forms.ColumnHeader columnHeader_Value;
        private System.Windows.Forms.Button button_Print;
        private System.Windows.Forms.Button button_Close;
        private System.Drawing.Printing.PrintDocument printDocument;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public Documentation(MainDTM MainDTMObj)
        {
            // Must be set before UpdateDisplayText runs, because that call builds the document
            // from the MainDTM data.
            _MainDTMObj = MainDTMObj;
            InitializeComponent();
            UpdateDisplayText();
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

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.listView_Documentation = new System.Windows.Forms.ListView();
            this.columnHeader_Parameter = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Value = new System.Windows.Forms.ColumnHeader();
            this.button_Print = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.SuspendLayout();
            // 
            // listView_Documentation
            // 
            this.listView_Documentation.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                                  this.columnHeader_Parameter,
                                                                                                  this.columnHeader_Value});
            this.listView_Documentation.FullRowSelect = true;
            this.listView_Documentation.Location = new System.Drawing.Point(8, 8);
            this.listView_Documentation.Name = "listView_Documentation";
            this.listView_Documentation.Size = new System.Drawing.Size(520, 400);
            this.listView_Documentation.TabIndex = 0;
            this.listView_Documentation.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader_Parameter
            // 
            this.columnHeader_Parameter.Width = 280;
            // 
            // columnHeader_Value
            // 
            this.columnHeader_Value.Width = 220;
            // 
            // button_Print
            // 
            this.button_Print.Location = new System.Drawing.Point(344, 420);
            this.button_Print.Name = "button_Print";
            this.button_Print.Size = new System.Drawing.Size(88, 24);
            this.button_Print.TabIndex = 1;
            this.button_Print.Click += new System.EventHandler(this.button_Print_Click);
            // 
            // button_Close
            // 
            this.button_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Close.Location = new System.Drawing.Point(440, 420);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(88, 24);
            this.button_Close.TabIndex = 2;
            // 
            // printDocument
            // 
            this.printDocument.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument_BeginPrint);
            this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
            // 
            // Documentation
            // 
            this.CancelButton = this.button_Close;
            this.ClientSize = new System.Drawing.Size(536, 456);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.button_Close,
                                                                          this.button_Print,
                                                                          this.listView_Documentation});
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Documentation";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Collects the document from the dataset.
        /// </summary>
        private void BuildDocumentation()
        {
            MCAppDataMngr appDataMngr = _MainDTMObj.GlobalAppDataMngr;
            OEMCustomizations oem = (OEMCustomizations)_MainDTMObj.GlobalData.OEMCustomizationsObj;
            _Lines.Clear();

            _Lines.Add(new string[] { oem.DTMName + " " + oem.DTMVersion, null });
            _Lines.Add(new string[] { GlobalHashTable.GetString("About.DeviceName"), oem.DeviceName });
            // The label is the data source text (device or file) and the value is the current
            // time, so the document shows when it was made.
            _Lines.Add(new string[] { GlobalHashTable.GetString(_MainDTMObj.GlobalData.DataSrcStrId), DateTime.Now.ToString() });

            // Only the device data source gets the device summary title; any other source gets the
            // file summary title.
            string title = (_MainDTMObj.GlobalData.DataSrcStrId == "MISC_Data_From_Device") ?
                "MT_DeviceConfigurationSummary" : "MT_FileConfigurationSummary";
            _Lines.Add(new string[] { GlobalHashTable.GetString(title), null });
            _Lines.AddRange(InformationBase.GetRows(appDataMngr, InformationBase.SummaryParameters));

            _Lines.Add(new string[] { GlobalHashTable.GetString("MT_Output_1"), null });
            _Lines.AddRange(InformationOutputs.GetOutputRows(appDataMngr, 1));
            // The second output section appears only when the device has that output.
            if (InformationOutputs.IsOutput2Present(appDataMngr))
            {
                _Lines.Add(new string[] { GlobalHashTable.GetString("MT_Output2"), null });
                _Lines.AddRange(InformationOutputs.GetOutputRows(appDataMngr, 2));
            }

            // every parameter of the dataset, by its name
            _Lines.Add(new string[] { GlobalHashTable.GetString("MISC_Parameter"), null });
            object configData = appDataMngr.getAppObject("ConfigData");
            // Reflection walks the public instance properties of whatever object is stored as
            // ConfigData.
            foreach (PropertyInfo property in configData.GetType().GetProperties())
            {
                // Only properties whose names end in "_var" and whose type is BaseConfigParam or
                // derived from it are taken.
                if (!property.Name.EndsWith("_var") || !typeof(BaseConfigParam).IsAssignableFrom(property.PropertyType))
                    continue;
                BaseConfigParam param = property.GetValue(configData, null) as BaseConfigParam;
                // Null, dummy and table-type parameters are left out of the document.
                if (param == null || param.IsDummy || param.IsTableType)
                    continue;
                // The 4-character "_var" suffix is cut off, so "Length_Unit_var" is listed as
                // "Length_Unit".
                _Lines.Add(new string[] { property.Name.Substring(0, property.Name.Length - 4), InformationBase.GetDisplayValue(param) });
            }

            listView_Documentation.Items.Clear();
            foreach (string[] line in _Lines)
            {
                // A title line has no value, so its second column is shown empty.
                ListViewItem item = new ListViewItem(new string[] { line[0], (line[1] == null) ? string.Empty : line[1] });
                if (line[1] == null)
                    item.Font = new Font("Arial", 10, FontStyle.Bold);
                listView_Documentation.Items.Add(item);
            }
        }

        private void button_Print_Click(object sender, System.EventArgs e)
        {
            PrintDialog printDialog = new PrintDialog();
            printDialog.Document = printDocument;
            // Printing happens only when the user confirms the dialog; Print then raises
            // BeginPrint once, followed by PrintPage for each page.
            if (printDialog.ShowDialog(this) == DialogResult.OK)
                printDocument.Print();
        }

        private void printDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            // Resetting the cursor here makes a second print start again from the first line.
            _PrintLine = 0;
        }

        /// <summary>
        /// Prints the lines in two columns, as many as fit on each page.
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            Font font = new Font("Arial", 10, FontStyle.Regular);
            Font titleFont = new Font("Arial", 10, FontStyle.Bold);
            float y = e.MarginBounds.Top;
            // The value column starts halfway across the margin area. For example, a Left of 100
            // and a Width of 650 put values at x = 425.
            float valueX = e.MarginBounds.Left + e.MarginBounds.Width / 2;
            // A line is printed only while a full line height still fits above the bottom margin;
            // the remaining lines go to the next page.
            while (_PrintLine < _Lines.Count && y + font.GetHeight(e.Graphics) <= e.MarginBounds.Bottom)
            {
                // The post-increment consumes the line, so it is not printed again on the next
                // page.
                string[] line = (string[])_Lines[_PrintLine++];
                if (line[1] == null)
                {
                    // A section title gets an extra half line of space above it.
                    y += font.GetHeight(e.Graphics) / 2;
                    e.Graphics.DrawString(line[0], titleFont, Brushes.Black, e.MarginBounds.Left, y);
                }
                else
                {
                    e.Graphics.DrawString(line[0], font, Brushes.Black, e.MarginBounds.Left, y);
                    e.Graphics.DrawString(line[1], font, Brushes.Black, valueX, y);
                }
                y += font.GetHeight(e.Graphics);
            }
            // Requests another page while lines remain; the next PrintPage call resumes at
            // _PrintLine.
            e.HasMorePages = _PrintLine < _Lines.Count;
        }

        /// <summary>
        /// for dynamic change of the text on the labels to other language.
        /// </summary>
        public void UpdateDisplayText()
        {
            this.Text = GlobalHashTable.GetString("PARAM_SCREEN_MENU_BUT_PRINT");
            this.columnHeader_Parameter.Text = GlobalHashTable.GetString("MISC_Parameter");
            this.columnHeader_Value.Text = GlobalHashTable.GetString("MISC_Value");
            this.button_Print.Text = GlobalHashTable.GetString("PARAM_SCREEN_MENU_BUT_PRINT");
            this.button_Close.Text = GlobalHashTable.GetString("MISC_Close");
            this.printDocument.DocumentName = GlobalHashTable.GetString("PARAM_SCREEN_MENU_BUT_PRINT");
            // Rebuilding here also refreshes the title lines in the new language.
            BuildDocumentation();
        }
    }
}
