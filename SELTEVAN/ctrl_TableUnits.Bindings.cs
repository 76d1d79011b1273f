/*
 * Binds seven input controls in udGroupBox0 to configuration parameters and lays out their labels
 * and marker icons, all in one fixed pass. setComponentProp walks the controls in a set order and
 * keeps a running index into seven parallel arrays. For each control these arrays give its
 * attribute path, its kind (empty, DefaultValue, Range, Min or Max) and its flags. A control with
 * an empty kind resolves its own path into a class name and a field name, fetches a
 * BaseConfigParam from the window parent, registers itself through setApp and attaches callbacks.
 * Marker kinds instead reuse whatever names the shared attribs variable still holds from the last
 * resolved control. Because of that carry-over, Density_from and Density_to bind to the names
 * Density resolved, so the block order and the array entries must stay in step.
 */
namespace SELTEVAN
{
	using System;
	using System.Windows.Forms; //To Include Form Windows Controls
	using System.Drawing; // To Include Drawing Controls
	using System.ComponentModel;
	using System.Data.OleDb;
	using com.obdavio.dtmgen.csguilib;
	using com.obdavio.dtmgen.DTMOm;
	
	

public partial class ctrl_TableUnits //User defined control Class inheriting the UdBase Class
	: UdBase
{
	/// <summary>
	/// Needs the child controls to exist and this panel to have a window parent already, because
	/// every block calls getWindowParent() and reads properties such as Top, Height and thisType.
	/// Each control block reads the array entries at itabCountIdx and then advances it. The blocks
	/// are therefore tied to positions 0 to 6: the length-unit control and its buffer, the
	/// conversion-unit control and its buffer, Density, then Density_from and Density_to. Adding a
	/// control means adding a block and extending all seven arrays; otherwise the index runs past
	/// their end and throws IndexOutOfRangeException.
	/// </summary>
	public void  setComponentProp() //This is For Drawing the Controls on the Panel
	{
		// All four marker images are loaded before anything else, whichever kinds the table
		// actually uses. The Bitmap constructor throws if a file cannot be loaded, which stops the
		// whole method before any control is bound. One Bitmap instance is shared by every
		// PictureBox that shows that marker.
		Bitmap bmpDefault=new Bitmap(path + "default_value.bmp");
		Bitmap bmpRange=new Bitmap(path + "range.bmp");
		Bitmap bmpMin=new Bitmap(path + "from_13px.bmp");
		Bitmap bmpMax=new Bitmap(path + "to_13px.bmp");
		// Running position in the parallel arrays. Every lookup in a block uses it, and the block
		// increments it once at its end.
		int itabCountIdx = 0;
		
		
		
			
		// Attribute path for each position. It is read only when that position takes the
		// empty-kind path, and is then passed to Constants.resolve, whose result is used as the
		// class name at [0] and the field name at [1]. Positions 5 and 6 are Min and Max, so their
		// "::" entries are never resolved.
		string[] attrib = new string[]{"ConfigData::Table_LengthUnit" , "::" , "ConfigData::Table_ConversionUnit" , "::" , "ConfigData::Density" , "::" , "::"};
		// Kind of each position. An empty kind binds the control by its own attribute path. "Min",
		// "Max", "DefaultValue" and "Range" add a marker icon and reuse the last resolved names. A
		// position followed by a "Min" position also has its control shortened; here that is only
		// position 4, Density, because position 5 is "Min".
		string[] stypes = new string[]{"" , "" , "" , "" , "" , "Min" , "Max"};
		// Mandatory flag per position. It is passed to setApp, and for main fields true also
		// appends "*" to the label. All seven are false here, so no label gains the asterisk.
		bool[] bmandatory = new bool[]{false , false , false , false , false , false , false};
		// Per-position flag passed to setApp as its uniqueness-check argument; nothing else in
		// this method reads it.
		bool[] buniquechk = new bool[]{true , true , true , true , true , true , true};
		// Per-position flag passed to setApp and also negated into SetReadOnly at the end of each
		// block, so true leaves the control editable. All seven are true, so no control is made
		// read-only here.
		bool[] bdisplayChk = new bool[]{true , true , true , true , true , true , true};
		// Per-position flag whose only use is as an argument to setApp.
		bool[] bmodifyChk = new bool[]{true , true , true , true , true , true , true};
		// Per-position string passed unchanged to setApp. All seven entries are identical, and
		// nothing in this method parses them.
		string[] daclauth = new string[]{"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;" , "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;" , "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;" , "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;" , "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;" , "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;" , "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"};
		// Shared by all blocks and never reset between them. Empty-kind positions overwrite it
		// with their resolved names, and marker positions read whatever it holds at that moment.
		string[] attribs;
		// Lookup result for position 0. Later positions use their own variables b_1 to b_6, each
		// starting at null, so the tooltip step of a block never picks up a parameter found by an
		// earlier block.
		BaseConfigParam b;
		
		
		
		// Set to zero again before the first block so that position 0 pairs with the length-unit
		// control.
		itabCountIdx = 0;
		// Because attribs starts as null, a marker kind at position 0 would add its icon but bind
		// nothing. Marker paths bind only when attribs is non-null.
		attribs = null;
		
		// The main field control is placed 185 pixels from the group box edge. The buffer controls
		// keep the Left they already have.
		udGroupBox0_wca_Table_LengthUnit.Left = 185;
		// Both parents are set before any binding call, so they are already on the control when
		// setIndex and the callback registration reach it.
		udGroupBox0_wca_Table_LengthUnit.setWindowParent(this.getWindowParent());
		udGroupBox0_wca_Table_LengthUnit.setPanelParent(this);
		// The label text is looked up by the label's StringId before the kind is checked. The
		// asterisk added later for mandatory fields therefore goes after the looked-up text.
		udGroupBox0_st_wca_Table_LengthUnit.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Table_LengthUnit.StringId);
		
		// Set to null here so that the tooltip step at the end of the block uses only a parameter
		// found for this position.
		b = null;
		// The kind selects one of five paths. Each marker path adds a 15 by 15 icon at the
		// control's Top and binds only if attribs already holds names, using marker-specific
		// callbacks. The last path binds by this position's own attribute path.
		if (stypes[itabCountIdx] == "DefaultValue")
		{
			PictureBox picbox1 = new PictureBox();
			// DefaultValue and Range icons sit at x 4. Min and Max icons sit at x 19, which is 4
			// plus the 15-pixel icon width, so they appear one icon further right.
			picbox1.SetBounds(4, udGroupBox0_wca_Table_LengthUnit.Top, 15, 15);
			udGroupBox0.Controls.Add(picbox1);
			picbox1.Image = bmpDefault;
			// Here attribs holds the names from the latest resolved position, not this position's
			// own path. In the first block it is still null, so only the icon is added.
			if (attribs != null)
			{					
				string attribname;
				// Wizard children bind to a class whose name is the resolved class name plus
				// "_Setup", so a class X becomes X_Setup. The field name is unchanged.
				if (_IsWizardChild == true)
				{
					attribname = attribs[0] + "_Setup";
					// A null result casts to null, which leaves the control unbound but still
					// showing its icon. A non-null result of another type makes the cast throw
					// InvalidCastException.
					b = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribname, attribs[1]);
					if (b != null)
					{
						// setApp receives the names, this position's four flags and authorization
						// string, the window parent's nCurrMode and the parameter. Its result is
						// stored on the control through setIndex, before the callbacks are
						// attached.
						udGroupBox0_wca_Table_LengthUnit.setIndex(base.setApp(attribname, attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b));
						// A default-value row uses RegisterCallBacksForDefault, not the plain
						// RegisterCallBacks used for main fields.
						b.RegisterCallBacksForDefault(udGroupBox0_wca_Table_LengthUnit);
					}
				}
				else
				{
					b = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribs[0], attribs[1]);
					if (b != null)
					{
						udGroupBox0_wca_Table_LengthUnit.setIndex(base.setApp(attribs[0], attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b));
						b.RegisterCallBacksForDefault(udGroupBox0_wca_Table_LengthUnit);
					}
				}
			}
			// Marker rows get a 10-point regular label, smaller than the 13-point bold label of a
			// main field.
			udGroupBox0_st_wca_Table_LengthUnit.Font = new Font("Arial", (float) 10, FontStyle.Regular);
			
		}
		else if (stypes[itabCountIdx] == "Range")
		{
			// This path matches the DefaultValue path except for the Range icon and the call to
			// RegisterCallBacksForRange.
			PictureBox picbox1 = new PictureBox();
			picbox1.SetBounds(4, udGroupBox0_wca_Table_LengthUnit.Top, 15, 15);
			udGroupBox0.Controls.Add(picbox1);
			picbox1.Image = bmpRange;
			if (attribs != null)
			{
				string attribname;
				if (_IsWizardChild == true)
				{
					attribname = attribs[0] + "_Setup";
					b = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribname, attribs[1]);
					if (b != null)
					{
						udGroupBox0_wca_Table_LengthUnit.setIndex(base.setApp(attribname, attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b));
						b.RegisterCallBacksForRange(udGroupBox0_wca_Table_LengthUnit);
					}
				}
				else
				{
					b = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribs[0], attribs[1]);
					
					if (b != null)
					{
						udGroupBox0_wca_Table_LengthUnit.setIndex(base.setApp(attribs[0], attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b));
						b.RegisterCallBacksForRange(udGroupBox0_wca_Table_LengthUnit);
					}
				}
			}
			udGroupBox0_st_wca_Table_LengthUnit.Font = new Font("Arial", (float) 10, FontStyle.Regular);
			
		}
		else if (stypes[itabCountIdx] == "Min")
		{
			// The Min path puts its icon at x 19, binds to the carried-over names and uses
			// RegisterCallBacksForMin. In this table only position 5 takes it.
			PictureBox picbox1 = new PictureBox();
			picbox1.SetBounds(19, udGroupBox0_wca_Table_LengthUnit.Top, 15, 15);
			udGroupBox0.Controls.Add(picbox1);
			picbox1.Image = bmpMin;
			if (attribs != null)
			{
				string attribname;
				if (_IsWizardChild == true)
				{
					attribname = attribs[0] + "_Setup";
					b = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribname, attribs[1]);
					if (b != null)
					{
						udGroupBox0_wca_Table_LengthUnit.setIndex(base.setApp(attribname, attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b));
						b.RegisterCallBacksForMin(udGroupBox0_wca_Table_LengthUnit);
					}
				}
				else
				{
					b = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribs[0], attribs[1]);
					if (b != null)
					{
						udGroupBox0_wca_Table_LengthUnit.setIndex(base.setApp(attribs[0], attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b));
						b.RegisterCallBacksForMin(udGroupBox0_wca_Table_LengthUnit);
					}
				}
			}
			udGroupBox0_st_wca_Table_LengthUnit.Font = new Font("Arial", (float) 10, FontStyle.Regular);
			
		}
		else if (stypes[itabCountIdx] == "Max")
		{
			// The Max path mirrors the Min path with bmpMax and RegisterCallBacksForMax. In this
			// table only position 6 takes it.
			PictureBox picbox1 = new PictureBox();
			picbox1.SetBounds(19, udGroupBox0_wca_Table_LengthUnit.Top, 15, 15);
			udGroupBox0.Controls.Add(picbox1);
			picbox1.Image = bmpMax;
			if (attribs != null)
			{
				string attribname;
				if (_IsWizardChild == true)
				{
					attribname = attribs[0] + "_Setup";
					b = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribname, attribs[1]);
					if (b != null)
					{
						udGroupBox0_wca_Table_LengthUnit.setIndex(base.setApp(attribname, attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b));
						b.RegisterCallBacksForMax(udGroupBox0_wca_Table_LengthUnit);
					}
				}
				else
				{
					b = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribs[0], attribs[1]);
					if (b != null)
					{
						udGroupBox0_wca_Table_LengthUnit.setIndex(base.setApp(attribs[0], attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b));
						b.RegisterCallBacksForMax(udGroupBox0_wca_Table_LengthUnit);
					}
				}
			}
			udGroupBox0_st_wca_Table_LengthUnit.Font = new Font("Arial", (float) 10, FontStyle.Regular);
			
		}
		else
		{
			// The help keyword is set from the screen title only for these control types. Every
			// matching main control repeats the same call with the same arguments.
			if (udGroupBox0_wca_Table_LengthUnit.thisType == "DTMTallSle" || udGroupBox0_wca_Table_LengthUnit.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Table_LengthUnit.thisType == "DTMCombo" || udGroupBox0_wca_Table_LengthUnit.thisType == "DTMComboLong" || udGroupBox0_wca_Table_LengthUnit.thisType == "DTMSle" || udGroupBox0_wca_Table_LengthUnit.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Table_LengthUnit.thisType == "DTMSle_Density" || udGroupBox0_wca_Table_LengthUnit.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Table_LengthUnit.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Table_LengthUnit.thisType == "DTMTallCombo" || udGroupBox0_wca_Table_LengthUnit.thisType == "DTMTallSle_LongUnit")
			{
				getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
			}

			// This position's own path is resolved and replaces the shared attribs. Any marker
			// rows that come after it will reuse these names.
			attribs = Constants.resolve(attrib[itabCountIdx]);
			// Both resolved names must be non-null and non-empty before any lookup or binding is
			// tried. Otherwise the code falls through to the kind-value check below.
			if (attribs[0] != "" && attribs[0] != null && attribs[0] != System.String.Empty && attribs[1] != "" && attribs[1] != null && attribs[1] != System.String.Empty)
			{
				string attribname;
				if (_IsWizardChild == true)
				{
					attribname = attribs[0] + "_Setup";
					b = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribname, attribs[1]);
					// The class and field names are stored on the control before the null check.
					// The control keeps its binding names even when no parameter was found.
					udGroupBox0_wca_Table_LengthUnit.AppClassName = attribname;
					udGroupBox0_wca_Table_LengthUnit.AppFieldName = attribs[1];
					if (b != null)
					{
						udGroupBox0_wca_Table_LengthUnit.setIndex(base.setApp(attribname, attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b));
						// Main fields use the general callback registration rather than a
						// marker-specific one.
						b.RegisterCallBacks(udGroupBox0_wca_Table_LengthUnit);
					}
				}
				else
				{
					b = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribs[0], attribs[1]);
					udGroupBox0_wca_Table_LengthUnit.AppClassName = attribs[0];
					udGroupBox0_wca_Table_LengthUnit.AppFieldName = attribs[1];
					if (b != null)
					{
						udGroupBox0_wca_Table_LengthUnit.setIndex(base.setApp(attribs[0], attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b));
						b.RegisterCallBacks(udGroupBox0_wca_Table_LengthUnit);
					}
				}
				// A main field label is 13-point bold, takes the control's current height and has
				// a fixed width of 164 pixels.
				udGroupBox0_st_wca_Table_LengthUnit.Font = new Font("Arial", (float) 13, FontStyle.Bold);
				// The height is copied before the possible reduction just below. A shortened
				// control therefore still has a label at its earlier height.
				udGroupBox0_st_wca_Table_LengthUnit.Height = udGroupBox0_wca_Table_LengthUnit.Height;
				udGroupBox0_st_wca_Table_LengthUnit.Width = 164;
				// If the next position is a Min row, this control is shortened. The first test
				// keeps the index in range: with seven entries it lets positions 0 to 5 look
				// ahead. Here stypes[1] is empty, so the length-unit control keeps its height.
				if (itabCountIdx < stypes.Length - 1 && stypes[itabCountIdx + 1] == "Min")
				{
					if (udGroupBox0_wca_Table_LengthUnit.thisType == "DTMTallSle" || udGroupBox0_wca_Table_LengthUnit.thisType == "DTMSle_LongUnit")
					{
						// The DTMTallSle and DTMSle_LongUnit types get 39 pixels, and every other
						// type gets 22.
						udGroupBox0_wca_Table_LengthUnit.Height = 39;
					}
					else
					{
						udGroupBox0_wca_Table_LengthUnit.Height = 22;
					}
				}

			}
			else if (stypes[itabCountIdx] != "" && stypes[itabCountIdx] != System.String.Empty && stypes[itabCountIdx] != null)
			{
				// Reached only when the names did not resolve and the kind is a non-empty string
				// other than the four markers. That string is then given to the control as its
				// value, with null as the first argument.
				udGroupBox0_wca_Table_LengthUnit.SetControlValue(null, stypes[itabCountIdx]);
			}
		}

		// Only main fields check the mandatory flag. This appends "*" to the text already looked
		// up for the label.
		if (bmandatory[itabCountIdx])
		{
			string strLabel = udGroupBox0_st_wca_Table_LengthUnit.Text;
			string strNewLabel = strLabel + "*";
			udGroupBox0_st_wca_Table_LengthUnit.Text = strNewLabel;
		}

		// Tooltips come only from a parameter found in this block. Without one, no tooltip call is
		// made for the control.
		if (b != null)
		{
			udGroupBox0_wca_Table_LengthUnit.SetLongToolTipText(b.LongTip);
			udGroupBox0_wca_Table_LengthUnit.SetShortTipText(b.ShortTip);
		}

		// The window parent is set again after binding. The control ends up with this panel's
		// window parent whatever the binding calls did before.
		udGroupBox0_wca_Table_LengthUnit.setWindowParent(this.getWindowParent());
		// bdisplayChk is negated, so true leaves the control editable.
		udGroupBox0_wca_Table_LengthUnit.SetReadOnly( ! bdisplayChk[itabCountIdx]);
		// Move on to position 1, the length-unit buffer.
		itabCountIdx++;
		// Buffer controls get both parents but no Left or label text. Their blocks also skip the
		// help keyword, label font, height and asterisk steps.
		udGroupBox0_wca_Table_LengthUnit_Buffer.setWindowParent(this.getWindowParent());
		udGroupBox0_wca_Table_LengthUnit_Buffer.setPanelParent(this);
		BaseConfigParam b_1;
		// Starts at null so that the tooltip step sees only a parameter found for the buffer.
		b_1 = null;
		// Position 1 has an empty kind, so none of the marker tests match and the final path runs.
		if (stypes[itabCountIdx] == "DefaultValue")
		{
			PictureBox picbox1 = new PictureBox();
			picbox1.SetBounds(4, udGroupBox0_wca_Table_LengthUnit_Buffer.Top, 15, 15);
			udGroupBox0.Controls.Add(picbox1);
			picbox1.Image = bmpDefault;
			// A marker here would bind to the names resolved for position 0, the length-unit
			// field.
			if (attribs != null)
			{
				string attribname;
				if (_IsWizardChild == true)
				{
					attribname = attribs[0] + "_Setup";
					b_1 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribname, attribs[1]);
					if (b_1 != null)
					{
						udGroupBox0_wca_Table_LengthUnit_Buffer.setIndex(base.setApp(attribname, attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_1));
						b_1.RegisterCallBacksForDefault(udGroupBox0_wca_Table_LengthUnit_Buffer);
					}
				}
				else
				{
					b_1 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribs[0], attribs[1]);
					if (b_1 != null)
					{
						udGroupBox0_wca_Table_LengthUnit_Buffer.setIndex(base.setApp(attribs[0], attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_1));
						b_1.RegisterCallBacksForDefault(udGroupBox0_wca_Table_LengthUnit_Buffer);
					}
				}
			}
			
		}
		else if (stypes[itabCountIdx] == "Range")
		{
			PictureBox picbox1 = new PictureBox();
			picbox1.SetBounds(4, udGroupBox0_wca_Table_LengthUnit_Buffer.Top, 15, 15);
			udGroupBox0.Controls.Add(picbox1);
			picbox1.Image = bmpRange;
			if (attribs != null)
			{
				string attribname;
				if (_IsWizardChild == true)
				{
					attribname = attribs[0] + "_Setup";
					b_1 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribname, attribs[1]);
					if (b_1 != null)
					{
						udGroupBox0_wca_Table_LengthUnit_Buffer.setIndex(base.setApp(attribname, attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_1));
						b_1.RegisterCallBacksForRange(udGroupBox0_wca_Table_LengthUnit_Buffer);
					}
				}
				else
				{
					b_1 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribs[0], attribs[1]);
					if (b_1 != null)
					{
						udGroupBox0_wca_Table_LengthUnit_Buffer.setIndex(base.setApp(attribs[0], attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_1));
						b_1.RegisterCallBacksForRange(udGroupBox0_wca_Table_LengthUnit_Buffer);
					}
				}
			}
			
		}
		else if (stypes[itabCountIdx] == "Min")
		{
			PictureBox picbox1 = new PictureBox();
			picbox1.SetBounds(19, udGroupBox0_wca_Table_LengthUnit_Buffer.Top, 15, 15);
			udGroupBox0.Controls.Add(picbox1);
			picbox1.Image = bmpMin;
			if (attribs != null)
			{
				string attribname;
				if (_IsWizardChild == true)
				{
					attribname = attribs[0] + "_Setup";
					b_1 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribname, attribs[1]);
					if (b_1 != null)
					{
						udGroupBox0_wca_Table_LengthUnit_Buffer.setIndex(base.setApp(attribname, attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_1));
						b_1.RegisterCallBacksForMin(udGroupBox0_wca_Table_LengthUnit_Buffer);
					}
				}
				else
				{
					b_1 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribs[0], attribs[1]);
					if (b_1 != null)
					{
						udGroupBox0_wca_Table_LengthUnit_Buffer.setIndex(base.setApp(attribs[0], attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_1));
						b_1.RegisterCallBacksForMin(udGroupBox0_wca_Table_LengthUnit_Buffer);
					}
				}
			}
			
		}
		else if (stypes[itabCountIdx] == "Max")
		{
			PictureBox picbox1 = new PictureBox();
			picbox1.SetBounds(19, udGroupBox0_wca_Table_LengthUnit_Buffer.Top, 15, 15);
			udGroupBox0.Controls.Add(picbox1);
			picbox1.Image = bmpMax;
			if (attribs != null)
			{
				string attribname;
				if (_IsWizardChild == true)
				{
					attribname = attribs[0] + "_Setup";
					b_1 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribname, attribs[1]);
					if (b_1 != null)
					{
						udGroupBox0_wca_Table_LengthUnit_Buffer.setIndex(base.setApp(attribname, attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_1));
						b_1.RegisterCallBacksForMax(udGroupBox0_wca_Table_LengthUnit_Buffer);
					}
				}
				else
				{
					b_1 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribs[0], attribs[1]);
					if (b_1 != null)
					{
						udGroupBox0_wca_Table_LengthUnit_Buffer.setIndex(base.setApp(attribs[0], attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_1));
						b_1.RegisterCallBacksForMax(udGroupBox0_wca_Table_LengthUnit_Buffer);
					}
				}
			}
			
		}
		else
		{
			// Resolving position 1's "::" entry overwrites attribs. The names from the length-unit
			// field are no longer available to any later marker row.
			attribs = Constants.resolve(attrib[itabCountIdx]);
			// Binding happens only if both resolved names are non-empty. Otherwise the buffer
			// stays unbound, and with an empty kind it is not given a value either.
			if (attribs[0] != "" && attribs[0] != null && attribs[0] != System.String.Empty && attribs[1] != "" && attribs[1] != null && attribs[1] != System.String.Empty)
			{
				string attribname;
				if (_IsWizardChild == true)
				{
					attribname = attribs[0] + "_Setup";
					b_1 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribname, attribs[1]);
					udGroupBox0_wca_Table_LengthUnit_Buffer.AppClassName = attribname;
					udGroupBox0_wca_Table_LengthUnit_Buffer.AppFieldName = attribs[1];
					if (b_1 != null)
					{
						udGroupBox0_wca_Table_LengthUnit_Buffer.setIndex(base.setApp(attribname, attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_1));
						b_1.RegisterCallBacks(udGroupBox0_wca_Table_LengthUnit_Buffer);
					}
				}
				else
				{
					b_1 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribs[0], attribs[1]);
					udGroupBox0_wca_Table_LengthUnit_Buffer.AppClassName = attribs[0];
					udGroupBox0_wca_Table_LengthUnit_Buffer.AppFieldName = attribs[1];
					if (b_1 != null)
					{
						udGroupBox0_wca_Table_LengthUnit_Buffer.setIndex(base.setApp(attribs[0], attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_1));
						b_1.RegisterCallBacks(udGroupBox0_wca_Table_LengthUnit_Buffer);
					}
				}
				
			}
			else if (stypes[itabCountIdx] != "" && stypes[itabCountIdx] != System.String.Empty && stypes[itabCountIdx] != null)
			{
				// A kind string that is not a marker becomes the buffer's value, as for the main
				// fields.
				udGroupBox0_wca_Table_LengthUnit_Buffer.SetControlValue(null, stypes[itabCountIdx]);
			}
		}

		// Tooltips again depend only on this block's own lookup result.
		if (b_1 != null)
		{
			udGroupBox0_wca_Table_LengthUnit_Buffer.SetLongToolTipText(b_1.LongTip);
			udGroupBox0_wca_Table_LengthUnit_Buffer.SetShortTipText(b_1.ShortTip);
		}

		udGroupBox0_wca_Table_LengthUnit_Buffer.setWindowParent(this.getWindowParent());
		// This uses the flag at position 1, which is true, so the buffer stays editable.
		udGroupBox0_wca_Table_LengthUnit_Buffer.SetReadOnly( ! bdisplayChk[itabCountIdx]);
		// Move on to position 2, the conversion-unit field.
		itabCountIdx++;
		
		// This field is laid out like the length-unit field: Left is 185, both parents are set,
		// and the label text comes from its StringId.
		udGroupBox0_wca_Table_ConversionUnit.Left = 185;
		udGroupBox0_wca_Table_ConversionUnit.setWindowParent(this.getWindowParent());
		udGroupBox0_wca_Table_ConversionUnit.setPanelParent(this);
		udGroupBox0_st_wca_Table_ConversionUnit.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Table_ConversionUnit.StringId);
		
		BaseConfigParam b_2;
		b_2 = null;
		// Position 2 has an empty kind, so the conversion-unit path is resolved on the final path.
		if (stypes[itabCountIdx] == "DefaultValue")
		{
			PictureBox picbox1 = new PictureBox();
			picbox1.SetBounds(4, udGroupBox0_wca_Table_ConversionUnit.Top, 15, 15);
			udGroupBox0.Controls.Add(picbox1);
			picbox1.Image = bmpDefault;
			// A marker here would use the names resolved for position 1, the buffer just before
			// it.
			if (attribs != null)
			{
				string attribname;
				if (_IsWizardChild == true)
				{
					attribname = attribs[0] + "_Setup";
					b_2 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribname, attribs[1]);
					if (b_2 != null)
					{
						udGroupBox0_wca_Table_ConversionUnit.setIndex(base.setApp(attribname, attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_2));
						b_2.RegisterCallBacksForDefault(udGroupBox0_wca_Table_ConversionUnit);
					}
				}
				else
				{
					b_2 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribs[0], attribs[1]);
					if (b_2 != null)
					{
						udGroupBox0_wca_Table_ConversionUnit.setIndex(base.setApp(attribs[0], attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_2));
						b_2.RegisterCallBacksForDefault(udGroupBox0_wca_Table_ConversionUnit);
					}
				}
			}
			udGroupBox0_st_wca_Table_ConversionUnit.Font = new Font("Arial", (float) 10, FontStyle.Regular);
			
		}
		else if (stypes[itabCountIdx] == "Range")
		{
			PictureBox picbox1 = new PictureBox();
			picbox1.SetBounds(4, udGroupBox0_wca_Table_ConversionUnit.Top, 15, 15);
			udGroupBox0.Controls.Add(picbox1);
			picbox1.Image = bmpRange;
			if (attribs != null)
			{
				string attribname;
				if (_IsWizardChild == true)
				{
					attribname = attribs[0] + "_Setup";
					b_2 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribname, attribs[1]);
					if (b_2 != null)
					{
						udGroupBox0_wca_Table_ConversionUnit.setIndex(base.setApp(attribname, attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_2));
						b_2.RegisterCallBacksForRange(udGroupBox0_wca_Table_ConversionUnit);
					}
				}
				else
				{
					b_2 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribs[0], attribs[1]);
					if (b_2 != null)
					{
						udGroupBox0_wca_Table_ConversionUnit.setIndex(base.setApp(attribs[0], attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_2));
						b_2.RegisterCallBacksForRange(udGroupBox0_wca_Table_ConversionUnit);
					}
				}
			}
			udGroupBox0_st_wca_Table_ConversionUnit.Font = new Font("Arial", (float) 10, FontStyle.Regular);
			
		}
		else if (stypes[itabCountIdx] == "Min")
		{
			PictureBox picbox1 = new PictureBox();
			picbox1.SetBounds(19, udGroupBox0_wca_Table_ConversionUnit.Top, 15, 15);
			udGroupBox0.Controls.Add(picbox1);
			picbox1.Image = bmpMin;
			if (attribs != null)
			{
				string attribname;
				if (_IsWizardChild == true)
				{
					attribname = attribs[0] + "_Setup";
					b_2 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribname, attribs[1]);
					if (b_2 != null)
					{
						udGroupBox0_wca_Table_ConversionUnit.setIndex(base.setApp(attribname, attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_2));
						b_2.RegisterCallBacksForMin(udGroupBox0_wca_Table_ConversionUnit);
					}
				}
				else
				{
					b_2 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribs[0], attribs[1]);
					if (b_2 != null)
					{
						udGroupBox0_wca_Table_ConversionUnit.setIndex(base.setApp(attribs[0], attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_2));
						b_2.RegisterCallBacksForMin(udGroupBox0_wca_Table_ConversionUnit);
					}
				}
			}
			udGroupBox0_st_wca_Table_ConversionUnit.Font = new Font("Arial", (float) 10, FontStyle.Regular);
			
		}
		else if (stypes[itabCountIdx] == "Max")
		{
			PictureBox picbox1 = new PictureBox();
			picbox1.SetBounds(19, udGroupBox0_wca_Table_ConversionUnit.Top, 15, 15);
			udGroupBox0.Controls.Add(picbox1);
			picbox1.Image = bmpMax;
			if (attribs != null)
			{
				string attribname;
				if (_IsWizardChild == true)
				{
					attribname = attribs[0] + "_Setup";
					b_2 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribname, attribs[1]);
					if (b_2 != null)
					{
						udGroupBox0_wca_Table_ConversionUnit.setIndex(base.setApp(attribname, attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_2));
						b_2.RegisterCallBacksForMax(udGroupBox0_wca_Table_ConversionUnit);
					}
				}
				else
				{
					b_2 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribs[0], attribs[1]);
					if (b_2 != null)
					{
						udGroupBox0_wca_Table_ConversionUnit.setIndex(base.setApp(attribs[0], attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_2));
						b_2.RegisterCallBacksForMax(udGroupBox0_wca_Table_ConversionUnit);
					}
				}
			}
			udGroupBox0_st_wca_Table_ConversionUnit.Font = new Font("Arial", (float) 10, FontStyle.Regular);
			
		}
		else
		{
			// The same type list decides whether this field also sets the screen help keyword.
			if (udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMTallSle" || udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMCombo" || udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMComboLong" || udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMSle" || udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMSle_Density" || udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMTallCombo" || udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMTallSle_LongUnit")
			{
				getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
			}

			// These names replace attribs and are what the conversion-unit buffer would see if it
			// were a marker row.
			attribs = Constants.resolve(attrib[itabCountIdx]);
			if (attribs[0] != "" && attribs[0] != null && attribs[0] != System.String.Empty && attribs[1] != "" && attribs[1] != null && attribs[1] != System.String.Empty)
			{
				string attribname;
				if (_IsWizardChild == true)
				{
					attribname = attribs[0] + "_Setup";
					b_2 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribname, attribs[1]);
					udGroupBox0_wca_Table_ConversionUnit.AppClassName = attribname;
					udGroupBox0_wca_Table_ConversionUnit.AppFieldName = attribs[1];
					if (b_2 != null)
					{
						udGroupBox0_wca_Table_ConversionUnit.setIndex(base.setApp(attribname, attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_2));
						b_2.RegisterCallBacks(udGroupBox0_wca_Table_ConversionUnit);
					}
				}
				else
				{
					b_2 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribs[0], attribs[1]);
					udGroupBox0_wca_Table_ConversionUnit.AppClassName = attribs[0];
					udGroupBox0_wca_Table_ConversionUnit.AppFieldName = attribs[1];
					if (b_2 != null)
					{
						udGroupBox0_wca_Table_ConversionUnit.setIndex(base.setApp(attribs[0], attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_2));
						b_2.RegisterCallBacks(udGroupBox0_wca_Table_ConversionUnit);
					}
				}
				udGroupBox0_st_wca_Table_ConversionUnit.Font = new Font("Arial", (float) 13, FontStyle.Bold);
				udGroupBox0_st_wca_Table_ConversionUnit.Height = udGroupBox0_wca_Table_ConversionUnit.Height;
				udGroupBox0_st_wca_Table_ConversionUnit.Width = 164;
				// stypes[3] is empty, so the conversion-unit control keeps its height.
				if (itabCountIdx < stypes.Length - 1 && stypes[itabCountIdx + 1] == "Min")
				{
					if (udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMTallSle" || udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMSle_LongUnit")
					{
						udGroupBox0_wca_Table_ConversionUnit.Height = 39;
					}
					else
					{
						udGroupBox0_wca_Table_ConversionUnit.Height = 22;
					}
				}

			}
			else if (stypes[itabCountIdx] != "" && stypes[itabCountIdx] != System.String.Empty && stypes[itabCountIdx] != null)
			{
				udGroupBox0_wca_Table_ConversionUnit.SetControlValue(null, stypes[itabCountIdx]);
			}
		}

		if (bmandatory[itabCountIdx])
		{
			string strLabel = udGroupBox0_st_wca_Table_ConversionUnit.Text;
			string strNewLabel = strLabel + "*";
			udGroupBox0_st_wca_Table_ConversionUnit.Text = strNewLabel;
		}

		if (b_2 != null)
		{
			udGroupBox0_wca_Table_ConversionUnit.SetLongToolTipText(b_2.LongTip);
			udGroupBox0_wca_Table_ConversionUnit.SetShortTipText(b_2.ShortTip);
		}

		udGroupBox0_wca_Table_ConversionUnit.setWindowParent(this.getWindowParent());
		// The flag at position 2 is true, so this control stays editable.
		udGroupBox0_wca_Table_ConversionUnit.SetReadOnly( ! bdisplayChk[itabCountIdx]);
		// Move on to position 3, the conversion-unit buffer.
		itabCountIdx++;
		// The conversion-unit buffer is set up like the length-unit buffer, with parents only and
		// no label or layout changes.
		udGroupBox0_wca_Table_ConversionUnit_Buffer.setWindowParent(this.getWindowParent());
		udGroupBox0_wca_Table_ConversionUnit_Buffer.setPanelParent(this);
		BaseConfigParam b_3;
		b_3 = null;
		// Position 3 has an empty kind, so it takes the final path.
		if (stypes[itabCountIdx] == "DefaultValue")
		{
			PictureBox picbox1 = new PictureBox();
			picbox1.SetBounds(4, udGroupBox0_wca_Table_ConversionUnit_Buffer.Top, 15, 15);
			udGroupBox0.Controls.Add(picbox1);
			picbox1.Image = bmpDefault;
			// A marker here would bind to the conversion-unit names resolved at position 2.
			if (attribs != null)
			{
				string attribname;
				if (_IsWizardChild == true)
				{
					attribname = attribs[0] + "_Setup";
					b_3 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribname, attribs[1]);
					if (b_3 != null)
					{
						udGroupBox0_wca_Table_ConversionUnit_Buffer.setIndex(base.setApp(attribname, attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_3));
						b_3.RegisterCallBacksForDefault(udGroupBox0_wca_Table_ConversionUnit_Buffer);
					}
				}
				else
				{
					b_3 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribs[0], attribs[1]);
					if (b_3 != null)
					{
						udGroupBox0_wca_Table_ConversionUnit_Buffer.setIndex(base.setApp(attribs[0], attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_3));
						b_3.RegisterCallBacksForDefault(udGroupBox0_wca_Table_ConversionUnit_Buffer);
					}
				}
			}
			
		}
		else if (stypes[itabCountIdx] == "Range")
		{
			PictureBox picbox1 = new PictureBox();
			picbox1.SetBounds(4, udGroupBox0_wca_Table_ConversionUnit_Buffer.Top, 15, 15);
			udGroupBox0.Controls.Add(picbox1);
			picbox1.Image = bmpRange;
			if (attribs != null)
			{
				string attribname;
				if (_IsWizardChild == true)
				{
					attribname = attribs[0] + "_Setup";
					b_3 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribname, attribs[1]);
					if (b_3 != null)
					{
						udGroupBox0_wca_Table_ConversionUnit_Buffer.setIndex(base.setApp(attribname, attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_3));
						b_3.RegisterCallBacksForRange(udGroupBox0_wca_Table_ConversionUnit_Buffer);
					}
				}
				else
				{
					b_3 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribs[0], attribs[1]);
					if (b_3 != null)
					{
						udGroupBox0_wca_Table_ConversionUnit_Buffer.setIndex(base.setApp(attribs[0], attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_3));
						b_3.RegisterCallBacksForRange(udGroupBox0_wca_Table_ConversionUnit_Buffer);
					}
				}
			}
			
		}
		else if (stypes[itabCountIdx] == "Min")
		{
			PictureBox picbox1 = new PictureBox();
			picbox1.SetBounds(19, udGroupBox0_wca_Table_ConversionUnit_Buffer.Top, 15, 15);
			udGroupBox0.Controls.Add(picbox1);
			picbox1.Image = bmpMin;
			if (attribs != null)
			{
				string attribname;
				if (_IsWizardChild == true)
				{
					attribname = attribs[0] + "_Setup";
					b_3 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribname, attribs[1]);
					if (b_3 != null)
					{
						udGroupBox0_wca_Table_ConversionUnit_Buffer.setIndex(base.setApp(attribname, attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_3));
						b_3.RegisterCallBacksForMin(udGroupBox0_wca_Table_ConversionUnit_Buffer);
					}
				}
				else
				{
					b_3 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribs[0], attribs[1]);
					if (b_3 != null)
					{
						udGroupBox0_wca_Table_ConversionUnit_Buffer.setIndex(base.setApp(attribs[0], attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_3));
						b_3.RegisterCallBacksForMin(udGroupBox0_wca_Table_ConversionUnit_Buffer);
					}
				}
			}
			
		}
		else if (stypes[itabCountIdx] == "Max")
		{
			PictureBox picbox1 = new PictureBox();
			picbox1.SetBounds(19, udGroupBox0_wca_Table_ConversionUnit_Buffer.Top, 15, 15);
			udGroupBox0.Controls.Add(picbox1);
			picbox1.Image = bmpMax;
			if (attribs != null)
			{
				string attribname;
				if (_IsWizardChild == true)
				{
					attribname = attribs[0] + "_Setup";
					b_3 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribname, attribs[1]);
					if (b_3 != null)
					{
						udGroupBox0_wca_Table_ConversionUnit_Buffer.setIndex(base.setApp(attribname, attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_3));
						b_3.RegisterCallBacksForMax(udGroupBox0_wca_Table_ConversionUnit_Buffer);
					}
				}
				else
				{
					b_3 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribs[0], attribs[1]);
					if (b_3 != null)
					{
						udGroupBox0_wca_Table_ConversionUnit_Buffer.setIndex(base.setApp(attribs[0], attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_3));
						b_3.RegisterCallBacksForMax(udGroupBox0_wca_Table_ConversionUnit_Buffer);
					}
				}
			}
			
		}
		else
		{
			// Resolving position 3's "::" entry overwrites attribs again. Density at position 4
			// then resolves its own path next.
			attribs = Constants.resolve(attrib[itabCountIdx]);
			if (attribs[0] != "" && attribs[0] != null && attribs[0] != System.String.Empty && attribs[1] != "" && attribs[1] != null && attribs[1] != System.String.Empty)
			{
				string attribname;
				if (_IsWizardChild == true)
				{
					attribname = attribs[0] + "_Setup";
					b_3 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribname, attribs[1]);
					udGroupBox0_wca_Table_ConversionUnit_Buffer.AppClassName = attribname;
					udGroupBox0_wca_Table_ConversionUnit_Buffer.AppFieldName = attribs[1];
					if (b_3 != null)
					{
						udGroupBox0_wca_Table_ConversionUnit_Buffer.setIndex(base.setApp(attribname, attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_3));
						b_3.RegisterCallBacks(udGroupBox0_wca_Table_ConversionUnit_Buffer);
					}
				}
				else
				{
					b_3 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribs[0], attribs[1]);
					udGroupBox0_wca_Table_ConversionUnit_Buffer.AppClassName = attribs[0];
					udGroupBox0_wca_Table_ConversionUnit_Buffer.AppFieldName = attribs[1];
					if (b_3 != null)
					{
						udGroupBox0_wca_Table_ConversionUnit_Buffer.setIndex(base.setApp(attribs[0], attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_3));
						b_3.RegisterCallBacks(udGroupBox0_wca_Table_ConversionUnit_Buffer);
					}
				}
				
			}
			else if (stypes[itabCountIdx] != "" && stypes[itabCountIdx] != System.String.Empty && stypes[itabCountIdx] != null)
			{
				udGroupBox0_wca_Table_ConversionUnit_Buffer.SetControlValue(null, stypes[itabCountIdx]);
			}
		}

		// As with the other buffer, no tooltip is set unless the lookup succeeded.
		if (b_3 != null)
		{
			udGroupBox0_wca_Table_ConversionUnit_Buffer.SetLongToolTipText(b_3.LongTip);
			udGroupBox0_wca_Table_ConversionUnit_Buffer.SetShortTipText(b_3.ShortTip);
		}

		udGroupBox0_wca_Table_ConversionUnit_Buffer.setWindowParent(this.getWindowParent());
		// The flag at position 3 keeps the buffer editable.
		udGroupBox0_wca_Table_ConversionUnit_Buffer.SetReadOnly( ! bdisplayChk[itabCountIdx]);
		// Move on to position 4, Density.
		itabCountIdx++;
		
		// Density field at position 4. The names it resolves are the ones the two following range
		// rows bind to.
		udGroupBox0_wca_Density.Left = 185;
		udGroupBox0_wca_Density.setWindowParent(this.getWindowParent());
		udGroupBox0_wca_Density.setPanelParent(this);
		udGroupBox0_st_wca_Density.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Density.StringId);
		
		BaseConfigParam b_4;
		b_4 = null;
		// Position 4 has an empty kind, so Density binds by its own attribute path on the final
		// path.
		if (stypes[itabCountIdx] == "DefaultValue")
		{
			PictureBox picbox1 = new PictureBox();
			picbox1.SetBounds(4, udGroupBox0_wca_Density.Top, 15, 15);
			udGroupBox0.Controls.Add(picbox1);
			picbox1.Image = bmpDefault;
			// A marker here would use position 3's resolved names.
			if (attribs != null)
			{
				string attribname;
				if (_IsWizardChild == true)
				{
					attribname = attribs[0] + "_Setup";
					b_4 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribname, attribs[1]);
					if (b_4 != null)
					{
						udGroupBox0_wca_Density.setIndex(base.setApp(attribname, attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_4));
						b_4.RegisterCallBacksForDefault(udGroupBox0_wca_Density);
					}
				}
				else
				{
					b_4 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribs[0], attribs[1]);
					if (b_4 != null)
					{
						udGroupBox0_wca_Density.setIndex(base.setApp(attribs[0], attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_4));
						b_4.RegisterCallBacksForDefault(udGroupBox0_wca_Density);
					}
				}
			}
			udGroupBox0_st_wca_Density.Font = new Font("Arial", (float) 10, FontStyle.Regular);
			
		}
		else if (stypes[itabCountIdx] == "Range")
		{
			PictureBox picbox1 = new PictureBox();
			picbox1.SetBounds(4, udGroupBox0_wca_Density.Top, 15, 15);
			udGroupBox0.Controls.Add(picbox1);
			picbox1.Image = bmpRange;
			if (attribs != null)
			{
				string attribname;
				if (_IsWizardChild == true)
				{
					attribname = attribs[0] + "_Setup";
					b_4 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribname, attribs[1]);
					if (b_4 != null)
					{
						udGroupBox0_wca_Density.setIndex(base.setApp(attribname, attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_4));
						b_4.RegisterCallBacksForRange(udGroupBox0_wca_Density);
					}
				}
				else
				{
					b_4 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribs[0], attribs[1]);
					if (b_4 != null)
					{
						udGroupBox0_wca_Density.setIndex(base.setApp(attribs[0], attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_4));
						b_4.RegisterCallBacksForRange(udGroupBox0_wca_Density);
					}
				}
			}
			udGroupBox0_st_wca_Density.Font = new Font("Arial", (float) 10, FontStyle.Regular);
			
		}
		else if (stypes[itabCountIdx] == "Min")
		{
			PictureBox picbox1 = new PictureBox();
			picbox1.SetBounds(19, udGroupBox0_wca_Density.Top, 15, 15);
			udGroupBox0.Controls.Add(picbox1);
			picbox1.Image = bmpMin;
			if (attribs != null)
			{
				string attribname;
				if (_IsWizardChild == true)
				{
					attribname = attribs[0] + "_Setup";
					b_4 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribname, attribs[1]);
					if (b_4 != null)
					{
						udGroupBox0_wca_Density.setIndex(base.setApp(attribname, attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_4));
						b_4.RegisterCallBacksForMin(udGroupBox0_wca_Density);
					}
				}
				else
				{
					b_4 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribs[0], attribs[1]);
					if (b_4 != null)
					{
						udGroupBox0_wca_Density.setIndex(base.setApp(attribs[0], attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_4));
						b_4.RegisterCallBacksForMin(udGroupBox0_wca_Density);
					}
				}
			}
			udGroupBox0_st_wca_Density.Font = new Font("Arial", (float) 10, FontStyle.Regular);
			
		}
		else if (stypes[itabCountIdx] == "Max")
		{
			PictureBox picbox1 = new PictureBox();
			picbox1.SetBounds(19, udGroupBox0_wca_Density.Top, 15, 15);
			udGroupBox0.Controls.Add(picbox1);
			picbox1.Image = bmpMax;
			if (attribs != null)
			{
				string attribname;
				if (_IsWizardChild == true)
				{
					attribname = attribs[0] + "_Setup";
					b_4 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribname, attribs[1]);
					if (b_4 != null)
					{
						udGroupBox0_wca_Density.setIndex(base.setApp(attribname, attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_4));
						b_4.RegisterCallBacksForMax(udGroupBox0_wca_Density);
					}
				}
				else
				{
					b_4 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribs[0], attribs[1]);
					if (b_4 != null)
					{
						udGroupBox0_wca_Density.setIndex(base.setApp(attribs[0], attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_4));
						b_4.RegisterCallBacksForMax(udGroupBox0_wca_Density);
					}
				}
			}
			udGroupBox0_st_wca_Density.Font = new Font("Arial", (float) 10, FontStyle.Regular);
			
		}
		else
		{
			// Density also sets the help keyword when its control type is in the list.
			if (udGroupBox0_wca_Density.thisType == "DTMTallSle" || udGroupBox0_wca_Density.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Density.thisType == "DTMCombo" || udGroupBox0_wca_Density.thisType == "DTMComboLong" || udGroupBox0_wca_Density.thisType == "DTMSle" || udGroupBox0_wca_Density.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Density.thisType == "DTMSle_Density" || udGroupBox0_wca_Density.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Density.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Density.thisType == "DTMTallCombo" || udGroupBox0_wca_Density.thisType == "DTMTallSle_LongUnit")
			{
				getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
			}

			// The names left in attribs here are read by the Min and Max rows for Density_from and
			// Density_to. This block must therefore stay before those two.
			attribs = Constants.resolve(attrib[itabCountIdx]);
			if (attribs[0] != "" && attribs[0] != null && attribs[0] != System.String.Empty && attribs[1] != "" && attribs[1] != null && attribs[1] != System.String.Empty)
			{
				string attribname;
				if (_IsWizardChild == true)
				{
					attribname = attribs[0] + "_Setup";
					b_4 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribname, attribs[1]);
					udGroupBox0_wca_Density.AppClassName = attribname;
					udGroupBox0_wca_Density.AppFieldName = attribs[1];
					if (b_4 != null)
					{
						udGroupBox0_wca_Density.setIndex(base.setApp(attribname, attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_4));
						b_4.RegisterCallBacks(udGroupBox0_wca_Density);
					}
				}
				else
				{
					b_4 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribs[0], attribs[1]);
					udGroupBox0_wca_Density.AppClassName = attribs[0];
					udGroupBox0_wca_Density.AppFieldName = attribs[1];
					if (b_4 != null)
					{
						udGroupBox0_wca_Density.setIndex(base.setApp(attribs[0], attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_4));
						b_4.RegisterCallBacks(udGroupBox0_wca_Density);
					}
				}
				udGroupBox0_st_wca_Density.Font = new Font("Arial", (float) 13, FontStyle.Bold);
				udGroupBox0_st_wca_Density.Height = udGroupBox0_wca_Density.Height;
				udGroupBox0_st_wca_Density.Width = 164;
				// Here itabCountIdx is 4, 4 < 6 holds and stypes[5] is "Min". The Density control
				// is shortened to 39 pixels for DTMTallSle or DTMSle_LongUnit, or to 22 pixels for
				// any other type, while its label keeps the height copied just above.
				if (itabCountIdx < stypes.Length - 1 && stypes[itabCountIdx + 1] == "Min")
				{
					if (udGroupBox0_wca_Density.thisType == "DTMTallSle" || udGroupBox0_wca_Density.thisType == "DTMSle_LongUnit")
					{
						udGroupBox0_wca_Density.Height = 39;
					}
					else
					{
						udGroupBox0_wca_Density.Height = 22;
					}
				}

			}
			else if (stypes[itabCountIdx] != "" && stypes[itabCountIdx] != System.String.Empty && stypes[itabCountIdx] != null)
			{
				udGroupBox0_wca_Density.SetControlValue(null, stypes[itabCountIdx]);
			}
		}

		// The flag at position 4 is false, so Density's label gets no asterisk.
		if (bmandatory[itabCountIdx])
		{
			string strLabel = udGroupBox0_st_wca_Density.Text;
			string strNewLabel = strLabel + "*";
			udGroupBox0_st_wca_Density.Text = strNewLabel;
		}

		// The tooltips for Density come from the parameter found through its own resolved names.
		if (b_4 != null)
		{
			udGroupBox0_wca_Density.SetLongToolTipText(b_4.LongTip);
			udGroupBox0_wca_Density.SetShortTipText(b_4.ShortTip);
		}

		udGroupBox0_wca_Density.setWindowParent(this.getWindowParent());
		// The flag at position 4 is true, so Density stays editable.
		udGroupBox0_wca_Density.SetReadOnly( ! bdisplayChk[itabCountIdx]);
		// Move on to position 5, Density_from.
		itabCountIdx++;
		
		// The Density_from row is at position 5. Unlike the buffers, it gets Left 185, both
		// parents and a looked-up label, like a main field.
		udGroupBox0_wca_Density_from.Left = 185;
		udGroupBox0_wca_Density_from.setWindowParent(this.getWindowParent());
		udGroupBox0_wca_Density_from.setPanelParent(this);
		// Its label text is set before branching, so the Min path below changes only the label's
		// font.
		udGroupBox0_st_wca_Density_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Density_from.StringId);
		
		BaseConfigParam b_5;
		b_5 = null;
		// stypes[5] is "Min", so the DefaultValue and Range tests fail and the Min path runs.
		if (stypes[itabCountIdx] == "DefaultValue")
		{
			PictureBox picbox1 = new PictureBox();
			picbox1.SetBounds(4, udGroupBox0_wca_Density_from.Top, 15, 15);
			udGroupBox0.Controls.Add(picbox1);
			picbox1.Image = bmpDefault;
			if (attribs != null)
			{
				string attribname;
				if (_IsWizardChild == true)
				{
					attribname = attribs[0] + "_Setup";
					b_5 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribname, attribs[1]);
					if (b_5 != null)
					{
						udGroupBox0_wca_Density_from.setIndex(base.setApp(attribname, attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_5));
						b_5.RegisterCallBacksForDefault(udGroupBox0_wca_Density_from);
					}
				}
				else
				{
					b_5 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribs[0], attribs[1]);
					if (b_5 != null)
					{
						udGroupBox0_wca_Density_from.setIndex(base.setApp(attribs[0], attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_5));
						b_5.RegisterCallBacksForDefault(udGroupBox0_wca_Density_from);
					}
				}
			}
			udGroupBox0_st_wca_Density_from.Font = new Font("Arial", (float) 10, FontStyle.Regular);
			
		}
		else if (stypes[itabCountIdx] == "Range")
		{
			PictureBox picbox1 = new PictureBox();
			picbox1.SetBounds(4, udGroupBox0_wca_Density_from.Top, 15, 15);
			udGroupBox0.Controls.Add(picbox1);
			picbox1.Image = bmpRange;
			if (attribs != null)
			{
				string attribname;
				if (_IsWizardChild == true)
				{
					attribname = attribs[0] + "_Setup";
					b_5 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribname, attribs[1]);
					if (b_5 != null)
					{
						udGroupBox0_wca_Density_from.setIndex(base.setApp(attribname, attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_5));
						b_5.RegisterCallBacksForRange(udGroupBox0_wca_Density_from);
					}
				}
				else
				{
					b_5 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribs[0], attribs[1]);
					if (b_5 != null)
					{
						udGroupBox0_wca_Density_from.setIndex(base.setApp(attribs[0], attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_5));
						b_5.RegisterCallBacksForRange(udGroupBox0_wca_Density_from);
					}
				}
			}
			udGroupBox0_st_wca_Density_from.Font = new Font("Arial", (float) 10, FontStyle.Regular);
			
		}
		else if (stypes[itabCountIdx] == "Min")
		{
			PictureBox picbox1 = new PictureBox();
			// The Min icon goes at x 19, level with this row's Top.
			picbox1.SetBounds(19, udGroupBox0_wca_Density_from.Top, 15, 15);
			udGroupBox0.Controls.Add(picbox1);
			picbox1.Image = bmpMin;
			// attribs still holds what position 4 resolved for Density, because the Min path never
			// reads attrib[5]. Density_from therefore binds to the same class and field names as
			// Density.
			if (attribs != null)
			{
				string attribname;
				if (_IsWizardChild == true)
				{
					// In a wizard child this gives the same _Setup class name that Density used.
					attribname = attribs[0] + "_Setup";
					b_5 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribname, attribs[1]);
					if (b_5 != null)
					{
						udGroupBox0_wca_Density_from.setIndex(base.setApp(attribname, attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_5));
						// This row uses the lower-bound callbacks on the shared Density parameter
						// names.
						b_5.RegisterCallBacksForMin(udGroupBox0_wca_Density_from);
					}
				}
				else
				{
					b_5 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribs[0], attribs[1]);
					if (b_5 != null)
					{
						// Outside a wizard, setApp gets the Density names together with the flags
						// at position 5.
						udGroupBox0_wca_Density_from.setIndex(base.setApp(attribs[0], attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_5));
						b_5.RegisterCallBacksForMin(udGroupBox0_wca_Density_from);
					}
				}
			}
			// The label stays 10-point regular. The bold style, fixed width and height copy apply
			// only to rows on the final path.
			udGroupBox0_st_wca_Density_from.Font = new Font("Arial", (float) 10, FontStyle.Regular);
			
		}
		else if (stypes[itabCountIdx] == "Max")
		{
			PictureBox picbox1 = new PictureBox();
			picbox1.SetBounds(19, udGroupBox0_wca_Density_from.Top, 15, 15);
			udGroupBox0.Controls.Add(picbox1);
			picbox1.Image = bmpMax;
			if (attribs != null)
			{
				string attribname;
				if (_IsWizardChild == true)
				{
					attribname = attribs[0] + "_Setup";
					b_5 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribname, attribs[1]);
					if (b_5 != null)
					{
						udGroupBox0_wca_Density_from.setIndex(base.setApp(attribname, attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_5));
						b_5.RegisterCallBacksForMax(udGroupBox0_wca_Density_from);
					}
				}
				else
				{
					b_5 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribs[0], attribs[1]);
					if (b_5 != null)
					{
						udGroupBox0_wca_Density_from.setIndex(base.setApp(attribs[0], attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_5));
						b_5.RegisterCallBacksForMax(udGroupBox0_wca_Density_from);
					}
				}
			}
			udGroupBox0_st_wca_Density_from.Font = new Font("Arial", (float) 10, FontStyle.Regular);
			
		}
		else
		{
			// Reached only for an empty or non-marker kind. With "Min" at position 5 this path is
			// skipped, so Density_from never sets the help keyword.
			if (udGroupBox0_wca_Density_from.thisType == "DTMTallSle" || udGroupBox0_wca_Density_from.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Density_from.thisType == "DTMCombo" || udGroupBox0_wca_Density_from.thisType == "DTMComboLong" || udGroupBox0_wca_Density_from.thisType == "DTMSle" || udGroupBox0_wca_Density_from.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Density_from.thisType == "DTMSle_Density" || udGroupBox0_wca_Density_from.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Density_from.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Density_from.thisType == "DTMTallCombo" || udGroupBox0_wca_Density_from.thisType == "DTMTallSle_LongUnit")
			{
				getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
			}

			attribs = Constants.resolve(attrib[itabCountIdx]);
			if (attribs[0] != "" && attribs[0] != null && attribs[0] != System.String.Empty && attribs[1] != "" && attribs[1] != null && attribs[1] != System.String.Empty)
			{
				string attribname;
				if (_IsWizardChild == true)
				{
					attribname = attribs[0] + "_Setup";
					b_5 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribname, attribs[1]);
					udGroupBox0_wca_Density_from.AppClassName = attribname;
					udGroupBox0_wca_Density_from.AppFieldName = attribs[1];
					if (b_5 != null)
					{
						udGroupBox0_wca_Density_from.setIndex(base.setApp(attribname, attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_5));
						b_5.RegisterCallBacks(udGroupBox0_wca_Density_from);
					}
				}
				else
				{
					b_5 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribs[0], attribs[1]);
					udGroupBox0_wca_Density_from.AppClassName = attribs[0];
					udGroupBox0_wca_Density_from.AppFieldName = attribs[1];
					if (b_5 != null)
					{
						udGroupBox0_wca_Density_from.setIndex(base.setApp(attribs[0], attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_5));
						b_5.RegisterCallBacks(udGroupBox0_wca_Density_from);
					}
				}
				udGroupBox0_st_wca_Density_from.Font = new Font("Arial", (float) 13, FontStyle.Bold);
				udGroupBox0_st_wca_Density_from.Height = udGroupBox0_wca_Density_from.Height;
				udGroupBox0_st_wca_Density_from.Width = 164;
				if (itabCountIdx < stypes.Length - 1 && stypes[itabCountIdx + 1] == "Min")
				{
					if (udGroupBox0_wca_Density_from.thisType == "DTMTallSle" || udGroupBox0_wca_Density_from.thisType == "DTMSle_LongUnit")
					{
						udGroupBox0_wca_Density_from.Height = 39;
					}
					else
					{
						udGroupBox0_wca_Density_from.Height = 22;
					}
				}

			}
			else if (stypes[itabCountIdx] != "" && stypes[itabCountIdx] != System.String.Empty && stypes[itabCountIdx] != null)
			{
				udGroupBox0_wca_Density_from.SetControlValue(null, stypes[itabCountIdx]);
			}
		}

		// The mandatory check still runs for marker rows, and position 5's flag is false.
		if (bmandatory[itabCountIdx])
		{
			string strLabel = udGroupBox0_st_wca_Density_from.Text;
			string strNewLabel = strLabel + "*";
			udGroupBox0_st_wca_Density_from.Text = strNewLabel;
		}

		// b_5 is non-null only if the Min path found a parameter under the Density names.
		if (b_5 != null)
		{
			udGroupBox0_wca_Density_from.SetLongToolTipText(b_5.LongTip);
			udGroupBox0_wca_Density_from.SetShortTipText(b_5.ShortTip);
		}

		udGroupBox0_wca_Density_from.setWindowParent(this.getWindowParent());
		// The flag at position 5 is true, so the lower bound stays editable.
		udGroupBox0_wca_Density_from.SetReadOnly( ! bdisplayChk[itabCountIdx]);
		// Move on to position 6, the last position.
		itabCountIdx++;
		
		// The Density_to row gets the same placement, parents and label lookup as Density_from.
		udGroupBox0_wca_Density_to.Left = 185;
		udGroupBox0_wca_Density_to.setWindowParent(this.getWindowParent());
		udGroupBox0_wca_Density_to.setPanelParent(this);
		udGroupBox0_st_wca_Density_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Density_to.StringId);
		
		BaseConfigParam b_6;
		b_6 = null;
		// stypes[6] is "Max", so the Max path runs.
		if (stypes[itabCountIdx] == "DefaultValue")
		{
			PictureBox picbox1 = new PictureBox();
			picbox1.SetBounds(4, udGroupBox0_wca_Density_to.Top, 15, 15);
			udGroupBox0.Controls.Add(picbox1);
			picbox1.Image = bmpDefault;
			if (attribs != null)
			{
				string attribname;
				if (_IsWizardChild == true)
				{
					attribname = attribs[0] + "_Setup";
					b_6 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribname, attribs[1]);
					if (b_6 != null)
					{
						udGroupBox0_wca_Density_to.setIndex(base.setApp(attribname, attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_6));
						b_6.RegisterCallBacksForDefault(udGroupBox0_wca_Density_to);
					}
				}
				else
				{
					b_6 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribs[0], attribs[1]);
					if (b_6 != null)
					{
						udGroupBox0_wca_Density_to.setIndex(base.setApp(attribs[0], attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_6));
						b_6.RegisterCallBacksForDefault(udGroupBox0_wca_Density_to);
					}
				}
			}
			udGroupBox0_st_wca_Density_to.Font = new Font("Arial", (float) 10, FontStyle.Regular);
			
		}
		else if (stypes[itabCountIdx] == "Range")
		{
			PictureBox picbox1 = new PictureBox();
			picbox1.SetBounds(4, udGroupBox0_wca_Density_to.Top, 15, 15);
			udGroupBox0.Controls.Add(picbox1);
			picbox1.Image = bmpRange;
			if (attribs != null)
			{
				string attribname;
				if (_IsWizardChild == true)
				{
					attribname = attribs[0] + "_Setup";
					b_6 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribname, attribs[1]);
					if (b_6 != null)
					{
						udGroupBox0_wca_Density_to.setIndex(base.setApp(attribname, attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_6));
						b_6.RegisterCallBacksForRange(udGroupBox0_wca_Density_to);
					}
				}
				else
				{
					b_6 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribs[0], attribs[1]);
					if (b_6 != null)
					{
						udGroupBox0_wca_Density_to.setIndex(base.setApp(attribs[0], attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_6));
						b_6.RegisterCallBacksForRange(udGroupBox0_wca_Density_to);
					}
				}
			}
			udGroupBox0_st_wca_Density_to.Font = new Font("Arial", (float) 10, FontStyle.Regular);
			
		}
		else if (stypes[itabCountIdx] == "Min")
		{
			PictureBox picbox1 = new PictureBox();
			picbox1.SetBounds(19, udGroupBox0_wca_Density_to.Top, 15, 15);
			udGroupBox0.Controls.Add(picbox1);
			picbox1.Image = bmpMin;
			if (attribs != null)
			{
				string attribname;
				if (_IsWizardChild == true)
				{
					attribname = attribs[0] + "_Setup";
					b_6 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribname, attribs[1]);
					if (b_6 != null)
					{
						udGroupBox0_wca_Density_to.setIndex(base.setApp(attribname, attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_6));
						b_6.RegisterCallBacksForMin(udGroupBox0_wca_Density_to);
					}
				}
				else
				{
					b_6 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribs[0], attribs[1]);
					if (b_6 != null)
					{
						udGroupBox0_wca_Density_to.setIndex(base.setApp(attribs[0], attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_6));
						b_6.RegisterCallBacksForMin(udGroupBox0_wca_Density_to);
					}
				}
			}
			udGroupBox0_st_wca_Density_to.Font = new Font("Arial", (float) 10, FontStyle.Regular);
			
		}
		else if (stypes[itabCountIdx] == "Max")
		{
			PictureBox picbox1 = new PictureBox();
			// The Max icon sits at x 19, the same column as the Min icon, but level with this
			// row's Top.
			picbox1.SetBounds(19, udGroupBox0_wca_Density_to.Top, 15, 15);
			udGroupBox0.Controls.Add(picbox1);
			picbox1.Image = bmpMax;
			// Position 5 resolved nothing, so attribs still holds the Density names. Density_to
			// binds to the same class and field as Density and Density_from.
			if (attribs != null)
			{
				string attribname;
				if (_IsWizardChild == true)
				{
					attribname = attribs[0] + "_Setup";
					b_6 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribname, attribs[1]);
					if (b_6 != null)
					{
						udGroupBox0_wca_Density_to.setIndex(base.setApp(attribname, attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_6));
						// This row uses the upper-bound callbacks, in contrast to the Min
						// registration on the row above.
						b_6.RegisterCallBacksForMax(udGroupBox0_wca_Density_to);
					}
				}
				else
				{
					b_6 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribs[0], attribs[1]);
					if (b_6 != null)
					{
						udGroupBox0_wca_Density_to.setIndex(base.setApp(attribs[0], attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_6));
						b_6.RegisterCallBacksForMax(udGroupBox0_wca_Density_to);
					}
				}
			}
			// Same 10-point regular label as the other marker rows.
			udGroupBox0_st_wca_Density_to.Font = new Font("Arial", (float) 10, FontStyle.Regular);
			
		}
		else
		{
			// Skipped for position 6, since its kind is "Max".
			if (udGroupBox0_wca_Density_to.thisType == "DTMTallSle" || udGroupBox0_wca_Density_to.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Density_to.thisType == "DTMCombo" || udGroupBox0_wca_Density_to.thisType == "DTMComboLong" || udGroupBox0_wca_Density_to.thisType == "DTMSle" || udGroupBox0_wca_Density_to.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Density_to.thisType == "DTMSle_Density" || udGroupBox0_wca_Density_to.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Density_to.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Density_to.thisType == "DTMTallCombo" || udGroupBox0_wca_Density_to.thisType == "DTMTallSle_LongUnit")
			{
				getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
			}

			attribs = Constants.resolve(attrib[itabCountIdx]);
			if (attribs[0] != "" && attribs[0] != null && attribs[0] != System.String.Empty && attribs[1] != "" && attribs[1] != null && attribs[1] != System.String.Empty)
			{
				string attribname;
				if (_IsWizardChild == true)
				{
					attribname = attribs[0] + "_Setup";
					b_6 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribname, attribs[1]);
					udGroupBox0_wca_Density_to.AppClassName = attribname;
					udGroupBox0_wca_Density_to.AppFieldName = attribs[1];
					if (b_6 != null)
					{
						udGroupBox0_wca_Density_to.setIndex(base.setApp(attribname, attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_6));
						b_6.RegisterCallBacks(udGroupBox0_wca_Density_to);
					}
				}
				else
				{
					b_6 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(attribs[0], attribs[1]);
					udGroupBox0_wca_Density_to.AppClassName = attribs[0];
					udGroupBox0_wca_Density_to.AppFieldName = attribs[1];
					if (b_6 != null)
					{
						udGroupBox0_wca_Density_to.setIndex(base.setApp(attribs[0], attribs[1], bmandatory[itabCountIdx], buniquechk[itabCountIdx], bdisplayChk[itabCountIdx], bmodifyChk[itabCountIdx], daclauth[itabCountIdx], getWindowParent().nCurrMode, b_6));
						b_6.RegisterCallBacks(udGroupBox0_wca_Density_to);
					}
				}
				udGroupBox0_st_wca_Density_to.Font = new Font("Arial", (float) 13, FontStyle.Bold);
				udGroupBox0_st_wca_Density_to.Height = udGroupBox0_wca_Density_to.Height;
				udGroupBox0_st_wca_Density_to.Width = 164;
				// If this path ran at position 6, 6 < 6 would be false and the check would never
				// read past the end of stypes.
				if (itabCountIdx < stypes.Length - 1 && stypes[itabCountIdx + 1] == "Min")
				{
					if (udGroupBox0_wca_Density_to.thisType == "DTMTallSle" || udGroupBox0_wca_Density_to.thisType == "DTMSle_LongUnit")
					{
						udGroupBox0_wca_Density_to.Height = 39;
					}
					else
					{
						udGroupBox0_wca_Density_to.Height = 22;
					}
				}

			}
			else if (stypes[itabCountIdx] != "" && stypes[itabCountIdx] != System.String.Empty && stypes[itabCountIdx] != null)
			{
				udGroupBox0_wca_Density_to.SetControlValue(null, stypes[itabCountIdx]);
			}
		}

		// Position 6's mandatory flag is false, so the label text stays as looked up.
		if (bmandatory[itabCountIdx])
		{
			string strLabel = udGroupBox0_st_wca_Density_to.Text;
			string strNewLabel = strLabel + "*";
			udGroupBox0_st_wca_Density_to.Text = strNewLabel;
		}

		// Tooltips are set only if the Max path found a parameter under the Density names.
		if (b_6 != null)
		{
			udGroupBox0_wca_Density_to.SetLongToolTipText(b_6.LongTip);
			udGroupBox0_wca_Density_to.SetShortTipText(b_6.ShortTip);
		}

		udGroupBox0_wca_Density_to.setWindowParent(this.getWindowParent());
		// The flag at position 6 is true, so the upper bound stays editable.
		udGroupBox0_wca_Density_to.SetReadOnly( ! bdisplayChk[itabCountIdx]);
		// The index ends at 7, the length of every array, after all seven controls are processed;
		// nothing reads it afterwards.
		itabCountIdx++;
	}
}
}
