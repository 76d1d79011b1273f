/*
 * Builds a panel with a group box of three label and value rows and a picture strip on the right,
 * then ties the rows to configuration fields held by the window parent. The constructor creates
 * and nests the controls. Init then binds them: setComponentProp resolves the first row's name,
 * and the other two rows attach to that same field through default-value and range callbacks.
 * Every row's vFieldProp index comes from setApp, and the focus handlers, UpdateForUserLevel,
 * DetectInvalidParams and UnRegisterCallBacks all look fields up through it. SetIsWizardChild must
 * come before Init, because binding reads _IsWizardChild. UpdateDisplayText unregisters and
 * rebinds, and UnInit detaches the panel from WizardComputations.
 */
#region Using directives

using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;
using IntWrapperBase = com.obdavio.dtmgen.DTMOm;

#endregion

namespace SELTEVAN
{
  /// <summary>
  /// Panel derived from UdBase. Its rows are always handled in the order Level_4mA,
  /// Level_4mADefault, Level_4mARange. Every per-row array in setComponentProp, setVisualProp,
  /// UpdateDisplayText and UnRegisterCallBacks is indexed by j in that order, so adding or
  /// reordering a row means changing all of those arrays and blocks together.
  /// </summary>
  public class ctrl_Level_4mA:UdBase 
  {
    #region Define Objects

    /// <summary>
    /// Group box holding the three rows. AddPanels moves it into parameterPanel and uses its height
    /// of 127 as the starting height of that panel.
    /// </summary>
    public gu_JPanel udGroupBox0 = null;

    /// <summary>
    /// Label for the first row. It spans x 16 to 155, left of the value controls.
    /// </summary>
    public gu_text udGroupBox0_st_wca_Level_4mA = null;
    /// <summary>
    /// Value control for the first row. It is the only row bound through a resolved name, and it
    /// listens with plain RegisterCallBacks.
    /// </summary>
    public ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified udGroupBox0_wca_Level_4mA = null;


    /// <summary>
    /// Label for the second row, at y 56.
    /// </summary>
    public gu_text udGroupBox0_st_wca_Level_4mADefault = null;
    /// <summary>
    /// Value control for the second row. It has no name of its own: it reuses the class and field
    /// resolved for the first row and listens with RegisterCallBacksForDefault.
    /// </summary>
    public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Level_4mADefault = null;


    /// <summary>
    /// Label for the third row, at y 82.
    /// </summary>
    public gu_text udGroupBox0_st_wca_Level_4mARange = null;
    /// <summary>
    /// Value control for the third row. It is bound like the second row, but through
    /// RegisterCallBacksForRange.
    /// </summary>
    public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Level_4mARange = null;



    /// <summary>
    /// Picture box in the right strip. DrawImageInScreen replaces its image whenever a row's field
    /// is drawn.
    /// </summary>
    public gu_ParameterImage parameterImage=null;
    /// <summary>
    /// Side-bar button list. Init gives it an empty list, isMandFilled sets its button state and
    /// makeAllViewOnly switches it to view-only.
    /// </summary>
    public gu_vertGroupButtonList VertGroupButtonList=null;
    /// <summary>
    /// Right-hand strip, docked right by AddPanels, holding verticalPanel and parameterImage.
    /// </summary>
    public Panel imagePanel = null;
    /// <summary>
    /// Scrollable area docked to fill the rest of the panel. It holds udGroupBox0.
    /// </summary>
    public Panel parameterPanel = null;
    /// <summary>
    /// Five pixel wide strip docked to the left edge of imagePanel. Init colours it with the
    /// separator colour.
    /// </summary>
    public Panel verticalPanel = null;
    /// <summary>
    /// Sender of the last click accepted by processButtonClick, kept here so the thread it starts
    /// can reach it.
    /// </summary>
    private object btnObj = null;
    /// <summary>
    /// Image folder. Init sets it to the installed path plus "/Images/", and both setComponentProp
    /// and DrawImageInScreen read it, so it must be set before either runs.
    /// </summary>
    private string path = string.Empty;
    /// <summary>
    /// Parent panel set through setPanelParent. When it is non-null it receives the results of
    /// DetectInvalidParams and the calls forwarded by HandleInvalidValue.
    /// </summary>
    public gu_JPanel panelParent = null;
    /// <summary>
    /// Set through SetIsWizardChild. When true, field lookups use the resolved class name plus
    /// "_Setup", and invalid-value state is passed on to panelParent.
    /// </summary>
    private bool _IsWizardChild = false;
    #endregion DefineObjects
    #region set Propert Region

    //  START_OF_SET_CODE

    public ctrl_Level_4mA()
    {
      // Creates every control at construction, so later methods can use the fields without null
      // checks.
      gmodInit();
    }

    /// <summary>
    /// Creates the controls at their design-time bounds, then lets AddPanels rebuild the nesting.
    /// The group box and SetSize must come before AddPanels, because it reads udGroupBox0.Height
    /// and this.Height.
    /// </summary>
    private void gmodInit ()
     {

      // General

      // udGroupBox0
      udGroupBox0 = new gu_JPanel();
      // A size of 415 by 127 sets the parameter area, and AddPanels copies the 127 height into
      // parameterPanel.
      udGroupBox0.SetBounds(0, 0, 415, 127);
      udGroupBox0.setBorder("4mA level");

      // Temporary parent only. AddPanels clears this.Controls and re-hosts the box inside
      // parameterPanel.
      this.Controls.Add(udGroupBox0);

	  
      udGroupBox0_st_wca_Level_4mA=new gu_text();
      udGroupBox0_st_wca_Level_4mA.SetBounds(16,21,139,16);
      udGroupBox0.Controls.Add(udGroupBox0_st_wca_Level_4mA);
      // Placeholder text. setComponentProp and UpdateDisplayText replace Text with
      // GlobalHashTable.GetString of the label's StringId.
      udGroupBox0_st_wca_Level_4mA.Text = "PL_4mA_Setting";


      // attribute udGroupBox0_wca_Level_4mA
      udGroupBox0_wca_Level_4mA=new ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified();
      // setComponentProp later moves x from 157 to 185. With its width of 180, the control then
      // spans 185 to 365 inside the 415 wide box.
      udGroupBox0_wca_Level_4mA.SetBounds(157,21,180,32);
      udGroupBox0_wca_Level_4mA.setDomain("d_String",256);

      udGroupBox0.Controls.Add(udGroupBox0_wca_Level_4mA);


      // The second row's label sits 35 pixels below the first, because the first row's control is
      // 32 high.
      udGroupBox0_st_wca_Level_4mADefault=new gu_text();
      udGroupBox0_st_wca_Level_4mADefault.SetBounds(16,56,139,16);
      udGroupBox0.Controls.Add(udGroupBox0_st_wca_Level_4mADefault);
      udGroupBox0_st_wca_Level_4mADefault.Text = "MISC_Default_Value";


      // attribute udGroupBox0_wca_Level_4mADefault
      udGroupBox0_wca_Level_4mADefault=new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
      // Once setComponentProp places this control at x 185, its 200 pixel width ends at 385, still
      // inside the box.
      udGroupBox0_wca_Level_4mADefault.SetBounds(157,56,200,23);
      udGroupBox0_wca_Level_4mADefault.setDomain("d_String",256);

      udGroupBox0.Controls.Add(udGroupBox0_wca_Level_4mADefault);


      // The third row starts at y 82, three pixels below the bottom of the second row's 23 pixel
      // control (56 + 23 = 79).
      udGroupBox0_st_wca_Level_4mARange=new gu_text();
      udGroupBox0_st_wca_Level_4mARange.SetBounds(16,82,139,16);
      udGroupBox0.Controls.Add(udGroupBox0_st_wca_Level_4mARange);
      udGroupBox0_st_wca_Level_4mARange.Text = "MISC_Range";


      // attribute udGroupBox0_wca_Level_4mARange
      udGroupBox0_wca_Level_4mARange=new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
      // Same size as the default-value control, so the two lower rows line up.
      udGroupBox0_wca_Level_4mARange.SetBounds(157,82,200,23);
      udGroupBox0_wca_Level_4mARange.setDomain("d_String",256);

      udGroupBox0.Controls.Add(udGroupBox0_wca_Level_4mARange);





      // parameterImage
      parameterImage=new gu_ParameterImage();
      // These bounds are temporary. AddPanels places the picture at (5,0) inside imagePanel with
      // the same 155 by 280 size.
      parameterImage.SetBounds(5,127,155,280);

       // Add the Button class
      VertGroupButtonList=new gu_vertGroupButtonList();
      
   
      // Created with a temporary position. AddPanels moves it to (420,0) and docks it right.
      imagePanel = new Panel();
	  
      // The y of 687 only lasts until AddPanels runs.
      imagePanel.SetBounds(420, 687, 160, 280);
      this.Controls.Add(imagePanel);
      parameterPanel = new Panel();
      // The height of 1 is a placeholder. AddPanels sets it to udGroupBox0's height, and Fill
      // docking then resizes it.
      parameterPanel.SetBounds(5, 687, 415, 1);
      this.Controls.Add(parameterPanel);
	
      // Not added to this.Controls here; AddPanels puts it inside imagePanel.
      verticalPanel = new Panel();
		 
      verticalPanel.SetBounds(0, 407, 5, 280);
	 
      // A width of 586 fits the 415 wide parameter area plus the 160 wide strip that starts at x
      // 420 (420 + 160 = 580).
      SetSize(586,  968);
    
      // Must follow SetSize, because AddPanels sizes imagePanel and verticalPanel from the current
      // Height.
      AddPanels();
   }
    /// <summary>
    /// Re-applies the bounds and size used in gmodInit without creating controls, so it can only
    /// run after the constructor has filled the fields.
    /// </summary>
    public void defaultSettings() 
    {
      // General

	  
      // udGroupBox0
      udGroupBox0.SetBounds(0, 0, 415, 127);
      udGroupBox0.setBorder("4mA level");

      // Adding udGroupBox0 to this.Controls takes it out of parameterPanel, because a Windows
      // Forms control has only one parent.
      this.Controls.Add(udGroupBox0);


      // udGroupBox0.udGroupBox0_st_wca_Level_4mA
      udGroupBox0_st_wca_Level_4mA.SetBounds(16,21,139,16);




      // udGroupBox0.udGroupBox0_wca_Level_4mA
      udGroupBox0_wca_Level_4mA.SetBounds(157,21,180,32);



      // udGroupBox0.udGroupBox0_st_wca_Level_4mADefault
      udGroupBox0_st_wca_Level_4mADefault.SetBounds(16,56,139,16);




      // udGroupBox0.udGroupBox0_wca_Level_4mADefault
      udGroupBox0_wca_Level_4mADefault.SetBounds(157,56,200,23);



      // udGroupBox0.udGroupBox0_st_wca_Level_4mARange
      udGroupBox0_st_wca_Level_4mARange.SetBounds(16,82,139,16);




      // udGroupBox0.udGroupBox0_wca_Level_4mARange
      udGroupBox0_wca_Level_4mARange.SetBounds(157,82,200,23);




      // parameterImage
      parameterImage.SetBounds(5,127,155,280);




      // imagePanel
      imagePanel.SetBounds(420,687,160,280);





      // parameterPanel
      parameterPanel.SetBounds(5,687,415,1);



     
 
	   // verticalPanel
      verticalPanel.SetBounds(0, 407, 5, 280);
	 

      // Same 586 by 968 size as gmodInit.
      SetSize(586,  968);
    }

    

    /// <summary>
    /// Builds the final nesting: this panel holds imagePanel and parameterPanel, imagePanel holds
    /// verticalPanel and parameterImage, and parameterPanel holds udGroupBox0. Locations and sizes
    /// are set first, and the Dock settings at the end then decide the layout when the panel
    /// resizes.
    /// </summary>
    public void AddPanels()
    {
      // Removes everything added earlier, including udGroupBox0 from gmodInit, so this level ends
      // up with only the two panels.
      this.Controls.Clear();

      this.Controls.Add( imagePanel );
	  
      this.Controls.Add( parameterPanel );

      //set the panel values according to the size of the group box
      parameterPanel.Location = new Point(2,0);
      // With the group box 127 high, the panel starts at 415 by 127 before Fill docking resizes
      // it.
      parameterPanel.Size = new Size(415, udGroupBox0.Height);
	  
      imagePanel.Location = new Point(420, 0);
      // Uses the panel height at call time, which is 968 after gmodInit's SetSize.
      imagePanel.Size = new Size(160, Height);
	  

      // Places the picture just right of the 5 pixel verticalPanel.
      parameterImage.Location = new Point(5,0);
      parameterImage.Size = new Size(155, 280);
	  

      verticalPanel.Location = new Point(0,0);
      // Full height, so the separator spans the whole strip.
      verticalPanel.Size = new Size(5, Height);

      imagePanel.Controls.Add(verticalPanel);
      imagePanel.Controls.Add(parameterImage);      

      
      
	  
      // The rows now scroll together with parameterPanel.
      parameterPanel.Controls.Add(udGroupBox0);

	  
      // Fill takes the space left over after imagePanel is docked right with its 160 pixel width.
      parameterPanel.Dock = DockStyle.Fill;
      // Keeps the picture strip at the right edge when the panel is resized.
      imagePanel.Dock = DockStyle.Right;
      verticalPanel.Dock = DockStyle.Left;
      // AutoScroll lets the user reach the rows when the panel is shorter than the group box.
      parameterPanel.AutoScroll = true;
	  
    }

    /// <summary>
    /// Stores the flag and passes it to the three value controls. It only affects binding if it
    /// runs before Init, because setComponentProp reads _IsWizardChild when it builds the class
    /// name.
    /// </summary>
    public void SetIsWizardChild(bool wizardChild)
    {
      _IsWizardChild = wizardChild;
      udGroupBox0_wca_Level_4mA.SetIsWizardChild(wizardChild);
      udGroupBox0_wca_Level_4mADefault.SetIsWizardChild(wizardChild);
      udGroupBox0_wca_Level_4mARange.SetIsWizardChild(wizardChild); 
    }

      // END_OF_SET_CODE
#endregion

    public override bool checkMandatory()
    {
      // Hands the mandatory check to the panel parent when there is one, otherwise to the window
      // parent. This class keeps no mandatory state of its own.
      if(getPanelParent() != null) 
        return getPanelParent().checkMandatory();
      else
        return getWindowParent().checkMandatory(); 
    }

    /// <summary>
    /// Always reports the panel as filled, after setting the side-bar buttons' state to true.
    /// </summary>
    public bool isMandFilled()
    {
       VertGroupButtonList.setButtonState(true);
       return true;
    }
    /// <summary>
    /// Moves one control's callback registration from its current field to newFieldName in the same
    /// application class. index counts every child of udGroupBox0, including labels and icon
    /// picture boxes, so it must point at a value control, or the cast to McIntComponent fails.
    /// attrType picks the callback kind: "DefaultValue", "Range", "Min", "Max", or anything else
    /// for the plain kind.
    /// </summary>
    public override void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
    {
      //unregister the old field, and reregister for new Field.
      McFieldProp mcFieldProp = (McFieldProp)vFieldProp[((McIntComponent)udGroupBox0.Controls[index]).getIndex()];
      // The McFieldProp entry holds the class and field names the control is bound to. A null
      // entry skips both the unregister and the re-register.
      if(mcFieldProp != null)
      {
        //unregister
        IntWrapperBase.BaseConfigParam uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
        if(uFieldRow != null)
        {
          // Uses the same attrType switch as the registration further down, so both sides work on
          // the same callback kind.
          if(attrType == "DefaultValue")
            uFieldRow.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
          else if(attrType == "Range")
            uFieldRow.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
          else if(attrType == "Min")
            uFieldRow.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
          else if(attrType == "Max")
            uFieldRow.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);      
          else
            uFieldRow.UnRegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);            
        }
        
        //get the monitor for this, and add it in
        IntWrapperBase.BaseConfigParam uFieldRow2 = (IntWrapperBase.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, newFieldName);
        // The new field is looked up under the same sAppClassName; only the field name changes.
        if(uFieldRow2 != null)
        {
          if(attrType == "DefaultValue")
            uFieldRow2.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
          else if(attrType == "Range")
            uFieldRow2.RegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
          else if(attrType == "Min")
            uFieldRow2.RegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
          else if(attrType == "Max")
            uFieldRow2.RegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);      
          else
          {
            // Only the plain kind redraws the picture for the new field. The other kinds leave the
            // current image in place.
            uFieldRow2.RegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]); 
            DrawImageInScreen(uFieldRow2);    
          }      
        }
        // Stored even when the new field was not found, so later lookups from the focus handlers
        // and UnRegisterCallBacks use newFieldName.
        mcFieldProp.sAppClassFieldName = newFieldName;
      }
    }

    #region overrideFunctions


    /// <summary>
    /// Binds the panel to its window and its configuration data. The parent is set first, because
    /// the colours and the image path are read from it. Next the child controls are initialised,
    /// then setComponentProp loads the bitmaps from path and assigns the vFieldProp indices.
    /// DetectInvalidParams, UpdateForUserLevel and SetInitialFocus read those indices, so they run
    /// afterwards. WizardComputations is attached last and detached again in UnInit.
    /// </summary>
    public  override void Init(McIntParent Parent, string ScreenTitle) // Initialize the variables
    {
      setWindowParent(Parent);

      // The help keyword set in setComponentProp reads this title, so it is stored before
      // setComponentProp runs.
      _ScreenTitle = ScreenTitle;
      // Each colour comes from the OEM customisation object of the parent's main DTM object. The
      // casts throw if the parent is not a WinBase.
      verticalPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
      BackColor=((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
      ForeColor =((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor; 
      imagePanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
      parameterPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;

      // Example: an installed path of C:\App gives C:\App/Images/, from which setComponentProp
      // then loads default_value.bmp, range.bmp, from_13px.bmp and to_13px.bmp.
      path = ((WinBase)this.getWindowParent()).DTMInstalledPath;
      path += "/Images/";
      parameterImage.BorderStyle = BorderStyle.None;
      // CenterImage shows the bitmap unscaled in the middle of the 155 by 280 box.
      parameterImage.SizeMode = PictureBoxSizeMode.CenterImage;

      // The value controls get their parent before setComponentProp configures them.
      udGroupBox0_wca_Level_4mA.Init(Parent);
      udGroupBox0_wca_Level_4mADefault.Init(Parent);
      udGroupBox0_wca_Level_4mARange.Init(Parent);

      // Must come before the calls below, because they look rows up by the indices it assigns.
      setComponentProp();
      setVisualProp();  
      addValidListeners();
      ArrayList strArray = new ArrayList();
      // An empty list gives this panel no group buttons in the side bar.
      VertGroupButtonList.Init(Parent,strArray);
      // Lets the button list call back into this panel.
      VertGroupButtonList.setButPanelParent(this);
     
      // Has an effect only for wizard children; it reports the first invalid row to panelParent.
      DetectInvalidParams();
      // Sets each row's read-only and value-type state from its freshly bound field.
      UpdateForUserLevel();
      SetInitialFocus();

      // The WizardComputations object registers this panel. UnInit makes the matching UnInit call.
      WizardComputations wizardComp = (WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
      wizardComp.Init(this);
    }

    /// <summary>
    /// Detaches from WizardComputations while a window parent is still set; without one, the call
    /// is skipped.
    /// </summary>
    public override void UnInit()
    {
      McIntParent window = getWindowParent();
      if(window != null)
      {
        WizardComputations wizardComp = (WizardComputations)((WinBase)window).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
        wizardComp.UnInit(this);
      }
    }

    /// <summary>
    /// For a wizard child, checks the three rows in order and tells panelParent whether any bound
    /// field holds an invalid value. A row counts as invalid when its field is a RangeConfigParam
    /// or ListConfigParam whose ValueType is Invalid or OutOfRange. The first such row calls
    /// HandleInvalidValue(true) and returns at once. Only when all three rows pass is
    /// HandleInvalidValue(false) sent. Other parameter types are never flagged, and without the
    /// wizard flag nothing is reported.
    /// </summary>
    public void DetectInvalidParams()
    {
      if(_IsWizardChild)
      {
            McFieldProp mcFieldProp = null;
        int index = -1;

        //Level 4mA:
        index = udGroupBox0_wca_Level_4mA.getIndex();
        // The bounds check stops a getIndex value outside vFieldProp from throwing.
        if(index < vFieldProp.Count && index >= 0)
            mcFieldProp = (McFieldProp)vFieldProp[index];

        if(mcFieldProp != null)
        {
          IntWrapperBase.BaseConfigParam uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
          if(uFieldRow != null)
          {
            // Range and list parameters each carry their own ValueType, so the field is cast to
            // the concrete type before the test.
            if(uFieldRow.GetParamType() == IntWrapperBase.BaseVar.ParamType.RangeConfigParam && 
              (((IntWrapperBase.RangeConfigParam)uFieldRow).ValueType == IntWrapperBase.BaseConfigParam.eValueType.Invalid || ((IntWrapperBase.RangeConfigParam)uFieldRow).ValueType == IntWrapperBase.BaseConfigParam.eValueType.OutOfRange))
            {
              if(panelParent != null)
                panelParent.HandleInvalidValue(true);

              // Returning here leaves the remaining rows unchecked; one invalid row is enough for
              // the true report.
              return; 
            }
            else if(uFieldRow.GetParamType() == IntWrapperBase.BaseVar.ParamType.ListConfigParam && 
              (((IntWrapperBase.ListConfigParam)uFieldRow).ValueType == IntWrapperBase.BaseConfigParam.eValueType.Invalid || ((IntWrapperBase.ListConfigParam)uFieldRow).ValueType == IntWrapperBase.BaseConfigParam.eValueType.OutOfRange))
            {
              if(panelParent != null)
                panelParent.HandleInvalidValue(true);

              return; 
            }

          }
        }

        //Default
        index = udGroupBox0_wca_Level_4mADefault.getIndex();
        // Same bounds check for the second row.
        if(index < vFieldProp.Count && index >= 0)
            mcFieldProp = (McFieldProp)vFieldProp[index];

        if(mcFieldProp != null)
        {
          IntWrapperBase.BaseConfigParam uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
          if(uFieldRow != null)
          {
            if(uFieldRow.GetParamType() == IntWrapperBase.BaseVar.ParamType.RangeConfigParam && 
              (((IntWrapperBase.RangeConfigParam)uFieldRow).ValueType == IntWrapperBase.BaseConfigParam.eValueType.Invalid || ((IntWrapperBase.RangeConfigParam)uFieldRow).ValueType == IntWrapperBase.BaseConfigParam.eValueType.OutOfRange))
            {
              if(panelParent != null)
                panelParent.HandleInvalidValue(true);

              return; 
            }
            else if(uFieldRow.GetParamType() == IntWrapperBase.BaseVar.ParamType.ListConfigParam && 
              (((IntWrapperBase.ListConfigParam)uFieldRow).ValueType == IntWrapperBase.BaseConfigParam.eValueType.Invalid || ((IntWrapperBase.ListConfigParam)uFieldRow).ValueType == IntWrapperBase.BaseConfigParam.eValueType.OutOfRange))
            {
              if(panelParent != null)
                panelParent.HandleInvalidValue(true);

              return; 
            }

          }
        }

        //Range
        index = udGroupBox0_wca_Level_4mARange.getIndex();
        // Same bounds check for the third row.
        if(index < vFieldProp.Count && index >= 0)
            mcFieldProp = (McFieldProp)vFieldProp[index];

        if(mcFieldProp != null)
        {
          IntWrapperBase.BaseConfigParam uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
          if(uFieldRow != null)
          {
            if(uFieldRow.GetParamType() == IntWrapperBase.BaseVar.ParamType.RangeConfigParam && 
              (((IntWrapperBase.RangeConfigParam)uFieldRow).ValueType == IntWrapperBase.BaseConfigParam.eValueType.Invalid || ((IntWrapperBase.RangeConfigParam)uFieldRow).ValueType == IntWrapperBase.BaseConfigParam.eValueType.OutOfRange))
            {
              if(panelParent != null)
                panelParent.HandleInvalidValue(true);

              return; 
            }
            else if(uFieldRow.GetParamType() == IntWrapperBase.BaseVar.ParamType.ListConfigParam && 
              (((IntWrapperBase.ListConfigParam)uFieldRow).ValueType == IntWrapperBase.BaseConfigParam.eValueType.Invalid || ((IntWrapperBase.ListConfigParam)uFieldRow).ValueType == IntWrapperBase.BaseConfigParam.eValueType.OutOfRange))
            {
              if(panelParent != null)
                panelParent.HandleInvalidValue(true);

              return; 
            }

          }
        }

        // Reached only when none of the three rows returned early.
        if(panelParent != null)
          panelParent.HandleInvalidValue(false);

      }

    }
	/// <summary>
	/// Shows or hides each row through the window's setVisibility. The label shift to x 38 with
	/// width 100 applies only to rows whose mand entry is "Min" or "Max". With mand = {"",
	/// "DefaultValue", "Range"}, none of the three rows takes it.
	/// </summary>
	public override void setVisualProp()
		{

			// Must stay in step with the mand arrays in setComponentProp, UpdateDisplayText and
			// UnRegisterCallBacks.
			string[] mand=new string[]{"","DefaultValue","Range"};
			int j=0;

      ((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_Level_4mA, udGroupBox0_st_wca_Level_4mA);
			if (mand[j]=="Min" || mand[j]=="Max")
			{
				udGroupBox0_st_wca_Level_4mA.Left=38;
				udGroupBox0_st_wca_Level_4mA.Width=100;
			}
			// Advances to the next row's mand entry before that row's block.
			j++;

      ((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_Level_4mADefault, udGroupBox0_st_wca_Level_4mADefault);
			if (mand[j]=="Min" || mand[j]=="Max")
			{
				udGroupBox0_st_wca_Level_4mADefault.Left=38;
				udGroupBox0_st_wca_Level_4mADefault.Width=100;
			}
			j++;

      ((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_Level_4mARange, udGroupBox0_st_wca_Level_4mARange);
			if (mand[j]=="Min" || mand[j]=="Max")
			{
				udGroupBox0_st_wca_Level_4mARange.Left=38;
				udGroupBox0_st_wca_Level_4mARange.Width=100;
			}
			j++;


      // END_SETVP_CODE
		}

		
		/// <summary>
		/// Binds each row to configuration data and styles it, one block per row in array order.
		/// mand decides how. An empty entry resolves names[j] and registers plain callbacks.
		/// "DefaultValue", "Range", "Min" and "Max" reuse resolvedName from an earlier row, add a
		/// 15 by 15 icon left of the row and register the matching callback kind. Each bound row
		/// gets its vFieldProp index from setApp. Example: row 1 has mand "DefaultValue", so it
		/// takes row 0's class and field and uses RegisterCallBacksForDefault.
		/// </summary>
		public void setComponentProp() 
		{

      // The four bitmaps are loaded from path on every call, so Init must set path first. A
      // missing file makes the Bitmap constructor throw.
      Bitmap def_img=new Bitmap(path+"default_value.bmp");
		  Bitmap res_img=new Bitmap(path+"range.bmp");
		  Bitmap min_img=new Bitmap(path+"from_13px.bmp");
		  Bitmap max_img=new Bitmap(path+"to_13px.bmp");
      int j=0;

      // Only the first entry is ever resolved. Rows 1 and 2 take the "DefaultValue" and "Range"
      // branches, which read resolvedName instead, so their "::" entries are not used.
      string[] names=new string[]{"ConfigData::Level_4mA","::","::"};

      // Row 0 gets the plain binding, row 1 the default-value binding and row 2 the range binding.
      string[] mand=new string[]{"","DefaultValue","Range"};

      // Per-row flags for setApp: read-only, visible, editable and enabled. Since every read-only
      // flag is false, no label gets the "*" suffix. Since every editable flag is true, each row
      // ends with SetReadOnly(false).
      bool[] b_ro={false,false,false};
      bool[] b_vis={true,true,true};
      bool[] b_ed={true,true,true};
      bool[] b_en={true,true,true};
      // Access string per row, passed to setApp together with the window's current mode,
      // nCurrMode.
      string[] access = new string[] {"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;","MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;","MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"};


      j=0;
			// Stays null until the first row resolves names[0]. The later rows depend on that
			// result, so the first row must keep mand "".
			string[] resolvedName = null;
      //General
      

      // wca: Level_4mA
      udGroupBox0_wca_Level_4mA.Left=185;
      ((gu_JPanel)udGroupBox0_wca_Level_4mA).setWindowParent(this.getWindowParent());
      udGroupBox0_wca_Level_4mA.setPanelParent(this);

      // Replaces the placeholder label text with GlobalHashTable's string for the label's
      // StringId.
      udGroupBox0_st_wca_Level_4mA.Text=GlobalHashTable.GetString(udGroupBox0_st_wca_Level_4mA.StringId);

			// static picture
			IntWrapperBase.BaseConfigParam uFieldRow=null;
			// Row 0 has mand "", so none of the four icon branches runs, and the final else branch
			// resolves the name.
			if(mand[j] == "DefaultValue")
      {
        PictureBox pl = new PictureBox();
        // The default-value icon sits at x 4, level with the row's top edge.
        pl.SetBounds( 4 , udGroupBox0_wca_Level_4mA.Top, 15, 15);
        udGroupBox0.Controls.Add(pl);
        pl.Image = def_img;

        if(resolvedName != null)
        {
          String appClassName = "";
          // Wizard children bind to the "_Setup" form of the class; a class named X is looked up
          // as X_Setup.
          if(_IsWizardChild)
            appClassName = resolvedName[0]+"_Setup";
          else
            appClassName = resolvedName[0];

          uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appClassName, resolvedName[1]);
          if(uFieldRow != null)
          {
            // setApp returns the row's position in vFieldProp. The focus handlers,
            // UpdateForUserLevel and UnRegisterCallBacks all find the row's field names through
            // that position.
            udGroupBox0_wca_Level_4mA.setIndex(setApp(appClassName,resolvedName[1],b_ro[j],
            b_vis[j],b_ed[j],b_en[j],access[j],((WinBase)getWindowParent()).nCurrMode,uFieldRow));
            uFieldRow.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Level_4mA);
          }
        }
        // Icon rows keep the static-text font, while the plain row further down switches to the
        // parameter font.
        this.udGroupBox0_st_wca_Level_4mA.Font = new Font(STATIC_TEXT_FONTFAMILY, STATIC_TEXT_FONTSIZE, STATIC_TEXT_FONTSTYLE); 
		  }
		  else if(mand[j] == "Range")
      {
        PictureBox pl = new PictureBox();
        pl.SetBounds( 4 , udGroupBox0_wca_Level_4mA.Top, 15, 15);
        udGroupBox0.Controls.Add(pl);
        pl.Image = res_img;

        if(resolvedName != null)
        {
          String appClassName = "";
          if(_IsWizardChild)
            appClassName = resolvedName[0]+"_Setup";
          else
            appClassName = resolvedName[0];

          uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appClassName, resolvedName[1]);
          if(uFieldRow != null)
          {
            udGroupBox0_wca_Level_4mA.setIndex(setApp(appClassName,resolvedName[1],
            b_ro[j],b_vis[j],b_ed[j],b_en[j],access[j],
            ((WinBase)getWindowParent()).nCurrMode,uFieldRow));
            uFieldRow.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Level_4mA);
          }
        }
          this.udGroupBox0_st_wca_Level_4mA.Font = new Font(STATIC_TEXT_FONTFAMILY, STATIC_TEXT_FONTSIZE, STATIC_TEXT_FONTSTYLE); 
		  }
		  else if(mand[j] == "Min")
      {
        PictureBox pl = new PictureBox();
        // Min and Max icons sit at x 19, right of the x 4 used by the default and range icons.
        // This matches the label shift to x 38 in setVisualProp.
        pl.SetBounds( 19 , udGroupBox0_wca_Level_4mA.Top, 15, 15);
        udGroupBox0.Controls.Add(pl);
        pl.Image = min_img;

        if(resolvedName != null)
        {          
          String appClassName = "";
          if(_IsWizardChild)
            appClassName = resolvedName[0]+"_Setup";
          else
            appClassName = resolvedName[0];

          uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appClassName, resolvedName[1]);
          if(uFieldRow != null)
          {
            udGroupBox0_wca_Level_4mA.setIndex(setApp(appClassName,resolvedName[1],
            b_ro[j],b_vis[j],b_ed[j],b_en[j],access[j],
            ((WinBase)getWindowParent()).nCurrMode,uFieldRow));
            uFieldRow.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Level_4mA);  
          }
        }
          this.udGroupBox0_st_wca_Level_4mA.Font = new Font(STATIC_TEXT_FONTFAMILY, STATIC_TEXT_FONTSIZE, STATIC_TEXT_FONTSTYLE); 
		  }
		  else if(mand[j] == "Max")
      {
        PictureBox pl = new PictureBox();
        pl.SetBounds( 19 , udGroupBox0_wca_Level_4mA.Top, 15, 15);
        udGroupBox0.Controls.Add(pl);
        pl.Image = max_img;
			
        if(resolvedName != null)
        {
          
          String appClassName = "";
          if(_IsWizardChild)
            appClassName = resolvedName[0]+"_Setup";
          else
            appClassName = resolvedName[0];

          uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appClassName, resolvedName[1]);
          if(uFieldRow != null)
          {
            udGroupBox0_wca_Level_4mA.setIndex(setApp(appClassName,resolvedName[1],
            b_ro[j],b_vis[j],b_ed[j],b_en[j],access[j],
            ((WinBase)getWindowParent()).nCurrMode,uFieldRow));
            uFieldRow.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Level_4mA);   
          }
        }
          this.udGroupBox0_st_wca_Level_4mA.Font = new Font(STATIC_TEXT_FONTFAMILY, STATIC_TEXT_FONTSIZE, STATIC_TEXT_FONTSTYLE); 
      }
		  else
		  {
        // Sets the window's help keyword from the screen title when the control is one of the
        // listed value-control types. Other types leave the keyword unchanged.
        if(udGroupBox0_wca_Level_4mA.thisType == "DTMTallSle" || udGroupBox0_wca_Level_4mA.thisType == "DTMSle_LongUnit" ||
           udGroupBox0_wca_Level_4mA.thisType == "DTMCombo" || udGroupBox0_wca_Level_4mA.thisType == "DTMComboLong" ||
           udGroupBox0_wca_Level_4mA.thisType == "DTMSle" || udGroupBox0_wca_Level_4mA.thisType == "DTMComboWithUnit" ||
           udGroupBox0_wca_Level_4mA.thisType == "DTMSle_Density" || udGroupBox0_wca_Level_4mA.thisType == "DTMSle_LongUnit" ||
           udGroupBox0_wca_Level_4mA.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Level_4mA.thisType == "DTMTallCombo" ||
           udGroupBox0_wca_Level_4mA.thisType == "DTMTallSle_LongUnit"
          )
          ((WinBase)getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));

        // Element 0 of the result is used as the class name and element 1 as the field name.
        resolvedName = Constants.resolve(names[j]);
        // "" and string.Empty are equal, so this condition means both parts are non-null and
        // non-empty.
        if(resolvedName[0] != "" && resolvedName[0] != null && resolvedName[0] != string.Empty && resolvedName[1] != "" && resolvedName[1] != null && resolvedName[1] != string.Empty )
        {
          String appClassName = "";
          if(_IsWizardChild)
            appClassName = resolvedName[0]+"_Setup";
          else
            appClassName = resolvedName[0];

          uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appClassName, resolvedName[1]);
          // The control keeps these names even if the field lookup above returned null.
          udGroupBox0_wca_Level_4mA.AppClassName = appClassName;
          udGroupBox0_wca_Level_4mA.AppFieldName = resolvedName[1];
          if(uFieldRow != null)
          {
            udGroupBox0_wca_Level_4mA.setIndex(setApp(appClassName,resolvedName[1],
            b_ro[j],b_vis[j],b_ed[j],b_en[j],access[j],
            ((WinBase)getWindowParent()).nCurrMode,uFieldRow));
            uFieldRow.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Level_4mA);
          }
          // The bound row's label switches from the static-text font to the parameter font.
          this.udGroupBox0_st_wca_Level_4mA.Font = new Font(PARAM_TEXT_FONTFAMILY, PARAM_TEXT_FONTSIZE, PARAM_TEXT_FONTSTYLE); 
          // resizing for number of rows
          this.udGroupBox0_st_wca_Level_4mA.Height = udGroupBox0_wca_Level_4mA.Height;
          // For this row's 180 pixel control, 2*180/3 gives 120. The multiplication happens before
          // the integer division.
          this.udGroupBox0_st_wca_Level_4mA.Width = 2*(udGroupBox0_wca_Level_4mA.Width)/3;
          // The height change applies only when the next row is a "Min" row; mand[1] is
          // "DefaultValue", so it is not taken. The j < mand.Length-1 test keeps mand[j+1] in
          // range for the last row.
          if(j < (mand.Length-1) && mand[j+1]=="Min")
          {
            if(udGroupBox0_wca_Level_4mA.thisType == "DTMTallSle" || udGroupBox0_wca_Level_4mA.thisType == "DTMSle_LongUnit")
              udGroupBox0_wca_Level_4mA.Height = 39;
            else
              udGroupBox0_wca_Level_4mA.Height = 22;
          }
        }
        else if (mand[j] != "" && mand[j] != string.Empty && mand[j] != null)
        {
          // When the name does not resolve but mand holds text, that text is pushed to the control
          // as its value, with a null first argument.
          udGroupBox0_wca_Level_4mA.SetControlValue( null, mand[j] );
        }
      }

      // Marks a read-only row by appending "*" to its label; b_ro[0] is false.
      if(b_ro[j] == true)
      {
        string temp = this.udGroupBox0_st_wca_Level_4mA.Text;
        string newText = temp + "*";
        this.udGroupBox0_st_wca_Level_4mA.Text = newText;
      }

      // Tooltips come from the bound field. uFieldRow is reset to null before each of the next
      // rows, so a row that is not bound does not inherit the previous row's tips.
      if(uFieldRow != null)
      {
        udGroupBox0_wca_Level_4mA.SetLongToolTipText(uFieldRow.LongTip);
        udGroupBox0_wca_Level_4mA.SetShortTipText(uFieldRow.ShortTip);
      }


      ((gu_JPanel)udGroupBox0_wca_Level_4mA).setWindowParent(this.getWindowParent());
      // Follows b_ed for now. UpdateForUserLevel, called later from Init, sets read-only again
      // from the field's access state.
      udGroupBox0_wca_Level_4mA.SetReadOnly(!(b_ed[j]));
        
      // Moves to the second row; every per-row array below is read with this j.
      j += 1;

      // wca: Level_4mADefault
      udGroupBox0_wca_Level_4mADefault.Left=185;
      ((gu_JPanel)udGroupBox0_wca_Level_4mADefault).setWindowParent(this.getWindowParent());
      udGroupBox0_wca_Level_4mADefault.setPanelParent(this);

      // Same label refresh as the first row.
      udGroupBox0_st_wca_Level_4mADefault.Text=GlobalHashTable.GetString(udGroupBox0_st_wca_Level_4mADefault.StringId);

			// static picture
			uFieldRow=null;
			// Row 1 has mand "DefaultValue". It gets an icon at (4, 56) and listens to the
			// default-value callbacks of the field resolved for row 0.
			if(mand[j] == "DefaultValue")
      {
        PictureBox pl = new PictureBox();
        pl.SetBounds( 4 , udGroupBox0_wca_Level_4mADefault.Top, 15, 15);
        udGroupBox0.Controls.Add(pl);
        pl.Image = def_img;

        // At this point it holds row 0's resolved name, so this row is bound to the same class and
        // field as the first row.
        if(resolvedName != null)
        {
          String appClassName = "";
          if(_IsWizardChild)
            appClassName = resolvedName[0]+"_Setup";
          else
            appClassName = resolvedName[0];

          uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appClassName, resolvedName[1]);
          if(uFieldRow != null)
          {
            // The row gets its own vFieldProp entry, even though it names the same field as row 0.
            udGroupBox0_wca_Level_4mADefault.setIndex(setApp(appClassName,resolvedName[1],
            b_ro[j],b_vis[j],b_ed[j],b_en[j],access[j],
            ((WinBase)getWindowParent()).nCurrMode,uFieldRow));
            // UnRegisterCallBacks later removes this registration with
            // UnRegisterCallBacksForDefault, chosen by the same mand entry.
            uFieldRow.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Level_4mADefault);
          }
        }
        // The label keeps its design-time 139 by 16 size, because only the plain branch resizes
        // labels.
        this.udGroupBox0_st_wca_Level_4mADefault.Font = new Font(STATIC_TEXT_FONTFAMILY, STATIC_TEXT_FONTSIZE, STATIC_TEXT_FONTSTYLE); 
		  }
		  else if(mand[j] == "Range")
      {
        PictureBox pl = new PictureBox();
        pl.SetBounds( 4 , udGroupBox0_wca_Level_4mADefault.Top, 15, 15);
        udGroupBox0.Controls.Add(pl);
        pl.Image = res_img;

        if(resolvedName != null)
        {
          String appClassName = "";
          if(_IsWizardChild)
            appClassName = resolvedName[0]+"_Setup";
          else
            appClassName = resolvedName[0];

          uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appClassName, resolvedName[1]);
          if(uFieldRow != null)
          {
            udGroupBox0_wca_Level_4mADefault.setIndex(setApp(appClassName,resolvedName[1],
            b_ro[j],b_vis[j],b_ed[j],b_en[j],access[j],
            ((WinBase)getWindowParent()).nCurrMode,uFieldRow));
            uFieldRow.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Level_4mADefault);
          }
        }
          this.udGroupBox0_st_wca_Level_4mADefault.Font = new Font(STATIC_TEXT_FONTFAMILY, STATIC_TEXT_FONTSIZE, STATIC_TEXT_FONTSTYLE); 
		  }
		  else if(mand[j] == "Min")
      {
        PictureBox pl = new PictureBox();
        pl.SetBounds( 19 , udGroupBox0_wca_Level_4mADefault.Top, 15, 15);
        udGroupBox0.Controls.Add(pl);
        pl.Image = min_img;

        if(resolvedName != null)
        {          
          String appClassName = "";
          if(_IsWizardChild)
            appClassName = resolvedName[0]+"_Setup";
          else
            appClassName = resolvedName[0];

          uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appClassName, resolvedName[1]);
          if(uFieldRow != null)
          {
            udGroupBox0_wca_Level_4mADefault.setIndex(setApp(appClassName,resolvedName[1],
            b_ro[j],b_vis[j],b_ed[j],b_en[j],access[j],
            ((WinBase)getWindowParent()).nCurrMode,uFieldRow));
            uFieldRow.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Level_4mADefault);  
          }
        }
          this.udGroupBox0_st_wca_Level_4mADefault.Font = new Font(STATIC_TEXT_FONTFAMILY, STATIC_TEXT_FONTSIZE, STATIC_TEXT_FONTSTYLE); 
		  }
		  else if(mand[j] == "Max")
      {
        PictureBox pl = new PictureBox();
        pl.SetBounds( 19 , udGroupBox0_wca_Level_4mADefault.Top, 15, 15);
        udGroupBox0.Controls.Add(pl);
        pl.Image = max_img;
			
        if(resolvedName != null)
        {
          
          String appClassName = "";
          if(_IsWizardChild)
            appClassName = resolvedName[0]+"_Setup";
          else
            appClassName = resolvedName[0];

          uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appClassName, resolvedName[1]);
          if(uFieldRow != null)
          {
            udGroupBox0_wca_Level_4mADefault.setIndex(setApp(appClassName,resolvedName[1],
            b_ro[j],b_vis[j],b_ed[j],b_en[j],access[j],
            ((WinBase)getWindowParent()).nCurrMode,uFieldRow));
            uFieldRow.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Level_4mADefault);   
          }
        }
          this.udGroupBox0_st_wca_Level_4mADefault.Font = new Font(STATIC_TEXT_FONTFAMILY, STATIC_TEXT_FONTSIZE, STATIC_TEXT_FONTSTYLE); 
      }
		  else
		  {
        if(udGroupBox0_wca_Level_4mADefault.thisType == "DTMTallSle" || udGroupBox0_wca_Level_4mADefault.thisType == "DTMSle_LongUnit" ||
           udGroupBox0_wca_Level_4mADefault.thisType == "DTMCombo" || udGroupBox0_wca_Level_4mADefault.thisType == "DTMComboLong" ||
           udGroupBox0_wca_Level_4mADefault.thisType == "DTMSle" || udGroupBox0_wca_Level_4mADefault.thisType == "DTMComboWithUnit" ||
           udGroupBox0_wca_Level_4mADefault.thisType == "DTMSle_Density" || udGroupBox0_wca_Level_4mADefault.thisType == "DTMSle_LongUnit" ||
           udGroupBox0_wca_Level_4mADefault.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Level_4mADefault.thisType == "DTMTallCombo" ||
           udGroupBox0_wca_Level_4mADefault.thisType == "DTMTallSle_LongUnit"
          )
          ((WinBase)getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));

        // Not reached for this row, since mand[1] is "DefaultValue".
        resolvedName = Constants.resolve(names[j]);
        if(resolvedName[0] != "" && resolvedName[0] != null && resolvedName[0] != string.Empty && resolvedName[1] != "" && resolvedName[1] != null && resolvedName[1] != string.Empty )
        {
          String appClassName = "";
          if(_IsWizardChild)
            appClassName = resolvedName[0]+"_Setup";
          else
            appClassName = resolvedName[0];

          uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appClassName, resolvedName[1]);
          udGroupBox0_wca_Level_4mADefault.AppClassName = appClassName;
          udGroupBox0_wca_Level_4mADefault.AppFieldName = resolvedName[1];
          if(uFieldRow != null)
          {
            udGroupBox0_wca_Level_4mADefault.setIndex(setApp(appClassName,resolvedName[1],
            b_ro[j],b_vis[j],b_ed[j],b_en[j],access[j],
            ((WinBase)getWindowParent()).nCurrMode,uFieldRow));
            uFieldRow.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Level_4mADefault);
          }
          this.udGroupBox0_st_wca_Level_4mADefault.Font = new Font(PARAM_TEXT_FONTFAMILY, PARAM_TEXT_FONTSIZE, PARAM_TEXT_FONTSTYLE); 
          // resizing for number of rows
          this.udGroupBox0_st_wca_Level_4mADefault.Height = udGroupBox0_wca_Level_4mADefault.Height;
          this.udGroupBox0_st_wca_Level_4mADefault.Width = 2*(udGroupBox0_wca_Level_4mADefault.Width)/3;
          if(j < (mand.Length-1) && mand[j+1]=="Min")
          {
            if(udGroupBox0_wca_Level_4mADefault.thisType == "DTMTallSle" || udGroupBox0_wca_Level_4mADefault.thisType == "DTMSle_LongUnit")
              udGroupBox0_wca_Level_4mADefault.Height = 39;
            else
              udGroupBox0_wca_Level_4mADefault.Height = 22;
          }
        }
        else if (mand[j] != "" && mand[j] != string.Empty && mand[j] != null)
        {
          udGroupBox0_wca_Level_4mADefault.SetControlValue( null, mand[j] );
        }
      }

      // b_ro[1] is false, so the label keeps its text.
      if(b_ro[j] == true)
      {
        string temp = this.udGroupBox0_st_wca_Level_4mADefault.Text;
        string newText = temp + "*";
        this.udGroupBox0_st_wca_Level_4mADefault.Text = newText;
      }

      if(uFieldRow != null)
      {
        udGroupBox0_wca_Level_4mADefault.SetLongToolTipText(uFieldRow.LongTip);
        udGroupBox0_wca_Level_4mADefault.SetShortTipText(uFieldRow.ShortTip);
      }


      ((gu_JPanel)udGroupBox0_wca_Level_4mADefault).setWindowParent(this.getWindowParent());
      udGroupBox0_wca_Level_4mADefault.SetReadOnly(!(b_ed[j]));
        
      // Moves to the third row.
      j += 1;

      // wca: Level_4mARange
      udGroupBox0_wca_Level_4mARange.Left=185;
      ((gu_JPanel)udGroupBox0_wca_Level_4mARange).setWindowParent(this.getWindowParent());
      udGroupBox0_wca_Level_4mARange.setPanelParent(this);

      // Same label refresh as the first row.
      udGroupBox0_st_wca_Level_4mARange.Text=GlobalHashTable.GetString(udGroupBox0_st_wca_Level_4mARange.StringId);

			// static picture
			uFieldRow=null;
			// Row 2 has mand "Range", so this test fails and the next branch binds it.
			if(mand[j] == "DefaultValue")
      {
        PictureBox pl = new PictureBox();
        pl.SetBounds( 4 , udGroupBox0_wca_Level_4mARange.Top, 15, 15);
        udGroupBox0.Controls.Add(pl);
        pl.Image = def_img;

        if(resolvedName != null)
        {
          String appClassName = "";
          if(_IsWizardChild)
            appClassName = resolvedName[0]+"_Setup";
          else
            appClassName = resolvedName[0];

          uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appClassName, resolvedName[1]);
          if(uFieldRow != null)
          {
            udGroupBox0_wca_Level_4mARange.setIndex(setApp(appClassName,resolvedName[1],
            b_ro[j],b_vis[j],b_ed[j],b_en[j],access[j],
            ((WinBase)getWindowParent()).nCurrMode,uFieldRow));
            uFieldRow.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Level_4mARange);
          }
        }
        this.udGroupBox0_st_wca_Level_4mARange.Font = new Font(STATIC_TEXT_FONTFAMILY, STATIC_TEXT_FONTSIZE, STATIC_TEXT_FONTSTYLE); 
		  }
		  else if(mand[j] == "Range")
      {
        // Range icon at (4, 82), level with the row's top edge.
        PictureBox pl = new PictureBox();
        pl.SetBounds( 4 , udGroupBox0_wca_Level_4mARange.Top, 15, 15);
        udGroupBox0.Controls.Add(pl);
        pl.Image = res_img;

        if(resolvedName != null)
        {
          String appClassName = "";
          if(_IsWizardChild)
            appClassName = resolvedName[0]+"_Setup";
          else
            appClassName = resolvedName[0];

          uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appClassName, resolvedName[1]);
          if(uFieldRow != null)
          {
            // This row also gets its own vFieldProp entry for row 0's field.
            udGroupBox0_wca_Level_4mARange.setIndex(setApp(appClassName,resolvedName[1],
            b_ro[j],b_vis[j],b_ed[j],b_en[j],access[j],
            ((WinBase)getWindowParent()).nCurrMode,uFieldRow));
            // Range callbacks on the field resolved for row 0. Row 1 never calls resolve, so
            // resolvedName is unchanged.
            uFieldRow.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Level_4mARange);
          }
        }
          this.udGroupBox0_st_wca_Level_4mARange.Font = new Font(STATIC_TEXT_FONTFAMILY, STATIC_TEXT_FONTSIZE, STATIC_TEXT_FONTSTYLE); 
		  }
		  else if(mand[j] == "Min")
      {
        PictureBox pl = new PictureBox();
        pl.SetBounds( 19 , udGroupBox0_wca_Level_4mARange.Top, 15, 15);
        udGroupBox0.Controls.Add(pl);
        pl.Image = min_img;

        if(resolvedName != null)
        {          
          String appClassName = "";
          if(_IsWizardChild)
            appClassName = resolvedName[0]+"_Setup";
          else
            appClassName = resolvedName[0];

          uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appClassName, resolvedName[1]);
          if(uFieldRow != null)
          {
            udGroupBox0_wca_Level_4mARange.setIndex(setApp(appClassName,resolvedName[1],
            b_ro[j],b_vis[j],b_ed[j],b_en[j],access[j],
            ((WinBase)getWindowParent()).nCurrMode,uFieldRow));
            uFieldRow.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Level_4mARange);  
          }
        }
          this.udGroupBox0_st_wca_Level_4mARange.Font = new Font(STATIC_TEXT_FONTFAMILY, STATIC_TEXT_FONTSIZE, STATIC_TEXT_FONTSTYLE); 
		  }
		  else if(mand[j] == "Max")
      {
        PictureBox pl = new PictureBox();
        pl.SetBounds( 19 , udGroupBox0_wca_Level_4mARange.Top, 15, 15);
        udGroupBox0.Controls.Add(pl);
        pl.Image = max_img;
			
        if(resolvedName != null)
        {
          
          String appClassName = "";
          if(_IsWizardChild)
            appClassName = resolvedName[0]+"_Setup";
          else
            appClassName = resolvedName[0];

          uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appClassName, resolvedName[1]);
          if(uFieldRow != null)
          {
            udGroupBox0_wca_Level_4mARange.setIndex(setApp(appClassName,resolvedName[1],
            b_ro[j],b_vis[j],b_ed[j],b_en[j],access[j],
            ((WinBase)getWindowParent()).nCurrMode,uFieldRow));
            uFieldRow.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Level_4mARange);   
          }
        }
          this.udGroupBox0_st_wca_Level_4mARange.Font = new Font(STATIC_TEXT_FONTFAMILY, STATIC_TEXT_FONTSIZE, STATIC_TEXT_FONTSTYLE); 
      }
		  else
		  {
        if(udGroupBox0_wca_Level_4mARange.thisType == "DTMTallSle" || udGroupBox0_wca_Level_4mARange.thisType == "DTMSle_LongUnit" ||
           udGroupBox0_wca_Level_4mARange.thisType == "DTMCombo" || udGroupBox0_wca_Level_4mARange.thisType == "DTMComboLong" ||
           udGroupBox0_wca_Level_4mARange.thisType == "DTMSle" || udGroupBox0_wca_Level_4mARange.thisType == "DTMComboWithUnit" ||
           udGroupBox0_wca_Level_4mARange.thisType == "DTMSle_Density" || udGroupBox0_wca_Level_4mARange.thisType == "DTMSle_LongUnit" ||
           udGroupBox0_wca_Level_4mARange.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Level_4mARange.thisType == "DTMTallCombo" ||
           udGroupBox0_wca_Level_4mARange.thisType == "DTMTallSle_LongUnit"
          )
          ((WinBase)getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));

        // Not reached for this row, since mand[2] is "Range".
        resolvedName = Constants.resolve(names[j]);
        if(resolvedName[0] != "" && resolvedName[0] != null && resolvedName[0] != string.Empty && resolvedName[1] != "" && resolvedName[1] != null && resolvedName[1] != string.Empty )
        {
          String appClassName = "";
          if(_IsWizardChild)
            appClassName = resolvedName[0]+"_Setup";
          else
            appClassName = resolvedName[0];

          uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appClassName, resolvedName[1]);
          udGroupBox0_wca_Level_4mARange.AppClassName = appClassName;
          udGroupBox0_wca_Level_4mARange.AppFieldName = resolvedName[1];
          if(uFieldRow != null)
          {
            udGroupBox0_wca_Level_4mARange.setIndex(setApp(appClassName,resolvedName[1],
            b_ro[j],b_vis[j],b_ed[j],b_en[j],access[j],
            ((WinBase)getWindowParent()).nCurrMode,uFieldRow));
            uFieldRow.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Level_4mARange);
          }
          this.udGroupBox0_st_wca_Level_4mARange.Font = new Font(PARAM_TEXT_FONTFAMILY, PARAM_TEXT_FONTSIZE, PARAM_TEXT_FONTSTYLE); 
          // resizing for number of rows
          this.udGroupBox0_st_wca_Level_4mARange.Height = udGroupBox0_wca_Level_4mARange.Height;
          this.udGroupBox0_st_wca_Level_4mARange.Width = 2*(udGroupBox0_wca_Level_4mARange.Width)/3;
          if(j < (mand.Length-1) && mand[j+1]=="Min")
          {
            if(udGroupBox0_wca_Level_4mARange.thisType == "DTMTallSle" || udGroupBox0_wca_Level_4mARange.thisType == "DTMSle_LongUnit")
              udGroupBox0_wca_Level_4mARange.Height = 39;
            else
              udGroupBox0_wca_Level_4mARange.Height = 22;
          }
        }
        else if (mand[j] != "" && mand[j] != string.Empty && mand[j] != null)
        {
          udGroupBox0_wca_Level_4mARange.SetControlValue( null, mand[j] );
        }
      }

      if(b_ro[j] == true)
      {
        string temp = this.udGroupBox0_st_wca_Level_4mARange.Text;
        string newText = temp + "*";
        this.udGroupBox0_st_wca_Level_4mARange.Text = newText;
      }

      // Tooltips come from row 0's field, because that is the field this row was bound to.
      if(uFieldRow != null)
      {
        udGroupBox0_wca_Level_4mARange.SetLongToolTipText(uFieldRow.LongTip);
        udGroupBox0_wca_Level_4mARange.SetShortTipText(uFieldRow.ShortTip);
      }


      ((gu_JPanel)udGroupBox0_wca_Level_4mARange).setWindowParent(this.getWindowParent());
      udGroupBox0_wca_Level_4mARange.SetReadOnly(!(b_ed[j]));
        
      // j ends at 3, the length of every per-row array.
      j += 1;


      // END_COMPPROP_CODE
		}
		
    /// <summary>
    /// Passes invalid-value state to panelParent only for wizard children. Outside a wizard the
    /// call has no effect.
    /// </summary>
    public override void HandleInvalidValue(bool IsInvalid)
    {
      
      if(_IsWizardChild)
      {
        if(panelParent != null)
          panelParent.HandleInvalidValue(IsInvalid);
      }
    }

    public void Clear()
		{}
    
    public override void paint() {} 

    /// <summary>
    /// Redraws the picture for whichever value control gained focus. vFieldProp is indexed here
    /// without a range check, so this depends on setComponentProp having given the control a valid
    /// index; an index outside the list throws. sender.Equals is called directly, so a null sender
    /// throws here, whereas processFocusLost checks for null first.
    /// </summary>
    public override void processFocusGained(object sender, System.EventArgs e)
		{
      
      //To draw the images
      McFieldProp mcFieldProp;
      IntWrapperBase.BaseConfigParam uFieldRow;

      if (sender.Equals(udGroupBox0_wca_Level_4mA))
      {
        // The entry's class and field names decide which field's image is drawn.
        mcFieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_Level_4mA.getIndex()];
        if(mcFieldProp != null)
        {
          uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
          if(uFieldRow != null)
            DrawImageInScreen(uFieldRow);
        }
      }

      // Uses separate if statements, not else-if, so each comparison runs; at most one matches,
      // because the three controls are distinct objects.
      if (sender.Equals(udGroupBox0_wca_Level_4mADefault))
      {
        mcFieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_Level_4mADefault.getIndex()];
        if(mcFieldProp != null)
        {
          uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
          if(uFieldRow != null)
            DrawImageInScreen(uFieldRow);
        }
      }

      if (sender.Equals(udGroupBox0_wca_Level_4mARange))
      {
        mcFieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_Level_4mARange.getIndex()];
        if(mcFieldProp != null)
        {
          uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
          if(uFieldRow != null)
            DrawImageInScreen(uFieldRow);
        }
      }

    } 

    /// <summary>
    /// On focus loss, calls setToAttr on the control, then redraws the picture only when its field
    /// is a ListConfigParam. A null sender returns before any lookup.
    /// </summary>
    public override void processFocusLost(object sender, System.EventArgs e)
		{
      if (sender == null)
        return;

      McFieldProp mcFieldProp;
      IntWrapperBase.BaseConfigParam uFieldRow;

      if (sender.Equals(udGroupBox0_wca_Level_4mA))
      {
        udGroupBox0_wca_Level_4mA.setToAttr();

        mcFieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_Level_4mA.getIndex()];
        if(mcFieldProp != null)
        {
          uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
          // Other parameter types keep the image drawn when the control gained focus.
          if(uFieldRow != null && uFieldRow.GetParamType() == IntWrapperBase.BaseVar.ParamType.ListConfigParam)
            DrawImageInScreen(uFieldRow);
        }      
      }

      if (sender.Equals(udGroupBox0_wca_Level_4mADefault))
      {
        udGroupBox0_wca_Level_4mADefault.setToAttr();

        mcFieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_Level_4mADefault.getIndex()];
        if(mcFieldProp != null)
        {
          uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
          if(uFieldRow != null && uFieldRow.GetParamType() == IntWrapperBase.BaseVar.ParamType.ListConfigParam)
            DrawImageInScreen(uFieldRow);
        }      
      }

      if (sender.Equals(udGroupBox0_wca_Level_4mARange))
      {
        udGroupBox0_wca_Level_4mARange.setToAttr();

        mcFieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_Level_4mARange.getIndex()];
        if(mcFieldProp != null)
        {
          uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
          if(uFieldRow != null && uFieldRow.GetParamType() == IntWrapperBase.BaseVar.ParamType.ListConfigParam)
            DrawImageInScreen(uFieldRow);
        }      
      }

		}

    public override void setItemCheckStatus(bool b) 
    {
      // Check status is kept by the window parent; this panel only forwards it.
      getWindowParent().setItemCheckStatus(b); 
    } 

    public override bool getItemCheckStatus(McIntComponent comp) 
    {
      // Same forwarding for reading the status of one component.
      return getWindowParent().getItemCheckStatus(comp); 
    } 

    
    public override void udClose() 
    {
    } 
    //get the groupname list array
    private String[] getChild(String  ButtonName)
    {
      string [] temp2 = new string[0];
      return temp2;
    }

     //Method By which the side bar buttonList can obtain the groupbutton id from the panel.
   
      public gu_vertGroupButtonList getGroupButton()
      {
        // The side bar reads this panel's button list through this getter.
        return VertGroupButtonList;
      }
   
   
      //function added to change the state to viewonly
      public void makeAllViewOnly()
      {
        // Disables this panel through setEnable and switches the side-bar buttons to view-only as
        // well.
        setEnable(false);
        VertGroupButtonList.makeAllViewOnly();
      }

      /// <summary>
      /// Acts only while bItemCheckStatus is set.
      /// </summary>
      public override void processButtonClick(object sender) 
      { 
        if(bItemCheckStatus)
        {
          // Saved before the thread starts, because the procBut delegate takes no arguments.
          btnObj = sender;
          System.Threading.Thread thr=new System.Threading.Thread(new System.Threading.ThreadStart(procBut));
          thr.Start();	
        }
      }



      public void procBut()
      {
      }

      public override void setPanelParent(gu_JPanel parent)
      {
        // panelParent is read by DetectInvalidParams and HandleInvalidValue.
        panelParent = parent;
      }

    /// <summary>
    /// Drops every registration, then rebinds the three rows the way setComponentProp does, with
    /// the same names and mand arrays. It skips setApp, icons and font changes, so the existing
    /// vFieldProp indices stay valid. It ends with UpdateForUserLevel, which runs even when there
    /// is no window parent.
    /// </summary>
    public override void UpdateDisplayText()
    {
      // Casting a null parent gives null, so without a window parent the rebinding is skipped.
      if((WinBase)this.getWindowParent() != null)
      {
        // Uses the names stored in vFieldProp, so it removes the registrations from the last
        // binding before the code below registers the rows again.
        UnRegisterCallBacks();
        int j=0;

        // Must match the arrays in setComponentProp, so each row is rebound under the same kind
        // that UnRegisterCallBacks removes.
        string[] names=new string[]{"ConfigData::Level_4mA","::","::"};

        string[] mand=new string[]{"","DefaultValue","Range"};


        //General
        

        // wca: Level_4mA
        string[] resolvedName = null;

        // Label text is read again from GlobalHashTable, so a changed string table shows up here.
        udGroupBox0_st_wca_Level_4mA.Text=GlobalHashTable.GetString(udGroupBox0_st_wca_Level_4mA.StringId);

        IntWrapperBase.BaseConfigParam uFieldRow=null;
        // Row 0's mand is "", so this and the next three branches are skipped, as in
        // setComponentProp.
        if(mand[j] == "DefaultValue")
        {
          if(resolvedName != null)
          {
            // The wizard and non-wizard paths differ only in the "_Setup" suffix on the class
            // name.
            if(_IsWizardChild)
            {
              String appClassName = resolvedName[0]+"_Setup";
              uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appClassName, resolvedName[1]);
              if(uFieldRow != null)
                uFieldRow.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Level_4mA);
            }
            else
            {
              uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
              if(uFieldRow != null)
                uFieldRow.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Level_4mA);
            }
          }
      }
      else if(mand[j] == "Range")
      {
        if(resolvedName != null)
        {
          if(_IsWizardChild)
          {
            String appClassName = resolvedName[0]+"_Setup";
            uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appClassName, resolvedName[1]);
            if(uFieldRow != null)
              uFieldRow.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Level_4mA);
          }
          else
          {
            uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
            if(uFieldRow != null)
              uFieldRow.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Level_4mA);
          }
        }
      }
      else if(mand[j] == "Min")
      {
        if(resolvedName != null)
        {          
          if(_IsWizardChild)
          {
            String appClassName = resolvedName[0]+"_Setup";
            uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appClassName, resolvedName[1]);
            if(uFieldRow != null)
              uFieldRow.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Level_4mA); 
          }
          else
          {
            uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
            if(uFieldRow != null)
              uFieldRow.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Level_4mA); 
          }

        }
      }
      else if(mand[j] == "Max")
      {
        if(resolvedName != null)
        {
          
          if(_IsWizardChild)
          {
            String appClassName = resolvedName[0]+"_Setup";
            uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appClassName, resolvedName[1]);
            if(uFieldRow != null)
              uFieldRow.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Level_4mA); 
          }
          else
          {
            uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
            if(uFieldRow != null)
              uFieldRow.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Level_4mA); 
          }

        }
      }
      else
      {
        if(udGroupBox0_wca_Level_4mA.thisType == "DTMTallSle" || udGroupBox0_wca_Level_4mA.thisType == "DTMSle_LongUnit" ||
           udGroupBox0_wca_Level_4mA.thisType == "DTMCombo" || udGroupBox0_wca_Level_4mA.thisType == "DTMComboLong" ||
           udGroupBox0_wca_Level_4mA.thisType == "DTMSle" || udGroupBox0_wca_Level_4mA.thisType == "DTMComboWithUnit" ||
           udGroupBox0_wca_Level_4mA.thisType == "DTMSle_Density" || udGroupBox0_wca_Level_4mA.thisType == "DTMSle_LongUnit" ||
           udGroupBox0_wca_Level_4mA.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Level_4mA.thisType == "DTMTallCombo" ||
           udGroupBox0_wca_Level_4mA.thisType == "DTMTallSle_LongUnit"
          )
          ((WinBase)getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));

        // Row 0 resolves its name again, and rows 1 and 2 reuse this result, as in
        // setComponentProp.
        resolvedName = Constants.resolve(names[j]);
        if(resolvedName[0] != "" && resolvedName[0] != null && resolvedName[0] != string.Empty && resolvedName[1] != "" && resolvedName[1] != null && resolvedName[1] != string.Empty )
        {
          if(_IsWizardChild)
          {
            String appClassName = resolvedName[0]+"_Setup";
            uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appClassName, resolvedName[1]);
            // AppClassName and AppFieldName are set before the null check, so they change even
            // when the field is not found.
            udGroupBox0_wca_Level_4mA.AppClassName = appClassName;
            udGroupBox0_wca_Level_4mA.AppFieldName = resolvedName[1];
            if(uFieldRow != null)
              uFieldRow.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Level_4mA);
          }
          else
          {
            uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
            udGroupBox0_wca_Level_4mA.AppClassName = resolvedName[0];
            udGroupBox0_wca_Level_4mA.AppFieldName = resolvedName[1];
            if(uFieldRow != null)
              uFieldRow.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Level_4mA);
          }
        }
        else if (mand[j] != "" && mand[j] != string.Empty && mand[j] != null)
        {
          udGroupBox0_wca_Level_4mA.SetControlValue( null, mand[j] );
        }
      }

      // Tooltips are refreshed only when the field was found.
      if(uFieldRow != null)
      {
        udGroupBox0_wca_Level_4mA.SetLongToolTipText(uFieldRow.LongTip);
        udGroupBox0_wca_Level_4mA.SetShortTipText(uFieldRow.ShortTip);
      }


      j += 1;

      // wca: Level_4mADefault
 
        udGroupBox0_st_wca_Level_4mADefault.Text=GlobalHashTable.GetString(udGroupBox0_st_wca_Level_4mADefault.StringId);

        uFieldRow=null;
        // Row 1 registers for default-value callbacks on row 0's field.
        if(mand[j] == "DefaultValue")
        {
          // Non-null here because row 0 set it a few steps earlier.
          if(resolvedName != null)
          {
            if(_IsWizardChild)
            {
              String appClassName = resolvedName[0]+"_Setup";
              uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appClassName, resolvedName[1]);
              if(uFieldRow != null)
                uFieldRow.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Level_4mADefault);
            }
            else
            {
              uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
              if(uFieldRow != null)
                uFieldRow.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Level_4mADefault);
            }
          }
      }
      else if(mand[j] == "Range")
      {
        if(resolvedName != null)
        {
          if(_IsWizardChild)
          {
            String appClassName = resolvedName[0]+"_Setup";
            uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appClassName, resolvedName[1]);
            if(uFieldRow != null)
              uFieldRow.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Level_4mADefault);
          }
          else
          {
            uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
            if(uFieldRow != null)
              uFieldRow.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Level_4mADefault);
          }
        }
      }
      else if(mand[j] == "Min")
      {
        if(resolvedName != null)
        {          
          if(_IsWizardChild)
          {
            String appClassName = resolvedName[0]+"_Setup";
            uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appClassName, resolvedName[1]);
            if(uFieldRow != null)
              uFieldRow.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Level_4mADefault); 
          }
          else
          {
            uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
            if(uFieldRow != null)
              uFieldRow.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Level_4mADefault); 
          }

        }
      }
      else if(mand[j] == "Max")
      {
        if(resolvedName != null)
        {
          
          if(_IsWizardChild)
          {
            String appClassName = resolvedName[0]+"_Setup";
            uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appClassName, resolvedName[1]);
            if(uFieldRow != null)
              uFieldRow.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Level_4mADefault); 
          }
          else
          {
            uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
            if(uFieldRow != null)
              uFieldRow.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Level_4mADefault); 
          }

        }
      }
      else
      {
        if(udGroupBox0_wca_Level_4mADefault.thisType == "DTMTallSle" || udGroupBox0_wca_Level_4mADefault.thisType == "DTMSle_LongUnit" ||
           udGroupBox0_wca_Level_4mADefault.thisType == "DTMCombo" || udGroupBox0_wca_Level_4mADefault.thisType == "DTMComboLong" ||
           udGroupBox0_wca_Level_4mADefault.thisType == "DTMSle" || udGroupBox0_wca_Level_4mADefault.thisType == "DTMComboWithUnit" ||
           udGroupBox0_wca_Level_4mADefault.thisType == "DTMSle_Density" || udGroupBox0_wca_Level_4mADefault.thisType == "DTMSle_LongUnit" ||
           udGroupBox0_wca_Level_4mADefault.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Level_4mADefault.thisType == "DTMTallCombo" ||
           udGroupBox0_wca_Level_4mADefault.thisType == "DTMTallSle_LongUnit"
          )
          ((WinBase)getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));

        resolvedName = Constants.resolve(names[j]);
        if(resolvedName[0] != "" && resolvedName[0] != null && resolvedName[0] != string.Empty && resolvedName[1] != "" && resolvedName[1] != null && resolvedName[1] != string.Empty )
        {
          if(_IsWizardChild)
          {
            String appClassName = resolvedName[0]+"_Setup";
            uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appClassName, resolvedName[1]);
            udGroupBox0_wca_Level_4mADefault.AppClassName = appClassName;
            udGroupBox0_wca_Level_4mADefault.AppFieldName = resolvedName[1];
            if(uFieldRow != null)
              uFieldRow.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Level_4mADefault);
          }
          else
          {
            uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
            udGroupBox0_wca_Level_4mADefault.AppClassName = resolvedName[0];
            udGroupBox0_wca_Level_4mADefault.AppFieldName = resolvedName[1];
            if(uFieldRow != null)
              uFieldRow.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Level_4mADefault);
          }
        }
        else if (mand[j] != "" && mand[j] != string.Empty && mand[j] != null)
        {
          udGroupBox0_wca_Level_4mADefault.SetControlValue( null, mand[j] );
        }
      }

      // Refreshes the second row's tooltips from row 0's field.
      if(uFieldRow != null)
      {
        udGroupBox0_wca_Level_4mADefault.SetLongToolTipText(uFieldRow.LongTip);
        udGroupBox0_wca_Level_4mADefault.SetShortTipText(uFieldRow.ShortTip);
      }


      j += 1;

      // wca: Level_4mARange
 
        udGroupBox0_st_wca_Level_4mARange.Text=GlobalHashTable.GetString(udGroupBox0_st_wca_Level_4mARange.StringId);

        uFieldRow=null;
        // Row 2 registers for range callbacks on the same field.
        if(mand[j] == "DefaultValue")
        {
          if(resolvedName != null)
          {
            if(_IsWizardChild)
            {
              String appClassName = resolvedName[0]+"_Setup";
              uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appClassName, resolvedName[1]);
              if(uFieldRow != null)
                uFieldRow.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Level_4mARange);
            }
            else
            {
              uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
              if(uFieldRow != null)
                uFieldRow.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Level_4mARange);
            }
          }
      }
      else if(mand[j] == "Range")
      {
        if(resolvedName != null)
        {
          if(_IsWizardChild)
          {
            String appClassName = resolvedName[0]+"_Setup";
            uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appClassName, resolvedName[1]);
            if(uFieldRow != null)
              uFieldRow.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Level_4mARange);
          }
          else
          {
            uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
            if(uFieldRow != null)
              uFieldRow.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Level_4mARange);
          }
        }
      }
      else if(mand[j] == "Min")
      {
        if(resolvedName != null)
        {          
          if(_IsWizardChild)
          {
            String appClassName = resolvedName[0]+"_Setup";
            uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appClassName, resolvedName[1]);
            if(uFieldRow != null)
              uFieldRow.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Level_4mARange); 
          }
          else
          {
            uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
            if(uFieldRow != null)
              uFieldRow.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Level_4mARange); 
          }

        }
      }
      else if(mand[j] == "Max")
      {
        if(resolvedName != null)
        {
          
          if(_IsWizardChild)
          {
            String appClassName = resolvedName[0]+"_Setup";
            uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appClassName, resolvedName[1]);
            if(uFieldRow != null)
              uFieldRow.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Level_4mARange); 
          }
          else
          {
            uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
            if(uFieldRow != null)
              uFieldRow.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Level_4mARange); 
          }

        }
      }
      else
      {
        if(udGroupBox0_wca_Level_4mARange.thisType == "DTMTallSle" || udGroupBox0_wca_Level_4mARange.thisType == "DTMSle_LongUnit" ||
           udGroupBox0_wca_Level_4mARange.thisType == "DTMCombo" || udGroupBox0_wca_Level_4mARange.thisType == "DTMComboLong" ||
           udGroupBox0_wca_Level_4mARange.thisType == "DTMSle" || udGroupBox0_wca_Level_4mARange.thisType == "DTMComboWithUnit" ||
           udGroupBox0_wca_Level_4mARange.thisType == "DTMSle_Density" || udGroupBox0_wca_Level_4mARange.thisType == "DTMSle_LongUnit" ||
           udGroupBox0_wca_Level_4mARange.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Level_4mARange.thisType == "DTMTallCombo" ||
           udGroupBox0_wca_Level_4mARange.thisType == "DTMTallSle_LongUnit"
          )
          ((WinBase)getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));

        resolvedName = Constants.resolve(names[j]);
        if(resolvedName[0] != "" && resolvedName[0] != null && resolvedName[0] != string.Empty && resolvedName[1] != "" && resolvedName[1] != null && resolvedName[1] != string.Empty )
        {
          if(_IsWizardChild)
          {
            String appClassName = resolvedName[0]+"_Setup";
            uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appClassName, resolvedName[1]);
            udGroupBox0_wca_Level_4mARange.AppClassName = appClassName;
            udGroupBox0_wca_Level_4mARange.AppFieldName = resolvedName[1];
            if(uFieldRow != null)
              uFieldRow.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Level_4mARange);
          }
          else
          {
            uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
            udGroupBox0_wca_Level_4mARange.AppClassName = resolvedName[0];
            udGroupBox0_wca_Level_4mARange.AppFieldName = resolvedName[1];
            if(uFieldRow != null)
              uFieldRow.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Level_4mARange);
          }
        }
        else if (mand[j] != "" && mand[j] != string.Empty && mand[j] != null)
        {
          udGroupBox0_wca_Level_4mARange.SetControlValue( null, mand[j] );
        }
      }

      // Refreshes the third row's tooltips from row 0's field.
      if(uFieldRow != null)
      {
        udGroupBox0_wca_Level_4mARange.SetLongToolTipText(uFieldRow.LongTip);
        udGroupBox0_wca_Level_4mARange.SetShortTipText(uFieldRow.ShortTip);
      }


        j += 1;
      }

      // Reapplies read-only and value-type state, because the rebind above leaves both untouched.
      UpdateForUserLevel();
    }

    /// <summary>
    /// Removes each row's callbacks from the field named in its vFieldProp entry, using the same
    /// kind setComponentProp chose from mand: plain for row 0, default for row 1 and range for row
    /// 2. A row whose field lookup returns null is skipped.
    /// </summary>
    public override void UnRegisterCallBacks()
    {
      McFieldProp mcFieldProp = null;

      // Must match the mand arrays used when registering, or the wrong callback kind is removed.
      string[] mand=new string[]{"","DefaultValue","Range"};
      int j, index = -1;
      j = 0;

      // wca: Level_4mA
      index = udGroupBox0_wca_Level_4mA.getIndex();
      // The bounds check keeps getIndex values outside vFieldProp from throwing.
      if(index < vFieldProp.Count && index >= 0)
          mcFieldProp = (McFieldProp)vFieldProp[index];

		  IntWrapperBase.BaseConfigParam uFieldRow=null;
      if(mcFieldProp != null)
      {
        uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
        if(uFieldRow != null)
        {
          // mand[0] is "", so the first row falls through to the plain UnRegisterCallBacks.
          if(mand[j] == "DefaultValue")
            uFieldRow.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Level_4mA);
          else if(mand[j] == "Range")
            uFieldRow.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Level_4mA);
          else if(mand[j] == "Min")
            uFieldRow.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Level_4mA);
          else if(mand[j] == "Max")
            uFieldRow.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Level_4mA);      
          else
            uFieldRow.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_Level_4mA);
        }
      }
      j += 1;

      // wca: Level_4mADefault
      index = udGroupBox0_wca_Level_4mADefault.getIndex();
      if(index < vFieldProp.Count && index >= 0)
          mcFieldProp = (McFieldProp)vFieldProp[index];

		  uFieldRow=null;
      if(mcFieldProp != null)
      {
        uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
        if(uFieldRow != null)
        {
          // mand[1] is "DefaultValue", so the second row uses UnRegisterCallBacksForDefault.
          if(mand[j] == "DefaultValue")
            uFieldRow.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Level_4mADefault);
          else if(mand[j] == "Range")
            uFieldRow.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Level_4mADefault);
          else if(mand[j] == "Min")
            uFieldRow.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Level_4mADefault);
          else if(mand[j] == "Max")
            uFieldRow.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Level_4mADefault);      
          else
            uFieldRow.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_Level_4mADefault);
        }
      }
      j += 1;

      // wca: Level_4mARange
      index = udGroupBox0_wca_Level_4mARange.getIndex();
      if(index < vFieldProp.Count && index >= 0)
          mcFieldProp = (McFieldProp)vFieldProp[index];

		  uFieldRow=null;
      if(mcFieldProp != null)
      {
        uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
        if(uFieldRow != null)
        {
          // mand[2] is "Range", so the third row uses UnRegisterCallBacksForRange.
          if(mand[j] == "DefaultValue")
            uFieldRow.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Level_4mARange);
          else if(mand[j] == "Range")
            uFieldRow.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Level_4mARange);
          else if(mand[j] == "Min")
            uFieldRow.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Level_4mARange);
          else if(mand[j] == "Max")
            uFieldRow.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Level_4mARange);      
          else
            uFieldRow.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_Level_4mARange);
        }
      }
      j += 1;

    }

    /// <summary>
    /// Sets each row's edit state from its field and its field properties, trying three cases in
    /// order. A field that is not accessible while bEnabled is true becomes read-only with value
    /// type Locked. A row whose bEnabled is false becomes read-only and keeps its current value
    /// type. Otherwise the row is writable, editable only when the field's IsEnabled is true, and
    /// shows the field's own ValueType. Example: IsAccessible false with bEnabled false takes the
    /// second case, so the row is read-only but not shown as Locked.
    /// </summary>
    public override void UpdateForUserLevel()
    {
      McFieldProp mcFieldProp = null;

      int index = -1;

      index = udGroupBox0_wca_Level_4mA.getIndex();
      // The bounds check keeps getIndex values outside vFieldProp from throwing.
      if(index < vFieldProp.Count && index >= 0)
        mcFieldProp = (McFieldProp)vFieldProp[index];

      if(mcFieldProp != null)
      {
        IntWrapperBase.BaseConfigParam uFieldRowTemp = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
        if(uFieldRowTemp != null)
        {
          //if this field is fixed by Device Functionality
          if(!uFieldRowTemp.IsAccessible && mcFieldProp.bEnabled == true)
          {
            udGroupBox0_wca_Level_4mA.SetReadOnly(true);                  
            udGroupBox0_wca_Level_4mA.SetValueType(IntWrapperBase.BaseConfigParam.eValueType.Locked);
          }
          else if(mcFieldProp.bEnabled == false)
          {
            udGroupBox0_wca_Level_4mA.SetReadOnly(true);   
          }
          else //the default case
          {
            udGroupBox0_wca_Level_4mA.SetReadOnly(false);
            // IsEnabled controls editability separately from the read-only flag cleared just
            // above.
            if(uFieldRowTemp.IsEnabled == false)
              udGroupBox0_wca_Level_4mA.SetEditable(false); 
            else
              udGroupBox0_wca_Level_4mA.SetEditable(true);           
            // Copies the field's current value type, for example Invalid or OutOfRange, to the
            // control.
            udGroupBox0_wca_Level_4mA.SetValueType(uFieldRowTemp.ValueType);
          }
        }
      }

      index = udGroupBox0_wca_Level_4mADefault.getIndex();
      if(index < vFieldProp.Count && index >= 0)
        mcFieldProp = (McFieldProp)vFieldProp[index];

      if(mcFieldProp != null)
      {
        IntWrapperBase.BaseConfigParam uFieldRowTemp = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
        if(uFieldRowTemp != null)
        {
          //if this field is fixed by Device Functionality
          if(!uFieldRowTemp.IsAccessible && mcFieldProp.bEnabled == true)
          {
            udGroupBox0_wca_Level_4mADefault.SetReadOnly(true);                  
            udGroupBox0_wca_Level_4mADefault.SetValueType(IntWrapperBase.BaseConfigParam.eValueType.Locked);
          }
          else if(mcFieldProp.bEnabled == false)
          {
            udGroupBox0_wca_Level_4mADefault.SetReadOnly(true);   
          }
          else //the default case
          {
            udGroupBox0_wca_Level_4mADefault.SetReadOnly(false);
            if(uFieldRowTemp.IsEnabled == false)
              udGroupBox0_wca_Level_4mADefault.SetEditable(false); 
            else
              udGroupBox0_wca_Level_4mADefault.SetEditable(true);           
            udGroupBox0_wca_Level_4mADefault.SetValueType(uFieldRowTemp.ValueType);
          }
        }
      }

      index = udGroupBox0_wca_Level_4mARange.getIndex();
      if(index < vFieldProp.Count && index >= 0)
        mcFieldProp = (McFieldProp)vFieldProp[index];

      if(mcFieldProp != null)
      {
        IntWrapperBase.BaseConfigParam uFieldRowTemp = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
        if(uFieldRowTemp != null)
        {
          //if this field is fixed by Device Functionality
          if(!uFieldRowTemp.IsAccessible && mcFieldProp.bEnabled == true)
          {
            udGroupBox0_wca_Level_4mARange.SetReadOnly(true);                  
            udGroupBox0_wca_Level_4mARange.SetValueType(IntWrapperBase.BaseConfigParam.eValueType.Locked);
            // Returning here ends the method, because this is the last row.
            return;
          }

          if(mcFieldProp.bEnabled == false)
          {
            udGroupBox0_wca_Level_4mARange.SetReadOnly(true);   
            return;
          }

          // Reached only when both early returns above were skipped, which matches the default
          // case of the first two rows.
          udGroupBox0_wca_Level_4mARange.SetReadOnly(false);
          if(uFieldRowTemp.IsEnabled == false)
            udGroupBox0_wca_Level_4mARange.SetEditable(false); 
          else
            udGroupBox0_wca_Level_4mARange.SetEditable(true);           
          udGroupBox0_wca_Level_4mARange.SetValueType(uFieldRowTemp.ValueType);
        }
      }

    }

    /// <summary>
    /// Sets no keyboard focus. It draws the picture for the first row whose field resolves, in the
    /// order Level_4mA, Default, Range, and isFocusSet stops later rows from replacing it. Example:
    /// when row 0's field resolves, its image is shown, and rows 1 and 2 only do their lookups.
    /// </summary>
    private void SetInitialFocus()
    {
      bool isFocusSet = false;
      McFieldProp mcFieldProp = null;
      IntWrapperBase.BaseConfigParam uFieldRow;
        int index = -1;

        index = udGroupBox0_wca_Level_4mA.getIndex();
        // The bounds check keeps getIndex values outside vFieldProp from throwing.
        if(index < vFieldProp.Count && index >= 0)
            mcFieldProp = (McFieldProp)vFieldProp[index];

        if(mcFieldProp != null)
        {
          uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
          // isFocusSet stays false only while no earlier row has drawn.
          if(uFieldRow != null && !isFocusSet)
          {
            DrawImageInScreen(uFieldRow);
            isFocusSet = true;
          }
        }

        index = udGroupBox0_wca_Level_4mADefault.getIndex();
        if(index < vFieldProp.Count && index >= 0)
            mcFieldProp = (McFieldProp)vFieldProp[index];

        if(mcFieldProp != null)
        {
          uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
          if(uFieldRow != null && !isFocusSet)
          {
            DrawImageInScreen(uFieldRow);
            isFocusSet = true;
          }
        }

        index = udGroupBox0_wca_Level_4mARange.getIndex();
        if(index < vFieldProp.Count && index >= 0)
            mcFieldProp = (McFieldProp)vFieldProp[index];

        if(mcFieldProp != null)
        {
          uFieldRow = (IntWrapperBase.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
          if(uFieldRow != null && !isFocusSet)
          {
            DrawImageInScreen(uFieldRow);
            isFocusSet = true;
          }
        }



    }

    /// <summary>
    /// Asks the object returned by UserDTMConversion.GetUserDTMConversion for a bitmap for Param,
    /// passing the image folder, and shows the result in parameterImage. A null result leaves the
    /// picture box empty.
    /// </summary>
    private void DrawImageInScreen(IntWrapperBase.BaseVar Param)
    {
      Bitmap bitmap_disp = null;
      UserDTMConversion myPanel = (UserDTMConversion) UserDTMConversion.GetUserDTMConversion();
      // path must already hold the image folder set by Init.
      bitmap_disp = myPanel.DrawImageInScreen(Param,path);
      parameterImage.Image = bitmap_disp;
    }
    public void DummyFunction() { } 

    #endregion
  }
}
