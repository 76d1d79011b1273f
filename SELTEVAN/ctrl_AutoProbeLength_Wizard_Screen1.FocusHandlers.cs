/*
 * Routes focus, validity, check-status and button events for a wizard screen control that has six
 * group-box fields: a start and an end, each with from and to. When a field gains focus, its
 * property entry is looked up in vFieldProp by the field's index, the matching config parameter is
 * fetched from the parent window, and DrawImageInScreen shows it. When a field loses focus, it
 * first applies setToAttr, and a redraw happens only for list-type parameters. Validity reports go
 * up to the panel parent, which setPanelParent must supply first; check status is handled by the
 * window parent. A button click starts a background thread running procBut, but only when
 * bItemCheckStatus is set.
 */
using System;
using System.Threading;
using System.Data.SqlClient;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;

namespace SELTEVAN 
{
	//*****************************************
	public partial class ctrl_AutoProbeLength_Wizard_Screen1 : UdBase
	{
        //**************************   
        public override void HandleInvalidValue(bool IsInvalid)
        {
            // The invalid flag is passed on only when this control is a wizard child and a panel
            // parent has been set; in any other case it is dropped without notice.
            if (_IsWizardChild == true)
            {
                if (panelParent != null)
                {
                    panelParent.HandleInvalidValue(IsInvalid);
                }
            }
        }		
		//**************************
		public void Clear()
		{
		}
		//**************************
		public override void paint()
		{
		}

        //**************************
        public override void processFocusGained(object sender, System.EventArgs e)
		{
			McFieldProp udFieldProp;
			BaseConfigParam b;
		
			// The six blocks are separate ifs rather than else-if, and each repeats the same steps
			// for its own field: find the property entry, fetch the parameter, then draw.
			if (sender.Equals(this.udGroupBox0_wca_AutoProbeLengthStart))
			{
				// vFieldProp is indexed by the field's getIndex value. A null entry means the
				// field has no property entry, so nothing is drawn.
				udFieldProp = (McFieldProp) vFieldProp[this.udGroupBox0_wca_AutoProbeLengthStart.getIndex()];
				if (udFieldProp != null)
				{
					// The parameter is found by its application class name and field name. The
					// window parent must be a WinBase, or this cast throws InvalidCastException.
					b = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(udFieldProp.sAppClassName, udFieldProp.sAppClassFieldName);
					if (b != null)
						DrawImageInScreen(b);
				}
			}
            // The same lookup and draw as above, for the start "from" field.
            if (sender.Equals(this.udGroupBox0_wca_AutoProbeLengthStart_from))
			{
                udFieldProp = (McFieldProp)vFieldProp[this.udGroupBox0_wca_AutoProbeLengthStart_from.getIndex()];
				if (udFieldProp != null)
				{
					b = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(udFieldProp.sAppClassName, udFieldProp.sAppClassFieldName);
					if (b != null)
						DrawImageInScreen(b);
				}
			}
            if (sender.Equals(this.udGroupBox0_wca_AutoProbeLengthStart_to))
			{
                udFieldProp = (McFieldProp)vFieldProp[this.udGroupBox0_wca_AutoProbeLengthStart_to.getIndex()];
				if (udFieldProp != null)
				{
					b = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(udFieldProp.sAppClassName, udFieldProp.sAppClassFieldName);
					if (b != null)
						DrawImageInScreen(b);
				}
			}
            // The same steps again for the end field and, below it, the end "from" and "to"
            // fields.
            if (sender.Equals(this.udGroupBox0_wca_AutoProbeLengthEnd))
			{
                udFieldProp = (McFieldProp)vFieldProp[this.udGroupBox0_wca_AutoProbeLengthEnd.getIndex()];
				if (udFieldProp != null)
				{
					b = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(udFieldProp.sAppClassName, udFieldProp.sAppClassFieldName);
					if (b != null)
						DrawImageInScreen(b);
				}
			}
            if (sender.Equals(this.udGroupBox0_wca_AutoProbeLengthEnd_from))
			{
                udFieldProp = (McFieldProp)vFieldProp[this.udGroupBox0_wca_AutoProbeLengthEnd_from.getIndex()];
				if (udFieldProp != null)
				{
					b = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(udFieldProp.sAppClassName, udFieldProp.sAppClassFieldName);
					if (b != null)
						DrawImageInScreen(b);
				}
			}
            if (sender.Equals(this.udGroupBox0_wca_AutoProbeLengthEnd_to))
			{
                udFieldProp = (McFieldProp)vFieldProp[this.udGroupBox0_wca_AutoProbeLengthEnd_to.getIndex()];
				if (udFieldProp != null)
				{
					b = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(udFieldProp.sAppClassName, udFieldProp.sAppClassFieldName);
					if (b != null)
						DrawImageInScreen(b);
				}
			}
			
		}
		
		//**************************
        public override void processFocusLost(object sender, System.EventArgs e)
		{
			McFieldProp udFieldProp;
			BaseConfigParam b;
			
			// A null sender returns here, before any Equals call is made on it.
			if (sender == null)
				return;

			if (sender.Equals(this.udGroupBox0_wca_AutoProbeLengthStart))
			{
                // setToAttr runs before the property lookup, so the field is updated even when it
                // has no property entry or parameter.
                this.udGroupBox0_wca_AutoProbeLengthStart.setToAttr();
				udFieldProp = (McFieldProp) vFieldProp[this.udGroupBox0_wca_AutoProbeLengthStart.getIndex()];
				if (udFieldProp != null)
				{
					b = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(udFieldProp.sAppClassName, udFieldProp.sAppClassFieldName);
					// After focus is lost, only list-type parameters are redrawn; every other type
					// keeps whatever is already on screen.
					if (b != null)
						if (b.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
							DrawImageInScreen(b);
				}
			}
            // Each remaining block applies setToAttr, then redraws list parameters, for its own
            // field.
            if (sender.Equals(this.udGroupBox0_wca_AutoProbeLengthStart_from))
			{
                this.udGroupBox0_wca_AutoProbeLengthStart_from.setToAttr();
                udFieldProp = (McFieldProp)vFieldProp[this.udGroupBox0_wca_AutoProbeLengthStart_from.getIndex()];
				if (udFieldProp != null)
				{
					b = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(udFieldProp.sAppClassName, udFieldProp.sAppClassFieldName);
					if (b != null)
						if (b.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
							DrawImageInScreen(b);
				}
			}
            if (sender.Equals(this.udGroupBox0_wca_AutoProbeLengthStart_to))
			{
                this.udGroupBox0_wca_AutoProbeLengthStart_to.setToAttr();
                udFieldProp = (McFieldProp)vFieldProp[this.udGroupBox0_wca_AutoProbeLengthStart_to.getIndex()];
				if (udFieldProp != null)
				{
					b = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(udFieldProp.sAppClassName, udFieldProp.sAppClassFieldName);
					if (b != null)
						if (b.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
							DrawImageInScreen(b);
				}
			}
            if (sender.Equals(this.udGroupBox0_wca_AutoProbeLengthEnd))
			{
                this.udGroupBox0_wca_AutoProbeLengthEnd.setToAttr();
                udFieldProp = (McFieldProp)vFieldProp[this.udGroupBox0_wca_AutoProbeLengthEnd.getIndex()];
				if (udFieldProp != null)
				{
					b = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(udFieldProp.sAppClassName, udFieldProp.sAppClassFieldName);
					if (b != null)
						if (b.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
							DrawImageInScreen(b);
				}
			}
            if (sender.Equals(this.udGroupBox0_wca_AutoProbeLengthEnd_from))
			{
                this.udGroupBox0_wca_AutoProbeLengthEnd_from.setToAttr();
                udFieldProp = (McFieldProp)vFieldProp[this.udGroupBox0_wca_AutoProbeLengthEnd_from.getIndex()];
				if (udFieldProp != null)
				{
					b = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(udFieldProp.sAppClassName, udFieldProp.sAppClassFieldName);
					if (b != null)
						if (b.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
							DrawImageInScreen(b);
				}
			}
            if (sender.Equals(this.udGroupBox0_wca_AutoProbeLengthEnd_to))
			{
                this.udGroupBox0_wca_AutoProbeLengthEnd_to.setToAttr();
                udFieldProp = (McFieldProp)vFieldProp[this.udGroupBox0_wca_AutoProbeLengthEnd_to.getIndex()];
				if (udFieldProp != null)
				{
					b = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(udFieldProp.sAppClassName, udFieldProp.sAppClassFieldName);
					if (b != null)
						if (b.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
							DrawImageInScreen(b);
				}
			}
			
		}
		
		//*************************
        public override void setItemCheckStatus(bool b)
		{
			// The check status is not kept here; it is passed straight to the window parent.
			this.getWindowParent().setItemCheckStatus(b);
		}
		
		//*************************
        public override bool getItemCheckStatus(McIntComponent comp)
		{
			// The answer comes from the window parent, for the given component.
			return this.getWindowParent().getItemCheckStatus(comp);
		}
		
		//*************************
		public override void udClose()
		{
		}
		
		//*************************
		private string[] getChild(string ButtonName)
		{
			// An empty array is returned whatever ButtonName is passed; the argument is never
			// read.
			string[] a;
			string[] b = new string[0];
			
			a = b;
			return a;
		}
		
		//*************************
        public gu_vertGroupButtonList getGroupButton()
		{
			// Gives callers direct access to this screen's vertical button list.
			return VertGroupButtonList;
		}
		
		//*************************
		public void makeAllViewOnly()
		{
            // The control is disabled through the base class first, and then the button list is
            // switched to view-only as well.
            base.setEnable(false);
			VertGroupButtonList.makeAllViewOnly();
		}
		
		//*************************  
        public override void processButtonClick(object sender)
		{		
			// Clicks are ignored while bItemCheckStatus is false.
			if (bItemCheckStatus)
			{
				// The sender is stored in the shared btnObj field, because the ThreadStart
				// delegate takes no arguments and procBut can only reach the clicked button
				// through that field.
				btnObj = sender;			
				// procBut runs on a new thread, apart from the UI thread.
				Thread t=new Thread(new System.Threading.ThreadStart(procBut));
				t.Start();
			}
		}
		
		//*************************   
		public void procBut()
		{			
		}
		
		//**************************
        public override void setPanelParent(gu_JPanel parent)
		{
			// This stored panel is the one that HandleInvalidValue later forwards to; until it is
			// set, invalid-value reports go nowhere.
			this.panelParent = parent;
		}

    }
}
