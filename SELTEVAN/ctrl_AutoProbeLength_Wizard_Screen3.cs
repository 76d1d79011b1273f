using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;
using System.Collections;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
namespace SELTEVAN
{
	public class ctrl_AutoProbeLength_Wizard_Screen3 : UdBase
	{
		public gu_JPanel udGroupBox0;
		public gu_text udGroupBox0_st_wca_AutoProbeLengthActivation;
		public ctrl_Parameter_With_List_Value udGroupBox0_wca_AutoProbeLengthActivation;
		public gu_ParameterImage parameterImage;
		public gu_vertGroupButtonList VertGroupButtonList;
		
		public Panel imagePanel;
		public Panel parameterPanel;
		
		public Panel verticalPanel;
		private object btnObj;
		string path=string.Empty;
		public gu_JPanel panelParent = null;
		///<summary>
		///Constructor of the class. Takes no arguments
		///</summary>
		public ctrl_AutoProbeLength_Wizard_Screen3()
		{
			gmodInit();
		}
		///<summary>
		///This sets the widows/panels/labels to default sizes and can be changed
		///only in the UserScreenControl file. No Changes to this file means no
		///effect of any changes in the xml file
		///</summary>
		private void gmodInit()
		{
			udGroupBox0 = new gu_JPanel();
			udGroupBox0.SetBounds(0,0,415,82);
			udGroupBox0.setBorder("MT_AutoProbeLength_Quick_Setup");
			this.Controls.Add(udGroupBox0);
			///<summary>
			///This indicates the Widget types - as mentioned in the xml tag -
			///needs to be initialized in the gmodInit method
			///</summary>
			udGroupBox0_st_wca_AutoProbeLengthActivation= new gu_text();
			udGroupBox0_st_wca_AutoProbeLengthActivation.SetBounds(16, 21, 220, 60);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_AutoProbeLengthActivation);
			udGroupBox0_st_wca_AutoProbeLengthActivation.Text = "MT_AutoProbeLengthActivation";
			udGroupBox0_wca_AutoProbeLengthActivation = new ctrl_Parameter_With_List_Value();
			udGroupBox0_wca_AutoProbeLengthActivation.SetBounds(250, 36, 120, 39);
			udGroupBox0_wca_AutoProbeLengthActivation.setDomain("d_String",256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_AutoProbeLengthActivation);
			parameterImage = new gu_ParameterImage();
			parameterImage.SetBounds(5, 82, 155, 280);
			VertGroupButtonList = new gu_vertGroupButtonList();
			imagePanel= new Panel();
			// These bounds are replaced by AddPanels, which moves imagePanel to (420, 0) and
			// parameterPanel to (2, 0).
			imagePanel.SetBounds(420, 642, 160, 280);
			this.Controls.Add(imagePanel);
			parameterPanel = new Panel();
			parameterPanel.SetBounds(5,642, 415, 1);
			this.Controls.Add(parameterPanel);
			verticalPanel = new Panel();
			verticalPanel.SetBounds(0, 362, 5, 280);
			// A width of 586 holds parameterPanel (415 wide from x=2) and imagePanel (160 wide
			// from x=420, ending at 580).
			SetSize( 586,923);
			AddPanels();
		}//end of gmodInit
		///<summary>
		///The default setting of the widows/panels/labels. Can be changed
		///externally to change the ui parameters. 
		///</summary>
		public void defaultSettings()
		{
			udGroupBox0.SetBounds(0,0,415,82);
			udGroupBox0.setBorder("MT_AutoProbeLength_Quick_Setup");
			// Adding udGroupBox0 to this control moves it out of parameterPanel, where AddPanels
			// placed it.
			this.Controls.Add(udGroupBox0);
			udGroupBox0_st_wca_AutoProbeLengthActivation.SetBounds(16, 21, 220, 60);
			udGroupBox0_wca_AutoProbeLengthActivation.SetBounds(250, 21, 120, 39);
			parameterImage.SetBounds(5, 82, 155, 280);
			imagePanel.SetBounds(420, 642, 160, 280);
			parameterPanel.SetBounds(5,642, 415, 1);
			verticalPanel.SetBounds(0, 362, 5, 280);
			SetSize( 586,923);
		}
		///<summary>
		///Adds all the panels of the gu_Group widgets widgets
		///to this object. Gets called from gmodInit
		///</summary>			
		public void AddPanels()
		{
			// Clear removes everything added in gmodInit, including udGroupBox0, which is then
			// placed inside parameterPanel below.
			this.Controls.Clear();
			this.Controls.Add(imagePanel);
			this.Controls.Add(parameterPanel);
			parameterPanel.Location = new Point(2, 0);
			// parameterPanel takes the group box height, 82, and docks at the top. imagePanel
			// docks at the right, 160 wide, with verticalPanel as a 5-pixel strip at its left
			// edge.
			parameterPanel.Size = new Size(415,udGroupBox0.Height);
			imagePanel.Location = new Point(420, 0);
			// this.Height is read at call time; in gmodInit this runs after SetSize.
			imagePanel.Size = new Size(160, this.Height);
			parameterImage.Location = new Point(5, 0);
			parameterImage.Size = new Size(155, 280);
			verticalPanel.Location = new Point(0,0);
			verticalPanel.Size = new Size(5, this.Height);
			imagePanel.Controls.Add(verticalPanel);
			imagePanel.Controls.Add(parameterImage);
			parameterPanel.Controls.Add(udGroupBox0);
			parameterPanel.Dock = DockStyle.Top;
			imagePanel.Dock = DockStyle.Right;
			verticalPanel.Dock = DockStyle.Left;
			
			// AutoScroll lets the parameter area scroll when its contents outgrow it.
			parameterPanel.AutoScroll = true;
		}
		private bool _IsWizardChild=false;
		///<summary>
		///This method is supposed to set the information that the node is
		///wizard child or not. 
		///When set that all field app are associated with application _Setup
		///</summary>
		///
		public void SetIsWizardChild(bool wizardChild)
		{
			// Must be called before Init. setComponentProp reads this flag to choose between the
			// plain class name and the name with "_Setup" appended. DetectInvalidParams and
			// HandleInvalidValue do nothing while it is false.
			_IsWizardChild=wizardChild;
			udGroupBox0_wca_AutoProbeLengthActivation.SetIsWizardChild(wizardChild);
		}//end of SetIsWizardChild
		///<summary>
		///This is the most important bridge between the windows and the native text
		///interface of dtm. This checks mandatory condition of the screen and the widgets
		///in it
		///</summary>
		public override bool checkMandatory()
		{
			bool claim;
			
			// Mandatory checking is delegated to the panel parent when one is set, otherwise to
			// the window parent.
			if(getPanelParent() != null)
				claim = getPanelParent().checkMandatory();
			else
				claim = getWindowParent().checkMandatory();
			
			return claim;
		}
		///<summary>
		///The contract between the screen and the CPanelsValid method is that whenever this
		///is called, it is tacitly understood that the user wants to "know the status of
		///the mandatory fields in the panel".
		///</summary>
		public bool isMandFilled()
		{
			((gu_JPanel)VertGroupButtonList).setButtonState(true);
			// The group buttons are enabled above, and the screen always reports its mandatory
			// fields as filled.
			return true;
		}
		///<summary>
		///When System requests to change the app mapping
		///</summary>
		public override void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
		{
			// index is a position in udGroupBox0.Controls. That control must implement
			// McIntComponent and ListenerInterface, and its getIndex must point into vFieldProp.
			McFieldProp prevStore = (McFieldProp)vFieldProp[((McIntComponent)this.udGroupBox0.Controls[index]).getIndex()];
			if(prevStore!=null)
			{
				BaseConfigParam param =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel
					(prevStore.sAppClassName,prevStore.sAppClassFieldName);
				
				if(param != null)
				{
					if(attrType == "DefaultValue")
						param.UnRegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0.Controls[index]);
					else if(attrType == "Range")
						param.UnRegisterCallBacksForRange((ListenerInterface)this.udGroupBox0.Controls[index]);
					else if(attrType == "Min")
						param.UnRegisterCallBacksForMin((ListenerInterface)this.udGroupBox0.Controls[index]);
					else if(attrType == "Max")
						param.UnRegisterCallBacksForMax((ListenerInterface)this.udGroupBox0.Controls[index]);
					else
						param.UnRegisterCallBacks((ListenerInterface)this.udGroupBox0.Controls[index]);
				}
				
				// The new field is looked up in the same application class as the old one; only
				// the field name changes.
				BaseConfigParam reqParam =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(
					prevStore.sAppClassName,newFieldName);
				if(reqParam != null)
				{
					if(attrType == "DefaultValue")
						reqParam.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0.Controls[index]);
					else if(attrType == "Range")
						reqParam.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0.Controls[index]);
					else if(attrType == "Min")
						reqParam.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0.Controls[index]);
					else if(attrType == "Max")
						reqParam.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0.Controls[index]);
					else
					{
						// Only the plain binding redraws the parameter image.
						reqParam.RegisterCallBacks((ListenerInterface)this.udGroupBox0.Controls[index]);
						DrawImageInScreen(reqParam);
					}
				}
				// The stored name is updated even if the new field was not found, so a later call
				// unregisters from the new name.
				prevStore.sAppClassFieldName = newFieldName;
			}
		}
		///<summary>
		///Initializes all widgets reqired by the screen
		///</summary>
		public override void Init(
			McIntParent Parent,
			string ScreenTitle)
		{
			// The window parent is set first because setComponentProp and the later steps look up
			// fields through getWindowParent.
			this.setWindowParent(Parent);
			_ScreenTitle = ScreenTitle;
			
			// Colors come from OEMCustomizations. verticalPanel gets the separator color so it
			// shows as a line between the parameter area and the image.
			verticalPanel.BackColor =((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
			this.BackColor=((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			this.ForeColor =((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
			imagePanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
			parameterPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			// path must be set before setComponentProp, which loads its bitmaps from the installed
			// path followed by "/Images/".
			path = ((WinBase)getWindowParent()).DTMInstalledPath;
			path+="/Images/";
			parameterImage.BorderStyle		 = BorderStyle.None;
			parameterImage.SizeMode			 = PictureBoxSizeMode.StretchImage;
			udGroupBox0_wca_AutoProbeLengthActivation.Init(Parent);			
			// Order matters here. setComponentProp fills vFieldProp and the widget index, which
			// DetectInvalidParams, UpdateForUserLevel and SetInitialFocus read. UpdateForUserLevel
			// also overrides the read-only state set at the end of setComponentProp.
			setComponentProp();
			addValidListeners();
			ArrayList buts = new ArrayList();
			VertGroupButtonList.Init(Parent,buts);
			VertGroupButtonList.setButPanelParent(this);
			DetectInvalidParams();
			UpdateForUserLevel();
			SetInitialFocus();
			// WizardComputations is attached only after the screen is fully set up, and UnInit
			// detaches it again.
			WizardComputations wizComps = (WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			wizComps.Init(this);
		}//end of Init
		///<summary>
		///Uninits the screen which is inturn id called by the father gu_window, when
		///callback from Window Manager is called on from the CWinApp class
		///</summary>
		public override void  UnInit()
		{
			McIntParent Parent=getWindowParent();
			if(Parent!=null)
			{
				// Detaches the screen from WizardComputations, matching the call in Init. This is
				// skipped when no window parent was set.
				WizardComputations wizComps = (WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				wizComps.UnInit(this);
			}
		}//end of UnInit
		
		/// <summary>
		/// This function detects if any of the parameters are invalid and
		/// updates Valid/Invalid Screen indication on the tree accordingly
		/// </summary>
		public void DetectInvalidParams()
		{
			if (_IsWizardChild)
			{
				McFieldProp property = null;
				int pos = -1;
				pos = udGroupBox0_wca_AutoProbeLengthActivation.getIndex();
				// The bounds check covers an index that setApp never set. Without a property, the
				// screen is reported valid.
				if (pos >= 0 && pos<vFieldProp.Count)
				{
					property = (McFieldProp) vFieldProp[pos];
				}
				if(property != null)
				{
					BaseConfigParam  retVal = (BaseConfigParam) ((WinBase)this.getWindowParent()).
						retrieveFieldFirstLevel(property.sAppClassName,property.sAppClassFieldName);
					if(retVal != null)
					{
						// Only range and list parameters are checked; any other type is reported
						// valid. Invalid and OutOfRange both count as invalid, and the first hit
						// returns early.
						if(retVal.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if (((RangeConfigParam) retVal).ValueType == BaseConfigParam.eValueType.Invalid ||
								((RangeConfigParam)retVal).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return ;
							}
						}
						else if(retVal.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if (((ListConfigParam) retVal).ValueType == BaseConfigParam.eValueType.Invalid ||
								((ListConfigParam)retVal).ValueType == BaseConfigParam.eValueType.OutOfRange)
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
				// Reached when no invalid value was found, so the invalid indication is cleared.
				if (panelParent != null)
				{
					panelParent.HandleInvalidValue(false);
				}
			}
		}//end of DetectInvalidParams
		///<summary>
		///Sets the visual orientation of the widgets. When the
		///widgets to be grouped together like gu_Button, they should be
		///be done using this method. As of now is not getting used
		///</summary>
		public override void setVisualProp()
		{
		}
		///<summary>
		///Called by Init, sets all the visual, the field-app mapping and other runtime
		///characterictics needed for the wigets
		///</summary>
		public void setComponentProp()
		{
			///<summary>
			///The private string variables need to be sent as ui widgets from the UserScreenControl
			///</summary>
			Bitmap b1 = new Bitmap(path+"default_value.bmp");
			Bitmap b2 = new Bitmap(path+"range.bmp");
			Bitmap b3 = new Bitmap(path+"from_13px.bmp");
			Bitmap b4 = new Bitmap(path+"to_13px.bmp");
			int i=0;
			// The colN arrays are parallel, one entry per parameter widget, and i indexes all of
			// them. col2 to col6 go to setApp. col2 also appends an asterisk to the label, and
			// col5 false makes the widget read-only.
			string[] col0={"ConfigData::SP_AutoProbeLength_1stm"};
			string[] col1={""};
			bool[] col2={false};
			bool[] col3={true};
			bool[] col4={true};
			bool[] col5={true};
			string[] col6={"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"};
			i=0;
			string[] str=null;
			udGroupBox0_wca_AutoProbeLengthActivation.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_AutoProbeLengthActivation.setPanelParent(this);
			udGroupBox0_st_wca_AutoProbeLengthActivation.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_AutoProbeLengthActivation.StringId);
			BaseConfigParam param=null;
			// col1 holds one empty entry, so on this screen only the final else branch is taken.
			if(col1[i]=="DefaultValue")
			{
				PictureBox p =new PictureBox();
				p.SetBounds(4,udGroupBox0_wca_AutoProbeLengthActivation.Top,15,15);
				udGroupBox0.Controls.Add(p);
				p.Image = b1;
				if(str!=null)
				{
					if(_IsWizardChild)
					{
						string sInstName = str[0]+"_Setup";
						param=(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel
							(sInstName,str[1]);
						if(param!=null)
						{
							udGroupBox0_wca_AutoProbeLengthActivation.setIndex(
								base.setApp(sInstName,str[1],col2[i],col3[i],col4[i],col5[i],col6[i],
								((gu_window)this.getWindowParent()).nCurrMode,param)
								);
							param.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_AutoProbeLengthActivation);
						}
					}
					else
					{
						param=(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel
							(str[0],str[1]);
						if(param!=null)
						{
							udGroupBox0_wca_AutoProbeLengthActivation.setIndex(
								base.setApp(str[0],str[1],col2[i],col3[i],col4[i],col5[i],col6[i],
								((gu_window)this.getWindowParent()).nCurrMode,param)
								);
							param.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_AutoProbeLengthActivation);
						}
					}
				}
				udGroupBox0_st_wca_AutoProbeLengthActivation.Font=new Font("Arial",10,FontStyle.Regular);
			}//end of if for col1=="DefaultValue"
			else if(col1[i]=="Range")
			{
				PictureBox p =new PictureBox();
				p.SetBounds(4,udGroupBox0_wca_AutoProbeLengthActivation.Top,15,15);
				udGroupBox0.Controls.Add(p);
				p.Image = b2;
				if(str!=null)
				{
					if(_IsWizardChild)
					{
						string sInstName = str[0]+"_Setup";
						param=(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel
							(sInstName,str[1]);
						if(param!=null)
						{
							udGroupBox0_wca_AutoProbeLengthActivation.setIndex(
								base.setApp(sInstName,str[1],col2[i],col3[i],col4[i],col5[i],col6[i],
								((gu_window)this.getWindowParent()).nCurrMode,param)
								);
							param.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_AutoProbeLengthActivation);
						}
					}
					else
					{
						param =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel
							(str[0],str[1]);
						if(param!=null)
						{
							udGroupBox0_wca_AutoProbeLengthActivation.setIndex(
								base.setApp(str[0],str[1],col2[i],col3[i],col4[i],col5[i],col6[i],
								((gu_window)this.getWindowParent()).nCurrMode,param)
								);
							param.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_AutoProbeLengthActivation);
						}
					}
				}
				udGroupBox0_st_wca_AutoProbeLengthActivation.Font=new Font("Arial",10,FontStyle.Regular);
			}//end of else for col1=="Range"
			else if(col1[i] =="Min")
			{
				PictureBox p =new PictureBox();
				p.SetBounds(19,udGroupBox0_wca_AutoProbeLengthActivation.Top,15,15);
				udGroupBox0.Controls.Add(p);
				p.Image = b3;
				if(str!=null)
				{
					if(_IsWizardChild)
					{
						string sInstName = str[0]+"_Setup";
						param=(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel
							(sInstName,str[1]);
						if(param!=null)
						{
							udGroupBox0_wca_AutoProbeLengthActivation.setIndex(
								base.setApp(sInstName,str[1],col2[i],col3[i],col4[i],col5[i],col6[i],
								((gu_window)this.getWindowParent()).nCurrMode,param)
								);
							param.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_AutoProbeLengthActivation);
						}
					}
					else
					{
						param =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel
							(str[0],str[1]);
						if(param!=null)
						{
							udGroupBox0_wca_AutoProbeLengthActivation.setIndex(
								base.setApp(str[0],str[1],col2[i],col3[i],col4[i],col5[i],col6[i],
								((gu_window)this.getWindowParent()).nCurrMode,param)
								);
							param.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_AutoProbeLengthActivation);
						}
					}
				}
				udGroupBox0_st_wca_AutoProbeLengthActivation.Font=new Font("Arial",10,FontStyle.Regular);
			}//end of else for col1 =="Min"
			else if(col1[i]=="Max")
			{
				PictureBox p =new PictureBox();
				p.SetBounds(19,udGroupBox0_wca_AutoProbeLengthActivation.Top,15,15);
				udGroupBox0.Controls.Add(p);
				p.Image = b4;
				if(str!=null)
				{
					if(_IsWizardChild)
					{
						string sInstName = str[0]+"_Setup";
						param=(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel
							(sInstName,str[1]);
						if(param!=null)
						{
							udGroupBox0_wca_AutoProbeLengthActivation.setIndex(
								base.setApp(sInstName,str[1],col2[i],col3[i],col4[i],col5[i],col6[i],
								((gu_window)this.getWindowParent()).nCurrMode,param)
								);
							param.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_AutoProbeLengthActivation);
						}
					}
					else
					{
						param =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel
							(str[0],str[1]);
						if(param!=null)
						{
							udGroupBox0_wca_AutoProbeLengthActivation.setIndex(
								base.setApp(str[0],str[1],col2[i],col3[i],col4[i],col5[i],col6[i],
								((gu_window)this.getWindowParent()).nCurrMode,param)
								);
							param.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_AutoProbeLengthActivation);
						}
					}
				}
				udGroupBox0_st_wca_AutoProbeLengthActivation.Font=new Font("Arial",10,FontStyle.Regular);
			}//end of else for col1=="Max"
			else
			{
				if(udGroupBox0_wca_AutoProbeLengthActivation.thisType=="DTMTallSle"||udGroupBox0_wca_AutoProbeLengthActivation.thisType=="DTMSle_LongUnit"||
					udGroupBox0_wca_AutoProbeLengthActivation.thisType=="DTMCombo"||udGroupBox0_wca_AutoProbeLengthActivation.thisType=="DTMComboLong"||
					udGroupBox0_wca_AutoProbeLengthActivation.thisType=="DTMSle"||udGroupBox0_wca_AutoProbeLengthActivation.thisType=="DTMComboWithUnit"||
					udGroupBox0_wca_AutoProbeLengthActivation.thisType=="DTMSle_Density"||udGroupBox0_wca_AutoProbeLengthActivation.thisType=="DTMSle_LongUnit"||
					udGroupBox0_wca_AutoProbeLengthActivation.thisType=="DTMSleApplicationMode"||udGroupBox0_wca_AutoProbeLengthActivation.thisType=="DTMTallCombo"||
					udGroupBox0_wca_AutoProbeLengthActivation.thisType=="DTMTallSle_LongUnit")
				{
					((WinBase)this.getWindowParent()).SetHelpKeyword((Control)this,GlobalHashTable.GetString(_ScreenTitle));
				}
				// resolve must return at least two elements, used below as the application class
				// name and field name. Both must be non-empty for the widget to be bound.
				str = Constants.resolve(col0[i]);
				if(str[0] != "" && str[0] != null && str[0] != string.Empty &&
					str[1] != "" && str[1] != null && str[1] != string.Empty)
				{
					if(_IsWizardChild)
					{
						// A wizard child binds to the instance named by the resolved class name
						// with "_Setup" appended. Later lookups read the class name back from
						// vFieldProp, so they use the same suffixed name.
						string sInstName = str[0]+"_Setup";
						param=(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel
							(sInstName,str[1]);
						// The class and field names are stored on the widget even when the lookup
						// returns null.
						udGroupBox0_wca_AutoProbeLengthActivation.AppClassName=sInstName;
						udGroupBox0_wca_AutoProbeLengthActivation.AppFieldName=str[1];
						if(param!=null)
						{
							// setApp returns the widget's position in vFieldProp. Every later
							// lookup through getIndex depends on it, and it is only set when the
							// parameter was found.
							udGroupBox0_wca_AutoProbeLengthActivation.setIndex(
								base.setApp(sInstName,str[1],col2[i],col3[i],col4[i],col5[i],col6[i],
								((gu_window)this.getWindowParent()).nCurrMode,param)
								);
							param.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_AutoProbeLengthActivation);
						}
					}
					else
					{
						param =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel
							(str[0],str[1]);
						udGroupBox0_wca_AutoProbeLengthActivation.AppClassName=str[0];
						udGroupBox0_wca_AutoProbeLengthActivation.AppFieldName=str[1];
						if(param!=null)
						{
							udGroupBox0_wca_AutoProbeLengthActivation.setIndex(
								base.setApp(str[0],str[1],col2[i],col3[i],col4[i],col5[i],col6[i],
								((gu_window)this.getWindowParent()).nCurrMode,param)
								);
							param.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_AutoProbeLengthActivation);
						}
					}
					// Directly bound fields get a bold 13-point label, while the attribute
					// branches above use regular 10-point.
					udGroupBox0_st_wca_AutoProbeLengthActivation.Font=new Font("Arial",13,FontStyle.Bold);
					// With one entry in col1, 0 < 0 is false, so the height stays at the 39 set in
					// gmodInit.
					if(i<col1.Length-1)
					{
						if(col1[i+1]=="Min")
						{
							if(udGroupBox0_wca_AutoProbeLengthActivation.thisType=="DTMTallSle"||udGroupBox0_wca_AutoProbeLengthActivation.thisType=="DTMSle_LongUnit")
							{
								udGroupBox0_wca_AutoProbeLengthActivation.Height = 39;
							}
							else
							{
								udGroupBox0_wca_AutoProbeLengthActivation.Height = 22;
							}
						}
					}
				}
				else if(col1[i] != "" && col1[i] != string.Empty && col1[i] != null)
				{
					udGroupBox0_wca_AutoProbeLengthActivation.SetControlValue(null, col1[i]);				
				}
			}//end of else
			// col2 is false here, so no asterisk is appended.
			if(col2[i])
			{
				string st = udGroupBox0_st_wca_AutoProbeLengthActivation.Text;
				string s = st+"*";
				udGroupBox0_st_wca_AutoProbeLengthActivation.Text = s;
			}
			if(param!=null)
			{
				udGroupBox0_wca_AutoProbeLengthActivation.SetLongToolTipText(param.LongTip);
				udGroupBox0_wca_AutoProbeLengthActivation.SetShortTipText(param.ShortTip);
			}
			udGroupBox0_wca_AutoProbeLengthActivation.setWindowParent(this.getWindowParent());
			// col5 is true, so this leaves the widget editable, but UpdateForUserLevel can still
			// make it read-only.
			udGroupBox0_wca_AutoProbeLengthActivation.SetReadOnly(!col5[i]);
			i++;
		}//end of setComponentProp
		
		///<summary>
		///Passes the invalid state on to the panel parent when the screen is a wizard child
		///</summary>
		public override void HandleInvalidValue(bool IsInvalid)
		{
			// Invalid state is passed up only for wizard children with a panel parent; otherwise
			// it is dropped.
			if (_IsWizardChild && ( panelParent != null))
			{
				panelParent.HandleInvalidValue(IsInvalid);
			}
		}
		///<summary>
		///A predecessor version of: - needs to shun it out
		///</summary>
		public void Clear()
		{
		}
		///<summary>
		///For painting the panel graphics
		///</summary>			
		public override void  paint()
		{
		}
		///<summary>
		///Whenever the widget gets focus, this method can be overridden
		///</summary>
		public override void processFocusGained(object sender,EventArgs e)
		{
			// Focus on the value widget shows that parameter's image.
			if(sender.Equals(udGroupBox0_wca_AutoProbeLengthActivation))
			{
				
				McFieldProp property = (McFieldProp) vFieldProp[udGroupBox0_wca_AutoProbeLengthActivation.getIndex()];
				if(property != null)
				{
					BaseConfigParam  param = (BaseConfigParam) ((WinBase)this.getWindowParent()).
						retrieveFieldFirstLevel(property.sAppClassName,property.sAppClassFieldName);
					if(param != null)
					{
						DrawImageInScreen(param);
					}
				}
			}
		}///<summary>
		///When the widget loses focus, needs to be overridden
		///</summary>
		public override void processFocusLost(object sender,EventArgs e)
		{
			if(sender == null)
				return;
			if(sender.Equals(udGroupBox0_wca_AutoProbeLengthActivation))
			{
				
				// setToAttr runs before the parameter is looked up. On focus loss, only list
				// parameters redraw the image.
				udGroupBox0_wca_AutoProbeLengthActivation.setToAttr();
				McFieldProp property = (McFieldProp) vFieldProp[udGroupBox0_wca_AutoProbeLengthActivation.getIndex()];
				if(property != null)
				{
					BaseConfigParam  param = (BaseConfigParam) ((WinBase)this.getWindowParent()).
						retrieveFieldFirstLevel(property.sAppClassName,property.sAppClassFieldName);
					if(param != null && param.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(param);
					}

				}
			}

		}//end of processFocusLost
		
		///<summary>
		///Not getting used as of now. Earlier this was to disable or set the state
		///of a panel contextually with the update of another widget
		///</summary>
		public override void setItemCheckStatus(bool b)
		{
			base.getWindowParent().setItemCheckStatus(b);
		}
		
		///<summary>
		///Same thing as above
		///</summary>
		public override bool getItemCheckStatus(McIntComponent comp)
		{
			return base.getWindowParent().getItemCheckStatus(comp);
		}
		///<summary>
		///The destructor of the wigets. Needs to be verified if being called, or instead
		///use the UnInit method
		///</summary>
		public override void udClose()
		{
		}
		///<summary>
		///To be overridden in the event needed
		///</summary>
		private string[] getChild(string ButtonName)
		{
			string[] ret;
			// Always returns an empty array, never null.
			string[] child = new string[0];
			
			ret = child;
			return (ret);
		}
		///<summary>
		///To be overridden in the event needed to return the grouped buttons of this
		///window to its parent.
		///</summary>
		public gu_vertGroupButtonList getGroupButton()
		{
			return(VertGroupButtonList);
		}
		///<summary>
		///To be overridden if need is there
		///</summary>
		public void makeAllViewOnly()
		{
			
			setEnable(false);
			VertGroupButtonList.makeAllViewOnly();
		}
		///<summary>
		///The overridden gu_buton callback click yet not used
		///</summary>
		public override void processButtonClick(object sender)
		{
			if(bItemCheckStatus)
			{
				btnObj = sender;
				// procBut runs on a new thread rather than the UI thread, so work added there must
				// marshal back before touching controls. btnObj carries the clicked button to it.
				System.Threading.Thread thr = new System.Threading.Thread(new ThreadStart(procBut));
				thr.Start();
			}
		}//end of processButtonClick
		///<summary>
		///To be used in conjunction with above - yet not used
		///</summary>
		public void procBut()
		{
		}//end of procBut
		///<summary>
		///Sets the mainparent to a certain gu_JPanel for this obect
		///</summary>
		public override void setPanelParent(gu_JPanel parent)
		{
			panelParent = parent;
		}
		///<summary>
		///When there is change in language
		///</summary>
		public override void UpdateDisplayText()
		{
			if(this.getWindowParent() != null)
			{
				// Callbacks are removed before the block below registers them again. setApp is not
				// called again, so the widget keeps its vFieldProp index.
				UnRegisterCallBacks();
				int i=0;
				string[] col0 = {"ConfigData::SP_AutoProbeLength_1stm"};
				string[] col1 = {""};
				i=0;
				string[] str=null;
				// The label is read again from the string table in the current language. Any
				// asterisk added by setComponentProp is not appended again here.
				udGroupBox0_st_wca_AutoProbeLengthActivation.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_AutoProbeLengthActivation.StringId);
				BaseConfigParam param=null;
				if(col1[i]=="DefaultValue")
				{
					if(str!=null)
					{
						if(_IsWizardChild)
						{
							string sInstName = str[0]+"_Setup";
							param=(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel
								(sInstName,str[1]);
							if(param!=null)
							{
								param.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_AutoProbeLengthActivation);
							}
						}
						else
						{
							param=(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel
								(str[0],str[1]);
							if(param!=null)
							{
								param.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_AutoProbeLengthActivation);
							}
						}
					}
				}//end of if for col1=="DefaultValue"
				else if(col1[i] =="Range")
				{
					if(str!=null)
					{
						if(_IsWizardChild)
						{
							string sInstName = str[0]+"_Setup";
							param=(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel
								(sInstName,str[1]);
							if(param!=null)
							{
								param.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_AutoProbeLengthActivation);
							}
						}
						else
						{
							param=(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel
								(str[0],str[1]);
							if(param!=null)
							{
								param.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_AutoProbeLengthActivation);
							}
						}
					}
				}//end of else for col1=="Range"
				else if(col1[i] =="Min")
				{
					if(str!=null)
					{
						if(_IsWizardChild)
						{
							string sInstName = str[0]+"_Setup";
							param=(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel
								(sInstName,str[1]);
							if(param!=null)
							{
								param.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_AutoProbeLengthActivation);
							}
						}
						else
						{
							param=(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel
								(str[0],str[1]);
							if(param!=null)
							{
								param.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_AutoProbeLengthActivation);
							}
						}
					}
				}//end of else for col1 =="Min"
				else if(col1[i] =="Max")
				{
					if(str!=null)
					{
						if(_IsWizardChild)
						{
							string sInstName = str[0]+"_Setup";
							param=(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel
								(sInstName,str[1]);
							if(param!=null)
							{
								param.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_AutoProbeLengthActivation);
							}
						}
						else
						{
							param=(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel
								(str[0],str[1]);
							if(param!=null)
							{
								param.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_AutoProbeLengthActivation);
							}
						}
					}
				}//end of else for col1=="Max"
				else
				{
					if(udGroupBox0_wca_AutoProbeLengthActivation.thisType=="DTMTallSle"||udGroupBox0_wca_AutoProbeLengthActivation.thisType=="DTMSle_LongUnit"||
						udGroupBox0_wca_AutoProbeLengthActivation.thisType=="DTMCombo"||udGroupBox0_wca_AutoProbeLengthActivation.thisType=="DTMComboLong"||
						udGroupBox0_wca_AutoProbeLengthActivation.thisType=="DTMSle"||udGroupBox0_wca_AutoProbeLengthActivation.thisType=="DTMComboWithUnit"||
						udGroupBox0_wca_AutoProbeLengthActivation.thisType=="DTMSle_Density"||udGroupBox0_wca_AutoProbeLengthActivation.thisType=="DTMSle_LongUnit"||
						udGroupBox0_wca_AutoProbeLengthActivation.thisType=="DTMSleApplicationMode"||udGroupBox0_wca_AutoProbeLengthActivation.thisType=="DTMTallCombo"||
						udGroupBox0_wca_AutoProbeLengthActivation.thisType=="DTMTallSle_LongUnit")
					{
						((WinBase)this.getWindowParent()).SetHelpKeyword((Control)this,GlobalHashTable.GetString(_ScreenTitle));
					}
					str = Constants.resolve(col0[i]);
					if(str[0] != "" && str[0] != null && str[0] != string.Empty &&
						str[1] != "" && str[1] != null && str[1] != string.Empty)
					{
						if(_IsWizardChild)
						{
							string sInstName = str[0]+"_Setup";
							param=(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel
								(sInstName,str[1]);
							udGroupBox0_wca_AutoProbeLengthActivation.AppClassName=sInstName;
							udGroupBox0_wca_AutoProbeLengthActivation.AppFieldName=str[1];
							if(param!=null)
							{
								param.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_AutoProbeLengthActivation);
							}
						}
						else
						{
							param =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(str[0],str[1]);
							udGroupBox0_wca_AutoProbeLengthActivation.AppClassName=str[0];
							udGroupBox0_wca_AutoProbeLengthActivation.AppFieldName=str[1];
							if(param!=null)
							{
								param.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_AutoProbeLengthActivation);
							}
						}
						
					}
					else if(col1[i] != "" && col1[i] != string.Empty && col1[i] != null)
					{
						udGroupBox0_wca_AutoProbeLengthActivation.SetControlValue(null, col1[i]);				
					}
				}//end of else
				if(param!=null)
				{
					udGroupBox0_wca_AutoProbeLengthActivation.SetLongToolTipText(param.LongTip);
					udGroupBox0_wca_AutoProbeLengthActivation.SetShortTipText(param.ShortTip);
				}
				i++;
			}

			UpdateForUserLevel();
		}//end of updatedisplaytext
		
		///<summary>
		///Unregisters the callbacks of the parameter widget
		///</summary>
		public override void UnRegisterCallBacks()
		{
			McFieldProp property = null;
			// col3 must hold the same entries as col1 in setComponentProp and UpdateDisplayText,
			// so the widget is unregistered from the same callback list it was registered on. With
			// an empty entry, the plain UnRegisterCallBacks is used.
			string[] col3={""};
			int pos = -1,i=0;
			pos = udGroupBox0_wca_AutoProbeLengthActivation.getIndex();
			if (pos >= 0 && pos<vFieldProp.Count)
			{
				property = (McFieldProp) vFieldProp[pos];
			}
			
			if(property != null)
			{
				BaseConfigParam  retVal = (BaseConfigParam) ((WinBase)this.getWindowParent()).
					retrieveFieldFirstLevel(property.sAppClassName,property.sAppClassFieldName);
				if(retVal != null)
				{
					if(col3[i]=="DefaultValue")
					{
						retVal.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_AutoProbeLengthActivation);
					}
					else if(col3[i]=="Range")
					{
						retVal.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_AutoProbeLengthActivation);
					}
					else if(col3[i]=="Min")
					{
						retVal.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_AutoProbeLengthActivation);
					}
					else if(col3[i]=="Max")
					{
						retVal.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_AutoProbeLengthActivation);
					}
					else
					{
						retVal.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_AutoProbeLengthActivation);
					}
				}
			}
			i++;
		}//end of UnRegisterCallBacks
		
		///<summary>
		///This method is taken care of which level of the user is visible/enabled to the
		///parameter/widget
		///</summary>
		public override void UpdateForUserLevel()
		{
			McFieldProp property = null;
			int pos = -1;
			pos = udGroupBox0_wca_AutoProbeLengthActivation.getIndex();
			if (pos >= 0 && pos<vFieldProp.Count)
			{
				property = (McFieldProp) vFieldProp[pos];
			}
			
			if(property != null)
			{
				BaseConfigParam param = (BaseConfigParam) ((WinBase)this.getWindowParent()).
					retrieveFieldFirstLevel(property.sAppClassName,property.sAppClassFieldName);
				if(param!=null)
				{
					// A field that is inaccessible but enabled is shown locked and read-only.
					// Returning here keeps the value type set below from replacing Locked.
					if(!param.IsAccessible && property.bEnabled)
					{
						udGroupBox0_wca_AutoProbeLengthActivation.SetReadOnly(true);
						udGroupBox0_wca_AutoProbeLengthActivation.SetValueType(BaseConfigParam.eValueType.Locked);
						return;
					}
						
					// A disabled field is made read-only and keeps its current value type.
					if(!property.bEnabled)
					{
						udGroupBox0_wca_AutoProbeLengthActivation.SetReadOnly(true);
						return; //only for graying need to return..because those conditions have been taken care of below
					}
					udGroupBox0_wca_AutoProbeLengthActivation.SetReadOnly(false);
					
					// Editability follows param.IsEnabled separately from the read-only state set
					// just above.
					if(!param.IsEnabled)
					{
						udGroupBox0_wca_AutoProbeLengthActivation.SetEditable(false);
					}
					else
					{
						udGroupBox0_wca_AutoProbeLengthActivation.SetEditable(true);
					}
					
					// The widget takes the parameter's current value type only when it is
					// accessible and enabled.
					udGroupBox0_wca_AutoProbeLengthActivation.SetValueType(param.ValueType);
				}
			}
		}
		///<summary>
		///No need if the first focus is on this screen
		///</summary>
		private void SetInitialFocus()
		{
			bool didFocus = false;
			McFieldProp property = null;
			int pos = -1;
			pos = udGroupBox0_wca_AutoProbeLengthActivation.getIndex();
			if (pos >= 0 && pos<vFieldProp.Count)
			{
				property = (McFieldProp) vFieldProp[pos];
			}
			if(property != null)
			{
				BaseConfigParam  param = (BaseConfigParam) ((WinBase)this.getWindowParent()).
					retrieveFieldFirstLevel(property.sAppClassName,property.sAppClassFieldName);
				// didFocus lets only the first bound parameter draw its image; with one widget,
				// that is the value widget.
				if(param!=null &&!didFocus)
				{
					DrawImageInScreen(param);
					didFocus = true;
				}
			}
		}
		
		///<summary>
		///When need to draw a param on the image placeholder on screen
		///</summary>
		private void DrawImageInScreen(BaseVar Param)
		{
			Bitmap bmp=null;
			UserDTMConversion dtmConv =  UserDTMConversion.GetUserDTMConversion();
			// path must already have been set by Init.
			bmp=dtmConv.DrawImageInScreen(Param,path);
			this.parameterImage.Image = bmp;
		}
		///<summary>
		///For checking if any call made yet not implemented by the Builder
		///</summary>
		public void DummyFunction()
		{
			return;
		}
	}//end of class
}//end of namespace
