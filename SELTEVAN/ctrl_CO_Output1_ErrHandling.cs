/*
 * Builds a parameter panel with two input controls inside a bordered group box, plus a right-hand
 * image panel that shows a picture for the parameter in focus. The constructor lays out and docks
 * the controls, and Init must then be called with the parent window. Init applies colours and
 * tries to bind each input to a configuration parameter through setComponentProp, which stores an
 * index into vFieldProp and registers the control as a listener. It then refreshes visibility,
 * validity, user-level access and the image. Later calls such as UpdateDisplayText,
 * UpdateFieldCallBacks, UnRegisterCallBacks and the focus handlers look a control's field back up
 * through that stored index. In wizard mode, class names get a "_Setup" suffix and invalid-value
 * reports are forwarded to the panel parent; UnInit detaches from the WizardComputations object
 * that Init attached to.
 */
#pragma warning disable 108, 114, 162, 219

namespace SELTEVAN
{
	public partial class ctrl_CO_Output1_ErrHandling : com.obdavio.dtmgen.csguilib.UdBase
	{
		/// <summary>
		/// Bordered group box holding both inputs and the label; AddPanels later moves it into
		/// parameterPanel, and UpdateFieldCallBacks indexes its Controls collection by position.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_JPanel udGroupBox0;
		/// <summary>
		/// First input control; its vFieldProp position comes from getIndex once setComponentProp
		/// has bound it, and stays -1 or unset until then.
		/// </summary>
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_OutputHart;
		/// <summary>
		/// Label beside the second input; setComponentProp and UpdateDisplayText replace its text
		/// with the GlobalHashTable string for its StringId.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_ErrorCurrentValue;
		/// <summary>
		/// Second input control; setComponentProp moves it to Left 185, to the right of the label.
		/// </summary>
		public ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit udGroupBox0_wca_ErrorCurrentValue;
		/// <summary>
		/// Picture box inside imagePanel that DrawImageInScreen fills with the image for the
		/// current parameter.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_ParameterImage parameterImage;
		/// <summary>
		/// Button list created here but only initialised in Init, with an empty ArrayList of
		/// entries.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList VertGroupButtonList;
		/// <summary>
		/// Right-docked panel that hosts verticalPanel and parameterImage after AddPanels.
		/// </summary>
		public System.Windows.Forms.Panel imagePanel;
		/// <summary>
		/// Fill-docked, auto-scrolling panel that hosts udGroupBox0 after AddPanels.
		/// </summary>
		public System.Windows.Forms.Panel parameterPanel;
		/// <summary>
		/// Thin strip docked at the left edge of imagePanel; Init gives it the separator colour.
		/// </summary>
		public System.Windows.Forms.Panel verticalPanel;
		/// <summary>
		/// Sender of the last click accepted by processButtonClick, stored before the worker thread
		/// starts.
		/// </summary>
		object btnObj;
		/// <summary>
		/// Image folder, set in Init to the installed path plus "/Images/"; setComponentProp and
		/// DrawImageInScreen build file paths from it, so it is empty until Init runs.
		/// </summary>
		string path = string.Empty;	
		/// <summary>
		/// Enclosing panel set by setPanelParent; invalid-value states are passed to it only when
		/// it is non-null.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_JPanel panelParent=null;
		/// <summary>
		/// Wizard-mode flag set by SetIsWizardChild; it selects the "_Setup" class name when
		/// binding and gates invalid-value forwarding.
		/// </summary>
		private bool _IsWizardChild=false;
		/// <summary>
		/// Builds every child control at once, so all fields are non-null before Init,
		/// defaultSettings or AddPanels is called.
		/// </summary>
		public ctrl_CO_Output1_ErrHandling()
		{			
			gmodInit();
		}
		
		/// <summary>
		/// Creates the controls with fixed bounds and then calls AddPanels, which clears this
		/// control's collection and rebuilds the hierarchy, so the Controls.Add calls on this made
		/// here are only temporary.
		/// </summary>
		private void gmodInit()
		{			
			udGroupBox0 = new com.obdavio.dtmgen.csguilib.gu_JPanel();
			// The 92-pixel height set here becomes parameterPanel's height in AddPanels, and the
			// 415 width matches parameterPanel's width.
			udGroupBox0.SetBounds(0, 0, 415, 92);
			udGroupBox0.setBorder("CO_Output1ErrHandling");
			this.Controls.Add(udGroupBox0);
			udGroupBox0_wca_OutputHart = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			udGroupBox0_wca_OutputHart.SetBounds(16, 21, 200, 23);
			udGroupBox0_wca_OutputHart.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_OutputHart);
			udGroupBox0_st_wca_ErrorCurrentValue = new com.obdavio.dtmgen.csguilib.gu_text();
			udGroupBox0_st_wca_ErrorCurrentValue.SetBounds(16, 47, 129, 16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_ErrorCurrentValue);
			// Initial text only; setComponentProp replaces it with the string looked up by
			// StringId.
			udGroupBox0_st_wca_ErrorCurrentValue.Text = "PL_Error_Handling";
			udGroupBox0_wca_ErrorCurrentValue = new ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit();
			udGroupBox0_wca_ErrorCurrentValue.SetBounds(147, 47, 180, 23);
			udGroupBox0_wca_ErrorCurrentValue.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_ErrorCurrentValue);
			parameterImage = new com.obdavio.dtmgen.csguilib.gu_ParameterImage();
			// AddPanels overrides the position, placing the image at (5, 0) with the same 155 x
			// 280 size.
			parameterImage.SetBounds(5, 92, 155, 280);
			VertGroupButtonList = new com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList();
			imagePanel = new System.Windows.Forms.Panel();
			// Initial bounds; AddPanels moves this panel to (420, 0) and sets its height from the
			// control's Height.
			imagePanel.SetBounds(420, 652, 160, 280);
			this.Controls.Add(imagePanel);
			parameterPanel = new System.Windows.Forms.Panel();
			parameterPanel.SetBounds(5, 652, 415, 1);
			this.Controls.Add(parameterPanel);
			verticalPanel = new System.Windows.Forms.Panel();
			verticalPanel.SetBounds(0, 372, 5, 280);
			// Runs before AddPanels, which sizes imagePanel and verticalPanel from Height.
			SetSize(586, 933);
			AddPanels();
		}
		
		/// <summary>
		/// Restores the gmodInit bounds without creating new controls. Adding udGroupBox0 to
		/// this.Controls moves it out of parameterPanel, because a WinForms control has only one
		/// parent. AddPanels is not called again here.
		/// </summary>
		public void defaultSettings()
		{			
			udGroupBox0.SetBounds(0, 0, 415, 92);
			udGroupBox0.setBorder("CO_Output1ErrHandling");
			this.Controls.Add(udGroupBox0);
			udGroupBox0_wca_OutputHart.SetBounds(16, 21, 200, 23);
			udGroupBox0_st_wca_ErrorCurrentValue.SetBounds(16, 47, 129, 16);
			udGroupBox0_wca_ErrorCurrentValue.SetBounds(147, 47, 180, 23);
			parameterImage.SetBounds(5, 92, 155, 280);
			imagePanel.SetBounds(420, 652, 160, 280);
			parameterPanel.SetBounds(5, 652, 415, 1);
			verticalPanel.SetBounds(0, 372, 5, 280);
			SetSize(586, 933);
		}
		
		/// <summary>
		/// Clears this control's children and rebuilds a two-column layout. parameterPanel fills
		/// the left side and holds udGroupBox0; imagePanel is docked right and holds the separator
		/// strip and the picture. Repeated calls re-add the same instances rather than creating new
		/// ones.
		/// </summary>
		public void AddPanels()
		{			
			this.Controls.Clear();
			this.Controls.Add(imagePanel);
			this.Controls.Add(parameterPanel);
			parameterPanel.Location = new System.Drawing.Point(2, 0);
			// The height follows the group box, which is 92 pixels from gmodInit.
			parameterPanel.Size = new System.Drawing.Size(415, udGroupBox0.Height);
			imagePanel.Location = new System.Drawing.Point(420, 0);
			imagePanel.Size = new System.Drawing.Size(160, Height);
			parameterImage.Location = new System.Drawing.Point(5, 0);
			parameterImage.Size = new System.Drawing.Size(155, 280);
			verticalPanel.Location = new System.Drawing.Point(0, 0);
			verticalPanel.Size = new System.Drawing.Size(5, Height);
			imagePanel.Controls.Add(verticalPanel);
			imagePanel.Controls.Add(parameterImage);
			parameterPanel.Controls.Add(udGroupBox0);
			// Docking is set after all children are added; the Fill panel takes the space left
			// once imagePanel claims its 160 pixels on the right.
			parameterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			imagePanel.Dock = System.Windows.Forms.DockStyle.Right;
			verticalPanel.Dock = System.Windows.Forms.DockStyle.Left;
			// Lets the group box scroll when the fill area is smaller than its content.
			parameterPanel.AutoScroll = true;
		}

		/// <summary>
		/// For wizard use this must be called before Init, because setComponentProp reads
		/// _IsWizardChild to choose the "_Setup" class name; the flag is also passed to both
		/// inputs.
		/// </summary>
		public void SetIsWizardChild(bool wizardChild)
		{
			_IsWizardChild = wizardChild;
			udGroupBox0_wca_OutputHart.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_ErrorCurrentValue.SetIsWizardChild(wizardChild);
		}		
		
		/// <summary>
		/// Delegates the check upward, to the panel parent when getPanelParent returns one and
		/// otherwise to the window parent, which must then be set.
		/// </summary>
		public override bool checkMandatory()
		{
			return (this.getPanelParent() != null)? this.getPanelParent().checkMandatory() : this.getWindowParent().checkMandatory();
		}
		
		/// <summary>
		/// Marks the button list state and reports success without inspecting any field.
		/// </summary>
		public bool isMandFilled()
		{		
			VertGroupButtonList.setButtonState(true);
			return true;
		}
		
		/// <summary>
		/// Rebinds the control at position index in udGroupBox0.Controls from its current field to
		/// newFieldName in the same application class. attrType picks the matching
		/// unregister/register pair: DefaultValue, Range, Min, Max, or the plain callbacks for any
		/// other value. The old field is unregistered first, using sAppClassFieldName before it is
		/// overwritten at the end, so the control does not stay attached to the old parameter.
		/// </summary>
		public override void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
		{
			// index must address a control that implements McIntComponent, and that control's
			// getIndex must be a valid vFieldProp position; neither is range-checked here.
			com.obdavio.dtmgen.csguilib.McFieldProp tmpProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[((com.obdavio.dtmgen.csguilib.McIntComponent)udGroupBox0.Controls[index]).getIndex()];
			if(tmpProp != null)
			{
				// The old parameter is found from the recorded class and field; if it no longer
				// resolves, the unregister step is skipped.
				com.obdavio.dtmgen.DTMOm.BaseConfigParam tmpParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tmpProp.sAppClassName,tmpProp.sAppClassFieldName);
				if(tmpParam != null)
				{
					if(attrType == "DefaultValue")
					{
						tmpParam.UnRegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if(attrType == "Range")
					{	
						tmpParam.UnRegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if(attrType == "Min")
					{	
						tmpParam.UnRegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if(attrType == "Max")
					{	
						tmpParam.UnRegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
					}
					else
					{
						tmpParam.UnRegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
					}
				}

				// The new field is looked up in the same class as the old one; only the field name
				// changes.
				com.obdavio.dtmgen.DTMOm.BaseConfigParam tmpParam1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tmpProp.sAppClassName,newFieldName);
				if(tmpParam1 != null)
				{
					if(attrType == "DefaultValue")
					{
						tmpParam1.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if(attrType == "Range")
					{	
						tmpParam1.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if(attrType == "Min")
					{	
						tmpParam1.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if(attrType == "Max")
					{	
						tmpParam1.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
					}
					else
					{
						tmpParam1.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
						// Only the plain-callback case redraws the side image, using the new
						// parameter.
						DrawImageInScreen(tmpParam1);
					}
				}
				// Storing the new name makes later lookups (focus, user level,
				// UnRegisterCallBacks) resolve to the new field; it is stored even when the new
				// field was not found.
				tmpProp.sAppClassFieldName = newFieldName;
			}							
		}
		
		/// <summary>
		/// Attaches the panel to its window and brings it to a working state, and the order of
		/// steps matters. The window parent is set first because nearly every later step calls
		/// getWindowParent. path must be set before setComponentProp loads bitmaps from it.
		/// setComponentProp must run before DetectInvalidParams, UpdateForUserLevel and
		/// SetInitialFocus, because those read the vFieldProp indices it assigns.
		/// </summary>
		public override void Init(com.obdavio.dtmgen.csguilib.McIntParent Parent, string ScreenTitle)
		{			
			this.setWindowParent(Parent);
			_ScreenTitle = ScreenTitle;
			// Every colour comes from the OEMCustomizations object in the parent's global data, so
			// Parent must be a WinBase.
			verticalPanel.BackColor = ((OEMCustomizations)((com.obdavio.dtmgen.csguilib.WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
			this.BackColor = ((OEMCustomizations)((com.obdavio.dtmgen.csguilib.WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			this.ForeColor = ((OEMCustomizations)((com.obdavio.dtmgen.csguilib.WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
			imagePanel.BackColor = ((OEMCustomizations)((com.obdavio.dtmgen.csguilib.WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
			parameterPanel.BackColor = ((OEMCustomizations)((com.obdavio.dtmgen.csguilib.WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			path = ((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).DTMInstalledPath;
			// Example: an installed path of D:/Dtm gives D:/Dtm/Images/, and bitmaps are then read
			// from files such as D:/Dtm/Images/range.bmp.
			path += "/Images/";
			parameterImage.BorderStyle = System.Windows.Forms.BorderStyle.None;
			parameterImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // Both inputs are initialised with the parent before setComponentProp binds them.
            udGroupBox0_wca_OutputHart.Init(Parent);
            udGroupBox0_wca_ErrorCurrentValue.Init(Parent);
			setComponentProp();
			setVisualProp();
			addValidListeners();
			// The button list is initialised with an empty ArrayList and given this panel as its
			// button-panel parent.
			System.Collections.ArrayList list = new System.Collections.ArrayList();
			VertGroupButtonList.Init(Parent,list );
			VertGroupButtonList.setButPanelParent(this);
			// Has an effect only in wizard mode, where it reports the panel's validity to
			// panelParent.
			DetectInvalidParams();	
			UpdateForUserLevel();
            SetInitialFocus();

            // Attaches this panel to the WizardComputations object held by the global app-data
            // manager; UnInit performs the matching detach.
            WizardComputations obj = (WizardComputations)((com.obdavio.dtmgen.csguilib.WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
            obj.Init(this);
		}		
		
		/// <summary>
		/// Detaches from WizardComputations only while a window parent is still set. Field
		/// callbacks are not removed here; UnRegisterCallBacks does that.
		/// </summary>
		public override void UnInit()
		{			
            com.obdavio.dtmgen.csguilib.McIntParent parent = this.getWindowParent();
            
            if (parent != null)
            {
                WizardComputations obj = (WizardComputations)((com.obdavio.dtmgen.csguilib.WinBase)parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
                obj.UnInit(this);
            }
		}
    	
		/// <summary>
		/// In wizard mode, checks each bound input's parameter in order and tells panelParent about
		/// the first one whose value type is Invalid or OutOfRange, returning at once. If neither
		/// is flagged, it reports false. Only RangeConfigParam and ListConfigParam parameters are
		/// examined, so other types count as valid. Outside wizard mode nothing is reported.
		/// </summary>
		public void DetectInvalidParams()
		{			
			if(_IsWizardChild)
			{
				com.obdavio.dtmgen.csguilib.McFieldProp tmpProp = null;
				int tmpIndex = -1;
	
				// The range check stops an unbound control with index -1 from indexing vFieldProp.
				tmpIndex = udGroupBox0_wca_OutputHart.getIndex();
				if(tmpIndex >= 0 && tmpIndex < vFieldProp.Count)
				{
					tmpProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[tmpIndex];
				}
				if(tmpProp != null)
				{
					// The parameter is found from the class and field recorded in the vFieldProp
					// entry, which UpdateFieldCallBacks may have changed.
					com.obdavio.dtmgen.DTMOm.BaseConfigParam tmpParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tmpProp.sAppClassName,tmpProp.sAppClassFieldName);
					if(tmpParam != null)
					{					
						if(tmpParam.GetParamType()==com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam)
						{
							if(((com.obdavio.dtmgen.DTMOm.RangeConfigParam)tmpParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid || ((com.obdavio.dtmgen.DTMOm.RangeConfigParam)tmpParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								// Returning here skips the second input and the final false
								// report, so one flagged field is enough to mark the panel
								// invalid.
								return;
							}
						}
						if(tmpParam.GetParamType()==com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
						{
							if(((com.obdavio.dtmgen.DTMOm.ListConfigParam)tmpParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid || ((com.obdavio.dtmgen.DTMOm.ListConfigParam)tmpParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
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
				// tmpProp is not reset before this lookup, so if this index is out of range the
				// first input's entry is examined again.
				tmpIndex = udGroupBox0_wca_ErrorCurrentValue.getIndex();
				if(tmpIndex >= 0 && tmpIndex < vFieldProp.Count)
				{
					tmpProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[tmpIndex];
				}
				if(tmpProp != null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam tmpParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tmpProp.sAppClassName,tmpProp.sAppClassFieldName);
					if(tmpParam != null)
					{					
						if(tmpParam.GetParamType()==com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam)
						{
							if(((com.obdavio.dtmgen.DTMOm.RangeConfigParam)tmpParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid || ((com.obdavio.dtmgen.DTMOm.RangeConfigParam)tmpParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
						if(tmpParam.GetParamType()==com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
						{
							if(((com.obdavio.dtmgen.DTMOm.ListConfigParam)tmpParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid || ((com.obdavio.dtmgen.DTMOm.ListConfigParam)tmpParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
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
				// Reached only when neither input's parameter was flagged.
				if(panelParent != null)
				{
					panelParent.HandleInvalidValue(false);
				}

			}
		}

		
		/// <summary>
		/// Asks the window to apply visibility to each input; the second call also passes its
		/// label. vis holds one entry per input, and an entry of Min or Max narrows and indents
		/// that input's label.
		/// </summary>
		public override void setVisualProp()
		{	
			string[] vis = {"Misc_Output1Hart", ""};
			int i = 0;
			((com.obdavio.dtmgen.csguilib.gu_window)this.getWindowParent()).setVisibility(this, udGroupBox0_wca_OutputHart, null);
			i++;
			((com.obdavio.dtmgen.csguilib.gu_window)this.getWindowParent()).setVisibility(this, udGroupBox0_wca_ErrorCurrentValue, udGroupBox0_st_wca_ErrorCurrentValue);
			// vis[1] is neither Min nor Max, so the label keeps its layout.
			if(vis[i] == "Min" || vis[i] == "Max")
			{
				udGroupBox0_st_wca_ErrorCurrentValue.Left = 38;
				udGroupBox0_st_wca_ErrorCurrentValue.Width = 100;
			}
			i++;
		}
		
		/// <summary>
		/// Binds each input to its configuration parameter using parallel arrays indexed by i. sapp
		/// names the source, comp selects the binding kind or a fixed value, and req, chg, veq, edt
		/// and callinfo are passed to setApp. A comp entry of DefaultValue, Range, Min or Max adds
		/// a marker image and registers that callback kind; any other entry resolves sapp[i] and
		/// registers the plain callbacks. setApp's return value becomes the control's index, which
		/// every later vFieldProp lookup depends on.
		/// </summary>
		public void setComponentProp()
		{			
			// All four bitmaps are loaded up front from path; the Bitmap constructor throws if a
			// file cannot be opened, so Init fails when an image is missing.
			System.Drawing.Bitmap defaultValueBitMap = new System.Drawing.Bitmap(path + "default_value.bmp");
			System.Drawing.Bitmap rangeBitMap = new System.Drawing.Bitmap(path + "range.bmp");
			System.Drawing.Bitmap fromBitMap = new System.Drawing.Bitmap(path + "from_13px.bmp");
			System.Drawing.Bitmap toBitMap = new System.Drawing.Bitmap(path + "to_13px.bmp");
			int i = 0;
			
			// One entry per input, in the order OutputHart then ErrorCurrentValue; every array
			// must keep the same length and order, because they all share the index i.
			string[]  sapp = {"::","ConfigData::ErrorCurrentValue"};
			string[]  comp = {"Misc_Output1Hart", ""};
			// Neither input is required, so no asterisk is added to the label below.
			bool[] req = {false,false};
			bool[]  chg = {true,true};
			bool[]  veq = {true,true};
			// Both inputs are editable, so SetReadOnly(!edt[i]) leaves them writable.
			bool[]  edt = {true,true};
			string[]  callinfo = {"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;","MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"};

			i=0;
			string[] app = null;
			// Parents are set before any lookup so the control can reach the window while it is
			// being bound.
			udGroupBox0_wca_OutputHart.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_OutputHart.setPanelParent(this);
			com.obdavio.dtmgen.DTMOm.BaseConfigParam tmpParam = null;
			// Each keyword branch draws a 15x15 marker at the control's top, at x=4 for
			// DefaultValue and Range and at x=19 for Min and Max, then registers only that
			// callback kind.
			if(comp[i]== "DefaultValue" )
			{
				System.Windows.Forms.PictureBox cap = new System.Windows.Forms.PictureBox();
				cap.SetBounds(4, udGroupBox0_wca_OutputHart.Top, 15, 15);
				udGroupBox0.Controls.Add(cap);
				cap.Image = defaultValueBitMap;
				if(app!=null)
				{
					if(_IsWizardChild)
					{
						// In wizard mode the class name gets a "_Setup" suffix; for example, a
						// resolved class Foo is looked up as Foo_Setup.
						string sAppClassName = app[0]+"_Setup";
						tmpParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppClassName,app[1]);
						if(tmpParam!=null)
						{
							udGroupBox0_wca_OutputHart.setIndex( setApp(sAppClassName, app[1], req[i], chg[i], veq[i], edt[i],callinfo[i], ((com.obdavio.dtmgen.csguilib.gu_window)this.getWindowParent()).nCurrMode,tmpParam));
							tmpParam.RegisterCallBacksForDefault(udGroupBox0_wca_OutputHart);
						}
					}
					else
					{
						tmpParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(app[0],app[1]);
						if(tmpParam!=null)
						{
							udGroupBox0_wca_OutputHart.setIndex( setApp(app[0], app[1], req[i], chg[i], veq[i], edt[i],callinfo[i], ((com.obdavio.dtmgen.csguilib.gu_window)this.getWindowParent()).nCurrMode,tmpParam));
							tmpParam.RegisterCallBacksForDefault(udGroupBox0_wca_OutputHart);
						}
					}
				}
			}
			else if(comp[i]== "Range" )
			{
				System.Windows.Forms.PictureBox cap = new System.Windows.Forms.PictureBox();
				cap.SetBounds(4, udGroupBox0_wca_OutputHart.Top, 15, 15);
				udGroupBox0.Controls.Add(cap);
				cap.Image = rangeBitMap;
				if(app!=null)
				{
					if(_IsWizardChild)
					{
						string sAppClassName = app[0]+"_Setup";
						tmpParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppClassName,app[1]);
						if(tmpParam!=null)
						{
							udGroupBox0_wca_OutputHart.setIndex( setApp(sAppClassName, app[1], req[i], chg[i], veq[i], edt[i],callinfo[i], ((com.obdavio.dtmgen.csguilib.gu_window)this.getWindowParent()).nCurrMode,tmpParam));
							tmpParam.RegisterCallBacksForRange(udGroupBox0_wca_OutputHart);
						}
					}
					else
					{
						tmpParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(app[0],app[1]);
						if(tmpParam!=null)
						{
							udGroupBox0_wca_OutputHart.setIndex( setApp(app[0], app[1], req[i], chg[i], veq[i], edt[i],callinfo[i], ((com.obdavio.dtmgen.csguilib.gu_window)this.getWindowParent()).nCurrMode,tmpParam));
							tmpParam.RegisterCallBacksForRange(udGroupBox0_wca_OutputHart);
						}
					}
				}
			}
			else if(comp[i]== "Min" )
			{
				System.Windows.Forms.PictureBox cap = new System.Windows.Forms.PictureBox();
				cap.SetBounds(19, udGroupBox0_wca_OutputHart.Top, 15, 15);
				udGroupBox0.Controls.Add(cap);
				cap.Image = fromBitMap;
				if(app!=null)
				{
					if(_IsWizardChild)
					{
						string sAppClassName = app[0]+"_Setup";
						tmpParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppClassName,app[1]);
						if(tmpParam!=null)
						{
							udGroupBox0_wca_OutputHart.setIndex( setApp(sAppClassName, app[1], req[i], chg[i], veq[i], edt[i],callinfo[i], ((com.obdavio.dtmgen.csguilib.gu_window)this.getWindowParent()).nCurrMode,tmpParam));
							tmpParam.RegisterCallBacksForMin(udGroupBox0_wca_OutputHart);
						}
					}
					else
					{
						tmpParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(app[0],app[1]);
						if(tmpParam!=null)
						{
							udGroupBox0_wca_OutputHart.setIndex( setApp(app[0], app[1], req[i], chg[i], veq[i], edt[i],callinfo[i], ((com.obdavio.dtmgen.csguilib.gu_window)this.getWindowParent()).nCurrMode,tmpParam));
							tmpParam.RegisterCallBacksForMin(udGroupBox0_wca_OutputHart);
						}
					}
				}
			}
			else if(comp[i]== "Max" )
			{
				System.Windows.Forms.PictureBox cap = new System.Windows.Forms.PictureBox();
				cap.SetBounds(19, udGroupBox0_wca_OutputHart.Top, 15, 15);
				udGroupBox0.Controls.Add(cap);
				cap.Image = toBitMap;
				if(app!=null)
				{
					if(_IsWizardChild)
					{
						string sAppClassName = app[0]+"_Setup";
						tmpParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppClassName,app[1]);
						if(tmpParam!=null)
						{
							udGroupBox0_wca_OutputHart.setIndex( setApp(sAppClassName, app[1], req[i], chg[i], veq[i], edt[i],callinfo[i], ((com.obdavio.dtmgen.csguilib.gu_window)this.getWindowParent()).nCurrMode,tmpParam));
							tmpParam.RegisterCallBacksForMax(udGroupBox0_wca_OutputHart);
						}
					}
					else
					{
						tmpParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(app[0],app[1]);
						if(tmpParam!=null)
						{
							udGroupBox0_wca_OutputHart.setIndex( setApp(app[0], app[1], req[i], chg[i], veq[i], edt[i],callinfo[i], ((com.obdavio.dtmgen.csguilib.gu_window)this.getWindowParent()).nCurrMode,tmpParam));
							tmpParam.RegisterCallBacksForMax(udGroupBox0_wca_OutputHart);
						}
					}
				}
			}
			else
			{	
				// comp[0] is not a keyword, so the first input takes this branch. resolve turns
				// sapp[0] into a two-element array read as class and field, and both parts must be
				// non-empty to bind.
				app = com.obdavio.dtmgen.csguilib.Constants.resolve(sapp[i]);
				if(app[0] != "" && app[0] != null && app[0] != string.Empty && app[1] != "" && app[1] != null && app[1] != string.Empty)
				{
					if(_IsWizardChild)
					{
						string sAppClassName = app[0]+"_Setup";
						tmpParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppClassName,app[1]);
						// AppClassName and AppFieldName are stored on the control even when the
						// parameter lookup fails.
						udGroupBox0_wca_OutputHart.AppClassName = sAppClassName;
						udGroupBox0_wca_OutputHart.AppFieldName = app[1];
						if(tmpParam!=null)
						{
							udGroupBox0_wca_OutputHart.setIndex( setApp(sAppClassName, app[1], req[i], chg[i], veq[i], edt[i],callinfo[i], ((com.obdavio.dtmgen.csguilib.gu_window)this.getWindowParent()).nCurrMode,tmpParam));
							tmpParam.RegisterCallBacks(udGroupBox0_wca_OutputHart);
						}
					}
					else
					{
						tmpParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(app[0],app[1]);
						udGroupBox0_wca_OutputHart.AppClassName = app[0];
						udGroupBox0_wca_OutputHart.AppFieldName = app[1];
						if(tmpParam!=null)
						{
							udGroupBox0_wca_OutputHart.setIndex( setApp(app[0], app[1], req[i], chg[i], veq[i], edt[i],callinfo[i], ((com.obdavio.dtmgen.csguilib.gu_window)this.getWindowParent()).nCurrMode,tmpParam));
							tmpParam.RegisterCallBacks(udGroupBox0_wca_OutputHart);
						}
					}
				}
				else if( comp[i] != "" && comp[i] != string.Empty && comp[i] != null )
				{
					// When the source does not resolve, a non-empty comp entry is shown as a fixed
					// value instead; for the first input that value is Misc_Output1Hart.
					udGroupBox0_wca_OutputHart.SetControlValue(null,comp[i]); 
				}
			}
       
			// Tooltips are set only when a parameter was found.
			if(tmpParam != null)
			{
				udGroupBox0_wca_OutputHart.SetLongToolTipText(tmpParam.LongTip);
				udGroupBox0_wca_OutputHart.SetShortTipText(tmpParam.ShortTip);
			}
			udGroupBox0_wca_OutputHart.setWindowParent(this.getWindowParent());
			// Applied after binding, whichever branch ran.
			udGroupBox0_wca_OutputHart.SetReadOnly(!edt[i]);
			
			i++;
			// Places the second input to the right of the label. When the bind branch below sets
			// the label to Width 164 at Left 16, the label ends at 180, leaving a 5-pixel gap.
			udGroupBox0_wca_ErrorCurrentValue.Left = 185;
			udGroupBox0_wca_ErrorCurrentValue.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_ErrorCurrentValue.setPanelParent(this);
			// The label text is reloaded before the required-field rule below, which appends to
			// it.
			udGroupBox0_st_wca_ErrorCurrentValue.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_ErrorCurrentValue.StringId);
			com.obdavio.dtmgen.DTMOm.BaseConfigParam tmpParam1 = null;
			if(comp[i]== "DefaultValue" )
			{
				System.Windows.Forms.PictureBox cap = new System.Windows.Forms.PictureBox();
				cap.SetBounds(4, udGroupBox0_wca_ErrorCurrentValue.Top, 15, 15);
				udGroupBox0.Controls.Add(cap);
				cap.Image = defaultValueBitMap;
				if(app!=null)
				{
					if(_IsWizardChild)
					{
						string sAppClassName = app[0]+"_Setup";
						tmpParam1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppClassName,app[1]);
						if(tmpParam1!=null)
						{
							udGroupBox0_wca_ErrorCurrentValue.setIndex( setApp(sAppClassName, app[1], req[i], chg[i], veq[i], edt[i],callinfo[i], ((com.obdavio.dtmgen.csguilib.gu_window)this.getWindowParent()).nCurrMode,tmpParam1));
							tmpParam1.RegisterCallBacksForDefault(udGroupBox0_wca_ErrorCurrentValue);
						}
					}
					else
					{
						tmpParam1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(app[0],app[1]);
						if(tmpParam1!=null)
						{
							udGroupBox0_wca_ErrorCurrentValue.setIndex( setApp(app[0], app[1], req[i], chg[i], veq[i], edt[i],callinfo[i], ((com.obdavio.dtmgen.csguilib.gu_window)this.getWindowParent()).nCurrMode,tmpParam1));
							tmpParam1.RegisterCallBacksForDefault(udGroupBox0_wca_ErrorCurrentValue);
						}
					}
				}
				// Keyword kinds use a regular 10-point label font; the plain bind branch uses
				// 13-point bold instead.
				udGroupBox0_st_wca_ErrorCurrentValue.Font = new System.Drawing.Font("Arial",10,System.Drawing.FontStyle.Regular);

			}
			else if(comp[i]== "Range" )
			{
				System.Windows.Forms.PictureBox cap = new System.Windows.Forms.PictureBox();
				cap.SetBounds(4, udGroupBox0_wca_ErrorCurrentValue.Top, 15, 15);
				udGroupBox0.Controls.Add(cap);
				cap.Image = rangeBitMap;
				if(app!=null)
				{
					if(_IsWizardChild)
					{
						string sAppClassName = app[0]+"_Setup";
						tmpParam1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppClassName,app[1]);
						if(tmpParam1!=null)
						{
							udGroupBox0_wca_ErrorCurrentValue.setIndex( setApp(sAppClassName, app[1], req[i], chg[i], veq[i], edt[i],callinfo[i], ((com.obdavio.dtmgen.csguilib.gu_window)this.getWindowParent()).nCurrMode,tmpParam1));
							tmpParam1.RegisterCallBacksForRange(udGroupBox0_wca_ErrorCurrentValue);
						}
					}
					else
					{
						tmpParam1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(app[0],app[1]);
						if(tmpParam1!=null)
						{
							udGroupBox0_wca_ErrorCurrentValue.setIndex( setApp(app[0], app[1], req[i], chg[i], veq[i], edt[i],callinfo[i], ((com.obdavio.dtmgen.csguilib.gu_window)this.getWindowParent()).nCurrMode,tmpParam1));
							tmpParam1.RegisterCallBacksForRange(udGroupBox0_wca_ErrorCurrentValue);
						}
					}
				}
				udGroupBox0_st_wca_ErrorCurrentValue.Font = new System.Drawing.Font("Arial",10,System.Drawing.FontStyle.Regular);

			}
			else if(comp[i]== "Min" )
			{
				System.Windows.Forms.PictureBox cap = new System.Windows.Forms.PictureBox();
				cap.SetBounds(19, udGroupBox0_wca_ErrorCurrentValue.Top, 15, 15);
				udGroupBox0.Controls.Add(cap);
				cap.Image = fromBitMap;
				if(app!=null)
				{
					if(_IsWizardChild)
					{
						string sAppClassName = app[0]+"_Setup";
						tmpParam1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppClassName,app[1]);
						if(tmpParam1!=null)
						{
							udGroupBox0_wca_ErrorCurrentValue.setIndex( setApp(sAppClassName, app[1], req[i], chg[i], veq[i], edt[i],callinfo[i], ((com.obdavio.dtmgen.csguilib.gu_window)this.getWindowParent()).nCurrMode,tmpParam1));
							tmpParam1.RegisterCallBacksForMin(udGroupBox0_wca_ErrorCurrentValue);
						}
					}
					else
					{
						tmpParam1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(app[0],app[1]);
						if(tmpParam1!=null)
						{
							udGroupBox0_wca_ErrorCurrentValue.setIndex( setApp(app[0], app[1], req[i], chg[i], veq[i], edt[i],callinfo[i], ((com.obdavio.dtmgen.csguilib.gu_window)this.getWindowParent()).nCurrMode,tmpParam1));
							tmpParam1.RegisterCallBacksForMin(udGroupBox0_wca_ErrorCurrentValue);
						}
					}
				}
				udGroupBox0_st_wca_ErrorCurrentValue.Font = new System.Drawing.Font("Arial",10,System.Drawing.FontStyle.Regular);

			}
			else if(comp[i]== "Max" )
			{
				System.Windows.Forms.PictureBox cap = new System.Windows.Forms.PictureBox();
				cap.SetBounds(19, udGroupBox0_wca_ErrorCurrentValue.Top, 15, 15);
				udGroupBox0.Controls.Add(cap);
				cap.Image = toBitMap;
				if(app!=null)
				{
					if(_IsWizardChild)
					{
						string sAppClassName = app[0]+"_Setup";
						tmpParam1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppClassName,app[1]);
						if(tmpParam1!=null)
						{
							udGroupBox0_wca_ErrorCurrentValue.setIndex( setApp(sAppClassName, app[1], req[i], chg[i], veq[i], edt[i],callinfo[i], ((com.obdavio.dtmgen.csguilib.gu_window)this.getWindowParent()).nCurrMode,tmpParam1));
							tmpParam1.RegisterCallBacksForMax(udGroupBox0_wca_ErrorCurrentValue);
						}
					}
					else
					{
						tmpParam1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(app[0],app[1]);
						if(tmpParam1!=null)
						{
							udGroupBox0_wca_ErrorCurrentValue.setIndex( setApp(app[0], app[1], req[i], chg[i], veq[i], edt[i],callinfo[i], ((com.obdavio.dtmgen.csguilib.gu_window)this.getWindowParent()).nCurrMode,tmpParam1));
							tmpParam1.RegisterCallBacksForMax(udGroupBox0_wca_ErrorCurrentValue);
						}
					}
				}
				udGroupBox0_st_wca_ErrorCurrentValue.Font = new System.Drawing.Font("Arial",10,System.Drawing.FontStyle.Regular);

			}
			else
			{
				// Input types in this list get the screen title as their help keyword; the match
				// is a comparison on the thisType string.
				if(udGroupBox0_wca_ErrorCurrentValue.thisType =="DTMTallSle"  ||
				 udGroupBox0_wca_ErrorCurrentValue.thisType =="DTMSle_LongUnit" || udGroupBox0_wca_ErrorCurrentValue.thisType =="DTMCombo" || 
					udGroupBox0_wca_ErrorCurrentValue.thisType =="DTMComboLong" || udGroupBox0_wca_ErrorCurrentValue.thisType =="DTMSle" || 
					udGroupBox0_wca_ErrorCurrentValue.thisType =="DTMComboWithUnit" || udGroupBox0_wca_ErrorCurrentValue.thisType =="DTMSle_Density" ||
					udGroupBox0_wca_ErrorCurrentValue.thisType =="DTMSle_LongUnit" || udGroupBox0_wca_ErrorCurrentValue.thisType =="DTMSleApplicationMode" ||
						udGroupBox0_wca_ErrorCurrentValue.thisType =="DTMTallCombo" || udGroupBox0_wca_ErrorCurrentValue.thisType =="DTMTallSle_LongUnit")
				{
					((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
				}
				// comp[1] is not a keyword, so the second input also reaches this branch and binds
				// from sapp[1].
				app = com.obdavio.dtmgen.csguilib.Constants.resolve(sapp[i]);
				if(app[0] != "" && app[0] != null && app[0] != string.Empty && app[1] != "" && app[1] != null && app[1] != string.Empty)
				{
					if(_IsWizardChild)
					{
						string sAppClassName = app[0]+"_Setup";
						tmpParam1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppClassName,app[1]);
						udGroupBox0_wca_ErrorCurrentValue.AppClassName = sAppClassName;
						udGroupBox0_wca_ErrorCurrentValue.AppFieldName = app[1];
						if(tmpParam1!=null)
						{
							udGroupBox0_wca_ErrorCurrentValue.setIndex( setApp(sAppClassName, app[1], req[i], chg[i], veq[i], edt[i],callinfo[i], ((com.obdavio.dtmgen.csguilib.gu_window)this.getWindowParent()).nCurrMode,tmpParam1));
							tmpParam1.RegisterCallBacks(udGroupBox0_wca_ErrorCurrentValue);
						}
					}
					else
					{
						tmpParam1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(app[0],app[1]);
						udGroupBox0_wca_ErrorCurrentValue.AppClassName = app[0];
						udGroupBox0_wca_ErrorCurrentValue.AppFieldName = app[1];
						if(tmpParam1!=null)
						{
							udGroupBox0_wca_ErrorCurrentValue.setIndex( setApp(app[0], app[1], req[i], chg[i], veq[i], edt[i],callinfo[i], ((com.obdavio.dtmgen.csguilib.gu_window)this.getWindowParent()).nCurrMode,tmpParam1));
							tmpParam1.RegisterCallBacks(udGroupBox0_wca_ErrorCurrentValue);
						}
					}
					// Label font and size change only after a successful resolve; copying the
					// input's Height puts label and input on the same row height.
					udGroupBox0_st_wca_ErrorCurrentValue.Font = new System.Drawing.Font("Arial",13,System.Drawing.FontStyle.Bold);
					udGroupBox0_st_wca_ErrorCurrentValue.Height = udGroupBox0_wca_ErrorCurrentValue.Height;
					udGroupBox0_st_wca_ErrorCurrentValue.Width = 164;	
					// Looks ahead for a Min binding on the next input. With i = 1 and comp.Length
					// = 2, the test 1 < 1 is false, so the height is left alone.
					if( ( i<comp.Length-1 ) && (comp[ i+1 ] == "Min")  )
					{
						if(udGroupBox0_wca_ErrorCurrentValue.thisType == "DTMTallSle" || udGroupBox0_wca_ErrorCurrentValue.thisType == "DTMSle_LongUnit")
						{
							udGroupBox0_wca_ErrorCurrentValue.Height = 39;
						}
						else
						{
							udGroupBox0_wca_ErrorCurrentValue.Height = 22;
						}	
					}	
				}
				else if( comp[i] != "" && comp[i] != string.Empty && comp[i] != null )
				{
					// comp[1] is empty, so when the source does not resolve no fixed value is
					// shown.
					udGroupBox0_wca_ErrorCurrentValue.SetControlValue(null,comp[i]); 
				}
			}
       
		   // Appends "*" to mark a required field, building on the label text reloaded above.
		   if(req[i] == true)
		   {
			   string tmpStr = udGroupBox0_st_wca_ErrorCurrentValue.Text;
			   string tmpStr1 = tmpStr+"*";
			   udGroupBox0_st_wca_ErrorCurrentValue.Text = tmpStr1;
		   }
			if(tmpParam1 != null)
			{
				udGroupBox0_wca_ErrorCurrentValue.SetLongToolTipText(tmpParam1.LongTip);
				udGroupBox0_wca_ErrorCurrentValue.SetShortTipText(tmpParam1.ShortTip);
			}
			udGroupBox0_wca_ErrorCurrentValue.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_ErrorCurrentValue.SetReadOnly(!edt[i]);
			
		}
		
		/// <summary>
		/// Forwards invalid-state reports from the inputs to panelParent, but only in wizard mode
		/// and only when a panel parent is set; otherwise the report is dropped.
		/// </summary>
		public override void HandleInvalidValue(bool IsInvalid)
		{
			if(_IsWizardChild)
			{
				if(panelParent != null)
				{
					panelParent.HandleInvalidValue(IsInvalid);
				}
			}
		}

		public void Clear()
		{			
		}

		public override void paint()
		{			
		}
		
		/// <summary>
		/// Shows the image for whichever input received focus, by looking up its recorded field and
		/// calling DrawImageInScreen. The control's index is used on vFieldProp directly, so the
		/// control must already have been bound by setComponentProp.
		/// </summary>
		public override void processFocusGained(object sender, System.EventArgs e)
		{		
			if(sender.Equals(udGroupBox0_wca_OutputHart))
			{
				com.obdavio.dtmgen.csguilib.McFieldProp tmpProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_OutputHart.getIndex()];
				if(tmpProp != null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam tmpParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tmpProp.sAppClassName,tmpProp.sAppClassFieldName);
					if(tmpParam!=null)
					{						
						DrawImageInScreen(tmpParam);
					}
				}
			}
			if(sender.Equals(udGroupBox0_wca_ErrorCurrentValue))
			{
				com.obdavio.dtmgen.csguilib.McFieldProp tmpProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_ErrorCurrentValue.getIndex()];
				if(tmpProp != null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam tmpParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tmpProp.sAppClassName,tmpProp.sAppClassFieldName);
					if(tmpParam!=null)
					{						
						DrawImageInScreen(tmpParam);
					}
				}
			}
		}
		
		/// <summary>
		/// When an input loses focus, setToAttr is called first, and the image is redrawn only when
		/// the field is a ListConfigParam. A null sender returns at once.
		/// </summary>
		public override void processFocusLost(object sender, System.EventArgs e)
		{		
			if(sender == null)
				return;
			
			if(sender.Equals(udGroupBox0_wca_OutputHart))
			{
				udGroupBox0_wca_OutputHart.setToAttr();
				com.obdavio.dtmgen.csguilib.McFieldProp tmpProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_OutputHart.getIndex()];
				if(tmpProp != null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam tmpParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tmpProp.sAppClassName,tmpProp.sAppClassFieldName);
					if(tmpParam!=null)
					{			
						if(tmpParam.GetParamType()==com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
						{
							DrawImageInScreen(tmpParam);
						}
					}
				}
			}
			if(sender.Equals(udGroupBox0_wca_ErrorCurrentValue))
			{
				udGroupBox0_wca_ErrorCurrentValue.setToAttr();
				com.obdavio.dtmgen.csguilib.McFieldProp tmpProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_ErrorCurrentValue.getIndex()];
				if(tmpProp != null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam tmpParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tmpProp.sAppClassName,tmpProp.sAppClassFieldName);
					if(tmpParam!=null)
					{			
						if(tmpParam.GetParamType()==com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
						{
							DrawImageInScreen(tmpParam);
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Delegates item-check status to the window parent.
		/// </summary>
		public override void setItemCheckStatus(bool b)
		{			
			this.getWindowParent().setItemCheckStatus(b);
		}
		
		/// <summary>
		/// Reads item-check status for a component from the window parent.
		/// </summary>
		public override bool getItemCheckStatus(com.obdavio.dtmgen.csguilib.McIntComponent comp)
		{			
			return(this.getWindowParent().getItemCheckStatus(comp));
		}
		
		public override void udClose()
		{
		}	
		
		/// <summary>
		/// Returns an empty array for any button name.
		/// </summary>
		string[] getChild(string ButtonName)
		{	
			string[] s =  new string[]{};
			return s;
		}
		
		public com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList getGroupButton()
		{		
			return VertGroupButtonList;
		}
		
		/// <summary>
		/// Disables this panel and switches the button list to view-only.
		/// </summary>
		public void makeAllViewOnly()
		{		
			setEnable(false);
			VertGroupButtonList.makeAllViewOnly();
		}
		
		/// <summary>
		/// Starts procBut on a new thread only when bItemCheckStatus is set, storing the sender in
		/// btnObj first; the thread is started and not joined.
		/// </summary>
		public override void processButtonClick(object sender)
		{			
			if(bItemCheckStatus)
			{
				btnObj=sender;
				System.Threading.Thread thr = new System.Threading.Thread(new System.Threading.ThreadStart(procBut));
				thr.Start();
			}
		}
		
		public void procBut()
		{			
		}
		
		/// <summary>
		/// Stores the panel that DetectInvalidParams and HandleInvalidValue report to.
		/// </summary>
		public override void setPanelParent(com.obdavio.dtmgen.csguilib.gu_JPanel parent)
		{			
			panelParent=parent;
		}
		
		/// <summary>
		/// Refreshes bindings and texts after a display change. It unregisters all callbacks, then
		/// repeats the comp/sapp dispatch from setComponentProp to register them again, and reloads
		/// the label text and tooltips. Because setApp is not called, the vFieldProp indices from
		/// setComponentProp stay as they were. Without a window parent, only UpdateForUserLevel
		/// runs.
		/// </summary>
		public override void UpdateDisplayText()
		{			
			if(this.getWindowParent()!=null)
			{
				// Unregistering first stops each input from being registered twice with the same
				// parameter.
				UnRegisterCallBacks();
				int i = 0;
				// These arrays must match those in setComponentProp, or the fields registered here
				// will differ from the ones the stored indices point to.
				string[] sapp = {"::","ConfigData::ErrorCurrentValue"};
				string[] comp = {"Misc_Output1Hart", ""};
				i=0;
				string[] app = null;
				com.obdavio.dtmgen.DTMOm.BaseConfigParam tmpParam = null;
				if(comp[i]== "DefaultValue" )
				{
					if(app!=null)
					{
						if(_IsWizardChild)
						{
							string sAppClassName = app[0]+"_Setup";
							tmpParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppClassName,app[1]);
							if(tmpParam!=null)
							{
								tmpParam.RegisterCallBacksForDefault(udGroupBox0_wca_OutputHart);
							}
						}
						else
						{
							tmpParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(app[0],app[1]);
							if(tmpParam!=null)
							{
								tmpParam.RegisterCallBacksForDefault(udGroupBox0_wca_OutputHart);
							}
						}
					}
				}
				else if(comp[i]== "Range" )
				{
					if(app!=null)
					{
						if(_IsWizardChild)
						{
							string sAppClassName = app[0]+"_Setup";
							tmpParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppClassName,app[1]);
							if(tmpParam!=null)
							{
								tmpParam.RegisterCallBacksForRange(udGroupBox0_wca_OutputHart);
							}
						}
						else
						{
							tmpParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(app[0],app[1]);
							if(tmpParam!=null)
							{
								tmpParam.RegisterCallBacksForRange(udGroupBox0_wca_OutputHart);
							}
						}
					}
				}
				else if(comp[i]== "Min" )
				{
					if(app!=null)
					{
						if(_IsWizardChild)
						{
							string sAppClassName = app[0]+"_Setup";
							tmpParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppClassName,app[1]);
							if(tmpParam!=null)
							{
								tmpParam.RegisterCallBacksForMin(udGroupBox0_wca_OutputHart);
							}
						}
						else
						{
							tmpParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(app[0],app[1]);
							if(tmpParam!=null)
							{
								tmpParam.RegisterCallBacksForMin(udGroupBox0_wca_OutputHart);
							}
						}
					}
				}
				else if(comp[i]== "Max" )
				{
					if(app!=null)
					{
						if(_IsWizardChild)
						{
							string sAppClassName = app[0]+"_Setup";
							tmpParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppClassName,app[1]);
							if(tmpParam!=null)
							{
								tmpParam.RegisterCallBacksForMax(udGroupBox0_wca_OutputHart);
							}
						}
						else
						{
							tmpParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(app[0],app[1]);
							if(tmpParam!=null)
							{
								tmpParam.RegisterCallBacksForMax(udGroupBox0_wca_OutputHart);
							}
						}
					}
				}
				else
				{	
					app = com.obdavio.dtmgen.csguilib.Constants.resolve(sapp[i]);
					if(app[0] != "" && app[0] != null && app[0] != string.Empty && app[1] != "" && app[1] != null && app[1] != string.Empty)
					{
						if(_IsWizardChild)
						{
							string sAppClassName = app[0]+"_Setup";
							tmpParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppClassName,app[1]);
							udGroupBox0_wca_OutputHart.AppClassName = sAppClassName;
							udGroupBox0_wca_OutputHart.AppFieldName = app[1];
							if(tmpParam!=null)
							{
 								tmpParam.RegisterCallBacks(udGroupBox0_wca_OutputHart);
							}
						}
						else
						{
							tmpParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(app[0],app[1]);
							udGroupBox0_wca_OutputHart.AppClassName = app[0];
							udGroupBox0_wca_OutputHart.AppFieldName = app[1];
							if(tmpParam!=null)
							{
 								tmpParam.RegisterCallBacks(udGroupBox0_wca_OutputHart);
							}
						}
					}
					else if( comp[i] != "" && comp[i] != string.Empty && comp[i] != null )
					{
						udGroupBox0_wca_OutputHart.SetControlValue(null,comp[i]); 
					}
				}
				
				if(tmpParam != null)
				{
					udGroupBox0_wca_OutputHart.SetLongToolTipText(tmpParam.LongTip);
					udGroupBox0_wca_OutputHart.SetShortTipText(tmpParam.ShortTip);
				}
				i++;
				// Reloads the label text from GlobalHashTable by StringId.
				udGroupBox0_st_wca_ErrorCurrentValue.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_ErrorCurrentValue.StringId);
				com.obdavio.dtmgen.DTMOm.BaseConfigParam tmpParam1 = null;
				if(comp[i]== "DefaultValue" )
				{
					if(app!=null)
					{
						if(_IsWizardChild)
						{
							string sAppClassName = app[0]+"_Setup";
							tmpParam1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppClassName,app[1]);
							if(tmpParam1!=null)
							{	
								tmpParam1.RegisterCallBacksForDefault(udGroupBox0_wca_ErrorCurrentValue);
							}
						}
						else
						{
							tmpParam1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(app[0],app[1]);
							if(tmpParam1!=null)
							{	
								tmpParam1.RegisterCallBacksForDefault(udGroupBox0_wca_ErrorCurrentValue);
							}
						}
					}
				}
				else if(comp[i]== "Range" )
				{
					if(app!=null)
					{
						if(_IsWizardChild)
						{
							string sAppClassName = app[0]+"_Setup";
							tmpParam1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppClassName,app[1]);
							if(tmpParam1!=null)
							{
								tmpParam1.RegisterCallBacksForRange(udGroupBox0_wca_ErrorCurrentValue);
							}
						}
						else
						{
							tmpParam1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(app[0],app[1]);
							if(tmpParam1!=null)
							{
								tmpParam1.RegisterCallBacksForRange(udGroupBox0_wca_ErrorCurrentValue);
							}
						}
					}
				}
				else if(comp[i]== "Min" )
				{
					if(app!=null)
					{
						if(_IsWizardChild)
						{
							string sAppClassName = app[0]+"_Setup";
							tmpParam1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppClassName,app[1]);
							if(tmpParam1!=null)
							{
								tmpParam1.RegisterCallBacksForMin(udGroupBox0_wca_ErrorCurrentValue);
							}
						}
						else
						{
							tmpParam1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(app[0],app[1]);
							if(tmpParam1!=null)
							{
								tmpParam1.RegisterCallBacksForMin(udGroupBox0_wca_ErrorCurrentValue);
							}
						}
					}
				}
				else if(comp[i]== "Max" )
				{
					if(app!=null)
					{
						if(_IsWizardChild)
						{
							string sAppClassName = app[0]+"_Setup";
							tmpParam1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppClassName,app[1]);
							if(tmpParam1!=null)
							{
								tmpParam1.RegisterCallBacksForMax(udGroupBox0_wca_ErrorCurrentValue);
							}
						}
						else
						{
							tmpParam1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(app[0],app[1]);
							if(tmpParam1!=null)
							{
								tmpParam1.RegisterCallBacksForMax(udGroupBox0_wca_ErrorCurrentValue);
							}
						}
					}
				}
				else
				{			
					// Same help-keyword rule as in setComponentProp.
					if(udGroupBox0_wca_ErrorCurrentValue.thisType =="DTMTallSle"  || udGroupBox0_wca_ErrorCurrentValue.thisType =="DTMSle_LongUnit" || udGroupBox0_wca_ErrorCurrentValue.thisType =="DTMCombo" || 
					udGroupBox0_wca_ErrorCurrentValue.thisType =="DTMComboLong" || udGroupBox0_wca_ErrorCurrentValue.thisType =="DTMSle" || 
					udGroupBox0_wca_ErrorCurrentValue.thisType =="DTMComboWithUnit" || udGroupBox0_wca_ErrorCurrentValue.thisType =="DTMSle_Density" ||
					udGroupBox0_wca_ErrorCurrentValue.thisType =="DTMSle_LongUnit" || udGroupBox0_wca_ErrorCurrentValue.thisType =="DTMSleApplicationMode" ||
						udGroupBox0_wca_ErrorCurrentValue.thisType =="DTMTallCombo" || udGroupBox0_wca_ErrorCurrentValue.thisType =="DTMTallSle_LongUnit")
					{
						((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
					}
					app = com.obdavio.dtmgen.csguilib.Constants.resolve(sapp[i]);
					if(app[0] != "" && app[0] != null && app[0] != string.Empty && app[1] != "" && app[1] != null && app[1] != string.Empty)
					{
						if(_IsWizardChild)
						{
							string sAppClassName = app[0]+"_Setup";
							tmpParam1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppClassName,app[1]);
							udGroupBox0_wca_ErrorCurrentValue.AppClassName = sAppClassName;
							udGroupBox0_wca_ErrorCurrentValue.AppFieldName = app[1];
							if(tmpParam1!=null)
							{
								tmpParam1.RegisterCallBacks(udGroupBox0_wca_ErrorCurrentValue);
							}
						}
						else
						{
							tmpParam1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(app[0],app[1]);
							udGroupBox0_wca_ErrorCurrentValue.AppClassName = app[0];
							udGroupBox0_wca_ErrorCurrentValue.AppFieldName = app[1];
							if(tmpParam1!=null)
							{
								tmpParam1.RegisterCallBacks(udGroupBox0_wca_ErrorCurrentValue);
							}
						}
					}
					else if( comp[i] != "" && comp[i] != string.Empty && comp[i] != null )
					{
						udGroupBox0_wca_ErrorCurrentValue.SetControlValue(null,comp[i]); 
					}
				}
				
				if(tmpParam1 != null)
				{
					udGroupBox0_wca_ErrorCurrentValue.SetLongToolTipText(tmpParam1.LongTip);
					udGroupBox0_wca_ErrorCurrentValue.SetShortTipText(tmpParam1.ShortTip);
				}
				i++;
			}			
			UpdateForUserLevel();
		}
	
		/// <summary>
		/// Detaches both inputs from the parameters recorded in their vFieldProp entries, choosing
		/// the unregister kind from comp just as setComponentProp chose the register kind. Because
		/// the recorded class and field are used, fields changed by UpdateFieldCallBacks are
		/// unregistered from their current parameter.
		/// </summary>
		public override void UnRegisterCallBacks()
		{	
			com.obdavio.dtmgen.csguilib.McFieldProp tmpProp = null;
			// Must list the same kinds, in the same order, as the comp array in setComponentProp.
			string[] comp = {"Misc_Output1Hart", ""};
			int index=-1, i=0;
			index = udGroupBox0_wca_OutputHart.getIndex();
			if(index >= 0 && index < vFieldProp.Count)
			{
				tmpProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[index];
			}
			if(tmpProp != null)
			{
				// If the recorded field no longer resolves, nothing is unregistered for this
				// input.
				com.obdavio.dtmgen.DTMOm.BaseConfigParam tmpParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tmpProp.sAppClassName,tmpProp.sAppClassFieldName);
				if(tmpParam!=null)
				{					
					if(comp[i]== "DefaultValue" )
					{
						tmpParam.UnRegisterCallBacksForDefault(udGroupBox0_wca_OutputHart);
					}
					else if(comp[i]== "Range" )
					{
						tmpParam.UnRegisterCallBacksForRange(udGroupBox0_wca_OutputHart);
					}
					else if(comp[i]== "Min")
					{
						tmpParam.UnRegisterCallBacksForMin(udGroupBox0_wca_OutputHart);
					}
					else if(comp[i]== "Max" )
					{
						tmpParam.UnRegisterCallBacksForMax(udGroupBox0_wca_OutputHart);
					}
					else
					{
						tmpParam.UnRegisterCallBacks(udGroupBox0_wca_OutputHart);
					}
				}
			}
			i++;
			// As in DetectInvalidParams, tmpProp keeps the first input's entry if this index is
			// out of range.
			index = udGroupBox0_wca_ErrorCurrentValue.getIndex();
			if(index >= 0 && index < vFieldProp.Count)
			{
				tmpProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[index];
			}
			if(tmpProp != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam tmpParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tmpProp.sAppClassName,tmpProp.sAppClassFieldName);
				if(tmpParam!=null)
				{					
					if(comp[i]== "DefaultValue" )
					{
						tmpParam.UnRegisterCallBacksForDefault(udGroupBox0_wca_ErrorCurrentValue);
					}
					else if(comp[i]== "Range" )
					{
						tmpParam.UnRegisterCallBacksForRange(udGroupBox0_wca_ErrorCurrentValue);
					}
					else if(comp[i]== "Min")
					{
						tmpParam.UnRegisterCallBacksForMin(udGroupBox0_wca_ErrorCurrentValue);
					}
					else if(comp[i]== "Max" )
					{
						tmpParam.UnRegisterCallBacksForMax(udGroupBox0_wca_ErrorCurrentValue);
					}
					else
					{
						tmpParam.UnRegisterCallBacks(udGroupBox0_wca_ErrorCurrentValue);
					}
				}
			}
			i++;
		}
	
		/// <summary>
		/// Sets each input's access from the vFieldProp entry's bEnabled and from the parameter's
		/// IsAccessible and IsEnabled. An inaccessible parameter on an enabled field becomes
		/// read-only and shows Locked, and a disabled field just becomes read-only. Otherwise the
		/// field is writable, editable only when the parameter is enabled, and shows the
		/// parameter's own value type.
		/// </summary>
		public override void UpdateForUserLevel()
		{			
			com.obdavio.dtmgen.csguilib.McFieldProp tmpProp=null;
			int Index=-1;
			Index = udGroupBox0_wca_OutputHart.getIndex();
			if(Index >= 0 && Index < vFieldProp.Count)
			{
				tmpProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[Index];
			}
			if(tmpProp  != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam tmpParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tmpProp.sAppClassName,tmpProp.sAppClassFieldName);
				if(tmpParam != null)
				{
					// For example, IsAccessible false with bEnabled true gives read-only plus
					// Locked, while bEnabled false gives read-only without touching the value
					// type, whatever IsAccessible is.
					if(!tmpParam.IsAccessible && tmpProp.bEnabled)
					{
						udGroupBox0_wca_OutputHart.SetReadOnly(true);
						udGroupBox0_wca_OutputHart.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
					}
					else if(!tmpProp.bEnabled)
					{
						udGroupBox0_wca_OutputHart.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_OutputHart.SetReadOnly(false);
					
						if(!tmpParam.IsEnabled)
						{
							udGroupBox0_wca_OutputHart.SetEditable(false);
						}
						else
						{
							udGroupBox0_wca_OutputHart.SetEditable(true);
						}
						// Only this branch copies the parameter's value type, so Invalid or
						// OutOfRange states appear only on writable fields.
						udGroupBox0_wca_OutputHart.SetValueType(tmpParam.ValueType);
					}
				}
			}
			Index = udGroupBox0_wca_ErrorCurrentValue.getIndex();
			if(Index >= 0 && Index < vFieldProp.Count)
			{
				tmpProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[Index];
			}
			if(tmpProp  != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam tmpParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tmpProp.sAppClassName,tmpProp.sAppClassFieldName);
				if(tmpParam != null)
				{
					if(!tmpParam.IsAccessible && tmpProp.bEnabled)
					{
						udGroupBox0_wca_ErrorCurrentValue.SetReadOnly(true);
						udGroupBox0_wca_ErrorCurrentValue.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
					}
					else if(!tmpProp.bEnabled)
					{
						udGroupBox0_wca_ErrorCurrentValue.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_ErrorCurrentValue.SetReadOnly(false);
					
						if(!tmpParam.IsEnabled)
						{
							udGroupBox0_wca_ErrorCurrentValue.SetEditable(false);
						}
						else
						{
							udGroupBox0_wca_ErrorCurrentValue.SetEditable(true);
						}
						udGroupBox0_wca_ErrorCurrentValue.SetValueType(tmpParam.ValueType);
					}
				}
			}
		}
		
		/// <summary>
		/// Draws the image for the first input whose parameter resolves, and found stops the second
		/// input from replacing it. If the first input is unbound, the second input's image is
		/// shown; no keyboard focus is moved here.
		/// </summary>
		void SetInitialFocus()
		{
			bool found = false;
			com.obdavio.dtmgen.csguilib.McFieldProp tmpProp = null;
			int Index = -1;
			Index = udGroupBox0_wca_OutputHart.getIndex();
			if(Index >= 0 && Index < vFieldProp.Count)
			{
				tmpProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[Index];
			}
			if(tmpProp != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam tmpParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tmpProp.sAppClassName,tmpProp.sAppClassFieldName);
				if(tmpParam != null && !found)
				{
					DrawImageInScreen(tmpParam);
					found = true;
				}
			}
			Index = udGroupBox0_wca_ErrorCurrentValue.getIndex();
			if(Index >= 0 && Index < vFieldProp.Count)
			{
				tmpProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[Index];
			}
			if(tmpProp != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam tmpParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tmpProp.sAppClassName,tmpProp.sAppClassFieldName);
				if(tmpParam != null && !found)
				{
					DrawImageInScreen(tmpParam);
					found = true;
				}
			}

		}
        	
		/// <summary>
		/// Gets the image for the parameter from the object returned by
		/// UserDTMConversion.GetUserDTMConversion, passing the image folder, and shows the result
		/// in parameterImage. path must already have been set by Init.
		/// </summary>
		private void DrawImageInScreen(com.obdavio.dtmgen.DTMOm.BaseVar Param)
		{
			System.Drawing.Bitmap img = null;
			UserDTMConversion converter =(UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
		    img = converter.DrawImageInScreen(Param, path);
		    parameterImage.Image = img;
		}
		public void DummyFunction()
		{
		}	
	}
}
