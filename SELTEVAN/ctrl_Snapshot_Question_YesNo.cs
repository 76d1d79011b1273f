/*
 * Builds a compact composite field from three parts: a drop-down list, a small text box that shows
 * the unit, and a picture box used as a status icon, laid out side by side. Most interface calls
 * are forwarded to the drop-down. setWindowParent caches the installed path, which setIsModified,
 * setIsInvalid and SetValueType then use to load bitmaps from its Images folder. SetControlValue
 * records whether a list parameter is enabled, and setEditable respects that flag when enabling
 * the drop-down.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;

namespace SELTEVAN {
	/// <summary>
	/// Summary description for ctrl_Snapshot_Question_YesNo.
	/// </summary>
	public class ctrl_Snapshot_Question_YesNo :gu_singleud, McIntParent, ListConfigParamInterface, ListenerInterface {
		#region Variable Declaration
		private  McIntParent cParent; 
		private  string DefaultValue;
		private  gu_JPanel cPanelParent;
		private  int nIndex;
		private  gu_ddlb sle; 
		private  gu_text tx;
		private  PictureBox cb;
		/// <summary>
		/// False after a disabled ListConfigParam value arrives, which keeps setEditable from
		/// making the drop-down editable.
		/// </summary>
		private  bool ControlEnable = true;
		string path = string.Empty;
		#endregion
		public ctrl_Snapshot_Question_YesNo() {
			gmodInit();
		}
		private void gmodInit() {
			sle = new gu_ddlb();
			// Horizontal layout: the drop-down spans x 0 to 120, the unit text 120 to 150, and the
			// icon 150 to 175, all at y 16 inside a 180 by 40 control.
			sle.SetBounds(0, 16, 120, 22); 
			Controls.Add(sle);
			
			tx = new gu_text();
			tx.SetBounds(120, 16, 30, 22); 
			Controls.Add(tx);
			
			cb = new PictureBox(); 
			cb.SetBounds(150, 16, 25,22);
			Controls.Add(cb);
			SetSize(180, 40);
			setUp();
			
		}

		/// <summary>
		/// Restores the same bounds that gmodInit sets.
		/// </summary>
		public void defaultSettings()
		{
			sle.SetBounds(0, 16, 120, 22); 
			tx.SetBounds(120, 16, 30, 22); 
			cb.SetBounds(150, 16, 25,22);
			SetSize(180, 40);
		}

		private void SetSize(int wdt, int hgt) {
			Size = new Size(wdt, hgt);
		}
		private void setUp() {
			((ComboBox)sle).DropDownStyle = ComboBoxStyle.DropDownList;

			sle.setActualParent(this);
		}
		public override int getIndex() {
			return nIndex; 
		}
		public override void setIndex(int Index) {
			nIndex = Index;
			sle.setIndex(nIndex);
		}
		public void actionPerformed(object sender) {}
		public override void setWindowParent(com.obdavio.dtmgen.csguilib.McIntParent Parent) {
			cParent = Parent;
			tx.setWindowParent(Parent);
			sle.setWindowParent(Parent); 
			// Must be called before any method that loads an image, because those build their file
			// paths from this value.
			path = ((WinBase) getWindowParent( )).DTMInstalledPath; 
		}
		public override com.obdavio.dtmgen.csguilib.McIntParent getWindowParent() {
			return cParent; 
		}
		public void setComponentValue(Object sVal, int nRow) {}
		public String setComponentValue(Object sVal) {
			return("");
		}
		public String getComponentValue( ) {
			return(""); 
		}
		public override void setDefaultValue(String sVal) {
			DefaultValue = sVal;
			// An empty or single-space value becomes "1". A null value throws on the Equals call.
			if(sVal.Equals("") || sVal.Equals(" ")) {
				DefaultValue = "1";
			}
		}
		public override String getDefaultValue() {
			return(DefaultValue);
		}
		public override void setEditable(bool bFlag) {
			// When ControlEnable is false the drop-down stays read-only whatever bFlag is, while
			// the control's own Enabled still follows bFlag.
			if(ControlEnable)
			{
				sle.setEditable(bFlag);
			}
			else
			{
				sle.setEditable(false);
			}
			Enabled = bFlag;
		}
		public bool isFocusTraversable() {
			return(false);
		}
		public override void addListeners() {
		}
		public override void setPanelParent(gu_JPanel Parent) {
			cPanelParent = Parent;
			sle.setPanelParent(Parent);
            sle.RemoveFocusLostHandler();
            // processFocusLost now runs each time the selection changes rather than only when
            // focus leaves.
            this.sle.SelectedValueChanged += new EventHandler(sle.processFocusLost);
		}
		public override gu_JPanel getPanelParent() {
			return(cPanelParent);
		}
		public void Init(McIntParent Parent) {
			sle.Init(this);
			// thisType identifies the control kind as "DTMTallCombo".
			thisType = "DTMTallCombo";
		}
		public void SetHelpKeyword(String keyword)
		{
			((WinBase) cParent).SetHelpKeyword(sle, keyword);
		}
		public void setIsModified(object sender, EventArgs e) {
			Bitmap ModifiedBitmap = new Bitmap(path + @"/Images/Modified.bmp");
			this.cb.Image = ModifiedBitmap;
		}
		public void setIsInvalid() {
			cb.BackgroundImage = new Bitmap(path + @"/Images/Invalid.bmp");
		}
		public void SetIsWizardChild(bool wizardChild) {
			sle.SetIsWizardChild(wizardChild);
		}
		public void setToAttr() {
			sle.setToAttr();
		}
		public void SetControlValue(BaseVar caller, string str) {
			sle.SetControlValue(caller, str);
			// Only list parameters carry an enabled state, which is copied to both the drop-down
			// and ControlEnable.
			if(ListConfigParam.ParamType.ListConfigParam == caller.GetParamType())
			{
				sle.Enabled = ((ListConfigParam)caller).IsEnabled;
				this.ControlEnable =  ((ListConfigParam)caller).IsEnabled;
			}
		}
		// tool tip handlers
		public override string GetLongToolTipText( ) {
			return sle.GetLongToolTipText();
		}
		public override void SetLongToolTipText( String longToolTip_) {
			sle.SetLongToolTipText(longToolTip_);
		}
		public override string GetShortTipText() {
			return sle.GetShortTipText();
		}
		public override void SetShortTipText(string shortTipText_) {
			// The argument is treated as a resource key and localized before it is stored, so
			// GetShortTipText returns the translated text.
			sle.SetShortTipText(GlobalHashTable.GetString(shortTipText_));
		}
		public void SetValueType(BaseConfigParam.eValueType value_) {
			// None leaves the icon, tooltip and panel's invalid state unchanged.
			if (value_ == BaseConfigParam.eValueType.None) {
				return;
			}
			string imgName = string.Empty;
			switch (value_) {
				case BaseConfigParam.eValueType.DeviceValue:
				case BaseConfigParam.eValueType.GuiValue:
				case BaseConfigParam.eValueType.ProgramDefault:
					// Device, GUI and program-default values show a blank icon; every other type
					// uses its own image from GetImageName.
					imgName = "Blank_StatusIcon.bmp";
					break;
				default:
					imgName = BaseConfigParam.GetImageName(value_);
					break;
			}
			Bitmap image = new Bitmap(path + "/Images/" + imgName);
			this.cb.Image = image;
		
			((WinBase)getWindowParent()).WindowShortToolTip.
				SetToolTip(cb, GlobalHashTable.GetString(BaseConfigParam.GetToolTipText(value_)));
			// Only OutOfRange and Invalid mark the panel invalid; every other type clears that
			// mark. Nothing is reported when no panel parent is set.
			if (value_ == BaseConfigParam.eValueType.OutOfRange || value_ == BaseConfigParam.eValueType.Invalid) {
				if (cPanelParent != null)
					cPanelParent.HandleInvalidValue(true);
			} else {
				if (cPanelParent != null)
					cPanelParent.HandleInvalidValue(false);

			}
		}
		public void SetUnitChanged(String str) {
            // The argument is a resource key whose localized text is shown as the unit.
            this.tx.Text = GlobalHashTable.GetString(str);
		}
		public void SetDropDownList(BaseConfigParam caller, ArrayList list_items) {
			sle.SetDropDownList(caller, list_items);
		}
		public override void SetReadOnly(bool value) {
            // Changes only the drop-down's Enabled and leaves ControlEnable untouched, unlike
            // SetControlValue.
            this.sle.Enabled = !value;
		}
		public override void SetEditable(bool value) {
            this.sle.Enabled = value;
		}
	}
}
