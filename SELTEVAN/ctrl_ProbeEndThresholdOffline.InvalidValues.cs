/*
 * Checks a wizard panel's threshold, product buffer and gain fields for invalid values, and sets
 * the visibility and label layout of those same controls. DetectInvalidParams goes through the
 * controls in a fixed order. For each one it maps the control's index to an McFieldProp in
 * vFieldProp and fetches the matching config parameter from the parent WinBase window. It reports
 * to panelParent at the first range or list parameter marked Invalid or OutOfRange, or reports
 * false once none is. setVisualProp asks the parent gu_window to set each control's visibility and
 * moves the labels paired with a Min or Max entry.
 */
using System;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
	public partial class ctrl_ProbeEndThresholdOffline : UdBase
	{
		/// <summary>
		/// Sends HandleInvalidValue(true) at the first flagged field and HandleInvalidValue(false)
		/// only after all seven blocks pass. The order is Threshold, Threshold from, Threshold to,
		/// Product Buffer, Gain, Gain from, Gain to, so an earlier bad field means later fields are
		/// never checked.
		/// </summary>
		public void  DetectInvalidParams()
		{
			// Outside a wizard the method returns without any HandleInvalidValue call, so
			// panelParent keeps whatever state it last received.
			if (_IsWizardChild)
			{
				// pFldProp is shared by all seven blocks below and is only reassigned when a
				// control's index falls inside vFieldProp.
				McFieldProp pFldProp = null;
				int nIndex = - 1;

				// The bounds test keeps an index such as -1, or one equal to vFieldProp.Count,
				// from throwing on the list lookup.
				nIndex = udGroupBox0_wca_Threshold.getIndex();
				if (nIndex >= 0 && nIndex < vFieldProp.Count)
				{
					pFldProp = (McFieldProp) vFieldProp[nIndex];
				}

				// The parent window must be a WinBase or the cast throws. The parameter is looked
				// up by the field's application class name and field name.
				if (pFldProp != null)
				{
					//::DTM
					BaseConfigParam bcp = (BaseConfigParam) ((WinBase) getWindowParent()).retrieveFieldFirstLevel(pFldProp.sAppClassName, pFldProp.sAppClassFieldName);
					// A null lookup result means no parameter was found, so this field raises
					// nothing and checking moves on to the next control.
					if (bcp != null)
					{
						//::RNG
						if (bcp.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							// Both Invalid and OutOfRange count as bad. Any other ValueType falls
							// through to the list test and then to the next field.
							if (((RangeConfigParam) bcp).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam) bcp).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{								
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}

								// Returning here means HandleInvalidValue(true) is sent once per
								// call and the remaining fields are not inspected.
								return ;
							}
						}

						//::LST
						if (bcp.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							// List parameters get the same two-state test as range ones. A
							// parameter of neither type is never flagged.
							if (((ListConfigParam) bcp).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam) bcp).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{								
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								
								return ;
							}
						}
					}
				}

				// This block and the ones after it repeat the same lookup and test, differing only
				// in which control supplies the index into vFieldProp.
				nIndex = udGroupBox0_wca_Threshold_from.getIndex();
				if (nIndex >= 0 && nIndex < vFieldProp.Count)
				{
					pFldProp = (McFieldProp) vFieldProp[nIndex];
				}

				if (pFldProp != null)
				{
					//::DTM
					BaseConfigParam bcp = (BaseConfigParam) ((WinBase) getWindowParent()).retrieveFieldFirstLevel(pFldProp.sAppClassName, pFldProp.sAppClassFieldName);
					if (bcp != null)
					{
						//::RNG
						if (bcp.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if (((RangeConfigParam) bcp).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam) bcp).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{								
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								
								return ;
							}
						}

						//::LST
						if (bcp.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if (((ListConfigParam) bcp).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam) bcp).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{								
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								
								return ;
							}
						}
					}
				}

				nIndex = udGroupBox0_wca_Threshold_to.getIndex();
				if (nIndex >= 0 && nIndex < vFieldProp.Count)
				{
					pFldProp = (McFieldProp) vFieldProp[nIndex];
				}

				if (pFldProp != null)
				{
					//::DTM
					BaseConfigParam bcp = (BaseConfigParam) ((WinBase) getWindowParent()).retrieveFieldFirstLevel(pFldProp.sAppClassName, pFldProp.sAppClassFieldName);
					if (bcp != null)
					{
						//::RNG
						if (bcp.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if (((RangeConfigParam) bcp).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam) bcp).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{								
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								
								return ;
							}
						}

						//::LST
						if (bcp.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if (((ListConfigParam) bcp).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam) bcp).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{								
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								
								return ;
							}
						}
					}
				}

				// Product Buffer is checked exactly like the threshold and gain fields, even
				// though setVisualProp gives it no label control.
				nIndex = udGroupBox0_wca_Product_Buffer.getIndex();
				if (nIndex >= 0 && nIndex < vFieldProp.Count)
				{
					pFldProp = (McFieldProp) vFieldProp[nIndex];
				}

				if (pFldProp != null)
				{
					//::DTM
					BaseConfigParam bcp = (BaseConfigParam) ((WinBase) getWindowParent()).retrieveFieldFirstLevel(pFldProp.sAppClassName, pFldProp.sAppClassFieldName);
					if (bcp != null)
					{
						//::RNG
						if (bcp.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if (((RangeConfigParam) bcp).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam) bcp).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{								
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								
								return ;
							}
						}

						//::LST
						if (bcp.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if (((ListConfigParam) bcp).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam) bcp).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{								
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								
								return ;
							}
						}
					}
				}

				nIndex = udGroupBox0_wca_Gain.getIndex();
				if (nIndex >= 0 && nIndex < vFieldProp.Count)
				{
					pFldProp = (McFieldProp) vFieldProp[nIndex];
				}

				if (pFldProp != null)
				{
					//::DTM
					BaseConfigParam bcp = (BaseConfigParam) ((WinBase) getWindowParent()).retrieveFieldFirstLevel(pFldProp.sAppClassName, pFldProp.sAppClassFieldName);
					if (bcp != null)
					{
						//::RNG
						if (bcp.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if (((RangeConfigParam) bcp).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam) bcp).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{								
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								
								return ;
							}
						}

						//::LST
						if (bcp.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if (((ListConfigParam) bcp).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam) bcp).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{								
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								
								return ;
							}
						}
					}
				}

				nIndex = udGroupBox0_wca_Gain_from.getIndex();
				if (nIndex >= 0 && nIndex < vFieldProp.Count)
				{
					pFldProp = (McFieldProp) vFieldProp[nIndex];
				}

				if (pFldProp != null)
				{
					//::DTM
					BaseConfigParam bcp = (BaseConfigParam) ((WinBase) getWindowParent()).retrieveFieldFirstLevel(pFldProp.sAppClassName, pFldProp.sAppClassFieldName);
					if (bcp != null)
					{
						//::RNG
						if (bcp.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if (((RangeConfigParam) bcp).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam) bcp).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{								
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								
								return ;
							}
						}

						//::LST
						if (bcp.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if (((ListConfigParam) bcp).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam) bcp).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{								
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								
								return ;
							}
						}
					}
				}

				nIndex = udGroupBox0_wca_Gain_to.getIndex();
				if (nIndex >= 0 && nIndex < vFieldProp.Count)
				{
					pFldProp = (McFieldProp) vFieldProp[nIndex];
				}

				if (pFldProp != null)
				{
					//::DTM
					BaseConfigParam bcp = (BaseConfigParam) ((WinBase) getWindowParent()).retrieveFieldFirstLevel(pFldProp.sAppClassName, pFldProp.sAppClassFieldName);
					if (bcp != null)
					{
						//::RNG
						if (bcp.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if (((RangeConfigParam) bcp).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam) bcp).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{								
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								
								return ;
							}
						}

						//::LST
						if (bcp.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if (((ListConfigParam) bcp).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam) bcp).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{								
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								
								return ;
							}
						}
					}
				}

				//::All True
				if (panelParent != null)
				{
					// Reached only when no block returned early, so false is reported after every
					// field has either passed or had no parameter to check.
					panelParent.HandleInvalidValue(false);
				}
			}
		}
		
		/// <summary>
		/// Walks the seven controls in the same order as DetectInvalidParams, with k advancing
		/// through sLabel in step. A "Min" or "Max" entry moves that control's label to Left 38 and
		/// widens it to 100.
		/// </summary>
		public override void  setVisualProp()
		{
			// Entries 1, 2, 5 and 6 are Min or Max, so the Threshold from/to and Gain from/to
			// labels are moved. Entries 0 and 4 are empty and leave the Threshold and Gain labels
			// as laid out. The strings only drive the comparison and are never written to a label.
			String[] sLabel = new String[]{"", "Min", "Max", "", "", "Min", "Max"};

			int k = 0;

			((gu_window) getWindowParent()).setVisibility(this, udGroupBox0_wca_Threshold, udGroupBox0_st_wca_Threshold);
			// k is 0 here and the entry is empty, so the Threshold label keeps its place. String
			// == in C# compares text, not references.
			if (sLabel[k] == "Min" || sLabel[k] == "Max")
			{
				udGroupBox0_st_wca_Threshold.Left = 38;
				udGroupBox0_st_wca_Threshold.Width = 100;
			}
			k++;

			((gu_window) getWindowParent()).setVisibility(this, udGroupBox0_wca_Threshold_from, udGroupBox0_st_wca_Threshold_from);
			// k is 1, entry "Min", so the Threshold from label is moved to Left 38 and given Width
			// 100.
			if (sLabel[k] == "Min" || sLabel[k] == "Max")
			{
				udGroupBox0_st_wca_Threshold_from.Left = 38;
				udGroupBox0_st_wca_Threshold_from.Width = 100;
			}
			k++;

			((gu_window) getWindowParent()).setVisibility(this, udGroupBox0_wca_Threshold_to, udGroupBox0_st_wca_Threshold_to);
			// k is 2, entry "Max", giving the Threshold to label the same position and width.
			if (sLabel[k] == "Min" || sLabel[k] == "Max")
			{
				udGroupBox0_st_wca_Threshold_to.Left = 38;
				udGroupBox0_st_wca_Threshold_to.Width = 100;
			}
			k++;

			((gu_window) getWindowParent()).setVisibility(this, udGroupBox0_wca_Product_Buffer);
			k++;

			((gu_window) getWindowParent()).setVisibility(this, udGroupBox0_wca_Gain, udGroupBox0_st_wca_Gain);
			// k is 4, an empty entry, so the Gain label is left unchanged.
			if (sLabel[k] == "Min" || sLabel[k] == "Max")
			{
				udGroupBox0_st_wca_Gain.Left = 38;
				udGroupBox0_st_wca_Gain.Width = 100;
			}
			k++;

			((gu_window) getWindowParent()).setVisibility(this, udGroupBox0_wca_Gain_from, udGroupBox0_st_wca_Gain_from);
			// k is 5, entry "Min", moving the Gain from label.
			if (sLabel[k] == "Min" || sLabel[k] == "Max")
			{
				udGroupBox0_st_wca_Gain_from.Left = 38;
				udGroupBox0_st_wca_Gain_from.Width = 100;
			}
			k++;

			((gu_window) getWindowParent()).setVisibility(this, udGroupBox0_wca_Gain_to, udGroupBox0_st_wca_Gain_to);
			// k is 6, entry "Max", the last entry in sLabel, moving the Gain to label.
			if (sLabel[k] == "Min" || sLabel[k] == "Max")
			{
				udGroupBox0_st_wca_Gain_to.Left = 38;
				udGroupBox0_st_wca_Gain_to.Width = 100;
			}
			k++;
		}
    }
}
