/*
 * Sets up the eleven udGroupBox0 controls of this partial class from the current configuration,
 * and shows an image for one of their parameters. For each control, in a fixed order,
 * UpdateForUserLevel uses the control's index to fetch its McFieldProp from vFieldProp, then asks
 * the parent window, cast to WinBase, for the configuration parameter named by the field's
 * sAppClassName and sAppClassFieldName. From that parameter's IsAccessible, IsEnabled and
 * ValueType, together with the field's bEnabled, it chooses the control's read-only state,
 * editability and value type. SetInitialFocus walks the same eleven controls in the same order and
 * passes the first parameter it can resolve to DrawImageInScreen. DrawImageInScreen gets a bitmap
 * for that parameter from the UserDTMConversion instance and shows it in parameterImage.
 */
namespace SELTEVAN
{
    #region Using Directives

    using System;
    using com.obdavio.dtmgen.csguilib;
    using System.Resources;
    using System.Drawing;
    using System.Windows.Forms;

    #endregion Using Directives

    /// <summary>
    /// Tank Height
    /// </summary>
    public partial class ctrl_TankHeight : UdBase
    {
        /// <summary>
        /// Overrides the UdBase hook and runs one identical decision per control, with no value
        /// carried from one control to the next apart from fieldProps. When a parameter is found,
        /// the control gets one of three outcomes. If the field is enabled but the parameter is not
        /// accessible, the control is made read-only and Locked. If the field is disabled, the
        /// control is only made read-only. Otherwise the control is opened, and its editability and
        /// value type follow the parameter. Controls with no parameter are left as they were.
        /// </summary>
        public override void UpdateForUserLevel()
        {
            //Update user level checks
            McFieldProp fieldProps = null;
            int index = -1;
            // getIndex gives this control's position in vFieldProp, and the range check below
            // guards the list access.
            index = udGroupBox0_wca_TankHeight.getIndex();
            // Valid positions run from 0 to Count-1. With Count 11, an index of -1 or 11 is
            // rejected and no entry is read for this control.
            if (index >= 0 && index < vFieldProp.Count)
            {
                // This is an explicit cast, so an entry that is not a McFieldProp throws
                // InvalidCastException instead of giving null.
                fieldProps = (McFieldProp)vFieldProp[index];
            }
            // For this first control, fieldProps is still null when the index failed the range
            // check, so the whole block is skipped.
            if (fieldProps != null)
            {
                // The parent window must be a WinBase or the cast throws. A null lookup result
                // passes the BaseConfigParam cast as null, but an object of any other type throws.
                com.obdavio.dtmgen.DTMOm.BaseConfigParam ObjConf = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fieldProps.sAppClassName, fieldProps.sAppClassFieldName);
                // A null parameter means the window has no field under these names, and the
                // control keeps its current state.
                if (ObjConf != null)
                {
                    // This test comes before the bEnabled test, so it wins. For example,
                    // IsAccessible false with bEnabled true gives Locked, but IsAccessible false
                    // with bEnabled false falls to the next branch and only becomes read-only.
                    if ((!ObjConf.IsAccessible) && (fieldProps.bEnabled))
                    {
                        udGroupBox0_wca_TankHeight.SetReadOnly(true);
                        // Locked replaces the parameter's own ValueType, so the control does not
                        // show the parameter's real value type.
                        udGroupBox0_wca_TankHeight.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
                    }
                    else if (!fieldProps.bEnabled)
                    {
                        // Only the read-only flag changes here. Editability and value type stay as
                        // an earlier pass left them, so a control that was Locked before stays
                        // Locked.
                        udGroupBox0_wca_TankHeight.SetReadOnly(true);
                    }
                    else
                    {
                        // This branch is reached only when bEnabled is true and IsAccessible is
                        // true, because the first branch would have taken an enabled field whose
                        // parameter is not accessible.
                        udGroupBox0_wca_TankHeight.SetReadOnly(false);
                        // Editability is set in both directions on every pass, so a control closed
                        // on an earlier pass opens again once IsEnabled turns true.
                        if (!ObjConf.IsEnabled)
                        {
                            udGroupBox0_wca_TankHeight.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_TankHeight.SetEditable(true);
                        }
                        // Copying the parameter's ValueType here also clears a Locked type set on
                        // an earlier pass.
                        udGroupBox0_wca_TankHeight.SetValueType(ObjConf.ValueType);
                    }
                }
            }
            // This repeats the decision for udGroupBox0_wca_TankHeigth_from. The control name is
            // used exactly as spelled, so its getIndex, lookup and setters must all use this
            // spelling.
            index = udGroupBox0_wca_TankHeigth_from.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
            {
                fieldProps = (McFieldProp)vFieldProp[index];
            }
            if (fieldProps != null)
            {
                // This control gets its own parameter lookup. Its result depends only on its
                // field's names, not on what the previous control received.
                com.obdavio.dtmgen.DTMOm.BaseConfigParam ObjConf = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fieldProps.sAppClassName, fieldProps.sAppClassFieldName);
                if(ObjConf != null)
                {
                    if ((!ObjConf.IsAccessible) && (fieldProps.bEnabled))
                    {
                        udGroupBox0_wca_TankHeigth_from.SetReadOnly(true);
                        udGroupBox0_wca_TankHeigth_from.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
                    }
                    else if (!fieldProps.bEnabled)
                    {
                        udGroupBox0_wca_TankHeigth_from.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_TankHeigth_from.SetReadOnly(false);
                        if (!ObjConf.IsEnabled)
                        {
                            udGroupBox0_wca_TankHeigth_from.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_TankHeigth_from.SetEditable(true);
                        }
                        udGroupBox0_wca_TankHeigth_from.SetValueType(ObjConf.ValueType);
                    }
                }
            }
            // The same three-way decision for udGroupBox0_wca_TankHeight_to.
            index = udGroupBox0_wca_TankHeight_to.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
            {
                fieldProps = (McFieldProp)vFieldProp[index];
            }
            if (fieldProps != null)
            {
                com.obdavio.dtmgen.DTMOm.BaseConfigParam ObjConf = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fieldProps.sAppClassName, fieldProps.sAppClassFieldName);
                if(ObjConf != null)
                {
                    // An inaccessible parameter on an enabled field again ends in read-only plus
                    // Locked, and nothing else is set for this control.
                    if ((!ObjConf.IsAccessible) && (fieldProps.bEnabled))
                    {
                        udGroupBox0_wca_TankHeight_to.SetReadOnly(true);
                        udGroupBox0_wca_TankHeight_to.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
                    }
                    else if (!fieldProps.bEnabled)
                    {
                        udGroupBox0_wca_TankHeight_to.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_TankHeight_to.SetReadOnly(false);
                        if (!ObjConf.IsEnabled)
                        {
                            udGroupBox0_wca_TankHeight_to.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_TankHeight_to.SetEditable(true);
                        }
                        udGroupBox0_wca_TankHeight_to.SetValueType(ObjConf.ValueType);
                    }
        }
            }
            // The same decision for udGroupBox0_wca_TankHeight_Buffer.
            index = udGroupBox0_wca_TankHeight_Buffer.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
            {
                fieldProps = (McFieldProp)vFieldProp[index];
            }
            if (fieldProps != null)
            {
                com.obdavio.dtmgen.DTMOm.BaseConfigParam ObjConf = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fieldProps.sAppClassName, fieldProps.sAppClassFieldName);
                if(ObjConf != null)
                {
                    if ((!ObjConf.IsAccessible) && (fieldProps.bEnabled))
                    {
                        udGroupBox0_wca_TankHeight_Buffer.SetReadOnly(true);
                        udGroupBox0_wca_TankHeight_Buffer.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
                    }
                    else if (!fieldProps.bEnabled)
                    {
                        udGroupBox0_wca_TankHeight_Buffer.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_TankHeight_Buffer.SetReadOnly(false);
                        // The read-only flag was cleared just above, while this line decides
                        // editability on its own from IsEnabled.
                        if (!ObjConf.IsEnabled)
                        {
                            udGroupBox0_wca_TankHeight_Buffer.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_TankHeight_Buffer.SetEditable(true);
                        }
                        udGroupBox0_wca_TankHeight_Buffer.SetValueType(ObjConf.ValueType);
                    }
                }
            }
            // The same decision for udGroupBox0_wca_Probe_Length.
            index = udGroupBox0_wca_Probe_Length.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
            {
                fieldProps = (McFieldProp)vFieldProp[index];
            }
            if (fieldProps != null)
            {
                com.obdavio.dtmgen.DTMOm.BaseConfigParam ObjConf = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fieldProps.sAppClassName, fieldProps.sAppClassFieldName);
                if(ObjConf != null)
                {
                    if ((!ObjConf.IsAccessible) && (fieldProps.bEnabled))
                    {
                        udGroupBox0_wca_Probe_Length.SetReadOnly(true);
                        udGroupBox0_wca_Probe_Length.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
                    }
                    else if (!fieldProps.bEnabled)
                    {
                        udGroupBox0_wca_Probe_Length.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_Probe_Length.SetReadOnly(false);
                        if (!ObjConf.IsEnabled)
                        {
                            udGroupBox0_wca_Probe_Length.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_Probe_Length.SetEditable(true);
                        }
                        // The value type comes from the parameter only in the open case. The two
                        // read-only branches do not touch it unless the parameter is inaccessible.
                        udGroupBox0_wca_Probe_Length.SetValueType(ObjConf.ValueType);
                    }
                }
            }
            // The same decision for udGroupBox0_wca_ProbeLenModified_from.
            index = udGroupBox0_wca_ProbeLenModified_from.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
            {
                fieldProps = (McFieldProp)vFieldProp[index];
            }
            if (fieldProps != null)
            {
                com.obdavio.dtmgen.DTMOm.BaseConfigParam ObjConf = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fieldProps.sAppClassName, fieldProps.sAppClassFieldName);
                if(ObjConf !=null)
                {
                    if ((!ObjConf.IsAccessible) && (fieldProps.bEnabled))
                    {
                        udGroupBox0_wca_ProbeLenModified_from.SetReadOnly(true);
                        udGroupBox0_wca_ProbeLenModified_from.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
                    }
                    else if (!fieldProps.bEnabled)
                    {
                        udGroupBox0_wca_ProbeLenModified_from.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_ProbeLenModified_from.SetReadOnly(false);
                        if (!ObjConf.IsEnabled)
                        {
                            udGroupBox0_wca_ProbeLenModified_from.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_ProbeLenModified_from.SetEditable(true);
                        }
                        udGroupBox0_wca_ProbeLenModified_from.SetValueType(ObjConf.ValueType);
                    }
                                    }
            }
            // The same decision for udGroupBox0_wca_ProbeLenModified_to.
            index = udGroupBox0_wca_ProbeLenModified_to.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
            {
                fieldProps = (McFieldProp)vFieldProp[index];
            }
            if (fieldProps != null)
            {
                com.obdavio.dtmgen.DTMOm.BaseConfigParam ObjConf = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fieldProps.sAppClassName, fieldProps.sAppClassFieldName);
                if(ObjConf != null)
                {
                    if ((!ObjConf.IsAccessible) && (fieldProps.bEnabled))
                    {
                        udGroupBox0_wca_ProbeLenModified_to.SetReadOnly(true);
                        udGroupBox0_wca_ProbeLenModified_to.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
                    }
                    else if (!fieldProps.bEnabled)
                    {
                        udGroupBox0_wca_ProbeLenModified_to.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_ProbeLenModified_to.SetReadOnly(false);
                        if (!ObjConf.IsEnabled)
                        {
                            udGroupBox0_wca_ProbeLenModified_to.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_ProbeLenModified_to.SetEditable(true);
                        }
                        udGroupBox0_wca_ProbeLenModified_to.SetValueType(ObjConf.ValueType);
                    }
                }

            }
            // The same decision for udGroupBox0_wca_ProbeLenModified_Buffer.
            index = udGroupBox0_wca_ProbeLenModified_Buffer.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
            {
                fieldProps = (McFieldProp)vFieldProp[index];
            }
            if (fieldProps != null)
            {
                com.obdavio.dtmgen.DTMOm.BaseConfigParam ObjConf = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fieldProps.sAppClassName, fieldProps.sAppClassFieldName);
                if(ObjConf != null)
                {
                    if ((!ObjConf.IsAccessible) && (fieldProps.bEnabled))
                    {
                        udGroupBox0_wca_ProbeLenModified_Buffer.SetReadOnly(true);
                        udGroupBox0_wca_ProbeLenModified_Buffer.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
                    }
                    else if (!fieldProps.bEnabled)
                    {
                        udGroupBox0_wca_ProbeLenModified_Buffer.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_ProbeLenModified_Buffer.SetReadOnly(false);
                        if (!ObjConf.IsEnabled)
                        {
                            udGroupBox0_wca_ProbeLenModified_Buffer.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_ProbeLenModified_Buffer.SetEditable(true);
                        }
                        udGroupBox0_wca_ProbeLenModified_Buffer.SetValueType(ObjConf.ValueType);
                    }
                }
        }
            // The same decision for udGroupBox0_wca_Blocking_Distance.
            index = udGroupBox0_wca_Blocking_Distance.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
            {
                fieldProps = (McFieldProp)vFieldProp[index];
            }
            if (fieldProps != null)
            {
                // The this. qualifier reaches the same getWindowParent as the unqualified calls in
                // the other blocks.
                com.obdavio.dtmgen.DTMOm.BaseConfigParam ObjConf = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProps.sAppClassName, fieldProps.sAppClassFieldName);
                if (ObjConf != null)
                {
                    if ((!ObjConf.IsAccessible) && (fieldProps.bEnabled))
                    {
                        udGroupBox0_wca_Blocking_Distance.SetReadOnly(true);
                        udGroupBox0_wca_Blocking_Distance.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
                    }
                    else if (!fieldProps.bEnabled)
                    {
                        udGroupBox0_wca_Blocking_Distance.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_Blocking_Distance.SetReadOnly(false);
                        if (!ObjConf.IsEnabled)
                        {
                            udGroupBox0_wca_Blocking_Distance.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_Blocking_Distance.SetEditable(true);
                        }
                        udGroupBox0_wca_Blocking_Distance.SetValueType(ObjConf.ValueType);
                    }
        }
            }
            // The same decision for udGroupBox0_wca_Blocking_Distance_from.
            index = udGroupBox0_wca_Blocking_Distance_from.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
            {
                fieldProps = (McFieldProp)vFieldProp[index];
            }
            if (fieldProps != null)
            {
                com.obdavio.dtmgen.DTMOm.BaseConfigParam ObjConf = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fieldProps.sAppClassName, fieldProps.sAppClassFieldName);
                if(ObjConf != null)
                {
                    if ((!ObjConf.IsAccessible) && (fieldProps.bEnabled))
                    {
                        udGroupBox0_wca_Blocking_Distance_from.SetReadOnly(true);
                        udGroupBox0_wca_Blocking_Distance_from.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
                    }
                    else if (!fieldProps.bEnabled)
                    {
                        udGroupBox0_wca_Blocking_Distance_from.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_Blocking_Distance_from.SetReadOnly(false);
                        if (!ObjConf.IsEnabled)
                        {
                            udGroupBox0_wca_Blocking_Distance_from.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_Blocking_Distance_from.SetEditable(true);
                        }
                        udGroupBox0_wca_Blocking_Distance_from.SetValueType(ObjConf.ValueType);
                    }
        }
            }
            // This is the last control, handled with early returns instead of else branches. The
            // outcome for this control matches the other blocks.
            index = udGroupBox0_wca_Blocking_Distance_to.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
            {
                fieldProps = (McFieldProp)vFieldProp[index];
            }
            if (fieldProps != null)
            {
                com.obdavio.dtmgen.DTMOm.BaseConfigParam ObjConf = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fieldProps.sAppClassName, fieldProps.sAppClassFieldName);
                if(ObjConf != null)
                {
                    if ((!ObjConf.IsAccessible) && (fieldProps.bEnabled))
                    {
                        udGroupBox0_wca_Blocking_Distance_to.SetReadOnly(true);
                        udGroupBox0_wca_Blocking_Distance_to.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
                        // Returning here ends the method. Nothing is skipped only because no
                        // control follows this one, so any control added below would not be
                        // updated on this path.
                        return;
                    }
                    if (!fieldProps.bEnabled)
                    {
                        udGroupBox0_wca_Blocking_Distance_to.SetReadOnly(true);
                        // The disabled-field path also returns at once, leaving editability and
                        // value type unchanged, as the else-if branches do above.
                        return;
                    }
                    // Reaching here means the field is enabled and the parameter is accessible,
                    // the same condition as the final else branch in the other blocks.
                    udGroupBox0_wca_Blocking_Distance_to.SetReadOnly(false);
                    if (!ObjConf.IsEnabled)
                    {
                        udGroupBox0_wca_Blocking_Distance_to.SetEditable(false);
                    }
                    else
                    {
                        udGroupBox0_wca_Blocking_Distance_to.SetEditable(true);
                    }
                    udGroupBox0_wca_Blocking_Distance_to.SetValueType(ObjConf.ValueType);
                }
            }
        }

        /// <summary>
        /// Walks the same eleven controls in the same order as UpdateForUserLevel and draws the
        /// image of the first configuration parameter that resolves to non-null. It does not look
        /// at read-only state, IsAccessible or bEnabled. Every control is still looked up after the
        /// image is drawn, but only the first hit is drawn.
        /// </summary>
        private void SetInitialFocus()
        { 
            // The flag becomes true after the first image is drawn. From then on every later
            // lookup still runs but draws nothing, so the first resolvable control in the listed
            // order decides the image.
            bool FirstReadOnlyFieldFound = false;
            McFieldProp fieldProps = null;
            // ConfPrm is reassigned for each control and only read within that control's block.
            com.obdavio.dtmgen.DTMOm.BaseConfigParam ConfPrm;
            int index = -1;
            index = udGroupBox0_wca_TankHeight.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
            {
                fieldProps = (McFieldProp)vFieldProp[index];
            }
            if (fieldProps != null )
            {
                // This is the same parent-window lookup as in UpdateForUserLevel, and the parent
                // must again be a WinBase for the cast to succeed.
                ConfPrm = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProps.sAppClassName, fieldProps.sAppClassFieldName);
                // For this first control the flag is always false, so a non-null parameter here is
                // always the one drawn.
                if (ConfPrm != null && !FirstReadOnlyFieldFound)
                {

                    // The parameter is cast again, this time to BaseVar for DrawImageInScreen. An
                    // object that is not a BaseVar throws InvalidCastException.
                    DrawImageInScreen(((com.obdavio.dtmgen.DTMOm.BaseVar)ConfPrm));
                    FirstReadOnlyFieldFound = true;
                }
                }

            // This control is drawn only if TankHeight gave no parameter. For example, if
            // TankHeight's lookup returns null and this one does not, this parameter's image is
            // shown.
            index = udGroupBox0_wca_TankHeigth_from.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
            {
                fieldProps = (McFieldProp)vFieldProp[index];
            }
            if (fieldProps != null)
            {
                ConfPrm = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProps.sAppClassName, fieldProps.sAppClassFieldName);
                if (ConfPrm != null && !FirstReadOnlyFieldFound)
                {

                    DrawImageInScreen(((com.obdavio.dtmgen.DTMOm.BaseVar)ConfPrm));
                    FirstReadOnlyFieldFound = true;
                }
                }
            // This control is drawn only when both controls above failed to resolve a parameter.
            index = udGroupBox0_wca_TankHeight_to.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
            {
                fieldProps = (McFieldProp)vFieldProp[index];
            }
            if (fieldProps != null )
            {
                ConfPrm = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProps.sAppClassName, fieldProps.sAppClassFieldName);
                if (ConfPrm != null && !FirstReadOnlyFieldFound)
                {

                    DrawImageInScreen(((com.obdavio.dtmgen.DTMOm.BaseVar)ConfPrm));
                    FirstReadOnlyFieldFound = true;
                }
                }
            // This control is reached for drawing only after three failed lookups above.
            index = udGroupBox0_wca_TankHeight_Buffer.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
            {
                fieldProps = (McFieldProp)vFieldProp[index];
            }
            if (fieldProps != null )
            {
                ConfPrm = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProps.sAppClassName, fieldProps.sAppClassFieldName);
                if (ConfPrm != null && !FirstReadOnlyFieldFound)
                {

                    DrawImageInScreen(((com.obdavio.dtmgen.DTMOm.BaseVar)ConfPrm));
                    FirstReadOnlyFieldFound = true;
                }
                }
            // udGroupBox0_wca_Probe_Length is fifth in line, so its image appears only when the
            // four tank height controls all resolved to null.
            index = udGroupBox0_wca_Probe_Length.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
            {
                fieldProps = (McFieldProp)vFieldProp[index];
            }
            if (fieldProps != null )
            {
                ConfPrm = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProps.sAppClassName, fieldProps.sAppClassFieldName);
                if (ConfPrm != null && !FirstReadOnlyFieldFound)
                {

                    DrawImageInScreen(((com.obdavio.dtmgen.DTMOm.BaseVar)ConfPrm));
                    FirstReadOnlyFieldFound = true;
                }
                }
            // The checks continue in the same order as UpdateForUserLevel, so both methods see the
            // controls in the same sequence.
            index = udGroupBox0_wca_ProbeLenModified_from.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
            {
                fieldProps = (McFieldProp)vFieldProp[index];
            }
            if (fieldProps != null)
            {
                ConfPrm = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProps.sAppClassName, fieldProps.sAppClassFieldName);
                if (ConfPrm != null && !FirstReadOnlyFieldFound)
                {

                    DrawImageInScreen(((com.obdavio.dtmgen.DTMOm.BaseVar)ConfPrm));
                    FirstReadOnlyFieldFound = true;
                }
                }
            // The lookup still costs a window query even when the flag is already set, because the
            // flag is tested only after retrieveFieldFirstLevel returns.
            index = udGroupBox0_wca_ProbeLenModified_to.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
            {
                fieldProps = (McFieldProp)vFieldProp[index];
            }
            if (fieldProps != null)
            {
                ConfPrm = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProps.sAppClassName, fieldProps.sAppClassFieldName);
                if (ConfPrm != null && !FirstReadOnlyFieldFound)
                {

                    DrawImageInScreen(((com.obdavio.dtmgen.DTMOm.BaseVar)ConfPrm));
                    FirstReadOnlyFieldFound = true;
                }
                }
            // This control is drawn only if none of the seven controls before it resolved.
            index = udGroupBox0_wca_ProbeLenModified_Buffer.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
            {
                fieldProps = (McFieldProp)vFieldProp[index];
            }
            if (fieldProps != null)
            {
                ConfPrm = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProps.sAppClassName, fieldProps.sAppClassFieldName);
                if (ConfPrm != null && !FirstReadOnlyFieldFound)
                {

                    DrawImageInScreen(((com.obdavio.dtmgen.DTMOm.BaseVar)ConfPrm));
                    FirstReadOnlyFieldFound = true;
                }
                }
            // udGroupBox0_wca_Blocking_Distance is ninth in order.
            index = udGroupBox0_wca_Blocking_Distance.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
            {
                fieldProps = (McFieldProp)vFieldProp[index];
            }
            if (fieldProps != null)
            {
                ConfPrm = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProps.sAppClassName, fieldProps.sAppClassFieldName);
                if (ConfPrm != null && !FirstReadOnlyFieldFound)
                {

                    DrawImageInScreen(((com.obdavio.dtmgen.DTMOm.BaseVar)ConfPrm));
                    FirstReadOnlyFieldFound = true;
                }
                }
            // This control is drawn only when all nine earlier lookups gave null.
            index = udGroupBox0_wca_Blocking_Distance_from.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
            {
                fieldProps = (McFieldProp)vFieldProp[index];
            }
            if (fieldProps != null)
            {
                ConfPrm = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProps.sAppClassName, fieldProps.sAppClassFieldName);
                if (ConfPrm != null && !FirstReadOnlyFieldFound)
                {

                    DrawImageInScreen(((com.obdavio.dtmgen.DTMOm.BaseVar)ConfPrm));
                    FirstReadOnlyFieldFound = true;
                }
                }
            // This is the last candidate. If every lookup, including this one, gives null or is
            // skipped, DrawImageInScreen is never called and parameterImage keeps whatever image
            // it had.
            index = udGroupBox0_wca_Blocking_Distance_to.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
            {
                fieldProps = (McFieldProp)vFieldProp[index];
            }
            if (fieldProps != null)
            {
                ConfPrm = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProps.sAppClassName, fieldProps.sAppClassFieldName);
                if (ConfPrm != null && !FirstReadOnlyFieldFound)
                {

                    DrawImageInScreen(((com.obdavio.dtmgen.DTMOm.BaseVar)ConfPrm));
                    FirstReadOnlyFieldFound = true;
                }
                }
        }

        /// <summary>
        /// Replaces the image shown in parameterImage with one drawn for the given parameter. The
        /// drawing itself is delegated to the method of the same name on UserDTMConversion.
        /// </summary>
        private void DrawImageInScreen(com.obdavio.dtmgen.DTMOm.BaseVar Param)
        {

            Bitmap img = null;
            // The converter comes from the static GetUserDTMConversion call and is cast to
            // UserDTMConversion, which throws if the returned object is of another type.
            UserDTMConversion objConv = (UserDTMConversion)(UserDTMConversion.GetUserDTMConversion());
            // The bitmap is built from the parameter together with this control's path field, and
            // whatever the converter returns, including null, is shown.
            img = objConv.DrawImageInScreen(Param, path);
            // Assigning the result replaces the image currently in parameterImage.
            parameterImage.Image = img;
          
            
        }
        /// <summary>
        /// Has an empty body, so calling it has no effect.
        /// </summary>
        public void DummyFunction()
        {
                        
        }
    }
}
