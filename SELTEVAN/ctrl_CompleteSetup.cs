/*
 * Runs a multi-page setup wizard. The constructor builds thirty-eight page controls, and after
 * Init only the page at the current index is shown, with Back, Next and Cancel buttons beneath it.
 * Init fills panel_vect, shows the first page, labels and colours the buttons and sizes the layout
 * to the tallest page. Each click goes through processButtonClick, which matches the button's text
 * and passes an action name to ButtonClickActions. That method tears down the visible page, asks
 * the WizardComputations object, when there is one, for the next or previous index, and shows that
 * page. Across a session, firstFocus decides when MakeAppClassCopy is called; Finish calls
 * CopyAppClassBack and a closing Cancel calls DisposeAppClass.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;

namespace SELTEVAN
{
    /// <summary>
    /// Wizard frame built on UdBase. The public page fields are numbered 0 to 37 in the same order
    /// AddPanelVect adds them to panel_vect, so a level number is also a page field's index.
    /// </summary>
    public class ctrl_CompleteSetup : UdBase
    {
        /// <summary>
        /// Title control. The text Init gives it is passed as the key to every WizardComputations
        /// call, and its Height is used when the button list is placed. It is created but never
        /// added to this control's Controls.
        /// </summary>
        public gu_WizardTitle WizardTitle;
        /// <summary>
        /// Container for the wizard pages. The constructor puts all pages in it. From Init on, it
        /// holds at most one page: the one at current_level.
        /// </summary>
        public gu_union union0;
        /// <summary>
        /// Page 0, shown first by Init and by ReInitWizard.
        /// </summary>
        public ctrl_CompleteSetup1 union0_wiz_un_inst_0;
        public ctrl_ApplicationSetupProduct union0_wiz_un_inst_1;
        public ctrl_ApplicationAirGap union0_wiz_un_inst_2;
        public ctrl_ApplicationMixed union0_wiz_un_inst_3;
        public ctrl_ApplicationSetupSummary union0_wiz_un_inst_4;
        public ctrl_CompleteSetup2 union0_wiz_un_inst_5;
        public ctrl_Pro_TankHeight union0_wiz_un_inst_6;
        public ctrl_Pro_Process_Connection union0_wiz_un_inst_7;
        public ctrl_Pro_NozzleHeight union0_wiz_un_inst_8;
        public ctrl_Pro_NozzleDiameter union0_wiz_un_inst_9;
        public ctrl_Stirwell_Height union0_wiz_un_inst_10;
        public ctrl_StirwellDiameter union0_wiz_un_inst_11;
        public ctrl_Process_Setup_Summary union0_wiz_un_inst_12;
        public ctrl_CompleteSetup3 union0_wiz_un_inst_13;
        public ctrl_Conv_ConversionType union0_wiz_un_inst_14;
        public ctrl_Conv_LengthUnit union0_wiz_un_inst_15;
        public ctrl_Conv_CustomLengthUnit union0_wiz_un_inst_16;
        /// <summary>
        /// Page 17. A Cancel on levels 11 to 14 is turned into a Next step that jumps straight to
        /// this index.
        /// </summary>
        public ctrl_Conv_CustomConversionUnit union0_wiz_un_inst_17;
        public ctrl_Conv_DensityUnit union0_wiz_un_inst_18;
        public ctrl_TankShapeSetup union0_wiz_un_inst_19;
        public ctrl_TankEndsSetup union0_wiz_un_inst_20;
        public ctrl_TankDimensionsSetup union0_wiz_un_inst_21;
        public ctrl_Conv_ConversionUnit union0_wiz_un_inst_22;
        public ctrl_ConversionTableSetup union0_wiz_un_inst_23;
        public ctrl_CompleteSetup4 union0_wiz_un_inst_24;
        public ctrl_CO_Output1_Function union0_wiz_un_inst_25;
        public ctrl_CO_Output1_4ma union0_wiz_un_inst_26;
        public ctrl_CO_Output1_20ma union0_wiz_un_inst_27;
        public ctrl_CO_Output1_Range union0_wiz_un_inst_28;
        public ctrl_CO_Output1_ErrHandling union0_wiz_un_inst_29;
        public ctrl_HARTAddressSetup union0_wiz_un_inst_30;
        public ctrl_CO_Output2_Function union0_wiz_un_inst_31;
        public ctrl_CO_Output2_Passive4ma union0_wiz_un_inst_32;
        public ctrl_CO_Output2_Passive20ma union0_wiz_un_inst_33;
        public ctrl_CO_Output2_Range union0_wiz_un_inst_34;
        public ctrl_CO_Output2_ErrorHandling union0_wiz_un_inst_35;
        public ctrl_CurrentOutputSummary union0_wiz_un_inst_36;
        /// <summary>
        /// Page 37, the last index. Reaching it relabels the Next button as Finish.
        /// </summary>
        public ctrl_CompleteSetup5 union0_wiz_un_inst_37;
        /// <summary>
        /// Ordered page list. A page's position here is the level number used by current_level,
        /// GetNextWizardLevel, GetPreviousWizardLevel and PerformDynamicBindings. Each AddPanelVect
        /// call builds it anew.
        /// </summary>
        private ArrayList panel_vect;
        /// <summary>
        /// Index into panel_vect of the page now shown. AddPanelVect and ReInitWizard reset it to
        /// 0; Next and Back move it.
        /// </summary>
        private int current_level;
        /// <summary>
        /// Page count after AddPanelVect: 38. It is 50 only briefly, as the list's initial
        /// capacity. A value of 1 would mean the first page is also the last, so Init and
        /// ReInitWizard would label Next as Finish from the start.
        /// </summary>
        private int final_level;
        /// <summary>
        /// Host passed to Init. Colours, global data, the thread list and the WizardComputations
        /// object are all reached through it cast to WinBase, so any method using them needs Init
        /// to have run first.
        /// </summary>
        private McIntParent _Parent;

        /// <summary>
        /// Holds the Back, Next and Cancel buttons at indexes 0, 1 and 2, following the order of
        /// the keys passed to its Init.
        /// </summary>
        public gu_vertGroupButtonList VertGroupButtonList;
        private gu_JPanel panelParent = null;
        public ProgressBar ProgBar;
        /// <summary>
        /// True until a session starts. While it is true, AddPanelVect and ReInitWizard call
        /// MakeAppClassCopy. Finish and a closing Cancel set it back to true, so the next session
        /// takes a fresh copy.
        /// </summary>
        private bool firstFocus = true;

        /// <summary>
        /// Builds every page and the button list up front. Init must still be called before the
        /// wizard is usable, because the parent, the page list and the button labels are only set
        /// up there.
        /// </summary>
        public ctrl_CompleteSetup()
        {
            gmodInit();
        }

        /// <summary>
        /// Lays out the full-size frame. union0 is 1121 high at the top, and the button list sits
        /// directly below it at y 1121, 50 high. The total height of 1172 is 1121 plus 51.
        /// </summary>
        private void gmodInit()
        {
            this.WizardTitle = new gu_WizardTitle();


            union0 = new gu_union();
            ((Control)this.union0).SetBounds(0, 0, 585, 1121);
            // union0 is added to this control first; the pages are then added inside it, not
            // directly to this control.
            base.Controls.Add((Control)this.union0);
            // All pages are added to union0 here in index order, so they exist as child controls
            // until Init clears the container.
            this.union0_wiz_un_inst_0 = new ctrl_CompleteSetup1();
            ((Control)this.union0).Controls.Add((Control)this.union0_wiz_un_inst_0);
            this.union0_wiz_un_inst_1 = new ctrl_ApplicationSetupProduct();
            ((Control)this.union0).Controls.Add((Control)this.union0_wiz_un_inst_1);
            this.union0_wiz_un_inst_2 = new ctrl_ApplicationAirGap();
            ((Control)this.union0).Controls.Add((Control)this.union0_wiz_un_inst_2);
            this.union0_wiz_un_inst_3 = new ctrl_ApplicationMixed();
            ((Control)this.union0).Controls.Add((Control)this.union0_wiz_un_inst_3);
            this.union0_wiz_un_inst_4 = new ctrl_ApplicationSetupSummary();
            ((Control)this.union0).Controls.Add((Control)this.union0_wiz_un_inst_4);
            this.union0_wiz_un_inst_5 = new ctrl_CompleteSetup2();
            ((Control)this.union0).Controls.Add((Control)this.union0_wiz_un_inst_5);
            this.union0_wiz_un_inst_6 = new ctrl_Pro_TankHeight();
            ((Control)this.union0).Controls.Add((Control)this.union0_wiz_un_inst_6);
            this.union0_wiz_un_inst_7 = new ctrl_Pro_Process_Connection();
            ((Control)this.union0).Controls.Add((Control)this.union0_wiz_un_inst_7);
            this.union0_wiz_un_inst_8 = new ctrl_Pro_NozzleHeight();
            ((Control)this.union0).Controls.Add((Control)this.union0_wiz_un_inst_8);
            this.union0_wiz_un_inst_9 = new ctrl_Pro_NozzleDiameter();
            ((Control)this.union0).Controls.Add((Control)this.union0_wiz_un_inst_9);
            this.union0_wiz_un_inst_10 = new ctrl_Stirwell_Height();
            ((Control)this.union0).Controls.Add((Control)this.union0_wiz_un_inst_10);
            this.union0_wiz_un_inst_11 = new ctrl_StirwellDiameter();
            ((Control)this.union0).Controls.Add((Control)this.union0_wiz_un_inst_11);
            this.union0_wiz_un_inst_12 = new ctrl_Process_Setup_Summary();
            ((Control)this.union0).Controls.Add((Control)this.union0_wiz_un_inst_12);
            this.union0_wiz_un_inst_13 = new ctrl_CompleteSetup3();
            ((Control)this.union0).Controls.Add((Control)this.union0_wiz_un_inst_13);
            this.union0_wiz_un_inst_14 = new ctrl_Conv_ConversionType();
            ((Control)this.union0).Controls.Add((Control)this.union0_wiz_un_inst_14);
            this.union0_wiz_un_inst_15 = new ctrl_Conv_LengthUnit();
            ((Control)this.union0).Controls.Add((Control)this.union0_wiz_un_inst_15);
            this.union0_wiz_un_inst_16 = new ctrl_Conv_CustomLengthUnit();
            ((Control)this.union0).Controls.Add((Control)this.union0_wiz_un_inst_16);
            this.union0_wiz_un_inst_17 = new ctrl_Conv_CustomConversionUnit();
            ((Control)this.union0).Controls.Add((Control)this.union0_wiz_un_inst_17);
            this.union0_wiz_un_inst_18 = new ctrl_Conv_DensityUnit();
            ((Control)this.union0).Controls.Add((Control)this.union0_wiz_un_inst_18);
            this.union0_wiz_un_inst_19 = new ctrl_TankShapeSetup();
            ((Control)this.union0).Controls.Add((Control)this.union0_wiz_un_inst_19);
            this.union0_wiz_un_inst_20 = new ctrl_TankEndsSetup();
            ((Control)this.union0).Controls.Add((Control)this.union0_wiz_un_inst_20);
            this.union0_wiz_un_inst_21 = new ctrl_TankDimensionsSetup();
            ((Control)this.union0).Controls.Add((Control)this.union0_wiz_un_inst_21);
            this.union0_wiz_un_inst_22 = new ctrl_Conv_ConversionUnit();
            ((Control)this.union0).Controls.Add((Control)this.union0_wiz_un_inst_22);
            this.union0_wiz_un_inst_23 = new ctrl_ConversionTableSetup();
            ((Control)this.union0).Controls.Add((Control)this.union0_wiz_un_inst_23);
            this.union0_wiz_un_inst_24 = new ctrl_CompleteSetup4();
            ((Control)this.union0).Controls.Add((Control)this.union0_wiz_un_inst_24);
            this.union0_wiz_un_inst_25 = new ctrl_CO_Output1_Function();
            ((Control)this.union0).Controls.Add((Control)this.union0_wiz_un_inst_25);
            this.union0_wiz_un_inst_26 = new ctrl_CO_Output1_4ma();
            ((Control)this.union0).Controls.Add((Control)this.union0_wiz_un_inst_26);
            this.union0_wiz_un_inst_27 = new ctrl_CO_Output1_20ma();
            ((Control)this.union0).Controls.Add((Control)this.union0_wiz_un_inst_27);
            this.union0_wiz_un_inst_28 = new ctrl_CO_Output1_Range();
            ((Control)this.union0).Controls.Add((Control)this.union0_wiz_un_inst_28);
            this.union0_wiz_un_inst_29 = new ctrl_CO_Output1_ErrHandling();
            ((Control)this.union0).Controls.Add((Control)this.union0_wiz_un_inst_29);
            this.union0_wiz_un_inst_30 = new ctrl_HARTAddressSetup();
            ((Control)this.union0).Controls.Add((Control)this.union0_wiz_un_inst_30);
            this.union0_wiz_un_inst_31 = new ctrl_CO_Output2_Function();
            ((Control)this.union0).Controls.Add((Control)this.union0_wiz_un_inst_31);
            this.union0_wiz_un_inst_32 = new ctrl_CO_Output2_Passive4ma();
            ((Control)this.union0).Controls.Add((Control)this.union0_wiz_un_inst_32);
            this.union0_wiz_un_inst_33 = new ctrl_CO_Output2_Passive20ma();
            ((Control)this.union0).Controls.Add((Control)this.union0_wiz_un_inst_33);
            this.union0_wiz_un_inst_34 = new ctrl_CO_Output2_Range();
            ((Control)this.union0).Controls.Add((Control)this.union0_wiz_un_inst_34);
            this.union0_wiz_un_inst_35 = new ctrl_CO_Output2_ErrorHandling();
            ((Control)this.union0).Controls.Add((Control)this.union0_wiz_un_inst_35);
            this.union0_wiz_un_inst_36 = new ctrl_CurrentOutputSummary();
            ((Control)this.union0).Controls.Add((Control)this.union0_wiz_un_inst_36);
            this.union0_wiz_un_inst_37 = new ctrl_CompleteSetup5();
            ((Control)this.union0).Controls.Add((Control)this.union0_wiz_un_inst_37);



            // The button list is placed at y 1121, the bottom edge of union0, so the two do not
            // overlap at full size.
            this.VertGroupButtonList = new gu_vertGroupButtonList();
            ((Control)this.VertGroupButtonList).SetBounds(21, 1121, 550, 50);
            base.Controls.Add((Control)this.VertGroupButtonList);

            this.ProgBar = new ProgressBar();
            this.SetSize(585, 1172);

        }


        /// <summary>
        /// Restores the full-size bounds set by the constructor, undoing the shrinking that Init
        /// applies after measuring page heights.
        /// </summary>
        public void defaultSettings()
        {
            ((Control)this.union0).SetBounds(0, 0, 585, 1121);
            ((Control)this.VertGroupButtonList).SetBounds(21, 1121, 550, 50);
            this.SetSize(585, 1172);
        }

        /// <summary>
        /// Lets a page block progress. When IsInvalid is true, the Next button (index 1) is
        /// disabled and painted in the disabled colours; when it is false, the button is enabled
        /// and painted in the active colours. Back and Cancel are not touched, and nothing happens
        /// if there is no button at index 1.
        /// </summary>
        public override void HandleInvalidValue(bool IsInvalid)
        {
            if (IsInvalid)
            {
                gu_cbutton nextbutton = VertGroupButtonList.getButton(1);
                if (nextbutton != null)
                {
                    ((Control)nextbutton).Enabled = false;
                    ((Control)nextbutton).BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledBackColor;
                    ((Control)nextbutton).ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledForeColor;
                }
            }
            else
            {
                gu_cbutton nextbutton = VertGroupButtonList.getButton(1);
                if (nextbutton != null)
                {
                    ((Control)nextbutton).Enabled = true;
                    ((Control)nextbutton).BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
                    ((Control)nextbutton).ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
                }
            }
        }

        /// <summary>
        /// Paints a wizard button in its pressed colours on a left mouse press; other mouse buttons
        /// leave it unchanged. The sender must be a gu_cbutton, or the cast throws.
        /// </summary>
        public void ProcessMouseDown(object sender, MouseEventArgs margs)
        {

            if (margs.Button == MouseButtons.Left)
            {
                ((Control)(gu_cbutton)sender).BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonPressedBackColor;
                ((Control)(gu_cbutton)sender).ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonPressedForeColor;
            }
        }

        /// <summary>
        /// Restores the active colours when the left mouse button is released.
        /// </summary>
        public void ProcessMouseUp(object sender, MouseEventArgs margs)
        {
            if (margs.Button == MouseButtons.Left)
            {
                // Enabled here is this wizard control's own property, not the button's.
                if (Enabled)
                {
                    ((Control)(gu_cbutton)sender).BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
                    ((Control)(gu_cbutton)sender).ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
                }
            }
        }

        /// <summary>
        /// Keyboard counterpart of ProcessMouseDown: pressing Space paints the sender in the
        /// pressed colours.
        /// </summary>
        public void ProcessKeyDown(object sender, KeyEventArgs kargs)
        {
            if (kargs.KeyCode == Keys.Space)
            {
                ((Control)(gu_cbutton)sender).BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonPressedBackColor;
                ((Control)(gu_cbutton)sender).ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonPressedForeColor;
            }
        }

        /// <summary>
        /// Releasing Space restores the active colours, with the same check on this control's
        /// Enabled as ProcessMouseUp.
        /// </summary>
        public void ProcessKeyUp(object sender, KeyEventArgs kargs)
        {
            if (kargs.KeyCode == Keys.Space)
            {
                if (Enabled)
                {
                    ((Control)(gu_cbutton)sender).BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
                    ((Control)(gu_cbutton)sender).ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
                }
            }
        }

        /// <summary>
        /// Starts a wizard session and must run before any navigation. It builds panel_vect, shows
        /// the page at current_level, sets up the three buttons, shrinks the layout to fit the
        /// pages and sets up the progress bar. Every colour is read through Parent cast to WinBase,
        /// so Parent must be a WinBase.
        /// </summary>
        public override void Init(McIntParent Parent, string ScreenTitle)
        {
            this._Parent = Parent;
            // The screen title is passed on unchanged to each page's Init, both here and in later
            // navigation.
            this._ScreenTitle = ScreenTitle;
            this.setWindowParent(Parent);

            // Must come before the page lookup below, because it creates panel_vect and sets
            // current_level to 0.
            AddPanelVect();
            // The background colour comes from the OEM settings. The next line places the button
            // list at union0's height plus the title's height.
            this.BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardBottomPanelColor;
            ((Control)VertGroupButtonList).Top = ((Control)union0).Height + ((Control)WizardTitle).Height;

            // The title text set below is the key passed to AdjustParameterValues,
            // GetSetupStepCount, GetNextWizardLevel, GetPreviousWizardLevel,
            // PerformDynamicBindings and ReadjustParameterValues.
            Font Fnt = new Font("Arial", 9, FontStyle.Bold);
            ((Control)WizardTitle).Font = Fnt;
            ((Control)WizardTitle).Text = "ctrl_CompleteSetup";

            //--ADDED SUBSEQUENTLY, TO SHOW THE FIRST SCREEN INITIALLY-----------------								   
            ((Control)union0).Controls.Clear();

            // Before any page is shown, each page is flagged as a wizard child and given this
            // control as its panel parent. Each cast to gu_singleud requires the page type to
            // derive from it.
            this.union0_wiz_un_inst_0.SetIsWizardChild(true);
            ((gu_singleud)this.union0_wiz_un_inst_0).setPanelParent(this);
            this.union0_wiz_un_inst_1.SetIsWizardChild(true);
            ((gu_singleud)this.union0_wiz_un_inst_1).setPanelParent(this);
            this.union0_wiz_un_inst_2.SetIsWizardChild(true);
            ((gu_singleud)this.union0_wiz_un_inst_2).setPanelParent(this);
            this.union0_wiz_un_inst_3.SetIsWizardChild(true);
            ((gu_singleud)this.union0_wiz_un_inst_3).setPanelParent(this);
            this.union0_wiz_un_inst_4.SetIsWizardChild(true);
            ((gu_singleud)this.union0_wiz_un_inst_4).setPanelParent(this);
            this.union0_wiz_un_inst_5.SetIsWizardChild(true);
            ((gu_singleud)this.union0_wiz_un_inst_5).setPanelParent(this);
            this.union0_wiz_un_inst_6.SetIsWizardChild(true);
            ((gu_singleud)this.union0_wiz_un_inst_6).setPanelParent(this);
            this.union0_wiz_un_inst_7.SetIsWizardChild(true);
            ((gu_singleud)this.union0_wiz_un_inst_7).setPanelParent(this);
            this.union0_wiz_un_inst_8.SetIsWizardChild(true);
            ((gu_singleud)this.union0_wiz_un_inst_8).setPanelParent(this);
            this.union0_wiz_un_inst_9.SetIsWizardChild(true);
            ((gu_singleud)this.union0_wiz_un_inst_9).setPanelParent(this);
            this.union0_wiz_un_inst_10.SetIsWizardChild(true);
            ((gu_singleud)this.union0_wiz_un_inst_10).setPanelParent(this);
            this.union0_wiz_un_inst_11.SetIsWizardChild(true);
            ((gu_singleud)this.union0_wiz_un_inst_11).setPanelParent(this);
            this.union0_wiz_un_inst_12.SetIsWizardChild(true);
            ((gu_singleud)this.union0_wiz_un_inst_12).setPanelParent(this);
            this.union0_wiz_un_inst_13.SetIsWizardChild(true);
            ((gu_singleud)this.union0_wiz_un_inst_13).setPanelParent(this);
            this.union0_wiz_un_inst_14.SetIsWizardChild(true);
            ((gu_singleud)this.union0_wiz_un_inst_14).setPanelParent(this);
            this.union0_wiz_un_inst_15.SetIsWizardChild(true);
            ((gu_singleud)this.union0_wiz_un_inst_15).setPanelParent(this);
            this.union0_wiz_un_inst_16.SetIsWizardChild(true);
            ((gu_singleud)this.union0_wiz_un_inst_16).setPanelParent(this);
            this.union0_wiz_un_inst_17.SetIsWizardChild(true);
            ((gu_singleud)this.union0_wiz_un_inst_17).setPanelParent(this);
            this.union0_wiz_un_inst_18.SetIsWizardChild(true);
            ((gu_singleud)this.union0_wiz_un_inst_18).setPanelParent(this);
            this.union0_wiz_un_inst_19.SetIsWizardChild(true);
            ((gu_singleud)this.union0_wiz_un_inst_19).setPanelParent(this);
            this.union0_wiz_un_inst_20.SetIsWizardChild(true);
            ((gu_singleud)this.union0_wiz_un_inst_20).setPanelParent(this);
            this.union0_wiz_un_inst_21.SetIsWizardChild(true);
            ((gu_singleud)this.union0_wiz_un_inst_21).setPanelParent(this);
            this.union0_wiz_un_inst_22.SetIsWizardChild(true);
            ((gu_singleud)this.union0_wiz_un_inst_22).setPanelParent(this);
            this.union0_wiz_un_inst_23.SetIsWizardChild(true);
            ((gu_singleud)this.union0_wiz_un_inst_23).setPanelParent(this);
            this.union0_wiz_un_inst_24.SetIsWizardChild(true);
            ((gu_singleud)this.union0_wiz_un_inst_24).setPanelParent(this);
            this.union0_wiz_un_inst_25.SetIsWizardChild(true);
            ((gu_singleud)this.union0_wiz_un_inst_25).setPanelParent(this);
            this.union0_wiz_un_inst_26.SetIsWizardChild(true);
            ((gu_singleud)this.union0_wiz_un_inst_26).setPanelParent(this);
            this.union0_wiz_un_inst_27.SetIsWizardChild(true);
            ((gu_singleud)this.union0_wiz_un_inst_27).setPanelParent(this);
            this.union0_wiz_un_inst_28.SetIsWizardChild(true);
            ((gu_singleud)this.union0_wiz_un_inst_28).setPanelParent(this);
            this.union0_wiz_un_inst_29.SetIsWizardChild(true);
            ((gu_singleud)this.union0_wiz_un_inst_29).setPanelParent(this);
            this.union0_wiz_un_inst_30.SetIsWizardChild(true);
            ((gu_singleud)this.union0_wiz_un_inst_30).setPanelParent(this);
            this.union0_wiz_un_inst_31.SetIsWizardChild(true);
            ((gu_singleud)this.union0_wiz_un_inst_31).setPanelParent(this);
            this.union0_wiz_un_inst_32.SetIsWizardChild(true);
            ((gu_singleud)this.union0_wiz_un_inst_32).setPanelParent(this);
            this.union0_wiz_un_inst_33.SetIsWizardChild(true);
            ((gu_singleud)this.union0_wiz_un_inst_33).setPanelParent(this);
            this.union0_wiz_un_inst_34.SetIsWizardChild(true);
            ((gu_singleud)this.union0_wiz_un_inst_34).setPanelParent(this);
            this.union0_wiz_un_inst_35.SetIsWizardChild(true);
            ((gu_singleud)this.union0_wiz_un_inst_35).setPanelParent(this);
            this.union0_wiz_un_inst_36.SetIsWizardChild(true);
            ((gu_singleud)this.union0_wiz_un_inst_36).setPanelParent(this);
            this.union0_wiz_un_inst_37.SetIsWizardChild(true);
            ((gu_singleud)this.union0_wiz_un_inst_37).setPanelParent(this);


            ((WinBase)_Parent).DisableTreeControl(false);


            // The computations object is optional. When getAppObject returns null, the wizard
            // still runs, but it steps through pages one index at a time and never sets up the
            // progress bar.
            WizardComputations wiz_app = (WizardComputations)((WinBase)_Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
            if (wiz_app != null)
                wiz_app.AdjustParameterValues(((Control)WizardTitle).Text);


            // Shows the page at current_level, which is 0 after AddPanelVect. The page is added to
            // the emptied union0 before its own Init runs, and then it receives focus.
            UdBase util = (UdBase)panel_vect[current_level];
            ((Control)union0).Controls.Clear();
            ((Control)union0).Controls.Add((Control)util);
            util.Init(_Parent, _ScreenTitle);
            ((Control)util).Focus();

            // Button keys in display order. The getButton(0), getButton(1) and getButton(2) calls
            // below depend on this order for Back, Next and Cancel.
            ArrayList grparray = new ArrayList();
            grparray.Add("BL_Back");
            grparray.Add("BL_Next");
            grparray.Add("BL_Cancel");
            VertGroupButtonList.Init(Parent, grparray);
            // Registers this control with the button list, alongside the Init call above.
            VertGroupButtonList.setButPanelParent(this);

            // Each button gets its localized label, handlers that recolour it on press and
            // release, and a tooltip. The Back label is the string with "< " in front, which is
            // the exact form processButtonClick compares against.
            gu_cbutton button = VertGroupButtonList.getButton(0);
            if (button != null)
            {
                ((Control)button).Text = "< " + GlobalHashTable.GetString("BL_Back");
                ((Control)button).MouseDown += new MouseEventHandler(ProcessMouseDown);
                ((Control)button).MouseUp += new MouseEventHandler(ProcessMouseUp);
                ((Control)button).KeyDown += new KeyEventHandler(ProcessKeyDown);
                ((Control)button).KeyUp += new KeyEventHandler(ProcessKeyUp);
                button.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Back"));
            }


            // The Next label is the string followed by " >". Any change to this form must also be
            // made in processButtonClick, ButtonClickActions, ReInitWizard and UpdateDisplayText.
            button = VertGroupButtonList.getButton(1);
            if (button != null)
            {
                ((Control)button).Text = GlobalHashTable.GetString("BL_Next") + " >";
                ((Control)button).MouseDown += new MouseEventHandler(ProcessMouseDown);
                ((Control)button).MouseUp += new MouseEventHandler(ProcessMouseUp);
                ((Control)button).KeyDown += new KeyEventHandler(ProcessKeyDown);
                ((Control)button).KeyUp += new KeyEventHandler(ProcessKeyUp);
                button.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Next"));
            }

            // Cancel's label is the bare localized string, with no arrow.
            button = VertGroupButtonList.getButton(2);
            if (button != null)
            {
                ((Control)button).Text = GlobalHashTable.GetString("BL_Cancel");
                ((Control)button).MouseDown += new MouseEventHandler(ProcessMouseDown);
                ((Control)button).MouseUp += new MouseEventHandler(ProcessMouseUp);
                ((Control)button).KeyDown += new KeyEventHandler(ProcessKeyDown);
                ((Control)button).KeyUp += new KeyEventHandler(ProcessKeyUp);
                button.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Cancel"));
            }


            // Back starts disabled because the first page has no page before it.
            button = VertGroupButtonList.getButton(0);
            if (button != null)
            {
                ((Control)button).Enabled = false;
                ((Control)button).BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledBackColor;
                ((Control)button).ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledForeColor;
            }

            // Next and Cancel are recoloured only if they are still enabled, so a button that is
            // already disabled keeps its current look.
            gu_cbutton next_button = VertGroupButtonList.getButton(1);
            if (next_button != null)
                if (((Control)next_button).Enabled)
                {
                    ((Control)next_button).BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
                    ((Control)next_button).ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
                }

            gu_cbutton cancel_button = VertGroupButtonList.getButton(2);
            if (cancel_button != null)
                if (((Control)cancel_button).Enabled)
                {
                    ((Control)cancel_button).BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
                    ((Control)cancel_button).ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
                }


            // With a single page, the first page is also the last, so Next is relabelled Finish at
            // once.
            if (final_level == 1)
            {
                button = VertGroupButtonList.getButton(1);
                ((Control)button).Text = GlobalHashTable.GetString("BL_Finish");
                button.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Finish"));
            }
            // Finds the tallest page so the frame can be shrunk to fit, starting from this
            // control's own Height. Every page's Height is read, even though only one page is now
            // inside union0.
            int max_height = Height;
            if (((Control)union0_wiz_un_inst_0).Height > max_height)
                max_height = ((Control)union0_wiz_un_inst_0).Height;
            if (((Control)union0_wiz_un_inst_1).Height > max_height)
                max_height = ((Control)union0_wiz_un_inst_1).Height;
            if (((Control)union0_wiz_un_inst_2).Height > max_height)
                max_height = ((Control)union0_wiz_un_inst_2).Height;
            if (((Control)union0_wiz_un_inst_3).Height > max_height)
                max_height = ((Control)union0_wiz_un_inst_3).Height;
            if (((Control)union0_wiz_un_inst_4).Height > max_height)
                max_height = ((Control)union0_wiz_un_inst_4).Height;
            if (((Control)union0_wiz_un_inst_5).Height > max_height)
                max_height = ((Control)union0_wiz_un_inst_5).Height;
            if (((Control)union0_wiz_un_inst_6).Height > max_height)
                max_height = ((Control)union0_wiz_un_inst_6).Height;
            if (((Control)union0_wiz_un_inst_7).Height > max_height)
                max_height = ((Control)union0_wiz_un_inst_7).Height;
            if (((Control)union0_wiz_un_inst_8).Height > max_height)
                max_height = ((Control)union0_wiz_un_inst_8).Height;
            if (((Control)union0_wiz_un_inst_9).Height > max_height)
                max_height = ((Control)union0_wiz_un_inst_9).Height;
            if (((Control)union0_wiz_un_inst_10).Height > max_height)
                max_height = ((Control)union0_wiz_un_inst_10).Height;
            if (((Control)union0_wiz_un_inst_11).Height > max_height)
                max_height = ((Control)union0_wiz_un_inst_11).Height;
            if (((Control)union0_wiz_un_inst_12).Height > max_height)
                max_height = ((Control)union0_wiz_un_inst_12).Height;
            if (((Control)union0_wiz_un_inst_13).Height > max_height)
                max_height = ((Control)union0_wiz_un_inst_13).Height;
            if (((Control)union0_wiz_un_inst_14).Height > max_height)
                max_height = ((Control)union0_wiz_un_inst_14).Height;
            if (((Control)union0_wiz_un_inst_15).Height > max_height)
                max_height = ((Control)union0_wiz_un_inst_15).Height;
            if (((Control)union0_wiz_un_inst_16).Height > max_height)
                max_height = ((Control)union0_wiz_un_inst_16).Height;
            if (((Control)union0_wiz_un_inst_17).Height > max_height)
                max_height = ((Control)union0_wiz_un_inst_17).Height;
            if (((Control)union0_wiz_un_inst_18).Height > max_height)
                max_height = ((Control)union0_wiz_un_inst_18).Height;
            if (((Control)union0_wiz_un_inst_19).Height > max_height)
                max_height = ((Control)union0_wiz_un_inst_19).Height;
            if (((Control)union0_wiz_un_inst_20).Height > max_height)
                max_height = ((Control)union0_wiz_un_inst_20).Height;
            if (((Control)union0_wiz_un_inst_21).Height > max_height)
                max_height = ((Control)union0_wiz_un_inst_21).Height;
            if (((Control)union0_wiz_un_inst_22).Height > max_height)
                max_height = ((Control)union0_wiz_un_inst_22).Height;
            if (((Control)union0_wiz_un_inst_23).Height > max_height)
                max_height = ((Control)union0_wiz_un_inst_23).Height;
            if (((Control)union0_wiz_un_inst_24).Height > max_height)
                max_height = ((Control)union0_wiz_un_inst_24).Height;
            if (((Control)union0_wiz_un_inst_25).Height > max_height)
                max_height = ((Control)union0_wiz_un_inst_25).Height;
            if (((Control)union0_wiz_un_inst_26).Height > max_height)
                max_height = ((Control)union0_wiz_un_inst_26).Height;
            if (((Control)union0_wiz_un_inst_27).Height > max_height)
                max_height = ((Control)union0_wiz_un_inst_27).Height;
            if (((Control)union0_wiz_un_inst_28).Height > max_height)
                max_height = ((Control)union0_wiz_un_inst_28).Height;
            if (((Control)union0_wiz_un_inst_29).Height > max_height)
                max_height = ((Control)union0_wiz_un_inst_29).Height;
            if (((Control)union0_wiz_un_inst_30).Height > max_height)
                max_height = ((Control)union0_wiz_un_inst_30).Height;
            if (((Control)union0_wiz_un_inst_31).Height > max_height)
                max_height = ((Control)union0_wiz_un_inst_31).Height;
            if (((Control)union0_wiz_un_inst_32).Height > max_height)
                max_height = ((Control)union0_wiz_un_inst_32).Height;
            if (((Control)union0_wiz_un_inst_33).Height > max_height)
                max_height = ((Control)union0_wiz_un_inst_33).Height;
            if (((Control)union0_wiz_un_inst_34).Height > max_height)
                max_height = ((Control)union0_wiz_un_inst_34).Height;
            if (((Control)union0_wiz_un_inst_35).Height > max_height)
                max_height = ((Control)union0_wiz_un_inst_35).Height;
            if (((Control)union0_wiz_un_inst_36).Height > max_height)
                max_height = ((Control)union0_wiz_un_inst_36).Height;
            if (((Control)union0_wiz_un_inst_37).Height > max_height)
                max_height = ((Control)union0_wiz_un_inst_37).Height;

            // Caps the page area at 434: above that, the frame is a fixed 496 high. Otherwise, if
            // the tallest page is 400, the frame becomes 462 high, union0 becomes 401 high, and
            // the buttons start at y 421 and are 20 high. That leaves 20 between the pages and the
            // buttons and 21 below the buttons.
            if (max_height > 434)
            {
                this.Size = new Size(this.Width, 496);
                ((Control)union0).SetBounds(0, 0, 585, 434);
                ((Control)VertGroupButtonList).SetBounds(21, 455, 550, 20);
            }
            else
            {
                this.Size = new Size(this.Width, max_height + 62);
                ((Control)union0).SetBounds(0, 0, 585, max_height + 1);
                ((Control)VertGroupButtonList).SetBounds(21, max_height + 21, 550, 20);
            }


            // Sets up the progress bar with 1, the step count plus one, and 1. ButtonClickActions
            // later passes setup_step_Number + 1 in the last place. For example, a wizard with 5
            // steps gets 1, 6, 1 here.
            if (wiz_app != null)
                VertGroupButtonList.ProgressBarInit(1, wiz_app.GetSetupStepCount(((Control)WizardTitle).Text) + 1, 1);

            // Operator-level users can only cancel: Back and Next are disabled and Cancel is
            // enabled, overriding the button states set above.
            if (((WinBase)_Parent).MainDTMObject.GlobalData.UserAccessLevel == com.obdavio.dtmgen.DTMUtil.DTMGlobalData.ACCESS_LEVEL_OPERATOR)
            {
                DisableButton(0);
                DisableButton(1);
                EnableButton(2);
            }
        }


        /// <summary>
        /// Always reports the mandatory fields as filled, without checking any page.
        /// </summary>
        public bool isMandFilled()
        {
            return true;
        }


        /// <summary>
        /// Resets the page list and level. On the first call of a session, while firstFocus is
        /// true, it calls MakeAppClassCopy on the computations object. Later calls skip that until
        /// Finish or a closing Cancel sets firstFocus back to true.
        /// </summary>
        public void AddPanelVect()
        {
            if (firstFocus)
            {
                WizardComputations wiz_app = (WizardComputations)((WinBase)_Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
                if (wiz_app != null)
                    wiz_app.MakeAppClassCopy();
            }
            firstFocus = false;
            // Each call starts over at the first page, which Init relies on when it shows
            // panel_vect[current_level].
            current_level = 0;
            final_level = 50;
            panel_vect = new ArrayList(final_level);
            panel_vect.Add(this.union0_wiz_un_inst_0);
            panel_vect.Add(this.union0_wiz_un_inst_1);
            panel_vect.Add(this.union0_wiz_un_inst_2);
            panel_vect.Add(this.union0_wiz_un_inst_3);
            panel_vect.Add(this.union0_wiz_un_inst_4);
            panel_vect.Add(this.union0_wiz_un_inst_5);
            panel_vect.Add(this.union0_wiz_un_inst_6);
            panel_vect.Add(this.union0_wiz_un_inst_7);
            panel_vect.Add(this.union0_wiz_un_inst_8);
            panel_vect.Add(this.union0_wiz_un_inst_9);
            panel_vect.Add(this.union0_wiz_un_inst_10);
            panel_vect.Add(this.union0_wiz_un_inst_11);
            panel_vect.Add(this.union0_wiz_un_inst_12);
            panel_vect.Add(this.union0_wiz_un_inst_13);
            panel_vect.Add(this.union0_wiz_un_inst_14);
            panel_vect.Add(this.union0_wiz_un_inst_15);
            panel_vect.Add(this.union0_wiz_un_inst_16);
            panel_vect.Add(this.union0_wiz_un_inst_17);
            panel_vect.Add(this.union0_wiz_un_inst_18);
            panel_vect.Add(this.union0_wiz_un_inst_19);
            panel_vect.Add(this.union0_wiz_un_inst_20);
            panel_vect.Add(this.union0_wiz_un_inst_21);
            panel_vect.Add(this.union0_wiz_un_inst_22);
            panel_vect.Add(this.union0_wiz_un_inst_23);
            panel_vect.Add(this.union0_wiz_un_inst_24);
            panel_vect.Add(this.union0_wiz_un_inst_25);
            panel_vect.Add(this.union0_wiz_un_inst_26);
            panel_vect.Add(this.union0_wiz_un_inst_27);
            panel_vect.Add(this.union0_wiz_un_inst_28);
            panel_vect.Add(this.union0_wiz_un_inst_29);
            panel_vect.Add(this.union0_wiz_un_inst_30);
            panel_vect.Add(this.union0_wiz_un_inst_31);
            panel_vect.Add(this.union0_wiz_un_inst_32);
            panel_vect.Add(this.union0_wiz_un_inst_33);
            panel_vect.Add(this.union0_wiz_un_inst_34);
            panel_vect.Add(this.union0_wiz_un_inst_35);
            panel_vect.Add(this.union0_wiz_un_inst_36);
            panel_vect.Add(this.union0_wiz_un_inst_37);
            // Replaces the capacity value with the real count, 38. Back navigation and
            // UpdateDisplayText compare current_level against this value.
            final_level = panel_vect.Count;
        }


        public void Clear()
        {
        }

        public override void paint()
        {
        }

        /// <summary>
        /// Item check status lives in the window parent; this wizard forwards both the set and the
        /// get to it.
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

        public gu_vertGroupButtonList getGroupButton()
        {
            return (this.VertGroupButtonList);
        }

        /// <summary>
        /// Switches this control off through setEnable(false) and passes view-only mode on to the
        /// button list.
        /// </summary>
        public void makeAllViewOnly()
        {
            this.setEnable(false);
            this.VertGroupButtonList.makeAllViewOnly();
        }

        /// <summary>
        /// Works out which action a click means by comparing the button's current text with the
        /// localized labels, in the order Cancel, Finish, Next, Back. Text matching none of them
        /// does nothing. This is why a single button's text switches between the Next and Finish
        /// labels.
        /// </summary>
        public override void processButtonClick(object sender)
        {
            if (((Control)(gu_cbutton)sender).Text.Equals(GlobalHashTable.GetString("BL_Cancel")))
            {
                ButtonClickActions("Cancel");
            }
            else if (((Control)(gu_cbutton)sender).Text.Equals(GlobalHashTable.GetString("BL_Finish")))
            {
                ButtonClickActions("Finish");
            }
            else if (((Control)(gu_cbutton)sender).Text.Equals(GlobalHashTable.GetString("BL_Next") + " >"))
            {
                ButtonClickActions("Next");
            }
            else if (((Control)(gu_cbutton)sender).Text.Equals("< " + GlobalHashTable.GetString("BL_Back")))
            {
                ButtonClickActions("Back");
            }
        }

        /// <summary>
        /// Handles one navigation step. The page in union0 first has its callbacks unregistered and
        /// is then uninitialised; this happens for every action, even when nothing else follows.
        /// Each control in union0 must be both a UdBase and a gu_singleud, or the casts throw.
        /// </summary>
        public override void ButtonClickActions(string buttonName)
        {
            // Callbacks are removed from every shown page before any of them is uninitialised.
            foreach (UdBase panel in ((Control)union0).Controls)
            {
                ((gu_singleud)panel).UnRegisterCallBacks();
            }
            foreach (UdBase panel in ((Control)union0).Controls)
            {
                ((gu_singleud)panel).UnInit();
            }
            WizardComputations wiz_app = (WizardComputations)((WinBase)_Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
            // Set when a Cancel is to be carried on as a Next step instead of closing the wizard.
            bool bSetupWizardCancelled = false;
            // Filled by GetNextWizardLevel or GetPreviousWizardLevel. It stays 0 when there is no
            // computations object.
            int setup_step_Number = 0;

            if (buttonName == "Cancel")
            {
                bSetupWizardCancelled = false;
                if ("ctrl_CompleteSetup".Equals("Empty Spectrum Setup") || "ctrl_CompleteSetup".Equals("Complete Setup"))
                {
                    // The cancel work runs on a new thread that is added to the global ThreadPool
                    // list before it starts, so the click handler does not wait for it.
                    System.Threading.Thread updateThread = new System.Threading.Thread(new System.Threading.ThreadStart(wiz_app.CancelEmptySpectrumThread));
                    ((WinBase)_Parent).MainDTMObject.GlobalData.ThreadPool.Add(updateThread);
                    updateThread.Start();
                    // Only on levels 11 to 14 is Cancel turned into a Next step. That step goes
                    // straight to panel index 17, the ctrl_Conv_CustomConversionUnit page.
                    if (("ctrl_CompleteSetup".Equals("Complete Setup")) && (current_level >= 11) && (current_level <= 14))
                    {
                        buttonName = "Next";
                        bSetupWizardCancelled = true;
                    }
                }


                // A Cancel that is not redirected ends the session. firstFocus is reset,
                // DisposeAppClass is called, DisableTreeControl is called with true (the reverse
                // of Init's call with false), union0 is emptied and the parent node is selected.
                if (!bSetupWizardCancelled)
                {
                    firstFocus = true;
                    if (wiz_app != null)
                        wiz_app.DisposeAppClass();
                    ((WinBase)_Parent).DisableTreeControl(true);
                    ((Control)union0).Controls.Clear();
                    ((WinBase)_Parent).SelectParentNode();
                    return;
                }
            }

            // Next, Back and Finish act only while the inherited bItemCheckStatus is true. When it
            // is false, the click has still torn down the page in union0 above.
            if (bItemCheckStatus)
            {
                if (buttonName == "Next")
                {
                    // With a computations object, the next index comes from GetNextWizardLevel,
                    // which can skip pages. Without one, the index simply goes up by one. A
                    // redirected Cancel bypasses both and lands on index 17.
                    if (wiz_app != null)
                    {
                        if (bSetupWizardCancelled)
                            current_level = 17;
                        else
                            current_level = wiz_app.GetNextWizardLevel(current_level, ((Control)WizardTitle).Text, out setup_step_Number);
                    }
                    else
                        current_level++;

                    // The progress position is the step number from the level lookup plus one. For
                    // example, step 2 of 5 passes 1, 6 and 3.
                    if (wiz_app != null)
                        VertGroupButtonList.ProgressBarInit(1, wiz_app.GetSetupStepCount(((Control)WizardTitle).Text) + 1, setup_step_Number + 1);
                    // Once past index 0 there is a page to go back to, so Back is enabled and
                    // painted in the active colours.
                    if (current_level > 0)
                    {
                        gu_cbutton prevbutton = VertGroupButtonList.getButton(0);
                        if (prevbutton != null)
                        {
                            ((Control)prevbutton).Enabled = true;
                            ((Control)prevbutton).BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
                            ((Control)prevbutton).ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
                        }
                    }

                    // An index past the end of panel_vect shows no page. Otherwise the old page is
                    // removed, and the new one is initialised, added, bound through
                    // PerformDynamicBindings, and then the parameter screen history is cleared.
                    if (current_level < panel_vect.Count)
                    {
                        UdBase util = (UdBase)panel_vect[current_level];
                        ((Control)union0).Controls.Clear();
                        util.Init(_Parent, _ScreenTitle);
                        ((Control)union0).Controls.Add((Control)util);
                        if (wiz_app != null)
                            wiz_app.PerformDynamicBindings(current_level, ((Control)WizardTitle).Text, (UdBase)panel_vect[current_level]);

                        ((WinBase)_Parent).MainDTMObject.GlobalData.ParamScreenHistory.Clear();
                    }

                    // Reaching index 37, the last one, relabels Next as Finish, so its next click
                    // is handled as Finish.
                    if (current_level == (panel_vect.Count - 1))
                    {
                        gu_cbutton nextbutton = VertGroupButtonList.getButton(1);
                        ((Control)nextbutton).Text = GlobalHashTable.GetString("BL_Finish");
                        nextbutton.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Finish"));
                    }
                }
                else if (buttonName == "Back")
                {
                    // The previous index comes from GetPreviousWizardLevel, or is one less when
                    // there is no computations object.
                    if (wiz_app != null)
                        current_level = wiz_app.GetPreviousWizardLevel(current_level, ((Control)WizardTitle).Text, out setup_step_Number);
                    else
                        current_level--;

                    if (wiz_app != null)
                        VertGroupButtonList.ProgressBarInit(1, wiz_app.GetSetupStepCount(((Control)WizardTitle).Text) + 1, setup_step_Number + 1);

                    // Next is re-enabled after going back, undoing any disable a page made through
                    // HandleInvalidValue.
                    gu_cbutton nextbutton = VertGroupButtonList.getButton(1);

                    if (nextbutton != null)
                    {
                        ((Control)nextbutton).Enabled = true;
                        ((Control)nextbutton).BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
                        ((Control)nextbutton).ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
                    }

                    // Compared with final_level, which equals panel_vect.Count after AddPanelVect.
                    // The page swap is the same as for Next, and the button label goes back from
                    // Finish to Next.
                    if (current_level < final_level)
                    {
                        UdBase util = (UdBase)panel_vect[current_level];
                        ((Control)union0).Controls.Clear();
                        util.Init(_Parent, _ScreenTitle);
                        ((Control)union0).Controls.Add((Control)util);
                        if (wiz_app != null)
                            wiz_app.PerformDynamicBindings(current_level, ((Control)WizardTitle).Text, (UdBase)panel_vect[current_level]);

                        ((WinBase)_Parent).MainDTMObject.GlobalData.ParamScreenHistory.Clear();
                        nextbutton = VertGroupButtonList.getButton(1);
                        ((Control)nextbutton).Text = GlobalHashTable.GetString("BL_Next") + " >";
                        nextbutton.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Next"));
                    }
                    // On the first page, Back is disabled again.
                    if (current_level == 0)
                    {
                        gu_cbutton backbutton = VertGroupButtonList.getButton(0);
                        if (backbutton != null)
                        {
                            ((Control)backbutton).Enabled = false;
                            ((Control)backbutton).BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledBackColor;
                            ((Control)backbutton).ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledForeColor;
                        }
                    }
                }
                else if (buttonName == "Finish")
                {
                    if ("ctrl_CompleteSetup".Equals("Empty Spectrum Setup") || "ctrl_CompleteSetup".Equals("Complete Setup"))
                    {
                        // Saving runs on a new thread started here.
                        System.Threading.Thread updateThread = new System.Threading.Thread(new System.Threading.ThreadStart(wiz_app.SaveEmptySepectrumData));
                        updateThread.Start();
                    }
                    // Resetting firstFocus lets the next session take a fresh copy through
                    // MakeAppClassCopy.
                    firstFocus = true;
                    if (wiz_app != null)
                    {
                        // ReadjustParameterValues runs before CopyAppClassBack, matching the
                        // AdjustParameterValues call at the start of Init.
                        wiz_app.ReadjustParameterValues(((Control)WizardTitle).Text);
                        wiz_app.CopyAppClassBack();
                    }
                    ((WinBase)_Parent).DisableTreeControl(true);
                    ((Control)union0).Controls.Clear();
                    ((WinBase)_Parent).SelectParentNode();
                }
            }
        }

        /// <summary>
        /// Used by Init's operator check, and open to other callers, to disable one button by index
        /// and paint it in the disabled colours. An index with no button is ignored.
        /// </summary>
        public override void DisableButton(int buttonIndex)
        {
            gu_cbutton button = VertGroupButtonList.getButton(buttonIndex);
            if (button != null)
            {
                ((Control)button).Enabled = false;
                ((Control)button).BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledBackColor;
                ((Control)button).ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledForeColor;
            }
        }

        /// <summary>
        /// Counterpart of DisableButton: enables the button and paints it in the active colours,
        /// ignoring an index with no button.
        /// </summary>
        public override void EnableButton(int buttonIndex)
        {
            gu_cbutton button = VertGroupButtonList.getButton(buttonIndex);
            if (button != null)
            {
                ((Control)button).Enabled = true;
                ((Control)button).BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
                ((Control)button).ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
            }
        }

        /// <summary>
        /// Uninitialises only the pages currently inside union0, not every page in panel_vect.
        /// </summary>
        public override void UnInit()
        {
            foreach (UdBase panel in ((Control)union0).Controls)
            {
                ((gu_singleud)panel).UnInit();
            }
        }

        /// <summary>
        /// Restarts at index 0 without rebuilding panel_vect, so Init must have run first. It shows
        /// the first page, disables Back, labels Next or Finish according to the page count, and
        /// takes a copy if firstFocus is true.
        /// </summary>
        public void ReInitWizard()
        {
            current_level = 0;

            // Unlike Init, this initialises the page before adding it to union0, as the navigation
            // steps do.
            UdBase util = (UdBase)panel_vect[current_level];
            ((Control)union0).Controls.Clear();
            util.Init(_Parent, _ScreenTitle);
            ((Control)union0).Controls.Add((Control)util);

            gu_cbutton backbutton = VertGroupButtonList.getButton(0);
            if (backbutton != null)
            {
                ((Control)backbutton).Enabled = false;
                ((Control)backbutton).BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledBackColor;
                ((Control)backbutton).ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledForeColor;
            }

            if (final_level == 1)
            {
                gu_cbutton nextbutton = VertGroupButtonList.getButton(1);
                ((Control)nextbutton).Text = GlobalHashTable.GetString("BL_Finish");
                nextbutton.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Finish"));
            }
            else
            {
                gu_cbutton nextbutton = VertGroupButtonList.getButton(1);
                ((Control)nextbutton).Text = GlobalHashTable.GetString("BL_Next") + " >";
                nextbutton.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Next"));
            }

            if (firstFocus)
            {
                WizardComputations wiz_app = (WizardComputations)((WinBase)_Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
                if (wiz_app != null)
                    wiz_app.MakeAppClassCopy();
            }
            firstFocus = false;
            // Leaves this wizard control hidden after the reset.
            Visible = false;
        }

        /// <summary>
        /// Hides and disables every page in panel_vect. Each entry must be a Panel for the foreach
        /// cast to succeed, and panel_vect must already exist.
        /// </summary>
        public void hideComponents()
        {
            foreach (Panel pan in panel_vect)
            {
                ((Control)pan).Visible = false;
                ((Control)pan).Enabled = false;
            }
        }

        /// <summary>
        /// Stores the given parent in panelParent. The pages' own setPanelParent calls in Init
        /// point them at this control instead.
        /// </summary>
        public override void setPanelParent(gu_JPanel parent)
        {
            panelParent = parent;
        }

        /// <summary>
        /// Refreshes the display text on all 38 pages, then relabels the buttons in the same forms
        /// Init uses, so processButtonClick still finds a match after the text changes.
        /// </summary>
        public override void UpdateDisplayText()
        {
            ((gu_singleud)this.union0_wiz_un_inst_0).UpdateDisplayText();
            ((gu_singleud)this.union0_wiz_un_inst_1).UpdateDisplayText();
            ((gu_singleud)this.union0_wiz_un_inst_2).UpdateDisplayText();
            ((gu_singleud)this.union0_wiz_un_inst_3).UpdateDisplayText();
            ((gu_singleud)this.union0_wiz_un_inst_4).UpdateDisplayText();
            ((gu_singleud)this.union0_wiz_un_inst_5).UpdateDisplayText();
            ((gu_singleud)this.union0_wiz_un_inst_6).UpdateDisplayText();
            ((gu_singleud)this.union0_wiz_un_inst_7).UpdateDisplayText();
            ((gu_singleud)this.union0_wiz_un_inst_8).UpdateDisplayText();
            ((gu_singleud)this.union0_wiz_un_inst_9).UpdateDisplayText();
            ((gu_singleud)this.union0_wiz_un_inst_10).UpdateDisplayText();
            ((gu_singleud)this.union0_wiz_un_inst_11).UpdateDisplayText();
            ((gu_singleud)this.union0_wiz_un_inst_12).UpdateDisplayText();
            ((gu_singleud)this.union0_wiz_un_inst_13).UpdateDisplayText();
            ((gu_singleud)this.union0_wiz_un_inst_14).UpdateDisplayText();
            ((gu_singleud)this.union0_wiz_un_inst_15).UpdateDisplayText();
            ((gu_singleud)this.union0_wiz_un_inst_16).UpdateDisplayText();
            ((gu_singleud)this.union0_wiz_un_inst_17).UpdateDisplayText();
            ((gu_singleud)this.union0_wiz_un_inst_18).UpdateDisplayText();
            ((gu_singleud)this.union0_wiz_un_inst_19).UpdateDisplayText();
            ((gu_singleud)this.union0_wiz_un_inst_20).UpdateDisplayText();
            ((gu_singleud)this.union0_wiz_un_inst_21).UpdateDisplayText();
            ((gu_singleud)this.union0_wiz_un_inst_22).UpdateDisplayText();
            ((gu_singleud)this.union0_wiz_un_inst_23).UpdateDisplayText();
            ((gu_singleud)this.union0_wiz_un_inst_24).UpdateDisplayText();
            ((gu_singleud)this.union0_wiz_un_inst_25).UpdateDisplayText();
            ((gu_singleud)this.union0_wiz_un_inst_26).UpdateDisplayText();
            ((gu_singleud)this.union0_wiz_un_inst_27).UpdateDisplayText();
            ((gu_singleud)this.union0_wiz_un_inst_28).UpdateDisplayText();
            ((gu_singleud)this.union0_wiz_un_inst_29).UpdateDisplayText();
            ((gu_singleud)this.union0_wiz_un_inst_30).UpdateDisplayText();
            ((gu_singleud)this.union0_wiz_un_inst_31).UpdateDisplayText();
            ((gu_singleud)this.union0_wiz_un_inst_32).UpdateDisplayText();
            ((gu_singleud)this.union0_wiz_un_inst_33).UpdateDisplayText();
            ((gu_singleud)this.union0_wiz_un_inst_34).UpdateDisplayText();
            ((gu_singleud)this.union0_wiz_un_inst_35).UpdateDisplayText();
            ((gu_singleud)this.union0_wiz_un_inst_36).UpdateDisplayText();
            ((gu_singleud)this.union0_wiz_un_inst_37).UpdateDisplayText();

            gu_cbutton backbutton = VertGroupButtonList.getButton(0);
            ((Control)backbutton).Text = "< " + GlobalHashTable.GetString("BL_Back");
            backbutton.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Back"));

            gu_cbutton nextbutton = VertGroupButtonList.getButton(1);
            // Next shows Finish only when current_level is final_level - 1, the last index (37
            // with 38 pages).
            if (current_level == final_level - 1)
            {
                ((Control)nextbutton).Text = GlobalHashTable.GetString("BL_Finish");
                nextbutton.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Finish"));
            }
            else
            {
                ((Control)nextbutton).Text = GlobalHashTable.GetString("BL_Next") + " >";
                nextbutton.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Next"));
            }
            gu_cbutton cancelbutton = VertGroupButtonList.getButton(2);
            ((Control)cancelbutton).Text = GlobalHashTable.GetString("BL_Cancel");
            cancelbutton.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Cancel"));
        }

        /// <summary>
        /// Like UnInit, this acts only on the pages currently inside union0.
        /// </summary>
        public override void UnRegisterCallBacks()
        {
            foreach (UdBase panel in ((Control)union0).Controls)
            {
                ((gu_singleud)panel).UnRegisterCallBacks();
            }
        }

        public void DummyFunction()
        {
        }
    }
}
