/*
 * Builds one parameter screen with a single length-unit field, bound to the configuration
 * parameter resolved from "ConfigData::Table_LengthUnit", and a picture area rendered for that
 * parameter. The constructor creates and lays out the controls. Init then colours them, binds the
 * field through setApp and callback registration, and sets its read-only, editable and value-type
 * state. The field's slot in vFieldProp, read back through getIndex, is the state that the focus,
 * user-level, validity and rebinding methods share to find the parameter again through
 * retrieveFieldFirstLevel. In wizard mode the parameter is looked up under the resolved class name
 * with "_Setup" appended, and invalid values are reported to panelParent.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
using System.Threading;
namespace SELTEVAN
{
	
	/// <summary>
	/// Call order matters. SetIsWizardChild and setPanelParent should run before Init, because
	/// setComponentProp reads _IsWizardChild to choose the lookup class, and DetectInvalidParams,
	/// called from Init, reports only when panelParent is set. UnInit releases what Init registered
	/// with the wizard computations.
	/// </summary>
	public  class ctrl_Conv_LengthUnit : UdBase
	{
		public com.obdavio.dtmgen.csguilib.gu_JPanel udGroupBox0;
		public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_Table_LengthUnit;
		/// <summary>
		/// The only editable field of the screen; setComponentProp stores in it its index into
		/// vFieldProp, and that index links it to its configuration parameter.
		/// </summary>
		public ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit udGroupBox0_wca_Table_LengthUnit;
		/// <summary>
		/// Shows the bitmap that DrawImageInScreen renders for the current parameter; AddPanels
		/// puts it inside imagePanel.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_ParameterImage parameterImage;
		/// <summary>
		/// Initialised in Init with an empty name list; isMandFilled and makeAllViewOnly change the
		/// state of its buttons.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList VertGroupButtonList;
		/// <summary>
		/// imagePanel, parameterPanel and verticalPanel are the layout containers: AddPanels puts
		/// udGroupBox0 in parameterPanel and puts the separator and parameterImage in imagePanel.
		/// </summary>
		public System.Windows.Forms.Panel imagePanel;
		public System.Windows.Forms.Panel parameterPanel;
		public System.Windows.Forms.Panel verticalPanel;
		/// <summary>
		/// Holds the sender of the last accepted click, written by processButtonClick just before
		/// it starts the procBut thread.
		/// </summary>
		private object btnObj;
		/// <summary>
		/// Image folder, set in Init to the installed path plus "/Images/". setComponentProp and
		/// DrawImageInScreen read it, so it must be set before either runs.
		/// </summary>
		private string path = string.Empty;
		/// <summary>
		/// The containing panel, set through setPanelParent; invalid-value notices go to it only
		/// when it is not null.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_JPanel panelParent = null;
		/// <summary>
		/// Set by SetIsWizardChild. When true, parameters are looked up under the class name plus
		/// "_Setup", and validity is reported to panelParent.
		/// </summary>
		private bool _IsWizardChild = false;
		#region Constructor
		/// <summary>
		/// Only builds the controls; binding to parameters waits for Init, which needs the window
		/// parent.
		/// </summary>
		public ctrl_Conv_LengthUnit()
		{
			gmodInit();
		}
		#endregion
		#region GModInit
		/// <summary>
		/// Creates each control with its design-time bounds in pixels and then calls AddPanels.
		/// AddPanels clears this.Controls and rebuilds the tree, so the panel positions and
		/// Controls.Add calls made here are replaced there.
		/// </summary>
		private void gmodInit()
		{
			#region gu_JPanel udGroupBox0
			udGroupBox0							= new com.obdavio.dtmgen.csguilib.gu_JPanel();
            udGroupBox0.SetBounds(0,0,415,66);
			udGroupBox0.setBorder("wc_Conv_LengthUnit");
			this.Controls.Add(udGroupBox0);
			#endregion		
			#region gu_text udGroupBox0_st_wca_Table_LengthUnit
			udGroupBox0_st_wca_Table_LengthUnit             = new com.obdavio.dtmgen.csguilib.gu_text();
			udGroupBox0_st_wca_Table_LengthUnit.SetBounds(16,21,109,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_Table_LengthUnit);
			udGroupBox0_st_wca_Table_LengthUnit.Text		= "PL_Length_Unit";
			#endregion
			#region ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit udGroupBox0_wca_Table_LengthUnit
			udGroupBox0_wca_Table_LengthUnit                = new ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit();
			udGroupBox0_wca_Table_LengthUnit.SetBounds(127,21,180,23);
			udGroupBox0_wca_Table_LengthUnit.setDomain("d_String",256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_Table_LengthUnit);
			#endregion		
			#region gu_ParameterImage parameterImage
			parameterImage						= new com.obdavio.dtmgen.csguilib.gu_ParameterImage();
			// parameterImage and verticalPanel are not added to any container here; AddPanels
			// places both inside imagePanel.
			parameterImage.SetBounds(5,66,155,280);
			#endregion
			#region gu_vertGroupButtonList VertGroupButtonList
			VertGroupButtonList					= new com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList();
			#endregion
			#region Panel imagePanel
			imagePanel							= new System.Windows.Forms.Panel();
			// This position holds only until AddPanels moves imagePanel to (420,0) and docks it to
			// the right.
			imagePanel.SetBounds(420,626,160,280);
			this.Controls.Add(imagePanel);
			#endregion
			#region Panel parameterPanel
			parameterPanel						= new System.Windows.Forms.Panel();
			parameterPanel.SetBounds(5,626,415,1);
			this.Controls.Add(parameterPanel);
			#endregion
			#region Panel verticalPanel
			verticalPanel						= new System.Windows.Forms.Panel();
			verticalPanel.SetBounds(0,346,5,280);
			#endregion
			// SetSize runs before AddPanels, which takes the heights of imagePanel and
			// verticalPanel from this.Height.
			this.SetSize(586, 907);
			this.AddPanels();
		}
		#endregion
		/// <summary>
		/// Restores the same design-time bounds and size that gmodInit sets, without creating any
		/// controls. Adding udGroupBox0 to this.Controls takes it out of parameterPanel, where
		/// AddPanels put it, because a WinForms control has only one parent at a time.
		/// </summary>
		public void defaultSettings()
		{
         
            udGroupBox0.SetBounds(0,0,415,66);
			udGroupBox0.setBorder("wc_Conv_LengthUnit");
			this.Controls.Add(udGroupBox0);
              
            udGroupBox0_st_wca_Table_LengthUnit.SetBounds(16,21,109,16);
           
            udGroupBox0_wca_Table_LengthUnit.SetBounds(127,21,180,23);
           
            parameterImage.SetBounds(5,66,155,280);
            imagePanel.SetBounds(420,626,160,280);
        
            parameterPanel.SetBounds(5,626,415,1);

            verticalPanel.SetBounds(0,346,5,280);
			this.SetSize(586, 907);
		}
		/// <summary>
		/// Rebuilds the control tree from scratch. Controls.Clear drops what gmodInit added
		/// directly. parameterPanel then holds udGroupBox0, and imagePanel holds the separator and
		/// the picture. The docking set at the end governs the sizes, keeping the 160-pixel width
		/// of imagePanel and the 5-pixel width of the separator.
		/// </summary>
		public void AddPanels()
		{
			this.Controls.Clear();
			this.Controls.Add(imagePanel);
			this.Controls.Add(parameterPanel);

			parameterPanel.Location = new System.Drawing.Point(2,0);
            parameterPanel.Size = new System.Drawing.Size(415, udGroupBox0.Height);

			imagePanel.Location = new System.Drawing.Point(420,0);
			imagePanel.Size = new System.Drawing.Size(160, this.Height);

			parameterImage.Location = new Point(5,0); 
            parameterImage.Size = new System.Drawing.Size(155,280);

			verticalPanel.Location = new Point(0,0);
			verticalPanel.Size = new System.Drawing.Size(5,this.Height);
			
			imagePanel.Controls.Add(verticalPanel);
			imagePanel.Controls.Add(parameterImage);

			parameterPanel.Controls.Add(udGroupBox0);

			// parameterPanel is docked to fill and scrolls when udGroupBox0 outgrows it; the
			// separator is docked to the left edge of imagePanel.
			parameterPanel.Dock = DockStyle.Fill;
			imagePanel.Dock = DockStyle.Right;
			verticalPanel.Dock = DockStyle.Left;
			parameterPanel.AutoScroll = true;
		}
        /// <summary>
        /// Passes the flag on to the field so that both agree on wizard mode. Call it before Init,
        /// since setComponentProp and DetectInvalidParams read _IsWizardChild.
        /// </summary>
        public void SetIsWizardChild(bool wizardChild)
        {
            _IsWizardChild=wizardChild;
           udGroupBox0_wca_Table_LengthUnit.SetIsWizardChild(wizardChild);
        }
		/// <summary>
		/// Hands the mandatory check to the containing panel when there is one, otherwise to the
		/// window parent; the screen keeps no mandatory state of its own.
		/// </summary>
		public override bool checkMandatory()
		{


			if (this.getPanelParent()!= null)
			{
				return this.getPanelParent().checkMandatory();
			}
			else
			{
				return (this.getWindowParent()).checkMandatory();
			}

		}
		/// <summary>
		/// Always returns true after setting the group buttons' state to true, without looking at
		/// any field.
		/// </summary>
		public bool isMandFilled()
		{
			VertGroupButtonList.setButtonState(true);
			return true;
		}
		/// <summary>
		/// Moves the listener of the control at position index in udGroupBox0.Controls from its
		/// current parameter to the field newFieldName of the same application class. The control's
		/// getIndex gives its vFieldProp slot. Callbacks of kind attrType are removed from the old
		/// parameter and the same kind is registered on the new one. With only the controls from
		/// gmodInit, position 0 is the label and position 1 is the field.
		/// </summary>
		public override void UpdateFieldCallBacks(int index, string newFieldName,string attrType)
		{
			McFieldProp fieldProp;
			com.obdavio.dtmgen.DTMOm.BaseConfigParam par;
			par = null;
			fieldProp = ((McFieldProp)(vFieldProp[(udGroupBox0.Controls[index] as McIntComponent).getIndex()]));
			if (fieldProp != null) 
			{ 
				par = (this.getWindowParent()as WinBase).retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName) as BaseConfigParam;
				if(par!=null)
				{
					// DefaultValue, Range, Min and Max each use their own unregister call; any
					// other attrType uses plain UnRegisterCallBacks.
					if(attrType=="DefaultValue")
					{
						par.UnRegisterCallBacksForDefault(udGroupBox0.Controls[index] as ListenerInterface);
					}
					else if(attrType=="Range")
					{
						par.UnRegisterCallBacksForRange(udGroupBox0.Controls[index] as ListenerInterface);
					}
					else if(attrType=="Min")
					{
						par.UnRegisterCallBacksForMin(udGroupBox0.Controls[index] as ListenerInterface);
					}
					else if(attrType=="Max")
					{
						par.UnRegisterCallBacksForMax(udGroupBox0.Controls[index]  as ListenerInterface);
					}
					else
					{
						par.UnRegisterCallBacks(udGroupBox0.Controls[index] as ListenerInterface); 
					}
				}
				com.obdavio.dtmgen.DTMOm.BaseConfigParam par1;
				// The new parameter is looked up even when the old one was not found, so a field
				// without a current binding can still be bound.
				par1=(this.getWindowParent()as WinBase).retrieveFieldFirstLevel(fieldProp.sAppClassName, newFieldName) as BaseConfigParam;
				if(par1!=null)
				{
					if(attrType=="DefaultValue")
					{
						par1.RegisterCallBacksForDefault(udGroupBox0.Controls[index] as ListenerInterface);
					}
					else if(attrType=="Range")
					{
						par1.RegisterCallBacksForRange(udGroupBox0.Controls[index]  as ListenerInterface);
					}
					else if(attrType=="Min")
					{
						par1.RegisterCallBacksForMin(udGroupBox0.Controls[index]  as ListenerInterface);
					}
					else if(attrType=="Max")
					{
						par1.RegisterCallBacksForMax(udGroupBox0.Controls[index]  as ListenerInterface);
					}
					else
					{
						par1.RegisterCallBacks(udGroupBox0.Controls[index]  as ListenerInterface);
						// Only the plain case redraws the picture for the new parameter; the four
						// tagged cases leave the picture as it is.
						DrawImageInScreen(par1);
					}
				}


				// Written last because the unregister step above must still find the old field
				// name in fieldProp.
				fieldProp.sAppClassFieldName = newFieldName;

			}
		}
		public override void Init(McIntParent Parent, string ScreenTitle)
		{

			// Order is needed here. path must be set before setComponentProp loads its bitmaps.
			// setComponentProp must bind the field and give it its vFieldProp index before
			// DetectInvalidParams, UpdateForUserLevel and SetInitialFocus run, because each finds
			// the parameter through that index and skips its parameter work when the index is out
			// of range.
			this.setWindowParent(Parent);
			_ScreenTitle=ScreenTitle;

			// The separator, window, text, image area and parameter area colours each come from
			// their own setting in the OEM customisation object.
			verticalPanel.BackColor=(Parent as WinBase).MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterScreenSeparatorColor;
            this.BackColor = (Parent as WinBase).MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterAreaColor;
			this.ForeColor=(Parent as WinBase).MainDTMObject.GlobalData.OEMCustomizationsObj.TextColor;
			imagePanel.BackColor=(Parent as WinBase).MainDTMObject.GlobalData.OEMCustomizationsObj.BitmapPanelColor;
            parameterPanel.BackColor = (Parent as WinBase).MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterAreaColor;


            // An installed path P becomes P/Images/, and file names such as range.bmp are appended
            // to that.
            path = ((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).DTMInstalledPath;
            path += "/Images/";

			parameterImage.BorderStyle=BorderStyle.None;
			parameterImage.SizeMode = PictureBoxSizeMode.StretchImage;

			// The field gets the window parent before setComponentProp binds it.
			udGroupBox0_wca_Table_LengthUnit.Init(Parent);

			setComponentProp();
			setVisualProp();


			addValidListeners();


			// The empty list means no button names are supplied to the group button list from
			// here.
			ArrayList appname = new ArrayList();
			VertGroupButtonList.Init(Parent, appname);
			VertGroupButtonList.setButPanelParent(this);
			DetectInvalidParams();
			UpdateForUserLevel();
			SetInitialFocus();
			// Fetched by name from the global application data manager and initialised last, after
			// the field is bound and its state set; UnInit releases it.
			WizardComputations wizardComp = (WizardComputations)(Parent as WinBase).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			wizardComp.Init(this);

		}
		//called when panel gets destroyed
		public override void UnInit()
		{
			// The release is skipped without a window parent, since the WizardComputations object
			// is reached only through it.
			McIntParent parent=this.getWindowParent();
			if(parent!=null)
			{
				WizardComputations wizardComp = (WizardComputations)(parent as WinBase).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				wizardComp.UnInit(this);
			}
           
		}
		/// <summary>
		/// Acts only in wizard mode. It reports true and returns at once when the bound parameter
		/// is a range or list parameter whose ValueType is Invalid or OutOfRange. In every other
		/// case, including no field property or no parameter, it reports false. For example, a list
		/// parameter with ValueType OutOfRange gives HandleInvalidValue(true), and the same
		/// parameter with any other value type gives false.
		/// </summary>
		public void DetectInvalidParams()
		{
            
			if(_IsWizardChild)
			{
				McFieldProp fieldProp=null;
				int index=-1;
				index=udGroupBox0_wca_Table_LengthUnit.getIndex();
				// The range check keeps an unbound field, index -1, from being looked up.
				if (index >= 0 && index<vFieldProp.Count)
				{
					fieldProp = ((McFieldProp)(vFieldProp[index]));
				}
				if (fieldProp != null) 
				{ 
					com.obdavio.dtmgen.DTMOm.BaseConfigParam par = (this.getWindowParent()as WinBase).retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName) as BaseConfigParam;
					if(par!=null)
					{
						// The parameter is cast to the subtype that GetParamType names before
						// ValueType is read; other parameter types are never reported invalid
						// here.
						if(par.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if(((com.obdavio.dtmgen.DTMOm.BaseConfigParam)par as com.obdavio.dtmgen.DTMOm.RangeConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid
								|| ((com.obdavio.dtmgen.DTMOm.BaseConfigParam)par as com.obdavio.dtmgen.DTMOm.RangeConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange
								)
							{
								if(panelParent!=null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
						if(par.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if(((com.obdavio.dtmgen.DTMOm.BaseConfigParam)par as com.obdavio.dtmgen.DTMOm.ListConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid
								|| ((com.obdavio.dtmgen.DTMOm.BaseConfigParam)par as com.obdavio.dtmgen.DTMOm.ListConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange
								)
							{
								if(panelParent!=null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
					}
					

				}

				if(panelParent!=null)
				{
					panelParent.HandleInvalidValue(false);
				}
			}
		}
		
		//setting visual properties
		public override void setVisualProp()
		{
			// The window parent sets the visibility of the field and its label together. A Min or
			// Max tag then moves the label to x 38 and narrows it to 100 pixels.
			string[] visualProp = new string[1];
			visualProp[0] = "";
			int j = 0;



			(this.getWindowParent() as gu_window).setVisibility(this, udGroupBox0_wca_Table_LengthUnit, udGroupBox0_st_wca_Table_LengthUnit);
			if(visualProp[j] == "Min" || visualProp[j] == "Max")
			{
				udGroupBox0_st_wca_Table_LengthUnit.Left = 38;
				udGroupBox0_st_wca_Table_LengthUnit.Width = 100;
			}
  
     
            j++;
		}
		#region component prop
		//sets the properties of all the controls, controlwise
		public void setComponentProp()
		{
			// Binds the field to its configuration parameter. Each per-field setting sits in a
			// one-element array indexed by j: the validation attribute naming the parameter, the
			// attribute tag, the mandatory, change-enabled, read-only and view flags, and the
			// access matrix. setApp records these and returns the vFieldProp slot, which setIndex
			// stores in the field. UnRegisterCallBacks and UpdateDisplayText must pick the same
			// callback kind from the same tag.
			string[] validationAttributes = new string[1];
			validationAttributes[0] = "ConfigData::Table_LengthUnit";
			string[] visualProp = new string[1];
			visualProp[0] = "";
			bool[] bMand = new bool[1];
			bMand[0] = false;
			bool[] bChngEnb = new bool[1];
			bChngEnb[0] = true;
			bool[] bReadOnly = new bool[1];
			bReadOnly[0] = true;
			bool[] bMC_View = new bool[1];
			bMC_View[0] = true;
			string[] sAccessMatrix = new string[1];
			sAccessMatrix[0] = "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;";
			int j = 0;


			// The four marker bitmaps are loaded from path on every call. The Bitmap constructor
			// throws ArgumentException when a file is missing, so Init must set path first.
			Bitmap bm=new Bitmap(path+"default_value.bmp");
			Bitmap bmRange=new Bitmap(path+"range.bmp");
			Bitmap bmFrom=new Bitmap(path+"from_13px.bmp");
			Bitmap bmTo=new Bitmap(path+"to_13px.bmp");

            

			string[] str=null;
			BaseConfigParam configParam=null;
			// 185 pixels (102 + 83) replaces the x position of 127 given in gmodInit.
			udGroupBox0_wca_Table_LengthUnit.Left = 102 + 83;
            	

			(udGroupBox0_wca_Table_LengthUnit as gu_JPanel).setWindowParent(this.getWindowParent());
			udGroupBox0_wca_Table_LengthUnit.setPanelParent(this);
            // Replaces the text set in gmodInit with the string that GlobalHashTable holds for the
            // label's StringId.
            udGroupBox0_st_wca_Table_LengthUnit.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Table_LengthUnit.StringId);
			configParam=null;
			// A tagged field gets a 15-pixel marker image at the field's top. The default and
			// range markers sit at x 4, and the from and to markers at x 19.
			if(visualProp[j] == "DefaultValue")
			{
				PictureBox pb=new PictureBox();
				pb.SetBounds(4,udGroupBox0_wca_Table_LengthUnit.Top, 15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image=bm;
				if(str!=null)
				{
					if(_IsWizardChild)
					{
						string appname=str[0]+"_Setup";
						configParam = (BaseConfigParam)(this.getWindowParent() as WinBase).retrieveFieldFirstLevel(appname, str[1]);
						if(configParam!=null)
						{
							udGroupBox0_wca_Table_LengthUnit.setIndex(setApp(appname,str[1],bMand[j],bChngEnb[j],bReadOnly[j],bMC_View[j],sAccessMatrix[j],this.getWindowParent().nCurrMode,configParam));
							configParam.RegisterCallBacksForDefault(udGroupBox0_wca_Table_LengthUnit as ListenerInterface);
						}
					}
					else
					{            
						configParam = (BaseConfigParam)(this.getWindowParent() as WinBase).retrieveFieldFirstLevel(str[0], str[1]);
						if(configParam!=null)
						{
							udGroupBox0_wca_Table_LengthUnit.setIndex(setApp(str[0],str[1],bMand[j],bChngEnb[j],bReadOnly[j],bMC_View[j],sAccessMatrix[j],this.getWindowParent().nCurrMode,configParam));
							configParam.RegisterCallBacksForDefault(udGroupBox0_wca_Table_LengthUnit as ListenerInterface);
						}
					}
				}
				// Labels of tagged fields use regular 10-point Arial; the untagged path below uses
				// bold 13-point Arial.
				udGroupBox0_st_wca_Table_LengthUnit.Font=new System.Drawing.Font("Arial",(float)10.0,FontStyle.Regular) ;
			}
			else if(visualProp[j] == "Range")
			{
				PictureBox pb=new PictureBox();
				pb.SetBounds(4,udGroupBox0_wca_Table_LengthUnit.Top, 15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image=bmRange;
				if(str!=null)
				{
					if(_IsWizardChild)
					{
						string appname=str[0]+"_Setup";
						configParam = (BaseConfigParam)(this.getWindowParent() as WinBase).retrieveFieldFirstLevel(appname, str[1]);
						if(configParam!=null)
						{
							udGroupBox0_wca_Table_LengthUnit.setIndex(setApp(appname,str[1],bMand[j],bChngEnb[j],bReadOnly[j],bMC_View[j],sAccessMatrix[j],this.getWindowParent().nCurrMode,configParam));
							configParam.RegisterCallBacksForRange(udGroupBox0_wca_Table_LengthUnit as ListenerInterface);
						}
					}
					else
					{
						configParam = (BaseConfigParam)(this.getWindowParent() as WinBase).retrieveFieldFirstLevel(str[0], str[1]);
						if(configParam!=null)
						{
							udGroupBox0_wca_Table_LengthUnit.setIndex(setApp(str[0],str[1],bMand[j],bChngEnb[j],bReadOnly[j],bMC_View[j],sAccessMatrix[j],this.getWindowParent().nCurrMode,configParam));
							configParam.RegisterCallBacksForRange(udGroupBox0_wca_Table_LengthUnit as ListenerInterface);
						}
					}
				}
				udGroupBox0_st_wca_Table_LengthUnit.Font=new System.Drawing.Font("Arial",(float)10.0,FontStyle.Regular) ;
			}
			else if(visualProp[j] == "Min")
			{
				PictureBox pb=new PictureBox();
				pb.SetBounds(19, udGroupBox0_wca_Table_LengthUnit.Top, 15, 15);
				udGroupBox0.Controls.Add(pb);
				pb.Image=bmFrom;
				if(str!=null)
				{
					if(_IsWizardChild)
					{
						string appname=str[0]+"_Setup";
						configParam = (BaseConfigParam)(this.getWindowParent() as WinBase).retrieveFieldFirstLevel(appname, str[1]);
						if(configParam!=null)
						{
							udGroupBox0_wca_Table_LengthUnit.setIndex(setApp(appname,str[1],bMand[j],bChngEnb[j],bReadOnly[j],bMC_View[j],sAccessMatrix[j],this.getWindowParent().nCurrMode,configParam));
							configParam.RegisterCallBacksForMin(udGroupBox0_wca_Table_LengthUnit as ListenerInterface);
						}
					}
					else
					{
						configParam = (BaseConfigParam)(this.getWindowParent() as WinBase).retrieveFieldFirstLevel(str[0], str[1]);
						if(configParam!=null)
						{
							udGroupBox0_wca_Table_LengthUnit.setIndex(setApp(str[0],str[1],bMand[j],bChngEnb[j],bReadOnly[j],bMC_View[j],sAccessMatrix[j],this.getWindowParent().nCurrMode,configParam));
							configParam.RegisterCallBacksForMin(udGroupBox0_wca_Table_LengthUnit as ListenerInterface);
						}
					}
				}
				udGroupBox0_st_wca_Table_LengthUnit.Font=new System.Drawing.Font("Arial",(float)10.0,FontStyle.Regular) ;
			}
			else if(visualProp[j] == "Max")
			{
				PictureBox pb=new PictureBox();
				pb.SetBounds(19, udGroupBox0_wca_Table_LengthUnit.Top, 15, 15);
				udGroupBox0.Controls.Add(pb);
				pb.Image=bmTo;
				if(str!=null)
				{
					if(_IsWizardChild)
					{
						string appname=str[0]+"_Setup";
						configParam = (BaseConfigParam)(this.getWindowParent() as WinBase).retrieveFieldFirstLevel(appname, str[1]);
						if(configParam!=null)
						{
							udGroupBox0_wca_Table_LengthUnit.setIndex(setApp(appname,str[1],bMand[j],bChngEnb[j],bReadOnly[j],bMC_View[j],sAccessMatrix[j],this.getWindowParent().nCurrMode,configParam));
							configParam.RegisterCallBacksForMax(udGroupBox0_wca_Table_LengthUnit as ListenerInterface);
						}
					}
					else
					{
						configParam = (BaseConfigParam)(this.getWindowParent() as WinBase).retrieveFieldFirstLevel(str[0], str[1]);
						if(configParam!=null)
						{
							udGroupBox0_wca_Table_LengthUnit.setIndex(setApp(str[0],str[1],bMand[j],bChngEnb[j],bReadOnly[j],bMC_View[j],sAccessMatrix[j],this.getWindowParent().nCurrMode,configParam));
							configParam.RegisterCallBacksForMax(udGroupBox0_wca_Table_LengthUnit as ListenerInterface);
						}
					}
				}
				udGroupBox0_st_wca_Table_LengthUnit.Font=new System.Drawing.Font("Arial",(float)10.0,FontStyle.Regular) ;
			}
			else
			{
				//Setting Help File Keyword
				if(udGroupBox0_wca_Table_LengthUnit.thisType=="DTMTallSle" ||
					udGroupBox0_wca_Table_LengthUnit.thisType=="DTMSle_LongUnit" ||
					udGroupBox0_wca_Table_LengthUnit.thisType=="DTMCombo" ||
					udGroupBox0_wca_Table_LengthUnit.thisType=="DTMComboLong" ||
					udGroupBox0_wca_Table_LengthUnit.thisType=="DTMSle" ||
					udGroupBox0_wca_Table_LengthUnit.thisType=="DTMComboWithUnit" ||
					udGroupBox0_wca_Table_LengthUnit.thisType=="DTMSle_Density" ||
					udGroupBox0_wca_Table_LengthUnit.thisType=="DTMSle_LongUnit" ||
					udGroupBox0_wca_Table_LengthUnit.thisType=="DTMSleApplicationMode" ||
					udGroupBox0_wca_Table_LengthUnit.thisType=="DTMTallCombo" ||
					udGroupBox0_wca_Table_LengthUnit.thisType=="DTMTallSle_LongUnit")
				{ 
					(this.getWindowParent() as WinBase).SetHelpKeyword(
						this, GlobalHashTable.GetString(_ScreenTitle));
				}

				// Constants.resolve splits the validation attribute into an application class name
				// and a field name, and both must be non-empty before any lookup. In wizard mode a
				// resolved pair (A, F) is looked up as (A_Setup, F).
				str = Constants.resolve(validationAttributes[j]);
				if (str[0] != "" && str[0] != null && str[0] != string.Empty && str[1] != "" && str[1] != null && str[1] != string.Empty)
				{
					if(_IsWizardChild)
					{
						string appname=str[0]+"_Setup";
						configParam = (BaseConfigParam)(this.getWindowParent() as WinBase).retrieveFieldFirstLevel(appname, str[1]);      
						// AppClassName and AppFieldName are stored on the field even when the
						// lookup fails. The index is set only when a parameter is found.
						udGroupBox0_wca_Table_LengthUnit.AppClassName =appname;
						udGroupBox0_wca_Table_LengthUnit.AppFieldName = str[1];
						if(configParam!=null)
						{
							udGroupBox0_wca_Table_LengthUnit.setIndex(setApp(appname,str[1],bMand[j],bChngEnb[j],bReadOnly[j],bMC_View[j],sAccessMatrix[j],this.getWindowParent().nCurrMode,configParam));
							configParam.RegisterCallBacks(udGroupBox0_wca_Table_LengthUnit as ListenerInterface);
						}
					}
					else
					{            
						configParam = (BaseConfigParam)(this.getWindowParent() as WinBase).retrieveFieldFirstLevel(str[0], str[1]);                        
						udGroupBox0_wca_Table_LengthUnit.AppClassName = str[0];
						udGroupBox0_wca_Table_LengthUnit.AppFieldName = str[1];
						if(configParam!=null)
						{
							udGroupBox0_wca_Table_LengthUnit.setIndex(setApp(str[0],str[1],bMand[j],bChngEnb[j],bReadOnly[j],bMC_View[j],sAccessMatrix[j],this.getWindowParent().nCurrMode,configParam));
							configParam.RegisterCallBacks(udGroupBox0_wca_Table_LengthUnit as ListenerInterface);
						}
					}
					udGroupBox0_st_wca_Table_LengthUnit.Font=new System.Drawing.Font("Arial",(float)13.0,FontStyle.Bold) ;
					// The label takes the field's height and a width of 164 pixels.
					udGroupBox0_st_wca_Table_LengthUnit.Height = udGroupBox0_wca_Table_LengthUnit.Height;
					udGroupBox0_st_wca_Table_LengthUnit.Width = 164;
					// The field height is reduced only when the next attribute tag is Min: 39 for
					// the two tall types and 22 for the others. The bound j < Length - 1 keeps
					// visualProp[j + 1] inside the array.
					if(j < visualProp.Length - 1 && visualProp[j + 1] == "Min")
					{
						if(udGroupBox0_wca_Table_LengthUnit.thisType == "DTMTallSle" || udGroupBox0_wca_Table_LengthUnit.thisType == "DTMSle_LongUnit")
						{
							udGroupBox0_wca_Table_LengthUnit.Height = 39;
						}
						else
						{
							udGroupBox0_wca_Table_LengthUnit.Height = 22;
						}
					}
				}
				else if(visualProp[j] != "" && visualProp[j] != string.Empty && visualProp[j] != null)
				{
					// With no resolvable parameter, a non-empty tag is written into the field as
					// its value.
					udGroupBox0_wca_Table_LengthUnit.SetControlValue(null,visualProp[j]);
				}
			}

			// A mandatory field gets an asterisk after its label, so a label X becomes X*.
			if(bMand[j] == true)
			{
				string address= udGroupBox0_st_wca_Table_LengthUnit.Text;
				string text = address +"*";
				udGroupBox0_st_wca_Table_LengthUnit.Text = text ;
			}

			// Tooltips come from whichever parameter the branches above found; when none was
			// found, the field keeps its current tooltips.
			if(configParam!=null)
			{
				udGroupBox0_wca_Table_LengthUnit.SetLongToolTipText(configParam.LongTip);
				udGroupBox0_wca_Table_LengthUnit.SetShortTipText(configParam.ShortTip);
			}
			(udGroupBox0_wca_Table_LengthUnit as gu_JPanel).setWindowParent(this.getWindowParent());
			// Read-only is the inverse of the view flag, so bMC_View true gives
			// SetReadOnly(false). UpdateForUserLevel, called later from Init, may set read-only
			// again from the parameter's state.
			udGroupBox0_wca_Table_LengthUnit.SetReadOnly(!bMC_View[j]);
          
            
			j++;
		}
		#endregion
		public override void HandleInvalidValue(bool IsInvalid)
		{
			// Forwards the state upward only in wizard mode with a containing panel; otherwise the
			// notice is dropped.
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

		public override void processFocusGained(Object sender ,System.EventArgs e)
		{
			// When the field gains focus, the picture is redrawn for its bound parameter. The
			// vFieldProp slot is read without a range check, so the field's index must be valid by
			// the time focus events arrive.
			if(sender.Equals(udGroupBox0_wca_Table_LengthUnit))
			{
				McFieldProp fieldProp = ((McFieldProp)(vFieldProp[udGroupBox0_wca_Table_LengthUnit.getIndex()]));
				if (fieldProp != null) 
				{ 
					com.obdavio.dtmgen.DTMOm.BaseConfigParam par = (this.getWindowParent()as WinBase).retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName) as BaseConfigParam;
					if(par!=null)
					{
						DrawImageInScreen(par);
					}
				}
			}      
		}

		#region processFocusLost
		// To handle click component related events.
		// Triggers the widget for Out Focus action
		public override void processFocusLost(Object sender ,System.EventArgs e)
		{
			// A null sender is ignored. For the field, setToAttr runs before the lookup, and the
			// picture is redrawn only for list parameters.
			if(sender==null)
				return;
			if(sender.Equals(udGroupBox0_wca_Table_LengthUnit))
			{
				udGroupBox0_wca_Table_LengthUnit.setToAttr();
				McFieldProp fieldProp = ((McFieldProp)(vFieldProp[udGroupBox0_wca_Table_LengthUnit.getIndex()]));
				if (fieldProp != null) 
				{ 
					com.obdavio.dtmgen.DTMOm.BaseConfigParam par = (this.getWindowParent()as WinBase).retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName) as BaseConfigParam;
					if(par!=null)
					{
						if(par.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							DrawImageInScreen(par);
						}
					}
				}
			}
		}
		#endregion

		#region start button callbacks 
		public override void setItemCheckStatus(bool b)
		{
			// Both check-status methods delegate to the window parent; the screen keeps no copy of
			// the status.
			this.getWindowParent().setItemCheckStatus(b);
		}

		public override bool getItemCheckStatus(McIntComponent comp)
		{
			return this.getWindowParent().getItemCheckStatus(comp);
		}

		public override void udClose()
		{

		}

		private string[] getChild(string ButtonName)
		{
			// Returns an empty array for every button name.
			return new string[0];
		}

		public gu_vertGroupButtonList getGroupButton()
		{
			return this.VertGroupButtonList;
		}
		public void makeAllViewOnly()
		{
			// Disables this screen and then asks the group button list to switch to view-only as
			// well.
			setEnable(false);
			VertGroupButtonList.makeAllViewOnly();
		}

		#region processButtonClick/processDTMGrid
		//handles a click on a button of the screen in a separate thread
		public override void processButtonClick(Object sender)
		{

			// Accepts a click only while bItemCheckStatus is true. The sender is stored in btnObj,
			// and procBut runs on a new thread that is not joined, so this method returns at once.
			if(bItemCheckStatus) 
			{
				btnObj= sender;
				Thread pbThread = new Thread(new ThreadStart(procBut));
				pbThread.Start();
			}
		}
		public void procBut()
		{

		}
		#endregion
		#endregion

		#region setPanelParent ,UpdateDisplayText, UnRegisterCallBacks, UpdateForUserLevel and SetInitialFocus
		//sets the panelparent property
		public override void setPanelParent(gu_JPanel parent)
		{
			// Only stores the reference; DetectInvalidParams and HandleInvalidValue read it.
			panelParent=parent;
		}
		//used to update the text in the control and to register its callbacks again
		public override void UpdateDisplayText()
		{ 
			// Removes the field's callbacks, reloads the label text, resolves the parameter again,
			// registers the same callback kind that setComponentProp chose, and refreshes the
			// tooltips. It calls neither setApp nor setIndex, so the field keeps its vFieldProp
			// slot. UpdateForUserLevel runs even when there is no window parent.
			if(this.getWindowParent()!=null)
			{
				// Runs before the re-registration below, while vFieldProp still names the
				// parameter the field was bound to.
				UnRegisterCallBacks();
				int j=0;
				string[] validationAttributes,visualProp,temp;
			
				validationAttributes = new string[1];
				validationAttributes[0] = "ConfigData::Table_LengthUnit";
				visualProp = new string[1];
				visualProp[0] = "";
				j = 0;

    				
				temp=null;
				udGroupBox0_st_wca_Table_LengthUnit.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Table_LengthUnit.StringId);
				com.obdavio.dtmgen.DTMOm.BaseConfigParam configParam=null;
				if(visualProp[j] == "DefaultValue")
				{
					if(temp!=null)
					{
						if(_IsWizardChild)
						{
							string appname=temp[0]+"_Setup";
							configParam = (this.getWindowParent() as WinBase).retrieveFieldFirstLevel(appname, temp[1]) as BaseConfigParam;
							if(configParam!=null)
							{
								configParam.RegisterCallBacksForDefault(udGroupBox0_wca_Table_LengthUnit as ListenerInterface);
							}
						}
						else
						{            
							configParam = (this.getWindowParent() as WinBase).retrieveFieldFirstLevel(temp[0], temp[1]) as BaseConfigParam;
							if(configParam!=null)
							{
								configParam.RegisterCallBacksForDefault(udGroupBox0_wca_Table_LengthUnit as ListenerInterface);
							}
						}
					}
				}

				else if(visualProp[j] == "Range")
				{

					if(temp!=null)
					{
						if(_IsWizardChild)
						{
							string appname=temp[0]+"_Setup";
							configParam = (this.getWindowParent() as WinBase).retrieveFieldFirstLevel(appname, temp[1]) as BaseConfigParam;
							if(configParam!=null)
							{
								configParam.RegisterCallBacksForRange(udGroupBox0_wca_Table_LengthUnit as ListenerInterface);
							}
						}
						else
						{
							configParam = (this.getWindowParent() as WinBase).retrieveFieldFirstLevel(temp[0], temp[1]) as BaseConfigParam;
							if(configParam!=null)
							{
								configParam.RegisterCallBacksForRange(udGroupBox0_wca_Table_LengthUnit as ListenerInterface);
							}
						}
					}
				}
				else if(visualProp[j] == "Min")
				{
					if(temp!=null)
					{
						if(_IsWizardChild)
						{
							string appname=temp[0]+"_Setup";
							configParam = (this.getWindowParent() as WinBase).retrieveFieldFirstLevel(appname, temp[1]) as BaseConfigParam;
							if(configParam!=null)
							{
								configParam.RegisterCallBacksForMin(udGroupBox0_wca_Table_LengthUnit as ListenerInterface);
							}
						}
						else
						{
							configParam = (this.getWindowParent() as WinBase).retrieveFieldFirstLevel(temp[0], temp[1]) as BaseConfigParam;
							if(configParam!=null)
							{
								configParam.RegisterCallBacksForMin(udGroupBox0_wca_Table_LengthUnit as ListenerInterface);
							}
						}
					}
				}
				else if(visualProp[j] == "Max")
				{
					if(temp!=null)
					{
						if(_IsWizardChild)
						{
							string appname=temp[0]+"_Setup";
							configParam = (this.getWindowParent() as WinBase).retrieveFieldFirstLevel(appname, temp[1]) as BaseConfigParam;
							if(configParam!=null)
							{
								configParam.RegisterCallBacksForMax(udGroupBox0_wca_Table_LengthUnit as ListenerInterface);
							}
						}
						else
						{
							configParam = (this.getWindowParent() as WinBase).retrieveFieldFirstLevel(temp[0], temp[1]) as BaseConfigParam;
							if(configParam!=null)
							{
								configParam.RegisterCallBacksForMax(udGroupBox0_wca_Table_LengthUnit as ListenerInterface);
							}
						}
					}
				}
				else
				{
					//Setting Help File Keyword
					if(udGroupBox0_wca_Table_LengthUnit.thisType=="DTMTallSle" ||
						udGroupBox0_wca_Table_LengthUnit.thisType=="DTMSle_LongUnit" ||
						udGroupBox0_wca_Table_LengthUnit.thisType=="DTMCombo" ||
						udGroupBox0_wca_Table_LengthUnit.thisType=="DTMComboLong" ||
						udGroupBox0_wca_Table_LengthUnit.thisType=="DTMSle" ||
						udGroupBox0_wca_Table_LengthUnit.thisType=="DTMComboWithUnit" ||
						udGroupBox0_wca_Table_LengthUnit.thisType=="DTMSle_Density" ||
						udGroupBox0_wca_Table_LengthUnit.thisType=="DTMSle_LongUnit" ||
						udGroupBox0_wca_Table_LengthUnit.thisType=="DTMSleApplicationMode" ||
						udGroupBox0_wca_Table_LengthUnit.thisType=="DTMTallCombo" ||
						udGroupBox0_wca_Table_LengthUnit.thisType=="DTMTallSle_LongUnit")
					{ 
						(this.getWindowParent() as WinBase).SetHelpKeyword(
							this, GlobalHashTable.GetString(_ScreenTitle));
					}

					// Resolves the same way as setComponentProp: both parts must be non-empty, and
					// wizard mode appends "_Setup" to the class name.
					temp = Constants.resolve(validationAttributes[j]);
					if (temp[0] != "" && temp[0] != null && temp[0] != string.Empty && temp[1] != "" && temp[1] != null && temp[1] != string.Empty)
					{
						if(_IsWizardChild)
						{
							string appname=temp[0]+"_Setup";
							configParam = (this.getWindowParent() as WinBase).retrieveFieldFirstLevel(appname, temp[1]) as BaseConfigParam;      
							udGroupBox0_wca_Table_LengthUnit.AppClassName = appname;
							udGroupBox0_wca_Table_LengthUnit.AppFieldName = temp[1];
							if(configParam!=null)
							{
								configParam.RegisterCallBacks(udGroupBox0_wca_Table_LengthUnit as ListenerInterface);
							}
						}
						else
						{            
							configParam = (this.getWindowParent() as WinBase).retrieveFieldFirstLevel(temp[0], temp[1]) as BaseConfigParam;                        
							udGroupBox0_wca_Table_LengthUnit.AppClassName = temp[0];
							udGroupBox0_wca_Table_LengthUnit.AppFieldName = temp[1];
							if(configParam!=null)
							{
								configParam.RegisterCallBacks(udGroupBox0_wca_Table_LengthUnit as ListenerInterface);
							}
						}
					}
					else if(visualProp[j] != "" && visualProp[j] != string.Empty && visualProp[j] != null)
					{
						udGroupBox0_wca_Table_LengthUnit.SetControlValue(null,visualProp[j]);
					}
				}
            
				// Tooltips are refreshed only from a parameter that was found.
				if(configParam!=null)
				{
					udGroupBox0_wca_Table_LengthUnit.SetLongToolTipText(configParam.LongTip);
					udGroupBox0_wca_Table_LengthUnit.SetShortTipText(configParam.ShortTip);
				}

              
				j++;
               


			}
			UpdateForUserLevel();

		}//end function updatedisplaytext

        public override void  UnRegisterCallBacks()
        {

            McFieldProp fieldProp = null;
            string[] visualProp = new string[1];
            int index, i;
            visualProp[0] = "";
            index = -1;
            i = 0;
            // Finds the bound parameter through the field's vFieldProp slot and removes the
            // callback kind that the attribute tag selects, the same choice made on registration.
            // With an unbound field or no parameter, nothing is removed.
            index = udGroupBox0_wca_Table_LengthUnit.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
            {
                fieldProp = ((McFieldProp)(vFieldProp[index]));
            }
            if (fieldProp != null)
            {
                com.obdavio.dtmgen.DTMOm.BaseConfigParam par = (this.getWindowParent() as WinBase).retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName) as BaseConfigParam;
                if (par != null)
                {
                    if (visualProp[i] == "DefaultValue")
                    {
                        par.UnRegisterCallBacksForDefault(udGroupBox0_wca_Table_LengthUnit as ListenerInterface);
                    }
                    else if (visualProp[i] == "Range")
                    {
                        par.UnRegisterCallBacksForRange(udGroupBox0_wca_Table_LengthUnit as ListenerInterface);
                    }
                    else if (visualProp[i] == "Min")
                    {
                        par.UnRegisterCallBacksForMin(udGroupBox0_wca_Table_LengthUnit as ListenerInterface);
                    }
                    else if (visualProp[i] == "Max")
                    {
                        par.UnRegisterCallBacksForMax(udGroupBox0_wca_Table_LengthUnit as ListenerInterface);
                    }
                    else
                    {
                        par.UnRegisterCallBacks(udGroupBox0_wca_Table_LengthUnit as ListenerInterface);
                    }
                }
            }
            i++;
        }


		public override void UpdateForUserLevel()
		{
			McFieldProp fieldProp = null;
			int index = -1;
			
			// Sets the field's state in priority order. An inaccessible parameter on an enabled
			// field makes it read-only and Locked. A disabled field property makes it read-only
			// and leaves the value type unchanged. Otherwise the field becomes writable, is
			// editable as the parameter's IsEnabled says, and shows the parameter's ValueType. For
			// example, IsAccessible true, bEnabled true and IsEnabled false give a writable but
			// non-editable field.
			index = udGroupBox0_wca_Table_LengthUnit.getIndex();
			if (index >= 0 && index < vFieldProp.Count)
			{
				fieldProp = ((McFieldProp)(vFieldProp[index]));
			}
			if (fieldProp != null) 
			{ 
				com.obdavio.dtmgen.DTMOm.BaseConfigParam par = (this.getWindowParent()as WinBase).retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName) as BaseConfigParam;
				if(par!=null)
				{
					if (!par.IsAccessible && fieldProp.bEnabled)
					{
						udGroupBox0_wca_Table_LengthUnit.SetReadOnly(true);
						udGroupBox0_wca_Table_LengthUnit.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);  
						return;
					}
					if (!fieldProp.bEnabled)
					{
						udGroupBox0_wca_Table_LengthUnit.SetReadOnly(true);
						return;
					}

					udGroupBox0_wca_Table_LengthUnit.SetReadOnly(false);

					if (!par.IsEnabled)
					{
						udGroupBox0_wca_Table_LengthUnit.SetEditable(false); 
					}
					else
					{
						udGroupBox0_wca_Table_LengthUnit.SetEditable(true);
					}

					udGroupBox0_wca_Table_LengthUnit.SetValueType(par.ValueType);
					}
				
				
			}


		}
		private void SetInitialFocus()
		{
			// firstFocus is a local that starts false on every call, so each call with a bound
			// parameter draws the picture once.
			bool firstFocus = false;
		
	
		McFieldProp fieldProp=null;
			com.obdavio.dtmgen.DTMOm.BaseConfigParam par;
			int index = -1;
			
			index = udGroupBox0_wca_Table_LengthUnit.getIndex();
			if (index >= 0 && index < vFieldProp.Count)
			{
				fieldProp = ((McFieldProp)(vFieldProp[index]));
			}
		if (fieldProp != null) 
		{ 
			par = (this.getWindowParent()as WinBase).retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName) as BaseConfigParam;
			if(par!=null)
			{
				if (!firstFocus)
				{
					DrawImageInScreen(par);
					firstFocus = true;
				}

			}

		}

		}
		private void DrawImageInScreen(com.obdavio.dtmgen.DTMOm.BaseVar Param)
		{
			Bitmap bmp = null;
			// Gets the conversion object from the static GetUserDTMConversion and lets it render
			// the bitmap for the parameter from the image folder in path; the result replaces
			// parameterImage's image.
			UserDTMConversion userDtmObject = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
			bmp = userDtmObject.DrawImageInScreen(Param , path);

			parameterImage.Image = bmp;
	
		}
		public void DummyFunction()
		{
		}
		#endregion
    }
}
