/*
 * Shows one wizard screen with a single snapshot-activation setting: a caption, a list-value
 * editor bound to a configuration parameter, and a side image for the parameter that has focus.
 * The constructor builds and lays out the controls. Init then sets the window parent, colours,
 * image folder and parameter binding. After that, every later method finds the bound
 * BaseConfigParam through the vFieldProp entry whose position the editor stores with setIndex.
 * Focus changes and display-text refreshes redraw the side image and re-register the editor as a
 * listener, while user-level changes make the editor editable, read-only or locked. In
 * wizard-child mode, lookups append "_Setup" to the resolved class name, so SetIsWizardChild must
 * be called before Init.
 */
namespace SELTEVAN
{
    using com.obdavio.dtmgen.csguilib;
    using com.obdavio.dtmgen.DTMOm;
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using Color = System.Drawing.Color;

    /// <summary>
    /// Summary description for UserModule.
    /// </summary>
    public class ctrl_Snapshot_Wizard_Screen3 : UdBase
    {
        #region Private Data Members

        #region UserModule Members

        /// <summary>
        /// Framed group that holds the caption and the editor; AddPanels moves it inside
        /// parameterPanel.
        /// </summary>
        public gu_JPanel udGroupBox0;
        /// <summary>
        /// Caption of the setting; its text is reloaded from GlobalHashTable by its StringId in
        /// setComponentProp and UpdateDisplayText, and gets a trailing "*" when the setting is
        /// mandatory.
        /// </summary>
        public gu_text udGroupBox0_st_wca_SnapshotActivation;
        /// <summary>
        /// Editor bound to the parameter; its getIndex value is the position of its McFieldProp in
        /// vFieldProp, which every lookup in this class goes through.
        /// </summary>
        public ctrl_Parameter_With_List_Value udGroupBox0_wca_SnapshotActivation;
        /// <summary>
        /// Picture box on the right side that DrawImageInScreen fills with the image built for the
        /// focused parameter.
        /// </summary>
        public gu_ParameterImage parameterImage;
        /// <summary>
        /// Group button list; it is initialised in Init with an empty value list and is never added
        /// to this control's Controls collection here.
        /// </summary>
        public gu_vertGroupButtonList VertGroupButtonList;
        /// <summary>
        /// Right-docked panel holding the separator strip and parameterImage.
        /// </summary>
        public Panel imagePanel;
        /// <summary>
        /// Fill-docked, auto-scrolling panel that hosts udGroupBox0.
        /// </summary>
        public Panel parameterPanel;
        /// <summary>
        /// Five-pixel strip on the left edge of imagePanel; Init paints it with the separator
        /// colour.
        /// </summary>
        public Panel verticalPanel;

        #endregion UserModule Members

        /// <summary>
        /// Sender of the last accepted button click, stored before procBut starts on a worker
        /// thread.
        /// </summary>
        private object btnObj;
        /// <summary>
        /// Image folder: DTMInstalledPath plus "/Images/", set in Init; it stays empty until then,
        /// so bitmap loading and DrawImageInScreen need Init to run first.
        /// </summary>
        private string path=string.Empty;
        /// <summary>
        /// Panel that receives invalid-value notices in wizard-child mode; it stays null until
        /// setPanelParent is called, and every use checks for null.
        /// </summary>
        public gu_JPanel panelParent = null;
        /// <summary>
        /// Chooses the "_Setup" class lookup and enables invalid-value forwarding; it is read
        /// during Init, so it must be set beforehand.
        /// </summary>
        private bool _IsWizardChild = false;
        #endregion Private Data Members

        #region Constructors
        /// <summary>
        /// constructor
        /// </summary>
        public ctrl_Snapshot_Wizard_Screen3()
        {
            // Builds and lays out controls only; vFieldProp and the window parent are not
            // available until Init.
            gmodInit();
        }

        #endregion Constructors

        /// <summary>
        /// Creates every child control with fixed pixel bounds, then calls AddPanels, which
        /// re-parents and re-docks them, so the bounds set here are partly overridden.
        /// </summary>
        private void gmodInit()
        {
            udGroupBox0 = new gu_JPanel();
            this.udGroupBox0.SetBounds(0, 0, 415, 82);
            // The border and caption texts are string IDs; setComponentProp later replaces the
            // caption with the translated string.
            this.udGroupBox0.setBorder("MT_Snapshot_Quick_Setup");
            this.Controls.Add(this.udGroupBox0);
            this.udGroupBox0_st_wca_SnapshotActivation = new gu_text();
            this.udGroupBox0_st_wca_SnapshotActivation.SetBounds(16, 21, 220, 60);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_SnapshotActivation);
            this.udGroupBox0_st_wca_SnapshotActivation.Text = "MT_SnapshotActivation";
            this.udGroupBox0_wca_SnapshotActivation = new ctrl_Parameter_With_List_Value();
            this.udGroupBox0_wca_SnapshotActivation.SetBounds(250, 36, 120, 39);
            // Gives the editor a string domain with a length of 256.
            this.udGroupBox0_wca_SnapshotActivation.setDomain("d_String", 256);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_SnapshotActivation);
            // parameterImage and VertGroupButtonList are not added to any collection here;
            // AddPanels puts parameterImage into imagePanel.
            parameterImage = new gu_ParameterImage();
            this.parameterImage.SetBounds(5, 82, 155, 280);
            VertGroupButtonList = new gu_vertGroupButtonList();
            imagePanel = new Panel();
            // These positions below the group box are temporary; AddPanels moves both panels to
            // the top and docks them.
            this.imagePanel.SetBounds(420, 642, 160, 280);
            this.Controls.Add(this.imagePanel);
            parameterPanel = new Panel();
            this.parameterPanel.SetBounds(5, 642, 415, 1);
            this.Controls.Add(this.parameterPanel);
            verticalPanel = new Panel();
            this.verticalPanel.SetBounds(0, 362, 5, 280);			
            // The overall size must be set before AddPanels, which uses this.Height for the image
            // panel and separator heights.
            this.SetSize(586, 923);
			// Must run last, because it clears Controls, which removes the udGroupBox0 added above
			// before it is re-hosted in parameterPanel.
			AddPanels();
        }

		/// <summary>
		/// Resets the bounds from gmodInit, with one difference: the editor's top is 21 instead of
		/// 36.
		/// </summary>
		public void defaultSettings()
		{
			this.udGroupBox0.SetBounds(0, 0, 415, 82);
			this.udGroupBox0.setBorder("MT_Snapshot_Quick_Setup");
			// In Windows Forms, adding udGroupBox0 here takes it out of parameterPanel, because a
			// control can have only one parent.
			this.Controls.Add(this.udGroupBox0);
			this.udGroupBox0_st_wca_SnapshotActivation.SetBounds(16, 21, 220, 60);
			this.udGroupBox0_wca_SnapshotActivation.SetBounds(250, 21, 120, 39);
			this.parameterImage.SetBounds(5, 82, 155, 280);
			this.imagePanel.SetBounds(420, 642, 160, 280);
			this.parameterPanel.SetBounds(5, 642, 415, 1);			
			this.verticalPanel.SetBounds(0, 362, 5, 280);
			this.SetSize(586, 923);
		}

		/// <summary>
		/// Builds the final layout: parameterPanel fills the left side and holds udGroupBox0, and
		/// imagePanel is docked right and holds the separator and the image. It clears Controls
		/// first, so calling it again rebuilds the same layout.
		/// </summary>
		public void AddPanels()
		{
			this.Controls.Clear();
			this.Controls.Add(this.imagePanel);
			this.Controls.Add(this.parameterPanel);
            this.parameterPanel.Location = new System.Drawing.Point(2, 0);
            // The starting height follows the group box (82 pixels after gmodInit); Fill docking
            // then stretches the panel to the space left of imagePanel.
            this.parameterPanel.Size = new System.Drawing.Size(415, udGroupBox0.Height);
            this.imagePanel.Location = new System.Drawing.Point(420,0);
            // Uses the current height (923 after SetSize in gmodInit) so that the image column and
            // separator span the whole screen before docking.
            this.imagePanel.Size = new System.Drawing.Size(160, this.Height);
            this.parameterImage.Location = new System.Drawing.Point(5,0);
            this.parameterImage.Size = new System.Drawing.Size(155,280);
            this.verticalPanel.Location = new System.Drawing.Point(0,0);
            this.verticalPanel.Size = new System.Drawing.Size(5, this.Height);
            this.imagePanel.Controls.Add(this.verticalPanel);
            this.imagePanel.Controls.Add(this.parameterImage);
            this.parameterPanel.Controls.Add(this.udGroupBox0);
            // The docking order matters: the Right dock claims its 160-pixel column first in
            // layout, and the Fill panel takes the rest.
            this.parameterPanel.Dock=DockStyle.Fill;
            this.imagePanel.Dock=DockStyle.Right;
            this.verticalPanel.Dock=DockStyle.Left;
			this.parameterPanel.AutoScroll=true;
		}
		/// <summary>
		/// Sets the wizard-child flag here and on the editor. Call it before Init so that
		/// setComponentProp and DetectInvalidParams see the flag.
		/// </summary>
		public void SetIsWizardChild(bool wizardChild)
		{
			this._IsWizardChild=wizardChild;
			// The editor keeps its own copy of the flag.
			udGroupBox0_wca_SnapshotActivation.SetIsWizardChild(wizardChild);
		}

		/// <summary>
		/// Delegates the mandatory check to the panel parent when getPanelParent returns one, and
		/// otherwise to the window parent.
		/// </summary>
		public override bool checkMandatory() 
		{
			if(this.getPanelParent() != null)
			{
				return this.getPanelParent().checkMandatory();
			}
			else
			{
				return this.getWindowParent().checkMandatory();
			}
		}

		/// <summary>
		/// Enables the group buttons and reports success unconditionally; no field is actually
		/// examined.
		/// </summary>
		public bool isMandFilled()
		{
			VertGroupButtonList.setButtonState(true);
			return true;
		}	

        /// <summary>
        /// Moves the listener of the control at the given position in udGroupBox0.Controls from one
        /// field to another, named by newFieldName. attrType chooses which callback family is used:
        /// DefaultValue, Range, Min, Max, or, for any other value, the plain value callbacks.
        /// </summary>
        public override  void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
        {
            // The control must implement McIntComponent, and its getIndex must be a valid
            // vFieldProp position; otherwise the cast or the ArrayList index throws.
            McFieldProp field = (McFieldProp)vFieldProp[((McIntComponent)(object)this.udGroupBox0.Controls[index]).getIndex()];
            if (field != null)
            {
                BaseConfigParam paramOld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(field.sAppClassName, field.sAppClassFieldName);
                if (paramOld != null)
                {
                    // Unregisters from the old parameter with the same callback family that will
                    // be used to register on the new one, so the control never stays attached to
                    // both.
                    if (attrType == "DefaultValue")
                        paramOld.UnRegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0.Controls[index]);
                    else if (attrType == "Range")
                        paramOld.UnRegisterCallBacksForRange((ListenerInterface)this.udGroupBox0.Controls[index]);
                    else if (attrType == "Min")
                        paramOld.UnRegisterCallBacksForMin((ListenerInterface)this.udGroupBox0.Controls[index]);
                    else if (attrType == "Max")
                        paramOld.UnRegisterCallBacksForMax((ListenerInterface)this.udGroupBox0.Controls[index]);
                    else
                        paramOld.UnRegisterCallBacks((ListenerInterface)this.udGroupBox0.Controls[index]);
                }
                // The class name is kept from the existing McFieldProp; only the field name
                // changes.
                BaseConfigParam paramNew = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(field.sAppClassName, newFieldName);
                if (paramNew != null)
                {
                    if (attrType == "DefaultValue")
                        paramNew.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0.Controls[index]);
                    else if (attrType == "Range")
                        paramNew.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0.Controls[index]);
                    else if (attrType == "Min")
                        paramNew.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0.Controls[index]);
                    else if (attrType == "Max")
                        paramNew.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0.Controls[index]);
                    else
                    {
                        // Only plain value registration redraws the side image; Default, Range,
                        // Min and Max rebinds leave it unchanged.
                        paramNew.RegisterCallBacks((ListenerInterface)this.udGroupBox0.Controls[index]);
                        DrawImageInScreen(paramNew);
                    }
                }
                // The field name is updated even when one or both lookups returned null, so later
                // lookups use the new name.
                field.sAppClassFieldName = newFieldName;
            }
        }
        
        /// <summary>
        /// Starts the screen. The window parent must be set first, because setComponentProp and
        /// every later lookup call getWindowParent. path must be set before setComponentProp loads
        /// bitmaps from it. The binding must exist before DetectInvalidParams, UpdateForUserLevel
        /// and SetInitialFocus read vFieldProp.
        /// </summary>
        public override void Init(McIntParent Parent, String ScreenTitle)
        {
            setWindowParent(Parent);
            _ScreenTitle = ScreenTitle;
            // All colours come from the OEM customisation object of the parent's global data.
            this.verticalPanel.BackColor = Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterScreenSeparatorColor;
            this.BackColor = Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterAreaColor;
            this.ForeColor = Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.TextColor;
            imagePanel.BackColor = Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.BitmapPanelColor;
            this.parameterPanel.BackColor = Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterAreaColor;
            // For example, an installed path of "C:/X" gives "C:/X/Images/".
            path = getWindowParent().DTMInstalledPath;
            path += "/Images/";
            parameterImage.BorderStyle = BorderStyle.None;
            parameterImage.SizeMode=PictureBoxSizeMode.CenterImage;
            // The editor is initialised with the window parent before setComponentProp sets its
            // window and panel parent and binds it.
            udGroupBox0_wca_SnapshotActivation.Init(Parent);
            setComponentProp();
            addValidListeners();
            // The group button list receives an empty value list.
            ArrayList vValidValues = new ArrayList();
            VertGroupButtonList.Init(Parent, vValidValues);
            VertGroupButtonList.setButPanelParent(this);
            // Reports the initial invalid state to the panel parent, which is done only in
            // wizard-child mode.
            DetectInvalidParams();
            UpdateForUserLevel();
            // Draws the side image for the bound parameter so the image area is not blank on first
            // display.
            SetInitialFocus();
            // Requires a WizardComputations object stored under this key; Init and UnInit both
            // register this screen with it.
            WizardComputations wcObj = (WizardComputations)Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
            wcObj.Init(this);
        }
        /// <summary>
        /// Detaches this screen from WizardComputations. It does nothing if no window parent was
        /// ever set.
        /// </summary>
        public override void UnInit()
        {
            com.obdavio.dtmgen.csguilib.McIntParent mItem = getWindowParent();
            if (mItem != null)
            {
                WizardComputations wcObj = (WizardComputations)mItem.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
                wcObj.UnInit(this);
            }
        }
        /// <summary>
        /// Reports to panelParent whether the bound parameter currently holds a bad value. Only
        /// range and list parameters whose ValueType is Invalid or OutOfRange count as bad. A
        /// missing field, a missing parameter or any other parameter type reports false.
        /// </summary>
        public void DetectInvalidParams()
        {
            if(_IsWizardChild)
            {
                McFieldProp fieldProp = null;
                int index = -1;

                index = udGroupBox0_wca_SnapshotActivation.getIndex();
                // A negative or too-large index, such as before setApp has run, leaves fieldProp
                // null and leads to a report of false.
                if (index >= 0 && index < vFieldProp.Count)
                {
                    fieldProp = (McFieldProp)vFieldProp[index];
                }

                if (fieldProp != null)
                {
                    BaseConfigParam param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
                    if (param != null)
                    {
                        // Each matching case returns early, so true and false are never both sent
                        // in one call.
                        if(param.GetParamType()==BaseVar.ParamType.RangeConfigParam)
                        {
                            if(((RangeConfigParam)param).ValueType==BaseConfigParam.eValueType.Invalid ||((RangeConfigParam)param).ValueType==BaseConfigParam.eValueType.OutOfRange )
                            {
                                if(panelParent!=null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                        if(param.GetParamType()==BaseVar.ParamType.ListConfigParam )
                        {
                            if(((ListConfigParam)param).ValueType==BaseConfigParam.eValueType.Invalid ||((ListConfigParam)param).ValueType==BaseConfigParam.eValueType.OutOfRange )
                            {
                                if(panelParent!=null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                    }
                }
                // Reached when nothing invalid was found, including when the lookup failed.
                if(panelParent!=null)
                    panelParent.HandleInvalidValue(false);
            }
        }
        public override void  setVisualProp()
        {
        }


        /// <summary>
        /// Binds the editor to its parameter. Parallel arrays describe each setting by position
        /// count: the settable type, special type, mandatory, listener, active and enable flags,
        /// and the access table. With only entry 0, whose special type is empty, the final
        /// plain-value branch runs. That branch resolves the settable type, looks up the parameter
        /// (under the "_Setup" class name in wizard-child mode), stores the setApp index on the
        /// editor and registers it for value callbacks.
        /// </summary>
        public void setComponentProp()
        {
            // Each of the four bitmap files must exist under path; the Bitmap constructor throws
            // when a file cannot be opened.
            Bitmap RangeImage = new Bitmap(path + @"default_value.bmp");
            Bitmap DefaultImage = new Bitmap(path + @"range.bmp");
            Bitmap MinImage = new Bitmap(path + @"from_13px.bmp");
            Bitmap MaxImage = new Bitmap(path + @"to_13px.bmp");
            // Parameter reference in the form "class::field", which Constants.resolve turns into
            // the class and field names used for the lookup.
            string[] vSettableType = new string[] {
				"ConfigData::SP_Snapshot_1stm"
            };
            string[] vSpecialType = new string[] {
				""
            };
            // Entry 0 marks the setting as optional, listening, active and enabled; vEnable[0]
            // being true is why the editor ends up not read-only.
            bool[] vMandatory = new bool[] {false};
            bool[] vListenerStatus = new bool[] {true};
            bool[] vActive = new bool[] {true};
            bool[] vEnable = new bool[] {true};
            // The access table passed to setApp as one string of name::flag pairs separated by
            // semicolons.
            string[] vFCTable = new string[] {"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"};
            int count = 0;
            string[] resolved = null;
            // The parent links must be set before setApp and the listener registration, which work
            // through the editor.
            udGroupBox0_wca_SnapshotActivation.setWindowParent(this.getWindowParent());
            udGroupBox0_wca_SnapshotActivation.setPanelParent(this);
            // Replaces the string ID set in gmodInit with its translated text.
            udGroupBox0_st_wca_SnapshotActivation.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_SnapshotActivation.StringId);
            BaseConfigParam dummy = null;
            // The special branches add a small marker icon beside the editor and bind it to one
            // attribute of a parameter. They read resolved, which is still null at this point, so
            // those branches skip the binding and only add the icon and set the font.
            if (vSpecialType[count] == "DefaultValue")
            {
                PictureBox pic = new PictureBox();
                // Default and Range markers sit at x = 4; Min and Max markers sit at x = 19.
                pic.SetBounds(4, udGroupBox0_wca_SnapshotActivation.Top, 15, 15);
                udGroupBox0.Controls.Add(pic);
                pic.Image = RangeImage;
                if (resolved != null)
                {
                    if(_IsWizardChild)
                    {
                        // In wizard-child mode, the parameter is looked up under the class name
                        // with "_Setup" appended, and the field name is kept.
                        string awParentName=resolved[0] + "_Setup";
                        dummy = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(awParentName, resolved[1]);
                        if (dummy != null)
                        {
                            // setApp registers the field in vFieldProp with its flags and the
                            // window's current mode; the index it returns links the editor to that
                            // entry.
                            udGroupBox0_wca_SnapshotActivation.setIndex(setApp(awParentName, resolved[1], vMandatory[count], vListenerStatus[count], vActive[count], vEnable[count], vFCTable[count],((gu_window)getWindowParent()).nCurrMode, dummy));
                            dummy.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
                        }
                    }
                    else
                    {
                        dummy = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0], resolved[1]);
                        if (dummy != null)
                        {
                            udGroupBox0_wca_SnapshotActivation.setIndex(setApp(resolved[0], resolved[1], vMandatory[count], vListenerStatus[count], vActive[count], vEnable[count], vFCTable[count],((gu_window)getWindowParent()).nCurrMode, dummy));
                            dummy.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
                        }
                    }
                }
                // Attribute rows use 10-point regular text; the main value row uses 13-point bold.
                udGroupBox0_st_wca_SnapshotActivation.Font = new System.Drawing.Font("Arial", 10F, FontStyle.Regular);
            }
            else if (vSpecialType[count] == "Range")
            {
                PictureBox pic = new PictureBox();
                pic.SetBounds(4, udGroupBox0_wca_SnapshotActivation.Top, 15, 15);
                udGroupBox0.Controls.Add(pic);
                pic.Image = DefaultImage;
                if (resolved != null)
                {
                    if(_IsWizardChild)
                    {
                        string awParentName=resolved[0] + "_Setup";
                        dummy = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(awParentName, resolved[1]);
                        if (dummy != null)
                        {
                            udGroupBox0_wca_SnapshotActivation.setIndex(setApp(awParentName, resolved[1], vMandatory[count], vListenerStatus[count], vActive[count], vEnable[count], vFCTable[count],((gu_window)getWindowParent()).nCurrMode, dummy));
                            dummy.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
                        }
                    }
                    else
                    {
                        dummy = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0], resolved[1]);
                        if (dummy != null)
                        {
                            udGroupBox0_wca_SnapshotActivation.setIndex(setApp(resolved[0], resolved[1], vMandatory[count], vListenerStatus[count], vActive[count], vEnable[count], vFCTable[count],((gu_window)getWindowParent()).nCurrMode, dummy));
                            dummy.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
                        }
                    }
                }
                udGroupBox0_st_wca_SnapshotActivation.Font = new System.Drawing.Font("Arial", 10F, FontStyle.Regular);
            }
            else if (vSpecialType[count] == "Min")
            {

                PictureBox pic = new PictureBox();
                // Min and Max icons are indented further than Default and Range.
                pic.SetBounds(19, udGroupBox0_wca_SnapshotActivation.Top, 15, 15);
                udGroupBox0.Controls.Add(pic);
                pic.Image = MinImage;
                if (resolved != null)
                {
                    if(_IsWizardChild)
                    {
                        string awParentName=resolved[0] + "_Setup";
                        dummy = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(awParentName, resolved[1]);
                        if (dummy != null)
                        {
                            udGroupBox0_wca_SnapshotActivation.setIndex(setApp(awParentName, resolved[1], vMandatory[count], vListenerStatus[count], vActive[count], vEnable[count], vFCTable[count],((gu_window)getWindowParent()).nCurrMode, dummy));
                            dummy.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
                        }
                    }
                    else
                    {
                        dummy = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0], resolved[1]);
                        if (dummy != null)
                        {
                            udGroupBox0_wca_SnapshotActivation.setIndex(setApp(resolved[0], resolved[1], vMandatory[count], vListenerStatus[count], vActive[count], vEnable[count], vFCTable[count],((gu_window)getWindowParent()).nCurrMode, dummy));
                            dummy.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
                        }
                    }
                }
                udGroupBox0_st_wca_SnapshotActivation.Font = new System.Drawing.Font("Arial", 10F, FontStyle.Regular);
            }
            else if (vSpecialType[count] == "Max")
            {
                PictureBox pic = new PictureBox();
                pic.SetBounds(19, udGroupBox0_wca_SnapshotActivation.Top, 15, 15);
                udGroupBox0.Controls.Add(pic);
                pic.Image = MaxImage;
                if (resolved != null)
                {
                    if(_IsWizardChild)
                    {
                        string awParentName = resolved[0] + "_Setup";
                        dummy = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(awParentName, resolved[1]);
                        if (dummy != null)
                        {
                            udGroupBox0_wca_SnapshotActivation.setIndex(setApp(awParentName, resolved[1], vMandatory[count], vListenerStatus[count], vActive[count], vEnable[count], vFCTable[count],((gu_window)getWindowParent()).nCurrMode, dummy));
                            dummy.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
                        }
                    }
                    else
                    {
                        dummy = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0], resolved[1]);
                        if (dummy != null)
                        {
                            udGroupBox0_wca_SnapshotActivation.setIndex(setApp(resolved[0], resolved[1], vMandatory[count], vListenerStatus[count], vActive[count], vEnable[count], vFCTable[count],((gu_window)getWindowParent()).nCurrMode, dummy));
                            dummy.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
                        }
                    }
                }
                udGroupBox0_st_wca_SnapshotActivation.Font = new System.Drawing.Font("Arial", 10F, FontStyle.Regular);
            }
            else
            {
                // For the listed editor kinds, the help keyword is set to the translated screen
                // title.
                if (udGroupBox0_wca_SnapshotActivation.thisType == "DTMTallSle" || udGroupBox0_wca_SnapshotActivation.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_SnapshotActivation.thisType == "DTMCombo" || udGroupBox0_wca_SnapshotActivation.thisType == "DTMComboLong" || udGroupBox0_wca_SnapshotActivation.thisType == "DTMSle" || udGroupBox0_wca_SnapshotActivation.thisType == "DTMComboWithUnit" || udGroupBox0_wca_SnapshotActivation.thisType == "DTMSle_Density" || udGroupBox0_wca_SnapshotActivation.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_SnapshotActivation.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_SnapshotActivation.thisType == "DTMTallCombo" || udGroupBox0_wca_SnapshotActivation.thisType == "DTMTallSle_LongUnit")
                {
        
                    getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                }
                // The resolved array must have at least two entries, because both are read before
                // any null check.
                resolved = Constants.resolve(vSettableType[count]);
                // Binding goes ahead only when both the class name and the field name are
                // non-empty; otherwise the special-type text, if any, is shown as a fixed value.
                if (resolved[0] != "" && resolved[0] != null && resolved[0] != String.Empty && resolved[1] != "" && resolved[1] != null && resolved[1] != String.Empty)
                {
                    if(_IsWizardChild)
                    {
                        // The "_Setup" name is also stored on the editor as its AppClassName, so
                        // the editor and vFieldProp refer to the same class.
                        string awParentName=resolved[0] + "_Setup";
                        dummy = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(awParentName, resolved[1]);
                        // AppClassName and AppFieldName are set even when the lookup fails; only
                        // the setApp index and the callbacks depend on finding the parameter.
                        udGroupBox0_wca_SnapshotActivation.AppClassName=awParentName;
                        udGroupBox0_wca_SnapshotActivation.AppFieldName=resolved[1];
                        if (dummy != null)
                        {
                            udGroupBox0_wca_SnapshotActivation.setIndex(setApp(awParentName, resolved[1], vMandatory[count], vListenerStatus[count], vActive[count], vEnable[count], vFCTable[count],((gu_window)getWindowParent()).nCurrMode, dummy));
                            dummy.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
                        }
                    }
                    else
                    {
                        dummy = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0], resolved[1]);
                        udGroupBox0_wca_SnapshotActivation.AppClassName=resolved[0];
                        udGroupBox0_wca_SnapshotActivation.AppFieldName=resolved[1];
                        if (dummy != null)
                        {
                            udGroupBox0_wca_SnapshotActivation.setIndex(setApp(resolved[0], resolved[1], vMandatory[count], vListenerStatus[count], vActive[count], vEnable[count], vFCTable[count],((gu_window)getWindowParent()).nCurrMode, dummy));
                            dummy.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
                        }
                    }
                    // The main value row gets the larger, bold caption.
                    udGroupBox0_st_wca_SnapshotActivation.Font = new System.Drawing.Font("Arial", 13F, FontStyle.Bold);
                    // Looks ahead to the next row: if it is a Min row, the editor is shortened to
                    // 22 pixels, or 39 for tall kinds. With one entry, 0 < 0 is false, so the
                    // height stays unchanged.
                    if (count < vSpecialType.Length - 1)
                    {
                        if (vSpecialType[count + 1] == "Min")
                        {
                            if (udGroupBox0_wca_SnapshotActivation.thisType == "DTMTallSle" || udGroupBox0_wca_SnapshotActivation.thisType == "DTMSle_LongUnit")
                            {
                                udGroupBox0_wca_SnapshotActivation.Height = 39;
                            }
                            else
                            {
                                udGroupBox0_wca_SnapshotActivation.Height = 22;
                            }
                        }
                    }
                }
                else
                {
                    // With no parameter to bind, a non-empty special type is shown as the control
                    // value; for entry 0 it is empty, so nothing is shown.
                    if (vSpecialType[count] != "" && vSpecialType[count] != String.Empty && vSpecialType[count] != null)
                    {
                        udGroupBox0_wca_SnapshotActivation.SetControlValue(null, vSpecialType[count]);
                    }
                }
            }
            // Mandatory captions get a trailing asterisk; with vMandatory[0] false, the caption is
            // left as it is.
            if (vMandatory[count] == true)
            {
                String tempReq = udGroupBox0_st_wca_SnapshotActivation.Text;
                String tempReqMand = tempReq + "*";
                udGroupBox0_st_wca_SnapshotActivation.Text = tempReqMand;
            }
            // Tooltips come only from a parameter that was found; otherwise the editor keeps its
            // earlier tips.
            if (dummy != null)
            {
                udGroupBox0_wca_SnapshotActivation.SetLongToolTipText(dummy.LongTip);
                udGroupBox0_wca_SnapshotActivation.SetShortTipText(dummy.ShortTip);
            }
            udGroupBox0_wca_SnapshotActivation.setWindowParent(this.getWindowParent());
            // Read-only is the inverse of the enable flag; UpdateForUserLevel can later override
            // it.
            udGroupBox0_wca_SnapshotActivation.SetReadOnly(!vEnable[count]);
            count++; 
        }

    #region Other Functions

		/// <summary>
		/// Passes the invalid state up to panelParent, but only in wizard-child mode and only when
		/// a panel parent is set.
		/// </summary>
		public override void HandleInvalidValue(bool IsInvalid)
		{
			if(_IsWizardChild)
				if(panelParent!=null)
				panelParent.HandleInvalidValue(IsInvalid);
		}	

	public void Clear()
		{
	
		}
        public override void paint()
        {
        }
        /// <summary>
        /// When the editor gains focus, shows the image of its parameter. The editor's index must
        /// be a valid vFieldProp position, because it is used without a range check.
        /// </summary>
        public override void processFocusGained(object sender, EventArgs e)
        {
            if (sender.Equals(udGroupBox0_wca_SnapshotActivation))
            {
                // Events from other senders are ignored.
                McFieldProp fieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_SnapshotActivation.getIndex()];
                if (fieldProp != null)
                {
                    BaseConfigParam param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
                    if (param != null)
                    {
                        DrawImageInScreen(param);

                    }
                }
            }
        }

        /// <summary>
        /// When the editor loses focus, calls setToAttr on it, then redraws the side image, but
        /// only for list parameters.
        /// </summary>
        public override void processFocusLost(object sender, System.EventArgs e)
        {
            if (sender == null) return;
            if (sender.Equals(udGroupBox0_wca_SnapshotActivation))
            {
                // Runs before the lookup, so the image is drawn after setToAttr has been applied.
                udGroupBox0_wca_SnapshotActivation.setToAttr();
                McFieldProp fieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_SnapshotActivation.getIndex()];
                if (fieldProp != null)
                {
                    BaseConfigParam param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
                    // Range and other parameter types keep the image drawn when focus was gained.
                    if (param != null && param.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
                    {
                        DrawImageInScreen(param);
                    }
                }
            }
        }

        /// <summary>
        /// Check status lives in the window parent; both accessors delegate to it.
        /// </summary>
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
        /// Returns a new empty array for any button name.
        /// </summary>
        private string[] getChild(string ButtonName)
        {
            string[] mychildren = new string[0];
            return mychildren;
        }

        public gu_vertGroupButtonList getGroupButton()
        {
            return VertGroupButtonList;
        }

		/// <summary>
		/// Disables this screen and switches its group buttons to view-only.
		/// </summary>
		public void makeAllViewOnly()
			{
			setEnable(false);
			VertGroupButtonList.makeAllViewOnly();
			}

        /// <summary>
        /// Acts only while bItemCheckStatus is true. It stores the sender in btnObj and then runs
        /// procBut on a new thread, so that work runs off the UI thread and any control access from
        /// it would need marshalling to the UI thread.
        /// </summary>
        public override void processButtonClick(object sender)
        {

            if (bItemCheckStatus == true)
            {
                btnObj = sender;
                Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(procBut));
                thread.Start();

            }

        }
		
        public void procBut()
        {

        }

        /// <summary>
        /// Receives the panel that DetectInvalidParams and HandleInvalidValue report to.
        /// </summary>
        public override void setPanelParent(gu_JPanel parent)
        {
            panelParent = parent;
        }

        /// <summary>
        /// Rebinds and relabels the editor after display text or bindings change. It first
        /// unregisters the current listener and then registers again on the resolved parameter,
        /// which may use a different class name if the wizard-child flag has changed. Unlike
        /// setComponentProp, it does not call setApp, so the vFieldProp index, icons, fonts and
        /// read-only flag stay as they were. It does nothing when no window parent is set.
        /// </summary>
        public override void UpdateDisplayText()
        {
            if (getWindowParent() != null)
            {
                // Must come before re-registration so the editor is not attached twice to the same
                // parameter.
                UnRegisterCallBacks();

                int count = 0;
                String[] vSettableType = new string[] {
				"ConfigData::SP_Snapshot_1stm"
                };
                String[] vSpecialType = new string[] {
				""
                };
                String[] resolved = null;
                count = 0;
                BaseConfigParam dummy = null;
                // Reloads the caption from its string ID, which also removes any asterisk added
                // earlier.
                udGroupBox0_st_wca_SnapshotActivation.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_SnapshotActivation.StringId);
                if (vSpecialType[count] == "DefaultValue")
                {
                    if (resolved != null)
                    {
                        if(_IsWizardChild)
                        {
                            string awParentName=resolved[0] + "_Setup";
                            dummy = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(awParentName, resolved[1]);
                            if (dummy != null)
                            {
                                dummy.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
                            }
                        }
                        else
                        {
                            dummy = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0], resolved[1]);
                            if (dummy != null)
                            {
                                dummy.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
                            }
                        }
                    }
                }
                else if (vSpecialType[count] == "Range")
                {
                    if (resolved != null)
                    {
                        if(_IsWizardChild)
                        {
                            string awParentName = resolved[0] + "_Setup";
                            dummy = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(awParentName, resolved[1]);
                            if (dummy != null)
                            {
                                dummy.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
                            }
                        }
                        else
                        {
                            dummy = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0], resolved[1]);
                            if (dummy != null)
                            {
                                dummy.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
                            }
                        }
                    }
                }
                else if (vSpecialType[count] == "Min")
                {
                    if (resolved != null)
                    {
                        if(_IsWizardChild)
                        {
                            string awParentName = resolved[0] + "_Setup";
                            dummy = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(awParentName, resolved[1]);
                            if (dummy != null)
                            {
                                dummy.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
                            }
                        }
                        else
                        {
                            dummy = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0], resolved[1]);
                            if (dummy != null)
                            {
                                dummy.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
                            }
                        }
                    }
                }
                else if (vSpecialType[count] == "Max")
                {
                    if (resolved != null)
                    {
                        if(_IsWizardChild)
                        {
                            string awParentName = resolved[0] + "_Setup";
                            dummy = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(awParentName, resolved[1]);
                            if (dummy != null)
                            {
                                dummy.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
                            }
                        }
                        else
                        {
                            dummy = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0], resolved[1]);
                            if (dummy != null)
                            {
                                dummy.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
                            }
                        }
                    }
                }
                else
                {
                    if (udGroupBox0_wca_SnapshotActivation.thisType == "DTMTallSle" || udGroupBox0_wca_SnapshotActivation.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_SnapshotActivation.thisType == "DTMCombo" || udGroupBox0_wca_SnapshotActivation.thisType == "DTMComboLong" || udGroupBox0_wca_SnapshotActivation.thisType == "DTMSle" || udGroupBox0_wca_SnapshotActivation.thisType == "DTMComboWithUnit" || udGroupBox0_wca_SnapshotActivation.thisType == "DTMSle_Density" || udGroupBox0_wca_SnapshotActivation.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_SnapshotActivation.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_SnapshotActivation.thisType == "DTMTallCombo" || udGroupBox0_wca_SnapshotActivation.thisType == "DTMTallSle_LongUnit")
                    {
                        getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                    }
                    // Same resolution and "_Setup" rule as setComponentProp, so both methods bind
                    // to the same parameter for the same flag.
                    resolved = Constants.resolve(vSettableType[count]);
                    if (resolved[0] != "" && resolved[0] != null && resolved[0] != String.Empty && resolved[1] != "" && resolved[1] != null && resolved[1] != String.Empty)
                    {
                        if(_IsWizardChild)
                        {
                            string awParentName=resolved[0] + "_Setup";
                            dummy = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(awParentName, resolved[1]);
                            udGroupBox0_wca_SnapshotActivation.AppClassName=awParentName;
                            udGroupBox0_wca_SnapshotActivation.AppFieldName=resolved[1];
                            if (dummy != null)
                            {
                                dummy.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
                            }
                        }
                        else
                        {
                            dummy = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0], resolved[1]);
                            udGroupBox0_wca_SnapshotActivation.AppClassName=resolved[0];
                            udGroupBox0_wca_SnapshotActivation.AppFieldName=resolved[1];
                            if (dummy != null)
                            {
                                dummy.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
                            }
                        }
                    }
                    else
                    {
                        if (vSpecialType[count] != "" && vSpecialType[count] != String.Empty && vSpecialType[count] != null)
                        {
                            udGroupBox0_wca_SnapshotActivation.SetControlValue(null, vSpecialType[count]);
                        }
                    }
                }
                // Refreshes the tooltips when a parameter was found.
                if (dummy != null)
                {
                    udGroupBox0_wca_SnapshotActivation.SetLongToolTipText(dummy.LongTip);
                    udGroupBox0_wca_SnapshotActivation.SetShortTipText(dummy.ShortTip);
                }
                count++; 
            }
            // Runs even without a window parent; it reads getWindowParent only after finding a
            // valid vFieldProp entry.
            UpdateForUserLevel();
        }


        /// <summary>
        /// Detaches the editor from the parameter named by its vFieldProp entry. The callback
        /// family is chosen by the special type in the same way as in UpdateFieldCallBacks; with
        /// the empty entry, the plain value callbacks are removed. It does nothing if the index is
        /// out of range or the parameter is not found.
        /// </summary>
        public override void UnRegisterCallBacks()
        {
            McFieldProp fieldProp = null;
            String[] vSpecialType = new string[] { "" };
            int index = -1;
            int count = 0;

            // The index is checked against vFieldProp.Count, so this is safe to call before setApp
            // has run.
            index = udGroupBox0_wca_SnapshotActivation.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
            {
                fieldProp = (McFieldProp)vFieldProp[index];
            }

            if (fieldProp != null)
            {
                BaseConfigParam param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
                if (param != null)
                {
                    if (vSpecialType[count] == "DefaultValue")
                        param.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
                    else if (vSpecialType[count] == "Range")
                        param.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
                    else if (vSpecialType[count] == "Min")
                        param.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
                    else if (vSpecialType[count] == "Max")
                        param.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
                    else
                        param.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_SnapshotActivation);
                }
            }
            count++;
        }


        /// <summary>
        /// Sets the editor's editability for the current user level. An inaccessible parameter on
        /// an enabled field becomes read-only and is shown as Locked. A disabled field becomes
        /// read-only, and its value type is left unchanged. Otherwise the editor is writable,
        /// editable only if the parameter is enabled, and shows the parameter's own value type.
        /// </summary>
        public override void UpdateForUserLevel()
        {
            McFieldProp fieldProp = null;
            int index = -1;

            index = udGroupBox0_wca_SnapshotActivation.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
            {
                fieldProp = (McFieldProp)vFieldProp[index];
            }

            if (fieldProp != null)
            {
                BaseConfigParam param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
                if (param != null)
                {
                    // The accessibility check comes first, so an inaccessible parameter shows
                    // Locked even though its own ValueType may be something else.
                    if (param.IsAccessible == false && fieldProp.bEnabled)
                    {
                        udGroupBox0_wca_SnapshotActivation.SetReadOnly(true);
                        udGroupBox0_wca_SnapshotActivation.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (fieldProp.bEnabled == false)
                    {
                        udGroupBox0_wca_SnapshotActivation.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_SnapshotActivation.SetReadOnly(false);
                        // A parameter that is not enabled is marked not editable while read-only
                        // stays false.
                        if (param.IsEnabled == false)
                        {
                            udGroupBox0_wca_SnapshotActivation.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_SnapshotActivation.SetEditable(true);
                        }
                        udGroupBox0_wca_SnapshotActivation.SetValueType(param.ValueType);
                    }
                }
            }
        }

        /// <summary>
        /// Draws the image for the bound parameter once. No keyboard focus is set here, and
        /// screenPainted is local, so it is false on every call.
        /// </summary>
        private void SetInitialFocus()
        {
            bool screenPainted = false;
            McFieldProp fieldProp = null;
            int index = -1;

            index = udGroupBox0_wca_SnapshotActivation.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
            {
                fieldProp = (McFieldProp)vFieldProp[index];
            }

            BaseConfigParam param;
            if (fieldProp != null)
            {
                param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
                // When the parameter is not found, the image is left as it was.
                if (param != null && screenPainted == false)
                {
                    DrawImageInScreen(param);
                    screenPainted = true;
                }
            }
        }

        /// <summary>
        /// Builds the image for a parameter from the UserDTMConversion instance, using the image
        /// folder in path, and shows it in parameterImage.
        /// </summary>
        private void DrawImageInScreen(BaseVar Param)
        {
            Bitmap bitmapImage = null;
            // UserDTMConversion supplies its instance through GetUserDTMConversion instead of a
            // constructor.
            UserDTMConversion udtm = (UserDTMConversion )UserDTMConversion.GetUserDTMConversion();
            bitmapImage = udtm.DrawImageInScreen(Param, path);
            parameterImage.Image = bitmapImage;
        }
        /// <summary>
        /// Function called when some bug needs to be identified in the form
        /// </summary>
        public void DummyFunction()
        {
        }

        #endregion Other Functions
    }
}
