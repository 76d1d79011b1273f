/*
 * Builds a screen section with two configuration-bound input controls, a caption and a side
 * picture that shows an image for the parameter in focus. The constructor creates the controls and
 * moves them into a scrolling parameter panel and a right-hand image panel. Init then applies
 * colours and binds each control to a parameter through setComponentProp, which stores the
 * control's slot in the inherited vFieldProp list; every later lookup goes back through that
 * entry's class and field names. UnRegisterCallBacks detaches the listeners and UpdateDisplayText
 * attaches them again, while wizard mode switches parameter classes to their "_Setup" variants.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
using System.Data.SqlClient;
using System.Data;
using Microsoft.Win32;


namespace SELTEVAN
{
   /// <summary>
   /// Section control built on UdBase. The window parent passed to Init supplies parameter lookups,
   /// colours and visibility, and an optional panel parent receives mandatory checks and
   /// invalid-value reports. The control overrides UdBase's lifecycle, focus, button and callback
   /// hooks to keep its two field controls bound to their parameters.
   /// </summary>
   public class ctrl_CO_Output2_Range : UdBase
   {
       /// <summary>
       /// Bordered container for both field controls, the caption and any marker picture boxes that
       /// setComponentProp adds. UpdateFieldCallBacks takes positions in this box's Controls
       /// collection, so the order in which children are added here decides which index refers to
       /// which control.
       /// </summary>
       public gu_JPanel udGroupBox0;      
       /// <summary>
       /// First bound field. Its getIndex value is its position in vFieldProp, which every later
       /// lookup uses to find its parameter again. If resolveArgs[0] does not resolve to a class
       /// and field, it instead displays the text from args[0].
       /// </summary>
       public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Output2Passive;
       /// <summary>
       /// Caption for the second field. The literal set in gmodInit is replaced with
       /// GlobalHashTable.GetString(StringId) in setComponentProp and UpdateDisplayText, and it
       /// gets a larger bold font once its field is bound.
       /// </summary>
       public gu_text udGroupBox0_st_wca_PassiveNamurComplianceFlag;
       /// <summary>
       /// Second bound field. Its thisType value decides whether setComponentProp and
       /// UpdateDisplayText register the screen title as the help keyword.
       /// </summary>
       public ctrl_SP_ProbeType_udGroupBox0_wca_SP_ProbeType udGroupBox0_wca_PassiveNamurComplianceFlag;
      
       /// <summary>
       /// Picture placed inside imagePanel. DrawImageInScreen replaces its Image whenever a field
       /// gains focus, and also on some focus-loss and callback-update events.
       /// </summary>
       public gu_ParameterImage parameterImage;
       /// <summary>
       /// Button list handed to Init with an empty list, so this section contributes no group
       /// buttons. isMandFilled and makeAllViewOnly forward their state to it.
       /// </summary>
       public gu_vertGroupButtonList VertGroupButtonList;
       /// <summary>
       /// Right-docked panel that holds verticalPanel and parameterImage after AddPanels.
       /// </summary>
       public System.Windows.Forms.Panel imagePanel;
       /// <summary>
       /// Fill-docked, auto-scrolling panel that hosts udGroupBox0 after AddPanels.
       /// </summary>
       public System.Windows.Forms.Panel parameterPanel;	
	   /// <summary>
	   /// Five-pixel strip docked to the left edge of imagePanel, coloured with the separator
	   /// colour in Init.
	   /// </summary>
	   public System.Windows.Forms.Panel verticalPanel;
       /// <summary>
       /// Sender of the last accepted button click, kept so procBut can read it after
       /// processButtonClick starts it on another thread.
       /// </summary>
       private object btnObj = null;
       /// <summary>
       /// Image folder, formed in Init from DTMInstalledPath plus "/Images/". It stays empty until
       /// Init runs, so setComponentProp and DrawImageInScreen must run only after Init has set it.
       /// </summary>
       string path = String.Empty;
       /// <summary>
       /// Enclosing panel set through setPanelParent. DetectInvalidParams and HandleInvalidValue
       /// forward invalid-value state to it only when it is non-null.
       /// </summary>
       public gu_JPanel panelParent = null;
       /// <summary>
       /// Wizard flag. When true, parameter classes get the "_Setup" suffix and invalid values are
       /// reported upward. setComponentProp reads it during Init, so SetIsWizardChild has to be
       /// called before Init to affect the bindings.
       /// </summary>
       private bool _IsWizardChild = false;
       /// <summary>
       /// Builds the full control tree at construction, before any window parent exists; binding to
       /// parameters waits until Init.
       /// </summary>
       public ctrl_CO_Output2_Range()
       {
             gmodInit();
       }
       /// <summary>
       /// Creates the group box, the two field controls, the caption and the three panels with
       /// fixed pixel bounds, then lets AddPanels rearrange them. Bounds given here for udGroupBox0
       /// and the panels are partly overridden by AddPanels' locations and docking.
       /// </summary>
       private void gmodInit()
       {
           udGroupBox0 = new gu_JPanel();
           // A width of 415 matches the parameterPanel width, and the height of 114 becomes
           // parameterPanel's initial height in AddPanels.
           udGroupBox0.SetBounds(0, 0, 415, 114);
           udGroupBox0.setBorder("CO_Output2Range");
           // This direct child link lasts only until AddPanels clears this.Controls and places the
           // box inside parameterPanel.
           this.Controls.Add(udGroupBox0); 
          
           udGroupBox0_wca_Output2Passive = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
           udGroupBox0_wca_Output2Passive.SetBounds(16, 21, 200, 23);
           // Both field controls get the same "d_String" domain with a length argument of 256.
           udGroupBox0_wca_Output2Passive.setDomain("d_String", 256);
           udGroupBox0.Controls.Add(udGroupBox0_wca_Output2Passive);

           udGroupBox0_st_wca_PassiveNamurComplianceFlag = new gu_text();
           udGroupBox0_st_wca_PassiveNamurComplianceFlag.SetBounds(16, 47, 170, 16);
           udGroupBox0.Controls.Add(udGroupBox0_st_wca_PassiveNamurComplianceFlag);
           // Placeholder caption. setComponentProp overwrites it with the string looked up by
           // StringId.
           udGroupBox0_st_wca_PassiveNamurComplianceFlag.Text = "PL_Output_Range_Setup";            

           udGroupBox0_wca_PassiveNamurComplianceFlag = new ctrl_SP_ProbeType_udGroupBox0_wca_SP_ProbeType();
           // The x value of 188 is changed to 185 by setComponentProp; the 45-pixel height is what
           // the caption copies when the field is bound.
           udGroupBox0_wca_PassiveNamurComplianceFlag.SetBounds(188, 47, 180, 45);
           udGroupBox0_wca_PassiveNamurComplianceFlag.setDomain("d_String", 256);
           udGroupBox0.Controls.Add(udGroupBox0_wca_PassiveNamurComplianceFlag);
          
           parameterImage = new gu_ParameterImage();
           // The location set here is later replaced by AddPanels, which moves the picture to (5,
           // 0) inside imagePanel.
           this.parameterImage.SetBounds(5, 114, 155, 280);
           VertGroupButtonList = new gu_vertGroupButtonList();
           imagePanel = new System.Windows.Forms.Panel();
           // The y value of 674 is temporary; AddPanels moves the panel to the top and then docks
           // it right.
           imagePanel.SetBounds(420, 674, 160, 280);
           this.Controls.Add(imagePanel);
           parameterPanel = new System.Windows.Forms.Panel();
           parameterPanel.SetBounds(5, 674, 415, 1);
           this.Controls.Add(parameterPanel);
           verticalPanel = new System.Windows.Forms.Panel();
           verticalPanel.SetBounds(0, 394, 5, 280);
           // SetSize is inherited from the base; AddPanels reads this.Height afterwards to size
           // imagePanel and verticalPanel.
           this.SetSize(586, 955);
           // Must come last because it reparents udGroupBox0, parameterImage and verticalPanel,
           // which all have to exist by this point.
           AddPanels();
       }
       /// <summary>
       /// Restores the bounds assigned in gmodInit and the overall size, without repeating
       /// AddPanels' docking.
       /// </summary>
       public void defaultSettings()
       {
           udGroupBox0.SetBounds(0, 0, 415, 114);
           udGroupBox0.setBorder("CO_Output2Range");
           // In WinForms a control has one parent, so this Add takes udGroupBox0 out of
           // parameterPanel and puts it directly on this control.
           this.Controls.Add(udGroupBox0);
           udGroupBox0_wca_Output2Passive.SetBounds(16, 21, 200, 23);          
           udGroupBox0_st_wca_PassiveNamurComplianceFlag.SetBounds(16, 47, 170, 16);          
           udGroupBox0_wca_PassiveNamurComplianceFlag.SetBounds(188, 47, 180, 45);          
           this.parameterImage.SetBounds(5, 114, 155, 280);
           imagePanel.SetBounds(420, 674, 160, 280);
           parameterPanel.SetBounds(5, 674, 415, 1);
           verticalPanel.SetBounds(0, 394, 5, 280);
           this.SetSize(586, 955);
       }
       /// <summary>
       /// Rebuilds the layout as two docked regions: imagePanel on the right holding the separator
       /// strip and the picture, and parameterPanel filling the rest and holding udGroupBox0.
       /// </summary>
       public void AddPanels()
       {
           // Removes the controls that gmodInit added directly, so each child ends up under
           // exactly one of the two panels.
           this.Controls.Clear();
           this.Controls.Add(imagePanel);
           this.Controls.Add(this.parameterPanel);
           parameterPanel.Location = new Point(2, 0);
           // The height comes from the group box, for example 114 as set in gmodInit; the Fill
           // docking below then replaces this size with the remaining client area.
           parameterPanel.Size = new Size(415, this.udGroupBox0.Height);
           imagePanel.Location = new Point(420, 0);
           imagePanel.Size = new Size(160, this.Height);
           this.parameterImage.Location = new Point(5, 0);
           this.parameterImage.Size = new Size(155, 280);
           verticalPanel.Location = new Point(0, 0);
           // The strip is sized to the full control height here, but the Left docking inside
           // imagePanel decides its final size.
           verticalPanel.Size = new Size(5, this.Height);
           this.imagePanel.Controls.Add(verticalPanel);
           this.imagePanel.Controls.Add(parameterImage);
           this.parameterPanel.Controls.Add(udGroupBox0);
           this.parameterPanel.Dock = DockStyle.Fill;
           this.imagePanel.Dock = DockStyle.Right;
           this.verticalPanel.Dock = DockStyle.Left;                   
           // Because the panel fills the remaining area, scrollbars appear whenever the group box
           // is larger than that area.
           this.parameterPanel.AutoScroll = true;
       }  
       /// <summary>
       /// Stores the wizard flag and pushes it to both field controls so they act consistently.
       /// Call it before Init, because setComponentProp chooses "_Setup" classes from this flag.
       /// </summary>
       public void SetIsWizardChild(bool wizardChild)
       {
           _IsWizardChild = wizardChild;
           udGroupBox0_wca_Output2Passive.SetIsWizardChild(wizardChild);
           udGroupBox0_wca_PassiveNamurComplianceFlag.SetIsWizardChild(wizardChild);
       }
       /// <summary>
       /// Lets the enclosing panel answer the mandatory check when one is known, and otherwise asks
       /// the window parent, so the section never answers for itself.
       /// </summary>
       public override bool checkMandatory()
       {
           if (this.getPanelParent() != null)
           {
               return this.getPanelParent().checkMandatory();
           }
           else
           {
               return this.getWindowParent().checkMandatory();
           }
          
       }
       /// <summary>
       /// Always reports the mandatory fields as filled and marks the button list's state as true,
       /// regardless of what the fields contain.
       /// </summary>
       public bool isMandFilled()
       {
           VertGroupButtonList.setButtonState(true);
           return (true);
       }
       /// <summary>
       /// Moves one control's callback subscription from its current field to newFieldName within
       /// the same application class. index is a position in udGroupBox0.Controls, and that
       /// control's own getIndex selects its vFieldProp entry. attrType picks the matching
       /// Unregister and Register variants: "DefaultValue", "Range", "Min", "Max", or any other
       /// value for the plain callbacks.
       /// </summary>
       public override void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
       {

           // Two indexes are involved: the position among the group box's children, then the
           // field-property slot that the child itself reports.
           McFieldProp F = (McFieldProp)vFieldProp[((McIntComponent)udGroupBox0.Controls[index]).getIndex()];
           if (F != null)
           {
               // Looks up the parameter currently stored in the entry, so the listener is removed
               // from the old field before it is added to the new one.
               BaseConfigParam param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(F.sAppClassName, F.sAppClassFieldName);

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
               // The class name is kept and only the field name changes; for example, the class in
               // F.sAppClassName paired with newFieldName.
               BaseConfigParam param1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(F.sAppClassName, newFieldName);

               if (param1 != null)
               {
                   if (attrType == "DefaultValue")
                   {
                       param1.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);

                   }
                   else if (attrType == "Range")
                   {
                       param1.RegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);

                   }
                   else if (attrType == "Min")
                   {
                       param1.RegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);

                   }
                   else if (attrType == "Max")
                   {
                       param1.RegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);

                   }
                   else
                   {
                       param1.RegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
                       // Only a plain (non-attribute) rebinding refreshes the side picture, using
                       // the parameter that was just bound.
                       DrawImageInScreen(param1);

                   }
               }
               // Updating the stored field name afterwards makes later lookups (focus, user level,
               // unregistering) use the new field.
               F.sAppClassFieldName = newFieldName;
           }
       }
       /// <summary>
       /// Entry point after construction. It records the window parent and title, applies colours,
       /// sets the image path, binds the fields, then runs invalid-value detection, the user-level
       /// refresh and the initial image, and finally registers this section with the
       /// WizardComputations application object. path must be set before setComponentProp, which
       /// loads its bitmaps from that folder.
       /// </summary>
       public override void Init(McIntParent Parent, string ScreenTitle)
       {
            this.setWindowParent(Parent);
           this._ScreenTitle = ScreenTitle;
           // Every colour comes from the OEMCustomizations object held in the parent's global
           // data; the parameter area colour is used both for this control and for parameterPanel.
           this.verticalPanel.BackColor = ((OEMCustomizations)Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
           this.BackColor = ((OEMCustomizations)Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
           this.ForeColor = ((OEMCustomizations)Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
           this.imagePanel.BackColor = ((OEMCustomizations)Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
           this.parameterPanel.BackColor = ((OEMCustomizations)Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
                     
           // Image folder example: an installed path of C:\App gives "C:\App/Images/", which then
           // has file names such as "range.bmp" appended to it.
           path = this.getWindowParent().DTMInstalledPath;
           path += "/Images/";
           this.parameterImage.BorderStyle = BorderStyle.None;
           this.parameterImage.SizeMode = PictureBoxSizeMode.CenterImage;
           // The child controls are initialised before setComponentProp sets their parents and
           // indexes.
           udGroupBox0_wca_Output2Passive.Init(Parent);
           udGroupBox0_wca_PassiveNamurComplianceFlag.Init(Parent);
           // Binding comes first, because setVisualProp, DetectInvalidParams, UpdateForUserLevel
           // and SetInitialFocus all read the vFieldProp indexes that it assigns.
           setComponentProp();
           setVisualProp();
           addValidListeners();
        
            // An empty list, so the vertical button list is initialised with no buttons for this
            // section.
            System.Collections.ArrayList panelButtonList = new System.Collections.ArrayList();

           this.VertGroupButtonList.Init(Parent, panelButtonList);
           this.VertGroupButtonList.setButPanelParent(this);
           // Runs only in wizard mode, and reports to panelParent, which must have been set
           // beforehand for the report to reach anyone.
           DetectInvalidParams();
           UpdateForUserLevel();
           //For setting default focus

           SetInitialFocus();
           // The application object is fetched by name and cast, so it has to be registered under
           // "WizardComputations"; UnInit later undoes this with wizardcomp.UnInit(this).
           WizardComputations wizardcomp = (WizardComputations)Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
           wizardcomp.Init(this);

       }
       /// <summary>
       /// Undoes the WizardComputations registration made in Init. It is skipped when no window
       /// parent was ever set, for example when Init never ran.
       /// </summary>
       public override void UnInit()
       {
           McIntParent Cwindow = this.getWindowParent();
           if (Cwindow != null)
           {
               WizardComputations wizardcomp = (WizardComputations)Cwindow.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
               wizardcomp.UnInit(this);
           }

       }
       /// <summary>
       /// In wizard mode, checks each field's parameter in turn. The first Range or List parameter
       /// whose ValueType is Invalid or OutOfRange makes the method report true to panelParent and
       /// return at once. It reports false only after both fields pass, and outside wizard mode it
       /// does nothing.
       /// </summary>
       public void DetectInvalidParams()
       {
           if (_IsWizardChild)
           {
               McFieldProp F = null;
               int index = -1;
               index = udGroupBox0_wca_Output2Passive.getIndex();
               // The range check guards against a control whose index was never set by setApp,
               // such as the initial -1, or an index beyond the list.
               if (index >= 0 && index < vFieldProp.Count)
               {
                   F = (McFieldProp)vFieldProp[index];
               }
               if (F != null)
               {
                   BaseConfigParam param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(F.sAppClassName, F.sAppClassFieldName);
                   if (param != null)
                   {
                       // Only Range and List parameters are checked; other parameter types never
                       // count as invalid here.
                       if (param.GetParamType() == BaseVar.ParamType.RangeConfigParam)
                       {
                           if (((RangeConfigParam)param).ValueType == BaseConfigParam.eValueType.Invalid
                           || ((RangeConfigParam)param).ValueType == BaseConfigParam.eValueType.OutOfRange)
                           {
                               if (this.panelParent != null)
                               {
                                   this.panelParent.HandleInvalidValue(true);
                               }
                               // Returning here skips the second field, so a single true report is
                               // sent even when both fields are invalid.
                               return;
                           }
                       }
                       if (param.GetParamType() == BaseVar.ParamType.ListConfigParam)
                       {
                           if (((ListConfigParam)param).ValueType == BaseConfigParam.eValueType.Invalid
                           || ((ListConfigParam)param).ValueType == BaseConfigParam.eValueType.OutOfRange)
                           {
                               if (this.panelParent != null)
                               {
                                   this.panelParent.HandleInvalidValue(true);
                               }
                               return;
                           }
                       }
                   }

               }

                  index = udGroupBox0_wca_PassiveNamurComplianceFlag.getIndex();
                  if (index >= 0 && index < vFieldProp.Count)
                  {
                      F = (McFieldProp)vFieldProp[index];
                  }
                  if (F != null)
                  {
                      BaseConfigParam param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(F.sAppClassName, F.sAppClassFieldName);
                      if (param != null)
                      {
                          if (param.GetParamType() == BaseVar.ParamType.RangeConfigParam)
                          {
                              if (((RangeConfigParam)param).ValueType == BaseConfigParam.eValueType.Invalid
                              || ((RangeConfigParam)param).ValueType == BaseConfigParam.eValueType.OutOfRange)
                              {
                                  if (this.panelParent != null)
                                  {
                                      this.panelParent.HandleInvalidValue(true);
                                  }
                                  return;
                              }
                          }
                          if (param.GetParamType() == BaseVar.ParamType.ListConfigParam)
                          {
                              if (((ListConfigParam)param).ValueType == BaseConfigParam.eValueType.Invalid
                              || ((ListConfigParam)param).ValueType == BaseConfigParam.eValueType.OutOfRange)
                              {
                                  if (this.panelParent != null)
                                  {
                                      this.panelParent.HandleInvalidValue(true);
                                  }
                                  return;
                              }
                          }
                      }

                  }
                  // Reached only when no checked parameter was Invalid or OutOfRange, so this
                  // clears any earlier invalid state on the parent.
                  if (this.panelParent != null)
                  {
                      this.panelParent.HandleInvalidValue(false);
                  }
               }
       }
       /// <summary>
       /// Asks the window parent to apply visibility to each field, paired with its caption where
       /// one exists. The args array mirrors the one in setComponentProp and chooses whether the
       /// second caption is shifted into the Min/Max layout.
       /// </summary>
       public override void setVisualProp()
       {
           string[] args = {"Misc_Output2Passive"
                               ,""};
           int nCount = 0;
           // The first field has no caption control, so null is passed as its label.
           getWindowParent().setVisibility(this, udGroupBox0_wca_Output2Passive, null);
           nCount++;
           getWindowParent().setVisibility(this, udGroupBox0_wca_PassiveNamurComplianceFlag, udGroupBox0_st_wca_PassiveNamurComplianceFlag);
           // args[1] is "", so this Min/Max narrowing of the caption (Left 38, Width 100) does not
           // apply with the current arrays.
           if (args[nCount] == "Min" || args[nCount] == "Max")
           {
               udGroupBox0_st_wca_PassiveNamurComplianceFlag.Left = 38;
               udGroupBox0_st_wca_PassiveNamurComplianceFlag.Width = 100;
           }
           nCount++;
       }
       /// <summary>
       /// Binds both fields to their parameters using parallel arrays indexed by nCount (0 for the
       /// first field, 1 for the second). For each field, args selects either an attribute binding
       /// (DefaultValue, Range, Min or Max, with a marker icon) or a plain binding resolved from
       /// resolveArgs. A successful binding calls setApp, stores the returned vFieldProp index on
       /// the control, and registers the control as a listener. After that it applies tooltips, the
       /// caption text and read-only state.
       /// </summary>
       public void setComponentProp()
       {
           // All four marker bitmaps are loaded on every call even though each branch uses at most
           // one; the Bitmap constructor throws if a file cannot be loaded, so all four have to
           // exist in the image folder.
           Bitmap DefaultImage = new Bitmap(path + "default_value.bmp");
           Bitmap RangeImage = new Bitmap(path + "range.bmp");
           Bitmap MinImage = new Bitmap(path + "from_13px.bmp");
           Bitmap MaxImage = new Bitmap(path + "to_13px.bmp");
           // Entry i is handed to Constants.resolve for field i; the two parts it returns are used
           // as the class name and the field name.
           string[] resolveArgs = {"::", "ConfigData::PassiveNamurComplianceFlag"
       };
           // Entry i picks field i's branch; a value that matches none of DefaultValue, Range, Min
           // or Max means a plain binding, with the text itself used as the fallback display
           // value.
           string[] args = {"Misc_Output2Passive"
                           ,""
       };
           // Per-field flags passed to setApp. fillFlagArr also decides the caption asterisk, and
           // editFlagArr decides read-only state; with both fill flags false, no asterisk is
           // added.
           bool[] fillFlagArr = {false, false
        };
           bool[] unitFlagArr = {true, true
        };
           bool[] reFlagArr = {true, true
        };
           bool[] editFlagArr = {true, true
        };
           // Privilege strings for the two fields, passed unchanged to setApp together with the
           // window parent's current mode.
           string[] previlagesArr = {"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"
                                  , "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"
         };
           int nCount = 0;
           // Filled only by the plain-binding branch; the attribute branches reuse whatever value
           // an earlier field left here.
           string[] resolveSplit = null;
           // Window and panel parents are set before binding, and the window parent is set again
           // after binding.
           udGroupBox0_wca_Output2Passive.setWindowParent(this.getWindowParent());
           udGroupBox0_wca_Output2Passive.setPanelParent(this);
           BaseConfigParam help1 = null;
           // With args[0] set to "Misc_Output2Passive", none of these attribute branches match, so
           // the first field goes to the final else branch.
           if (args[nCount] == "DefaultValue")
           {
               System.Windows.Forms.PictureBox lab1 = new System.Windows.Forms.PictureBox();
               lab1.SetBounds(4, udGroupBox0_wca_Output2Passive.Top, 15, 15);
               udGroupBox0.Controls.Add(lab1);
               lab1.Image = DefaultImage;
               // For the first field resolveSplit is still null here, so an attribute branch on
               // field 0 would add only the marker icon and bind nothing.
               if (resolveSplit != null)
               {
                   if (_IsWizardChild)
                   {
                       // Wizard screens look up the parameter in the "_Setup" variant of the
                       // class; for example, a class named Foo becomes Foo_Setup.
                       string wizardParamClass = resolveSplit[0] + "_Setup";
                       help1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardParamClass, resolveSplit[1]);
                       if (help1 != null)
                       {
                           // setApp records the binding and returns its vFieldProp slot, which the
                           // control keeps as its index for every later lookup.
                           udGroupBox0_wca_Output2Passive.setIndex(this.setApp(wizardParamClass, resolveSplit[1], fillFlagArr[nCount], unitFlagArr[nCount],
                              reFlagArr[nCount], editFlagArr[nCount], previlagesArr[nCount], getWindowParent().nCurrMode,
                              help1));
                           help1.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Output2Passive);
                       }

                   }
                   else
                   {
                       help1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolveSplit[0], resolveSplit[1]);
                       if (help1 != null)
                       {
                           udGroupBox0_wca_Output2Passive.setIndex(this.setApp(resolveSplit[0], resolveSplit[1], fillFlagArr[nCount], unitFlagArr[nCount],
                              reFlagArr[nCount], editFlagArr[nCount], previlagesArr[nCount], getWindowParent().nCurrMode,
                              help1));
                           help1.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Output2Passive);
                       }
                   }
               }

           }
           else if (args[nCount] == "Range")
           {
               System.Windows.Forms.PictureBox lab1 = new System.Windows.Forms.PictureBox();
               lab1.SetBounds(4, udGroupBox0_wca_Output2Passive.Top, 15, 15);
               udGroupBox0.Controls.Add(lab1);
               lab1.Image = RangeImage;
               if (resolveSplit != null)
               {
                   if (_IsWizardChild)
                   {
                       string wizardParamClass = resolveSplit[0] + "_Setup";
                       help1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardParamClass, resolveSplit[1]);
                       if (help1 != null)
                       {
                           udGroupBox0_wca_Output2Passive.setIndex(this.setApp(wizardParamClass, resolveSplit[1], fillFlagArr[nCount], unitFlagArr[nCount],
                              reFlagArr[nCount], editFlagArr[nCount], previlagesArr[nCount], getWindowParent().nCurrMode,
                              help1));
                           help1.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Output2Passive);
                       }

                   }
                   else
                   {
                       help1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolveSplit[0], resolveSplit[1]);
                       if (help1 != null)
                       {
                           udGroupBox0_wca_Output2Passive.setIndex(this.setApp(resolveSplit[0], resolveSplit[1], fillFlagArr[nCount], unitFlagArr[nCount],
                              reFlagArr[nCount], editFlagArr[nCount], previlagesArr[nCount], getWindowParent().nCurrMode,
                              help1));
                           help1.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Output2Passive);
                       }
                   }
               }

           }
           else if (args[nCount] == "Min")
           {
               System.Windows.Forms.PictureBox lab1 = new System.Windows.Forms.PictureBox();
               // Min and Max icons sit at x 19 instead of 4, indented to the same left offset that
               // setVisualProp uses for Min/Max captions.
               lab1.SetBounds(19, udGroupBox0_wca_Output2Passive.Top, 15, 15);
               udGroupBox0.Controls.Add(lab1);
               lab1.Image = MinImage;
               if (resolveSplit != null)
               {
                   if (_IsWizardChild)
                   {
                       string wizardParamClass = resolveSplit[0] + "_Setup";
                       help1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardParamClass, resolveSplit[1]);
                       if (help1 != null)
                       {
                           udGroupBox0_wca_Output2Passive.setIndex(this.setApp(wizardParamClass, resolveSplit[1], fillFlagArr[nCount], unitFlagArr[nCount],
                              reFlagArr[nCount], editFlagArr[nCount], previlagesArr[nCount], getWindowParent().nCurrMode,
                              help1));
                           help1.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Output2Passive);
                       }

                   }
                   else
                   {
                       help1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolveSplit[0], resolveSplit[1]);
                       if (help1 != null)
                       {
                           udGroupBox0_wca_Output2Passive.setIndex(this.setApp(resolveSplit[0], resolveSplit[1], fillFlagArr[nCount], unitFlagArr[nCount],
                              reFlagArr[nCount], editFlagArr[nCount], previlagesArr[nCount], getWindowParent().nCurrMode,
                              help1));
                           help1.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Output2Passive);
                       }
                   }
               }

           }
           else if (args[nCount] == "Max")
           {
               System.Windows.Forms.PictureBox lab1 = new System.Windows.Forms.PictureBox();
               lab1.SetBounds(19, udGroupBox0_wca_Output2Passive.Top, 15, 15);
               udGroupBox0.Controls.Add(lab1);
               lab1.Image = MaxImage;
               if (resolveSplit != null)
               {
                   if (_IsWizardChild)
                   {
                       string wizardParamClass = resolveSplit[0] + "_Setup";
                       help1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardParamClass, resolveSplit[1]);
                       if (help1 != null)
                       {
                           udGroupBox0_wca_Output2Passive.setIndex(this.setApp(wizardParamClass, resolveSplit[1], fillFlagArr[nCount], unitFlagArr[nCount],
                              reFlagArr[nCount], editFlagArr[nCount], previlagesArr[nCount], getWindowParent().nCurrMode,
                              help1));
                           help1.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Output2Passive);
                       }

                   }
                   else
                   {
                       help1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolveSplit[0], resolveSplit[1]);
                       if (help1 != null)
                       {
                           udGroupBox0_wca_Output2Passive.setIndex(this.setApp(resolveSplit[0], resolveSplit[1], fillFlagArr[nCount], unitFlagArr[nCount],
                              reFlagArr[nCount], editFlagArr[nCount], previlagesArr[nCount], getWindowParent().nCurrMode,
                              help1));
                           help1.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Output2Passive);
                       }
                   }
               }

           }
           else
           {
               // Plain binding: the resolved pair becomes the class and field name, and the pair
               // stays in resolveSplit for the second field to read if it takes an attribute
               // branch.
               resolveSplit = Constants.resolve(resolveArgs[nCount]);
               // Both parts must be non-empty and non-null; otherwise nothing is bound and the
               // args text is shown as a constant value.
               if (resolveSplit[0] != "" && resolveSplit[0] != null && resolveSplit[0] != String.Empty && resolveSplit[1] != "" && resolveSplit[1] != null && resolveSplit[1] != String.Empty)
               {
                   if (_IsWizardChild)
                   {
                       string wizardParamClass = resolveSplit[0] + "_Setup";
                       help1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardParamClass, resolveSplit[1]);
                       // AppClassName and AppFieldName are set even when the lookup returns null,
                       // so the control keeps its names without getting a vFieldProp index.
                       udGroupBox0_wca_Output2Passive.AppClassName = wizardParamClass;
                       udGroupBox0_wca_Output2Passive.AppFieldName = resolveSplit[1];
                       if (help1 != null)
                       {
                           udGroupBox0_wca_Output2Passive.setIndex(this.setApp(wizardParamClass, resolveSplit[1], fillFlagArr[nCount], unitFlagArr[nCount],
                              reFlagArr[nCount], editFlagArr[nCount], previlagesArr[nCount], getWindowParent().nCurrMode,
                              help1));
                           help1.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Output2Passive);
                       }

                   }
                   else
                   {
                       help1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolveSplit[0], resolveSplit[1]);
                       udGroupBox0_wca_Output2Passive.AppClassName = resolveSplit[0];
                       udGroupBox0_wca_Output2Passive.AppFieldName = resolveSplit[1];
                       if (help1 != null)
                       {
                           udGroupBox0_wca_Output2Passive.setIndex(this.setApp(resolveSplit[0], resolveSplit[1], fillFlagArr[nCount], unitFlagArr[nCount],
                              reFlagArr[nCount], editFlagArr[nCount], previlagesArr[nCount], getWindowParent().nCurrMode,
                              help1));
                           help1.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Output2Passive);
                       }
                   }
               }
               else if (args[nCount] != "" && args[nCount] != String.Empty && args[nCount] != null)
               {
                   // Fallback for an unresolved pair: the control shows the args text itself, for
                   // example "Misc_Output2Passive" for the first field.
                   udGroupBox0_wca_Output2Passive.SetControlValue(null, args[nCount]);
               }

           }
           // Tooltips are filled only when a parameter was found; an unbound control keeps
           // whatever tips it already had.
           if (help1 != null)
           {
               udGroupBox0_wca_Output2Passive.SetLongToolTipText(help1.LongTip);
               udGroupBox0_wca_Output2Passive.SetShortTipText(help1.ShortTip);
           }
           udGroupBox0_wca_Output2Passive.setWindowParent(this.getWindowParent());
           // editFlagArr[0] is true, so the first field ends up editable at this stage;
           // UpdateForUserLevel may later make it read-only.
           udGroupBox0_wca_Output2Passive.SetReadOnly(!editFlagArr[nCount]);
           nCount++;
           // Moves the second field from x 188 to 185.
           udGroupBox0_wca_PassiveNamurComplianceFlag.Left = 185;
           udGroupBox0_wca_PassiveNamurComplianceFlag.setWindowParent(this.getWindowParent());
           udGroupBox0_wca_PassiveNamurComplianceFlag.setPanelParent(this);
           // Replaces the placeholder caption with the localized string for the caption's StringId
           // before an asterisk may be appended.
           this.udGroupBox0_st_wca_PassiveNamurComplianceFlag.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_PassiveNamurComplianceFlag.StringId);
           BaseConfigParam help = null;
           if (args[nCount] == "DefaultValue")
           {
               System.Windows.Forms.PictureBox lab1 = new System.Windows.Forms.PictureBox();
               lab1.SetBounds(4, udGroupBox0_wca_PassiveNamurComplianceFlag.Top, 15, 15);
               udGroupBox0.Controls.Add(lab1);
               lab1.Image = DefaultImage;
               // For the second field, resolveSplit holds the first field's resolved pair when the
               // first field took the plain branch, so an attribute binding here would point at
               // that same class and field.
               if (resolveSplit != null)
               {
                   if (_IsWizardChild)
                   {
                       string wizardParamClass = resolveSplit[0] + "_Setup";
                       help = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardParamClass, resolveSplit[1]);
                       if (help != null)
                       {
                           udGroupBox0_wca_PassiveNamurComplianceFlag.setIndex(this.setApp(wizardParamClass, resolveSplit[1], fillFlagArr[nCount], unitFlagArr[nCount],
                              reFlagArr[nCount], editFlagArr[nCount], previlagesArr[nCount], getWindowParent().nCurrMode,
                              help));
                           help.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_PassiveNamurComplianceFlag);
                       }
                   }
                   else
                   {
                       help = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolveSplit[0], resolveSplit[1]);
                       if (help != null)
                       {
                           udGroupBox0_wca_PassiveNamurComplianceFlag.setIndex(this.setApp(resolveSplit[0], resolveSplit[1], fillFlagArr[nCount], unitFlagArr[nCount],
                              reFlagArr[nCount], editFlagArr[nCount], previlagesArr[nCount], getWindowParent().nCurrMode,
                              help));
                           help.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_PassiveNamurComplianceFlag);
                       }
                   }
               }
               // Attribute captions use regular 10-point Arial, while a plain binding switches to
               // 13-point bold further down.
               udGroupBox0_st_wca_PassiveNamurComplianceFlag.Font = new Font("Arial", 10, FontStyle.Regular);
           }
           else if (args[nCount] == "Range")
           {
               System.Windows.Forms.PictureBox lab1 = new System.Windows.Forms.PictureBox();
               lab1.SetBounds(4, udGroupBox0_wca_PassiveNamurComplianceFlag.Top, 15, 15);
               udGroupBox0.Controls.Add(lab1);
               lab1.Image = RangeImage;
               if (resolveSplit != null)
               {
                   if (_IsWizardChild)
                   {
                       string wizardParamClass = resolveSplit[0] + "_Setup";
                       help = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardParamClass, resolveSplit[1]);
                       if (help != null)
                       {
                           udGroupBox0_wca_PassiveNamurComplianceFlag.setIndex(this.setApp(wizardParamClass, resolveSplit[1], fillFlagArr[nCount], unitFlagArr[nCount],
                              reFlagArr[nCount], editFlagArr[nCount], previlagesArr[nCount], getWindowParent().nCurrMode,
                              help));
                           help.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_PassiveNamurComplianceFlag);
                       }
                   }
                   else
                   {
                       help = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolveSplit[0], resolveSplit[1]);
                       if (help != null)
                       {
                           udGroupBox0_wca_PassiveNamurComplianceFlag.setIndex(this.setApp(resolveSplit[0], resolveSplit[1], fillFlagArr[nCount], unitFlagArr[nCount],
                              reFlagArr[nCount], editFlagArr[nCount], previlagesArr[nCount], getWindowParent().nCurrMode,
                              help));
                           help.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_PassiveNamurComplianceFlag);
                       }
                   }
               }
               udGroupBox0_st_wca_PassiveNamurComplianceFlag.Font = new Font("Arial", 10, FontStyle.Regular);
           }
           else if (args[nCount] == "Min")
           {
               System.Windows.Forms.PictureBox lab1 = new System.Windows.Forms.PictureBox();
               lab1.SetBounds(19, udGroupBox0_wca_PassiveNamurComplianceFlag.Top, 15, 15);
               udGroupBox0.Controls.Add(lab1);
               lab1.Image = MinImage;
               if (resolveSplit != null)
               {
                   if (_IsWizardChild)
                   {
                       string wizardParamClass = resolveSplit[0] + "_Setup";
                       help = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardParamClass, resolveSplit[1]);
                       if (help != null)
                       {
                           udGroupBox0_wca_PassiveNamurComplianceFlag.setIndex(this.setApp(wizardParamClass, resolveSplit[1], fillFlagArr[nCount], unitFlagArr[nCount],
                              reFlagArr[nCount], editFlagArr[nCount], previlagesArr[nCount], getWindowParent().nCurrMode,
                              help));
                           help.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_PassiveNamurComplianceFlag);
                       }
                   }
                   else
                   {
                       help = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolveSplit[0], resolveSplit[1]);
                       if (help != null)
                       {
                           udGroupBox0_wca_PassiveNamurComplianceFlag.setIndex(this.setApp(resolveSplit[0], resolveSplit[1], fillFlagArr[nCount], unitFlagArr[nCount],
                              reFlagArr[nCount], editFlagArr[nCount], previlagesArr[nCount], getWindowParent().nCurrMode,
                              help));
                           help.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_PassiveNamurComplianceFlag);
                       }
                   }
               }
               udGroupBox0_st_wca_PassiveNamurComplianceFlag.Font = new Font("Arial", 10, FontStyle.Regular);
           }
           else if (args[nCount] == "Max")
           {
               System.Windows.Forms.PictureBox lab1 = new System.Windows.Forms.PictureBox();
               lab1.SetBounds(19, udGroupBox0_wca_PassiveNamurComplianceFlag.Top, 15, 15);
               udGroupBox0.Controls.Add(lab1);
               lab1.Image = MaxImage;
               if (resolveSplit != null)
               {
                   if (_IsWizardChild)
                   {
                       string wizardParamClass = resolveSplit[0] + "_Setup";
                       help = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardParamClass, resolveSplit[1]);
                       if (help != null)
                       {
                           udGroupBox0_wca_PassiveNamurComplianceFlag.setIndex(this.setApp(wizardParamClass, resolveSplit[1], fillFlagArr[nCount], unitFlagArr[nCount],
                              reFlagArr[nCount], editFlagArr[nCount], previlagesArr[nCount], getWindowParent().nCurrMode,
                              help));
                           help.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_PassiveNamurComplianceFlag);
                       }
                   }
                   else
                   {
                       help = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolveSplit[0], resolveSplit[1]);
                       if (help != null)
                       {
                           udGroupBox0_wca_PassiveNamurComplianceFlag.setIndex(this.setApp(resolveSplit[0], resolveSplit[1], fillFlagArr[nCount], unitFlagArr[nCount],
                              reFlagArr[nCount], editFlagArr[nCount], previlagesArr[nCount], getWindowParent().nCurrMode,
                              help));
                           help.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_PassiveNamurComplianceFlag);
                       }
                   }
               }
               udGroupBox0_st_wca_PassiveNamurComplianceFlag.Font = new Font("Arial", 10, FontStyle.Regular);

           }
           else
           {
               // For these listed field types, the screen title's localized text is registered as
               // the help keyword for this section; the list checks "DTMSle_LongUnit" twice.
               if (udGroupBox0_wca_PassiveNamurComplianceFlag.thisType == "DTMTallSle" || udGroupBox0_wca_PassiveNamurComplianceFlag.thisType == "DTMSle_LongUnit"
                       || udGroupBox0_wca_PassiveNamurComplianceFlag.thisType == "DTMCombo" || udGroupBox0_wca_PassiveNamurComplianceFlag.thisType == "DTMComboLong"
                       || udGroupBox0_wca_PassiveNamurComplianceFlag.thisType == "DTMSle" || udGroupBox0_wca_PassiveNamurComplianceFlag.thisType == "DTMComboWithUnit"
                       || udGroupBox0_wca_PassiveNamurComplianceFlag.thisType == "DTMSle_Density" || udGroupBox0_wca_PassiveNamurComplianceFlag.thisType == "DTMSle_LongUnit"
                       || udGroupBox0_wca_PassiveNamurComplianceFlag.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_PassiveNamurComplianceFlag.thisType == "DTMTallCombo"
                       || udGroupBox0_wca_PassiveNamurComplianceFlag.thisType == "DTMTallSle_LongUnit")
               {
                   getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
               }
               // args[1] is "", so the second field always comes here and is bound through
               // resolveArgs[1].
               resolveSplit = Constants.resolve(resolveArgs[nCount]);
               if (resolveSplit[0] != "" && resolveSplit[0] != null && resolveSplit[0] != String.Empty && resolveSplit[1] != "" && resolveSplit[1] != null && resolveSplit[1] != String.Empty)
               {
                   if (_IsWizardChild)
                   {
                       string wizardParamClass = resolveSplit[0] + "_Setup";
                       help = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardParamClass, resolveSplit[1]);
                       udGroupBox0_wca_PassiveNamurComplianceFlag.AppClassName = wizardParamClass;
                       udGroupBox0_wca_PassiveNamurComplianceFlag.AppFieldName = resolveSplit[1];
                       if (help != null)
                       {
                           udGroupBox0_wca_PassiveNamurComplianceFlag.setIndex(this.setApp(wizardParamClass, resolveSplit[1], fillFlagArr[nCount], unitFlagArr[nCount],
                              reFlagArr[nCount], editFlagArr[nCount], previlagesArr[nCount], getWindowParent().nCurrMode,
                              help));
                           help.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_PassiveNamurComplianceFlag);
                       }
                   }
                   else
                   {
                       help = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolveSplit[0], resolveSplit[1]);
                       udGroupBox0_wca_PassiveNamurComplianceFlag.AppClassName = resolveSplit[0];
                       udGroupBox0_wca_PassiveNamurComplianceFlag.AppFieldName = resolveSplit[1];
                       if (help != null)
                       {
                           udGroupBox0_wca_PassiveNamurComplianceFlag.setIndex(this.setApp(resolveSplit[0], resolveSplit[1], fillFlagArr[nCount], unitFlagArr[nCount],
                              reFlagArr[nCount], editFlagArr[nCount], previlagesArr[nCount], getWindowParent().nCurrMode,
                              help));
                           help.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_PassiveNamurComplianceFlag);
                       }
                   }
                   // A bound plain field gets a bold 13-point caption whose height matches its
                   // field, for example 45 as set in gmodInit, and whose width is 164.
                   udGroupBox0_st_wca_PassiveNamurComplianceFlag.Font = new Font("Arial", 13, FontStyle.Bold);
                   udGroupBox0_st_wca_PassiveNamurComplianceFlag.Height = udGroupBox0_wca_PassiveNamurComplianceFlag.Height;
                   udGroupBox0_st_wca_PassiveNamurComplianceFlag.Width = 164;
                   // The bounds check keeps args[nCount + 1] from running past the array: here
                   // nCount is 1 and args.Length is 2, so 2 < 2 is false and the height is left
                   // alone.
                   if (nCount + 1 < args.Length && args[nCount + 1] == "Min")
                   {
                       if (udGroupBox0_wca_PassiveNamurComplianceFlag.thisType == "DTMTallSle" || udGroupBox0_wca_PassiveNamurComplianceFlag.thisType == "DTMSle_LongUnit")
                       {
                           // Tall and long-unit field types get 39 pixels and all others 22 when a
                           // Min row follows.
                           udGroupBox0_wca_PassiveNamurComplianceFlag.Height = 39;
                       }
                       else
                       {
                           udGroupBox0_wca_PassiveNamurComplianceFlag.Height = 22;
                       }

                   }
               }
               else if (args[nCount] != "" && args[nCount] != String.Empty && args[nCount] != null)
               {
                   // With args[1] equal to "", this fallback never runs for the second field, so
                   // an unresolved second field is left without a value.
                   udGroupBox0_wca_PassiveNamurComplianceFlag.SetControlValue(null, args[nCount]);
               }
           }
           // Mandatory fields are shown by appending "*" to the caption; with fillFlagArr[1]
           // false, the caption stays unchanged.
           if (fillFlagArr[nCount] == true)
           {
               string str = udGroupBox0_st_wca_PassiveNamurComplianceFlag.Text;
               string str1 = str + "*";
               this.udGroupBox0_st_wca_PassiveNamurComplianceFlag.Text = str1;
           }
           if (help != null)
           {
               udGroupBox0_wca_PassiveNamurComplianceFlag.SetLongToolTipText(help.LongTip);
               udGroupBox0_wca_PassiveNamurComplianceFlag.SetShortTipText(help.ShortTip);
           }
           udGroupBox0_wca_PassiveNamurComplianceFlag.setWindowParent(this.getWindowParent());
           // nCount is 1 here, so the read-only state comes from editFlagArr[1].
           udGroupBox0_wca_PassiveNamurComplianceFlag.SetReadOnly(!editFlagArr[nCount]);
           nCount++;
       }
       /// <summary>
       /// Passes a field's invalid-value report up to the enclosing panel, but only in wizard mode
       /// and only when a panel parent has been set; otherwise the report is dropped.
       /// </summary>
       public override void HandleInvalidValue(bool IsInvalid)
       {
           if (_IsWizardChild && this.panelParent != null)
           {
               this.panelParent.HandleInvalidValue(IsInvalid);
           }
       }
       /// <summary>
       /// Has an empty body, so calling it changes nothing on this section.
       /// </summary>
       public void Clear()//not overridden method..
       {
       }
       /// <summary>
       /// Override with an empty body; this section does no custom painting.
       /// </summary>
       public override void paint()
       {

       }
       /// <summary>
       /// Shows the side image for whichever bound field gained focus, by looking up its parameter
       /// through the field's vFieldProp entry.
       /// </summary>
       public override void processFocusGained(System.Object sender, System.EventArgs e)
       {
           if (sender.Equals(udGroupBox0_wca_Output2Passive))
           {
               // Uses the stored index directly, so the field must have been bound by setApp
               // before it can receive focus.
               McFieldProp F = (McFieldProp)vFieldProp[udGroupBox0_wca_Output2Passive.getIndex()];
               if (F != null)
               {
                   BaseConfigParam param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(F.sAppClassName, F.sAppClassFieldName);
                   if (param != null)
                   {
                       DrawImageInScreen(param);
                   }
               }
           }
           if (sender.Equals(udGroupBox0_wca_PassiveNamurComplianceFlag))
           {
               McFieldProp F = (McFieldProp)vFieldProp[udGroupBox0_wca_PassiveNamurComplianceFlag.getIndex()];
               if (F != null)
               {
                   BaseConfigParam param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(F.sAppClassName, F.sAppClassFieldName);
                   if (param != null)
                   {
                       DrawImageInScreen(param);
                   }
               }
           }
       }
       /// <summary>
       /// On focus loss, calls setToAttr on the field and, for List parameters only, redraws the
       /// side image. Other parameter types keep the current picture. A null sender is ignored.
       /// </summary>
       public override void processFocusLost(System.Object sender, System.EventArgs e)
       {

           if (sender == null)
               return;
           if (sender.Equals(udGroupBox0_wca_Output2Passive))
           {
               // setToAttr runs before the parameter is looked up again, so the image is drawn
               // after the field has handled its focus loss.
               udGroupBox0_wca_Output2Passive.setToAttr();
               McFieldProp F1 = (McFieldProp)vFieldProp[udGroupBox0_wca_Output2Passive.getIndex()];
               if (F1 != null)
               {
                   BaseConfigParam param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(F1.sAppClassName, F1.sAppClassFieldName);
                   if (param != null && param.GetParamType() == BaseVar.ParamType.ListConfigParam)
                   {
                       DrawImageInScreen(param);
                   }
               }
           }
           if (sender.Equals(udGroupBox0_wca_PassiveNamurComplianceFlag))
           {
               udGroupBox0_wca_PassiveNamurComplianceFlag.setToAttr();
               McFieldProp F1 = (McFieldProp)vFieldProp[udGroupBox0_wca_PassiveNamurComplianceFlag.getIndex()];
               if (F1 != null)
               {
                   BaseConfigParam param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(F1.sAppClassName, F1.sAppClassFieldName);
                   if (param != null && param.GetParamType() == BaseVar.ParamType.ListConfigParam)
                   {
                       DrawImageInScreen(param);
                   }
               }
           }
       }
       /// <summary>
       /// Item check status is kept by the window parent; this section only forwards the value.
       /// </summary>
       public override void setItemCheckStatus(bool b)
       {
           getWindowParent().setItemCheckStatus(b);
       }
       /// <summary>
       /// Answers by asking the window parent about the given component.
       /// </summary>
       public override bool getItemCheckStatus(McIntComponent comp)
       {
           return (getWindowParent().getItemCheckStatus(comp));
       }
       /// <summary>
       /// Override with an empty body; closing needs no cleanup here beyond UnInit.
       /// </summary>
       public override void udClose()
       {

       }
       /// <summary>
       /// Returns an empty array whatever ButtonName is.
       /// </summary>
       string[] getChild(string ButtonName)//not overridden method..
       {
           string[] temp = { };
           return (temp);
       }

       /// <summary>
       /// Exposes the button list so that containers can add it to their own layout.
       /// </summary>
       public gu_vertGroupButtonList getGroupButton()
       {
           return this.VertGroupButtonList;
       }
       /// <summary>
       /// Disables this section and tells the button list to switch to view-only as well.
       /// </summary>
       public void makeAllViewOnly()
       {
           this.setEnable(false);
           this.VertGroupButtonList.makeAllViewOnly();
       }
       /// <summary>
       /// Accepts a click only while bItemCheckStatus is true. It stores the sender in btnObj and
       /// runs procBut on a new background thread, so the UI thread is not blocked by the work.
       /// </summary>
       public override void processButtonClick(System.Object sender)
       {
           if (bItemCheckStatus)
           {
               btnObj = sender;

               System.Threading.Thread thDoWork = new System.Threading.Thread(procBut);
               thDoWork.Start();
           }
       }
       /// <summary>
       /// Thread body started by processButtonClick; it has an empty body.
       /// </summary>
       public void procBut()
       {
       }
       /// <summary>
       /// Stores the enclosing panel used by DetectInvalidParams and HandleInvalidValue; it has to
       /// be set before Init for the initial invalid-value check to reach the panel.
       /// </summary>
       public override void setPanelParent(gu_JPanel parent)
       {
           panelParent = parent;
       }
       /// <summary>
       /// Rebinds both fields' callbacks and refreshes their texts without calling setApp again, so
       /// the vFieldProp indexes from setComponentProp stay in place. It unregisters first,
       /// re-resolves the same arrays, registers again, reloads tooltips and the caption text, and
       /// finally reapplies user-level state even when there is no window parent.
       /// </summary>
       public override void UpdateDisplayText()
       {
           if (this.getWindowParent() != null)
           {
               // Detaches the listeners from the parameters currently named in vFieldProp before
               // they are registered again below.
               UnRegisterCallBacks();
               int i = 0;

               // These arrays must match the ones in setComponentProp, or the rebinding would
               // attach the listeners to different parameters than the original binding did.
               string[] resolveArgs = {"::", "ConfigData::PassiveNamurComplianceFlag"};
               string[] args = {"Misc_Output2Passive"
                               , ""};
               i = 0;
               string[] resolveSplit = null;
               BaseConfigParam help = null;

               // As in setComponentProp, "Misc_Output2Passive" matches no attribute case, so the
               // first field takes the plain branch.
               if (args[i] == "DefaultValue")
               {
                   {
                       if (resolveSplit != null)
                       {
                           if (_IsWizardChild)
                           {
                               string wizardParamClass = resolveSplit[0] + "_Setup";
                               help = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardParamClass, resolveSplit[1]);
                               if (help != null)
                               {
                                   help.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Output2Passive);
                               }
                           }
                           else
                           {
                               help = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolveSplit[0], resolveSplit[1]);
                               if (help != null)
                               {
                                   help.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Output2Passive);
                               }
                           }
                       }
                   }
               }
               else if (args[i] == "Range")
               {
                   {
                       if (resolveSplit != null)
                       {
                           if (_IsWizardChild)
                           {
                               string wizardParamClass = resolveSplit[0] + "_Setup";
                               help = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardParamClass, resolveSplit[1]);
                               if (help != null)
                               {
                                   help.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Output2Passive);
                               }
                           }
                           else
                           {
                               help = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolveSplit[0], resolveSplit[1]);
                               if (help != null)
                               {
                                   help.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Output2Passive);
                               }
                           }
                       }
                   }
               }
               else if (args[i] == "Min")
               {
                   {
                       if (resolveSplit != null)
                       {
                           if (_IsWizardChild)
                           {
                               string wizardParamClass = resolveSplit[0] + "_Setup";
                               help = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardParamClass, resolveSplit[1]);
                               if (help != null)
                               {
                                   help.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Output2Passive);
                               }
                           }
                           else
                           {
                               help = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolveSplit[0], resolveSplit[1]);
                               if (help != null)
                               {
                                   help.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Output2Passive);
                               }
                           }
                       }
                   }
               }
               else if (args[i] == "Max")
               {
                   {
                       if (resolveSplit != null)
                       {
                           if (_IsWizardChild)
                           {
                               string wizardParamClass = resolveSplit[0] + "_Setup";
                               help = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardParamClass, resolveSplit[1]);
                               if (help != null)
                               {
                                   help.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Output2Passive);
                               }
                           }
                           else
                           {
                               help = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolveSplit[0], resolveSplit[1]);
                               if (help != null)
                               {
                                   help.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Output2Passive);
                               }
                           }
                       }
                   }
               }
               else
               {
                   // Resolves the same pair again and updates AppClassName and AppFieldName, which
                   // matters if UpdateFieldCallBacks has renamed the field in the meantime.
                   resolveSplit = Constants.resolve(resolveArgs[i]);
                   if (resolveSplit[0] != "" && resolveSplit[0] != null && resolveSplit[0] != String.Empty && resolveSplit[1] != "" && resolveSplit[1] != null && resolveSplit[1] != String.Empty)
                   {
                       if (_IsWizardChild)
                       {
                           string wizardParamClass = resolveSplit[0] + "_Setup";
                           help = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardParamClass, resolveSplit[1]);
                           udGroupBox0_wca_Output2Passive.AppClassName = wizardParamClass;
                           udGroupBox0_wca_Output2Passive.AppFieldName = resolveSplit[1];
                           if (help != null)
                           {
                               help.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Output2Passive);
                           }
                       }
                       else
                       {
                           help = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolveSplit[0], resolveSplit[1]);
                           udGroupBox0_wca_Output2Passive.AppClassName = resolveSplit[0];
                           udGroupBox0_wca_Output2Passive.AppFieldName = resolveSplit[1];
                           if (help != null)
                           {
                               help.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Output2Passive);
                           }
                       }
                   }
                   else if (args[i] != "" && args[i] != String.Empty && args[i] != null)
                   {
                       udGroupBox0_wca_Output2Passive.SetControlValue(null, args[i]);
                   }

               }
               if (help != null)
               {
                   udGroupBox0_wca_Output2Passive.SetLongToolTipText(help.LongTip);
                   udGroupBox0_wca_Output2Passive.SetShortTipText(help.ShortTip);
               }
               i++;
               // Reloads the caption from its StringId; any "*" appended earlier is not added back
               // here.
               this.udGroupBox0_st_wca_PassiveNamurComplianceFlag.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_PassiveNamurComplianceFlag.StringId);
               BaseConfigParam help2 = null;
               if (args[i] == "DefaultValue")
               {
                   {

                       if (resolveSplit != null)
                       {
                           if (_IsWizardChild)
                           {
                               string wizardParamClass = resolveSplit[0] + "_Setup";
                               help2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardParamClass, resolveSplit[1]);
                               if (help2 != null)
                               {
                                   help2.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_PassiveNamurComplianceFlag);
                               }
                           }
                           else
                           {
                               help2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolveSplit[0], resolveSplit[1]);
                               if (help2 != null)
                               {
                                   help2.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_PassiveNamurComplianceFlag);
                               }
                           }
                       }

                   }
               }
               else if (args[i] == "Range")
               {
                   {

                       if (resolveSplit != null)
                       {
                           if (_IsWizardChild)
                           {
                               string wizardParamClass = resolveSplit[0] + "_Setup";
                               help2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardParamClass, resolveSplit[1]);
                               if (help2 != null)
                               {
                                   help2.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_PassiveNamurComplianceFlag);
                               }
                           }
                           else
                           {
                               help2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolveSplit[0], resolveSplit[1]);
                               if (help2 != null)
                               {
                                   help2.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_PassiveNamurComplianceFlag);
                               }
                           }
                       }

                   }
               }
               else if (args[i] == "Min")
               {
                   {

                       if (resolveSplit != null)
                       {
                           if (_IsWizardChild)
                           {
                               string wizardParamClass = resolveSplit[0] + "_Setup";
                               help2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardParamClass, resolveSplit[1]);
                               if (help2 != null)
                               {
                                   help2.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_PassiveNamurComplianceFlag);
                               }
                           }
                           else
                           {
                               help2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolveSplit[0], resolveSplit[1]);
                               if (help2 != null)
                               {
                                   help2.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_PassiveNamurComplianceFlag);
                               }
                           }
                       }

                   }
               }
               else if (args[i] == "Max")
               {
                   {

                       if (resolveSplit != null)
                       {
                           if (_IsWizardChild)
                           {
                               string wizardParamClass = resolveSplit[0] + "_Setup";
                               help2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardParamClass, resolveSplit[1]);
                               if (help2 != null)
                               {
                                   help2.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_PassiveNamurComplianceFlag);
                               }
                           }
                           else
                           {
                               help2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolveSplit[0], resolveSplit[1]);
                               if (help2 != null)
                               {
                                   help2.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_PassiveNamurComplianceFlag);
                               }
                           }
                       }

                   }
               }
               else
               {
                   {
                       if (udGroupBox0_wca_PassiveNamurComplianceFlag.thisType == "DTMTallSle" || udGroupBox0_wca_PassiveNamurComplianceFlag.thisType == "DTMSle_LongUnit"
                       || udGroupBox0_wca_PassiveNamurComplianceFlag.thisType == "DTMCombo" || udGroupBox0_wca_PassiveNamurComplianceFlag.thisType == "DTMComboLong"
                       || udGroupBox0_wca_PassiveNamurComplianceFlag.thisType == "DTMSle" || udGroupBox0_wca_PassiveNamurComplianceFlag.thisType == "DTMComboWithUnit"
                       || udGroupBox0_wca_PassiveNamurComplianceFlag.thisType == "DTMSle_Density" || udGroupBox0_wca_PassiveNamurComplianceFlag.thisType == "DTMSle_LongUnit"
                       || udGroupBox0_wca_PassiveNamurComplianceFlag.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_PassiveNamurComplianceFlag.thisType == "DTMTallCombo"
                       || udGroupBox0_wca_PassiveNamurComplianceFlag.thisType == "DTMTallSle_LongUnit")
                       {
                           getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
                       }
                       resolveSplit = Constants.resolve(resolveArgs[i]);
                       if (resolveSplit[0] != "" && resolveSplit[0] != null && resolveSplit[0] != String.Empty && resolveSplit[1] != "" && resolveSplit[1] != null && resolveSplit[1] != String.Empty)
                       {
                           if (_IsWizardChild)
                           {
                               string wizardParamClass = resolveSplit[0] + "_Setup";
                               help2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(wizardParamClass, resolveSplit[1]);
                               udGroupBox0_wca_PassiveNamurComplianceFlag.AppClassName = wizardParamClass;
                               udGroupBox0_wca_PassiveNamurComplianceFlag.AppFieldName = resolveSplit[1];
                               if (help2 != null)
                               {
                                   help2.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_PassiveNamurComplianceFlag);
                               }
                           }
                           else
                           {
                               help2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolveSplit[0], resolveSplit[1]);
                               udGroupBox0_wca_PassiveNamurComplianceFlag.AppClassName = resolveSplit[0];
                               udGroupBox0_wca_PassiveNamurComplianceFlag.AppFieldName = resolveSplit[1];
                               if (help2 != null)
                               {
                                   help2.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_PassiveNamurComplianceFlag);
                               }
                           }
                       }
                       else if (args[i] != "" && args[i] != String.Empty && args[i] != null)
                       {
                           udGroupBox0_wca_PassiveNamurComplianceFlag.SetControlValue(null, args[i]);
                       }
                   }
               }
               if (help2 != null)
               {
                   udGroupBox0_wca_PassiveNamurComplianceFlag.SetLongToolTipText(help2.LongTip);
                   udGroupBox0_wca_PassiveNamurComplianceFlag.SetShortTipText(help2.ShortTip);
               }
               i++;
           }
           // Runs even without a window parent, in which case UpdateForUserLevel's own lookups go
           // through getWindowParent.
           UpdateForUserLevel();
       }
       /// <summary>
       /// Removes each field's listener from the parameter named in its vFieldProp entry, using the
       /// same args-based choice of variant as the registration. Fields whose index is outside
       /// vFieldProp are skipped.
       /// </summary>
       public override void UnRegisterCallBacks()
       {
           McFieldProp F = null;
           string[] args = {"Misc_Output2Passive"
                               ,""};
           int index = -1;
           int nCount = 0;
           index = udGroupBox0_wca_Output2Passive.getIndex();
           if (index >= 0 && index < vFieldProp.Count)
           {
               F = (McFieldProp)vFieldProp[index];
           }
           if (F != null)
           {
               BaseConfigParam help1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(F.sAppClassName, F.sAppClassFieldName);
               if (help1 != null)
               {
                   // Mirrors the registration choice: with args[0] set to "Misc_Output2Passive",
                   // the plain UnRegisterCallBacks is used.
                   if (args[nCount] == "DefaultValue")
                   {
                       help1.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Output2Passive);
                   }
                   else if (args[nCount] == "Range")
                   {
                       help1.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Output2Passive);
                   }
                   else if (args[nCount] == "Min")
                   {
                       help1.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Output2Passive);
                   }
                   else if (args[nCount] == "Max")
                   {
                       help1.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Output2Passive);
                   }
                   else
                   {
                       help1.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_Output2Passive);
                   }
               }
           }
           nCount++;
           index = udGroupBox0_wca_PassiveNamurComplianceFlag.getIndex();
           if (index >= 0 && index < vFieldProp.Count)
           {
               F = (McFieldProp)vFieldProp[index];
           }
           if (F != null)
           {
               BaseConfigParam help1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(F.sAppClassName, F.sAppClassFieldName);
               if (help1 != null)
               {
                   if (args[nCount] == "DefaultValue")
                   {
                       help1.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_PassiveNamurComplianceFlag);
                   }
                   else if (args[nCount] == "Range")
                   {
                       help1.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_PassiveNamurComplianceFlag);
                   }
                   else if (args[nCount] == "Min")
                   {
                       help1.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_PassiveNamurComplianceFlag);
                   }
                   else if (args[nCount] == "Max")
                   {
                       help1.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_PassiveNamurComplianceFlag);
                   }
                   else
                   {
                       help1.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_PassiveNamurComplianceFlag);
                   }
               }
           }
           nCount++;
       }
       /// <summary>
       /// Sets each bound field's read-only, editable and value-type state from its parameter and
       /// its vFieldProp entry. Inaccessible parameters on enabled entries are locked, disabled
       /// entries are made read-only, and all others become writable with editability taken from
       /// IsEnabled.
       /// </summary>
       public override void UpdateForUserLevel()
       {
           McFieldProp F = null;
           int index = -1;
           index = udGroupBox0_wca_Output2Passive.getIndex();
           if (index >= 0 && index < vFieldProp.Count)
           {
               F = (McFieldProp)vFieldProp[index];
           }
           if (F != null)
           {
               BaseConfigParam help1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(F.sAppClassName, F.sAppClassFieldName);
               if (help1 != null)
               {
                   // Example: IsAccessible false with bEnabled true makes the field read-only with
                   // ValueType Locked, while bEnabled false alone only sets read-only and leaves
                   // the value type as it was.
                   if (help1.IsAccessible == false && F.bEnabled == true)
                   {
                       udGroupBox0_wca_Output2Passive.SetReadOnly(true);
                       udGroupBox0_wca_Output2Passive.SetValueType(BaseConfigParam.eValueType.Locked);
                   }
                   else if (F.bEnabled == false)
                   {
                       udGroupBox0_wca_Output2Passive.SetReadOnly(true);
                   }
                   else
                   {
                       udGroupBox0_wca_Output2Passive.SetReadOnly(false);
                       if (help1.IsEnabled == false)
                       {
                           udGroupBox0_wca_Output2Passive.SetEditable(false);
                       }
                       else
                       {
                           udGroupBox0_wca_Output2Passive.SetEditable(true);
                       }
                       // In the normal case the field mirrors the parameter's own ValueType, for
                       // example Invalid or OutOfRange.
                       udGroupBox0_wca_Output2Passive.SetValueType(help1.ValueType);
                   }
               }
           }
           index = udGroupBox0_wca_PassiveNamurComplianceFlag.getIndex();
           if (index >= 0 && index < vFieldProp.Count)
           {
               F = (McFieldProp)vFieldProp[index];
           }
           if (F != null)
           {
               BaseConfigParam help1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(F.sAppClassName, F.sAppClassFieldName);
               if (help1 != null)
               {
                   if (help1.IsAccessible == false && F.bEnabled == true)
                   {
                       udGroupBox0_wca_PassiveNamurComplianceFlag.SetReadOnly(true);
                       udGroupBox0_wca_PassiveNamurComplianceFlag.SetValueType(BaseConfigParam.eValueType.Locked);
                   }
                   else if (F.bEnabled == false)
                   {
                       udGroupBox0_wca_PassiveNamurComplianceFlag.SetReadOnly(true);
                   }
                   else
                   {
                       udGroupBox0_wca_PassiveNamurComplianceFlag.SetReadOnly(false);
                       if (help1.IsEnabled == false)
                       {
                           udGroupBox0_wca_PassiveNamurComplianceFlag.SetEditable(false);
                       }
                       else
                       {
                           udGroupBox0_wca_PassiveNamurComplianceFlag.SetEditable(true);
                       }
                       udGroupBox0_wca_PassiveNamurComplianceFlag.SetValueType(help1.ValueType);
                   }
               }
           }
       }
       /// <summary>
       /// Does not move keyboard focus; it shows the side image for the first field whose parameter
       /// resolves, and initialFocusSet stops the second field from replacing it.
       /// </summary>
       private void SetInitialFocus()
       {
           bool initialFocusSet = false;

           McFieldProp F = null;
           int index = -1;
           index = udGroupBox0_wca_Output2Passive.getIndex();
           if (index >= 0 && index < vFieldProp.Count)
           {
               F = (McFieldProp)vFieldProp[index];
           }
           if (F != null)
           {
               BaseConfigParam help1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(F.sAppClassName, F.sAppClassFieldName);
               if (help1 != null && !initialFocusSet)
               {
                   DrawImageInScreen(help1); 
                   initialFocusSet = true;
               
               }
           }
           index = udGroupBox0_wca_PassiveNamurComplianceFlag.getIndex();
           if (index >= 0 && index < vFieldProp.Count)
           {
               F = (McFieldProp)vFieldProp[index];
           }
           if (F != null)
           {
               BaseConfigParam help1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(F.sAppClassName, F.sAppClassFieldName);
               if (help1 != null && !initialFocusSet)
               {
                   DrawImageInScreen(help1); 
                   initialFocusSet = true;
               
               }
           }
       }
       /// <summary>
       /// Asks the UserDTMConversion object for a bitmap for the given parameter from the image
       /// folder in path, and shows the result in parameterImage. path must already be set by Init.
       /// </summary>
       private void DrawImageInScreen(BaseVar Param)
       {
           Bitmap showImg = null;
           UserDTMConversion conv = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
           showImg = conv.DrawImageInScreen(Param, path);
           this.parameterImage.Image = showImg;
       }
       /// <summary>
       /// Has an empty body and is not called from any method in this class.
       /// </summary>
       public void DummyFunction()
       {
       }

   }
}
