/*
 * Builds a parameter screen and keeps it tied to configuration parameters held by the window
 * parent. The screen has a bordered "Offline" group of two bound controls on the left and a
 * picture column on the right. The constructor only lays out the controls. Init then applies
 * colors, works out the images folder, binds each control to a parameter through setComponentProp,
 * and refreshes validity, user-level state and the picture in that order. Each control's index
 * into vFieldProp is the shared key that the focus handlers, UnRegisterCallBacks,
 * UpdateForUserLevel and DetectInvalidParams use to find its parameter again. The _IsWizardChild
 * flag switches lookups to the "_Setup" app class and turns on invalid-value reports to
 * panelParent.
 */
using System;
using System.Collections;

using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;


namespace SELTEVAN
{

    /// <summary>
    /// This class represents a class ctrl_OfflineScreen inherited from class com.obdavio.dtmgen.csguilib.UdBase
    /// </summary>
    /// <version>1.0</version>
	public class ctrl_OfflineScreen : UdBase
	{

        #region Class Members

        /// <summary>
        /// Bordered group titled "Offline" that holds the two bound controls. AddPanels moves it
        /// inside parameterPanel, and UpdateFieldCallBacks indexes its Controls collection by
        /// position to pick the control whose binding changes.
        /// </summary>
        public gu_JPanel udGroupBox0;
        
        
        /// <summary>
        /// First bound control, at the top of udGroupBox0. setComponentProp gives it its vFieldProp
        /// index through setIndex, and every later lookup of its parameter starts from getIndex on
        /// this control.
        /// </summary>
        public ctrl_OfflineScreen_udGroupBox0_wca_Offline_Image udGroupBox0_wca_Offline_Image;
        /// <summary>
        /// Second bound control, below the first. It is set up by the same steps with its own table
        /// entries, where its control type is "GL_OfflineScreen_Label". setComponentProp passes
        /// that type to SetControlValue when no field name resolves for it.
        /// </summary>
        public ctrl_Conv_DensityUnit_udGroupBox0_wca_Conv_DensityValueLabel udGroupBox0_wca_Offline_Text;
        /// <summary>
        /// Picture in the right column. DrawImageInScreen replaces its Image whenever a parameter
        /// is focused, rebound through UpdateFieldCallBacks, or first shown by SetInitialFocus.
        /// </summary>
        public gu_ParameterImage parameterImage;
        /// <summary>
        /// Button list created in gmodInit but given its parent and buttons only in Init.
        /// isMandFilled and makeAllViewOnly call into it, so calling them before Init acts on a
        /// list that was never initialized.
        /// </summary>
        public gu_vertGroupButtonList VertGroupButtonList;
        /// <summary>
        /// Right-hand column. AddPanels docks it to the right and puts verticalPanel and
        /// parameterImage inside it.
        /// </summary>
        public System.Windows.Forms.Panel imagePanel;
        /// <summary>
        /// Left-hand area. AddPanels docks it to fill the space the right column leaves and turns
        /// on scrolling, so udGroupBox0 can still be reached when the area is smaller than the
        /// group.
        /// </summary>
        public System.Windows.Forms.Panel parameterPanel;
        /// <summary>
        /// Five-pixel strip docked to the left edge of imagePanel. Init colors it with the OEM
        /// separator color, so it marks the line between the two columns.
        /// </summary>
        public System.Windows.Forms.Panel verticalPanel;
        
        /// <summary>
        /// Keeps the last sender passed to processButtonClick while the item-check status was set.
        /// </summary>
        private System.Object btnObj = null;

        /// <summary>
        /// Images folder, built in Init as the parent's DTMInstalledPath plus "/Images/". It stays
        /// empty until then, so a setComponentProp or DrawImageInScreen call made before Init would
        /// look for its bitmaps by bare file name.
        /// </summary>
        private string path = string.Empty;

        /// <summary>
        /// Panel that invalid-value reports go to. It is set through setPanelParent and may stay
        /// null, and then DetectInvalidParams and HandleInvalidValue report nothing.
        /// </summary>
        public gu_JPanel panelParent = null;

        /// <summary>
        /// When true, parameters are looked up under the app class name with "_Setup" appended, and
        /// invalid-value checks and forwarding are active. setComponentProp reads it during Init,
        /// so SetIsWizardChild has to be called before Init for the first binding to use the
        /// suffix.
        /// </summary>
        private bool _IsWizardChild = false;
		#endregion

		/// <summary>
		/// Only builds the layout. Nothing is bound to a parameter until Init is called with a
		/// window parent.
		/// </summary>
		public ctrl_OfflineScreen()
		{			            
            // All child controls exist once this returns, so every field used by Init,
            // defaultSettings and the handlers is non-null from here on.
            gmodInit();
		}

        #region Unit GUI Documentation Methods


        /// <summary>
        /// Creates every child control and gives it starting bounds, then calls AddPanels.
        /// AddPanels clears this control's Controls and re-parents the children into the two-column
        /// layout, so the direct Controls.Add calls made here last only until that point.
        /// </summary>
        private void gmodInit()
        {
            udGroupBox0 = new gu_JPanel();
            // The group is 415 by 114 pixels. Its height of 114 later becomes parameterPanel's
            // starting height in AddPanels.
            udGroupBox0.SetBounds(0,0,415,114);
// The border text "Offline" is the title shown on the group. The group is added to this control
// for now; AddPanels moves it into parameterPanel.
udGroupBox0.setBorder("Offline"); base.Controls.Add( udGroupBox0 );
            
            // Both bound controls are 380 pixels wide at x 16. The first sits at y 21 with height
            // 23, ending at 44. The second starts at y 47, leaving a 3-pixel gap between them.
            udGroupBox0_wca_Offline_Image = new ctrl_OfflineScreen_udGroupBox0_wca_Offline_Image();
            udGroupBox0_wca_Offline_Image.SetBounds(16,21,380,23);
// Both controls get the same setDomain arguments, "d_String" and 256.
udGroupBox0_wca_Offline_Image.setDomain("d_String", 256);

			// Adding the first control before the second makes it position 0 in
			// udGroupBox0.Controls and the second position 1. UpdateFieldCallBacks relies on these
			// positions through its index argument.
			udGroupBox0.Controls.Add(udGroupBox0_wca_Offline_Image);
            
            udGroupBox0_wca_Offline_Text = new ctrl_Conv_DensityUnit_udGroupBox0_wca_Conv_DensityValueLabel();
            // This control is nearly twice the height of the first (45 against 23) and ends at y
            // 92, inside the 114-pixel group.
            udGroupBox0_wca_Offline_Text.SetBounds(16,47,380,45);
udGroupBox0_wca_Offline_Text.setDomain("d_String", 256);

			udGroupBox0.Controls.Add(udGroupBox0_wca_Offline_Text);
            
            // parameterImage gets no parent here. AddPanels places it inside imagePanel, at x 5
            // just right of the separator strip.
            this.parameterImage = new gu_ParameterImage();
            this.parameterImage.SetBounds(5, 114, 155, 280);
            
            this.VertGroupButtonList = new gu_vertGroupButtonList();
            
            this.imagePanel = new System.Windows.Forms.Panel();
            // These starting bounds are replaced by AddPanels, which moves imagePanel to (420, 0)
            // and docks it to the right.
            this.imagePanel.SetBounds(420, 674, 160, 280);
            base.Controls.Add(this.imagePanel);

            this.parameterPanel = new System.Windows.Forms.Panel();
            // The 1-pixel height is temporary. AddPanels resizes the panel to the group's height
            // and then docks it to fill.
            this.parameterPanel.SetBounds(5, 674, 415, 1);
            base.Controls.Add(this.parameterPanel);

            this.verticalPanel = new System.Windows.Forms.Panel();
            // verticalPanel is only given a parent by AddPanels, which puts it inside imagePanel.
            this.verticalPanel.SetBounds(0, 394, 5, 280);
            // AddPanels runs after SetSize and reads this.Height when sizing imagePanel and
            // verticalPanel.
            SetSize(586, 955);
            AddPanels();
            
        }

        /// <summary>
        /// Puts every child back at the bounds gmodInit first gave it and sets the size again.
        /// Adding udGroupBox0 to this control's own Controls takes it out of parameterPanel,
        /// because a WinForms control has one parent at a time. A later AddPanels call puts it
        /// back. Panels that AddPanels docked keep their Dock style, so the layout engine can
        /// override the bounds set here for them.
        /// </summary>
        public void defaultSettings()
        {
            udGroupBox0.SetBounds(0, 0, 415, 114);
            udGroupBox0.setBorder("Offline"); base.Controls.Add(udGroupBox0);

            udGroupBox0_wca_Offline_Image.SetBounds(16, 21, 380, 23);
            udGroupBox0_wca_Offline_Text.SetBounds(16, 47, 380, 45);

            // parameterImage is still a child of imagePanel, so these coordinates are relative to
            // that panel, not to this screen.
            this.parameterImage.SetBounds(5, 114, 155, 280);

            this.imagePanel.SetBounds(420, 674, 160, 280);

            this.parameterPanel.SetBounds(5, 674, 415, 1);

            this.verticalPanel.SetBounds(0, 394, 5, 280);
            // The same 586 by 955 size as gmodInit, so calling defaultSettings after construction
            // keeps the overall size unchanged.
            SetSize(586, 955);
        }


        /// <summary>
        /// Rebuilds the two-column layout. Controls.Clear first drops every direct child, including
        /// udGroupBox0 if it was added directly, and then the two panels are added back. The
        /// remaining children go inside the panels, and docking decides the final geometry.
        /// </summary>
        public void AddPanels()
        {
            base.Controls.Clear();
            base.Controls.Add(this.imagePanel);
            base.Controls.Add(this.parameterPanel);
            
            this.parameterPanel.Location = new Point(2, 0);
            // The height follows udGroupBox0, 114 pixels from gmodInit. The Fill docking set below
            // then replaces this size with whatever space the right column leaves.
            this.parameterPanel.Size = new Size(415, udGroupBox0.Height);
            this.imagePanel.Location = new Point(420, 0);
            // imagePanel is as tall as this control when the call runs. Docking it right keeps its
            // 160-pixel width and stretches its height with the parent.
            this.imagePanel.Size = new Size(160, this.Height);
            // Placed at x 5 so the picture starts just right of the 5-pixel separator strip inside
            // the same panel.
            this.parameterImage.Location = new Point(5, 0);
            this.parameterImage.Size = new Size(155, 280);
            this.verticalPanel.Location = new Point(0, 0);
            // The strip spans the full height of this control and is later docked to the left edge
            // of imagePanel.
            this.verticalPanel.Size = new Size(5, Height);
            this.imagePanel.Controls.Add(this.verticalPanel);
            // verticalPanel is added before parameterImage, and both live inside imagePanel, so
            // the picture and the strip move together with the right column.
            this.imagePanel.Controls.Add(this.parameterImage);
            

            // The group moves into the left panel, which becomes its parent for scrolling and
            // filling.
            this.parameterPanel.Controls.Add(udGroupBox0);
            // Filling gives parameterPanel whatever width the 160-pixel right column does not
            // take.
            this.parameterPanel.Dock = DockStyle.Fill;

            this.imagePanel.Dock = DockStyle.Right;
            this.verticalPanel.Dock = System.Windows.Forms.DockStyle.Left;
            // AutoScroll adds scroll bars when the group is larger than the visible part of
            // parameterPanel.
            this.parameterPanel.AutoScroll = true;
        }

        /// <summary>
        /// Stores the flag and passes it to both bound controls so all three agree. Parameter
        /// lookups use the new value only the next time setComponentProp or UpdateDisplayText runs,
        /// and DetectInvalidParams and HandleInvalidValue act on it straight away.
        /// </summary>
        public void SetIsWizardChild(bool wizardChild)
        {
            _IsWizardChild = wizardChild;

            udGroupBox0_wca_Offline_Image.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_Offline_Text.SetIsWizardChild(wizardChild);
        }
        #endregion

        #region virtual methods
        #region overridden methods

        /// <summary>
               /// Method checkMandatory : checks the values of correctness of the conrols
               /// Input : None
               /// Output: Boolean
               /// Notes : If true, then all mandatory values are entered and within limits
               /// </summary>		

       public override bool checkMandatory()
       {
           if (getPanelParent() != null)
           {
               // When getPanelParent returns a panel, that panel decides for the whole screen and
               // the window parent is not asked.
               return getPanelParent().checkMandatory();
           }
           else
           {
               // Without a panel parent the window parent answers, so a window parent must be set
               // (Init does this) or this call fails on null.
               return getWindowParent().checkMandatory();
           }
       }
        /// <summary>
               /// Method isMandFilled : checks whethe rmanadotry fields are filled or not
               /// Input : None
               /// Output: Boolean = false, if the controls are not correct and true otherwise
               /// Notes : If true, then all mandatory values are entered
               /// </summary>		

       public bool isMandFilled()
       {
           // Enables the group buttons and reports success without looking at any field, so every
           // caller sees this screen as filled.
           VertGroupButtonList.setButtonState(true);
           return true;
       }

        #region callbacks for Attribute Changed

        /// <summary>
        /// Moves one control's listener registration from its current parameter to newFieldName,
        /// keeping the same app class. index is the control's position in udGroupBox0.Controls (0
        /// for the first bound control, 1 for the second, as added in gmodInit), and that control's
        /// getIndex selects its McFieldProp. attrType chooses the registration kind that is removed
        /// and added: "DefaultValue", "Range", "Min", "Max", or any other value for plain value
        /// callbacks.
        /// </summary>
        public override void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
        {
            //It handles the case where in the field name has to be updated with a new name
            McFieldProp f = (McFieldProp)vFieldProp[((McIntComponent)udGroupBox0.Controls[index]).getIndex()];
            // With no stored McFieldProp nothing changes, not even the stored field name.
            if (f != null)
            {
                //To remove it from its previous existing parameter
                BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(f.sAppClassName, f.sAppClassFieldName);
                // If the old parameter is not found, unregistering is skipped, but registering on
                // the new field still runs below.
                if (param != null)
                {
                    // The kind removed must be the kind the control was registered with, which is
                    // why the same attrType chooses both the unregister and the register call.
                    if (attrType == "DefaultValue")
                    {
                        param.UnRegisterCallBacksForDefault(((ListenerInterface)((McIntComponent)udGroupBox0.Controls[index])));
                    }
                    else if (attrType == "Range")
                    {
                        param.UnRegisterCallBacksForRange(((ListenerInterface)((McIntComponent)udGroupBox0.Controls[index])));
                    }
                    else if (attrType == "Min")
                    {
                        param.UnRegisterCallBacksForMin(((ListenerInterface)((McIntComponent)udGroupBox0.Controls[index])));
                    }
                    else if (attrType == "Max")
                    {
                        param.UnRegisterCallBacksForMax(((ListenerInterface)((McIntComponent)udGroupBox0.Controls[index])));
                    }
                    else
                    {
                        // Any attrType outside the four named ones falls through to the plain
                        // value callbacks.
                        param.UnRegisterCallBacks(((ListenerInterface)((McIntComponent)udGroupBox0.Controls[index])));
                    }
                }

                // The new parameter is looked up under f.sAppClassName, so only the field part
                // changes. After the registration steps, the stored field name is replaced even if
                // newParam was not found, so later lookups through vFieldProp use the new name.
                BaseConfigParam newParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(f.sAppClassName, newFieldName);
                //To register back with the new field
                if (newParam != null)
                {
                    if (attrType == "DefaultValue")
                    {
                        // Register calls mirror the unregister branch above kind for kind, so a
                        // control leaves and joins the same list type.
                        newParam.RegisterCallBacksForDefault(((ListenerInterface)((McIntComponent)udGroupBox0.Controls[index])));
                    }
                    else if (attrType == "Range")
                    {
                        newParam.RegisterCallBacksForRange(((ListenerInterface)((McIntComponent)udGroupBox0.Controls[index])));
                    }
                    else if (attrType == "Min")
                    {
                        newParam.RegisterCallBacksForMin(((ListenerInterface)((McIntComponent)udGroupBox0.Controls[index])));
                    }
                    else if (attrType == "Max")
                    {
                        newParam.RegisterCallBacksForMax(((ListenerInterface)((McIntComponent)udGroupBox0.Controls[index])));
                    }
                    else
                    {
                        newParam.RegisterCallBacks(((ListenerInterface)((McIntComponent)udGroupBox0.Controls[index])));
                        // Only the plain value case redraws the picture, so the right column shows
                        // the newly bound parameter. The Default, Range, Min and Max cases leave
                        // the current picture.
                        DrawImageInScreen(newParam);
                    }
                }

                //To store the updated field name in map
                f.sAppClassFieldName = newFieldName;
            }
        }

        #endregion
        #endregion


        /// <summary>
               /// Method Init : initializes the dialog
               /// Input : parent (McIntParent)
               ///         ScreenTitle(string): Window title
               /// Output: none
               /// </summary>		

        public override void Init(McIntParent Parent, string ScreenTitle)
        {
            // The window parent must be set first, because every parameter lookup below, including
            // those inside setComponentProp, goes through getWindowParent.
            this.setWindowParent(Parent);
           // Stores the screen title passed in by the caller.
           _ScreenTitle = ScreenTitle;

            // Colors come from the OEM customization object on the parent's main DTM object.
            // Parent must be a WinBase and that object an OEMCustomizations, or the casts throw
            // InvalidCastException.
            this.verticalPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
            // This screen and parameterPanel share ParameterAreaColor, so the left area and the
            // screen background match. imagePanel gets its own BitmapPanelColor.
            this.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
            this.ForeColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
            this.imagePanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
            this.parameterPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
            // path is built before setComponentProp loads its bitmaps and before any
            // DrawImageInScreen call reads it. For example, an installed path Dir gives
            // Dir/Images/.
            path = ((WinBase)this.getWindowParent()).DTMInstalledPath;
            path = path + "/Images/";
            parameterImage.BorderStyle = BorderStyle.None;
            // CenterImage shows the picture at its own size in the middle of the 155 by 280 box
            // and clips whatever is larger.
            parameterImage.SizeMode = PictureBoxSizeMode.CenterImage;

            // Both bound controls are initialized with the parent before setComponentProp binds
            // them to parameters.
            udGroupBox0_wca_Offline_Image.Init( Parent);
            udGroupBox0_wca_Offline_Text.Init( Parent);
            // Must run before DetectInvalidParams, UpdateForUserLevel and SetInitialFocus, because
            // those find parameters through the indexes that setComponentProp assigns with
            // setIndex.
            setComponentProp();
            // Visibility is applied after binding, through the window parent.
            setVisualProp();
             addValidListeners();
             ArrayList buttons = new ArrayList(); 
             // The button list gets an empty ArrayList, so it starts with no buttons, and then
             // learns this screen as its parent panel.
             VertGroupButtonList.Init(Parent, buttons);
             VertGroupButtonList.setButPanelParent(this);          
            // Reports the starting validity to panelParent, but only for a wizard child. Otherwise
            // this call does nothing.
            DetectInvalidParams();
            // Sets read-only, editable and value-type state on both controls from access rights
            // before the first picture is drawn.
            UpdateForUserLevel();
            // Draws the picture of the first bound parameter. It does not move keyboard focus.
            SetInitialFocus();
            // WizardComputations is fetched by name from the global app data manager and is told
            // about this screen last, after all bindings exist. UnInit makes the matching UnInit
            // call.
            WizardComputations obj = (WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
            obj.Init(this);
        }

        /// <summary>
        /// Method UnInit : uninitializes the dialog
        /// Input : None
        /// Output: None
        /// </summary>

        public override void UnInit()
        {
            // Pairs with the WizardComputations.Init call at the end of Init. Without a window
            // parent nothing is done, since the object is reached through that parent.
            McIntParent Parent = this.getWindowParent();
            if (Parent != null)
            {
                WizardComputations obj = (WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
                obj.UnInit(this);
            }
        }

        /// <summary>
        /// Method DetectInvalidParams : Iterates over all the registered fields and checks for invalid states
        /// 
        /// Input : None
        /// Output: None
        /// </summary>		
        public void DetectInvalidParams()
        {
            // All checks run only for a wizard child. Otherwise the panel parent gets no report at
            // all, neither true nor false.
            if (_IsWizardChild)
            {
                McFieldProp prop = null;
                int i = -1;

                // The first bound control is checked first. An index outside vFieldProp leaves
                // prop null and skips this control's check.
                i = udGroupBox0_wca_Offline_Image.getIndex();
                if (i >= 0 && i < vFieldProp.Count)
                {
                    prop = (McFieldProp)vFieldProp[i];
                }
                if (prop != null)
                {
                    // The parameter is found by the class and field names stored in McFieldProp
                    // when the control was bound.
                    BaseConfigParam Param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                    if (Param != null)
                    {

                        // Only RangeConfigParam and ListConfigParam values are judged, and a
                        // parameter of any other type never counts as invalid here. Invalid or
                        // OutOfRange on the first field reports true and returns at once, so the
                        // second field is not examined.
                        if (Param.GetParamType() == BaseConfigParam.ParamType.RangeConfigParam)
                        {
                            if ((((RangeConfigParam)Param).ValueType == BaseConfigParam.eValueType.Invalid) ||
                                (((RangeConfigParam)Param).ValueType == BaseConfigParam.eValueType.OutOfRange))
                            {
                                if (panelParent != null)
                                {

                                    panelParent.HandleInvalidValue(true);
                                }
                                // The return also runs when panelParent is null, so the false
                                // report at the end is skipped as well.
                                return;
                            }
                        }

                        if (Param.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
                        {
                            if ((((ListConfigParam)Param).ValueType == BaseConfigParam.eValueType.Invalid) ||
                                (((ListConfigParam)Param).ValueType == BaseConfigParam.eValueType.OutOfRange))
                            {
                                if (panelParent != null)
                                {

                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                    }

                }
                // The second bound control goes through the same Range and List checks as the
                // first.
                i = udGroupBox0_wca_Offline_Text.getIndex();
                if (i >= 0 && i < vFieldProp.Count)
                {
                    prop = (McFieldProp)vFieldProp[i];
                }
                if (prop != null)
                {
                    BaseConfigParam Param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                    if (Param != null)
                    {

                        if (Param.GetParamType() == BaseConfigParam.ParamType.RangeConfigParam)
                        {
                            if ((((RangeConfigParam)Param).ValueType == BaseConfigParam.eValueType.Invalid) ||
                                (((RangeConfigParam)Param).ValueType == BaseConfigParam.eValueType.OutOfRange))
                            {
                                if (panelParent != null)
                                {

                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }

                        if (Param.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
                        {
                            if ((((ListConfigParam)Param).ValueType == BaseConfigParam.eValueType.Invalid) ||
                                (((ListConfigParam)Param).ValueType == BaseConfigParam.eValueType.OutOfRange))
                            {
                                if (panelParent != null)
                                {

                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                    }

                }
                
                // Reached only when neither field is Invalid or OutOfRange, and clears the invalid
                // state on the panel parent. Example: a first field whose RangeConfigParam has
                // ValueType Invalid gives HandleInvalidValue(true) and a return; two fields with
                // valid values give HandleInvalidValue(false).
                if (panelParent != null)
                {

                    panelParent.HandleInvalidValue(false);
                }
            }
        }

        /// <summary>
        /// Method setVisualProp
        /// Sets the visual properties for components of parameter names and value
        /// Input : None
        /// Output: None
        /// </summary>	

        public override void setVisualProp()
        {
            // The window parent must be a gu_window. Each bound control's visibility is set
            // through it, with this screen as the panel and null as the third argument.
            int i = 0;
            ((gu_window)this.getWindowParent()).setVisibility(this, udGroupBox0_wca_Offline_Image, null);i++;

            ((gu_window)this.getWindowParent()).setVisibility(this, udGroupBox0_wca_Offline_Text, null);i++;

        }

        /// <summary>
        /// Method setComponentProp : sets the appropriatefields and the control names 
        /// Input : none
        /// Output: none
        /// </summary>

        public void setComponentProp()
        {
            // All four bitmaps load from path before any branch is chosen, so the image files must
            // exist under the folder Init built. The Bitmap constructor throws if a file cannot be
            // opened, and then no control gets bound.
            System.Drawing.Bitmap defaultBmp = new System.Drawing.Bitmap(path + "default_value.bmp");
            System.Drawing.Bitmap rangeBmp = new System.Drawing.Bitmap(path + "range.bmp");
            System.Drawing.Bitmap rangeMinBmp = new System.Drawing.Bitmap(path + "from_13px.bmp");
            System.Drawing.Bitmap rangeMaxBmp = new System.Drawing.Bitmap(path + "to_13px.bmp");

            int i = 0;

            // Per-control tables, with index 0 for the first bound control and 1 for the second.
            // appClassFieldName is the text given to Constants.resolve, controltype chooses the
            // branch below, and the flag tables feed setApp and SetReadOnly. UpdateDisplayText and
            // UnRegisterCallBacks repeat the first two tables, so a change here must be made there
            // too.
            string[] appClassFieldName = new String[2]{"::","::"};
            string[] controltype = new String[2]{"","GL_OfflineScreen_Label"};
            bool[] bEnabled = new bool[2]{ true,true};
            bool[] bVisible = new bool[2]{ true,true};
            bool[] bModify = new bool[2] {true, true};
            // Access flags are passed to setApp unchanged, one string per control.
            string[] sAccessFlag = new string[2] {"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
                                "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"};
            i = 0; 
            // fieldname starts null and is set only in the final else branch. So for the first
            // control the DefaultValue, Range, Min and Max branches find it null and bind nothing,
            // and the second control sees whatever the first control's resolve produced.
            string[] fieldname = null; ;

            // Both parents are set on the control before its parameter is looked up.
            udGroupBox0_wca_Offline_Image.setWindowParent(this.getWindowParent());
            udGroupBox0_wca_Offline_Image.setPanelParent(this);
            BaseConfigParam FirstSetupParam = null;

            // With the tables as they stand, controltype[0] is "" and controltype[1] is
            // "GL_OfflineScreen_Label". Neither matches DefaultValue, Range, Min or Max, so both
            // controls take the final else branch.
            if (controltype[i] == "DefaultValue") 
            {
                System.Windows.Forms.PictureBox defaultImg = new System.Windows.Forms.PictureBox();
                // Each attribute branch puts a 15 by 15 marker picture inside udGroupBox0 at the
                // control's Top: x 4 for DefaultValue and Range, x 19 for Min and Max.
                defaultImg.SetBounds(4, udGroupBox0_wca_Offline_Image.Top, 15, 15);
                udGroupBox0.Controls.Add(defaultImg);
                defaultImg.Image = (System.Drawing.Image)defaultBmp;
                if (fieldname != null)
                {
                    if (_IsWizardChild)
                    {
                        // For a wizard child the parameter is looked up under the app class plus
                        // "_Setup". For example, a class Meter with field Density would be looked
                        // up as Meter_Setup and Density.
                        string appName = fieldname[0] + "_Setup";
                        FirstSetupParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName, fieldname[1]);
                        if (FirstSetupParam != null)
                        {
                            // setApp gets the class, field, enabled, visible and modify flags
                            // (bModify twice), access flags, the window's current mode and the
                            // parameter. Its return value becomes the control's index, the key
                            // every later vFieldProp lookup uses.
                            udGroupBox0_wca_Offline_Image.setIndex(setApp(appName, fieldname[1], bEnabled[i], bVisible[i], bModify[i], bModify[i], sAccessFlag[i], ((gu_window)this.getWindowParent()).nCurrMode, FirstSetupParam));
                            // The DefaultValue branch registers only for default-value callbacks,
                            // matching UnRegisterCallBacksForDefault in UnRegisterCallBacks.
                            FirstSetupParam.RegisterCallBacksForDefault(udGroupBox0_wca_Offline_Image);
                        }
                    }
                    else
                    {
                        FirstSetupParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldname[0], fieldname[1]);
                        if (FirstSetupParam != null)
                        {
                            udGroupBox0_wca_Offline_Image.setIndex(setApp(fieldname[0], fieldname[1], bEnabled[i], bVisible[i], bModify[i], bModify[i], sAccessFlag[i], ((gu_window)this.getWindowParent()).nCurrMode, FirstSetupParam));
                            FirstSetupParam.RegisterCallBacksForDefault(udGroupBox0_wca_Offline_Image);
                        }
                    }
                }
            }
            else if (controltype[i] == "Range")
            {
                // The Range branch uses the same marker position as DefaultValue but the range
                // picture, and registers for range callbacks.
                System.Windows.Forms.PictureBox rangeImg = new System.Windows.Forms.PictureBox();
                rangeImg.SetBounds(4, udGroupBox0_wca_Offline_Image.Top, 15, 15);
                udGroupBox0.Controls.Add(rangeImg);
                rangeImg.Image = (System.Drawing.Image)rangeBmp;
                if (fieldname != null)
                {
                    if (_IsWizardChild)
                    {
                        string appName = fieldname[0] + "_Setup";
                        FirstSetupParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName, fieldname[1]);
                        if (FirstSetupParam != null)
                        {
                            udGroupBox0_wca_Offline_Image.setIndex(setApp(appName, fieldname[1], bEnabled[i], bVisible[i], bModify[i], bModify[i], sAccessFlag[i], ((gu_window)this.getWindowParent()).nCurrMode, FirstSetupParam));
                            FirstSetupParam.RegisterCallBacksForRange(udGroupBox0_wca_Offline_Image);
                        }
                    }
                    else
                    {
                        FirstSetupParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldname[0], fieldname[1]);
                        if (FirstSetupParam != null)
                        {
                            udGroupBox0_wca_Offline_Image.setIndex(setApp(fieldname[0], fieldname[1], bEnabled[i], bVisible[i], bModify[i], bModify[i], sAccessFlag[i], ((gu_window)this.getWindowParent()).nCurrMode, FirstSetupParam));
                            FirstSetupParam.RegisterCallBacksForRange(udGroupBox0_wca_Offline_Image);
                        }
                    }
                }
            }
            else if (controltype[i] == "Min")
            {
                // The Min and Max markers sit at x 19, beside where a DefaultValue or Range marker
                // would be at x 4.
                System.Windows.Forms.PictureBox RangeMinImg = new System.Windows.Forms.PictureBox();
                RangeMinImg.SetBounds(19, udGroupBox0_wca_Offline_Image.Top, 15, 15);
                udGroupBox0.Controls.Add(RangeMinImg);
                RangeMinImg.Image = (System.Drawing.Image)rangeMinBmp;
                if (fieldname != null)
                {
                    if (_IsWizardChild)
                    {
                        string appName = fieldname[0] + "_Setup";
                        FirstSetupParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName, fieldname[1]);
                        if (FirstSetupParam != null)
                        {
                            udGroupBox0_wca_Offline_Image.setIndex(setApp(appName, fieldname[1], bEnabled[i], bVisible[i], bModify[i], bModify[i], sAccessFlag[i], ((gu_window)this.getWindowParent()).nCurrMode, FirstSetupParam));
                            FirstSetupParam.RegisterCallBacksForMin(udGroupBox0_wca_Offline_Image);
                        }
                    }
                    else
                    {
                        FirstSetupParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldname[0], fieldname[1]);
                        if (FirstSetupParam != null)
                        {
                            udGroupBox0_wca_Offline_Image.setIndex(setApp(fieldname[0], fieldname[1], bEnabled[i], bVisible[i], bModify[i], bModify[i], sAccessFlag[i], ((gu_window)this.getWindowParent()).nCurrMode, FirstSetupParam));
                            FirstSetupParam.RegisterCallBacksForMin(udGroupBox0_wca_Offline_Image);
                        }
                    }
                }
            }
            else if (controltype[i] == "Max")
            {
                System.Windows.Forms.PictureBox RangeMaxImg = new System.Windows.Forms.PictureBox();
                RangeMaxImg.SetBounds(19, udGroupBox0_wca_Offline_Image.Top, 15, 15);
                udGroupBox0.Controls.Add(RangeMaxImg);
                RangeMaxImg.Image = (System.Drawing.Image)rangeMaxBmp;
                if (fieldname != null)
                {
                    if (_IsWizardChild)
                    {
                        string appName = fieldname[0] + "_Setup";
                        FirstSetupParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName, fieldname[1]);
                        if (FirstSetupParam != null)
                        {
                            udGroupBox0_wca_Offline_Image.setIndex(setApp(appName, fieldname[1], bEnabled[i], bVisible[i], bModify[i], bModify[i], sAccessFlag[i], ((gu_window)this.getWindowParent()).nCurrMode, FirstSetupParam));
                            FirstSetupParam.RegisterCallBacksForMax(udGroupBox0_wca_Offline_Image);
                        }
                    }
                    else
                    {
                        FirstSetupParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldname[0], fieldname[1]);
                        if (FirstSetupParam != null)
                        {
                            udGroupBox0_wca_Offline_Image.setIndex(setApp(fieldname[0], fieldname[1], bEnabled[i], bVisible[i], bModify[i], bModify[i], sAccessFlag[i], ((gu_window)this.getWindowParent()).nCurrMode, FirstSetupParam));
                            FirstSetupParam.RegisterCallBacksForMax(udGroupBox0_wca_Offline_Image);
                        }
                    }
                }
            }
            else
            {
                // Constants.resolve turns the configured text into a two-part name. Element 0 is
                // used as the app class and element 1 as the field in every lookup below.
                fieldname = Constants.resolve(appClassFieldName[i]);
                // Binding happens only when both parts are non-empty. Otherwise a non-empty
                // control type goes to SetControlValue instead, and an empty type sets nothing.
                if (fieldname[0] != "" && fieldname[0] != null && fieldname[0] != string.Empty && fieldname[1] != "" && fieldname[1] != null && fieldname[1] != string.Empty)
                {
                    if (_IsWizardChild)
                    {
                        string appName = fieldname[0] + "_Setup";
                        FirstSetupParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName, fieldname[1]);
                        // AppClassName and AppFieldName are stored on the control even when the
                        // parameter is not found. setIndex and callback registration happen only
                        // when it is found.
                        udGroupBox0_wca_Offline_Image.AppClassName = appName;
                        udGroupBox0_wca_Offline_Image.AppFieldName = fieldname[1];
                        if (FirstSetupParam != null)
                        {
                            udGroupBox0_wca_Offline_Image.setIndex(setApp(appName, fieldname[1], bEnabled[i], bVisible[i], bModify[i], bModify[i], sAccessFlag[i], ((gu_window)this.getWindowParent()).nCurrMode, FirstSetupParam));
                            // Plain RegisterCallBacks is the kind used for the empty or
                            // unrecognized control type. UnRegisterCallBacks removes it through
                            // its final else branch.
                            FirstSetupParam.RegisterCallBacks(udGroupBox0_wca_Offline_Image);
                        }
                    }
                    else
                    {
                        // Without the wizard flag the resolved class name is used as it stands.
                        FirstSetupParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldname[0], fieldname[1]);
                        udGroupBox0_wca_Offline_Image.AppClassName = fieldname[0];
                        udGroupBox0_wca_Offline_Image.AppFieldName = fieldname[1];

                        if (FirstSetupParam != null)
                        {
                            udGroupBox0_wca_Offline_Image.setIndex(setApp(fieldname[0], fieldname[1], bEnabled[i], bVisible[i], bModify[i], bModify[i], sAccessFlag[i], ((gu_window)this.getWindowParent()).nCurrMode, FirstSetupParam));
                            FirstSetupParam.RegisterCallBacks(udGroupBox0_wca_Offline_Image);

                        }
                    }
                }
                else if (controltype[i] != "" && controltype[i] != string.Empty && controltype[i] != null)
                {
                    // Reached when no field name resolves. The first control's type is empty, so
                    // in practice this applies to the second control with
                    // "GL_OfflineScreen_Label".
                    udGroupBox0_wca_Offline_Image.SetControlValue(null, controltype[i]);
                }
            }
            
            // Tooltips come only from a bound parameter. An unbound control keeps whatever tips it
            // already had.
            if (FirstSetupParam != null)
            {
                udGroupBox0_wca_Offline_Image.SetLongToolTipText(FirstSetupParam.LongTip);
                udGroupBox0_wca_Offline_Image.SetShortTipText(FirstSetupParam.ShortTip);
            }
            // The window parent is set again after binding, the same value as set before it.
            udGroupBox0_wca_Offline_Image.setWindowParent(this.getWindowParent());
            // bModify is true for both entries, so both controls start writable.
            // UpdateForUserLevel, run later in Init, decides read-only from access rights.
            udGroupBox0_wca_Offline_Image.SetReadOnly(!bModify[i]);
            // i moves to 1, and the second control repeats the same steps with its own table
            // entries and SecondSetupParam.
            i++;

 
            udGroupBox0_wca_Offline_Text.setWindowParent(this.getWindowParent());
            udGroupBox0_wca_Offline_Text.setPanelParent(this);
            BaseConfigParam SecondSetupParam = null;
            
            // For the second control the attribute branches would use fieldname as the first
            // control left it, because nothing assigns it between the two blocks.
            if (controltype[i] == "DefaultValue") 
            {
                System.Windows.Forms.PictureBox defaultImg = new System.Windows.Forms.PictureBox();
                defaultImg.SetBounds(4, udGroupBox0_wca_Offline_Text.Top, 15, 15);
                udGroupBox0.Controls.Add(defaultImg);
                defaultImg.Image = (System.Drawing.Image)defaultBmp;
                if (fieldname != null)
                {
                    if (_IsWizardChild)
                    {
                        string appName = fieldname[0] + "_Setup";
                        SecondSetupParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName, fieldname[1]);
                        if (SecondSetupParam != null)
                        {
                            udGroupBox0_wca_Offline_Text.setIndex(setApp(appName, fieldname[1], bEnabled[i], bVisible[i], bModify[i], bModify[i], sAccessFlag[i], ((gu_window)this.getWindowParent()).nCurrMode, SecondSetupParam));
                            SecondSetupParam.RegisterCallBacksForDefault(udGroupBox0_wca_Offline_Text);
                        }
                    }
                    else
                    {
                        SecondSetupParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldname[0], fieldname[1]);
                        if (SecondSetupParam != null)
                        {
                            udGroupBox0_wca_Offline_Text.setIndex(setApp(fieldname[0], fieldname[1], bEnabled[i], bVisible[i], bModify[i], bModify[i], sAccessFlag[i], ((gu_window)this.getWindowParent()).nCurrMode, SecondSetupParam));
                            SecondSetupParam.RegisterCallBacksForDefault(udGroupBox0_wca_Offline_Text);
                        }
                    }
                }
            }
            else if (controltype[i] == "Range")
            {
                System.Windows.Forms.PictureBox rangeImg = new System.Windows.Forms.PictureBox();
                rangeImg.SetBounds(4, udGroupBox0_wca_Offline_Text.Top, 15, 15);
                udGroupBox0.Controls.Add(rangeImg);
                rangeImg.Image = (System.Drawing.Image)rangeBmp;
                if (fieldname != null)
                {
                    if (_IsWizardChild)
                    {
                        string appName = fieldname[0] + "_Setup";
                        SecondSetupParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName, fieldname[1]);
                        if (SecondSetupParam != null)
                        {
                            udGroupBox0_wca_Offline_Text.setIndex(setApp(appName, fieldname[1], bEnabled[i], bVisible[i], bModify[i], bModify[i], sAccessFlag[i], ((gu_window)this.getWindowParent()).nCurrMode, SecondSetupParam));
                            SecondSetupParam.RegisterCallBacksForRange(udGroupBox0_wca_Offline_Text);
                        }
                    }
                    else
                    {
                        SecondSetupParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldname[0], fieldname[1]);
                        if (SecondSetupParam != null)
                        {
                            udGroupBox0_wca_Offline_Text.setIndex(setApp(fieldname[0], fieldname[1], bEnabled[i], bVisible[i], bModify[i], bModify[i], sAccessFlag[i], ((gu_window)this.getWindowParent()).nCurrMode, SecondSetupParam));
                            SecondSetupParam.RegisterCallBacksForRange(udGroupBox0_wca_Offline_Text);
                        }
                    }
                }
            }
            else if (controltype[i] == "Min")
            {
                System.Windows.Forms.PictureBox RangeMinImg = new System.Windows.Forms.PictureBox();
                RangeMinImg.SetBounds(19, udGroupBox0_wca_Offline_Text.Top, 15, 15);
                udGroupBox0.Controls.Add(RangeMinImg);
                RangeMinImg.Image = (System.Drawing.Image)rangeMinBmp;
                if (fieldname != null)
                {
                    if (_IsWizardChild)
                    {
                        string appName = fieldname[0] + "_Setup";
                        SecondSetupParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName, fieldname[1]);
                        if (SecondSetupParam != null)
                        {
                            udGroupBox0_wca_Offline_Text.setIndex(setApp(appName, fieldname[1], bEnabled[i], bVisible[i], bModify[i], bModify[i], sAccessFlag[i], ((gu_window)this.getWindowParent()).nCurrMode, SecondSetupParam));
                            SecondSetupParam.RegisterCallBacksForMin(udGroupBox0_wca_Offline_Text);
                        }
                    }
                    else
                    {
                        SecondSetupParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldname[0], fieldname[1]);
                        if (SecondSetupParam != null)
                        {
                            udGroupBox0_wca_Offline_Text.setIndex(setApp(fieldname[0], fieldname[1], bEnabled[i], bVisible[i], bModify[i], bModify[i], sAccessFlag[i], ((gu_window)this.getWindowParent()).nCurrMode, SecondSetupParam));
                            SecondSetupParam.RegisterCallBacksForMin(udGroupBox0_wca_Offline_Text);
                        }
                    }
                }
            }
            else if (controltype[i] == "Max")
            {
                System.Windows.Forms.PictureBox RangeMaxImg = new System.Windows.Forms.PictureBox();
                RangeMaxImg.SetBounds(19, udGroupBox0_wca_Offline_Text.Top, 15, 15);
                udGroupBox0.Controls.Add(RangeMaxImg);
                RangeMaxImg.Image = (System.Drawing.Image)rangeMaxBmp;
                if (fieldname != null)
                {
                    if (_IsWizardChild)
                    {
                        string appName = fieldname[0] + "_Setup";
                        SecondSetupParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName, fieldname[1]);
                        if (SecondSetupParam != null)
                        {
                            udGroupBox0_wca_Offline_Text.setIndex(setApp(appName, fieldname[1], bEnabled[i], bVisible[i], bModify[i], bModify[i], sAccessFlag[i], ((gu_window)this.getWindowParent()).nCurrMode, SecondSetupParam));
                            SecondSetupParam.RegisterCallBacksForMax(udGroupBox0_wca_Offline_Text);
                        }
                    }
                    else
                    {
                        SecondSetupParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldname[0], fieldname[1]);
                        if (SecondSetupParam != null)
                        {
                            udGroupBox0_wca_Offline_Text.setIndex(setApp(fieldname[0], fieldname[1], bEnabled[i], bVisible[i], bModify[i], bModify[i], sAccessFlag[i], ((gu_window)this.getWindowParent()).nCurrMode, SecondSetupParam));
                            SecondSetupParam.RegisterCallBacksForMax(udGroupBox0_wca_Offline_Text);
                        }
                    }
                }
            }
            else
            {
                // resolve runs again for the second entry and replaces the first control's result.
                fieldname = Constants.resolve(appClassFieldName[i]);
                if (fieldname[0] != "" && fieldname[0] != null && fieldname[0] != string.Empty && fieldname[1] != "" && fieldname[1] != null && fieldname[1] != string.Empty)
                {
                    if (_IsWizardChild)
                    {
                        string appName = fieldname[0] + "_Setup";
                        SecondSetupParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName, fieldname[1]);
                        udGroupBox0_wca_Offline_Text.AppClassName = appName;
                        udGroupBox0_wca_Offline_Text.AppFieldName = fieldname[1];
                        if (SecondSetupParam != null)
                        {
                            udGroupBox0_wca_Offline_Text.setIndex(setApp(appName, fieldname[1], bEnabled[i], bVisible[i], bModify[i], bModify[i], sAccessFlag[i], ((gu_window)this.getWindowParent()).nCurrMode, SecondSetupParam));
                            SecondSetupParam.RegisterCallBacks(udGroupBox0_wca_Offline_Text);
                        }
                    }
                    else
                    {
                        SecondSetupParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldname[0], fieldname[1]);
                        udGroupBox0_wca_Offline_Text.AppClassName = fieldname[0];
                        udGroupBox0_wca_Offline_Text.AppFieldName = fieldname[1];

                        if (SecondSetupParam != null)
                        {
                            udGroupBox0_wca_Offline_Text.setIndex(setApp(fieldname[0], fieldname[1], bEnabled[i], bVisible[i], bModify[i], bModify[i], sAccessFlag[i], ((gu_window)this.getWindowParent()).nCurrMode, SecondSetupParam));
                            SecondSetupParam.RegisterCallBacks(udGroupBox0_wca_Offline_Text);

                        }
                    }
                }
                else if (controltype[i] != "" && controltype[i] != string.Empty && controltype[i] != null)
                {
                    // With controltype[1] set, this is the path the second control takes when its
                    // entry resolves to no field name.
                    udGroupBox0_wca_Offline_Text.SetControlValue(null, controltype[i]);
                }
            }
            
            // Tooltips for the second control come from its own parameter, independent of the
            // first control's.
            if (SecondSetupParam != null)
            {
                udGroupBox0_wca_Offline_Text.SetLongToolTipText(SecondSetupParam.LongTip);
                udGroupBox0_wca_Offline_Text.SetShortTipText(SecondSetupParam.ShortTip);
            }
            udGroupBox0_wca_Offline_Text.setWindowParent(this.getWindowParent());
            udGroupBox0_wca_Offline_Text.SetReadOnly(!bModify[i]);
            i++;
        }

        /// <summary>
               /// Method HandleInvalidValue : enables/disables input as per value
               /// 
               /// Input : IsInvalid
               /// Output: None
               /// </summary>

        public override void HandleInvalidValue(bool IsInvalid)
        {
            // Forwards the report upward only for a wizard child with a panel parent. A
            // stand-alone screen ignores it. DetectInvalidParams calls panelParent directly and
            // does not go through this method.
            if (_IsWizardChild && panelParent != null)
            {
                panelParent.HandleInvalidValue(IsInvalid);
            }
        }		

       public void Clear()
		{				
		}
        /// <summary>
        /// Method paint
        /// 
        /// Input : none
        /// Output: none
        /// </summary>	

        public override void paint()
        {
        }

        #region Focus Listeners
        /// <summary>
               /// Method processFocusGained : Should be called when the focus shifts to this control
               /// Input : Object sender
               /// Output: None
               /// </summary>

        public override void processFocusGained(Object sender , EventArgs e)
        {
            McFieldProp prop;
            BaseConfigParam Param;
            // Each bound control redraws the picture for its own parameter when it gains focus.
            // The control's index goes straight into vFieldProp, so this relies on
            // setComponentProp having bound that control.
            if (sender.Equals(udGroupBox0_wca_Offline_Image))
            {
                prop = (McFieldProp)vFieldProp[udGroupBox0_wca_Offline_Image.getIndex()];
                if (prop != null)
                {
                    // The parameter is found again by the names stored at binding time, so a
                    // rename made through UpdateFieldCallBacks is picked up here.
                    Param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                    if(Param != null)
                    {
                        DrawImageInScreen(Param);
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_Offline_Text))
            {
                prop = (McFieldProp)vFieldProp[udGroupBox0_wca_Offline_Text.getIndex()];
                if (prop != null)
                {
                    Param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                    if(Param != null)
                    {
                        DrawImageInScreen(Param);
                    }
                }
            }
        }

        /// <summary>
               /// Method processFocusLost : Should be called when the focus leaves this control
               /// Input : Object sender
               /// Output: None
               /// </summary>		

        public override void processFocusLost(Object sender, EventArgs e)
        {
// A null sender is ignored before any Equals call.
if(sender == null)return;
if (sender.Equals(udGroupBox0_wca_Offline_Image))
{
// setToAttr runs on the control before its parameter is looked up for the picture decision.
udGroupBox0_wca_Offline_Image.setToAttr();
		McFieldProp prop = (McFieldProp)vFieldProp[udGroupBox0_wca_Offline_Image.getIndex()];
		if (prop != null)
		{
		  BaseConfigParam Param= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName); 
		  // On focus loss only list parameters redraw the picture. Range and other kinds keep the
		  // image drawn when focus was gained.
		  if (Param != null && Param.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
		  {
		      DrawImageInScreen(Param);
		  }
	     }
}
if(sender.Equals(udGroupBox0_wca_Offline_Text))
{
// The second control follows the same order as the first: setToAttr, then a picture redraw for
// list parameters only.
udGroupBox0_wca_Offline_Text.setToAttr();
		McFieldProp prop = (McFieldProp)vFieldProp[udGroupBox0_wca_Offline_Text.getIndex()];
		if (prop != null)
		{
		  BaseConfigParam Param= (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName); 
		  if (Param != null && Param.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
		  {
		      DrawImageInScreen(Param);
		  }
	     }
}
       }

        #endregion
        /// <summary>
               /// Method setItemCheckStatus : informs to parent aboutthe radio button selection
               /// 
               /// Input : b - boolean - true if item is selected
               /// Output: none
               /// </summary>		

        public override void setItemCheckStatus(bool b)
        {
            // The check state is kept by the window parent, not by this screen. getItemCheckStatus
            // reads it back from there.
            this.getWindowParent().setItemCheckStatus(b);
        }

       
        /// <summary>
        /// Method getItemCheckStatus :  informs to parent about the radio button selection
        /// 
        /// Input : comp - check box component
        /// Output: boolean indicating if comp has been selected
        /// </summary>		

        public override bool getItemCheckStatus(McIntComponent comp)
        {
            // Answers from the window parent for any component, so a window parent must be set.
            return this.getWindowParent().getItemCheckStatus(comp);
        }

        public override void udClose()
        {
                 
		}

        private string[] getChild(string ButtonName)
        {
            string[] children;
            string[] child = new string[0];
            children = child;
            return children;
        }
        #endregion

        #region Other Methods
        /// <summary>
               /// Method getGroupButton : returns the group button list control to the window
               /// 
               /// Input : none
               /// Output: gu_vertGroupButtonList component
               /// </summary>

        public gu_vertGroupButtonList getGroupButton()
        {
            return VertGroupButtonList;
        }

        /// <summary>
               /// Method makeAllViewOnly : makes the fields in the dialog view only
               /// 
               /// Input : none
               /// Output: none
               /// </summary>

        public void makeAllViewOnly()
        {
            // Disables input on this screen through setEnable and then makes the button list
            // view-only as well.
            this.setEnable(false);
            VertGroupButtonList.makeAllViewOnly();
        }

        #region EventListeners

        /// <summary>
               /// Method processButtonClick : Should be called when a button is clicked
               /// 
               /// Input : sender object
               /// Output: none
               /// </summary>

        public override void processButtonClick(System.Object sender)
{

// Acts only when bItemCheckStatus is true. The sender is kept in btnObj and procBut starts on a
// new thread, so the click handler returns at once and procBut does not run on the UI thread.
if(bItemCheckStatus==true)
{
btnObj = sender;
    
						System.Threading.Thread thd = new System.Threading.Thread(new System.Threading.ThreadStart(procBut));
				thd.Start();
}
}

        public void procBut()
    {
	
    }
        #endregion

        #region Callback methods
        /// <summary>
        /// Stores the panel that DetectInvalidParams and HandleInvalidValue report to. Until this
        /// is called panelParent is null and those reports are dropped.
        /// </summary>
        public override void setPanelParent(gu_JPanel parent)
        {
            panelParent = parent;
        }
        /// <summary>
      /// Function : UpdateDisplayText   used for change the display Text of the Parameter based on various User DTMConversions.
      /// Input    : None.
      /// Output   : None.
      /// </summary>
        public override void UpdateDisplayText()
        {
            // Rebinds both controls after a display change. Existing callbacks are removed first,
            // and then setComponentProp's binding branches are repeated without setApp, setIndex,
            // marker pictures or read-only state, so each control keeps its vFieldProp index.
            if ((WinBase)this.getWindowParent() != null)
            {
                // Unregistering uses the names stored in vFieldProp, so it removes the old
                // registration before the names are resolved again below.
                UnRegisterCallBacks();
                int i = 0;

                // These tables must match setComponentProp's. If they differ, callbacks are
                // registered under a different kind from the one setComponentProp chose and
                // UnRegisterCallBacks removes.
                string[] appClassFieldName = new String[2] { "::", "::" };
                string[] controltype = new String[2] { "", "GL_OfflineScreen_Label" };


                i = 0;
                string[] fieldname = null;
                BaseConfigParam FirstSetupParam = null;
                // As in setComponentProp, neither table entry matches an attribute type, so both
                // controls take the final else branch.
                if (controltype[i] == "DefaultValue")
                {
                    if (fieldname != null)
                    {
                        if (_IsWizardChild)
                        {
                            string appName = fieldname[0] + "_Setup";
                            FirstSetupParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName, fieldname[1]);
                            if (FirstSetupParam != null)
                            {
                                FirstSetupParam.RegisterCallBacksForDefault(udGroupBox0_wca_Offline_Image);
                            }
                        }
                        else
                        {
                            FirstSetupParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldname[0], fieldname[1]);
                            if (FirstSetupParam != null)
                            {
                                FirstSetupParam.RegisterCallBacksForDefault(udGroupBox0_wca_Offline_Image);
                            }
                        }
                    }
                }
                else if (controltype[i] == "Range")
                {
                    if (fieldname != null)
                    {
                        if (_IsWizardChild)
                        {
                            string appName = fieldname[0] + "_Setup";
                            FirstSetupParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName, fieldname[1]);
                            if (FirstSetupParam != null)
                            {
                                FirstSetupParam.RegisterCallBacksForRange(udGroupBox0_wca_Offline_Image);
                            }
                        }
                        else
                        {
                            FirstSetupParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldname[0], fieldname[1]);
                            if (FirstSetupParam != null)
                            {
                                FirstSetupParam.RegisterCallBacksForRange(udGroupBox0_wca_Offline_Image);
                            }
                        }
                    }
                }
                else if (controltype[i] == "Min")
                {
                    if (fieldname != null)
                    {
                        if (_IsWizardChild)
                        {
                            string appName = fieldname[0] + "_Setup";
                            FirstSetupParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName, fieldname[1]);
                            if (FirstSetupParam != null)
                            {
                                FirstSetupParam.RegisterCallBacksForMin(udGroupBox0_wca_Offline_Image);
                            }
                        }
                        else
                        {
                            FirstSetupParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldname[0], fieldname[1]);
                            if (FirstSetupParam != null)
                            {
                                FirstSetupParam.RegisterCallBacksForMin(udGroupBox0_wca_Offline_Image);
                            }
                        }
                    }
                }
                else if (controltype[i] == "Max")
                {
                    if (fieldname != null)
                    {
                        if (_IsWizardChild)
                        {
                            string appName = fieldname[0] + "_Setup";
                            FirstSetupParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName, fieldname[1]);
                            if (FirstSetupParam != null)
                            {
                                FirstSetupParam.RegisterCallBacksForMax(udGroupBox0_wca_Offline_Image);
                            }
                        }
                        else
                        {
                            FirstSetupParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldname[0], fieldname[1]);
                            if (FirstSetupParam != null)
                            {
                                FirstSetupParam.RegisterCallBacksForMax(udGroupBox0_wca_Offline_Image);
                            }
                        }
                    }
                }
                else
                {
                    // Resolving again refreshes AppClassName and AppFieldName on the control to
                    // match the current result, and registration follows the wizard flag as it is
                    // now.
                    fieldname = Constants.resolve(appClassFieldName[i]);
                    if (fieldname[0] != "" && fieldname[0] != null && fieldname[0] != string.Empty && fieldname[1] != "" && fieldname[1] != null && fieldname[1] != string.Empty)
                    {
                        if (_IsWizardChild)
                        {
                            string appName = fieldname[0] + "_Setup";
                            FirstSetupParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName, fieldname[1]);
                            udGroupBox0_wca_Offline_Image.AppClassName = appName;
                            udGroupBox0_wca_Offline_Image.AppFieldName = fieldname[1];
                            if (FirstSetupParam != null)
                            {
                                FirstSetupParam.RegisterCallBacks(udGroupBox0_wca_Offline_Image);
                            }
                        }
                        else
                        {
                            FirstSetupParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldname[0], fieldname[1]);
                            udGroupBox0_wca_Offline_Image.AppClassName = fieldname[0];
                            udGroupBox0_wca_Offline_Image.AppFieldName = fieldname[1];

                            if (FirstSetupParam != null)
                            {
                                FirstSetupParam.RegisterCallBacks(udGroupBox0_wca_Offline_Image);
                            }
                        }
                    }
                    else if (controltype[i] != "" && controltype[i] != string.Empty && controltype[i] != null)
                    {
                        udGroupBox0_wca_Offline_Image.SetControlValue(null, controltype[i]);
                    }
                }

                // Tooltips are refreshed from the newly found parameter. If none is found, the old
                // tips stay.
                if (FirstSetupParam != null)
                {
                    udGroupBox0_wca_Offline_Image.SetLongToolTipText(FirstSetupParam.LongTip);
                    udGroupBox0_wca_Offline_Image.SetShortTipText(FirstSetupParam.ShortTip);
                }

                // i moves to the second control's table entries.
                i++;

                BaseConfigParam SecondSetupParam = null;
                if (controltype[i] == "DefaultValue")
                {
                    if (fieldname != null)
                    {
                        if (_IsWizardChild)
                        {
                            string appName = fieldname[0] + "_Setup";
                            SecondSetupParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName, fieldname[1]);
                            if (SecondSetupParam != null)
                            {
                                SecondSetupParam.RegisterCallBacksForDefault(udGroupBox0_wca_Offline_Text);
                            }
                        }
                        else
                        {
                            SecondSetupParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldname[0], fieldname[1]);
                            if (SecondSetupParam != null)
                            {
                                SecondSetupParam.RegisterCallBacksForDefault(udGroupBox0_wca_Offline_Text);
                            }
                        }
                    }
                }
                else if (controltype[i] == "Range")
                {
                    if (fieldname != null)
                    {
                        if (_IsWizardChild)
                        {
                            string appName = fieldname[0] + "_Setup";
                            SecondSetupParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName, fieldname[1]);
                            if (SecondSetupParam != null)
                            {
                                SecondSetupParam.RegisterCallBacksForRange(udGroupBox0_wca_Offline_Text);
                            }
                        }
                        else
                        {
                            SecondSetupParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldname[0], fieldname[1]);
                            if (SecondSetupParam != null)
                            {
                                SecondSetupParam.RegisterCallBacksForRange(udGroupBox0_wca_Offline_Text);
                            }
                        }
                    }
                }
                else if (controltype[i] == "Min")
                {
                    if (fieldname != null)
                    {
                        if (_IsWizardChild)
                        {
                            string appName = fieldname[0] + "_Setup";
                            SecondSetupParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName, fieldname[1]);
                            if (SecondSetupParam != null)
                            {
                                SecondSetupParam.RegisterCallBacksForMin(udGroupBox0_wca_Offline_Text);
                            }
                        }
                        else
                        {
                            SecondSetupParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldname[0], fieldname[1]);
                            if (SecondSetupParam != null)
                            {
                                SecondSetupParam.RegisterCallBacksForMin(udGroupBox0_wca_Offline_Text);
                            }
                        }
                    }
                }
                else if (controltype[i] == "Max")
                {
                    if (fieldname != null)
                    {
                        if (_IsWizardChild)
                        {
                            string appName = fieldname[0] + "_Setup";
                            SecondSetupParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName, fieldname[1]);
                            if (SecondSetupParam != null)
                            {
                                SecondSetupParam.RegisterCallBacksForMax(udGroupBox0_wca_Offline_Text);
                            }
                        }
                        else
                        {
                            SecondSetupParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldname[0], fieldname[1]);
                            if (SecondSetupParam != null)
                            {
                                SecondSetupParam.RegisterCallBacksForMax(udGroupBox0_wca_Offline_Text);
                            }
                        }
                    }
                }
                else
                {
                    // The second entry is resolved on its own, replacing the first control's
                    // fieldname.
                    fieldname = Constants.resolve(appClassFieldName[i]);
                    if (fieldname[0] != "" && fieldname[0] != null && fieldname[0] != string.Empty && fieldname[1] != "" && fieldname[1] != null && fieldname[1] != string.Empty)
                    {
                        if (_IsWizardChild)
                        {
                            string appName = fieldname[0] + "_Setup";
                            SecondSetupParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName, fieldname[1]);
                            udGroupBox0_wca_Offline_Text.AppClassName = appName;
                            udGroupBox0_wca_Offline_Text.AppFieldName = fieldname[1];
                            if (SecondSetupParam != null)
                            {
                                SecondSetupParam.RegisterCallBacks(udGroupBox0_wca_Offline_Text);
                            }
                        }
                        else
                        {
                            SecondSetupParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldname[0], fieldname[1]);
                            udGroupBox0_wca_Offline_Text.AppClassName = fieldname[0];
                            udGroupBox0_wca_Offline_Text.AppFieldName = fieldname[1];

                            if (SecondSetupParam != null)
                            {
                                SecondSetupParam.RegisterCallBacks(udGroupBox0_wca_Offline_Text);
                            }
                        }
                    }
                    else if (controltype[i] != "" && controltype[i] != string.Empty && controltype[i] != null)
                    {
                        udGroupBox0_wca_Offline_Text.SetControlValue(null, controltype[i]);
                    }
                }

                // The second control's tips are refreshed only if its parameter was found.
                if (SecondSetupParam != null)
                {
                    udGroupBox0_wca_Offline_Text.SetLongToolTipText(SecondSetupParam.LongTip);
                    udGroupBox0_wca_Offline_Text.SetShortTipText(SecondSetupParam.ShortTip);
                }

                i++;
            }
            // Runs even without a window parent, after any rebinding, so access state always
            // reflects the latest registration.
            UpdateForUserLevel();
        }
        /// <summary>
        /// Function : UnRegisterCallBacks used to unregister the callbacks for the parameter.
        /// Input : None.
        /// Output : None.
        /// </summary>
        public override void UnRegisterCallBacks()
        {
            // Removes each control's registration with the same control type table used for
            // binding, so the kind removed (default, range, min, max or plain) matches the kind
            // setComponentProp registered. The parameter is found through the control's stored
            // index and the McFieldProp names, not through resolve.
            McFieldProp prop = null;
 string[] controltype = new String[]{"","GL_OfflineScreen_Label"};int i,j;
 BaseConfigParam FirstParam, SecondParam;
            i = -1;
            j=0;
            // i is the first control's vFieldProp index and j is its row in controltype. An index
            // outside vFieldProp leaves prop null and skips this control.
            i = udGroupBox0_wca_Offline_Image.getIndex();
            if (i >= 0 && i < vFieldProp.Count)
            {
                prop = (McFieldProp)vFieldProp[i];
            }
            if (prop != null)
            {
                FirstParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                if (FirstParam != null)
                {
                    if (controltype[j] == "DefaultValue")
                    {
                        FirstParam.UnRegisterCallBacksForDefault(udGroupBox0_wca_Offline_Image);
                    }
                    else if (controltype[j] == "Range")
                    {
                        FirstParam.UnRegisterCallBacksForRange(udGroupBox0_wca_Offline_Image);
                    }
                    else if (controltype[j] == "Min")
                    {
                        FirstParam.UnRegisterCallBacksForMin(udGroupBox0_wca_Offline_Image);
                    }
                    else if (controltype[j] == "Max")
                    {
                        FirstParam.UnRegisterCallBacksForMax(udGroupBox0_wca_Offline_Image);
                    }
                    else
                    {
                        // With controltype[0] empty, the first control takes this plain branch,
                        // matching RegisterCallBacks in setComponentProp.
                        FirstParam.UnRegisterCallBacks(udGroupBox0_wca_Offline_Image);
                    }
                }
            }
            // j moves to 1 for the second control.
            j++;


            // The second control's index is read on its own. If it is in range, prop is replaced
            // with that control's McFieldProp.
            i = udGroupBox0_wca_Offline_Text.getIndex();
            if (i >= 0 && i < vFieldProp.Count)
            {
                prop = (McFieldProp)vFieldProp[i];
            }
            if (prop != null)
            {
                SecondParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                if (SecondParam != null)
                {
                    if (controltype[j] == "DefaultValue")
                    {
                        SecondParam.UnRegisterCallBacksForDefault(udGroupBox0_wca_Offline_Text);
                    }
                    else if (controltype[j] == "Range")
                    {
                        SecondParam.UnRegisterCallBacksForRange(udGroupBox0_wca_Offline_Text);
                    }
                    else if (controltype[j] == "Min")
                    {
                        SecondParam.UnRegisterCallBacksForMin(udGroupBox0_wca_Offline_Text);
                    }
                    else if (controltype[j] == "Max")
                    {
                        SecondParam.UnRegisterCallBacksForMax(udGroupBox0_wca_Offline_Text);
                    }
                    else
                    {
                        // "GL_OfflineScreen_Label" matches none of the four attribute kinds, so
                        // the second control also loses its plain registration here.
                        SecondParam.UnRegisterCallBacks(udGroupBox0_wca_Offline_Text);
                    }
                }
            }
            j++;
        }
        /// <summary>
        /// Function : UpdateForUserLevel resets the parameters display based on user level
        /// Input : None.
        /// Output : None.
        /// </summary>

       public override void UpdateForUserLevel()
        {
            // Chooses one of three states for each bound control from its stored field properties
            // and its parameter. A parameter that is not accessible on an enabled field becomes
            // read-only and shown as Locked. A disabled field becomes read-only without a change
            // of value type. Otherwise the control is writable, editable only if the parameter is
            // enabled, and shows the parameter's own value type.
            McFieldProp prop=null;
            int i=-1;
            i = udGroupBox0_wca_Offline_Image.getIndex();
            if(i>=0 && i < vFieldProp.Count)
            {
                prop = (McFieldProp)vFieldProp[i];
            }
            if(prop != null)
            {
                BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
                if(param != null)
                {
                    // Accessibility is tested before prop.bEnabled, so a disabled field never gets
                    // the Locked value type.
                    if (!param.IsAccessible && prop.bEnabled)
                    {
                        udGroupBox0_wca_Offline_Image.SetReadOnly(true);
                        udGroupBox0_wca_Offline_Image.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (!prop.bEnabled)
                        udGroupBox0_wca_Offline_Image.SetReadOnly(true);
                    else
                    {
                        // Read-only is cleared first and editability is set separately from
                        // param.IsEnabled. A control can therefore be not read-only yet not
                        // editable.
                        udGroupBox0_wca_Offline_Image.SetReadOnly(false);
                        if (!param.IsEnabled)
                            udGroupBox0_wca_Offline_Image.SetEditable(false);
                        else
                            udGroupBox0_wca_Offline_Image.SetEditable(true);
                        // The value type is copied from the parameter each time this runs, so the
                        // state shown tracks the parameter's current ValueType.
                        udGroupBox0_wca_Offline_Image.SetValueType(param.ValueType);
                    }
                }
            }
            // The second control goes through the same three-state choice from its own index.
            i = udGroupBox0_wca_Offline_Text.getIndex();
            if(i>=0 && i < vFieldProp.Count)
            {
                prop = (McFieldProp)vFieldProp[i];
            }
            if(prop != null)
            {
                BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
                if(param != null)
                {
                    if (!param.IsAccessible && prop.bEnabled)
                    {
                        udGroupBox0_wca_Offline_Text.SetReadOnly(true);
                        udGroupBox0_wca_Offline_Text.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (!prop.bEnabled)
                        udGroupBox0_wca_Offline_Text.SetReadOnly(true);
                    else
                    {
                        udGroupBox0_wca_Offline_Text.SetReadOnly(false);
                        if (!param.IsEnabled)
                            udGroupBox0_wca_Offline_Text.SetEditable(false);
                        else
                            udGroupBox0_wca_Offline_Text.SetEditable(true);
                        udGroupBox0_wca_Offline_Text.SetValueType(param.ValueType);

                    }
                }
            }
        }
        /// <summary>
        /// Function : SetInitialFocus ,sets the focus to a particular listener.
        /// </summary>
        private void SetInitialFocus()
        {
            // Draws the picture for the first bound control that has a parameter, and IsFocused
            // stops the second control from replacing it. For example, if the first control's
            // index is out of range, the second control's parameter is drawn.
            bool IsFocused = false;
            McFieldProp Prop = null;
            BaseConfigParam Param;
            int index=-1;
            index = udGroupBox0_wca_Offline_Image.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
            {
                Prop = (McFieldProp)vFieldProp[index];
            }
            if (Prop != null)
            {
                // The parameter is found by the names in McFieldProp, the same route as the focus
                // handlers.
                Param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(Prop.sAppClassName, Prop.sAppClassFieldName);
                if (Param != null)
                {
                    if(IsFocused != true)
                        DrawImageInScreen(Param);
                    IsFocused = true ;
                }
            }
            // The second control is still looked up, but its picture is drawn only if the first
            // control drew nothing.
            index = udGroupBox0_wca_Offline_Text.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
            {
                Prop = (McFieldProp)vFieldProp[index];
            }
            if (Prop != null)
            {
                Param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(Prop.sAppClassName, Prop.sAppClassFieldName);
                if (Param != null)
                {
                    if(IsFocused != true)
                        DrawImageInScreen(Param);
                    IsFocused = true ;
                }
            }
        }
        /// <summary>
        /// Gets the UserDTMConversion object from GetUserDTMConversion and has it build the bitmap
        /// for this parameter from the images folder. Whatever it returns replaces the picture in
        /// parameterImage.
        /// </summary>
        private void DrawImageInScreen(BaseVar Param)
        {
            System.Drawing.Bitmap Image = null;
            UserDTMConversion ImgObj = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
            // path must already hold the images folder from Init, since the bitmap is built
            // relative to it.
            Image = ImgObj.DrawImageInScreen(Param, path);
            // A null result leaves the picture box empty.
            this.parameterImage.Image = Image;
        }
        #endregion
        #endregion

        public void DummyFunction()
        {
        }

	}
}
