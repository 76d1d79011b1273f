/*
 * Builds and runs one wizard screen that asks whether the tank is empty, with a parameter area on
 * the left and an image strip on the right. The constructor lays out the controls, and Init must
 * then be called with the owning window. Init loads images, binds the question control to a
 * configuration parameter, registers value callbacks and applies access rules, and UnInit undoes
 * the wizard computations registration. The field binding is kept as an index into vFieldProp on
 * the question control, and every later lookup goes through that index. _IsWizardChild and
 * panelParent decide whether class names get the "_Setup" suffix and whether invalid-value state
 * is passed upward.
 */
using System;
using System.Collections;
using com.obdavio.dtmgen.csguilib;
using System.Drawing;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
    /// <summary>
    /// Summary description for ctrl_Snapshot_Wizard_Screen0.
    /// </summary>
    public class ctrl_Snapshot_Wizard_Screen0 : UdBase
    {
        /// <summary>
        /// Group box holding the question label, the Yes/No combo, the hidden question control and
        /// the info label; AddPanels places it inside parameterPanel.
        /// </summary>
        public gu_JPanel udGroupBox0;	
        public gu_text udGroupBox0_st_wca_IsTankEmpty;
        /// <summary>
        /// Question control that is bound to the configuration parameter and receives its
        /// callbacks, although it is kept hidden and disabled.
        /// </summary>
        public ctrl_Snapshot_Question_YesNo udGroupBox0_wca_IsTankEmpty;
        /// <summary>
        /// Visible Yes/No selector drawn at the same spot as the hidden question control; item 0 is
        /// the localized "No" and item 1 the localized "Yes".
        /// </summary>
        public System.Windows.Forms.ComboBox YesNo; 
        /// <summary>
        /// Picture area in the right-hand strip; DrawImageInScreen replaces its image whenever the
        /// bound parameter is shown or changed.
        /// </summary>
        public gu_ParameterImage parameterImage;
        public gu_vertGroupButtonList VertGroupButtonList;
        public System.Windows.Forms.Panel imagePanel;
        public System.Windows.Forms.Panel parameterPanel;
        public System.Windows.Forms.Panel verticalPanel;

        /// <summary>
        /// Holds the sender of the last accepted button click so that procBut, which runs on
        /// another thread, can reach it.
        /// </summary>
        private object btnObj;
        private System.Windows.Forms.Label label1;

        // Added for TDR DIFFERENCE DISPLAY

        private string path = string.Empty;  

        /// <summary>
        /// Enclosing panel, when there is one; checkMandatory asks it before the window, and
        /// invalid-value state is reported to it.
        /// </summary>
        public gu_JPanel panelParent = null;	
        /// <summary>
        /// Chooses between the "_Setup" and the plain parameter class during binding, and whether
        /// invalid-value state is forwarded; set it through SetIsWizardChild before Init, since
        /// setComponentProp reads it there.
        /// </summary>
        private bool _IsWizardChild = false;

        /// <summary>
        /// Only builds the controls; nothing is bound to a parameter until Init runs.
        /// </summary>
        public ctrl_Snapshot_Wizard_Screen0()                    // constructor 
        {
            gmodInit();                 
        }
        /// <summary>
        /// Creates every control, sets its first bounds and attaches it. AddPanels, called last,
        /// clears this control's children and rebuilds the layout with docking, so most of the
        /// bounds set here only act as starting sizes.
        /// </summary>
        private void gmodInit()
        {
            udGroupBox0	 =new gu_JPanel();	
            udGroupBox0.SetBounds(0, 0, 415, 300);
            udGroupBox0.setBorder("MT_Snapshot_Quick_Setup");      
            Controls.Add(udGroupBox0);

            udGroupBox0_st_wca_IsTankEmpty =new gu_text();	
            udGroupBox0_st_wca_IsTankEmpty.SetBounds(16,21,161,16);
            udGroupBox0.Controls.Add(udGroupBox0_st_wca_IsTankEmpty);
            // Label text comes from the shared string table under a resource key, so it follows
            // the current language.
            udGroupBox0_st_wca_IsTankEmpty.Text=GlobalHashTable.GetString("Message_IsTankEmpty");
            
            // The question control and the combo get the same left and top (179, 21); only the
            // combo stays visible.
            udGroupBox0_wca_IsTankEmpty =new ctrl_Snapshot_Question_YesNo();	
            YesNo = new System.Windows.Forms.ComboBox();               
            YesNo.SetBounds(179, 21,80,39);
            udGroupBox0.Controls.Add(YesNo);
            string strNo = GlobalHashTable.GetString("Message_NO");
            string strYes = GlobalHashTable.GetString("Message_YES");
            // Order matters to anyone reading SelectedIndex: "No" goes in first, so it sits at
            // index 0, and "Yes" at index 1.
            YesNo.Items.AddRange(new object[] { 
                    strNo,
                    strYes});
            YesNo.Font = new System.Drawing.Font("Arial", 12F);
            YesNo.Enabled = true;
 
            // Hidden and disabled, but setComponentProp still binds it to the parameter, and the
            // focus, validity and access methods still work through it.
            udGroupBox0_wca_IsTankEmpty.Enabled = false;
            udGroupBox0_wca_IsTankEmpty.Visible = false;

            // Static information text placed below the question at (21, 150), sized 250 by 200,
            // inside the group box.
            label1 = new System.Windows.Forms.Label();
            // 
            // Snapshot_InitialQuestion
            // 
            label1.Location = new System.Drawing.Point(21, 150);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(250, 200);
            label1.TabIndex = 0;
            label1.Text = GlobalHashTable.GetString("P_Snapshot_InitialInfo");
            label1.Font = new Font("Arial",10F, FontStyle.Regular);
            udGroupBox0.Controls.Add(label1);
            

            
            // The hidden control is 180 wide and 39 high; setComponentProp later moves its left
            // edge to 185.
            udGroupBox0_wca_IsTankEmpty.SetBounds(179, 21, 180, 39);
            udGroupBox0_wca_IsTankEmpty.setDomain("d_String", 256);
            udGroupBox0.Controls.Add(udGroupBox0_wca_IsTankEmpty);

            // The image, the vertical separator and the two panels get bounds here that AddPanels
            // resets right away through Location, Size and Dock.
            parameterImage = new gu_ParameterImage();

            parameterImage.SetBounds(5, 82, 155, 280);            

            VertGroupButtonList = new gu_vertGroupButtonList();
            
            imagePanel = new System.Windows.Forms.Panel();

            imagePanel.SetBounds(420, 642, 160, 280);
            // This add is undone by Controls.Clear in AddPanels, which adds the two panels back in
            // its own order.
            this.Controls.Add(imagePanel);

            parameterPanel = new System.Windows.Forms.Panel();
            parameterPanel.SetBounds(5, 642, 415, 1);
            this.Controls.Add(parameterPanel);

            verticalPanel = new System.Windows.Forms.Panel();

            verticalPanel.SetBounds(0, 362, 5, 280);

            // Overall size 586 by 923, which AddPanels reads through this.Height when it sizes the
            // image strip and the separator.
            this.SetSize(586, 923);              
            AddPanels();
        }

        /// <summary>
        /// Puts the original bounds back on every control and gives the group box a different
        /// border text key and a shorter height of 82 instead of 300.
        /// </summary>
        public void defaultSettings()
        {
            udGroupBox0.SetBounds(0, 0, 415, 82);
            udGroupBox0.setBorder("Snapshot_IsTankEmpty");              
            // A WinForms control has a single parent, so after AddPanels this add moves
            // udGroupBox0 out of parameterPanel and onto this control.
            Controls.Add(udGroupBox0);


            udGroupBox0_st_wca_IsTankEmpty.SetBounds(16,21,161,16);
            
            udGroupBox0_wca_IsTankEmpty.SetBounds(179, 21, 180, 39);

            parameterImage.SetBounds(5, 82, 155, 280);            

            imagePanel.SetBounds(420, 642, 160, 280);

            parameterPanel.SetBounds(5, 642, 415, 1);

            verticalPanel.SetBounds(0, 362, 5, 280);
            this.SetSize(586, 923);              
        }

        /// <summary>
        /// Builds the two-column layout: parameterPanel holds the group box, and imagePanel holds
        /// the separator and the parameter image.
        /// </summary>
        public void AddPanels()
        {
            // Clearing first drops the group box and any earlier panels from this control, so
            // calling the method again does not stack duplicate children.
            this.Controls.Clear();
            this.Controls.Add(imagePanel);
            this.Controls.Add(parameterPanel);
            parameterPanel.Location = new Point(2, 0);
            // Height comes from the group box as it is at this moment, 300 when reached from
            // gmodInit, and Dock Fill below then overrides it.
            parameterPanel.Size = new Size(415, udGroupBox0.Height);

            imagePanel.Location = new Point(420, 0);
            imagePanel.Size = new Size(160, this.Height);

            parameterImage.Location = new Point(5, 0);
            parameterImage.Size = new Size(155, 280);

            verticalPanel.Location = new Point(0, 0);
            verticalPanel.Size = new Size(5, this.Height);

            imagePanel.Controls.Add(verticalPanel);
            imagePanel.Controls.Add(parameterImage);

            // The group box stays inside the scrollable panel, so its 415 by 300 area scrolls when
            // the screen is smaller.
            parameterPanel.Controls.Add(udGroupBox0);
                        
            // Fill takes the space that the right-docked 160-wide image strip leaves over, and the
            // 5-wide separator docks to the left edge of that strip.
            parameterPanel.Dock = DockStyle.Fill;
            imagePanel.Dock = DockStyle.Right;
            verticalPanel.Dock = DockStyle.Left;

            // Scroll bars appear when the group box is bigger than the area that is visible.
            parameterPanel.AutoScroll = true;           
        }

        /// <summary>
        /// Sets the flag and passes it down to the question control; call it before Init, because
        /// binding reads the flag.
        /// </summary>
        public void SetIsWizardChild(bool wizardChild)
        {
            this._IsWizardChild = wizardChild;

            udGroupBox0_wca_IsTankEmpty.SetIsWizardChild(wizardChild);
        }
        /// <summary>
        /// Mandatory checking is passed on: the panel parent is asked when there is one, otherwise
        /// the window parent, and its answer is returned unchanged.
        /// </summary>
        public override bool checkMandatory()
        {
            bool ret;                
            if (this.getPanelParent() != null )
            {
                ret = this.getPanelParent().checkMandatory();
            }
            else
            {
                ret = this.getWindowParent().checkMandatory();
            }
            return ret;
        }
        /// <summary>
        /// Enables the vertical button list and always reports that the mandatory fields are
        /// filled.
        /// </summary>
        public bool isMandFilled()
        {
            VertGroupButtonList.setButtonState(true);			

            return true;
        }
        /// <summary>
        /// Moves one control's callback registration from its current field to newFieldName,
        /// keeping the same class and callback family. For example, with attrType "Min" the control
        /// is removed from the old parameter's min listeners and added to the new parameter's.
        /// index is a position in udGroupBox0.Controls, and that control must implement both
        /// McIntComponent and ListenerInterface, or the casts fail.
        /// </summary>
        public override void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
        {
            // Two-step lookup: the control's own stored index selects its McFieldProp in
            // vFieldProp, and that index must lie in range.
            McFieldProp Fp = (McFieldProp)vFieldProp[((McIntComponent)udGroupBox0.Controls[index]).getIndex()];
            if (Fp != null)
            {	
                // The old registration is found through the field name that is still stored in Fp,
                // so this must happen before sAppClassFieldName is overwritten below.
                BaseConfigParam o = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(Fp.sAppClassName, Fp.sAppClassFieldName);
                if (o != null)
                {
                    if (attrType == "DefaultValue")
                        o.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
                    else if (attrType == "Range")
                        o.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
                    else if (attrType == "Min")
                        o.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
                    else if (attrType == "Max")
                        o.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
                    else
                        o.UnRegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
                }

                // Same class name, new field name; if that parameter does not exist, the control
                // ends up registered nowhere, but the stored name still changes.
                BaseConfigParam o1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(Fp.sAppClassName, newFieldName);
                if (o1 != null)
                {
                    if (attrType == "DefaultValue")
                        o1.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
                    else if (attrType == "Range")
                        o1.RegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
                    else if (attrType == "Min")
                        o1.RegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
                    else if (attrType == "Max")
                        o1.RegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
                    else
                        o1.RegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
                }
                // Stored last, so that later unregistration through Fp finds the new parameter.
                Fp.sAppClassFieldName = newFieldName;
            }
        }
        /// <summary>
        /// Order matters. The window parent is stored first because nearly every later step reads
        /// it; path must be built before setComponentProp loads bitmaps from it; setComponentProp
        /// sets the field index that DetectInvalidParams, UpdateForUserLevel and SetInitialFocus
        /// read. Parent must be a gu_window, or the casts below fail.
        /// </summary>
        public override void Init(McIntParent Parent, String ScreenTitle)
        {
            this.setWindowParent(Parent);
            _ScreenTitle = ScreenTitle;
       
            // Colors come from the customization object reached through the main object, so this
            // screen follows the same color scheme as other screens.
            this.verticalPanel.BackColor = ((gu_window)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterScreenSeparatorColor;
            this.BackColor = ((gu_window)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterAreaColor;
            this.ForeColor = ((gu_window)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj.TextColor;
            imagePanel.BackColor = ((gu_window)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj.BitmapPanelColor;
            parameterPanel.BackColor = ((gu_window)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterAreaColor;

            // Image folder is built as the installed path plus "/Images/", for example
            // "<installed>/Images/"; setComponentProp and DrawImageInScreen both read it.
            path = ((gu_window)this.getWindowParent()).DTMInstalledPath;
            path = path + "/Images/";

            parameterImage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            parameterImage.SizeMode = PictureBoxSizeMode.CenterImage;
                                            
            udGroupBox0_wca_IsTankEmpty.Init(Parent);
            // Binds the question control to its parameter and registers callbacks; it also reads
            // _IsWizardChild, which must already be set.
            setComponentProp();		
       
            this.setVisualProp();
            // These run after binding because each one finds the parameter through the field index
            // that setComponentProp stored.
            this.addValidListeners();		
            ArrayList children = new ArrayList();		

            // The button list starts with an empty child list.
            VertGroupButtonList.Init(Parent, children);
            VertGroupButtonList.setButPanelParent(this);
            this.DetectInvalidParams();
            this.UpdateForUserLevel();                      
            this.SetInitialFocus();   
            
            // Registers this screen with the shared "WizardComputations" application object;
            // UnInit calls the matching UnInit with the same screen.
            WizardComputations wizardComputations = (WizardComputations)Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
            wizardComputations.Init(this);
        }

        /// <summary>
        /// Only undoes the WizardComputations registration; callbacks registered on the parameter
        /// are removed through UnRegisterCallBacks.
        /// </summary>
        public override void UnInit()
        {

            McIntParent Parent = this.getWindowParent();
            // Without a window parent the application object can't be reached, so nothing is
            // undone.
            if (Parent != null)
            {
                WizardComputations wizardComputations = (WizardComputations)Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
                wizardComputations.UnInit(this);
            }
        }

        /// <summary>
        /// Only in wizard-child mode, reports to panelParent whether the bound parameter is in
        /// error. A range or list parameter whose ValueType is Invalid or OutOfRange reports true.
        /// Any other case reports false, including a missing field, a missing parameter or another
        /// parameter type.
        /// </summary>
        public void DetectInvalidParams()
        {
            if (_IsWizardChild)
            {
                {
                    McFieldProp field = null;
                    int index = -1;
                    index = udGroupBox0_wca_IsTankEmpty.getIndex();
                    // Bounds check on the stored index: an unbound control, for example index -1,
                    // leaves field null and leads to a report of false.
                    if (index >= 0 && index < vFieldProp.Count)
                        field = (McFieldProp)vFieldProp[index];

                    if (field != null)
                    {
                        BaseConfigParam Param =
                            (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(field.sAppClassName, field.sAppClassFieldName);
                        if (Param != null)
                        {
                            // Only the range and list parameter types are checked; other types
                            // skip straight to the false report.
                            if (Param.GetParamType() == BaseVar.ParamType.RangeConfigParam)
                            {
                                if (((RangeConfigParam)Param).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)Param).ValueType == BaseConfigParam.eValueType.OutOfRange)
                                {

                                    if (panelParent != null)
                                        panelParent.HandleInvalidValue(true);

                                    // Returning here keeps the later false report from overwriting
                                    // the true that was just sent.
                                    return;
                                }
                            }
                            else if (Param.GetParamType() == BaseVar.ParamType.ListConfigParam)
                            {
                                if (((ListConfigParam)Param).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)Param).ValueType == BaseConfigParam.eValueType.OutOfRange)
                                {

                                    if (panelParent != null)
                                        panelParent.HandleInvalidValue(true);

                                    return;
                                }
                            }
                        }
                    }
                }

                // Reached only when no error was found, so the parent is told the error state is
                // cleared.
                if (panelParent != null)
                    panelParent.HandleInvalidValue(false);				
            }       
        }

        /// <summary>
        /// Lets the window parent apply visibility to the question control and its label.
        /// </summary>
        public override void setVisualProp()
        {
            String[] visual = { "" };
            int i = 0;

            (this.getWindowParent()).setVisibility(this,udGroupBox0_wca_IsTankEmpty, udGroupBox0_st_wca_IsTankEmpty);
            // visual holds one empty entry, so the narrower label layout used for Min and Max
            // attributes is not applied.
            if (visual[i] == "Min" ||visual[i] == "Max" )
            {
                udGroupBox0_st_wca_IsTankEmpty.Left = 38;
                udGroupBox0_st_wca_IsTankEmpty.Width = 100;
            }
            i++;
        }
        /// <summary>
        /// Binds the question control to its one configured attribute. The type string picks the
        /// callback family: DefaultValue, Range, Min, Max, or the general family for anything else,
        /// including the empty entry used here. The attribute name is resolved to a class and
        /// field, the parameter is found, setApp records a field entry whose index is stored on the
        /// control, and then label layout, mandatory marker, tooltips and read-only state are
        /// applied.
        /// </summary>
        public void setComponentProp()
        {		
            Bitmap pngImageDefault;
            Bitmap pngImageRange;			
            Bitmap pngImageFrom;
            Bitmap pngImageTo;						
            // All four images load from path whichever branch is taken; the Bitmap constructor
            // throws if a file is missing or can't be read, which stops Init.
            pngImageDefault = new Bitmap(path + "default_value.bmp");
            pngImageRange = new Bitmap(path + "range.bmp");
            pngImageFrom = new Bitmap(path + "from_13px.bmp");		
            pngImageTo = new Bitmap(path + "to_13px.bmp");		

            int i = 0;
            // Parallel arrays with one entry each, all read at position i; a new attribute needs a
            // matching entry in every array here and in UpdateDisplayText.
            String[] attrArray = { "ConfigData::ProbeEndPulse" };
            String[] attrArrayType = { "" };
            bool[] bMandFlags = { false };
            bool[] bViewOnly = { true };
            bool[] bModify = { true };
            bool[] bAccClass = { true };
            String[] acc = { "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;" };
            i = 0;
            String[] sString = null;

            // Moves the hidden control to left 185 and gives it the same window parent and this
            // screen as its panel parent, so its events come back here.
            udGroupBox0_wca_IsTankEmpty.Left=185;
            udGroupBox0_wca_IsTankEmpty.setWindowParent(this.getWindowParent());

            udGroupBox0_wca_IsTankEmpty.setPanelParent(this);

            // Label text is reloaded by the label's own string id, replacing the text set in
            // gmodInit.
            udGroupBox0_st_wca_IsTankEmpty.Text=GlobalHashTable.GetString(udGroupBox0_st_wca_IsTankEmpty.StringId);
            BaseConfigParam Param =null;
            // The type string selects the branch; with the empty entry here, control reaches the
            // final else.
            if (attrArrayType[i] == "DefaultValue")
            {	
                PictureBox picBox=new PictureBox();
                picBox.SetBounds(4,udGroupBox0_wca_IsTankEmpty.Top,15,15);
                udGroupBox0.Controls.Add(picBox);
                picBox.Image=pngImageDefault;
                if (sString != null)
                {
                    if (_IsWizardChild)
                    {								
                        String AppClassName = sString[0] + "_Setup";
                        Param =
                            (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, sString[1]);
                        if (Param != null)
                        {
                            udGroupBox0_wca_IsTankEmpty.setIndex(setApp(AppClassName, sString[1], bMandFlags[i], bModify[i], bViewOnly[i], bAccClass[i], acc[i], ((gu_window)this.getWindowParent()).nCurrMode, Param));		
                            Param.RegisterCallBacksForDefault(udGroupBox0_wca_IsTankEmpty);
                        }
                    }
                    else
                    {							
                        Param =
                            (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sString[0], sString[1]);
                        if (Param != null)
                        {
                            udGroupBox0_wca_IsTankEmpty.setIndex(setApp(sString[0], sString[1], bMandFlags[i], bModify[i], bViewOnly[i], bAccClass[i], acc[i], ((gu_window)this.getWindowParent()).nCurrMode, Param));		
                            Param.RegisterCallBacksForDefault(udGroupBox0_wca_IsTankEmpty);
                        }
                    }
                }
                udGroupBox0_st_wca_IsTankEmpty.Font = new System.Drawing.Font("Arial", 10, FontStyle.Regular);
            }
            else if (attrArrayType[i] == "Range")
            {
                PictureBox picBox=new PictureBox();
                picBox.SetBounds(4,udGroupBox0_wca_IsTankEmpty.Top,15,15);
                udGroupBox0.Controls.Add(picBox);
                picBox.Image=pngImageRange;
                if (sString != null)
                {
                    if (_IsWizardChild)
                    {								
                        String AppClassName = sString[0] + "_Setup";
                        Param =
                            (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, sString[1]);
                        if (Param != null)
                        {
                            udGroupBox0_wca_IsTankEmpty.setIndex(setApp(AppClassName, sString[1], bMandFlags[i], bModify[i], bViewOnly[i], bAccClass[i], acc[i], ((gu_window)this.getWindowParent()).nCurrMode, Param));		
                            Param.RegisterCallBacksForRange(udGroupBox0_wca_IsTankEmpty);
                        }
                    }
                    else
                    {							
                        Param =
                            (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sString[0], sString[1]);
                        if (Param != null)
                        {
                            udGroupBox0_wca_IsTankEmpty.setIndex(setApp(sString[0], sString[1], bMandFlags[i], bModify[i], bViewOnly[i], bAccClass[i], acc[i], ((gu_window)this.getWindowParent()).nCurrMode, Param));		
                            Param.RegisterCallBacksForRange(udGroupBox0_wca_IsTankEmpty);
                        }
                    }
                }
                udGroupBox0_st_wca_IsTankEmpty.Font = new System.Drawing.Font("Arial", 10, FontStyle.Regular);
            }
            else if (attrArrayType[i] == "Min")
            {
                PictureBox picBox=new PictureBox();
                picBox.SetBounds(19,udGroupBox0_wca_IsTankEmpty.Top,15,15);
                udGroupBox0.Controls.Add(picBox);
                picBox.Image=pngImageFrom;
                if (sString != null)
                {
                    if (_IsWizardChild)
                    {								
                        String AppClassName = sString[0] + "_Setup";
                        Param =
                            (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, sString[1]);
                        if (Param != null)
                        {
                            udGroupBox0_wca_IsTankEmpty.setIndex(setApp(AppClassName, sString[1], bMandFlags[i], bModify[i], bViewOnly[i], bAccClass[i], acc[i], ((gu_window)this.getWindowParent()).nCurrMode, Param));		
                            Param.RegisterCallBacksForMin(udGroupBox0_wca_IsTankEmpty);
                        }
                    }
                    else
                    {							
                        Param =
                            (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sString[0], sString[1]);
                        if (Param != null)
                        {
                            udGroupBox0_wca_IsTankEmpty.setIndex(setApp(sString[0], sString[1], bMandFlags[i], bModify[i], bViewOnly[i], bAccClass[i], acc[i], ((gu_window)this.getWindowParent()).nCurrMode, Param));		
                            Param.RegisterCallBacksForMin(udGroupBox0_wca_IsTankEmpty);
                        }
                    }
                }
                udGroupBox0_st_wca_IsTankEmpty.Font = new System.Drawing.Font("Arial", 10, FontStyle.Regular);
            }
            else if (attrArrayType[i] == "Max")
            {
                PictureBox picBox=new PictureBox();
                picBox.SetBounds(19,udGroupBox0_wca_IsTankEmpty.Top,15,15);
                udGroupBox0.Controls.Add(picBox);
                picBox.Image=pngImageTo;
                if (sString != null)
                {
                    if (_IsWizardChild)
                    {								
                        String AppClassName = sString[0] + "_Setup";
                        Param =
                            (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, sString[1]);
                        if (Param != null)
                        {
                            udGroupBox0_wca_IsTankEmpty.setIndex(setApp(AppClassName, sString[1], bMandFlags[i], bModify[i], bViewOnly[i], bAccClass[i], acc[i], ((gu_window)this.getWindowParent()).nCurrMode, Param));		
                            Param.RegisterCallBacksForMax(udGroupBox0_wca_IsTankEmpty);
                        }
                    }
                    else
                    {							
                        Param =
                            (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sString[0], sString[1]);
                        if (Param != null)
                        {
                            udGroupBox0_wca_IsTankEmpty.setIndex(setApp(sString[0], sString[1], bMandFlags[i], bModify[i], bViewOnly[i], bAccClass[i], acc[i], ((gu_window)this.getWindowParent()).nCurrMode, Param));		
                            Param.RegisterCallBacksForMax(udGroupBox0_wca_IsTankEmpty);
                        }
                    }
                }
                udGroupBox0_st_wca_IsTankEmpty.Font = new System.Drawing.Font("Arial", 10, FontStyle.Regular);
            }
            else
            {			
                // For the control types listed, the screen title sets the window's help keyword;
                // any other type gets no help keyword from this call.
                if (udGroupBox0_wca_IsTankEmpty.thisType == "DTMTallSle" ||
                    udGroupBox0_wca_IsTankEmpty.thisType == "DTMSle_LongUnit" ||
                    udGroupBox0_wca_IsTankEmpty.thisType == "DTMCombo" ||
                    udGroupBox0_wca_IsTankEmpty.thisType == "DTMComboLong" ||
                    udGroupBox0_wca_IsTankEmpty.thisType == "DTMSle" ||
                    udGroupBox0_wca_IsTankEmpty.thisType == "DTMComboWithUnit" ||
                    udGroupBox0_wca_IsTankEmpty.thisType == "DTMSle_Density" ||
                    udGroupBox0_wca_IsTankEmpty.thisType == "DTMSle_LongUnit" ||
                    udGroupBox0_wca_IsTankEmpty.thisType == "DTMSleApplicationMode" ||
                    udGroupBox0_wca_IsTankEmpty.thisType == "DTMTallCombo" ||
                    udGroupBox0_wca_IsTankEmpty.thisType == "DTMTallSle_LongUnit")

                    ((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));

                // resolve's result is indexed as [0] the class name and [1] the field name, so it
                // must hold at least two entries.
                sString = com.obdavio.dtmgen.csguilib.Constants.resolve(attrArray[i]);
                // Both parts must be non-null and non-empty before binding; otherwise the control
                // is only given the type string as a value, and with the empty type here, nothing
                // happens.
                if ((sString[0]!="" && sString[0] != null && sString[0] != String.Empty) && (sString[1] != "" && sString[1] != null && sString[1] != String.Empty))
                {
                    if (_IsWizardChild)
                    {
                        // In wizard-child mode the class name gets "_Setup" appended, so a class C
                        // is looked up as "C_Setup" with the same field name.
                        String AppClassName = sString[0] + "_Setup";
                        Param =
                            (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, sString[1]);
                        // Class and field names are stored on the control even when the lookup
                        // finds nothing.
                        udGroupBox0_wca_IsTankEmpty.AppClassName = AppClassName;
                        udGroupBox0_wca_IsTankEmpty.AppFieldName = sString[1];
                        if (Param != null)
                        {
                            // setApp returns the position of the new field entry in vFieldProp,
                            // and every later lookup depends on it. If no parameter is found,
                            // setApp is not called and the control keeps whatever index it already
                            // had.
                            udGroupBox0_wca_IsTankEmpty.setIndex(setApp(AppClassName, sString[1], bMandFlags[i], bModify[i], bViewOnly[i], bAccClass[i], acc[i], ((gu_window)this.getWindowParent()).nCurrMode, Param));		
                            // General callback family; UnRegisterCallBacks removes it again
                            // through the else branch of the same type test.
                            Param.RegisterCallBacks(udGroupBox0_wca_IsTankEmpty);
                        }
                    }
                    else
                    {
                        Param =
                            (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sString[0], sString[1]);
                        udGroupBox0_wca_IsTankEmpty.AppClassName = sString[0];
                        udGroupBox0_wca_IsTankEmpty.AppFieldName = sString[1];
                        if (Param != null)
                        {
                            udGroupBox0_wca_IsTankEmpty.setIndex(setApp(sString[0], sString[1], bMandFlags[i], bModify[i], bViewOnly[i], bAccClass[i], acc[i], ((gu_window)this.getWindowParent()).nCurrMode, Param));		
                            Param.RegisterCallBacks(udGroupBox0_wca_IsTankEmpty);
                        }
                    }
                    // Label is 13 pt bold, the same height as the control and 164 wide, replacing
                    // the 161 by 16 bounds from gmodInit.
                    udGroupBox0_st_wca_IsTankEmpty.Font = new System.Drawing.Font("Arial", 13, FontStyle.Bold);

                    udGroupBox0_st_wca_IsTankEmpty.Height = udGroupBox0_wca_IsTankEmpty.Height;
                    udGroupBox0_st_wca_IsTankEmpty.Width = 164;
                    // Looks ahead to the next attribute; with one attribute, 0 < 0 fails and the
                    // control height stays as it is.
                    if (i < (attrArray.Length - 1) && attrArrayType[i + 1] == "Min")
                    {
                        if (udGroupBox0_wca_IsTankEmpty.thisType == "DTMTallSle" ||
                            udGroupBox0_wca_IsTankEmpty.thisType == "DTMSle_LongUnit")
                        {
                            udGroupBox0_wca_IsTankEmpty.Height = 39;
                        }
                        else
                        {
                            udGroupBox0_wca_IsTankEmpty.Height = 22;
                        }
                    }
                }
                else 
                {
                    // Reached only when resolving fails; an empty type string leaves the control
                    // untouched.
                    if (attrArrayType[i] != "" && attrArrayType[i] != String.Empty && attrArrayType[i] != null)
                        udGroupBox0_wca_IsTankEmpty.SetControlValue(null, attrArrayType[i]);
                }
            }
            // bMandFlags is false here, so no "*" is added to the label.
            if (bMandFlags[i])
            {
                String strLabel = udGroupBox0_st_wca_IsTankEmpty.Text;
                String newStrLabel = strLabel + "*";
                udGroupBox0_st_wca_IsTankEmpty.Text = newStrLabel;
            }
            // Tooltips come from the parameter; if none was found, the control keeps its current
            // tips.
            if( Param != null)
            {
                udGroupBox0_wca_IsTankEmpty.SetLongToolTipText(Param.LongTip);
                udGroupBox0_wca_IsTankEmpty.SetShortTipText(Param.ShortTip);
            }
            udGroupBox0_wca_IsTankEmpty.setWindowParent(this.getWindowParent());
            // bViewOnly holds true, so SetReadOnly(false) is called here; UpdateForUserLevel may
            // change this later according to access rights.
            udGroupBox0_wca_IsTankEmpty.SetReadOnly(!bViewOnly[i]);
            i++;
        }
        // Done when a child panel, in which this panel is placed, is really in error condition.
        public override void HandleInvalidValue(Boolean IsInvalid)
        {
            // Forwards the error state to the enclosing panel only in wizard-child mode; otherwise
            // it stops here.
            if (this._IsWizardChild)
            {
                if (panelParent != null)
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
        /// When the question control gains focus, its parameter is found through the stored field
        /// index and its image is drawn. Focus from any other sender is ignored.
        /// </summary>
        public override void processFocusGained(object sender, EventArgs e)
        {

            if (sender.Equals(udGroupBox0_wca_IsTankEmpty))
            {
                int index = udGroupBox0_wca_IsTankEmpty.getIndex();
                McFieldProp field = (McFieldProp)vFieldProp[index];
                if (field != null)
                {
                    BaseConfigParam Param =
                        (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(field.sAppClassName, field.sAppClassFieldName);
                    if (Param != null)
                    {
                        DrawImageInScreen(Param);
                    }
                }
                return;
            }
        }
        /// <summary>
        /// When the question control loses focus, setToAttr runs first so its value is committed,
        /// and then only a list parameter gets its image redrawn. A null sender returns at once.
        /// </summary>
        public override void processFocusLost(object sender, EventArgs e)
        {
            // Be sure we have the sender.
            if (sender == null)
                return;
            if (sender.Equals(udGroupBox0_wca_IsTankEmpty))
            {
                // Runs before the lookup so that the image below reflects the value just entered.
                udGroupBox0_wca_IsTankEmpty.setToAttr();
                McFieldProp field = (McFieldProp)vFieldProp[udGroupBox0_wca_IsTankEmpty.getIndex()];
                if (field != null)
                {
                    BaseConfigParam Param =
                        (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(field.sAppClassName, field.sAppClassFieldName);
                    // Only list parameters trigger a redraw on focus loss; other parameter types
                    // keep the image drawn on focus gain.
                    if (Param != null && Param.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
                    {
                        DrawImageInScreen(Param);
                    }
                }
                return;
            }
        }
        public override void setItemCheckStatus(bool b)
        {	
            // Get the window holding this object, and pass this state to that object.
            this.getWindowParent().setItemCheckStatus(b);
        }
        public override bool getItemCheckStatus(McIntComponent comp)
        {
            // Get the window holding this object, and get the return state from that object
            return this.getWindowParent().getItemCheckStatus(comp);
        }
        public override void udClose()
        {
        }

        /// <summary>
        /// Always returns an empty array, whatever button name is passed.
        /// </summary>
        private string[] getChild(String ButtonName)
        {
            String[] names = new String[0];
            return names;          
        }
        public gu_vertGroupButtonList getGroupButton()
        {
            return this.VertGroupButtonList;
        }
        /// <summary>
        /// Disables this screen and makes every button in the vertical list view-only.
        /// </summary>
        public void makeAllViewOnly()
        {
            this.setEnable(false);
            VertGroupButtonList.makeAllViewOnly();
        }

        /// <summary>
        /// Clicks are only acted on while bItemCheckStatus is true. procBut then runs on a new
        /// thread, so any work added there must not touch WinForms controls directly but marshal to
        /// the UI thread.
        /// </summary>
        public override void processButtonClick(Object sender)
        {
            if (this.bItemCheckStatus)
            {
                btnObj = sender;
                System.Threading.Thread t
                    = new System.Threading.Thread(new System.Threading.ThreadStart(this.procBut));
                t.Start();
            }
        }
        public void procBut()
        {      
        }

        /// <summary>
        /// Stores the enclosing panel used by checkMandatory, DetectInvalidParams and
        /// HandleInvalidValue; the question control gets this screen as its own panel parent in
        /// setComponentProp.
        /// </summary>
        public override void setPanelParent(gu_JPanel parent)
        {
            panelParent = parent;
        }

        /// <summary>
        /// Refreshes label text and callbacks without binding again: current callbacks are removed
        /// first so that registering again does not add them twice, and then the same attribute is
        /// resolved and registered again. setApp is not called here, so the field index from
        /// setComponentProp stays. UpdateForUserLevel runs at the end even when there is no window
        /// parent.
        /// </summary>
        public override void UpdateDisplayText()
        {
            if ((WinBase)this.getWindowParent() != null)
            {
                // Unregistration uses the field that is stored now, so it must come before the
                // registration below.
                UnRegisterCallBacks();
                int i = 0;
                String[] attrArray = { "ConfigData::ProbeEndPulse" };
                String[] attrArrayType = { "" };
                String[] sString = null;
                // Reloads label text from the string id, so a language change shows up here.
                udGroupBox0_st_wca_IsTankEmpty.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_IsTankEmpty.StringId);
                BaseConfigParam Param = null;
                if (attrArrayType[i] == "DefaultValue")
                {
                    if (sString != null)
                    {
                        if (_IsWizardChild)
                        {
                            String AppClassName = sString[0] + "_Setup";
                            Param =
                                (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, sString[1]);
                            if (Param != null)
                                Param.RegisterCallBacksForDefault(udGroupBox0_wca_IsTankEmpty);
                        }
                        else
                        {
                            Param =
                                (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sString[0], sString[1]);
                            if (Param != null)
                                Param.RegisterCallBacksForDefault(udGroupBox0_wca_IsTankEmpty);    
                        }
                    }
                }
                else if (attrArrayType[i] == "Range")
                {
                    if (sString != null)
                    {
                        if (_IsWizardChild)
                        {
                            String AppClassName = sString[0] + "_Setup";
                            Param =
                                (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, sString[1]);
                            if (Param != null)
                                Param.RegisterCallBacksForRange(udGroupBox0_wca_IsTankEmpty);
                        }
                        else
                        {
                            Param =
                                (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sString[0], sString[1]);
                            if (Param != null)
                                Param.RegisterCallBacksForRange(udGroupBox0_wca_IsTankEmpty);    
                        }
                    }
                }
                else if (attrArrayType[i] == "Min")
                {
                    if (sString != null)
                    {
                        if (_IsWizardChild)
                        {
                            String AppClassName = sString[0] + "_Setup";
                            Param =
                                (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, sString[1]);
                            if (Param != null)
                                Param.RegisterCallBacksForMin(udGroupBox0_wca_IsTankEmpty);
                        }
                        else
                        {
                            Param =
                                (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sString[0], sString[1]);
                            if (Param != null)
                                Param.RegisterCallBacksForMin(udGroupBox0_wca_IsTankEmpty);    
                        }
                    }
                }
                else if (attrArrayType[i] == "Max")
                {
                    if (sString != null)
                    {
                        if (_IsWizardChild)
                        {
                            String AppClassName = sString[0] + "_Setup";
                            Param =
                                (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, sString[1]);
                            if (Param != null)
                                Param.RegisterCallBacksForMax(udGroupBox0_wca_IsTankEmpty);
                        }
                        else
                        {
                            Param =
                                (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sString[0], sString[1]);
                            if (Param != null)
                                Param.RegisterCallBacksForMax(udGroupBox0_wca_IsTankEmpty);    
                        }
                    }
                }
                else
                {
                    if (udGroupBox0_wca_IsTankEmpty.thisType == "DTMTallSle" ||
                        udGroupBox0_wca_IsTankEmpty.thisType == "DTMSle_LongUnit" ||
                        udGroupBox0_wca_IsTankEmpty.thisType == "DTMCombo" ||
                        udGroupBox0_wca_IsTankEmpty.thisType == "DTMComboLong" ||
                        udGroupBox0_wca_IsTankEmpty.thisType == "DTMSle" ||
                        udGroupBox0_wca_IsTankEmpty.thisType == "DTMComboWithUnit" ||
                        udGroupBox0_wca_IsTankEmpty.thisType == "DTMSle_Density" ||
                        udGroupBox0_wca_IsTankEmpty.thisType == "DTMSle_LongUnit" ||
                        udGroupBox0_wca_IsTankEmpty.thisType == "DTMSleApplicationMode" ||
                        udGroupBox0_wca_IsTankEmpty.thisType == "DTMTallCombo" ||
                        udGroupBox0_wca_IsTankEmpty.thisType == "DTMTallSle_LongUnit")

                        ((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));

                    // Same resolve and "_Setup" rules as setComponentProp, so both methods bind
                    // the control to the same parameter.
                    sString = com.obdavio.dtmgen.csguilib.Constants.resolve(attrArray[i]);
                    if ((sString[0] != "" && sString[0] != null && sString[0] != String.Empty) && (sString[1] != "" && sString[1] != null && sString[1] != String.Empty))
                    {
                        if (_IsWizardChild)
                        {
                            String AppClassName = sString[0] + "_Setup";
                            Param =
                                (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, sString[1]);
                            udGroupBox0_wca_IsTankEmpty.AppClassName = AppClassName;
                            udGroupBox0_wca_IsTankEmpty.AppFieldName = sString[1];
                            if (Param != null)
                                Param.RegisterCallBacks(udGroupBox0_wca_IsTankEmpty);
                        }
                        else
                        {
                            Param =
                                (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sString[0], sString[1]);
                            udGroupBox0_wca_IsTankEmpty.AppClassName = sString[0];
                            udGroupBox0_wca_IsTankEmpty.AppFieldName = sString[1];
                            if (Param != null)
                                Param.RegisterCallBacks(udGroupBox0_wca_IsTankEmpty);
                        }
                    }
                    else if (attrArrayType[i] != "" && attrArrayType[i] != String.Empty && attrArrayType[i] != null)
                        udGroupBox0_wca_IsTankEmpty.SetControlValue(null, attrArrayType[i]);
                }
                // Tooltips are reloaded from the parameter, so their text follows the parameter's
                // current tips.
                if (Param != null)
                {
                    udGroupBox0_wca_IsTankEmpty.SetLongToolTipText(Param.LongTip);
                    udGroupBox0_wca_IsTankEmpty.SetShortTipText(Param.ShortTip);
                }
                i++;
            }
            // Applies access rules again after the callbacks are renewed.
            this.UpdateForUserLevel();            
        }
        /// <summary>
        /// Removes the question control from its bound parameter's listeners, with the same
        /// type-string test that chose the family at registration. The parameter is found through
        /// the stored field entry rather than by resolving again, so it reaches whatever parameter
        /// the control is bound to now.
        /// </summary>
        public override void UnRegisterCallBacks()
        {
            McFieldProp field = null;
            String[] attrArrayType = { "" };
            int index = -1;
            int i = 0;
            // An index outside vFieldProp, for example -1 before binding, leaves field null, and
            // nothing is unregistered.
            index = udGroupBox0_wca_IsTankEmpty.getIndex();
            if(index >= 0 && index < vFieldProp.Count)
                field = (McFieldProp)vFieldProp[index];
            if (field != null)
            {
                BaseConfigParam Param =
                    (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(field.sAppClassName, field.sAppClassFieldName);
                if (Param != null)
                {
                    // Empty type here, so the general family is removed, matching the
                    // RegisterCallBacks call made during binding.
                    if (attrArrayType[i] == "DefaultValue")
                        Param.UnRegisterCallBacksForDefault(udGroupBox0_wca_IsTankEmpty);
                    else if (attrArrayType[i] == "Range")
                        Param.UnRegisterCallBacksForRange(udGroupBox0_wca_IsTankEmpty);
                    else if (attrArrayType[i] == "Min")
                        Param.UnRegisterCallBacksForMin(udGroupBox0_wca_IsTankEmpty);
                    else if (attrArrayType[i] == "Max")
                        Param.UnRegisterCallBacksForMax(udGroupBox0_wca_IsTankEmpty);
                    else
                        Param.UnRegisterCallBacks(udGroupBox0_wca_IsTankEmpty);
                }
            }
            i++;
        }
        /// <summary>
        /// Applies access rules in priority order. An inaccessible parameter on an enabled field
        /// makes the control read-only and shows it as Locked. A disabled field is only made
        /// read-only. Otherwise the control is writable, editable only when the parameter is
        /// enabled, and shows the parameter's own value type.
        /// </summary>
        public override void UpdateForUserLevel()
        {
            // Do special processing here, if any, for other controls.
            // This is generic handling of controls.
            McFieldProp field = null;            
            int index = -1;
            index = udGroupBox0_wca_IsTankEmpty.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
                field = (McFieldProp)vFieldProp[index];
            if (field != null)
            {
                BaseConfigParam Param =
                    (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(field.sAppClassName, field.sAppClassFieldName);
                if (Param != null)
                {
                    // Example: IsAccessible false and bEnabled true gives read-only and Locked;
                    // the early return skips the editable and value-type steps.
                    if (!Param.IsAccessible && field.bEnabled)
                    {

                        udGroupBox0_wca_IsTankEmpty.SetReadOnly(true);

                        udGroupBox0_wca_IsTankEmpty.SetValueType(BaseConfigParam.eValueType.Locked);								
                        return;
                    }
                    else if (!field.bEnabled)
                    {
                        // Disabled field: read-only, with the displayed value type left as it is.
                        udGroupBox0_wca_IsTankEmpty.SetReadOnly(true);
                        return;
                    }
                    // Both checks passed, so read-only is cleared before editability is decided
                    // from Param.IsEnabled.
                    udGroupBox0_wca_IsTankEmpty.SetReadOnly(false);
                    if (!Param.IsEnabled)
                        udGroupBox0_wca_IsTankEmpty.SetEditable(false);
                    else
                        udGroupBox0_wca_IsTankEmpty.SetEditable(true);
                    // Value type shown comes from the parameter, so a Locked state set earlier is
                    // replaced once access is granted.
                    udGroupBox0_wca_IsTankEmpty.SetValueType(Param.ValueType);
                }
            }
        }
        /// <summary>
        /// Draws the bound parameter's image when the screen first opens; if the index is out of
        /// range or no parameter is found, the picture is left as it is.
        /// </summary>
        private void SetInitialFocus()
        {			
            bool isFocusSet = false;
            McFieldProp field = null;
            int index = -1;
            index = udGroupBox0_wca_IsTankEmpty.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
                field = (McFieldProp)vFieldProp[index];
            if (field != null)
            {
                BaseConfigParam Param =
                    (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(field.sAppClassName, field.sAppClassFieldName);
                if (Param != null && !isFocusSet)
                {	
                    DrawImageInScreen(Param);
                    isFocusSet = true;
                }
            }
        }

        /// <summary>
        /// TDR DIFFERENCE DISPLAY
        /// </summary>
        /// <param name="Param"></param>
        private void DrawImageInScreen(BaseVar Param)
        {			
            // Image rendering is left to the object returned by
            // UserDTMConversion.GetUserDTMConversion, which gets the parameter and the image
            // folder path.
            Bitmap bitmap = null;
            UserDTMConversion udtmg = UserDTMConversion.GetUserDTMConversion();
            bitmap  =  udtmg.DrawImageInScreen(Param,path);                        
            // Whatever is returned replaces the shown image; a null result leaves the picture box
            // empty.
            parameterImage.Image = bitmap;
        }                    

        public void DummyFunction()
        {		
        }
    }
}
