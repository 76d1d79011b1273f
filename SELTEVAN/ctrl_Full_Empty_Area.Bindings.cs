/*
 * Binds six input controls in one group box to configuration objects held by the parent window:
 * two header rows, each followed by a Min row and a Max row. One method steps a row index through
 * parallel tables of captions, field specifiers, flags and mode strings, handling one control per
 * block in a fixed order. A header row resolves a class and field pair and keeps it. The Min and
 * Max rows after it reuse that pair, so each block depends on the ones before it. For each bound
 * control, the fetched object supplies callbacks, the value passed to setIndex, and the long and
 * short tooltips. Bitmaps loaded from disk become small icons beside rows whose caption names a
 * row kind.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;


namespace SELTEVAN
{
    public partial class ctrl_Full_Empty_Area : UdBase
    {
        /// <summary>
        /// Must run once the udGroupBox0 controls exist and a parent window is attached, because
        /// every block reads getWindowParent() and the Top of existing controls. Each call adds new
        /// PictureBox icons to udGroupBox0 and removes none, so a second call stacks another set of
        /// icons at the same spots. The method returns nothing; all its effects are property
        /// changes and registrations on the six controls and their labels.
        /// </summary>
        public void setComponentProp()
        {
            // All four icon bitmaps are loaded before any control is touched. The file name is
            // appended to path by plain concatenation, so path must already end in a directory
            // separator: a path of C:\img\ gives C:\img\default_value.bmp, but C:\img gives
            // C:\imgdefault_value.bmp. The Bitmap constructor throws when a file cannot be loaded,
            // which stops the method before any row is configured.
            Bitmap bmp_def = new Bitmap(path + "default_value.bmp");
            Bitmap bmp_range = new Bitmap(path + "range.bmp");
            // from_13px goes beside Min rows and to_13px beside Max rows, while default_value and
            // range go beside rows captioned DefaultValue and Range. One Bitmap instance of each
            // kind is shared by every PictureBox that shows it.
            Bitmap bmp_rect_from = new Bitmap(path + "from_13px.bmp");
            Bitmap bmp_rect_to = new Bitmap(path + "to_13px.bmp");

            // Row index shared by all six blocks. Each block reads entry i of every table below
            // and ends with i++, so block k (counting from zero) uses entry k of each table.
            // Reordering the blocks without reordering the tables, or the reverse, pairs a control
            // with another row's caption, field and flags.
            int i = 0;
            // Field specifier per row, passed to Constants.resolve only by rows that fall into the
            // header branch, meaning their caption is not DefaultValue, Range, Min or Max. With
            // the captions below, only entries 0 and 3 reach resolve. Rows 1, 2, 4 and 5 take the
            // Min and Max branches, which bind to the pair resolved for the header row above them.
            string[] itemClassFields_split_data = { "ConfigData::FullArea", "::", "::", "ConfigData::SP_EmptyArea", "::", "::" };

            // The caption per row chooses the branch in every block. DefaultValue, Range, Min and
            // Max select an icon and a callback kind; any other value, including the empty string,
            // makes the row a header that resolves its own field. Entries 0 and 3 are empty, so
            // FullArea and EmptyArea act as headers. If a header's field does not resolve and its
            // caption is non-empty, that caption text is written into the control as its value.
            string[] caption = { "", "Min", "Max", "", "Min", "Max" };
            // Per-row flags, all passed to setApp. is_bold also appends an asterisk to the label,
            // and is_updatable also drives SetReadOnly. Every entry in each of these four arrays
            // holds the same value, so with this table no label gets an asterisk and no control is
            // made read-only.
            bool[] is_bold = { false, false, false, false, false, false };
            bool[] is_active = { true, true, true, true, true, true };
            bool[] is_visible = { true, true, true, true, true, true };
            bool[] is_updatable = { true, true, true, true, true, true };

            // Mode string per row, passed to setApp together with the parent window's nCurrMode.
            // Every entry lists the same five mode names, each followed by ::1. A row is looked up
            // by index i, so if rows are added or reordered this table must move with them.
            string[] appModeString = { "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", 
                "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", 
                "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", 
                "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;" };
            // Holds the class and field pair of the most recent header row. It stays null until
            // the first header resolves, so a DefaultValue, Range, Min or Max row placed before
            // any header shows its icon and small label font but binds nothing. With the current
            // tables, rows 1 and 2 bind through the pair from row 0, and rows 4 and 5 through the
            // pair from row 3.
            string[] className_fieldName = null;

            ////////////////////////CONTROL_1////////////////////////////
            udGroupBox0_wca_FullArea.Left = 185;
            // Each block first gives its control the parent window and this panel as panel parent,
            // then fills the label from the string table using the label's own StringId, and only
            // then binds anything. The Left of 185 set just above keeps all six inputs in one
            // column, to the right of the 164-wide header labels.
            this.udGroupBox0_wca_FullArea.setWindowParent(this.getWindowParent());
            udGroupBox0_wca_FullArea.setPanelParent(this);

            udGroupBox0_st_wca_FullArea.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_FullArea.StringId);

            // Declared once here and reset to null at the head of every later block. As a result,
            // the tooltips applied at the end of a block can only come from an object fetched for
            // that same row. If no lookup runs, or the lookup returns null, the control keeps
            // whatever tooltips it already had.
            BaseConfigParam baseconfig = null;
            // Row 0 has an empty caption, so none of the four named branches match and control
            // goes to the final else. That branch resolves the FullArea specifier and makes this
            // control the first header.
            if (caption[i] == "DefaultValue")
            {
                // The icon branches place a 15 by 15 PictureBox inside udGroupBox0 at the
                // control's Top, so it sits level with the row. DefaultValue and Range icons go at
                // x=4. Min and Max icons go at x=19, one icon width further right, which indents
                // sub-rows under their header.
                PictureBox pic = new PictureBox();
                pic.SetBounds(4, udGroupBox0_wca_FullArea.Top, 15, 15);
                udGroupBox0.Controls.Add(pic);
                pic.Image = bmp_def;
                // Binding needs a pair left by an earlier header. While className_fieldName is
                // null, the row gets its icon and its 10 pt label font but no config object, no
                // setIndex value, no callbacks and no tooltips.
                if (className_fieldName != null)
                {
                    // When _IsWizardChild is set, the field is looked up on a class whose name is
                    // the resolved class with _Setup appended; for example, a class name Foo
                    // becomes Foo_Setup. Otherwise the resolved class name is used unchanged. The
                    // field name is the same in both paths.
                    if (_IsWizardChild)
                    {
                        string wizardClass = className_fieldName[0] + "_Setup"; 
                       
                        // The object returned by retrieveFieldFirstLevel is cast to
                        // BaseConfigParam. A null result passes the cast and skips the binding
                        // below, but a non-null object of another type makes the cast throw.
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(wizardClass, className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            // setApp receives the class and field, the four row flags, the row's
                            // mode string, the parent's nCurrMode and the config object, and its
                            // result is stored on the control through setIndex. The parent window
                            // must be a gu_window, or the cast used to read nCurrMode throws. That
                            // cast only runs when a config object was found.
                            udGroupBox0_wca_FullArea.setIndex(setApp(wizardClass, className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            // The DefaultValue variant of the registration. The other branches
                            // call the Range, Min and Max variants, and headers call plain
                            // RegisterCallBacks; each passes the control itself, so the config
                            // object is tied to that particular control.
                            baseconfig.RegisterCallBacksForDefault(udGroupBox0_wca_FullArea);
                        }
                    }
                    else
                    {
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(className_fieldName[0], className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_FullArea.setIndex(setApp(className_fieldName[0], className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacksForDefault(udGroupBox0_wca_FullArea);
                        }
                    }
                }
                // Every row that takes one of the four named branches gets a 10 pt regular Arial
                // label, smaller than the 13 pt bold used for header labels. Named rows do not
                // change their label's width or height.
                udGroupBox0_st_wca_FullArea.Font = new System.Drawing.Font("Arial", 10f, FontStyle.Regular);
            }
            else if (caption[i] == "Range")
            {
                PictureBox pic = new PictureBox();
                pic.SetBounds(4, udGroupBox0_wca_FullArea.Top, 15, 15);
                udGroupBox0.Controls.Add(pic);
                // The Range branch differs from the DefaultValue branch only in this bitmap and in
                // calling RegisterCallBacksForRange. It shares the same x=4 icon position and the
                // same wizard lookup.
                pic.Image = bmp_range;
                if (className_fieldName != null)
                {
                   if (_IsWizardChild)
                    {
                        
                        string wizardClass = className_fieldName[0] + "_Setup";
                        
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(wizardClass, className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_FullArea.setIndex(setApp(wizardClass, className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacksForRange(udGroupBox0_wca_FullArea);
                        }
                    }
                    else
                    {
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(className_fieldName[0], className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_FullArea.setIndex(setApp(className_fieldName[0], className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacksForRange(udGroupBox0_wca_FullArea); 
                        }
                    }
                }
                udGroupBox0_st_wca_FullArea.Font = new System.Drawing.Font("Arial", 10f, FontStyle.Regular);
            }

            else if (caption[i] == "Min")
            {
                PictureBox pic = new PictureBox();
                pic.SetBounds(19, udGroupBox0_wca_FullArea.Top, 15, 15);
                udGroupBox0.Controls.Add(pic);
                pic.Image = bmp_rect_from;
                // With the current captions row 0 never reaches this branch. The same Min code in
                // the next block is what FullArea_from actually runs.
                if (className_fieldName != null)
                {
                    if (_IsWizardChild)
                    {
                        string wizardClass = className_fieldName[0] + "_Setup";
                        
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(wizardClass, className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_FullArea.setIndex(setApp(wizardClass, className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            // A Min row registers through the Min variant on an object fetched
                            // with its header's class and field. So a Min row adds a second
                            // registration against the header's field, separate from the plain one
                            // the header made for its own control.
                            baseconfig.RegisterCallBacksForMin(udGroupBox0_wca_FullArea);
                        }
                    }
                    else
                    {
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(className_fieldName[0], className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_FullArea.setIndex(setApp(className_fieldName[0], className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacksForMin(udGroupBox0_wca_FullArea);
                        }
                    }
                }
                udGroupBox0_st_wca_FullArea.Font = new System.Drawing.Font("Arial", 10f, FontStyle.Regular);
            }
            else if (caption[i] == "Max")
            {
                PictureBox pic = new PictureBox();
                pic.SetBounds(19, udGroupBox0_wca_FullArea.Top, 15, 15);
                udGroupBox0.Controls.Add(pic);
                pic.Image = bmp_rect_to;
                if (className_fieldName != null)
                {
                    if (_IsWizardChild)
                    {
                        string wizardClass = className_fieldName[0] + "_Setup";
                        
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(wizardClass, className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_FullArea.setIndex(setApp(wizardClass, className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            // Max rows mirror Min rows, with bmp_rect_to as the icon and
                            // RegisterCallBacksForMax as the registration.
                            baseconfig.RegisterCallBacksForMax(udGroupBox0_wca_FullArea);
                        }
                    }
                    else
                    {
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(className_fieldName[0], className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_FullArea.setIndex(setApp(className_fieldName[0], className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacksForMax(udGroupBox0_wca_FullArea);
                        }
                    }
                }
                udGroupBox0_st_wca_FullArea.Font = new System.Drawing.Font("Arial", 10f, FontStyle.Regular);
            }
            else
            {
                // This unbraced if guards only the SetHelpKeyword call; the resolution below runs
                // for every header whatever its type. The keyword is the string-table text for
                // _ScreenTitle and is the same for every row, so when several headers set it the
                // result is identical.
                if (udGroupBox0_wca_FullArea.thisType == "DTMTallSle" || udGroupBox0_wca_FullArea.thisType == "DTMSle_LongUnit"
                         || udGroupBox0_wca_FullArea.thisType == "DTMCombo" || udGroupBox0_wca_FullArea.thisType == "DTMComboLong"
                         || udGroupBox0_wca_FullArea.thisType == "DTMSle" || udGroupBox0_wca_FullArea.thisType == "DTMComboWithUnit"
                         || udGroupBox0_wca_FullArea.thisType == "DTMSle_Density" || udGroupBox0_wca_FullArea.thisType == "DTMSle_LongUnit"
                         || udGroupBox0_wca_FullArea.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_FullArea.thisType == "DTMTallCombo"
                         || udGroupBox0_wca_FullArea.thisType == "DTMTallSle_LongUnit")

                    this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));

                // The header resolves its own specifier and overwrites className_fieldName. That
                // pair stays in force for the Min and Max rows that follow, until the next header
                // resolves. Elements [0] and [1] are read without a length check, so resolve must
                // return an array of at least two elements.
                className_fieldName = Constants.resolve(itemClassFields_split_data[i]);

                // Both the class part and the field part must be non-null and non-empty. The
                // string != operator compares values and accepts null, so a null part fails this
                // test rather than throwing. If either part is missing, the header stays unbound
                // and may receive its caption as a value instead.
                if (className_fieldName[0] != "" && className_fieldName[0] != null && className_fieldName[0] != string.Empty
                    && className_fieldName[1] != "" && className_fieldName[1] != null && className_fieldName[1] != string.Empty)
                {
                    if (_IsWizardChild)
                    {
                        string wizardClass = className_fieldName[0] + "_Setup";
                        
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(wizardClass, className_fieldName[1]);
                        // AppClassName and AppFieldName are stored on the control whether or not
                        // the lookup found an object, so a header keeps its binding names even
                        // when retrieveFieldFirstLevel returns null. In a wizard the stored class
                        // name carries the _Setup suffix. Rows in the named branches never set
                        // these two properties.
                        udGroupBox0_wca_FullArea.AppClassName = wizardClass;
                        udGroupBox0_wca_FullArea.AppFieldName = className_fieldName[1];
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_FullArea.setIndex(setApp(wizardClass, className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            // Header rows use the general RegisterCallBacks rather than one of the
                            // kind-specific variants.
                            baseconfig.RegisterCallBacks(udGroupBox0_wca_FullArea);
                        }
                    }
                    else
                    {
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(className_fieldName[0], className_fieldName[1]);
                        udGroupBox0_wca_FullArea.AppClassName = className_fieldName[0];
                        udGroupBox0_wca_FullArea.AppFieldName = className_fieldName[1];
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_FullArea.setIndex(setApp(className_fieldName[0], className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacks(udGroupBox0_wca_FullArea);
                        }
                    }
                    // Header labels switch to 13 pt bold Arial with a fixed width of 164, which
                    // sets them apart from the 10 pt regular labels of the Min and Max rows.
                    udGroupBox0_st_wca_FullArea.Font = new System.Drawing.Font("Arial", 13f, FontStyle.Bold);

                    // The label height is read from the control before the control is resized
                    // below. Only this first header adds 15; the other blocks copy the control
                    // height exactly. For a control 30 high, the FullArea label becomes 45 high,
                    // and the control may then shrink to 22.
                    udGroupBox0_st_wca_FullArea.Height = udGroupBox0_wca_FullArea.Height + 15;
                    udGroupBox0_st_wca_FullArea.Width = 164;

                    // When the next row is a Min row, the header control is set to a fixed height:
                    // 39 for DTMTallSle and DTMSle_LongUnit, 22 for any other type. The i <
                    // caption.Length - 1 guard keeps caption[i + 1] in range on the last row. For
                    // row 0 the guard is 0 < 5 and caption[1] is Min, so the resize runs.
                    if ((i < (caption.Length - 1)) && caption[i + 1] == "Min")
                    {
                        if (udGroupBox0_wca_FullArea.thisType == "DTMTallSle" || udGroupBox0_wca_FullArea.thisType == "DTMSle_LongUnit")
                        {
                            udGroupBox0_wca_FullArea.Height = 39;
                        }
                        else
                        {
                            udGroupBox0_wca_FullArea.Height = 22;
                        }
                    }
                }
                else if (caption[i] != "" && caption[i] != string.Empty && caption[i] != null)
                {
                    // Reached only when a header's field does not resolve and its caption is
                    // non-empty. The caption text becomes the control's value through
                    // SetControlValue, called with a null first argument. Rows 0 and 3 have empty
                    // captions, so with this table nothing happens on this path.
                    udGroupBox0_wca_FullArea.SetControlValue(null, caption[i]);
                }
            }
            // When is_bold is set, an asterisk is appended to the label text loaded at the top of
            // the block. Because that text is reloaded from the string table on every call, the
            // asterisk appears once per call rather than accumulating.
            if (is_bold[i])
            {
                string tempstring = udGroupBox0_st_wca_FullArea.Text;
                string goneback = tempstring + "*";
                udGroupBox0_st_wca_FullArea.Text = goneback;
            }
            // Tooltips come from the object fetched by this row's own lookup and are skipped when
            // no object was found. For Min and Max rows that object was fetched with the header's
            // class and field, so those rows show tips from the header's field.
            if (baseconfig != null)
            {
                udGroupBox0_wca_FullArea.SetLongToolTipText(baseconfig.LongTip);
                udGroupBox0_wca_FullArea.SetShortTipText(baseconfig.ShortTip);
            }
            // The parent window is assigned again after binding and tooltips. The read-only state
            // is applied last, from the negation of is_updatable, which with this table is
            // SetReadOnly(false) for every row.
            udGroupBox0_wca_FullArea.setWindowParent(this.getWindowParent());
            udGroupBox0_wca_FullArea.SetReadOnly(!is_updatable[i]);
            // Moves to row 1, which the FullArea_from block below reads.
            i++;

            //////////////////////////////////////////CONTROL_2///////////////////////////////////
            udGroupBox0_wca_FullArea_from.Left = 185;
            // Row 1 is the FullArea_from control. caption[1] is Min, so this block takes the Min
            // branch and binds through the pair that className_fieldName still holds from row 0.
            this.udGroupBox0_wca_FullArea_from.setWindowParent(this.getWindowParent());
            udGroupBox0_wca_FullArea_from.setPanelParent(this);
            udGroupBox0_st_wca_FullArea_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_FullArea_from.StringId);
            // Cleared so that if this row's lookup fails, the end of the block cannot copy row 0's
            // tooltips onto FullArea_from.
            baseconfig = null;
            // With caption Min, the DefaultValue and Range branches are not taken here. Changing
            // caption[1] alone is enough to move this row into another branch, without touching
            // the other tables.
            if (caption[i] == "DefaultValue")
            {
                PictureBox pic = new PictureBox();
                pic.SetBounds(4, udGroupBox0_wca_FullArea_from.Top, 15, 15);
                udGroupBox0.Controls.Add(pic);
                pic.Image = bmp_def;
                if (className_fieldName != null)
                {
                    if (_IsWizardChild)
                    {
                        string wizardClass = className_fieldName[0] + "_Setup";
                        
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(wizardClass, className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_FullArea_from.setIndex(setApp(wizardClass, className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacksForDefault(udGroupBox0_wca_FullArea_from);
                        }
                    }
                    else
                    {
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(className_fieldName[0], className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_FullArea_from.setIndex(setApp(className_fieldName[0], className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacksForDefault(udGroupBox0_wca_FullArea_from);
                        }
                    }
                }
                udGroupBox0_st_wca_FullArea_from.Font = new System.Drawing.Font("Arial", 10f, FontStyle.Regular);
            }
            else if (caption[i] == "Range")
            {
                PictureBox pic = new PictureBox();
                pic.SetBounds(4, udGroupBox0_wca_FullArea_from.Top, 15, 15);
                udGroupBox0.Controls.Add(pic);
                pic.Image = bmp_range;
                if (className_fieldName != null)
                {
                    if (_IsWizardChild)
                    {
                        string wizardClass = className_fieldName[0] + "_Setup";
                        
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(wizardClass, className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_FullArea_from.setIndex(setApp(wizardClass, className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacksForRange(udGroupBox0_wca_FullArea_from);
                        }
                    }
                    else
                    {
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(className_fieldName[0], className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_FullArea_from.setIndex(setApp(className_fieldName[0], className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacksForRange(udGroupBox0_wca_FullArea_from);
                        }
                    }
                }
                udGroupBox0_st_wca_FullArea_from.Font = new System.Drawing.Font("Arial", 10f, FontStyle.Regular);
            }

            else if (caption[i] == "Min")
            {
                PictureBox pic = new PictureBox();
                // The from icon lands at x=19, level with FullArea_from's Top inside udGroupBox0,
                // one icon width right of the header-level position.
                pic.SetBounds(19, udGroupBox0_wca_FullArea_from.Top, 15, 15);
                udGroupBox0.Controls.Add(pic);
                pic.Image = bmp_rect_from;
                // If row 0's resolve returned an array with empty parts, className_fieldName is
                // still non-null. The header then stays unbound, but this Min lookup runs anyway
                // with those empty names, and any failure surfaces only as a null result.
                if (className_fieldName != null)
                {
                    if (_IsWizardChild)
                    {
                        string wizardClass = className_fieldName[0] + "_Setup";
                        
                        // In a wizard the lookup repeats with row 0's class plus _Setup and row
                        // 0's field, which ties FullArea_from to the same field as FullArea.
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(wizardClass, className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_FullArea_from.setIndex(setApp(wizardClass, className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            // Registers FullArea_from through the Min variant. This sits alongside
                            // the plain registration made earlier for the FullArea control on an
                            // object fetched with the same class and field.
                            baseconfig.RegisterCallBacksForMin(udGroupBox0_wca_FullArea_from);
                        }
                    }
                    else
                    {
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(className_fieldName[0], className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_FullArea_from.setIndex(setApp(className_fieldName[0], className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacksForMin(udGroupBox0_wca_FullArea_from);
                        }
                    }
                }
                // As a Min row, FullArea_from's label keeps the 10 pt regular font, and its width
                // and height are left as they were, unlike the header labels.
                udGroupBox0_st_wca_FullArea_from.Font = new System.Drawing.Font("Arial", 10f, FontStyle.Regular);
            }
            else if (caption[i] == "Max")
            {
                PictureBox pic = new PictureBox();
                pic.SetBounds(19, udGroupBox0_wca_FullArea_from.Top, 15, 15);
                udGroupBox0.Controls.Add(pic);
                pic.Image = bmp_rect_to;
                if (className_fieldName != null)
                {
                    if (_IsWizardChild)
                    {
                        string wizardClass = className_fieldName[0] + "_Setup";
                        
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(wizardClass, className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_FullArea_from.setIndex(setApp(wizardClass, className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacksForMax(udGroupBox0_wca_FullArea_from);
                        }
                    }
                    else
                    {
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(className_fieldName[0], className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_FullArea_from.setIndex(setApp(className_fieldName[0], className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacksForMax(udGroupBox0_wca_FullArea_from);
                        }
                    }
                }
                udGroupBox0_st_wca_FullArea_from.Font = new System.Drawing.Font("Arial", 10f, FontStyle.Regular);
            }
            else
            {
                if (udGroupBox0_wca_FullArea_from.thisType == "DTMTallSle" || udGroupBox0_wca_FullArea_from.thisType == "DTMSle_LongUnit"
                         || udGroupBox0_wca_FullArea_from.thisType == "DTMCombo" || udGroupBox0_wca_FullArea_from.thisType == "DTMComboLong"
                         || udGroupBox0_wca_FullArea_from.thisType == "DTMSle" || udGroupBox0_wca_FullArea_from.thisType == "DTMComboWithUnit"
                         || udGroupBox0_wca_FullArea_from.thisType == "DTMSle_Density" || udGroupBox0_wca_FullArea_from.thisType == "DTMSle_LongUnit"
                         || udGroupBox0_wca_FullArea_from.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_FullArea_from.thisType == "DTMTallCombo"
                         || udGroupBox0_wca_FullArea_from.thisType == "DTMTallSle_LongUnit")

                    this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));

                // Reached only if caption[1] stops naming a branch. Entry 1 of the specifier table
                // would then be resolved and would replace the pair for rows 2 onward as well.
                className_fieldName = Constants.resolve(itemClassFields_split_data[i]);

                if (className_fieldName[0] != "" && className_fieldName[0] != null && className_fieldName[0] != string.Empty
                    && className_fieldName[1] != "" && className_fieldName[1] != null && className_fieldName[1] != string.Empty)
                {
                    if (_IsWizardChild)
                    {
                        string wizardClass = className_fieldName[0] + "_Setup";
                        
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(wizardClass, className_fieldName[1]);

                        udGroupBox0_wca_FullArea_from.AppClassName = wizardClass;
                        udGroupBox0_wca_FullArea_from.AppFieldName = className_fieldName[1];

                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_FullArea_from.setIndex(setApp(wizardClass, className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacks(udGroupBox0_wca_FullArea_from);
                        }
                    }
                    else
                    {
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(className_fieldName[0], className_fieldName[1]);

                        udGroupBox0_wca_FullArea_from.AppClassName = className_fieldName[0];
                        udGroupBox0_wca_FullArea_from.AppFieldName = className_fieldName[1];

                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_FullArea_from.setIndex(setApp(className_fieldName[0], className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacks(udGroupBox0_wca_FullArea_from);
                        }
                    }
                    udGroupBox0_st_wca_FullArea_from.Font = new System.Drawing.Font("Arial", 13f, FontStyle.Bold);

                    // Headers after the first set the label height equal to the control height,
                    // without the extra 15 that FullArea gets.
                    udGroupBox0_st_wca_FullArea_from.Height = udGroupBox0_wca_FullArea_from.Height;
                    udGroupBox0_st_wca_FullArea_from.Width = 164;

                    // At i = 1 the guard holds (1 < 5), but caption[2] is Max, so even if this row
                    // were a header it would not be resized.
                    if ((i < (caption.Length - 1)) && caption[i + 1] == "Min")
                    {
                        if (udGroupBox0_wca_FullArea_from.thisType == "DTMTallSle" || udGroupBox0_wca_FullArea_from.thisType == "DTMSle_LongUnit")
                        {
                            udGroupBox0_wca_FullArea_from.Height = 39;
                        }
                        else
                        {
                            udGroupBox0_wca_FullArea_from.Height = 22;
                        }
                    }
                }
                else if (caption[i] != "" && caption[i] != string.Empty && caption[i] != null)
                {
                    udGroupBox0_wca_FullArea_from.SetControlValue(null, caption[i]);
                }
            }
            if (is_bold[i])
            {
                string tempstring = udGroupBox0_st_wca_FullArea_from.Text;
                string goneback = tempstring + "*";
                udGroupBox0_st_wca_FullArea_from.Text = goneback;
            }
            // For row 1, baseconfig is the object fetched in the Min branch with FullArea's class
            // and field, so FullArea_from shows tips from that field.
            if (baseconfig != null)
            {
                udGroupBox0_wca_FullArea_from.SetLongToolTipText(baseconfig.LongTip);
                udGroupBox0_wca_FullArea_from.SetShortTipText(baseconfig.ShortTip);
            }
            udGroupBox0_wca_FullArea_from.setWindowParent(this.getWindowParent());
            // is_updatable[1] is true, so FullArea_from stays editable.
            udGroupBox0_wca_FullArea_from.SetReadOnly(!is_updatable[i]);
            // Moves to row 2, which the FullArea_to block reads.
            i++;
            ////////////////////////////////////////////CONTROL_3////////////////////////////
            udGroupBox0_wca_FullArea_to.Left = 185;
            // Row 2 is the FullArea_to control. caption[2] is Max, so this block takes the Max
            // branch, binds through the pair from row 0 and shows the bmp_rect_to icon.
            this.udGroupBox0_wca_FullArea_to.setWindowParent(this.getWindowParent());
            udGroupBox0_wca_FullArea_to.setPanelParent(this);
            udGroupBox0_st_wca_FullArea_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_FullArea_to.StringId);
            baseconfig = null;
            // className_fieldName still holds row 0's pair at this point, because rows 1 and 2 do
            // not resolve anything of their own.
            if (caption[i] == "DefaultValue")
            {
                PictureBox pic = new PictureBox();
                pic.SetBounds(4, udGroupBox0_wca_FullArea_to.Top, 15, 15);
                udGroupBox0.Controls.Add(pic);
                pic.Image = bmp_def;
                if (className_fieldName != null)
                {
                    if (_IsWizardChild)
                    {
                        string wizardClass = className_fieldName[0] + "_Setup";
                        
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(wizardClass, className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_FullArea_to.setIndex(setApp(wizardClass, className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacksForDefault(udGroupBox0_wca_FullArea_to);
                        }
                    }
                    else
                    {
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(className_fieldName[0], className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_FullArea_to.setIndex(setApp(className_fieldName[0], className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacksForDefault(udGroupBox0_wca_FullArea_to);
                        }
                    }
                }
                udGroupBox0_st_wca_FullArea_to.Font = new System.Drawing.Font("Arial", 10f, FontStyle.Regular);
            }
            else if (caption[i] == "Range")
            {
                PictureBox pic = new PictureBox();
                pic.SetBounds(4, udGroupBox0_wca_FullArea_to.Top, 15, 15);
                udGroupBox0.Controls.Add(pic);
                pic.Image = bmp_range;
                if (className_fieldName != null)
                {
                    if (_IsWizardChild)
                    {
                        string wizardClass = className_fieldName[0] + "_Setup";

                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(wizardClass, className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_FullArea_to.setIndex(setApp(wizardClass, className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacksForRange(udGroupBox0_wca_FullArea_to);
                        }
                    }
                    else
                    {
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(className_fieldName[0], className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_FullArea_to.setIndex(setApp(className_fieldName[0], className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacksForRange(udGroupBox0_wca_FullArea_to);
                        }
                    }
                }
                udGroupBox0_st_wca_FullArea_to.Font = new System.Drawing.Font("Arial", 10f, FontStyle.Regular);
            }

            else if (caption[i] == "Min")
            {
                PictureBox pic = new PictureBox();
                pic.SetBounds(19, udGroupBox0_wca_FullArea_to.Top, 15, 15);
                udGroupBox0.Controls.Add(pic);
                pic.Image = bmp_rect_from;
                if (className_fieldName != null)
                {
                    if (_IsWizardChild)
                    {
                        string wizardClass = className_fieldName[0] + "_Setup";

                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(wizardClass, className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_FullArea_to.setIndex(setApp(wizardClass, className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacksForMin(udGroupBox0_wca_FullArea_to);
                        }
                    }
                    else
                    {
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(className_fieldName[0], className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_FullArea_to.setIndex(setApp(className_fieldName[0], className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacksForMin(udGroupBox0_wca_FullArea_to);
                        }
                    }
                }
                udGroupBox0_st_wca_FullArea_to.Font = new System.Drawing.Font("Arial", 10f, FontStyle.Regular);
            }
            else if (caption[i] == "Max")
            {
                PictureBox pic = new PictureBox();
                // x=19, as for the Min row above, so the from and to icons line up in one column
                // under the FullArea header.
                pic.SetBounds(19, udGroupBox0_wca_FullArea_to.Top, 15, 15);
                udGroupBox0.Controls.Add(pic);
                pic.Image = bmp_rect_to;
                if (className_fieldName != null)
                {
                    if (_IsWizardChild)
                    {
                        string wizardClass = className_fieldName[0] + "_Setup";

                        // The lookup uses row 0's class (with _Setup in a wizard) and field. A
                        // null result leaves FullArea_to without callbacks or tooltips, but the
                        // icon and label font are already set.
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(wizardClass, className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_FullArea_to.setIndex(setApp(wizardClass, className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            // The Max variant of the registration, the counterpart of the Min call
                            // made for FullArea_from, both on FullArea's field.
                            baseconfig.RegisterCallBacksForMax(udGroupBox0_wca_FullArea_to);
                        }
                    }
                    else
                    {
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(className_fieldName[0], className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_FullArea_to.setIndex(setApp(className_fieldName[0], className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacksForMax(udGroupBox0_wca_FullArea_to);
                        }
                    }
                }
                // FullArea_to's label gets the same 10 pt regular font as the Min row. Neither
                // sub-row changes label size.
                udGroupBox0_st_wca_FullArea_to.Font = new System.Drawing.Font("Arial", 10f, FontStyle.Regular);
            }
            else
            {
                if (udGroupBox0_wca_FullArea_to.thisType == "DTMTallSle" || udGroupBox0_wca_FullArea_to.thisType == "DTMSle_LongUnit"
                         || udGroupBox0_wca_FullArea_to.thisType == "DTMCombo" || udGroupBox0_wca_FullArea_to.thisType == "DTMComboLong"
                         || udGroupBox0_wca_FullArea_to.thisType == "DTMSle" || udGroupBox0_wca_FullArea_to.thisType == "DTMComboWithUnit"
                         || udGroupBox0_wca_FullArea_to.thisType == "DTMSle_Density" || udGroupBox0_wca_FullArea_to.thisType == "DTMSle_LongUnit"
                         || udGroupBox0_wca_FullArea_to.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_FullArea_to.thisType == "DTMTallCombo"
                         || udGroupBox0_wca_FullArea_to.thisType == "DTMTallSle_LongUnit")

                    this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));

                // Entry 2 of the specifier table would be resolved here only if caption[2] stopped
                // naming a branch. That would replace the pair before the second header runs.
                className_fieldName = Constants.resolve(itemClassFields_split_data[i]);

                if (className_fieldName[0] != "" && className_fieldName[0] != null && className_fieldName[0] != string.Empty
                    && className_fieldName[1] != "" && className_fieldName[1] != null && className_fieldName[1] != string.Empty)
                {
                    if (_IsWizardChild)
                    {
                        string wizardClass = className_fieldName[0] + "_Setup";

                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(wizardClass, className_fieldName[1]);
                       
                        udGroupBox0_wca_FullArea_to.AppClassName = wizardClass;
                        udGroupBox0_wca_FullArea_to.AppFieldName = className_fieldName[1];


                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_FullArea_to.setIndex(setApp(wizardClass, className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacks(udGroupBox0_wca_FullArea_to);
                        }
                    }
                    else
                    {
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(className_fieldName[0], className_fieldName[1]);
                       
                        udGroupBox0_wca_FullArea_to.AppClassName = className_fieldName[0];
                        udGroupBox0_wca_FullArea_to.AppFieldName = className_fieldName[1];
                        
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_FullArea_to.setIndex(setApp(className_fieldName[0], className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacks(udGroupBox0_wca_FullArea_to);
                        }
                    }
                    udGroupBox0_st_wca_FullArea_to.Font = new System.Drawing.Font("Arial", 13f, FontStyle.Bold);

                    udGroupBox0_st_wca_FullArea_to.Height = udGroupBox0_wca_FullArea_to.Height;
                    udGroupBox0_st_wca_FullArea_to.Width = 164;

                    // At i = 2, caption[3] is the empty header caption and not Min, so no resize
                    // would follow from this row.
                    if ((i < (caption.Length - 1)) && caption[i + 1] == "Min")
                    {
                        if (udGroupBox0_wca_FullArea_to.thisType == "DTMTallSle" || udGroupBox0_wca_FullArea_to.thisType == "DTMSle_LongUnit")
                        {
                            udGroupBox0_wca_FullArea_to.Height = 39;
                        }
                        else
                        {
                            udGroupBox0_wca_FullArea_to.Height = 22;
                        }
                    }
                }
                else if (caption[i] != "" && caption[i] != string.Empty && caption[i] != null)
                {
                    udGroupBox0_wca_FullArea_to.SetControlValue(null, caption[i]);
                }
            }
            if (is_bold[i])
            {
                string tempstring = udGroupBox0_st_wca_FullArea_to.Text;
                string goneback = tempstring + "*";
                udGroupBox0_st_wca_FullArea_to.Text = goneback;
            }
            // Tooltips for FullArea_to come from the object fetched in the Max branch, which was
            // looked up with FullArea's class and field.
            if (baseconfig != null)
            {
                udGroupBox0_wca_FullArea_to.SetLongToolTipText(baseconfig.LongTip);
                udGroupBox0_wca_FullArea_to.SetShortTipText(baseconfig.ShortTip);
            }
            udGroupBox0_wca_FullArea_to.setWindowParent(this.getWindowParent());
            udGroupBox0_wca_FullArea_to.SetReadOnly(!is_updatable[i]);
            // Moves to row 3, the second header.
            i++;
            ////////////////////////////////CONTROL_4/////////////////////////
            udGroupBox0_wca_EmptyArea.Left = 185;
            // Row 3 is EmptyArea, the second header. caption[3] is empty, so this block takes the
            // final else, resolves its own specifier and replaces the FullArea pair.
            this.udGroupBox0_wca_EmptyArea.setWindowParent(this.getWindowParent());
            udGroupBox0_wca_EmptyArea.setPanelParent(this);
            udGroupBox0_st_wca_EmptyArea.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_EmptyArea.StringId);
            baseconfig = null;
            // On entry className_fieldName still holds row 0's pair; only the else branch below
            // replaces it. So a named caption placed at index 3 would bind EmptyArea through
            // FullArea's class and field.
            if (caption[i] == "DefaultValue")
            {
                PictureBox pic = new PictureBox();
                pic.SetBounds(4, udGroupBox0_wca_EmptyArea.Top, 15, 15);
                udGroupBox0.Controls.Add(pic);
                pic.Image = bmp_def;
                if (className_fieldName != null)
                {
                    if (_IsWizardChild)
                    {
                        string wizardClass = className_fieldName[0] + "_Setup"; ;
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(wizardClass, className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_EmptyArea.setIndex(setApp(wizardClass, className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacksForDefault(udGroupBox0_wca_EmptyArea);
                        }
                    }
                    else
                    {
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(className_fieldName[0], className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_EmptyArea.setIndex(setApp(className_fieldName[0], className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacksForDefault(udGroupBox0_wca_EmptyArea);
                        }
                    }
                }
                udGroupBox0_st_wca_EmptyArea.Font = new System.Drawing.Font("Arial", 10f, FontStyle.Regular);
            }
            else if (caption[i] == "Range")
            {
                PictureBox pic = new PictureBox();
                pic.SetBounds(4, udGroupBox0_wca_EmptyArea.Top, 15, 15);
                udGroupBox0.Controls.Add(pic);
                pic.Image = bmp_range;
                if (className_fieldName != null)
                {
                    if (_IsWizardChild)
                    {
                        string wizardClass = className_fieldName[0] + "_Setup"; ;
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(wizardClass, className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_EmptyArea.setIndex(setApp(wizardClass, className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacksForRange(udGroupBox0_wca_EmptyArea);
                        }
                    }
                    else
                    {
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(className_fieldName[0], className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_EmptyArea.setIndex(setApp(className_fieldName[0], className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacksForRange(udGroupBox0_wca_EmptyArea);
                        }
                    }
                }
                udGroupBox0_st_wca_EmptyArea.Font = new System.Drawing.Font("Arial", 10f, FontStyle.Regular);
            }

            else if (caption[i] == "Min")
            {
                PictureBox pic = new PictureBox();
                pic.SetBounds(19, udGroupBox0_wca_EmptyArea.Top, 15, 15);
                udGroupBox0.Controls.Add(pic);
                pic.Image = bmp_rect_from;
                if (className_fieldName != null)
                {
                    if (_IsWizardChild)
                    {
                        string wizardClass = className_fieldName[0] + "_Setup"; ;
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(wizardClass, className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_EmptyArea.setIndex(setApp(wizardClass, className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacksForMin(udGroupBox0_wca_EmptyArea);
                        }
                    }
                    else
                    {
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(className_fieldName[0], className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_EmptyArea.setIndex(setApp(className_fieldName[0], className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacksForMin(udGroupBox0_wca_EmptyArea);
                        }
                    }
                }
                udGroupBox0_st_wca_EmptyArea.Font = new System.Drawing.Font("Arial", 10f, FontStyle.Regular);
            }
            else if (caption[i] == "Max")
            {
                PictureBox pic = new PictureBox();
                pic.SetBounds(19, udGroupBox0_wca_EmptyArea.Top, 15, 15);
                udGroupBox0.Controls.Add(pic);
                pic.Image = bmp_rect_to;
                if (className_fieldName != null)
                {
                    if (_IsWizardChild)
                    {
                        string wizardClass = className_fieldName[0] + "_Setup"; ;
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(wizardClass, className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_EmptyArea.setIndex(setApp(wizardClass, className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacksForMax(udGroupBox0_wca_EmptyArea);
                        }
                    }
                    else
                    {
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(className_fieldName[0], className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_EmptyArea.setIndex(setApp(className_fieldName[0], className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacksForMax(udGroupBox0_wca_EmptyArea);
                        }
                    }
                }
                udGroupBox0_st_wca_EmptyArea.Font = new System.Drawing.Font("Arial", 10f, FontStyle.Regular);
            }
            else
            {
                // EmptyArea's own thisType decides whether this header sets the help keyword. The
                // value set is the same screen-title text used by row 0.
                if (udGroupBox0_wca_EmptyArea.thisType == "DTMTallSle" || udGroupBox0_wca_EmptyArea.thisType == "DTMSle_LongUnit"
                         || udGroupBox0_wca_EmptyArea.thisType == "DTMCombo" || udGroupBox0_wca_EmptyArea.thisType == "DTMComboLong"
                         || udGroupBox0_wca_EmptyArea.thisType == "DTMSle" || udGroupBox0_wca_EmptyArea.thisType == "DTMComboWithUnit"
                         || udGroupBox0_wca_EmptyArea.thisType == "DTMSle_Density" || udGroupBox0_wca_EmptyArea.thisType == "DTMSle_LongUnit"
                         || udGroupBox0_wca_EmptyArea.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_EmptyArea.thisType == "DTMTallCombo"
                         || udGroupBox0_wca_EmptyArea.thisType == "DTMTallSle_LongUnit")

                    this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));

                // Resolves entry 3, the SP_EmptyArea specifier. From here on, rows 4 and 5 bind
                // through this pair instead of row 0's.
                className_fieldName = Constants.resolve(itemClassFields_split_data[i]);

                // The same two-part check as the first header. An empty or null part leaves
                // EmptyArea unbound, but rows 4 and 5 still receive the resolved array and run
                // their lookups with it.
                if (className_fieldName[0] != "" && className_fieldName[0] != null && className_fieldName[0] != string.Empty
                    && className_fieldName[1] != "" && className_fieldName[1] != null && className_fieldName[1] != string.Empty)
                {
                    if (_IsWizardChild)
                    {
                        string wizardClass = className_fieldName[0] + "_Setup";

                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(wizardClass, className_fieldName[1]);

                        // EmptyArea's binding names are written as for the first header, with the
                        // _Setup class name in a wizard, and before the lookup result is checked.
                        udGroupBox0_wca_EmptyArea.AppClassName = wizardClass;
                        udGroupBox0_wca_EmptyArea.AppFieldName = className_fieldName[1];

                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_EmptyArea.setIndex(setApp(wizardClass, className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            // EmptyArea gets the plain registration, like FullArea, because it is
                            // a header row.
                            baseconfig.RegisterCallBacks(udGroupBox0_wca_EmptyArea);
                        }
                    }
                    else
                    {
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(className_fieldName[0], className_fieldName[1]);

                        udGroupBox0_wca_EmptyArea.AppClassName = className_fieldName[0];
                        udGroupBox0_wca_EmptyArea.AppFieldName = className_fieldName[1];
                        
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_EmptyArea.setIndex(setApp(className_fieldName[0], className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacks(udGroupBox0_wca_EmptyArea);
                        }
                    }
                    // EmptyArea's label takes the header style: 13 pt bold Arial, width 164.
                    udGroupBox0_st_wca_EmptyArea.Font = new System.Drawing.Font("Arial", 13f, FontStyle.Bold);

                    // Unlike FullArea's label, EmptyArea's label height equals the control height
                    // with nothing added. It is read before the resize below.
                    udGroupBox0_st_wca_EmptyArea.Height = udGroupBox0_wca_EmptyArea.Height;
                    udGroupBox0_st_wca_EmptyArea.Width = 164;

                    // At i = 3 the guard is 3 < 5 and caption[4] is Min, so EmptyArea is set to 39
                    // or 22 depending on its type, just as FullArea was.
                    if ((i < (caption.Length - 1)) && caption[i + 1] == "Min")
                    {
                        if (udGroupBox0_wca_EmptyArea.thisType == "DTMTallSle" || udGroupBox0_wca_EmptyArea.thisType == "DTMSle_LongUnit")
                        {
                            udGroupBox0_wca_EmptyArea.Height = 39;
                        }
                        else
                        {
                            udGroupBox0_wca_EmptyArea.Height = 22;
                        }
                    }
                }
                else if (caption[i] != "" && caption[i] != string.Empty && caption[i] != null)
                {
                    // Not reached with this table, because caption[3] is empty. It runs only if
                    // SP_EmptyArea fails to resolve and caption[3] is given text.
                    udGroupBox0_wca_EmptyArea.SetControlValue(null, caption[i]);
                }
            }
            if (is_bold[i])
            {
                string tempstring = udGroupBox0_st_wca_EmptyArea.Text;
                string goneback = tempstring + "*";
                udGroupBox0_st_wca_EmptyArea.Text = goneback;
            }
            // EmptyArea's tooltips come from the object found for the SP_EmptyArea pair.
            if (baseconfig != null)
            {
                udGroupBox0_wca_EmptyArea.SetLongToolTipText(baseconfig.LongTip);
                udGroupBox0_wca_EmptyArea.SetShortTipText(baseconfig.ShortTip);
            }
            udGroupBox0_wca_EmptyArea.setWindowParent(this.getWindowParent());
            udGroupBox0_wca_EmptyArea.SetReadOnly(!is_updatable[i]);
            // Moves to row 4, which the EmptyArea_from block reads.
            i++;
            //////////////////////////////////////////CONTROL_5/////////////////////
            udGroupBox0_wca_EmptyArea_from.Left = 185;
            // Row 4 is EmptyArea_from. caption[4] is Min, so it binds through the pair resolved in
            // row 3 rather than row 0's.
            this.udGroupBox0_wca_EmptyArea_from.setWindowParent(this.getWindowParent());
            udGroupBox0_wca_EmptyArea_from.setPanelParent(this);
            udGroupBox0_st_wca_EmptyArea_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_EmptyArea_from.StringId);
            baseconfig = null;
            // DefaultValue is not caption[4], so the chain goes on to the Min test further down.
            if (caption[i] == "DefaultValue")
            {
                PictureBox pic = new PictureBox();
                pic.SetBounds(4, udGroupBox0_wca_EmptyArea_from.Top, 15, 15);
                udGroupBox0.Controls.Add(pic);
                pic.Image = bmp_def;
                if (className_fieldName != null)
                {
                    if (_IsWizardChild)
                    {
                        string wizardClass = className_fieldName[0] + "_Setup";

                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(wizardClass, className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_EmptyArea_from.setIndex(setApp(wizardClass, className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacksForDefault(udGroupBox0_wca_EmptyArea_from);
                        }
                    }
                    else
                    {
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(className_fieldName[0], className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_EmptyArea_from.setIndex(setApp(className_fieldName[0], className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacksForDefault(udGroupBox0_wca_EmptyArea_from);
                        }
                    }
                }
                udGroupBox0_st_wca_EmptyArea_from.Font = new System.Drawing.Font("Arial", 10f, FontStyle.Regular);
            }
            else if (caption[i] == "Range")
            {
                PictureBox pic = new PictureBox();
                pic.SetBounds(4, udGroupBox0_wca_EmptyArea_from.Top, 15, 15);
                udGroupBox0.Controls.Add(pic);
                pic.Image = bmp_range;
                if (className_fieldName != null)
                {
                    if (_IsWizardChild)
                    {
                        string wizardClass = className_fieldName[0] + "_Setup";

                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(wizardClass, className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_EmptyArea_from.setIndex(setApp(wizardClass, className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacksForRange(udGroupBox0_wca_EmptyArea_from);
                        }
                    }
                    else
                    {
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(className_fieldName[0], className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_EmptyArea_from.setIndex(setApp(className_fieldName[0], className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacksForRange(udGroupBox0_wca_EmptyArea_from);
                        }
                    }
                }
                udGroupBox0_st_wca_EmptyArea_from.Font = new System.Drawing.Font("Arial", 10f, FontStyle.Regular);
            }

            else if (caption[i] == "Min")
            {
                PictureBox pic = new PictureBox();
                // The from icon sits at x=19, level with EmptyArea_from, indented under the
                // EmptyArea header just as FullArea_from is under FullArea.
                pic.SetBounds(19, udGroupBox0_wca_EmptyArea_from.Top, 15, 15);
                udGroupBox0.Controls.Add(pic);
                pic.Image = bmp_rect_from;
                if (className_fieldName != null)
                {
                    if (_IsWizardChild)
                    {
                        string wizardClass = className_fieldName[0] + "_Setup";

                        // In a wizard the lookup uses row 3's class plus _Setup with row 3's
                        // field, which ties EmptyArea_from to EmptyArea's field.
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(wizardClass, className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_EmptyArea_from.setIndex(setApp(wizardClass, className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            // The Min variant of the registration against EmptyArea's field,
                            // matching what FullArea_from does for FullArea.
                            baseconfig.RegisterCallBacksForMin(udGroupBox0_wca_EmptyArea_from);
                        }
                    }
                    else
                    {
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(className_fieldName[0], className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_EmptyArea_from.setIndex(setApp(className_fieldName[0], className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacksForMin(udGroupBox0_wca_EmptyArea_from);
                        }
                    }
                }
                // EmptyArea_from's label uses the 10 pt regular font of the sub-rows.
                udGroupBox0_st_wca_EmptyArea_from.Font = new System.Drawing.Font("Arial", 10f, FontStyle.Regular);
            }
            else if (caption[i] == "Max")
            {
                PictureBox pic = new PictureBox();
                pic.SetBounds(19, udGroupBox0_wca_EmptyArea_from.Top, 15, 15);
                udGroupBox0.Controls.Add(pic);
                pic.Image = bmp_rect_to;
                if (className_fieldName != null)
                {
                    if (_IsWizardChild)
                    {
                        string wizardClass = className_fieldName[0] + "_Setup";

                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(wizardClass, className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_EmptyArea_from.setIndex(setApp(wizardClass, className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacksForMax(udGroupBox0_wca_EmptyArea_from);
                        }
                    }
                    else
                    {
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(className_fieldName[0], className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_EmptyArea_from.setIndex(setApp(className_fieldName[0], className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacksForMax(udGroupBox0_wca_EmptyArea_from);
                        }
                    }
                }
                udGroupBox0_st_wca_EmptyArea_from.Font = new System.Drawing.Font("Arial", 10f, FontStyle.Regular);
            }
            else
            {
                if (udGroupBox0_wca_EmptyArea_from.thisType == "DTMTallSle" || udGroupBox0_wca_EmptyArea_from.thisType == "DTMSle_LongUnit"
                         || udGroupBox0_wca_EmptyArea_from.thisType == "DTMCombo" || udGroupBox0_wca_EmptyArea_from.thisType == "DTMComboLong"
                         || udGroupBox0_wca_EmptyArea_from.thisType == "DTMSle" || udGroupBox0_wca_EmptyArea_from.thisType == "DTMComboWithUnit"
                         || udGroupBox0_wca_EmptyArea_from.thisType == "DTMSle_Density" || udGroupBox0_wca_EmptyArea_from.thisType == "DTMSle_LongUnit"
                         || udGroupBox0_wca_EmptyArea_from.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_EmptyArea_from.thisType == "DTMTallCombo"
                         || udGroupBox0_wca_EmptyArea_from.thisType == "DTMTallSle_LongUnit")

                    this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));

                // Entry 4 of the specifier table is resolved only if caption[4] stops naming a
                // branch. It would then override row 3's pair for row 5.
                className_fieldName = Constants.resolve(itemClassFields_split_data[i]);

                if (className_fieldName[0] != "" && className_fieldName[0] != null && className_fieldName[0] != string.Empty
                    && className_fieldName[1] != "" && className_fieldName[1] != null && className_fieldName[1] != string.Empty)
                {
                    if (_IsWizardChild)
                    {
                        string wizardClass = className_fieldName[0] + "_Setup";
                        
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(wizardClass, className_fieldName[1]);

                        udGroupBox0_wca_EmptyArea_from.AppClassName = wizardClass;
                        udGroupBox0_wca_EmptyArea_from.AppFieldName = className_fieldName[1];

                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_EmptyArea_from.setIndex(setApp(wizardClass, className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacks(udGroupBox0_wca_EmptyArea_from);
                        }
                    }
                    else
                    {
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(className_fieldName[0], className_fieldName[1]);

                        udGroupBox0_wca_EmptyArea_from.AppClassName = className_fieldName[0];
                        udGroupBox0_wca_EmptyArea_from.AppFieldName = className_fieldName[1];
                        
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_EmptyArea_from.setIndex(setApp(className_fieldName[0], className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacks(udGroupBox0_wca_EmptyArea_from);
                        }
                    }
                    udGroupBox0_st_wca_EmptyArea_from.Font = new System.Drawing.Font("Arial", 13f, FontStyle.Bold);

                    udGroupBox0_st_wca_EmptyArea_from.Height = udGroupBox0_wca_EmptyArea_from.Height;
                    udGroupBox0_st_wca_EmptyArea_from.Width = 164;

                    // At i = 4 the guard holds (4 < 5), but caption[5] is Max, so a header here
                    // would not be resized.
                    if ((i < (caption.Length - 1)) && caption[i + 1] == "Min")
                    {
                        if (udGroupBox0_wca_EmptyArea_from.thisType == "DTMTallSle" || udGroupBox0_wca_EmptyArea_from.thisType == "DTMSle_LongUnit")
                        {
                            udGroupBox0_wca_EmptyArea_from.Height = 39;
                        }
                        else
                        {
                            udGroupBox0_wca_EmptyArea_from.Height = 22;
                        }
                    }
                }
                else if (caption[i] != "" && caption[i] != string.Empty && caption[i] != null)
                {
                    udGroupBox0_wca_EmptyArea_from.SetControlValue(null, caption[i]);
                }
            }
            if (is_bold[i])
            {
                string tempstring = udGroupBox0_st_wca_EmptyArea_from.Text;
                string goneback = tempstring + "*";
                udGroupBox0_st_wca_EmptyArea_from.Text = goneback;
            }
            // EmptyArea_from's tooltips come from the object fetched with row 3's class and field
            // in the Min branch.
            if (baseconfig != null)
            {
                udGroupBox0_wca_EmptyArea_from.SetLongToolTipText(baseconfig.LongTip);
                udGroupBox0_wca_EmptyArea_from.SetShortTipText(baseconfig.ShortTip);
            }
            udGroupBox0_wca_EmptyArea_from.setWindowParent(this.getWindowParent());
            udGroupBox0_wca_EmptyArea_from.SetReadOnly(!is_updatable[i]);
            // Moves to row 5, the last row.
            i++;

            //////////////////////////CONTROL_6/////////////////////
            udGroupBox0_wca_EmptyArea_to.Left = 185;
            // Row 5 is EmptyArea_to, the last of the six. caption[5] is Max, so the Max branch
            // binds it through row 3's pair.
            this.udGroupBox0_wca_EmptyArea_to.setWindowParent(this.getWindowParent());
            udGroupBox0_wca_EmptyArea_to.setPanelParent(this);
            udGroupBox0_st_wca_EmptyArea_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_EmptyArea_to.StringId);
            baseconfig = null;
            // The same branch chain as every block. Only the Max test matches for this row.
            if (caption[i] == "DefaultValue")
            {
                PictureBox pic = new PictureBox();
                pic.SetBounds(4, udGroupBox0_wca_EmptyArea_to.Top, 15, 15);
                udGroupBox0.Controls.Add(pic);
                pic.Image = bmp_def;
                if (className_fieldName != null)
                {
                    if (_IsWizardChild)
                    {
                        string wizardClass = className_fieldName[0] + "_Setup";

                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(wizardClass, className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_EmptyArea_to.setIndex(setApp(wizardClass, className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacksForDefault(udGroupBox0_wca_EmptyArea_to);
                        }
                    }
                    else
                    {
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(className_fieldName[0], className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_EmptyArea_to.setIndex(setApp(className_fieldName[0], className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacksForDefault(udGroupBox0_wca_EmptyArea_to);
                        }
                    }
                }
                udGroupBox0_st_wca_EmptyArea_to.Font = new System.Drawing.Font("Arial", 10f, FontStyle.Regular);
            }
            else if (caption[i] == "Range")
            {
                PictureBox pic = new PictureBox();
                pic.SetBounds(4, udGroupBox0_wca_EmptyArea_to.Top, 15, 15);
                udGroupBox0.Controls.Add(pic);
                pic.Image = bmp_range;
                if (className_fieldName != null)
                {
                    if (_IsWizardChild)
                    {
                        string wizardClass = className_fieldName[0] + "_Setup";

                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(wizardClass, className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_EmptyArea_to.setIndex(setApp(wizardClass, className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacksForRange(udGroupBox0_wca_EmptyArea_to);
                        }
                    }
                    else
                    {
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(className_fieldName[0], className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_EmptyArea_to.setIndex(setApp(className_fieldName[0], className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacksForRange(udGroupBox0_wca_EmptyArea_to);
                        }
                    }
                }
                udGroupBox0_st_wca_EmptyArea_to.Font = new System.Drawing.Font("Arial", 10f, FontStyle.Regular);
            }

            else if (caption[i] == "Min")
            {
                PictureBox pic = new PictureBox();
                pic.SetBounds(19, udGroupBox0_wca_EmptyArea_to.Top, 15, 15);
                udGroupBox0.Controls.Add(pic);
                pic.Image = bmp_rect_from;
                if (className_fieldName != null)
                {
                    if (_IsWizardChild)
                    {
                        string wizardClass = className_fieldName[0] + "_Setup";

                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(wizardClass, className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_EmptyArea_to.setIndex(setApp(wizardClass, className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacksForMin(udGroupBox0_wca_EmptyArea_to);
                        }
                    }
                    else
                    {
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(className_fieldName[0], className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_EmptyArea_to.setIndex(setApp(className_fieldName[0], className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacksForMin(udGroupBox0_wca_EmptyArea_to);
                        }
                    }
                }
                udGroupBox0_st_wca_EmptyArea_to.Font = new System.Drawing.Font("Arial", 10f, FontStyle.Regular);
            }
            else if (caption[i] == "Max")
            {
                PictureBox pic = new PictureBox();
                // x=19 keeps the EmptyArea_to icon in the same column as EmptyArea_from's icon.
                pic.SetBounds(19, udGroupBox0_wca_EmptyArea_to.Top, 15, 15);
                udGroupBox0.Controls.Add(pic);
                pic.Image = bmp_rect_to;
                if (className_fieldName != null)
                {
                    if (_IsWizardChild)
                    {
                        string wizardClass = className_fieldName[0] + "_Setup";

                        // The lookup uses row 3's class (plus _Setup in a wizard) and field. A
                        // null result skips setIndex and the Max registration for EmptyArea_to.
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(wizardClass, className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_EmptyArea_to.setIndex(setApp(wizardClass, className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            // Completes the pair of Min and Max registrations on EmptyArea's
                            // field, mirroring FullArea_from and FullArea_to.
                            baseconfig.RegisterCallBacksForMax(udGroupBox0_wca_EmptyArea_to);
                        }
                    }
                    else
                    {
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(className_fieldName[0], className_fieldName[1]);
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_EmptyArea_to.setIndex(setApp(className_fieldName[0], className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacksForMax(udGroupBox0_wca_EmptyArea_to);
                        }
                    }
                }
                // EmptyArea_to's label uses the sub-row font and keeps its size.
                udGroupBox0_st_wca_EmptyArea_to.Font = new System.Drawing.Font("Arial", 10f, FontStyle.Regular);
            }
            else
            {
                if (udGroupBox0_wca_EmptyArea_to.thisType == "DTMTallSle" || udGroupBox0_wca_EmptyArea_to.thisType == "DTMSle_LongUnit"
                         || udGroupBox0_wca_EmptyArea_to.thisType == "DTMCombo" || udGroupBox0_wca_EmptyArea_to.thisType == "DTMComboLong"
                         || udGroupBox0_wca_EmptyArea_to.thisType == "DTMSle" || udGroupBox0_wca_EmptyArea_to.thisType == "DTMComboWithUnit"
                         || udGroupBox0_wca_EmptyArea_to.thisType == "DTMSle_Density" || udGroupBox0_wca_EmptyArea_to.thisType == "DTMSle_LongUnit"
                         || udGroupBox0_wca_EmptyArea_to.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_EmptyArea_to.thisType == "DTMTallCombo"
                         || udGroupBox0_wca_EmptyArea_to.thisType == "DTMTallSle_LongUnit")

                    this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));

                // Entry 5 of the specifier table would be resolved here only if caption[5] stopped
                // naming a branch. With no rows after it, the result would only bind this control.
                className_fieldName = Constants.resolve(itemClassFields_split_data[i]);

                if (className_fieldName[0] != "" && className_fieldName[0] != null && className_fieldName[0] != string.Empty
                    && className_fieldName[1] != "" && className_fieldName[1] != null && className_fieldName[1] != string.Empty)
                {
                    if (_IsWizardChild)
                    {
                        string wizardClass = className_fieldName[0] + "_Setup";

                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(wizardClass, className_fieldName[1]);
                        
                        udGroupBox0_wca_EmptyArea_to.AppClassName = wizardClass;
                        udGroupBox0_wca_EmptyArea_to.AppFieldName = className_fieldName[1];
                        
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_EmptyArea_to.setIndex(setApp(wizardClass, className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacks(udGroupBox0_wca_EmptyArea_to);
                        }
                    }
                    else
                    {
                        baseconfig = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(className_fieldName[0], className_fieldName[1]);
                        
                        udGroupBox0_wca_EmptyArea_to.AppClassName = className_fieldName[0];
                        udGroupBox0_wca_EmptyArea_to.AppFieldName = className_fieldName[1];
                        
                        if (baseconfig != null)
                        {
                            udGroupBox0_wca_EmptyArea_to.setIndex(setApp(className_fieldName[0], className_fieldName[1]
                                , is_bold[i], is_active[i], is_visible[i], is_updatable[i], appModeString[i], ((gu_window)this.getWindowParent()).nCurrMode, baseconfig));
                            baseconfig.RegisterCallBacks(udGroupBox0_wca_EmptyArea_to);
                        }
                    }
                    udGroupBox0_st_wca_EmptyArea_to.Font = new System.Drawing.Font("Arial", 13f, FontStyle.Bold);

                    udGroupBox0_st_wca_EmptyArea_to.Height = udGroupBox0_wca_EmptyArea_to.Height;
                    udGroupBox0_st_wca_EmptyArea_to.Width = 164;

                    // On the last row i is 5 and caption.Length - 1 is 5, so the guard is false
                    // and caption[6], which is out of range, is never evaluated.
                    if ((i < (caption.Length - 1)) && caption[i + 1] == "Min")
                    {
                        if (udGroupBox0_wca_EmptyArea_to.thisType == "DTMTallSle" || udGroupBox0_wca_EmptyArea_to.thisType == "DTMSle_LongUnit")
                        {
                            udGroupBox0_wca_EmptyArea_to.Height = 39;
                        }
                        else
                        {
                            udGroupBox0_wca_EmptyArea_to.Height = 22;
                        }
                    }
                }
                else if (caption[i] != "" && caption[i] != string.Empty && caption[i] != null)
                {
                    udGroupBox0_wca_EmptyArea_to.SetControlValue(null, caption[i]);
                }
            }
            if (is_bold[i])
            {
                string tempstring = udGroupBox0_st_wca_EmptyArea_to.Text;
                string goneback = tempstring + "*";
                udGroupBox0_st_wca_EmptyArea_to.Text = goneback;
            }
            // Tooltips for EmptyArea_to come from the object fetched with EmptyArea's class and
            // field in the Max branch.
            if (baseconfig != null)
            {
                udGroupBox0_wca_EmptyArea_to.SetLongToolTipText(baseconfig.LongTip);
                udGroupBox0_wca_EmptyArea_to.SetShortTipText(baseconfig.ShortTip);
            }
            udGroupBox0_wca_EmptyArea_to.setWindowParent(this.getWindowParent());
            // is_updatable[5] is true, so EmptyArea_to stays editable like the other five.
            udGroupBox0_wca_EmptyArea_to.SetReadOnly(!is_updatable[i]);
            // Leaves i at 6, equal to caption.Length. A block added after this one would need a
            // new entry in caption, in the specifier table and in each flag array to keep the
            // indexes aligned.
            i++;
        }
    }
}
