/*
 * Configures the seven child controls of this panel, one block per control, using seven parallel
 * arrays indexed by num, so that entry k of every array describes block k. Each block does one of
 * three things: it adds an icon and binds its control to the parameter resolved by an earlier
 * block (par entry DefaultValue, Range, Min or Max), or it resolves its own retfield entry into a
 * class and field name and binds to that, or it shows the par text directly. The local
 * resolveReturnValue carries over from block to block, so a Min or Max block binds to whatever the
 * last resolving block found, and the order of blocks matters. Binding goes through the parent
 * window, retrieveFieldFirstLevel, base.setApp and the parameter's RegisterCallBacks family;
 * tooltips and the read-only state are applied afterwards.
 */
#define TRACE

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;



namespace SELTEVAN
{
	public partial class ctrl_Conv_CustomLengthUnit:UdBase
	{
		/// <summary>
		/// Whenever a block binds, getWindowParent() is cast to WinBase and gu_window. A parent of
		/// any other type makes those casts throw InvalidCastException, and a null parent throws at
		/// the first member call on it, so the window parent must be set before this runs.
		/// </summary>
		public void setComponentProp()
		{				
			// The four icon bitmaps are loaded from files under path on every call, before any
			// control is touched. A missing or unreadable file throws here and leaves every
			// control unconfigured. b goes with DefaultValue entries and e with Range entries, and
			// all icons of one kind share the one Bitmap instance.
			System.Drawing.Bitmap b = new System.Drawing.Bitmap(path + "default_value.bmp");
			System.Drawing.Bitmap e = new System.Drawing.Bitmap(path + "range.bmp");
			// o marks Min entries and s marks Max entries. With the par array below, o is used
			// once (block 5) and s once (block 6).
			System.Drawing.Bitmap o = new System.Drawing.Bitmap(path + "from_13px.bmp");
			System.Drawing.Bitmap s = new System.Drawing.Bitmap(path + "to_13px.bmp");

			int num = 0;

			// Constants.resolve turns retfield[k] into element 0, used as the application class
			// name, and element 1, used as the field name, for block k. Only blocks 1 and 4 carry
			// a named pair, and the others hold only the separator. A block whose par entry is a
			// keyword never reads its own retfield entry, so slots 5 and 6 are not read as the
			// arrays stand.
			string[]             retfield 	= {"::","ConfigData::Custom_Unit","::","::","ConfigData::Custom_Length_Ratio","::","::"};
 			// par[k] picks the branch for block k: DefaultValue, Range, Min and Max select the
 			// icon-and-reuse branches, and anything else falls through to resolving retfield[k]. A
 			// non-keyword, non-empty entry such as GL_CustomUnitSetup_Label1 reaches
 			// SetControlValue only when its retfield entry does not resolve to two non-empty
 			// names. Block 5 is Min and block 6 is Max, so both attach to the pair resolved by
 			// block 4.
 			string[]             par      	= {"GL_CustomUnitSetup_Label1","","","","","Min","Max"};
			// mod[k] is passed to setApp and decides whether a caption gets a trailing asterisk.
			// new bool[7] leaves every entry false, so the asterisk appears only if an entry is
			// set to true here.
			bool[]          	 mod     	= new bool[7];
			// prtprnt[k] goes to setApp and, negated, to SetReadOnly. All seven entries are true,
			// so each control receives SetReadOnly(false).
			bool[]        		 prtprnt 	= {true,true,true,true,true,true,true};
			// vw[k] is passed twice, as two adjacent setApp arguments.
			bool[]			     vw      	= {true,true,true,true,true,true,true};
			// userrght[k] is the rights string handed to setApp for block k. All seven entries are
			// identical, so a change meant for one control must be made in that control's own
			// slot. Every array must keep seven entries, because num runs from 0 to 6 and a
			// shorter array throws IndexOutOfRangeException.
			string[]              userrght 	= {"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
													"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
													"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
													"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
													"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
													"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
													"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"};			

			num = 0;
			// Holds the last result of Constants.resolve and is shared by all blocks. It is
			// assigned only in the fall-through branches, so a DefaultValue, Range, Min or Max
			// block reuses the pair from the nearest earlier fall-through block. Block 0 starts
			// with it null, so a keyword in par[0] would add the icon but bind nothing.
			string[] resolveReturnValue = null;

			// Block 0 assigns both parents first. The same setWindowParent call is repeated after
			// binding at the end of the block.
			udGroupBox0_wca_Conv_CustomUnitLabel.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_Conv_CustomUnitLabel.setPanelParent(this);	

			// tmpVar receives the configuration parameter found for the current block. It is reset
			// to null at the start of each later block, so the tooltip step at the end of a block
			// uses only a parameter that block found.
			BaseConfigParam tmpVar  = null;
			
			// par[0] is GL_CustomUnitSetup_Label1, which matches none of the four keywords, so
			// block 0 takes the final else branch.
			if(par[num] == "DefaultValue")
			{
				PictureBox PictureDefault = new PictureBox();
				// The 15x15 icon is added to udGroupBox0 at x 4, on the control's row (its Top).
				// Min and Max icons use x 19 instead, so they sit indented relative to
				// DefaultValue and Range icons.
				PictureDefault.SetBounds(4, (udGroupBox0_wca_Conv_CustomUnitLabel.Top), 15, 15);
				udGroupBox0.Controls.Add(PictureDefault);
				PictureDefault.Image = b;
			
				// In block 0 this is always null, since it was set to null above and nothing has
				// assigned it yet. The binding code inside therefore only matters in later blocks,
				// after a fall-through block has resolved a pair.
				if (resolveReturnValue != null)
				{
					
					// A wizard child looks the parameter up under the resolved class name with
					// _Setup appended; otherwise the class name is used unchanged. The field name
					// is the same on both paths.
					if (this._IsWizardChild)
					{
						// For a resolved class name Foo, the lookup and setApp both use Foo_Setup.
						String APPCLASSNAME = resolveReturnValue[0] + "_Setup";
						// The result of retrieveFieldFirstLevel is cast to BaseConfigParam. A null
						// result passes the cast and skips the binding below, while an object of
						// another type throws InvalidCastException.
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(APPCLASSNAME, resolveReturnValue[1]);
						if (tmpVar != null)
						{
							
							// setApp receives the class and field names, the block's mod and
							// prtprnt entries, vw twice, the rights string, the parent's nCurrMode
							// and the parameter; its result goes to the control through setIndex.
							// On the wizard path the suffixed class name is passed, matching the
							// lookup.
							udGroupBox0_wca_Conv_CustomUnitLabel.setIndex(base.setApp(APPCLASSNAME, resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							// DefaultValue blocks use RegisterCallBacksForDefault. The Range, Min
							// and Max branches call their own variants, and the fall-through
							// branch calls plain RegisterCallBacks.
							tmpVar.RegisterCallBacksForDefault(udGroupBox0_wca_Conv_CustomUnitLabel);
						}
					}
					else
					{
						// Non-wizard lookup: element 0 is used as the class name as it stands.
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolveReturnValue[0], resolveReturnValue[1]);
						if (tmpVar != null)
						{
							
							udGroupBox0_wca_Conv_CustomUnitLabel.setIndex(base.setApp(resolveReturnValue[0], resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForDefault(udGroupBox0_wca_Conv_CustomUnitLabel);
						}
					}
				}
					}
			else if (par[num] == "Range")
			{
				PictureBox PictureRange = new PictureBox();
				PictureRange.SetBounds(4, (udGroupBox0_wca_Conv_CustomUnitLabel.Top), 15, 15);
				udGroupBox0.Controls.Add(PictureRange);
				PictureRange.Image = e;
			
				if (resolveReturnValue != null)
				{
					
					if (this._IsWizardChild)
					{
						String APPCLASSNAME = resolveReturnValue[0] + "_Setup";
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(APPCLASSNAME, resolveReturnValue[1]);
						if (tmpVar != null)
						{
							
							udGroupBox0_wca_Conv_CustomUnitLabel.setIndex(base.setApp(APPCLASSNAME, resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							// Range blocks register through RegisterCallBacksForRange. Apart from
							// that call and the e icon, this branch matches the DefaultValue one.
							tmpVar.RegisterCallBacksForRange(udGroupBox0_wca_Conv_CustomUnitLabel);
						}
					}
					else
					{
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolveReturnValue[0], resolveReturnValue[1]);
						if (tmpVar != null)
						{
							
							udGroupBox0_wca_Conv_CustomUnitLabel.setIndex(base.setApp(resolveReturnValue[0], resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForRange(udGroupBox0_wca_Conv_CustomUnitLabel);
						}
					}
				}
			}
			else if (par[num] == "Min") 
			{
				PictureBox PictureMin = new PictureBox();
				// Min and Max icons are placed at x 19 rather than 4.
				PictureMin.SetBounds(19,  (udGroupBox0_wca_Conv_CustomUnitLabel.Top), 15, 15);
				udGroupBox0.Controls.Add(PictureMin);
				PictureMin.Image = o;
			
				if (resolveReturnValue != null)
				{
					
					if (this._IsWizardChild)
					{
						String APPCLASSNAME = resolveReturnValue[0] + "_Setup";
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(APPCLASSNAME, resolveReturnValue[1]);
						if (tmpVar != null)
						{
							
							udGroupBox0_wca_Conv_CustomUnitLabel.setIndex(base.setApp(APPCLASSNAME, resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForMin(udGroupBox0_wca_Conv_CustomUnitLabel);
						}
					}
					else
					{
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolveReturnValue[0], resolveReturnValue[1]);
						if (tmpVar != null)
						{
							
							udGroupBox0_wca_Conv_CustomUnitLabel.setIndex(base.setApp(resolveReturnValue[0], resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForMin(udGroupBox0_wca_Conv_CustomUnitLabel);
						}
					}
				}
			}
			else if (par[num] == "Max") 
			{
				// In block 0 the Max branch adds the s icon but, as in the other keyword branches
				// here, binds nothing, because resolveReturnValue is still null.
				PictureBox PictureMax = new PictureBox();
				PictureMax.SetBounds(19, (udGroupBox0_wca_Conv_CustomUnitLabel.Top), 15, 15);
				udGroupBox0.Controls.Add(PictureMax);
				PictureMax.Image = s;
			
				if (resolveReturnValue != null)
				{

					if (this._IsWizardChild)
					{
						String APPCLASSNAME = resolveReturnValue[0] + "_Setup";
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(APPCLASSNAME, resolveReturnValue[1]);
						if (tmpVar != null)
						{
							
							udGroupBox0_wca_Conv_CustomUnitLabel.setIndex(base.setApp(APPCLASSNAME, resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForMax(udGroupBox0_wca_Conv_CustomUnitLabel);
						}
					}
					else
					{
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolveReturnValue[0], resolveReturnValue[1]);
						if (tmpVar != null)
						{
							
							udGroupBox0_wca_Conv_CustomUnitLabel.setIndex(base.setApp(resolveReturnValue[0], resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForMax(udGroupBox0_wca_Conv_CustomUnitLabel);
						}
					}
				}
			}

			else
			{
				// Fall-through branch: resolving retfield[0] overwrites resolveReturnValue, so
				// later keyword blocks reuse this pair. Elements 0 and 1 are read below without a
				// null or length check, so resolve must return an array of at least two entries.
				resolveReturnValue = Constants.resolve(retfield[num]);

				// Binding needs both names to be non-null and non-empty; if either is missing, the
				// block uses its par text instead. Comparing a null element with "" is a value
				// comparison in C# and does not throw.
				if ((resolveReturnValue[0] != "" && resolveReturnValue[0] != null && resolveReturnValue[0] != System.String.Empty) && (resolveReturnValue[1] != "" && resolveReturnValue[1] != null && resolveReturnValue[1] != System.String.Empty))
				{
					
					if (this._IsWizardChild)
					{
						String APPCLASSNAME = resolveReturnValue[0] + "_Setup";
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(APPCLASSNAME, resolveReturnValue[1]);
						
						// AppClassName and AppFieldName are recorded on the control even when the
						// lookup returns null. The keyword branches never set them.
						udGroupBox0_wca_Conv_CustomUnitLabel.AppClassName = APPCLASSNAME;
						udGroupBox0_wca_Conv_CustomUnitLabel.AppFieldName = resolveReturnValue[1];
						
						if (tmpVar != null)
						{
							
							udGroupBox0_wca_Conv_CustomUnitLabel.setIndex(base.setApp(APPCLASSNAME, resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacks(udGroupBox0_wca_Conv_CustomUnitLabel);
						}
					}
					else
					{
						// Non-wizard path: element 0 goes unchanged to the lookup, to AppClassName
						// and to setApp.
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolveReturnValue[0], resolveReturnValue[1]);
						
						udGroupBox0_wca_Conv_CustomUnitLabel.AppClassName = resolveReturnValue[0];
						udGroupBox0_wca_Conv_CustomUnitLabel.AppFieldName = resolveReturnValue[1];
						
						if (tmpVar != null)
						{
							
							udGroupBox0_wca_Conv_CustomUnitLabel.setIndex(base.setApp(resolveReturnValue[0], resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacks(udGroupBox0_wca_Conv_CustomUnitLabel);
						}
					}
				}
				else if (par[num] != "" && par[num] != System.String.Empty && par[num] != null)
				{
					// Fallback for a block with no usable pair: the par text goes to
					// SetControlValue with null as the first argument, and an empty par leaves the
					// control untouched. par[1] to par[4] are empty, so only block 0 can reach
					// this with text.
					udGroupBox0_wca_Conv_CustomUnitLabel.SetControlValue(null, par[num]);
				}
			}

				// Tooltips come only from a parameter found in this block. Without one, the
				// control keeps whatever tooltips it already had.
				if(tmpVar!=null)
				{
					// LongTip and ShortTip are read once, at setup time; nothing here reads them
					// again later.
					this.udGroupBox0_wca_Conv_CustomUnitLabel.SetLongToolTipText(tmpVar.LongTip);
					this.udGroupBox0_wca_Conv_CustomUnitLabel.SetShortTipText(tmpVar.ShortTip);
				}
				// The window parent is set again after binding, repeating the call made at the
				// start of the block.
				udGroupBox0_wca_Conv_CustomUnitLabel.setWindowParent(this.getWindowParent());
				// Read-only is the negation of prtprnt[0]; since that entry is true, the control
				// is left editable.
				udGroupBox0_wca_Conv_CustomUnitLabel.SetReadOnly(!prtprnt[num]);
 
			// num moves every array to the next slot. Each block must advance it exactly once, or
			// every later block would read another control's settings.
			num = num + 1;
			/*1a */
			
			
			this.udGroupBox0_wca_Custom_Unit.Left=185;
			// Block 1 handles the Custom_Unit control, moved to x 185 on the line before, together
			// with its caption label udGroupBox0_st_wca_Custom_Unit. Blocks 0, 2 and 3 have no
			// caption handling.
			udGroupBox0_wca_Custom_Unit.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_Custom_Unit.setPanelParent(this);	
			// The caption is replaced by the string GlobalHashTable returns for the label's
			// StringId. This happens before the asterisk step further down, which appends to this
			// text.
			this.udGroupBox0_st_wca_Custom_Unit.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_Custom_Unit.StringId);
				
			
			// Reset so that block 1's tooltips never come from block 0's parameter.
			tmpVar  = null;
			// par[1] is empty, so block 1 takes the fall-through branch and resolves
			// ConfigData::Custom_Unit.
			if(par[num] == "DefaultValue")
			{
				PictureBox PictureDefault = new PictureBox();
				PictureDefault.SetBounds(4, (udGroupBox0_wca_Custom_Unit.Top), 15, 15);
				udGroupBox0.Controls.Add(PictureDefault);
				PictureDefault.Image = b;
			
				// Reached only if par[1] is changed to a keyword. The pair used would then be the
				// one block 0 resolved from retfield[0].
				if (resolveReturnValue != null)
				{
					if (this._IsWizardChild)
					{
						String APPCLASSNAME = resolveReturnValue[0] + "_Setup";
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(APPCLASSNAME, resolveReturnValue[1]);
						if (tmpVar != null)
						{
							udGroupBox0_wca_Custom_Unit.setIndex(base.setApp(APPCLASSNAME, resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForDefault(udGroupBox0_wca_Custom_Unit);
						}
					}
					else
					{
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolveReturnValue[0], resolveReturnValue[1]);
						if (tmpVar != null)
						{
							udGroupBox0_wca_Custom_Unit.setIndex(base.setApp(resolveReturnValue[0], resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForDefault(udGroupBox0_wca_Custom_Unit);
						}
					}
				}
				// Keyword branches give the caption a regular 10-point Arial font. A block bound
				// to its own field instead gets 13-point bold and is resized.
				this.udGroupBox0_st_wca_Custom_Unit.Font = new System.Drawing.Font("Arial",10,FontStyle.Regular);
			}
			else if (par[num] == "Range")
			{
				PictureBox PictureRange = new PictureBox();
				PictureRange.SetBounds(4, (udGroupBox0_wca_Custom_Unit.Top), 15, 15);
				udGroupBox0.Controls.Add(PictureRange);
				PictureRange.Image = e;
			
				if (resolveReturnValue != null)
				{
					if (this._IsWizardChild)
					{
						String APPCLASSNAME = resolveReturnValue[0] + "_Setup";
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(APPCLASSNAME, resolveReturnValue[1]);
						if (tmpVar != null)
						{
							udGroupBox0_wca_Custom_Unit.setIndex(base.setApp(APPCLASSNAME, resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForRange(udGroupBox0_wca_Custom_Unit);
						}
					}
					else
					{
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolveReturnValue[0], resolveReturnValue[1]);
						if (tmpVar != null)
						{
							udGroupBox0_wca_Custom_Unit.setIndex(base.setApp(resolveReturnValue[0], resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForRange(udGroupBox0_wca_Custom_Unit);
						}
					}
				}
				this.udGroupBox0_st_wca_Custom_Unit.Font = new System.Drawing.Font("Arial",10,FontStyle.Regular);
			}
			else if (par[num] == "Min") 
			{
				PictureBox PictureMin = new PictureBox();
				PictureMin.SetBounds(19,  (udGroupBox0_wca_Custom_Unit.Top), 15, 15);
				udGroupBox0.Controls.Add(PictureMin);
				PictureMin.Image = o;
			
				if (resolveReturnValue != null)
				{
					if (this._IsWizardChild)
					{
						String APPCLASSNAME = resolveReturnValue[0] + "_Setup";
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(APPCLASSNAME, resolveReturnValue[1]);
						if (tmpVar != null)
						{
							udGroupBox0_wca_Custom_Unit.setIndex(base.setApp(APPCLASSNAME, resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForMin(udGroupBox0_wca_Custom_Unit);
						}
					}
					else
					{
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolveReturnValue[0], resolveReturnValue[1]);
						if (tmpVar != null)
						{
							udGroupBox0_wca_Custom_Unit.setIndex(base.setApp(resolveReturnValue[0], resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForMin(udGroupBox0_wca_Custom_Unit);
						}
					}
				}
				this.udGroupBox0_st_wca_Custom_Unit.Font = new System.Drawing.Font("Arial",10,FontStyle.Regular);	
			}
			else if (par[num] == "Max") 
			{
				PictureBox PictureMax = new PictureBox();
				PictureMax.SetBounds(19, (udGroupBox0_wca_Custom_Unit.Top), 15, 15);
				udGroupBox0.Controls.Add(PictureMax);
				PictureMax.Image = s;
			
				if (resolveReturnValue != null)
				{

					if (this._IsWizardChild)
					{
						String APPCLASSNAME = resolveReturnValue[0] + "_Setup";
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(APPCLASSNAME, resolveReturnValue[1]);
						if (tmpVar != null)
						{
							udGroupBox0_wca_Custom_Unit.setIndex(base.setApp(APPCLASSNAME, resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForMax(udGroupBox0_wca_Custom_Unit);
						}
					}
					else
					{
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolveReturnValue[0], resolveReturnValue[1]);
						if (tmpVar != null)
						{
							udGroupBox0_wca_Custom_Unit.setIndex(base.setApp(resolveReturnValue[0], resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForMax(udGroupBox0_wca_Custom_Unit);
						}
					}
				}
				this.udGroupBox0_st_wca_Custom_Unit.Font = new System.Drawing.Font("Arial",10,FontStyle.Regular);
			}

			else
			{
				// When this control's thisType is one of the listed type names, the parent's help
				// keyword is set to the localized screen title; any other thisType leaves it
				// alone. The call passes this panel, not the control.
				if (this.udGroupBox0_wca_Custom_Unit.thisType=="DTMTallSle" || this.udGroupBox0_wca_Custom_Unit.thisType=="DTMSle_LongUnit" || this.udGroupBox0_wca_Custom_Unit.thisType=="DTMCombo"
					|| this.udGroupBox0_wca_Custom_Unit.thisType=="DTMComboLong" || this.udGroupBox0_wca_Custom_Unit.thisType=="DTMSle" ||this.udGroupBox0_wca_Custom_Unit.thisType=="DTMComboWithUnit"
					|| this.udGroupBox0_wca_Custom_Unit.thisType=="DTMSle_Density" || this.udGroupBox0_wca_Custom_Unit.thisType=="DTMSle_LongUnit" || this.udGroupBox0_wca_Custom_Unit.thisType=="DTMSleApplicationMode"
					|| this.udGroupBox0_wca_Custom_Unit.thisType=="DTMTallCombo" || this.udGroupBox0_wca_Custom_Unit.thisType=="DTMTallSle_LongUnit")
				{
					((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));			
				}

				// Resolves block 1's own entry, ConfigData::Custom_Unit, and replaces block 0's
				// pair. Blocks 2 and 3 overwrite it again before block 5 reads it.
				resolveReturnValue = Constants.resolve(retfield[num]);

				if ((resolveReturnValue[0] != "" && resolveReturnValue[0] != null && resolveReturnValue[0] != System.String.Empty) && (resolveReturnValue[1] != "" && resolveReturnValue[1] != null && resolveReturnValue[1] != System.String.Empty))
				{
					if (this._IsWizardChild)
					{
						String APPCLASSNAME = resolveReturnValue[0] + "_Setup";
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(APPCLASSNAME, resolveReturnValue[1]);
						
						udGroupBox0_wca_Custom_Unit.AppClassName = APPCLASSNAME;
						udGroupBox0_wca_Custom_Unit.AppFieldName = resolveReturnValue[1];
						
						if (tmpVar != null)
						{
							udGroupBox0_wca_Custom_Unit.setIndex(base.setApp(APPCLASSNAME, resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacks(udGroupBox0_wca_Custom_Unit);
						}
					}
					else
					{
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolveReturnValue[0], resolveReturnValue[1]);
						
						udGroupBox0_wca_Custom_Unit.AppClassName = resolveReturnValue[0];
						udGroupBox0_wca_Custom_Unit.AppFieldName = resolveReturnValue[1];
						
						if (tmpVar != null)
						{
							udGroupBox0_wca_Custom_Unit.setIndex(base.setApp(resolveReturnValue[0], resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacks(udGroupBox0_wca_Custom_Unit);
						}
					}

					// A bound caption gets 13-point bold Arial, the height of its control, and a
					// fixed width of 164.
					this.udGroupBox0_st_wca_Custom_Unit.Font = new System.Drawing.Font("Arial",13,FontStyle.Bold);
					// The caption copies the control's height before the look-ahead below can
					// change the control to 39 or 22, so in that case the caption keeps the
					// earlier height.
					this.udGroupBox0_st_wca_Custom_Unit.Height= this.udGroupBox0_wca_Custom_Unit.Height;
					this.udGroupBox0_st_wca_Custom_Unit.Width=164;
						// The guard stops the look-ahead to par[num+1] from reading past the last
						// slot. For num 1 the test is 1 < 6, which passes, but par[2] is empty, so
						// no height change happens here.
						if(num < par.Length-1)
						{
							if(par[num+1] =="Min")
							{
								if (this.udGroupBox0_wca_Custom_Unit.thisType=="DTMTallSle" || this.udGroupBox0_wca_Custom_Unit.thisType=="DTMSle_LongUnit")
								{
								// When the next block is a Min entry, DTMTallSle and
								// DTMSle_LongUnit controls get height 39 and all other types 22.
								// This control's height therefore depends on its neighbour's par
								// value.
								this.udGroupBox0_wca_Custom_Unit.Height = 39;
								}
								else
								{
									this.udGroupBox0_wca_Custom_Unit.Height = 22;
								}
							}
						}
				}
				else if (par[num] != "" && par[num] != System.String.Empty && par[num] != null)
				{
					// Block 1 reaches this only when resolve gives no usable pair. par[1] is
					// empty, so nothing is set.
					udGroupBox0_wca_Custom_Unit.SetControlValue(null, par[num]);
				}
			}	
			
			
			// If mod[1] were true, an asterisk would be appended to the caption. This runs after
			// the font and size changes, which do not depend on it.
			if (mod[num])
			{
			
				string strst_wca_Conv_100010  = this.udGroupBox0_st_wca_Custom_Unit.Text; 
				string strst_wca_Conv_1000102star ; 
				// For example, a caption Unit becomes Unit*. Because the localized text is
				// assigned fresh at the start of the block, calling this method again still leaves
				// a single asterisk.
				strst_wca_Conv_1000102star = strst_wca_Conv_100010 + "*";
				this.udGroupBox0_st_wca_Custom_Unit.Text = strst_wca_Conv_1000102star;
			}
			
			if(tmpVar!=null)
			{
				this.udGroupBox0_wca_Custom_Unit.SetLongToolTipText(tmpVar.LongTip);
				this.udGroupBox0_wca_Custom_Unit.SetShortTipText(tmpVar.ShortTip);
			}
			udGroupBox0_wca_Custom_Unit.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_Custom_Unit.SetReadOnly(!prtprnt[num]);
			// Advance to block 2.
			num = num + 1;
			/*2 */
			udGroupBox0_wca_Conv_Buffer1.setWindowParent(this.getWindowParent());
			// Block 2 sets both parents as block 0 does, with no caption label and no Left change.
			udGroupBox0_wca_Conv_Buffer1.setPanelParent(this);	

			tmpVar  = null;
			// par[2] is empty, so this block falls through and resolves retfield[2].
			if(par[num] == "DefaultValue")
			{
				PictureBox PictureDefault = new PictureBox();
				PictureDefault.SetBounds(4, (udGroupBox0_wca_Conv_Buffer1.Top), 15, 15);
				udGroupBox0.Controls.Add(PictureDefault);
				PictureDefault.Image = b;
			
				// If par[2] were a keyword, this would reuse the ConfigData::Custom_Unit pair
				// resolved by block 1.
				if (resolveReturnValue != null)
				{
					
					if (this._IsWizardChild)
					{
						String APPCLASSNAME = resolveReturnValue[0] + "_Setup";
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(APPCLASSNAME, resolveReturnValue[1]);
						if (tmpVar != null)
						{
							
							udGroupBox0_wca_Conv_Buffer1.setIndex(base.setApp(APPCLASSNAME, resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForDefault(udGroupBox0_wca_Conv_Buffer1);
						}
					}
					else
					{
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolveReturnValue[0], resolveReturnValue[1]);
						if (tmpVar != null)
						{
							
							udGroupBox0_wca_Conv_Buffer1.setIndex(base.setApp(resolveReturnValue[0], resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForDefault(udGroupBox0_wca_Conv_Buffer1);
						}
					}
				}
					}
			else if (par[num] == "Range")
			{
				PictureBox PictureRange = new PictureBox();
				PictureRange.SetBounds(4, (udGroupBox0_wca_Conv_Buffer1.Top), 15, 15);
				udGroupBox0.Controls.Add(PictureRange);
				PictureRange.Image = e;
			
				if (resolveReturnValue != null)
				{
					
					if (this._IsWizardChild)
					{
						String APPCLASSNAME = resolveReturnValue[0] + "_Setup";
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(APPCLASSNAME, resolveReturnValue[1]);
						if (tmpVar != null)
						{
							
							udGroupBox0_wca_Conv_Buffer1.setIndex(base.setApp(APPCLASSNAME, resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForRange(udGroupBox0_wca_Conv_Buffer1);
						}
					}
					else
					{
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolveReturnValue[0], resolveReturnValue[1]);
						if (tmpVar != null)
						{
							
							udGroupBox0_wca_Conv_Buffer1.setIndex(base.setApp(resolveReturnValue[0], resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForRange(udGroupBox0_wca_Conv_Buffer1);
						}
					}
				}
			}
			else if (par[num] == "Min") 
			{
				PictureBox PictureMin = new PictureBox();
				PictureMin.SetBounds(19,  (udGroupBox0_wca_Conv_Buffer1.Top), 15, 15);
				udGroupBox0.Controls.Add(PictureMin);
				PictureMin.Image = o;
			
				if (resolveReturnValue != null)
				{
					
					if (this._IsWizardChild)
					{
						String APPCLASSNAME = resolveReturnValue[0] + "_Setup";
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(APPCLASSNAME, resolveReturnValue[1]);
						if (tmpVar != null)
						{
							
							udGroupBox0_wca_Conv_Buffer1.setIndex(base.setApp(APPCLASSNAME, resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForMin(udGroupBox0_wca_Conv_Buffer1);
						}
					}
					else
					{
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolveReturnValue[0], resolveReturnValue[1]);
						if (tmpVar != null)
						{
							
							udGroupBox0_wca_Conv_Buffer1.setIndex(base.setApp(resolveReturnValue[0], resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForMin(udGroupBox0_wca_Conv_Buffer1);
						}
					}
				}
			}
			else if (par[num] == "Max") 
			{
				PictureBox PictureMax = new PictureBox();
				PictureMax.SetBounds(19, (udGroupBox0_wca_Conv_Buffer1.Top), 15, 15);
				udGroupBox0.Controls.Add(PictureMax);
				PictureMax.Image = s;
			
				if (resolveReturnValue != null)
				{

					if (this._IsWizardChild)
					{
						String APPCLASSNAME = resolveReturnValue[0] + "_Setup";
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(APPCLASSNAME, resolveReturnValue[1]);
						if (tmpVar != null)
						{
							
							udGroupBox0_wca_Conv_Buffer1.setIndex(base.setApp(APPCLASSNAME, resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForMax(udGroupBox0_wca_Conv_Buffer1);
						}
					}
					else
					{
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolveReturnValue[0], resolveReturnValue[1]);
						if (tmpVar != null)
						{
							
							udGroupBox0_wca_Conv_Buffer1.setIndex(base.setApp(resolveReturnValue[0], resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForMax(udGroupBox0_wca_Conv_Buffer1);
						}
					}
				}
			}

			else
			{
				// Overwrites resolveReturnValue with the result for retfield[2], which holds only
				// the separator. Blocks 5 and 6 therefore never see block 1's pair.
				resolveReturnValue = Constants.resolve(retfield[num]);

				if ((resolveReturnValue[0] != "" && resolveReturnValue[0] != null && resolveReturnValue[0] != System.String.Empty) && (resolveReturnValue[1] != "" && resolveReturnValue[1] != null && resolveReturnValue[1] != System.String.Empty))
				{
					
					if (this._IsWizardChild)
					{
						String APPCLASSNAME = resolveReturnValue[0] + "_Setup";
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(APPCLASSNAME, resolveReturnValue[1]);
						
						udGroupBox0_wca_Conv_Buffer1.AppClassName = APPCLASSNAME;
						udGroupBox0_wca_Conv_Buffer1.AppFieldName = resolveReturnValue[1];
						
						if (tmpVar != null)
						{
							
							udGroupBox0_wca_Conv_Buffer1.setIndex(base.setApp(APPCLASSNAME, resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacks(udGroupBox0_wca_Conv_Buffer1);
						}
					}
					else
					{
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolveReturnValue[0], resolveReturnValue[1]);
						
						udGroupBox0_wca_Conv_Buffer1.AppClassName = resolveReturnValue[0];
						udGroupBox0_wca_Conv_Buffer1.AppFieldName = resolveReturnValue[1];
						
						if (tmpVar != null)
						{
							
							udGroupBox0_wca_Conv_Buffer1.setIndex(base.setApp(resolveReturnValue[0], resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacks(udGroupBox0_wca_Conv_Buffer1);
						}
					}
				}
				else if (par[num] != "" && par[num] != System.String.Empty && par[num] != null)
				{
					// par[2] is empty, so a block 2 without a usable pair leaves its control's
					// value unchanged.
					udGroupBox0_wca_Conv_Buffer1.SetControlValue(null, par[num]);
				}
			}

				if(tmpVar!=null)
				{
					this.udGroupBox0_wca_Conv_Buffer1.SetLongToolTipText(tmpVar.LongTip);
					this.udGroupBox0_wca_Conv_Buffer1.SetShortTipText(tmpVar.ShortTip);
				}
				udGroupBox0_wca_Conv_Buffer1.setWindowParent(this.getWindowParent());
				udGroupBox0_wca_Conv_Buffer1.SetReadOnly(!prtprnt[num]);
 
			// Advance to block 3.
			num = num + 1;
			/*3 */
			
			udGroupBox0_wca_Conv_CustomUnitRatioLabel.setWindowParent(this.getWindowParent());
			// Block 3 follows the same pattern as block 2: parents first, then the par test, then
			// tooltips and read-only.
			udGroupBox0_wca_Conv_CustomUnitRatioLabel.setPanelParent(this);	

			tmpVar  = null;
			if(par[num] == "DefaultValue")
			{
				PictureBox PictureDefault = new PictureBox();
				PictureDefault.SetBounds(4, (udGroupBox0_wca_Conv_CustomUnitRatioLabel.Top), 15, 15);
				udGroupBox0.Controls.Add(PictureDefault);
				PictureDefault.Image = b;
			
				// A keyword in par[3] would reuse the pair block 2 resolved from retfield[2].
				if (resolveReturnValue != null)
				{
					
					if (this._IsWizardChild)
					{
						String APPCLASSNAME = resolveReturnValue[0] + "_Setup";
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(APPCLASSNAME, resolveReturnValue[1]);
						if (tmpVar != null)
						{
							
							udGroupBox0_wca_Conv_CustomUnitRatioLabel.setIndex(base.setApp(APPCLASSNAME, resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForDefault(udGroupBox0_wca_Conv_CustomUnitRatioLabel);
						}
					}
					else
					{
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolveReturnValue[0], resolveReturnValue[1]);
						if (tmpVar != null)
						{
							
							udGroupBox0_wca_Conv_CustomUnitRatioLabel.setIndex(base.setApp(resolveReturnValue[0], resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForDefault(udGroupBox0_wca_Conv_CustomUnitRatioLabel);
						}
					}
				}
					}
			else if (par[num] == "Range")
			{
				PictureBox PictureRange = new PictureBox();
				PictureRange.SetBounds(4, (udGroupBox0_wca_Conv_CustomUnitRatioLabel.Top), 15, 15);
				udGroupBox0.Controls.Add(PictureRange);
				PictureRange.Image = e;
			
				if (resolveReturnValue != null)
				{
					
					if (this._IsWizardChild)
					{
						String APPCLASSNAME = resolveReturnValue[0] + "_Setup";
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(APPCLASSNAME, resolveReturnValue[1]);
						if (tmpVar != null)
						{
							
							udGroupBox0_wca_Conv_CustomUnitRatioLabel.setIndex(base.setApp(APPCLASSNAME, resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForRange(udGroupBox0_wca_Conv_CustomUnitRatioLabel);
						}
					}
					else
					{
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolveReturnValue[0], resolveReturnValue[1]);
						if (tmpVar != null)
						{
							
							udGroupBox0_wca_Conv_CustomUnitRatioLabel.setIndex(base.setApp(resolveReturnValue[0], resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForRange(udGroupBox0_wca_Conv_CustomUnitRatioLabel);
						}
					}
				}
			}
			else if (par[num] == "Min") 
			{
				PictureBox PictureMin = new PictureBox();
				PictureMin.SetBounds(19,  (udGroupBox0_wca_Conv_CustomUnitRatioLabel.Top), 15, 15);
				udGroupBox0.Controls.Add(PictureMin);
				PictureMin.Image = o;
			
				if (resolveReturnValue != null)
				{
					
					if (this._IsWizardChild)
					{
						String APPCLASSNAME = resolveReturnValue[0] + "_Setup";
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(APPCLASSNAME, resolveReturnValue[1]);
						if (tmpVar != null)
						{
							
							udGroupBox0_wca_Conv_CustomUnitRatioLabel.setIndex(base.setApp(APPCLASSNAME, resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForMin(udGroupBox0_wca_Conv_CustomUnitRatioLabel);
						}
					}
					else
					{
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolveReturnValue[0], resolveReturnValue[1]);
						if (tmpVar != null)
						{
							
							udGroupBox0_wca_Conv_CustomUnitRatioLabel.setIndex(base.setApp(resolveReturnValue[0], resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForMin(udGroupBox0_wca_Conv_CustomUnitRatioLabel);
						}
					}
				}
			}
			else if (par[num] == "Max") 
			{
				PictureBox PictureMax = new PictureBox();
				PictureMax.SetBounds(19, (udGroupBox0_wca_Conv_CustomUnitRatioLabel.Top), 15, 15);
				udGroupBox0.Controls.Add(PictureMax);
				PictureMax.Image = s;
			
				if (resolveReturnValue != null)
				{

					if (this._IsWizardChild)
					{
						String APPCLASSNAME = resolveReturnValue[0] + "_Setup";
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(APPCLASSNAME, resolveReturnValue[1]);
						if (tmpVar != null)
						{
							
							udGroupBox0_wca_Conv_CustomUnitRatioLabel.setIndex(base.setApp(APPCLASSNAME, resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForMax(udGroupBox0_wca_Conv_CustomUnitRatioLabel);
						}
					}
					else
					{
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolveReturnValue[0], resolveReturnValue[1]);
						if (tmpVar != null)
						{
							
							udGroupBox0_wca_Conv_CustomUnitRatioLabel.setIndex(base.setApp(resolveReturnValue[0], resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForMax(udGroupBox0_wca_Conv_CustomUnitRatioLabel);
						}
					}
				}
			}

			else
			{
				// Block 3 resolves retfield[3] and replaces the shared pair again; block 4
				// replaces it in turn.
				resolveReturnValue = Constants.resolve(retfield[num]);

				if ((resolveReturnValue[0] != "" && resolveReturnValue[0] != null && resolveReturnValue[0] != System.String.Empty) && (resolveReturnValue[1] != "" && resolveReturnValue[1] != null && resolveReturnValue[1] != System.String.Empty))
				{
					
					if (this._IsWizardChild)
					{
						String APPCLASSNAME = resolveReturnValue[0] + "_Setup";
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(APPCLASSNAME, resolveReturnValue[1]);
						
						udGroupBox0_wca_Conv_CustomUnitRatioLabel.AppClassName = APPCLASSNAME;
						udGroupBox0_wca_Conv_CustomUnitRatioLabel.AppFieldName = resolveReturnValue[1];
						
						if (tmpVar != null)
						{
							
							udGroupBox0_wca_Conv_CustomUnitRatioLabel.setIndex(base.setApp(APPCLASSNAME, resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacks(udGroupBox0_wca_Conv_CustomUnitRatioLabel);
						}
					}
					else
					{
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolveReturnValue[0], resolveReturnValue[1]);
						
						udGroupBox0_wca_Conv_CustomUnitRatioLabel.AppClassName = resolveReturnValue[0];
						udGroupBox0_wca_Conv_CustomUnitRatioLabel.AppFieldName = resolveReturnValue[1];
						
						if (tmpVar != null)
						{
							
							udGroupBox0_wca_Conv_CustomUnitRatioLabel.setIndex(base.setApp(resolveReturnValue[0], resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacks(udGroupBox0_wca_Conv_CustomUnitRatioLabel);
						}
					}
				}
				else if (par[num] != "" && par[num] != System.String.Empty && par[num] != null)
				{
					udGroupBox0_wca_Conv_CustomUnitRatioLabel.SetControlValue(null, par[num]);
				}
			}

				if(tmpVar!=null)
				{
					this.udGroupBox0_wca_Conv_CustomUnitRatioLabel.SetLongToolTipText(tmpVar.LongTip);
					this.udGroupBox0_wca_Conv_CustomUnitRatioLabel.SetShortTipText(tmpVar.ShortTip);
				}
				udGroupBox0_wca_Conv_CustomUnitRatioLabel.setWindowParent(this.getWindowParent());
				udGroupBox0_wca_Conv_CustomUnitRatioLabel.SetReadOnly(!prtprnt[num]);
 
			// Advance to block 4.
			num = num + 1;
			/*4 */
			
			
			this.udGroupBox0_wca_Custom_Length_Ratio.Left=185;
			udGroupBox0_wca_Custom_Length_Ratio.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_Custom_Length_Ratio.setPanelParent(this);	
			// Block 4's caption is localized from its StringId before any font or asterisk change,
			// as in block 1.
			this.udGroupBox0_st_wca_Custom_Length_Ratio.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_Custom_Length_Ratio.StringId);
				
			
			// Reset so that block 4's tooltips reflect only a parameter found here.
			tmpVar  = null;
			// par[4] is empty, so block 4 falls through and resolves
			// ConfigData::Custom_Length_Ratio. The pair it leaves in resolveReturnValue is the one
			// blocks 5 and 6 bind to.
			if(par[num] == "DefaultValue")
			{
				PictureBox PictureDefault = new PictureBox();
				PictureDefault.SetBounds(4, (udGroupBox0_wca_Custom_Length_Ratio.Top), 15, 15);
				udGroupBox0.Controls.Add(PictureDefault);
				PictureDefault.Image = b;
			
				if (resolveReturnValue != null)
				{
					if (this._IsWizardChild)
					{
						String APPCLASSNAME = resolveReturnValue[0] + "_Setup";
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(APPCLASSNAME, resolveReturnValue[1]);
						if (tmpVar != null)
						{
							udGroupBox0_wca_Custom_Length_Ratio.setIndex(base.setApp(APPCLASSNAME, resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForDefault(udGroupBox0_wca_Custom_Length_Ratio);
						}
					}
					else
					{
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolveReturnValue[0], resolveReturnValue[1]);
						if (tmpVar != null)
						{
							udGroupBox0_wca_Custom_Length_Ratio.setIndex(base.setApp(resolveReturnValue[0], resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForDefault(udGroupBox0_wca_Custom_Length_Ratio);
						}
					}
				}
				this.udGroupBox0_st_wca_Custom_Length_Ratio.Font = new System.Drawing.Font("Arial",10,FontStyle.Regular);
			}
			else if (par[num] == "Range")
			{
				PictureBox PictureRange = new PictureBox();
				PictureRange.SetBounds(4, (udGroupBox0_wca_Custom_Length_Ratio.Top), 15, 15);
				udGroupBox0.Controls.Add(PictureRange);
				PictureRange.Image = e;
			
				if (resolveReturnValue != null)
				{
					if (this._IsWizardChild)
					{
						String APPCLASSNAME = resolveReturnValue[0] + "_Setup";
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(APPCLASSNAME, resolveReturnValue[1]);
						if (tmpVar != null)
						{
							udGroupBox0_wca_Custom_Length_Ratio.setIndex(base.setApp(APPCLASSNAME, resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForRange(udGroupBox0_wca_Custom_Length_Ratio);
						}
					}
					else
					{
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolveReturnValue[0], resolveReturnValue[1]);
						if (tmpVar != null)
						{
							udGroupBox0_wca_Custom_Length_Ratio.setIndex(base.setApp(resolveReturnValue[0], resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForRange(udGroupBox0_wca_Custom_Length_Ratio);
						}
					}
				}
				this.udGroupBox0_st_wca_Custom_Length_Ratio.Font = new System.Drawing.Font("Arial",10,FontStyle.Regular);
			}
			else if (par[num] == "Min") 
			{
				PictureBox PictureMin = new PictureBox();
				PictureMin.SetBounds(19,  (udGroupBox0_wca_Custom_Length_Ratio.Top), 15, 15);
				udGroupBox0.Controls.Add(PictureMin);
				PictureMin.Image = o;
			
				if (resolveReturnValue != null)
				{
					if (this._IsWizardChild)
					{
						String APPCLASSNAME = resolveReturnValue[0] + "_Setup";
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(APPCLASSNAME, resolveReturnValue[1]);
						if (tmpVar != null)
						{
							udGroupBox0_wca_Custom_Length_Ratio.setIndex(base.setApp(APPCLASSNAME, resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForMin(udGroupBox0_wca_Custom_Length_Ratio);
						}
					}
					else
					{
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolveReturnValue[0], resolveReturnValue[1]);
						if (tmpVar != null)
						{
							udGroupBox0_wca_Custom_Length_Ratio.setIndex(base.setApp(resolveReturnValue[0], resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForMin(udGroupBox0_wca_Custom_Length_Ratio);
						}
					}
				}
				this.udGroupBox0_st_wca_Custom_Length_Ratio.Font = new System.Drawing.Font("Arial",10,FontStyle.Regular);	
			}
			else if (par[num] == "Max") 
			{
				PictureBox PictureMax = new PictureBox();
				PictureMax.SetBounds(19, (udGroupBox0_wca_Custom_Length_Ratio.Top), 15, 15);
				udGroupBox0.Controls.Add(PictureMax);
				PictureMax.Image = s;
			
				if (resolveReturnValue != null)
				{

					if (this._IsWizardChild)
					{
						String APPCLASSNAME = resolveReturnValue[0] + "_Setup";
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(APPCLASSNAME, resolveReturnValue[1]);
						if (tmpVar != null)
						{
							udGroupBox0_wca_Custom_Length_Ratio.setIndex(base.setApp(APPCLASSNAME, resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForMax(udGroupBox0_wca_Custom_Length_Ratio);
						}
					}
					else
					{
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolveReturnValue[0], resolveReturnValue[1]);
						if (tmpVar != null)
						{
							udGroupBox0_wca_Custom_Length_Ratio.setIndex(base.setApp(resolveReturnValue[0], resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForMax(udGroupBox0_wca_Custom_Length_Ratio);
						}
					}
				}
				this.udGroupBox0_st_wca_Custom_Length_Ratio.Font = new System.Drawing.Font("Arial",10,FontStyle.Regular);
			}

			else
			{
				if (this.udGroupBox0_wca_Custom_Length_Ratio.thisType=="DTMTallSle" || this.udGroupBox0_wca_Custom_Length_Ratio.thisType=="DTMSle_LongUnit" || this.udGroupBox0_wca_Custom_Length_Ratio.thisType=="DTMCombo"
					|| this.udGroupBox0_wca_Custom_Length_Ratio.thisType=="DTMComboLong" || this.udGroupBox0_wca_Custom_Length_Ratio.thisType=="DTMSle" ||this.udGroupBox0_wca_Custom_Length_Ratio.thisType=="DTMComboWithUnit"
					|| this.udGroupBox0_wca_Custom_Length_Ratio.thisType=="DTMSle_Density" || this.udGroupBox0_wca_Custom_Length_Ratio.thisType=="DTMSle_LongUnit" || this.udGroupBox0_wca_Custom_Length_Ratio.thisType=="DTMSleApplicationMode"
					|| this.udGroupBox0_wca_Custom_Length_Ratio.thisType=="DTMTallCombo" || this.udGroupBox0_wca_Custom_Length_Ratio.thisType=="DTMTallSle_LongUnit")
				{
					((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));			
				}

				// With the current arrays, this is the last resolve call reached: blocks 5 and 6
				// take their Min and Max branches and reuse this pair without calling resolve.
				resolveReturnValue = Constants.resolve(retfield[num]);

				if ((resolveReturnValue[0] != "" && resolveReturnValue[0] != null && resolveReturnValue[0] != System.String.Empty) && (resolveReturnValue[1] != "" && resolveReturnValue[1] != null && resolveReturnValue[1] != System.String.Empty))
				{
					if (this._IsWizardChild)
					{
						String APPCLASSNAME = resolveReturnValue[0] + "_Setup";
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(APPCLASSNAME, resolveReturnValue[1]);
						
						udGroupBox0_wca_Custom_Length_Ratio.AppClassName = APPCLASSNAME;
						udGroupBox0_wca_Custom_Length_Ratio.AppFieldName = resolveReturnValue[1];
						
						if (tmpVar != null)
						{
							udGroupBox0_wca_Custom_Length_Ratio.setIndex(base.setApp(APPCLASSNAME, resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacks(udGroupBox0_wca_Custom_Length_Ratio);
						}
					}
					else
					{
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolveReturnValue[0], resolveReturnValue[1]);
						
						udGroupBox0_wca_Custom_Length_Ratio.AppClassName = resolveReturnValue[0];
						udGroupBox0_wca_Custom_Length_Ratio.AppFieldName = resolveReturnValue[1];
						
						if (tmpVar != null)
						{
							udGroupBox0_wca_Custom_Length_Ratio.setIndex(base.setApp(resolveReturnValue[0], resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacks(udGroupBox0_wca_Custom_Length_Ratio);
						}
					}

					this.udGroupBox0_st_wca_Custom_Length_Ratio.Font = new System.Drawing.Font("Arial",13,FontStyle.Bold);
					// Order matters here: the caption copies the control's height first, and only
					// then does the look-ahead below set the control to 39 or 22, so the caption
					// keeps the original height.
					this.udGroupBox0_st_wca_Custom_Length_Ratio.Height= this.udGroupBox0_wca_Custom_Length_Ratio.Height;
					this.udGroupBox0_st_wca_Custom_Length_Ratio.Width=164;
						// Worked case: num is 4, 4 < 6 holds, and par[5] is Min, so this control's
						// height becomes 39 for DTMTallSle or DTMSle_LongUnit and 22 otherwise.
						// This happens only when block 4 binds to its own field; with no usable
						// pair, the height is left as it was.
						if(num < par.Length-1)
						{
							if(par[num+1] =="Min")
							{
								if (this.udGroupBox0_wca_Custom_Length_Ratio.thisType=="DTMTallSle" || this.udGroupBox0_wca_Custom_Length_Ratio.thisType=="DTMSle_LongUnit")
								{
								this.udGroupBox0_wca_Custom_Length_Ratio.Height = 39;
								}
								else
								{
									this.udGroupBox0_wca_Custom_Length_Ratio.Height = 22;
								}
							}
						}
				}
				else if (par[num] != "" && par[num] != System.String.Empty && par[num] != null)
				{
					udGroupBox0_wca_Custom_Length_Ratio.SetControlValue(null, par[num]);
				}
			}	
			
			
			// mod[4] is false as the array stands, so the Custom_Length_Ratio caption keeps its
			// localized text.
			if (mod[num])
			{
			
				string strst_wca_Conv_100010  = this.udGroupBox0_st_wca_Custom_Length_Ratio.Text; 
				string strst_wca_Conv_1000102star ; 
				strst_wca_Conv_1000102star = strst_wca_Conv_100010 + "*";
				this.udGroupBox0_st_wca_Custom_Length_Ratio.Text = strst_wca_Conv_1000102star;
			}
			
			if(tmpVar!=null)
			{
				this.udGroupBox0_wca_Custom_Length_Ratio.SetLongToolTipText(tmpVar.LongTip);
				this.udGroupBox0_wca_Custom_Length_Ratio.SetShortTipText(tmpVar.ShortTip);
			}
			udGroupBox0_wca_Custom_Length_Ratio.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_Custom_Length_Ratio.SetReadOnly(!prtprnt[num]);
			// Advance to block 5.
			num = num + 1;
			/*5 */
			
			
			this.udGroupBox0_wca_Conv_CustomUnitFrom.Left=185;
			// Block 5 handles the From control: it is placed at x 185 and its caption is
			// localized, as in blocks 1 and 4.
			udGroupBox0_wca_Conv_CustomUnitFrom.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_Conv_CustomUnitFrom.setPanelParent(this);	
			this.udGroupBox0_st_wca_Conv_CustomUnitFrom.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_Conv_CustomUnitFrom.StringId);
				
			
			// Block 5 also resets tmpVar, so if the Min lookup below finds nothing, the tooltip
			// step does nothing.
			tmpVar  = null;
			// par[5] is Min, so control skips the first two tests and enters the Min branch below.
			if(par[num] == "DefaultValue")
			{
				PictureBox PictureDefault = new PictureBox();
				PictureDefault.SetBounds(4, (udGroupBox0_wca_Conv_CustomUnitFrom.Top), 15, 15);
				udGroupBox0.Controls.Add(PictureDefault);
				PictureDefault.Image = b;
			
				if (resolveReturnValue != null)
				{
					if (this._IsWizardChild)
					{
						String APPCLASSNAME = resolveReturnValue[0] + "_Setup";
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(APPCLASSNAME, resolveReturnValue[1]);
						if (tmpVar != null)
						{
							udGroupBox0_wca_Conv_CustomUnitFrom.setIndex(base.setApp(APPCLASSNAME, resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForDefault(udGroupBox0_wca_Conv_CustomUnitFrom);
						}
					}
					else
					{
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolveReturnValue[0], resolveReturnValue[1]);
						if (tmpVar != null)
						{
							udGroupBox0_wca_Conv_CustomUnitFrom.setIndex(base.setApp(resolveReturnValue[0], resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForDefault(udGroupBox0_wca_Conv_CustomUnitFrom);
						}
					}
				}
				this.udGroupBox0_st_wca_Conv_CustomUnitFrom.Font = new System.Drawing.Font("Arial",10,FontStyle.Regular);
			}
			else if (par[num] == "Range")
			{
				PictureBox PictureRange = new PictureBox();
				PictureRange.SetBounds(4, (udGroupBox0_wca_Conv_CustomUnitFrom.Top), 15, 15);
				udGroupBox0.Controls.Add(PictureRange);
				PictureRange.Image = e;
			
				if (resolveReturnValue != null)
				{
					if (this._IsWizardChild)
					{
						String APPCLASSNAME = resolveReturnValue[0] + "_Setup";
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(APPCLASSNAME, resolveReturnValue[1]);
						if (tmpVar != null)
						{
							udGroupBox0_wca_Conv_CustomUnitFrom.setIndex(base.setApp(APPCLASSNAME, resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForRange(udGroupBox0_wca_Conv_CustomUnitFrom);
						}
					}
					else
					{
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolveReturnValue[0], resolveReturnValue[1]);
						if (tmpVar != null)
						{
							udGroupBox0_wca_Conv_CustomUnitFrom.setIndex(base.setApp(resolveReturnValue[0], resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForRange(udGroupBox0_wca_Conv_CustomUnitFrom);
						}
					}
				}
				this.udGroupBox0_st_wca_Conv_CustomUnitFrom.Font = new System.Drawing.Font("Arial",10,FontStyle.Regular);
			}
			else if (par[num] == "Min") 
			{
				PictureBox PictureMin = new PictureBox();
				// The Min icon goes at x 19, on the From control's row.
				PictureMin.SetBounds(19,  (udGroupBox0_wca_Conv_CustomUnitFrom.Top), 15, 15);
				udGroupBox0.Controls.Add(PictureMin);
				PictureMin.Image = o;
			
				// resolveReturnValue holds the pair block 4 resolved from
				// ConfigData::Custom_Length_Ratio, so the From control is bound to the same class
				// and field as the Custom_Length_Ratio control. With the current par array it is
				// non-null here, because blocks 0 to 4 all fall through and assign it.
				if (resolveReturnValue != null)
				{
					if (this._IsWizardChild)
					{
						// In a wizard child this repeats block 4's lookup, with _Setup appended to
						// the resolved class name.
						String APPCLASSNAME = resolveReturnValue[0] + "_Setup";
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(APPCLASSNAME, resolveReturnValue[1]);
						if (tmpVar != null)
						{
							// setApp receives block 5's own mod, prtprnt, vw and rights entries,
							// but the class and field names from block 4.
							udGroupBox0_wca_Conv_CustomUnitFrom.setIndex(base.setApp(APPCLASSNAME, resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							// Registers through the Min variant. The same class and field names
							// were used for block 4's control through plain RegisterCallBacks.
							tmpVar.RegisterCallBacksForMin(udGroupBox0_wca_Conv_CustomUnitFrom);
						}
					}
					else
					{
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolveReturnValue[0], resolveReturnValue[1]);
						if (tmpVar != null)
						{
							udGroupBox0_wca_Conv_CustomUnitFrom.setIndex(base.setApp(resolveReturnValue[0], resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForMin(udGroupBox0_wca_Conv_CustomUnitFrom);
						}
					}
				}
				// Min captions get the regular 10-point font. This branch sets neither
				// AppClassName nor AppFieldName and skips the help keyword step.
				this.udGroupBox0_st_wca_Conv_CustomUnitFrom.Font = new System.Drawing.Font("Arial",10,FontStyle.Regular);	
			}
			else if (par[num] == "Max") 
			{
				PictureBox PictureMax = new PictureBox();
				PictureMax.SetBounds(19, (udGroupBox0_wca_Conv_CustomUnitFrom.Top), 15, 15);
				udGroupBox0.Controls.Add(PictureMax);
				PictureMax.Image = s;
			
				if (resolveReturnValue != null)
				{

					if (this._IsWizardChild)
					{
						String APPCLASSNAME = resolveReturnValue[0] + "_Setup";
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(APPCLASSNAME, resolveReturnValue[1]);
						if (tmpVar != null)
						{
							udGroupBox0_wca_Conv_CustomUnitFrom.setIndex(base.setApp(APPCLASSNAME, resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForMax(udGroupBox0_wca_Conv_CustomUnitFrom);
						}
					}
					else
					{
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolveReturnValue[0], resolveReturnValue[1]);
						if (tmpVar != null)
						{
							udGroupBox0_wca_Conv_CustomUnitFrom.setIndex(base.setApp(resolveReturnValue[0], resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForMax(udGroupBox0_wca_Conv_CustomUnitFrom);
						}
					}
				}
				this.udGroupBox0_st_wca_Conv_CustomUnitFrom.Font = new System.Drawing.Font("Arial",10,FontStyle.Regular);
			}

			else
			{
				// Reached only if par[5] stops being a keyword; retfield[5] would then be resolved
				// here.
				if (this.udGroupBox0_wca_Conv_CustomUnitFrom.thisType=="DTMTallSle" || this.udGroupBox0_wca_Conv_CustomUnitFrom.thisType=="DTMSle_LongUnit" || this.udGroupBox0_wca_Conv_CustomUnitFrom.thisType=="DTMCombo"
					|| this.udGroupBox0_wca_Conv_CustomUnitFrom.thisType=="DTMComboLong" || this.udGroupBox0_wca_Conv_CustomUnitFrom.thisType=="DTMSle" ||this.udGroupBox0_wca_Conv_CustomUnitFrom.thisType=="DTMComboWithUnit"
					|| this.udGroupBox0_wca_Conv_CustomUnitFrom.thisType=="DTMSle_Density" || this.udGroupBox0_wca_Conv_CustomUnitFrom.thisType=="DTMSle_LongUnit" || this.udGroupBox0_wca_Conv_CustomUnitFrom.thisType=="DTMSleApplicationMode"
					|| this.udGroupBox0_wca_Conv_CustomUnitFrom.thisType=="DTMTallCombo" || this.udGroupBox0_wca_Conv_CustomUnitFrom.thisType=="DTMTallSle_LongUnit")
				{
					((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));			
				}

				resolveReturnValue = Constants.resolve(retfield[num]);

				if ((resolveReturnValue[0] != "" && resolveReturnValue[0] != null && resolveReturnValue[0] != System.String.Empty) && (resolveReturnValue[1] != "" && resolveReturnValue[1] != null && resolveReturnValue[1] != System.String.Empty))
				{
					if (this._IsWizardChild)
					{
						String APPCLASSNAME = resolveReturnValue[0] + "_Setup";
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(APPCLASSNAME, resolveReturnValue[1]);
						
						udGroupBox0_wca_Conv_CustomUnitFrom.AppClassName = APPCLASSNAME;
						udGroupBox0_wca_Conv_CustomUnitFrom.AppFieldName = resolveReturnValue[1];
						
						if (tmpVar != null)
						{
							udGroupBox0_wca_Conv_CustomUnitFrom.setIndex(base.setApp(APPCLASSNAME, resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacks(udGroupBox0_wca_Conv_CustomUnitFrom);
						}
					}
					else
					{
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolveReturnValue[0], resolveReturnValue[1]);
						
						udGroupBox0_wca_Conv_CustomUnitFrom.AppClassName = resolveReturnValue[0];
						udGroupBox0_wca_Conv_CustomUnitFrom.AppFieldName = resolveReturnValue[1];
						
						if (tmpVar != null)
						{
							udGroupBox0_wca_Conv_CustomUnitFrom.setIndex(base.setApp(resolveReturnValue[0], resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacks(udGroupBox0_wca_Conv_CustomUnitFrom);
						}
					}

					this.udGroupBox0_st_wca_Conv_CustomUnitFrom.Font = new System.Drawing.Font("Arial",13,FontStyle.Bold);
					this.udGroupBox0_st_wca_Conv_CustomUnitFrom.Height= this.udGroupBox0_wca_Conv_CustomUnitFrom.Height;
					this.udGroupBox0_st_wca_Conv_CustomUnitFrom.Width=164;
						if(num < par.Length-1)
						{
							if(par[num+1] =="Min")
							{
								if (this.udGroupBox0_wca_Conv_CustomUnitFrom.thisType=="DTMTallSle" || this.udGroupBox0_wca_Conv_CustomUnitFrom.thisType=="DTMSle_LongUnit")
								{
								this.udGroupBox0_wca_Conv_CustomUnitFrom.Height = 39;
								}
								else
								{
									this.udGroupBox0_wca_Conv_CustomUnitFrom.Height = 22;
								}
							}
						}
				}
				else if (par[num] != "" && par[num] != System.String.Empty && par[num] != null)
				{
					udGroupBox0_wca_Conv_CustomUnitFrom.SetControlValue(null, par[num]);
				}
			}	
			
			
			if (mod[num])
			{
			
				string strst_wca_Conv_100010  = this.udGroupBox0_st_wca_Conv_CustomUnitFrom.Text; 
				string strst_wca_Conv_1000102star ; 
				strst_wca_Conv_1000102star = strst_wca_Conv_100010 + "*";
				this.udGroupBox0_st_wca_Conv_CustomUnitFrom.Text = strst_wca_Conv_1000102star;
			}
			
			// When the Min lookup succeeded, tmpVar is the Custom_Length_Ratio parameter, so the
			// From control shows that parameter's tooltips.
			if(tmpVar!=null)
			{
				this.udGroupBox0_wca_Conv_CustomUnitFrom.SetLongToolTipText(tmpVar.LongTip);
				this.udGroupBox0_wca_Conv_CustomUnitFrom.SetShortTipText(tmpVar.ShortTip);
			}
			udGroupBox0_wca_Conv_CustomUnitFrom.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_Conv_CustomUnitFrom.SetReadOnly(!prtprnt[num]);
			// Advance to block 6, the last slot.
			num = num + 1;
			/*6 */
			
			
			this.udGroupBox0_wca_Conv_CustomUnitTo.Left=185;
			// Block 6 handles the To control with the same setup as block 5.
			udGroupBox0_wca_Conv_CustomUnitTo.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_Conv_CustomUnitTo.setPanelParent(this);	
			this.udGroupBox0_st_wca_Conv_CustomUnitTo.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_Conv_CustomUnitTo.StringId);
				
			
			tmpVar  = null;
			// par[6] is Max, so the Max branch runs.
			if(par[num] == "DefaultValue")
			{
				PictureBox PictureDefault = new PictureBox();
				PictureDefault.SetBounds(4, (udGroupBox0_wca_Conv_CustomUnitTo.Top), 15, 15);
				udGroupBox0.Controls.Add(PictureDefault);
				PictureDefault.Image = b;
			
				if (resolveReturnValue != null)
				{
					if (this._IsWizardChild)
					{
						String APPCLASSNAME = resolveReturnValue[0] + "_Setup";
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(APPCLASSNAME, resolveReturnValue[1]);
						if (tmpVar != null)
						{
							udGroupBox0_wca_Conv_CustomUnitTo.setIndex(base.setApp(APPCLASSNAME, resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForDefault(udGroupBox0_wca_Conv_CustomUnitTo);
						}
					}
					else
					{
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolveReturnValue[0], resolveReturnValue[1]);
						if (tmpVar != null)
						{
							udGroupBox0_wca_Conv_CustomUnitTo.setIndex(base.setApp(resolveReturnValue[0], resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForDefault(udGroupBox0_wca_Conv_CustomUnitTo);
						}
					}
				}
				this.udGroupBox0_st_wca_Conv_CustomUnitTo.Font = new System.Drawing.Font("Arial",10,FontStyle.Regular);
			}
			else if (par[num] == "Range")
			{
				PictureBox PictureRange = new PictureBox();
				PictureRange.SetBounds(4, (udGroupBox0_wca_Conv_CustomUnitTo.Top), 15, 15);
				udGroupBox0.Controls.Add(PictureRange);
				PictureRange.Image = e;
			
				if (resolveReturnValue != null)
				{
					if (this._IsWizardChild)
					{
						String APPCLASSNAME = resolveReturnValue[0] + "_Setup";
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(APPCLASSNAME, resolveReturnValue[1]);
						if (tmpVar != null)
						{
							udGroupBox0_wca_Conv_CustomUnitTo.setIndex(base.setApp(APPCLASSNAME, resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForRange(udGroupBox0_wca_Conv_CustomUnitTo);
						}
					}
					else
					{
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolveReturnValue[0], resolveReturnValue[1]);
						if (tmpVar != null)
						{
							udGroupBox0_wca_Conv_CustomUnitTo.setIndex(base.setApp(resolveReturnValue[0], resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForRange(udGroupBox0_wca_Conv_CustomUnitTo);
						}
					}
				}
				this.udGroupBox0_st_wca_Conv_CustomUnitTo.Font = new System.Drawing.Font("Arial",10,FontStyle.Regular);
			}
			else if (par[num] == "Min") 
			{
				PictureBox PictureMin = new PictureBox();
				PictureMin.SetBounds(19,  (udGroupBox0_wca_Conv_CustomUnitTo.Top), 15, 15);
				udGroupBox0.Controls.Add(PictureMin);
				PictureMin.Image = o;
			
				if (resolveReturnValue != null)
				{
					if (this._IsWizardChild)
					{
						String APPCLASSNAME = resolveReturnValue[0] + "_Setup";
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(APPCLASSNAME, resolveReturnValue[1]);
						if (tmpVar != null)
						{
							udGroupBox0_wca_Conv_CustomUnitTo.setIndex(base.setApp(APPCLASSNAME, resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForMin(udGroupBox0_wca_Conv_CustomUnitTo);
						}
					}
					else
					{
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolveReturnValue[0], resolveReturnValue[1]);
						if (tmpVar != null)
						{
							udGroupBox0_wca_Conv_CustomUnitTo.setIndex(base.setApp(resolveReturnValue[0], resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForMin(udGroupBox0_wca_Conv_CustomUnitTo);
						}
					}
				}
				this.udGroupBox0_st_wca_Conv_CustomUnitTo.Font = new System.Drawing.Font("Arial",10,FontStyle.Regular);	
			}
			else if (par[num] == "Max") 
			{
				PictureBox PictureMax = new PictureBox();
				// The Max icon also sits at x 19, on the To control's row.
				PictureMax.SetBounds(19, (udGroupBox0_wca_Conv_CustomUnitTo.Top), 15, 15);
				udGroupBox0.Controls.Add(PictureMax);
				PictureMax.Image = s;
			
				// Block 5 did not call resolve, so this is still block 4's pair. The To control is
				// bound to the same Custom_Length_Ratio field, through the Max variant.
				if (resolveReturnValue != null)
				{

					if (this._IsWizardChild)
					{
						String APPCLASSNAME = resolveReturnValue[0] + "_Setup";
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(APPCLASSNAME, resolveReturnValue[1]);
						if (tmpVar != null)
						{
							// As in block 5, setApp gets this block's own flags and rights but
							// block 4's class and field names.
							udGroupBox0_wca_Conv_CustomUnitTo.setIndex(base.setApp(APPCLASSNAME, resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForMax(udGroupBox0_wca_Conv_CustomUnitTo);
						}
					}
					else
					{
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolveReturnValue[0], resolveReturnValue[1]);
						if (tmpVar != null)
						{
							udGroupBox0_wca_Conv_CustomUnitTo.setIndex(base.setApp(resolveReturnValue[0], resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacksForMax(udGroupBox0_wca_Conv_CustomUnitTo);
						}
					}
				}
				// Regular 10-point caption, as for block 5.
				this.udGroupBox0_st_wca_Conv_CustomUnitTo.Font = new System.Drawing.Font("Arial",10,FontStyle.Regular);
			}

			else
			{
				if (this.udGroupBox0_wca_Conv_CustomUnitTo.thisType=="DTMTallSle" || this.udGroupBox0_wca_Conv_CustomUnitTo.thisType=="DTMSle_LongUnit" || this.udGroupBox0_wca_Conv_CustomUnitTo.thisType=="DTMCombo"
					|| this.udGroupBox0_wca_Conv_CustomUnitTo.thisType=="DTMComboLong" || this.udGroupBox0_wca_Conv_CustomUnitTo.thisType=="DTMSle" ||this.udGroupBox0_wca_Conv_CustomUnitTo.thisType=="DTMComboWithUnit"
					|| this.udGroupBox0_wca_Conv_CustomUnitTo.thisType=="DTMSle_Density" || this.udGroupBox0_wca_Conv_CustomUnitTo.thisType=="DTMSle_LongUnit" || this.udGroupBox0_wca_Conv_CustomUnitTo.thisType=="DTMSleApplicationMode"
					|| this.udGroupBox0_wca_Conv_CustomUnitTo.thisType=="DTMTallCombo" || this.udGroupBox0_wca_Conv_CustomUnitTo.thisType=="DTMTallSle_LongUnit")
				{
					((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));			
				}

				resolveReturnValue = Constants.resolve(retfield[num]);

				if ((resolveReturnValue[0] != "" && resolveReturnValue[0] != null && resolveReturnValue[0] != System.String.Empty) && (resolveReturnValue[1] != "" && resolveReturnValue[1] != null && resolveReturnValue[1] != System.String.Empty))
				{
					if (this._IsWizardChild)
					{
						String APPCLASSNAME = resolveReturnValue[0] + "_Setup";
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(APPCLASSNAME, resolveReturnValue[1]);
						
						udGroupBox0_wca_Conv_CustomUnitTo.AppClassName = APPCLASSNAME;
						udGroupBox0_wca_Conv_CustomUnitTo.AppFieldName = resolveReturnValue[1];
						
						if (tmpVar != null)
						{
							udGroupBox0_wca_Conv_CustomUnitTo.setIndex(base.setApp(APPCLASSNAME, resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacks(udGroupBox0_wca_Conv_CustomUnitTo);
						}
					}
					else
					{
						tmpVar = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolveReturnValue[0], resolveReturnValue[1]);
						
						udGroupBox0_wca_Conv_CustomUnitTo.AppClassName = resolveReturnValue[0];
						udGroupBox0_wca_Conv_CustomUnitTo.AppFieldName = resolveReturnValue[1];
						
						if (tmpVar != null)
						{
							udGroupBox0_wca_Conv_CustomUnitTo.setIndex(base.setApp(resolveReturnValue[0], resolveReturnValue[1], mod[num], prtprnt[num], vw[num], vw[num], userrght[num], ((gu_window)this.getWindowParent()).nCurrMode, tmpVar));
							tmpVar.RegisterCallBacks(udGroupBox0_wca_Conv_CustomUnitTo);
						}
					}

					this.udGroupBox0_st_wca_Conv_CustomUnitTo.Font = new System.Drawing.Font("Arial",13,FontStyle.Bold);
					this.udGroupBox0_st_wca_Conv_CustomUnitTo.Height= this.udGroupBox0_wca_Conv_CustomUnitTo.Height;
					this.udGroupBox0_st_wca_Conv_CustomUnitTo.Width=164;
						// For the last block the guard fails (6 < 6 is false), which prevents
						// reading par[7] and throwing IndexOutOfRangeException.
						if(num < par.Length-1)
						{
							if(par[num+1] =="Min")
							{
								if (this.udGroupBox0_wca_Conv_CustomUnitTo.thisType=="DTMTallSle" || this.udGroupBox0_wca_Conv_CustomUnitTo.thisType=="DTMSle_LongUnit")
								{
								this.udGroupBox0_wca_Conv_CustomUnitTo.Height = 39;
								}
								else
								{
									this.udGroupBox0_wca_Conv_CustomUnitTo.Height = 22;
								}
							}
						}
				}
				else if (par[num] != "" && par[num] != System.String.Empty && par[num] != null)
				{
					udGroupBox0_wca_Conv_CustomUnitTo.SetControlValue(null, par[num]);
				}
			}	
			
			
			if (mod[num])
			{
			
				string strst_wca_Conv_100010  = this.udGroupBox0_st_wca_Conv_CustomUnitTo.Text; 
				string strst_wca_Conv_1000102star ; 
				strst_wca_Conv_1000102star = strst_wca_Conv_100010 + "*";
				this.udGroupBox0_st_wca_Conv_CustomUnitTo.Text = strst_wca_Conv_1000102star;
			}
			
			if(tmpVar!=null)
			{
				this.udGroupBox0_wca_Conv_CustomUnitTo.SetLongToolTipText(tmpVar.LongTip);
				this.udGroupBox0_wca_Conv_CustomUnitTo.SetShortTipText(tmpVar.ShortTip);
			}
			udGroupBox0_wca_Conv_CustomUnitTo.setWindowParent(this.getWindowParent());
			// prtprnt[6] is true, so the To control is left editable.
			udGroupBox0_wca_Conv_CustomUnitTo.SetReadOnly(!prtprnt[num]);
			// num ends at 7, one past the last slot. A block added after this needs an eighth
			// entry in every one of the seven arrays.
			num = num + 1;
		}
	}
}
