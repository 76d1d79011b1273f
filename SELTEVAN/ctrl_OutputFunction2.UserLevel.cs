/*
 * Sets how twelve parameter controls on this panel may be used, and picks one parameter whose
 * picture is shown in parameterImage. For each control, its index into vFieldProp gives a
 * McFieldProp. That field property's application class and field names go to the parent window's
 * retrieveFieldFirstLevel, which returns the matching BaseConfigParam. UpdateForUserLevel turns
 * the parameter's IsAccessible and IsEnabled flags, together with the field property's bEnabled
 * flag, into read-only, editable and value-type settings on each control. SetInitialFocus walks
 * the same controls in the same order and hands the first parameter it can resolve to
 * DrawImageInScreen, which gets a bitmap from the UserDTMConversion object and displays it.
 */
using System;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
using System.Windows.Forms;
using System.Drawing;

namespace SELTEVAN
{
    public partial class ctrl_OutputFunction2 : UdBase
    {
        /// <summary>
        /// Runs the same lookup-and-apply sequence once per control, in a fixed order:
        /// OutputFunction2, the Passive 4mA and 20mA interface levels, OutputRange2 and
        /// ErrorHandling2, each followed by its _Default control and, for the interface levels, a
        /// _Range control. Nothing is returned. The only results are the SetReadOnly, SetEditable
        /// and SetValueType calls on the controls. A control whose parameter lookup returns null
        /// gets none of these calls and keeps its current state.
        /// </summary>
        public override void UpdateForUserLevel()
        {
            // Declared once and shared by every block below. It starts null, so the first block
            // does nothing when its control's index is out of range.
            McFieldProp xFieldProp = null;
            // A placeholder only. Each block overwrites it from its control's getIndex before
            // reading it.
            int fieldIndex = -1;

            // getIndex gives this control's position in vFieldProp. A negative value, or one at or
            // beyond Count, means no field property is taken for it.
            fieldIndex = udGroupBox0_wca_OutputFunction2.getIndex();

            // Both bounds are tested so that a -1 from getIndex, or an index past the end of
            // vFieldProp, never reaches the indexer.
            if (fieldIndex >= 0 && fieldIndex < vFieldProp.Count)
            {
                // The explicit cast expects each entry of vFieldProp to be a McFieldProp; an entry
                // of another type throws InvalidCastException here. A null entry passes the cast
                // and is stopped by the null test below.
                xFieldProp = (McFieldProp)vFieldProp[fieldIndex];
            }

            if (xFieldProp != null)
            {
                // The parent window must be a WinBase or this cast throws. The field property's
                // sAppClassName and sAppClassFieldName together select which configuration
                // parameter is fetched. A null lookup result passes the BaseConfigParam cast
                // unchanged.
                BaseConfigParam xConfig = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(xFieldProp.sAppClassName, xFieldProp.sAppClassFieldName);
                // No parameter found: this control is left exactly as it was.
                if (xConfig != null)
                {
                    // Three cases are checked in order. An inaccessible parameter on an enabled
                    // field is locked. A disabled field is only made read-only. Otherwise the
                    // control is opened and follows the parameter. Because the first test also
                    // needs bEnabled true, a field that is both inaccessible and disabled lands in
                    // the second case and does not get the Locked value type.
                    if (xConfig.IsAccessible == false && xFieldProp.bEnabled == true)
                    {
                        // Read-only comes first, then Locked replaces whatever value type the
                        // parameter reports. SetEditable is not called in this case, so
                        // editability stays as earlier calls left it.
                        udGroupBox0_wca_OutputFunction2.SetReadOnly(true);
                        udGroupBox0_wca_OutputFunction2.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (xFieldProp.bEnabled == false)
                    {
                        // Only read-only is set here. Editable state and value type are not
                        // touched and keep whatever earlier calls gave them.
                        udGroupBox0_wca_OutputFunction2.SetReadOnly(true);
                    }
                    else
                    {
                        // Reached only when bEnabled is true and the parameter is accessible.
                        // Read-only is cleared first, then editability follows IsEnabled.
                        udGroupBox0_wca_OutputFunction2.SetReadOnly(false);

                        // Read-only and editable are separate switches on the control. For
                        // example, IsAccessible true, bEnabled true and IsEnabled false give
                        // SetReadOnly(false), SetEditable(false) and the parameter's own value
                        // type.
                        if (xConfig.IsEnabled == false)
                        {
                            udGroupBox0_wca_OutputFunction2.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_OutputFunction2.SetEditable(true);
                        }
                        // Only in this open case does the value type come from the parameter
                        // itself. The locked case forces Locked, and the disabled case sets none.
                        udGroupBox0_wca_OutputFunction2.SetValueType(xConfig.ValueType);
                    }
                }
            }


            // The same three-case rules applied to the _Default control paired with
            // OutputFunction2. It takes its own index from getIndex, so it can end up in a
            // different state from its partner.
            fieldIndex = udGroupBox0_wca_OutputFunction2_Default.getIndex();

            if (fieldIndex >= 0 && fieldIndex < vFieldProp.Count)
            {
                xFieldProp = (McFieldProp)vFieldProp[fieldIndex];
            }

            if (xFieldProp != null)
            {
                // Each block declares xConfig inside its own braces, so the same name can be
                // reused in every block without clashing.
                BaseConfigParam xConfig = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(xFieldProp.sAppClassName, xFieldProp.sAppClassFieldName);
                if (xConfig != null)
                {
                    // Worked case: IsAccessible false and bEnabled true give SetReadOnly(true) and
                    // SetValueType(Locked) on this _Default control, whatever IsEnabled says.
                    if (xConfig.IsAccessible == false && xFieldProp.bEnabled == true)
                    {
                        udGroupBox0_wca_OutputFunction2_Default.SetReadOnly(true);
                        udGroupBox0_wca_OutputFunction2_Default.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (xFieldProp.bEnabled == false)
                    {
                        udGroupBox0_wca_OutputFunction2_Default.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_OutputFunction2_Default.SetReadOnly(false);

                        if (xConfig.IsEnabled == false)
                        {
                            udGroupBox0_wca_OutputFunction2_Default.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_OutputFunction2_Default.SetEditable(true);
                        }
                        udGroupBox0_wca_OutputFunction2_Default.SetValueType(xConfig.ValueType);
                    }
                }
            }


            // The Passive 4mA interface level group begins here. Its value, _Default and _Range
            // controls are each checked against their own field property, so one may be locked
            // while another stays editable.
            fieldIndex = udGroupBox0_wca_Passive_InterfaceLevel_4mA.getIndex();

            if (fieldIndex >= 0 && fieldIndex < vFieldProp.Count)
            {
                xFieldProp = (McFieldProp)vFieldProp[fieldIndex];
            }

            if (xFieldProp != null)
            {
                BaseConfigParam xConfig = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(xFieldProp.sAppClassName, xFieldProp.sAppClassFieldName);
                if (xConfig != null)
                {
                    if (xConfig.IsAccessible == false && xFieldProp.bEnabled == true)
                    {
                        udGroupBox0_wca_Passive_InterfaceLevel_4mA.SetReadOnly(true);
                        udGroupBox0_wca_Passive_InterfaceLevel_4mA.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (xFieldProp.bEnabled == false)
                    {
                        udGroupBox0_wca_Passive_InterfaceLevel_4mA.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_Passive_InterfaceLevel_4mA.SetReadOnly(false);

                        if (xConfig.IsEnabled == false)
                        {
                            udGroupBox0_wca_Passive_InterfaceLevel_4mA.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_Passive_InterfaceLevel_4mA.SetEditable(true);
                        }
                        udGroupBox0_wca_Passive_InterfaceLevel_4mA.SetValueType(xConfig.ValueType);
                    }
                }
            }

            // As in every block, SetValueType runs only in the locked and open cases and never in
            // the disabled case.
            fieldIndex = udGroupBox0_wca_Passive_InterfaceLevel_4mA_Default.getIndex();

            if (fieldIndex >= 0 && fieldIndex < vFieldProp.Count)
            {
                xFieldProp = (McFieldProp)vFieldProp[fieldIndex];
            }

            if (xFieldProp != null)
            {
                BaseConfigParam xConfig = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(xFieldProp.sAppClassName, xFieldProp.sAppClassFieldName);
                if (xConfig != null)
                {
                    if (xConfig.IsAccessible == false && xFieldProp.bEnabled == true)
                    {
                        udGroupBox0_wca_Passive_InterfaceLevel_4mA_Default.SetReadOnly(true);
                        udGroupBox0_wca_Passive_InterfaceLevel_4mA_Default.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (xFieldProp.bEnabled == false)
                    {
                        udGroupBox0_wca_Passive_InterfaceLevel_4mA_Default.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_Passive_InterfaceLevel_4mA_Default.SetReadOnly(false);

                        if (xConfig.IsEnabled == false)
                        {
                            udGroupBox0_wca_Passive_InterfaceLevel_4mA_Default.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_Passive_InterfaceLevel_4mA_Default.SetEditable(true);
                        }
                        udGroupBox0_wca_Passive_InterfaceLevel_4mA_Default.SetValueType(xConfig.ValueType);
                    }
                }
            }

            // The _Range control of the 4mA group. For example, bEnabled false with IsAccessible
            // false fails the first test on bEnabled and only calls SetReadOnly(true).
            fieldIndex = udGroupBox0_wca_Passive_InterfaceLevel_4mA_Range.getIndex();

            if (fieldIndex >= 0 && fieldIndex < vFieldProp.Count)
            {
                xFieldProp = (McFieldProp)vFieldProp[fieldIndex];
            }

            if (xFieldProp != null)
            {
                BaseConfigParam xConfig = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(xFieldProp.sAppClassName, xFieldProp.sAppClassFieldName);
                if (xConfig != null)
                {
                    if (xConfig.IsAccessible == false && xFieldProp.bEnabled == true)
                    {
                        udGroupBox0_wca_Passive_InterfaceLevel_4mA_Range.SetReadOnly(true);
                        udGroupBox0_wca_Passive_InterfaceLevel_4mA_Range.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (xFieldProp.bEnabled == false)
                    {
                        udGroupBox0_wca_Passive_InterfaceLevel_4mA_Range.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_Passive_InterfaceLevel_4mA_Range.SetReadOnly(false);

                        if (xConfig.IsEnabled == false)
                        {
                            udGroupBox0_wca_Passive_InterfaceLevel_4mA_Range.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_Passive_InterfaceLevel_4mA_Range.SetEditable(true);
                        }
                        udGroupBox0_wca_Passive_InterfaceLevel_4mA_Range.SetValueType(xConfig.ValueType);
                    }
                }
            }



            // The Passive 20mA interface level group follows the 4mA group control for control,
            // with the same value, _Default and _Range order and the same rules.
            fieldIndex = udGroupBox0_wca_Passive_InterfaceLevel_20mA.getIndex();

            if (fieldIndex >= 0 && fieldIndex < vFieldProp.Count)
            {
                xFieldProp = (McFieldProp)vFieldProp[fieldIndex];
            }

            if (xFieldProp != null)
            {
                BaseConfigParam xConfig = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(xFieldProp.sAppClassName, xFieldProp.sAppClassFieldName);
                if (xConfig != null)
                {
                    if (xConfig.IsAccessible == false && xFieldProp.bEnabled == true)
                    {
                        udGroupBox0_wca_Passive_InterfaceLevel_20mA.SetReadOnly(true);
                        udGroupBox0_wca_Passive_InterfaceLevel_20mA.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (xFieldProp.bEnabled == false)
                    {
                        udGroupBox0_wca_Passive_InterfaceLevel_20mA.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_Passive_InterfaceLevel_20mA.SetReadOnly(false);

                        if (xConfig.IsEnabled == false)
                        {
                            udGroupBox0_wca_Passive_InterfaceLevel_20mA.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_Passive_InterfaceLevel_20mA.SetEditable(true);
                        }
                        udGroupBox0_wca_Passive_InterfaceLevel_20mA.SetValueType(xConfig.ValueType);
                    }
                }
            }

            // With IsAccessible true, bEnabled true and IsEnabled true, this _Default control gets
            // SetReadOnly(false), SetEditable(true) and the parameter's own value type.
            fieldIndex = udGroupBox0_wca_Passive_InterfaceLevel_20mA_Default.getIndex();

            if (fieldIndex >= 0 && fieldIndex < vFieldProp.Count)
            {
                xFieldProp = (McFieldProp)vFieldProp[fieldIndex];
            }

            if (xFieldProp != null)
            {
                BaseConfigParam xConfig = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(xFieldProp.sAppClassName, xFieldProp.sAppClassFieldName);
                if (xConfig != null)
                {
                    if (xConfig.IsAccessible == false && xFieldProp.bEnabled == true)
                    {
                        udGroupBox0_wca_Passive_InterfaceLevel_20mA_Default.SetReadOnly(true);
                        udGroupBox0_wca_Passive_InterfaceLevel_20mA_Default.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (xFieldProp.bEnabled == false)
                    {
                        udGroupBox0_wca_Passive_InterfaceLevel_20mA_Default.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_Passive_InterfaceLevel_20mA_Default.SetReadOnly(false);

                        if (xConfig.IsEnabled == false)
                        {
                            udGroupBox0_wca_Passive_InterfaceLevel_20mA_Default.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_Passive_InterfaceLevel_20mA_Default.SetEditable(true);
                        }
                        udGroupBox0_wca_Passive_InterfaceLevel_20mA_Default.SetValueType(xConfig.ValueType);
                    }
                }
            }

            // The last control of the 20mA group. Its state depends only on the flags read in this
            // block, not on what the value or _Default control received.
            fieldIndex = udGroupBox0_wca_Passive_InterfaceLevel_20mA_Range.getIndex();

            if (fieldIndex >= 0 && fieldIndex < vFieldProp.Count)
            {
                xFieldProp = (McFieldProp)vFieldProp[fieldIndex];
            }

            if (xFieldProp != null)
            {
                BaseConfigParam xConfig = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(xFieldProp.sAppClassName, xFieldProp.sAppClassFieldName);
                if (xConfig != null)
                {
                    if (xConfig.IsAccessible == false && xFieldProp.bEnabled == true)
                    {
                        udGroupBox0_wca_Passive_InterfaceLevel_20mA_Range.SetReadOnly(true);
                        udGroupBox0_wca_Passive_InterfaceLevel_20mA_Range.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (xFieldProp.bEnabled == false)
                    {
                        udGroupBox0_wca_Passive_InterfaceLevel_20mA_Range.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_Passive_InterfaceLevel_20mA_Range.SetReadOnly(false);

                        if (xConfig.IsEnabled == false)
                        {
                            udGroupBox0_wca_Passive_InterfaceLevel_20mA_Range.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_Passive_InterfaceLevel_20mA_Range.SetEditable(true);
                        }
                        udGroupBox0_wca_Passive_InterfaceLevel_20mA_Range.SetValueType(xConfig.ValueType);
                    }
                }
            }



            // The OutputRange2 pair, configured value control first, then its _Default control,
            // with the same three cases.
            fieldIndex = udGroupBox0_wca_OutputRange2.getIndex();

            if (fieldIndex >= 0 && fieldIndex < vFieldProp.Count)
            {
                xFieldProp = (McFieldProp)vFieldProp[fieldIndex];
            }

            if (xFieldProp != null)
            {
                BaseConfigParam xConfig = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(xFieldProp.sAppClassName, xFieldProp.sAppClassFieldName);
                if (xConfig != null)
                {
                    if (xConfig.IsAccessible == false && xFieldProp.bEnabled == true)
                    {
                        udGroupBox0_wca_OutputRange2.SetReadOnly(true);
                        udGroupBox0_wca_OutputRange2.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (xFieldProp.bEnabled == false)
                    {
                        udGroupBox0_wca_OutputRange2.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_OutputRange2.SetReadOnly(false);

                        if (xConfig.IsEnabled == false)
                        {
                            udGroupBox0_wca_OutputRange2.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_OutputRange2.SetEditable(true);
                        }
                        udGroupBox0_wca_OutputRange2.SetValueType(xConfig.ValueType);
                    }
                }
            }

            // Each block calls retrieveFieldFirstLevel again through getWindowParent. The parent
            // window must still be a WinBase at this point, or this cast throws before the
            // remaining controls are handled.
            fieldIndex = udGroupBox0_wca_OutputRange2_Default.getIndex();

            if (fieldIndex >= 0 && fieldIndex < vFieldProp.Count)
            {
                xFieldProp = (McFieldProp)vFieldProp[fieldIndex];
            }

            if (xFieldProp != null)
            {
                BaseConfigParam xConfig = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(xFieldProp.sAppClassName, xFieldProp.sAppClassFieldName);
                if (xConfig != null)
                {
                    if (xConfig.IsAccessible == false && xFieldProp.bEnabled == true)
                    {
                        udGroupBox0_wca_OutputRange2_Default.SetReadOnly(true);
                        udGroupBox0_wca_OutputRange2_Default.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (xFieldProp.bEnabled == false)
                    {
                        udGroupBox0_wca_OutputRange2_Default.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_OutputRange2_Default.SetReadOnly(false);

                        if (xConfig.IsEnabled == false)
                        {
                            udGroupBox0_wca_OutputRange2_Default.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_OutputRange2_Default.SetEditable(true);
                        }
                        udGroupBox0_wca_OutputRange2_Default.SetValueType(xConfig.ValueType);
                    }
                }
            }



            // The ErrorHandling2 pair closes the sequence. Any exception thrown earlier, from a
            // cast or a null parent window, would leave these controls unchanged.
            fieldIndex = udGroupBox0_wca_ErrorHandling2.getIndex();

            if (fieldIndex >= 0 && fieldIndex < vFieldProp.Count)
            {
                xFieldProp = (McFieldProp)vFieldProp[fieldIndex];
            }

            if (xFieldProp != null)
            {
                BaseConfigParam xConfig = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(xFieldProp.sAppClassName, xFieldProp.sAppClassFieldName);
                if (xConfig != null)
                {
                    if (xConfig.IsAccessible == false && xFieldProp.bEnabled == true)
                    {
                        udGroupBox0_wca_ErrorHandling2.SetReadOnly(true);
                        udGroupBox0_wca_ErrorHandling2.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (xFieldProp.bEnabled == false)
                    {
                        udGroupBox0_wca_ErrorHandling2.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_ErrorHandling2.SetReadOnly(false);

                        if (xConfig.IsEnabled == false)
                        {
                            udGroupBox0_wca_ErrorHandling2.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_ErrorHandling2.SetEditable(true);
                        }
                        udGroupBox0_wca_ErrorHandling2.SetValueType(xConfig.ValueType);
                    }
                }
            }


            // The final block. After it the method ends without any further refresh, so the
            // controls show only what these calls set.
            fieldIndex = udGroupBox0_wca_ErrorHandling2_Default.getIndex();

            if (fieldIndex >= 0 && fieldIndex < vFieldProp.Count)
            {
                xFieldProp = (McFieldProp)vFieldProp[fieldIndex];
            }

            if (xFieldProp != null)
            {
                BaseConfigParam xConfig = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(xFieldProp.sAppClassName, xFieldProp.sAppClassFieldName);
                if (xConfig != null)
                {
                    if (xConfig.IsAccessible == false && xFieldProp.bEnabled == true)
                    {
                        udGroupBox0_wca_ErrorHandling2_Default.SetReadOnly(true);
                        udGroupBox0_wca_ErrorHandling2_Default.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (xFieldProp.bEnabled == false)
                    {
                        udGroupBox0_wca_ErrorHandling2_Default.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_ErrorHandling2_Default.SetReadOnly(false);

                        if (xConfig.IsEnabled == false)
                        {
                            udGroupBox0_wca_ErrorHandling2_Default.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_ErrorHandling2_Default.SetEditable(true);
                        }
                        udGroupBox0_wca_ErrorHandling2_Default.SetValueType(xConfig.ValueType);
                    }
                }
            }
        }

        /// <summary>
        /// Walks the same twelve controls in the same order as UpdateForUserLevel and passes the
        /// first configuration parameter it can resolve to DrawImageInScreen. IsAccessible,
        /// IsEnabled and bEnabled play no part here: any non-null parameter qualifies. If none
        /// resolves, parameterImage is not touched.
        /// </summary>
        private void SetInitialFocus()
        {
            // Records that an image has been requested. Once it is true, later blocks still look
            // up their parameters but draw nothing, so DrawImageInScreen runs at most once per
            // call.
            bool flag = false;

            // Shared by all blocks and starting null, as in UpdateForUserLevel.
            McFieldProp xFieldProp = null;
            int fieldIndex = -1;
            // Declared once here and reassigned by every block, unlike UpdateForUserLevel, where
            // each block declares its own.
            BaseConfigParam xConfig;

            fieldIndex = udGroupBox0_wca_OutputFunction2.getIndex();

            if (fieldIndex >= 0 && fieldIndex < vFieldProp.Count)
            {
                xFieldProp = (McFieldProp)vFieldProp[fieldIndex];
            }

            if (xFieldProp != null)
            {
                // The same WinBase cast and lookup as in UpdateForUserLevel. It can throw for the
                // same reasons, which would stop the walk before any image is drawn.
                xConfig = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(xFieldProp.sAppClassName, xFieldProp.sAppClassFieldName);
                // If this first control's index is outside vFieldProp, xFieldProp stays null, this
                // block does nothing and the choice falls to the next control.
                if (xConfig != null && flag == false)
                {
                    this.DrawImageInScreen(xConfig);
                    flag = true;
                }
            }

            fieldIndex = udGroupBox0_wca_OutputFunction2_Default.getIndex();

            if (fieldIndex >= 0 && fieldIndex < vFieldProp.Count)
            {
                xFieldProp = (McFieldProp)vFieldProp[fieldIndex];
            }

            if (xFieldProp != null)
            {
                xConfig = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(xFieldProp.sAppClassName, xFieldProp.sAppClassFieldName);
                // The flag is tested after the lookup. So retrieveFieldFirstLevel is still called
                // for every control even after an image has been shown.
                if (xConfig != null && flag == false)
                {
                    this.DrawImageInScreen(xConfig);
                    flag = true;
                }
            }


            // Block order sets priority. The earlier a control's block, the sooner its parameter's
            // picture is the one displayed.
            fieldIndex = udGroupBox0_wca_Passive_InterfaceLevel_4mA.getIndex();

            if (fieldIndex >= 0 && fieldIndex < vFieldProp.Count)
            {
                xFieldProp = (McFieldProp)vFieldProp[fieldIndex];
            }

            if (xFieldProp != null)
            {
                xConfig = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(xFieldProp.sAppClassName, xFieldProp.sAppClassFieldName);
                if (xConfig != null && flag == false)
                {
                    this.DrawImageInScreen(xConfig);
                    flag = true;
                }
            }

            fieldIndex = udGroupBox0_wca_Passive_InterfaceLevel_4mA_Default.getIndex();

            if (fieldIndex >= 0 && fieldIndex < vFieldProp.Count)
            {
                xFieldProp = (McFieldProp)vFieldProp[fieldIndex];
            }

            if (xFieldProp != null)
            {
                xConfig = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(xFieldProp.sAppClassName, xFieldProp.sAppClassFieldName);
                if (xConfig != null && flag == false)
                {
                    this.DrawImageInScreen(xConfig);
                    flag = true;
                }
            }

            // For example, if only this _Range control and later ones resolve a parameter, this
            // block draws its image, and the blocks after it see flag true and skip drawing.
            fieldIndex = udGroupBox0_wca_Passive_InterfaceLevel_4mA_Range.getIndex();

            if (fieldIndex >= 0 && fieldIndex < vFieldProp.Count)
            {
                xFieldProp = (McFieldProp)vFieldProp[fieldIndex];
            }

            if (xFieldProp != null)
            {
                xConfig = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(xFieldProp.sAppClassName, xFieldProp.sAppClassFieldName);
                if (xConfig != null && flag == false)
                {
                    this.DrawImageInScreen(xConfig);
                    flag = true;
                }
            }

            fieldIndex = udGroupBox0_wca_Passive_InterfaceLevel_20mA.getIndex();

            if (fieldIndex >= 0 && fieldIndex < vFieldProp.Count)
            {
                xFieldProp = (McFieldProp)vFieldProp[fieldIndex];
            }

            if (xFieldProp != null)
            {
                xConfig = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(xFieldProp.sAppClassName, xFieldProp.sAppClassFieldName);
                if (xConfig != null && flag == false)
                {
                    this.DrawImageInScreen(xConfig);
                    flag = true;
                }
            }

            fieldIndex = udGroupBox0_wca_Passive_InterfaceLevel_20mA_Default.getIndex();

            if (fieldIndex >= 0 && fieldIndex < vFieldProp.Count)
            {
                xFieldProp = (McFieldProp)vFieldProp[fieldIndex];
            }

            if (xFieldProp != null)
            {
                xConfig = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(xFieldProp.sAppClassName, xFieldProp.sAppClassFieldName);
                if (xConfig != null && flag == false)
                {
                    this.DrawImageInScreen(xConfig);
                    flag = true;
                }
            }

            fieldIndex = udGroupBox0_wca_Passive_InterfaceLevel_20mA_Range.getIndex();

            if (fieldIndex >= 0 && fieldIndex < vFieldProp.Count)
            {
                xFieldProp = (McFieldProp)vFieldProp[fieldIndex];
            }

            if (xFieldProp != null)
            {
                xConfig = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(xFieldProp.sAppClassName, xFieldProp.sAppClassFieldName);
                if (xConfig != null && flag == false)
                {
                    this.DrawImageInScreen(xConfig);
                    flag = true;
                }
            }



            // The OutputRange2 pair is only drawn from when none of the output function and
            // interface level controls above resolved a parameter.
            fieldIndex = udGroupBox0_wca_OutputRange2.getIndex();

            if (fieldIndex >= 0 && fieldIndex < vFieldProp.Count)
            {
                xFieldProp = (McFieldProp)vFieldProp[fieldIndex];
            }

            if (xFieldProp != null)
            {
                xConfig = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(xFieldProp.sAppClassName, xFieldProp.sAppClassFieldName);
                if (xConfig != null && flag == false)
                {
                    this.DrawImageInScreen(xConfig);
                    flag = true;
                }
            }

            fieldIndex = udGroupBox0_wca_OutputRange2_Default.getIndex();

            if (fieldIndex >= 0 && fieldIndex < vFieldProp.Count)
            {
                xFieldProp = (McFieldProp)vFieldProp[fieldIndex];
            }

            if (xFieldProp != null)
            {
                xConfig = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(xFieldProp.sAppClassName, xFieldProp.sAppClassFieldName);
                if (xConfig != null && flag == false)
                {
                    this.DrawImageInScreen(xConfig);
                    flag = true;
                }
            }


            // The ErrorHandling2 pair is checked last and supplies the image only when all earlier
            // lookups produced no parameter.
            fieldIndex = udGroupBox0_wca_ErrorHandling2.getIndex();

            if (fieldIndex >= 0 && fieldIndex < vFieldProp.Count)
            {
                xFieldProp = (McFieldProp)vFieldProp[fieldIndex];
            }

            if (xFieldProp != null)
            {
                xConfig = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(xFieldProp.sAppClassName, xFieldProp.sAppClassFieldName);
                if (xConfig != null && flag == false)
                {
                    this.DrawImageInScreen(xConfig);
                    flag = true;
                }
            }

            fieldIndex = udGroupBox0_wca_ErrorHandling2_Default.getIndex();

            if (fieldIndex >= 0 && fieldIndex < vFieldProp.Count)
            {
                xFieldProp = (McFieldProp)vFieldProp[fieldIndex];
            }

            if (xFieldProp != null)
            {
                // If this last lookup also returns null and flag is still false, the method ends
                // without calling DrawImageInScreen, and whatever parameterImage held before stays
                // on screen.
                xConfig = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(xFieldProp.sAppClassName, xFieldProp.sAppClassFieldName);
                if (xConfig != null && flag == false)
                {
                    this.DrawImageInScreen(xConfig);
                    flag = true;
                }
            }


        }
        /// <summary>
        /// Gets the UserDTMConversion object from GetUserDTMConversion, asks it for a bitmap of the
        /// given parameter using this control's path, and assigns the result to
        /// parameterImage.Image. Each call replaces the image shown before, even when the
        /// conversion returns null.
        /// </summary>
        private void DrawImageInScreen(BaseVar Param)
        {

            String ParameterName = String.Empty;

            System.Drawing.Bitmap objBitmap = null;

            // The explicit cast throws InvalidCastException if GetUserDTMConversion returns some
            // other type. A null result passes the cast, and the call on the next line would then
            // throw NullReferenceException.
            UserDTMConversion objDTMConversion = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();

            // The bitmap is built entirely by the conversion object from Param and path. This
            // method only passes them along and displays whatever comes back.
            objBitmap = objDTMConversion.DrawImageInScreen(Param, path);

            // Assigning here is the only visible effect of the method. No earlier bitmap is
            // disposed in the code shown.
            parameterImage.Image = objBitmap;
        }


       // METHODS      
        public void DummyFunction()
        {

        }

    }
}
