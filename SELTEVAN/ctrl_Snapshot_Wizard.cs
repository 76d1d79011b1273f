/*
 * Hosts a Windows Forms wizard that shows one of four step panels at a time inside the container
 * union0, with a Back, Next/Finish and Cancel button bar beneath it. Init must run first: it
 * stores the parent that every colour lookup dereferences, builds panel_vect through AddPanelVect,
 * shows the panel at current_level and sizes the layout. Button clicks go through
 * processButtonClick, which matches the button's caption, to ButtonClickActions, which moves
 * current_level and swaps the hosted panel. When a WizardComputations object is available, it
 * picks the next or previous level and drives the progress bar. It also receives MakeAppClassCopy
 * when a session starts, CopyAppClassBack on Finish, and DisposeAppClass on Cancel or when the
 * level runs past the last panel.
 */
namespace SELTEVAN
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.Windows.Forms;
	using com.obdavio.dtmgen.csguilib;


	/// <summary>
	/// UdBase-derived wizard host; button colours throughout come from the OEMCustomizations object
	/// reached through _Parent.
	/// </summary>
	public class ctrl_Snapshot_Wizard : UdBase
	{
		//simple variables
		public gu_WizardTitle WizardTitle;
		/// <summary>
		/// Container that holds exactly the current step panel; Init, ButtonClickActions and
		/// ReInitWizard clear its Controls and add one panel back.
		/// </summary>
		public gu_union union0;
		/// <summary>
		/// Step panels: AddPanelVect stores them in the order 0, 1, 2, 4, so union0_wiz_un_inst_4
		/// sits at level index 3.
		/// </summary>
		public ctrl_Snapshot_Wizard_Screen0 union0_wiz_un_inst_0;
		public ctrl_Snapshot_StartEnd union0_wiz_un_inst_1;
		public ctrl_Snapshot_Wizard_Screen2 union0_wiz_un_inst_2;
		public ctrl_Snapshot_Wizard_Screen4 union0_wiz_un_inst_4;
		/// <summary>
		/// Button bar whose indexes follow the name list given in Init: 0 is Back, 1 is Next or
		/// Finish, 2 is Cancel.
		/// </summary>
		public gu_vertGroupButtonList VertGroupButtonList;
		public System.Windows.Forms.ProgressBar ProgBar;

		//other stuff
		private System.Collections.ArrayList panel_vect;
		/// <summary>
		/// Index into panel_vect of the shown step; after Next it can reach panel_vect.Count, which
		/// closes the wizard.
		/// </summary>
		private int current_level;
		/// <summary>
		/// Number of panels after AddPanelVect runs (four); the 50 set there only serves as the
		/// list's initial capacity.
		/// </summary>
		private int final_level;
		/// <summary>
		/// Set by Init; almost every method dereferences it, so they must only be called after
		/// Init.
		/// </summary>
		private McIntParent _Parent = null;
		private gu_JPanel panelParent = null;
		/// <summary>
		/// True when the next entry into the wizard should call MakeAppClassCopy; Cancel, Finish
		/// and running past the end set it back to true.
		/// </summary>
		private bool firstFocus = true;

		public ctrl_Snapshot_Wizard()
		{
			// Creates the children and gives them a fixed design-time layout, which Init later
			// shrinks to fit the panels.
			gmodInit();
		}

		private void  gmodInit()
		{
			WizardTitle = new gu_WizardTitle();
			union0 = new gu_union();
			// Container takes 988 pixels of height and the button bar starts right below at y 988
			// with height 50; the overall size of 1039 covers 988 + 50 plus one pixel.
			union0.SetBounds(0, 0, 585, 988);
			Controls.Add(union0);
			union0_wiz_un_inst_0 = new ctrl_Snapshot_Wizard_Screen0();
			union0.Controls.Add(union0_wiz_un_inst_0);
			union0_wiz_un_inst_1 = new ctrl_Snapshot_StartEnd();
			union0.Controls.Add(union0_wiz_un_inst_1);
			union0_wiz_un_inst_2 = new ctrl_Snapshot_Wizard_Screen2();
			union0.Controls.Add(union0_wiz_un_inst_2);
			union0_wiz_un_inst_4 = new ctrl_Snapshot_Wizard_Screen4();
			union0.Controls.Add(union0_wiz_un_inst_4);
			VertGroupButtonList = new gu_vertGroupButtonList();
			VertGroupButtonList.SetBounds(21, 0 + 988, 0 + 550, 0 + 50);
			Controls.Add(VertGroupButtonList);
			ProgBar = new System.Windows.Forms.ProgressBar();
			SetSize(585, 1039);
		}

		/// <summary>
		/// Restores the design-time bounds from gmodInit, undoing the fitted layout Init computes.
		/// </summary>
		public void  defaultSettings()
		{
			union0.SetBounds(0, 0, 585, 988);
			VertGroupButtonList.SetBounds(21, 0 + 988, 0 + 550, 0 + 50);
			SetSize(585, 1039);
		}

		/// <summary>
		/// Toggles only the Next/Finish button (index 1) together with its colours; Back and Cancel
		/// keep their state.
		/// </summary>
		public override void  HandleInvalidValue(bool IsInvalid)
		{
			if(IsInvalid)
			{
				gu_cbutton Button = VertGroupButtonList.getButton(1);

				if(Button != null)
				{
					Button.Enabled = false;
					Button.BackColor = ((OEMCustomizations) _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledBackColor;
					Button.ForeColor = ((OEMCustomizations) _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledForeColor;
				}
			}
			else
			{
				gu_cbutton Button = VertGroupButtonList.getButton(1);

				if(Button != null)
				{
					Button.Enabled = true;
					Button.BackColor = ((OEMCustomizations) _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
					Button.ForeColor = ((OEMCustomizations) _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
				}
			}
		}

		/// <summary>
		/// Shows pressed colours on a left press; sender must be a Control because of the cast.
		/// </summary>
		public void  ProcessMouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs margs)
		{
			if(margs.Button == System.Windows.Forms.MouseButtons.Left)
			{
				((Control) sender).BackColor = ((OEMCustomizations) _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonPressedBackColor;
				((Control) sender).ForeColor = ((OEMCustomizations) _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonPressedForeColor;
			}
		}

		public void  ProcessMouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs margs)
		{
			// Restores active colours on release, but only while this wizard control itself is
			// Enabled; otherwise the pressed colours stay.
			if(margs.Button == System.Windows.Forms.MouseButtons.Left && Enabled)
			{
				((Control) sender).BackColor = ((OEMCustomizations) _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
				((Control) sender).ForeColor = ((OEMCustomizations) _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
			}
		}

		public void  ProcessKeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs kargs)
		{
			// Space gives keyboard users the same pressed feedback as a mouse press.
			if(kargs.KeyCode == System.Windows.Forms.Keys.Space)
			{
				((Control) sender).BackColor = ((OEMCustomizations) _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonPressedBackColor;
				((Control) sender).ForeColor = ((OEMCustomizations) _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonPressedForeColor;
			}
		}

		public void  ProcessKeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs kargs)
		{
			if(kargs.KeyCode == System.Windows.Forms.Keys.Space && Enabled)
			{
				((Control) sender).BackColor = ((OEMCustomizations) _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
				((Control) sender).ForeColor = ((OEMCustomizations) _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
			}
		}

        /// <summary>
        /// _Parent must be stored first, because AddPanelVect and the colour lookups below read
        /// through it; AddPanelVect also resets current_level to 0 before panel_vect is indexed.
        /// </summary>
        public override void Init(McIntParent Parent, string ScreenTitle)
		{
			_Parent = Parent;
			_ScreenTitle = ScreenTitle;
			this.setWindowParent(Parent);
			AddPanelVect();
			BackColor = ((OEMCustomizations) _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardBottomPanelColor;
			VertGroupButtonList.Top = union0.Height + WizardTitle.Height;
			Font font = new Font("Arial", 9, FontStyle.Bold);
			WizardTitle.Font = font;
			WizardTitle.Text = "Snapshot_Wizard";
			// Removes the four panels that gmodInit added, so the container ends up hosting a
			// single step.
			union0.Controls.Clear();
			union0_wiz_un_inst_0.SetIsWizardChild(true);
			union0_wiz_un_inst_0.setPanelParent((gu_JPanel) this);
			union0_wiz_un_inst_1.SetIsWizardChild(true);
			union0_wiz_un_inst_1.setPanelParent((gu_JPanel) this);
			union0_wiz_un_inst_2.SetIsWizardChild(true);
			union0_wiz_un_inst_2.setPanelParent((gu_JPanel) this);
			union0_wiz_un_inst_4.SetIsWizardChild(true);
			union0_wiz_un_inst_4.setPanelParent((gu_JPanel) this);
			_Parent.DisableTreeControl(false);
			// May be null; every later use of AppClass is guarded, and the title text
			// "Snapshot_Wizard" is the key passed to it.
			WizardComputations AppClass = (WizardComputations) _Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			if(AppClass != null)
			{
				AppClass.AdjustParameterValues(WizardTitle.Text);
			}
			// current_level is 0 here because AddPanelVect just reset it, so the first panel is
			// shown.
			UdBase panel = (UdBase)((UdBase) panel_vect[current_level]);
			union0.Controls.Clear();
			union0.Controls.Add(panel);
			panel.Init(_Parent, _ScreenTitle);
			panel.Focus();
			System.Collections.ArrayList vect = new System.Collections.ArrayList();
			vect.Add("BL_Back");
			vect.Add("BL_Next");
			vect.Add("BL_Cancel");
			// The order of these names fixes the button indexes that getButton uses everywhere
			// else in the class.
			VertGroupButtonList.Init(Parent, vect);
			VertGroupButtonList.setButPanelParent((gu_JPanel) this);
			gu_cbutton cb = (gu_cbutton) VertGroupButtonList.getButton(0);
			if(cb != null)
			{
				// These captions, with their "< " and " >" decorations, are exactly what
				// processButtonClick compares against, so both must change together.
				cb.Text = "< " + GlobalHashTable.GetString("BL_Back");
				cb.MouseDown += new System.Windows.Forms.MouseEventHandler(ProcessMouseDown);
				cb.MouseUp += new System.Windows.Forms.MouseEventHandler(ProcessMouseUp);
				cb.KeyDown += new System.Windows.Forms.KeyEventHandler(ProcessKeyDown);
				cb.KeyUp += new System.Windows.Forms.KeyEventHandler(ProcessKeyUp);
				cb.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Back"));
			}
			cb = (gu_cbutton) VertGroupButtonList.getButton(1);
			if(cb != null)
			{
				cb.Text = GlobalHashTable.GetString("BL_Next") + " >";
				cb.MouseDown += new System.Windows.Forms.MouseEventHandler(ProcessMouseDown);
				cb.MouseUp += new System.Windows.Forms.MouseEventHandler(ProcessMouseUp);
				cb.KeyDown += new System.Windows.Forms.KeyEventHandler(ProcessKeyDown);
				cb.KeyUp += new System.Windows.Forms.KeyEventHandler(ProcessKeyUp);
				cb.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Next"));
			}
			cb = (gu_cbutton) VertGroupButtonList.getButton(2);
			if(cb != null)
			{
				cb.Text = GlobalHashTable.GetString("BL_Cancel");
				cb.MouseDown += new System.Windows.Forms.MouseEventHandler(ProcessMouseDown);
				cb.MouseUp += new System.Windows.Forms.MouseEventHandler(ProcessMouseUp);
				cb.KeyDown += new System.Windows.Forms.KeyEventHandler(ProcessKeyDown);
				cb.KeyUp += new System.Windows.Forms.KeyEventHandler(ProcessKeyUp);
				cb.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Cancel"));
			}
			// Back starts disabled because the wizard opens on level 0.
			cb = (gu_cbutton) VertGroupButtonList.getButton(0);
			if(cb != null)
			{
				cb.Enabled = false;
				cb.BackColor = ((OEMCustomizations) _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledBackColor;
				cb.ForeColor = ((OEMCustomizations) _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledForeColor;
			}
			cb = (gu_cbutton) VertGroupButtonList.getButton(1);
			if(cb != null)
			{
				// Recolours Next only if it is already enabled, so a button disabled earlier keeps
				// its disabled colours.
				if(cb.Enabled)
				{
					cb.BackColor = ((OEMCustomizations) _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
					cb.ForeColor = ((OEMCustomizations) _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
				}
			}
			cb = (gu_cbutton) VertGroupButtonList.getButton(2);
			if(cb != null)
			{
				if(cb.Enabled)
				{
					cb.BackColor = ((OEMCustomizations) _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
					cb.ForeColor = ((OEMCustomizations) _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
				}
			}
			// Next becomes Finish when the first step is also the last one.
			if(final_level == 1)
			{
				cb = (gu_cbutton) VertGroupButtonList.getButton(1);
				cb.Text = GlobalHashTable.GetString("BL_Finish");
				cb.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Finish"));
			}
			// Takes the largest of the current Height and the four panel heights, so the container
			// fits the tallest step.
			int height = Height;
			if(union0_wiz_un_inst_0.Height > height)
			{
				height = union0_wiz_un_inst_0.Height;
			}
			if(union0_wiz_un_inst_1.Height > height)
			{
				height = union0_wiz_un_inst_1.Height;
			}
			if(union0_wiz_un_inst_2.Height > height)
			{
				height = union0_wiz_un_inst_2.Height;
			}
			if(union0_wiz_un_inst_4.Height > height)
			{
				height = union0_wiz_un_inst_4.Height;
			}
			// Caps the layout at 434; otherwise it fits the tallest panel. Example: a tallest
			// height of 300 gives a control 362 high, a container 301 high and buttons at y 321.
			if(height > 434)
			{
				Size = new Size(Width, 496);
				union0.SetBounds(0, 0, 585, 434);
				VertGroupButtonList.SetBounds(21, 0 + 455, 0 + 550, 0 + 20);
			}
			else
			{
				Size = new Size(Width, height + 62);
				union0.SetBounds(0, 0, 585, height + 1);
				VertGroupButtonList.SetBounds(21, height + 21, 0 + 550, 0 + 20);
			}
			// Progress runs from 1 to the step count plus 1 and starts at position 1.
			if(AppClass != null)
				VertGroupButtonList.ProgressBarInit(1, AppClass.GetSetupStepCount(WizardTitle.Text) + 1, 1); 
			//user admin: view-only access
			if(_Parent.MainDTMObject.GlobalData.UserAccessLevel == 0)
			{
				// A user access level of 0 leaves only Cancel usable.
				DisableButton(0);
				DisableButton(1);
				EnableButton(2);
			}
		}


		/// <summary>
		/// Reports mandatory fields as filled unconditionally.
		/// </summary>
		public bool isMandFilled() 
		{
			return true;
		}


		/// <summary>
		/// Fills panel_vect in level order and sets final_level to its count. A copy is requested
		/// from WizardComputations only on the first entry since the last close.
		/// </summary>
		public void  AddPanelVect()
		{
			if(firstFocus)
			{
				WizardComputations AppClass = (WizardComputations) _Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				if(AppClass != null)
				{
					AppClass.MakeAppClassCopy();
				}
			}
			firstFocus = false;
			current_level = 0;
			final_level = 50;
			panel_vect = new System.Collections.ArrayList(final_level);
			panel_vect.Add(union0_wiz_un_inst_0);
			panel_vect.Add(union0_wiz_un_inst_1);
			panel_vect.Add(union0_wiz_un_inst_2);
			panel_vect.Add(union0_wiz_un_inst_4);
			final_level = panel_vect.Count;
		}


		public void  Clear()
		{
		}
		public override void  paint()
		{
		}
		
		/// <summary>
		/// Both check-status methods defer to the window parent set in Init.
		/// </summary>
		public override void  setItemCheckStatus(bool b)
		{
			this.getWindowParent().setItemCheckStatus(b);
		}
		
		public override bool getItemCheckStatus(McIntComponent comp)
		{
			return this.getWindowParent().getItemCheckStatus(comp);
		}
		
		public override void  udClose()
		{
		}


		public gu_vertGroupButtonList getGroupButton()
		{
			return VertGroupButtonList;
		}


		/// <summary>
		/// Disables this control and makes the button bar view-only.
		/// </summary>
		public void  makeAllViewOnly()
		{
			base.setEnable(false);
			VertGroupButtonList.makeAllViewOnly();
		}		


		/// <summary>
		/// Identifies the clicked button by its current caption, compared with the same localized
		/// strings Init uses, so the Next/Finish button dispatches as either action depending on
		/// its text; an unmatched caption does nothing.
		/// </summary>
		public override void  processButtonClick(System.Object sender)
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
		/// Ignored entirely while a snapshot is running; otherwise the hosted panels are torn down
		/// before any action, including Cancel.
		/// </summary>
		public override void  ButtonClickActions(string buttonName)
		{
			if(union0_wiz_un_inst_2.IsSnapshotRunning)
			{
				return ;
			}
			// All callbacks are unregistered before any panel is uninitialised; each hosted
			// control must be a UdBase.
			foreach(UdBase comp in union0.Controls)
			{
				comp.UnRegisterCallBacks();
			}
			foreach(UdBase comp in union0.Controls)
			{
				comp.UnInit();
			}

			WizardComputations AppClass = (WizardComputations) _Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");

			int setupstepval = 0;

            // Cancel discards the working copy and sets firstFocus so the next entry takes a fresh
            // one, then hands selection back to the parent node.
            if (buttonName == "Cancel")
            {            
                firstFocus = true;
                if (AppClass != null)
                {
                    AppClass.DisposeAppClass();
                }
                _Parent.DisableTreeControl(true);
                union0.Controls.Clear();
                _Parent.SelectParentNode();
                return;
            }
            // When this status is false, only the teardown above has happened and the level does
            // not change.
            if (bItemCheckStatus)
            {
                if (buttonName == "Next")
                {
                    if (AppClass != null)
                    {
                        bool screen2Status = false;
                        string YesString = GlobalHashTable.GetString("Message_YES");
                        // The first screen's Yes/No answer, compared with the localized yes text,
                        // is passed on to decide the next level.
                        if (union0_wiz_un_inst_0.YesNo.Text == YesString)
                        {
                            screen2Status = true;
                        }
                        // Until a snapshot has been executed, Next advances only from levels 0 and
                        // 1; at level 2 it returns with the panels already torn down.
                        if (union0_wiz_un_inst_2.IsSnapshotExecuted == false)
                        {
                            if (current_level < 2)
                            {
                                current_level = AppClass.GetNextWizardLevel(current_level,
                                    WizardTitle.Text, screen2Status,
                                    out setupstepval);
                            }
                            else
                            {
                                return;
                            }
                        }
                        else
                        {
                            current_level = AppClass.GetNextWizardLevel(current_level,
                            WizardTitle.Text, screen2Status,
                            out setupstepval);                          
                        }
                    }
                    else
                    {
                        // Without WizardComputations the wizard simply steps through panel_vect in
                        // order.
                        current_level++;
                    }
                    // setupstepval comes from GetNextWizardLevel, so the bar shows that step plus
                    // one.
                    if (AppClass != null)
                        VertGroupButtonList.ProgressBarInit(1, AppClass.GetSetupStepCount(WizardTitle.Text) + 1, setupstepval + 1);

                    // Any level past the first makes Back usable.
                    if (current_level > 0)
                    {
                        gu_cbutton cb = (gu_cbutton)VertGroupButtonList.getButton(0);
                        if (cb != null)
                        {
                            cb.Enabled = true;
                            cb.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
                            cb.ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
                        }
                    }

                    // The new panel is initialised before it is added; dynamic bindings follow,
                    // then the screen history is cleared.
                    if (current_level < (panel_vect.Count))
                    {
                        UdBase panel = (UdBase)((UdBase)panel_vect[current_level]);
                        union0.Controls.Clear();
                        panel.Init(_Parent, _ScreenTitle);
                        union0.Controls.Add(panel);
                        if (AppClass != null)
                            AppClass.PerformDynamicBindings(current_level, WizardTitle.Text, (UdBase)panel_vect[current_level]);
                        _Parent.MainDTMObject.GlobalData.ParamScreenHistory.Clear();                        
                    }

                    // With four panels, reaching level 3 relabels Next as Finish.
                    if (current_level == (panel_vect.Count - 1))
                    {
                        gu_cbutton cb = (gu_cbutton)VertGroupButtonList.getButton(1);
                        cb.Text = GlobalHashTable.GetString("BL_Finish");
                        cb.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Finish"));
                    }                   
                    
                    // A level one past the last panel closes the wizard the same way Cancel does.
                    if (current_level == (panel_vect.Count))
                    {
                        firstFocus = true;
                        if (AppClass != null)
                        {
                            AppClass.DisposeAppClass();
                        }
                        _Parent.DisableTreeControl(true);
                        union0.Controls.Clear();                        
                        _Parent.SelectParentNode();
                    }
                }
                else if (buttonName == "Back")
                {
                    // Once a snapshot has executed, Back is refused.
                    if (union0_wiz_un_inst_2.IsSnapshotExecuted)
                    {
                        return;
                    }
                    if (AppClass != null)
                    {
                        current_level = AppClass.GetPreviousWizardLevel(current_level,
                            WizardTitle.Text, out setupstepval);
                    }
                    else
                    {
                        current_level--;
                    }
                    if (AppClass != null)
                        VertGroupButtonList.ProgressBarInit(1, AppClass.GetSetupStepCount(WizardTitle.Text) + 1, setupstepval + 1);

                    // Leaving any step by Back makes Next usable again.
                    gu_cbutton cb1 = (gu_cbutton)VertGroupButtonList.getButton(1);
                    if (cb1 != null)
                    {
                        cb1.Enabled = true;
                        cb1.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
                        cb1.ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
                    }
                    // Shows the earlier panel and resets the Finish label to Next, because the
                    // wizard is no longer on the last step.
                    if (current_level < final_level)
                    {
                        UdBase panel = (UdBase)((UdBase)panel_vect[current_level]);
                        union0.Controls.Clear();
                        panel.Init(_Parent, _ScreenTitle);
                        union0.Controls.Add(panel);
                        if (AppClass != null)
                            AppClass.PerformDynamicBindings(current_level, WizardTitle.Text, (UdBase)panel_vect[current_level]);
                        _Parent.MainDTMObject.GlobalData.ParamScreenHistory.Clear();
                        gu_cbutton cb = (gu_cbutton)VertGroupButtonList.getButton(1);
                        cb.Text = GlobalHashTable.GetString("BL_Next") + " >";
                        cb.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Next"));
                    }

                    // Back is disabled again on returning to the first level.
                    if (current_level == 0)
                    {
                        gu_cbutton cb = (gu_cbutton)VertGroupButtonList.getButton(0);
                        if (cb != null)
                        {
                            cb.Enabled = false;
                            cb.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledBackColor;
                            cb.ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledForeColor;
                        }
                    }
                }
                else if (buttonName == "Finish")
                {
                    // Finish keeps the edits: it reads the adjusted values and copies them back
                    // instead of disposing them.
                    firstFocus = true;
                    //Move the class variables to actual class
                    if (AppClass != null)
                    {
                        AppClass.ReadjustParameterValues(WizardTitle.Text);
                        AppClass.CopyAppClassBack();
                    }
                    _Parent.DisableTreeControl(true);
                    union0.Controls.Clear();
                    _Parent.SelectParentNode();
                }
            }
		}
		
		/// <summary>
		/// Both button helpers take a getButton index and do nothing when no button exists there.
		/// </summary>
		public override void  DisableButton(int buttonIndex)
		{
			gu_cbutton cb = (gu_cbutton) VertGroupButtonList.getButton(buttonIndex);
			if(cb != null)
			{
				cb.Enabled = false;
				cb.BackColor = ((OEMCustomizations) _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledBackColor;
				cb.ForeColor = ((OEMCustomizations) _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledForeColor;
			}
		}
		
		public override void  EnableButton(int buttonIndex)
		{
			gu_cbutton cb = (gu_cbutton) VertGroupButtonList.getButton(buttonIndex);
			if(cb != null)
			{
				cb.Enabled = true;
				cb.BackColor = ((OEMCustomizations) _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
				cb.ForeColor = ((OEMCustomizations) _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
			}
		}



		/// <summary>
		/// Uninitialises only the panel currently hosted in the container, not every step.
		/// </summary>
		public override void  UnInit()
		{
			foreach(UdBase comp in union0.Controls)
			{
				comp.UnInit();
			}
		}

		/// <summary>
		/// Returns to level 0 with the first panel and resets the button labels. It uses the
		/// existing panel_vect, so Init must have run before this is called.
		/// </summary>
		public void  ReInitWizard()
		{
			current_level = 0;
			UdBase panel = (UdBase)((UdBase) panel_vect[current_level]);
			union0.Controls.Clear();
			panel.Init(_Parent, _ScreenTitle);
			union0.Controls.Add(panel);
			gu_cbutton cb = (gu_cbutton) VertGroupButtonList.getButton(0);
			if(cb != null)
			{
				cb.Enabled = false;
				cb.BackColor = ((OEMCustomizations) _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledBackColor;
				cb.ForeColor = ((OEMCustomizations) _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledForeColor;
			}

			// The Next label is chosen the same way as in Init, but this method also resets it to
			// Next for the multi-step case.
			if(final_level == 1)
			{
				cb = (gu_cbutton) VertGroupButtonList.getButton(1);
				cb.Text = GlobalHashTable.GetString("BL_Finish");
				cb.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Finish"));
			}
			else
			{
				cb = (gu_cbutton) VertGroupButtonList.getButton(1);
				cb.Text = GlobalHashTable.GetString("BL_Next") + " >";
				cb.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Next"));
			}

			//This function is called every time setup wizard comes into focus
			//so copy all global params into the app class
			if(firstFocus)
			{
				WizardComputations AppClass = (WizardComputations) _Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				if(AppClass != null)
				{
					AppClass.MakeAppClassCopy();
				}
			}
			firstFocus = false;

			//make things invisible
			Visible = false;

		}

		/// <summary>
		/// Hides and disables all four step panels, hosted or not; each must be a Panel because of
		/// the foreach cast.
		/// </summary>
		public void  hideComponents()
		{
			foreach(Panel pnl in panel_vect)
			{
				pnl.Visible = false;
				pnl.Enabled = false;
			}
		}

		public override void setPanelParent(gu_JPanel parent)
		{
			panelParent = parent;
		}

		/// <summary>
		/// Refreshes the localized captions; the Next/Finish choice tests for the last index
		/// (final_level - 1, here 3) so the captions still match processButtonClick.
		/// </summary>
		public override void UpdateDisplayText()
		{
			union0_wiz_un_inst_0.UpdateDisplayText();
			union0_wiz_un_inst_1.UpdateDisplayText();
			union0_wiz_un_inst_2.UpdateDisplayText();
			union0_wiz_un_inst_4.UpdateDisplayText();
			gu_cbutton cb = (gu_cbutton) VertGroupButtonList.getButton(0);
			cb.Text = "< " + GlobalHashTable.GetString("BL_Back");
			cb.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Back"));
			cb = (gu_cbutton) VertGroupButtonList.getButton(1);
			if(current_level == final_level - 1)
			{
				cb.Text = GlobalHashTable.GetString("BL_Finish");
				cb.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Finish"));
			}
			else
			{
				cb.Text = GlobalHashTable.GetString("BL_Next") + " >";
				cb.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Next"));
			}
			cb = (gu_cbutton) VertGroupButtonList.getButton(2);
			cb.Text = GlobalHashTable.GetString("BL_Cancel");
			cb.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Cancel"));
		}

		/// <summary>
		/// Forwards unregistration to the hosted panel only.
		/// </summary>
		public override void UnRegisterCallBacks()
		{
			foreach(UdBase comp in union0.Controls)
			{
				comp.UnRegisterCallBacks();
			}
		}

		public void DummyFunction()
		{

		}
		
	}
}
