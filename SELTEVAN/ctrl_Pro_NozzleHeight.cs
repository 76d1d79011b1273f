/*
 * Builds a parameter panel with three input fields and an image column that shows a picture of the
 * current parameter. The main field binds to the Nozzle_Height configuration parameter, and the
 * from and to fields bind to that same parameter's Min and Max callback lists. The constructor
 * only creates and lays out controls. Init needs the owning window: it colours the panel, binds
 * each field through setComponentProp, applies visibility, validity and access rules, and
 * registers with the shared WizardComputations object, which UnInit releases. Each field stores an
 * index that selects its McFieldProp in vFieldProp, and most methods follow that index to fetch
 * the live BaseConfigParam. UpdateDisplayText and UnRegisterCallBacks rebuild and remove the same
 * bindings, and the _IsWizardChild flag switches lookups to a class name with a _Setup suffix.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using com.obdavio.dtmgen.csguilib;
using System.Threading;
using com.obdavio.dtmgen.DTMOm;
namespace SELTEVAN 
{
    /// <summary class="public">
    /// ctrl_Pro_NozzleHeight
    /// </summary>
    public class ctrl_Pro_NozzleHeight : UdBase
    {
        /// <summary class="private">
        /// panelParent
        /// </summary>
        public gu_JPanel panelParent = null;
        /// <summary>
        /// Sender of the last click accepted by processButtonClick, kept in a field so that the
        /// thread started there can reach it, because a ThreadStart delegate takes no arguments.
        /// </summary>
        private object btnObj;
        /// <summary>
        /// Image folder that Init builds from the installed path plus /Images/. setComponentProp
        /// loads its marker bitmaps from here and DrawImageInScreen passes it on, so both depend on
        /// Init having set it first.
        /// </summary>
        private String path = "";
        /// <summary>
        /// Set through SetIsWizardChild. When true, parameter lookups append _Setup to the class
        /// name, DetectInvalidParams runs its checks and HandleInvalidValue forwards to
        /// panelParent. setComponentProp reads the flag during Init, so it has to be set before
        /// Init for the first bindings to use the wizard class.
        /// </summary>
        private bool _IsWizardChild = false;

        /// <summary>
        /// Bordered group that holds the three labels, the three inputs and the marker PictureBoxes
        /// that setComponentProp adds. UpdateFieldCallBacks addresses its Controls collection by
        /// position, so the order in which controls are added here fixes which index names which
        /// control.
        /// </summary>
        public gu_JPanel udGroupBox0 = null;
        /// <summary>
        /// Label of the main field. Its placeholder text is replaced in setComponentProp and
        /// UpdateDisplayText by a GlobalHashTable lookup on its StringId, and setComponentProp
        /// widens it to 164 and sets a 13 point bold font.
        /// </summary>
        public gu_text udGroupBox0_st_wca_Nozzle_Height;
        /// <summary>
        /// Main input. setComponentProp binds it to the general callbacks of the resolved
        /// Nozzle_Height parameter and sets its height to 39 or 22 depending on its thisType.
        /// </summary>
        public ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified udGroupBox0_wca_Nozzle_Height = null;
        /// <summary>
        /// Label of the from field. setVisualProp moves it to x 38 and narrows it to 100, so it
        /// sits to the right of the 15 pixel marker picture placed at x 19.
        /// </summary>
        public gu_text udGroupBox0_st_wca_Pro_NozzleHeight_from;
        /// <summary>
        /// From input. Its attribute is Min, so it does not resolve its own name. It registers on
        /// the Min callbacks of the parameter resolved for the main field.
        /// </summary>
        public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Pro_NozzleHeight_from = null;
        /// <summary>
        /// Label of the to field. It gets the same x 38 and width 100 adjustment as the from label,
        /// because its attribute is Max.
        /// </summary>
        public gu_text udGroupBox0_st_wca_Pro_NozzleHeight_to;
        /// <summary>
        /// To input, of the same control class as the from input. It registers on the Max callbacks
        /// of the main field's parameter.
        /// </summary>
        public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Pro_NozzleHeight_to = null;
        /// <summary>
        /// Picture box in the right column whose Image DrawImageInScreen replaces. AddPanels places
        /// it at 5,0 inside imagePanel, directly after verticalPanel's 5 pixel width.
        /// </summary>
        public gu_ParameterImage parameterImage;
        /// <summary>
        /// Group button list. It is created here without bounds, and Init gives it a name list and
        /// this panel as its button panel parent. isMandFilled and makeAllViewOnly act on it.
        /// </summary>
        public gu_vertGroupButtonList VertGroupButtonList;
        /// <summary>
        /// Right-hand column that hosts verticalPanel and parameterImage. AddPanels docks it to the
        /// right at 160 pixels wide.
        /// </summary>
        public Panel imagePanel;
        /// <summary>
        /// Host for udGroupBox0. AddPanels docks it to fill and turns on AutoScroll, so the group
        /// can be scrolled when the visible area is smaller than the group.
        /// </summary>
        public Panel parameterPanel;
        /// <summary>
        /// Five pixel strip docked to the left inside imagePanel. Init gives it the
        /// ParameterScreenSeparatorColor from the OEM customizations.
        /// </summary>
        public Panel verticalPanel;

        /// <summary class="public">
        /// ctrl_Pro_NozzleHeight
        /// </summary>
        public ctrl_Pro_NozzleHeight()
        {
            // Only creates and positions the controls. Nothing is bound to a parameter until Init
            // supplies the window parent, so calling any binding method before Init finds no
            // window.
            gmodInit();

        }
        
        /// <summary class="private">
        /// gmodInit
        /// </summary>
        void gmodInit()
        {
            // Builds the group with three label and input rows at y 21, 56 and 82. Every label
            // starts at x 16 and every input at x 144; setComponentProp later moves each input to
            // x 185.
            udGroupBox0 = new gu_JPanel();
            udGroupBox0.SetBounds(0,0,415,127);
            udGroupBox0.setBorder("wc_Pro_NozzleHeight");
            // The group is added to this control for now. AddPanels clears this.Controls and moves
            // the group inside parameterPanel.
            this.Controls.Add(udGroupBox0);
            udGroupBox0_st_wca_Nozzle_Height = new gu_text();
            udGroupBox0_st_wca_Nozzle_Height.SetBounds(16,21,126,16);
            udGroupBox0.Controls.Add( udGroupBox0_st_wca_Nozzle_Height );
            // Placeholder text only. setComponentProp overwrites it with GlobalHashTable.GetString
            // of the label's StringId.
            udGroupBox0_st_wca_Nozzle_Height.Text = "PL_Nozzle_Height";
            udGroupBox0_wca_Nozzle_Height = new ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified();
            udGroupBox0_wca_Nozzle_Height.SetBounds(144,21,180,32);
            // The height input uses domain d_float2 with size 12, while the from and to inputs
            // below use d_String with size 256.
            udGroupBox0_wca_Nozzle_Height.setDomain("d_float2",12);
            udGroupBox0.Controls.Add( udGroupBox0_wca_Nozzle_Height );
            udGroupBox0_st_wca_Pro_NozzleHeight_from = new gu_text();
            udGroupBox0_st_wca_Pro_NozzleHeight_from.SetBounds(16,56,126,16);
            udGroupBox0.Controls.Add( udGroupBox0_st_wca_Pro_NozzleHeight_from );
            udGroupBox0_st_wca_Pro_NozzleHeight_from.Text = "MISC_from";
            udGroupBox0_wca_Pro_NozzleHeight_from = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
            udGroupBox0_wca_Pro_NozzleHeight_from.SetBounds(144,56,200,23);
            udGroupBox0_wca_Pro_NozzleHeight_from.setDomain("d_String",256);
            udGroupBox0.Controls.Add( udGroupBox0_wca_Pro_NozzleHeight_from );
            udGroupBox0_st_wca_Pro_NozzleHeight_to = new gu_text();
            udGroupBox0_st_wca_Pro_NozzleHeight_to.SetBounds(16,82,126,16);
            udGroupBox0.Controls.Add( udGroupBox0_st_wca_Pro_NozzleHeight_to );
            udGroupBox0_st_wca_Pro_NozzleHeight_to.Text = "MISC_to";
            udGroupBox0_wca_Pro_NozzleHeight_to = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
            udGroupBox0_wca_Pro_NozzleHeight_to.SetBounds(144,82,200,23);
            udGroupBox0_wca_Pro_NozzleHeight_to.setDomain("d_String",256);
            udGroupBox0.Controls.Add( udGroupBox0_wca_Pro_NozzleHeight_to );
            // parameterImage and verticalPanel get bounds here but are only given a parent in
            // AddPanels. Until then they are not part of the visible tree.
            parameterImage = new gu_ParameterImage();
            parameterImage.SetBounds(5,127,155,280);
            // Created bare. Init later calls its Init and setButPanelParent, so it cannot be used
            // before Init.
            VertGroupButtonList = new gu_vertGroupButtonList();
            imagePanel = new Panel();
            // These bounds put the image column below the group, at y 687. AddPanels moves it to
            // the top and docks it, so these values are overridden.
            imagePanel.SetBounds( 420,687,160,280);
            this.Controls.Add(imagePanel);
            parameterPanel = new Panel();
            parameterPanel.SetBounds( 5,687,415,1);
            this.Controls.Add(parameterPanel);
            verticalPanel = new Panel();
            verticalPanel.SetBounds( 0,407,5,280);
            // The overall size must be set before AddPanels, because AddPanels reads this.Height
            // to size imagePanel and verticalPanel. With 968, both start 968 pixels tall before
            // docking takes over.
            SetSize(586,968);
            AddPanels();
        }

        /// <summary class="public">
        /// defaultSettings
        /// </summary>
        public void defaultSettings()
        {
            // Reapplies the bounds and size from gmodInit without creating any control.
            udGroupBox0.SetBounds(0,0,415,127);
            udGroupBox0.setBorder("wc_Pro_NozzleHeight");
            // A control has one parent, so adding udGroupBox0 to this.Controls takes it out of
            // parameterPanel, where AddPanels had put it.
            this.Controls.Add(udGroupBox0);
            udGroupBox0_st_wca_Nozzle_Height.SetBounds(16,21,126,16);
            udGroupBox0_wca_Nozzle_Height.SetBounds(144,21,180,32);
            udGroupBox0_st_wca_Pro_NozzleHeight_from.SetBounds(16,56,126,16);
            udGroupBox0_wca_Pro_NozzleHeight_from.SetBounds(144,56,200,23);
            udGroupBox0_st_wca_Pro_NozzleHeight_to.SetBounds(16,82,126,16);
            udGroupBox0_wca_Pro_NozzleHeight_to.SetBounds(144,82,200,23);
            parameterImage.SetBounds(5,127,155,280);
            imagePanel.SetBounds( 420,687,160,280);
            parameterPanel.SetBounds( 5,687,415,1);
            verticalPanel.SetBounds( 0,407,5,280);
            // Keeps the overall 586 by 968 size. Docked panels follow the parent's size on the
            // next layout pass.
            SetSize(586,968);
        }

        /// <summary class="public">
        /// Add the Panels to the Main Panel
        /// </summary>
        public void AddPanels()
        {
            // Clearing first removes the controls added in gmodInit. Afterwards the group sits
            // only inside parameterPanel, and verticalPanel and parameterImage sit only inside
            // imagePanel.
            this.Controls.Clear();
            this.Controls.Add(imagePanel);
            this.Controls.Add(parameterPanel);
            // Positions and sizes are set before Dock. For the right-docked imagePanel and the
            // left-docked verticalPanel only their widths, 160 and 5, remain after docking. The
            // fill-docked parameterPanel gets its size from docking.
            parameterPanel.Location = new System.Drawing.Point(2,0);
            parameterPanel.Size = new System.Drawing.Size(415,udGroupBox0.Height);
            imagePanel.Location = new System.Drawing.Point(420,0);
            // Uses this.Height, so SetSize must have run first.
            imagePanel.Size = new System.Drawing.Size(160,this.Height);
            // The x of 5 starts the picture right after verticalPanel. Its width of 155 plus those
            // 5 pixels equals imagePanel's 160, so the picture fills the rest of the column.
            parameterImage.Location = new System.Drawing.Point(5,0);
            parameterImage.Size = new System.Drawing.Size(155,280);
            verticalPanel.Location = new System.Drawing.Point(0,0);
            verticalPanel.Size = new System.Drawing.Size(5,this.Height);
            imagePanel.Controls.Add(verticalPanel);
            imagePanel.Controls.Add(parameterImage);
            parameterPanel.Controls.Add(udGroupBox0);
            // Dock settings take over from the explicit Location and Size set above once the
            // layout runs.
            parameterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            imagePanel.Dock = System.Windows.Forms.DockStyle.Right;
            verticalPanel.Dock = System.Windows.Forms.DockStyle.Left;
            // The group's bounds are 415 by 127, and AutoScroll shows scroll bars whenever
            // parameterPanel is smaller than that.
            parameterPanel.AutoScroll = true;
        }

        /// <summary class="public">
        /// set as wizard child
        /// </summary>
        public void SetIsWizardChild(bool wizardChild)
        {
            // Stores the flag for this panel's own lookups. Each input also receives it through
            // its own SetIsWizardChild.
            _IsWizardChild = wizardChild;
            // All three inputs must get the same flag as the panel, so that the panel and its
            // fields agree on which class they read.
            udGroupBox0_wca_Nozzle_Height.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_Pro_NozzleHeight_from.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_Pro_NozzleHeight_to.SetIsWizardChild(wizardChild);
        }

        /// <summary>
        /// Delegates the mandatory check. If this panel is nested in another panel, that panel
        /// answers; otherwise the window answers. The initial true is overwritten in both branches,
        /// so the result is always whatever the delegate returns.
        /// </summary>
        public override bool checkMandatory()
        {
            bool bRetVal = true;
            if(this.panelParent != null)
            {
                // A nested panel answers for the whole group, so its result replaces the default.
                bRetVal = this.panelParent.checkMandatory();
            }
            else
            {
                // Without a panel parent the window decides. getWindowParent must already be set,
                // which is the case after Init.
                bRetVal = this.getWindowParent().checkMandatory();
            }
            return bRetVal;
        }

        /// <summary>
        /// Marks the group buttons as filled and returns true without looking at any field. The
        /// actual mandatory state comes from checkMandatory.
        /// </summary>
        public bool isMandFilled()
        {
            VertGroupButtonList.setButtonState(true);
            return true;
        }

        /// <summary>
        /// Retargets one field of the group to another field name in the same application class,
        /// moving its callback registration from the old parameter to the new one. index is a
        /// position in udGroupBox0.Controls, so it must name an input control: a label or marker
        /// PictureBox at that position fails the casts with InvalidCastException.
        /// </summary>
        public override void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
        {
            // The control's stored index, which came from setApp, selects its McFieldProp. At this
            // point that entry still holds the old class and field names.
            McFieldProp fProp = (McFieldProp)vFieldProp[((McIntComponent)udGroupBox0.Controls[index]).getIndex()];
            if(fProp != null)
            {
               // The old parameter is looked up by the names recorded in fProp. If it is not
               // found, nothing is unregistered, but the new registration still goes ahead.
               BaseConfigParam par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName);
               if(par != null)
               {
                   // Each attribute type has its own callback list on the parameter, so the
                   // control must be removed from the list it joined. An attrType other than the
                   // four named ones falls through to the general callbacks.
                   if(attrType == "DefaultValue")
                   {
                       par.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
                   }
                   else if(attrType == "Range")
                   {
                       par.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
                   }
                   else if(attrType == "Min")
                   {
                       par.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
                   }
                   else if(attrType == "Max")
                   {
                       par.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
                   }
                   else
                   {
                      par.UnRegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
                   }
               }
               // The new parameter is looked up under the unchanged class name. If it is missing,
               // the control stays unregistered, but fProp is still renamed below.
               BaseConfigParam newpar = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, newFieldName);
               if(newpar != null)
               {
                   // Registration uses the same attrType switch as the removal above, so the
                   // control moves to the matching list on the new parameter.
                   if(attrType == "DefaultValue")
                   {
                       newpar.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
                   }
                   else if(attrType == "Range")
                   {
                       newpar.RegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
                   }
                   else if(attrType == "Min")
                   {
                       newpar.RegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
                   }
                   else if(attrType == "Max")
                   {
                       newpar.RegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
                   }
                   else
                   {
                       newpar.RegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
                       // Only the general case redraws the image for the new parameter. The
                       // attribute cases leave the current picture in place.
                       DrawImageInScreen(newpar);
                   }
               }
               // Renaming fProp makes later focus, access and unregistration code resolve to the
               // new field instead of the old one.
               fProp.sAppClassFieldName = newFieldName;
            }
         }

        /// <summary>
        /// Wires the panel into its window, in a fixed order. Every later step reads
        /// getWindowParent. setComponentProp needs path for its bitmaps and needs the inputs
        /// initialised. DetectInvalidParams, UpdateForUserLevel and SetInitialFocus need the
        /// indices that setComponentProp stores.
        /// </summary>
        public override void Init(McIntParent Parent, String ScreenTitle)
        {
            setWindowParent(Parent);
            _ScreenTitle = ScreenTitle;
            // All colours come from the OEM customization object in the parent's global data.
            // Parent must be a WinBase whose OEMCustomizationsObj is an OEMCustomizations,
            // otherwise these casts throw.
            verticalPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
            BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
            ForeColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
            imagePanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
            parameterPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
            // Example: an installed path X gives X/Images/, and setComponentProp appends names
            // such as range.bmp to it.
            path = ((WinBase)this.getWindowParent()).DTMInstalledPath;
            path +="/Images/";
            parameterImage.BorderStyle = BorderStyle.None;
            // CenterImage draws each bitmap unscaled in the middle of the 155 by 280 box, and the
            // border is removed so that only the image shows.
            parameterImage.SizeMode = PictureBoxSizeMode.CenterImage;
            // The inputs are initialised with the window before setComponentProp sets their
            // parents and binds them.
            udGroupBox0_wca_Nozzle_Height.Init(Parent);
            udGroupBox0_wca_Pro_NozzleHeight_from.Init(Parent);
            udGroupBox0_wca_Pro_NozzleHeight_to.Init(Parent);
            setComponentProp();
            setVisualProp();
            addValidListeners();
            // The group button list is initialised with an empty list of button names.
            System.Collections.ArrayList buttonNameList= new System.Collections.ArrayList();
            VertGroupButtonList.Init(Parent,buttonNameList);
            VertGroupButtonList.setButPanelParent(this);
            // Validity, access rules and the first image are applied only after setComponentProp
            // has stored each control's index into vFieldProp.
            DetectInvalidParams();
            UpdateForUserLevel();
            SetInitialFocus();
            // Registers this panel with the application-wide WizardComputations object. UnInit
            // releases it through the same lookup, so every Init should be paired with an UnInit.
            WizardComputations wizComp = (WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
            wizComp.Init(this);
        }

        /// <summary>
        /// Releases the WizardComputations registration. If no window parent was ever set, it does
        /// nothing.
        /// </summary>
        public override void UnInit()
        {
            McIntParent parent = getWindowParent();
            if(parent != null)
            {
                // The same named application object as in Init, so registration and release act on
                // one instance.
                WizardComputations wizComp = (WizardComputations)((WinBase)parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
                wizComp.UnInit(this);
            }
        }

        /// <summary>
        /// Reports to panelParent whether a bound parameter holds a bad value, and only for wizard
        /// children. Fields are checked in display order. The first Range or List parameter whose
        /// ValueType is Invalid or OutOfRange sends HandleInvalidValue(true) and ends the method;
        /// if none does, HandleInvalidValue(false) is sent. Example: if Nozzle_Height is a
        /// RangeConfigParam marked OutOfRange, the parent gets true and the from and to fields are
        /// not checked. Parameters of other types never count as invalid.
        /// </summary>
        public void DetectInvalidParams()
        {
            if(_IsWizardChild)
            {
                McFieldProp fProp = null;
                int index = -1;
                index = udGroupBox0_wca_Nozzle_Height.getIndex();
                // A negative or too large index means the control was not bound by setApp, so no
                // McFieldProp is taken from vFieldProp for it.
                if((index >= 0)&&(index < vFieldProp.Count))
                {
                    fProp = (McFieldProp)vFieldProp[index];
                }
                if(fProp != null)
                {
                   // The parameter is fetched by the class and field names held in fProp, not by
                   // the names resolved in setComponentProp.
                   BaseConfigParam par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName);
                    if(par != null)
                    {
                        // ValueType is read through the concrete parameter type, so range and list
                        // parameters are tested in separate blocks.
                        if(par.GetParamType() == BaseVar.ParamType.RangeConfigParam)
                        {
                            if((((RangeConfigParam)par).ValueType == BaseConfigParam.eValueType.Invalid)||(((RangeConfigParam)par).ValueType == BaseConfigParam.eValueType.OutOfRange))
                            {
                                if(panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                // Returning early leaves the remaining fields unchecked, because
                                // one bad value already makes the group invalid.
                                return;
                            }
                        }
                        // The list test runs only for list parameters, so a single parameter can
                        // match at most one of the two tests.
                        if(par.GetParamType() == BaseVar.ParamType.ListConfigParam)
                        {
                            if((((ListConfigParam)par).ValueType == BaseConfigParam.eValueType.Invalid)||(((ListConfigParam)par).ValueType == BaseConfigParam.eValueType.OutOfRange))
                            {
                                if(panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                    }
                }
                // Same test for the from field, whose registration is on the Min callbacks.
                index = udGroupBox0_wca_Pro_NozzleHeight_from.getIndex();
                if((index >= 0)&&(index < vFieldProp.Count))
                {
                    fProp = (McFieldProp)vFieldProp[index];
                }
                if(fProp != null)
                {
                   BaseConfigParam par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName);
                    if(par != null)
                    {
                        if(par.GetParamType() == BaseVar.ParamType.RangeConfigParam)
                        {
                            if((((RangeConfigParam)par).ValueType == BaseConfigParam.eValueType.Invalid)||(((RangeConfigParam)par).ValueType == BaseConfigParam.eValueType.OutOfRange))
                            {
                                if(panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                        if(par.GetParamType() == BaseVar.ParamType.ListConfigParam)
                        {
                            if((((ListConfigParam)par).ValueType == BaseConfigParam.eValueType.Invalid)||(((ListConfigParam)par).ValueType == BaseConfigParam.eValueType.OutOfRange))
                            {
                                if(panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                    }
                }
                // Same test for the to field, the last one in display order.
                index = udGroupBox0_wca_Pro_NozzleHeight_to.getIndex();
                if((index >= 0)&&(index < vFieldProp.Count))
                {
                    fProp = (McFieldProp)vFieldProp[index];
                }
                if(fProp != null)
                {
                   BaseConfigParam par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName);
                    if(par != null)
                    {
                        if(par.GetParamType() == BaseVar.ParamType.RangeConfigParam)
                        {
                            if((((RangeConfigParam)par).ValueType == BaseConfigParam.eValueType.Invalid)||(((RangeConfigParam)par).ValueType == BaseConfigParam.eValueType.OutOfRange))
                            {
                                if(panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                        if(par.GetParamType() == BaseVar.ParamType.ListConfigParam)
                        {
                            if((((ListConfigParam)par).ValueType == BaseConfigParam.eValueType.Invalid)||(((ListConfigParam)par).ValueType == BaseConfigParam.eValueType.OutOfRange))
                            {
                                if(panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                    }
                }
                // Reached only when none of the three parameters is invalid or out of range. The
                // parent is then told to clear its invalid state.
                if(panelParent != null)
                {
                    panelParent.HandleInvalidValue(false);
                }
            }
        }

        /// <summary>
        /// Applies the window's visibility rules to each label and input pair, then narrows the
        /// labels of attribute fields. autogen matches fieldAttribs in setComponentProp. j 0 is
        /// empty, so the main label keeps its width of 164. j 1 is Min and j 2 is Max, so the from
        /// and to labels move to x 38 with width 100, clear of the 15 pixel markers at x 19, which
        /// end at 34.
        /// </summary>
        public override void setVisualProp()
        {
            string[] autogen = {"", "Min", "Max"};
            int j = 0;
            ((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_Nozzle_Height, udGroupBox0_st_wca_Nozzle_Height);
            // For j 0 this test fails, because autogen[0] is empty.
            if((autogen[j] == "Min") || (autogen[j] == "Max"))
            {
               	udGroupBox0_st_wca_Nozzle_Height.Left = 38;
               	udGroupBox0_st_wca_Nozzle_Height.Width = 100;
    	    }
            j++;
            ((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_Pro_NozzleHeight_from, udGroupBox0_st_wca_Pro_NozzleHeight_from);
            // j is 1, autogen[1] is Min, so this label is moved.
            if((autogen[j] == "Min") || (autogen[j] == "Max"))
            {
               	udGroupBox0_st_wca_Pro_NozzleHeight_from.Left = 38;
               	udGroupBox0_st_wca_Pro_NozzleHeight_from.Width = 100;
    	    }
            j++;
            ((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_Pro_NozzleHeight_to, udGroupBox0_st_wca_Pro_NozzleHeight_to);
            // j is 2, autogen[2] is Max, so the to label is moved as well.
            if((autogen[j] == "Min") || (autogen[j] == "Max"))
            {
               	udGroupBox0_st_wca_Pro_NozzleHeight_to.Left = 38;
               	udGroupBox0_st_wca_Pro_NozzleHeight_to.Width = 100;
    	    }
            j++;
        }   

        /// <summary>
        /// Binds the three inputs to configuration parameters and styles their labels, once, during
        /// Init. Each input runs the same block, chosen by its entry in fieldAttribs. An empty
        /// attribute resolves the field's own fieldName entry and registers general callbacks.
        /// DefaultValue, Range, Min or Max add a marker picture and register attribute callbacks on
        /// the parameter named by tmp, which still holds the previous field's resolution. With {"",
        /// "Min", "Max"}, the main field resolves ConfigData::Nozzle_Height and the from and to
        /// fields reuse it for Min and Max.
        /// </summary>
        public void setComponentProp()
        {
            // The bitmaps are read from path, so Init must set path first. A missing file makes
            // the Bitmap constructor throw ArgumentException. With the current attributes, only
            // bitmap3 and bitmap4, the from and to markers, are placed.
            Bitmap bitmap1 = new Bitmap(path + "default_value.bmp");
            Bitmap bitmap2 = new Bitmap(path + "range.bmp");
            Bitmap bitmap3 = new Bitmap(path + "from_13px.bmp");
            Bitmap bitmap4 = new Bitmap(path + "to_13px.bmp");
            int i = 0;
            // The from and to entries hold no names. Those fields never read them, because their
            // attributes send them to the Min and Max branches.
            string[] fieldName = {"ConfigData::Nozzle_Height","::","::"};
            string[] fieldAttribs = {"", "Min", "Max"};
            // A new bool array starts all false, so the asterisk step further down runs only if an
            // entry is set to true here.
            bool[] setBP = new bool[3];
            // isvi, isvimp and isrw are passed to setApp per field. isrw is also inverted into
            // SetReadOnly, so all three fields start writable.
            bool[] isvi = {true, true, true};
            bool[] isvimp = {true, true, true};
            bool[] isrw = {true, true, true};
            // One permission string per field, all identical, passed unchanged to setApp.
            string[] values = {"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"};
            i = 0;
            // tmp starts null and is filled only by the empty-attribute branch. An attribute field
            // therefore has to come after the field whose names it shares; placed first, it would
            // find tmp null and bind nothing.
            string[] tmp = null;
            // Moving the input from x 144 to 185 makes room for the label, which is widened to 164
            // below.
            udGroupBox0_wca_Nozzle_Height.Left = 185;
            // Window and panel parents are set before any lookup, so the input can reach the
            // window and report back to this panel.
            udGroupBox0_wca_Nozzle_Height.setWindowParent ( this.getWindowParent( ) );
            udGroupBox0_wca_Nozzle_Height.setPanelParent(this);
            // The placeholder text is replaced with the looked-up string.
            udGroupBox0_st_wca_Nozzle_Height.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Nozzle_Height.StringId);
            // par is reset for each field. It ends up holding whatever parameter the chosen branch
            // found and supplies the tooltips below.
            BaseConfigParam par = null;
            // Attribute branches. Each places a 15 by 15 marker level with the input's Top, at x 4
            // for DefaultValue and Range and at x 19 for Min and Max, then binds to the matching
            // attribute callbacks of the parameter named by tmp. For the main field the attribute
            // is empty, so none of these four runs.
            if (fieldAttribs[i] == "DefaultValue")
            	{
            PictureBox pictureBox = new PictureBox();
            pictureBox.SetBounds(4,udGroupBox0_wca_Nozzle_Height.Top,15,15);
            udGroupBox0.Controls.Add(pictureBox);
               pictureBox.Image = bitmap1;
            if(tmp!=null)
               {
                	if (_IsWizardChild)
                	{
                		// In a wizard the parameter lives in the class with a _Setup suffix. For
                		// example, a resolved class ConfigData is looked up as ConfigData_Setup.
                		String tmpClassName = tmp[0]+"_Setup";
                		par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmpClassName, tmp[1]);
       					if (par != null)
       					{
        					// setApp registers the field with the window and returns the index the
        					// control keeps. Later code uses that index to find the field's
        					// McFieldProp in vFieldProp.
        					udGroupBox0_wca_Nozzle_Height.setIndex (setApp (tmpClassName, tmp[1], setBP[i], isvi[i], isvimp[i], isrw[i], values[i], ((gu_window)getWindowParent()).nCurrMode, par));
	        				par.RegisterCallBacksForDefault(udGroupBox0_wca_Nozzle_Height);
	       				}
                	}
                	else
                	{
                		par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmp[0], tmp[1]);
       					if (par != null)
       					{
        					udGroupBox0_wca_Nozzle_Height.setIndex (setApp (tmp[0], tmp[1], setBP[i], isvi[i], isvimp[i], isrw[i], values[i], ((gu_window)getWindowParent()).nCurrMode, par));
	        				par.RegisterCallBacksForDefault(udGroupBox0_wca_Nozzle_Height);
	       				}
                	}
                }
          		// Attribute rows get a 10 point regular label, smaller than the 13 point bold
          		// label of a main field.
          		udGroupBox0_st_wca_Nozzle_Height.Font = new Font("Arial",10,FontStyle.Regular);
            }
            else if (fieldAttribs[i] == "Range")
              	{
            // Range branch. It would place the range marker at x 4; no field here has this
            // attribute.
            PictureBox pictureBox = new PictureBox();
            pictureBox.SetBounds(4,udGroupBox0_wca_Nozzle_Height.Top,15,15);
            udGroupBox0.Controls.Add(pictureBox);
               pictureBox.Image = bitmap2;
            if(tmp!=null)
               {
                	if (_IsWizardChild)
                	{
                		String tmpClassName = tmp[0]+"_Setup";
                		par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmpClassName, tmp[1]);
       					if (par != null)
       					{
        					udGroupBox0_wca_Nozzle_Height.setIndex (setApp (tmpClassName, tmp[1], setBP[i], isvi[i], isvimp[i], isrw[i], values[i], ((gu_window)getWindowParent()).nCurrMode, par));
	        				par.RegisterCallBacksForRange(udGroupBox0_wca_Nozzle_Height);
	       				}
                	}
                	else
                	{
                		par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmp[0], tmp[1]);
       					if (par != null)
       					{
        					udGroupBox0_wca_Nozzle_Height.setIndex (setApp (tmp[0], tmp[1], setBP[i], isvi[i], isvimp[i], isrw[i], values[i], ((gu_window)getWindowParent()).nCurrMode, par));
	        				par.RegisterCallBacksForRange(udGroupBox0_wca_Nozzle_Height);
	       				}
                	}
                }
          		udGroupBox0_st_wca_Nozzle_Height.Font = new Font("Arial",10,FontStyle.Regular);
              	}
            else if (fieldAttribs[i] == "Min")
            	{
            // Min branch. The main field does not take it; the same branch in the from field's
            // block is the one that runs.
            PictureBox pictureBox = new PictureBox();
            pictureBox.SetBounds(19,udGroupBox0_wca_Nozzle_Height.Top,15,15);
            udGroupBox0.Controls.Add(pictureBox);
               pictureBox.Image = bitmap3;
            if(tmp!=null)
               {
                	if (_IsWizardChild)
                	{
                		String tmpClassName = tmp[0]+"_Setup";
                		par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmpClassName, tmp[1]);
       					if (par != null)
       					{
        					udGroupBox0_wca_Nozzle_Height.setIndex (setApp (tmpClassName, tmp[1], setBP[i], isvi[i], isvimp[i], isrw[i], values[i], ((gu_window)getWindowParent()).nCurrMode, par));
	        				par.RegisterCallBacksForMin(udGroupBox0_wca_Nozzle_Height);
	       				}
                	}
                	else
                	{
                		par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmp[0], tmp[1]);
       					if (par != null)
       					{
        					udGroupBox0_wca_Nozzle_Height.setIndex (setApp (tmp[0], tmp[1], setBP[i], isvi[i], isvimp[i], isrw[i], values[i], ((gu_window)getWindowParent()).nCurrMode, par));
	        				par.RegisterCallBacksForMin(udGroupBox0_wca_Nozzle_Height);
	       				}
                	}
                }
          		udGroupBox0_st_wca_Nozzle_Height.Font = new Font("Arial",10,FontStyle.Regular);
            	}
            else if (fieldAttribs[i] == "Max")
            	{
            PictureBox pictureBox = new PictureBox();
            pictureBox.SetBounds(19,udGroupBox0_wca_Nozzle_Height.Top,15,15);
            udGroupBox0.Controls.Add(pictureBox);
               pictureBox.Image = bitmap4;
            if(tmp!=null)
               {
                	if (_IsWizardChild)
                	{
                		String tmpClassName = tmp[0]+"_Setup";
                		par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmpClassName, tmp[1]);
       					if (par != null)
       					{
        					udGroupBox0_wca_Nozzle_Height.setIndex (setApp (tmpClassName, tmp[1], setBP[i], isvi[i], isvimp[i], isrw[i], values[i], ((gu_window)getWindowParent()).nCurrMode, par));
	        				par.RegisterCallBacksForMax(udGroupBox0_wca_Nozzle_Height);
	       				}
                	}
                	else
                	{
                		par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmp[0], tmp[1]);
       					if (par != null)
       					{
        					udGroupBox0_wca_Nozzle_Height.setIndex (setApp (tmp[0], tmp[1], setBP[i], isvi[i], isvimp[i], isrw[i], values[i], ((gu_window)getWindowParent()).nCurrMode, par));
	        				par.RegisterCallBacksForMax(udGroupBox0_wca_Nozzle_Height);
	       				}
                	}
                }
          		udGroupBox0_st_wca_Nozzle_Height.Font = new Font("Arial",10,FontStyle.Regular);
              	}
            else
              	{
            // The help keyword for the screen title is set only when the input is one of these
            // kinds.
            if(udGroupBox0_wca_Nozzle_Height.thisType == "DTMTallSle" ||
               udGroupBox0_wca_Nozzle_Height.thisType == "DTMSle_LongUnit"  ||
               udGroupBox0_wca_Nozzle_Height.thisType == "DTMCombo" ||
               udGroupBox0_wca_Nozzle_Height.thisType == "DTMComboLong" ||
               udGroupBox0_wca_Nozzle_Height.thisType == "DTMSle" ||
               udGroupBox0_wca_Nozzle_Height.thisType == "DTMComboWithUnit" ||
               udGroupBox0_wca_Nozzle_Height.thisType == "DTMSle_Density" ||
               udGroupBox0_wca_Nozzle_Height.thisType == "DTMSle_LongUnit" ||
               udGroupBox0_wca_Nozzle_Height.thisType == "DTMSleApplicationMode" ||
               udGroupBox0_wca_Nozzle_Height.thisType == "DTMTallCombo" ||
               udGroupBox0_wca_Nozzle_Height.thisType == "DTMTallSle_LongUnit" 
               )
                ((WinBase)getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
            // Resolves the Class::Field entry. tmp[0] is used as the class name and tmp[1] as the
            // field name, and tmp stays set for the attribute branches of the following fields.
            tmp = Constants.resolve (fieldName[i]);
            // Both parts must be non-empty. The tests compare each part with "" and string.Empty,
            // which are the same value, and also check for null.
            if ((tmp[0]!="") && (tmp[0] != null) && (tmp[0] != string.Empty) && (tmp[1]!="") && (tmp[1] != null) && (tmp[1] != string.Empty))
            {
               if (_IsWizardChild)
                {
                    String tmpClassName = tmp[0]+"_Setup";
                    par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmpClassName, tmp[1]);
                    // AppClassName and AppFieldName are stored on the input even when the lookup
                    // fails. setApp and callback registration happen only when a parameter is
                    // found.
                    udGroupBox0_wca_Nozzle_Height.AppClassName = tmpClassName;
                    udGroupBox0_wca_Nozzle_Height.AppFieldName = tmp[1];
                    if (par != null)
                    {
                       udGroupBox0_wca_Nozzle_Height.setIndex (setApp (tmpClassName, tmp[1], setBP[i], isvi[i], isvimp[i], isrw[i], values[i], ((gu_window)getWindowParent()).nCurrMode, par));
                       // RegisterCallBacks joins the input to the parameter's general callback
                       // list. UnRegisterCallBacks removes it again through the same empty
                       // attribute.
                       par.RegisterCallBacks(udGroupBox0_wca_Nozzle_Height);
                    }
                }
                else
                {
                    // Outside a wizard the resolved class name is used unchanged.
                    par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmp[0], tmp[1]);
                    udGroupBox0_wca_Nozzle_Height.AppClassName = tmp[0];
                    udGroupBox0_wca_Nozzle_Height.AppFieldName = tmp[1];
                    if (par != null)
                    {
                       udGroupBox0_wca_Nozzle_Height.setIndex (setApp (tmp[0], tmp[1], setBP[i], isvi[i], isvimp[i], isrw[i], values[i], ((gu_window)getWindowParent()).nCurrMode, par));
                       par.RegisterCallBacks(udGroupBox0_wca_Nozzle_Height);
                    }
                }
          	    // A main field's label uses 13 point bold and width 164, wider than the 100 that
          	    // setVisualProp gives attribute labels.
          	    udGroupBox0_st_wca_Nozzle_Height.Font = new Font("Arial",13,FontStyle.Bold);
          	    // The label takes the input's height so that its text lines up with the field.
          	    udGroupBox0_st_wca_Nozzle_Height.Height = udGroupBox0_wca_Nozzle_Height.Height;
          	    udGroupBox0_st_wca_Nozzle_Height.Width = 164;
          		// When the next field is this field's Min, the main input is resized: 39 for
          		// DTMTallSle or DTMSle_LongUnit, otherwise 22. For i 0, fieldAttribs[1] is Min, so
          		// this runs for Nozzle_Height.
          		if(i<fieldName.Length-1 && fieldAttribs[i+1] == "Min")
          		{
          		    if(udGroupBox0_wca_Nozzle_Height.thisType == "DTMTallSle" || udGroupBox0_wca_Nozzle_Height.thisType == "DTMSle_LongUnit")
               	    {
               		    udGroupBox0_wca_Nozzle_Height.Height = 39;
               	    }
               	    else
               	    {
      	                udGroupBox0_wca_Nozzle_Height.Height = 22;
               	    }
               	}
            }
            else if ((fieldAttribs[i]!="") && (fieldAttribs[i]!=string.Empty) && (fieldAttribs[i] != null))
            {
               // Reached only for an attribute other than the four handled above; no field here
               // has one.
               udGroupBox0_wca_Nozzle_Height.SetControlValue(null, fieldAttribs[i]);
            }
              	}
            // Appends an asterisk to the label when setBP is set for this field.
            if(setBP[i])
            {
       		    String tempText = udGroupBox0_st_wca_Nozzle_Height.Text;
                String myText = tempText + "*";
                udGroupBox0_st_wca_Nozzle_Height.Text = myText;
            }
            // Tooltips come from the parameter found above. If none was found, this step sets no
            // tooltip.
            if(par != null)
            {
                udGroupBox0_wca_Nozzle_Height.SetLongToolTipText(par.LongTip);
                udGroupBox0_wca_Nozzle_Height.SetShortTipText(par.ShortTip);
            }

            udGroupBox0_wca_Nozzle_Height.setWindowParent ( this.getWindowParent( ) );  
            // isrw true gives SetReadOnly(false). UpdateForUserLevel can still make the field
            // read-only later under access rules.
            udGroupBox0_wca_Nozzle_Height.SetReadOnly(!isrw[i]);
            i++;
            // From field. i is now 1 and fieldAttribs[1] is Min, so the Min branch below is the
            // one taken.
            udGroupBox0_wca_Pro_NozzleHeight_from.Left = 185;
            udGroupBox0_wca_Pro_NozzleHeight_from.setWindowParent ( this.getWindowParent( ) );
            udGroupBox0_wca_Pro_NozzleHeight_from.setPanelParent(this);
            udGroupBox0_st_wca_Pro_NozzleHeight_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Pro_NozzleHeight_from.StringId);
            // par is cleared so that a failed Min lookup does not reuse the main field's parameter
            // for tooltips.
            par = null;
            // The DefaultValue and Range branches are not taken for this field with the current
            // attributes.
            if (fieldAttribs[i] == "DefaultValue")
            	{
            PictureBox pictureBox = new PictureBox();
            pictureBox.SetBounds(4,udGroupBox0_wca_Pro_NozzleHeight_from.Top,15,15);
            udGroupBox0.Controls.Add(pictureBox);
               pictureBox.Image = bitmap1;
            if(tmp!=null)
               {
                	if (_IsWizardChild)
                	{
                		String tmpClassName = tmp[0]+"_Setup";
                		par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmpClassName, tmp[1]);
       					if (par != null)
       					{
        					udGroupBox0_wca_Pro_NozzleHeight_from.setIndex (setApp (tmpClassName, tmp[1], setBP[i], isvi[i], isvimp[i], isrw[i], values[i], ((gu_window)getWindowParent()).nCurrMode, par));
	        				par.RegisterCallBacksForDefault(udGroupBox0_wca_Pro_NozzleHeight_from);
	       				}
                	}
                	else
                	{
                		par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmp[0], tmp[1]);
       					if (par != null)
       					{
        					udGroupBox0_wca_Pro_NozzleHeight_from.setIndex (setApp (tmp[0], tmp[1], setBP[i], isvi[i], isvimp[i], isrw[i], values[i], ((gu_window)getWindowParent()).nCurrMode, par));
	        				par.RegisterCallBacksForDefault(udGroupBox0_wca_Pro_NozzleHeight_from);
	       				}
                	}
                }
          		udGroupBox0_st_wca_Pro_NozzleHeight_from.Font = new Font("Arial",10,FontStyle.Regular);
            }
            else if (fieldAttribs[i] == "Range")
              	{
            PictureBox pictureBox = new PictureBox();
            pictureBox.SetBounds(4,udGroupBox0_wca_Pro_NozzleHeight_from.Top,15,15);
            udGroupBox0.Controls.Add(pictureBox);
               pictureBox.Image = bitmap2;
            if(tmp!=null)
               {
                	if (_IsWizardChild)
                	{
                		String tmpClassName = tmp[0]+"_Setup";
                		par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmpClassName, tmp[1]);
       					if (par != null)
       					{
        					udGroupBox0_wca_Pro_NozzleHeight_from.setIndex (setApp (tmpClassName, tmp[1], setBP[i], isvi[i], isvimp[i], isrw[i], values[i], ((gu_window)getWindowParent()).nCurrMode, par));
	        				par.RegisterCallBacksForRange(udGroupBox0_wca_Pro_NozzleHeight_from);
	       				}
                	}
                	else
                	{
                		par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmp[0], tmp[1]);
       					if (par != null)
       					{
        					udGroupBox0_wca_Pro_NozzleHeight_from.setIndex (setApp (tmp[0], tmp[1], setBP[i], isvi[i], isvimp[i], isrw[i], values[i], ((gu_window)getWindowParent()).nCurrMode, par));
	        				par.RegisterCallBacksForRange(udGroupBox0_wca_Pro_NozzleHeight_from);
	       				}
                	}
                }
          		udGroupBox0_st_wca_Pro_NozzleHeight_from.Font = new Font("Arial",10,FontStyle.Regular);
              	}
            else if (fieldAttribs[i] == "Min")
            	{
            // Taken for the from field. The marker goes at x 19 with the from_13px bitmap. tmp
            // still holds the Nozzle_Height names, so the field binds to that parameter's Min
            // callbacks and gets its own index from setApp.
            PictureBox pictureBox = new PictureBox();
            pictureBox.SetBounds(19,udGroupBox0_wca_Pro_NozzleHeight_from.Top,15,15);
            udGroupBox0.Controls.Add(pictureBox);
               pictureBox.Image = bitmap3;
            // tmp is non-null here only because the main field's branch resolved it first.
            if(tmp!=null)
               {
                	if (_IsWizardChild)
                	{
                		// The wizard lookup applies the _Setup suffix to the Nozzle_Height class
                		// name as well.
                		String tmpClassName = tmp[0]+"_Setup";
                		par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmpClassName, tmp[1]);
       					if (par != null)
       					{
        					udGroupBox0_wca_Pro_NozzleHeight_from.setIndex (setApp (tmpClassName, tmp[1], setBP[i], isvi[i], isvimp[i], isrw[i], values[i], ((gu_window)getWindowParent()).nCurrMode, par));
	        				par.RegisterCallBacksForMin(udGroupBox0_wca_Pro_NozzleHeight_from);
	       				}
                	}
                	else
                	{
                		par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmp[0], tmp[1]);
       					if (par != null)
       					{
        					udGroupBox0_wca_Pro_NozzleHeight_from.setIndex (setApp (tmp[0], tmp[1], setBP[i], isvi[i], isvimp[i], isrw[i], values[i], ((gu_window)getWindowParent()).nCurrMode, par));
	        				par.RegisterCallBacksForMin(udGroupBox0_wca_Pro_NozzleHeight_from);
	       				}
                	}
                }
          		// The from label stays at 10 point regular. setVisualProp later sets its position
          		// and width.
          		udGroupBox0_st_wca_Pro_NozzleHeight_from.Font = new Font("Arial",10,FontStyle.Regular);
            	}
            else if (fieldAttribs[i] == "Max")
            	{
            PictureBox pictureBox = new PictureBox();
            pictureBox.SetBounds(19,udGroupBox0_wca_Pro_NozzleHeight_from.Top,15,15);
            udGroupBox0.Controls.Add(pictureBox);
               pictureBox.Image = bitmap4;
            if(tmp!=null)
               {
                	if (_IsWizardChild)
                	{
                		String tmpClassName = tmp[0]+"_Setup";
                		par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmpClassName, tmp[1]);
       					if (par != null)
       					{
        					udGroupBox0_wca_Pro_NozzleHeight_from.setIndex (setApp (tmpClassName, tmp[1], setBP[i], isvi[i], isvimp[i], isrw[i], values[i], ((gu_window)getWindowParent()).nCurrMode, par));
	        				par.RegisterCallBacksForMax(udGroupBox0_wca_Pro_NozzleHeight_from);
	       				}
                	}
                	else
                	{
                		par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmp[0], tmp[1]);
       					if (par != null)
       					{
        					udGroupBox0_wca_Pro_NozzleHeight_from.setIndex (setApp (tmp[0], tmp[1], setBP[i], isvi[i], isvimp[i], isrw[i], values[i], ((gu_window)getWindowParent()).nCurrMode, par));
	        				par.RegisterCallBacksForMax(udGroupBox0_wca_Pro_NozzleHeight_from);
	       				}
                	}
                }
          		udGroupBox0_st_wca_Pro_NozzleHeight_from.Font = new Font("Arial",10,FontStyle.Regular);
              	}
            else
              	{
            if(udGroupBox0_wca_Pro_NozzleHeight_from.thisType == "DTMTallSle" ||
               udGroupBox0_wca_Pro_NozzleHeight_from.thisType == "DTMSle_LongUnit"  ||
               udGroupBox0_wca_Pro_NozzleHeight_from.thisType == "DTMCombo" ||
               udGroupBox0_wca_Pro_NozzleHeight_from.thisType == "DTMComboLong" ||
               udGroupBox0_wca_Pro_NozzleHeight_from.thisType == "DTMSle" ||
               udGroupBox0_wca_Pro_NozzleHeight_from.thisType == "DTMComboWithUnit" ||
               udGroupBox0_wca_Pro_NozzleHeight_from.thisType == "DTMSle_Density" ||
               udGroupBox0_wca_Pro_NozzleHeight_from.thisType == "DTMSle_LongUnit" ||
               udGroupBox0_wca_Pro_NozzleHeight_from.thisType == "DTMSleApplicationMode" ||
               udGroupBox0_wca_Pro_NozzleHeight_from.thisType == "DTMTallCombo" ||
               udGroupBox0_wca_Pro_NozzleHeight_from.thisType == "DTMTallSle_LongUnit" 
               )
                ((WinBase)getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
            // Not reached for the from field with the current attributes. fieldName[1] holds no
            // names anyway.
            tmp = Constants.resolve (fieldName[i]);
            if ((tmp[0]!="") && (tmp[0] != null) && (tmp[0] != string.Empty) && (tmp[1]!="") && (tmp[1] != null) && (tmp[1] != string.Empty))
            {
               if (_IsWizardChild)
                {
                    String tmpClassName = tmp[0]+"_Setup";
                    par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmpClassName, tmp[1]);
                    udGroupBox0_wca_Pro_NozzleHeight_from.AppClassName = tmpClassName;
                    udGroupBox0_wca_Pro_NozzleHeight_from.AppFieldName = tmp[1];
                    if (par != null)
                    {
                       udGroupBox0_wca_Pro_NozzleHeight_from.setIndex (setApp (tmpClassName, tmp[1], setBP[i], isvi[i], isvimp[i], isrw[i], values[i], ((gu_window)getWindowParent()).nCurrMode, par));
                       par.RegisterCallBacks(udGroupBox0_wca_Pro_NozzleHeight_from);
                    }
                }
                else
                {
                    par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmp[0], tmp[1]);
                    udGroupBox0_wca_Pro_NozzleHeight_from.AppClassName = tmp[0];
                    udGroupBox0_wca_Pro_NozzleHeight_from.AppFieldName = tmp[1];
                    if (par != null)
                    {
                       udGroupBox0_wca_Pro_NozzleHeight_from.setIndex (setApp (tmp[0], tmp[1], setBP[i], isvi[i], isvimp[i], isrw[i], values[i], ((gu_window)getWindowParent()).nCurrMode, par));
                       par.RegisterCallBacks(udGroupBox0_wca_Pro_NozzleHeight_from);
                    }
                }
          	    udGroupBox0_st_wca_Pro_NozzleHeight_from.Font = new Font("Arial",13,FontStyle.Bold);
          	    udGroupBox0_st_wca_Pro_NozzleHeight_from.Height = udGroupBox0_wca_Pro_NozzleHeight_from.Height;
          	    udGroupBox0_st_wca_Pro_NozzleHeight_from.Width = 164;
          		if(i<fieldName.Length-1 && fieldAttribs[i+1] == "Min")
          		{
          		    if(udGroupBox0_wca_Pro_NozzleHeight_from.thisType == "DTMTallSle" || udGroupBox0_wca_Pro_NozzleHeight_from.thisType == "DTMSle_LongUnit")
               	    {
               		    udGroupBox0_wca_Pro_NozzleHeight_from.Height = 39;
               	    }
               	    else
               	    {
      	                udGroupBox0_wca_Pro_NozzleHeight_from.Height = 22;
               	    }
               	}
            }
            else if ((fieldAttribs[i]!="") && (fieldAttribs[i]!=string.Empty) && (fieldAttribs[i] != null))
            {
               udGroupBox0_wca_Pro_NozzleHeight_from.SetControlValue(null, fieldAttribs[i]);
            }
              	}
            if(setBP[i])
            {
       		    String tempText = udGroupBox0_st_wca_Pro_NozzleHeight_from.Text;
                String myText = tempText + "*";
                udGroupBox0_st_wca_Pro_NozzleHeight_from.Text = myText;
            }
            if(par != null)
            {
                udGroupBox0_wca_Pro_NozzleHeight_from.SetLongToolTipText(par.LongTip);
                udGroupBox0_wca_Pro_NozzleHeight_from.SetShortTipText(par.ShortTip);
            }

            udGroupBox0_wca_Pro_NozzleHeight_from.setWindowParent ( this.getWindowParent( ) );  
            udGroupBox0_wca_Pro_NozzleHeight_from.SetReadOnly(!isrw[i]);
            i++;
            // To field. i is 2 and fieldAttribs[2] is Max, so the Max branch below runs.
            udGroupBox0_wca_Pro_NozzleHeight_to.Left = 185;
            udGroupBox0_wca_Pro_NozzleHeight_to.setWindowParent ( this.getWindowParent( ) );
            udGroupBox0_wca_Pro_NozzleHeight_to.setPanelParent(this);
            udGroupBox0_st_wca_Pro_NozzleHeight_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Pro_NozzleHeight_to.StringId);
            // Cleared for the same reason as for the from field.
            par = null;
            // The DefaultValue, Range and Min branches are not taken for this field.
            if (fieldAttribs[i] == "DefaultValue")
            	{
            PictureBox pictureBox = new PictureBox();
            pictureBox.SetBounds(4,udGroupBox0_wca_Pro_NozzleHeight_to.Top,15,15);
            udGroupBox0.Controls.Add(pictureBox);
               pictureBox.Image = bitmap1;
            if(tmp!=null)
               {
                	if (_IsWizardChild)
                	{
                		String tmpClassName = tmp[0]+"_Setup";
                		par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmpClassName, tmp[1]);
       					if (par != null)
       					{
        					udGroupBox0_wca_Pro_NozzleHeight_to.setIndex (setApp (tmpClassName, tmp[1], setBP[i], isvi[i], isvimp[i], isrw[i], values[i], ((gu_window)getWindowParent()).nCurrMode, par));
	        				par.RegisterCallBacksForDefault(udGroupBox0_wca_Pro_NozzleHeight_to);
	       				}
                	}
                	else
                	{
                		par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmp[0], tmp[1]);
       					if (par != null)
       					{
        					udGroupBox0_wca_Pro_NozzleHeight_to.setIndex (setApp (tmp[0], tmp[1], setBP[i], isvi[i], isvimp[i], isrw[i], values[i], ((gu_window)getWindowParent()).nCurrMode, par));
	        				par.RegisterCallBacksForDefault(udGroupBox0_wca_Pro_NozzleHeight_to);
	       				}
                	}
                }
          		udGroupBox0_st_wca_Pro_NozzleHeight_to.Font = new Font("Arial",10,FontStyle.Regular);
            }
            else if (fieldAttribs[i] == "Range")
              	{
            PictureBox pictureBox = new PictureBox();
            pictureBox.SetBounds(4,udGroupBox0_wca_Pro_NozzleHeight_to.Top,15,15);
            udGroupBox0.Controls.Add(pictureBox);
               pictureBox.Image = bitmap2;
            if(tmp!=null)
               {
                	if (_IsWizardChild)
                	{
                		String tmpClassName = tmp[0]+"_Setup";
                		par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmpClassName, tmp[1]);
       					if (par != null)
       					{
        					udGroupBox0_wca_Pro_NozzleHeight_to.setIndex (setApp (tmpClassName, tmp[1], setBP[i], isvi[i], isvimp[i], isrw[i], values[i], ((gu_window)getWindowParent()).nCurrMode, par));
	        				par.RegisterCallBacksForRange(udGroupBox0_wca_Pro_NozzleHeight_to);
	       				}
                	}
                	else
                	{
                		par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmp[0], tmp[1]);
       					if (par != null)
       					{
        					udGroupBox0_wca_Pro_NozzleHeight_to.setIndex (setApp (tmp[0], tmp[1], setBP[i], isvi[i], isvimp[i], isrw[i], values[i], ((gu_window)getWindowParent()).nCurrMode, par));
	        				par.RegisterCallBacksForRange(udGroupBox0_wca_Pro_NozzleHeight_to);
	       				}
                	}
                }
          		udGroupBox0_st_wca_Pro_NozzleHeight_to.Font = new Font("Arial",10,FontStyle.Regular);
              	}
            else if (fieldAttribs[i] == "Min")
            	{
            PictureBox pictureBox = new PictureBox();
            pictureBox.SetBounds(19,udGroupBox0_wca_Pro_NozzleHeight_to.Top,15,15);
            udGroupBox0.Controls.Add(pictureBox);
               pictureBox.Image = bitmap3;
            if(tmp!=null)
               {
                	if (_IsWizardChild)
                	{
                		String tmpClassName = tmp[0]+"_Setup";
                		par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmpClassName, tmp[1]);
       					if (par != null)
       					{
        					udGroupBox0_wca_Pro_NozzleHeight_to.setIndex (setApp (tmpClassName, tmp[1], setBP[i], isvi[i], isvimp[i], isrw[i], values[i], ((gu_window)getWindowParent()).nCurrMode, par));
	        				par.RegisterCallBacksForMin(udGroupBox0_wca_Pro_NozzleHeight_to);
	       				}
                	}
                	else
                	{
                		par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmp[0], tmp[1]);
       					if (par != null)
       					{
        					udGroupBox0_wca_Pro_NozzleHeight_to.setIndex (setApp (tmp[0], tmp[1], setBP[i], isvi[i], isvimp[i], isrw[i], values[i], ((gu_window)getWindowParent()).nCurrMode, par));
	        				par.RegisterCallBacksForMin(udGroupBox0_wca_Pro_NozzleHeight_to);
	       				}
                	}
                }
          		udGroupBox0_st_wca_Pro_NozzleHeight_to.Font = new Font("Arial",10,FontStyle.Regular);
            	}
            else if (fieldAttribs[i] == "Max")
            	{
            // Taken for the to field. The marker goes at x 19 with the to_13px bitmap, and the
            // field binds to the Max callbacks of the same parameter as the main field.
            PictureBox pictureBox = new PictureBox();
            pictureBox.SetBounds(19,udGroupBox0_wca_Pro_NozzleHeight_to.Top,15,15);
            udGroupBox0.Controls.Add(pictureBox);
               pictureBox.Image = bitmap4;
            // tmp still holds the names resolved for the main field, because the from field's Min
            // branch did not change it.
            if(tmp!=null)
               {
                	if (_IsWizardChild)
                	{
                		String tmpClassName = tmp[0]+"_Setup";
                		par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmpClassName, tmp[1]);
       					if (par != null)
       					{
        					udGroupBox0_wca_Pro_NozzleHeight_to.setIndex (setApp (tmpClassName, tmp[1], setBP[i], isvi[i], isvimp[i], isrw[i], values[i], ((gu_window)getWindowParent()).nCurrMode, par));
	        				par.RegisterCallBacksForMax(udGroupBox0_wca_Pro_NozzleHeight_to);
	       				}
                	}
                	else
                	{
                		par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmp[0], tmp[1]);
       					if (par != null)
       					{
        					udGroupBox0_wca_Pro_NozzleHeight_to.setIndex (setApp (tmp[0], tmp[1], setBP[i], isvi[i], isvimp[i], isrw[i], values[i], ((gu_window)getWindowParent()).nCurrMode, par));
	        				par.RegisterCallBacksForMax(udGroupBox0_wca_Pro_NozzleHeight_to);
	       				}
                	}
                }
          		udGroupBox0_st_wca_Pro_NozzleHeight_to.Font = new Font("Arial",10,FontStyle.Regular);
              	}
            else
              	{
            if(udGroupBox0_wca_Pro_NozzleHeight_to.thisType == "DTMTallSle" ||
               udGroupBox0_wca_Pro_NozzleHeight_to.thisType == "DTMSle_LongUnit"  ||
               udGroupBox0_wca_Pro_NozzleHeight_to.thisType == "DTMCombo" ||
               udGroupBox0_wca_Pro_NozzleHeight_to.thisType == "DTMComboLong" ||
               udGroupBox0_wca_Pro_NozzleHeight_to.thisType == "DTMSle" ||
               udGroupBox0_wca_Pro_NozzleHeight_to.thisType == "DTMComboWithUnit" ||
               udGroupBox0_wca_Pro_NozzleHeight_to.thisType == "DTMSle_Density" ||
               udGroupBox0_wca_Pro_NozzleHeight_to.thisType == "DTMSle_LongUnit" ||
               udGroupBox0_wca_Pro_NozzleHeight_to.thisType == "DTMSleApplicationMode" ||
               udGroupBox0_wca_Pro_NozzleHeight_to.thisType == "DTMTallCombo" ||
               udGroupBox0_wca_Pro_NozzleHeight_to.thisType == "DTMTallSle_LongUnit" 
               )
                ((WinBase)getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
            // Not reached for the to field with the current attributes.
            tmp = Constants.resolve (fieldName[i]);
            if ((tmp[0]!="") && (tmp[0] != null) && (tmp[0] != string.Empty) && (tmp[1]!="") && (tmp[1] != null) && (tmp[1] != string.Empty))
            {
               if (_IsWizardChild)
                {
                    String tmpClassName = tmp[0]+"_Setup";
                    par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmpClassName, tmp[1]);
                    udGroupBox0_wca_Pro_NozzleHeight_to.AppClassName = tmpClassName;
                    udGroupBox0_wca_Pro_NozzleHeight_to.AppFieldName = tmp[1];
                    if (par != null)
                    {
                       udGroupBox0_wca_Pro_NozzleHeight_to.setIndex (setApp (tmpClassName, tmp[1], setBP[i], isvi[i], isvimp[i], isrw[i], values[i], ((gu_window)getWindowParent()).nCurrMode, par));
                       par.RegisterCallBacks(udGroupBox0_wca_Pro_NozzleHeight_to);
                    }
                }
                else
                {
                    par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmp[0], tmp[1]);
                    udGroupBox0_wca_Pro_NozzleHeight_to.AppClassName = tmp[0];
                    udGroupBox0_wca_Pro_NozzleHeight_to.AppFieldName = tmp[1];
                    if (par != null)
                    {
                       udGroupBox0_wca_Pro_NozzleHeight_to.setIndex (setApp (tmp[0], tmp[1], setBP[i], isvi[i], isvimp[i], isrw[i], values[i], ((gu_window)getWindowParent()).nCurrMode, par));
                       par.RegisterCallBacks(udGroupBox0_wca_Pro_NozzleHeight_to);
                    }
                }
          	    udGroupBox0_st_wca_Pro_NozzleHeight_to.Font = new Font("Arial",13,FontStyle.Bold);
          	    udGroupBox0_st_wca_Pro_NozzleHeight_to.Height = udGroupBox0_wca_Pro_NozzleHeight_to.Height;
          	    udGroupBox0_st_wca_Pro_NozzleHeight_to.Width = 164;
          		if(i<fieldName.Length-1 && fieldAttribs[i+1] == "Min")
          		{
          		    if(udGroupBox0_wca_Pro_NozzleHeight_to.thisType == "DTMTallSle" || udGroupBox0_wca_Pro_NozzleHeight_to.thisType == "DTMSle_LongUnit")
               	    {
               		    udGroupBox0_wca_Pro_NozzleHeight_to.Height = 39;
               	    }
               	    else
               	    {
      	                udGroupBox0_wca_Pro_NozzleHeight_to.Height = 22;
               	    }
               	}
            }
            else if ((fieldAttribs[i]!="") && (fieldAttribs[i]!=string.Empty) && (fieldAttribs[i] != null))
            {
               udGroupBox0_wca_Pro_NozzleHeight_to.SetControlValue(null, fieldAttribs[i]);
            }
              	}
            if(setBP[i])
            {
       		    String tempText = udGroupBox0_st_wca_Pro_NozzleHeight_to.Text;
                String myText = tempText + "*";
                udGroupBox0_st_wca_Pro_NozzleHeight_to.Text = myText;
            }
            if(par != null)
            {
                udGroupBox0_wca_Pro_NozzleHeight_to.SetLongToolTipText(par.LongTip);
                udGroupBox0_wca_Pro_NozzleHeight_to.SetShortTipText(par.ShortTip);
            }

            udGroupBox0_wca_Pro_NozzleHeight_to.setWindowParent ( this.getWindowParent( ) );  
            // The last field is made writable the same way as the others, and i ends at 3, equal
            // to the array length.
            udGroupBox0_wca_Pro_NozzleHeight_to.SetReadOnly(!isrw[i]);
            i++;
    	}

        /// <summary>
        /// Passes an invalid-state change up to panelParent, but only for a wizard child with a
        /// panel parent. In any other case it goes no further than this panel.
        /// </summary>
        public override void HandleInvalidValue(bool IsInvalid)
        {
            if((_IsWizardChild)&&(panelParent != null))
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
	    /// Redraws the image for the parameter of whichever field gained focus. The index is used
	    /// without a range check, so the field must have been bound by setComponentProp. A sender
	    /// that is none of the three inputs is ignored.
	    /// </summary>
	    public override void processFocusGained (object sender, EventArgs e)
		{
            // Equals on each input identifies the sender. The inputs are separate objects, so at
            // most one block runs.
            if(sender.Equals(udGroupBox0_wca_Nozzle_Height))
            {
                McFieldProp fProp = (McFieldProp)vFieldProp[udGroupBox0_wca_Nozzle_Height.getIndex()];
                if (fProp != null)
                {
                   BaseConfigParam param = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName);
                   if(param != null)
                   {
                        DrawImageInScreen(param);
                   }
                }
            }
            // Same redraw for the from field, using the parameter recorded in its McFieldProp.
            if(sender.Equals(udGroupBox0_wca_Pro_NozzleHeight_from))
            {
                McFieldProp fProp = (McFieldProp)vFieldProp[udGroupBox0_wca_Pro_NozzleHeight_from.getIndex()];
                if (fProp != null)
                {
                   BaseConfigParam param = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName);
                   if(param != null)
                   {
                        DrawImageInScreen(param);
                   }
                }
            }
            // Same redraw for the to field.
            if(sender.Equals(udGroupBox0_wca_Pro_NozzleHeight_to))
            {
                McFieldProp fProp = (McFieldProp)vFieldProp[udGroupBox0_wca_Pro_NozzleHeight_to.getIndex()];
                if (fProp != null)
                {
                   BaseConfigParam param = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName);
                   if(param != null)
                   {
                        DrawImageInScreen(param);
                   }
                }
            }
    	
	    }

        /// <summary>
        /// When a field loses focus, its value is applied with setToAttr and its parameter is
        /// looked up. The image is redrawn only for list parameters; other kinds keep the current
        /// picture.
        /// </summary>
        public override void processFocusLost (object sender, EventArgs e)
	    {
		    // A null sender is dropped first, because calling sender.Equals on null would throw
		    // NullReferenceException.
		    if (sender == null) return;
	        if(sender.Equals(udGroupBox0_wca_Nozzle_Height))
	        {
                udGroupBox0_wca_Nozzle_Height.setToAttr();
                McFieldProp fProp = (McFieldProp)vFieldProp[udGroupBox0_wca_Nozzle_Height.getIndex()];
                if(fProp != null)
                {
                   BaseConfigParam param = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName);
                   if(param != null)
                   {
                    	// Only list parameters trigger a redraw when focus leaves the field.
                    	if(param.GetParamType() == BaseVar.ParamType.ListConfigParam)
	                    {
                            DrawImageInScreen(param);
                        }
                   }
                }
	        }
            // Same handling for the from field.
            if(sender.Equals(udGroupBox0_wca_Pro_NozzleHeight_from))
            {
                udGroupBox0_wca_Pro_NozzleHeight_from.setToAttr();
                McFieldProp fProp = (McFieldProp)vFieldProp[udGroupBox0_wca_Pro_NozzleHeight_from.getIndex()];
                if(fProp != null)
                {
                   BaseConfigParam param = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName);
                   if(param != null)
                   {
                    	if(param.GetParamType() == BaseVar.ParamType.ListConfigParam)
	                    {
                            DrawImageInScreen(param);
                        }
                   }
                }
            }
            // Same handling for the to field.
            if(sender.Equals(udGroupBox0_wca_Pro_NozzleHeight_to))
            {
                udGroupBox0_wca_Pro_NozzleHeight_to.setToAttr();
                McFieldProp fProp = (McFieldProp)vFieldProp[udGroupBox0_wca_Pro_NozzleHeight_to.getIndex()];
                if(fProp != null)
                {
                   BaseConfigParam param = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName);
                   if(param != null)
                   {
                    	if(param.GetParamType() == BaseVar.ParamType.ListConfigParam)
	                    {
                            DrawImageInScreen(param);
                        }
                   }
                }
            }
	    }

        /// <summary>
        /// The check status is kept by the window, not by this panel. Both accessors forward to
        /// getWindowParent, which must be set.
        /// </summary>
        public override void setItemCheckStatus(bool b)
        {
            this.getWindowParent().setItemCheckStatus(b);
        }

        /// <summary>
        /// Asks the window for the check status of the given component.
        /// </summary>
        public override bool getItemCheckStatus(McIntComponent comp)
        {
            return this.getWindowParent().getItemCheckStatus(comp);
        }

        public override void udClose()
        {
        }

        /// <summary>
        /// Returns an empty array for any button name, so this panel reports no child entries.
        /// </summary>
        string[] getChild (string ButtonName)
        {
            string [] temp1 = new string[0];
            return temp1;
        }

        /// <summary>
        /// Gives callers the group button list that gmodInit created and Init initialised.
        /// </summary>
        public gu_vertGroupButtonList getGroupButton()
        {
            return VertGroupButtonList;
        }
    
        /// <summary>
        /// setEnable(false) disables this panel. The group buttons are switched to view-only
        /// separately through their own list.
        /// </summary>
        public void makeAllViewOnly()
        {
            this.setEnable(false);
            VertGroupButtonList.makeAllViewOnly();
        }

        /// <summary>
        /// A click is acted on only while bItemCheckStatus is true. procBut runs on a new thread,
        /// which is a foreground thread because IsBackground is not set.
        /// </summary>
        public override void processButtonClick(object sender)
        {
            if(bItemCheckStatus == true)
            {
            	// The sender is kept in btnObj because ThreadStart passes no arguments to procBut.
            	btnObj = sender;
                Thread T=new System.Threading.Thread(new ThreadStart(procBut));
                T.Start();
            }
        }

     	public void procBut()
     	{
     	}

        /// <summary>
        /// Stores the panel that receives the checkMandatory, DetectInvalidParams and
        /// HandleInvalidValue calls. While it is null, checkMandatory falls back to the window and
        /// the other two send nothing.
        /// </summary>
        public override void setPanelParent(gu_JPanel parent)
        {
            panelParent = parent;
        }

        /// <summary>
        /// Reloads label texts and registers callbacks again, without creating marker pictures or
        /// calling setApp, so each input keeps its index into vFieldProp. All callbacks are removed
        /// first. Nothing happens when there is no window parent, and the method ends by reapplying
        /// access rules.
        /// </summary>
        public override void UpdateDisplayText()
        {
            if ((McIntParent)this.getWindowParent() != null)
            {
                // Removing first keeps each input registered only once, because the branches below
                // register again.
                UnRegisterCallBacks();
                int i = 0;
                // These arrays must match setComponentProp and UnRegisterCallBacks. Otherwise an
                // input would be registered on a different callback list from the one later
                // removed.
                string[] fieldName = {"ConfigData::Nozzle_Height","::","::"};
                string[] fieldAttribs = {"", "Min", "Max"};
                i = 0;
                string[] tmp = null;
                // Label texts are looked up again from their StringIds. This also drops any
                // asterisk that setComponentProp may have appended.
                udGroupBox0_st_wca_Nozzle_Height.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Nozzle_Height.StringId);
                BaseConfigParam par = null;
                // Same attribute branches as in setComponentProp, minus the marker pictures and
                // setApp calls. Only callbacks and tooltips are renewed.
                if (fieldAttribs[i] == "DefaultValue")
                	{
                if(tmp!=null)
                   {
                        if (_IsWizardChild)
                        {
                            String tmpClassName = tmp[0]+"_Setup";
                            par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmpClassName, tmp[1]);
                            if (par != null)
                            {
                                par.RegisterCallBacksForDefault(udGroupBox0_wca_Nozzle_Height);
                            }
                        }
                        else
                        {
                            par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmp[0], tmp[1]);
                            if (par != null)
                            {
                                par.RegisterCallBacksForDefault(udGroupBox0_wca_Nozzle_Height);
                            }
                        }
                   }
                	}
                else if (fieldAttribs[i] == "Range")
                  	{
                if(tmp!=null)
                   {
                        if (_IsWizardChild)
                        {
                            String tmpClassName = tmp[0]+"_Setup";
                            par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmpClassName, tmp[1]);
                            if (par != null)
                            {
                                par.RegisterCallBacksForRange(udGroupBox0_wca_Nozzle_Height);
                            }
                        }
                        else
                        {
                            par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmp[0], tmp[1]);
                            if (par != null)
                            {
                                par.RegisterCallBacksForRange(udGroupBox0_wca_Nozzle_Height);
                            }
                        }
                   }
                  	}
                else if (fieldAttribs[i] == "Min")
                	{
                if(tmp!=null)
                   {
                        if (_IsWizardChild)
                        {
                            String tmpClassName = tmp[0]+"_Setup";
                            par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmpClassName, tmp[1]);
                            if (par != null)
                            {
                                par.RegisterCallBacksForMin(udGroupBox0_wca_Nozzle_Height);
                            }
                        }
                        else
                        {
                            par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmp[0], tmp[1]);
                            if (par != null)
                            {
                                par.RegisterCallBacksForMin(udGroupBox0_wca_Nozzle_Height);
                            }
                        }
                   }
                	}
                else if (fieldAttribs[i] == "Max")
                	{
                if(tmp!=null)
                   {
                        if (_IsWizardChild)
                        {
                            String tmpClassName = tmp[0]+"_Setup";
                            par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmpClassName, tmp[1]);
                            if (par != null)
                            {
                                par.RegisterCallBacksForMax(udGroupBox0_wca_Nozzle_Height);
                            }
                        }
                        else
                        {
                            par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmp[0], tmp[1]);
                            if (par != null)
                            {
                                par.RegisterCallBacksForMax(udGroupBox0_wca_Nozzle_Height);
                            }
                        }
                   }
                	}
                else
                  	{
                if(udGroupBox0_wca_Nozzle_Height.thisType == "DTMTallSle" ||
                   udGroupBox0_wca_Nozzle_Height.thisType == "DTMSle_LongUnit"  ||
                   udGroupBox0_wca_Nozzle_Height.thisType == "DTMCombo" ||
                   udGroupBox0_wca_Nozzle_Height.thisType == "DTMComboLong" ||
                   udGroupBox0_wca_Nozzle_Height.thisType == "DTMSle" ||
                   udGroupBox0_wca_Nozzle_Height.thisType == "DTMComboWithUnit" ||
                   udGroupBox0_wca_Nozzle_Height.thisType == "DTMSle_Density" ||
                   udGroupBox0_wca_Nozzle_Height.thisType == "DTMSle_LongUnit" ||
                   udGroupBox0_wca_Nozzle_Height.thisType == "DTMSleApplicationMode" ||
                   udGroupBox0_wca_Nozzle_Height.thisType == "DTMTallCombo" ||
                   udGroupBox0_wca_Nozzle_Height.thisType == "DTMTallSle_LongUnit" 
                   )
                    ((WinBase)getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                // Resolves the main field's names again. tmp then feeds the Min and Max branches
                // of the from and to fields, as in setComponentProp.
                tmp = Constants.resolve (fieldName[i]);
                if ((tmp[0]!="") && (tmp[0] != null) && (tmp[0] != string.Empty) && (tmp[1]!="") && (tmp[1] != null) && (tmp[1] != string.Empty))
                {
                    if (_IsWizardChild)
                    {
                        String tmpClassName = tmp[0]+"_Setup";
                        par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmpClassName, tmp[1]);
                        // Only the names on the input are refreshed; the index from the first
                        // binding stays.
                        udGroupBox0_wca_Nozzle_Height.AppClassName = tmpClassName;
                        udGroupBox0_wca_Nozzle_Height.AppFieldName = tmp[1];
                        if (par != null)
                        {
                           par.RegisterCallBacks(udGroupBox0_wca_Nozzle_Height);
                        }
                    }
                    else
                    {
                        par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmp[0], tmp[1]);
                        udGroupBox0_wca_Nozzle_Height.AppClassName = tmp[0];
                        udGroupBox0_wca_Nozzle_Height.AppFieldName = tmp[1];
                        if (par != null)
                        {
                           par.RegisterCallBacks(udGroupBox0_wca_Nozzle_Height);
                        }
                    }
                }
                else if ((fieldAttribs[i]!="") && (fieldAttribs[i]!=string.Empty) && (fieldAttribs[i] != null))
                {
                   udGroupBox0_wca_Nozzle_Height.SetControlValue(null, fieldAttribs[i]);
                }
                  	}
                // Tooltips are refreshed from the parameter found in this pass.
                if(par != null)
                {
                    udGroupBox0_wca_Nozzle_Height.SetLongToolTipText(par.LongTip);
                    udGroupBox0_wca_Nozzle_Height.SetShortTipText(par.ShortTip);
                }
            	i++;
                // From field. It takes the Min branch and uses tmp from the main field.
                udGroupBox0_st_wca_Pro_NozzleHeight_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Pro_NozzleHeight_from.StringId);
                par = null;
                if (fieldAttribs[i] == "DefaultValue")
                	{
                if(tmp!=null)
                   {
                        if (_IsWizardChild)
                        {
                            String tmpClassName = tmp[0]+"_Setup";
                            par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmpClassName, tmp[1]);
                            if (par != null)
                            {
                                par.RegisterCallBacksForDefault(udGroupBox0_wca_Pro_NozzleHeight_from);
                            }
                        }
                        else
                        {
                            par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmp[0], tmp[1]);
                            if (par != null)
                            {
                                par.RegisterCallBacksForDefault(udGroupBox0_wca_Pro_NozzleHeight_from);
                            }
                        }
                   }
                	}
                else if (fieldAttribs[i] == "Range")
                  	{
                if(tmp!=null)
                   {
                        if (_IsWizardChild)
                        {
                            String tmpClassName = tmp[0]+"_Setup";
                            par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmpClassName, tmp[1]);
                            if (par != null)
                            {
                                par.RegisterCallBacksForRange(udGroupBox0_wca_Pro_NozzleHeight_from);
                            }
                        }
                        else
                        {
                            par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmp[0], tmp[1]);
                            if (par != null)
                            {
                                par.RegisterCallBacksForRange(udGroupBox0_wca_Pro_NozzleHeight_from);
                            }
                        }
                   }
                  	}
                else if (fieldAttribs[i] == "Min")
                	{
                // Taken for the from field: it registers on the Min callbacks of the parameter
                // found through tmp.
                if(tmp!=null)
                   {
                        if (_IsWizardChild)
                        {
                            String tmpClassName = tmp[0]+"_Setup";
                            par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmpClassName, tmp[1]);
                            if (par != null)
                            {
                                par.RegisterCallBacksForMin(udGroupBox0_wca_Pro_NozzleHeight_from);
                            }
                        }
                        else
                        {
                            par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmp[0], tmp[1]);
                            if (par != null)
                            {
                                par.RegisterCallBacksForMin(udGroupBox0_wca_Pro_NozzleHeight_from);
                            }
                        }
                   }
                	}
                else if (fieldAttribs[i] == "Max")
                	{
                if(tmp!=null)
                   {
                        if (_IsWizardChild)
                        {
                            String tmpClassName = tmp[0]+"_Setup";
                            par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmpClassName, tmp[1]);
                            if (par != null)
                            {
                                par.RegisterCallBacksForMax(udGroupBox0_wca_Pro_NozzleHeight_from);
                            }
                        }
                        else
                        {
                            par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmp[0], tmp[1]);
                            if (par != null)
                            {
                                par.RegisterCallBacksForMax(udGroupBox0_wca_Pro_NozzleHeight_from);
                            }
                        }
                   }
                	}
                else
                  	{
                if(udGroupBox0_wca_Pro_NozzleHeight_from.thisType == "DTMTallSle" ||
                   udGroupBox0_wca_Pro_NozzleHeight_from.thisType == "DTMSle_LongUnit"  ||
                   udGroupBox0_wca_Pro_NozzleHeight_from.thisType == "DTMCombo" ||
                   udGroupBox0_wca_Pro_NozzleHeight_from.thisType == "DTMComboLong" ||
                   udGroupBox0_wca_Pro_NozzleHeight_from.thisType == "DTMSle" ||
                   udGroupBox0_wca_Pro_NozzleHeight_from.thisType == "DTMComboWithUnit" ||
                   udGroupBox0_wca_Pro_NozzleHeight_from.thisType == "DTMSle_Density" ||
                   udGroupBox0_wca_Pro_NozzleHeight_from.thisType == "DTMSle_LongUnit" ||
                   udGroupBox0_wca_Pro_NozzleHeight_from.thisType == "DTMSleApplicationMode" ||
                   udGroupBox0_wca_Pro_NozzleHeight_from.thisType == "DTMTallCombo" ||
                   udGroupBox0_wca_Pro_NozzleHeight_from.thisType == "DTMTallSle_LongUnit" 
                   )
                    ((WinBase)getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                // Not reached for the from field, whose attribute is Min.
                tmp = Constants.resolve (fieldName[i]);
                if ((tmp[0]!="") && (tmp[0] != null) && (tmp[0] != string.Empty) && (tmp[1]!="") && (tmp[1] != null) && (tmp[1] != string.Empty))
                {
                    if (_IsWizardChild)
                    {
                        String tmpClassName = tmp[0]+"_Setup";
                        par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmpClassName, tmp[1]);
                        udGroupBox0_wca_Pro_NozzleHeight_from.AppClassName = tmpClassName;
                        udGroupBox0_wca_Pro_NozzleHeight_from.AppFieldName = tmp[1];
                        if (par != null)
                        {
                           par.RegisterCallBacks(udGroupBox0_wca_Pro_NozzleHeight_from);
                        }
                    }
                    else
                    {
                        par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmp[0], tmp[1]);
                        udGroupBox0_wca_Pro_NozzleHeight_from.AppClassName = tmp[0];
                        udGroupBox0_wca_Pro_NozzleHeight_from.AppFieldName = tmp[1];
                        if (par != null)
                        {
                           par.RegisterCallBacks(udGroupBox0_wca_Pro_NozzleHeight_from);
                        }
                    }
                }
                else if ((fieldAttribs[i]!="") && (fieldAttribs[i]!=string.Empty) && (fieldAttribs[i] != null))
                {
                   udGroupBox0_wca_Pro_NozzleHeight_from.SetControlValue(null, fieldAttribs[i]);
                }
                  	}
                if(par != null)
                {
                    udGroupBox0_wca_Pro_NozzleHeight_from.SetLongToolTipText(par.LongTip);
                    udGroupBox0_wca_Pro_NozzleHeight_from.SetShortTipText(par.ShortTip);
                }
            	i++;
                // To field. It takes the Max branch.
                udGroupBox0_st_wca_Pro_NozzleHeight_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Pro_NozzleHeight_to.StringId);
                par = null;
                if (fieldAttribs[i] == "DefaultValue")
                	{
                if(tmp!=null)
                   {
                        if (_IsWizardChild)
                        {
                            String tmpClassName = tmp[0]+"_Setup";
                            par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmpClassName, tmp[1]);
                            if (par != null)
                            {
                                par.RegisterCallBacksForDefault(udGroupBox0_wca_Pro_NozzleHeight_to);
                            }
                        }
                        else
                        {
                            par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmp[0], tmp[1]);
                            if (par != null)
                            {
                                par.RegisterCallBacksForDefault(udGroupBox0_wca_Pro_NozzleHeight_to);
                            }
                        }
                   }
                	}
                else if (fieldAttribs[i] == "Range")
                  	{
                if(tmp!=null)
                   {
                        if (_IsWizardChild)
                        {
                            String tmpClassName = tmp[0]+"_Setup";
                            par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmpClassName, tmp[1]);
                            if (par != null)
                            {
                                par.RegisterCallBacksForRange(udGroupBox0_wca_Pro_NozzleHeight_to);
                            }
                        }
                        else
                        {
                            par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmp[0], tmp[1]);
                            if (par != null)
                            {
                                par.RegisterCallBacksForRange(udGroupBox0_wca_Pro_NozzleHeight_to);
                            }
                        }
                   }
                  	}
                else if (fieldAttribs[i] == "Min")
                	{
                if(tmp!=null)
                   {
                        if (_IsWizardChild)
                        {
                            String tmpClassName = tmp[0]+"_Setup";
                            par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmpClassName, tmp[1]);
                            if (par != null)
                            {
                                par.RegisterCallBacksForMin(udGroupBox0_wca_Pro_NozzleHeight_to);
                            }
                        }
                        else
                        {
                            par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmp[0], tmp[1]);
                            if (par != null)
                            {
                                par.RegisterCallBacksForMin(udGroupBox0_wca_Pro_NozzleHeight_to);
                            }
                        }
                   }
                	}
                else if (fieldAttribs[i] == "Max")
                	{
                // Taken for the to field: it registers on the Max callbacks of the same parameter.
                if(tmp!=null)
                   {
                        if (_IsWizardChild)
                        {
                            String tmpClassName = tmp[0]+"_Setup";
                            par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmpClassName, tmp[1]);
                            if (par != null)
                            {
                                par.RegisterCallBacksForMax(udGroupBox0_wca_Pro_NozzleHeight_to);
                            }
                        }
                        else
                        {
                            par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmp[0], tmp[1]);
                            if (par != null)
                            {
                                par.RegisterCallBacksForMax(udGroupBox0_wca_Pro_NozzleHeight_to);
                            }
                        }
                   }
                	}
                else
                  	{
                if(udGroupBox0_wca_Pro_NozzleHeight_to.thisType == "DTMTallSle" ||
                   udGroupBox0_wca_Pro_NozzleHeight_to.thisType == "DTMSle_LongUnit"  ||
                   udGroupBox0_wca_Pro_NozzleHeight_to.thisType == "DTMCombo" ||
                   udGroupBox0_wca_Pro_NozzleHeight_to.thisType == "DTMComboLong" ||
                   udGroupBox0_wca_Pro_NozzleHeight_to.thisType == "DTMSle" ||
                   udGroupBox0_wca_Pro_NozzleHeight_to.thisType == "DTMComboWithUnit" ||
                   udGroupBox0_wca_Pro_NozzleHeight_to.thisType == "DTMSle_Density" ||
                   udGroupBox0_wca_Pro_NozzleHeight_to.thisType == "DTMSle_LongUnit" ||
                   udGroupBox0_wca_Pro_NozzleHeight_to.thisType == "DTMSleApplicationMode" ||
                   udGroupBox0_wca_Pro_NozzleHeight_to.thisType == "DTMTallCombo" ||
                   udGroupBox0_wca_Pro_NozzleHeight_to.thisType == "DTMTallSle_LongUnit" 
                   )
                    ((WinBase)getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                // Not reached for the to field, whose attribute is Max.
                tmp = Constants.resolve (fieldName[i]);
                if ((tmp[0]!="") && (tmp[0] != null) && (tmp[0] != string.Empty) && (tmp[1]!="") && (tmp[1] != null) && (tmp[1] != string.Empty))
                {
                    if (_IsWizardChild)
                    {
                        String tmpClassName = tmp[0]+"_Setup";
                        par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmpClassName, tmp[1]);
                        udGroupBox0_wca_Pro_NozzleHeight_to.AppClassName = tmpClassName;
                        udGroupBox0_wca_Pro_NozzleHeight_to.AppFieldName = tmp[1];
                        if (par != null)
                        {
                           par.RegisterCallBacks(udGroupBox0_wca_Pro_NozzleHeight_to);
                        }
                    }
                    else
                    {
                        par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel (tmp[0], tmp[1]);
                        udGroupBox0_wca_Pro_NozzleHeight_to.AppClassName = tmp[0];
                        udGroupBox0_wca_Pro_NozzleHeight_to.AppFieldName = tmp[1];
                        if (par != null)
                        {
                           par.RegisterCallBacks(udGroupBox0_wca_Pro_NozzleHeight_to);
                        }
                    }
                }
                else if ((fieldAttribs[i]!="") && (fieldAttribs[i]!=string.Empty) && (fieldAttribs[i] != null))
                {
                   udGroupBox0_wca_Pro_NozzleHeight_to.SetControlValue(null, fieldAttribs[i]);
                }
                  	}
                if(par != null)
                {
                    udGroupBox0_wca_Pro_NozzleHeight_to.SetLongToolTipText(par.LongTip);
                    udGroupBox0_wca_Pro_NozzleHeight_to.SetShortTipText(par.ShortTip);
                }
            	i++;
            }
            // Access rules are reapplied after rebinding, because read-only, editable and
            // value-type states come from the current parameters.
            UpdateForUserLevel();
        }

        /// <summary>
        /// Removes each field's registration from the list it was put on. fieldAttribs chooses the
        /// list, and the parameter is found through the McFieldProp at the input's stored index.
        /// Example: the from field (i 1, Min) calls UnRegisterCallBacksForMin on its parameter, and
        /// the main field (i 0, empty attribute) calls the general UnRegisterCallBacks.
        /// </summary>
        public override void UnRegisterCallBacks()
        {
	        BaseConfigParam par = null;
       			 McFieldProp fProp = null;
	        // Must match the attribute order used when registering in setComponentProp and
	        // UpdateDisplayText.
	        string[] fieldAttribs = {"", "Min", "Max"};
			int index1 = -1, i = 0;
			index1 = udGroupBox0_wca_Nozzle_Height.getIndex();
			if((index1 >= 0)&&(index1 < vFieldProp.Count))
			{
			    fProp = (McFieldProp)vFieldProp[index1];
			}
	        if(fProp != null)
	        {
	           	par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName);
                if (par != null)
                {
                    // The attribute decides which of the five callback lists the input is removed
                    // from.
                    if(fieldAttribs[i] == "DefaultValue")
                    {
                        par.UnRegisterCallBacksForDefault(udGroupBox0_wca_Nozzle_Height);
                    }
                    else if(fieldAttribs[i] == "Range")
                    {
                        par.UnRegisterCallBacksForRange(udGroupBox0_wca_Nozzle_Height);
                    }
                    else if(fieldAttribs[i] == "Min")
                    {
                        par.UnRegisterCallBacksForMin(udGroupBox0_wca_Nozzle_Height);
                    }
                    else if(fieldAttribs[i] == "Max")
                    {
                        par.UnRegisterCallBacksForMax(udGroupBox0_wca_Nozzle_Height);
                    }
                    else
                    {
			            par.UnRegisterCallBacks(udGroupBox0_wca_Nozzle_Height);
			        }

                }
			}
            i++;
			// From field. Its Min attribute selects the Min list.
			index1 = udGroupBox0_wca_Pro_NozzleHeight_from.getIndex();
			if((index1 >= 0)&&(index1 < vFieldProp.Count))
			{
			    fProp = (McFieldProp)vFieldProp[index1];
			}
	        if(fProp != null)
	        {
	           	par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName);
                if (par != null)
                {
                    if(fieldAttribs[i] == "DefaultValue")
                    {
                        par.UnRegisterCallBacksForDefault(udGroupBox0_wca_Pro_NozzleHeight_from);
                    }
                    else if(fieldAttribs[i] == "Range")
                    {
                        par.UnRegisterCallBacksForRange(udGroupBox0_wca_Pro_NozzleHeight_from);
                    }
                    else if(fieldAttribs[i] == "Min")
                    {
                        par.UnRegisterCallBacksForMin(udGroupBox0_wca_Pro_NozzleHeight_from);
                    }
                    else if(fieldAttribs[i] == "Max")
                    {
                        par.UnRegisterCallBacksForMax(udGroupBox0_wca_Pro_NozzleHeight_from);
                    }
                    else
                    {
			            par.UnRegisterCallBacks(udGroupBox0_wca_Pro_NozzleHeight_from);
			        }

                }
			}
            i++;
			// To field. Its Max attribute selects the Max list.
			index1 = udGroupBox0_wca_Pro_NozzleHeight_to.getIndex();
			if((index1 >= 0)&&(index1 < vFieldProp.Count))
			{
			    fProp = (McFieldProp)vFieldProp[index1];
			}
	        if(fProp != null)
	        {
	           	par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName);
                if (par != null)
                {
                    if(fieldAttribs[i] == "DefaultValue")
                    {
                        par.UnRegisterCallBacksForDefault(udGroupBox0_wca_Pro_NozzleHeight_to);
                    }
                    else if(fieldAttribs[i] == "Range")
                    {
                        par.UnRegisterCallBacksForRange(udGroupBox0_wca_Pro_NozzleHeight_to);
                    }
                    else if(fieldAttribs[i] == "Min")
                    {
                        par.UnRegisterCallBacksForMin(udGroupBox0_wca_Pro_NozzleHeight_to);
                    }
                    else if(fieldAttribs[i] == "Max")
                    {
                        par.UnRegisterCallBacksForMax(udGroupBox0_wca_Pro_NozzleHeight_to);
                    }
                    else
                    {
			            par.UnRegisterCallBacks(udGroupBox0_wca_Pro_NozzleHeight_to);
			        }

                }
			}
            i++;
        }

        /// <summary>
        /// Sets each field's read-only, editable and value-type state from its parameter and
        /// McFieldProp, in one of three cases. A parameter that is not accessible while fProp is
        /// enabled makes the field read-only and shows it as Locked. A disabled fProp makes it
        /// read-only and leaves its value type unchanged. Otherwise the field is writable, editable
        /// only if par.IsEnabled is true, and shows par.ValueType.
        /// </summary>
        public override void UpdateForUserLevel()
        {         
            McFieldProp fProp = null;
            int index = -1;
            index = udGroupBox0_wca_Nozzle_Height.getIndex();
            if((index >= 0)&&(index < vFieldProp.Count))
            {
               fProp = (McFieldProp)vFieldProp[index];
            }
              if(fProp != null)
              {
                 BaseConfigParam par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName);
                  if(par != null)
                  {
                    // Example: IsAccessible false and bEnabled true give read-only plus Locked.
                    // IsAccessible false and bEnabled false take the next case instead and are
                    // only made read-only.
                    if(!par.IsAccessible && fProp.bEnabled)
                    {
                        udGroupBox0_wca_Nozzle_Height.SetReadOnly(true);
                        udGroupBox0_wca_Nozzle_Height.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if(!fProp.bEnabled)
                    {
				        // A disabled field is made read-only, and its editable state and value
				        // type are left as they were.
				        udGroupBox0_wca_Nozzle_Height.SetReadOnly(true);
				    }
                    else
                    {
                        udGroupBox0_wca_Nozzle_Height.SetReadOnly(false);
                        if(!par.IsEnabled)
                        {
                            udGroupBox0_wca_Nozzle_Height.SetEditable(false);
                        }
                        else 
                        {
                            udGroupBox0_wca_Nozzle_Height.SetEditable(true);
                        }
                        // In the normal case the field shows the parameter's own value type, such
                        // as Invalid or OutOfRange.
                        udGroupBox0_wca_Nozzle_Height.SetValueType(par.ValueType);
                    }
                  }
             }
            index = -1;
            // Same rules for the from field.
            index = udGroupBox0_wca_Pro_NozzleHeight_from.getIndex();
            if((index >= 0)&&(index < vFieldProp.Count))
            {
               fProp = (McFieldProp)vFieldProp[index];
            }
              if(fProp != null)
              {
                 BaseConfigParam par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName);
                  if(par != null)
                  {
                    if(!par.IsAccessible && fProp.bEnabled)
                    {
                        udGroupBox0_wca_Pro_NozzleHeight_from.SetReadOnly(true);
                        udGroupBox0_wca_Pro_NozzleHeight_from.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if(!fProp.bEnabled)
                    {
				        udGroupBox0_wca_Pro_NozzleHeight_from.SetReadOnly(true);
				    }
                    else
                    {
                        udGroupBox0_wca_Pro_NozzleHeight_from.SetReadOnly(false);
                        if(!par.IsEnabled)
                        {
                            udGroupBox0_wca_Pro_NozzleHeight_from.SetEditable(false);
                        }
                        else 
                        {
                            udGroupBox0_wca_Pro_NozzleHeight_from.SetEditable(true);
                        }
                        udGroupBox0_wca_Pro_NozzleHeight_from.SetValueType(par.ValueType);
                    }
                  }
             }
            index = -1;
            // Same rules for the to field.
            index = udGroupBox0_wca_Pro_NozzleHeight_to.getIndex();
            if((index >= 0)&&(index < vFieldProp.Count))
            {
               fProp = (McFieldProp)vFieldProp[index];
            }
              if(fProp != null)
              {
                 BaseConfigParam par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName);
                  if(par != null)
                  {
                    if(!par.IsAccessible && fProp.bEnabled)
                    {
                        udGroupBox0_wca_Pro_NozzleHeight_to.SetReadOnly(true);
                        udGroupBox0_wca_Pro_NozzleHeight_to.SetValueType(BaseConfigParam.eValueType.Locked);
                        // The returns end the method. Because this is the last field, they have
                        // the same effect as the else chain used for the other two.
                        return;
                    }
                    if(!fProp.bEnabled)
                    {
				        udGroupBox0_wca_Pro_NozzleHeight_to.SetReadOnly(true);
				        return;
				    }
                    udGroupBox0_wca_Pro_NozzleHeight_to.SetReadOnly(false);
                    if(!par.IsEnabled)
                    {
                        udGroupBox0_wca_Pro_NozzleHeight_to.SetEditable(false);
                    }
                    else 
                    {
                        udGroupBox0_wca_Pro_NozzleHeight_to.SetEditable(true);
                    }
                    udGroupBox0_wca_Pro_NozzleHeight_to.SetValueType(par.ValueType);
                  }
             }
        }

        /// <summary>
        /// Shows the image for the first field, in display order, whose parameter can be found.
        /// focusset stops later fields from replacing it. Only the picture changes here; keyboard
        /// focus is not moved.
        /// </summary>
        void SetInitialFocus()
        {
            bool focusset = false;
            McFieldProp fProp = null;
            BaseConfigParam par;
            int index = -1;
            index = udGroupBox0_wca_Nozzle_Height.getIndex();
            if((index >= 0)&&(index < vFieldProp.Count))
            {
                fProp = (McFieldProp)vFieldProp[index];
            }
            if(fProp != null)
            {
               par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName);
                if(par != null)
                {
                    // Set once, so later fields skip the redraw even when their parameter is
                    // found.
                    if(!focusset)
                    {
                        DrawImageInScreen(par);
                        focusset = true;
                    }
                }
            }
            index = -1;
            index = udGroupBox0_wca_Pro_NozzleHeight_from.getIndex();
            if((index >= 0)&&(index < vFieldProp.Count))
            {
                fProp = (McFieldProp)vFieldProp[index];
            }
            if(fProp != null)
            {
               par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName);
                if(par != null)
                {
                    if(!focusset)
                    {
                        DrawImageInScreen(par);
                        focusset = true;
                    }
                }
            }
            index = -1;
            index = udGroupBox0_wca_Pro_NozzleHeight_to.getIndex();
            if((index >= 0)&&(index < vFieldProp.Count))
            {
                fProp = (McFieldProp)vFieldProp[index];
            }
            if(fProp != null)
            {
               par = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName);
                if(par != null)
                {
                    if(!focusset)
                    {
                        DrawImageInScreen(par);
                        focusset = true;
                    }
                }
            }
        }  
        
        /// <summary>
        /// Gets a bitmap for the given parameter from the shared UserDTMConversion object, passing
        /// the images path, and puts it in parameterImage.
        /// </summary>
        private void DrawImageInScreen(BaseVar Param)
        {
            Bitmap MyBitmap = null;
            // The converter is fetched through its static accessor on each call instead of being
            // kept in a field.
            UserDTMConversion userDTMConversion = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
            MyBitmap = userDTMConversion.DrawImageInScreen(Param, path);
            // Replaces the previous image. If the converter returns null, the picture box shows
            // nothing.
            parameterImage.Image = MyBitmap;
        }

        public void DummyFunction ( )
        {
        }
    }
}
