/*
 * Checks the configuration parameters behind this custom-unit control's eight field controls, and
 * lays those fields out. DetectInvalidParams acts only when the control is a wizard child. It maps
 * each field control to its vFieldProp entry through getIndex and fetches the bound parameter from
 * the parent window by application class and field name. It then tells panelParent whether any
 * range or list parameter holds an Invalid or OutOfRange value. setVisualProp asks the parent
 * window to set each field's visibility along with its caption label, and repositions captions
 * whose tag in a fixed table is Min or Max. Both methods visit the fields in the same fixed order.
 */
using System;
using System.Windows.Forms;

using System.Drawing.Drawing2D;

using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;


namespace SELTEVAN
{
	public partial class ctrl_DevCustomUnit : UdBase
	{
		/// <summary>
		/// Reports to panelParent whether any of the eight bound parameters holds a bad value. It
		/// calls HandleInvalidValue(true) at the first range or list parameter whose ValueType is
		/// Invalid or OutOfRange, and HandleInvalidValue(false) only after all eight fields pass.
		/// Fields are tested in the order written below, so the first failing field ends the scan
		/// and later parameters are never fetched.
		/// </summary>
		public void DetectInvalidParams()
		{
			// Outside a wizard the method returns without calling HandleInvalidValue, so the panel
			// keeps whatever invalid-value state it last had.
			if( _IsWizardChild )
			{
				// Both variables are declared once and reused by all eight blocks below. uiBase
				// starts at -1, which the range test treats as having no entry.
				McFieldProp mcFieldProp = null;
				int uiBase = -1;
	 
				// getIndex gives the position of this field's metadata in vFieldProp. A negative
				// or too-large index skips the lookup and leaves mcFieldProp unchanged.
				uiBase = udGroupBox0_wca_Custom_Unit_Label.getIndex();
				if ( uiBase >= 0 && uiBase < vFieldProp.Count )
				{
					mcFieldProp = (McFieldProp) vFieldProp[uiBase];
				}
				if( mcFieldProp != null )
				{
					// The parent window resolves the parameter from the application class name and
					// field name stored in the metadata. A null result means no parameter is
					// found, and the field is passed over as valid.
					BaseConfigParam bcmp =(BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName );
					if( bcmp != null )
					{
						// Only range and list parameters have their ValueType checked. A parameter
						// of any other type counts as valid here.
						if( bcmp.GetParamType() ==  BaseVar.ParamType.RangeConfigParam ) 
						{
							if( (( RangeConfigParam ) bcmp ).ValueType == BaseConfigParam.eValueType.Invalid ||
								(( RangeConfigParam ) bcmp ).ValueType == BaseConfigParam.eValueType.OutOfRange  )
							{
								// panelParent may be unset. In that case a bad value is detected
								// but not reported, and the scan still stops.
								if( panelParent != null )
									panelParent.HandleInvalidValue( true );
								return;
							}
						}
						// The list test mirrors the range test: an Invalid or OutOfRange value
						// marks the whole control invalid and ends the method.
						if( bcmp.GetParamType() ==  BaseVar.ParamType.ListConfigParam ) 
						{
							if( (( ListConfigParam ) bcmp ).ValueType == BaseConfigParam.eValueType.Invalid ||
								(( ListConfigParam ) bcmp ).ValueType == BaseConfigParam.eValueType.OutOfRange  )
							{
								if( panelParent != null )
									panelParent.HandleInvalidValue( true );
								return;
							}
						}
					}
				}
	 
				// Second field, the custom unit value, is checked exactly as the label field
				// above: look up metadata, fetch the parameter, test range then list.
				uiBase = udGroupBox0_wca_Custom_Unit.getIndex();
				if ( uiBase >= 0 && uiBase < vFieldProp.Count )
				{
					mcFieldProp = (McFieldProp) vFieldProp[uiBase];
				}
				if( mcFieldProp != null )
				{
					BaseConfigParam bcmp =(BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName );
					if( bcmp != null )
					{
						if( bcmp.GetParamType() ==  BaseVar.ParamType.RangeConfigParam ) 
						{
							if( (( RangeConfigParam ) bcmp ).ValueType == BaseConfigParam.eValueType.Invalid ||
								(( RangeConfigParam ) bcmp ).ValueType == BaseConfigParam.eValueType.OutOfRange  )
							{
								if( panelParent != null )
									panelParent.HandleInvalidValue( true );
								return;
							}
						}
						if( bcmp.GetParamType() ==  BaseVar.ParamType.ListConfigParam ) 
						{
							if( (( ListConfigParam ) bcmp ).ValueType == BaseConfigParam.eValueType.Invalid ||
								(( ListConfigParam ) bcmp ).ValueType == BaseConfigParam.eValueType.OutOfRange  )
							{
								if( panelParent != null )
									panelParent.HandleInvalidValue( true );
								return;
							}
						}
					}
				}
	 
				// Third field, the custom unit buffer, is checked the same way.
				uiBase = udGroupBox0_wca_Custom_Unit_Buffer.getIndex();
				if ( uiBase >= 0 && uiBase < vFieldProp.Count )
				{
					mcFieldProp = (McFieldProp) vFieldProp[uiBase];
				}
				if( mcFieldProp != null )
				{
					BaseConfigParam bcmp =(BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName );
					if( bcmp != null )
					{
						if( bcmp.GetParamType() ==  BaseVar.ParamType.RangeConfigParam ) 
						{
							if( (( RangeConfigParam ) bcmp ).ValueType == BaseConfigParam.eValueType.Invalid ||
								(( RangeConfigParam ) bcmp ).ValueType == BaseConfigParam.eValueType.OutOfRange  )
							{
								if( panelParent != null )
									panelParent.HandleInvalidValue( true );
								return;
							}
						}
						if( bcmp.GetParamType() ==  BaseVar.ParamType.ListConfigParam ) 
						{
							if( (( ListConfigParam ) bcmp ).ValueType == BaseConfigParam.eValueType.Invalid ||
								(( ListConfigParam ) bcmp ).ValueType == BaseConfigParam.eValueType.OutOfRange  )
							{
								if( panelParent != null )
									panelParent.HandleInvalidValue( true );
								return;
							}
						}
					}
				}
	 
				// Fourth field, the custom length ratio, is checked the same way.
				uiBase = udGroupBox0_wca_Custom_Length_Ratio.getIndex();
				if ( uiBase >= 0 && uiBase < vFieldProp.Count )
				{
					mcFieldProp = (McFieldProp) vFieldProp[uiBase];
				}
				if( mcFieldProp != null )
				{
					BaseConfigParam bcmp =(BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName );
					if( bcmp != null )
					{
						if( bcmp.GetParamType() ==  BaseVar.ParamType.RangeConfigParam ) 
						{
							if( (( RangeConfigParam ) bcmp ).ValueType == BaseConfigParam.eValueType.Invalid ||
								(( RangeConfigParam ) bcmp ).ValueType == BaseConfigParam.eValueType.OutOfRange  )
							{
								if( panelParent != null )
									panelParent.HandleInvalidValue( true );
								return;
							}
						}
						if( bcmp.GetParamType() ==  BaseVar.ParamType.ListConfigParam ) 
						{
							if( (( ListConfigParam ) bcmp ).ValueType == BaseConfigParam.eValueType.Invalid ||
								(( ListConfigParam ) bcmp ).ValueType == BaseConfigParam.eValueType.OutOfRange  )
							{
								if( panelParent != null )
									panelParent.HandleInvalidValue( true );
								return;
							}
						}
					}
				}
	 
				// Fifth field, the lower end of the length ratio, is checked the same way.
				uiBase = udGroupBox0_wca_CustomLengthRatio_from.getIndex();
				if ( uiBase >= 0 && uiBase < vFieldProp.Count )
				{
					mcFieldProp = (McFieldProp) vFieldProp[uiBase];
				}
				if( mcFieldProp != null )
				{
					BaseConfigParam bcmp =(BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName );
					if( bcmp != null )
					{
						if( bcmp.GetParamType() ==  BaseVar.ParamType.RangeConfigParam ) 
						{
							if( (( RangeConfigParam ) bcmp ).ValueType == BaseConfigParam.eValueType.Invalid ||
								(( RangeConfigParam ) bcmp ).ValueType == BaseConfigParam.eValueType.OutOfRange  )
							{
								if( panelParent != null )
									panelParent.HandleInvalidValue( true );
								return;
							}
						}
						if( bcmp.GetParamType() ==  BaseVar.ParamType.ListConfigParam ) 
						{
							if( (( ListConfigParam ) bcmp ).ValueType == BaseConfigParam.eValueType.Invalid ||
								(( ListConfigParam ) bcmp ).ValueType == BaseConfigParam.eValueType.OutOfRange  )
							{
								if( panelParent != null )
									panelParent.HandleInvalidValue( true );
								return;
							}
						}
					}
				}
	 
				// Sixth field, the upper end of the length ratio, is checked the same way.
				uiBase = udGroupBox0_wca_CustomLengthRatio_to.getIndex();
				if ( uiBase >= 0 && uiBase < vFieldProp.Count )
				{
					mcFieldProp = (McFieldProp) vFieldProp[uiBase];
				}
				if( mcFieldProp != null )
				{
					BaseConfigParam bcmp =(BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName );
					if( bcmp != null )
					{
						if( bcmp.GetParamType() ==  BaseVar.ParamType.RangeConfigParam ) 
						{
							if( (( RangeConfigParam ) bcmp ).ValueType == BaseConfigParam.eValueType.Invalid ||
								(( RangeConfigParam ) bcmp ).ValueType == BaseConfigParam.eValueType.OutOfRange  )
							{
								if( panelParent != null )
									panelParent.HandleInvalidValue( true );
								return;
							}
						}
						if( bcmp.GetParamType() ==  BaseVar.ParamType.ListConfigParam ) 
						{
							if( (( ListConfigParam ) bcmp ).ValueType == BaseConfigParam.eValueType.Invalid ||
								(( ListConfigParam ) bcmp ).ValueType == BaseConfigParam.eValueType.OutOfRange  )
							{
								if( panelParent != null )
									panelParent.HandleInvalidValue( true );
								return;
							}
						}
					}
				}
	 
				// Seventh field, the length ratio buffer, is checked the same way.
				uiBase = udGroupBox0_wca_Custom_Length_Ratio_Buffer.getIndex();
				if ( uiBase >= 0 && uiBase < vFieldProp.Count )
				{
					mcFieldProp = (McFieldProp) vFieldProp[uiBase];
				}
				if( mcFieldProp != null )
				{
					BaseConfigParam bcmp =(BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName );
					if( bcmp != null )
					{
						if( bcmp.GetParamType() ==  BaseVar.ParamType.RangeConfigParam ) 
						{
							if( (( RangeConfigParam ) bcmp ).ValueType == BaseConfigParam.eValueType.Invalid ||
								(( RangeConfigParam ) bcmp ).ValueType == BaseConfigParam.eValueType.OutOfRange  )
							{
								if( panelParent != null )
									panelParent.HandleInvalidValue( true );
								return;
							}
						}
						if( bcmp.GetParamType() ==  BaseVar.ParamType.ListConfigParam ) 
						{
							if( (( ListConfigParam ) bcmp ).ValueType == BaseConfigParam.eValueType.Invalid ||
								(( ListConfigParam ) bcmp ).ValueType == BaseConfigParam.eValueType.OutOfRange  )
							{
								if( panelParent != null )
									panelParent.HandleInvalidValue( true );
								return;
							}
						}
					}
				}
	 
				// Eighth and last field, the custom conversion unit. Passing this check leads to
				// the all-clear call below.
				uiBase = udGroupBox0_wca_DevCustomConvUnit.getIndex();
				if ( uiBase >= 0 && uiBase < vFieldProp.Count )
				{
					mcFieldProp = (McFieldProp) vFieldProp[uiBase];
				}
				if( mcFieldProp != null )
				{
					BaseConfigParam bcmp =(BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName );
					if( bcmp != null )
					{
						if( bcmp.GetParamType() ==  BaseVar.ParamType.RangeConfigParam ) 
						{
							if( (( RangeConfigParam ) bcmp ).ValueType == BaseConfigParam.eValueType.Invalid ||
								(( RangeConfigParam ) bcmp ).ValueType == BaseConfigParam.eValueType.OutOfRange  )
							{
								if( panelParent != null )
									panelParent.HandleInvalidValue( true );
								return;
							}
						}
						if( bcmp.GetParamType() ==  BaseVar.ParamType.ListConfigParam ) 
						{
							if( (( ListConfigParam ) bcmp ).ValueType == BaseConfigParam.eValueType.Invalid ||
								(( ListConfigParam ) bcmp ).ValueType == BaseConfigParam.eValueType.OutOfRange  )
							{
								if( panelParent != null )
									panelParent.HandleInvalidValue( true );
								return;
							}
						}
					}
				}
				// Reached only when none of the eight fields returned early, so this is the one
				// place the panel is told the values are valid.
				if( panelParent != null )
					panelParent.HandleInvalidValue( false );
			}
		}
		/// <summary>
		/// Applies visibility to the eight field controls in the same order DetectInvalidParams
		/// checks them. Each control is paired with its caption label, or with null for the label
		/// and buffer fields, which have no caption here.
		/// </summary>
		public override void setVisualProp()
		{
			// Holds one tag per field, indexed by uiCount in call order. Entries 4 and 5 hold Min
			// and Max, which are the only tags the checks below match. Keep this array aligned
			// with the call order when adding or removing a field.
			string[] stStub = {"MISC_Custom_Unit_Label","","","","Min","Max","",""};
			// uiCount must be incremented after every field, including those without a caption
			// check. Otherwise later tags would be read for the wrong field.
			int uiCount = 0;

			// Index 0 belongs to the label field. It has no caption and no tag check; the
			// increment that follows moves to index 1.
			getWindowParent().setVisibility(this,udGroupBox0_wca_Custom_Unit_Label,null);
			uiCount++;
			getWindowParent().setVisibility(this,udGroupBox0_wca_Custom_Unit,udGroupBox0_st_wca_Custom_Unit);
			// uiCount is 1 here and that tag is empty, so the custom unit caption keeps its
			// current Left and Width.
			if( stStub[uiCount] == "Min" || stStub[uiCount] == "Max" )
			{
				udGroupBox0_st_wca_Custom_Unit.Left = 38;
				udGroupBox0_st_wca_Custom_Unit.Width = 100;
			}
			uiCount++;
			// Index 2 belongs to the unit buffer field. It has no caption, so only visibility is
			// set.
			getWindowParent().setVisibility(this,udGroupBox0_wca_Custom_Unit_Buffer,null);
			uiCount++;
			getWindowParent().setVisibility(this,udGroupBox0_wca_Custom_Length_Ratio,udGroupBox0_st_wca_Custom_Length_Ratio);
			// uiCount is 3 and that tag is empty, so the length ratio caption is not moved.
			if( stStub[uiCount] == "Min" || stStub[uiCount] == "Max" )
			{
				udGroupBox0_st_wca_Custom_Length_Ratio.Left = 38;
				udGroupBox0_st_wca_Custom_Length_Ratio.Width = 100;
			}
			uiCount++;
			getWindowParent().setVisibility(this,udGroupBox0_wca_CustomLengthRatio_from,udGroupBox0_st_wca_CustomLengthRatio_from);
			// uiCount is 4, tag Min, so the lower-end caption is moved to Left 38 and given Width
			// 100.
			if( stStub[uiCount] == "Min" || stStub[uiCount] == "Max" )
			{
				udGroupBox0_st_wca_CustomLengthRatio_from.Left = 38;
				udGroupBox0_st_wca_CustomLengthRatio_from.Width = 100;
			}
			uiCount++;
			getWindowParent().setVisibility(this,udGroupBox0_wca_CustomLengthRatio_to,udGroupBox0_st_wca_CustomLengthRatio_to);
			// uiCount is 5, tag Max, so the upper-end caption gets the same Left 38 and Width 100
			// as the lower-end one.
			if( stStub[uiCount] == "Min" || stStub[uiCount] == "Max" )
			{
				udGroupBox0_st_wca_CustomLengthRatio_to.Left = 38;
				udGroupBox0_st_wca_CustomLengthRatio_to.Width = 100;
			}
			uiCount++;
			// Index 6 belongs to the length ratio buffer field. It has no caption, so only
			// visibility is set.
			getWindowParent().setVisibility(this,udGroupBox0_wca_Custom_Length_Ratio_Buffer,null);
			uiCount++;
			getWindowParent().setVisibility(this,udGroupBox0_wca_DevCustomConvUnit,udGroupBox0_st_wca_DevCustomConvUnit);
			// uiCount is 7 and that tag is empty, so this caption is left as is. The final
			// increment leaves uiCount at 8, which is not read again.
			if( stStub[uiCount] == "Min" || stStub[uiCount] == "Max" )
			{
				udGroupBox0_st_wca_DevCustomConvUnit.Left = 38;
				udGroupBox0_st_wca_DevCustomConvUnit.Width = 100;
			}
			uiCount++;
		}
	}
}
