/*
 * Sets up eight field controls inside udGroupBox0 in a fixed order, one per slot of the parallel
 * arrays declared at the top of setComponentProp. Each row's sLabels entry picks its path:
 * "DefaultValue", "Range", "Min" and "Max" rows add a 15x15 icon and bind to the field most
 * recently resolved into temparr. Any other label resolves its own "Class::Field" entry from
 * sAppFields and binds to that field. Binding looks the field up through the window parent, passes
 * the row's flags to setApp, registers callbacks and copies tool tips. Because temparr and the
 * index counter are shared across regions, the order of the regions matters.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;
namespace SELTEVAN
{
	public partial class ctrl_DevCustomUnit : UdBase
	{
        /// <summary>
        /// Must run after the window parent is assigned. Every lookup goes through
        /// getWindowParent(), so a null parent throws NullReferenceException at the first field
        /// lookup. Each bind also casts that parent to gu_window to read nCurrMode, which throws
        /// InvalidCastException for a parent of another type. The body is eight regions, each
        /// reading slot index of every array and then advancing index. Adding, removing or
        /// reordering a region without moving the array entries by the same position puts every
        /// later row on the wrong settings.
        /// </summary>
        public void setComponentProp()
        {
            // All four icon bitmaps are built before any control is touched, whether or not a row
            // uses them. If a file cannot be opened, the Bitmap constructor throws and the method
            // exits with no control configured. Each row taking the same icon branch assigns this
            // same Bitmap object to its own PictureBox; no row gets its own copy.
            Bitmap bmpDefault = new Bitmap(path + "default_value.bmp");
            Bitmap bmpRange = new Bitmap(path + "range.bmp");
            // bmpFrom is the icon for "Min" rows and bmpTo the icon for "Max" rows. With the
            // current labels they go to rows 4 and 5, the CustomLengthRatio_from and
            // CustomLengthRatio_to controls.
            Bitmap bmpFrom = new Bitmap(path + "from_13px.bmp");
            Bitmap bmpTo = new Bitmap(path + "to_13px.bmp");
            // Slot i gives the config field for region i+1 as "Class::Field", and only final-else
            // branches read it. Slots 1, 3 and 7 name ConfigData fields for Custom_Unit,
            // Custom_Length_Ratio and DevCustomConvUnit; the other slots hold only the separator.
            // Slots 4 and 5 are never reached, because rows 4 and 5 take the Min and Max branches
            // and reuse temparr instead of resolving.
            string[] sAppFields = new string[] { "::", "ConfigData::Custom_Unit", "::", "ConfigData::Custom_Length_Ratio", "::", "::", "::", "ConfigData::DevCustomConvUnit" };
            // The label decides the branch by exact match. "DefaultValue", "Range", "Min" or "Max"
            // selects an icon row; anything else, including "", goes to the final else. Only slots
            // 4 and 5 are icon rows here. In the final else, a non-empty label is also the
            // fallback value written into the control when the field pair is incomplete. Slot 0 is
            // the only non-empty label that reaches that fallback.
            string[] sLabels = new string[] { "MISC_Custom_Unit_Label", "", "", "", "Min", "Max", "", "" };
            // new bool[8] starts every entry false, so setApp receives false for every row and no
            // "*" is appended. The asterisk step exists only on rows 1, 3, 4, 5 and 7. Setting
            // slot 0, 2 or 6 to true would still leave those rows without a star, because they
            // have no caption step.
            bool[] bMustFill = new bool[8];
            // bVisible and bEnabled are only forwarded to setApp. This method never sets Visible
            // or Enabled on a control itself.
            bool[] bVisible = new bool[] { true, true, true, true, true, true, true, true };
            bool[] bEnabled = new bool[] { true, true, true, true, true, true, true, true };
            // bEditable is used twice per row. It is passed to setApp when a field is bound, and
            // its inverse goes to SetReadOnly at the end of every row whether or not a field was
            // found. With every entry true, each control gets SetReadOnly(false).
            bool[] bEditable = new bool[] { true, true, true, true, true, true, true, true };
            // Eight identical permission strings, one per row, are forwarded unchanged to setApp
            // with the window's nCurrMode; this method never parses them. The array must keep one
            // entry per region, because rows index it by position.
            string[] sPermissions = new string[] { "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;" };
            // index is the row cursor shared by all eight regions. Each region ends with exactly
            // one index++, so the k-th region reads slot k-1 of every array. It reaches 8 after
            // the last region and is not read again.
            int index = 0;
            // temparr carries the last resolved field pair from one region to the next. Only
            // final-else branches assign it; icon branches read whatever the nearest earlier
            // final-else row left there. It starts null, so an icon label on row 0 would add the
            // picture but bind nothing, since every icon branch tests temparr for null before any
            // lookup.
            string[] temparr = null;

            #region Control1 ::udGroupBox0_wca_Custom_Unit_Label

            // Row 0, the Custom_Unit_Label control, gets its window parent and this panel as panel
            // parent before binding. It keeps its designer position: unlike rows 1, 3, 4, 5 and 7
            // there is no Left assignment and no caption string lookup.
            this.udGroupBox0_wca_Custom_Unit_Label.setWindowParent(this.getWindowParent());
            udGroupBox0_wca_Custom_Unit_Label.setPanelParent(this);
            // f1 holds the parameter bound for row 0 and is reused, after a reset, by row 1. Null
            // means no field was found, which skips setApp, callback registration and tool tips
            // for the row.
            BaseConfigParam f1 = null;
            // sLabels[0] is "MISC_Custom_Unit_Label", which matches none of the four icon labels,
            // so row 0 falls through every test to the final else. Even if it matched, temparr is
            // still null at this point and the branch would only place the picture.
            if (sLabels[index] == "DefaultValue")
            {
                PictureBox pictureBox = new PictureBox();
                // The icon is placed at x = 4 in udGroupBox0, at the control's current Top, and is
                // added to the group box rather than to the control. Top is read once, so moving
                // the control later leaves the picture behind.
                pictureBox.SetBounds(4, this.udGroupBox0_wca_Custom_Unit_Label.Top, 15, 15);
                udGroupBox0.Controls.Add(pictureBox);
                pictureBox.Image = bmpDefault;
                // Every icon branch binds only if some earlier final-else row has already stored a
                // pair. Otherwise the row gets the picture and nothing else.
                if (temparr != null)
                {
                    if (this._IsWizardChild)
                    {
                        // Inside a wizard the lookup uses the resolved class name with "_Setup"
                        // appended. For example, a class ConfigData is looked up as
                        // ConfigData_Setup with the same field name. Outside a wizard the plain
                        // name is used.
                        string cn1 = temparr[0] + "_Setup";
                        // retrieveFieldFirstLevel returns a field by class and field name. The
                        // explicit cast to BaseConfigParam lets null through to the next test, but
                        // throws InvalidCastException if a field of another type comes back.
                        f1 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cn1, temparr[1]);
                        if (f1 != null)
                        {
                            // setApp gets the class and field names, this row's must-fill,
                            // visible, enabled and editable flags, its permission string, the
                            // window's current mode and the parameter itself. Its result becomes
                            // the control's index through setIndex. The gu_window cast is
                            // evaluated only here, on a successful lookup.
                            udGroupBox0_wca_Custom_Unit_Label.setIndex(setApp(cn1,
                                temparr[1], bMustFill[index],
                                bVisible[index],
                                bEnabled[index],
                                bEditable[index],
                                sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f1));
                            // A DefaultValue row registers through RegisterCallBacksForDefault on
                            // the parameter named by the earlier main row. That one parameter is
                            // then linked to several controls, each through a different
                            // registration method.
                            f1.RegisterCallBacksForDefault(udGroupBox0_wca_Custom_Unit_Label);
                        }
                    }
                    else
                    {
                        // Outside a wizard, temparr[0] is used unchanged as the class name for the
                        // lookup.
                        f1 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temparr[0], temparr[1]);

                        if (f1 != null)
                        {
                            udGroupBox0_wca_Custom_Unit_Label.setIndex(setApp(temparr[0],
                                temparr[1], bMustFill[index],
                                bVisible[index],
                                bEnabled[index],
                                bEditable[index],
                                sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f1));
                            f1.RegisterCallBacksForDefault(udGroupBox0_wca_Custom_Unit_Label);
                        }
                    }
                }
            }
            else
                if (sLabels[index] == "Range")
                {
                    // Range rows use the same x = 4 slot as DefaultValue rows but show bmpRange.
                    PictureBox pictureBox = new PictureBox();
                    pictureBox.SetBounds(4, this.udGroupBox0_wca_Custom_Unit_Label.Top, 15, 15);
                    udGroupBox0.Controls.Add(pictureBox);
                    pictureBox.Image = bmpRange;
                    if (temparr != null)
                    {
                        if (this._IsWizardChild)
                        {
                            string cn1 = temparr[0] + "_Setup";
                            f1 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cn1, temparr[1]);
                            if (f1 != null)
                            {
                                udGroupBox0_wca_Custom_Unit_Label.setIndex(setApp(cn1,
                                    temparr[1], bMustFill[index],
                                    bVisible[index],
                                    bEnabled[index],
                                    bEditable[index],
                                    sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f1));
                                // Range rows register the control through
                                // RegisterCallBacksForRange on the inherited parameter. The plain
                                // RegisterCallBacks is kept for main rows.
                                f1.RegisterCallBacksForRange(udGroupBox0_wca_Custom_Unit_Label);
                            }
                        }
                        else
                        {
                            f1 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temparr[0], temparr[1]);

                            if (f1 != null)
                            {
                                udGroupBox0_wca_Custom_Unit_Label.setIndex(setApp(temparr[0],
                                    temparr[1], bMustFill[index],
                                    bVisible[index],
                                    bEnabled[index],
                                    bEditable[index],
                                    sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f1));
                                f1.RegisterCallBacksForRange(udGroupBox0_wca_Custom_Unit_Label);
                            }
                        }
                    }
                }
                else
                    if (sLabels[index] == "Min")
                    {
                        PictureBox pictureBox = new PictureBox();
                        // Min and Max icons go at x = 0x13 (19 px), further right than the x = 4
                        // used for DefaultValue and Range icons.
                        pictureBox.SetBounds(0x13, this.udGroupBox0_wca_Custom_Unit_Label.Top, 15, 15);
                        udGroupBox0.Controls.Add(pictureBox);
                        pictureBox.Image = bmpFrom;
                        if (temparr != null)
                        {
                            if (this._IsWizardChild)
                            {
                                string cn1 = temparr[0] + "_Setup";
                                f1 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cn1, temparr[1]);
                                if (f1 != null)
                                {
                                    udGroupBox0_wca_Custom_Unit_Label.setIndex(setApp(cn1,
                                        temparr[1], bMustFill[index],
                                        bVisible[index],
                                        bEnabled[index],
                                        bEditable[index],
                                        sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f1));
                                    // A Min row registers through RegisterCallBacksForMin. setApp
                                    // still receives this row's own flags and permissions, with
                                    // the field names taken from temparr.
                                    f1.RegisterCallBacksForMin(udGroupBox0_wca_Custom_Unit_Label);
                                }
                            }
                            else
                            {
                                f1 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temparr[0], temparr[1]);

                                if (f1 != null)
                                {
                                    udGroupBox0_wca_Custom_Unit_Label.setIndex(setApp(temparr[0],
                                        temparr[1], bMustFill[index],
                                        bVisible[index],
                                        bEnabled[index],
                                        bEditable[index],
                                        sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f1));
                                    f1.RegisterCallBacksForMin(udGroupBox0_wca_Custom_Unit_Label);
                                }
                            }
                        }
                    }
                    else
                        if (sLabels[index] == "Max")
                        {
                            PictureBox pictureBox = new PictureBox();
                            pictureBox.SetBounds(0x13, this.udGroupBox0_wca_Custom_Unit_Label.Top, 15, 15);
                            udGroupBox0.Controls.Add(pictureBox);
                            // The Max icon differs from the Min icon only in its bitmap; position
                            // and size are identical.
                            pictureBox.Image = bmpTo;
                            if (temparr != null)
                            {
                                if (this._IsWizardChild)
                                {
                                    string cn1 = temparr[0] + "_Setup";
                                    f1 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cn1, temparr[1]);
                                    if (f1 != null)
                                    {
                                        udGroupBox0_wca_Custom_Unit_Label.setIndex(setApp(cn1,
                                            temparr[1], bMustFill[index],
                                            bVisible[index],
                                            bEnabled[index],
                                            bEditable[index],
                                            sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f1));
                                        // A Max row registers through RegisterCallBacksForMax. The
                                        // rest of its binding matches the Min branch step for
                                        // step.
                                        f1.RegisterCallBacksForMax(udGroupBox0_wca_Custom_Unit_Label);
                                    }
                                }
                                else
                                {
                                    f1 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temparr[0], temparr[1]);

                                    if (f1 != null)
                                    {
                                        udGroupBox0_wca_Custom_Unit_Label.setIndex(setApp(temparr[0],
                                            temparr[1], bMustFill[index],
                                            bVisible[index],
                                            bEnabled[index],
                                            bEditable[index],
                                            sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f1));
                                        f1.RegisterCallBacksForMax(udGroupBox0_wca_Custom_Unit_Label);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Row 0 resolves sAppFields[0]. The result replaces temparr even when
                            // it holds no usable names. Rows 1, 2 and 3 each overwrite it again
                            // before any icon row reads it.
                            temparr = Constants.resolve(sAppFields[index]);

                            // Binding needs both parts present: temparr[0] and temparr[1] must
                            // each be neither null nor empty. The != "" and != String.Empty tests
                            // are the same check, since String.Empty equals "". The string !=
                            // operator handles null without throwing. The returned array must have
                            // at least two elements, or the indexing throws.
                            if (temparr[0]!="" && temparr[0]!=null && temparr[0]!=String.Empty && temparr[1]!="" && temparr[1]!=null && temparr[1]!=String.Empty)
                            {
                                if (this._IsWizardChild)
                                {
                                    string cn1 = temparr[0] + "_Setup";
                                    f1 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cn1, temparr[1]);

                                    // AppClassName and AppFieldName are set on the control before
                                    // the lookup result is checked. The control therefore keeps
                                    // the names it was meant to bind to even when no field is
                                    // found and setApp is skipped. Icon branches never set these
                                    // two properties.
                                    this.udGroupBox0_wca_Custom_Unit_Label.AppClassName = cn1;
                                    this.udGroupBox0_wca_Custom_Unit_Label.AppFieldName = temparr[ 1 ];

                                    if (f1 != null)
                                    {
                                        // The main-row bind calls setApp with the same arguments
                                        // as an icon-row bind. The difference lies in which field
                                        // names are used and which registration follows.
                                        this.udGroupBox0_wca_Custom_Unit_Label.setIndex(setApp(cn1,
                                            temparr[1], bMustFill[index],
                                            bVisible[index],
                                            bEnabled[index],
                                            bEditable[index],
                                            sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f1));
                                        // Main rows register with the plain RegisterCallBacks,
                                        // unlike the Default, Range, Min and Max variants used by
                                        // icon rows.
                                        f1.RegisterCallBacks(  this.udGroupBox0_wca_Custom_Unit_Label );
                                    }
                                }
                                else
                                {
                                    f1 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temparr[0], temparr[1]);

                                    this.udGroupBox0_wca_Custom_Unit_Label.AppClassName = temparr[ 0 ];
                                    this.udGroupBox0_wca_Custom_Unit_Label.AppFieldName = temparr[ 1 ];

                                    if (f1 != null)
                                    {
                                        this.udGroupBox0_wca_Custom_Unit_Label.setIndex(setApp(temparr[0],
                                            temparr[1], bMustFill[index],
                                            bVisible[index],
                                            bEnabled[index],
                                            bEditable[index],
                                            sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f1));
                                        f1.RegisterCallBacks(  this.udGroupBox0_wca_Custom_Unit_Label );
                                    }
                                }
                            }
                            else if (sLabels[index] != "" && sLabels[index] != String.Empty && sLabels[index] != null)
                            {
                                // When the pair is incomplete, a non-empty label is passed to
                                // SetControlValue with a null first argument; for row 0 that is
                                // the text "MISC_Custom_Unit_Label". An empty label skips this
                                // call. A null label also skips it, because it fails the last of
                                // the three tests.
                                udGroupBox0_wca_Custom_Unit_Label.SetControlValue(null,sLabels[index]);
                            }
                        }

            // Tool tips are copied only when a parameter was bound. Row 0 has no must-fill step
            // before this, because it has no caption label to mark.
            if( f1 != null )
            {
                udGroupBox0_wca_Custom_Unit_Label.SetLongToolTipText( f1.LongTip );
                udGroupBox0_wca_Custom_Unit_Label.SetShortTipText( f1.ShortTip );
            }

            // setWindowParent is applied a second time after binding, with the same value it
            // received at the start of the row.
            this.udGroupBox0_wca_Custom_Unit_Label.setWindowParent(this.getWindowParent());
            // Read-only state comes from bEditable on every row, independent of whether a field
            // was bound.
            udGroupBox0_wca_Custom_Unit_Label.SetReadOnly(!bEditable[index]);
            // Moves to slot 1 for the Custom_Unit row. The next region's caption, lookahead and
            // must-fill steps all read the arrays at this new index.
            index++;
            #endregion

            #region Control2 ::udGroupBox0_wca_Custom_Unit

            // Moves the Custom_Unit control to x = 0xb9 (185 px). Rows 3, 4, 5 and 7 do the same;
            // row 0 and the buffer rows keep their designer position.
            udGroupBox0_wca_Custom_Unit.Left = 0xb9;
            this.udGroupBox0_wca_Custom_Unit.setWindowParent(this.getWindowParent());
            udGroupBox0_wca_Custom_Unit.setPanelParent(this);
            // The caption text is replaced by the GlobalHashTable string for the caption's
            // StringId, before any binding. The must-fill step at the end of the row appends to
            // this text.
            udGroupBox0_st_wca_Custom_Unit.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Custom_Unit.StringId);
            // f1 is cleared so row 0's parameter cannot carry over. Without this, a failed lookup
            // in row 1 would still copy row 0's tool tips onto the Custom_Unit control.
            f1 = null;

            // sLabels[1] is "", so row 1 skips all four icon tests and binds its own field in the
            // final else.
            if (sLabels[index] == "DefaultValue")
            {
                PictureBox pictureBox = new PictureBox();
                // Had row 1 been given an icon label, its icon and binding would use whatever pair
                // row 0 left in temparr.
                pictureBox.SetBounds(4, this.udGroupBox0_wca_Custom_Unit.Top, 15, 15);
                udGroupBox0.Controls.Add(pictureBox);
                pictureBox.Image = bmpDefault;
                if (temparr != null)
                {
                    if (this._IsWizardChild)
                    {
                        string cn1 = temparr[0] + "_Setup";
                        f1 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cn1, temparr[1]);
                        if (f1 != null)
                        {
                            udGroupBox0_wca_Custom_Unit.setIndex(setApp(cn1,
                                temparr[1], bMustFill[index],
                                bVisible[index],
                                bEnabled[index],
                                bEditable[index],
                                sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f1));
                            // In this hypothetical Default path, row 1 would register on a
                            // parameter looked up with row 0's resolved names, not with
                            // sAppFields[1].
                            f1.RegisterCallBacksForDefault(udGroupBox0_wca_Custom_Unit);
                        }
                    }
                    else
                    {
                        f1 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temparr[0], temparr[1]);

                        if (f1 != null)
                        {
                            udGroupBox0_wca_Custom_Unit.setIndex(setApp(temparr[0],
                                temparr[1], bMustFill[index],
                                bVisible[index],
                                bEnabled[index],
                                bEditable[index],
                                sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f1));
                            f1.RegisterCallBacksForDefault(udGroupBox0_wca_Custom_Unit);
                        }
                    }
                }
                // Icon rows give their caption a plain 10-point Arial font, while main rows get
                // the 13-point bold caption set further down.
                udGroupBox0_st_wca_Custom_Unit.Font = new Font("Arial", 10F);
            }
            else
                if (sLabels[index] == "Range")
                {
                    PictureBox pictureBox = new PictureBox();
                    pictureBox.SetBounds(4, this.udGroupBox0_wca_Custom_Unit.Top, 15, 15);
                    udGroupBox0.Controls.Add(pictureBox);
                    pictureBox.Image = bmpRange;
                    if (temparr != null)
                    {
                        if (this._IsWizardChild)
                        {
                            string cn1 = temparr[0] + "_Setup";
                            f1 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cn1, temparr[1]);
                            if (f1 != null)
                            {
                                udGroupBox0_wca_Custom_Unit.setIndex(setApp(cn1,
                                    temparr[1], bMustFill[index],
                                    bVisible[index],
                                    bEnabled[index],
                                    bEditable[index],
                                    sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f1));
                                f1.RegisterCallBacksForRange(udGroupBox0_wca_Custom_Unit);
                            }
                        }
                        else
                        {
                            f1 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temparr[0], temparr[1]);

                            if (f1 != null)
                            {
                                udGroupBox0_wca_Custom_Unit.setIndex(setApp(temparr[0],
                                    temparr[1], bMustFill[index],
                                    bVisible[index],
                                    bEnabled[index],
                                    bEditable[index],
                                    sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f1));
                                f1.RegisterCallBacksForRange(udGroupBox0_wca_Custom_Unit);
                            }
                        }
                    }
                    udGroupBox0_st_wca_Custom_Unit.Font = new Font("Arial", 10F);
                }
                else
                    if (sLabels[index] == "Min")
                    {
                        PictureBox pictureBox = new PictureBox();
                        pictureBox.SetBounds(0x13, this.udGroupBox0_wca_Custom_Unit.Top, 15, 15);
                        udGroupBox0.Controls.Add(pictureBox);
                        pictureBox.Image = bmpFrom;
                        if (temparr != null)
                        {
                            if (this._IsWizardChild)
                            {
                                string cn1 = temparr[0] + "_Setup";
                                f1 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cn1, temparr[1]);
                                if (f1 != null)
                                {
                                    udGroupBox0_wca_Custom_Unit.setIndex(setApp(cn1,
                                        temparr[1], bMustFill[index],
                                        bVisible[index],
                                        bEnabled[index],
                                        bEditable[index],
                                        sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f1));
                                    f1.RegisterCallBacksForMin(udGroupBox0_wca_Custom_Unit);
                                }
                            }
                            else
                            {
                                f1 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temparr[0], temparr[1]);

                                if (f1 != null)
                                {
                                    udGroupBox0_wca_Custom_Unit.setIndex(setApp(temparr[0],
                                        temparr[1], bMustFill[index],
                                        bVisible[index],
                                        bEnabled[index],
                                        bEditable[index],
                                        sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f1));
                                    f1.RegisterCallBacksForMin(udGroupBox0_wca_Custom_Unit);
                                }
                            }
                        }
                        udGroupBox0_st_wca_Custom_Unit.Font = new Font("Arial", 10F);
                    }
                    else
                        if (sLabels[index] == "Max")
                        {
                            PictureBox pictureBox = new PictureBox();
                            pictureBox.SetBounds(0x13, this.udGroupBox0_wca_Custom_Unit.Top, 15, 15);
                            udGroupBox0.Controls.Add(pictureBox);
                            pictureBox.Image = bmpTo;
                            if (temparr != null)
                            {
                                if (this._IsWizardChild)
                                {
                                    string cn1 = temparr[0] + "_Setup";
                                    f1 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cn1, temparr[1]);
                                    if (f1 != null)
                                    {
                                        udGroupBox0_wca_Custom_Unit.setIndex(setApp(cn1,
                                            temparr[1], bMustFill[index],
                                            bVisible[index],
                                            bEnabled[index],
                                            bEditable[index],
                                            sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f1));
                                        f1.RegisterCallBacksForMax(udGroupBox0_wca_Custom_Unit);
                                    }
                                }
                                else
                                {
                                    f1 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temparr[0], temparr[1]);

                                    if (f1 != null)
                                    {
                                        udGroupBox0_wca_Custom_Unit.setIndex(setApp(temparr[0],
                                            temparr[1], bMustFill[index],
                                            bVisible[index],
                                            bEnabled[index],
                                            bEditable[index],
                                            sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f1));
                                        f1.RegisterCallBacksForMax(udGroupBox0_wca_Custom_Unit);
                                    }
                                }
                            }
                            udGroupBox0_st_wca_Custom_Unit.Font = new Font("Arial", 10F);
                        }
                        else
                        {
                            // The help keyword is set only if the control's thisType equals one of
                            // the listed type names. The test runs before the pair is resolved, so
                            // a qualifying row sets the keyword even if its field is never bound.
                            if (this.udGroupBox0_wca_Custom_Unit.thisType == "DTMTallSle" || this.udGroupBox0_wca_Custom_Unit.thisType == "DTMSle_LongUnit" || this.udGroupBox0_wca_Custom_Unit.thisType == "DTMCombo" || this.udGroupBox0_wca_Custom_Unit.thisType == "DTMComboLong" || this.udGroupBox0_wca_Custom_Unit.thisType == "DTMSle" || this.udGroupBox0_wca_Custom_Unit.thisType == "DTMComboWithUnit" || this.udGroupBox0_wca_Custom_Unit.thisType == "DTMSle_Density" || this.udGroupBox0_wca_Custom_Unit.thisType == "DTMSle_LongUnit" || this.udGroupBox0_wca_Custom_Unit.thisType == "DTMSleApplicationMode" || this.udGroupBox0_wca_Custom_Unit.thisType == "DTMTallCombo" || this.udGroupBox0_wca_Custom_Unit.thisType == "DTMTallSle_LongUnit")
                            {
                                // The keyword is the GlobalHashTable string for _ScreenTitle,
                                // identical for every qualifying row. Only rows 1, 3 and 7 contain
                                // this step, so the result is the same whichever of them
                                // qualifies.
                                this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
                            }

                            // sAppFields[1] names ConfigData::Custom_Unit. Below, temparr[0]
                            // serves as the class name and temparr[1] as the field name. Row 2
                            // overwrites temparr before any icon row could read this pair.
                            temparr = Constants.resolve(sAppFields[index]);

                            if (temparr[0]!="" && temparr[0]!=null && temparr[0]!=String.Empty && temparr[1]!="" && temparr[1]!=null && temparr[1]!=String.Empty)
                            {
                                if (this._IsWizardChild)
                                {
                                    // In a wizard, if temparr[0] is "ConfigData", row 1 looks up
                                    // ConfigData_Setup with field Custom_Unit. That suffixed class
                                    // name is also what AppClassName records.
                                    string cn1 = temparr[0] + "_Setup";
                                    f1 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cn1, temparr[1]);

                                    // The recorded names follow the same wizard rule as the
                                    // lookup, so AppClassName always matches the class actually
                                    // searched.
                                    this.udGroupBox0_wca_Custom_Unit.AppClassName = cn1;
                                    this.udGroupBox0_wca_Custom_Unit.AppFieldName = temparr[ 1 ];

                                    if (f1 != null)
                                    {
                                        this.udGroupBox0_wca_Custom_Unit.setIndex(setApp(cn1,
                                            temparr[1], bMustFill[index],
                                            bVisible[index],
                                            bEnabled[index],
                                            bEditable[index],
                                            sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f1));
                                        f1.RegisterCallBacks(  this.udGroupBox0_wca_Custom_Unit );
                                    }
                                }
                                else
                                {
                                    f1 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temparr[0], temparr[1]);

                                    this.udGroupBox0_wca_Custom_Unit.AppClassName = temparr[ 0 ];
                                    this.udGroupBox0_wca_Custom_Unit.AppFieldName = temparr[ 1 ];

                                    if (f1 != null)
                                    {
                                        this.udGroupBox0_wca_Custom_Unit.setIndex(setApp(temparr[0],
                                            temparr[1], bMustFill[index],
                                            bVisible[index],
                                            bEnabled[index],
                                            bEditable[index],
                                            sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f1));
                                        f1.RegisterCallBacks(  this.udGroupBox0_wca_Custom_Unit );
                                    }
                                }

                                // Rows that resolved a full pair get a 13-point bold caption, with
                                // height copied from the input control and width fixed at 0xa4
                                // (164 px). These changes sit outside the f1 test, so they apply
                                // even when the lookup returned null.
                                udGroupBox0_st_wca_Custom_Unit.Font = new Font("Arial",  13F, FontStyle.Bold);
                                // The caption takes the control's height before the lookahead
                                // below may shrink the control. After a shrink, the caption keeps
                                // the earlier, taller height.
                                udGroupBox0_st_wca_Custom_Unit.Height = udGroupBox0_wca_Custom_Unit.Height;
                                udGroupBox0_st_wca_Custom_Unit.Width = 0xa4;

                                // Lookahead: if the next row is a "Min" row, this control is
                                // resized. For row 1, sLabels[2] is "", so nothing changes. The
                                // index < Length - 1 test comes first, so the && stops before
                                // reading past the end on the last row.
                                if( index < sLabels.Length - 1 && sLabels[index+1] == "Min")
                                {
                                    if( this.udGroupBox0_wca_Custom_Unit.thisType == "DTMTallSle" || this.udGroupBox0_wca_Custom_Unit.thisType == "DTMSle_LongUnit" )
                                    {
                                        // DTMTallSle and DTMSle_LongUnit controls are set to 39 px
                                        // high.
                                        udGroupBox0_wca_Custom_Unit.Height = 39;
                                    }
                                    else
                                    {
                                        // Every other control type is set to 22 px high when the
                                        // next row is a Min row.
                                        udGroupBox0_wca_Custom_Unit.Height = 22;
                                    }
                                }
                            }
                            else if (sLabels[index] != "" && sLabels[index] != String.Empty && sLabels[index] != null)
                            {
                                udGroupBox0_wca_Custom_Unit.SetControlValue(null,sLabels[index]);
                            }
                        }

            // A must-fill row appends "*" to the caption text loaded at the top of the row.
            // bMustFill[1] is false, so Custom_Unit's caption stays as looked up.
            if(bMustFill[index])
            {
                udGroupBox0_st_wca_Custom_Unit.Text = this.udGroupBox0_st_wca_Custom_Unit.Text + "*";
            }

            // Row 1's tips can only come from its own parameter, because f1 was reset at the top
            // of this row.
            if( f1 != null )
            {
                this.udGroupBox0_wca_Custom_Unit.SetLongToolTipText( f1.LongTip );
                this.udGroupBox0_wca_Custom_Unit.SetShortTipText( f1.ShortTip );
            }

            // Re-applies the window parent after binding, as every row does.
            this.udGroupBox0_wca_Custom_Unit.setWindowParent(this.getWindowParent());
            udGroupBox0_wca_Custom_Unit.SetReadOnly(!bEditable[index]);
            // index becomes 2 for the Custom_Unit_Buffer row.
            index++;
            #endregion

            #region Control3 ::udGroupBox0_wca_Custom_Unit_Buffer

            // Buffer rows, like row 0, get window and panel parents but no Left change, caption
            // lookup or must-fill step.
            this.udGroupBox0_wca_Custom_Unit_Buffer.setWindowParent(this.getWindowParent());
            udGroupBox0_wca_Custom_Unit_Buffer.setPanelParent(this);
            // f2 is a new variable serving rows 2 to 5. It starts null here and is cleared again
            // at the top of rows 3, 4 and 5.
            BaseConfigParam f2 = null;
            // sLabels[2] is "", so row 2 goes to the final else, as row 1 did.
            if (sLabels[index] == "DefaultValue")
            {
                PictureBox pictureBox = new PictureBox();
                // This icon would sit at x = 4 level with the buffer control's Top; with the
                // current labels row 2 never reaches it.
                pictureBox.SetBounds(4, this.udGroupBox0_wca_Custom_Unit_Buffer.Top, 15, 15);
                udGroupBox0.Controls.Add(pictureBox);
                pictureBox.Image = bmpDefault;
                if (temparr != null)
                {
                    if (this._IsWizardChild)
                    {
                        string cn1 = temparr[0] + "_Setup";
                        f2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cn1, temparr[1]);
                        if (f2 != null)
                        {
                            udGroupBox0_wca_Custom_Unit_Buffer.setIndex(setApp(cn1,
                                temparr[1], bMustFill[index],
                                bVisible[index],
                                bEnabled[index],
                                bEditable[index],
                                sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f2));
                            // A Default registration here would attach the buffer control to the
                            // parameter named by row 1's pair still held in temparr.
                            f2.RegisterCallBacksForDefault(udGroupBox0_wca_Custom_Unit_Buffer);
                        }
                    }
                    else
                    {
                        f2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temparr[0], temparr[1]);

                        if (f2 != null)
                        {
                            udGroupBox0_wca_Custom_Unit_Buffer.setIndex(setApp(temparr[0],
                                temparr[1], bMustFill[index],
                                bVisible[index],
                                bEnabled[index],
                                bEditable[index],
                                sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f2));
                            f2.RegisterCallBacksForDefault(udGroupBox0_wca_Custom_Unit_Buffer);
                        }
                    }
                }
            }
            else
                if (sLabels[index] == "Range")
                {
                    PictureBox pictureBox = new PictureBox();
                    pictureBox.SetBounds(4, this.udGroupBox0_wca_Custom_Unit_Buffer.Top, 15, 15);
                    udGroupBox0.Controls.Add(pictureBox);
                    pictureBox.Image = bmpRange;
                    if (temparr != null)
                    {
                        if (this._IsWizardChild)
                        {
                            string cn1 = temparr[0] + "_Setup";
                            f2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cn1, temparr[1]);
                            if (f2 != null)
                            {
                                udGroupBox0_wca_Custom_Unit_Buffer.setIndex(setApp(cn1,
                                    temparr[1], bMustFill[index],
                                    bVisible[index],
                                    bEnabled[index],
                                    bEditable[index],
                                    sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f2));
                                f2.RegisterCallBacksForRange(udGroupBox0_wca_Custom_Unit_Buffer);
                            }
                        }
                        else
                        {
                            f2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temparr[0], temparr[1]);

                            if (f2 != null)
                            {
                                udGroupBox0_wca_Custom_Unit_Buffer.setIndex(setApp(temparr[0],
                                    temparr[1], bMustFill[index],
                                    bVisible[index],
                                    bEnabled[index],
                                    bEditable[index],
                                    sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f2));
                                f2.RegisterCallBacksForRange(udGroupBox0_wca_Custom_Unit_Buffer);
                            }
                        }
                    }
                }
                else
                    if (sLabels[index] == "Min")
                    {
                        PictureBox pictureBox = new PictureBox();
                        pictureBox.SetBounds(0x13, this.udGroupBox0_wca_Custom_Unit_Buffer.Top, 15, 15);
                        udGroupBox0.Controls.Add(pictureBox);
                        pictureBox.Image = bmpFrom;
                        if (temparr != null)
                        {
                            if (this._IsWizardChild)
                            {
                                string cn1 = temparr[0] + "_Setup";
                                f2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cn1, temparr[1]);
                                if (f2 != null)
                                {
                                    udGroupBox0_wca_Custom_Unit_Buffer.setIndex(setApp(cn1,
                                        temparr[1], bMustFill[index],
                                        bVisible[index],
                                        bEnabled[index],
                                        bEditable[index],
                                        sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f2));
                                    f2.RegisterCallBacksForMin(udGroupBox0_wca_Custom_Unit_Buffer);
                                }
                            }
                            else
                            {
                                f2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temparr[0], temparr[1]);

                                if (f2 != null)
                                {
                                    udGroupBox0_wca_Custom_Unit_Buffer.setIndex(setApp(temparr[0],
                                        temparr[1], bMustFill[index],
                                        bVisible[index],
                                        bEnabled[index],
                                        bEditable[index],
                                        sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f2));
                                    f2.RegisterCallBacksForMin(udGroupBox0_wca_Custom_Unit_Buffer);
                                }
                            }
                        }
                    }
                    else
                        if (sLabels[index] == "Max")
                        {
                            PictureBox pictureBox = new PictureBox();
                            pictureBox.SetBounds(0x13, this.udGroupBox0_wca_Custom_Unit_Buffer.Top, 15, 15);
                            udGroupBox0.Controls.Add(pictureBox);
                            pictureBox.Image = bmpTo;
                            if (temparr != null)
                            {
                                if (this._IsWizardChild)
                                {
                                    string cn1 = temparr[0] + "_Setup";
                                    f2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cn1, temparr[1]);
                                    if (f2 != null)
                                    {
                                        udGroupBox0_wca_Custom_Unit_Buffer.setIndex(setApp(cn1,
                                            temparr[1], bMustFill[index],
                                            bVisible[index],
                                            bEnabled[index],
                                            bEditable[index],
                                            sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f2));
                                        f2.RegisterCallBacksForMax(udGroupBox0_wca_Custom_Unit_Buffer);
                                    }
                                }
                                else
                                {
                                    f2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temparr[0], temparr[1]);

                                    if (f2 != null)
                                    {
                                        udGroupBox0_wca_Custom_Unit_Buffer.setIndex(setApp(temparr[0],
                                            temparr[1], bMustFill[index],
                                            bVisible[index],
                                            bEnabled[index],
                                            bEditable[index],
                                            sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f2));
                                        f2.RegisterCallBacksForMax(udGroupBox0_wca_Custom_Unit_Buffer);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // sAppFields[2] holds only the separator. Whatever comes back replaces
                            // the Custom_Unit pair in temparr, and row 3 replaces it again before
                            // the Min and Max rows read it.
                            temparr = Constants.resolve(sAppFields[index]);

                            // If either part is empty or null, row 2 binds nothing and sets no
                            // AppClassName or AppFieldName.
                            if (temparr[0]!="" && temparr[0]!=null && temparr[0]!=String.Empty && temparr[1]!="" && temparr[1]!=null && temparr[1]!=String.Empty)
                            {
                                if (this._IsWizardChild)
                                {
                                    string cn1 = temparr[0] + "_Setup";
                                    f2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cn1, temparr[1]);

                                    this.udGroupBox0_wca_Custom_Unit_Buffer.AppClassName = cn1;
                                    this.udGroupBox0_wca_Custom_Unit_Buffer.AppFieldName = temparr[ 1 ];

                                    if (f2 != null)
                                    {
                                        this.udGroupBox0_wca_Custom_Unit_Buffer.setIndex(setApp(cn1,
                                            temparr[1], bMustFill[index],
                                            bVisible[index],
                                            bEnabled[index],
                                            bEditable[index],
                                            sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f2));
                                        f2.RegisterCallBacks(  this.udGroupBox0_wca_Custom_Unit_Buffer );
                                    }
                                }
                                else
                                {
                                    f2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temparr[0], temparr[1]);

                                    this.udGroupBox0_wca_Custom_Unit_Buffer.AppClassName = temparr[ 0 ];
                                    this.udGroupBox0_wca_Custom_Unit_Buffer.AppFieldName = temparr[ 1 ];

                                    if (f2 != null)
                                    {
                                        this.udGroupBox0_wca_Custom_Unit_Buffer.setIndex(setApp(temparr[0],
                                            temparr[1], bMustFill[index],
                                            bVisible[index],
                                            bEnabled[index],
                                            bEditable[index],
                                            sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f2));
                                        f2.RegisterCallBacks(  this.udGroupBox0_wca_Custom_Unit_Buffer );
                                    }
                                }
                            }
                            else if (sLabels[index] != "" && sLabels[index] != String.Empty && sLabels[index] != null)
                            {
                                // Row 2's label is empty, so an incomplete pair leaves the buffer
                                // control with no value set by this method.
                                udGroupBox0_wca_Custom_Unit_Buffer.SetControlValue(null,sLabels[index]);
                            }
                        }

            // Tool tips appear on the buffer control only if its own lookup succeeded, since f2
            // was declared null at the top of this row.
            if( f2 != null )
            {
                this.udGroupBox0_wca_Custom_Unit_Buffer.SetLongToolTipText( f2.LongTip );
                this.udGroupBox0_wca_Custom_Unit_Buffer.SetShortTipText( f2.ShortTip );
            }

            this.udGroupBox0_wca_Custom_Unit_Buffer.setWindowParent(this.getWindowParent());
            // The buffer control's read-only state is set from bEditable[2], which is true, so it
            // stays editable.
            udGroupBox0_wca_Custom_Unit_Buffer.SetReadOnly(!bEditable[index]);
            // index becomes 3 for the Custom_Length_Ratio row.
            index++;
            #endregion

            #region Control4 ::udGroupBox0_wca_Custom_Length_Ratio

            // Moves the length ratio control to the same x = 0xb9 (185 px) used by row 1.
            udGroupBox0_wca_Custom_Length_Ratio.Left = 0xb9;
            this.udGroupBox0_wca_Custom_Length_Ratio.setWindowParent(this.getWindowParent());
            udGroupBox0_wca_Custom_Length_Ratio.setPanelParent(this);
            // The length ratio caption is loaded by StringId before binding, so the must-fill step
            // can extend it later.
            udGroupBox0_st_wca_Custom_Length_Ratio.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Custom_Length_Ratio.StringId);
            // Clears f2 so a parameter from the buffer row cannot supply this row's tool tips.
            f2 = null;

            // sLabels[3] is "", so row 3 binds its own field in the final else.
            if (sLabels[index] == "DefaultValue")
            {
                PictureBox pictureBox = new PictureBox();
                pictureBox.SetBounds(4, this.udGroupBox0_wca_Custom_Length_Ratio.Top, 15, 15);
                udGroupBox0.Controls.Add(pictureBox);
                pictureBox.Image = bmpDefault;
                // Had row 3 been an icon row, it would bind with the pair from row 2's resolve.
                if (temparr != null)
                {
                    if (this._IsWizardChild)
                    {
                        string cn1 = temparr[0] + "_Setup";
                        f2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cn1, temparr[1]);
                        if (f2 != null)
                        {
                            udGroupBox0_wca_Custom_Length_Ratio.setIndex(setApp(cn1,
                                temparr[1], bMustFill[index],
                                bVisible[index],
                                bEnabled[index],
                                bEditable[index],
                                sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f2));
                            f2.RegisterCallBacksForDefault(udGroupBox0_wca_Custom_Length_Ratio);
                        }
                    }
                    else
                    {
                        f2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temparr[0], temparr[1]);

                        if (f2 != null)
                        {
                            udGroupBox0_wca_Custom_Length_Ratio.setIndex(setApp(temparr[0],
                                temparr[1], bMustFill[index],
                                bVisible[index],
                                bEnabled[index],
                                bEditable[index],
                                sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f2));
                            f2.RegisterCallBacksForDefault(udGroupBox0_wca_Custom_Length_Ratio);
                        }
                    }
                }
                // As on row 1, the icon branches of row 3 use a plain 10-point caption.
                udGroupBox0_st_wca_Custom_Length_Ratio.Font = new Font("Arial", 10F);
            }
            else
                if (sLabels[index] == "Range")
                {
                    PictureBox pictureBox = new PictureBox();
                    pictureBox.SetBounds(4, this.udGroupBox0_wca_Custom_Length_Ratio.Top, 15, 15);
                    udGroupBox0.Controls.Add(pictureBox);
                    pictureBox.Image = bmpRange;
                    if (temparr != null)
                    {
                        if (this._IsWizardChild)
                        {
                            string cn1 = temparr[0] + "_Setup";
                            f2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cn1, temparr[1]);
                            if (f2 != null)
                            {
                                udGroupBox0_wca_Custom_Length_Ratio.setIndex(setApp(cn1,
                                    temparr[1], bMustFill[index],
                                    bVisible[index],
                                    bEnabled[index],
                                    bEditable[index],
                                    sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f2));
                                f2.RegisterCallBacksForRange(udGroupBox0_wca_Custom_Length_Ratio);
                            }
                        }
                        else
                        {
                            f2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temparr[0], temparr[1]);

                            if (f2 != null)
                            {
                                udGroupBox0_wca_Custom_Length_Ratio.setIndex(setApp(temparr[0],
                                    temparr[1], bMustFill[index],
                                    bVisible[index],
                                    bEnabled[index],
                                    bEditable[index],
                                    sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f2));
                                f2.RegisterCallBacksForRange(udGroupBox0_wca_Custom_Length_Ratio);
                            }
                        }
                    }
                    udGroupBox0_st_wca_Custom_Length_Ratio.Font = new Font("Arial", 10F);
                }
                else
                    if (sLabels[index] == "Min")
                    {
                        PictureBox pictureBox = new PictureBox();
                        pictureBox.SetBounds(0x13, this.udGroupBox0_wca_Custom_Length_Ratio.Top, 15, 15);
                        udGroupBox0.Controls.Add(pictureBox);
                        pictureBox.Image = bmpFrom;
                        if (temparr != null)
                        {
                            if (this._IsWizardChild)
                            {
                                string cn1 = temparr[0] + "_Setup";
                                f2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cn1, temparr[1]);
                                if (f2 != null)
                                {
                                    udGroupBox0_wca_Custom_Length_Ratio.setIndex(setApp(cn1,
                                        temparr[1], bMustFill[index],
                                        bVisible[index],
                                        bEnabled[index],
                                        bEditable[index],
                                        sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f2));
                                    f2.RegisterCallBacksForMin(udGroupBox0_wca_Custom_Length_Ratio);
                                }
                            }
                            else
                            {
                                f2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temparr[0], temparr[1]);

                                if (f2 != null)
                                {
                                    udGroupBox0_wca_Custom_Length_Ratio.setIndex(setApp(temparr[0],
                                        temparr[1], bMustFill[index],
                                        bVisible[index],
                                        bEnabled[index],
                                        bEditable[index],
                                        sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f2));
                                    f2.RegisterCallBacksForMin(udGroupBox0_wca_Custom_Length_Ratio);
                                }
                            }
                        }
                        udGroupBox0_st_wca_Custom_Length_Ratio.Font = new Font("Arial", 10F);
                    }
                    else
                        if (sLabels[index] == "Max")
                        {
                            PictureBox pictureBox = new PictureBox();
                            pictureBox.SetBounds(0x13, this.udGroupBox0_wca_Custom_Length_Ratio.Top, 15, 15);
                            udGroupBox0.Controls.Add(pictureBox);
                            pictureBox.Image = bmpTo;
                            if (temparr != null)
                            {
                                if (this._IsWizardChild)
                                {
                                    string cn1 = temparr[0] + "_Setup";
                                    f2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cn1, temparr[1]);
                                    if (f2 != null)
                                    {
                                        udGroupBox0_wca_Custom_Length_Ratio.setIndex(setApp(cn1,
                                            temparr[1], bMustFill[index],
                                            bVisible[index],
                                            bEnabled[index],
                                            bEditable[index],
                                            sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f2));
                                        f2.RegisterCallBacksForMax(udGroupBox0_wca_Custom_Length_Ratio);
                                    }
                                }
                                else
                                {
                                    f2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temparr[0], temparr[1]);

                                    if (f2 != null)
                                    {
                                        udGroupBox0_wca_Custom_Length_Ratio.setIndex(setApp(temparr[0],
                                            temparr[1], bMustFill[index],
                                            bVisible[index],
                                            bEnabled[index],
                                            bEditable[index],
                                            sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f2));
                                        f2.RegisterCallBacksForMax(udGroupBox0_wca_Custom_Length_Ratio);
                                    }
                                }
                            }
                            udGroupBox0_st_wca_Custom_Length_Ratio.Font = new Font("Arial", 10F);
                        }
                        else
                        {
                            // Row 3 checks the length ratio control's thisType against the same
                            // list of type names before resolving.
                            if (this.udGroupBox0_wca_Custom_Length_Ratio.thisType == "DTMTallSle" || this.udGroupBox0_wca_Custom_Length_Ratio.thisType == "DTMSle_LongUnit" || this.udGroupBox0_wca_Custom_Length_Ratio.thisType == "DTMCombo" || this.udGroupBox0_wca_Custom_Length_Ratio.thisType == "DTMComboLong" || this.udGroupBox0_wca_Custom_Length_Ratio.thisType == "DTMSle" || this.udGroupBox0_wca_Custom_Length_Ratio.thisType == "DTMComboWithUnit" || this.udGroupBox0_wca_Custom_Length_Ratio.thisType == "DTMSle_Density" || this.udGroupBox0_wca_Custom_Length_Ratio.thisType == "DTMSle_LongUnit" || this.udGroupBox0_wca_Custom_Length_Ratio.thisType == "DTMSleApplicationMode" || this.udGroupBox0_wca_Custom_Length_Ratio.thisType == "DTMTallCombo" || this.udGroupBox0_wca_Custom_Length_Ratio.thisType == "DTMTallSle_LongUnit")
                            {
                                this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
                            }

                            // This pair, ConfigData::Custom_Length_Ratio, is the one rows 4 and 5
                            // inherit. Neither of them resolves anything, so the Min and Max
                            // controls bind to the same class and field names as this row.
                            temparr = Constants.resolve(sAppFields[index]);

                            if (temparr[0]!="" && temparr[0]!=null && temparr[0]!=String.Empty && temparr[1]!="" && temparr[1]!=null && temparr[1]!=String.Empty)
                            {
                                if (this._IsWizardChild)
                                {
                                    string cn1 = temparr[0] + "_Setup";
                                    f2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cn1, temparr[1]);

                                    // AppClassName holds the suffixed class name in a wizard,
                                    // matching the lookup just made.
                                    this.udGroupBox0_wca_Custom_Length_Ratio.AppClassName = cn1;
                                    this.udGroupBox0_wca_Custom_Length_Ratio.AppFieldName = temparr[ 1 ];

                                    if (f2 != null)
                                    {
                                        this.udGroupBox0_wca_Custom_Length_Ratio.setIndex(setApp(cn1,
                                            temparr[1], bMustFill[index],
                                            bVisible[index],
                                            bEnabled[index],
                                            bEditable[index],
                                            sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f2));
                                        f2.RegisterCallBacks(  this.udGroupBox0_wca_Custom_Length_Ratio );
                                    }
                                }
                                else
                                {
                                    f2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temparr[0], temparr[1]);

                                    this.udGroupBox0_wca_Custom_Length_Ratio.AppClassName = temparr[ 0 ];
                                    this.udGroupBox0_wca_Custom_Length_Ratio.AppFieldName = temparr[ 1 ];

                                    if (f2 != null)
                                    {
                                        this.udGroupBox0_wca_Custom_Length_Ratio.setIndex(setApp(temparr[0],
                                            temparr[1], bMustFill[index],
                                            bVisible[index],
                                            bEnabled[index],
                                            bEditable[index],
                                            sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f2));
                                        f2.RegisterCallBacks(  this.udGroupBox0_wca_Custom_Length_Ratio );
                                    }
                                }

                                // Row 3 gets the bold 13-point caption, 164 px wide and as tall as
                                // the length ratio control is at this moment.
                                udGroupBox0_st_wca_Custom_Length_Ratio.Font = new Font("Arial",  13F, FontStyle.Bold);
                                udGroupBox0_st_wca_Custom_Length_Ratio.Height = udGroupBox0_wca_Custom_Length_Ratio.Height;
                                udGroupBox0_st_wca_Custom_Length_Ratio.Width = 0xa4;

                                // Here the lookahead fires, because sLabels[4] is "Min". The
                                // length ratio control is resized right after its caption copied
                                // the old height. For example, a DTMTallSle control becomes 39 px
                                // and a DTMCombo becomes 22 px.
                                if( index < sLabels.Length - 1 && sLabels[index+1] == "Min")
                                {
                                    if( this.udGroupBox0_wca_Custom_Length_Ratio.thisType == "DTMTallSle" || this.udGroupBox0_wca_Custom_Length_Ratio.thisType == "DTMSle_LongUnit" )
                                    {
                                        // The two tall types get 39 px; the same pair of names
                                        // appears in the help-keyword list above.
                                        udGroupBox0_wca_Custom_Length_Ratio.Height = 39;
                                    }
                                    else
                                    {
                                        udGroupBox0_wca_Custom_Length_Ratio.Height = 22;
                                    }
                                }
                            }
                            else if (sLabels[index] != "" && sLabels[index] != String.Empty && sLabels[index] != null)
                            {
                                udGroupBox0_wca_Custom_Length_Ratio.SetControlValue(null,sLabels[index]);
                            }
                        }

            // bMustFill[3] is false, so the length ratio caption gets no star.
            if(bMustFill[index])
            {
                udGroupBox0_st_wca_Custom_Length_Ratio.Text = this.udGroupBox0_st_wca_Custom_Length_Ratio.Text + "*";
            }

            // The tool tips come from the length ratio parameter. Rows 4 and 5 copy tips from a
            // parameter looked up with the same names.
            if( f2 != null )
            {
                this.udGroupBox0_wca_Custom_Length_Ratio.SetLongToolTipText( f2.LongTip );
                this.udGroupBox0_wca_Custom_Length_Ratio.SetShortTipText( f2.ShortTip );
            }

            this.udGroupBox0_wca_Custom_Length_Ratio.setWindowParent(this.getWindowParent());
            udGroupBox0_wca_Custom_Length_Ratio.SetReadOnly(!bEditable[index]);
            // index becomes 4 for the from control, the first row that reuses temparr.
            index++;
            #endregion

            #region Control5 ::udGroupBox0_wca_CustomLengthRatio_from

            // The from control also moves to x = 185 px. Its Min icon is placed at x = 19 inside
            // the group box.
            udGroupBox0_wca_CustomLengthRatio_from.Left = 0xb9;
            this.udGroupBox0_wca_CustomLengthRatio_from.setWindowParent(this.getWindowParent());
            udGroupBox0_wca_CustomLengthRatio_from.setPanelParent(this);
            // The from caption is loaded by StringId. The Min branch later sets its font to plain
            // 10-point, overriding the designer font.
            udGroupBox0_st_wca_CustomLengthRatio_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_CustomLengthRatio_from.StringId);
            // This reset matters because the Min branch can find no field. Without it, row 3's
            // parameter would remain in f2 and its tips would be copied onto the from control even
            // though nothing was bound.
            f2 = null;

            // sLabels[4] is "Min", so the DefaultValue and Range tests fail and control reaches
            // the Min branch.
            if (sLabels[index] == "DefaultValue")
            {
                PictureBox pictureBox = new PictureBox();
                pictureBox.SetBounds(4, this.udGroupBox0_wca_CustomLengthRatio_from.Top, 15, 15);
                udGroupBox0.Controls.Add(pictureBox);
                pictureBox.Image = bmpDefault;
                // This test would also pass on row 4, since temparr still holds row 3's pair.
                if (temparr != null)
                {
                    if (this._IsWizardChild)
                    {
                        string cn1 = temparr[0] + "_Setup";
                        f2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cn1, temparr[1]);
                        if (f2 != null)
                        {
                            udGroupBox0_wca_CustomLengthRatio_from.setIndex(setApp(cn1,
                                temparr[1], bMustFill[index],
                                bVisible[index],
                                bEnabled[index],
                                bEditable[index],
                                sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f2));
                            f2.RegisterCallBacksForDefault(udGroupBox0_wca_CustomLengthRatio_from);
                        }
                    }
                    else
                    {
                        f2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temparr[0], temparr[1]);

                        if (f2 != null)
                        {
                            udGroupBox0_wca_CustomLengthRatio_from.setIndex(setApp(temparr[0],
                                temparr[1], bMustFill[index],
                                bVisible[index],
                                bEnabled[index],
                                bEditable[index],
                                sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f2));
                            f2.RegisterCallBacksForDefault(udGroupBox0_wca_CustomLengthRatio_from);
                        }
                    }
                }
                udGroupBox0_st_wca_CustomLengthRatio_from.Font = new Font("Arial", 10F);
            }
            else
                if (sLabels[index] == "Range")
                {
                    PictureBox pictureBox = new PictureBox();
                    pictureBox.SetBounds(4, this.udGroupBox0_wca_CustomLengthRatio_from.Top, 15, 15);
                    udGroupBox0.Controls.Add(pictureBox);
                    pictureBox.Image = bmpRange;
                    if (temparr != null)
                    {
                        if (this._IsWizardChild)
                        {
                            string cn1 = temparr[0] + "_Setup";
                            f2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cn1, temparr[1]);
                            if (f2 != null)
                            {
                                udGroupBox0_wca_CustomLengthRatio_from.setIndex(setApp(cn1,
                                    temparr[1], bMustFill[index],
                                    bVisible[index],
                                    bEnabled[index],
                                    bEditable[index],
                                    sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f2));
                                f2.RegisterCallBacksForRange(udGroupBox0_wca_CustomLengthRatio_from);
                            }
                        }
                        else
                        {
                            f2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temparr[0], temparr[1]);

                            if (f2 != null)
                            {
                                udGroupBox0_wca_CustomLengthRatio_from.setIndex(setApp(temparr[0],
                                    temparr[1], bMustFill[index],
                                    bVisible[index],
                                    bEnabled[index],
                                    bEditable[index],
                                    sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f2));
                                f2.RegisterCallBacksForRange(udGroupBox0_wca_CustomLengthRatio_from);
                            }
                        }
                    }
                    udGroupBox0_st_wca_CustomLengthRatio_from.Font = new Font("Arial", 10F);
                }
                else
                    if (sLabels[index] == "Min")
                    {
                        // Row 4 gets the bmpFrom icon at x = 19, at the from control's current
                        // Top.
                        PictureBox pictureBox = new PictureBox();
                        pictureBox.SetBounds(0x13, this.udGroupBox0_wca_CustomLengthRatio_from.Top, 15, 15);
                        udGroupBox0.Controls.Add(pictureBox);
                        pictureBox.Image = bmpFrom;
                        // temparr still holds what row 3 resolved, because nothing has reassigned
                        // it since. The test passes whenever that resolve returned an array.
                        if (temparr != null)
                        {
                            if (this._IsWizardChild)
                            {
                                string cn1 = temparr[0] + "_Setup";
                                // The lookup uses row 3's class and field names, with the same
                                // _Setup suffix rule in a wizard. The from control is therefore
                                // tied to the length ratio field, not to a field of its own.
                                f2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cn1, temparr[1]);
                                if (f2 != null)
                                {
                                    // setApp receives row 4's slot of every array but row 3's
                                    // field names. Any per-row flag change for the from control
                                    // must go in slot 4.
                                    udGroupBox0_wca_CustomLengthRatio_from.setIndex(setApp(cn1,
                                        temparr[1], bMustFill[index],
                                        bVisible[index],
                                        bEnabled[index],
                                        bEditable[index],
                                        sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f2));
                                    // Registers the from control through RegisterCallBacksForMin
                                    // on that parameter. This is in addition to row 3's plain
                                    // RegisterCallBacks on the same names.
                                    f2.RegisterCallBacksForMin(udGroupBox0_wca_CustomLengthRatio_from);
                                }
                            }
                            else
                            {
                                // Outside a wizard, the from control looks up the length ratio
                                // field under its plain class name.
                                f2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temparr[0], temparr[1]);

                                if (f2 != null)
                                {
                                    udGroupBox0_wca_CustomLengthRatio_from.setIndex(setApp(temparr[0],
                                        temparr[1], bMustFill[index],
                                        bVisible[index],
                                        bEnabled[index],
                                        bEditable[index],
                                        sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f2));
                                    f2.RegisterCallBacksForMin(udGroupBox0_wca_CustomLengthRatio_from);
                                }
                            }
                        }
                        // The from caption is set to plain 10-point Arial. It is not resized or
                        // widened the way main-row captions are.
                        udGroupBox0_st_wca_CustomLengthRatio_from.Font = new Font("Arial", 10F);
                    }
                    else
                        if (sLabels[index] == "Max")
                        {
                            PictureBox pictureBox = new PictureBox();
                            pictureBox.SetBounds(0x13, this.udGroupBox0_wca_CustomLengthRatio_from.Top, 15, 15);
                            udGroupBox0.Controls.Add(pictureBox);
                            pictureBox.Image = bmpTo;
                            if (temparr != null)
                            {
                                if (this._IsWizardChild)
                                {
                                    string cn1 = temparr[0] + "_Setup";
                                    f2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cn1, temparr[1]);
                                    if (f2 != null)
                                    {
                                        udGroupBox0_wca_CustomLengthRatio_from.setIndex(setApp(cn1,
                                            temparr[1], bMustFill[index],
                                            bVisible[index],
                                            bEnabled[index],
                                            bEditable[index],
                                            sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f2));
                                        f2.RegisterCallBacksForMax(udGroupBox0_wca_CustomLengthRatio_from);
                                    }
                                }
                                else
                                {
                                    f2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temparr[0], temparr[1]);

                                    if (f2 != null)
                                    {
                                        udGroupBox0_wca_CustomLengthRatio_from.setIndex(setApp(temparr[0],
                                            temparr[1], bMustFill[index],
                                            bVisible[index],
                                            bEnabled[index],
                                            bEditable[index],
                                            sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f2));
                                        f2.RegisterCallBacksForMax(udGroupBox0_wca_CustomLengthRatio_from);
                                    }
                                }
                            }
                            udGroupBox0_st_wca_CustomLengthRatio_from.Font = new Font("Arial", 10F);
                        }
                        else
                        {
                            if (this.udGroupBox0_wca_CustomLengthRatio_from.thisType == "DTMTallSle" || this.udGroupBox0_wca_CustomLengthRatio_from.thisType == "DTMSle_LongUnit" || this.udGroupBox0_wca_CustomLengthRatio_from.thisType == "DTMCombo" || this.udGroupBox0_wca_CustomLengthRatio_from.thisType == "DTMComboLong" || this.udGroupBox0_wca_CustomLengthRatio_from.thisType == "DTMSle" || this.udGroupBox0_wca_CustomLengthRatio_from.thisType == "DTMComboWithUnit" || this.udGroupBox0_wca_CustomLengthRatio_from.thisType == "DTMSle_Density" || this.udGroupBox0_wca_CustomLengthRatio_from.thisType == "DTMSle_LongUnit" || this.udGroupBox0_wca_CustomLengthRatio_from.thisType == "DTMSleApplicationMode" || this.udGroupBox0_wca_CustomLengthRatio_from.thisType == "DTMTallCombo" || this.udGroupBox0_wca_CustomLengthRatio_from.thisType == "DTMTallSle_LongUnit")
                            {
                                this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
                            }

                            temparr = Constants.resolve(sAppFields[index]);

                            if (temparr[0]!="" && temparr[0]!=null && temparr[0]!=String.Empty && temparr[1]!="" && temparr[1]!=null && temparr[1]!=String.Empty)
                            {
                                if (this._IsWizardChild)
                                {
                                    string cn1 = temparr[0] + "_Setup";
                                    f2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cn1, temparr[1]);

                                    this.udGroupBox0_wca_CustomLengthRatio_from.AppClassName = cn1;
                                    this.udGroupBox0_wca_CustomLengthRatio_from.AppFieldName = temparr[ 1 ];

                                    if (f2 != null)
                                    {
                                        this.udGroupBox0_wca_CustomLengthRatio_from.setIndex(setApp(cn1,
                                            temparr[1], bMustFill[index],
                                            bVisible[index],
                                            bEnabled[index],
                                            bEditable[index],
                                            sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f2));
                                        f2.RegisterCallBacks(  this.udGroupBox0_wca_CustomLengthRatio_from );
                                    }
                                }
                                else
                                {
                                    f2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temparr[0], temparr[1]);

                                    this.udGroupBox0_wca_CustomLengthRatio_from.AppClassName = temparr[ 0 ];
                                    this.udGroupBox0_wca_CustomLengthRatio_from.AppFieldName = temparr[ 1 ];

                                    if (f2 != null)
                                    {
                                        this.udGroupBox0_wca_CustomLengthRatio_from.setIndex(setApp(temparr[0],
                                            temparr[1], bMustFill[index],
                                            bVisible[index],
                                            bEnabled[index],
                                            bEditable[index],
                                            sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f2));
                                        f2.RegisterCallBacks(  this.udGroupBox0_wca_CustomLengthRatio_from );
                                    }
                                }

                                udGroupBox0_st_wca_CustomLengthRatio_from.Font = new Font("Arial",  13F, FontStyle.Bold);
                                udGroupBox0_st_wca_CustomLengthRatio_from.Height = udGroupBox0_wca_CustomLengthRatio_from.Height;
                                udGroupBox0_st_wca_CustomLengthRatio_from.Width = 0xa4;

                                if( index < sLabels.Length - 1 && sLabels[index+1] == "Min")
                                {
                                    if( this.udGroupBox0_wca_CustomLengthRatio_from.thisType == "DTMTallSle" || this.udGroupBox0_wca_CustomLengthRatio_from.thisType == "DTMSle_LongUnit" )
                                    {
                                        udGroupBox0_wca_CustomLengthRatio_from.Height = 39;
                                    }
                                    else
                                    {
                                        udGroupBox0_wca_CustomLengthRatio_from.Height = 22;
                                    }
                                }
                            }
                            else if (sLabels[index] != "" && sLabels[index] != String.Empty && sLabels[index] != null)
                            {
                                // Unreachable for row 4 while its label is "Min". If the label
                                // were changed to a non-icon value, this is where it would be
                                // written into the control.
                                udGroupBox0_wca_CustomLengthRatio_from.SetControlValue(null,sLabels[index]);
                            }
                        }

            // bMustFill[4] is false, so the from caption gets no star.
            if(bMustFill[index])
            {
                udGroupBox0_st_wca_CustomLengthRatio_from.Text = this.udGroupBox0_st_wca_CustomLengthRatio_from.Text + "*";
            }

            // The from control shows the tool tips of the parameter looked up with row 3's names.
            if( f2 != null )
            {
                this.udGroupBox0_wca_CustomLengthRatio_from.SetLongToolTipText( f2.LongTip );
                this.udGroupBox0_wca_CustomLengthRatio_from.SetShortTipText( f2.ShortTip );
            }

            this.udGroupBox0_wca_CustomLengthRatio_from.setWindowParent(this.getWindowParent());
            udGroupBox0_wca_CustomLengthRatio_from.SetReadOnly(!bEditable[index]);
            // index becomes 5 for the to control.
            index++;
            #endregion

            #region Control6 ::udGroupBox0_wca_CustomLengthRatio_to

            // The to control moves to x = 185 px, the same as the from control above it.
            udGroupBox0_wca_CustomLengthRatio_to.Left = 0xb9;
            this.udGroupBox0_wca_CustomLengthRatio_to.setWindowParent(this.getWindowParent());
            udGroupBox0_wca_CustomLengthRatio_to.setPanelParent(this);
            // The to caption is loaded by StringId before the Max branch changes its font.
            udGroupBox0_st_wca_CustomLengthRatio_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_CustomLengthRatio_to.StringId);
            // Cleared so the parameter the from row found is not reused if this row's lookup
            // fails.
            f2 = null;

            // sLabels[5] is "Max". It fails the DefaultValue, Range and Min tests before matching.
            if (sLabels[index] == "DefaultValue")
            {
                PictureBox pictureBox = new PictureBox();
                pictureBox.SetBounds(4, this.udGroupBox0_wca_CustomLengthRatio_to.Top, 15, 15);
                udGroupBox0.Controls.Add(pictureBox);
                pictureBox.Image = bmpDefault;
                if (temparr != null)
                {
                    if (this._IsWizardChild)
                    {
                        string cn1 = temparr[0] + "_Setup";
                        f2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cn1, temparr[1]);
                        if (f2 != null)
                        {
                            udGroupBox0_wca_CustomLengthRatio_to.setIndex(setApp(cn1,
                                temparr[1], bMustFill[index],
                                bVisible[index],
                                bEnabled[index],
                                bEditable[index],
                                sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f2));
                            f2.RegisterCallBacksForDefault(udGroupBox0_wca_CustomLengthRatio_to);
                        }
                    }
                    else
                    {
                        f2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temparr[0], temparr[1]);

                        if (f2 != null)
                        {
                            udGroupBox0_wca_CustomLengthRatio_to.setIndex(setApp(temparr[0],
                                temparr[1], bMustFill[index],
                                bVisible[index],
                                bEnabled[index],
                                bEditable[index],
                                sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f2));
                            f2.RegisterCallBacksForDefault(udGroupBox0_wca_CustomLengthRatio_to);
                        }
                    }
                }
                udGroupBox0_st_wca_CustomLengthRatio_to.Font = new Font("Arial", 10F);
            }
            else
                if (sLabels[index] == "Range")
                {
                    PictureBox pictureBox = new PictureBox();
                    pictureBox.SetBounds(4, this.udGroupBox0_wca_CustomLengthRatio_to.Top, 15, 15);
                    udGroupBox0.Controls.Add(pictureBox);
                    pictureBox.Image = bmpRange;
                    if (temparr != null)
                    {
                        if (this._IsWizardChild)
                        {
                            string cn1 = temparr[0] + "_Setup";
                            f2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cn1, temparr[1]);
                            if (f2 != null)
                            {
                                udGroupBox0_wca_CustomLengthRatio_to.setIndex(setApp(cn1,
                                    temparr[1], bMustFill[index],
                                    bVisible[index],
                                    bEnabled[index],
                                    bEditable[index],
                                    sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f2));
                                f2.RegisterCallBacksForRange(udGroupBox0_wca_CustomLengthRatio_to);
                            }
                        }
                        else
                        {
                            f2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temparr[0], temparr[1]);

                            if (f2 != null)
                            {
                                udGroupBox0_wca_CustomLengthRatio_to.setIndex(setApp(temparr[0],
                                    temparr[1], bMustFill[index],
                                    bVisible[index],
                                    bEnabled[index],
                                    bEditable[index],
                                    sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f2));
                                f2.RegisterCallBacksForRange(udGroupBox0_wca_CustomLengthRatio_to);
                            }
                        }
                    }
                    udGroupBox0_st_wca_CustomLengthRatio_to.Font = new Font("Arial", 10F);
                }
                else
                    if (sLabels[index] == "Min")
                    {
                        PictureBox pictureBox = new PictureBox();
                        pictureBox.SetBounds(0x13, this.udGroupBox0_wca_CustomLengthRatio_to.Top, 15, 15);
                        udGroupBox0.Controls.Add(pictureBox);
                        pictureBox.Image = bmpFrom;
                        if (temparr != null)
                        {
                            if (this._IsWizardChild)
                            {
                                string cn1 = temparr[0] + "_Setup";
                                f2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cn1, temparr[1]);
                                if (f2 != null)
                                {
                                    udGroupBox0_wca_CustomLengthRatio_to.setIndex(setApp(cn1,
                                        temparr[1], bMustFill[index],
                                        bVisible[index],
                                        bEnabled[index],
                                        bEditable[index],
                                        sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f2));
                                    f2.RegisterCallBacksForMin(udGroupBox0_wca_CustomLengthRatio_to);
                                }
                            }
                            else
                            {
                                f2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temparr[0], temparr[1]);

                                if (f2 != null)
                                {
                                    udGroupBox0_wca_CustomLengthRatio_to.setIndex(setApp(temparr[0],
                                        temparr[1], bMustFill[index],
                                        bVisible[index],
                                        bEnabled[index],
                                        bEditable[index],
                                        sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f2));
                                    f2.RegisterCallBacksForMin(udGroupBox0_wca_CustomLengthRatio_to);
                                }
                            }
                        }
                        udGroupBox0_st_wca_CustomLengthRatio_to.Font = new Font("Arial", 10F);
                    }
                    else
                        if (sLabels[index] == "Max")
                        {
                            // Row 5 gets the bmpTo icon at x = 19, level with the to control's
                            // Top.
                            PictureBox pictureBox = new PictureBox();
                            pictureBox.SetBounds(0x13, this.udGroupBox0_wca_CustomLengthRatio_to.Top, 15, 15);
                            udGroupBox0.Controls.Add(pictureBox);
                            pictureBox.Image = bmpTo;
                            // Row 4's Min branch did not touch temparr, so row 5 also sees row 3's
                            // length ratio pair.
                            if (temparr != null)
                            {
                                if (this._IsWizardChild)
                                {
                                    string cn1 = temparr[0] + "_Setup";
                                    // The wizard lookup matches rows 3 and 4, so all three
                                    // controls are tied to one field name.
                                    f2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cn1, temparr[1]);
                                    if (f2 != null)
                                    {
                                        udGroupBox0_wca_CustomLengthRatio_to.setIndex(setApp(cn1,
                                            temparr[1], bMustFill[index],
                                            bVisible[index],
                                            bEnabled[index],
                                            bEditable[index],
                                            sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f2));
                                        // Registers the to control through
                                        // RegisterCallBacksForMax, completing the set: plain on
                                        // row 3, Min on row 4, Max on row 5.
                                        f2.RegisterCallBacksForMax(udGroupBox0_wca_CustomLengthRatio_to);
                                    }
                                }
                                else
                                {
                                    // Outside a wizard, the to control looks up the same plain
                                    // class and field as the from control.
                                    f2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temparr[0], temparr[1]);

                                    if (f2 != null)
                                    {
                                        udGroupBox0_wca_CustomLengthRatio_to.setIndex(setApp(temparr[0],
                                            temparr[1], bMustFill[index],
                                            bVisible[index],
                                            bEnabled[index],
                                            bEditable[index],
                                            sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f2));
                                        f2.RegisterCallBacksForMax(udGroupBox0_wca_CustomLengthRatio_to);
                                    }
                                }
                            }
                            // The to caption gets the same plain 10-point font as the from
                            // caption.
                            udGroupBox0_st_wca_CustomLengthRatio_to.Font = new Font("Arial", 10F);
                        }
                        else
                        {
                            if (this.udGroupBox0_wca_CustomLengthRatio_to.thisType == "DTMTallSle" || this.udGroupBox0_wca_CustomLengthRatio_to.thisType == "DTMSle_LongUnit" || this.udGroupBox0_wca_CustomLengthRatio_to.thisType == "DTMCombo" || this.udGroupBox0_wca_CustomLengthRatio_to.thisType == "DTMComboLong" || this.udGroupBox0_wca_CustomLengthRatio_to.thisType == "DTMSle" || this.udGroupBox0_wca_CustomLengthRatio_to.thisType == "DTMComboWithUnit" || this.udGroupBox0_wca_CustomLengthRatio_to.thisType == "DTMSle_Density" || this.udGroupBox0_wca_CustomLengthRatio_to.thisType == "DTMSle_LongUnit" || this.udGroupBox0_wca_CustomLengthRatio_to.thisType == "DTMSleApplicationMode" || this.udGroupBox0_wca_CustomLengthRatio_to.thisType == "DTMTallCombo" || this.udGroupBox0_wca_CustomLengthRatio_to.thisType == "DTMTallSle_LongUnit")
                            {
                                this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
                            }

                            temparr = Constants.resolve(sAppFields[index]);

                            if (temparr[0]!="" && temparr[0]!=null && temparr[0]!=String.Empty && temparr[1]!="" && temparr[1]!=null && temparr[1]!=String.Empty)
                            {
                                if (this._IsWizardChild)
                                {
                                    string cn1 = temparr[0] + "_Setup";
                                    f2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cn1, temparr[1]);

                                    this.udGroupBox0_wca_CustomLengthRatio_to.AppClassName = cn1;
                                    this.udGroupBox0_wca_CustomLengthRatio_to.AppFieldName = temparr[ 1 ];

                                    if (f2 != null)
                                    {
                                        this.udGroupBox0_wca_CustomLengthRatio_to.setIndex(setApp(cn1,
                                            temparr[1], bMustFill[index],
                                            bVisible[index],
                                            bEnabled[index],
                                            bEditable[index],
                                            sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f2));
                                        f2.RegisterCallBacks(  this.udGroupBox0_wca_CustomLengthRatio_to );
                                    }
                                }
                                else
                                {
                                    f2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temparr[0], temparr[1]);

                                    this.udGroupBox0_wca_CustomLengthRatio_to.AppClassName = temparr[ 0 ];
                                    this.udGroupBox0_wca_CustomLengthRatio_to.AppFieldName = temparr[ 1 ];

                                    if (f2 != null)
                                    {
                                        this.udGroupBox0_wca_CustomLengthRatio_to.setIndex(setApp(temparr[0],
                                            temparr[1], bMustFill[index],
                                            bVisible[index],
                                            bEnabled[index],
                                            bEditable[index],
                                            sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f2));
                                        f2.RegisterCallBacks(  this.udGroupBox0_wca_CustomLengthRatio_to );
                                    }
                                }

                                udGroupBox0_st_wca_CustomLengthRatio_to.Font = new Font("Arial",  13F, FontStyle.Bold);
                                udGroupBox0_st_wca_CustomLengthRatio_to.Height = udGroupBox0_wca_CustomLengthRatio_to.Height;
                                udGroupBox0_st_wca_CustomLengthRatio_to.Width = 0xa4;

                                if( index < sLabels.Length - 1 && sLabels[index+1] == "Min")
                                {
                                    if( this.udGroupBox0_wca_CustomLengthRatio_to.thisType == "DTMTallSle" || this.udGroupBox0_wca_CustomLengthRatio_to.thisType == "DTMSle_LongUnit" )
                                    {
                                        udGroupBox0_wca_CustomLengthRatio_to.Height = 39;
                                    }
                                    else
                                    {
                                        udGroupBox0_wca_CustomLengthRatio_to.Height = 22;
                                    }
                                }
                            }
                            else if (sLabels[index] != "" && sLabels[index] != String.Empty && sLabels[index] != null)
                            {
                                udGroupBox0_wca_CustomLengthRatio_to.SetControlValue(null,sLabels[index]);
                            }
                        }

            // bMustFill[5] is false, so the to caption is left without a star.
            if(bMustFill[index])
            {
                udGroupBox0_st_wca_CustomLengthRatio_to.Text = this.udGroupBox0_st_wca_CustomLengthRatio_to.Text + "*";
            }

            // The to control receives the same tool tips as rows 3 and 4 whenever their shared
            // lookup succeeds.
            if( f2 != null )
            {
                this.udGroupBox0_wca_CustomLengthRatio_to.SetLongToolTipText( f2.LongTip );
                this.udGroupBox0_wca_CustomLengthRatio_to.SetShortTipText( f2.ShortTip );
            }

            this.udGroupBox0_wca_CustomLengthRatio_to.setWindowParent(this.getWindowParent());
            udGroupBox0_wca_CustomLengthRatio_to.SetReadOnly(!bEditable[index]);
            // index becomes 6 for the length ratio buffer row.
            index++;
            #endregion

            #region Control7 ::udGroupBox0_wca_Custom_Length_Ratio_Buffer

            // The second buffer row is set up like row 2, with parents only and no position or
            // caption change.
            this.udGroupBox0_wca_Custom_Length_Ratio_Buffer.setWindowParent(this.getWindowParent());
            udGroupBox0_wca_Custom_Length_Ratio_Buffer.setPanelParent(this);
            // f3 is a new variable for rows 6 and 7; it starts null here and is reset at the top
            // of row 7.
            BaseConfigParam f3 = null;
            // sLabels[6] is "", so row 6 goes to the final else.
            if (sLabels[index] == "DefaultValue")
            {
                PictureBox pictureBox = new PictureBox();
                pictureBox.SetBounds(4, this.udGroupBox0_wca_Custom_Length_Ratio_Buffer.Top, 15, 15);
                udGroupBox0.Controls.Add(pictureBox);
                pictureBox.Image = bmpDefault;
                // Had row 6 been an icon row, it would still be reading row 3's pair from temparr.
                if (temparr != null)
                {
                    if (this._IsWizardChild)
                    {
                        string cn1 = temparr[0] + "_Setup";
                        f3 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cn1, temparr[1]);
                        if (f3 != null)
                        {
                            udGroupBox0_wca_Custom_Length_Ratio_Buffer.setIndex(setApp(cn1,
                                temparr[1], bMustFill[index],
                                bVisible[index],
                                bEnabled[index],
                                bEditable[index],
                                sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f3));
                            f3.RegisterCallBacksForDefault(udGroupBox0_wca_Custom_Length_Ratio_Buffer);
                        }
                    }
                    else
                    {
                        f3 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temparr[0], temparr[1]);

                        if (f3 != null)
                        {
                            udGroupBox0_wca_Custom_Length_Ratio_Buffer.setIndex(setApp(temparr[0],
                                temparr[1], bMustFill[index],
                                bVisible[index],
                                bEnabled[index],
                                bEditable[index],
                                sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f3));
                            f3.RegisterCallBacksForDefault(udGroupBox0_wca_Custom_Length_Ratio_Buffer);
                        }
                    }
                }
            }
            else
                if (sLabels[index] == "Range")
                {
                    PictureBox pictureBox = new PictureBox();
                    pictureBox.SetBounds(4, this.udGroupBox0_wca_Custom_Length_Ratio_Buffer.Top, 15, 15);
                    udGroupBox0.Controls.Add(pictureBox);
                    pictureBox.Image = bmpRange;
                    if (temparr != null)
                    {
                        if (this._IsWizardChild)
                        {
                            string cn1 = temparr[0] + "_Setup";
                            f3 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cn1, temparr[1]);
                            if (f3 != null)
                            {
                                udGroupBox0_wca_Custom_Length_Ratio_Buffer.setIndex(setApp(cn1,
                                    temparr[1], bMustFill[index],
                                    bVisible[index],
                                    bEnabled[index],
                                    bEditable[index],
                                    sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f3));
                                f3.RegisterCallBacksForRange(udGroupBox0_wca_Custom_Length_Ratio_Buffer);
                            }
                        }
                        else
                        {
                            f3 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temparr[0], temparr[1]);

                            if (f3 != null)
                            {
                                udGroupBox0_wca_Custom_Length_Ratio_Buffer.setIndex(setApp(temparr[0],
                                    temparr[1], bMustFill[index],
                                    bVisible[index],
                                    bEnabled[index],
                                    bEditable[index],
                                    sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f3));
                                f3.RegisterCallBacksForRange(udGroupBox0_wca_Custom_Length_Ratio_Buffer);
                            }
                        }
                    }
                }
                else
                    if (sLabels[index] == "Min")
                    {
                        PictureBox pictureBox = new PictureBox();
                        pictureBox.SetBounds(0x13, this.udGroupBox0_wca_Custom_Length_Ratio_Buffer.Top, 15, 15);
                        udGroupBox0.Controls.Add(pictureBox);
                        pictureBox.Image = bmpFrom;
                        if (temparr != null)
                        {
                            if (this._IsWizardChild)
                            {
                                string cn1 = temparr[0] + "_Setup";
                                f3 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cn1, temparr[1]);
                                if (f3 != null)
                                {
                                    udGroupBox0_wca_Custom_Length_Ratio_Buffer.setIndex(setApp(cn1,
                                        temparr[1], bMustFill[index],
                                        bVisible[index],
                                        bEnabled[index],
                                        bEditable[index],
                                        sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f3));
                                    f3.RegisterCallBacksForMin(udGroupBox0_wca_Custom_Length_Ratio_Buffer);
                                }
                            }
                            else
                            {
                                f3 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temparr[0], temparr[1]);

                                if (f3 != null)
                                {
                                    udGroupBox0_wca_Custom_Length_Ratio_Buffer.setIndex(setApp(temparr[0],
                                        temparr[1], bMustFill[index],
                                        bVisible[index],
                                        bEnabled[index],
                                        bEditable[index],
                                        sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f3));
                                    f3.RegisterCallBacksForMin(udGroupBox0_wca_Custom_Length_Ratio_Buffer);
                                }
                            }
                        }
                    }
                    else
                        if (sLabels[index] == "Max")
                        {
                            PictureBox pictureBox = new PictureBox();
                            pictureBox.SetBounds(0x13, this.udGroupBox0_wca_Custom_Length_Ratio_Buffer.Top, 15, 15);
                            udGroupBox0.Controls.Add(pictureBox);
                            pictureBox.Image = bmpTo;
                            if (temparr != null)
                            {
                                if (this._IsWizardChild)
                                {
                                    string cn1 = temparr[0] + "_Setup";
                                    f3 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cn1, temparr[1]);
                                    if (f3 != null)
                                    {
                                        udGroupBox0_wca_Custom_Length_Ratio_Buffer.setIndex(setApp(cn1,
                                            temparr[1], bMustFill[index],
                                            bVisible[index],
                                            bEnabled[index],
                                            bEditable[index],
                                            sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f3));
                                        f3.RegisterCallBacksForMax(udGroupBox0_wca_Custom_Length_Ratio_Buffer);
                                    }
                                }
                                else
                                {
                                    f3 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temparr[0], temparr[1]);

                                    if (f3 != null)
                                    {
                                        udGroupBox0_wca_Custom_Length_Ratio_Buffer.setIndex(setApp(temparr[0],
                                            temparr[1], bMustFill[index],
                                            bVisible[index],
                                            bEnabled[index],
                                            bEditable[index],
                                            sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f3));
                                        f3.RegisterCallBacksForMax(udGroupBox0_wca_Custom_Length_Ratio_Buffer);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // sAppFields[6] holds only the separator. The result replaces row 3's
                            // pair in temparr, so any icon row added after this point would no
                            // longer see the length ratio field.
                            temparr = Constants.resolve(sAppFields[index]);

                            // Row 6 binds only if both returned parts are non-empty and non-null.
                            if (temparr[0]!="" && temparr[0]!=null && temparr[0]!=String.Empty && temparr[1]!="" && temparr[1]!=null && temparr[1]!=String.Empty)
                            {
                                if (this._IsWizardChild)
                                {
                                    string cn1 = temparr[0] + "_Setup";
                                    f3 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cn1, temparr[1]);

                                    this.udGroupBox0_wca_Custom_Length_Ratio_Buffer.AppClassName = cn1;
                                    // As on every main row, the names are recorded on the buffer
                                    // control before its lookup result is known.
                                    this.udGroupBox0_wca_Custom_Length_Ratio_Buffer.AppFieldName = temparr[ 1 ];

                                    if (f3 != null)
                                    {
                                        this.udGroupBox0_wca_Custom_Length_Ratio_Buffer.setIndex(setApp(cn1,
                                            temparr[1], bMustFill[index],
                                            bVisible[index],
                                            bEnabled[index],
                                            bEditable[index],
                                            sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f3));
                                        f3.RegisterCallBacks(  this.udGroupBox0_wca_Custom_Length_Ratio_Buffer );
                                    }
                                }
                                else
                                {
                                    f3 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temparr[0], temparr[1]);

                                    this.udGroupBox0_wca_Custom_Length_Ratio_Buffer.AppClassName = temparr[ 0 ];
                                    this.udGroupBox0_wca_Custom_Length_Ratio_Buffer.AppFieldName = temparr[ 1 ];

                                    if (f3 != null)
                                    {
                                        this.udGroupBox0_wca_Custom_Length_Ratio_Buffer.setIndex(setApp(temparr[0],
                                            temparr[1], bMustFill[index],
                                            bVisible[index],
                                            bEnabled[index],
                                            bEditable[index],
                                            sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f3));
                                        f3.RegisterCallBacks(  this.udGroupBox0_wca_Custom_Length_Ratio_Buffer );
                                    }
                                }
                            }
                            else if (sLabels[index] != "" && sLabels[index] != String.Empty && sLabels[index] != null)
                            {
                                // Row 6's label is empty, so an incomplete pair leaves this buffer
                                // control without a value from this method.
                                udGroupBox0_wca_Custom_Length_Ratio_Buffer.SetControlValue(null,sLabels[index]);
                            }
                        }

            // Tool tips for row 6 depend only on its own lookup, because f3 started null.
            if( f3 != null )
            {
                this.udGroupBox0_wca_Custom_Length_Ratio_Buffer.SetLongToolTipText( f3.LongTip );
                this.udGroupBox0_wca_Custom_Length_Ratio_Buffer.SetShortTipText( f3.ShortTip );
            }

            this.udGroupBox0_wca_Custom_Length_Ratio_Buffer.setWindowParent(this.getWindowParent());
            udGroupBox0_wca_Custom_Length_Ratio_Buffer.SetReadOnly(!bEditable[index]);
            // index becomes 7 for DevCustomConvUnit, the last row.
            index++;
            #endregion

            #region Control8 ::udGroupBox0_wca_DevCustomConvUnit

            // The last row also moves its control to x = 185 px.
            udGroupBox0_wca_DevCustomConvUnit.Left = 0xb9;
            this.udGroupBox0_wca_DevCustomConvUnit.setWindowParent(this.getWindowParent());
            udGroupBox0_wca_DevCustomConvUnit.setPanelParent(this);
            // The DevCustomConvUnit caption is loaded by StringId before binding.
            udGroupBox0_st_wca_DevCustomConvUnit.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_DevCustomConvUnit.StringId);
            // Clears f3 so the buffer row's parameter cannot leak into the last row's tool tips.
            f3 = null;

            // sLabels[7] is "", so the last row binds its own field in the final else.
            if (sLabels[index] == "DefaultValue")
            {
                PictureBox pictureBox = new PictureBox();
                pictureBox.SetBounds(4, this.udGroupBox0_wca_DevCustomConvUnit.Top, 15, 15);
                udGroupBox0.Controls.Add(pictureBox);
                pictureBox.Image = bmpDefault;
                // If given an icon label, row 7 would bind with the pair row 6 left in temparr.
                if (temparr != null)
                {
                    if (this._IsWizardChild)
                    {
                        string cn1 = temparr[0] + "_Setup";
                        f3 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cn1, temparr[1]);
                        if (f3 != null)
                        {
                            udGroupBox0_wca_DevCustomConvUnit.setIndex(setApp(cn1,
                                temparr[1], bMustFill[index],
                                bVisible[index],
                                bEnabled[index],
                                bEditable[index],
                                sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f3));
                            f3.RegisterCallBacksForDefault(udGroupBox0_wca_DevCustomConvUnit);
                        }
                    }
                    else
                    {
                        f3 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temparr[0], temparr[1]);

                        if (f3 != null)
                        {
                            udGroupBox0_wca_DevCustomConvUnit.setIndex(setApp(temparr[0],
                                temparr[1], bMustFill[index],
                                bVisible[index],
                                bEnabled[index],
                                bEditable[index],
                                sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f3));
                            f3.RegisterCallBacksForDefault(udGroupBox0_wca_DevCustomConvUnit);
                        }
                    }
                }
                udGroupBox0_st_wca_DevCustomConvUnit.Font = new Font("Arial", 10F);
            }
            else
                if (sLabels[index] == "Range")
                {
                    PictureBox pictureBox = new PictureBox();
                    pictureBox.SetBounds(4, this.udGroupBox0_wca_DevCustomConvUnit.Top, 15, 15);
                    udGroupBox0.Controls.Add(pictureBox);
                    pictureBox.Image = bmpRange;
                    if (temparr != null)
                    {
                        if (this._IsWizardChild)
                        {
                            string cn1 = temparr[0] + "_Setup";
                            f3 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cn1, temparr[1]);
                            if (f3 != null)
                            {
                                udGroupBox0_wca_DevCustomConvUnit.setIndex(setApp(cn1,
                                    temparr[1], bMustFill[index],
                                    bVisible[index],
                                    bEnabled[index],
                                    bEditable[index],
                                    sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f3));
                                f3.RegisterCallBacksForRange(udGroupBox0_wca_DevCustomConvUnit);
                            }
                        }
                        else
                        {
                            f3 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temparr[0], temparr[1]);

                            if (f3 != null)
                            {
                                udGroupBox0_wca_DevCustomConvUnit.setIndex(setApp(temparr[0],
                                    temparr[1], bMustFill[index],
                                    bVisible[index],
                                    bEnabled[index],
                                    bEditable[index],
                                    sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f3));
                                f3.RegisterCallBacksForRange(udGroupBox0_wca_DevCustomConvUnit);
                            }
                        }
                    }
                    udGroupBox0_st_wca_DevCustomConvUnit.Font = new Font("Arial", 10F);
                }
                else
                    if (sLabels[index] == "Min")
                    {
                        PictureBox pictureBox = new PictureBox();
                        pictureBox.SetBounds(0x13, this.udGroupBox0_wca_DevCustomConvUnit.Top, 15, 15);
                        udGroupBox0.Controls.Add(pictureBox);
                        pictureBox.Image = bmpFrom;
                        if (temparr != null)
                        {
                            if (this._IsWizardChild)
                            {
                                string cn1 = temparr[0] + "_Setup";
                                f3 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cn1, temparr[1]);
                                if (f3 != null)
                                {
                                    udGroupBox0_wca_DevCustomConvUnit.setIndex(setApp(cn1,
                                        temparr[1], bMustFill[index],
                                        bVisible[index],
                                        bEnabled[index],
                                        bEditable[index],
                                        sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f3));
                                    f3.RegisterCallBacksForMin(udGroupBox0_wca_DevCustomConvUnit);
                                }
                            }
                            else
                            {
                                f3 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temparr[0], temparr[1]);

                                if (f3 != null)
                                {
                                    udGroupBox0_wca_DevCustomConvUnit.setIndex(setApp(temparr[0],
                                        temparr[1], bMustFill[index],
                                        bVisible[index],
                                        bEnabled[index],
                                        bEditable[index],
                                        sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f3));
                                    f3.RegisterCallBacksForMin(udGroupBox0_wca_DevCustomConvUnit);
                                }
                            }
                        }
                        udGroupBox0_st_wca_DevCustomConvUnit.Font = new Font("Arial", 10F);
                    }
                    else
                        if (sLabels[index] == "Max")
                        {
                            PictureBox pictureBox = new PictureBox();
                            pictureBox.SetBounds(0x13, this.udGroupBox0_wca_DevCustomConvUnit.Top, 15, 15);
                            udGroupBox0.Controls.Add(pictureBox);
                            pictureBox.Image = bmpTo;
                            if (temparr != null)
                            {
                                if (this._IsWizardChild)
                                {
                                    string cn1 = temparr[0] + "_Setup";
                                    f3 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cn1, temparr[1]);
                                    if (f3 != null)
                                    {
                                        udGroupBox0_wca_DevCustomConvUnit.setIndex(setApp(cn1,
                                            temparr[1], bMustFill[index],
                                            bVisible[index],
                                            bEnabled[index],
                                            bEditable[index],
                                            sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f3));
                                        f3.RegisterCallBacksForMax(udGroupBox0_wca_DevCustomConvUnit);
                                    }
                                }
                                else
                                {
                                    f3 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temparr[0], temparr[1]);

                                    if (f3 != null)
                                    {
                                        udGroupBox0_wca_DevCustomConvUnit.setIndex(setApp(temparr[0],
                                            temparr[1], bMustFill[index],
                                            bVisible[index],
                                            bEnabled[index],
                                            bEditable[index],
                                            sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f3));
                                        f3.RegisterCallBacksForMax(udGroupBox0_wca_DevCustomConvUnit);
                                    }
                                }
                            }
                            udGroupBox0_st_wca_DevCustomConvUnit.Font = new Font("Arial", 10F);
                        }
                        else
                        {
                            // The last row repeats the help-keyword check against its own
                            // control's thisType.
                            if (this.udGroupBox0_wca_DevCustomConvUnit.thisType == "DTMTallSle" || this.udGroupBox0_wca_DevCustomConvUnit.thisType == "DTMSle_LongUnit" || this.udGroupBox0_wca_DevCustomConvUnit.thisType == "DTMCombo" || this.udGroupBox0_wca_DevCustomConvUnit.thisType == "DTMComboLong" || this.udGroupBox0_wca_DevCustomConvUnit.thisType == "DTMSle" || this.udGroupBox0_wca_DevCustomConvUnit.thisType == "DTMComboWithUnit" || this.udGroupBox0_wca_DevCustomConvUnit.thisType == "DTMSle_Density" || this.udGroupBox0_wca_DevCustomConvUnit.thisType == "DTMSle_LongUnit" || this.udGroupBox0_wca_DevCustomConvUnit.thisType == "DTMSleApplicationMode" || this.udGroupBox0_wca_DevCustomConvUnit.thisType == "DTMTallCombo" || this.udGroupBox0_wca_DevCustomConvUnit.thisType == "DTMTallSle_LongUnit")
                            {
                                this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
                            }

                            // sAppFields[7] names ConfigData::DevCustomConvUnit. This is the last
                            // pair stored in temparr and is not read after this row.
                            temparr = Constants.resolve(sAppFields[index]);

                            if (temparr[0]!="" && temparr[0]!=null && temparr[0]!=String.Empty && temparr[1]!="" && temparr[1]!=null && temparr[1]!=String.Empty)
                            {
                                if (this._IsWizardChild)
                                {
                                    // In a wizard, the conversion-unit field is looked up under
                                    // the class name with "_Setup" appended.
                                    string cn1 = temparr[0] + "_Setup";
                                    f3 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cn1, temparr[1]);

                                    // The control records the suffixed class name, matching the
                                    // lookup.
                                    this.udGroupBox0_wca_DevCustomConvUnit.AppClassName = cn1;
                                    this.udGroupBox0_wca_DevCustomConvUnit.AppFieldName = temparr[ 1 ];

                                    if (f3 != null)
                                    {
                                        this.udGroupBox0_wca_DevCustomConvUnit.setIndex(setApp(cn1,
                                            temparr[1], bMustFill[index],
                                            bVisible[index],
                                            bEnabled[index],
                                            bEditable[index],
                                            sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f3));
                                        f3.RegisterCallBacks(  this.udGroupBox0_wca_DevCustomConvUnit );
                                    }
                                }
                                else
                                {
                                    f3 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temparr[0], temparr[1]);

                                    // Outside a wizard, AppClassName records temparr[0] as
                                    // returned.
                                    this.udGroupBox0_wca_DevCustomConvUnit.AppClassName = temparr[ 0 ];
                                    this.udGroupBox0_wca_DevCustomConvUnit.AppFieldName = temparr[ 1 ];

                                    if (f3 != null)
                                    {
                                        this.udGroupBox0_wca_DevCustomConvUnit.setIndex(setApp(temparr[0],
                                            temparr[1], bMustFill[index],
                                            bVisible[index],
                                            bEnabled[index],
                                            bEditable[index],
                                            sPermissions[index], ((gu_window)this.getWindowParent()).nCurrMode, (BaseVar)f3));
                                        f3.RegisterCallBacks(  this.udGroupBox0_wca_DevCustomConvUnit );
                                    }
                                }

                                // The last caption gets the bold 13-point font, a height copied
                                // from the control and a width of 164 px.
                                udGroupBox0_st_wca_DevCustomConvUnit.Font = new Font("Arial",  13F, FontStyle.Bold);
                                udGroupBox0_st_wca_DevCustomConvUnit.Height = udGroupBox0_wca_DevCustomConvUnit.Height;
                                udGroupBox0_st_wca_DevCustomConvUnit.Width = 0xa4;

                                // index is 7 and sLabels.Length - 1 is 7, so the first test is
                                // false. The && then stops before sLabels[8], which would throw
                                // IndexOutOfRangeException, and the control keeps its height.
                                if( index < sLabels.Length - 1 && sLabels[index+1] == "Min")
                                {
                                    if( this.udGroupBox0_wca_DevCustomConvUnit.thisType == "DTMTallSle" || this.udGroupBox0_wca_DevCustomConvUnit.thisType == "DTMSle_LongUnit" )
                                    {
                                        udGroupBox0_wca_DevCustomConvUnit.Height = 39;
                                    }
                                    else
                                    {
                                        udGroupBox0_wca_DevCustomConvUnit.Height = 22;
                                    }
                                }
                            }
                            else if (sLabels[index] != "" && sLabels[index] != String.Empty && sLabels[index] != null)
                            {
                                udGroupBox0_wca_DevCustomConvUnit.SetControlValue(null,sLabels[index]);
                            }
                        }

            // bMustFill[7] is false, so the conversion-unit caption gets no star.
            if(bMustFill[index])
            {
                udGroupBox0_st_wca_DevCustomConvUnit.Text = this.udGroupBox0_st_wca_DevCustomConvUnit.Text + "*";
            }

            // Tool tips for the last row come only from its own parameter.
            if( f3 != null )
            {
                this.udGroupBox0_wca_DevCustomConvUnit.SetLongToolTipText( f3.LongTip );
                this.udGroupBox0_wca_DevCustomConvUnit.SetShortTipText( f3.ShortTip );
            }

            this.udGroupBox0_wca_DevCustomConvUnit.setWindowParent(this.getWindowParent());
            // The last control becomes editable, like every other row, since bEditable[7] is true.
            udGroupBox0_wca_DevCustomConvUnit.SetReadOnly(!bEditable[index]);
            // index ends at 8 and nothing reads it afterwards. A ninth region would need a ninth
            // entry in every array.
            index++;
            #endregion

        }
	}
}
