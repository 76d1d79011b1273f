/*
 * Keeps six unit-selection controls of the system error panel in step with the configuration
 * parameters behind them. Each control yields an index into vFieldProp, and the McFieldProp found
 * there names an application class and field. The parent WinBase window resolves that class and
 * field to a BaseConfigParam. UnRegisterCallBacks detaches each control as a listener from its
 * parameter, and UpdateForUserLevel sets each control's read-only, editable and value-type state
 * from the parameter's flags. SetInitialFocus shows the unit image of the first parameter that
 * resolves, and all three walk the same six controls in the same order.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
	public partial class ctrl_SystemError : UdBase
	{		
		/// <summary>
		/// Detaches each of the six controls from the BaseConfigParam it is bound to. functionArray
		/// holds one selector per control, picked by m_intFunctionCnt, which rises by one after
		/// every control so that control n reads entry n (0 through 5, matching the six entries). A
		/// selector of DefaultValue, Range, Min or Max calls the matching specialised unregister.
		/// With every entry empty, as here, none of those compare equal, and the general
		/// UnRegisterCallBacks is the one that runs.
		/// </summary>
		public override void UnRegisterCallBacks()
		{	
			int i = -1;
			// One selector per control, in the order the blocks below run; a seventh control
			// reading this array would need a seventh entry, or the lookup would throw
			// IndexOutOfRangeException.
			string[] functionArray = {"","","","","",""};						
			int m_intFunctionCnt = 0;
			McFieldProp fieldProp = null;	

			// getIndex gives the control's position in vFieldProp; only indexes from 0 to Count-1
			// are read, so a negative or too-large index never throws here.
			i = udGroupBox0_wca_Display_Unit_Label.getIndex();
			if((i>=0) && (i<vFieldProp.Count))
			{				
				fieldProp = (McFieldProp)vFieldProp[i];
			}
			if(fieldProp != null)
			{
				// retrieveFieldFirstLevel looks the parameter up on the parent window by
				// application class name and field name. The parent must be a WinBase and the
				// result a BaseConfigParam, or the casts throw InvalidCastException and the
				// remaining controls are not processed. A null result passes the cast and is
				// skipped by the check below.
				BaseConfigParam var = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName));
				if(var!=null)
				{						
					// == on strings compares content, so a selector built at runtime still matches
					// its literal.
					if(functionArray[m_intFunctionCnt] == "DefaultValue")
					{
						var.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Display_Unit_Label);
					}
					else if(functionArray[m_intFunctionCnt] == "Range")
					{
						var.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Display_Unit_Label);
					}
					else if(functionArray[m_intFunctionCnt] == "Min")
					{
						var.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Display_Unit_Label);
					}
					else if(functionArray[m_intFunctionCnt] == "Max")
					{
						var.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Display_Unit_Label);
					}
					else
					{
						// Reached when the selector names none of the four specialised kinds, the
						// empty string included.
						var.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_Display_Unit_Label);
					}											
				}			
			}
			// Advances to the next control's selector; without it every later control would reuse
			// entry 0.
			m_intFunctionCnt = m_intFunctionCnt + 1;

			// Same steps for the length unit control, reading selector 1.
			i = udGroupBox0_wca_Length_Unit.getIndex();
			if((i>=0) && (i<vFieldProp.Count))
			{				
				fieldProp = (McFieldProp)vFieldProp[i];
			}
			if(fieldProp != null)
			{
				BaseConfigParam var = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName));
				if(var!=null)
				{						
					if(functionArray[m_intFunctionCnt] == "DefaultValue")
					{
						var.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Length_Unit);
					}
					else if(functionArray[m_intFunctionCnt] == "Range")
					{
						var.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Length_Unit);
					}
					else if(functionArray[m_intFunctionCnt] == "Min")
					{
						var.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Length_Unit);
					}
					else if(functionArray[m_intFunctionCnt] == "Max")
					{
						var.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Length_Unit);
					}
					else
					{
						var.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_Length_Unit);
					}											
				}			
			}
			m_intFunctionCnt = m_intFunctionCnt + 1;

			// Same steps for the length unit buffer control, reading selector 2.
			i = udGroupBox0_wca_Length_Unit_Buffer.getIndex();
			if((i>=0) && (i<vFieldProp.Count))
			{				
				fieldProp = (McFieldProp)vFieldProp[i];
			}
			if(fieldProp != null)
			{
				BaseConfigParam var = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName));
				if(var!=null)
				{						
					if(functionArray[m_intFunctionCnt] == "DefaultValue")
					{
						var.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Length_Unit_Buffer);
					}
					else if(functionArray[m_intFunctionCnt] == "Range")
					{
						var.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Length_Unit_Buffer);
					}
					else if(functionArray[m_intFunctionCnt] == "Min")
					{
						var.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Length_Unit_Buffer);
					}
					else if(functionArray[m_intFunctionCnt] == "Max")
					{
						var.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Length_Unit_Buffer);
					}
					else
					{
						var.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_Length_Unit_Buffer);
					}											
				}			
			}
			m_intFunctionCnt = m_intFunctionCnt + 1;

			// Same steps for the volume unit control, reading selector 3.
			i = udGroupBox0_wca_DevVolumeUnit.getIndex();
			if((i>=0) && (i<vFieldProp.Count))
			{				
				fieldProp = (McFieldProp)vFieldProp[i];
			}
			if(fieldProp != null)
			{
				BaseConfigParam var = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName));
				if(var!=null)
				{						
					if(functionArray[m_intFunctionCnt] == "DefaultValue")
					{
						var.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_DevVolumeUnit);
					}
					else if(functionArray[m_intFunctionCnt] == "Range")
					{
						var.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_DevVolumeUnit);
					}
					else if(functionArray[m_intFunctionCnt] == "Min")
					{
						var.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_DevVolumeUnit);
					}
					else if(functionArray[m_intFunctionCnt] == "Max")
					{
						var.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_DevVolumeUnit);
					}
					else
					{
						var.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_DevVolumeUnit);
					}											
				}			
			}
			m_intFunctionCnt = m_intFunctionCnt + 1;

			// Same steps for the volume unit buffer control, reading selector 4.
			i = udGroupBox0_wca_DevVolumeUnit_Buffer.getIndex();
			if((i>=0) && (i<vFieldProp.Count))
			{				
				fieldProp = (McFieldProp)vFieldProp[i];
			}
			if(fieldProp != null)
			{
				BaseConfigParam var = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName));
				if(var!=null)
				{						
					if(functionArray[m_intFunctionCnt] == "DefaultValue")
					{
						var.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_DevVolumeUnit_Buffer);
					}
					else if(functionArray[m_intFunctionCnt] == "Range")
					{
						var.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_DevVolumeUnit_Buffer);
					}
					else if(functionArray[m_intFunctionCnt] == "Min")
					{
						var.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_DevVolumeUnit_Buffer);
					}
					else if(functionArray[m_intFunctionCnt] == "Max")
					{
						var.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_DevVolumeUnit_Buffer);
					}
					else
					{
						var.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_DevVolumeUnit_Buffer);
					}											
				}			
			}
			m_intFunctionCnt = m_intFunctionCnt + 1;

			// Same steps for the mass unit control, reading selector 5, the last entry.
			i = udGroupBox0_wca_DevMassUnit.getIndex();
			if((i>=0) && (i<vFieldProp.Count))
			{				
				fieldProp = (McFieldProp)vFieldProp[i];
			}
			if(fieldProp != null)
			{
				BaseConfigParam var = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName));
				if(var!=null)
				{						
					if(functionArray[m_intFunctionCnt] == "DefaultValue")
					{
						var.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_DevMassUnit);
					}
					else if(functionArray[m_intFunctionCnt] == "Range")
					{
						var.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_DevMassUnit);
					}
					else if(functionArray[m_intFunctionCnt] == "Min")
					{
						var.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_DevMassUnit);
					}
					else if(functionArray[m_intFunctionCnt] == "Max")
					{
						var.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_DevMassUnit);
					}
					else
					{
						var.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_DevMassUnit);
					}											
				}			
			}
			// Ends at 6, one past the last entry; the counter is local, so nothing reads it after
			// this.
			m_intFunctionCnt = m_intFunctionCnt + 1;
		}
	
		
		/// <summary>
		/// Applies the current parameter state to each of the six controls, in the same order as
		/// UnRegisterCallBacks. Each control gets one of three outcomes, checked in this order. An
		/// inaccessible parameter on an enabled field makes the control read-only and shown as
		/// Locked. A disabled field makes it read-only with its value type left unchanged.
		/// Otherwise the control is writable, editable only if the parameter is enabled, and takes
		/// the parameter's own ValueType. Example: IsAccessible false and bEnabled false fall to
		/// the second case, so the control turns read-only but is not marked Locked.
		/// </summary>
		public override void UpdateForUserLevel()
		{	
			int i = -1;
			McFieldProp fieldProp = null;

			i = udGroupBox0_wca_Display_Unit_Label.getIndex();
			if((i>=0) && (i<vFieldProp.Count))
			{				
				fieldProp = (McFieldProp)vFieldProp[i];
			}
			if(fieldProp != null)
			{
				// Same lookup and casts as in UnRegisterCallBacks; a null parameter leaves this
				// control's state as it was.
				BaseConfigParam configparm = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName));
				if(configparm!=null)
				{					
					// IsAccessible is tested before bEnabled, so the Locked marking applies only
					// while the field itself is enabled.
					if((!configparm.IsAccessible) && fieldProp.bEnabled)
					{				 	
						udGroupBox0_wca_Display_Unit_Label.SetReadOnly(true);
						udGroupBox0_wca_Display_Unit_Label.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if(!fieldProp.bEnabled)
					{
						udGroupBox0_wca_Display_Unit_Label.SetReadOnly(true);	
					}
					else
					{
						// Read-only is cleared first so a control made read-only by an earlier
						// call becomes usable again before editability and value type are set.
						udGroupBox0_wca_Display_Unit_Label.SetReadOnly(false);	
						if(!configparm.IsEnabled)
							udGroupBox0_wca_Display_Unit_Label.SetEditable(false);
						else
							udGroupBox0_wca_Display_Unit_Label.SetEditable(true);				
						// Replaces any Locked value type set on an earlier pass with the
						// parameter's current one.
						udGroupBox0_wca_Display_Unit_Label.SetValueType(configparm.ValueType);
					}
				}			
			}

			// The remaining five blocks apply the same three-way rule to the length, length
			// buffer, volume, volume buffer and mass controls.
			i = udGroupBox0_wca_Length_Unit.getIndex();
			if((i>=0) && (i<vFieldProp.Count))
			{				
				fieldProp = (McFieldProp)vFieldProp[i];
			}
			if(fieldProp != null)
			{
				BaseConfigParam configparm = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName));
				if(configparm!=null)
				{					
					if((!configparm.IsAccessible) && fieldProp.bEnabled)
					{				 	
						udGroupBox0_wca_Length_Unit.SetReadOnly(true);
						udGroupBox0_wca_Length_Unit.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if(!fieldProp.bEnabled)
					{
						udGroupBox0_wca_Length_Unit.SetReadOnly(true);	
					}
					else
					{
						udGroupBox0_wca_Length_Unit.SetReadOnly(false);	
						if(!configparm.IsEnabled)
							udGroupBox0_wca_Length_Unit.SetEditable(false);
						else
							udGroupBox0_wca_Length_Unit.SetEditable(true);				
						udGroupBox0_wca_Length_Unit.SetValueType(configparm.ValueType);
					}
				}			
			}

			i = udGroupBox0_wca_Length_Unit_Buffer.getIndex();
			if((i>=0) && (i<vFieldProp.Count))
			{				
				fieldProp = (McFieldProp)vFieldProp[i];
			}
			if(fieldProp != null)
			{
				BaseConfigParam configparm = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName));
				if(configparm!=null)
				{					
					if((!configparm.IsAccessible) && fieldProp.bEnabled)
					{				 	
						udGroupBox0_wca_Length_Unit_Buffer.SetReadOnly(true);
						udGroupBox0_wca_Length_Unit_Buffer.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if(!fieldProp.bEnabled)
					{
						udGroupBox0_wca_Length_Unit_Buffer.SetReadOnly(true);	
					}
					else
					{
						udGroupBox0_wca_Length_Unit_Buffer.SetReadOnly(false);	
						if(!configparm.IsEnabled)
							udGroupBox0_wca_Length_Unit_Buffer.SetEditable(false);
						else
							udGroupBox0_wca_Length_Unit_Buffer.SetEditable(true);				
						udGroupBox0_wca_Length_Unit_Buffer.SetValueType(configparm.ValueType);
					}
				}			
			}

			i = udGroupBox0_wca_DevVolumeUnit.getIndex();
			if((i>=0) && (i<vFieldProp.Count))
			{				
				fieldProp = (McFieldProp)vFieldProp[i];
			}
			if(fieldProp != null)
			{
				BaseConfigParam configparm = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName));
				if(configparm!=null)
				{					
					if((!configparm.IsAccessible) && fieldProp.bEnabled)
					{				 	
						udGroupBox0_wca_DevVolumeUnit.SetReadOnly(true);
						udGroupBox0_wca_DevVolumeUnit.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if(!fieldProp.bEnabled)
					{
						udGroupBox0_wca_DevVolumeUnit.SetReadOnly(true);	
					}
					else
					{
						udGroupBox0_wca_DevVolumeUnit.SetReadOnly(false);	
						if(!configparm.IsEnabled)
							udGroupBox0_wca_DevVolumeUnit.SetEditable(false);
						else
							udGroupBox0_wca_DevVolumeUnit.SetEditable(true);				
						udGroupBox0_wca_DevVolumeUnit.SetValueType(configparm.ValueType);
					}
				}			
			}

			i = udGroupBox0_wca_DevVolumeUnit_Buffer.getIndex();
			if((i>=0) && (i<vFieldProp.Count))
			{				
				fieldProp = (McFieldProp)vFieldProp[i];
			}
			if(fieldProp != null)
			{
				BaseConfigParam configparm = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName));
				if(configparm!=null)
				{					
					if((!configparm.IsAccessible) && fieldProp.bEnabled)
					{				 	
						udGroupBox0_wca_DevVolumeUnit_Buffer.SetReadOnly(true);
						udGroupBox0_wca_DevVolumeUnit_Buffer.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if(!fieldProp.bEnabled)
					{
						udGroupBox0_wca_DevVolumeUnit_Buffer.SetReadOnly(true);	
					}
					else
					{
						udGroupBox0_wca_DevVolumeUnit_Buffer.SetReadOnly(false);	
						if(!configparm.IsEnabled)
							udGroupBox0_wca_DevVolumeUnit_Buffer.SetEditable(false);
						else
							udGroupBox0_wca_DevVolumeUnit_Buffer.SetEditable(true);				
						udGroupBox0_wca_DevVolumeUnit_Buffer.SetValueType(configparm.ValueType);
					}
				}			
			}

			i = udGroupBox0_wca_DevMassUnit.getIndex();
			if((i>=0) && (i<vFieldProp.Count))
			{				
				fieldProp = (McFieldProp)vFieldProp[i];
			}
			if(fieldProp != null)
			{
				BaseConfigParam configparm = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName));
				if(configparm!=null)
				{					
					if((!configparm.IsAccessible) && fieldProp.bEnabled)
					{				 	
						udGroupBox0_wca_DevMassUnit.SetReadOnly(true);
						udGroupBox0_wca_DevMassUnit.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if(!fieldProp.bEnabled)
					{
						udGroupBox0_wca_DevMassUnit.SetReadOnly(true);	
					}
					else
					{
						udGroupBox0_wca_DevMassUnit.SetReadOnly(false);	
						if(!configparm.IsEnabled)
							udGroupBox0_wca_DevMassUnit.SetEditable(false);
						else
							udGroupBox0_wca_DevMassUnit.SetEditable(true);				
						udGroupBox0_wca_DevMassUnit.SetValueType(configparm.ValueType);
					}
				}			
			}
		}

		/// <summary>
		/// Shows the unit image for the first of the six controls, in the same fixed order, whose
		/// parameter resolves to a non-null value. temp records that an image has been drawn. Once
		/// it is true, every later block still resolves its parameter but skips the drawing, so at
		/// most one DrawImageInScreen call happens per run. If no parameter resolves,
		/// parameterImage is left unchanged.
		/// </summary>
		private void SetInitialFocus()
		{	
			bool temp = false;
			int i = -1;
			McFieldProp fieldProp = null;
			// Typed as BaseVar because DrawImageInScreen takes one; the BaseConfigParam from each
			// lookup is assigned to it.
			BaseVar Param;			
			i = udGroupBox0_wca_Display_Unit_Label.getIndex();
			if((i>=0) && (i<vFieldProp.Count))
			{				
				fieldProp = (McFieldProp)vFieldProp[i];
			}
			if(fieldProp != null)
			{
				// An InvalidCastException from either cast here ends the method before the later
				// controls are checked.
				Param = ((BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName)));
				// temp stays false until the first non-null parameter, so this test is where the
				// image source is chosen. For example, if this first control has no fieldProp yet,
				// the length unit parameter below supplies the image.
				if((Param!=null) && temp==false)
				{					
					DrawImageInScreen(Param);
					temp = true;
				}			
			}

			i = udGroupBox0_wca_Length_Unit.getIndex();
			if((i>=0) && (i<vFieldProp.Count))
			{				
				fieldProp = (McFieldProp)vFieldProp[i];
			}
			if(fieldProp != null)
			{
				Param = ((BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName)));
				// Skipped once the label control above has already drawn an image.
				if((Param!=null) && temp==false)
				{					
					DrawImageInScreen(Param);
					temp = true;
				}			
			}

			i = udGroupBox0_wca_Length_Unit_Buffer.getIndex();
			if((i>=0) && (i<vFieldProp.Count))
			{				
				fieldProp = (McFieldProp)vFieldProp[i];
			}
			if(fieldProp != null)
			{
				Param = ((BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName)));
				if((Param!=null) && temp==false)
				{					
					DrawImageInScreen(Param);
					temp = true;
				}			
			}

			i = udGroupBox0_wca_DevVolumeUnit.getIndex();
			if((i>=0) && (i<vFieldProp.Count))
			{				
				fieldProp = (McFieldProp)vFieldProp[i];
			}
			if(fieldProp != null)
			{
				Param = ((BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName)));
				if((Param!=null) && temp==false)
				{					
					DrawImageInScreen(Param);
					temp = true;
				}			
			}

			i = udGroupBox0_wca_DevVolumeUnit_Buffer.getIndex();
			if((i>=0) && (i<vFieldProp.Count))
			{				
				fieldProp = (McFieldProp)vFieldProp[i];
			}
			if(fieldProp != null)
			{
				Param = ((BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName)));
				if((Param!=null) && temp==false)
				{					
					DrawImageInScreen(Param);
					temp = true;
				}			
			}

			i = udGroupBox0_wca_DevMassUnit.getIndex();
			if((i>=0) && (i<vFieldProp.Count))
			{				
				fieldProp = (McFieldProp)vFieldProp[i];
			}
			if(fieldProp != null)
			{
				Param = ((BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName)));
				if((Param!=null) && temp==false)
				{					
					DrawImageInScreen(Param);
					temp = true;
				}			
			}
			
			
		}	

		/// <summary>
		/// Gets the shared UserDTMConversion object through GetUserDTMConversion and asks it to
		/// render an image for Param using the path field. The returned bitmap goes into
		/// parameterImage, replacing the image shown before, whatever the call returns.
		/// </summary>
		private void DrawImageInScreen(BaseVar Param)
		{
			Bitmap DrawUnitImage = null;
			UserDTMConversion curr_userconversion = UserDTMConversion.GetUserDTMConversion();		
			DrawUnitImage = curr_userconversion.DrawImageInScreen(Param,path);	
			parameterImage.Image=DrawUnitImage;
				
		}
		/// <summary>
		/// Empty body; calling it has no effect.
		/// </summary>
		public void DummyFunction()
		{
		}

	}
}
