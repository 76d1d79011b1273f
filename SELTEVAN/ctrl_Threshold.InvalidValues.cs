/*
 * Flags invalid threshold settings and lays out their labels for a threshold control that can sit
 * inside a wizard panel. DetectInvalidParams goes through seven input fields in a fixed order. For
 * each one it finds the field description through the control's getIndex value, fetches the
 * matching config parameter from the parent window, and tells panelParent whether any range or
 * list parameter holds an Invalid or OutOfRange value. setVisualProp asks the parent window to
 * show or hide each field with its label, and moves and widens the labels tagged Min or Max. Both
 * methods cast getWindowParent to a window type, so they need the control to be hosted in one.
 */
namespace SELTEVAN
{
	using System;
	using System.Resources;
	using System.Windows.Forms;

	using com.obdavio.dtmgen.csguilib;
	using com.obdavio.dtmgen.DTMOm;

	/// <summary>
	/// Summary description for ctrl_Threshold.
	/// </summary>
	public partial class ctrl_Threshold : UdBase
	{
		/// <summary>
		/// Reports whether any of the seven threshold fields holds a bad value. The first field
		/// found with a bad value makes it call HandleInvalidValue(true) and return at once. Only
		/// when no field returns early does it call HandleInvalidValue(false). A field whose
		/// parameter lookup returns null counts as passing.
		/// </summary>
		public void DetectInvalidParams()
		{
			// Outside a wizard the method does nothing, so panelParent is neither flagged nor
			// cleared.
			if (this._IsWizardChild)
			{
				McFieldProp	vMcFP = null;
				int vIndex = -1;

				// getIndex gives this field's position in vFieldProp. The bounds test keeps a
				// negative index, or one at or past Count, from reaching the list indexer.
				vIndex = udGroupBox0_wca_levelThreshold.getIndex();
				if (vIndex >= 0 && vIndex < vFieldProp.Count)
				{
					vMcFP = (McFieldProp)vFieldProp[vIndex];
				}
				if (vMcFP != null)
				{
					// The field description names an application class and a field of it. The
					// parent window resolves that pair to the config parameter whose ValueType is
					// tested below.
					BaseConfigParam vConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(vMcFP.sAppClassName, vMcFP.sAppClassFieldName);
					if (vConfigParam != null)
					{
						// A range parameter counts as bad when its ValueType is Invalid or
						// OutOfRange. The type check comes first, so the cast to RangeConfigParam
						// only runs on a parameter that reports that type.
						if ( vConfigParam.GetParamType() == BaseVar.ParamType.RangeConfigParam
							&& ( ((RangeConfigParam)vConfigParam).ValueType == BaseConfigParam.eValueType.Invalid || 
								((RangeConfigParam)vConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
						) 
						{
							// With no panelParent the bad value goes unreported, but the method
							// still returns, so later fields are not checked.
							if (this.panelParent != null)
							{
								this.panelParent.HandleInvalidValue(true);							}
							return;
						}

						// List parameters get the same test through ListConfigParam. Any other
						// parameter type is not judged here and lets the method go on to the next
						// field.
						if ( vConfigParam.GetParamType() == BaseVar.ParamType.ListConfigParam
							&& ( ((ListConfigParam)vConfigParam).ValueType == BaseConfigParam.eValueType.Invalid || 
								((ListConfigParam)vConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
						) 
						{
							if (this.panelParent != null)
							{
								this.panelParent.HandleInvalidValue(true);							}
							return;
						}
					}
				}
				// The same lookup and test repeat for the _from, _to and buffer level fields and
				// then the three interface fields. The order of these blocks decides which field's
				// bad value ends the method first.
				vIndex = udGroupBox0_wca_levelThreshold_from.getIndex();
				if (vIndex >= 0 && vIndex < vFieldProp.Count)
				{
					vMcFP = (McFieldProp)vFieldProp[vIndex];
				}
				if (vMcFP != null)
				{
					BaseConfigParam vConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(vMcFP.sAppClassName, vMcFP.sAppClassFieldName);
					if (vConfigParam != null)
					{
						if ( vConfigParam.GetParamType() == BaseVar.ParamType.RangeConfigParam
							&& ( ((RangeConfigParam)vConfigParam).ValueType == BaseConfigParam.eValueType.Invalid || 
								((RangeConfigParam)vConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
						) 
						{
							if (this.panelParent != null)
							{
								this.panelParent.HandleInvalidValue(true);							}
							return;
						}

						if ( vConfigParam.GetParamType() == BaseVar.ParamType.ListConfigParam
							&& ( ((ListConfigParam)vConfigParam).ValueType == BaseConfigParam.eValueType.Invalid || 
								((ListConfigParam)vConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
						) 
						{
							if (this.panelParent != null)
							{
								this.panelParent.HandleInvalidValue(true);							}
							return;
						}
					}
				}
				vIndex = udGroupBox0_wca_levelThreshold_to.getIndex();
				if (vIndex >= 0 && vIndex < vFieldProp.Count)
				{
					vMcFP = (McFieldProp)vFieldProp[vIndex];
				}
				if (vMcFP != null)
				{
					BaseConfigParam vConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(vMcFP.sAppClassName, vMcFP.sAppClassFieldName);
					if (vConfigParam != null)
					{
						if ( vConfigParam.GetParamType() == BaseVar.ParamType.RangeConfigParam
							&& ( ((RangeConfigParam)vConfigParam).ValueType == BaseConfigParam.eValueType.Invalid || 
								((RangeConfigParam)vConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
						) 
						{
							if (this.panelParent != null)
							{
								this.panelParent.HandleInvalidValue(true);							}
							return;
						}

						if ( vConfigParam.GetParamType() == BaseVar.ParamType.ListConfigParam
							&& ( ((ListConfigParam)vConfigParam).ValueType == BaseConfigParam.eValueType.Invalid || 
								((ListConfigParam)vConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
						) 
						{
							if (this.panelParent != null)
							{
								this.panelParent.HandleInvalidValue(true);							}
							return;
						}
					}
				}
				// The buffer field is checked like the threshold fields, even though setVisualProp
				// gives it no label.
				vIndex = udGroupBox0_wca_levelThreshold_buffer.getIndex();
				if (vIndex >= 0 && vIndex < vFieldProp.Count)
				{
					vMcFP = (McFieldProp)vFieldProp[vIndex];
				}
				if (vMcFP != null)
				{
					BaseConfigParam vConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(vMcFP.sAppClassName, vMcFP.sAppClassFieldName);
					if (vConfigParam != null)
					{
						if ( vConfigParam.GetParamType() == BaseVar.ParamType.RangeConfigParam
							&& ( ((RangeConfigParam)vConfigParam).ValueType == BaseConfigParam.eValueType.Invalid || 
								((RangeConfigParam)vConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
						) 
						{
							if (this.panelParent != null)
							{
								this.panelParent.HandleInvalidValue(true);							}
							return;
						}

						if ( vConfigParam.GetParamType() == BaseVar.ParamType.ListConfigParam
							&& ( ((ListConfigParam)vConfigParam).ValueType == BaseConfigParam.eValueType.Invalid || 
								((ListConfigParam)vConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
						) 
						{
							if (this.panelParent != null)
							{
								this.panelParent.HandleInvalidValue(true);							}
							return;
						}
					}
				}
				// From here the interface threshold and its _from and _to fields go through the
				// same range and list tests.
				vIndex = udGroupBox0_wca_InterfaceThreshold.getIndex();
				if (vIndex >= 0 && vIndex < vFieldProp.Count)
				{
					vMcFP = (McFieldProp)vFieldProp[vIndex];
				}
				if (vMcFP != null)
				{
					BaseConfigParam vConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(vMcFP.sAppClassName, vMcFP.sAppClassFieldName);
					if (vConfigParam != null)
					{
						if ( vConfigParam.GetParamType() == BaseVar.ParamType.RangeConfigParam
							&& ( ((RangeConfigParam)vConfigParam).ValueType == BaseConfigParam.eValueType.Invalid || 
								((RangeConfigParam)vConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
						) 
						{
							if (this.panelParent != null)
							{
								this.panelParent.HandleInvalidValue(true);							}
							return;
						}

						if ( vConfigParam.GetParamType() == BaseVar.ParamType.ListConfigParam
							&& ( ((ListConfigParam)vConfigParam).ValueType == BaseConfigParam.eValueType.Invalid || 
								((ListConfigParam)vConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
						) 
						{
							if (this.panelParent != null)
							{
								this.panelParent.HandleInvalidValue(true);							}
							return;
						}
					}
				}
				vIndex = udGroupBox0_wca_InterfaceThreshold_from.getIndex();
				if (vIndex >= 0 && vIndex < vFieldProp.Count)
				{
					vMcFP = (McFieldProp)vFieldProp[vIndex];
				}
				if (vMcFP != null)
				{
					BaseConfigParam vConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(vMcFP.sAppClassName, vMcFP.sAppClassFieldName);
					if (vConfigParam != null)
					{
						if ( vConfigParam.GetParamType() == BaseVar.ParamType.RangeConfigParam
							&& ( ((RangeConfigParam)vConfigParam).ValueType == BaseConfigParam.eValueType.Invalid || 
								((RangeConfigParam)vConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
						) 
						{
							if (this.panelParent != null)
							{
								this.panelParent.HandleInvalidValue(true);							}
							return;
						}

						if ( vConfigParam.GetParamType() == BaseVar.ParamType.ListConfigParam
							&& ( ((ListConfigParam)vConfigParam).ValueType == BaseConfigParam.eValueType.Invalid || 
								((ListConfigParam)vConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
						) 
						{
							if (this.panelParent != null)
							{
								this.panelParent.HandleInvalidValue(true);							}
							return;
						}
					}
				}
				vIndex = udGroupBox0_wca_InterfaceThreshold_to.getIndex();
				if (vIndex >= 0 && vIndex < vFieldProp.Count)
				{
					vMcFP = (McFieldProp)vFieldProp[vIndex];
				}
				if (vMcFP != null)
				{
					BaseConfigParam vConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(vMcFP.sAppClassName, vMcFP.sAppClassFieldName);
					if (vConfigParam != null)
					{
						if ( vConfigParam.GetParamType() == BaseVar.ParamType.RangeConfigParam
							&& ( ((RangeConfigParam)vConfigParam).ValueType == BaseConfigParam.eValueType.Invalid || 
								((RangeConfigParam)vConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
						) 
						{
							if (this.panelParent != null)
							{
								this.panelParent.HandleInvalidValue(true);							}
							return;
						}

						if ( vConfigParam.GetParamType() == BaseVar.ParamType.ListConfigParam
							&& ( ((ListConfigParam)vConfigParam).ValueType == BaseConfigParam.eValueType.Invalid || 
								((ListConfigParam)vConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
						) 
						{
							if (this.panelParent != null)
							{
								this.panelParent.HandleInvalidValue(true);							}
							return;
						}
					}
				}
				// Reached only when none of the seven fields returned early, so the panel is told
				// that no bad value was found.
				if (this.panelParent != null)
				{
					this.panelParent.HandleInvalidValue(false);
				}
			}
		}

		/// <summary>
		/// Calls the parent window's setVisibility for each of the seven fields, in the same order
		/// as DetectInvalidParams. It also moves and widens the label of each field whose tag is
		/// Min or Max.
		/// </summary>
		public override void setVisualProp()
		{
			// Holds one tag per field, read through vIndex in call order. Entries 1, 2, 5 and 6
			// are Min or Max, so the labels of the two _from and two _to fields get Left 38 and
			// Width 100. The two main threshold labels keep their layout.
			string[] sDisplayTag = new string[] {
												"",
												"Min",
												"Max",
												"",
												"",
												"Min",
												"Max"
												};
			// vIndex must advance once per field, including the buffer field that has no tag test,
			// to stay aligned with sDisplayTag.
			int vIndex = 0;
			((gu_window)this.getWindowParent()).setVisibility(this, udGroupBox0_wca_levelThreshold, udGroupBox0_st_wca_levelThreshold);
			if (sDisplayTag[vIndex] == "Min" || sDisplayTag[vIndex] == "Max")
			{
				// This runs only if tag 0 is Min or Max. With the current empty tag, this label
				// keeps the position it already has.
				udGroupBox0_st_wca_levelThreshold.Left = 38;
				udGroupBox0_st_wca_levelThreshold.Width = 100;
			}
			vIndex++;
			((gu_window)this.getWindowParent()).setVisibility(this, udGroupBox0_wca_levelThreshold_from, udGroupBox0_st_wca_levelThreshold_from);
			// At vIndex 1 the tag is Min, so the _from label is moved to Left 38 and widened to
			// 100.
			if (sDisplayTag[vIndex] == "Min" || sDisplayTag[vIndex] == "Max")
			{
				udGroupBox0_st_wca_levelThreshold_from.Left = 38;
				udGroupBox0_st_wca_levelThreshold_from.Width = 100;
			}
			vIndex++;
			((gu_window)this.getWindowParent()).setVisibility(this, udGroupBox0_wca_levelThreshold_to, udGroupBox0_st_wca_levelThreshold_to);
			// vIndex 2 holds Max, which gives the _to label the same position and width.
			if (sDisplayTag[vIndex] == "Min" || sDisplayTag[vIndex] == "Max")
			{
				udGroupBox0_st_wca_levelThreshold_to.Left = 38;
				udGroupBox0_st_wca_levelThreshold_to.Width = 100;
			}
			vIndex++;
			((gu_window)this.getWindowParent()).setVisibility(this, udGroupBox0_wca_levelThreshold_buffer);
			vIndex++;
			((gu_window)this.getWindowParent()).setVisibility(this, udGroupBox0_wca_InterfaceThreshold, udGroupBox0_st_wca_InterfaceThreshold);
			// vIndex is 4 here and its tag is empty, so the interface threshold label is left
			// unchanged.
			if (sDisplayTag[vIndex] == "Min" || sDisplayTag[vIndex] == "Max")
			{
				udGroupBox0_st_wca_InterfaceThreshold.Left = 38;
				udGroupBox0_st_wca_InterfaceThreshold.Width = 100;
			}
			vIndex++;
			((gu_window)this.getWindowParent()).setVisibility(this, udGroupBox0_wca_InterfaceThreshold_from, udGroupBox0_st_wca_InterfaceThreshold_from);
			// At vIndex 5 the tag is Min, so the interface _from label is moved to Left 38 and
			// widened to 100.
			if (sDisplayTag[vIndex] == "Min" || sDisplayTag[vIndex] == "Max")
			{
				udGroupBox0_st_wca_InterfaceThreshold_from.Left = 38;
				udGroupBox0_st_wca_InterfaceThreshold_from.Width = 100;
			}
			vIndex++;
			((gu_window)this.getWindowParent()).setVisibility(this, udGroupBox0_wca_InterfaceThreshold_to, udGroupBox0_st_wca_InterfaceThreshold_to);
			// vIndex 6 holds Max, which gives the interface _to label the same position and width.
			if (sDisplayTag[vIndex] == "Min" || sDisplayTag[vIndex] == "Max")
			{
				udGroupBox0_st_wca_InterfaceThreshold_to.Left = 38;
				udGroupBox0_st_wca_InterfaceThreshold_to.Width = 100;
			}
			vIndex++;

		}
	}
}
