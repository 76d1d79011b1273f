/*
 * Runs a ten-page setup wizard inside one control: it builds every page up front, shows one page
 * at a time in union0, and moves between pages with Back, Next/Finish and Cancel buttons. Init
 * must run after construction, because it stores the parent that every colour and data lookup
 * depends on. It then fills panel_vect through AddPanelVect and shows the page at current_level. A
 * click reaches processButtonClick, which matches the button caption and calls ButtonClickActions.
 * That method asks the WizardComputations object from the application data manager for the next or
 * previous level, when one exists, and swaps the shown page. firstFocus makes MakeAppClassCopy run
 * once per wizard run; CopyAppClassBack on Finish or DisposeAppClass on Cancel closes the run.
 */
using System;

using System.Drawing;


using System.Collections;

using System.Data;
using System.Text;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
namespace SELTEVAN
{
	/// <summary>
	/// A UdBase whose pages are also UdBase controls, so Init, UnInit, UnRegisterCallBacks and
	/// UpdateDisplayText are passed down to the pages.
	/// </summary>
	public class ctrl_ConversionSetup:UdBase
    {
        #region declarations
		public gu_WizardTitle       WizardTitle;
        /// <summary>
        /// After Init this holds only the page currently shown; its children are cleared and
        /// replaced on every page change.
        /// </summary>
        public gu_union				union0;
        /// <summary>
        /// The ten page fields, added to panel_vect in this order, so field suffix 0 to 9 equals
        /// the wizard level index.
        /// </summary>
        public ctrl_Conv_ConversionType				union0_wiz_un_inst_0;
         public ctrl_Conv_LengthUnit				union0_wiz_un_inst_1;
         public ctrl_Conv_CustomLengthUnit				union0_wiz_un_inst_2;
         public ctrl_Conv_CustomConversionUnit				union0_wiz_un_inst_3;
         public ctrl_Conv_DensityUnit				union0_wiz_un_inst_4;
         public ctrl_TankShapeSetup				union0_wiz_un_inst_5;
         public ctrl_TankEndsSetup				union0_wiz_un_inst_6;
         public ctrl_TankDimensionsSetup				union0_wiz_un_inst_7;
         public ctrl_Conv_ConversionUnit				union0_wiz_un_inst_8;
         public ctrl_ConversionTableSetup				union0_wiz_un_inst_9;
        /// <summary>
        /// Buttons are addressed by index: 0 is Back, 1 is Next or Finish depending on the level,
        /// and 2 is Cancel, as set up in Init.
        /// </summary>
        public gu_vertGroupButtonList   VertGroupButtonList;
		public System.Windows.Forms.ProgressBar ProgBar;
        #endregion

        #region instance-variables
        /// <summary>
        /// Level-indexed list of the pages, rebuilt by AddPanelVect; null until Init or
        /// AddPanelVect has run.
        /// </summary>
        private ArrayList panel_vect; 
        /// <summary>
        /// Index into panel_vect of the page shown; AddPanelVect and ReInitWizard reset it to 0.
        /// </summary>
        private int current_level;
        /// <summary>
        /// Equals panel_vect.Count (10) after AddPanelVect, so final_level - 1 is the last page
        /// index used for the Finish caption.
        /// </summary>
        private int final_level;
        private McIntParent _Parent;
        /// <summary>
        /// While true, the next AddPanelVect or ReInitWizard calls MakeAppClassCopy; Cancel and
        /// Finish set it back to true, so that call happens once per wizard run.
        /// </summary>
        private bool firstFocus = true;
        public ctrl_ConversionSetup()
        {
            // Only builds the controls; _Parent and panel_vect stay null until Init, so no other
            // method is usable before Init.
            gmodInit();
        }

        /// <summary>
        /// Adds all ten pages to union0 at their own sizes; Init later clears union0 and puts back
        /// a single page.
        /// </summary>
        private void gmodInit()
        {
            WizardTitle = new gu_WizardTitle();
            union0  = new gu_union ();
            union0.SetBounds(0, 0, 585	, 1121);
            this.Controls.Add(union0);
            union0_wiz_un_inst_0  = new ctrl_Conv_ConversionType ();
            union0.Controls.Add(union0_wiz_un_inst_0);

            union0_wiz_un_inst_1  = new ctrl_Conv_LengthUnit ();
            union0.Controls.Add(union0_wiz_un_inst_1);

            union0_wiz_un_inst_2  = new ctrl_Conv_CustomLengthUnit ();
            union0.Controls.Add(union0_wiz_un_inst_2);

            union0_wiz_un_inst_3  = new ctrl_Conv_CustomConversionUnit ();
            union0.Controls.Add(union0_wiz_un_inst_3);

            union0_wiz_un_inst_4  = new ctrl_Conv_DensityUnit ();
            union0.Controls.Add(union0_wiz_un_inst_4);

            union0_wiz_un_inst_5  = new ctrl_TankShapeSetup ();
            union0.Controls.Add(union0_wiz_un_inst_5);

            union0_wiz_un_inst_6  = new ctrl_TankEndsSetup ();
            union0.Controls.Add(union0_wiz_un_inst_6);

            union0_wiz_un_inst_7  = new ctrl_TankDimensionsSetup ();
            union0.Controls.Add(union0_wiz_un_inst_7);

            union0_wiz_un_inst_8  = new ctrl_Conv_ConversionUnit ();
            union0.Controls.Add(union0_wiz_un_inst_8);

            union0_wiz_un_inst_9  = new ctrl_ConversionTableSetup ();
            union0.Controls.Add(union0_wiz_un_inst_9);

            VertGroupButtonList = new gu_vertGroupButtonList();
            VertGroupButtonList.SetBounds(21, 1121, 550, 50);
            this.Controls.Add(VertGroupButtonList);
            ProgBar=new System.Windows.Forms.ProgressBar();
        

            this.SetSize(585, 1172);
        }
        /// <summary>
        /// Restores the construction-time bounds, undoing the height fitting that Init applies.
        /// </summary>
        public void defaultSettings() {
            union0.SetBounds(0, 0, 585	, 1121);
            VertGroupButtonList.SetBounds(21, 1121, 550, 50);
            this.SetSize(585, 1172);
 
        }
        #endregion
        #region instance-methods

        private gu_JPanel panelParent = null;
        /// <summary>
        /// Only button 1 (Next/Finish) is switched, so Back and Cancel stay usable while the value
        /// is reported invalid; colours come from OEMCustomizations so the look matches the Enabled
        /// state.
        /// </summary>
        public override void HandleInvalidValue(bool IsInvalid)
        {
            if (IsInvalid)
            {
                gu_cbutton button = VertGroupButtonList.getButton(1);
                if (button != null)
                {
                    button.Enabled = false;
                    button.BackColor =((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledBackColor;
                    button.ForeColor =((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledForeColor;
                }
            }
            else
            {
                gu_cbutton button = VertGroupButtonList.getButton(1);
                if (button != null)
                {
                    button.Enabled = true;
                    button.BackColor =((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
                    button.ForeColor =((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
                }
            }
        }

        /// <summary>
        /// Attached by Init to all three buttons; shows the pressed colours while the left button
        /// is held. sender must be a gu_cbutton or the cast throws InvalidCastException.
        /// </summary>
        public void ProcessMouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs margs)
        {
            if (margs.Button == MouseButtons.Left)
            {
                ((gu_cbutton) sender).BackColor =((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonPressedBackColor;
                ((gu_cbutton) sender).ForeColor =((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonPressedForeColor;
            }
        }
        /// <summary>
        /// Puts the active colours back on release, but only while this control is enabled.
        /// </summary>
        public void ProcessMouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs margs)
        {
            if (margs.Button == MouseButtons.Left && this.Enabled == true)
            {
                ((gu_cbutton) sender).BackColor =((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
                ((gu_cbutton) sender).ForeColor =((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
            }
        }

        /// <summary>
        /// Keyboard counterpart of ProcessMouseDown: Space shows the pressed colours.
        /// </summary>
        public void ProcessKeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs kargs)
        {
            if (kargs.KeyCode == Keys.Space)
            {
                ((gu_cbutton) sender).BackColor =((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonPressedBackColor;
                ((gu_cbutton) sender).ForeColor =((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonPressedForeColor;
            }
        }

        /// <summary>
        /// Keyboard counterpart of ProcessMouseUp: releasing Space restores the active colours only
        /// while this control is enabled.
        /// </summary>
        public void ProcessKeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs kargs)
        {
            if (kargs.KeyCode == Keys.Space && this.Enabled == true)
            {
                ((gu_cbutton) sender).BackColor =((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
                ((gu_cbutton) sender).ForeColor =((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
            }
        }
        /// <summary>
        /// Order matters: _Parent must be stored before AddPanelVect, which reads MainDTMObject
        /// through it, and panel_vect must exist before the page at current_level is shown.
        /// </summary>
        public override void Init(McIntParent Parent, string ScreenTitle)
        {
            _Parent = Parent;
            _ScreenTitle = ScreenTitle;

            this.setWindowParent(Parent);

            // Also resets current_level to 0, so Init always opens the wizard at its first page.
            AddPanelVect();
            
            this.BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardBottomPanelColor;


            // Provisional position only; the SetBounds calls further down replace it once the page
            // heights are known.
            VertGroupButtonList.Top = union0.Height + WizardTitle.Height;

            Font th = new Font("Arial" , (float)(9), System.Drawing.FontStyle.Bold);
            WizardTitle.Font = th;
            // This text is also the key passed to every WizardComputations call
            // (AdjustParameterValues, GetSetupStepCount, level lookups, bindings), so changing it
            // changes what those calls look up.
            WizardTitle.Text = "ctrl_ConversionSetup";
            // Removes the ten pages gmodInit added; only the page for current_level is put back
            // below.
            union0.Controls.Clear();
            // Each page is marked as a wizard child and given this control as its panel parent.
            union0_wiz_un_inst_0.SetIsWizardChild(true);
                union0_wiz_un_inst_0.setPanelParent(this);
            union0_wiz_un_inst_1.SetIsWizardChild(true);
                union0_wiz_un_inst_1.setPanelParent(this);
            union0_wiz_un_inst_2.SetIsWizardChild(true);
                union0_wiz_un_inst_2.setPanelParent(this);
            union0_wiz_un_inst_3.SetIsWizardChild(true);
                union0_wiz_un_inst_3.setPanelParent(this);
            union0_wiz_un_inst_4.SetIsWizardChild(true);
                union0_wiz_un_inst_4.setPanelParent(this);
            union0_wiz_un_inst_5.SetIsWizardChild(true);
                union0_wiz_un_inst_5.setPanelParent(this);
            union0_wiz_un_inst_6.SetIsWizardChild(true);
                union0_wiz_un_inst_6.setPanelParent(this);
            union0_wiz_un_inst_7.SetIsWizardChild(true);
                union0_wiz_un_inst_7.setPanelParent(this);
            union0_wiz_un_inst_8.SetIsWizardChild(true);
                union0_wiz_un_inst_8.setPanelParent(this);
            union0_wiz_un_inst_9.SetIsWizardChild(true);
                union0_wiz_un_inst_9.setPanelParent(this);

            ((WinBase)_Parent).DisableTreeControl(false);
            // getAppObject may return null; every use is guarded, and navigation then falls back
            // to stepping the level by one.
            WizardComputations def_prg_Obj=((WizardComputations)((WinBase)_Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations"));
            if(def_prg_Obj!=null)
                def_prg_Obj.AdjustParameterValues(this.WizardTitle.Text);
            UdBase ud = (UdBase)(panel_vect[current_level]);
            union0.Controls.Clear();
            union0.Controls.Add(ud);
            ud.Init(_Parent, _ScreenTitle);
            ud.Focus();
            // The order of these keys sets the button indices: 0 Back, 1 Next, 2 Cancel.
            ArrayList buttonList = new ArrayList();
            buttonList.Add("BL_Back");
            buttonList.Add("BL_Next");
            buttonList.Add("BL_Cancel");
            VertGroupButtonList.Init(Parent, buttonList);
            VertGroupButtonList.setButPanelParent(this);
            gu_cbutton but = VertGroupButtonList.getButton(0);
            if (but != null)
            {
                // The exact caption strings "< " + Back and Next + " >" are what
                // processButtonClick compares against, so a change to either format must be made
                // in both places.
                but.Text = "< " + GlobalHashTable.GetString("BL_Back");
                but.MouseDown +=new MouseEventHandler(this.ProcessMouseDown);
			    but.MouseUp +=new MouseEventHandler(this.ProcessMouseUp);
                but.KeyDown +=new KeyEventHandler(this.ProcessKeyDown);
			    but.KeyUp +=new KeyEventHandler(this.ProcessKeyUp);

                but.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Back"));
            }

            but = VertGroupButtonList.getButton(1);
            if (but != null)
            {
                but.Text = GlobalHashTable.GetString("BL_Next") + " >";
                but.MouseDown +=new MouseEventHandler(this.ProcessMouseDown);
			    but.MouseUp +=new MouseEventHandler(this.ProcessMouseUp);
                but.KeyDown +=new KeyEventHandler(this.ProcessKeyDown);
			    but.KeyUp +=new KeyEventHandler(this.ProcessKeyUp);

                but.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Next"));
            }

            but = VertGroupButtonList.getButton(2);
            if (but != null)
            {
                but.Text = GlobalHashTable.GetString("BL_Cancel");
                but.MouseDown +=new MouseEventHandler(this.ProcessMouseDown);
			    but.MouseUp +=new MouseEventHandler(this.ProcessMouseUp);
                but.KeyDown +=new KeyEventHandler(this.ProcessKeyDown);
			    but.KeyUp +=new KeyEventHandler(this.ProcessKeyUp);
    
                but.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Cancel"));
            }
            // The wizard starts at level 0, so there is nothing to go back to and Back starts
            // disabled.
            but = VertGroupButtonList.getButton(0);
            if (but != null)
            {
                but.Enabled = false;
                but.BackColor =((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledBackColor;
                but.ForeColor =((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledForeColor;
            }
            // Next and Cancel are recoloured only if the button list left them enabled; a disabled
            // button keeps its state.
            gu_cbutton but1 = VertGroupButtonList.getButton(1);

            if (but1 != null)
            {
                if(but1.Enabled==true) 
                {
                    but1.BackColor =((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
                    but1.ForeColor =((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
                }
            }
            but1 = VertGroupButtonList.getButton(2);
            if (but1 != null)
            {
                if(but1.Enabled==true) 
                {
                    but1.BackColor =((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
                    but1.ForeColor =((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
                }
            }

            // With a single page the first page is also the last, so Next is shown as Finish at
            // once; with the ten pages listed, final_level is 10 and this branch is skipped.
            if(final_level==1)
            {
                but = VertGroupButtonList.getButton(1);
                but.Text =  GlobalHashTable.GetString("BL_Finish");
                but.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Finish"));
            }

            // Starts from this control's current height, so the result is never below it; each
            // page can only raise it.
            int max_height=this.Height;
            if(union0_wiz_un_inst_0.Height>max_height)
                max_height=union0_wiz_un_inst_0.Height;
            if(union0_wiz_un_inst_1.Height>max_height)
                max_height=union0_wiz_un_inst_1.Height;
            if(union0_wiz_un_inst_2.Height>max_height)
                max_height=union0_wiz_un_inst_2.Height;
            if(union0_wiz_un_inst_3.Height>max_height)
                max_height=union0_wiz_un_inst_3.Height;
            if(union0_wiz_un_inst_4.Height>max_height)
                max_height=union0_wiz_un_inst_4.Height;
            if(union0_wiz_un_inst_5.Height>max_height)
                max_height=union0_wiz_un_inst_5.Height;
            if(union0_wiz_un_inst_6.Height>max_height)
                max_height=union0_wiz_un_inst_6.Height;
            if(union0_wiz_un_inst_7.Height>max_height)
                max_height=union0_wiz_un_inst_7.Height;
            if(union0_wiz_un_inst_8.Height>max_height)
                max_height=union0_wiz_un_inst_8.Height;
            if(union0_wiz_un_inst_9.Height>max_height)
                max_height=union0_wiz_un_inst_9.Height;

            //to take care if no. of controls to be displayed for this screen exceeds window height
            if(max_height>434)
            {
                this.Size=new Size(this.Width,496);
                union0.SetBounds(0, 0, 585	, 434);
                VertGroupButtonList.SetBounds(21, 455, 550, 20);
            }
            else
            {
                this.Size=new Size(this.Width,max_height+62);
                union0.SetBounds(0, 0, 585	, max_height+1);
                VertGroupButtonList.SetBounds(21, max_height+21, 550, 20);
            }


            //for progress bar
            if(def_prg_Obj!=null)
                VertGroupButtonList.ProgressBarInit(1,def_prg_Obj.GetSetupStepCount(this.WizardTitle.Text)+1,1);

            //apply user settings
            if(((WinBase)_Parent).MainDTMObject.GlobalData.UserAccessLevel==0)
            {
                DisableButton(0);
                DisableButton(1);
                EnableButton(2);
            }
        }
        /// <summary>
        /// Returns true unconditionally, so this check never blocks anything.
        /// </summary>
        public bool isMandFilled()
        {
            return true;
        }
        #region ports-methods
        /// <summary>
        /// Calls MakeAppClassCopy only on the first call of a wizard run, then rebuilds panel_vect
        /// from scratch and resets current_level, so calling it again restarts at page 0.
        /// </summary>
        public void AddPanelVect()
        {
            if(firstFocus)
            {
                WizardComputations def_prg_Obj=((WizardComputations)((WinBase)_Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations"));
                if(def_prg_Obj!=null)
                    def_prg_Obj.MakeAppClassCopy();
            }
            firstFocus=false;

            current_level = 0;
            // Only the initial capacity of the list; it is replaced by the real page count a few
            // lines down.
            final_level = 50;
            panel_vect = new ArrayList(final_level);
            panel_vect.Add(union0_wiz_un_inst_0);
		    panel_vect.Add(union0_wiz_un_inst_1);
		    panel_vect.Add(union0_wiz_un_inst_2);
		    panel_vect.Add(union0_wiz_un_inst_3);
		    panel_vect.Add(union0_wiz_un_inst_4);
            panel_vect.Add(union0_wiz_un_inst_5);
		    panel_vect.Add(union0_wiz_un_inst_6);
		    panel_vect.Add(union0_wiz_un_inst_7);
		    panel_vect.Add(union0_wiz_un_inst_8);
		    panel_vect.Add(union0_wiz_un_inst_9);

            final_level = panel_vect.Count;


        }
        public void Clear()
        {
        }
        public override void paint()
        {
        }

        #endregion

        #region ports-methods
        /// <summary>
        /// Check status is kept by the window parent, not here; both accessors just forward to it.
        /// </summary>
        public override void setItemCheckStatus(bool b)
        {
            this.getWindowParent().setItemCheckStatus(b);
        }
        public override bool getItemCheckStatus(McIntComponent comp)
        {
            return this.getWindowParent().getItemCheckStatus(comp);
        }
        /// -------------------------------
        public override void udClose()
        {
        }
        #endregion

        #region ports-methods
        public gu_vertGroupButtonList getGroupButton()
        {
            return VertGroupButtonList;
        }
        /// <summary>
        /// Disables this control and puts every button into view-only mode.
        /// </summary>
        public void makeAllViewOnly()
        {
            this.setEnable(false);
            VertGroupButtonList.makeAllViewOnly();
        }


        /// <summary>
        /// Chooses the action by comparing the sender's caption with the current localized strings,
        /// checking Cancel and Finish before Next and Back. A caption that matches none of them
        /// does nothing, which is why UpdateDisplayText must refresh the captions whenever the
        /// strings change.
        /// </summary>
        public override void processButtonClick(System.Object sender)
        {
            if (((gu_cbutton) sender).Text.Equals(GlobalHashTable.GetString("BL_Cancel")))
            {
                ButtonClickActions("Cancel");

            }
            else if (((gu_cbutton) sender).Text.Equals(GlobalHashTable.GetString("BL_Finish")))
            {
                ButtonClickActions("Finish");
            }
            else if (((gu_cbutton) sender).Text.Equals(GlobalHashTable.GetString("BL_Next") + " >"))
            {
                ButtonClickActions("Next");
            }
            else if (((gu_cbutton) sender).Text.Equals("< " + GlobalHashTable.GetString("BL_Back")))
            {
                ButtonClickActions("Back");
            }
        }

        /// <summary>
        /// Every page in union0, normally just the one shown, has its callbacks removed and is
        /// UnInit'ed before any branch runs. The new page is Init'ed again only in the branches
        /// that show one.
        /// </summary>
        public override void ButtonClickActions(string buttonName)
        {
            //deregister callbacks
            foreach (UdBase ud_var in union0.Controls)
            {
                ud_var.UnRegisterCallBacks();

            }
            foreach (UdBase ud_var in union0.Controls)
            {
                ud_var.UnInit();

            }

            WizardComputations def_prg_Obj=((WizardComputations)((WinBase)_Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations"));
            // Filled through the out argument of the level lookups and used as the progress
            // position; stays 0 when no WizardComputations object exists.
            int GENERIC_ID=0;
            // Cancel does not check bItemCheckStatus, so it always works. It sets firstFocus so
            // the next run calls MakeAppClassCopy afresh, and calls DisposeAppClass.
            if (buttonName == "Cancel")
            {
                firstFocus=true;
		        if(def_prg_Obj != null)
                    def_prg_Obj.DisposeAppClass();
                ((WinBase)_Parent).DisableTreeControl(true);
                union0.Controls.Clear();
                ((WinBase)_Parent).SelectParentNode();
                return;
            }

            // The inherited bItemCheckStatus flag gates Next, Back and Finish; when it is false a
            // click only runs the deregistration and UnInit above.
            if (bItemCheckStatus == true)
            {
                if (buttonName == "Next")
                {
                    // The lookup may skip pages, for example returning 3 from level 1; without the
                    // object the level simply goes up by one.
                    if(def_prg_Obj != null)
                        current_level=def_prg_Obj.GetNextWizardLevel(current_level, this.WizardTitle.Text,out GENERIC_ID);
                    else
                        current_level++;
                    if(def_prg_Obj != null)
                        VertGroupButtonList.ProgressBarInit(1,def_prg_Obj.GetSetupStepCount(this.WizardTitle.Text)+1,GENERIC_ID+1);

                    // Any level past 0 has a previous page, so Back is turned on.
                    if(current_level>0)
                    {
                        gu_cbutton but = VertGroupButtonList.getButton(0);
                        if (but != null)
                        {
                            but.Enabled = true;
                            but.BackColor =((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
                            but.ForeColor =((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
                        }
                    }
                    // Only an in-range level replaces the page; a level at or past Count leaves
                    // union0 as it was.
                    if(current_level<panel_vect.Count)
                    {
                        UdBase ud = (UdBase)(panel_vect[current_level]);
                        union0.Controls.Clear();
                        // The page is Init'ed, added, then bound through PerformDynamicBindings,
                        // and ParamScreenHistory is cleared after each page change.
                        ud.Init(_Parent, _ScreenTitle);
                        union0.Controls.Add(ud);
                        if(def_prg_Obj != null)
                            def_prg_Obj.PerformDynamicBindings(current_level, WizardTitle.Text,(UdBase)panel_vect[current_level]);
                        ((WinBase)_Parent).MainDTMObject.GlobalData.ParamScreenHistory.Clear();
                    }
                    // On the last index the caption becomes Finish, so the next click on this
                    // button takes the Finish branch through caption matching.
                    if(current_level==(panel_vect.Count-1))
                    {
                        gu_cbutton but = VertGroupButtonList.getButton(1);
                        but.Text =  GlobalHashTable.GetString("BL_Finish");
                        but.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Finish"));
                    }
                }
                else if (buttonName == "Back")
                {
                    // The previous level also comes from WizardComputations when available,
                    // otherwise it goes down by one.
                    if(def_prg_Obj!=null)
                        current_level= def_prg_Obj.GetPreviousWizardLevel(current_level, this.WizardTitle.Text,out GENERIC_ID);
                    else
                        current_level--;
                    if(def_prg_Obj!=null)
                        VertGroupButtonList.ProgressBarInit(1,def_prg_Obj.GetSetupStepCount(this.WizardTitle.Text)+1,GENERIC_ID+1);
                    // Going back always leaves a page ahead, so Next is enabled again, including
                    // after HandleInvalidValue(true) turned it off.
                    gu_cbutton but1 = VertGroupButtonList.getButton(1);
                    if (but1 != null)
                    {
                        but1.Enabled = true;
                        but1.BackColor =((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
                        but1.ForeColor =((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
                    }

                    // Compared against final_level, which equals panel_vect.Count after
                    // AddPanelVect. The caption returns to Next because the page shown is no
                    // longer the last.
                    if (current_level<final_level)
                    {
                        UdBase udb = (UdBase)(panel_vect[current_level]);
                        union0.Controls.Clear();
                        udb.Init(_Parent, _ScreenTitle);
                        union0.Controls.Add(udb);
                        if(def_prg_Obj!=null)
                            def_prg_Obj.PerformDynamicBindings(current_level, this.WizardTitle.Text,(UdBase)panel_vect[current_level]);
                        ((WinBase)_Parent).MainDTMObject.GlobalData.ParamScreenHistory.Clear();

                        gu_cbutton but = VertGroupButtonList.getButton(1);
                        but.Text = GlobalHashTable.GetString("BL_Next") + " >";
                        but.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Next"));
                    }
                    // Back is disabled again once the first page is reached.
                    if (current_level == 0)
                    {
                        gu_cbutton but = VertGroupButtonList.getButton(0);
                        if (but != null)
                        {
                            but.Enabled = false;
                            but.BackColor =((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledBackColor;
                            but.ForeColor =((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledForeColor;
                        }
                    }
                }
                else if (buttonName == "Finish")
                {
                    // The counterpart of Cancel: ReadjustParameterValues and then CopyAppClassBack
                    // run before the wizard closes, and firstFocus is set for the next run.
                    firstFocus = true;
                    if(def_prg_Obj != null)
                    {
                        def_prg_Obj.ReadjustParameterValues(this.WizardTitle.Text);
                        def_prg_Obj.CopyAppClassBack();
                    }
                    ((WinBase)_Parent).DisableTreeControl(true);
                    union0.Controls.Clear();
                    ((WinBase)_Parent).SelectParentNode();
                }
            }
        }

        /// <summary>
        /// A missing button index is ignored; the colour always follows the Enabled state.
        /// </summary>
        public override void DisableButton(int buttonIndex)
        {

            gu_cbutton but = VertGroupButtonList.getButton(buttonIndex);
            if (but != null)
            {
                but.Enabled = false;
                but.BackColor =((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledBackColor;
                but.ForeColor =((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledForeColor;
            }
        }
        /// <summary>
        /// Counterpart of DisableButton: an existing button is enabled and given the active
        /// colours; a missing index is ignored.
        /// </summary>
        public override void EnableButton(int buttonIndex)
        {

            gu_cbutton but = VertGroupButtonList.getButton(buttonIndex);
            if (but != null)
            {
                but.Enabled = true;
                but.BackColor =((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
                but.ForeColor =((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
            }
        }
        /// <summary>
        /// Only the pages currently in union0 are UnInit'ed, not every page in panel_vect.
        /// </summary>
        public override void UnInit()
        {
            foreach (UdBase ud_var in union0.Controls)
            {
                ud_var.UnInit();

            }

        }
        /// <summary>
        /// Returns to page 0 and resets the Back and Next captions. It needs panel_vect from an
        /// earlier Init or AddPanelVect, otherwise the indexing throws.
        /// </summary>
        public void ReInitWizard()
        {
            current_level = 0;
            UdBase comp = (UdBase) panel_vect [current_level];
		    union0.Controls.Clear();
		    comp.Init(_Parent, _ScreenTitle);
		    union0.Controls.Add(comp);

            gu_cbutton but = VertGroupButtonList.getButton(0);
            if (but != null)
            {
                but.Enabled = false;
                but.BackColor =((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledBackColor;
                but.ForeColor =((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledForeColor;
            }
            if(final_level==1)
            {
                but = VertGroupButtonList.getButton(1);
                but.Text =  GlobalHashTable.GetString("BL_Finish");
                but.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Finish"));
            }
            else
            {
                but = VertGroupButtonList.getButton(1);
                but.Text =  GlobalHashTable.GetString("BL_Next") + " >";
                but.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Next"));
            }
            // Same once-per-run rule as AddPanelVect: MakeAppClassCopy runs only while firstFocus
            // is still true.
            if(firstFocus)
            {
                WizardComputations def_prg_Obj=((WizardComputations)((WinBase)_Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations"));
                if(def_prg_Obj!=null)
                    def_prg_Obj.MakeAppClassCopy();
            }
            firstFocus=false;
            
            // The control is left hidden, so the caller has to make it visible again.
            this.Visible=false;
        }
        /// <summary>
        /// Each page is cast to Panel, then hidden and disabled; this covers all ten pages, not
        /// only the one shown.
        /// </summary>
        public void hideComponents()
        {
            foreach (Panel comp in panel_vect)
            {
                comp.Visible=false;
                comp.Enabled=false;
            }
        }
        public override void setPanelParent(gu_JPanel parent)
        {
            panelParent = parent;
        }
        /// <summary>
        /// Refreshes text on all ten pages and rebuilds the button captions from the current
        /// localized strings, keeping them in step with the comparisons in processButtonClick.
        /// </summary>
        public override void UpdateDisplayText()
        {

            union0_wiz_un_inst_0.UpdateDisplayText();
            union0_wiz_un_inst_1.UpdateDisplayText();
            union0_wiz_un_inst_2.UpdateDisplayText();
            union0_wiz_un_inst_3.UpdateDisplayText();
            union0_wiz_un_inst_4.UpdateDisplayText();
            union0_wiz_un_inst_5.UpdateDisplayText();
            union0_wiz_un_inst_6.UpdateDisplayText();
            union0_wiz_un_inst_7.UpdateDisplayText();
            union0_wiz_un_inst_8.UpdateDisplayText();
            union0_wiz_un_inst_9.UpdateDisplayText();

            gu_cbutton but = VertGroupButtonList.getButton(0);
            if (but != null)
            {
                but.Text = "< " + GlobalHashTable.GetString("BL_Back");
                but.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Back"));
            }

            //end button caption
            but = VertGroupButtonList.getButton(1);
            if (but != null)
            {
                // Button 1 reads Finish only on the last level (final_level - 1, which is 9 with
                // ten pages), otherwise Next.
                if(current_level==final_level-1)
                {
                    but.Text =  GlobalHashTable.GetString("BL_Finish");
                    but.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Finish"));
                }
                else
                {
                    but.Text =  GlobalHashTable.GetString("BL_Next") + " >";
                    but.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Next"));
                }
            }
            but = VertGroupButtonList.getButton(2);
            if (but != null)
            {
                but.Text = GlobalHashTable.GetString("BL_Cancel");
                but.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Cancel"));
            }

        }


        /// <summary>
        /// Like UnInit, this forwards only to the pages currently placed in union0.
        /// </summary>
        public override void UnRegisterCallBacks()
        {
            foreach (UdBase ud_var in union0.Controls)
            {
                ud_var.UnRegisterCallBacks();

            }

        }


        public void DummyFunction()
        {
        }
        #endregion


        #endregion
	}
}
