/*
 * A WinForms parameter screen that shows one configuration value, found through the element path
 * "ConfigData::SP_Auto_calc_Er". It has a label and a value control inside a bordered group, and a
 * picture panel on the right that shows an image for the bound parameter. The constructor only
 * builds and lays out the controls; the owning window must call Init, which binds the value
 * control to its configuration parameter, registers it for callbacks and records its slot in
 * vFieldProp. Later lookups go through the slot number stored on the value control, via getIndex.
 * In wizard mode, set through SetIsWizardChild before Init, every lookup uses the "_Setup" form of
 * the parameter class, and invalid values are reported to panelParent.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;


using com.obdavio.dtmgen.csguilib;


using com.obdavio.dtmgen.DTMOm;

		


namespace SELTEVAN
{
	public class ctrl_SP_Auto_calc_Er : UdBase
	{
		public gu_JPanel udGroupBox0;
		public gu_text udGroupBox0_st_wca_SP_Auto_calc_Er;
		public ctrl_OutputFunction1_udGroupBox0_wca_OutputRange udGroupBox0_wca_SP_Auto_calc_Er;
		public gu_ParameterImage parameterImage;
		public gu_vertGroupButtonList VertGroupButtonList;
		public System.Windows.Forms.Panel imagePanel;
		public System.Windows.Forms.Panel parameterPanel;
		public System.Windows.Forms.Panel verticalPanel;


		/// <summary>
		/// Set in Init to the installed path plus "/Images/". setComponentProp builds bitmap file
		/// names from it and DrawImageInScreen passes it on, so both depend on Init having run
		/// first.
		/// </summary>
		private string path = string.Empty;

		/// <summary>
		/// Holds the sender of the last accepted button click so that procBut, which runs on a
		/// separate thread, can read it.
		/// </summary>
		private object btnObj;

		/// <summary>
		/// Receives invalid-value notifications from DetectInvalidParams and HandleInvalidValue;
		/// while null, those notifications are dropped.
		/// </summary>
		public gu_JPanel panelParent = null;

		/// <summary>
		/// Chooses whether parameter lookups use the "_Setup" class name. It is read during Init,
		/// so it has to be set before Init runs.
		/// </summary>
		private bool _IsWizardChild = false;


		/// <summary>
		/// Builds the controls only; nothing is bound to configuration data until Init is called.
		/// </summary>
		public ctrl_SP_Auto_calc_Er()
		{
			gmodInit();
		}

		/// <summary>
		/// Creates and positions every child control, then hands off to AddPanels, which clears
		/// this.Controls and re-parents the panels. The Controls.Add calls made here are therefore
		/// only temporary.
		/// </summary>
		private void gmodInit()
		{
			this.udGroupBox0 = new gu_JPanel();
			this.udGroupBox0.SetBounds(0,0,415,82);
			this.udGroupBox0.setBorder("Auto calculation epsilon");
			this.Controls.Add(this.udGroupBox0);


			this.udGroupBox0_st_wca_SP_Auto_calc_Er = new gu_text();
			this.udGroupBox0_st_wca_SP_Auto_calc_Er.SetBounds(16,21,170,16);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_SP_Auto_calc_Er);



			// A placeholder label text; setComponentProp replaces it with the string looked up
			// from the label's StringId.
			this.udGroupBox0_st_wca_SP_Auto_calc_Er.Text = "PL_Auto_Calculation_Epsilon";

		
			udGroupBox0_wca_SP_Auto_calc_Er = new ctrl_OutputFunction1_udGroupBox0_wca_OutputRange();
			udGroupBox0_wca_SP_Auto_calc_Er.SetBounds(188,21,180,39);
			udGroupBox0_wca_SP_Auto_calc_Er.setDomain("d_String", 256);
			this.udGroupBox0.Controls.Add(udGroupBox0_wca_SP_Auto_calc_Er);


			// parameterImage and verticalPanel are not added to any collection here; AddPanels
			// puts them inside imagePanel.
			parameterImage = new gu_ParameterImage();
			parameterImage.SetBounds(5,82,155,280);

			VertGroupButtonList = new gu_vertGroupButtonList();

			imagePanel = new System.Windows.Forms.Panel();
			imagePanel.SetBounds(420,642,160,280);
			this.Controls.Add(imagePanel);

			parameterPanel = new System.Windows.Forms.Panel();
			parameterPanel.SetBounds(5, 642, 415, 1);
			this.Controls.Add(parameterPanel);

			verticalPanel = new System.Windows.Forms.Panel();
			verticalPanel.SetBounds(0,362,5,280);

			// The size is set before AddPanels because AddPanels reads this.Height to size
			// imagePanel and verticalPanel.
			this.SetSize(586,923);
			AddPanels();
		}

		/// <summary>
		/// Restores the bounds that gmodInit set. Adding udGroupBox0 to this.Controls takes it out
		/// of parameterPanel, its parent since AddPanels, so the layout depends on AddPanels being
		/// called again afterwards.
		/// </summary>
		public void defaultSettings()
		{
			this.udGroupBox0.SetBounds(0,0,415,82);
			this.udGroupBox0.setBorder("Auto calculation epsilon");
			this.Controls.Add(this.udGroupBox0);


			this.udGroupBox0_st_wca_SP_Auto_calc_Er.SetBounds(16,21,170,16);

		
			udGroupBox0_wca_SP_Auto_calc_Er.SetBounds(188,21,180,39);
			

			parameterImage.SetBounds(5,82,155,280);

			this.imagePanel.SetBounds(420,642,160,280);

			this.parameterPanel.SetBounds(5, 642, 415, 1);

			this.verticalPanel.SetBounds(0,362,5,280);

			this.SetSize(586,923);
		}

		/// <summary>
		/// Rebuilds the control tree. imagePanel and parameterPanel are direct children,
		/// verticalPanel and parameterImage sit inside imagePanel, and the group box sits inside
		/// parameterPanel. Clearing first keeps a repeat call from leaving stale children behind.
		/// </summary>
		public void AddPanels()
		{
			this.Controls.Clear();
			this.Controls.Add(this.imagePanel);
			this.Controls.Add(this.parameterPanel);
		
			this.parameterPanel.Location = new System.Drawing.Point(2, 0);
			// The panel is given the group box's height, which is 82 after gmodInit.
			this.parameterPanel.Size = new System.Drawing.Size(415, this.udGroupBox0.Height);

			this.imagePanel.Location = new System.Drawing.Point(420, 0);
			this.imagePanel.Size = new System.Drawing.Size(160, this.Height);

			this.parameterImage.Location = new System.Drawing.Point(5,0);
			this.parameterImage.Size = new System.Drawing.Size(155,280);

			this.verticalPanel.Location = new System.Drawing.Point(0,0);
			this.verticalPanel.Size = new System.Drawing.Size(5,this.Height);
			
			this.imagePanel.Controls.Add(this.verticalPanel);
			this.imagePanel.Controls.Add(this.parameterImage);
			this.parameterPanel.Controls.Add(this.udGroupBox0);



			// After docking, the widths set above are what remain in effect: imagePanel stays 160
			// wide on the right and verticalPanel stays 5 wide on its left. parameterPanel fills
			// the rest and scrolls when the group box does not fit.
			this.parameterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.imagePanel.Dock = System.Windows.Forms.DockStyle.Right ;
			this.verticalPanel.Dock = System.Windows.Forms.DockStyle.Left;

			this.parameterPanel.AutoScroll = true;
		}


		/// <summary>
		/// Passes the flag down to the value control as well. It must run before Init, because
		/// setComponentProp and DetectInvalidParams read _IsWizardChild there.
		/// </summary>
		public void SetIsWizardChild(bool wizardChild) 
		{			
			_IsWizardChild = wizardChild;
			udGroupBox0_wca_SP_Auto_calc_Er.SetIsWizardChild(wizardChild);
		}

		/// <summary>
		/// The mandatory check is passed to the panel parent when one exists, and to the window
		/// parent otherwise.
		/// </summary>
		public override bool checkMandatory()
		{
			if (this.getPanelParent() != null) 
			{
				return this.getPanelParent().checkMandatory();
			}
			return this.getWindowParent().checkMandatory();
		}

		/// <summary>
		/// Always marks the button list as filled and returns true, without inspecting any field.
		/// </summary>
		public bool isMandFilled()
		{
			VertGroupButtonList.setButtonState(true);
			return true;
		}



		/// <summary>
		/// Moves a child's callback registration from its current parameter field to newFieldName
		/// within the same parameter class. index selects a child of udGroupBox0, which must
		/// implement both McIntComponent and ListenerInterface, or the casts throw. That child's
		/// own getIndex then picks its vFieldProp entry.
		/// </summary>
		public override void UpdateFieldCallBacks (int index, string newFieldName, string attrType)
		{
			// The vFieldProp entry holds the class and field names recorded when the field was
			// bound; they locate the parameter the child is currently registered with.
			McFieldProp pObj = (McFieldProp)(vFieldProp[((McIntComponent)this.udGroupBox0.Controls[index]).getIndex()]);
			if(pObj != null)
			{
				// Callbacks are removed from the old field before they are added to the new one,
				// so the child does not stay attached to both.
				BaseConfigParam app = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(pObj.sAppClassName, pObj.sAppClassFieldName);
				if(app != null)
				{
					if(attrType == "DefaultValue")
					{
						app.UnRegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0.Controls[index]);
					}
					else if(attrType == "Range")
					{
						app.UnRegisterCallBacksForRange((ListenerInterface)this.udGroupBox0.Controls[index]);
					}
					else if(attrType == "Min")
					{
						app.UnRegisterCallBacksForMin((ListenerInterface)this.udGroupBox0.Controls[index]);
					}
					else if(attrType == "Max")
					{
						app.UnRegisterCallBacksForMax((ListenerInterface)this.udGroupBox0.Controls[index]);
					}
					else
					{
						app.UnRegisterCallBacks((ListenerInterface)this.udGroupBox0.Controls[index]);
					}
				}
			
				BaseConfigParam newApp = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(pObj.sAppClassName, newFieldName);

				if(newApp != null)
				{
					if(attrType == "DefaultValue")
					{
						newApp.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0.Controls[index]);
					}
					else if(attrType == "Range")
					{
						newApp.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0.Controls[index]);
					}
					else if(attrType == "Min")
					{
						newApp.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0.Controls[index]);
					}
					else if(attrType == "Max")
					{
						newApp.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0.Controls[index]);
					}
					else
					{
						// Only the generic attribute type redraws the picture, because only it
						// binds the parameter itself rather than one of its attributes.
						newApp.RegisterCallBacks((ListenerInterface)this.udGroupBox0.Controls[index]);
						this.DrawImageInScreen(newApp);
					}
				}
				// The new field name is recorded even when newFieldName resolves to no parameter,
				// so later lookups use the new name either way.
				pObj.sAppClassFieldName = newFieldName;
			}
		}

		/// <summary>
		/// Binds the screen to the owning window, and the order of calls matters. The colours come
		/// from the window's OEMCustomizations object. path must be set before setComponentProp
		/// loads its bitmaps. setComponentProp assigns the vFieldProp slot that
		/// DetectInvalidParams, UpdateForUserLevel and SetInitialFocus read. Registration with
		/// WizardComputations comes last and is undone in UnInit.
		/// </summary>
		public override void Init(McIntParent Parent,string ScreenTitle)
		{
			
			setWindowParent(Parent);
			this._ScreenTitle=ScreenTitle;
			this.verticalPanel.BackColor=((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
			this.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			this.ForeColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
			this.imagePanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
			this.parameterPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;

			path = this.getWindowParent().DTMInstalledPath;
			path += "/Images/";
			parameterImage.BorderStyle=BorderStyle.None;
			parameterImage.SizeMode=PictureBoxSizeMode.CenterImage;
			// The value control is initialised before setComponentProp configures and binds it.
			this.udGroupBox0_wca_SP_Auto_calc_Er.Init(Parent);
			

			setComponentProp();
			setVisualProp();
			addValidListeners();
			ArrayList tabButtonList=new ArrayList();
			// The vertical button list is started with an empty list of tab buttons.
			VertGroupButtonList.Init(Parent,tabButtonList);
			VertGroupButtonList.setButPanelParent(this);
			DetectInvalidParams();
			this.UpdateForUserLevel();
			this.SetInitialFocus();

            // The screen registers itself with the shared WizardComputations application object;
            // UnInit removes it with the matching call.
            WizardComputations wcObj = (WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
            wcObj.Init(this);
		}

		/// <summary>
		/// Nothing is unregistered if the screen was never given a window parent.
		/// </summary>
		public override void UnInit()
		{
            McIntParent parentWin = this.getWindowParent();
            if (parentWin != null) 
            {                
                WizardComputations wcObj = (WizardComputations)((WinBase)parentWin).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
                wcObj.UnInit(this);
            }
		}

		/// <summary>
		/// Only acts in wizard mode. It reports true to panelParent when the bound parameter is a
		/// range or list parameter whose ValueType is Invalid or OutOfRange. In every other case,
		/// including a missing slot or parameter, it reports false. For example, a RangeConfigParam
		/// in OutOfRange state leads to HandleInvalidValue(true) and an early return.
		/// </summary>
		public void DetectInvalidParams() 
		{
			if(_IsWizardChild == true)
			{
				McFieldProp pObj = null;
				int componentIndex = -1;
					componentIndex = this.udGroupBox0_wca_SP_Auto_calc_Er.getIndex();
					// The slot is range-checked because getIndex can still return -1 if
					// setComponentProp found no parameter.
					if( componentIndex >= 0 && componentIndex < vFieldProp.Count)
					{
						pObj = (McFieldProp)( vFieldProp[componentIndex]);
					}
					if(pObj != null)
					{
						BaseConfigParam app = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(pObj.sAppClassName, pObj.sAppClassFieldName);
						if(app != null)
						{
							if((((BaseConfigParam)app).GetParamType() == BaseVar.ParamType.RangeConfigParam) && (((RangeConfigParam)((BaseConfigParam)app)).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)((BaseConfigParam)app)).ValueType == BaseConfigParam.eValueType.OutOfRange))
							{
								if(this.panelParent != null)
								{
									this.panelParent.HandleInvalidValue(true);							
								}
								return;
							}
							else if((((BaseConfigParam)app).GetParamType() == BaseVar.ParamType.ListConfigParam) && (((ListConfigParam)((BaseConfigParam)app)).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)((BaseConfigParam)app)).ValueType == BaseConfigParam.eValueType.OutOfRange))
							{
								if(this.panelParent != null)
								{
									this.panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
					}
				if(panelParent != null)
				{
					this.panelParent.HandleInvalidValue(false);
				}
			}
		}

		/// <summary>
		/// Lets the window decide whether the value control and its label are shown. attrName holds
		/// one empty entry, so the label shift to 38 and width 100, meant for Min and Max
		/// attributes, does not apply here.
		/// </summary>
		public override void setVisualProp()
		{

			// Set Visual Properties for Child GUI elements
			// and show only those that have Show attribute in I set.
			string[] attrName={""};
			int t=0;

			this.getWindowParent().setVisibility(this,udGroupBox0_wca_SP_Auto_calc_Er,udGroupBox0_st_wca_SP_Auto_calc_Er);
			if(attrName[t]=="Min" || attrName[t] == "Max")
			{
				this.udGroupBox0_st_wca_SP_Auto_calc_Er.Left = 38;
				this.udGroupBox0_st_wca_SP_Auto_calc_Er.Width = 100;
			}
			t=t+1;
		}



		/// <summary>
		/// Binds the value control to its configuration parameter. The one-element arrays are
		/// parallel per-element settings indexed by t. The attribute name picks one of four
		/// attribute bindings or the generic path. The generic path resolves the element path into
		/// a class name and a field name, looks the parameter up, and stores the index returned by
		/// setApp on the control. It then registers the control for callbacks, and finally applies
		/// the mandatory star, tooltips and read-only state.
		/// </summary>
		public void setComponentProp()
		{

			// All four bitmaps are loaded on every call, whichever branch runs. A missing file
			// under path makes the Bitmap constructor throw.
			Bitmap _bmpimage1=new Bitmap(path + "default_value.bmp");
			Bitmap _bmpimage2=new Bitmap(path + "range.bmp");
			Bitmap _bmpimage3=new Bitmap(path + "from_13px.bmp");
			Bitmap _bmpimage4=new Bitmap(path + "to_13px.bmp");

			string[] uiElemPath={"ConfigData::SP_Auto_calc_Er"};
			string[] attrName={""};
			bool[] bManadatoryState={false};
			bool[] bEnabledOnModes={true};
			bool[] bVisibilityStatus={true};
			bool[] bEditability={true};
			string[] actions={"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"};
			int t=0;
			string[] fieldName = null;
			
			this.udGroupBox0_wca_SP_Auto_calc_Er.Left = 185;
			((gu_JPanel)udGroupBox0_wca_SP_Auto_calc_Er).setWindowParent(this.getWindowParent());
			this.udGroupBox0_wca_SP_Auto_calc_Er.setPanelParent(this);
			// This replaces the placeholder text set in gmodInit.
			this.udGroupBox0_st_wca_SP_Auto_calc_Er.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_SP_Auto_calc_Er.StringId);

			BaseConfigParam app = null;
			


			// attrName[0] is the empty string, so each of the attribute checks is false and the
			// final else branch runs.
			if(attrName[t] == "DefaultValue")
			{	
				
				PictureBox defImage= new PictureBox();
				defImage.SetBounds(4,this.udGroupBox0_wca_SP_Auto_calc_Er.Top,15,15);
				this.udGroupBox0.Controls.Add(defImage);
				
				defImage.Image=_bmpimage1;
			
				if(fieldName != null)
				{
					if(this._IsWizardChild)
					{
						// In wizard mode the parameter class gets the "_Setup" suffix; a resolved
						// pair {A, B} is looked up as class "A_Setup", field B.
						string setupAppName = fieldName[0]+"_Setup";
						app = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(setupAppName, fieldName[1]);
						if(app != null)
						{
						
							udGroupBox0_wca_SP_Auto_calc_Er.setIndex( setApp(setupAppName, fieldName[1], bManadatoryState[t], bVisibilityStatus[t], bEditability[t], bEnabledOnModes[t], actions[t], this.getWindowParent().nCurrMode, app));
							
							app.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_SP_Auto_calc_Er);
						}						
					}
					else
					{
						app = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldName[0], fieldName[1]);
						if(app != null)
						{
						
							udGroupBox0_wca_SP_Auto_calc_Er.setIndex( setApp(fieldName[0], fieldName[1], bManadatoryState[t], bVisibilityStatus[t], bEditability[t], bEnabledOnModes[t], actions[t], this.getWindowParent().nCurrMode, app));
							
							app.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_SP_Auto_calc_Er);
						}
					}
				}	
				this.udGroupBox0_st_wca_SP_Auto_calc_Er.Font=new Font("Arial",10,FontStyle.Regular);
			}



	 
			else if(attrName[t] == "Range")
			{	
				
				PictureBox rangeImage= new PictureBox();
				rangeImage.SetBounds(4,this.udGroupBox0_wca_SP_Auto_calc_Er.Top,15,15);
				this.udGroupBox0.Controls.Add(rangeImage);
				
				rangeImage.Image=_bmpimage2;
			
				if(fieldName != null)
				{
					if(this._IsWizardChild)
					{
						string setupAppName = fieldName[0]+"_Setup";
						app = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(setupAppName, fieldName[1]);
						if(app != null)
						{							
							udGroupBox0_wca_SP_Auto_calc_Er.setIndex( setApp(setupAppName, fieldName[1], bManadatoryState[t], bVisibilityStatus[t], bEditability[t], bEnabledOnModes[t], actions[t], this.getWindowParent().nCurrMode, app));							
							app.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_SP_Auto_calc_Er);
						}	
					}
					else
					{
						app = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldName[0], fieldName[1]);
						if(app != null)
						{							
							udGroupBox0_wca_SP_Auto_calc_Er.setIndex( setApp(fieldName[0], fieldName[1], bManadatoryState[t], bVisibilityStatus[t], bEditability[t], bEnabledOnModes[t], actions[t], this.getWindowParent().nCurrMode, app));							
							app.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_SP_Auto_calc_Er);
						}	
					}
				}	
				this.udGroupBox0_st_wca_SP_Auto_calc_Er.Font=new Font("Arial",10,FontStyle.Regular);
			}




			else if(attrName[t] == "Min")
			{
				
				PictureBox minImage= new PictureBox();
				minImage.SetBounds(19,this.udGroupBox0_wca_SP_Auto_calc_Er.Top,15,15);
				this.udGroupBox0.Controls.Add(minImage);
				
				minImage.Image=_bmpimage3;

				if(fieldName != null)
				{
					if(this._IsWizardChild)
					{				
						string setupAppName = fieldName[0]+"_Setup";
						app = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(setupAppName, fieldName[1]);
						if(app != null)
						{						
							udGroupBox0_wca_SP_Auto_calc_Er.setIndex( setApp(setupAppName, fieldName[1], bManadatoryState[t], bVisibilityStatus[t], bEditability[t], bEnabledOnModes[t], actions[t], this.getWindowParent().nCurrMode, app));							
							app.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_SP_Auto_calc_Er);
						}	
					}
					else
					{				
						app = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldName[0], fieldName[1]);
						if(app != null)
						{						
							udGroupBox0_wca_SP_Auto_calc_Er.setIndex( setApp(fieldName[0], fieldName[1], bManadatoryState[t], bVisibilityStatus[t], bEditability[t], bEnabledOnModes[t], actions[t], this.getWindowParent().nCurrMode, app));							
							app.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_SP_Auto_calc_Er);
						}	
					}
				}
				this.udGroupBox0_st_wca_SP_Auto_calc_Er.Font=new Font("Arial",10,FontStyle.Regular);
			}




			else if(attrName[t] == "Max")
			{	
				
				PictureBox maxImage= new PictureBox();
				maxImage.SetBounds(19,this.udGroupBox0_wca_SP_Auto_calc_Er.Top,15,15);
				this.udGroupBox0.Controls.Add(maxImage);
				
				maxImage.Image=_bmpimage4;

				if(fieldName != null)
				{
					if(this._IsWizardChild)
					{
						string setupAppName = fieldName[0]+"_Setup";
						app = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(setupAppName, fieldName[1]);
						if(app != null)
						{						
							udGroupBox0_wca_SP_Auto_calc_Er.setIndex( setApp(setupAppName, fieldName[1], bManadatoryState[t], bVisibilityStatus[t], bEditability[t], bEnabledOnModes[t], actions[t], this.getWindowParent().nCurrMode, app));							
							app.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_SP_Auto_calc_Er);
						}	
					}
					else
					{
						app = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldName[0], fieldName[1]);
						if(app != null)
						{						
							udGroupBox0_wca_SP_Auto_calc_Er.setIndex( setApp(fieldName[0], fieldName[1], bManadatoryState[t], bVisibilityStatus[t], bEditability[t], bEnabledOnModes[t], actions[t], this.getWindowParent().nCurrMode, app));							
							app.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_SP_Auto_calc_Er);
						}	
					}
				}	
				this.udGroupBox0_st_wca_SP_Auto_calc_Er.Font=new Font("Arial",10,FontStyle.Regular);
			}
			else
			{
				// The help keyword is set only when the value control is one of the listed types;
				// it comes from the string looked up for _ScreenTitle.
				if  (this.udGroupBox0_wca_SP_Auto_calc_Er.thisType == "DTMTallSle"  ||	this.udGroupBox0_wca_SP_Auto_calc_Er.thisType == "DTMSle_LongUnit" ||	this.udGroupBox0_wca_SP_Auto_calc_Er.thisType == "DTMCombo"  ||	this.udGroupBox0_wca_SP_Auto_calc_Er.thisType == "DTMComboLong"  ||	this.udGroupBox0_wca_SP_Auto_calc_Er.thisType == "DTMSle" ||	this.udGroupBox0_wca_SP_Auto_calc_Er.thisType == "DTMComboWithUnit"  ||	this.udGroupBox0_wca_SP_Auto_calc_Er.thisType == "DTMSle_Density"  ||	this.udGroupBox0_wca_SP_Auto_calc_Er.thisType == "DTMSle_LongUnit"  ||	this.udGroupBox0_wca_SP_Auto_calc_Er.thisType == "DTMSleApplicationMode"  ||	this.udGroupBox0_wca_SP_Auto_calc_Er.thisType == "DTMTallCombo"   ||	this.udGroupBox0_wca_SP_Auto_calc_Er.thisType == "DTMTallSle_LongUnit" )
				this.getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(this._ScreenTitle));


				// resolve is expected to return at least a class name and a field name. The check
				// below indexes [0] and [1] directly, so a shorter or null result throws.
				fieldName = Constants.resolve(uiElemPath[t]);
			
				if(fieldName[0]!="" && fieldName[0]!=null && fieldName[0]!=string.Empty && fieldName[1]!="" && fieldName[1]!=null && fieldName[1]!=string.Empty )
				{
					if(this._IsWizardChild)
					{
						string setupAppName = fieldName[0]+"_Setup";
						app = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(setupAppName, fieldName[1]);
						// AppClassName and AppFieldName are set even when the lookup fails, but
						// setApp, the slot index and the callbacks are applied only when a
						// parameter is found.
						this.udGroupBox0_wca_SP_Auto_calc_Er.AppClassName = setupAppName;
						this.udGroupBox0_wca_SP_Auto_calc_Er.AppFieldName = fieldName[1] ;
						if(app != null)
						{						
							udGroupBox0_wca_SP_Auto_calc_Er.setIndex( setApp(setupAppName, fieldName[1], bManadatoryState[t], bVisibilityStatus[t], bEditability[t], bEnabledOnModes[t], actions[t], this.getWindowParent().nCurrMode, app));							
							app.RegisterCallBacks((ListenerInterface)this.udGroupBox0_wca_SP_Auto_calc_Er);
						}					
					}
					else
					{
						app = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldName[0], fieldName[1]);
						this.udGroupBox0_wca_SP_Auto_calc_Er.AppClassName = fieldName[0] ;
						this.udGroupBox0_wca_SP_Auto_calc_Er.AppFieldName = fieldName[1] ;
						if(app != null)
						{						
							udGroupBox0_wca_SP_Auto_calc_Er.setIndex( setApp(fieldName[0], fieldName[1], bManadatoryState[t], bVisibilityStatus[t], bEditability[t], bEnabledOnModes[t], actions[t], this.getWindowParent().nCurrMode, app));							
							app.RegisterCallBacks((ListenerInterface)this.udGroupBox0_wca_SP_Auto_calc_Er);
						}					
					}
					this.udGroupBox0_st_wca_SP_Auto_calc_Er.Font=new Font("Arial",13,FontStyle.Bold);

					// The label takes the value control's height so that the two line up in the
					// group box.
					this.udGroupBox0_st_wca_SP_Auto_calc_Er.Height = this.udGroupBox0_wca_SP_Auto_calc_Er.Height;

					this.udGroupBox0_st_wca_SP_Auto_calc_Er.Width = 164;
					// Looks ahead to the next attribute. With one entry the test is 0 < 0, which
					// is false, so the value control keeps its height.
					if (t < attrName.Length - 1 && attrName[t + 1] == "Min")
					{
						if (this.udGroupBox0_wca_SP_Auto_calc_Er.thisType == "DTMTallSle" || this.udGroupBox0_wca_SP_Auto_calc_Er.thisType == "DTMSle_LongUnit")
						{
							this.udGroupBox0_wca_SP_Auto_calc_Er.Height = 39;
						} 
						else 
						{
							this.udGroupBox0_wca_SP_Auto_calc_Er.Height = 22;
						}
					}
				}
				else if(attrName[t]!="" && attrName[t]!=string.Empty && attrName[t]!=null)
				{
					this.udGroupBox0_wca_SP_Auto_calc_Er.SetControlValue(null, attrName[t]);
				}
			}
			
			// A mandatory field has "*" appended to its label; bManadatoryState[0] is false here.
			if(bManadatoryState[t]==true)
			{
				string sEndStar = this.udGroupBox0_st_wca_SP_Auto_calc_Er.Text;	
				string sAppendedStar = sEndStar + "*";	
				this.udGroupBox0_st_wca_SP_Auto_calc_Er.Text = sAppendedStar;
			}

			
			if(app != null)
			{
				this.udGroupBox0_wca_SP_Auto_calc_Er.SetLongToolTipText(app.LongTip);
				this.udGroupBox0_wca_SP_Auto_calc_Er.SetShortTipText(app.ShortTip);
			}

			((gu_JPanel)udGroupBox0_wca_SP_Auto_calc_Er).setWindowParent(this.getWindowParent());
			// bEditability[0] is true, so the control starts writable. Init calls
			// UpdateForUserLevel afterwards, which can make it read-only again.
			this.udGroupBox0_wca_SP_Auto_calc_Er.SetReadOnly(!bEditability[t]);
			t=t+1;
		}

		/// <summary>
		/// Invalid-value notices are forwarded only in wizard mode, and only when a panel parent
		/// exists.
		/// </summary>
		public override void HandleInvalidValue(bool IsInvalid) 
		{
			if(_IsWizardChild && this.panelParent != null)
			{
				this.panelParent.HandleInvalidValue(IsInvalid);			
			}
		}

		public void Clear()
		{

		}

		public override void paint(){}

		/// <summary>
		/// When the value control gains focus, the picture is redrawn for the parameter recorded in
		/// its vFieldProp slot.
		/// </summary>
		public override void processFocusGained(object sender, System.EventArgs e)
		{

			if(sender.Equals(this.udGroupBox0_wca_SP_Auto_calc_Er))
			{

				McFieldProp pObj = (McFieldProp)( vFieldProp[this.udGroupBox0_wca_SP_Auto_calc_Er.getIndex()]);
				if(pObj != null)
				{
					BaseConfigParam app = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(pObj.sAppClassName, pObj.sAppClassFieldName);
					if(app != null)
					{
						this.DrawImageInScreen(app);
					}
				}
			}
		}

		/// <summary>
		/// setToAttr is called on the control before the parameter is looked up. The picture is
		/// then redrawn, but only for list-type parameters.
		/// </summary>
		public override void processFocusLost(object sender, System.EventArgs e)
		{
			if (sender == null) return;
			if(sender.Equals(this.udGroupBox0_wca_SP_Auto_calc_Er))
			{
				this.udGroupBox0_wca_SP_Auto_calc_Er.setToAttr();
				McFieldProp pObj = (McFieldProp)(vFieldProp[this.udGroupBox0_wca_SP_Auto_calc_Er.getIndex()]);
				if(pObj != null)
				{
					BaseConfigParam app = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(pObj.sAppClassName, pObj.sAppClassFieldName);
					if(app != null && app.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						this.DrawImageInScreen(app);
					}
				}
			}
		}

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
		/// Returns an empty array whatever ButtonName is.
		/// </summary>
		private string[] getChild(string ButtonName)
		{
			string[] child ={}; 
			return child;

		}

		
		public gu_vertGroupButtonList getGroupButton()
		{
			return this.VertGroupButtonList;
		}

		public void makeAllViewOnly()
		{
			this.setEnable(false);
			this.VertGroupButtonList.makeAllViewOnly();
		}

		/// <summary>
		/// A click is handled only while bItemCheckStatus is true. procBut runs on a new thread
		/// rather than the UI thread, so any code added there must not touch controls directly.
		/// </summary>
		public override void processButtonClick(object sender) 
		{
			if(bItemCheckStatus)
			{
				btnObj = sender;
				System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(procBut)) ;
				thread.Start() ;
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
		/// Refreshes the label text, the callback binding and the tooltips, for example after a
		/// change of language or mode. It first removes the existing callback registration and then
		/// registers again through the same element-path resolution as setComponentProp. setApp is
		/// not called, so the vFieldProp slot stays unchanged. UpdateForUserLevel runs even when
		/// there is no window parent.
		/// </summary>
		public override void UpdateDisplayText() 
		{			
			if( this.getWindowParent() != null )
			{
				this.UnRegisterCallBacks();

				
				// attributes for screen
				string[] uiElemPath={"ConfigData::SP_Auto_calc_Er"};
				string[] attrName={""};
				int t=0;
				string[] fieldName = null;


				this.udGroupBox0_st_wca_SP_Auto_calc_Er.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_SP_Auto_calc_Er.StringId);

				BaseConfigParam app = null;


				if(attrName[t] == "DefaultValue")
				{	
				
					if(fieldName != null)
					{
						if(this._IsWizardChild)
						{
							string setupAppName = fieldName[0]+"_Setup";
							app = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(setupAppName, fieldName[1]);
							if(app != null)
							{
								app.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_SP_Auto_calc_Er);
							}	
						}
						else
						{					
							app = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldName[0], fieldName[1]);
							if(app != null)
							{
								app.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_SP_Auto_calc_Er);
							}	
						}
					}				
				}



	 
				else if(attrName[t] == "Range")
				{	
				
					if(fieldName != null)
					{
						if(this._IsWizardChild)
						{
							string setupAppName = fieldName[0]+"_Setup";
							app = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(setupAppName, fieldName[1]);
							if(app != null)
							{						
								app.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_SP_Auto_calc_Er);
							}	
						}
						else
						{
							app = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldName[0], fieldName[1]);
							if(app != null)
							{						
								app.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_SP_Auto_calc_Er);
							}	
						}
					}				
				}




				else if(attrName[t] == "Min")
				{	

					if(fieldName != null)
					{
						if(this._IsWizardChild)
						{						
							string setupAppName = fieldName[0]+"_Setup";
							app = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(setupAppName, fieldName[1]);
							if(app != null)
							{						
								app.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_SP_Auto_calc_Er);
							}	
						}
						else
						{
							app = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldName[0], fieldName[1]);
							if(app != null)
							{						
								app.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_SP_Auto_calc_Er);
							}	
						}
					}				
				}




				else if(attrName[t] == "Max")
				{	
				
					if(fieldName != null)
					{
						if(this._IsWizardChild)
						{
							string setupAppName = fieldName[0]+"_Setup";
							app = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(setupAppName, fieldName[1]);
							if(app != null)
							{						
								app.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_SP_Auto_calc_Er);
							}	
						}
						else
						{
							app = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldName[0], fieldName[1]);
							if(app != null)
							{						
								app.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_SP_Auto_calc_Er);
							}	
						}
					}				
				}
				else
				{
					if  (this.udGroupBox0_wca_SP_Auto_calc_Er.thisType == "DTMTallSle"  ||	this.udGroupBox0_wca_SP_Auto_calc_Er.thisType == "DTMSle_LongUnit" ||	this.udGroupBox0_wca_SP_Auto_calc_Er.thisType == "DTMCombo"  ||	this.udGroupBox0_wca_SP_Auto_calc_Er.thisType == "DTMComboLong"  ||	this.udGroupBox0_wca_SP_Auto_calc_Er.thisType == "DTMSle" ||	this.udGroupBox0_wca_SP_Auto_calc_Er.thisType == "DTMComboWithUnit"  ||	this.udGroupBox0_wca_SP_Auto_calc_Er.thisType == "DTMSle_Density"  ||	this.udGroupBox0_wca_SP_Auto_calc_Er.thisType == "DTMSle_LongUnit"  ||	this.udGroupBox0_wca_SP_Auto_calc_Er.thisType == "DTMSleApplicationMode"  ||	this.udGroupBox0_wca_SP_Auto_calc_Er.thisType == "DTMTallCombo"   ||	this.udGroupBox0_wca_SP_Auto_calc_Er.thisType == "DTMTallSle_LongUnit" )
						this.getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(this._ScreenTitle));


					// The path is resolved again rather than read from vFieldProp, so the binding
					// follows whatever resolve returns now.
					fieldName = Constants.resolve(uiElemPath[t]);
				
					if(fieldName[0]!="" && fieldName[0]!=null && fieldName[0]!=string.Empty && fieldName[1]!="" && fieldName[1]!=null && fieldName[1]!=string.Empty )
					{
						if(this._IsWizardChild)
						{
							string setupAppName = fieldName[0]+"_Setup";
							app = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(setupAppName, fieldName[1]);
						
							this.udGroupBox0_wca_SP_Auto_calc_Er.AppClassName = setupAppName ;
							this.udGroupBox0_wca_SP_Auto_calc_Er.AppFieldName = fieldName[1];
							if(app != null)
							{						
								app.RegisterCallBacks((ListenerInterface)this.udGroupBox0_wca_SP_Auto_calc_Er);
							}
						}						
						else
						{
							app = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldName[0], fieldName[1]);
						
							this.udGroupBox0_wca_SP_Auto_calc_Er.AppClassName = fieldName[0] ;
							this.udGroupBox0_wca_SP_Auto_calc_Er.AppFieldName = fieldName[1];
							if(app != null)
							{						
								app.RegisterCallBacks((ListenerInterface)this.udGroupBox0_wca_SP_Auto_calc_Er);
							}
						
						}
					}
					else if(attrName[t]!="" && attrName[t]!=string.Empty && attrName[t]!=null)
					{
						this.udGroupBox0_wca_SP_Auto_calc_Er.SetControlValue(null, attrName[t]);
					}
				}
			
				if(app != null)
				{
					this.udGroupBox0_wca_SP_Auto_calc_Er.SetLongToolTipText(app.LongTip);
					this.udGroupBox0_wca_SP_Auto_calc_Er.SetShortTipText(app.ShortTip);
				}
				t=t+1;
			}

			this.UpdateForUserLevel();
		}

		/// <summary>
		/// Finds the parameter from the class and field names recorded in the control's vFieldProp
		/// slot. It removes the control's callbacks using the call that matches the attribute type;
		/// for the empty attribute this is the generic UnRegisterCallBacks.
		/// </summary>
		public override void UnRegisterCallBacks() 
		{
			McFieldProp pObj = null;
			string[] attrName={""};
			int componentIndex = -1;
			int t = 0;
				componentIndex = this.udGroupBox0_wca_SP_Auto_calc_Er.getIndex();
				if( componentIndex >= 0 && componentIndex < vFieldProp.Count)
				{
					pObj = (McFieldProp)( vFieldProp[componentIndex]);
				}
				if(pObj != null)
				{
					BaseConfigParam app = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(pObj.sAppClassName, pObj.sAppClassFieldName);
					if(app != null)
					{
						if(attrName[t] == "DefaultValue")
						{
							app.UnRegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_SP_Auto_calc_Er);
						}			
						else if(attrName[t] == "Range")
						{
							app.UnRegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_SP_Auto_calc_Er);
						}
						else if(attrName[t] == "Min")
						{
							app.UnRegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_SP_Auto_calc_Er);
						}
						else if(attrName[t] == "Max")
						{
							app.UnRegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_SP_Auto_calc_Er);
						}
						else
						{
							app.UnRegisterCallBacks((ListenerInterface)this.udGroupBox0_wca_SP_Auto_calc_Er);
						}
					}
				}
		}

		/// <summary>
		/// Sets the control's read-only and editable state from the parameter and the field
		/// settings. There are three cases. An inaccessible parameter on an enabled field becomes
		/// read-only with the Locked value type. A disabled field becomes read-only and its value
		/// type is left unchanged. Otherwise the control is writable, editable only if the
		/// parameter IsEnabled, and mirrors the parameter's ValueType.
		/// </summary>
		public override void UpdateForUserLevel() 
		{
			McFieldProp pObj = null;
			int componentIndex = -1;
			componentIndex = this.udGroupBox0_wca_SP_Auto_calc_Er.getIndex();
			if( componentIndex >= 0 && componentIndex < vFieldProp.Count)
			{
				pObj = (McFieldProp)( vFieldProp[componentIndex]);
			}
			if(pObj != null)
			{
				BaseConfigParam app = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(pObj.sAppClassName, pObj.sAppClassFieldName);

				if(app != null)
				{
					if(app.IsAccessible == false && pObj.bEnabled == true)
					{
						this.udGroupBox0_wca_SP_Auto_calc_Er.SetReadOnly(true);
						this.udGroupBox0_wca_SP_Auto_calc_Er.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if(pObj.bEnabled == false)
					{
						this.udGroupBox0_wca_SP_Auto_calc_Er.SetReadOnly(true);
					}
					else
					{
						this.udGroupBox0_wca_SP_Auto_calc_Er.SetReadOnly(false);
					
						if(app.IsEnabled == false)
						{
							this.udGroupBox0_wca_SP_Auto_calc_Er.SetEditable(false);
						}
						else 
						{
							this.udGroupBox0_wca_SP_Auto_calc_Er.SetEditable(true);
						}
						this.udGroupBox0_wca_SP_Auto_calc_Er.SetValueType(app.ValueType);
					}
				}
			}
		}

		/// <summary>
		/// Draws the picture for the bound parameter when one is found; it does not move keyboard
		/// focus. flag limits the drawing to one parameter.
		/// </summary>
		private void SetInitialFocus()
		{
			bool flag = false;
			
			// For displaying graph image
			McFieldProp pObj = null;
			BaseConfigParam app = null;
			int componentIndex = -1;
				componentIndex = this.udGroupBox0_wca_SP_Auto_calc_Er.getIndex();
				if( componentIndex >= 0 && componentIndex < vFieldProp.Count)
				{
					pObj = (McFieldProp)( vFieldProp[componentIndex]);
				}
				if(pObj != null)
				{
					app = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(pObj.sAppClassName, pObj.sAppClassFieldName);
					if(app != null && flag == false)
					{
						this.DrawImageInScreen(app);
						flag = true;
					}
				}
		}

		/// <summary>
		/// The picture comes from the shared UserDTMConversion instance, built from the parameter
		/// and the image folder. Whatever it returns replaces the current picture, so a null result
		/// leaves the picture box empty.
		/// </summary>
		private void DrawImageInScreen(BaseVar Param)
		{
			string imagename = string.Empty;	
			Bitmap outputimg = null;
			UserDTMConversion GraphInstance = UserDTMConversion.GetUserDTMConversion();
			outputimg = GraphInstance.DrawImageInScreen(Param, this.path);

			parameterImage.Image=outputimg;
		}

		public void DummyFunction(){}
		
    }
}
