/*
 * Runs a seven-page setup wizard inside one container and shows one page at a time under a Back,
 * Next/Finish and Cancel button bar. Init must run before anything else, because it stores the
 * parent that every colour lookup, button action and data call goes through. Init also builds the
 * page list, takes a working copy of the application data through the "WizardComputations" object
 * and shows the first page. ButtonClickActions releases the page on show, moves current_level and
 * initialises the next page. Finish commits the working copy and Cancel discards it.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Data;
using System.Threading;

using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;

namespace SELTEVAN
{
	/// <summary>
	/// Pages are ordered by their position in panel_vect. Button index 0 is Back, 1 is Next or
	/// Finish, and 2 is Cancel.
	/// </summary>
	public class ctrl_Process_Setup : UdBase
	{
		public gu_WizardTitle			WizardTitle;
		public gu_union					union0;

		public ctrl_Pro_TankHeight					union0_wiz_un_inst_0;
		public ctrl_Pro_Process_Connection			union0_wiz_un_inst_1;
		public ctrl_Pro_NozzleHeight				union0_wiz_un_inst_2;
		public ctrl_Pro_NozzleDiameter				union0_wiz_un_inst_3;
		public ctrl_Stirwell_Height					union0_wiz_un_inst_4;
		public ctrl_StirwellDiameter				union0_wiz_un_inst_5;
		public ctrl_Process_Setup_Summary			union0_wiz_un_inst_6;
		public gu_vertGroupButtonList	VertGroupButtonList;
		public System.Windows.Forms.ProgressBar			ProgBar;
		/// <summary>
		/// Holds the seven page controls in display order; current_level indexes into it.
		/// </summary>
		private System.Collections.ArrayList		panel_vect;
		/// <summary>
		/// Index of the page on show; AddPanelVect and ReInitWizard reset it to 0.
		/// </summary>
		private int		current_level;
		/// <summary>
		/// After AddPanelVect this is the page count (7), so the last page has index final_level -
		/// 1.
		/// </summary>
		private int		final_level;
		/// <summary>
		/// Set only by Init; every method that reads colours or app objects through it fails until
		/// Init has run.
		/// </summary>
		private McIntParent _Parent;
	 
		private gu_JPanel panelParent = null;
		/// <summary>
		/// True until a working copy of the application data has been taken; Finish and Cancel set
		/// it back so the next session takes a fresh copy.
		/// </summary>
		private bool firstFocus = true;
		public ctrl_Process_Setup()
		{
			gmodInit();
		}
 
		/// <summary>
		/// Builds all controls with a fixed layout: the page container is 585 by 988 and the button
		/// list sits just below it at y = 988. Init later clears the container and resizes
		/// everything.
		/// </summary>
		private void gmodInit()
		{
			this.WizardTitle= new gu_WizardTitle();

			this.union0 = new gu_union();
			this.union0.SetBounds(0,0,585,988);
			this.Controls.Add(this.union0);

			this.union0_wiz_un_inst_0 = new  ctrl_Pro_TankHeight();
			this.union0.Controls.Add(this.union0_wiz_un_inst_0);

			this.union0_wiz_un_inst_1 = new  ctrl_Pro_Process_Connection();
			this.union0.Controls.Add(this.union0_wiz_un_inst_1);

			this.union0_wiz_un_inst_2 = new  ctrl_Pro_NozzleHeight();
			this.union0.Controls.Add(this.union0_wiz_un_inst_2);

			this.union0_wiz_un_inst_3 = new  ctrl_Pro_NozzleDiameter();
			this.union0.Controls.Add(this.union0_wiz_un_inst_3);

			this.union0_wiz_un_inst_4 = new  ctrl_Stirwell_Height();
			this.union0.Controls.Add(this.union0_wiz_un_inst_4);

			this.union0_wiz_un_inst_5 = new  ctrl_StirwellDiameter();
			this.union0.Controls.Add(this.union0_wiz_un_inst_5);

			this.union0_wiz_un_inst_6 = new  ctrl_Process_Setup_Summary();
			this.union0.Controls.Add(this.union0_wiz_un_inst_6);


			this.VertGroupButtonList = new gu_vertGroupButtonList();
			this.VertGroupButtonList.SetBounds(21,988,550,50);
			this.Controls.Add(this.VertGroupButtonList);
			this.ProgBar = new System.Windows.Forms.ProgressBar();

			SetSize(585,1039);
		}
		
		/// <summary>
		/// Restores the layout sizes used at construction, undoing the height Init calculated.
		/// </summary>
		public void defaultSettings()
		{
			this.union0.SetBounds(0,0,585,988);			
			this.VertGroupButtonList.SetBounds(21,988,550,50);
			SetSize(585,1039);
		}
		
 		/// <summary>
		/// If value input by the user is not valid, then the finish button will be disabled
		/// So user will not be able to proceed to the next level
		/// </summary>
		/// <param name="IsInvalid"></param>
		public override void HandleInvalidValue(bool IsInvalid)
		{
			if(IsInvalid)
			{
				// Only the Next/Finish button (index 1) is affected; Back and Cancel keep their
				// state.
				gu_cbutton btn = VertGroupButtonList.getButton(1);
 				if(btn != null)
				{
					btn.Enabled = false;
					btn.BackColor =  _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonDisabledBackColor;
					btn.ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonDisabledForeColor;
				}
 			}
			else
			{
				gu_cbutton btn = VertGroupButtonList.getButton(1);
 				if(btn != null)
				{
					btn.Enabled = true;
					btn.BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveBackColor; 
					btn.ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveForeColor;
				}
 			}

		}

		/// <summary>
		/// The pressed colours set here stay until the matching MouseUp or KeyUp handler restores
		/// the active colours.
		/// </summary>
		public void ProcessMouseDown(object sender, MouseEventArgs margs)
		{
			if (margs.Button == MouseButtons.Left)
			{
				((gu_cbutton)sender).BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonPressedBackColor; 
 				((gu_cbutton)sender).ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonPressedForeColor;
			}
		}

		public void ProcessMouseUp(object sender, MouseEventArgs margs)
		{
			// Active colours come back only while this wizard control is enabled.
			if ((margs.Button == MouseButtons.Left)&&(this.Enabled))
			{
				((gu_cbutton)sender).BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveBackColor; 
				((gu_cbutton)sender).ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveForeColor;
			}
		}

		public void ProcessKeyDown(object sender, KeyEventArgs kargs)
		{
			if (kargs.KeyCode == Keys.Space)
			{
				((gu_cbutton)sender).BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonPressedBackColor; 
 				((gu_cbutton)sender).ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonPressedForeColor;
			}
		}

		public void ProcessKeyUp(object sender, KeyEventArgs kargs)
		{
			if ((kargs.KeyCode == Keys.Space)&&(this.Enabled))
			{
				((gu_cbutton)sender).BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveBackColor; 
				((gu_cbutton)sender).ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveForeColor;
			}
		}

		
		/// <summary>
		/// we will add a panel_vect - a vector of pointers to all the panels.  
		/// Add all the panel which inherit from g4k_Panel to the vector in the 
		/// correct order.  Also add custom initialization to the panel.
		/// Call init with the correct parameters for the current wizard setup
		///</summary>
		///<param name="Parent">
		///Parent McIntParent
		///</param>
		///<param name="ScreenTitle">
		///ScreenTitle - The screen title of this user defined.
		///</param> 
		///<returns>
		///Nothing
		///</returns> 
		public override void Init(McIntParent Parent,String ScreenTitle)
		{

			// Stored before anything else because every later step reads OEM colours and app
			// objects through _Parent.
			_Parent  = (McIntParent)Parent;
			_ScreenTitle = ScreenTitle;
			setWindowParent((McIntParent)Parent);
			// Rebuilds panel_vect, sets current_level to 0 and final_level to 7, and on the first
			// call takes the working data copy.
			this.AddPanelVect();
			BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardBottomPanelColor;
			// This position is temporary; the SetBounds calls after the height calculation below
			// replace it.
			VertGroupButtonList.Top = union0.Height + WizardTitle.Height;
			System.Drawing.Font titleFont = new System.Drawing.Font("Arial",9,FontStyle.Bold);
			WizardTitle.Font = titleFont;
            WizardTitle.Text = "Process_Setup";
			// Removes all seven pages added at construction, so the container holds only the page
			// re-added below. ButtonClickActions relies on this when it releases every child of
			// union0.
			union0.Controls.Clear();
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
			_Parent.DisableTreeControl(false);
			// Fetched by key and may be null. The level moves and progress bar updates below then
			// fall back to plain counting or are skipped.
			WizardComputations wiz = (WizardComputations)_Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			if (wiz != null)
			{
				wiz.AdjustParameterValues(WizardTitle.Text);
			}
			// current_level is 0 here because AddPanelVect has just reset it, so the first page is
			// shown.
			UdBase obj= (UdBase)panel_vect[current_level];
			union0.Controls.Clear();
			union0.Controls.Add(obj);
			obj.Init(_Parent, _ScreenTitle);
			obj.Focus();
			ArrayList localStrArray =  new ArrayList();
			localStrArray.Add("BL_Back");
			localStrArray.Add("BL_Next");
			localStrArray.Add("BL_Cancel");
			// The three keys fix the button order: Back at 0, Next at 1, Cancel at 2.
			VertGroupButtonList.Init(Parent,localStrArray);
 			VertGroupButtonList.setButPanelParent(this);			
			/* set the button names appropriately .. for ud it will be always a next*/
			gu_cbutton button = VertGroupButtonList.getButton(0);
			if(button !=null)
			{
				// The "< " prefix and " >" suffix on the Next label are part of the text
				// processButtonClick compares against, so both must stay in step.
				button.Text = "< " + GlobalHashTable.GetString("BL_Back");
 				button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ProcessMouseDown);
				button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ProcessMouseUp);
				button.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProcessKeyDown);
				button.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ProcessKeyUp);
 				button.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Back"));
			}
			button = VertGroupButtonList.getButton(1);
			if(button != null)
			{
				button.Text = GlobalHashTable.GetString("BL_Next") + " >";
 				button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ProcessMouseDown);
				button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ProcessMouseUp);
				button.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProcessKeyDown);
				button.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ProcessKeyUp);
 				button.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Next"));
			}
			button = VertGroupButtonList.getButton(2);
			if(button != null)
			{
				button.Text = GlobalHashTable.GetString("BL_Cancel");
				button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ProcessMouseDown);
				button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ProcessMouseUp);
				button.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProcessKeyDown);
				button.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ProcessKeyUp);
 				button.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Cancel"));
			}
 			// The wizard starts on its first page, so Back starts disabled.
 			button = VertGroupButtonList.getButton(0);
			if(button !=null)
			{
				button.Enabled = false;
				button.BackColor =  _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonDisabledBackColor;
				button.ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonDisabledForeColor;
			}
			gu_cbutton bt2 = VertGroupButtonList.getButton(1);
			if(bt2 != null && bt2.Enabled)
			{
				bt2.BackColor  =  _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveBackColor; 
				bt2.ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveForeColor;
			}
			gu_cbutton bt3 = VertGroupButtonList.getButton(2);
			if(bt3 != null && bt3.Enabled)
			{
				bt3.BackColor  =  _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveBackColor; 
				bt3.ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveForeColor;
			}
			// Finish replaces Next at the start only for a one-page wizard; with seven pages it
			// appears when ButtonClickActions reaches index 6.
			if(final_level == 1)
			{
				button = VertGroupButtonList.getButton(1);
				button.Text = GlobalHashTable.GetString("BL_Finish");
				button.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Finish"));
			}

			// Starting from the control's current Height means the result never drops below it.
			// For example, with Height 400 and all pages shorter, maxHeight stays 400: the control
			// becomes 462 tall, the container 401, and the buttons sit at y = 421.
			int maxHeight = Height;

			if(union0_wiz_un_inst_0.Height > maxHeight)
				maxHeight = union0_wiz_un_inst_0.Height;
			if(union0_wiz_un_inst_1.Height > maxHeight)
				maxHeight = union0_wiz_un_inst_1.Height;
			if(union0_wiz_un_inst_2.Height > maxHeight)
				maxHeight = union0_wiz_un_inst_2.Height;
			if(union0_wiz_un_inst_3.Height > maxHeight)
				maxHeight = union0_wiz_un_inst_3.Height;
			if(union0_wiz_un_inst_4.Height > maxHeight)
				maxHeight = union0_wiz_un_inst_4.Height;
			if(union0_wiz_un_inst_5.Height > maxHeight)
				maxHeight = union0_wiz_un_inst_5.Height;
			if(union0_wiz_un_inst_6.Height > maxHeight)
				maxHeight = union0_wiz_un_inst_6.Height;


			if(maxHeight > 434 )   //434 is the max allowed height by the filter spectrum screen. 492 is the normal height
			{
				// Fixed layout for tall content: 496 overall, a 434-pixel container, and a
				// 20-pixel button row at y = 455.
				this.Size = new System.Drawing.Size(this.Width,496);
				union0.SetBounds(0,0,585,434);
				VertGroupButtonList.SetBounds(21,455,550,20);
			}
			else
			{
				this.Size = new System.Drawing.Size(this.Width,maxHeight+62);			
				union0.SetBounds(0,0,585,maxHeight+1);
				VertGroupButtonList.SetBounds(21,maxHeight+21,550,20);

			}


			// The progress bar runs from 1 to the step count plus one and starts at position 1.
			if (wiz != null)
				VertGroupButtonList.ProgressBarInit(1,wiz.GetSetupStepCount(WizardTitle.Text)+1,1);
			
			

			// Cancel is explicitly re-enabled so the user can always leave the wizard.
			if(_Parent.MainDTMObject.GlobalData.UserAccessLevel == 0)
			{
				//user in operator mode hence disable vertgroup buttons.
				DisableButton(0);
				DisableButton(1);
				EnableButton(2); //cancel button
			}
		}
		/*****************************************************************/
		/* Flags up any mandatory values missed on this wizard level     */
		/*****************************************************************/
		public bool isMandFilled()
		{
			return true;
			
		}
		/// <summary>
		/// The working copy is taken only when firstFocus is set. The value 50 serves only as the
		/// list's starting capacity before final_level is replaced by the real count.
		/// </summary>
		public void AddPanelVect()
		{
			if (firstFocus)
			{
				WizardComputations wiz=(WizardComputations)_Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				if (wiz != null)
				{
                    wiz.MakeAppClassCopy();
				}
			}
           
			firstFocus= false;
			current_level = 0;
			final_level = 50;
			panel_vect = new System.Collections.ArrayList(final_level);
			panel_vect.Add(union0_wiz_un_inst_0);
			panel_vect.Add(union0_wiz_un_inst_1);
			panel_vect.Add(union0_wiz_un_inst_2);
			panel_vect.Add(union0_wiz_un_inst_3);
			panel_vect.Add(union0_wiz_un_inst_4);
			panel_vect.Add(union0_wiz_un_inst_5);
			panel_vect.Add(union0_wiz_un_inst_6);
		
 			final_level = panel_vect.Count;
		}
	
		///<summary>
		/// The Clear</CODE> method should clear the Group.</DD>        
		///</summary>
		public void Clear()
		{
		}

		public override void paint()
		{
		}

		/*********************************************************************
		This function is used to set the checkStatus of the UD's Panel.      
		***********************************************************************/
		public  override void setItemCheckStatus(bool b)
		{
			// Delegates to the window parent registered by setWindowParent in Init.
			getWindowParent().setItemCheckStatus(b);
		}
		/*********************************************************************
		This function is used to set the checkStatus of the UD's Panel.      
		***********************************************************************/
		public override bool getItemCheckStatus(McIntComponent comp)
		{
			return getWindowParent().getItemCheckStatus( comp);
		}
 
		///<summary>This method used to Free up any resources and de-allocate all objects. </summary>
		public override void udClose()
		{

		}
		public gu_vertGroupButtonList getGroupButton()
		{
			return VertGroupButtonList;
		}
 
        /// <summary>
        /// Makes the controls associated with tools used password protected
        /// </summary>
        public void makeAllViewOnly()
        {
            this.setEnable(false);
            VertGroupButtonList.makeAllViewOnly();
        }

        /// <summary>
        /// Chooses the action by comparing the button's displayed text with the localised labels
        /// and their "&lt; " / " &gt;" decorations. A label that no longer matches, for example
        /// after a language switch without UpdateDisplayText, triggers nothing.
        /// </summary>
        public override void processButtonClick(object sender)
        {
	 		if (((gu_cbutton)sender).Text.Equals(GlobalHashTable.GetString("BL_Cancel")))
			{
				this.ButtonClickActions("Cancel");
			}
			else if (((gu_cbutton)sender).Text.Equals(GlobalHashTable.GetString("BL_Finish")))
			{
				this.ButtonClickActions("Finish");
			}
			else if (((gu_cbutton)sender).Text.Equals(GlobalHashTable.GetString("BL_Next")+" >"))
			{
                ButtonClickActions("Next");
			}
			else if (((gu_cbutton)sender).Text.Equals("< "+ GlobalHashTable.GetString("BL_Back")))
			{
                ButtonClickActions("Back");
			}		
		}	

        /// <summary>
        /// Every child of union0 is cast to gu_singleud, so only such pages may be placed in the
        /// container.
        /// </summary>
        public override void ButtonClickActions(string buttonName)
        {
			
			// Callbacks are unregistered and the shown page uninitialised before any branch runs,
			// even when the branch then does nothing.
			foreach(Object obj in union0.Controls)
			{
				((gu_singleud)obj).UnRegisterCallBacks();
			}

			foreach(Object obj in union0.Controls)
			{
				((gu_singleud)obj).UnInit();
			}


		    
			bool IsStandardSpectrumChecked = false;
			int Displaystep =0;
			WizardComputations wiz=(WizardComputations)_Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
		    if (buttonName == "Cancel")
			{
				IsStandardSpectrumChecked = false;
			    if("Process_Setup".Equals("Empty Spectrum Setup") || "Process_Setup".Equals("Complete Setup"))
				{
					Thread Cancelthread = new Thread(new ThreadStart(wiz.CancelEmptySpectrumThread));
					_Parent.MainDTMObject.GlobalData.ThreadPool.Add(Cancelthread);
					Cancelthread.Start();
					if("Process_Setup".Equals("Complete Setup"))
					{	
						if((current_level >= 11) && (current_level <= 14))
						{
							buttonName = "Next";
							IsStandardSpectrumChecked = true;
						}
					}					
				}
				if(IsStandardSpectrumChecked == false)
				{
					// Ends the session: the next AddPanelVect or ReInitWizard takes a fresh copy,
					// and DisposeAppClass drops the working copy without saving it.
					firstFocus  = true;
                    if (wiz != null)
                    {
                        wiz.DisposeAppClass();
                    }
					_Parent.DisableTreeControl(true);	
					union0.Controls.Clear();
					_Parent.SelectParentNode();
					return;
				}
			}
			

			// Next, Back and Finish act only while bItemCheckStatus is set. Otherwise the method
			// returns with the current page already uninitialised.
			if(bItemCheckStatus)
			{

			if (buttonName == "Next")
			{
                

				if(wiz != null)
				{
					if(IsStandardSpectrumChecked)
					{
						current_level = 17;
					}
					else
					{
						// The computation object decides the next index and may skip pages.
						// Displaystep comes back as the step number shown in the progress bar.
						current_level = wiz.GetNextWizardLevel(current_level,this.WizardTitle.Text,out Displaystep);
					}
				}
				else
				{
					current_level++;
				}

               if (wiz != null)
                   VertGroupButtonList.ProgressBarInit(1,wiz.GetSetupStepCount(WizardTitle.Text)+1,Displaystep+1);
 				// Any page past the first gets an enabled Back button.
 				if(current_level > 0)
				{
					gu_cbutton btn = VertGroupButtonList.getButton(0);
 					if(btn != null)
					{
						btn.Enabled = true;
						btn.BackColor =  _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveBackColor;
						btn.ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveForeColor;
					}
				}
				// An index at or past the page count shows no new page and leaves the container as
				// it is.
				if(current_level < panel_vect.Count)
				{
					UdBase obj = (UdBase)panel_vect[current_level];
					union0.Controls.Clear();
					obj.Init(_Parent,_ScreenTitle);
					union0.Controls.Add(obj);
					if (wiz != null)
						wiz.PerformDynamicBindings(current_level,WizardTitle.Text,(UdBase)panel_vect[current_level]);
					// The parameter screen history is cleared on every page change, forward or
					// back.
					_Parent.MainDTMObject.GlobalData.ParamScreenHistory.Clear();
 				}
				// On reaching the last index (6 of 7) the button becomes Finish, so its next click
				// is dispatched as "Finish".
				if(current_level == panel_vect.Count-1)
				{
					gu_cbutton btn = VertGroupButtonList.getButton(1);
					btn.Text = GlobalHashTable.GetString("BL_Finish");
 					btn.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Finish"));
				}
				return;
			}
			else if (buttonName == "Back")
			{

				if(wiz != null)
				{
					// Returns the previous index, possibly skipping pages, and sets Displaystep
					// for the progress bar.
					current_level = wiz.GetPreviousWizardLevel(current_level,this.WizardTitle.Text,out Displaystep);
				}
				else
				{
					current_level--;
				}
				if (wiz != null)
					VertGroupButtonList.ProgressBarInit(1,wiz.GetSetupStepCount(WizardTitle.Text)+1,Displaystep+1);
				// Going back re-enables Next, whatever disabled it before, such as
				// HandleInvalidValue.
				gu_cbutton btn = VertGroupButtonList.getButton(1);
				if(btn != null )
				{
					btn.Enabled = true;
					btn.BackColor =  _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveBackColor;
					btn.ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveForeColor;
				}
				if(current_level < final_level)
				{
					UdBase obj = (UdBase)panel_vect[current_level];
					union0.Controls.Clear();
					obj.Init(_Parent, _ScreenTitle);
					union0.Controls.Add(obj);
					if (wiz != null)
						wiz.PerformDynamicBindings(current_level,WizardTitle.Text,(UdBase)panel_vect[current_level]);
					_Parent.MainDTMObject.GlobalData.ParamScreenHistory.Clear();
					btn = VertGroupButtonList.getButton(1);
					// Leaving the last page turns Finish back into Next.
					btn.Text = GlobalHashTable.GetString("BL_Next") + " >";
 					btn.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Next"));

				}
				// Back is disabled again once the first page is reached.
				if(current_level == 0)
				{
					btn = VertGroupButtonList.getButton(0);
					if(btn != null)
					{
						btn.Enabled = false;
						btn.BackColor =  _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonDisabledBackColor;
						btn.ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonDisabledForeColor;
 					}
				}
				return;
			}
			else if (buttonName == "Finish")
			{


				// Display the initial bandpass data which is being filled here in screen 3 and 4.
				if("Process_Setup".Equals("Empty Spectrum Setup") || "Process_Setup".Equals("Complete Setup"))
				{
					Thread DisplayThread = new Thread(new ThreadStart(wiz.SaveEmptySepectrumData));
					DisplayThread.Start();
				}


 				// Resetting firstFocus makes the next session take a new working copy.
 				firstFocus= true;
                if (wiz != null)
                {
                    // Parameters are readjusted before CopyAppClassBack, so the committed copy
                    // holds the adjusted values.
                    wiz.ReadjustParameterValues(WizardTitle.Text);
                    wiz.CopyAppClassBack();
                }
				_Parent.DisableTreeControl(true);	
				union0.Controls.Clear();
				
 				_Parent.SelectParentNode();
				return;
			}

			}
			
		}

		/// <summary>
		/// A missing button at buttonIndex is ignored.
		/// </summary>
		public override void DisableButton(int buttonIndex)
		{
			gu_cbutton btn = VertGroupButtonList.getButton(buttonIndex);
			if(btn != null)
			{
				btn.Enabled = false; 
				btn.BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonDisabledBackColor;
				btn.ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonDisabledForeColor;
			}
		}

		public override void EnableButton(int buttonIndex)
		{
			gu_cbutton btn = VertGroupButtonList.getButton(buttonIndex);
			if(btn != null)
			{
				btn.Enabled = true; 
				btn.BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveBackColor;
				btn.ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveForeColor;
			}
		}

		/// <summary>
		/// Uninitialises only the page currently in the container, not every page in panel_vect.
		/// </summary>
		public override void UnInit()
		{
			foreach(Object obj in union0.Controls)
			{
				((gu_singleud)obj).UnInit();
			}
				
		}

		/// <summary>
		/// Returns to the first page without rebuilding panel_vect, so Init must have run before
		/// this is called.
		/// </summary>
		public void ReInitWizard()
		{
			current_level = 0;
			UdBase obj= (UdBase)panel_vect[current_level];
			union0.Controls.Clear();
			obj.Init(_Parent, _ScreenTitle);
			union0.Controls.Add(obj);
			gu_cbutton btn = VertGroupButtonList.getButton(0);
			if(btn!=null)
			{
				btn.Enabled = false;
				btn.BackColor =  _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonDisabledBackColor;
				btn.ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonDisabledForeColor;
			}
			if(final_level == 1)
			{
				btn = VertGroupButtonList.getButton(1);
				btn.Text = GlobalHashTable.GetString("BL_Finish");
 				btn.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Finish"));
 			}
			else
			{
				btn = VertGroupButtonList.getButton(1);
				btn.Text = GlobalHashTable.GetString("BL_Next") + " >";
 				btn.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Next"));
			}
			// A new working copy is taken only if the last session ended with Finish or Cancel.
			if(firstFocus)
			{
				WizardComputations wiz=(WizardComputations)_Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				if (wiz != null)
				{
					wiz.MakeAppClassCopy();
				}
			}
			firstFocus  = false;

			// The wizard is left hidden; the caller has to make it visible again.
			this.Visible = false;
			

		}
		public void hideComponents()
		{
			// Each page must derive from Panel, or this cast throws.
			foreach(System.Windows.Forms.Panel obj in panel_vect)
			{
				obj.Visible = false;
				obj.Enabled = false;
			}
		}
		public override void setPanelParent(gu_JPanel parent)
		{
			panelParent = parent;
		}
		/// <summary>
		/// Relabels every page and the three buttons from the current localised strings. This keeps
		/// the texts in step with the comparisons in processButtonClick, and the buttons are used
		/// without a null check.
		/// </summary>
		public override void UpdateDisplayText()
		{
			((gu_singleud)union0_wiz_un_inst_0).UpdateDisplayText();
			((gu_singleud)union0_wiz_un_inst_1).UpdateDisplayText();
			((gu_singleud)union0_wiz_un_inst_2).UpdateDisplayText();
			((gu_singleud)union0_wiz_un_inst_3).UpdateDisplayText();
			((gu_singleud)union0_wiz_un_inst_4).UpdateDisplayText();
			((gu_singleud)union0_wiz_un_inst_5).UpdateDisplayText();
			((gu_singleud)union0_wiz_un_inst_6).UpdateDisplayText();
			gu_cbutton button = VertGroupButtonList.getButton(0);
			button.Text = "< " + GlobalHashTable.GetString("BL_Back");
			button.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Back"));

			button = VertGroupButtonList.getButton(1);
			// Shows Finish only when the last page (index 6) is on screen.
			if(current_level == final_level - 1) 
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
        /// Only the page currently in the container has its callbacks removed.
        /// </summary>
        public override void UnRegisterCallBacks()
		{
			foreach(Object obj in union0.Controls)
			{
				((gu_singleud)obj).UnRegisterCallBacks();
			}
		}

        public void DummyFunction()
		{ 
		}

	}
}
