/*
 * Builds and runs a parameter screen with one value field for the application mode: a bordered
 * group holding a caption label and one value control, plus an image column on the right. The
 * constructor lays out the controls, then AddPanels moves them into a scrolling panel and a
 * right-docked image panel. Init must run next: it applies colors from the parent window, records
 * the image folder, binds the value control to a configuration parameter through setComponentProp,
 * and registers change callbacks on that parameter. Later methods find that parameter again
 * through the control's index into vFieldProp. They use it to refresh the read-only state, report
 * invalid values and choose the picture shown beside the field. The wizard-child flag changes
 * which class name the field binds to and whether invalid values are passed up to panelParent.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using DTMOm = com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
	/// <summary>
	/// Summary description for ctrl_Application_mode.
	/// </summary>
	public class ctrl_Application_mode : UdBase
	{
		/// <summary>
		/// Bordered group "Application Mode" that holds the caption label and the value control;
		/// AddPanels later places it inside parameterPanel.
		/// </summary>
		public gu_JPanel udGroupBox0 = null;
		/// <summary>
		/// Caption label for the value field; setComponentProp replaces its text with the string
		/// looked up from its StringId.
		/// </summary>
		public gu_text udGroupBox0_st_wca_ApplicationMode = null;
		/// <summary>
		/// The single value control on this screen; its index selects the McFieldProp entry that
		/// every lookup of the bound parameter goes through.
		/// </summary>
		public ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType udGroupBox0_wca_ApplicationMode = null;		
		/// <summary>
		/// Picture beside the field, filled by DrawImageInScreen from the bound parameter.
		/// </summary>
		public gu_ParameterImage parameterImage = null;
		/// <summary>
		/// Button list initialised in Init with an empty list; isMandFilled and makeAllViewOnly act
		/// on it.
		/// </summary>
		public gu_vertGroupButtonList VertGroupButtonList=null;
		/// <summary>
		/// Right-docked column that hosts verticalPanel and parameterImage.
		/// </summary>
		public Panel imagePanel=null;
		/// <summary>
		/// Fill-docked, auto-scrolling area that hosts udGroupBox0.
		/// </summary>
		public Panel parameterPanel=null;
		/// <summary>
		/// Thin strip docked at the left edge of imagePanel; Init gives it the separator color.
		/// </summary>
		public Panel verticalPanel=null;						
		/// <summary>
		/// Sender of the last accepted button click, stored before procBut starts on its own
		/// thread.
		/// </summary>
		private object btnObj = null;						
		/// <summary>
		/// Image folder, set in Init to the installed path plus "/Images/"; setComponentProp and
		/// DrawImageInScreen read it, so it must be set before either runs.
		/// </summary>
		private string path = string.Empty;
		/// <summary>
		/// Receives invalid-value notices from DetectInvalidParams and HandleInvalidValue; while
		/// null those notices go nowhere.
		/// </summary>
		public gu_JPanel panelParent = null;
		/// <summary>
		/// When true, the field binds to the resolved class name with "_Setup" appended, and
		/// invalid-value state is reported to panelParent.
		/// </summary>
		private bool _IsWizardChild = false;
		
		/// <summary>
		/// Only builds the layout; no parameter is bound until Init runs.
		/// </summary>
		public ctrl_Application_mode()
		{
			gmodInit();
		}	
		private void gmodInit()
		{
			//
			// udGroupBox0
			//
			udGroupBox0 = new gu_JPanel();
			// Fixed pixel layout: the group box is 415 wide and 95 high at the top left.
			udGroupBox0.SetBounds(0,0,415, 95);
			udGroupBox0.setBorder("Application Mode");
			this.Controls.Add(udGroupBox0);

			//
			// udGroupBox0_st_wca_ApplicationMode
			//
			udGroupBox0_st_wca_ApplicationMode = new gu_text();
			udGroupBox0_st_wca_ApplicationMode.SetBounds(16,21,180,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_ApplicationMode);
			// Placeholder text; setComponentProp later replaces it with the looked-up string for
			// the label's StringId.
			udGroupBox0_st_wca_ApplicationMode.Text = "PL_Selected_Application_Mode_Indication";

			//
			// udGroupBox0_wca_ApplicationMode
			//
			udGroupBox0_wca_ApplicationMode = new ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType();
			udGroupBox0_wca_ApplicationMode.SetBounds(198,21,180,52);
			// Declares the value as a string of up to 256 characters.
			udGroupBox0_wca_ApplicationMode.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_ApplicationMode);
		
			//
			// parameterImage
			//
			parameterImage = new gu_ParameterImage();
			// Not added to any container here; AddPanels puts it into imagePanel.
			parameterImage.SetBounds(5,95,155,280);

			//
			// VertGroupButtonList			
			//
			VertGroupButtonList = new gu_vertGroupButtonList();

			//
			// imagePanel			
			//
			imagePanel = new Panel();
			// The positions of imagePanel and parameterPanel below are overridden by AddPanels,
			// which relocates them and then docks them.
			imagePanel.SetBounds(420,655,160,280);
			this.Controls.Add(imagePanel);
			
			//
			// parameterPanel			
			//
			parameterPanel = new Panel();
			// Starts 1 pixel high; AddPanels resizes it and then docks it to fill.
			parameterPanel.SetBounds(5,655,415,1);
			this.Controls.Add(parameterPanel);
						
			//
			// verticalPanel
			//			
			verticalPanel = new Panel();
			verticalPanel.SetBounds(0,375,5,280);
						
			// The overall size must be set before AddPanels, because AddPanels reads Height to
			// size imagePanel and verticalPanel.
			SetSize(586, 936);
			AddPanels();
		}
		/// <summary>
		/// Restores the construction-time bounds and size without creating controls, so it needs
		/// gmodInit to have run first.
		/// </summary>
		public void defaultSettings()
		{
			//
			// udGroupBox0
			//
			udGroupBox0.SetBounds(0,0,415, 95);
			udGroupBox0.setBorder("Application Mode");
			// Adding udGroupBox0 here makes it a direct child of this control, which takes it out
			// of parameterPanel where AddPanels placed it.
			this.Controls.Add(udGroupBox0);

			//
			// udGroupBox0_st_wca_ApplicationMode
			//
			udGroupBox0_st_wca_ApplicationMode.SetBounds(16,21,180,16);			

			//
			// udGroupBox0_wca_ApplicationMode
			//
			udGroupBox0_wca_ApplicationMode.SetBounds(198,21,180,52);

			//
			// parameterImage
			//
			parameterImage.SetBounds(5,95,155,280);

			//
			// imagePanel			
			//
			imagePanel.SetBounds(420,655,160,280);
			
			//
			// parameterPanel			
			//
			parameterPanel.SetBounds(5,655,415,1);
			
			//
			// verticalPanel
			//			
			verticalPanel.SetBounds(0,375,5,280);
						
			SetSize(586, 936);
		}
		/// <summary>
		/// Rebuilds the control tree: the top level keeps only imagePanel and parameterPanel, and
		/// the group box and image controls are nested inside them.
		/// </summary>
		public void AddPanels()
		{
			// Clearing first drops the group box that gmodInit added at the top level, so it can
			// be re-added under parameterPanel.
			this.Controls.Clear();

			this.Controls.Add(imagePanel);
			this.Controls.Add(parameterPanel);

			parameterPanel.Location = new Point(2,0);
			// parameterPanel takes the group box height (95 from gmodInit) for now; the Fill dock
			// below sets its final size.
			parameterPanel.Size = new Size(415, udGroupBox0.Height);
			imagePanel.Location = new Point(420,0);
			imagePanel.Size = new Size(160, Height);
			
			parameterImage.Location = new Point(5,0);
			parameterImage.Size = new Size(155,280);
			verticalPanel.Location = new Point(0,0);
			verticalPanel.Size = new Size(5,Height);

 
			imagePanel.Controls.Add(verticalPanel);
			imagePanel.Controls.Add(parameterImage);
			parameterPanel.Controls.Add(udGroupBox0);
			
			// Docking order matters to WinForms layout: imagePanel takes the right 160 pixels and
			// parameterPanel fills what is left; AutoScroll lets the group box scroll if the area
			// is too small.
			parameterPanel.Dock = DockStyle.Fill;
			imagePanel.Dock = DockStyle.Right;
			verticalPanel.Dock = DockStyle.Left;
			parameterPanel.AutoScroll = true;
		}
		/// <summary>
		/// Stores the flag and passes it to the value control. setComponentProp reads the flag
		/// during Init, so it must be set before Init to affect which class name is bound.
		/// </summary>
		public void SetIsWizardChild(bool wizardChild)
		{
			_IsWizardChild = wizardChild;
			udGroupBox0_wca_ApplicationMode.SetIsWizardChild(wizardChild);
		}
		/// <summary>
		/// Delegates the mandatory-field check to the panel parent when there is one, otherwise to
		/// the window parent.
		/// </summary>
		public override bool checkMandatory()
		{
			if(this.getPanelParent() != null)
			{
				return this.getPanelParent().checkMandatory();
			}
			else
			{
				return this.getWindowParent().checkMandatory();
			}
		}

		/// <summary>
		/// Enables the button list and always reports the fields as filled.
		/// </summary>
		public bool isMandFilled()
		{
			VertGroupButtonList.setButtonState(true);
			return (true); 
		}

		/// <summary>
		/// Moves the callbacks of the control at the given index in udGroupBox0 from its current
		/// field to newFieldName. attrType selects the Default, Range, Min or Max callback set, and
		/// any other value selects the general set.
		/// </summary>
		public override void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
		{
			// The control's own getIndex, not the position argument, selects the McFieldProp
			// entry; the position only picks the control out of udGroupBox0.Controls.
			McFieldProp prop = (McFieldProp)vFieldProp[((McIntComponent)udGroupBox0.Controls[index]).getIndex()];
			if(prop != null)
			{
				//Retrieve the param and set the callback...
				DTMOm.BaseConfigParam Param = (DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
				//unregister the callback...
				if(Param != null)
				{
					// Unregistering must use prop.sAppClassFieldName before it is overwritten at
					// the end, or the old parameter would keep calling this control.
					if(attrType == "DefaultValue")
					{
						Param.UnRegisterCallBacksForDefault((DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if(attrType == "Range")
					{
						Param.UnRegisterCallBacksForRange((DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if(attrType == "Min")
					{
						Param.UnRegisterCallBacksForMin((DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if(attrType == "Max")
					{
						Param.UnRegisterCallBacksForMax((DTMOm.ListenerInterface)udGroupBox0.Controls[index]);			
					}
					else
					{
						Param.UnRegisterCallBacks((DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
					}
				}
				//retrieve the string and set the call back for it...
				DTMOm.BaseConfigParam newParam = (DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName,newFieldName);
				if(newParam != null)
				{
					if(attrType == "DefaultValue")
					{
						newParam.RegisterCallBacksForDefault((DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if(attrType == "Range")
					{
						newParam.RegisterCallBacksForRange((DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if(attrType == "Min")
					{
						newParam.RegisterCallBacksForMin((DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if(attrType == "Max")
					{
						newParam.RegisterCallBacksForMax((DTMOm.ListenerInterface)udGroupBox0.Controls[index]);			
					}
					else
					{
						newParam.RegisterCallBacks((DTMOm.ListenerInterface)udGroupBox0.Controls[index]);							
						// Only the general callback case redraws the picture, so the image follows
						// the newly bound parameter.
						DrawImageInScreen(newParam);
					}
				}
				// Recorded last so that later lookups, such as UnRegisterCallBacks, find the new
				// field.
				prop.sAppClassFieldName=newFieldName;
			}
		}
		/// <summary>
		/// Order matters: the window parent must be set first because almost every later step reads
		/// it. path must be set before setComponentProp loads bitmaps from it. setComponentProp
		/// assigns the control index that DetectInvalidParams, UpdateForUserLevel and
		/// SetInitialFocus then use.
		/// </summary>
		public override void Init(McIntParent Parent, string ScreenTitle)
		{
			setWindowParent(Parent);
			_ScreenTitle = ScreenTitle;
			//
			//OEM Customizations...
			//			
			verticalPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
			this.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			this.ForeColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
			imagePanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
			parameterPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;

			path = ((WinBase)this.getWindowParent()).DTMInstalledPath;
			// For example, an installed path "C:/App" gives "C:/App/Images/".
			path+="/Images/";
			parameterImage.BorderStyle = BorderStyle.None;
			parameterImage.SizeMode = PictureBoxSizeMode.CenterImage;
			udGroupBox0_wca_ApplicationMode.Init(Parent);
			setComponentProp();
			setVisualProp();
			addValidListeners();
			// The button list starts with no entries.
			ArrayList s = new ArrayList();
			VertGroupButtonList.Init(Parent,s);
			VertGroupButtonList.setButPanelParent(this);
			DetectInvalidParams();
			UpdateForUserLevel();
			SetInitialFocus();
			// The WizardComputations object is shared through the application data manager; UnInit
			// detaches this screen from it.
			WizardComputations wComputations = (WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			wComputations.Init(this);
		}
		/// <summary>
		/// Reverses the WizardComputations.Init call made in Init, and does nothing when no window
		/// parent was set.
		/// </summary>
		public override void UnInit() 
		{
			McIntParent Parent = getWindowParent();
			if(Parent != null)
			{
				WizardComputations wComputations = (WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				wComputations.UnInit(this);
			}
		}
		/// <summary>
		/// Tells panelParent whether the bound value is unusable, and only does so in wizard mode.
		/// A Range or List parameter whose ValueType is Invalid or OutOfRange sends true. Any other
		/// case, including a missing property or parameter, sends false.
		/// </summary>
		public void DetectInvalidParams()
		{
			if(_IsWizardChild == true)
			{
				McFieldProp prop = null;
				int index = -1;
				index = udGroupBox0_wca_ApplicationMode.getIndex();
				// A negative or out-of-range index, as before setComponentProp binds the field,
				// leaves prop null, and the method reports false.
				if(index >= 0 && index < vFieldProp.Count)
				{
					prop = (McFieldProp)vFieldProp[index];
				}

				if(prop != null)
				{
					DTMOm.BaseConfigParam Param = (DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
					if(Param != null)
					{
					
						// Each parameter kind is checked through its own cast, because ValueType
						// is read from the specific RangeConfigParam or ListConfigParam type.
						if(Param.GetParamType() == DTMOm.BaseVar.ParamType.RangeConfigParam && 
							(((DTMOm.RangeConfigParam)Param).ValueType == DTMOm.BaseConfigParam.eValueType.Invalid ||
							((DTMOm.RangeConfigParam)Param).ValueType == DTMOm.BaseConfigParam.eValueType.OutOfRange))
						{
							if(panelParent != null)
							{
								panelParent.HandleInvalidValue(true);
							}
							// Return early so the false notice below is not sent after true.
							return;
						}
						if(Param.GetParamType() == DTMOm.BaseVar.ParamType.ListConfigParam && 
							(((DTMOm.ListConfigParam)Param).ValueType == DTMOm.BaseConfigParam.eValueType.Invalid ||
							((DTMOm.ListConfigParam)Param).ValueType == DTMOm.BaseConfigParam.eValueType.OutOfRange))
						{
							if(panelParent != null)
							{
								panelParent.HandleInvalidValue(true);
							}
							return;

						}
						
					}
				}
				if(panelParent != null)
				{
					panelParent.HandleInvalidValue(false);
				}
			}
		}
		/// <summary>
		/// Asks the window parent to apply visibility to the value control and its label. A Min or
		/// Max attribute would narrow the label to 100 pixels at left 38; with the single empty
		/// attribute here the label keeps its width.
		/// </summary>
		public override void setVisualProp()
		{
			String[] attrArr = {""};
			int k=0;
			((gu_window)getWindowParent()).setVisibility(this,udGroupBox0_wca_ApplicationMode,udGroupBox0_st_wca_ApplicationMode);			
			if(attrArr[k] == "Min" || attrArr[k] == "Max")
			{
				udGroupBox0_st_wca_ApplicationMode.Left = 38;
				udGroupBox0_st_wca_ApplicationMode.Width = 100;
			}
			k++;
		}
		/// <summary>
		/// Binds the value control to its configuration parameter, sets the label text, font and
		/// tooltips, and registers change callbacks. Attributes are read at index k in parallel
		/// arrays (constraint, attribute, hide rules, nullable, enabled, visible, temporary). With
		/// attrArr holding one empty string, control falls through to the final else.
		/// </summary>
		public void setComponentProp()
		{
			// All four marker bitmaps are loaded from path, so Init must have set path before this
			// runs.
			Bitmap imgDef = new Bitmap(path + "default_value.bmp");
			Bitmap imgRange = new Bitmap(path + "range.bmp");
			Bitmap imgMinBmp = new Bitmap(path + "from_13px.bmp");
			Bitmap imgMaxBmp = new Bitmap(path + "to_13px.bmp");
			
			int k=0;
			String[] ConstVal={"ConfigData::ApplicationMode"}, attrArr={""}, hideArr={"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"};
			bool[] nullArr = {false}, ableArr = {true}, visibilityArr={true}, tmpArr = {true};
			String[] ResolveConstraint =new String[2];
			DTMOm.BaseConfigParam Param1 = null;

			k=0;
			ResolveConstraint = null;
			udGroupBox0_wca_ApplicationMode.Left = 195;
			udGroupBox0_wca_ApplicationMode.setWindowParent(getWindowParent());
			udGroupBox0_wca_ApplicationMode.setPanelParent(this);
			udGroupBox0_st_wca_ApplicationMode.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_ApplicationMode.StringId);
			Param1=null;
			// The DefaultValue, Range, Min and Max branches add a 15x15 marker icon at the value
			// control's top and register the matching callback set; the icon sits at x 4 for
			// Default and Range, and at x 19 for Min and Max.
			if(attrArr[k] == "DefaultValue")
			{
				PictureBox pic= new PictureBox();
				pic.SetBounds(4, udGroupBox0_wca_ApplicationMode.Top, 15, 15);
				udGroupBox0.Controls.Add(pic);
				pic.Image = imgDef;
				if(ResolveConstraint != null)
				{	
					if(_IsWizardChild == true)
					{
						// In wizard mode the bound class gets "_Setup" appended, for example "Abc"
						// becomes "Abc_Setup".
						String appClassName=ResolveConstraint[0] + "_Setup";
						Param1 = (DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassName,ResolveConstraint[1]);
						if(Param1 != null)
						{
							// The value setApp returns becomes the control's index, which later
							// methods use to find its McFieldProp in vFieldProp.
							udGroupBox0_wca_ApplicationMode.setIndex(setApp(appClassName, ResolveConstraint[1], nullArr[k], ableArr[k],  visibilityArr [k],  tmpArr[k], hideArr[k], ((gu_window)getWindowParent()).nCurrMode, Param1) );
							Param1.RegisterCallBacksForDefault(udGroupBox0_wca_ApplicationMode);
						}
					}
					else
					{
						Param1 = (DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(ResolveConstraint[0],ResolveConstraint[1]);
						if(Param1 != null)
						{
							udGroupBox0_wca_ApplicationMode.setIndex(setApp(ResolveConstraint[0], ResolveConstraint[1], nullArr[k], ableArr[k],  visibilityArr [k],  tmpArr[k], hideArr[k], ((gu_window)getWindowParent()).nCurrMode, Param1) );
							Param1.RegisterCallBacksForDefault(udGroupBox0_wca_ApplicationMode);
						}
					}
				}
				udGroupBox0_st_wca_ApplicationMode.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else if(attrArr[k] == "Range")
			{
				PictureBox pic= new PictureBox();
				pic.SetBounds(4, udGroupBox0_wca_ApplicationMode.Top, 15, 15);
				udGroupBox0.Controls.Add(pic);
				pic.Image = imgRange;
				if(ResolveConstraint != null)
				{
					if(_IsWizardChild == true)
					{
						String appClassName=ResolveConstraint[0] + "_Setup";
						Param1 = (DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassName,ResolveConstraint[1]);
						if(Param1 != null)
						{
							udGroupBox0_wca_ApplicationMode.setIndex(setApp(appClassName, ResolveConstraint[1], nullArr[k], ableArr[k],  visibilityArr [k],  tmpArr[k], hideArr[k], ((gu_window)getWindowParent()).nCurrMode, Param1) );
							Param1.RegisterCallBacksForRange(udGroupBox0_wca_ApplicationMode);
						}
					}
					else
					{
						Param1 = (DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(ResolveConstraint[0],ResolveConstraint[1]);
						if(Param1 != null)
						{
							udGroupBox0_wca_ApplicationMode.setIndex(setApp(ResolveConstraint[0], ResolveConstraint[1], nullArr[k], ableArr[k],  visibilityArr [k],  tmpArr[k], hideArr[k], ((gu_window)getWindowParent()).nCurrMode, Param1) );
							Param1.RegisterCallBacksForRange(udGroupBox0_wca_ApplicationMode);
						}
					}
				}
				udGroupBox0_st_wca_ApplicationMode.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else if(attrArr[k] == "Min")
			{
				PictureBox pic= new PictureBox();
				pic.SetBounds(19, udGroupBox0_wca_ApplicationMode.Top, 15, 15);
				udGroupBox0.Controls.Add(pic);
				pic.Image = imgMinBmp;
				if(ResolveConstraint != null)
				{
					if(_IsWizardChild == true)
					{
						String appClassName=ResolveConstraint[0] + "_Setup";
						Param1 = (DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassName,ResolveConstraint[1]);
						if(Param1 != null)
						{
							udGroupBox0_wca_ApplicationMode.setIndex(setApp(appClassName, ResolveConstraint[1], nullArr[k], ableArr[k],  visibilityArr [k],  tmpArr[k], hideArr[k], ((gu_window)getWindowParent()).nCurrMode, Param1) );
							Param1.RegisterCallBacksForMin(udGroupBox0_wca_ApplicationMode);
						}
					}
					else
					{
						Param1 = (DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(ResolveConstraint[0],ResolveConstraint[1]);
						if(Param1 != null)
						{
							udGroupBox0_wca_ApplicationMode.setIndex(setApp(ResolveConstraint[0], ResolveConstraint[1], nullArr[k], ableArr[k],  visibilityArr [k],  tmpArr[k], hideArr[k], ((gu_window)getWindowParent()).nCurrMode, Param1) );
							Param1.RegisterCallBacksForMin(udGroupBox0_wca_ApplicationMode);
						}
					}
				}
				udGroupBox0_st_wca_ApplicationMode.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else if(attrArr[k] == "Max")
			{
				PictureBox pic= new PictureBox();
				pic.SetBounds(19, udGroupBox0_wca_ApplicationMode.Top, 15, 15);
				udGroupBox0.Controls.Add(pic);
				pic.Image = imgMaxBmp;
				if(ResolveConstraint != null)
				{
					if(_IsWizardChild == true)
					{
						String appClassName=ResolveConstraint[0] + "_Setup";
						Param1 = (DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassName,ResolveConstraint[1]);
						if(Param1 != null)
						{
							udGroupBox0_wca_ApplicationMode.setIndex(setApp(appClassName, ResolveConstraint[1], nullArr[k], ableArr[k],  visibilityArr [k],  tmpArr[k], hideArr[k], ((gu_window)getWindowParent()).nCurrMode, Param1) );
							Param1.RegisterCallBacksForMax(udGroupBox0_wca_ApplicationMode);
						}
					}
					else
					{
						Param1 = (DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(ResolveConstraint[0],ResolveConstraint[1]);
						if(Param1 != null)
						{
							udGroupBox0_wca_ApplicationMode.setIndex(setApp(ResolveConstraint[0], ResolveConstraint[1], nullArr[k], ableArr[k],  visibilityArr [k],  tmpArr[k], hideArr[k], ((gu_window)getWindowParent()).nCurrMode, Param1) );
							Param1.RegisterCallBacksForMax(udGroupBox0_wca_ApplicationMode);
						}
					}
				}
				udGroupBox0_st_wca_ApplicationMode.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else
			{
				// The help keyword for the screen title is set only when the control's type is one
				// of the listed single-line or combo kinds.
				if((udGroupBox0_wca_ApplicationMode.thisType == "DTMTallSle") || (udGroupBox0_wca_ApplicationMode.thisType == "DTMSle_LongUnit") || (udGroupBox0_wca_ApplicationMode.thisType == "DTMCombo")|| (udGroupBox0_wca_ApplicationMode.thisType == "DTMComboLong")|| (udGroupBox0_wca_ApplicationMode.thisType == "DTMSle")
					|| (udGroupBox0_wca_ApplicationMode.thisType == "DTMComboWithUnit")|| (udGroupBox0_wca_ApplicationMode.thisType == "DTMSle_Density")|| (udGroupBox0_wca_ApplicationMode.thisType == "DTMSle_LongUnit")|| (udGroupBox0_wca_ApplicationMode.thisType == "DTMSleApplicationMode")|| (udGroupBox0_wca_ApplicationMode.thisType == "DTMTallCombo")|| (udGroupBox0_wca_ApplicationMode.thisType == "DTMTallSle_LongUnit"))
				{
					((WinBase)(getWindowParent())).SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
				}
							
				// The resolved array's first element is used as the class name and its second as
				// the field name; both must be non-null and non-empty for binding to happen.
				ResolveConstraint = Constants.resolve(ConstVal[k]);
				if( ResolveConstraint[0] != "" && ResolveConstraint[0] != null &&  ResolveConstraint[0] != string.Empty && ResolveConstraint[1] != "" && ResolveConstraint[1] != null &&  ResolveConstraint[1] != string.Empty )
				{
					if(_IsWizardChild == true)
					{
						String appClassName=ResolveConstraint[0] + "_Setup";
						Param1 = (DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassName,ResolveConstraint[1]);
						// The class and field names are stored on the control even when no
						// parameter is found, so the control still knows what it stands for.
						udGroupBox0_wca_ApplicationMode.AppClassName = appClassName;
						udGroupBox0_wca_ApplicationMode.AppFieldName = ResolveConstraint[1];
						if(Param1 != null)
						{
							udGroupBox0_wca_ApplicationMode.setIndex(setApp(appClassName, ResolveConstraint[1], nullArr[k], ableArr[k],  visibilityArr [k],  tmpArr[k], hideArr[k], ((gu_window)getWindowParent()).nCurrMode, Param1) );							 
							// General callbacks make the parameter notify this control when its
							// value changes.
							Param1.RegisterCallBacks(udGroupBox0_wca_ApplicationMode);
						}
					}
					else
					{
						Param1 = (DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(ResolveConstraint[0],ResolveConstraint[1]);
						udGroupBox0_wca_ApplicationMode.AppClassName = ResolveConstraint[0];
						udGroupBox0_wca_ApplicationMode.AppFieldName = ResolveConstraint[1];
						if(Param1 != null)
						{
							udGroupBox0_wca_ApplicationMode.setIndex(setApp(ResolveConstraint[0], ResolveConstraint[1], nullArr[k], ableArr[k],  visibilityArr [k],  tmpArr[k], hideArr[k], ((gu_window)getWindowParent()).nCurrMode, Param1) );							 
							Param1.RegisterCallBacks(udGroupBox0_wca_ApplicationMode);
						}
					}
					udGroupBox0_st_wca_ApplicationMode.Font = new Font("Arial",13,FontStyle.Bold);
					// The label is 20 pixels taller than the value control, for example 72 when
					// the control is 52 high.
					udGroupBox0_st_wca_ApplicationMode.Height = udGroupBox0_wca_ApplicationMode.Height + 20;
					udGroupBox0_st_wca_ApplicationMode.Width = 175;
					// With a single attribute, k 0 is not less than 0, so the height adjustment
					// for a following Min entry is skipped.
					if(k < attrArr.Length - 1)
					{
						if(attrArr[k+1]=="Min")
						{
							if(udGroupBox0_wca_ApplicationMode.thisType == "DTMTallSle" || udGroupBox0_wca_ApplicationMode.thisType == "DTMSle_LongUnit")
							{
								udGroupBox0_wca_ApplicationMode.Height=39;
							}
							else
							{
								udGroupBox0_wca_ApplicationMode.Height=22;
							}
						}
					}
				}
				else if(attrArr[k] != "" && attrArr[k] != string.Empty && attrArr[k] != null)
				{
					// When no constraint resolves but an attribute string exists, that string is
					// shown directly as the value.
					udGroupBox0_wca_ApplicationMode.SetControlValue(null, attrArr[k]);
				}
			}
			// A nullable field gets an asterisk on its label, for example "Mode" becomes "Mode*".
			if(nullArr[k] == true)
			{				
				String Temp = udGroupBox0_st_wca_ApplicationMode.Text;
				String Temp1 = Temp + "*";
				udGroupBox0_st_wca_ApplicationMode.Text = Temp1;
			}			
			// Tooltips come from the bound parameter and are left unset when none was found.
			if(Param1 != null)
			{
				udGroupBox0_wca_ApplicationMode.SetLongToolTipText(Param1.LongTip);
				udGroupBox0_wca_ApplicationMode.SetShortTipText(Param1.ShortTip);
			}
			udGroupBox0_wca_ApplicationMode.setWindowParent(getWindowParent());
			// ableArr true makes the control writable; UpdateForUserLevel may still change this
			// later.
			udGroupBox0_wca_ApplicationMode.SetReadOnly(!(ableArr[k]));
			k++;

			
		}
		/// <summary>
		/// Passes the state up to panelParent in wizard mode only.
		/// </summary>
		public override void HandleInvalidValue(bool IsInvalid)
		{
			if(_IsWizardChild == true)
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
		public override void processFocusGained(System.Object sender, System.EventArgs e)
		{
			// Gaining focus on the value control redraws the picture for its bound parameter.
			if(sender.Equals(udGroupBox0_wca_ApplicationMode))
			{
				// Unlike the other lookups, this index is used without a range check, so the
				// control must already be bound.
				McFieldProp prop = (McFieldProp)vFieldProp[udGroupBox0_wca_ApplicationMode.getIndex()];
				if(prop != null)
				{
					DTMOm.BaseConfigParam Param = (DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
					if(Param != null)
					{
						DrawImageInScreen(Param);
					}
				}
			}
 	
		}
		public override void processFocusLost(System.Object sender, System.EventArgs e)
		{
			if(sender == null)
			{
				return;
			}
			// Losing focus first commits the entered value with setToAttr, then redraws the
			// picture only for list parameters.
			if(sender.Equals(udGroupBox0_wca_ApplicationMode))
			{
				udGroupBox0_wca_ApplicationMode.setToAttr();
				McFieldProp prop = (McFieldProp)vFieldProp[udGroupBox0_wca_ApplicationMode.getIndex()];
				if(prop != null)
				{
					DTMOm.BaseConfigParam Param = (DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);			
					if(Param != null && Param.GetParamType() == DTMOm.BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(Param);
					}
				}
			}
 	
		}

		/// <summary>
		/// Check status is held by the window parent; both methods forward to it.
		/// </summary>
		public override void setItemCheckStatus(bool b)
		{
			getWindowParent().setItemCheckStatus(b);			
		}

		public override bool getItemCheckStatus(McIntComponent comp)
		{
			return getWindowParent().getItemCheckStatus(comp);
		}

		public override void udClose()
		{
		}

		private String[] getChild(String ButtonName)
		{
			String[] child = {};
			return (child);
		}

		public gu_vertGroupButtonList getGroupButton()
		{
			return this.VertGroupButtonList;
		}
		/// <summary>
		/// Disables this control and puts every button in the list into view-only mode.
		/// </summary>
		public void makeAllViewOnly()
		{
			this.setEnable(false);
			VertGroupButtonList.makeAllViewOnly();
		}				
		/// <summary>
		/// Acts only while bItemCheckStatus is set; the sender is stored in btnObj before procBut
		/// starts on a new thread.
		/// </summary>
		public override void processButtonClick(object sender)
		{
			if(bItemCheckStatus)
			{
				btnObj=sender;
				System.Threading.Thread X = new System.Threading.Thread(new System.Threading.ThreadStart(procBut));
				X.Start();
			}
		}
		public void procBut()
		{
		}

		public override void setPanelParent(gu_JPanel parent)
		{
			this.panelParent = parent;
		}

		/// <summary>
		/// Rebinds after a display or language change: callbacks for the old binding are removed
		/// first, so the parameter does not notify twice. The label text is then refreshed,
		/// callbacks are registered again on the resolved field, and tooltips and user-level access
		/// are updated. setApp is not called, so the control index and its McFieldProp stay the
		/// same.
		/// </summary>
		public override void UpdateDisplayText()
		{
			if(this.getWindowParent() != null)
			{
				//Step1: Unregister the Callbacks for the old attr and param combination.
				UnRegisterCallBacks();

				//Step2: Now Register the Callbacks for the new attr and param combination.				
				int k=0;
				String[] ConstVal={"ConfigData::ApplicationMode"}, attrArr={""};
				String[] ResolveConstraint;
				DTMOm.BaseConfigParam Param1 = null;

				k=0;
				ResolveConstraint = null;
				udGroupBox0_st_wca_ApplicationMode.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_ApplicationMode.StringId);
				Param1=null;
				if(attrArr[k] == "DefaultValue")
				{
					if(ResolveConstraint != null)
					{	
						if(_IsWizardChild == true)
						{
							String appClassName=ResolveConstraint[0] + "_Setup";
							Param1 = (DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassName,ResolveConstraint[1]);
							if(Param1 != null)
							{
								Param1.RegisterCallBacksForDefault(udGroupBox0_wca_ApplicationMode);
							}
						}
						else
						{
							Param1 = (DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(ResolveConstraint[0],ResolveConstraint[1]);
							if(Param1 != null)
							{
								Param1.RegisterCallBacksForDefault(udGroupBox0_wca_ApplicationMode);
							}
						}
					}
				}
				else if(attrArr[k] == "Range")
				{
					if(ResolveConstraint != null)
					{
						if(_IsWizardChild == true)
						{
							String appClassName=ResolveConstraint[0] + "_Setup";
							Param1 = (DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassName,ResolveConstraint[1]);
							if(Param1 != null)
							{
								Param1.RegisterCallBacksForRange(udGroupBox0_wca_ApplicationMode);
							}
						}
						else
						{
							Param1 = (DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(ResolveConstraint[0],ResolveConstraint[1]);
							if(Param1 != null)
							{
								Param1.RegisterCallBacksForRange(udGroupBox0_wca_ApplicationMode);
							}
						}
					}
				}
				else if(attrArr[k] == "Min")
				{
					if(ResolveConstraint != null)
					{
						if(_IsWizardChild == true)
						{
							String appClassName=ResolveConstraint[0] + "_Setup";
							Param1 = (DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassName,ResolveConstraint[1]);
							if(Param1 != null)
							{
								Param1.RegisterCallBacksForMin(udGroupBox0_wca_ApplicationMode);
							}
						}
						else
						{
							Param1 = (DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(ResolveConstraint[0],ResolveConstraint[1]);
							if(Param1 != null)
							{
								Param1.RegisterCallBacksForMin(udGroupBox0_wca_ApplicationMode);
							}
						}
					}
				}
				else if(attrArr[k] == "Max")
				{
					if(ResolveConstraint != null)
					{
						if(_IsWizardChild == true)
						{
							String appClassName=ResolveConstraint[0] + "_Setup";
							Param1 = (DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassName,ResolveConstraint[1]);
							if(Param1 != null)
							{
								Param1.RegisterCallBacksForMax(udGroupBox0_wca_ApplicationMode);
							}
						}
						else
						{
							Param1 = (DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(ResolveConstraint[0],ResolveConstraint[1]);
							if(Param1 != null)
							{
								Param1.RegisterCallBacksForMax(udGroupBox0_wca_ApplicationMode);
							}
						}
					}
				}
				else
				{
					if((udGroupBox0_wca_ApplicationMode.thisType == "DTMTallSle") || (udGroupBox0_wca_ApplicationMode.thisType == "DTMSle_LongUnit") || (udGroupBox0_wca_ApplicationMode.thisType == "DTMCombo")|| (udGroupBox0_wca_ApplicationMode.thisType == "DTMComboLong")|| (udGroupBox0_wca_ApplicationMode.thisType == "DTMSle")
						|| (udGroupBox0_wca_ApplicationMode.thisType == "DTMComboWithUnit")|| (udGroupBox0_wca_ApplicationMode.thisType == "DTMSle_Density")|| (udGroupBox0_wca_ApplicationMode.thisType == "DTMSle_LongUnit")|| (udGroupBox0_wca_ApplicationMode.thisType == "DTMSleApplicationMode")|| (udGroupBox0_wca_ApplicationMode.thisType == "DTMTallCombo")|| (udGroupBox0_wca_ApplicationMode.thisType == "DTMTallSle_LongUnit"))
					{
						((WinBase)(getWindowParent())).SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
					}
								
					ResolveConstraint = Constants.resolve(ConstVal[k]);
					if( ResolveConstraint[0] != "" && ResolveConstraint[0] != null &&  ResolveConstraint[0] != string.Empty && ResolveConstraint[1] != "" && ResolveConstraint[1] != null &&  ResolveConstraint[1] != string.Empty )
					{
						if(_IsWizardChild == true)
						{
							String appClassName=ResolveConstraint[0] + "_Setup";
							Param1 = (DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassName,ResolveConstraint[1]);
							udGroupBox0_wca_ApplicationMode.AppClassName = appClassName;
							udGroupBox0_wca_ApplicationMode.AppFieldName = ResolveConstraint[1];
							if(Param1 != null)
							{
								Param1.RegisterCallBacks(udGroupBox0_wca_ApplicationMode);
							}
						}
						else
						{
							Param1 = (DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(ResolveConstraint[0],ResolveConstraint[1]);
							udGroupBox0_wca_ApplicationMode.AppClassName = ResolveConstraint[0];
							udGroupBox0_wca_ApplicationMode.AppFieldName = ResolveConstraint[1];
							if(Param1 != null)
							{
								Param1.RegisterCallBacks(udGroupBox0_wca_ApplicationMode);
							}								
						}											
					}
					else if(attrArr[k] != "" && attrArr[k] != string.Empty && attrArr[k] != null)
					{
						udGroupBox0_wca_ApplicationMode.SetControlValue(null, attrArr[k]);
					}
				}
				if(Param1 != null)
				{
					udGroupBox0_wca_ApplicationMode.SetLongToolTipText(Param1.LongTip);
					udGroupBox0_wca_ApplicationMode.SetShortTipText(Param1.ShortTip);
				}
				k++;
			}
			UpdateForUserLevel();
		}
		/// <summary>
		/// Removes this control's callbacks from the parameter named in its current McFieldProp; an
		/// unbound or out-of-range index does nothing. The empty attribute selects the general
		/// callback set.
		/// </summary>
		public override void UnRegisterCallBacks()
		{
			McFieldProp prop = null;
			String[] attrArr={""};
			int index=-1, k=0;
			DTMOm.BaseConfigParam Param1 = null;

			index = udGroupBox0_wca_ApplicationMode.getIndex();
			if(index >=0 && index < vFieldProp.Count)
			{
				prop = (McFieldProp)vFieldProp[index];
			}
			if(prop != null)
			{
				Param1 = (DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
				//unregister the callback...
				if(Param1 != null)
				{
					if(attrArr[k] == "DefaultValue")
					{
						Param1.UnRegisterCallBacksForDefault(udGroupBox0_wca_ApplicationMode);
					}
					else if(attrArr[k] == "Range")
					{
						Param1.UnRegisterCallBacksForRange(udGroupBox0_wca_ApplicationMode);
					}
					else if(attrArr[k] == "Min")
					{
						Param1.UnRegisterCallBacksForMin(udGroupBox0_wca_ApplicationMode);
					}
					else if(attrArr[k] == "Max")
					{
						Param1.UnRegisterCallBacksForMax(udGroupBox0_wca_ApplicationMode);			
					}
					else
					{
						Param1.UnRegisterCallBacks(udGroupBox0_wca_ApplicationMode);
					}
				}
			}
			k++;
		}
		/// <summary>
		/// Sets the control's access from the bound parameter and its McFieldProp. If the parameter
		/// is not accessible while the property is enabled, the control becomes read-only and
		/// Locked. If the property is disabled, the control becomes read-only and its value type is
		/// left unchanged. Otherwise it becomes writable, is editable only when the parameter is
		/// enabled, and takes the parameter's ValueType.
		/// </summary>
		public override void UpdateForUserLevel()
		{
			
			McFieldProp prop = null;
			int index=-1;
			index = udGroupBox0_wca_ApplicationMode.getIndex();
			if(index >=0 && index < vFieldProp.Count)
			{
				prop = (McFieldProp)vFieldProp[index];
			}
			if(prop != null)
			{
				DTMOm.BaseConfigParam Param = (DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
				if(Param != null)
				{
					if(Param.IsAccessible == false && prop.bEnabled == true)
					{
						udGroupBox0_wca_ApplicationMode.SetReadOnly(true);
						udGroupBox0_wca_ApplicationMode.SetValueType(DTMOm.BaseConfigParam.eValueType.Locked);
					}
					else
					{
						if (prop.bEnabled == false)
						{
							udGroupBox0_wca_ApplicationMode.SetReadOnly(true);
						}
						else
						{
							udGroupBox0_wca_ApplicationMode.SetReadOnly(false);
							if(Param.IsEnabled == false)
							{
								udGroupBox0_wca_ApplicationMode.SetEditable(false);
							}
							else
							{
								udGroupBox0_wca_ApplicationMode.SetEditable(true);
							}
							udGroupBox0_wca_ApplicationMode.SetValueType(Param.ValueType);
						}
					}
				}
			}
		}
		/// <summary>
		/// Shows the picture for the bound parameter when the screen opens; with one field, the
		/// SetFocus flag only ensures a single draw.
		/// </summary>
		private void SetInitialFocus()
		{
			bool SetFocus = false;
			McFieldProp prop = null;
			int index=-1;
			index = udGroupBox0_wca_ApplicationMode.getIndex();
			if(index >=0 && index < vFieldProp.Count)
			{
				prop = (McFieldProp)vFieldProp[index];
			}
			if(prop != null)
			{
				DTMOm.BaseConfigParam Param = (DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
				if(Param != null && SetFocus == false )
				{
					DrawImageInScreen(Param);
					SetFocus = true;
				}
			}
		}

		/// <summary>
		/// The image is produced by UserDTMConversion from the parameter and the image folder, and
		/// replaces whatever parameterImage showed before.
		/// </summary>
		private void DrawImageInScreen(DTMOm.BaseVar Param)
		{
			String ImageName = string.Empty;
			System.Drawing.Bitmap Image = null;
			UserDTMConversion Conv = UserDTMConversion.GetUserDTMConversion();
			Image = Conv.DrawImageInScreen(Param,path);
            parameterImage.Image = Image;
		}

		public void DummyFunction()
		{
		}
	}

}
