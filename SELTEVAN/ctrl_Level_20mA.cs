/*
 * Builds one parameter screen with three label and editor rows in a group box: a 20 mA level
 * value, its default and its range, with a picture panel beside them. gmodInit creates the
 * controls and AddPanels moves the group box into a scrolling left panel and the picture into a
 * right panel. Init then binds each editor to a configuration parameter through setApp and
 * listener registration. Row 0 resolves the class and field pair, and the two later rows reuse
 * that pair with default- and range-specific callbacks. The vFieldProp index stored on each editor
 * is the key that focus handling, user-level updates, invalid-value checks and unregistering use
 * to find the parameter again. SetIsWizardChild must run before Init, because it switches every
 * lookup to the class name with "_Setup" appended.
 */
namespace SELTEVAN
{
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using com.obdavio.dtmgen.csguilib;
	using com.obdavio.dtmgen.DTMOm;

	/// <summary>
	/// Members that are used but not declared here, such as vFieldProp, setApp, getWindowParent,
	/// getPanelParent, _ScreenTitle and bItemCheckStatus, come from UdBase. Each method handles the
	/// three rows in three aligned blocks in the same order: value, default, range. A change to one
	/// row's attribute array has to be made in setComponentProp, UpdateDisplayText,
	/// UnRegisterCallBacks and setVisualProp alike.
	/// </summary>
	public class ctrl_Level_20mA : com.obdavio.dtmgen.csguilib.UdBase 
	{
		/// <summary>
		/// Group box that holds all three rows. gmodInit adds it directly to this control, and
		/// AddPanels then moves it into parameterPanel. Its 127-pixel height is what AddPanels uses
		/// as the height of parameterPanel.
		/// </summary>
		public gu_JPanel udGroupBox0;
		/// <summary>
		/// Label for row 0. Its Text is later replaced with GlobalHashTable.GetString(StringId) in
		/// setComponentProp and in UpdateDisplayText.
		/// </summary>
		public gu_text udGroupBox0_st_wca_Level_20mA;
		/// <summary>
		/// Editor for row 0, the only row whose property string is resolved. Its stored index
		/// selects the vFieldProp entry for the level field.
		/// </summary>
		public ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified udGroupBox0_wca_Level_20mA;
		/// <summary>
		/// Label for row 1, the default-value row. It gets the 10 pt regular font from the
		/// DefaultValue branch instead of the bold font used for row 0.
		/// </summary>
		public gu_text udGroupBox0_st_wca_Level_20mADefault;
		/// <summary>
		/// Editor for row 1. It is bound to the same class and field as row 0, but is registered
		/// with the default-value callbacks.
		/// </summary>
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Level_20mADefault;
		/// <summary>
		/// Label for row 2, the range row.
		/// </summary>
		public gu_text udGroupBox0_st_wca_Level_20mARange;
		/// <summary>
		/// Editor for row 2. It is bound to the row 0 field and registered with the range
		/// callbacks.
		/// </summary>
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Level_20mARange;
		/// <summary>
		/// Picture shown in the right-hand panel. DrawImageInScreen replaces its Image whenever a
		/// row is focused, rebound or first shown.
		/// </summary>
		public gu_ParameterImage parameterImage;
		/// <summary>
		/// Vertical button list. Init initialises it with an empty list, and isMandFilled and
		/// makeAllViewOnly drive it.
		/// </summary>
		public gu_vertGroupButtonList VertGroupButtonList;
		/// <summary>
		/// Right-hand panel, docked right. It holds verticalPanel and parameterImage.
		/// </summary>
		public Panel imagePanel;
		/// <summary>
		/// Left-hand panel, docked to fill and auto-scrolling. It holds udGroupBox0.
		/// </summary>
		public Panel parameterPanel;
		/// <summary>
		/// Thin strip docked to the left edge of imagePanel. Init colours it with the separator
		/// colour.
		/// </summary>
		public Panel verticalPanel;
		/// <summary>
		/// Sender of the last button click, written by processButtonClick before it starts its
		/// thread.
		/// </summary>
		private object btnObj;
		/// <summary>
		/// Folder for the bitmaps, set in Init to DTMInstalledPath followed by "/Images/". It is
		/// empty until Init runs, so setComponentProp and DrawImageInScreen only find files after
		/// Init has set it.
		/// </summary>
		private string path= string.Empty;
		/// <summary>
		/// Enclosing panel, set through setPanelParent. While it is null, DetectInvalidParams and
		/// HandleInvalidValue have nowhere to report to and stay silent.
		/// </summary>
		public gu_JPanel panelParent = null;
		/// <summary>
		/// Set by SetIsWizardChild. When true, parameters are looked up under the "_Setup" class
		/// name and invalid states are reported upward. It has to be set before Init, because
		/// setComponentProp reads it while binding.
		/// </summary>
		private bool _IsWizardChild = false;

		/// <summary>
		/// Only builds and lays out the controls. Parameter binding waits for Init, because it
		/// needs the window parent.
		/// </summary>
		public ctrl_Level_20mA()
			: base()
		{
			// Creates every control, sets the initial bounds and finishes with AddPanels.
			gmodInit();
		}

		#region VisualControlCode
		/// <summary>
		/// Creates every control with fixed bounds, then calls AddPanels, which re-parents and
		/// re-sizes most of them. The bounds given to the panels here are therefore only starting
		/// values.
		/// </summary>
		private void gmodInit()
		{
			this.udGroupBox0=new gu_JPanel();
			// The row y positions 21, 56 and 82 used below fit inside this 127-pixel-high box.
			this.udGroupBox0.SetBounds(0, 0, 415, 127);
			this.udGroupBox0.setBorder("20mA Level");
			// This parent is temporary. AddPanels clears this.Controls and puts the group box into
			// parameterPanel instead.
			this.Controls.Add(this.udGroupBox0);
			this.udGroupBox0_st_wca_Level_20mA=new gu_text();
			this.udGroupBox0_st_wca_Level_20mA.SetBounds(16, 21, 139, 16);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_Level_20mA);
			this.udGroupBox0_st_wca_Level_20mA.Text="PL_20mA_Setting";
			// Row 0 editor at x=157. setComponentProp later moves it to Left=185, which leaves
			// room for the icon column.
			this.udGroupBox0_wca_Level_20mA=new ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified();
			this.udGroupBox0_wca_Level_20mA.SetBounds(157, 21, 180, 32);
			this.udGroupBox0_wca_Level_20mA.setDomain("d_String", 256);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Level_20mA);
			this.udGroupBox0_st_wca_Level_20mADefault=new gu_text();
			this.udGroupBox0_st_wca_Level_20mADefault.SetBounds(16, 56, 139, 16);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_Level_20mADefault);
			this.udGroupBox0_st_wca_Level_20mADefault.Text="MISC_Default_Value";
			// Rows 1 and 2 use the same editor type, one 200x23 in size. Row 0 uses a different
			// type, 180x32.
			this.udGroupBox0_wca_Level_20mADefault=new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			this.udGroupBox0_wca_Level_20mADefault.SetBounds(157, 56, 200, 23);
			this.udGroupBox0_wca_Level_20mADefault.setDomain("d_String", 256);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Level_20mADefault);
			this.udGroupBox0_st_wca_Level_20mARange=new gu_text();
			this.udGroupBox0_st_wca_Level_20mARange.SetBounds(16, 82, 139, 16);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_Level_20mARange);
			this.udGroupBox0_st_wca_Level_20mARange.Text="MISC_Range";
			this.udGroupBox0_wca_Level_20mARange=new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			this.udGroupBox0_wca_Level_20mARange.SetBounds(157, 82, 200, 23);
			this.udGroupBox0_wca_Level_20mARange.setDomain("d_String", 256);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Level_20mARange);
			this.parameterImage=new gu_ParameterImage();
			// The picture is not added to any parent here. AddPanels places it inside imagePanel.
			this.parameterImage.SetBounds(5, 127, 155, 280);
			// The button list gets no bounds or parent here. It only receives data through Init.
			this.VertGroupButtonList=new gu_vertGroupButtonList();
			this.imagePanel=new Panel();
			// The panel bounds below are placeholders, because AddPanels overwrites their location
			// and size and then docks them.
			this.imagePanel.SetBounds(420, 687, 160, 280);
			this.Controls.Add(this.imagePanel);
			this.parameterPanel=new Panel();
			this.parameterPanel.SetBounds(5, 687, 415, 1);
			this.Controls.Add(this.parameterPanel);
			this.verticalPanel=new Panel();
			this.verticalPanel.SetBounds(0, 407, 5, 280);
			// This runs before AddPanels, so this.Height is 968 when AddPanels sizes imagePanel
			// and verticalPanel from it.
			this.SetSize(586, 968);
			AddPanels();
		}
		/// <summary>
		/// Re-applies the bounds set in gmodInit without creating controls. Adding udGroupBox0 to
		/// this.Controls takes it out of parameterPanel, because a WinForms control has only one
		/// parent. After this call the group box no longer sits inside the docked, scrolling panel
		/// that AddPanels built.
		/// </summary>
		public void defaultSettings()
		{
			this.udGroupBox0.SetBounds(0, 0, 415, 127);
			this.udGroupBox0.setBorder("20mA Level");
			this.Controls.Add(this.udGroupBox0);
			this.udGroupBox0_st_wca_Level_20mA.SetBounds(16, 21, 139, 16);
			this.udGroupBox0_wca_Level_20mA.SetBounds(157, 21, 180, 32);
			this.udGroupBox0_st_wca_Level_20mADefault.SetBounds(16, 56, 139, 16);
			this.udGroupBox0_wca_Level_20mADefault.SetBounds(157, 56, 200, 23);
			this.udGroupBox0_st_wca_Level_20mARange.SetBounds(16, 82, 139, 16);
			this.udGroupBox0_wca_Level_20mARange.SetBounds(157, 82, 200, 23);
			this.parameterImage.SetBounds(5, 127, 155, 280);
			this.imagePanel.SetBounds(420, 687, 160, 280);
			this.parameterPanel.SetBounds(5, 687, 415, 1);
			this.verticalPanel.SetBounds(0, 407, 5, 280);
			this.SetSize(586, 968);
		}

		// Adds both the panels, panel-1 and panel-2
		public void AddPanels() 
		{
			// Clearing removes the group box that gmodInit added, so the group box ends up only
			// inside parameterPanel. Only the two panels remain as direct children.
			this.Controls.Clear();
			this.Controls.Add(imagePanel);
			this.Controls.Add(parameterPanel);
			this.parameterPanel.Location = new System.Drawing.Point(2, 0);
			// The left panel takes the group box height, 127 from gmodInit, before docking with
			// Fill stretches it.
			this.parameterPanel.Size = new System.Drawing.Size(415, this.udGroupBox0.Height);
			this.imagePanel.Location = new System.Drawing.Point(420, 0);
			// The right panel takes the full control height, 968 after SetSize in gmodInit, and is
			// 160 wide to fit the 155-wide picture plus the 5-wide strip.
			this.imagePanel.Size = new System.Drawing.Size(160, this.Height);
			this.parameterImage.Location = new System.Drawing.Point(5, 0);
			this.parameterImage.Size = new System.Drawing.Size(155, 280);
			this.verticalPanel.Location = new System.Drawing.Point(0,0);
			this.verticalPanel.Size = new System.Drawing.Size(5,this.Height);
			// The strip and the picture live inside imagePanel. The strip docks left and the
			// picture sits at x=5, just to its right.
			this.imagePanel.Controls.Add(verticalPanel);
			this.imagePanel.Controls.Add(parameterImage);
			this.parameterPanel.Controls.Add(udGroupBox0);
			// Docking is set only after all the explicit sizes above. Fill and Right then take
			// over the layout when the control is resized, and the explicit sizes act as starting
			// values.
			this.parameterPanel.Dock=System.Windows.Forms.DockStyle.Fill;
			this.imagePanel.Dock=System.Windows.Forms.DockStyle.Right;
			this.verticalPanel.Dock=System.Windows.Forms.DockStyle.Left;
			// Lets the group box scroll when the control is smaller than the rows need.
			this.parameterPanel.AutoScroll = true;
		}

		#endregion
		#region USER CODE

		/// <summary>
		/// Stores the wizard flag and passes it on to all three editors so that they match this
		/// screen. Call it before Init, since setComponentProp, DetectInvalidParams and
		/// HandleInvalidValue read the flag while they run.
		/// </summary>
		public void SetIsWizardChild(bool  wizardChild)
		{
			_IsWizardChild = wizardChild;
			this.udGroupBox0_wca_Level_20mA.SetIsWizardChild(wizardChild);
			this.udGroupBox0_wca_Level_20mADefault.SetIsWizardChild(wizardChild);
			this.udGroupBox0_wca_Level_20mARange.SetIsWizardChild(wizardChild);

		}
			
		/// <summary>
		/// Passes the mandatory check up to whoever owns this screen: the enclosing panel when one
		/// is set, otherwise the window parent. This control does not check any row itself.
		/// </summary>
		public override bool checkMandatory()
		{
			if(getPanelParent() != null)
			{
				return getPanelParent().checkMandatory();
			}
			else
			{
				return (getWindowParent().checkMandatory());
			}
		}
		/// <summary>
		/// Enables the group buttons and reports true whatever the rows contain.
		/// </summary>
		public bool isMandFilled()
		{
			VertGroupButtonList.setButtonState(true);
			return true;
		}
		/// <summary>
		/// Moves one control's listener registration from its current field to newFieldName. It
		/// looks up the control's vFieldProp entry, unregisters from the old parameter's attribute
		/// list given by attrType, registers on the new field's parameter and stores the new field
		/// name in the entry. attrType "DefaultValue", "Range", "Min" or "Max" picks the matching
		/// list, and any other value uses the general callbacks.
		/// </summary>
		public override void UpdateFieldCallBacks(int index,string newFieldName,string attrType)
		{
			McFieldProp oldFieldProp;
			// index is a position in udGroupBox0.Controls, not a row number. The group box holds
			// label 0, editor 0, label 1, editor 1, label 2 and editor 2, followed by the icon
			// boxes from setComponentProp, so for example index 3 is the row 1 editor.
			oldFieldProp=(McFieldProp)vFieldProp[((McIntComponent)(this.udGroupBox0.Controls[index])).getIndex()];
			// Without a field entry there is no class name to look up, so nothing is unregistered,
			// registered or renamed.
			if(oldFieldProp == null) return;
			BaseConfigParam param=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(oldFieldProp.sAppClassName,oldFieldProp.sAppClassFieldName);
			if(param != null)
			{
				if(attrType=="DefaultValue")
				{
					param.UnRegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0.Controls[index]);
				}
				else if(attrType=="Range")
				{
					param.UnRegisterCallBacksForRange((ListenerInterface)this.udGroupBox0.Controls[index]);
				}
				else if(attrType=="Min")
				{
					param.UnRegisterCallBacksForMin((ListenerInterface)this.udGroupBox0.Controls[index]);
				}
				else if(attrType=="Max")
				{
					param.UnRegisterCallBacksForMax((ListenerInterface)this.udGroupBox0.Controls[index]);
				}
				else 
				{
					param.UnRegisterCallBacks((ListenerInterface)this.udGroupBox0.Controls[index]);
				}
			}
			// The new parameter keeps the old entry's class name and changes only the field. If no
			// such field exists, the control ends up registered nowhere, but the entry is still
			// renamed below.
			param=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(oldFieldProp.sAppClassName,newFieldName);
			if(param != null)
			{
				if(attrType=="DefaultValue")
				{
					param.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0.Controls[index]);
				}
				else if(attrType=="Range")
				{
					param.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0.Controls[index]);
				}
				else if(attrType=="Min")
				{
					param.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0.Controls[index]);
				}
				else if(attrType=="Max")
				{
					param.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0.Controls[index]);
				}
				else 
				{
					param.RegisterCallBacks((ListenerInterface)this.udGroupBox0.Controls[index]);
					// Only the general-callback case redraws the picture. Attribute-specific
					// rebinding leaves the current picture in place.
					DrawImageInScreen(param);
				}
			}
			// Updating the name last keeps later lookups, such as focus handling and
			// UnRegisterCallBacks, pointed at the field the control is now registered on.
			oldFieldProp.sAppClassFieldName=newFieldName;
		}



		/// <summary>
		/// Binds the screen to its window parent and brings it to a usable state. The order
		/// matters: the parent and the image path come first, then the editors' own Init, then
		/// setComponentProp to bind parameters and fill vFieldProp, and only then the steps that
		/// read vFieldProp.
		/// </summary>
		public override void Init(McIntParent Parent,string ScreenTitle)
		{
			// Has to come first, because nearly every later step calls getWindowParent.
			setWindowParent(Parent);
			_ScreenTitle = ScreenTitle;
			
			// Colours come from the OEM customisation object of the main DTM object: separator
			// strip, parameter area, text and bitmap panel.
			verticalPanel.BackColor = Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterScreenSeparatorColor;
			this.BackColor = Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterAreaColor;
			this.ForeColor = Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.TextColor;
			imagePanel.BackColor = Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.BitmapPanelColor;
			this.parameterPanel.BackColor = Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterAreaColor;

			// path must be set before setComponentProp, which loads its four bitmaps from this
			// folder when it starts, and before any DrawImageInScreen call.
			path=getWindowParent().DTMInstalledPath;
			path+="/Images/";

			this.parameterImage.BorderStyle=BorderStyle.None;
			// Centres the parameter image inside the 155x280 box without scaling it.
			this.parameterImage.SizeMode=PictureBoxSizeMode.CenterImage;

			// Each editor is initialised with the parent before setComponentProp sets its window
			// parent, panel parent and index.
			udGroupBox0_wca_Level_20mA.Init(Parent);
			udGroupBox0_wca_Level_20mADefault.Init(Parent);
			udGroupBox0_wca_Level_20mARange.Init(Parent);
			// Binds the rows and records their vFieldProp indices. setVisualProp,
			// DetectInvalidParams, UpdateForUserLevel and SetInitialFocus all rely on those
			// indices.
			setComponentProp();
			setVisualProp();
			// addValidListeners is called before the button list is set up.
			addValidListeners();
			System.Collections.ArrayList anArray=new System.Collections.ArrayList();
			// The button list is initialised with an empty list, and this screen is given to it as
			// its button panel parent.
			VertGroupButtonList.Init(Parent,anArray);
			VertGroupButtonList.setButPanelParent(this);
			// In wizard mode this reports whether any bound row holds an invalid or out-of-range
			// value. Outside wizard mode it does nothing.
			DetectInvalidParams();
			UpdateForUserLevel();
			// Shows the picture for the first row that resolves to a parameter.
			SetInitialFocus();

			// wizComp.Init runs last and is handed the fully bound screen. UnInit undoes it with
			// wizComp.UnInit.
			WizardComputations wizComp = (WizardComputations)Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			wizComp.Init(this);
		}



		/// <summary>
		/// Counterpart of the last step of Init. It detaches this screen from the
		/// WizardComputations object of the main DTM object and does nothing when no window parent
		/// was ever set.
		/// </summary>
		public override void UnInit()
		{
			McIntParent theParent=this.getWindowParent();
			if(theParent != null)
			{
				WizardComputations wizComp = (WizardComputations)theParent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				wizComp.UnInit(this);
			}

		}

		/// <summary>
		/// Only in wizard mode: walks rows 0, 1 and 2 in order and stops at the first bound
		/// parameter whose value type is Invalid or OutOfRange, reporting true to panelParent. Only
		/// range and list parameters are tested. If all rows pass, it reports false, so a later
		/// call can clear an earlier invalid flag.
		/// </summary>
		public void DetectInvalidParams()
		{
			if(_IsWizardChild)
			{
				McFieldProp fldProp=null;
				int index=-1;

				// The stored index can be -1 or out of range when the row was never bound; the
				// bounds check keeps vFieldProp from being indexed with it.
				index= udGroupBox0_wca_Level_20mA.getIndex();
				if (index >= 0 && index <vFieldProp.Count)
				{
					fldProp = (McFieldProp)vFieldProp[index];
				}			
				if(fldProp != null )
				{
					BaseConfigParam param=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fldProp.sAppClassName,fldProp.sAppClassFieldName);
					if(param != null)
					{
						// The cast to RangeConfigParam is made only after GetParamType says the
						// parameter is a range parameter. The list branch below does the same with
						// ListConfigParam.
						if(param.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if( ((RangeConfigParam)param).ValueType == BaseConfigParam.eValueType.Invalid ||  ((RangeConfigParam)param).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}

								// The early return skips the remaining rows and the final false
								// report. For example, if row 0 is OutOfRange, rows 1 and 2 are
								// not looked at.
								return;
							}
						}				
						if(param.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if( ((ListConfigParam)param).ValueType == BaseConfigParam.eValueType.Invalid ||  ((ListConfigParam)param).ValueType == BaseConfigParam.eValueType.OutOfRange)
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
				// Row 1 looks up its own vFieldProp entry. Because row 1 is bound to the same
				// field as row 0, it normally resolves the same parameter.
				index= udGroupBox0_wca_Level_20mADefault.getIndex();
				if (index >= 0 && index <vFieldProp.Count)
				{
					fldProp = (McFieldProp)vFieldProp[index];
				}			
				if(fldProp != null )
				{
					BaseConfigParam param=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fldProp.sAppClassName,fldProp.sAppClassFieldName);
					if(param != null)
					{
						if(param.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if( ((RangeConfigParam)param).ValueType == BaseConfigParam.eValueType.Invalid ||  ((RangeConfigParam)param).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}

								return;
							}
						}				
						if(param.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if( ((ListConfigParam)param).ValueType == BaseConfigParam.eValueType.Invalid ||  ((ListConfigParam)param).ValueType == BaseConfigParam.eValueType.OutOfRange)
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
				// Row 2, the range row, checked the same way.
				index= udGroupBox0_wca_Level_20mARange.getIndex();
				if (index >= 0 && index <vFieldProp.Count)
				{
					fldProp = (McFieldProp)vFieldProp[index];
				}			
				if(fldProp != null )
				{
					BaseConfigParam param=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fldProp.sAppClassName,fldProp.sAppClassFieldName);
					if(param != null)
					{
						if(param.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if( ((RangeConfigParam)param).ValueType == BaseConfigParam.eValueType.Invalid ||  ((RangeConfigParam)param).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}

								return;
							}
						}				
						if(param.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if( ((ListConfigParam)param).ValueType == BaseConfigParam.eValueType.Invalid ||  ((ListConfigParam)param).ValueType == BaseConfigParam.eValueType.OutOfRange)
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

				// Reached only when no row returned early above, so the panel is told that the
				// values are valid.
				if(panelParent != null)
				{
					panelParent.HandleInvalidValue(false);
				}

			}
		}

		/// <summary>
		/// This function is responsible for displaying  different types of parameters .i.e.
		/// Min, Max etc, in the window screen.
		/// </summary>
		public override void setVisualProp()
		{
			// displayTypes must list the same attribute per row as valList in setComponentProp.
			// displayTypeIndex is advanced after each row so that it matches the row being
			// handled.
			string[] displayTypes ={"","DefaultValue","Range"};
			int displayTypeIndex=0;

//--------------------------------------------------------------

			getWindowParent().setVisibility(this, this.udGroupBox0_wca_Level_20mA,this.udGroupBox0_st_wca_Level_20mA);
			// Only Min or Max rows move the label to x=38 with width 100, which clears the icon
			// that setComponentProp places at x=19 for those rows. Rows with other types keep the
			// label where it is.
			if((displayTypes[displayTypeIndex]=="Min" || displayTypes[displayTypeIndex]=="Max"))			
			{
				this.udGroupBox0_st_wca_Level_20mA.Left=38;
				this.udGroupBox0_st_wca_Level_20mA.Width=100;
			}

			// Advancing the index after each row keeps displayTypes[i] paired with row i. Leaving
			// one advance out would shift every later row onto the wrong type.
			displayTypeIndex++;
//--------------------------------------------------------------

			getWindowParent().setVisibility(this, this.udGroupBox0_wca_Level_20mADefault,this.udGroupBox0_st_wca_Level_20mADefault);
			if((displayTypes[displayTypeIndex]=="Min" || displayTypes[displayTypeIndex]=="Max"))			
			{
				this.udGroupBox0_st_wca_Level_20mADefault.Left=38;
				this.udGroupBox0_st_wca_Level_20mADefault.Width=100;
			}

			displayTypeIndex++;
//--------------------------------------------------------------

			getWindowParent().setVisibility(this, this.udGroupBox0_wca_Level_20mARange,this.udGroupBox0_st_wca_Level_20mARange);
			if((displayTypes[displayTypeIndex]=="Min" || displayTypes[displayTypeIndex]=="Max"))			
			{
				this.udGroupBox0_st_wca_Level_20mARange.Left=38;
				this.udGroupBox0_st_wca_Level_20mARange.Width=100;
			}

			displayTypeIndex++;
		}

		public void setComponentProp() 
		{
			// The bitmaps are loaded from path, which Init sets beforehand, and new Bitmap throws
			// if a file is missing. default_value.bmp and range.bmp are used for DefaultValue and
			// Range rows, the from and to images for Min and Max rows.
			Bitmap def=new Bitmap(path+"default_value.bmp");
			Bitmap range=new Bitmap(path+"range.bmp");
			Bitmap mode=new Bitmap(path+"from_13px.bmp");
			Bitmap mode1=new Bitmap(path+"to_13px.bmp");

			int count=0;

//--------------------------------------------------------------

			string[] propArr ={"ConfigData::Level_20mA","::","::"};	
			string[] valList ={"","DefaultValue","Range"};
			bool[] mandFlgArr = {false,false,false};		
			bool[] editable  ={true,true,true};
			bool[] enabled  ={true,true,true};
			bool[] viewable  ={true,true,true};	
			// Each row's permission string is passed to setApp exactly as written, together with
			// the current mode, nCurrMode.
			string[] defaultdisableWhiteList ={
				 "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;","MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
				 "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"};
			count=0;
			// AppParam carries state between rows. The final else branch fills it from
			// Constants.resolve, and the later DefaultValue and Range rows bind to whatever pair
			// it holds at that point.
			string[] AppParam=null;		
			// Moving the editor to x=185 leaves a column at x=4 or x=19 for the 15x15 icon boxes
			// that attribute rows add.
			udGroupBox0_wca_Level_20mA.Left=185;
			udGroupBox0_wca_Level_20mA.setWindowParent(getWindowParent());
			// The editor gets this screen as its panel parent, so HandleInvalidValue calls from
			// the editor reach this class.
			udGroupBox0_wca_Level_20mA.setPanelParent(this);
			this.udGroupBox0_st_wca_Level_20mA.Text=GlobalHashTable.GetString(this.udGroupBox0_st_wca_Level_20mA.StringId);

			BaseConfigParam param=null;

			// valList[0] is empty, so row 0 skips the four attribute branches and takes the final
			// else. That branch is the only one that resolves propArr and so fills AppParam.
			if(valList[count]=="DefaultValue")
			{
				// DefaultValue rows add an icon box at x=4, level with the editor's top. The icon
				// box becomes an extra child of the group box after the labels and editors.
				PictureBox picBut=new PictureBox();;
				picBut.SetBounds(4,this.udGroupBox0_wca_Level_20mA.Top,15,15);
				this.udGroupBox0.Controls.Add(picBut);
				picBut.Image=def;

				// AppParam is null until some earlier row has resolved it. An attribute row
				// reached before that gets its icon but no binding or index.
				if(AppParam != null)
				{
					if(_IsWizardChild == true)
					{
						// In wizard mode the class name gains "_Setup": a resolved class X becomes
						// X_Setup, and the field name stays the same.
						string appClassName=AppParam[0] + "_Setup";
						param=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,AppParam[1]);
						if(param != null)
						{
							// The value setApp returns is stored on the editor with setIndex, and
							// getIndex later uses it as the position in vFieldProp. Every later
							// lookup for this row depends on this call having run.
							this.udGroupBox0_wca_Level_20mA.setIndex(setApp(appClassName,AppParam[1],mandFlgArr[count],editable[count],enabled[count],
								viewable[count],defaultdisableWhiteList[count],getWindowParent().nCurrMode,(BaseVar)param));
							// Default rows listen only to the default-value callbacks of the
							// parameter. UnRegisterCallBacks removes them again from that same
							// list.
							param.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_Level_20mA);
						}
					}
					else
					{
						param=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(AppParam[0],AppParam[1]);
						if(param != null)
						{
							this.udGroupBox0_wca_Level_20mA.setIndex(setApp(AppParam[0],AppParam[1],mandFlgArr[count],editable[count],enabled[count],
								viewable[count],defaultdisableWhiteList[count],getWindowParent().nCurrMode,(BaseVar)param));
							param.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_Level_20mA);
						}
				}
				}

				// Attribute rows use a 10 pt regular label, smaller than the 13 pt bold label of a
				// bound main row.
				this.udGroupBox0_st_wca_Level_20mA.Font=new Font("Arial",10,FontStyle.Regular);	
			}
			else if(valList[count]=="Range")
			{
				// Range rows match the DefaultValue layout, with the range bitmap in place of the
				// default one.
				PictureBox picBut=new PictureBox();
				picBut.SetBounds(4,this.udGroupBox0_wca_Level_20mA.Top,15,15);
				this.udGroupBox0.Controls.Add(picBut);
				picBut.Image=range;

				if(AppParam != null)
				{
					if(_IsWizardChild == true)
					{
						string appClassName=AppParam[0] + "_Setup";
						param=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,AppParam[1]);
						if(param != null)
						{
							this.udGroupBox0_wca_Level_20mA.setIndex(setApp(appClassName,AppParam[1],mandFlgArr[count],editable[count],enabled[count],
								viewable[count],defaultdisableWhiteList[count],getWindowParent().nCurrMode,(BaseVar)param));
							param.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_Level_20mA);
						}
					}
					else
					{
						param=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(AppParam[0],AppParam[1]);
						if(param != null)
						{
							this.udGroupBox0_wca_Level_20mA.setIndex(setApp(AppParam[0],AppParam[1],mandFlgArr[count],editable[count],enabled[count],
								viewable[count],defaultdisableWhiteList[count],getWindowParent().nCurrMode,(BaseVar)param));
							param.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_Level_20mA);
						}
					}
				}
				this.udGroupBox0_st_wca_Level_20mA.Font=new Font("Arial",10,FontStyle.Regular);
			}		
			else if(valList[count]=="Min")
			{
				// Min and Max rows indent the icon to x=19, where DefaultValue and Range rows use
				// x=4.
				PictureBox picBut=new PictureBox();
				picBut.SetBounds(19,this.udGroupBox0_wca_Level_20mA.Top,15,15);
				this.udGroupBox0.Controls.Add(picBut);
				picBut.Image=mode;
				
				if(AppParam != null)
				{
					if(_IsWizardChild == true)
					{
						string appClassName=AppParam[0] + "_Setup";
						param=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,AppParam[1]);
						if(param != null)
						{
							this.udGroupBox0_wca_Level_20mA.setIndex(setApp(appClassName,AppParam[1],mandFlgArr[count],editable[count],enabled[count],
								viewable[count],defaultdisableWhiteList[count],getWindowParent().nCurrMode,(BaseVar)param));
							param.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_Level_20mA);
						}
					}
					else
					{
						param=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(AppParam[0],AppParam[1]);
						if(param != null)
						{
							this.udGroupBox0_wca_Level_20mA.setIndex(setApp(AppParam[0],AppParam[1],mandFlgArr[count],editable[count],enabled[count],
								viewable[count],defaultdisableWhiteList[count],getWindowParent().nCurrMode,(BaseVar)param));
							param.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_Level_20mA);
						}
					}
				}

				this.udGroupBox0_st_wca_Level_20mA.Font=new Font("Arial",10,FontStyle.Regular);	
			}			
			else if(valList[count]=="Max")
			{
				PictureBox picBut=new PictureBox();
				picBut.SetBounds(19,this.udGroupBox0_wca_Level_20mA.Top,15,15);
				this.udGroupBox0.Controls.Add(picBut);
				picBut.Image=mode1;

				if(AppParam != null)
				{
					if(_IsWizardChild == true)
					{
						string appClassName=AppParam[0] + "_Setup";
						param=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,AppParam[1]);
						if(param != null)
						{
							this.udGroupBox0_wca_Level_20mA.setIndex(setApp(appClassName,AppParam[1],mandFlgArr[count],editable[count],enabled[count],
								viewable[count],defaultdisableWhiteList[count],getWindowParent().nCurrMode,(BaseVar)param));
							param.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_Level_20mA);
						}
					}
					else
					{
						param=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(AppParam[0],AppParam[1]);
						if(param != null)
						{
							this.udGroupBox0_wca_Level_20mA.setIndex(setApp(AppParam[0],AppParam[1],mandFlgArr[count],editable[count],enabled[count],
								viewable[count],defaultdisableWhiteList[count],getWindowParent().nCurrMode,(BaseVar)param));
							param.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_Level_20mA);
						}
					}
				}

				this.udGroupBox0_st_wca_Level_20mA.Font=new Font("Arial",10,FontStyle.Regular);	
			}
			else 
			{
				// For the editor types listed here, the window's help keyword is set to the
				// translated screen title.
				if(
					udGroupBox0_wca_Level_20mA.thisType =="DTMTallSle" ||
					udGroupBox0_wca_Level_20mA.thisType =="DTMSle_LongUnit" ||
					udGroupBox0_wca_Level_20mA.thisType =="DTMCombo" ||
					udGroupBox0_wca_Level_20mA.thisType =="DTMComboLong" ||
					udGroupBox0_wca_Level_20mA.thisType =="DTMSle" ||
					udGroupBox0_wca_Level_20mA.thisType =="DTMComboWithUnit" ||
					udGroupBox0_wca_Level_20mA.thisType =="DTMSle_Density" ||
					udGroupBox0_wca_Level_20mA.thisType =="DTMSle_LongUnit" ||
					udGroupBox0_wca_Level_20mA.thisType =="DTMSleApplicationMode" ||
					udGroupBox0_wca_Level_20mA.thisType =="DTMTallCombo" ||
					udGroupBox0_wca_Level_20mA.thisType =="DTMTallSle_LongUnit")
				{
						getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
				}
				// Resolves the "Class::Field" property string into the pair used below: element 0
				// is the class name and element 1 is the field name.
				AppParam = Constants.resolve(propArr[count]);
				// Binding needs both parts non-empty. When either part is empty, control falls
				// through to the else-if at the end of this branch.
				if(AppParam[0]!="" && AppParam[0] != null && AppParam[0] != string.Empty && AppParam[1]!="" && AppParam[1] != null && AppParam[1] != string.Empty)
				{
					if(_IsWizardChild == true)
					{
						string appClassName=AppParam[0] + "_Setup";
						param=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,AppParam[1]);
						// The editor's AppClassName and AppFieldName are set even when the lookup
						// below finds no parameter. In that case no index or callback is set.
						udGroupBox0_wca_Level_20mA.AppClassName = appClassName;
						udGroupBox0_wca_Level_20mA.AppFieldName = AppParam[1];
						if(param != null)
						{
							// Main rows register for the general callbacks with RegisterCallBacks,
							// not for attribute-specific ones.
							this.udGroupBox0_wca_Level_20mA.setIndex(setApp(appClassName,AppParam[1],mandFlgArr[count],editable[count],enabled[count],
								viewable[count],defaultdisableWhiteList[count],getWindowParent().nCurrMode,(BaseVar)param));
							param.RegisterCallBacks((ListenerInterface)this.udGroupBox0_wca_Level_20mA);
						}
					}
					else
					{
						param=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(AppParam[0],AppParam[1]);
						udGroupBox0_wca_Level_20mA.AppClassName = AppParam[0];
						udGroupBox0_wca_Level_20mA.AppFieldName = AppParam[1];
						if(param != null)
						{
							this.udGroupBox0_wca_Level_20mA.setIndex(setApp(AppParam[0],AppParam[1],mandFlgArr[count],editable[count],enabled[count],
								viewable[count],defaultdisableWhiteList[count],getWindowParent().nCurrMode,(BaseVar)param));
							param.RegisterCallBacks((ListenerInterface)this.udGroupBox0_wca_Level_20mA);
						}
					}
				// A bound main row gets a 13 pt bold label as tall as its editor and 164 wide,
				// which ends just short of the editor at x=185.
				this.udGroupBox0_st_wca_Level_20mA.Font=new Font("Arial",13,FontStyle.Bold);	
				this.udGroupBox0_st_wca_Level_20mA.Height=this.udGroupBox0_wca_Level_20mA.Height;
				this.udGroupBox0_st_wca_Level_20mA.Width=164;
				// count < valList.Length-1 keeps the look-ahead inside the array. For the last
				// row, count=2 and Length-1=2, so valList[3] is never read.
				if(count<valList.Length-1 && valList[count+1]=="Min")
				{
					if(udGroupBox0_wca_Level_20mA.thisType =="DTMTallSle" || udGroupBox0_wca_Level_20mA.thisType =="DTMSle_LongUnit")
					{
						// A Min row that follows sets the main editor height to 39 for the tall
						// single-line types and to 22 for all others.
						this.udGroupBox0_wca_Level_20mA.Height=39;
					}
					else
					{
					
						this.udGroupBox0_wca_Level_20mA.Height=22;
					}
				}
				}
				else if(valList[count]!="" && valList[count] != string.Empty &&  valList[count] !=null)
				{
					// When the names do not resolve and the row has a literal valList text that is
					// not one of the four attribute types, that text is shown as the editor's
					// value. An empty text leaves the editor alone.
					this.udGroupBox0_wca_Level_20mA.SetControlValue(null,valList[count]);
				}
			}

			// A mandatory row gets "*" appended to its label. mandFlgArr is all false here, so no
			// label changes.
			if(mandFlgArr[count])
			{
				string sTitle=this.udGroupBox0_st_wca_Level_20mA.Text;
				string sText=sTitle+"*";
				this.udGroupBox0_st_wca_Level_20mA.Text=sText;
			}	
			
			// param stays null when the row was not bound or the lookup failed, and the tooltips
			// are then left as they were.
			if(param != null)
			{
				this.udGroupBox0_wca_Level_20mA.SetLongToolTipText(param.LongTip);
				this.udGroupBox0_wca_Level_20mA.SetShortTipText(param.ShortTip);
			}

			udGroupBox0_wca_Level_20mA.setWindowParent(getWindowParent());
			// enabled[0] is true, so this first makes the editor writable. UpdateForUserLevel may
			// make it read-only again later from the parameter's state.
			this.udGroupBox0_wca_Level_20mA.SetReadOnly(!enabled[count]);
			// count moves to 1, so every array index in the next block refers to the default-value
			// row.
			count++;

//--------------------------------------------------------------

			this.udGroupBox0_wca_Level_20mADefault.Left=185;
			udGroupBox0_wca_Level_20mADefault.setWindowParent(getWindowParent());
			// Same setup as row 0: fixed x=185, window parent and this screen as panel parent,
			// before any binding.
			udGroupBox0_wca_Level_20mADefault.setPanelParent(this);
			this.udGroupBox0_st_wca_Level_20mADefault.Text=GlobalHashTable.GetString(this.udGroupBox0_st_wca_Level_20mADefault.StringId);

			BaseConfigParam param1=null;

			// valList[1] is "DefaultValue", so this row takes this branch. AppParam still holds
			// row 0's resolved pair, so the row binds to that same field with default-value
			// callbacks; the "::" in propArr[1] is never resolved.
			if(valList[count]=="DefaultValue")
			{
				PictureBox picBut=new PictureBox();;
				picBut.SetBounds(4,this.udGroupBox0_wca_Level_20mADefault.Top,15,15);
				this.udGroupBox0.Controls.Add(picBut);
				picBut.Image=def;

				if(AppParam != null)
				{
					if(_IsWizardChild == true)
					{
						string appClassName=AppParam[0] + "_Setup";
						param1=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,AppParam[1]);
						if(param1 != null)
						{
							// The index that setApp returns here is a separate vFieldProp entry
							// from row 0's, even though it refers to the same class and field.
							this.udGroupBox0_wca_Level_20mADefault.setIndex(setApp(appClassName,AppParam[1],mandFlgArr[count],editable[count],enabled[count],
								viewable[count],defaultdisableWhiteList[count],getWindowParent().nCurrMode,(BaseVar)param1));
							param1.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_Level_20mADefault);
						}
					}
					else
					{
						param1=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(AppParam[0],AppParam[1]);
						if(param1 != null)
						{
							this.udGroupBox0_wca_Level_20mADefault.setIndex(setApp(AppParam[0],AppParam[1],mandFlgArr[count],editable[count],enabled[count],
								viewable[count],defaultdisableWhiteList[count],getWindowParent().nCurrMode,(BaseVar)param1));
							param1.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_Level_20mADefault);
						}
				}
				}

				this.udGroupBox0_st_wca_Level_20mADefault.Font=new Font("Arial",10,FontStyle.Regular);	
			}
			else if(valList[count]=="Range")
			{
				PictureBox picBut=new PictureBox();
				picBut.SetBounds(4,this.udGroupBox0_wca_Level_20mADefault.Top,15,15);
				this.udGroupBox0.Controls.Add(picBut);
				picBut.Image=range;

				if(AppParam != null)
				{
					if(_IsWizardChild == true)
					{
						string appClassName=AppParam[0] + "_Setup";
						param1=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,AppParam[1]);
						if(param1 != null)
						{
							this.udGroupBox0_wca_Level_20mADefault.setIndex(setApp(appClassName,AppParam[1],mandFlgArr[count],editable[count],enabled[count],
								viewable[count],defaultdisableWhiteList[count],getWindowParent().nCurrMode,(BaseVar)param1));
							param1.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_Level_20mADefault);
						}
					}
					else
					{
						param1=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(AppParam[0],AppParam[1]);
						if(param1 != null)
						{
							this.udGroupBox0_wca_Level_20mADefault.setIndex(setApp(AppParam[0],AppParam[1],mandFlgArr[count],editable[count],enabled[count],
								viewable[count],defaultdisableWhiteList[count],getWindowParent().nCurrMode,(BaseVar)param1));
							param1.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_Level_20mADefault);
						}
					}
				}
				this.udGroupBox0_st_wca_Level_20mADefault.Font=new Font("Arial",10,FontStyle.Regular);
			}		
			else if(valList[count]=="Min")
			{
				PictureBox picBut=new PictureBox();
				picBut.SetBounds(19,this.udGroupBox0_wca_Level_20mADefault.Top,15,15);
				this.udGroupBox0.Controls.Add(picBut);
				picBut.Image=mode;
				
				if(AppParam != null)
				{
					if(_IsWizardChild == true)
					{
						string appClassName=AppParam[0] + "_Setup";
						param1=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,AppParam[1]);
						if(param1 != null)
						{
							this.udGroupBox0_wca_Level_20mADefault.setIndex(setApp(appClassName,AppParam[1],mandFlgArr[count],editable[count],enabled[count],
								viewable[count],defaultdisableWhiteList[count],getWindowParent().nCurrMode,(BaseVar)param1));
							param1.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_Level_20mADefault);
						}
					}
					else
					{
						param1=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(AppParam[0],AppParam[1]);
						if(param1 != null)
						{
							this.udGroupBox0_wca_Level_20mADefault.setIndex(setApp(AppParam[0],AppParam[1],mandFlgArr[count],editable[count],enabled[count],
								viewable[count],defaultdisableWhiteList[count],getWindowParent().nCurrMode,(BaseVar)param1));
							param1.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_Level_20mADefault);
						}
					}
				}

				this.udGroupBox0_st_wca_Level_20mADefault.Font=new Font("Arial",10,FontStyle.Regular);	
			}			
			else if(valList[count]=="Max")
			{
				PictureBox picBut=new PictureBox();
				picBut.SetBounds(19,this.udGroupBox0_wca_Level_20mADefault.Top,15,15);
				this.udGroupBox0.Controls.Add(picBut);
				picBut.Image=mode1;

				if(AppParam != null)
				{
					if(_IsWizardChild == true)
					{
						string appClassName=AppParam[0] + "_Setup";
						param1=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,AppParam[1]);
						if(param1 != null)
						{
							this.udGroupBox0_wca_Level_20mADefault.setIndex(setApp(appClassName,AppParam[1],mandFlgArr[count],editable[count],enabled[count],
								viewable[count],defaultdisableWhiteList[count],getWindowParent().nCurrMode,(BaseVar)param1));
							param1.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_Level_20mADefault);
						}
					}
					else
					{
						param1=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(AppParam[0],AppParam[1]);
						if(param1 != null)
						{
							this.udGroupBox0_wca_Level_20mADefault.setIndex(setApp(AppParam[0],AppParam[1],mandFlgArr[count],editable[count],enabled[count],
								viewable[count],defaultdisableWhiteList[count],getWindowParent().nCurrMode,(BaseVar)param1));
							param1.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_Level_20mADefault);
						}
					}
				}

				this.udGroupBox0_st_wca_Level_20mADefault.Font=new Font("Arial",10,FontStyle.Regular);	
			}
			else 
			{
				if(
					udGroupBox0_wca_Level_20mADefault.thisType =="DTMTallSle" ||
					udGroupBox0_wca_Level_20mADefault.thisType =="DTMSle_LongUnit" ||
					udGroupBox0_wca_Level_20mADefault.thisType =="DTMCombo" ||
					udGroupBox0_wca_Level_20mADefault.thisType =="DTMComboLong" ||
					udGroupBox0_wca_Level_20mADefault.thisType =="DTMSle" ||
					udGroupBox0_wca_Level_20mADefault.thisType =="DTMComboWithUnit" ||
					udGroupBox0_wca_Level_20mADefault.thisType =="DTMSle_Density" ||
					udGroupBox0_wca_Level_20mADefault.thisType =="DTMSle_LongUnit" ||
					udGroupBox0_wca_Level_20mADefault.thisType =="DTMSleApplicationMode" ||
					udGroupBox0_wca_Level_20mADefault.thisType =="DTMTallCombo" ||
					udGroupBox0_wca_Level_20mADefault.thisType =="DTMTallSle_LongUnit")
				{
						getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
				}
				// Not reached with the current valList, since row 1 is "DefaultValue". It would
				// run only if valList[1] were changed to a main-row entry.
				AppParam = Constants.resolve(propArr[count]);
				if(AppParam[0]!="" && AppParam[0] != null && AppParam[0] != string.Empty && AppParam[1]!="" && AppParam[1] != null && AppParam[1] != string.Empty)
				{
					if(_IsWizardChild == true)
					{
						string appClassName=AppParam[0] + "_Setup";
						param1=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,AppParam[1]);
						udGroupBox0_wca_Level_20mADefault.AppClassName = appClassName;
						udGroupBox0_wca_Level_20mADefault.AppFieldName = AppParam[1];
						if(param1 != null)
						{
							this.udGroupBox0_wca_Level_20mADefault.setIndex(setApp(appClassName,AppParam[1],mandFlgArr[count],editable[count],enabled[count],
								viewable[count],defaultdisableWhiteList[count],getWindowParent().nCurrMode,(BaseVar)param1));
							param1.RegisterCallBacks((ListenerInterface)this.udGroupBox0_wca_Level_20mADefault);
						}
					}
					else
					{
						param1=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(AppParam[0],AppParam[1]);
						udGroupBox0_wca_Level_20mADefault.AppClassName = AppParam[0];
						udGroupBox0_wca_Level_20mADefault.AppFieldName = AppParam[1];
						if(param1 != null)
						{
							this.udGroupBox0_wca_Level_20mADefault.setIndex(setApp(AppParam[0],AppParam[1],mandFlgArr[count],editable[count],enabled[count],
								viewable[count],defaultdisableWhiteList[count],getWindowParent().nCurrMode,(BaseVar)param1));
							param1.RegisterCallBacks((ListenerInterface)this.udGroupBox0_wca_Level_20mADefault);
						}
					}
				this.udGroupBox0_st_wca_Level_20mADefault.Font=new Font("Arial",13,FontStyle.Bold);	
				this.udGroupBox0_st_wca_Level_20mADefault.Height=this.udGroupBox0_wca_Level_20mADefault.Height;
				this.udGroupBox0_st_wca_Level_20mADefault.Width=164;
				if(count<valList.Length-1 && valList[count+1]=="Min")
				{
					if(udGroupBox0_wca_Level_20mADefault.thisType =="DTMTallSle" || udGroupBox0_wca_Level_20mADefault.thisType =="DTMSle_LongUnit")
					{
						this.udGroupBox0_wca_Level_20mADefault.Height=39;
					}
					else
					{
					
						this.udGroupBox0_wca_Level_20mADefault.Height=22;
					}
				}
				}
				else if(valList[count]!="" && valList[count] != string.Empty &&  valList[count] !=null)
				{
					this.udGroupBox0_wca_Level_20mADefault.SetControlValue(null,valList[count]);
				}
			}

			if(mandFlgArr[count])
			{
				string sTitle=this.udGroupBox0_st_wca_Level_20mADefault.Text;
				string sText=sTitle+"*";
				this.udGroupBox0_st_wca_Level_20mADefault.Text=sText;
			}	
			
			if(param1 != null)
			{
				this.udGroupBox0_wca_Level_20mADefault.SetLongToolTipText(param1.LongTip);
				this.udGroupBox0_wca_Level_20mADefault.SetShortTipText(param1.ShortTip);
			}

			udGroupBox0_wca_Level_20mADefault.setWindowParent(getWindowParent());
			// Row 1 is made writable because enabled[1] is true.
			this.udGroupBox0_wca_Level_20mADefault.SetReadOnly(!enabled[count]);
			// count moves to 2 for the range row.
			count++;

//--------------------------------------------------------------

			this.udGroupBox0_wca_Level_20mARange.Left=185;
			udGroupBox0_wca_Level_20mARange.setWindowParent(getWindowParent());
			udGroupBox0_wca_Level_20mARange.setPanelParent(this);
			this.udGroupBox0_st_wca_Level_20mARange.Text=GlobalHashTable.GetString(this.udGroupBox0_st_wca_Level_20mARange.StringId);

			BaseConfigParam param2=null;

			// valList[2] is "Range", so this row skips this branch and takes the Range branch
			// below.
			if(valList[count]=="DefaultValue")
			{
				PictureBox picBut=new PictureBox();;
				picBut.SetBounds(4,this.udGroupBox0_wca_Level_20mARange.Top,15,15);
				this.udGroupBox0.Controls.Add(picBut);
				picBut.Image=def;

				if(AppParam != null)
				{
					if(_IsWizardChild == true)
					{
						string appClassName=AppParam[0] + "_Setup";
						param2=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,AppParam[1]);
						if(param2 != null)
						{
							this.udGroupBox0_wca_Level_20mARange.setIndex(setApp(appClassName,AppParam[1],mandFlgArr[count],editable[count],enabled[count],
								viewable[count],defaultdisableWhiteList[count],getWindowParent().nCurrMode,(BaseVar)param2));
							param2.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_Level_20mARange);
						}
					}
					else
					{
						param2=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(AppParam[0],AppParam[1]);
						if(param2 != null)
						{
							this.udGroupBox0_wca_Level_20mARange.setIndex(setApp(AppParam[0],AppParam[1],mandFlgArr[count],editable[count],enabled[count],
								viewable[count],defaultdisableWhiteList[count],getWindowParent().nCurrMode,(BaseVar)param2));
							param2.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_Level_20mARange);
						}
				}
				}

				this.udGroupBox0_st_wca_Level_20mARange.Font=new Font("Arial",10,FontStyle.Regular);	
			}
			else if(valList[count]=="Range")
			{
				// Range icon at x=4 beside the range editor. AppParam is still the pair from row
				// 0.
				PictureBox picBut=new PictureBox();
				picBut.SetBounds(4,this.udGroupBox0_wca_Level_20mARange.Top,15,15);
				this.udGroupBox0.Controls.Add(picBut);
				picBut.Image=range;

				if(AppParam != null)
				{
					if(_IsWizardChild == true)
					{
						string appClassName=AppParam[0] + "_Setup";
						param2=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,AppParam[1]);
						if(param2 != null)
						{
							this.udGroupBox0_wca_Level_20mARange.setIndex(setApp(appClassName,AppParam[1],mandFlgArr[count],editable[count],enabled[count],
								viewable[count],defaultdisableWhiteList[count],getWindowParent().nCurrMode,(BaseVar)param2));
							// The range editor listens only to the range callbacks of the
							// parameter. UnRegisterCallBacks removes exactly that registration for
							// row 2.
							param2.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_Level_20mARange);
						}
					}
					else
					{
						param2=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(AppParam[0],AppParam[1]);
						if(param2 != null)
						{
							this.udGroupBox0_wca_Level_20mARange.setIndex(setApp(AppParam[0],AppParam[1],mandFlgArr[count],editable[count],enabled[count],
								viewable[count],defaultdisableWhiteList[count],getWindowParent().nCurrMode,(BaseVar)param2));
							param2.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_Level_20mARange);
						}
					}
				}
				this.udGroupBox0_st_wca_Level_20mARange.Font=new Font("Arial",10,FontStyle.Regular);
			}		
			else if(valList[count]=="Min")
			{
				PictureBox picBut=new PictureBox();
				picBut.SetBounds(19,this.udGroupBox0_wca_Level_20mARange.Top,15,15);
				this.udGroupBox0.Controls.Add(picBut);
				picBut.Image=mode;
				
				if(AppParam != null)
				{
					if(_IsWizardChild == true)
					{
						string appClassName=AppParam[0] + "_Setup";
						param2=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,AppParam[1]);
						if(param2 != null)
						{
							this.udGroupBox0_wca_Level_20mARange.setIndex(setApp(appClassName,AppParam[1],mandFlgArr[count],editable[count],enabled[count],
								viewable[count],defaultdisableWhiteList[count],getWindowParent().nCurrMode,(BaseVar)param2));
							param2.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_Level_20mARange);
						}
					}
					else
					{
						param2=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(AppParam[0],AppParam[1]);
						if(param2 != null)
						{
							this.udGroupBox0_wca_Level_20mARange.setIndex(setApp(AppParam[0],AppParam[1],mandFlgArr[count],editable[count],enabled[count],
								viewable[count],defaultdisableWhiteList[count],getWindowParent().nCurrMode,(BaseVar)param2));
							param2.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_Level_20mARange);
						}
					}
				}

				this.udGroupBox0_st_wca_Level_20mARange.Font=new Font("Arial",10,FontStyle.Regular);	
			}			
			else if(valList[count]=="Max")
			{
				PictureBox picBut=new PictureBox();
				picBut.SetBounds(19,this.udGroupBox0_wca_Level_20mARange.Top,15,15);
				this.udGroupBox0.Controls.Add(picBut);
				picBut.Image=mode1;

				if(AppParam != null)
				{
					if(_IsWizardChild == true)
					{
						string appClassName=AppParam[0] + "_Setup";
						param2=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,AppParam[1]);
						if(param2 != null)
						{
							this.udGroupBox0_wca_Level_20mARange.setIndex(setApp(appClassName,AppParam[1],mandFlgArr[count],editable[count],enabled[count],
								viewable[count],defaultdisableWhiteList[count],getWindowParent().nCurrMode,(BaseVar)param2));
							param2.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_Level_20mARange);
						}
					}
					else
					{
						param2=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(AppParam[0],AppParam[1]);
						if(param2 != null)
						{
							this.udGroupBox0_wca_Level_20mARange.setIndex(setApp(AppParam[0],AppParam[1],mandFlgArr[count],editable[count],enabled[count],
								viewable[count],defaultdisableWhiteList[count],getWindowParent().nCurrMode,(BaseVar)param2));
							param2.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_Level_20mARange);
						}
					}
				}

				this.udGroupBox0_st_wca_Level_20mARange.Font=new Font("Arial",10,FontStyle.Regular);	
			}
			else 
			{
				if(
					udGroupBox0_wca_Level_20mARange.thisType =="DTMTallSle" ||
					udGroupBox0_wca_Level_20mARange.thisType =="DTMSle_LongUnit" ||
					udGroupBox0_wca_Level_20mARange.thisType =="DTMCombo" ||
					udGroupBox0_wca_Level_20mARange.thisType =="DTMComboLong" ||
					udGroupBox0_wca_Level_20mARange.thisType =="DTMSle" ||
					udGroupBox0_wca_Level_20mARange.thisType =="DTMComboWithUnit" ||
					udGroupBox0_wca_Level_20mARange.thisType =="DTMSle_Density" ||
					udGroupBox0_wca_Level_20mARange.thisType =="DTMSle_LongUnit" ||
					udGroupBox0_wca_Level_20mARange.thisType =="DTMSleApplicationMode" ||
					udGroupBox0_wca_Level_20mARange.thisType =="DTMTallCombo" ||
					udGroupBox0_wca_Level_20mARange.thisType =="DTMTallSle_LongUnit")
				{
						getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
				}
				AppParam = Constants.resolve(propArr[count]);
				if(AppParam[0]!="" && AppParam[0] != null && AppParam[0] != string.Empty && AppParam[1]!="" && AppParam[1] != null && AppParam[1] != string.Empty)
				{
					if(_IsWizardChild == true)
					{
						string appClassName=AppParam[0] + "_Setup";
						param2=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,AppParam[1]);
						udGroupBox0_wca_Level_20mARange.AppClassName = appClassName;
						udGroupBox0_wca_Level_20mARange.AppFieldName = AppParam[1];
						if(param2 != null)
						{
							this.udGroupBox0_wca_Level_20mARange.setIndex(setApp(appClassName,AppParam[1],mandFlgArr[count],editable[count],enabled[count],
								viewable[count],defaultdisableWhiteList[count],getWindowParent().nCurrMode,(BaseVar)param2));
							param2.RegisterCallBacks((ListenerInterface)this.udGroupBox0_wca_Level_20mARange);
						}
					}
					else
					{
						param2=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(AppParam[0],AppParam[1]);
						udGroupBox0_wca_Level_20mARange.AppClassName = AppParam[0];
						udGroupBox0_wca_Level_20mARange.AppFieldName = AppParam[1];
						if(param2 != null)
						{
							this.udGroupBox0_wca_Level_20mARange.setIndex(setApp(AppParam[0],AppParam[1],mandFlgArr[count],editable[count],enabled[count],
								viewable[count],defaultdisableWhiteList[count],getWindowParent().nCurrMode,(BaseVar)param2));
							param2.RegisterCallBacks((ListenerInterface)this.udGroupBox0_wca_Level_20mARange);
						}
					}
				this.udGroupBox0_st_wca_Level_20mARange.Font=new Font("Arial",13,FontStyle.Bold);	
				this.udGroupBox0_st_wca_Level_20mARange.Height=this.udGroupBox0_wca_Level_20mARange.Height;
				this.udGroupBox0_st_wca_Level_20mARange.Width=164;
				if(count<valList.Length-1 && valList[count+1]=="Min")
				{
					if(udGroupBox0_wca_Level_20mARange.thisType =="DTMTallSle" || udGroupBox0_wca_Level_20mARange.thisType =="DTMSle_LongUnit")
					{
						this.udGroupBox0_wca_Level_20mARange.Height=39;
					}
					else
					{
					
						this.udGroupBox0_wca_Level_20mARange.Height=22;
					}
				}
				}
				else if(valList[count]!="" && valList[count] != string.Empty &&  valList[count] !=null)
				{
					this.udGroupBox0_wca_Level_20mARange.SetControlValue(null,valList[count]);
				}
			}

			if(mandFlgArr[count])
			{
				string sTitle=this.udGroupBox0_st_wca_Level_20mARange.Text;
				string sText=sTitle+"*";
				this.udGroupBox0_st_wca_Level_20mARange.Text=sText;
			}	
			
			// As with the other rows, the tooltips come from the bound parameter when there is
			// one.
			if(param2 != null)
			{
				this.udGroupBox0_wca_Level_20mARange.SetLongToolTipText(param2.LongTip);
				this.udGroupBox0_wca_Level_20mARange.SetShortTipText(param2.ShortTip);
			}

			udGroupBox0_wca_Level_20mARange.setWindowParent(getWindowParent());
			this.udGroupBox0_wca_Level_20mARange.SetReadOnly(!enabled[count]);
			// count ends at 3, one past the last row. No array is read after this.
			count++;
		}

		/// <summary>
		/// Passes an invalid or valid report up to the enclosing panel, but only for a wizard child
		/// with a panel parent set. In any other case the report is dropped.
		/// </summary>
		public override void HandleInvalidValue(bool IsInvalid)
		{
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

		/// <summary>
		/// Shows the picture for the parameter bound to whichever editor gained focus. The sender
		/// is compared with each of the three editors in turn, and editors without a resolvable
		/// parameter leave the picture unchanged.
		/// </summary>
		public override void processFocusGained(object sender,System.EventArgs e)
		{
			if(sender.Equals(this.udGroupBox0_wca_Level_20mA))
			{
				// The focused editor's stored index selects its vFieldProp entry, and the entry's
				// class and field names locate the parameter.
				McFieldProp	oldFieldProp=(McFieldProp)vFieldProp[this.udGroupBox0_wca_Level_20mA.getIndex()];
				if(oldFieldProp != null )
				{
					BaseConfigParam param=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(oldFieldProp.sAppClassName,oldFieldProp.sAppClassFieldName);
					if(param != null )
					{
						DrawImageInScreen(param);
					}
				}
			}


			if(sender.Equals(this.udGroupBox0_wca_Level_20mADefault))
			{
				McFieldProp	oldFieldProp=(McFieldProp)vFieldProp[this.udGroupBox0_wca_Level_20mADefault.getIndex()];
				if(oldFieldProp != null )
				{
					BaseConfigParam param=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(oldFieldProp.sAppClassName,oldFieldProp.sAppClassFieldName);
					if(param != null )
					{
						DrawImageInScreen(param);
					}
				}
			}


			if(sender.Equals(this.udGroupBox0_wca_Level_20mARange))
			{
				McFieldProp	oldFieldProp=(McFieldProp)vFieldProp[this.udGroupBox0_wca_Level_20mARange.getIndex()];
				if(oldFieldProp != null )
				{
					BaseConfigParam param=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(oldFieldProp.sAppClassName,oldFieldProp.sAppClassFieldName);
					if(param != null )
					{
						DrawImageInScreen(param);
					}
				}
			}
		}

		/// <summary>
		/// Handles focus leaving one of the three editors. It calls the editor's setToAttr and
		/// then, for list parameters only, redraws the picture from the parameter.
		/// </summary>
		public override void processFocusLost(object sender,System.EventArgs e)
		{


			// Returns early for a null sender, because the sender.Equals calls below would throw
			// on null.
			if(sender==null)
			{
				return;
			}
			if(sender.Equals(this.udGroupBox0_wca_Level_20mA))
			{
				// setToAttr runs before the parameter lookup, so it has been applied by the time
				// the picture is redrawn.
				this.udGroupBox0_wca_Level_20mA.setToAttr();
				McFieldProp	oldFieldProp=(McFieldProp)vFieldProp[this.udGroupBox0_wca_Level_20mA.getIndex()];
				if(oldFieldProp != null )
				{
					BaseConfigParam param=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(oldFieldProp.sAppClassName,oldFieldProp.sAppClassFieldName);
					// Only list parameters redraw the picture on focus loss. For other types the
					// picture drawn at focus gain stays.
					if(param != null && param.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(param);
					}
				}
			}

			if(sender.Equals(this.udGroupBox0_wca_Level_20mADefault))
			{
				this.udGroupBox0_wca_Level_20mADefault.setToAttr();
				McFieldProp	oldFieldProp=(McFieldProp)vFieldProp[this.udGroupBox0_wca_Level_20mADefault.getIndex()];
				if(oldFieldProp != null )
				{
					BaseConfigParam param=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(oldFieldProp.sAppClassName,oldFieldProp.sAppClassFieldName);
					if(param != null && param.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(param);
					}
				}
			}

			if(sender.Equals(this.udGroupBox0_wca_Level_20mARange))
			{
				this.udGroupBox0_wca_Level_20mARange.setToAttr();
				McFieldProp	oldFieldProp=(McFieldProp)vFieldProp[this.udGroupBox0_wca_Level_20mARange.getIndex()];
				if(oldFieldProp != null )
				{
					BaseConfigParam param=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(oldFieldProp.sAppClassName,oldFieldProp.sAppClassFieldName);
					if(param != null && param.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(param);
					}
				}
			}


				
		}


		/// <summary>
		/// Item-check state is kept by the window parent, and both accessors below forward to it.
		/// </summary>
		public override void setItemCheckStatus(bool b)
		{
			this.getWindowParent().setItemCheckStatus(b);

		}

		public override bool getItemCheckStatus(McIntComponent comp)
		{
			return (this.getWindowParent().getItemCheckStatus(comp));

		}

		public override void udClose()
		{
		}

		/// <summary>
		/// Has no child names for any button and returns an empty array.
		/// </summary>
		private string[] getChild(string ButtonName)
		{
			string[] childList ={};

			return childList;
		}

		/// <summary>
		/// Returns the vertical button list that Init set up.
		/// </summary>
		public gu_vertGroupButtonList getGroupButton()
		{
			return VertGroupButtonList;
		}

		/// <summary>
		/// Disables this screen through setEnable(false) and then tells the button list to make all
		/// its entries view-only.
		/// </summary>
		public void makeAllViewOnly()
		{
			this.setEnable(false);
			VertGroupButtonList.makeAllViewOnly();
		}

		/// <summary>
		/// Reacts to a click only while item checks are on (bItemCheckStatus). It stores the sender
		/// in btnObj and starts procBut on a new thread, so the click handler returns at once.
		/// </summary>
		public override void processButtonClick(object sender)
		{
			if(bItemCheckStatus)
			{
				btnObj=sender;
				System.Threading.Thread agThread=new System.Threading.Thread(new System.Threading.ThreadStart(procBut));
				agThread.Start(); 
			}
		}

		public void procBut()
		{

		}

		/// <summary>
		/// Stores the enclosing panel that invalid-value reports go to. Without a call here they
		/// are dropped.
		/// </summary>
		public override void setPanelParent(gu_JPanel parent)
		{
			panelParent = parent;
		}

		/// <summary>
		/// Re-applies the translated label texts and re-registers every editor's listeners, and
		/// does nothing while no window parent is set. It repeats the binding steps of
		/// setComponentProp without setApp, icon boxes or font and size changes, so the stored
		/// vFieldProp indices stay as they were.
		/// </summary>
		public override void UpdateDisplayText()
		{
			if(this.getWindowParent() != null)
			{
				// Existing registrations are removed before new ones are made. Skipping this would
				// leave each editor registered on its parameter a second time.
				UnRegisterCallBacks();
				int count=0;
//--------------------------------------------------------------

				string[] propArr ={"ConfigData::Level_20mA","::","::"};	
				// valList must match the one in setComponentProp and displayTypes in
				// UnRegisterCallBacks, so that every listener goes back into the same list it was
				// removed from.
				string[] valList ={"","DefaultValue","Range"};	
				count=0;
				string[] AppParam=null;		
				// Label text is read again from GlobalHashTable through the label's StringId.
				this.udGroupBox0_st_wca_Level_20mA.Text=GlobalHashTable.GetString(this.udGroupBox0_st_wca_Level_20mA.StringId);

				BaseConfigParam param=null;

			// As in setComponentProp, row 0 has an empty valList entry and goes to the final else.
			// That else resolves AppParam, which rows 1 and 2 then reuse.
			if(valList[count]=="DefaultValue")
			{
					if(AppParam != null)
					{
						if(_IsWizardChild == true)
						{
							string appClassName=AppParam[0] + "_Setup";
							param=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,AppParam[1]);
							if(param != null)
							{
								param.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_Level_20mA);
							}
						}
						else
						{
							param=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(AppParam[0],AppParam[1]);
							if(param != null)
							{
								param.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_Level_20mA);
							}
					}
					}

				}
				else if(valList[count]=="Range")
				{
					if(AppParam != null)
					{
						if(_IsWizardChild == true)
						{
							string appClassName=AppParam[0] + "_Setup";
							param=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,AppParam[1]);
							if(param != null)
							{
								param.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_Level_20mA);
							}
						}
						else
						{
							param=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(AppParam[0],AppParam[1]);
							if(param != null)
							{
								param.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_Level_20mA);
							}
						}
					}
				}		
				else if(valList[count]=="Min")
				{
					if(AppParam != null)
					{
						if(_IsWizardChild == true)
						{
							string appClassName=AppParam[0] + "_Setup";
							param=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,AppParam[1]);
							if(param != null)
							{
								param.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_Level_20mA);
							}
						}
						else
						{
							param=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(AppParam[0],AppParam[1]);
							if(param != null)
							{
								param.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_Level_20mA);
							}
						}
					}
				}			
				else if(valList[count]=="Max")
				{
					if(AppParam != null)
					{
						if(_IsWizardChild == true)
						{
							string appClassName=AppParam[0] + "_Setup";
							param=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,AppParam[1]);
							if(param != null)
							{
								param.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_Level_20mA);
							}
						}
						else
						{
							param=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(AppParam[0],AppParam[1]);
							if(param != null)
							{
								param.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_Level_20mA);
							}
						}
					}
				}
				else 
				{
					if(
						udGroupBox0_wca_Level_20mA.thisType =="DTMTallSle" ||
						udGroupBox0_wca_Level_20mA.thisType =="DTMSle_LongUnit" ||
						udGroupBox0_wca_Level_20mA.thisType =="DTMCombo" ||
						udGroupBox0_wca_Level_20mA.thisType =="DTMComboLong" ||
						udGroupBox0_wca_Level_20mA.thisType =="DTMSle" ||
						udGroupBox0_wca_Level_20mA.thisType =="DTMComboWithUnit" ||
						udGroupBox0_wca_Level_20mA.thisType =="DTMSle_Density" ||
						udGroupBox0_wca_Level_20mA.thisType =="DTMSle_LongUnit" ||
						udGroupBox0_wca_Level_20mA.thisType =="DTMSleApplicationMode" ||
						udGroupBox0_wca_Level_20mA.thisType =="DTMTallCombo" ||
						udGroupBox0_wca_Level_20mA.thisType =="DTMTallSle_LongUnit")
					{
							getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
					}
					// Resolving again also rewrites the editor's AppClassName and AppFieldName
					// with the current pair, using the "_Setup" class in wizard mode.
					AppParam = Constants.resolve(propArr[count]);
					if(AppParam[0]!="" && AppParam[0] != null && AppParam[0] != string.Empty && AppParam[1]!="" && AppParam[1] != null && AppParam[1] != string.Empty)
					{
						if(_IsWizardChild == true)
						{
							string appClassName=AppParam[0] + "_Setup";
							param=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,AppParam[1]);
							udGroupBox0_wca_Level_20mA.AppClassName = appClassName;
							udGroupBox0_wca_Level_20mA.AppFieldName = AppParam[1];
							if(param != null)
							{
								param.RegisterCallBacks((ListenerInterface)this.udGroupBox0_wca_Level_20mA);
							}
						}
						else
						{
							param=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(AppParam[0],AppParam[1]);
							udGroupBox0_wca_Level_20mA.AppClassName = AppParam[0];
							udGroupBox0_wca_Level_20mA.AppFieldName = AppParam[1];
							if(param != null)
							{
								param.RegisterCallBacks((ListenerInterface)this.udGroupBox0_wca_Level_20mA);
							}
						}
					}
					else if(valList[count]!="" && valList[count] != string.Empty &&  valList[count] !=null)
					{
						// Unresolved rows with a literal valList text show that text again as the
						// editor's value.
						this.udGroupBox0_wca_Level_20mA.SetControlValue(null,valList[count]);
					}
				}

				if(param != null)
				{
					this.udGroupBox0_wca_Level_20mA.SetLongToolTipText(param.LongTip);
					this.udGroupBox0_wca_Level_20mA.SetShortTipText(param.ShortTip);
				}
				// Moves to the default-value row. Its block finds AppParam already filled from row
				// 0.
				count++;

//--------------------------------------------------------------

				this.udGroupBox0_st_wca_Level_20mADefault.Text=GlobalHashTable.GetString(this.udGroupBox0_st_wca_Level_20mADefault.StringId);

				BaseConfigParam param1=null;

			// Row 1 re-registers for the default callbacks on row 0's field, the same registration
			// setComponentProp made.
			if(valList[count]=="DefaultValue")
			{
					if(AppParam != null)
					{
						if(_IsWizardChild == true)
						{
							string appClassName=AppParam[0] + "_Setup";
							param1=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,AppParam[1]);
							if(param1 != null)
							{
								param1.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_Level_20mADefault);
							}
						}
						else
						{
							param1=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(AppParam[0],AppParam[1]);
							if(param1 != null)
							{
								param1.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_Level_20mADefault);
							}
					}
					}

				}
				else if(valList[count]=="Range")
				{
					if(AppParam != null)
					{
						if(_IsWizardChild == true)
						{
							string appClassName=AppParam[0] + "_Setup";
							param1=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,AppParam[1]);
							if(param1 != null)
							{
								param1.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_Level_20mADefault);
							}
						}
						else
						{
							param1=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(AppParam[0],AppParam[1]);
							if(param1 != null)
							{
								param1.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_Level_20mADefault);
							}
						}
					}
				}		
				else if(valList[count]=="Min")
				{
					if(AppParam != null)
					{
						if(_IsWizardChild == true)
						{
							string appClassName=AppParam[0] + "_Setup";
							param1=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,AppParam[1]);
							if(param1 != null)
							{
								param1.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_Level_20mADefault);
							}
						}
						else
						{
							param1=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(AppParam[0],AppParam[1]);
							if(param1 != null)
							{
								param1.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_Level_20mADefault);
							}
						}
					}
				}			
				else if(valList[count]=="Max")
				{
					if(AppParam != null)
					{
						if(_IsWizardChild == true)
						{
							string appClassName=AppParam[0] + "_Setup";
							param1=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,AppParam[1]);
							if(param1 != null)
							{
								param1.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_Level_20mADefault);
							}
						}
						else
						{
							param1=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(AppParam[0],AppParam[1]);
							if(param1 != null)
							{
								param1.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_Level_20mADefault);
							}
						}
					}
				}
				else 
				{
					if(
						udGroupBox0_wca_Level_20mADefault.thisType =="DTMTallSle" ||
						udGroupBox0_wca_Level_20mADefault.thisType =="DTMSle_LongUnit" ||
						udGroupBox0_wca_Level_20mADefault.thisType =="DTMCombo" ||
						udGroupBox0_wca_Level_20mADefault.thisType =="DTMComboLong" ||
						udGroupBox0_wca_Level_20mADefault.thisType =="DTMSle" ||
						udGroupBox0_wca_Level_20mADefault.thisType =="DTMComboWithUnit" ||
						udGroupBox0_wca_Level_20mADefault.thisType =="DTMSle_Density" ||
						udGroupBox0_wca_Level_20mADefault.thisType =="DTMSle_LongUnit" ||
						udGroupBox0_wca_Level_20mADefault.thisType =="DTMSleApplicationMode" ||
						udGroupBox0_wca_Level_20mADefault.thisType =="DTMTallCombo" ||
						udGroupBox0_wca_Level_20mADefault.thisType =="DTMTallSle_LongUnit")
					{
							getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
					}
					AppParam = Constants.resolve(propArr[count]);
					if(AppParam[0]!="" && AppParam[0] != null && AppParam[0] != string.Empty && AppParam[1]!="" && AppParam[1] != null && AppParam[1] != string.Empty)
					{
						if(_IsWizardChild == true)
						{
							string appClassName=AppParam[0] + "_Setup";
							param1=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,AppParam[1]);
							udGroupBox0_wca_Level_20mADefault.AppClassName = appClassName;
							udGroupBox0_wca_Level_20mADefault.AppFieldName = AppParam[1];
							if(param1 != null)
							{
								param1.RegisterCallBacks((ListenerInterface)this.udGroupBox0_wca_Level_20mADefault);
							}
						}
						else
						{
							param1=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(AppParam[0],AppParam[1]);
							udGroupBox0_wca_Level_20mADefault.AppClassName = AppParam[0];
							udGroupBox0_wca_Level_20mADefault.AppFieldName = AppParam[1];
							if(param1 != null)
							{
								param1.RegisterCallBacks((ListenerInterface)this.udGroupBox0_wca_Level_20mADefault);
							}
						}
					}
					else if(valList[count]!="" && valList[count] != string.Empty &&  valList[count] !=null)
					{
						this.udGroupBox0_wca_Level_20mADefault.SetControlValue(null,valList[count]);
					}
				}

				if(param1 != null)
				{
					this.udGroupBox0_wca_Level_20mADefault.SetLongToolTipText(param1.LongTip);
					this.udGroupBox0_wca_Level_20mADefault.SetShortTipText(param1.ShortTip);
				}
				// Moves to the range row.
				count++;

//--------------------------------------------------------------

				this.udGroupBox0_st_wca_Level_20mARange.Text=GlobalHashTable.GetString(this.udGroupBox0_st_wca_Level_20mARange.StringId);

				BaseConfigParam param2=null;

			// Row 2 has "Range" in valList, so it goes to the Range branch and re-registers for
			// the range callbacks.
			if(valList[count]=="DefaultValue")
			{
					if(AppParam != null)
					{
						if(_IsWizardChild == true)
						{
							string appClassName=AppParam[0] + "_Setup";
							param2=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,AppParam[1]);
							if(param2 != null)
							{
								param2.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_Level_20mARange);
							}
						}
						else
						{
							param2=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(AppParam[0],AppParam[1]);
							if(param2 != null)
							{
								param2.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_Level_20mARange);
							}
					}
					}

				}
				else if(valList[count]=="Range")
				{
					if(AppParam != null)
					{
						if(_IsWizardChild == true)
						{
							string appClassName=AppParam[0] + "_Setup";
							param2=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,AppParam[1]);
							if(param2 != null)
							{
								param2.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_Level_20mARange);
							}
						}
						else
						{
							param2=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(AppParam[0],AppParam[1]);
							if(param2 != null)
							{
								param2.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_Level_20mARange);
							}
						}
					}
				}		
				else if(valList[count]=="Min")
				{
					if(AppParam != null)
					{
						if(_IsWizardChild == true)
						{
							string appClassName=AppParam[0] + "_Setup";
							param2=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,AppParam[1]);
							if(param2 != null)
							{
								param2.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_Level_20mARange);
							}
						}
						else
						{
							param2=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(AppParam[0],AppParam[1]);
							if(param2 != null)
							{
								param2.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_Level_20mARange);
							}
						}
					}
				}			
				else if(valList[count]=="Max")
				{
					if(AppParam != null)
					{
						if(_IsWizardChild == true)
						{
							string appClassName=AppParam[0] + "_Setup";
							param2=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,AppParam[1]);
							if(param2 != null)
							{
								param2.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_Level_20mARange);
							}
						}
						else
						{
							param2=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(AppParam[0],AppParam[1]);
							if(param2 != null)
							{
								param2.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_Level_20mARange);
							}
						}
					}
				}
				else 
				{
					if(
						udGroupBox0_wca_Level_20mARange.thisType =="DTMTallSle" ||
						udGroupBox0_wca_Level_20mARange.thisType =="DTMSle_LongUnit" ||
						udGroupBox0_wca_Level_20mARange.thisType =="DTMCombo" ||
						udGroupBox0_wca_Level_20mARange.thisType =="DTMComboLong" ||
						udGroupBox0_wca_Level_20mARange.thisType =="DTMSle" ||
						udGroupBox0_wca_Level_20mARange.thisType =="DTMComboWithUnit" ||
						udGroupBox0_wca_Level_20mARange.thisType =="DTMSle_Density" ||
						udGroupBox0_wca_Level_20mARange.thisType =="DTMSle_LongUnit" ||
						udGroupBox0_wca_Level_20mARange.thisType =="DTMSleApplicationMode" ||
						udGroupBox0_wca_Level_20mARange.thisType =="DTMTallCombo" ||
						udGroupBox0_wca_Level_20mARange.thisType =="DTMTallSle_LongUnit")
					{
							getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
					}
					AppParam = Constants.resolve(propArr[count]);
					if(AppParam[0]!="" && AppParam[0] != null && AppParam[0] != string.Empty && AppParam[1]!="" && AppParam[1] != null && AppParam[1] != string.Empty)
					{
						if(_IsWizardChild == true)
						{
							string appClassName=AppParam[0] + "_Setup";
							param2=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,AppParam[1]);
							udGroupBox0_wca_Level_20mARange.AppClassName = appClassName;
							udGroupBox0_wca_Level_20mARange.AppFieldName = AppParam[1];
							if(param2 != null)
							{
								param2.RegisterCallBacks((ListenerInterface)this.udGroupBox0_wca_Level_20mARange);
							}
						}
						else
						{
							param2=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(AppParam[0],AppParam[1]);
							udGroupBox0_wca_Level_20mARange.AppClassName = AppParam[0];
							udGroupBox0_wca_Level_20mARange.AppFieldName = AppParam[1];
							if(param2 != null)
							{
								param2.RegisterCallBacks((ListenerInterface)this.udGroupBox0_wca_Level_20mARange);
							}
						}
					}
					else if(valList[count]!="" && valList[count] != string.Empty &&  valList[count] !=null)
					{
						this.udGroupBox0_wca_Level_20mARange.SetControlValue(null,valList[count]);
					}
				}

				if(param2 != null)
				{
					this.udGroupBox0_wca_Level_20mARange.SetLongToolTipText(param2.LongTip);
					this.udGroupBox0_wca_Level_20mARange.SetShortTipText(param2.ShortTip);
				}
			count++;
			}
				
			// Read-only, editable and value-type states are recomputed after rebinding. This call
			// sits outside the window-parent check.
			UpdateForUserLevel();
		}



		/// <summary>
		/// Removes every editor's listener from the parameter it is bound to. The parameter comes
		/// from the editor's vFieldProp entry, and the list comes from displayTypes: row 0 uses the
		/// general callbacks, row 1 the default-value list, row 2 the range list. Rows without an
		/// entry or without a resolvable parameter are skipped.
		/// </summary>
		public override void UnRegisterCallBacks()
		{
			McFieldProp oldFieldProp=null;			
			// Must agree with valList in setComponentProp and UpdateDisplayText. A mismatch would
			// unregister from the wrong list and leave the real registration in place.
			string[] displayTypes ={"","DefaultValue","Range"};
			int index=-1;
			int displayTypeIndex=0;


			index= udGroupBox0_wca_Level_20mA.getIndex();
			// Checks that the stored index lies inside vFieldProp before using it, since a row
			// that was never bound has no valid index.
			if (index >= 0 && index <vFieldProp.Count)
			{
				oldFieldProp = (McFieldProp)vFieldProp[index];
			}			
			if(oldFieldProp != null )
			{
				BaseConfigParam param=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(oldFieldProp.sAppClassName,oldFieldProp.sAppClassFieldName);
				if(param != null)
				{
					// Attribute branches mirror the registration branches exactly. For example,
					// displayTypes[1]="DefaultValue" calls UnRegisterCallBacksForDefault for the
					// row 1 editor.
					if(displayTypes[displayTypeIndex]=="DefaultValue")
					{
						param.UnRegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_Level_20mA);
					}
					else if(displayTypes[displayTypeIndex]=="Range")
					{
						param.UnRegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_Level_20mA);
					}
					else if(displayTypes[displayTypeIndex]=="Min")
					{
						param.UnRegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_Level_20mA);
					}
					else if(displayTypes[displayTypeIndex]=="Max")
					{
						param.UnRegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_Level_20mA);
					}
					else 
					{
						param.UnRegisterCallBacks((ListenerInterface)this.udGroupBox0_wca_Level_20mA);
					}
				}
			}
			// Advanced once per row, so that displayTypes[i] is paired with row i.
			displayTypeIndex++;
			


			index= udGroupBox0_wca_Level_20mADefault.getIndex();
			if (index >= 0 && index <vFieldProp.Count)
			{
				oldFieldProp = (McFieldProp)vFieldProp[index];
			}			
			if(oldFieldProp != null )
			{
				BaseConfigParam param1=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(oldFieldProp.sAppClassName,oldFieldProp.sAppClassFieldName);
				if(param1 != null)
				{
					if(displayTypes[displayTypeIndex]=="DefaultValue")
					{
						param1.UnRegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_Level_20mADefault);
					}
					else if(displayTypes[displayTypeIndex]=="Range")
					{
						param1.UnRegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_Level_20mADefault);
					}
					else if(displayTypes[displayTypeIndex]=="Min")
					{
						param1.UnRegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_Level_20mADefault);
					}
					else if(displayTypes[displayTypeIndex]=="Max")
					{
						param1.UnRegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_Level_20mADefault);
					}
					else 
					{
						param1.UnRegisterCallBacks((ListenerInterface)this.udGroupBox0_wca_Level_20mADefault);
					}
				}
			}
			displayTypeIndex++;
			


			index= udGroupBox0_wca_Level_20mARange.getIndex();
			if (index >= 0 && index <vFieldProp.Count)
			{
				oldFieldProp = (McFieldProp)vFieldProp[index];
			}			
			if(oldFieldProp != null )
			{
				BaseConfigParam param2=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(oldFieldProp.sAppClassName,oldFieldProp.sAppClassFieldName);
				if(param2 != null)
				{
					if(displayTypes[displayTypeIndex]=="DefaultValue")
					{
						param2.UnRegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_Level_20mARange);
					}
					else if(displayTypes[displayTypeIndex]=="Range")
					{
						param2.UnRegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_Level_20mARange);
					}
					else if(displayTypes[displayTypeIndex]=="Min")
					{
						param2.UnRegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_Level_20mARange);
					}
					else if(displayTypes[displayTypeIndex]=="Max")
					{
						param2.UnRegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_Level_20mARange);
					}
					else 
					{
						param2.UnRegisterCallBacks((ListenerInterface)this.udGroupBox0_wca_Level_20mARange);
					}
				}
			}
			displayTypeIndex++;
			
		}



		/// <summary>
		/// Sets each row's read-only, editable and value-type state from its parameter and its
		/// field entry. An inaccessible parameter on an enabled field gives read-only and Locked. A
		/// disabled field gives read-only only. Otherwise the row is writable, its editability
		/// follows IsEnabled and it shows the parameter's ValueType.
		/// </summary>
		public override void UpdateForUserLevel()
		{
			McFieldProp	oldFieldProp=null;
			int index=-1;

			index= udGroupBox0_wca_Level_20mA.getIndex();
			if (index >= 0 && index <vFieldProp.Count)
			{
				oldFieldProp = (McFieldProp)vFieldProp[index];
			}			
			if(oldFieldProp != null)
			{
				BaseConfigParam param=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(oldFieldProp.sAppClassName,oldFieldProp.sAppClassFieldName);
				if(param != null)
				{
					// Accessibility is checked before the field's own enabled flag. For example,
					// IsAccessible=false with bEnabled=true locks the row, but IsAccessible=false
					// with bEnabled=false takes the next branch and only sets read-only.
					if(param.IsAccessible!=true && oldFieldProp.bEnabled==true)
					{
						this.udGroupBox0_wca_Level_20mA.SetReadOnly(true);
						this.udGroupBox0_wca_Level_20mA.SetValueType(BaseConfigParam.eValueType.Locked);	
					}
					else if(oldFieldProp.bEnabled ==false)
					{
						// A disabled field is made read-only, but its value type is not changed.
						this.udGroupBox0_wca_Level_20mA.SetReadOnly(true);
					}
					else
					{
						// The control is first made writable again, which undoes any earlier lock.
						// Editability then follows the parameter's IsEnabled.
						this.udGroupBox0_wca_Level_20mA.SetReadOnly(false);
						if(param.IsEnabled!=true)
						{
							this.udGroupBox0_wca_Level_20mA.SetEditable(false);
						}
						else
						{
							this.udGroupBox0_wca_Level_20mA.SetEditable(true);
						}
						// The editor shows the parameter's own value type, such as Invalid or
						// OutOfRange, only in this writable case.
						this.udGroupBox0_wca_Level_20mA.SetValueType(param.ValueType);					
					}
				}
			}

			index= udGroupBox0_wca_Level_20mADefault.getIndex();
			if (index >= 0 && index <vFieldProp.Count)
			{
				oldFieldProp = (McFieldProp)vFieldProp[index];
			}			
			if(oldFieldProp != null)
			{
				BaseConfigParam param1=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(oldFieldProp.sAppClassName,oldFieldProp.sAppClassFieldName);
				if(param1 != null)
				{
					if(param1.IsAccessible!=true && oldFieldProp.bEnabled==true)
					{
						this.udGroupBox0_wca_Level_20mADefault.SetReadOnly(true);
						this.udGroupBox0_wca_Level_20mADefault.SetValueType(BaseConfigParam.eValueType.Locked);	
					}
					else if(oldFieldProp.bEnabled ==false)
					{
						this.udGroupBox0_wca_Level_20mADefault.SetReadOnly(true);
					}
					else
					{
						this.udGroupBox0_wca_Level_20mADefault.SetReadOnly(false);
						if(param1.IsEnabled!=true)
						{
							this.udGroupBox0_wca_Level_20mADefault.SetEditable(false);
						}
						else
						{
							this.udGroupBox0_wca_Level_20mADefault.SetEditable(true);
						}
						this.udGroupBox0_wca_Level_20mADefault.SetValueType(param1.ValueType);					
					}
				}
			}

			index= udGroupBox0_wca_Level_20mARange.getIndex();
			if (index >= 0 && index <vFieldProp.Count)
			{
				oldFieldProp = (McFieldProp)vFieldProp[index];
			}			
			if(oldFieldProp != null)
			{
				BaseConfigParam param2=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(oldFieldProp.sAppClassName,oldFieldProp.sAppClassFieldName);
				if(param2 != null)
				{
					if(param2.IsAccessible!=true && oldFieldProp.bEnabled==true)
					{
						this.udGroupBox0_wca_Level_20mARange.SetReadOnly(true);
						this.udGroupBox0_wca_Level_20mARange.SetValueType(BaseConfigParam.eValueType.Locked);	
					}
					else if(oldFieldProp.bEnabled ==false)
					{
						this.udGroupBox0_wca_Level_20mARange.SetReadOnly(true);
					}
					else
					{
						this.udGroupBox0_wca_Level_20mARange.SetReadOnly(false);
						if(param2.IsEnabled!=true)
						{
							this.udGroupBox0_wca_Level_20mARange.SetEditable(false);
						}
						else
						{
							this.udGroupBox0_wca_Level_20mARange.SetEditable(true);
						}
						this.udGroupBox0_wca_Level_20mARange.SetValueType(param2.ValueType);					
					}
				}
			}
		}
		/// <summary>
		/// Draws the picture for the first row, in the order value, default, range, whose
		/// vFieldProp entry resolves to a parameter. Later rows are skipped once bImageDrawn is
		/// set.
		/// </summary>
		private void SetInitialFocus()
		{
			bool bImageDrawn = false;
			McFieldProp fldProp=null;
			BaseConfigParam param;
			int index=-1;

			index= udGroupBox0_wca_Level_20mA.getIndex();
			if (index >= 0 && index <vFieldProp.Count)
			{
				fldProp = (McFieldProp)vFieldProp[index];
			}			
			if(fldProp != null )
			{
				param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fldProp.sAppClassName,fldProp.sAppClassFieldName);
				// bImageDrawn stops the default and range rows from replacing a picture already
				// drawn by an earlier row.
				if(param != null && bImageDrawn==false)
				{
						DrawImageInScreen(param);
						bImageDrawn=true;
				}
			}


			index= udGroupBox0_wca_Level_20mADefault.getIndex();
			if (index >= 0 && index <vFieldProp.Count)
			{
				fldProp = (McFieldProp)vFieldProp[index];
			}			
			if(fldProp != null )
			{
				param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fldProp.sAppClassName,fldProp.sAppClassFieldName);
				if(param != null && bImageDrawn==false)
				{
						DrawImageInScreen(param);
						bImageDrawn=true;
				}
			}


			index= udGroupBox0_wca_Level_20mARange.getIndex();
			if (index >= 0 && index <vFieldProp.Count)
			{
				fldProp = (McFieldProp)vFieldProp[index];
			}			
			if(fldProp != null )
			{
				param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fldProp.sAppClassName,fldProp.sAppClassFieldName);
				if(param != null && bImageDrawn==false)
				{
						DrawImageInScreen(param);
						bImageDrawn=true;
				}
			}

		}

		/// <summary>
		/// Asks the shared UserDTMConversion instance for the parameter's bitmap from the images
		/// folder in path and shows the result in parameterImage, replacing the previous picture.
		/// </summary>
		private void DrawImageInScreen(BaseVar Param)
		{
			Bitmap bmp=null;
			UserDTMConversion uDTM = UserDTMConversion.GetUserDTMConversion();
			bmp = uDTM.DrawImageInScreen(Param,path);
			parameterImage.Image = bmp;
		}

		public void DummyFunction()
		{}
//--------------------------------- 
		#endregion
	}
}
