/*
 * Handles focus, validity and button events for seven group-box controls on a probe end threshold
 * panel. When a control gains focus, its index selects an McFieldProp entry in vFieldProp. That
 * entry's class and field names go to the window parent's retrieveFieldFirstLevel to find the
 * BaseConfigParam behind the control, which is passed to DrawImageInScreen. On focus loss the
 * control first calls setToAttr, and the same lookup draws only list-type parameters. Check status
 * is delegated to the window parent, and invalid-value signals go to panelParent, which
 * setPanelParent supplies.
 */
namespace SELTEVAN
{
	using System;
	using com.obdavio.dtmgen.csguilib;
	using com.obdavio.dtmgen.DTMOm;
  
	public partial class ctrl_ProbeEndThreshold : UdBase
	{

		/// <summary>
		/// Forwards the flag only when this control is a wizard child and a panel parent has been
		/// set; otherwise the call does nothing, so a standalone control reports invalid values
		/// nowhere.
		/// </summary>
		public override void HandleInvalidValue(bool IsInvalid) {
			if (_IsWizardChild==true) {
				if (panelParent!=null)
					panelParent.HandleInvalidValue(IsInvalid);
			}
		}

		public void Clear()
		{}

		public override void paint()
		{}

		/// <summary>
		/// Each if-block below tests sender against one control and, on a match, runs the same
		/// lookup. They are separate ifs rather than an else-if chain, so every test runs on each
		/// call. A null vFieldProp entry or a null lookup result skips the drawing.
		/// </summary>
		public override void processFocusGained(Object sender, System.EventArgs e)
		{
			McFieldProp ParamValueList;
			BaseConfigParam ParamValue;

			if (sender.Equals(udGroupBox0_wca_ProbeEndThreshold)) {
				// The control's getIndex value is its position in vFieldProp; the cast expects
				// that slot to hold an McFieldProp.
				ParamValueList = (McFieldProp) vFieldProp[udGroupBox0_wca_ProbeEndThreshold.getIndex()];
				if (ParamValueList != null) {
					// The class and field names stored in the McFieldProp select, through a
					// first-level lookup on the window parent, the parameter shown by this
					// control.
					ParamValue = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(ParamValueList.sAppClassName,ParamValueList.sAppClassFieldName);
					if (ParamValue!= null) {
						DrawImageInScreen(ParamValue);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_ProbeEndThreshold_from)) {
				ParamValueList = (McFieldProp) vFieldProp[udGroupBox0_wca_ProbeEndThreshold_from.getIndex()];
				if (ParamValueList != null) {
					ParamValue = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(ParamValueList.sAppClassName,ParamValueList.sAppClassFieldName);
					if (ParamValue!= null) {
						DrawImageInScreen(ParamValue);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_ProbeEndThreshold_to)) {
				ParamValueList = (McFieldProp) vFieldProp[udGroupBox0_wca_ProbeEndThreshold_to.getIndex()];
				if (ParamValueList != null) {
					ParamValue = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(ParamValueList.sAppClassName,ParamValueList.sAppClassFieldName);
					if (ParamValue!= null) {
						DrawImageInScreen(ParamValue);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_ProbeEndThreshold_Buffer)) {
				ParamValueList = (McFieldProp) vFieldProp[udGroupBox0_wca_ProbeEndThreshold_Buffer.getIndex()];
				if (ParamValueList != null) {
					ParamValue = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(ParamValueList.sAppClassName,ParamValueList.sAppClassFieldName);
					if (ParamValue!= null) {
						DrawImageInScreen(ParamValue);
					}
				}
			}
			// The gain controls, including their from and to variants, repeat the same pattern as
			// the threshold controls above.
			if (sender.Equals(udGroupBox0_wca_ProbeEndGain1)) {
				ParamValueList = (McFieldProp) vFieldProp[udGroupBox0_wca_ProbeEndGain1.getIndex()];
				if (ParamValueList != null) {
					ParamValue = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(ParamValueList.sAppClassName,ParamValueList.sAppClassFieldName);
					if (ParamValue!= null) {
						DrawImageInScreen(ParamValue);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_ProbeEndGain1_from)) {
				ParamValueList = (McFieldProp) vFieldProp[udGroupBox0_wca_ProbeEndGain1_from.getIndex()];
				if (ParamValueList != null) {
					ParamValue = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(ParamValueList.sAppClassName,ParamValueList.sAppClassFieldName);
					if (ParamValue!= null) {
						DrawImageInScreen(ParamValue);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_ProbeEndGain1_to)) {
				ParamValueList = (McFieldProp) vFieldProp[udGroupBox0_wca_ProbeEndGain1_to.getIndex()];
				if (ParamValueList != null) {
					ParamValue = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(ParamValueList.sAppClassName,ParamValueList.sAppClassFieldName);
					if (ParamValue!= null) {
						DrawImageInScreen(ParamValue);
					}
				}
			}
		}

		/// <summary>
		/// Mirrors processFocusGained, with two differences: each matching control calls setToAttr
		/// before the lookup, and DrawImageInScreen runs only when GetParamType reports
		/// ListConfigParam. Parameters of any other type are looked up but not drawn.
		/// </summary>
		public override void processFocusLost(Object sender, System.EventArgs e)
		{
			McFieldProp ParamValueList;
			BaseConfigParam ParamValue;

			// A null sender returns before any Equals call is made on it.
			if (sender==null) {
				return;
			}
			if (sender.Equals(udGroupBox0_wca_ProbeEndThreshold)) {
				// setToAttr runs before the lookup, so it happens even when vFieldProp has no
				// entry for this control.
				udGroupBox0_wca_ProbeEndThreshold.setToAttr();
				ParamValueList = (McFieldProp) vFieldProp[udGroupBox0_wca_ProbeEndThreshold.getIndex()];
				if (ParamValueList != null) {
					ParamValue = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(ParamValueList.sAppClassName,ParamValueList.sAppClassFieldName);
					if (ParamValue != null && ParamValue.GetParamType() == BaseVar.ParamType.ListConfigParam) {
						DrawImageInScreen(ParamValue);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_ProbeEndThreshold_from)) {
				udGroupBox0_wca_ProbeEndThreshold_from.setToAttr();
				ParamValueList = (McFieldProp) vFieldProp[udGroupBox0_wca_ProbeEndThreshold_from.getIndex()];
				if (ParamValueList != null) {
					ParamValue = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(ParamValueList.sAppClassName,ParamValueList.sAppClassFieldName);
					if (ParamValue != null && ParamValue.GetParamType() == BaseVar.ParamType.ListConfigParam) {
						DrawImageInScreen(ParamValue);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_ProbeEndThreshold_to)) {
				udGroupBox0_wca_ProbeEndThreshold_to.setToAttr();
				ParamValueList = (McFieldProp) vFieldProp[udGroupBox0_wca_ProbeEndThreshold_to.getIndex()];
				if (ParamValueList != null) {
					ParamValue = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(ParamValueList.sAppClassName,ParamValueList.sAppClassFieldName);
					if (ParamValue != null && ParamValue.GetParamType() == BaseVar.ParamType.ListConfigParam) {
						DrawImageInScreen(ParamValue);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_ProbeEndThreshold_Buffer)) {
				udGroupBox0_wca_ProbeEndThreshold_Buffer.setToAttr();
				ParamValueList = (McFieldProp) vFieldProp[udGroupBox0_wca_ProbeEndThreshold_Buffer.getIndex()];
				if (ParamValueList != null) {
					ParamValue = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(ParamValueList.sAppClassName,ParamValueList.sAppClassFieldName);
					if (ParamValue != null && ParamValue.GetParamType() == BaseVar.ParamType.ListConfigParam) {
						DrawImageInScreen(ParamValue);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_ProbeEndGain1)) {
				udGroupBox0_wca_ProbeEndGain1.setToAttr();
				ParamValueList = (McFieldProp) vFieldProp[udGroupBox0_wca_ProbeEndGain1.getIndex()];
				if (ParamValueList != null) {
					ParamValue = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(ParamValueList.sAppClassName,ParamValueList.sAppClassFieldName);
					if (ParamValue != null && ParamValue.GetParamType() == BaseVar.ParamType.ListConfigParam) {
						DrawImageInScreen(ParamValue);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_ProbeEndGain1_from)) {
				udGroupBox0_wca_ProbeEndGain1_from.setToAttr();
				ParamValueList = (McFieldProp) vFieldProp[udGroupBox0_wca_ProbeEndGain1_from.getIndex()];
				if (ParamValueList != null) {
					ParamValue = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(ParamValueList.sAppClassName,ParamValueList.sAppClassFieldName);
					if (ParamValue != null && ParamValue.GetParamType() == BaseVar.ParamType.ListConfigParam) {
						DrawImageInScreen(ParamValue);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_ProbeEndGain1_to)) {
				udGroupBox0_wca_ProbeEndGain1_to.setToAttr();
				ParamValueList = (McFieldProp) vFieldProp[udGroupBox0_wca_ProbeEndGain1_to.getIndex()];
				if (ParamValueList != null) {
					ParamValue = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(ParamValueList.sAppClassName,ParamValueList.sAppClassFieldName);
					if (ParamValue != null && ParamValue.GetParamType() == BaseVar.ParamType.ListConfigParam) {
						DrawImageInScreen(ParamValue);
					}
				}
			}
		}

		/// <summary>
		/// Check status is not stored in this control; both the setter and the getter pass straight
		/// through to the window parent.
		/// </summary>
		public override void setItemCheckStatus(bool b)
		{
			getWindowParent().setItemCheckStatus(b);
		}

		public override bool getItemCheckStatus(McIntComponent comp)
		{
			return(getWindowParent().getItemCheckStatus(comp));
		}

		public override void udClose()
		{}

		/// <summary>
		/// Returns a new empty array whatever ButtonName is.
		/// </summary>
		private String[] getChild(String ButtonName)
		{
			String[] ChildButton = new String[0];
			return ChildButton;
		}

		public gu_vertGroupButtonList getGroupButton()
		{
			return VertGroupButtonList;
		}
		/// <summary>
		/// Disables this control with setEnable(false), then sets the vertical group button list to
		/// view-only as well.
		/// </summary>
		public void makeAllViewOnly()
		{
			setEnable(false);
			VertGroupButtonList.makeAllViewOnly();
		}

		/// <summary>
		/// Clicks are ignored while bItemCheckStatus is false. Otherwise the sender is stored in
		/// the field btnObj and procBut starts on a new thread, so the click handler returns
		/// without waiting. Each later click overwrites btnObj.
		/// </summary>
		public override void processButtonClick(Object sender)
		{
			if (bItemCheckStatus==false)
				return;

			btnObj = sender;
			System.Threading.Thread ProcBut = new System.Threading.Thread(new System.Threading.ThreadStart(procBut));
			ProcBut.Start();
		}

		public void procBut()
		{}

		/// <summary>
		/// Stores the parent that HandleInvalidValue forwards to; while panelParent is null,
		/// forwarding is skipped.
		/// </summary>
		public override void setPanelParent(gu_JPanel parent)
		{
			panelParent = parent;
		}
	}
}
