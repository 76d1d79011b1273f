/*
 * Reacts to focus, validity and button events for a control with six numeric fields: a tank height
 * and a probe length, each with a value, a "from" and a "to" field. When any of these fields gains
 * focus, its McFieldProp is looked up by index in vFieldProp. The matching parameter is then
 * fetched from the window parent and handed to DrawImageInScreen. On losing focus the field first
 * runs setToAttr, and the image is redrawn only when the parameter is a list parameter. Check
 * status goes to the window parent, and invalid-value signals go to the panel parent set through
 * setPanelParent.
 */
using System;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;

namespace SELTEVAN
{
	public partial class ctrl_Pro_TankHeight_ProbeLength : com.obdavio.dtmgen.csguilib.UdBase
	{
		public override void HandleInvalidValue(bool IsInvalid)
		{
			// Invalid state is forwarded only when this control runs as a wizard child and
			// setPanelParent has supplied a parent; otherwise nothing happens here.
			if(_IsWizardChild == true && panelParent != null)
			{
				panelParent.HandleInvalidValue(IsInvalid);
			}
		}
		
		public void Clear()
		{
			
		}

		public override void paint()
		{
		}

		public override void processFocusGained(object sender,System.EventArgs e)
		{
            // The six blocks are separate if statements rather than else-if, so each one tests
            // sender on its own; they all follow the same lookup-then-draw steps.
            if (sender.Equals(udGroupBox0_wca_TankHeight))
            {
                // getIndex gives this field's position in vFieldProp, and the entry is cast to
                // McFieldProp; a null entry skips drawing for this field.
                com.obdavio.dtmgen.csguilib.McFieldProp o = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_TankHeight.getIndex()];

                if (o != null)
                {
                    // The class name and field name stored in the field property identify the
                    // parameter, which retrieveFieldFirstLevel resolves through the window parent;
                    // a null result means there is nothing to draw.
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam p = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(o.sAppClassName, o.sAppClassFieldName);

                    if (p != null)
                    {
                        // On focus gain the image is drawn for any parameter type, unlike focus
                        // loss, which filters on ListConfigParam.
                        DrawImageInScreen(p);
                    }
                }
            }
            // Same lookup and draw as the tank height block, keyed on the lower-bound field's own
            // index.
            if (sender.Equals(udGroupBox0_wca_TankHeight_from))
            {
                com.obdavio.dtmgen.csguilib.McFieldProp o = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_TankHeight_from.getIndex()];

                if (o != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam p = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(o.sAppClassName, o.sAppClassFieldName);

                    if (p != null)
                    {
                        DrawImageInScreen(p);
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_TankHeight_to))
            {
                com.obdavio.dtmgen.csguilib.McFieldProp o = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_TankHeight_to.getIndex()];

                if (o != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam p = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(o.sAppClassName, o.sAppClassFieldName);

                    if (p != null)
                    {
                        DrawImageInScreen(p);
                    }
                }
            }
            // Probe length blocks repeat the tank height pattern for their own three fields.
            if (sender.Equals(udGroupBox0_wca_ProbeLength))
            {
                com.obdavio.dtmgen.csguilib.McFieldProp o = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_ProbeLength.getIndex()];

                if (o != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam p = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(o.sAppClassName, o.sAppClassFieldName);

                    if (p != null)
                    {
                        DrawImageInScreen(p);
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_ProbeLength_from))
            {
                com.obdavio.dtmgen.csguilib.McFieldProp o = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_ProbeLength_from.getIndex()];

                if (o != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam p = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(o.sAppClassName, o.sAppClassFieldName);


                    if (p != null)
                    {
                        DrawImageInScreen(p);
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_ProbeLength_to))
            {
                com.obdavio.dtmgen.csguilib.McFieldProp o = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_ProbeLength_to.getIndex()];

                if (o != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam p = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(o.sAppClassName, o.sAppClassFieldName);

                    if (p != null)
                    {
                        DrawImageInScreen(p);
                    }
                }
            }
        }
		public override void processFocusLost(object sender,System.EventArgs e)
		{
            // sender.Equals is called on sender in every block below, so a null sender would
            // throw; returning early avoids that.
            if (sender == null) return;

            if (sender.Equals(udGroupBox0_wca_TankHeight))
            {
                // setToAttr runs before the parameter is looked up, so whatever it updates is
                // already in place when the parameter is read and drawn.
                udGroupBox0_wca_TankHeight.setToAttr();
                com.obdavio.dtmgen.csguilib.McFieldProp o = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_TankHeight.getIndex()];

                if (o != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam p = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(o.sAppClassName, o.sAppClassFieldName);

                    // Only list-type parameters are redrawn when focus leaves; for other types the
                    // image is left as it was when focus arrived.
                    if (p != null && p.GetParamType() == BaseVar.ParamType.ListConfigParam)
                    {
                        DrawImageInScreen(p);
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_TankHeight_from))
            {
                // Each field calls its own setToAttr before its lookup, in the same order as the
                // tank height block.
                udGroupBox0_wca_TankHeight_from.setToAttr();
                com.obdavio.dtmgen.csguilib.McFieldProp o = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_TankHeight_from.getIndex()];

                if (o != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam p = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(o.sAppClassName, o.sAppClassFieldName);

                    if (p != null && p.GetParamType() == BaseVar.ParamType.ListConfigParam)
                    {
                        DrawImageInScreen(p);
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_TankHeight_to))
            {
                udGroupBox0_wca_TankHeight_to.setToAttr();
                com.obdavio.dtmgen.csguilib.McFieldProp o = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_TankHeight_to.getIndex()];

                if (o != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam p = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(o.sAppClassName, o.sAppClassFieldName);

                    if (p != null && p.GetParamType() == BaseVar.ParamType.ListConfigParam)
                    {
                        DrawImageInScreen(p);
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_ProbeLength))
            {
                // The probe length fields follow the same commit, lookup and filtered redraw steps
                // as the tank height fields.
                udGroupBox0_wca_ProbeLength.setToAttr();
                com.obdavio.dtmgen.csguilib.McFieldProp o = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_ProbeLength.getIndex()];

                if (o != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam p = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(o.sAppClassName, o.sAppClassFieldName);


                    if (p != null && p.GetParamType() == BaseVar.ParamType.ListConfigParam)
                    {
                        DrawImageInScreen(p);
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_ProbeLength_from))
            {
                udGroupBox0_wca_ProbeLength_from.setToAttr();
                com.obdavio.dtmgen.csguilib.McFieldProp o = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_ProbeLength_from.getIndex()];

                if (o != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam p = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(o.sAppClassName, o.sAppClassFieldName);


                    if (p != null && p.GetParamType() == BaseVar.ParamType.ListConfigParam)
                    {
                        DrawImageInScreen(p);
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_ProbeLength_to))
            {
                udGroupBox0_wca_ProbeLength_to.setToAttr();
                com.obdavio.dtmgen.csguilib.McFieldProp o = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_ProbeLength_to.getIndex()];

                if (o != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam p = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(o.sAppClassName, o.sAppClassFieldName);


                    if (p != null && p.GetParamType() == BaseVar.ParamType.ListConfigParam)
                    {
                        DrawImageInScreen(p);
                    }
                }
            }
        }	
		
		
		/// <summary>
		/// The check status is held by the window parent, not by this control, so setting it here
		/// affects whatever else reads it from that parent.
		/// </summary>
		public override void setItemCheckStatus(bool b)
		{
			this.getWindowParent().setItemCheckStatus(b);
		}

		
		/// <summary>
		/// Answers by asking the window parent about the given component; no local state is
		/// consulted.
		/// </summary>
		public override bool getItemCheckStatus(com.obdavio.dtmgen.csguilib.McIntComponent comp)
		{
			return this.getWindowParent().getItemCheckStatus(comp);
		}
		
		public override void udClose()
		{
		}
		
		/// <summary>
		/// Returns a new zero-length array whatever ButtonName is, so a caller that loops over the
		/// result gets no children.
		/// </summary>
		private string[] getChild(string ButtonName)
		{
			string[] children = new string[0];
			return children;
		}
		
		/// <summary>
		/// Exposes the vertical button list so callers can act on its buttons directly.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList getGroupButton()
		{
			return VertGroupButtonList;
		}
		
		/// <summary>
		/// Disables this control through the base class, then asks the button list to make its own
		/// items view-only; both steps are needed because the list is handled apart from the base
		/// enable state.
		/// </summary>
		public void makeAllViewOnly()
		{
			base.setEnable(false);
			VertGroupButtonList.makeAllViewOnly();
		}
		
		public override void processButtonClick(System.Object sender)
		{
			// Clicks are ignored unless bItemCheckStatus is true.
			if (bItemCheckStatus == true)
			 {
				// The sender is stored in a shared field so that procBut, which takes no
				// arguments, can reach it; each accepted click overwrites the previous value.
				btnObj = sender;
				// procBut runs on a new thread, so this handler returns straight away and does not
				// wait for it.
				System.Threading.Thread newThread = new System.Threading.Thread(new 
					System.Threading.ThreadStart(procBut));
				newThread.Start();
			}
		}
				
		public void procBut()
		{
		}
		
		/// <summary>
		/// The stored parent is the one HandleInvalidValue forwards to; until this is called,
		/// panelParent can be null and invalid signals go nowhere.
		/// </summary>
		public override void setPanelParent(com.obdavio.dtmgen.csguilib.gu_JPanel parent)
		{
			panelParent = parent;
		}
		
	}
}
