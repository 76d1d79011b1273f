/*
 * Checks six input controls (TankHeight and ProbeLength, each with _from and _to companions) for
 * configuration parameters whose value type is Invalid or OutOfRange, and lays out the same six
 * controls and their labels. DetectInvalidParams walks the controls in a fixed order. It maps each
 * control to a field description through vFieldProp, resolves the backing parameter through the
 * parent window, and reports a single outcome to panelParent. setVisualProp pairs each control
 * with an entry of a local options array by position, so both methods depend on the six regions
 * keeping their order. Both methods reach the parent window through getWindowParent().
 */
using SELTEVAN;
using System;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
using ExternalControls;

namespace SELTEVAN
{
    public partial class ctrl_Pro_TankHeight_ProbeLength : UdBase
    {
        #region InvalidParams
        /// <summary>
        /// Reports to panelParent whether any of the six parameters is in a bad state. It calls
        /// HandleInvalidValue(true) for the first one found and does not examine the remaining
        /// controls, or calls HandleInvalidValue(false) once all six pass. A parameter that cannot
        /// be resolved, or whose type is neither RangeConfigParam nor ListConfigParam, counts as
        /// valid. For example, if TankHeight is fine but TankHeight_from is OutOfRange, the method
        /// stops in the second block and the ProbeLength parameters are never looked up.
        /// </summary>
        public void DetectInvalidParams()
        {
            // Outside a wizard the method does nothing, so panelParent receives neither true nor
            // false and keeps whatever state it had.
            if (_IsWizardChild == true)
            {
                // Holds the field description of the control under inspection; it is declared once
                // and reused by all six blocks below.
                McFieldProp invalidFieldProp = null;
                int invalidFieldIndex = -1;

				#region udGroupBox0_wca_TankHeight
				// getIndex() gives the control's position in vFieldProp. The range test skips a
				// negative value or one at or past Count, so the indexer is never called out of
				// bounds.
				invalidFieldIndex = udGroupBox0_wca_TankHeight.getIndex();
				if (invalidFieldIndex >= 0 && invalidFieldIndex < vFieldProp.Count)
                {
                    invalidFieldProp = (McFieldProp)vFieldProp[invalidFieldIndex];
                }
                if (invalidFieldProp != null)
                {
                    // The field is looked up in the parent window by its application class name
                    // and field name. The explicit cast throws InvalidCastException if a non-null
                    // result is not a BaseConfigParam, while a null result passes through and is
                    // caught by the next test.
                    BaseConfigParam wait = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(invalidFieldProp.sAppClassName, invalidFieldProp.sAppClassFieldName);
                    if (wait != null)
                    {
                        // The reported parameter type decides the cast, so a range parameter is
                        // read as RangeConfigParam and a list parameter as ListConfigParam.
                        if (wait.GetParamType() == BaseVar.ParamType.RangeConfigParam)
                        {
                            // Invalid and OutOfRange both count as bad values; any other value
                            // type lets the check continue.
                            if (((RangeConfigParam)wait).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)wait).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                // Returning here, even when panelParent is null, keeps the final
                                // HandleInvalidValue(false) from overriding the report of a bad
                                // value.
                                return;
                            }
                        }
                        // List parameters are judged by the same two value types as range
                        // parameters.
                        if (wait.GetParamType() == BaseVar.ParamType.ListConfigParam)
                        {
                            if (((ListConfigParam)wait).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)wait).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                    }
                }
				#endregion

				#region udGroupBox0_wca_TankHeight_from
				// Runs the same check as the block above, applied to the TankHeight_from control.
				// The four blocks that follow repeat it for TankHeight_to and the three
				// ProbeLength controls, so adding a control means copying a whole block at the
				// position where it should be examined.
				invalidFieldIndex = udGroupBox0_wca_TankHeight_from.getIndex();
				if (invalidFieldIndex >= 0 && invalidFieldIndex < vFieldProp.Count)
                {
                    invalidFieldProp = (McFieldProp)vFieldProp[invalidFieldIndex];
                }
                if (invalidFieldProp != null)
                {
                    BaseConfigParam wait = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(invalidFieldProp.sAppClassName, invalidFieldProp.sAppClassFieldName);
                    if (wait != null)
                    {
                        if (wait.GetParamType() == BaseVar.ParamType.RangeConfigParam)
                        {
                            if (((RangeConfigParam)wait).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)wait).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                        if (wait.GetParamType() == BaseVar.ParamType.ListConfigParam)
                        {
                            if (((ListConfigParam)wait).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)wait).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                    }
                }
				#endregion

				#region udGroupBox0_wca_TankHeight_to
				invalidFieldIndex = udGroupBox0_wca_TankHeight_to.getIndex();
				if (invalidFieldIndex >= 0 && invalidFieldIndex < vFieldProp.Count)
                {
                    invalidFieldProp = (McFieldProp)vFieldProp[invalidFieldIndex];
                }
                if (invalidFieldProp != null)
                {
                    BaseConfigParam wait = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(invalidFieldProp.sAppClassName, invalidFieldProp.sAppClassFieldName);
                    if (wait != null)
                    {
                        if (wait.GetParamType() == BaseVar.ParamType.RangeConfigParam)
                        {
                            if (((RangeConfigParam)wait).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)wait).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                        if (wait.GetParamType() == BaseVar.ParamType.ListConfigParam)
                        {
                            if (((ListConfigParam)wait).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)wait).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                    }
                }
				#endregion

				#region udGroupBox0_wca_ProbeLength
				invalidFieldIndex = udGroupBox0_wca_ProbeLength.getIndex();
				if (invalidFieldIndex >= 0 && invalidFieldIndex < vFieldProp.Count)
                {
                    invalidFieldProp = (McFieldProp)vFieldProp[invalidFieldIndex];
                }
                if (invalidFieldProp != null)
                {
                    BaseConfigParam wait = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(invalidFieldProp.sAppClassName, invalidFieldProp.sAppClassFieldName);
                    if (wait != null)
                    {
                        if (wait.GetParamType() == BaseVar.ParamType.RangeConfigParam)
                        {
                            if (((RangeConfigParam)wait).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)wait).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                        if (wait.GetParamType() == BaseVar.ParamType.ListConfigParam)
                        {
                            if (((ListConfigParam)wait).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)wait).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                    }
                }
				#endregion

				#region udGroupBox0_wca_ProbeLength_from
				invalidFieldIndex = udGroupBox0_wca_ProbeLength_from.getIndex();
				if (invalidFieldIndex >= 0 && invalidFieldIndex < vFieldProp.Count)
                {
                    invalidFieldProp = (McFieldProp)vFieldProp[invalidFieldIndex];
                }
                if (invalidFieldProp != null)
                {
                    BaseConfigParam wait = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(invalidFieldProp.sAppClassName, invalidFieldProp.sAppClassFieldName);
                    if (wait != null)
                    {
                        if (wait.GetParamType() == BaseVar.ParamType.RangeConfigParam)
                        {
                            if (((RangeConfigParam)wait).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)wait).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                        if (wait.GetParamType() == BaseVar.ParamType.ListConfigParam)
                        {
                            if (((ListConfigParam)wait).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)wait).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                    }
                }
				#endregion

				#region udGroupBox0_wca_ProbeLength_to
				invalidFieldIndex = udGroupBox0_wca_ProbeLength_to.getIndex();
				if (invalidFieldIndex >= 0 && invalidFieldIndex < vFieldProp.Count)
                {
                    invalidFieldProp = (McFieldProp)vFieldProp[invalidFieldIndex];
                }
                if (invalidFieldProp != null)
                {
                    BaseConfigParam wait = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(invalidFieldProp.sAppClassName, invalidFieldProp.sAppClassFieldName);
                    if (wait != null)
                    {
                        if (wait.GetParamType() == BaseVar.ParamType.RangeConfigParam)
                        {
                            if (((RangeConfigParam)wait).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)wait).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                        if (wait.GetParamType() == BaseVar.ParamType.ListConfigParam)
                        {
                            if (((ListConfigParam)wait).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)wait).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                    }
                }
				#endregion

                // Reached only when no block returned early, meaning none of the six resolved
                // parameters was Invalid or OutOfRange.
                if (panelParent != null)
                {
                    panelParent.HandleInvalidValue(false);
                }
            }
        }
        #endregion

        #region VisualProp
        /// <summary>
        /// Passes each of the six control and label pairs to the parent window's setVisibility and
        /// widens the label of each _from and _to control. Each region reads visualOptions[iOption]
        /// and then advances iOption, so the n-th region uses the n-th array entry. Moving a region
        /// or an entry without the other shifts every following label.
        /// </summary>
        public override void setVisualProp()
        {
			// Entries line up by position with the six regions below: 0 TankHeight, 1
			// TankHeight_from, 2 TankHeight_to, 3 ProbeLength, 4 ProbeLength_from, 5
			// ProbeLength_to. A seventh region without a seventh entry would throw
			// IndexOutOfRangeException.
			string[] visualOptions = {
				"",
"Min",
"Max",
"",
"Min",
"Max"};
			int iOption = 0;
			#region udGroupBox0_wca_TankHeight
			getWindowParent().setVisibility(this, udGroupBox0_wca_TankHeight, udGroupBox0_st_wca_TankHeight);
			// With iOption at 0 the entry is empty, so the TankHeight label keeps its designer
			// position and size. Min and Max both produce the same geometry.
			if (visualOptions[iOption] == "Min" || visualOptions[iOption] == "Max")
			{
				// Left 38 and Width 100 are applied to the label, not to the input control.
				udGroupBox0_st_wca_TankHeight.Left = 38;
				udGroupBox0_st_wca_TankHeight.Width = 100;
			}
			// After this increment iOption is 1, which selects "Min" for the TankHeight_from
			// label.
			iOption++;
			#endregion

			#region udGroupBox0_wca_TankHeight_from
			getWindowParent().setVisibility(this, udGroupBox0_wca_TankHeight_from, udGroupBox0_st_wca_TankHeight_from);
			if (visualOptions[iOption] == "Min" || visualOptions[iOption] == "Max")
			{
				udGroupBox0_st_wca_TankHeight_from.Left = 38;
				udGroupBox0_st_wca_TankHeight_from.Width = 100;
			}
			iOption++;
			#endregion

			#region udGroupBox0_wca_TankHeight_to
			getWindowParent().setVisibility(this, udGroupBox0_wca_TankHeight_to, udGroupBox0_st_wca_TankHeight_to);
			if (visualOptions[iOption] == "Min" || visualOptions[iOption] == "Max")
			{
				udGroupBox0_st_wca_TankHeight_to.Left = 38;
				udGroupBox0_st_wca_TankHeight_to.Width = 100;
			}
			iOption++;
			#endregion

			#region udGroupBox0_wca_ProbeLength
			getWindowParent().setVisibility(this, udGroupBox0_wca_ProbeLength, udGroupBox0_st_wca_ProbeLength);
			if (visualOptions[iOption] == "Min" || visualOptions[iOption] == "Max")
			{
				udGroupBox0_st_wca_ProbeLength.Left = 38;
				udGroupBox0_st_wca_ProbeLength.Width = 100;
			}
			iOption++;
			#endregion

			#region udGroupBox0_wca_ProbeLength_from
			getWindowParent().setVisibility(this, udGroupBox0_wca_ProbeLength_from, udGroupBox0_st_wca_ProbeLength_from);
			if (visualOptions[iOption] == "Min" || visualOptions[iOption] == "Max")
			{
				udGroupBox0_st_wca_ProbeLength_from.Left = 38;
				udGroupBox0_st_wca_ProbeLength_from.Width = 100;
			}
			iOption++;
			#endregion

			#region udGroupBox0_wca_ProbeLength_to
			// In this last region iOption is 5, which selects "Max", so the ProbeLength_to label
			// moves to Left 38 with Width 100. The final increment leaves iOption at 6, past the
			// end of the array, and it is not read again.
			getWindowParent().setVisibility(this, udGroupBox0_wca_ProbeLength_to, udGroupBox0_st_wca_ProbeLength_to);
			if (visualOptions[iOption] == "Min" || visualOptions[iOption] == "Max")
			{
				udGroupBox0_st_wca_ProbeLength_to.Left = 38;
				udGroupBox0_st_wca_ProbeLength_to.Width = 100;
			}
			iOption++;
			#endregion
		}
        #endregion
    }
}
