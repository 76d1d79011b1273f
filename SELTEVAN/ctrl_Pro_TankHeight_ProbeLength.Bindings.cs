/*
 * Builds one settings panel of six rows, each pairing a caption label with an input control, and
 * binds each input to a configuration parameter that the parent window looks up by class and field
 * name. Six parallel local arrays, walked by one counter, give each row its config path, its role
 * (primary value, lower limit or upper limit) and the flags passed on to setApp. Rows 0 and 3
 * resolve a config path and bind to that parameter's main value; the limit rows after them reuse
 * the same resolved class and field to subscribe to the parameter's Min or Max callbacks. The rows
 * are therefore order dependent: a limit row binds to whichever primary row last resolved a path.
 * After binding, each control takes its tooltips from the parameter, has its window parent set
 * again, and gets its read-only state from an inverted flag.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;


namespace SELTEVAN
{
/// <summary>
	/// Panel for the tank height and probe length settings with their limits.
	/// </summary>
	public partial class ctrl_Pro_TankHeight_ProbeLength : com.obdavio.dtmgen.csguilib.UdBase
	{
		
		/// <summary>
		/// Fills the six rows top to bottom in a fixed sequence, the TankHeight value, its from and
		/// to limits, then the ProbeLength value and its two limits. The shared counter iter
		/// selects each row's entry in every array. Each row sets up parents and caption text,
		/// picks a branch from WhichAttribute[iter], binds through setApp and a callback
		/// registration when a parameter is found, then applies the tooltips and the read-only
		/// state. Each call adds new icon PictureBoxes to udGroupBox0, so calling it twice stacks a
		/// second set of icons on the first.
		/// </summary>
		public void setComponentProp()
		{		
			// All four icons are loaded from files under this.path once per call and shared by
			// every row that needs them. The Bitmap(string) constructor throws if a file cannot be
			// opened, so a missing icon file stops setup before any row is configured.
			Bitmap        shortTipDefaultImg = new Bitmap(this.path+"default_value.bmp");
			Bitmap        longTipRangeImg = new Bitmap(this.path+"range.bmp");
			Bitmap        longTipMinImg = new Bitmap(this.path+"from_13px.bmp");
			Bitmap        longTipMaxImg = new Bitmap(this.path+"to_13px.bmp");
			// Row index into every parallel array below; each row block ends with iter++, so it
			// runs 0 to 5 and the arrays must stay aligned by position.
			int iter=0;
			// Config paths per row; only rows whose WhichAttribute entry is empty pass their entry
			// to Constants.resolve, so the "::" entries of the limit rows are never resolved and
			// those rows reuse the previous primary row's result.
			string[] s={"ConfigData::TankHeight","::","::","ConfigData::Probe_Length","::","::"};			
            // Row roles: an empty entry sends the row down the primary-binding path, while "Min"
            // and "Max" attach the row to the lower or upper limit of the parameter resolved by
            // the nearest earlier primary row. "DefaultValue" and "Range" have their own branches
            // with their own icons and registrations.
            string[] WhichAttribute={"","Min","Max","","Min","Max"};
			// When an entry is true, the row's caption gets a trailing "*" after binding, and the
			// flag is also passed into setApp.
			bool[] ImportantBool={false,false,false,false,false,false};
			// linkBool and buttonBool are handed to setApp unchanged at the matching index; this
			// method does not read them itself.
			bool[] linkBool={true,true,true,true,true,true};
			bool[] buttonBool={true,true,true,true,true,true};
			// Passed to setApp as given, but inverted for SetReadOnly at the end of each row: an
			// entry of true yields SetReadOnly(false), so with every entry true here all six
			// controls end up editable.
			bool[] readOnlyBool={true,true,true,true,true,true};
			 
			 // Per-row option string handed to setApp at index iter; only indices 0 to 5 are read.
			 string[] guiCharacteristics={"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;","MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;","MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;","MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;","MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;","MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;","MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"};
            // Counter reset before the first row; the declaration above already holds 0.
            iter = 0;			
			// Holds the class and field pair from the last Constants.resolve call. It stays null
			// until a primary row resolves a path, and it carries across rows, which is how the
			// limit rows know which parameter to bind to.
			string[] parsedData=null;
			//udGroupBox0: TankHeight

			
			udGroupBox0_wca_TankHeight.Left = 185;

			// The window parent is set before binding so that getWindowParent() lookups and
			// nCurrMode reads further down go through this panel's window; it is set once more at
			// the end of the row.
			udGroupBox0_wca_TankHeight.setWindowParent(this.getWindowParent());

			// Gives the control a back-reference to this panel.
			udGroupBox0_wca_TankHeight.setPanelParent(this);
			// The caption text is looked up in the shared string table by the label's own
			// StringId; a "*" may be appended later, so this assignment must come first.
			udGroupBox0_st_wca_TankHeight.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_TankHeight.StringId);
			// Stays null unless the lookup below returns a parameter; the tooltip step at the end
			// of the row checks it, so a failed lookup leaves the row without tooltips.
			BaseConfigParam obj0=null;
			// Row 0 has attribute "", so none of the four icon branches match and control falls
			// through to the final else, which resolves s[0].
			if(WhichAttribute[iter] == "DefaultValue")
			{
				// Default-value rows get a 15x15 icon at x 4, vertically aligned with the
				// control's Top inside udGroupBox0.
				PictureBox pBox0 = new PictureBox();
				pBox0.SetBounds(4, udGroupBox0_wca_TankHeight.Top ,15, 15);
				this.udGroupBox0.Controls.Add(pBox0);
				pBox0.Image = shortTipDefaultImg;
				// Binding needs a class and field pair from an earlier primary row; when
				// parsedData is still null, only the icon and the caption font are applied.
				if(parsedData != null)
				{
					if(_IsWizardChild)
						{
							
							// In wizard mode the lookup class gets a "_Setup" suffix, so a
							// resolved class part X is looked up as "X_Setup" while the field part
							// is kept as is.
							string appclassname = parsedData[0]+"_Setup";
							// The parent window returns the parameter object for the class and
							// field; the cast means a non-null result that is not a
							// BaseConfigParam throws InvalidCastException.
							obj0 = (BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appclassname, parsedData[1]);
							if((object)obj0 != null)
							{
								
								// setApp receives the row's flags, the option string, the window's
								// current mode and the parameter, and its return value becomes the
								// control's index.
								udGroupBox0_wca_TankHeight.setIndex(setApp(appclassname, parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj0));
								
								// Subscribes the control to the parameter's default-value
								// callbacks instead of the general ones, since this row shows the
								// default.
								obj0.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_TankHeight);
							}
						}
						else
						{

							// Outside wizard mode the resolved class part is used without a
							// suffix.
							obj0 = (BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(parsedData[0], parsedData[1]);
							if((object)obj0 != null)
							{
								
								udGroupBox0_wca_TankHeight.setIndex(setApp(parsedData[0], parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj0));
								
								obj0.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_TankHeight);
							}

						}
				}
				// Secondary rows (default, range, limits) use a 10pt regular caption, smaller than
				// the 13pt bold caption of primary rows.
				udGroupBox0_st_wca_TankHeight.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else
			if(WhichAttribute[iter] == "Range")
			{
				
				PictureBox pBox0 = new PictureBox();
				pBox0.SetBounds(4, udGroupBox0_wca_TankHeight.Top ,15, 15);
				this.udGroupBox0.Controls.Add(pBox0);
				pBox0.Image = longTipRangeImg;
				if(parsedData != null)
				{
					if(_IsWizardChild)
						{
							
							// Same "_Setup" suffix rule as the other wizard lookups.
							string appclassname = parsedData[0]+"_Setup";
							obj0 = (BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appclassname, parsedData[1]);
							if((object)obj0 != null)
							{
								
								udGroupBox0_wca_TankHeight.setIndex(setApp(appclassname, parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj0));
								
								// The control is told about changes to the parameter's range
								// rather than its value.
								obj0.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_TankHeight);
							}
						}
						else
						{

							// Non-wizard lookup with the resolved class and field pair kept as
							// given.
							obj0 = (BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(parsedData[0], parsedData[1]);
							if((object)obj0 != null)
							{
								
								udGroupBox0_wca_TankHeight.setIndex(setApp(parsedData[0], parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj0));
								
								obj0.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_TankHeight);
							}
						}
				}
				// Same 10pt caption as the other secondary rows.
				udGroupBox0_st_wca_TankHeight.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else
			if(WhichAttribute[iter] == "Min")
			{
				
				// Limit icons sit at x 19, 15 pixels to the right of the default and range icons
				// at x 4, so lower and upper limit rows look indented under their value row.
				PictureBox pBox0 = new PictureBox();
				pBox0.SetBounds(19,  udGroupBox0_wca_TankHeight.Top , 15, 15);
				this.udGroupBox0.Controls.Add(pBox0);
				pBox0.Image = longTipMinImg ;
				// For a Min row parsedData still holds the pair resolved by the preceding primary
				// row, so the same parameter is looked up again.
				if(parsedData != null)
				{
					if(_IsWizardChild)
						{
							
							string appclassname = parsedData[0]+"_Setup";
							obj0 = (BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appclassname, parsedData[1]);
							if((object)obj0 != null)
							{
								
								udGroupBox0_wca_TankHeight.setIndex(setApp(appclassname, parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj0));
								
								// The control subscribes to the parameter's lower-limit callbacks,
								// so it reflects the Min of the same parameter the value row
								// shows.
								obj0.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_TankHeight);
							}
						}
						else
						{

							// Same lookup as in wizard mode but without the "_Setup" suffix.
							obj0 = (BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(parsedData[0], parsedData[1]);
							if((object)obj0 != null)
							{
								
								udGroupBox0_wca_TankHeight.setIndex(setApp(parsedData[0], parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj0));
								
								obj0.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_TankHeight);
							}
						}
				}
				udGroupBox0_st_wca_TankHeight.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else
			if(WhichAttribute[iter] == "Max")
			{
				// Upper-limit icon in the same indented position as the lower-limit icon.
				PictureBox pBox0 = new PictureBox();
				pBox0.SetBounds(19, udGroupBox0_wca_TankHeight.Top , 15, 15);
				this.udGroupBox0.Controls.Add(pBox0);
				pBox0.Image = longTipMaxImg;
				if(parsedData != null)
				{
					if(_IsWizardChild)
						{
							
							string appclassname = parsedData[0]+"_Setup";
							obj0 = (BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appclassname, parsedData[1]);
							if((object)obj0 != null)
							{
								
								udGroupBox0_wca_TankHeight.setIndex(setApp(appclassname, parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj0));
								
								// Subscribes to the upper-limit callbacks of the parameter found
								// with the carried-over pair.
								obj0.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_TankHeight);
							}
						}
						else
						{

							obj0 = (BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(parsedData[0], parsedData[1]);
							if((object)obj0 != null)
							{
								
								udGroupBox0_wca_TankHeight.setIndex(setApp(parsedData[0], parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj0));
								
								// Non-wizard counterpart of the Max registration above.
								obj0.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_TankHeight);
							}
						}
				}
				// Limit captions stay at 10pt regular.
				udGroupBox0_st_wca_TankHeight.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else
			{
				// For the listed control types the parent window's help keyword is set to the
				// localized screen title. Only primary rows reach this branch, so rows 0 and 3
				// make this call when their control type matches.
				if(	udGroupBox0_wca_TankHeight.thisType == "DTMTallSle" || udGroupBox0_wca_TankHeight.thisType == "DTMSle_LongUnit" || 
					udGroupBox0_wca_TankHeight.thisType == "DTMCombo" || udGroupBox0_wca_TankHeight.thisType == "DTMComboLong" || udGroupBox0_wca_TankHeight.thisType == "DTMSle" || 
					udGroupBox0_wca_TankHeight.thisType == "DTMComboWithUnit" || udGroupBox0_wca_TankHeight.thisType == "DTMSle_Density" || udGroupBox0_wca_TankHeight.thisType == "DTMSle_LongUnit" || 
					udGroupBox0_wca_TankHeight.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_TankHeight.thisType == "DTMTallCombo" || udGroupBox0_wca_TankHeight.thisType == "DTMTallSle_LongUnit")
				{
					((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle) );
				}
				// Row 0 resolves s[0], "ConfigData::TankHeight"; the pair it yields replaces
				// parsedData and is reused by rows 1 and 2, which take the Min and Max branches
				// without resolving their own entries.
				parsedData = Constants.resolve(s[iter]);
				// Both parts must be neither null nor empty before any lookup; if either is blank,
				// the row falls to the attribute fallback below and the control is left unbound.
				if(parsedData[0]!="" && parsedData[0]!=null && parsedData[0]!=string.Empty && parsedData[1]!="" && parsedData[1]!=null && parsedData[1]!=string.Empty )
				{
					if(_IsWizardChild)
						{


							// Wizard lookups target the "_Setup" class, and that suffixed name is
							// also what the control stores as its AppClassName.
							string appclassname = parsedData[0]+"_Setup";
							obj0 = (BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appclassname, parsedData[1]);
							
							// The class and field names are stored on the control even if the
							// lookup below returns null, so the control still knows which field it
							// stands for.
							udGroupBox0_wca_TankHeight.AppClassName = appclassname;
							udGroupBox0_wca_TankHeight.AppFieldName = parsedData[1];
							if((object)obj0 != null)
							{
								// Binding and callback registration happen only when the parameter
								// exists.
								udGroupBox0_wca_TankHeight.setIndex(setApp(appclassname, parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj0));
								
								// Primary rows register for the parameter's general callbacks,
								// unlike limit rows, which use the Min or Max variants.
								obj0.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_TankHeight);
							}
						}
						else
						{

							// Outside the wizard the stored AppClassName is the resolved class
							// part itself.
							obj0 = (BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(parsedData[0],parsedData[1]);
							
							udGroupBox0_wca_TankHeight.AppClassName = parsedData[0];
							udGroupBox0_wca_TankHeight.AppFieldName = parsedData[1];
							if((object)obj0 != null)

							{
								// Same setApp call as the wizard path, with the unsuffixed class
								// name.
								udGroupBox0_wca_TankHeight.setIndex(setApp(parsedData[0], parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj0));
								
								obj0.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_TankHeight);
							}

						}
					// Primary captions are 13pt bold, which makes the value row stand out from its
					// 10pt limit rows.
					udGroupBox0_st_wca_TankHeight.Font = new System.Drawing.Font("Arial",13, System.Drawing.FontStyle.Bold);

					// Looks one row ahead; the iter < Length-1 guard keeps iter+1 in range. For
					// row 0, WhichAttribute[1] is "Min", so the control height is adjusted to make
					// room for the limit rows below.
					if(iter < (WhichAttribute.Length-1) && WhichAttribute[iter+1]=="Min")
					{
						if( udGroupBox0_wca_TankHeight.thisType == "DTMTallSle" || udGroupBox0_wca_TankHeight.thisType == "DTMSle_LongUnit") 
							{
							  // The two tall control types get height 39; every other type gets
							  // 22.
							  udGroupBox0_wca_TankHeight.Height = 39;
							}
						else
							udGroupBox0_wca_TankHeight.Height = 22;
					}

				}
				else
				if(WhichAttribute[iter] != "" && WhichAttribute[iter] != string.Empty && WhichAttribute[iter] != null)
				{
					// When resolution gives a blank class or field but the row has a non-empty
					// attribute, that attribute text is pushed into the control as its value; an
					// empty attribute, as on row 0, does nothing here.
					udGroupBox0_wca_TankHeight.SetControlValue(null,WhichAttribute[iter]);
				}
			}
			// Marks rows whose ImportantBool flag is set by appending "*" to the caption that was
			// loaded from the string table.
			if(ImportantBool[iter] == true)
			{
				string str = udGroupBox0_st_wca_TankHeight.Text;
				string strstar = str + "*";
				udGroupBox0_st_wca_TankHeight.Text = strstar;
			}
			
			// Both tooltips come from the bound parameter; with no parameter the control keeps
			// whatever tooltips it already had.
			if(obj0!=null)
			{
				udGroupBox0_wca_TankHeight.SetLongToolTipText(obj0.LongTip);
				udGroupBox0_wca_TankHeight.SetShortTipText(obj0.ShortTip);
			}
			// The parent is set again after binding and before the read-only state is applied.
			udGroupBox0_wca_TankHeight.setWindowParent(this.getWindowParent());
			// Inverts the flag: readOnlyBool true gives SetReadOnly(false).
			udGroupBox0_wca_TankHeight.SetReadOnly(!readOnlyBool[iter]); 
			// Moves to row 1, the lower TankHeight limit.
			iter++;

			//udGroupBox0: TankHeight

			
			udGroupBox0_wca_TankHeight_from.Left = 185;

			// Row 1 starts like every row, with parents set before binding.
			udGroupBox0_wca_TankHeight_from.setWindowParent(this.getWindowParent());

			// Back-reference to this panel, as for row 0.
			udGroupBox0_wca_TankHeight_from.setPanelParent(this);
			// Caption for the lower-limit row from the string table.
			udGroupBox0_st_wca_TankHeight_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_TankHeight_from.StringId);
			// Parameter for row 1; it remains null if no lookup is made or the lookup fails.
			BaseConfigParam obj1=null;
			// WhichAttribute[1] is "Min", so this row skips the default and range branches and
			// binds in the Min branch below.
			if(WhichAttribute[iter] == "DefaultValue")
			{
				// Default-value icon at x 4, same layout as in row 0's branch.
				PictureBox pBox0 = new PictureBox();
				pBox0.SetBounds(4, udGroupBox0_wca_TankHeight_from.Top ,15, 15);
				this.udGroupBox0.Controls.Add(pBox0);
				pBox0.Image = shortTipDefaultImg;
				// Any binding here relies on parsedData from row 0; it is not re-resolved in this
				// branch.
				if(parsedData != null)
				{
					if(_IsWizardChild)
						{
							
							string appclassname = parsedData[0]+"_Setup";
							obj1 = (BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appclassname, parsedData[1]);
							if((object)obj1 != null)
							{
								
								udGroupBox0_wca_TankHeight_from.setIndex(setApp(appclassname, parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj1));
								
								// Default-value subscription for the lower-limit control, taken
								// only for a "DefaultValue" attribute.
								obj1.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_TankHeight_from);
							}
						}
						else
						{

							obj1 = (BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(parsedData[0], parsedData[1]);
							if((object)obj1 != null)
							{
								
								udGroupBox0_wca_TankHeight_from.setIndex(setApp(parsedData[0], parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj1));
								
								obj1.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_TankHeight_from);
							}
						}
				}
				// Secondary caption font.
				udGroupBox0_st_wca_TankHeight_from.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else
			if(WhichAttribute[iter] == "Range")
			{
				
				// Range icon at the non-indented x 4 position.
				PictureBox pBox0 = new PictureBox();
				pBox0.SetBounds(4, udGroupBox0_wca_TankHeight_from.Top ,15, 15);
				this.udGroupBox0.Controls.Add(pBox0);
				pBox0.Image = longTipRangeImg;
				if(parsedData != null)
				{
					if(_IsWizardChild)
						{
							
							string appclassname = parsedData[0]+"_Setup";
							obj1 = (BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appclassname, parsedData[1]);
							if((object)obj1 != null)
							{
								
								udGroupBox0_wca_TankHeight_from.setIndex(setApp(appclassname, parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj1));
								
								// Range subscription on the parameter found with the carried-over
								// pair.
								obj1.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_TankHeight_from);
							}
						}
						else
						{

							obj1 = (BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(parsedData[0], parsedData[1]);
							if((object)obj1 != null)
							{
								
								udGroupBox0_wca_TankHeight_from.setIndex(setApp(parsedData[0], parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj1));
								
								obj1.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_TankHeight_from);
							}
						}
				}
				// Same 10pt caption as the other secondary branches.
				udGroupBox0_st_wca_TankHeight_from.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else
			if(WhichAttribute[iter] == "Min")
			{
				
				// Indented lower-limit icon created and added to the group box on every call.
				PictureBox pBox0 = new PictureBox();
				pBox0.SetBounds(19,  udGroupBox0_wca_TankHeight_from.Top , 15, 15);
				this.udGroupBox0.Controls.Add(pBox0);
				pBox0.Image = longTipMinImg ;
				// parsedData is non-null here because row 0 resolved its path; if row 0's resolve
				// had produced blanks, the lookup below would use those blanks.
				if(parsedData != null)
				{
					if(_IsWizardChild)
						{
							
							// Rebuilds the same "_Setup" class name as row 0's wizard lookup, so
							// both rows look up the same field.
							string appclassname = parsedData[0]+"_Setup";
							// With the same class and field as row 0, the lookup is expected to
							// return the same parameter that row 0's control is bound to.
							obj1 = (BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appclassname, parsedData[1]);
							if((object)obj1 != null)
							{
								
								// setApp is called for this control with row 1's flags and option
								// string but the parameter of row 0.
								udGroupBox0_wca_TankHeight_from.setIndex(setApp(appclassname, parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj1));
								
								// Ties this control to the lower limit of the TankHeight
								// parameter, not to its value.
								obj1.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_TankHeight_from);
							}
						}
						else
						{

							// Non-wizard lookup with row 0's pair.
							obj1 = (BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(parsedData[0], parsedData[1]);
							if((object)obj1 != null)
							{
								
								udGroupBox0_wca_TankHeight_from.setIndex(setApp(parsedData[0], parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj1));
								
								// Same lower-limit subscription for the non-wizard path.
								obj1.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_TankHeight_from);
							}
						}
				}
				// The lower-limit caption keeps 10pt regular.
				udGroupBox0_st_wca_TankHeight_from.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else
			if(WhichAttribute[iter] == "Max")
			{
				// Upper-limit icon, indented like the lower-limit one.
				PictureBox pBox0 = new PictureBox();
				pBox0.SetBounds(19, udGroupBox0_wca_TankHeight_from.Top , 15, 15);
				this.udGroupBox0.Controls.Add(pBox0);
				pBox0.Image = longTipMaxImg;
				if(parsedData != null)
				{
					if(_IsWizardChild)
						{
							
							string appclassname = parsedData[0]+"_Setup";
							obj1 = (BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appclassname, parsedData[1]);
							if((object)obj1 != null)
							{
								
								udGroupBox0_wca_TankHeight_from.setIndex(setApp(appclassname, parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj1));
								
								// Max subscription, taken only when this row's attribute is "Max".
								obj1.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_TankHeight_from);
							}
						}
						else
						{

							obj1 = (BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(parsedData[0], parsedData[1]);
							if((object)obj1 != null)
							{
								
								udGroupBox0_wca_TankHeight_from.setIndex(setApp(parsedData[0], parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj1));
								
								obj1.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_TankHeight_from);
							}
						}
				}
				// Secondary caption font.
				udGroupBox0_st_wca_TankHeight_from.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else
			{
				// Help keyword rule, reached only when the row has no limit or default attribute.
				if(	udGroupBox0_wca_TankHeight_from.thisType == "DTMTallSle" || udGroupBox0_wca_TankHeight_from.thisType == "DTMSle_LongUnit" || 
					udGroupBox0_wca_TankHeight_from.thisType == "DTMCombo" || udGroupBox0_wca_TankHeight_from.thisType == "DTMComboLong" || udGroupBox0_wca_TankHeight_from.thisType == "DTMSle" || 
					udGroupBox0_wca_TankHeight_from.thisType == "DTMComboWithUnit" || udGroupBox0_wca_TankHeight_from.thisType == "DTMSle_Density" || udGroupBox0_wca_TankHeight_from.thisType == "DTMSle_LongUnit" || 
					udGroupBox0_wca_TankHeight_from.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_TankHeight_from.thisType == "DTMTallCombo" || udGroupBox0_wca_TankHeight_from.thisType == "DTMTallSle_LongUnit")
				{
					((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle) );
				}
				// A primary row here would replace parsedData, changing the pair that later limit
				// rows bind to.
				parsedData = Constants.resolve(s[iter]);
				// Both resolved parts must be non-blank for binding.
				if(parsedData[0]!="" && parsedData[0]!=null && parsedData[0]!=string.Empty && parsedData[1]!="" && parsedData[1]!=null && parsedData[1]!=string.Empty )
				{
					if(_IsWizardChild)
						{


							string appclassname = parsedData[0]+"_Setup";
							obj1 = (BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appclassname, parsedData[1]);
							
							// The control records the wizard class name and field even before the
							// null check.
							udGroupBox0_wca_TankHeight_from.AppClassName = appclassname;
							udGroupBox0_wca_TankHeight_from.AppFieldName = parsedData[1];
							if((object)obj1 != null)
							{
								udGroupBox0_wca_TankHeight_from.setIndex(setApp(appclassname, parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj1));
								
								// General value callbacks for a primary row.
								obj1.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_TankHeight_from);
							}
						}
						else
						{

							obj1 = (BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(parsedData[0],parsedData[1]);
							
							// The non-wizard path records the unsuffixed class name.
							udGroupBox0_wca_TankHeight_from.AppClassName = parsedData[0];
							udGroupBox0_wca_TankHeight_from.AppFieldName = parsedData[1];
							if((object)obj1 != null)

							{
								udGroupBox0_wca_TankHeight_from.setIndex(setApp(parsedData[0], parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj1));
								
								obj1.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_TankHeight_from);
							}

						}
					// Primary caption styling.
					udGroupBox0_st_wca_TankHeight_from.Font = new System.Drawing.Font("Arial",13, System.Drawing.FontStyle.Bold);
					// The caption height is copied from the control's current height, before any
					// lookahead change to the control's height below.
					udGroupBox0_st_wca_TankHeight_from.Height = udGroupBox0_wca_TankHeight_from.Height;
					// Fixed caption width of 164, which fits left of the controls placed at x 185.
					udGroupBox0_st_wca_TankHeight_from.Width = 164;
					// Lookahead to the next row; the guard keeps the index inside the six-entry
					// array.
					if(iter < (WhichAttribute.Length-1) && WhichAttribute[iter+1]=="Min")
					{
						if( udGroupBox0_wca_TankHeight_from.thisType == "DTMTallSle" || udGroupBox0_wca_TankHeight_from.thisType == "DTMSle_LongUnit") 
							{
							  // Tall control types get 39 pixels, others 22.
							  udGroupBox0_wca_TankHeight_from.Height = 39;
							}
						else
							udGroupBox0_wca_TankHeight_from.Height = 22;
					}

				}
				else
				if(WhichAttribute[iter] != "" && WhichAttribute[iter] != string.Empty && WhichAttribute[iter] != null)
				{
					// Fallback: the attribute text becomes the control value when the resolved
					// path has a blank part.
					udGroupBox0_wca_TankHeight_from.SetControlValue(null,WhichAttribute[iter]);
				}
			}
			// "*" suffix for rows flagged as important.
			if(ImportantBool[iter] == true)
			{
				string str = udGroupBox0_st_wca_TankHeight_from.Text;
				string strstar = str + "*";
				udGroupBox0_st_wca_TankHeight_from.Text = strstar;
			}
			
			// For row 1 this applies the TankHeight parameter's tooltips to the lower-limit
			// control when the lookup succeeded.
			if(obj1!=null)
			{
				udGroupBox0_wca_TankHeight_from.SetLongToolTipText(obj1.LongTip);
				udGroupBox0_wca_TankHeight_from.SetShortTipText(obj1.ShortTip);
			}
			udGroupBox0_wca_TankHeight_from.setWindowParent(this.getWindowParent());
			// Window parent refreshed after binding.
			udGroupBox0_wca_TankHeight_from.SetReadOnly(!readOnlyBool[iter]); 
			// Row 1's flag inverted into the control's read-only setting.
			iter++;

			//udGroupBox0: TankHeight

			
			udGroupBox0_wca_TankHeight_to.Left = 185;

			// Row 2, the upper TankHeight limit, starts with the same parent setup.
			udGroupBox0_wca_TankHeight_to.setWindowParent(this.getWindowParent());

			// Panel back-reference for row 2.
			udGroupBox0_wca_TankHeight_to.setPanelParent(this);
			// Caption text for the upper-limit row.
			udGroupBox0_st_wca_TankHeight_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_TankHeight_to.StringId);
			// Parameter for row 2; it is null unless a lookup finds one.
			BaseConfigParam obj2=null;
			// WhichAttribute[2] is "Max", so row 2 binds in the Max branch further down.
			if(WhichAttribute[iter] == "DefaultValue")
			{
				// Default-value icon path, reached only with a "DefaultValue" attribute.
				PictureBox pBox0 = new PictureBox();
				pBox0.SetBounds(4, udGroupBox0_wca_TankHeight_to.Top ,15, 15);
				this.udGroupBox0.Controls.Add(pBox0);
				pBox0.Image = shortTipDefaultImg;
				// No binding without a pair resolved by an earlier row.
				if(parsedData != null)
				{
					if(_IsWizardChild)
						{
							
							string appclassname = parsedData[0]+"_Setup";
							obj2 = (BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appclassname, parsedData[1]);
							if((object)obj2 != null)
							{
								
								udGroupBox0_wca_TankHeight_to.setIndex(setApp(appclassname, parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj2));
								
								// Default-value subscription for this control.
								obj2.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_TankHeight_to);
							}
						}
						else
						{

							obj2 = (BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(parsedData[0], parsedData[1]);
							if((object)obj2 != null)
							{
								
								udGroupBox0_wca_TankHeight_to.setIndex(setApp(parsedData[0], parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj2));
								
								obj2.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_TankHeight_to);
							}
						}
				}
				udGroupBox0_st_wca_TankHeight_to.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else
			if(WhichAttribute[iter] == "Range")
			{
				
				// Range icon at x 4.
				PictureBox pBox0 = new PictureBox();
				pBox0.SetBounds(4, udGroupBox0_wca_TankHeight_to.Top ,15, 15);
				this.udGroupBox0.Controls.Add(pBox0);
				pBox0.Image = longTipRangeImg;
				if(parsedData != null)
				{
					if(_IsWizardChild)
						{
							
							string appclassname = parsedData[0]+"_Setup";
							obj2 = (BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appclassname, parsedData[1]);
							if((object)obj2 != null)
							{
								
								udGroupBox0_wca_TankHeight_to.setIndex(setApp(appclassname, parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj2));
								
								// Range subscription.
								obj2.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_TankHeight_to);
							}
						}
						else
						{

							obj2 = (BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(parsedData[0], parsedData[1]);
							if((object)obj2 != null)
							{
								
								udGroupBox0_wca_TankHeight_to.setIndex(setApp(parsedData[0], parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj2));
								
								obj2.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_TankHeight_to);
							}
						}
				}
				udGroupBox0_st_wca_TankHeight_to.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else
			if(WhichAttribute[iter] == "Min")
			{
				
				// Lower-limit icon at the indented x 19 position.
				PictureBox pBox0 = new PictureBox();
				pBox0.SetBounds(19,  udGroupBox0_wca_TankHeight_to.Top , 15, 15);
				this.udGroupBox0.Controls.Add(pBox0);
				pBox0.Image = longTipMinImg ;
				if(parsedData != null)
				{
					if(_IsWizardChild)
						{
							
							string appclassname = parsedData[0]+"_Setup";
							obj2 = (BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appclassname, parsedData[1]);
							if((object)obj2 != null)
							{
								
								udGroupBox0_wca_TankHeight_to.setIndex(setApp(appclassname, parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj2));
								
								// Min subscription, reached only with a "Min" attribute.
								obj2.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_TankHeight_to);
							}
						}
						else
						{

							obj2 = (BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(parsedData[0], parsedData[1]);
							if((object)obj2 != null)
							{
								
								udGroupBox0_wca_TankHeight_to.setIndex(setApp(parsedData[0], parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj2));
								
								obj2.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_TankHeight_to);
							}
						}
				}
				udGroupBox0_st_wca_TankHeight_to.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else
			if(WhichAttribute[iter] == "Max")
			{
				PictureBox pBox0 = new PictureBox();
				pBox0.SetBounds(19, udGroupBox0_wca_TankHeight_to.Top , 15, 15);
				this.udGroupBox0.Controls.Add(pBox0);
				// Upper-limit icon placed level with the control's Top.
				pBox0.Image = longTipMaxImg;
				// parsedData still holds row 0's pair, since row 1 did not re-resolve it.
				if(parsedData != null)
				{
					if(_IsWizardChild)
						{
							
							// Rebuilds row 0's "_Setup" class name, so rows 0, 1 and 2 all look up
							// the same TankHeight field.
							string appclassname = parsedData[0]+"_Setup";
							obj2 = (BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appclassname, parsedData[1]);
							if((object)obj2 != null)
							{
								
								// setApp for the upper-limit control with row 2's flags.
								udGroupBox0_wca_TankHeight_to.setIndex(setApp(appclassname, parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj2));
								
								// Subscribes this control to the parameter's upper limit,
								// completing the value, Min and Max trio for TankHeight.
								obj2.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_TankHeight_to);
							}
						}
						else
						{

							// Non-wizard lookup with row 0's pair.
							obj2 = (BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(parsedData[0], parsedData[1]);
							if((object)obj2 != null)
							{
								
								udGroupBox0_wca_TankHeight_to.setIndex(setApp(parsedData[0], parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj2));
								
								// Max subscription for the non-wizard path.
								obj2.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_TankHeight_to);
							}
						}
				}
				// Upper-limit caption at 10pt.
				udGroupBox0_st_wca_TankHeight_to.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else
			{
				// Help keyword rule for primary rows.
				if(	udGroupBox0_wca_TankHeight_to.thisType == "DTMTallSle" || udGroupBox0_wca_TankHeight_to.thisType == "DTMSle_LongUnit" || 
					udGroupBox0_wca_TankHeight_to.thisType == "DTMCombo" || udGroupBox0_wca_TankHeight_to.thisType == "DTMComboLong" || udGroupBox0_wca_TankHeight_to.thisType == "DTMSle" || 
					udGroupBox0_wca_TankHeight_to.thisType == "DTMComboWithUnit" || udGroupBox0_wca_TankHeight_to.thisType == "DTMSle_Density" || udGroupBox0_wca_TankHeight_to.thisType == "DTMSle_LongUnit" || 
					udGroupBox0_wca_TankHeight_to.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_TankHeight_to.thisType == "DTMTallCombo" || udGroupBox0_wca_TankHeight_to.thisType == "DTMTallSle_LongUnit")
				{
					((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle) );
				}
				// Re-resolving here would overwrite the pair shared with later limit rows.
				parsedData = Constants.resolve(s[iter]);
				if(parsedData[0]!="" && parsedData[0]!=null && parsedData[0]!=string.Empty && parsedData[1]!="" && parsedData[1]!=null && parsedData[1]!=string.Empty )
				{
					if(_IsWizardChild)
						{


							string appclassname = parsedData[0]+"_Setup";
							// Wizard lookup with the suffixed class.
							obj2 = (BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appclassname, parsedData[1]);
							
							// The names are stored on the control before the null check.
							udGroupBox0_wca_TankHeight_to.AppClassName = appclassname;
							udGroupBox0_wca_TankHeight_to.AppFieldName = parsedData[1];
							if((object)obj2 != null)
							{
								udGroupBox0_wca_TankHeight_to.setIndex(setApp(appclassname, parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj2));
								
								// General callbacks for primary binding.
								obj2.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_TankHeight_to);
							}
						}
						else
						{

							obj2 = (BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(parsedData[0],parsedData[1]);
							
							udGroupBox0_wca_TankHeight_to.AppClassName = parsedData[0];
							udGroupBox0_wca_TankHeight_to.AppFieldName = parsedData[1];
							if((object)obj2 != null)

							{
								udGroupBox0_wca_TankHeight_to.setIndex(setApp(parsedData[0], parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj2));
								
								obj2.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_TankHeight_to);
							}

						}
					// Primary caption styling.
					udGroupBox0_st_wca_TankHeight_to.Font = new System.Drawing.Font("Arial",13, System.Drawing.FontStyle.Bold);
					// Caption height follows the control's height as it stands at this point.
					udGroupBox0_st_wca_TankHeight_to.Height = udGroupBox0_wca_TankHeight_to.Height; 
					// Fixed caption width.
					udGroupBox0_st_wca_TankHeight_to.Width = 164;
					// The lookahead is bounded by the array length.
					if(iter < (WhichAttribute.Length-1) && WhichAttribute[iter+1]=="Min")
					{
						if( udGroupBox0_wca_TankHeight_to.thisType == "DTMTallSle" || udGroupBox0_wca_TankHeight_to.thisType == "DTMSle_LongUnit") 
							{
							  // Height for tall control types.
							  udGroupBox0_wca_TankHeight_to.Height = 39;
							}
						else
							udGroupBox0_wca_TankHeight_to.Height = 22;
					}

				}
				else
				if(WhichAttribute[iter] != "" && WhichAttribute[iter] != string.Empty && WhichAttribute[iter] != null)
				{
					// Attribute text pushed as the control value when the path parts are blank.
					udGroupBox0_wca_TankHeight_to.SetControlValue(null,WhichAttribute[iter]);
				}
			}
			// Important-row asterisk.
			if(ImportantBool[iter] == true)
			{
				string str = udGroupBox0_st_wca_TankHeight_to.Text;
				string strstar = str + "*";
				udGroupBox0_st_wca_TankHeight_to.Text = strstar;
			}
			
			// Tooltips from the TankHeight parameter when it was found.
			if(obj2!=null)
			{
				udGroupBox0_wca_TankHeight_to.SetLongToolTipText(obj2.LongTip);
				udGroupBox0_wca_TankHeight_to.SetShortTipText(obj2.ShortTip);
			}
			udGroupBox0_wca_TankHeight_to.setWindowParent(this.getWindowParent());
			// Parent set again at the end of the row.
			udGroupBox0_wca_TankHeight_to.SetReadOnly(!readOnlyBool[iter]); 
			// On to row 3, the ProbeLength value.
			iter++;

			//udGroupBox0: ProbeLength

			
			udGroupBox0_wca_ProbeLength.Left = 185;

			// Row 3 parents are set before binding, as for row 0.
			udGroupBox0_wca_ProbeLength.setWindowParent(this.getWindowParent());

			// Panel back-reference for row 3.
			udGroupBox0_wca_ProbeLength.setPanelParent(this);
			// ProbeLength caption from the string table.
			udGroupBox0_st_wca_ProbeLength.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_ProbeLength.StringId);
			// Parameter for row 3, null until the lookup succeeds.
			BaseConfigParam obj3=null;
			// WhichAttribute[3] is "", so row 3 falls through to the final else and resolves its
			// own path.
			if(WhichAttribute[iter] == "DefaultValue")
			{
				// Default-value icon path; row 3 does not take it.
				PictureBox pBox0 = new PictureBox();
				pBox0.SetBounds(4, udGroupBox0_wca_ProbeLength.Top ,15, 15);
				this.udGroupBox0.Controls.Add(pBox0);
				pBox0.Image = shortTipDefaultImg;
				// If this branch ran, it would still see TankHeight's pair, because parsedData has
				// not yet been replaced for ProbeLength.
				if(parsedData != null)
				{
					if(_IsWizardChild)
						{
							
							string appclassname = parsedData[0]+"_Setup";
							obj3 = (BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appclassname, parsedData[1]);
							if((object)obj3 != null)
							{
								
								udGroupBox0_wca_ProbeLength.setIndex(setApp(appclassname, parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj3));
								
								// Default-value subscription for the ProbeLength control.
								obj3.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_ProbeLength);
							}
						}
						else
						{

							obj3 = (BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(parsedData[0], parsedData[1]);
							if((object)obj3 != null)
							{
								
								udGroupBox0_wca_ProbeLength.setIndex(setApp(parsedData[0], parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj3));
								
								obj3.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_ProbeLength);
							}
						}
				}
				udGroupBox0_st_wca_ProbeLength.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else
			if(WhichAttribute[iter] == "Range")
			{
				
				// Range icon path.
				PictureBox pBox0 = new PictureBox();
				pBox0.SetBounds(4, udGroupBox0_wca_ProbeLength.Top ,15, 15);
				this.udGroupBox0.Controls.Add(pBox0);
				pBox0.Image = longTipRangeImg;
				if(parsedData != null)
				{
					if(_IsWizardChild)
						{
							
							string appclassname = parsedData[0]+"_Setup";
							obj3 = (BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appclassname, parsedData[1]);
							if((object)obj3 != null)
							{
								
								udGroupBox0_wca_ProbeLength.setIndex(setApp(appclassname, parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj3));
								
								// Range subscription.
								obj3.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_ProbeLength);
							}
						}
						else
						{

							obj3 = (BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(parsedData[0], parsedData[1]);
							if((object)obj3 != null)
							{
								
								udGroupBox0_wca_ProbeLength.setIndex(setApp(parsedData[0], parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj3));
								
								obj3.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_ProbeLength);
							}
						}
				}
				udGroupBox0_st_wca_ProbeLength.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else
			if(WhichAttribute[iter] == "Min")
			{
				
				// Indented lower-limit icon.
				PictureBox pBox0 = new PictureBox();
				pBox0.SetBounds(19,  udGroupBox0_wca_ProbeLength.Top , 15, 15);
				this.udGroupBox0.Controls.Add(pBox0);
				pBox0.Image = longTipMinImg ;
				if(parsedData != null)
				{
					if(_IsWizardChild)
						{
							
							string appclassname = parsedData[0]+"_Setup";
							obj3 = (BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appclassname, parsedData[1]);
							if((object)obj3 != null)
							{
								
								udGroupBox0_wca_ProbeLength.setIndex(setApp(appclassname, parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj3));
								
								// Lower-limit subscription.
								obj3.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_ProbeLength);
							}
						}
						else
						{

							obj3 = (BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(parsedData[0], parsedData[1]);
							if((object)obj3 != null)
							{
								
								udGroupBox0_wca_ProbeLength.setIndex(setApp(parsedData[0], parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj3));
								
								obj3.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_ProbeLength);
							}
						}
				}
				udGroupBox0_st_wca_ProbeLength.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else
			if(WhichAttribute[iter] == "Max")
			{
				// Indented upper-limit icon.
				PictureBox pBox0 = new PictureBox();
				pBox0.SetBounds(19, udGroupBox0_wca_ProbeLength.Top , 15, 15);
				this.udGroupBox0.Controls.Add(pBox0);
				pBox0.Image = longTipMaxImg;
				if(parsedData != null)
				{
					if(_IsWizardChild)
						{
							
							string appclassname = parsedData[0]+"_Setup";
							obj3 = (BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appclassname, parsedData[1]);
							if((object)obj3 != null)
							{
								
								udGroupBox0_wca_ProbeLength.setIndex(setApp(appclassname, parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj3));
								
								// Upper-limit subscription.
								obj3.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_ProbeLength);
							}
						}
						else
						{

							obj3 = (BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(parsedData[0], parsedData[1]);
							if((object)obj3 != null)
							{
								
								udGroupBox0_wca_ProbeLength.setIndex(setApp(parsedData[0], parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj3));
								
								obj3.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_ProbeLength);
							}
						}
				}
				udGroupBox0_st_wca_ProbeLength.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else
			{
				// Row 3 reaches this help keyword rule, so the screen title keyword may be set a
				// second time, from the same string.
				if(	udGroupBox0_wca_ProbeLength.thisType == "DTMTallSle" || udGroupBox0_wca_ProbeLength.thisType == "DTMSle_LongUnit" || 
					udGroupBox0_wca_ProbeLength.thisType == "DTMCombo" || udGroupBox0_wca_ProbeLength.thisType == "DTMComboLong" || udGroupBox0_wca_ProbeLength.thisType == "DTMSle" || 
					udGroupBox0_wca_ProbeLength.thisType == "DTMComboWithUnit" || udGroupBox0_wca_ProbeLength.thisType == "DTMSle_Density" || udGroupBox0_wca_ProbeLength.thisType == "DTMSle_LongUnit" || 
					udGroupBox0_wca_ProbeLength.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_ProbeLength.thisType == "DTMTallCombo" || udGroupBox0_wca_ProbeLength.thisType == "DTMTallSle_LongUnit")
				{
					((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle) );
				}
				// Resolves s[3], "ConfigData::Probe_Length". This replaces the TankHeight pair, so
				// rows 4 and 5 bind to the ProbeLength parameter.
				parsedData = Constants.resolve(s[iter]);
				// The blank check is the same as for row 0; a blank part leaves ProbeLength
				// unbound and sends rows 4 and 5 into their lookups with that blank pair.
				if(parsedData[0]!="" && parsedData[0]!=null && parsedData[0]!=string.Empty && parsedData[1]!="" && parsedData[1]!=null && parsedData[1]!=string.Empty )
				{
					if(_IsWizardChild)
						{


							// Wizard class name with the "_Setup" suffix.
							string appclassname = parsedData[0]+"_Setup";
							obj3 = (BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appclassname, parsedData[1]);
							
							// The ProbeLength control records its class and field.
							udGroupBox0_wca_ProbeLength.AppClassName = appclassname;
							udGroupBox0_wca_ProbeLength.AppFieldName = parsedData[1];
							if((object)obj3 != null)
							{
								// Binds the ProbeLength value control via setApp.
								udGroupBox0_wca_ProbeLength.setIndex(setApp(appclassname, parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj3));
								
								// General value callbacks for ProbeLength.
								obj3.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_ProbeLength);
							}
						}
						else
						{

							obj3 = (BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(parsedData[0],parsedData[1]);
							
							// Non-wizard class name stored unchanged.
							udGroupBox0_wca_ProbeLength.AppClassName = parsedData[0];
							udGroupBox0_wca_ProbeLength.AppFieldName = parsedData[1];
							if((object)obj3 != null)

							{
								udGroupBox0_wca_ProbeLength.setIndex(setApp(parsedData[0], parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj3));
								
								obj3.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_ProbeLength);
							}

						}
					// Primary caption style; unlike the limit rows' else paths, the caption size
					// is not changed here.
					udGroupBox0_st_wca_ProbeLength.Font = new System.Drawing.Font("Arial",13, System.Drawing.FontStyle.Bold);

					// WhichAttribute[4] is "Min", so the ProbeLength control height is adjusted
					// for the limit rows below it.
					if(iter < (WhichAttribute.Length-1) && WhichAttribute[iter+1]=="Min")
					{
						if( udGroupBox0_wca_ProbeLength.thisType == "DTMTallSle" || udGroupBox0_wca_ProbeLength.thisType == "DTMSle_LongUnit") 
							{
							  // 39 for the tall control types.
							  udGroupBox0_wca_ProbeLength.Height = 39;
							}
						else
							udGroupBox0_wca_ProbeLength.Height = 22;
					}

				}
				else
				if(WhichAttribute[iter] != "" && WhichAttribute[iter] != string.Empty && WhichAttribute[iter] != null)
				{
					// Fallback value assignment from the attribute text.
					udGroupBox0_wca_ProbeLength.SetControlValue(null,WhichAttribute[iter]);
				}
			}
			// "*" suffix for important rows.
			if(ImportantBool[iter] == true)
			{
				string str = udGroupBox0_st_wca_ProbeLength.Text;
				string strstar = str + "*";
				udGroupBox0_st_wca_ProbeLength.Text = strstar;
			}
			
			if(obj3!=null)
			{
				// Tooltips from the ProbeLength parameter.
				udGroupBox0_wca_ProbeLength.SetLongToolTipText(obj3.LongTip);
				udGroupBox0_wca_ProbeLength.SetShortTipText(obj3.ShortTip);
			}
			udGroupBox0_wca_ProbeLength.setWindowParent(this.getWindowParent());
			// Inverted read-only flag for row 3.
			udGroupBox0_wca_ProbeLength.SetReadOnly(!readOnlyBool[iter]); 
			// On to row 4, the lower ProbeLength limit.
			iter++;

			//udGroupBox0: ProbeLength

			
			udGroupBox0_wca_ProbeLength_from.Left = 185;

			// Row 4 parent setup.
			udGroupBox0_wca_ProbeLength_from.setWindowParent(this.getWindowParent());

			// Panel back-reference for row 4.
			udGroupBox0_wca_ProbeLength_from.setPanelParent(this);
			// Lower-limit caption for ProbeLength.
			udGroupBox0_st_wca_ProbeLength_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_ProbeLength_from.StringId);
			// Parameter for row 4.
			BaseConfigParam obj4=null;
			// WhichAttribute[4] is "Min", so the Min branch binds this row to the parameter
			// resolved in row 3.
			if(WhichAttribute[iter] == "DefaultValue")
			{
				PictureBox pBox0 = new PictureBox();
				pBox0.SetBounds(4, udGroupBox0_wca_ProbeLength_from.Top ,15, 15);
				this.udGroupBox0.Controls.Add(pBox0);
				pBox0.Image = shortTipDefaultImg;
				// Any binding here uses row 3's pair.
				if(parsedData != null)
				{
					if(_IsWizardChild)
						{
							
							string appclassname = parsedData[0]+"_Setup";
							obj4 = (BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appclassname, parsedData[1]);
							if((object)obj4 != null)
							{
								
								udGroupBox0_wca_ProbeLength_from.setIndex(setApp(appclassname, parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj4));
								
								// Default-value subscription.
								obj4.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_ProbeLength_from);
							}
						}
						else
						{

							obj4 = (BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(parsedData[0], parsedData[1]);
							if((object)obj4 != null)
							{
								
								udGroupBox0_wca_ProbeLength_from.setIndex(setApp(parsedData[0], parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj4));
								
								obj4.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_ProbeLength_from);
							}
						}
				}
				udGroupBox0_st_wca_ProbeLength_from.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else
			if(WhichAttribute[iter] == "Range")
			{
				
				// Range icon at x 4.
				PictureBox pBox0 = new PictureBox();
				pBox0.SetBounds(4, udGroupBox0_wca_ProbeLength_from.Top ,15, 15);
				this.udGroupBox0.Controls.Add(pBox0);
				pBox0.Image = longTipRangeImg;
				if(parsedData != null)
				{
					if(_IsWizardChild)
						{
							
							string appclassname = parsedData[0]+"_Setup";
							obj4 = (BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appclassname, parsedData[1]);
							if((object)obj4 != null)
							{
								
								udGroupBox0_wca_ProbeLength_from.setIndex(setApp(appclassname, parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj4));
								
								// Range subscription.
								obj4.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_ProbeLength_from);
							}
						}
						else
						{

							obj4 = (BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(parsedData[0], parsedData[1]);
							if((object)obj4 != null)
							{
								
								udGroupBox0_wca_ProbeLength_from.setIndex(setApp(parsedData[0], parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj4));
								
								obj4.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_ProbeLength_from);
							}
						}
				}
				udGroupBox0_st_wca_ProbeLength_from.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else
			if(WhichAttribute[iter] == "Min")
			{
				
				// Indented lower-limit icon for ProbeLength.
				PictureBox pBox0 = new PictureBox();
				pBox0.SetBounds(19,  udGroupBox0_wca_ProbeLength_from.Top , 15, 15);
				this.udGroupBox0.Controls.Add(pBox0);
				pBox0.Image = longTipMinImg ;
				// parsedData holds the ProbeLength pair from row 3.
				if(parsedData != null)
				{
					if(_IsWizardChild)
						{
							
							// Same suffixed class as row 3's wizard lookup.
							string appclassname = parsedData[0]+"_Setup";
							obj4 = (BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appclassname, parsedData[1]);
							if((object)obj4 != null)
							{
								
								// setApp with row 4's flags and the ProbeLength parameter.
								udGroupBox0_wca_ProbeLength_from.setIndex(setApp(appclassname, parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj4));
								
								// Lower-limit subscription on the ProbeLength parameter.
								obj4.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_ProbeLength_from);
							}
						}
						else
						{

							// Non-wizard lookup with row 3's pair.
							obj4 = (BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(parsedData[0], parsedData[1]);
							if((object)obj4 != null)
							{
								
								udGroupBox0_wca_ProbeLength_from.setIndex(setApp(parsedData[0], parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj4));
								
								// Lower-limit subscription, non-wizard path.
								obj4.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_ProbeLength_from);
							}
						}
				}
				// 10pt caption for the lower limit.
				udGroupBox0_st_wca_ProbeLength_from.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else
			if(WhichAttribute[iter] == "Max")
			{
				// Upper-limit icon path.
				PictureBox pBox0 = new PictureBox();
				pBox0.SetBounds(19, udGroupBox0_wca_ProbeLength_from.Top , 15, 15);
				this.udGroupBox0.Controls.Add(pBox0);
				pBox0.Image = longTipMaxImg;
				if(parsedData != null)
				{
					if(_IsWizardChild)
						{
							
							string appclassname = parsedData[0]+"_Setup";
							obj4 = (BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appclassname, parsedData[1]);
							if((object)obj4 != null)
							{
								
								udGroupBox0_wca_ProbeLength_from.setIndex(setApp(appclassname, parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj4));
								
								// Upper-limit subscription.
								obj4.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_ProbeLength_from);
							}
						}
						else
						{

							obj4 = (BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(parsedData[0], parsedData[1]);
							if((object)obj4 != null)
							{
								
								udGroupBox0_wca_ProbeLength_from.setIndex(setApp(parsedData[0], parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj4));
								
								obj4.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_ProbeLength_from);
							}
						}
				}
				udGroupBox0_st_wca_ProbeLength_from.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else
			{
				// Help keyword rule for primary rows.
				if(	udGroupBox0_wca_ProbeLength_from.thisType == "DTMTallSle" || udGroupBox0_wca_ProbeLength_from.thisType == "DTMSle_LongUnit" || 
					udGroupBox0_wca_ProbeLength_from.thisType == "DTMCombo" || udGroupBox0_wca_ProbeLength_from.thisType == "DTMComboLong" || udGroupBox0_wca_ProbeLength_from.thisType == "DTMSle" || 
					udGroupBox0_wca_ProbeLength_from.thisType == "DTMComboWithUnit" || udGroupBox0_wca_ProbeLength_from.thisType == "DTMSle_Density" || udGroupBox0_wca_ProbeLength_from.thisType == "DTMSle_LongUnit" || 
					udGroupBox0_wca_ProbeLength_from.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_ProbeLength_from.thisType == "DTMTallCombo" || udGroupBox0_wca_ProbeLength_from.thisType == "DTMTallSle_LongUnit")
				{
					((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle) );
				}
				// Resolving here would redirect the last limit row to another field.
				parsedData = Constants.resolve(s[iter]);
				if(parsedData[0]!="" && parsedData[0]!=null && parsedData[0]!=string.Empty && parsedData[1]!="" && parsedData[1]!=null && parsedData[1]!=string.Empty )
				{
					if(_IsWizardChild)
						{


							string appclassname = parsedData[0]+"_Setup";
							obj4 = (BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appclassname, parsedData[1]);
							
							// The control records its names before the null check.
							udGroupBox0_wca_ProbeLength_from.AppClassName = appclassname;
							udGroupBox0_wca_ProbeLength_from.AppFieldName = parsedData[1];
							if((object)obj4 != null)
							{
								udGroupBox0_wca_ProbeLength_from.setIndex(setApp(appclassname, parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj4));
								
								// General callbacks.
								obj4.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_ProbeLength_from);
							}
						}
						else
						{

							obj4 = (BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(parsedData[0],parsedData[1]);
							
							udGroupBox0_wca_ProbeLength_from.AppClassName = parsedData[0];
							udGroupBox0_wca_ProbeLength_from.AppFieldName = parsedData[1];
							if((object)obj4 != null)

							{
								udGroupBox0_wca_ProbeLength_from.setIndex(setApp(parsedData[0], parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj4));
								
								obj4.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_ProbeLength_from);
							}

						}
					udGroupBox0_st_wca_ProbeLength_from.Font = new System.Drawing.Font("Arial",13, System.Drawing.FontStyle.Bold);
					// Caption height follows the control's current height.
					udGroupBox0_st_wca_ProbeLength_from.Height = udGroupBox0_wca_ProbeLength_from.Height;
					// Fixed caption width.
					udGroupBox0_st_wca_ProbeLength_from.Width = 164;
					// Lookahead guard against reading past the last row.
					if(iter < (WhichAttribute.Length-1) && WhichAttribute[iter+1]=="Min")
					{
						if( udGroupBox0_wca_ProbeLength_from.thisType == "DTMTallSle" || udGroupBox0_wca_ProbeLength_from.thisType == "DTMSle_LongUnit") 
							{
							  udGroupBox0_wca_ProbeLength_from.Height = 39;
							}
						else
							udGroupBox0_wca_ProbeLength_from.Height = 22;
					}

				}
				else
				if(WhichAttribute[iter] != "" && WhichAttribute[iter] != string.Empty && WhichAttribute[iter] != null)
				{
					// Attribute text as the fallback value.
					udGroupBox0_wca_ProbeLength_from.SetControlValue(null,WhichAttribute[iter]);
				}
			}
			// Important-row asterisk.
			if(ImportantBool[iter] == true)
			{
				string str = udGroupBox0_st_wca_ProbeLength_from.Text;
				string strstar = str + "*";
				udGroupBox0_st_wca_ProbeLength_from.Text = strstar;
			}
			
			if(obj4!=null)
			{
				// ProbeLength tooltips when the parameter was found.
				udGroupBox0_wca_ProbeLength_from.SetLongToolTipText(obj4.LongTip);
				udGroupBox0_wca_ProbeLength_from.SetShortTipText(obj4.ShortTip);
			}
			udGroupBox0_wca_ProbeLength_from.setWindowParent(this.getWindowParent());
			// Inverted read-only flag for row 4.
			udGroupBox0_wca_ProbeLength_from.SetReadOnly(!readOnlyBool[iter]); 
			// On to row 5, the last row.
			iter++;

			//udGroupBox0: ProbeLength

			
			udGroupBox0_wca_ProbeLength_to.Left = 185;

			// Row 5 parent setup.
			udGroupBox0_wca_ProbeLength_to.setWindowParent(this.getWindowParent());

			// Panel back-reference for row 5.
			udGroupBox0_wca_ProbeLength_to.setPanelParent(this);
			// Upper-limit caption for ProbeLength.
			udGroupBox0_st_wca_ProbeLength_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_ProbeLength_to.StringId);
			// Parameter for row 5.
			BaseConfigParam obj5=null;
			// WhichAttribute[5] is "Max", so row 5 binds in the Max branch.
			if(WhichAttribute[iter] == "DefaultValue")
			{
				PictureBox pBox0 = new PictureBox();
				pBox0.SetBounds(4, udGroupBox0_wca_ProbeLength_to.Top ,15, 15);
				this.udGroupBox0.Controls.Add(pBox0);
				pBox0.Image = shortTipDefaultImg;
				// Binding would use row 3's pair.
				if(parsedData != null)
				{
					if(_IsWizardChild)
						{
							
							string appclassname = parsedData[0]+"_Setup";
							obj5 = (BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appclassname, parsedData[1]);
							if((object)obj5 != null)
							{
								
								udGroupBox0_wca_ProbeLength_to.setIndex(setApp(appclassname, parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj5));
								
								// Default-value subscription.
								obj5.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_ProbeLength_to);
							}
						}
						else
						{

							obj5 = (BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(parsedData[0], parsedData[1]);
							if((object)obj5 != null)
							{
								
								udGroupBox0_wca_ProbeLength_to.setIndex(setApp(parsedData[0], parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj5));
								
								obj5.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_ProbeLength_to);
							}
						}
				}
				udGroupBox0_st_wca_ProbeLength_to.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else
			if(WhichAttribute[iter] == "Range")
			{
				
				// Range icon.
				PictureBox pBox0 = new PictureBox();
				pBox0.SetBounds(4, udGroupBox0_wca_ProbeLength_to.Top ,15, 15);
				this.udGroupBox0.Controls.Add(pBox0);
				pBox0.Image = longTipRangeImg;
				if(parsedData != null)
				{
					if(_IsWizardChild)
						{
							
							string appclassname = parsedData[0]+"_Setup";
							obj5 = (BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appclassname, parsedData[1]);
							if((object)obj5 != null)
							{
								
								udGroupBox0_wca_ProbeLength_to.setIndex(setApp(appclassname, parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj5));
								
								// Range subscription.
								obj5.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_ProbeLength_to);
							}
						}
						else
						{

							obj5 = (BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(parsedData[0], parsedData[1]);
							if((object)obj5 != null)
							{
								
								udGroupBox0_wca_ProbeLength_to.setIndex(setApp(parsedData[0], parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj5));
								
								obj5.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_ProbeLength_to);
							}
						}
				}
				udGroupBox0_st_wca_ProbeLength_to.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else
			if(WhichAttribute[iter] == "Min")
			{
				
				// Indented lower-limit icon.
				PictureBox pBox0 = new PictureBox();
				pBox0.SetBounds(19,  udGroupBox0_wca_ProbeLength_to.Top , 15, 15);
				this.udGroupBox0.Controls.Add(pBox0);
				pBox0.Image = longTipMinImg ;
				if(parsedData != null)
				{
					if(_IsWizardChild)
						{
							
							string appclassname = parsedData[0]+"_Setup";
							obj5 = (BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appclassname, parsedData[1]);
							if((object)obj5 != null)
							{
								
								udGroupBox0_wca_ProbeLength_to.setIndex(setApp(appclassname, parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj5));
								
								// Lower-limit subscription.
								obj5.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_ProbeLength_to);
							}
						}
						else
						{

							obj5 = (BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(parsedData[0], parsedData[1]);
							if((object)obj5 != null)
							{
								
								udGroupBox0_wca_ProbeLength_to.setIndex(setApp(parsedData[0], parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj5));
								
								obj5.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_ProbeLength_to);
							}
						}
				}
				udGroupBox0_st_wca_ProbeLength_to.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else
			if(WhichAttribute[iter] == "Max")
			{
				// Indented upper-limit icon for ProbeLength.
				PictureBox pBox0 = new PictureBox();
				pBox0.SetBounds(19, udGroupBox0_wca_ProbeLength_to.Top , 15, 15);
				this.udGroupBox0.Controls.Add(pBox0);
				pBox0.Image = longTipMaxImg;
				// Still the ProbeLength pair, because row 4 did not re-resolve.
				if(parsedData != null)
				{
					if(_IsWizardChild)
						{
							
							// Same suffixed class as rows 3 and 4.
							string appclassname = parsedData[0]+"_Setup";
							obj5 = (BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appclassname, parsedData[1]);
							if((object)obj5 != null)
							{
								
								// setApp for the upper-limit control.
								udGroupBox0_wca_ProbeLength_to.setIndex(setApp(appclassname, parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj5));
								
								// Upper-limit subscription, which completes the ProbeLength trio.
								obj5.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_ProbeLength_to);
							}
						}
						else
						{

							// Non-wizard lookup with row 3's pair.
							obj5 = (BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(parsedData[0], parsedData[1]);
							if((object)obj5 != null)
							{
								
								udGroupBox0_wca_ProbeLength_to.setIndex(setApp(parsedData[0], parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj5));
								
								// Upper-limit subscription, non-wizard path.
								obj5.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_ProbeLength_to);
							}
						}
				}
				// 10pt caption for the upper limit.
				udGroupBox0_st_wca_ProbeLength_to.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else
			{
				// Help keyword rule.
				if(	udGroupBox0_wca_ProbeLength_to.thisType == "DTMTallSle" || udGroupBox0_wca_ProbeLength_to.thisType == "DTMSle_LongUnit" || 
					udGroupBox0_wca_ProbeLength_to.thisType == "DTMCombo" || udGroupBox0_wca_ProbeLength_to.thisType == "DTMComboLong" || udGroupBox0_wca_ProbeLength_to.thisType == "DTMSle" || 
					udGroupBox0_wca_ProbeLength_to.thisType == "DTMComboWithUnit" || udGroupBox0_wca_ProbeLength_to.thisType == "DTMSle_Density" || udGroupBox0_wca_ProbeLength_to.thisType == "DTMSle_LongUnit" || 
					udGroupBox0_wca_ProbeLength_to.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_ProbeLength_to.thisType == "DTMTallCombo" || udGroupBox0_wca_ProbeLength_to.thisType == "DTMTallSle_LongUnit")
				{
					((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle) );
				}
				// A resolve for the last row would affect no later row, since none follows.
				parsedData = Constants.resolve(s[iter]);
				if(parsedData[0]!="" && parsedData[0]!=null && parsedData[0]!=string.Empty && parsedData[1]!="" && parsedData[1]!=null && parsedData[1]!=string.Empty )
				{
					if(_IsWizardChild)
						{


							string appclassname = parsedData[0]+"_Setup";
							obj5 = (BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appclassname, parsedData[1]);
							
							// The control records its names.
							udGroupBox0_wca_ProbeLength_to.AppClassName = appclassname;
							udGroupBox0_wca_ProbeLength_to.AppFieldName = parsedData[1];
							if((object)obj5 != null)
							{
								udGroupBox0_wca_ProbeLength_to.setIndex(setApp(appclassname, parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj5));
								
								// General callbacks.
								obj5.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_ProbeLength_to);
							}
						}
						else
						{

							obj5 = (BaseConfigParam) ((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(parsedData[0],parsedData[1]);
							
							udGroupBox0_wca_ProbeLength_to.AppClassName = parsedData[0];
							udGroupBox0_wca_ProbeLength_to.AppFieldName = parsedData[1];
							if((object)obj5 != null)

							{
								udGroupBox0_wca_ProbeLength_to.setIndex(setApp(parsedData[0], parsedData[1],ImportantBool[iter],linkBool[iter],buttonBool[iter],readOnlyBool[iter],guiCharacteristics[iter],getWindowParent().nCurrMode,obj5));
								
								obj5.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_ProbeLength_to);
							}

						}
					udGroupBox0_st_wca_ProbeLength_to.Font = new System.Drawing.Font("Arial",13, System.Drawing.FontStyle.Bold);
					// Caption height copied from the control.
					udGroupBox0_st_wca_ProbeLength_to.Height = udGroupBox0_wca_ProbeLength_to.Height; 
					// Fixed caption width.
					udGroupBox0_st_wca_ProbeLength_to.Width = 164;
					// At iter 5 the guard iter < 5 is false, so WhichAttribute[6] is never read.
					if(iter < (WhichAttribute.Length-1) && WhichAttribute[iter+1]=="Min")
					{
						if( udGroupBox0_wca_ProbeLength_to.thisType == "DTMTallSle" || udGroupBox0_wca_ProbeLength_to.thisType == "DTMSle_LongUnit") 
							{
							  udGroupBox0_wca_ProbeLength_to.Height = 39;
							}
						else
							udGroupBox0_wca_ProbeLength_to.Height = 22;
					}

				}
				else
				if(WhichAttribute[iter] != "" && WhichAttribute[iter] != string.Empty && WhichAttribute[iter] != null)
				{
					// Fallback value from the attribute text.
					udGroupBox0_wca_ProbeLength_to.SetControlValue(null,WhichAttribute[iter]);
				}
			}
			// Important-row asterisk.
			if(ImportantBool[iter] == true)
			{
				string str = udGroupBox0_st_wca_ProbeLength_to.Text;
				string strstar = str + "*";
				udGroupBox0_st_wca_ProbeLength_to.Text = strstar;
			}
			
			if(obj5!=null)
			{
				// ProbeLength tooltips for the upper-limit control.
				udGroupBox0_wca_ProbeLength_to.SetLongToolTipText(obj5.LongTip);
				udGroupBox0_wca_ProbeLength_to.SetShortTipText(obj5.ShortTip);
			}
			udGroupBox0_wca_ProbeLength_to.setWindowParent(this.getWindowParent());
			// Row 5's flag inverted into its read-only setting.
			udGroupBox0_wca_ProbeLength_to.SetReadOnly(!readOnlyBool[iter]); 
			// Leaves iter at 6, one past the last row of every array.
			iter++;



		}

		
		
	}
}
