/*
 * A Windows Forms user control for a "Pulse Threshold" group: an amplitude field and a gain field,
 * each with a from/to pair, plus one buffer field. The constructor builds every control in
 * gmodInit, which ends with AddPanels to move the group into a scrollable parameter panel beside
 * an image panel. Init must then run with the parent window: it applies the OEM colours, sets the
 * image folder path, initialises each field and registers this control with the
 * "WizardComputations" application object. UnInit undoes that registration. UpdateFieldCallBacks
 * moves a field's listener registration from one configuration parameter to another.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN {
    public partial class ctrl_ReferenceThresholdOffline : UdBase {
       /// <summary>
       /// Group box holding every label and field; it is first added to this control and later
       /// moved into parameterPanel by AddPanels.
       /// </summary>
       public gu_JPanel udGroupBox0 ;

   public gu_text udGroupBox0_st_wca_Threshold;
   
    /// <summary>
    /// Amplitude entry field. Its domain is set to "d_float2" with length 12, while the from/to
    /// fields use "d_String" with length 256.
    /// </summary>
    public ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType udGroupBox0_wca_Threshold ;


   public gu_text udGroupBox0_st_wca_Threshold_from;
   
    public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Threshold_from ;


   public gu_text udGroupBox0_st_wca_Threshold_to;
   
    public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Threshold_to ;


    /// <summary>
    /// Buffer field; it has no separate label and spans the left column at 250x38.
    /// </summary>
    public ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length udGroupBox0_wca_Product_Buffer;


   public gu_text udGroupBox0_st_wca_Gain;
   
    public ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType udGroupBox0_wca_Gain ;


   public gu_text udGroupBox0_st_wca_Gain_from;
   
    public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Gain_from ;


   public gu_text udGroupBox0_st_wca_Gain_to;
   
    public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Gain_to ;



    /// <summary>
    /// Picture shown inside imagePanel; Init centres its image and removes its border.
    /// </summary>
    public gu_ParameterImage parameterImage;

      public gu_vertGroupButtonList VertGroupButtonList;
      /// <summary>
      /// The three panels get placeholder bounds in gmodInit; AddPanels replaces them with final
      /// locations, sizes and docking.
      /// </summary>
      public Panel imagePanel = null;
      public Panel parameterPanel = null;
      public Panel verticalPanel = null;

      object btnObj;

      /// <summary>
      /// Filled in Init as the installed path followed by "/Images/".
      /// </summary>
      private string path = string.Empty;
      public gu_JPanel panelParent = null;
      /// <summary>
      /// Recorded by SetIsWizardChild.
      /// </summary>
      private bool _IsWizardChild = false;

      public ctrl_ReferenceThresholdOffline() {
          gmodInit();
      }

      /// <summary>
      /// Builds all controls in a fixed order. That order is also their index order in
      /// udGroupBox0.Controls, which UpdateFieldCallBacks relies on: 0 amplitude label, 1 amplitude
      /// field, 2 from label, 3 from field, 4 to label, 5 to field, 6 buffer, 7 gain label, 8 gain
      /// field, and so on.
      /// </summary>
      void gmodInit() {
          udGroupBox0 = new gu_JPanel();
          udGroupBox0.SetBounds(0,0,415,295);
          udGroupBox0.setBorder("Pulse Threshold");
          // This parent is temporary: AddPanels clears this.Controls and re-adds the group under
          // parameterPanel.
          this.Controls.Add(udGroupBox0);

    udGroupBox0_st_wca_Threshold   = new gu_text();
    udGroupBox0_st_wca_Threshold.SetBounds(16,31,170,16);
    udGroupBox0.Controls.Add(udGroupBox0_st_wca_Threshold);
    udGroupBox0_st_wca_Threshold.Text="PL_Amplitude";
  
 
    udGroupBox0_wca_Threshold   = new ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType();
    udGroupBox0_wca_Threshold.SetBounds(188,21,180,20);
    udGroupBox0_wca_Threshold.setDomain("d_float2",12);
    udGroupBox0.Controls.Add(udGroupBox0_wca_Threshold);

    udGroupBox0_st_wca_Threshold_from   = new gu_text();
    udGroupBox0_st_wca_Threshold_from.SetBounds(16,76,170,16);
    udGroupBox0.Controls.Add(udGroupBox0_st_wca_Threshold_from);
    udGroupBox0_st_wca_Threshold_from.Text="MISC_from";
  
 
    udGroupBox0_wca_Threshold_from   = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
    udGroupBox0_wca_Threshold_from.SetBounds(188,76,200,23);
    udGroupBox0_wca_Threshold_from.setDomain("d_String",256);
    udGroupBox0.Controls.Add(udGroupBox0_wca_Threshold_from);

    udGroupBox0_st_wca_Threshold_to   = new gu_text();
    udGroupBox0_st_wca_Threshold_to.SetBounds(16,102,170,16);
    udGroupBox0.Controls.Add(udGroupBox0_st_wca_Threshold_to);
    udGroupBox0_st_wca_Threshold_to.Text="MISC_to";
  
 
    udGroupBox0_wca_Threshold_to   = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
    udGroupBox0_wca_Threshold_to.SetBounds(188,102,200,23);
    udGroupBox0_wca_Threshold_to.setDomain("d_String",256);
    udGroupBox0.Controls.Add(udGroupBox0_wca_Threshold_to);


    udGroupBox0_wca_Product_Buffer   = new ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length();
    udGroupBox0_wca_Product_Buffer.SetBounds(16,128,250,38);
    udGroupBox0_wca_Product_Buffer.setDomain("d_String",256);
    udGroupBox0.Controls.Add(udGroupBox0_wca_Product_Buffer);

    udGroupBox0_st_wca_Gain   = new gu_text();
    udGroupBox0_st_wca_Gain.SetBounds(16,180,170,16);
    udGroupBox0.Controls.Add(udGroupBox0_st_wca_Gain);
    udGroupBox0_st_wca_Gain.Text="PL_Gain";
  
 
    udGroupBox0_wca_Gain   = new ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType();
    udGroupBox0_wca_Gain.SetBounds(188,169,180,20);
    udGroupBox0_wca_Gain.setDomain("d_float2",12);
    udGroupBox0.Controls.Add(udGroupBox0_wca_Gain);

    udGroupBox0_st_wca_Gain_from   = new gu_text();
    udGroupBox0_st_wca_Gain_from.SetBounds(16,224,170,16);
    udGroupBox0.Controls.Add(udGroupBox0_st_wca_Gain_from);
    udGroupBox0_st_wca_Gain_from.Text="MISC_from";
  
 
    udGroupBox0_wca_Gain_from   = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
    udGroupBox0_wca_Gain_from.SetBounds(188,224,200,23);
    udGroupBox0_wca_Gain_from.setDomain("d_String",256);
    udGroupBox0.Controls.Add(udGroupBox0_wca_Gain_from);

    udGroupBox0_st_wca_Gain_to   = new gu_text();
    udGroupBox0_st_wca_Gain_to.SetBounds(16,250,170,16);
    udGroupBox0.Controls.Add(udGroupBox0_st_wca_Gain_to);
    udGroupBox0_st_wca_Gain_to.Text="MISC_to";
  
 
    udGroupBox0_wca_Gain_to   = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
    udGroupBox0_wca_Gain_to.SetBounds(188,250,200,23);
    udGroupBox0_wca_Gain_to.setDomain("d_String",256);
    udGroupBox0.Controls.Add(udGroupBox0_wca_Gain_to);


          parameterImage = new gu_ParameterImage();
          parameterImage.SetBounds(5, 295, 155, 280);

          // The button list is not placed on any panel here; Init gives it an empty list and makes
          // this control its button-panel parent.
          VertGroupButtonList = new gu_vertGroupButtonList();

          imagePanel = new System.Windows.Forms.Panel();
          imagePanel.SetBounds(420, 855, 160, 280);

          this.Controls.Add(imagePanel);

          parameterPanel = new System.Windows.Forms.Panel();
          parameterPanel.SetBounds(5, 855, 415, 1);

          this.Controls.Add(parameterPanel);

          verticalPanel = new System.Windows.Forms.Panel();
          verticalPanel.SetBounds(0, 575, 5, 280);

          // AddPanels reads this.Height for the image panel and separator, so the size set here
          // must come before it.
          SetSize(586, 1136);

          AddPanels();
      }

      /// <summary>
      /// Re-applies the hard-coded bounds from construction and puts the group back in
      /// parameterPanel. Unlike AddPanels, it neither clears this.Controls nor sets docking.
      /// </summary>
      public void defaultSettings() {

          udGroupBox0.SetBounds(0, 0, 415, 295);
          udGroupBox0.setBorder("Pulse Threshold");
          parameterPanel.Controls.Add(udGroupBox0);

 udGroupBox0_st_wca_Threshold.SetBounds(16, 21, 170, 16);
 udGroupBox0_wca_Threshold.SetBounds(188, 21, 180, 20);
 udGroupBox0_st_wca_Threshold_from.SetBounds(16, 76, 170, 16);
 udGroupBox0_wca_Threshold_from.SetBounds(188, 76, 200, 23);
 udGroupBox0_st_wca_Threshold_to.SetBounds(16, 102, 170, 16);
 udGroupBox0_wca_Threshold_to.SetBounds(188, 102, 200, 23);
 udGroupBox0_wca_Product_Buffer.SetBounds(16, 128, 250, 38);
 udGroupBox0_st_wca_Gain.SetBounds(16, 169, 170, 16);
 udGroupBox0_wca_Gain.SetBounds(188, 169, 180, 20);
 udGroupBox0_st_wca_Gain_from.SetBounds(16, 224, 170, 16);
 udGroupBox0_wca_Gain_from.SetBounds(188, 224, 200, 23);
 udGroupBox0_st_wca_Gain_to.SetBounds(16, 250, 170, 16);
 udGroupBox0_wca_Gain_to.SetBounds(188, 250, 200, 23);

          parameterImage.SetBounds(5, 295, 155, 280);

          this.imagePanel.SetBounds(420, 855, 160, 280);

          this.parameterPanel.SetBounds(5, 855, 415, 1);

          this.verticalPanel.SetBounds(0, 575, 5, 280);

          SetSize(586, 1136);
      }

      public void AddPanels() {

          // Clearing first gives each control exactly one final parent. For example, udGroupBox0
          // stops being a direct child of this control and becomes a child of parameterPanel
          // below.
          this.Controls.Clear();

          this.Controls.Add(this.imagePanel);
          this.Controls.Add(this.parameterPanel);

          this.parameterPanel.Location = new System.Drawing.Point(2, 0);
          // Height matches the group box (295 from gmodInit) until the Fill docking below takes
          // over the sizing.
          this.parameterPanel.Size = new Size(415, udGroupBox0.Height);

          this.imagePanel.Location = new System.Drawing.Point(420, 0);
          this.imagePanel.Size = new Size(160, this.Height);

          parameterImage.Location = new System.Drawing.Point(5, 0);
          parameterImage.Size = new Size(155, 280);

          this.verticalPanel.Location = new System.Drawing.Point(0, 0);
          this.verticalPanel.Size = new Size(5, this.Height);

          // With Left docking, the 5-pixel verticalPanel forms a separator strip at the left edge
          // of the image panel. parameterImage sits at x=5, just right of it.
          imagePanel.Controls.Add(this.verticalPanel);
          imagePanel.Controls.Add(parameterImage);

          parameterPanel.Controls.Add(udGroupBox0);

          // imagePanel keeps its 160-pixel width on the right, and parameterPanel fills whatever
          // width remains.
          parameterPanel.Dock = DockStyle.Fill;
          imagePanel.Dock = DockStyle.Right;
          verticalPanel.Dock = DockStyle.Left;

          // If the control is shorter than the 295-pixel group, its content scrolls instead of
          // being clipped.
          this.parameterPanel.AutoScroll = true;
      }

      /// <summary>
      /// Forwards the flag to the seven entry fields only; the gu_text labels are not told.
      /// </summary>
      public void SetIsWizardChild(bool wizardChild)
      {
      _IsWizardChild = wizardChild;
      udGroupBox0_wca_Threshold.SetIsWizardChild(wizardChild);
      udGroupBox0_wca_Threshold_from.SetIsWizardChild(wizardChild);
      udGroupBox0_wca_Threshold_to.SetIsWizardChild(wizardChild);
      udGroupBox0_wca_Product_Buffer.SetIsWizardChild(wizardChild);
      udGroupBox0_wca_Gain.SetIsWizardChild(wizardChild);
      udGroupBox0_wca_Gain_from.SetIsWizardChild(wizardChild);
      udGroupBox0_wca_Gain_to.SetIsWizardChild(wizardChild);

      }
      /// <summary>
      /// Asks the panel parent when one exists, and otherwise the window parent set in Init. This
      /// control adds no checks of its own.
      /// </summary>
      public override bool checkMandatory() {
          bool mand = false;

          if (getPanelParent() != null) {
              mand = getPanelParent().checkMandatory();
          }
          else {
              mand = getWindowParent().checkMandatory();
          }

          return mand;
      }
	
	  /// <summary>
	  /// Enables the buttons of VertGroupButtonList and reports success without inspecting any
	  /// field.
	  /// </summary>
	  public bool isMandFilled()
	  {
	  VertGroupButtonList.setButtonState(true);			
      return true;
      }
      /// <summary>
      /// index is a position in udGroupBox0.Controls, so it must name an entry field and not a
      /// label: the control is cast to McIntComponent and ListenerInterface. That component's
      /// getIndex picks its entry in vFieldProp. attrType selects which callback family is moved,
      /// and any value other than the four named ones moves the general callbacks.
      /// </summary>
      public override void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
      {

      McFieldProp fieldProp = ((McFieldProp)vFieldProp[((McIntComponent)(udGroupBox0.Controls[index])).getIndex()]);
          if (fieldProp != null)
          {
              // Looks up the parameter currently bound, using the field's class name and old field
              // name, and unregisters the control from it.
              BaseConfigParam param = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
              if (param != null)
              {
                  if (attrType == "DefaultValue")
                  {
                      param.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
                  }
                  else if (attrType == "Range")
                  {
                      param.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
                  }
                  else if (attrType == "Min")
                  {
                      param.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
                  }
                  else if (attrType == "Max")
                  {
                      param.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
                  }
                  else
                  {
                      param.UnRegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
                  }
              }

              // Looks up the parameter for the new field name and registers the control there.
              // Only the general-callback branch also redraws the parameter image.
              BaseConfigParam newParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName, newFieldName);

              if (newParam != null)
              {
                  if (attrType == "DefaultValue")
                  {
                      newParam.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
                  }
                  else if (attrType == "Range")
                  {
                      newParam.RegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
                  }
                  else if (attrType == "Min")
                  {
                      newParam.RegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
                  }
                  else if (attrType == "Max")
                  {
                      newParam.RegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
                  }
                  else
                  {
                      newParam.RegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
                      DrawImageInScreen(newParam);
                  }
              }

              // Stored even when no new parameter was found, so the next call unregisters from
              // this name.
              fieldProp.sAppClassFieldName = newFieldName;
          }
      }

      /// <summary>
      /// setWindowParent must come first, because the path lookup below reads getWindowParent.
      /// Fields are initialised before setComponentProp, setVisualProp and addValidListeners run
      /// over them.
      /// </summary>
      public override void Init(McIntParent Parent, String ScreenTitle)
      {
          setWindowParent(Parent);
          _ScreenTitle = ScreenTitle;
		  
          // Each colour is read from the OEM customisation object held in the parent's global
          // data.
          verticalPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
          this.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
          this.ForeColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
          imagePanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
          parameterPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;

          path = ((WinBase)getWindowParent()).DTMInstalledPath;
          path = path + "/Images/";

          parameterImage.BorderStyle = System.Windows.Forms.BorderStyle.None;
          parameterImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;

          udGroupBox0_wca_Threshold.Init(Parent);
          udGroupBox0_wca_Threshold_from.Init(Parent);
          udGroupBox0_wca_Threshold_to.Init(Parent);
          udGroupBox0_wca_Product_Buffer.Init(Parent);
          udGroupBox0_wca_Gain.Init(Parent);
          udGroupBox0_wca_Gain_from.Init(Parent);
          udGroupBox0_wca_Gain_to.Init(Parent);
          setComponentProp();
          setVisualProp();
          addValidListeners();

          // The button list is initialised with an empty list of buttons.
          ArrayList lst = new ArrayList();
          VertGroupButtonList.Init(Parent, lst);
          VertGroupButtonList.setButPanelParent(this);
          // Runs only after every field is initialised and its listeners are added.
          DetectInvalidParams();
          UpdateForUserLevel();

          SetInitialFocus();
          
          // Fetched by name from the global application data manager. Registration is the last
          // step of Init and is undone in UnInit.
          WizardComputations wcObj = (WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
          wcObj.Init(this);

      }
	  
	   /// <summary>
	   /// Unregisters only when a window parent has been set, so calling it before Init does
	   /// nothing.
	   /// </summary>
	   public override void UnInit() {
          McIntParent winParent = getWindowParent();
          if(winParent != null) {
          WizardComputations wcObj = (WizardComputations)((WinBase)winParent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
          wcObj.UnInit(this);
          }
       }

    }
}
