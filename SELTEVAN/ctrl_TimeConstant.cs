/*
 * Builds a parameter-editing panel with one bordered group of three labelled inputs, and beside it
 * an image column that shows a picture for the parameter in focus. The first input is bound to the
 * parameter named "ConfigData::TimeConstant". The second and third inputs have the attributes
 * "Min" and "Max", so they reuse that resolved name and register for its Min and Max callbacks
 * rather than resolving their own names. The constructor only lays out controls; Init must follow,
 * because it sets the window parent, the image folder and the field indexes that later methods
 * read back through getIndex and vFieldProp. In wizard mode, lookups use a "_Setup" class name and
 * invalid values are reported to panelParent. UpdateDisplayText and UnRegisterCallBacks redo or
 * undo the bindings made in Init, and UnInit detaches the panel from the shared WizardComputations
 * object.
 */
namespace SELTEVAN
{
	public class ctrl_TimeConstant : com.obdavio.dtmgen.csguilib.UdBase
	{
		/// <summary>
		/// Bordered box that holds all three label and input pairs. AddPanels later moves it into
		/// parameterPanel, which takes its height from this box.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_JPanel udGroupBox0;
		/// <summary>
		/// Label of the first input. setComponentProp and UpdateDisplayText replace its Text with
		/// the string GlobalHashTable returns for its StringId.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_TimeConstant;
		/// <summary>
		/// First input, bound to the main callbacks of the time constant parameter. Its control
		/// type is shared with another generated screen.
		/// </summary>
		public SELTEVAN.ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified udGroupBox0_wca_TimeConstant;
		public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_TimeConstant_from;
		/// <summary>
		/// Second input. setComponentProp registers it with the Min callbacks of the parameter
		/// resolved for the first input. The third input has the same control type and is
		/// registered with the Max callbacks.
		/// </summary>
		public SELTEVAN.ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_TimeConstant_from;
		public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_TimeConstant_to;
		public SELTEVAN.ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_TimeConstant_to;
		/// <summary>
		/// Picture in the right-hand column. DrawImageInScreen replaces its Image when an input
		/// gains focus, when a list parameter loses focus, and once during Init through
		/// SetInitialFocus.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_ParameterImage parameterImage;
		/// <summary>
		/// Group button list. Init gives it an empty name list, and isMandFilled and
		/// makeAllViewOnly forward to it.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList VertGroupButtonList;
		/// <summary>
		/// Right-docked column that holds verticalPanel and parameterImage. Init colours it with
		/// the OEM bitmap panel colour.
		/// </summary>
		public System.Windows.Forms.Panel imagePanel;
		/// <summary>
		/// Left-docked container for udGroupBox0. AddPanels turns on AutoScroll for it.
		/// </summary>
		public System.Windows.Forms.Panel parameterPanel;
		/// <summary>
		/// Narrow strip docked to the bottom of imagePanel. Init colours it with the OEM separator
		/// colour.
		/// </summary>
		public System.Windows.Forms.Panel verticalPanel;
		/// <summary>
		/// Folder of the icon and picture bitmaps. Init sets it to the installed path with
		/// "/Images/" appended. Before Init it is empty, so setComponentProp and DrawImageInScreen
		/// would then look for bare file names.
		/// </summary>
		string path=string.Empty;
	  
		/// <summary>
		/// Enclosing panel, set by setPanelParent. When it is present, checkMandatory uses it in
		/// place of the window parent, and it receives HandleInvalidValue reports.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_JPanel panelParent=null;
		/// <summary>
		/// Wizard-mode flag, set by SetIsWizardChild. It makes lookups use the "_Setup" class name
		/// and turns on invalid-value reporting. It must be set before Init to change the bindings
		/// made there.
		/// </summary>
		bool _IsWizardChild=false;
		/// <summary>
		/// Sender of the last click accepted by processButtonClick. It is stored before procBut is
		/// started on its own thread.
		/// </summary>
		object btnObj;
	
		/// <summary>
		/// Only creates and lays out the child controls. No parameter is bound until Init runs.
		/// </summary>
		public ctrl_TimeConstant()
		{
			gmodInit();  
		}
		/// <summary>
		/// Creates each child control with fixed pixel bounds, then calls AddPanels, which replaces
		/// this control's children with the two side panels. The three rows sit at y 21, 56 and 82,
		/// with labels at x 16 (width 132) and inputs at x 150.
		/// </summary>
		void gmodInit()
		{
			udGroupBox0 = new com.obdavio.dtmgen.csguilib.gu_JPanel();
			udGroupBox0.SetBounds(0,0,415,127);
			udGroupBox0.setBorder("TimeConstant");
			// This parent is temporary: AddPanels clears Controls and puts the group box inside
			// parameterPanel.
			Controls.Add(udGroupBox0);

	
			udGroupBox0_st_wca_TimeConstant = new com.obdavio.dtmgen.csguilib.gu_text();
			udGroupBox0_st_wca_TimeConstant.SetBounds(16,21,132,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_TimeConstant);
			// Placeholder text. setComponentProp overwrites it with the localized string for the
			// label's StringId.
			udGroupBox0_st_wca_TimeConstant.Text="PL_Time_Constant";

			udGroupBox0_wca_TimeConstant= new SELTEVAN.ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified();
			udGroupBox0_wca_TimeConstant.SetBounds(150,21,180,32);
			// The first input gets a different domain from the two string inputs below. Domain
			// names and sizes are passed to the input control as given.
			udGroupBox0_wca_TimeConstant.setDomain("d_float2",12);
			udGroupBox0.Controls.Add(udGroupBox0_wca_TimeConstant);
			udGroupBox0_st_wca_TimeConstant_from = new com.obdavio.dtmgen.csguilib.gu_text();
			udGroupBox0_st_wca_TimeConstant_from.SetBounds(16,56,132,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_TimeConstant_from);
			udGroupBox0_st_wca_TimeConstant_from.Text="MISC_from";

			// The from and to inputs are built the same way. Only their row position differs: y 56
			// for from, y 82 for to.
			udGroupBox0_wca_TimeConstant_from= new SELTEVAN.ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			udGroupBox0_wca_TimeConstant_from.SetBounds(150,56,200,23);
			udGroupBox0_wca_TimeConstant_from.setDomain("d_String",256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_TimeConstant_from);
			udGroupBox0_st_wca_TimeConstant_to = new com.obdavio.dtmgen.csguilib.gu_text();
			udGroupBox0_st_wca_TimeConstant_to.SetBounds(16,82,132,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_TimeConstant_to);
			udGroupBox0_st_wca_TimeConstant_to.Text="MISC_to";

			udGroupBox0_wca_TimeConstant_to= new SELTEVAN.ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			udGroupBox0_wca_TimeConstant_to.SetBounds(150,82,200,23);
			udGroupBox0_wca_TimeConstant_to.setDomain("d_String",256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_TimeConstant_to);
		
			// These bounds are provisional. AddPanels moves the picture to (5,0) inside imagePanel
			// and keeps the 155 x 280 size.
			parameterImage = new com.obdavio.dtmgen.csguilib.gu_ParameterImage();
			parameterImage.SetBounds(5,127,155,280);
	
			// Created without bounds or a parent. Init later supplies its window parent, its
			// button names and this panel as its button panel parent.
			VertGroupButtonList = new com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList();
			imagePanel = new System.Windows.Forms.Panel();
			// Provisional bounds. AddPanels moves the panel to (420,0), gives it this control's
			// height and docks it right.
			imagePanel.SetBounds(420,687,160,280);
	
			Controls.Add(imagePanel);
			parameterPanel = new System.Windows.Forms.Panel();
			// The height of 1 is provisional. AddPanels sets it to the group box height, which is
			// 127 from the bounds above.
			parameterPanel.SetBounds(5,687,415,1);

			Controls.Add(parameterPanel);
			verticalPanel = new System.Windows.Forms.Panel();
			// Provisional bounds. AddPanels moves the strip to (0,0) inside imagePanel, gives it
			// this control's height and docks it to the bottom.
			verticalPanel.SetBounds(0,407,5,280);
			// Sets the overall size before AddPanels runs, because AddPanels reads Height to size
			// imagePanel and verticalPanel.
			SetSize(586,968);
			// Must be the last step: it clears Controls, so any control added directly to this
			// panel before the call is removed.
			AddPanels();
		}
		/// <summary>
		/// Reapplies the bounds and size used in gmodInit. Adding udGroupBox0 to this control's
		/// Controls takes it out of parameterPanel, since a Windows Forms control has only one
		/// parent. AddPanels is not called again here.
		/// </summary>
		public void defaultSettings()
		{
			udGroupBox0.SetBounds(0,0,415,127);
			udGroupBox0.setBorder("TimeConstant");

			Controls.Add(udGroupBox0);

			udGroupBox0_st_wca_TimeConstant.SetBounds(16,21,132,16);
			udGroupBox0_wca_TimeConstant.SetBounds(150,21,180,32);
			udGroupBox0_st_wca_TimeConstant_from.SetBounds(16,56,132,16);
			udGroupBox0_wca_TimeConstant_from.SetBounds(150,56,200,23);
			udGroupBox0_st_wca_TimeConstant_to.SetBounds(16,82,132,16);
			udGroupBox0_wca_TimeConstant_to.SetBounds(150,82,200,23);
			parameterImage.SetBounds(5,127,155,280);
			imagePanel.SetBounds(420,687,160,280);
			parameterPanel.SetBounds(5,687,415,1);
			verticalPanel.SetBounds(0,407,5,280);
			SetSize(586,968);
		}
		/// <summary>
		/// Rebuilds the two-column layout. parameterPanel on the left holds the group box and
		/// scrolls. imagePanel on the right holds the separator strip and the picture.
		/// </summary>
		public void AddPanels()
		{
			// Removes everything gmodInit added directly, including udGroupBox0, which is then
			// placed inside parameterPanel below.
			Controls.Clear();
			Controls.Add(imagePanel);
			Controls.Add(parameterPanel);
			//Properties of the Parameter Panel which contains all the Group Buttons
			parameterPanel.Location = new System.Drawing.Point(2,0);
			// The height follows the group box, 127 px from gmodInit. Content taller than that can
			// be scrolled because AutoScroll is set at the end.
			parameterPanel.Size = new System.Drawing.Size(415,udGroupBox0.Height);
			//Properties of the Parameter Image Panel
			imagePanel.Location = new System.Drawing.Point(420,0);
			// Uses this control's height at the time of the call, so the image column spans the
			// whole panel.
			imagePanel.Size = new System.Drawing.Size(160,Height);
			//Properties of the Parameter Image 
			parameterImage.Location = new System.Drawing.Point(5,0);
			// The picture keeps a fixed 155 x 280 size. Init sets StretchImage, so each drawn
			// bitmap is scaled to this box.
			parameterImage.Size = new System.Drawing.Size(155,280);
			//Properties of the Vertical Panel

			verticalPanel.Location = new System.Drawing.Point(0,0);
			// The strip starts as tall as the panel, but the Bottom dock set below controls its
			// final placement inside imagePanel.
			verticalPanel.Size = new System.Drawing.Size(5,Height);
			imagePanel.Controls.Add(verticalPanel);
			// The strip is added before the picture. Both are children of imagePanel, so the
			// picture moves with the right-hand column.
			imagePanel.Controls.Add(parameterImage);
			//PANEL
			parameterPanel.Controls.Add(udGroupBox0);
			// Docking is applied after the explicit locations. The docked edges then decide where
			// parameterPanel, imagePanel and verticalPanel sit.
			parameterPanel.Dock = System.Windows.Forms.DockStyle.Left;
			imagePanel.Dock = System.Windows.Forms.DockStyle.Right;
			verticalPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			parameterPanel.AutoScroll = true;
		}
		/// <summary>
		/// Also passes wizard mode to the three inputs. Call it before Init so setComponentProp
		/// resolves the "_Setup" class names and DetectInvalidParams runs its checks.
		/// </summary>
		public void SetIsWizardChild(bool wizardChild)
		{
			_IsWizardChild=wizardChild;
			udGroupBox0_wca_TimeConstant.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_TimeConstant_from.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_TimeConstant_to.SetIsWizardChild(wizardChild);
		}
		/// <summary>
		/// Mandatory checking is delegated upward: to the enclosing panel when setPanelParent
		/// supplied one, otherwise to the window parent. This panel keeps no mandatory state of its
		/// own.
		/// </summary>
		public override bool checkMandatory()
		{
			if (getPanelParent()!=null)
			{
				return getPanelParent().checkMandatory();
			}
			else
			{
				return getWindowParent().checkMandatory();
			}
		}
		/// <summary>
		/// Marks the group buttons as complete and returns true without checking anything. In
		/// setComponentProp every mand_flag entry is false, so no input here is mandatory.
		/// </summary>
		public bool isMandFilled()
		{
			VertGroupButtonList.setButtonState(true);
			//Mandatory of all the child panels
			return true;
		}
		/// <summary>
		/// Moves one control's subscription from its current field to newFieldName within the same
		/// application class. index selects a child of udGroupBox0, and that child's own getIndex
		/// value picks its entry in vFieldProp. attrType chooses which callback family is dropped
		/// and added. Any value other than "DefaultValue", "Range", "Min" or "Max" means the main
		/// callbacks.
		/// </summary>
		public override void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
		{
			// The two indexes differ. index is a position in udGroupBox0.Controls, where labels
			// and the icons added by setComponentProp also count. getIndex returns the vFieldProp
			// position that setApp gave the control.
			com.obdavio.dtmgen.csguilib.McFieldProp prop = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[(udGroupBox0.Controls[index] as com.obdavio.dtmgen.csguilib.McIntComponent).getIndex()];
			if(prop!=null)
			{
				// Finds the parameter the control is bound to now, from the class and field names
				// stored in its McFieldProp.
				com.obdavio.dtmgen.DTMOm.BaseConfigParam configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if(configParam!=null)
				{
					// The old registration is removed before the new one is made, so the control
					// is not notified by both fields.
					if(attrType=="DefaultValue")
					{
						configParam.UnRegisterCallBacksForDefault(udGroupBox0.Controls[index]as com.obdavio.dtmgen.DTMOm.ListenerInterface);
					}
					else if(attrType=="Range")
					{
						configParam.UnRegisterCallBacksForRange(udGroupBox0.Controls[index]as com.obdavio.dtmgen.DTMOm.ListenerInterface);
					}
					else if(attrType=="Min")
					{
						configParam.UnRegisterCallBacksForMin(udGroupBox0.Controls[index]as com.obdavio.dtmgen.DTMOm.ListenerInterface);
					}
					else if(attrType=="Max")
					{
						configParam.UnRegisterCallBacksForMax(udGroupBox0.Controls[index]as com.obdavio.dtmgen.DTMOm.ListenerInterface);
					}
					else
					{
						configParam.UnRegisterCallBacks(udGroupBox0.Controls[index]as com.obdavio.dtmgen.DTMOm.ListenerInterface);
					}
				}
				// The class name stays prop.sAppClassName; only the field name changes to
				// newFieldName.
				com.obdavio.dtmgen.DTMOm.BaseConfigParam configParam1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, newFieldName);
				if(configParam1!=null)
				{
					if(attrType=="DefaultValue")
					{
						configParam1.RegisterCallBacksForDefault(udGroupBox0.Controls[index]as com.obdavio.dtmgen.DTMOm.ListenerInterface);
					}
					else if(attrType=="Range")
					{
						configParam1.RegisterCallBacksForRange(udGroupBox0.Controls[index]as com.obdavio.dtmgen.DTMOm.ListenerInterface);
					}
					else if(attrType=="Min")
					{
						configParam1.RegisterCallBacksForMin(udGroupBox0.Controls[index]as com.obdavio.dtmgen.DTMOm.ListenerInterface);
					}
					else if(attrType=="Max")
					{
						configParam1.RegisterCallBacksForMax(udGroupBox0.Controls[index]as com.obdavio.dtmgen.DTMOm.ListenerInterface);
					}
					else
					{
						configParam1.RegisterCallBacks(udGroupBox0.Controls[index]as com.obdavio.dtmgen.DTMOm.ListenerInterface);
						// Only a rebind of the main callbacks redraws the picture. Default, Range,
						// Min and Max rebinds leave the current image.
						DrawImageInScreen(configParam1);
					}
				}   
				// Recorded after both lookups, so later lookups through vFieldProp, as in
				// processFocusGained or UnRegisterCallBacks, use the new field. It is updated even
				// when one or both lookups returned null.
				prop.sAppClassFieldName=newFieldName;
			}	  
		}
		/// <summary>
		/// Connects the panel to its window and runs the setup steps in a fixed order. The parent
		/// is stored first because most later steps call getWindowParent. path is built before
		/// setComponentProp because setComponentProp loads its bitmaps from it.
		/// </summary>
		public override void Init(com.obdavio.dtmgen.csguilib.McIntParent Parent,string ScreenTitle)
		{
			setWindowParent(Parent);
			_ScreenTitle = ScreenTitle;
			// Every colour comes from the OEM customization object in the parent's global data.
			// Parent must be a WinBase for these casts to succeed.
			verticalPanel.BackColor = (((com.obdavio.dtmgen.csguilib.WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj as OEMCustomizations).ParameterScreenSeparatorColor;
			BackColor = (((com.obdavio.dtmgen.csguilib.WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj as OEMCustomizations).ParameterAreaColor;
			this.ForeColor = (((com.obdavio.dtmgen.csguilib.WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj as OEMCustomizations).TextColor;	
			imagePanel.BackColor = (((com.obdavio.dtmgen.csguilib.WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj as OEMCustomizations).BitmapPanelColor;
			parameterPanel.BackColor = (((com.obdavio.dtmgen.csguilib.WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj as OEMCustomizations).ParameterAreaColor;
			// path is the installed folder with "/Images/" appended; for an installed path P it
			// becomes "P/Images/". setComponentProp and DrawImageInScreen append bitmap file names
			// to it.
			path=((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).DTMInstalledPath;
    
			path += "/Images/" ;
			parameterImage.BorderStyle = System.Windows.Forms.BorderStyle.None;
			parameterImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// The inputs receive the parent before binding. setComponentProp then calls
			// setWindowParent and setPanelParent on them again.
			udGroupBox0_wca_TimeConstant.Init(Parent);
			udGroupBox0_wca_TimeConstant_from.Init(Parent);
			udGroupBox0_wca_TimeConstant_to.Init(Parent);
			// setComponentProp must come before DetectInvalidParams, UpdateForUserLevel and
			// SetInitialFocus, because those read vFieldProp through the index setApp stored in
			// each input.
			setComponentProp();
			setVisualProp();   
			addValidListeners();
			// An empty list, so the group button list is initialised with no button names.
			System.Collections.ArrayList grpBtnNames=new System.Collections.ArrayList();
			// The button list is initialised after the field bindings. Its button panel parent is
			// this panel.
			VertGroupButtonList.Init(Parent,grpBtnNames);
			VertGroupButtonList.setButPanelParent((com.obdavio.dtmgen.csguilib.gu_JPanel)this);

			// Checks run in this order: invalid values are reported first, then editability is
			// applied, then the first picture is drawn.
			DetectInvalidParams();
			UpdateForUserLevel(); 
			// After the picture is drawn, the next statement passes this panel to the shared
			// WizardComputations object. UnInit reverses that call.
			SetInitialFocus();
			//Retrieve the instance of WizardComputations class.
			((WizardComputations)((com.obdavio.dtmgen.csguilib.WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations")).Init(this);
		}
		/// <summary>
		/// Reverses the WizardComputations registration made at the end of Init. When no window
		/// parent was ever set, nothing is done. Parameter callbacks are not removed here;
		/// UnRegisterCallBacks does that.
		/// </summary>
		public override void UnInit()
		{
			com.obdavio.dtmgen.csguilib.WinBase parent=(com.obdavio.dtmgen.csguilib.WinBase)getWindowParent();
			if(parent!=null)
			{
				((WizardComputations)parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations")).UnInit(this);
			}
		}
		/// <summary>
		/// In wizard mode only, tells panelParent whether any of the three inputs holds an Invalid
		/// or OutOfRange value. Inputs are checked in screen order, and the first bad one ends the
		/// method after HandleInvalidValue(true). If none is bad, false is reported. Only range and
		/// list parameters are examined, so other parameter types count as valid.
		/// </summary>
		public void DetectInvalidParams()
		{
			if(_IsWizardChild)
			{
				com.obdavio.dtmgen.csguilib.McFieldProp fieldProp = null;
				int index = -1;

				index = this.udGroupBox0_wca_TimeConstant.getIndex();
				// The range check keeps a negative or too-large index from reaching vFieldProp. An
				// input that setApp never indexed fails it.
				if(index>=0 && index<vFieldProp.Count)
				{
					fieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[index];
				}
				if(fieldProp!=null)
				{
					
					// Looks up the parameter by the class and field names recorded for this input
					// when setComponentProp called setApp.
					com.obdavio.dtmgen.DTMOm.BaseConfigParam param = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
					if(param!=null)
					{
						// The value type is read through the concrete RangeConfigParam type, which
						// the GetParamType check makes the expected type here.
						if(param.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam)
						{
							if((param as com.obdavio.dtmgen.DTMOm.RangeConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid ||
								(param as com.obdavio.dtmgen.DTMOm.RangeConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								// Without panelParent the bad value is still found, but nothing is
								// told. The method returns early either way, so later inputs are
								// not checked.
								if(panelParent!=null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return ;
							}
						}
						// List parameters get the same Invalid and OutOfRange test as range
						// parameters.
						if(param.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
						{
							if((param as com.obdavio.dtmgen.DTMOm.ListConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid ||
								(param as com.obdavio.dtmgen.DTMOm.ListConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent!=null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return ;
							}
						}
					}
				}
				// Second input. setComponentProp passed setApp the same class and field names as
				// the first input, because the Min branch reuses resolvedNames.
				index = this.udGroupBox0_wca_TimeConstant_from.getIndex();
				if(index>=0 && index<vFieldProp.Count)
				{
					fieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[index];
				}
				if(fieldProp!=null)
				{
					
					com.obdavio.dtmgen.DTMOm.BaseConfigParam param = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
					if(param!=null)
					{
						if(param.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam)
						{
							if((param as com.obdavio.dtmgen.DTMOm.RangeConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid ||
								(param as com.obdavio.dtmgen.DTMOm.RangeConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent!=null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return ;
							}
						}
						if(param.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
						{
							if((param as com.obdavio.dtmgen.DTMOm.ListConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid ||
								(param as com.obdavio.dtmgen.DTMOm.ListConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent!=null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return ;
							}
						}
					}
				}
				// Third input. It was bound through the Max branch, so it is looked up with the
				// same names as the first input.
				index = this.udGroupBox0_wca_TimeConstant_to.getIndex();
				if(index>=0 && index<vFieldProp.Count)
				{
					fieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[index];
				}
				if(fieldProp!=null)
				{
					
					com.obdavio.dtmgen.DTMOm.BaseConfigParam param = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
					if(param!=null)
					{
						if(param.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam)
						{
							if((param as com.obdavio.dtmgen.DTMOm.RangeConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid ||
								(param as com.obdavio.dtmgen.DTMOm.RangeConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent!=null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return ;
							}
						}
						if(param.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
						{
							if((param as com.obdavio.dtmgen.DTMOm.ListConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid ||
								(param as com.obdavio.dtmgen.DTMOm.ListConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent!=null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return ;
							}
						}
					}
				}
				// Reached only when none of the three checks returned early, so any earlier
				// invalid report is cleared with false.
				if(panelParent!=null)
				{
					panelParent.HandleInvalidValue(false);
				}
			}
		}
		/// <summary>
		/// Asks the window to set the visibility of each label and input pair, then indents the
		/// labels of the Min and Max rows. The size array mirrors att in setComponentProp. Entry 0
		/// is empty, so the first label keeps x 16 and width 132. Entries 1 and 2 move the from and
		/// to labels to x 38 with width 100, leaving room for the 15 px icons at x 19, which end at
		/// x 34.
		/// </summary>
		public override void setVisualProp()
		{
			string[] size={
							  "",
							  "Min",
							  "Max"
						  };
			// i steps through size in the same order as the three setVisibility calls, so the
			// entries and pairs must stay aligned.
			int i = 0;
			((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_TimeConstant, udGroupBox0_st_wca_TimeConstant);
			if (size[i] == "Min" || size[i] == "Max")
			{
				udGroupBox0_st_wca_TimeConstant.Left = 38;
				udGroupBox0_st_wca_TimeConstant.Width = 100;
			}
			i++;
			((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_TimeConstant_from, udGroupBox0_st_wca_TimeConstant_from);
			if (size[i] == "Min" || size[i] == "Max")
			{
				udGroupBox0_st_wca_TimeConstant_from.Left = 38;
				udGroupBox0_st_wca_TimeConstant_from.Width = 100;
			}
			i++;
			((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_TimeConstant_to, udGroupBox0_st_wca_TimeConstant_to);
			if (size[i] == "Min" || size[i] == "Max")
			{
				udGroupBox0_st_wca_TimeConstant_to.Left = 38;
				udGroupBox0_st_wca_TimeConstant_to.Width = 100;
			}
			i++;

		}
		/// <summary>
		/// Binds each input to its parameter and styles its label, with one block per input in
		/// screen order. The parallel arrays below are indexed by i: 0 for the time constant input,
		/// 1 for from, 2 for to. resolvedNames is set only in the plain branch of the first block
		/// and then reused by the Min and Max blocks, so the from and to inputs register with the
		/// same parameter as the first input.
		/// </summary>
		public void setComponentProp()
		{
			// All four icons are loaded up front from path, whichever branches run. The Bitmap
			// constructor throws if a file cannot be opened, so Init must build path before
			// calling this method.
			System.Drawing.Bitmap defImage=new System.Drawing.Bitmap(path+"default_value.bmp");      
			System.Drawing.Bitmap rangeImage=new System.Drawing.Bitmap(path+"range.bmp");
			System.Drawing.Bitmap minImage=new System.Drawing.Bitmap(path+"from_13px.bmp");
			System.Drawing.Bitmap maxImage=new System.Drawing.Bitmap(path+"to_13px.bmp");
			int i=0;
			string[] names = new string[3];
			// names[1] and names[2] are read only in the plain branch. The Min and Max entries
			// never take that branch, so their "::" values are unused here.
			names = new string[]{"ConfigData::TimeConstant",//MC_PARENT
						"::",//MC_WA_CHILD
						"::",//MC_WA_CHILD
					  } ;
			string[] att = new string[3];
			// att chooses the branch for each input. "" gives the main binding with a bold label.
			// "Min" and "Max" give an icon and a registration for that bound of the first input's
			// parameter.
			att = new string[]{"","Min","Max"} ;   
			bool [] mand_flag=new bool[3];
			// No input is mandatory, so the step that appends an asterisk after each block does
			// nothing with these values.
			mand_flag = new bool[]{	
									//WA Parent constant fields
									false	,
									//WA Child combo string fields
									false,
									false  
								  } ;
			bool[]enabled = new bool [3];
			// enabled and visible are only passed on to setApp; this method does not apply them to
			// the controls.
			enabled = new bool[]{	
									//WA Parent constant fields
									true	,
									//WA Child combo string fields
									true,
									true    
								} ;
			bool[]visible = new bool [3];
			visible = new bool[]{	
									//WA Parent constant fields
									true	,
									//WA Child combo string fields
									true,
									true    
								} ;
			bool[]editable = new bool [3];
			// editable goes to setApp and also to SetReadOnly(!editable[i]) at the end of each
			// block. All three are true, so no input starts read-only, though UpdateForUserLevel
			// may change that.
			editable = new bool[]{						
									 //WA Parent constant fields
									 true	 ,	
									 //WA Child combo string fields
									 true,
									 true	   
								 } ;
			string [] perm = new string[3];
			// One permission string per input, passed to setApp unchanged.
			perm = new string[] {	  
									//WA Parent constant fields
									"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"	,
									//WA Child combo string fields
									"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"	,
									//WA Child combo string fields
									"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"		 
								} ;
			i=0;
			// Starts as null. The DefaultValue, Range, Min and Max branches skip binding while it
			// is null, so they depend on an earlier plain entry in att.
			string[] resolvedNames=null;
	
			// Bound inputs move right from x 150 to x 185, which leaves room for the wider bold
			// label of the main row.
			udGroupBox0_wca_TimeConstant.Left = 185;
			udGroupBox0_wca_TimeConstant.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_TimeConstant.setPanelParent(this);
			// The label text is replaced with the localized string for its StringId before any
			// suffix is appended.
			udGroupBox0_st_wca_TimeConstant.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_TimeConstant.StringId);
			com.obdavio.dtmgen.DTMOm.BaseConfigParam param=null;
			// att[0] is empty, so none of the four attribute branches runs for the first input;
			// execution goes to the final else.
			if (att[i] == "DefaultValue")
			{
				System.Windows.Forms. PictureBox udGroupBoxDef = new System.Windows.Forms.PictureBox();
				udGroupBoxDef.SetBounds(4, udGroupBox0_wca_TimeConstant.Top, 15, 15);
				udGroupBox0.Controls.Add(udGroupBoxDef);
				udGroupBoxDef.Image=defImage;
				if(resolvedNames!=null)
				{
					
					if (_IsWizardChild)
					{
						// In wizard mode the parameter is looked up under the class name with
						// "_Setup" appended, and setApp records that suffixed name.
						string appClassName = resolvedNames[0]+"_Setup";
						param=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassName,resolvedNames[1]);
						if(param!=null)
						{

							// setIndex stores the value setApp returns. Later methods read it back
							// with getIndex to find this input's McFieldProp in vFieldProp.
							udGroupBox0_wca_TimeConstant.setIndex(setApp(appClassName,resolvedNames[1],mand_flag[i],enabled[i],visible[i],editable[i],perm[i],(getWindowParent() as com.obdavio.dtmgen.csguilib.gu_window).nCurrMode,param));
							param.RegisterCallBacksForDefault(udGroupBox0_wca_TimeConstant);
						}
					}
					else
					{
						// Outside wizard mode the resolved class name is used as it is.
						param= (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedNames[0],resolvedNames[1]);
						if(param!=null)
						{
							udGroupBox0_wca_TimeConstant.setIndex(setApp(resolvedNames[0],resolvedNames[1],mand_flag[i],enabled[i],visible[i],editable[i],perm[i],(getWindowParent() as com.obdavio.dtmgen.csguilib.gu_window).nCurrMode,param));
							param.RegisterCallBacksForDefault(udGroupBox0_wca_TimeConstant);
						}
					}
				}
				// Attribute rows get a 10 pt regular label; the plain branch uses 13 pt bold.
				udGroupBox0_st_wca_TimeConstant.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else if (att[i] == "Range")
			{
				System.Windows.Forms.PictureBox udGroupBoxRng = new System.Windows.Forms.PictureBox();
				// DefaultValue and Range icons are placed at x 4 on the input's row.
				udGroupBoxRng.SetBounds(4, udGroupBox0_wca_TimeConstant.Top, 15, 15);
				udGroupBox0.Controls.Add(udGroupBoxRng);
				udGroupBoxRng.Image=rangeImage;
				if(resolvedNames!=null)
				{
					if (_IsWizardChild)
					{
						string appClassName = resolvedNames[0]+"_Setup";
						param=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassName,resolvedNames[1]);
						if(param!=null)
						{

							udGroupBox0_wca_TimeConstant.setIndex(setApp(appClassName,resolvedNames[1],mand_flag[i],enabled[i],visible[i],editable[i],perm[i],(getWindowParent() as com.obdavio.dtmgen.csguilib.gu_window).nCurrMode,param));
							param.RegisterCallBacksForRange(udGroupBox0_wca_TimeConstant);
						}
					}
					else
					{
						param= (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedNames[0],resolvedNames[1]);
						if(param!=null)
						{
							udGroupBox0_wca_TimeConstant.setIndex(setApp(resolvedNames[0],resolvedNames[1],mand_flag[i],enabled[i],visible[i],editable[i],perm[i],(getWindowParent() as com.obdavio.dtmgen.csguilib.gu_window).nCurrMode,param));
							param.RegisterCallBacksForRange(udGroupBox0_wca_TimeConstant);
						}
					}
				}
				udGroupBox0_st_wca_TimeConstant.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);

			}
			else if (att[i] == "Min")
			{
				System.Windows.Forms.PictureBox udGroupBoxMin = new System.Windows.Forms.PictureBox();
				// Min and Max icons are placed at x 19, to the right of the DefaultValue and Range
				// icons, and end before the labels that setVisualProp moves to x 38.
				udGroupBoxMin.SetBounds(19, udGroupBox0_wca_TimeConstant.Top, 15, 15);
				udGroupBox0.Controls.Add(udGroupBoxMin);
				udGroupBoxMin.Image = minImage;
				if(resolvedNames!=null)
				{
					if (_IsWizardChild)
					{
						string appClassName = resolvedNames[0]+"_Setup";
						param=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassName,resolvedNames[1]);
						if(param!=null)
						{
							udGroupBox0_wca_TimeConstant.setIndex(setApp(appClassName,resolvedNames[1],mand_flag[i],enabled[i],visible[i],editable[i],perm[i],(getWindowParent() as com.obdavio.dtmgen.csguilib.gu_window).nCurrMode,param));
							// Registers the first input for the parameter's Min changes; it is
							// reached only if att[0] is changed to "Min".
							param.RegisterCallBacksForMin(udGroupBox0_wca_TimeConstant);
						}
					}
					else
					{
						param = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedNames[0],resolvedNames[1]);
						if(param!=null)
						{
							udGroupBox0_wca_TimeConstant.setIndex(setApp(resolvedNames[0],resolvedNames[1],mand_flag[i],enabled[i],visible[i],editable[i],perm[i],(getWindowParent() as com.obdavio.dtmgen.csguilib.gu_window).nCurrMode,param));
							param.RegisterCallBacksForMin(udGroupBox0_wca_TimeConstant);
						}
					}
				}
				udGroupBox0_st_wca_TimeConstant.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);

			}
			else if (att[i] == "Max")
			{
				System.Windows.Forms.PictureBox udGroupBoxMax = new System.Windows.Forms.PictureBox();
				udGroupBoxMax.SetBounds(19, udGroupBox0_wca_TimeConstant.Top, 15, 15);
				udGroupBox0.Controls.Add(udGroupBoxMax);
				udGroupBoxMax.Image = maxImage;
				if(resolvedNames!=null)
				{
					if (_IsWizardChild)
					{
						string appClassName = resolvedNames[0]+"_Setup";
						param=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassName,resolvedNames[1]);
						if(param!=null)
						{
							udGroupBox0_wca_TimeConstant.setIndex(setApp(appClassName,resolvedNames[1],mand_flag[i],enabled[i],visible[i],editable[i],perm[i],(getWindowParent() as com.obdavio.dtmgen.csguilib.gu_window).nCurrMode,param));
							param.RegisterCallBacksForMax(udGroupBox0_wca_TimeConstant);
						}
					}
					else
					{
						param= (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedNames[0],resolvedNames[1]);
						if(param!=null)
						{
							udGroupBox0_wca_TimeConstant.setIndex(setApp(resolvedNames[0],resolvedNames[1],mand_flag[i],enabled[i],visible[i],editable[i],perm[i],(getWindowParent() as com.obdavio.dtmgen.csguilib.gu_window).nCurrMode,param));
							param.RegisterCallBacksForMax(udGroupBox0_wca_TimeConstant);
						}
					}
				}
				udGroupBox0_st_wca_TimeConstant.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);


			}
			else
			{
				
				// When the input's thisType is one of the listed control types, the help keyword
				// becomes the localized screen title. Each later block that matches sets it again
				// to the same value.
				if(
					(udGroupBox0_wca_TimeConstant.thisType=="DTMTallSle")||
					(udGroupBox0_wca_TimeConstant.thisType=="DTMSle_LongUnit")||
					(udGroupBox0_wca_TimeConstant.thisType=="DTMCombo")||
					(udGroupBox0_wca_TimeConstant.thisType=="DTMComboLong")||
					(udGroupBox0_wca_TimeConstant.thisType=="DTMSle")||
					(udGroupBox0_wca_TimeConstant.thisType=="DTMComboWithUnit")||
					(udGroupBox0_wca_TimeConstant.thisType=="DTMSle_Density")||
					(udGroupBox0_wca_TimeConstant.thisType=="DTMSle_LongUnit")||
					(udGroupBox0_wca_TimeConstant.thisType=="DTMSleApplicationMode")||
					(udGroupBox0_wca_TimeConstant.thisType=="DTMTallCombo")||
					(udGroupBox0_wca_TimeConstant.thisType=="DTMTallSle_LongUnit")
				  )
				{
					((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
				}
				// Resolves this entry's parameter name. The result stays in resolvedNames for the
				// Min and Max blocks that follow.
				resolvedNames=com.obdavio.dtmgen.csguilib.Constants.resolve(names[i]);
				// Both resolved parts must be non-null and non-empty. Otherwise no parameter is
				// bound, and a non-empty att[i] may be written into the input instead.
				if (resolvedNames[0] != "" && resolvedNames[0] != null && resolvedNames[0]!=string.Empty && resolvedNames[1] != "" && resolvedNames[1] != null && resolvedNames[1]!=string.Empty)
				{
					if (_IsWizardChild)
					{
						string appClassName = resolvedNames[0]+"_Setup";
						param=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassName,resolvedNames[1]);
						// AppClassName and AppFieldName are set even when the lookup fails, so the
						// input keeps its intended names. setApp and callback registration happen
						// only when the parameter exists.
						udGroupBox0_wca_TimeConstant.AppClassName = appClassName;
						udGroupBox0_wca_TimeConstant.AppFieldName = resolvedNames[1];
						if(param!=null)
						{
							udGroupBox0_wca_TimeConstant.setIndex(setApp(appClassName,resolvedNames[1],mand_flag[i],enabled[i],visible[i],editable[i],perm[i],(getWindowParent() as com.obdavio.dtmgen.csguilib.gu_window).nCurrMode,param));
							// Main callbacks, as opposed to the Min or Max families registered for
							// the other two inputs. UnRegisterCallBacks drops the same family.
							param.RegisterCallBacks(udGroupBox0_wca_TimeConstant);
						}
					}
					else
					{
						param= (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedNames[0],resolvedNames[1]);
						udGroupBox0_wca_TimeConstant.AppClassName = resolvedNames[0];
						udGroupBox0_wca_TimeConstant.AppFieldName = resolvedNames[1];
						if(param!=null)
						{
							udGroupBox0_wca_TimeConstant.setIndex(setApp(resolvedNames[0],resolvedNames[1],mand_flag[i],enabled[i],visible[i],editable[i],perm[i],(getWindowParent() as com.obdavio.dtmgen.csguilib.gu_window).nCurrMode,param));
							param.RegisterCallBacks(udGroupBox0_wca_TimeConstant);
						}
					}
					// The main row's label gets Arial 13 bold, the input's height and a width of
					// 164. From x 16 it then ends at x 180, just before the input at x 185.
					udGroupBox0_st_wca_TimeConstant.Font = new System.Drawing.Font("Arial", 13, System.Drawing.FontStyle.Bold);
					udGroupBox0_st_wca_TimeConstant.Height = udGroupBox0_wca_TimeConstant.Height;
					udGroupBox0_st_wca_TimeConstant.Width = 164;
					// If the next entry is a Min or Max row, this input's height is fixed so the
					// rows below line up. For the first input i is 0 and att[1] is "Min", so this
					// applies: 39 px for the two listed tall types, 22 px for any other.
					if ((i < (names.Length-1)) && (att[i+1] == "Min" || att[i+1] == "Max"))
					{
						if((udGroupBox0_wca_TimeConstant.thisType=="DTMTallSle")||
							(udGroupBox0_wca_TimeConstant.thisType=="DTMSle_LongUnit"))
						{
							udGroupBox0_wca_TimeConstant.Height=39;
						}
						else
						{
							udGroupBox0_wca_TimeConstant.Height=22;
						}
					}
				}
				else if (att[i] != "" && att[i] != string.Empty && att[i]!=null)
				{
					// With no resolvable name, a non-empty att[i] is written into the input as its
					// value. For the first input att[0] is empty, so nothing is written.
					udGroupBox0_wca_TimeConstant.SetControlValue(null, att[i]);
				}
			}
			// A mandatory input gets "*" appended to its label; a label reading T would become T*.
			if (mand_flag[i])
			{					
				string str = udGroupBox0_st_wca_TimeConstant.Text;
				string str_sp = str + "*";
				udGroupBox0_st_wca_TimeConstant.Text = str_sp;
			}
			// Tooltips come from the parameter found by whichever branch ran. param stays null
			// when no lookup succeeded, and the tooltips are then left unset.
			if(param!=null)
			{
				udGroupBox0_wca_TimeConstant.SetLongToolTipText(param.LongTip);
				udGroupBox0_wca_TimeConstant.SetShortTipText(param.ShortTip);
			}
			// The window parent is set again after binding. Read-only state then follows
			// editable[i], which is false here because editable[0] is true.
			udGroupBox0_wca_TimeConstant.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_TimeConstant.SetReadOnly(!editable[i]);
			// Moves to index 1 for the from input.
			i++;


			// Second block, the from input. att[1] is "Min", so the Min branch below runs. It
			// creates the min icon and, using resolvedNames from the first block, registers the
			// input with that parameter's Min callbacks.
			udGroupBox0_wca_TimeConstant_from.Left = 185;
			udGroupBox0_wca_TimeConstant_from.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_TimeConstant_from.setPanelParent(this);
			udGroupBox0_st_wca_TimeConstant_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_TimeConstant_from.StringId);
			// Each block has its own parameter variable, so the tooltips set after this block come
			// only from the from input's lookup.
			com.obdavio.dtmgen.DTMOm.BaseConfigParam param1=null;
			if (att[i] == "DefaultValue")
			{
				System.Windows.Forms. PictureBox udGroupBoxDef = new System.Windows.Forms.PictureBox();
				udGroupBoxDef.SetBounds(4, udGroupBox0_wca_TimeConstant_from.Top, 15, 15);
				udGroupBox0.Controls.Add(udGroupBoxDef);
				udGroupBoxDef.Image=defImage;
				if(resolvedNames!=null)
				{
					if (_IsWizardChild)
					{
						string appClassName = resolvedNames[0]+"_Setup";
						param1=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassName,resolvedNames[1]);
						if(param1!=null)
						{
							udGroupBox0_wca_TimeConstant_from.setIndex(setApp(appClassName,resolvedNames[1],mand_flag[i],enabled[i],visible[i],editable[i],perm[i],(getWindowParent() as com.obdavio.dtmgen.csguilib.gu_window).nCurrMode,param1));
							param1.RegisterCallBacksForDefault(udGroupBox0_wca_TimeConstant_from);
						}
					}
					else
					{
						param1= (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedNames[0],resolvedNames[1]);
						if(param1!=null)
						{
							udGroupBox0_wca_TimeConstant_from.setIndex(setApp(resolvedNames[0],resolvedNames[1],mand_flag[i],enabled[i],visible[i],editable[i],perm[i],(getWindowParent() as com.obdavio.dtmgen.csguilib.gu_window).nCurrMode,param1));
							param1.RegisterCallBacksForDefault(udGroupBox0_wca_TimeConstant_from);
						}
					}
				}
				udGroupBox0_st_wca_TimeConstant_from.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);

			}
			else if (att[i] == "Range")
			{
				// Range icon at x 4, on the from input's row at y 56. It is not shown with the
				// current att values.
				System.Windows.Forms.PictureBox udGroupBoxRng = new System.Windows.Forms.PictureBox();
				udGroupBoxRng.SetBounds(4, udGroupBox0_wca_TimeConstant_from.Top, 15, 15);
				udGroupBox0.Controls.Add(udGroupBoxRng);
				udGroupBoxRng.Image=rangeImage;
				if(resolvedNames!=null)
				{
					if (_IsWizardChild)
					{
						string appClassName = resolvedNames[0]+"_Setup";
						param1=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassName,resolvedNames[1]);
						if(param1!=null)
						{
							udGroupBox0_wca_TimeConstant_from.setIndex(setApp(appClassName,resolvedNames[1],mand_flag[i],enabled[i],visible[i],editable[i],perm[i],(getWindowParent() as com.obdavio.dtmgen.csguilib.gu_window).nCurrMode,param1));
							param1.RegisterCallBacksForRange(udGroupBox0_wca_TimeConstant_from);
						}
					}
					else
					{
						param1= (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedNames[0],resolvedNames[1]);
						if(param1!=null)
						{
							udGroupBox0_wca_TimeConstant_from.setIndex(setApp(resolvedNames[0],resolvedNames[1],mand_flag[i],enabled[i],visible[i],editable[i],perm[i],(getWindowParent() as com.obdavio.dtmgen.csguilib.gu_window).nCurrMode,param1));
							param1.RegisterCallBacksForRange(udGroupBox0_wca_TimeConstant_from);
						}
					}
				}
				udGroupBox0_st_wca_TimeConstant_from.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);

			}
			else if (att[i] == "Min")
			{
				System.Windows.Forms.PictureBox udGroupBoxMin = new System.Windows.Forms.PictureBox();
				// The min icon goes at x 19 on the from input's row, y 56 from gmodInit; the
				// input's Top is not changed by binding.
				udGroupBoxMin.SetBounds(19, udGroupBox0_wca_TimeConstant_from.Top, 15, 15);
				udGroupBox0.Controls.Add(udGroupBoxMin);
				udGroupBoxMin.Image = minImage;
				if(resolvedNames!=null)
				{
					if (_IsWizardChild)
					{
						string appClassName = resolvedNames[0]+"_Setup";
						// In wizard mode the from input is bound under the "_Setup" class name,
						// the same name the first input used.
						param1=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassName,resolvedNames[1]);
						if(param1!=null)
						{
							udGroupBox0_wca_TimeConstant_from.setIndex(setApp(appClassName,resolvedNames[1],mand_flag[i],enabled[i],visible[i],editable[i],perm[i],(getWindowParent() as com.obdavio.dtmgen.csguilib.gu_window).nCurrMode,param1));
							// Registers the from input for Min changes of the first input's
							// parameter. UnRegisterCallBacks removes it with the same family.
							param1.RegisterCallBacksForMin(udGroupBox0_wca_TimeConstant_from);
						}
					}
					else
					{
						// Outside wizard mode the class and field names come from the first
						// block's resolution unchanged.
						param1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedNames[0],resolvedNames[1]);
						if(param1!=null)
						{
							udGroupBox0_wca_TimeConstant_from.setIndex(setApp(resolvedNames[0],resolvedNames[1],mand_flag[i],enabled[i],visible[i],editable[i],perm[i],(getWindowParent() as com.obdavio.dtmgen.csguilib.gu_window).nCurrMode,param1));
							param1.RegisterCallBacksForMin(udGroupBox0_wca_TimeConstant_from);
						}
					}
				}
				// The 10 pt regular font is set even when resolvedNames was null and nothing was
				// bound.
				udGroupBox0_st_wca_TimeConstant_from.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);

			}
			else if (att[i] == "Max")
			{
				System.Windows.Forms.PictureBox udGroupBoxMax = new System.Windows.Forms.PictureBox();
				udGroupBoxMax.SetBounds(19, udGroupBox0_wca_TimeConstant_from.Top, 15, 15);
				udGroupBox0.Controls.Add(udGroupBoxMax);
				udGroupBoxMax.Image = maxImage;
				if(resolvedNames!=null)
				{
					if (_IsWizardChild)
					{
						string appClassName = resolvedNames[0]+"_Setup";
						param1=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassName,resolvedNames[1]);
						if(param1!=null)
						{
							udGroupBox0_wca_TimeConstant_from.setIndex(setApp(appClassName,resolvedNames[1],mand_flag[i],enabled[i],visible[i],editable[i],perm[i],(getWindowParent() as com.obdavio.dtmgen.csguilib.gu_window).nCurrMode,param1));
							param1.RegisterCallBacksForMax(udGroupBox0_wca_TimeConstant_from);
						}
					}
					else
					{
						param1= (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedNames[0],resolvedNames[1]);
						if(param1!=null)
						{
							udGroupBox0_wca_TimeConstant_from.setIndex(setApp(resolvedNames[0],resolvedNames[1],mand_flag[i],enabled[i],visible[i],editable[i],perm[i],(getWindowParent() as com.obdavio.dtmgen.csguilib.gu_window).nCurrMode,param1));
							param1.RegisterCallBacksForMax(udGroupBox0_wca_TimeConstant_from);
						}
					}
				}
				udGroupBox0_st_wca_TimeConstant_from.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);

			}
			else
			{
				
				// This plain branch runs only if att[1] becomes empty or an unknown value. It
				// would then resolve names[1] and replace resolvedNames for the third block.
				if(
					(udGroupBox0_wca_TimeConstant_from.thisType=="DTMTallSle")||
					(udGroupBox0_wca_TimeConstant_from.thisType=="DTMSle_LongUnit")||
					(udGroupBox0_wca_TimeConstant_from.thisType=="DTMCombo")||
					(udGroupBox0_wca_TimeConstant_from.thisType=="DTMComboLong")||
					(udGroupBox0_wca_TimeConstant_from.thisType=="DTMSle")||
					(udGroupBox0_wca_TimeConstant_from.thisType=="DTMComboWithUnit")||
					(udGroupBox0_wca_TimeConstant_from.thisType=="DTMSle_Density")||
					(udGroupBox0_wca_TimeConstant_from.thisType=="DTMSle_LongUnit")||
					(udGroupBox0_wca_TimeConstant_from.thisType=="DTMSleApplicationMode")||
					(udGroupBox0_wca_TimeConstant_from.thisType=="DTMTallCombo")||
					(udGroupBox0_wca_TimeConstant_from.thisType=="DTMTallSle_LongUnit")
				  )
				{
					((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
				}
				resolvedNames=com.obdavio.dtmgen.csguilib.Constants.resolve(names[i]);
				// With names[1] as "::" the resolved parts may be empty. In that case the input is
				// not bound and att[1] is used as a value if it is non-empty.
				if (resolvedNames[0] != "" && resolvedNames[0] != null && resolvedNames[0]!=string.Empty && resolvedNames[1] != "" && resolvedNames[1] != null && resolvedNames[1]!=string.Empty)
				{
					if (_IsWizardChild)
					{
						string appClassName = resolvedNames[0]+"_Setup";
						param1=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassName,resolvedNames[1]);
						udGroupBox0_wca_TimeConstant_from.AppClassName = appClassName;
						udGroupBox0_wca_TimeConstant_from.AppFieldName = resolvedNames[1];
						if(param1!=null)
						{
							udGroupBox0_wca_TimeConstant_from.setIndex(setApp(appClassName,resolvedNames[1],mand_flag[i],enabled[i],visible[i],editable[i],perm[i],(getWindowParent() as com.obdavio.dtmgen.csguilib.gu_window).nCurrMode,param1));
							param1.RegisterCallBacks(udGroupBox0_wca_TimeConstant_from);
						}
					}
					else
					{
						param1= (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedNames[0],resolvedNames[1]);
						udGroupBox0_wca_TimeConstant_from.AppClassName = resolvedNames[0];
						udGroupBox0_wca_TimeConstant_from.AppFieldName = resolvedNames[1];
						if(param1!=null)
						{
							udGroupBox0_wca_TimeConstant_from.setIndex(setApp(resolvedNames[0],resolvedNames[1],mand_flag[i],enabled[i],visible[i],editable[i],perm[i],(getWindowParent() as com.obdavio.dtmgen.csguilib.gu_window).nCurrMode,param1));
							param1.RegisterCallBacks(udGroupBox0_wca_TimeConstant_from);
						}
					}
					udGroupBox0_st_wca_TimeConstant_from.Font = new System.Drawing.Font("Arial", 13, System.Drawing.FontStyle.Bold);
					udGroupBox0_st_wca_TimeConstant_from.Height = udGroupBox0_wca_TimeConstant_from.Height;
					udGroupBox0_st_wca_TimeConstant_from.Width = 164;
					// With i = 1 this looks at att[2]; names.Length-1 is 2, so the index check
					// passes.
					if ((i < (names.Length-1)) && (att[i+1] == "Min" || att[i+1] == "Max"))
					{
						if((udGroupBox0_wca_TimeConstant_from.thisType=="DTMTallSle")||
							(udGroupBox0_wca_TimeConstant_from.thisType=="DTMSle_LongUnit"))
						{
							udGroupBox0_wca_TimeConstant_from.Height=39;
						}
						else
						{
							udGroupBox0_wca_TimeConstant_from.Height=22;
						}
					}
				}
				else if (att[i] != "" && att[i] != string.Empty && att[i]!=null)
				{
					udGroupBox0_wca_TimeConstant_from.SetControlValue(null, att[i]);
				}
			}
			// mand_flag[1] is false, so the from label keeps its localized text.
			if (mand_flag[i])
			{					
				string str = udGroupBox0_st_wca_TimeConstant_from.Text;
				string str_sp = str + "*";
				udGroupBox0_st_wca_TimeConstant_from.Text = str_sp;
			}
			if(param1!=null)
			{
				udGroupBox0_wca_TimeConstant_from.SetLongToolTipText(param1.LongTip);
				udGroupBox0_wca_TimeConstant_from.SetShortTipText(param1.ShortTip);
			}
			udGroupBox0_wca_TimeConstant_from.setWindowParent(this.getWindowParent());
			// editable[1] is true, so the from input starts writable.
			udGroupBox0_wca_TimeConstant_from.SetReadOnly(!editable[i]);
			// Moves to index 2 for the to input.
			i++;


			// Third block, the to input. att[2] is "Max", so the Max branch runs: the icon goes at
			// x 19, y 82, and the input registers with the Max callbacks of the first input's
			// parameter.
			udGroupBox0_wca_TimeConstant_to.Left = 185;
			udGroupBox0_wca_TimeConstant_to.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_TimeConstant_to.setPanelParent(this);
			// The to label is localized the same way as the other two labels.
			udGroupBox0_st_wca_TimeConstant_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_TimeConstant_to.StringId);
			com.obdavio.dtmgen.DTMOm.BaseConfigParam param2=null;
			if (att[i] == "DefaultValue")
			{
				System.Windows.Forms. PictureBox udGroupBoxDef = new System.Windows.Forms.PictureBox();
				udGroupBoxDef.SetBounds(4, udGroupBox0_wca_TimeConstant_to.Top, 15, 15);
				udGroupBox0.Controls.Add(udGroupBoxDef);
				udGroupBoxDef.Image=defImage;
				if(resolvedNames!=null)
				{
					if (_IsWizardChild)
					{
						string appClassName = resolvedNames[0]+"_Setup";
						param2=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassName,resolvedNames[1]);
						if(param2!=null)
						{
							udGroupBox0_wca_TimeConstant_to.setIndex(setApp(appClassName,resolvedNames[1],mand_flag[i],enabled[i],visible[i],editable[i],perm[i],(getWindowParent() as com.obdavio.dtmgen.csguilib.gu_window).nCurrMode,param2));
							param2.RegisterCallBacksForDefault(udGroupBox0_wca_TimeConstant_to);
						}
					}
					else
					{
						param2= (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedNames[0],resolvedNames[1]);
						if(param2!=null)
						{
							udGroupBox0_wca_TimeConstant_to.setIndex(setApp(resolvedNames[0],resolvedNames[1],mand_flag[i],enabled[i],visible[i],editable[i],perm[i],(getWindowParent() as com.obdavio.dtmgen.csguilib.gu_window).nCurrMode,param2));
							param2.RegisterCallBacksForDefault(udGroupBox0_wca_TimeConstant_to);
						}
					}
				}
				udGroupBox0_st_wca_TimeConstant_to.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);

			}
			else if (att[i] == "Range")
			{
				System.Windows.Forms.PictureBox udGroupBoxRng = new System.Windows.Forms.PictureBox();
				// Range icon at x 4 on the to input's row; it is not shown with the current att
				// values.
				udGroupBoxRng.SetBounds(4, udGroupBox0_wca_TimeConstant_to.Top, 15, 15);
				udGroupBox0.Controls.Add(udGroupBoxRng);
				udGroupBoxRng.Image=rangeImage;
				if(resolvedNames!=null)
				{
					if (_IsWizardChild)
					{
						string appClassName = resolvedNames[0]+"_Setup";
						param2=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassName,resolvedNames[1]);
						if(param2!=null)
						{
							udGroupBox0_wca_TimeConstant_to.setIndex(setApp(appClassName,resolvedNames[1],mand_flag[i],enabled[i],visible[i],editable[i],perm[i],(getWindowParent() as com.obdavio.dtmgen.csguilib.gu_window).nCurrMode,param2));
							param2.RegisterCallBacksForRange(udGroupBox0_wca_TimeConstant_to);
						}
					}
					else
					{
						param2= (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedNames[0],resolvedNames[1]);
						if(param2!=null)
						{
							udGroupBox0_wca_TimeConstant_to.setIndex(setApp(resolvedNames[0],resolvedNames[1],mand_flag[i],enabled[i],visible[i],editable[i],perm[i],(getWindowParent() as com.obdavio.dtmgen.csguilib.gu_window).nCurrMode,param2));
							param2.RegisterCallBacksForRange(udGroupBox0_wca_TimeConstant_to);
						}
					}
				}
				udGroupBox0_st_wca_TimeConstant_to.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);

			}
			else if (att[i] == "Min")
			{
				System.Windows.Forms.PictureBox udGroupBoxMin = new System.Windows.Forms.PictureBox();
				udGroupBoxMin.SetBounds(19, udGroupBox0_wca_TimeConstant_to.Top, 15, 15);
				udGroupBox0.Controls.Add(udGroupBoxMin);
				udGroupBoxMin.Image = minImage;
				if(resolvedNames!=null)
				{
					if (_IsWizardChild)
					{
						string appClassName = resolvedNames[0]+"_Setup";
						param2=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassName,resolvedNames[1]);
						if(param2!=null)
						{
							udGroupBox0_wca_TimeConstant_to.setIndex(setApp(appClassName,resolvedNames[1],mand_flag[i],enabled[i],visible[i],editable[i],perm[i],(getWindowParent() as com.obdavio.dtmgen.csguilib.gu_window).nCurrMode,param2));
							param2.RegisterCallBacksForMin(udGroupBox0_wca_TimeConstant_to);
						}
					}
					else
					{
						param2 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedNames[0],resolvedNames[1]);
						if(param2!=null)
						{
							udGroupBox0_wca_TimeConstant_to.setIndex(setApp(resolvedNames[0],resolvedNames[1],mand_flag[i],enabled[i],visible[i],editable[i],perm[i],(getWindowParent() as com.obdavio.dtmgen.csguilib.gu_window).nCurrMode,param2));
							param2.RegisterCallBacksForMin(udGroupBox0_wca_TimeConstant_to);
						}
					}
				}
				udGroupBox0_st_wca_TimeConstant_to.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);

			}
			else if (att[i] == "Max")
			{
				System.Windows.Forms.PictureBox udGroupBoxMax = new System.Windows.Forms.PictureBox();
				// The max icon is placed on the to input's row at x 19, matching the min icon
				// above it.
				udGroupBoxMax.SetBounds(19, udGroupBox0_wca_TimeConstant_to.Top, 15, 15);
				udGroupBox0.Controls.Add(udGroupBoxMax);
				udGroupBoxMax.Image = maxImage;
				if(resolvedNames!=null)
				{
					if (_IsWizardChild)
					{
						string appClassName = resolvedNames[0]+"_Setup";
						// In wizard mode the to input also uses the "_Setup" class name.
						param2=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassName,resolvedNames[1]);
						if(param2!=null)
						{
							udGroupBox0_wca_TimeConstant_to.setIndex(setApp(appClassName,resolvedNames[1],mand_flag[i],enabled[i],visible[i],editable[i],perm[i],(getWindowParent() as com.obdavio.dtmgen.csguilib.gu_window).nCurrMode,param2));
							// Registers the to input for Max changes. UnRegisterCallBacks removes
							// it with the Max family.
							param2.RegisterCallBacksForMax(udGroupBox0_wca_TimeConstant_to);
						}
					}
					else
					{
						param2= (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedNames[0],resolvedNames[1]);
						if(param2!=null)
						{
							udGroupBox0_wca_TimeConstant_to.setIndex(setApp(resolvedNames[0],resolvedNames[1],mand_flag[i],enabled[i],visible[i],editable[i],perm[i],(getWindowParent() as com.obdavio.dtmgen.csguilib.gu_window).nCurrMode,param2));
							// Outside wizard mode the same parameter is registered with its plain
							// class name.
							param2.RegisterCallBacksForMax(udGroupBox0_wca_TimeConstant_to);
						}
					}
				}
				udGroupBox0_st_wca_TimeConstant_to.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);

			}
			else
			{
				
				// As in the from block, this plain branch runs only for an empty or unknown
				// att[2].
				if(
					(udGroupBox0_wca_TimeConstant_to.thisType=="DTMTallSle")||
					(udGroupBox0_wca_TimeConstant_to.thisType=="DTMSle_LongUnit")||
					(udGroupBox0_wca_TimeConstant_to.thisType=="DTMCombo")||
					(udGroupBox0_wca_TimeConstant_to.thisType=="DTMComboLong")||
					(udGroupBox0_wca_TimeConstant_to.thisType=="DTMSle")||
					(udGroupBox0_wca_TimeConstant_to.thisType=="DTMComboWithUnit")||
					(udGroupBox0_wca_TimeConstant_to.thisType=="DTMSle_Density")||
					(udGroupBox0_wca_TimeConstant_to.thisType=="DTMSle_LongUnit")||
					(udGroupBox0_wca_TimeConstant_to.thisType=="DTMSleApplicationMode")||
					(udGroupBox0_wca_TimeConstant_to.thisType=="DTMTallCombo")||
					(udGroupBox0_wca_TimeConstant_to.thisType=="DTMTallSle_LongUnit")
				  )
				{
					((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
				}
				resolvedNames=com.obdavio.dtmgen.csguilib.Constants.resolve(names[i]);
				if (resolvedNames[0] != "" && resolvedNames[0] != null && resolvedNames[0]!=string.Empty && resolvedNames[1] != "" && resolvedNames[1] != null && resolvedNames[1]!=string.Empty)
				{
					if (_IsWizardChild)
					{
						string appClassName = resolvedNames[0]+"_Setup";
						param2=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassName,resolvedNames[1]);
						udGroupBox0_wca_TimeConstant_to.AppClassName = appClassName;
						udGroupBox0_wca_TimeConstant_to.AppFieldName = resolvedNames[1];
						
						if(param2!=null)
						{
							udGroupBox0_wca_TimeConstant_to.setIndex(setApp(appClassName,resolvedNames[1],mand_flag[i],enabled[i],visible[i],editable[i],perm[i],(getWindowParent() as com.obdavio.dtmgen.csguilib.gu_window).nCurrMode,param2));
							param2.RegisterCallBacks(udGroupBox0_wca_TimeConstant_to);
						}
					}
					else
					{
						param2= (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedNames[0],resolvedNames[1]);
						udGroupBox0_wca_TimeConstant_to.AppClassName = resolvedNames[0];
						udGroupBox0_wca_TimeConstant_to.AppFieldName = resolvedNames[1];
						
						if(param2!=null)
						{
							udGroupBox0_wca_TimeConstant_to.setIndex(setApp(resolvedNames[0],resolvedNames[1],mand_flag[i],enabled[i],visible[i],editable[i],perm[i],(getWindowParent() as com.obdavio.dtmgen.csguilib.gu_window).nCurrMode,param2));
							param2.RegisterCallBacks(udGroupBox0_wca_TimeConstant_to);
						}
					}
					udGroupBox0_st_wca_TimeConstant_to.Font = new System.Drawing.Font("Arial", 13, System.Drawing.FontStyle.Bold);
					udGroupBox0_st_wca_TimeConstant_to.Height = udGroupBox0_wca_TimeConstant_to.Height;
					udGroupBox0_st_wca_TimeConstant_to.Width = 164;
					// With i = 2, i < names.Length-1 is false, so the last row never reads past
					// the end of att.
					if ((i < (names.Length-1)) && (att[i+1] == "Min" || att[i+1] == "Max"))
					{
						if((udGroupBox0_wca_TimeConstant_to.thisType=="DTMTallSle")||
							(udGroupBox0_wca_TimeConstant_to.thisType=="DTMSle_LongUnit"))
						{
							udGroupBox0_wca_TimeConstant_to.Height=39;
						}
						else
						{
							udGroupBox0_wca_TimeConstant_to.Height=22;
						}
					}
				}
				else if (att[i] != "" && att[i] != string.Empty && att[i]!=null)
				{
					udGroupBox0_wca_TimeConstant_to.SetControlValue(null, att[i]);
				}
			}
			// mand_flag[2] is false, so no asterisk is appended.
			if (mand_flag[i])
			{					
				string str = udGroupBox0_st_wca_TimeConstant_to.Text;
				string str_sp = str + "*";
				udGroupBox0_st_wca_TimeConstant_to.Text = str_sp;
			}
			if(param2!=null)
			{
				udGroupBox0_wca_TimeConstant_to.SetLongToolTipText(param2.LongTip);
				udGroupBox0_wca_TimeConstant_to.SetShortTipText(param2.ShortTip);
			}
			udGroupBox0_wca_TimeConstant_to.setWindowParent(this.getWindowParent());
			// editable[2] is true, so the to input starts writable.
			udGroupBox0_wca_TimeConstant_to.SetReadOnly(!editable[i]);
			i++;
		}
		/// <summary>
		/// Passes an invalid-value report from a child input to the enclosing panel, but only in
		/// wizard mode with a panel parent set. Otherwise the report goes no further.
		/// </summary>
		public override void HandleInvalidValue(bool IsInvalid)
		{
			if(_IsWizardChild && panelParent!=null)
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
		/// When one of the three inputs gains focus, redraws the picture for the parameter it is
		/// bound to, whatever the parameter type. The sender is compared with each input in turn,
		/// so focus from any other sender changes nothing.
		/// </summary>
		public override void processFocusGained(object sender, System.EventArgs e)
		{
			//The current enumeration value selected is drawn in the alpa bit map 
			
			if(sender.Equals(udGroupBox0_wca_TimeConstant))
			{
				// The McFieldProp is found through the index setApp returned in setComponentProp,
				// and the parameter through the names stored in it.
				com.obdavio.dtmgen.csguilib.McFieldProp prop = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_TimeConstant.getIndex()];
				if(prop!=null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
					if(configParam!=null)
					{
						DrawImageInScreen(configParam);
					}  
				}
			}
			if(sender.Equals(udGroupBox0_wca_TimeConstant_from))
			{
				// For the from input this resolves to the names passed to setApp in the Min
				// branch.
				com.obdavio.dtmgen.csguilib.McFieldProp prop = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_TimeConstant_from.getIndex()];
			   if(prop!=null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
					if(configParam!=null)
					{
						DrawImageInScreen(configParam);
					}  
				}
			}
			if(sender.Equals(udGroupBox0_wca_TimeConstant_to))
			{
				// For the to input this resolves to the names passed to setApp in the Max branch.
				com.obdavio.dtmgen.csguilib.McFieldProp prop = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_TimeConstant_to.getIndex()];
			   if(prop!=null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
					if(configParam!=null)
					{
						DrawImageInScreen(configParam);
					}  
				}
			}
		}
		/// <summary>
		/// When an input loses focus, calls setToAttr on it and then redraws the picture only for
		/// list parameters. Other parameter types keep the image drawn when focus was gained.
		/// </summary>
		public override void processFocusLost(object sender, System.EventArgs e)
		{
			// A null sender returns at once, before any Equals call.
			if(sender==null)
				return;
			if(sender.Equals(udGroupBox0_wca_TimeConstant))
			{
				// setToAttr runs before the lookup for every input, whatever the parameter type.
				udGroupBox0_wca_TimeConstant.setToAttr();
				com.obdavio.dtmgen.csguilib.McFieldProp prop = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_TimeConstant.getIndex()];
				if(prop!=null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
					// Only list parameters redraw here; range parameters are skipped.
					if(configParam!=null && configParam.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(configParam);
					}
				}
			}
			if(sender.Equals(udGroupBox0_wca_TimeConstant_from))
			{
				udGroupBox0_wca_TimeConstant_from.setToAttr();
				com.obdavio.dtmgen.csguilib.McFieldProp prop = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_TimeConstant_from.getIndex()];
				if(prop!=null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
					if(configParam!=null && configParam.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(configParam);
					}
				}
			}
			if(sender.Equals(udGroupBox0_wca_TimeConstant_to))
			{
				udGroupBox0_wca_TimeConstant_to.setToAttr();
				com.obdavio.dtmgen.csguilib.McFieldProp prop = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_TimeConstant_to.getIndex()];
				if(prop!=null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
					if(configParam!=null && configParam.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(configParam);
					}
				}
			}
		}
		/// <summary>
		/// Check status is kept by the window parent; this panel forwards both the setter and the
		/// query.
		/// </summary>
		public override void setItemCheckStatus(bool b)
		{
			getWindowParent().setItemCheckStatus(b);
		}
		public override bool getItemCheckStatus(com.obdavio.dtmgen.csguilib.McIntComponent comp)
		{
			return getWindowParent().getItemCheckStatus(comp);
		}
		public override void udClose()
		{
		}
		/// <summary>
		/// Returns a new empty array whatever ButtonName is.
		/// </summary>
		string[] getChild(string ButtonName)
		{
			string [] childArray = new string[0];
			return childArray;
		}
		public com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList getGroupButton()
		{
			return VertGroupButtonList;
		}
		/// <summary>
		/// TO MAKE ALL THE FIELDS IN THIS PANEL VIEW ONLY
		/// ESP DURING RATE CHANGE IN WIZARD
		/// </summary>
		public void makeAllViewOnly()
		{
			this.setEnable(false);
			// Disables this panel first, then makes the group button list view-only separately.
			VertGroupButtonList.makeAllViewOnly();
		}
		/// <summary>
		/// Runs only when bItemCheckStatus is true. It records the sender in btnObj and starts
		/// procBut on a new thread. procBut has an empty body, so the click has no further effect
		/// here.
		/// </summary>
		public override void processButtonClick(object sender)
		{
			if(bItemCheckStatus)
			{
				btnObj=sender;
				System.Threading.Thread threadFrame = new System.Threading.Thread(new System.Threading.ThreadStart(procBut));
				threadFrame.Start();
			}
		}
		public void procBut()
		{
		}
		/// <summary>
		/// Stores the panel that checkMandatory, DetectInvalidParams and HandleInvalidValue report
		/// to.
		/// </summary>
		public override void setPanelParent(com.obdavio.dtmgen.csguilib.gu_JPanel parent)
		{
			panelParent=parent;
		}
		/// <summary>
		/// Re-reads the label texts and rebuilds the callback registrations. It first drops every
		/// subscription, then repeats setComponentProp's resolution with the same names and att
		/// arrays. It does not call setApp, create icons or change fonts and sizes, so the indexes
		/// from Init stay in force. UpdateForUserLevel runs at the end even when there is no window
		/// parent.
		/// </summary>
		public override void UpdateDisplayText()
		{
			if(getWindowParent()!=null)
			{
				// Unregistering first keeps an input from being subscribed twice when the
				// registration below repeats.
				UnRegisterCallBacks();
				int i = 0;
				// These arrays must stay in step with those in setComponentProp and
				// UnRegisterCallBacks. A change to one needs the same change in the others, or
				// registrations and unregistrations will not match.
				string[] names =  {"ConfigData::TimeConstant",
							   "::",
							   "::"
										};
				string[] att =  { "",
						  "Min",
						  "Max"
						  };
				i = 0;
				string[] resolvedNames=null;
		
				//---ctrl_gu_text_udGroupBox0_st_wca_TimeConstant---//
				udGroupBox0_st_wca_TimeConstant.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_TimeConstant.StringId);
				com.obdavio.dtmgen.DTMOm.BaseConfigParam param=null;
				//Register with corresponding parameter for default values, Range Values or Min and Max values
				if (att[i] == "DefaultValue")
				{
					// resolvedNames is null until the first input's plain branch runs, so an
					// attribute entry in first position would register nothing.
					if(resolvedNames!=null)
					{
						if (_IsWizardChild)
						{
							string appClassName = resolvedNames[0]+"_Setup";
							param=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassName,resolvedNames[1]);
							if(param!=null)
							{
								param.RegisterCallBacksForDefault(udGroupBox0_wca_TimeConstant);
							}
						}
						else
						{
							param= (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedNames[0],resolvedNames[1]);
							if(param!=null)
							{
								param.RegisterCallBacksForDefault(udGroupBox0_wca_TimeConstant);
							}

						}
					}
				}
				else if (att[i] == "Range")
				{
					if(resolvedNames!=null)
					{
						if (_IsWizardChild)
						{
							string appClassName = resolvedNames[0]+"_Setup";
							param=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassName,resolvedNames[1]);
							if(param!=null)
							{
								param.RegisterCallBacksForRange(udGroupBox0_wca_TimeConstant);
							}
						}
						else
						{
							param = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedNames[0],resolvedNames[1]);
							if(param!=null)
							{
								param.RegisterCallBacksForRange(udGroupBox0_wca_TimeConstant);
							}
						}
					}
				}
				else if (att[i] == "Min")
				{
					if(resolvedNames!=null)
					{
						if (_IsWizardChild)
						{
							string appClassName = resolvedNames[0]+"_Setup";
							param=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassName,resolvedNames[1]);
							if(param!=null)
							{
								param.RegisterCallBacksForMin(udGroupBox0_wca_TimeConstant);
							}
						}
						else
						{
							param= (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedNames[0],resolvedNames[1]);
							if(param!=null)
							{
								param.RegisterCallBacksForMin(udGroupBox0_wca_TimeConstant);
							}
						}
					}
				}
				else if (att[i] == "Max")
				{
					if(resolvedNames!=null)
					{
						if (_IsWizardChild)
						{
							string appClassName = resolvedNames[0]+"_Setup";
							param=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassName,resolvedNames[1]);
							if(param!=null)
							{
								param.RegisterCallBacksForMax(udGroupBox0_wca_TimeConstant);
							}
						}
						else
						{
							param= (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedNames[0],resolvedNames[1]);
							if(param!=null)
							{
								param.RegisterCallBacksForMax(udGroupBox0_wca_TimeConstant);
							}
						}
					}
				}
				else
				{
					if(
						(udGroupBox0_wca_TimeConstant.thisType=="DTMTallSle")||
						(udGroupBox0_wca_TimeConstant.thisType=="DTMSle_LongUnit")||
						(udGroupBox0_wca_TimeConstant.thisType=="DTMCombo")||
						(udGroupBox0_wca_TimeConstant.thisType=="DTMComboLong")||
						(udGroupBox0_wca_TimeConstant.thisType=="DTMSle")||
						(udGroupBox0_wca_TimeConstant.thisType=="DTMComboWithUnit")||
						(udGroupBox0_wca_TimeConstant.thisType=="DTMSle_Density")||
						(udGroupBox0_wca_TimeConstant.thisType=="DTMSle_LongUnit")||
						(udGroupBox0_wca_TimeConstant.thisType=="DTMSleApplicationMode")||
						(udGroupBox0_wca_TimeConstant.thisType=="DTMTallCombo")||
						(udGroupBox0_wca_TimeConstant.thisType=="DTMTallSle_LongUnit")
						)
					{
						((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
					}
					// Resolved here for the first input and reused by the Min and Max branches of
					// the from and to inputs below.
					resolvedNames=com.obdavio.dtmgen.csguilib.Constants.resolve(names[i]);
					if (resolvedNames[0] != "" && resolvedNames[0] != null && resolvedNames[0]!=string.Empty && resolvedNames[1] != "" && resolvedNames[1] != null && resolvedNames[1]!=string.Empty)
					{
						if (_IsWizardChild)
						{
							string appClassName = resolvedNames[0]+"_Setup";
							param=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassName,resolvedNames[1]);
							// Input names are reset even if the lookup fails, matching
							// setComponentProp.
							udGroupBox0_wca_TimeConstant.AppClassName = appClassName;
							udGroupBox0_wca_TimeConstant.AppFieldName = resolvedNames[1];
							if(param!=null)
							{
								param.RegisterCallBacks(udGroupBox0_wca_TimeConstant);
							}
						}
						else
						{
							param= (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedNames[0],resolvedNames[1]);
							udGroupBox0_wca_TimeConstant.AppClassName = resolvedNames[0];
							udGroupBox0_wca_TimeConstant.AppFieldName = resolvedNames[1];
							if(param!=null)
							{
								param.RegisterCallBacks(udGroupBox0_wca_TimeConstant);
							}
						}
					}
					else if (att[i] != "" && att[i] != string.Empty && att[i]!=null)
					{
						// Reached only for an unresolvable name with a non-empty attribute; att[0]
						// is empty, so nothing is written for the first input.
						udGroupBox0_wca_TimeConstant.SetControlValue(null, att[i]);
					}
				}
				// Tooltips are refreshed from the same parameter just registered.
				if(param!=null)
				{
					udGroupBox0_wca_TimeConstant.SetLongToolTipText(param.LongTip);
					udGroupBox0_wca_TimeConstant.SetShortTipText(param.ShortTip);
				}
				i++;
				//---ctrl_gu_text_udGroupBox0_st_wca_TimeConstant_from---//
				udGroupBox0_st_wca_TimeConstant_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_TimeConstant_from.StringId);
				com.obdavio.dtmgen.DTMOm.BaseConfigParam param1=null;
				//Register with corresponding parameter for default values, Range Values or Min and Max values
				if (att[i] == "DefaultValue")
				{
					if(resolvedNames!=null)
					{
						if (_IsWizardChild)
						{
							string appClassName = resolvedNames[0]+"_Setup";
							param1=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassName,resolvedNames[1]);
							if(param1!=null)
							{
								param1.RegisterCallBacksForDefault(udGroupBox0_wca_TimeConstant_from);
							}
						}
						else
						{
							param1= (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedNames[0],resolvedNames[1]);
							if(param1!=null)
							{
								param1.RegisterCallBacksForDefault(udGroupBox0_wca_TimeConstant_from);
							}

						}
					}
				}
				else if (att[i] == "Range")
				{
					if(resolvedNames!=null)
					{
						if (_IsWizardChild)
						{
							string appClassName = resolvedNames[0]+"_Setup";
							param1=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassName,resolvedNames[1]);
							if(param1!=null)
							{
								param1.RegisterCallBacksForRange(udGroupBox0_wca_TimeConstant_from);
							}
						}
						else
						{
							param1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedNames[0],resolvedNames[1]);
							if(param1!=null)
							{
								param1.RegisterCallBacksForRange(udGroupBox0_wca_TimeConstant_from);
							}
						}
					}
				}
				else if (att[i] == "Min")
				{
					// With att[1] as "Min", this branch registers the from input again for the Min
					// callbacks of the parameter resolved above.
					if(resolvedNames!=null)
					{
						if (_IsWizardChild)
						{
							string appClassName = resolvedNames[0]+"_Setup";
							param1=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassName,resolvedNames[1]);
							if(param1!=null)
							{
								// Wizard-mode lookup with the "_Setup" class name, as in
								// setComponentProp.
								param1.RegisterCallBacksForMin(udGroupBox0_wca_TimeConstant_from);
							}
						}
						else
						{
							param1= (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedNames[0],resolvedNames[1]);
							if(param1!=null)
							{
								param1.RegisterCallBacksForMin(udGroupBox0_wca_TimeConstant_from);
							}
						}
					}
				}
				else if (att[i] == "Max")
				{
					if(resolvedNames!=null)
					{
						if (_IsWizardChild)
						{
							string appClassName = resolvedNames[0]+"_Setup";
							param1=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassName,resolvedNames[1]);
							if(param1!=null)
							{
								param1.RegisterCallBacksForMax(udGroupBox0_wca_TimeConstant_from);
							}
						}
						else
						{
							param1= (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedNames[0],resolvedNames[1]);
							if(param1!=null)
							{
								param1.RegisterCallBacksForMax(udGroupBox0_wca_TimeConstant_from);
							}
						}
					}
				}
				else
				{
					if(
						(udGroupBox0_wca_TimeConstant_from.thisType=="DTMTallSle")||
						(udGroupBox0_wca_TimeConstant_from.thisType=="DTMSle_LongUnit")||
						(udGroupBox0_wca_TimeConstant_from.thisType=="DTMCombo")||
						(udGroupBox0_wca_TimeConstant_from.thisType=="DTMComboLong")||
						(udGroupBox0_wca_TimeConstant_from.thisType=="DTMSle")||
						(udGroupBox0_wca_TimeConstant_from.thisType=="DTMComboWithUnit")||
						(udGroupBox0_wca_TimeConstant_from.thisType=="DTMSle_Density")||
						(udGroupBox0_wca_TimeConstant_from.thisType=="DTMSle_LongUnit")||
						(udGroupBox0_wca_TimeConstant_from.thisType=="DTMSleApplicationMode")||
						(udGroupBox0_wca_TimeConstant_from.thisType=="DTMTallCombo")||
						(udGroupBox0_wca_TimeConstant_from.thisType=="DTMTallSle_LongUnit")
						)
					{
						((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
					}
					resolvedNames=com.obdavio.dtmgen.csguilib.Constants.resolve(names[i]);
					if (resolvedNames[0] != "" && resolvedNames[0] != null && resolvedNames[0]!=string.Empty && resolvedNames[1] != "" && resolvedNames[1] != null && resolvedNames[1]!=string.Empty)
					{
						if (_IsWizardChild)
						{
							string appClassName = resolvedNames[0]+"_Setup";
							param1=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassName,resolvedNames[1]);
							udGroupBox0_wca_TimeConstant_from.AppClassName = appClassName;
							udGroupBox0_wca_TimeConstant_from.AppFieldName = resolvedNames[1];
							if(param1!=null)
							{
								param1.RegisterCallBacks(udGroupBox0_wca_TimeConstant_from);
							}
						}
						else
						{
							param1= (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedNames[0],resolvedNames[1]);
							udGroupBox0_wca_TimeConstant_from.AppClassName = resolvedNames[0];
							udGroupBox0_wca_TimeConstant_from.AppFieldName = resolvedNames[1];
							if(param1!=null)
							{
								param1.RegisterCallBacks(udGroupBox0_wca_TimeConstant_from);
							}
						}
					}
					else if (att[i] != "" && att[i] != string.Empty && att[i]!=null)
					{
						udGroupBox0_wca_TimeConstant_from.SetControlValue(null, att[i]);
					}
				}
				// Tooltips for the from input come from its Min lookup.
				if(param1!=null)
				{
					udGroupBox0_wca_TimeConstant_from.SetLongToolTipText(param1.LongTip);
					udGroupBox0_wca_TimeConstant_from.SetShortTipText(param1.ShortTip);
				}
				i++;
				//---ctrl_gu_text_udGroupBox0_st_wca_TimeConstant_to---//
				udGroupBox0_st_wca_TimeConstant_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_TimeConstant_to.StringId);
				com.obdavio.dtmgen.DTMOm.BaseConfigParam param2=null;
				//Register with corresponding parameter for default values, Range Values or Min and Max values
				if (att[i] == "DefaultValue")
				{
					if(resolvedNames!=null)
					{
						if (_IsWizardChild)
						{
							string appClassName = resolvedNames[0]+"_Setup";
							param2=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassName,resolvedNames[1]);
							if(param2!=null)
							{
								param2.RegisterCallBacksForDefault(udGroupBox0_wca_TimeConstant_to);
							}
						}
						else
						{
							param2= (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedNames[0],resolvedNames[1]);
							if(param2!=null)
							{
								param2.RegisterCallBacksForDefault(udGroupBox0_wca_TimeConstant_to);
							}

						}
					}
				}
				else if (att[i] == "Range")
				{
					if(resolvedNames!=null)
					{
						if (_IsWizardChild)
						{
							string appClassName = resolvedNames[0]+"_Setup";
							param2=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassName,resolvedNames[1]);
							if(param2!=null)
							{
								param2.RegisterCallBacksForRange(udGroupBox0_wca_TimeConstant_to);
							}
						}
						else
						{
							param2 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedNames[0],resolvedNames[1]);
							if(param2!=null)
							{
								param2.RegisterCallBacksForRange(udGroupBox0_wca_TimeConstant_to);
							}
						}
					}
				}
				else if (att[i] == "Min")
				{
					if(resolvedNames!=null)
					{
						if (_IsWizardChild)
						{
							string appClassName = resolvedNames[0]+"_Setup";
							param2=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassName,resolvedNames[1]);
							if(param2!=null)
							{
								param2.RegisterCallBacksForMin(udGroupBox0_wca_TimeConstant_to);
							}
						}
						else
						{
							param2= (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedNames[0],resolvedNames[1]);
							if(param2!=null)
							{
								param2.RegisterCallBacksForMin(udGroupBox0_wca_TimeConstant_to);
							}
						}
					}
				}
				else if (att[i] == "Max")
				{
					// With att[2] as "Max", this branch registers the to input again for the Max
					// callbacks.
					if(resolvedNames!=null)
					{
						if (_IsWizardChild)
						{
							string appClassName = resolvedNames[0]+"_Setup";
							param2=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassName,resolvedNames[1]);
							if(param2!=null)
							{
								// Wizard-mode Max registration, which matches the one removed by
								// UnRegisterCallBacks.
								param2.RegisterCallBacksForMax(udGroupBox0_wca_TimeConstant_to);
							}
						}
						else
						{
							param2= (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedNames[0],resolvedNames[1]);
							if(param2!=null)
							{
								param2.RegisterCallBacksForMax(udGroupBox0_wca_TimeConstant_to);
							}
						}
					}
				}
				else
				{
					if(
						(udGroupBox0_wca_TimeConstant_to.thisType=="DTMTallSle")||
						(udGroupBox0_wca_TimeConstant_to.thisType=="DTMSle_LongUnit")||
						(udGroupBox0_wca_TimeConstant_to.thisType=="DTMCombo")||
						(udGroupBox0_wca_TimeConstant_to.thisType=="DTMComboLong")||
						(udGroupBox0_wca_TimeConstant_to.thisType=="DTMSle")||
						(udGroupBox0_wca_TimeConstant_to.thisType=="DTMComboWithUnit")||
						(udGroupBox0_wca_TimeConstant_to.thisType=="DTMSle_Density")||
						(udGroupBox0_wca_TimeConstant_to.thisType=="DTMSle_LongUnit")||
						(udGroupBox0_wca_TimeConstant_to.thisType=="DTMSleApplicationMode")||
						(udGroupBox0_wca_TimeConstant_to.thisType=="DTMTallCombo")||
						(udGroupBox0_wca_TimeConstant_to.thisType=="DTMTallSle_LongUnit")
						)
					{
						((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
					}
					resolvedNames=com.obdavio.dtmgen.csguilib.Constants.resolve(names[i]);
					if (resolvedNames[0] != "" && resolvedNames[0] != null && resolvedNames[0]!=string.Empty && resolvedNames[1] != "" && resolvedNames[1] != null && resolvedNames[1]!=string.Empty)
					{
						if (_IsWizardChild)
						{
							string appClassName = resolvedNames[0]+"_Setup";
							param2=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassName,resolvedNames[1]);
							udGroupBox0_wca_TimeConstant_to.AppClassName = appClassName;
							udGroupBox0_wca_TimeConstant_to.AppFieldName = resolvedNames[1];
							
							if(param2!=null)
							{
								param2.RegisterCallBacks(udGroupBox0_wca_TimeConstant_to);
							}
						}
						else
						{
							param2= (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedNames[0],resolvedNames[1]);
							udGroupBox0_wca_TimeConstant_to.AppClassName = resolvedNames[0];
							udGroupBox0_wca_TimeConstant_to.AppFieldName = resolvedNames[1];
									
							if(param2!=null)
							{
								param2.RegisterCallBacks(udGroupBox0_wca_TimeConstant_to);
							}
						}
					}
					else if (att[i] != "" && att[i] != string.Empty && att[i]!=null)
					{
						udGroupBox0_wca_TimeConstant_to.SetControlValue(null, att[i]);
					}
				}
				// Tooltips for the to input come from its Max lookup.
				if(param2!=null)
				{
					udGroupBox0_wca_TimeConstant_to.SetLongToolTipText(param2.LongTip);
					udGroupBox0_wca_TimeConstant_to.SetShortTipText(param2.ShortTip);
				}
				i++;
			}
			// Editability is refreshed after re-registration, outside the window parent check.
			UpdateForUserLevel();
		}
		/// <summary>
		/// Drops each input's subscription with the callback family att selects: main callbacks for
		/// the first input, Min for from, Max for to, matching setComponentProp. Parameters are
		/// found from the names in vFieldProp, so a field renamed by UpdateFieldCallBacks is
		/// unregistered under its new name.
		/// </summary>
		public override void UnRegisterCallBacks()
		{
			com.obdavio.dtmgen.csguilib.McFieldProp prop = null;
			// Must match att in setComponentProp and UpdateDisplayText, or the wrong callback
			// family would be removed.
			string[] att =  { "",
						  "Min",
						  "Max"
						  };
			int index = -1;
			int i = 0;
			index=udGroupBox0_wca_TimeConstant.getIndex();
			// Bounds check on the index setApp stored; an input never indexed fails it.
			if(index>=0 && index<vFieldProp.Count)
			{
				prop = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[index];
			}
			if(prop!=null)
			{
				// Looks up the parameter by the names recorded for this input, which
				// UpdateFieldCallBacks may have changed.
				com.obdavio.dtmgen.DTMOm.BaseConfigParam configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if(configParam!=null)
				{
					if (att[i] == "DefaultValue")
					{
						configParam.UnRegisterCallBacksForDefault(udGroupBox0_wca_TimeConstant);
					}
					else if(att[i]=="Range")
					{
						configParam.UnRegisterCallBacksForRange(udGroupBox0_wca_TimeConstant);
					}
					else if (att[i] == "Min")
					{
						configParam.UnRegisterCallBacksForMin(udGroupBox0_wca_TimeConstant);
					}
					else if (att[i] == "Max")
					{
						configParam.UnRegisterCallBacksForMax(udGroupBox0_wca_TimeConstant);
					}
					else
					{
						configParam.UnRegisterCallBacks(udGroupBox0_wca_TimeConstant);
					}
				}
			}
			// Moves to index 1, so the from input's entry "Min" is used.
			i++;
			index=-1;
			index = udGroupBox0_wca_TimeConstant_from.getIndex();
			if(index>=0 && index<vFieldProp.Count)
			{
				prop = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[index];
			}
			if(prop!=null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
			   if(configParam!=null)
				{
					if (att[i] == "DefaultValue")
					{
						configParam.UnRegisterCallBacksForDefault(udGroupBox0_wca_TimeConstant_from);
					}
					else if(att[i]=="Range")
					{
						configParam.UnRegisterCallBacksForRange(udGroupBox0_wca_TimeConstant_from);
					}
					else if (att[i] == "Min")
					{
						configParam.UnRegisterCallBacksForMin(udGroupBox0_wca_TimeConstant_from);
					}
					else if (att[i] == "Max")
					{
						configParam.UnRegisterCallBacksForMax(udGroupBox0_wca_TimeConstant_from);
					}
					else
					{
						configParam.UnRegisterCallBacks(udGroupBox0_wca_TimeConstant_from);
					}
				}
			}
			// Moves to index 2, so the to input's entry "Max" is used.
			i++;
			index=-1;
			index = udGroupBox0_wca_TimeConstant_to.getIndex();
			if(index>=0 && index<vFieldProp.Count)
			{
				prop = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[index];
			}
			if(prop!=null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if(configParam!=null)
				{
					if (att[i] == "DefaultValue")
					{
						configParam.UnRegisterCallBacksForDefault(udGroupBox0_wca_TimeConstant_to);
					}
					else if(att[i]=="Range")
					{
						configParam.UnRegisterCallBacksForRange(udGroupBox0_wca_TimeConstant_to);
					}
					else if (att[i] == "Min")
					{
						configParam.UnRegisterCallBacksForMin(udGroupBox0_wca_TimeConstant_to);
					}
					else if (att[i] == "Max")
					{
						configParam.UnRegisterCallBacksForMax(udGroupBox0_wca_TimeConstant_to);
					}
					else
					{
						configParam.UnRegisterCallBacks(udGroupBox0_wca_TimeConstant_to);
					}
				}
			}
			i++;
		}
		/// <summary>
		/// Sets each input's editability from the McFieldProp enabled flag and the parameter's
		/// accessibility and enabled state. The cases are tested in order. A parameter that is not
		/// accessible on an enabled field gives read-only with a Locked value type. A disabled
		/// field gives read-only without changing the value type. Otherwise read-only is cleared,
		/// editing follows IsEnabled and the value type is copied from the parameter.
		/// </summary>
		public override void UpdateForUserLevel()
		{
			com.obdavio.dtmgen.csguilib.McFieldProp prop = null;
			int index = -1;
			index = udGroupBox0_wca_TimeConstant.getIndex();
			if(index>=0 && index<vFieldProp.Count)
			{
				prop = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[index];
			}
			if(prop!=null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if(configParam!=null)
				{
					// If IsAccessible is false and bEnabled is true, the input shows Locked. If
					// IsAccessible is false and bEnabled is false, the next case applies and the
					// input only becomes read-only.
					if (!configParam.IsAccessible && prop.bEnabled)
					{
						udGroupBox0_wca_TimeConstant.SetReadOnly(true);
						udGroupBox0_wca_TimeConstant.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
					}
					else if (!prop.bEnabled)
					{
						udGroupBox0_wca_TimeConstant.SetReadOnly(true);
						
					}
					else
					{
						udGroupBox0_wca_TimeConstant.SetReadOnly(false);
						// Here read-only is off, and IsEnabled alone decides whether the value can
						// be edited.
						if (!configParam.IsEnabled)
						{
							udGroupBox0_wca_TimeConstant.SetEditable(false);
						}
						else
						{
							udGroupBox0_wca_TimeConstant.SetEditable(true);
						}
						// Copies the parameter's ValueType, the same property DetectInvalidParams
						// tests for Invalid and OutOfRange.
						udGroupBox0_wca_TimeConstant.SetValueType(configParam.ValueType);
					}
				}
			}
			index=-1;
			index = udGroupBox0_wca_TimeConstant_from.getIndex();
			if(index>=0 && index<vFieldProp.Count)
			{
				prop = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[index];
			}
			if(prop!=null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
			   if(configParam!=null)
				{
					// Same three-way rule for the from input.
					if (!configParam.IsAccessible && prop.bEnabled)
					{
						udGroupBox0_wca_TimeConstant_from.SetReadOnly(true);
						udGroupBox0_wca_TimeConstant_from.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
					}
					else if (!prop.bEnabled)
					{
						udGroupBox0_wca_TimeConstant_from.SetReadOnly(true);
						
					}
					else
					{
						udGroupBox0_wca_TimeConstant_from.SetReadOnly(false);
						if (!configParam.IsEnabled)
						{
							udGroupBox0_wca_TimeConstant_from.SetEditable(false);
						}
						else
						{
							udGroupBox0_wca_TimeConstant_from.SetEditable(true);
						}
						udGroupBox0_wca_TimeConstant_from.SetValueType(configParam.ValueType);
					}
				}
			}
			index=-1;
			index = udGroupBox0_wca_TimeConstant_to.getIndex();
			if(index>=0 && index<vFieldProp.Count)
			{
				prop = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[index];
			}
			if(prop!=null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if(configParam!=null)
				{
					// Same three-way rule for the to input.
					if (!configParam.IsAccessible && prop.bEnabled)
					{
						udGroupBox0_wca_TimeConstant_to.SetReadOnly(true);
						udGroupBox0_wca_TimeConstant_to.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
					}
					else if (!prop.bEnabled)
					{
						udGroupBox0_wca_TimeConstant_to.SetReadOnly(true);
						
					}
					else
					{
						udGroupBox0_wca_TimeConstant_to.SetReadOnly(false);
						if (!configParam.IsEnabled)
						{
							udGroupBox0_wca_TimeConstant_to.SetEditable(false);
						}
						else
						{
							udGroupBox0_wca_TimeConstant_to.SetEditable(true);
						}
						udGroupBox0_wca_TimeConstant_to.SetValueType(configParam.ValueType);
					}
				}
			}
		}
		/// <summary>
		/// Draws the picture for the first of the three inputs, in screen order, whose parameter
		/// can be found. bFlag stops later inputs from replacing it, so normally the time constant
		/// input's picture is shown.
		/// </summary>
		void SetInitialFocus()
		{
			bool bFlag = false;
			com.obdavio.dtmgen.csguilib.McFieldProp prop = null;
			int index = -1;
			index = udGroupBox0_wca_TimeConstant.getIndex();
			if(index>=0 && index<vFieldProp.Count)
			{
				prop = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[index];
			}
			if(prop!=null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				// bFlag is false on the first success only; the checks below skip drawing once it
				// is set.
				if(configParam!=null && !bFlag)
				{
					DrawImageInScreen(configParam);  
					bFlag=true;
			   }  
			}
			index = -1;
			index = udGroupBox0_wca_TimeConstant_from.getIndex();
			if(index>=0 && index<vFieldProp.Count)
			{
				prop = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[index];
			}
			if(prop!=null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if(configParam!=null && !bFlag)
				{
					DrawImageInScreen(configParam);  
					bFlag=true;
				}  
			}
			index = -1;
			index = udGroupBox0_wca_TimeConstant_to.getIndex();
			if(index>=0 && index<vFieldProp.Count)
			{
				prop = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[index];
			}
			if(prop!=null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam configParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if(configParam!=null && !bFlag)
				{
					DrawImageInScreen(configParam);  
					bFlag=true;
				}  
			}
		}
		/// <summary>
		/// Asks the UserDTMConversion object returned by GetUserDTMConversion to render a picture
		/// for the parameter from the bitmaps in path. Whatever it returns, including null,
		/// replaces the current image.
		/// </summary>
		void DrawImageInScreen(com.obdavio.dtmgen.DTMOm.BaseVar Param)
		{
			string str = string.Empty;
			System.Drawing.Bitmap bmpImage=null;
			SELTEVAN.UserDTMConversion conv;
			conv=SELTEVAN.UserDTMConversion.GetUserDTMConversion();
			bmpImage = conv.DrawImageInScreen(Param,path);
			parameterImage.Image = bmpImage;
		}
		public void DummyFunction()
		{
		}
	}
}
