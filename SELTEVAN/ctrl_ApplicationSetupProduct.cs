/*
 * Builds a WinForms parameter panel with five field controls in a bordered group box, two of them
 * with labels, and a side panel that shows a bitmap for the parameter in focus. Init wires
 * everything up. setComponentProp reads five parallel tables and looks up each control's
 * configuration parameter through the window parent, appending _Setup to the class part in wizard
 * mode. It stores the index that setApp returns and registers the control as a listener. The focus
 * handlers, UpdateForUserLevel, DetectInvalidParams and UnRegisterCallBacks later find each
 * parameter again through that index into vFieldProp. SetIsWizardChild must run before Init, and
 * UnInit pairs with Init.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN {

	/// <summary>
	/// Every per-control table in this class (PropArr, RegisterAttr, VisibilityArr, MandArr, RdArr
	/// and the rest) holds five entries in one fixed order: ApplicationKind, ProductType, Buffer,
	/// Air_Gas, AirGapFlag. Adding, removing or reordering a field control means changing every
	/// such table and every copied per-control block together. Otherwise the counters c_no, sno and
	/// i will pair a control with another control's entries.
	/// </summary>
	public class ctrl_ApplicationSetupProduct : UdBase {
		/// <summary>
		/// Bordered group box that owns the five field controls, the two gu_text labels and any
		/// small icon PictureBoxes added by setComponentProp. UpdateFieldCallBacks indexes straight
		/// into its Controls collection, so the order in which children are added to it matters.
		/// </summary>
		public gu_JPanel udGroupBox0;
		/// <summary>
		/// Spans the full 390-pixel row with no separate label, as udGroupBox0_wca_Air_Gas does
		/// too. ProductType and AirGapFlag instead pair a 115-pixel gu_text label with a narrower
		/// field.
		/// </summary>
		public ctrl_DisplayUnit_udGroupBox0_wca_Display_Unit_Label udGroupBox0_wca_ApplicationKind;
		/// <summary>
		/// Label for udGroupBox0_wca_ProductType. setVisualProp passes it to setVisibility together
		/// with the field, and setComponentProp changes its font, size and text.
		/// </summary>
		public gu_text udGroupBox0_st_wca_ProductType;
		public ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit udGroupBox0_wca_ProductType;
		public ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length udGroupBox0_wca_Buffer;
		public ctrl_DisplayUnit_udGroupBox0_wca_Display_Unit_Label udGroupBox0_wca_Air_Gas;
		public gu_text udGroupBox0_st_wca_AirGapFlag;
		public ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit udGroupBox0_wca_AirGapFlag;
		/// <summary>
		/// Picture box in the right-hand column. DrawImageInScreen replaces its Image when a field
		/// gains focus, when a field bound to a list parameter loses focus, when
		/// UpdateFieldCallBacks rebinds plainly, and once from SetInitialFocus.
		/// </summary>
		public gu_ParameterImage parameterImage;
		/// <summary>
		/// Created in gmodInit but never added to Controls here. Init gives it an empty button
		/// list, and getGroupButton and makeAllViewOnly hand it on or change it.
		/// </summary>
		public gu_vertGroupButtonList VertGroupButtonList;
		/// <summary>
		/// Right-docked column that holds verticalPanel and parameterImage; Init paints it with
		/// BitmapPanelColor.
		/// </summary>
		public Panel imagePanel;
		/// <summary>
		/// Fill-docked, scrollable container that AddPanels makes the parent of udGroupBox0; Init
		/// paints it with ParameterAreaColor.
		/// </summary>
		public Panel parameterPanel;
		/// <summary>
		/// Five-pixel separator docked on the left edge of imagePanel; Init paints it with
		/// ParameterScreenSeparatorColor.
		/// </summary>
		public Panel verticalPanel;
		/// <summary>
		/// Last sender accepted by processButtonClick. It is stored in a field because a
		/// ThreadStart delegate passes no arguments to the thread it starts.
		/// </summary>
		private object btnObj;
		/// <summary>
		/// Image folder ending in /Images/. It stays empty until Init builds it from
		/// DTMInstalledPath. setComponentProp loads its bitmaps from it and DrawImageInScreen
		/// passes it on, so neither should run before Init has set it.
		/// </summary>
		private string path = string.Empty;
		/// <summary>
		/// Owning panel set through setPanelParent. DetectInvalidParams and HandleInvalidValue
		/// report to it only when it is non-null.
		/// </summary>
		public gu_JPanel panelParent = null;
		/// <summary>
		/// Wizard flag set by SetIsWizardChild. When it is true, parameter lookups use the class
		/// name with _Setup appended, and invalid-value reports go to panelParent.
		/// </summary>
		private bool _IsWizardChild = false;
		
		/// <summary>
		/// Only builds and lays out the child controls; nothing is bound to a parameter until Init
		/// is called with a window parent.
		/// </summary>
		public ctrl_ApplicationSetupProduct() {
			gmodInit();
		}
		/// <summary>
		/// Creates each child control, gives it fixed bounds and a d_String domain, then hands the
		/// layout over to AddPanels. Field rows sit at y = 21, 47, 73, 114 and 140 inside the
		/// 185-pixel group box. Buffer is 38 pixels tall; every other field is 23 pixels tall.
		/// </summary>
		private void gmodInit() {
			udGroupBox0 = new gu_JPanel();
			udGroupBox0.SetBounds(0, 0, 415, 185);
			udGroupBox0.setBorder("Application Product Type");
			// This parenting to the user control is temporary: AddPanels clears Controls and moves
			// udGroupBox0 into parameterPanel.
			Controls.Add(udGroupBox0);
			udGroupBox0_wca_ApplicationKind = new ctrl_DisplayUnit_udGroupBox0_wca_Display_Unit_Label();
			udGroupBox0_wca_ApplicationKind.SetBounds(16, 21, 390, 23);
			// Each of the five fields gets the same d_String domain, with 256 as the second
			// argument.
			udGroupBox0_wca_ApplicationKind.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_ApplicationKind);
			udGroupBox0_st_wca_ProductType = new gu_text();
			udGroupBox0_st_wca_ProductType.SetBounds(16, 47, 115, 16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_ProductType);
			// Placeholder text. setComponentProp and UpdateDisplayText overwrite it with
			// GlobalHashTable.GetString of the label's StringId.
			udGroupBox0_st_wca_ProductType.Text = "PL_ProductType";
			udGroupBox0_wca_ProductType = new ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit();
			udGroupBox0_wca_ProductType.SetBounds(133, 47, 180, 23);
			udGroupBox0_wca_ProductType.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_ProductType);
			udGroupBox0_wca_Buffer = new ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length();
			udGroupBox0_wca_Buffer.SetBounds(16, 73, 250, 38);
			udGroupBox0_wca_Buffer.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_Buffer);
			udGroupBox0_wca_Air_Gas = new ctrl_DisplayUnit_udGroupBox0_wca_Display_Unit_Label();
			udGroupBox0_wca_Air_Gas.SetBounds(16, 114, 390, 23);
			udGroupBox0_wca_Air_Gas.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_Air_Gas);
			udGroupBox0_st_wca_AirGapFlag = new gu_text();
			udGroupBox0_st_wca_AirGapFlag.SetBounds(16, 140, 115, 16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_AirGapFlag);
			udGroupBox0_st_wca_AirGapFlag.Text = "PL_Air_Gap";
			udGroupBox0_wca_AirGapFlag = new ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit();
			udGroupBox0_wca_AirGapFlag.SetBounds(133, 140, 180, 23);
			udGroupBox0_wca_AirGapFlag.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_AirGapFlag);
			parameterImage = new gu_ParameterImage();
			// Not parented yet. AddPanels places it inside imagePanel at (5, 0) with the same 155
			// x 280 size.
			parameterImage.SetBounds(5, 185, 155, 280);
			VertGroupButtonList = new gu_vertGroupButtonList();
			imagePanel = new Panel();
			// Provisional bounds: AddPanels moves imagePanel to (420, 0), takes its height from
			// this control and docks it right.
			imagePanel.SetBounds(420, 745, 160, 280);
			this.Controls.Add(imagePanel);
			parameterPanel = new Panel();
			// The one-pixel height is provisional: AddPanels sets the height from udGroupBox0,
			// which is 185 after the bounds above.
			parameterPanel.SetBounds(5, 745, 415, 1);
			this.Controls.Add(parameterPanel);
			verticalPanel = new Panel();
			// Also provisional. AddPanels moves this separator into imagePanel at (0, 0) and docks
			// it left, keeping the 5-pixel width.
			verticalPanel.SetBounds(0, 465, 5, 280);
			// Sets the overall size that AddPanels reads back through Height when it sizes the
			// image column and the separator.
			SetSize(586, 1026);
			// Runs last because it reads udGroupBox0.Height and this control's Height, which the
			// earlier steps have set.
			AddPanels();
		}
		/// <summary>
		/// Restores the bounds and overall size that gmodInit assigned. It does not rebuild the
		/// panel tree, reload bitmaps or rebind parameters.
		/// </summary>
		public void defaultSettings() {
			udGroupBox0.SetBounds(0, 0, 415, 185);
			udGroupBox0.setBorder("Application Product Type");
			// A WinForms control has only one parent, so this Add moves udGroupBox0 out of
			// parameterPanel and back onto this control. A later call to AddPanels puts it back
			// inside parameterPanel.
			Controls.Add(udGroupBox0);
			udGroupBox0_wca_ApplicationKind.SetBounds(16, 21, 390, 23);
			udGroupBox0_st_wca_ProductType.SetBounds(16, 47, 115, 16);
			udGroupBox0_wca_ProductType.SetBounds(133, 47, 180, 23);
			udGroupBox0_wca_Buffer.SetBounds(16, 73, 250, 38);
			udGroupBox0_wca_Air_Gas.SetBounds(16, 114, 390, 23);
			udGroupBox0_st_wca_AirGapFlag.SetBounds(16, 140, 115, 16);
			udGroupBox0_wca_AirGapFlag.SetBounds(133, 140, 180, 23);
			parameterImage.SetBounds(5, 185, 155, 280);
			imagePanel.SetBounds(420, 745, 160, 280);
			parameterPanel.SetBounds(5, 745, 415, 1);
			verticalPanel.SetBounds(0, 465, 5, 280);
			SetSize(586, 1026);
		}
		/// <summary>
		/// Rebuilds the control tree as two top-level panels: the group box in the scrollable left
		/// panel, and the separator plus image in the right panel. It can run more than once,
		/// because the Clear at the start removes whatever gmodInit or an earlier call added.
		/// </summary>
		public void AddPanels() {
			// Clear detaches the children without disposing them, so the same instances can be
			// added again below.
			Controls.Clear();
			Controls.Add(imagePanel);
			Controls.Add(parameterPanel);
			parameterPanel.Location = new Point(2, 0);
			// The height follows the group box. With the 185 set in gmodInit, the panel starts at
			// 415 x 185 before docking resizes it.
			parameterPanel.Size = new Size(415, udGroupBox0.Height);
			imagePanel.Location = new Point(420, 0);
			// If this control is 1026 pixels high, as SetSize in gmodInit requests, the column
			// becomes 160 x 1026, and the separator below gets the same height.
			imagePanel.Size = new Size(160, this.Height);
			parameterImage.Location = new Point(5, 0);
			parameterImage.Size = new Size(155, 280);
			verticalPanel.Location = new Point(0, 0);
			verticalPanel.Size = new Size(5, Height);
			imagePanel.Controls.Add(verticalPanel);
			imagePanel.Controls.Add(parameterImage);
			parameterPanel.Controls.Add(udGroupBox0);
			// Once docked, these controls are placed by the dock layout instead of the Location
			// values above. Left- and right-docked panels keep the widths set above and take their
			// height from the parent.
			parameterPanel.Dock = DockStyle.Fill;
			imagePanel.Dock = DockStyle.Right;
			verticalPanel.Dock = DockStyle.Left;
			// AutoScroll lets the user scroll to the 415 x 185 group box when the docked
			// parameterPanel ends up smaller than it.
			parameterPanel.AutoScroll = true;
			
			
		}
		/// <summary>
		/// Stores the wizard flag and also pushes it to all five field controls. setComponentProp
		/// reads _IsWizardChild during Init, so calling this after Init leaves the existing lookups
		/// and registrations on the class names without _Setup.
		/// </summary>
		public void SetIsWizardChild(bool wizardChild) {
			_IsWizardChild = wizardChild;
			udGroupBox0_wca_ApplicationKind.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_ProductType.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_Buffer.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_Air_Gas.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_AirGapFlag.SetIsWizardChild(wizardChild);
		}
		/// <summary>
		/// Does no checking itself. It returns the result of the panel parent's checkMandatory when
		/// getPanelParent returns one, and the window parent's result otherwise.
		/// </summary>
		public override bool checkMandatory() {
			bool ret;
			if (this.getPanelParent() != null) {
				ret = this.getPanelParent().checkMandatory();
			}
			else {
				ret = this.getWindowParent().checkMandatory();
			}
			return ret;
		}
		/// <summary>
		/// Always returns true, and first enables the vertical group buttons through
		/// setButtonState(true); every entry in setComponentProp's MandArr is false.
		/// </summary>
		public bool isMandFilled() {
			VertGroupButtonList.setButtonState(true);
			return true;
		}
		/// <summary>
		/// Moves one control's listener registration from its current field to newFieldName within
		/// the same application class. attrType picks the callback kind: DefaultValue, Range, Min
		/// and Max have their own register and unregister calls, and any other string uses the
		/// plain ones.
		/// </summary>
		public override void UpdateFieldCallBacks(int index, string newFieldName, string attrType) {
			// index is a position in udGroupBox0.Controls, not in vFieldProp. The group box also
			// holds the labels and any icon PictureBoxes, so index must point at one of the five
			// field controls, whose getIndex then picks the vFieldProp entry.
			McFieldProp vField = (McFieldProp)vFieldProp[((McIntComponent)udGroupBox0.Controls[index]).getIndex()];
			if (vField != null) {
				// Finds the parameter currently bound, from the class and field names stored in
				// vFieldProp, so the control can be unregistered before it is rebound.
				BaseConfigParam oldParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(vField.sAppClassName, vField.sAppClassFieldName);
				if (oldParam != null) {
					// The unregister kind has to match the kind used when registering, or the
					// control stays subscribed to the old parameter.
					if (attrType == "DefaultValue") {
						oldParam.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if (attrType == "Range") {
						oldParam.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if (attrType == "Min") {
						oldParam.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if (attrType == "Max") {
						oldParam.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else {
						oldParam.UnRegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
					}
				}
				// The new parameter keeps the stored class name and only the field part changes.
				// If no parameter exists under newFieldName, nothing is registered, but the stored
				// name below still changes.
				BaseConfigParam newParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(vField.sAppClassName, newFieldName);
				if (newParam != null) {
					if (attrType == "DefaultValue") {
						newParam.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if (attrType == "Range") {
						newParam.RegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if (attrType == "Min") {
						newParam.RegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if (attrType == "Max") {
						newParam.RegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else {
						newParam.RegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
						// Only the plain-callback case redraws the side image; the four
						// attribute-specific cases leave the picture as it was.
						DrawImageInScreen(newParam);
					}
				}
				// The focus handlers, UpdateForUserLevel, SetInitialFocus and UnRegisterCallBacks
				// read this stored name, so from here on they follow the new binding.
				vField.sAppClassFieldName = newFieldName;
			}
		}
		
		
		
		/// <summary>
		/// Binds the panel to its window parent and runs the setup chain in a fixed order. First
		/// come the colours and image path, then each child's Init. Next comes setComponentProp,
		/// which needs path for its bitmaps and assigns the indices. setVisualProp, the listeners
		/// and the buttons follow. Last come DetectInvalidParams, UpdateForUserLevel and
		/// SetInitialFocus, which all read those indices. Finally the WizardComputations
		/// application object is given this panel, which UnInit reverses.
		/// </summary>
		public override void Init(McIntParent Parent, string ScreenTitle) {
			this.setWindowParent(Parent);
			_ScreenTitle = ScreenTitle;
			
			// All five colours come from the OEMCustomizations object of the parent's
			// MainDTMObject. Parent must be a WinBase for these casts to succeed.
			verticalPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
			this.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			this.ForeColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
			imagePanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
			parameterPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			// path must exist before setComponentProp loads its bitmaps: an installed path X
			// yields X/Images/, and the file names are appended to that.
			path = ((WinBase)this.getWindowParent()).DTMInstalledPath;
			path += "/Images/";
			parameterImage.BorderStyle = BorderStyle.None;
			
			
			// CenterImage draws the bitmap at its own size in the middle of the 155 x 280 box,
			// clipping it when it is larger.
			parameterImage.SizeMode = PictureBoxSizeMode.CenterImage;
			// Each field control receives the parent here, before setComponentProp gives it its
			// window and panel parents and its index.
			udGroupBox0_wca_ApplicationKind.Init(Parent);
			udGroupBox0_wca_ProductType.Init(Parent);
			udGroupBox0_wca_Buffer.Init(Parent);
			udGroupBox0_wca_Air_Gas.Init(Parent);
			udGroupBox0_wca_AirGapFlag.Init(Parent);
			// setComponentProp must come before setVisualProp and every later step, because it
			// binds the controls to parameters and loads the label texts.
			setComponentProp();
			setVisualProp();
			addValidListeners();
			// An empty list is passed, so the vertical button list starts with no buttons.
			ArrayList ButtonList = new ArrayList();
			VertGroupButtonList.Init(Parent, ButtonList);
			VertGroupButtonList.setButPanelParent(this);
			
			// Acts only in wizard mode. It reads the value state of the parameters just bound and
			// tells panelParent whether any of them is invalid.
			DetectInvalidParams();
			
			// Applies access and enable state now that the controls are bound; SetInitialFocus
			// then shows the image of the first bound parameter.
			UpdateForUserLevel();
			SetInitialFocus();
				// Fetched by name from GlobalAppDataMngr and cast. This step runs whether or not
				// the panel is a wizard child.
				WizardComputations wiz = (WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				wiz.Init(this);
		}
		/// <summary>
		/// Detaches this panel from WizardComputations through the same lookup Init used. Nothing
		/// happens when no window parent was ever set.
		/// </summary>
		public override void UnInit() {
			McIntParent parent = this.getWindowParent() ;
			if (parent != null) {
					WizardComputations wiz = (WizardComputations)((WinBase)parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
					wiz.UnInit(this);
			}
		}
		
		/// <summary>
		/// Wizard-only check of the five bound parameters in control order. The first
		/// RangeConfigParam or ListConfigParam whose ValueType is Invalid or OutOfRange makes it
		/// report true to panelParent and return at once. If none is found it reports false, and
		/// outside wizard mode it reports nothing.
		/// </summary>
		public void DetectInvalidParams() {
				// When the panel is not a wizard child the whole check is skipped, and panelParent
				// hears nothing from this method.
				if(_IsWizardChild) {
					McFieldProp vField = null;
					// -1 stands for a control without an index; the range test below then skips
					// the vFieldProp read.
					int index = -1;
					index = udGroupBox0_wca_ApplicationKind.getIndex();
					// Skips a control whose stored index lies outside vFieldProp, for example one
					// that setComponentProp never bound.
					if (index >= 0 && (index < vFieldProp.Count)) {
						vField = (McFieldProp)vFieldProp[index];
					}
					if(vField != null) {
							BaseConfigParam baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(vField.sAppClassName, vField.sAppClassFieldName);
							if(baseConfigParam !=	null) {
								// Only range and list parameters are tested; a parameter of any
								// other type passes this block without a report.
								if (baseConfigParam.GetParamType() == BaseVar.ParamType.RangeConfigParam) {
									if (((RangeConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.Invalid ||
										((RangeConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange) {
											if(panelParent != null) {
												panelParent.HandleInvalidValue(true);
											}
											// Returning here ends the scan. If ApplicationKind is
											// OutOfRange, ProductType through AirGapFlag are never
											// checked and HandleInvalidValue(false) is never sent.
											return;
									}
								}
								if (baseConfigParam.GetParamType() == BaseVar.ParamType.ListConfigParam) {
									if (((ListConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.Invalid ||
										((ListConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange) {
											if(panelParent != null) {
												panelParent.HandleInvalidValue(true);
											}
											return;
									}
								}
							}
					}
					
					// Same test for ProductType, the second entry in control order.
					index = udGroupBox0_wca_ProductType.getIndex();
					if (index >= 0 && (index < vFieldProp.Count)) {
						vField = (McFieldProp)vFieldProp[index];
					}
					if(vField != null) {
							BaseConfigParam baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(vField.sAppClassName, vField.sAppClassFieldName);
							if(baseConfigParam !=	null) {
								if (baseConfigParam.GetParamType() == BaseVar.ParamType.RangeConfigParam) {
									if (((RangeConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.Invalid ||
										((RangeConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange) {
											if(panelParent != null) {
												panelParent.HandleInvalidValue(true);
											}
											return;
									}
								}
								if (baseConfigParam.GetParamType() == BaseVar.ParamType.ListConfigParam) {
									if (((ListConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.Invalid ||
										((ListConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange) {
											if(panelParent != null) {
												panelParent.HandleInvalidValue(true);
											}
											return;
									}
								}
							}
					}
					
					// Same test for Buffer, the third entry.
					index = udGroupBox0_wca_Buffer.getIndex();
					if (index >= 0 && (index < vFieldProp.Count)) {
						vField = (McFieldProp)vFieldProp[index];
					}
					if(vField != null) {
							BaseConfigParam baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(vField.sAppClassName, vField.sAppClassFieldName);
							if(baseConfigParam !=	null) {
								if (baseConfigParam.GetParamType() == BaseVar.ParamType.RangeConfigParam) {
									if (((RangeConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.Invalid ||
										((RangeConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange) {
											if(panelParent != null) {
												panelParent.HandleInvalidValue(true);
											}
											return;
									}
								}
								if (baseConfigParam.GetParamType() == BaseVar.ParamType.ListConfigParam) {
									if (((ListConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.Invalid ||
										((ListConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange) {
											if(panelParent != null) {
												panelParent.HandleInvalidValue(true);
											}
											return;
									}
								}
							}
					}
					
					// Same test for Air_Gas, the fourth entry.
					index = udGroupBox0_wca_Air_Gas.getIndex();
					if (index >= 0 && (index < vFieldProp.Count)) {
						vField = (McFieldProp)vFieldProp[index];
					}
					if(vField != null) {
							BaseConfigParam baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(vField.sAppClassName, vField.sAppClassFieldName);
							if(baseConfigParam !=	null) {
								if (baseConfigParam.GetParamType() == BaseVar.ParamType.RangeConfigParam) {
									if (((RangeConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.Invalid ||
										((RangeConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange) {
											if(panelParent != null) {
												panelParent.HandleInvalidValue(true);
											}
											return;
									}
								}
								if (baseConfigParam.GetParamType() == BaseVar.ParamType.ListConfigParam) {
									if (((ListConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.Invalid ||
										((ListConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange) {
											if(panelParent != null) {
												panelParent.HandleInvalidValue(true);
											}
											return;
									}
								}
							}
					}
					
					// Same test for AirGapFlag, the last entry; getting past this block means no
					// checked parameter was invalid.
					index = udGroupBox0_wca_AirGapFlag.getIndex();
					if (index >= 0 && (index < vFieldProp.Count)) {
						vField = (McFieldProp)vFieldProp[index];
					}
					if(vField != null) {
							BaseConfigParam baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(vField.sAppClassName, vField.sAppClassFieldName);
							if(baseConfigParam !=	null) {
								if (baseConfigParam.GetParamType() == BaseVar.ParamType.RangeConfigParam) {
									if (((RangeConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.Invalid ||
										((RangeConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange) {
											if(panelParent != null) {
												panelParent.HandleInvalidValue(true);
											}
											return;
									}
								}
								if (baseConfigParam.GetParamType() == BaseVar.ParamType.ListConfigParam) {
									if (((ListConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.Invalid ||
										((ListConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange) {
											if(panelParent != null) {
												panelParent.HandleInvalidValue(true);
											}
											return;
									}
								}
							}
					}
					
					// Reached only when none of the five checks returned early, and clears any
					// invalid state panelParent showed before.
					if(panelParent != null) {
							panelParent.HandleInvalidValue(false);
					}
				}
				
		}
		
		
		/// <summary>
		/// Asks the window parent, cast to gu_window, to set each field's visibility. It passes the
		/// label for the two labelled fields and null for the other three. VisibilityArr follows
		/// the same five-entry order as setComponentProp's RegisterAttr and holds the same values.
		/// </summary>
		public override void setVisualProp() {
			string[] VisibilityArr;
			// Indexed by sno in control order. Only Min or Max entries change a label, by
			// narrowing it.
			VisibilityArr = new string[] {
				"PL_ApplicationKind", 
				"", 
				"", 
				"PL_AirGas", 
				""
			};
			int sno=0;
			((gu_window)this.getWindowParent()).setVisibility(this,udGroupBox0_wca_ApplicationKind,null);
			// sno advances once per control, labelled or not, to stay aligned with VisibilityArr.
			sno++;
			((gu_window)this.getWindowParent()).setVisibility(this,udGroupBox0_wca_ProductType,udGroupBox0_st_wca_ProductType);
			// A label is moved to x = 38 and narrowed to 100 pixels only for a Min or Max entry.
			// Entry 1 is empty, so ProductType's label keeps its gmodInit bounds here.
			if((VisibilityArr[sno]=="Min")||( VisibilityArr[sno]=="Max")) {
				udGroupBox0_st_wca_ProductType.Left = 38;
				udGroupBox0_st_wca_ProductType.Width = 100;
			}
			sno++;
			((gu_window)this.getWindowParent()).setVisibility(this,udGroupBox0_wca_Buffer,null);
			sno++;
			((gu_window)this.getWindowParent()).setVisibility(this,udGroupBox0_wca_Air_Gas,null);
			sno++;
			((gu_window)this.getWindowParent()).setVisibility(this,udGroupBox0_wca_AirGapFlag,udGroupBox0_st_wca_AirGapFlag);
			// Entry 4 is also empty, so AirGapFlag's label is left as it is.
			if((VisibilityArr[sno]=="Min")||( VisibilityArr[sno]=="Max")) {
				udGroupBox0_st_wca_AirGapFlag.Left = 38;
				udGroupBox0_st_wca_AirGapFlag.Width = 100;
			}
			sno++;
		}
		/// <summary>
		/// Binds the five field controls, in table order, to their configuration parameters,
		/// choosing a branch from each control's RegisterAttr entry. DefaultValue, Range, Min and
		/// Max add a 15 x 15 icon and register that callback kind. Any other value resolves the
		/// PropArr entry and binds plainly, or writes the RegisterAttr text into an unbound
		/// control. With the tables as written no entry is one of the four keywords, so every
		/// control takes the plain branch.
		/// </summary>
		public void setComponentProp() {
			// All four icon bitmaps are loaded up front, though only the keyword branches use
			// them. The Bitmap constructor throws when a file is missing, so all four files must
			// exist in the Images folder.
			Bitmap defaultbitmap = new Bitmap(path + "default_value.bmp");
			Bitmap rangebitmap = new Bitmap(path + "range.bmp");
			Bitmap frombitmap = new Bitmap(path + "from_13px.bmp");
			Bitmap tobitmap = new Bitmap(path + "to_13px.bmp");
			// Reused for each icon; every new PictureBox is added to udGroupBox0.Controls, which
			// keeps hold of it.
			PictureBox image;
			int c_no=0;
			ArrayList PropArr;
			ArrayList MandArr;
			ArrayList PropAttr;
			string[] RegisterAttr,resolvedAttr;
			// Application class and field names per control. Constants.resolve turns each entry
			// into a pair that is read as [0] for the class and [1] for the field. Entries 0, 2
			// and 3 hold only the separator; when resolve yields an empty part, that control is
			// not bound to any parameter.
			PropArr = new ArrayList(){
				"::",
				"ConfigData::ProductType",
				"::",
				"::",
				"ConfigData::AirGapFlag"
			};
			// Picks the branch for each control and supplies display text for unbound ones.
			// Entries 0 and 3 are not empty, so an unbound ApplicationKind or Air_Gas has
			// PL_ApplicationKind or PL_AirGas written into it through SetControlValue. An unbound
			// control with an empty entry is left untouched.
			RegisterAttr = new string[]{
				"PL_ApplicationKind",
				"",
				"",
				"PL_AirGas",
				""
			};
			// Mandatory flags passed to setApp. A true entry would also add * to a labelled
			// field's text; all five are false.
			MandArr = new ArrayList(){
				false,
				false,
				false,
				false,
				false
			};
			// Flags passed to setApp and, negated, to SetReadOnly, so true here means the control
			// starts writable.
			System.Collections.ArrayList RdArr=new ArrayList(){
				true,
				true,
				true,
				true,
				true
			};
			// Passed to setApp unchanged, one boolean per control in table order, like EditArr
			// below; all are true.
			System.Collections.ArrayList VldArr=new ArrayList(){
				true,
				true,
				true,
				true,
				true
			};
			System.Collections.ArrayList EditArr=new ArrayList(){
				true,
				true,
				true,
				true,
				true
			};
			// Attribute string passed to setApp for each control; the five entries are identical.
			PropAttr = new ArrayList(){
				"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
				"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
				"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
				"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
				"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
			};
			// Stays null until a plain branch resolves a PropArr entry, and it is not reset
			// between controls. A keyword branch therefore uses whatever pair the most recent
			// plain branch resolved. For the first control a keyword branch binds nothing, because
			// this is still null.
			resolvedAttr = null;
			//***************************************APPLICATION-Container*************************
			c_no=0;
			// The window and panel parents are set before binding, so the control can reach the
			// parameter source and report back to this panel.
			udGroupBox0_wca_ApplicationKind.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_ApplicationKind.setPanelParent(this);
			// Starts as null for each control, so the tooltip step further down applies only a
			// parameter found for that same control.
			BaseConfigParam baseConfigParam = null;
			
			
			
			
			// Keyword branch: puts the default-value icon beside the field and registers the
			// control for default-value callbacks on the resolved parameter.
			if(((string)RegisterAttr[c_no])=="DefaultValue"){
				image = new PictureBox();
				// Default and range icons sit at x = 4, left of the field at x = 16; Min and Max
				// icons sit further right, at x = 19.
				image.SetBounds(4, udGroupBox0_wca_ApplicationKind.Top,15,15);
				udGroupBox0.Controls.Add(image);
				image.Image = (Image)defaultbitmap;
				// Nothing is bound while no pair has been resolved yet; the icon added above stays
				// even then.
				if(resolvedAttr != null) {
				if(_IsWizardChild) {
					// In wizard mode the class part gets _Setup appended, so a class part
					// ConfigData becomes ConfigData_Setup. The field part is unchanged.
					string newAppName = resolvedAttr[0] + "_Setup";
					baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
					if(baseConfigParam != null) {
						// The value setApp returns is stored through setIndex, and getIndex is
						// what the rest of this class uses to pick the vFieldProp entry. Binding
						// and registration happen only when the parameter exists.
						udGroupBox0_wca_ApplicationKind.setIndex(setApp(newAppName, resolvedAttr[1], (bool)(MandArr[c_no]), (bool)(RdArr[c_no]),  (bool)(VldArr[c_no]), (bool)(EditArr[c_no]), (string)PropAttr[c_no], ((WinBase)this.getWindowParent()).nCurrMode, baseConfigParam));
						baseConfigParam.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_ApplicationKind);
					}
				}
				else {
						baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
						if(baseConfigParam !=	null) {
							udGroupBox0_wca_ApplicationKind.setIndex(setApp(resolvedAttr[0],resolvedAttr[1],(bool)(MandArr[c_no]),(bool)(RdArr[c_no]), (bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
							baseConfigParam.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_ApplicationKind);
						}
				}
				}
			}
			
			else if(((string)RegisterAttr[c_no])=="Range"){
				image = new PictureBox();
				image.SetBounds(4, udGroupBox0_wca_ApplicationKind.Top,15,15);
				udGroupBox0.Controls.Add(image);
				image.Image = (Image)rangebitmap;
				if(resolvedAttr != null) {
				if(_IsWizardChild) {
					string newAppName = resolvedAttr[0] + "_Setup";
				baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
				if(baseConfigParam != null) {
					udGroupBox0_wca_ApplicationKind.setIndex(setApp(newAppName,resolvedAttr[1],(bool)(MandArr[c_no]),(bool)(RdArr[c_no]), (bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
					baseConfigParam.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_ApplicationKind);
				}
				}
				else {
					baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
					if(baseConfigParam !=	null) {
						udGroupBox0_wca_ApplicationKind.setIndex(setApp(resolvedAttr[0],resolvedAttr[1],(bool)(MandArr[c_no]), (bool)(RdArr[c_no]),(bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
						baseConfigParam.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_ApplicationKind);
					}
				}
			}
			}
			
			else if(((string)RegisterAttr[c_no])=="Min"){
				image = new PictureBox();
				// Min icons use the frombitmap at x = 19, the same offset the Max icons use.
				image.SetBounds(19, udGroupBox0_wca_ApplicationKind.Top,15,15);
				udGroupBox0.Controls.Add(image);
				image.Image = (Image)frombitmap;
				if(resolvedAttr != null) {
				if(_IsWizardChild) {
					string newAppName = resolvedAttr[0] + "_Setup";
				baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
				if(baseConfigParam != null) {
					udGroupBox0_wca_ApplicationKind.setIndex(setApp(newAppName,resolvedAttr[1],(bool)(MandArr[c_no]),(bool)(RdArr[c_no]),(bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
					baseConfigParam.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_ApplicationKind);
				}
				}
				else {
					baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
					if(baseConfigParam !=	null) {
						udGroupBox0_wca_ApplicationKind.setIndex(setApp(resolvedAttr[0],resolvedAttr[1],(bool)(MandArr[c_no]),(bool)(RdArr[c_no]), (bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
						baseConfigParam.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_ApplicationKind);
					}
				}
			}
			}
			
			else if(((string)RegisterAttr[c_no])=="Max"){
				image = new PictureBox();
				image.SetBounds(19, udGroupBox0_wca_ApplicationKind.Top,15,15);
				udGroupBox0.Controls.Add(image);
				image.Image = (Image)tobitmap;
				if(resolvedAttr != null) {
				if(_IsWizardChild) {
					string newAppName = resolvedAttr[0] + "_Setup";
				baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
				if(baseConfigParam != null) {
					udGroupBox0_wca_ApplicationKind.setIndex(setApp(newAppName,resolvedAttr[1],(bool)(MandArr[c_no]),(bool)(RdArr[c_no]), (bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
					baseConfigParam.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_ApplicationKind);
				}
				}
				else {
					baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
					if(baseConfigParam !=	null) {
						udGroupBox0_wca_ApplicationKind.setIndex(setApp(resolvedAttr[0],resolvedAttr[1],(bool)(MandArr[c_no]),(bool)(RdArr[c_no]), (bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
						baseConfigParam.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_ApplicationKind);
					}
				}
			}
			}
			
			else {
				// Plain branch: resolves this control's PropArr entry into class and field parts.
				resolvedAttr = Constants.resolve((string)PropArr[c_no]);
				// Both parts must be non-null and non-empty for the control to be bound; otherwise
				// the display-text case below is tried.
				if (resolvedAttr[0] != ""  &&  resolvedAttr[0] != null && resolvedAttr[0]!=System.String.Empty && resolvedAttr[1] != ""  &&  resolvedAttr[1] != null && resolvedAttr[1]!=System.String.Empty ){
					if(_IsWizardChild) {
						string newAppName = resolvedAttr[0] + "_Setup";
						baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
						// AppClassName and AppFieldName are set even when no parameter is found,
						// so UpdateForUserLevel's AppClassName test sees a name for this control.
						udGroupBox0_wca_ApplicationKind.AppClassName = newAppName;
						udGroupBox0_wca_ApplicationKind.AppFieldName = resolvedAttr[1];
						if(baseConfigParam != null) {
							udGroupBox0_wca_ApplicationKind.setIndex(setApp(newAppName,resolvedAttr[1],(bool)(MandArr[c_no]),(bool)(RdArr[c_no]), (bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
							// The plain registration is the one that UnRegisterCallBacks removes
							// for any RegisterAttr entry outside the four keywords.
							baseConfigParam.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_ApplicationKind);
						}
					}
					else {
						baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
						udGroupBox0_wca_ApplicationKind.AppClassName = resolvedAttr[0];
						udGroupBox0_wca_ApplicationKind.AppFieldName = resolvedAttr[1];
						if(baseConfigParam != null) {
							udGroupBox0_wca_ApplicationKind.setIndex(setApp(resolvedAttr[0],resolvedAttr[1],(bool)(MandArr[c_no]),(bool)(RdArr[c_no]), (bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
							baseConfigParam.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_ApplicationKind);
						}
					}
				}
				else if((RegisterAttr[c_no] !="" ) && (RegisterAttr[c_no] !=System.String.Empty) && (RegisterAttr[c_no] != null)){
					// Unbound control with display text: the RegisterAttr string itself becomes
					// the control's value, passed with null as the first argument.
					udGroupBox0_wca_ApplicationKind.SetControlValue(null,RegisterAttr[c_no]);
				}
			}
			
			// Tooltips are set only when a parameter was found for this control.
			if(baseConfigParam != null) {
				udGroupBox0_wca_ApplicationKind.SetLongToolTipText(baseConfigParam.LongTip);
				udGroupBox0_wca_ApplicationKind.SetShortTipText(baseConfigParam.ShortTip);
			}
			
			udGroupBox0_wca_ApplicationKind.setWindowParent(this.getWindowParent());
			
			
			
			// RdArr[0] is true, so ApplicationKind starts writable; UpdateForUserLevel may make it
			// read-only later in Init.
			udGroupBox0_wca_ApplicationKind.SetReadOnly(!((bool)(RdArr[c_no])));
			
			// c_no now selects the ProductType entries, and it must advance exactly once per
			// control.
			c_no++;
			
			// Moves the field from x = 133, where gmodInit put it, to x = 185, which leaves room
			// for the 164-pixel label the plain branch sets.
			udGroupBox0_wca_ProductType.Left = 185; 
			udGroupBox0_wca_ProductType.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_ProductType.setPanelParent(this);
			
			// Replaces the gmodInit placeholder with the string found for the label's StringId.
			udGroupBox0_st_wca_ProductType.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_ProductType.StringId);
			
			
			// Cleared so that a parameter found for ApplicationKind does not pass its tooltips on
			// to ProductType.
			baseConfigParam = null;
			
			
			
			if(((string)RegisterAttr[c_no])=="DefaultValue"){
				image = new PictureBox();
				image.SetBounds(4, udGroupBox0_wca_ProductType.Top,15,15);
				udGroupBox0.Controls.Add(image);
				image.Image = (Image)defaultbitmap;
				if(resolvedAttr != null) {
				if(_IsWizardChild) {
					string newAppName = resolvedAttr[0] + "_Setup";
					baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
					if(baseConfigParam != null) {
						udGroupBox0_wca_ProductType.setIndex(setApp(newAppName, resolvedAttr[1], (bool)(MandArr[c_no]), (bool)(RdArr[c_no]),  (bool)(VldArr[c_no]), (bool)(EditArr[c_no]), (string)PropAttr[c_no], ((WinBase)this.getWindowParent()).nCurrMode, baseConfigParam));
						baseConfigParam.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_ProductType);
					}
				}
				else {
						baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
						if(baseConfigParam !=	null) {
							udGroupBox0_wca_ProductType.setIndex(setApp(resolvedAttr[0],resolvedAttr[1],(bool)(MandArr[c_no]),(bool)(RdArr[c_no]), (bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
							baseConfigParam.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_ProductType);
						}
				}
				}
				
				// Keyword rows get a 10-point regular label; plain bound rows get a 13-point bold
				// one further down.
				udGroupBox0_st_wca_ProductType.Font = new System.Drawing.Font("Arial",(float)10.0,System.Drawing.FontStyle.Regular);
			}
			
			else if(((string)RegisterAttr[c_no])=="Range"){
				image = new PictureBox();
				image.SetBounds(4, udGroupBox0_wca_ProductType.Top,15,15);
				udGroupBox0.Controls.Add(image);
				image.Image = (Image)rangebitmap;
				if(resolvedAttr != null) {
				if(_IsWizardChild) {
					string newAppName = resolvedAttr[0] + "_Setup";
				baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
				if(baseConfigParam != null) {
					udGroupBox0_wca_ProductType.setIndex(setApp(newAppName,resolvedAttr[1],(bool)(MandArr[c_no]),(bool)(RdArr[c_no]), (bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
					baseConfigParam.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_ProductType);
				}
				}
				else {
					baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
					if(baseConfigParam !=	null) {
						udGroupBox0_wca_ProductType.setIndex(setApp(resolvedAttr[0],resolvedAttr[1],(bool)(MandArr[c_no]), (bool)(RdArr[c_no]),(bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
						baseConfigParam.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_ProductType);
					}
				}
			}
				
				udGroupBox0_st_wca_ProductType.Font = new System.Drawing.Font("Arial",(float)10.0,System.Drawing.FontStyle.Regular);
			}
			
			else if(((string)RegisterAttr[c_no])=="Min"){
				image = new PictureBox();
				image.SetBounds(19, udGroupBox0_wca_ProductType.Top,15,15);
				udGroupBox0.Controls.Add(image);
				image.Image = (Image)frombitmap;
				if(resolvedAttr != null) {
				if(_IsWizardChild) {
					string newAppName = resolvedAttr[0] + "_Setup";
				baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
				if(baseConfigParam != null) {
					udGroupBox0_wca_ProductType.setIndex(setApp(newAppName,resolvedAttr[1],(bool)(MandArr[c_no]),(bool)(RdArr[c_no]),(bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
					baseConfigParam.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_ProductType);
				}
				}
				else {
					baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
					if(baseConfigParam !=	null) {
						udGroupBox0_wca_ProductType.setIndex(setApp(resolvedAttr[0],resolvedAttr[1],(bool)(MandArr[c_no]),(bool)(RdArr[c_no]), (bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
						baseConfigParam.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_ProductType);
					}
				}
			}
				
				udGroupBox0_st_wca_ProductType.Font = new System.Drawing.Font("Arial",(float)10.0,System.Drawing.FontStyle.Regular);
			}
			
			else if(((string)RegisterAttr[c_no])=="Max"){
				image = new PictureBox();
				image.SetBounds(19, udGroupBox0_wca_ProductType.Top,15,15);
				udGroupBox0.Controls.Add(image);
				image.Image = (Image)tobitmap;
				if(resolvedAttr != null) {
				if(_IsWizardChild) {
					string newAppName = resolvedAttr[0] + "_Setup";
				baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
				if(baseConfigParam != null) {
					udGroupBox0_wca_ProductType.setIndex(setApp(newAppName,resolvedAttr[1],(bool)(MandArr[c_no]),(bool)(RdArr[c_no]), (bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
					baseConfigParam.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_ProductType);
				}
				}
				else {
					baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
					if(baseConfigParam !=	null) {
						udGroupBox0_wca_ProductType.setIndex(setApp(resolvedAttr[0],resolvedAttr[1],(bool)(MandArr[c_no]),(bool)(RdArr[c_no]), (bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
						baseConfigParam.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_ProductType);
					}
				}
			}
				
				udGroupBox0_st_wca_ProductType.Font = new System.Drawing.Font("Arial",(float)10.0,System.Drawing.FontStyle.Regular);
			}
			
			else {
				// For the listed control types the window parent gets a help keyword from the
				// localized screen title, set before the binding is tried.
				if(udGroupBox0_wca_ProductType.thisType == "DTMTallSle" || udGroupBox0_wca_ProductType.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_ProductType.thisType == "DTMCombo" || udGroupBox0_wca_ProductType.thisType == "DTMComboLong" || udGroupBox0_wca_ProductType.thisType == "DTMSle" || udGroupBox0_wca_ProductType.thisType == "DTMComboWithUnit" || udGroupBox0_wca_ProductType.thisType == "DTMSle_Density" || udGroupBox0_wca_ProductType.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_ProductType.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_ProductType.thisType == "DTMTallCombo" || udGroupBox0_wca_ProductType.thisType == "DTMTallSle_LongUnit"){
					((WinBase)this.getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
				}
				resolvedAttr = Constants.resolve((string)PropArr[c_no]);
				if (resolvedAttr[0] != ""  &&  resolvedAttr[0] != null && resolvedAttr[0]!=System.String.Empty && resolvedAttr[1] != ""  &&  resolvedAttr[1] != null && resolvedAttr[1]!=System.String.Empty ){
					if(_IsWizardChild) {
						string newAppName = resolvedAttr[0] + "_Setup";
						baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
						udGroupBox0_wca_ProductType.AppClassName = newAppName;
						udGroupBox0_wca_ProductType.AppFieldName = resolvedAttr[1];
						if(baseConfigParam != null) {
							udGroupBox0_wca_ProductType.setIndex(setApp(newAppName,resolvedAttr[1],(bool)(MandArr[c_no]),(bool)(RdArr[c_no]), (bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
							baseConfigParam.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_ProductType);
						}
					}
					else {
						baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
						udGroupBox0_wca_ProductType.AppClassName = resolvedAttr[0];
						udGroupBox0_wca_ProductType.AppFieldName = resolvedAttr[1];
						if(baseConfigParam != null) {
							udGroupBox0_wca_ProductType.setIndex(setApp(resolvedAttr[0],resolvedAttr[1],(bool)(MandArr[c_no]),(bool)(RdArr[c_no]), (bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
							baseConfigParam.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_ProductType);
						}
					}
					// A plain bound row gets a 13-point bold label as tall as its field and 164
					// pixels wide. Starting at x = 16, it ends at x = 180, just left of the field
					// at x = 185.
					udGroupBox0_st_wca_ProductType.Font = new System.Drawing.Font("Arial",(float)13.0,System.Drawing.FontStyle.Bold);
					udGroupBox0_st_wca_ProductType.Height = udGroupBox0_wca_ProductType.Height;
					udGroupBox0_st_wca_ProductType.Width = 164;
					// RegisterAttr[c_no + 1] is read only when this is not the last control. Here
					// c_no is 1 and PropArr.Count - 1 is 4, so entry 2 is read; it is empty, so
					// the field height is not changed.
					if ((c_no!= ((PropArr.Count-1))) && (((string)RegisterAttr[c_no + 1])== "Min")){
						// When the following row is a Min row, tall control types are set to 39
						// pixels high and all others to 22.
						if(udGroupBox0_wca_ProductType.thisType == "DTMTallSle" || udGroupBox0_wca_ProductType.thisType == "DTMSle_LongUnit") {
							udGroupBox0_wca_ProductType.Height = 39;
						}
						else {
							udGroupBox0_wca_ProductType.Height = 22;
						}
					}
				}
				else if((RegisterAttr[c_no] !="" ) && (RegisterAttr[c_no] !=System.String.Empty) && (RegisterAttr[c_no] != null)){
					udGroupBox0_wca_ProductType.SetControlValue(null,RegisterAttr[c_no]);
				}
			}
			
			// Adds * to the label of a mandatory field; MandArr[1] is false, so the text stays as
			// set above.
			if((bool)(MandArr[c_no])==true){
				string tmpStNm = udGroupBox0_st_wca_ProductType.Text;
				string newStNm = tmpStNm + "*";
				udGroupBox0_st_wca_ProductType.Text = (newStNm);
			}
			if(baseConfigParam != null) {
				udGroupBox0_wca_ProductType.SetLongToolTipText(baseConfigParam.LongTip);
				udGroupBox0_wca_ProductType.SetShortTipText(baseConfigParam.ShortTip);
			}
			
			udGroupBox0_wca_ProductType.setWindowParent(this.getWindowParent());
			
			
			
			// RdArr[1] is true, so this call is SetReadOnly(false).
			udGroupBox0_wca_ProductType.SetReadOnly(!((bool)(RdArr[c_no])));
			
			// c_no moves on to the Buffer entries, index 2.
			c_no++;
			
			// Buffer row: the same steps without a label or a Left change, so it keeps x = 16 and
			// its 250 x 38 size from gmodInit.
			udGroupBox0_wca_Buffer.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_Buffer.setPanelParent(this);
			
			
			
			// Cleared so ProductType's parameter cannot supply Buffer's tooltips.
			baseConfigParam = null;
			
			
			
			if(((string)RegisterAttr[c_no])=="DefaultValue"){
				image = new PictureBox();
				image.SetBounds(4, udGroupBox0_wca_Buffer.Top,15,15);
				udGroupBox0.Controls.Add(image);
				image.Image = (Image)defaultbitmap;
				if(resolvedAttr != null) {
				if(_IsWizardChild) {
					string newAppName = resolvedAttr[0] + "_Setup";
					baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
					if(baseConfigParam != null) {
						udGroupBox0_wca_Buffer.setIndex(setApp(newAppName, resolvedAttr[1], (bool)(MandArr[c_no]), (bool)(RdArr[c_no]),  (bool)(VldArr[c_no]), (bool)(EditArr[c_no]), (string)PropAttr[c_no], ((WinBase)this.getWindowParent()).nCurrMode, baseConfigParam));
						baseConfigParam.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Buffer);
					}
				}
				else {
						baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
						if(baseConfigParam !=	null) {
							udGroupBox0_wca_Buffer.setIndex(setApp(resolvedAttr[0],resolvedAttr[1],(bool)(MandArr[c_no]),(bool)(RdArr[c_no]), (bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
							baseConfigParam.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Buffer);
						}
				}
				}
			}
			
			else if(((string)RegisterAttr[c_no])=="Range"){
				image = new PictureBox();
				image.SetBounds(4, udGroupBox0_wca_Buffer.Top,15,15);
				udGroupBox0.Controls.Add(image);
				image.Image = (Image)rangebitmap;
				if(resolvedAttr != null) {
				if(_IsWizardChild) {
					string newAppName = resolvedAttr[0] + "_Setup";
				baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
				if(baseConfigParam != null) {
					udGroupBox0_wca_Buffer.setIndex(setApp(newAppName,resolvedAttr[1],(bool)(MandArr[c_no]),(bool)(RdArr[c_no]), (bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
					baseConfigParam.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Buffer);
				}
				}
				else {
					baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
					if(baseConfigParam !=	null) {
						udGroupBox0_wca_Buffer.setIndex(setApp(resolvedAttr[0],resolvedAttr[1],(bool)(MandArr[c_no]), (bool)(RdArr[c_no]),(bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
						baseConfigParam.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Buffer);
					}
				}
			}
			}
			
			else if(((string)RegisterAttr[c_no])=="Min"){
				image = new PictureBox();
				image.SetBounds(19, udGroupBox0_wca_Buffer.Top,15,15);
				udGroupBox0.Controls.Add(image);
				image.Image = (Image)frombitmap;
				if(resolvedAttr != null) {
				if(_IsWizardChild) {
					string newAppName = resolvedAttr[0] + "_Setup";
				baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
				if(baseConfigParam != null) {
					udGroupBox0_wca_Buffer.setIndex(setApp(newAppName,resolvedAttr[1],(bool)(MandArr[c_no]),(bool)(RdArr[c_no]),(bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
					baseConfigParam.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Buffer);
				}
				}
				else {
					baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
					if(baseConfigParam !=	null) {
						udGroupBox0_wca_Buffer.setIndex(setApp(resolvedAttr[0],resolvedAttr[1],(bool)(MandArr[c_no]),(bool)(RdArr[c_no]), (bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
						baseConfigParam.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Buffer);
					}
				}
			}
			}
			
			else if(((string)RegisterAttr[c_no])=="Max"){
				image = new PictureBox();
				image.SetBounds(19, udGroupBox0_wca_Buffer.Top,15,15);
				udGroupBox0.Controls.Add(image);
				image.Image = (Image)tobitmap;
				if(resolvedAttr != null) {
				if(_IsWizardChild) {
					string newAppName = resolvedAttr[0] + "_Setup";
				baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
				if(baseConfigParam != null) {
					udGroupBox0_wca_Buffer.setIndex(setApp(newAppName,resolvedAttr[1],(bool)(MandArr[c_no]),(bool)(RdArr[c_no]), (bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
					baseConfigParam.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Buffer);
				}
				}
				else {
					baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
					if(baseConfigParam !=	null) {
						udGroupBox0_wca_Buffer.setIndex(setApp(resolvedAttr[0],resolvedAttr[1],(bool)(MandArr[c_no]),(bool)(RdArr[c_no]), (bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
						baseConfigParam.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Buffer);
					}
				}
			}
			}
			
			else {
				// PropArr[2] holds only the separator, so Buffer is bound only if resolve returns
				// two non-empty parts for it.
				resolvedAttr = Constants.resolve((string)PropArr[c_no]);
				if (resolvedAttr[0] != ""  &&  resolvedAttr[0] != null && resolvedAttr[0]!=System.String.Empty && resolvedAttr[1] != ""  &&  resolvedAttr[1] != null && resolvedAttr[1]!=System.String.Empty ){
					if(_IsWizardChild) {
						string newAppName = resolvedAttr[0] + "_Setup";
						baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
						udGroupBox0_wca_Buffer.AppClassName = newAppName;
						udGroupBox0_wca_Buffer.AppFieldName = resolvedAttr[1];
						if(baseConfigParam != null) {
							udGroupBox0_wca_Buffer.setIndex(setApp(newAppName,resolvedAttr[1],(bool)(MandArr[c_no]),(bool)(RdArr[c_no]), (bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
							baseConfigParam.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Buffer);
						}
					}
					else {
						baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
						udGroupBox0_wca_Buffer.AppClassName = resolvedAttr[0];
						udGroupBox0_wca_Buffer.AppFieldName = resolvedAttr[1];
						if(baseConfigParam != null) {
							udGroupBox0_wca_Buffer.setIndex(setApp(resolvedAttr[0],resolvedAttr[1],(bool)(MandArr[c_no]),(bool)(RdArr[c_no]), (bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
							baseConfigParam.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Buffer);
						}
					}
				}
				else if((RegisterAttr[c_no] !="" ) && (RegisterAttr[c_no] !=System.String.Empty) && (RegisterAttr[c_no] != null)){
					// RegisterAttr[2] is empty, so an unbound Buffer keeps whatever value it
					// already shows.
					udGroupBox0_wca_Buffer.SetControlValue(null,RegisterAttr[c_no]);
				}
			}
			
			if(baseConfigParam != null) {
				udGroupBox0_wca_Buffer.SetLongToolTipText(baseConfigParam.LongTip);
				udGroupBox0_wca_Buffer.SetShortTipText(baseConfigParam.ShortTip);
			}
			
			udGroupBox0_wca_Buffer.setWindowParent(this.getWindowParent());
			
			
			
			udGroupBox0_wca_Buffer.SetReadOnly(!((bool)(RdArr[c_no])));
			
			// c_no moves on to the Air_Gas entries, index 3.
			c_no++;
			
			// Air_Gas row, laid out like ApplicationKind across the full 390-pixel width with no
			// label.
			udGroupBox0_wca_Air_Gas.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_Air_Gas.setPanelParent(this);
			
			
			
			baseConfigParam = null;
			
			
			
			if(((string)RegisterAttr[c_no])=="DefaultValue"){
				image = new PictureBox();
				image.SetBounds(4, udGroupBox0_wca_Air_Gas.Top,15,15);
				udGroupBox0.Controls.Add(image);
				image.Image = (Image)defaultbitmap;
				if(resolvedAttr != null) {
				if(_IsWizardChild) {
					string newAppName = resolvedAttr[0] + "_Setup";
					baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
					if(baseConfigParam != null) {
						udGroupBox0_wca_Air_Gas.setIndex(setApp(newAppName, resolvedAttr[1], (bool)(MandArr[c_no]), (bool)(RdArr[c_no]),  (bool)(VldArr[c_no]), (bool)(EditArr[c_no]), (string)PropAttr[c_no], ((WinBase)this.getWindowParent()).nCurrMode, baseConfigParam));
						baseConfigParam.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Air_Gas);
					}
				}
				else {
						baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
						if(baseConfigParam !=	null) {
							udGroupBox0_wca_Air_Gas.setIndex(setApp(resolvedAttr[0],resolvedAttr[1],(bool)(MandArr[c_no]),(bool)(RdArr[c_no]), (bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
							baseConfigParam.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Air_Gas);
						}
				}
				}
			}
			
			else if(((string)RegisterAttr[c_no])=="Range"){
				image = new PictureBox();
				image.SetBounds(4, udGroupBox0_wca_Air_Gas.Top,15,15);
				udGroupBox0.Controls.Add(image);
				image.Image = (Image)rangebitmap;
				if(resolvedAttr != null) {
				if(_IsWizardChild) {
					string newAppName = resolvedAttr[0] + "_Setup";
				baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
				if(baseConfigParam != null) {
					udGroupBox0_wca_Air_Gas.setIndex(setApp(newAppName,resolvedAttr[1],(bool)(MandArr[c_no]),(bool)(RdArr[c_no]), (bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
					baseConfigParam.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Air_Gas);
				}
				}
				else {
					baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
					if(baseConfigParam !=	null) {
						udGroupBox0_wca_Air_Gas.setIndex(setApp(resolvedAttr[0],resolvedAttr[1],(bool)(MandArr[c_no]), (bool)(RdArr[c_no]),(bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
						baseConfigParam.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Air_Gas);
					}
				}
			}
			}
			
			else if(((string)RegisterAttr[c_no])=="Min"){
				image = new PictureBox();
				image.SetBounds(19, udGroupBox0_wca_Air_Gas.Top,15,15);
				udGroupBox0.Controls.Add(image);
				image.Image = (Image)frombitmap;
				if(resolvedAttr != null) {
				if(_IsWizardChild) {
					string newAppName = resolvedAttr[0] + "_Setup";
				baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
				if(baseConfigParam != null) {
					udGroupBox0_wca_Air_Gas.setIndex(setApp(newAppName,resolvedAttr[1],(bool)(MandArr[c_no]),(bool)(RdArr[c_no]),(bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
					baseConfigParam.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Air_Gas);
				}
				}
				else {
					baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
					if(baseConfigParam !=	null) {
						udGroupBox0_wca_Air_Gas.setIndex(setApp(resolvedAttr[0],resolvedAttr[1],(bool)(MandArr[c_no]),(bool)(RdArr[c_no]), (bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
						baseConfigParam.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Air_Gas);
					}
				}
			}
			}
			
			else if(((string)RegisterAttr[c_no])=="Max"){
				image = new PictureBox();
				image.SetBounds(19, udGroupBox0_wca_Air_Gas.Top,15,15);
				udGroupBox0.Controls.Add(image);
				image.Image = (Image)tobitmap;
				if(resolvedAttr != null) {
				if(_IsWizardChild) {
					string newAppName = resolvedAttr[0] + "_Setup";
				baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
				if(baseConfigParam != null) {
					udGroupBox0_wca_Air_Gas.setIndex(setApp(newAppName,resolvedAttr[1],(bool)(MandArr[c_no]),(bool)(RdArr[c_no]), (bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
					baseConfigParam.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Air_Gas);
				}
				}
				else {
					baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
					if(baseConfigParam !=	null) {
						udGroupBox0_wca_Air_Gas.setIndex(setApp(resolvedAttr[0],resolvedAttr[1],(bool)(MandArr[c_no]),(bool)(RdArr[c_no]), (bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
						baseConfigParam.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Air_Gas);
					}
				}
			}
			}
			
			else {
				// PropArr[3] holds only the separator as well, so whether Air_Gas is bound depends
				// entirely on what resolve returns for it.
				resolvedAttr = Constants.resolve((string)PropArr[c_no]);
				if (resolvedAttr[0] != ""  &&  resolvedAttr[0] != null && resolvedAttr[0]!=System.String.Empty && resolvedAttr[1] != ""  &&  resolvedAttr[1] != null && resolvedAttr[1]!=System.String.Empty ){
					if(_IsWizardChild) {
						string newAppName = resolvedAttr[0] + "_Setup";
						baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
						udGroupBox0_wca_Air_Gas.AppClassName = newAppName;
						udGroupBox0_wca_Air_Gas.AppFieldName = resolvedAttr[1];
						if(baseConfigParam != null) {
							udGroupBox0_wca_Air_Gas.setIndex(setApp(newAppName,resolvedAttr[1],(bool)(MandArr[c_no]),(bool)(RdArr[c_no]), (bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
							baseConfigParam.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Air_Gas);
						}
					}
					else {
						baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
						udGroupBox0_wca_Air_Gas.AppClassName = resolvedAttr[0];
						udGroupBox0_wca_Air_Gas.AppFieldName = resolvedAttr[1];
						if(baseConfigParam != null) {
							udGroupBox0_wca_Air_Gas.setIndex(setApp(resolvedAttr[0],resolvedAttr[1],(bool)(MandArr[c_no]),(bool)(RdArr[c_no]), (bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
							baseConfigParam.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Air_Gas);
						}
					}
				}
				else if((RegisterAttr[c_no] !="" ) && (RegisterAttr[c_no] !=System.String.Empty) && (RegisterAttr[c_no] != null)){
					// RegisterAttr[3] is PL_AirGas, so an unbound Air_Gas control shows that text
					// as its value.
					udGroupBox0_wca_Air_Gas.SetControlValue(null,RegisterAttr[c_no]);
				}
			}
			
			if(baseConfigParam != null) {
				udGroupBox0_wca_Air_Gas.SetLongToolTipText(baseConfigParam.LongTip);
				udGroupBox0_wca_Air_Gas.SetShortTipText(baseConfigParam.ShortTip);
			}
			
			udGroupBox0_wca_Air_Gas.setWindowParent(this.getWindowParent());
			
			
			
			udGroupBox0_wca_Air_Gas.SetReadOnly(!((bool)(RdArr[c_no])));
			
			c_no++;
			
			// AirGapFlag row mirrors ProductType: label at x = 16 and the field moved to x = 185.
			udGroupBox0_wca_AirGapFlag.Left = 185; 
			udGroupBox0_wca_AirGapFlag.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_AirGapFlag.setPanelParent(this);
			
			// Replaces the PL_Air_Gap placeholder from gmodInit with the string found for this
			// label's StringId.
			udGroupBox0_st_wca_AirGapFlag.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_AirGapFlag.StringId);
			
			
			baseConfigParam = null;
			
			
			
			if(((string)RegisterAttr[c_no])=="DefaultValue"){
				image = new PictureBox();
				image.SetBounds(4, udGroupBox0_wca_AirGapFlag.Top,15,15);
				udGroupBox0.Controls.Add(image);
				image.Image = (Image)defaultbitmap;
				if(resolvedAttr != null) {
				if(_IsWizardChild) {
					string newAppName = resolvedAttr[0] + "_Setup";
					baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
					if(baseConfigParam != null) {
						udGroupBox0_wca_AirGapFlag.setIndex(setApp(newAppName, resolvedAttr[1], (bool)(MandArr[c_no]), (bool)(RdArr[c_no]),  (bool)(VldArr[c_no]), (bool)(EditArr[c_no]), (string)PropAttr[c_no], ((WinBase)this.getWindowParent()).nCurrMode, baseConfigParam));
						baseConfigParam.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_AirGapFlag);
					}
				}
				else {
						baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
						if(baseConfigParam !=	null) {
							udGroupBox0_wca_AirGapFlag.setIndex(setApp(resolvedAttr[0],resolvedAttr[1],(bool)(MandArr[c_no]),(bool)(RdArr[c_no]), (bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
							baseConfigParam.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_AirGapFlag);
						}
				}
				}
				
				udGroupBox0_st_wca_AirGapFlag.Font = new System.Drawing.Font("Arial",(float)10.0,System.Drawing.FontStyle.Regular);
			}
			
			else if(((string)RegisterAttr[c_no])=="Range"){
				image = new PictureBox();
				image.SetBounds(4, udGroupBox0_wca_AirGapFlag.Top,15,15);
				udGroupBox0.Controls.Add(image);
				image.Image = (Image)rangebitmap;
				if(resolvedAttr != null) {
				if(_IsWizardChild) {
					string newAppName = resolvedAttr[0] + "_Setup";
				baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
				if(baseConfigParam != null) {
					udGroupBox0_wca_AirGapFlag.setIndex(setApp(newAppName,resolvedAttr[1],(bool)(MandArr[c_no]),(bool)(RdArr[c_no]), (bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
					baseConfigParam.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_AirGapFlag);
				}
				}
				else {
					baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
					if(baseConfigParam !=	null) {
						udGroupBox0_wca_AirGapFlag.setIndex(setApp(resolvedAttr[0],resolvedAttr[1],(bool)(MandArr[c_no]), (bool)(RdArr[c_no]),(bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
						baseConfigParam.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_AirGapFlag);
					}
				}
			}
				
				udGroupBox0_st_wca_AirGapFlag.Font = new System.Drawing.Font("Arial",(float)10.0,System.Drawing.FontStyle.Regular);
			}
			
			else if(((string)RegisterAttr[c_no])=="Min"){
				image = new PictureBox();
				image.SetBounds(19, udGroupBox0_wca_AirGapFlag.Top,15,15);
				udGroupBox0.Controls.Add(image);
				image.Image = (Image)frombitmap;
				if(resolvedAttr != null) {
				if(_IsWizardChild) {
					string newAppName = resolvedAttr[0] + "_Setup";
				baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
				if(baseConfigParam != null) {
					udGroupBox0_wca_AirGapFlag.setIndex(setApp(newAppName,resolvedAttr[1],(bool)(MandArr[c_no]),(bool)(RdArr[c_no]),(bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
					baseConfigParam.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_AirGapFlag);
				}
				}
				else {
					baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
					if(baseConfigParam !=	null) {
						udGroupBox0_wca_AirGapFlag.setIndex(setApp(resolvedAttr[0],resolvedAttr[1],(bool)(MandArr[c_no]),(bool)(RdArr[c_no]), (bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
						baseConfigParam.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_AirGapFlag);
					}
				}
			}
				
				udGroupBox0_st_wca_AirGapFlag.Font = new System.Drawing.Font("Arial",(float)10.0,System.Drawing.FontStyle.Regular);
			}
			
			else if(((string)RegisterAttr[c_no])=="Max"){
				image = new PictureBox();
				image.SetBounds(19, udGroupBox0_wca_AirGapFlag.Top,15,15);
				udGroupBox0.Controls.Add(image);
				image.Image = (Image)tobitmap;
				if(resolvedAttr != null) {
				if(_IsWizardChild) {
					string newAppName = resolvedAttr[0] + "_Setup";
				baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
				if(baseConfigParam != null) {
					udGroupBox0_wca_AirGapFlag.setIndex(setApp(newAppName,resolvedAttr[1],(bool)(MandArr[c_no]),(bool)(RdArr[c_no]), (bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
					baseConfigParam.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_AirGapFlag);
				}
				}
				else {
					baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
					if(baseConfigParam !=	null) {
						udGroupBox0_wca_AirGapFlag.setIndex(setApp(resolvedAttr[0],resolvedAttr[1],(bool)(MandArr[c_no]),(bool)(RdArr[c_no]), (bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
						baseConfigParam.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_AirGapFlag);
					}
				}
			}
				
				udGroupBox0_st_wca_AirGapFlag.Font = new System.Drawing.Font("Arial",(float)10.0,System.Drawing.FontStyle.Regular);
			}
			
			else {
				if(udGroupBox0_wca_AirGapFlag.thisType == "DTMTallSle" || udGroupBox0_wca_AirGapFlag.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_AirGapFlag.thisType == "DTMCombo" || udGroupBox0_wca_AirGapFlag.thisType == "DTMComboLong" || udGroupBox0_wca_AirGapFlag.thisType == "DTMSle" || udGroupBox0_wca_AirGapFlag.thisType == "DTMComboWithUnit" || udGroupBox0_wca_AirGapFlag.thisType == "DTMSle_Density" || udGroupBox0_wca_AirGapFlag.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_AirGapFlag.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_AirGapFlag.thisType == "DTMTallCombo" || udGroupBox0_wca_AirGapFlag.thisType == "DTMTallSle_LongUnit"){
					((WinBase)this.getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
				}
				// PropArr[4] has the same class prefix as PropArr[1], so in wizard mode both rows
				// look up the same _Setup class.
				resolvedAttr = Constants.resolve((string)PropArr[c_no]);
				if (resolvedAttr[0] != ""  &&  resolvedAttr[0] != null && resolvedAttr[0]!=System.String.Empty && resolvedAttr[1] != ""  &&  resolvedAttr[1] != null && resolvedAttr[1]!=System.String.Empty ){
					if(_IsWizardChild) {
						string newAppName = resolvedAttr[0] + "_Setup";
						baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
						udGroupBox0_wca_AirGapFlag.AppClassName = newAppName;
						udGroupBox0_wca_AirGapFlag.AppFieldName = resolvedAttr[1];
						if(baseConfigParam != null) {
							udGroupBox0_wca_AirGapFlag.setIndex(setApp(newAppName,resolvedAttr[1],(bool)(MandArr[c_no]),(bool)(RdArr[c_no]), (bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
							baseConfigParam.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_AirGapFlag);
						}
					}
					else {
						baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
						udGroupBox0_wca_AirGapFlag.AppClassName = resolvedAttr[0];
						udGroupBox0_wca_AirGapFlag.AppFieldName = resolvedAttr[1];
						if(baseConfigParam != null) {
							udGroupBox0_wca_AirGapFlag.setIndex(setApp(resolvedAttr[0],resolvedAttr[1],(bool)(MandArr[c_no]),(bool)(RdArr[c_no]), (bool)(VldArr[c_no]),(bool)(EditArr[c_no]),(string)PropAttr[c_no],((WinBase)this.getWindowParent()).nCurrMode,baseConfigParam));
							baseConfigParam.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_AirGapFlag);
						}
					}
					udGroupBox0_st_wca_AirGapFlag.Font = new System.Drawing.Font("Arial",(float)13.0,System.Drawing.FontStyle.Bold);
					udGroupBox0_st_wca_AirGapFlag.Height = udGroupBox0_wca_AirGapFlag.Height;
					udGroupBox0_st_wca_AirGapFlag.Width = 164;
					// Here c_no is 4 and PropArr.Count - 1 is 4, so the first test fails and
					// RegisterAttr[5] is never read; that index would be past the end of the
					// five-entry array.
					if ((c_no!= ((PropArr.Count-1))) && (((string)RegisterAttr[c_no + 1])== "Min")){
						if(udGroupBox0_wca_AirGapFlag.thisType == "DTMTallSle" || udGroupBox0_wca_AirGapFlag.thisType == "DTMSle_LongUnit") {
							udGroupBox0_wca_AirGapFlag.Height = 39;
						}
						else {
							udGroupBox0_wca_AirGapFlag.Height = 22;
						}
					}
				}
				else if((RegisterAttr[c_no] !="" ) && (RegisterAttr[c_no] !=System.String.Empty) && (RegisterAttr[c_no] != null)){
					udGroupBox0_wca_AirGapFlag.SetControlValue(null,RegisterAttr[c_no]);
				}
			}
			
			// MandArr[4] is false, so no * is added to the AirGapFlag label.
			if((bool)(MandArr[c_no])==true){
				string tmpStNm = udGroupBox0_st_wca_AirGapFlag.Text;
				string newStNm = tmpStNm + "*";
				udGroupBox0_st_wca_AirGapFlag.Text = (newStNm);
			}
			if(baseConfigParam != null) {
				udGroupBox0_wca_AirGapFlag.SetLongToolTipText(baseConfigParam.LongTip);
				udGroupBox0_wca_AirGapFlag.SetShortTipText(baseConfigParam.ShortTip);
			}
			
			udGroupBox0_wca_AirGapFlag.setWindowParent(this.getWindowParent());
			
			
			
			udGroupBox0_wca_AirGapFlag.SetReadOnly(!((bool)(RdArr[c_no])));
			
			// c_no ends at 5, one past the tables, and nothing reads it afterwards.
			c_no++;
			
		}
		/// <summary>
		/// Forwards the invalid state to panelParent, but only in wizard mode and only when a panel
		/// parent has been set; otherwise the call does nothing.
		/// </summary>
		public override void HandleInvalidValue(bool IsInvalid) {
			if(_IsWizardChild) {
				if(panelParent != null) {
					panelParent.HandleInvalidValue(IsInvalid);
				}
			}
			
		}
		public void Clear() {
			
			
		}
		public override void paint() {
			
		}
		/// <summary>
		/// Shows the side image for the field control that just gained focus. The sender is
		/// compared with each field in turn, and a sender that is none of them changes nothing.
		/// </summary>
		public override void processFocusGained(System.Object sender, System.EventArgs e) {
			McFieldProp field;
			
			if(sender.Equals(udGroupBox0_wca_ApplicationKind)){
				// Unlike UpdateForUserLevel, this has no range check, so a focused field's stored
				// index must be a valid vFieldProp position.
				field = (McFieldProp)vFieldProp[udGroupBox0_wca_ApplicationKind.getIndex()];
				if(field != null) {
					BaseConfigParam baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(field.sAppClassName, field.sAppClassFieldName);
					if(baseConfigParam != null) {
						DrawImageInScreen(baseConfigParam);
					}
				}
			}
			
			
			// Each later comparison is a separate if rather than else-if, but a sender can equal
			// only one field, so at most one image is drawn.
			if(sender.Equals(udGroupBox0_wca_ProductType)){
				field = (McFieldProp)vFieldProp[udGroupBox0_wca_ProductType.getIndex()];
				if(field != null) {
					BaseConfigParam baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(field.sAppClassName, field.sAppClassFieldName);
					if(baseConfigParam != null) {
						DrawImageInScreen(baseConfigParam);
					}
				}
			}
			
			
			if(sender.Equals(udGroupBox0_wca_Buffer)){
				field = (McFieldProp)vFieldProp[udGroupBox0_wca_Buffer.getIndex()];
				if(field != null) {
					BaseConfigParam baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(field.sAppClassName, field.sAppClassFieldName);
					if(baseConfigParam != null) {
						DrawImageInScreen(baseConfigParam);
					}
				}
			}
			
			
			if(sender.Equals(udGroupBox0_wca_Air_Gas)){
				field = (McFieldProp)vFieldProp[udGroupBox0_wca_Air_Gas.getIndex()];
				if(field != null) {
					BaseConfigParam baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(field.sAppClassName, field.sAppClassFieldName);
					if(baseConfigParam != null) {
						DrawImageInScreen(baseConfigParam);
					}
				}
			}
			
			
			if(sender.Equals(udGroupBox0_wca_AirGapFlag)){
				field = (McFieldProp)vFieldProp[udGroupBox0_wca_AirGapFlag.getIndex()];
				if(field != null) {
					BaseConfigParam baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(field.sAppClassName, field.sAppClassFieldName);
					if(baseConfigParam != null) {
						DrawImageInScreen(baseConfigParam);
					}
				}
			}
			
		}
		/// <summary>
		/// On focus loss the control first runs setToAttr. The side image is then redrawn only when
		/// the bound parameter is a list parameter.
		/// </summary>
		public override void processFocusLost(System.Object sender, System.EventArgs e) {
			// A null sender would make the Equals calls below throw, so the method returns first.
			if (sender == null) return;
			McFieldProp field;
			
			if(sender.Equals(udGroupBox0_wca_ApplicationKind)){
				// setToAttr runs before the parameter lookup and the redraw.
				udGroupBox0_wca_ApplicationKind.setToAttr();
				field = (McFieldProp)vFieldProp[udGroupBox0_wca_ApplicationKind.getIndex()];
				if(field != null) {
					BaseConfigParam baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(field.sAppClassName, field.sAppClassFieldName);
					// Range and other parameter types keep the image that was drawn when the field
					// gained focus.
					if (baseConfigParam != null && baseConfigParam.GetParamType() == BaseVar.ParamType.ListConfigParam) {
						DrawImageInScreen(baseConfigParam);
					}
				}
			}
			
			
			if(sender.Equals(udGroupBox0_wca_ProductType)){
				udGroupBox0_wca_ProductType.setToAttr();
				field = (McFieldProp)vFieldProp[udGroupBox0_wca_ProductType.getIndex()];
				if(field != null) {
					BaseConfigParam baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(field.sAppClassName, field.sAppClassFieldName);
					if (baseConfigParam != null && baseConfigParam.GetParamType() == BaseVar.ParamType.ListConfigParam) {
						DrawImageInScreen(baseConfigParam);
					}
				}
			}
			
			
			if(sender.Equals(udGroupBox0_wca_Buffer)){
				udGroupBox0_wca_Buffer.setToAttr();
				field = (McFieldProp)vFieldProp[udGroupBox0_wca_Buffer.getIndex()];
				if(field != null) {
					BaseConfigParam baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(field.sAppClassName, field.sAppClassFieldName);
					if (baseConfigParam != null && baseConfigParam.GetParamType() == BaseVar.ParamType.ListConfigParam) {
						DrawImageInScreen(baseConfigParam);
					}
				}
			}
			
			
			if(sender.Equals(udGroupBox0_wca_Air_Gas)){
				udGroupBox0_wca_Air_Gas.setToAttr();
				field = (McFieldProp)vFieldProp[udGroupBox0_wca_Air_Gas.getIndex()];
				if(field != null) {
					BaseConfigParam baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(field.sAppClassName, field.sAppClassFieldName);
					if (baseConfigParam != null && baseConfigParam.GetParamType() == BaseVar.ParamType.ListConfigParam) {
						DrawImageInScreen(baseConfigParam);
					}
				}
			}
			
			
			if(sender.Equals(udGroupBox0_wca_AirGapFlag)){
				udGroupBox0_wca_AirGapFlag.setToAttr();
				field = (McFieldProp)vFieldProp[udGroupBox0_wca_AirGapFlag.getIndex()];
				if(field != null) {
					BaseConfigParam baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(field.sAppClassName, field.sAppClassFieldName);
					if (baseConfigParam != null && baseConfigParam.GetParamType() == BaseVar.ParamType.ListConfigParam) {
						DrawImageInScreen(baseConfigParam);
					}
				}
			}
			
		}
		/// <summary>
		/// Check status is held by the window parent; this panel only forwards the value.
		/// </summary>
		public override void setItemCheckStatus(bool  b) {
			this.getWindowParent().setItemCheckStatus(b);
		}
		/// <summary>
		/// Asks the window parent about the given component instead of keeping any state here.
		/// </summary>
		public override bool getItemCheckStatus(McIntComponent comp) {
			return this.getWindowParent().getItemCheckStatus(comp);
		}
		public override void udClose(){
			
		}
		private string[] getChild(string ButtonName) {
			string[] btns;
			btns = new string[]{
			};
			return btns;
		}
		public gu_vertGroupButtonList getGroupButton() {
			return VertGroupButtonList;
		}
		/// <summary>
		/// Disables the whole panel through setEnable(false) and puts the vertical buttons into
		/// view-only mode. Nothing in this class turns either back on.
		/// </summary>
		public void makeAllViewOnly() {
			this.setEnable(false);
			VertGroupButtonList.makeAllViewOnly();
		}
		/// <summary>
		/// Clicks are ignored unless bItemCheckStatus is true. Otherwise the sender is stored and
		/// procBut runs on a new thread, so anything done there must marshal back to the UI thread
		/// before it touches WinForms controls.
		/// </summary>
		public override void processButtonClick(object sender) {
			if(bItemCheckStatus==true){
				btnObj=sender;
				System.Threading.Thread l_thrd=new System.Threading.Thread(new System.Threading.ThreadStart(procBut));
				l_thrd.Start();
			}
		}
		public void procBut() {
					
		}
		/// <summary>
		/// Stores the owning panel that DetectInvalidParams and HandleInvalidValue report to.
		/// </summary>
		public override void setPanelParent(gu_JPanel parent){
			panelParent = parent;
		}
		/// <summary>
		/// Rebinds all five controls after a display change. It drops the existing registrations,
		/// re-registers each control with the branch logic of setComponentProp, reloads the two
		/// label texts and the tooltips, then reapplies user-level state. It calls neither setApp
		/// nor setIndex, adds no icons and changes no fonts or sizes, so the vFieldProp indices
		/// from Init stay in force.
		/// </summary>
		public override void UpdateDisplayText() {
			if(this.getWindowParent() != null) {
				// Unregistering first keeps a control from being subscribed twice to the same
				// parameter once the registrations below run.
				UnRegisterCallBacks();
				int i =0;
				string[] PropArr, PropAttr, resolvedAttr;
				BaseConfigParam baseConfigParam = null;
				
				// Copies of setComponentProp's PropArr and RegisterAttr tables. They must match
				// those entries, so each control is re-registered with the same kind and names it
				// had.
				PropArr = new string[]{"::","ConfigData::ProductType","::","::","ConfigData::AirGapFlag"}; 
				PropAttr = new string[]{"PL_ApplicationKind","","","PL_AirGas",""}; 
				i = 0;
				// Reset to null, so a keyword branch at i = 0 binds nothing, just as in
				// setComponentProp.
				resolvedAttr = null;
					baseConfigParam = null;
				// As in setComponentProp, the branch depends only on the attribute entry for this
				// control, and none of the five entries is a keyword.
				if(((string)PropAttr[i])=="DefaultValue"){
					if(resolvedAttr != null) {
						if(_IsWizardChild) {
							string newAppName = resolvedAttr[0] + "_Setup";
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
							if(baseConfigParam != null) {
								baseConfigParam.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_ApplicationKind);
							}
						}
						else {
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
							if(baseConfigParam !=	null) {
								baseConfigParam.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_ApplicationKind);
							}
						}
					}
				}
				else if(((string)PropAttr[i])=="Range"){
					if(resolvedAttr != null) {
						if(_IsWizardChild) {
							string newAppName = resolvedAttr[0] + "_Setup";
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
							if(baseConfigParam != null) {
								baseConfigParam.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_ApplicationKind);
							}
						}
						else {
					baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
						if(baseConfigParam !=	null) {
							baseConfigParam.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_ApplicationKind);
						}
					}
				}
				}
				else if(((string)PropAttr[i])=="Min"){
					if(resolvedAttr != null) {
						if(_IsWizardChild) {
							string newAppName = resolvedAttr[0] + "_Setup";
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
							if(baseConfigParam != null) {
								baseConfigParam.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_ApplicationKind);
							}
						}
						else {
					baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
						if(baseConfigParam !=	null) {
							baseConfigParam.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_ApplicationKind);
						}
					}
				}
				}
				else if(((string)PropAttr[i])=="Max"){
					if(resolvedAttr != null) {
						if(_IsWizardChild) {
							string newAppName = resolvedAttr[0] + "_Setup";
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
							if(baseConfigParam != null) {
								baseConfigParam.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_ApplicationKind);
							}
						}
						else {
					baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
						if(baseConfigParam !=	null) {
							baseConfigParam.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_ApplicationKind);
						}
					}
				}
				}
				else {
					// Resolves again instead of reusing the names in vFieldProp, so a changed
					// PropArr entry would take effect here without updating vFieldProp.
					resolvedAttr = Constants.resolve((string)PropArr[i]);
					if (resolvedAttr[0] != ""  &&  resolvedAttr[0] != null && resolvedAttr[0]!=System.String.Empty && resolvedAttr[1] != ""  &&  resolvedAttr[1] != null && resolvedAttr[1]!=System.String.Empty ){
						if(_IsWizardChild) {
							string newAppName = resolvedAttr[0] + "_Setup";
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
							// AppClassName and AppFieldName are rewritten from the fresh resolve,
							// matching what setComponentProp set for this control.
							udGroupBox0_wca_ApplicationKind.AppClassName = newAppName;
							udGroupBox0_wca_ApplicationKind.AppFieldName = resolvedAttr[1];
							if(baseConfigParam != null) {
								baseConfigParam.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_ApplicationKind);
							}
						}
						else {
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
							udGroupBox0_wca_ApplicationKind.AppClassName = resolvedAttr[0];
							udGroupBox0_wca_ApplicationKind.AppFieldName = resolvedAttr[1];
							if(baseConfigParam != null) {
								baseConfigParam.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_ApplicationKind);
							}
						}
					}
					else if((PropAttr[i] !="" ) && ((string)PropAttr[i] !=System.String.Empty) && (PropAttr[i] != null)){
						// Puts the display text back into an unbound ApplicationKind, as
						// setComponentProp did.
						udGroupBox0_wca_ApplicationKind.SetControlValue(null,(string)PropAttr[i]);
					}
				}
				if(baseConfigParam != null) {
					udGroupBox0_wca_ApplicationKind.SetLongToolTipText(baseConfigParam.LongTip);
					udGroupBox0_wca_ApplicationKind.SetShortTipText(baseConfigParam.ShortTip);
				}
				
				i++;
				// Only the two labelled rows, ProductType and AirGapFlag, reload their label text;
				// the unlabelled rows get text only through SetControlValue.
				udGroupBox0_st_wca_ProductType.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_ProductType.StringId);
				
				
				// Cleared so that ApplicationKind's parameter cannot supply ProductType's
				// tooltips.
				baseConfigParam = null;
				
				
				if(((string)PropAttr[i])=="DefaultValue"){
					if(resolvedAttr != null) {
						if(_IsWizardChild) {
							string newAppName = resolvedAttr[0] + "_Setup";
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
							if(baseConfigParam != null) {
								baseConfigParam.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_ProductType);
							}
						}
						else {
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
							if(baseConfigParam !=	null) {
								baseConfigParam.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_ProductType);
							}
						}
					}
				}
				else if(((string)PropAttr[i])=="Range"){
					if(resolvedAttr != null) {
						if(_IsWizardChild) {
							string newAppName = resolvedAttr[0] + "_Setup";
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
							if(baseConfigParam != null) {
								baseConfigParam.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_ProductType);
							}
						}
						else {
					baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
						if(baseConfigParam !=	null) {
							baseConfigParam.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_ProductType);
						}
					}
				}
					
					
				}
				else if(((string)PropAttr[i])=="Min"){
					if(resolvedAttr != null) {
						if(_IsWizardChild) {
							string newAppName = resolvedAttr[0] + "_Setup";
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
							if(baseConfigParam != null) {
								baseConfigParam.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_ProductType);
							}
						}
						else {
					baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
						if(baseConfigParam !=	null) {
							baseConfigParam.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_ProductType);
						}
					}
				}
					
					
				}
				else if(((string)PropAttr[i])=="Max"){
					if(resolvedAttr != null) {
						if(_IsWizardChild) {
							string newAppName = resolvedAttr[0] + "_Setup";
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
							if(baseConfigParam != null) {
								baseConfigParam.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_ProductType);
							}
						}
						else {
					baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
						if(baseConfigParam !=	null) {
							baseConfigParam.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_ProductType);
						}
					}
				}
					
					
				}
				else {
					// The help keyword is set again from the screen title for the listed control
					// types, as in setComponentProp.
					if(udGroupBox0_wca_ProductType.thisType == "DTMTallSle" || udGroupBox0_wca_ProductType.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_ProductType.thisType == "DTMCombo" || udGroupBox0_wca_ProductType.thisType == "DTMComboLong" || udGroupBox0_wca_ProductType.thisType == "DTMSle" || udGroupBox0_wca_ProductType.thisType == "DTMComboWithUnit" || udGroupBox0_wca_ProductType.thisType == "DTMSle_Density" || udGroupBox0_wca_ProductType.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_ProductType.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_ProductType.thisType == "DTMTallCombo" || udGroupBox0_wca_ProductType.thisType == "DTMTallSle_LongUnit"){
						((WinBase)this.getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
					}
					resolvedAttr = Constants.resolve((string)PropArr[i]);
					if (resolvedAttr[0] != ""  &&  resolvedAttr[0] != null && resolvedAttr[0]!=System.String.Empty && resolvedAttr[1] != ""  &&  resolvedAttr[1] != null && resolvedAttr[1]!=System.String.Empty ){
						if(_IsWizardChild) {
							string newAppName = resolvedAttr[0] + "_Setup";
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
							udGroupBox0_wca_ProductType.AppClassName = newAppName;
							udGroupBox0_wca_ProductType.AppFieldName = resolvedAttr[1];
							if(baseConfigParam != null) {
								baseConfigParam.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_ProductType);
							}
						}
						else {
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
							udGroupBox0_wca_ProductType.AppClassName = resolvedAttr[0];
							udGroupBox0_wca_ProductType.AppFieldName = resolvedAttr[1];
							if(baseConfigParam != null) {
								baseConfigParam.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_ProductType);
							}
						}
					}
					else if((PropAttr[i] !="" ) && ((string)PropAttr[i] !=System.String.Empty) && (PropAttr[i] != null)){
						udGroupBox0_wca_ProductType.SetControlValue(null,(string)PropAttr[i]);
					}
				}
				if(baseConfigParam != null) {
					udGroupBox0_wca_ProductType.SetLongToolTipText(baseConfigParam.LongTip);
					udGroupBox0_wca_ProductType.SetShortTipText(baseConfigParam.ShortTip);
				}
				
				// i moves to the Buffer entries, index 2, and must stay in step with the control
				// whose block follows.
				i++;
				
				baseConfigParam = null;
				
				
				if(((string)PropAttr[i])=="DefaultValue"){
					if(resolvedAttr != null) {
						if(_IsWizardChild) {
							string newAppName = resolvedAttr[0] + "_Setup";
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
							if(baseConfigParam != null) {
								baseConfigParam.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Buffer);
							}
						}
						else {
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
							if(baseConfigParam !=	null) {
								baseConfigParam.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Buffer);
							}
						}
					}
				}
				else if(((string)PropAttr[i])=="Range"){
					if(resolvedAttr != null) {
						if(_IsWizardChild) {
							string newAppName = resolvedAttr[0] + "_Setup";
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
							if(baseConfigParam != null) {
								baseConfigParam.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Buffer);
							}
						}
						else {
					baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
						if(baseConfigParam !=	null) {
							baseConfigParam.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Buffer);
						}
					}
				}
					
					
				}
				else if(((string)PropAttr[i])=="Min"){
					if(resolvedAttr != null) {
						if(_IsWizardChild) {
							string newAppName = resolvedAttr[0] + "_Setup";
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
							if(baseConfigParam != null) {
								baseConfigParam.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Buffer);
							}
						}
						else {
					baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
						if(baseConfigParam !=	null) {
							baseConfigParam.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Buffer);
						}
					}
				}
					
					
				}
				else if(((string)PropAttr[i])=="Max"){
					if(resolvedAttr != null) {
						if(_IsWizardChild) {
							string newAppName = resolvedAttr[0] + "_Setup";
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
							if(baseConfigParam != null) {
								baseConfigParam.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Buffer);
							}
						}
						else {
					baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
						if(baseConfigParam !=	null) {
							baseConfigParam.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Buffer);
						}
					}
				}
					
					
				}
				else {
					// Buffer's entry is resolved again; if the result is empty the row stays
					// unbound and, with an empty attribute entry, untouched.
					resolvedAttr = Constants.resolve((string)PropArr[i]);
					if (resolvedAttr[0] != ""  &&  resolvedAttr[0] != null && resolvedAttr[0]!=System.String.Empty && resolvedAttr[1] != ""  &&  resolvedAttr[1] != null && resolvedAttr[1]!=System.String.Empty ){
						if(_IsWizardChild) {
							string newAppName = resolvedAttr[0] + "_Setup";
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
							udGroupBox0_wca_Buffer.AppClassName = newAppName;
							udGroupBox0_wca_Buffer.AppFieldName = resolvedAttr[1];
							if(baseConfigParam != null) {
								baseConfigParam.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Buffer);
							}
						}
						else {
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
							udGroupBox0_wca_Buffer.AppClassName = resolvedAttr[0];
							udGroupBox0_wca_Buffer.AppFieldName = resolvedAttr[1];
							if(baseConfigParam != null) {
								baseConfigParam.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Buffer);
							}
						}
					}
					else if((PropAttr[i] !="" ) && ((string)PropAttr[i] !=System.String.Empty) && (PropAttr[i] != null)){
						udGroupBox0_wca_Buffer.SetControlValue(null,(string)PropAttr[i]);
					}
				}
				if(baseConfigParam != null) {
					udGroupBox0_wca_Buffer.SetLongToolTipText(baseConfigParam.LongTip);
					udGroupBox0_wca_Buffer.SetShortTipText(baseConfigParam.ShortTip);
				}
				
				// i moves to the Air_Gas entries, index 3.
				i++;
				
				baseConfigParam = null;
				
				
				if(((string)PropAttr[i])=="DefaultValue"){
					if(resolvedAttr != null) {
						if(_IsWizardChild) {
							string newAppName = resolvedAttr[0] + "_Setup";
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
							if(baseConfigParam != null) {
								baseConfigParam.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Air_Gas);
							}
						}
						else {
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
							if(baseConfigParam !=	null) {
								baseConfigParam.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Air_Gas);
							}
						}
					}
				}
				else if(((string)PropAttr[i])=="Range"){
					if(resolvedAttr != null) {
						if(_IsWizardChild) {
							string newAppName = resolvedAttr[0] + "_Setup";
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
							if(baseConfigParam != null) {
								baseConfigParam.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Air_Gas);
							}
						}
						else {
					baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
						if(baseConfigParam !=	null) {
							baseConfigParam.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Air_Gas);
						}
					}
				}
					
					
				}
				else if(((string)PropAttr[i])=="Min"){
					if(resolvedAttr != null) {
						if(_IsWizardChild) {
							string newAppName = resolvedAttr[0] + "_Setup";
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
							if(baseConfigParam != null) {
								baseConfigParam.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Air_Gas);
							}
						}
						else {
					baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
						if(baseConfigParam !=	null) {
							baseConfigParam.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Air_Gas);
						}
					}
				}
					
					
				}
				else if(((string)PropAttr[i])=="Max"){
					if(resolvedAttr != null) {
						if(_IsWizardChild) {
							string newAppName = resolvedAttr[0] + "_Setup";
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
							if(baseConfigParam != null) {
								baseConfigParam.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Air_Gas);
							}
						}
						else {
					baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
						if(baseConfigParam !=	null) {
							baseConfigParam.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Air_Gas);
						}
					}
				}
					
					
				}
				else {
					resolvedAttr = Constants.resolve((string)PropArr[i]);
					if (resolvedAttr[0] != ""  &&  resolvedAttr[0] != null && resolvedAttr[0]!=System.String.Empty && resolvedAttr[1] != ""  &&  resolvedAttr[1] != null && resolvedAttr[1]!=System.String.Empty ){
						if(_IsWizardChild) {
							string newAppName = resolvedAttr[0] + "_Setup";
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
							udGroupBox0_wca_Air_Gas.AppClassName = newAppName;
							udGroupBox0_wca_Air_Gas.AppFieldName = resolvedAttr[1];
							if(baseConfigParam != null) {
								baseConfigParam.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Air_Gas);
							}
						}
						else {
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
							udGroupBox0_wca_Air_Gas.AppClassName = resolvedAttr[0];
							udGroupBox0_wca_Air_Gas.AppFieldName = resolvedAttr[1];
							if(baseConfigParam != null) {
								baseConfigParam.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Air_Gas);
							}
						}
					}
					else if((PropAttr[i] !="" ) && ((string)PropAttr[i] !=System.String.Empty) && (PropAttr[i] != null)){
						// PropAttr[3] is PL_AirGas, so an unbound Air_Gas shows that text again
						// after the refresh.
						udGroupBox0_wca_Air_Gas.SetControlValue(null,(string)PropAttr[i]);
					}
				}
				if(baseConfigParam != null) {
					udGroupBox0_wca_Air_Gas.SetLongToolTipText(baseConfigParam.LongTip);
					udGroupBox0_wca_Air_Gas.SetShortTipText(baseConfigParam.ShortTip);
				}
				
				// i moves to the AirGapFlag entries, index 4, the last one.
				i++;
				
				// Reloads AirGapFlag's label text by StringId, as setComponentProp does.
				udGroupBox0_st_wca_AirGapFlag.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_AirGapFlag.StringId);
				
				
				baseConfigParam = null;
				
				
				if(((string)PropAttr[i])=="DefaultValue"){
					if(resolvedAttr != null) {
						if(_IsWizardChild) {
							string newAppName = resolvedAttr[0] + "_Setup";
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
							if(baseConfigParam != null) {
								baseConfigParam.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_AirGapFlag);
							}
						}
						else {
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
							if(baseConfigParam !=	null) {
								baseConfigParam.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_AirGapFlag);
							}
						}
					}
				}
				else if(((string)PropAttr[i])=="Range"){
					if(resolvedAttr != null) {
						if(_IsWizardChild) {
							string newAppName = resolvedAttr[0] + "_Setup";
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
							if(baseConfigParam != null) {
								baseConfigParam.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_AirGapFlag);
							}
						}
						else {
					baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
						if(baseConfigParam !=	null) {
							baseConfigParam.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_AirGapFlag);
						}
					}
				}
					
					
				}
				else if(((string)PropAttr[i])=="Min"){
					if(resolvedAttr != null) {
						if(_IsWizardChild) {
							string newAppName = resolvedAttr[0] + "_Setup";
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
							if(baseConfigParam != null) {
								baseConfigParam.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_AirGapFlag);
							}
						}
						else {
					baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
						if(baseConfigParam !=	null) {
							baseConfigParam.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_AirGapFlag);
						}
					}
				}
					
					
				}
				else if(((string)PropAttr[i])=="Max"){
					if(resolvedAttr != null) {
						if(_IsWizardChild) {
							string newAppName = resolvedAttr[0] + "_Setup";
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
							if(baseConfigParam != null) {
								baseConfigParam.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_AirGapFlag);
							}
						}
						else {
					baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
						if(baseConfigParam !=	null) {
							baseConfigParam.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_AirGapFlag);
						}
					}
				}
					
					
				}
				else {
					if(udGroupBox0_wca_AirGapFlag.thisType == "DTMTallSle" || udGroupBox0_wca_AirGapFlag.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_AirGapFlag.thisType == "DTMCombo" || udGroupBox0_wca_AirGapFlag.thisType == "DTMComboLong" || udGroupBox0_wca_AirGapFlag.thisType == "DTMSle" || udGroupBox0_wca_AirGapFlag.thisType == "DTMComboWithUnit" || udGroupBox0_wca_AirGapFlag.thisType == "DTMSle_Density" || udGroupBox0_wca_AirGapFlag.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_AirGapFlag.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_AirGapFlag.thisType == "DTMTallCombo" || udGroupBox0_wca_AirGapFlag.thisType == "DTMTallSle_LongUnit"){
						((WinBase)this.getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
					}
					// AirGapFlag is resolved and re-registered like ProductType, with the _Setup
					// class name in wizard mode.
					resolvedAttr = Constants.resolve((string)PropArr[i]);
					if (resolvedAttr[0] != ""  &&  resolvedAttr[0] != null && resolvedAttr[0]!=System.String.Empty && resolvedAttr[1] != ""  &&  resolvedAttr[1] != null && resolvedAttr[1]!=System.String.Empty ){
						if(_IsWizardChild) {
							string newAppName = resolvedAttr[0] + "_Setup";
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(newAppName, resolvedAttr[1]);
							udGroupBox0_wca_AirGapFlag.AppClassName = newAppName;
							udGroupBox0_wca_AirGapFlag.AppFieldName = resolvedAttr[1];
							if(baseConfigParam != null) {
								baseConfigParam.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_AirGapFlag);
							}
						}
						else {
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedAttr[0], resolvedAttr[1]);
							udGroupBox0_wca_AirGapFlag.AppClassName = resolvedAttr[0];
							udGroupBox0_wca_AirGapFlag.AppFieldName = resolvedAttr[1];
							if(baseConfigParam != null) {
								baseConfigParam.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_AirGapFlag);
							}
						}
					}
					else if((PropAttr[i] !="" ) && ((string)PropAttr[i] !=System.String.Empty) && (PropAttr[i] != null)){
						udGroupBox0_wca_AirGapFlag.SetControlValue(null,(string)PropAttr[i]);
					}
				}
				if(baseConfigParam != null) {
					udGroupBox0_wca_AirGapFlag.SetLongToolTipText(baseConfigParam.LongTip);
					udGroupBox0_wca_AirGapFlag.SetShortTipText(baseConfigParam.ShortTip);
				}
				
				i++;
				
			}
			// Reapplies access and enable state after the rebinding. It is reached even when there
			// is no window parent and the rebinding above was skipped.
			UpdateForUserLevel();
		}
		/// <summary>
		/// Removes each control's callback registration from its bound parameter, using the
		/// vFieldProp entry its stored index selects and the callback kind from RegisterAttr. A
		/// control is passed over when its index is out of range or its parameter cannot be found.
		/// </summary>
		public override void UnRegisterCallBacks() {
			McFieldProp vField = null;
			int index = -1 ;
			// Must equal setComponentProp's RegisterAttr entry by entry, so each control is
			// removed from the same callback list it was added to. No entry is a keyword, so every
			// control takes the plain UnRegisterCallBacks path.
			string[] RegisterAttr = new string[]{
				"PL_ApplicationKind", 
				"", 
				"", 
				"PL_AirGas", 
				""
			};
			int sno = 0;
			// Same index and range test as DetectInvalidParams; a control that was never bound
			// leaves vField null on this first block.
			index = udGroupBox0_wca_ApplicationKind.getIndex();
			if (index >= 0 && (index < vFieldProp.Count)) {
				vField = (McFieldProp)vFieldProp[index];
			}
			if(vField != null) {
				BaseConfigParam baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(vField.sAppClassName, vField.sAppClassFieldName);
				if(baseConfigParam !=	null) {
					// The four keyword cases mirror the register calls in setComponentProp, and
					// any other entry falls to the plain unregister at the end.
					if(((string)RegisterAttr[sno])=="DefaultValue"){
						baseConfigParam.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_ApplicationKind);
					}
					else if(((string)RegisterAttr[sno])=="Range"){
					baseConfigParam.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_ApplicationKind);
					}
					else if(((string)RegisterAttr[sno])=="Min"){
					baseConfigParam.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_ApplicationKind);
					}
					else if(((string)RegisterAttr[sno])=="Max"){
					baseConfigParam.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_ApplicationKind);
					}
					else{
						baseConfigParam.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_ApplicationKind);
					}
				}
			}
			// sno advances once per control, keeping it aligned with RegisterAttr.
			sno++;
			
			index = udGroupBox0_wca_ProductType.getIndex();
			if (index >= 0 && (index < vFieldProp.Count)) {
				vField = (McFieldProp)vFieldProp[index];
			}
			if(vField != null) {
				BaseConfigParam baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(vField.sAppClassName, vField.sAppClassFieldName);
				if(baseConfigParam !=	null) {
					if(((string)RegisterAttr[sno])=="DefaultValue"){
						baseConfigParam.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_ProductType);
					}
					else if(((string)RegisterAttr[sno])=="Range"){
					baseConfigParam.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_ProductType);
					}
					else if(((string)RegisterAttr[sno])=="Min"){
					baseConfigParam.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_ProductType);
					}
					else if(((string)RegisterAttr[sno])=="Max"){
					baseConfigParam.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_ProductType);
					}
					else{
						baseConfigParam.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_ProductType);
					}
				}
			}
			sno++;
			
			index = udGroupBox0_wca_Buffer.getIndex();
			if (index >= 0 && (index < vFieldProp.Count)) {
				vField = (McFieldProp)vFieldProp[index];
			}
			if(vField != null) {
				BaseConfigParam baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(vField.sAppClassName, vField.sAppClassFieldName);
				if(baseConfigParam !=	null) {
					if(((string)RegisterAttr[sno])=="DefaultValue"){
						baseConfigParam.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Buffer);
					}
					else if(((string)RegisterAttr[sno])=="Range"){
					baseConfigParam.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Buffer);
					}
					else if(((string)RegisterAttr[sno])=="Min"){
					baseConfigParam.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Buffer);
					}
					else if(((string)RegisterAttr[sno])=="Max"){
					baseConfigParam.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Buffer);
					}
					else{
						baseConfigParam.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_Buffer);
					}
				}
			}
			sno++;
			
			index = udGroupBox0_wca_Air_Gas.getIndex();
			if (index >= 0 && (index < vFieldProp.Count)) {
				vField = (McFieldProp)vFieldProp[index];
			}
			if(vField != null) {
				BaseConfigParam baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(vField.sAppClassName, vField.sAppClassFieldName);
				if(baseConfigParam !=	null) {
					if(((string)RegisterAttr[sno])=="DefaultValue"){
						baseConfigParam.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Air_Gas);
					}
					else if(((string)RegisterAttr[sno])=="Range"){
					baseConfigParam.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Air_Gas);
					}
					else if(((string)RegisterAttr[sno])=="Min"){
					baseConfigParam.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Air_Gas);
					}
					else if(((string)RegisterAttr[sno])=="Max"){
					baseConfigParam.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Air_Gas);
					}
					else{
						baseConfigParam.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_Air_Gas);
					}
				}
			}
			sno++;
			
			index = udGroupBox0_wca_AirGapFlag.getIndex();
			if (index >= 0 && (index < vFieldProp.Count)) {
				vField = (McFieldProp)vFieldProp[index];
			}
			if(vField != null) {
				BaseConfigParam baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(vField.sAppClassName, vField.sAppClassFieldName);
				if(baseConfigParam !=	null) {
					if(((string)RegisterAttr[sno])=="DefaultValue"){
						baseConfigParam.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_AirGapFlag);
					}
					else if(((string)RegisterAttr[sno])=="Range"){
					baseConfigParam.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_AirGapFlag);
					}
					else if(((string)RegisterAttr[sno])=="Min"){
					baseConfigParam.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_AirGapFlag);
					}
					else if(((string)RegisterAttr[sno])=="Max"){
					baseConfigParam.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_AirGapFlag);
					}
					else{
						baseConfigParam.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_AirGapFlag);
					}
				}
			}
			sno++;
			
		}
		/// <summary>
		/// Applies access rules to each field from its parameter and its vFieldProp entry. An
		/// inaccessible parameter on an enabled field makes the field read-only with the Locked
		/// value type. A disabled field is only made read-only. Otherwise the field is writable,
		/// editable according to IsEnabled, and shows the parameter's own value type.
		/// </summary>
		public override void UpdateForUserLevel() {
			McFieldProp vField = null;
			int index = -1;
			
			index = udGroupBox0_wca_ApplicationKind.getIndex();
			// For ApplicationKind, Buffer and Air_Gas an empty AppClassName also skips the
			// control. AppClassName is assigned only in the plain binding branch of
			// setComponentProp and UpdateDisplayText.
			if (index >= 0 && (index < vFieldProp.Count) && udGroupBox0_wca_ApplicationKind.AppClassName != string.Empty) {
				vField = (McFieldProp)vFieldProp[index];
			}
			if(vField != null) {
				BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(vField.sAppClassName, vField.sAppClassFieldName);
				if(param != null) {
					// Example: with IsAccessible false and bEnabled true, the field becomes
					// read-only and Locked; with bEnabled false, it becomes read-only and its
					// value type is left alone.
					if (!param.IsAccessible && vField.bEnabled) {
						udGroupBox0_wca_ApplicationKind.SetReadOnly(true);
						udGroupBox0_wca_ApplicationKind.SetValueType(BaseConfigParam.eValueType.Locked);
						}
					else if (!vField.bEnabled) {
						udGroupBox0_wca_ApplicationKind.SetReadOnly(true);
						}
					else {
						udGroupBox0_wca_ApplicationKind.SetReadOnly(false);
						// Editability follows IsEnabled only on this writable path; the two
						// read-only cases above do not touch it.
						if (!param.IsEnabled) {
							udGroupBox0_wca_ApplicationKind.SetEditable(false);
						}
						else {
							udGroupBox0_wca_ApplicationKind.SetEditable(true);
						}
						udGroupBox0_wca_ApplicationKind.SetValueType(param.ValueType);
					}
				}
			}
			
			index = udGroupBox0_wca_ProductType.getIndex();
			if (index >= 0 && (index < vFieldProp.Count)) {
				vField = (McFieldProp)vFieldProp[index];
			}
			if(vField != null) {
				BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(vField.sAppClassName, vField.sAppClassFieldName);
				if(param != null) {
					if (!param.IsAccessible && vField.bEnabled) {
						udGroupBox0_wca_ProductType.SetReadOnly(true);
						udGroupBox0_wca_ProductType.SetValueType(BaseConfigParam.eValueType.Locked);
						}
					else if (!vField.bEnabled) {
						udGroupBox0_wca_ProductType.SetReadOnly(true);
						}
					else {
						udGroupBox0_wca_ProductType.SetReadOnly(false);
						if (!param.IsEnabled) {
							udGroupBox0_wca_ProductType.SetEditable(false);
						}
						else {
							udGroupBox0_wca_ProductType.SetEditable(true);
						}
						udGroupBox0_wca_ProductType.SetValueType(param.ValueType);
					}
				}
			}
			
			// vField is cleared before the Buffer lookup, so a Buffer that fails the tests above
			// is skipped instead of being handled with ProductType's entry.
			vField = null;
			index = udGroupBox0_wca_Buffer.getIndex();
			if (index >= 0 && (index < vFieldProp.Count) && udGroupBox0_wca_Buffer.AppClassName != string.Empty) {
				vField = (McFieldProp)vFieldProp[index];
			}
			if(vField != null) {
				BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(vField.sAppClassName, vField.sAppClassFieldName);
				if(param != null) {
					if (!param.IsAccessible && vField.bEnabled) {
						udGroupBox0_wca_Buffer.SetReadOnly(true);
						udGroupBox0_wca_Buffer.SetValueType(BaseConfigParam.eValueType.Locked);
						}
					else if (!vField.bEnabled) {
						udGroupBox0_wca_Buffer.SetReadOnly(true);
						}
					else {
						udGroupBox0_wca_Buffer.SetReadOnly(false);
						if (!param.IsEnabled) {
							udGroupBox0_wca_Buffer.SetEditable(false);
						}
						else {
							udGroupBox0_wca_Buffer.SetEditable(true);
						}
						udGroupBox0_wca_Buffer.SetValueType(param.ValueType);
					}
				}
			}
			
			index = udGroupBox0_wca_Air_Gas.getIndex();
			if (index >= 0 && (index < vFieldProp.Count) && udGroupBox0_wca_Air_Gas.AppClassName != string.Empty) {
				vField = (McFieldProp)vFieldProp[index];
			}
			if(vField != null) {
				BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(vField.sAppClassName, vField.sAppClassFieldName);
				if(param != null) {
					if (!param.IsAccessible && vField.bEnabled) {
						udGroupBox0_wca_Air_Gas.SetReadOnly(true);
						udGroupBox0_wca_Air_Gas.SetValueType(BaseConfigParam.eValueType.Locked);
						}
					else if (!vField.bEnabled) {
						udGroupBox0_wca_Air_Gas.SetReadOnly(true);
						}
					else {
						udGroupBox0_wca_Air_Gas.SetReadOnly(false);
						if (!param.IsEnabled) {
							udGroupBox0_wca_Air_Gas.SetEditable(false);
						}
						else {
							udGroupBox0_wca_Air_Gas.SetEditable(true);
						}
						udGroupBox0_wca_Air_Gas.SetValueType(param.ValueType);
					}
				}
			}
			
			index = udGroupBox0_wca_AirGapFlag.getIndex();
			if (index >= 0 && (index < vFieldProp.Count)) {
				vField = (McFieldProp)vFieldProp[index];
			}
			if(vField != null) {
				BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(vField.sAppClassName, vField.sAppClassFieldName);
				if(param != null) {
					if (!param.IsAccessible && vField.bEnabled) {
						udGroupBox0_wca_AirGapFlag.SetReadOnly(true);
						udGroupBox0_wca_AirGapFlag.SetValueType(BaseConfigParam.eValueType.Locked);
						// This last field uses early returns where the others use else-if. Nothing
						// follows the block, so the effect is the same, but any block added after
						// it would be skipped in these two cases.
						return;
					}
					if (!vField.bEnabled) {
						udGroupBox0_wca_AirGapFlag.SetReadOnly(true);
						return;
					}
					udGroupBox0_wca_AirGapFlag.SetReadOnly(false);
					if (!param.IsEnabled) {
						udGroupBox0_wca_AirGapFlag.SetEditable(false);
					}
					else {
						udGroupBox0_wca_AirGapFlag.SetEditable(true);
					}
					udGroupBox0_wca_AirGapFlag.SetValueType(param.ValueType);
				}
			}
			
		}
		/// <summary>
		/// Draws the side image for the first field, in control order, whose parameter can be
		/// found; done stops the later blocks from replacing it. It does not move keyboard focus.
		/// </summary>
		private void SetInitialFocus() {
			bool done=false;
			
			McFieldProp vField = null;
			int index = -1;
			
			index = udGroupBox0_wca_ApplicationKind.getIndex();
			if (index >= 0 && (index < vFieldProp.Count)) {
				vField = (McFieldProp)vFieldProp[index];
			}
			if(vField != null) {
				BaseConfigParam baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(vField.sAppClassName, vField.sAppClassFieldName);
				if(baseConfigParam != null) {
					// Because done is set on the first match, ApplicationKind's parameter wins
					// whenever it resolves, and the other four lookups still run without drawing.
					if (!done) {
						DrawImageInScreen(baseConfigParam);
						done = true;
					}
				}
			}
			
			index = udGroupBox0_wca_ProductType.getIndex();
			if (index >= 0 && (index < vFieldProp.Count)) {
				vField = (McFieldProp)vFieldProp[index];
			}
			if(vField != null) {
				BaseConfigParam baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(vField.sAppClassName, vField.sAppClassFieldName);
				if(baseConfigParam != null) {
					if (!done) {
						DrawImageInScreen(baseConfigParam);
						done = true;
					}
				}
			}
			
			index = udGroupBox0_wca_Buffer.getIndex();
			if (index >= 0 && (index < vFieldProp.Count)) {
				vField = (McFieldProp)vFieldProp[index];
			}
			if(vField != null) {
				BaseConfigParam baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(vField.sAppClassName, vField.sAppClassFieldName);
				if(baseConfigParam != null) {
					if (!done) {
						DrawImageInScreen(baseConfigParam);
						done = true;
					}
				}
			}
			
			index = udGroupBox0_wca_Air_Gas.getIndex();
			if (index >= 0 && (index < vFieldProp.Count)) {
				vField = (McFieldProp)vFieldProp[index];
			}
			if(vField != null) {
				BaseConfigParam baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(vField.sAppClassName, vField.sAppClassFieldName);
				if(baseConfigParam != null) {
					if (!done) {
						DrawImageInScreen(baseConfigParam);
						done = true;
					}
				}
			}
			
			index = udGroupBox0_wca_AirGapFlag.getIndex();
			if (index >= 0 && (index < vFieldProp.Count)) {
				vField = (McFieldProp)vFieldProp[index];
			}
			if(vField != null) {
				BaseConfigParam baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(vField.sAppClassName, vField.sAppClassFieldName);
				if(baseConfigParam != null) {
					if (!done) {
						DrawImageInScreen(baseConfigParam);
						done = true;
					}
				}
			}
			
		}
		/// <summary>
		/// Asks the UserDTMConversion object returned by GetUserDTMConversion for a bitmap for this
		/// parameter, passing the image folder built in Init, and shows the result in
		/// parameterImage.
		/// </summary>
		private void DrawImageInScreen(BaseVar Param) {
			System.Drawing.Bitmap bitmap = null;
			UserDTMConversion udt = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
			bitmap = udt.DrawImageInScreen(Param, path);
			// If the conversion returns null, the picture box shows no image.
			parameterImage.Image = bitmap;
		}
		public void DummyFunction() {
			
		}
	}
}
