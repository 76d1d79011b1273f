/*
 * Checks, in wizard mode, whether any of seven unit-setup controls is bound to a range or list
 * configuration parameter whose value is marked Invalid or OutOfRange. It reports the outcome
 * through panelParent.HandleInvalidValue, and it also runs visibility setup for the same controls
 * and moves some of their companion labels. DetectInvalidParams maps each control to its
 * McFieldProp through getIndex() and vFieldProp, then fetches the live parameter from the parent
 * window by application class name and field name. It reports true at the first bad value and
 * stops, or false once all seven pass. setVisualProp walks the controls in a fixed order alongside
 * a parallel name array, so the two must stay aligned.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using com.obdavio.dtmgen.DTMOm;
using System.Xml;



using VariableFieldPropList = System.Collections.ArrayList;
using CloseReason = System.Windows.Forms.CloseReason;
using Control = System.Windows.Forms.Control;
using DataRow = System.Data.DataRow;
using DataRowCollection = System.Data.DataRowCollection;
using DataTable = System.Data.DataTable;
using DialogResult = System.Windows.Forms.DialogResult;
using gu_JPanel = com.obdavio.dtmgen.csguilib.gu_JPanel;
using gu_text = com.obdavio.dtmgen.csguilib.gu_text;
using gu_window = com.obdavio.dtmgen.csguilib.gu_window;
using McFieldProp = com.obdavio.dtmgen.csguilib.McFieldProp;
using McIntComponent = com.obdavio.dtmgen.csguilib.McIntComponent;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxDefaultButton = System.Windows.Forms.MessageBoxDefaultButton;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
using Size = System.Drawing.Size;
using SystemColors = System.Drawing.SystemColors;
using ToolTip = System.Windows.Forms.ToolTip;
using ToolTipIcon = System.Windows.Forms.ToolTipIcon;
using UdBase = com.obdavio.dtmgen.csguilib.UdBase;
using WinBase = com.obdavio.dtmgen.csguilib.WinBase;
using XmlElement = System.Xml.XmlElement;

namespace SELTEVAN
{
	public partial class ctrl_Conv_CustomLengthUnit : com.obdavio.dtmgen.csguilib.UdBase
	{
		/// <summary>
		/// Does nothing when _IsWizardChild is false, so outside a wizard no report is made either
		/// way. The seven blocks below are identical apart from the control they read, and a newly
		/// bound control takes part only if it gets its own block.
		/// </summary>
		public void DetectInvalidParams()
		{
			if (_IsWizardChild)
			{
			
				// tProp starts null, so the first block is skipped when its control's index lies
				// outside vFieldProp.
				McFieldProp tProp=null; 
				int iTest=-1;

				iTest = udGroupBox0_wca_Conv_CustomUnitLabel.getIndex(); 
				// The index is checked against vFieldProp's bounds before reading, so -1 or an
				// index past the end leaves tProp unchanged instead of throwing.
				if ((iTest>=0) && (iTest<vFieldProp.Count)) tProp = (McFieldProp)vFieldProp[iTest]; 
				if (tProp != null)
				{
					// The cast to WinBase throws InvalidCastException if the window parent is
					// another type, and the cast to BaseConfigParam throws if the looked-up field
					// is not one. A null result passes through the cast and is caught by the check
					// below.
					BaseConfigParam tParamTest = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tProp.sAppClassName, tProp.sAppClassFieldName);
					// Casting to object makes this a reference comparison, bypassing any ==
					// overload BaseConfigParam may define.
					if ((object)tParamTest!=null)
					{
						// Invalid and OutOfRange both count as bad, and any other ValueType lets
						// the scan move on. Despite the indentation, the Range and List tests are
						// separate statements rather than nested ones, and a parameter of any
						// other type is not examined.
						if (tParamTest.GetParamType()==BaseVar.ParamType.RangeConfigParam)
							if ((((BaseConfigParam)((RangeConfigParam)tParamTest)).ValueType == BaseConfigParam.eValueType.Invalid)||
								(((BaseConfigParam)((RangeConfigParam)tParamTest)).ValueType == BaseConfigParam.eValueType.OutOfRange))
							{
								// Reporting true ends the method at once, so later controls are
								// not examined and the final HandleInvalidValue(false) is not
								// reached. When panelParent is null the bad value goes unreported,
								// but the scan still stops here.
								if (panelParent!=null)panelParent.HandleInvalidValue(true);
								return;
							}
								

							// Same test as the range case, applied when the parameter is a list.
							// ValueType is read through the BaseConfigParam base in both cases.
							if (tParamTest.GetParamType()==BaseVar.ParamType.ListConfigParam)
								if ((((BaseConfigParam)((ListConfigParam)tParamTest)).ValueType == BaseConfigParam.eValueType.Invalid)||
								(((BaseConfigParam)((ListConfigParam)tParamTest)).ValueType == BaseConfigParam.eValueType.OutOfRange))
								{
									if (panelParent!=null)panelParent.HandleInvalidValue(true);
									return;
								}
									
					}
				
				}

				// The custom unit field goes through the same lookup and test.
				iTest = udGroupBox0_wca_Custom_Unit.getIndex();
				if ((iTest>=0) && (iTest<vFieldProp.Count)) tProp = (McFieldProp)vFieldProp[iTest]; 
				if (tProp != null)
				{
					BaseConfigParam tParamTest = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tProp.sAppClassName, tProp.sAppClassFieldName);
					if ((object)tParamTest!=null)
					{
						if (tParamTest.GetParamType()==BaseVar.ParamType.RangeConfigParam)
							if ((((BaseConfigParam)((RangeConfigParam)tParamTest)).ValueType == BaseConfigParam.eValueType.Invalid)||
								(((BaseConfigParam)((RangeConfigParam)tParamTest)).ValueType == BaseConfigParam.eValueType.OutOfRange))
							{
								if (panelParent!=null)panelParent.HandleInvalidValue(true);
								return;
							}
								

							if (tParamTest.GetParamType()==BaseVar.ParamType.ListConfigParam)
								if ((((BaseConfigParam)((ListConfigParam)tParamTest)).ValueType == BaseConfigParam.eValueType.Invalid)||
									(((BaseConfigParam)((ListConfigParam)tParamTest)).ValueType == BaseConfigParam.eValueType.OutOfRange))
								{
									if (panelParent!=null)panelParent.HandleInvalidValue(true);
									return;
								}
									
					}
				
				}

			
				
				// The order of the blocks only decides which bad field is found first; the report
				// is true either way.
				iTest = udGroupBox0_wca_Conv_Buffer1.getIndex();
				if ((iTest>=0) && (iTest<vFieldProp.Count)) tProp = (McFieldProp)vFieldProp[iTest]; 
				if (tProp != null)
				{
					BaseConfigParam tParamTest = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tProp.sAppClassName, tProp.sAppClassFieldName);
					if ((object)tParamTest!=null)
					{
						if (tParamTest.GetParamType()==BaseVar.ParamType.RangeConfigParam)
							if ((((BaseConfigParam)((RangeConfigParam)tParamTest)).ValueType == BaseConfigParam.eValueType.Invalid)||
								(((BaseConfigParam)((RangeConfigParam)tParamTest)).ValueType == BaseConfigParam.eValueType.OutOfRange))
							{
								if (panelParent!=null)panelParent.HandleInvalidValue(true);
								return;
							}
								

							if (tParamTest.GetParamType()==BaseVar.ParamType.ListConfigParam)
								if ((((BaseConfigParam)((ListConfigParam)tParamTest)).ValueType == BaseConfigParam.eValueType.Invalid)||
									(((BaseConfigParam)((ListConfigParam)tParamTest)).ValueType == BaseConfigParam.eValueType.OutOfRange))
								{
									if (panelParent!=null)panelParent.HandleInvalidValue(true);
									return;
								}
									
					}
				
				}

				
				// The ratio label control gets the same lookup and test.
				iTest = udGroupBox0_wca_Conv_CustomUnitRatioLabel.getIndex();
				if ((iTest>=0) && (iTest<vFieldProp.Count)) tProp = (McFieldProp)vFieldProp[iTest]; 
				if (tProp != null)
				{
					BaseConfigParam tParamTest = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tProp.sAppClassName, tProp.sAppClassFieldName);
					if ((object)tParamTest!=null)
					{
						if (tParamTest.GetParamType()==BaseVar.ParamType.RangeConfigParam)
							if ((((BaseConfigParam)((RangeConfigParam)tParamTest)).ValueType == BaseConfigParam.eValueType.Invalid)||
								(((BaseConfigParam)((RangeConfigParam)tParamTest)).ValueType == BaseConfigParam.eValueType.OutOfRange))
							{
								if (panelParent!=null)panelParent.HandleInvalidValue(true);
								return;
							}
								

							if (tParamTest.GetParamType()==BaseVar.ParamType.ListConfigParam)
								if ((((BaseConfigParam)((ListConfigParam)tParamTest)).ValueType == BaseConfigParam.eValueType.Invalid)||
									(((BaseConfigParam)((ListConfigParam)tParamTest)).ValueType == BaseConfigParam.eValueType.OutOfRange))
								{
									if (panelParent!=null)panelParent.HandleInvalidValue(true);
									return;
								}
									
					}
				
				}

				// The custom length ratio field gets the same lookup and test.
				iTest = udGroupBox0_wca_Custom_Length_Ratio.getIndex();
				if ((iTest>=0) && (iTest<vFieldProp.Count)) tProp = (McFieldProp)vFieldProp[iTest]; 
				if (tProp != null)
				{
					BaseConfigParam tParamTest = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tProp.sAppClassName, tProp.sAppClassFieldName);
					if ((object)tParamTest!=null)
					{
						if (tParamTest.GetParamType()==BaseVar.ParamType.RangeConfigParam)
							if ((((BaseConfigParam)((RangeConfigParam)tParamTest)).ValueType == BaseConfigParam.eValueType.Invalid)||
								(((BaseConfigParam)((RangeConfigParam)tParamTest)).ValueType == BaseConfigParam.eValueType.OutOfRange))
							{
								if (panelParent!=null)panelParent.HandleInvalidValue(true);
								return;
							}
								

							if (tParamTest.GetParamType()==BaseVar.ParamType.ListConfigParam)
								if ((((BaseConfigParam)((ListConfigParam)tParamTest)).ValueType == BaseConfigParam.eValueType.Invalid)||
									(((BaseConfigParam)((ListConfigParam)tParamTest)).ValueType == BaseConfigParam.eValueType.OutOfRange))
								{
									if (panelParent!=null)panelParent.HandleInvalidValue(true);
									return;
								}
									
					}
				
				}

				// The From field gets the same lookup and test.
				iTest = udGroupBox0_wca_Conv_CustomUnitFrom.getIndex();
				if ((iTest>=0) && (iTest<vFieldProp.Count)) tProp = (McFieldProp)vFieldProp[iTest]; 
				if (tProp != null)
				{
					BaseConfigParam tParamTest = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tProp.sAppClassName, tProp.sAppClassFieldName);
					if ((object)tParamTest!=null)
					{
						if (tParamTest.GetParamType()==BaseVar.ParamType.RangeConfigParam)
							if ((((BaseConfigParam)((RangeConfigParam)tParamTest)).ValueType == BaseConfigParam.eValueType.Invalid)||
								(((BaseConfigParam)((RangeConfigParam)tParamTest)).ValueType == BaseConfigParam.eValueType.OutOfRange))
							{
								if (panelParent!=null)panelParent.HandleInvalidValue(true);
								return;
							}
								

							if (tParamTest.GetParamType()==BaseVar.ParamType.ListConfigParam)
								if ((((BaseConfigParam)((ListConfigParam)tParamTest)).ValueType == BaseConfigParam.eValueType.Invalid)||
									(((BaseConfigParam)((ListConfigParam)tParamTest)).ValueType == BaseConfigParam.eValueType.OutOfRange))
								{
									if (panelParent!=null)panelParent.HandleInvalidValue(true);
									return;
								}
									
					}
				
				}

				
				// The To field is checked last; its block returns early only on a bad value, like
				// the others.
				iTest = udGroupBox0_wca_Conv_CustomUnitTo.getIndex();
				if ((iTest>=0) && (iTest<vFieldProp.Count)) tProp = (McFieldProp)vFieldProp[iTest]; 
				if (tProp != null)
				{
					BaseConfigParam tParamTest = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tProp.sAppClassName, tProp.sAppClassFieldName);
					if ((object)tParamTest!=null)
					{
						if (tParamTest.GetParamType()==BaseVar.ParamType.RangeConfigParam)
							if ((((BaseConfigParam)((RangeConfigParam)tParamTest)).ValueType == BaseConfigParam.eValueType.Invalid)||
								(((BaseConfigParam)((RangeConfigParam)tParamTest)).ValueType == BaseConfigParam.eValueType.OutOfRange))
							{
								if (panelParent!=null)panelParent.HandleInvalidValue(true);
								return;
							}
								

							if (tParamTest.GetParamType()==BaseVar.ParamType.ListConfigParam)
								if ((((BaseConfigParam)((ListConfigParam)tParamTest)).ValueType == BaseConfigParam.eValueType.Invalid)||
									(((BaseConfigParam)((ListConfigParam)tParamTest)).ValueType == BaseConfigParam.eValueType.OutOfRange))
								{
									if (panelParent!=null)panelParent.HandleInvalidValue(true);
									return;
								}
									
					}
				
				}

										
				// Reached only when none of the seven controls yields an Invalid or OutOfRange
				// range or list parameter, including when none of them maps to a field prop, so
				// the panel is told nothing is wrong.
				if (panelParent!=null)panelParent.HandleInvalidValue(false);
			}
		}

        /// <summary>
        /// Runs visibility setup for each of the seven controls in a fixed order. Using
        /// astrFieldName as a per-control tag, it moves the companion static text of any control
        /// tagged Min or Max.
        /// </summary>
        public override void setVisualProp()
        {
            // Entries are positional: index i belongs to the i-th control visited below, and
            // iCurId advances once after each control. Only entries 1, 4, 5 and 6 are tested, and
            // just 5 and 6 match, so only the From and To labels move. Adding or reordering a
            // control without the matching entry shifts every later tag, and a missing entry
            // throws IndexOutOfRangeException.
            string[] astrFieldName =
	            {
      	            "GL_CustomUnitSetup_Label1",
		            "",
		            "",
		            "",
		            "",
		            "Min",
		            "Max"                    
	            };

            int iCurId = 0;
            //udGroupBox0_wca_Conv_CustomUnitLabel
            ((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_Conv_CustomUnitLabel, null);
            iCurId++;
            ((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_Custom_Unit, udGroupBox0_st_wca_Custom_Unit);
            // Entry 1 is empty, so the Custom_Unit label keeps its designed position.
            if (astrFieldName[iCurId] == "Min" || astrFieldName[iCurId] == "Max")
            {
                // Left 38 and width 100 are the fixed placement given to any label tagged Min or
                // Max.
                udGroupBox0_st_wca_Custom_Unit.Left = 38;
                udGroupBox0_st_wca_Custom_Unit.Width = 100;
            }
            iCurId++;
            ((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_Conv_Buffer1, null);
            iCurId++;
            ((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_Conv_CustomUnitRatioLabel, null);
            iCurId++;

            ((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_Custom_Length_Ratio, udGroupBox0_st_wca_Custom_Length_Ratio);
            // Entry 4 is empty, so this label is left unchanged too.
            if (astrFieldName[iCurId] == "Min" || astrFieldName[iCurId] == "Max")
            {
                udGroupBox0_st_wca_Custom_Length_Ratio.Left = 38;
                udGroupBox0_st_wca_Custom_Length_Ratio.Width = 100;
            }

            iCurId++;
            ((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_Conv_CustomUnitFrom, udGroupBox0_st_wca_Conv_CustomUnitFrom);
            // Entry 5 is "Min", so this branch always runs: the From label moves to Left 38 with
            // width 100.
            if (astrFieldName[iCurId] == "Min" || astrFieldName[iCurId] == "Max")
            {
                udGroupBox0_st_wca_Conv_CustomUnitFrom.Left = 38;
                udGroupBox0_st_wca_Conv_CustomUnitFrom.Width = 100;
            }

            iCurId++;
            ((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_Conv_CustomUnitTo, udGroupBox0_st_wca_Conv_CustomUnitTo);
            // Entry 6 is "Max", so the To label gets the same placement.
            if (astrFieldName[iCurId] == "Min" || astrFieldName[iCurId] == "Max")
            {
                udGroupBox0_st_wca_Conv_CustomUnitTo.Left = 38;
                udGroupBox0_st_wca_Conv_CustomUnitTo.Width = 100;
            }

            // Leaves iCurId at 7, one past the last entry; nothing reads it afterwards.
            iCurId++;
            

        }
	}
}
