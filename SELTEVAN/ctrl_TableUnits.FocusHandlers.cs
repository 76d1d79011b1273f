/*
 * Reacts to focus moving onto and off seven group-box controls for length unit, conversion unit,
 * their buffers, and density with its from and to bounds. On a match the control's index selects
 * an McFieldProp in vFieldProp. Its sAppClassName and sAppClassFieldName fetch a BaseConfigParam
 * from the parent window, which DrawImageInScreen receives. Losing focus first calls setToAttr on
 * the control and then draws only list parameters. Check status is read and written on the parent
 * window, and invalid-value signals go to the panelParent stored by setPanelParent.
 */
using System;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;

namespace SELTEVAN
{
	/// <summary>
	/// Summary description for ctrl_TableUnits.
	/// </summary>
	public partial class ctrl_TableUnits : UdBase
	{




		public void Clear()
		{
		}

		public override void paint()
		{
			return;
		}

		/// <summary>
		/// Each of the seven blocks below is a separate if rather than else-if, so the sender is
		/// tested against every control; the steps inside are the same apart from which control
		/// supplies the index.
		/// </summary>
		public override void processFocusGained(Object sender, System.EventArgs e)
		{
			if(sender.Equals(udGroupBox0_wca_Table_LengthUnit))
			{
				// The control's getIndex value is the position of its field description in
				// vFieldProp; a null entry skips the block without drawing.
				McFieldProp	objField1	=(McFieldProp)vFieldProp[udGroupBox0_wca_Table_LengthUnit.getIndex()];
				if(objField1!=null)
				{
					// getWindowParent must return a WinBase or the cast throws; the result is then
					// cast to BaseConfigParam, and a null result passes this cast and is stopped
					// by the check below.
					com.obdavio.dtmgen.DTMOm.BaseConfigParam bp
						=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(objField1.sAppClassName,objField1.sAppClassFieldName);
					// On focus gain a parameter of any type is drawn, unlike focus loss, which
					// draws only list parameters.
					if(bp!=null)
					{
						DrawImageInScreen(bp);
					}
				}
			}
			if(sender.Equals(udGroupBox0_wca_Table_LengthUnit_Buffer))
			{
				McFieldProp	objField1	=(McFieldProp)vFieldProp[udGroupBox0_wca_Table_LengthUnit_Buffer.getIndex()];
				if(objField1!=null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam bp
						=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(objField1.sAppClassName,objField1.sAppClassFieldName);
					if(bp!=null)
					{
						DrawImageInScreen(bp);
					}
				}
			}
			if(sender.Equals(udGroupBox0_wca_Table_ConversionUnit))
			{
				McFieldProp	objField1	=(McFieldProp)vFieldProp[udGroupBox0_wca_Table_ConversionUnit.getIndex()];
				if(objField1!=null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam bp
						=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(objField1.sAppClassName,objField1.sAppClassFieldName);
					if(bp!=null)
					{
						DrawImageInScreen(bp);
					}
				}
			}
			if(sender.Equals(udGroupBox0_wca_Table_ConversionUnit_Buffer))
			{
				McFieldProp	objField1	=(McFieldProp)vFieldProp[udGroupBox0_wca_Table_ConversionUnit_Buffer.getIndex()];
				if(objField1!=null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam bp
						=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(objField1.sAppClassName,objField1.sAppClassFieldName);
					if(bp!=null)
					{
						DrawImageInScreen(bp);
					}
				}
			}
			if(sender.Equals(udGroupBox0_wca_Density))
			{
				McFieldProp	objField1	=(McFieldProp)vFieldProp[udGroupBox0_wca_Density.getIndex()];
				if(objField1!=null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam bp
						=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(objField1.sAppClassName,objField1.sAppClassFieldName);
					if(bp!=null)
					{
						DrawImageInScreen(bp);
					}
				}
			}
			if(sender.Equals(udGroupBox0_wca_Density_from))
			{
				McFieldProp	objField1	=(McFieldProp)vFieldProp[udGroupBox0_wca_Density_from.getIndex()];
				if(objField1!=null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam bp
						=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(objField1.sAppClassName,objField1.sAppClassFieldName);
					if(bp!=null)
					{
						DrawImageInScreen(bp);
					}
				}
			}
			if(sender.Equals(udGroupBox0_wca_Density_to))
			{
				McFieldProp	objField1	=(McFieldProp)vFieldProp[udGroupBox0_wca_Density_to.getIndex()];
				if(objField1!=null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam bp
						=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(objField1.sAppClassName,objField1.sAppClassFieldName);
					if(bp!=null)
					{
						DrawImageInScreen(bp);
					}
				}
			}
		}

		public override void processFocusLost(Object sender, System.EventArgs e)
		{
			// A null sender ends the handler here, before any Equals call is made on it.
			if(sender==null)
			{
				return;
			}
			if(sender.Equals(udGroupBox0_wca_Table_LengthUnit))
			{
				// setToAttr runs before the lookup, so it happens even when vFieldProp has no
				// entry for the control or the parent returns no parameter.
				udGroupBox0_wca_Table_LengthUnit.setToAttr();
				McFieldProp	objField1	=(McFieldProp)vFieldProp[udGroupBox0_wca_Table_LengthUnit.getIndex()];
				if(objField1!=null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam bp
						=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(objField1.sAppClassName,objField1.sAppClassFieldName);
					// After focus loss the image is redrawn only for parameters of type
					// ListConfigParam; for other types the screen is left as it is.
					if(bp!=null && bp.GetParamType()==com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(bp);
					}
				}
			}
			if(sender.Equals(udGroupBox0_wca_Table_LengthUnit_Buffer))
			{
				udGroupBox0_wca_Table_LengthUnit_Buffer.setToAttr();
				McFieldProp	objField1	=(McFieldProp)vFieldProp[udGroupBox0_wca_Table_LengthUnit_Buffer.getIndex()];
				if(objField1!=null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam bp
						=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(objField1.sAppClassName,objField1.sAppClassFieldName);
					if(bp!=null && bp.GetParamType()==com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(bp);
					}
				}
			}
			if(sender.Equals(udGroupBox0_wca_Table_ConversionUnit))
			{
				udGroupBox0_wca_Table_ConversionUnit.setToAttr();
				McFieldProp	objField1	=(McFieldProp)vFieldProp[udGroupBox0_wca_Table_ConversionUnit.getIndex()];
				if(objField1!=null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam bp
						=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(objField1.sAppClassName,objField1.sAppClassFieldName);
					if(bp!=null && bp.GetParamType()==com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(bp);
					}
				}
			}
			if(sender.Equals(udGroupBox0_wca_Table_ConversionUnit_Buffer))
			{
				udGroupBox0_wca_Table_ConversionUnit_Buffer.setToAttr();
				McFieldProp	objField1	=(McFieldProp)vFieldProp[udGroupBox0_wca_Table_ConversionUnit_Buffer.getIndex()];
				if(objField1!=null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam bp
						=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(objField1.sAppClassName,objField1.sAppClassFieldName);
					if(bp!=null && bp.GetParamType()==com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(bp);
					}
				}
			}
			if(sender.Equals(udGroupBox0_wca_Density))
			{
				udGroupBox0_wca_Density.setToAttr();
				McFieldProp	objField1	=(McFieldProp)vFieldProp[udGroupBox0_wca_Density.getIndex()];
				if(objField1!=null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam bp
						=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(objField1.sAppClassName,objField1.sAppClassFieldName);
					if(bp!=null && bp.GetParamType()==com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(bp);
					}
				}
			}
			if(sender.Equals(udGroupBox0_wca_Density_from))
			{
				udGroupBox0_wca_Density_from.setToAttr();
				McFieldProp	objField1	=(McFieldProp)vFieldProp[udGroupBox0_wca_Density_from.getIndex()];
				if(objField1!=null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam bp
						=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(objField1.sAppClassName,objField1.sAppClassFieldName);
					if(bp!=null && bp.GetParamType()==com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(bp);
					}
				}
			}
			if(sender.Equals(udGroupBox0_wca_Density_to))
			{
				udGroupBox0_wca_Density_to.setToAttr();
				McFieldProp	objField1	=(McFieldProp)vFieldProp[udGroupBox0_wca_Density_to.getIndex()];
				if(objField1!=null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam bp
						=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(objField1.sAppClassName,objField1.sAppClassFieldName);
					if(bp!=null && bp.GetParamType()==com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(bp);
					}
				}
			}
			
		}

		/// <summary>
		/// Check status is not kept in this control; this setter and the getter below both go
		/// straight to the parent window, so they act on that window's state.
		/// </summary>
		public override void setItemCheckStatus(bool b)
		{
			getWindowParent().setItemCheckStatus(b);
		}

		public override bool getItemCheckStatus(com.obdavio.dtmgen.csguilib.McIntComponent comp)
		{
			return getWindowParent().getItemCheckStatus(comp);
		}

		public override void udClose()
		{
		}

		private string[] getChild(string ButtonName)
		{
			string[] retval	=new string[0];	
			
			return retval;
		}

		/// <summary>
		/// Hands callers the vertical group button list held by this control, so they can work on
		/// its buttons directly.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList getGroupButton()
		{
			return VertGroupButtonList;
		}

		/// <summary>
		/// Disables this control first and then puts the vertical group button list into view-only
		/// mode as well, since disabling this control is not relied on to reach the list.
		/// </summary>
		public void makeAllViewOnly()
		{
			this.setEnable(false);
			VertGroupButtonList.makeAllViewOnly();
		}

		public override void HandleInvalidValue(bool IsInvalid)
		{
			// The signal is passed on only when this control sits in a wizard and setPanelParent
			// has supplied a parent; otherwise it is dropped.
			if(_IsWizardChild && panelParent!=null)
			{
				panelParent.HandleInvalidValue(IsInvalid);
			}
		}

		#region workaround for a button case


		public override void processButtonClick(Object sender)
		{
			// Clicks are ignored while bItemCheckStatus is false.
			if(bItemCheckStatus)
			{
				// The sender is stored in the shared btnObj field before the thread starts, since
				// procBut takes no arguments and can only reach it there; each click overwrites
				// the stored value.
				btnObj	=sender;
				// A new thread is started for each click and not joined, so this method returns at
				// once; work run by procBut is off the UI thread, and Windows Forms controls must
				// be reached through Invoke from it.
				System.Threading.Thread	thrd	=new System.Threading.Thread(new System.Threading.ThreadStart(this.procBut));
				thrd.Start();
			}
		}

		public void procBut()
		{
		}
		#endregion

		public override void setPanelParent(gu_JPanel parent)
		{
			// The stored parent is the one HandleInvalidValue forwards to when this control is a
			// wizard child.
			this.panelParent	=parent;
		}
	}
}
