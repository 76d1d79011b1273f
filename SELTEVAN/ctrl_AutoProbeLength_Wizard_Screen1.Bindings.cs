/*
 * Binds six input controls inside udGroupBox0 to configuration parameters obtained through the
 * window parent. The rows are handled in a fixed order: a start value, its lower bound, its upper
 * bound, then an end value, its lower bound and its upper bound. Parallel arrays indexed by a
 * shared counter i hold each row's data path, attribute kind and flags, so the same index must
 * describe the same row in every array. A row with an empty attribute resolves its own path and
 * stores it in resolved_value, and the Min and Max rows after it reuse that stored path to
 * register bound callbacks. Every lookup goes through getWindowParent(), so the window parent and
 * the designer controls must exist before this runs.
 */
namespace SELTEVAN
{
	using com.obdavio.dtmgen.csguilib;
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
    using System.Data;
    using com.obdavio.dtmgen.DTMOm;
    using DTMOm = com.obdavio.dtmgen.DTMOm;

	public partial class ctrl_AutoProbeLength_Wizard_Screen1 : com.obdavio.dtmgen.csguilib.UdBase
	{

        #region << INIT >>
        /// <summary>
        /// Runs six near-identical row blocks in sequence. Each block reads element i of the
        /// per-row arrays and ends with i++, so after the last block i is 6, matching the six
        /// entries of saApplicationData and saAttribute. A block cannot be moved or removed on its
        /// own. Min and Max blocks read the resolved_value left by an earlier block, and base
        /// blocks set a Min row's height by looking at saAttribute[i + 1]. Each call creates new
        /// PictureBox icons and adds them to udGroupBox0.
        /// </summary>
        public void setComponentProp()
        {
            // The four icon bitmaps are loaded once per call and then shared, so every PictureBox
            // of the same kind gets the same Bitmap instance. With the current attributes, imgFrom
            // appears on both lower-bound rows and imgTo on both upper-bound rows. imgDefault and
            // imgRange are displayed only by rows whose attribute is DefaultValue or Range. Each
            // file name is appended directly to path with no separator added, so path must already
            // end with one.
            Bitmap imgDefault = new Bitmap(path + "default_value.bmp");
            Bitmap imgRange = new Bitmap(path + "range.bmp");
            Bitmap imgFrom = new Bitmap(path + "from_13px.bmp");
            Bitmap imgTo = new Bitmap(path + "to_13px.bmp");

            // i is the row cursor shared by every per-row array below. Each block indexes with it
            // and advances it as its last statement.
            int i = 0;

            // Only rows 0 and 3 carry a data path that reaches Constants.resolve. The "::" entries
            // at rows 1, 2, 4 and 5 belong to Min and Max rows, and those branches never call
            // resolve; they bind through the path that the base row above them resolved. When
            // reordering, keep each base path ahead of its bound rows.
            string[] saApplicationData = new string[] { "ConfigData::AutoProbeLengthStart", "::", "::", "ConfigData::AutoProbeLengthEnd", "::", "::" };
            
            // Selects which branch each row takes. An empty entry, at rows 0 and 3, leads to the
            // final else branch, which resolves the row's own path and binds it as a plain value.
            // "Min" and "Max" select the lower- and upper-bound branches. "DefaultValue" and
            // "Range" are also recognised, but no row here uses them. For example, index 1 is
            // "Min", so the second block adds an imgFrom icon at x = 19 and registers minimum
            // callbacks on the parameter that row 0 looked up.
            string[] saAttribute = new string[] { "", "Min", "Max", "", "Min", "Max" };

            // All six entries are false, so setApp is told that no row is mandatory and no label
            // gets the trailing asterisk.
            bool[] baMandatory = { false, false, false,false, false, false };
            // baTempSave and baPersistent pass straight through to setApp. Every entry is true, so
            // all bound rows receive the same flags.
            bool[] baTempSave = { true, true, true,true, true, true };
            bool[] baPersistent = { true, true, true,true, true, true };
            // Used twice per row: it is passed to setApp, and its inverse is passed to SetReadOnly
            // at the end of each block. With every entry true, each control ends up with
            // SetReadOnly(false).
            bool[] baEnable = { true, true, true,true, true, true };
            // Each row's rights string goes unchanged into setApp, together with the parent's
            // nCurrMode. All entries list the same five rights names with the value 1, so giving
            // one row different rights means editing the entry at that row's index.
            string[] saRightBits = { "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;" };


            i = 0;

            // Starts as null and is assigned only in the empty-attribute branch. Because it lives
            // across all blocks, a Min or Max row binds to whatever path the most recent base row
            // resolved. A Min or Max row reached while it is still null gets its icon and font but
            // no binding, and its parameter variable stays null, so its tooltips are skipped as
            // well.
            string[] resolved_value = null;
            	
            // Row 0, the start value. Every control in the group is placed at x = 185, to the
            // right of the 15-pixel icons drawn at x = 4 or x = 19. The window and panel parents
            // are attached here, before the branch below calls setApp and registers callbacks on
            // this control.
            this.udGroupBox0_wca_AutoProbeLengthStart.Left = 185;
            this.udGroupBox0_wca_AutoProbeLengthStart.setWindowParent(this.getWindowParent());
            this.udGroupBox0_wca_AutoProbeLengthStart.setPanelParent(this);
            // The label text is looked up in GlobalHashTable by the label's own StringId rather
            // than fixed in this code. An asterisk may be appended to it further down if the row
            // is mandatory.
            this.udGroupBox0_st_wca_AutoProbeLengthStart.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_AutoProbeLengthStart.StringId);

            // Holds the parameter found for row 0. It stays null when the lookup is skipped or
            // returns nothing, and that null suppresses the tooltip calls at the end of the block.
            DTMOm.BaseConfigParam bcfpTemp = null;

            // saAttribute[0] is empty, so none of the four named cases match and row 0 falls
            // through to the final else branch. The four cases have the same structure in every
            // block, so changing saAttribute[0] alone would switch this row to one of them.
            if (saAttribute[i] == "DefaultValue")
            {
                PictureBox imgBox = new PictureBox();
                // The icon is 15 by 15 pixels at x = 4, aligned with the control's Top. It is
                // added to udGroupBox0's Controls, not to the input control itself.
                imgBox.SetBounds(4, this.udGroupBox0_wca_AutoProbeLengthStart.Top, 15, 15);
                udGroupBox0.Controls.Add(imgBox);
                imgBox.Image = imgDefault;
                // For row 0 nothing has been resolved yet, so if this branch were taken it would
                // stop after the icon and the font and bind nothing.
                if (resolved_value != null)
                {
                    // In wizard mode the lookup appends "_Setup" to the resolved class name.
                    // Wizard and non-wizard screens therefore ask the window parent for different
                    // class names with the same field name.
                    if (_IsWizardChild)
                    {
                        string tempAppClassName = resolved_value[0] + "_Setup";
                        bcfpTemp = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tempAppClassName, resolved_value[1]);
                        if (bcfpTemp != null)
                        {
                            // setApp receives the row's flags, its rights string, the parent's
                            // current mode and the found parameter, and its return value becomes
                            // the control's index. The control is then registered for the
                            // parameter's default-value callbacks. Both steps are skipped when the
                            // lookup returns null.
                            udGroupBox0_wca_AutoProbeLengthStart.setIndex(base.setApp(tempAppClassName, resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp));
                            bcfpTemp.RegisterCallBacksForDefault(udGroupBox0_wca_AutoProbeLengthStart);
                        }
                    }
                    else
                    {
                        // Outside a wizard, the class name from resolved_value is passed to the
                        // lookup unchanged.
                        bcfpTemp = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved_value[0], resolved_value[1]);
                        if (bcfpTemp != null)
                        {
                            udGroupBox0_wca_AutoProbeLengthStart.setIndex(base.setApp(resolved_value[0], resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp));
                            bcfpTemp.RegisterCallBacksForDefault(udGroupBox0_wca_AutoProbeLengthStart);
                        }
                    }
                }
                // Default, range and bound rows use 10-point regular Arial. A base row bound in
                // the else branch uses 13-point bold, which sets a value's label apart from the
                // labels of its limits.
                this.udGroupBox0_st_wca_AutoProbeLengthStart.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else if (saAttribute[i] == "Range")
            {
                // Range rows share the x = 4 icon position with DefaultValue rows, but they show
                // imgRange and register range callbacks.
                PictureBox imgBox = new PictureBox();
                imgBox.SetBounds(4, this.udGroupBox0_wca_AutoProbeLengthStart.Top, 15, 15);
                udGroupBox0.Controls.Add(imgBox);
                imgBox.Image = imgRange;
                if (resolved_value != null)
                {
                    if (_IsWizardChild)
                    {
string tempAppClassName = resolved_value[0] + "_Setup";
                        bcfpTemp = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tempAppClassName, resolved_value[1]);
                        if (bcfpTemp != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthStart.setIndex(base.setApp(tempAppClassName, resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp));
                            // The wizard lookup is the same as in the DefaultValue case; only the
                            // callback set differs.
                            bcfpTemp.RegisterCallBacksForRange(udGroupBox0_wca_AutoProbeLengthStart);
                        }
                    }
                    else
                    {
                        bcfpTemp = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved_value[0], resolved_value[1]);
                        if (bcfpTemp != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthStart.setIndex(base.setApp(resolved_value[0], resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp));
                            bcfpTemp.RegisterCallBacksForRange(udGroupBox0_wca_AutoProbeLengthStart);
                        }
                    }
                }
                this.udGroupBox0_st_wca_AutoProbeLengthStart.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else if (saAttribute[i] == "Min")
            {
                // Min rows place their icon at x = 19, which is indented by one icon width (15
                // pixels) from the x = 4 used by default and range rows.
                PictureBox imgBox = new PictureBox();
                imgBox.SetBounds(19, this.udGroupBox0_wca_AutoProbeLengthStart.Top, 15, 15);
                udGroupBox0.Controls.Add(imgBox);
                imgBox.Image = imgFrom;
                // Unlike the else branch, this branch does not call resolve and does not set
                // AppClassName or AppFieldName on the control. It relies entirely on the path left
                // in resolved_value by the last base row.
                if (resolved_value != null)
                {
                    if (_IsWizardChild)
                    {
string tempAppClassName = resolved_value[0] + "_Setup";
                        bcfpTemp = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tempAppClassName, resolved_value[1]);
                        if (bcfpTemp != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthStart.setIndex(base.setApp(tempAppClassName, resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp));
                            // RegisterCallBacksForMin ties this control to the parameter's
                            // minimum. The base row registers the same parameter with plain
                            // RegisterCallBacks.
                            bcfpTemp.RegisterCallBacksForMin(udGroupBox0_wca_AutoProbeLengthStart);
                        }
                    }
                    else
                    {
                        bcfpTemp = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved_value[0], resolved_value[1]);
                        if (bcfpTemp != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthStart.setIndex(base.setApp(resolved_value[0], resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp));
                            bcfpTemp.RegisterCallBacksForMin(udGroupBox0_wca_AutoProbeLengthStart);
                        }
                    }
                }
                this.udGroupBox0_st_wca_AutoProbeLengthStart.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else if (saAttribute[i] == "Max")
            {
                // The Max case mirrors Min but uses imgTo and RegisterCallBacksForMax, so the
                // lower and upper rows bound to one parameter receive different callback sets.
                PictureBox imgBox = new PictureBox();
                imgBox.SetBounds(19, this.udGroupBox0_wca_AutoProbeLengthStart.Top, 15, 15);
                udGroupBox0.Controls.Add(imgBox);
                imgBox.Image = imgTo;
                if (resolved_value != null)
                {
                    if (_IsWizardChild)
                    {
string tempAppClassName = resolved_value[0] + "_Setup";
                        bcfpTemp = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tempAppClassName, resolved_value[1]);
                        if (bcfpTemp != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthStart.setIndex(base.setApp(tempAppClassName, resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp));
                            // The parameter receives a second control registration, this time for
                            // its maximum, alongside any earlier plain or minimum registration.
                            bcfpTemp.RegisterCallBacksForMax(udGroupBox0_wca_AutoProbeLengthStart);
                        }
                    }
                    else
                    {
                        bcfpTemp = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved_value[0], resolved_value[1]);
                        if (bcfpTemp != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthStart.setIndex(base.setApp(resolved_value[0], resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp));
                            bcfpTemp.RegisterCallBacksForMax(udGroupBox0_wca_AutoProbeLengthStart);
                        }
                    }
                }
                this.udGroupBox0_st_wca_AutoProbeLengthStart.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else
            {
                // Only a base row sets the help keyword, and only when its control's thisType is
                // one of the listed type names. The keyword is the looked-up screen title, so on
                // this screen rows 0 and 3 may each set it to the same value.
                if (this.udGroupBox0_wca_AutoProbeLengthStart.thisType == "DTMTallSle" || this.udGroupBox0_wca_AutoProbeLengthStart.thisType == "DTMSle_LongUnit" || this.udGroupBox0_wca_AutoProbeLengthStart.thisType == "DTMCombo" || this.udGroupBox0_wca_AutoProbeLengthStart.thisType == "DTMComboLong" || this.udGroupBox0_wca_AutoProbeLengthStart.thisType == "DTMSle" || this.udGroupBox0_wca_AutoProbeLengthStart.thisType == "DTMComboWithUnit" || this.udGroupBox0_wca_AutoProbeLengthStart.thisType == "DTMSle_Density" || this.udGroupBox0_wca_AutoProbeLengthStart.thisType == "DTMSle_LongUnit" || this.udGroupBox0_wca_AutoProbeLengthStart.thisType == "DTMSleApplicationMode" || this.udGroupBox0_wca_AutoProbeLengthStart.thisType == "DTMTallCombo" || this.udGroupBox0_wca_AutoProbeLengthStart.thisType == "DTMTallSle_LongUnit")
                    getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                // Row 0 resolves "ConfigData::AutoProbeLengthStart". The code uses element 0 of
                // the result as the class name and element 1 as the field name. The result stays
                // in resolved_value for the two bound rows that follow.
                resolved_value = com.obdavio.dtmgen.csguilib.Constants.resolve(saApplicationData[i]);
                // Binding goes ahead only when both elements are non-null and non-empty. Otherwise
                // control moves to the outer else, which may write the attribute text into the
                // control instead of binding it.
                if (resolved_value[0] != "" && resolved_value[0] != null && resolved_value[0] != System.String.Empty && resolved_value[1] != "" && resolved_value[1] != null && resolved_value[1] != System.String.Empty)
                {

                    // AppClassName and AppFieldName are set before the null check, so the control
                    // keeps the names it asked for even when the lookup returns null. In wizard
                    // mode the stored class name already carries the "_Setup" suffix.
                    if (_IsWizardChild)
                    {
string tempAppClassName = resolved_value[0] + "_Setup";
                        bcfpTemp = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tempAppClassName, resolved_value[1]);
                        this.udGroupBox0_wca_AutoProbeLengthStart.AppClassName = tempAppClassName;
                        this.udGroupBox0_wca_AutoProbeLengthStart.AppFieldName = resolved_value[1];
						if (bcfpTemp != null)
						{
                            // A successful lookup gives the control its setApp index and registers
                            // the plain callbacks. These are the counterpart of the ForMin and
                            // ForMax registrations made by the bound rows.
                            this.udGroupBox0_wca_AutoProbeLengthStart.setIndex(base.setApp(tempAppClassName, resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp));
                            bcfpTemp.RegisterCallBacks(udGroupBox0_wca_AutoProbeLengthStart);
						}
                    }
                    else
                    {
                        // Outside a wizard, the resolved class name is used as is, both for the
                        // lookup and for AppClassName.
                        bcfpTemp = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved_value[0], resolved_value[1]);
                        this.udGroupBox0_wca_AutoProbeLengthStart.AppClassName = resolved_value[0];
                        this.udGroupBox0_wca_AutoProbeLengthStart.AppFieldName = resolved_value[1];
						if (bcfpTemp != null)
						{
                            this.udGroupBox0_wca_AutoProbeLengthStart.setIndex(base.setApp(resolved_value[0], resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp));
                            bcfpTemp.RegisterCallBacks(udGroupBox0_wca_AutoProbeLengthStart);
						}
                    }
					// The larger bold label font is applied whenever the resolved names were
					// non-empty, whether or not the lookup actually found a parameter.
					this.udGroupBox0_st_wca_AutoProbeLengthStart.Font = new Font("Arial", 13, FontStyle.Bold);
					// Looks one row ahead; the guard keeps i + 1 inside saAttribute. Row 0 is
					// followed by "Min" at index 1, so this control's height is set to 39 pixels
					// for DTMTallSle or DTMSle_LongUnit types and 22 pixels for any other type.
					if (i<saAttribute.Length - 1)
						if (saAttribute[i + 1] == "Min")
						{
                            if (this.udGroupBox0_wca_AutoProbeLengthStart.thisType == "DTMTallSle" || this.udGroupBox0_wca_AutoProbeLengthStart.thisType == "DTMSle_LongUnit")
								this.udGroupBox0_wca_AutoProbeLengthStart.Height=39;
							else
								this.udGroupBox0_wca_AutoProbeLengthStart.Height=22;
						}

                }
                else
                    if (saAttribute[i] != "" && saAttribute[i] != System.String.Empty && saAttribute[i] != null)
                        this.udGroupBox0_wca_AutoProbeLengthStart.SetControlValue(null, saAttribute[i]);

            }
            // A mandatory row gets an asterisk appended to its looked-up label text. Every
            // baMandatory entry is false, so no label here changes.
            if (baMandatory[i] == true)
                this.udGroupBox0_st_wca_AutoProbeLengthStart.Text += "*";
            // Tooltips are copied from the found parameter's LongTip and ShortTip. No tooltip is
            // set when the parameter was not found or was not looked up.
            if (bcfpTemp != null)
            {
                this.udGroupBox0_wca_AutoProbeLengthStart.SetLongToolTipText(bcfpTemp.LongTip);
                this.udGroupBox0_wca_AutoProbeLengthStart.SetShortTipText(bcfpTemp.ShortTip);
            }
            // The window parent is assigned again after binding and tooltips, in addition to the
            // assignment at the start of the block.
            udGroupBox0_wca_AutoProbeLengthStart.setWindowParent(getWindowParent());

            // A row is made read-only when baEnable is false. The i++ that follows moves every
            // per-row array to the next row, and all later blocks depend on it.
            udGroupBox0_wca_AutoProbeLengthStart.SetReadOnly(!baEnable[i]);
			i++;
            // Row 1, the lower bound of the start value. saAttribute[1] is "Min", so this block
            // takes the Min branch and binds through the path row 0 resolved from
            // "ConfigData::AutoProbeLengthStart".
            this.udGroupBox0_wca_AutoProbeLengthStart_from.Left = 185;
            this.udGroupBox0_wca_AutoProbeLengthStart_from.setWindowParent(this.getWindowParent());
            this.udGroupBox0_wca_AutoProbeLengthStart_from.setPanelParent(this);
            this.udGroupBox0_st_wca_AutoProbeLengthStart_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_AutoProbeLengthStart_from.StringId);

            // Each row has its own parameter variable, so each row's tooltip step depends only on
            // its own lookup. Reusing bcfpTemp would carry row 0's parameter into this row's
            // tooltips whenever this row's lookup was skipped.
            DTMOm.BaseConfigParam bcfpTemp1 = null;

            // Not taken for row 1. If it were, it would bind through row 0's path, because only
            // the else branch replaces resolved_value.
            if (saAttribute[i] == "DefaultValue")
            {
                PictureBox imgBox = new PictureBox();
                imgBox.SetBounds(4, this.udGroupBox0_wca_AutoProbeLengthStart_from.Top, 15, 15);
                udGroupBox0.Controls.Add(imgBox);
                imgBox.Image = imgDefault;
                if (resolved_value != null)
                {
                    if (_IsWizardChild)
                    {
                        string tempAppClassName = resolved_value[0] + "_Setup";
                        bcfpTemp1 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tempAppClassName, resolved_value[1]);
                        if (bcfpTemp1 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthStart_from.setIndex(base.setApp(tempAppClassName, resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp1));
                            bcfpTemp1.RegisterCallBacksForDefault(udGroupBox0_wca_AutoProbeLengthStart_from);
                        }
                    }
                    else
                    {
                        bcfpTemp1 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved_value[0], resolved_value[1]);
                        if (bcfpTemp1 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthStart_from.setIndex(base.setApp(resolved_value[0], resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp1));
                            bcfpTemp1.RegisterCallBacksForDefault(udGroupBox0_wca_AutoProbeLengthStart_from);
                        }
                    }
                }
                this.udGroupBox0_st_wca_AutoProbeLengthStart_from.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else if (saAttribute[i] == "Range")
            {
                PictureBox imgBox = new PictureBox();
                imgBox.SetBounds(4, this.udGroupBox0_wca_AutoProbeLengthStart_from.Top, 15, 15);
                udGroupBox0.Controls.Add(imgBox);
                imgBox.Image = imgRange;
                if (resolved_value != null)
                {
                    if (_IsWizardChild)
                    {
                        string tempAppClassName = resolved_value[0] + "_Setup";
                        bcfpTemp1 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tempAppClassName, resolved_value[1]);
                        if (bcfpTemp1 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthStart_from.setIndex(base.setApp(tempAppClassName, resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp1));
                            bcfpTemp1.RegisterCallBacksForRange(udGroupBox0_wca_AutoProbeLengthStart_from);
                        }
                    }
                    else
                    {
                        bcfpTemp1 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved_value[0], resolved_value[1]);
                        if (bcfpTemp1 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthStart_from.setIndex(base.setApp(resolved_value[0], resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp1));
                            bcfpTemp1.RegisterCallBacksForRange(udGroupBox0_wca_AutoProbeLengthStart_from);
                        }
                    }
                }
                this.udGroupBox0_st_wca_AutoProbeLengthStart_from.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else if (saAttribute[i] == "Min")
            {
                // The branch row 1 takes. The icon is the shared imgFrom bitmap at x = 19.
                // resolved_value holds row 0's result, which passed the non-empty check there, so
                // the lookup below runs.
                PictureBox imgBox = new PictureBox();
                imgBox.SetBounds(19, this.udGroupBox0_wca_AutoProbeLengthStart_from.Top, 15, 15);
                udGroupBox0.Controls.Add(imgBox);
                imgBox.Image = imgFrom;
                if (resolved_value != null)
                {
                    // In wizard mode the lookup uses row 0's class name plus "_Setup", which is
                    // the same name row 0 stored in AppClassName. Both rows ask for the same class
                    // and field.
                    if (_IsWizardChild)
                    {
                        string tempAppClassName = resolved_value[0] + "_Setup";
                        bcfpTemp1 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tempAppClassName, resolved_value[1]);
                        if (bcfpTemp1 != null)
                        {
                            // This control gets its own setApp index from the same flags at index
                            // 1, and RegisterCallBacksForMin attaches the parameter's minimum
                            // handling to it.
                            this.udGroupBox0_wca_AutoProbeLengthStart_from.setIndex(base.setApp(tempAppClassName, resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp1));
                            bcfpTemp1.RegisterCallBacksForMin(udGroupBox0_wca_AutoProbeLengthStart_from);
                        }
                    }
                    else
                    {
                        bcfpTemp1 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved_value[0], resolved_value[1]);
                        if (bcfpTemp1 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthStart_from.setIndex(base.setApp(resolved_value[0], resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp1));
                            bcfpTemp1.RegisterCallBacksForMin(udGroupBox0_wca_AutoProbeLengthStart_from);
                        }
                    }
                }
                // The label stays at 10-point regular, and no label sizing happens here; only base
                // rows resize their labels.
                this.udGroupBox0_st_wca_AutoProbeLengthStart_from.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else if (saAttribute[i] == "Max")
            {
                PictureBox imgBox = new PictureBox();
                imgBox.SetBounds(19, this.udGroupBox0_wca_AutoProbeLengthStart_from.Top, 15, 15);
                udGroupBox0.Controls.Add(imgBox);
                imgBox.Image = imgTo;
                if (resolved_value != null)
                {
                    if (_IsWizardChild)
                    {
                        string tempAppClassName = resolved_value[0] + "_Setup";
                        bcfpTemp1 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tempAppClassName, resolved_value[1]);
                        if (bcfpTemp1 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthStart_from.setIndex(base.setApp(tempAppClassName, resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp1));
                            bcfpTemp1.RegisterCallBacksForMax(udGroupBox0_wca_AutoProbeLengthStart_from);
                        }
                    }
                    else
                    {
                        bcfpTemp1 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved_value[0], resolved_value[1]);
                        if (bcfpTemp1 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthStart_from.setIndex(base.setApp(resolved_value[0], resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp1));
                            bcfpTemp1.RegisterCallBacksForMax(udGroupBox0_wca_AutoProbeLengthStart_from);
                        }
                    }
                }
                this.udGroupBox0_st_wca_AutoProbeLengthStart_from.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else
            {
                // Not reached with the current attributes, since row 1 is "Min". If saAttribute[1]
                // were made empty, row 1 would resolve its own saApplicationData entry, "::", and
                // the resulting elements would decide whether it binds.
                if (this.udGroupBox0_wca_AutoProbeLengthStart_from.thisType == "DTMTallSle" || this.udGroupBox0_wca_AutoProbeLengthStart_from.thisType == "DTMSle_LongUnit" || this.udGroupBox0_wca_AutoProbeLengthStart_from.thisType == "DTMCombo" || this.udGroupBox0_wca_AutoProbeLengthStart_from.thisType == "DTMComboLong" || this.udGroupBox0_wca_AutoProbeLengthStart_from.thisType == "DTMSle" || this.udGroupBox0_wca_AutoProbeLengthStart_from.thisType == "DTMComboWithUnit" || this.udGroupBox0_wca_AutoProbeLengthStart_from.thisType == "DTMSle_Density" || this.udGroupBox0_wca_AutoProbeLengthStart_from.thisType == "DTMSle_LongUnit" || this.udGroupBox0_wca_AutoProbeLengthStart_from.thisType == "DTMSleApplicationMode" || this.udGroupBox0_wca_AutoProbeLengthStart_from.thisType == "DTMTallCombo" || this.udGroupBox0_wca_AutoProbeLengthStart_from.thisType == "DTMTallSle_LongUnit")
                    getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                // Replacing resolved_value here would also change the path used by row 2 and by
                // any later bound row until the next base row.
                resolved_value = com.obdavio.dtmgen.csguilib.Constants.resolve(saApplicationData[i]);
                if (resolved_value[0] != "" && resolved_value[0] != null && resolved_value[0] != System.String.Empty && resolved_value[1] != "" && resolved_value[1] != null && resolved_value[1] != System.String.Empty)
                {

                    if (_IsWizardChild)
                    {
                        string tempAppClassName = resolved_value[0] + "_Setup";
                        bcfpTemp1 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tempAppClassName, resolved_value[1]);
                        this.udGroupBox0_wca_AutoProbeLengthStart_from.AppClassName = tempAppClassName;
                        this.udGroupBox0_wca_AutoProbeLengthStart_from.AppFieldName = resolved_value[1];
                        if (bcfpTemp1 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthStart_from.setIndex(base.setApp(tempAppClassName, resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp1));
                            bcfpTemp1.RegisterCallBacks(udGroupBox0_wca_AutoProbeLengthStart_from);
                        }
                    }
                    else
                    {
                        bcfpTemp1 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved_value[0], resolved_value[1]);
                        this.udGroupBox0_wca_AutoProbeLengthStart_from.AppClassName = resolved_value[0];
                        this.udGroupBox0_wca_AutoProbeLengthStart_from.AppFieldName = resolved_value[1];
                        if (bcfpTemp1 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthStart_from.setIndex(base.setApp(resolved_value[0], resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp1));
                            bcfpTemp1.RegisterCallBacks(udGroupBox0_wca_AutoProbeLengthStart_from);
                        }
                    }
                    // The _from and _to variants of the base-row code also size the label, which
                    // rows 0 and 3 do not. The label's height follows the control's current
                    // height, and its width is fixed at 164 pixels.
                    this.udGroupBox0_st_wca_AutoProbeLengthStart_from.Font = new Font("Arial", 13, FontStyle.Bold);
                    this.udGroupBox0_st_wca_AutoProbeLengthStart_from.Height = this.udGroupBox0_wca_AutoProbeLengthStart_from.Height;
                    this.udGroupBox0_st_wca_AutoProbeLengthStart_from.Width = 164;
                    if (i<saAttribute.Length - 1)
                        if (saAttribute[i + 1] == "Min")
                        {
                            if (this.udGroupBox0_wca_AutoProbeLengthStart_from.thisType == "DTMTallSle" || this.udGroupBox0_wca_AutoProbeLengthStart_from.thisType == "DTMSle_LongUnit")
                                this.udGroupBox0_wca_AutoProbeLengthStart_from.Height=39;
                            else
                                this.udGroupBox0_wca_AutoProbeLengthStart_from.Height=22;
                        }

                }
                else
                    if (saAttribute[i] != "" && saAttribute[i] != System.String.Empty && saAttribute[i] != null)
                        this.udGroupBox0_wca_AutoProbeLengthStart_from.SetControlValue(null, saAttribute[i]);

            }
            // Row 1's label keeps its text unchanged because baMandatory[1] is false.
            if (baMandatory[i] == true)
                this.udGroupBox0_st_wca_AutoProbeLengthStart_from.Text += "*";
            // When row 0's parameter was found, this row shows the same long and short tips as row
            // 0, because both rows ask for the same class and field.
            if (bcfpTemp1 != null)
            {
                this.udGroupBox0_wca_AutoProbeLengthStart_from.SetLongToolTipText(bcfpTemp1.LongTip);
                this.udGroupBox0_wca_AutoProbeLengthStart_from.SetShortTipText(bcfpTemp1.ShortTip);
            }
            udGroupBox0_wca_AutoProbeLengthStart_from.setWindowParent(getWindowParent());

            // baEnable[1] is true, so this is SetReadOnly(false).
            udGroupBox0_wca_AutoProbeLengthStart_from.SetReadOnly(!baEnable[i]);
            i++;
            // Row 2, the upper bound of the start value. "Max" at index 2 selects the Max branch,
            // again binding through row 0's path because row 1 did not change resolved_value.
            this.udGroupBox0_wca_AutoProbeLengthStart_to.Left = 185;
            this.udGroupBox0_wca_AutoProbeLengthStart_to.setWindowParent(this.getWindowParent());
            this.udGroupBox0_wca_AutoProbeLengthStart_to.setPanelParent(this);
            this.udGroupBox0_st_wca_AutoProbeLengthStart_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_AutoProbeLengthStart_to.StringId);

            // Row 2's own parameter variable, null until the Max branch's lookup succeeds.
            DTMOm.BaseConfigParam bcfpTemp2 = null;

            // None of the first three cases match "Max", so the checks pass through to the Max
            // case.
            if (saAttribute[i] == "DefaultValue")
            {
                PictureBox imgBox = new PictureBox();
                imgBox.SetBounds(4, this.udGroupBox0_wca_AutoProbeLengthStart_to.Top, 15, 15);
                udGroupBox0.Controls.Add(imgBox);
                imgBox.Image = imgDefault;
                if (resolved_value != null)
                {
                    if (_IsWizardChild)
                    {
                        string tempAppClassName = resolved_value[0] + "_Setup";
                        bcfpTemp2 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tempAppClassName, resolved_value[1]);
                        if (bcfpTemp2 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthStart_to.setIndex(base.setApp(tempAppClassName, resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp2));
                            bcfpTemp2.RegisterCallBacksForDefault(udGroupBox0_wca_AutoProbeLengthStart_to);
                        }
                    }
                    else
                    {
                        bcfpTemp2 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved_value[0], resolved_value[1]);
                        if (bcfpTemp2 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthStart_to.setIndex(base.setApp(resolved_value[0], resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp2));
                            bcfpTemp2.RegisterCallBacksForDefault(udGroupBox0_wca_AutoProbeLengthStart_to);
                        }
                    }
                }
                this.udGroupBox0_st_wca_AutoProbeLengthStart_to.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else if (saAttribute[i] == "Range")
            {
                PictureBox imgBox = new PictureBox();
                imgBox.SetBounds(4, this.udGroupBox0_wca_AutoProbeLengthStart_to.Top, 15, 15);
                udGroupBox0.Controls.Add(imgBox);
                imgBox.Image = imgRange;
                if (resolved_value != null)
                {
                    if (_IsWizardChild)
                    {
                        string tempAppClassName = resolved_value[0] + "_Setup";
                        bcfpTemp2 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tempAppClassName, resolved_value[1]);
                        if (bcfpTemp2 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthStart_to.setIndex(base.setApp(tempAppClassName, resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp2));
                            bcfpTemp2.RegisterCallBacksForRange(udGroupBox0_wca_AutoProbeLengthStart_to);
                        }
                    }
                    else
                    {
                        bcfpTemp2 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved_value[0], resolved_value[1]);
                        if (bcfpTemp2 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthStart_to.setIndex(base.setApp(resolved_value[0], resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp2));
                            bcfpTemp2.RegisterCallBacksForRange(udGroupBox0_wca_AutoProbeLengthStart_to);
                        }
                    }
                }
                this.udGroupBox0_st_wca_AutoProbeLengthStart_to.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else if (saAttribute[i] == "Min")
            {
                PictureBox imgBox = new PictureBox();
                imgBox.SetBounds(19, this.udGroupBox0_wca_AutoProbeLengthStart_to.Top, 15, 15);
                udGroupBox0.Controls.Add(imgBox);
                imgBox.Image = imgFrom;
                if (resolved_value != null)
                {
                    if (_IsWizardChild)
                    {
                        string tempAppClassName = resolved_value[0] + "_Setup";
                        bcfpTemp2 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tempAppClassName, resolved_value[1]);
                        if (bcfpTemp2 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthStart_to.setIndex(base.setApp(tempAppClassName, resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp2));
                            bcfpTemp2.RegisterCallBacksForMin(udGroupBox0_wca_AutoProbeLengthStart_to);
                        }
                    }
                    else
                    {
                        bcfpTemp2 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved_value[0], resolved_value[1]);
                        if (bcfpTemp2 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthStart_to.setIndex(base.setApp(resolved_value[0], resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp2));
                            bcfpTemp2.RegisterCallBacksForMin(udGroupBox0_wca_AutoProbeLengthStart_to);
                        }
                    }
                }
                this.udGroupBox0_st_wca_AutoProbeLengthStart_to.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else if (saAttribute[i] == "Max")
            {
                // The branch row 2 takes. The icon is imgTo at x = 19, level with the imgFrom icon
                // of row 1.
                PictureBox imgBox = new PictureBox();
                imgBox.SetBounds(19, this.udGroupBox0_wca_AutoProbeLengthStart_to.Top, 15, 15);
                udGroupBox0.Controls.Add(imgBox);
                imgBox.Image = imgTo;
                if (resolved_value != null)
                {
                    if (_IsWizardChild)
                    {
                        string tempAppClassName = resolved_value[0] + "_Setup";
                        // In wizard mode this is the third lookup of row 0's "_Setup" class with
                        // the same field name.
                        bcfpTemp2 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tempAppClassName, resolved_value[1]);
                        if (bcfpTemp2 != null)
                        {
                            // The row gets its own setApp index and the maximum callbacks. Rows 0,
                            // 1 and 2 now ask for one parameter, registered once each for plain,
                            // minimum and maximum callbacks.
                            this.udGroupBox0_wca_AutoProbeLengthStart_to.setIndex(base.setApp(tempAppClassName, resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp2));
                            bcfpTemp2.RegisterCallBacksForMax(udGroupBox0_wca_AutoProbeLengthStart_to);
                        }
                    }
                    else
                    {
                        bcfpTemp2 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved_value[0], resolved_value[1]);
                        if (bcfpTemp2 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthStart_to.setIndex(base.setApp(resolved_value[0], resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp2));
                            bcfpTemp2.RegisterCallBacksForMax(udGroupBox0_wca_AutoProbeLengthStart_to);
                        }
                    }
                }
                this.udGroupBox0_st_wca_AutoProbeLengthStart_to.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else
            {
                // Not reached for row 2. If it were, the look-ahead below would read index 3,
                // which is empty, so no height would be set.
                if (this.udGroupBox0_wca_AutoProbeLengthStart_to.thisType == "DTMTallSle" || this.udGroupBox0_wca_AutoProbeLengthStart_to.thisType == "DTMSle_LongUnit" || this.udGroupBox0_wca_AutoProbeLengthStart_to.thisType == "DTMCombo" || this.udGroupBox0_wca_AutoProbeLengthStart_to.thisType == "DTMComboLong" || this.udGroupBox0_wca_AutoProbeLengthStart_to.thisType == "DTMSle" || this.udGroupBox0_wca_AutoProbeLengthStart_to.thisType == "DTMComboWithUnit" || this.udGroupBox0_wca_AutoProbeLengthStart_to.thisType == "DTMSle_Density" || this.udGroupBox0_wca_AutoProbeLengthStart_to.thisType == "DTMSle_LongUnit" || this.udGroupBox0_wca_AutoProbeLengthStart_to.thisType == "DTMSleApplicationMode" || this.udGroupBox0_wca_AutoProbeLengthStart_to.thisType == "DTMTallCombo" || this.udGroupBox0_wca_AutoProbeLengthStart_to.thisType == "DTMTallSle_LongUnit")
                    getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                resolved_value = com.obdavio.dtmgen.csguilib.Constants.resolve(saApplicationData[i]);
                if (resolved_value[0] != "" && resolved_value[0] != null && resolved_value[0] != System.String.Empty && resolved_value[1] != "" && resolved_value[1] != null && resolved_value[1] != System.String.Empty)
                {

                    if (_IsWizardChild)
                    {
                        string tempAppClassName = resolved_value[0] + "_Setup";
                        bcfpTemp2 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tempAppClassName, resolved_value[1]);
                        this.udGroupBox0_wca_AutoProbeLengthStart_to.AppClassName = tempAppClassName;
                        this.udGroupBox0_wca_AutoProbeLengthStart_to.AppFieldName = resolved_value[1];
                        if (bcfpTemp2 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthStart_to.setIndex(base.setApp(tempAppClassName, resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp2));
                            bcfpTemp2.RegisterCallBacks(udGroupBox0_wca_AutoProbeLengthStart_to);
                        }
                    }
                    else
                    {
                        bcfpTemp2 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved_value[0], resolved_value[1]);
                        this.udGroupBox0_wca_AutoProbeLengthStart_to.AppClassName = resolved_value[0];
                        this.udGroupBox0_wca_AutoProbeLengthStart_to.AppFieldName = resolved_value[1];
                        if (bcfpTemp2 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthStart_to.setIndex(base.setApp(resolved_value[0], resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp2));
                            bcfpTemp2.RegisterCallBacks(udGroupBox0_wca_AutoProbeLengthStart_to);
                        }
                    }
                    this.udGroupBox0_st_wca_AutoProbeLengthStart_to.Font = new Font("Arial", 13, FontStyle.Bold);
                    this.udGroupBox0_st_wca_AutoProbeLengthStart_to.Height = this.udGroupBox0_wca_AutoProbeLengthStart_to.Height;
                    this.udGroupBox0_st_wca_AutoProbeLengthStart_to.Width = 164;
                    // For this row the look-ahead reads i + 1 = 3, an empty attribute, so the Min
                    // height rule would not apply even if this branch ran.
                    if (i<saAttribute.Length - 1)
                        if (saAttribute[i + 1] == "Min")
                        {
                            if (this.udGroupBox0_wca_AutoProbeLengthStart_to.thisType == "DTMTallSle" || this.udGroupBox0_wca_AutoProbeLengthStart_to.thisType == "DTMSle_LongUnit")
                                this.udGroupBox0_wca_AutoProbeLengthStart_to.Height=39;
                            else
                                this.udGroupBox0_wca_AutoProbeLengthStart_to.Height=22;
                        }

                }
                else
                    if (saAttribute[i] != "" && saAttribute[i] != System.String.Empty && saAttribute[i] != null)
                        this.udGroupBox0_wca_AutoProbeLengthStart_to.SetControlValue(null, saAttribute[i]);

            }
            if (baMandatory[i] == true)
                this.udGroupBox0_st_wca_AutoProbeLengthStart_to.Text += "*";
            // Tooltips for row 2 come from the same lookup as rows 0 and 1 when that lookup
            // succeeded.
            if (bcfpTemp2 != null)
            {
                this.udGroupBox0_wca_AutoProbeLengthStart_to.SetLongToolTipText(bcfpTemp2.LongTip);
                this.udGroupBox0_wca_AutoProbeLengthStart_to.SetShortTipText(bcfpTemp2.ShortTip);
            }
            udGroupBox0_wca_AutoProbeLengthStart_to.setWindowParent(getWindowParent());

            // After this row the start value and both of its bounds are configured, and i moves to
            // 3.
            udGroupBox0_wca_AutoProbeLengthStart_to.SetReadOnly(!baEnable[i]);
			i++;
            // Row 3, the end value, is a base row like row 0. saAttribute[3] is empty, so it takes
            // the final else branch and replaces resolved_value with the result for
            // "ConfigData::AutoProbeLengthEnd". Rows 4 and 5 then bind through that new path.
            this.udGroupBox0_wca_AutoProbeLengthEnd.Left = 185;
            this.udGroupBox0_wca_AutoProbeLengthEnd.setWindowParent(this.getWindowParent());
            this.udGroupBox0_wca_AutoProbeLengthEnd.setPanelParent(this);
            this.udGroupBox0_st_wca_AutoProbeLengthEnd.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_AutoProbeLengthEnd.StringId);

            // Row 3's own parameter, set only by the else branch in this configuration.
            DTMOm.BaseConfigParam bcfpTemp3 = null;

            // Not matched for row 3, whose attribute is empty.
            if (saAttribute[i] == "DefaultValue")
            {
                PictureBox imgBox = new PictureBox();
                imgBox.SetBounds(4, this.udGroupBox0_wca_AutoProbeLengthEnd.Top, 15, 15);
                udGroupBox0.Controls.Add(imgBox);
                imgBox.Image = imgDefault;
                // If this row were a DefaultValue row, it would bind through the start value's
                // path still held in resolved_value, not the end value's path. The new path is
                // resolved only in the else branch.
                if (resolved_value != null)
                {
                    if (_IsWizardChild)
                    {
                        string tempAppClassName = resolved_value[0] + "_Setup";
                        bcfpTemp3 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tempAppClassName, resolved_value[1]);
                        if (bcfpTemp3 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthEnd.setIndex(base.setApp(tempAppClassName, resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp3));
                            bcfpTemp3.RegisterCallBacksForDefault(udGroupBox0_wca_AutoProbeLengthEnd);
                        }
                    }
                    else
                    {
                        bcfpTemp3 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved_value[0], resolved_value[1]);
                        if (bcfpTemp3 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthEnd.setIndex(base.setApp(resolved_value[0], resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp3));
                            bcfpTemp3.RegisterCallBacksForDefault(udGroupBox0_wca_AutoProbeLengthEnd);
                        }
                    }
                }
                this.udGroupBox0_st_wca_AutoProbeLengthEnd.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else if (saAttribute[i] == "Range")
            {
                PictureBox imgBox = new PictureBox();
                imgBox.SetBounds(4, this.udGroupBox0_wca_AutoProbeLengthEnd.Top, 15, 15);
                udGroupBox0.Controls.Add(imgBox);
                imgBox.Image = imgRange;
                if (resolved_value != null)
                {
                    if (_IsWizardChild)
                    {
                        string tempAppClassName = resolved_value[0] + "_Setup";
                        bcfpTemp3 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tempAppClassName, resolved_value[1]);
                        if (bcfpTemp3 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthEnd.setIndex(base.setApp(tempAppClassName, resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp3));
                            bcfpTemp3.RegisterCallBacksForRange(udGroupBox0_wca_AutoProbeLengthEnd);
                        }
                    }
                    else
                    {
                        bcfpTemp3 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved_value[0], resolved_value[1]);
                        if (bcfpTemp3 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthEnd.setIndex(base.setApp(resolved_value[0], resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp3));
                            bcfpTemp3.RegisterCallBacksForRange(udGroupBox0_wca_AutoProbeLengthEnd);
                        }
                    }
                }
                this.udGroupBox0_st_wca_AutoProbeLengthEnd.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else if (saAttribute[i] == "Min")
            {
                PictureBox imgBox = new PictureBox();
                imgBox.SetBounds(19, this.udGroupBox0_wca_AutoProbeLengthEnd.Top, 15, 15);
                udGroupBox0.Controls.Add(imgBox);
                imgBox.Image = imgFrom;
                if (resolved_value != null)
                {
                    if (_IsWizardChild)
                    {
                        string tempAppClassName = resolved_value[0] + "_Setup";
                        bcfpTemp3 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tempAppClassName, resolved_value[1]);
                        if (bcfpTemp3 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthEnd.setIndex(base.setApp(tempAppClassName, resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp3));
                            bcfpTemp3.RegisterCallBacksForMin(udGroupBox0_wca_AutoProbeLengthEnd);
                        }
                    }
                    else
                    {
                        bcfpTemp3 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved_value[0], resolved_value[1]);
                        if (bcfpTemp3 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthEnd.setIndex(base.setApp(resolved_value[0], resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp3));
                            bcfpTemp3.RegisterCallBacksForMin(udGroupBox0_wca_AutoProbeLengthEnd);
                        }
                    }
                }
                this.udGroupBox0_st_wca_AutoProbeLengthEnd.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else if (saAttribute[i] == "Max")
            {
                PictureBox imgBox = new PictureBox();
                imgBox.SetBounds(19, this.udGroupBox0_wca_AutoProbeLengthEnd.Top, 15, 15);
                udGroupBox0.Controls.Add(imgBox);
                imgBox.Image = imgTo;
                if (resolved_value != null)
                {
                    if (_IsWizardChild)
                    {
                        string tempAppClassName = resolved_value[0] + "_Setup";
                        bcfpTemp3 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tempAppClassName, resolved_value[1]);
                        if (bcfpTemp3 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthEnd.setIndex(base.setApp(tempAppClassName, resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp3));
                            bcfpTemp3.RegisterCallBacksForMax(udGroupBox0_wca_AutoProbeLengthEnd);
                        }
                    }
                    else
                    {
                        bcfpTemp3 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved_value[0], resolved_value[1]);
                        if (bcfpTemp3 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthEnd.setIndex(base.setApp(resolved_value[0], resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp3));
                            bcfpTemp3.RegisterCallBacksForMax(udGroupBox0_wca_AutoProbeLengthEnd);
                        }
                    }
                }
                this.udGroupBox0_st_wca_AutoProbeLengthEnd.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else
            {
                // The second place on this screen where the help keyword can be set, under the
                // same type-name rule as row 0.
                if (this.udGroupBox0_wca_AutoProbeLengthEnd.thisType == "DTMTallSle" || this.udGroupBox0_wca_AutoProbeLengthEnd.thisType == "DTMSle_LongUnit" || this.udGroupBox0_wca_AutoProbeLengthEnd.thisType == "DTMCombo" || this.udGroupBox0_wca_AutoProbeLengthEnd.thisType == "DTMComboLong" || this.udGroupBox0_wca_AutoProbeLengthEnd.thisType == "DTMSle" || this.udGroupBox0_wca_AutoProbeLengthEnd.thisType == "DTMComboWithUnit" || this.udGroupBox0_wca_AutoProbeLengthEnd.thisType == "DTMSle_Density" || this.udGroupBox0_wca_AutoProbeLengthEnd.thisType == "DTMSle_LongUnit" || this.udGroupBox0_wca_AutoProbeLengthEnd.thisType == "DTMSleApplicationMode" || this.udGroupBox0_wca_AutoProbeLengthEnd.thisType == "DTMTallCombo" || this.udGroupBox0_wca_AutoProbeLengthEnd.thisType == "DTMTallSle_LongUnit")
                    getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                // Overwrites row 0's path. From here on every Min or Max row binds to the end
                // value's parameter, so a bound row for the start value placed after this point
                // would bind to the end value instead.
                resolved_value = com.obdavio.dtmgen.csguilib.Constants.resolve(saApplicationData[i]);
                // The same non-empty check as row 0. If it fails, resolved_value still holds the
                // failed result, and rows 4 and 5 would look up those elements.
                if (resolved_value[0] != "" && resolved_value[0] != null && resolved_value[0] != System.String.Empty && resolved_value[1] != "" && resolved_value[1] != null && resolved_value[1] != System.String.Empty)
                {

                    if (_IsWizardChild)
                    {
                        string tempAppClassName = resolved_value[0] + "_Setup";
                        bcfpTemp3 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tempAppClassName, resolved_value[1]);
                        // As with row 0, the names are stored on the control before the null
                        // check.
                        this.udGroupBox0_wca_AutoProbeLengthEnd.AppClassName = tempAppClassName;
                        this.udGroupBox0_wca_AutoProbeLengthEnd.AppFieldName = resolved_value[1];
                        if (bcfpTemp3 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthEnd.setIndex(base.setApp(tempAppClassName, resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp3));
                            bcfpTemp3.RegisterCallBacks(udGroupBox0_wca_AutoProbeLengthEnd);
                        }
                    }
                    else
                    {
                        bcfpTemp3 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved_value[0], resolved_value[1]);
                        this.udGroupBox0_wca_AutoProbeLengthEnd.AppClassName = resolved_value[0];
                        this.udGroupBox0_wca_AutoProbeLengthEnd.AppFieldName = resolved_value[1];
                        if (bcfpTemp3 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthEnd.setIndex(base.setApp(resolved_value[0], resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp3));
                            bcfpTemp3.RegisterCallBacks(udGroupBox0_wca_AutoProbeLengthEnd);
                        }
                    }
                    this.udGroupBox0_st_wca_AutoProbeLengthEnd.Font = new Font("Arial", 13, FontStyle.Bold);
                    // Index 4 holds "Min", so the height rule applies here as it does for row 0:
                    // 39 pixels for the two listed types and 22 otherwise. The guard compares 3
                    // with saAttribute.Length - 1 = 5, so the look-ahead stays in range.
                    if (i<saAttribute.Length - 1)
                        if (saAttribute[i + 1] == "Min")
                        {
                            if (this.udGroupBox0_wca_AutoProbeLengthEnd.thisType == "DTMTallSle" || this.udGroupBox0_wca_AutoProbeLengthEnd.thisType == "DTMSle_LongUnit")
                                this.udGroupBox0_wca_AutoProbeLengthEnd.Height=39;
                            else
                                this.udGroupBox0_wca_AutoProbeLengthEnd.Height=22;
                        }

                }
                else
                    if (saAttribute[i] != "" && saAttribute[i] != System.String.Empty && saAttribute[i] != null)
                        this.udGroupBox0_wca_AutoProbeLengthEnd.SetControlValue(null, saAttribute[i]);

            }
            // Row 3's label keeps its text unchanged because baMandatory[3] is false.
            if (baMandatory[i] == true)
                this.udGroupBox0_st_wca_AutoProbeLengthEnd.Text += "*";
            if (bcfpTemp3 != null)
            {
                this.udGroupBox0_wca_AutoProbeLengthEnd.SetLongToolTipText(bcfpTemp3.LongTip);
                this.udGroupBox0_wca_AutoProbeLengthEnd.SetShortTipText(bcfpTemp3.ShortTip);
            }
            // The end row is finished with the same parent and read-only steps as the start row.
            udGroupBox0_wca_AutoProbeLengthEnd.setWindowParent(getWindowParent());

            udGroupBox0_wca_AutoProbeLengthEnd.SetReadOnly(!baEnable[i]);
			i++;
            // Row 4, the lower bound of the end value, takes the Min branch with the path row 3
            // resolved.
            this.udGroupBox0_wca_AutoProbeLengthEnd_from.Left = 185;
            this.udGroupBox0_wca_AutoProbeLengthEnd_from.setWindowParent(this.getWindowParent());
            this.udGroupBox0_wca_AutoProbeLengthEnd_from.setPanelParent(this);
            this.udGroupBox0_st_wca_AutoProbeLengthEnd_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_AutoProbeLengthEnd_from.StringId);

            // Row 4's parameter variable. It stays null if row 3's path produced no lookup result.
            DTMOm.BaseConfigParam bcfpTemp4 = null;

            if (saAttribute[i] == "DefaultValue")
            {
                PictureBox imgBox = new PictureBox();
                imgBox.SetBounds(4, this.udGroupBox0_wca_AutoProbeLengthEnd_from.Top, 15, 15);
                udGroupBox0.Controls.Add(imgBox);
                imgBox.Image = imgDefault;
                if (resolved_value != null)
                {
                    if (_IsWizardChild)
                    {
                        string tempAppClassName = resolved_value[0] + "_Setup";
                        bcfpTemp4 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tempAppClassName, resolved_value[1]);
                        if (bcfpTemp4 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthEnd_from.setIndex(base.setApp(tempAppClassName, resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp4));
                            bcfpTemp4.RegisterCallBacksForDefault(udGroupBox0_wca_AutoProbeLengthEnd_from);
                        }
                    }
                    else
                    {
                        bcfpTemp4 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved_value[0], resolved_value[1]);
                        if (bcfpTemp4 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthEnd_from.setIndex(base.setApp(resolved_value[0], resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp4));
                            bcfpTemp4.RegisterCallBacksForDefault(udGroupBox0_wca_AutoProbeLengthEnd_from);
                        }
                    }
                }
                this.udGroupBox0_st_wca_AutoProbeLengthEnd_from.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else if (saAttribute[i] == "Range")
            {
                PictureBox imgBox = new PictureBox();
                imgBox.SetBounds(4, this.udGroupBox0_wca_AutoProbeLengthEnd_from.Top, 15, 15);
                udGroupBox0.Controls.Add(imgBox);
                imgBox.Image = imgRange;
                if (resolved_value != null)
                {
                    if (_IsWizardChild)
                    {
                        string tempAppClassName = resolved_value[0] + "_Setup";
                        bcfpTemp4 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tempAppClassName, resolved_value[1]);
                        if (bcfpTemp4 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthEnd_from.setIndex(base.setApp(tempAppClassName, resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp4));
                            bcfpTemp4.RegisterCallBacksForRange(udGroupBox0_wca_AutoProbeLengthEnd_from);
                        }
                    }
                    else
                    {
                        bcfpTemp4 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved_value[0], resolved_value[1]);
                        if (bcfpTemp4 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthEnd_from.setIndex(base.setApp(resolved_value[0], resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp4));
                            bcfpTemp4.RegisterCallBacksForRange(udGroupBox0_wca_AutoProbeLengthEnd_from);
                        }
                    }
                }
                this.udGroupBox0_st_wca_AutoProbeLengthEnd_from.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else if (saAttribute[i] == "Min")
            {
                // The branch row 4 takes, drawing the shared imgFrom icon at x = 19 beside this
                // control's Top.
                PictureBox imgBox = new PictureBox();
                imgBox.SetBounds(19, this.udGroupBox0_wca_AutoProbeLengthEnd_from.Top, 15, 15);
                udGroupBox0.Controls.Add(imgBox);
                imgBox.Image = imgFrom;
                if (resolved_value != null)
                {
                    if (_IsWizardChild)
                    {
                        string tempAppClassName = resolved_value[0] + "_Setup";
                        // In wizard mode the lookup uses row 3's class name plus "_Setup", which
                        // matches the AppClassName stored on the end-value control.
                        bcfpTemp4 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tempAppClassName, resolved_value[1]);
                        if (bcfpTemp4 != null)
                        {
                            // The minimum callbacks attach to the end value's parameter, the one
                            // row 3 registered for plain callbacks.
                            this.udGroupBox0_wca_AutoProbeLengthEnd_from.setIndex(base.setApp(tempAppClassName, resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp4));
                            bcfpTemp4.RegisterCallBacksForMin(udGroupBox0_wca_AutoProbeLengthEnd_from);
                        }
                    }
                    else
                    {
                        bcfpTemp4 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved_value[0], resolved_value[1]);
                        if (bcfpTemp4 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthEnd_from.setIndex(base.setApp(resolved_value[0], resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp4));
                            bcfpTemp4.RegisterCallBacksForMin(udGroupBox0_wca_AutoProbeLengthEnd_from);
                        }
                    }
                }
                this.udGroupBox0_st_wca_AutoProbeLengthEnd_from.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else if (saAttribute[i] == "Max")
            {
                PictureBox imgBox = new PictureBox();
                imgBox.SetBounds(19, this.udGroupBox0_wca_AutoProbeLengthEnd_from.Top, 15, 15);
                udGroupBox0.Controls.Add(imgBox);
                imgBox.Image = imgTo;
                if (resolved_value != null)
                {
                    if (_IsWizardChild)
                    {
                        string tempAppClassName = resolved_value[0] + "_Setup";
                        bcfpTemp4 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tempAppClassName, resolved_value[1]);
                        if (bcfpTemp4 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthEnd_from.setIndex(base.setApp(tempAppClassName, resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp4));
                            bcfpTemp4.RegisterCallBacksForMax(udGroupBox0_wca_AutoProbeLengthEnd_from);
                        }
                    }
                    else
                    {
                        bcfpTemp4 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved_value[0], resolved_value[1]);
                        if (bcfpTemp4 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthEnd_from.setIndex(base.setApp(resolved_value[0], resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp4));
                            bcfpTemp4.RegisterCallBacksForMax(udGroupBox0_wca_AutoProbeLengthEnd_from);
                        }
                    }
                }
                this.udGroupBox0_st_wca_AutoProbeLengthEnd_from.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else
            {
                // Not reached for row 4, whose attribute is "Min".
                if (this.udGroupBox0_wca_AutoProbeLengthEnd_from.thisType == "DTMTallSle" || this.udGroupBox0_wca_AutoProbeLengthEnd_from.thisType == "DTMSle_LongUnit" || this.udGroupBox0_wca_AutoProbeLengthEnd_from.thisType == "DTMCombo" || this.udGroupBox0_wca_AutoProbeLengthEnd_from.thisType == "DTMComboLong" || this.udGroupBox0_wca_AutoProbeLengthEnd_from.thisType == "DTMSle" || this.udGroupBox0_wca_AutoProbeLengthEnd_from.thisType == "DTMComboWithUnit" || this.udGroupBox0_wca_AutoProbeLengthEnd_from.thisType == "DTMSle_Density" || this.udGroupBox0_wca_AutoProbeLengthEnd_from.thisType == "DTMSle_LongUnit" || this.udGroupBox0_wca_AutoProbeLengthEnd_from.thisType == "DTMSleApplicationMode" || this.udGroupBox0_wca_AutoProbeLengthEnd_from.thisType == "DTMTallCombo" || this.udGroupBox0_wca_AutoProbeLengthEnd_from.thisType == "DTMTallSle_LongUnit")
                    getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                resolved_value = com.obdavio.dtmgen.csguilib.Constants.resolve(saApplicationData[i]);
                if (resolved_value[0] != "" && resolved_value[0] != null && resolved_value[0] != System.String.Empty && resolved_value[1] != "" && resolved_value[1] != null && resolved_value[1] != System.String.Empty)
                {

                    if (_IsWizardChild)
                    {
                        string tempAppClassName = resolved_value[0] + "_Setup";
                        bcfpTemp4 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tempAppClassName, resolved_value[1]);
                        this.udGroupBox0_wca_AutoProbeLengthEnd_from.AppClassName = tempAppClassName;
                        this.udGroupBox0_wca_AutoProbeLengthEnd_from.AppFieldName = resolved_value[1];
                        if (bcfpTemp4 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthEnd_from.setIndex(base.setApp(tempAppClassName, resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp4));
                            bcfpTemp4.RegisterCallBacks(udGroupBox0_wca_AutoProbeLengthEnd_from);
                        }
                    }
                    else
                    {
                        bcfpTemp4 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved_value[0], resolved_value[1]);
                        this.udGroupBox0_wca_AutoProbeLengthEnd_from.AppClassName = resolved_value[0];
                        this.udGroupBox0_wca_AutoProbeLengthEnd_from.AppFieldName = resolved_value[1];
                        if (bcfpTemp4 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthEnd_from.setIndex(base.setApp(resolved_value[0], resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp4));
                            bcfpTemp4.RegisterCallBacks(udGroupBox0_wca_AutoProbeLengthEnd_from);
                        }
                    }
                    this.udGroupBox0_st_wca_AutoProbeLengthEnd_from.Font = new Font("Arial", 13, FontStyle.Bold);
                    this.udGroupBox0_st_wca_AutoProbeLengthEnd_from.Height = this.udGroupBox0_wca_AutoProbeLengthEnd_from.Height;
                    this.udGroupBox0_st_wca_AutoProbeLengthEnd_from.Width = 164;
                    // If this branch ran for row 4, the look-ahead would read index 5, which is
                    // "Max" rather than "Min", so the height would stay unchanged.
                    if (i<saAttribute.Length - 1)
                        if (saAttribute[i + 1] == "Min")
                        {
                            if (this.udGroupBox0_wca_AutoProbeLengthEnd_from.thisType == "DTMTallSle" || this.udGroupBox0_wca_AutoProbeLengthEnd_from.thisType == "DTMSle_LongUnit")
                                this.udGroupBox0_wca_AutoProbeLengthEnd_from.Height=39;
                            else
                                this.udGroupBox0_wca_AutoProbeLengthEnd_from.Height=22;
                        }

                }
                else
                    if (saAttribute[i] != "" && saAttribute[i] != System.String.Empty && saAttribute[i] != null)
                        this.udGroupBox0_wca_AutoProbeLengthEnd_from.SetControlValue(null, saAttribute[i]);

            }
            // Row 4's label keeps its text unchanged because baMandatory[4] is false.
            if (baMandatory[i] == true)
                this.udGroupBox0_st_wca_AutoProbeLengthEnd_from.Text += "*";
            if (bcfpTemp4 != null)
            {
                this.udGroupBox0_wca_AutoProbeLengthEnd_from.SetLongToolTipText(bcfpTemp4.LongTip);
                this.udGroupBox0_wca_AutoProbeLengthEnd_from.SetShortTipText(bcfpTemp4.ShortTip);
            }
            udGroupBox0_wca_AutoProbeLengthEnd_from.setWindowParent(getWindowParent());

            udGroupBox0_wca_AutoProbeLengthEnd_from.SetReadOnly(!baEnable[i]);
			i++;
            // Row 5 is the last row. "Max" at index 5 binds the end value's upper bound, and after
            // its closing i++ the counter is 6.
            this.udGroupBox0_wca_AutoProbeLengthEnd_to.Left = 185;
            this.udGroupBox0_wca_AutoProbeLengthEnd_to.setWindowParent(this.getWindowParent());
            this.udGroupBox0_wca_AutoProbeLengthEnd_to.setPanelParent(this);
            this.udGroupBox0_st_wca_AutoProbeLengthEnd_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_AutoProbeLengthEnd_to.StringId);

            // Row 5's parameter variable, set by the Max branch's lookup.
            DTMOm.BaseConfigParam bcfpTemp5 = null;

            if (saAttribute[i] == "DefaultValue")
            {
                PictureBox imgBox = new PictureBox();
                imgBox.SetBounds(4, this.udGroupBox0_wca_AutoProbeLengthEnd_to.Top, 15, 15);
                udGroupBox0.Controls.Add(imgBox);
                imgBox.Image = imgDefault;
                if (resolved_value != null)
                {
                    if (_IsWizardChild)
                    {
                        string tempAppClassName = resolved_value[0] + "_Setup";
                        bcfpTemp5 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tempAppClassName, resolved_value[1]);
                        if (bcfpTemp5 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthEnd_to.setIndex(base.setApp(tempAppClassName, resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp5));
                            bcfpTemp5.RegisterCallBacksForDefault(udGroupBox0_wca_AutoProbeLengthEnd_to);
                        }
                    }
                    else
                    {
                        bcfpTemp5 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved_value[0], resolved_value[1]);
                        if (bcfpTemp5 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthEnd_to.setIndex(base.setApp(resolved_value[0], resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp5));
                            bcfpTemp5.RegisterCallBacksForDefault(udGroupBox0_wca_AutoProbeLengthEnd_to);
                        }
                    }
                }
                this.udGroupBox0_st_wca_AutoProbeLengthEnd_to.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else if (saAttribute[i] == "Range")
            {
                PictureBox imgBox = new PictureBox();
                imgBox.SetBounds(4, this.udGroupBox0_wca_AutoProbeLengthEnd_to.Top, 15, 15);
                udGroupBox0.Controls.Add(imgBox);
                imgBox.Image = imgRange;
                if (resolved_value != null)
                {
                    if (_IsWizardChild)
                    {
                        string tempAppClassName = resolved_value[0] + "_Setup";
                        bcfpTemp5 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tempAppClassName, resolved_value[1]);
                        if (bcfpTemp5 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthEnd_to.setIndex(base.setApp(tempAppClassName, resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp5));
                            bcfpTemp5.RegisterCallBacksForRange(udGroupBox0_wca_AutoProbeLengthEnd_to);
                        }
                    }
                    else
                    {
                        bcfpTemp5 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved_value[0], resolved_value[1]);
                        if (bcfpTemp5 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthEnd_to.setIndex(base.setApp(resolved_value[0], resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp5));
                            bcfpTemp5.RegisterCallBacksForRange(udGroupBox0_wca_AutoProbeLengthEnd_to);
                        }
                    }
                }
                this.udGroupBox0_st_wca_AutoProbeLengthEnd_to.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else if (saAttribute[i] == "Min")
            {
                PictureBox imgBox = new PictureBox();
                imgBox.SetBounds(19, this.udGroupBox0_wca_AutoProbeLengthEnd_to.Top, 15, 15);
                udGroupBox0.Controls.Add(imgBox);
                imgBox.Image = imgFrom;
                if (resolved_value != null)
                {
                    if (_IsWizardChild)
                    {
                        string tempAppClassName = resolved_value[0] + "_Setup";
                        bcfpTemp5 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tempAppClassName, resolved_value[1]);
                        if (bcfpTemp5 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthEnd_to.setIndex(base.setApp(tempAppClassName, resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp5));
                            bcfpTemp5.RegisterCallBacksForMin(udGroupBox0_wca_AutoProbeLengthEnd_to);
                        }
                    }
                    else
                    {
                        bcfpTemp5 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved_value[0], resolved_value[1]);
                        if (bcfpTemp5 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthEnd_to.setIndex(base.setApp(resolved_value[0], resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp5));
                            bcfpTemp5.RegisterCallBacksForMin(udGroupBox0_wca_AutoProbeLengthEnd_to);
                        }
                    }
                }
                this.udGroupBox0_st_wca_AutoProbeLengthEnd_to.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else if (saAttribute[i] == "Max")
            {
                // The branch row 5 takes. It draws the shared imgTo icon at x = 19, the same
                // bitmap instance shown on row 2.
                PictureBox imgBox = new PictureBox();
                imgBox.SetBounds(19, this.udGroupBox0_wca_AutoProbeLengthEnd_to.Top, 15, 15);
                udGroupBox0.Controls.Add(imgBox);
                imgBox.Image = imgTo;
                if (resolved_value != null)
                {
                    if (_IsWizardChild)
                    {
                        string tempAppClassName = resolved_value[0] + "_Setup";
                        // In wizard mode the lookup uses row 3's class name plus "_Setup", the
                        // same class and field that rows 3 and 4 asked for.
                        bcfpTemp5 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tempAppClassName, resolved_value[1]);
                        if (bcfpTemp5 != null)
                        {
                            // The end value's parameter now has three registrations: plain for row
                            // 3, minimum for row 4 and maximum for row 5.
                            this.udGroupBox0_wca_AutoProbeLengthEnd_to.setIndex(base.setApp(tempAppClassName, resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp5));
                            bcfpTemp5.RegisterCallBacksForMax(udGroupBox0_wca_AutoProbeLengthEnd_to);
                        }
                    }
                    else
                    {
                        bcfpTemp5 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved_value[0], resolved_value[1]);
                        if (bcfpTemp5 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthEnd_to.setIndex(base.setApp(resolved_value[0], resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp5));
                            bcfpTemp5.RegisterCallBacksForMax(udGroupBox0_wca_AutoProbeLengthEnd_to);
                        }
                    }
                }
                this.udGroupBox0_st_wca_AutoProbeLengthEnd_to.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else
            {
                // Not reached for row 5, whose attribute is "Max".
                if (this.udGroupBox0_wca_AutoProbeLengthEnd_to.thisType == "DTMTallSle" || this.udGroupBox0_wca_AutoProbeLengthEnd_to.thisType == "DTMSle_LongUnit" || this.udGroupBox0_wca_AutoProbeLengthEnd_to.thisType == "DTMCombo" || this.udGroupBox0_wca_AutoProbeLengthEnd_to.thisType == "DTMComboLong" || this.udGroupBox0_wca_AutoProbeLengthEnd_to.thisType == "DTMSle" || this.udGroupBox0_wca_AutoProbeLengthEnd_to.thisType == "DTMComboWithUnit" || this.udGroupBox0_wca_AutoProbeLengthEnd_to.thisType == "DTMSle_Density" || this.udGroupBox0_wca_AutoProbeLengthEnd_to.thisType == "DTMSle_LongUnit" || this.udGroupBox0_wca_AutoProbeLengthEnd_to.thisType == "DTMSleApplicationMode" || this.udGroupBox0_wca_AutoProbeLengthEnd_to.thisType == "DTMTallCombo" || this.udGroupBox0_wca_AutoProbeLengthEnd_to.thisType == "DTMTallSle_LongUnit")
                    getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                resolved_value = com.obdavio.dtmgen.csguilib.Constants.resolve(saApplicationData[i]);
                if (resolved_value[0] != "" && resolved_value[0] != null && resolved_value[0] != System.String.Empty && resolved_value[1] != "" && resolved_value[1] != null && resolved_value[1] != System.String.Empty)
                {

                    if (_IsWizardChild)
                    {
                        string tempAppClassName = resolved_value[0] + "_Setup";
                        bcfpTemp5 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tempAppClassName, resolved_value[1]);
                        this.udGroupBox0_wca_AutoProbeLengthEnd_to.AppClassName = tempAppClassName;
                        this.udGroupBox0_wca_AutoProbeLengthEnd_to.AppFieldName = resolved_value[1];
                        if (bcfpTemp5 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthEnd_to.setIndex(base.setApp(tempAppClassName, resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp5));
                            bcfpTemp5.RegisterCallBacks(udGroupBox0_wca_AutoProbeLengthEnd_to);
                        }
                    }
                    else
                    {
                        bcfpTemp5 = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved_value[0], resolved_value[1]);
                        this.udGroupBox0_wca_AutoProbeLengthEnd_to.AppClassName = resolved_value[0];
                        this.udGroupBox0_wca_AutoProbeLengthEnd_to.AppFieldName = resolved_value[1];
                        if (bcfpTemp5 != null)
                        {
                            this.udGroupBox0_wca_AutoProbeLengthEnd_to.setIndex(base.setApp(resolved_value[0], resolved_value[1], baMandatory[i], baTempSave[i], baPersistent[i], baEnable[i], saRightBits[i], getWindowParent().nCurrMode, bcfpTemp5));
                            bcfpTemp5.RegisterCallBacks(udGroupBox0_wca_AutoProbeLengthEnd_to);
                        }
                    }
                    this.udGroupBox0_st_wca_AutoProbeLengthEnd_to.Font = new Font("Arial", 13, FontStyle.Bold);
                    this.udGroupBox0_st_wca_AutoProbeLengthEnd_to.Height = this.udGroupBox0_wca_AutoProbeLengthEnd_to.Height;
                    this.udGroupBox0_st_wca_AutoProbeLengthEnd_to.Width = 164;
                    // For the last row the guard fails, since i = 5 is not less than 5, so
                    // saAttribute[6] is never read even if this branch runs.
                    if (i<saAttribute.Length - 1)
                        if (saAttribute[i + 1] == "Min")
                        {
                            if (this.udGroupBox0_wca_AutoProbeLengthEnd_to.thisType == "DTMTallSle" || this.udGroupBox0_wca_AutoProbeLengthEnd_to.thisType == "DTMSle_LongUnit")
                                this.udGroupBox0_wca_AutoProbeLengthEnd_to.Height=39;
                            else
                                this.udGroupBox0_wca_AutoProbeLengthEnd_to.Height=22;
                        }

                }
                else
                    if (saAttribute[i] != "" && saAttribute[i] != System.String.Empty && saAttribute[i] != null)
                        this.udGroupBox0_wca_AutoProbeLengthEnd_to.SetControlValue(null, saAttribute[i]);

            }
            // Row 5's label keeps its text unchanged because baMandatory[5] is false.
            if (baMandatory[i] == true)
                this.udGroupBox0_st_wca_AutoProbeLengthEnd_to.Text += "*";
            // With the end value's parameter found, rows 3, 4 and 5 all show the tips of that
            // parameter.
            if (bcfpTemp5 != null)
            {
                this.udGroupBox0_wca_AutoProbeLengthEnd_to.SetLongToolTipText(bcfpTemp5.LongTip);
                this.udGroupBox0_wca_AutoProbeLengthEnd_to.SetShortTipText(bcfpTemp5.ShortTip);
            }
            udGroupBox0_wca_AutoProbeLengthEnd_to.setWindowParent(getWindowParent());

            // All six controls are configured after this step, and the final i++ leaves i at 6. A
            // row appended after this block needs matching entries at index 6 in
            // saApplicationData, saAttribute and each flag array.
            udGroupBox0_wca_AutoProbeLengthEnd_to.SetReadOnly(!baEnable[i]);
			i++;
		}

	#endregion << INIT >>

	}
}
