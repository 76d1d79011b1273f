/*
 * Routes focus, validity, check-status and button events for a panel that edits eight custom-unit
 * group-box fields. On focus gained or lost, the sender is compared with each field in turn. A
 * match uses the field's index to fetch its McFieldProp from vFieldProp, then asks the parent
 * window for the BaseConfigParam behind that property's class and field names. It passes that
 * parameter to DrawImageInScreen. Check status is answered by the parent window, while
 * invalid-value notices reach panelParent only after setPanelParent has stored it and the control
 * is a wizard child.
 */
using System;
using System.Windows.Forms;
using Drawing = System.Drawing;
using System.Resources;

using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
	public partial class ctrl_DevCustomUnit : UdBase
    {
		#region Object Members

        /// <summary>
        /// Forwards the flag only when both conditions hold, so a standalone control, or a wizard
        /// child whose parent was never set through setPanelParent, drops the notice without
        /// effect.
        /// </summary>
        public override void HandleInvalidValue(bool IsInvalid)
        {
            if (_IsWizardChild && panelParent != null)
            {
                panelParent.HandleInvalidValue(IsInvalid);
            }
        }

        /// <summary>
        /// Has an empty body, so calling it leaves every field value unchanged.
        /// </summary>
        public void Clear()
        {
        }

		/// <summary>
		/// Overrides the base paint with nothing, so this control adds no drawing of its own here.
		/// </summary>
		public override void paint()
		{
		}

		#endregion
		#region Interface Implementations

		/// <summary>
		/// The eight checks are separate if blocks rather than else-if. A sender matching none of
		/// the fields draws nothing. Unlike processFocusLost, every match redraws whatever the
		/// parameter type.
		/// </summary>
		public override void processFocusGained(Object sender, EventArgs e)
		{
            if (sender.Equals(udGroupBox0_wca_Custom_Unit_Label))
            { McFieldProp mcfp = (McFieldProp)vFieldProp[udGroupBox0_wca_Custom_Unit_Label.getIndex()];
                if (mcfp != null)
                {
                    // The parent window must be a WinBase for this cast. The lookup uses the
                    // property's application class name and field name, and a null result leaves
                    // the screen image as it was.
                    BaseConfigParam p = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcfp.sAppClassName, mcfp.sAppClassFieldName);
                    if (p != null)
                    { DrawImageInScreen(p); }
                }
            }	
			// Same lookup-and-draw sequence as the label field, keyed by this field's own index.
			if(sender.Equals(udGroupBox0_wca_Custom_Unit)) {
                McFieldProp mcfp = (McFieldProp)vFieldProp[udGroupBox0_wca_Custom_Unit.getIndex()];
                if (mcfp != null)
                {
                    BaseConfigParam p = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcfp.sAppClassName, mcfp.sAppClassFieldName);
                    if (p != null)
                    { DrawImageInScreen(p); }
                }
            }
            if (sender.Equals(udGroupBox0_wca_Custom_Unit_Buffer))
            { McFieldProp mcfp = (McFieldProp)vFieldProp[udGroupBox0_wca_Custom_Unit_Buffer.getIndex()];
                if (mcfp != null)
                {
                    BaseConfigParam p = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcfp.sAppClassName, mcfp.sAppClassFieldName);
                    if (p != null)
                    { DrawImageInScreen(p); }
                }
            }				
			// The ratio, from, to and ratio-buffer fields below follow the same pattern, each
			// using its own vFieldProp entry.
			if(sender.Equals(udGroupBox0_wca_Custom_Length_Ratio)) {
                McFieldProp mcfp = (McFieldProp)vFieldProp[udGroupBox0_wca_Custom_Length_Ratio.getIndex()];
                if (mcfp != null)
                {
                    BaseConfigParam p = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcfp.sAppClassName, mcfp.sAppClassFieldName);
                    if (p != null)
                    { DrawImageInScreen(p); }
                }
            }
			if(sender.Equals(udGroupBox0_wca_CustomLengthRatio_from)) {
                McFieldProp mcfp = (McFieldProp)vFieldProp[udGroupBox0_wca_CustomLengthRatio_from.getIndex()];
                if (mcfp != null)
                {
                    BaseConfigParam p = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcfp.sAppClassName, mcfp.sAppClassFieldName);
                    if (p != null)
                    { DrawImageInScreen(p); }
                }
            }
            if (sender.Equals(udGroupBox0_wca_CustomLengthRatio_to))
            { McFieldProp mcfp = (McFieldProp)vFieldProp[udGroupBox0_wca_CustomLengthRatio_to.getIndex()];
                if (mcfp != null)
                {
                    BaseConfigParam p = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcfp.sAppClassName, mcfp.sAppClassFieldName);
                    if (p != null)
                    { DrawImageInScreen(p); }
                }
            }
            if (sender.Equals(udGroupBox0_wca_Custom_Length_Ratio_Buffer))
            { McFieldProp mcfp = (McFieldProp)vFieldProp[udGroupBox0_wca_Custom_Length_Ratio_Buffer.getIndex()];
                if (mcfp != null)
                {
                    BaseConfigParam p = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcfp.sAppClassName, mcfp.sAppClassFieldName);
                    if (p != null)
                    { DrawImageInScreen(p); }
                }
            }				
			// Last check; after it the method returns with no other side effect.
			if(sender.Equals(udGroupBox0_wca_DevCustomConvUnit)) {
                McFieldProp mcfp = (McFieldProp)vFieldProp[udGroupBox0_wca_DevCustomConvUnit.getIndex()];
                if (mcfp != null)
                {
                    BaseConfigParam p = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcfp.sAppClassName, mcfp.sAppClassFieldName);
                    if (p != null)
                    { DrawImageInScreen(p); }
                }
            }
		}

        /// <summary>
        /// Each branch first calls setToAttr on the field, then repeats the focus-gained lookup. It
        /// redraws only for list parameters.
        /// </summary>
        public override void processFocusLost(Object sender, EventArgs e)
		{
            if (sender == null) { return; }
			// setToAttr runs before the mapping lookup, so it still applies when no McFieldProp or
			// parameter is found.
			if(sender.Equals(udGroupBox0_wca_Custom_Unit_Label)) { udGroupBox0_wca_Custom_Unit_Label.setToAttr(); 
                
                McFieldProp mcfp = (McFieldProp)vFieldProp[udGroupBox0_wca_Custom_Unit_Label.getIndex()];
                if (mcfp != null)
                {
                    BaseConfigParam p = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcfp.sAppClassName, mcfp.sAppClassFieldName);
                    // Only a parameter whose type is ListConfigParam redraws on focus loss. For
                    // example, a plain value parameter keeps the image drawn when the field gained
                    // focus.
                    if (p != null && p.GetParamType() == BaseVar.ParamType.ListConfigParam)
                    { DrawImageInScreen(p); }
                }
            }
			// Same setToAttr-then-list-check sequence, applied to the custom unit field.
			if(sender.Equals(udGroupBox0_wca_Custom_Unit)) { udGroupBox0_wca_Custom_Unit.setToAttr(); 
                
                McFieldProp mcfp = (McFieldProp)vFieldProp[udGroupBox0_wca_Custom_Unit.getIndex()];
                if (mcfp != null)
                {
                    BaseConfigParam p = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcfp.sAppClassName, mcfp.sAppClassFieldName);
                    if (p != null && p.GetParamType() == BaseVar.ParamType.ListConfigParam)
                    { DrawImageInScreen(p); }
                }
            }
			if(sender.Equals(udGroupBox0_wca_Custom_Unit_Buffer)) { udGroupBox0_wca_Custom_Unit_Buffer.setToAttr(); 
                
                McFieldProp mcfp = (McFieldProp)vFieldProp[udGroupBox0_wca_Custom_Unit_Buffer.getIndex()];
                if (mcfp != null)
                {
                    BaseConfigParam p = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcfp.sAppClassName, mcfp.sAppClassFieldName);
                    if (p != null && p.GetParamType() == BaseVar.ParamType.ListConfigParam)
                    { DrawImageInScreen(p); }
                }
            }
			if(sender.Equals(udGroupBox0_wca_Custom_Length_Ratio)) { udGroupBox0_wca_Custom_Length_Ratio.setToAttr(); 
                
                McFieldProp mcfp = (McFieldProp)vFieldProp[udGroupBox0_wca_Custom_Length_Ratio.getIndex()];
                if (mcfp != null)
                {
                    BaseConfigParam p = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcfp.sAppClassName, mcfp.sAppClassFieldName);
                    if (p != null && p.GetParamType() == BaseVar.ParamType.ListConfigParam)
                    { DrawImageInScreen(p); }
                }
            }
			if(sender.Equals(udGroupBox0_wca_CustomLengthRatio_from)) { udGroupBox0_wca_CustomLengthRatio_from.setToAttr(); 
                
                McFieldProp mcfp = (McFieldProp)vFieldProp[udGroupBox0_wca_CustomLengthRatio_from.getIndex()];
                if (mcfp != null)
                {
                    BaseConfigParam p = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcfp.sAppClassName, mcfp.sAppClassFieldName);
                    if (p != null && p.GetParamType() == BaseVar.ParamType.ListConfigParam)
                    { DrawImageInScreen(p); }
                }
            }
			if(sender.Equals(udGroupBox0_wca_CustomLengthRatio_to)) { udGroupBox0_wca_CustomLengthRatio_to.setToAttr(); 
                
                McFieldProp mcfp = (McFieldProp)vFieldProp[udGroupBox0_wca_CustomLengthRatio_to.getIndex()];
                if (mcfp != null)
                {
                    BaseConfigParam p = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcfp.sAppClassName, mcfp.sAppClassFieldName);
                    if (p != null && p.GetParamType() == BaseVar.ParamType.ListConfigParam)
                    { DrawImageInScreen(p); }
                }
            }
			if(sender.Equals(udGroupBox0_wca_Custom_Length_Ratio_Buffer)) { udGroupBox0_wca_Custom_Length_Ratio_Buffer.setToAttr(); 
                
                McFieldProp mcfp = (McFieldProp)vFieldProp[udGroupBox0_wca_Custom_Length_Ratio_Buffer.getIndex()];
                if (mcfp != null)
                {
                    BaseConfigParam p = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcfp.sAppClassName, mcfp.sAppClassFieldName);
                    if (p != null && p.GetParamType() == BaseVar.ParamType.ListConfigParam)
                    { DrawImageInScreen(p); }
                }
            }
			// Final branch; a sender matching no field gets neither setToAttr nor a redraw.
			if(sender.Equals(udGroupBox0_wca_DevCustomConvUnit)) { udGroupBox0_wca_DevCustomConvUnit.setToAttr(); 
                
                McFieldProp mcfp = (McFieldProp)vFieldProp[udGroupBox0_wca_DevCustomConvUnit.getIndex()];
                if (mcfp != null)
                {
                    BaseConfigParam p = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcfp.sAppClassName, mcfp.sAppClassFieldName);
                    if (p != null && p.GetParamType() == BaseVar.ParamType.ListConfigParam)
                    { DrawImageInScreen(p); }
                }
            }
		}

		/// <summary>
		/// Check status is kept by the parent window, not this control, so setting it here changes
		/// what the parent reports for every component.
		/// </summary>
		public override void setItemCheckStatus(bool b)
		{
			getWindowParent().setItemCheckStatus(b);
		}
		/// <summary>
		/// Asks the parent window for the component's status; the result gates processButtonClick
		/// through bItemCheckStatus only as far as that field tracks it.
		/// </summary>
		public override bool getItemCheckStatus(McIntComponent comp)
		{
			return getWindowParent().getItemCheckStatus(comp);
		}
		
		#endregion

		/// <summary>
		/// Closing this control needs no cleanup of its own.
		/// </summary>
		public override void udClose()
		{
		}
		
		#region Pintake
		/// <summary>
		/// Returns an empty array for every button name, so a caller always gets zero children.
		/// </summary>
		private String[] getChild(String ButtonName)
		{
			String[] outv={};

			
			return outv;
		}
		
		/// <summary>
		/// Exposes the vertical button list so callers can drive it directly.
		/// </summary>
		public gu_vertGroupButtonList getGroupButton() { return VertGroupButtonList; }
		/// <summary>
		/// Disables this control through the base class first, then puts every button in the list
		/// into view-only mode.
		/// </summary>
		public void makeAllViewOnly()
		{
			base.setEnable(false);
			VertGroupButtonList.makeAllViewOnly();
		}
		
		/// <summary>
		/// A click is acted on only while bItemCheckStatus is true; otherwise it is ignored.
		/// </summary>
		public override void processButtonClick(Object sender)
		{
			if(bItemCheckStatus) { 
                // The sender is saved in the shared btnObj field before the thread starts, and
                // each accepted click overwrites it.
                btnObj=sender; 
                // Each accepted click starts a new thread running procBut, so the handler returns
                // without waiting for it.
                System.Threading.Thread proc = new System.Threading.Thread(new System.Threading.ThreadStart(procBut));
			    proc.Start();
            }
		}
		/// <summary>
		/// Runs on the worker thread started by processButtonClick, not on the UI thread.
		/// </summary>
		public void procBut()
		{
      
        }
		
		#endregion

        public override void setPanelParent(gu_JPanel parent)
        {
            // Sets the target that HandleInvalidValue forwards to; a later call replaces it.
            this.panelParent = parent;
        }
	}
}
