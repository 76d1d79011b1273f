/*
 * A wizard control that steps through four setup pages, hosting one page at a time in a container
 * above a Back/Next/Cancel button row. Init builds the page list through AddPanelVect, shows the
 * page at current_level, and labels, colors and lays out the buttons using colors read from the
 * OEM customization object. A click is routed by the button's displayed text in processButtonClick
 * to ButtonClickActions, which uninitializes the hosted page, moves current_level (through the
 * WizardComputations app object when it is registered, otherwise by one) and swaps in the new
 * page, relabelling Next as Finish on the last page. Cancel, and Finish when bItemCheckStatus is
 * set, clear the host, call DisableTreeControl(true) and select the parent tree node; Finish
 * copies the working app data back while Cancel disposes it. firstFocus makes sure
 * MakeAppClassCopy runs only at the start of a session, and Cancel and Finish set it again for the
 * next one.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;

namespace SELTEVAN
{
	/// <summary>
	/// Wizard shell whose pages share _Parent, the button list and the current_level/final_level
	/// pair; every color or data lookup goes through _Parent, so Init must run before any other
	/// member is used.
	/// </summary>
	public class ctrl_ApplicationSetup : UdBase
	{
		public gu_WizardTitle WizardTitle;
		/// <summary>
		/// Host for the visible page. After Init it holds only the page at current_level, and every
		/// page swap clears it first.
		/// </summary>
		public gu_union union0;
		/// <summary>
		/// The four page controls. Their order in panel_vect, set by AddPanelVect, is the wizard
		/// order: index 0 is the first page and index 3 is the last one, which gets the Finish
		/// button.
		/// </summary>
		public ctrl_ApplicationSetupProduct union0_wiz_un_inst_0;
		public ctrl_ApplicationAirGap union0_wiz_un_inst_1;
		public ctrl_ApplicationMixed union0_wiz_un_inst_2;
		public ctrl_ApplicationSetupSummary union0_wiz_un_inst_3;
		/// <summary>
		/// Button row built from three symbols in Init: index 0 is Back, index 1 is Next or Finish,
		/// and index 2 is Cancel.
		/// </summary>
		public gu_vertGroupButtonList VertGroupButtonList;
		public ProgressBar ProgBar;

		/// <summary>
		/// Pages indexed by current_level; rebuilt by each AddPanelVect call.
		/// </summary>
		ArrayList panel_vect;

		/// <summary>
		/// Index into panel_vect of the page being shown; 0 after AddPanelVect and ReInitWizard.
		/// </summary>
		int current_level;
		/// <summary>
		/// Holds the page count after AddPanelVect (4 here); the Finish label is used when
		/// current_level equals final_level - 1.
		/// </summary>
		int final_level;

		/// <summary>
		/// True when the next AddPanelVect or ReInitWizard must take a fresh working copy through
		/// MakeAppClassCopy; cleared after that copy and set again by Cancel and Finish.
		/// </summary>
		bool firstFocus = true;

		gu_JPanel panelParent = null;
        /// <summary>
        /// Set by Init. Every color lookup casts it to WinBase and dereferences it, so handlers and
        /// Enable/DisableButton must not run before Init.
        /// </summary>
        private McIntParent _Parent;

		public ctrl_ApplicationSetup()
		{
			gmodInit();
		}
		
		/// <summary>
		/// Creates the children with a default layout: a 585-wide host 1109 high with the button
		/// row just below it. All four pages are added to the host here, but Init clears the host
		/// and re-adds only the current page.
		/// </summary>
		private void gmodInit()
		{
			this.WizardTitle = new gu_WizardTitle();
			this.union0 = new gu_union();
			this.union0.SetBounds(0, 0, 585, 1109);
			this.Controls.Add(this.union0);
			union0_wiz_un_inst_0 = new ctrl_ApplicationSetupProduct();
			this.union0.Controls.Add(this.union0_wiz_un_inst_0);
			union0_wiz_un_inst_1 = new ctrl_ApplicationAirGap();
			this.union0.Controls.Add(this.union0_wiz_un_inst_1);
			union0_wiz_un_inst_2 = new ctrl_ApplicationMixed();
			this.union0.Controls.Add(this.union0_wiz_un_inst_2);
			union0_wiz_un_inst_3 = new ctrl_ApplicationSetupSummary();
			this.union0.Controls.Add(this.union0_wiz_un_inst_3);
			this.VertGroupButtonList = new gu_vertGroupButtonList();
			this.VertGroupButtonList.SetBounds(21, 1109, 550, 50);
			this.Controls.Add(this.VertGroupButtonList);
			this.ProgBar = new ProgressBar();
			this.SetSize(585, 1160);
		}
		
		/// <summary>
		/// Restores the gmodInit layout, undoing the size Init derives from the page heights.
		/// </summary>
		public void defaultSettings()
		{
			this.union0.SetBounds(0, 0, 585, 1109);
			this.VertGroupButtonList.SetBounds(21, 1109, 550, 50);
			this.SetSize(585, 1160);
		}

        /// <summary>
        /// Toggles only the Next/Finish button (index 1) on or off and gives it the matching
        /// disabled or active colors. Back and Cancel are left as they are.
        /// </summary>
        public override void HandleInvalidValue(Boolean IsInvalid)
        {
            if (IsInvalid)
            {
                gu_cbutton nextbutton = (gu_cbutton)VertGroupButtonList.getButton(1);
                if (nextbutton != null)
                {
                    nextbutton.Enabled = false;
                    nextbutton.BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledBackColor;
                    nextbutton.ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledForeColor;
                }
            }
            else
            {
                gu_cbutton nextbutton = (gu_cbutton)VertGroupButtonList.getButton(1);
                if (nextbutton != null)
                {
                    nextbutton.Enabled = true;
                    nextbutton.BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
                    nextbutton.ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
                }
            }
        }

        /// <summary>
        /// Shows the pressed colors while the left mouse button is held on a wizard button.
        /// </summary>
        public void ProcessMouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs margs)
        {
            if (margs.Button == System.Windows.Forms.MouseButtons.Left)
            {
                ((gu_cbutton)sender).BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonPressedBackColor;
                ((gu_cbutton)sender).ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonPressedForeColor;
            }
        }

        /// <summary>
        /// Puts back the active colors on left-button release. It tests this wizard control's
        /// Enabled, not the sender's, before recoloring.
        /// </summary>
        public void ProcessMouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs margs)
        {
            if (margs.Button == System.Windows.Forms.MouseButtons.Left && base.Enabled == true)
            {
                ((gu_cbutton)sender).BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
                ((gu_cbutton)sender).ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
            }
        }

        /// <summary>
        /// Keyboard version of the pressed look: Space held down on a focused wizard button.
        /// </summary>
        public void ProcessKeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs kargs)
        {
            if (kargs.KeyCode == System.Windows.Forms.Keys.Space)
            {
                ((gu_cbutton)sender).BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonPressedBackColor;
                ((gu_cbutton)sender).ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonPressedForeColor;
            }
        }

        /// <summary>
        /// Restores the active colors when Space is released, under the same Enabled test as
        /// ProcessMouseUp.
        /// </summary>
        public void ProcessKeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs kargs)
        {
            if (kargs.KeyCode == System.Windows.Forms.Keys.Space && base.Enabled == true)
            {
                ((gu_cbutton)sender).BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
                ((gu_cbutton)sender).ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
            }
        }

		/// <summary>
		/// Order matters here. _Parent must be stored first because AddPanelVect and the color
		/// lookups read it. panel_vect must be filled before panel_vect[current_level] is read, and
		/// the button row must be initialized before getButton returns any buttons.
		/// </summary>
		public override void Init(McIntParent Parent, String ScreenTitle)
		{
            _Parent = Parent;
            _ScreenTitle = ScreenTitle;
            setWindowParent(Parent);
            // Resets current_level to 0 and, on the first entry of a session, takes the working
            // copy of the application data.
            AddPanelVect();
            this.BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardBottomPanelColor;

            // Temporary position; the SetBounds calls further down replace it once the page
            // heights are known.
            this.VertGroupButtonList.Top = this.union0.Height + this.WizardTitle.Height;
            System.Drawing.Font boldFont;
            boldFont = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold);

            WizardTitle.Font = boldFont;

            WizardTitle.Text = "Application Setup";
            // Removes the four pages that gmodInit added, so that only one page is hosted from
            // here on.
            union0.Controls.Clear();

            // Each page is marked as a wizard child and given this control as its panel parent.
            union0_wiz_un_inst_0.SetIsWizardChild(true); ((gu_singleud)union0_wiz_un_inst_0).setPanelParent(this);

            union0_wiz_un_inst_1.SetIsWizardChild(true); ((gu_singleud)union0_wiz_un_inst_1).setPanelParent(this);

            union0_wiz_un_inst_2.SetIsWizardChild(true); ((gu_singleud)union0_wiz_un_inst_2).setPanelParent(this);

            union0_wiz_un_inst_3.SetIsWizardChild(true); ((gu_singleud)union0_wiz_un_inst_3).setPanelParent(this);

            ((WinBase)_Parent).DisableTreeControl(false);

            // Looked up by name from the global app data manager. It may be null, so every use is
            // guarded, and without it navigation moves one page at a time with no progress update.
            WizardComputations wizComp = (WizardComputations)((WinBase)_Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
            if (wizComp != null)
                wizComp.AdjustParameterValues(WizardTitle.Text);

            // current_level is 0 at this point (set by AddPanelVect), so the first page is shown.
            // Here the page is added to the host before its Init runs, whereas page swaps in
            // ButtonClickActions call Init first.
            UdBase panel = (UdBase)panel_vect[current_level];
            union0.Controls.Clear();
            union0.Controls.Add(panel);
            panel.Init(_Parent, _ScreenTitle);
            panel.Focus();

            // The order of these symbols fixes the button indices used throughout: Back 0, Next 1,
            // Cancel 2.
            ArrayList buttonSymbols = new ArrayList();
            buttonSymbols.Add("BL_Back");
            buttonSymbols.Add("BL_Next");
            buttonSymbols.Add("BL_Cancel");

            VertGroupButtonList.Init(Parent, buttonSymbols);
            VertGroupButtonList.setButPanelParent(this);

            gu_cbutton button = VertGroupButtonList.getButton(0);
            if (button != null)
            {
                // The "< " prefix and the " >" suffix on Next are part of the text that
                // processButtonClick compares against, so changing either format here needs the
                // same change there and in UpdateDisplayText.
                button.Text = "< " + GlobalHashTable.GetString("BL_Back");
                button.MouseDown += new System.Windows.Forms.MouseEventHandler(ProcessMouseDown);
                button.MouseUp += new System.Windows.Forms.MouseEventHandler(ProcessMouseUp);
                button.KeyDown += new System.Windows.Forms.KeyEventHandler(ProcessKeyDown);
                button.KeyUp += new System.Windows.Forms.KeyEventHandler(ProcessKeyUp);
                button.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Back"));
            }
            button = VertGroupButtonList.getButton(1);
            if (button != null)
            {
                button.Text = GlobalHashTable.GetString("BL_Next") + " >";
                button.MouseDown += new System.Windows.Forms.MouseEventHandler(ProcessMouseDown);
                button.MouseUp += new System.Windows.Forms.MouseEventHandler(ProcessMouseUp);
                button.KeyDown += new System.Windows.Forms.KeyEventHandler(ProcessKeyDown);
                button.KeyUp += new System.Windows.Forms.KeyEventHandler(ProcessKeyUp);
                button.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Next"));
            }
            button = VertGroupButtonList.getButton(2);
            if (button != null)
            {
                button.Text = GlobalHashTable.GetString("BL_Cancel");
                button.MouseDown += new System.Windows.Forms.MouseEventHandler(ProcessMouseDown);
                button.MouseUp += new System.Windows.Forms.MouseEventHandler(ProcessMouseUp);
                button.KeyDown += new System.Windows.Forms.KeyEventHandler(ProcessKeyDown);
                button.KeyUp += new System.Windows.Forms.KeyEventHandler(ProcessKeyUp);
                button.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Cancel"));
            }
            // Back starts disabled because the wizard opens on page 0.
            button = VertGroupButtonList.getButton(0);
            if (button != null)
            {
                //Disable the back button. This is only the first step.
                button.Enabled = false;
                button.BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledBackColor;
                button.ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledForeColor;
            }
            // Next and Cancel get the active colors only if they are still enabled.
            gu_cbutton nextbtn = VertGroupButtonList.getButton(1);
            if ((nextbtn != null) && (nextbtn.Enabled))
            {
                nextbtn.BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
                nextbtn.ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
            }
            gu_cbutton cancelbtn = VertGroupButtonList.getButton(2);
            if ((cancelbtn != null) && (cancelbtn.Enabled))
            {
                cancelbtn.BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
                cancelbtn.ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
            }

            // With the four pages listed, final_level is 4, so this branch applies only to a
            // one-page list, where the first page is also the last one.
            if (final_level == 1)
            {
                button = VertGroupButtonList.getButton(1);
                button.Text = GlobalHashTable.GetString("BL_Finish");
                button.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Finish"));
            }

            // Dynamic resizing of main panel. This will resize it to the
            // height of the panel it is hosting.
            int maxPanelHeight = this.Height;
            // Takes the tallest of the current height and the four page heights, so the host can
            // fit whichever page is shown later without being resized on each step.
            if (union0_wiz_un_inst_0.Height > maxPanelHeight)
                maxPanelHeight = union0_wiz_un_inst_0.Height;

            if (union0_wiz_un_inst_1.Height > maxPanelHeight)
                maxPanelHeight = union0_wiz_un_inst_1.Height;

            if (union0_wiz_un_inst_2.Height > maxPanelHeight)
                maxPanelHeight = union0_wiz_un_inst_2.Height;

            if (union0_wiz_un_inst_3.Height > maxPanelHeight)
                maxPanelHeight = union0_wiz_un_inst_3.Height;

            // Height is capped. Any page taller than 434 gives a 496-high control with a 434-high
            // host and the buttons at 455. For a tallest page of 300, the control is 362 high, the
            // host 301 and the buttons sit at 321.
            if (maxPanelHeight > 434)
            {
                Size = new Size(Width, 496);
                union0.SetBounds(0, 0, 585, 434);
                VertGroupButtonList.SetBounds(21, 455, 550, 20);
            }
            else
            {
                Size = new Size(Width, maxPanelHeight + 62);
                union0.SetBounds(0, 0, 585, maxPanelHeight + 1);
                VertGroupButtonList.SetBounds(21, maxPanelHeight + 21, 550, 20);
            }

            // The progress range is the setup step count plus one, starting at 1. Next and Back
            // later pass stepCount + 1 in the same slot.
            if (wizComp != null)
                VertGroupButtonList.ProgressBarInit(1, wizComp.GetSetupStepCount(WizardTitle.Text) + 1, 1);

            // Check user access, if the user is just an observer, then all of the buttons will be
            // disabled, so that no input can be done.
            if (((WinBase)_Parent).MainDTMObject.GlobalData.UserAccessLevel == 0)
            {
                this.DisableButton(0);
                this.DisableButton(1);
                this.EnableButton(2);
            }
        }

        public bool isMandFilled()
        {
            // A mandatory prompt need not be checked again. Always return true.
            return (true);
        }

        /// <summary>
        /// Fills panel_vect in wizard order and resets navigation to the first page. The working
        /// copy is taken only while firstFocus is set, so calling Init again within a session does
        /// not overwrite changes made so far.
        /// </summary>
        public void AddPanelVect()
        {
            if (firstFocus)
            {
                WizardComputations wizComp = (WizardComputations)((WinBase)_Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
                if (wizComp != null)
                    wizComp.MakeAppClassCopy();
            }
            firstFocus = false;

			current_level = 0;
			// 50 is only the initial capacity of the list; the line after the adds replaces it
			// with the real count.
			final_level = 50;

            panel_vect = new ArrayList(final_level);

			panel_vect.Add(union0_wiz_un_inst_0);
            panel_vect.Add(union0_wiz_un_inst_1);
            panel_vect.Add(union0_wiz_un_inst_2);
            panel_vect.Add(union0_wiz_un_inst_3);
			final_level = panel_vect.Count;
		}

		public void Clear()
		{
		}

		public override void paint()
		{
		}

        /// <summary>
        /// Forwards the check status to the window parent and does not store it here.
        /// </summary>
        public override void setItemCheckStatus(Boolean b)
        {
            this.getWindowParent().setItemCheckStatus(b);
        }

        /// <summary>
        /// Asks the window parent for a component's check status.
        /// </summary>
        public override Boolean getItemCheckStatus(McIntComponent comp)
        {
            return (this.getWindowParent().getItemCheckStatus(comp));
        }

        public override void udClose()
        {
        }

        public gu_vertGroupButtonList getGroupButton()
        {
            return this.VertGroupButtonList;
        }

        /// <summary>
        /// Disables this control and switches the button row to view-only.
        /// </summary>
        public void makeAllViewOnly()
        {
            setEnable(false);
            VertGroupButtonList.makeAllViewOnly();
        }
        
        /// <summary>
        /// Dispatches by the button's displayed text rather than its index. Button 1 therefore
        /// means Next or Finish depending on its current label. Text that matches none of the four
        /// strings does nothing.
        /// </summary>
        public override void processButtonClick(System.Object sender)
        {
            if (((gu_cbutton)sender).Text.Equals(GlobalHashTable.GetString("BL_Cancel")))
            {
                ButtonClickActions("Cancel");
            }
            else if (((gu_cbutton)sender).Text.Equals(GlobalHashTable.GetString("BL_Finish")))
            {
                ButtonClickActions("Finish");
            }
            else if (((gu_cbutton)sender).Text.Equals(GlobalHashTable.GetString("BL_Next") + " >"))
            {
                ButtonClickActions("Next");
            }
            else if (((gu_cbutton)sender).Text.Equals("< " + GlobalHashTable.GetString("BL_Back")))
            {
                ButtonClickActions("Back");
            }
        }

		/// <summary>
		/// Called for every button. It first unregisters callbacks on all hosted pages and only
		/// then uninitializes them, as two separate passes, before deciding what the button does.
		/// </summary>
		public override void ButtonClickActions(String buttonName)
        {
            foreach (UdBase panel in this.union0.Controls)
            {
                ((gu_singleud)panel).UnRegisterCallBacks();
            }

            foreach (UdBase panel in this.union0.Controls)
            {
                ((gu_singleud)panel).UnInit();
            }

            WizardComputations wizComp = (WizardComputations)((WinBase)_Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");

            // Cancel runs without the bItemCheckStatus check. Setting firstFocus makes the next
            // session take a new copy, and the working copy is disposed without being copied back.
            if (buttonName == "Cancel")
            {
                firstFocus = true;

                if (wizComp != null)
                    wizComp.DisposeAppClass();

                ((WinBase)_Parent).DisableTreeControl(true);

                union0.Controls.Clear();

                ((WinBase)_Parent).SelectParentNode();

                return;
            }

            {
                 int stepCount = 0;
                 // Next, Back and Finish run only when this is set. When it is false, nothing more
                 // happens after the hosted page has been unregistered and uninitialized above.
                 if (bItemCheckStatus)
                 {
                     if (buttonName == "Next")
                     {
                         // Do all the wizard level forwarding
                         if (wizComp != null)
                         {
                             // The app object picks the next level and reports the step reached
                             // through stepCount, which drives the progress bar. Without it the
                             // level goes up by one and stepCount stays 0.
                             current_level = wizComp.GetNextWizardLevel(current_level, WizardTitle.Text, out stepCount);
                         }
                         else
                         {
                             current_level = current_level + 1;
                         }


                         if (wizComp != null)
                             VertGroupButtonList.ProgressBarInit(1, wizComp.GetSetupStepCount(WizardTitle.Text) + 1, stepCount + 1);

                         // If the current level is not the first page then enable the back button.
                         if (current_level > 0)
                         {
                             gu_cbutton backbtn = VertGroupButtonList.getButton(0);
                             if (backbtn != null)
                             {
                                 backbtn.Enabled = true;
                                 backbtn.BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
                                 backbtn.ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
                             }
                         }

                         // Swaps the page only for a level inside the list. Each page is
                         // initialized before it is hosted, then dynamically bound, and the
                         // parameter screen history is cleared.
                         if (current_level < panel_vect.Count)
                         {
                             UdBase panel = (UdBase)panel_vect[current_level];

                             union0.Controls.Clear();
                             panel.Init(_Parent, _ScreenTitle);
                             union0.Controls.Add(panel);

                             if (wizComp != null)
                                 wizComp.PerformDynamicBindings(current_level, WizardTitle.Text, (UdBase)panel_vect[current_level]);

                             ((WinBase)_Parent).MainDTMObject.GlobalData.ParamScreenHistory.Clear();
                         }

                         // Relabels Next as Finish on the last page. For example, with four pages
                         // and no app object, Next from level 2 gives level 3, which equals Count
                         // - 1, so page 3 is shown and button 1 now reads Finish;
                         // processButtonClick will then route it to "Finish".
                         if (current_level == panel_vect.Count - 1)
                         {
                             gu_cbutton nextbtn = VertGroupButtonList.getButton(1);
                             nextbtn.Text = GlobalHashTable.GetString("BL_Finish");
                             nextbtn.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Finish"));
                         }

                         return;
                     }
                     else if (buttonName == "Back")
                     {
                         // Do all the wizard level backwarding

                         if (wizComp != null)
                             current_level = wizComp.GetPreviousWizardLevel(current_level, WizardTitle.Text, out stepCount);
                         else
                             current_level = current_level - 1;

                         // The progress bar is updated through the same stepCount + 1 rule as for
                         // Next.
                         if (wizComp != null)
                             VertGroupButtonList.ProgressBarInit(1, wizComp.GetSetupStepCount(WizardTitle.Text) + 1, stepCount + 1);

                         // Keep the enable the finish button ready. It will be used if the user is going back from the
                         // Summary Screen.
                         gu_cbutton finishbtn = VertGroupButtonList.getButton(1);
                         // Button 1 is forced back to enabled with active colors, whatever state
                         // it had on the page being left.
                         if (finishbtn != null)
                         {
                             finishbtn.Enabled = true;
                             finishbtn.BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
                             finishbtn.ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
                         }

                         // The bound is final_level, which matches panel_vect.Count once
                         // AddPanelVect has run. The label goes back to Next because the new page
                         // is not the last one.
                         if (current_level < final_level)
                         {
                             UdBase panel = (UdBase)panel_vect[current_level];

                             union0.Controls.Clear();
                             panel.Init(_Parent, _ScreenTitle);
                             union0.Controls.Add(panel);

                             if (wizComp != null)
                                 wizComp.PerformDynamicBindings(current_level, WizardTitle.Text, (UdBase)panel_vect[current_level]);

                             ((WinBase)_Parent).MainDTMObject.GlobalData.ParamScreenHistory.Clear();

                             gu_cbutton nextbtn = VertGroupButtonList.getButton(1);
                             nextbtn.Text = GlobalHashTable.GetString("BL_Next") + " >";
                             nextbtn.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Next"));
                         }

                         // Level 0 is the first page, so Back is disabled again.
                         if (current_level == 0)
                         {
                             //On the first step disable the back button.

                             gu_cbutton backbtn = VertGroupButtonList.getButton(0);
                             if (backbtn != null)
                             {
                                 backbtn.Enabled = false;
                                 backbtn.BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledBackColor;
                                 backbtn.ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledForeColor;
                             }
                         }

                         return;
                     }
                     else if (buttonName == "Finish")
                     {
                         // The next session starts with a fresh copy. The parameters are
                         // readjusted before the working copy is copied back, as the note below
                         // says.
                         firstFocus = true;

                         if (wizComp != null)
                         {
                             // Make all the final adjustment of parameter values before backing up curve data
                             wizComp.ReadjustParameterValues(WizardTitle.Text);
                             wizComp.CopyAppClassBack();
                         }

                         ((WinBase)_Parent).DisableTreeControl(true);

                         union0.Controls.Clear();

                         ((WinBase)_Parent).SelectParentNode();
                     }
                 }
            }
        }

		/// <summary>
		/// Disables the button at that index and shows it in the disabled colors. An index with no
		/// button is ignored.
		/// </summary>
		public override void DisableButton(int buttonIndex)
		{
            gu_cbutton button = VertGroupButtonList.getButton(buttonIndex);
            if (button != null)
            {
                button.Enabled = false;
                button.BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledBackColor;
                button.ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledForeColor;
            }
		}

		/// <summary>
		/// Counterpart of DisableButton: enables the button and applies the active colors, ignoring
		/// an index with no button.
		/// </summary>
		public override void EnableButton(int buttonIndex)
		{
            gu_cbutton button = VertGroupButtonList.getButton(buttonIndex);
            if (button != null)
            {
                button.Enabled = (true);
                button.BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
                button.ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
            }
		}

        /// <summary>
        /// Uninitializes only the pages currently hosted in union0, which is normally just the
        /// current one, not all four.
        /// </summary>
        public override void UnInit()
        {
            foreach (UdBase panel in this.union0.Controls)
            {
                ((gu_singleud)panel).UnInit();
            }
        }

        /// <summary>
        /// Returns to page 0 with Back disabled and the Next or Finish label set from final_level.
        /// It reuses panel_vect and does not rebuild it, so Init must have run before.
        /// </summary>
        public void ReInitWizard()
        {
            current_level = 0;
            UdBase panel = (UdBase)panel_vect[current_level];
            union0.Controls.Clear();
            panel.Init(_Parent, _ScreenTitle);
            union0.Controls.Add(panel);

            gu_cbutton backbtn = VertGroupButtonList.getButton(0);
            if (backbtn != null)
            {
                backbtn.Enabled = false;
                backbtn.BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledBackColor;
                backbtn.ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledForeColor;
            }
            
            if (final_level == 1)
            {
                gu_cbutton nextbtn = VertGroupButtonList.getButton(1);
                nextbtn.Text = GlobalHashTable.GetString("BL_Finish");
                nextbtn.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Finish"));
            }
            else
            {
                gu_cbutton nextbtn = VertGroupButtonList.getButton(1);
                nextbtn.Text = GlobalHashTable.GetString("BL_Next") + " >";
                nextbtn.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Next"));
            }

            // The same firstFocus rule as AddPanelVect, so reopening after Cancel or Finish starts
            // from a new copy.
            if (firstFocus)
            {
                WizardComputations wizComp = (WizardComputations)((WinBase)_Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
                if (wizComp != null)
                    wizComp.MakeAppClassCopy();
            }
            firstFocus = false;
            // The control is left hidden after the reset, so the caller has to make it visible
            // again.
            base.Visible = false;
        }

        /// <summary>
        /// Hides and disables all four pages, including those not currently hosted.
        /// </summary>
        public void hideComponents()
        {
            foreach (Control panel in this.panel_vect)
            {
                panel.Visible = false;
                panel.Enabled = false;
            }
        }

		public override void setPanelParent(gu_JPanel parent)
        {
            panelParent = parent;
        }

        /// <summary>
        /// Refreshes the text of all four pages, then rebuilds the button labels from the current
        /// strings. The labels must stay in the exact formats processButtonClick compares against,
        /// and button 1 reads Finish only on the last page (level 3 of 4).
        /// </summary>
        public override void UpdateDisplayText()
        {            
            ((gu_singleud)union0_wiz_un_inst_0).UpdateDisplayText();
            ((gu_singleud)union0_wiz_un_inst_1).UpdateDisplayText();
            ((gu_singleud)union0_wiz_un_inst_2).UpdateDisplayText();
            ((gu_singleud)union0_wiz_un_inst_3).UpdateDisplayText();

            gu_cbutton button = VertGroupButtonList.getButton(0);

            button.Text = "< " + GlobalHashTable.GetString("BL_Back");
            button.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Back"));
            button = VertGroupButtonList.getButton(1);
            if (current_level == final_level - 1)
            {
                button.Text = GlobalHashTable.GetString("BL_Finish");
                button.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Finish"));
            }
            else
            {
                button.Text = GlobalHashTable.GetString("BL_Next") + " >";
                button.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Next"));
            }
            button = VertGroupButtonList.getButton(2);
            button.Text = GlobalHashTable.GetString("BL_Cancel");
            button.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Cancel"));
        }

        /// <summary>
        /// Unregisters callbacks only on the pages currently hosted in union0.
        /// </summary>
        public override void UnRegisterCallBacks()
        {
            foreach (UdBase panel in this.union0.Controls)
            {
                ((gu_singleud)panel).UnRegisterCallBacks();
            }
        }

        public void DummyFunction()
        {           
        }
	}
}
