/*
 * Builds and runs one parameter screen with two bound fields: a conversion-unit label control and
 * a table conversion-unit control with its caption, all inside a group box, plus a side image
 * panel. The constructor creates the controls and nests them into a left scrolling parameter panel
 * and a right image panel. Init must run next, because it sets the window parent, the colors and
 * the image folder that the binding and image code rely on. setComponentProp binds each slot to an
 * application class and field, registers it through setApp and stores the returned index in the
 * control. UpdateFieldCallBacks, DetectInvalidParams, UnRegisterCallBacks, UpdateForUserLevel and
 * the focus handlers use that index to find the config parameter again, while UnInit detaches from
 * the WizardComputations object that Init attached to.
 */
namespace SELTEVAN
{
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using com.obdavio.dtmgen.csguilib;
using System.Text;
using com.obdavio.dtmgen.DTMOm;
/// <summary>
/// Derives from UdBase, whose vFieldProp list, setApp, _ScreenTitle, bItemCheckStatus and window
/// and panel parent accessors are used throughout. Every parameter lookup below follows the same
/// chain: the control's getIndex selects a vFieldProp entry, and that entry's class and field names
/// go to retrieveFieldFirstLevel, which returns a BaseConfigParam.
/// </summary>
public class  ctrl_Conv_ConversionUnit:UdBase   
{
 
  
  /// <summary>
  /// Captioned group box holding both field controls and the caption. AddPanels moves it into
  /// parameterPanel, and its 108-pixel height sets that panel's height.
  /// </summary>
  public   gu_JPanel  udGroupBox0;
  /// <summary>
  /// Slot 0 control. The index it receives through setIndex points into vFieldProp.
  /// </summary>
  public   ctrl_DisplayUnit_udGroupBox0_wca_Display_Unit_Label  udGroupBox0_wca_Conv_ConversionUnitLabel;
  /// <summary>
  /// Caption for slot 1. Its text is replaced from GlobalHashTable by StringId in setComponentProp
  /// and UpdateDisplayText, so the literal set in gmodInit is only shown before Init.
  /// </summary>
  public   gu_text  udGroupBox0_st_wca_Table_ConversionUnit;
  /// <summary>
  /// Slot 1 control. parameterImage, on the same line, is the picture box that DrawImageInScreen
  /// fills.
  /// </summary>
  public   ctrl_OutputFunction1_udGroupBox0_wca_OutputRange  udGroupBox0_wca_Table_ConversionUnit;  public   gu_ParameterImage  parameterImage;
  /// <summary>
  /// Created in gmodInit and initialised in Init with an empty button list. It is returned by
  /// getGroupButton and used by isMandFilled and makeAllViewOnly.
  /// </summary>
  public   gu_vertGroupButtonList VertGroupButtonList;
  /// <summary>
  /// Right-docked column holding verticalPanel and parameterImage after AddPanels.
  /// </summary>
  public Panel  imagePanel;
  public Panel  parameterPanel;
  /// <summary>
  /// Five-pixel strip docked at the top of imagePanel. Init gives it the separator color.
  /// </summary>
  public Panel  verticalPanel;
 /// <summary>
 /// Carries the clicked sender from processButtonClick to the worker thread, because a ThreadStart
 /// delegate takes no arguments. The UI thread and that thread share this field.
 /// </summary>
 private Object   btnObj;
 /// <summary>
 /// Image folder, built in Init as DTMInstalledPath plus "/Images/". It stays empty until Init, and
 /// both setComponentProp and DrawImageInScreen read it.
 /// </summary>
 string  path = System.String.Empty;
 
 /// <summary>
 /// Set by setPanelParent. DetectInvalidParams and HandleInvalidValue report to it only when it is
 /// non-null.
 /// </summary>
 public   gu_JPanel panelParent = null;
#region Constructor
/// <summary>
/// When true, application class names get a "_Setup" suffix before lookup, and invalid values are
/// reported upward. Set it through SetIsWizardChild before Init, because setComponentProp reads it
/// there and binds only once.
/// </summary>
private  bool _IsWizardChild = false;

       /// <summary>
       /// Only creates and lays out controls. No parameter is bound until Init is called with a
       /// window parent.
       /// </summary>
       public ctrl_Conv_ConversionUnit()
 
     {
      
         gmodInit();
        }

/// <summary>
/// Creates the controls at fixed pixel positions, sizes this control to 586×949 and then calls
/// AddPanels. AddPanels clears this.Controls and reparents everything, and docking there replaces
/// the positions given here for the three panels.
/// </summary>
private void  gmodInit()
 {
	 udGroupBox0 = new gu_JPanel();
	 udGroupBox0.SetBounds(0,0,415,108);
      udGroupBox0.setBorder("wc_Conv_ConversionUnit");
	 // This parent is temporary: AddPanels clears this.Controls and moves udGroupBox0 into
	 // parameterPanel.
	 this.Controls.Add(udGroupBox0);

	 udGroupBox0_wca_Conv_ConversionUnitLabel = new ctrl_DisplayUnit_udGroupBox0_wca_Display_Unit_Label();
	 udGroupBox0_wca_Conv_ConversionUnitLabel.SetBounds(16,21,390,23);
	 udGroupBox0_wca_Conv_ConversionUnitLabel.setDomain("d_String",256);
	 udGroupBox0.Controls.Add(udGroupBox0_wca_Conv_ConversionUnitLabel);

	 udGroupBox0_st_wca_Table_ConversionUnit = new gu_text();
	 udGroupBox0_st_wca_Table_ConversionUnit.SetBounds(16,47,139,16);
	 udGroupBox0.Controls.Add(udGroupBox0_st_wca_Table_ConversionUnit);
	 // Placeholder caption. setComponentProp replaces it with the localized string for StringId.
	 udGroupBox0_st_wca_Table_ConversionUnit.Text = "PL_Conversion_Unit";

	 udGroupBox0_wca_Table_ConversionUnit = new ctrl_OutputFunction1_udGroupBox0_wca_OutputRange();
	 udGroupBox0_wca_Table_ConversionUnit.SetBounds(157,47,180,39);
	 udGroupBox0_wca_Table_ConversionUnit.setDomain("d_String",256);
	 udGroupBox0.Controls.Add(udGroupBox0_wca_Table_ConversionUnit);

    parameterImage = new gu_ParameterImage();
    // Not added to any container here; AddPanels places it inside imagePanel.
    parameterImage.SetBounds(5,108,155,280);

    VertGroupButtonList = new gu_vertGroupButtonList();

    imagePanel = new Panel();
    imagePanel.SetBounds(420,668,160,280);
    this.Controls.Add(imagePanel);

    parameterPanel = new Panel();
    parameterPanel.SetBounds(5,668,415,1);
    this.Controls.Add(parameterPanel);

    verticalPanel = new Panel();
    verticalPanel.SetBounds(0,388,5,280);
 // SetSize must come before AddPanels, which reads this.Height (949) to size imagePanel and
 // verticalPanel.
 this.SetSize(586,949);
	 AddPanels();
 }
#endregion Constructor
    /// <summary>
    /// Restores the bounds from gmodInit without recreating any control. Adding udGroupBox0 to
    /// this.Controls again makes this control its parent and takes it out of parameterPanel, so
    /// AddPanels has to run afterwards to restore the nesting.
    /// </summary>
    public void defaultSettings()
    {
       
        udGroupBox0.SetBounds(0,0,415,108);
        udGroupBox0.setBorder("wc_Conv_ConversionUnit");
        this.Controls.Add(udGroupBox0);

        udGroupBox0_wca_Conv_ConversionUnitLabel.SetBounds(16,21,390,23);

        udGroupBox0_st_wca_Table_ConversionUnit.SetBounds(16,47,139,16);
        
        udGroupBox0_wca_Table_ConversionUnit.SetBounds(157,47,180,39);
        
        parameterImage.SetBounds(5,108,155,280);
        
        imagePanel.SetBounds(420,668,160,280);
        
        parameterPanel.SetBounds(5,668,415,1);
        
        verticalPanel.SetBounds(0,388,5,280);
        this.SetSize(586,949);
       
    }

/// <summary>
/// Clears this.Controls and rebuilds the hierarchy. parameterPanel is docked left, 415 wide, as
/// tall as udGroupBox0, scrolls, and holds udGroupBox0. imagePanel is docked right, 160 wide, as
/// tall as this control, and holds verticalPanel docked at its top together with parameterImage.
/// Clearing first removes the direct children gmodInit added, so udGroupBox0 ends up only inside
/// parameterPanel.
/// </summary>
public  void AddPanels()
 {
     this.Controls.Clear(); 
     this.Controls.Add(imagePanel);
     this.Controls.Add(parameterPanel);
     parameterPanel.Location = new System.Drawing.Point(2,0);
     // Follows udGroupBox0's height, which is 108 pixels after gmodInit.
     parameterPanel.Size     = new System.Drawing.Size(415, udGroupBox0.Height);


     imagePanel.Location = new System.Drawing.Point(420,0);
     imagePanel.Size         = new System.Drawing.Size(160, this.Height);

     parameterImage.Location = new System.Drawing.Point(5,0);
     parameterImage.Size     = new System.Drawing.Size(155,280);


     verticalPanel.Location = new System.Drawing.Point(0,0);
     verticalPanel.Size     = new  System.Drawing.Size(5, this.Height);

     imagePanel.Controls.Add(verticalPanel);
     imagePanel.Controls.Add(parameterImage);
     parameterPanel.Controls.Add(udGroupBox0);

     // Docking is applied after sizes and children are set. Left and right docks keep the 415 and
     // 160 widths given above.
     parameterPanel.Dock = DockStyle.Left;  
     imagePanel.Dock     = DockStyle.Right;  
     verticalPanel.Dock  = DockStyle.Top;  


     // Scroll bars appear when udGroupBox0 extends past the panel's client area.
     parameterPanel.AutoScroll = true;
 }

    /// <summary>
    /// Forwards the flag to both field controls so they run in the same mode as this screen. Call
    /// it before Init, because setComponentProp and DetectInvalidParams read _IsWizardChild.
    /// </summary>
    public void SetIsWizardChild(bool wizardChild)
    {
        _IsWizardChild = wizardChild;
        udGroupBox0_wca_Conv_ConversionUnitLabel.SetIsWizardChild(wizardChild);
        udGroupBox0_wca_Table_ConversionUnit.SetIsWizardChild(wizardChild);
    }
	#region Public Functions
    /// <summary>
    /// Delegates the check upward: to the panel parent when one is set, otherwise to the window
    /// parent.
    /// </summary>
    public override bool checkMandatory()
    {
       if (this.getPanelParent() != null)
           return this.getPanelParent().checkMandatory();
       else
           return this.getWindowParent().checkMandatory();
    }
   /// <summary>
   /// Enables the group buttons through setButtonState(true) and always returns true, without
   /// inspecting any field value.
   /// </summary>
   public  bool  isMandFilled()
    {
	VertGroupButtonList.setButtonState(true);
	return true;
    }

 /// <summary>
 /// Moves one control's listener from its current config parameter to another field of the same
 /// application class. index is a position in udGroupBox0.Controls: label, caption and table in the
 /// order gmodInit added them, followed by any icon picture boxes. That control's own getIndex
 /// selects the vFieldProp entry. attrType chooses which listener set is swapped: DefaultValue,
 /// Range, Min, Max, or the plain value callbacks for any other value.
 /// </summary>
 public override void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
	{
      McFieldProp field1 = (McFieldProp) vFieldProp[((McIntComponent)this.udGroupBox0.Controls[index]).getIndex()];
       
    if (field1 != null)
   {
         
     BaseConfigParam Param1 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(field1.sAppClassName,field1.sAppClassFieldName);
    
     if (Param1 != null)
     {
         if (attrType == "DefaultValue")
             Param1.UnRegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0.Controls[index]);
        else if (attrType == "Range")
             Param1.UnRegisterCallBacksForRange((ListenerInterface)this.udGroupBox0.Controls[index]);
        else if (attrType == "Min")
             Param1.UnRegisterCallBacksForMin((ListenerInterface)this.udGroupBox0.Controls[index]);
        else 
            if (attrType == "Max")
             Param1.UnRegisterCallBacksForMax((ListenerInterface)this.udGroupBox0.Controls[index]);
        else 
             Param1.UnRegisterCallBacks((ListenerInterface)this.udGroupBox0.Controls[index]);
 	 }
    // The new parameter is looked up with the old class name and newFieldName, so only the field
    // name changes. If it is not found, the control stays unregistered from the old parameter and
    // is not registered anywhere.
    BaseConfigParam Param2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(field1.sAppClassName,newFieldName);
    if(Param2 != null)
     {
         if (attrType == "DefaultValue")
             Param2.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0.Controls[index]);
        else if (attrType == "Range")
             Param2.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0.Controls[index]);
         else if (attrType == "Min")
             Param2.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0.Controls[index]);
         else
             if (attrType == "Max")
             Param2.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0.Controls[index]);
         else
         {
             Param2.RegisterCallBacks((ListenerInterface)this.udGroupBox0.Controls[index]);
             // Only plain value bindings refresh the side image. Default, Range, Min and Max swaps
             // leave the image unchanged.
             DrawImageInScreen(Param2);
         }

      } 
    // The field entry is renamed even when neither parameter was found, so later lookups through
    // this entry use newFieldName.
    field1.sAppClassFieldName= newFieldName ;
    }
 }
	/// <summary>
	/// Binds the screen to its window parent, and the order of steps matters. Colors and path come
	/// first, because setComponentProp loads four bitmaps from path. Binding must run before
	/// DetectInvalidParams, UpdateForUserLevel and SetInitialFocus, which read the indexes that
	/// setComponentProp stores. WizardComputations.Init runs last, on a fully bound screen.
	/// </summary>
	public override  void Init(McIntParent Parent,string ScreenTitle) 
 	{

	this.setWindowParent(Parent);
	this._ScreenTitle = ScreenTitle;
    // All five colors come from the OEMCustomizations object in the main DTM object's global data.
    // The parameter area and parameterPanel share ParameterAreaColor.
    this.verticalPanel.BackColor     = ((OEMCustomizations)this.getWindowParent().MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
    this.BackColor                   = ((OEMCustomizations)this.getWindowParent().MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
    this.ForeColor                   = ((OEMCustomizations)this.getWindowParent().MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
    this.imagePanel.BackColor        = ((OEMCustomizations)this.getWindowParent().MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
    this.parameterPanel.BackColor    = ((OEMCustomizations)this.getWindowParent().MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
	 // The parent is cast to WinBase here, so a parent of any other type makes Init throw.
	 path = ((WinBase)this.getWindowParent()).DTMInstalledPath;
	 path = path + "/Images/";
    parameterImage.BorderStyle = System.Windows.Forms.BorderStyle.None;
    parameterImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;

	// The child controls are initialised before setComponentProp sets their window and panel
	// parents and binds them.
	udGroupBox0_wca_Conv_ConversionUnitLabel.Init(Parent);
	udGroupBox0_wca_Table_ConversionUnit.Init(Parent);

	setComponentProp();    
    setVisualProp();
	 addValidListeners ()	;

     // An empty ArrayList is the only button data this screen passes to the group button list.
     ArrayList vButtonList = new ArrayList();

     VertGroupButtonList.Init(Parent,vButtonList);

            VertGroupButtonList.setButPanelParent((gu_JPanel)this);

     // Reports to panelParent only in wizard mode; see DetectInvalidParams.
     DetectInvalidParams();
	 UpdateForUserLevel();
     SetInitialFocus();
     // WizardComputations is an application object fetched by name from GlobalAppDataMngr. UnInit
     // hands this same screen to its UnInit.
     WizardComputations _objWizardComputations = (WizardComputations)Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
     _objWizardComputations.Init(this);
 	}
	/// <summary>
	/// Detaches this screen from WizardComputations. Nothing happens when no window parent is set.
	/// </summary>
	public override void UnInit()
	{
     WinBase Parent = (WinBase)this.getWindowParent();
     if(Parent != null)
     {
      WizardComputations _objWizardComputations = (WizardComputations)Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
     _objWizardComputations.UnInit(this);
     }
  
	}

    /// <summary>
    /// Runs only in wizard mode and checks the label's parameter first, then the table's. A
    /// RangeConfigParam or ListConfigParam whose ValueType is Invalid or OutOfRange makes it call
    /// panelParent.HandleInvalidValue(true) and return at once. If neither parameter is invalid it
    /// sends false, so every call gives the panel parent a fresh verdict. Example: label valid,
    /// table a RangeConfigParam marked OutOfRange → true is sent after the second check.
    /// </summary>
    public void DetectInvalidParams()
    {
        if (_IsWizardChild)
        {
            McFieldProp field = null;
            int FieldIndex = -1;
            FieldIndex = this.udGroupBox0_wca_Conv_ConversionUnitLabel.getIndex();
            // An index outside vFieldProp, for example when setComponentProp never called
            // setIndex, leaves field null and skips the check instead of throwing.
            if ((FieldIndex >= 0) && (FieldIndex < vFieldProp.Count))
                field = (McFieldProp)vFieldProp[FieldIndex];
            if (field != null)
            {
                BaseConfigParam Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(field.sAppClassName, field.sAppClassFieldName);
                if (Param != null)
                {
                    if (Param.GetParamType() == BaseVar.ParamType.RangeConfigParam)
                        if (((RangeConfigParam)Param).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)Param).ValueType == BaseConfigParam.eValueType.OutOfRange)
                        {
                            if (panelParent != null)
                                panelParent.HandleInvalidValue(true);
                            return;
                        }
                    if (Param.GetParamType() == BaseVar.ParamType.ListConfigParam)
                        if (((ListConfigParam)Param).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)Param).ValueType == BaseConfigParam.eValueType.OutOfRange)
                        {

                            if (panelParent != null)
                                panelParent.HandleInvalidValue(true);
                            return;
                        }
                }
            }

            FieldIndex = this.udGroupBox0_wca_Table_ConversionUnit.getIndex();
            if ((FieldIndex >= 0) && (FieldIndex < vFieldProp.Count))
                field = (McFieldProp)vFieldProp[FieldIndex];
            if (field != null)
            {
                BaseConfigParam Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(field.sAppClassName, field.sAppClassFieldName);
                if (Param != null)
                {
                    if (Param.GetParamType() == BaseVar.ParamType.RangeConfigParam)
                        if (((RangeConfigParam)Param).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)Param).ValueType == BaseConfigParam.eValueType.OutOfRange)
                        {
                            if (panelParent != null)
                                panelParent.HandleInvalidValue(true);
                            return;
                        }
                    if (Param.GetParamType() == BaseVar.ParamType.ListConfigParam)
                        if (((ListConfigParam)Param).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)Param).ValueType == BaseConfigParam.eValueType.OutOfRange)
                        {

                            if (panelParent != null)
                                panelParent.HandleInvalidValue(true);
                            return;
                        }
                }
            }


            // Reached only when both checks passed or were skipped.
            if (panelParent != null)
                panelParent.HandleInvalidValue(false);
        }
    }

	/// <summary>
	/// Asks the window parent to set visibility for each field control. The table's caption is
	/// passed along with it; the label has no caption, so null is passed.
	/// </summary>
	public override void setVisualProp()
	{
       // Must stay in step with the arrays of the same name in setComponentProp, UpdateDisplayText
       // and UnRegisterCallBacks; i walks the same slots in the same order.
       string[ ] _NotVisuals =  {"GL_ConversionUnit_Label",""};
		int i=0;


       getWindowParent().setVisibility((gu_JPanel)this,udGroupBox0_wca_Conv_ConversionUnitLabel,null);
       i++;


       getWindowParent().setVisibility((gu_JPanel)this,udGroupBox0_wca_Table_ConversionUnit,udGroupBox0_st_wca_Table_ConversionUnit);

      
   // For a Min or Max slot, the caption moves to x=38 and narrows to 100 pixels, clear of the
   // 15-pixel icon that setComponentProp places at x=19 (19+15=34). With the entry "" used here,
   // slot 1 keeps the caption bounds from gmodInit.
   if (_NotVisuals[i] == "Min" || _NotVisuals[i] == "Max")
   {
  	udGroupBox0_st_wca_Table_ConversionUnit.Left = 38;
  	udGroupBox0_st_wca_Table_ConversionUnit.Width = 100;
   } 
 
   i++;

	}
   
  /// <summary>
  /// Binds both slots in order, using parallel per-slot arrays; slot 0 is the label control and
  /// slot 1 the table control. A _NotVisuals entry of DefaultValue, Range, Min or Max adds a 15×15
  /// icon and registers that specialised listener for the class and field already in _Icons. Any
  /// other entry resolves the slot's own _Attributes and registers the plain callbacks. A parameter
  /// that is found is entered through setApp, and the returned position becomes the control's
  /// index.
  /// </summary>
  public void setComponentProp()
  {
   
     // The bitmaps are loaded before any binding, so path must already be set. A missing file
     // makes new Bitmap throw.
     Bitmap DFT_Image = new Bitmap(path + "default_value.bmp");
     Bitmap RANGE_Image = new Bitmap(path + "range.bmp");
     Bitmap MIN_Image = new Bitmap(path + "from_13px.bmp");
     Bitmap MAX_Image = new Bitmap(path + "to_13px.bmp");


  // Constants.resolve turns each entry into _Icons, which the code reads as application class name
  // at [0] and field name at [1].
  string[ ] _Attributes  =  {"::","ConfigData::Table_ConversionUnit"};
  string[ ] _NotVisuals =  {"GL_ConversionUnit_Label",""};
  bool[ ] _Mandatorys =  {false,false};
  bool[ ] _IsEditables =  {true,true};
  bool[ ] _IsEnableds =  {true,true};
  bool[ ] _IsVisibles =  {true,true};
  // Passed to setApp unchanged, one string per slot.
  string[ ] _ButtonTypes =  {"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;","MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"};
		int i=0;
 		 // _Icons starts null and carries over between slots. The icon branches reuse it instead
 		 // of resolving their own attribute, so for slot 0 they would add only the icon and bind
 		 // nothing.
 		 string[] _Icons = null;

		
   		udGroupBox0_wca_Conv_ConversionUnitLabel.setWindowParent(this.getWindowParent());
      udGroupBox0_wca_Conv_ConversionUnitLabel.setPanelParent((gu_JPanel)this);

        BaseConfigParam Param = null;
   if (_NotVisuals[i] == "DefaultValue")
   {
            PictureBox PictureBox1 = new PictureBox();
            PictureBox1.SetBounds(4,udGroupBox0_wca_Conv_ConversionUnitLabel.Top,15,15);
            udGroupBox0.Controls.Add(PictureBox1);
            PictureBox1.Image = DFT_Image;

      if (_Icons != null)
      {
  	       if (_IsWizardChild)
  	       {
  	           string sAppName = _Icons[0] + "_Setup";
  		       Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(sAppName,_Icons[1]);
 		        if (Param != null)
		     	{
			       udGroupBox0_wca_Conv_ConversionUnitLabel.setIndex(
				        base.setApp(sAppName,_Icons[1],_Mandatorys[i],_IsEditables[i],_IsEnableds[i],_IsVisibles[i],_ButtonTypes[i],this.getWindowParent().nCurrMode,Param)
 				        );
    			    Param.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_Conv_ConversionUnitLabel);
      		 	}
      	   }
      	   else
      	   {
      	       Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(_Icons[0],_Icons[1]);
      	       if (Param != null)
      	        {

              		udGroupBox0_wca_Conv_ConversionUnitLabel.setIndex(
        		          base.setApp(_Icons[0],_Icons[1],_Mandatorys[i],_IsEditables[i],_IsEnableds[i],_IsVisibles[i],_ButtonTypes[i],this.getWindowParent().nCurrMode,Param)
      		            );
    			     Param.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_Conv_ConversionUnitLabel);
      	        }
      	   }
      }
   }
   else if (_NotVisuals[i] == "Range")
   {
            PictureBox PictureBox1 = new PictureBox();
            PictureBox1.SetBounds(4,udGroupBox0_wca_Conv_ConversionUnitLabel.Top,15,15);
            udGroupBox0.Controls.Add(PictureBox1);
            PictureBox1.Image = RANGE_Image;

     if (_Icons != null)
     {
          	if (_IsWizardChild)
  	         {
  	             string sAppName = _Icons[0] + "_Setup";
  		         Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(sAppName,_Icons[1]);
            	  if (Param != null)
             		{
             			udGroupBox0_wca_Conv_ConversionUnitLabel.setIndex(
             				  base.setApp(sAppName,_Icons[1],_Mandatorys[i],_IsEditables[i],_IsEnableds[i],_IsVisibles[i],_ButtonTypes[i],this.getWindowParent().nCurrMode,Param)
            					);
      				Param.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_Conv_ConversionUnitLabel);
     				}
           }
           else
           {
           
           Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(_Icons[0],_Icons[1]);
     			if (Param != null)
      		   {
       		       udGroupBox0_wca_Conv_ConversionUnitLabel.setIndex(
        			      base.setApp(_Icons[0],_Icons[1],_Mandatorys[i],_IsEditables[i],_IsEnableds[i],_IsVisibles[i],_ButtonTypes[i],this.getWindowParent().nCurrMode,Param)
                        );

      				Param.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_Conv_ConversionUnitLabel);
     		    }
           }
     }
   }
   else if (_NotVisuals[i] == "Min")
   {
            PictureBox PictureBox1 = new PictureBox();
            PictureBox1.SetBounds(19,udGroupBox0_wca_Conv_ConversionUnitLabel.Top,15,15);
            udGroupBox0.Controls.Add(PictureBox1);
            PictureBox1.Image = MIN_Image;

     if (_Icons != null)
     {
          	if (_IsWizardChild)
  	         {
  	             string sAppName = _Icons[0] + "_Setup";
  		         Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(sAppName,_Icons[1]);
            	  if (Param != null)
             		{
             			udGroupBox0_wca_Conv_ConversionUnitLabel.setIndex(
             				  base.setApp(sAppName,_Icons[1],_Mandatorys[i],_IsEditables[i],_IsEnableds[i],_IsVisibles[i],_ButtonTypes[i],this.getWindowParent().nCurrMode,Param)
            					);
  				    Param.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_Conv_ConversionUnitLabel);
    			 }
           }
           else
           {
           Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(_Icons[0],_Icons[1]);

   			if (Param != null)
      		   {
       		       udGroupBox0_wca_Conv_ConversionUnitLabel.setIndex(
        			      base.setApp(_Icons[0],_Icons[1],_Mandatorys[i],_IsEditables[i],_IsEnableds[i],_IsVisibles[i],_ButtonTypes[i],this.getWindowParent().nCurrMode,Param)
                        );
               
	     		    Param.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_Conv_ConversionUnitLabel);
     		    }
           }
     }
   }
   else if (_NotVisuals[i] == "Max")
   {
           PictureBox PictureBox1 = new PictureBox();
            PictureBox1.SetBounds(19,udGroupBox0_wca_Conv_ConversionUnitLabel.Top,15,15);
            udGroupBox0.Controls.Add(PictureBox1);
            PictureBox1.Image = MAX_Image;

     if (_Icons != null)
     {
          	if (_IsWizardChild)
  	         {
  	             string sAppName = _Icons[0] + "_Setup";
  		         Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(sAppName,_Icons[1]);
            	  if (Param != null)
             		{
             			udGroupBox0_wca_Conv_ConversionUnitLabel.setIndex(
             				  base.setApp(sAppName,_Icons[1],_Mandatorys[i],_IsEditables[i],_IsEnableds[i],_IsVisibles[i],_ButtonTypes[i],this.getWindowParent().nCurrMode,Param)
            					);
	     			    Param.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_Conv_ConversionUnitLabel);
 			    }
           }
           else
           {
           
           Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(_Icons[0],_Icons[1]);

     			if (Param != null)
      		   {
       		       udGroupBox0_wca_Conv_ConversionUnitLabel.setIndex(
        			      base.setApp(_Icons[0],_Icons[1],_Mandatorys[i],_IsEditables[i],_IsEnableds[i],_IsVisibles[i],_ButtonTypes[i],this.getWindowParent().nCurrMode,Param)
                        );
	     			    Param.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_Conv_ConversionUnitLabel);
     		    }
           }
     }
   }
   else
   {
   // Slot 0 resolves its own attribute here.
   _Icons = Constants.resolve(_Attributes[i]);
    	// Both names must be non-empty. Otherwise no parameter is bound, and if the slot's
    	// _NotVisuals entry has text, that text is written into the control as its value; for slot
    	// 0 that text is "GL_ConversionUnit_Label".
    	if ((_Icons[0] != "") && (_Icons[0] != null) && (_Icons[0] != System.String.Empty) && (_Icons[1]!="") && (_Icons[1] != null) && (_Icons[1] != System.String.Empty))
    	{
   	       if (_IsWizardChild)
  	       {
  	           // In wizard mode the class name gets the suffix, so a class named X is looked up as
  	           // X_Setup while the field name stays the same.
  	           string sAppName = _Icons[0] + "_Setup";
  		       Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(sAppName,_Icons[1]);
			    // AppClassName and AppFieldName are set even when the lookup fails, but setIndex
			    // runs only on success. Without a parameter the control keeps its previous index,
			    // which the range checks in the other methods guard against.
			    udGroupBox0_wca_Conv_ConversionUnitLabel.AppClassName = sAppName;
      			udGroupBox0_wca_Conv_ConversionUnitLabel.AppFieldName = _Icons[1];
			    if (Param != null)
     			{
       				// setApp records the field in the base list with the slot's flags and the
       				// current mode, then returns its position. getIndex hands that position to
       				// every later lookup.
       				udGroupBox0_wca_Conv_ConversionUnitLabel.setIndex(
       					base.setApp(sAppName,_Icons[1],_Mandatorys[i],_IsEditables[i],_IsEnableds[i],_IsVisibles[i],_ButtonTypes[i],this.getWindowParent().nCurrMode,Param)
      					);
           			Param.RegisterCallBacks((ListenerInterface)this.udGroupBox0_wca_Conv_ConversionUnitLabel);
     			}
  	       }
 	       else
  	       {
               Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(_Icons[0],_Icons[1]);
		       udGroupBox0_wca_Conv_ConversionUnitLabel.AppClassName = _Icons[0];
			   udGroupBox0_wca_Conv_ConversionUnitLabel.AppFieldName = _Icons[1];
			   if (Param != null)
      			{
				   udGroupBox0_wca_Conv_ConversionUnitLabel.setIndex(
					   base.setApp(_Icons[0],_Icons[1],_Mandatorys[i],_IsEditables[i],_IsEnableds[i],_IsVisibles[i],_ButtonTypes[i],this.getWindowParent().nCurrMode,Param))
					   ;
           			Param.RegisterCallBacks((ListenerInterface)this.udGroupBox0_wca_Conv_ConversionUnitLabel);
     			}
  	       }
    	}
    	else 
   		{
			if ((_NotVisuals[i] != "") && (_NotVisuals[i] != System.String.Empty) && (_NotVisuals[i] != null))
    		 udGroupBox0_wca_Conv_ConversionUnitLabel.SetControlValue(null,_NotVisuals[i]);
   		}
   
   }


    bool Mandatory1 = _Mandatorys[i];
  
   // Tooltips come from the parameter this slot bound; Param is null when nothing was found.
   if(Param!=null)
   {
   udGroupBox0_wca_Conv_ConversionUnitLabel.SetLongToolTipText(Param.LongTip);
   udGroupBox0_wca_Conv_ConversionUnitLabel.SetShortTipText(Param.ShortTip);	
   }
     udGroupBox0_wca_Conv_ConversionUnitLabel.setWindowParent(this.getWindowParent());
   // Read-only is the inverse of the slot's editable flag. UpdateForUserLevel may later change it
   // according to access rules.
   udGroupBox0_wca_Conv_ConversionUnitLabel.SetReadOnly(!_IsEditables[i]);
   // Advances to slot 1, where the same sequence repeats for the table control.
   i++;
   // Replaces the x=157 from gmodInit. The plain value branch below makes the caption 164 pixels
   // wide from x=16, so it ends at 180, left of 185.
   udGroupBox0_wca_Table_ConversionUnit.Left = 185;
   


    udGroupBox0_wca_Table_ConversionUnit.setWindowParent(this.getWindowParent());
    udGroupBox0_wca_Table_ConversionUnit.setPanelParent((gu_JPanel)this);
   // The localized caption text is set before the mandatory marker is appended further down.
   // Reversing that order would drop the '*'.
   udGroupBox0_st_wca_Table_ConversionUnit.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Table_ConversionUnit.StringId);

   // Cleared so that slot 1's tooltips can never come from slot 0's parameter.
   Param =null;
   if (_NotVisuals[i] == "DefaultValue")
   {
            PictureBox PictureBox1 = new PictureBox();
            PictureBox1.SetBounds(4,udGroupBox0_wca_Table_ConversionUnit.Top,15,15);
            udGroupBox0.Controls.Add(PictureBox1);
            PictureBox1.Image = DFT_Image;

      if (_Icons != null)
      {
  	       if (_IsWizardChild)
  	       {
  	           string sAppName = _Icons[0] + "_Setup";
  		       Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(sAppName,_Icons[1]);
 		        if (Param != null)
		     	{
			       udGroupBox0_wca_Table_ConversionUnit.setIndex(
				        base.setApp(sAppName,_Icons[1],_Mandatorys[i],_IsEditables[i],_IsEnableds[i],_IsVisibles[i],_ButtonTypes[i],this.getWindowParent().nCurrMode,Param)
 				        );
    			    Param.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_Table_ConversionUnit);
      		 	}
      	   }
      	   else
      	   {
      	       Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(_Icons[0],_Icons[1]);
      	       if (Param != null)
      	        {

              		udGroupBox0_wca_Table_ConversionUnit.setIndex(
        		          base.setApp(_Icons[0],_Icons[1],_Mandatorys[i],_IsEditables[i],_IsEnableds[i],_IsVisibles[i],_ButtonTypes[i],this.getWindowParent().nCurrMode,Param)
      		            );
      				Param.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_Table_ConversionUnit);
      	        }
      	   }
      }
    // Icon-style slots get a 9.75-point regular caption font, unlike the 13-point bold font of the
    // plain value branch.
    udGroupBox0_st_wca_Table_ConversionUnit.Font = new System.Drawing.Font("Arial",(float)9.75,System.Drawing.FontStyle.Regular);
   }
   else if (_NotVisuals[i] == "Range")
   {
            PictureBox PictureBox1 = new PictureBox();
            PictureBox1.SetBounds(4,udGroupBox0_wca_Table_ConversionUnit.Top,15,15);
            udGroupBox0.Controls.Add(PictureBox1);
            PictureBox1.Image = RANGE_Image;

     if (_Icons != null)
     {
          	if (_IsWizardChild)
  	         {
  	             string sAppName = _Icons[0] + "_Setup";
  		         Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(sAppName,_Icons[1]);
            	  if (Param != null)
             		{
             			udGroupBox0_wca_Table_ConversionUnit.setIndex(
             				  base.setApp(sAppName,_Icons[1],_Mandatorys[i],_IsEditables[i],_IsEnableds[i],_IsVisibles[i],_ButtonTypes[i],this.getWindowParent().nCurrMode,Param)
            					);
      				Param.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_Table_ConversionUnit);
     				}
           }
           else
           {
           
           Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(_Icons[0],_Icons[1]);
     			if (Param != null)
      		   {
       		       udGroupBox0_wca_Table_ConversionUnit.setIndex(
        			      base.setApp(_Icons[0],_Icons[1],_Mandatorys[i],_IsEditables[i],_IsEnableds[i],_IsVisibles[i],_ButtonTypes[i],this.getWindowParent().nCurrMode,Param)
                        );

      				Param.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_Table_ConversionUnit);
     		    }
           }
     }
    udGroupBox0_st_wca_Table_ConversionUnit.Font = new System.Drawing.Font("Arial",(float)9.75,System.Drawing.FontStyle.Regular);
   }
   else if (_NotVisuals[i] == "Min")
   {
            PictureBox PictureBox1 = new PictureBox();
            PictureBox1.SetBounds(19,udGroupBox0_wca_Table_ConversionUnit.Top,15,15);
            udGroupBox0.Controls.Add(PictureBox1);
            PictureBox1.Image = MIN_Image;

     if (_Icons != null)
     {
          	if (_IsWizardChild)
  	         {
  	             string sAppName = _Icons[0] + "_Setup";
  		         Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(sAppName,_Icons[1]);
            	  if (Param != null)
             		{
             			udGroupBox0_wca_Table_ConversionUnit.setIndex(
             				  base.setApp(sAppName,_Icons[1],_Mandatorys[i],_IsEditables[i],_IsEnableds[i],_IsVisibles[i],_ButtonTypes[i],this.getWindowParent().nCurrMode,Param)
            					);
  				    Param.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_Table_ConversionUnit);
    			 }
           }
           else
           {
           Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(_Icons[0],_Icons[1]);

   			if (Param != null)
      		   {
       		       udGroupBox0_wca_Table_ConversionUnit.setIndex(
        			      base.setApp(_Icons[0],_Icons[1],_Mandatorys[i],_IsEditables[i],_IsEnableds[i],_IsVisibles[i],_ButtonTypes[i],this.getWindowParent().nCurrMode,Param)
                        );
               
	     		    Param.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_Table_ConversionUnit);
     		    }
           }
     }
    udGroupBox0_st_wca_Table_ConversionUnit.Font = new System.Drawing.Font("Arial",(float)9.75,System.Drawing.FontStyle.Regular);
   }
   else if (_NotVisuals[i] == "Max")
   {
           PictureBox PictureBox1 = new PictureBox();
            PictureBox1.SetBounds(19,udGroupBox0_wca_Table_ConversionUnit.Top,15,15);
            udGroupBox0.Controls.Add(PictureBox1);
            PictureBox1.Image = MAX_Image;

     if (_Icons != null)
     {
          	if (_IsWizardChild)
  	         {
  	             string sAppName = _Icons[0] + "_Setup";
  		         Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(sAppName,_Icons[1]);
            	  if (Param != null)
             		{
             			udGroupBox0_wca_Table_ConversionUnit.setIndex(
             				  base.setApp(sAppName,_Icons[1],_Mandatorys[i],_IsEditables[i],_IsEnableds[i],_IsVisibles[i],_ButtonTypes[i],this.getWindowParent().nCurrMode,Param)
            					);
	     			    Param.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_Table_ConversionUnit);
 			    }
           }
           else
           {
           
           Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(_Icons[0],_Icons[1]);

     			if (Param != null)
      		   {
       		       udGroupBox0_wca_Table_ConversionUnit.setIndex(
        			      base.setApp(_Icons[0],_Icons[1],_Mandatorys[i],_IsEditables[i],_IsEnableds[i],_IsVisibles[i],_ButtonTypes[i],this.getWindowParent().nCurrMode,Param)
                        );
	     			    Param.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_Table_ConversionUnit);
     		    }
           }
     }
    udGroupBox0_st_wca_Table_ConversionUnit.Font = new System.Drawing.Font("Arial",(float)9.75,System.Drawing.FontStyle.Regular);
   }
   else
   {
		// Sets the window's help keyword from the screen title when the table control is one of
		// the listed types. The test reads only thisType, so it runs whether or not a parameter is
		// found.
		if (
		    (udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMTallSle") || 
			(udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMSle_LongUnit") ||				
			(udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMCombo") || 
			(udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMComboLong") || 
			(udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMSle") || 
			(udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMComboWithUnit") || 
			(udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMSle_Density") || 
			(udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMSle_LongUnit") || 
			(udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMSleApplicationMode") ||
			(udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMTallCombo") ||
			(udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMTallSle_LongUnit")
 		  ) 
				this.getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
	   				
    	// Slot 1 resolves its own attribute here.
    	_Icons = Constants.resolve(_Attributes[i]);
    	if ((_Icons[0] != "") && (_Icons[0] != null) && (_Icons[0] != System.String.Empty) && (_Icons[1]!="") && (_Icons[1] != null) && (_Icons[1] != System.String.Empty))
    	{
   	       if (_IsWizardChild)
  	       {
  	           string sAppName = _Icons[0] + "_Setup";
  		       Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(sAppName,_Icons[1]);
			    udGroupBox0_wca_Table_ConversionUnit.AppClassName = sAppName;
      			udGroupBox0_wca_Table_ConversionUnit.AppFieldName = _Icons[1];
			    if (Param != null)
     			{
       				udGroupBox0_wca_Table_ConversionUnit.setIndex(
       					base.setApp(sAppName,_Icons[1],_Mandatorys[i],_IsEditables[i],_IsEnableds[i],_IsVisibles[i],_ButtonTypes[i],this.getWindowParent().nCurrMode,Param)
      					);
           			Param.RegisterCallBacks((ListenerInterface)this.udGroupBox0_wca_Table_ConversionUnit);
     			}
  	       }
 	       else
  	       {
               Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(_Icons[0],_Icons[1]);
		       udGroupBox0_wca_Table_ConversionUnit.AppClassName = _Icons[0];
			   udGroupBox0_wca_Table_ConversionUnit.AppFieldName = _Icons[1];
			   if (Param != null)
      			{
				   udGroupBox0_wca_Table_ConversionUnit.setIndex(
					   base.setApp(_Icons[0],_Icons[1],_Mandatorys[i],_IsEditables[i],_IsEnableds[i],_IsVisibles[i],_ButtonTypes[i],this.getWindowParent().nCurrMode,Param))
					   ;
           			Param.RegisterCallBacks((ListenerInterface)this.udGroupBox0_wca_Table_ConversionUnit);
     			}
  	       }
    
    // A plain value slot gets a bold 13-point caption that is as tall as the table control and 164
    // pixels wide.
    udGroupBox0_st_wca_Table_ConversionUnit.Font = new System.Drawing.Font("Arial", 13, System.Drawing.FontStyle.Bold);
    udGroupBox0_st_wca_Table_ConversionUnit.Height = udGroupBox0_wca_Table_ConversionUnit.Height;
    udGroupBox0_st_wca_Table_ConversionUnit.Width =  164;

   		// Changes the table height only when the next slot is a Min field. With two slots, i=1
   		// gives i+1=2, which is not less than the array length of 2, so the height stays as it is.
   		if ((( (i+1) < _NotVisuals.Length))&& (_NotVisuals[i+1] =="Min"))
   		{
   			// The two tall single-line types get 39 pixels, and every other type gets 22.
   			if (udGroupBox0_wca_Table_ConversionUnit.thisType=="DTMTallSle"|| udGroupBox0_wca_Table_ConversionUnit.thisType=="DTMSle_LongUnit")
				 udGroupBox0_wca_Table_ConversionUnit.Height = 39;
			else
					udGroupBox0_wca_Table_ConversionUnit.Height = 22;
		}

    	}
    	else 
   		{
			if ((_NotVisuals[i] != "") && (_NotVisuals[i] != System.String.Empty) && (_NotVisuals[i] != null))
    		  udGroupBox0_wca_Table_ConversionUnit.SetControlValue(null,_NotVisuals[i]);
   		}
   
   }

   // A mandatory slot gets '*' appended to its caption. _Mandatorys[1] is false, so this caption
   // stays unmarked.
   bool Mandatory2 = _Mandatorys[i];
   if(Mandatory2)
    {
     string text = udGroupBox0_st_wca_Table_ConversionUnit.Text;
     string newText = text+"*";
     udGroupBox0_st_wca_Table_ConversionUnit.Text = newText;
    }

   if(Param != null)
   {
   udGroupBox0_wca_Table_ConversionUnit.SetLongToolTipText(Param.LongTip);
   udGroupBox0_wca_Table_ConversionUnit.SetShortTipText(Param.ShortTip);	
   }

   udGroupBox0_wca_Table_ConversionUnit.setWindowParent(this.getWindowParent());
   udGroupBox0_wca_Table_ConversionUnit.SetReadOnly(!_IsEditables[i]);
   i++;
  }

       /// <summary>
       /// Passes the notice up to panelParent, but only in wizard mode with a panel parent set;
       /// otherwise the notice is dropped.
       /// </summary>
       public override void HandleInvalidValue(bool IsInvalid)
       {
           if (_IsWizardChild && panelParent != null)
                    panelParent.HandleInvalidValue(IsInvalid);
       }

 	public void Clear()
	{

	}
   
 	public override void paint()
 		{

 		}
	 	#endregion Public Functions
 	#region events
   /// <summary>
   /// When either field control gains focus, finds its parameter through the stored index and shows
   /// that parameter's image. Any other sender is ignored.
   /// </summary>
   public override void processFocusGained(object sender, System.EventArgs e)
   {
         
         if (sender.Equals(udGroupBox0_wca_Conv_ConversionUnitLabel ))
        {
            McFieldProp field1 = (McFieldProp) vFieldProp[udGroupBox0_wca_Conv_ConversionUnitLabel.getIndex()];
            if (field1 != null)
            {
                BaseConfigParam Param = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(field1.sAppClassName, field1.sAppClassFieldName);
                if (Param != null)
                {
                    DrawImageInScreen(Param);


                }
            }
        }
         
         if (sender.Equals(udGroupBox0_wca_Table_ConversionUnit ))
        {
            McFieldProp field1 = (McFieldProp) vFieldProp[udGroupBox0_wca_Table_ConversionUnit.getIndex()];
            if (field1 != null)
            {
                BaseConfigParam Param = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(field1.sAppClassName, field1.sAppClassFieldName);
                if (Param != null)
                {
                    DrawImageInScreen(Param);


                }
            }
        }
   }
    
    public override void processFocusLost(object sender, System.EventArgs e)
    {
       // A null sender would make the Equals calls below throw, so the method returns first.
       if  (sender == null)
         return;
        if (sender.Equals(udGroupBox0_wca_Conv_ConversionUnitLabel ))
        {
               // setToAttr is called before the lookup, so it runs even when no parameter is
               // found.
               udGroupBox0_wca_Conv_ConversionUnitLabel.setToAttr();
           McFieldProp field1 = (McFieldProp) vFieldProp[udGroupBox0_wca_Conv_ConversionUnitLabel.getIndex()];
            if (field1 != null)
            {
                BaseConfigParam Param = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(field1.sAppClassName, field1.sAppClassFieldName);
                // Only list parameters redraw the image on focus loss, whereas focus gain redraws
                // for any parameter type.
                if (Param != null && Param.GetParamType() == BaseVar.ParamType.ListConfigParam)
                {
                    DrawImageInScreen(Param);
                }
            }
        }
         if (sender.Equals(udGroupBox0_wca_Table_ConversionUnit))
        {
           udGroupBox0_wca_Table_ConversionUnit.setToAttr();
           McFieldProp field1 = (McFieldProp) vFieldProp[udGroupBox0_wca_Table_ConversionUnit.getIndex()];
           if (field1 != null)
           {
               BaseConfigParam Param = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(field1.sAppClassName, field1.sAppClassFieldName);
               if (Param != null && Param.GetParamType() == BaseVar.ParamType.ListConfigParam)
               {
                   DrawImageInScreen(Param);
               }

           }
        }
    }
   
   /// <summary>
   /// Forwards the flag to the window parent.
   /// </summary>
   public override void setItemCheckStatus(bool b){
       this.getWindowParent().setItemCheckStatus(b);
   }
//For avoiding nested message boxes(This is to avoid lockup due to multithreading )
   public override bool getItemCheckStatus(McIntComponent comp)
    {
       return this.getWindowParent().getItemCheckStatus(comp);
        
    }
 	#endregion events
 	#region close
   public override  void udClose(){}
 
 
	#endregion Close
 	#region private functions


	/// <summary>
	/// Returns a new empty array for any ButtonName.
	/// </summary>
	private string[] getChild(string ButtonName)
  	{
  		string[] _Attrs ;
  		string[] s = new string[0];
  		
  			
  		_Attrs = s;
  		return _Attrs;
  	}

	public   gu_vertGroupButtonList getGroupButton()
	{
		return VertGroupButtonList;
		
	}

 

 
	/// <summary>
	/// Disables this screen through the base class and makes every group button view-only.
	/// </summary>
	public  void makeAllViewOnly(){
		base.setEnable(false);
		VertGroupButtonList.makeAllViewOnly();
	}

    /// <summary>
    /// Acts only while bItemCheckStatus is true. Each accepted click starts its own thread, and the
    /// sender is stored in btnObj because ThreadStart passes no arguments.
    /// </summary>
    public override void processButtonClick(object sender)
	{
		//if overlapping functions implemented here, will lead to hang.
	    if (bItemCheckStatus)
        {
            btnObj = sender;
            Thread procButThread = new Thread(new ThreadStart(procBut));
            procButThread.Start();
        }
	}

    public void procBut()
    {
    }


/// <summary>
/// Stores the panel that DetectInvalidParams and HandleInvalidValue report to.
/// </summary>
public override void setPanelParent(gu_JPanel parent)
{
 panelParent = parent;
}   
	#endregion private functions
/// <summary>
/// Re-applies bindings without recreating controls, and does nothing when no window parent is set.
/// It removes every listener through UnRegisterCallBacks, then repeats setComponentProp's per-slot
/// choice of listener. Only the registrations, AppClassName and AppFieldName, the tooltips and the
/// caption text are redone. setApp, setIndex and the icons are not repeated, so the indexes from
/// setComponentProp stay in force. UpdateForUserLevel runs at the end.
/// </summary>
public  override void UpdateDisplayText()
{
 		if(this.getWindowParent() != null)
		{
 			UnRegisterCallBacks();
		  	int i=0;

            // These arrays must match setComponentProp's, so that the listener kinds registered
            // here are the same ones UnRegisterCallBacks removes.
            string[] _Attributes = { "::", "ConfigData::Table_ConversionUnit" };
            string[] _NotVisuals = { "GL_ConversionUnit_Label", "" };
  
  			BaseConfigParam Param=null;
  			string[] _Icons = null;
   			if (_NotVisuals[i] == "DefaultValue")
   			{

   						if (_Icons != null)
   						{
   							if (_IsWizardChild)
   							{
   							 	string sAppName = _Icons[0] + "_Setup";
							   	Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(sAppName,_Icons[1]);
							   	if (Param!=null)
    							 Param.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_Conv_ConversionUnitLabel);										    		 		
   							
   							}	
   							else
   							{
    			   			 Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(_Icons[0],_Icons[1]);
					   		if (Param!=null)
    			 			Param.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_Conv_ConversionUnitLabel);										    		 
    			 			}
   						}
   			}

   			else if (_NotVisuals[i] == "Range")
   			{
					
   						if (_Icons != null)
   						{
   							if(_IsWizardChild)
   							{
   							 	string sAppName = _Icons[0] + "_Setup";
							   	Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(sAppName,_Icons[1]);
							   	if (Param!=null)
    							Param.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_Conv_ConversionUnitLabel);										    		 		
   							
   							}else
   							{
    			 			Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(_Icons[0],_Icons[1]);
					   		if (Param!=null)
    			 				Param.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_Conv_ConversionUnitLabel);										    		  								   							
   							}
   						}
    			 	
   	  		}

   			else if (_NotVisuals[i] == "Min")
   			{
					
   						if (_Icons != null)
   						{
   							if(_IsWizardChild)
   							{
   							 	string sAppName = _Icons[0] + "_Setup";
							   	Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(sAppName,_Icons[1]);
							   	if (Param!=null)
    							Param.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_Conv_ConversionUnitLabel);										    		 		
   							
   							}	else
   							{
    			 			Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(_Icons[0],_Icons[1]);
					   		if (Param!=null)
    			 				Param.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_Conv_ConversionUnitLabel);										       								   							
   							}
   						}
    			 	
   	  		}

   			else if (_NotVisuals[i] == "Max")
   			{
					
   						if (_Icons != null)
   						{
   							if(_IsWizardChild)   
   							{
   							 	string sAppName = _Icons[0] + "_Setup";
							   	Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(sAppName,_Icons[1]);
							   	if (Param!=null)
    							Param.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_Conv_ConversionUnitLabel);										    		 		
   							
   							}
   							else
   							{
    			 			Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(_Icons[0],_Icons[1]);
					   		if (Param!=null)
    			 				Param.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_Conv_ConversionUnitLabel);										    		 														
   							}
   						}
    			 	
   	  		}

   			else
   			{
			    
				_Icons = Constants.resolve(_Attributes[i]);
    			if ((_Icons[0] != "") && (_Icons[0] != null) && (_Icons[0] != System.String.Empty) && (_Icons[1]!="") && (_Icons[1] != null) && (_Icons[1] != System.String.Empty))
    			{
					
					if (_IsWizardChild)
					{
 						 
						string sAppName = _Icons[0]+"_Setup";
 			 			Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(sAppName,_Icons[1]);
						udGroupBox0_wca_Conv_ConversionUnitLabel.AppClassName = sAppName;
      					udGroupBox0_wca_Conv_ConversionUnitLabel.AppFieldName = _Icons[1];
 						if (Param!=null)
 							Param.RegisterCallBacks((ListenerInterface)this.udGroupBox0_wca_Conv_ConversionUnitLabel);
					
					} else {
 					    
						Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(_Icons[0],_Icons[1]);
						udGroupBox0_wca_Conv_ConversionUnitLabel.AppClassName = _Icons[0];
						udGroupBox0_wca_Conv_ConversionUnitLabel.AppFieldName  = _Icons[1];
						if (Param!=null)
						Param.RegisterCallBacks((ListenerInterface)this.udGroupBox0_wca_Conv_ConversionUnitLabel); 

					}
     
				}
    			else if	((_NotVisuals[i] != "") && (_NotVisuals[i] != System.String.Empty) && (_NotVisuals[i] != null))
    			{
       				udGroupBox0_wca_Conv_ConversionUnitLabel.SetControlValue(null,_NotVisuals[i]);
     			}
       		}
			if(Param!=null)
			{
   				udGroupBox0_wca_Conv_ConversionUnitLabel.SetLongToolTipText(Param.LongTip);
    			udGroupBox0_wca_Conv_ConversionUnitLabel.SetShortTipText(Param.ShortTip);
			}

   			i++;
			// Reloads the caption from GlobalHashTable by its StringId.
			udGroupBox0_st_wca_Table_ConversionUnit.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Table_ConversionUnit.StringId);
			// Reset so that slot 1's tooltips come only from its own parameter.
			Param =null;
   			if (_NotVisuals[i] == "DefaultValue")
   			{

   						if (_Icons != null)
   						{
   							if (_IsWizardChild)
   							{
   							 	string sAppName = _Icons[0] + "_Setup";
							   	Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(sAppName,_Icons[1]);
							   	if (Param!=null)
    							 Param.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_Table_ConversionUnit);										    		 		
   							
   							}
   							else
   							{
    			 			Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(_Icons[0],_Icons[1]);
					   		if (Param!=null)
    			 			Param.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_Table_ConversionUnit);										    		 
    			 			}

   						}
   			}

   			else if (_NotVisuals[i] == "Range")
   			{
					
   						if (_Icons != null)
   						{
   							if(_IsWizardChild)
   							{
   							 	string sAppName = _Icons[0] + "_Setup";
							   	Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(sAppName,_Icons[1]);
							   	if (Param!=null)
    							Param.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_Table_ConversionUnit);										    		 		
   							
   							}else
   							{
    			 			Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(_Icons[0],_Icons[1]);
					   		if (Param!=null)
    			 				Param.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_Table_ConversionUnit);										    		  								   							
   							}
    			
   						}
   	  		}

   			else if (_NotVisuals[i] == "Min")
   			{
					
   						if (_Icons != null)
   						{
   							if(_IsWizardChild)
   							{
   							 	string sAppName = _Icons[0] + "_Setup";
							   	Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(sAppName,_Icons[1]);
							   	if (Param!=null)
    							Param.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_Table_ConversionUnit);										    		 		
   							
   							}	else
   							{
    			 			Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(_Icons[0],_Icons[1]);
					   		if (Param!=null)
    			 				Param.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_Table_ConversionUnit);										       								   							
    			 			}    			
    			 		}
   	  		}

   			else if (_NotVisuals[i] == "Max")
   			{
					
   						if (_Icons != null)
   						{
   							if(_IsWizardChild)   
   							{
   							 	string sAppName = _Icons[0] + "_Setup";
							   	Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(sAppName,_Icons[1]);
							   	if (Param!=null)
    							Param.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_Table_ConversionUnit);										    		 		
   							
   							}
   							else
   							{
    			 			Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(_Icons[0],_Icons[1]);
					   		if (Param!=null)
    			 				Param.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_Table_ConversionUnit);										    		 														
   							}
    			 			
    			 		}
   	  		}

   			else
   			{
				if (
				    (udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMTallSle") || 
					(udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMSle_LongUnit") ||				
					(udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMCombo") || 
					(udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMComboLong") || 
					(udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMSle") || 
					(udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMComboWithUnit") || 
					(udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMSle_Density") || 
					(udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMSle_LongUnit") || 
					(udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMSleApplicationMode") ||
					(udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMTallCombo") ||
					(udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMTallSle_LongUnit")
		 		  ) 
						this.getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
			    
				_Icons = Constants.resolve(_Attributes[i]);
    			if ((_Icons[0] != "") && (_Icons[0] != null) && (_Icons[0] != System.String.Empty) && (_Icons[1]!="") && (_Icons[1] != null) && (_Icons[1] != System.String.Empty))
    			{
					
					if (_IsWizardChild)
					{
 						 
						string sAppName = _Icons[0]+"_Setup";
 			 			Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(sAppName,_Icons[1]);
						udGroupBox0_wca_Table_ConversionUnit.AppClassName = sAppName;
      					udGroupBox0_wca_Table_ConversionUnit.AppFieldName = _Icons[1];
 						if (Param!=null)
 							Param.RegisterCallBacks((ListenerInterface)this.udGroupBox0_wca_Table_ConversionUnit);
					
					} else {
 					    
						Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(_Icons[0],_Icons[1]);
						udGroupBox0_wca_Table_ConversionUnit.AppClassName = _Icons[0];
						udGroupBox0_wca_Table_ConversionUnit.AppFieldName  = _Icons[1];
						if (Param!=null)
						Param.RegisterCallBacks((ListenerInterface)this.udGroupBox0_wca_Table_ConversionUnit); 

					}
     
				}
    			else if	((_NotVisuals[i] != "") && (_NotVisuals[i] != System.String.Empty) && (_NotVisuals[i] != null))
    			{
       				udGroupBox0_wca_Table_ConversionUnit.SetControlValue(null,_NotVisuals[i]);
     			}
       		}
			if(Param!=null)
			{
   				udGroupBox0_wca_Table_ConversionUnit.SetLongToolTipText(Param.LongTip);
    			udGroupBox0_wca_Table_ConversionUnit.SetShortTipText(Param.ShortTip);
			}

   			i++;
		}
		// Access rules are applied again after the rebinding.
		UpdateForUserLevel();
}   

/// <summary>
/// Removes each field control's listener from its parameter. The listener kind is chosen from the
/// slot's _NotVisuals entry the same way setComponentProp chose it: DefaultValue, Range, Min, Max,
/// or the plain callbacks for any other entry. The parameter is found from the control's stored
/// index and the field entry's names, so a field renamed by UpdateFieldCallBacks is unregistered
/// under its new name.
/// </summary>
public  override void UnRegisterCallBacks()
{
   McFieldProp field = null;
   string[ ] _NotVisuals =  {"GL_ConversionUnit_Label",""};
   int FieldIndex = -1;
   int i =0;

   	FieldIndex = this.udGroupBox0_wca_Conv_ConversionUnitLabel.getIndex();
            // A control whose index lies outside vFieldProp is skipped instead of throwing.
            if ((FieldIndex >= 0) && (FieldIndex < vFieldProp.Count))
                field = (McFieldProp)vFieldProp[FieldIndex];
            if (field != null)
            {
                BaseConfigParam Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(field.sAppClassName, field.sAppClassFieldName);
                if (Param != null)
                {
                    if (_NotVisuals[i] == "DefaultValue")
                        Param.UnRegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_Conv_ConversionUnitLabel);
                    else if (_NotVisuals[i] == "Range")
                        Param.UnRegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_Conv_ConversionUnitLabel);
                    else if (_NotVisuals[i] == "Min")
                        Param.UnRegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_Conv_ConversionUnitLabel);
                    else if (_NotVisuals[i] == "Max")
                        Param.UnRegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_Conv_ConversionUnitLabel);
                    else
                        Param.UnRegisterCallBacks((ListenerInterface)this.udGroupBox0_wca_Conv_ConversionUnitLabel);
                }
            }
   i++;
   FieldIndex = this.udGroupBox0_wca_Table_ConversionUnit.getIndex();
            if ((FieldIndex >= 0) && (FieldIndex < vFieldProp.Count))
                field = (McFieldProp)vFieldProp[FieldIndex];
            if (field != null)
            {
                BaseConfigParam Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(field.sAppClassName, field.sAppClassFieldName);
                if (Param != null)
                {
                    if (_NotVisuals[i] == "DefaultValue")
                        Param.UnRegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_Table_ConversionUnit);
                    else if (_NotVisuals[i] == "Range")
                      Param.UnRegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_Table_ConversionUnit);
                    else if (_NotVisuals[i] == "Min")
                        Param.UnRegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_Table_ConversionUnit);
                    else if (_NotVisuals[i] == "Max")
                        Param.UnRegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_Table_ConversionUnit);
                    else
                        Param.UnRegisterCallBacks((ListenerInterface)this.udGroupBox0_wca_Table_ConversionUnit);
                }
            }
            i++;
}

/// <summary>
/// Applies access rules to each field control from its parameter and its field entry. An
/// inaccessible parameter on an enabled field makes the control read-only and shows it as Locked. A
/// disabled field is made read-only. Otherwise the control is writable, editable only if the
/// parameter is enabled, and shows the parameter's ValueType. Example: IsAccessible false and
/// bEnabled true → SetReadOnly(true) and eValueType.Locked.
/// </summary>
public  override void UpdateForUserLevel()
{
 	McFieldProp field = null;    
	int FieldIndex = -1;
	FieldIndex = this.udGroupBox0_wca_Conv_ConversionUnitLabel.getIndex();
            if ((FieldIndex >= 0) && (FieldIndex < vFieldProp.Count))
                field = (McFieldProp)vFieldProp[FieldIndex];
            if (field != null)
            {
                BaseConfigParam Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(field.sAppClassName, field.sAppClassFieldName);
                
            	if (Param != null)
            	{
				if (!Param.IsAccessible && field.bEnabled)
				{
				 		 udGroupBox0_wca_Conv_ConversionUnitLabel.SetReadOnly(true);
    					 udGroupBox0_wca_Conv_ConversionUnitLabel.SetValueType(BaseConfigParam.eValueType.Locked);
            	} else if(!field.bEnabled)
         		   		udGroupBox0_wca_Conv_ConversionUnitLabel.SetReadOnly(true);
         		else           				
           		{
           			      udGroupBox0_wca_Conv_ConversionUnitLabel.SetReadOnly(false);

					if (!Param.IsEnabled)
						udGroupBox0_wca_Conv_ConversionUnitLabel.SetEditable(false);
					else
						udGroupBox0_wca_Conv_ConversionUnitLabel.SetEditable(true);
							
					udGroupBox0_wca_Conv_ConversionUnitLabel.SetValueType(Param.ValueType);	
				}
            	} 
         }


	FieldIndex = this.udGroupBox0_wca_Table_ConversionUnit.getIndex();
            if ((FieldIndex >= 0) && (FieldIndex < vFieldProp.Count))
                field = (McFieldProp)vFieldProp[FieldIndex];

            if (field != null)
            {
                BaseConfigParam Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(field.sAppClassName, field.sAppClassFieldName);
                if (Param != null)
            	{
                    if (!Param.IsAccessible && field.bEnabled)
        			{
                                udGroupBox0_wca_Table_ConversionUnit.SetReadOnly(true);
                                udGroupBox0_wca_Table_ConversionUnit.SetValueType(BaseConfigParam.eValueType.Locked);
                        // These returns end the method early; the table is the last slot, so
                        // nothing after them is skipped.
                        return;
            	} 
                    if (!field.bEnabled)
                    {
                        udGroupBox0_wca_Table_ConversionUnit.SetReadOnly(true);
                        return;
                    }
                    else
                    {
           		udGroupBox0_wca_Table_ConversionUnit.SetReadOnly(false);

					if (!Param.IsEnabled)
						udGroupBox0_wca_Table_ConversionUnit.SetEditable(false);
					else
						udGroupBox0_wca_Table_ConversionUnit.SetEditable(true);
			
					udGroupBox0_wca_Table_ConversionUnit.SetValueType(Param.ValueType);
				   }
				}
            } 
}

/// <summary>
/// Shows the image of the first slot whose parameter resolves, the label before the table, and
/// inFocusSet stops the table from replacing it. Example: if the label's parameter is not found,
/// the table's image is shown instead.
/// </summary>
private void  SetInitialFocus()
{
    bool inFocusSet = false;
    
    McFieldProp field = null;    
	int FieldIndex = -1;
	FieldIndex = this.udGroupBox0_wca_Conv_ConversionUnitLabel.getIndex();
            if ((FieldIndex >= 0) && (FieldIndex < vFieldProp.Count))
                field = (McFieldProp)vFieldProp[FieldIndex];
            if (field != null)
            {
                BaseConfigParam Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(field.sAppClassName, field.sAppClassFieldName);
                if (Param != null && !inFocusSet)
                {
                    DrawImageInScreen(Param);
                    inFocusSet = true;
                }
            }

	FieldIndex = this.udGroupBox0_wca_Table_ConversionUnit.getIndex();
            if ((FieldIndex >= 0) && (FieldIndex < vFieldProp.Count))
                field = (McFieldProp)vFieldProp[FieldIndex];
            if (field != null)
            {
                BaseConfigParam Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(field.sAppClassName, field.sAppClassFieldName);
                if (Param != null && !inFocusSet)
                {
                    DrawImageInScreen(Param);
                    inFocusSet = true;
                }
            }
}
/// <summary>
/// Gets an image for Param from the UserDTMConversion object returned by GetUserDTMConversion,
/// passing the image folder in path. The result goes into parameterImage, which Init set to stretch
/// it over the 155×280 box sized in AddPanels.
/// </summary>
private void DrawImageInScreen(BaseVar Param)
{
    string sParamClassName = string.Empty;
    Bitmap bmp = null;
    UserDTMConversion objUser = UserDTMConversion.GetUserDTMConversion();
    bmp = objUser.DrawImageInScreen(Param, path);
    parameterImage.Image = bmp;
    
}
public void DummyFunction()
{
}
}
}
