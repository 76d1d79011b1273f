/*
 * Lets the user enter a tank's dimensions in up to nine label-and-box rows, where the dimensions
 * shown are picked from four setup values (middle shape, direction, top shape and bottom shape)
 * read from ConfigData_Setup. Init works out that list, binds each used box to its range parameter
 * through callbacks, shows the rows, checks the values for being out of range and hands the
 * control to the shared WizardComputations object. UnInit undoes the callbacks and the
 * WizardComputations link. The name order returned by GetDimensionParams decides which box holds
 * which dimension, so Init and UpdateDisplayText rely on the same list. GetDiffOfHeight turns two
 * entered heights into their difference as text.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
using ExternalControls;

namespace SELTEVAN
{
    /// <summary>
    /// Step of the conversion setup : the dimensions of the tank. Which dimensions are asked depends on the
    /// middle shape, the direction and the end shapes chosen in the previous steps (ConfigData_Setup).
    /// </summary>
    public partial class ctrl_TankDimensionsSetup : com.obdavio.dtmgen.csguilib.UdBase
    {
        #region Init_Global
        /// <summary>
        /// Set by Init : UnInit and UpdateDisplayText take null here to mean the control was never
        /// initialised.
        /// </summary>
        private McIntParent _Parent;
        private gu_JPanel panelParent = null;
        private bool _IsWizardChild = false;

        private ExternalControls.DTMSle dtmSle1;
        private ExternalControls.DTMSle dtmSle2;
        private ExternalControls.DTMSle dtmSle3;
        private ExternalControls.DTMSle dtmSle4;
        private ExternalControls.DTMSle dtmSle5;
        private ExternalControls.DTMSle dtmSle6;
        private ExternalControls.DTMSle dtmSle7;
        private ExternalControls.DTMSle dtmSle8;
        private ExternalControls.DTMSle dtmSle9;
        /// <summary>
        /// Rows share one index in sleArray and labelArray : row i holds the i-th name returned by
        /// GetDimensionParams.
        /// </summary>
        private ExternalControls.DTMSle[] sleArray;
        private System.Windows.Forms.Label[] labelArray;

        public ctrl_TankDimensionsSetup()
        {
            InitializeComponent();
        }
        #endregion

        #region Component Designer generated code
        private void InitializeComponent()
        {
            dtmSle1 = new ExternalControls.DTMSle();
            dtmSle2 = new ExternalControls.DTMSle();
            dtmSle3 = new ExternalControls.DTMSle();
            dtmSle4 = new ExternalControls.DTMSle();
            dtmSle5 = new ExternalControls.DTMSle();
            dtmSle6 = new ExternalControls.DTMSle();
            dtmSle7 = new ExternalControls.DTMSle();
            dtmSle8 = new ExternalControls.DTMSle();
            dtmSle9 = new ExternalControls.DTMSle();
            sleArray = new ExternalControls.DTMSle[] { dtmSle1, dtmSle2, dtmSle3, dtmSle4, dtmSle5, dtmSle6, dtmSle7, dtmSle8, dtmSle9 };
            labelArray = new System.Windows.Forms.Label[sleArray.Length];
            this.SuspendLayout();
            for (int i = 0; i < sleArray.Length; i++)
            {
                // one row per dimension : its name, then its value
                labelArray[i] = new System.Windows.Forms.Label();
                labelArray[i].Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
                labelArray[i].Location = new System.Drawing.Point(21, 21 + 32 * i);
                labelArray[i].Size = new System.Drawing.Size(160, 24);
                sleArray[i].Location = new System.Drawing.Point(186, 21 + 32 * i);
                sleArray[i].Size = new System.Drawing.Size(219, 24);
                sleArray[i].TabIndex = i;
                sleArray[i].Leave += new System.EventHandler(this.ProcessFocusLost);
                sleArray[i].EnterKeyPressed += new System.EventHandler(this.ProcessFocusLost);
                this.Controls.Add(labelArray[i]);
                this.Controls.Add(sleArray[i]);
            }
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Name = "ctrl_TankDimensionsSetup";
            this.Size = new System.Drawing.Size(586, 320);
            this.ResumeLayout(false);
        }
        #endregion

        public void SetIsWizardChild(bool wizardChild)
        {
            _IsWizardChild = wizardChild;
        }

        public override void Init(McIntParent Parent, string ScreenTitle)
        {
            _Parent = Parent;
            setWindowParent(Parent);
            _ScreenTitle = ScreenTitle;
            // The colours are read through _Parent.MainDTMObject, which must already be set up
            // when Init runs.
            this.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
            this.ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;

            // Only the first dimensions.Length boxes are bound; the remaining boxes stay unbound
            // and are hidden by UpdateDisplayText.
            string[] dimensions = GetDimensionParams();
            for (int i = 0; i < dimensions.Length; i++)
            {
                sleArray[i].Init(_Parent, new ListConfigParam.StringDelegate(GlobalHashTable.GetString));
                RangeConfigParam dimensionParam = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup", dimensions[i]);
                // A dimension with no parameter in ConfigData_Setup leaves its box shown but
                // unbound.
                if (dimensionParam != null)
                {
                    dimensionParam.RegisterCallBacksForValue(sleArray[i]);
                }
            }
            UpdateDisplayText();
            // The names are joined with commas, for example "TankMiddleDiameter,TankMiddleHeight";
            // with no dimensions the check is skipped and false is passed.
            HandleInvalidValue(dimensions.Length > 0 && CheckForInvalid_OutOfRange_Values(String.Join(",", dimensions)));

            // Done last, after the rows are bound and shown.
            WizardComputations wizardComputations = (WizardComputations)_Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
            wizardComputations.Init(this);
        }

        public override void UnInit()
        {
            // Without a parent Init never ran, so there is nothing to unregister.
            if (_Parent != null)
            {
                UnRegisterCallBacks();
                WizardComputations wizardComputations = (WizardComputations)_Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
                wizardComputations.UnInit(this);
            }
        }

        /// <summary>
        /// Shows one row for each dimension of the chosen tank, with its name
        /// </summary>
        public override void UpdateDisplayText()
        {
            // Without a parent no setup value can be read, so every row is hidden.
            string[] dimensions = (_Parent != null) ? GetDimensionParams() : new string[0];
            for (int i = 0; i < sleArray.Length; i++)
            {
                bool isUsed = i < dimensions.Length;
                // Label text is looked up under "PL_" plus the dimension name, for example
                // "PL_TankMiddleHeight"; unused rows get an empty label and are hidden along with
                // their box.
                labelArray[i].Text = isUsed ? GlobalHashTable.GetString("PL_" + dimensions[i]) : string.Empty;
                labelArray[i].Visible = isUsed;
                sleArray[i].Visible = isUsed;
            }
        }

        /// <summary>
        /// Dimensions asked for the tank chosen in the previous steps, in the order of dtmSle1, dtmSle2, ...
        /// (TankBottomHeight of a tank whose bottom is inverted into the middle is computed, see GetDiffOfHeight)
        /// </summary>
        private string[] GetDimensionParams()
        {
            string strShape = GetSetupGuiVal("TankMiddleShape");
            string strDirection = GetSetupGuiVal("Direction");
            string strTopType = GetSetupGuiVal("TankTopShape");
            string strBottomType = GetSetupGuiVal("TankBottomShape");
            // The five codes 0, 5, 2, 3 and 6 are grouped : a top in this group asks for no top
            // dimension, and a bottom in it (next line) asks for no bottom dimension.
            bool isTopSame = (strTopType == "0" || strTopType == "5" || strTopType == "2" || strTopType == "3" || strTopType == "6");
            bool isBottomSame = (strBottomType == "0" || strBottomType == "5" || strBottomType == "2" || strBottomType == "3" || strBottomType == "6");
            string dimensions = string.Empty;

            // The branches are tried in order and do not overlap; a combination matched by none,
            // or a bottom code a branch does not list, leaves the string empty and gives no rows.
            // Example : shape "2", direction "0", top "4", bottom "1" gives five names, so rows
            // one to five are shown and six to nine are hidden.
            if (strShape == "2" && strDirection == "0" && isTopSame)
            {
                if (isBottomSame) dimensions = "TankMiddleDiameter,TankMiddleHeight";
                else if (strBottomType == "4") dimensions = "TankMiddleDiameter,TankMiddleHeight,TankBottomHeight";
                else if (strBottomType == "1") dimensions = "TankMiddleDiameter,TankBottomDiameter,TankMiddleHeight,TankBottomHeight";
                else if (strBottomType == "7") dimensions = "TankMiddleDiameter,TankMiddleBottomHeight,TankMiddleHeight";
            }
            else if (strShape == "2" && strDirection == "0" && strTopType == "4")
            {
                if (isBottomSame) dimensions = "TankMiddleDiameter,TankTopHeight,TankMiddleHeight";
                else if (strBottomType == "4") dimensions = "TankMiddleDiameter,TankTopHeight,TankMiddleHeight,TankBottomHeight";
                else if (strBottomType == "1") dimensions = "TankMiddleDiameter,TankBottomDiameter,TankTopHeight,TankMiddleHeight,TankBottomHeight";
                else if (strBottomType == "7") dimensions = "TankMiddleDiameter,TankTopHeight,TankMiddleBottomHeight,TankMiddleHeight";
            }
            else if (strShape == "2" && strDirection == "0" && strTopType == "1")
            {
                if (isBottomSame) dimensions = "TankMiddleDiameter,TankTopDiameter,TankTopHeight,TankMiddleHeight";
                else if (strBottomType == "4") dimensions = "TankMiddleDiameter,TankTopDiameter,TankTopHeight,TankMiddleHeight,TankBottomHeight";
                else if (strBottomType == "1") dimensions = "TankMiddleDiameter,TankTopDiameter,TankBottomDiameter,TankTopHeight,TankMiddleHeight,TankBottomHeight";
                else if (strBottomType == "7") dimensions = "TankMiddleDiameter,TankTopDiameter,TankTopHeight,TankMiddleBottomHeight,TankMiddleHeight";
            }
            else if (strShape == "2" && strDirection == "1" && isTopSame)
            {
                if (isBottomSame) dimensions = "TankMiddleDiameter,TankMiddleHeight,DistanceOfDevice,AngleOfInclination";
                else if (strBottomType == "4") dimensions = "TankMiddleDiameter,TankMiddleHeight,TankBottomHeight,DistanceOfDevice,AngleOfInclination";
            }
            else if (strShape == "2" && strDirection == "1" && strTopType == "4")
            {
                if (isBottomSame) dimensions = "TankMiddleDiameter,TankMiddleHeight,TankTopHeight,DistanceOfDevice,AngleOfInclination";
                else if (strBottomType == "4") dimensions = "TankMiddleDiameter,TankMiddleHeight,TankTopHeight,TankBottomHeight,DistanceOfDevice,AngleOfInclination";
            }
            else if (strShape == "0" && strDirection == "0" && strTopType == "1")
            {
                // Here bottom codes are compared directly, not through the grouped check, so only
                // "1", "0" and "7" give rows; with top and bottom both "1" the list has nine names
                // and fills every row.
                if (strBottomType == "1") dimensions = "RectangleTopDepth,RectangleMiddleDepth,RectangleBottomDepth,RectangleTopWidth,RectangleMiddleWidth,RectangleBottomWidth,TankTopHeight,TankMiddleHeight,TankBottomHeight";
                else if (strBottomType == "0") dimensions = "RectangleTopDepth,RectangleMiddleDepth,RectangleTopWidth,RectangleMiddleWidth,TankTopHeight,TankMiddleHeight";
                else if (strBottomType == "7") dimensions = "RectangleTopDepth,RectangleMiddleDepth,RectangleTopWidth,RectangleMiddleWidth,TankTopHeight,TankMiddleBottomHeight,TankMiddleHeight";
            }
            else if (strShape == "0" && strDirection == "0" && strTopType == "0")
            {
                if (strBottomType == "1") dimensions = "RectangleMiddleDepth,RectangleBottomDepth,RectangleMiddleWidth,RectangleBottomWidth,TankMiddleHeight,TankBottomHeight";
                else if (strBottomType == "0") dimensions = "RectangleMiddleDepth,RectangleMiddleWidth,TankMiddleHeight";
                else if (strBottomType == "7") dimensions = "RectangleMiddleDepth,RectangleMiddleWidth,TankMiddleBottomHeight,TankMiddleHeight";
            }
            else if (strShape == "0" && strDirection == "1")
            {
                // With shape "0" and direction "1" the list does not depend on the top or bottom
                // codes.
                dimensions = "RectangleMiddleWidth,DistanceOfDevice,RectangleMiddleDepth,TankMiddleHeight,AngleOfInclination";
            }
            else if (strShape == "1")
            {
                // Shape "1" asks only for the diameter, whatever the other values are.
                dimensions = "TankMiddleDiameter";
            }
            // The names hold no spaces, so splitting on commas yields the exact field names used
            // in ConfigData_Setup.
            return (dimensions.Length == 0) ? new string[0] : dimensions.Split(',');
        }

        private string GetSetupGuiVal(string fieldName)
        {
            string strValue = String.Empty;
            // Needs _Parent to be set; callers reach this only after Init or behind a null check.
            BaseConfigParam tmp_ConfigParam = (BaseConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup", fieldName);
            if (tmp_ConfigParam != null)
            {
                tmp_ConfigParam.GetGuiVal(out strValue);
            }
            // A field that is not found gives an empty string, which matches no code in
            // GetDimensionParams.
            return strValue;
        }

        /// <summary>
        /// Height of the bottom of a tank whose bottom is inverted into the middle : the height of the middle
        /// and the bottom together less the height of the middle.
        /// </summary>
        public string GetDiffOfHeight(string MiddleBottomHeight, string MiddleHeight)
        {
            double middleBottomHeight, middleHeight;
            // Both values are parsed with the current culture, so "12,5" is read as 12.5 only
            // where the comma is the decimal separator.
            if (!Double.TryParse(MiddleBottomHeight, NumberStyles.Float, CultureInfo.CurrentCulture, out middleBottomHeight)
                || !Double.TryParse(MiddleHeight, NumberStyles.Float, CultureInfo.CurrentCulture, out middleHeight))
            {
                // If either value fails to parse, the result is empty rather than a number.
                return String.Empty;
            }
            // Example : "12.5" and "10" give "2.5" under a culture using '.'; a middle height
            // larger than the combined height gives a negative result, so "8" and "10" give "-2".
            return (middleBottomHeight - middleHeight).ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Does nothing : the rows are child controls added in InitializeComponent, so no custom
        /// drawing is done here.
        /// </summary>
        public override void paint()
        {
        }

        public override void udClose()
        {
        }
    }
}
