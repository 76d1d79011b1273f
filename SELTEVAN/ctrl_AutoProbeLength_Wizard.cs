/*
 * Runs a three-screen wizard inside the union0 container, with a button bar whose buttons are
 * indexed 0 Back, 1 Next or Finish, and 2 Cancel, plus a progress indicator. Init must run first:
 * it stores _Parent, builds panel_vect, shows the screen at current_level, labels and wires the
 * buttons, and sizes the layout. ButtonClickActions drives navigation. It unregisters and UnInits
 * the shown screen, asks the "WizardComputations" app object for the next or previous level, then
 * Inits that screen and performs its dynamic bindings. Cancel discards the copy made by
 * MakeAppClassCopy, while Finish readjusts values and copies them back; firstFocus ensures only
 * one copy is taken per session.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Drawing;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using NS_DTMGraphControl;
namespace SELTEVAN 
{
	/// <summary>
	/// The button indices 0, 1 and 2 come from the order of the strings passed to
	/// VertGroupButtonList.Init in Init.
	/// </summary>
	public class ctrl_AutoProbeLength_Wizard : UdBase
	{		
		public gu_WizardTitle WizardTitle;
		public gu_union union0;
		/// <summary>
		/// The three screens take panel_vect positions 0, 1 and 2 in declaration order, so
		/// union0_wiz_un_inst_2 is level 1 and union0_wiz_un_inst_4 is level 2.
		/// </summary>
		public ctrl_AutoProbeLength_Wizard_Screen0 union0_wiz_un_inst_0;
		public ctrl_AutoProbeLength_Wizard_Screen2 union0_wiz_un_inst_2;
		public ctrl_AutoProbeLength_Wizard_Screen4 union0_wiz_un_inst_4;
		public gu_vertGroupButtonList VertGroupButtonList;
		public ProgressBar ProgBar;
		/// <summary>
		/// Set in Init; every color lookup reads OEMCustomizationsObj through it, so
		/// HandleInvalidValue and the mouse and key handlers need Init to have run.
		/// </summary>
		private McIntParent _Parent;
		/// <summary>
		/// Ordered list of screens whose index is the wizard level.
		/// </summary>
		private ArrayList panel_vect;
		/// <summary>
		/// Index in panel_vect of the screen being shown; reaching panel_vect.Count through Next
		/// closes the wizard.
		/// </summary>
		private int current_level;
		/// <summary>
		/// Briefly 50, used as the list capacity, then set to panel_vect.Count, which is 3.
		/// </summary>
		private int final_level;
		private gu_JPanel panelParent = null;
		/// <summary>
		/// True means the next AddPanelVect or ReInitWizard takes a fresh copy through
		/// MakeAppClassCopy; Cancel, Finish and leaving via Next set it back to true.
		/// </summary>
		private bool firstFocus = true;
		#region Construction-Destruction
		public ctrl_AutoProbeLength_Wizard()
		{
			gmodInit();
		}

		/// <summary>
		/// Design-time layout: union0 is 585x988 at the top, the 50-pixel button bar starts at
		/// y=988, and the total height is 1039; Init resizes all three later.
		/// </summary>
		private void gmodInit()
		{
			WizardTitle = new gu_WizardTitle();
			union0 = new gu_union();
			union0.SetBounds(0, 0, 585, 988);
			this.Controls.Add(union0);
			union0_wiz_un_inst_0 = new ctrl_AutoProbeLength_Wizard_Screen0();
			union0.Controls.Add(union0_wiz_un_inst_0);
			union0_wiz_un_inst_2 = new ctrl_AutoProbeLength_Wizard_Screen2();
			union0.Controls.Add(union0_wiz_un_inst_2);
			union0_wiz_un_inst_4 = new ctrl_AutoProbeLength_Wizard_Screen4();
			union0.Controls.Add(union0_wiz_un_inst_4);
			VertGroupButtonList = new gu_vertGroupButtonList();
			VertGroupButtonList.SetBounds(21, 988, 550, 50);
			this.Controls.Add(VertGroupButtonList);
			ProgBar = new ProgressBar();
			SetSize(585, 1039);
		}

		/// <summary>
		/// Restores the gmodInit bounds, undoing the resize done at the end of Init.
		/// </summary>
		public void defaultSettings()
		{
			union0.SetBounds(0, 0, 585, 988);
			VertGroupButtonList.SetBounds(21, 988, 550, 50);
			SetSize(585, 1039);
		}

		#endregion

		#region HandleInvalidValue
		/// <summary>
		/// Only button 1 (Next or Finish) is affected: invalid input disables it with the disabled
		/// colors, valid input re-enables it with the active colors; a null button is ignored.
		/// </summary>
		public override void HandleInvalidValue( bool IsInvalid )
		{
			if(IsInvalid == true)
			{
				gu_cbutton but = VertGroupButtonList.getButton(1);
				if(but != null)
				{
					but.Enabled = false;
					but.BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonDisabledBackColor;
					but.ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonDisabledForeColor;
				}
			}
			else
			{
				gu_cbutton but = VertGroupButtonList.getButton(1);
				if(but != null)
				{
					but.Enabled = true;
					but.BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveBackColor;
					but.ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveForeColor;
				}
			}
		}
		#endregion
	
		#region Button Click Events and processing
		/// <summary>
		/// All three buttons get these handlers in Init; a left mouse press paints the pressed
		/// colors.
		/// </summary>
		public void ProcessMouseDown( Object sender, MouseEventArgs margs )
		{
			if(margs.Button == MouseButtons.Left)
			{
				((gu_cbutton)sender).BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonPressedBackColor;
				((gu_cbutton)sender).ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonPressedForeColor;
			}
		}
		/// <summary>
		/// The active colors are restored on release only while the wizard control itself is
		/// enabled.
		/// </summary>
		public void ProcessMouseUp( Object sender, MouseEventArgs margs )
		{
			if(margs.Button == MouseButtons.Left && this.Enabled == true)
			{
				((gu_cbutton)sender).BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveBackColor;
				((gu_cbutton)sender).ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveForeColor;
			}
		}
		/// <summary>
		/// Space gets the same pressed and released coloring as the mouse, since Space activates a
		/// focused button.
		/// </summary>
		public void ProcessKeyDown( Object sender, KeyEventArgs kargs )
		{
			if(kargs.KeyCode == Keys.Space )
			{
				((gu_cbutton)sender).BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonPressedBackColor;
				((gu_cbutton)sender).ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonPressedForeColor;
			}
		}
		public void ProcessKeyUp( Object sender, KeyEventArgs kargs )
		{
			if(kargs.KeyCode == Keys.Space && this.Enabled == true)
			{
				((gu_cbutton)sender).BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveBackColor;
				((gu_cbutton)sender).ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveForeColor;
			}
		}
		#endregion
		

		/// <summary>
		/// Initialisation de l'écran
		/// </summary>
		public override void Init( McIntParent Parent, string ScreenTitle)
		{        
			// Must be set before AddPanelVect, which looks up WizardComputations through _Parent
			// while firstFocus is true.
			_Parent = Parent;
			_ScreenTitle = ScreenTitle;
			setWindowParent( Parent );
			AddPanelVect();
			this.BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardBottomPanelColor;
			// Temporary placement below the union and title; the SetBounds calls at the end of
			// Init override it.
			VertGroupButtonList.Top = union0.Height + WizardTitle.Height;

			//Setting the title bar
			Font fwd = new Font("Arial",9,FontStyle.Bold);
			WizardTitle.Font = fwd;
			WizardTitle.Text = "AutoProbeLength_Wizard";			

			// Removes the three screens that gmodInit added; only the screen for current_level is
			// added back below.
			union0.Controls.Clear();

			// Every screen is marked as a wizard child and given this wizard as its panel parent
			// before any of them is shown.
			union0_wiz_un_inst_0.SetIsWizardChild(true);
			union0_wiz_un_inst_0.setPanelParent( this );
			
			union0_wiz_un_inst_2.SetIsWizardChild(true);
			union0_wiz_un_inst_2.setPanelParent( this );
			
			union0_wiz_un_inst_4.SetIsWizardChild(true);
			union0_wiz_un_inst_4.setPanelParent( this );
			
			// Called with false here and with true on Cancel, Finish and completion, so the two
			// calls bracket the wizard session.
			_Parent.DisableTreeControl( false );
			        
			// Computation may be null; every use is guarded, and navigation then falls back to
			// moving one level at a time.
			WizardComputations Computation  = (WizardComputations)((WinBase)_Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			if(Computation != null)
			{
				//AdjustParameterValues gets called in the following function
				Computation.AdjustParameterValues(WizardTitle.Text);
			}

			// current_level is 0 after AddPanelVect, so the first screen is the one shown.
			UdBase screen = (UdBase)panel_vect[current_level];
			union0.Controls.Clear();
			union0.Controls.Add(screen);
			screen.Init( _Parent, _ScreenTitle );
			screen.Focus();

			// The order of this list fixes the button indices: 0 Back, 1 Next, 2 Cancel.
			ArrayList comboStringVect = new ArrayList();
			comboStringVect.Add( "BL_Back" );
			comboStringVect.Add( "BL_Next" );
    			comboStringVect.Add( "BL_Cancel" );

		
			VertGroupButtonList.Init( Parent, comboStringVect );
			VertGroupButtonList.setButPanelParent( this );
			// The labels are composed as "< " + Back and Next + " >"; processButtonClick matches
			// these exact strings, so any change to the decoration must be made in both places.
			gu_cbutton LocalButton = VertGroupButtonList.getButton(0);
			if(LocalButton != null)
			{
				LocalButton.Text = "< " + GlobalHashTable.GetString("BL_Back");
				LocalButton.MouseDown += new MouseEventHandler(this.ProcessMouseDown);
				LocalButton.MouseUp += new MouseEventHandler(this.ProcessMouseUp);
				LocalButton.KeyDown += new KeyEventHandler(this.ProcessKeyDown);
				LocalButton.KeyUp += new KeyEventHandler(this.ProcessKeyUp);

				LocalButton.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Back"));
			}
			LocalButton = VertGroupButtonList.getButton(1);
			if(LocalButton != null)
			{
				LocalButton.Text = GlobalHashTable.GetString("BL_Next") + " >";
				LocalButton.MouseDown += new MouseEventHandler(this.ProcessMouseDown);
				LocalButton.MouseUp += new MouseEventHandler(this.ProcessMouseUp);
				LocalButton.KeyDown += new KeyEventHandler(this.ProcessKeyDown);
				LocalButton.KeyUp += new KeyEventHandler(this.ProcessKeyUp);
				
				LocalButton.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Next"));
			}
			LocalButton = VertGroupButtonList.getButton(2);
			if(LocalButton != null)
			{
				LocalButton.Text = GlobalHashTable.GetString("BL_Cancel");
				LocalButton.MouseDown += new MouseEventHandler(this.ProcessMouseDown);
				LocalButton.MouseUp += new MouseEventHandler(this.ProcessMouseUp);
				LocalButton.KeyDown += new KeyEventHandler(this.ProcessKeyDown);
				LocalButton.KeyUp += new KeyEventHandler(this.ProcessKeyUp);
				
				LocalButton.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Cancel"));
			}
			// Back starts disabled because the wizard opens on level 0.
			LocalButton = VertGroupButtonList.getButton(0);
			if(LocalButton != null)
			{
				LocalButton.Enabled = false;
				LocalButton.BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonDisabledBackColor;
				LocalButton.ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonDisabledForeColor;
			}
			// Next and Cancel are recolored only if still enabled, so a disabled state set earlier
			// is kept.
			LocalButton = VertGroupButtonList.getButton(1);
			if(LocalButton != null && LocalButton.Enabled == true)
			{
				LocalButton.BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveBackColor;
				LocalButton.ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveForeColor;
			}
			LocalButton = VertGroupButtonList.getButton(2);
			if(LocalButton != null && LocalButton.Enabled == true)
			{
				LocalButton.BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveBackColor;
				LocalButton.ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveForeColor;
			}
			// final_level is panel_vect.Count, so Finish replaces Next at start only for a
			// one-screen wizard.
			if(final_level == 1)
			{
				LocalButton = VertGroupButtonList.getButton(1);
				LocalButton.Text = GlobalHashTable.GetString("BL_Finish");
				LocalButton.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Finish"));
			}
			// Starts from the wizard's current height and keeps the tallest of the three screens.
			int
				max_height = this.Height;
			if( this.union0_wiz_un_inst_0.Height > max_height )
				max_height = this.union0_wiz_un_inst_0.Height;
			if( this.union0_wiz_un_inst_2.Height > max_height )
				max_height = this.union0_wiz_un_inst_2.Height;
			if( this.union0_wiz_un_inst_4.Height > max_height )
				max_height = this.union0_wiz_un_inst_4.Height;
	

			// Heights above 434 are clamped: the wizard becomes 496 high, union0 434, and the
			// buttons sit at y=455. Otherwise, for example, max_height 300 gives a wizard height
			// of 362, union0 301, and buttons at y=321.
			if ( max_height > 434 )
			{
				this.Size = new Size( this.Width, 496 );
				union0.SetBounds(0, 0, 585, 434);
				VertGroupButtonList.SetBounds(21, 455, 550, 20);
			}
			else
			{
				this.Size = new Size( this.Width, max_height + 62 );
				union0.SetBounds(0, 0, 585, max_height+1);
				VertGroupButtonList.SetBounds(21, max_height+21, 550, 20);
			}
            // The progress range is 1 to the setup step count plus 1, starting at position 1.
            if(Computation != null)
                VertGroupButtonList.ProgressBarInit(1, Computation.GetSetupStepCount(this.WizardTitle.Text)+1, 1);


			// At operator access, Back and Next are disabled and Cancel is enabled, so the only
			// action left is leaving.
			if( _Parent.MainDTMObject.GlobalData.UserAccessLevel == com.obdavio.dtmgen.DTMUtil.DTMGlobalData.ACCESS_LEVEL_OPERATOR )
			{
				this.DisableButton(0);
				this.DisableButton(1);
				this.EnableButton(2);
			}



		}

		/// <summary>
		/// Always reports the mandatory fields as filled.
		/// </summary>
		public bool isMandFilled()
		{
			return true;
		}

		/// <summary>
		/// Each call resets current_level to 0 and rebuilds panel_vect with the three screens,
		/// ending with final_level 3; the app-class copy is taken only when firstFocus is set.
		/// </summary>
		public void AddPanelVect()
		{
			if(firstFocus == true)
			{
				WizardComputations Computation  = (WizardComputations)_Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				if(Computation != null)
				{
					Computation.MakeAppClassCopy();
				}
			}
			firstFocus = false;
			current_level = 0;
			final_level = 50;
			panel_vect = new ArrayList(final_level);

			panel_vect.Add(union0_wiz_un_inst_0);		
			panel_vect.Add(union0_wiz_un_inst_2);		
			panel_vect.Add(union0_wiz_un_inst_4);		
			
			final_level = panel_vect.Count;
		}

		public void Clear()
		{
		}   

		public override void paint()
		{
		}
		
		/// <summary>
		/// Forwards to the window parent.
		/// </summary>
		public override void setItemCheckStatus( bool b )
		{
			getWindowParent().setItemCheckStatus( b );
		}
	
		/// <summary>
		/// Forwards to the window parent.
		/// </summary>
		public override bool getItemCheckStatus( McIntComponent comp )
		{
			return getWindowParent().getItemCheckStatus( comp );
		}
		
		public override void udClose()
		{
		}

		public gu_vertGroupButtonList getGroupButton()
		{
			return VertGroupButtonList;
		}

		/// <summary>
		/// Disables the wizard and puts every button in the bar into view-only mode.
		/// </summary>
		public void makeAllViewOnly()
		{
			setEnable(false);
			VertGroupButtonList.makeAllViewOnly();
		}

		/// <summary>
		/// Dispatches on the button's current text compared with the localized labels. Finish is
		/// checked before Next, so button 1 maps to Finish once it is relabelled; unmatched text
		/// does nothing.
		/// </summary>
		public override void processButtonClick( object sender )
		{
			///only following comparisions will be working with any custom texts
			if(((gu_cbutton)sender).Text.Equals(GlobalHashTable.GetString("BL_Cancel")))
				ButtonClickActions("Cancel");			
			else if(((gu_cbutton)sender).Text.Equals(GlobalHashTable.GetString("BL_Finish")))
				ButtonClickActions("Finish");			
			else if(((gu_cbutton)sender).Text.Equals(GlobalHashTable.GetString("BL_Next") + " >"))
				ButtonClickActions("Next");				
			else if(((gu_cbutton)sender).Text.Equals("< " + GlobalHashTable.GetString("BL_Back")))
				ButtonClickActions("Back");							
		}

		public override void ButtonClickActions(string buttonName)
		{
			//To avoid the Page freeze while AutoProbe Length execution is in progress
			if(union0_wiz_un_inst_2.IsAutoProbeLengthRunning)
				return;

			// Runs before any branch, so even a click that leaves the level unchanged has already
			// unregistered and UnInit'd the shown screen.
			foreach(UdBase ud in union0.Controls)
			{
				ud.UnRegisterCallBacks();
			}
			//UnInit has to be mandatorily called so that the settings
			//store in respective running Param lists can be copied into
			//hard copy so that while performing dynamic bindings
			//these values can be reflected
			foreach(UdBase ud in union0.Controls)
			{
				ud.UnInit();
			}	
			
			
			// Filled by the out parameter of GetNextWizardLevel or GetPreviousWizardLevel; the
			// progress bar is only updated when Computation exists.
			int 
				step_taken = 0;
			WizardComputations Computation  = (WizardComputations)_Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");

			// Cancel throws away the working copy with DisposeAppClass, whereas Finish commits it
			// with CopyAppClassBack.
			if(buttonName == "Cancel")
			{
				firstFocus = true;
				if(Computation != null)
				{
					Computation.DisposeAppClass();
				}
				_Parent.DisableTreeControl( true );

				union0.Controls.Clear();
				_Parent.SelectParentNode();
			}
			else if(buttonName == "Next" && bItemCheckStatus)
			{
				UdBase screen;
				if(Computation != null)
				{
					// True when screen 0's YesNo text equals the localized Yes string; it is
					// passed to GetNextWizardLevel along with the current level and wizard title.
					bool ReferenceProbeSeparation = false;
					string yesText = GlobalHashTable.GetString("Message_YES");
					if( union0_wiz_un_inst_0.YesNo.Text == yesText )
					{
						ReferenceProbeSeparation = true;
					}
				
					// Until the auto probe length step has executed, Next advances only from level
					// 0; at any later level it returns without changing level, for example at
					// level 1 before execution.
					if(union0_wiz_un_inst_2.IsAutoProbeLengthExecuted == false)
					{
						if( current_level == 0 )
						{
							current_level = 
								Computation.GetNextWizardLevel( current_level, 
							WizardTitle.Text, ReferenceProbeSeparation, out step_taken );
						}
						else
						{
							return;
						}
					}
					else
					{
							current_level = 
								Computation.GetNextWizardLevel( current_level, 
							WizardTitle.Text, ReferenceProbeSeparation, out step_taken );
					}
				}
				else
				{
					// for computation failure
					current_level++;
				}
			
				// The position is step_taken+1 in the range 1 to the step count plus 1, so step 0
				// shows as position 1.
				if(Computation != null)
					VertGroupButtonList.ProgressBarInit(1, Computation.GetSetupStepCount(this.WizardTitle.Text)+1, step_taken+1);

				// Back becomes usable once the wizard is past the first screen.
				if(current_level > 0)
				{
					gu_cbutton cbutton = VertGroupButtonList.getButton(0);
					if(cbutton != null)
					{
						cbutton.Enabled = true;
						cbutton.BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveBackColor;
						cbutton.ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveForeColor;
					}
				}

				// The screen is Init'd before it is added, then dynamic bindings run with the same
				// level index.
				if(current_level < panel_vect.Count)
				{
					screen = (UdBase)panel_vect[current_level];
					union0.Controls.Clear();
					screen.Init( _Parent, _ScreenTitle );
					union0.Controls.Add(screen);
					if(Computation != null)
						Computation.PerformDynamicBindings(current_level, this.WizardTitle.Text, (UdBase)panel_vect[current_level]);
					
					//In very rare cases, it was observed that once Screen2 -- AutoDelayCal in progress Dialog-- created, then
					//if clicked on Back button (it will be disabled actually but possible to click)
					//then Screen0-AutoDelayCal Not Applicable -- Continue To Next Step dialog pops up which is not desired
					//Thats' why removing the last screen's history in it, so that it will not do any dynamic bindings or
					//setting value operation while returning from Screen 3(AutoProbeLenth) to Screen2 (Back)
					_Parent.MainDTMObject.GlobalData.ParamScreenHistory.Clear();
					
				}
				// On the last screen (level 2 of 3) button 1 becomes Finish, so the next click
				// dispatches "Finish".
				if(current_level == panel_vect.Count - 1)
				{
					gu_cbutton cbutton = VertGroupButtonList.getButton(1);
					cbutton.Text = GlobalHashTable.GetString("BL_Finish");
					cbutton.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Finish"));
				}

				// If the level reaches panel_vect.Count, the wizard closes like Cancel, discarding
				// the copy with DisposeAppClass instead of copying it back.
				if(current_level == panel_vect.Count)
				{
					firstFocus = true;
					if(Computation != null)
					{
						Computation.DisposeAppClass();
					}
					_Parent.DisableTreeControl( true );
					union0.Controls.Clear();
					_Parent.SelectParentNode();
				}
			}
			else if(buttonName == "Back" && bItemCheckStatus)
			{
				//To avoid the Page freeze while AutoProbe Length execution is in progress
				if(union0_wiz_un_inst_2.IsAutoProbeLengthExecuted)
					return;

				// Without Computation, the level simply decreases by one.
				if(Computation != null)
				{
					current_level = 
						Computation.GetPreviousWizardLevel( current_level, 
						this.WizardTitle.Text, out step_taken );
				}
				else
				{
					// for computation failure
					current_level--;
				}
				if(Computation != null)
					VertGroupButtonList.ProgressBarInit(1, Computation.GetSetupStepCount(this.WizardTitle.Text)+1, step_taken+1);
				// Leaving a screen backwards always re-enables Next with the active colors.
				gu_cbutton cbutton = VertGroupButtonList.getButton(1);
				if(cbutton != null)
				{
					cbutton.Enabled = true;
					cbutton.BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveBackColor;
					cbutton.ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveForeColor;
				}

				// final_level equals panel_vect.Count, so this bounds the index into panel_vect;
				// the Next label replaces any Finish label shown on the last screen.
				if(current_level < final_level)	
				{
					UdBase screen = (UdBase)panel_vect[current_level];
					union0.Controls.Clear();
					screen.Init( _Parent, _ScreenTitle );
					union0.Controls.Add(screen);
					if(Computation != null)
						Computation.PerformDynamicBindings(current_level, this.WizardTitle.Text, (UdBase)panel_vect[current_level]);
					

					//In very rare cases, it was observed that once Screen2 -- AutoDelayCal in progress Dialog-- created, then
					//if clicked on Back button (it will be disabled actually but possible to click)
					//then Screen0-AutoDelayCal Not Applicable -- Continue To Next Step dialog pops up which is not desired
					//Thats' why removing the last screen's history in it, so that it will not do any dynamic bindings or
					//setting value operation while returning from Screen 3(AutoProbeLenth) to Screen2 (Back)
					_Parent.MainDTMObject.GlobalData.ParamScreenHistory.Clear();
					gu_cbutton cb = VertGroupButtonList.getButton(1);
					cb.Text = GlobalHashTable.GetString("BL_Next") + " >";
					cb.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Next"));
				}
				// Back is disabled again on returning to the first screen.
				if(current_level == 0)
				{
					gu_cbutton cbutton2 = VertGroupButtonList.getButton(0);
					if(cbutton2 != null)
					{
						cbutton2.Enabled = false;
						cbutton2.BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonDisabledBackColor;
						cbutton2.ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonDisabledForeColor;
					}
				}
			}
			//for clicking FINISH
			else if(buttonName == "Finish" && bItemCheckStatus)
			{
				// Values are readjusted first, as the counterpart of AdjustParameterValues in
				// Init, and then CopyAppClassBack commits the copy taken by MakeAppClassCopy.
				firstFocus = true;
				if(Computation != null)
				{
					Computation.ReadjustParameterValues( this.WizardTitle.Text );
					Computation.CopyAppClassBack();
				}

				_Parent.DisableTreeControl( true );

				union0.Controls.Clear();
				_Parent.SelectParentNode();
			}
		}

		/// <summary>
		/// An index with no button is ignored; otherwise the button is disabled and given the
		/// disabled colors.
		/// </summary>
		public override void DisableButton(int buttonIndex)
		{
			gu_cbutton cbutton = VertGroupButtonList.getButton(buttonIndex);
			if(cbutton != null)
			{
				cbutton.Enabled = false;
				cbutton.BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonDisabledBackColor;
				cbutton.ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonDisabledForeColor;
			}
		}
		
		/// <summary>
		/// Mirror of DisableButton, using the active colors.
		/// </summary>
		public override void EnableButton(int buttonIndex)
		{
			gu_cbutton cbutton = VertGroupButtonList.getButton(buttonIndex);
			if(cbutton != null)
			{
				cbutton.Enabled = true;
				cbutton.BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveBackColor;
				cbutton.ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveForeColor;
			}
		}

		
		/// <summary>
		/// Only the screens currently in union0 are UnInit'd, normally the single screen being
		/// shown.
		/// </summary>
		public override void UnInit()
		{
			foreach(UdBase ud in union0.Controls)
			{
				ud.UnInit();
			}
		}

		/// <summary>
		/// Returns to level 0, Inits and shows the first screen, disables Back, labels button 1 by
		/// final_level, and takes a copy if firstFocus is set, then hides the wizard. Unlike Init,
		/// it does no parameter adjustment, progress reset or dynamic binding.
		/// </summary>
		public void ReInitWizard()
		{
			current_level = 0;
			UdBase screen = (UdBase)panel_vect[current_level];
			union0.Controls.Clear();
			screen.Init( _Parent, _ScreenTitle );
			union0.Controls.Add(screen);
			
			gu_cbutton cbutton = VertGroupButtonList.getButton(0);
			if(cbutton != null)
			{
				cbutton.Enabled = false;
				cbutton.BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonDisabledBackColor;
				cbutton.ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonDisabledForeColor;
			}

			if(final_level == 1)
			{
				cbutton = VertGroupButtonList.getButton(1);
				cbutton.Text = GlobalHashTable.GetString("BL_Finish");
				cbutton.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Finish"));
			}
			else
			{
				cbutton = VertGroupButtonList.getButton(1);
				cbutton.Text = GlobalHashTable.GetString("BL_Next") + " >";
				cbutton.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Next"));
			}

			if(firstFocus == true)
			{
				WizardComputations Computation  = (WizardComputations)_Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");

				if(Computation != null)
				{
					Computation.MakeAppClassCopy();
				}
			}
			firstFocus = false;
			Visible = false;
		}
		/// <summary>
		/// Hides and disables every screen in panel_vect, not just the one being shown.
		/// </summary>
		public void hideComponents()
		{
			foreach(Panel p in panel_vect)
			{
				p.Visible = false;
				p.Enabled = false;
			}


		}

		/// <summary>
		/// Only stores the reference; nothing else in this class reads it.
		/// </summary>
		public override void setPanelParent( gu_JPanel parent )
		{
			panelParent = parent;
		}

		/// <summary>
		/// Refreshes each screen's text, then rebuilds the button labels in the composed format
		/// that processButtonClick expects. Button 1 shows Finish when current_level is final_level
		/// - 1, so a language change keeps Finish on the last screen.
		/// </summary>
		public override void UpdateDisplayText()
		{
			union0_wiz_un_inst_0.UpdateDisplayText();           
			union0_wiz_un_inst_2.UpdateDisplayText();           
			union0_wiz_un_inst_4.UpdateDisplayText();           
			
			gu_cbutton cbutton = VertGroupButtonList.getButton(0);
			cbutton.Text = "< " + GlobalHashTable.GetString("BL_Back");
			cbutton.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Back"));
			cbutton = VertGroupButtonList.getButton(1);

			if(current_level == final_level - 1)
			{
				cbutton.Text = GlobalHashTable.GetString("BL_Finish");
				cbutton.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Finish"));
			}
			else
			{
				cbutton.Text = GlobalHashTable.GetString("BL_Next") + " >";
				cbutton.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Next"));
			}
			cbutton = VertGroupButtonList.getButton(2);
			cbutton.Text = GlobalHashTable.GetString("BL_Cancel");
			cbutton.SetShortTipText(GlobalHashTable.GetString("MISC_Bn_Cancel"));
		}
		
		/// <summary>
		/// Forwards only to the screens currently in union0.
		/// </summary>
		public override void UnRegisterCallBacks()
		{
			foreach(UdBase ud in union0.Controls)
			{
				ud.UnRegisterCallBacks();
			}			
		}

        public void DummyFunction()//Dummy function to avoid compile error
        {

        }
	}
}
