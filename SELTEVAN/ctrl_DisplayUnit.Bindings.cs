/*
 * Configures the six controls of the display-unit group box in a fixed slot order: a heading
 * label, then length, volume and mass unit controls, each followed by a buffer control. Each slot
 * reads its settings from parallel arrays indexed by a running counter. For each slot it attaches
 * the control to the window and panel, may add a marker image for a DefaultValue, Range, Min or
 * Max row, and resolves a class and field pair. It then looks that field up on the parent window,
 * binds the control through setApp and setIndex, and registers callbacks on the parameter it
 * found. One variable holds the resolved pair for every slot, so a marker branch works from the
 * pair the previous slot left behind. Tooltips and the read-only state are applied last in each
 * block.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
namespace SELTEVAN
{
    /// <summary>
    /// Summary description for ctrl_DisplayUnit.
    /// </summary>
    public partial class ctrl_DisplayUnit : UdBase
    {
        ///---------------------Setting up GUI components of DisplayUnit by initlaizing configuration properties of GUI components in this method using generated methods of DisplayUnit window-------------------
        public void setComponentProp()
        {
             // The four marker bitmaps are built up front by joining path and a file name with
             // plain concatenation, so path must already end with a directory separator.
             // DefaultValue rows show default_value.bmp, Range rows range.bmp, Min rows
             // from_13px.bmp and Max rows to_13px.bmp. All four are loaded even though no slot
             // takes a marker branch with the switch table below. A missing or unreadable file
             // makes the Bitmap constructor throw, which ends setup before any control is
             // configured.
             Bitmap BImageV1 = new Bitmap(path + "default_value.bmp");
             Bitmap BImageV2 = new Bitmap(path + "range.bmp");
             Bitmap BImageV3 = new Bitmap(path + "from_13px.bmp");
             Bitmap BImageV4 = new Bitmap(path + "to_13px.bmp");

            // seq is the slot index into every per-slot array below. Each control block reads its
            // entries at seq and increments it at the end. This gives slot 0 the heading label, 1
            // the length unit, 2 its buffer, 3 the volume unit, 4 its buffer and 5 the mass unit.
            int seq = 0;
            // Each entry is a class::field reference handed to Constants.resolve, which supplies
            // the class part and field part used for the lookup on the parent window. Slots 1, 3
            // and 5 name ConfigData fields. Slots 0, 2 and 4 hold only the bare separator, so they
            // are bound only if resolve returns two non-empty parts for it; otherwise they fall
            // through to the CSwitchFields fallback.
            string[] CUserFields = new string[] { ("::"), ("ConfigData::Length_Unit"), ("::"), ("ConfigData::DevVolumeUnit"), ("::"), ("ConfigData::DevMassUnit") };
            // CSwitchFields chooses the branch for each slot. The values DefaultValue, Range, Min
            // and Max select a marker row; any other value, including empty, selects the normal
            // binding path. When no usable pair resolves, a non-empty entry is pushed into the
            // control as its value; slot 0 carries GL_LengthUnit_Label for this. The empty entries
            // in slots 1 to 5 leave an unresolved control untouched. A Min in the slot after a
            // unit control also reduces that control's height.
            string[] CSwitchFields = new string[] { ("GL_LengthUnit_Label"), ("") ,(""),(""),("") ,("")};
            // Mandatory flags are passed to setApp. For the three unit slots, a true flag also
            // appends an asterisk to the caption. Every entry is false here, so no caption gains a
            // star.
            bool[] IsCompMandatory = new bool [] { false,false,false,false,false,false };
            // The visibility and enable flags are forwarded unchanged to setApp. This method does
            // not apply them to the controls itself.
            bool[] IsCompVisible = new bool[] { true,true,true,true,true ,true};
            bool[] IsCompEnable = new bool[] {true,true,true,true,true ,true};
             // IsReadOnly is passed to setApp as given. The final SetReadOnly call of each block
             // receives its negation, so with every entry true, each of the six controls gets
             // SetReadOnly(false) at the end of its block.
             bool[] IsReadOnly = new bool [] { true,true,true,true,true,true};
            // Six identical property strings, one per slot. Each is a run of name::value pairs
            // ending in semicolons, every value 1, covering MC_Create, DEF_MODE, MC_Delete,
            // MC_Modify and MC_View. setApp receives the string untouched. All seven per-slot
            // arrays must keep six entries in the same slot order. Otherwise the index at seq
            // reads another control's settings, or runs past the end and throws
            // IndexOutOfRangeException.
            string[] UDProperties = new string[] {"MC_Create::1;" + "DEF_MODE::1;" + "MC_Delete::1;" + "MC_Modify::1;" + "MC_View::1;","MC_Create::1;" + "DEF_MODE::1;" + "MC_Delete::1;" + "MC_Modify::1;" + "MC_View::1;","MC_Create::1;" + "DEF_MODE::1;" + "MC_Delete::1;" + "MC_Modify::1;" + "MC_View::1;","MC_Create::1;" + "DEF_MODE::1;" + "MC_Delete::1;" + "MC_Modify::1;" + "MC_View::1;","MC_Create::1;" + "DEF_MODE::1;" + "MC_Delete::1;" + "MC_Modify::1;" + "MC_View::1;","MC_Create::1;" + "DEF_MODE::1;" + "MC_Delete::1;" + "MC_Modify::1;" + "MC_View::1;"};
            seq = 0;
               // CResolveDetails holds the most recently resolved class and field pair and is
               // shared by all six blocks. It starts null, so a marker branch in slot 0 would add
               // only its image and bind nothing. In a later slot, a marker branch binds to
               // whatever pair the last normal branch resolved, and each normal branch overwrites
               // it.
               string[] CResolveDetails = null;
          
            // Every block first sets the window parent and the panel parent of its control, before
            // any marker image or binding code runs for that slot.
            udGroupBox0_wca_Display_Unit_Label.setWindowParent(getWindowParent());
             udGroupBox0_wca_Display_Unit_Label.setPanelParent(this);
            // This variable stays null unless a lookup in this block finds a parameter. The
            // tooltip step after the branches checks it, so a control whose field is not found
            // keeps the tooltips it already had.
            BaseConfigParam lvo_BaseConfigParam = null;
            // Slot 0's switch value is GL_LengthUnit_Label, which matches none of the four marker
            // names, so with the current table this block goes to the final else branch.
            if (CSwitchFields[seq] == "DefaultValue")
            {
                // Marker row: a 15 by 15 picture box is placed at x 4 inside udGroupBox0, level
                // with the control's Top, showing the default-value image. It is added to the
                // group box, not to the control. Each run of this method adds a fresh box, and
                // none is removed here.
                PictureBox perpixelImage = new PictureBox();
                perpixelImage.SetBounds(4, udGroupBox0_wca_Display_Unit_Label.Top, 15, 15);
                udGroupBox0.Controls.Add(perpixelImage);
                perpixelImage.Image = BImageV1;
                // Binding in a marker branch depends on a pair resolved by an earlier slot. In
                // slot 0, CResolveDetails is still null at this point, so only the image would
                // appear.
                if (CResolveDetails != null)
                {
                    // For a wizard child, the class part gets a _Setup suffix before the lookup,
                    // so a class part ConfigData would be looked up as ConfigData_Setup. The field
                    // part is used unchanged in both paths.
                    if (_IsWizardChild)
                    {
                        string className = CResolveDetails[0] + "_Setup";
                        // retrieveFieldFirstLevel's result is cast directly to BaseConfigParam. A
                        // null result passes through the cast and skips the binding below. A
                        // returned object of another type would raise InvalidCastException here.
                        lvo_BaseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(className,
                            CResolveDetails[1]);
                        if (lvo_BaseConfigParam != null)
                        {
                            // setApp receives the class and field names, this slot's four flags
                            // and property string, the window's nCurrMode, and the parameter seen
                            // as BaseVar, which is null if it is not one. Its return value is
                            // stored on the control through setIndex.
                            udGroupBox0_wca_Display_Unit_Label.setIndex(setApp(className, CResolveDetails[1], IsCompMandatory[seq],
                                IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq], UDProperties[seq],
                                getWindowParent().nCurrMode, lvo_BaseConfigParam as BaseVar));
                            // Callback registration follows setIndex in every branch. Marker rows
                            // use the variant named after their switch value, here
                            // RegisterCallBacksForDefault, while normal rows use plain
                            // RegisterCallBacks.
                            lvo_BaseConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_Display_Unit_Label);
                        }
                    }
                    else
                    {
                        // Non-wizard path: the same lookup, but with the class part exactly as
                        // resolved. The same null check guards setApp and registration.
                        lvo_BaseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
                            CResolveDetails[0], CResolveDetails[1]);
                        if (lvo_BaseConfigParam != null)
                        {
                            udGroupBox0_wca_Display_Unit_Label.setIndex(setApp(CResolveDetails[0], CResolveDetails[1],
                                IsCompMandatory[seq], IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq],
                                UDProperties[seq], getWindowParent().nCurrMode, lvo_BaseConfigParam as BaseVar));
                            lvo_BaseConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_Display_Unit_Label);
                        }
                    }
                }
            }
            else if (CSwitchFields[seq] == "Range")
            {
                // A Range row matches the DefaultValue layout at x 4 with the range image. It
                // differs only in registering the parameter through RegisterCallBacksForRange.
                PictureBox perpixelImage = new PictureBox();
                perpixelImage.SetBounds(4, udGroupBox0_wca_Display_Unit_Label.Top, 15, 15);
                udGroupBox0.Controls.Add(perpixelImage);
                perpixelImage.Image = BImageV2;
                // As with every marker row, binding here uses the pair left in CResolveDetails by
                // the previous normal branch, not anything resolved for this slot.
                if (CResolveDetails != null)
                {
                    if (_IsWizardChild)
                    {
                        string className = CResolveDetails[0] + "_Setup";
                        lvo_BaseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(className,
                            CResolveDetails[1]);
                        if (lvo_BaseConfigParam != null)
                        {
                            udGroupBox0_wca_Display_Unit_Label.setIndex(setApp(className, CResolveDetails[1], IsCompMandatory[seq],
                                IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq], UDProperties[seq],
                                getWindowParent().nCurrMode, lvo_BaseConfigParam as BaseVar));
                            // Range callbacks are registered only when the lookup with the _Setup
                            // class name returned a parameter.
                            lvo_BaseConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_Display_Unit_Label);
                        }
                    }
                    else
                    {
                        lvo_BaseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
                            CResolveDetails[0], CResolveDetails[1]);
                        if (lvo_BaseConfigParam != null)
                        {
                            udGroupBox0_wca_Display_Unit_Label.setIndex(setApp(CResolveDetails[0], CResolveDetails[1],
                                IsCompMandatory[seq], IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq],
                                UDProperties[seq], getWindowParent().nCurrMode, lvo_BaseConfigParam as BaseVar));
                            lvo_BaseConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_Display_Unit_Label);
                        }
                    }
                }
            }
            else if (CSwitchFields[seq] == "Min")
            {
                // Min and Max rows place their image further right, at x 19 instead of 4, using
                // the from image for Min and the to image for Max. Their wizard and non-wizard
                // lookups are the same as for the other marker rows.
                PictureBox perpixelImage = new PictureBox();
                perpixelImage.SetBounds(19, udGroupBox0_wca_Display_Unit_Label.Top, 15, 15);
                udGroupBox0.Controls.Add(perpixelImage);
                perpixelImage.Image = BImageV3;
                if (CResolveDetails != null)
                {
                    if (_IsWizardChild)
                    {
                        string className = CResolveDetails[0] + "_Setup";
                        lvo_BaseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(className,
                            CResolveDetails[1]);
                        if (lvo_BaseConfigParam != null)
                        {
                            udGroupBox0_wca_Display_Unit_Label.setIndex(setApp(className, CResolveDetails[1], IsCompMandatory[seq],
                                IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq], UDProperties[seq],
                                getWindowParent().nCurrMode, lvo_BaseConfigParam as BaseVar));
                            // Min rows register through RegisterCallBacksForMin on the parameter
                            // found for the borrowed pair.
                            lvo_BaseConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_Display_Unit_Label);
                        }
                    }
                    else
                    {
                        lvo_BaseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
                            CResolveDetails[0], CResolveDetails[1]);
                        if (lvo_BaseConfigParam != null)
                        {
                            udGroupBox0_wca_Display_Unit_Label.setIndex(setApp(CResolveDetails[0], CResolveDetails[1],
                                IsCompMandatory[seq], IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq],
                                UDProperties[seq], getWindowParent().nCurrMode, lvo_BaseConfigParam as BaseVar));
                            lvo_BaseConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_Display_Unit_Label);
                        }
                    }
                }
            }
            else if (CSwitchFields[seq] == "Max")
            {
                // Max row: the to image at x 19, with the parameter registered through
                // RegisterCallBacksForMax.
                PictureBox perpixelImage = new PictureBox();
                perpixelImage.SetBounds(19, udGroupBox0_wca_Display_Unit_Label.Top, 15, 15);
                udGroupBox0.Controls.Add(perpixelImage);
                perpixelImage.Image = BImageV4;
                if (CResolveDetails != null)
                {
                    if (_IsWizardChild)
                    {
                        string className = CResolveDetails[0] + "_Setup";
                        lvo_BaseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(className,
                            CResolveDetails[1]);
                        if (lvo_BaseConfigParam != null)
                        {
                            udGroupBox0_wca_Display_Unit_Label.setIndex(setApp(className, CResolveDetails[1], IsCompMandatory[seq],
                                IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq], UDProperties[seq],
                                getWindowParent().nCurrMode, lvo_BaseConfigParam as BaseVar));
                            // Only the callback variant separates this Max binding from the Min
                            // binding above.
                            lvo_BaseConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_Display_Unit_Label);
                        }
                    }
                    else
                    {
                        lvo_BaseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
                            CResolveDetails[0], CResolveDetails[1]);
                        if (lvo_BaseConfigParam != null)
                        {
                            udGroupBox0_wca_Display_Unit_Label.setIndex(setApp(CResolveDetails[0], CResolveDetails[1],
                                IsCompMandatory[seq], IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq],
                                UDProperties[seq], getWindowParent().nCurrMode, lvo_BaseConfigParam as BaseVar));
                            lvo_BaseConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_Display_Unit_Label);
                        }
                    }
                }
            }
            else
            {
                // Normal path: this slot's reference is resolved afresh, and the result replaces
                // the shared CResolveDetails that later marker branches read. For slot 0 the
                // reference is the bare separator, so binding happens only if resolve yields two
                // non-empty parts for it. Both elements are indexed straight away, so resolve must
                // return an array of at least two elements.
                CResolveDetails = Constants.resolve(CUserFields[seq]);
                // Both parts must be neither empty nor null for binding to run; any other pair
                // goes to the CSwitchFields fallback. For a null part, the comparisons with "" are
                // true and the null test is the one that rejects it.
                if (CResolveDetails[0] != ""&&CResolveDetails[0]!=null && CResolveDetails[0] != string.Empty &&
                    CResolveDetails[1] != ""&&CResolveDetails[1]!=null && CResolveDetails[1] != string.Empty)
                {
                    // For a wizard child, the lookup and the recorded class name both use the
                    // _Setup form of the class part.
                    if (_IsWizardChild)
                    {
                        string className = CResolveDetails[0] + "_Setup";
                        lvo_BaseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(className,
                            CResolveDetails[1]);
                        // AppClassName and AppFieldName are written before the null check. The
                        // control therefore records the class and field it was meant for even when
                        // the lookup returns null and nothing is bound.
                        udGroupBox0_wca_Display_Unit_Label.AppClassName = className;
                        udGroupBox0_wca_Display_Unit_Label.AppFieldName = CResolveDetails[1];
                        if (lvo_BaseConfigParam != null)
                        {
                            udGroupBox0_wca_Display_Unit_Label.setIndex(setApp(className, CResolveDetails[1], IsCompMandatory[seq],
                                IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq], UDProperties[seq],
                                getWindowParent().nCurrMode, lvo_BaseConfigParam as BaseVar));
                            // Normal rows use the plain RegisterCallBacks, and only when the
                            // lookup found a parameter.
                            lvo_BaseConfigParam.RegisterCallBacks(udGroupBox0_wca_Display_Unit_Label);
                        }
                    }
                    else
                    {
                        lvo_BaseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
                            CResolveDetails[0], CResolveDetails[1]);
                        // Non-wizard: the recorded class name is the resolved class part without
                        // the _Setup suffix.
                        udGroupBox0_wca_Display_Unit_Label.AppClassName = CResolveDetails[0];
                        udGroupBox0_wca_Display_Unit_Label.AppFieldName = CResolveDetails[1];
                        if (lvo_BaseConfigParam != null)
                        {
                            udGroupBox0_wca_Display_Unit_Label.setIndex(setApp(CResolveDetails[0], CResolveDetails[1],
                                IsCompMandatory[seq], IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq],
                                UDProperties[seq], getWindowParent().nCurrMode, lvo_BaseConfigParam as BaseVar));
                            lvo_BaseConfigParam.RegisterCallBacks(udGroupBox0_wca_Display_Unit_Label);
                        }
                    }
                   
                }
                else if (CSwitchFields[seq] != "" && CSwitchFields[seq] != string.Empty &&
                         CSwitchFields[seq] != null)
                {
                    // Fallback when no usable pair resolved: a non-empty switch entry is passed to
                    // the control as its value, with null as the first argument. For slot 0 that
                    // value is GL_LengthUnit_Label.
                    udGroupBox0_wca_Display_Unit_Label.SetControlValue(null, CSwitchFields[seq]);
                }
            }
            // Tooltips are copied from the found parameter's LongTip and ShortTip, and only when a
            // lookup in this block succeeded.
            if (lvo_BaseConfigParam != null)
            {
                udGroupBox0_wca_Display_Unit_Label.SetLongToolTipText(lvo_BaseConfigParam.LongTip);
                udGroupBox0_wca_Display_Unit_Label.SetShortTipText(lvo_BaseConfigParam.ShortTip);
            }
            // The window parent is set again at the end of the block, after binding; each of the
            // six blocks repeats this step.
            udGroupBox0_wca_Display_Unit_Label.setWindowParent(getWindowParent());
            // IsReadOnly[0] is true, so the heading label receives SetReadOnly(false).
            udGroupBox0_wca_Display_Unit_Label.SetReadOnly(!IsReadOnly[seq]);


            // Slot 1, length unit. The control is placed at Left 185 and its caption is filled
            // before any binding, so the mandatory asterisk added later is appended to the
            // looked-up text.
            seq++;
            udGroupBox0_wca_Length_Unit.Left = 185;
            udGroupBox0_wca_Length_Unit.setWindowParent(getWindowParent());
            udGroupBox0_wca_Length_Unit.setPanelParent(this);
            // The caption text comes from GlobalHashTable by the caption's StringId. It has to be
            // set here, before the mandatory step appends to it.
            udGroupBox0_st_wca_Length_Unit.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Length_Unit.StringId);
            // Each slot has its own parameter variable, so the tooltip step in this block sees
            // only a parameter found in this block.
            BaseConfigParam lvo_BaseConfigParam1 = null;
            // CSwitchFields[1] is empty, so this block takes the final else branch. A marker value
            // here would bind to the pair resolved in slot 0.
            if (CSwitchFields[seq] == "DefaultValue")
            {
                // Default-value marker beside the length-unit control at x 4. Unlike the heading
                // slot, unit slots also set the caption font inside each marker branch.
                PictureBox perpixelImage = new PictureBox();
                perpixelImage.SetBounds(4, udGroupBox0_wca_Length_Unit.Top, 15, 15);
                udGroupBox0.Controls.Add(perpixelImage);
                perpixelImage.Image = BImageV1;
                // A null CResolveDetails would occur only if no earlier normal branch had run;
                // after slot 0 it always holds the array resolve returned.
                if (CResolveDetails != null)
                {
                    if (_IsWizardChild)
                    {
                        string className = CResolveDetails[0] + "_Setup";
                        lvo_BaseConfigParam1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(className,
                            CResolveDetails[1]);
                        if (lvo_BaseConfigParam1 != null)
                        {
                            udGroupBox0_wca_Length_Unit.setIndex(setApp(className, CResolveDetails[1], IsCompMandatory[seq],
                                IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq], UDProperties[seq],
                                getWindowParent().nCurrMode, lvo_BaseConfigParam1 as BaseVar));
                            lvo_BaseConfigParam1.RegisterCallBacksForDefault(udGroupBox0_wca_Length_Unit);
                        }
                    }
                    else
                    {
                        lvo_BaseConfigParam1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
                            CResolveDetails[0], CResolveDetails[1]);
                        if (lvo_BaseConfigParam1 != null)
                        {
                            udGroupBox0_wca_Length_Unit.setIndex(setApp(CResolveDetails[0], CResolveDetails[1],
                                IsCompMandatory[seq], IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq],
                                UDProperties[seq], getWindowParent().nCurrMode, lvo_BaseConfigParam1 as BaseVar));
                            lvo_BaseConfigParam1.RegisterCallBacksForDefault(udGroupBox0_wca_Length_Unit);
                        }
                    }
                }
                // Marker rows show the unit caption in Arial 10 regular, smaller than the Arial 13
                // bold that normal bound unit rows receive.
                udGroupBox0_st_wca_Length_Unit.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else if (CSwitchFields[seq] == "Range")
            {
                // Range marker for the length-unit slot: the same layout as the default marker,
                // registering range callbacks, followed by the same small caption font.
                PictureBox perpixelImage = new PictureBox();
                perpixelImage.SetBounds(4, udGroupBox0_wca_Length_Unit.Top, 15, 15);
                udGroupBox0.Controls.Add(perpixelImage);
                perpixelImage.Image = BImageV2;
                if (CResolveDetails != null)
                {
                    if (_IsWizardChild)
                    {
                        string className = CResolveDetails[0] + "_Setup";
                        lvo_BaseConfigParam1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(className,
                            CResolveDetails[1]);
                        if (lvo_BaseConfigParam1 != null)
                        {
                            udGroupBox0_wca_Length_Unit.setIndex(setApp(className, CResolveDetails[1], IsCompMandatory[seq],
                                IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq], UDProperties[seq],
                                getWindowParent().nCurrMode, lvo_BaseConfigParam1 as BaseVar));
                            // Range callbacks for the length-unit control, added after setIndex,
                            // as in every other branch.
                            lvo_BaseConfigParam1.RegisterCallBacksForRange(udGroupBox0_wca_Length_Unit);
                        }
                    }
                    else
                    {
                        lvo_BaseConfigParam1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
                            CResolveDetails[0], CResolveDetails[1]);
                        if (lvo_BaseConfigParam1 != null)
                        {
                            udGroupBox0_wca_Length_Unit.setIndex(setApp(CResolveDetails[0], CResolveDetails[1],
                                IsCompMandatory[seq], IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq],
                                UDProperties[seq], getWindowParent().nCurrMode, lvo_BaseConfigParam1 as BaseVar));
                            lvo_BaseConfigParam1.RegisterCallBacksForRange(udGroupBox0_wca_Length_Unit);
                        }
                    }
                }
                // The caption font is set after the binding attempt, whether or not a parameter
                // was found.
                udGroupBox0_st_wca_Length_Unit.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else if (CSwitchFields[seq] == "Min")
            {
                // Min marker for the length-unit slot at x 19, binding to the borrowed pair with
                // Min callbacks.
                PictureBox perpixelImage = new PictureBox();
                perpixelImage.SetBounds(19, udGroupBox0_wca_Length_Unit.Top, 15, 15);
                udGroupBox0.Controls.Add(perpixelImage);
                perpixelImage.Image = BImageV3;
                if (CResolveDetails != null)
                {
                    if (_IsWizardChild)
                    {
                        string className = CResolveDetails[0] + "_Setup";
                        lvo_BaseConfigParam1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(className,
                            CResolveDetails[1]);
                        if (lvo_BaseConfigParam1 != null)
                        {
                            udGroupBox0_wca_Length_Unit.setIndex(setApp(className, CResolveDetails[1], IsCompMandatory[seq],
                                IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq], UDProperties[seq],
                                getWindowParent().nCurrMode, lvo_BaseConfigParam1 as BaseVar));
                            lvo_BaseConfigParam1.RegisterCallBacksForMin(udGroupBox0_wca_Length_Unit);
                        }
                    }
                    else
                    {
                        lvo_BaseConfigParam1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
                            CResolveDetails[0], CResolveDetails[1]);
                        if (lvo_BaseConfigParam1 != null)
                        {
                            udGroupBox0_wca_Length_Unit.setIndex(setApp(CResolveDetails[0], CResolveDetails[1],
                                IsCompMandatory[seq], IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq],
                                UDProperties[seq], getWindowParent().nCurrMode, lvo_BaseConfigParam1 as BaseVar));
                            lvo_BaseConfigParam1.RegisterCallBacksForMin(udGroupBox0_wca_Length_Unit);
                        }
                    }
                }
                // Min rows likewise get the Arial 10 regular caption.
                udGroupBox0_st_wca_Length_Unit.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else if (CSwitchFields[seq] == "Max")
            {
                // Max marker for the length-unit slot at x 19 with the to image and Max callbacks.
                PictureBox perpixelImage = new PictureBox();
                perpixelImage.SetBounds(19, udGroupBox0_wca_Length_Unit.Top, 15, 15);
                udGroupBox0.Controls.Add(perpixelImage);
                perpixelImage.Image = BImageV4;
                if (CResolveDetails != null)
                {
                    if (_IsWizardChild)
                    {
                        string className = CResolveDetails[0] + "_Setup";
                        lvo_BaseConfigParam1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(className,
                            CResolveDetails[1]);
                        if (lvo_BaseConfigParam1 != null)
                        {
                            udGroupBox0_wca_Length_Unit.setIndex(setApp(className, CResolveDetails[1], IsCompMandatory[seq],
                                IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq], UDProperties[seq],
                                getWindowParent().nCurrMode, lvo_BaseConfigParam1 as BaseVar));
                            lvo_BaseConfigParam1.RegisterCallBacksForMax(udGroupBox0_wca_Length_Unit);
                        }
                    }
                    else
                    {
                        lvo_BaseConfigParam1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
                            CResolveDetails[0], CResolveDetails[1]);
                        if (lvo_BaseConfigParam1 != null)
                        {
                            udGroupBox0_wca_Length_Unit.setIndex(setApp(CResolveDetails[0], CResolveDetails[1],
                                IsCompMandatory[seq], IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq],
                                UDProperties[seq], getWindowParent().nCurrMode, lvo_BaseConfigParam1 as BaseVar));
                            lvo_BaseConfigParam1.RegisterCallBacksForMax(udGroupBox0_wca_Length_Unit);
                        }
                    }
                }
                // The Max branch closes with the same small caption font as the other three marker
                // rows.
                udGroupBox0_st_wca_Length_Unit.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else
            {
                // Before normal binding, the window's help keyword is set from the screen title
                // string when the control's thisType is one of the listed edit or combo type
                // names; any other type leaves it unchanged. The call passes this panel, not the
                // control, and the title is looked up through GlobalHashTable.
                if (udGroupBox0_wca_Length_Unit.thisType == "DTMTallSle" || udGroupBox0_wca_Length_Unit.thisType ==
                    "DTMSle_LongUnit" || udGroupBox0_wca_Length_Unit.thisType == "DTMCombo" || udGroupBox0_wca_Length_Unit.thisType ==
                    "DTMComboLong" || udGroupBox0_wca_Length_Unit.thisType == "DTMSle" || udGroupBox0_wca_Length_Unit.thisType ==
                    "DTMComboWithUnit" || udGroupBox0_wca_Length_Unit.thisType == "DTMSle_Density" || udGroupBox0_wca_Length_Unit.thisType ==
                    "DTMSle_LongUnit" || udGroupBox0_wca_Length_Unit.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Length_Unit.thisType ==
                    "DTMTallCombo" || udGroupBox0_wca_Length_Unit.thisType == "DTMTallSle_LongUnit")
                {
                    // Combo.cs, ComboWithUnit.cs, ComboLong.cs, DTMSle.cs, DTMSleApplicationMode.cs, DTMSle_LongUnit.cs, DTMSle_Density.cs,
                    // TallSle.cs, TallSle_LongUnit.cs, TallCombo.cs
                    getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                }

                // Slot 1 resolves ConfigData::Length_Unit. If both parts come back non-empty, the
                // length-unit control is bound; otherwise its empty switch entry means nothing
                // more is done to it.
                CResolveDetails = Constants.resolve(CUserFields[seq]);
                // The same both-parts-present test as the heading slot decides between binding and
                // the value fallback.
                if (CResolveDetails[0] != ""&&CResolveDetails[0]!=null && CResolveDetails[0] != string.Empty &&
                    CResolveDetails[1] != ""&&CResolveDetails[1]!=null && CResolveDetails[1] != string.Empty)
                {
                    if (_IsWizardChild)
                    {
                        string className = CResolveDetails[0] + "_Setup";
                        lvo_BaseConfigParam1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(className,
                            CResolveDetails[1]);
                        // The intended class and field are recorded on the length-unit control
                        // before the null check, as in the heading slot.
                        udGroupBox0_wca_Length_Unit.AppClassName = className;
                        udGroupBox0_wca_Length_Unit.AppFieldName = CResolveDetails[1];
                        if (lvo_BaseConfigParam1 != null)
                        {
                            udGroupBox0_wca_Length_Unit.setIndex(setApp(className, CResolveDetails[1], IsCompMandatory[seq],
                                IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq], UDProperties[seq],
                                getWindowParent().nCurrMode, lvo_BaseConfigParam1 as BaseVar));
                            // Plain callbacks connect the length-unit control to its parameter
                            // once setIndex has run.
                            lvo_BaseConfigParam1.RegisterCallBacks(udGroupBox0_wca_Length_Unit);
                        }
                    }
                    else
                    {
                        lvo_BaseConfigParam1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
                            CResolveDetails[0], CResolveDetails[1]);
                        // Non-wizard recording uses the class part without the suffix.
                        udGroupBox0_wca_Length_Unit.AppClassName = CResolveDetails[0];
                        udGroupBox0_wca_Length_Unit.AppFieldName = CResolveDetails[1];
                        if (lvo_BaseConfigParam1 != null)
                        {
                            udGroupBox0_wca_Length_Unit.setIndex(setApp(CResolveDetails[0], CResolveDetails[1],
                                IsCompMandatory[seq], IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq],
                                UDProperties[seq], getWindowParent().nCurrMode, lvo_BaseConfigParam1 as BaseVar));
                            lvo_BaseConfigParam1.RegisterCallBacks(udGroupBox0_wca_Length_Unit);
                        }
                    }
                    // Bound unit rows get an Arial 13 bold caption, 164 pixels wide and as tall as
                    // the control. The height is copied before the adjustment below, so if the
                    // control is then reduced, the caption keeps the earlier height.
                    udGroupBox0_st_wca_Length_Unit.Font = new Font("Arial", 13, FontStyle.Bold);
                    udGroupBox0_st_wca_Length_Unit.Height = udGroupBox0_wca_Length_Unit.Height;
                    udGroupBox0_st_wca_Length_Unit.Width = 164;
                    // When the next slot is a Min row, the unit control's height is reduced. The
                    // bounds test keeps seq + 1 inside the six entries. For slot 1,
                    // CSwitchFields[2] is empty, so the height stays as designed.
                    if (seq < CSwitchFields.Length - 1 && CSwitchFields[seq + 1] == "Min")
                    {
                        // Tall and long-unit edit types get 39 pixels; every other type gets 22.
                        if (udGroupBox0_wca_Length_Unit.thisType == "DTMTallSle" ||
                            udGroupBox0_wca_Length_Unit.thisType == "DTMSle_LongUnit")
                        {
                            udGroupBox0_wca_Length_Unit.Height = 39;
                        }
                        else
                        {
                            udGroupBox0_wca_Length_Unit.Height = 22;
                        }
                    }
                }
                else if (CSwitchFields[seq] != "" && CSwitchFields[seq] != string.Empty &&
                         CSwitchFields[seq] != null)
                {
                    // Value fallback for the length-unit slot; with its switch entry empty, this
                    // call is not reached.
                    udGroupBox0_wca_Length_Unit.SetControlValue(null, CSwitchFields[seq]);
                }
            }
            // A mandatory slot gets an asterisk appended to its caption, so a caption Length Unit
            // would become Length Unit*. IsCompMandatory[1] is false, so the caption stays as
            // looked up.
            if (IsCompMandatory[seq])
            {
                string tempString = udGroupBox0_st_wca_Length_Unit.Text;
                string newString = tempString + "*";
                udGroupBox0_st_wca_Length_Unit.Text = newString;
            }
            // Tooltips for the length-unit control, taken from its own parameter when one was
            // found.
            if (lvo_BaseConfigParam1 != null)
            {
                udGroupBox0_wca_Length_Unit.SetLongToolTipText(lvo_BaseConfigParam1.LongTip);
                udGroupBox0_wca_Length_Unit.SetShortTipText(lvo_BaseConfigParam1.ShortTip);
            }
            udGroupBox0_wca_Length_Unit.setWindowParent(getWindowParent());
            // IsReadOnly[1] is true, so the control receives SetReadOnly(false).
            udGroupBox0_wca_Length_Unit.SetReadOnly(!IsReadOnly[seq]);
            // Slot 2 follows: the length-unit buffer control. Its block has no Left, caption text,
            // help keyword, caption font or asterisk handling.
            seq++;

            udGroupBox0_wca_Length_Unit_Buffer.setWindowParent(getWindowParent());
            udGroupBox0_wca_Length_Unit_Buffer.setPanelParent(this);
            // Parameter for the buffer slot, checked later for tooltips.
            BaseConfigParam lvo_BaseConfigParam2 = null;
            // CSwitchFields[2] is empty, so the else branch runs. Its marker branches would reuse
            // the pair resolved for slot 1.
            if (CSwitchFields[seq] == "DefaultValue")
            {
                // Default-value marker beside the buffer control, at the same x 4 and with the
                // same 15 by 15 size.
                PictureBox perpixelImage = new PictureBox();
                perpixelImage.SetBounds(4, udGroupBox0_wca_Length_Unit_Buffer.Top, 15, 15);
                udGroupBox0.Controls.Add(perpixelImage);
                perpixelImage.Image = BImageV1;
                if (CResolveDetails != null)
                {
                    if (_IsWizardChild)
                    {
                        string className = CResolveDetails[0] + "_Setup";
                        lvo_BaseConfigParam2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(className,
                            CResolveDetails[1]);
                        if (lvo_BaseConfigParam2 != null)
                        {
                            udGroupBox0_wca_Length_Unit_Buffer.setIndex(setApp(className, CResolveDetails[1],
                                IsCompMandatory[seq],
                                IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq], UDProperties[seq],
                                getWindowParent().nCurrMode, lvo_BaseConfigParam2 as BaseVar));
                            lvo_BaseConfigParam2.RegisterCallBacksForDefault(udGroupBox0_wca_Length_Unit_Buffer);
                        }
                    }
                    else
                    {
                        lvo_BaseConfigParam2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
                            CResolveDetails[0], CResolveDetails[1]);
                        if (lvo_BaseConfigParam2 != null)
                        {
                            udGroupBox0_wca_Length_Unit_Buffer.setIndex(setApp(CResolveDetails[0], CResolveDetails[1],
                                IsCompMandatory[seq], IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq],
                                UDProperties[seq], getWindowParent().nCurrMode, lvo_BaseConfigParam2 as BaseVar));
                            lvo_BaseConfigParam2.RegisterCallBacksForDefault(udGroupBox0_wca_Length_Unit_Buffer);
                        }
                    }
                }
            }
            else if (CSwitchFields[seq] == "Range")
            {
                // Range marker for the buffer slot; no caption font is set, because buffer blocks
                // have no caption.
                PictureBox perpixelImage = new PictureBox();
                perpixelImage.SetBounds(4, udGroupBox0_wca_Length_Unit_Buffer.Top, 15, 15);
                udGroupBox0.Controls.Add(perpixelImage);
                perpixelImage.Image = BImageV2;
                if (CResolveDetails != null)
                {
                    if (_IsWizardChild)
                    {
                        string className = CResolveDetails[0] + "_Setup";
                        lvo_BaseConfigParam2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(className,
                            CResolveDetails[1]);
                        if (lvo_BaseConfigParam2 != null)
                        {
                            udGroupBox0_wca_Length_Unit_Buffer.setIndex(setApp(className, CResolveDetails[1],
                                IsCompMandatory[seq],
                                IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq], UDProperties[seq],
                                getWindowParent().nCurrMode, lvo_BaseConfigParam2 as BaseVar));
                            lvo_BaseConfigParam2.RegisterCallBacksForRange(udGroupBox0_wca_Length_Unit_Buffer);
                        }
                    }
                    else
                    {
                        lvo_BaseConfigParam2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
                            CResolveDetails[0], CResolveDetails[1]);
                        if (lvo_BaseConfigParam2 != null)
                        {
                            udGroupBox0_wca_Length_Unit_Buffer.setIndex(setApp(CResolveDetails[0], CResolveDetails[1],
                                IsCompMandatory[seq], IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq],
                                UDProperties[seq], getWindowParent().nCurrMode, lvo_BaseConfigParam2 as BaseVar));
                            lvo_BaseConfigParam2.RegisterCallBacksForRange(udGroupBox0_wca_Length_Unit_Buffer);
                        }
                    }
                }
            }
            else if (CSwitchFields[seq] == "Min")
            {
                // Min marker for the buffer slot at x 19.
                PictureBox perpixelImage = new PictureBox();
                perpixelImage.SetBounds(19, udGroupBox0_wca_Length_Unit_Buffer.Top, 15, 15);
                udGroupBox0.Controls.Add(perpixelImage);
                perpixelImage.Image = BImageV3;
                if (CResolveDetails != null)
                {
                    if (_IsWizardChild)
                    {
                        string className = CResolveDetails[0] + "_Setup";
                        lvo_BaseConfigParam2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(className,
                            CResolveDetails[1]);
                        if (lvo_BaseConfigParam2 != null)
                        {
                            udGroupBox0_wca_Length_Unit_Buffer.setIndex(setApp(className, CResolveDetails[1],
                                IsCompMandatory[seq],
                                IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq], UDProperties[seq],
                                getWindowParent().nCurrMode, lvo_BaseConfigParam2 as BaseVar));
                            lvo_BaseConfigParam2.RegisterCallBacksForMin(udGroupBox0_wca_Length_Unit_Buffer);
                        }
                    }
                    else
                    {
                        lvo_BaseConfigParam2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
                            CResolveDetails[0], CResolveDetails[1]);
                        if (lvo_BaseConfigParam2 != null)
                        {
                            udGroupBox0_wca_Length_Unit_Buffer.setIndex(setApp(CResolveDetails[0], CResolveDetails[1],
                                IsCompMandatory[seq], IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq],
                                UDProperties[seq], getWindowParent().nCurrMode, lvo_BaseConfigParam2 as BaseVar));
                            lvo_BaseConfigParam2.RegisterCallBacksForMin(udGroupBox0_wca_Length_Unit_Buffer);
                        }
                    }
                }
            }
            else if (CSwitchFields[seq] == "Max")
            {
                // Max marker for the buffer slot at x 19 with Max callbacks.
                PictureBox perpixelImage = new PictureBox();
                perpixelImage.SetBounds(19, udGroupBox0_wca_Length_Unit_Buffer.Top, 15, 15);
                udGroupBox0.Controls.Add(perpixelImage);
                perpixelImage.Image = BImageV4;
                if (CResolveDetails != null)
                {
                    if (_IsWizardChild)
                    {
                        string className = CResolveDetails[0] + "_Setup";
                        lvo_BaseConfigParam2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(className,
                            CResolveDetails[1]);
                        if (lvo_BaseConfigParam2 != null)
                        {
                            udGroupBox0_wca_Length_Unit_Buffer.setIndex(setApp(className, CResolveDetails[1],
                                IsCompMandatory[seq],
                                IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq], UDProperties[seq],
                                getWindowParent().nCurrMode, lvo_BaseConfigParam2 as BaseVar));
                            lvo_BaseConfigParam2.RegisterCallBacksForMax(udGroupBox0_wca_Length_Unit_Buffer);
                        }
                    }
                    else
                    {
                        lvo_BaseConfigParam2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
                            CResolveDetails[0], CResolveDetails[1]);
                        if (lvo_BaseConfigParam2 != null)
                        {
                            udGroupBox0_wca_Length_Unit_Buffer.setIndex(setApp(CResolveDetails[0], CResolveDetails[1],
                                IsCompMandatory[seq], IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq],
                                UDProperties[seq], getWindowParent().nCurrMode, lvo_BaseConfigParam2 as BaseVar));
                            lvo_BaseConfigParam2.RegisterCallBacksForMax(udGroupBox0_wca_Length_Unit_Buffer);
                        }
                    }
                }
            }
            else
            {
                // Slot 2's reference is the bare separator, as in slot 0. Because the result
                // replaces CResolveDetails, a marker branch in slot 3 would see this pair rather
                // than slot 1's.
                CResolveDetails = Constants.resolve(CUserFields[seq]);
                if (CResolveDetails[0] != ""&&CResolveDetails[0]!=null && CResolveDetails[0] != string.Empty &&
                    CResolveDetails[1] != ""&&CResolveDetails[1]!=null && CResolveDetails[1] != string.Empty)
                {
                    if (_IsWizardChild)
                    {
                        string className = CResolveDetails[0] + "_Setup";
                        lvo_BaseConfigParam2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(className,
                            CResolveDetails[1]);
                        // Even an unresolved buffer records the class and field names here when
                        // both parts are present.
                        udGroupBox0_wca_Length_Unit_Buffer.AppClassName = className;
                        udGroupBox0_wca_Length_Unit_Buffer.AppFieldName = CResolveDetails[1];
                        if (lvo_BaseConfigParam2 != null)
                        {
                            udGroupBox0_wca_Length_Unit_Buffer.setIndex(setApp(className, CResolveDetails[1],
                                IsCompMandatory[seq],
                                IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq], UDProperties[seq],
                                getWindowParent().nCurrMode, lvo_BaseConfigParam2 as BaseVar));
                            lvo_BaseConfigParam2.RegisterCallBacks(udGroupBox0_wca_Length_Unit_Buffer);
                        }
                    }
                    else
                    {
                        lvo_BaseConfigParam2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
                            CResolveDetails[0], CResolveDetails[1]);
                        // Non-wizard recording for the buffer control uses the class part
                        // unchanged.
                        udGroupBox0_wca_Length_Unit_Buffer.AppClassName = CResolveDetails[0];
                        udGroupBox0_wca_Length_Unit_Buffer.AppFieldName = CResolveDetails[1];
                        if (lvo_BaseConfigParam2 != null)
                        {
                            udGroupBox0_wca_Length_Unit_Buffer.setIndex(setApp(CResolveDetails[0], CResolveDetails[1],
                                IsCompMandatory[seq], IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq],
                                UDProperties[seq], getWindowParent().nCurrMode, lvo_BaseConfigParam2 as BaseVar));
                            lvo_BaseConfigParam2.RegisterCallBacks(udGroupBox0_wca_Length_Unit_Buffer);
                        }
                    }
                }
                else if (CSwitchFields[seq] != "" && CSwitchFields[seq] != string.Empty && CSwitchFields[seq] != null)
                {
                    // Slot 2's switch entry is empty, so this value fallback is skipped and an
                    // unresolved buffer stays unbound.
                    udGroupBox0_wca_Length_Unit_Buffer.SetControlValue(null, CSwitchFields[seq]);
                }
            }
            // Buffer tooltips are applied only if its own lookup succeeded.
            if (lvo_BaseConfigParam2 != null)
            {
                udGroupBox0_wca_Length_Unit_Buffer.SetLongToolTipText(lvo_BaseConfigParam2.LongTip);
                udGroupBox0_wca_Length_Unit_Buffer.SetShortTipText(lvo_BaseConfigParam2.ShortTip);
            }
            udGroupBox0_wca_Length_Unit_Buffer.setWindowParent(getWindowParent());
            // IsReadOnly[2] is true, so the buffer receives SetReadOnly(false).
            udGroupBox0_wca_Length_Unit_Buffer.SetReadOnly(!IsReadOnly[seq]);


            // Slot 3, volume unit, repeats the length-unit pattern: Left 185, caption from
            // StringId, help keyword for the listed types, and an Arial 13 bold caption when
            // bound.
            seq++;
            udGroupBox0_wca_DevVolumeUnit.Left = 185;
            udGroupBox0_wca_DevVolumeUnit.setWindowParent(getWindowParent());
            udGroupBox0_wca_DevVolumeUnit.setPanelParent(this);
            // The caption text must be in place before the mandatory step further down.
            udGroupBox0_st_wca_DevVolumeUnit.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_DevVolumeUnit.StringId);
            BaseConfigParam lvo_BaseConfigParam3 = null;
            // CSwitchFields[3] is empty, so the normal branch is taken. A marker value here would
            // bind to the pair slot 2 resolved.
            if (CSwitchFields[seq] == "DefaultValue")
            {
                // Default-value marker at x 4 beside the volume-unit control, followed by the
                // small caption font.
                PictureBox perpixelImage = new PictureBox();
                perpixelImage.SetBounds(4, udGroupBox0_wca_DevVolumeUnit.Top, 15, 15);
                udGroupBox0.Controls.Add(perpixelImage);
                perpixelImage.Image = BImageV1;
                if (CResolveDetails != null)
                {
                    if (_IsWizardChild)
                    {
                        string className = CResolveDetails[0] + "_Setup";
                        lvo_BaseConfigParam3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(className,
                            CResolveDetails[1]);
                        if (lvo_BaseConfigParam3 != null)
                        {
                            udGroupBox0_wca_DevVolumeUnit.setIndex(setApp(className, CResolveDetails[1], IsCompMandatory[seq],
                                IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq], UDProperties[seq],
                                getWindowParent().nCurrMode, lvo_BaseConfigParam3 as BaseVar));
                            lvo_BaseConfigParam3.RegisterCallBacksForDefault(udGroupBox0_wca_DevVolumeUnit);
                        }
                    }
                    else
                    {
                        lvo_BaseConfigParam3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
                            CResolveDetails[0], CResolveDetails[1]);
                        if (lvo_BaseConfigParam3 != null)
                        {
                            udGroupBox0_wca_DevVolumeUnit.setIndex(setApp(CResolveDetails[0], CResolveDetails[1],
                                IsCompMandatory[seq], IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq],
                                UDProperties[seq], getWindowParent().nCurrMode, lvo_BaseConfigParam3 as BaseVar));
                            lvo_BaseConfigParam3.RegisterCallBacksForDefault(udGroupBox0_wca_DevVolumeUnit);
                        }
                    }
                }
                // Marker rows show the volume caption in Arial 10 regular.
                udGroupBox0_st_wca_DevVolumeUnit.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else if (CSwitchFields[seq] == "Range")
            {
                // Range marker for the volume slot, registering range callbacks.
                PictureBox perpixelImage = new PictureBox();
                perpixelImage.SetBounds(4, udGroupBox0_wca_DevVolumeUnit.Top, 15, 15);
                udGroupBox0.Controls.Add(perpixelImage);
                perpixelImage.Image = BImageV2;
                if (CResolveDetails != null)
                {
                    if (_IsWizardChild)
                    {
                        string className = CResolveDetails[0] + "_Setup";
                        lvo_BaseConfigParam3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(className,
                            CResolveDetails[1]);
                        if (lvo_BaseConfigParam3 != null)
                        {
                            udGroupBox0_wca_DevVolumeUnit.setIndex(setApp(className, CResolveDetails[1], IsCompMandatory[seq],
                                IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq], UDProperties[seq],
                                getWindowParent().nCurrMode, lvo_BaseConfigParam3 as BaseVar));
                            lvo_BaseConfigParam3.RegisterCallBacksForRange(udGroupBox0_wca_DevVolumeUnit);
                        }
                    }
                    else
                    {
                        lvo_BaseConfigParam3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
                            CResolveDetails[0], CResolveDetails[1]);
                        if (lvo_BaseConfigParam3 != null)
                        {
                            udGroupBox0_wca_DevVolumeUnit.setIndex(setApp(CResolveDetails[0], CResolveDetails[1],
                                IsCompMandatory[seq], IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq],
                                UDProperties[seq], getWindowParent().nCurrMode, lvo_BaseConfigParam3 as BaseVar));
                            lvo_BaseConfigParam3.RegisterCallBacksForRange(udGroupBox0_wca_DevVolumeUnit);
                        }
                    }
                }
                udGroupBox0_st_wca_DevVolumeUnit.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else if (CSwitchFields[seq] == "Min")
            {
                // Min marker for the volume slot at x 19.
                PictureBox perpixelImage = new PictureBox();
                perpixelImage.SetBounds(19, udGroupBox0_wca_DevVolumeUnit.Top, 15, 15);
                udGroupBox0.Controls.Add(perpixelImage);
                perpixelImage.Image = BImageV3;
                if (CResolveDetails != null)
                {
                    if (_IsWizardChild)
                    {
                        string className = CResolveDetails[0] + "_Setup";
                        lvo_BaseConfigParam3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(className,
                            CResolveDetails[1]);
                        if (lvo_BaseConfigParam3 != null)
                        {
                            udGroupBox0_wca_DevVolumeUnit.setIndex(setApp(className, CResolveDetails[1], IsCompMandatory[seq],
                                IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq], UDProperties[seq],
                                getWindowParent().nCurrMode, lvo_BaseConfigParam3 as BaseVar));
                            lvo_BaseConfigParam3.RegisterCallBacksForMin(udGroupBox0_wca_DevVolumeUnit);
                        }
                    }
                    else
                    {
                        lvo_BaseConfigParam3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
                            CResolveDetails[0], CResolveDetails[1]);
                        if (lvo_BaseConfigParam3 != null)
                        {
                            udGroupBox0_wca_DevVolumeUnit.setIndex(setApp(CResolveDetails[0], CResolveDetails[1],
                                IsCompMandatory[seq], IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq],
                                UDProperties[seq], getWindowParent().nCurrMode, lvo_BaseConfigParam3 as BaseVar));
                            lvo_BaseConfigParam3.RegisterCallBacksForMin(udGroupBox0_wca_DevVolumeUnit);
                        }
                    }
                }
                udGroupBox0_st_wca_DevVolumeUnit.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else if (CSwitchFields[seq] == "Max")
            {
                // Max marker for the volume slot at x 19.
                PictureBox perpixelImage = new PictureBox();
                perpixelImage.SetBounds(19, udGroupBox0_wca_DevVolumeUnit.Top, 15, 15);
                udGroupBox0.Controls.Add(perpixelImage);
                perpixelImage.Image = BImageV4;
                if (CResolveDetails != null)
                {
                    if (_IsWizardChild)
                    {
                        string className = CResolveDetails[0] + "_Setup";
                        lvo_BaseConfigParam3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(className,
                            CResolveDetails[1]);
                        if (lvo_BaseConfigParam3 != null)
                        {
                            udGroupBox0_wca_DevVolumeUnit.setIndex(setApp(className, CResolveDetails[1], IsCompMandatory[seq],
                                IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq], UDProperties[seq],
                                getWindowParent().nCurrMode, lvo_BaseConfigParam3 as BaseVar));
                            lvo_BaseConfigParam3.RegisterCallBacksForMax(udGroupBox0_wca_DevVolumeUnit);
                        }
                    }
                    else
                    {
                        lvo_BaseConfigParam3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
                            CResolveDetails[0], CResolveDetails[1]);
                        if (lvo_BaseConfigParam3 != null)
                        {
                            udGroupBox0_wca_DevVolumeUnit.setIndex(setApp(CResolveDetails[0], CResolveDetails[1],
                                IsCompMandatory[seq], IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq],
                                UDProperties[seq], getWindowParent().nCurrMode, lvo_BaseConfigParam3 as BaseVar));
                            lvo_BaseConfigParam3.RegisterCallBacksForMax(udGroupBox0_wca_DevVolumeUnit);
                        }
                    }
                }
                udGroupBox0_st_wca_DevVolumeUnit.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else
            {
                // The same type-name test as the length-unit slot decides whether the window's
                // help keyword is set from the screen title.
                if (udGroupBox0_wca_DevVolumeUnit.thisType == "DTMTallSle" || udGroupBox0_wca_DevVolumeUnit.thisType ==
                    "DTMSle_LongUnit" || udGroupBox0_wca_DevVolumeUnit.thisType == "DTMCombo" || udGroupBox0_wca_DevVolumeUnit.thisType ==
                    "DTMComboLong" || udGroupBox0_wca_DevVolumeUnit.thisType == "DTMSle" || udGroupBox0_wca_DevVolumeUnit.thisType ==
                    "DTMComboWithUnit" || udGroupBox0_wca_DevVolumeUnit.thisType == "DTMSle_Density" || udGroupBox0_wca_DevVolumeUnit.thisType ==
                    "DTMSle_LongUnit" || udGroupBox0_wca_DevVolumeUnit.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_DevVolumeUnit.thisType ==
                    "DTMTallCombo" || udGroupBox0_wca_DevVolumeUnit.thisType == "DTMTallSle_LongUnit")
                {
                    // Combo.cs, ComboWithUnit.cs, ComboLong.cs, DTMSle.cs, DTMSleApplicationMode.cs, DTMSle_LongUnit.cs, DTMSle_Density.cs,
                    // TallSle.cs, TallSle_LongUnit.cs, TallCombo.cs
                    getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                }

                // Resolves ConfigData::DevVolumeUnit for the volume-unit control and replaces the
                // shared pair.
                CResolveDetails = Constants.resolve(CUserFields[seq]);
                if (CResolveDetails[0] != ""&&CResolveDetails[0]!=null && CResolveDetails[0] != string.Empty &&
                    CResolveDetails[1] != ""&&CResolveDetails[1]!=null && CResolveDetails[1] != string.Empty)
                {
                    if (_IsWizardChild)
                    {
                        string className = CResolveDetails[0] + "_Setup";
                        lvo_BaseConfigParam3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(className,
                            CResolveDetails[1]);
                        // The names are recorded before the null check, so they stay on the
                        // control even when the lookup fails.
                        udGroupBox0_wca_DevVolumeUnit.AppClassName = className;
                        udGroupBox0_wca_DevVolumeUnit.AppFieldName = CResolveDetails[1];
                        if (lvo_BaseConfigParam3 != null)
                        {
                            udGroupBox0_wca_DevVolumeUnit.setIndex(setApp(className, CResolveDetails[1], IsCompMandatory[seq],
                                IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq], UDProperties[seq],
                                getWindowParent().nCurrMode, lvo_BaseConfigParam3 as BaseVar));
                            lvo_BaseConfigParam3.RegisterCallBacks(udGroupBox0_wca_DevVolumeUnit);
                        }
                    }
                    else
                    {
                        lvo_BaseConfigParam3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
                            CResolveDetails[0], CResolveDetails[1]);
                        udGroupBox0_wca_DevVolumeUnit.AppClassName = CResolveDetails[0];
                        udGroupBox0_wca_DevVolumeUnit.AppFieldName = CResolveDetails[1];
                        if (lvo_BaseConfigParam3 != null)
                        {
                            udGroupBox0_wca_DevVolumeUnit.setIndex(setApp(CResolveDetails[0], CResolveDetails[1],
                                IsCompMandatory[seq], IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq],
                                UDProperties[seq], getWindowParent().nCurrMode, lvo_BaseConfigParam3 as BaseVar));
                            lvo_BaseConfigParam3.RegisterCallBacks(udGroupBox0_wca_DevVolumeUnit);
                        }
                    }
                    // A bound volume row gets the large bold caption, sized to the control's
                    // height at this point and 164 pixels wide.
                    udGroupBox0_st_wca_DevVolumeUnit.Font = new Font("Arial", 13, FontStyle.Bold);
                    udGroupBox0_st_wca_DevVolumeUnit.Height = udGroupBox0_wca_DevVolumeUnit.Height;
                    udGroupBox0_st_wca_DevVolumeUnit.Width = 164;
                    // CSwitchFields[4] is empty, so the volume control's height is left unchanged.
                    if (seq < CSwitchFields.Length - 1 && CSwitchFields[seq + 1] == "Min")
                    {
                        // Only the tall and long-unit edit types would get the 39-pixel height.
                        if (udGroupBox0_wca_DevVolumeUnit.thisType == "DTMTallSle" ||
                            udGroupBox0_wca_DevVolumeUnit.thisType == "DTMSle_LongUnit")
                        {
                            udGroupBox0_wca_DevVolumeUnit.Height = 39;
                        }
                        else
                        {
                            udGroupBox0_wca_DevVolumeUnit.Height = 22;
                        }
                    }
                }
                else if (CSwitchFields[seq] != "" && CSwitchFields[seq] != string.Empty &&
                         CSwitchFields[seq] != null)
                {
                    // Value fallback for the volume slot; its empty switch entry keeps this call
                    // from running.
                    udGroupBox0_wca_DevVolumeUnit.SetControlValue(null, CSwitchFields[seq]);
                }
            }
            // IsCompMandatory[3] is false, so no asterisk is added to the volume caption.
            if (IsCompMandatory[seq])
            {
                string tempString = udGroupBox0_st_wca_DevVolumeUnit.Text;
                string newString = tempString + "*";
                udGroupBox0_st_wca_DevVolumeUnit.Text = newString;
            }
            // Volume-unit tooltips are applied only when its parameter was found.
            if (lvo_BaseConfigParam3 != null)
            {
                udGroupBox0_wca_DevVolumeUnit.SetLongToolTipText(lvo_BaseConfigParam3.LongTip);
                udGroupBox0_wca_DevVolumeUnit.SetShortTipText(lvo_BaseConfigParam3.ShortTip);
            }
            udGroupBox0_wca_DevVolumeUnit.setWindowParent(getWindowParent());
            // IsReadOnly[3] is true, so the control receives SetReadOnly(false).
            udGroupBox0_wca_DevVolumeUnit.SetReadOnly(!IsReadOnly[seq]);
            // Slot 4: the volume buffer, configured like the length buffer, with no caption work.
            seq++;

            udGroupBox0_wca_DevVolumeUnit_Buffer.setWindowParent(getWindowParent());
            udGroupBox0_wca_DevVolumeUnit_Buffer.setPanelParent(this);
            // This parameter stays null unless the buffer's own lookup finds one.
            BaseConfigParam lvo_BaseConfigParam4 = null;
            // CSwitchFields[4] is empty. A marker value here would reuse the
            // ConfigData::DevVolumeUnit pair left by slot 3.
            if (CSwitchFields[seq] == "DefaultValue")
            {
                // Default-value marker for the volume buffer at x 4.
                PictureBox perpixelImage = new PictureBox();
                perpixelImage.SetBounds(4, udGroupBox0_wca_DevVolumeUnit_Buffer.Top, 15, 15);
                udGroupBox0.Controls.Add(perpixelImage);
                perpixelImage.Image = BImageV1;
                if (CResolveDetails != null)
                {
                    if (_IsWizardChild)
                    {
                        string className = CResolveDetails[0] + "_Setup";
                        lvo_BaseConfigParam4 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(className,
                            CResolveDetails[1]);
                        if (lvo_BaseConfigParam4 != null)
                        {
                            udGroupBox0_wca_DevVolumeUnit_Buffer.setIndex(setApp(className, CResolveDetails[1],
                                IsCompMandatory[seq],
                                IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq], UDProperties[seq],
                                getWindowParent().nCurrMode, lvo_BaseConfigParam4 as BaseVar));
                            lvo_BaseConfigParam4.RegisterCallBacksForDefault(udGroupBox0_wca_DevVolumeUnit_Buffer);
                        }
                    }
                    else
                    {
                        lvo_BaseConfigParam4 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
                            CResolveDetails[0], CResolveDetails[1]);
                        if (lvo_BaseConfigParam4 != null)
                        {
                            udGroupBox0_wca_DevVolumeUnit_Buffer.setIndex(setApp(CResolveDetails[0], CResolveDetails[1],
                                IsCompMandatory[seq], IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq],
                                UDProperties[seq], getWindowParent().nCurrMode, lvo_BaseConfigParam4 as BaseVar));
                            lvo_BaseConfigParam4.RegisterCallBacksForDefault(udGroupBox0_wca_DevVolumeUnit_Buffer);
                        }
                    }
                }
            }
            else if (CSwitchFields[seq] == "Range")
            {
                // Range marker for the volume buffer.
                PictureBox perpixelImage = new PictureBox();
                perpixelImage.SetBounds(4, udGroupBox0_wca_DevVolumeUnit_Buffer.Top, 15, 15);
                udGroupBox0.Controls.Add(perpixelImage);
                perpixelImage.Image = BImageV2;
                if (CResolveDetails != null)
                {
                    if (_IsWizardChild)
                    {
                        string className = CResolveDetails[0] + "_Setup";
                        lvo_BaseConfigParam4 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(className,
                            CResolveDetails[1]);
                        if (lvo_BaseConfigParam4 != null)
                        {
                            udGroupBox0_wca_DevVolumeUnit_Buffer.setIndex(setApp(className, CResolveDetails[1],
                                IsCompMandatory[seq],
                                IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq], UDProperties[seq],
                                getWindowParent().nCurrMode, lvo_BaseConfigParam4 as BaseVar));
                            lvo_BaseConfigParam4.RegisterCallBacksForRange(udGroupBox0_wca_DevVolumeUnit_Buffer);
                        }
                    }
                    else
                    {
                        lvo_BaseConfigParam4 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
                            CResolveDetails[0], CResolveDetails[1]);
                        if (lvo_BaseConfigParam4 != null)
                        {
                            udGroupBox0_wca_DevVolumeUnit_Buffer.setIndex(setApp(CResolveDetails[0], CResolveDetails[1],
                                IsCompMandatory[seq], IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq],
                                UDProperties[seq], getWindowParent().nCurrMode, lvo_BaseConfigParam4 as BaseVar));
                            lvo_BaseConfigParam4.RegisterCallBacksForRange(udGroupBox0_wca_DevVolumeUnit_Buffer);
                        }
                    }
                }
            }
            else if (CSwitchFields[seq] == "Min")
            {
                // Min marker for the volume buffer at x 19.
                PictureBox perpixelImage = new PictureBox();
                perpixelImage.SetBounds(19, udGroupBox0_wca_DevVolumeUnit_Buffer.Top, 15, 15);
                udGroupBox0.Controls.Add(perpixelImage);
                perpixelImage.Image = BImageV3;
                if (CResolveDetails != null)
                {
                    if (_IsWizardChild)
                    {
                        string className = CResolveDetails[0] + "_Setup";
                        lvo_BaseConfigParam4 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(className,
                            CResolveDetails[1]);
                        if (lvo_BaseConfigParam4 != null)
                        {
                            udGroupBox0_wca_DevVolumeUnit_Buffer.setIndex(setApp(className, CResolveDetails[1],
                                IsCompMandatory[seq],
                                IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq], UDProperties[seq],
                                getWindowParent().nCurrMode, lvo_BaseConfigParam4 as BaseVar));
                            lvo_BaseConfigParam4.RegisterCallBacksForMin(udGroupBox0_wca_DevVolumeUnit_Buffer);
                        }
                    }
                    else
                    {
                        lvo_BaseConfigParam4 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
                            CResolveDetails[0], CResolveDetails[1]);
                        if (lvo_BaseConfigParam4 != null)
                        {
                            udGroupBox0_wca_DevVolumeUnit_Buffer.setIndex(setApp(CResolveDetails[0], CResolveDetails[1],
                                IsCompMandatory[seq], IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq],
                                UDProperties[seq], getWindowParent().nCurrMode, lvo_BaseConfigParam4 as BaseVar));
                            lvo_BaseConfigParam4.RegisterCallBacksForMin(udGroupBox0_wca_DevVolumeUnit_Buffer);
                        }
                    }
                }
            }
            else if (CSwitchFields[seq] == "Max")
            {
                // Max marker for the volume buffer at x 19.
                PictureBox perpixelImage = new PictureBox();
                perpixelImage.SetBounds(19, udGroupBox0_wca_DevVolumeUnit_Buffer.Top, 15, 15);
                udGroupBox0.Controls.Add(perpixelImage);
                perpixelImage.Image = BImageV4;
                if (CResolveDetails != null)
                {
                    if (_IsWizardChild)
                    {
                        string className = CResolveDetails[0] + "_Setup";
                        lvo_BaseConfigParam4 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(className,
                            CResolveDetails[1]);
                        if (lvo_BaseConfigParam4 != null)
                        {
                            udGroupBox0_wca_DevVolumeUnit_Buffer.setIndex(setApp(className, CResolveDetails[1],
                                IsCompMandatory[seq],
                                IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq], UDProperties[seq],
                                getWindowParent().nCurrMode, lvo_BaseConfigParam4 as BaseVar));
                            lvo_BaseConfigParam4.RegisterCallBacksForMax(udGroupBox0_wca_DevVolumeUnit_Buffer);
                        }
                    }
                    else
                    {
                        lvo_BaseConfigParam4 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
                            CResolveDetails[0], CResolveDetails[1]);
                        if (lvo_BaseConfigParam4 != null)
                        {
                            udGroupBox0_wca_DevVolumeUnit_Buffer.setIndex(setApp(CResolveDetails[0], CResolveDetails[1],
                                IsCompMandatory[seq], IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq],
                                UDProperties[seq], getWindowParent().nCurrMode, lvo_BaseConfigParam4 as BaseVar));
                            lvo_BaseConfigParam4.RegisterCallBacksForMax(udGroupBox0_wca_DevVolumeUnit_Buffer);
                        }
                    }
                }
            }
            else
            {
                // Slot 4 again uses the bare separator, and its result becomes the pair a marker
                // in slot 5 would read.
                CResolveDetails = Constants.resolve(CUserFields[seq]);
                if (CResolveDetails[0] != ""&&CResolveDetails[0]!=null && CResolveDetails[0] != string.Empty &&
                    CResolveDetails[1] != ""&&CResolveDetails[1]!=null && CResolveDetails[1] != string.Empty)
                {
                    if (_IsWizardChild)
                    {
                        string className = CResolveDetails[0] + "_Setup";
                        lvo_BaseConfigParam4 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(className,
                            CResolveDetails[1]);
                        // Wizard recording for the volume buffer uses the _Setup class name.
                        udGroupBox0_wca_DevVolumeUnit_Buffer.AppClassName = className;
                        udGroupBox0_wca_DevVolumeUnit_Buffer.AppFieldName = CResolveDetails[1];
                        if (lvo_BaseConfigParam4 != null)
                        {
                            udGroupBox0_wca_DevVolumeUnit_Buffer.setIndex(setApp(className, CResolveDetails[1],
                                IsCompMandatory[seq],
                                IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq], UDProperties[seq],
                                getWindowParent().nCurrMode, lvo_BaseConfigParam4 as BaseVar));
                            lvo_BaseConfigParam4.RegisterCallBacks(udGroupBox0_wca_DevVolumeUnit_Buffer);
                        }
                    }
                    else
                    {
                        lvo_BaseConfigParam4 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
                            CResolveDetails[0], CResolveDetails[1]);
                        udGroupBox0_wca_DevVolumeUnit_Buffer.AppClassName = CResolveDetails[0];
                        udGroupBox0_wca_DevVolumeUnit_Buffer.AppFieldName = CResolveDetails[1];
                        if (lvo_BaseConfigParam4 != null)
                        {
                            udGroupBox0_wca_DevVolumeUnit_Buffer.setIndex(setApp(CResolveDetails[0], CResolveDetails[1],
                                IsCompMandatory[seq], IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq],
                                UDProperties[seq], getWindowParent().nCurrMode, lvo_BaseConfigParam4 as BaseVar));
                            lvo_BaseConfigParam4.RegisterCallBacks(udGroupBox0_wca_DevVolumeUnit_Buffer);
                        }
                    }
                }
                else if (CSwitchFields[seq] != "" && CSwitchFields[seq] != string.Empty && CSwitchFields[seq] != null)
                {
                    // Value fallback for the volume buffer; it is skipped because the switch entry
                    // is empty.
                    udGroupBox0_wca_DevVolumeUnit_Buffer.SetControlValue(null, CSwitchFields[seq]);
                }
            }
            // Tooltips are applied only from a parameter found in this block.
            if (lvo_BaseConfigParam4 != null)
            {
                udGroupBox0_wca_DevVolumeUnit_Buffer.SetLongToolTipText(lvo_BaseConfigParam4.LongTip);
                udGroupBox0_wca_DevVolumeUnit_Buffer.SetShortTipText(lvo_BaseConfigParam4.ShortTip);
            }
            udGroupBox0_wca_DevVolumeUnit_Buffer.setWindowParent(getWindowParent());
            // IsReadOnly[4] is true, so the buffer receives SetReadOnly(false).
            udGroupBox0_wca_DevVolumeUnit_Buffer.SetReadOnly(!IsReadOnly[seq]);


            // Slot 5, mass unit, is the last slot and follows the unit pattern of slots 1 and 3.
            seq++;
            udGroupBox0_wca_DevMassUnit.Left = 185;
            udGroupBox0_wca_DevMassUnit.setWindowParent(getWindowParent());
            udGroupBox0_wca_DevMassUnit.setPanelParent(this);
            // The caption is looked up by StringId before any asterisk could be appended.
            udGroupBox0_st_wca_DevMassUnit.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_DevMassUnit.StringId);
            BaseConfigParam lvo_BaseConfigParam5 = null;
            // CSwitchFields[5] is empty. A marker value here would reuse slot 4's pair.
            if (CSwitchFields[seq] == "DefaultValue")
            {
                // Default-value marker beside the mass-unit control at x 4.
                PictureBox perpixelImage = new PictureBox();
                perpixelImage.SetBounds(4, udGroupBox0_wca_DevMassUnit.Top, 15, 15);
                udGroupBox0.Controls.Add(perpixelImage);
                perpixelImage.Image = BImageV1;
                if (CResolveDetails != null)
                {
                    if (_IsWizardChild)
                    {
                        string className = CResolveDetails[0] + "_Setup";
                        lvo_BaseConfigParam5 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(className,
                            CResolveDetails[1]);
                        if (lvo_BaseConfigParam5 != null)
                        {
                            udGroupBox0_wca_DevMassUnit.setIndex(setApp(className, CResolveDetails[1], IsCompMandatory[seq],
                                IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq], UDProperties[seq],
                                getWindowParent().nCurrMode, lvo_BaseConfigParam5 as BaseVar));
                            lvo_BaseConfigParam5.RegisterCallBacksForDefault(udGroupBox0_wca_DevMassUnit);
                        }
                    }
                    else
                    {
                        lvo_BaseConfigParam5 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
                            CResolveDetails[0], CResolveDetails[1]);
                        if (lvo_BaseConfigParam5 != null)
                        {
                            udGroupBox0_wca_DevMassUnit.setIndex(setApp(CResolveDetails[0], CResolveDetails[1],
                                IsCompMandatory[seq], IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq],
                                UDProperties[seq], getWindowParent().nCurrMode, lvo_BaseConfigParam5 as BaseVar));
                            lvo_BaseConfigParam5.RegisterCallBacksForDefault(udGroupBox0_wca_DevMassUnit);
                        }
                    }
                }
                // Marker rows give the mass caption Arial 10 regular.
                udGroupBox0_st_wca_DevMassUnit.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else if (CSwitchFields[seq] == "Range")
            {
                // Range marker for the mass slot.
                PictureBox perpixelImage = new PictureBox();
                perpixelImage.SetBounds(4, udGroupBox0_wca_DevMassUnit.Top, 15, 15);
                udGroupBox0.Controls.Add(perpixelImage);
                perpixelImage.Image = BImageV2;
                if (CResolveDetails != null)
                {
                    if (_IsWizardChild)
                    {
                        string className = CResolveDetails[0] + "_Setup";
                        lvo_BaseConfigParam5 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(className,
                            CResolveDetails[1]);
                        if (lvo_BaseConfigParam5 != null)
                        {
                            udGroupBox0_wca_DevMassUnit.setIndex(setApp(className, CResolveDetails[1], IsCompMandatory[seq],
                                IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq], UDProperties[seq],
                                getWindowParent().nCurrMode, lvo_BaseConfigParam5 as BaseVar));
                            lvo_BaseConfigParam5.RegisterCallBacksForRange(udGroupBox0_wca_DevMassUnit);
                        }
                    }
                    else
                    {
                        lvo_BaseConfigParam5 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
                            CResolveDetails[0], CResolveDetails[1]);
                        if (lvo_BaseConfigParam5 != null)
                        {
                            udGroupBox0_wca_DevMassUnit.setIndex(setApp(CResolveDetails[0], CResolveDetails[1],
                                IsCompMandatory[seq], IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq],
                                UDProperties[seq], getWindowParent().nCurrMode, lvo_BaseConfigParam5 as BaseVar));
                            lvo_BaseConfigParam5.RegisterCallBacksForRange(udGroupBox0_wca_DevMassUnit);
                        }
                    }
                }
                udGroupBox0_st_wca_DevMassUnit.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else if (CSwitchFields[seq] == "Min")
            {
                // Min marker for the mass slot at x 19.
                PictureBox perpixelImage = new PictureBox();
                perpixelImage.SetBounds(19, udGroupBox0_wca_DevMassUnit.Top, 15, 15);
                udGroupBox0.Controls.Add(perpixelImage);
                perpixelImage.Image = BImageV3;
                if (CResolveDetails != null)
                {
                    if (_IsWizardChild)
                    {
                        string className = CResolveDetails[0] + "_Setup";
                        lvo_BaseConfigParam5 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(className,
                            CResolveDetails[1]);
                        if (lvo_BaseConfigParam5 != null)
                        {
                            udGroupBox0_wca_DevMassUnit.setIndex(setApp(className, CResolveDetails[1], IsCompMandatory[seq],
                                IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq], UDProperties[seq],
                                getWindowParent().nCurrMode, lvo_BaseConfigParam5 as BaseVar));
                            lvo_BaseConfigParam5.RegisterCallBacksForMin(udGroupBox0_wca_DevMassUnit);
                        }
                    }
                    else
                    {
                        lvo_BaseConfigParam5 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
                            CResolveDetails[0], CResolveDetails[1]);
                        if (lvo_BaseConfigParam5 != null)
                        {
                            udGroupBox0_wca_DevMassUnit.setIndex(setApp(CResolveDetails[0], CResolveDetails[1],
                                IsCompMandatory[seq], IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq],
                                UDProperties[seq], getWindowParent().nCurrMode, lvo_BaseConfigParam5 as BaseVar));
                            lvo_BaseConfigParam5.RegisterCallBacksForMin(udGroupBox0_wca_DevMassUnit);
                        }
                    }
                }
                udGroupBox0_st_wca_DevMassUnit.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else if (CSwitchFields[seq] == "Max")
            {
                // Max marker for the mass slot at x 19.
                PictureBox perpixelImage = new PictureBox();
                perpixelImage.SetBounds(19, udGroupBox0_wca_DevMassUnit.Top, 15, 15);
                udGroupBox0.Controls.Add(perpixelImage);
                perpixelImage.Image = BImageV4;
                if (CResolveDetails != null)
                {
                    if (_IsWizardChild)
                    {
                        string className = CResolveDetails[0] + "_Setup";
                        lvo_BaseConfigParam5 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(className,
                            CResolveDetails[1]);
                        if (lvo_BaseConfigParam5 != null)
                        {
                            udGroupBox0_wca_DevMassUnit.setIndex(setApp(className, CResolveDetails[1], IsCompMandatory[seq],
                                IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq], UDProperties[seq],
                                getWindowParent().nCurrMode, lvo_BaseConfigParam5 as BaseVar));
                            lvo_BaseConfigParam5.RegisterCallBacksForMax(udGroupBox0_wca_DevMassUnit);
                        }
                    }
                    else
                    {
                        lvo_BaseConfigParam5 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
                            CResolveDetails[0], CResolveDetails[1]);
                        if (lvo_BaseConfigParam5 != null)
                        {
                            udGroupBox0_wca_DevMassUnit.setIndex(setApp(CResolveDetails[0], CResolveDetails[1],
                                IsCompMandatory[seq], IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq],
                                UDProperties[seq], getWindowParent().nCurrMode, lvo_BaseConfigParam5 as BaseVar));
                            lvo_BaseConfigParam5.RegisterCallBacksForMax(udGroupBox0_wca_DevMassUnit);
                        }
                    }
                }
                udGroupBox0_st_wca_DevMassUnit.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else
            {
                // The help keyword is set from the screen title for the listed type names, as in
                // the other unit slots.
                if (udGroupBox0_wca_DevMassUnit.thisType == "DTMTallSle" || udGroupBox0_wca_DevMassUnit.thisType ==
                    "DTMSle_LongUnit" || udGroupBox0_wca_DevMassUnit.thisType == "DTMCombo" || udGroupBox0_wca_DevMassUnit.thisType ==
                    "DTMComboLong" || udGroupBox0_wca_DevMassUnit.thisType == "DTMSle" || udGroupBox0_wca_DevMassUnit.thisType ==
                    "DTMComboWithUnit" || udGroupBox0_wca_DevMassUnit.thisType == "DTMSle_Density" || udGroupBox0_wca_DevMassUnit.thisType ==
                    "DTMSle_LongUnit" || udGroupBox0_wca_DevMassUnit.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_DevMassUnit.thisType ==
                    "DTMTallCombo" || udGroupBox0_wca_DevMassUnit.thisType == "DTMTallSle_LongUnit")
                {
                    // Combo.cs, ComboWithUnit.cs, ComboLong.cs, DTMSle.cs, DTMSleApplicationMode.cs, DTMSle_LongUnit.cs, DTMSle_Density.cs,
                    // TallSle.cs, TallSle_LongUnit.cs, TallCombo.cs
                    getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                }

                // Resolves ConfigData::DevMassUnit for the mass-unit control.
                CResolveDetails = Constants.resolve(CUserFields[seq]);
                if (CResolveDetails[0] != ""&&CResolveDetails[0]!=null && CResolveDetails[0] != string.Empty &&
                    CResolveDetails[1] != ""&&CResolveDetails[1]!=null && CResolveDetails[1] != string.Empty)
                {
                    if (_IsWizardChild)
                    {
                        string className = CResolveDetails[0] + "_Setup";
                        lvo_BaseConfigParam5 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(className,
                            CResolveDetails[1]);
                        // The names are recorded before the null check, as for the other unit
                        // controls.
                        udGroupBox0_wca_DevMassUnit.AppClassName = className;
                        udGroupBox0_wca_DevMassUnit.AppFieldName = CResolveDetails[1];
                        if (lvo_BaseConfigParam5 != null)
                        {
                            udGroupBox0_wca_DevMassUnit.setIndex(setApp(className, CResolveDetails[1], IsCompMandatory[seq],
                                IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq], UDProperties[seq],
                                getWindowParent().nCurrMode, lvo_BaseConfigParam5 as BaseVar));
                            lvo_BaseConfigParam5.RegisterCallBacks(udGroupBox0_wca_DevMassUnit);
                        }
                    }
                    else
                    {
                        lvo_BaseConfigParam5 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(
                            CResolveDetails[0], CResolveDetails[1]);
                        udGroupBox0_wca_DevMassUnit.AppClassName = CResolveDetails[0];
                        udGroupBox0_wca_DevMassUnit.AppFieldName = CResolveDetails[1];
                        if (lvo_BaseConfigParam5 != null)
                        {
                            udGroupBox0_wca_DevMassUnit.setIndex(setApp(CResolveDetails[0], CResolveDetails[1],
                                IsCompMandatory[seq], IsCompVisible[seq], IsReadOnly[seq], IsCompEnable[seq],
                                UDProperties[seq], getWindowParent().nCurrMode, lvo_BaseConfigParam5 as BaseVar));
                            lvo_BaseConfigParam5.RegisterCallBacks(udGroupBox0_wca_DevMassUnit);
                        }
                    }
                    // A bound mass row gets the Arial 13 bold caption, 164 pixels wide and as tall
                    // as the control.
                    udGroupBox0_st_wca_DevMassUnit.Font = new Font("Arial", 13, FontStyle.Bold);
                    udGroupBox0_st_wca_DevMassUnit.Height = udGroupBox0_wca_DevMassUnit.Height;
                    udGroupBox0_st_wca_DevMassUnit.Width = 164;
                    // For the last slot, seq is 5 and CSwitchFields.Length - 1 is 5, so the bounds
                    // test is false and the code never reads CSwitchFields[6], which does not
                    // exist.
                    if (seq < CSwitchFields.Length - 1 && CSwitchFields[seq + 1] == "Min")
                    {
                        if (udGroupBox0_wca_DevMassUnit.thisType == "DTMTallSle" ||
                            udGroupBox0_wca_DevMassUnit.thisType == "DTMSle_LongUnit")
                        {
                            // This height change is reached only when the following slot is a Min
                            // row, so in the last slot it never runs.
                            udGroupBox0_wca_DevMassUnit.Height = 39;
                        }
                        else
                        {
                            udGroupBox0_wca_DevMassUnit.Height = 22;
                        }
                    }
                }
                else if (CSwitchFields[seq] != "" && CSwitchFields[seq] != string.Empty &&
                         CSwitchFields[seq] != null)
                {
                    // Value fallback for the mass slot; its empty switch entry keeps it from
                    // running.
                    udGroupBox0_wca_DevMassUnit.SetControlValue(null, CSwitchFields[seq]);
                }
            }
            // IsCompMandatory[5] is false, so the mass caption gets no asterisk.
            if (IsCompMandatory[seq])
            {
                string tempString = udGroupBox0_st_wca_DevMassUnit.Text;
                string newString = tempString + "*";
                udGroupBox0_st_wca_DevMassUnit.Text = newString;
            }
            // Mass-unit tooltips are applied only when its lookup succeeded.
            if (lvo_BaseConfigParam5 != null)
            {
                udGroupBox0_wca_DevMassUnit.SetLongToolTipText(lvo_BaseConfigParam5.LongTip);
                udGroupBox0_wca_DevMassUnit.SetShortTipText(lvo_BaseConfigParam5.ShortTip);
            }
            udGroupBox0_wca_DevMassUnit.setWindowParent(getWindowParent());
            // IsReadOnly[5] is true, so the mass control receives SetReadOnly(false).
            udGroupBox0_wca_DevMassUnit.SetReadOnly(!IsReadOnly[seq]);
            // seq finishes at 6, one past the last slot. It is local to this method, so nothing
            // reads it afterwards.
            seq++;
         
        }
    }
}
