/*
 * Drives the six unit controls of the display-unit panel from their configuration parameters. Each
 * method maps a control to its entry in the shared vFieldProp list through the control's
 * getIndex(). It then asks the window parent, cast to WinBase, for the parameter named by that
 * entry's sAppClassName and sAppClassFieldName. UnRegisterCallBacks detaches each control as a
 * listener from its parameter, and UpdateForUserLevel sets read-only, editable and value-type
 * state from the parameter's flags. SetInitialFocus shows the image of the first control whose
 * parameter resolves. All three walk the controls in the same fixed order and rely on each
 * control's index and the window parent having been set.
 */
namespace SELTEVAN
{
    using com.obdavio.dtmgen.csguilib;
    using com.obdavio.dtmgen.DTMOm;
    using System.Windows.Forms;

    public partial class ctrl_DisplayUnit : UdBase
    {
        /// <summary>
        /// Position i in the operations array pairs with case i of the switch below, so the array
        /// must keep one entry per control, in the same order as the cases.
        /// </summary>
        public override void UnRegisterCallBacks()
        {
            // Iterate through each UD and perform the corresponding operation
            string[] operations = { "GL_LengthUnit_Label", "", "", "", "", "" };
            McFieldProp fieldProp = null;

            for (int i = 0; i < operations.Length; i++)
            {
                int index = -1;
                ListenerInterface listener = null;

                // Each case reads the control's index into vFieldProp and keeps the control itself
                // as the listener to detach.
                switch (i)
                {
                    case 0:
                        index = udGroupBox0_wca_Display_Unit_Label.getIndex();
                        listener = udGroupBox0_wca_Display_Unit_Label;
                        break;
                    case 1:
                        index = udGroupBox0_wca_Length_Unit.getIndex();
                        listener = udGroupBox0_wca_Length_Unit;
                        break;
                    case 2:
                        index = udGroupBox0_wca_Length_Unit_Buffer.getIndex();
                        listener = udGroupBox0_wca_Length_Unit_Buffer;
                        break;
                    case 3:
                        index = udGroupBox0_wca_DevVolumeUnit.getIndex();
                        listener = udGroupBox0_wca_DevVolumeUnit;
                        break;
                    case 4:
                        index = udGroupBox0_wca_DevVolumeUnit_Buffer.getIndex();
                        listener = udGroupBox0_wca_DevVolumeUnit_Buffer;
                        break;
                    case 5:
                        index = udGroupBox0_wca_DevMassUnit.getIndex();
                        listener = udGroupBox0_wca_DevMassUnit;
                        break;
                }

                // The bounds check stops an unset index, which stays -1 when no case matches, from
                // reading outside vFieldProp.
                if (index >= 0 && index < vFieldProp.Count)
                {
                    fieldProp = (McFieldProp)vFieldProp[index];
                }

                if (fieldProp != null)
                {
                    // The window parent must be a WinBase, or this cast throws.
                    BaseConfigParam fieldTable = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);

                    if (fieldTable != null)
                    {
                        // The switch keys on operations[i], not on i. None of the present entries,
                        // "GL_LengthUnit_Label" and the empty strings, equals DefaultValue, Range,
                        // Min or Max, so each listener falls through to the default
                        // UnRegisterCallBacks.
                        switch (operations[i])
                        {
                            case "DefaultValue":
                                fieldTable.UnRegisterCallBacksForDefault(listener);
                                break;
                            case "Range":
                                fieldTable.UnRegisterCallBacksForRange(listener);
                                break;
                            case "Min":
                                fieldTable.UnRegisterCallBacksForMin(listener);
                                break;
                            case "Max":
                                fieldTable.UnRegisterCallBacksForMax(listener);
                                break;
                            default:
                                fieldTable.UnRegisterCallBacks(listener);
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same index-to-parameter lookup as UnRegisterCallBacks, over the same six
        /// controls in the same order. It then hands each control, with its parameter and field
        /// entry, to the UpdateControlForUserLevel overload that the compiler picks from the
        /// control's declared type.
        /// </summary>
        public override void UpdateForUserLevel()
        {
            // Iterate through each UD control and update their properties based on user level
            McFieldProp fieldProp = null;

            for (int i = 0; i < 6; i++)
            {
                int index = -1;

                switch (i)
                {
                    case 0:
                        index = udGroupBox0_wca_Display_Unit_Label.getIndex();
                        break;
                    case 1:
                        index = udGroupBox0_wca_Length_Unit.getIndex();
                        break;
                    case 2:
                        index = udGroupBox0_wca_Length_Unit_Buffer.getIndex();
                        break;
                    case 3:
                        index = udGroupBox0_wca_DevVolumeUnit.getIndex();
                        break;
                    case 4:
                        index = udGroupBox0_wca_DevVolumeUnit_Buffer.getIndex();
                        break;
                    case 5:
                        index = udGroupBox0_wca_DevMassUnit.getIndex();
                        break;
                }

                if (index >= 0 && index < vFieldProp.Count)
                {
                    fieldProp = (McFieldProp)vFieldProp[index];
                }

                if (fieldProp != null)
                {
                    BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);

                    if (param != null)
                    {
                        // Switching on i a second time keeps each control at its own declared
                        // type, so every call binds to a specific overload rather than to a shared
                        // base type.
                        switch (i)
                        {
                            case 0:
                                UpdateControlForUserLevel(udGroupBox0_wca_Display_Unit_Label, param, fieldProp);
                                break;
                            case 1:
                                UpdateControlForUserLevel(udGroupBox0_wca_Length_Unit, param, fieldProp);
                                break;
                            case 2:
                                UpdateControlForUserLevel(udGroupBox0_wca_Length_Unit_Buffer, param, fieldProp);
                                break;
                            case 3:
                                UpdateControlForUserLevel(udGroupBox0_wca_DevVolumeUnit, param, fieldProp);
                                break;
                            case 4:
                                UpdateControlForUserLevel(udGroupBox0_wca_DevVolumeUnit_Buffer, param, fieldProp);
                                break;
                            case 5:
                                UpdateControlForUserLevel(udGroupBox0_wca_DevMassUnit, param, fieldProp);
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks three states in order. If IsAccessible is false and bEnabled is true, the control
        /// becomes read-only with the Locked value type. If bEnabled is false, the control becomes
        /// read-only and keeps its current value type, whatever IsAccessible is. Otherwise the
        /// control is made writable, its editability follows param.IsEnabled and its value type
        /// follows param.ValueType.
        /// </summary>
        private void UpdateControlForUserLevel(ctrl_DisplayUnit_udGroupBox0_wca_Display_Unit_Label controlUD, BaseConfigParam param, McFieldProp fieldProp)
        {
            if (!param.IsAccessible && fieldProp.bEnabled)
            {
                controlUD.SetReadOnly(true);
                controlUD.SetValueType(BaseConfigParam.eValueType.Locked);
            }
            else if (!fieldProp.bEnabled)
            {
                controlUD.SetReadOnly(true);
            }
            else
            {
                controlUD.SetReadOnly(false);
                controlUD.SetEditable(param.IsEnabled);
                controlUD.SetValueType(param.ValueType);
            }
        }

        /// <summary>
        /// Applies the same three-state rule, in the same order as the overload above, to controls
        /// of the length-unit type.
        /// </summary>
        private void UpdateControlForUserLevel(ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit controlUD, BaseConfigParam param, McFieldProp fieldProp)
        {
            if (!param.IsAccessible && fieldProp.bEnabled)
            {
                controlUD.SetReadOnly(true);
                controlUD.SetValueType(BaseConfigParam.eValueType.Locked);
            }
            else if (!fieldProp.bEnabled)
            {
                controlUD.SetReadOnly(true);
            }
            else
            {
                controlUD.SetReadOnly(false);
                controlUD.SetEditable(param.IsEnabled);
                controlUD.SetValueType(param.ValueType);
            }
        }

        /// <summary>
        /// Applies the same rule to the ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length type.
        /// Its SetValueType body is empty, so passing Locked or param.ValueType changes nothing on
        /// that control.
        /// </summary>
        private void UpdateControlForUserLevel(ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length controlUD, BaseConfigParam param, McFieldProp fieldProp)
        {
            if (!param.IsAccessible && fieldProp.bEnabled)
            {
                controlUD.SetReadOnly(true);
                controlUD.SetValueType(BaseConfigParam.eValueType.Locked);
            }
            else if (!fieldProp.bEnabled)
            {
                controlUD.SetReadOnly(true);
            }
            else
            {
                controlUD.SetReadOnly(false);
                controlUD.SetEditable(param.IsEnabled);
                controlUD.SetValueType(param.ValueType);
            }
        }


        /// <summary>
        /// Walks the six controls in the usual order and shows the image of the first one whose
        /// parameter resolves. Later controls still have their parameter looked up but draw
        /// nothing. If no parameter resolves, parameterImage is left as it was.
        /// </summary>
        private void SetInitialFocus()
        {
            bool flag = false;
            McFieldProp prop = null;
            BaseConfigParam param;
            int num = -1;
            num = this.udGroupBox0_wca_Display_Unit_Label.getIndex();

            if ((num >= 0) && (num < this.vFieldProp.Count))
                prop = (McFieldProp)this.vFieldProp[num];

            if (prop != null)
            {
                param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);

                // flag is false only until the first successful draw, so at most one image is
                // drawn per call.
                if ((param != null) && !flag)
                {
                    this.DrawImageInScreen(param);
                    flag = true;
                }
            }

            num = this.udGroupBox0_wca_Length_Unit.getIndex();

            if ((num >= 0) && (num < this.vFieldProp.Count))
                prop = (McFieldProp)this.vFieldProp[num];

            if (prop != null)
            {
                param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);

                if ((param != null) && !flag)
                {
                    this.DrawImageInScreen(param);
                    flag = true;
                }
            }

            num = this.udGroupBox0_wca_Length_Unit_Buffer.getIndex();

            if ((num >= 0) && (num < this.vFieldProp.Count))
                prop = (McFieldProp)this.vFieldProp[num];

            if (prop != null)
            {
                param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);

                if ((param != null) && !flag)
                {
                    this.DrawImageInScreen(param);
                    flag = true;
                }
            }

            num = this.udGroupBox0_wca_DevVolumeUnit.getIndex();

            if ((num >= 0) && (num < this.vFieldProp.Count))
                prop = (McFieldProp)this.vFieldProp[num];

            if (prop != null)
            {
                param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);

                if ((param != null) && !flag)
                {
                    this.DrawImageInScreen(param);
                    flag = true;
                }
            }

            num = this.udGroupBox0_wca_DevVolumeUnit_Buffer.getIndex();

            if ((num >= 0) && (num < this.vFieldProp.Count))
                prop = (McFieldProp)this.vFieldProp[num];

            if (prop != null)
            {
                param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);

                if ((param != null) && !flag)
                {
                    this.DrawImageInScreen(param);
                    flag = true;
                }
            }

            num = this.udGroupBox0_wca_DevMassUnit.getIndex();

            if ((num >= 0) && (num < this.vFieldProp.Count))
                prop = (McFieldProp)this.vFieldProp[num];

            if (prop != null)
            {
                param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);

                if ((param != null) && !flag)
                {
                    this.DrawImageInScreen(param);
                    flag = true;
                }
            }
        }

        /// <summary>
        /// Gets the shared UserDTMConversion instance, has it render the parameter together with
        /// this control's path into a Bitmap, and puts that Bitmap into parameterImage.Image.
        /// </summary>
        private void DrawImageInScreen(BaseVar Param)
        {
            System.Drawing.Bitmap image = null;
            UserDTMConversion conversion = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
            image = conversion.DrawImageInScreen(Param, this.path);
            this.parameterImage.Image = image;
        }

        public void DummyFunction()
        {
        }
    }
}
