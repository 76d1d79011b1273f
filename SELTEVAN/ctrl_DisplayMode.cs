/*
 * Builds a WinForms parameter panel with five data fields in one group box, two of which have a
 * static caption, and a picture area on the right that shows an image for the parameter last
 * touched. gmodInit lays the controls out once. Init then takes a window parent, reads colors and
 * the image folder, and binds each field to a BaseConfigParam through setComponentProp, which
 * stores each field's index into vFieldProp and registers the field as a listener.
 * DetectInvalidParams, UpdateForUserLevel, the focus handlers, UnRegisterCallBacks and
 * SetInitialFocus all use that stored index to get back to the field's class and field names and
 * look the parameter up again. Inside a wizard, class names get a setup suffix and validity is
 * reported upward to panelParent.
 */
namespace SELTEVAN
{
	using System;
	using System.Threading;
	using System.Collections;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Windows.Forms;
	using com.obdavio.dtmgen.csguilib;
	using com.obdavio.dtmgen.DTMOm;

	/// <summary>
	/// The five data slots are addressed by position m = 0..4 in every per-slot array below: 0
	/// Display_Mode_Label, 1 DisplayMode, 2 DisplayMode_Buffer, 3 Time_Delay_Label, 4 TimeDelay.
	/// The same order is written out by hand in setComponentProp, setVisualProp, UpdateDisplayText,
	/// UnRegisterCallBacks, UpdateForUserLevel, DetectInvalidParams and SetInitialFocus. Adding,
	/// removing or reordering a slot therefore means editing each of those blocks and each per-slot
	/// array together.
	/// </summary>
	public class ctrl_DisplayMode: UdBase
	{
		/// <summary>
		/// Group box that owns the field controls. Its child order is the index space that
		/// UpdateFieldCallBacks uses. AddPanels moves it into parameterPanel, and every icon
		/// PictureBox added by setComponentProp is appended after the seven children that gmodInit
		/// adds.
		/// </summary>
		public gu_JPanel							udGroupBox0;
		/// <summary>
		/// Slot 0 control. It has no caption of its own, so setVisualProp passes null for it. At
		/// 390 px wide it spans almost the whole 415 px group box.
		/// </summary>
		public ctrl_DisplayUnit_udGroupBox0_wca_Display_Unit_Label	udGroupBox0_wca_Display_Mode_Label;
        /// <summary>
        /// Caption for slot 1, drawn to the left of udGroupBox0_wca_DisplayMode. Its text is
        /// replaced from GlobalHashTable in setComponentProp and UpdateDisplayText, and its font
        /// and width depend on which branch binds slot 1.
        /// </summary>
        public gu_text udGroupBox0_st_wca_DisplayMode;
		/// <summary>
		/// Slot 1 control, bound through the key ConfigData::DisplayMode. setComponentProp moves it
		/// from x = 141 to x = 185 so the caption can grow.
		/// </summary>
		public ctrl_SP_ProbeType_udGroupBox0_wca_SP_ProbeType	udGroupBox0_wca_DisplayMode;
		/// <summary>
		/// Slot 2 control. It has no caption, and its ConfigKey entry is "::".
		/// </summary>
		public ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length	udGroupBox0_wca_DisplayMode_Buffer;
		/// <summary>
		/// Slot 3 control. It is of the same type as slot 0 and has no caption; its app entry is
		/// "GL_TimeDelay_Label".
		/// </summary>
		public ctrl_DisplayUnit_udGroupBox0_wca_Display_Unit_Label	udGroupBox0_wc_Time_Delay_Label;
        /// <summary>
        /// Caption for slot 4, handled the same way as the slot 1 caption.
        /// </summary>
        public gu_text udGroupBox0_st_wca_TimeDelay;
		/// <summary>
		/// Slot 4 control, bound through ConfigData::TimeDelay. Like slot 1 it is moved to x = 185
		/// in setComponentProp.
		/// </summary>
		public ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit			udGroupBox0_wca_TimeDelay;
		/// <summary>
		/// Picture box that sits inside imagePanel. DrawImageInScreen replaces its Image on focus
		/// changes, on a plain rebinding and once during Init.
		/// </summary>
		public gu_ParameterImage						parameterImage;
		/// <summary>
		/// Button list that Init initialises with an empty list and that gets this panel as its
		/// button-panel parent. None of this class's methods add it to a Controls collection;
		/// isMandFilled and makeAllViewOnly act on it.
		/// </summary>
		public gu_vertGroupButtonList 					VertGroupButtonList;
		/// <summary>
		/// Container that AddPanels docks to the right. It holds verticalPanel and parameterImage
		/// and gets the bitmap-panel color in Init.
		/// </summary>
		public Panel									imagePanel;
		/// <summary>
		/// Container that AddPanels docks to fill and makes auto-scrolling. It holds udGroupBox0.
		/// </summary>
		public Panel									parameterPanel;
		/// <summary>
		/// 5 px strip docked on the left edge of imagePanel. Init paints it with the separator
		/// color, so it shows as a divider between the fields and the picture.
		/// </summary>
		public Panel									verticalPanel;
		/// <summary>
		/// Sender of the last button click, stored by processButtonClick while item checking is on.
		/// </summary>
		private object btnObj;
		/// <summary>
		/// Image folder, set in Init to the installed path plus "/Images/". It stays empty until
		/// then, so the bitmap loads in setComponentProp and the picture in DrawImageInScreen only
		/// work once Init has set it.
		/// </summary>
		private string path = string.Empty;
		/// <summary>
		/// Outer panel that receives HandleInvalidValue calls. It is set by setPanelParent and may
		/// stay null; every use checks for null first.
		/// </summary>
		public gu_JPanel panelParent = null;
		/// <summary>
		/// Set by SetIsWizardChild. When true, setComponentProp and UpdateDisplayText look
		/// parameters up under the class name plus Constants.SETUP_KEYWORD, and DetectInvalidParams
		/// and HandleInvalidValue report to panelParent. When false, those two methods do nothing.
		/// </summary>
		private bool _IsWizardChild = false;

		/// <summary>
		/// Only creates and lays out controls. Nothing is bound to parameter data until Init is
		/// called with a window parent.
		/// </summary>
		public ctrl_DisplayMode()
		{
			gmodInit();
		}

		/// <summary>
		/// Creates every control at fixed pixel bounds inside a 586 x 1048 area, then calls
		/// AddPanels, which rebuilds the top-level control tree around those controls.
		/// </summary>
		private void gmodInit()
		{
			#region GroupPanel Declaration and Palette Creation
			// The 207 px height given here is what AddPanels later uses as the height of
			// parameterPanel.
			udGroupBox0												= new gu_JPanel();
			udGroupBox0.SetBounds(0,0,415,207);
			udGroupBox0.setBorder("Display Mode");
			// This direct add does not last: the Clear at the start of AddPanels removes the group
			// box from this panel, and AddPanels then places it inside parameterPanel.
			this.Controls.Add(udGroupBox0);
			#endregion
			// Children are added to the group box in a fixed order, which gives child positions 0
			// to 6: slot 0 label, slot 1 caption, DisplayMode, buffer, time-delay label, slot 4
			// caption, TimeDelay. UpdateFieldCallBacks relies on those positions.
			udGroupBox0_wca_Display_Mode_Label 						= new ctrl_DisplayUnit_udGroupBox0_wca_Display_Unit_Label();
			udGroupBox0_wca_Display_Mode_Label.SetBounds(16,21,390,23);
			udGroupBox0_wca_Display_Mode_Label.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_Display_Mode_Label);
			udGroupBox0_st_wca_DisplayMode							= new gu_text();
			udGroupBox0_st_wca_DisplayMode.SetBounds(16,47,123,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_DisplayMode);
            // This text is overwritten in setComponentProp by the string that GlobalHashTable
            // returns for the caption's StringId.
            udGroupBox0_st_wca_DisplayMode.Text = "PL_Display_Mode";
			udGroupBox0_wca_DisplayMode								= new ctrl_SP_ProbeType_udGroupBox0_wca_SP_ProbeType();
			// At 45 px this control is about twice as tall as the other single-row controls. In
			// the bold-caption branch, setComponentProp copies this height onto its caption.
			udGroupBox0_wca_DisplayMode.SetBounds(141,47,180,45);
			udGroupBox0_wca_DisplayMode.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_DisplayMode);
			udGroupBox0_wca_DisplayMode_Buffer						= new ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length();
			udGroupBox0_wca_DisplayMode_Buffer.SetBounds(16,95,250,38);
			udGroupBox0_wca_DisplayMode_Buffer.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_DisplayMode_Buffer);
			udGroupBox0_wc_Time_Delay_Label							= new ctrl_DisplayUnit_udGroupBox0_wca_Display_Unit_Label();
			udGroupBox0_wc_Time_Delay_Label.SetBounds(16,136,390,23);
			udGroupBox0_wc_Time_Delay_Label.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wc_Time_Delay_Label);
			udGroupBox0_st_wca_TimeDelay							= new gu_text();
			udGroupBox0_st_wca_TimeDelay.SetBounds(16,162,123,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_TimeDelay);
            udGroupBox0_st_wca_TimeDelay.Text = "PL_Time_Delay";
			udGroupBox0_wca_TimeDelay								= new ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit();
			udGroupBox0_wca_TimeDelay.SetBounds(141,162,180,23);
			udGroupBox0_wca_TimeDelay.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_TimeDelay);
			// parameterImage is not added to any container here. AddPanels puts it into imagePanel
			// at (5,0).
			parameterImage											= new gu_ParameterImage();
			parameterImage.SetBounds(5,207,155,280);
			#region INIT AREA 
			// The button list is created here but only initialised in Init, once a window parent
			// exists.
			VertGroupButtonList										= new gu_vertGroupButtonList();
			imagePanel												= new Panel();
			// These starting bounds are replaced in AddPanels, first by explicit locations and
			// then by docking.
			imagePanel.SetBounds(420,767,160,280);
			this.Controls.Add(imagePanel);
			parameterPanel											= new Panel();
			parameterPanel.SetBounds(5,767,415,1);
			this.Controls.Add(parameterPanel);
			verticalPanel											= new Panel();
			verticalPanel.SetBounds(0,487,5,280);
			// The size is set before AddPanels because AddPanels reads this.Height to size
			// imagePanel and verticalPanel; with this call both get 1048.
			this.SetSize(586,1048);
			// After this call the top-level tree is parameterPanel plus imagePanel; the controls
			// added directly to this panel above are gone.
			AddPanels();
			#endregion
		}

		/// <summary>
		/// Reapplies the gmodInit bounds to every control and the 586 x 1048 size. It does not
		/// rebuild the panels or touch docking.
		/// </summary>
		public void defaultSettings()
		{
			udGroupBox0.SetBounds(0,0,415,207);
			udGroupBox0.setBorder("Display Mode");
			// A WinForms control has only one parent, so this add removes the group box from
			// parameterPanel. After defaultSettings the group box sits directly on this panel at
			// 0,0 instead of inside the scrolling area.
			this.Controls.Add(udGroupBox0);
			udGroupBox0_wca_Display_Mode_Label.SetBounds(16,21,390,23);
			udGroupBox0_st_wca_DisplayMode.SetBounds(16,47,123,16);
			udGroupBox0_wca_DisplayMode.SetBounds(141,47,180,45);
			udGroupBox0_wca_DisplayMode_Buffer.SetBounds(16,95,250,38);
			udGroupBox0_wc_Time_Delay_Label.SetBounds(16,136,390,23);
			udGroupBox0_st_wca_TimeDelay.SetBounds(16,162,123,16);
			udGroupBox0_wca_TimeDelay.SetBounds(141,162,180,23);
			parameterImage.SetBounds(5,207,155,280);
			imagePanel.SetBounds(420,767,160,280);
			parameterPanel.SetBounds(5,767,415,1);
			verticalPanel.SetBounds(0,487,5,280);
			this.SetSize(586,1048);
		}

		/// <summary>
		/// Rebuilds the top-level tree as two panels. parameterPanel holds udGroupBox0 on the left,
		/// and imagePanel holds the separator strip and the picture on the right. gmodInit calls it
		/// once, after SetSize.
		/// </summary>
		public void AddPanels()
		{
			// Clear drops everything added so far, including udGroupBox0 and both panels, so that
			// only the two panels are re-added at the top level.
			this.Controls.Clear();
			this.Controls.Add(imagePanel);
			this.Controls.Add(parameterPanel);
			parameterPanel.Location	=	new System.Drawing.Point(2,0);
			// parameterPanel takes the group box height, which is 415 x 207 with the gmodInit
			// bounds.
			parameterPanel.Size 	= new Size(415, udGroupBox0.Height);
			imagePanel.Location 	= new System.Drawing.Point(420,0);
			// imagePanel and the separator strip take the full current height of this panel, which
			// is 1048 when reached from gmodInit.
			imagePanel.Size		 	= new Size(160, this.Height);
			parameterImage.Location = new System.Drawing.Point(5,0);
			parameterImage.Size 	= new Size(155,280);
			verticalPanel.Location 	=new System.Drawing.Point(0,0);
			verticalPanel.Size 		= new Size(5,this.Height);
			imagePanel.Controls.Add(verticalPanel);
			imagePanel.Controls.Add(parameterImage);			
			// The group box now lives inside parameterPanel, so it scrolls with that panel.
			this.parameterPanel.Controls.Add(this.udGroupBox0);
			// Once layout runs, these Dock settings take over from the explicit locations set
			// above. AutoScroll lets the field area scroll when it is smaller than the group box.
			parameterPanel.Dock						= DockStyle.Fill;
			imagePanel.Dock							= DockStyle.Right;
			verticalPanel.Dock						= DockStyle.Left;
			parameterPanel.AutoScroll				= true;
		}

		/// <summary>
		/// Stores the flag and passes it on to all five field controls. Call it before Init:
		/// setComponentProp, which runs from Init, reads the flag to choose between the plain class
		/// name and the suffixed one.
		/// </summary>
		public void SetIsWizardChild(bool wizardChild)
		 {
			this._IsWizardChild 					= wizardChild;
			udGroupBox0_wca_Display_Mode_Label.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_DisplayMode.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_DisplayMode_Buffer.SetIsWizardChild(wizardChild);
			udGroupBox0_wc_Time_Delay_Label.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_TimeDelay.SetIsWizardChild(wizardChild);
		 }

		/// <summary>
		/// Does no checking of its own. The result comes from the panel parent when getPanelParent
		/// returns one, and otherwise from the window parent.
		/// </summary>
		public override bool checkMandatory()
		{
			if(getPanelParent() != null)
			{
				return getPanelParent().checkMandatory();
			}
			else
			{
				return  getWindowParent().checkMandatory();
			}

		}

		/// <summary>
		/// Always returns true, after calling setButtonState(true) on the button list.
		/// </summary>
		public bool isMandFilled()
		{
			this.VertGroupButtonList.setButtonState(true);
			return true;
		}

		/// <summary>
		/// Rebinds one field control to a different field of the same parameter class. index is a
		/// position in udGroupBox0.Controls, not a slot number: with the gmodInit order, 2 is
		/// DisplayMode and 6 is TimeDelay. attrType chooses which callback set is moved: default,
		/// range, min, max, or the plain set for any other value. The control is detached from the
		/// old field, attached to newFieldName, and the stored field name is then updated.
		/// </summary>
		public override void UpdateFieldCallBacks(Int32 index, String newFieldName, String attrType)
		{
			McFieldProp appfieldproptemp;
			McFieldProp appfieldprop;
			BaseConfigParam TempApp = null;
			BaseConfigParam App = null;

			// Both variables are read from the same vFieldProp entry, found through the child's
			// getIndex. The child at index is cast to McIntComponent, so the position must point
			// at a field control.
			appfieldproptemp = ((McFieldProp)vFieldProp[((McIntComponent)this.udGroupBox0.Controls[index]).getIndex()]);
			appfieldprop = ((McFieldProp)vFieldProp[((McIntComponent)this.udGroupBox0.Controls[index]).getIndex()]);
			if(appfieldproptemp != null)
			{
				// The lookup uses the field name still stored in the entry, which is the old name;
				// the entry is only changed at the end of this method.
				TempApp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appfieldproptemp.sAppClassName, appfieldproptemp.sAppClassFieldName);
				if(TempApp != null)
				{
					// The as cast yields null for a child that does not implement
					// ListenerInterface, and that null is what gets passed on.
					if (attrType == Constants.DEFAULT)
						TempApp.UnRegisterCallBacksForDefault(this.udGroupBox0.Controls[index] as ListenerInterface);
					else if (attrType == Constants.RANGE)
						TempApp.UnRegisterCallBacksForRange(this.udGroupBox0.Controls[index] as ListenerInterface);
					else if (attrType == Constants.MIN)
						TempApp.UnRegisterCallBacksForMin(this.udGroupBox0.Controls[index] as ListenerInterface);
					else if (attrType == Constants.MAX)
						TempApp.UnRegisterCallBacksForMax(this.udGroupBox0.Controls[index] as ListenerInterface);
					else
						TempApp.UnRegisterCallBacks(this.udGroupBox0.Controls[index] as ListenerInterface);
				}
				// Same class name with the new field name. If the class has no such field, nothing
				// is registered, but the stored field name is still switched below.
				App = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appfieldprop.sAppClassName, newFieldName);
				if(App != null)
				{
					if (attrType == Constants.DEFAULT)
						App.RegisterCallBacksForDefault(this.udGroupBox0.Controls[index] as ListenerInterface);
					else if (attrType == Constants.RANGE)
						App.RegisterCallBacksForRange(this.udGroupBox0.Controls[index] as ListenerInterface);
					else if (attrType == Constants.MIN)
					{
						App.RegisterCallBacksForMin(this.udGroupBox0.Controls[index] as ListenerInterface);
					}
					else if (attrType == Constants.MAX)
						App.RegisterCallBacksForMax(this.udGroupBox0.Controls[index] as ListenerInterface);
					else
					{
						App.RegisterCallBacks(this.udGroupBox0.Controls[index] as ListenerInterface);
						// Only a plain rebinding redraws the picture, using the newly bound
						// parameter.
						DrawImageInScreen(App);
					}
				}
				// This update comes last so that the unregister step above could still find the
				// old field. From here on, focus handling, user-level rules and
				// UnRegisterCallBacks resolve the new field.
				appfieldprop.sAppClassFieldName = newFieldName;
			}
		}

		/// <summary>
		/// Binds the panel to a window parent and runs setup in a fixed order: colors and image
		/// folder, child Init calls, binding, visibility, listeners, button list, validity check,
		/// user-level rules, initial picture, and finally WizardComputations. Parent is cast to
		/// WinBase, and its global data to OEMCustomizations, so both types must match.
		/// </summary>
		public override void Init(	McIntParent Parent,
									String ScreenTitle	)
		{
			// This comes first because every later step reaches the parent through
			// getWindowParent.
			this.setWindowParent(Parent);
			this._ScreenTitle	= ScreenTitle;
			// The colors come from the global OEMCustomizations object: separator color for the
			// strip, area color for this panel and parameterPanel, text color as the fore color,
			// and bitmap-panel color for imagePanel.
			verticalPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
			this.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			this.ForeColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
			imagePanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
			parameterPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;

			// The image folder is built by plain concatenation, so the installed path must not
			// already end with the "/Images/" part. setComponentProp and DrawImageInScreen both
			// read files from here.
			path = ((WinBase)this.getWindowParent()).DTMInstalledPath;
			path += "/Images/";
			parameterImage.BorderStyle = BorderStyle.None;
			parameterImage.SizeMode			= PictureBoxSizeMode.CenterImage;

			// Each field control gets the window parent before binding starts.
			udGroupBox0_wca_Display_Mode_Label.Init(Parent);
			udGroupBox0_wca_DisplayMode.Init(Parent);
			udGroupBox0_wca_DisplayMode_Buffer.Init(Parent);
			udGroupBox0_wc_Time_Delay_Label.Init(Parent);
			udGroupBox0_wca_TimeDelay.Init(Parent);
			
			// setComponentProp needs path for its bitmaps and the window parent for lookups, so it
			// runs after both are set. It records the vFieldProp indexes that every later step
			// depends on.
			setComponentProp();

			// setVisualProp runs after binding, and addValidListeners runs after setVisualProp.
			setVisualProp();
			addValidListeners();
			ArrayList list =new ArrayList();			
			// The button list starts with an empty ArrayList, so it begins with no entries from
			// this panel.
			VertGroupButtonList.Init(Parent, list);
			VertGroupButtonList.setButPanelParent(this);
			// Runs after binding so that the lookups by index can succeed. Outside a wizard it
			// does nothing.
			DetectInvalidParams();
			// Runs after setComponentProp, so its read-only and editable choices replace the
			// SetReadOnly(!Editable) calls made during binding.
			this.UpdateForUserLevel();
			// Shows the picture of the first slot whose parameter resolves.
			SetInitialFocus();
			// The WizardComputations object is fetched by name from the global app-data manager
			// and given this panel; UnInit makes the matching UnInit call.
			WizardComputations wizardComputations=(WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			wizardComputations.Init(this);
		}

		/// <summary>
		/// Undoes only the WizardComputations registration made at the end of Init; parameter
		/// callbacks are released by UnRegisterCallBacks. Without a window parent, as before Init,
		/// it does nothing.
		/// </summary>
		public override void	UnInit()
		{
			McIntParent parent=this.getWindowParent();
			if(parent!=null) 
			{
				WizardComputations wizardComputations=(WizardComputations)((WinBase)parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				wizardComputations.UnInit(this);
			}
		}

		/// <summary>
		/// In a wizard, checks the five slots in order and stops at the first one bound to a range
		/// or list parameter whose value type is Invalid or OutOfRange; it then tells panelParent
		/// the page is invalid. If no slot fails, it tells panelParent the page is valid.
		/// Parameters of other types, and lookups that return null, count as valid. Outside a
		/// wizard nothing happens.
		/// </summary>
		public void DetectInvalidParams()
		{
			if(_IsWizardChild == true)
			{
				McFieldProp appfieldprop = null;
				int m = -1;
				m = udGroupBox0_wca_Display_Mode_Label.getIndex();
				// An index is used only when it lies in 0..Count-1; any other value leaves
				// appfieldprop as it was.
				if(m>=0 && (m<vFieldProp.Count))
					appfieldprop = (McFieldProp)vFieldProp[m];
				if(appfieldprop != null)
				{
					BaseConfigParam app = (BaseConfigParam)((WinBase)this.getWindowParent())
						.retrieveFieldFirstLevel(appfieldprop.sAppClassName, appfieldprop.sAppClassFieldName);
					if(app != null)
					{
						// Only range and list parameters are tested. The two branches differ only
						// in the cast used to read ValueType.
						if(app.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if(((RangeConfigParam)app).ValueType==BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)app).ValueType==BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent != null) 
								{
									// Returning straight after the first failure means the later
									// slots are not examined, and a true report is never followed
									// by a false one in the same call.
									panelParent.HandleInvalidValue(true);
								}
								return;
							}							
						}
						else if(app.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if(((ListConfigParam)app).ValueType==BaseConfigParam.eValueType.Invalid || ((ListConfigParam)app).ValueType==BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent != null) 
								{
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
					}
				}
				// Slot 1, DisplayMode, gets the same test. The lookup uses the class and field
				// names stored in its vFieldProp entry.
				m = udGroupBox0_wca_DisplayMode.getIndex();
				if(m>=0 && (m<vFieldProp.Count))
					appfieldprop = (McFieldProp)vFieldProp[m];
				if(appfieldprop != null)
				{
					BaseConfigParam app = (BaseConfigParam)((WinBase)this.getWindowParent())
						.retrieveFieldFirstLevel(appfieldprop.sAppClassName, appfieldprop.sAppClassFieldName);
					if(app != null)
					{
						if(app.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if(((RangeConfigParam)app).ValueType==BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)app).ValueType==BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent != null) 
								{
									panelParent.HandleInvalidValue(true);
								}
								return;
							}							
						}
						else if(app.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if(((ListConfigParam)app).ValueType==BaseConfigParam.eValueType.Invalid || ((ListConfigParam)app).ValueType==BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent != null) 
								{
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
					}
				}
				// Slot 2, the buffer control, gets the same test.
				m = udGroupBox0_wca_DisplayMode_Buffer.getIndex();
				if(m>=0 && (m<vFieldProp.Count))
					appfieldprop = (McFieldProp)vFieldProp[m];
				if(appfieldprop != null)
				{
					BaseConfigParam app = (BaseConfigParam)((WinBase)this.getWindowParent())
						.retrieveFieldFirstLevel(appfieldprop.sAppClassName, appfieldprop.sAppClassFieldName);
					if(app != null)
					{
						if(app.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if(((RangeConfigParam)app).ValueType==BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)app).ValueType==BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent != null) 
								{
									panelParent.HandleInvalidValue(true);
								}
								return;
							}							
						}
						else if(app.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if(((ListConfigParam)app).ValueType==BaseConfigParam.eValueType.Invalid || ((ListConfigParam)app).ValueType==BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent != null) 
								{
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
					}
				}
				// Slot 3, the time-delay label, gets the same test.
				m = udGroupBox0_wc_Time_Delay_Label.getIndex();
				if(m>=0 && (m<vFieldProp.Count))
					appfieldprop = (McFieldProp)vFieldProp[m];
				if(appfieldprop != null)
				{
					BaseConfigParam app = (BaseConfigParam)((WinBase)this.getWindowParent())
						.retrieveFieldFirstLevel(appfieldprop.sAppClassName, appfieldprop.sAppClassFieldName);
					if(app != null)
					{
						if(app.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if(((RangeConfigParam)app).ValueType==BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)app).ValueType==BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent != null) 
								{
									panelParent.HandleInvalidValue(true);
								}
								return;
							}							
						}
						else if(app.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if(((ListConfigParam)app).ValueType==BaseConfigParam.eValueType.Invalid || ((ListConfigParam)app).ValueType==BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent != null) 
								{
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
					}
				}
				// Slot 4, TimeDelay, is the last slot tested.
				m = udGroupBox0_wca_TimeDelay.getIndex();
				if(m>=0 && (m<vFieldProp.Count))
					appfieldprop = (McFieldProp)vFieldProp[m];
				if(appfieldprop != null)
				{
					BaseConfigParam app = (BaseConfigParam)((WinBase)this.getWindowParent())
						.retrieveFieldFirstLevel(appfieldprop.sAppClassName, appfieldprop.sAppClassFieldName);
					if(app != null)
					{
						if(app.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if(((RangeConfigParam)app).ValueType==BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)app).ValueType==BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent != null) 
								{
									panelParent.HandleInvalidValue(true);
								}
								return;
							}							
						}
						else if(app.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if(((ListConfigParam)app).ValueType==BaseConfigParam.eValueType.Invalid || ((ListConfigParam)app).ValueType==BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent != null) 
								{
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
					}
				}
				// Reached only when no slot failed, so panelParent is told the page is valid.
				if(panelParent != null)
				{
					panelParent.HandleInvalidValue(false);
				}
			}
		}

		/// <summary>
		/// Asks the window parent to set each field's visibility, passing the caption as well for
		/// slots 1 and 4 so that control and caption are handled together. It then narrows any
		/// caption whose slot is marked min or max.
		/// </summary>
		public override void setVisualProp()
		{
			// Holds the same per-slot entries as the app array in setComponentProp. Here they are
			// only compared with Constants.MIN and Constants.MAX.
			String[] MinMax = { "GL_DisplayMode_Label","","","GL_TimeDelay_Label",""};
			// m steps through the slots alongside the setVisibility calls, so each m++ must stay
			// in step with the control being passed.
			UInt32 m = 0;
			((gu_window)this.getWindowParent()).setVisibility(this, udGroupBox0_wca_Display_Mode_Label,null);
			m++;
			((gu_window)this.getWindowParent()).setVisibility(this, udGroupBox0_wca_DisplayMode,udGroupBox0_st_wca_DisplayMode);
			// A caption marked min or max moves from left 16, width 123 to left 38, width 100, so
			// its right edge shifts only from 139 to 138. The 22 px freed on the left make room
			// for the 15 px min/max icon that setComponentProp places at x = 19.
			if(MinMax[m]==Constants.MIN || MinMax[m]==Constants.MAX)
			{
				udGroupBox0_st_wca_DisplayMode.Left=38;
                udGroupBox0_st_wca_DisplayMode.Width=100;
			}
			m++;
			((gu_window)this.getWindowParent()).setVisibility(this, udGroupBox0_wca_DisplayMode_Buffer,null);
			m++;
			((gu_window)this.getWindowParent()).setVisibility(this, udGroupBox0_wc_Time_Delay_Label,null);
			m++;
			((gu_window)this.getWindowParent()).setVisibility(this, udGroupBox0_wca_TimeDelay,udGroupBox0_st_wca_TimeDelay);
			if(MinMax[m]==Constants.MIN || MinMax[m]==Constants.MAX)
			{
				udGroupBox0_st_wca_TimeDelay.Left=38;
				udGroupBox0_st_wca_TimeDelay.Width=100;
			}
			m++;
		}

		/// <summary>
		/// Binds the five slots in order, using parallel arrays indexed by m. If the slot's app
		/// entry equals Constants.DEFAULT, RANGE, MIN or MAX, it adds a 15 x 15 icon and registers
		/// that attribute's callbacks when resolveStrings already holds a pair. Otherwise it
		/// resolves the slot's ConfigKey, looks the parameter up, records the vFieldProp index
		/// through setApp and registers plain callbacks; if there is no usable pair, the app entry
		/// becomes fixed text. Each slot ends with tooltips and read-only state.
		/// </summary>
		public void setComponentProp()
		{
			// All four icons are loaded up front from path, whether or not any slot uses them, so
			// each file must exist in the images folder when Init runs.
			Bitmap		bmpDefault				= new Bitmap(path+"default_value.bmp");
			Bitmap		bmpRange				= new Bitmap(path+"range.bmp");
			Bitmap		imgMin					= new Bitmap(path+"from_13px.bmp");
			Bitmap      imgMax					= new Bitmap(path+"to_13px.bmp");
			int m									= 0;
			// Per-slot lookup keys. Only slots 1 and 4 name a field here; the others hold "::".
			String[] ConfigKey = {	"::", 
								"ConfigData::DisplayMode", 
								"::", 
								"::", 
								"ConfigData::TimeDelay"};
			// Per-slot attribute or text entry. It is first compared with the four attribute
			// constants. If it matches none of them and the key yields no pair, a non-empty entry
			// is shown as the control's text, for example "GL_DisplayMode_Label" for slot 0.
			String[] app			= {	"GL_DisplayMode_Label", 
								"", 
								"", 
								"GL_TimeDelay_Label", 
								""};
		
			// ReadOnly and Editable are passed to setApp. Editable also drives
			// SetReadOnly(!Editable[m]) at the end of each slot, so with every entry true each
			// control ends up writable here until UpdateForUserLevel runs.
			bool[] ReadOnly		= {true, true, true, true, true};
			bool[] Editable		= {true, true, true, true, true};
			// Every entry is false, so neither caption gets the "*" suffix that is added after
			// slots 1 and 4 for mandatory fields.
			bool[] Mandatory	= {false, false, false, false, false};
			bool[] handleEvents	= {true, true, true, true, true};
			 
			// Property string passed unchanged to setApp. It is the same for all five slots.
			String[] MCProperty = {"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
									  "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
									  "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
									  "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
									  "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"};
			m=0;
			// Shared by all five slots and filled by Constants.resolve only in the plain branch.
			// The attribute branches do not resolve their own key; they reuse the pair left by the
			// latest plain slot. For slot 0 it is still null, so an attribute match there adds the
			// icon and binds nothing.
			String[] resolveStrings=null;

			udGroupBox0_wca_Display_Mode_Label.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_Display_Mode_Label.setPanelParent(this);
			// Parameter bound to slot 0. It supplies the tooltips after the branch and stays null
			// when nothing resolves.
			BaseConfigParam TempApp = null;

			if(app[m]==Constants.DEFAULT)
			{
				PictureBox pTmpPicDefault			= new PictureBox();
				// Default and range icons sit at x = 4 and min and max icons at x = 19, each
				// aligned with the top of its control (21 for slot 0).
				pTmpPicDefault.SetBounds( 4, udGroupBox0_wca_Display_Mode_Label.Top, 15, 15); 
				udGroupBox0.Controls.Add(pTmpPicDefault);
				pTmpPicDefault.Image 				= bmpDefault;
				if(resolveStrings!=null)
				{
					if(_IsWizardChild)
					{
						// In a wizard the class name gets Constants.SETUP_KEYWORD appended, and
						// both the lookup and setApp use that suffixed name.
						String appClassName			= resolveStrings[0]+Constants.SETUP_KEYWORD;
						TempApp						= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appClassName,resolveStrings[1]);
						if(TempApp != null)
						{
							// setApp returns the position of the new vFieldProp entry, and the
							// control keeps it through setIndex; every later lookup for this slot
							// goes through that position. nCurrMode is the window's current mode.
							udGroupBox0_wca_Display_Mode_Label.setIndex(setApp(	appClassName, 
																				resolveStrings[1], 
																				Mandatory[m], 
																				handleEvents[m], 
																				ReadOnly[m],
																				Editable[m],
																				MCProperty[m],
																				((gu_window)this.getWindowParent()).nCurrMode, 
																				TempApp));
							// The callback set matches the attribute: default here, then range,
							// min or max in the branches below, and plain callbacks in the last
							// branch.
							TempApp.RegisterCallBacksForDefault(this.udGroupBox0_wca_Display_Mode_Label);
						}
					}
					else
					{
						TempApp						= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);
						if(TempApp != null)
						{
							udGroupBox0_wca_Display_Mode_Label.setIndex(setApp(	resolveStrings[0], 
																				resolveStrings[1], 
																				Mandatory[m], 
																				handleEvents[m], 
																				ReadOnly[m],
																				Editable[m],
																				MCProperty[m],
																				((gu_window)this.getWindowParent()).nCurrMode, 
																				TempApp));
							TempApp.RegisterCallBacksForDefault(this.udGroupBox0_wca_Display_Mode_Label);
						}
					}
				}
			}
			else if(app[m]==Constants.RANGE)
			{
				PictureBox pTmpPicRange			= new PictureBox();
				pTmpPicRange.SetBounds( 4, udGroupBox0_wca_Display_Mode_Label.Top, 15, 15); 
				udGroupBox0.Controls.Add(pTmpPicRange);
				pTmpPicRange.Image				= bmpRange;
				if(resolveStrings!=null)
				{
					if(_IsWizardChild)
					{
						String appClassName			= resolveStrings[0]+Constants.SETUP_KEYWORD;
						TempApp						= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	appClassName,resolveStrings[1]);
						if(TempApp != null)
						{
							udGroupBox0_wca_Display_Mode_Label.setIndex(setApp(	appClassName, 
																				resolveStrings[1], 
																				Mandatory[m], 
																				handleEvents[m], 
																				ReadOnly[m],
																				Editable[m],
																				MCProperty[m],
																				((gu_window)this.getWindowParent()).nCurrMode, 
																				TempApp));
							TempApp.RegisterCallBacksForRange(this.udGroupBox0_wca_Display_Mode_Label);
						}
					}
					else
					{
						TempApp						= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);
						if(TempApp != null)
						{
							udGroupBox0_wca_Display_Mode_Label.setIndex(setApp(	resolveStrings[0], 
																				resolveStrings[1], 
																				Mandatory[m], 
																				handleEvents[m], 
																				ReadOnly[m],
																				Editable[m],
																				MCProperty[m],
																				((gu_window)this.getWindowParent()).nCurrMode, 
																				TempApp));
							TempApp.RegisterCallBacksForRange(this.udGroupBox0_wca_Display_Mode_Label);
						}
					}
				}
			}
			else if(app[m]==Constants.MIN)
			{
				PictureBox pTmpPicMin			= new PictureBox();
				pTmpPicMin.SetBounds(19, udGroupBox0_wca_Display_Mode_Label.Top, 15, 15); 
				udGroupBox0.Controls.Add(pTmpPicMin);
				pTmpPicMin.Image				= imgMin;
				if(resolveStrings!=null)
				{
					if(_IsWizardChild)
					{
						String appClassName			= resolveStrings[0]+Constants.SETUP_KEYWORD;
						TempApp						= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	appClassName,resolveStrings[1]);		
						if(TempApp != null)
						{
							udGroupBox0_wca_Display_Mode_Label.setIndex(setApp(	appClassName, 
																				resolveStrings[1], 
																				Mandatory[m], 
																				handleEvents[m], 
																				ReadOnly[m],
																				Editable[m],
																				MCProperty[m],
																				((gu_window)this.getWindowParent()).nCurrMode, 
																				TempApp));
							TempApp.RegisterCallBacksForMin(this.udGroupBox0_wca_Display_Mode_Label);
						}
					}
					else
					{
						TempApp						= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);		
						if(TempApp != null)
						{
						
							udGroupBox0_wca_Display_Mode_Label.setIndex(setApp(	resolveStrings[0], 
																				resolveStrings[1], 
																				Mandatory[m], 
																				handleEvents[m], 
																				ReadOnly[m],
																				Editable[m],
																				MCProperty[m],
																				((gu_window)this.getWindowParent()).nCurrMode, 
																				TempApp));
							TempApp.RegisterCallBacksForMin(this.udGroupBox0_wca_Display_Mode_Label);
						}
					}
				}
			}
			else if(app[m]==Constants.MAX)
			{
				PictureBox pTmpPicMax			= new PictureBox();
				pTmpPicMax.SetBounds(19, udGroupBox0_wca_Display_Mode_Label.Top, 15, 15 );
				udGroupBox0.Controls.Add(pTmpPicMax);
				pTmpPicMax.Image				= imgMax;
				if(resolveStrings!=null)
				{
					if(_IsWizardChild)
					{
						String appClassName			= resolveStrings[0]+Constants.SETUP_KEYWORD;
						TempApp						= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	appClassName,resolveStrings[1]);		
						if(TempApp != null)
						{
							udGroupBox0_wca_Display_Mode_Label.setIndex(setApp(	appClassName, 
																				resolveStrings[1], 
																				Mandatory[m], 
																				handleEvents[m], 
																				ReadOnly[m],
																				Editable[m],
																				MCProperty[m],
																				((gu_window)this.getWindowParent()).nCurrMode, 
																				TempApp));
							TempApp.RegisterCallBacksForMax(this.udGroupBox0_wca_Display_Mode_Label);
						}
					}						
					else
					{
						TempApp						= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);		
						if(TempApp != null)
						{
						
							udGroupBox0_wca_Display_Mode_Label.setIndex(setApp(	resolveStrings[0], 
																				resolveStrings[1], 
																				Mandatory[m], 
																				handleEvents[m], 
																				ReadOnly[m],
																				Editable[m],
																				MCProperty[m],
																				((gu_window)this.getWindowParent()).nCurrMode, 
																				TempApp));
							TempApp.RegisterCallBacksForMax(this.udGroupBox0_wca_Display_Mode_Label);
						}
					}
				}
			}
			else
			{
				// Plain branch: the slot's own key is resolved, replacing any pair an earlier slot
				// left in resolveStrings.
				resolveStrings							= Constants.resolve(ConfigKey[m]);
				// Both parts must be non-null and non-empty. == on strings compares values, so the
				// "" test and the String.Empty test are the same check.
				if(resolveStrings[0]!="" && resolveStrings[0]!=null && resolveStrings[0]!=System.String.Empty &&
					resolveStrings[1]!="" && resolveStrings[1]!=null && resolveStrings[1]!=System.String.Empty)
				{
					if(this._IsWizardChild)
					{
						String appClassName		= resolveStrings[0]+Constants.SETUP_KEYWORD;
						TempApp					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appClassName,resolveStrings[1]);
						// The class and field names are stored on the control before the lookup
						// result is checked, so they are kept even when no parameter is found and
						// no index is set.
						udGroupBox0_wca_Display_Mode_Label.AppClassName=appClassName;
						udGroupBox0_wca_Display_Mode_Label.AppFieldName=resolveStrings[1];
						if(TempApp != null)
						{
							udGroupBox0_wca_Display_Mode_Label.setIndex(setApp(	appClassName, 
								resolveStrings[1], 
								Mandatory[m], 
								handleEvents[m], 
								ReadOnly[m],
								Editable[m],
								MCProperty[m],
								((gu_window)this.getWindowParent()).nCurrMode, 
								TempApp));
							TempApp.RegisterCallBacks(this.udGroupBox0_wca_Display_Mode_Label);	
						}
					}
					else
					{
						TempApp					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);
						udGroupBox0_wca_Display_Mode_Label.AppClassName=resolveStrings[0];
						udGroupBox0_wca_Display_Mode_Label.AppFieldName=resolveStrings[1];
						if(TempApp != null)
						{
							udGroupBox0_wca_Display_Mode_Label.setIndex(setApp(	resolveStrings[0], 
								resolveStrings[1], 
								Mandatory[m], 
								handleEvents[m], 
								ReadOnly[m],
								Editable[m],
								MCProperty[m],
								((gu_window)this.getWindowParent()).nCurrMode, 
								TempApp));
							TempApp.RegisterCallBacks(this.udGroupBox0_wca_Display_Mode_Label);
						}
					}
				}
				else if(app[m]!="" && app[m]!=System.String.Empty && app[m]!=null)
				{
					// No usable pair: the app entry, if present, is shown as a fixed value with no
					// parameter behind it.
					udGroupBox0_wca_Display_Mode_Label.SetControlValue(null, app[m]);
				}
			}
			// Tooltips come from the bound parameter, so an unbound slot keeps whatever tooltip
			// text it already had.
			if (TempApp != null)
			{
				udGroupBox0_wca_Display_Mode_Label.SetLongToolTipText(TempApp.LongTip);
				udGroupBox0_wca_Display_Mode_Label.SetShortTipText(TempApp.ShortTip);
			}
			udGroupBox0_wca_Display_Mode_Label.setWindowParent(this.getWindowParent());
			// With Editable all true, this amounts to SetReadOnly(false) for every slot.
			udGroupBox0_wca_Display_Mode_Label.SetReadOnly( !Editable[m] );
			m++;
			
			
			// Moves slot 1 from x = 141 to x = 185. That leaves 185 - 16 = 169 px for its caption,
			// which the bold branch below widens to 164.
			udGroupBox0_wca_DisplayMode.Left=185;
			udGroupBox0_wca_DisplayMode.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_DisplayMode.setPanelParent(this);
			// The caption text is looked up before the branch, so a "*" added afterwards for a
			// mandatory slot follows the looked-up text.
			this.udGroupBox0_st_wca_DisplayMode.Text=GlobalHashTable.GetString(this.udGroupBox0_st_wca_DisplayMode.StringId);
			BaseConfigParam TempApp1;
			TempApp1 = null;

			if(app[m]==Constants.DEFAULT)
			{
				PictureBox pTmpPicDefault			= new PictureBox();
				pTmpPicDefault.SetBounds( 4, udGroupBox0_wca_DisplayMode.Top, 15, 15); 
				udGroupBox0.Controls.Add(pTmpPicDefault);
				pTmpPicDefault.Image 				= bmpDefault;
				if(resolveStrings!=null)
				{
					if(_IsWizardChild)
					{
						String appClassName			= resolveStrings[0]+Constants.SETUP_KEYWORD;
						TempApp1					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	appClassName,resolveStrings[1]);
						if(TempApp1 != null)
						{
							udGroupBox0_wca_DisplayMode.setIndex(setApp(	appClassName, 
								resolveStrings[1], 
								Mandatory[m], 
								handleEvents[m], 
								ReadOnly[m],
								Editable[m],
								MCProperty[m],
								((gu_window)this.getWindowParent()).nCurrMode, 
								TempApp1));
							TempApp1.RegisterCallBacksForDefault(this.udGroupBox0_wca_DisplayMode);
						}
					}
					else
					{
						TempApp1				= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);
						if(TempApp1 != null)
						{
							udGroupBox0_wca_DisplayMode.setIndex(setApp(	resolveStrings[0], 
								resolveStrings[1], 
								Mandatory[m], 
								handleEvents[m], 
								ReadOnly[m],
								Editable[m],
								MCProperty[m],
								((gu_window)this.getWindowParent()).nCurrMode, 
								TempApp1));
							TempApp1.RegisterCallBacksForDefault(this.udGroupBox0_wca_DisplayMode);
						}
					}
				}
				// Attribute branches give the caption regular 10 pt Arial. The plain branch uses
				// bold 13 pt Arial instead, but only when a pair resolves.
				this.udGroupBox0_st_wca_DisplayMode.Font=new Font("Arial",10,FontStyle.Regular);
			}
			else if(app[m]==Constants.RANGE)
			{
				PictureBox pTmpPicRange			= new PictureBox();
				pTmpPicRange.SetBounds( 4, udGroupBox0_wca_DisplayMode.Top, 15, 15); 
				udGroupBox0.Controls.Add(pTmpPicRange);
				pTmpPicRange.Image				= bmpRange;
				if(resolveStrings!=null)
				{
					if(_IsWizardChild)
					{
						String appClassName			= resolveStrings[0]+Constants.SETUP_KEYWORD;
						TempApp1					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	appClassName,resolveStrings[1]);
						if(TempApp1 != null)
						{
							udGroupBox0_wca_DisplayMode.setIndex(setApp(	appClassName, 
								resolveStrings[1], 
								Mandatory[m], 
								handleEvents[m], 
								ReadOnly[m],
								Editable[m],
								MCProperty[m],
								((gu_window)this.getWindowParent()).nCurrMode, 
								TempApp1));
							TempApp1.RegisterCallBacksForRange(this.udGroupBox0_wca_DisplayMode);
						}
					}
					else
					{
						TempApp1				= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);
						if(TempApp1 != null)
						{
							udGroupBox0_wca_DisplayMode.setIndex(setApp(	resolveStrings[0], 
								resolveStrings[1], 
								Mandatory[m], 
								handleEvents[m], 
								ReadOnly[m],
								Editable[m],
								MCProperty[m],
								((gu_window)this.getWindowParent()).nCurrMode, 
								TempApp1));
							TempApp1.RegisterCallBacksForRange(this.udGroupBox0_wca_DisplayMode);
						}
					}
				}
				this.udGroupBox0_st_wca_DisplayMode.Font=new Font("Arial",10,FontStyle.Regular);
			}
			else if(app[m]==Constants.MIN)
			{
				PictureBox pTmpPicMin			= new PictureBox();
				pTmpPicMin.SetBounds(19, udGroupBox0_wca_DisplayMode.Top, 15, 15); 
				udGroupBox0.Controls.Add(pTmpPicMin);
				pTmpPicMin.Image				= imgMin;
				if(resolveStrings!=null)
				{
					if(_IsWizardChild)
					{
						String appClassName			= resolveStrings[0]+Constants.SETUP_KEYWORD;
						TempApp1					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	appClassName,resolveStrings[1]);		
						if(TempApp1 != null)
						{
							udGroupBox0_wca_DisplayMode.setIndex(setApp(	appClassName, 
								resolveStrings[1], 
								Mandatory[m], 
								handleEvents[m], 
								ReadOnly[m],
								Editable[m],
								MCProperty[m],
								((gu_window)this.getWindowParent()).nCurrMode, 
								TempApp1));
							TempApp1.RegisterCallBacksForMin(this.udGroupBox0_wca_DisplayMode);
						}
					}
					else
					{
						TempApp1					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);		
						if(TempApp1 != null)
						{
							udGroupBox0_wca_DisplayMode.setIndex(setApp(	resolveStrings[0], 
								resolveStrings[1], 
								Mandatory[m], 
								handleEvents[m], 
								ReadOnly[m],
								Editable[m],
								MCProperty[m],
								((gu_window)this.getWindowParent()).nCurrMode, 
								TempApp1));
							TempApp1.RegisterCallBacksForMin(this.udGroupBox0_wca_DisplayMode);
						}
					}
				}
				this.udGroupBox0_st_wca_DisplayMode.Font=new Font("Arial",10,FontStyle.Regular);
			}
			else if(app[m]==Constants.MAX)
			{
				PictureBox pTmpPicMax			= new PictureBox();
				pTmpPicMax.SetBounds(19, udGroupBox0_wca_DisplayMode.Top, 15, 15 );
				udGroupBox0.Controls.Add(pTmpPicMax);
				pTmpPicMax.Image				= imgMax;
				if(resolveStrings!=null)
				{
					if(_IsWizardChild)
					{
						String appClassName			= resolveStrings[0]+Constants.SETUP_KEYWORD;
						TempApp1					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	appClassName,resolveStrings[1]);		
						if(TempApp1 != null)
						{
							udGroupBox0_wca_DisplayMode.setIndex(setApp(	appClassName, 
								resolveStrings[1], 
								Mandatory[m], 
								handleEvents[m], 
								ReadOnly[m],
								Editable[m],
								MCProperty[m],
								((gu_window)this.getWindowParent()).nCurrMode, 
								TempApp1));
							TempApp1.RegisterCallBacksForMax(this.udGroupBox0_wca_DisplayMode);
						}
					}						
					else
					{
						TempApp1					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);		
						if(TempApp1 != null)
						{
							udGroupBox0_wca_DisplayMode.setIndex(setApp(	resolveStrings[0], 
								resolveStrings[1], 
								Mandatory[m], 
								handleEvents[m], 
								ReadOnly[m],
								Editable[m],
								MCProperty[m],
								((gu_window)this.getWindowParent()).nCurrMode, 
								TempApp1));
							TempApp1.RegisterCallBacksForMax(this.udGroupBox0_wca_DisplayMode);
						}
					}
				}
				this.udGroupBox0_st_wca_DisplayMode.Font=new Font("Arial",10,FontStyle.Regular);
			}
			else
			{
				// For these control types the window's help keyword is set to the localized screen
				// title. The check runs before the key is resolved and does not depend on whether
				// the lookup succeeds.
				if(this.udGroupBox0_wca_DisplayMode.thisType=="DTMTallSle" || 
					this.udGroupBox0_wca_DisplayMode.thisType=="DTMSle_LongUnit" || 
					this.udGroupBox0_wca_DisplayMode.thisType=="DTMCombo" || 
					this.udGroupBox0_wca_DisplayMode.thisType=="DTMComboLong" || 
					this.udGroupBox0_wca_DisplayMode.thisType=="DTMSle" || 
					this.udGroupBox0_wca_DisplayMode.thisType=="DTMComboWithUnit" || 
					this.udGroupBox0_wca_DisplayMode.thisType=="DTMSle_Density" || 
					this.udGroupBox0_wca_DisplayMode.thisType=="DTMSle_LongUnit" || 
					this.udGroupBox0_wca_DisplayMode.thisType=="DTMSleApplicationMode" ||
					this.udGroupBox0_wca_DisplayMode.thisType=="DTMTallCombo" ||
					this.udGroupBox0_wca_DisplayMode.thisType=="DTMTallSle_LongUnit")
				{
					((WinBase)this.getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(this._ScreenTitle));
				}
				// If slot 2 or 3 then matches an attribute constant, it registers against the pair
				// resolved here for ConfigData::DisplayMode.
				resolveStrings							= Constants.resolve(ConfigKey[m]);
				if(resolveStrings[0]!="" && resolveStrings[0]!=null && resolveStrings[0]!=System.String.Empty &&
					resolveStrings[1]!="" && resolveStrings[1]!=null && resolveStrings[1]!=System.String.Empty)
				{
					if(this._IsWizardChild)
					{
						String appClassName		= resolveStrings[0]+Constants.SETUP_KEYWORD;
						TempApp1				= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appClassName,resolveStrings[1]);
						udGroupBox0_wca_DisplayMode.AppClassName=appClassName;
						udGroupBox0_wca_DisplayMode.AppFieldName=resolveStrings[1];
						if(TempApp1 != null)
						{
							udGroupBox0_wca_DisplayMode.setIndex(setApp(	appClassName, 
								resolveStrings[1], 
								Mandatory[m], 
								handleEvents[m], 
								ReadOnly[m],
								Editable[m],
								MCProperty[m],
								((gu_window)this.getWindowParent()).nCurrMode, 
								TempApp1));
							TempApp1.RegisterCallBacks(this.udGroupBox0_wca_DisplayMode);	
						}
					}
					else
					{
						TempApp1				= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);
						udGroupBox0_wca_DisplayMode.AppClassName=resolveStrings[0];
						udGroupBox0_wca_DisplayMode.AppFieldName=resolveStrings[1];
						if(TempApp1 != null)
						{
							udGroupBox0_wca_DisplayMode.setIndex(setApp(	resolveStrings[0], 
								resolveStrings[1], 
								Mandatory[m], 
								handleEvents[m], 
								ReadOnly[m],
								Editable[m],
								MCProperty[m],
								((gu_window)this.getWindowParent()).nCurrMode, 
								TempApp1));
							TempApp1.RegisterCallBacks(this.udGroupBox0_wca_DisplayMode);
						}
					}
					// Bold caption for a bound plain field. It is set only when the pair resolved,
					// even if the parameter lookup itself returned null.
					this.udGroupBox0_st_wca_DisplayMode.Font=new Font("Arial",13,FontStyle.Bold);
					// The caption height is copied before the possible shrink below, so the
					// caption keeps the taller height even if the control is shortened.
					this.udGroupBox0_st_wca_DisplayMode.Height = this.udGroupBox0_wca_DisplayMode.Height;
					this.udGroupBox0_st_wca_DisplayMode.Width=164;
					// If the next slot is a min field, this control is shortened to 39 px for
					// DTMTallSle and DTMSle_LongUnit, or to 22 px otherwise. The m < app.Length -
					// 1 test keeps app[m + 1] in range; for slot 1 it reads slot 2's entry.
					if(m<app.Length-1 && app[m+1] == Constants.MIN)
					{
						if(udGroupBox0_wca_DisplayMode.thisType=="DTMTallSle" || udGroupBox0_wca_DisplayMode.thisType=="DTMSle_LongUnit")
							this.udGroupBox0_wca_DisplayMode.Height = 39;
						else
							this.udGroupBox0_wca_DisplayMode.Height = 22;
					}	
					
				}				
				else if(app[m]!="" && app[m]!=System.String.Empty && app[m]!=null)
				{
					// Same fallback as slot 0: a non-empty app entry becomes fixed text. For slot
					// 1 the entry is "", so nothing is shown.
					udGroupBox0_wca_DisplayMode.SetControlValue(null, app[m]);
				}
			}
			// A mandatory slot's caption gets a trailing "*".
			if( Mandatory[m] )
			{
				String sIndication = this.udGroupBox0_st_wca_DisplayMode.Text;
				String sTemp = sIndication + "*";
				this.udGroupBox0_st_wca_DisplayMode.Text = sTemp;
			}
			if (TempApp1 != null)
			{
				udGroupBox0_wca_DisplayMode.SetLongToolTipText(TempApp1.LongTip);
				udGroupBox0_wca_DisplayMode.SetShortTipText(TempApp1.ShortTip);
			}
			udGroupBox0_wca_DisplayMode.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_DisplayMode.SetReadOnly( !Editable[m] );
			m++;


			// Slot 2, the buffer control, has no caption, no position change, no help keyword and
			// no font handling. It otherwise goes through the same four attribute branches and
			// plain branch as slot 0.
			udGroupBox0_wca_DisplayMode_Buffer.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_DisplayMode_Buffer.setPanelParent(this);
			BaseConfigParam TempApp2;
			TempApp2 = null;

			if(app[m]==Constants.DEFAULT)
			{
				PictureBox pTmpPicDefault			= new PictureBox();
				pTmpPicDefault.SetBounds( 4, udGroupBox0_wca_DisplayMode_Buffer.Top, 15, 15); 
				udGroupBox0.Controls.Add(pTmpPicDefault);
				pTmpPicDefault.Image 				= bmpDefault;
				if(resolveStrings!=null)
				{
					if(_IsWizardChild)
					{
						String appClassName			= resolveStrings[0]+Constants.SETUP_KEYWORD;
						TempApp2					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	appClassName,resolveStrings[1]);
						if(TempApp2 != null)
						{
							udGroupBox0_wca_DisplayMode_Buffer.setIndex(setApp(	appClassName, 
								resolveStrings[1], 
								Mandatory[m], 
								handleEvents[m], 
								ReadOnly[m],
								Editable[m],
								MCProperty[m],
								((gu_window)this.getWindowParent()).nCurrMode, 
								TempApp2));
							TempApp2.RegisterCallBacksForDefault(this.udGroupBox0_wca_DisplayMode_Buffer);
						}
					}
					else
					{
						TempApp2					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);
						if(TempApp2 != null)
						{
							udGroupBox0_wca_DisplayMode_Buffer.setIndex(setApp(	resolveStrings[0], 
								resolveStrings[1], 
								Mandatory[m], 
								handleEvents[m], 
								ReadOnly[m],
								Editable[m],
								MCProperty[m],
								((gu_window)this.getWindowParent()).nCurrMode, 
								TempApp2));
							TempApp2.RegisterCallBacksForDefault(this.udGroupBox0_wca_DisplayMode_Buffer);
						}
					}
				}
			}
			else if(app[m]==Constants.RANGE)
			{
				PictureBox pTmpPicRange			= new PictureBox();
				pTmpPicRange.SetBounds( 4, udGroupBox0_wca_DisplayMode_Buffer.Top, 15, 15); 
				udGroupBox0.Controls.Add(pTmpPicRange);
				pTmpPicRange.Image				= bmpRange;
				if(resolveStrings!=null)
				{
					if(_IsWizardChild)
					{
						String appClassName			= resolveStrings[0]+Constants.SETUP_KEYWORD;
						TempApp2					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	appClassName,resolveStrings[1]);
						if(TempApp2 != null)
						{
							udGroupBox0_wca_DisplayMode_Buffer.setIndex(setApp(	appClassName, 
								resolveStrings[1], 
								Mandatory[m], 
								handleEvents[m], 
								ReadOnly[m],
								Editable[m],
								MCProperty[m],
								((gu_window)this.getWindowParent()).nCurrMode, 
								TempApp2));
							TempApp2.RegisterCallBacksForRange(this.udGroupBox0_wca_DisplayMode_Buffer);
						}
					}
					else
					{
						TempApp2				= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);
						if(TempApp2 != null)
						{
							udGroupBox0_wca_DisplayMode_Buffer.setIndex(setApp(	resolveStrings[0], 
								resolveStrings[1], 
								Mandatory[m], 
								handleEvents[m], 
								ReadOnly[m],
								Editable[m],
								MCProperty[m],
								((gu_window)this.getWindowParent()).nCurrMode, 
								TempApp2));
							TempApp2.RegisterCallBacksForRange(this.udGroupBox0_wca_DisplayMode_Buffer);
						}
					}
				}
			}
			else if(app[m]==Constants.MIN)
			{
				PictureBox pTmpPicMin			= new PictureBox();
				pTmpPicMin.SetBounds(19, udGroupBox0_wca_DisplayMode_Buffer.Top, 15, 15); 
				udGroupBox0.Controls.Add(pTmpPicMin);
				pTmpPicMin.Image				= imgMin;
				if(resolveStrings!=null)
				{
					if(_IsWizardChild)
					{
						String appClassName			= resolveStrings[0]+Constants.SETUP_KEYWORD;
						TempApp2					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	appClassName,resolveStrings[1]);		
						if(TempApp2 != null)
						{
							udGroupBox0_wca_DisplayMode_Buffer.setIndex(setApp(	appClassName, 
								resolveStrings[1], 
								Mandatory[m], 
								handleEvents[m], 
								ReadOnly[m],
								Editable[m],
								MCProperty[m],
								((gu_window)this.getWindowParent()).nCurrMode, 
								TempApp2));
							TempApp2.RegisterCallBacksForMin(this.udGroupBox0_wca_DisplayMode_Buffer);
						}
					}
					else
					{
						TempApp2					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);		
						if(TempApp2 != null)
						{
							udGroupBox0_wca_DisplayMode_Buffer.setIndex(setApp(	resolveStrings[0], 
								resolveStrings[1], 
								Mandatory[m], 
								handleEvents[m], 
								ReadOnly[m],
								Editable[m],
								MCProperty[m],
								((gu_window)this.getWindowParent()).nCurrMode, 
								TempApp2));
							TempApp2.RegisterCallBacksForMin(this.udGroupBox0_wca_DisplayMode_Buffer);
						}
					}
				}
			}
			else if(app[m]==Constants.MAX)
			{
				PictureBox pTmpPicMax			= new PictureBox();
				pTmpPicMax.SetBounds(19, udGroupBox0_wca_DisplayMode_Buffer.Top, 15, 15 );
				udGroupBox0.Controls.Add(pTmpPicMax);
				pTmpPicMax.Image				= imgMax;
				if(resolveStrings!=null)
				{
					if(_IsWizardChild)
					{
						String appClassName			= resolveStrings[0]+Constants.SETUP_KEYWORD;
						TempApp2					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	appClassName,resolveStrings[1]);		
						if(TempApp2 != null)
						{
							udGroupBox0_wca_DisplayMode_Buffer.setIndex(setApp(	appClassName, 
								resolveStrings[1], 
								Mandatory[m], 
								handleEvents[m], 
								ReadOnly[m],
								Editable[m],
								MCProperty[m],
								((gu_window)this.getWindowParent()).nCurrMode, 
								TempApp2));
							TempApp2.RegisterCallBacksForMax(this.udGroupBox0_wca_DisplayMode_Buffer);
						}
					}						
					else
					{
						TempApp2					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);		
						if(TempApp2 != null)
						{
							udGroupBox0_wca_DisplayMode_Buffer.setIndex(setApp(	resolveStrings[0], 
								resolveStrings[1], 
								Mandatory[m], 
								handleEvents[m], 
								ReadOnly[m],
								Editable[m],
								MCProperty[m],
								((gu_window)this.getWindowParent()).nCurrMode, 
								TempApp2));
							TempApp2.RegisterCallBacksForMax(this.udGroupBox0_wca_DisplayMode_Buffer);
						}
					}
				}
			}
			else
			{
				// Slot 2 resolves its own key "::" here. Whatever pair this leaves is what slot
				// 3's attribute branches would reuse.
				resolveStrings							= Constants.resolve(ConfigKey[m]);
				if(resolveStrings[0]!="" && resolveStrings[0]!=null && resolveStrings[0]!=System.String.Empty &&
					resolveStrings[1]!="" && resolveStrings[1]!=null && resolveStrings[1]!=System.String.Empty)
				{
					if(this._IsWizardChild)
					{
						String appClassName		= resolveStrings[0]+Constants.SETUP_KEYWORD;
						TempApp2				= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appClassName,resolveStrings[1]);
						udGroupBox0_wca_DisplayMode_Buffer.AppClassName=appClassName;
						udGroupBox0_wca_DisplayMode_Buffer.AppFieldName=resolveStrings[1];
						if(TempApp2 != null)
						{
							udGroupBox0_wca_DisplayMode_Buffer.setIndex(setApp(	appClassName, 
								resolveStrings[1], 
								Mandatory[m], 
								handleEvents[m], 
								ReadOnly[m],
								Editable[m],
								MCProperty[m],
								((gu_window)this.getWindowParent()).nCurrMode, 
								TempApp2));
							TempApp2.RegisterCallBacks(this.udGroupBox0_wca_DisplayMode_Buffer);
						}
					}
					else
					{
						TempApp2				= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);
						udGroupBox0_wca_DisplayMode_Buffer.AppClassName=resolveStrings[0];
						udGroupBox0_wca_DisplayMode_Buffer.AppFieldName=resolveStrings[1];
						if(TempApp2 != null)
						{
							udGroupBox0_wca_DisplayMode_Buffer.setIndex(setApp(	resolveStrings[0], 
								resolveStrings[1], 
								Mandatory[m], 
								handleEvents[m], 
								ReadOnly[m],
								Editable[m],
								MCProperty[m],
								((gu_window)this.getWindowParent()).nCurrMode, 
								TempApp2));
							TempApp2.RegisterCallBacks(this.udGroupBox0_wca_DisplayMode_Buffer);
						}
					}
				}
				else if(app[m]!="" && app[m]!=System.String.Empty && app[m]!=null)
				{
					udGroupBox0_wca_DisplayMode_Buffer.SetControlValue(null, app[m]);
				}
			}
			if (TempApp2 != null)
			{
				udGroupBox0_wca_DisplayMode_Buffer.SetLongToolTipText(TempApp2.LongTip);
				udGroupBox0_wca_DisplayMode_Buffer.SetShortTipText(TempApp2.ShortTip);
			}
			udGroupBox0_wca_DisplayMode_Buffer.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_DisplayMode_Buffer.SetReadOnly( !Editable[m] );
			m++;


			// Slot 3 repeats the slot 0 pattern. In the plain branch with no usable pair, its text
			// becomes "GL_TimeDelay_Label".
			udGroupBox0_wc_Time_Delay_Label.setWindowParent(this.getWindowParent());
			udGroupBox0_wc_Time_Delay_Label.setPanelParent(this);
			BaseConfigParam TempApp3;
			TempApp3 = null;
			
			if(app[m]==Constants.DEFAULT)
			{
				PictureBox pTmpPicDefault			= new PictureBox();
				pTmpPicDefault.SetBounds( 4, udGroupBox0_wc_Time_Delay_Label.Top, 15, 15); 
				udGroupBox0.Controls.Add(pTmpPicDefault);
				pTmpPicDefault.Image 				= bmpDefault;
				if(resolveStrings!=null)
				{
					if(_IsWizardChild)
					{
						String appClassName			= resolveStrings[0]+Constants.SETUP_KEYWORD;
						TempApp3					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	appClassName,resolveStrings[1]);
						if(TempApp3 != null)
						{
							udGroupBox0_wc_Time_Delay_Label.setIndex(setApp(	appClassName, 
								resolveStrings[1], 
								Mandatory[m], 
								handleEvents[m], 
								ReadOnly[m],
								Editable[m],
								MCProperty[m],
								((gu_window)this.getWindowParent()).nCurrMode, 
								TempApp3));
							TempApp3.RegisterCallBacksForDefault(this.udGroupBox0_wc_Time_Delay_Label);
						}
					}
					else
					{
						TempApp3				= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);
						if(TempApp3 != null)
						{
							udGroupBox0_wc_Time_Delay_Label.setIndex(setApp(	resolveStrings[0], 
								resolveStrings[1], 
								Mandatory[m], 
								handleEvents[m], 
								ReadOnly[m],
								Editable[m],
								MCProperty[m],
								((gu_window)this.getWindowParent()).nCurrMode, 
								TempApp3));
							TempApp3.RegisterCallBacksForDefault(this.udGroupBox0_wc_Time_Delay_Label);
						}
					}
				}
			}
			else if(app[m]==Constants.RANGE)
			{
				PictureBox pTmpPicRange			= new PictureBox();
				pTmpPicRange.SetBounds( 4, udGroupBox0_wc_Time_Delay_Label.Top, 15, 15); 
				udGroupBox0.Controls.Add(pTmpPicRange);
				pTmpPicRange.Image				= bmpRange;
				if(resolveStrings!=null)
				{
					if(_IsWizardChild)
					{
						String appClassName			= resolveStrings[0]+Constants.SETUP_KEYWORD;
						TempApp3					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	appClassName,resolveStrings[1]);
						if(TempApp3 != null)
						{
							udGroupBox0_wc_Time_Delay_Label.setIndex(setApp(	appClassName, 
								resolveStrings[1], 
								Mandatory[m], 
								handleEvents[m], 
								ReadOnly[m],
								Editable[m],
								MCProperty[m],
								((gu_window)this.getWindowParent()).nCurrMode, 
								TempApp3));
							TempApp3.RegisterCallBacksForRange(this.udGroupBox0_wc_Time_Delay_Label);
						}
					}
					else
					{
						TempApp3				= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);
						if(TempApp3 != null)
						{
							udGroupBox0_wc_Time_Delay_Label.setIndex(setApp(	resolveStrings[0], 
								resolveStrings[1], 
								Mandatory[m], 
								handleEvents[m], 
								ReadOnly[m],
								Editable[m],
								MCProperty[m],
								((gu_window)this.getWindowParent()).nCurrMode, 
								TempApp3));
							TempApp3.RegisterCallBacksForRange(this.udGroupBox0_wc_Time_Delay_Label);
						}
					}
				}
			}
			else if(app[m]==Constants.MIN)
			{
				PictureBox pTmpPicMin			= new PictureBox();
				pTmpPicMin.SetBounds(19, udGroupBox0_wc_Time_Delay_Label.Top, 15, 15); 
				udGroupBox0.Controls.Add(pTmpPicMin);
				pTmpPicMin.Image				= imgMin;
				if(resolveStrings!=null)
				{
					if(_IsWizardChild)
					{
						String appClassName			= resolveStrings[0]+Constants.SETUP_KEYWORD;
						TempApp3					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	appClassName,resolveStrings[1]);		
						if(TempApp3 != null)
						{
							udGroupBox0_wc_Time_Delay_Label.setIndex(setApp(	appClassName, 
								resolveStrings[1], 
								Mandatory[m], 
								handleEvents[m], 
								ReadOnly[m],
								Editable[m],
								MCProperty[m],
								((gu_window)this.getWindowParent()).nCurrMode, 
								TempApp3));
							TempApp3.RegisterCallBacksForMin(this.udGroupBox0_wc_Time_Delay_Label);
						}
					}
					else
					{
						TempApp3					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);		
						if(TempApp3 != null)
						{
							udGroupBox0_wc_Time_Delay_Label.setIndex(setApp(	resolveStrings[0], 
								resolveStrings[1], 
								Mandatory[m], 
								handleEvents[m], 
								ReadOnly[m],
								Editable[m],
								MCProperty[m],
								((gu_window)this.getWindowParent()).nCurrMode, 
								TempApp3));
							TempApp3.RegisterCallBacksForMin(this.udGroupBox0_wc_Time_Delay_Label);
						}
					}
				}
			}
			else if(app[m]==Constants.MAX)
			{
				PictureBox pTmpPicMax			= new PictureBox();
				pTmpPicMax.SetBounds(19, udGroupBox0_wc_Time_Delay_Label.Top, 15, 15 );
				udGroupBox0.Controls.Add(pTmpPicMax);
				pTmpPicMax.Image				= imgMax;
				if(resolveStrings!=null)
				{
					if(_IsWizardChild)
					{
						String appClassName			= resolveStrings[0]+Constants.SETUP_KEYWORD;
						TempApp3					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	appClassName,resolveStrings[1]);		
						if(TempApp3 != null)
						{
							udGroupBox0_wc_Time_Delay_Label.setIndex(setApp(	appClassName, 
								resolveStrings[1], 
								Mandatory[m], 
								handleEvents[m], 
								ReadOnly[m],
								Editable[m],
								MCProperty[m],
								((gu_window)this.getWindowParent()).nCurrMode, 
								TempApp3));
							TempApp3.RegisterCallBacksForMax(this.udGroupBox0_wc_Time_Delay_Label);
						}
					}						
					else
					{
						TempApp3					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);		
						if(TempApp3 != null)
						{
							udGroupBox0_wc_Time_Delay_Label.setIndex(setApp(	resolveStrings[0], 
								resolveStrings[1], 
								Mandatory[m], 
								handleEvents[m], 
								ReadOnly[m],
								Editable[m],
								MCProperty[m],
								((gu_window)this.getWindowParent()).nCurrMode, 
								TempApp3));
							TempApp3.RegisterCallBacksForMax(this.udGroupBox0_wc_Time_Delay_Label);
						}
					}
				}
			}
			else
			{
				resolveStrings							= Constants.resolve(ConfigKey[m]);
				if(resolveStrings[0]!="" && resolveStrings[0]!=null && resolveStrings[0]!=System.String.Empty &&
					resolveStrings[1]!="" && resolveStrings[1]!=null && resolveStrings[1]!=System.String.Empty)
				{
					if(this._IsWizardChild)
					{
						String appClassName		= resolveStrings[0]+Constants.SETUP_KEYWORD;
						TempApp3				= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appClassName,resolveStrings[1]);
						udGroupBox0_wc_Time_Delay_Label.AppClassName=appClassName;
						udGroupBox0_wc_Time_Delay_Label.AppFieldName=resolveStrings[1];
						if(TempApp3 != null)
						{
							udGroupBox0_wc_Time_Delay_Label.setIndex(setApp(	appClassName, 
								resolveStrings[1], 
								Mandatory[m], 
								handleEvents[m], 
								ReadOnly[m],
								Editable[m],
								MCProperty[m],
								((gu_window)this.getWindowParent()).nCurrMode, 
								TempApp3));
							TempApp3.RegisterCallBacks(this.udGroupBox0_wc_Time_Delay_Label);
						}
					}
					else
					{
						TempApp3				= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);
						udGroupBox0_wc_Time_Delay_Label.AppClassName=resolveStrings[0];
						udGroupBox0_wc_Time_Delay_Label.AppFieldName=resolveStrings[1];
						if(TempApp3 != null)
						{
							udGroupBox0_wc_Time_Delay_Label.setIndex(setApp(	resolveStrings[0], 
								resolveStrings[1], 
								Mandatory[m], 
								handleEvents[m], 
								ReadOnly[m],
								Editable[m],
								MCProperty[m],
								((gu_window)this.getWindowParent()).nCurrMode, 
								TempApp3));
							TempApp3.RegisterCallBacks(this.udGroupBox0_wc_Time_Delay_Label);
						}
					}
				}
				else if(app[m]!="" && app[m]!=System.String.Empty && app[m]!=null)
				{
					udGroupBox0_wc_Time_Delay_Label.SetControlValue(null, app[m]);
				}
			}
			if (TempApp3 != null)
			{
				udGroupBox0_wc_Time_Delay_Label.SetLongToolTipText(TempApp3.LongTip);
				udGroupBox0_wc_Time_Delay_Label.SetShortTipText(TempApp3.ShortTip);
			}
			udGroupBox0_wc_Time_Delay_Label.setWindowParent(this.getWindowParent());
			udGroupBox0_wc_Time_Delay_Label.SetReadOnly( !Editable[m] );
			m++;
			
			
			// Slot 4 gets the same treatment as slot 1: it moves from x = 141 to 185, its caption
			// text is looked up, the help keyword is checked, and the caption font follows the
			// branch taken.
			udGroupBox0_wca_TimeDelay.Left=185;
			udGroupBox0_wca_TimeDelay.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_TimeDelay.setPanelParent(this);
			this.udGroupBox0_st_wca_TimeDelay.Text=GlobalHashTable.GetString(this.udGroupBox0_st_wca_TimeDelay.StringId);
			BaseConfigParam TempApp4;
			TempApp4 = null;
			
			if(app[m]==Constants.DEFAULT)
			{
				PictureBox pTmpPicDefault			= new PictureBox();
				pTmpPicDefault.SetBounds( 4, udGroupBox0_wca_TimeDelay.Top, 15, 15); 
				udGroupBox0.Controls.Add(pTmpPicDefault);
				pTmpPicDefault.Image 				= bmpDefault;
				if(resolveStrings!=null)
				{
					if(_IsWizardChild)
					{
						String appClassName			= resolveStrings[0]+Constants.SETUP_KEYWORD;
						TempApp4					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	appClassName,resolveStrings[1]);
						if(TempApp4 != null)
						{
							udGroupBox0_wca_TimeDelay.setIndex(setApp(	appClassName, 
								resolveStrings[1], 
								Mandatory[m], 
								handleEvents[m], 
								ReadOnly[m],
								Editable[m],
								MCProperty[m],
								((gu_window)this.getWindowParent()).nCurrMode, 
								TempApp4));
							TempApp4.RegisterCallBacksForDefault(this.udGroupBox0_wca_TimeDelay);
						}
					}
					else
					{
						TempApp4				= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);
						if(TempApp4 != null)
						{
							udGroupBox0_wca_TimeDelay.setIndex(setApp(	resolveStrings[0], 
								resolveStrings[1], 
								Mandatory[m], 
								handleEvents[m], 
								ReadOnly[m],
								Editable[m],
								MCProperty[m],
								((gu_window)this.getWindowParent()).nCurrMode, 
								TempApp4));
							TempApp4.RegisterCallBacksForDefault(this.udGroupBox0_wca_TimeDelay);
						}
					}
				}
				this.udGroupBox0_st_wca_TimeDelay.Font=new Font("Arial",10,FontStyle.Regular);
			}
			else if(app[m]==Constants.RANGE)
			{
				PictureBox pTmpPicRange			= new PictureBox();
				pTmpPicRange.SetBounds( 4, udGroupBox0_wca_TimeDelay.Top, 15, 15); 
				udGroupBox0.Controls.Add(pTmpPicRange);
				pTmpPicRange.Image				= bmpRange;
				if(resolveStrings!=null)
				{
					if(_IsWizardChild)
					{
						String appClassName			= resolveStrings[0]+Constants.SETUP_KEYWORD;
						TempApp4					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	appClassName,resolveStrings[1]);
						if(TempApp4 != null)
						{
							udGroupBox0_wca_TimeDelay.setIndex(setApp(	appClassName, 
								resolveStrings[1], 
								Mandatory[m], 
								handleEvents[m], 
								ReadOnly[m],
								Editable[m],
								MCProperty[m],
								((gu_window)this.getWindowParent()).nCurrMode, 
								TempApp4));
							TempApp4.RegisterCallBacksForRange(this.udGroupBox0_wca_TimeDelay);
						}
					}
					else
					{
						TempApp4				= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);
						if(TempApp4 != null)
						{
							udGroupBox0_wca_TimeDelay.setIndex(setApp(	resolveStrings[0], 
								resolveStrings[1], 
								Mandatory[m], 
								handleEvents[m], 
								ReadOnly[m],
								Editable[m],
								MCProperty[m],
								((gu_window)this.getWindowParent()).nCurrMode, 
								TempApp4));
							TempApp4.RegisterCallBacksForRange(this.udGroupBox0_wca_TimeDelay);
						}
					}
				}
				this.udGroupBox0_st_wca_TimeDelay.Font=new Font("Arial",10,FontStyle.Regular);
			}
			else if(app[m]==Constants.MIN)
			{
				PictureBox pTmpPicMin			= new PictureBox();
				pTmpPicMin.SetBounds(19, udGroupBox0_wca_TimeDelay.Top, 15, 15); 
				udGroupBox0.Controls.Add(pTmpPicMin);
				pTmpPicMin.Image				= imgMin;
				if(resolveStrings!=null)
				{
					if(_IsWizardChild)
					{
						String appClassName			= resolveStrings[0]+Constants.SETUP_KEYWORD;
						TempApp4					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	appClassName,resolveStrings[1]);		
						if(TempApp4 != null)
						{
							udGroupBox0_wca_TimeDelay.setIndex(setApp(	appClassName, 
								resolveStrings[1], 
								Mandatory[m], 
								handleEvents[m], 
								ReadOnly[m],
								Editable[m],
								MCProperty[m],
								((gu_window)this.getWindowParent()).nCurrMode, 
								TempApp4));
							TempApp4.RegisterCallBacksForMin(this.udGroupBox0_wca_TimeDelay);
						}
					}
					else
					{
						TempApp4					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);		
						if(TempApp4 != null)
						{
							udGroupBox0_wca_TimeDelay.setIndex(setApp(	resolveStrings[0], 
								resolveStrings[1], 
								Mandatory[m], 
								handleEvents[m], 
								ReadOnly[m],
								Editable[m],
								MCProperty[m],
								((gu_window)this.getWindowParent()).nCurrMode, 
								TempApp4));
							TempApp4.RegisterCallBacksForMin(this.udGroupBox0_wca_TimeDelay);
						}
					}
				}
				this.udGroupBox0_st_wca_TimeDelay.Font=new Font("Arial",10,FontStyle.Regular);
			}
			else if(app[m]==Constants.MAX)
			{
				PictureBox pTmpPicMax			= new PictureBox();
				pTmpPicMax.SetBounds(19, udGroupBox0_wca_TimeDelay.Top, 15, 15 );
				udGroupBox0.Controls.Add(pTmpPicMax);
				pTmpPicMax.Image				= imgMax;
				if(resolveStrings!=null)
				{
					if(_IsWizardChild)
					{
						String appClassName			= resolveStrings[0]+Constants.SETUP_KEYWORD;
						TempApp4					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	appClassName,resolveStrings[1]);		
						if(TempApp4 != null)
						{
							udGroupBox0_wca_TimeDelay.setIndex(setApp(	appClassName, 
								resolveStrings[1], 
								Mandatory[m], 
								handleEvents[m], 
								ReadOnly[m],
								Editable[m],
								MCProperty[m],
								((gu_window)this.getWindowParent()).nCurrMode, 
								TempApp4));
							TempApp4.RegisterCallBacksForMax(this.udGroupBox0_wca_TimeDelay);
						}
					}						
					else
					{
						TempApp4					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);		
						if(TempApp4 != null)
						{
							udGroupBox0_wca_TimeDelay.setIndex(setApp(	resolveStrings[0], 
								resolveStrings[1], 
								Mandatory[m], 
								handleEvents[m], 
								ReadOnly[m],
								Editable[m],
								MCProperty[m],
								((gu_window)this.getWindowParent()).nCurrMode, 
								TempApp4));
							TempApp4.RegisterCallBacksForMax(this.udGroupBox0_wca_TimeDelay);
						}
					}
				}
				this.udGroupBox0_st_wca_TimeDelay.Font=new Font("Arial",10,FontStyle.Regular);
			}
			else
			{
				if(this.udGroupBox0_wca_TimeDelay.thisType=="DTMTallSle" || 
					this.udGroupBox0_wca_TimeDelay.thisType=="DTMSle_LongUnit" || 
					this.udGroupBox0_wca_TimeDelay.thisType=="DTMCombo" || 
					this.udGroupBox0_wca_TimeDelay.thisType=="DTMComboLong" || 
					this.udGroupBox0_wca_TimeDelay.thisType=="DTMSle" || 
					this.udGroupBox0_wca_TimeDelay.thisType=="DTMComboWithUnit" || 
					this.udGroupBox0_wca_TimeDelay.thisType=="DTMSle_Density" || 
					this.udGroupBox0_wca_TimeDelay.thisType=="DTMSle_LongUnit" || 
					this.udGroupBox0_wca_TimeDelay.thisType=="DTMSleApplicationMode" ||
					this.udGroupBox0_wca_TimeDelay.thisType=="DTMTallCombo" ||
					this.udGroupBox0_wca_TimeDelay.thisType=="DTMTallSle_LongUnit")
				{
					((WinBase)this.getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(this._ScreenTitle));
				}
				resolveStrings							= Constants.resolve(ConfigKey[m]);
				if(resolveStrings[0]!="" && resolveStrings[0]!=null && resolveStrings[0]!=System.String.Empty &&
					resolveStrings[1]!="" && resolveStrings[1]!=null && resolveStrings[1]!=System.String.Empty)
				{
					if(this._IsWizardChild)
					{
						String appClassName		= resolveStrings[0]+Constants.SETUP_KEYWORD;
						TempApp4				= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appClassName,resolveStrings[1]);
						udGroupBox0_wca_TimeDelay.AppClassName=appClassName;
						udGroupBox0_wca_TimeDelay.AppFieldName=resolveStrings[1];
						if(TempApp4 != null)
						{
							udGroupBox0_wca_TimeDelay.setIndex(setApp(	appClassName, 
								resolveStrings[1], 
								Mandatory[m], 
								handleEvents[m], 
								ReadOnly[m],
								Editable[m],
								MCProperty[m],
								((gu_window)this.getWindowParent()).nCurrMode, 
								TempApp4));
							TempApp4.RegisterCallBacks(this.udGroupBox0_wca_TimeDelay);
						}
					}
					else
					{
						TempApp4				= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);
						udGroupBox0_wca_TimeDelay.AppClassName=resolveStrings[0];
						udGroupBox0_wca_TimeDelay.AppFieldName=resolveStrings[1];
						if(TempApp4 != null)
						{
							udGroupBox0_wca_TimeDelay.setIndex(setApp(	resolveStrings[0], 
								resolveStrings[1], 
								Mandatory[m], 
								handleEvents[m], 
								ReadOnly[m],
								Editable[m],
								MCProperty[m],
								((gu_window)this.getWindowParent()).nCurrMode, 
								TempApp4));
							TempApp4.RegisterCallBacks(this.udGroupBox0_wca_TimeDelay);
						}
					}
					// The caption takes the control's height (23 px at gmodInit) and width 164. It
					// therefore ends at x = 16 + 164 = 180, left of the control at 185.
					this.udGroupBox0_st_wca_TimeDelay.Font=new Font("Arial",13,FontStyle.Bold);
					this.udGroupBox0_st_wca_TimeDelay.Height = this.udGroupBox0_wca_TimeDelay.Height;
					this.udGroupBox0_st_wca_TimeDelay.Width=164;
					// For slot 4, m = 4 and app.Length - 1 = 4, so this condition is false and the
					// control's height is never changed.
					if(m<app.Length-1 && app[m+1] == Constants.MIN)
					{
						if(udGroupBox0_wca_TimeDelay.thisType=="DTMTallSle" || udGroupBox0_wca_TimeDelay.thisType=="DTMSle_LongUnit")
							this.udGroupBox0_wca_TimeDelay.Height = 39;
						else
							this.udGroupBox0_wca_TimeDelay.Height = 22;
					}	
					
				}				
				else if(app[m]!="" && app[m]!=System.String.Empty && app[m]!=null)
				{
					udGroupBox0_wca_TimeDelay.SetControlValue(null, app[m]);
				}
			}
			if( Mandatory[m] )
			{
				String sIndication = this.udGroupBox0_st_wca_TimeDelay.Text;
				String sTemp = sIndication + "*";
				this.udGroupBox0_st_wca_TimeDelay.Text = sTemp;
			}
			if (TempApp4 != null)
			{
				udGroupBox0_wca_TimeDelay.SetLongToolTipText(TempApp4.LongTip);
				udGroupBox0_wca_TimeDelay.SetShortTipText(TempApp4.ShortTip);
			}
			udGroupBox0_wca_TimeDelay.setWindowParent(this.getWindowParent());
			// Final read-only state for the last slot. The m++ after it leaves m at 5, past the
			// end of the arrays, and m is not read again.
			udGroupBox0_wca_TimeDelay.SetReadOnly( !Editable[m] );
			m++;
			
		}

		/// <summary>
		/// Passes a validity report from a child field up to panelParent, but only in a wizard.
		/// Outside a wizard the report goes no further.
		/// </summary>
		public override void HandleInvalidValue(bool IsInvalid)
		{			
			if(_IsWizardChild == true)
			{
				if(panelParent != null) panelParent.HandleInvalidValue(IsInvalid);
			}
		}
		/// <summary>
		/// Has an empty body, as do paint, udClose, procBut and DummyFunction.
		/// </summary>
		public void Clear()
		{
		}
		public override void paint()
		{
		}

		/// <summary>
		/// When one of the five field controls gains focus, shows the picture for its bound
		/// parameter. Each slot is compared with sender.Equals, so at most one block matches; a
		/// sender that is none of the five changes nothing.
		/// </summary>
		public override void  processFocusGained(System.Object sender, System.EventArgs e)
		{
		
			if(sender.Equals(udGroupBox0_wca_Display_Mode_Label))
            {
		        McFieldProp appfieldprop;
				// Reads the entry that setComponentProp recorded for this control and resolves it
				// by its stored class and field names.
				appfieldprop = ((McFieldProp)vFieldProp[this.udGroupBox0_wca_Display_Mode_Label.getIndex()]);
				if(appfieldprop != null)
				{
					BaseConfigParam App = (BaseConfigParam)((WinBase)this.getWindowParent())
						.retrieveFieldFirstLevel(appfieldprop.sAppClassName, appfieldprop.sAppClassFieldName);
					if(App != null)
					{
						DrawImageInScreen(App);
					}
				}
			}	
		
			if(sender.Equals(udGroupBox0_wca_DisplayMode))
            {
		        McFieldProp appfieldprop;
				appfieldprop = ((McFieldProp)vFieldProp[this.udGroupBox0_wca_DisplayMode.getIndex()]);
				if(appfieldprop != null)
				{
					BaseConfigParam App = (BaseConfigParam)((WinBase)this.getWindowParent())
						.retrieveFieldFirstLevel(appfieldprop.sAppClassName, appfieldprop.sAppClassFieldName);
					if(App != null)
					{
						DrawImageInScreen(App);
					}
				}
			}	
		
			if(sender.Equals(udGroupBox0_wca_DisplayMode_Buffer))
            {
		        McFieldProp appfieldprop;
				appfieldprop = ((McFieldProp)vFieldProp[this.udGroupBox0_wca_DisplayMode_Buffer.getIndex()]);
				if(appfieldprop != null)
				{
					BaseConfigParam App = (BaseConfigParam)((WinBase)this.getWindowParent())
						.retrieveFieldFirstLevel(appfieldprop.sAppClassName, appfieldprop.sAppClassFieldName);
					if(App != null)
					{
						DrawImageInScreen(App);
					}
				}
			}	
		
			if(sender.Equals(udGroupBox0_wc_Time_Delay_Label))
            {
		        McFieldProp appfieldprop;
				appfieldprop = ((McFieldProp)vFieldProp[this.udGroupBox0_wc_Time_Delay_Label.getIndex()]);
				if(appfieldprop != null)
				{
					BaseConfigParam App = (BaseConfigParam)((WinBase)this.getWindowParent())
						.retrieveFieldFirstLevel(appfieldprop.sAppClassName, appfieldprop.sAppClassFieldName);
					if(App != null)
					{
						DrawImageInScreen(App);
					}
				}
			}	
		
			if(sender.Equals(udGroupBox0_wca_TimeDelay))
            {
		        McFieldProp appfieldprop;
				appfieldprop = ((McFieldProp)vFieldProp[this.udGroupBox0_wca_TimeDelay.getIndex()]);
				if(appfieldprop != null)
				{
					BaseConfigParam App = (BaseConfigParam)((WinBase)this.getWindowParent())
						.retrieveFieldFirstLevel(appfieldprop.sAppClassName, appfieldprop.sAppClassFieldName);
					if(App != null)
					{
						DrawImageInScreen(App);
					}
				}
			}	
		}
		/// <summary>
		/// When a field loses focus, the control first runs setToAttr. The picture is then redrawn
		/// only for list parameters; for other types, the picture drawn on focus stays.
		/// </summary>
		public override void processFocusLost(System.Object sender, System.EventArgs e)
		{
			// A null sender would fail the Equals calls below, so the method returns first.
			if(sender == null) return;
		
			if(sender.Equals(udGroupBox0_wca_Display_Mode_Label))
			{
				this.udGroupBox0_wca_Display_Mode_Label.setToAttr();
				McFieldProp appfieldprop;
				appfieldprop = (McFieldProp)vFieldProp[this.udGroupBox0_wca_Display_Mode_Label.getIndex()];
				if(appfieldprop != null)
				{
					BaseConfigParam App = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appfieldprop.sAppClassName, appfieldprop.sAppClassFieldName);
                    // Only a ListConfigParam leads to a redraw here.
                    if ((App != null) && App.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(App);
					}
				}
			}	
			if(sender.Equals(udGroupBox0_wca_DisplayMode))
			{
				this.udGroupBox0_wca_DisplayMode.setToAttr();
				McFieldProp appfieldprop;
				appfieldprop = (McFieldProp)vFieldProp[this.udGroupBox0_wca_DisplayMode.getIndex()];
				if(appfieldprop != null)
				{
					BaseConfigParam App = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appfieldprop.sAppClassName, appfieldprop.sAppClassFieldName);
                    if ((App != null) && App.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(App);
					}
				}
			}	
			if(sender.Equals(udGroupBox0_wca_DisplayMode_Buffer))
			{
				this.udGroupBox0_wca_DisplayMode_Buffer.setToAttr();
				McFieldProp appfieldprop;
				appfieldprop = (McFieldProp)vFieldProp[this.udGroupBox0_wca_DisplayMode_Buffer.getIndex()];
				if(appfieldprop != null)
				{
					BaseConfigParam App = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appfieldprop.sAppClassName, appfieldprop.sAppClassFieldName);
                    if ((App != null) && App.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(App);
					}
				}
			}	
			if(sender.Equals(udGroupBox0_wc_Time_Delay_Label))
			{
				this.udGroupBox0_wc_Time_Delay_Label.setToAttr();
				McFieldProp appfieldprop;
				appfieldprop = (McFieldProp)vFieldProp[this.udGroupBox0_wc_Time_Delay_Label.getIndex()];
				if(appfieldprop != null)
				{
					BaseConfigParam App = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appfieldprop.sAppClassName, appfieldprop.sAppClassFieldName);
                    if ((App != null) && App.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(App);
					}
				}
			}	
			if(sender.Equals(udGroupBox0_wca_TimeDelay))
			{
				this.udGroupBox0_wca_TimeDelay.setToAttr();
				McFieldProp appfieldprop;
				appfieldprop = (McFieldProp)vFieldProp[this.udGroupBox0_wca_TimeDelay.getIndex()];
				if(appfieldprop != null)
				{
					BaseConfigParam App = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appfieldprop.sAppClassName, appfieldprop.sAppClassFieldName);
                    if ((App != null) && App.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(App);
					}
				}
			}	
		}
		/// <summary>
		/// The item check status is held by the window parent; this panel only forwards writes, and
		/// getItemCheckStatus below forwards reads.
		/// </summary>
		public override void setItemCheckStatus(bool b)
		{
			this.getWindowParent().setItemCheckStatus(b);
			
		}
		public override bool getItemCheckStatus(McIntComponent comp)
		{
			return this.getWindowParent().getItemCheckStatus(comp);
		}
		public override void udClose()
		{
		}

		/// <summary>
		/// Returns a new empty array for any button name.
		/// </summary>
		private String[] getChild(String ButtonName)
		{
			String[] ret=new String[0];
			return ret;		
			
		}
		public gu_vertGroupButtonList getGroupButton()
		{
			return this.VertGroupButtonList;
		}
		/// <summary>
		/// Disables this panel and puts the button list into view-only mode as well.
		/// </summary>
		public void makeAllViewOnly()
		{
			this.setEnable(false);
			this.VertGroupButtonList.makeAllViewOnly();
		}
		/// <summary>
		/// While item checking is on, stores the sender and runs procBut on a new thread. When it
		/// is off, the click is ignored.
		/// </summary>
		public override void processButtonClick (System.Object sender)
		{
			if(this.bItemCheckStatus == true) 
			{
				btnObj = sender;
				// procBut has an empty body, so the thread ends as soon as it starts.
				Thread workThread	= new System.Threading.Thread(new System.Threading.ThreadStart(this.procBut));
				workThread.Start();
			}
		}
		public void procBut()
		{
		}

		/// <summary>
		/// Stores the outer panel that DetectInvalidParams and HandleInvalidValue report to.
		/// </summary>
		public override void		setPanelParent(gu_JPanel parent)
		{
			this.panelParent	= parent;
		}
		/// <summary>
		/// Re-registers the field controls with their parameters and refreshes captions and
		/// tooltips, reusing the setComponentProp arrays. It first removes every current
		/// registration, then repeats the same branch choice per slot. It adds no icons, calls no
		/// setApp and changes no fonts, sizes or read-only state, so the vFieldProp indexes from
		/// setComponentProp stay in place. UpdateForUserLevel runs at the end even when there is no
		/// window parent.
		/// </summary>
		public override void UpdateDisplayText()
		{
			if(this.getWindowParent() != null)
			{
				// Unregistering first, through the stored vFieldProp entries, detaches each
				// control before the same callbacks are registered again below.
				this.UnRegisterCallBacks();
				UInt32 m = 0;
				// These arrays copy the ones in setComponentProp, and both sets must change
				// together or the two passes will bind differently.
				String[] ConfigKey = {	"::", 
										"ConfigData::DisplayMode", 
										"::", 
										"::", 
										"ConfigData::TimeDelay"};
				String[] app= {	"GL_DisplayMode_Label", 
								"", 
								"", 
								"GL_TimeDelay_Label", 
								""};
		
				m=0;
				String[] resolveStrings=null;
				BaseConfigParam TempApp = null;

				// For slot 0, resolveStrings is still null here, so an attribute match registers
				// nothing, just as in setComponentProp.
				if(app[m]==Constants.DEFAULT)
				{
					if(resolveStrings!=null)
					{
						if(_IsWizardChild)
						{
							String appClassName			= resolveStrings[0]+Constants.SETUP_KEYWORD;
							TempApp						= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appClassName,resolveStrings[1]);
							if(TempApp != null)
							{
								TempApp.RegisterCallBacksForDefault(this.udGroupBox0_wca_Display_Mode_Label);
							}
						}
						else
						{
							TempApp						= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);
							if(TempApp != null)
							{
								TempApp.RegisterCallBacksForDefault(this.udGroupBox0_wca_Display_Mode_Label);
							}
						}
					}
				}
				else if(app[m]==Constants.RANGE)
				{
					if(resolveStrings!=null)
					{
						if(_IsWizardChild)
						{
							String appClassName			= resolveStrings[0]+Constants.SETUP_KEYWORD;
							TempApp						= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	appClassName,resolveStrings[1]);
							if(TempApp != null)
							{
								TempApp.RegisterCallBacksForRange(this.udGroupBox0_wca_Display_Mode_Label);
							}
						}
						else
						{
							TempApp						= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);
							if(TempApp != null)
							{
								TempApp.RegisterCallBacksForRange(this.udGroupBox0_wca_Display_Mode_Label);
							}
						}
					}
				}
				else if(app[m]==Constants.MIN)
				{
					if(resolveStrings!=null)
					{
						if(_IsWizardChild)
						{
							String appClassName			= resolveStrings[0]+Constants.SETUP_KEYWORD;
							TempApp						= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	appClassName,resolveStrings[1]);		
							if(TempApp != null)
							{
								TempApp.RegisterCallBacksForMin(this.udGroupBox0_wca_Display_Mode_Label);
							}
						}
						else
						{
							TempApp						= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);		
							if(TempApp != null)
							{
								TempApp.RegisterCallBacksForMin(this.udGroupBox0_wca_Display_Mode_Label);
							}
						}
					}
				}
				else if(app[m]==Constants.MAX)
				{
					if(resolveStrings!=null)
					{
						if(_IsWizardChild)
						{
							String appClassName			= resolveStrings[0]+Constants.SETUP_KEYWORD;
							TempApp						= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	appClassName,resolveStrings[1]);		
							if(TempApp != null)
							{
								TempApp.RegisterCallBacksForMax(this.udGroupBox0_wca_Display_Mode_Label);
							}
						}						
						else
						{
							TempApp						= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);		
							if(TempApp != null)
							{
								TempApp.RegisterCallBacksForMax(this.udGroupBox0_wca_Display_Mode_Label);
							}
						}
					}
				}
				else
				{
					// Only the plain branch resolves a key. The pair then carries over to later
					// attribute slots exactly as during binding.
					resolveStrings							= Constants.resolve(ConfigKey[m]);
					if(resolveStrings[0]!="" && resolveStrings[0]!=null && resolveStrings[0]!=System.String.Empty &&
						resolveStrings[1]!="" && resolveStrings[1]!=null && resolveStrings[1]!=System.String.Empty)
					{
						if(this._IsWizardChild)
						{
							String appClassName		= resolveStrings[0]+Constants.SETUP_KEYWORD;
							TempApp					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appClassName,resolveStrings[1]);
							udGroupBox0_wca_Display_Mode_Label.AppClassName=appClassName;
							udGroupBox0_wca_Display_Mode_Label.AppFieldName=resolveStrings[1];
							if(TempApp != null)
							{
								TempApp.RegisterCallBacks(this.udGroupBox0_wca_Display_Mode_Label);
							}
						}
						else
						{
							TempApp					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);
							udGroupBox0_wca_Display_Mode_Label.AppClassName=resolveStrings[0];
							udGroupBox0_wca_Display_Mode_Label.AppFieldName=resolveStrings[1];
							if(TempApp != null)
							{
								TempApp.RegisterCallBacks(this.udGroupBox0_wca_Display_Mode_Label);
							}
						}
					}
					else if(app[m]!="" && app[m]!=System.String.Empty && app[m]!=null)
					{
						udGroupBox0_wca_Display_Mode_Label.SetControlValue(null, app[m]);
					}
				}
				if (TempApp != null)
				{
					udGroupBox0_wca_Display_Mode_Label.SetLongToolTipText(TempApp.LongTip);
					udGroupBox0_wca_Display_Mode_Label.SetShortTipText(TempApp.ShortTip);
				}
				m++;
				// Caption text is refreshed from GlobalHashTable only for slots 1 and 4, the two
				// slots that have captions.
				this.udGroupBox0_st_wca_DisplayMode.Text=GlobalHashTable.GetString(this.udGroupBox0_st_wca_DisplayMode.StringId);
				BaseConfigParam TempApp1;
				TempApp1 = null;
				
				if(app[m]==Constants.DEFAULT)
				{
					if(resolveStrings!=null)
					{
						if(_IsWizardChild)
						{
							String appClassName			= resolveStrings[0]+Constants.SETUP_KEYWORD;
							TempApp1					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	appClassName,resolveStrings[1]);
							if(TempApp1 != null)
							{
								TempApp1.RegisterCallBacksForDefault(this.udGroupBox0_wca_DisplayMode);
							}
						}
						else
						{
							TempApp1				= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);
							if(TempApp1 != null)
							{
								TempApp1.RegisterCallBacksForDefault(this.udGroupBox0_wca_DisplayMode);
							}
						}
					}
				}
				else if(app[m]==Constants.RANGE)
				{
					if(resolveStrings!=null)
					{
						if(_IsWizardChild)
						{
							String appClassName			= resolveStrings[0]+Constants.SETUP_KEYWORD;
							TempApp1					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	appClassName,resolveStrings[1]);
							if(TempApp1 != null)
							{
								TempApp1.RegisterCallBacksForRange(this.udGroupBox0_wca_DisplayMode);
							}
						}
						else
						{
							TempApp1				= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);
							if(TempApp1 != null)
							{
								TempApp1.RegisterCallBacksForRange(this.udGroupBox0_wca_DisplayMode);
							}
						}
					}
				}
				else if(app[m]==Constants.MIN)
				{
					if(resolveStrings!=null)
					{
						if(_IsWizardChild)
						{
							String appClassName			= resolveStrings[0]+Constants.SETUP_KEYWORD;
							TempApp1					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	appClassName,resolveStrings[1]);		
							if(TempApp1 != null)
							{
								TempApp1.RegisterCallBacksForMin(this.udGroupBox0_wca_DisplayMode);
							}
						}
						else
						{
							TempApp1					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);		
							if(TempApp1 != null)
							{
								TempApp1.RegisterCallBacksForMin(this.udGroupBox0_wca_DisplayMode);
							}
						}
					}
				}
				else if(app[m]==Constants.MAX)
				{
					if(resolveStrings!=null)
					{
						if(_IsWizardChild)
						{
							String appClassName			= resolveStrings[0]+Constants.SETUP_KEYWORD;
							TempApp1					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	appClassName,resolveStrings[1]);		
							if(TempApp1 != null)
							{
								TempApp1.RegisterCallBacksForMax(this.udGroupBox0_wca_DisplayMode);
							}
						}						
						else
						{
							TempApp1					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);		
							if(TempApp1 != null)
							{
								TempApp1.RegisterCallBacksForMax(this.udGroupBox0_wca_DisplayMode);
							}
						}
					}
				}
				else
				{
					// The help keyword is set again from the screen title for the same list of
					// control types.
					if(this.udGroupBox0_wca_DisplayMode.thisType=="DTMTallSle" || 
						this.udGroupBox0_wca_DisplayMode.thisType=="DTMSle_LongUnit" || 
						this.udGroupBox0_wca_DisplayMode.thisType=="DTMCombo" || 
						this.udGroupBox0_wca_DisplayMode.thisType=="DTMComboLong" || 
						this.udGroupBox0_wca_DisplayMode.thisType=="DTMSle" || 
						this.udGroupBox0_wca_DisplayMode.thisType=="DTMComboWithUnit" || 
						this.udGroupBox0_wca_DisplayMode.thisType=="DTMSle_Density" || 
						this.udGroupBox0_wca_DisplayMode.thisType=="DTMSle_LongUnit" || 
						this.udGroupBox0_wca_DisplayMode.thisType=="DTMSleApplicationMode" ||
						this.udGroupBox0_wca_DisplayMode.thisType=="DTMTallCombo" ||
						this.udGroupBox0_wca_DisplayMode.thisType=="DTMTallSle_LongUnit")
					{
						((WinBase)this.getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(this._ScreenTitle));
					}
					resolveStrings							= Constants.resolve(ConfigKey[m]);
					if(resolveStrings[0]!="" && resolveStrings[0]!=null && resolveStrings[0]!=System.String.Empty &&
						resolveStrings[1]!="" && resolveStrings[1]!=null && resolveStrings[1]!=System.String.Empty)
					{
						if(this._IsWizardChild)
						{
							String appClassName		= resolveStrings[0]+Constants.SETUP_KEYWORD;
							TempApp1				= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appClassName,resolveStrings[1]);
							udGroupBox0_wca_DisplayMode.AppClassName=appClassName;
							udGroupBox0_wca_DisplayMode.AppFieldName=resolveStrings[1];
							if(TempApp1 != null)
							{
								TempApp1.RegisterCallBacks(this.udGroupBox0_wca_DisplayMode);	
							}
						}
						else
						{
							TempApp1				= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);
							udGroupBox0_wca_DisplayMode.AppClassName=resolveStrings[0];
							udGroupBox0_wca_DisplayMode.AppFieldName=resolveStrings[1];
							if(TempApp1 != null)
							{
								TempApp1.RegisterCallBacks(this.udGroupBox0_wca_DisplayMode);
							}
						}
					}				
					else if(app[m]!="" && app[m]!=System.String.Empty && app[m]!=null)
					{
						udGroupBox0_wca_DisplayMode.SetControlValue(null, app[m]);
					}
				}
				if (TempApp1 != null)
				{
					udGroupBox0_wca_DisplayMode.SetLongToolTipText(TempApp1.LongTip);
					udGroupBox0_wca_DisplayMode.SetShortTipText(TempApp1.ShortTip);
				}
				m++;
				BaseConfigParam TempApp2;
				TempApp2 = null;
				
				if(app[m]==Constants.DEFAULT)
				{
					if(resolveStrings!=null)
					{
						if(_IsWizardChild)
						{
							String appClassName			= resolveStrings[0]+Constants.SETUP_KEYWORD;
							TempApp2					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	appClassName,resolveStrings[1]);
							if(TempApp2 != null)
							{
								TempApp2.RegisterCallBacksForDefault(this.udGroupBox0_wca_DisplayMode_Buffer);
							}
						}
						else
						{
							TempApp2					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);
							if(TempApp2 != null)
							{
								TempApp2.RegisterCallBacksForDefault(this.udGroupBox0_wca_DisplayMode_Buffer);
							}
						}
					}
				}
				else if(app[m]==Constants.RANGE)
				{
					if(resolveStrings!=null)
					{
						if(_IsWizardChild)
						{
							String appClassName			= resolveStrings[0]+Constants.SETUP_KEYWORD;
							TempApp2					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	appClassName,resolveStrings[1]);
							if(TempApp2 != null)
							{
								TempApp2.RegisterCallBacksForRange(this.udGroupBox0_wca_DisplayMode_Buffer);
							}
						}
						else
						{
							TempApp2				= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);
							if(TempApp2 != null)
							{
								TempApp2.RegisterCallBacksForRange(this.udGroupBox0_wca_DisplayMode_Buffer);
							}
						}
					}
				}
				else if(app[m]==Constants.MIN)
				{
					if(resolveStrings!=null)
					{
						if(_IsWizardChild)
						{
							String appClassName			= resolveStrings[0]+Constants.SETUP_KEYWORD;
							TempApp2					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	appClassName,resolveStrings[1]);		
							if(TempApp2 != null)
							{
								TempApp2.RegisterCallBacksForMin(this.udGroupBox0_wca_DisplayMode_Buffer);
							}
						}
						else
						{
							TempApp2					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);		
							if(TempApp2 != null)
							{
								TempApp2.RegisterCallBacksForMin(this.udGroupBox0_wca_DisplayMode_Buffer);
							}
						}
					}
				}
				else if(app[m]==Constants.MAX)
				{
					if(resolveStrings!=null)
					{
						if(_IsWizardChild)
						{
							String appClassName			= resolveStrings[0]+Constants.SETUP_KEYWORD;
							TempApp2					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	appClassName,resolveStrings[1]);		
							if(TempApp2 != null)
							{
								TempApp2.RegisterCallBacksForMax(this.udGroupBox0_wca_DisplayMode_Buffer);
							}
						}						
						else
						{
							TempApp2					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);		
							if(TempApp2 != null)
							{
								TempApp2.RegisterCallBacksForMax(this.udGroupBox0_wca_DisplayMode_Buffer);
							}
						}
					}
				}
				else
				{
					resolveStrings							= Constants.resolve(ConfigKey[m]);
					if(resolveStrings[0]!="" && resolveStrings[0]!=null && resolveStrings[0]!=System.String.Empty &&
						resolveStrings[1]!="" && resolveStrings[1]!=null && resolveStrings[1]!=System.String.Empty)
					{
						if(this._IsWizardChild)
						{
							String appClassName		= resolveStrings[0]+Constants.SETUP_KEYWORD;
							TempApp2				= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appClassName,resolveStrings[1]);
							udGroupBox0_wca_DisplayMode_Buffer.AppClassName=appClassName;
							udGroupBox0_wca_DisplayMode_Buffer.AppFieldName=resolveStrings[1];
							if(TempApp2 != null)
							{
								TempApp2.RegisterCallBacks(this.udGroupBox0_wca_DisplayMode_Buffer);
							}
						}
						else
						{
							TempApp2				= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);
							udGroupBox0_wca_DisplayMode_Buffer.AppClassName=resolveStrings[0];
							udGroupBox0_wca_DisplayMode_Buffer.AppFieldName=resolveStrings[1];
							if(TempApp2 != null)
							{
								TempApp2.RegisterCallBacks(this.udGroupBox0_wca_DisplayMode_Buffer);
							}
						}
					}
					else if(app[m]!="" && app[m]!=System.String.Empty && app[m]!=null)
					{
						udGroupBox0_wca_DisplayMode_Buffer.SetControlValue(null, app[m]);
					}
				}
				if (TempApp2 != null)
				{
					udGroupBox0_wca_DisplayMode_Buffer.SetLongToolTipText(TempApp2.LongTip);
					udGroupBox0_wca_DisplayMode_Buffer.SetShortTipText(TempApp2.ShortTip);
				}
				m++;
				BaseConfigParam TempApp3;
				TempApp3 = null;
				
				if(app[m]==Constants.DEFAULT)
				{
					if(resolveStrings!=null)
					{
						if(_IsWizardChild)
						{
							String appClassName			= resolveStrings[0]+Constants.SETUP_KEYWORD;
							TempApp3					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	appClassName,resolveStrings[1]);
							if(TempApp3 != null)
							{
								TempApp3.RegisterCallBacksForDefault(this.udGroupBox0_wc_Time_Delay_Label);
							}
						}
						else
						{
							TempApp3				= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);
							if(TempApp3 != null)
							{
								TempApp3.RegisterCallBacksForDefault(this.udGroupBox0_wc_Time_Delay_Label);
							}
						}
					}
				}
				else if(app[m]==Constants.RANGE)
				{
					if(resolveStrings!=null)
					{
						if(_IsWizardChild)
						{
							String appClassName			= resolveStrings[0]+Constants.SETUP_KEYWORD;
							TempApp3					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	appClassName,resolveStrings[1]);
							if(TempApp3 != null)
							{
								TempApp3.RegisterCallBacksForRange(this.udGroupBox0_wc_Time_Delay_Label);
							}
						}
						else
						{
							TempApp3				= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);
							if(TempApp3 != null)
							{
								TempApp3.RegisterCallBacksForRange(this.udGroupBox0_wc_Time_Delay_Label);
							}
						}
					}
				}
				else if(app[m]==Constants.MIN)
				{
					if(resolveStrings!=null)
					{
						if(_IsWizardChild)
						{
							String appClassName			= resolveStrings[0]+Constants.SETUP_KEYWORD;
							TempApp3					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	appClassName,resolveStrings[1]);		
							if(TempApp3 != null)
							{
								TempApp3.RegisterCallBacksForMin(this.udGroupBox0_wc_Time_Delay_Label);
							}
						}
						else
						{
							TempApp3					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);		
							if(TempApp3 != null)
							{
								TempApp3.RegisterCallBacksForMin(this.udGroupBox0_wc_Time_Delay_Label);
							}
						}
					}
				}
				else if(app[m]==Constants.MAX)
				{
					if(resolveStrings!=null)
					{
						if(_IsWizardChild)
						{
							String appClassName			= resolveStrings[0]+Constants.SETUP_KEYWORD;
							TempApp3					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	appClassName,resolveStrings[1]);		
							if(TempApp3 != null)
							{
								TempApp3.RegisterCallBacksForMax(this.udGroupBox0_wc_Time_Delay_Label);
							}
						}						
						else
						{
							TempApp3					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);		
							if(TempApp3 != null)
							{
								TempApp3.RegisterCallBacksForMax(this.udGroupBox0_wc_Time_Delay_Label);
							}
						}
					}
				}
				else
				{
					resolveStrings							= Constants.resolve(ConfigKey[m]);
					if(resolveStrings[0]!="" && resolveStrings[0]!=null && resolveStrings[0]!=System.String.Empty &&
						resolveStrings[1]!="" && resolveStrings[1]!=null && resolveStrings[1]!=System.String.Empty)
					{
						if(this._IsWizardChild)
						{
							String appClassName		= resolveStrings[0]+Constants.SETUP_KEYWORD;
							TempApp3				= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appClassName,resolveStrings[1]);
							udGroupBox0_wc_Time_Delay_Label.AppClassName=appClassName;
							udGroupBox0_wc_Time_Delay_Label.AppFieldName=resolveStrings[1];
							if(TempApp3 != null)
							{
								TempApp3.RegisterCallBacks(this.udGroupBox0_wc_Time_Delay_Label);
							}
						}
						else
						{
							TempApp3				= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);
							udGroupBox0_wc_Time_Delay_Label.AppClassName=resolveStrings[0];
							udGroupBox0_wc_Time_Delay_Label.AppFieldName=resolveStrings[1];
							if(TempApp3 != null)
							{
								TempApp3.RegisterCallBacks(this.udGroupBox0_wc_Time_Delay_Label);
							}
						}
					}
					else if(app[m]!="" && app[m]!=System.String.Empty && app[m]!=null)
					{
						udGroupBox0_wc_Time_Delay_Label.SetControlValue(null, app[m]);
					}
				}
				if (TempApp3 != null)
				{
					udGroupBox0_wc_Time_Delay_Label.SetLongToolTipText(TempApp3.LongTip);
					udGroupBox0_wc_Time_Delay_Label.SetShortTipText(TempApp3.ShortTip);
				}
				m++;
				this.udGroupBox0_st_wca_TimeDelay.Text=GlobalHashTable.GetString(this.udGroupBox0_st_wca_TimeDelay.StringId);
				BaseConfigParam TempApp4;
				TempApp4 = null;
				
				if(app[m]==Constants.DEFAULT)
				{
					if(resolveStrings!=null)
					{
						if(_IsWizardChild)
						{
							String appClassName			= resolveStrings[0]+Constants.SETUP_KEYWORD;
							TempApp4					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	appClassName,resolveStrings[1]);
							if(TempApp4 != null)
							{
								TempApp4.RegisterCallBacksForDefault(this.udGroupBox0_wca_TimeDelay);
							}
						}
						else
						{
							TempApp4				= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);
							if(TempApp4 != null)
							{
								TempApp4.RegisterCallBacksForDefault(this.udGroupBox0_wca_TimeDelay);
							}
						}
					}
				}
				else if(app[m]==Constants.RANGE)
				{
					if(resolveStrings!=null)
					{
						if(_IsWizardChild)
						{
							String appClassName			= resolveStrings[0]+Constants.SETUP_KEYWORD;
							TempApp4					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	appClassName,resolveStrings[1]);
							if(TempApp4 != null)
							{
								TempApp4.RegisterCallBacksForRange(this.udGroupBox0_wca_TimeDelay);
							}
						}
						else
						{
							TempApp4				= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);
							if(TempApp4 != null)
							{
								TempApp4.RegisterCallBacksForRange(this.udGroupBox0_wca_TimeDelay);
							}
						}
					}
				}
				else if(app[m]==Constants.MIN)
				{
					if(resolveStrings!=null)
					{
						if(_IsWizardChild)
						{
							String appClassName			= resolveStrings[0]+Constants.SETUP_KEYWORD;
							TempApp4					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	appClassName,resolveStrings[1]);		
							if(TempApp4 != null)
							{
								TempApp4.RegisterCallBacksForMin(this.udGroupBox0_wca_TimeDelay);
							}
						}
						else
						{
							TempApp4					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);		
							if(TempApp4 != null)
							{
								TempApp4.RegisterCallBacksForMin(this.udGroupBox0_wca_TimeDelay);
							}
						}
					}
				}
				else if(app[m]==Constants.MAX)
				{
					if(resolveStrings!=null)
					{
						if(_IsWizardChild)
						{
							String appClassName			= resolveStrings[0]+Constants.SETUP_KEYWORD;
							TempApp4					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	appClassName,resolveStrings[1]);		
							if(TempApp4 != null)
							{
								TempApp4.RegisterCallBacksForMax(this.udGroupBox0_wca_TimeDelay);
							}
						}						
						else
						{
							TempApp4					= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);		
							if(TempApp4 != null)
							{
								TempApp4.RegisterCallBacksForMax(this.udGroupBox0_wca_TimeDelay);
							}
						}
					}
				}
				else
				{
					if(this.udGroupBox0_wca_TimeDelay.thisType=="DTMTallSle" || 
						this.udGroupBox0_wca_TimeDelay.thisType=="DTMSle_LongUnit" || 
						this.udGroupBox0_wca_TimeDelay.thisType=="DTMCombo" || 
						this.udGroupBox0_wca_TimeDelay.thisType=="DTMComboLong" || 
						this.udGroupBox0_wca_TimeDelay.thisType=="DTMSle" || 
						this.udGroupBox0_wca_TimeDelay.thisType=="DTMComboWithUnit" || 
						this.udGroupBox0_wca_TimeDelay.thisType=="DTMSle_Density" || 
						this.udGroupBox0_wca_TimeDelay.thisType=="DTMSle_LongUnit" || 
						this.udGroupBox0_wca_TimeDelay.thisType=="DTMSleApplicationMode" ||
						this.udGroupBox0_wca_TimeDelay.thisType=="DTMTallCombo" ||
						this.udGroupBox0_wca_TimeDelay.thisType=="DTMTallSle_LongUnit")
					{
						((WinBase)this.getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(this._ScreenTitle));
					}
					resolveStrings							= Constants.resolve(ConfigKey[m]);
					if(resolveStrings[0]!="" && resolveStrings[0]!=null && resolveStrings[0]!=System.String.Empty &&
						resolveStrings[1]!="" && resolveStrings[1]!=null && resolveStrings[1]!=System.String.Empty)
					{
						if(this._IsWizardChild)
						{
							String appClassName		= resolveStrings[0]+Constants.SETUP_KEYWORD;
							TempApp4				= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appClassName,resolveStrings[1]);
							udGroupBox0_wca_TimeDelay.AppClassName=appClassName;
							udGroupBox0_wca_TimeDelay.AppFieldName=resolveStrings[1];
							if(TempApp4 != null)
							{
								TempApp4.RegisterCallBacks(this.udGroupBox0_wca_TimeDelay);
							}
						}
						else
						{
							TempApp4				= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(	resolveStrings[0],resolveStrings[1]);
							udGroupBox0_wca_TimeDelay.AppClassName=resolveStrings[0];
							udGroupBox0_wca_TimeDelay.AppFieldName=resolveStrings[1];
							if(TempApp4 != null)
							{
								TempApp4.RegisterCallBacks(this.udGroupBox0_wca_TimeDelay);
							}
						}
					}				
					else if(app[m]!="" && app[m]!=System.String.Empty && app[m]!=null)
					{
						udGroupBox0_wca_TimeDelay.SetControlValue(null, app[m]);
					}
				}
				if (TempApp4 != null)
				{
					udGroupBox0_wca_TimeDelay.SetLongToolTipText(TempApp4.LongTip);
					udGroupBox0_wca_TimeDelay.SetShortTipText(TempApp4.ShortTip);
				}
				m++;
			}

			// Reapplies the user-level rules once the callbacks are back in place.
			this.UpdateForUserLevel();
            
		}
		/// <summary>
		/// Detaches each of the five controls from its bound parameter. The callback set is chosen
		/// from the slot's MinMax entry, in the same order of tests UpdateFieldCallBacks uses for
		/// attrType. Only indexes in 0..Count-1 are read from vFieldProp, and parameters that do
		/// not resolve are skipped.
		/// </summary>
		public override void UnRegisterCallBacks()
		{
			McFieldProp appfieldprop = null;
			// Must match the app array of setComponentProp so that each control is removed from
			// the same callback set it was added to.
			String[] MinMax = { "GL_DisplayMode_Label","","","GL_TimeDelay_Label",""};
			UInt32 m = 0;
			BaseConfigParam app;
			int index = -1;

			index = udGroupBox0_wca_Display_Mode_Label.getIndex();
			if(index >=0 && (index < vFieldProp.Count))
			{
				appfieldprop = ((McFieldProp)vFieldProp[udGroupBox0_wca_Display_Mode_Label.getIndex()]);
			}
			if(appfieldprop != null)
			{
				app = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appfieldprop.sAppClassName, appfieldprop.sAppClassFieldName);
				if(app != null)
				{
					// An entry that matches none of the four constants, which is the plain case,
					// removes the plain callbacks.
					if (MinMax[m] == Constants.DEFAULT)
						app.UnRegisterCallBacksForDefault(this.udGroupBox0_wca_Display_Mode_Label);
					else if (MinMax[m] == Constants.RANGE)
						app.UnRegisterCallBacksForRange(this.udGroupBox0_wca_Display_Mode_Label);
					else if (MinMax[m] == Constants.MIN)
						app.UnRegisterCallBacksForMin(this.udGroupBox0_wca_Display_Mode_Label);
					else if (MinMax[m] == Constants.MAX)
						app.UnRegisterCallBacksForMax(this.udGroupBox0_wca_Display_Mode_Label);
					else
						app.UnRegisterCallBacks(this.udGroupBox0_wca_Display_Mode_Label);
				}
			}
			m++;
			index = udGroupBox0_wca_DisplayMode.getIndex();
			if(index >=0 && (index < vFieldProp.Count))
			{
				appfieldprop = ((McFieldProp)vFieldProp[udGroupBox0_wca_DisplayMode.getIndex()]);
			}
			if(appfieldprop != null)
			{
				app = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appfieldprop.sAppClassName, appfieldprop.sAppClassFieldName);
				if(app != null)
				{
					if (MinMax[m] == Constants.DEFAULT)
						app.UnRegisterCallBacksForDefault(this.udGroupBox0_wca_DisplayMode);
					else if (MinMax[m] == Constants.RANGE)
						app.UnRegisterCallBacksForRange(this.udGroupBox0_wca_DisplayMode);
					else if (MinMax[m] == Constants.MIN)
						app.UnRegisterCallBacksForMin(this.udGroupBox0_wca_DisplayMode);
					else if (MinMax[m] == Constants.MAX)
						app.UnRegisterCallBacksForMax(this.udGroupBox0_wca_DisplayMode);
					else
						app.UnRegisterCallBacks(this.udGroupBox0_wca_DisplayMode);
				}
			}
			m++;
			index = udGroupBox0_wca_DisplayMode_Buffer.getIndex();
			if(index >=0 && (index < vFieldProp.Count))
			{
				appfieldprop = ((McFieldProp)vFieldProp[udGroupBox0_wca_DisplayMode_Buffer.getIndex()]);
			}
			if(appfieldprop != null)
			{
				app = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appfieldprop.sAppClassName, appfieldprop.sAppClassFieldName);
				if(app != null)
				{
					if (MinMax[m] == Constants.DEFAULT)
						app.UnRegisterCallBacksForDefault(this.udGroupBox0_wca_DisplayMode_Buffer);
					else if (MinMax[m] == Constants.RANGE)
						app.UnRegisterCallBacksForRange(this.udGroupBox0_wca_DisplayMode_Buffer);
					else if (MinMax[m] == Constants.MIN)
						app.UnRegisterCallBacksForMin(this.udGroupBox0_wca_DisplayMode_Buffer);
					else if (MinMax[m] == Constants.MAX)
						app.UnRegisterCallBacksForMax(this.udGroupBox0_wca_DisplayMode_Buffer);
					else
						app.UnRegisterCallBacks(this.udGroupBox0_wca_DisplayMode_Buffer);
				}
			}
			m++;
			index = udGroupBox0_wc_Time_Delay_Label.getIndex();
			if(index >=0 && (index < vFieldProp.Count))
			{
				appfieldprop = ((McFieldProp)vFieldProp[udGroupBox0_wc_Time_Delay_Label.getIndex()]);
			}
			if(appfieldprop != null)
			{
				app = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appfieldprop.sAppClassName, appfieldprop.sAppClassFieldName);
				if(app != null)
				{
					if (MinMax[m] == Constants.DEFAULT)
						app.UnRegisterCallBacksForDefault(this.udGroupBox0_wc_Time_Delay_Label);
					else if (MinMax[m] == Constants.RANGE)
						app.UnRegisterCallBacksForRange(this.udGroupBox0_wc_Time_Delay_Label);
					else if (MinMax[m] == Constants.MIN)
						app.UnRegisterCallBacksForMin(this.udGroupBox0_wc_Time_Delay_Label);
					else if (MinMax[m] == Constants.MAX)
						app.UnRegisterCallBacksForMax(this.udGroupBox0_wc_Time_Delay_Label);
					else
						app.UnRegisterCallBacks(this.udGroupBox0_wc_Time_Delay_Label);
				}
			}
			m++;
			index = udGroupBox0_wca_TimeDelay.getIndex();
			if(index >=0 && (index < vFieldProp.Count))
			{
				appfieldprop = ((McFieldProp)vFieldProp[udGroupBox0_wca_TimeDelay.getIndex()]);
			}
			if(appfieldprop != null)
			{
				app = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appfieldprop.sAppClassName, appfieldprop.sAppClassFieldName);
				if(app != null)
				{
					if (MinMax[m] == Constants.DEFAULT)
						app.UnRegisterCallBacksForDefault(this.udGroupBox0_wca_TimeDelay);
					else if (MinMax[m] == Constants.RANGE)
						app.UnRegisterCallBacksForRange(this.udGroupBox0_wca_TimeDelay);
					else if (MinMax[m] == Constants.MIN)
						app.UnRegisterCallBacksForMin(this.udGroupBox0_wca_TimeDelay);
					else if (MinMax[m] == Constants.MAX)
						app.UnRegisterCallBacksForMax(this.udGroupBox0_wca_TimeDelay);
					else
						app.UnRegisterCallBacks(this.udGroupBox0_wca_TimeDelay);
				}
			}
			m++;
		}
		/// <summary>
		/// Sets each control's access from its parameter and its vFieldProp entry, in priority
		/// order. A parameter that is not accessible on an enabled field makes the control
		/// read-only and shows the Locked value type. A disabled field makes it read-only and
		/// leaves the value type alone. Otherwise the control is writable, editable only when the
		/// parameter is enabled, and shows the parameter's own value type.
		/// </summary>
		public override void UpdateForUserLevel()
		{
			McFieldProp appfieldprop = null;
			int index = -1;

			index = udGroupBox0_wca_Display_Mode_Label.getIndex();
			if(index >=0 && (index < vFieldProp.Count))
			{
				appfieldprop = ((McFieldProp)vFieldProp[udGroupBox0_wca_Display_Mode_Label.getIndex()]);
			}
			if(appfieldprop != null)
			{
				BaseConfigParam app = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appfieldprop.sAppClassName, appfieldprop.sAppClassFieldName);
				if(app != null)
				{
					// Example: IsAccessible false with bEnabled true gives read-only plus Locked.
					// IsAccessible false with bEnabled false falls through to the next test and
					// gives read-only only.
					if( app.IsAccessible == false && appfieldprop.bEnabled == true)
					{
						udGroupBox0_wca_Display_Mode_Label.SetReadOnly( true );
						udGroupBox0_wca_Display_Mode_Label.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if( appfieldprop.bEnabled == false )
					{
						udGroupBox0_wca_Display_Mode_Label.SetReadOnly( true );
					}
					else
					{
						udGroupBox0_wca_Display_Mode_Label.SetReadOnly( false );
						if( app.IsEnabled == false )
						{ 
							udGroupBox0_wca_Display_Mode_Label.SetEditable( false );
						}
						else
						{ 
							udGroupBox0_wca_Display_Mode_Label.SetEditable( true );
						}
						// The value type is copied only in this branch, so a read-only field keeps
						// the value type it already showed.
						udGroupBox0_wca_Display_Mode_Label.SetValueType(app.ValueType);
					}
				}
			}
			index = udGroupBox0_wca_DisplayMode.getIndex();
			if(index >=0 && (index < vFieldProp.Count))
			{
				appfieldprop = ((McFieldProp)vFieldProp[udGroupBox0_wca_DisplayMode.getIndex()]);
			}
			if(appfieldprop != null)
			{
				BaseConfigParam app = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appfieldprop.sAppClassName, appfieldprop.sAppClassFieldName);
				if(app != null)
				{
					if( app.IsAccessible == false && appfieldprop.bEnabled == true)
					{
						udGroupBox0_wca_DisplayMode.SetReadOnly( true );
						udGroupBox0_wca_DisplayMode.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if( appfieldprop.bEnabled == false )
					{
						udGroupBox0_wca_DisplayMode.SetReadOnly( true );
					}
					else
					{
						udGroupBox0_wca_DisplayMode.SetReadOnly( false );
						if( app.IsEnabled == false )
						{ 
							udGroupBox0_wca_DisplayMode.SetEditable( false );
						}
						else
						{ 
							udGroupBox0_wca_DisplayMode.SetEditable( true );
						}
						udGroupBox0_wca_DisplayMode.SetValueType(app.ValueType);
					}
				}
			}
			index = udGroupBox0_wca_DisplayMode_Buffer.getIndex();
			if(index >=0 && (index < vFieldProp.Count))
			{
				appfieldprop = ((McFieldProp)vFieldProp[udGroupBox0_wca_DisplayMode_Buffer.getIndex()]);
			}
			if(appfieldprop != null)
			{
				BaseConfigParam app = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appfieldprop.sAppClassName, appfieldprop.sAppClassFieldName);
				if(app != null)
				{
					if( app.IsAccessible == false && appfieldprop.bEnabled == true)
					{
						udGroupBox0_wca_DisplayMode_Buffer.SetReadOnly( true );
						udGroupBox0_wca_DisplayMode_Buffer.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if( appfieldprop.bEnabled == false )
					{
						udGroupBox0_wca_DisplayMode_Buffer.SetReadOnly( true );
					}
					else
					{
						udGroupBox0_wca_DisplayMode_Buffer.SetReadOnly( false );
						if( app.IsEnabled == false )
						{ 
							udGroupBox0_wca_DisplayMode_Buffer.SetEditable( false );
						}
						else
						{ 
							udGroupBox0_wca_DisplayMode_Buffer.SetEditable( true );
						}
						udGroupBox0_wca_DisplayMode_Buffer.SetValueType(app.ValueType);
					}
				}
			}
			index = udGroupBox0_wc_Time_Delay_Label.getIndex();
			if(index >=0 && (index < vFieldProp.Count))
			{
				appfieldprop = ((McFieldProp)vFieldProp[udGroupBox0_wc_Time_Delay_Label.getIndex()]);
			}
			if(appfieldprop != null)
			{
				BaseConfigParam app = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appfieldprop.sAppClassName, appfieldprop.sAppClassFieldName);
				if(app != null)
				{
					if( app.IsAccessible == false && appfieldprop.bEnabled == true)
					{
						udGroupBox0_wc_Time_Delay_Label.SetReadOnly( true );
						udGroupBox0_wc_Time_Delay_Label.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if( appfieldprop.bEnabled == false )
					{
						udGroupBox0_wc_Time_Delay_Label.SetReadOnly( true );
					}
					else
					{
						udGroupBox0_wc_Time_Delay_Label.SetReadOnly( false );
						if( app.IsEnabled == false )
						{ 
							udGroupBox0_wc_Time_Delay_Label.SetEditable( false );
						}
						else
						{ 
							udGroupBox0_wc_Time_Delay_Label.SetEditable( true );
						}
						udGroupBox0_wc_Time_Delay_Label.SetValueType(app.ValueType);
					}
				}
			}
			index = udGroupBox0_wca_TimeDelay.getIndex();
			if(index >=0 && (index < vFieldProp.Count))
			{
				appfieldprop = ((McFieldProp)vFieldProp[udGroupBox0_wca_TimeDelay.getIndex()]);
			}
			if(appfieldprop != null)
			{
				BaseConfigParam app = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appfieldprop.sAppClassName, appfieldprop.sAppClassFieldName);
				if(app != null)
				{
					if( app.IsAccessible == false && appfieldprop.bEnabled == true)
					{
						udGroupBox0_wca_TimeDelay.SetReadOnly( true );
						udGroupBox0_wca_TimeDelay.SetValueType(BaseConfigParam.eValueType.Locked);
						// Slot 4 uses early returns instead of else branches. Because it is the
						// last slot, the outcome is the same as for the other slots.
						return;
					}
					if( appfieldprop.bEnabled == false )
					{
						udGroupBox0_wca_TimeDelay.SetReadOnly( true );
						return;
					}
					udGroupBox0_wca_TimeDelay.SetReadOnly( false );
					if( app.IsEnabled == false )
					{ 
						udGroupBox0_wca_TimeDelay.SetEditable( false );
					}
					else
					{ 
						udGroupBox0_wca_TimeDelay.SetEditable( true );
					}
					udGroupBox0_wca_TimeDelay.SetValueType(app.ValueType);
				}
			}
		}
		/// <summary>
		/// Shows the picture for the first slot, in order 0 to 4, whose vFieldProp entry resolves
		/// to a parameter. isDrawn stops later slots from replacing it, although their lookups are
		/// still made.
		/// </summary>
		private void SetInitialFocus()
		{	
			bool isDrawn = false;
			int index = -1;
			McFieldProp appfieldprop = null;
			BaseConfigParam Parameter;
			index = udGroupBox0_wca_Display_Mode_Label.getIndex();
			if(index >=0 && (index < vFieldProp.Count))
			{
				appfieldprop = ((McFieldProp)vFieldProp[udGroupBox0_wca_Display_Mode_Label.getIndex()]);
			}

			if(appfieldprop != null)
			{
				Parameter = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appfieldprop.sAppClassName, appfieldprop.sAppClassFieldName);
				// Example: if slot 0 has no index but slot 1 resolves, slot 1's picture is drawn
				// and slots 2 to 4 are skipped by isDrawn.
				if(Parameter != null && !isDrawn)
				{
					DrawImageInScreen(Parameter);
					isDrawn = true;
				}
			}
			index = udGroupBox0_wca_DisplayMode.getIndex();
			if(index >=0 && (index < vFieldProp.Count))
			{
				appfieldprop = ((McFieldProp)vFieldProp[udGroupBox0_wca_DisplayMode.getIndex()]);
			}

			if(appfieldprop != null)
			{
				Parameter = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appfieldprop.sAppClassName, appfieldprop.sAppClassFieldName);
				if(Parameter != null && !isDrawn)
				{
					DrawImageInScreen(Parameter);
					isDrawn = true;
				}
			}
			index = udGroupBox0_wca_DisplayMode_Buffer.getIndex();
			if(index >=0 && (index < vFieldProp.Count))
			{
				appfieldprop = ((McFieldProp)vFieldProp[udGroupBox0_wca_DisplayMode_Buffer.getIndex()]);
			}

			if(appfieldprop != null)
			{
				Parameter = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appfieldprop.sAppClassName, appfieldprop.sAppClassFieldName);
				if(Parameter != null && !isDrawn)
				{
					DrawImageInScreen(Parameter);
					isDrawn = true;
				}
			}
			index = udGroupBox0_wc_Time_Delay_Label.getIndex();
			if(index >=0 && (index < vFieldProp.Count))
			{
				appfieldprop = ((McFieldProp)vFieldProp[udGroupBox0_wc_Time_Delay_Label.getIndex()]);
			}

			if(appfieldprop != null)
			{
				Parameter = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appfieldprop.sAppClassName, appfieldprop.sAppClassFieldName);
				if(Parameter != null && !isDrawn)
				{
					DrawImageInScreen(Parameter);
					isDrawn = true;
				}
			}
			index = udGroupBox0_wca_TimeDelay.getIndex();
			if(index >=0 && (index < vFieldProp.Count))
			{
				appfieldprop = ((McFieldProp)vFieldProp[udGroupBox0_wca_TimeDelay.getIndex()]);
			}

			if(appfieldprop != null)
			{
				Parameter = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appfieldprop.sAppClassName, appfieldprop.sAppClassFieldName);
				if(Parameter != null && !isDrawn)
				{
					DrawImageInScreen(Parameter);
					isDrawn = true;
				}
			}
		}
		/// <summary>
		/// Gets a bitmap for the given parameter from the object returned by
		/// UserDTMConversion.GetUserDTMConversion, passing the images folder in path, and puts it
		/// into parameterImage. The previous image is always replaced, even when the returned
		/// bitmap is null.
		/// </summary>
		private void	DrawImageInScreen(BaseVar Param)
		{
			string appClassName = string.Empty;
	        Bitmap image = null;
            UserDTMConversion UserDTMConversion = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
			// Relies on path having been set by Init. Before Init, path is still the empty string.
			image = UserDTMConversion.DrawImageInScreen(Param,path);
            parameterImage.Image = image;
		}
				
		public void DummyFunction()
		{
		}
	}
}
