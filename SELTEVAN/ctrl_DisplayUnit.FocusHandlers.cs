/*
 * Handles focus, check-status and button events for the display-unit panel's six unit fields. When
 * one of these group-box fields gains or loses focus, its index selects an McFieldProp entry in
 * vFieldProp. That entry's app class and field name are used to look up a BaseConfigParam through
 * the parent window, and the parameter is passed to DrawImageInScreen. On focus loss the control's
 * setToAttr runs first, and only list-type parameters are drawn. Invalid-value state goes to the
 * panel parent, and check status goes to the window parent. A button click, when check status is
 * set, keeps the sender in btnObj and starts procBut on a new thread.
 */
using System;
using System.Windows.Forms;
using System.Timers;
using Jigfdt.Fdt100;
using com.obdavio.dtmgen;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace  SELTEVAN
{
	public partial class ctrl_DisplayUnit : com.obdavio.dtmgen.csguilib.UdBase 
	{
		/// <summary>
		/// The flag reaches the panel only when this control is a wizard child and setPanelParent
		/// has supplied a panel; otherwise it is ignored.
		/// </summary>
		public override void HandleInvalidValue(bool IsInvalid)
		{
			if( _IsWizardChild && panelParent!= null)
				panelParent.HandleInvalidValue( IsInvalid);
		}

		public void Clear()
		{
		}

		public override void paint()
		{
		}

		/// <summary>
		/// Each block runs the same steps: find the field entry by the control's index, look the
		/// parameter up by class and field name, then draw it. A null entry or null parameter ends
		/// that block without drawing.
		/// </summary>
		public override void  processFocusGained(object sender, System.EventArgs  e)
		{

			McFieldProp mFieldProp;
			BaseConfigParam baseParam;
			
			if(sender.Equals((Object)(udGroupBox0_wca_Display_Unit_Label)))
			{
				// getIndex() is the position of this control's entry in vFieldProp; the cast
				// expects that slot to hold an McFieldProp or null.
				mFieldProp  = (McFieldProp)vFieldProp[udGroupBox0_wca_Display_Unit_Label.getIndex()];
				if(mFieldProp != null)
				{						
					// The window parent must be a WinBase here, or the cast throws
					// InvalidCastException.
					baseParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mFieldProp.sAppClassName, mFieldProp.sAppClassFieldName);
					if(baseParam != null)
					{
						// On focus gained the parameter is drawn whatever its type; focus loss
						// narrows this to list parameters.
						DrawImageInScreen(baseParam);
					}
				}
			}
			if(sender.Equals((Object)(udGroupBox0_wca_Length_Unit)))
			{
				mFieldProp  = (McFieldProp)vFieldProp[udGroupBox0_wca_Length_Unit.getIndex()];
				if(mFieldProp != null)
				{						
					baseParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mFieldProp.sAppClassName, mFieldProp.sAppClassFieldName);
					if(baseParam != null)
					{
						DrawImageInScreen(baseParam);
					}
				}
			}
			if(sender.Equals((Object)(udGroupBox0_wca_Length_Unit_Buffer)))
			{
				mFieldProp  = (McFieldProp)vFieldProp[udGroupBox0_wca_Length_Unit_Buffer.getIndex()];
				if(mFieldProp != null)
				{						
					baseParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mFieldProp.sAppClassName, mFieldProp.sAppClassFieldName);
					if(baseParam != null)
					{
						DrawImageInScreen(baseParam);
					}
				}
			}
			if(sender.Equals((Object)(udGroupBox0_wca_DevVolumeUnit)))
			{
				mFieldProp  = (McFieldProp)vFieldProp[udGroupBox0_wca_DevVolumeUnit.getIndex()];
				if(mFieldProp != null)
				{						
					baseParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mFieldProp.sAppClassName, mFieldProp.sAppClassFieldName);
					if(baseParam != null)
					{
						DrawImageInScreen(baseParam);
					}
				}
			}
			if(sender.Equals((Object)(udGroupBox0_wca_DevVolumeUnit_Buffer)))
			{
				mFieldProp  = (McFieldProp)vFieldProp[udGroupBox0_wca_DevVolumeUnit_Buffer.getIndex()];
				if(mFieldProp != null)
				{						
					baseParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mFieldProp.sAppClassName, mFieldProp.sAppClassFieldName);
					if(baseParam != null)
					{
						DrawImageInScreen(baseParam);
					}
				}
			}
			if(sender.Equals((Object)(udGroupBox0_wca_DevMassUnit)))
			{
				mFieldProp  = (McFieldProp)vFieldProp[udGroupBox0_wca_DevMassUnit.getIndex()];
				if(mFieldProp != null)
				{						
					baseParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mFieldProp.sAppClassName, mFieldProp.sAppClassFieldName);
					if(baseParam != null)
					{
						DrawImageInScreen(baseParam);
					}
				}
			}
		}

		public override void  processFocusLost(object sender, System.EventArgs  e)
		{
			// A null sender returns before any comparison, since sender.Equals would throw on
			// null.
			if(sender == null)
				return;

			McFieldProp mFieldProp;
			BaseConfigParam baseParam;
						
			if(sender.Equals((Object)(udGroupBox0_wca_Display_Unit_Label)))
			{
				// setToAttr runs before the lookup, so it still happens when the field entry or
				// parameter turns out to be null.
				udGroupBox0_wca_Display_Unit_Label.setToAttr();
				mFieldProp  = (McFieldProp)vFieldProp[udGroupBox0_wca_Display_Unit_Label.getIndex()];
				if(mFieldProp != null)
				{						
				 baseParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mFieldProp.sAppClassName, mFieldProp.sAppClassFieldName);
					// Only ListConfigParam parameters redraw on focus loss; for any other type the
					// screen keeps what focus gained drew.
					if(baseParam != null &&(baseParam.GetParamType() == BaseVar.ParamType.ListConfigParam))
					{
						DrawImageInScreen(baseParam);
					}
				}
			}
			if(sender.Equals((Object)(udGroupBox0_wca_Length_Unit)))
			{
				udGroupBox0_wca_Length_Unit.setToAttr();
				mFieldProp  = (McFieldProp)vFieldProp[udGroupBox0_wca_Length_Unit.getIndex()];
				if(mFieldProp != null)
				{						
				 baseParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mFieldProp.sAppClassName, mFieldProp.sAppClassFieldName);
					if(baseParam != null &&(baseParam.GetParamType() == BaseVar.ParamType.ListConfigParam))
					{
						DrawImageInScreen(baseParam);
					}
				}
			}
			if(sender.Equals((Object)(udGroupBox0_wca_Length_Unit_Buffer)))
			{
				udGroupBox0_wca_Length_Unit_Buffer.setToAttr();
				mFieldProp  = (McFieldProp)vFieldProp[udGroupBox0_wca_Length_Unit_Buffer.getIndex()];
				if(mFieldProp != null)
				{						
				 baseParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mFieldProp.sAppClassName, mFieldProp.sAppClassFieldName);
					if(baseParam != null &&(baseParam.GetParamType() == BaseVar.ParamType.ListConfigParam))
					{
						DrawImageInScreen(baseParam);
					}
				}
			}
			if(sender.Equals((Object)(udGroupBox0_wca_DevVolumeUnit)))
			{
				udGroupBox0_wca_DevVolumeUnit.setToAttr();
				mFieldProp  = (McFieldProp)vFieldProp[udGroupBox0_wca_DevVolumeUnit.getIndex()];
				if(mFieldProp != null)
				{						
				 baseParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mFieldProp.sAppClassName, mFieldProp.sAppClassFieldName);
					if(baseParam != null &&(baseParam.GetParamType() == BaseVar.ParamType.ListConfigParam))
					{
						DrawImageInScreen(baseParam);
					}
				}
			}
			if(sender.Equals((Object)(udGroupBox0_wca_DevVolumeUnit_Buffer)))
			{
				udGroupBox0_wca_DevVolumeUnit_Buffer.setToAttr();
				mFieldProp  = (McFieldProp)vFieldProp[udGroupBox0_wca_DevVolumeUnit_Buffer.getIndex()];
				if(mFieldProp != null)
				{						
				 baseParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mFieldProp.sAppClassName, mFieldProp.sAppClassFieldName);
					if(baseParam != null &&(baseParam.GetParamType() == BaseVar.ParamType.ListConfigParam))
					{
						DrawImageInScreen(baseParam);
					}
				}
			}
			if(sender.Equals((Object)(udGroupBox0_wca_DevMassUnit)))
			{
				udGroupBox0_wca_DevMassUnit.setToAttr();
				mFieldProp  = (McFieldProp)vFieldProp[udGroupBox0_wca_DevMassUnit.getIndex()];
				if(mFieldProp != null)
				{						
				 baseParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mFieldProp.sAppClassName, mFieldProp.sAppClassFieldName);
					if(baseParam != null &&(baseParam.GetParamType() == BaseVar.ParamType.ListConfigParam))
					{
						DrawImageInScreen(baseParam);
					}
				}
			}
		}

		/// <summary>
		/// Check status is held by the window parent, not this control, so setting it here changes
		/// what every child of that window reads back.
		/// </summary>
		public override void  setItemCheckStatus(bool b)
		{    		
			getWindowParent().setItemCheckStatus(b);
		}

		/// <summary>
		/// The answer comes from the window parent for the given component.
		/// </summary>
		public override bool  getItemCheckStatus(McIntComponent comp)
		{
			return getWindowParent().getItemCheckStatus(comp);
		}
		public override void  udClose()
		{
		}
		/// <summary>
		/// Whatever ButtonName is passed, a new zero-length array is returned.
		/// </summary>
		private String[] getChild(String ButtonName)
		{
			String[] vNames;
			
			String[] tempVar = new String[0];
			vNames = tempVar;

			return vNames;
		}

		public com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList getGroupButton()
		{
			return VertGroupButtonList;
		}

		/// <summary>
		/// Disables this control through the base class, then asks the vertical button list to make
		/// its own buttons view-only.
		/// </summary>
		public void  makeAllViewOnly()
		{
			base.setEnable(false);
			VertGroupButtonList.makeAllViewOnly();
		}

		/// <summary>
		/// Clicks do nothing while bItemCheckStatus is false.
		/// </summary>
		public override void  processButtonClick(object sender)
		{
			if(bItemCheckStatus == true)
			{
				// btnObj is one shared field set before the thread starts, so a second click
				// replaces the sender the earlier thread may still read.
				btnObj = sender;
				// procBut runs on a separate thread, not the Windows Forms UI thread, so anything
				// it does to controls must be marshalled back.
				System.Threading.Thread td = new System.Threading.Thread(new System.Threading.ThreadStart(this.procBut));
				td.Start();
			}
		}

		public void  procBut()
		{
		}

		public override void setPanelParent(gu_JPanel parent)
		{
			// This panel is what HandleInvalidValue forwards to when the control is a wizard
			// child.
			panelParent = parent;
		}
	}
}
