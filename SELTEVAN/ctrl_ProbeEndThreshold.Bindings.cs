/*
 * Binds the seven value controls of a probe-end threshold and gain panel to configuration
 * parameters held by the parent window, and styles their labels, icons and tooltips.
 * setComponentProp walks seven parallel per-control tables with one counter and handles the
 * controls in table order: a main value, its from bound, its to bound, a buffer value, then a
 * second main value with its own from and to bounds. A main entry resolves its own class and field
 * reference and keeps the result in a local that the blocks after it share. The from and to
 * entries that follow reuse that result and register Min or Max callbacks on the same parameter.
 * Every binding step casts and reads the parent window, so that window must be set before the
 * method runs.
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
	/// Summary description for ctrl_ProbeEndThreshold : UserControl
	/// </summary>	
	public partial class ctrl_ProbeEndThreshold : com.obdavio.dtmgen.csguilib.UdBase
	{
		/// <summary>
		/// Configures all seven controls in one pass. Each block reads its settings from the tables
		/// at index counter and then increments counter, so block N uses table entry N. The blocks
		/// must therefore stay in the same order as the table entries, and every table needs at
		/// least seven entries. A control whose parameter lookup returns null, or whose reference
		/// does not resolve to a class and a field, gets no setIndex call, no callbacks and no
		/// tooltips.
		/// </summary>
		public void setComponentProp() 
		{
			// All four icon bitmaps are loaded from the path folder before any block decides which
			// icon it needs, so a missing file makes the Bitmap constructor throw before any
			// control is configured. Each Bitmap instance is shared by every picture box that
			// shows it. For example, MIN_b is used by the icons of both from controls.
			Bitmap DEF_b  = new Bitmap(path + "default_value.bmp");
			Bitmap RNG_b  = new Bitmap(path + "range.bmp");
			// The from and to icons are placed at x 19 further down, while the default and range
			// icons use x 4.
			Bitmap MIN_b  = new Bitmap(path + "from_13px.bmp");
			Bitmap MAX_b  = new Bitmap(path + "to_13px.bmp");

			
			// Holds the field reference for each control, indexed by counter. Entries 0 and 4 hold
			// class::field references. The other entries hold a bare "::". The Min and Max
			// branches never read this table. Entry 3, the buffer, is passed to Constants.resolve
			// like any entry that reaches the else branch.
			String[] m_AppFields = {"ConfigData::ProbeEndThreshold","::","::","::","ConfigData::ProbeEndGain1","::","::"};

			// The display type picks the branch each block takes. An empty type falls through to
			// the else branch, which resolves the field reference. "Min" and "Max" take the icon
			// branches that reuse an earlier resolution. Traced through the table: entry 0 ""
			// binds ProbeEndThreshold, entry 1 "Min" binds its from control and entry 2 "Max" its
			// to control. Entry 3 "" handles the buffer, and entries 4 to 6 repeat the main, from,
			// to pattern for ProbeEndGain1.
			String[] m_DisplayType = {"","Min","Max","","","Min","Max"};

			// The compulsory flag is passed to setApp. When it is true, it also makes the block
			// append "*" to the row's label. All seven entries are false, so no label gets a star.
			bool[] m_Compulsory = {false,false,false,false,false,false,false };
			// The server-checking flag is passed to setApp without change. All seven entries are
			// true.
			bool[] m_ServerChecking  = {true,true,true,true,true,true,true };
			// Editability is used twice. It is passed twice to setApp, and its negation goes to
			// SetReadOnly at the end of each block. With every entry true, each control ends with
			// SetReadOnly(false).
			bool[] m_Editability = {true,true,true,true,true,true,true };
			// Each entry is a list of key::value pairs, each pair ending in a semicolon. All seven
			// strings are identical and set the same five keys to 1, so every control gets the
			// same flags through setApp.
			String[] m_ModeFlags = { "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;" ,
			"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;" , "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;","MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;","MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;","MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"};
		
			// This is the single index into all the tables above. It is read throughout a block
			// and incremented only as the block's last step.
			int counter = 0;
			// Holds the most recent Constants.resolve result and carries it across blocks. Only
			// the else branch assigns it. It starts null, so a Min or Max row placed before any
			// resolve skips binding through its values null check. Here, entry 0 resolves before
			// entry 1, the first Min row, reads it.
			String[] values = null;
			// Main and bound value controls are set to x 185. The Buffer control is never
			// repositioned in this method.
			udGroupBox0_wca_ProbeEndThreshold.Left = 185;
			// The parent window is given to the control before any binding. It is given again at
			// the end of the block, after whichever branch ran.
			udGroupBox0_wca_ProbeEndThreshold.setWindowParent(this.getWindowParent());
			// The cast requires this user control to be a gu_JPanel at run time. Otherwise it
			// throws InvalidCastException.
			udGroupBox0_wca_ProbeEndThreshold.setPanelParent((gu_JPanel)this);

			// The label text comes from the global string table, keyed by the label's own
			// StringId. The compulsory step later appends to this text, so this assignment must
			// come first.
			udGroupBox0_st_wca_ProbeEndThreshold.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_ProbeEndThreshold.StringId);

			// Holds the parameter found for the current control. Each later block resets it to
			// null before its branches, so the tooltip step at a block's end only sees a parameter
			// found in that same block.
			BaseConfigParam bcp = null;

			// Entry 0 is "", so none of the four icon branches match here. Control goes to the
			// final else branch, which resolves "ConfigData::ProbeEndThreshold".
			if(m_DisplayType[counter] == "DefaultValue")
			{
				// created picture box to display icon image
				PictureBox pb  = new PictureBox();
				// A 15 by 15 icon is placed at x 4, level with the control's Top at the time of
				// the call.
				pb.SetBounds(4,udGroupBox0_wca_ProbeEndThreshold.Top, 15,15);
				// The picture box is added to udGroupBox0, so its bounds are in the group box's
				// coordinates, like the control's Top used above.
				udGroupBox0.Controls.Add(pb);
				pb.Image    = DEF_b;
				
				//end
				if(values !=null )
				{
					// In every icon branch, values holds an earlier entry's resolution, not this
					// entry's. The row is therefore tied to the class and field of the main row
					// resolved before it.
					if(_IsWizardChild)
					{
						// Inside a wizard, the lookup uses the resolved class name with "_Setup"
						// appended. For a class name X, the lookup uses X_Setup with the same
						// field name.
						String AppClassName_Setup=values[0]+"_Setup";
						// The result is cast to BaseConfigParam. A null result skips both setIndex
						// and callback registration for this control.
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName_Setup, values[1]);
						if(bcp != null)
						{
							// setApp gets the class name, the field name and this entry's
							// compulsory, server-check and editability flags, with editability
							// passed twice. It also gets the entry's mode flags and the window's
							// nCurrMode, which requires the parent to be a gu_window. Its return
							// value becomes the control's index.
							udGroupBox0_wca_ProbeEndThreshold.setIndex(setApp(AppClassName_Setup,values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							// The default-value variant of callback registration. The Range, Min
							// and Max branches call their own variants, and the else branch calls
							// the plain RegisterCallBacks.
							bcp.RegisterCallBacksForDefault(udGroupBox0_wca_ProbeEndThreshold);
						}
					}
					else
					{
						// Outside a wizard, the resolved class name is used without the suffix.
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(values[0], values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndThreshold.setIndex(setApp(values[0],values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForDefault(udGroupBox0_wca_ProbeEndThreshold);
						}
					}
				}
				// Icon rows get a 10-point regular Arial label. Bound main rows get 13-point bold.
				udGroupBox0_st_wca_ProbeEndThreshold.Font = new Font("Arial",10,FontStyle.Regular);
            }
            else if(m_DisplayType[counter] == "Range")
			{
				// created picture box to display icon image
				PictureBox pb  = new PictureBox();
				// The range icon uses the same x 4 column as the default icon.
				pb.SetBounds(4,udGroupBox0_wca_ProbeEndThreshold.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image    = RNG_b;
				//end

				if(values !=null )
				{
					if(_IsWizardChild)
					{
						String AppClassName_Setup=values[0]+"_Setup";
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName_Setup, values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndThreshold.setIndex(setApp(AppClassName_Setup,values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							// Range-variant registration, called only after the lookup has
							// returned a parameter.
							bcp.RegisterCallBacksForRange(udGroupBox0_wca_ProbeEndThreshold);
						}				
					}
					else
					{
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(values[0], values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndThreshold.setIndex(setApp(values[0],values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForRange(udGroupBox0_wca_ProbeEndThreshold);
						}
					}
				}
				udGroupBox0_st_wca_ProbeEndThreshold.Font = new Font("Arial",10,FontStyle.Regular);
            }
            else if(m_DisplayType[counter] == "Min")
			{
				// created picture box to display icon image
				PictureBox pb  = new PictureBox();
				// The from and to icons are placed at x 19, further right than the default and
				// range icons.
				pb.SetBounds( 19,udGroupBox0_wca_ProbeEndThreshold.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				// MIN_b marks a from row.
				pb.Image   = MIN_b;
				//end

				if(values !=null )
				{
					// The wizard choice is made again here from the unsuffixed class name in
					// values, so the "_Setup" suffix is added once per lookup and never stacks.
					if(_IsWizardChild)
					{
						String AppClassName_Setup=values[0]+"_Setup";
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName_Setup, values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndThreshold.setIndex(setApp(AppClassName_Setup,values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							// Min-variant registration on the parameter found for the preceding
							// main row's class and field.
							bcp.RegisterCallBacksForMin(udGroupBox0_wca_ProbeEndThreshold);
						}
					}
					else
					{
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(values[0], values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndThreshold.setIndex(setApp(values[0],values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForMin(udGroupBox0_wca_ProbeEndThreshold);
						}
					}
				}
				udGroupBox0_st_wca_ProbeEndThreshold.Font = new Font("Arial",10,FontStyle.Regular);
            }
            else if(m_DisplayType[counter] == "Max")
			{
				// created picture box to display icon image
				PictureBox pb  = new PictureBox();
				// Same x 19 column as the from icon.
				pb.SetBounds( 19,udGroupBox0_wca_ProbeEndThreshold.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				// MAX_b marks a to row.
				pb.Image   = MAX_b;
				//end
				
				if(values !=null )
				{
					if(_IsWizardChild)
					{	
						String AppClassName_Setup=values[0]+"_Setup";
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName_Setup, values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndThreshold.setIndex(setApp(AppClassName_Setup,values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							// Max-variant registration on the preceding main row's parameter.
							bcp.RegisterCallBacksForMax(udGroupBox0_wca_ProbeEndThreshold);
						}
					}
					else
					{
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(values[0], values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndThreshold.setIndex(setApp(values[0],values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForMax(udGroupBox0_wca_ProbeEndThreshold);
						}
					}
				}
				udGroupBox0_st_wca_ProbeEndThreshold.Font = new Font("Arial",10,FontStyle.Regular);
            }
            else
			{
                // When the main control's thisType is one of the listed types, the whole user
                // control's help keyword is set from the screen title's string. Each main block
                // whose control matches repeats this call with the same title.
                if(udGroupBox0_wca_ProbeEndThreshold.thisType == "DTMTallSle" || udGroupBox0_wca_ProbeEndThreshold.thisType == "DTMSle_LongUnit" || 
                   udGroupBox0_wca_ProbeEndThreshold.thisType == "DTMCombo" || udGroupBox0_wca_ProbeEndThreshold.thisType == "DTMComboLong" || 
                   udGroupBox0_wca_ProbeEndThreshold.thisType == "DTMSle" || udGroupBox0_wca_ProbeEndThreshold.thisType == "DTMComboWithUnit" || 
                   udGroupBox0_wca_ProbeEndThreshold.thisType == "DTMSle_Density" || udGroupBox0_wca_ProbeEndThreshold.thisType == "DTMSle_LongUnit" || 
                   udGroupBox0_wca_ProbeEndThreshold.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_ProbeEndThreshold.thisType == "DTMTallCombo" || 
                   udGroupBox0_wca_ProbeEndThreshold.thisType == "DTMTallSle_LongUnit")
                {
				   ((WinBase)this.getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
				} 		
				// Only this branch resolves the entry's own reference and replaces values. The Min
				// and Max rows after it read this result. For entry 0 the input is
				// "ConfigData::ProbeEndThreshold".
				values = Constants.resolve(m_AppFields[counter]);
				// values[0] serves as the class name and values[1] as the field name. Both must be
				// non-empty for binding to start. Otherwise bcp stays null and the display-type
				// fallback below is tried.
				if (values[0] != "" && values[0] != null && values[0] != string.Empty && values[1] != "" && values[1] != null && values[1] != string.Empty) 
				{
					if(_IsWizardChild)
					{
						// In a wizard, both the lookup and the names recorded on the control use
						// the suffixed class name.
						String AppClassName_Setup=values[0]+"_Setup";
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName_Setup, values[1]);
						// The class and field names are recorded on the control before the lookup
						// result is checked, so they are set even when bcp is null. The Min and
						// Max branches never set them.
						udGroupBox0_wca_ProbeEndThreshold.AppClassName= AppClassName_Setup;
						udGroupBox0_wca_ProbeEndThreshold.AppFieldName=values[1];
						if (bcp != null)
						{
							udGroupBox0_wca_ProbeEndThreshold.setIndex(setApp(AppClassName_Setup,values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							// Plain registration, used by main rows.
							bcp.RegisterCallBacks(udGroupBox0_wca_ProbeEndThreshold);
						}
					}
					else
					{
						// Outside a wizard, the lookup and the recorded class name use values[0]
						// as resolved.
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(values[0], values[1]);
						udGroupBox0_wca_ProbeEndThreshold.AppClassName= values[0];
						udGroupBox0_wca_ProbeEndThreshold.AppFieldName=values[1];
						if (bcp != null)
						{
							udGroupBox0_wca_ProbeEndThreshold.setIndex(setApp(values[0],values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacks(udGroupBox0_wca_ProbeEndThreshold);
						}
					}
					// A resolved main row gets a 13-point bold Arial label, 164 pixels wide.
					udGroupBox0_st_wca_ProbeEndThreshold.Font = new Font("Arial", (float)13, FontStyle.Bold);
					// The label copies the control's height as it stands at this point, before the
					// look-ahead below may change it.
					udGroupBox0_st_wca_ProbeEndThreshold.Height = udGroupBox0_wca_ProbeEndThreshold.Height;
					udGroupBox0_st_wca_ProbeEndThreshold.Width = 164;
					// The guard keeps counter+1 inside the table. For the last entry, index 6, no
					// look-ahead happens.
					if(counter < m_DisplayType.Length-1)
					{
						// If the next row is a from row, the main control is resized. For entry 0,
						// entry 1 is "Min", so this runs.
						if(m_DisplayType[counter+1] == "Min")
						{
							// DTMTallSle and DTMSle_LongUnit controls become 39 pixels tall. Any
							// other type becomes 22.
							if(udGroupBox0_wca_ProbeEndThreshold.thisType == "DTMTallSle" || udGroupBox0_wca_ProbeEndThreshold.thisType == "DTMSle_LongUnit")
							{
								udGroupBox0_wca_ProbeEndThreshold.Height = 39;
							}
							else
							{
								udGroupBox0_wca_ProbeEndThreshold.Height = 22;						
							}
						}
					}
				}
				else if (m_DisplayType[counter] != "" && m_DisplayType[counter] != string.Empty && m_DisplayType[counter] != null) 
				{
					// Reached when the reference does not resolve to both parts but the display
					// type holds text. That text goes to the control as its value, with null as
					// the first argument.
					udGroupBox0_wca_ProbeEndThreshold.SetControlValue(null,m_DisplayType[counter]);
				}
			}
			
			// Appends a star to the text already loaded from the string table. All flags are false
			// in this table.
			if (m_Compulsory[counter])
			{
				String labelText=udGroupBox0_st_wca_ProbeEndThreshold.Text;
				String newLabelText=labelText+"*";
				udGroupBox0_st_wca_ProbeEndThreshold.Text=newLabelText;
			}
			// Tooltips come from the parameter found in this block. When the lookup failed or the
			// reference did not resolve, bcp is null and the control's tooltips are not touched.
			if(bcp != null)
			{
				udGroupBox0_wca_ProbeEndThreshold.SetLongToolTipText(bcp.LongTip);
				udGroupBox0_wca_ProbeEndThreshold.SetShortTipText(bcp.ShortTip);
			}
			// The window is set again after binding, so the control holds it whichever branch ran.
			udGroupBox0_wca_ProbeEndThreshold.setWindowParent(this.getWindowParent());
			// Read-only is the inverse of the entry's editability. With this table it is false.
			udGroupBox0_wca_ProbeEndThreshold.SetReadOnly(!m_Editability[counter]);
			// Moves to entry 1, the ProbeEndThreshold from control.
			counter ++;


			// Block for entry 1: the ProbeEndThreshold from control, placed in the same x 185
			// column as the main control.
			udGroupBox0_wca_ProbeEndThreshold_from.Left = 185;
			udGroupBox0_wca_ProbeEndThreshold_from.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_ProbeEndThreshold_from.setPanelParent((gu_JPanel)this);

			// The from row's label gets its own string from the table.
			udGroupBox0_st_wca_ProbeEndThreshold_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_ProbeEndThreshold_from.StringId);

			// Clears the parameter from entry 0, so this block's tooltips only come from a lookup
			// made here.
			bcp = null;

			// Entry 1 is "Min", so the Min branch below is the one taken for this control.
			if(m_DisplayType[counter] == "DefaultValue")
			{
				// created picture box to display icon image
				PictureBox pb  = new PictureBox();
				// Default icon at x 4, level with the from control's Top.
				pb.SetBounds(4,udGroupBox0_wca_ProbeEndThreshold_from.Top, 15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image    = DEF_b;
				
				//end
				if(values !=null )
				{
					if(_IsWizardChild)
					{
						String AppClassName_Setup=values[0]+"_Setup";
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName_Setup, values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndThreshold_from.setIndex(setApp(AppClassName_Setup,values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForDefault(udGroupBox0_wca_ProbeEndThreshold_from);
						}
					}
					else
					{
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(values[0], values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndThreshold_from.setIndex(setApp(values[0],values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForDefault(udGroupBox0_wca_ProbeEndThreshold_from);
						}
					}
				}
				udGroupBox0_st_wca_ProbeEndThreshold_from.Font = new Font("Arial",10,FontStyle.Regular);
            }
            else if(m_DisplayType[counter] == "Range")
			{
				// created picture box to display icon image
				PictureBox pb  = new PictureBox();
				// Range icon at x 4 beside the from control.
				pb.SetBounds(4,udGroupBox0_wca_ProbeEndThreshold_from.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image    = RNG_b;
				//end

				if(values !=null )
				{
					if(_IsWizardChild)
					{
						String AppClassName_Setup=values[0]+"_Setup";
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName_Setup, values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndThreshold_from.setIndex(setApp(AppClassName_Setup,values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForRange(udGroupBox0_wca_ProbeEndThreshold_from);
						}				
					}
					else
					{
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(values[0], values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndThreshold_from.setIndex(setApp(values[0],values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForRange(udGroupBox0_wca_ProbeEndThreshold_from);
						}
					}
				}
				udGroupBox0_st_wca_ProbeEndThreshold_from.Font = new Font("Arial",10,FontStyle.Regular);
            }
            else if(m_DisplayType[counter] == "Min")
			{
				// created picture box to display icon image
				PictureBox pb  = new PictureBox();
				// The from icon is placed at x 19, level with this control's Top inside
				// udGroupBox0.
				pb.SetBounds( 19,udGroupBox0_wca_ProbeEndThreshold_from.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				// This Bitmap instance is the same one shown beside the ProbeEndGain1 from
				// control.
				pb.Image   = MIN_b;
				//end

				if(values !=null )
				{
					// values still holds the resolution from entry 0, because the Min branch does
					// not resolve entry 1. This control therefore binds to the same class and
					// field as ProbeEndThreshold.
					if(_IsWizardChild)
					{
						// The "_Setup" suffix is added again here, because values keeps the
						// unsuffixed class name. The suffixed name built for entry 0 existed only
						// inside that branch.
						String AppClassName_Setup=values[0]+"_Setup";
						// Looks up the same parameter entry 0 looked up, under the wizard class
						// name.
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName_Setup, values[1]);
						if(bcp != null)
						{
							// setApp gets entry 1's own flags and mode string, though the names
							// come from entry 0.
							udGroupBox0_wca_ProbeEndThreshold_from.setIndex(setApp(AppClassName_Setup,values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							// Registers this control through the Min variant on the same parameter
							// as the main row.
							bcp.RegisterCallBacksForMin(udGroupBox0_wca_ProbeEndThreshold_from);
						}
					}
					else
					{
						// Outside a wizard, the lookup repeats entry 0's unsuffixed class and
						// field.
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(values[0], values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndThreshold_from.setIndex(setApp(values[0],values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForMin(udGroupBox0_wca_ProbeEndThreshold_from);
						}
					}
				}
				// The from row's label is styled 10-point regular.
				udGroupBox0_st_wca_ProbeEndThreshold_from.Font = new Font("Arial",10,FontStyle.Regular);
            }
            else if(m_DisplayType[counter] == "Max")
			{
				// created picture box to display icon image
				PictureBox pb  = new PictureBox();
				// The to icon would share x 19 with the from icon.
				pb.SetBounds( 19,udGroupBox0_wca_ProbeEndThreshold_from.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image   = MAX_b;
				//end
				
				if(values !=null )
				{
					if(_IsWizardChild)
					{	
						String AppClassName_Setup=values[0]+"_Setup";
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName_Setup, values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndThreshold_from.setIndex(setApp(AppClassName_Setup,values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForMax(udGroupBox0_wca_ProbeEndThreshold_from);
						}
					}
					else
					{
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(values[0], values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndThreshold_from.setIndex(setApp(values[0],values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForMax(udGroupBox0_wca_ProbeEndThreshold_from);
						}
					}
				}
				udGroupBox0_st_wca_ProbeEndThreshold_from.Font = new Font("Arial",10,FontStyle.Regular);
            }
            else
			{
                // The help keyword check in this block would test the from control's type.
                if(udGroupBox0_wca_ProbeEndThreshold_from.thisType == "DTMTallSle" || udGroupBox0_wca_ProbeEndThreshold_from.thisType == "DTMSle_LongUnit" || 
                   udGroupBox0_wca_ProbeEndThreshold_from.thisType == "DTMCombo" || udGroupBox0_wca_ProbeEndThreshold_from.thisType == "DTMComboLong" || 
                   udGroupBox0_wca_ProbeEndThreshold_from.thisType == "DTMSle" || udGroupBox0_wca_ProbeEndThreshold_from.thisType == "DTMComboWithUnit" || 
                   udGroupBox0_wca_ProbeEndThreshold_from.thisType == "DTMSle_Density" || udGroupBox0_wca_ProbeEndThreshold_from.thisType == "DTMSle_LongUnit" || 
                   udGroupBox0_wca_ProbeEndThreshold_from.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_ProbeEndThreshold_from.thisType == "DTMTallCombo" || 
                   udGroupBox0_wca_ProbeEndThreshold_from.thisType == "DTMTallSle_LongUnit")
                {
				   ((WinBase)this.getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
				} 		
				// Only reached for a display type outside the four icon types. It would replace
				// values with the resolution of entry 1's "::".
				values = Constants.resolve(m_AppFields[counter]);
				// Binding requires both resolved parts to be non-empty.
				if (values[0] != "" && values[0] != null && values[0] != string.Empty && values[1] != "" && values[1] != null && values[1] != string.Empty) 
				{
					if(_IsWizardChild)
					{
						String AppClassName_Setup=values[0]+"_Setup";
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName_Setup, values[1]);
						udGroupBox0_wca_ProbeEndThreshold_from.AppClassName= AppClassName_Setup;
						udGroupBox0_wca_ProbeEndThreshold_from.AppFieldName=values[1];
						if (bcp != null)
						{
							udGroupBox0_wca_ProbeEndThreshold_from.setIndex(setApp(AppClassName_Setup,values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacks(udGroupBox0_wca_ProbeEndThreshold_from);
						}
					}
					else
					{
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(values[0], values[1]);
						udGroupBox0_wca_ProbeEndThreshold_from.AppClassName= values[0];
						udGroupBox0_wca_ProbeEndThreshold_from.AppFieldName=values[1];
						if (bcp != null)
						{
							udGroupBox0_wca_ProbeEndThreshold_from.setIndex(setApp(values[0],values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacks(udGroupBox0_wca_ProbeEndThreshold_from);
						}
					}
					udGroupBox0_st_wca_ProbeEndThreshold_from.Font = new Font("Arial", (float)13, FontStyle.Bold);
					udGroupBox0_st_wca_ProbeEndThreshold_from.Height = udGroupBox0_wca_ProbeEndThreshold_from.Height;
					udGroupBox0_st_wca_ProbeEndThreshold_from.Width = 164;
					// The look-ahead here reads entry 2, which is "Max", not "Min".
					if(counter < m_DisplayType.Length-1)
					{
						if(m_DisplayType[counter+1] == "Min")
						{
							if(udGroupBox0_wca_ProbeEndThreshold_from.thisType == "DTMTallSle" || udGroupBox0_wca_ProbeEndThreshold_from.thisType == "DTMSle_LongUnit")
							{
								udGroupBox0_wca_ProbeEndThreshold_from.Height = 39;
							}
							else
							{
								udGroupBox0_wca_ProbeEndThreshold_from.Height = 22;						
							}
						}
					}
				}
				else if (m_DisplayType[counter] != "" && m_DisplayType[counter] != string.Empty && m_DisplayType[counter] != null) 
				{
					// Fallback that passes the display text to the from control.
					udGroupBox0_wca_ProbeEndThreshold_from.SetControlValue(null,m_DisplayType[counter]);
				}
			}
			
			// Entry 1 is not compulsory, so the from label keeps its text.
			if (m_Compulsory[counter])
			{
				String labelText=udGroupBox0_st_wca_ProbeEndThreshold_from.Text;
				String newLabelText=labelText+"*";
				udGroupBox0_st_wca_ProbeEndThreshold_from.Text=newLabelText;
			}
			// For the from control, bcp is the parameter found again from entry 0's class and
			// field, so it shows the same tooltips as the main row.
			if(bcp != null)
			{
				udGroupBox0_wca_ProbeEndThreshold_from.SetLongToolTipText(bcp.LongTip);
				udGroupBox0_wca_ProbeEndThreshold_from.SetShortTipText(bcp.ShortTip);
			}
			udGroupBox0_wca_ProbeEndThreshold_from.setWindowParent(this.getWindowParent());
			// Entry 1 is editable, so the from control is not read-only.
			udGroupBox0_wca_ProbeEndThreshold_from.SetReadOnly(!m_Editability[counter]);
			// Moves to entry 2, the ProbeEndThreshold to control.
			counter ++;


			// Block for entry 2: the ProbeEndThreshold to control, in the same x 185 column.
			udGroupBox0_wca_ProbeEndThreshold_to.Left = 185;
			udGroupBox0_wca_ProbeEndThreshold_to.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_ProbeEndThreshold_to.setPanelParent((gu_JPanel)this);

			// The to row's label text comes from its own StringId.
			udGroupBox0_st_wca_ProbeEndThreshold_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_ProbeEndThreshold_to.StringId);

			// Clears the from control's parameter before this block's lookup.
			bcp = null;

			// Entry 2 is "Max", so the Max branch below is the one taken.
			if(m_DisplayType[counter] == "DefaultValue")
			{
				// created picture box to display icon image
				PictureBox pb  = new PictureBox();
				// Default icon at x 4 beside the to control.
				pb.SetBounds(4,udGroupBox0_wca_ProbeEndThreshold_to.Top, 15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image    = DEF_b;
				
				//end
				if(values !=null )
				{
					if(_IsWizardChild)
					{
						String AppClassName_Setup=values[0]+"_Setup";
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName_Setup, values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndThreshold_to.setIndex(setApp(AppClassName_Setup,values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForDefault(udGroupBox0_wca_ProbeEndThreshold_to);
						}
					}
					else
					{
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(values[0], values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndThreshold_to.setIndex(setApp(values[0],values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForDefault(udGroupBox0_wca_ProbeEndThreshold_to);
						}
					}
				}
				udGroupBox0_st_wca_ProbeEndThreshold_to.Font = new Font("Arial",10,FontStyle.Regular);
            }
            else if(m_DisplayType[counter] == "Range")
			{
				// created picture box to display icon image
				PictureBox pb  = new PictureBox();
				// Range icon at x 4 beside the to control.
				pb.SetBounds(4,udGroupBox0_wca_ProbeEndThreshold_to.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image    = RNG_b;
				//end

				if(values !=null )
				{
					if(_IsWizardChild)
					{
						String AppClassName_Setup=values[0]+"_Setup";
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName_Setup, values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndThreshold_to.setIndex(setApp(AppClassName_Setup,values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForRange(udGroupBox0_wca_ProbeEndThreshold_to);
						}				
					}
					else
					{
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(values[0], values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndThreshold_to.setIndex(setApp(values[0],values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForRange(udGroupBox0_wca_ProbeEndThreshold_to);
						}
					}
				}
				udGroupBox0_st_wca_ProbeEndThreshold_to.Font = new Font("Arial",10,FontStyle.Regular);
            }
            else if(m_DisplayType[counter] == "Min")
			{
				// created picture box to display icon image
				PictureBox pb  = new PictureBox();
				// From icon column x 19 beside the to control.
				pb.SetBounds( 19,udGroupBox0_wca_ProbeEndThreshold_to.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image   = MIN_b;
				//end

				if(values !=null )
				{
					if(_IsWizardChild)
					{
						String AppClassName_Setup=values[0]+"_Setup";
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName_Setup, values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndThreshold_to.setIndex(setApp(AppClassName_Setup,values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForMin(udGroupBox0_wca_ProbeEndThreshold_to);
						}
					}
					else
					{
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(values[0], values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndThreshold_to.setIndex(setApp(values[0],values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForMin(udGroupBox0_wca_ProbeEndThreshold_to);
						}
					}
				}
				udGroupBox0_st_wca_ProbeEndThreshold_to.Font = new Font("Arial",10,FontStyle.Regular);
            }
            else if(m_DisplayType[counter] == "Max")
			{
				// created picture box to display icon image
				PictureBox pb  = new PictureBox();
				// The to icon is placed at x 19, level with the to control's Top.
				pb.SetBounds( 19,udGroupBox0_wca_ProbeEndThreshold_to.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				// This Bitmap instance is shared with the ProbeEndGain1 to row.
				pb.Image   = MAX_b;
				//end
				
				if(values !=null )
				{
					// values still holds entry 0's resolution, because the block for entry 1 took
					// the Min branch and resolved nothing.
					if(_IsWizardChild)
					{	
						// The suffixed name is rebuilt from the unsuffixed class name in values.
						String AppClassName_Setup=values[0]+"_Setup";
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName_Setup, values[1]);
						if(bcp != null)
						{
							// setApp receives entry 2's flags with entry 0's class and field.
							udGroupBox0_wca_ProbeEndThreshold_to.setIndex(setApp(AppClassName_Setup,values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							// Registers this control through the Max variant on the parameter
							// shared with the main and from rows.
							bcp.RegisterCallBacksForMax(udGroupBox0_wca_ProbeEndThreshold_to);
						}
					}
					else
					{
						// Outside a wizard, the same class and field as entry 0 are looked up
						// directly.
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(values[0], values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndThreshold_to.setIndex(setApp(values[0],values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForMax(udGroupBox0_wca_ProbeEndThreshold_to);
						}
					}
				}
				// The to row's label is styled 10-point regular.
				udGroupBox0_st_wca_ProbeEndThreshold_to.Font = new Font("Arial",10,FontStyle.Regular);
            }
            else
			{
                if(udGroupBox0_wca_ProbeEndThreshold_to.thisType == "DTMTallSle" || udGroupBox0_wca_ProbeEndThreshold_to.thisType == "DTMSle_LongUnit" || 
                   udGroupBox0_wca_ProbeEndThreshold_to.thisType == "DTMCombo" || udGroupBox0_wca_ProbeEndThreshold_to.thisType == "DTMComboLong" || 
                   udGroupBox0_wca_ProbeEndThreshold_to.thisType == "DTMSle" || udGroupBox0_wca_ProbeEndThreshold_to.thisType == "DTMComboWithUnit" || 
                   udGroupBox0_wca_ProbeEndThreshold_to.thisType == "DTMSle_Density" || udGroupBox0_wca_ProbeEndThreshold_to.thisType == "DTMSle_LongUnit" || 
                   udGroupBox0_wca_ProbeEndThreshold_to.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_ProbeEndThreshold_to.thisType == "DTMTallCombo" || 
                   udGroupBox0_wca_ProbeEndThreshold_to.thisType == "DTMTallSle_LongUnit")
                {
				   ((WinBase)this.getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
				} 		
				// Resolving here would replace values with the result for entry 2's "::".
				values = Constants.resolve(m_AppFields[counter]);
				if (values[0] != "" && values[0] != null && values[0] != string.Empty && values[1] != "" && values[1] != null && values[1] != string.Empty) 
				{
					if(_IsWizardChild)
					{
						String AppClassName_Setup=values[0]+"_Setup";
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName_Setup, values[1]);
						udGroupBox0_wca_ProbeEndThreshold_to.AppClassName= AppClassName_Setup;
						udGroupBox0_wca_ProbeEndThreshold_to.AppFieldName=values[1];
						if (bcp != null)
						{
							udGroupBox0_wca_ProbeEndThreshold_to.setIndex(setApp(AppClassName_Setup,values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacks(udGroupBox0_wca_ProbeEndThreshold_to);
						}
					}
					else
					{
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(values[0], values[1]);
						udGroupBox0_wca_ProbeEndThreshold_to.AppClassName= values[0];
						udGroupBox0_wca_ProbeEndThreshold_to.AppFieldName=values[1];
						if (bcp != null)
						{
							udGroupBox0_wca_ProbeEndThreshold_to.setIndex(setApp(values[0],values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacks(udGroupBox0_wca_ProbeEndThreshold_to);
						}
					}
					udGroupBox0_st_wca_ProbeEndThreshold_to.Font = new Font("Arial", (float)13, FontStyle.Bold);
					udGroupBox0_st_wca_ProbeEndThreshold_to.Height = udGroupBox0_wca_ProbeEndThreshold_to.Height;
					udGroupBox0_st_wca_ProbeEndThreshold_to.Width = 164;
					// Look-ahead from entry 2 reads entry 3, which is "", so no resize happens.
					if(counter < m_DisplayType.Length-1)
					{
						if(m_DisplayType[counter+1] == "Min")
						{
							if(udGroupBox0_wca_ProbeEndThreshold_to.thisType == "DTMTallSle" || udGroupBox0_wca_ProbeEndThreshold_to.thisType == "DTMSle_LongUnit")
							{
								udGroupBox0_wca_ProbeEndThreshold_to.Height = 39;
							}
							else
							{
								udGroupBox0_wca_ProbeEndThreshold_to.Height = 22;						
							}
						}
					}
				}
				else if (m_DisplayType[counter] != "" && m_DisplayType[counter] != string.Empty && m_DisplayType[counter] != null) 
				{
					// Display-text fallback for the to control.
					udGroupBox0_wca_ProbeEndThreshold_to.SetControlValue(null,m_DisplayType[counter]);
				}
			}
			
			if (m_Compulsory[counter])
			{
				String labelText=udGroupBox0_st_wca_ProbeEndThreshold_to.Text;
				String newLabelText=labelText+"*";
				udGroupBox0_st_wca_ProbeEndThreshold_to.Text=newLabelText;
			}
			// Tooltips for the to control come from the parameter looked up in this block.
			if(bcp != null)
			{
				udGroupBox0_wca_ProbeEndThreshold_to.SetLongToolTipText(bcp.LongTip);
				udGroupBox0_wca_ProbeEndThreshold_to.SetShortTipText(bcp.ShortTip);
			}
			udGroupBox0_wca_ProbeEndThreshold_to.setWindowParent(this.getWindowParent());
			// Entry 2 is editable.
			udGroupBox0_wca_ProbeEndThreshold_to.SetReadOnly(!m_Editability[counter]);
			// Moves to entry 3, the Buffer control.
			counter ++;


			// Block for entry 3: the Buffer control. It has no label and is not repositioned, so
			// this block sets no Left, label text, fonts or compulsory star.
			udGroupBox0_wca_ProbeEndThreshold_Buffer.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_ProbeEndThreshold_Buffer.setPanelParent((gu_JPanel)this);

			// Clears the to control's parameter before the Buffer's own lookup.
			bcp = null;

			// Entry 3 is "", so the Buffer takes the else branch and resolves its own reference.
			if(m_DisplayType[counter] == "DefaultValue")
			{
				// created picture box to display icon image
				PictureBox pb  = new PictureBox();
				// Default icon at x 4 beside the Buffer control.
				pb.SetBounds(4,udGroupBox0_wca_ProbeEndThreshold_Buffer.Top, 15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image    = DEF_b;
				
				//end
				if(values !=null )
				{
					if(_IsWizardChild)
					{
						String AppClassName_Setup=values[0]+"_Setup";
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName_Setup, values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndThreshold_Buffer.setIndex(setApp(AppClassName_Setup,values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForDefault(udGroupBox0_wca_ProbeEndThreshold_Buffer);
						}
					}
					else
					{
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(values[0], values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndThreshold_Buffer.setIndex(setApp(values[0],values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForDefault(udGroupBox0_wca_ProbeEndThreshold_Buffer);
						}
					}
				}

            }
            else if(m_DisplayType[counter] == "Range")
			{
				// created picture box to display icon image
				PictureBox pb  = new PictureBox();
				// Range icon at x 4 beside the Buffer control.
				pb.SetBounds(4,udGroupBox0_wca_ProbeEndThreshold_Buffer.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image    = RNG_b;
				//end

				if(values !=null )
				{
					if(_IsWizardChild)
					{
						String AppClassName_Setup=values[0]+"_Setup";
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName_Setup, values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndThreshold_Buffer.setIndex(setApp(AppClassName_Setup,values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForRange(udGroupBox0_wca_ProbeEndThreshold_Buffer);
						}				
					}
					else
					{
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(values[0], values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndThreshold_Buffer.setIndex(setApp(values[0],values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForRange(udGroupBox0_wca_ProbeEndThreshold_Buffer);
						}
					}
				}

            }
            else if(m_DisplayType[counter] == "Min")
			{
				// created picture box to display icon image
				PictureBox pb  = new PictureBox();
				// From icon at x 19 beside the Buffer control.
				pb.SetBounds( 19,udGroupBox0_wca_ProbeEndThreshold_Buffer.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image   = MIN_b;
				//end

				if(values !=null )
				{
					if(_IsWizardChild)
					{
						String AppClassName_Setup=values[0]+"_Setup";
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName_Setup, values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndThreshold_Buffer.setIndex(setApp(AppClassName_Setup,values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForMin(udGroupBox0_wca_ProbeEndThreshold_Buffer);
						}
					}
					else
					{
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(values[0], values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndThreshold_Buffer.setIndex(setApp(values[0],values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForMin(udGroupBox0_wca_ProbeEndThreshold_Buffer);
						}
					}
				}

            }
            else if(m_DisplayType[counter] == "Max")
			{
				// created picture box to display icon image
				PictureBox pb  = new PictureBox();
				// To icon at x 19 beside the Buffer control.
				pb.SetBounds( 19,udGroupBox0_wca_ProbeEndThreshold_Buffer.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image   = MAX_b;
				//end
				
				if(values !=null )
				{
					if(_IsWizardChild)
					{	
						String AppClassName_Setup=values[0]+"_Setup";
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName_Setup, values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndThreshold_Buffer.setIndex(setApp(AppClassName_Setup,values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForMax(udGroupBox0_wca_ProbeEndThreshold_Buffer);
						}
					}
					else
					{
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(values[0], values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndThreshold_Buffer.setIndex(setApp(values[0],values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForMax(udGroupBox0_wca_ProbeEndThreshold_Buffer);
						}
					}
				}

            }
            else
			{

				
				// The Buffer's else branch has no help-keyword step. Entry 3's "::" is resolved
				// here, and the result replaces values. Any Min or Max row after this point would
				// read it until entry 4 resolves again.
				values = Constants.resolve(m_AppFields[counter]);
				// Binding proceeds only if both parts of the Buffer's resolution are non-empty.
				if (values[0] != "" && values[0] != null && values[0] != string.Empty && values[1] != "" && values[1] != null && values[1] != string.Empty) 
				{
					if(_IsWizardChild)
					{
						String AppClassName_Setup=values[0]+"_Setup";
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName_Setup, values[1]);
						// Names are recorded as for the main rows. Unlike those rows, the Buffer
						// gets no label styling and no look-ahead resize.
						udGroupBox0_wca_ProbeEndThreshold_Buffer.AppClassName= AppClassName_Setup;
						udGroupBox0_wca_ProbeEndThreshold_Buffer.AppFieldName=values[1];
						if (bcp != null)
						{
							udGroupBox0_wca_ProbeEndThreshold_Buffer.setIndex(setApp(AppClassName_Setup,values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							// Plain registration for the Buffer when its parameter is found.
							bcp.RegisterCallBacks(udGroupBox0_wca_ProbeEndThreshold_Buffer);
						}
					}
					else
					{
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(values[0], values[1]);
						// Outside a wizard, the class name recorded on the Buffer is the resolved
						// one.
						udGroupBox0_wca_ProbeEndThreshold_Buffer.AppClassName= values[0];
						udGroupBox0_wca_ProbeEndThreshold_Buffer.AppFieldName=values[1];
						if (bcp != null)
						{
							udGroupBox0_wca_ProbeEndThreshold_Buffer.setIndex(setApp(values[0],values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacks(udGroupBox0_wca_ProbeEndThreshold_Buffer);
						}
					}

				}
				else if (m_DisplayType[counter] != "" && m_DisplayType[counter] != string.Empty && m_DisplayType[counter] != null) 
				{
					// When the reference does not resolve but the display type has text, that text
					// is the Buffer's value. Entry 3's type is "", so this does not run.
					udGroupBox0_wca_ProbeEndThreshold_Buffer.SetControlValue(null,m_DisplayType[counter]);
				}
			}
			
			// Tooltips are set only if a parameter was found for the Buffer. If not, bcp is still
			// null from the reset above.
			if(bcp != null)
			{
				udGroupBox0_wca_ProbeEndThreshold_Buffer.SetLongToolTipText(bcp.LongTip);
				udGroupBox0_wca_ProbeEndThreshold_Buffer.SetShortTipText(bcp.ShortTip);
			}
			udGroupBox0_wca_ProbeEndThreshold_Buffer.setWindowParent(this.getWindowParent());
			// Entry 3 is editable, so the Buffer is not read-only.
			udGroupBox0_wca_ProbeEndThreshold_Buffer.SetReadOnly(!m_Editability[counter]);
			// Moves to entry 4, the ProbeEndGain1 main control.
			counter ++;


			// Block for entry 4: the ProbeEndGain1 main control, handled like entry 0 at x 185.
			udGroupBox0_wca_ProbeEndGain1.Left = 185;
			udGroupBox0_wca_ProbeEndGain1.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_ProbeEndGain1.setPanelParent((gu_JPanel)this);

			// The gain row's label comes from its own StringId.
			udGroupBox0_st_wca_ProbeEndGain1.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_ProbeEndGain1.StringId);

			// Clears the Buffer's parameter so it cannot supply the gain control's tooltips.
			bcp = null;

			// Entry 4 is "", so the else branch below runs.
			if(m_DisplayType[counter] == "DefaultValue")
			{
				// created picture box to display icon image
				PictureBox pb  = new PictureBox();
				// Default icon at x 4 beside the gain control.
				pb.SetBounds(4,udGroupBox0_wca_ProbeEndGain1.Top, 15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image    = DEF_b;
				
				//end
				if(values !=null )
				{
					if(_IsWizardChild)
					{
						String AppClassName_Setup=values[0]+"_Setup";
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName_Setup, values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndGain1.setIndex(setApp(AppClassName_Setup,values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForDefault(udGroupBox0_wca_ProbeEndGain1);
						}
					}
					else
					{
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(values[0], values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndGain1.setIndex(setApp(values[0],values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForDefault(udGroupBox0_wca_ProbeEndGain1);
						}
					}
				}
				udGroupBox0_st_wca_ProbeEndGain1.Font = new Font("Arial",10,FontStyle.Regular);
            }
            else if(m_DisplayType[counter] == "Range")
			{
				// created picture box to display icon image
				PictureBox pb  = new PictureBox();
				// Range icon at x 4 beside the gain control.
				pb.SetBounds(4,udGroupBox0_wca_ProbeEndGain1.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image    = RNG_b;
				//end

				if(values !=null )
				{
					if(_IsWizardChild)
					{
						String AppClassName_Setup=values[0]+"_Setup";
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName_Setup, values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndGain1.setIndex(setApp(AppClassName_Setup,values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForRange(udGroupBox0_wca_ProbeEndGain1);
						}				
					}
					else
					{
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(values[0], values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndGain1.setIndex(setApp(values[0],values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForRange(udGroupBox0_wca_ProbeEndGain1);
						}
					}
				}
				udGroupBox0_st_wca_ProbeEndGain1.Font = new Font("Arial",10,FontStyle.Regular);
            }
            else if(m_DisplayType[counter] == "Min")
			{
				// created picture box to display icon image
				PictureBox pb  = new PictureBox();
				// From icon at x 19 beside the gain control.
				pb.SetBounds( 19,udGroupBox0_wca_ProbeEndGain1.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image   = MIN_b;
				//end

				if(values !=null )
				{
					if(_IsWizardChild)
					{
						String AppClassName_Setup=values[0]+"_Setup";
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName_Setup, values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndGain1.setIndex(setApp(AppClassName_Setup,values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForMin(udGroupBox0_wca_ProbeEndGain1);
						}
					}
					else
					{
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(values[0], values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndGain1.setIndex(setApp(values[0],values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForMin(udGroupBox0_wca_ProbeEndGain1);
						}
					}
				}
				udGroupBox0_st_wca_ProbeEndGain1.Font = new Font("Arial",10,FontStyle.Regular);
            }
            else if(m_DisplayType[counter] == "Max")
			{
				// created picture box to display icon image
				PictureBox pb  = new PictureBox();
				// To icon at x 19 beside the gain control.
				pb.SetBounds( 19,udGroupBox0_wca_ProbeEndGain1.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image   = MAX_b;
				//end
				
				if(values !=null )
				{
					if(_IsWizardChild)
					{	
						String AppClassName_Setup=values[0]+"_Setup";
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName_Setup, values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndGain1.setIndex(setApp(AppClassName_Setup,values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForMax(udGroupBox0_wca_ProbeEndGain1);
						}
					}
					else
					{
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(values[0], values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndGain1.setIndex(setApp(values[0],values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForMax(udGroupBox0_wca_ProbeEndGain1);
						}
					}
				}
				udGroupBox0_st_wca_ProbeEndGain1.Font = new Font("Arial",10,FontStyle.Regular);
            }
            else
			{
                // The same type test as entry 0. A matching gain control sets the user control's
                // help keyword to the screen title's string again.
                if(udGroupBox0_wca_ProbeEndGain1.thisType == "DTMTallSle" || udGroupBox0_wca_ProbeEndGain1.thisType == "DTMSle_LongUnit" || 
                   udGroupBox0_wca_ProbeEndGain1.thisType == "DTMCombo" || udGroupBox0_wca_ProbeEndGain1.thisType == "DTMComboLong" || 
                   udGroupBox0_wca_ProbeEndGain1.thisType == "DTMSle" || udGroupBox0_wca_ProbeEndGain1.thisType == "DTMComboWithUnit" || 
                   udGroupBox0_wca_ProbeEndGain1.thisType == "DTMSle_Density" || udGroupBox0_wca_ProbeEndGain1.thisType == "DTMSle_LongUnit" || 
                   udGroupBox0_wca_ProbeEndGain1.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_ProbeEndGain1.thisType == "DTMTallCombo" || 
                   udGroupBox0_wca_ProbeEndGain1.thisType == "DTMTallSle_LongUnit")
                {
				   ((WinBase)this.getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
				} 		
				// Entry 4 is "ConfigData::ProbeEndGain1". Its result replaces the Buffer's
				// resolution in values, and the blocks for entries 5 and 6 read it.
				values = Constants.resolve(m_AppFields[counter]);
				// Binding requires both the class part and the field part to be non-empty.
				if (values[0] != "" && values[0] != null && values[0] != string.Empty && values[1] != "" && values[1] != null && values[1] != string.Empty) 
				{
					if(_IsWizardChild)
					{
						// In a wizard, the gain lookup and the recorded class name carry the
						// "_Setup" suffix.
						String AppClassName_Setup=values[0]+"_Setup";
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName_Setup, values[1]);
						// The names are stored on the control before the null check, so they
						// remain even if the lookup fails.
						udGroupBox0_wca_ProbeEndGain1.AppClassName= AppClassName_Setup;
						udGroupBox0_wca_ProbeEndGain1.AppFieldName=values[1];
						if (bcp != null)
						{
							udGroupBox0_wca_ProbeEndGain1.setIndex(setApp(AppClassName_Setup,values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							// Plain registration for the gain main row.
							bcp.RegisterCallBacks(udGroupBox0_wca_ProbeEndGain1);
						}
					}
					else
					{
						// Outside a wizard, the resolved names are used as they are.
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(values[0], values[1]);
						udGroupBox0_wca_ProbeEndGain1.AppClassName= values[0];
						udGroupBox0_wca_ProbeEndGain1.AppFieldName=values[1];
						if (bcp != null)
						{
							udGroupBox0_wca_ProbeEndGain1.setIndex(setApp(values[0],values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacks(udGroupBox0_wca_ProbeEndGain1);
						}
					}
					// The resolved gain row gets a 13-point bold label, as tall as the control
					// before any resize and 164 pixels wide.
					udGroupBox0_st_wca_ProbeEndGain1.Font = new Font("Arial", (float)13, FontStyle.Bold);
					udGroupBox0_st_wca_ProbeEndGain1.Height = udGroupBox0_wca_ProbeEndGain1.Height;
					udGroupBox0_st_wca_ProbeEndGain1.Width = 164;
					// Entry 4 is below the last index 6, so the look-ahead reads entry 5.
					if(counter < m_DisplayType.Length-1)
					{
						// Entry 5 is "Min", so the gain control is resized like the threshold
						// control in entry 0's block.
						if(m_DisplayType[counter+1] == "Min")
						{
							// Tall single-line and long-unit types become 39 pixels. Every other
							// type becomes 22.
							if(udGroupBox0_wca_ProbeEndGain1.thisType == "DTMTallSle" || udGroupBox0_wca_ProbeEndGain1.thisType == "DTMSle_LongUnit")
							{
								udGroupBox0_wca_ProbeEndGain1.Height = 39;
							}
							else
							{
								udGroupBox0_wca_ProbeEndGain1.Height = 22;						
							}
						}
					}
				}
				else if (m_DisplayType[counter] != "" && m_DisplayType[counter] != string.Empty && m_DisplayType[counter] != null) 
				{
					// Display-text fallback for the gain control when its reference does not
					// resolve.
					udGroupBox0_wca_ProbeEndGain1.SetControlValue(null,m_DisplayType[counter]);
				}
			}
			
			// Entry 4 is not compulsory.
			if (m_Compulsory[counter])
			{
				String labelText=udGroupBox0_st_wca_ProbeEndGain1.Text;
				String newLabelText=labelText+"*";
				udGroupBox0_st_wca_ProbeEndGain1.Text=newLabelText;
			}
			// Tooltips come from the gain parameter if the lookup found it.
			if(bcp != null)
			{
				udGroupBox0_wca_ProbeEndGain1.SetLongToolTipText(bcp.LongTip);
				udGroupBox0_wca_ProbeEndGain1.SetShortTipText(bcp.ShortTip);
			}
			udGroupBox0_wca_ProbeEndGain1.setWindowParent(this.getWindowParent());
			// Entry 4 is editable.
			udGroupBox0_wca_ProbeEndGain1.SetReadOnly(!m_Editability[counter]);
			// Moves to entry 5, the ProbeEndGain1 from control.
			counter ++;


			// Block for entry 5: the ProbeEndGain1 from control, at x 185.
			udGroupBox0_wca_ProbeEndGain1_from.Left = 185;
			udGroupBox0_wca_ProbeEndGain1_from.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_ProbeEndGain1_from.setPanelParent((gu_JPanel)this);

			udGroupBox0_st_wca_ProbeEndGain1_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_ProbeEndGain1_from.StringId);

			// Clears the gain main row's parameter before this block looks it up again.
			bcp = null;

			// Entry 5 is "Min", so the Min branch below is taken.
			if(m_DisplayType[counter] == "DefaultValue")
			{
				// created picture box to display icon image
				PictureBox pb  = new PictureBox();
				// Default icon at x 4 beside the gain from control.
				pb.SetBounds(4,udGroupBox0_wca_ProbeEndGain1_from.Top, 15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image    = DEF_b;
				
				//end
				if(values !=null )
				{
					if(_IsWizardChild)
					{
						String AppClassName_Setup=values[0]+"_Setup";
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName_Setup, values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndGain1_from.setIndex(setApp(AppClassName_Setup,values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForDefault(udGroupBox0_wca_ProbeEndGain1_from);
						}
					}
					else
					{
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(values[0], values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndGain1_from.setIndex(setApp(values[0],values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForDefault(udGroupBox0_wca_ProbeEndGain1_from);
						}
					}
				}
				udGroupBox0_st_wca_ProbeEndGain1_from.Font = new Font("Arial",10,FontStyle.Regular);
            }
            else if(m_DisplayType[counter] == "Range")
			{
				// created picture box to display icon image
				PictureBox pb  = new PictureBox();
				// Range icon at x 4 beside the gain from control.
				pb.SetBounds(4,udGroupBox0_wca_ProbeEndGain1_from.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image    = RNG_b;
				//end

				if(values !=null )
				{
					if(_IsWizardChild)
					{
						String AppClassName_Setup=values[0]+"_Setup";
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName_Setup, values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndGain1_from.setIndex(setApp(AppClassName_Setup,values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForRange(udGroupBox0_wca_ProbeEndGain1_from);
						}				
					}
					else
					{
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(values[0], values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndGain1_from.setIndex(setApp(values[0],values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForRange(udGroupBox0_wca_ProbeEndGain1_from);
						}
					}
				}
				udGroupBox0_st_wca_ProbeEndGain1_from.Font = new Font("Arial",10,FontStyle.Regular);
            }
            else if(m_DisplayType[counter] == "Min")
			{
				// created picture box to display icon image
				PictureBox pb  = new PictureBox();
				// The from icon is placed at x 19, level with the gain from control's Top.
				pb.SetBounds( 19,udGroupBox0_wca_ProbeEndGain1_from.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				// The same MIN_b instance shown beside the threshold from control.
				pb.Image   = MIN_b;
				//end

				if(values !=null )
				{
					// values holds entry 4's resolution, because the Buffer's resolution was
					// replaced in entry 4's block. This control therefore attaches to the
					// ProbeEndGain1 parameter.
					if(_IsWizardChild)
					{
						// The suffix is added to the unsuffixed class name from entry 4's
						// resolution.
						String AppClassName_Setup=values[0]+"_Setup";
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName_Setup, values[1]);
						if(bcp != null)
						{
							// setApp gets entry 5's own flags and mode string with entry 4's
							// names.
							udGroupBox0_wca_ProbeEndGain1_from.setIndex(setApp(AppClassName_Setup,values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							// Min-variant registration on the gain parameter.
							bcp.RegisterCallBacksForMin(udGroupBox0_wca_ProbeEndGain1_from);
						}
					}
					else
					{
						// Outside a wizard, entry 4's class and field are looked up directly.
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(values[0], values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndGain1_from.setIndex(setApp(values[0],values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForMin(udGroupBox0_wca_ProbeEndGain1_from);
						}
					}
				}
				// The gain from label is styled 10-point regular.
				udGroupBox0_st_wca_ProbeEndGain1_from.Font = new Font("Arial",10,FontStyle.Regular);
            }
            else if(m_DisplayType[counter] == "Max")
			{
				// created picture box to display icon image
				PictureBox pb  = new PictureBox();
				// To icon at x 19 beside the gain from control.
				pb.SetBounds( 19,udGroupBox0_wca_ProbeEndGain1_from.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image   = MAX_b;
				//end
				
				if(values !=null )
				{
					if(_IsWizardChild)
					{	
						String AppClassName_Setup=values[0]+"_Setup";
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName_Setup, values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndGain1_from.setIndex(setApp(AppClassName_Setup,values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForMax(udGroupBox0_wca_ProbeEndGain1_from);
						}
					}
					else
					{
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(values[0], values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndGain1_from.setIndex(setApp(values[0],values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForMax(udGroupBox0_wca_ProbeEndGain1_from);
						}
					}
				}
				udGroupBox0_st_wca_ProbeEndGain1_from.Font = new Font("Arial",10,FontStyle.Regular);
            }
            else
			{
                if(udGroupBox0_wca_ProbeEndGain1_from.thisType == "DTMTallSle" || udGroupBox0_wca_ProbeEndGain1_from.thisType == "DTMSle_LongUnit" || 
                   udGroupBox0_wca_ProbeEndGain1_from.thisType == "DTMCombo" || udGroupBox0_wca_ProbeEndGain1_from.thisType == "DTMComboLong" || 
                   udGroupBox0_wca_ProbeEndGain1_from.thisType == "DTMSle" || udGroupBox0_wca_ProbeEndGain1_from.thisType == "DTMComboWithUnit" || 
                   udGroupBox0_wca_ProbeEndGain1_from.thisType == "DTMSle_Density" || udGroupBox0_wca_ProbeEndGain1_from.thisType == "DTMSle_LongUnit" || 
                   udGroupBox0_wca_ProbeEndGain1_from.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_ProbeEndGain1_from.thisType == "DTMTallCombo" || 
                   udGroupBox0_wca_ProbeEndGain1_from.thisType == "DTMTallSle_LongUnit")
                {
				   ((WinBase)this.getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
				} 		
				// Resolving here would replace values with the result for entry 5's "::".
				values = Constants.resolve(m_AppFields[counter]);
				if (values[0] != "" && values[0] != null && values[0] != string.Empty && values[1] != "" && values[1] != null && values[1] != string.Empty) 
				{
					if(_IsWizardChild)
					{
						String AppClassName_Setup=values[0]+"_Setup";
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName_Setup, values[1]);
						udGroupBox0_wca_ProbeEndGain1_from.AppClassName= AppClassName_Setup;
						udGroupBox0_wca_ProbeEndGain1_from.AppFieldName=values[1];
						if (bcp != null)
						{
							udGroupBox0_wca_ProbeEndGain1_from.setIndex(setApp(AppClassName_Setup,values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacks(udGroupBox0_wca_ProbeEndGain1_from);
						}
					}
					else
					{
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(values[0], values[1]);
						udGroupBox0_wca_ProbeEndGain1_from.AppClassName= values[0];
						udGroupBox0_wca_ProbeEndGain1_from.AppFieldName=values[1];
						if (bcp != null)
						{
							udGroupBox0_wca_ProbeEndGain1_from.setIndex(setApp(values[0],values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacks(udGroupBox0_wca_ProbeEndGain1_from);
						}
					}
					udGroupBox0_st_wca_ProbeEndGain1_from.Font = new Font("Arial", (float)13, FontStyle.Bold);
					udGroupBox0_st_wca_ProbeEndGain1_from.Height = udGroupBox0_wca_ProbeEndGain1_from.Height;
					udGroupBox0_st_wca_ProbeEndGain1_from.Width = 164;
					if(counter < m_DisplayType.Length-1)
					{
						// The look-ahead would read entry 6, "Max", so no resize would follow.
						if(m_DisplayType[counter+1] == "Min")
						{
							if(udGroupBox0_wca_ProbeEndGain1_from.thisType == "DTMTallSle" || udGroupBox0_wca_ProbeEndGain1_from.thisType == "DTMSle_LongUnit")
							{
								udGroupBox0_wca_ProbeEndGain1_from.Height = 39;
							}
							else
							{
								udGroupBox0_wca_ProbeEndGain1_from.Height = 22;						
							}
						}
					}
				}
				else if (m_DisplayType[counter] != "" && m_DisplayType[counter] != string.Empty && m_DisplayType[counter] != null) 
				{
					udGroupBox0_wca_ProbeEndGain1_from.SetControlValue(null,m_DisplayType[counter]);
				}
			}
			
			// Entry 5 is not compulsory.
			if (m_Compulsory[counter])
			{
				String labelText=udGroupBox0_st_wca_ProbeEndGain1_from.Text;
				String newLabelText=labelText+"*";
				udGroupBox0_st_wca_ProbeEndGain1_from.Text=newLabelText;
			}
			// Tooltips come from the gain parameter found again in this block.
			if(bcp != null)
			{
				udGroupBox0_wca_ProbeEndGain1_from.SetLongToolTipText(bcp.LongTip);
				udGroupBox0_wca_ProbeEndGain1_from.SetShortTipText(bcp.ShortTip);
			}
			udGroupBox0_wca_ProbeEndGain1_from.setWindowParent(this.getWindowParent());
			// Entry 5 is editable.
			udGroupBox0_wca_ProbeEndGain1_from.SetReadOnly(!m_Editability[counter]);
			// Moves to entry 6, the ProbeEndGain1 to control.
			counter ++;


			// Block for entry 6: the ProbeEndGain1 to control, the last table entry.
			udGroupBox0_wca_ProbeEndGain1_to.Left = 185;
			udGroupBox0_wca_ProbeEndGain1_to.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_ProbeEndGain1_to.setPanelParent((gu_JPanel)this);

			udGroupBox0_st_wca_ProbeEndGain1_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_ProbeEndGain1_to.StringId);

			// Clears the gain from control's parameter before this block's lookup.
			bcp = null;

			// Entry 6 is "Max", so the Max branch below is taken.
			if(m_DisplayType[counter] == "DefaultValue")
			{
				// created picture box to display icon image
				PictureBox pb  = new PictureBox();
				// Default icon at x 4 beside the gain to control.
				pb.SetBounds(4,udGroupBox0_wca_ProbeEndGain1_to.Top, 15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image    = DEF_b;
				
				//end
				if(values !=null )
				{
					if(_IsWizardChild)
					{
						String AppClassName_Setup=values[0]+"_Setup";
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName_Setup, values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndGain1_to.setIndex(setApp(AppClassName_Setup,values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForDefault(udGroupBox0_wca_ProbeEndGain1_to);
						}
					}
					else
					{
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(values[0], values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndGain1_to.setIndex(setApp(values[0],values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForDefault(udGroupBox0_wca_ProbeEndGain1_to);
						}
					}
				}
				udGroupBox0_st_wca_ProbeEndGain1_to.Font = new Font("Arial",10,FontStyle.Regular);
            }
            else if(m_DisplayType[counter] == "Range")
			{
				// created picture box to display icon image
				PictureBox pb  = new PictureBox();
				// Range icon at x 4 beside the gain to control.
				pb.SetBounds(4,udGroupBox0_wca_ProbeEndGain1_to.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image    = RNG_b;
				//end

				if(values !=null )
				{
					if(_IsWizardChild)
					{
						String AppClassName_Setup=values[0]+"_Setup";
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName_Setup, values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndGain1_to.setIndex(setApp(AppClassName_Setup,values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForRange(udGroupBox0_wca_ProbeEndGain1_to);
						}				
					}
					else
					{
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(values[0], values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndGain1_to.setIndex(setApp(values[0],values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForRange(udGroupBox0_wca_ProbeEndGain1_to);
						}
					}
				}
				udGroupBox0_st_wca_ProbeEndGain1_to.Font = new Font("Arial",10,FontStyle.Regular);
            }
            else if(m_DisplayType[counter] == "Min")
			{
				// created picture box to display icon image
				PictureBox pb  = new PictureBox();
				// From icon at x 19 beside the gain to control.
				pb.SetBounds( 19,udGroupBox0_wca_ProbeEndGain1_to.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image   = MIN_b;
				//end

				if(values !=null )
				{
					if(_IsWizardChild)
					{
						String AppClassName_Setup=values[0]+"_Setup";
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName_Setup, values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndGain1_to.setIndex(setApp(AppClassName_Setup,values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForMin(udGroupBox0_wca_ProbeEndGain1_to);
						}
					}
					else
					{
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(values[0], values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndGain1_to.setIndex(setApp(values[0],values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForMin(udGroupBox0_wca_ProbeEndGain1_to);
						}
					}
				}
				udGroupBox0_st_wca_ProbeEndGain1_to.Font = new Font("Arial",10,FontStyle.Regular);
            }
            else if(m_DisplayType[counter] == "Max")
			{
				// created picture box to display icon image
				PictureBox pb  = new PictureBox();
				// The to icon is placed at x 19, level with the gain to control's Top.
				pb.SetBounds( 19,udGroupBox0_wca_ProbeEndGain1_to.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				// The same MAX_b instance shown beside the threshold to control.
				pb.Image   = MAX_b;
				//end
				
				if(values !=null )
				{
					// values still holds entry 4's resolution, because entry 5's block took the
					// Min branch and resolved nothing.
					if(_IsWizardChild)
					{	
						// The wizard name is rebuilt from the unsuffixed class name.
						String AppClassName_Setup=values[0]+"_Setup";
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName_Setup, values[1]);
						if(bcp != null)
						{
							// setApp gets entry 6's flags with entry 4's class and field.
							udGroupBox0_wca_ProbeEndGain1_to.setIndex(setApp(AppClassName_Setup,values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							// Max-variant registration on the gain parameter.
							bcp.RegisterCallBacksForMax(udGroupBox0_wca_ProbeEndGain1_to);
						}
					}
					else
					{
						// Outside a wizard, the lookup uses entry 4's names as resolved.
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(values[0], values[1]);
						if(bcp != null)
						{
							udGroupBox0_wca_ProbeEndGain1_to.setIndex(setApp(values[0],values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacksForMax(udGroupBox0_wca_ProbeEndGain1_to);
						}
					}
				}
				// The gain to label is styled 10-point regular.
				udGroupBox0_st_wca_ProbeEndGain1_to.Font = new Font("Arial",10,FontStyle.Regular);
            }
            else
			{
                if(udGroupBox0_wca_ProbeEndGain1_to.thisType == "DTMTallSle" || udGroupBox0_wca_ProbeEndGain1_to.thisType == "DTMSle_LongUnit" || 
                   udGroupBox0_wca_ProbeEndGain1_to.thisType == "DTMCombo" || udGroupBox0_wca_ProbeEndGain1_to.thisType == "DTMComboLong" || 
                   udGroupBox0_wca_ProbeEndGain1_to.thisType == "DTMSle" || udGroupBox0_wca_ProbeEndGain1_to.thisType == "DTMComboWithUnit" || 
                   udGroupBox0_wca_ProbeEndGain1_to.thisType == "DTMSle_Density" || udGroupBox0_wca_ProbeEndGain1_to.thisType == "DTMSle_LongUnit" || 
                   udGroupBox0_wca_ProbeEndGain1_to.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_ProbeEndGain1_to.thisType == "DTMTallCombo" || 
                   udGroupBox0_wca_ProbeEndGain1_to.thisType == "DTMTallSle_LongUnit")
                {
				   ((WinBase)this.getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
				} 		
				// Resolving here would replace values with the result for entry 6's "::".
				values = Constants.resolve(m_AppFields[counter]);
				if (values[0] != "" && values[0] != null && values[0] != string.Empty && values[1] != "" && values[1] != null && values[1] != string.Empty) 
				{
					if(_IsWizardChild)
					{
						String AppClassName_Setup=values[0]+"_Setup";
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName_Setup, values[1]);
						udGroupBox0_wca_ProbeEndGain1_to.AppClassName= AppClassName_Setup;
						udGroupBox0_wca_ProbeEndGain1_to.AppFieldName=values[1];
						if (bcp != null)
						{
							udGroupBox0_wca_ProbeEndGain1_to.setIndex(setApp(AppClassName_Setup,values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacks(udGroupBox0_wca_ProbeEndGain1_to);
						}
					}
					else
					{
						bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(values[0], values[1]);
						udGroupBox0_wca_ProbeEndGain1_to.AppClassName= values[0];
						udGroupBox0_wca_ProbeEndGain1_to.AppFieldName=values[1];
						if (bcp != null)
						{
							udGroupBox0_wca_ProbeEndGain1_to.setIndex(setApp(values[0],values[1],m_Compulsory[counter],m_ServerChecking[counter],m_Editability[counter],m_Editability[counter],m_ModeFlags[counter],((gu_window)((WinBase)this.getWindowParent())).nCurrMode, bcp));                       
							bcp.RegisterCallBacks(udGroupBox0_wca_ProbeEndGain1_to);
						}
					}
					udGroupBox0_st_wca_ProbeEndGain1_to.Font = new Font("Arial", (float)13, FontStyle.Bold);
					udGroupBox0_st_wca_ProbeEndGain1_to.Height = udGroupBox0_wca_ProbeEndGain1_to.Height;
					udGroupBox0_st_wca_ProbeEndGain1_to.Width = 164;
					// counter is 6, the last valid index, so this guard skips the look-ahead that
					// would otherwise read entry 7, past the end of the table.
					if(counter < m_DisplayType.Length-1)
					{
						if(m_DisplayType[counter+1] == "Min")
						{
							if(udGroupBox0_wca_ProbeEndGain1_to.thisType == "DTMTallSle" || udGroupBox0_wca_ProbeEndGain1_to.thisType == "DTMSle_LongUnit")
							{
								udGroupBox0_wca_ProbeEndGain1_to.Height = 39;
							}
							else
							{
								udGroupBox0_wca_ProbeEndGain1_to.Height = 22;						
							}
						}
					}
				}
				else if (m_DisplayType[counter] != "" && m_DisplayType[counter] != string.Empty && m_DisplayType[counter] != null) 
				{
					// Display-text fallback for the gain to control.
					udGroupBox0_wca_ProbeEndGain1_to.SetControlValue(null,m_DisplayType[counter]);
				}
			}
			
			// Entry 6 is not compulsory.
			if (m_Compulsory[counter])
			{
				String labelText=udGroupBox0_st_wca_ProbeEndGain1_to.Text;
				String newLabelText=labelText+"*";
				udGroupBox0_st_wca_ProbeEndGain1_to.Text=newLabelText;
			}
			// Tooltips come from the gain parameter looked up in this block.
			if(bcp != null)
			{
				udGroupBox0_wca_ProbeEndGain1_to.SetLongToolTipText(bcp.LongTip);
				udGroupBox0_wca_ProbeEndGain1_to.SetShortTipText(bcp.ShortTip);
			}
			udGroupBox0_wca_ProbeEndGain1_to.setWindowParent(this.getWindowParent());
			// Entry 6 is editable, so the last control is not read-only either.
			udGroupBox0_wca_ProbeEndGain1_to.SetReadOnly(!m_Editability[counter]);
			// counter ends at 7, equal to the table length, and nothing reads it after this.
			counter ++;

		}
	}
}
