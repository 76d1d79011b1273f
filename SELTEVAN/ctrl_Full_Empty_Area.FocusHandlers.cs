/*
 * Handles focus, validity and button events for a control holding six group boxes. When one of
 * these boxes gains or loses focus, its index selects a McFieldProp from vFieldProp. The parent
 * window resolves that entry's class name and field name to a BaseConfigParam, which
 * DrawImageInScreen then draws. Item check status is passed through to the enclosing WinBase
 * window, and invalid-value notices go to the panel parent stored by setPanelParent.
 */
using System;
using System.Windows.Forms;

using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
using System.Threading;


namespace SELTEVAN
{
	public partial class ctrl_Full_Empty_Area : UdBase
    {
		/// <summary>
		/// Forwards the invalid flag only when this control is a wizard child and setPanelParent
		/// has stored a non-null parent; in every other case the flag goes no further than this
		/// method.
		/// </summary>
		public override void HandleInvalidValue(bool IsInvalid)
		{
			if(_IsWizardChild)
			if(panelParent != null)
				panelParent.HandleInvalidValue(IsInvalid);
		}
		
        public void Clear()
        {
        }
		public override void paint() 
		{						
		}
        /// <summary>
        /// Any non-null parameter found for the focused box is drawn, whatever its type; focus loss
        /// adds a type check before drawing.
        /// </summary>
        public override void processFocusGained(Object sender, System.EventArgs e)
        {
		    McFieldProp mcFP;
            BaseConfigParam objParam;

            // A match uses the box's own getIndex to pick its McFieldProp, so the order of
            // vFieldProp must agree with the indexes the group boxes report; a null entry skips
            // drawing.
            if (sender.Equals(udGroupBox0_wca_FullArea))
            {
                mcFP = (McFieldProp)vFieldProp[udGroupBox0_wca_FullArea.getIndex()];
                if (mcFP != null)
                {
                    // getWindowParent must return a WinBase, or this cast throws
                    // InvalidCastException before any lookup happens.
                    objParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcFP.sAppClassName, mcFP.sAppClassFieldName);
                    if (objParam != null) DrawImageInScreen(objParam);
                }

            }

            // The blocks are separate if statements rather than else-if, so every comparison is
            // still made after a match.
            if (sender.Equals(udGroupBox0_wca_FullArea_from))
            {
                mcFP = (McFieldProp)vFieldProp[udGroupBox0_wca_FullArea_from.getIndex()];
                if (mcFP != null)
                {
                    objParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcFP.sAppClassName, mcFP.sAppClassFieldName);
                    if (objParam != null) DrawImageInScreen(objParam);
                }

            }

            if (sender.Equals(udGroupBox0_wca_FullArea_to))
            {
                mcFP = (McFieldProp)vFieldProp[udGroupBox0_wca_FullArea_to.getIndex()];
                if (mcFP != null)
                {
                    objParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcFP.sAppClassName, mcFP.sAppClassFieldName);
                    if (objParam != null) DrawImageInScreen(objParam);
                }

            }

            if (sender.Equals(udGroupBox0_wca_EmptyArea))
            {
                mcFP = (McFieldProp)vFieldProp[udGroupBox0_wca_EmptyArea.getIndex()];
                if (mcFP != null)
                {
                    objParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcFP.sAppClassName, mcFP.sAppClassFieldName);
                    if (objParam != null) DrawImageInScreen(objParam);
                }

            }

            if (sender.Equals(udGroupBox0_wca_EmptyArea_from))
            {
                mcFP = (McFieldProp)vFieldProp[udGroupBox0_wca_EmptyArea_from.getIndex()];
                if (mcFP != null)
                {
                    objParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcFP.sAppClassName, mcFP.sAppClassFieldName);
                    if (objParam != null) DrawImageInScreen(objParam);
                }

            }

            if (sender.Equals(udGroupBox0_wca_EmptyArea_to))
            {
                mcFP = (McFieldProp)vFieldProp[udGroupBox0_wca_EmptyArea_to.getIndex()];
                if (mcFP != null)
                {
                    objParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcFP.sAppClassName, mcFP.sAppClassFieldName);
                    if (objParam != null) DrawImageInScreen(objParam);
                }

            }

        }
		
        /// <summary>
        /// For a matching box the order is fixed: setToAttr first, then the McFieldProp lookup,
        /// then parameter resolution through the parent window, then a conditional redraw.
        /// </summary>
        public override void processFocusLost(Object sender, System.EventArgs e)
        {
		// A null sender returns here, before any of the Equals calls below are made on it.
		if(sender ==null)return ;
		McFieldProp mcFP;
        BaseConfigParam objParam;

            if (sender.Equals(udGroupBox0_wca_FullArea))
            {
                // setToAttr runs even when no McFieldProp or parameter is later found for this
                // box, so it does not depend on the lookup succeeding.
                udGroupBox0_wca_FullArea.setToAttr();
                mcFP = (McFieldProp)vFieldProp[udGroupBox0_wca_FullArea.getIndex()];
                if (mcFP != null)
                {
                    objParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcFP.sAppClassName, mcFP.sAppClassFieldName);
                    // Only parameters whose GetParamType is ListConfigParam are redrawn on focus
                    // loss; parameters of other types found here are not drawn.
                    if (objParam != null && objParam.GetParamType() == BaseVar.ParamType.ListConfigParam) DrawImageInScreen(objParam);
                }

            }

            if (sender.Equals(udGroupBox0_wca_FullArea_from))
            {
                udGroupBox0_wca_FullArea_from.setToAttr();
                mcFP = (McFieldProp)vFieldProp[udGroupBox0_wca_FullArea_from.getIndex()];
                if (mcFP != null)
                {
                    objParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcFP.sAppClassName, mcFP.sAppClassFieldName);
                    if (objParam != null && objParam.GetParamType() == BaseVar.ParamType.ListConfigParam) DrawImageInScreen(objParam);
                }

            }

            if (sender.Equals(udGroupBox0_wca_FullArea_to))
            {
                udGroupBox0_wca_FullArea_to.setToAttr();
                mcFP = (McFieldProp)vFieldProp[udGroupBox0_wca_FullArea_to.getIndex()];
                if (mcFP != null)
                {
                    objParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcFP.sAppClassName, mcFP.sAppClassFieldName);
                    if (objParam != null && objParam.GetParamType() == BaseVar.ParamType.ListConfigParam) DrawImageInScreen(objParam);
                }

            }

            if (sender.Equals(udGroupBox0_wca_EmptyArea))
            {
                udGroupBox0_wca_EmptyArea.setToAttr();
                mcFP = (McFieldProp)vFieldProp[udGroupBox0_wca_EmptyArea.getIndex()];
                if (mcFP != null)
                {
                    objParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcFP.sAppClassName, mcFP.sAppClassFieldName);
                    if (objParam != null && objParam.GetParamType() == BaseVar.ParamType.ListConfigParam) DrawImageInScreen(objParam);
                }

            }

            if (sender.Equals(udGroupBox0_wca_EmptyArea_from))
            {
                udGroupBox0_wca_EmptyArea_from.setToAttr();
                mcFP = (McFieldProp)vFieldProp[udGroupBox0_wca_EmptyArea_from.getIndex()];
                if (mcFP != null)
                {
                    objParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcFP.sAppClassName, mcFP.sAppClassFieldName);
                    if (objParam != null && objParam.GetParamType() == BaseVar.ParamType.ListConfigParam) DrawImageInScreen(objParam);
                }

            }

            if (sender.Equals(udGroupBox0_wca_EmptyArea_to))
            {
                udGroupBox0_wca_EmptyArea_to.setToAttr();
                mcFP = (McFieldProp)vFieldProp[udGroupBox0_wca_EmptyArea_to.getIndex()];
                if (mcFP != null)
                {
                    objParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcFP.sAppClassName, mcFP.sAppClassFieldName);
                    if (objParam != null && objParam.GetParamType() == BaseVar.ParamType.ListConfigParam) DrawImageInScreen(objParam);
                }

            }

           
        }
		/// <summary>
		/// No check status is kept in this control; the setter and the getter below both delegate
		/// to the parent window, cast to WinBase.
		/// </summary>
		public override void setItemCheckStatus( bool b)
		{
			((WinBase)this.getWindowParent()).setItemCheckStatus(b);
		}
		
		public override bool getItemCheckStatus(McIntComponent comp)
		{
			return ((WinBase)this.getWindowParent()).getItemCheckStatus(comp);
		}
		public override void udClose()
		{
		}
		private string[] getChild(string ButtonName)
		{			
			string[] tmp;
			string[] tmpArr = new string[0];			
			{				
				tmp = tmpArr;
			}			
			return tmp;
		}
    	/// <summary>
    	/// Returns the same vertical group button list that makeAllViewOnly puts into view-only
    	/// mode.
    	/// </summary>
    	public gu_vertGroupButtonList getGroupButton()
		{
			return VertGroupButtonList;
		}
		/// <summary>
		/// The control is disabled through setEnable(false) first, and the button list is then made
		/// view-only with its own call.
		/// </summary>
		public void makeAllViewOnly() {
			setEnable(false);
			VertGroupButtonList.makeAllViewOnly();
		}
		/// <summary>
		/// When bItemCheckStatus is false the click is ignored. Otherwise the sender is stored in
		/// the shared btnObj field and procBut starts on a new thread, so this handler returns
		/// without waiting for it.
		/// </summary>
		public override void processButtonClick(object sender)
		{			
			if ( bItemCheckStatus)
			{				
				btnObj = sender;
				Thread btnThread = new Thread(new ThreadStart(procBut));								
				btnThread.Start();											
			}
		}
		public void procBut() {	
		}
		/// <summary>
		/// Stores the parent to which HandleInvalidValue forwards; until this is called, that
		/// forwarding is skipped by its null check.
		/// </summary>
		public override void setPanelParent(gu_JPanel parent)
		{
			panelParent = parent;
		}
	}
}
