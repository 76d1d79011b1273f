/*
 * Binds the seven input controls of this panel, in a fixed order, to configuration parameters
 * fetched through the parent window, and sets their labels, fonts, tooltips and read-only state.
 * One method walks seven parallel arrays with a shared index n, one entry per control. Each block
 * branches on its BUFFER_FIELD_NAME entry: DefaultValue, Range, Min and Max add a small picture
 * and reuse the field pair left in abc by an earlier block, while any other value resolves the
 * block's own ASSOCIATED_FIELD_NAME entry. Main controls alternate with their _Buffer partners,
 * and only main controls get label text and fonts.
 */
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System;
using System.Text;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;

namespace SELTEVAN
{
    /// <summary>
    /// Summary description for ctrl_SP_ProbeType.
    /// </summary>
    public partial class ctrl_SP_ProbeType : UdBase
    {
        
        #region Methods

	    /// <summary>
	    /// Sets up every control of the panel in one pass. It reads from getWindowParent, path,
	    /// _IsWizardChild and _ScreenTitle, so the parent window must already be attached when this
	    /// runs. Each block follows the same steps. It attaches the control to the window and
	    /// panel, then binds it to a configuration parameter through setApp and setIndex. It
	    /// registers the parameter's callbacks on the control, copies the parameter's tips, and
	    /// sets read-only from FIELD_ENABLED. The order of blocks is the order of the array
	    /// entries, and nothing here loops.
	    /// </summary>
	    public void setComponentProp()
	    {

            //add pictures

		    Bitmap img_DefaultValue = new Bitmap(path+"default_value.bmp");
		    // The four bitmaps are all loaded at the start, before any control is touched. Each
		    // one is read from the folder in path plus a fixed file name. A missing or unreadable
		    // file makes the Bitmap constructor throw, so the method stops before any control is
		    // set up. The images are only placed on screen by the DefaultValue, Range, Min and Max
		    // branches.
		    Bitmap img_Range = new Bitmap(path+"range.bmp");
		    Bitmap img_Min = new Bitmap(path+"from_13px.bmp");
            Bitmap img_Max = new Bitmap(path + "to_13px.bmp");
		
		    // Position into every array below. Each control block reads entry n and then
		    // increments n once, so block k uses entry k. That gives 0 for SP_ProbeType, 1 for its
		    // buffer, 2 for CounterWeightType, 3 for its buffer, 4 for ProbeEndPulse, 5 for its
		    // buffer and 6 for SP_ProbeCoating.
		    int n=0;
		
		    // Each entry is a class-and-field pair joined by "::" and handed to Constants.resolve,
		    // which gives the two parts the blocks check as abc[0] and abc[1]. The buffer slots at
		    // odd positions hold only the separator, with nothing on either side. Adding or
		    // removing a control means inserting an entry at the same position here and in all six
		    // arrays below.
		    string[] ASSOCIATED_FIELD_NAME = 
					    { 
					    "ConfigData::SP_ProbeType",
					    "::",
					    "ConfigData::CounterWeightType",
					    "::",
					    "ConfigData::ProbeEndPulse",
					    "::",
					    "ConfigData::SP_ProbeCoating"
					    };			
    						
            // Selects the branch for each control. "DefaultValue", "Range", "Min" and "Max" choose
            // the picture branches. Any other text, when no field pair resolves, is written
            // straight into the control through SetControlValue. Every entry here is empty, so
            // every block takes its final else branch and no text is written.
            string[] BUFFER_FIELD_NAME = 
            { 
	            "",
	            "",
	            "",
	            "",
	            "",
	            "",
	            ""
            };						
    					
		    // When an entry is true, the main control's label gets a trailing asterisk and the
		    // flag is passed to setApp. With every entry false, no label is changed. Buffer blocks
		    // pass the flag to setApp but never touch a label.
		    bool[] FIELD_MANDATORY = {false,
					    false,
					    false,
					    false,
					    false,
					    false,
					    false};
					
		    // Passed unchanged to setApp for each bound control. It is not read anywhere else in
		    // this method.
		    bool[] FIELD_VISIBLE = {true,
					    true,
					    true,
					    true,
					    true,
					    true,
					    true};
    					
    					
		    // Passed unchanged to setApp for each bound control. Read-only state comes from
		    // FIELD_ENABLED, not from this array.
		    bool[] FIELD_MODIFIABLE = {true,
					    true,
					    true,
					    true,
					    true,
					    true,
					    true};

		    // Read twice per control: it is passed to setApp, and its negation is passed to
		    // SetReadOnly at the end of the block. With every entry true, every control is set to
		    // not read-only.
		    bool[] FIELD_ENABLED = {true,
					    true,
					    true,
					    true,
					    true,
					    true,
					    true};
					
		    // Per-control mode strings handed to setApp together with the parent window's
		    // nCurrMode. All seven entries are the same list of name::1 pairs separated by
		    // semicolons.
		    string [] INDEX= {
					    "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
					    "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
					    "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
					    "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
					    "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
					    "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
					    "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"			
					    };
    							
						
	    // Resets the shared index just before the first block, so block one reads entry 0.
	    n=0;
	
	    // Holds the two resolved parts of the latest ASSOCIATED_FIELD_NAME entry and carries over
	    // from block to block. Until the first resolve it is null. Because of this, a
	    // DefaultValue, Range, Min or Max entry at position 0 would add its picture but skip
	    // binding, since those branches check abc for null.
	    string [] abc = null ;	
		
		// Main controls start 185 pixels from the left, which leaves room for the label set to
		// width 164 further down and for the 15-pixel pictures at x 4 or 19. Buffer controls do
		// not get this assignment.
		udGroupBox0_wca_SP_ProbeType.Left = 185;
		// The window parent is attached before any lookup so the control is linked to the window
		// whose retrieveFieldFirstLevel and nCurrMode the binding below uses. The same parent is
		// set again at the end of the block.
		udGroupBox0_wca_SP_ProbeType.setWindowParent(getWindowParent());		
		udGroupBox0_wca_SP_ProbeType.setPanelParent(this);		
		// Replaces the label text with the string that GlobalHashTable returns for the label's own
		// StringId. The mandatory asterisk further down is appended to this looked-up text.
		udGroupBox0_st_wca_SP_ProbeType.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_SP_ProbeType.StringId);				

		// Stays null unless a lookup in one of the branches finds a parameter. The tooltip step
		// after the branches reads it, so a control whose parameter was not found keeps whatever
		// tips it already had.
		BaseConfigParam configParamDefaultValue = null;

		// With the entry at position 0 empty, control goes to the final else branch. The four
		// picture branches apply only when the entry names one of their keywords.
		if (BUFFER_FIELD_NAME[n] == "DefaultValue")
		{

		    // A 15 by 15 picture is placed at x 4 and lined up with the control's Top. It is added
		    // to udGroupBox0 itself, not to the control, so it stays even if binding below finds
		    // nothing.
		    PictureBox PictureBox1 = new PictureBox();			
		    PictureBox1.SetBounds(4, udGroupBox0_wca_SP_ProbeType.Top,15,15);		
		    udGroupBox0.Controls.Add(PictureBox1);
		    PictureBox1.Image=img_DefaultValue;

	    // In this first block abc is still null, so the binding is skipped and only the picture
	    // and the font are applied. In later blocks abc holds the pair resolved by an earlier
	    // block, so the control binds to that block's parameter.
	    if (abc != null)
	    {
		    if (_IsWizardChild)
		    {
			    // In wizard mode the lookup class is the resolved class name with "_Setup"
			    // appended. For example, a first part "ConfigData" would be looked up as
			    // "ConfigData_Setup", while the field name is left as it is.
			    string appClassName = abc[0] + "_Setup";			

			    // The looked-up field is cast to BaseConfigParam. A null result skips the binding
			    // and callbacks. A non-null object of another type makes the cast throw.
			    configParamDefaultValue = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName, abc[1]);
			    if (configParamDefaultValue != null)
			    {
				    // setApp receives the class and field names, the four flags, the mode string
				    // for position n and the window's current mode, and its result is passed to
				    // setIndex. The cast to gu_window throws if the parent window is of another
				    // type.
				    udGroupBox0_wca_SP_ProbeType.setIndex(setApp(appClassName, abc[1], 
										    FIELD_MANDATORY[n], 
										    FIELD_VISIBLE[n], 
										    FIELD_MODIFIABLE[n], 
										    FIELD_ENABLED[n], 
										    INDEX[n], 
										    ((gu_window)getWindowParent()).nCurrMode, 
										    configParamDefaultValue)); 
				    // Registers the parameter's default-value callbacks on the control. This
				    // differs from the plain RegisterCallBacks used in the final else branch.
				    configParamDefaultValue.RegisterCallBacksForDefault(udGroupBox0_wca_SP_ProbeType);
			    }				
		    }
		    else
		    {
			    configParamDefaultValue = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(abc[0], abc[1]);
			    if (configParamDefaultValue != null)
			    {
				    udGroupBox0_wca_SP_ProbeType.setIndex(setApp(abc[0], abc[1], 																
										    FIELD_MANDATORY[n], 
										    FIELD_VISIBLE[n], 
										    FIELD_MODIFIABLE[n], 
										    FIELD_ENABLED[n], 
										    INDEX[n], 
										    ((gu_window)getWindowParent()).nCurrMode, 
										    configParamDefaultValue));
				    configParamDefaultValue.RegisterCallBacksForDefault(udGroupBox0_wca_SP_ProbeType);
			    }				
		    }
	    }													

		    // Picture rows use a 10-point regular label font, while rows bound in the final else
		    // branch use 13-point bold.
		    udGroupBox0_st_wca_SP_ProbeType.Font = new Font("Arial", 10, FontStyle.Regular);	
						
	    }
	    else if (BUFFER_FIELD_NAME[n] == "Range")
	    {
	        // Range uses the same x position, 4, as DefaultValue. Only the image and the callbacks
	        // registered below differ.
	        PictureBox PictureBox2 = new PictureBox();			
		    PictureBox2.SetBounds(4, udGroupBox0_wca_SP_ProbeType.Top,15,15);
		    udGroupBox0.Controls.Add(PictureBox2);
		    PictureBox2.Image=img_Range;

	    if (abc != null)
	    {
		    if (_IsWizardChild)
		    {
			    string appClassName = abc[0] + "_Setup";			

			    configParamDefaultValue = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName, abc[1]);

			    if (configParamDefaultValue != null)
			    {
				    udGroupBox0_wca_SP_ProbeType.setIndex(setApp(appClassName, abc[1], 
										    FIELD_MANDATORY[n], 
										    FIELD_VISIBLE[n], 
										    FIELD_MODIFIABLE[n], 
										    FIELD_ENABLED[n], 
										    INDEX[n], 
										    ((gu_window)getWindowParent()).nCurrMode, 
										    configParamDefaultValue));                     
				    // Registers range callbacks instead of default-value callbacks. Apart from
				    // that, the lookup and the setApp call match the DefaultValue branch.
				    configParamDefaultValue.RegisterCallBacksForRange(udGroupBox0_wca_SP_ProbeType);
			    }					
		    }
		    else
		    {
			    configParamDefaultValue = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(abc[0], abc[1]);
			    if (configParamDefaultValue != null)
			    {
				    udGroupBox0_wca_SP_ProbeType.setIndex(setApp(abc[0], abc[1], 																
										    FIELD_MANDATORY[n], 
										    FIELD_VISIBLE[n], 
										    FIELD_MODIFIABLE[n], 
										    FIELD_ENABLED[n], 
										    INDEX[n], 
										    ((gu_window)getWindowParent()).nCurrMode, 
										    configParamDefaultValue));                     
				    configParamDefaultValue.RegisterCallBacksForRange(udGroupBox0_wca_SP_ProbeType);
			    }					
		    }
	    }													
    		
		    udGroupBox0_st_wca_SP_ProbeType.Font = new Font("Arial", 10, FontStyle.Regular);	
	    }
	    else if (BUFFER_FIELD_NAME[n] == "Min")
	    {
		    PictureBox PictureBox3 = new PictureBox();			
		    // Min and Max pictures sit at x 19, indented 15 pixels from the DefaultValue and Range
		    // pictures at x 4.
		    PictureBox3.SetBounds(19, udGroupBox0_wca_SP_ProbeType.Top,15,15);
		    udGroupBox0.Controls.Add(PictureBox3);
		    PictureBox3.Image=img_Min;

	    if (abc != null)
	    {
		    if (_IsWizardChild)
		    {
			    string appClassName = abc[0] + "_Setup";			

			    configParamDefaultValue = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName, abc[1]);
			    if (configParamDefaultValue != null)
			    {
				    udGroupBox0_wca_SP_ProbeType.setIndex(setApp(appClassName, abc[1], 
										    FIELD_MANDATORY[n], 
										    FIELD_VISIBLE[n], 
										    FIELD_MODIFIABLE[n], 
										    FIELD_ENABLED[n], 
										    INDEX[n], 
										    ((gu_window)getWindowParent()).nCurrMode, 
										    configParamDefaultValue));
				    // Registers minimum callbacks on the control for the parameter taken from the
				    // pair already in abc.
				    configParamDefaultValue.RegisterCallBacksForMin(udGroupBox0_wca_SP_ProbeType);
			    }					
		    }
		    else
		    {
			    configParamDefaultValue = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(abc[0], abc[1]);
			    if (configParamDefaultValue != null)
			    {
				    udGroupBox0_wca_SP_ProbeType.setIndex(setApp(abc[0], abc[1], 																
										    FIELD_MANDATORY[n], 
										    FIELD_VISIBLE[n], 
										    FIELD_MODIFIABLE[n], 
										    FIELD_ENABLED[n], 
										    INDEX[n], 
										    ((gu_window)getWindowParent()).nCurrMode, 
										    configParamDefaultValue));      
				    configParamDefaultValue.RegisterCallBacksForMin(udGroupBox0_wca_SP_ProbeType);
			    }					
		    }
	    }													
    		
		    udGroupBox0_st_wca_SP_ProbeType.Font = new Font("Arial", 10, FontStyle.Regular);	
		
	    }
	    else if (BUFFER_FIELD_NAME[n] == "Max")
	    {
		    PictureBox PictureBox4 = new PictureBox();			
		    // Same placement at x 19 as Min. The branch ends by registering maximum callbacks
		    // instead.
		    PictureBox4.SetBounds(19, udGroupBox0_wca_SP_ProbeType.Top,15,15);
		    udGroupBox0.Controls.Add(PictureBox4);
		    PictureBox4.Image=img_Max;

	    if (abc != null)
	    {
		    if (_IsWizardChild)
		    {
			    string appClassName = abc[0] + "_Setup";			

			    configParamDefaultValue = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName, abc[1]);
			    if (configParamDefaultValue != null)
			    {
				    udGroupBox0_wca_SP_ProbeType.setIndex(setApp(appClassName, abc[1], 
										    FIELD_MANDATORY[n], 
										    FIELD_VISIBLE[n], 
										    FIELD_MODIFIABLE[n], 
										    FIELD_ENABLED[n], 
										    INDEX[n], 
										    ((gu_window)getWindowParent()).nCurrMode, 
										    configParamDefaultValue));
				    configParamDefaultValue.RegisterCallBacksForMax(udGroupBox0_wca_SP_ProbeType);
			    }					
		    }
		    else
		    {
			    configParamDefaultValue = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(abc[0], abc[1]);
			    if (configParamDefaultValue != null)
			    {
				    udGroupBox0_wca_SP_ProbeType.setIndex(setApp(abc[0], abc[1], 																
										    FIELD_MANDATORY[n], 
										    FIELD_VISIBLE[n], 
										    FIELD_MODIFIABLE[n], 
										    FIELD_ENABLED[n], 
										    INDEX[n], 
										    ((gu_window)getWindowParent()).nCurrMode, 
										    configParamDefaultValue)); 
				    configParamDefaultValue.RegisterCallBacksForMax(udGroupBox0_wca_SP_ProbeType);
			    }					
		    }
	    }													
    		
		    udGroupBox0_st_wca_SP_ProbeType.Font = new Font("Arial", 10, FontStyle.Regular);

	    }
	    else
	    {
		    // When the control's thisType matches any listed type name, the screen's help keyword
		    // is set from the looked-up _ScreenTitle string. The check happens before the field
		    // pair is resolved, so it does not depend on whether binding succeeds.
		    if (udGroupBox0_wca_SP_ProbeType.thisType == "DTMTallSle" ||
			    udGroupBox0_wca_SP_ProbeType.thisType == "DTMSle_LongUnit" ||
			    udGroupBox0_wca_SP_ProbeType.thisType == "DTMCombo" ||
			    udGroupBox0_wca_SP_ProbeType.thisType == "DTMComboLong" ||
			    udGroupBox0_wca_SP_ProbeType.thisType == "DTMSle" ||
			    udGroupBox0_wca_SP_ProbeType.thisType == "DTMComboWithUnit" ||
			    udGroupBox0_wca_SP_ProbeType.thisType == "DTMSle_Density" ||
			    udGroupBox0_wca_SP_ProbeType.thisType == "DTMSle_LongUnit" ||			    
			    udGroupBox0_wca_SP_ProbeType.thisType == "DTMSleApplicationMode" ||
			    udGroupBox0_wca_SP_ProbeType.thisType == "DTMTallCombo" ||
			    udGroupBox0_wca_SP_ProbeType.thisType == "DTMTallSle_LongUnit" )
            {
			    // Passes this panel and the looked-up title string to the parent window. Each main
			    // block repeats the call when its control matches, so later matches set the same
			    // keyword again.
			    getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
		    }				
		    // Overwrites the shared abc with this control's own pair. Picture branches in the
		    // following block read this value, so a Min entry at position 1 would bind the buffer
		    // control to the same field as this one.
		    abc = Constants.resolve(ASSOCIATED_FIELD_NAME[n]);			

	    // Binding needs both parts present. A part that is null or empty sends the control to the
	    // SetControlValue fallback instead. The code indexes abc[0] and abc[1] directly, so
	    // resolve must return at least two elements here.
	    if(abc[0] != "" && abc[0] != null && abc[0] != String.Empty
		    && abc[1] != "" && abc[1] != null && abc[1] != String.Empty)
	    {
		    if (_IsWizardChild)
		    {
			    // In wizard mode the "_Setup" class name is stored in AppClassName, so the control
			    // keeps the wizard-side name rather than the resolved one.
			    string appClassName = abc[0] + "_Setup";
			    configParamDefaultValue = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName, abc[1]);				
			    // AppClassName and AppFieldName are set before the null check on the lookup, so
			    // the control records the pair even when no parameter is found. The picture
			    // branches never set these two properties.
			    udGroupBox0_wca_SP_ProbeType.AppClassName = appClassName;
			    udGroupBox0_wca_SP_ProbeType.AppFieldName = abc[1];
			    if (configParamDefaultValue != null)
			    {
				    udGroupBox0_wca_SP_ProbeType.setIndex(setApp(appClassName, abc[1], 
										    FIELD_MANDATORY[n], 
										    FIELD_VISIBLE[n], 
										    FIELD_MODIFIABLE[n], 
										    FIELD_ENABLED[n], 
										    INDEX[n], 
										    ((gu_window)getWindowParent()).nCurrMode, 
										    configParamDefaultValue));
				    // The plain RegisterCallBacks is used for rows bound by their own pair, unlike
				    // the Default, Range, Min and Max variants in the picture branches.
				    configParamDefaultValue.RegisterCallBacks(udGroupBox0_wca_SP_ProbeType);
			    }
		    }
		    else
		    {
			    // The non-wizard path looks up and records the resolved class name unchanged, with
			    // no suffix.
			    configParamDefaultValue = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(abc[0], abc[1]);
			    udGroupBox0_wca_SP_ProbeType.AppClassName = abc[0];
			    udGroupBox0_wca_SP_ProbeType.AppFieldName = abc[1];
			    if (configParamDefaultValue != null)
			    {
				    udGroupBox0_wca_SP_ProbeType.setIndex(setApp(abc[0], abc[1], 																
										    FIELD_MANDATORY[n], 
										    FIELD_VISIBLE[n], 
										    FIELD_MODIFIABLE[n], 
										    FIELD_ENABLED[n], 
										    INDEX[n], 
										    ((gu_window)getWindowParent()).nCurrMode, 
										    configParamDefaultValue));
				    configParamDefaultValue.RegisterCallBacks(udGroupBox0_wca_SP_ProbeType);
			    }
		    }

		    // The bold 13-point font is applied only when the pair resolved. If it did not, the
		    // label keeps its designer font.
		    udGroupBox0_st_wca_SP_ProbeType.Font = new Font("Arial", 13, FontStyle.Bold);	

		    // The label takes the control's height as it is now, before the possible resize just
		    // below. If the control is then set to 39 or 22, the label keeps the earlier height.
		    udGroupBox0_st_wca_SP_ProbeType.Height = udGroupBox0_wca_SP_ProbeType.Height;
		    udGroupBox0_st_wca_SP_ProbeType.Width = 164;	

		    // Looks ahead one entry. At n = 0 the guard is 0 < 6 and entry 1 is read. Entry 1 is
		    // empty here, so the height is left alone. If it were "Min", the control would shrink
		    // or grow so that a Min row can follow. The n < Length - 1 check keeps n + 1 inside
		    // the array when the last control is reached.
		    if (n < BUFFER_FIELD_NAME.Length - 1 && BUFFER_FIELD_NAME[n+1] == "Min")
		    {
			    if (udGroupBox0_wca_SP_ProbeType.thisType == "DTMTallSle" ||
				    udGroupBox0_wca_SP_ProbeType.thisType == "DTMSle_LongUnit")
            {
				    // Only DTMTallSle and DTMSle_LongUnit controls get 39. Every other type gets
				    // 22.
				    udGroupBox0_wca_SP_ProbeType.Height = 39;
			    }
			    else
			    {
				    udGroupBox0_wca_SP_ProbeType.Height = 22;
			    }
		    }
	    }
	    else
	    {
		    // Fallback when no pair resolved. A non-empty buffer name is written into the control
		    // as its value with a null first argument. An empty name leaves the control's value
		    // untouched.
		    if(BUFFER_FIELD_NAME[n] != "" && BUFFER_FIELD_NAME[n] != String.Empty && BUFFER_FIELD_NAME[n] != null)
		    {
			    udGroupBox0_wca_SP_ProbeType.SetControlValue(null, BUFFER_FIELD_NAME[n] );	
		    }
	    }
	    }				
		// Appends "*" to the label that was looked up earlier, so "X" becomes "X*". Calling this
		// method twice would append a second asterisk only if the label text were not looked up
		// again first, but here it is reset at the top of the block.
		if(FIELD_MANDATORY[n] == true)
		{
			string labeltext = udGroupBox0_st_wca_SP_ProbeType.Text;
			string newLblText = labeltext+"*";
			udGroupBox0_st_wca_SP_ProbeType.Text = newLblText;			
		}

        // Copies the long and short tips from whichever parameter the branch found. If the lookup
        // gave null or was skipped, the tips are not touched.
        if (configParamDefaultValue != null)
        {
            udGroupBox0_wca_SP_ProbeType.SetLongToolTipText(configParamDefaultValue.LongTip);
            udGroupBox0_wca_SP_ProbeType.SetShortTipText(configParamDefaultValue.ShortTip);
        }
        
		// Attaches the same window parent again after binding and tips are in place. SetReadOnly
		// follows, so read-only state is the last thing set on the control.
		udGroupBox0_wca_SP_ProbeType.setWindowParent(getWindowParent());		
		// The control becomes read-only when FIELD_ENABLED is false. With every entry true, every
		// control stays editable.
		udGroupBox0_wca_SP_ProbeType.SetReadOnly(!FIELD_ENABLED[n]);
				
		// Moves to entry 1 for the buffer control. Skipping or repeating this step would shift
		// every later block onto the wrong array entries.
		n++;
		//1 Associeted and 1 norml Control ends

		//Buffer Alarm Associeted Control Starts
		udGroupBox0_wca_SP_ProbeType_Buffer.setWindowParent(getWindowParent());	
		// Buffer controls get the window and panel parents but no Left position and no label text.
		// Their placement comes from the designer.
		udGroupBox0_wca_SP_ProbeType_Buffer.setPanelParent(this);	
		// Separate from the main control's parameter, so the buffer control's tips come only from
		// its own lookup.
		BaseConfigParam configParamDefaultValueBuffer = null;
		// Entry 1 is empty, so the final else branch runs and resolves the buffer's own "::"
		// entry. The picture branches would instead bind to the pair left in abc by the
		// SP_ProbeType block.
		if (BUFFER_FIELD_NAME[n] == "DefaultValue")
		{

		    PictureBox PictureBox1 = new PictureBox();			
		    PictureBox1.SetBounds(4, udGroupBox0_wca_SP_ProbeType_Buffer.Top,15,15);
		    udGroupBox0.Controls.Add(PictureBox1);
		    PictureBox1.Image=img_DefaultValue;
    					
		    // Here abc still holds the pair resolved for SP_ProbeType at position 0, unless that
		    // block took a picture branch, in which case it is still null. This is how a buffer
		    // row shares its main row's parameter.
		    if (abc != null)
		    {
			    if (_IsWizardChild)
			    {
				    string appClassName = abc[0] + "_Setup";			

				    configParamDefaultValueBuffer = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName, abc[1]);				
				    if (configParamDefaultValueBuffer != null)
				    {
					    udGroupBox0_wca_SP_ProbeType_Buffer.setIndex(setApp(appClassName, abc[1], 
											    FIELD_MANDATORY[n], 
											    FIELD_VISIBLE[n], 
											    FIELD_MODIFIABLE[n], 
											    FIELD_ENABLED[n], 
											    INDEX[n], 
											    ((gu_window)getWindowParent()).nCurrMode, 
											    configParamDefaultValueBuffer));                     
					    // Registers default-value callbacks for the buffer control. Unlike the
					    // main block, the buffer picture branches set no label font afterwards.
					    configParamDefaultValueBuffer.RegisterCallBacksForDefault(udGroupBox0_wca_SP_ProbeType_Buffer);
				    }
			    }
			    else
			    {
				    configParamDefaultValueBuffer = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(abc[0], abc[1]);
				    if (configParamDefaultValueBuffer != null)
				    {
					    udGroupBox0_wca_SP_ProbeType_Buffer.setIndex(setApp(abc[0], abc[1], 																
											    FIELD_MANDATORY[n], 
											    FIELD_VISIBLE[n], 
											    FIELD_MODIFIABLE[n], 
											    FIELD_ENABLED[n], 
											    INDEX[n], 
											    ((gu_window)getWindowParent()).nCurrMode, 
											    configParamDefaultValueBuffer));                     
					    configParamDefaultValueBuffer.RegisterCallBacksForDefault(udGroupBox0_wca_SP_ProbeType_Buffer);
				    }
			    }
		    }
    						

        }
		else if (BUFFER_FIELD_NAME[n] == "Range")
		{
		    PictureBox PictureBox2 = new PictureBox();			
		    PictureBox2.SetBounds(4, udGroupBox0_wca_SP_ProbeType_Buffer.Top,15,15);
		    udGroupBox0.Controls.Add(PictureBox2);
		    PictureBox2.Image=img_Range;

		    if (abc != null)
		    {
			    if (_IsWizardChild)
			    {
				    string appClassName = abc[0] + "_Setup";			

				    configParamDefaultValueBuffer = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName, abc[1]);                    
				    if (configParamDefaultValueBuffer != null)
				    {
					    udGroupBox0_wca_SP_ProbeType_Buffer.setIndex(setApp(appClassName, abc[1], 
											    FIELD_MANDATORY[n], 
											    FIELD_VISIBLE[n], 
											    FIELD_MODIFIABLE[n], 
											    FIELD_ENABLED[n], 
											    INDEX[n], 
											    ((gu_window)getWindowParent()).nCurrMode, 
											    configParamDefaultValueBuffer)); 
					    configParamDefaultValueBuffer.RegisterCallBacksForRange(udGroupBox0_wca_SP_ProbeType_Buffer);
				    }					
			    }
			    else
			    {
				    configParamDefaultValueBuffer = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(abc[0], abc[1]);
				    if (configParamDefaultValueBuffer != null)
				    {
					    udGroupBox0_wca_SP_ProbeType_Buffer.setIndex(setApp(abc[0], abc[1], 																
											    FIELD_MANDATORY[n], 
											    FIELD_VISIBLE[n], 
											    FIELD_MODIFIABLE[n], 
											    FIELD_ENABLED[n], 
											    INDEX[n], 
											    ((gu_window)getWindowParent()).nCurrMode, 
											    configParamDefaultValueBuffer));                     
					    configParamDefaultValueBuffer.RegisterCallBacksForRange(udGroupBox0_wca_SP_ProbeType_Buffer);
				    }					
			    }
		    }
		
		}
		else if (BUFFER_FIELD_NAME[n] == "Min")
		{
		    PictureBox PictureBox3 = new PictureBox();			
		    // The Min picture for the buffer row is indented to x 19 and lined up with the buffer
		    // control's Top, so it sits below the main row's picture.
		    PictureBox3.SetBounds(19, udGroupBox0_wca_SP_ProbeType_Buffer.Top,15,15);
		    udGroupBox0.Controls.Add(PictureBox3);
		    PictureBox3.Image=img_Min;

			if (abc != null)
		    {
			    if (_IsWizardChild)
			    {
				    string appClassName = abc[0] + "_Setup";			

				    configParamDefaultValueBuffer = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName, abc[1]);                    
				    if (configParamDefaultValueBuffer != null)
				    {
					    udGroupBox0_wca_SP_ProbeType_Buffer.setIndex(setApp(appClassName, abc[1], 
											    FIELD_MANDATORY[n], 
											    FIELD_VISIBLE[n], 
											    FIELD_MODIFIABLE[n], 
											    FIELD_ENABLED[n], 
											    INDEX[n], 
											    ((gu_window)getWindowParent()).nCurrMode, 
											    configParamDefaultValueBuffer));
					    configParamDefaultValueBuffer.RegisterCallBacksForMin(udGroupBox0_wca_SP_ProbeType_Buffer);
				    }
			    }
			    else
			    {
				    configParamDefaultValueBuffer = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(abc[0], abc[1]);
				    if (configParamDefaultValueBuffer != null)
				    {
					    udGroupBox0_wca_SP_ProbeType_Buffer.setIndex(setApp(abc[0], abc[1], 																
											    FIELD_MANDATORY[n], 
											    FIELD_VISIBLE[n], 
											    FIELD_MODIFIABLE[n], 
											    FIELD_ENABLED[n], 
											    INDEX[n], 
											    ((gu_window)getWindowParent()).nCurrMode, 
											    configParamDefaultValueBuffer));                     
					    configParamDefaultValueBuffer.RegisterCallBacksForMin(udGroupBox0_wca_SP_ProbeType_Buffer);
				    }					
			    }
		    }													
			
		}
		else if (BUFFER_FIELD_NAME[n] == "Max")
		{
		    PictureBox PictureBox4 = new PictureBox();			
		    PictureBox4.SetBounds(19, udGroupBox0_wca_SP_ProbeType_Buffer.Top,15,15);
		    udGroupBox0.Controls.Add(PictureBox4);
		    PictureBox4.Image=img_Max;

		    if (abc != null)
		    {
			    if (_IsWizardChild)
			    {
				    string appClassName = abc[0] + "_Setup";			

				    configParamDefaultValueBuffer = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName, abc[1]);                    
				    if (configParamDefaultValueBuffer != null)
				    {
					    udGroupBox0_wca_SP_ProbeType_Buffer.setIndex(setApp(appClassName, abc[1], 
											    FIELD_MANDATORY[n], 
											    FIELD_VISIBLE[n], 
											    FIELD_MODIFIABLE[n], 
											    FIELD_ENABLED[n], 
											    INDEX[n], 
											    ((gu_window)getWindowParent()).nCurrMode, 
											    configParamDefaultValueBuffer));                     
					    configParamDefaultValueBuffer.RegisterCallBacksForMax(udGroupBox0_wca_SP_ProbeType_Buffer);
				    }
			    }
			    else
			    {
				    configParamDefaultValueBuffer = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(abc[0], abc[1]);
				    if (configParamDefaultValueBuffer != null)
				    {
					    udGroupBox0_wca_SP_ProbeType_Buffer.setIndex(setApp(abc[0], abc[1], 																
											    FIELD_MANDATORY[n], 
											    FIELD_VISIBLE[n], 
											    FIELD_MODIFIABLE[n], 
											    FIELD_ENABLED[n], 
											    INDEX[n], 
											    ((gu_window)getWindowParent()).nCurrMode, 
											    configParamDefaultValueBuffer));                     
					    configParamDefaultValueBuffer.RegisterCallBacksForMax(udGroupBox0_wca_SP_ProbeType_Buffer);
				    }					
			    }
		    }
		
		}
		else
		{
		    // Resolves the buffer slot's own entry, "::", which has nothing before or after the
		    // separator. If resolve returns empty or null parts for it, the check below fails and
		    // no parameter is bound for this control.
		    abc = Constants.resolve(ASSOCIATED_FIELD_NAME[n]);
		    // Same two-part check as in the main block. On failure the control only gets a value
		    // if its buffer name is non-empty. Entry 1 is empty, so the control is left without a
		    // binding or a value.
		    if(abc[0] != "" && abc[0] != null && abc[0] != String.Empty
			    && abc[1] != "" && abc[1] != null && abc[1] != String.Empty)
		    {
			    if (_IsWizardChild)
			    {
				    string appClassName = abc[0] + "_Setup";	
				    configParamDefaultValueBuffer = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName, abc[1]);
				    udGroupBox0_wca_SP_ProbeType_Buffer.AppClassName = appClassName;
				    udGroupBox0_wca_SP_ProbeType_Buffer.AppFieldName = abc[1];
				    if (configParamDefaultValueBuffer != null)
				    {
					    udGroupBox0_wca_SP_ProbeType_Buffer.setIndex(setApp(appClassName, abc[1], 
											    FIELD_MANDATORY[n], 
											    FIELD_VISIBLE[n], 
											    FIELD_MODIFIABLE[n], 
											    FIELD_ENABLED[n], 
											    INDEX[n], 
											    ((gu_window)getWindowParent()).nCurrMode, 
											    configParamDefaultValueBuffer));
					    configParamDefaultValueBuffer.RegisterCallBacks(udGroupBox0_wca_SP_ProbeType_Buffer);
				    }
			    }
			    else
			    {
				    configParamDefaultValueBuffer = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(abc[0], abc[1]);
				    udGroupBox0_wca_SP_ProbeType_Buffer.AppClassName = abc[0];
				    udGroupBox0_wca_SP_ProbeType_Buffer.AppFieldName = abc[1];
				    if (configParamDefaultValueBuffer != null)
				    {
					    udGroupBox0_wca_SP_ProbeType_Buffer.setIndex(setApp(abc[0], abc[1], 																
											    FIELD_MANDATORY[n], 
											    FIELD_VISIBLE[n], 
											    FIELD_MODIFIABLE[n], 
											    FIELD_ENABLED[n], 
											    INDEX[n], 
											    ((gu_window)getWindowParent()).nCurrMode, 
											    configParamDefaultValueBuffer));
					    configParamDefaultValueBuffer.RegisterCallBacks(udGroupBox0_wca_SP_ProbeType_Buffer);
				    }
			    }
		    }
		    else
		    {
			    // Buffer name at position 1 is empty, so SetControlValue is not called.
			    if(BUFFER_FIELD_NAME[n] != "" && BUFFER_FIELD_NAME[n] != String.Empty && BUFFER_FIELD_NAME[n] != null)
			    {
				    udGroupBox0_wca_SP_ProbeType_Buffer.SetControlValue(null, BUFFER_FIELD_NAME[n] );	
			    }
		    }
		}			

        // Applies tips only when the buffer control's own lookup found a parameter.
        if (configParamDefaultValueBuffer != null)
        {
            udGroupBox0_wca_SP_ProbeType_Buffer.SetLongToolTipText(configParamDefaultValueBuffer.LongTip);
            udGroupBox0_wca_SP_ProbeType_Buffer.SetShortTipText(configParamDefaultValueBuffer.ShortTip);
        }

		udGroupBox0_wca_SP_ProbeType_Buffer.setWindowParent(getWindowParent());
		// The buffer control's editability follows FIELD_ENABLED[1]. Buffer rows get no mandatory
		// asterisk, whatever FIELD_MANDATORY says.
		udGroupBox0_wca_SP_ProbeType_Buffer.SetReadOnly(!FIELD_ENABLED[n]);

		// Index 2 now selects the CounterWeightType entries.
		n++;
		//buffer Alarm Associeted Control Ends.		
		
		// Norml Control 3 Starts
		udGroupBox0_wca_CounterWeightType.Left = 185;
		// Third block, position 2. It repeats the main-control steps for CounterWeightType:
		// parent, panel, looked-up label text and its own parameter variable.
		udGroupBox0_wca_CounterWeightType.setWindowParent(getWindowParent());		
		udGroupBox0_wca_CounterWeightType.setPanelParent(this);		
		udGroupBox0_st_wca_CounterWeightType.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_CounterWeightType.StringId);				
		// A fresh variable for this control, so a failed lookup here cannot reuse the tooltip
		// parameter from an earlier block.
		BaseConfigParam configParamDefaultValue2 = null;
		// Entry 2 is empty, so the final else branch resolves "ConfigData::CounterWeightType" for
		// this control.
		if (BUFFER_FIELD_NAME[n] == "DefaultValue")
		{

		    PictureBox PictureBox1 = new PictureBox();			
		    PictureBox1.SetBounds(4, udGroupBox0_wca_CounterWeightType.Top,15,15);		
		    udGroupBox0.Controls.Add(PictureBox1);
		    PictureBox1.Image=img_DefaultValue;

	    // At this point abc holds whatever the previous buffer block resolved from its "::" entry,
	    // not a CounterWeightType pair. A picture entry at position 2 would bind to that pair, or
	    // to null parts, which the calls below would pass on unchanged.
	    if (abc != null)
	    {
		    if (_IsWizardChild)
		    {
			    string appClassName = abc[0] + "_Setup";			

			    configParamDefaultValue2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName, abc[1]);
			    if (configParamDefaultValue2 != null)
			    {
				    udGroupBox0_wca_CounterWeightType.setIndex(setApp(appClassName, abc[1], 
										    FIELD_MANDATORY[n], 
										    FIELD_VISIBLE[n], 
										    FIELD_MODIFIABLE[n], 
										    FIELD_ENABLED[n], 
										    INDEX[n], 
										    ((gu_window)getWindowParent()).nCurrMode, 
										    configParamDefaultValue2)); 
				    configParamDefaultValue2.RegisterCallBacksForDefault(udGroupBox0_wca_CounterWeightType);
			    }				
		    }
		    else
		    {
			    configParamDefaultValue2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(abc[0], abc[1]);
			    if (configParamDefaultValue2 != null)
			    {
				    udGroupBox0_wca_CounterWeightType.setIndex(setApp(abc[0], abc[1], 																
										    FIELD_MANDATORY[n], 
										    FIELD_VISIBLE[n], 
										    FIELD_MODIFIABLE[n], 
										    FIELD_ENABLED[n], 
										    INDEX[n], 
										    ((gu_window)getWindowParent()).nCurrMode, 
										    configParamDefaultValue2)); 
				    configParamDefaultValue2.RegisterCallBacksForDefault(udGroupBox0_wca_CounterWeightType);
			    }				
		    }
	    }													

		    udGroupBox0_st_wca_CounterWeightType.Font = new Font("Arial", 10, FontStyle.Regular);	
						
        }
	    else if (BUFFER_FIELD_NAME[n] == "Range")
	    {
	        PictureBox PictureBox2 = new PictureBox();			
		    PictureBox2.SetBounds(4, udGroupBox0_wca_CounterWeightType.Top,15,15);
		    udGroupBox0.Controls.Add(PictureBox2);
		    PictureBox2.Image=img_Range;

	    if (abc != null)
	    {
		    if (_IsWizardChild)
		    {
			    string appClassName = abc[0] + "_Setup";			

			    configParamDefaultValue2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName, abc[1]);

			    if (configParamDefaultValue2 != null)
			    {
				    udGroupBox0_wca_CounterWeightType.setIndex(setApp(appClassName, abc[1], 
										    FIELD_MANDATORY[n], 
										    FIELD_VISIBLE[n], 
										    FIELD_MODIFIABLE[n], 
										    FIELD_ENABLED[n], 
										    INDEX[n], 
										    ((gu_window)getWindowParent()).nCurrMode, 
										    configParamDefaultValue2));                     
				    configParamDefaultValue2.RegisterCallBacksForRange(udGroupBox0_wca_CounterWeightType);
			    }					
		    }
		    else
		    {
			    configParamDefaultValue2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(abc[0], abc[1]);
			    if (configParamDefaultValue2 != null)
			    {
				    udGroupBox0_wca_CounterWeightType.setIndex(setApp(abc[0], abc[1], 																
										    FIELD_MANDATORY[n], 
										    FIELD_VISIBLE[n], 
										    FIELD_MODIFIABLE[n], 
										    FIELD_ENABLED[n], 
										    INDEX[n], 
										    ((gu_window)getWindowParent()).nCurrMode, 
										    configParamDefaultValue2));                     
				    configParamDefaultValue2.RegisterCallBacksForRange(udGroupBox0_wca_CounterWeightType);
			    }					
		    }
	    }													
    		
		    udGroupBox0_st_wca_CounterWeightType.Font = new Font("Arial", 10, FontStyle.Regular);	
        }
	    else if (BUFFER_FIELD_NAME[n] == "Min")
	    {
		    PictureBox PictureBox3 = new PictureBox();			
		    PictureBox3.SetBounds(19, udGroupBox0_wca_CounterWeightType.Top,15,15);
		    udGroupBox0.Controls.Add(PictureBox3);
		    PictureBox3.Image=img_Min;

	    if (abc != null)
	    {
		    if (_IsWizardChild)
		    {
			    string appClassName = abc[0] + "_Setup";			

			    configParamDefaultValue2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName, abc[1]);
			    if (configParamDefaultValue2 != null)
			    {
				    udGroupBox0_wca_CounterWeightType.setIndex(setApp(appClassName, abc[1], 
										    FIELD_MANDATORY[n], 
										    FIELD_VISIBLE[n], 
										    FIELD_MODIFIABLE[n], 
										    FIELD_ENABLED[n], 
										    INDEX[n], 
										    ((gu_window)getWindowParent()).nCurrMode, 
										    configParamDefaultValue2));
				    configParamDefaultValue2.RegisterCallBacksForMin(udGroupBox0_wca_CounterWeightType);
			    }					
		    }
		    else
		    {
			    configParamDefaultValue2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(abc[0], abc[1]);
			    if (configParamDefaultValue2 != null)
			    {
				    udGroupBox0_wca_CounterWeightType.setIndex(setApp(abc[0], abc[1], 																
										    FIELD_MANDATORY[n], 
										    FIELD_VISIBLE[n], 
										    FIELD_MODIFIABLE[n], 
										    FIELD_ENABLED[n], 
										    INDEX[n], 
										    ((gu_window)getWindowParent()).nCurrMode, 
										    configParamDefaultValue2));      
				    configParamDefaultValue2.RegisterCallBacksForMin(udGroupBox0_wca_CounterWeightType);
			    }					
		    }
	    }													
    		
		    udGroupBox0_st_wca_CounterWeightType.Font = new Font("Arial", 10, FontStyle.Regular);	
		
	    }
	    else if (BUFFER_FIELD_NAME[n] == "Max")
	    {
		    PictureBox PictureBox4 = new PictureBox();			
		    PictureBox4.SetBounds(19, udGroupBox0_wca_CounterWeightType.Top,15,15);
		    udGroupBox0.Controls.Add(PictureBox4);
		    PictureBox4.Image=img_Max;

	    if (abc != null)
	    {
		    if (_IsWizardChild)
		    {
			    string appClassName = abc[0] + "_Setup";			

			    configParamDefaultValue2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName, abc[1]);
			    if (configParamDefaultValue2 != null)
			    {
				    udGroupBox0_wca_CounterWeightType.setIndex(setApp(appClassName, abc[1], 
										    FIELD_MANDATORY[n], 
										    FIELD_VISIBLE[n], 
										    FIELD_MODIFIABLE[n], 
										    FIELD_ENABLED[n], 
										    INDEX[n], 
										    ((gu_window)getWindowParent()).nCurrMode, 
										    configParamDefaultValue2));
				    configParamDefaultValue2.RegisterCallBacksForMax(udGroupBox0_wca_CounterWeightType);
			    }					
		    }
		    else
		    {
			    configParamDefaultValue2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(abc[0], abc[1]);
			    if (configParamDefaultValue2 != null)
			    {
				    udGroupBox0_wca_CounterWeightType.setIndex(setApp(abc[0], abc[1], 																
										    FIELD_MANDATORY[n], 
										    FIELD_VISIBLE[n], 
										    FIELD_MODIFIABLE[n], 
										    FIELD_ENABLED[n], 
										    INDEX[n], 
										    ((gu_window)getWindowParent()).nCurrMode, 
										    configParamDefaultValue2)); 
				    configParamDefaultValue2.RegisterCallBacksForMax(udGroupBox0_wca_CounterWeightType);
			    }					
		    }
	    }													
    		
		    udGroupBox0_st_wca_CounterWeightType.Font = new Font("Arial", 10, FontStyle.Regular);

	    }
	    else
	    {
		    // Same type list as the first block. A match sets the help keyword for the whole panel
		    // from _ScreenTitle, not from this control's own title.
		    if (udGroupBox0_wca_CounterWeightType.thisType == "DTMTallSle" ||
			    udGroupBox0_wca_CounterWeightType.thisType == "DTMSle_LongUnit" ||
			    udGroupBox0_wca_CounterWeightType.thisType == "DTMCombo" ||
			    udGroupBox0_wca_CounterWeightType.thisType == "DTMComboLong" ||
			    udGroupBox0_wca_CounterWeightType.thisType == "DTMSle" ||
			    udGroupBox0_wca_CounterWeightType.thisType == "DTMComboWithUnit" ||
			    udGroupBox0_wca_CounterWeightType.thisType == "DTMSle_Density" ||
			    udGroupBox0_wca_CounterWeightType.thisType == "DTMSle_LongUnit" ||			    
			    udGroupBox0_wca_CounterWeightType.thisType == "DTMSleApplicationMode" ||
			    udGroupBox0_wca_CounterWeightType.thisType == "DTMTallCombo" ||
			    udGroupBox0_wca_CounterWeightType.thisType == "DTMTallSle_LongUnit" )
            {
			    getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
		    }				
		    // The pair resolved here becomes the one the next buffer block's picture branches
		    // would reuse.
		    abc = Constants.resolve(ASSOCIATED_FIELD_NAME[n]);			

	    // The CounterWeightType row is bound only when both resolved parts are present.
	    if(abc[0] != "" && abc[0] != null && abc[0] != String.Empty
		    && abc[1] != "" && abc[1] != null && abc[1] != String.Empty)
	    {
		    if (_IsWizardChild)
		    {
			    string appClassName = abc[0] + "_Setup";
			    configParamDefaultValue2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName, abc[1]);				
			    udGroupBox0_wca_CounterWeightType.AppClassName = appClassName;
			    udGroupBox0_wca_CounterWeightType.AppFieldName = abc[1];
			    if (configParamDefaultValue2 != null)
			    {
				    udGroupBox0_wca_CounterWeightType.setIndex(setApp(appClassName, abc[1], 
										    FIELD_MANDATORY[n], 
										    FIELD_VISIBLE[n], 
										    FIELD_MODIFIABLE[n], 
										    FIELD_ENABLED[n], 
										    INDEX[n], 
										    ((gu_window)getWindowParent()).nCurrMode, 
										    configParamDefaultValue2));
				    configParamDefaultValue2.RegisterCallBacks(udGroupBox0_wca_CounterWeightType);
			    }
		    }
		    else
		    {
			    configParamDefaultValue2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(abc[0], abc[1]);
			    udGroupBox0_wca_CounterWeightType.AppClassName = abc[0];
			    udGroupBox0_wca_CounterWeightType.AppFieldName = abc[1];
			    if (configParamDefaultValue2 != null)
			    {
				    udGroupBox0_wca_CounterWeightType.setIndex(setApp(abc[0], abc[1], 																
										    FIELD_MANDATORY[n], 
										    FIELD_VISIBLE[n], 
										    FIELD_MODIFIABLE[n], 
										    FIELD_ENABLED[n], 
										    INDEX[n], 
										    ((gu_window)getWindowParent()).nCurrMode, 
										    configParamDefaultValue2));
				    configParamDefaultValue2.RegisterCallBacks(udGroupBox0_wca_CounterWeightType);
			    }
		    }

		    // Bold 13-point label, sized to this control below. The sizing is skipped together
		    // with the font when the pair does not resolve.
		    udGroupBox0_st_wca_CounterWeightType.Font = new Font("Arial", 13, FontStyle.Bold);	

		    udGroupBox0_st_wca_CounterWeightType.Height = udGroupBox0_wca_CounterWeightType.Height;
		    udGroupBox0_st_wca_CounterWeightType.Width = 164;	

		    // At n = 2 this reads entry 3, the CounterWeightType buffer slot. That slot is empty
		    // here, so the height stays as designed.
		    if (n < BUFFER_FIELD_NAME.Length - 1 && BUFFER_FIELD_NAME[n+1] == "Min")
		    {
			    if (udGroupBox0_wca_CounterWeightType.thisType == "DTMTallSle" ||
				    udGroupBox0_wca_CounterWeightType.thisType == "DTMSle_LongUnit")
            {
				    udGroupBox0_wca_CounterWeightType.Height = 39;
			    }
			    else
			    {
				    udGroupBox0_wca_CounterWeightType.Height = 22;
			    }
		    }
	    }
	    else
	    {
		    if(BUFFER_FIELD_NAME[n] != "" && BUFFER_FIELD_NAME[n] != String.Empty && BUFFER_FIELD_NAME[n] != null)
		    {
			    udGroupBox0_wca_CounterWeightType.SetControlValue(null, BUFFER_FIELD_NAME[n] );	
		    }
	    }
	    }				
		// Uses FIELD_MANDATORY[2]. It is false, so no asterisk is added to this label.
		if(FIELD_MANDATORY[n] == true)
		{
			string labeltext = udGroupBox0_st_wca_CounterWeightType.Text;
			string newLblText = labeltext+"*";
			udGroupBox0_st_wca_CounterWeightType.Text = newLblText;			
		}

        if (configParamDefaultValue2 != null)
        {
            udGroupBox0_wca_CounterWeightType.SetLongToolTipText(configParamDefaultValue2.LongTip);
            udGroupBox0_wca_CounterWeightType.SetShortTipText(configParamDefaultValue2.ShortTip);
        }

		udGroupBox0_wca_CounterWeightType.setWindowParent(getWindowParent());		
		udGroupBox0_wca_CounterWeightType.SetReadOnly(!FIELD_ENABLED[n]);

		// Index 3 selects the CounterWeightType buffer slot.
		n++;
		//3 Norml Control ends

		//Buffer Alarm 3 Normal Control Starts
		udGroupBox0_wca_CounterWeightType_Buffer.setWindowParent(getWindowParent());	
		// Fourth block. It is the buffer partner of CounterWeightType, with the same structure as
		// the first buffer block and its own parameter variable.
		udGroupBox0_wca_CounterWeightType_Buffer.setPanelParent(this);	
		BaseConfigParam configParamDefaultValueBuffer2 = null;
		// Entry 3 is empty, so the final else branch resolves this slot's "::" entry. A picture
		// entry here would reuse the CounterWeightType pair still held in abc.
		if (BUFFER_FIELD_NAME[n] == "DefaultValue")
		{

		    PictureBox PictureBox1 = new PictureBox();			
		    PictureBox1.SetBounds(4, udGroupBox0_wca_CounterWeightType_Buffer.Top,15,15);
		    udGroupBox0.Controls.Add(PictureBox1);
		    PictureBox1.Image=img_DefaultValue;
    					
		    if (abc != null)
		    {
			    if (_IsWizardChild)
			    {
				    string appClassName = abc[0] + "_Setup";			

				    configParamDefaultValueBuffer2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName, abc[1]);				
				    if (configParamDefaultValueBuffer2 != null)
				    {
					    udGroupBox0_wca_CounterWeightType_Buffer.setIndex(setApp(appClassName, abc[1], 
											    FIELD_MANDATORY[n], 
											    FIELD_VISIBLE[n], 
											    FIELD_MODIFIABLE[n], 
											    FIELD_ENABLED[n], 
											    INDEX[n], 
											    ((gu_window)getWindowParent()).nCurrMode, 
											    configParamDefaultValueBuffer2));                     
					    configParamDefaultValueBuffer2.RegisterCallBacksForDefault(udGroupBox0_wca_CounterWeightType_Buffer);
				    }
			    }
			    else
			    {
				    configParamDefaultValueBuffer2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(abc[0], abc[1]);
				    if (configParamDefaultValueBuffer2 != null)
				    {
					    udGroupBox0_wca_CounterWeightType_Buffer.setIndex(setApp(abc[0], abc[1], 																
											    FIELD_MANDATORY[n], 
											    FIELD_VISIBLE[n], 
											    FIELD_MODIFIABLE[n], 
											    FIELD_ENABLED[n], 
											    INDEX[n], 
											    ((gu_window)getWindowParent()).nCurrMode, 
											    configParamDefaultValueBuffer2));                     
					    configParamDefaultValueBuffer2.RegisterCallBacksForDefault(udGroupBox0_wca_CounterWeightType_Buffer);
				    }
			    }
		    }
        }
		else if (BUFFER_FIELD_NAME[n] == "Range")
		{
		    PictureBox PictureBox2 = new PictureBox();			
		    PictureBox2.SetBounds(4, udGroupBox0_wca_CounterWeightType_Buffer.Top,15,15);
		    udGroupBox0.Controls.Add(PictureBox2);
		    PictureBox2.Image=img_Range;

		    if (abc != null)
		    {
			    if (_IsWizardChild)
			    {
				    string appClassName = abc[0] + "_Setup";			

				    configParamDefaultValueBuffer2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName, abc[1]);                    
				    if (configParamDefaultValueBuffer2 != null)
				    {
					    udGroupBox0_wca_CounterWeightType_Buffer.setIndex(setApp(appClassName, abc[1], 
											    FIELD_MANDATORY[n], 
											    FIELD_VISIBLE[n], 
											    FIELD_MODIFIABLE[n], 
											    FIELD_ENABLED[n], 
											    INDEX[n], 
											    ((gu_window)getWindowParent()).nCurrMode, 
											    configParamDefaultValueBuffer2)); 
					    configParamDefaultValueBuffer2.RegisterCallBacksForRange(udGroupBox0_wca_CounterWeightType_Buffer);
				    }					
			    }
			    else
			    {
				    configParamDefaultValueBuffer2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(abc[0], abc[1]);
				    if (configParamDefaultValueBuffer2 != null)
				    {
					    udGroupBox0_wca_CounterWeightType_Buffer.setIndex(setApp(abc[0], abc[1], 																
											    FIELD_MANDATORY[n], 
											    FIELD_VISIBLE[n], 
											    FIELD_MODIFIABLE[n], 
											    FIELD_ENABLED[n], 
											    INDEX[n], 
											    ((gu_window)getWindowParent()).nCurrMode, 
											    configParamDefaultValueBuffer2));                     
					    configParamDefaultValueBuffer2.RegisterCallBacksForRange(udGroupBox0_wca_CounterWeightType_Buffer);
				    }					
			    }
		    }
		
		}
		else if (BUFFER_FIELD_NAME[n] == "Min")
		{
		    PictureBox PictureBox3 = new PictureBox();			
		    PictureBox3.SetBounds(19, udGroupBox0_wca_CounterWeightType_Buffer.Top,15,15);
		    udGroupBox0.Controls.Add(PictureBox3);
		    PictureBox3.Image=img_Min;

			if (abc != null)
		    {
			    if (_IsWizardChild)
			    {
				    string appClassName = abc[0] + "_Setup";			

				    configParamDefaultValueBuffer2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName, abc[1]);                    
				    if (configParamDefaultValueBuffer2 != null)
				    {
					    udGroupBox0_wca_CounterWeightType_Buffer.setIndex(setApp(appClassName, abc[1], 
											    FIELD_MANDATORY[n], 
											    FIELD_VISIBLE[n], 
											    FIELD_MODIFIABLE[n], 
											    FIELD_ENABLED[n], 
											    INDEX[n], 
											    ((gu_window)getWindowParent()).nCurrMode, 
											    configParamDefaultValueBuffer2));
					    configParamDefaultValueBuffer2.RegisterCallBacksForMin(udGroupBox0_wca_CounterWeightType_Buffer);
				    }
			    }
			    else
			    {
				    configParamDefaultValueBuffer2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(abc[0], abc[1]);
				    if (configParamDefaultValueBuffer2 != null)
				    {
					    udGroupBox0_wca_CounterWeightType_Buffer.setIndex(setApp(abc[0], abc[1], 																
											    FIELD_MANDATORY[n], 
											    FIELD_VISIBLE[n], 
											    FIELD_MODIFIABLE[n], 
											    FIELD_ENABLED[n], 
											    INDEX[n], 
											    ((gu_window)getWindowParent()).nCurrMode, 
											    configParamDefaultValueBuffer2));                     
					    configParamDefaultValueBuffer2.RegisterCallBacksForMin(udGroupBox0_wca_CounterWeightType_Buffer);
				    }					
			    }
		    }													
			
		}
		else if (BUFFER_FIELD_NAME[n] == "Max")
		{
		    PictureBox PictureBox4 = new PictureBox();			
		    PictureBox4.SetBounds(19, udGroupBox0_wca_CounterWeightType_Buffer.Top,15,15);
		    udGroupBox0.Controls.Add(PictureBox4);
		    PictureBox4.Image=img_Max;

		    if (abc != null)
		    {
			    if (_IsWizardChild)
			    {
				    string appClassName = abc[0] + "_Setup";			

				    configParamDefaultValueBuffer2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName, abc[1]);                    
				    if (configParamDefaultValueBuffer2 != null)
				    {
					    udGroupBox0_wca_CounterWeightType_Buffer.setIndex(setApp(appClassName, abc[1], 
											    FIELD_MANDATORY[n], 
											    FIELD_VISIBLE[n], 
											    FIELD_MODIFIABLE[n], 
											    FIELD_ENABLED[n], 
											    INDEX[n], 
											    ((gu_window)getWindowParent()).nCurrMode, 
											    configParamDefaultValueBuffer2));                     
					    configParamDefaultValueBuffer2.RegisterCallBacksForMax(udGroupBox0_wca_CounterWeightType_Buffer);
				    }
			    }
			    else
			    {
				    configParamDefaultValueBuffer2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(abc[0], abc[1]);
				    if (configParamDefaultValueBuffer2 != null)
				    {
					    udGroupBox0_wca_CounterWeightType_Buffer.setIndex(setApp(abc[0], abc[1], 																
											    FIELD_MANDATORY[n], 
											    FIELD_VISIBLE[n], 
											    FIELD_MODIFIABLE[n], 
											    FIELD_ENABLED[n], 
											    INDEX[n], 
											    ((gu_window)getWindowParent()).nCurrMode, 
											    configParamDefaultValueBuffer2));                     
					    configParamDefaultValueBuffer2.RegisterCallBacksForMax(udGroupBox0_wca_CounterWeightType_Buffer);
				    }					
			    }
		    }
		
		}
		else
		{
		    // Replaces abc with the result for "::". The ProbeEndPulse block's picture branches
		    // would read this value.
		    abc = Constants.resolve(ASSOCIATED_FIELD_NAME[n]);
		    if(abc[0] != "" && abc[0] != null && abc[0] != String.Empty
			    && abc[1] != "" && abc[1] != null && abc[1] != String.Empty)
		    {
			    if (_IsWizardChild)
			    {
				    string appClassName = abc[0] + "_Setup";	
				    configParamDefaultValueBuffer2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName, abc[1]);
				    udGroupBox0_wca_CounterWeightType_Buffer.AppClassName = appClassName;
				    udGroupBox0_wca_CounterWeightType_Buffer.AppFieldName = abc[1];
				    if (configParamDefaultValueBuffer2 != null)
				    {
					    udGroupBox0_wca_CounterWeightType_Buffer.setIndex(setApp(appClassName, abc[1], 
											    FIELD_MANDATORY[n], 
											    FIELD_VISIBLE[n], 
											    FIELD_MODIFIABLE[n], 
											    FIELD_ENABLED[n], 
											    INDEX[n], 
											    ((gu_window)getWindowParent()).nCurrMode, 
											    configParamDefaultValueBuffer2));
					    configParamDefaultValueBuffer2.RegisterCallBacks(udGroupBox0_wca_CounterWeightType_Buffer);
				    }
			    }
			    else
			    {
				    configParamDefaultValueBuffer2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(abc[0], abc[1]);
				    udGroupBox0_wca_CounterWeightType_Buffer.AppClassName = abc[0];
				    udGroupBox0_wca_CounterWeightType_Buffer.AppFieldName = abc[1];
				    if (configParamDefaultValueBuffer2 != null)
				    {
					    udGroupBox0_wca_CounterWeightType_Buffer.setIndex(setApp(abc[0], abc[1], 																
											    FIELD_MANDATORY[n], 
											    FIELD_VISIBLE[n], 
											    FIELD_MODIFIABLE[n], 
											    FIELD_ENABLED[n], 
											    INDEX[n], 
											    ((gu_window)getWindowParent()).nCurrMode, 
											    configParamDefaultValueBuffer2));
					    configParamDefaultValueBuffer2.RegisterCallBacks(udGroupBox0_wca_CounterWeightType_Buffer);
				    }
			    }
		    }
		    else
		    {
			    // With entry 3 empty, the fallback writes nothing into the control.
			    if(BUFFER_FIELD_NAME[n] != "" && BUFFER_FIELD_NAME[n] != String.Empty && BUFFER_FIELD_NAME[n] != null)
			    {
				    udGroupBox0_wca_CounterWeightType_Buffer.SetControlValue(null, BUFFER_FIELD_NAME[n] );	
			    }
		    }
		}			

        if (configParamDefaultValueBuffer2 != null)
        {
            udGroupBox0_wca_CounterWeightType_Buffer.SetLongToolTipText(configParamDefaultValueBuffer2.LongTip);
            udGroupBox0_wca_CounterWeightType_Buffer.SetShortTipText(configParamDefaultValueBuffer2.ShortTip);
        }

		udGroupBox0_wca_CounterWeightType_Buffer.setWindowParent(getWindowParent());
		// Read-only state from FIELD_ENABLED[3].
		udGroupBox0_wca_CounterWeightType_Buffer.SetReadOnly(!FIELD_ENABLED[n]);

		// Index 4 selects the ProbeEndPulse entries.
		n++;
		//buffer Alarm 3 Normal Control Ends.		

        // Norml Control 5 Starts
        udGroupBox0_wca_ProbeEndPulse.Left = 185;
        // Fifth block, position 4. It sets up ProbeEndPulse the same way as the earlier main
        // controls, with its label text looked up from its own StringId.
        udGroupBox0_wca_ProbeEndPulse.setWindowParent(getWindowParent());
        udGroupBox0_wca_ProbeEndPulse.setPanelParent(this);
        udGroupBox0_st_wca_ProbeEndPulse.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_ProbeEndPulse.StringId);
        BaseConfigParam configParamDefaultValue3 = null;
        // Entry 4 is empty, so control reaches the final else branch and resolves
        // "ConfigData::ProbeEndPulse".
        if (BUFFER_FIELD_NAME[n] == "DefaultValue")
        {

            PictureBox PictureBox1 = new PictureBox();
            PictureBox1.SetBounds(4, udGroupBox0_wca_ProbeEndPulse.Top, 15, 15);
            udGroupBox0.Controls.Add(PictureBox1);
            PictureBox1.Image = img_DefaultValue;

            // abc here is what the CounterWeightType buffer block resolved from "::", so a picture
            // entry at position 4 would not refer to ProbeEndPulse.
            if (abc != null)
            {
                if (_IsWizardChild)
                {
                    string appClassName = abc[0] + "_Setup";

                    configParamDefaultValue3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName, abc[1]);
                    if (configParamDefaultValue3 != null)
                    {
                        udGroupBox0_wca_ProbeEndPulse.setIndex(setApp(appClassName, abc[1],
                                                        FIELD_MANDATORY[n],
                                                        FIELD_VISIBLE[n],
                                                        FIELD_MODIFIABLE[n],
                                                        FIELD_ENABLED[n],
                                                        INDEX[n],
                                                        ((gu_window)getWindowParent()).nCurrMode,
                                                        configParamDefaultValue3));
                        configParamDefaultValue3.RegisterCallBacksForDefault(udGroupBox0_wca_ProbeEndPulse);
                    }
                }
                else
                {
                    configParamDefaultValue3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(abc[0], abc[1]);
                    if (configParamDefaultValue3 != null)
                    {
                        udGroupBox0_wca_ProbeEndPulse.setIndex(setApp(abc[0], abc[1],
                                                        FIELD_MANDATORY[n],
                                                        FIELD_VISIBLE[n],
                                                        FIELD_MODIFIABLE[n],
                                                        FIELD_ENABLED[n],
                                                        INDEX[n],
                                                        ((gu_window)getWindowParent()).nCurrMode,
                                                        configParamDefaultValue3));
                        configParamDefaultValue3.RegisterCallBacksForDefault(udGroupBox0_wca_ProbeEndPulse);
                    }
                }
            }

            udGroupBox0_st_wca_ProbeEndPulse.Font = new Font("Arial", 10, FontStyle.Regular);

        }
        else if (BUFFER_FIELD_NAME[n] == "Range")
        {
            PictureBox PictureBox2 = new PictureBox();
            PictureBox2.SetBounds(4, udGroupBox0_wca_ProbeEndPulse.Top, 15, 15);
            udGroupBox0.Controls.Add(PictureBox2);
            PictureBox2.Image = img_Range;

            if (abc != null)
            {
                if (_IsWizardChild)
                {
                    string appClassName = abc[0] + "_Setup";

                    configParamDefaultValue3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName, abc[1]);

                    if (configParamDefaultValue3 != null)
                    {
                        udGroupBox0_wca_ProbeEndPulse.setIndex(setApp(appClassName, abc[1],
                                                        FIELD_MANDATORY[n],
                                                        FIELD_VISIBLE[n],
                                                        FIELD_MODIFIABLE[n],
                                                        FIELD_ENABLED[n],
                                                        INDEX[n],
                                                        ((gu_window)getWindowParent()).nCurrMode,
                                                        configParamDefaultValue3));
                        configParamDefaultValue3.RegisterCallBacksForRange(udGroupBox0_wca_ProbeEndPulse);
                    }
                }
                else
                {
                    configParamDefaultValue3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(abc[0], abc[1]);
                    if (configParamDefaultValue3 != null)
                    {
                        udGroupBox0_wca_ProbeEndPulse.setIndex(setApp(abc[0], abc[1],
                                                        FIELD_MANDATORY[n],
                                                        FIELD_VISIBLE[n],
                                                        FIELD_MODIFIABLE[n],
                                                        FIELD_ENABLED[n],
                                                        INDEX[n],
                                                        ((gu_window)getWindowParent()).nCurrMode,
                                                        configParamDefaultValue3));
                        configParamDefaultValue3.RegisterCallBacksForRange(udGroupBox0_wca_ProbeEndPulse);
                    }
                }
            }

            udGroupBox0_st_wca_ProbeEndPulse.Font = new Font("Arial", 10, FontStyle.Regular);
        }
        else if (BUFFER_FIELD_NAME[n] == "Min")
        {
            PictureBox PictureBox3 = new PictureBox();
            PictureBox3.SetBounds(19, udGroupBox0_wca_ProbeEndPulse.Top, 15, 15);
            udGroupBox0.Controls.Add(PictureBox3);
            PictureBox3.Image = img_Min;

            if (abc != null)
            {
                if (_IsWizardChild)
                {
                    string appClassName = abc[0] + "_Setup";

                    configParamDefaultValue3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName, abc[1]);
                    if (configParamDefaultValue3 != null)
                    {
                        udGroupBox0_wca_ProbeEndPulse.setIndex(setApp(appClassName, abc[1],
                                                        FIELD_MANDATORY[n],
                                                        FIELD_VISIBLE[n],
                                                        FIELD_MODIFIABLE[n],
                                                        FIELD_ENABLED[n],
                                                        INDEX[n],
                                                        ((gu_window)getWindowParent()).nCurrMode,
                                                        configParamDefaultValue3));
                        configParamDefaultValue3.RegisterCallBacksForMin(udGroupBox0_wca_ProbeEndPulse);
                    }
                }
                else
                {
                    configParamDefaultValue3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(abc[0], abc[1]);
                    if (configParamDefaultValue3 != null)
                    {
                        udGroupBox0_wca_ProbeEndPulse.setIndex(setApp(abc[0], abc[1],
                                                        FIELD_MANDATORY[n],
                                                        FIELD_VISIBLE[n],
                                                        FIELD_MODIFIABLE[n],
                                                        FIELD_ENABLED[n],
                                                        INDEX[n],
                                                        ((gu_window)getWindowParent()).nCurrMode,
                                                        configParamDefaultValue3));
                        configParamDefaultValue3.RegisterCallBacksForMin(udGroupBox0_wca_ProbeEndPulse);
                    }
                }
            }

            udGroupBox0_st_wca_ProbeEndPulse.Font = new Font("Arial", 10, FontStyle.Regular);

        }
        else if (BUFFER_FIELD_NAME[n] == "Max")
        {
            PictureBox PictureBox4 = new PictureBox();
            PictureBox4.SetBounds(19, udGroupBox0_wca_ProbeEndPulse.Top, 15, 15);
            udGroupBox0.Controls.Add(PictureBox4);
            PictureBox4.Image = img_Max;

            if (abc != null)
            {
                if (_IsWizardChild)
                {
                    string appClassName = abc[0] + "_Setup";

                    configParamDefaultValue3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName, abc[1]);
                    if (configParamDefaultValue3 != null)
                    {
                        udGroupBox0_wca_ProbeEndPulse.setIndex(setApp(appClassName, abc[1],
                                                        FIELD_MANDATORY[n],
                                                        FIELD_VISIBLE[n],
                                                        FIELD_MODIFIABLE[n],
                                                        FIELD_ENABLED[n],
                                                        INDEX[n],
                                                        ((gu_window)getWindowParent()).nCurrMode,
                                                        configParamDefaultValue3));
                        configParamDefaultValue3.RegisterCallBacksForMax(udGroupBox0_wca_ProbeEndPulse);
                    }
                }
                else
                {
                    configParamDefaultValue3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(abc[0], abc[1]);
                    if (configParamDefaultValue3 != null)
                    {
                        udGroupBox0_wca_ProbeEndPulse.setIndex(setApp(abc[0], abc[1],
                                                        FIELD_MANDATORY[n],
                                                        FIELD_VISIBLE[n],
                                                        FIELD_MODIFIABLE[n],
                                                        FIELD_ENABLED[n],
                                                        INDEX[n],
                                                        ((gu_window)getWindowParent()).nCurrMode,
                                                        configParamDefaultValue3));
                        configParamDefaultValue3.RegisterCallBacksForMax(udGroupBox0_wca_ProbeEndPulse);
                    }
                }
            }

            udGroupBox0_st_wca_ProbeEndPulse.Font = new Font("Arial", 10, FontStyle.Regular);
        }
        else
        {
            // Any listed thisType on ProbeEndPulse sets the help keyword again from the same
            // _ScreenTitle.
            if (udGroupBox0_wca_ProbeEndPulse.thisType == "DTMTallSle" ||
                udGroupBox0_wca_ProbeEndPulse.thisType == "DTMSle_LongUnit" ||
                udGroupBox0_wca_ProbeEndPulse.thisType == "DTMCombo" ||
                udGroupBox0_wca_ProbeEndPulse.thisType == "DTMComboLong" ||
                udGroupBox0_wca_ProbeEndPulse.thisType == "DTMSle" ||
                udGroupBox0_wca_ProbeEndPulse.thisType == "DTMComboWithUnit" ||
                udGroupBox0_wca_ProbeEndPulse.thisType == "DTMSle_Density" ||
                udGroupBox0_wca_ProbeEndPulse.thisType == "DTMSle_LongUnit" ||
                udGroupBox0_wca_ProbeEndPulse.thisType == "DTMSleApplicationMode" ||
                udGroupBox0_wca_ProbeEndPulse.thisType == "DTMTallCombo" ||
                udGroupBox0_wca_ProbeEndPulse.thisType == "DTMTallSle_LongUnit")
            {
                getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
            }
            // The ProbeEndPulse pair replaces abc and is what its buffer block's picture branches
            // would reuse.
            abc = Constants.resolve(ASSOCIATED_FIELD_NAME[n]);

            // All six null and empty tests must pass before the wizard or non-wizard binding runs.
            if (abc[0] != "" && abc[0] != null && abc[0] != String.Empty && abc[1] != "" && abc[1] != null && abc[1] != String.Empty)
            {
                if (_IsWizardChild)
                {
                    string appClassName = abc[0] + "_Setup";
                    configParamDefaultValue3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName, abc[1]);
                    udGroupBox0_wca_ProbeEndPulse.AppClassName = appClassName;
                    udGroupBox0_wca_ProbeEndPulse.AppFieldName = abc[1];
                    if (configParamDefaultValue3 != null)
                    {
                        udGroupBox0_wca_ProbeEndPulse.setIndex(setApp(appClassName, abc[1],
                                                        FIELD_MANDATORY[n],
                                                        FIELD_VISIBLE[n],
                                                        FIELD_MODIFIABLE[n],
                                                        FIELD_ENABLED[n],
                                                        INDEX[n],
                                                        ((gu_window)getWindowParent()).nCurrMode,
                                                        configParamDefaultValue3));
                        configParamDefaultValue3.RegisterCallBacks(udGroupBox0_wca_ProbeEndPulse);
                    }
                }
                else
                {
                    configParamDefaultValue3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(abc[0], abc[1]);
                    udGroupBox0_wca_ProbeEndPulse.AppClassName = abc[0];
                    udGroupBox0_wca_ProbeEndPulse.AppFieldName = abc[1];
                    if (configParamDefaultValue3 != null)
                    {
                        udGroupBox0_wca_ProbeEndPulse.setIndex(setApp(abc[0], abc[1],
                                                        FIELD_MANDATORY[n],
                                                        FIELD_VISIBLE[n],
                                                        FIELD_MODIFIABLE[n],
                                                        FIELD_ENABLED[n],
                                                        INDEX[n],
                                                        ((gu_window)getWindowParent()).nCurrMode,
                                                        configParamDefaultValue3));
                        configParamDefaultValue3.RegisterCallBacks(udGroupBox0_wca_ProbeEndPulse);
                    }
                }
                // The label font and size are set only inside the resolved-pair branch, the same
                // as in the earlier main blocks.
                udGroupBox0_st_wca_ProbeEndPulse.Font = new Font("Arial", 13, FontStyle.Bold);

                udGroupBox0_st_wca_ProbeEndPulse.Height = udGroupBox0_wca_ProbeEndPulse.Height;
                udGroupBox0_st_wca_ProbeEndPulse.Width = 164;

                // At n = 4 this checks entry 5, the ProbeEndPulse buffer slot, which is empty, so
                // no resize happens.
                if (n < BUFFER_FIELD_NAME.Length - 1 && BUFFER_FIELD_NAME[n + 1] == "Min")
                {
                    if (udGroupBox0_wca_ProbeEndPulse.thisType == "DTMTallSle" ||
                        udGroupBox0_wca_ProbeEndPulse.thisType == "DTMSle_LongUnit")
                    {
                        udGroupBox0_wca_ProbeEndPulse.Height = 39;
                    }
                    else
                    {
                        udGroupBox0_wca_ProbeEndPulse.Height = 22;
                    }
                }
            }
            else
            {
                if (BUFFER_FIELD_NAME[n] != "" && BUFFER_FIELD_NAME[n] != String.Empty && BUFFER_FIELD_NAME[n] != null)
                {
                    udGroupBox0_wca_ProbeEndPulse.SetControlValue(null, BUFFER_FIELD_NAME[n]);
                }
            }
        }
        // FIELD_MANDATORY[4] is false, so the label text stays as looked up.
        if (FIELD_MANDATORY[n] == true)
        {
            string labeltext = udGroupBox0_st_wca_ProbeEndPulse.Text;
            string newLblText = labeltext + "*";
            udGroupBox0_st_wca_ProbeEndPulse.Text = newLblText;
        }

        if (configParamDefaultValue3 != null)
        {
            udGroupBox0_wca_ProbeEndPulse.SetLongToolTipText(configParamDefaultValue3.LongTip);
            udGroupBox0_wca_ProbeEndPulse.SetShortTipText(configParamDefaultValue3.ShortTip);
        }

        udGroupBox0_wca_ProbeEndPulse.setWindowParent(getWindowParent());
        udGroupBox0_wca_ProbeEndPulse.SetReadOnly(!FIELD_ENABLED[n]);

        // Index 5 selects the ProbeEndPulse buffer slot.
        n++;
        //1 Associeted and 1 norml Control ends

        //Buffer Alarm Associeted Control Starts
        udGroupBox0_wca_ProbeEndPulse_Buffer.setWindowParent(getWindowParent());
        // Sixth block, the ProbeEndPulse buffer control. It has no label handling, the same as the
        // other buffer blocks.
        udGroupBox0_wca_ProbeEndPulse_Buffer.setPanelParent(this);
        BaseConfigParam configParamDefaultValueBuffer3 = null;
        // Entry 5 is empty, so this slot's "::" entry is resolved. A picture entry here would bind
        // to the ProbeEndPulse pair in abc.
        if (BUFFER_FIELD_NAME[n] == "DefaultValue")
        {

            PictureBox PictureBox1 = new PictureBox();
            PictureBox1.SetBounds(4, udGroupBox0_wca_ProbeEndPulse_Buffer.Top, 15, 15);
            udGroupBox0.Controls.Add(PictureBox1);
            PictureBox1.Image = img_DefaultValue;

            if (abc != null)
            {
                if (_IsWizardChild)
                {
                    string appClassName = abc[0] + "_Setup";

                    configParamDefaultValueBuffer3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName, abc[1]);
                    if (configParamDefaultValueBuffer3 != null)
                    {
                        udGroupBox0_wca_ProbeEndPulse_Buffer.setIndex(setApp(appClassName, abc[1],
                                                        FIELD_MANDATORY[n],
                                                        FIELD_VISIBLE[n],
                                                        FIELD_MODIFIABLE[n],
                                                        FIELD_ENABLED[n],
                                                        INDEX[n],
                                                        ((gu_window)getWindowParent()).nCurrMode,
                                                        configParamDefaultValueBuffer3));
                        configParamDefaultValueBuffer3.RegisterCallBacksForDefault(udGroupBox0_wca_ProbeEndPulse_Buffer);
                    }
                }
                else
                {
                    configParamDefaultValueBuffer3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(abc[0], abc[1]);
                    if (configParamDefaultValueBuffer3 != null)
                    {
                        udGroupBox0_wca_ProbeEndPulse_Buffer.setIndex(setApp(abc[0], abc[1],
                                                        FIELD_MANDATORY[n],
                                                        FIELD_VISIBLE[n],
                                                        FIELD_MODIFIABLE[n],
                                                        FIELD_ENABLED[n],
                                                        INDEX[n],
                                                        ((gu_window)getWindowParent()).nCurrMode,
                                                        configParamDefaultValueBuffer3));
                        configParamDefaultValueBuffer3.RegisterCallBacksForDefault(udGroupBox0_wca_ProbeEndPulse_Buffer);
                    }
                }
            }
        }
        else if (BUFFER_FIELD_NAME[n] == "Range")
        {
            PictureBox PictureBox2 = new PictureBox();
            PictureBox2.SetBounds(4, udGroupBox0_wca_ProbeEndPulse_Buffer.Top, 15, 15);
            udGroupBox0.Controls.Add(PictureBox2);
            PictureBox2.Image = img_Range;

            if (abc != null)
            {
                if (_IsWizardChild)
                {
                    string appClassName = abc[0] + "_Setup";

                    configParamDefaultValueBuffer3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName, abc[1]);
                    if (configParamDefaultValueBuffer3 != null)
                    {
                        udGroupBox0_wca_ProbeEndPulse_Buffer.setIndex(setApp(appClassName, abc[1],
                                                        FIELD_MANDATORY[n],
                                                        FIELD_VISIBLE[n],
                                                        FIELD_MODIFIABLE[n],
                                                        FIELD_ENABLED[n],
                                                        INDEX[n],
                                                        ((gu_window)getWindowParent()).nCurrMode,
                                                        configParamDefaultValueBuffer3));
                        configParamDefaultValueBuffer3.RegisterCallBacksForRange(udGroupBox0_wca_ProbeEndPulse_Buffer);
                    }
                }
                else
                {
                    configParamDefaultValueBuffer3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(abc[0], abc[1]);
                    if (configParamDefaultValueBuffer3 != null)
                    {
                        udGroupBox0_wca_ProbeEndPulse_Buffer.setIndex(setApp(abc[0], abc[1],
                                                        FIELD_MANDATORY[n],
                                                        FIELD_VISIBLE[n],
                                                        FIELD_MODIFIABLE[n],
                                                        FIELD_ENABLED[n],
                                                        INDEX[n],
                                                        ((gu_window)getWindowParent()).nCurrMode,
                                                        configParamDefaultValueBuffer3));
                        configParamDefaultValueBuffer3.RegisterCallBacksForRange(udGroupBox0_wca_ProbeEndPulse_Buffer);
                    }
                }
            }
        }
        else if (BUFFER_FIELD_NAME[n] == "Min")
        {
            PictureBox PictureBox3 = new PictureBox();
            PictureBox3.SetBounds(19, udGroupBox0_wca_ProbeEndPulse_Buffer.Top, 15, 15);
            udGroupBox0.Controls.Add(PictureBox3);
            PictureBox3.Image = img_Min;

            if (abc != null)
            {
                if (_IsWizardChild)
                {
                    string appClassName = abc[0] + "_Setup";

                    configParamDefaultValueBuffer3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName, abc[1]);
                    if (configParamDefaultValueBuffer3 != null)
                    {
                        udGroupBox0_wca_ProbeEndPulse_Buffer.setIndex(setApp(appClassName, abc[1],
                                                        FIELD_MANDATORY[n],
                                                        FIELD_VISIBLE[n],
                                                        FIELD_MODIFIABLE[n],
                                                        FIELD_ENABLED[n],
                                                        INDEX[n],
                                                        ((gu_window)getWindowParent()).nCurrMode,
                                                        configParamDefaultValueBuffer3));
                        configParamDefaultValueBuffer3.RegisterCallBacksForMin(udGroupBox0_wca_ProbeEndPulse_Buffer);
                    }
                }
                else
                {
                    configParamDefaultValueBuffer3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(abc[0], abc[1]);
                    if (configParamDefaultValueBuffer3 != null)
                    {
                        udGroupBox0_wca_ProbeEndPulse_Buffer.setIndex(setApp(abc[0], abc[1],
                                                        FIELD_MANDATORY[n],
                                                        FIELD_VISIBLE[n],
                                                        FIELD_MODIFIABLE[n],
                                                        FIELD_ENABLED[n],
                                                        INDEX[n],
                                                        ((gu_window)getWindowParent()).nCurrMode,
                                                        configParamDefaultValueBuffer3));
                        configParamDefaultValueBuffer3.RegisterCallBacksForMin(udGroupBox0_wca_ProbeEndPulse_Buffer);
                    }
                }
            }

        }
        else if (BUFFER_FIELD_NAME[n] == "Max")
        {
            PictureBox PictureBox4 = new PictureBox();
            PictureBox4.SetBounds(19, udGroupBox0_wca_ProbeEndPulse_Buffer.Top, 15, 15);
            udGroupBox0.Controls.Add(PictureBox4);
            PictureBox4.Image = img_Max;

            if (abc != null)
            {
                if (_IsWizardChild)
                {
                    string appClassName = abc[0] + "_Setup";

                    configParamDefaultValueBuffer3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName, abc[1]);
                    if (configParamDefaultValueBuffer3 != null)
                    {
                        udGroupBox0_wca_ProbeEndPulse_Buffer.setIndex(setApp(appClassName, abc[1],
                                                        FIELD_MANDATORY[n],
                                                        FIELD_VISIBLE[n],
                                                        FIELD_MODIFIABLE[n],
                                                        FIELD_ENABLED[n],
                                                        INDEX[n],
                                                        ((gu_window)getWindowParent()).nCurrMode,
                                                        configParamDefaultValueBuffer3));
                        configParamDefaultValueBuffer3.RegisterCallBacksForMax(udGroupBox0_wca_ProbeEndPulse_Buffer);
                    }
                }
                else
                {
                    configParamDefaultValueBuffer3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(abc[0], abc[1]);
                    if (configParamDefaultValueBuffer3 != null)
                    {
                        udGroupBox0_wca_ProbeEndPulse_Buffer.setIndex(setApp(abc[0], abc[1],
                                                        FIELD_MANDATORY[n],
                                                        FIELD_VISIBLE[n],
                                                        FIELD_MODIFIABLE[n],
                                                        FIELD_ENABLED[n],
                                                        INDEX[n],
                                                        ((gu_window)getWindowParent()).nCurrMode,
                                                        configParamDefaultValueBuffer3));
                        configParamDefaultValueBuffer3.RegisterCallBacksForMax(udGroupBox0_wca_ProbeEndPulse_Buffer);
                    }
                }
            }

        }
        else
        {
            // Overwrites abc for the last time before the final block.
            abc = Constants.resolve(ASSOCIATED_FIELD_NAME[n]);
            if (abc[0] != "" && abc[0] != null && abc[0] != String.Empty
                && abc[1] != "" && abc[1] != null && abc[1] != String.Empty)
            {
                if (_IsWizardChild)
                {
                    string appClassName = abc[0] + "_Setup";
                    configParamDefaultValueBuffer3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName, abc[1]);
                    udGroupBox0_wca_ProbeEndPulse_Buffer.AppClassName = appClassName;
                    udGroupBox0_wca_ProbeEndPulse_Buffer.AppFieldName = abc[1];
                    if (configParamDefaultValueBuffer3 != null)
                    {
                        udGroupBox0_wca_ProbeEndPulse_Buffer.setIndex(setApp(appClassName, abc[1],
                                                        FIELD_MANDATORY[n],
                                                        FIELD_VISIBLE[n],
                                                        FIELD_MODIFIABLE[n],
                                                        FIELD_ENABLED[n],
                                                        INDEX[n],
                                                        ((gu_window)getWindowParent()).nCurrMode,
                                                        configParamDefaultValueBuffer3));
                        configParamDefaultValueBuffer3.RegisterCallBacks(udGroupBox0_wca_ProbeEndPulse_Buffer);
                    }
                }
                else
                {
                    configParamDefaultValueBuffer3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(abc[0], abc[1]);
                    udGroupBox0_wca_ProbeEndPulse_Buffer.AppClassName = abc[0];
                    udGroupBox0_wca_ProbeEndPulse_Buffer.AppFieldName = abc[1];
                    if (configParamDefaultValueBuffer3 != null)
                    {
                        udGroupBox0_wca_ProbeEndPulse_Buffer.setIndex(setApp(abc[0], abc[1],
                                                        FIELD_MANDATORY[n],
                                                        FIELD_VISIBLE[n],
                                                        FIELD_MODIFIABLE[n],
                                                        FIELD_ENABLED[n],
                                                        INDEX[n],
                                                        ((gu_window)getWindowParent()).nCurrMode,
                                                        configParamDefaultValueBuffer3));
                        configParamDefaultValueBuffer3.RegisterCallBacks(udGroupBox0_wca_ProbeEndPulse_Buffer);
                    }
                }
            }
            else
            {
                // No value is written, because entry 5 is empty.
                if (BUFFER_FIELD_NAME[n] != "" && BUFFER_FIELD_NAME[n] != String.Empty && BUFFER_FIELD_NAME[n] != null)
                {
                    udGroupBox0_wca_ProbeEndPulse_Buffer.SetControlValue(null, BUFFER_FIELD_NAME[n]);
                }
            }
        }

        if (configParamDefaultValueBuffer3 != null)
        {
            udGroupBox0_wca_ProbeEndPulse_Buffer.SetLongToolTipText(configParamDefaultValueBuffer3.LongTip);
            udGroupBox0_wca_ProbeEndPulse_Buffer.SetShortTipText(configParamDefaultValueBuffer3.ShortTip);
        }

        udGroupBox0_wca_ProbeEndPulse_Buffer.setWindowParent(getWindowParent());
        udGroupBox0_wca_ProbeEndPulse_Buffer.SetReadOnly(!FIELD_ENABLED[n]);

        // Index 6 selects the last set of entries, for SP_ProbeCoating.
        n++;
        //buffer Alarm Associeted Control Ends.		

        // Norml Control 6 Starts
        udGroupBox0_wca_SP_ProbeCoating.Left = 185;
        // Seventh and last block, position 6. SP_ProbeCoating gets the main-control setup, with no
        // buffer partner after it.
        udGroupBox0_wca_SP_ProbeCoating.setWindowParent(getWindowParent());
        udGroupBox0_wca_SP_ProbeCoating.setPanelParent(this);
        udGroupBox0_st_wca_SP_ProbeCoating.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_SP_ProbeCoating.StringId);
        BaseConfigParam configParamDefaultValue4 = null;
        // Entry 6 is empty, so the final else branch resolves "ConfigData::SP_ProbeCoating".
        if (BUFFER_FIELD_NAME[n] == "DefaultValue")
        {

            PictureBox PictureBox1 = new PictureBox();
            PictureBox1.SetBounds(4, udGroupBox0_wca_SP_ProbeCoating.Top, 15, 15);
            udGroupBox0.Controls.Add(PictureBox1);
            PictureBox1.Image = img_DefaultValue;

            // abc here comes from the ProbeEndPulse buffer slot's "::" entry.
            if (abc != null)
            {
                if (_IsWizardChild)
                {
                    string appClassName = abc[0] + "_Setup";

                    configParamDefaultValue4 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName, abc[1]);
                    if (configParamDefaultValue4 != null)
                    {
                        udGroupBox0_wca_SP_ProbeCoating.setIndex(setApp(appClassName, abc[1],
                                                        FIELD_MANDATORY[n],
                                                        FIELD_VISIBLE[n],
                                                        FIELD_MODIFIABLE[n],
                                                        FIELD_ENABLED[n],
                                                        INDEX[n],
                                                        ((gu_window)getWindowParent()).nCurrMode,
                                                        configParamDefaultValue4));
                        configParamDefaultValue4.RegisterCallBacksForDefault(udGroupBox0_wca_SP_ProbeCoating);
                    }
                }
                else
                {
                    configParamDefaultValue4 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(abc[0], abc[1]);
                    if (configParamDefaultValue4 != null)
                    {
                        udGroupBox0_wca_SP_ProbeCoating.setIndex(setApp(abc[0], abc[1],
                                                        FIELD_MANDATORY[n],
                                                        FIELD_VISIBLE[n],
                                                        FIELD_MODIFIABLE[n],
                                                        FIELD_ENABLED[n],
                                                        INDEX[n],
                                                        ((gu_window)getWindowParent()).nCurrMode,
                                                        configParamDefaultValue4));
                        configParamDefaultValue4.RegisterCallBacksForDefault(udGroupBox0_wca_SP_ProbeCoating);
                    }
                }
            }

            udGroupBox0_st_wca_SP_ProbeCoating.Font = new Font("Arial", 10, FontStyle.Regular);

        }
        else if (BUFFER_FIELD_NAME[n] == "Range")
        {
            PictureBox PictureBox2 = new PictureBox();
            PictureBox2.SetBounds(4, udGroupBox0_wca_SP_ProbeCoating.Top, 15, 15);
            udGroupBox0.Controls.Add(PictureBox2);
            PictureBox2.Image = img_Range;

            if (abc != null)
            {
                if (_IsWizardChild)
                {
                    string appClassName = abc[0] + "_Setup";

                    configParamDefaultValue4 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName, abc[1]);

                    if (configParamDefaultValue4 != null)
                    {
                        udGroupBox0_wca_SP_ProbeCoating.setIndex(setApp(appClassName, abc[1],
                                                        FIELD_MANDATORY[n],
                                                        FIELD_VISIBLE[n],
                                                        FIELD_MODIFIABLE[n],
                                                        FIELD_ENABLED[n],
                                                        INDEX[n],
                                                        ((gu_window)getWindowParent()).nCurrMode,
                                                        configParamDefaultValue4));
                        configParamDefaultValue4.RegisterCallBacksForRange(udGroupBox0_wca_SP_ProbeCoating);
                    }
                }
                else
                {
                    configParamDefaultValue4 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(abc[0], abc[1]);
                    if (configParamDefaultValue4 != null)
                    {
                        udGroupBox0_wca_SP_ProbeCoating.setIndex(setApp(abc[0], abc[1],
                                                        FIELD_MANDATORY[n],
                                                        FIELD_VISIBLE[n],
                                                        FIELD_MODIFIABLE[n],
                                                        FIELD_ENABLED[n],
                                                        INDEX[n],
                                                        ((gu_window)getWindowParent()).nCurrMode,
                                                        configParamDefaultValue4));
                        configParamDefaultValue4.RegisterCallBacksForRange(udGroupBox0_wca_SP_ProbeCoating);
                    }
                }
            }

            udGroupBox0_st_wca_SP_ProbeCoating.Font = new Font("Arial", 10, FontStyle.Regular);
        }
        else if (BUFFER_FIELD_NAME[n] == "Min")
        {
            PictureBox PictureBox3 = new PictureBox();
            PictureBox3.SetBounds(19, udGroupBox0_wca_SP_ProbeCoating.Top, 15, 15);
            udGroupBox0.Controls.Add(PictureBox3);
            PictureBox3.Image = img_Min;

            if (abc != null)
            {
                if (_IsWizardChild)
                {
                    string appClassName = abc[0] + "_Setup";

                    configParamDefaultValue4 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName, abc[1]);
                    if (configParamDefaultValue4 != null)
                    {
                        udGroupBox0_wca_SP_ProbeCoating.setIndex(setApp(appClassName, abc[1],
                                                        FIELD_MANDATORY[n],
                                                        FIELD_VISIBLE[n],
                                                        FIELD_MODIFIABLE[n],
                                                        FIELD_ENABLED[n],
                                                        INDEX[n],
                                                        ((gu_window)getWindowParent()).nCurrMode,
                                                        configParamDefaultValue4));
                        configParamDefaultValue4.RegisterCallBacksForMin(udGroupBox0_wca_SP_ProbeCoating);
                    }
                }
                else
                {
                    configParamDefaultValue4 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(abc[0], abc[1]);
                    if (configParamDefaultValue4 != null)
                    {
                        udGroupBox0_wca_SP_ProbeCoating.setIndex(setApp(abc[0], abc[1],
                                                        FIELD_MANDATORY[n],
                                                        FIELD_VISIBLE[n],
                                                        FIELD_MODIFIABLE[n],
                                                        FIELD_ENABLED[n],
                                                        INDEX[n],
                                                        ((gu_window)getWindowParent()).nCurrMode,
                                                        configParamDefaultValue4));
                        configParamDefaultValue4.RegisterCallBacksForMin(udGroupBox0_wca_SP_ProbeCoating);
                    }
                }
            }

            udGroupBox0_st_wca_SP_ProbeCoating.Font = new Font("Arial", 10, FontStyle.Regular);

        }
        else if (BUFFER_FIELD_NAME[n] == "Max")
        {
            PictureBox PictureBox4 = new PictureBox();
            PictureBox4.SetBounds(19, udGroupBox0_wca_SP_ProbeCoating.Top, 15, 15);
            udGroupBox0.Controls.Add(PictureBox4);
            PictureBox4.Image = img_Max;

            if (abc != null)
            {
                if (_IsWizardChild)
                {
                    string appClassName = abc[0] + "_Setup";

                    configParamDefaultValue4 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName, abc[1]);
                    if (configParamDefaultValue4 != null)
                    {
                        udGroupBox0_wca_SP_ProbeCoating.setIndex(setApp(appClassName, abc[1],
                                                        FIELD_MANDATORY[n],
                                                        FIELD_VISIBLE[n],
                                                        FIELD_MODIFIABLE[n],
                                                        FIELD_ENABLED[n],
                                                        INDEX[n],
                                                        ((gu_window)getWindowParent()).nCurrMode,
                                                        configParamDefaultValue4));
                        configParamDefaultValue4.RegisterCallBacksForMax(udGroupBox0_wca_SP_ProbeCoating);
                    }
                }
                else
                {
                    configParamDefaultValue4 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(abc[0], abc[1]);
                    if (configParamDefaultValue4 != null)
                    {
                        udGroupBox0_wca_SP_ProbeCoating.setIndex(setApp(abc[0], abc[1],
                                                        FIELD_MANDATORY[n],
                                                        FIELD_VISIBLE[n],
                                                        FIELD_MODIFIABLE[n],
                                                        FIELD_ENABLED[n],
                                                        INDEX[n],
                                                        ((gu_window)getWindowParent()).nCurrMode,
                                                        configParamDefaultValue4));
                        configParamDefaultValue4.RegisterCallBacksForMax(udGroupBox0_wca_SP_ProbeCoating);
                    }
                }
            }

            udGroupBox0_st_wca_SP_ProbeCoating.Font = new Font("Arial", 10, FontStyle.Regular);
        }
        else
        {
            // Same thisType test as the earlier main blocks, applied to SP_ProbeCoating.
            if (udGroupBox0_wca_SP_ProbeCoating.thisType == "DTMTallSle" ||
                udGroupBox0_wca_SP_ProbeCoating.thisType == "DTMSle_LongUnit" ||
                udGroupBox0_wca_SP_ProbeCoating.thisType == "DTMCombo" ||
                udGroupBox0_wca_SP_ProbeCoating.thisType == "DTMComboLong" ||
                udGroupBox0_wca_SP_ProbeCoating.thisType == "DTMSle" ||
                udGroupBox0_wca_SP_ProbeCoating.thisType == "DTMComboWithUnit" ||
                udGroupBox0_wca_SP_ProbeCoating.thisType == "DTMSle_Density" ||
                udGroupBox0_wca_SP_ProbeCoating.thisType == "DTMSle_LongUnit" ||
                udGroupBox0_wca_SP_ProbeCoating.thisType == "DTMSleApplicationMode" ||
                udGroupBox0_wca_SP_ProbeCoating.thisType == "DTMTallCombo" ||
                udGroupBox0_wca_SP_ProbeCoating.thisType == "DTMTallSle_LongUnit")
            {
                getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
            }
            // The resolved pair is used only by this block, since no block follows.
            abc = Constants.resolve(ASSOCIATED_FIELD_NAME[n]);

            // Both parts must be present for SP_ProbeCoating to be bound. Otherwise the empty
            // entry 6 leaves the control without a value.
            if (abc[0] != "" && abc[0] != null && abc[0] != String.Empty && abc[1] != "" && abc[1] != null && abc[1] != String.Empty)
            {
                if (_IsWizardChild)
                {
                    string appClassName = abc[0] + "_Setup";
                    configParamDefaultValue4 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName, abc[1]);
                    udGroupBox0_wca_SP_ProbeCoating.AppClassName = appClassName;
                    udGroupBox0_wca_SP_ProbeCoating.AppFieldName = abc[1];
                    if (configParamDefaultValue4 != null)
                    {
                        udGroupBox0_wca_SP_ProbeCoating.setIndex(setApp(appClassName, abc[1],
                                                        FIELD_MANDATORY[n],
                                                        FIELD_VISIBLE[n],
                                                        FIELD_MODIFIABLE[n],
                                                        FIELD_ENABLED[n],
                                                        INDEX[n],
                                                        ((gu_window)getWindowParent()).nCurrMode,
                                                        configParamDefaultValue4));
                        configParamDefaultValue4.RegisterCallBacks(udGroupBox0_wca_SP_ProbeCoating);
                    }
                }
                else
                {
                    configParamDefaultValue4 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(abc[0], abc[1]);
                    udGroupBox0_wca_SP_ProbeCoating.AppClassName = abc[0];
                    udGroupBox0_wca_SP_ProbeCoating.AppFieldName = abc[1];
                    if (configParamDefaultValue4 != null)
                    {
                        udGroupBox0_wca_SP_ProbeCoating.setIndex(setApp(abc[0], abc[1],
                                                        FIELD_MANDATORY[n],
                                                        FIELD_VISIBLE[n],
                                                        FIELD_MODIFIABLE[n],
                                                        FIELD_ENABLED[n],
                                                        INDEX[n],
                                                        ((gu_window)getWindowParent()).nCurrMode,
                                                        configParamDefaultValue4));
                        configParamDefaultValue4.RegisterCallBacks(udGroupBox0_wca_SP_ProbeCoating);
                    }
                }

                udGroupBox0_st_wca_SP_ProbeCoating.Font = new Font("Arial", 13, FontStyle.Bold);

                udGroupBox0_st_wca_SP_ProbeCoating.Height = udGroupBox0_wca_SP_ProbeCoating.Height;
                udGroupBox0_st_wca_SP_ProbeCoating.Width = 164;

                // At n = 6 the guard is 6 < 6, which is false, so entry 7, past the end of the
                // array, is never read and this control is never resized.
                if (n < BUFFER_FIELD_NAME.Length - 1 && BUFFER_FIELD_NAME[n + 1] == "Min")
                {
                    if (udGroupBox0_wca_SP_ProbeCoating.thisType == "DTMTallSle" ||
                        udGroupBox0_wca_SP_ProbeCoating.thisType == "DTMSle_LongUnit")
                    {
                        udGroupBox0_wca_SP_ProbeCoating.Height = 39;
                    }
                    else
                    {
                        udGroupBox0_wca_SP_ProbeCoating.Height = 22;
                    }
                }
            }
            else
            {
                if (BUFFER_FIELD_NAME[n] != "" && BUFFER_FIELD_NAME[n] != String.Empty && BUFFER_FIELD_NAME[n] != null)
                {
                    udGroupBox0_wca_SP_ProbeCoating.SetControlValue(null, BUFFER_FIELD_NAME[n]);
                }
            }
        }
        // FIELD_MANDATORY[6] is false, so no asterisk is added.
        if (FIELD_MANDATORY[n] == true)
        {
            string labeltext = udGroupBox0_st_wca_SP_ProbeCoating.Text;
            string newLblText = labeltext + "*";
            udGroupBox0_st_wca_SP_ProbeCoating.Text = newLblText;
        }

        // Tips are applied only if the SP_ProbeCoating lookup returned a parameter.
        if (configParamDefaultValue4 != null)
        {
            udGroupBox0_wca_SP_ProbeCoating.SetLongToolTipText(configParamDefaultValue4.LongTip);
            udGroupBox0_wca_SP_ProbeCoating.SetShortTipText(configParamDefaultValue4.ShortTip);
        }

        udGroupBox0_wca_SP_ProbeCoating.setWindowParent(getWindowParent());
        // Read-only state from FIELD_ENABLED[6], the last control set up in this pass.
        udGroupBox0_wca_SP_ProbeCoating.SetReadOnly(!FIELD_ENABLED[n]);

        // Leaves n at 7, one past the last array entry. Any block added after this point would
        // need an eighth entry in every array.
        n++;
        //	 alarm Norml Control 6 Ends	
		

    }
        #endregion
    }
}
