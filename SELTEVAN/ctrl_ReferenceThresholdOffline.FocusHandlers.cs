/*
 * Handles focus, check-status and button events for seven input fields of a panel: threshold,
 * threshold from and to, product buffer, gain, and gain from and to. For a focused field, the
 * handler takes the field's index into vFieldProp to get its McFieldProp record. It then asks the
 * parent window for the BaseConfigParam named by that record's sAppClassName and
 * sAppClassFieldName, and passes that parameter to DrawImageInScreen. When focus leaves a field,
 * setToAttr is called on the field first, and only list-type parameters are drawn again. Check
 * status goes to the parent window and invalid-value state goes to the panel parent, while
 * accepted button clicks run procBut on a new thread.
 */
using System;
using System.Threading;

using System.Windows.Forms;

using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;


namespace SELTEVAN
{
	/// <summary>
	/// User Control for Rendering Information Panels
	/// </summary>
	public partial class ctrl_ReferenceThresholdOffline : UdBase
	{
		/// <summary>
		/// Invalid-value state is passed on only when _IsWizardChild is true and a panel parent has
		/// been set through setPanelParent; otherwise the call does nothing.
		/// </summary>
		public override void HandleInvalidValue(bool IsInvalid)
		{
			if (_IsWizardChild)
			{
				if (this.panelParent != null)
				{
					this.panelParent.HandleInvalidValue(IsInvalid);
				}				
			}
		}
		/// <summary>
		/// Code for Clear
		/// </summary>
		public void Clear()
		{						
		}
		
		/// <summary>
		/// Code for paint
		/// </summary>
		public override void paint()
		{								
		}
		
		/// <summary>
		/// Code for processFocusGained
		/// </summary>
		/// <param name="sender">
		/// Object that genereted the event
		/// </param>
		/// <param name="e">
		/// EventArgs
		/// </param>
		public override void processFocusGained(System.Object sender, System.EventArgs e)
		{			
			// The sender checks are not chained with else, so each of the seven blocks below is
			// tested in turn against the same sender.
			if (sender.Equals(udGroupBox0_wca_Threshold))
			{
				// The field's own index selects its property record in vFieldProp; a null entry
				// skips the lookup and nothing is drawn.
				McFieldProp vFP_udGroupBox0_wca_Threshold = (McFieldProp)vFieldProp[udGroupBox0_wca_Threshold.getIndex()];
				if (vFP_udGroupBox0_wca_Threshold != null)
				{
					// The cast throws InvalidCastException if the parent window returns an object
					// that is not a BaseConfigParam; a null result passes the cast and is caught
					// by the check below.
					BaseConfigParam objBase = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(vFP_udGroupBox0_wca_Threshold.sAppClassName, vFP_udGroupBox0_wca_Threshold.sAppClassFieldName);
					if (objBase != null)
					{
						// On focus gained, any parameter that is not null is drawn, whatever its
						// type.
						this.DrawImageInScreen(objBase);
					}
				}
			}
			// Same record lookup and draw as the threshold block, using the threshold-from field's
			// index.
			if (sender.Equals(udGroupBox0_wca_Threshold_from))
			{
				McFieldProp vFP_udGroupBox0_wca_Threshold_from = (McFieldProp)vFieldProp[udGroupBox0_wca_Threshold_from.getIndex()];
				if (vFP_udGroupBox0_wca_Threshold_from != null)
				{
					BaseConfigParam objBase = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(vFP_udGroupBox0_wca_Threshold_from.sAppClassName, vFP_udGroupBox0_wca_Threshold_from.sAppClassFieldName);
					if (objBase != null)
					{
						this.DrawImageInScreen(objBase);
					}
				}
			}
			// Same steps for the threshold-to field.
			if (sender.Equals(udGroupBox0_wca_Threshold_to))
			{
				McFieldProp vFP_udGroupBox0_wca_Threshold_to = (McFieldProp)vFieldProp[udGroupBox0_wca_Threshold_to.getIndex()];
				if (vFP_udGroupBox0_wca_Threshold_to != null)
				{
					BaseConfigParam objBase = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(vFP_udGroupBox0_wca_Threshold_to.sAppClassName, vFP_udGroupBox0_wca_Threshold_to.sAppClassFieldName);
					if (objBase != null)
					{
						this.DrawImageInScreen(objBase);
					}
				}
			}
			// Same steps for the product buffer field.
			if (sender.Equals(udGroupBox0_wca_Product_Buffer))
			{
				McFieldProp vFP_udGroupBox0_wca_Product_Buffer = (McFieldProp)vFieldProp[udGroupBox0_wca_Product_Buffer.getIndex()];
				if (vFP_udGroupBox0_wca_Product_Buffer != null)
				{
					BaseConfigParam objBase = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(vFP_udGroupBox0_wca_Product_Buffer.sAppClassName, vFP_udGroupBox0_wca_Product_Buffer.sAppClassFieldName);
					if (objBase != null)
					{
						this.DrawImageInScreen(objBase);
					}
				}
			}
			// Same steps for the gain field and, in the two blocks after it, for gain-from and
			// gain-to.
			if (sender.Equals(udGroupBox0_wca_Gain))
			{
				McFieldProp vFP_udGroupBox0_wca_Gain = (McFieldProp)vFieldProp[udGroupBox0_wca_Gain.getIndex()];
				if (vFP_udGroupBox0_wca_Gain != null)
				{
					BaseConfigParam objBase = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(vFP_udGroupBox0_wca_Gain.sAppClassName, vFP_udGroupBox0_wca_Gain.sAppClassFieldName);
					if (objBase != null)
					{
						this.DrawImageInScreen(objBase);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_Gain_from))
			{
				McFieldProp vFP_udGroupBox0_wca_Gain_from = (McFieldProp)vFieldProp[udGroupBox0_wca_Gain_from.getIndex()];
				if (vFP_udGroupBox0_wca_Gain_from != null)
				{
					BaseConfigParam objBase = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(vFP_udGroupBox0_wca_Gain_from.sAppClassName, vFP_udGroupBox0_wca_Gain_from.sAppClassFieldName);
					if (objBase != null)
					{
						this.DrawImageInScreen(objBase);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_Gain_to))
			{
				McFieldProp vFP_udGroupBox0_wca_Gain_to = (McFieldProp)vFieldProp[udGroupBox0_wca_Gain_to.getIndex()];
				if (vFP_udGroupBox0_wca_Gain_to != null)
				{
					BaseConfigParam objBase = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(vFP_udGroupBox0_wca_Gain_to.sAppClassName, vFP_udGroupBox0_wca_Gain_to.sAppClassFieldName);
					if (objBase != null)
					{
						this.DrawImageInScreen(objBase);
					}
				}
			}
		}
		
		/// <summary>
		/// Code for processFocusLost
		/// </summary>
		/// <param name="sender">
		/// Object that genereted the event
		/// </param>
		/// <param name="e">
		/// EventArgs
		/// </param>
		public override void processFocusLost(System.Object sender, System.EventArgs e)
		{
			// A null sender returns early, because sender.Equals below would otherwise throw
			// NullReferenceException.
			if(sender==null)
				return;
			if(sender.Equals(udGroupBox0_wca_Threshold))
			{	
				// setToAttr runs before the lookup, so it is called even when no property record
				// or parameter is found for the field.
				udGroupBox0_wca_Threshold.setToAttr();
				McFieldProp vFP_udGroupBox0_wca_Threshold = (McFieldProp)vFieldProp[udGroupBox0_wca_Threshold.getIndex()];
				if (vFP_udGroupBox0_wca_Threshold != null)
				{
					BaseConfigParam objBase = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(vFP_udGroupBox0_wca_Threshold.sAppClassName, vFP_udGroupBox0_wca_Threshold.sAppClassFieldName);
					// Unlike focus gained, only parameters whose GetParamType is ListConfigParam
					// are drawn again; the && short-circuit keeps GetParamType from being called
					// on null.
					if (objBase != null && objBase.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						this.DrawImageInScreen(objBase);
					}
				}
			}
			// Each remaining block repeats the same three steps for its own field: setToAttr,
			// record lookup, and a draw for list parameters only.
			if(sender.Equals(udGroupBox0_wca_Threshold_from))
			{	
				udGroupBox0_wca_Threshold_from.setToAttr();
				McFieldProp vFP_udGroupBox0_wca_Threshold_from = (McFieldProp)vFieldProp[udGroupBox0_wca_Threshold_from.getIndex()];
				if (vFP_udGroupBox0_wca_Threshold_from != null)
				{
					BaseConfigParam objBase = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(vFP_udGroupBox0_wca_Threshold_from.sAppClassName, vFP_udGroupBox0_wca_Threshold_from.sAppClassFieldName);
					if (objBase != null && objBase.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						this.DrawImageInScreen(objBase);
					}
				}
			}
			if(sender.Equals(udGroupBox0_wca_Threshold_to))
			{	
				udGroupBox0_wca_Threshold_to.setToAttr();
				McFieldProp vFP_udGroupBox0_wca_Threshold_to = (McFieldProp)vFieldProp[udGroupBox0_wca_Threshold_to.getIndex()];
				if (vFP_udGroupBox0_wca_Threshold_to != null)
				{
					BaseConfigParam objBase = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(vFP_udGroupBox0_wca_Threshold_to.sAppClassName, vFP_udGroupBox0_wca_Threshold_to.sAppClassFieldName);
					if (objBase != null && objBase.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						this.DrawImageInScreen(objBase);
					}
				}
			}
			if(sender.Equals(udGroupBox0_wca_Product_Buffer))
			{	
				udGroupBox0_wca_Product_Buffer.setToAttr();
				McFieldProp vFP_udGroupBox0_wca_Product_Buffer = (McFieldProp)vFieldProp[udGroupBox0_wca_Product_Buffer.getIndex()];
				if (vFP_udGroupBox0_wca_Product_Buffer != null)
				{
					BaseConfigParam objBase = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(vFP_udGroupBox0_wca_Product_Buffer.sAppClassName, vFP_udGroupBox0_wca_Product_Buffer.sAppClassFieldName);
					if (objBase != null && objBase.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						this.DrawImageInScreen(objBase);
					}
				}
			}
			if(sender.Equals(udGroupBox0_wca_Gain))
			{	
				udGroupBox0_wca_Gain.setToAttr();
				McFieldProp vFP_udGroupBox0_wca_Gain = (McFieldProp)vFieldProp[udGroupBox0_wca_Gain.getIndex()];
				if (vFP_udGroupBox0_wca_Gain != null)
				{
					BaseConfigParam objBase = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(vFP_udGroupBox0_wca_Gain.sAppClassName, vFP_udGroupBox0_wca_Gain.sAppClassFieldName);
					if (objBase != null && objBase.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						this.DrawImageInScreen(objBase);
					}
				}
			}
			if(sender.Equals(udGroupBox0_wca_Gain_from))
			{	
				udGroupBox0_wca_Gain_from.setToAttr();
				McFieldProp vFP_udGroupBox0_wca_Gain_from = (McFieldProp)vFieldProp[udGroupBox0_wca_Gain_from.getIndex()];
				if (vFP_udGroupBox0_wca_Gain_from != null)
				{
					BaseConfigParam objBase = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(vFP_udGroupBox0_wca_Gain_from.sAppClassName, vFP_udGroupBox0_wca_Gain_from.sAppClassFieldName);
					if (objBase != null && objBase.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						this.DrawImageInScreen(objBase);
					}
				}
			}
			if(sender.Equals(udGroupBox0_wca_Gain_to))
			{	
				udGroupBox0_wca_Gain_to.setToAttr();
				McFieldProp vFP_udGroupBox0_wca_Gain_to = (McFieldProp)vFieldProp[udGroupBox0_wca_Gain_to.getIndex()];
				if (vFP_udGroupBox0_wca_Gain_to != null)
				{
					BaseConfigParam objBase = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(vFP_udGroupBox0_wca_Gain_to.sAppClassName, vFP_udGroupBox0_wca_Gain_to.sAppClassFieldName);
					if (objBase != null && objBase.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						this.DrawImageInScreen(objBase);
					}
				}
			}
		}
		
		/// <summary>
		/// Code for setItemCheckStatus
		/// </summary>
		/// <param name="b">
		/// Flag to check if item is checked or not
		/// </param>
		public override void setItemCheckStatus(bool b)
		{
			// The flag is stored by the parent window, so getItemCheckStatus below reads it back
			// from the same place.
			this.getWindowParent().setItemCheckStatus(b);
		}
		
		/// <summary>
		/// Code for getItemCheckStatus
		/// </summary>
		/// <returns>
		///  Check status of an item
		/// </returns>
		/// <param name="comp">
		/// McIntComponent
		/// </param>
		public override bool getItemCheckStatus(McIntComponent comp)
		{
			// The answer for the given component comes entirely from the parent window.
			return this.getWindowParent().getItemCheckStatus(comp);
		}
		
		/// <summary>
		/// Code for udClose
		/// </summary>
		public override void udClose()
		{			
		}		
		
		/// <summary>
		/// Code for getChild
		/// </summary>
		/// <param name="ButtonName">
		/// String Object
		/// </param>
		/// <returns>
		/// Array of String containing child of ButtonName
		/// </returns>
		private string[] getChild(string ButtonName)
		{			
			// Returns a new empty array for every button name; the argument is not read.
			return new string[0];
		}
		
		/// <summary>
		/// Code for getGroupButton
		/// </summary>
		/// <returns>
		/// GroupButtonList Object
		/// </returns>
		public gu_vertGroupButtonList getGroupButton()
		{
			// Returns the same list that makeAllViewOnly switches to view-only, so callers act on
			// the buttons shown by this control.
			return VertGroupButtonList;
		}
		
		/// <summary>
		/// Code for Disabling every component on the screen
		/// </summary>
		public void makeAllViewOnly()
		{
			// This control is disabled first, and then the group button list puts its own buttons
			// into view-only mode through its makeAllViewOnly.
			this.setEnable(false);
			VertGroupButtonList.makeAllViewOnly();
		}
		
		/// <summary>
		/// Code for processButtonClick		
		/// ButtonName
		/// </summary>
		/// <param name="sender">
		/// Object that genereted the event
		/// </param>
		public override void processButtonClick(Object sender)
		{
			// A click is ignored unless bItemCheckStatus is true, so no thread is started and
			// btnObj keeps its earlier value.
			if (this.bItemCheckStatus)
			{
				// ThreadStart passes no arguments, so the clicked control is kept in btnObj for
				// procBut to read; a later click replaces it.
				this.btnObj = sender;
				// The new thread lets this method return to the UI thread at once; code running on
				// it must not touch Windows Forms controls directly.
				System.Threading.Thread th = new System.Threading.Thread(new System.Threading.ThreadStart(procBut));
				th.Start();
			}
		}
		
		/// <summary>
		/// Processing of a button click event is performed here
		/// </summary>
		public void procBut()
		{
		}
		
		/// <summary>
		/// Code for setting Panel Parent
		/// </summary>
		/// <param name="parent">
		/// gu_JPanel Object
		/// </param>
		public override void setPanelParent(gu_JPanel parent)
		{
			// The panel stored here is the target of HandleInvalidValue; until this is called it
			// stays null and invalid-value calls are dropped.
			this.panelParent = parent;
		}
	}
}
