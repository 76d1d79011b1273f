/*
 * Binds seven input controls in one group box to configuration parameters, and sets up their
 * labels and marker icons. setComponentProp walks several parallel arrays with one shared index i,
 * handling one control per block in a fixed order: ReferenceOffset, its from and to controls, a
 * buffer control, then TBO and its from and to controls. A control whose type entry is empty
 * resolves its own class and field pair into focusField. The Min or Max controls that follow reuse
 * that pair to register limit callbacks on the same parameter. The parameter each block finds also
 * supplies tooltips, and the enable entry sets read-only state.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;


namespace SELTEVAN {
	public partial class ctrl_Offset : UdBase {

		/// <summary>
		/// Every block casts getWindowParent() to gu_window, and most also cast it to WinBase, so
		/// this must run once the window parent is assigned and the designer controls exist. Each
		/// block reads the array entries at i, and i only moves forward by one per block.
		/// Reordering the blocks without reordering every array the same way would give a control
		/// another control's type, mode and enable values.
		/// </summary>
		public void setComponentProp(){
			
			// The four images are loaded once and shared by every icon added below: b for
			// DefaultValue rows, e for Range rows, o for Min rows and s for Max rows. The Bitmap
			// constructor throws when a file cannot be opened, so a missing image from path stops
			// the whole setup before any control is touched.
			Bitmap b= new Bitmap(path + "default_value.bmp"); 
			Bitmap e= new Bitmap(path + "range.bmp"); 
			// With the current type array, o is drawn beside the from controls at indexes 1 and 5,
			// and s beside the to controls at indexes 2 and 6.
			Bitmap o= new Bitmap(path + "from_13px.bmp"); 
			Bitmap s= new Bitmap(path + "to_13px.bmp"); 
			// This cursor is shared by all the parallel arrays: every block reads entry i and
			// increments it as its last step, so after the seventh block i equals 7.
			int i = 0;
			// Holds one entry per control, in block order. The named pairs belong to the main
			// fields ReferenceOffset at index 0 and TBO at index 4. An entry is consulted only
			// when its control takes the final else branch, which with this type array happens at
			// indexes 0, 3 and 4.
			String[] appField = new String[]{"ConfigData::ReferenceOffset", "::", "::", "::", "ConfigData::TBO", "::", "::"};
			// Picks the branch for each control. An empty entry sends the control down the general
			// path, which resolves its own appField entry. Min and Max send it down the limit
			// path, which reuses the pair left in focusField. Trace: index 0 is empty, so
			// ReferenceOffset resolves its field. Index 1 is Min, so the from control registers
			// min callbacks on that same field. Index 2 is Max for the to control. Index 3 is
			// empty for the buffer. Indexes 4, 5 and 6 repeat the pattern for TBO.
			String[] type = new String[]{"", "Min","Max","", "", "Min","Max"};
			// A true entry appends an asterisk to the control's label and is passed to setApp.
			// Every entry here is false, so no label gets the mark.
			bool[] isCustomEdit = new bool[]{false, false, false, false, false, false, false};
			// Visibility entries are only forwarded to setApp; nothing in this method shows or
			// hides a control directly.
			bool[] visible =    new bool[]{true, true, true, true, true, true, true};
			// Each entry goes to setApp twice and to SetReadOnly as its negation. With all seven
			// entries true, every control receives SetReadOnly(false).
			bool[] enable =     new bool[]{true, true, true, true, true, true, true};
			// The seven mode strings are identical. Each is passed to setApp together with the
			// window's nCurrMode, so editing one entry changes only the control at that index.
			String[] modeList = new String[]{"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"};
			
			// Restarting at 0 makes the first block read the ReferenceOffset entries.
			i=0;	
			// focusField carries the most recently resolved class and field pair from one block to
			// the next. It starts null, so a typed entry at index 0 would draw its icon but skip
			// binding, because no pair exists yet.
			String[] focusField = null;
			// All input controls except the buffer are aligned at x = 185, to the right of the
			// icon columns at x = 4 and x = 19.
			this.udGroupBox0_wca_ReferenceOffset.Left = 185;
			// The control gets its window and this panel as parents before any binding work in the
			// branches below.
			this.udGroupBox0_wca_ReferenceOffset.setWindowParent(this.getWindowParent());
			this.udGroupBox0_wca_ReferenceOffset.setPanelParent(this);
			// The label text is looked up in GlobalHashTable by the label's StringId. The asterisk
			// step further down appends to this text, so this assignment has to come first.
			this.udGroupBox0_st_wca_ReferenceOffset.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_ReferenceOffset.StringId);
			// Holds the parameter bound to the current control; its tooltips are applied after the
			// branch. Each later block resets it to null first, so a skipped or failed lookup
			// never shows the previous control's tips.
			BaseConfigParam tempObj=null;
			// DefaultValue rows get icon b in the outer column and are bound through
			// RegisterCallBacksForDefault.
			if(type[i]=="DefaultValue")
			{
				PictureBox pb = new PictureBox();				
				// The 15 by 15 pixel icon is placed at the control's Top inside udGroupBox0, so it
				// lines up with the control's first row. x = 4 is the outer column, 15 pixels left
				// of the Min and Max column at x = 19.
				pb.SetBounds(4,this.udGroupBox0_wca_ReferenceOffset.Top,15,15);
				this.udGroupBox0.Controls.Add(pb);
				pb.Image	=	b;
				// Binding happens only when an earlier block has resolved a pair. Otherwise only
				// the icon and the label font are applied.
				if(focusField != null){
					if(_IsWizardChild){
						// In a wizard, _Setup is appended to the class name and the field name is
						// kept. A resolved class C is therefore looked up as C_Setup.
						String Cls = focusField[0] + "_" + "Setup";
						// The result of retrieveFieldFirstLevel is cast to BaseConfigParam. A null
						// result skips setApp and callback registration, which leaves the control
						// unbound and without tooltips.
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Cls, focusField[1]));
						if(tempObj != null){
							// setApp receives the class and field names, the flags at index i, the
							// mode string, the window's current mode and the parameter. The value
							// it returns is stored on the control through setIndex.
							this.udGroupBox0_wca_ReferenceOffset.setIndex(base.setApp(Cls,focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));
							// Registers this control as the default-value editor of the parameter,
							// rather than through the general RegisterCallBacks used for main
							// fields.
							tempObj.RegisterCallBacksForDefault(this.udGroupBox0_wca_ReferenceOffset);
						}
					}
					else{
						// Outside a wizard, the pair is used exactly as resolved, with no suffix.
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(focusField[0],focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_ReferenceOffset.setIndex(base.setApp(focusField[0],focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));				
							tempObj.RegisterCallBacksForDefault(this.udGroupBox0_wca_ReferenceOffset);
						}
					}
				}
				// Sub rows get a 10 point regular label, smaller than the 13 point bold used for
				// main fields.
				this.udGroupBox0_st_wca_ReferenceOffset.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else if(type[i]=="Range")
			{
				// Range rows share the outer icon column with DefaultValue rows but show icon e,
				// and they bind through RegisterCallBacksForRange.
				PictureBox pb = new PictureBox();
				pb.SetBounds(4,this.udGroupBox0_wca_ReferenceOffset.Top,15,15);
				this.udGroupBox0.Controls.Add(pb);
				pb.Image	=	e;
				if(focusField != null){
					if(_IsWizardChild){
						String Cls = focusField[0] + "_" + "Setup";
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Cls, focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_ReferenceOffset.setIndex(base.setApp(Cls, focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));							
							// Registers the control for range callbacks on the wizard-suffixed
							// parameter.
							tempObj.RegisterCallBacksForRange(this.udGroupBox0_wca_ReferenceOffset);		
						}
					}
					else{
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(focusField[0],focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_ReferenceOffset.setIndex(base.setApp(focusField[0],focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));						
							tempObj.RegisterCallBacksForRange(this.udGroupBox0_wca_ReferenceOffset);	
						}
					}
				}
				this.udGroupBox0_st_wca_ReferenceOffset.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else if(type[i]=="Min")
			{
				PictureBox pb = new PictureBox();
				// Min icons sit at x = 19, 15 pixels right of the DefaultValue and Range column,
				// which marks them as belonging to the main field above.
				pb.SetBounds(19,this.udGroupBox0_wca_ReferenceOffset.Top,15,15);
				this.udGroupBox0.Controls.Add(pb);
				pb.Image	=	o;
				if(focusField != null){
					if(_IsWizardChild){
						String Cls = focusField[0] + "_" + "Setup";
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Cls, focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_ReferenceOffset.setIndex(base.setApp(Cls, focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));							
							// Registers this control as the minimum editor of the parameter
							// resolved for the preceding main field.
							tempObj.RegisterCallBacksForMin(this.udGroupBox0_wca_ReferenceOffset);	
						}
					}
					else{
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(focusField[0],focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_ReferenceOffset.setIndex(base.setApp(focusField[0],focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));			
							tempObj.RegisterCallBacksForMin(this.udGroupBox0_wca_ReferenceOffset);	
						}
					}
				}
				this.udGroupBox0_st_wca_ReferenceOffset.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else if(type[i]=="Max")
			{
				PictureBox pb = new PictureBox();
				// Max rows use the same indented column as Min rows but show icon s.
				pb.SetBounds(19,this.udGroupBox0_wca_ReferenceOffset.Top,15,15);
				this.udGroupBox0.Controls.Add(pb);
				pb.Image	=	s;
				if(focusField != null){
					if(_IsWizardChild){
						String Cls = focusField[0] + "_" + "Setup";
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Cls, focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_ReferenceOffset.setIndex(base.setApp(Cls, focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));							
							// Registers this control as the maximum editor of the same parameter.
							tempObj.RegisterCallBacksForMax(this.udGroupBox0_wca_ReferenceOffset);	
						}
					}
					else{
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(focusField[0],focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_ReferenceOffset.setIndex(base.setApp(focusField[0],focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));	
							tempObj.RegisterCallBacksForMax(this.udGroupBox0_wca_ReferenceOffset);	
						}
					}
				}
				this.udGroupBox0_st_wca_ReferenceOffset.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else
			{
				// If the control's thisType is in this list, the window's help keyword is set to
				// the localized screen title, with this panel as the target. Other control types
				// leave the help keyword unchanged.
				if(this.udGroupBox0_wca_ReferenceOffset.thisType == "DTMTallSle" || 
					this.udGroupBox0_wca_ReferenceOffset.thisType == "DTMSle_LongUnit" ||
					this.udGroupBox0_wca_ReferenceOffset.thisType == "DTMCombo" ||
					this.udGroupBox0_wca_ReferenceOffset.thisType == "DTMComboLong" ||
					this.udGroupBox0_wca_ReferenceOffset.thisType == "DTMSle" ||
					this.udGroupBox0_wca_ReferenceOffset.thisType == "DTMComboWithUnit" ||
					this.udGroupBox0_wca_ReferenceOffset.thisType == "DTMSle_Density" ||
					this.udGroupBox0_wca_ReferenceOffset.thisType == "DTMSle_LongUnit" ||
					this.udGroupBox0_wca_ReferenceOffset.thisType == "DTMSleApplicationMode" ||
					this.udGroupBox0_wca_ReferenceOffset.thisType == "DTMTallCombo" ||
					this.udGroupBox0_wca_ReferenceOffset.thisType == "DTMTallSle_LongUnit" ) 
					
				{    
					((WinBase)this.getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(this._ScreenTitle));

				}
				
				// Converts the appField entry into a two-part pair, used below as class name and
				// field name. The pair stays in focusField, so the Min and Max blocks that follow
				// bind to the same parameter.
				focusField = Constants.resolve(appField[i]);
				// Both parts must be non-null and non-empty. Otherwise binding is skipped, and
				// only a non-empty type entry is pushed into the control.
				if(focusField[0] != "" && focusField[0] != null && focusField[0] != string.Empty && focusField[1] != "" && focusField[1] != null && focusField[1] != string.Empty){					
					if(_IsWizardChild){
						String Cls = focusField[0] + "_" + "Setup";
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Cls, focusField[1]));
						// AppClassName and AppFieldName are set before the null check, so the
						// control records the names it was meant to bind to even when the lookup
						// returns null.
						this.udGroupBox0_wca_ReferenceOffset.AppClassName  = Cls;
						this.udGroupBox0_wca_ReferenceOffset.AppFieldName  = focusField[1];
						if(tempObj != null){
							// This is the same setApp and setIndex pairing as in the limit
							// branches, but keyed by this control's own resolved field.
							this.udGroupBox0_wca_ReferenceOffset.setIndex(base.setApp(Cls, focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));							
							// Main fields use the general RegisterCallBacks rather than one of the
							// Min, Max, Range or Default variants.
							tempObj.RegisterCallBacks(this.udGroupBox0_wca_ReferenceOffset);	
						}
					}
					else{
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(focusField[0],focusField[1]));
						this.udGroupBox0_wca_ReferenceOffset.AppClassName  = focusField[0];
						this.udGroupBox0_wca_ReferenceOffset.AppFieldName  = focusField[1];
						if(tempObj != null){
							this.udGroupBox0_wca_ReferenceOffset.setIndex(base.setApp(focusField[0],focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));						
							tempObj.RegisterCallBacks(this.udGroupBox0_wca_ReferenceOffset);	
						}
					}
					// Main-field labels are 13 point bold and 164 pixels wide, which sets them
					// apart from the 10 point sub-row labels.
					this.udGroupBox0_st_wca_ReferenceOffset.Font = new Font("Arial",13,FontStyle.Bold);
					// The label copies the control's height before the resize below, so it keeps
					// the height the control had at this point.
					this.udGroupBox0_st_wca_ReferenceOffset.Height = this.udGroupBox0_wca_ReferenceOffset.Height;
					this.udGroupBox0_st_wca_ReferenceOffset.Width = 164;					
				
					// Looks one entry ahead: if the next control is a Min row, this main control
					// gets a fixed height. Index 0 is followed by Min at index 1, so
					// ReferenceOffset is resized. The guard i < type.Length - 1 keeps the
					// lookahead inside the array at the last index.
					if(i<type.Length-1 && type[i+1] == "Min")
					{
						if(this.udGroupBox0_wca_ReferenceOffset.thisType == "DTMTallSle" || this.udGroupBox0_wca_ReferenceOffset.thisType == "DTMSle_LongUnit"){
							// DTMTallSle and DTMSle_LongUnit controls get 39 pixels; every other
							// type gets 22.
							this.udGroupBox0_wca_ReferenceOffset.Height = 39;
						}
						else{
							this.udGroupBox0_wca_ReferenceOffset.Height = 22;
						}
					}
				}
				else if(type[i] != "" && type[i] != string.Empty && type[i] != null){
					// When there is no bindable pair, a non-empty type entry is handed to the
					// control as a value. At indexes 0, 3 and 4 the entry is empty, so nothing is
					// passed.
					this.udGroupBox0_wca_ReferenceOffset.SetControlValue(null,type[i]);					
				}
			}
			// Marks a custom-edit field by appending an asterisk to the label text localized
			// above.
			if(isCustomEdit[i])
			{
				String t = this.udGroupBox0_st_wca_ReferenceOffset.Text;
				String t1 = t + "*";								
				this.udGroupBox0_st_wca_ReferenceOffset.Text		= t1;				
			}
			// Tooltips come from the parameter this block found. When tempObj is null, neither tip
			// setter is called.
			if(tempObj != null){
				this.udGroupBox0_wca_ReferenceOffset.SetLongToolTipText(tempObj.LongTip);
				this.udGroupBox0_wca_ReferenceOffset.SetShortTipText(tempObj.ShortTip);
			}
			// Reassigns the same window parent after binding and tooltips.
			this.udGroupBox0_wca_ReferenceOffset.setWindowParent(this.getWindowParent());
			// Read-only is the inverse of enable[i]. enable[0] is true, so ReferenceOffset gets
			// SetReadOnly(false).
			this.udGroupBox0_wca_ReferenceOffset.SetReadOnly(!enable[i]);
			// Moves to index 1, the ReferenceOffset from control.
			i++;

			
			// The from control of ReferenceOffset uses index 1 of every array.
			this.udGroupBox0_wca_ReferenceOffset_from.Left = 185;
			this.udGroupBox0_wca_ReferenceOffset_from.setWindowParent(this.getWindowParent());
			this.udGroupBox0_wca_ReferenceOffset_from.setPanelParent(this);
			this.udGroupBox0_st_wca_ReferenceOffset_from.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_ReferenceOffset_from.StringId);
			// Cleared so that the ReferenceOffset parameter's tips reach this control only if this
			// block's own lookup succeeds.
			tempObj = null;
			// type[1] is Min, so with the current arrays the Min branch below is the one that runs
			// for this control.
			if(type[i]=="DefaultValue")
			{
				PictureBox pb = new PictureBox();				
				pb.SetBounds(4,this.udGroupBox0_wca_ReferenceOffset_from.Top,15,15);
				this.udGroupBox0.Controls.Add(pb);
				pb.Image	=	b;
				if(focusField != null){
					if(_IsWizardChild){
						String Cls = focusField[0] + "_" + "Setup";
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Cls, focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_ReferenceOffset_from.setIndex(base.setApp(Cls,focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));
							tempObj.RegisterCallBacksForDefault(this.udGroupBox0_wca_ReferenceOffset_from);
						}
					}
					else{
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(focusField[0],focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_ReferenceOffset_from.setIndex(base.setApp(focusField[0],focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));				
							tempObj.RegisterCallBacksForDefault(this.udGroupBox0_wca_ReferenceOffset_from);
						}
					}
				}
				this.udGroupBox0_st_wca_ReferenceOffset_from.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else if(type[i]=="Range")
			{
				PictureBox pb = new PictureBox();
				pb.SetBounds(4,this.udGroupBox0_wca_ReferenceOffset_from.Top,15,15);
				this.udGroupBox0.Controls.Add(pb);
				pb.Image	=	e;
				if(focusField != null){
					if(_IsWizardChild){
						String Cls = focusField[0] + "_" + "Setup";
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Cls, focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_ReferenceOffset_from.setIndex(base.setApp(Cls, focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));							
							tempObj.RegisterCallBacksForRange(this.udGroupBox0_wca_ReferenceOffset_from);		
						}
					}
					else{
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(focusField[0],focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_ReferenceOffset_from.setIndex(base.setApp(focusField[0],focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));						
							tempObj.RegisterCallBacksForRange(this.udGroupBox0_wca_ReferenceOffset_from);	
						}
					}
				}
				this.udGroupBox0_st_wca_ReferenceOffset_from.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else if(type[i]=="Min")
			{
				// This is the path taken for the from control. Icon o goes at x = 19 beside it,
				// then a lookup uses the pair resolved for ReferenceOffset at index 0.
				PictureBox pb = new PictureBox();
				pb.SetBounds(19,this.udGroupBox0_wca_ReferenceOffset_from.Top,15,15);
				this.udGroupBox0.Controls.Add(pb);
				pb.Image	=	o;
				// focusField still holds the ReferenceOffset pair from the first block, so this
				// check passes as long as that resolve returned an array.
				if(focusField != null){
					if(_IsWizardChild){
						String Cls = focusField[0] + "_" + "Setup";
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Cls, focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_ReferenceOffset_from.setIndex(base.setApp(Cls, focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));							
							// Registers the from control as the minimum editor of the
							// ReferenceOffset parameter.
							tempObj.RegisterCallBacksForMin(this.udGroupBox0_wca_ReferenceOffset_from);	
						}
					}
					else{
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(focusField[0],focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_ReferenceOffset_from.setIndex(base.setApp(focusField[0],focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));			
							tempObj.RegisterCallBacksForMin(this.udGroupBox0_wca_ReferenceOffset_from);	
						}
					}
				}
				// The from row's label gets the 10 point sub-row style.
				this.udGroupBox0_st_wca_ReferenceOffset_from.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else if(type[i]=="Max")
			{
				PictureBox pb = new PictureBox();
				pb.SetBounds(19,this.udGroupBox0_wca_ReferenceOffset_from.Top,15,15);
				this.udGroupBox0.Controls.Add(pb);
				pb.Image	=	s;
				if(focusField != null){
					if(_IsWizardChild){
						String Cls = focusField[0] + "_" + "Setup";
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Cls, focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_ReferenceOffset_from.setIndex(base.setApp(Cls, focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));							
							tempObj.RegisterCallBacksForMax(this.udGroupBox0_wca_ReferenceOffset_from);	
						}
					}
					else{
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(focusField[0],focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_ReferenceOffset_from.setIndex(base.setApp(focusField[0],focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));	
							tempObj.RegisterCallBacksForMax(this.udGroupBox0_wca_ReferenceOffset_from);	
						}
					}
				}
				this.udGroupBox0_st_wca_ReferenceOffset_from.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else
			{
				if(this.udGroupBox0_wca_ReferenceOffset_from.thisType == "DTMTallSle" || 
					this.udGroupBox0_wca_ReferenceOffset_from.thisType == "DTMSle_LongUnit" ||
					this.udGroupBox0_wca_ReferenceOffset_from.thisType == "DTMCombo" ||
					this.udGroupBox0_wca_ReferenceOffset_from.thisType == "DTMComboLong" ||
					this.udGroupBox0_wca_ReferenceOffset_from.thisType == "DTMSle" ||
					this.udGroupBox0_wca_ReferenceOffset_from.thisType == "DTMComboWithUnit" ||
					this.udGroupBox0_wca_ReferenceOffset_from.thisType == "DTMSle_Density" ||
					this.udGroupBox0_wca_ReferenceOffset_from.thisType == "DTMSle_LongUnit" ||
					this.udGroupBox0_wca_ReferenceOffset_from.thisType == "DTMSleApplicationMode" ||
					this.udGroupBox0_wca_ReferenceOffset_from.thisType == "DTMTallCombo" ||
					this.udGroupBox0_wca_ReferenceOffset_from.thisType == "DTMTallSle_LongUnit" ) 
					
				{    
					((WinBase)this.getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(this._ScreenTitle));

				}
				
				// This line runs only for an empty or unrecognized type entry. If it ran here, it
				// would replace the ReferenceOffset pair that the to control still needs.
				focusField = Constants.resolve(appField[i]);
				if(focusField[0] != "" && focusField[0] != null && focusField[0] != string.Empty && focusField[1] != "" && focusField[1] != null && focusField[1] != string.Empty){					
					if(_IsWizardChild){
						String Cls = focusField[0] + "_" + "Setup";
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Cls, focusField[1]));
						this.udGroupBox0_wca_ReferenceOffset_from.AppClassName  = Cls;
						this.udGroupBox0_wca_ReferenceOffset_from.AppFieldName  = focusField[1];
						if(tempObj != null){
							this.udGroupBox0_wca_ReferenceOffset_from.setIndex(base.setApp(Cls, focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));							
							tempObj.RegisterCallBacks(this.udGroupBox0_wca_ReferenceOffset_from);	
						}
					}
					else{
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(focusField[0],focusField[1]));
						this.udGroupBox0_wca_ReferenceOffset_from.AppClassName  = focusField[0];
						this.udGroupBox0_wca_ReferenceOffset_from.AppFieldName  = focusField[1];
						if(tempObj != null){
							this.udGroupBox0_wca_ReferenceOffset_from.setIndex(base.setApp(focusField[0],focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));						
							tempObj.RegisterCallBacks(this.udGroupBox0_wca_ReferenceOffset_from);	
						}
					}
					this.udGroupBox0_st_wca_ReferenceOffset_from.Font = new Font("Arial",13,FontStyle.Bold);
					this.udGroupBox0_st_wca_ReferenceOffset_from.Height = this.udGroupBox0_wca_ReferenceOffset_from.Height;
					this.udGroupBox0_st_wca_ReferenceOffset_from.Width = 164;					
				
					// If this branch ran for the from control, the lookahead would read type[2],
					// which is Max, so no resize would follow.
					if(i<type.Length-1 && type[i+1] == "Min")
					{
						if(this.udGroupBox0_wca_ReferenceOffset_from.thisType == "DTMTallSle" || this.udGroupBox0_wca_ReferenceOffset_from.thisType == "DTMSle_LongUnit"){
							this.udGroupBox0_wca_ReferenceOffset_from.Height = 39;
						}
						else{
							this.udGroupBox0_wca_ReferenceOffset_from.Height = 22;
						}
					}
				}
				else if(type[i] != "" && type[i] != string.Empty && type[i] != null){
					this.udGroupBox0_wca_ReferenceOffset_from.SetControlValue(null,type[i]);					
				}
			}
			// isCustomEdit[1] is false, so the from label keeps its text.
			if(isCustomEdit[i])
			{
				String t = this.udGroupBox0_st_wca_ReferenceOffset_from.Text;
				String t1 = t + "*";								
				this.udGroupBox0_st_wca_ReferenceOffset_from.Text		= t1;				
			}
			// The lookup for the from control uses the same pair as ReferenceOffset, so it shows
			// tips from that parameter.
			if(tempObj != null){
				this.udGroupBox0_wca_ReferenceOffset_from.SetLongToolTipText(tempObj.LongTip);
				this.udGroupBox0_wca_ReferenceOffset_from.SetShortTipText(tempObj.ShortTip);
			}
			this.udGroupBox0_wca_ReferenceOffset_from.setWindowParent(this.getWindowParent());
			// enable[1] is true, so the from control is not read-only.
			this.udGroupBox0_wca_ReferenceOffset_from.SetReadOnly(!enable[i]);
			// Moves to index 2, the ReferenceOffset to control.
			i++;

			
			// The to control of ReferenceOffset uses index 2 of every array.
			this.udGroupBox0_wca_ReferenceOffset_to.Left = 185;
			this.udGroupBox0_wca_ReferenceOffset_to.setWindowParent(this.getWindowParent());
			this.udGroupBox0_wca_ReferenceOffset_to.setPanelParent(this);
			this.udGroupBox0_st_wca_ReferenceOffset_to.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_ReferenceOffset_to.StringId);
			// Cleared so tips from the from control's parameter are not reapplied if this block
			// binds nothing.
			tempObj = null;
			// type[2] is Max, so with the current arrays the Max branch below is the one that
			// runs.
			if(type[i]=="DefaultValue")
			{
				PictureBox pb = new PictureBox();				
				pb.SetBounds(4,this.udGroupBox0_wca_ReferenceOffset_to.Top,15,15);
				this.udGroupBox0.Controls.Add(pb);
				pb.Image	=	b;
				if(focusField != null){
					if(_IsWizardChild){
						String Cls = focusField[0] + "_" + "Setup";
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Cls, focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_ReferenceOffset_to.setIndex(base.setApp(Cls,focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));
							tempObj.RegisterCallBacksForDefault(this.udGroupBox0_wca_ReferenceOffset_to);
						}
					}
					else{
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(focusField[0],focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_ReferenceOffset_to.setIndex(base.setApp(focusField[0],focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));				
							tempObj.RegisterCallBacksForDefault(this.udGroupBox0_wca_ReferenceOffset_to);
						}
					}
				}
				this.udGroupBox0_st_wca_ReferenceOffset_to.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else if(type[i]=="Range")
			{
				PictureBox pb = new PictureBox();
				pb.SetBounds(4,this.udGroupBox0_wca_ReferenceOffset_to.Top,15,15);
				this.udGroupBox0.Controls.Add(pb);
				pb.Image	=	e;
				if(focusField != null){
					if(_IsWizardChild){
						String Cls = focusField[0] + "_" + "Setup";
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Cls, focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_ReferenceOffset_to.setIndex(base.setApp(Cls, focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));							
							tempObj.RegisterCallBacksForRange(this.udGroupBox0_wca_ReferenceOffset_to);		
						}
					}
					else{
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(focusField[0],focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_ReferenceOffset_to.setIndex(base.setApp(focusField[0],focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));						
							tempObj.RegisterCallBacksForRange(this.udGroupBox0_wca_ReferenceOffset_to);	
						}
					}
				}
				this.udGroupBox0_st_wca_ReferenceOffset_to.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else if(type[i]=="Min")
			{
				PictureBox pb = new PictureBox();
				pb.SetBounds(19,this.udGroupBox0_wca_ReferenceOffset_to.Top,15,15);
				this.udGroupBox0.Controls.Add(pb);
				pb.Image	=	o;
				if(focusField != null){
					if(_IsWizardChild){
						String Cls = focusField[0] + "_" + "Setup";
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Cls, focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_ReferenceOffset_to.setIndex(base.setApp(Cls, focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));							
							tempObj.RegisterCallBacksForMin(this.udGroupBox0_wca_ReferenceOffset_to);	
						}
					}
					else{
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(focusField[0],focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_ReferenceOffset_to.setIndex(base.setApp(focusField[0],focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));			
							tempObj.RegisterCallBacksForMin(this.udGroupBox0_wca_ReferenceOffset_to);	
						}
					}
				}
				this.udGroupBox0_st_wca_ReferenceOffset_to.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else if(type[i]=="Max")
			{
				// This is the path taken for the to control. Icon s goes at x = 19, then max
				// callbacks are registered against the ReferenceOffset pair.
				PictureBox pb = new PictureBox();
				pb.SetBounds(19,this.udGroupBox0_wca_ReferenceOffset_to.Top,15,15);
				this.udGroupBox0.Controls.Add(pb);
				pb.Image	=	s;
				// focusField still holds the ReferenceOffset pair, because the from block took the
				// Min branch and never resolved a new one.
				if(focusField != null){
					if(_IsWizardChild){
						String Cls = focusField[0] + "_" + "Setup";
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Cls, focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_ReferenceOffset_to.setIndex(base.setApp(Cls, focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));							
							// Registers the to control as the maximum editor of the
							// ReferenceOffset parameter.
							tempObj.RegisterCallBacksForMax(this.udGroupBox0_wca_ReferenceOffset_to);	
						}
					}
					else{
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(focusField[0],focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_ReferenceOffset_to.setIndex(base.setApp(focusField[0],focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));	
							// Outside a wizard, this is the same registration under the unsuffixed
							// class name.
							tempObj.RegisterCallBacksForMax(this.udGroupBox0_wca_ReferenceOffset_to);	
						}
					}
				}
				this.udGroupBox0_st_wca_ReferenceOffset_to.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else
			{
				if(this.udGroupBox0_wca_ReferenceOffset_to.thisType == "DTMTallSle" || 
					this.udGroupBox0_wca_ReferenceOffset_to.thisType == "DTMSle_LongUnit" ||
					this.udGroupBox0_wca_ReferenceOffset_to.thisType == "DTMCombo" ||
					this.udGroupBox0_wca_ReferenceOffset_to.thisType == "DTMComboLong" ||
					this.udGroupBox0_wca_ReferenceOffset_to.thisType == "DTMSle" ||
					this.udGroupBox0_wca_ReferenceOffset_to.thisType == "DTMComboWithUnit" ||
					this.udGroupBox0_wca_ReferenceOffset_to.thisType == "DTMSle_Density" ||
					this.udGroupBox0_wca_ReferenceOffset_to.thisType == "DTMSle_LongUnit" ||
					this.udGroupBox0_wca_ReferenceOffset_to.thisType == "DTMSleApplicationMode" ||
					this.udGroupBox0_wca_ReferenceOffset_to.thisType == "DTMTallCombo" ||
					this.udGroupBox0_wca_ReferenceOffset_to.thisType == "DTMTallSle_LongUnit" ) 
					
				{    
					((WinBase)this.getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(this._ScreenTitle));

				}
				
				focusField = Constants.resolve(appField[i]);
				if(focusField[0] != "" && focusField[0] != null && focusField[0] != string.Empty && focusField[1] != "" && focusField[1] != null && focusField[1] != string.Empty){					
					if(_IsWizardChild){
						String Cls = focusField[0] + "_" + "Setup";
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Cls, focusField[1]));
						this.udGroupBox0_wca_ReferenceOffset_to.AppClassName  = Cls;
						this.udGroupBox0_wca_ReferenceOffset_to.AppFieldName  = focusField[1];
						if(tempObj != null){
							this.udGroupBox0_wca_ReferenceOffset_to.setIndex(base.setApp(Cls, focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));							
							tempObj.RegisterCallBacks(this.udGroupBox0_wca_ReferenceOffset_to);	
						}
					}
					else{
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(focusField[0],focusField[1]));
						this.udGroupBox0_wca_ReferenceOffset_to.AppClassName  = focusField[0];
						this.udGroupBox0_wca_ReferenceOffset_to.AppFieldName  = focusField[1];
						if(tempObj != null){
							this.udGroupBox0_wca_ReferenceOffset_to.setIndex(base.setApp(focusField[0],focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));						
							tempObj.RegisterCallBacks(this.udGroupBox0_wca_ReferenceOffset_to);	
						}
					}
					this.udGroupBox0_st_wca_ReferenceOffset_to.Font = new Font("Arial",13,FontStyle.Bold);
					this.udGroupBox0_st_wca_ReferenceOffset_to.Height = this.udGroupBox0_wca_ReferenceOffset_to.Height;
					this.udGroupBox0_st_wca_ReferenceOffset_to.Width = 164;					
				
					// If reached, the lookahead would read type[3], which is empty for the buffer,
					// so no resize would follow.
					if(i<type.Length-1 && type[i+1] == "Min")
					{
						if(this.udGroupBox0_wca_ReferenceOffset_to.thisType == "DTMTallSle" || this.udGroupBox0_wca_ReferenceOffset_to.thisType == "DTMSle_LongUnit"){
							this.udGroupBox0_wca_ReferenceOffset_to.Height = 39;
						}
						else{
							this.udGroupBox0_wca_ReferenceOffset_to.Height = 22;
						}
					}
				}
				else if(type[i] != "" && type[i] != string.Empty && type[i] != null){
					this.udGroupBox0_wca_ReferenceOffset_to.SetControlValue(null,type[i]);					
				}
			}
			if(isCustomEdit[i])
			{
				String t = this.udGroupBox0_st_wca_ReferenceOffset_to.Text;
				String t1 = t + "*";								
				this.udGroupBox0_st_wca_ReferenceOffset_to.Text		= t1;				
			}
			// Tips come from the ReferenceOffset parameter again, found with the same lookup as
			// the main field.
			if(tempObj != null){
				this.udGroupBox0_wca_ReferenceOffset_to.SetLongToolTipText(tempObj.LongTip);
				this.udGroupBox0_wca_ReferenceOffset_to.SetShortTipText(tempObj.ShortTip);
			}
			this.udGroupBox0_wca_ReferenceOffset_to.setWindowParent(this.getWindowParent());
			// enable[2] is true.
			this.udGroupBox0_wca_ReferenceOffset_to.SetReadOnly(!enable[i]);
			// Moves to index 3, the buffer control.
			i++;

			
			// The buffer is not moved to x = 185 and has no label text to localize or restyle,
			// unlike the other six controls.
			this.udGroupBox0_wca_ReferenceOffset_Buffer.setWindowParent(this.getWindowParent());
			this.udGroupBox0_wca_ReferenceOffset_Buffer.setPanelParent(this);
			
			// Cleared so the to control's tips do not carry over when the buffer binds nothing.
			tempObj = null;
			// type[3] is empty, so the buffer reaches the final else branch.
			if(type[i]=="DefaultValue")
			{
				PictureBox pb = new PictureBox();				
				// This branch places icon b like the other blocks, but sets no label font
				// afterwards, since the buffer has no label.
				pb.SetBounds(4,this.udGroupBox0_wca_ReferenceOffset_Buffer.Top,15,15);
				this.udGroupBox0.Controls.Add(pb);
				pb.Image	=	b;
				if(focusField != null){
					if(_IsWizardChild){
						String Cls = focusField[0] + "_" + "Setup";
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Cls, focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_ReferenceOffset_Buffer.setIndex(base.setApp(Cls,focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));
							tempObj.RegisterCallBacksForDefault(this.udGroupBox0_wca_ReferenceOffset_Buffer);
						}
					}
					else{
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(focusField[0],focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_ReferenceOffset_Buffer.setIndex(base.setApp(focusField[0],focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));				
							tempObj.RegisterCallBacksForDefault(this.udGroupBox0_wca_ReferenceOffset_Buffer);
						}
					}
				}
				
			}
			else if(type[i]=="Range")
			{
				PictureBox pb = new PictureBox();
				pb.SetBounds(4,this.udGroupBox0_wca_ReferenceOffset_Buffer.Top,15,15);
				this.udGroupBox0.Controls.Add(pb);
				pb.Image	=	e;
				if(focusField != null){
					if(_IsWizardChild){
						String Cls = focusField[0] + "_" + "Setup";
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Cls, focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_ReferenceOffset_Buffer.setIndex(base.setApp(Cls, focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));							
							tempObj.RegisterCallBacksForRange(this.udGroupBox0_wca_ReferenceOffset_Buffer);		
						}
					}
					else{
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(focusField[0],focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_ReferenceOffset_Buffer.setIndex(base.setApp(focusField[0],focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));						
							tempObj.RegisterCallBacksForRange(this.udGroupBox0_wca_ReferenceOffset_Buffer);	
						}
					}
				}
				
			}
			else if(type[i]=="Min")
			{
				PictureBox pb = new PictureBox();
				pb.SetBounds(19,this.udGroupBox0_wca_ReferenceOffset_Buffer.Top,15,15);
				this.udGroupBox0.Controls.Add(pb);
				pb.Image	=	o;
				if(focusField != null){
					if(_IsWizardChild){
						String Cls = focusField[0] + "_" + "Setup";
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Cls, focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_ReferenceOffset_Buffer.setIndex(base.setApp(Cls, focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));							
							tempObj.RegisterCallBacksForMin(this.udGroupBox0_wca_ReferenceOffset_Buffer);	
						}
					}
					else{
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(focusField[0],focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_ReferenceOffset_Buffer.setIndex(base.setApp(focusField[0],focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));			
							tempObj.RegisterCallBacksForMin(this.udGroupBox0_wca_ReferenceOffset_Buffer);	
						}
					}
				}
				
			}
			else if(type[i]=="Max")
			{
				PictureBox pb = new PictureBox();
				pb.SetBounds(19,this.udGroupBox0_wca_ReferenceOffset_Buffer.Top,15,15);
				this.udGroupBox0.Controls.Add(pb);
				pb.Image	=	s;
				if(focusField != null){
					if(_IsWizardChild){
						String Cls = focusField[0] + "_" + "Setup";
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Cls, focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_ReferenceOffset_Buffer.setIndex(base.setApp(Cls, focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));							
							tempObj.RegisterCallBacksForMax(this.udGroupBox0_wca_ReferenceOffset_Buffer);	
						}
					}
					else{
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(focusField[0],focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_ReferenceOffset_Buffer.setIndex(base.setApp(focusField[0],focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));	
							tempObj.RegisterCallBacksForMax(this.udGroupBox0_wca_ReferenceOffset_Buffer);	
						}
					}
				}
				
			}
			else
			{
				
				// The buffer skips the help keyword check and resolves appField[3]. The result
				// replaces focusField, so the ReferenceOffset pair is no longer held after this
				// point.
				focusField = Constants.resolve(appField[i]);
				// If either resolved part is empty or null, the buffer stays unbound, tempObj
				// stays null and no tooltips are set.
				if(focusField[0] != "" && focusField[0] != null && focusField[0] != string.Empty && focusField[1] != "" && focusField[1] != null && focusField[1] != string.Empty){					
					if(_IsWizardChild){
						String Cls = focusField[0] + "_" + "Setup";
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Cls, focusField[1]));
						// As with the main fields, the intended names are recorded even if the
						// lookup below returns null.
						this.udGroupBox0_wca_ReferenceOffset_Buffer.AppClassName  = Cls;
						this.udGroupBox0_wca_ReferenceOffset_Buffer.AppFieldName  = focusField[1];
						if(tempObj != null){
							this.udGroupBox0_wca_ReferenceOffset_Buffer.setIndex(base.setApp(Cls, focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));							
							// The buffer uses the general RegisterCallBacks, like a main field.
							tempObj.RegisterCallBacks(this.udGroupBox0_wca_ReferenceOffset_Buffer);	
						}
					}
					else{
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(focusField[0],focusField[1]));
						this.udGroupBox0_wca_ReferenceOffset_Buffer.AppClassName  = focusField[0];
						this.udGroupBox0_wca_ReferenceOffset_Buffer.AppFieldName  = focusField[1];
						if(tempObj != null){
							this.udGroupBox0_wca_ReferenceOffset_Buffer.setIndex(base.setApp(focusField[0],focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));						
							tempObj.RegisterCallBacks(this.udGroupBox0_wca_ReferenceOffset_Buffer);	
						}
					}
					
				}
				else if(type[i] != "" && type[i] != string.Empty && type[i] != null){
					// type[3] is empty, so nothing is pushed into the buffer here.
					this.udGroupBox0_wca_ReferenceOffset_Buffer.SetControlValue(null,type[i]);					
				}
			}
			// The buffer block has no asterisk step, so isCustomEdit[3] reaches only setApp.
			if(tempObj != null){
				this.udGroupBox0_wca_ReferenceOffset_Buffer.SetLongToolTipText(tempObj.LongTip);
				this.udGroupBox0_wca_ReferenceOffset_Buffer.SetShortTipText(tempObj.ShortTip);
			}
			this.udGroupBox0_wca_ReferenceOffset_Buffer.setWindowParent(this.getWindowParent());
			// enable[3] is true, so the buffer gets SetReadOnly(false).
			this.udGroupBox0_wca_ReferenceOffset_Buffer.SetReadOnly(!enable[i]);
			// Moves to index 4, the TBO main field.
			i++;

			
			// TBO repeats the ReferenceOffset layout with index 4: x = 185, localized label, then
			// the general path.
			this.udGroupBox0_wca_TBO.Left = 185;
			this.udGroupBox0_wca_TBO.setWindowParent(this.getWindowParent());
			this.udGroupBox0_wca_TBO.setPanelParent(this);
			this.udGroupBox0_st_wca_TBO.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_TBO.StringId);
			// Cleared so the buffer's parameter, if any, does not supply TBO's tips.
			tempObj = null;
			// type[4] is empty, so TBO reaches the final else branch.
			if(type[i]=="DefaultValue")
			{
				PictureBox pb = new PictureBox();				
				pb.SetBounds(4,this.udGroupBox0_wca_TBO.Top,15,15);
				this.udGroupBox0.Controls.Add(pb);
				pb.Image	=	b;
				if(focusField != null){
					if(_IsWizardChild){
						String Cls = focusField[0] + "_" + "Setup";
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Cls, focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_TBO.setIndex(base.setApp(Cls,focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));
							tempObj.RegisterCallBacksForDefault(this.udGroupBox0_wca_TBO);
						}
					}
					else{
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(focusField[0],focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_TBO.setIndex(base.setApp(focusField[0],focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));				
							tempObj.RegisterCallBacksForDefault(this.udGroupBox0_wca_TBO);
						}
					}
				}
				this.udGroupBox0_st_wca_TBO.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else if(type[i]=="Range")
			{
				PictureBox pb = new PictureBox();
				pb.SetBounds(4,this.udGroupBox0_wca_TBO.Top,15,15);
				this.udGroupBox0.Controls.Add(pb);
				pb.Image	=	e;
				if(focusField != null){
					if(_IsWizardChild){
						String Cls = focusField[0] + "_" + "Setup";
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Cls, focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_TBO.setIndex(base.setApp(Cls, focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));							
							tempObj.RegisterCallBacksForRange(this.udGroupBox0_wca_TBO);		
						}
					}
					else{
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(focusField[0],focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_TBO.setIndex(base.setApp(focusField[0],focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));						
							tempObj.RegisterCallBacksForRange(this.udGroupBox0_wca_TBO);	
						}
					}
				}
				this.udGroupBox0_st_wca_TBO.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else if(type[i]=="Min")
			{
				PictureBox pb = new PictureBox();
				pb.SetBounds(19,this.udGroupBox0_wca_TBO.Top,15,15);
				this.udGroupBox0.Controls.Add(pb);
				pb.Image	=	o;
				if(focusField != null){
					if(_IsWizardChild){
						String Cls = focusField[0] + "_" + "Setup";
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Cls, focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_TBO.setIndex(base.setApp(Cls, focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));							
							tempObj.RegisterCallBacksForMin(this.udGroupBox0_wca_TBO);	
						}
					}
					else{
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(focusField[0],focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_TBO.setIndex(base.setApp(focusField[0],focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));			
							tempObj.RegisterCallBacksForMin(this.udGroupBox0_wca_TBO);	
						}
					}
				}
				this.udGroupBox0_st_wca_TBO.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else if(type[i]=="Max")
			{
				PictureBox pb = new PictureBox();
				pb.SetBounds(19,this.udGroupBox0_wca_TBO.Top,15,15);
				this.udGroupBox0.Controls.Add(pb);
				pb.Image	=	s;
				if(focusField != null){
					if(_IsWizardChild){
						String Cls = focusField[0] + "_" + "Setup";
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Cls, focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_TBO.setIndex(base.setApp(Cls, focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));							
							tempObj.RegisterCallBacksForMax(this.udGroupBox0_wca_TBO);	
						}
					}
					else{
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(focusField[0],focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_TBO.setIndex(base.setApp(focusField[0],focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));	
							tempObj.RegisterCallBacksForMax(this.udGroupBox0_wca_TBO);	
						}
					}
				}
				this.udGroupBox0_st_wca_TBO.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else
			{
				// The same help keyword check as ReferenceOffset, applied to TBO's control type.
				if(this.udGroupBox0_wca_TBO.thisType == "DTMTallSle" || 
					this.udGroupBox0_wca_TBO.thisType == "DTMSle_LongUnit" ||
					this.udGroupBox0_wca_TBO.thisType == "DTMCombo" ||
					this.udGroupBox0_wca_TBO.thisType == "DTMComboLong" ||
					this.udGroupBox0_wca_TBO.thisType == "DTMSle" ||
					this.udGroupBox0_wca_TBO.thisType == "DTMComboWithUnit" ||
					this.udGroupBox0_wca_TBO.thisType == "DTMSle_Density" ||
					this.udGroupBox0_wca_TBO.thisType == "DTMSle_LongUnit" ||
					this.udGroupBox0_wca_TBO.thisType == "DTMSleApplicationMode" ||
					this.udGroupBox0_wca_TBO.thisType == "DTMTallCombo" ||
					this.udGroupBox0_wca_TBO.thisType == "DTMTallSle_LongUnit" ) 
					
				{    
					((WinBase)this.getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(this._ScreenTitle));

				}
				
				// Resolves TBO's appField entry into a new focusField. The TBO from and to
				// controls at indexes 5 and 6 reuse this pair.
				focusField = Constants.resolve(appField[i]);
				// If TBO's pair has an empty part, TBO is left unbound. The from and to blocks
				// still see a non-null focusField and look up with these parts.
				if(focusField[0] != "" && focusField[0] != null && focusField[0] != string.Empty && focusField[1] != "" && focusField[1] != null && focusField[1] != string.Empty){					
					if(_IsWizardChild){
						String Cls = focusField[0] + "_" + "Setup";
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Cls, focusField[1]));
						// Records the wizard-suffixed class name and field name on the TBO control
						// before the lookup result is checked.
						this.udGroupBox0_wca_TBO.AppClassName  = Cls;
						this.udGroupBox0_wca_TBO.AppFieldName  = focusField[1];
						if(tempObj != null){
							this.udGroupBox0_wca_TBO.setIndex(base.setApp(Cls, focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));							
							// TBO is registered through the general RegisterCallBacks, as
							// ReferenceOffset is.
							tempObj.RegisterCallBacks(this.udGroupBox0_wca_TBO);	
						}
					}
					else{
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(focusField[0],focusField[1]));
						this.udGroupBox0_wca_TBO.AppClassName  = focusField[0];
						this.udGroupBox0_wca_TBO.AppFieldName  = focusField[1];
						if(tempObj != null){
							this.udGroupBox0_wca_TBO.setIndex(base.setApp(focusField[0],focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));						
							tempObj.RegisterCallBacks(this.udGroupBox0_wca_TBO);	
						}
					}
					// TBO's label gets the main-field style of 13 point bold at 164 pixels wide.
					this.udGroupBox0_st_wca_TBO.Font = new Font("Arial",13,FontStyle.Bold);
					// The label copies TBO's height before the resize below.
					this.udGroupBox0_st_wca_TBO.Height = this.udGroupBox0_wca_TBO.Height;
					this.udGroupBox0_st_wca_TBO.Width = 164;					
				
					// type[5] is Min, so TBO is resized: 39 pixels for DTMTallSle or
					// DTMSle_LongUnit, 22 otherwise.
					if(i<type.Length-1 && type[i+1] == "Min")
					{
						if(this.udGroupBox0_wca_TBO.thisType == "DTMTallSle" || this.udGroupBox0_wca_TBO.thisType == "DTMSle_LongUnit"){
							this.udGroupBox0_wca_TBO.Height = 39;
						}
						else{
							this.udGroupBox0_wca_TBO.Height = 22;
						}
					}
				}
				else if(type[i] != "" && type[i] != string.Empty && type[i] != null){
					this.udGroupBox0_wca_TBO.SetControlValue(null,type[i]);					
				}
			}
			// isCustomEdit[4] is false, so TBO's label is not marked.
			if(isCustomEdit[i])
			{
				String t = this.udGroupBox0_st_wca_TBO.Text;
				String t1 = t + "*";								
				this.udGroupBox0_st_wca_TBO.Text		= t1;				
			}
			// TBO's tips come from its own parameter, found through the TBO pair.
			if(tempObj != null){
				this.udGroupBox0_wca_TBO.SetLongToolTipText(tempObj.LongTip);
				this.udGroupBox0_wca_TBO.SetShortTipText(tempObj.ShortTip);
			}
			this.udGroupBox0_wca_TBO.setWindowParent(this.getWindowParent());
			// enable[4] is true.
			this.udGroupBox0_wca_TBO.SetReadOnly(!enable[i]);
			// Moves to index 5, the TBO from control.
			i++;

			
			// The TBO from control uses index 5 of every array.
			this.udGroupBox0_wca_TBO_from.Left = 185;
			this.udGroupBox0_wca_TBO_from.setWindowParent(this.getWindowParent());
			this.udGroupBox0_wca_TBO_from.setPanelParent(this);
			this.udGroupBox0_st_wca_TBO_from.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_TBO_from.StringId);
			// Cleared so TBO's tips are not reused if this lookup fails.
			tempObj = null;
			// type[5] is Min, so the Min branch below is the one that runs.
			if(type[i]=="DefaultValue")
			{
				PictureBox pb = new PictureBox();				
				pb.SetBounds(4,this.udGroupBox0_wca_TBO_from.Top,15,15);
				this.udGroupBox0.Controls.Add(pb);
				pb.Image	=	b;
				if(focusField != null){
					if(_IsWizardChild){
						String Cls = focusField[0] + "_" + "Setup";
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Cls, focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_TBO_from.setIndex(base.setApp(Cls,focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));
							tempObj.RegisterCallBacksForDefault(this.udGroupBox0_wca_TBO_from);
						}
					}
					else{
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(focusField[0],focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_TBO_from.setIndex(base.setApp(focusField[0],focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));				
							tempObj.RegisterCallBacksForDefault(this.udGroupBox0_wca_TBO_from);
						}
					}
				}
				this.udGroupBox0_st_wca_TBO_from.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else if(type[i]=="Range")
			{
				PictureBox pb = new PictureBox();
				pb.SetBounds(4,this.udGroupBox0_wca_TBO_from.Top,15,15);
				this.udGroupBox0.Controls.Add(pb);
				pb.Image	=	e;
				if(focusField != null){
					if(_IsWizardChild){
						String Cls = focusField[0] + "_" + "Setup";
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Cls, focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_TBO_from.setIndex(base.setApp(Cls, focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));							
							tempObj.RegisterCallBacksForRange(this.udGroupBox0_wca_TBO_from);		
						}
					}
					else{
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(focusField[0],focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_TBO_from.setIndex(base.setApp(focusField[0],focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));						
							tempObj.RegisterCallBacksForRange(this.udGroupBox0_wca_TBO_from);	
						}
					}
				}
				this.udGroupBox0_st_wca_TBO_from.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else if(type[i]=="Min")
			{
				// This is the path taken for the TBO from control. Icon o goes at x = 19, then a
				// lookup uses the pair resolved for TBO at index 4.
				PictureBox pb = new PictureBox();
				pb.SetBounds(19,this.udGroupBox0_wca_TBO_from.Top,15,15);
				this.udGroupBox0.Controls.Add(pb);
				pb.Image	=	o;
				if(focusField != null){
					if(_IsWizardChild){
						String Cls = focusField[0] + "_" + "Setup";
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Cls, focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_TBO_from.setIndex(base.setApp(Cls, focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));							
							// Registers the TBO from control as the minimum editor of the TBO
							// parameter.
							tempObj.RegisterCallBacksForMin(this.udGroupBox0_wca_TBO_from);	
						}
					}
					else{
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(focusField[0],focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_TBO_from.setIndex(base.setApp(focusField[0],focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));			
							// Outside a wizard, this is the same min registration under the
							// unsuffixed class name.
							tempObj.RegisterCallBacksForMin(this.udGroupBox0_wca_TBO_from);	
						}
					}
				}
				// The TBO from label gets the 10 point sub-row style.
				this.udGroupBox0_st_wca_TBO_from.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else if(type[i]=="Max")
			{
				PictureBox pb = new PictureBox();
				pb.SetBounds(19,this.udGroupBox0_wca_TBO_from.Top,15,15);
				this.udGroupBox0.Controls.Add(pb);
				pb.Image	=	s;
				if(focusField != null){
					if(_IsWizardChild){
						String Cls = focusField[0] + "_" + "Setup";
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Cls, focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_TBO_from.setIndex(base.setApp(Cls, focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));							
							tempObj.RegisterCallBacksForMax(this.udGroupBox0_wca_TBO_from);	
						}
					}
					else{
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(focusField[0],focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_TBO_from.setIndex(base.setApp(focusField[0],focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));	
							tempObj.RegisterCallBacksForMax(this.udGroupBox0_wca_TBO_from);	
						}
					}
				}
				this.udGroupBox0_st_wca_TBO_from.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else
			{
				if(this.udGroupBox0_wca_TBO_from.thisType == "DTMTallSle" || 
					this.udGroupBox0_wca_TBO_from.thisType == "DTMSle_LongUnit" ||
					this.udGroupBox0_wca_TBO_from.thisType == "DTMCombo" ||
					this.udGroupBox0_wca_TBO_from.thisType == "DTMComboLong" ||
					this.udGroupBox0_wca_TBO_from.thisType == "DTMSle" ||
					this.udGroupBox0_wca_TBO_from.thisType == "DTMComboWithUnit" ||
					this.udGroupBox0_wca_TBO_from.thisType == "DTMSle_Density" ||
					this.udGroupBox0_wca_TBO_from.thisType == "DTMSle_LongUnit" ||
					this.udGroupBox0_wca_TBO_from.thisType == "DTMSleApplicationMode" ||
					this.udGroupBox0_wca_TBO_from.thisType == "DTMTallCombo" ||
					this.udGroupBox0_wca_TBO_from.thisType == "DTMTallSle_LongUnit" ) 
					
				{    
					((WinBase)this.getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(this._ScreenTitle));

				}
				
				focusField = Constants.resolve(appField[i]);
				if(focusField[0] != "" && focusField[0] != null && focusField[0] != string.Empty && focusField[1] != "" && focusField[1] != null && focusField[1] != string.Empty){					
					if(_IsWizardChild){
						String Cls = focusField[0] + "_" + "Setup";
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Cls, focusField[1]));
						this.udGroupBox0_wca_TBO_from.AppClassName  = Cls;
						this.udGroupBox0_wca_TBO_from.AppFieldName  = focusField[1];
						if(tempObj != null){
							this.udGroupBox0_wca_TBO_from.setIndex(base.setApp(Cls, focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));							
							tempObj.RegisterCallBacks(this.udGroupBox0_wca_TBO_from);	
						}
					}
					else{
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(focusField[0],focusField[1]));
						this.udGroupBox0_wca_TBO_from.AppClassName  = focusField[0];
						this.udGroupBox0_wca_TBO_from.AppFieldName  = focusField[1];
						if(tempObj != null){
							this.udGroupBox0_wca_TBO_from.setIndex(base.setApp(focusField[0],focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));						
							tempObj.RegisterCallBacks(this.udGroupBox0_wca_TBO_from);	
						}
					}
					this.udGroupBox0_st_wca_TBO_from.Font = new Font("Arial",13,FontStyle.Bold);
					this.udGroupBox0_st_wca_TBO_from.Height = this.udGroupBox0_wca_TBO_from.Height;
					this.udGroupBox0_st_wca_TBO_from.Width = 164;					
				
					// If reached, the lookahead would read type[6], which is Max, so no resize
					// would follow.
					if(i<type.Length-1 && type[i+1] == "Min")
					{
						if(this.udGroupBox0_wca_TBO_from.thisType == "DTMTallSle" || this.udGroupBox0_wca_TBO_from.thisType == "DTMSle_LongUnit"){
							this.udGroupBox0_wca_TBO_from.Height = 39;
						}
						else{
							this.udGroupBox0_wca_TBO_from.Height = 22;
						}
					}
				}
				else if(type[i] != "" && type[i] != string.Empty && type[i] != null){
					this.udGroupBox0_wca_TBO_from.SetControlValue(null,type[i]);					
				}
			}
			if(isCustomEdit[i])
			{
				String t = this.udGroupBox0_st_wca_TBO_from.Text;
				String t1 = t + "*";								
				this.udGroupBox0_st_wca_TBO_from.Text		= t1;				
			}
			if(tempObj != null){
				// The lookup uses the TBO pair, so these are the TBO parameter's tips.
				this.udGroupBox0_wca_TBO_from.SetLongToolTipText(tempObj.LongTip);
				this.udGroupBox0_wca_TBO_from.SetShortTipText(tempObj.ShortTip);
			}
			this.udGroupBox0_wca_TBO_from.setWindowParent(this.getWindowParent());
			// enable[5] is true.
			this.udGroupBox0_wca_TBO_from.SetReadOnly(!enable[i]);
			// Moves to index 6, the last control.
			i++;

			
			// The TBO to control uses index 6, the last entry of every array.
			this.udGroupBox0_wca_TBO_to.Left = 185;
			this.udGroupBox0_wca_TBO_to.setWindowParent(this.getWindowParent());
			this.udGroupBox0_wca_TBO_to.setPanelParent(this);
			this.udGroupBox0_st_wca_TBO_to.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_TBO_to.StringId);
			// Cleared so the TBO from control's tips are not reapplied here.
			tempObj = null;
			// type[6] is Max, so the Max branch below is the one that runs.
			if(type[i]=="DefaultValue")
			{
				PictureBox pb = new PictureBox();				
				pb.SetBounds(4,this.udGroupBox0_wca_TBO_to.Top,15,15);
				this.udGroupBox0.Controls.Add(pb);
				pb.Image	=	b;
				if(focusField != null){
					if(_IsWizardChild){
						String Cls = focusField[0] + "_" + "Setup";
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Cls, focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_TBO_to.setIndex(base.setApp(Cls,focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));
							tempObj.RegisterCallBacksForDefault(this.udGroupBox0_wca_TBO_to);
						}
					}
					else{
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(focusField[0],focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_TBO_to.setIndex(base.setApp(focusField[0],focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));				
							tempObj.RegisterCallBacksForDefault(this.udGroupBox0_wca_TBO_to);
						}
					}
				}
				this.udGroupBox0_st_wca_TBO_to.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else if(type[i]=="Range")
			{
				PictureBox pb = new PictureBox();
				pb.SetBounds(4,this.udGroupBox0_wca_TBO_to.Top,15,15);
				this.udGroupBox0.Controls.Add(pb);
				pb.Image	=	e;
				if(focusField != null){
					if(_IsWizardChild){
						String Cls = focusField[0] + "_" + "Setup";
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Cls, focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_TBO_to.setIndex(base.setApp(Cls, focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));							
							tempObj.RegisterCallBacksForRange(this.udGroupBox0_wca_TBO_to);		
						}
					}
					else{
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(focusField[0],focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_TBO_to.setIndex(base.setApp(focusField[0],focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));						
							tempObj.RegisterCallBacksForRange(this.udGroupBox0_wca_TBO_to);	
						}
					}
				}
				this.udGroupBox0_st_wca_TBO_to.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else if(type[i]=="Min")
			{
				PictureBox pb = new PictureBox();
				pb.SetBounds(19,this.udGroupBox0_wca_TBO_to.Top,15,15);
				this.udGroupBox0.Controls.Add(pb);
				pb.Image	=	o;
				if(focusField != null){
					if(_IsWizardChild){
						String Cls = focusField[0] + "_" + "Setup";
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Cls, focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_TBO_to.setIndex(base.setApp(Cls, focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));							
							tempObj.RegisterCallBacksForMin(this.udGroupBox0_wca_TBO_to);	
						}
					}
					else{
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(focusField[0],focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_TBO_to.setIndex(base.setApp(focusField[0],focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));			
							tempObj.RegisterCallBacksForMin(this.udGroupBox0_wca_TBO_to);	
						}
					}
				}
				this.udGroupBox0_st_wca_TBO_to.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else if(type[i]=="Max")
			{
				// This is the path taken for the TBO to control. Icon s goes at x = 19, then max
				// callbacks are registered against the TBO pair still held in focusField.
				PictureBox pb = new PictureBox();
				pb.SetBounds(19,this.udGroupBox0_wca_TBO_to.Top,15,15);
				this.udGroupBox0.Controls.Add(pb);
				pb.Image	=	s;
				if(focusField != null){
					if(_IsWizardChild){
						String Cls = focusField[0] + "_" + "Setup";
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Cls, focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_TBO_to.setIndex(base.setApp(Cls, focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));							
							// Registers the TBO to control as the maximum editor of the TBO
							// parameter.
							tempObj.RegisterCallBacksForMax(this.udGroupBox0_wca_TBO_to);	
						}
					}
					else{
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(focusField[0],focusField[1]));
						if(tempObj != null){
							this.udGroupBox0_wca_TBO_to.setIndex(base.setApp(focusField[0],focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));	
							// Outside a wizard, this is the same max registration under the
							// unsuffixed class name.
							tempObj.RegisterCallBacksForMax(this.udGroupBox0_wca_TBO_to);	
						}
					}
				}
				// The TBO to label gets the 10 point sub-row style.
				this.udGroupBox0_st_wca_TBO_to.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else
			{
				if(this.udGroupBox0_wca_TBO_to.thisType == "DTMTallSle" || 
					this.udGroupBox0_wca_TBO_to.thisType == "DTMSle_LongUnit" ||
					this.udGroupBox0_wca_TBO_to.thisType == "DTMCombo" ||
					this.udGroupBox0_wca_TBO_to.thisType == "DTMComboLong" ||
					this.udGroupBox0_wca_TBO_to.thisType == "DTMSle" ||
					this.udGroupBox0_wca_TBO_to.thisType == "DTMComboWithUnit" ||
					this.udGroupBox0_wca_TBO_to.thisType == "DTMSle_Density" ||
					this.udGroupBox0_wca_TBO_to.thisType == "DTMSle_LongUnit" ||
					this.udGroupBox0_wca_TBO_to.thisType == "DTMSleApplicationMode" ||
					this.udGroupBox0_wca_TBO_to.thisType == "DTMTallCombo" ||
					this.udGroupBox0_wca_TBO_to.thisType == "DTMTallSle_LongUnit" ) 
					
				{    
					((WinBase)this.getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(this._ScreenTitle));

				}
				
				focusField = Constants.resolve(appField[i]);
				if(focusField[0] != "" && focusField[0] != null && focusField[0] != string.Empty && focusField[1] != "" && focusField[1] != null && focusField[1] != string.Empty){					
					if(_IsWizardChild){
						String Cls = focusField[0] + "_" + "Setup";
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Cls, focusField[1]));
						this.udGroupBox0_wca_TBO_to.AppClassName  = Cls;
						this.udGroupBox0_wca_TBO_to.AppFieldName  = focusField[1];
						if(tempObj != null){
							this.udGroupBox0_wca_TBO_to.setIndex(base.setApp(Cls, focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));							
							tempObj.RegisterCallBacks(this.udGroupBox0_wca_TBO_to);	
						}
					}
					else{
						tempObj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(focusField[0],focusField[1]));
						this.udGroupBox0_wca_TBO_to.AppClassName  = focusField[0];
						this.udGroupBox0_wca_TBO_to.AppFieldName  = focusField[1];
						if(tempObj != null){
							this.udGroupBox0_wca_TBO_to.setIndex(base.setApp(focusField[0],focusField[1], isCustomEdit[i], visible[i], enable[i],enable[i],modeList[i],((gu_window)this.getWindowParent()).nCurrMode, tempObj));						
							tempObj.RegisterCallBacks(this.udGroupBox0_wca_TBO_to);	
						}
					}
					this.udGroupBox0_st_wca_TBO_to.Font = new Font("Arial",13,FontStyle.Bold);
					this.udGroupBox0_st_wca_TBO_to.Height = this.udGroupBox0_wca_TBO_to.Height;
					this.udGroupBox0_st_wca_TBO_to.Width = 164;					
				
					// At i = 6 the test i < 6 is false, so type[7], which lies past the end of the
					// seven-entry array, is never read.
					if(i<type.Length-1 && type[i+1] == "Min")
					{
						if(this.udGroupBox0_wca_TBO_to.thisType == "DTMTallSle" || this.udGroupBox0_wca_TBO_to.thisType == "DTMSle_LongUnit"){
							this.udGroupBox0_wca_TBO_to.Height = 39;
						}
						else{
							this.udGroupBox0_wca_TBO_to.Height = 22;
						}
					}
				}
				else if(type[i] != "" && type[i] != string.Empty && type[i] != null){
					this.udGroupBox0_wca_TBO_to.SetControlValue(null,type[i]);					
				}
			}
			// isCustomEdit[6] is false, so the label is not marked.
			if(isCustomEdit[i])
			{
				String t = this.udGroupBox0_st_wca_TBO_to.Text;
				String t1 = t + "*";								
				this.udGroupBox0_st_wca_TBO_to.Text		= t1;				
			}
			// Tips come from the TBO parameter, found with the same lookup as TBO itself.
			if(tempObj != null){
				this.udGroupBox0_wca_TBO_to.SetLongToolTipText(tempObj.LongTip);
				this.udGroupBox0_wca_TBO_to.SetShortTipText(tempObj.ShortTip);
			}
			this.udGroupBox0_wca_TBO_to.setWindowParent(this.getWindowParent());
			// enable[6] is true, so the last control also gets SetReadOnly(false).
			this.udGroupBox0_wca_TBO_to.SetReadOnly(!enable[i]);
			// i ends at 7, one past the last index, and is not read afterwards.
			i++;
		}
	}
}
