/*
 * Ties the seven offset value controls of ctrl_Offset to their configuration parameters for three
 * jobs: removing their callbacks, updating their editability for the current user level, and
 * choosing which parameter image to show first. Each job walks the same fixed sequence:
 * ReferenceOffset, its from, to and Buffer controls, then TBO and its from and to controls. For
 * each control, the control's getIndex result selects an McFieldProp from vFieldProp, and that
 * entry's class and field names are passed to the parent window's retrieveFieldFirstLevel to get
 * the BaseConfigParam. A control is skipped when its index is outside vFieldProp or no parameter
 * is returned. The parent returned by getWindowParent must be a WinBase, because every lookup
 * casts it directly.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
	/// <summary>
	/// Summary description for ctrl_Offset.
	/// </summary>
	public partial class ctrl_Offset : UdBase
    {
        /// <summary>
        /// Detaches each of the seven controls from its parameter's callbacks, one control per
        /// block in a fixed order. Each block looks up the parameter in the same way as
        /// UpdateForUserLevel. It then uses the entry of arguments_callback at the current counter
        /// to choose which UnRegisterCallBacks variant of BaseConfigParam to call.
        /// </summary>
        public override void UnRegisterCallBacks ()
        {
            McFieldProp data = null;

            // One entry per control, in the same order as the blocks below. An empty string
            // selects the general UnRegisterCallBacks, and "Min" or "Max" select the
            // bound-specific variants. For example, position 1 is "Min", so the
            // ReferenceOffset_from control is detached through UnRegisterCallBacksForMin, and
            // position 6 is "Max" for TBO_to. A control that is added, removed or reordered needs
            // its entry moved to match.
            String[] arguments_callback = new String[] {"", "Min", "Max", "", "", "Min", "Max"};

            int index = -1;

            // Position in arguments_callback for the block being run; it is advanced once after
            // every block, whether or not that block found a parameter.
            int arguments_callback_counter = 0;

            // getIndex is the control's position in vFieldProp. The range check keeps a negative
            // index, such as the initial -1, or a stale index from throwing on the list access.
            index = udGroupBox0_wca_ReferenceOffset.getIndex();
            if (index >= 0 && index < this.vFieldProp.Count)
                data = (McFieldProp) this.vFieldProp [index];
            if (data != null) {
                // The direct cast throws if the parent is not a WinBase. The returned field is
                // then cast to BaseConfigParam, which is the type that has the unregister methods.
                BaseConfigParam opcVar = (BaseConfigParam) ((WinBase) this.getWindowParent()).
                    retrieveFieldFirstLevel (data.sAppClassName, data.sAppClassFieldName);
                if (opcVar != null) {
                    // String == compares values in C#, so each entry is matched by content. Entry
                    // 0 is "", so it falls through every test to the general UnRegisterCallBacks
                    // for ReferenceOffset.
                    if (arguments_callback [arguments_callback_counter] == "DefaultValue")
                        opcVar.UnRegisterCallBacksForDefault (udGroupBox0_wca_ReferenceOffset);
                    else if (arguments_callback [arguments_callback_counter] == "Range")
                        opcVar.UnRegisterCallBacksForRange (udGroupBox0_wca_ReferenceOffset);
                    else if (arguments_callback [arguments_callback_counter] == "Min")
                        opcVar.UnRegisterCallBacksForMin (udGroupBox0_wca_ReferenceOffset);
                    else if (arguments_callback [arguments_callback_counter] == "Max")
                        opcVar.UnRegisterCallBacksForMax (udGroupBox0_wca_ReferenceOffset);
                    else
                        opcVar.UnRegisterCallBacks (udGroupBox0_wca_ReferenceOffset);
                }
            }
            // Keeps the counter in step with the block order, so the next block reads entry 1.
            arguments_callback_counter ++;

            // Entry 1 is "Min", so this control is detached only from the parameter's Min
            // callbacks.
            index = udGroupBox0_wca_ReferenceOffset_from.getIndex();
            if (index >= 0 && index < this.vFieldProp.Count)
                data = (McFieldProp) this.vFieldProp [index];
            if (data != null) {
                BaseConfigParam opcVar = (BaseConfigParam) ((WinBase) this.getWindowParent()).
                    retrieveFieldFirstLevel (data.sAppClassName, data.sAppClassFieldName);
                if (opcVar != null) {
                    if (arguments_callback [arguments_callback_counter] == "DefaultValue")
                        opcVar.UnRegisterCallBacksForDefault (udGroupBox0_wca_ReferenceOffset_from);
                    else if (arguments_callback [arguments_callback_counter] == "Range")
                        opcVar.UnRegisterCallBacksForRange (udGroupBox0_wca_ReferenceOffset_from);
                    else if (arguments_callback [arguments_callback_counter] == "Min")
                        opcVar.UnRegisterCallBacksForMin (udGroupBox0_wca_ReferenceOffset_from);
                    else if (arguments_callback [arguments_callback_counter] == "Max")
                        opcVar.UnRegisterCallBacksForMax (udGroupBox0_wca_ReferenceOffset_from);
                    else
                        opcVar.UnRegisterCallBacks (udGroupBox0_wca_ReferenceOffset_from);
                }
            }
            arguments_callback_counter ++;

            // Entry 2 is "Max", so this control is detached through UnRegisterCallBacksForMax.
            index = udGroupBox0_wca_ReferenceOffset_to.getIndex();
            if (index >= 0 && index < this.vFieldProp.Count)
                data = (McFieldProp) this.vFieldProp [index];
            if (data != null) {
                BaseConfigParam opcVar = (BaseConfigParam) ((WinBase) this.getWindowParent()).
                    retrieveFieldFirstLevel (data.sAppClassName, data.sAppClassFieldName);
                if (opcVar != null) {
                    if (arguments_callback [arguments_callback_counter] == "DefaultValue")
                        opcVar.UnRegisterCallBacksForDefault (udGroupBox0_wca_ReferenceOffset_to);
                    else if (arguments_callback [arguments_callback_counter] == "Range")
                        opcVar.UnRegisterCallBacksForRange (udGroupBox0_wca_ReferenceOffset_to);
                    else if (arguments_callback [arguments_callback_counter] == "Min")
                        opcVar.UnRegisterCallBacksForMin (udGroupBox0_wca_ReferenceOffset_to);
                    else if (arguments_callback [arguments_callback_counter] == "Max")
                        opcVar.UnRegisterCallBacksForMax (udGroupBox0_wca_ReferenceOffset_to);
                    else
                        opcVar.UnRegisterCallBacks (udGroupBox0_wca_ReferenceOffset_to);
                }
            }
            arguments_callback_counter ++;

            // Entry 3 is "", so the Buffer control gets the general UnRegisterCallBacks.
            index = udGroupBox0_wca_ReferenceOffset_Buffer.getIndex();
            if (index >= 0 && index < this.vFieldProp.Count)
                data = (McFieldProp) this.vFieldProp [index];
            if (data != null) {
                BaseConfigParam opcVar = (BaseConfigParam) ((WinBase) this.getWindowParent()).
                    retrieveFieldFirstLevel (data.sAppClassName, data.sAppClassFieldName);
                if (opcVar != null) {
                    if (arguments_callback [arguments_callback_counter] == "DefaultValue")
                        opcVar.UnRegisterCallBacksForDefault (udGroupBox0_wca_ReferenceOffset_Buffer);
                    else if (arguments_callback [arguments_callback_counter] == "Range")
                        opcVar.UnRegisterCallBacksForRange (udGroupBox0_wca_ReferenceOffset_Buffer);
                    else if (arguments_callback [arguments_callback_counter] == "Min")
                        opcVar.UnRegisterCallBacksForMin (udGroupBox0_wca_ReferenceOffset_Buffer);
                    else if (arguments_callback [arguments_callback_counter] == "Max")
                        opcVar.UnRegisterCallBacksForMax (udGroupBox0_wca_ReferenceOffset_Buffer);
                    else
                        opcVar.UnRegisterCallBacks (udGroupBox0_wca_ReferenceOffset_Buffer);
                }
            }
            arguments_callback_counter ++;

            // Entry 4 is "", so TBO is detached with the general call, the same as
            // ReferenceOffset.
            index = udGroupBox0_wca_TBO.getIndex();
            if (index >= 0 && index < this.vFieldProp.Count)
                data = (McFieldProp) this.vFieldProp [index];
            if (data != null) {
                BaseConfigParam opcVar = (BaseConfigParam) ((WinBase) this.getWindowParent()).
                    retrieveFieldFirstLevel (data.sAppClassName, data.sAppClassFieldName);
                if (opcVar != null) {
                    if (arguments_callback [arguments_callback_counter] == "DefaultValue")
                        opcVar.UnRegisterCallBacksForDefault (udGroupBox0_wca_TBO);
                    else if (arguments_callback [arguments_callback_counter] == "Range")
                        opcVar.UnRegisterCallBacksForRange (udGroupBox0_wca_TBO);
                    else if (arguments_callback [arguments_callback_counter] == "Min")
                        opcVar.UnRegisterCallBacksForMin (udGroupBox0_wca_TBO);
                    else if (arguments_callback [arguments_callback_counter] == "Max")
                        opcVar.UnRegisterCallBacksForMax (udGroupBox0_wca_TBO);
                    else
                        opcVar.UnRegisterCallBacks (udGroupBox0_wca_TBO);
                }
            }
            arguments_callback_counter ++;

            // Entry 5 is "Min", mirroring the ReferenceOffset_from block.
            index = udGroupBox0_wca_TBO_from.getIndex();
            if (index >= 0 && index < this.vFieldProp.Count)
                data = (McFieldProp) this.vFieldProp [index];
            if (data != null) {
                BaseConfigParam opcVar = (BaseConfigParam) ((WinBase) this.getWindowParent()).
                    retrieveFieldFirstLevel (data.sAppClassName, data.sAppClassFieldName);
                if (opcVar != null) {
                    if (arguments_callback [arguments_callback_counter] == "DefaultValue")
                        opcVar.UnRegisterCallBacksForDefault (udGroupBox0_wca_TBO_from);
                    else if (arguments_callback [arguments_callback_counter] == "Range")
                        opcVar.UnRegisterCallBacksForRange (udGroupBox0_wca_TBO_from);
                    else if (arguments_callback [arguments_callback_counter] == "Min")
                        opcVar.UnRegisterCallBacksForMin (udGroupBox0_wca_TBO_from);
                    else if (arguments_callback [arguments_callback_counter] == "Max")
                        opcVar.UnRegisterCallBacksForMax (udGroupBox0_wca_TBO_from);
                    else
                        opcVar.UnRegisterCallBacks (udGroupBox0_wca_TBO_from);
                }
            }
            arguments_callback_counter ++;

            // Entry 6 is "Max", the last entry; it mirrors the ReferenceOffset_to block.
            index = udGroupBox0_wca_TBO_to.getIndex();
            if (index >= 0 && index < this.vFieldProp.Count)
                data = (McFieldProp) this.vFieldProp [index];
            if (data != null) {
                BaseConfigParam opcVar = (BaseConfigParam) ((WinBase) this.getWindowParent()).
                    retrieveFieldFirstLevel (data.sAppClassName, data.sAppClassFieldName);
                if (opcVar != null) {
                    if (arguments_callback [arguments_callback_counter] == "DefaultValue")
                        opcVar.UnRegisterCallBacksForDefault (udGroupBox0_wca_TBO_to);
                    else if (arguments_callback [arguments_callback_counter] == "Range")
                        opcVar.UnRegisterCallBacksForRange (udGroupBox0_wca_TBO_to);
                    else if (arguments_callback [arguments_callback_counter] == "Min")
                        opcVar.UnRegisterCallBacksForMin (udGroupBox0_wca_TBO_to);
                    else if (arguments_callback [arguments_callback_counter] == "Max")
                        opcVar.UnRegisterCallBacksForMax (udGroupBox0_wca_TBO_to);
                    else
                        opcVar.UnRegisterCallBacks (udGroupBox0_wca_TBO_to);
                }
            }
            arguments_callback_counter ++;
        }

        /// <summary>
        /// Sets read-only state, editability and value type for each of the seven controls. It uses
        /// two sources: the field's own bEnabled flag in vFieldProp, and the parameter's
        /// IsAccessible, IsEnabled and ValueType. Controls whose index is out of range, or whose
        /// parameter cannot be found, are left as they are.
        /// </summary>
        public override void UpdateForUserLevel ()
        {
            McFieldProp data = null;

            int index = -1;

            // Same lookup as in UnRegisterCallBacks: the control's index picks the McFieldProp,
            // whose names find the parameter on the parent window.
            index = udGroupBox0_wca_ReferenceOffset.getIndex();
            if (index >= 0 && index < this.vFieldProp.Count)
                data = (McFieldProp) this.vFieldProp [index];
            if (data != null) {
                BaseConfigParam ucpData = (BaseConfigParam) ((WinBase) this.getWindowParent()).
                    retrieveFieldFirstLevel (data.sAppClassName, data.sAppClassFieldName);
                if (ucpData != null) {
                    // Three cases are tested in order. An enabled field whose parameter is not
                    // accessible becomes read-only and shows the Locked value type. A disabled
                    // field becomes read-only with its value type unchanged. Only an enabled and
                    // accessible field reaches the last branch.
                    if (!ucpData.IsAccessible && data.bEnabled) {
                        udGroupBox0_wca_ReferenceOffset.SetReadOnly (true);
                        // Locked replaces the parameter's own value type here, so the control
                        // shows the locked state instead of the real kind of value.
                        udGroupBox0_wca_ReferenceOffset.SetValueType (BaseConfigParam.eValueType.Locked);
                    } else if (!data.bEnabled)
                        udGroupBox0_wca_ReferenceOffset.SetReadOnly (true);
                    else {
                        // Read-only is cleared explicitly because an earlier call may have set it
                        // when access was lower.
                        udGroupBox0_wca_ReferenceOffset.SetReadOnly (false);
                        // Editability follows the parameter's IsEnabled. A control can be
                        // non-read-only but still not editable, for example when IsAccessible is
                        // true and IsEnabled is false.
                        if (!ucpData.IsEnabled)
                            udGroupBox0_wca_ReferenceOffset.SetEditable (false);
                        else
                            udGroupBox0_wca_ReferenceOffset.SetEditable (true);
                        // Only in this branch does the control take the parameter's real value
                        // type.
                        udGroupBox0_wca_ReferenceOffset.SetValueType (ucpData.ValueType);
                    }
                }
            }

            // Reset so that an out-of-range index for this control leaves data null and skips the
            // block. Without it, the previous control's McFieldProp would be applied to this one.
            data = null;
            index = udGroupBox0_wca_ReferenceOffset_from.getIndex();
            if (index >= 0 && index < this.vFieldProp.Count)
                data = (McFieldProp) this.vFieldProp [index];
            if (data != null) {
                BaseConfigParam ucpData = (BaseConfigParam) ((WinBase) this.getWindowParent()).
                    retrieveFieldFirstLevel (data.sAppClassName, data.sAppClassFieldName);
                if (ucpData != null) {
                    if (!ucpData.IsAccessible && data.bEnabled) {
                        udGroupBox0_wca_ReferenceOffset_from.SetReadOnly (true);
                        udGroupBox0_wca_ReferenceOffset_from.SetValueType (BaseConfigParam.eValueType.Locked);
                    } else if (!data.bEnabled)
                        udGroupBox0_wca_ReferenceOffset_from.SetReadOnly (true);
                    else {
                        udGroupBox0_wca_ReferenceOffset_from.SetReadOnly (false);
                        if (!ucpData.IsEnabled)
                            udGroupBox0_wca_ReferenceOffset_from.SetEditable (false);
                        else
                            udGroupBox0_wca_ReferenceOffset_from.SetEditable (true);
                        udGroupBox0_wca_ReferenceOffset_from.SetValueType (ucpData.ValueType);
                    }
                }
            }

            // Same reset and three-case update for the ReferenceOffset_to control.
            data = null;
            index = udGroupBox0_wca_ReferenceOffset_to.getIndex();
            if (index >= 0 && index < this.vFieldProp.Count)
                data = (McFieldProp) this.vFieldProp [index];
            if (data != null) {
                BaseConfigParam ucpData = (BaseConfigParam) ((WinBase) this.getWindowParent()).
                    retrieveFieldFirstLevel (data.sAppClassName, data.sAppClassFieldName);
                if (ucpData != null) {
                    if (!ucpData.IsAccessible && data.bEnabled) {
                        udGroupBox0_wca_ReferenceOffset_to.SetReadOnly (true);
                        udGroupBox0_wca_ReferenceOffset_to.SetValueType (BaseConfigParam.eValueType.Locked);
                    } else if (!data.bEnabled)
                        udGroupBox0_wca_ReferenceOffset_to.SetReadOnly (true);
                    else {
                        udGroupBox0_wca_ReferenceOffset_to.SetReadOnly (false);
                        if (!ucpData.IsEnabled)
                            udGroupBox0_wca_ReferenceOffset_to.SetEditable (false);
                        else
                            udGroupBox0_wca_ReferenceOffset_to.SetEditable (true);
                        udGroupBox0_wca_ReferenceOffset_to.SetValueType (ucpData.ValueType);
                    }
                }
            }

            // Same reset and three-case update for the ReferenceOffset_Buffer control.
            data = null;
            index = udGroupBox0_wca_ReferenceOffset_Buffer.getIndex();
            if (index >= 0 && index < this.vFieldProp.Count)
                data = (McFieldProp) this.vFieldProp [index];
            if (data != null) {
                BaseConfigParam ucpData = (BaseConfigParam) ((WinBase) this.getWindowParent()).
                    retrieveFieldFirstLevel (data.sAppClassName, data.sAppClassFieldName);
                if (ucpData != null) {
                    if (!ucpData.IsAccessible && data.bEnabled) {
                        udGroupBox0_wca_ReferenceOffset_Buffer.SetReadOnly (true);
                        udGroupBox0_wca_ReferenceOffset_Buffer.SetValueType (BaseConfigParam.eValueType.Locked);
                    } else if (!data.bEnabled)
                        udGroupBox0_wca_ReferenceOffset_Buffer.SetReadOnly (true);
                    else {
                        udGroupBox0_wca_ReferenceOffset_Buffer.SetReadOnly (false);
                        if (!ucpData.IsEnabled)
                            udGroupBox0_wca_ReferenceOffset_Buffer.SetEditable (false);
                        else
                            udGroupBox0_wca_ReferenceOffset_Buffer.SetEditable (true);
                        udGroupBox0_wca_ReferenceOffset_Buffer.SetValueType (ucpData.ValueType);
                    }
                }
            }
            // Same reset and three-case update for the TBO control.
            data = null;
            index = udGroupBox0_wca_TBO.getIndex();
            if (index >= 0 && index < this.vFieldProp.Count)
                data = (McFieldProp) this.vFieldProp [index];
            if (data != null) {
                BaseConfigParam ucpData = (BaseConfigParam) ((WinBase) this.getWindowParent()).
                    retrieveFieldFirstLevel (data.sAppClassName, data.sAppClassFieldName);
                if (ucpData != null) {
                    if (!ucpData.IsAccessible && data.bEnabled) {
                        udGroupBox0_wca_TBO.SetReadOnly (true);
                        udGroupBox0_wca_TBO.SetValueType (BaseConfigParam.eValueType.Locked);
                    } else if (!data.bEnabled)
                        udGroupBox0_wca_TBO.SetReadOnly (true);
                    else {
                        udGroupBox0_wca_TBO.SetReadOnly (false);
                        if (!ucpData.IsEnabled)
                            udGroupBox0_wca_TBO.SetEditable (false);
                        else
                            udGroupBox0_wca_TBO.SetEditable (true);
                        udGroupBox0_wca_TBO.SetValueType (ucpData.ValueType);
                    }
                }
            }

            // Same reset and three-case update for the TBO_from control.
            data = null;
            index = udGroupBox0_wca_TBO_from.getIndex();
            if (index >= 0 && index < this.vFieldProp.Count)
                data = (McFieldProp) this.vFieldProp [index];
            if (data != null) {
                BaseConfigParam ucpData = (BaseConfigParam) ((WinBase) this.getWindowParent()).
                    retrieveFieldFirstLevel (data.sAppClassName, data.sAppClassFieldName);
                if (ucpData != null) {
                    if (!ucpData.IsAccessible && data.bEnabled) {
                        udGroupBox0_wca_TBO_from.SetReadOnly (true);
                        udGroupBox0_wca_TBO_from.SetValueType (BaseConfigParam.eValueType.Locked);
                    } else if (!data.bEnabled)
                        udGroupBox0_wca_TBO_from.SetReadOnly (true);
                    else {
                        udGroupBox0_wca_TBO_from.SetReadOnly (false);
                        if (!ucpData.IsEnabled)
                            udGroupBox0_wca_TBO_from.SetEditable (false);
                        else
                            udGroupBox0_wca_TBO_from.SetEditable (true);
                        udGroupBox0_wca_TBO_from.SetValueType (ucpData.ValueType);
                    }
                }
            }

            // Same reset and three-case update for TBO_to, the last control in the sequence.
            data = null;
            index = udGroupBox0_wca_TBO_to.getIndex();
            if (index >= 0 && index < this.vFieldProp.Count)
                data = (McFieldProp) this.vFieldProp [index];
            if (data != null) {
                BaseConfigParam ucpData = (BaseConfigParam) ((WinBase) this.getWindowParent()).
                    retrieveFieldFirstLevel (data.sAppClassName, data.sAppClassFieldName);
                if (ucpData != null) {
                    if (!ucpData.IsAccessible && data.bEnabled) {
                        udGroupBox0_wca_TBO_to.SetReadOnly (true);
                        udGroupBox0_wca_TBO_to.SetValueType (BaseConfigParam.eValueType.Locked);
                    } else if (!data.bEnabled)
                        udGroupBox0_wca_TBO_to.SetReadOnly (true);
                    else {
                        udGroupBox0_wca_TBO_to.SetReadOnly (false);
                        if (!ucpData.IsEnabled)
                            udGroupBox0_wca_TBO_to.SetEditable (false);
                        else
                            udGroupBox0_wca_TBO_to.SetEditable (true);
                        udGroupBox0_wca_TBO_to.SetValueType (ucpData.ValueType);
                    }
                }
            }
        }

		/// <summary>
		/// Searches the listeners of this control in order and shows the
		/// image of the first one whose parameter can be retrieved.
		/// </summary>
		private void SetInitialFocus ()
		{
			// Set once an image has been drawn, so that only the first parameter in the sequence
			// is shown. If no control resolves to a parameter, it stays false and the picture box
			// is left unchanged.
			bool focusSet = false;

            McFieldProp data = null;

            int index = -1;

            // Controls are checked in the same fixed order as the other methods, so
            // ReferenceOffset's image wins whenever its parameter can be found.
            index = udGroupBox0_wca_ReferenceOffset.getIndex();
            if (index >= 0 && index < this.vFieldProp.Count)
                data = (McFieldProp) this.vFieldProp [index];
            if (data != null) {
                BaseConfigParam ucpData = (BaseConfigParam) ((WinBase) this.getWindowParent()).
                    retrieveFieldFirstLevel (data.sAppClassName, data.sAppClassFieldName);
                if (ucpData != null) {
                    // Draws only for the first parameter found. For example, if ReferenceOffset
                    // has no parameter but ReferenceOffset_from has one, the image of
                    // ReferenceOffset_from is shown and the flag blocks every later block.
                    if (focusSet == false) {
                        DrawImageInScreen(ucpData);
                        focusSet = true;
                    }
                }
            }

            // The later blocks still look up their parameters even after the flag is set; the flag
            // only stops another image from being drawn.
            index = udGroupBox0_wca_ReferenceOffset_from.getIndex();
            if (index >= 0 && index < this.vFieldProp.Count)
                data = (McFieldProp) this.vFieldProp [index];
            if (data != null) {
                BaseConfigParam ucpData = (BaseConfigParam) ((WinBase) this.getWindowParent()).
                    retrieveFieldFirstLevel (data.sAppClassName, data.sAppClassFieldName);
                if (ucpData != null) {
                    if (focusSet == false) {
                        DrawImageInScreen(ucpData);
                        focusSet = true;
                    }
                }
            }

            index = udGroupBox0_wca_ReferenceOffset_to.getIndex();
            if (index >= 0 && index < this.vFieldProp.Count)
                data = (McFieldProp) this.vFieldProp [index];
            if (data != null) {
                BaseConfigParam ucpData = (BaseConfigParam) ((WinBase) this.getWindowParent()).
                    retrieveFieldFirstLevel (data.sAppClassName, data.sAppClassFieldName);
                if (ucpData != null) {
                    if (focusSet == false) {
                        DrawImageInScreen(ucpData);
                        focusSet = true;
                    }
                }
            }
            
            index = udGroupBox0_wca_ReferenceOffset_Buffer.getIndex();
            if (index >= 0 && index < this.vFieldProp.Count)
                data = (McFieldProp) this.vFieldProp [index];
            if (data != null) {
                BaseConfigParam ucpData = (BaseConfigParam) ((WinBase) this.getWindowParent()).
                    retrieveFieldFirstLevel (data.sAppClassName, data.sAppClassFieldName);
                if (ucpData != null) {
                    if (focusSet == false) {
                        DrawImageInScreen(ucpData);
                        focusSet = true;
                    }
                }
            }

            index = udGroupBox0_wca_TBO.getIndex();
            if (index >= 0 && index < this.vFieldProp.Count)
                data = (McFieldProp) this.vFieldProp [index];
            if (data != null) {
                BaseConfigParam ucpData = (BaseConfigParam) ((WinBase) this.getWindowParent()).
                    retrieveFieldFirstLevel (data.sAppClassName, data.sAppClassFieldName);
                if (ucpData != null) {
                    if (focusSet == false) {
                        DrawImageInScreen(ucpData);
                        focusSet = true;
                    }
                }
            }

            index = udGroupBox0_wca_TBO_from.getIndex();
            if (index >= 0 && index < this.vFieldProp.Count)
                data = (McFieldProp) this.vFieldProp [index];
            if (data != null) {
                BaseConfigParam ucpData = (BaseConfigParam) ((WinBase) this.getWindowParent()).
                    retrieveFieldFirstLevel (data.sAppClassName, data.sAppClassFieldName);
                if (ucpData != null) {
                    if (focusSet == false) {
                        DrawImageInScreen(ucpData);
                        focusSet = true;
                    }
                }
            }

            index = udGroupBox0_wca_TBO_to.getIndex();
            if (index >= 0 && index < this.vFieldProp.Count)
                data = (McFieldProp) this.vFieldProp [index];
            if (data != null) {
                BaseConfigParam ucpData = (BaseConfigParam) ((WinBase) this.getWindowParent()).
                    retrieveFieldFirstLevel (data.sAppClassName, data.sAppClassFieldName);
                if (ucpData != null) {
                    if (focusSet == false) {
                        DrawImageInScreen(ucpData);
                        focusSet = true;
                    }
                }
            }
            
        }

		/// <summary>
		/// used to load bitmap in the picture box. 
		/// </summary>
		/// <param name="Param"></param>
		private void DrawImageInScreen (BaseVar Param)
		{
			// Builds the image for one parameter and places it in parameterImage. It accepts a
			// BaseVar, so the BaseConfigParam values from SetInitialFocus are passed in directly.
			Bitmap bit = null;

			// The conversion object comes from the static GetUserDTMConversion accessor rather
			// than being created here.
			UserDTMConversion uom = UserDTMConversion.GetUserDTMConversion ();

			// The bitmap is produced from the parameter together with this control's path field;
			// this method does no drawing itself.
			bit = uom.DrawImageInScreen (Param, this.path);

            // Bitmap derives from Image, so the cast always succeeds. A null result clears the
            // picture box.
            this.parameterImage.Image = (Image) bit;
		}

		public void DummyFunction ()
		{
		}
    }
}
