/*
 * Handles focus, validity, check-status and button events for a density-conversion panel built
 * from six group-box fields. When a field gains focus, its property record is looked up in
 * vFieldProp by the field's index. Its config parameter is then fetched from the window parent by
 * class and field name and passed to DrawImageInScreen. When a field loses focus, setToAttr runs
 * first, and only list-type parameters are redrawn. Check status goes to the window parent, and
 * each accepted button click starts a background thread running procBut.
 */
using System;
using System.Windows.Forms;

using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;

namespace SELTEVAN
{
	public partial class ctrl_Conv_DensityUnit : UdBase{
		/// <summary>
		/// Passes the invalid-value state to the panel parent only when this control is a wizard
		/// child and a parent has been set through setPanelParent. In every other case the flag is
		/// dropped.
		/// </summary>
		public override void HandleInvalidValue(bool IsInvalid) {
			if (_IsWizardChild && panelParent != null) {
				panelParent.HandleInvalidValue(IsInvalid);
			}
		}
		public void Clear(){

		}

		public override void  paint(){
		}


		/// <summary>
		/// The six checks are independent ifs, not else-ifs. Every branch whose field equals the
		/// sender runs, and a sender that matches no field draws nothing.
		/// </summary>
		public override  void processFocusGained(object sender,System.EventArgs e){
			McFieldProp mfp ;
			BaseConfigParam cp;

			if(sender.Equals(udGroupBox0_wca_Conv_DensityValueLabel)){
				// The lookup depends on vFieldProp being indexed by each field's getIndex value. A
				// null record, or a parameter the window parent cannot find, skips the draw
				// without any error.
				mfp = (McFieldProp)vFieldProp[udGroupBox0_wca_Conv_DensityValueLabel.getIndex()];
				if(mfp != null){
					cp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(mfp.sAppClassName,mfp.sAppClassFieldName);
					if(cp != null)
						DrawImageInScreen(cp);
				}
			}

			if(sender.Equals(udGroupBox0_wca_UseDensity)){
				mfp = (McFieldProp)vFieldProp[udGroupBox0_wca_UseDensity.getIndex()];
				if(mfp != null){
					cp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(mfp.sAppClassName,mfp.sAppClassFieldName);
					if(cp != null)
						DrawImageInScreen(cp);
				}
			}

			if(sender.Equals(udGroupBox0_wca_Conv_BufferControl)){
				mfp = (McFieldProp)vFieldProp[udGroupBox0_wca_Conv_BufferControl.getIndex()];
				if(mfp != null){
					cp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(mfp.sAppClassName,mfp.sAppClassFieldName);
					if(cp != null)
						DrawImageInScreen(cp);
				}
			}

			if(sender.Equals(udGroupBox0_wca_Density)){
				mfp = (McFieldProp)vFieldProp[udGroupBox0_wca_Density.getIndex()];
				if(mfp != null){
					cp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(mfp.sAppClassName,mfp.sAppClassFieldName);
					if(cp != null)
						DrawImageInScreen(cp);
				}
			}

			if(sender.Equals(udGroupBox0_wca_Conv_DensityFrom)){
				mfp = (McFieldProp)vFieldProp[udGroupBox0_wca_Conv_DensityFrom.getIndex()];
				if(mfp != null){
					cp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(mfp.sAppClassName,mfp.sAppClassFieldName);
					if(cp != null)
						DrawImageInScreen(cp);
				}
			}

			if(sender.Equals(udGroupBox0_wca_Conv_DensityTo)){
				mfp = (McFieldProp)vFieldProp[udGroupBox0_wca_Conv_DensityTo.getIndex()];
				if(mfp != null){
					cp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(mfp.sAppClassName,mfp.sAppClassFieldName);
					if(cp != null)
						DrawImageInScreen(cp);
				}
			}

		}

		/// <summary>
		/// Unlike the focus-gained handler, this one returns at once when the sender is null.
		/// </summary>
		public override  void processFocusLost(object sender,System.EventArgs e){
			McFieldProp mfp;
			BaseConfigParam cp = null;

			if(sender == null) return;

			if(sender.Equals(udGroupBox0_wca_Conv_DensityValueLabel)){
				// setToAttr runs before the property lookup, so it is called even when vFieldProp
				// holds no record for this field.
				udGroupBox0_wca_Conv_DensityValueLabel.setToAttr();
				mfp = (McFieldProp)vFieldProp[udGroupBox0_wca_Conv_DensityValueLabel.getIndex()];
				if(mfp != null){
					cp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(mfp.sAppClassName,mfp.sAppClassFieldName);
					// On focus loss, redrawing is limited to parameters of type ListConfigParam.
					// Any other parameter type found here is not drawn again.
					if(cp != null && cp.GetParamType() == BaseVar.ParamType.ListConfigParam)
						DrawImageInScreen(cp);
				}
			}

			if(sender.Equals(udGroupBox0_wca_UseDensity)){
				udGroupBox0_wca_UseDensity.setToAttr();
				mfp = (McFieldProp)vFieldProp[udGroupBox0_wca_UseDensity.getIndex()];
				if(mfp != null){
					cp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(mfp.sAppClassName,mfp.sAppClassFieldName);
					if(cp != null && cp.GetParamType() == BaseVar.ParamType.ListConfigParam)
						DrawImageInScreen(cp);
				}
			}

			if(sender.Equals(udGroupBox0_wca_Conv_BufferControl)){
				udGroupBox0_wca_Conv_BufferControl.setToAttr();
				mfp = (McFieldProp)vFieldProp[udGroupBox0_wca_Conv_BufferControl.getIndex()];
				if(mfp != null){
					cp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(mfp.sAppClassName,mfp.sAppClassFieldName);
					if(cp != null && cp.GetParamType() == BaseVar.ParamType.ListConfigParam)
						DrawImageInScreen(cp);
				}
			}

			if(sender.Equals(udGroupBox0_wca_Density)){
				udGroupBox0_wca_Density.setToAttr();
				mfp = (McFieldProp)vFieldProp[udGroupBox0_wca_Density.getIndex()];
				if(mfp != null){
					cp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(mfp.sAppClassName,mfp.sAppClassFieldName);
					if(cp != null && cp.GetParamType() == BaseVar.ParamType.ListConfigParam)
						DrawImageInScreen(cp);
				}
			}

			if(sender.Equals(udGroupBox0_wca_Conv_DensityFrom)){
				udGroupBox0_wca_Conv_DensityFrom.setToAttr();
				mfp = (McFieldProp)vFieldProp[udGroupBox0_wca_Conv_DensityFrom.getIndex()];
				if(mfp != null){
					cp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(mfp.sAppClassName,mfp.sAppClassFieldName);
					if(cp != null && cp.GetParamType() == BaseVar.ParamType.ListConfigParam)
						DrawImageInScreen(cp);
				}
			}

			if(sender.Equals(udGroupBox0_wca_Conv_DensityTo)){
				udGroupBox0_wca_Conv_DensityTo.setToAttr();
				mfp = (McFieldProp)vFieldProp[udGroupBox0_wca_Conv_DensityTo.getIndex()];
				if(mfp != null){
					cp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(mfp.sAppClassName,mfp.sAppClassFieldName);
					if(cp != null && cp.GetParamType() == BaseVar.ParamType.ListConfigParam)
						DrawImageInScreen(cp);
				}
			}

		}


		/// <summary>
		/// Both check-status methods simply delegate to the window parent. processButtonClick tests
		/// the bItemCheckStatus field instead of calling getItemCheckStatus.
		/// </summary>
		public override void setItemCheckStatus(bool b){
			getWindowParent().setItemCheckStatus(b);
		}
		public override bool getItemCheckStatus(McIntComponent comp){
			return getWindowParent().getItemCheckStatus(comp);
		}
	

		public override void udClose(){
		}

		/// <summary>
		/// Ignores ButtonName and returns a new empty array on every call, so no button has
		/// children.
		/// </summary>
		private string[] getChild(string ButtonName){
			string[] b;
			string[] sNone = new string[0];


		    b=sNone;
			return b;
		}
		
		public gu_vertGroupButtonList getGroupButton(){
			return VertGroupButtonList;
		}

		/// <summary>
		/// Disables this control first and then switches its vertical button list to view-only
		/// mode.
		/// </summary>
		public void makeAllViewOnly(){
			setEnable(false);
			VertGroupButtonList.makeAllViewOnly();
		}
		
		public override void  processButtonClick(object sender){
			// While bItemCheckStatus is false, clicks return here and no thread is started.
			if (bItemCheckStatus == false){
				return;
			}
			// A ThreadStart delegate takes no arguments, so the clicked sender is kept in the
			// shared field btnObj. A later click replaces it.
			btnObj = sender;
			// Every accepted click starts its own thread, so the UI event handler returns without
			// waiting for procBut.
			System.Threading.Thread tbc = new System.Threading.Thread(new System.Threading.ThreadStart(procBut));
			tbc.Start();
		}

		public void procBut(){
		}

		/// <summary>
		/// Stores the parent that HandleInvalidValue forwards to in wizard mode.
		/// </summary>
		public override void setPanelParent(gu_JPanel parent){
			panelParent = parent;
		}

	}
}
