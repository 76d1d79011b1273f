/*
 * Keeps six parameter-bound controls on a density conversion screen in step with the configuration
 * parameters behind them. Each routine repeats one pattern per control. The control's getIndex
 * value selects an McFieldProp from vFieldProp, and the parent window resolves that entry's class
 * and field names to a BaseConfigParam. The routine acts on a control only when both lookups
 * succeed. UnRegisterCallBacks detaches the controls as listeners, UpdateForUserLevel sets their
 * read-only, editable and value-type state from the parameter and field flags, and SetInitialFocus
 * draws a parameter image once. The companion class is a fixed-size control wrapping one text box
 * that shows parameter text.
 */
using System;
using System.Text;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;

namespace SELTEVAN
{
    public partial class ctrl_Conv_DensityUnit : UdBase
    {
        /**	*/
        public override void UnRegisterCallBacks()
        {
            McFieldProp ptrField = null;
            // Holds one selector per control, in the same order as the six blocks below, and index
            // walks through it. Entry 0 and the three empty entries match none of the named cases,
            // so they fall to the general UnRegisterCallBacks. Entries 4 and 5 send DensityFrom to
            // the Min variant and DensityTo to the Max variant. No entry is DefaultValue or Range,
            // so those branches are not taken with these values.
            String[] selParam = {"GL_DensityValue_Label", "", "", "", "Min", "Max"};
            int windex = -1;
            // Counts the blocks; it must advance once after each control so that the control and
            // its selParam entry stay paired.
            int index = 0;

            windex = udGroupBox0_wca_Conv_DensityValueLabel.getIndex();

            // The range check keeps a negative or too-large index away from the ArrayList indexer,
            // which would throw.
            if (0 <= windex && windex < vFieldProp.Count)
            {
                ptrField = (McFieldProp)vFieldProp[windex];
            }

            if (ptrField != null)
            {
                // The window parent is cast to WinBase to resolve the parameter from the entry's
                // class and field names; a null result skips this control.
                BaseConfigParam Param = (BaseConfigParam)((WinBase)(getWindowParent())).retrieveFieldFirstLevel(ptrField.sAppClassName, ptrField.sAppClassFieldName);

                if (Param != null)
                {
                    // Worked case: index is 0 here and selParam[0] matches none of the four names,
                    // so the label is detached through the general UnRegisterCallBacks.
                    if(selParam[index] == "DefaultValue")
                        Param.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Conv_DensityValueLabel);
                    else if(selParam[index] == "Range")
                        Param.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Conv_DensityValueLabel);
                    else if(selParam[index] == "Min")
                        Param.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Conv_DensityValueLabel);
                    else if (selParam[index] == "Max")
                        Param.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Conv_DensityValueLabel);
                    else
                        Param.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_Conv_DensityValueLabel);
                }
            }
            // Moves to selParam[1], an empty string, so UseDensity also takes the general branch,
            // as do the next two controls.
            index++;
            windex = udGroupBox0_wca_UseDensity.getIndex();

            if (0 <= windex && windex < vFieldProp.Count)
            {
                ptrField = (McFieldProp)vFieldProp[windex];
            }

            if (ptrField != null)
            {
                BaseConfigParam Param = (BaseConfigParam)((WinBase)(getWindowParent())).retrieveFieldFirstLevel(ptrField.sAppClassName, ptrField.sAppClassFieldName);

                if (Param != null)
                {
                    if(selParam[index] == "DefaultValue")
                        Param.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_UseDensity);
                    else if(selParam[index] == "Range")
                        Param.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_UseDensity);
                    else if(selParam[index] == "Min")
                        Param.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_UseDensity);
                    else if (selParam[index] == "Max")
                        Param.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_UseDensity);
                    else
                        Param.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_UseDensity);
                }
            }
            index++;
            windex = udGroupBox0_wca_Conv_BufferControl.getIndex();

            if (0 <= windex && windex < vFieldProp.Count)
            {
                ptrField = (McFieldProp)vFieldProp[windex];
            }

            if (ptrField != null)
            {
                BaseConfigParam Param = (BaseConfigParam)((WinBase)(getWindowParent())).retrieveFieldFirstLevel(ptrField.sAppClassName, ptrField.sAppClassFieldName);

                if (Param != null)
                {
                    if(selParam[index] == "DefaultValue")
                        Param.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Conv_BufferControl);
                    else if(selParam[index] == "Range")
                        Param.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Conv_BufferControl);
                    else if(selParam[index] == "Min")
                        Param.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Conv_BufferControl);
                    else if (selParam[index] == "Max")
                        Param.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Conv_BufferControl);
                    else
                        Param.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_Conv_BufferControl);
                }
            }
            index++;
            windex = udGroupBox0_wca_Density.getIndex();

            if (0 <= windex && windex < vFieldProp.Count)
            {
                ptrField = (McFieldProp)vFieldProp[windex];
            }

            if (ptrField != null)
            {
                BaseConfigParam Param = (BaseConfigParam)((WinBase)(getWindowParent())).retrieveFieldFirstLevel(ptrField.sAppClassName, ptrField.sAppClassFieldName);

                if (Param != null)
                {
                    if(selParam[index] == "DefaultValue")
                        Param.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Density);
                    else if(selParam[index] == "Range")
                        Param.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Density);
                    else if(selParam[index] == "Min")
                        Param.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Density);
                    else if (selParam[index] == "Max")
                        Param.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Density);
                    else
                        Param.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_Density);
                }
            }
            index++;
            windex = udGroupBox0_wca_Conv_DensityFrom.getIndex();

            if (0 <= windex && windex < vFieldProp.Count)
            {
                ptrField = (McFieldProp)vFieldProp[windex];
            }

            if (ptrField != null)
            {
                BaseConfigParam Param = (BaseConfigParam)((WinBase)(getWindowParent())).retrieveFieldFirstLevel(ptrField.sAppClassName, ptrField.sAppClassFieldName);

                if (Param != null)
                {
                    // index is 4 here, so selParam[4] is Min and DensityFrom is detached through
                    // UnRegisterCallBacksForMin.
                    if(selParam[index] == "DefaultValue")
                        Param.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Conv_DensityFrom);
                    else if(selParam[index] == "Range")
                        Param.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Conv_DensityFrom);
                    else if(selParam[index] == "Min")
                        Param.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Conv_DensityFrom);
                    else if (selParam[index] == "Max")
                        Param.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Conv_DensityFrom);
                    else
                        Param.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_Conv_DensityFrom);
                }
            }
            index++;
            windex = udGroupBox0_wca_Conv_DensityTo.getIndex();

            if (0 <= windex && windex < vFieldProp.Count)
            {
                ptrField = (McFieldProp)vFieldProp[windex];
            }

            if (ptrField != null)
            {
                BaseConfigParam Param = (BaseConfigParam)((WinBase)(getWindowParent())).retrieveFieldFirstLevel(ptrField.sAppClassName, ptrField.sAppClassFieldName);

                if (Param != null)
                {
                    // index is 5 here, so selParam[5] is Max and DensityTo is detached through
                    // UnRegisterCallBacksForMax.
                    if(selParam[index] == "DefaultValue")
                        Param.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Conv_DensityTo);
                    else if(selParam[index] == "Range")
                        Param.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Conv_DensityTo);
                    else if(selParam[index] == "Min")
                        Param.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Conv_DensityTo);
                    else if (selParam[index] == "Max")
                        Param.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Conv_DensityTo);
                    else
                        Param.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_Conv_DensityTo);
                }
            }
            index++;
        }

        /** Update Controls according to user level */
        public override void UpdateForUserLevel()
        {
            McFieldProp ptrField = null;
            int windex = -1;
            windex = udGroupBox0_wca_Conv_DensityValueLabel.getIndex();

            if (0 <= windex && windex < vFieldProp.Count)
            {
                ptrField = (McFieldProp)vFieldProp[windex];
            }

            if (ptrField != null)
            {
                BaseConfigParam Param = (BaseConfigParam)((WinBase)(getWindowParent())).retrieveFieldFirstLevel(ptrField.sAppClassName, ptrField.sAppClassFieldName);

                if (Param != null)
                {
                    // Three cases are checked in order. An inaccessible parameter on an enabled
                    // field locks the control. A disabled field only makes it read-only. Otherwise
                    // the control is writable, its editability follows Param.IsEnabled and its
                    // value type is copied from the parameter. For example, IsAccessible false
                    // with bEnabled false fails the first test and lands in the second, so Locked
                    // is not applied.
                    if (!Param.IsAccessible && ptrField.bEnabled)
                    {
                        udGroupBox0_wca_Conv_DensityValueLabel.SetReadOnly(true);
                        // Read-only alone is not all of this case; the value type is also forced
                        // to Locked in place of the parameter's own type.
                        udGroupBox0_wca_Conv_DensityValueLabel.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (!ptrField.bEnabled)
                    {
                        // Only read-only is set here: SetEditable and SetValueType are not called,
                        // so the control keeps whatever editable state and value type it already
                        // had.
                        udGroupBox0_wca_Conv_DensityValueLabel.SetReadOnly(true);
                    }
                    else
                    {
                        // Read-only and editable are set separately, so a control can be writable
                        // yet not editable when the parameter reports IsEnabled false.
                        udGroupBox0_wca_Conv_DensityValueLabel.SetReadOnly(false);

                        if (!Param.IsEnabled)
                        {
                            udGroupBox0_wca_Conv_DensityValueLabel.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_Conv_DensityValueLabel.SetEditable(true);
                        }

                        udGroupBox0_wca_Conv_DensityValueLabel.SetValueType(Param.ValueType);
                    }
                }
            }
            // The same three-case rule repeats for UseDensity and for each remaining control; only
            // the control being updated changes.
            windex = udGroupBox0_wca_UseDensity.getIndex();

            if (0 <= windex && windex < vFieldProp.Count)
            {
                ptrField = (McFieldProp)vFieldProp[windex];
            }

            if (ptrField != null)
            {
                BaseConfigParam Param = (BaseConfigParam)((WinBase)(getWindowParent())).retrieveFieldFirstLevel(ptrField.sAppClassName, ptrField.sAppClassFieldName);

                if (Param != null)
                {
                    if (!Param.IsAccessible && ptrField.bEnabled)
                    {
                        udGroupBox0_wca_UseDensity.SetReadOnly(true);
                        udGroupBox0_wca_UseDensity.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (!ptrField.bEnabled)
                    {
                        udGroupBox0_wca_UseDensity.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_UseDensity.SetReadOnly(false);

                        if (!Param.IsEnabled)
                        {
                            udGroupBox0_wca_UseDensity.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_UseDensity.SetEditable(true);
                        }

                        udGroupBox0_wca_UseDensity.SetValueType(Param.ValueType);
                    }
                }
            }
            windex = udGroupBox0_wca_Conv_BufferControl.getIndex();

            if (0 <= windex && windex < vFieldProp.Count)
            {
                ptrField = (McFieldProp)vFieldProp[windex];
            }

            if (ptrField != null)
            {
                BaseConfigParam Param = (BaseConfigParam)((WinBase)(getWindowParent())).retrieveFieldFirstLevel(ptrField.sAppClassName, ptrField.sAppClassFieldName);

                if (Param != null)
                {
                    if (!Param.IsAccessible && ptrField.bEnabled)
                    {
                        udGroupBox0_wca_Conv_BufferControl.SetReadOnly(true);
                        udGroupBox0_wca_Conv_BufferControl.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (!ptrField.bEnabled)
                    {
                        udGroupBox0_wca_Conv_BufferControl.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_Conv_BufferControl.SetReadOnly(false);

                        if (!Param.IsEnabled)
                        {
                            udGroupBox0_wca_Conv_BufferControl.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_Conv_BufferControl.SetEditable(true);
                        }

                        udGroupBox0_wca_Conv_BufferControl.SetValueType(Param.ValueType);
                    }
                }
            }
            windex = udGroupBox0_wca_Density.getIndex();

            if (0 <= windex && windex < vFieldProp.Count)
            {
                ptrField = (McFieldProp)vFieldProp[windex];
            }

            if (ptrField != null)
            {
                BaseConfigParam Param = (BaseConfigParam)((WinBase)(getWindowParent())).retrieveFieldFirstLevel(ptrField.sAppClassName, ptrField.sAppClassFieldName);

                if (Param != null)
                {
                    if (!Param.IsAccessible && ptrField.bEnabled)
                    {
                        udGroupBox0_wca_Density.SetReadOnly(true);
                        udGroupBox0_wca_Density.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (!ptrField.bEnabled)
                    {
                        udGroupBox0_wca_Density.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_Density.SetReadOnly(false);

                        if (!Param.IsEnabled)
                        {
                            udGroupBox0_wca_Density.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_Density.SetEditable(true);
                        }

                        udGroupBox0_wca_Density.SetValueType(Param.ValueType);
                    }
                }
            }
            windex = udGroupBox0_wca_Conv_DensityFrom.getIndex();

            if (0 <= windex && windex < vFieldProp.Count)
            {
                ptrField = (McFieldProp)vFieldProp[windex];
            }

            if (ptrField != null)
            {
                BaseConfigParam Param = (BaseConfigParam)((WinBase)(getWindowParent())).retrieveFieldFirstLevel(ptrField.sAppClassName, ptrField.sAppClassFieldName);

                if (Param != null)
                {
                    if (!Param.IsAccessible && ptrField.bEnabled)
                    {
                        udGroupBox0_wca_Conv_DensityFrom.SetReadOnly(true);
                        udGroupBox0_wca_Conv_DensityFrom.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (!ptrField.bEnabled)
                    {
                        udGroupBox0_wca_Conv_DensityFrom.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_Conv_DensityFrom.SetReadOnly(false);

                        if (!Param.IsEnabled)
                        {
                            udGroupBox0_wca_Conv_DensityFrom.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_Conv_DensityFrom.SetEditable(true);
                        }

                        udGroupBox0_wca_Conv_DensityFrom.SetValueType(Param.ValueType);
                    }
                }
            }
            windex = udGroupBox0_wca_Conv_DensityTo.getIndex();

            if (0 <= windex && windex < vFieldProp.Count)
            {
                ptrField = (McFieldProp)vFieldProp[windex];
            }

            if (ptrField != null)
            {
                BaseConfigParam Param = (BaseConfigParam)((WinBase)(getWindowParent())).retrieveFieldFirstLevel(ptrField.sAppClassName, ptrField.sAppClassFieldName);

                if (Param != null)
                {
                    if (!Param.IsAccessible && ptrField.bEnabled)
                    {
                        udGroupBox0_wca_Conv_DensityTo.SetReadOnly(true);
                        udGroupBox0_wca_Conv_DensityTo.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (!ptrField.bEnabled)
                    {
                        udGroupBox0_wca_Conv_DensityTo.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_Conv_DensityTo.SetReadOnly(false);

                        if (!Param.IsEnabled)
                        {
                            udGroupBox0_wca_Conv_DensityTo.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_Conv_DensityTo.SetEditable(true);
                        }

                        udGroupBox0_wca_Conv_DensityTo.SetValueType(Param.ValueType);
                    }
                }
            }
        }

        /// <summary>
        /// Moves no focus itself; it picks the parameter used for the screen image by trying the
        /// six controls in the same order as the other routines.
        /// </summary>
        private void SetInitialFocus()
        {
            // Guards the image so it is drawn at most once per call. Only the first control whose
            // field entry and parameter both resolve passes its parameter to DrawImageInScreen.
            // Later blocks still do their lookups but skip drawing.
            bool imageInitialized = false;

            McFieldProp ptrField = null;
            int windex = -1;
            windex = udGroupBox0_wca_Conv_DensityValueLabel.getIndex();

            if (0 <= windex && windex < vFieldProp.Count)
            {
                ptrField = (McFieldProp)vFieldProp[windex];
            }

            if (ptrField != null)
            {
                BaseConfigParam Param = (BaseConfigParam)((WinBase)(getWindowParent())).retrieveFieldFirstLevel(ptrField.sAppClassName, ptrField.sAppClassFieldName);

                if (Param != null)
                {
                    if (!imageInitialized)
                    {
                        // Because the label is tried first, its parameter supplies the image
                        // whenever it resolves; the other controls matter only when it does not.
                        DrawImageInScreen(Param);
                        imageInitialized = true;
                    }
                }
            }

            windex = udGroupBox0_wca_UseDensity.getIndex();

            if (0 <= windex && windex < vFieldProp.Count)
            {
                ptrField = (McFieldProp)vFieldProp[windex];
            }

            if (ptrField != null)
            {
                BaseConfigParam Param = (BaseConfigParam)((WinBase)(getWindowParent())).retrieveFieldFirstLevel(ptrField.sAppClassName, ptrField.sAppClassFieldName);

                if (Param != null)
                {
                    if (!imageInitialized)
                    {
                        DrawImageInScreen(Param);
                        imageInitialized = true;
                    }
                }
            }

            windex = udGroupBox0_wca_Conv_BufferControl.getIndex();

            if (0 <= windex && windex < vFieldProp.Count)
            {
                ptrField = (McFieldProp)vFieldProp[windex];
            }

            if (ptrField != null)
            {
                BaseConfigParam Param = (BaseConfigParam)((WinBase)(getWindowParent())).retrieveFieldFirstLevel(ptrField.sAppClassName, ptrField.sAppClassFieldName);

                if (Param != null)
                {
                    if (!imageInitialized)
                    {
                        DrawImageInScreen(Param);
                        imageInitialized = true;
                    }
                }
            }

            windex = udGroupBox0_wca_Density.getIndex();

            if (0 <= windex && windex < vFieldProp.Count)
            {
                ptrField = (McFieldProp)vFieldProp[windex];
            }

            if (ptrField != null)
            {
                BaseConfigParam Param = (BaseConfigParam)((WinBase)(getWindowParent())).retrieveFieldFirstLevel(ptrField.sAppClassName, ptrField.sAppClassFieldName);

                if (Param != null)
                {
                    if (!imageInitialized)
                    {
                        DrawImageInScreen(Param);
                        imageInitialized = true;
                    }
                }
            }

            windex = udGroupBox0_wca_Conv_DensityFrom.getIndex();

            if (0 <= windex && windex < vFieldProp.Count)
            {
                ptrField = (McFieldProp)vFieldProp[windex];
            }

            if (ptrField != null)
            {
                BaseConfigParam Param = (BaseConfigParam)((WinBase)(getWindowParent())).retrieveFieldFirstLevel(ptrField.sAppClassName, ptrField.sAppClassFieldName);

                if (Param != null)
                {
                    if (!imageInitialized)
                    {
                        DrawImageInScreen(Param);
                        imageInitialized = true;
                    }
                }
            }

            windex = udGroupBox0_wca_Conv_DensityTo.getIndex();

            if (0 <= windex && windex < vFieldProp.Count)
            {
                ptrField = (McFieldProp)vFieldProp[windex];
            }

            if (ptrField != null)
            {
                BaseConfigParam Param = (BaseConfigParam)((WinBase)(getWindowParent())).retrieveFieldFirstLevel(ptrField.sAppClassName, ptrField.sAppClassFieldName);

                if (Param != null)
                {
                    if (!imageInitialized)
                    {
                        DrawImageInScreen(Param);
                        imageInitialized = true;
                    }
                }
            }
        }

        /// <summary>
        /// Passes the parameter as a BaseVar to the object returned by
        /// UserDTMConversion.GetUserDTMConversion, together with the path value. Whatever bitmap
        /// comes back replaces the image shown in parameterImage.
        /// </summary>
        private void DrawImageInScreen(BaseVar Param)
        {
            Bitmap bmp = null;
            UserDTMConversion UserDTMConv = UserDTMConversion.GetUserDTMConversion();
            bmp = UserDTMConv.DrawImageInScreen(Param, path);
            parameterImage.Image = bmp;
        }

        public void DummyFunction()
        { }
    }


    /// <summary>
    /// Fixed-size display control for the density value label. It wraps one gu_text that fills its
    /// 380 by 44 area and receives parameter text through setGuiVal and SetControlValue. It
    /// implements the parent's parameter and listener interfaces. Several of those members are
    /// empty or return empty strings, so its visible effect is limited to the text box contents,
    /// sizing, enabled state and parent links.
    /// </summary>
    public class ctrl_Conv_DensityUnit_udGroupBox0_wca_Conv_DensityValueLabel : gu_singleud, McIntParent, RangeConfigParamListenerInterface, ListConfigParamInterface, ListenerInterface
    {
    #region class members
        /// <summary>
        /// Window parent set by setWindowParent and also handed down to the inner text box.
        /// </summary>
        McIntParent cParent;
        gu_JPanel cPanelParent;
        /// <summary>
        /// Position of this control's entry in the owner's vFieldProp list; the owner reads it
        /// through getIndex to find the field entry and parameter.
        /// </summary>
        int nIndex;
        /// <summary>
        /// Inner text box that shows the value; most members dereference it, so it must exist
        /// before they run.
        /// </summary>
        gu_text tx;
    #endregion // class members

    #region constructors
        public ctrl_Conv_DensityUnit_udGroupBox0_wca_Conv_DensityValueLabel()
        {
            // Building the child text box here means tx is set before any other member of an
            // instance made through this constructor can use it.
            gmodInit();
        }

    #endregion // constructors

    #region common functions

        void gmodInit()
        {
            tx = new gu_text();
            // The text box and the outer control share the same 380 by 44 size, so the text box
            // covers the whole control from its top-left corner.
            tx.SetBounds(0, 0, 380, 44);
            this.Controls.Add(tx);
            SetSize(380, 44);
        }

        public void defaultSettings()
        {
            // Restores the gmodInit geometry without adding tx to Controls again, so repeated
            // calls do not duplicate the child.
            tx.SetBounds(0, 0, 380, 44);
            SetSize(380, 44);
        }

        void SetSize(int wdt, int hgt)
        {
            Size = new System.Drawing.Size(wdt, hgt);
        }

        public void SetHelpKeyword(String keyword)
        {
        }

        public Object getGuiVal()
        {
            // Always returns an empty string; the displayed text is not read back through this
            // method.
            String tmp = "";

            return tmp;
        }

        public String setGuiVal(Object sObj)
        {
            // A null argument leaves the text unchanged and yields an empty string; otherwise the
            // text and the return value are the same ToString result.
            if (sObj != null)
            {
                tx.Text = sObj.ToString();
            }

            return sObj != null ? sObj.ToString() : "";
        }

        public override int getIndex()
        {
            return nIndex;
        }

        public override void setIndex(int Index)
        {
            nIndex = Index;
        }

    #endregion //  common functions

    /*	----------------------------------------
        Methods from McAction
    -----------------------------------------*/

        public void actionPerformed(Object sender)
        {
        }

    /*	----------------------------------------
        Methods from McRWLocker
    -----------------------------------------*/

        public override void setWindowParent(McIntParent Parent)
        {
            cParent = Parent;
            // Forwarding the parent keeps the inner text box tied to the same window as this
            // control.
            tx.setWindowParent(Parent);
        }

        public override McIntParent getWindowParent()
        {
            return cParent;
        }

    /*	----------------------------------------
        Methods from McComponentGetSet
    -----------------------------------------*/

        public void setComponentValue(Object sVal, int nRow)
        {
        }

        /// <summary>
        /// Returns an empty string and leaves tx untouched; values reach the text box through
        /// setGuiVal and SetControlValue instead.
        /// </summary>
        public String setComponentValue(Object sVal)
        {
            return "";
        }

        public String getComponentValue()
        {
            return "";
        }

        public override void setEditable(bool bFlag)
        {
            // Toggles Enabled on the whole control; in Windows Forms a disabled parent also
            // disables its children, so the text box goes with it. SetEnable toggles only the text
            // box.
            Enabled = bFlag;
        }

    /*-----------------------------------------------------------------
    //	Methods from FocusTraversal
    //-----------------------------------------------------------------*/
        public bool isFocusTraversable()
        {
            // Returning false reports this control as not focus-traversable.
            return false;
        }

    /**-----------------------------------------------------------------
    //	Methods from McComponentGetSet
    //-----------------------------------------------------------------*/
        public override void addListeners()
        {
        }

        public override void setPanelParent(gu_JPanel Parent)
        {
            // Stores the panel parent so getPanelParent can return it.
            cPanelParent = Parent;
        }

        public override gu_JPanel getPanelParent()
        {
            return cPanelParent;
        }

        
    #region RangeConfigParamListenerInterface Members

        public void Init(McIntParent Parent)
        {
        }

        public void SetIsWizardChild(bool wizardChild)
        {
            // Only the inner text box receives the wizard-child flag; this control keeps no copy
            // of it.
            tx.SetIsWizardChild(wizardChild);
        }

        public void setIsModified(Object sender, EventArgs e)
        {
        }

        public void setIsInvalid()
        {
        }


        /// <summary>
        /// Drop-down lists are ignored; this control has only a text box to fill.
        /// </summary>
        public void SetDropDownList(BaseConfigParam caller, ArrayList drop_down_list)
        {
            
        }
        #endregion

        #region ConfigParam Members

        /// <summary>
        /// Three paths. With no caller, str is a key and the text comes from
        /// GlobalHashTable.GetString. With a ListConfigParam caller, the same lookup is used. With
        /// any other caller, str is shown directly after its # separators are replaced. In that
        /// last path str must not be null, since Split is called on it.
        /// </summary>
        public void SetControlValue(BaseVar caller, String str)
        {
            if (caller != null)
            {
                if (caller.GetParamType() == BaseVar.ParamType.ListConfigParam)
                {
                    tx.Text = GlobalHashTable.GetString(str);
                    return;
                }

                // Each # becomes a quote, alternating single then double. For example, a#b#c#d
                // splits into a, b, c and d and is rebuilt as a'b"c'd. A trailing # leaves a
                // trailing quote, so x# gives x'. A string with no # is shown unchanged.
                String[] array = str.Split("#".ToCharArray());
                String str1 = String.Copy(array[0]);

                for (int i = 1; i < array.Length; ++i)
                {
                    // Odd positions get a single quote and even positions a double quote before
                    // the next piece is appended.
                    str1 += (i % 2 == 1 ? "'" : "\"") + array[i];
                }

                tx.Text = str1;
                return;
            }
            else
                tx.Text = GlobalHashTable.GetString(str);
        }

        
        public void setToAttr()
        {
        }
        

        /// <summary>
        /// Empty, so value-type changes from a parameter, Locked included, leave this control's
        /// appearance as it is.
        /// </summary>
        public void SetValueType(BaseConfigParam.eValueType value_)
        {
        }
        #endregion

        #region IParentBase Members

        public void SetUnitChanged(String str)
        {
            
        }

        #endregion

        public void SetEnable(bool IsEnable)
        {
            // Only the inner text box is toggled; the outer control keeps its own Enabled state.
            if (IsEnable)
                tx.Enabled = true;
            else
                tx.Enabled = false;
        }
    }    
}
