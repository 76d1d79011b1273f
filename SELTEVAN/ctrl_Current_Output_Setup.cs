/*
 * Runs a twelve-page current-output setup wizard inside one host panel: union0 shows one page at a
 * time, picked from panel_vect by current_level, while VertGroupButtonList holds the Back,
 * Next/Finish and Cancel buttons at indices 0, 1 and 2. Init must be called first, because it
 * stores the parent, fills panel_vect through AddPanelVect, shows the first page, and labels and
 * colours the buttons. Button clicks are matched by their label text and passed to
 * ButtonClickActions. That method detaches the shown page, asks the WizardComputations object
 * (when the parent's app-data manager has one) for the next or previous level, and shows that
 * page. The WizardComputations working copy is made while firstFocus is set, copied back on Finish
 * and disposed on Cancel, and firstFocus is then set again for the next run.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Text;

namespace SELTEVAN
{
	/// <summary>
	/// Wizard host panel: pages are UdBase controls that are swapped in and out of union0, and
	/// navigation state lives in current_level and final_level.
	/// </summary>
	public class ctrl_Current_Output_Setup:com.obdavio.dtmgen.csguilib.UdBase{
		public com.obdavio.dtmgen.csguilib.gu_WizardTitle WizardTitle;
		public com.obdavio.dtmgen.csguilib.gu_union union0;
		/// <summary>
		/// The twelve fields union0_wiz_un_inst_0 to _11 are the wizard pages, and their numeric
		/// order is the order AddPanelVect puts them into panel_vect.
		/// </summary>
		public ctrl_CO_Output1_Function union0_wiz_un_inst_0;
		public ctrl_CO_Output1_4ma union0_wiz_un_inst_1;
		public ctrl_CO_Output1_20ma union0_wiz_un_inst_2;
		public ctrl_CO_Output1_Range union0_wiz_un_inst_3;
		public ctrl_CO_Output1_ErrHandling union0_wiz_un_inst_4;
		public ctrl_HARTAddressSetup union0_wiz_un_inst_5;
		public ctrl_CO_Output2_Function union0_wiz_un_inst_6;
		public ctrl_CO_Output2_Passive4ma union0_wiz_un_inst_7;
		public ctrl_CO_Output2_Passive20ma union0_wiz_un_inst_8;
		public ctrl_CO_Output2_Range union0_wiz_un_inst_9;
		public ctrl_CO_Output2_ErrorHandling union0_wiz_un_inst_10;
		public ctrl_CurrentOutputSummary union0_wiz_un_inst_11;
		public com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList VertGroupButtonList;
		public System.Windows.Forms.ProgressBar ProgBar;
		/// <summary>
		/// Ordered list of the wizard pages, indexed by current_level; it is rebuilt on every
		/// AddPanelVect call.
		/// </summary>
		private ArrayList panel_vect;
		/// <summary>
		/// Index into panel_vect of the page now shown; 0 is the first page.
		/// </summary>
		private int current_level;
		/// <summary>
		/// Number of pages once AddPanelVect has run (12 here), so the last page index is
		/// final_level - 1.
		/// </summary>
		private int final_level;
		private com.obdavio.dtmgen.csguilib.gu_JPanel panelParent = null;
		private com.obdavio.dtmgen.csguilib.McIntParent _Parent;
		/// <summary>
		/// While true, the next AddPanelVect or ReInitWizard call asks WizardComputations for a
		/// fresh working copy; Cancel and Finish set it back to true.
		/// </summary>
		private bool firstFocus = true;
		public ctrl_Current_Output_Setup(){
			gmodInit(); 
		}

		/// <summary>
		/// Builds every page and the button list up front and adds all twelve pages to union0; Init
		/// later clears union0 and keeps only the current page. The layout puts union0 at 0,0 with
		/// size 585x994, the buttons at y 994 with height 50, and the whole control at 585x1045.
		/// </summary>
		private void gmodInit() { 
			this.WizardTitle = new com.obdavio.dtmgen.csguilib.gu_WizardTitle();
			this.union0 = new com.obdavio.dtmgen.csguilib.gu_union();
			this.union0.SetBounds(0, 0, 585, 994);
			this.Controls.Add(this.union0);
			this.union0_wiz_un_inst_0 = new ctrl_CO_Output1_Function();
			this.union0.Controls.Add(this.union0_wiz_un_inst_0);
			this.union0_wiz_un_inst_1 = new ctrl_CO_Output1_4ma();
			this.union0.Controls.Add(this.union0_wiz_un_inst_1);
			this.union0_wiz_un_inst_2 = new ctrl_CO_Output1_20ma();
			this.union0.Controls.Add(this.union0_wiz_un_inst_2);
			this.union0_wiz_un_inst_3 = new ctrl_CO_Output1_Range();
			this.union0.Controls.Add(this.union0_wiz_un_inst_3);
			this.union0_wiz_un_inst_4 = new ctrl_CO_Output1_ErrHandling();
			this.union0.Controls.Add(this.union0_wiz_un_inst_4);
			this.union0_wiz_un_inst_5 = new ctrl_HARTAddressSetup();
			this.union0.Controls.Add(this.union0_wiz_un_inst_5);
			this.union0_wiz_un_inst_6 = new ctrl_CO_Output2_Function();
			this.union0.Controls.Add(this.union0_wiz_un_inst_6);
			this.union0_wiz_un_inst_7 = new ctrl_CO_Output2_Passive4ma();
			this.union0.Controls.Add(this.union0_wiz_un_inst_7);
			this.union0_wiz_un_inst_8 = new ctrl_CO_Output2_Passive20ma();
			this.union0.Controls.Add(this.union0_wiz_un_inst_8);
			this.union0_wiz_un_inst_9 = new ctrl_CO_Output2_Range();
			this.union0.Controls.Add(this.union0_wiz_un_inst_9);
			this.union0_wiz_un_inst_10 = new ctrl_CO_Output2_ErrorHandling();
			this.union0.Controls.Add(this.union0_wiz_un_inst_10);
			this.union0_wiz_un_inst_11 = new ctrl_CurrentOutputSummary();
			this.union0.Controls.Add(this.union0_wiz_un_inst_11);
			this.VertGroupButtonList = new com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList();
			this.VertGroupButtonList.SetBounds(21, 994, 550, 50);
			this.Controls.Add(this.VertGroupButtonList);
			this.ProgBar = new System.Windows.Forms.ProgressBar();
			this.SetSize((int)585, (int)1045);
		} 
		/// <summary>
		/// Restores the design-time layout from gmodInit, which Init replaces with a layout sized
		/// to the tallest page.
		/// </summary>
		public void defaultSettings() {
			this.union0.SetBounds(0, 0, 585, 994);
			this.VertGroupButtonList.SetBounds(21, 994, 550, 50);
			this.SetSize((int)585, (int)1045);
		}

		/// <summary>
		/// Enables or disables only the Next/Finish button (index 1) and gives it the matching OEM
		/// colours, so an invalid value on the current page blocks moving forward while Back and
		/// Cancel stay usable.
		/// </summary>
		public override void HandleInvalidValue(bool IsInvalid){
			if( IsInvalid ){
				com.obdavio.dtmgen.csguilib.gu_cbutton pButton = this.VertGroupButtonList.getButton(1);
				if(pButton != null)
				{
					pButton.Enabled = false;
					pButton.BackColor = ((OEMCustomizations) ((com.obdavio.dtmgen.csguilib.WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledBackColor;
					pButton.ForeColor = ((OEMCustomizations) ((com.obdavio.dtmgen.csguilib.WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledForeColor;
				}
			}
			else{
				com.obdavio.dtmgen.csguilib.gu_cbutton pButton = this.VertGroupButtonList.getButton(1);
				if(pButton != null)
				{
					pButton.Enabled = true;
					pButton.BackColor = ((OEMCustomizations) ((com.obdavio.dtmgen.csguilib.WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
					pButton.ForeColor = ((OEMCustomizations) ((com.obdavio.dtmgen.csguilib.WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
				}
			}
		}
		/// <summary>
		/// Shows the pressed colours on a wizard button while the right mouse button is held down;
		/// the sender must be a gu_cbutton, because these handlers are attached only to the three
		/// wizard buttons in Init.
		/// </summary>
		public void ProcessMouseDown(Object sender, MouseEventArgs margs){
			if(margs.Button == System.Windows.Forms.MouseButtons.Right)
			{
				((com.obdavio.dtmgen.csguilib.gu_cbutton)sender).BackColor = ((OEMCustomizations) ((com.obdavio.dtmgen.csguilib.WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonPressedBackColor;
				((com.obdavio.dtmgen.csguilib.gu_cbutton)sender).ForeColor = ((OEMCustomizations) ((com.obdavio.dtmgen.csguilib.WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonPressedForeColor;
			}
		}
		/// <summary>
		/// Restores the active colours on right-button release, but only while this control is
		/// enabled, so a disabled wizard keeps its pressed or disabled look.
		/// </summary>
		public void ProcessMouseUp(Object sender, MouseEventArgs margs){
			if((margs.Button == System.Windows.Forms.MouseButtons.Right) && (this.Enabled == true))
			{
				((com.obdavio.dtmgen.csguilib.gu_cbutton)sender).BackColor = ((OEMCustomizations) ((com.obdavio.dtmgen.csguilib.WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
				((com.obdavio.dtmgen.csguilib.gu_cbutton)sender).ForeColor = ((OEMCustomizations) ((com.obdavio.dtmgen.csguilib.WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
			}
		}
		/// <summary>
		/// Keyboard counterpart of ProcessMouseDown: holding Space on a focused wizard button shows
		/// the pressed colours.
		/// </summary>
		public void ProcessKeyDown(Object sender, KeyEventArgs kargs){
			if(kargs.KeyCode == System.Windows.Forms.Keys.Space)
			{
				((com.obdavio.dtmgen.csguilib.gu_cbutton)sender).BackColor = ((OEMCustomizations) ((com.obdavio.dtmgen.csguilib.WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonPressedBackColor;
				((com.obdavio.dtmgen.csguilib.gu_cbutton)sender).ForeColor = ((OEMCustomizations) ((com.obdavio.dtmgen.csguilib.WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonPressedForeColor;
			}
		}
		/// <summary>
		/// Keyboard counterpart of ProcessMouseUp: releasing Space restores the active colours only
		/// while this control is enabled.
		/// </summary>
		public void ProcessKeyUp(Object sender, KeyEventArgs kargs){
			if((kargs.KeyCode == System.Windows.Forms.Keys.Space) && (this.Enabled == true))
			{
				((com.obdavio.dtmgen.csguilib.gu_cbutton)sender).BackColor = ((OEMCustomizations) ((com.obdavio.dtmgen.csguilib.WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
				((com.obdavio.dtmgen.csguilib.gu_cbutton)sender).ForeColor = ((OEMCustomizations) ((com.obdavio.dtmgen.csguilib.WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
			}
		}

		/// <summary>
		/// Entry point for showing the wizard. It stores the parent first, because almost every
		/// later step reads OEM colours, global data and WizardComputations through _Parent cast to
		/// WinBase. It then rebuilds panel_vect, which also resets current_level to 0, shows the
		/// first page, and sets up, labels and sizes the buttons.
		/// </summary>
		public override void Init(com.obdavio.dtmgen.csguilib.McIntParent Parent, string ScreenTitle)
		{
			_Parent = Parent;
			_ScreenTitle = ScreenTitle; 
			setWindowParent(Parent);
			// Must come before panel_vect[current_level] is read below; it also makes the
			// WizardComputations working copy when firstFocus is set.
			AddPanelVect();
			this.BackColor = ((OEMCustomizations) ((com.obdavio.dtmgen.csguilib.WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardBottomPanelColor;
			// Places the buttons directly below the page area and the title.
			this.VertGroupButtonList.Top = this.union0.Height + this.WizardTitle.Height;
			System.Drawing.Font WizardTitlelTitleFont = new System.Drawing.Font("Arial",9, System.Drawing.FontStyle.Bold);
				this.WizardTitle.Font = WizardTitlelTitleFont;
			// This title text is the key passed to every WizardComputations call
			// (AdjustParameterValues, GetSetupStepCount, the level lookups and
			// PerformDynamicBindings), so changing it changes which wizard definition those calls
			// use.
			this.WizardTitle.Text = "ctrl_Current_Output_Setup";
			// Removes the twelve pages that gmodInit added, so only the current page is ever a
			// child of union0.
			this.union0.Controls.Clear();

			// Every page, shown or not, is marked as a wizard child and given this panel as its
			// panel parent before any of them is shown.
			union0_wiz_un_inst_0.SetIsWizardChild(true);
			((com.obdavio.dtmgen.csguilib.gu_singleud)union0_wiz_un_inst_0).setPanelParent((com.obdavio.dtmgen.csguilib.gu_JPanel)this);
			union0_wiz_un_inst_1.SetIsWizardChild(true);
			((com.obdavio.dtmgen.csguilib.gu_singleud)union0_wiz_un_inst_1).setPanelParent((com.obdavio.dtmgen.csguilib.gu_JPanel)this);
			union0_wiz_un_inst_2.SetIsWizardChild(true);
			((com.obdavio.dtmgen.csguilib.gu_singleud)union0_wiz_un_inst_2).setPanelParent((com.obdavio.dtmgen.csguilib.gu_JPanel)this);
			union0_wiz_un_inst_3.SetIsWizardChild(true);
			((com.obdavio.dtmgen.csguilib.gu_singleud)union0_wiz_un_inst_3).setPanelParent((com.obdavio.dtmgen.csguilib.gu_JPanel)this);
			union0_wiz_un_inst_4.SetIsWizardChild(true);
			((com.obdavio.dtmgen.csguilib.gu_singleud)union0_wiz_un_inst_4).setPanelParent((com.obdavio.dtmgen.csguilib.gu_JPanel)this);
			union0_wiz_un_inst_5.SetIsWizardChild(true);
			((com.obdavio.dtmgen.csguilib.gu_singleud)union0_wiz_un_inst_5).setPanelParent((com.obdavio.dtmgen.csguilib.gu_JPanel)this);
			union0_wiz_un_inst_6.SetIsWizardChild(true);
			((com.obdavio.dtmgen.csguilib.gu_singleud)union0_wiz_un_inst_6).setPanelParent((com.obdavio.dtmgen.csguilib.gu_JPanel)this);
			union0_wiz_un_inst_7.SetIsWizardChild(true);
			((com.obdavio.dtmgen.csguilib.gu_singleud)union0_wiz_un_inst_7).setPanelParent((com.obdavio.dtmgen.csguilib.gu_JPanel)this);
			union0_wiz_un_inst_8.SetIsWizardChild(true);
			((com.obdavio.dtmgen.csguilib.gu_singleud)union0_wiz_un_inst_8).setPanelParent((com.obdavio.dtmgen.csguilib.gu_JPanel)this);
			union0_wiz_un_inst_9.SetIsWizardChild(true);
			((com.obdavio.dtmgen.csguilib.gu_singleud)union0_wiz_un_inst_9).setPanelParent((com.obdavio.dtmgen.csguilib.gu_JPanel)this);
			union0_wiz_un_inst_10.SetIsWizardChild(true);
			((com.obdavio.dtmgen.csguilib.gu_singleud)union0_wiz_un_inst_10).setPanelParent((com.obdavio.dtmgen.csguilib.gu_JPanel)this);
			union0_wiz_un_inst_11.SetIsWizardChild(true);
			((com.obdavio.dtmgen.csguilib.gu_singleud)union0_wiz_un_inst_11).setPanelParent((com.obdavio.dtmgen.csguilib.gu_JPanel)this);
			((com.obdavio.dtmgen.csguilib.WinBase)_Parent).DisableTreeControl(false);
			// Lookup may return null; every later use in this method is guarded, and without it
			// navigation falls back to plain index steps.
			WizardComputations wzdProc = (WizardComputations)((com.obdavio.dtmgen.csguilib.WinBase)_Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			if(wzdProc != null)
				wzdProc.AdjustParameterValues(this.WizardTitle.Text);
			// Shows the page at current_level (0 after AddPanelVect). It is added to union0 before
			// its own Init runs, and then takes focus.
			com.obdavio.dtmgen.csguilib.UdBase temp_parent = (com.obdavio.dtmgen.csguilib.UdBase)panel_vect[current_level];	 
			this.union0.Controls.Clear();
			(this.union0).Controls.Add(temp_parent);				   
			temp_parent.Init(_Parent, _ScreenTitle);
			temp_parent.Focus();
			ArrayList tempButtonArrList;		   
			tempButtonArrList = new ArrayList();
			tempButtonArrList.Add("BL_Back");
			tempButtonArrList.Add("BL_Next");
			tempButtonArrList.Add("BL_Cancel");
			// Button indices follow this list order: 0 is Back, 1 is Next and 2 is Cancel.
			// DisableButton, EnableButton and HandleInvalidValue all rely on these indices.
			this.VertGroupButtonList.Init(Parent, tempButtonArrList);
			this.VertGroupButtonList.setButPanelParent((com.obdavio.dtmgen.csguilib.gu_JPanel)this); 
			com.obdavio.dtmgen.csguilib.gu_cbutton cButton;
			cButton = this.VertGroupButtonList.getButton(0);
			if(cButton != null)
			{
				// processButtonClick identifies buttons by exact label text, so these labels must
				// keep the same "< " prefix and " >" suffix it compares against.
				cButton.Text = "< " + GlobalHashTable.GetString("BL_Back");
				cButton.MouseDown += new MouseEventHandler(ProcessMouseDown);
				cButton.MouseUp += new MouseEventHandler(ProcessMouseUp);
				cButton.KeyDown += new KeyEventHandler(ProcessKeyDown);
				cButton.KeyUp += new KeyEventHandler(ProcessKeyUp);
				cButton.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Back"));
			}
			cButton = this.VertGroupButtonList.getButton(1);
			if(cButton != null)
			{
				cButton.Text = GlobalHashTable.GetString("BL_Next") + " >";
				cButton.MouseDown += new MouseEventHandler(ProcessMouseDown);
				cButton.MouseUp += new MouseEventHandler(ProcessMouseUp);
				cButton.KeyDown += new KeyEventHandler(ProcessKeyDown);
				cButton.KeyUp += new KeyEventHandler(ProcessKeyUp);
				cButton.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Next"));
			}
			cButton = this.VertGroupButtonList.getButton(2);
			if(cButton != null)
			{
				cButton.Text = GlobalHashTable.GetString("BL_Cancel");
				cButton.MouseDown += new MouseEventHandler(ProcessMouseDown);
				cButton.MouseUp += new MouseEventHandler(ProcessMouseUp);
				cButton.KeyDown += new KeyEventHandler(ProcessKeyDown);
				cButton.KeyUp += new KeyEventHandler(ProcessKeyUp);
				cButton.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Cancel"));
			}
			// Back starts disabled because the wizard opens on the first page.
			cButton = this.VertGroupButtonList.getButton(0);
			if(cButton != null)
			{
				cButton.Enabled = false;
				cButton.BackColor = ((OEMCustomizations) ((com.obdavio.dtmgen.csguilib.WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledBackColor;
				cButton.ForeColor = ((OEMCustomizations) ((com.obdavio.dtmgen.csguilib.WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledForeColor;
			}
			// Next and Cancel get the active colours only if they are still enabled, so a button
			// already disabled keeps its disabled look.
			com.obdavio.dtmgen.csguilib.gu_cbutton obj1 = this.VertGroupButtonList.getButton(1);
			if((obj1 != null) && (obj1.Enabled == true))
			{
				obj1.BackColor = ((OEMCustomizations) ((com.obdavio.dtmgen.csguilib.WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
				obj1.ForeColor = ((OEMCustomizations) ((com.obdavio.dtmgen.csguilib.WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
			}
			com.obdavio.dtmgen.csguilib.gu_cbutton obj2 = this.VertGroupButtonList.getButton(2);
			if((obj2 != null) && (obj2.Enabled == true))
			{
				obj2.BackColor = ((OEMCustomizations) ((com.obdavio.dtmgen.csguilib.WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
				obj2.ForeColor = ((OEMCustomizations) ((com.obdavio.dtmgen.csguilib.WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
			}

			// With a single page, Next is relabelled Finish at once, and processButtonClick then
			// routes it to the Finish action.
			if(final_level == 1)
			{
				cButton = this.VertGroupButtonList.getButton(1);
				cButton.Text = GlobalHashTable.GetString("BL_Finish");
				cButton.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Finish"));
			}

			// Finds the tallest height among this control and all twelve pages so one layout fits
			// every page without resizing during navigation.
			int max_height = this.Height;
			if( this.union0_wiz_un_inst_0.Height > max_height ) max_height = this.union0_wiz_un_inst_0.Height;
			if( this.union0_wiz_un_inst_1.Height > max_height ) max_height = this.union0_wiz_un_inst_1.Height;
			if( this.union0_wiz_un_inst_2.Height > max_height ) max_height = this.union0_wiz_un_inst_2.Height;
			if( this.union0_wiz_un_inst_3.Height > max_height ) max_height = this.union0_wiz_un_inst_3.Height;
			if( this.union0_wiz_un_inst_4.Height > max_height ) max_height = this.union0_wiz_un_inst_4.Height;
			if( this.union0_wiz_un_inst_5.Height > max_height ) max_height = this.union0_wiz_un_inst_5.Height;
			if( this.union0_wiz_un_inst_6.Height > max_height ) max_height = this.union0_wiz_un_inst_6.Height;
			if( this.union0_wiz_un_inst_7.Height > max_height ) max_height = this.union0_wiz_un_inst_7.Height;
			if( this.union0_wiz_un_inst_8.Height > max_height ) max_height = this.union0_wiz_un_inst_8.Height;
			if( this.union0_wiz_un_inst_9.Height > max_height ) max_height = this.union0_wiz_un_inst_9.Height;
			if( this.union0_wiz_un_inst_10.Height > max_height ) max_height = this.union0_wiz_un_inst_10.Height;
			if( this.union0_wiz_un_inst_11.Height > max_height ) max_height = this.union0_wiz_un_inst_11.Height;
			// Caps the page area at 434 pixels. For example, with a tallest height of 300 the
			// control becomes 362 high (300 + 62), union0 becomes 301 high and the buttons sit at
			// y 321; anything above 434 gives a height of 496, a union0 height of 434 and buttons
			// at y 455.
			if( max_height > 434 ){
				this.Size = new System.Drawing.Size(this.Width, 496);
				this.union0.SetBounds(0, 0, 585, 434);
				this.VertGroupButtonList.SetBounds(21, 434 + 21, 550, 20);
			}
			else{
				this.Size = new System.Drawing.Size(this.Width, max_height + 62);
				this.union0.SetBounds(0, 0, 585, max_height + 1);
				this.VertGroupButtonList.SetBounds(21, max_height + 21, 550, 20);
			}
			
			// Sets up the button list's progress bar from the wizard's step count plus one,
			// starting at position 1.
			if(wzdProc != null)
				this.VertGroupButtonList.ProgressBarInit(1, wzdProc.GetSetupStepCount(this.WizardTitle.Text) + 1, 1);
			
			// With user access level 0, Back and Next are disabled and only Cancel stays enabled,
			// so the wizard can be left but not stepped through.
			if( ((com.obdavio.dtmgen.csguilib.WinBase)_Parent).MainDTMObject.GlobalData.UserAccessLevel == 0 ){
				DisableButton(0);
				DisableButton(1);
				EnableButton(2);
			}
		}
		/// <summary>
		/// Reports mandatory fields as filled without checking any page.
		/// </summary>
		public bool isMandFilled() {
			return true; 
		}
		/// <summary>
		/// Resets navigation to the first page and refills panel_vect in page order. The capacity
		/// of 50 is only an initial size hint, and final_level is then overwritten with the real
		/// count.
		/// </summary>
		public void AddPanelVect() {
			if(firstFocus)
			{
				WizardComputations wzdProc = (WizardComputations)((com.obdavio.dtmgen.csguilib.WinBase)_Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				if(wzdProc != null)
					wzdProc.MakeAppClassCopy();
			}
			firstFocus = false;
			current_level = 0;
			final_level = 50;
			panel_vect = new ArrayList(this.final_level);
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
			panel_vect.Add(union0_wiz_un_inst_10);
			panel_vect.Add(union0_wiz_un_inst_11);
			final_level = panel_vect.Count;
		}
	  public void Clear(){
		  
	  }
		public override void paint(){} 
		/// <summary>
		/// Item-check status is kept by the window parent; this control only forwards to it.
		/// </summary>
		public override void setItemCheckStatus( bool b ){
			this.getWindowParent().setItemCheckStatus( b ) ; 
		}
		public override bool getItemCheckStatus(com.obdavio.dtmgen.csguilib.McIntComponent comp){
				return(this.getWindowParent().getItemCheckStatus(comp) ) ;
		} 
		public override void udClose() { 
		}

		public com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList getGroupButton() {
			return VertGroupButtonList;
		}

		/// <summary>
		/// Disables this control through the base class and puts every wizard button into view-only
		/// mode.
		/// </summary>
		public void makeAllViewOnly(){
			base.setEnable( false );
			VertGroupButtonList.makeAllViewOnly();
		}
		/// <summary>
		/// Dispatches by comparing the clicked button's text with the localized labels. Finish is
		/// checked before Next because both share button 1 and only its current label tells them
		/// apart; a label matching none of the four does nothing.
		/// </summary>
		public override void processButtonClick(Object sender)
		{
			if(((com.obdavio.dtmgen.csguilib.gu_cbutton)sender).Text.Equals(GlobalHashTable.GetString("BL_Cancel")))
				ButtonClickActions("Cancel");
			else if(((com.obdavio.dtmgen.csguilib.gu_cbutton)sender).Text.Equals(GlobalHashTable.GetString("BL_Finish")))
				ButtonClickActions("Finish");
			else if(((com.obdavio.dtmgen.csguilib.gu_cbutton)sender).Text.Equals(GlobalHashTable.GetString("BL_Next") + " >"))
				ButtonClickActions("Next");
			else if(((com.obdavio.dtmgen.csguilib.gu_cbutton)sender).Text.Equals("< " + GlobalHashTable.GetString("BL_Back")))
				ButtonClickActions("Back");
		}
		/// <summary>
		/// Before any action, every page currently in union0 has its callbacks unregistered and is
		/// then uninitialized. These are two separate passes, so all pages are unregistered before
		/// any is uninitialized, and the outgoing page is detached even if navigation does not go
		/// ahead.
		/// </summary>
		public override void ButtonClickActions(string buttonName)
		{
			foreach( com.obdavio.dtmgen.csguilib.UdBase obj in union0.Controls)
				((com.obdavio.dtmgen.csguilib.gu_singleud)obj).UnRegisterCallBacks();
			foreach( com.obdavio.dtmgen.csguilib.UdBase obj in union0.Controls)
				((com.obdavio.dtmgen.csguilib.gu_singleud)obj).UnInit();
			WizardComputations wzdProc = (WizardComputations)((com.obdavio.dtmgen.csguilib.WinBase)_Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			bool result = false;
			// Filled by GetNextWizardLevel or GetPreviousWizardLevel with the step position used
			// for the progress bar; it stays 0 when WizardComputations is missing.
			int parentSetupPos = 0;
			if( buttonName == "Cancel" ){
				result = false;
				if( "ctrl_Current_Output_Setup".Equals("Empty Spectrum Setup") || "ctrl_Current_Output_Setup".Equals("Complete Setup") ){
					System.Threading.Thread cleanup_thread;
					cleanup_thread = new System.Threading.Thread(new System.Threading.ThreadStart(wzdProc.CancelEmptySpectrumThread));
					((com.obdavio.dtmgen.csguilib.WinBase)_Parent).MainDTMObject.GlobalData.ThreadPool.Add(cleanup_thread);
					cleanup_thread.Start();
					if( "ctrl_Current_Output_Setup".Equals("Complete Setup") && current_level >= 11 && current_level <= 14 ){
						buttonName = "Next";
						result = true;
					}
				}
				// result becomes true only inside the branch above; otherwise Cancel discards the
				// working copy, re-enables the tree control, empties union0, selects the parent
				// node and returns without touching current_level.
				if(!result){
					firstFocus = true;	
					if(wzdProc != null)
						wzdProc.DisposeAppClass();
					((com.obdavio.dtmgen.csguilib.WinBase)_Parent).DisableTreeControl(true);
					union0.Controls.Clear();	
					((com.obdavio.dtmgen.csguilib.WinBase)_Parent).SelectParentNode();
					return;
				}
			}
			// Next, Back and Finish run only while the inherited bItemCheckStatus flag is true;
			// otherwise the click only leaves the current page detached.
			if(bItemCheckStatus == true)
			{
				if(buttonName == "Next")
				{	   
					// WizardComputations may skip pages depending on parameter values; without it,
					// Next moves exactly one index forward.
					if(wzdProc != null){
						if( result == true ) current_level = 17;
						else current_level = wzdProc.GetNextWizardLevel(current_level, this.WizardTitle.Text, out parentSetupPos);
					}
					else
						current_level = current_level + 1;
					if(wzdProc != null)
						this.VertGroupButtonList.ProgressBarInit(1, wzdProc.GetSetupStepCount(this.WizardTitle.Text) + 1, parentSetupPos + 1);
					// Any page after the first re-enables Back with active colours.
					if(current_level > 0)
					{
						com.obdavio.dtmgen.csguilib.gu_cbutton backButton;
						backButton = this.VertGroupButtonList.getButton(0);
						if(backButton != null)
						{
							backButton.Enabled = true;
							backButton.BackColor = ((OEMCustomizations) ((com.obdavio.dtmgen.csguilib.WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
							backButton.ForeColor = ((OEMCustomizations) ((com.obdavio.dtmgen.csguilib.WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
						}
					}
					// The new page is initialized before it is added to union0, then given its
					// dynamic bindings; the parameter screen history is cleared on each page
					// change.
					if(current_level < panel_vect.Count)
					{		   
					
						com.obdavio.dtmgen.csguilib.UdBase temp_parent = (com.obdavio.dtmgen.csguilib.UdBase)panel_vect[current_level];	 
				
						this.union0.Controls.Clear();
					   
						temp_parent.Init(_Parent, _ScreenTitle);
						(this.union0).Controls.Add(temp_parent);				   

						if(wzdProc != null)
							wzdProc.PerformDynamicBindings(current_level, this.WizardTitle.Text, (com.obdavio.dtmgen.csguilib.UdBase)panel_vect[current_level]);

						((com.obdavio.dtmgen.csguilib.WinBase)_Parent).MainDTMObject.GlobalData.ParamScreenHistory.Clear();
					}
					// On the last page (index 11 of 12 here) button 1 is relabelled Finish, so its
					// next click is routed to the Finish action instead of Next.
					if(current_level == panel_vect.Count - 1)
					{
						com.obdavio.dtmgen.csguilib.gu_cbutton nextButton;
						nextButton = this.VertGroupButtonList.getButton(1);
						nextButton.Text = GlobalHashTable.GetString("BL_Finish");
						nextButton.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Finish"));
					}
				}
				else if( (buttonName == "Back")) 
				{
					// Mirrors Next: WizardComputations picks the previous level, and without it
					// Back moves exactly one index back.
					if( wzdProc != null )
						current_level = wzdProc.GetPreviousWizardLevel(current_level, this.WizardTitle.Text, out parentSetupPos);
					else
						current_level = current_level - 1;
							
					if(wzdProc != null)
						this.VertGroupButtonList.ProgressBarInit(1, wzdProc.GetSetupStepCount(this.WizardTitle.Text) + 1, parentSetupPos + 1);
		
					// Going back always re-enables Next, because the page left behind may have
					// disabled it through HandleInvalidValue.
					com.obdavio.dtmgen.csguilib.gu_cbutton nextButton;
					nextButton = this.VertGroupButtonList.getButton(1);
					if(nextButton != null)
					{
						nextButton.Enabled = true;
						nextButton.BackColor = ((OEMCustomizations) ((com.obdavio.dtmgen.csguilib.WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
						nextButton.ForeColor = ((OEMCustomizations) ((com.obdavio.dtmgen.csguilib.WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
					}
			
					// Shows the earlier page the same way as Next and puts the "Next >" label back
					// in case it was showing Finish.
					if(current_level < final_level)
					{
						com.obdavio.dtmgen.csguilib.UdBase temp_parent = (com.obdavio.dtmgen.csguilib.UdBase)panel_vect[current_level];	 
		
						this.union0.Controls.Clear();

						temp_parent.Init(_Parent, _ScreenTitle);
						(this.union0).Controls.Add(temp_parent);				   

						if(wzdProc != null)
							wzdProc.PerformDynamicBindings(current_level, this.WizardTitle.Text, (com.obdavio.dtmgen.csguilib.UdBase)panel_vect[current_level]);
			
						((com.obdavio.dtmgen.csguilib.WinBase)_Parent).MainDTMObject.GlobalData.ParamScreenHistory.Clear();

						nextButton.Text = GlobalHashTable.GetString("BL_Next") + " >";
						nextButton.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Next"));
					  
					}
					// Back is disabled again once the first page is reached.
					if(current_level == 0)
					{
						com.obdavio.dtmgen.csguilib.gu_cbutton backButton;
						backButton = this.VertGroupButtonList.getButton(0);
						if(backButton != null)
						{
							backButton.Enabled = false;
							backButton.BackColor = ((OEMCustomizations) ((com.obdavio.dtmgen.csguilib.WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledBackColor;
							backButton.ForeColor = ((OEMCustomizations) ((com.obdavio.dtmgen.csguilib.WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledForeColor;
						}
					}
				}
				else if((buttonName == "Finish"))
				{
					if( "ctrl_Current_Output_Setup".Equals("Empty Spectrum Setup") || "ctrl_Current_Output_Setup".Equals("Complete Setup") ){
						System.Threading.Thread cleanup_thread;
						cleanup_thread = new System.Threading.Thread(new System.Threading.ThreadStart(wzdProc.SaveEmptySepectrumData));
						cleanup_thread.Start();
					}
					// Finish ends the run: firstFocus is set so the next run makes a fresh copy,
					// parameter values are readjusted, and the working copy is written back before
					// the tree control is re-enabled and the parent node is selected.
					firstFocus = true;	
					if(wzdProc != null){
						wzdProc.ReadjustParameterValues(this.WizardTitle.Text);
						wzdProc.CopyAppClassBack();
					}
					((com.obdavio.dtmgen.csguilib.WinBase)_Parent).DisableTreeControl(true);
					union0.Controls.Clear();	
					((com.obdavio.dtmgen.csguilib.WinBase)_Parent).SelectParentNode();
				}
			}
		}
		/// <summary>
		/// Disables the wizard button at the given index (0 Back, 1 Next/Finish, 2 Cancel) and
		/// applies the OEM disabled colours; an index with no button is ignored.
		/// </summary>
		public override void DisableButton(int buttonIndex)
		{
			com.obdavio.dtmgen.csguilib.gu_cbutton button1;
			button1 = this.VertGroupButtonList.getButton(buttonIndex);
			if(button1 != null)
			{
				button1.Enabled = false;
				button1.BackColor = ((OEMCustomizations) ((com.obdavio.dtmgen.csguilib.WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledBackColor;
				button1.ForeColor = ((OEMCustomizations) ((com.obdavio.dtmgen.csguilib.WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledForeColor;
			}
		}
		/// <summary>
		/// Enables the wizard button at the given index and applies the OEM active colours; an
		/// index with no button is ignored.
		/// </summary>
		public override void EnableButton(int buttonIndex)
		{
			com.obdavio.dtmgen.csguilib.gu_cbutton button1;
			button1 = this.VertGroupButtonList.getButton(buttonIndex);
			if(button1 != null)
			{
				button1.Enabled = true;
				button1.BackColor = ((OEMCustomizations) ((com.obdavio.dtmgen.csguilib.WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
				button1.ForeColor = ((OEMCustomizations) ((com.obdavio.dtmgen.csguilib.WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
			}
		}

		/// <summary>
		/// Acts only on the pages now in union0, which after Init is just the current page.
		/// </summary>
		public override void UnInit(){
			foreach(com.obdavio.dtmgen.csguilib.UdBase ud in union0.Controls)
				((com.obdavio.dtmgen.csguilib.gu_singleud)ud).UnInit();
		}
		/// <summary>
		/// Returns the wizard to its first page without rebuilding panel_vect, so final_level still
		/// holds the page count from the last AddPanelVect. It resets the Back and Next/Finish
		/// buttons, makes a working copy if firstFocus is set, and leaves this control hidden.
		/// </summary>
		public void ReInitWizard()
		{
			current_level = 0;
			com.obdavio.dtmgen.csguilib.UdBase temp_parent = (com.obdavio.dtmgen.csguilib.UdBase)panel_vect[current_level];
			this.union0.Controls.Clear();
			temp_parent.Init(_Parent, _ScreenTitle);
			(this.union0).Controls.Add(temp_parent);
			com.obdavio.dtmgen.csguilib.gu_cbutton backButton;
			backButton = this.VertGroupButtonList.getButton(0);
			if(backButton != null)
			{
				backButton.Enabled = false;
				backButton.BackColor = ((OEMCustomizations) ((com.obdavio.dtmgen.csguilib.WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledBackColor;
				backButton.ForeColor = ((OEMCustomizations) ((com.obdavio.dtmgen.csguilib.WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledForeColor;
			}
			if(final_level == 1)
			{
				backButton = this.VertGroupButtonList.getButton(1);
				backButton.Text = GlobalHashTable.GetString("BL_Finish");
				backButton.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Finish"));
			}
			else
			{	backButton = this.VertGroupButtonList.getButton(1);
				backButton.Text = GlobalHashTable.GetString("BL_Next") + " >";
				backButton.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Next"));
			}

			// Same once-per-run copy rule as AddPanelVect: only the first call after Cancel or
			// Finish makes a new WizardComputations working copy.
			if(firstFocus)
			{
				WizardComputations wzdProc = (WizardComputations)((com.obdavio.dtmgen.csguilib.WinBase)_Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				if(wzdProc != null)
					wzdProc.MakeAppClassCopy();
			}
			
			firstFocus = false;
			this.Visible = false;
		}
		/// <summary>
		/// Hides and disables every page in panel_vect; the foreach casts each entry to Panel, so
		/// each page must derive from Panel.
		/// </summary>
		public void hideComponents()
		{
			foreach(Panel p in panel_vect)
			{
				p.Visible = false;
				p.Enabled = false;
			}
		}
		public override void setPanelParent(com.obdavio.dtmgen.csguilib.gu_JPanel parent){
		panelParent = parent;
		}
		/// <summary>
		/// Refreshes the display text of all twelve pages, not just the shown one, and then
		/// relabels the three buttons from the global string table.
		/// </summary>
		public override void UpdateDisplayText(){
			((com.obdavio.dtmgen.csguilib.gu_singleud)union0_wiz_un_inst_0).UpdateDisplayText();
			((com.obdavio.dtmgen.csguilib.gu_singleud)union0_wiz_un_inst_1).UpdateDisplayText();
			((com.obdavio.dtmgen.csguilib.gu_singleud)union0_wiz_un_inst_2).UpdateDisplayText();
			((com.obdavio.dtmgen.csguilib.gu_singleud)union0_wiz_un_inst_3).UpdateDisplayText();
			((com.obdavio.dtmgen.csguilib.gu_singleud)union0_wiz_un_inst_4).UpdateDisplayText();
			((com.obdavio.dtmgen.csguilib.gu_singleud)union0_wiz_un_inst_5).UpdateDisplayText();
			((com.obdavio.dtmgen.csguilib.gu_singleud)union0_wiz_un_inst_6).UpdateDisplayText();
			((com.obdavio.dtmgen.csguilib.gu_singleud)union0_wiz_un_inst_7).UpdateDisplayText();
			((com.obdavio.dtmgen.csguilib.gu_singleud)union0_wiz_un_inst_8).UpdateDisplayText();
			((com.obdavio.dtmgen.csguilib.gu_singleud)union0_wiz_un_inst_9).UpdateDisplayText();
			((com.obdavio.dtmgen.csguilib.gu_singleud)union0_wiz_un_inst_10).UpdateDisplayText();
			((com.obdavio.dtmgen.csguilib.gu_singleud)union0_wiz_un_inst_11).UpdateDisplayText();
			
			com.obdavio.dtmgen.csguilib.gu_cbutton backButton;
			backButton = this.VertGroupButtonList.getButton(0);
			backButton.Text = "< "+ GlobalHashTable.GetString("BL_Back");
			backButton.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Back"));
			
			backButton = this.VertGroupButtonList.getButton(1);
			// Keeps Finish on button 1 when the last page is shown; for example, with final_level
			// 12 this happens at current_level 11.
			if(current_level==final_level-1)
			{
				backButton.Text = GlobalHashTable.GetString("BL_Finish");
				backButton.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Finish"));
			}
			else
			{	backButton.Text = GlobalHashTable.GetString("BL_Next")+ " >";
				backButton.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Next"));
			}

			backButton = this.VertGroupButtonList.getButton(2);
			backButton.Text = GlobalHashTable.GetString("BL_Cancel");
			backButton.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Cancel"));
		}
		/// <summary>
		/// Like UnInit, this reaches only the pages currently in union0.
		/// </summary>
		public override void	UnRegisterCallBacks(){
			foreach(com.obdavio.dtmgen.csguilib.UdBase ud in union0.Controls)
				((com.obdavio.dtmgen.csguilib.gu_singleud)ud).UnRegisterCallBacks();
		}
		public void DummyFunction()
		{}
   }
}
