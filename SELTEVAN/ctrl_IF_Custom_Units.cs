/*
 * Builds a parameter screen with three fields bound to configuration entries, shown inside a group
 * box, plus a right-hand image panel that shows a picture for the current parameter. The
 * constructor lays out the controls. Init runs once a window parent exists: it binds each field to
 * a configuration parameter looked up by class and field name, registers the field as a listener
 * on that parameter and applies user-level access. Focus changes redraw the image,
 * UpdateDisplayText unregisters and then re-registers the bindings, and UnInit detaches from the
 * shared WizardComputations object. The wizard flag must be set before Init, because it changes
 * every class-name lookup.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Collections;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
	
    /// <summary>
    /// Screen panel derived from UdBase. vFieldProp, bItemCheckStatus, _ScreenTitle, setApp and
    /// addValidListeners are used here but not declared here, so they are inherited. Each bound
    /// field stores an index into vFieldProp; most methods use that index to reach the field's
    /// class and field names.
    /// </summary>
    public class ctrl_IF_Custom_Units : UdBase
	{
		/// <summary>
		/// Group box that holds every label and field. Controls are added in this order: label,
		/// field, field, label, field. UpdateFieldCallBacks indexes into this collection, so
		/// changing the order of the Add calls in gmodInit changes which control an index means.
		/// </summary>
		public gu_JPanel udGroupBox0;
		/// <summary>
		/// Label for the first field. gmodInit gives it a string id as its text, and
		/// setComponentProp and UpdateDisplayText replace that text with the GlobalHashTable lookup
		/// of its StringId.
		/// </summary>
		public gu_text udGroupBox0_st_wca_IF_Custom_Unit;
		/// <summary>
		/// First bound field. It uses the same control type as the third field and has a label to
		/// its left.
		/// </summary>
		public ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType udGroupBox0_wca_IF_Custom_Unit;
		/// <summary>
		/// Second bound field. It has no label, so setVisualProp passes a null label for it, and
		/// setComponentProp never changes a label font or adds an asterisk for it.
		/// </summary>
		public ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length udGroupBox0_wca_IF_Buffer;
		public gu_text udGroupBox0_st_wca_IF_DevCustomConvUnit;
		public ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType udGroupBox0_wca_IF_DevCustomConvUnit;
		/// <summary>
		/// Picture box that DrawImageInScreen fills with the image for the parameter in focus.
		/// AddPanels places it inside imagePanel, just to the right of the 5-pixel separator.
		/// </summary>
		public gu_ParameterImage parameterImage;
		/// <summary>
		/// Button list created in gmodInit but never added to a panel here. Init gives it an empty
		/// name list, and isMandFilled and makeAllViewOnly act on it.
		/// </summary>
		public gu_vertGroupButtonList VertGroupButtonList;
		/// <summary>
		/// Right-hand strip that holds verticalPanel and parameterImage. Init colours it from the
		/// bitmap-panel colour of the OEM customizations.
		/// </summary>
		public System.Windows.Forms.Panel imagePanel;
		/// <summary>
		/// Scrollable area that holds udGroupBox0. AddPanels docks it to fill the space and turns
		/// on AutoScroll.
		/// </summary>
		public System.Windows.Forms.Panel parameterPanel;
		/// <summary>
		/// Thin strip docked to the left edge of imagePanel, which draws a separator line. Its
		/// colour comes from ParameterScreenSeparatorColor in Init.
		/// </summary>
		public System.Windows.Forms.Panel verticalPanel;
		
		/// <summary>
		/// Holds the clicked sender for procBut. ThreadStart delegates take no arguments, so
		/// processButtonClick passes the sender through this field instead.
		/// </summary>
		private System.Object btnObj;
		/// <summary>
		/// Folder for image files. It stays empty until Init sets it to the installed path followed
		/// by "/Images/". setComponentProp and DrawImageInScreen build file paths from it, so they
		/// only find files after Init has set it.
		/// </summary>
		private string path = System.String.Empty;
		/// <summary>
		/// Optional enclosing panel. When it is null, checkMandatory falls back to the window
		/// parent, and invalid-value notices from DetectInvalidParams and HandleInvalidValue go
		/// nowhere.
		/// </summary>
		public gu_JPanel panelParent = null;
		
		/// <summary>
		/// True when this screen runs inside a wizard. In that case every parameter lookup uses the
		/// resolved class name plus "_Setup", DetectInvalidParams does its checks, and
		/// HandleInvalidValue forwards to panelParent.
		/// </summary>
		private bool _IsWizardChild = false;
		
		/// <summary>
		/// Builds only the visual tree. No parameter binding happens until Init supplies a window
		/// parent.
		/// </summary>
		public ctrl_IF_Custom_Units()
		{
			gmodInit();
		}

		/// <summary>
		/// Creates every control with its initial bounds, then calls AddPanels, which rearranges
		/// them. SetSize is called before AddPanels because AddPanels reads this.Height to size
		/// imagePanel and verticalPanel. udGroupBox0 is first added directly to this control, but
		/// AddPanels clears that collection and moves the group box into parameterPanel.
		/// </summary>
		private void  gmodInit()
		{
			udGroupBox0 = new gu_JPanel();
			// A 415 by 191 box. AddPanels gives parameterPanel the same width of 415 and takes its
			// height from this box's Height.
			udGroupBox0.SetBounds(0,0,415,191);
			udGroupBox0.setBorder("Information Custom Units");
			this.Controls.Add(udGroupBox0);
			
			udGroupBox0_st_wca_IF_Custom_Unit = new gu_text();
			udGroupBox0_st_wca_IF_Custom_Unit.SetBounds(16,21,170,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_IF_Custom_Unit);
			udGroupBox0_st_wca_IF_Custom_Unit.Text = "PL_Custom_Length_Unit";
			
			udGroupBox0_wca_IF_Custom_Unit = new ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType();
			// The field sits at x=188 in the group box, but setComponentProp later moves it to
			// Left=185. The label at x=16 with width 170 ends at 186.
			udGroupBox0_wca_IF_Custom_Unit.SetBounds(188,21,180,52);
			udGroupBox0_wca_IF_Custom_Unit.setDomain("d_String",256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_IF_Custom_Unit);
			
			udGroupBox0_wca_IF_Buffer = new ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length();
			// The second field is 250 wide and starts at the label column, x=16, because it has no
			// label of its own.
			udGroupBox0_wca_IF_Buffer.SetBounds(16,76,250,38);
			udGroupBox0_wca_IF_Buffer.setDomain("d_String",256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_IF_Buffer);
			
			udGroupBox0_st_wca_IF_DevCustomConvUnit = new gu_text();
			udGroupBox0_st_wca_IF_DevCustomConvUnit.SetBounds(16,117,170,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_IF_DevCustomConvUnit);
			udGroupBox0_st_wca_IF_DevCustomConvUnit.Text = "PL_Custom_Conversion_Unit";
			
			udGroupBox0_wca_IF_DevCustomConvUnit = new ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType();
			udGroupBox0_wca_IF_DevCustomConvUnit.SetBounds(188,117,180,52);
			udGroupBox0_wca_IF_DevCustomConvUnit.setDomain("d_String",256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_IF_DevCustomConvUnit);
			
            parameterImage = new gu_ParameterImage();
            // These bounds are provisional. AddPanels resets the location to (5,0) and the size to
            // 155 by 280 inside imagePanel.
            parameterImage.SetBounds(5, 191, 155, 280);
            VertGroupButtonList = new gu_vertGroupButtonList();
            imagePanel = new System.Windows.Forms.Panel();
            // The y offset of 751 here does not last, because AddPanels moves imagePanel to
            // (420,0) and then docks it to the right.
            imagePanel.SetBounds(420, 751, 160, 280);
            this.Controls.Add(imagePanel);
            parameterPanel = new System.Windows.Forms.Panel();
            parameterPanel.SetBounds(5, 751, 415, 1);
            this.Controls.Add(parameterPanel);
            verticalPanel = new System.Windows.Forms.Panel();
            verticalPanel.SetBounds(0, 471, 5, 280);
			
            // The whole screen is 586 by 1032. That is 415 for the parameter area, 5 of gap and
            // 160 for the image strip, plus a few extra pixels (586 is 6 more than that sum).
            this.SetSize(586, 1032);
			AddPanels();	
		}
		
		/// <summary>
		/// Restores the bounds and size that gmodInit set, without creating or rebinding any
		/// control. It also adds udGroupBox0 to this control's own collection again, as gmodInit
		/// does before AddPanels.
		/// </summary>
		public void  defaultSettings()
		{
			udGroupBox0.SetBounds(0,0,415,191);
			udGroupBox0.setBorder("Information Custom Units");
			this.Controls.Add(udGroupBox0);
			
			udGroupBox0_st_wca_IF_Custom_Unit.SetBounds(16,21,170,16);
			udGroupBox0_wca_IF_Custom_Unit.SetBounds(188,21,180,52);
			udGroupBox0_wca_IF_Buffer.SetBounds(16,76,250,38);
			udGroupBox0_st_wca_IF_DevCustomConvUnit.SetBounds(16,117,170,16);
			udGroupBox0_wca_IF_DevCustomConvUnit.SetBounds(188,117,180,52);
			
			parameterImage.SetBounds(5, 191, 155, 280);
			imagePanel.SetBounds(420, 751, 160, 280);
			parameterPanel.SetBounds(5, 751, 415, 1);
			verticalPanel.SetBounds(0, 471, 5, 280);
			
            this.SetSize(586, 1032);
		}

        /// <summary>
        /// Sets up the final two-area layout. parameterPanel holds the group box on the left, and
        /// imagePanel on the right holds the separator strip and the picture. The constructor calls
        /// it after the controls exist and after the screen size has been set.
        /// </summary>
        public void AddPanels()
		{
            // Clears the direct children added in gmodInit, including udGroupBox0, so the group
            // box ends up with only one parent, parameterPanel.
            this.Controls.Clear();
            this.Controls.Add(imagePanel);
            this.Controls.Add(parameterPanel);
            parameterPanel.Location = new System.Drawing.Point(2, 0);
            // The height follows the group box, 191 with the bounds from gmodInit, until the Fill
            // dock below takes over.
            parameterPanel.Size = new System.Drawing.Size(415, udGroupBox0.Height);
            imagePanel.Location = new System.Drawing.Point(420, 0);
            // The image strip and the separator take their heights from this control. With the
            // size set in gmodInit, both are 1032.
            imagePanel.Size = new System.Drawing.Size(160, this.Height);
            parameterImage.Location = new System.Drawing.Point(5, 0);
            parameterImage.Size = new System.Drawing.Size(155, 280);
            verticalPanel.Location = new System.Drawing.Point(0, 0);
            verticalPanel.Size = new System.Drawing.Size(5, this.Height);
            // The separator is added before the picture. Docked left and 5 wide, it lines up with
            // parameterImage, whose x of 5 starts right where the separator ends.
            imagePanel.Controls.Add(verticalPanel);
            imagePanel.Controls.Add(parameterImage);
            parameterPanel.Controls.Add(udGroupBox0);
            // Once layout runs, the Dock settings take over from the explicit locations and sizes
            // set above.
            parameterPanel.Dock = DockStyle.Fill;
            imagePanel.Dock = DockStyle.Right;
            verticalPanel.Dock = DockStyle.Left;
            // Lets the group box scroll when the visible parameter area is shorter than the box.
            parameterPanel.AutoScroll = true;
        }
        /// <summary>
        /// Stores the wizard flag and passes it to all three fields. Call it before Init:
        /// setComponentProp reads the flag to choose between the resolved class name and the name
        /// with "_Setup" added, and calling it later does not redo those bindings.
        /// </summary>
        public void SetIsWizardChild(bool wizardChild)
		{
			_IsWizardChild = wizardChild;
			udGroupBox0_wca_IF_Custom_Unit.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_IF_Buffer.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_IF_DevCustomConvUnit.SetIsWizardChild(wizardChild);
		}

        /// <summary>
        /// Gives the mandatory check to panelParent when one is set, and otherwise to the window
        /// parent. This screen itself checks no field.
        /// </summary>
        public override bool checkMandatory()
		{
			bool retVal;
			if (this.panelParent != null)
			{
				retVal = this.panelParent.checkMandatory();
			}
			else
			{
				retVal = this.getWindowParent().checkMandatory();
			}
			return retVal;
		}
		
		/// <summary>
		/// Marks the group button as filled and reports success every time, without looking at any
		/// field value.
		/// </summary>
		public bool isMandFilled()
		{
			VertGroupButtonList.setButtonState(true);
			return true;
		}
		
        /// <summary>
        /// Moves one field's listener from its current configuration field to newFieldName within
        /// the same class. attrType picks the kind of callback to move: "DefaultValue", "Range",
        /// "Min" or "Max", and any other value means the plain callback. The old registration is
        /// removed before the new one is added, so the control never listens to both fields.
        /// </summary>
        public override void UpdateFieldCallBacks(int index, System.String newFieldName, System.String attrType)
		{
			// index counts every child of udGroupBox0, labels included. With the Add order from
			// gmodInit, the three fields sit at positions 1, 2 and 4, while positions 0 and 3 are
			// labels. The control's own getIndex then selects its vFieldProp entry.
			McFieldProp fldProp = (McFieldProp) vFieldProp[((McIntComponent) udGroupBox0.Controls[index]).getIndex()];
			if (fldProp != null)
			{
				// The old parameter is looked up with the field name still stored in fldProp. That
				// name is only replaced at the end of this method, so the unregister step must
				// come first.
				BaseConfigParam oldParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(fldProp.sAppClassName, fldProp.sAppClassFieldName);
				if (oldParam != null)
				{
					// For example, attrType "Min" calls UnRegisterCallBacksForMin on the old
					// parameter and RegisterCallBacksForMin on the new one. The same string picks
					// the branch both times, so the kind of callback always matches.
					if (attrType == "DefaultValue")
					{
						oldParam.UnRegisterCallBacksForDefault((ListenerInterface) udGroupBox0.Controls[index]);
					}
					else if (attrType == "Range")
					{
						oldParam.UnRegisterCallBacksForRange((ListenerInterface) udGroupBox0.Controls[index]);
					}
					else if (attrType == "Min")
					{
						oldParam.UnRegisterCallBacksForMin((ListenerInterface) udGroupBox0.Controls[index]);
					}
					else if (attrType == "Max")
					{
						oldParam.UnRegisterCallBacksForMax((ListenerInterface) udGroupBox0.Controls[index]);
					}
					else
					{
						oldParam.UnRegisterCallBacks((ListenerInterface) udGroupBox0.Controls[index]);
					}
				}
				// The new parameter is looked up in the same application class. Only the field
				// name changes.
				BaseConfigParam newParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(fldProp.sAppClassName, newFieldName);
				if (newParam != null)
				{
					if (attrType == "DefaultValue")
					{
						newParam.RegisterCallBacksForDefault((ListenerInterface) udGroupBox0.Controls[index]);
					}
					else if (attrType == "Range")
					{
						newParam.RegisterCallBacksForRange((ListenerInterface) udGroupBox0.Controls[index]);
					}
					else if (attrType == "Min")
					{
						newParam.RegisterCallBacksForMin((ListenerInterface) udGroupBox0.Controls[index]);
					}
					else if (attrType == "Max")
					{
						newParam.RegisterCallBacksForMax((ListenerInterface) udGroupBox0.Controls[index]);
					}
					else
					{
						newParam.RegisterCallBacks((ListenerInterface) udGroupBox0.Controls[index]);
						// Only the plain callback case redraws the side image. A default, range,
						// min or max rebinding leaves the current picture as it is.
						DrawImageInScreen(newParam);
					}
				}
				// Saves the new name even when either lookup returned null. Later focus handling,
				// user-level updates and unregistering then all use the new field.
				fldProp.sAppClassFieldName = newFieldName;
			}
		}

        /// <summary>
        /// Connects the screen to its window. The order of the steps matters: the window parent and
        /// the image path must be set before setComponentProp, which loads bitmaps and looks up
        /// parameters. The bindings made there (the vFieldProp indexes) must exist before
        /// DetectInvalidParams, UpdateForUserLevel and SetInitialFocus read them. Registration with
        /// WizardComputations comes last.
        /// </summary>
        public override void Init(McIntParent Parent, System.String ScreenTitle)
		{
			this.setWindowParent(Parent);
			_ScreenTitle = ScreenTitle;
			// Every colour comes from the OEM customizations object held in the main object's
			// global data. Each line casts the same object again.
			verticalPanel.BackColor = ((OEMCustomizations) ((WinBase) Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
			this.BackColor = ((OEMCustomizations) ((WinBase) Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			this.ForeColor = ((OEMCustomizations) ((WinBase) Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
			imagePanel.BackColor = ((OEMCustomizations) ((WinBase) Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
			parameterPanel.BackColor = ((OEMCustomizations) ((WinBase) Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			// Builds the image folder as the installed path followed by "/Images/". For an
			// installed path P, the bitmaps are read from P + "/Images/default_value.bmp" and so
			// on.
			path = ((WinBase) this.getWindowParent()).DTMInstalledPath;
			path += "/Images/";
			parameterImage.BorderStyle = System.Windows.Forms.BorderStyle.None;
			parameterImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			// The three fields get the window parent before setComponentProp configures and binds
			// them.
			udGroupBox0_wca_IF_Custom_Unit.Init(Parent);
			udGroupBox0_wca_IF_Buffer.Init(Parent);
			udGroupBox0_wca_IF_DevCustomConvUnit.Init(Parent);
			// Binds and styles the fields, then applies visibility, then attaches the validation
			// listeners, which come from the base class.
			setComponentProp();
			setVisualProp();
			addValidListeners();
			// The button list is set up with an empty list of names and is told that this screen
			// is its parent panel.
			System.Collections.ArrayList buttonnames = new System.Collections.ArrayList();
			VertGroupButtonList.Init(Parent, buttonnames);
			VertGroupButtonList.setButPanelParent(this);
			// Reads the bindings just made. Running it before setComponentProp would find no valid
			// indexes, and nothing would be reported.
			DetectInvalidParams();
			UpdateForUserLevel();
			SetInitialFocus();
			// Gets the shared WizardComputations object from the global application data manager
			// by name and registers this screen with it. UnInit undoes this.
			WizardComputations wizardComp = (WizardComputations) (((WinBase) Parent).MainDTMObject).GlobalAppDataMngr.getAppObject("WizardComputations");
			wizardComp.Init(this);
		}
		
        /// <summary>
        /// Undoes the WizardComputations registration made at the end of Init. It skips the step
        /// when no window parent was ever set, because the shared object can only be reached
        /// through that parent.
        /// </summary>
        public override void UnInit()
		{
			McIntParent windowParent = this.getWindowParent();
			if (windowParent != null)
			{
				WizardComputations wizardComp = (WizardComputations) (((WinBase) windowParent).MainDTMObject).GlobalAppDataMngr.getAppObject("WizardComputations");
				wizardComp.UnInit(this);
			}
		}
		/// <summary>
		/// Only in wizard mode, checks the three bound fields in screen order. The first Range or
		/// List parameter whose value type is Invalid or OutOfRange makes
		/// panelParent.HandleInvalidValue(true) run, and the method stops there. If no field fails,
		/// HandleInvalidValue(false) runs. Outside wizard mode nothing is reported.
		/// </summary>
		public void  DetectInvalidParams()
		{
			if (_IsWizardChild)
			{
				McFieldProp fldProp = null;
				// -1 marks "no index yet". A field that setApp never bound keeps an index that
				// fails the range test below.
				int nIndex = - 1;
				nIndex = udGroupBox0_wca_IF_Custom_Unit.getIndex();
				// The range test skips fields whose index falls outside vFieldProp.
				if (nIndex >= 0 && nIndex < vFieldProp.Count)
				{
					fldProp = (McFieldProp) vFieldProp[nIndex];
				}
				if (fldProp != null)
				{
					// The parameter is found by the class and field name stored when the field was
					// bound. In wizard mode that class name already ends in "_Setup".
					BaseConfigParam oldParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(fldProp.sAppClassName, fldProp.sAppClassFieldName);
					if (oldParam != null)
					{
						// Only RangeConfigParam and ListConfigParam values are checked. Parameters
						// of any other type never count as invalid here.
						if (oldParam.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if (((RangeConfigParam) oldParam).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam) oldParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								// Returning here means later fields are not checked and the
								// closing HandleInvalidValue(false) is not sent, so one bad field
								// is enough to mark the screen invalid.
								return ;
							}
						}
						if (oldParam.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if (((ListConfigParam) oldParam).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam) oldParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return ;
							}
						}
					}
				}
				// The same check for the second field.
				nIndex = udGroupBox0_wca_IF_Buffer.getIndex();
				if (nIndex >= 0 && nIndex < vFieldProp.Count)
				{
					fldProp = (McFieldProp) vFieldProp[nIndex];
				}
				if (fldProp != null)
				{
					BaseConfigParam oldParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(fldProp.sAppClassName, fldProp.sAppClassFieldName);
					if (oldParam != null)
					{
						if (oldParam.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if (((RangeConfigParam) oldParam).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam) oldParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return ;
							}
						}
						if (oldParam.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if (((ListConfigParam) oldParam).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam) oldParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return ;
							}
						}
					}
				}
				// The same check for the third field.
				nIndex = udGroupBox0_wca_IF_DevCustomConvUnit.getIndex();
				if (nIndex >= 0 && nIndex < vFieldProp.Count)
				{
					fldProp = (McFieldProp) vFieldProp[nIndex];
				}
				if (fldProp != null)
				{
					BaseConfigParam oldParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(fldProp.sAppClassName, fldProp.sAppClassFieldName);
					if (oldParam != null)
					{
						if (oldParam.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if (((RangeConfigParam) oldParam).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam) oldParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return ;
							}
						}
						if (oldParam.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if (((ListConfigParam) oldParam).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam) oldParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return ;
							}
						}
					}
				}
				// Reached only when none of the three fields returned early, so the panel is told
				// to clear its invalid state.
				if (panelParent != null)
				{
					panelParent.HandleInvalidValue(false);
				}
			}
		}

        /// <summary>
        /// Asks the window parent to apply visibility to each field and its label. The visibility
        /// table is all empty strings, so the Min/Max label adjustment never runs. If an entry were
        /// "Min", that label would move to x=38 with width 100, leaving room for the 15-wide icon
        /// that setComponentProp places at x=19, which ends at 34.
        /// </summary>
        public override void  setVisualProp()
		{
			// One entry per field in screen order. count is stepped after each field so the
			// entries stay aligned with the fields.
			System.String[] visibility = new System.String[]{"", "", ""};
			int count = 0;
			((gu_window) this.getWindowParent()).setVisibility(this, udGroupBox0_wca_IF_Custom_Unit, udGroupBox0_st_wca_IF_Custom_Unit);
			if (visibility[count] == "Min" || visibility[count] == "Max")
			{
				udGroupBox0_st_wca_IF_Custom_Unit.Left = 38;
				udGroupBox0_st_wca_IF_Custom_Unit.Width = 100;
			}
			// Moves on to the second field, which has no label of its own.
			count++;
			((gu_window) this.getWindowParent()).setVisibility(this, udGroupBox0_wca_IF_Buffer, (gu_text) null);
			count++;
			((gu_window) this.getWindowParent()).setVisibility(this, udGroupBox0_wca_IF_DevCustomConvUnit, udGroupBox0_st_wca_IF_DevCustomConvUnit);
			if (visibility[count] == "Min" || visibility[count] == "Max")
			{
				udGroupBox0_st_wca_IF_DevCustomConvUnit.Left = 38;
				udGroupBox0_st_wca_IF_DevCustomConvUnit.Width = 100;
			}
			count++;
		}
		
		/// <summary>
		/// Configures and binds the three fields in screen order, using the parallel tables below,
		/// all indexed by count. For each field, the mapAttr entry picks an attribute branch
		/// ("DefaultValue", "Range", "Min", "Max") or the plain branch. The plain branch resolves
		/// the field's mapKey into a class name and a field name and binds the field with setApp.
		/// After the branch, the label, tooltips and read-only state are applied. UpdateDisplayText
		/// and UnRegisterCallBacks keep their own copies of mapKey and mapAttr, and those must be
		/// changed together with these.
		/// </summary>
		public void  setComponentProp()
		{
			// All four icons are loaded from path on every call, whichever branches run. This
			// needs Init to have set path first.
			Bitmap defBitMap = new Bitmap(path + "default_value.bmp");
			Bitmap rangeBitMap = new Bitmap(path + "range.bmp");
			Bitmap minimumBitMap = new Bitmap(path + "from_13px.bmp");
			Bitmap maximumBitMap = new Bitmap(path + "to_13px.bmp");
			int count = 0;
			// Entries have the form class, "::", field, and are split by Constants.resolve. The
			// middle entry has nothing on either side of the separator.
			System.String[] mapKey = new System.String[]{"ConfigData::Custom_Unit", "::", "ConfigData::DevCustomConvUnit"};

			// All entries are empty, so every field takes the plain branch. The attribute
			// branches, with their icons and kinds of callback, run only for entries set to one of
			// the four names.
			System.String[] mapAttr = new System.String[]{"", "", ""};

			// Each true entry adds an asterisk to that field's label. The same value is also
			// passed to setApp.
			bool[] bNeedsSave = new bool[]{false, false, false};

			// Passed through to setApp for each field. No other code in this class reads it.
			bool[] bNeedsRestore = new bool[]{true, true, true};

			// Passed through to setApp for each field.
			bool[] bEnable = new bool[]{true, true, true};

			// Read-only is set to the opposite of these values at the end of each field's block.
			// With false, true, false, the first and third fields are made read-only and the
			// second stays writable, until UpdateForUserLevel sets read-only again.
			bool[] bEdit = new bool[]{false, true, false};

            // Passed unchanged to setApp as each field's description string. All three fields use
            // the same text.
            System.String[] EnumerationWithdDesc = new System.String[]{"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"};

			count = 0;
			// Starts as null. The attribute branches reuse the keys resolved by the previous plain
			// field, so an attribute entry at index 0 would find no keys and bind nothing.
			System.String[] thisKeys = null;
			// Moves the field 3 pixels left of its gmodInit position of 188.
			udGroupBox0_wca_IF_Custom_Unit.Left = 185;
			udGroupBox0_wca_IF_Custom_Unit.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_IF_Custom_Unit.setPanelParent(this);
			udGroupBox0_st_wca_IF_Custom_Unit.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_IF_Custom_Unit.StringId);
			BaseConfigParam curParam = null;
			// Default-value row: adds a 15 by 15 icon at x=4, level with the field. If keys exist,
			// it binds the field to the default-value callbacks of the previous field's parameter.
			if (mapAttr[count] == "DefaultValue")
			{
				System.Windows.Forms.PictureBox picBox = new System.Windows.Forms.PictureBox();
				picBox.SetBounds(4, udGroupBox0_wca_IF_Custom_Unit.Top, 15, 15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = defBitMap;
				if (thisKeys != null)
				{
					if (_IsWizardChild)
					{
						// In wizard mode the parameter is read from the "_Setup" copy of the
						// class. For a resolved class name C, the lookup uses C_Setup with the
						// same field name.
						System.String strClassName = thisKeys[0] + "_Setup";
						curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(strClassName, thisKeys[1]);
						if (curParam != null)
						{
							// setApp records the binding and returns the index of its vFieldProp
							// entry. The field stores that index through setIndex, and every later
							// method reads it back with getIndex.
							udGroupBox0_wca_IF_Custom_Unit.setIndex(this.setApp(strClassName, thisKeys[1], bNeedsSave[count], bNeedsRestore[count], bEnable[count], bEdit[count], EnumerationWithdDesc[count], ((gu_window) this.getWindowParent()).nCurrMode, curParam));
							curParam.RegisterCallBacksForDefault(udGroupBox0_wca_IF_Custom_Unit);
						}
					}
					else
					{
						curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(thisKeys[0], thisKeys[1]);
						if (curParam != null)
						{
							udGroupBox0_wca_IF_Custom_Unit.setIndex(this.setApp(thisKeys[0], thisKeys[1], bNeedsSave[count], bNeedsRestore[count], bEnable[count], bEdit[count], EnumerationWithdDesc[count], ((gu_window) this.getWindowParent()).nCurrMode, curParam));
							curParam.RegisterCallBacksForDefault(udGroupBox0_wca_IF_Custom_Unit);
						}
					}
				}
				// Attribute rows get a regular 10-point label, while plain rows get a bold
				// 13-point label.
				udGroupBox0_st_wca_IF_Custom_Unit.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else if (mapAttr[count] == "Range")
			{
				System.Windows.Forms.PictureBox picBox = new System.Windows.Forms.PictureBox();
				// Range rows use the same x=4 icon column as default-value rows.
				picBox.SetBounds(4, udGroupBox0_wca_IF_Custom_Unit.Top, 15, 15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = rangeBitMap;
				if (thisKeys != null)
				{
					if (_IsWizardChild)
					{
						System.String strClassName = thisKeys[0] + "_Setup";
						curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(strClassName, thisKeys[1]);
						if (curParam != null)
						{
							udGroupBox0_wca_IF_Custom_Unit.setIndex(this.setApp(strClassName, thisKeys[1], bNeedsSave[count], bNeedsRestore[count], bEnable[count], bEdit[count], EnumerationWithdDesc[count], ((gu_window) this.getWindowParent()).nCurrMode, curParam));
							curParam.RegisterCallBacksForRange(udGroupBox0_wca_IF_Custom_Unit);
						}
					}
					else
					{
						curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(thisKeys[0], thisKeys[1]);
						if (curParam != null)
						{
							udGroupBox0_wca_IF_Custom_Unit.setIndex(this.setApp(thisKeys[0], thisKeys[1], bNeedsSave[count], bNeedsRestore[count], bEnable[count], bEdit[count], EnumerationWithdDesc[count], ((gu_window) this.getWindowParent()).nCurrMode, curParam));
							curParam.RegisterCallBacksForRange(udGroupBox0_wca_IF_Custom_Unit);
						}
					}
				}
				udGroupBox0_st_wca_IF_Custom_Unit.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else if (mapAttr[count] == "Min")
			{
				System.Windows.Forms.PictureBox picBox = new System.Windows.Forms.PictureBox();
				// Min and Max icons sit further right, at x=19. This is why setVisualProp would
				// move such a label to x=38.
				picBox.SetBounds(19, udGroupBox0_wca_IF_Custom_Unit.Top, 15, 15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = minimumBitMap;
				if (thisKeys != null)
				{
					if (_IsWizardChild)
					{
						System.String strClassName = thisKeys[0] + "_Setup";
						curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(strClassName, thisKeys[1]);
						if (curParam != null)
						{
							udGroupBox0_wca_IF_Custom_Unit.setIndex(this.setApp(strClassName, thisKeys[1], bNeedsSave[count], bNeedsRestore[count], bEnable[count], bEdit[count], EnumerationWithdDesc[count], ((gu_window) this.getWindowParent()).nCurrMode, curParam));
							curParam.RegisterCallBacksForMin(udGroupBox0_wca_IF_Custom_Unit);
						}
					}
					else
					{
						curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(thisKeys[0], thisKeys[1]);
						if (curParam != null)
						{
							udGroupBox0_wca_IF_Custom_Unit.setIndex(this.setApp(thisKeys[0], thisKeys[1], bNeedsSave[count], bNeedsRestore[count], bEnable[count], bEdit[count], EnumerationWithdDesc[count], ((gu_window) this.getWindowParent()).nCurrMode, curParam));
							curParam.RegisterCallBacksForMin(udGroupBox0_wca_IF_Custom_Unit);
						}
					}
				}
				udGroupBox0_st_wca_IF_Custom_Unit.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else if (mapAttr[count] == "Max")
			{
				System.Windows.Forms.PictureBox picBox = new System.Windows.Forms.PictureBox();
				picBox.SetBounds(19, udGroupBox0_wca_IF_Custom_Unit.Top, 15, 15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = maximumBitMap;
				if (thisKeys != null)
				{
					if (_IsWizardChild)
					{
						System.String strClassName = thisKeys[0] + "_Setup";
						curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(strClassName, thisKeys[1]);
						if (curParam != null)
						{
							udGroupBox0_wca_IF_Custom_Unit.setIndex(this.setApp(strClassName, thisKeys[1], bNeedsSave[count], bNeedsRestore[count], bEnable[count], bEdit[count], EnumerationWithdDesc[count], ((gu_window) this.getWindowParent()).nCurrMode, curParam));
							curParam.RegisterCallBacksForMax(udGroupBox0_wca_IF_Custom_Unit);
						}
					}
					else
					{
						curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(thisKeys[0], thisKeys[1]);
						if (curParam != null)
						{
							udGroupBox0_wca_IF_Custom_Unit.setIndex(this.setApp(thisKeys[0], thisKeys[1], bNeedsSave[count], bNeedsRestore[count], bEnable[count], bEdit[count], EnumerationWithdDesc[count], ((gu_window) this.getWindowParent()).nCurrMode, curParam));
							curParam.RegisterCallBacksForMax(udGroupBox0_wca_IF_Custom_Unit);
						}
					}
				}
				udGroupBox0_st_wca_IF_Custom_Unit.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else
			{
				// For these control types, the window's help keyword is set from the screen title.
				// The list is checked again for the third field, so the keyword ends up being set
				// once per field that matches.
				if (udGroupBox0_wca_IF_Custom_Unit.thisType == "DTMTallSle" || udGroupBox0_wca_IF_Custom_Unit.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_IF_Custom_Unit.thisType == "DTMCombo" || udGroupBox0_wca_IF_Custom_Unit.thisType == "DTMComboLong" || udGroupBox0_wca_IF_Custom_Unit.thisType == "DTMSle" || udGroupBox0_wca_IF_Custom_Unit.thisType == "DTMComboWithUnit" || udGroupBox0_wca_IF_Custom_Unit.thisType == "DTMSle_Density" || udGroupBox0_wca_IF_Custom_Unit.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_IF_Custom_Unit.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_IF_Custom_Unit.thisType == "DTMTallCombo" || udGroupBox0_wca_IF_Custom_Unit.thisType == "DTMTallSle_LongUnit")
				{
					((WinBase) this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
				}
				// Splits the map entry into a class name (element 0) and a field name (element 1).
				thisKeys = Constants.resolve(mapKey[count]);
				// Binds only when both parts are non-empty. Otherwise a non-empty mapAttr value is
				// written straight into the field instead.
				if (thisKeys[0] != "" && thisKeys[0] != null && thisKeys[0] != System.String.Empty && thisKeys[1] != "" && thisKeys[1] != null && thisKeys[1] != System.String.Empty)
				{
					if (_IsWizardChild)
					{
						System.String strClassName = thisKeys[0] + "_Setup";
						curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(strClassName, thisKeys[1]);
						// The field records its class and field names even when the lookup below
						// finds no parameter. In that case setApp is not called and the field
						// keeps its unbound index.
						udGroupBox0_wca_IF_Custom_Unit.AppClassName = strClassName;
						udGroupBox0_wca_IF_Custom_Unit.AppFieldName = thisKeys[1];
						if (curParam != null)
						{
							udGroupBox0_wca_IF_Custom_Unit.setIndex(this.setApp(strClassName, thisKeys[1], bNeedsSave[count], bNeedsRestore[count], bEnable[count], bEdit[count], EnumerationWithdDesc[count], ((gu_window) this.getWindowParent()).nCurrMode, curParam));
							// Plain registration. UnRegisterCallBacks and UpdateDisplayText use
							// the same plain form when mapAttr is empty, which keeps the three
							// methods in step.
							curParam.RegisterCallBacks(udGroupBox0_wca_IF_Custom_Unit);
						}
					}
					else
					{
						curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(thisKeys[0], thisKeys[1]);
						udGroupBox0_wca_IF_Custom_Unit.AppClassName = thisKeys[0];
						udGroupBox0_wca_IF_Custom_Unit.AppFieldName = thisKeys[1];
						if (curParam != null)
						{
							udGroupBox0_wca_IF_Custom_Unit.setIndex(this.setApp(thisKeys[0], thisKeys[1], bNeedsSave[count], bNeedsRestore[count], bEnable[count], bEdit[count], EnumerationWithdDesc[count], ((gu_window) this.getWindowParent()).nCurrMode, curParam));
							curParam.RegisterCallBacks(udGroupBox0_wca_IF_Custom_Unit);
						}
					}
					// The label is matched to the field's height and set to 164 wide, which stays
					// clear of the field at Left=185.
					udGroupBox0_st_wca_IF_Custom_Unit.Font = new System.Drawing.Font("Arial", 13, System.Drawing.FontStyle.Bold);
					udGroupBox0_st_wca_IF_Custom_Unit.Height = udGroupBox0_wca_IF_Custom_Unit.Height;
					udGroupBox0_st_wca_IF_Custom_Unit.Width = 164;
					// Looks ahead: if the next entry is a "Min" row, this field is shortened to
					// make room, to 39 for the two tall types and 22 for the rest. With mapAttr
					// all empty, mapAttr[1] is "", so nothing shrinks. At count 2 the bounds test
					// (2 < 2 is false) stops the read past the end of the table.
					if (count < mapAttr.Length - 1 && mapAttr[count + 1] == "Min")
					{
						if (udGroupBox0_wca_IF_Custom_Unit.thisType == "DTMTallSle" || udGroupBox0_wca_IF_Custom_Unit.thisType == "DTMSle_LongUnit")
						{
							udGroupBox0_wca_IF_Custom_Unit.Height = 39;
						}
						else
						{
							udGroupBox0_wca_IF_Custom_Unit.Height = 22;
						}
					}
				}
				else if (mapAttr[count] != "" && mapAttr[count] != System.String.Empty && mapAttr[count] != null)
				{
					// Fallback when no keys resolve: the mapAttr text itself is set as the field's
					// value.
					udGroupBox0_wca_IF_Custom_Unit.SetControlValue(null, mapAttr[count]);
				}
			}
			// A field marked for saving shows an asterisk after its label. With bNeedsSave all
			// false, no label changes.
			if (bNeedsSave[count] == true)
			{
				System.String temp = udGroupBox0_st_wca_IF_Custom_Unit.Text;
				System.String newText = temp + "*";
				udGroupBox0_st_wca_IF_Custom_Unit.Text = newText;
			}
			// Tooltips come from the bound parameter. A field whose lookup failed keeps whatever
			// tips it already has.
			if (curParam != null)
			{
				udGroupBox0_wca_IF_Custom_Unit.SetLongToolTipText(curParam.LongTip);
				udGroupBox0_wca_IF_Custom_Unit.SetShortTipText(curParam.ShortTip);
			}
			udGroupBox0_wca_IF_Custom_Unit.setWindowParent(this.getWindowParent());
			// The read-only state here uses the inverse of bEdit. UpdateForUserLevel, which Init
			// runs later, calls SetReadOnly again, and that later call is the one that stays.
			udGroupBox0_wca_IF_Custom_Unit.SetReadOnly(!bEdit[count]);
			// Moves the parallel tables on to the second field.
			count++;
			udGroupBox0_wca_IF_Buffer.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_IF_Buffer.setPanelParent(this);
			// Reset so that a tooltip from the first field's parameter is not given to the second
			// field when its lookup fails.
			curParam = null;
			// The second field's attribute branches add the icon and register callbacks but change
			// no label, because this field has none.
			if (mapAttr[count] == "DefaultValue")
			{
				System.Windows.Forms.PictureBox picBox = new System.Windows.Forms.PictureBox();
				picBox.SetBounds(4, udGroupBox0_wca_IF_Buffer.Top, 15, 15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = defBitMap;
				if (thisKeys != null)
				{
					if (_IsWizardChild)
					{
						System.String strClassName = thisKeys[0] + "_Setup";
						curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(strClassName, thisKeys[1]);
						if (curParam != null)
						{
							udGroupBox0_wca_IF_Buffer.setIndex(this.setApp(strClassName, thisKeys[1], bNeedsSave[count], bNeedsRestore[count], bEnable[count], bEdit[count], EnumerationWithdDesc[count], ((gu_window) this.getWindowParent()).nCurrMode, curParam));
							curParam.RegisterCallBacksForDefault(udGroupBox0_wca_IF_Buffer);
						}
					}
					else
					{
						curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(thisKeys[0], thisKeys[1]);
						if (curParam != null)
						{
							udGroupBox0_wca_IF_Buffer.setIndex(this.setApp(thisKeys[0], thisKeys[1], bNeedsSave[count], bNeedsRestore[count], bEnable[count], bEdit[count], EnumerationWithdDesc[count], ((gu_window) this.getWindowParent()).nCurrMode, curParam));
							curParam.RegisterCallBacksForDefault(udGroupBox0_wca_IF_Buffer);
						}
					}
				}
			}
			else if (mapAttr[count] == "Range")
			{
				System.Windows.Forms.PictureBox picBox = new System.Windows.Forms.PictureBox();
				picBox.SetBounds(4, udGroupBox0_wca_IF_Buffer.Top, 15, 15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = rangeBitMap;
				if (thisKeys != null)
				{
					if (_IsWizardChild)
					{
						System.String strClassName = thisKeys[0] + "_Setup";
						curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(strClassName, thisKeys[1]);
						if (curParam != null)
						{
							udGroupBox0_wca_IF_Buffer.setIndex(this.setApp(strClassName, thisKeys[1], bNeedsSave[count], bNeedsRestore[count], bEnable[count], bEdit[count], EnumerationWithdDesc[count], ((gu_window) this.getWindowParent()).nCurrMode, curParam));
							curParam.RegisterCallBacksForRange(udGroupBox0_wca_IF_Buffer);
						}
					}
					else
					{
						curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(thisKeys[0], thisKeys[1]);
						if (curParam != null)
						{
							udGroupBox0_wca_IF_Buffer.setIndex(this.setApp(thisKeys[0], thisKeys[1], bNeedsSave[count], bNeedsRestore[count], bEnable[count], bEdit[count], EnumerationWithdDesc[count], ((gu_window) this.getWindowParent()).nCurrMode, curParam));
							curParam.RegisterCallBacksForRange(udGroupBox0_wca_IF_Buffer);
						}
					}
				}
			}
			else if (mapAttr[count] == "Min")
			{
				System.Windows.Forms.PictureBox picBox = new System.Windows.Forms.PictureBox();
				picBox.SetBounds(19, udGroupBox0_wca_IF_Buffer.Top, 15, 15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = minimumBitMap;
				if (thisKeys != null)
				{
					if (_IsWizardChild)
					{
						System.String strClassName = thisKeys[0] + "_Setup";
						curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(strClassName, thisKeys[1]);
						if (curParam != null)
						{
							udGroupBox0_wca_IF_Buffer.setIndex(this.setApp(strClassName, thisKeys[1], bNeedsSave[count], bNeedsRestore[count], bEnable[count], bEdit[count], EnumerationWithdDesc[count], ((gu_window) this.getWindowParent()).nCurrMode, curParam));
							curParam.RegisterCallBacksForMin(udGroupBox0_wca_IF_Buffer);
						}
					}
					else
					{
						curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(thisKeys[0], thisKeys[1]);
						if (curParam != null)
						{
							udGroupBox0_wca_IF_Buffer.setIndex(this.setApp(thisKeys[0], thisKeys[1], bNeedsSave[count], bNeedsRestore[count], bEnable[count], bEdit[count], EnumerationWithdDesc[count], ((gu_window) this.getWindowParent()).nCurrMode, curParam));
							curParam.RegisterCallBacksForMin(udGroupBox0_wca_IF_Buffer);
						}
					}
				}
			}
			else if (mapAttr[count] == "Max")
			{
				System.Windows.Forms.PictureBox picBox = new System.Windows.Forms.PictureBox();
				picBox.SetBounds(19, udGroupBox0_wca_IF_Buffer.Top, 15, 15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = maximumBitMap;
				if (thisKeys != null)
				{
					if (_IsWizardChild)
					{
						System.String strClassName = thisKeys[0] + "_Setup";
						curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(strClassName, thisKeys[1]);
						if (curParam != null)
						{
							udGroupBox0_wca_IF_Buffer.setIndex(this.setApp(strClassName, thisKeys[1], bNeedsSave[count], bNeedsRestore[count], bEnable[count], bEdit[count], EnumerationWithdDesc[count], ((gu_window) this.getWindowParent()).nCurrMode, curParam));
							curParam.RegisterCallBacksForMax(udGroupBox0_wca_IF_Buffer);
						}
					}
					else
					{
						curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(thisKeys[0], thisKeys[1]);
						if (curParam != null)
						{
							udGroupBox0_wca_IF_Buffer.setIndex(this.setApp(thisKeys[0], thisKeys[1], bNeedsSave[count], bNeedsRestore[count], bEnable[count], bEdit[count], EnumerationWithdDesc[count], ((gu_window) this.getWindowParent()).nCurrMode, curParam));
							curParam.RegisterCallBacksForMax(udGroupBox0_wca_IF_Buffer);
						}
					}
				}
			}
			else
			{
				// The second field's plain branch skips the help-keyword check. Everything else
				// matches the first field.
				thisKeys = Constants.resolve(mapKey[count]);
				if (thisKeys[0] != "" && thisKeys[0] != null && thisKeys[0] != System.String.Empty && thisKeys[1] != "" && thisKeys[1] != null && thisKeys[1] != System.String.Empty)
				{
					if (_IsWizardChild)
					{
						System.String strClassName = thisKeys[0] + "_Setup";
						curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(strClassName, thisKeys[1]);
						udGroupBox0_wca_IF_Buffer.AppClassName = strClassName;
						udGroupBox0_wca_IF_Buffer.AppFieldName = thisKeys[1];
						if (curParam != null)
						{
							udGroupBox0_wca_IF_Buffer.setIndex(this.setApp(strClassName, thisKeys[1], bNeedsSave[count], bNeedsRestore[count], bEnable[count], bEdit[count], EnumerationWithdDesc[count], ((gu_window) this.getWindowParent()).nCurrMode, curParam));
							curParam.RegisterCallBacks(udGroupBox0_wca_IF_Buffer);
						}
					}
					else
					{
						curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(thisKeys[0], thisKeys[1]);
						udGroupBox0_wca_IF_Buffer.AppClassName = thisKeys[0];
						udGroupBox0_wca_IF_Buffer.AppFieldName = thisKeys[1];
						if (curParam != null)
						{
							udGroupBox0_wca_IF_Buffer.setIndex(this.setApp(thisKeys[0], thisKeys[1], bNeedsSave[count], bNeedsRestore[count], bEnable[count], bEdit[count], EnumerationWithdDesc[count], ((gu_window) this.getWindowParent()).nCurrMode, curParam));
							curParam.RegisterCallBacks(udGroupBox0_wca_IF_Buffer);
						}
					}
				}
				else if (mapAttr[count] != "" && mapAttr[count] != System.String.Empty && mapAttr[count] != null)
				{
					udGroupBox0_wca_IF_Buffer.SetControlValue(null, mapAttr[count]);
				}
			}
			// Tooltips for the second field, applied only when a parameter was found.
			if (curParam != null)
			{
				udGroupBox0_wca_IF_Buffer.SetLongToolTipText(curParam.LongTip);
				udGroupBox0_wca_IF_Buffer.SetShortTipText(curParam.ShortTip);
			}
			udGroupBox0_wca_IF_Buffer.setWindowParent(this.getWindowParent());
			// With bEdit[1] true, this call leaves the second field writable.
			udGroupBox0_wca_IF_Buffer.SetReadOnly(!bEdit[count]);
			// Moves the tables on to the third field, index 2.
			count++;
			// Same shift left as the first field, so both labelled fields line up at x=185.
			udGroupBox0_wca_IF_DevCustomConvUnit.Left = 185;
			udGroupBox0_wca_IF_DevCustomConvUnit.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_IF_DevCustomConvUnit.setPanelParent(this);
			udGroupBox0_st_wca_IF_DevCustomConvUnit.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_IF_DevCustomConvUnit.StringId);
			// Cleared again, so a parameter from the second field cannot be mistaken for the third
			// field's.
			curParam = null;
			// The third field's branches mirror the first field's, including the label font
			// changes.
			if (mapAttr[count] == "DefaultValue")
			{
				System.Windows.Forms.PictureBox picBox = new System.Windows.Forms.PictureBox();
				picBox.SetBounds(4, udGroupBox0_wca_IF_DevCustomConvUnit.Top, 15, 15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = defBitMap;
				if (thisKeys != null)
				{
					if (_IsWizardChild)
					{
						System.String strClassName = thisKeys[0] + "_Setup";
						curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(strClassName, thisKeys[1]);
						if (curParam != null)
						{
							udGroupBox0_wca_IF_DevCustomConvUnit.setIndex(this.setApp(strClassName, thisKeys[1], bNeedsSave[count], bNeedsRestore[count], bEnable[count], bEdit[count], EnumerationWithdDesc[count], ((gu_window) this.getWindowParent()).nCurrMode, curParam));
							curParam.RegisterCallBacksForDefault(udGroupBox0_wca_IF_DevCustomConvUnit);
						}
					}
					else
					{
						curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(thisKeys[0], thisKeys[1]);
						if (curParam != null)
						{
							udGroupBox0_wca_IF_DevCustomConvUnit.setIndex(this.setApp(thisKeys[0], thisKeys[1], bNeedsSave[count], bNeedsRestore[count], bEnable[count], bEdit[count], EnumerationWithdDesc[count], ((gu_window) this.getWindowParent()).nCurrMode, curParam));
							curParam.RegisterCallBacksForDefault(udGroupBox0_wca_IF_DevCustomConvUnit);
						}
					}
				}
				udGroupBox0_st_wca_IF_DevCustomConvUnit.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else if (mapAttr[count] == "Range")
			{
				System.Windows.Forms.PictureBox picBox = new System.Windows.Forms.PictureBox();
				picBox.SetBounds(4, udGroupBox0_wca_IF_DevCustomConvUnit.Top, 15, 15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = rangeBitMap;
				if (thisKeys != null)
				{
					if (_IsWizardChild)
					{
						System.String strClassName = thisKeys[0] + "_Setup";
						curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(strClassName, thisKeys[1]);
						if (curParam != null)
						{
							udGroupBox0_wca_IF_DevCustomConvUnit.setIndex(this.setApp(strClassName, thisKeys[1], bNeedsSave[count], bNeedsRestore[count], bEnable[count], bEdit[count], EnumerationWithdDesc[count], ((gu_window) this.getWindowParent()).nCurrMode, curParam));
							curParam.RegisterCallBacksForRange(udGroupBox0_wca_IF_DevCustomConvUnit);
						}
					}
					else
					{
						curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(thisKeys[0], thisKeys[1]);
						if (curParam != null)
						{
							udGroupBox0_wca_IF_DevCustomConvUnit.setIndex(this.setApp(thisKeys[0], thisKeys[1], bNeedsSave[count], bNeedsRestore[count], bEnable[count], bEdit[count], EnumerationWithdDesc[count], ((gu_window) this.getWindowParent()).nCurrMode, curParam));
							curParam.RegisterCallBacksForRange(udGroupBox0_wca_IF_DevCustomConvUnit);
						}
					}
				}
				udGroupBox0_st_wca_IF_DevCustomConvUnit.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else if (mapAttr[count] == "Min")
			{
				System.Windows.Forms.PictureBox picBox = new System.Windows.Forms.PictureBox();
				picBox.SetBounds(19, udGroupBox0_wca_IF_DevCustomConvUnit.Top, 15, 15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = minimumBitMap;
				if (thisKeys != null)
				{
					if (_IsWizardChild)
					{
						System.String strClassName = thisKeys[0] + "_Setup";
						curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(strClassName, thisKeys[1]);
						if (curParam != null)
						{
							udGroupBox0_wca_IF_DevCustomConvUnit.setIndex(this.setApp(strClassName, thisKeys[1], bNeedsSave[count], bNeedsRestore[count], bEnable[count], bEdit[count], EnumerationWithdDesc[count], ((gu_window) this.getWindowParent()).nCurrMode, curParam));
							curParam.RegisterCallBacksForMin(udGroupBox0_wca_IF_DevCustomConvUnit);
						}
					}
					else
					{
						curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(thisKeys[0], thisKeys[1]);
						if (curParam != null)
						{
							udGroupBox0_wca_IF_DevCustomConvUnit.setIndex(this.setApp(thisKeys[0], thisKeys[1], bNeedsSave[count], bNeedsRestore[count], bEnable[count], bEdit[count], EnumerationWithdDesc[count], ((gu_window) this.getWindowParent()).nCurrMode, curParam));
							curParam.RegisterCallBacksForMin(udGroupBox0_wca_IF_DevCustomConvUnit);
						}
					}
				}
				udGroupBox0_st_wca_IF_DevCustomConvUnit.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else if (mapAttr[count] == "Max")
			{
				System.Windows.Forms.PictureBox picBox = new System.Windows.Forms.PictureBox();
				picBox.SetBounds(19, udGroupBox0_wca_IF_DevCustomConvUnit.Top, 15, 15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = maximumBitMap;
				if (thisKeys != null)
				{
					if (_IsWizardChild)
					{
						System.String strClassName = thisKeys[0] + "_Setup";
						curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(strClassName, thisKeys[1]);
						if (curParam != null)
						{
							udGroupBox0_wca_IF_DevCustomConvUnit.setIndex(this.setApp(strClassName, thisKeys[1], bNeedsSave[count], bNeedsRestore[count], bEnable[count], bEdit[count], EnumerationWithdDesc[count], ((gu_window) this.getWindowParent()).nCurrMode, curParam));
							curParam.RegisterCallBacksForMax(udGroupBox0_wca_IF_DevCustomConvUnit);
						}
					}
					else
					{
						curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(thisKeys[0], thisKeys[1]);
						if (curParam != null)
						{
							udGroupBox0_wca_IF_DevCustomConvUnit.setIndex(this.setApp(thisKeys[0], thisKeys[1], bNeedsSave[count], bNeedsRestore[count], bEnable[count], bEdit[count], EnumerationWithdDesc[count], ((gu_window) this.getWindowParent()).nCurrMode, curParam));
							curParam.RegisterCallBacksForMax(udGroupBox0_wca_IF_DevCustomConvUnit);
						}
					}
				}
				udGroupBox0_st_wca_IF_DevCustomConvUnit.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else
			{
				if (udGroupBox0_wca_IF_DevCustomConvUnit.thisType == "DTMTallSle" || udGroupBox0_wca_IF_DevCustomConvUnit.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_IF_DevCustomConvUnit.thisType == "DTMCombo" || udGroupBox0_wca_IF_DevCustomConvUnit.thisType == "DTMComboLong" || udGroupBox0_wca_IF_DevCustomConvUnit.thisType == "DTMSle" || udGroupBox0_wca_IF_DevCustomConvUnit.thisType == "DTMComboWithUnit" || udGroupBox0_wca_IF_DevCustomConvUnit.thisType == "DTMSle_Density" || udGroupBox0_wca_IF_DevCustomConvUnit.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_IF_DevCustomConvUnit.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_IF_DevCustomConvUnit.thisType == "DTMTallCombo" || udGroupBox0_wca_IF_DevCustomConvUnit.thisType == "DTMTallSle_LongUnit")
				{
					((WinBase) this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
				}
				// Resolves the third map entry. Its keys replace the ones held from the second
				// field.
				thisKeys = Constants.resolve(mapKey[count]);
				if (thisKeys[0] != "" && thisKeys[0] != null && thisKeys[0] != System.String.Empty && thisKeys[1] != "" && thisKeys[1] != null && thisKeys[1] != System.String.Empty)
				{
					if (_IsWizardChild)
					{
						System.String strClassName = thisKeys[0] + "_Setup";
						curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(strClassName, thisKeys[1]);
						udGroupBox0_wca_IF_DevCustomConvUnit.AppClassName = strClassName;
						udGroupBox0_wca_IF_DevCustomConvUnit.AppFieldName = thisKeys[1];
						if (curParam != null)
						{
							udGroupBox0_wca_IF_DevCustomConvUnit.setIndex(this.setApp(strClassName, thisKeys[1], bNeedsSave[count], bNeedsRestore[count], bEnable[count], bEdit[count], EnumerationWithdDesc[count], ((gu_window) this.getWindowParent()).nCurrMode, curParam));
							curParam.RegisterCallBacks(udGroupBox0_wca_IF_DevCustomConvUnit);
						}
					}
					else
					{
						curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(thisKeys[0], thisKeys[1]);
						udGroupBox0_wca_IF_DevCustomConvUnit.AppClassName = thisKeys[0];
						udGroupBox0_wca_IF_DevCustomConvUnit.AppFieldName = thisKeys[1];
						if (curParam != null)
						{
							udGroupBox0_wca_IF_DevCustomConvUnit.setIndex(this.setApp(thisKeys[0], thisKeys[1], bNeedsSave[count], bNeedsRestore[count], bEnable[count], bEdit[count], EnumerationWithdDesc[count], ((gu_window) this.getWindowParent()).nCurrMode, curParam));
							curParam.RegisterCallBacks(udGroupBox0_wca_IF_DevCustomConvUnit);
						}
					}
					// Same label styling as the first field: bold, as tall as the field, and 164
					// wide.
					udGroupBox0_st_wca_IF_DevCustomConvUnit.Font = new System.Drawing.Font("Arial", 13, System.Drawing.FontStyle.Bold);
					udGroupBox0_st_wca_IF_DevCustomConvUnit.Height = udGroupBox0_wca_IF_DevCustomConvUnit.Height;
					udGroupBox0_st_wca_IF_DevCustomConvUnit.Width = 164;
					// At count 2 the bounds check fails because 2 equals mapAttr.Length minus 1,
					// so the last field is never shortened.
					if (count < mapAttr.Length - 1 && mapAttr[count + 1] == "Min")
					{
						if (udGroupBox0_wca_IF_DevCustomConvUnit.thisType == "DTMTallSle" || udGroupBox0_wca_IF_DevCustomConvUnit.thisType == "DTMSle_LongUnit")
						{
							udGroupBox0_wca_IF_DevCustomConvUnit.Height = 39;
						}
						else
						{
							udGroupBox0_wca_IF_DevCustomConvUnit.Height = 22;
						}
					}
				}
				else if (mapAttr[count] != "" && mapAttr[count] != System.String.Empty && mapAttr[count] != null)
				{
					udGroupBox0_wca_IF_DevCustomConvUnit.SetControlValue(null, mapAttr[count]);
				}
			}
			// Asterisk for the third field's label when bNeedsSave[2] is true.
			if (bNeedsSave[count] == true)
			{
				System.String temp = udGroupBox0_st_wca_IF_DevCustomConvUnit.Text;
				System.String newText = temp + "*";
				udGroupBox0_st_wca_IF_DevCustomConvUnit.Text = newText;
			}
			if (curParam != null)
			{
				udGroupBox0_wca_IF_DevCustomConvUnit.SetLongToolTipText(curParam.LongTip);
				udGroupBox0_wca_IF_DevCustomConvUnit.SetShortTipText(curParam.ShortTip);
			}
			udGroupBox0_wca_IF_DevCustomConvUnit.setWindowParent(this.getWindowParent());
			// With bEdit[2] false, this first makes the third field read-only. UpdateForUserLevel
			// may change that later.
			udGroupBox0_wca_IF_DevCustomConvUnit.SetReadOnly(!bEdit[count]);
			// The final increment leaves count at 3, past the end of the tables. Nothing reads it
			// after this.
			count++;
		}
		
        /// <summary>
        /// Passes the invalid state up to panelParent, but only in wizard mode and only when a
        /// parent panel is set. Otherwise the call does nothing.
        /// </summary>
        public override void HandleInvalidValue(bool IsInvalid)
		{
			
			if (_IsWizardChild && panelParent != null)
			{
				panelParent.HandleInvalidValue(IsInvalid);
			}
		}

		/// <summary>
		/// Has an empty body, so calling it changes no field.
		/// </summary>
		public void Clear()
		{
		}
		
		
        /// <summary>
        /// Has an empty body. Painting comes from the standard control drawing.
        /// </summary>
        public override void paint()
		{
		}
		
        /// <summary>
        /// When one of the three fields gains focus, looks up its bound parameter through the
        /// stored vFieldProp index and shows that parameter's image. Any other sender causes no
        /// change.
        /// </summary>
        public override void processFocusGained(System.Object sender, System.EventArgs e)
		{
			// Equals compares the sender with each field in turn. A sender that matches none of
			// them passes through all three tests without effect.
			if (sender.Equals(udGroupBox0_wca_IF_Custom_Unit))
			{
				McFieldProp fldProp = (McFieldProp) vFieldProp[udGroupBox0_wca_IF_Custom_Unit.getIndex()];
				if (fldProp != null)
				{
					BaseConfigParam newParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(fldProp.sAppClassName, fldProp.sAppClassFieldName);
					if (newParam != null)
					{
						DrawImageInScreen(newParam);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_IF_Buffer))
			{
				McFieldProp fldProp = (McFieldProp) vFieldProp[udGroupBox0_wca_IF_Buffer.getIndex()];
				if (fldProp != null)
				{
					BaseConfigParam newParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(fldProp.sAppClassName, fldProp.sAppClassFieldName);
					if (newParam != null)
					{
						DrawImageInScreen(newParam);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_IF_DevCustomConvUnit))
			{
				McFieldProp fldProp = (McFieldProp) vFieldProp[udGroupBox0_wca_IF_DevCustomConvUnit.getIndex()];
				if (fldProp != null)
				{
					BaseConfigParam newParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(fldProp.sAppClassName, fldProp.sAppClassFieldName);
					if (newParam != null)
					{
						DrawImageInScreen(newParam);
					}
				}
			}
		}

        /// <summary>
        /// When a field loses focus, calls setToAttr on that field, then looks up its parameter.
        /// The side image is redrawn only for list parameters. A null sender is ignored at once,
        /// because Equals is called on the sender.
        /// </summary>
        public override void processFocusLost(System.Object sender, System.EventArgs e)
		{
			if (sender == null)
				return ;
			if (sender.Equals(udGroupBox0_wca_IF_Custom_Unit))
			{
				// setToAttr runs before the parameter lookup, so the lookup and the redraw that
				// follow see the field after that call.
				udGroupBox0_wca_IF_Custom_Unit.setToAttr();
				McFieldProp fldProp = (McFieldProp) vFieldProp[udGroupBox0_wca_IF_Custom_Unit.getIndex()];
				if (fldProp != null)
				{
					BaseConfigParam newParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(fldProp.sAppClassName, fldProp.sAppClassFieldName);
					// Only a ListConfigParam triggers the redraw on focus loss. Range and other
					// parameters keep the image drawn when the field gained focus.
					if (newParam != null && newParam.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(newParam);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_IF_Buffer))
			{
				udGroupBox0_wca_IF_Buffer.setToAttr();
				McFieldProp fldProp = (McFieldProp) vFieldProp[udGroupBox0_wca_IF_Buffer.getIndex()];
				if (fldProp != null)
				{
					BaseConfigParam newParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(fldProp.sAppClassName, fldProp.sAppClassFieldName);
					if (newParam != null && newParam.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(newParam);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_IF_DevCustomConvUnit))
			{
				udGroupBox0_wca_IF_DevCustomConvUnit.setToAttr();
				McFieldProp fldProp = (McFieldProp) vFieldProp[udGroupBox0_wca_IF_DevCustomConvUnit.getIndex()];
				if (fldProp != null)
				{
					BaseConfigParam newParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(fldProp.sAppClassName, fldProp.sAppClassFieldName);
					if (newParam != null && newParam.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(newParam);
					}
				}
			}
			
		}
		
        /// <summary>
        /// Stores the item-check status on the window parent instead of on this screen.
        /// </summary>
        public override void  setItemCheckStatus(bool b)
		{
			this.getWindowParent().setItemCheckStatus(b);
		}
		
        /// <summary>
        /// Asks the window parent for the check status of the given component.
        /// </summary>
        public override bool  getItemCheckStatus(McIntComponent comp)
		{
			return this.getWindowParent().getItemCheckStatus(comp);
		}

        /// <summary>
        /// Has an empty body. UnInit does the detaching.
        /// </summary>
        public override void udClose()
		{
		}
		
		/// <summary>
		/// Returns an empty array for any button name, so no button has children here.
		/// </summary>
		private System.String[] getChild(System.String ButtonName)
		{
			System.String[] childButton = new System.String[]{};
			return childButton;
		}
		
		/// <summary>
		/// Gives callers the button list that Init set up.
		/// </summary>
		public gu_vertGroupButtonList getGroupButton()
		{
			return VertGroupButtonList;
		}

        /// <summary>
        /// Disables this screen through setEnable(false) and tells the button list to make all of
        /// its buttons view-only.
        /// </summary>
        public void makeAllViewOnly()
		{
           this.setEnable(false);
           VertGroupButtonList.makeAllViewOnly();
		}
		
        /// <summary>
        /// Acts only when the inherited bItemCheckStatus is true. It saves the sender in btnObj and
        /// then runs procBut on a new thread. Each click starts its own thread, and a second click
        /// overwrites btnObj.
        /// </summary>
        public override void processButtonClick(System.Object sender)
		{
			if (bItemCheckStatus)
			{
				btnObj = sender;
				System.Threading.Thread procButThread = new System.Threading.Thread(new System.Threading.ThreadStart(procBut));
				procButThread.Start();
			}
		}
		
		/// <summary>
		/// The entry point for the thread started by processButtonClick. Its body is empty.
		/// </summary>
		public void procBut()
		{
		}

        /// <summary>
        /// Sets the enclosing panel used by checkMandatory, DetectInvalidParams and
        /// HandleInvalidValue. It is set from outside.
        /// </summary>
        public override void setPanelParent(gu_JPanel parent)
		{
			panelParent = parent;
		}
		
        /// <summary>
        /// Refreshes label texts and rebuilds the callback registrations, using the same mapKey and
        /// mapAttr tables as setComponentProp. It first removes the existing registrations through
        /// UnRegisterCallBacks, then looks up each parameter again and registers again. It does not
        /// call setApp or setIndex, so the vFieldProp indexes from setComponentProp stay as they
        /// were. It also leaves icons, fonts, sizes and read-only flags untouched, apart from the
        /// UpdateForUserLevel call at the end.
        /// </summary>
        public override void UpdateDisplayText()
		{
			if (this.getWindowParent() != null)
			{
				// Removes the current registrations, which the steps below then create again.
				// Without this, a field could be registered twice on the same parameter.
				UnRegisterCallBacks();
				int count = 0;
				// Copies of the tables in setComponentProp. These must match that method, or the
				// callbacks registered here will differ from the ones it made.
				System.String[] mapKey = new System.String[]{"ConfigData::Custom_Unit", "::", "ConfigData::DevCustomConvUnit"};

				System.String[] mapAttr = new System.String[]{"", "", ""};

				count = 0;
				System.String[] thisKeys = null;
				// Labels are read from GlobalHashTable again, so a change to the string table
				// shows up without rebuilding the screen.
				udGroupBox0_st_wca_IF_Custom_Unit.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_IF_Custom_Unit.StringId);
				BaseConfigParam curParam = null;
				// Attribute branches in this method only register callbacks. Unlike
				// setComponentProp, they create no icon and no font.
				if (mapAttr[count] == "DefaultValue")
				{
					if (thisKeys != null)
					{
						if (_IsWizardChild)
						{
							System.String strClassName = thisKeys[0] + "_Setup";
							curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(strClassName, thisKeys[1]);
							if (curParam != null)
							{
								curParam.RegisterCallBacksForDefault(udGroupBox0_wca_IF_Custom_Unit);
							}
						}
						else
						{
							curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(thisKeys[0], thisKeys[1]);
							if (curParam != null)
							{
								curParam.RegisterCallBacksForDefault(udGroupBox0_wca_IF_Custom_Unit);
							}
						}
					}
				}
				else if (mapAttr[count] == "Range")
				{
					if (thisKeys != null)
					{
						if (_IsWizardChild)
						{
							System.String strClassName = thisKeys[0] + "_Setup";
							curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(strClassName, thisKeys[1]);
							if (curParam != null)
							{
								curParam.RegisterCallBacksForRange(udGroupBox0_wca_IF_Custom_Unit);
							}
						}
						else
						{
							curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(thisKeys[0], thisKeys[1]);
							if (curParam != null)
							{
								curParam.RegisterCallBacksForRange(udGroupBox0_wca_IF_Custom_Unit);
							}
						}
					}
				}
				else if (mapAttr[count] == "Min")
				{
					if (thisKeys != null)
					{
						if (_IsWizardChild)
						{
							System.String strClassName = thisKeys[0] + "_Setup";
							curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(strClassName, thisKeys[1]);
							if (curParam != null)
							{
								curParam.RegisterCallBacksForMin(udGroupBox0_wca_IF_Custom_Unit);
							}
						}
						else
						{
							curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(thisKeys[0], thisKeys[1]);
							if (curParam != null)
							{
								curParam.RegisterCallBacksForMin(udGroupBox0_wca_IF_Custom_Unit);
							}
						}
					}
				}
				else if (mapAttr[count] == "Max")
				{
					if (thisKeys != null)
					{
						if (_IsWizardChild)
						{
							System.String strClassName = thisKeys[0] + "_Setup";
							curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(strClassName, thisKeys[1]);
							if (curParam != null)
							{
								curParam.RegisterCallBacksForMax(udGroupBox0_wca_IF_Custom_Unit);
							}
						}
						else
						{
							curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(thisKeys[0], thisKeys[1]);
							if (curParam != null)
							{
								curParam.RegisterCallBacksForMax(udGroupBox0_wca_IF_Custom_Unit);
							}
						}
					}
				}
				else
				{
					if (udGroupBox0_wca_IF_Custom_Unit.thisType == "DTMTallSle" || udGroupBox0_wca_IF_Custom_Unit.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_IF_Custom_Unit.thisType == "DTMCombo" || udGroupBox0_wca_IF_Custom_Unit.thisType == "DTMComboLong" || udGroupBox0_wca_IF_Custom_Unit.thisType == "DTMSle" || udGroupBox0_wca_IF_Custom_Unit.thisType == "DTMComboWithUnit" || udGroupBox0_wca_IF_Custom_Unit.thisType == "DTMSle_Density" || udGroupBox0_wca_IF_Custom_Unit.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_IF_Custom_Unit.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_IF_Custom_Unit.thisType == "DTMTallCombo" || udGroupBox0_wca_IF_Custom_Unit.thisType == "DTMTallSle_LongUnit")
					{
						((WinBase) this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
					}
					// The keys are resolved again here, and AppClassName and AppFieldName are
					// overwritten with the same values setComponentProp gave them.
					thisKeys = Constants.resolve(mapKey[count]);
					if (thisKeys[0] != "" && thisKeys[0] != null && thisKeys[0] != System.String.Empty && thisKeys[1] != "" && thisKeys[1] != null && thisKeys[1] != System.String.Empty)
					{
						if (_IsWizardChild)
						{
							System.String strClassName = thisKeys[0] + "_Setup";
							curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(strClassName, thisKeys[1]);
							udGroupBox0_wca_IF_Custom_Unit.AppClassName = strClassName;
							udGroupBox0_wca_IF_Custom_Unit.AppFieldName = thisKeys[1];
							if (curParam != null)
							{
								curParam.RegisterCallBacks(udGroupBox0_wca_IF_Custom_Unit);
							}
						}
						else
						{
							curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(thisKeys[0], thisKeys[1]);
							udGroupBox0_wca_IF_Custom_Unit.AppClassName = thisKeys[0];
							udGroupBox0_wca_IF_Custom_Unit.AppFieldName = thisKeys[1];
							if (curParam != null)
							{
								curParam.RegisterCallBacks(udGroupBox0_wca_IF_Custom_Unit);
							}
						}
					}
					else if (mapAttr[count] != "" && mapAttr[count] != System.String.Empty && mapAttr[count] != null)
					{
						udGroupBox0_wca_IF_Custom_Unit.SetControlValue(null, mapAttr[count]);
					}
				}
				// Tooltips are refreshed from the parameter found in this pass.
				if (curParam != null)
				{
					udGroupBox0_wca_IF_Custom_Unit.SetLongToolTipText(curParam.LongTip);
					udGroupBox0_wca_IF_Custom_Unit.SetShortTipText(curParam.ShortTip);
				}
				// Moves on to the second field. thisKeys still holds the first field's keys for
				// any attribute branch.
				count++;
				// Cleared so the second field never reuses the first field's parameter for its
				// tooltips.
				curParam = null;
				if (mapAttr[count] == "DefaultValue")
				{
					if (thisKeys != null)
					{
						if (_IsWizardChild)
						{
							System.String strClassName = thisKeys[0] + "_Setup";
							curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(strClassName, thisKeys[1]);
							if (curParam != null)
							{
								curParam.RegisterCallBacksForDefault(udGroupBox0_wca_IF_Buffer);
							}
						}
						else
						{
							curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(thisKeys[0], thisKeys[1]);
							if (curParam != null)
							{
								curParam.RegisterCallBacksForDefault(udGroupBox0_wca_IF_Buffer);
							}
						}
					}
				}
				else if (mapAttr[count] == "Range")
				{
					if (thisKeys != null)
					{
						if (_IsWizardChild)
						{
							System.String strClassName = thisKeys[0] + "_Setup";
							curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(strClassName, thisKeys[1]);
							if (curParam != null)
							{
								curParam.RegisterCallBacksForRange(udGroupBox0_wca_IF_Buffer);
							}
						}
						else
						{
							curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(thisKeys[0], thisKeys[1]);
							if (curParam != null)
							{
								curParam.RegisterCallBacksForRange(udGroupBox0_wca_IF_Buffer);
							}
						}
					}
				}
				else if (mapAttr[count] == "Min")
				{
					if (thisKeys != null)
					{
						if (_IsWizardChild)
						{
							System.String strClassName = thisKeys[0] + "_Setup";
							curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(strClassName, thisKeys[1]);
							if (curParam != null)
							{
								curParam.RegisterCallBacksForMin(udGroupBox0_wca_IF_Buffer);
							}
						}
						else
						{
							curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(thisKeys[0], thisKeys[1]);
							if (curParam != null)
							{
								curParam.RegisterCallBacksForMin(udGroupBox0_wca_IF_Buffer);
							}
						}
					}
				}
				else if (mapAttr[count] == "Max")
				{
					if (thisKeys != null)
					{
						if (_IsWizardChild)
						{
							System.String strClassName = thisKeys[0] + "_Setup";
							curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(strClassName, thisKeys[1]);
							if (curParam != null)
							{
								curParam.RegisterCallBacksForMax(udGroupBox0_wca_IF_Buffer);
							}
						}
						else
						{
							curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(thisKeys[0], thisKeys[1]);
							if (curParam != null)
							{
								curParam.RegisterCallBacksForMax(udGroupBox0_wca_IF_Buffer);
							}
						}
					}
				}
				else
				{
					// The second field's plain branch re-resolves its own map entry. As in
					// setComponentProp, there is no help-keyword check.
					thisKeys = Constants.resolve(mapKey[count]);
					if (thisKeys[0] != "" && thisKeys[0] != null && thisKeys[0] != System.String.Empty && thisKeys[1] != "" && thisKeys[1] != null && thisKeys[1] != System.String.Empty)
					{
						if (_IsWizardChild)
						{
							System.String strClassName = thisKeys[0] + "_Setup";
							curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(strClassName, thisKeys[1]);
							udGroupBox0_wca_IF_Buffer.AppClassName = strClassName;
							udGroupBox0_wca_IF_Buffer.AppFieldName = thisKeys[1];
							if (curParam != null)
							{
								curParam.RegisterCallBacks(udGroupBox0_wca_IF_Buffer);
							}
						}
						else
						{
							curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(thisKeys[0], thisKeys[1]);
							udGroupBox0_wca_IF_Buffer.AppClassName = thisKeys[0];
							udGroupBox0_wca_IF_Buffer.AppFieldName = thisKeys[1];
							if (curParam != null)
							{
								curParam.RegisterCallBacks(udGroupBox0_wca_IF_Buffer);
							}
						}
					}
					else if (mapAttr[count] != "" && mapAttr[count] != System.String.Empty && mapAttr[count] != null)
					{
						udGroupBox0_wca_IF_Buffer.SetControlValue(null, mapAttr[count]);
					}
				}
				if (curParam != null)
				{
					udGroupBox0_wca_IF_Buffer.SetLongToolTipText(curParam.LongTip);
					udGroupBox0_wca_IF_Buffer.SetShortTipText(curParam.ShortTip);
				}
				count++;
				// The third label's text is refreshed from the string table. The second field has
				// no label to refresh.
				udGroupBox0_st_wca_IF_DevCustomConvUnit.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_IF_DevCustomConvUnit.StringId);
				// Cleared before the third field's lookup.
				curParam = null;
				if (mapAttr[count] == "DefaultValue")
				{
					if (thisKeys != null)
					{
						if (_IsWizardChild)
						{
							System.String strClassName = thisKeys[0] + "_Setup";
							curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(strClassName, thisKeys[1]);
							if (curParam != null)
							{
								curParam.RegisterCallBacksForDefault(udGroupBox0_wca_IF_DevCustomConvUnit);
							}
						}
						else
						{
							curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(thisKeys[0], thisKeys[1]);
							if (curParam != null)
							{
								curParam.RegisterCallBacksForDefault(udGroupBox0_wca_IF_DevCustomConvUnit);
							}
						}
					}
				}
				else if (mapAttr[count] == "Range")
				{
					if (thisKeys != null)
					{
						if (_IsWizardChild)
						{
							System.String strClassName = thisKeys[0] + "_Setup";
							curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(strClassName, thisKeys[1]);
							if (curParam != null)
							{
								curParam.RegisterCallBacksForRange(udGroupBox0_wca_IF_DevCustomConvUnit);
							}
						}
						else
						{
							curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(thisKeys[0], thisKeys[1]);
							if (curParam != null)
							{
								curParam.RegisterCallBacksForRange(udGroupBox0_wca_IF_DevCustomConvUnit);
							}
						}
					}
				}
				else if (mapAttr[count] == "Min")
				{
					if (thisKeys != null)
					{
						if (_IsWizardChild)
						{
							System.String strClassName = thisKeys[0] + "_Setup";
							curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(strClassName, thisKeys[1]);
							if (curParam != null)
							{
								curParam.RegisterCallBacksForMin(udGroupBox0_wca_IF_DevCustomConvUnit);
							}
						}
						else
						{
							curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(thisKeys[0], thisKeys[1]);
							if (curParam != null)
							{
								curParam.RegisterCallBacksForMin(udGroupBox0_wca_IF_DevCustomConvUnit);
							}
						}
					}
				}
				else if (mapAttr[count] == "Max")
				{
					if (thisKeys != null)
					{
						if (_IsWizardChild)
						{
							System.String strClassName = thisKeys[0] + "_Setup";
							curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(strClassName, thisKeys[1]);
							if (curParam != null)
							{
								curParam.RegisterCallBacksForMax(udGroupBox0_wca_IF_DevCustomConvUnit);
							}
						}
						else
						{
							curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(thisKeys[0], thisKeys[1]);
							if (curParam != null)
							{
								curParam.RegisterCallBacksForMax(udGroupBox0_wca_IF_DevCustomConvUnit);
							}
						}
					}
				}
				else
				{
					if (udGroupBox0_wca_IF_DevCustomConvUnit.thisType == "DTMTallSle" || udGroupBox0_wca_IF_DevCustomConvUnit.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_IF_DevCustomConvUnit.thisType == "DTMCombo" || udGroupBox0_wca_IF_DevCustomConvUnit.thisType == "DTMComboLong" || udGroupBox0_wca_IF_DevCustomConvUnit.thisType == "DTMSle" || udGroupBox0_wca_IF_DevCustomConvUnit.thisType == "DTMComboWithUnit" || udGroupBox0_wca_IF_DevCustomConvUnit.thisType == "DTMSle_Density" || udGroupBox0_wca_IF_DevCustomConvUnit.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_IF_DevCustomConvUnit.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_IF_DevCustomConvUnit.thisType == "DTMTallCombo" || udGroupBox0_wca_IF_DevCustomConvUnit.thisType == "DTMTallSle_LongUnit")
					{
						((WinBase) this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
					}
					// Re-resolves the third map entry and registers the third field again.
					thisKeys = Constants.resolve(mapKey[count]);
					if (thisKeys[0] != "" && thisKeys[0] != null && thisKeys[0] != System.String.Empty && thisKeys[1] != "" && thisKeys[1] != null && thisKeys[1] != System.String.Empty)
					{
						if (_IsWizardChild)
						{
							System.String strClassName = thisKeys[0] + "_Setup";
							curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(strClassName, thisKeys[1]);
							udGroupBox0_wca_IF_DevCustomConvUnit.AppClassName = strClassName;
							udGroupBox0_wca_IF_DevCustomConvUnit.AppFieldName = thisKeys[1];
							if (curParam != null)
							{
								curParam.RegisterCallBacks(udGroupBox0_wca_IF_DevCustomConvUnit);
							}
						}
						else
						{
							curParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(thisKeys[0], thisKeys[1]);
							udGroupBox0_wca_IF_DevCustomConvUnit.AppClassName = thisKeys[0];
							udGroupBox0_wca_IF_DevCustomConvUnit.AppFieldName = thisKeys[1];
							if (curParam != null)
							{
								curParam.RegisterCallBacks(udGroupBox0_wca_IF_DevCustomConvUnit);
							}
						}
					}
					else if (mapAttr[count] != "" && mapAttr[count] != System.String.Empty && mapAttr[count] != null)
					{
						udGroupBox0_wca_IF_DevCustomConvUnit.SetControlValue(null, mapAttr[count]);
					}
				}
				if (curParam != null)
				{
					udGroupBox0_wca_IF_DevCustomConvUnit.SetLongToolTipText(curParam.LongTip);
					udGroupBox0_wca_IF_DevCustomConvUnit.SetShortTipText(curParam.ShortTip);
				}
				count++;
			}
			// Runs whether or not the rebinding block above ran, and applies access rules to
			// whatever bindings are current.
			UpdateForUserLevel();
		}

        /// <summary>
        /// Removes each field's registration from the parameter its vFieldProp entry points to.
        /// mapAttr decides which unregister call is used, and it must match the kind that
        /// setComponentProp and UpdateDisplayText register. Fields whose index is out of range are
        /// skipped.
        /// </summary>
        public override void UnRegisterCallBacks()
		{
			McFieldProp fldProp = null;
			// Copy of the attribute table. All entries are empty, so every field takes the plain
			// UnRegisterCallBacks call.
			System.String[] mapAttr = new System.String[]{"", "", ""};

			int nIndex = - 1;
			int count = 0;
			nIndex = udGroupBox0_wca_IF_Custom_Unit.getIndex();
			// The index comes from setApp through setIndex. Without a valid binding there is
			// nothing to remove.
			if (nIndex >= 0 && nIndex < vFieldProp.Count)
			{
				fldProp = (McFieldProp) vFieldProp[nIndex];
			}
			if (fldProp != null)
			{
				// Uses the names stored at binding time, or the ones UpdateFieldCallBacks
				// replaced, to find the parameter the field listens to now.
				BaseConfigParam oldParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(fldProp.sAppClassName, fldProp.sAppClassFieldName);
				if (oldParam != null)
				{
					if (mapAttr[count] == "DefaultValue")
					{
						oldParam.UnRegisterCallBacksForDefault(udGroupBox0_wca_IF_Custom_Unit);
					}
					else if (mapAttr[count] == "Range")
					{
						oldParam.UnRegisterCallBacksForRange(udGroupBox0_wca_IF_Custom_Unit);
					}
					else if (mapAttr[count] == "Min")
					{
						oldParam.UnRegisterCallBacksForMin(udGroupBox0_wca_IF_Custom_Unit);
					}
					else if (mapAttr[count] == "Max")
					{
						oldParam.UnRegisterCallBacksForMax(udGroupBox0_wca_IF_Custom_Unit);
					}
					else
					{
						// The plain case matches the plain RegisterCallBacks used when mapAttr is
						// empty.
						oldParam.UnRegisterCallBacks(udGroupBox0_wca_IF_Custom_Unit);
					}
				}
			}
			// count advances so mapAttr[count] describes the second field.
			count++;
			nIndex = udGroupBox0_wca_IF_Buffer.getIndex();
			if (nIndex >= 0 && nIndex < vFieldProp.Count)
			{
				fldProp = (McFieldProp) vFieldProp[nIndex];
			}
			if (fldProp != null)
			{
				BaseConfigParam oldParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(fldProp.sAppClassName, fldProp.sAppClassFieldName);
				if (oldParam != null)
				{
					if (mapAttr[count] == "DefaultValue")
					{
						oldParam.UnRegisterCallBacksForDefault(udGroupBox0_wca_IF_Buffer);
					}
					else if (mapAttr[count] == "Range")
					{
						oldParam.UnRegisterCallBacksForRange(udGroupBox0_wca_IF_Buffer);
					}
					else if (mapAttr[count] == "Min")
					{
						oldParam.UnRegisterCallBacksForMin(udGroupBox0_wca_IF_Buffer);
					}
					else if (mapAttr[count] == "Max")
					{
						oldParam.UnRegisterCallBacksForMax(udGroupBox0_wca_IF_Buffer);
					}
					else
					{
						oldParam.UnRegisterCallBacks(udGroupBox0_wca_IF_Buffer);
					}
				}
			}
			// Moves on to the third field, index 2.
			count++;
			nIndex = udGroupBox0_wca_IF_DevCustomConvUnit.getIndex();
			if (nIndex >= 0 && nIndex < vFieldProp.Count)
			{
				fldProp = (McFieldProp) vFieldProp[nIndex];
			}
			if (fldProp != null)
			{
				BaseConfigParam oldParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(fldProp.sAppClassName, fldProp.sAppClassFieldName);
				if (oldParam != null)
				{
					if (mapAttr[count] == "DefaultValue")
					{
						oldParam.UnRegisterCallBacksForDefault(udGroupBox0_wca_IF_DevCustomConvUnit);
					}
					else if (mapAttr[count] == "Range")
					{
						oldParam.UnRegisterCallBacksForRange(udGroupBox0_wca_IF_DevCustomConvUnit);
					}
					else if (mapAttr[count] == "Min")
					{
						oldParam.UnRegisterCallBacksForMin(udGroupBox0_wca_IF_DevCustomConvUnit);
					}
					else if (mapAttr[count] == "Max")
					{
						oldParam.UnRegisterCallBacksForMax(udGroupBox0_wca_IF_DevCustomConvUnit);
					}
					else
					{
						oldParam.UnRegisterCallBacks(udGroupBox0_wca_IF_DevCustomConvUnit);
					}
				}
			}
			count++;
		}

        /// <summary>
        /// Sets each bound field's access from its parameter and its vFieldProp entry. A parameter
        /// that is not accessible while the entry is enabled makes the field read-only and shows
        /// the Locked value type. An entry that is disabled makes the field read-only only.
        /// Otherwise the field becomes writable, is made editable or not according to the
        /// parameter's IsEnabled, and shows the parameter's own value type. Init calls it last
        /// among the setup steps, so its SetReadOnly calls decide the final state.
        /// </summary>
        public override void UpdateForUserLevel()
		{
			McFieldProp fldProp = null;
			int nIndex = - 1;
			nIndex = udGroupBox0_wca_IF_Custom_Unit.getIndex();
			if (nIndex >= 0 && nIndex < vFieldProp.Count)
			{
				fldProp = (McFieldProp) vFieldProp[nIndex];
			}
			if (fldProp != null)
			{
				BaseConfigParam newParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(fldProp.sAppClassName, fldProp.sAppClassFieldName);
				if (newParam != null)
				{
					// For example, IsAccessible false with bEnabled true gives read-only and
					// Locked. bEnabled false gives read-only, with the value type unchanged.
					// Accessible with bEnabled true gives writable, with editing following
					// IsEnabled.
					if (!newParam.IsAccessible && fldProp.bEnabled == true)
					{
						udGroupBox0_wca_IF_Custom_Unit.SetReadOnly(true);
						udGroupBox0_wca_IF_Custom_Unit.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if (fldProp.bEnabled == false)
					{
						udGroupBox0_wca_IF_Custom_Unit.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_IF_Custom_Unit.SetReadOnly(false);
						if (!newParam.IsEnabled)
						{
							udGroupBox0_wca_IF_Custom_Unit.SetEditable(false);
						}
						else
						{
							udGroupBox0_wca_IF_Custom_Unit.SetEditable(true);
						}
						udGroupBox0_wca_IF_Custom_Unit.SetValueType(newParam.ValueType);
					}
				}
			}
			// The same rules applied to the second field.
			nIndex = udGroupBox0_wca_IF_Buffer.getIndex();
			if (nIndex >= 0 && nIndex < vFieldProp.Count)
			{
				fldProp = (McFieldProp) vFieldProp[nIndex];
			}
			if (fldProp != null)
			{
				BaseConfigParam newParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(fldProp.sAppClassName, fldProp.sAppClassFieldName);
				if (newParam != null)
				{
					if (!newParam.IsAccessible && fldProp.bEnabled == true)
					{
						udGroupBox0_wca_IF_Buffer.SetReadOnly(true);
						udGroupBox0_wca_IF_Buffer.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if (fldProp.bEnabled == false)
					{
						udGroupBox0_wca_IF_Buffer.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_IF_Buffer.SetReadOnly(false);
						if (!newParam.IsEnabled)
						{
							udGroupBox0_wca_IF_Buffer.SetEditable(false);
						}
						else
						{
							udGroupBox0_wca_IF_Buffer.SetEditable(true);
						}
						udGroupBox0_wca_IF_Buffer.SetValueType(newParam.ValueType);
					}
				}
			}
			// The same rules applied to the third field.
			nIndex = udGroupBox0_wca_IF_DevCustomConvUnit.getIndex();
			if (nIndex >= 0 && nIndex < vFieldProp.Count)
			{
				fldProp = (McFieldProp) vFieldProp[nIndex];
			}
			if (fldProp != null)
			{
				BaseConfigParam newParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(fldProp.sAppClassName, fldProp.sAppClassFieldName);
				if (newParam != null)
				{
					if (!newParam.IsAccessible && fldProp.bEnabled == true)
					{
						udGroupBox0_wca_IF_DevCustomConvUnit.SetReadOnly(true);
						udGroupBox0_wca_IF_DevCustomConvUnit.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if (fldProp.bEnabled == false)
					{
						udGroupBox0_wca_IF_DevCustomConvUnit.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_IF_DevCustomConvUnit.SetReadOnly(false);
						if (!newParam.IsEnabled)
						{
							udGroupBox0_wca_IF_DevCustomConvUnit.SetEditable(false);
						}
						else
						{
							udGroupBox0_wca_IF_DevCustomConvUnit.SetEditable(true);
						}
						udGroupBox0_wca_IF_DevCustomConvUnit.SetValueType(newParam.ValueType);
					}
				}
			}
		}
		
		/// <summary>
		/// Shows the image for the first field, in screen order, whose parameter can be found. It
		/// does not move keyboard focus.
		/// </summary>
		private void  SetInitialFocus()
		{
			// Becomes true after the first image is drawn, so the second and third fields'
			// parameters are looked up but not drawn.
			bool bIdFont = false;
			McFieldProp fldProp = null;
			BaseConfigParam baseParam;
			int nIndex = - 1;
			nIndex = udGroupBox0_wca_IF_Custom_Unit.getIndex();
			if (nIndex >= 0 && nIndex < vFieldProp.Count)
			{
				fldProp = (McFieldProp) vFieldProp[nIndex];
			}
			if (fldProp != null)
			{
				baseParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(fldProp.sAppClassName, fldProp.sAppClassFieldName);
				if (baseParam != null && bIdFont == false)
				{
					DrawImageInScreen(baseParam);
					bIdFont = true;
				}
			}
			nIndex = udGroupBox0_wca_IF_Buffer.getIndex();
			if (nIndex >= 0 && nIndex < vFieldProp.Count)
			{
				fldProp = (McFieldProp) vFieldProp[nIndex];
			}
			if (fldProp != null)
			{
				baseParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(fldProp.sAppClassName, fldProp.sAppClassFieldName);
				if (baseParam != null && bIdFont == false)
				{
					DrawImageInScreen(baseParam);
					bIdFont = true;
				}
			}
			nIndex = udGroupBox0_wca_IF_DevCustomConvUnit.getIndex();
			if (nIndex >= 0 && nIndex < vFieldProp.Count)
			{
				fldProp = (McFieldProp) vFieldProp[nIndex];
			}
			if (fldProp != null)
			{
				baseParam = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(fldProp.sAppClassName, fldProp.sAppClassFieldName);
				if (baseParam != null && bIdFont == false)
				{
					DrawImageInScreen(baseParam);
					bIdFont = true;
				}
			}
		}
		
		/// <summary>
		/// Asks the shared conversion object returned by GetUserDTMConversion to build a bitmap for
		/// the parameter, using the image folder in path, and shows that bitmap in parameterImage.
		/// It needs Init to have set path. Whatever the conversion returns replaces the current
		/// image.
		/// </summary>
		private void  DrawImageInScreen(BaseVar Param)
		{
			System.Drawing.Bitmap img = null;
			UserDTMConversion CurUsrConverObj = (UserDTMConversion) UserDTMConversion.GetUserDTMConversion();
			// The path is passed along so the image files are read from the installed Images
			// folder.
			img = CurUsrConverObj.DrawImageInScreen(Param, path);
			parameterImage.Image = img;
		}
		/// <summary>
		/// Has an empty body and is not called anywhere in this class.
		/// </summary>
		public void  DummyFunction()
		{
			
		}
	}
}
