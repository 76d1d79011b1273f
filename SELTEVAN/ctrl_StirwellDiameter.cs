/*
 * Builds a parameter screen with three input rows (a main value, then a "from" row and a "to" row)
 * and an image column that shows a picture for the parameter in focus. The constructor creates and
 * positions the controls, and AddPanels regroups them into a scrolling parameter panel and a
 * right-hand image panel. Init must run next. It stores the window parent and the image path, then
 * setComponentProp binds each input to a configuration parameter through the window parent,
 * registering listener callbacks and saving a vFieldProp index on the input. UnRegisterCallBacks,
 * UpdateDisplayText, UpdateForUserLevel, DetectInvalidParams and the focus handlers all reach
 * their parameter again through that saved index. Wizard mode, set by SetIsWizardChild, makes
 * lookups use class names ending in "_Setup" and turns on invalid-value reporting to the panel
 * parent.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;



namespace SELTEVAN
{
	/// <summary>
	/// Generated User User Details Class
	/// </summary>
	public class ctrl_StirwellDiameter : UdBase
	{
	/// <summary>
	/// Bordered box holding all three label and input pairs. gmodInit first adds it to this
	/// control, and AddPanels then moves it into parameterPanel, so it scrolls with that panel.
	/// </summary>
	public gu_JPanel udGroupBox0;
	public gu_text udGroupBox0_st_wca_StillwellDiameter;
	/// <summary>
	/// Main value input. Its type is not the one the two range inputs share, and setComponentProp
	/// later binds it through the resolved configuration name rather than through a Min or Max
	/// attribute.
	/// </summary>
	public ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType udGroupBox0_wca_StillwellDiameter;
	public gu_text udGroupBox0_st_wca_StillwellDiameter_from;
	/// <summary>
	/// Lower-bound input on the row at y=76. setComponentProp reaches it with the attribute "Min",
	/// so it registers Min callbacks on the parameter that the main row resolved.
	/// </summary>
	public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_StillwellDiameter_from;
	public gu_text udGroupBox0_st_wca_StillDiameter_to;
	/// <summary>
	/// Upper-bound input on the row at y=102. setComponentProp reaches it with the attribute "Max",
	/// so it registers Max callbacks on the same parameter the main row resolved.
	/// </summary>
	public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_StillDiameter_to;
	/// <summary>
	/// Picture box in the image column. DrawImageInScreen replaces its Image whenever a bound
	/// parameter is drawn, on first display and on focus changes.
	/// </summary>
	public com.obdavio.dtmgen.csguilib.gu_ParameterImage parameterImage;
	/// <summary>
	/// Init hands this list an empty set of button tags and this control as its parent.
	/// isMandFilled and makeAllViewOnly drive its state from here.
	/// </summary>
	public gu_vertGroupButtonList VertGroupButtonList;
	/// <summary>
	/// Right-hand column, 160 pixels wide, that holds the separator strip and parameterImage once
	/// AddPanels has run.
	/// </summary>
	public Panel imagePanel;
	/// <summary>
	/// Left area that holds udGroupBox0. AddPanels docks it to fill the space and turns on
	/// scrolling.
	/// </summary>
	public Panel parameterPanel;
	/// <summary>
	/// Five-pixel strip docked at the left edge of imagePanel. Init colours it with the separator
	/// colour, so it draws a line between the parameters and the image.
	/// </summary>
	public Panel verticalPanel;

	/// <summary>
	/// Sender of the last button click accepted by processButtonClick, saved before the worker
	/// thread starts.
	/// </summary>
	private object btnObj;	

	/// <summary>
	/// Folder that holds the images, built in Init as the installed path plus "/Images/". It stays
	/// empty until Init runs, so setComponentProp and DrawImageInScreen must not run before Init.
	/// </summary>
	private string path = string.Empty;
	/// <summary>
	/// Outer panel that receives invalid-value notices in wizard mode. It stays null until
	/// setPanelParent is called, and every use checks for null first.
	/// </summary>
	public gu_JPanel panelParent = null;
	
	/// <summary>
	/// When true, parameter lookups add "_Setup" to the class name, and DetectInvalidParams and
	/// HandleInvalidValue report to panelParent. setComponentProp reads it during Init, so it must
	/// be set before Init to change how the inputs bind.
	/// </summary>
	private bool _IsWizardChild = false;
	
        /// <summary>
        /// Only builds and lays out the controls. No parameter is bound until Init is called with a
        /// window parent.
        /// </summary>
        public ctrl_StirwellDiameter()
        {
            gmodInit();
        }
                 
        
        /// <summary>
        /// Creates each label and input inside udGroupBox0 at fixed positions, then creates the
        /// image-column parts and hands them to AddPanels. Labels sit at x=16 and inputs at x=165
        /// on rows y=21, 76 and 102.
        /// </summary>
        private void gmodInit()
        {
		udGroupBox0 = new gu_JPanel();
      
     	// The group box is 415 by 147 pixels. AddPanels later reads this height when it sizes
     	// parameterPanel.
     	udGroupBox0.SetBounds(0,0,415,147);
     	udGroupBox0.setBorder("wc_Pro_Stillwell_Diameter");
		this.Controls.Add(udGroupBox0);
      
        udGroupBox0_st_wca_StillwellDiameter = new gu_text();
		udGroupBox0_st_wca_StillwellDiameter.SetBounds(16,21,147,16);
		udGroupBox0.Controls.Add(udGroupBox0_st_wca_StillwellDiameter);
		// Placeholder text. setComponentProp and UpdateDisplayText replace it with the string
		// looked up from the label's StringId.
		udGroupBox0_st_wca_StillwellDiameter.Text = "MT_Stillwell_diameter";
      
        udGroupBox0_wca_StillwellDiameter = new ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType();
		udGroupBox0_wca_StillwellDiameter.SetBounds(165,21,180,52);
		// The main input gets a domain and size that differ from the from and to inputs, which
		// both use the same string domain.
		udGroupBox0_wca_StillwellDiameter.setDomain("d_float2",12);
		udGroupBox0.Controls.Add(udGroupBox0_wca_StillwellDiameter);
      
        udGroupBox0_st_wca_StillwellDiameter_from = new gu_text();
		udGroupBox0_st_wca_StillwellDiameter_from.SetBounds(16,76,147,16);
		udGroupBox0.Controls.Add(udGroupBox0_st_wca_StillwellDiameter_from);
		udGroupBox0_st_wca_StillwellDiameter_from.Text = "MISC_from";
      
        udGroupBox0_wca_StillwellDiameter_from = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
		udGroupBox0_wca_StillwellDiameter_from.SetBounds(165,76,200,23);
		udGroupBox0_wca_StillwellDiameter_from.setDomain("d_String",256);
		udGroupBox0.Controls.Add(udGroupBox0_wca_StillwellDiameter_from);
      
        udGroupBox0_st_wca_StillDiameter_to = new gu_text();
		udGroupBox0_st_wca_StillDiameter_to.SetBounds(16,102,147,16);
		udGroupBox0.Controls.Add(udGroupBox0_st_wca_StillDiameter_to);
		udGroupBox0_st_wca_StillDiameter_to.Text = "MISC_to";
      
        udGroupBox0_wca_StillDiameter_to = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
		udGroupBox0_wca_StillDiameter_to.SetBounds(165,102,200,23);
		udGroupBox0_wca_StillDiameter_to.setDomain("d_String",256);
		udGroupBox0.Controls.Add(udGroupBox0_wca_StillDiameter_to);
      
    	// The image column parts get bounds here, but AddPanels sets their final positions and
    	// docking.
    	parameterImage = new gu_ParameterImage();
		parameterImage.SetBounds(5,147,155,280);
     	VertGroupButtonList = new gu_vertGroupButtonList();
		imagePanel = new Panel();
		imagePanel.SetBounds(420,707,160,280);
		this.Controls.Add(imagePanel);
		parameterPanel = new Panel();
		parameterPanel.SetBounds(5,707,415,1);
		this.Controls.Add(parameterPanel);
		verticalPanel = new Panel();
		verticalPanel.SetBounds(0,427,5,280);
 
      	
		// Sets the total size of the control before AddPanels runs. AddPanels reads base.Height
		// for the heights of imagePanel and verticalPanel.
		this.SetSize(586,988);
		// Must run last: it clears this control's children and rebuilds the tree from the panels
		// and controls created above.
		this.AddPanels();
	}
	/// <summary>
	/// Resets every control to the bounds gmodInit used. It also adds udGroupBox0 back to this
	/// control, and because a WinForms control has only one parent, that takes it out of
	/// parameterPanel if AddPanels has already run.
	/// </summary>
	public void defaultSettings()
      	{
		udGroupBox0.SetBounds(0,0,415,147);
		udGroupBox0.setBorder("wc_Pro_Stillwell_Diameter");
		this.Controls.Add(udGroupBox0);
		udGroupBox0_st_wca_StillwellDiameter.SetBounds(16,21,147,16);
		udGroupBox0_wca_StillwellDiameter.SetBounds(165,21,180,52);
		udGroupBox0_st_wca_StillwellDiameter_from.SetBounds(16,76,147,16);
		udGroupBox0_wca_StillwellDiameter_from.SetBounds(165,76,200,23);
		udGroupBox0_st_wca_StillDiameter_to.SetBounds(16,102,147,16);
		udGroupBox0_wca_StillDiameter_to.SetBounds(165,102,200,23);
		parameterImage.SetBounds(5,147,155,280);
		imagePanel.SetBounds(420,707,160,280);
		parameterPanel.SetBounds(5,707,415,1);
		verticalPanel.SetBounds(0,427,5,280);
 
		this.SetSize(586,988);
      	}
	/// <summary>
	/// Rebuilds the child tree into two columns. parameterPanel holds the group box, and imagePanel
	/// holds the separator strip and the parameter image.
	/// </summary>
	public void AddPanels()
      	{
		// Clearing first removes the group box that gmodInit added directly, so that only the two
		// panels stay at the top level.
		this.Controls.Clear();
		this.Controls.Add(imagePanel);
		this.Controls.Add(parameterPanel);
      
		// These positions and sizes apply until the Dock settings below take over for the docked
		// panels. parameterImage is not docked and keeps its position.
		parameterPanel.Location = new Point(2,0);
		parameterPanel.Size = new Size(415,udGroupBox0.Height);
		imagePanel.Location = new Point(420,0);
		imagePanel.Size = new Size(160,base.Height);
		// The image starts at x=5, just right of the 5-pixel separator strip, and is 155 wide, so
		// together they fill the 160-pixel image column (5 + 155 = 160).
		parameterImage.Location = new Point(5,0);
		parameterImage.Size = new Size(155,280);
      
		verticalPanel.Location = new Point(0,0);
		verticalPanel.Size = new Size(5,base.Height);

		imagePanel.Controls.Add(verticalPanel);
		imagePanel.Controls.Add(parameterImage);

		parameterPanel.Controls.Add(udGroupBox0); 

		// Docking replaces the Location and Size set above. The parameter panel fills the space
		// not taken by the image column, and the strip runs the full height of the column.
		parameterPanel.Dock = DockStyle.Fill;
		imagePanel.Dock = DockStyle.Right;
		verticalPanel.Dock = DockStyle.Left;       

		// With scrolling on, the 415 by 147 group box stays reachable when the panel is smaller
		// than it.
		parameterPanel.AutoScroll = true;
      	}

	/// <summary>
	/// Stores the wizard flag and passes it on to all three inputs. Call it before Init, because
	/// setComponentProp and DetectInvalidParams read the flag while Init runs.
	/// </summary>
	public void SetIsWizardChild(bool wizardChild)
	{
		_IsWizardChild=wizardChild;
		udGroupBox0_wca_StillwellDiameter.SetIsWizardChild(wizardChild);
		udGroupBox0_wca_StillwellDiameter_from.SetIsWizardChild(wizardChild);
		udGroupBox0_wca_StillDiameter_to.SetIsWizardChild(wizardChild);

	}
	/// <summary>
	/// Hands the mandatory check to the panel parent when there is one, and otherwise to the window
	/// parent. This control checks no field itself.
	/// </summary>
	public override bool checkMandatory()
	{
	   	if(this.getPanelParent()!=null)
		{
			return this.getPanelParent().checkMandatory();
		}
		else
		{
			return this.getWindowParent().checkMandatory();
		}
	}
	   
     	/// <summary>
     	/// Marks the group buttons as set and always reports success, without looking at any field
     	/// value.
     	/// </summary>
     	public  bool isMandFilled()
     	{      
			VertGroupButtonList.setButtonState(true);
			return true;
	}
      	//function to change attribute of field
      	public override void UpdateFieldCallBacks( int index,string newFieldName,
	 				    string  attrType )
      	{
		 // index counts the group box children in the order gmodInit added them (label, input,
		 // label, input, label, input), followed by the picture boxes from setComponentProp. So
		 // the inputs are at 1, 3 and 5, and the child's own index selects its entry in
		 // vFieldProp.
		 McFieldProp oldFprop = (McFieldProp) (this.vFieldProp[((McIntComponent)udGroupBox0.Controls[index]).getIndex()] );
		 if( oldFprop != null )
		 {
		 	// Finds the parameter the control is bound to now, so its callbacks can be removed
		 	// under the same attribute kind before the control is bound to newFieldName.
		 	BaseConfigParam bParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( oldFprop.sAppClassName,oldFprop.sAppClassFieldName ) );
			 if ( bParam != null )
			 {
				if( attrType == "DefaultValue" )
				{
					 bParam.UnRegisterCallBacksForDefault( (ListenerInterface)(this.udGroupBox0.Controls[index]) );
				}
				else if( attrType == "Range" )
				{
					bParam.UnRegisterCallBacksForRange( (ListenerInterface)(this.udGroupBox0.Controls[index]) );
				}
				else if( attrType == "Min" )
				{
					bParam.UnRegisterCallBacksForMin( (ListenerInterface)(this.udGroupBox0.Controls[index]) );
				}
				else if( attrType == "Max" )
				{
					bParam.UnRegisterCallBacksForMax( (ListenerInterface)(this.udGroupBox0.Controls[index]) );
				}
				else
				{
					bParam.UnRegisterCallBacks (  (ListenerInterface)(this.udGroupBox0.Controls[index]) );   
				}
			}	
			// Looks up the new field in the same class as before and registers the control under
			// the same attribute kind. Only the plain kind also redraws the image for the new
			// parameter.
			BaseConfigParam aParam =  (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( oldFprop.sAppClassName,newFieldName ) );
			if ( aParam != null )
			{
				if( attrType == "DefaultValue" )
				{
					 aParam.RegisterCallBacksForDefault((ListenerInterface)(this.udGroupBox0.Controls[index] ));
				} 
				else if( attrType == "Range" )
				{
					 aParam.RegisterCallBacksForRange((ListenerInterface)(this.udGroupBox0.Controls[index] ));
				}
				else if( attrType == "Min" )
				{
					aParam.RegisterCallBacksForMin((ListenerInterface)(this.udGroupBox0.Controls[index] ));
				}
				else if( attrType == "Max" )
				{
					aParam.RegisterCallBacksForMax((ListenerInterface)(this.udGroupBox0.Controls[index] ));
				}
				else
				{
					aParam.RegisterCallBacks((ListenerInterface)(this.udGroupBox0.Controls[index] ));
					DrawImageInScreen(aParam);
				}
			}	
			 
			 // Saving the new field name in the shared field property makes every later lookup
			 // through vFieldProp use the new parameter. This runs even when neither lookup found
			 // a parameter.
			 oldFprop.sAppClassFieldName =  newFieldName;
		 }

	}//method ends 


 	/// <summary>
 	/// Order matters here. The window parent is stored first because everything after it looks up
 	/// parameters through it. The image path is built before setComponentProp loads its bitmaps.
 	/// The checks at the end read the vFieldProp indices that setComponentProp assigns.
 	/// </summary>
 	public override void Init( com.obdavio.dtmgen.csguilib.McIntParent Parent, String ScreenTitle )
 	{
    
	   	this.setWindowParent( Parent );
       	_ScreenTitle = ScreenTitle;

	   	// Takes all colours from the customization object on the parent's global data, so this
	   	// screen matches the others.
	   	verticalPanel.BackColor =(Color)( Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterScreenSeparatorColor);
	   	this.BackColor =(Color)(Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterAreaColor);
	   	this.ForeColor =(Color)(Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.TextColor);
       	imagePanel.BackColor = (Color)(Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.BitmapPanelColor);
      	parameterPanel.BackColor = (Color)(Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterAreaColor);
       
       	// Builds the image folder path that setComponentProp uses to load its button bitmaps and
       	// that DrawImageInScreen passes on. new Bitmap throws if a file is missing, so this must
       	// come before setComponentProp.
       	path =this.getWindowParent().DTMInstalledPath;
		path +="/Images/";

       	parameterImage.BorderStyle = BorderStyle.None;
       	parameterImage.SizeMode = PictureBoxSizeMode.CenterImage;	

		// Each input is initialised with the same parent before setComponentProp gives it its
		// window parent, panel parent and bound parameter.
		udGroupBox0_wca_StillwellDiameter.Init(Parent);
		udGroupBox0_wca_StillwellDiameter_from.Init(Parent);
		udGroupBox0_wca_StillDiameter_to.Init(Parent);
		// Binds the inputs and saves their vFieldProp indices. setVisualProp then sets visibility
		// and label positions, and after that the listeners are added.
		setComponentProp();
		setVisualProp();
		addValidListeners();
       
       	// The button list is initialised with an empty tag list, so no group buttons are built
       	// from tags on this screen.
       	System.Collections.ArrayList buttonTags=new System.Collections.ArrayList();
	   	VertGroupButtonList.Init(Parent,buttonTags);
       

       	VertGroupButtonList.setButPanelParent(this);


		// These three calls run only after binding: DetectInvalidParams reports the first invalid
		// value (in wizard mode), UpdateForUserLevel sets access for each input, and
		// SetInitialFocus shows the image of the first bound parameter.
		DetectInvalidParams();
		UpdateForUserLevel();  
		SetInitialFocus();

		// Gets the shared wizard computation object by name and registers this screen with it.
		// UnInit calls UnInit on the same object when a window parent is present.
		WizardComputations WizardComputationsobj = (WizardComputations) (Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations"));
			WizardComputationsobj.Init(this);
	
	}//Init method ends


	/// <summary>
	/// Does nothing if Init never set a window parent, because the wizard object is reached through
	/// that parent.
	/// </summary>
	public override void UnInit()
	{
		McIntParent Parent = this.getWindowParent();
		if (Parent!=null)
		{
			WizardComputations WizardComputationsobj = (WizardComputations) (Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations"));
			WizardComputationsobj.UnInit(this);
		}		
	}
	
	/// <summary>
	/// In wizard mode, checks the three inputs in order and stops at the first parameter that is
	/// Invalid or OutOfRange, telling panelParent true. If none is, it tells panelParent false.
	/// Outside wizard mode it does nothing.
	/// </summary>
	public void DetectInvalidParams()
	{
		if(_IsWizardChild)
		{
			McFieldProp oFprop = null;
			int index=-1;
			BaseConfigParam bParam = null;
			// An index outside vFieldProp (for example -1 when nothing was bound) skips the
			// lookup, so only inputs that setComponentProp bound are checked.
			index = udGroupBox0_wca_StillwellDiameter.getIndex();
			if(index>=0 && index < this.vFieldProp.Count)
			{
				oFprop = (McFieldProp) ( this.vFieldProp[index] );
			}
			if( oFprop !=null )
			{
				bParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( oFprop.sAppClassName,oFprop.sAppClassFieldName ) );
				if( bParam != null )
				{
					// Only range and list parameters are checked, through their own ValueType. A
					// parameter of any other type never counts as invalid here.
					if( bParam.GetParamType() == BaseVar.ParamType.RangeConfigParam )
					{
						if( ((RangeConfigParam)bParam).ValueType== BaseConfigParam.eValueType.Invalid  ||
							((RangeConfigParam)bParam).ValueType== BaseConfigParam.eValueType.OutOfRange  )
						{
							// Returning here skips the later inputs and the final false notice, so
							// one bad value keeps the invalid state.
							if(panelParent!=null)
								panelParent.HandleInvalidValue(true);
							return;
						}
					}
					else if( bParam.GetParamType() == BaseVar.ParamType.ListConfigParam )
					{
						if( ((ListConfigParam)bParam).ValueType== BaseConfigParam.eValueType.Invalid  ||
							((ListConfigParam)bParam).ValueType== BaseConfigParam.eValueType.OutOfRange  )
						{
							if(panelParent!=null)
								panelParent.HandleInvalidValue(true);
							return;
						}

					}
				}
			}
			
			index = udGroupBox0_wca_StillwellDiameter_from.getIndex();
			if(index>=0 && index < this.vFieldProp.Count)
			{
				oFprop = (McFieldProp) ( this.vFieldProp[index] );
			}
			if( oFprop !=null )
			{
				bParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( oFprop.sAppClassName,oFprop.sAppClassFieldName ) );
				if( bParam != null )
				{
					if( bParam.GetParamType() == BaseVar.ParamType.RangeConfigParam )
					{
						if( ((RangeConfigParam)bParam).ValueType== BaseConfigParam.eValueType.Invalid  ||
							((RangeConfigParam)bParam).ValueType== BaseConfigParam.eValueType.OutOfRange  )
						{
							if(panelParent!=null)
								panelParent.HandleInvalidValue(true);
							return;
						}
					}
					else if( bParam.GetParamType() == BaseVar.ParamType.ListConfigParam )
					{
						if( ((ListConfigParam)bParam).ValueType== BaseConfigParam.eValueType.Invalid  ||
							((ListConfigParam)bParam).ValueType== BaseConfigParam.eValueType.OutOfRange  )
						{
							if(panelParent!=null)
								panelParent.HandleInvalidValue(true);
							return;
						}

					}
				}
			}

			index = udGroupBox0_wca_StillDiameter_to.getIndex();
			if(index>=0 && index < this.vFieldProp.Count)
			{
				oFprop = (McFieldProp) ( this.vFieldProp[index] );
			}
			if( oFprop !=null )
			{
				bParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( oFprop.sAppClassName,oFprop.sAppClassFieldName ) );
				if( bParam != null )
				{
					if( bParam.GetParamType() == BaseVar.ParamType.RangeConfigParam )
					{
						if( ((RangeConfigParam)bParam).ValueType== BaseConfigParam.eValueType.Invalid  ||
							((RangeConfigParam)bParam).ValueType== BaseConfigParam.eValueType.OutOfRange  )
						{
							if(panelParent!=null)
								panelParent.HandleInvalidValue(true);
							return;
						}
					}
					else if( bParam.GetParamType() == BaseVar.ParamType.ListConfigParam )
					{
						if( ((ListConfigParam)bParam).ValueType== BaseConfigParam.eValueType.Invalid  ||
							((ListConfigParam)bParam).ValueType== BaseConfigParam.eValueType.OutOfRange  )
						{
							if(panelParent!=null)
								panelParent.HandleInvalidValue(true);
							return;
						}

					}
				}
			}

			// Reached only when none of the three inputs is Invalid or OutOfRange, so the panel
			// parent can clear its invalid state.
			if(panelParent!=null)
				panelParent.HandleInvalidValue(false);

		}
	}

	//function to set visual properties
      	public override void setVisualProp()
      	{
       	// Same attribute kinds as setComponentProp, by row: main "", from "Min", to "Max". Rows
       	// whose kind is Min or Max get a narrower label placed further right.
       	string[] attrType = {"","Min","Max"};
       
        int index =0;
	
       
        ((gu_window)this.getWindowParent()).setVisibility( (gu_JPanel)this,udGroupBox0_wca_StillwellDiameter,udGroupBox0_st_wca_StillwellDiameter);
	// For the main row attrType[0] is empty, so its label keeps its bounds. For rows 1 and 2
	// ("Min", "Max") the label moves to x=38 with width 100, so it ends at 138 and clears the
	// 15-pixel icon placed at x=19 (19 + 15 = 34).
	if (attrType[index] == "Min" || attrType[index]=="Max")
		{
			udGroupBox0_st_wca_StillwellDiameter.Left=38;
			udGroupBox0_st_wca_StillwellDiameter.Width=100;
		}
        index++; 	   
        ((gu_window)this.getWindowParent()).setVisibility( (gu_JPanel)this,udGroupBox0_wca_StillwellDiameter_from,udGroupBox0_st_wca_StillwellDiameter_from);
	if (attrType[index] == "Min" || attrType[index]=="Max")
		{
			udGroupBox0_st_wca_StillwellDiameter_from.Left=38;
			udGroupBox0_st_wca_StillwellDiameter_from.Width=100;
		}
        index++; 	   
        ((gu_window)this.getWindowParent()).setVisibility( (gu_JPanel)this,udGroupBox0_wca_StillDiameter_to,udGroupBox0_st_wca_StillDiameter_to);
	if (attrType[index] == "Min" || attrType[index]=="Max")
		{
			udGroupBox0_st_wca_StillDiameter_to.Left=38;
			udGroupBox0_st_wca_StillDiameter_to.Width=100;
		}
        index++; 	   
      	}
     	
	/// <summary>
	/// Binds each input in row order using parallel arrays indexed by counter. Each row takes one
	/// branch by its attribute kind. That branch either resolves a configuration name into a class
	/// and field or reuses the previous row's result, calls setApp to get the row's vFieldProp
	/// index, and registers the input as a listener on the parameter.
	/// </summary>
	public void setComponentProp()
      	{    
		// All four icons are loaded whichever branches run, so all four files must exist in the
		// images folder or the constructor throws.
		Bitmap btnDefaultValue = new Bitmap(path + "default_value.bmp");
		Bitmap btnRange = new Bitmap(path + "range.bmp");
		Bitmap btnMin = new Bitmap(path + "from_13px.bmp");
		Bitmap btnMax = new Bitmap(path + "to_13px.bmp");	
		int counter=0;
    		// Only row 0 is resolved from its name. Rows 1 and 2 take the Min and Max branches,
    		// which never read their "::" entries.
    		String[] bitmapString = {"ConfigData::StillwellDiameter","::","::"};
  		String[] attrType = {"","Min","Max"};
		bool[] mandattrType={false,false,false};
		bool[] isEdit={true,true,true};
		bool[] isView={true,true,true};
        bool[] isEditable ={true,true,true};
		// Every row gets the same role string, which is passed unchanged to setApp along with the
		// row's mandatory, edit, view and editable flags.
		String[] roleType = {"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;","MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;","MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"}; //MC_Create;DEF_MODE;MC_Delete;MC_Modify;MC_View;
		
		String[] result;
counter=0;
// result stays null until the main row resolves its name. The Min and Max rows then reuse that
// result, so all three inputs register on one parameter, each under its own attribute.
result = null;

		// Moves the input from x=165 to x=185, 20 pixels right, which leaves room for the label
		// that is widened to 164 in the plain branch.
		udGroupBox0_wca_StillwellDiameter.Left = 185;
		udGroupBox0_wca_StillwellDiameter.setWindowParent(this.getWindowParent());
		udGroupBox0_wca_StillwellDiameter.setPanelParent(this);

		// Replaces the placeholder text with the string found under the label's StringId.
		udGroupBox0_st_wca_StillwellDiameter.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_StillwellDiameter.StringId);
		
			BaseConfigParam	baseParam=null;

		// Row 0 has attrType "" and skips the Default, Range, Min and Max branches, so it always
		// runs the final branch, which resolves the name and registers plain callbacks.
		if(attrType[counter] == "DefaultValue" )
		{
		
			PictureBox defaultPicture = new PictureBox();

			defaultPicture.SetBounds(4,this.udGroupBox0_wca_StillwellDiameter.Top,15,15);   

			udGroupBox0.Controls.Add( defaultPicture );
			defaultPicture.Image=(System.Drawing.Image)(btnDefaultValue);

			if( result != null )
			{

				if (_IsWizardChild)
				{
					string child = result[0] + "_Setup";
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( child,result[1]));

					if( baseParam != null ) 
					{
						udGroupBox0_wca_StillwellDiameter.setIndex(setApp(child,result[1],mandattrType[counter],isEdit[counter],
										     isView[counter],isEditable[counter],roleType[counter],((gu_window)this.getWindowParent()).nCurrMode,baseParam));
						baseParam.RegisterCallBacksForDefault( (ListenerInterface)(udGroupBox0_wca_StillwellDiameter) );
					
   					} 
				}
				else
				{
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( result[0],result[1]));

					if( baseParam != null ) 
					{
						udGroupBox0_wca_StillwellDiameter.setIndex(setApp(result[0],result[1],mandattrType[counter],isEdit[counter],
										     isView[counter],isEditable[counter],roleType[counter],((gu_window)this.getWindowParent()).nCurrMode,baseParam));
						baseParam.RegisterCallBacksForDefault( (ListenerInterface) (udGroupBox0_wca_StillwellDiameter) );
					
   					}
   				}
   			}

			udGroupBox0_st_wca_StillwellDiameter.Font = new Font("Arial",10,FontStyle.Regular);
		}
		else if( attrType[counter] == "Range" )
		{

			PictureBox defaultPicture = new PictureBox();

			defaultPicture.SetBounds(4,this.udGroupBox0_wca_StillwellDiameter.Top,15,15);   

			udGroupBox0.Controls.Add( defaultPicture );
			defaultPicture.Image=(System.Drawing.Image)(btnRange);

			if( result != null )
			{

				if (_IsWizardChild)
				{
					string child = result[0] + "_Setup";
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel(child,result[1]));

					if( baseParam != null ) 
					{
						udGroupBox0_wca_StillwellDiameter.setIndex(setApp(child,result[1],mandattrType[counter],isEdit[counter],
										     isView[counter],isEditable[counter],roleType[counter],((gu_window)this.getWindowParent()).nCurrMode,baseParam));
						baseParam.RegisterCallBacksForRange( (ListenerInterface)(udGroupBox0_wca_StillwellDiameter) );				
					} 
				}
				else
				{
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( result[0],result[1]));

					if( baseParam != null ) 
					{
						udGroupBox0_wca_StillwellDiameter.setIndex(setApp(result[0],result[1],mandattrType[counter],isEdit[counter],
										     isView[counter],isEditable[counter],roleType[counter],((gu_window)this.getWindowParent()).nCurrMode,baseParam));
						baseParam.RegisterCallBacksForRange( (ListenerInterface)(udGroupBox0_wca_StillwellDiameter) );				
					} 
				}
			}
			udGroupBox0_st_wca_StillwellDiameter.Font = new Font("Arial",10,FontStyle.Regular);
		}
		else if( attrType[counter] == "Min" )
		{

			PictureBox defaultPicture = new PictureBox();

			// Min and Max icons sit at x=19, while Default and Range icons sit at x=4. The icon's
			// top matches the input's Top.
			defaultPicture.SetBounds(19,this.udGroupBox0_wca_StillwellDiameter.Top,15,15);   

			udGroupBox0.Controls.Add( defaultPicture );
			defaultPicture.Image=(System.Drawing.Image)(btnMin);

			if( result != null )    
			{


				if (_IsWizardChild)
				{
					string child = result[0] + "_Setup";
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( child,result[1]) );

					if( baseParam != null ) 
					{
						this.udGroupBox0_wca_StillwellDiameter.setIndex(setApp(child,result[1],mandattrType[counter],isEdit[counter],
										     isView[counter],isEditable[counter],roleType[counter],((gu_window)this.getWindowParent()).nCurrMode,baseParam));
						baseParam.RegisterCallBacksForMin( (ListenerInterface)(udGroupBox0_wca_StillwellDiameter) );
				   	} 

				}
				else
				{
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( result[0],result[1]) );

					if( baseParam != null ) 
					{
						this.udGroupBox0_wca_StillwellDiameter.setIndex(setApp(result[0],result[1],mandattrType[counter],isEdit[counter],
										     isView[counter],isEditable[counter],roleType[counter],((gu_window)this.getWindowParent()).nCurrMode,baseParam));
						baseParam.RegisterCallBacksForMin( (ListenerInterface)(udGroupBox0_wca_StillwellDiameter) );
				   	} 
				}  

			}
			udGroupBox0_st_wca_StillwellDiameter.Font = new Font("Arial",10,FontStyle.Regular);
		}
		else if( attrType[counter] == "Max" )
		{
			PictureBox defaultPicture = new PictureBox();

			defaultPicture.SetBounds(19,this.udGroupBox0_wca_StillwellDiameter.Top,15,15);   

			udGroupBox0.Controls.Add( defaultPicture );
			defaultPicture.Image=(System.Drawing.Image)(btnMax);

			if( result != null )
			{

				if (_IsWizardChild)
					{
						string child = result[0] + "_Setup";
						baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( child,result[1]) );

						if( baseParam != null )  
						{
							this.udGroupBox0_wca_StillwellDiameter.setIndex(setApp(child,result[1],mandattrType[counter],isEdit[counter],
											     isView[counter],isEditable[counter],roleType[counter],((gu_window)this.getWindowParent()).nCurrMode,
									baseParam));
							baseParam.RegisterCallBacksForMax( (ListenerInterface)(udGroupBox0_wca_StillwellDiameter) );
					 	} 
					}
					else
					{
						baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( result[0],result[1]) );

						if( baseParam != null ) 
						{
							this.udGroupBox0_wca_StillwellDiameter.setIndex(setApp(result[0],result[1],mandattrType[counter],isEdit[counter],
											     isView[counter],isEditable[counter],roleType[counter],((gu_window)this.getWindowParent()).nCurrMode,
									baseParam));
							baseParam.RegisterCallBacksForMax( (ListenerInterface)(udGroupBox0_wca_StillwellDiameter) );
					 	} 
					}
			}
			udGroupBox0_st_wca_StillwellDiameter.Font = new Font("Arial",10,FontStyle.Regular);
		}
		else
		{
		
		// Sets the help keyword to the localized screen title only when the input's thisType is
		// one of the listed field types.
		if( udGroupBox0_wca_StillwellDiameter.thisType=="DTMTallSle"  || udGroupBox0_wca_StillwellDiameter.thisType=="DTMSle_LongUnit" 
			|| udGroupBox0_wca_StillwellDiameter.thisType== "DTMCombo"  
			|| udGroupBox0_wca_StillwellDiameter.thisType== "DTMComboLong" || udGroupBox0_wca_StillwellDiameter.thisType== "DTMSle" 
			|| udGroupBox0_wca_StillwellDiameter.thisType== "DTMComboWithUnit" 
			|| udGroupBox0_wca_StillwellDiameter.thisType== "DTMSle_Density" || udGroupBox0_wca_StillwellDiameter.thisType== "DTMSle_LongUnit" 
			|| udGroupBox0_wca_StillwellDiameter.thisType== "DTMSleApplicationMode"  
			|| udGroupBox0_wca_StillwellDiameter.thisType== "DTMTallCombo" || udGroupBox0_wca_StillwellDiameter.thisType== "DTMTallSle_LongUnit" )
		{
			this.getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
		} 

			// Splits the row's configuration name into the pair used below: result[0] is the class
			// name and result[1] is the field name. Both must be non-empty for the input to be
			// bound.
			result = com.obdavio.dtmgen.csguilib.Constants.resolve( bitmapString[counter] );
       			if( result[0] != "" && (result[0] != null) && result[0] != string.Empty && result[1] != "" && (result[1] != null) && result[1] != string.Empty ) 
       			{

				if (_IsWizardChild)
				{
					// In wizard mode the class name gets "_Setup" appended. For example, a class
					// "Foo" is looked up as "Foo_Setup", while the field name stays the same.
					string child = result[0] + "_Setup";
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( child,result[1]) );
					// The class and field names are saved on the input even when the lookup
					// returns null, but setApp and the callback registration run only when a
					// parameter is found.
					udGroupBox0_wca_StillwellDiameter.AppClassName = child;
					udGroupBox0_wca_StillwellDiameter.AppFieldName=result[1];
					
					if( baseParam != null ) 
					{
      						// setApp records the field property and returns its position in
      						// vFieldProp. Every later lookup for this input starts from that saved
      						// index.
      						this.udGroupBox0_wca_StillwellDiameter.setIndex(setApp(child,result[1],mandattrType[counter],isEdit[counter],
										     isView[counter],isEditable[counter],roleType[counter],((gu_window)this.getWindowParent()).nCurrMode,baseParam));
						baseParam.RegisterCallBacks( (ListenerInterface)(udGroupBox0_wca_StillwellDiameter) );
       					}  
				}
				else
				{
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( result[0],result[1]) );
					udGroupBox0_wca_StillwellDiameter.AppClassName = result[0];
					udGroupBox0_wca_StillwellDiameter.AppFieldName=result[1];
					
					if( baseParam != null ) 
					{
      						this.udGroupBox0_wca_StillwellDiameter.setIndex(setApp(result[0],result[1],mandattrType[counter],isEdit[counter],
										     isView[counter],isEditable[counter],roleType[counter],((gu_window)this.getWindowParent()).nCurrMode,baseParam));
						baseParam.RegisterCallBacks( (ListenerInterface)(udGroupBox0_wca_StillwellDiameter) );
       					}  
				} 
				// A plain, directly bound row gets a larger bold label, as tall as its input and
				// 164 wide, ending at x=180 just before the input at 185.
				udGroupBox0_st_wca_StillwellDiameter.Font =new Font("Arial",13,FontStyle.Bold);
                		udGroupBox0_st_wca_StillwellDiameter.Height=udGroupBox0_wca_StillwellDiameter.Height;
                		udGroupBox0_st_wca_StillwellDiameter.Width=164;

                		// Looks ahead one row. For row 0, counter 0 is below 2 and attrType[1] is
                		// "Min", so the main input is resized to 39 for the two tall types and to
                		// 22 for the others.
                		if (((counter<bitmapString.Length-1) && (attrType[counter+1]=="Min")))
               			{
				
					if( udGroupBox0_wca_StillwellDiameter.thisType=="DTMTallSle"  || udGroupBox0_wca_StillwellDiameter.thisType=="DTMSle_LongUnit" )
                    				udGroupBox0_wca_StillwellDiameter.Height=39;
                       			else
                         			udGroupBox0_wca_StillwellDiameter.Height=22; 
               			}

		} 
		else if( attrType[counter]!=""&&attrType[counter]!=string.Empty&& attrType[counter]!=null )
		 		udGroupBox0_wca_StillwellDiameter.SetControlValue(null,attrType[counter]);
		}   		

		// All entries of mandattrType are false, so no asterisk is added. Setting an entry true
		// would add "*" to that row's label.
		if ( (mandattrType[counter]) )
		{
			//To set Mandatory
			String sText = udGroupBox0_st_wca_StillwellDiameter.Text;
			String newString = sText+"*";
            udGroupBox0_st_wca_StillwellDiameter.Text= newString;
		} 
		// baseParam is null when the lookup failed or no branch ran, and then the input keeps its
		// current tooltips.
		if  (baseParam!=null)
		{
			udGroupBox0_wca_StillwellDiameter.SetLongToolTipText(baseParam.LongTip);
			udGroupBox0_wca_StillwellDiameter.SetShortTipText(baseParam.ShortTip);
		}
		udGroupBox0_wca_StillwellDiameter.setWindowParent(this.getWindowParent());

       		// isEditable is true for all three rows, so this makes each input writable.
       		// UpdateForUserLevel can make it read-only again later.
       		udGroupBox0_wca_StillwellDiameter.SetReadOnly( !isEditable[counter] );
       
       		// counter moves to the next row, so every parallel array is read at that row's entry
       		// below.
       		counter++;
		// The from row begins. baseParam is reset to null so the previous row's parameter does not
		// set this row's tooltips.
		udGroupBox0_wca_StillwellDiameter_from.Left = 185;
		udGroupBox0_wca_StillwellDiameter_from.setWindowParent(this.getWindowParent());
		udGroupBox0_wca_StillwellDiameter_from.setPanelParent(this);

		udGroupBox0_st_wca_StillwellDiameter_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_StillwellDiameter_from.StringId);
		
			baseParam =null;

		if(attrType[counter] == "DefaultValue" )
		{
		
			PictureBox defaultPicture = new PictureBox();

			defaultPicture.SetBounds(4,this.udGroupBox0_wca_StillwellDiameter_from.Top,15,15);   

			udGroupBox0.Controls.Add( defaultPicture );
			defaultPicture.Image=(System.Drawing.Image)(btnDefaultValue);

			if( result != null )
			{

				if (_IsWizardChild)
				{
					string child = result[0] + "_Setup";
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel(child,result[1]));

					if( baseParam != null ) 
					{
						udGroupBox0_wca_StillwellDiameter_from.setIndex(setApp(child,result[1],mandattrType[counter],isEdit[counter],
										     isView[counter],isEditable[counter],roleType[counter],((gu_window)this.getWindowParent()).nCurrMode,baseParam));
						baseParam.RegisterCallBacksForDefault( (ListenerInterface)(udGroupBox0_wca_StillwellDiameter_from) );
					
   					} 
				}
				else
				{
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( result[0],result[1]));

					if( baseParam != null ) 
					{
						udGroupBox0_wca_StillwellDiameter_from.setIndex(setApp(result[0],result[1],mandattrType[counter],isEdit[counter],
										     isView[counter],isEditable[counter],roleType[counter],((gu_window)this.getWindowParent()).nCurrMode,baseParam));
						baseParam.RegisterCallBacksForDefault( (ListenerInterface) (udGroupBox0_wca_StillwellDiameter_from) );
					
   					}
   				}
   			}

			udGroupBox0_st_wca_StillwellDiameter_from.Font = new Font("Arial",10,FontStyle.Regular);
		}
		else if( attrType[counter] == "Range" )
		{

			PictureBox defaultPicture = new PictureBox();

			defaultPicture.SetBounds(4,this.udGroupBox0_wca_StillwellDiameter_from.Top,15,15);   

			udGroupBox0.Controls.Add( defaultPicture );
			defaultPicture.Image=(System.Drawing.Image)(btnRange);

			if( result != null )
			{

				if (_IsWizardChild)
				{
					string child = result[0] + "_Setup";
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel(child,result[1]));

					if( baseParam != null ) 
					{
						udGroupBox0_wca_StillwellDiameter_from.setIndex(setApp(child,result[1],mandattrType[counter],isEdit[counter],
										     isView[counter],isEditable[counter],roleType[counter],((gu_window)this.getWindowParent()).nCurrMode,baseParam));
						baseParam.RegisterCallBacksForRange( (ListenerInterface)(udGroupBox0_wca_StillwellDiameter_from) );				
					} 
				}
				else
				{
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( result[0],result[1]));

					if( baseParam != null ) 
					{
						udGroupBox0_wca_StillwellDiameter_from.setIndex(setApp(result[0],result[1],mandattrType[counter],isEdit[counter],
										     isView[counter],isEditable[counter],roleType[counter],((gu_window)this.getWindowParent()).nCurrMode,baseParam));
						baseParam.RegisterCallBacksForRange( (ListenerInterface)(udGroupBox0_wca_StillwellDiameter_from) );				
					} 
				}
			}
			udGroupBox0_st_wca_StillwellDiameter_from.Font = new Font("Arial",10,FontStyle.Regular);
		}
		else if( attrType[counter] == "Min" )
		{

			// The from row lands here, because attrType[1] is "Min". It gets the from icon at x=19
			// level with its input.
			PictureBox defaultPicture = new PictureBox();

			defaultPicture.SetBounds(19,this.udGroupBox0_wca_StillwellDiameter_from.Top,15,15);   

			udGroupBox0.Controls.Add( defaultPicture );
			defaultPicture.Image=(System.Drawing.Image)(btnMin);

			// result still holds the class and field resolved for the main row, so the from input
			// registers Min callbacks on that same parameter and gets its own vFieldProp index
			// from setApp.
			if( result != null )    
			{


				if (_IsWizardChild)
				{
					string child = result[0] + "_Setup";
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( child,result[1]) );

					if( baseParam != null ) 
					{
						this.udGroupBox0_wca_StillwellDiameter_from.setIndex(setApp(child,result[1],mandattrType[counter],isEdit[counter],
										     isView[counter],isEditable[counter],roleType[counter],((gu_window)this.getWindowParent()).nCurrMode,baseParam));
						baseParam.RegisterCallBacksForMin( (ListenerInterface)(udGroupBox0_wca_StillwellDiameter_from) );
				   	} 

				}
				else
				{
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( result[0],result[1]) );

					if( baseParam != null ) 
					{
						this.udGroupBox0_wca_StillwellDiameter_from.setIndex(setApp(result[0],result[1],mandattrType[counter],isEdit[counter],
										     isView[counter],isEditable[counter],roleType[counter],((gu_window)this.getWindowParent()).nCurrMode,baseParam));
						baseParam.RegisterCallBacksForMin( (ListenerInterface)(udGroupBox0_wca_StillwellDiameter_from) );
				   	} 
				}  

			}
			udGroupBox0_st_wca_StillwellDiameter_from.Font = new Font("Arial",10,FontStyle.Regular);
		}
		else if( attrType[counter] == "Max" )
		{
			PictureBox defaultPicture = new PictureBox();

			defaultPicture.SetBounds(19,this.udGroupBox0_wca_StillwellDiameter_from.Top,15,15);   

			udGroupBox0.Controls.Add( defaultPicture );
			defaultPicture.Image=(System.Drawing.Image)(btnMax);

			if( result != null )
			{

				if (_IsWizardChild)
					{
						string child = result[0] + "_Setup";
						baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( child,result[1]) );

						if( baseParam != null )  
						{
							this.udGroupBox0_wca_StillwellDiameter_from.setIndex(setApp(child,result[1],mandattrType[counter],isEdit[counter],
											     isView[counter],isEditable[counter],roleType[counter],((gu_window)this.getWindowParent()).nCurrMode,
									baseParam));
							baseParam.RegisterCallBacksForMax( (ListenerInterface)(udGroupBox0_wca_StillwellDiameter_from) );
					 	} 
					}
					else
					{
						baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( result[0],result[1]) );

						if( baseParam != null ) 
						{
							this.udGroupBox0_wca_StillwellDiameter_from.setIndex(setApp(result[0],result[1],mandattrType[counter],isEdit[counter],
											     isView[counter],isEditable[counter],roleType[counter],((gu_window)this.getWindowParent()).nCurrMode,
									baseParam));
							baseParam.RegisterCallBacksForMax( (ListenerInterface)(udGroupBox0_wca_StillwellDiameter_from) );
					 	} 
					}
			}
			udGroupBox0_st_wca_StillwellDiameter_from.Font = new Font("Arial",10,FontStyle.Regular);
		}
		else
		{
		
		if( udGroupBox0_wca_StillwellDiameter_from.thisType=="DTMTallSle"  || udGroupBox0_wca_StillwellDiameter_from.thisType=="DTMSle_LongUnit" 
			|| udGroupBox0_wca_StillwellDiameter_from.thisType== "DTMCombo"  
			|| udGroupBox0_wca_StillwellDiameter_from.thisType== "DTMComboLong" || udGroupBox0_wca_StillwellDiameter_from.thisType== "DTMSle" 
			|| udGroupBox0_wca_StillwellDiameter_from.thisType== "DTMComboWithUnit" 
			|| udGroupBox0_wca_StillwellDiameter_from.thisType== "DTMSle_Density" || udGroupBox0_wca_StillwellDiameter_from.thisType== "DTMSle_LongUnit" 
			|| udGroupBox0_wca_StillwellDiameter_from.thisType== "DTMSleApplicationMode"  
			|| udGroupBox0_wca_StillwellDiameter_from.thisType== "DTMTallCombo" || udGroupBox0_wca_StillwellDiameter_from.thisType== "DTMTallSle_LongUnit" )
		{
			this.getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
		} 

			result = com.obdavio.dtmgen.csguilib.Constants.resolve( bitmapString[counter] );
       			if( result[0] != "" && (result[0] != null) && result[0] != string.Empty && result[1] != "" && (result[1] != null) && result[1] != string.Empty ) 
       			{

				if (_IsWizardChild)
				{
					string child = result[0] + "_Setup";
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( child,result[1]) );
					udGroupBox0_wca_StillwellDiameter_from.AppClassName = child;
					udGroupBox0_wca_StillwellDiameter_from.AppFieldName=result[1];
					
					if( baseParam != null ) 
					{
      						this.udGroupBox0_wca_StillwellDiameter_from.setIndex(setApp(child,result[1],mandattrType[counter],isEdit[counter],
										     isView[counter],isEditable[counter],roleType[counter],((gu_window)this.getWindowParent()).nCurrMode,baseParam));
						baseParam.RegisterCallBacks( (ListenerInterface)(udGroupBox0_wca_StillwellDiameter_from) );
       					}  
				}
				else
				{
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( result[0],result[1]) );
					udGroupBox0_wca_StillwellDiameter_from.AppClassName = result[0];
					udGroupBox0_wca_StillwellDiameter_from.AppFieldName=result[1];
					
					if( baseParam != null ) 
					{
      						this.udGroupBox0_wca_StillwellDiameter_from.setIndex(setApp(result[0],result[1],mandattrType[counter],isEdit[counter],
										     isView[counter],isEditable[counter],roleType[counter],((gu_window)this.getWindowParent()).nCurrMode,baseParam));
						baseParam.RegisterCallBacks( (ListenerInterface)(udGroupBox0_wca_StillwellDiameter_from) );
       					}  
				} 
				udGroupBox0_st_wca_StillwellDiameter_from.Font =new Font("Arial",13,FontStyle.Bold);
                		udGroupBox0_st_wca_StillwellDiameter_from.Height=udGroupBox0_wca_StillwellDiameter_from.Height;
                		udGroupBox0_st_wca_StillwellDiameter_from.Width=164;

                		if (((counter<bitmapString.Length-1) && (attrType[counter+1]=="Min")))
               			{
				
					if( udGroupBox0_wca_StillwellDiameter_from.thisType=="DTMTallSle"  || udGroupBox0_wca_StillwellDiameter_from.thisType=="DTMSle_LongUnit" )
                    				udGroupBox0_wca_StillwellDiameter_from.Height=39;
                       			else
                         			udGroupBox0_wca_StillwellDiameter_from.Height=22; 
               			}

		} 
		else if( attrType[counter]!=""&&attrType[counter]!=string.Empty&& attrType[counter]!=null )
		 		udGroupBox0_wca_StillwellDiameter_from.SetControlValue(null,attrType[counter]);
		}   		

		if ( (mandattrType[counter]) )
		{
			//To set Mandatory
			String sText = udGroupBox0_st_wca_StillwellDiameter_from.Text;
			String newString = sText+"*";
            udGroupBox0_st_wca_StillwellDiameter_from.Text= newString;
		} 
		if  (baseParam!=null)
		{
			udGroupBox0_wca_StillwellDiameter_from.SetLongToolTipText(baseParam.LongTip);
			udGroupBox0_wca_StillwellDiameter_from.SetShortTipText(baseParam.ShortTip);
		}
		udGroupBox0_wca_StillwellDiameter_from.setWindowParent(this.getWindowParent());

       		udGroupBox0_wca_StillwellDiameter_from.SetReadOnly( !isEditable[counter] );
       
       		counter++;
		// The to row follows the same steps as the from row, with counter at 2.
		udGroupBox0_wca_StillDiameter_to.Left = 185;
		udGroupBox0_wca_StillDiameter_to.setWindowParent(this.getWindowParent());
		udGroupBox0_wca_StillDiameter_to.setPanelParent(this);

		udGroupBox0_st_wca_StillDiameter_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_StillDiameter_to.StringId);
		
			baseParam =null;

		if(attrType[counter] == "DefaultValue" )
		{
		
			PictureBox defaultPicture = new PictureBox();

			defaultPicture.SetBounds(4,this.udGroupBox0_wca_StillDiameter_to.Top,15,15);   

			udGroupBox0.Controls.Add( defaultPicture );
			defaultPicture.Image=(System.Drawing.Image)(btnDefaultValue);

			if( result != null )
			{

				if (_IsWizardChild)
				{
					string child = result[0] + "_Setup";
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel(child,result[1]));

					if( baseParam != null ) 
					{
						udGroupBox0_wca_StillDiameter_to.setIndex(setApp(child,result[1],mandattrType[counter],isEdit[counter],
										     isView[counter],isEditable[counter],roleType[counter],((gu_window)this.getWindowParent()).nCurrMode,baseParam));
						baseParam.RegisterCallBacksForDefault( (ListenerInterface)(udGroupBox0_wca_StillDiameter_to) );
					
   					} 
				}
				else
				{
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( result[0],result[1]));

					if( baseParam != null ) 
					{
						udGroupBox0_wca_StillDiameter_to.setIndex(setApp(result[0],result[1],mandattrType[counter],isEdit[counter],
										     isView[counter],isEditable[counter],roleType[counter],((gu_window)this.getWindowParent()).nCurrMode,baseParam));
						baseParam.RegisterCallBacksForDefault( (ListenerInterface) (udGroupBox0_wca_StillDiameter_to) );
					
   					}
   				}
   			}

			udGroupBox0_st_wca_StillDiameter_to.Font = new Font("Arial",10,FontStyle.Regular);
		}
		else if( attrType[counter] == "Range" )
		{

			PictureBox defaultPicture = new PictureBox();

			defaultPicture.SetBounds(4,this.udGroupBox0_wca_StillDiameter_to.Top,15,15);   

			udGroupBox0.Controls.Add( defaultPicture );
			defaultPicture.Image=(System.Drawing.Image)(btnRange);

			if( result != null )
			{

				if (_IsWizardChild)
				{
					string child = result[0] + "_Setup";
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel(child,result[1]));

					if( baseParam != null ) 
					{
						udGroupBox0_wca_StillDiameter_to.setIndex(setApp(child,result[1],mandattrType[counter],isEdit[counter],
										     isView[counter],isEditable[counter],roleType[counter],((gu_window)this.getWindowParent()).nCurrMode,baseParam));
						baseParam.RegisterCallBacksForRange( (ListenerInterface)(udGroupBox0_wca_StillDiameter_to) );				
					} 
				}
				else
				{
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( result[0],result[1]));

					if( baseParam != null ) 
					{
						udGroupBox0_wca_StillDiameter_to.setIndex(setApp(result[0],result[1],mandattrType[counter],isEdit[counter],
										     isView[counter],isEditable[counter],roleType[counter],((gu_window)this.getWindowParent()).nCurrMode,baseParam));
						baseParam.RegisterCallBacksForRange( (ListenerInterface)(udGroupBox0_wca_StillDiameter_to) );				
					} 
				}
			}
			udGroupBox0_st_wca_StillDiameter_to.Font = new Font("Arial",10,FontStyle.Regular);
		}
		else if( attrType[counter] == "Min" )
		{

			PictureBox defaultPicture = new PictureBox();

			defaultPicture.SetBounds(19,this.udGroupBox0_wca_StillDiameter_to.Top,15,15);   

			udGroupBox0.Controls.Add( defaultPicture );
			defaultPicture.Image=(System.Drawing.Image)(btnMin);

			if( result != null )    
			{


				if (_IsWizardChild)
				{
					string child = result[0] + "_Setup";
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( child,result[1]) );

					if( baseParam != null ) 
					{
						this.udGroupBox0_wca_StillDiameter_to.setIndex(setApp(child,result[1],mandattrType[counter],isEdit[counter],
										     isView[counter],isEditable[counter],roleType[counter],((gu_window)this.getWindowParent()).nCurrMode,baseParam));
						baseParam.RegisterCallBacksForMin( (ListenerInterface)(udGroupBox0_wca_StillDiameter_to) );
				   	} 

				}
				else
				{
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( result[0],result[1]) );

					if( baseParam != null ) 
					{
						this.udGroupBox0_wca_StillDiameter_to.setIndex(setApp(result[0],result[1],mandattrType[counter],isEdit[counter],
										     isView[counter],isEditable[counter],roleType[counter],((gu_window)this.getWindowParent()).nCurrMode,baseParam));
						baseParam.RegisterCallBacksForMin( (ListenerInterface)(udGroupBox0_wca_StillDiameter_to) );
				   	} 
				}  

			}
			udGroupBox0_st_wca_StillDiameter_to.Font = new Font("Arial",10,FontStyle.Regular);
		}
		else if( attrType[counter] == "Max" )
		{
			// The to row lands here, because attrType[2] is "Max". It gets the to icon and
			// registers Max callbacks on the main row's parameter, taken from the result left by
			// row 0.
			PictureBox defaultPicture = new PictureBox();

			defaultPicture.SetBounds(19,this.udGroupBox0_wca_StillDiameter_to.Top,15,15);   

			udGroupBox0.Controls.Add( defaultPicture );
			defaultPicture.Image=(System.Drawing.Image)(btnMax);

			if( result != null )
			{

				if (_IsWizardChild)
					{
						string child = result[0] + "_Setup";
						baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( child,result[1]) );

						if( baseParam != null )  
						{
							this.udGroupBox0_wca_StillDiameter_to.setIndex(setApp(child,result[1],mandattrType[counter],isEdit[counter],
											     isView[counter],isEditable[counter],roleType[counter],((gu_window)this.getWindowParent()).nCurrMode,
									baseParam));
							baseParam.RegisterCallBacksForMax( (ListenerInterface)(udGroupBox0_wca_StillDiameter_to) );
					 	} 
					}
					else
					{
						baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( result[0],result[1]) );

						if( baseParam != null ) 
						{
							this.udGroupBox0_wca_StillDiameter_to.setIndex(setApp(result[0],result[1],mandattrType[counter],isEdit[counter],
											     isView[counter],isEditable[counter],roleType[counter],((gu_window)this.getWindowParent()).nCurrMode,
									baseParam));
							baseParam.RegisterCallBacksForMax( (ListenerInterface)(udGroupBox0_wca_StillDiameter_to) );
					 	} 
					}
			}
			udGroupBox0_st_wca_StillDiameter_to.Font = new Font("Arial",10,FontStyle.Regular);
		}
		else
		{
		
		if( udGroupBox0_wca_StillDiameter_to.thisType=="DTMTallSle"  || udGroupBox0_wca_StillDiameter_to.thisType=="DTMSle_LongUnit" 
			|| udGroupBox0_wca_StillDiameter_to.thisType== "DTMCombo"  
			|| udGroupBox0_wca_StillDiameter_to.thisType== "DTMComboLong" || udGroupBox0_wca_StillDiameter_to.thisType== "DTMSle" 
			|| udGroupBox0_wca_StillDiameter_to.thisType== "DTMComboWithUnit" 
			|| udGroupBox0_wca_StillDiameter_to.thisType== "DTMSle_Density" || udGroupBox0_wca_StillDiameter_to.thisType== "DTMSle_LongUnit" 
			|| udGroupBox0_wca_StillDiameter_to.thisType== "DTMSleApplicationMode"  
			|| udGroupBox0_wca_StillDiameter_to.thisType== "DTMTallCombo" || udGroupBox0_wca_StillDiameter_to.thisType== "DTMTallSle_LongUnit" )
		{
			this.getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
		} 

			result = com.obdavio.dtmgen.csguilib.Constants.resolve( bitmapString[counter] );
       			if( result[0] != "" && (result[0] != null) && result[0] != string.Empty && result[1] != "" && (result[1] != null) && result[1] != string.Empty ) 
       			{

				if (_IsWizardChild)
				{
					string child = result[0] + "_Setup";
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( child,result[1]) );
					udGroupBox0_wca_StillDiameter_to.AppClassName = child;
					udGroupBox0_wca_StillDiameter_to.AppFieldName=result[1];
					
					if( baseParam != null ) 
					{
      						this.udGroupBox0_wca_StillDiameter_to.setIndex(setApp(child,result[1],mandattrType[counter],isEdit[counter],
										     isView[counter],isEditable[counter],roleType[counter],((gu_window)this.getWindowParent()).nCurrMode,baseParam));
						baseParam.RegisterCallBacks( (ListenerInterface)(udGroupBox0_wca_StillDiameter_to) );
       					}  
				}
				else
				{
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( result[0],result[1]) );
					udGroupBox0_wca_StillDiameter_to.AppClassName = result[0];
					udGroupBox0_wca_StillDiameter_to.AppFieldName=result[1];
					
					if( baseParam != null ) 
					{
      						this.udGroupBox0_wca_StillDiameter_to.setIndex(setApp(result[0],result[1],mandattrType[counter],isEdit[counter],
										     isView[counter],isEditable[counter],roleType[counter],((gu_window)this.getWindowParent()).nCurrMode,baseParam));
						baseParam.RegisterCallBacks( (ListenerInterface)(udGroupBox0_wca_StillDiameter_to) );
       					}  
				} 
				udGroupBox0_st_wca_StillDiameter_to.Font =new Font("Arial",13,FontStyle.Bold);
                		udGroupBox0_st_wca_StillDiameter_to.Height=udGroupBox0_wca_StillDiameter_to.Height;
                		udGroupBox0_st_wca_StillDiameter_to.Width=164;

                		if (((counter<bitmapString.Length-1) && (attrType[counter+1]=="Min")))
               			{
				
					if( udGroupBox0_wca_StillDiameter_to.thisType=="DTMTallSle"  || udGroupBox0_wca_StillDiameter_to.thisType=="DTMSle_LongUnit" )
                    				udGroupBox0_wca_StillDiameter_to.Height=39;
                       			else
                         			udGroupBox0_wca_StillDiameter_to.Height=22; 
               			}

		} 
		else if( attrType[counter]!=""&&attrType[counter]!=string.Empty&& attrType[counter]!=null )
		 		udGroupBox0_wca_StillDiameter_to.SetControlValue(null,attrType[counter]);
		}   		

		if ( (mandattrType[counter]) )
		{
			//To set Mandatory
			String sText = udGroupBox0_st_wca_StillDiameter_to.Text;
			String newString = sText+"*";
            udGroupBox0_st_wca_StillDiameter_to.Text= newString;
		} 
		if  (baseParam!=null)
		{
			udGroupBox0_wca_StillDiameter_to.SetLongToolTipText(baseParam.LongTip);
			udGroupBox0_wca_StillDiameter_to.SetShortTipText(baseParam.ShortTip);
		}
		udGroupBox0_wca_StillDiameter_to.setWindowParent(this.getWindowParent());

       		udGroupBox0_wca_StillDiameter_to.SetReadOnly( !isEditable[counter] );
       
       		counter++;
     	
	}//Component prop
	
	//function to handle invalid input given by user
  public override void HandleInvalidValue( bool IsInvalid )
  {
     	 
     	 // Outside wizard mode, or without a panel parent, an invalid value is not passed on.
     	 if (_IsWizardChild &&(panelParent!=null))
     	 	panelParent.HandleInvalidValue(IsInvalid);
  }
//function to clear all text fields in parameter screen

public void Clear()
      	{
     	 
      	}//function

    public override  void paint()
    {
    }//paint method ends
    
    //function to handle focsGained event
    public override void processFocusGained( Object sender, EventArgs e)
    {
	// Each input is compared in turn. When the focused input matches one, the image is redrawn for
	// the parameter its vFieldProp entry names now, which may have been changed by
	// UpdateFieldCallBacks.
	McFieldProp oFprop;
	BaseConfigParam param; 
	if(sender.Equals(this.udGroupBox0_wca_StillwellDiameter ))
	{
		oFprop = (McFieldProp)( this.vFieldProp[udGroupBox0_wca_StillwellDiameter.getIndex()] );
		if( oFprop != null )
		{
			param = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( oFprop.sAppClassName, oFprop.sAppClassFieldName ) );
			if( param != null )
				DrawImageInScreen(param);
		}
	}	 
		
	if(sender.Equals(this.udGroupBox0_wca_StillwellDiameter_from ))
	{
		oFprop = (McFieldProp)( this.vFieldProp[udGroupBox0_wca_StillwellDiameter_from.getIndex()] );
		if( oFprop != null )
		{
			param = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( oFprop.sAppClassName, oFprop.sAppClassFieldName ) );
			if( param != null )
				DrawImageInScreen(param);
		}
	}	 
		
	if(sender.Equals(this.udGroupBox0_wca_StillDiameter_to ))
	{
		oFprop = (McFieldProp)( this.vFieldProp[udGroupBox0_wca_StillDiameter_to.getIndex()] );
		if( oFprop != null )
		{
			param = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( oFprop.sAppClassName, oFprop.sAppClassFieldName ) );
			if( param != null )
				DrawImageInScreen(param);
		}
	}	 
	}
	
    //function to show and send information when formfield loses focus
   public override void processFocusLost( Object sender, EventArgs e)  
    {
	// Returns at once on a null sender, because Equals is called on the sender below.
	if (sender==null) return;
	McFieldProp oFprop;
	BaseConfigParam param; 
	if(sender.Equals(this.udGroupBox0_wca_StillwellDiameter ))
	{
		// setToAttr runs before the parameter lookup, so the value is handed on when focus leaves.
		udGroupBox0_wca_StillwellDiameter.setToAttr();
		oFprop = (McFieldProp)( this.vFieldProp[udGroupBox0_wca_StillwellDiameter.getIndex()] );
		if( oFprop != null )
		{
			param = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( oFprop.sAppClassName, oFprop.sAppClassFieldName ) );
			// Unlike focus gained, losing focus redraws the image only for list parameters.
			if( param != null && param.GetParamType() == BaseVar.ParamType.ListConfigParam )
				DrawImageInScreen(param);
		}
	}	 
		
	if(sender.Equals(this.udGroupBox0_wca_StillwellDiameter_from ))
	{
		udGroupBox0_wca_StillwellDiameter_from.setToAttr();
		oFprop = (McFieldProp)( this.vFieldProp[udGroupBox0_wca_StillwellDiameter_from.getIndex()] );
		if( oFprop != null )
		{
			param = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( oFprop.sAppClassName, oFprop.sAppClassFieldName ) );
			if( param != null && param.GetParamType() == BaseVar.ParamType.ListConfigParam )
				DrawImageInScreen(param);
		}
	}	 
		
	if(sender.Equals(this.udGroupBox0_wca_StillDiameter_to ))
	{
		udGroupBox0_wca_StillDiameter_to.setToAttr();
		oFprop = (McFieldProp)( this.vFieldProp[udGroupBox0_wca_StillDiameter_to.getIndex()] );
		if( oFprop != null )
		{
			param = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( oFprop.sAppClassName, oFprop.sAppClassFieldName ) );
			if( param != null && param.GetParamType() == BaseVar.ParamType.ListConfigParam )
				DrawImageInScreen(param);
		}
	}	 
		
    }
   /// <summary>
   /// Delegates to the window parent, so the item-check state belongs to the parent.
   /// </summary>
   public override void setItemCheckStatus(bool b)
   {
   	this.getWindowParent().setItemCheckStatus(b);
   }
   
   public override bool getItemCheckStatus( McIntComponent comp )
   {
   	return this.getWindowParent().getItemCheckStatus( comp ) ;
   }
   
   public override void udClose()
   {
  }
    
    /// <summary>
    /// Returns an empty array for every button name.
    /// </summary>
    String[] getChild(String ButtonName)
    {
       String[] childString = new String[0];
       return childString;
    }
    
     public gu_vertGroupButtonList getGroupButton()
    {
        return VertGroupButtonList;
    }
    
    /// <summary>
    /// Disables this control and switches the group buttons to view-only.
    /// </summary>
    public void makeAllViewOnly()
    {
      this.setEnable(false);
      VertGroupButtonList.makeAllViewOnly();
    }
    
    public override void processButtonClick( Object sender)
    {
		// A click is handled only while bItemCheckStatus is set. The sender is saved in btnObj for
		// procBut, which runs on a new thread so this handler returns at once.
		if(bItemCheckStatus)
		{
			 btnObj = sender;
			
			 System.Threading.Thread tm= new System.Threading.Thread(new System.Threading.ThreadStart(this.procBut));
			 tm.Start();
		}
     }
    
    public void procBut()
    {
    }
    public override void setPanelParent(gu_JPanel parent)
    {
    	panelParent=parent;
    }
    /// <summary>
    /// Refreshes label texts and registers the callbacks again without calling setApp, so the
    /// vFieldProp indices from Init stay valid. It uses the same row order and attribute kinds as
    /// setComponentProp.
    /// </summary>
    public override void UpdateDisplayText()
    {
	
		if(this.getWindowParent()!=null)
		{
		// Removes the existing registrations first, so the registrations below do not stack a
		// second listener on the same parameter.
		UnRegisterCallBacks();
		
		int counter=0;
    		String[] bitmapString = {"ConfigData::StillwellDiameter","::","::"};
  		String[] attrType = {"","Min","Max"};
		// As in setComponentProp, result is null until row 0 resolves its name, and the Min and
		// Max rows then reuse it.
		String[] result = null;
		BaseConfigParam baseParam=null;
		counter=0;

		 // Reads the label text again from its StringId, which picks up a changed string table.
		 udGroupBox0_st_wca_StillwellDiameter.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_StillwellDiameter.StringId);

		 baseParam = null;
	         if( attrType[counter] == "DefaultValue" )
		 {
			 if( result != null )
			 {

				if (_IsWizardChild)
				{
			  		string child = result[0] + "_Setup";
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( child,result[1]) );

			 		if( baseParam != null ) 
					{ 
						baseParam.RegisterCallBacksForDefault( (ListenerInterface)(udGroupBox0_wca_StillwellDiameter) ); 
					}
				}
				else
				{
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( result[0],result[1]) );

			 		if( baseParam != null ) 
					{ 
						baseParam.RegisterCallBacksForDefault( (ListenerInterface)(udGroupBox0_wca_StillwellDiameter) ); 
					}

				}
			}
		}
		else if( attrType[counter] == "Range" )
		{
			if( result != null )
			{

				if (_IsWizardChild)
				{
						string child = result[0] + "_Setup";
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( child,result[1]) );

			 		if( baseParam != null ) 
					{  
						baseParam.RegisterCallBacksForRange( (ListenerInterface)(udGroupBox0_wca_StillwellDiameter) ); 
					}
				}
				else
				{
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( result[0],result[1]) );

			 		if( baseParam != null ) 
					{  
						baseParam.RegisterCallBacksForRange( (ListenerInterface)(udGroupBox0_wca_StillwellDiameter) ); 
					}
				}
			}
		}
		else if( attrType[counter] == "Min" )
		{
			if( result != null )    
			{


				if (_IsWizardChild)
				{
					string child = result[0] + "_Setup";
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( child,result[1]) );

			 		if( baseParam != null ) 
					{  
						baseParam.RegisterCallBacksForMin( (ListenerInterface)(udGroupBox0_wca_StillwellDiameter) ); 
					}
				}
				else
				{
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( result[0],result[1]) );

			 		if( baseParam != null ) 
					{  
						baseParam.RegisterCallBacksForMin( (ListenerInterface)(udGroupBox0_wca_StillwellDiameter) ); 
					}
				}

			}
		}
		else if( attrType[counter] == "Max" )
		{

			if( result != null )
			{

				if (_IsWizardChild)  
				{

					string child = result[0] + "_Setup";
				baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( child,result[1]) );

					if( baseParam != null )  
					{
						baseParam.RegisterCallBacksForMax( (ListenerInterface)(udGroupBox0_wca_StillwellDiameter) ); 
				 	} 
				}
				else
				{
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( result[0],result[1]) );

					if( baseParam != null )  
					{
						baseParam.RegisterCallBacksForMax( (ListenerInterface)(udGroupBox0_wca_StillwellDiameter) ); 
				 	} 

				}
			}
		}
		else
		{
		
		if( udGroupBox0_wca_StillwellDiameter.thisType=="DTMTallSle"  || udGroupBox0_wca_StillwellDiameter.thisType=="DTMSle_LongUnit" 
			|| udGroupBox0_wca_StillwellDiameter.thisType== "DTMCombo"  
			|| udGroupBox0_wca_StillwellDiameter.thisType== "DTMComboLong" || udGroupBox0_wca_StillwellDiameter.thisType== "DTMSle" 
			|| udGroupBox0_wca_StillwellDiameter.thisType== "DTMComboWithUnit" 
			|| udGroupBox0_wca_StillwellDiameter.thisType== "DTMSle_Density" || udGroupBox0_wca_StillwellDiameter.thisType== "DTMSle_LongUnit" 
			|| udGroupBox0_wca_StillwellDiameter.thisType== "DTMSleApplicationMode"  
			|| udGroupBox0_wca_StillwellDiameter.thisType== "DTMTallCombo" || udGroupBox0_wca_StillwellDiameter.thisType== "DTMTallSle_LongUnit" )
		{
			this.getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
		} 

			// Row 0 resolves its name again and saves the class and field names on the input,
			// using the "_Setup" class in wizard mode.
			result = com.obdavio.dtmgen.csguilib.Constants.resolve( bitmapString[counter] );
       		if( result[0] != "" && (result[0] != null) && result[0] != string.Empty && result[1] != "" && (result[1] != null) && result[1] != string.Empty ) 
       		{

				if (_IsWizardChild)
				{
					string child = result[0] + "_Setup";
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( child,result[1]) );
					udGroupBox0_wca_StillwellDiameter.AppClassName = child;
					udGroupBox0_wca_StillwellDiameter.AppFieldName=result[1];
					
					if( baseParam != null ) 
					{
						baseParam.RegisterCallBacks( (ListenerInterface)(udGroupBox0_wca_StillwellDiameter) );
       					}  
				}
				else
				{
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( result[0],result[1]) );
					udGroupBox0_wca_StillwellDiameter.AppClassName = result[0];
					udGroupBox0_wca_StillwellDiameter.AppFieldName=result[1];
					
					if( baseParam != null ) 
					{
      						baseParam.RegisterCallBacks( (ListenerInterface)(udGroupBox0_wca_StillwellDiameter) );
       					}  
				} 
		}
		else if( attrType[counter]!=""&&attrType[counter]!=string.Empty&& attrType[counter]!=null )
		 		udGroupBox0_wca_StillwellDiameter.SetControlValue(null,attrType[counter]);
		}   		

		 		
		// Tooltips are refreshed only when a parameter was found for this row. Otherwise they keep
		// their old text.
		if  (baseParam!=null)
		{
			udGroupBox0_wca_StillwellDiameter.SetLongToolTipText(baseParam.LongTip);
			udGroupBox0_wca_StillwellDiameter.SetShortTipText(baseParam.ShortTip);
		}
		// The label texts are updated for each row, but fonts and sizes set in setComponentProp
		// are not changed here.
		counter++;
		udGroupBox0_st_wca_StillwellDiameter_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_StillwellDiameter_from.StringId);
		
			 baseParam =null;
	         if( attrType[counter] == "DefaultValue" )
		 {
			 if( result != null )
			 {

				if (_IsWizardChild)
				{
			  		string child = result[0] + "_Setup";
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( child,result[1]) );

			 		if( baseParam != null ) 
					{ 
						baseParam.RegisterCallBacksForDefault( (ListenerInterface)(udGroupBox0_wca_StillwellDiameter_from) ); 
					}
				}
				else
				{
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( result[0],result[1]) );

			 		if( baseParam != null ) 
					{ 
						baseParam.RegisterCallBacksForDefault( (ListenerInterface)(udGroupBox0_wca_StillwellDiameter_from) ); 
					}

				}
			}
		}
		else if( attrType[counter] == "Range" )
		{
			if( result != null )
			{

				if (_IsWizardChild)
				{
						string child = result[0] + "_Setup";
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( child,result[1]) );

			 		if( baseParam != null ) 
					{  
						baseParam.RegisterCallBacksForRange( (ListenerInterface)(udGroupBox0_wca_StillwellDiameter_from) ); 
					}
				}
				else
				{
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( result[0],result[1]) );

			 		if( baseParam != null ) 
					{  
						baseParam.RegisterCallBacksForRange( (ListenerInterface)(udGroupBox0_wca_StillwellDiameter_from) ); 
					}
				}
			}
		}
		else if( attrType[counter] == "Min" )
		{
			// The from row takes this branch, so it registers Min callbacks on the parameter held
			// in the result left by row 0.
			if( result != null )    
			{


				if (_IsWizardChild)
				{
					string child = result[0] + "_Setup";
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( child,result[1]) );

			 		if( baseParam != null ) 
					{  
						baseParam.RegisterCallBacksForMin( (ListenerInterface)(udGroupBox0_wca_StillwellDiameter_from) ); 
					}
				}
				else
				{
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( result[0],result[1]) );

			 		if( baseParam != null ) 
					{  
						baseParam.RegisterCallBacksForMin( (ListenerInterface)(udGroupBox0_wca_StillwellDiameter_from) ); 
					}
				}

			}
		}
		else if( attrType[counter] == "Max" )
		{

			if( result != null )
			{

				if (_IsWizardChild)  
				{

					string child = result[0] + "_Setup";
				baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( child,result[1]) );

					if( baseParam != null )  
					{
						baseParam.RegisterCallBacksForMax( (ListenerInterface)(udGroupBox0_wca_StillwellDiameter_from) ); 
				 	} 
				}
				else
				{
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( result[0],result[1]) );

					if( baseParam != null )  
					{
						baseParam.RegisterCallBacksForMax( (ListenerInterface)(udGroupBox0_wca_StillwellDiameter_from) ); 
				 	} 

				}
			}
		}
		else
		{
		
		if( udGroupBox0_wca_StillwellDiameter_from.thisType=="DTMTallSle"  || udGroupBox0_wca_StillwellDiameter_from.thisType=="DTMSle_LongUnit" 
			|| udGroupBox0_wca_StillwellDiameter_from.thisType== "DTMCombo"  
			|| udGroupBox0_wca_StillwellDiameter_from.thisType== "DTMComboLong" || udGroupBox0_wca_StillwellDiameter_from.thisType== "DTMSle" 
			|| udGroupBox0_wca_StillwellDiameter_from.thisType== "DTMComboWithUnit" 
			|| udGroupBox0_wca_StillwellDiameter_from.thisType== "DTMSle_Density" || udGroupBox0_wca_StillwellDiameter_from.thisType== "DTMSle_LongUnit" 
			|| udGroupBox0_wca_StillwellDiameter_from.thisType== "DTMSleApplicationMode"  
			|| udGroupBox0_wca_StillwellDiameter_from.thisType== "DTMTallCombo" || udGroupBox0_wca_StillwellDiameter_from.thisType== "DTMTallSle_LongUnit" )
		{
			this.getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
		} 

			result = com.obdavio.dtmgen.csguilib.Constants.resolve( bitmapString[counter] );
       		if( result[0] != "" && (result[0] != null) && result[0] != string.Empty && result[1] != "" && (result[1] != null) && result[1] != string.Empty ) 
       		{

				if (_IsWizardChild)
				{
					string child = result[0] + "_Setup";
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( child,result[1]) );
					udGroupBox0_wca_StillwellDiameter_from.AppClassName = child;
					udGroupBox0_wca_StillwellDiameter_from.AppFieldName=result[1];
					
					if( baseParam != null ) 
					{
						baseParam.RegisterCallBacks( (ListenerInterface)(udGroupBox0_wca_StillwellDiameter_from) );
       					}  
				}
				else
				{
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( result[0],result[1]) );
					udGroupBox0_wca_StillwellDiameter_from.AppClassName = result[0];
					udGroupBox0_wca_StillwellDiameter_from.AppFieldName=result[1];
					
					if( baseParam != null ) 
					{
      						baseParam.RegisterCallBacks( (ListenerInterface)(udGroupBox0_wca_StillwellDiameter_from) );
       					}  
				} 
		}
		else if( attrType[counter]!=""&&attrType[counter]!=string.Empty&& attrType[counter]!=null )
		 		udGroupBox0_wca_StillwellDiameter_from.SetControlValue(null,attrType[counter]);
		}   		

		 		
		if  (baseParam!=null)
		{
			udGroupBox0_wca_StillwellDiameter_from.SetLongToolTipText(baseParam.LongTip);
			udGroupBox0_wca_StillwellDiameter_from.SetShortTipText(baseParam.ShortTip);
		}
		counter++;
		udGroupBox0_st_wca_StillDiameter_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_StillDiameter_to.StringId);
		
			 baseParam =null;
	         if( attrType[counter] == "DefaultValue" )
		 {
			 if( result != null )
			 {

				if (_IsWizardChild)
				{
			  		string child = result[0] + "_Setup";
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( child,result[1]) );

			 		if( baseParam != null ) 
					{ 
						baseParam.RegisterCallBacksForDefault( (ListenerInterface)(udGroupBox0_wca_StillDiameter_to) ); 
					}
				}
				else
				{
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( result[0],result[1]) );

			 		if( baseParam != null ) 
					{ 
						baseParam.RegisterCallBacksForDefault( (ListenerInterface)(udGroupBox0_wca_StillDiameter_to) ); 
					}

				}
			}
		}
		else if( attrType[counter] == "Range" )
		{
			if( result != null )
			{

				if (_IsWizardChild)
				{
						string child = result[0] + "_Setup";
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( child,result[1]) );

			 		if( baseParam != null ) 
					{  
						baseParam.RegisterCallBacksForRange( (ListenerInterface)(udGroupBox0_wca_StillDiameter_to) ); 
					}
				}
				else
				{
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( result[0],result[1]) );

			 		if( baseParam != null ) 
					{  
						baseParam.RegisterCallBacksForRange( (ListenerInterface)(udGroupBox0_wca_StillDiameter_to) ); 
					}
				}
			}
		}
		else if( attrType[counter] == "Min" )
		{
			if( result != null )    
			{


				if (_IsWizardChild)
				{
					string child = result[0] + "_Setup";
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( child,result[1]) );

			 		if( baseParam != null ) 
					{  
						baseParam.RegisterCallBacksForMin( (ListenerInterface)(udGroupBox0_wca_StillDiameter_to) ); 
					}
				}
				else
				{
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( result[0],result[1]) );

			 		if( baseParam != null ) 
					{  
						baseParam.RegisterCallBacksForMin( (ListenerInterface)(udGroupBox0_wca_StillDiameter_to) ); 
					}
				}

			}
		}
		else if( attrType[counter] == "Max" )
		{

			// The to row takes this branch and registers Max callbacks on that same parameter.
			if( result != null )
			{

				if (_IsWizardChild)  
				{

					string child = result[0] + "_Setup";
				baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( child,result[1]) );

					if( baseParam != null )  
					{
						baseParam.RegisterCallBacksForMax( (ListenerInterface)(udGroupBox0_wca_StillDiameter_to) ); 
				 	} 
				}
				else
				{
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( result[0],result[1]) );

					if( baseParam != null )  
					{
						baseParam.RegisterCallBacksForMax( (ListenerInterface)(udGroupBox0_wca_StillDiameter_to) ); 
				 	} 

				}
			}
		}
		else
		{
		
		if( udGroupBox0_wca_StillDiameter_to.thisType=="DTMTallSle"  || udGroupBox0_wca_StillDiameter_to.thisType=="DTMSle_LongUnit" 
			|| udGroupBox0_wca_StillDiameter_to.thisType== "DTMCombo"  
			|| udGroupBox0_wca_StillDiameter_to.thisType== "DTMComboLong" || udGroupBox0_wca_StillDiameter_to.thisType== "DTMSle" 
			|| udGroupBox0_wca_StillDiameter_to.thisType== "DTMComboWithUnit" 
			|| udGroupBox0_wca_StillDiameter_to.thisType== "DTMSle_Density" || udGroupBox0_wca_StillDiameter_to.thisType== "DTMSle_LongUnit" 
			|| udGroupBox0_wca_StillDiameter_to.thisType== "DTMSleApplicationMode"  
			|| udGroupBox0_wca_StillDiameter_to.thisType== "DTMTallCombo" || udGroupBox0_wca_StillDiameter_to.thisType== "DTMTallSle_LongUnit" )
		{
			this.getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
		} 

			result = com.obdavio.dtmgen.csguilib.Constants.resolve( bitmapString[counter] );
       		if( result[0] != "" && (result[0] != null) && result[0] != string.Empty && result[1] != "" && (result[1] != null) && result[1] != string.Empty ) 
       		{

				if (_IsWizardChild)
				{
					string child = result[0] + "_Setup";
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( child,result[1]) );
					udGroupBox0_wca_StillDiameter_to.AppClassName = child;
					udGroupBox0_wca_StillDiameter_to.AppFieldName=result[1];
					
					if( baseParam != null ) 
					{
						baseParam.RegisterCallBacks( (ListenerInterface)(udGroupBox0_wca_StillDiameter_to) );
       					}  
				}
				else
				{
					baseParam = (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( result[0],result[1]) );
					udGroupBox0_wca_StillDiameter_to.AppClassName = result[0];
					udGroupBox0_wca_StillDiameter_to.AppFieldName=result[1];
					
					if( baseParam != null ) 
					{
      						baseParam.RegisterCallBacks( (ListenerInterface)(udGroupBox0_wca_StillDiameter_to) );
       					}  
				} 
		}
		else if( attrType[counter]!=""&&attrType[counter]!=string.Empty&& attrType[counter]!=null )
		 		udGroupBox0_wca_StillDiameter_to.SetControlValue(null,attrType[counter]);
		}   		

		 		
		if  (baseParam!=null)
		{
			udGroupBox0_wca_StillDiameter_to.SetLongToolTipText(baseParam.LongTip);
			udGroupBox0_wca_StillDiameter_to.SetShortTipText(baseParam.ShortTip);
		}
		counter++;
	}

		// Runs even without a window parent, so the inputs' access state is refreshed after the
		// texts change.
		UpdateForUserLevel();
   }
    
   /// <summary>
   /// Removes each input's listener from the parameter its vFieldProp entry names, using the same
   /// kind it was registered with: plain for the main row, Min for from, Max for to.
   /// </summary>
   public override   void UnRegisterCallBacks()
   {
	
	 int index =-1;  
	 int counter=0;
	 McFieldProp oFprop = null;    
	
	 String[] attrType = {"","Min","Max"};
	 // An index outside vFieldProp leaves oFprop as it was, so this row is skipped only while
	 // oFprop is still null from the start.
	 index = udGroupBox0_wca_StillwellDiameter.getIndex();
	 if(index>=0 && index < this.vFieldProp.Count)
	{
		oFprop = (McFieldProp) ( this.vFieldProp[index] );
	}

	 if( oFprop != null )
	 {

		 BaseConfigParam bParam =  (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( oFprop.sAppClassName,oFprop.sAppClassFieldName ) );
		 if(bParam != null)
		 {
			// attrType[0] is "", so the main row takes the final branch and removes plain
			// callbacks, matching RegisterCallBacks in setComponentProp.
			if( attrType[counter] == "DefaultValue" )
			{
				 bParam.UnRegisterCallBacksForDefault( (ListenerInterface)udGroupBox0_wca_StillwellDiameter) ;
			} 
			else if( attrType[counter] == "Range" )
			{
				 bParam.UnRegisterCallBacksForRange(  (ListenerInterface)udGroupBox0_wca_StillwellDiameter ) ;
			}
			else if( attrType[counter] == "Min" )
			{
				bParam.UnRegisterCallBacksForMin(  (ListenerInterface)udGroupBox0_wca_StillwellDiameter ) ;
			}
			else if( attrType[counter] == "Max" )
			{
				 bParam.UnRegisterCallBacksForMax(  (ListenerInterface)udGroupBox0_wca_StillwellDiameter ) ;
			}
			else
			{
				 bParam.UnRegisterCallBacks( (ListenerInterface)udGroupBox0_wca_StillwellDiameter ) ;
			}
		 }
	 }
	 counter++;

		  
	 index = udGroupBox0_wca_StillwellDiameter_from.getIndex();
	 if(index>=0 && index < this.vFieldProp.Count)
	{
		oFprop = (McFieldProp) ( this.vFieldProp[index] );
	}

	 if( oFprop != null )
	 {

		 BaseConfigParam bParam =  (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( oFprop.sAppClassName,oFprop.sAppClassFieldName ) );
		 if(bParam != null)
		 {
			if( attrType[counter] == "DefaultValue" )
			{
				 bParam.UnRegisterCallBacksForDefault( (ListenerInterface)udGroupBox0_wca_StillwellDiameter_from) ;
			} 
			else if( attrType[counter] == "Range" )
			{
				 bParam.UnRegisterCallBacksForRange(  (ListenerInterface)udGroupBox0_wca_StillwellDiameter_from ) ;
			}
			else if( attrType[counter] == "Min" )
			{
				bParam.UnRegisterCallBacksForMin(  (ListenerInterface)udGroupBox0_wca_StillwellDiameter_from ) ;
			}
			else if( attrType[counter] == "Max" )
			{
				 bParam.UnRegisterCallBacksForMax(  (ListenerInterface)udGroupBox0_wca_StillwellDiameter_from ) ;
			}
			else
			{
				 bParam.UnRegisterCallBacks( (ListenerInterface)udGroupBox0_wca_StillwellDiameter_from ) ;
			}
		 }
	 }
	 counter++;

		  
	 index = udGroupBox0_wca_StillDiameter_to.getIndex();
	 if(index>=0 && index < this.vFieldProp.Count)
	{
		oFprop = (McFieldProp) ( this.vFieldProp[index] );
	}

	 if( oFprop != null )
	 {

		 BaseConfigParam bParam =  (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( oFprop.sAppClassName,oFprop.sAppClassFieldName ) );
		 if(bParam != null)
		 {
			if( attrType[counter] == "DefaultValue" )
			{
				 bParam.UnRegisterCallBacksForDefault( (ListenerInterface)udGroupBox0_wca_StillDiameter_to) ;
			} 
			else if( attrType[counter] == "Range" )
			{
				 bParam.UnRegisterCallBacksForRange(  (ListenerInterface)udGroupBox0_wca_StillDiameter_to ) ;
			}
			else if( attrType[counter] == "Min" )
			{
				bParam.UnRegisterCallBacksForMin(  (ListenerInterface)udGroupBox0_wca_StillDiameter_to ) ;
			}
			else if( attrType[counter] == "Max" )
			{
				 bParam.UnRegisterCallBacksForMax(  (ListenerInterface)udGroupBox0_wca_StillDiameter_to ) ;
			}
			else
			{
				 bParam.UnRegisterCallBacks( (ListenerInterface)udGroupBox0_wca_StillDiameter_to ) ;
			}
		 }
	 }
	 counter++;
 } 
 
 /// <summary>
 /// Sets each input's access from its field property and parameter. Read-only with a Locked value
 /// when the parameter is not accessible but the field is enabled. Read-only only when the field is
 /// disabled. Otherwise writable, with editability following the parameter's IsEnabled.
 /// </summary>
 public override   void UpdateForUserLevel()
   {
	
	 int index =-1;  
	
	 McFieldProp oFprop = null;    
	 index = udGroupBox0_wca_StillwellDiameter.getIndex();
	 if(index>=0 && index < this.vFieldProp.Count)
	{
		oFprop = (McFieldProp) ( this.vFieldProp[index] );
	}

	 if( oFprop != null )
	 {

		 BaseConfigParam bParam =  (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( oFprop.sAppClassName,oFprop.sAppClassFieldName ) );
		 if(bParam != null)
		 {
		 	 //Setting the access level
				if ( !bParam.IsAccessible && oFprop.bEnabled )
                        	 {
                                         // The Locked value type is shown here in place of the
                                         // parameter's own value type.
                                         this.udGroupBox0_wca_StillwellDiameter.SetReadOnly( true );
					this.udGroupBox0_wca_StillwellDiameter.SetValueType(BaseConfigParam.eValueType.Locked);	
                        	 } 
                         	 else if (!oFprop.bEnabled)
				 {
                                 	 // A disabled field property makes the input read-only but
                                 	 // keeps whatever value type the input already shows.
                                 	 this.udGroupBox0_wca_StillwellDiameter.SetReadOnly( true );
				 }
				 else
                    	     {                        
                                 // In the normal case the input is writable. SetEditable still
                                 // follows the parameter's IsEnabled, and the value type mirrors
                                 // the parameter, for example Invalid or OutOfRange.
                                 this.udGroupBox0_wca_StillwellDiameter.SetReadOnly( false );
                        	 if( !bParam.IsEnabled )
                          	 {               
		 		 	this.udGroupBox0_wca_StillwellDiameter.SetEditable( false );
				 }
				 else
				 {
					this.udGroupBox0_wca_StillwellDiameter.SetEditable( true );
                         	 }
               
                         	 this.udGroupBox0_wca_StillwellDiameter.SetValueType( bParam.ValueType );
			}
		}
	 }
	 index = udGroupBox0_wca_StillwellDiameter_from.getIndex();
	 if(index>=0 && index < this.vFieldProp.Count)
	{
		oFprop = (McFieldProp) ( this.vFieldProp[index] );
	}

	 if( oFprop != null )
	 {

		 BaseConfigParam bParam =  (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( oFprop.sAppClassName,oFprop.sAppClassFieldName ) );
		 if(bParam != null)
		 {
		 	 //Setting the access level
				if ( !bParam.IsAccessible && oFprop.bEnabled )
                        	 {
                                         this.udGroupBox0_wca_StillwellDiameter_from.SetReadOnly( true );
					this.udGroupBox0_wca_StillwellDiameter_from.SetValueType(BaseConfigParam.eValueType.Locked);	
                        	 } 
                         	 else if (!oFprop.bEnabled)
				 {
                                 	 this.udGroupBox0_wca_StillwellDiameter_from.SetReadOnly( true );
				 }
				 else
                    	     {                        
                                 this.udGroupBox0_wca_StillwellDiameter_from.SetReadOnly( false );
                        	 if( !bParam.IsEnabled )
                          	 {               
		 		 	this.udGroupBox0_wca_StillwellDiameter_from.SetEditable( false );
				 }
				 else
				 {
					this.udGroupBox0_wca_StillwellDiameter_from.SetEditable( true );
                         	 }
               
                         	 this.udGroupBox0_wca_StillwellDiameter_from.SetValueType( bParam.ValueType );
			}
		}
	 }
	 index = udGroupBox0_wca_StillDiameter_to.getIndex();
	 if(index>=0 && index < this.vFieldProp.Count)
	{
		oFprop = (McFieldProp) ( this.vFieldProp[index] );
	}

	 if( oFprop != null )
	 {

		 BaseConfigParam bParam =  (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( oFprop.sAppClassName,oFprop.sAppClassFieldName ) );
		 if(bParam != null)
		 {
		 	 //Setting the access level
				if ( !bParam.IsAccessible && oFprop.bEnabled )
                        	 {
                                         this.udGroupBox0_wca_StillDiameter_to.SetReadOnly( true );
					this.udGroupBox0_wca_StillDiameter_to.SetValueType(BaseConfigParam.eValueType.Locked);	
                        	 } 
                         	 else if (!oFprop.bEnabled)
				 {
                                 	 this.udGroupBox0_wca_StillDiameter_to.SetReadOnly( true );
				 }
				 else
                    	     {                        
                                 this.udGroupBox0_wca_StillDiameter_to.SetReadOnly( false );
                        	 if( !bParam.IsEnabled )
                          	 {               
		 		 	this.udGroupBox0_wca_StillDiameter_to.SetEditable( false );
				 }
				 else
				 {
					this.udGroupBox0_wca_StillDiameter_to.SetEditable( true );
                         	 }
               
                         	 this.udGroupBox0_wca_StillDiameter_to.SetValueType( bParam.ValueType );
			}
		}
	 }
   	}
	 
	 /// <summary>
	 /// Draws the image of the first input, in row order, whose vFieldProp entry and parameter both
	 /// resolve. BitmapSent stops later rows from replacing that image. Focus itself is not moved
	 /// here.
	 /// </summary>
	 private void SetInitialFocus()
	{
		
		bool BitmapSent = false;

		McFieldProp oFprop = null;    
		BaseConfigParam bParam;
			
		int index =-1;       
		index = udGroupBox0_wca_StillwellDiameter.getIndex();
		if(index>=0 && index < this.vFieldProp.Count)
		{
			oFprop = (McFieldProp) ( this.vFieldProp[index] );
		}

		if( oFprop != null )
		{

			bParam =  (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( oFprop.sAppClassName,oFprop.sAppClassFieldName ) );
			if(bParam != null) 
			{
				// After one image has been drawn, the remaining rows still look up their
				// parameters but do not draw.
				if(!BitmapSent)
				{
					DrawImageInScreen(bParam);
					BitmapSent=true;
				}								
			}

		}	

		index = udGroupBox0_wca_StillwellDiameter_from.getIndex();
		if(index>=0 && index < this.vFieldProp.Count)
		{
			oFprop = (McFieldProp) ( this.vFieldProp[index] );
		}

		if( oFprop != null )
		{

			bParam =  (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( oFprop.sAppClassName,oFprop.sAppClassFieldName ) );
			if(bParam != null) 
			{
				if(!BitmapSent)
				{
					DrawImageInScreen(bParam);
					BitmapSent=true;
				}								
			}

		}	

		index = udGroupBox0_wca_StillDiameter_to.getIndex();
		if(index>=0 && index < this.vFieldProp.Count)
		{
			oFprop = (McFieldProp) ( this.vFieldProp[index] );
		}

		if( oFprop != null )
		{

			bParam =  (BaseConfigParam)( this.getWindowParent().retrieveFieldFirstLevel( oFprop.sAppClassName,oFprop.sAppClassFieldName ) );
			if(bParam != null) 
			{
				if(!BitmapSent)
				{
					DrawImageInScreen(bParam);
					BitmapSent=true;
				}								
			}

		}	
	}//function
        
            #region UserDtmConversion   functions
              /// <summary>
              /// Gets the shared conversion object and asks it for the picture of the given
              /// parameter, passing the images folder built in Init. The result replaces whatever
              /// parameterImage showed before.
              /// </summary>
              private void DrawImageInScreen(BaseVar Param)
              {
                System.Drawing.Bitmap FinalBitmap = null;
                UserDTMConversion udc;
                udc = UserDTMConversion.GetUserDTMConversion();
                FinalBitmap = udc.DrawImageInScreen(Param, path);
                this.parameterImage.Image = FinalBitmap;

              }

            #endregion UserDtmConversion Functions

	public void DummyFunction()
	{
	}

	} //class ctrl_StirwellDiameter ends here
}//namespace ends here
