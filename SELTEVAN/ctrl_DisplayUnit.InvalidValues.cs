/*
 * Checks six selection controls for configuration parameters whose value is invalid or out of
 * range, and sets how those controls and their labels are shown. DetectInvalidParams turns each
 * control's getIndex() into an McFieldProp entry in vFieldProp. It then fetches the matching
 * parameter object from the parent window by class and field name and reports the result to
 * panelParent through HandleInvalidValue. setVisualProp visits the same six controls in the same
 * order. It asks the parent window to set each one's visibility and adjusts label geometry from a
 * name array kept in step with the controls.
 */
using System;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using DTMOm = com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
	public partial class ctrl_DisplayUnit : UdBase
	{
		/// <summary>
		/// Reports true to panelParent as soon as one control's parameter is a range or list
		/// parameter whose ValueType is Invalid or OutOfRange. It reports false only after all six
		/// controls pass. The controls are checked in a fixed order, so the first failure ends the
		/// scan and later controls are never examined. Parameters of any other type never count as
		/// invalid.
		/// </summary>
		public void DetectInvalidParams()
		{
			// Outside wizard use nothing is checked and HandleInvalidValue is not called at all.
			if (_IsWizardChild == true)
			{
				McFieldProp mcFieldProp = null;
				// Starts at -1, which fails the bounds test below, until a control supplies its
				// own index.
				int curIndex = -1;
				// Both flags are overwritten in every block, so only the latest assignment is ever
				// read.
				bool condionForRangeType = false;
				bool condionForListType = false;

				// The control's index selects its field description in vFieldProp. The bounds test
				// stops a value such as -1 or vFieldProp.Count from throwing on the indexer.
				curIndex = udGroupBox0_wca_Display_Unit_Label.getIndex();
				if (curIndex >= 0 && curIndex < vFieldProp.Count)
				{
					mcFieldProp = (McFieldProp)vFieldProp[curIndex];
				}

				// Skipped while no entry has been taken, for example when the first control's
				// index is out of range.
				if (mcFieldProp != null)
				{					
					// Looked up by the application class and field names stored in the entry. The
					// plain cast throws InvalidCastException for an object that is not a
					// BaseConfigParam, while null passes through and is skipped.
					DTMOm.BaseConfigParam baseConfigParamObj = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);				
					if (baseConfigParamObj != null)
					{                        
                            // Range parameters are flagged when their value is marked either
                            // Invalid or OutOfRange.
                            if (baseConfigParamObj.GetParamType() == DTMOm.BaseVar.ParamType.RangeConfigParam)
							{
                                condionForRangeType = baseConfigParamObj.ValueType == DTMOm.BaseConfigParam.eValueType.Invalid || baseConfigParamObj.ValueType == DTMOm.BaseConfigParam.eValueType.OutOfRange;
								if (condionForRangeType == true)
								{
									// The return happens even if panelParent is null, so a flagged
									// value still stops further checks.
									if (panelParent != null) panelParent.HandleInvalidValue(true);
									return;
								}
							}
                            // List parameters get the same two-state test as range parameters.
                            if (baseConfigParamObj.GetParamType() == DTMOm.BaseVar.ParamType.ListConfigParam)
							{
                                condionForListType = baseConfigParamObj.ValueType == DTMOm.BaseConfigParam.eValueType.Invalid || baseConfigParamObj.ValueType == DTMOm.BaseConfigParam.eValueType.OutOfRange;
								if (condionForListType == true)
								{
									if (panelParent != null) panelParent.HandleInvalidValue(true);
									return;
								}
							}
					}
				}

				// Second control: same lookup, cast and test as the first.
				curIndex = udGroupBox0_wca_Length_Unit.getIndex();
				if (curIndex >= 0 && curIndex < vFieldProp.Count)
				{
					mcFieldProp = (McFieldProp)vFieldProp[curIndex];
				}

				if (mcFieldProp != null)
				{					
					// Each block declares its own parameter variable, so no parameter object
					// carries over between controls.
					DTMOm.BaseConfigParam baseConfigParamObj = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);				
					if (baseConfigParamObj != null)
					{
                            if (baseConfigParamObj.GetParamType() == DTMOm.BaseVar.ParamType.RangeConfigParam)
							{
                                condionForRangeType = baseConfigParamObj.ValueType == DTMOm.BaseConfigParam.eValueType.Invalid || baseConfigParamObj.ValueType == DTMOm.BaseConfigParam.eValueType.OutOfRange;
								if (condionForRangeType == true)
								{
									if (panelParent != null) panelParent.HandleInvalidValue(true);
									return;
								}
							}
                            if (baseConfigParamObj.GetParamType() == DTMOm.BaseVar.ParamType.ListConfigParam)
							{
                                condionForListType = baseConfigParamObj.ValueType == DTMOm.BaseConfigParam.eValueType.Invalid || baseConfigParamObj.ValueType == DTMOm.BaseConfigParam.eValueType.OutOfRange;
								if (condionForListType == true)
								{
									if (panelParent != null) panelParent.HandleInvalidValue(true);
									return;
								}
							}
					}                    
				}				
				
				// Third control: same lookup and test.
				curIndex = udGroupBox0_wca_Length_Unit_Buffer.getIndex();
				if (curIndex >= 0 && curIndex < vFieldProp.Count)
				{
					mcFieldProp = (McFieldProp)vFieldProp[curIndex];
				}

				if (mcFieldProp != null)
				{					
					DTMOm.BaseConfigParam baseConfigParamObj = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);				
					if (baseConfigParamObj != null)
					{                        
                            if (baseConfigParamObj.GetParamType() == DTMOm.BaseVar.ParamType.RangeConfigParam)
							{
                                condionForRangeType = baseConfigParamObj.ValueType == DTMOm.BaseConfigParam.eValueType.Invalid || baseConfigParamObj.ValueType == DTMOm.BaseConfigParam.eValueType.OutOfRange;
								if (condionForRangeType == true)
								{
									if (panelParent != null) panelParent.HandleInvalidValue(true);
									return;
								}
							}
                            if (baseConfigParamObj.GetParamType() == DTMOm.BaseVar.ParamType.ListConfigParam)
							{
                                condionForListType = baseConfigParamObj.ValueType == DTMOm.BaseConfigParam.eValueType.Invalid || baseConfigParamObj.ValueType == DTMOm.BaseConfigParam.eValueType.OutOfRange;
								if (condionForListType == true)
								{
									if (panelParent != null) panelParent.HandleInvalidValue(true);
									return;
								}
							}
					}
				}

				
				// Fourth control: same lookup and test.
				curIndex = udGroupBox0_wca_DevVolumeUnit.getIndex();
				if (curIndex >= 0 && curIndex < vFieldProp.Count)
				{
					mcFieldProp = (McFieldProp)vFieldProp[curIndex];
				}

				if (mcFieldProp != null)
				{					
					DTMOm.BaseConfigParam baseConfigParamObj = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);				
					if (baseConfigParamObj != null)
					{
                            if (baseConfigParamObj.GetParamType() == DTMOm.BaseVar.ParamType.RangeConfigParam)
							{
                                condionForRangeType = baseConfigParamObj.ValueType == DTMOm.BaseConfigParam.eValueType.Invalid || baseConfigParamObj.ValueType == DTMOm.BaseConfigParam.eValueType.OutOfRange;
								if (condionForRangeType == true)
								{
									if (panelParent != null) panelParent.HandleInvalidValue(true);
									return;
								}
							}
                            if (baseConfigParamObj.GetParamType() == DTMOm.BaseVar.ParamType.ListConfigParam)
							{
                                condionForListType = baseConfigParamObj.ValueType == DTMOm.BaseConfigParam.eValueType.Invalid || baseConfigParamObj.ValueType == DTMOm.BaseConfigParam.eValueType.OutOfRange;
								if (condionForListType == true)
								{
									if (panelParent != null) panelParent.HandleInvalidValue(true);
									return;
								}
							}
					}
				}           

				// Fifth control: same lookup and test.
				curIndex = udGroupBox0_wca_DevVolumeUnit_Buffer.getIndex();
				if (curIndex >= 0 && curIndex < vFieldProp.Count)
				{
					mcFieldProp = (McFieldProp)vFieldProp[curIndex];
				}

				if (mcFieldProp != null)
				{					
					DTMOm.BaseConfigParam baseConfigParamObj = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);				
					if (baseConfigParamObj != null)
					{
                            if (baseConfigParamObj.GetParamType() == DTMOm.BaseVar.ParamType.RangeConfigParam)
							{
                                condionForRangeType = baseConfigParamObj.ValueType == DTMOm.BaseConfigParam.eValueType.Invalid || baseConfigParamObj.ValueType == DTMOm.BaseConfigParam.eValueType.OutOfRange;
								if (condionForRangeType == true)
								{
									if (panelParent != null) panelParent.HandleInvalidValue(true);
									return;
								}
							}
                            if (baseConfigParamObj.GetParamType() == DTMOm.BaseVar.ParamType.ListConfigParam)
							{
                                condionForListType = baseConfigParamObj.ValueType == DTMOm.BaseConfigParam.eValueType.Invalid || baseConfigParamObj.ValueType == DTMOm.BaseConfigParam.eValueType.OutOfRange;
								if (condionForListType == true)
								{
									if (panelParent != null) panelParent.HandleInvalidValue(true);
									return;
								}
							}
					}
				}

				
				// Sixth and last control: same lookup and test.
				curIndex = udGroupBox0_wca_DevMassUnit.getIndex();
				if (curIndex >= 0 && curIndex < vFieldProp.Count)
				{
					mcFieldProp = (McFieldProp)vFieldProp[curIndex];
				}

				if (mcFieldProp != null)
				{					
					DTMOm.BaseConfigParam baseConfigParamObj = (DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);				
					if (baseConfigParamObj != null)
					{
                            if (baseConfigParamObj.GetParamType() == DTMOm.BaseVar.ParamType.RangeConfigParam)
							{
                                condionForRangeType = baseConfigParamObj.ValueType == DTMOm.BaseConfigParam.eValueType.Invalid || baseConfigParamObj.ValueType == DTMOm.BaseConfigParam.eValueType.OutOfRange;
								if (condionForRangeType == true)
								{
									if (panelParent != null) panelParent.HandleInvalidValue(true);
									return;
								}
							}
                            if (baseConfigParamObj.GetParamType() == DTMOm.BaseVar.ParamType.ListConfigParam)
							{
                                condionForListType = baseConfigParamObj.ValueType == DTMOm.BaseConfigParam.eValueType.Invalid || baseConfigParamObj.ValueType == DTMOm.BaseConfigParam.eValueType.OutOfRange;
								if (condionForListType == true)
								{
									if (panelParent != null) panelParent.HandleInvalidValue(true);
									return;
								}
							}
					}
				}				

				// Reached only when no control returned early, so the parent is told the values
				// are acceptable.
				if (panelParent != null) panelParent.HandleInvalidValue(false);
			}
		}

		/// <summary>
		/// For each of the six controls, asks the parent window to set visibility. It passes the
		/// accompanying label where one exists and null otherwise. A label moves to Left 38 and
		/// Width 100 when the name at that control's position reads Min or Max.
		/// </summary>
		public override void setVisualProp()
		{
			// Positions match the controls below in order: entry 0 goes with the first control,
			// entry 1 with the second, and so on. Adding or removing a control means keeping this
			// array and the k++ steps in step.
			string[] sGuiCompNameArr = new string[]{ 
								"GL_LengthUnit_Label",
								"",
								"",
								"",
								"",
								""
			};

			// Position into sGuiCompNameArr, advanced once after each control whether or not it
			// has a label.
			int k=0;
			// The first control has no separate label, so null is passed and no name check
			// follows.
			getWindowParent().setVisibility(this, udGroupBox0_wca_Display_Unit_Label, null);
			k++; 
			getWindowParent().setVisibility(this, udGroupBox0_wca_Length_Unit, udGroupBox0_st_wca_Length_Unit);
			// k is 1 here, so the second entry decides whether this control's label is moved and
			// widened.
			if (sGuiCompNameArr[k] == "Min" || sGuiCompNameArr[k] == "Max")
			{
				udGroupBox0_st_wca_Length_Unit.Left = 38;
				udGroupBox0_st_wca_Length_Unit.Width = 100;
			}
			k++; 
			// No label accompanies this control, but k still advances to keep the array aligned.
			getWindowParent().setVisibility(this, udGroupBox0_wca_Length_Unit_Buffer, null);
			k++; 
			
			getWindowParent().setVisibility(this, udGroupBox0_wca_DevVolumeUnit, udGroupBox0_st_wca_DevVolumeUnit);
			// k is 3 here, after three controls, so the fourth entry governs this label.
			if (sGuiCompNameArr[k] == "Min" || sGuiCompNameArr[k] == "Max")
			{
				udGroupBox0_st_wca_DevVolumeUnit.Left = 38;
				udGroupBox0_st_wca_DevVolumeUnit.Width = 100;
			}
			k++; 
			// No label here either; k moves from 4 to 5.
			getWindowParent().setVisibility(this, udGroupBox0_wca_DevVolumeUnit_Buffer, null);
			k++; 
			getWindowParent().setVisibility(this, udGroupBox0_wca_DevMassUnit, udGroupBox0_st_wca_DevMassUnit);
			// k is 5, the last index of the six-entry array.
			if (sGuiCompNameArr[k] == "Min" || sGuiCompNameArr[k] == "Max")
			{
				udGroupBox0_st_wca_DevMassUnit.Left = 38;
				udGroupBox0_st_wca_DevMassUnit.Width = 100;
			}
			// Leaves k at 6, one past the end; k is not read again.
			k++; 
		}
	}	
}
