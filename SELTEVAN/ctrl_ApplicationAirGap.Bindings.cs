/*
 * Binds the seven controls inside udGroupBox0 to configuration parameters when setComponentProp
 * runs. Seven parallel arrays hold the per-control settings: a parameter path, a property name,
 * mandatory, valid, visible and enabled flags, and a mode definition string. A counter i indexes
 * all of them and advances by one after each control. For each control the property name picks a
 * branch. The names DefaultValue, Range, Min and Max add a marker icon and register a matching
 * callback against the field resolved most recently. Any other name resolves the control's own
 * path and either binds the control to a BaseConfigParam looked up through the window parent or
 * passes the property name to SetControlValue. The order of the blocks must match the order of the
 * array slots.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
	public partial class ctrl_ApplicationAirGap:UdBase
	{
		#region Common Code of UserControl
		/// <summary>
		/// Runs seven back-to-back blocks, one per control, in this order: Different_Products,
		/// NumberOfProducts, Buffer1, Product, Buffer, Measure, ApplicationType. Each block reads
		/// slot i of every array and ends with i+=1. The three captioned controls
		/// (NumberOfProducts, Product, ApplicationType) also get a fixed left offset of 185,
		/// caption text, caption font changes, a possible help keyword and a possible mandatory
		/// asterisk. The other four get none of these. Adding, removing or reordering a control
		/// means changing every array and the block order together; otherwise later blocks read
		/// another control's slot or run past index 6.
		/// </summary>
		public void setComponentProp()
		{
			// All four marker images are loaded before any control is touched, each from a file
			// name appended to path. The Bitmap constructor throws if a file cannot be loaded, so
			// one missing image stops the whole method before the first control is configured,
			// even if no row ever shows that icon.
			Bitmap defVal = new Bitmap(path+"default_value.bmp");
			Bitmap range = new Bitmap(path+"range.bmp");
			// The from and to images go with the Min and Max branches, which place them at x=19.
			// The default and range images are placed at x=4, so Min and Max rows look indented
			// relative to default and range rows.
			Bitmap from = new Bitmap(path+"from_13px.bmp");
			Bitmap to =  new Bitmap(path+"to_13px.bmp");
			// Selects the slot read from every array. It is 0 for Different_Products and 6 for
			// ApplicationType, and each block must leave it one higher than it found it.
			int i = 0;
			// Each entry goes through Constants.resolve, and the first two entries of the result
			// are used as an application class name and a field name. A control binds only when
			// both are non-null and non-empty. Slots 1, 3 and 6, the captioned controls, hold
			// paths under ConfigData.
			String [] propValue = {"::","ConfigData::NumberOfProducts","::","ConfigData::Product","::","::","ConfigData::ApplicationType"};
			// A value of DefaultValue, Range, Min or Max puts that row into marker mode. Any other
			// non-empty value is passed to SetControlValue when the row's path does not yield both
			// names. Slots 0 and 5 hold such other names; the remaining five are empty.
			String [] PropNameArray =	{"PL_Diff_Product","","","","","PL_Measure",""};
			// Mandatory flags. Each is passed to setApp, and for the three captioned controls a
			// true value also appends an asterisk to the caption text. All seven are false here,
			// so no caption is changed.
			bool [] bMand =	{false,false,false,false,false,false,false};
			// Passed unchanged to setApp with the other flags. This code does not read it
			// otherwise.
			bool [] bValid = {true,true,true,true,true,true,true};
			bool [] bVisible =	{true,true,true,true,true,true,true};
			// Each block ends with SetReadOnly(!bEnabled[i]), so every true entry here gives
			// SetReadOnly(false). Changing an entry to false makes that control read-only even if
			// no parameter is bound to it.
			bool [] bEnabled =	{true,true,true,true,true,true,true};
			// A semicolon-separated list of name::value pairs, handed to setApp together with the
			// window parent's nCurrMode. Every control receives the same string.
			string defName="MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;";
			// One copy per control keeps this array the same length as the other six, so
			// definitionName[i] is valid for every i from 0 to 6.
			String [] definitionName = {defName,defName,defName,defName,defName,defName,defName};
				
			i=0;
			// Holds the class and field pair from the most recent resolve call and is shared by
			// all seven blocks. The marker branches never resolve their own row's path; they reuse
			// this pair, so a marker row attaches to the field of the nearest earlier row that
			// went through the resolving branch. It starts as null, so a marker on row 0 would
			// only get its icon.
			String [] rangeAppclnfld =	null;
			// Each control is given the window parent and this panel before any lookup or callback
			// registration touches it. Later calls in the block assume both are already set.
			udGroupBox0_wca_Different_Products.setWindowParent(getWindowParent());
			udGroupBox0_wca_Different_Products.setPanelParent(this);

			// Holds the parameter found for Different_Products. It stays null when no lookup runs
			// or the lookup finds nothing, and in that case the tooltip step after the branch is
			// skipped.
			BaseConfigParam appCmpDP_obj = null;

			// Row 0: PropNameArray[0] is PL_Diff_Product. That matches none of the four marker
			// names, so the final else branch runs and resolves propValue[0].
			if(PropNameArray[i]== "DefaultValue")
			{
				// Marker icon: a 15 by 15 picture added to udGroupBox0 at the same Top as the
				// control. It takes the control's position at this moment, so the control must
				// already be laid out.
				PictureBox img = new PictureBox();
				img.SetBounds(4, udGroupBox0_wca_Different_Products.Top, 15, 15);
				this.udGroupBox0.Controls.Add(img);
				img.Image = defVal;
				// At row 0 rangeAppclnfld is still null, so this branch would stop after adding
				// the icon and bind nothing.
				if(rangeAppclnfld != null)
				{
					// In wizard mode the lookup class is the resolved class name with _Setup
					// appended. For example, a class part of ConfigData is looked up as
					// ConfigData_Setup, with the same field name.
					if(_IsWizardChild == true)
					{
						String appCmpDP_appClassName = rangeAppclnfld[0] + "_Setup";
						// retrieveFieldFirstLevel returns a value that is cast to BaseConfigParam.
						// A null result skips setApp and the callback registration, but the icon
						// added above stays on the panel.
						appCmpDP_obj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appCmpDP_appClassName, rangeAppclnfld[1]);

						if(appCmpDP_obj !=null)
						{
							// setApp receives the class and field names, the four flags of slot i,
							// the definition string, the current mode and the parameter. Its
							// return value becomes the control's index through setIndex.
							udGroupBox0_wca_Different_Products.setIndex(setApp(appCmpDP_appClassName,rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,appCmpDP_obj));
							// This branch registers the Default callback variant. The Range, Min
							// and Max branches repeat the same steps and differ only in the icon,
							// its x position and the Register variant they call.
							appCmpDP_obj.RegisterCallBacksForDefault(udGroupBox0_wca_Different_Products);
						}
					}
					else
					{
						// Outside a wizard the resolved class name is used as it is, with no
						// suffix.
						appCmpDP_obj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(rangeAppclnfld[0],rangeAppclnfld[1]);

						if(appCmpDP_obj !=null)
						{
							udGroupBox0_wca_Different_Products.setIndex(setApp(rangeAppclnfld[0],rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,appCmpDP_obj));
							appCmpDP_obj.RegisterCallBacksForDefault(udGroupBox0_wca_Different_Products);
						}
					}
				}
			}
		
			else if(PropNameArray[i]== "Range")
			{
				// The range marker follows the DefaultValue steps, with the range image at x=4 and
				// RegisterCallBacksForRange.
				PictureBox img = new PictureBox();
				img.SetBounds(4, udGroupBox0_wca_Different_Products.Top, 15, 15);
				this.udGroupBox0.Controls.Add(img);
				img.Image = range;
				if(rangeAppclnfld != null)
				{
					if(_IsWizardChild == true)
					{
						String appCmpDP_appClassName = rangeAppclnfld[0] + "_Setup";
						appCmpDP_obj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appCmpDP_appClassName, rangeAppclnfld[1]);

						if(appCmpDP_obj !=null)
						{
							udGroupBox0_wca_Different_Products.setIndex(setApp(appCmpDP_appClassName,rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,appCmpDP_obj));
							appCmpDP_obj.RegisterCallBacksForRange(udGroupBox0_wca_Different_Products);
						}
					}
					else
					{
						appCmpDP_obj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(rangeAppclnfld[0],rangeAppclnfld[1]);

						if(appCmpDP_obj !=null)
						{
							udGroupBox0_wca_Different_Products.setIndex(setApp(rangeAppclnfld[0],rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,appCmpDP_obj));
							appCmpDP_obj.RegisterCallBacksForRange(udGroupBox0_wca_Different_Products);
						}
					}
				}
			}
		
			else if(PropNameArray[i]== "Min")
			{
				// Min places the from image at x=19 and registers RegisterCallBacksForMin against
				// the shared pair.
				PictureBox img = new PictureBox();
				img.SetBounds(19, udGroupBox0_wca_Different_Products.Top, 15, 15);
				this.udGroupBox0.Controls.Add(img);
				img.Image = from;
				if(rangeAppclnfld != null)
				{
					if(_IsWizardChild == true)
					{
						String appCmpDP_appClassName = rangeAppclnfld[0] + "_Setup";
						appCmpDP_obj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appCmpDP_appClassName, rangeAppclnfld[1]);

						if(appCmpDP_obj != null)
						{
							udGroupBox0_wca_Different_Products.setIndex(setApp(appCmpDP_appClassName,rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,appCmpDP_obj));
							appCmpDP_obj.RegisterCallBacksForMin(udGroupBox0_wca_Different_Products);
						}
					}
					else
					{
						appCmpDP_obj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(rangeAppclnfld[0],rangeAppclnfld[1]);

						if(appCmpDP_obj !=null)
						{
							udGroupBox0_wca_Different_Products.setIndex(setApp(rangeAppclnfld[0],rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,appCmpDP_obj));
							appCmpDP_obj.RegisterCallBacksForMin(udGroupBox0_wca_Different_Products);
						}
					}
				}
			}
		
			else if(PropNameArray[i]== "Max")
			{
				// Max mirrors Min, using the to image and RegisterCallBacksForMax.
				PictureBox img = new PictureBox();
				img.SetBounds(19, udGroupBox0_wca_Different_Products.Top, 15, 15);
				this.udGroupBox0.Controls.Add(img);
				img.Image = to;
				if(rangeAppclnfld != null)
				{
					if(_IsWizardChild == true)
					{
						String appCmpDP_appClassName = rangeAppclnfld[0] + "_Setup";
						appCmpDP_obj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appCmpDP_appClassName, rangeAppclnfld[1]);
						if(appCmpDP_obj !=null)
						{
							udGroupBox0_wca_Different_Products.setIndex(setApp(appCmpDP_appClassName,rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,appCmpDP_obj));
							appCmpDP_obj.RegisterCallBacksForMax(udGroupBox0_wca_Different_Products);
						}
					}
					else
					{
						appCmpDP_obj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(rangeAppclnfld[0],rangeAppclnfld[1]);
						if(appCmpDP_obj !=null)
						{
							udGroupBox0_wca_Different_Products.setIndex(setApp(rangeAppclnfld[0],rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,appCmpDP_obj));
							appCmpDP_obj.RegisterCallBacksForMax(udGroupBox0_wca_Different_Products);
						}
					}
				}
			}
		
			else
			{
				// This branch resolves the row's own path. Entries 0 and 1 of the result are read
				// straight away, so resolve must return at least two entries for every propValue,
				// or the indexing throws. The result replaces the shared pair for all later rows.
				rangeAppclnfld = com.obdavio.dtmgen.csguilib.Constants.resolve(propValue[i]);
				
				// Both parts must be non-null and non-empty before any lookup happens. Otherwise
				// control falls to the property-name check below.
				if(rangeAppclnfld[0] != "" && rangeAppclnfld[0] != null && rangeAppclnfld[0] != string.Empty  &&
					rangeAppclnfld[1] != "" && rangeAppclnfld[1] != null && rangeAppclnfld[1] != string.Empty)// app
				{
					if(_IsWizardChild == true)
					{
						String appCmpDP_appClassName = rangeAppclnfld[0] + "_Setup";
						appCmpDP_obj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appCmpDP_appClassName, rangeAppclnfld[1]);
						// AppClassName and AppFieldName are set before the null check. The control
						// keeps the names, with _Setup appended in wizard mode, even when no
						// parameter is found.
						udGroupBox0_wca_Different_Products.AppClassName = appCmpDP_appClassName;
						udGroupBox0_wca_Different_Products.AppFieldName = rangeAppclnfld[1];
						if(appCmpDP_obj !=null)
						{
							udGroupBox0_wca_Different_Products.setIndex(setApp(appCmpDP_appClassName,rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,appCmpDP_obj));
							// RegisterCallBacks, the plain variant, is called only from the
							// resolving branches. The four marker branches each call their own
							// variant instead.
							appCmpDP_obj.RegisterCallBacks(udGroupBox0_wca_Different_Products);
						}
					}
					else
					{
						appCmpDP_obj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(rangeAppclnfld[0],rangeAppclnfld[1]);
						// The non-wizard path stores the unsuffixed class name on the control.
						// This is the only difference from the wizard path apart from the lookup
						// itself.
						udGroupBox0_wca_Different_Products.AppClassName = rangeAppclnfld[0];
						udGroupBox0_wca_Different_Products.AppFieldName = rangeAppclnfld[1];
						if(appCmpDP_obj !=null)
						{
							udGroupBox0_wca_Different_Products.setIndex(setApp(rangeAppclnfld[0],rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,appCmpDP_obj));
							appCmpDP_obj.RegisterCallBacks(udGroupBox0_wca_Different_Products);
						}
					}
				}
				else if(PropNameArray[i]!="" && PropNameArray[i]!=string.Empty && PropNameArray[i]!=null)//normal
				{
					// Used when the path gave no usable pair: null is passed as the first argument
					// and the property name as the second. For row 0 that name is PL_Diff_Product.
					// When both the pair and the name are empty, neither step runs and the control
					// keeps only its parent settings.
					udGroupBox0_wca_Different_Products.SetControlValue(null,PropNameArray[i]);
				}
			}

			// Tooltips come from whichever parameter the branch found. With none found, the
			// control's long and short tips are left unchanged.
			if(appCmpDP_obj != null)
			{
				udGroupBox0_wca_Different_Products.SetLongToolTipText(appCmpDP_obj.LongTip);
				udGroupBox0_wca_Different_Products.SetShortTipText(appCmpDP_obj.ShortTip);
			}

			// The window parent is set a second time after binding, so it is in place whichever
			// branch ran.
			udGroupBox0_wca_Different_Products.setWindowParent(getWindowParent());
			// bEnabled[0] is true, so this resolves to SetReadOnly(false).
			udGroupBox0_wca_Different_Products.SetReadOnly(!bEnabled[i]);
			// Moves every array to slot 1. Each block must end with exactly one increment, or all
			// later controls read shifted settings.
			i+=1;
			// The captioned controls have their Left fixed at 185, here and again for Product and
			// ApplicationType.
			udGroupBox0_wca_NumberOfProducts.Left = 185;
			udGroupBox0_wca_NumberOfProducts.setWindowParent(getWindowParent());
			udGroupBox0_wca_NumberOfProducts.setPanelParent(this);
			// The caption text is looked up in GlobalHashTable by the label's StringId. It must be
			// set before the mandatory check further down, which appends to whatever text is
			// there.
			udGroupBox0_st_wca_NumberOfProducts.Text = GlobalHashTable.GetString( udGroupBox0_st_wca_NumberOfProducts.StringId);
			
			// Row 1: PropNameArray[1] is empty, so the final else branch runs and resolves
			// ConfigData::NumberOfProducts.
			BaseConfigParam nmbOfPDs_obj = null;

			if(PropNameArray[i]== "DefaultValue")
			{
				PictureBox img = new PictureBox();
				img.SetBounds(4, udGroupBox0_wca_NumberOfProducts.Top, 15, 15);
				this.udGroupBox0.Controls.Add(img);
				img.Image = defVal;
				// On this row the shared pair holds whatever Different_Products resolved at row 0,
				// not NumberOfProducts' own path.
				if(rangeAppclnfld != null)
				{
					if(_IsWizardChild == true)
					{
						String nmbOfPDs_appClassName = rangeAppclnfld[0] + "_Setup";
						nmbOfPDs_obj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(nmbOfPDs_appClassName, rangeAppclnfld[1]);
						if(nmbOfPDs_obj !=null)
						{
							udGroupBox0_wca_NumberOfProducts.setIndex(setApp(nmbOfPDs_appClassName,rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,nmbOfPDs_obj));
							nmbOfPDs_obj.RegisterCallBacksForDefault(udGroupBox0_wca_NumberOfProducts);
						}
					}
					else
					{
						nmbOfPDs_obj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(rangeAppclnfld[0],rangeAppclnfld[1]);
						if(nmbOfPDs_obj !=null)
						{
							udGroupBox0_wca_NumberOfProducts.setIndex(setApp(rangeAppclnfld[0],rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,nmbOfPDs_obj));
							nmbOfPDs_obj.RegisterCallBacksForDefault(udGroupBox0_wca_NumberOfProducts);
						}
					}
				}
				// In marker mode the caption is set to Arial 10 regular. A bound captioned row
				// gets Arial 13 bold instead, so the two kinds of row look different.
				udGroupBox0_st_wca_NumberOfProducts.Font = new Font("Arial",10,FontStyle.Regular);
			}
		
			else if(PropNameArray[i]== "Range")
			{
				PictureBox img = new PictureBox();
				img.SetBounds(4, udGroupBox0_wca_NumberOfProducts.Top, 15, 15);
				this.udGroupBox0.Controls.Add(img);
				img.Image = range;
				if(rangeAppclnfld != null)
				{
					if(_IsWizardChild == true)
					{
						String nmbOfPDs_appClassName = rangeAppclnfld[0] + "_Setup";
						nmbOfPDs_obj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(nmbOfPDs_appClassName, rangeAppclnfld[1]);
						if(nmbOfPDs_obj !=null)
						{
							udGroupBox0_wca_NumberOfProducts.setIndex(setApp(nmbOfPDs_appClassName,rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,nmbOfPDs_obj));
							nmbOfPDs_obj.RegisterCallBacksForRange(udGroupBox0_wca_NumberOfProducts);
						}
					}
					else
					{
						nmbOfPDs_obj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(rangeAppclnfld[0],rangeAppclnfld[1]);
						if(nmbOfPDs_obj !=null)
						{
							udGroupBox0_wca_NumberOfProducts.setIndex(setApp(rangeAppclnfld[0],rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,nmbOfPDs_obj));
							nmbOfPDs_obj.RegisterCallBacksForRange(udGroupBox0_wca_NumberOfProducts);
						}
					}
				}
				// Every marker branch on a captioned control sets the same Arial 10 regular
				// caption font, whatever the marker kind.
				udGroupBox0_st_wca_NumberOfProducts.Font = new Font("Arial",10,FontStyle.Regular);
			}
		
			else if(PropNameArray[i]== "Min")
			{
				PictureBox img = new PictureBox();
				img.SetBounds(19, udGroupBox0_wca_NumberOfProducts.Top, 15, 15);
				this.udGroupBox0.Controls.Add(img);
				img.Image = from;
				if(rangeAppclnfld != null)
				{
					if(_IsWizardChild == true)
					{
						String nmbOfPDs_appClassName = rangeAppclnfld[0] + "_Setup";
						nmbOfPDs_obj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(nmbOfPDs_appClassName, rangeAppclnfld[1]);
						if(nmbOfPDs_obj !=null)
						{
							udGroupBox0_wca_NumberOfProducts.setIndex(setApp(nmbOfPDs_appClassName,rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,nmbOfPDs_obj));
							nmbOfPDs_obj.RegisterCallBacksForMin(udGroupBox0_wca_NumberOfProducts);
						}
					}
					else
					{
						nmbOfPDs_obj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(rangeAppclnfld[0],rangeAppclnfld[1]);
						if(nmbOfPDs_obj !=null)
						{
							udGroupBox0_wca_NumberOfProducts.setIndex(setApp(rangeAppclnfld[0],rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,nmbOfPDs_obj));
							nmbOfPDs_obj.RegisterCallBacksForMin(udGroupBox0_wca_NumberOfProducts);
						}
					}
				}
				udGroupBox0_st_wca_NumberOfProducts.Font = new Font("Arial",10,FontStyle.Regular);
			}
		
			else if(PropNameArray[i]== "Max")
			{
				PictureBox img = new PictureBox();
				img.SetBounds(19, udGroupBox0_wca_NumberOfProducts.Top, 15, 15);
				this.udGroupBox0.Controls.Add(img);
				img.Image = to;
				if(rangeAppclnfld != null)
				{
					if(_IsWizardChild == true)
					{
						String nmbOfPDs_appClassName = rangeAppclnfld[0] + "_Setup";
						nmbOfPDs_obj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(nmbOfPDs_appClassName, rangeAppclnfld[1]);
						if(nmbOfPDs_obj !=null)
						{
							udGroupBox0_wca_NumberOfProducts.setIndex(setApp(nmbOfPDs_appClassName,rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,nmbOfPDs_obj));
							nmbOfPDs_obj.RegisterCallBacksForMax(udGroupBox0_wca_NumberOfProducts);
						}
					}
					else
					{
						nmbOfPDs_obj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(rangeAppclnfld[0],rangeAppclnfld[1]);
						if(nmbOfPDs_obj !=null)
						{
							udGroupBox0_wca_NumberOfProducts.setIndex(setApp(rangeAppclnfld[0],rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,nmbOfPDs_obj));
							nmbOfPDs_obj.RegisterCallBacksForMax(udGroupBox0_wca_NumberOfProducts);
						}
					}
				}
				udGroupBox0_st_wca_NumberOfProducts.Font = new Font("Arial",10,FontStyle.Regular);
			}
			
			else
			{
				// The help keyword is set only when the control's thisType is one of these names.
				// It is always the screen title's string, so a match on more than one control sets
				// the same keyword again.
				if(udGroupBox0_wca_NumberOfProducts.thisType == "DTMTallSle" ||
					udGroupBox0_wca_NumberOfProducts.thisType == "DTMSle_LongUnit" ||
					udGroupBox0_wca_NumberOfProducts.thisType == "DTMCombo" ||
					udGroupBox0_wca_NumberOfProducts.thisType == "DTMComboLong" ||
					udGroupBox0_wca_NumberOfProducts.thisType == "DTMSle" ||
					udGroupBox0_wca_NumberOfProducts.thisType == "DTMComboWithUnit" ||
					udGroupBox0_wca_NumberOfProducts.thisType == "DTMSle_Density" ||
					udGroupBox0_wca_NumberOfProducts.thisType == "DTMSle_LongUnit" ||
					udGroupBox0_wca_NumberOfProducts.thisType == "DTMSleApplicationMode" ||
					udGroupBox0_wca_NumberOfProducts.thisType == "DTMTallCombo" ||
					udGroupBox0_wca_NumberOfProducts.thisType == "DTMTallSle_LongUnit" )
				{
					getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
				}
				
				// After this call the shared pair comes from ConfigData::NumberOfProducts, and the
				// next row, Buffer1, sees this pair if it takes a marker branch.
				rangeAppclnfld = com.obdavio.dtmgen.csguilib.Constants.resolve(propValue[i]);
				
				if(rangeAppclnfld[0] != "" && rangeAppclnfld[0] != null && rangeAppclnfld[0] != string.Empty  &&
					rangeAppclnfld[1] != "" && rangeAppclnfld[1] != null && rangeAppclnfld[1] != string.Empty)// app
				{
					if(_IsWizardChild == true)
					{
						String nmbOfPDs_appClassName = rangeAppclnfld[0] + "_Setup";
						nmbOfPDs_obj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(nmbOfPDs_appClassName, rangeAppclnfld[1]);
						udGroupBox0_wca_NumberOfProducts.AppClassName = nmbOfPDs_appClassName;
						udGroupBox0_wca_NumberOfProducts.AppFieldName = rangeAppclnfld[1];
						if(nmbOfPDs_obj !=null)
						{
							udGroupBox0_wca_NumberOfProducts.setIndex(setApp(nmbOfPDs_appClassName,rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,nmbOfPDs_obj));
							nmbOfPDs_obj.RegisterCallBacks(udGroupBox0_wca_NumberOfProducts);
						}
					}
					else
					{
						nmbOfPDs_obj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(rangeAppclnfld[0],rangeAppclnfld[1]);
						udGroupBox0_wca_NumberOfProducts.AppClassName = rangeAppclnfld[0];
						udGroupBox0_wca_NumberOfProducts.AppFieldName = rangeAppclnfld[1];
						if(nmbOfPDs_obj !=null)
						{
							udGroupBox0_wca_NumberOfProducts.setIndex(setApp(rangeAppclnfld[0],rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,nmbOfPDs_obj));
							nmbOfPDs_obj.RegisterCallBacks(udGroupBox0_wca_NumberOfProducts);
						}
					}
					// A bound captioned row gets a 13-point bold caption. Its height is matched to
					// the control's current height, and its width is fixed at 164.
					udGroupBox0_st_wca_NumberOfProducts.Font = new Font("Arial",13,FontStyle.Bold);
					udGroupBox0_st_wca_NumberOfProducts.Height = udGroupBox0_wca_NumberOfProducts.Height;
					udGroupBox0_st_wca_NumberOfProducts.Width = 164;
					
					// The guard keeps the look-ahead at i+1 inside the array. At i=6 it fails, so
					// no slot 7 is read.
					if(i<(PropNameArray.Length-1))
					{
						// When the next row is a Min marker, this control's height is set to 39
						// for DTMTallSle and DTMSle_LongUnit and to 22 for every other type.
						// PropNameArray[2] is empty, so NumberOfProducts keeps its height. This
						// step runs after the caption height was copied, so the caption keeps the
						// earlier height.
						if(PropNameArray[i+1] == "Min")
						{
							if(udGroupBox0_wca_NumberOfProducts.thisType == "DTMTallSle" ||
								udGroupBox0_wca_NumberOfProducts.thisType == "DTMSle_LongUnit" )
							{
								udGroupBox0_wca_NumberOfProducts.Height = 39;
							}
							else
							{
								udGroupBox0_wca_NumberOfProducts.Height = 22;
							}
						}
					}
				}
				else if(PropNameArray[i]!="" && PropNameArray[i]!=string.Empty && PropNameArray[i]!=null)//normal
				{
					// If the NumberOfProducts path gives no usable pair, this call is also
					// skipped, because PropNameArray[1] is empty.
					udGroupBox0_wca_NumberOfProducts.SetControlValue(null,PropNameArray[i]);
				}
			}
			
			// bMand[1] is false, so the caption is left alone. A true flag would turn a caption X
			// into X* by plain concatenation, and running the step twice would add a second
			// asterisk.
			if(bMand[i])
			{
				string str = udGroupBox0_st_wca_NumberOfProducts.Text;
				string strnew = str +"*";
				udGroupBox0_st_wca_NumberOfProducts.Text = strnew;
			}
			// Reads only nmbOfPDs_obj, so a parameter found for an earlier control never sets this
			// control's tips.
			if(nmbOfPDs_obj != null)
			{
				udGroupBox0_wca_NumberOfProducts.SetLongToolTipText(nmbOfPDs_obj.LongTip);
				udGroupBox0_wca_NumberOfProducts.SetShortTipText(nmbOfPDs_obj.ShortTip);
			}

			udGroupBox0_wca_NumberOfProducts.setWindowParent(getWindowParent());
			// bEnabled[1] is true, so NumberOfProducts stays editable.
			udGroupBox0_wca_NumberOfProducts.SetReadOnly(!bEnabled[i]);
			// Advances to slot 2, Buffer1.
			i+=1;
			// Row 2: Buffer1 has no caption label, so it gets parent setup, binding, tooltips and
			// read-only state only.
			udGroupBox0_wca_Buffer1.setWindowParent(getWindowParent());
			udGroupBox0_wca_Buffer1.setPanelParent(this);

			// Each control has its own holder variable, so a null lookup here cannot leave a
			// previous control's parameter in place for the tooltip step.
			BaseConfigParam appCmpDP_obj1 = null;

			// PropNameArray[2] is empty, so the resolving branch handles Buffer1 with
			// propValue[2].
			if(PropNameArray[i]== "DefaultValue")
			{
				PictureBox img = new PictureBox();
				img.SetBounds(4, udGroupBox0_wca_Buffer1.Top, 15, 15);
				this.udGroupBox0.Controls.Add(img);
				img.Image = defVal;
				// At this row the shared pair is the one resolved for NumberOfProducts, so a
				// marker here would register callbacks against that field.
				if(rangeAppclnfld != null)
				{
					if(_IsWizardChild == true)
					{
						String appCmpDP_appClassName = rangeAppclnfld[0] + "_Setup";
						appCmpDP_obj1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appCmpDP_appClassName, rangeAppclnfld[1]);

						if(appCmpDP_obj1 !=null)
						{
							udGroupBox0_wca_Buffer1.setIndex(setApp(appCmpDP_appClassName,rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,appCmpDP_obj1));
							appCmpDP_obj1.RegisterCallBacksForDefault(udGroupBox0_wca_Buffer1);
						}
					}
					else
					{
						appCmpDP_obj1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(rangeAppclnfld[0],rangeAppclnfld[1]);

						if(appCmpDP_obj1 !=null)
						{
							udGroupBox0_wca_Buffer1.setIndex(setApp(rangeAppclnfld[0],rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,appCmpDP_obj1));
							appCmpDP_obj1.RegisterCallBacksForDefault(udGroupBox0_wca_Buffer1);
						}
					}
				}
			}
		
			else if(PropNameArray[i]== "Range")
			{
				PictureBox img = new PictureBox();
				img.SetBounds(4, udGroupBox0_wca_Buffer1.Top, 15, 15);
				this.udGroupBox0.Controls.Add(img);
				img.Image = range;
				if(rangeAppclnfld != null)
				{
					if(_IsWizardChild == true)
					{
						String appCmpDP_appClassName = rangeAppclnfld[0] + "_Setup";
						appCmpDP_obj1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appCmpDP_appClassName, rangeAppclnfld[1]);

						if(appCmpDP_obj1 !=null)
						{
							udGroupBox0_wca_Buffer1.setIndex(setApp(appCmpDP_appClassName,rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,appCmpDP_obj1));
							appCmpDP_obj1.RegisterCallBacksForRange(udGroupBox0_wca_Buffer1);
						}
					}
					else
					{
						appCmpDP_obj1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(rangeAppclnfld[0],rangeAppclnfld[1]);

						if(appCmpDP_obj1 !=null)
						{
							udGroupBox0_wca_Buffer1.setIndex(setApp(rangeAppclnfld[0],rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,appCmpDP_obj1));
							appCmpDP_obj1.RegisterCallBacksForRange(udGroupBox0_wca_Buffer1);
						}
					}
				}
			}
		
			else if(PropNameArray[i]== "Min")
			{
				PictureBox img = new PictureBox();
				img.SetBounds(19, udGroupBox0_wca_Buffer1.Top, 15, 15);
				this.udGroupBox0.Controls.Add(img);
				img.Image = from;
				if(rangeAppclnfld != null)
				{
					if(_IsWizardChild == true)
					{
						String appCmpDP_appClassName = rangeAppclnfld[0] + "_Setup";
						appCmpDP_obj1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appCmpDP_appClassName, rangeAppclnfld[1]);
						if(appCmpDP_obj1 !=null)
						{
							udGroupBox0_wca_Buffer1.setIndex(setApp(appCmpDP_appClassName,rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,appCmpDP_obj1));
							appCmpDP_obj1.RegisterCallBacksForMin(udGroupBox0_wca_Buffer1);
						}
					}
					else
					{
						appCmpDP_obj1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(rangeAppclnfld[0],rangeAppclnfld[1]);
						if(appCmpDP_obj1 !=null)
						{
							udGroupBox0_wca_Buffer1.setIndex(setApp(rangeAppclnfld[0],rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,appCmpDP_obj1));
							appCmpDP_obj1.RegisterCallBacksForMin(udGroupBox0_wca_Buffer1);
						}
					}
				}
			}
		
			else if(PropNameArray[i]== "Max")
			{
				PictureBox img = new PictureBox();
				img.SetBounds(19, udGroupBox0_wca_Buffer1.Top, 15, 15);
				this.udGroupBox0.Controls.Add(img);
				img.Image = to;
				if(rangeAppclnfld != null)
				{
					if(_IsWizardChild == true)
					{
						String appCmpDP_appClassName = rangeAppclnfld[0] + "_Setup";
						appCmpDP_obj1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appCmpDP_appClassName, rangeAppclnfld[1]);

						if(appCmpDP_obj1 !=null)
						{
							udGroupBox0_wca_Buffer1.setIndex(setApp(appCmpDP_appClassName,rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,appCmpDP_obj1));
							appCmpDP_obj1.RegisterCallBacksForMax(udGroupBox0_wca_Buffer1);
						}
					}
					else
					{
						appCmpDP_obj1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(rangeAppclnfld[0],rangeAppclnfld[1]);
						if(appCmpDP_obj1 !=null)
						{
							udGroupBox0_wca_Buffer1.setIndex(setApp(rangeAppclnfld[0],rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,appCmpDP_obj1));
							appCmpDP_obj1.RegisterCallBacksForMax(udGroupBox0_wca_Buffer1);
						}
					}
				}
			}
		
			else
			{
				// Resolving propValue[2] overwrites the shared pair. If the result lacks two
				// non-empty parts, Buffer1 stays unbound, and because PropNameArray[2] is empty it
				// gets no SetControlValue call either.
				rangeAppclnfld = com.obdavio.dtmgen.csguilib.Constants.resolve(propValue[i]);
				
				if(rangeAppclnfld[0] != "" && rangeAppclnfld[0] != null && rangeAppclnfld[0] != string.Empty  &&
					rangeAppclnfld[1] != "" && rangeAppclnfld[1] != null && rangeAppclnfld[1] != string.Empty)// app
				{
					if(_IsWizardChild == true)
					{
						String appCmpDP_appClassName = rangeAppclnfld[0] + "_Setup";
						appCmpDP_obj1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appCmpDP_appClassName, rangeAppclnfld[1]);
						// In wizard mode the stored class name includes the _Setup suffix,
						// matching the name used for the lookup.
						udGroupBox0_wca_Buffer1.AppClassName = appCmpDP_appClassName;
						udGroupBox0_wca_Buffer1.AppFieldName = rangeAppclnfld[1];
						if(appCmpDP_obj1 !=null)
						{
							udGroupBox0_wca_Buffer1.setIndex(setApp(appCmpDP_appClassName,rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,appCmpDP_obj1));
							appCmpDP_obj1.RegisterCallBacks(udGroupBox0_wca_Buffer1);
						}
					}
					else
					{
						appCmpDP_obj1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(rangeAppclnfld[0],rangeAppclnfld[1]);
						udGroupBox0_wca_Buffer1.AppClassName = rangeAppclnfld[0];
						udGroupBox0_wca_Buffer1.AppFieldName = rangeAppclnfld[1];
						if(appCmpDP_obj1 !=null)
						{
							udGroupBox0_wca_Buffer1.setIndex(setApp(rangeAppclnfld[0],rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,appCmpDP_obj1));
							appCmpDP_obj1.RegisterCallBacks(udGroupBox0_wca_Buffer1);
						}
					}
				}
				else if(PropNameArray[i]!="" && PropNameArray[i]!=string.Empty && PropNameArray[i]!=null)//normal
				{
					udGroupBox0_wca_Buffer1.SetControlValue(null,PropNameArray[i]);
				}
			}

			// The tooltips are set only when Buffer1's own lookup found a parameter.
			if(appCmpDP_obj1 != null)
			{
				udGroupBox0_wca_Buffer1.SetLongToolTipText(appCmpDP_obj1.LongTip);
				udGroupBox0_wca_Buffer1.SetShortTipText(appCmpDP_obj1.ShortTip);
			}

			udGroupBox0_wca_Buffer1.setWindowParent(getWindowParent());
			// bEnabled[2] is true, giving SetReadOnly(false).
			udGroupBox0_wca_Buffer1.SetReadOnly(!bEnabled[i]);
			// Advances to slot 3, Product.
			i+=1;
			// Row 3: Product is the second captioned control and is set up the same way as
			// NumberOfProducts.
			udGroupBox0_wca_Product.Left = 185;
			udGroupBox0_wca_Product.setWindowParent(getWindowParent());
			udGroupBox0_wca_Product.setPanelParent(this);
			// The caption for Product also comes from GlobalHashTable through its label's
			// StringId, before any asterisk is added.
			udGroupBox0_st_wca_Product.Text = GlobalHashTable.GetString( udGroupBox0_st_wca_Product.StringId);

			BaseConfigParam prdct_obj = null;
			
			// PropNameArray[3] is empty, so Product takes the resolving branch with
			// ConfigData::Product.
			if(PropNameArray[i]== "DefaultValue")
			{
				PictureBox img = new PictureBox();
				img.SetBounds(4, udGroupBox0_wca_Product.Top, 15, 15);
				this.udGroupBox0.Controls.Add(img);
				img.Image = defVal;
				// At this row the shared pair comes from Buffer1's resolve at row 2, not from
				// NumberOfProducts.
				if(rangeAppclnfld != null)
				{
					if(_IsWizardChild == true)
					{
						String prdct_appClassName = rangeAppclnfld[0] + "_Setup";
						prdct_obj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prdct_appClassName, rangeAppclnfld[1]);
						if(prdct_obj !=null)
						{
							udGroupBox0_wca_Product.setIndex(setApp(prdct_appClassName,rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,prdct_obj));
							prdct_obj.RegisterCallBacksForDefault(udGroupBox0_wca_Product);
						}
					}
					else
					{
						prdct_obj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(rangeAppclnfld[0],rangeAppclnfld[1]);
						if(prdct_obj !=null)
						{
							udGroupBox0_wca_Product.setIndex(setApp(rangeAppclnfld[0],rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,prdct_obj));
							prdct_obj.RegisterCallBacksForDefault(udGroupBox0_wca_Product);
						}
					}
				}
				// The smaller regular caption font marks Product as a marker row rather than a
				// bound field.
				udGroupBox0_st_wca_Product.Font = new Font("Arial",10,FontStyle.Regular);
			}
		
			else if(PropNameArray[i]== "Range")
			{
				PictureBox img = new PictureBox();
				img.SetBounds(4, udGroupBox0_wca_Product.Top, 15, 15);
				this.udGroupBox0.Controls.Add(img);
				img.Image = range;
				if(rangeAppclnfld != null)
				{
					if(_IsWizardChild == true)
					{
						String prdct_appClassName = rangeAppclnfld[0] + "_Setup";
						prdct_obj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prdct_appClassName, rangeAppclnfld[1]);
						if(prdct_obj !=null)
						{
							udGroupBox0_wca_Product.setIndex(setApp(prdct_appClassName,rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,prdct_obj));
							prdct_obj.RegisterCallBacksForRange(udGroupBox0_wca_Product);
						}
					}
					else
					{
						prdct_obj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(rangeAppclnfld[0],rangeAppclnfld[1]);
						if(prdct_obj !=null)
						{
							udGroupBox0_wca_Product.setIndex(setApp(rangeAppclnfld[0],rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,prdct_obj));
							prdct_obj.RegisterCallBacksForRange(udGroupBox0_wca_Product);
						}
					}
				}
				udGroupBox0_st_wca_Product.Font = new Font("Arial",10,FontStyle.Regular);
			}
		
			else if(PropNameArray[i]== "Min")
			{
				PictureBox img = new PictureBox();
				img.SetBounds(19, udGroupBox0_wca_Product.Top, 15, 15);
				this.udGroupBox0.Controls.Add(img);
				img.Image = from;
				if(rangeAppclnfld != null)
				{
					if(_IsWizardChild == true)
					{
						String prdct_appClassName = rangeAppclnfld[0] + "_Setup";
						prdct_obj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prdct_appClassName, rangeAppclnfld[1]);
						if(prdct_obj !=null)
						{
							udGroupBox0_wca_Product.setIndex(setApp(prdct_appClassName,rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,prdct_obj));
							prdct_obj.RegisterCallBacksForMin(udGroupBox0_wca_Product);
						}
					}
					else
					{
						prdct_obj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(rangeAppclnfld[0],rangeAppclnfld[1]);
						if(prdct_obj !=null)
						{
							udGroupBox0_wca_Product.setIndex(setApp(rangeAppclnfld[0],rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,prdct_obj));
							prdct_obj.RegisterCallBacksForMin(udGroupBox0_wca_Product);
						}
					}
				}
				udGroupBox0_st_wca_Product.Font = new Font("Arial",10,FontStyle.Regular);
			}
		
			else if(PropNameArray[i]== "Max")
			{
				PictureBox img = new PictureBox();
				img.SetBounds(19, udGroupBox0_wca_Product.Top, 15, 15);
				this.udGroupBox0.Controls.Add(img);
				img.Image = to;
				if(rangeAppclnfld != null)
				{
					if(_IsWizardChild == true)
					{
						String prdct_appClassName = rangeAppclnfld[0] + "_Setup";
						prdct_obj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prdct_appClassName, rangeAppclnfld[1]);
						if(prdct_obj !=null)
						{
							udGroupBox0_wca_Product.setIndex(setApp(prdct_appClassName,rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,prdct_obj));
							prdct_obj.RegisterCallBacksForMax(udGroupBox0_wca_Product);
						}
					}
					else
					{
						prdct_obj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(rangeAppclnfld[0],rangeAppclnfld[1]);
						if(prdct_obj !=null)
						{
							udGroupBox0_wca_Product.setIndex(setApp(rangeAppclnfld[0],rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,prdct_obj));
							prdct_obj.RegisterCallBacksForMax(udGroupBox0_wca_Product);
						}
					}
				}
				udGroupBox0_st_wca_Product.Font = new Font("Arial",10,FontStyle.Regular);
			}
			
			else
			{
				// The same list of control types decides whether Product triggers the screen-title
				// help keyword.
				if(udGroupBox0_wca_Product.thisType == "DTMTallSle" ||
					udGroupBox0_wca_Product.thisType == "DTMSle_LongUnit" ||
					udGroupBox0_wca_Product.thisType == "DTMCombo" ||
					udGroupBox0_wca_Product.thisType == "DTMComboLong" ||
					udGroupBox0_wca_Product.thisType == "DTMSle" ||
					udGroupBox0_wca_Product.thisType == "DTMComboWithUnit" ||
					udGroupBox0_wca_Product.thisType == "DTMSle_Density" ||
					udGroupBox0_wca_Product.thisType == "DTMSle_LongUnit" ||
					udGroupBox0_wca_Product.thisType == "DTMSleApplicationMode" ||
					udGroupBox0_wca_Product.thisType == "DTMTallCombo" ||
					udGroupBox0_wca_Product.thisType == "DTMTallSle_LongUnit" )
				{
					getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
				}
				
				// After this call the shared pair comes from ConfigData::Product and is what
				// Buffer at row 4 would use in a marker branch.
				rangeAppclnfld = com.obdavio.dtmgen.csguilib.Constants.resolve(propValue[i]);
				
				if(rangeAppclnfld[0] != "" && rangeAppclnfld[0] != null && rangeAppclnfld[0] != string.Empty  &&
					rangeAppclnfld[1] != "" && rangeAppclnfld[1] != null && rangeAppclnfld[1] != string.Empty)// app
				{
					if(_IsWizardChild == true)
					{
						String prdct_appClassName = rangeAppclnfld[0] + "_Setup";
						prdct_obj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prdct_appClassName, rangeAppclnfld[1]);
						udGroupBox0_wca_Product.AppClassName = prdct_appClassName;
						udGroupBox0_wca_Product.AppFieldName = rangeAppclnfld[1];
						if(prdct_obj !=null)
						{
							udGroupBox0_wca_Product.setIndex(setApp(prdct_appClassName,rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,prdct_obj));
							prdct_obj.RegisterCallBacks(udGroupBox0_wca_Product);
						}
					}
					else
					{
						prdct_obj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(rangeAppclnfld[0],rangeAppclnfld[1]);
						udGroupBox0_wca_Product.AppClassName = rangeAppclnfld[0];
						udGroupBox0_wca_Product.AppFieldName = rangeAppclnfld[1];
						if(prdct_obj !=null)
						{
							udGroupBox0_wca_Product.setIndex(setApp(rangeAppclnfld[0],rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,prdct_obj));
							prdct_obj.RegisterCallBacks(udGroupBox0_wca_Product);
						}
					}
					// Same caption styling as for NumberOfProducts: 13-point bold, height copied
					// from the control, width 164.
					udGroupBox0_st_wca_Product.Font = new Font("Arial",13,FontStyle.Bold);
					udGroupBox0_st_wca_Product.Height = udGroupBox0_wca_Product.Height;
					udGroupBox0_st_wca_Product.Width = 164;
					
					if(i<(PropNameArray.Length-1))
					{
						// PropNameArray[4] is empty, so Product's height is not changed.
						if(PropNameArray[i+1] == "Min")
						{
							if(udGroupBox0_wca_Product.thisType == "DTMTallSle" ||
								udGroupBox0_wca_Product.thisType == "DTMSle_LongUnit" )
							{
								udGroupBox0_wca_Product.Height = 39;
							}
							else
							{
								udGroupBox0_wca_Product.Height = 22;
							}
						}
					}
				}
				else if(PropNameArray[i]!="" && PropNameArray[i]!=string.Empty && PropNameArray[i]!=null)//normal
				{
					udGroupBox0_wca_Product.SetControlValue(null,PropNameArray[i]);
				}
			}
			
			// bMand[3] is false, so Product's caption gets no asterisk.
			if(bMand[i])
			{
				string str = udGroupBox0_st_wca_Product.Text;
				string strnew = str +"*";
				udGroupBox0_st_wca_Product.Text = strnew;
			}


			// The tooltips come from prdct_obj only, so a failed lookup leaves Product's tips as
			// they were.
			if(prdct_obj != null)
			{
				udGroupBox0_wca_Product.SetLongToolTipText(prdct_obj.LongTip);
				udGroupBox0_wca_Product.SetShortTipText(prdct_obj.ShortTip);
			}

			udGroupBox0_wca_Product.setWindowParent(getWindowParent());
			// bEnabled[3] is true, so Product stays editable.
			udGroupBox0_wca_Product.SetReadOnly(!bEnabled[i]);
			// Advances to slot 4, Buffer.
			i+=1;
			// Row 4: Buffer is uncaptioned, like Buffer1, and skips the caption, font, help
			// keyword and mandatory steps.
			udGroupBox0_wca_Buffer.setWindowParent(getWindowParent());
			udGroupBox0_wca_Buffer.setPanelParent(this);

			BaseConfigParam appCmpDP_obj2 = null;

			// PropNameArray[4] is empty, so Buffer resolves propValue[4] in the final else branch.
			if(PropNameArray[i]== "DefaultValue")
			{
				PictureBox img = new PictureBox();
				img.SetBounds(4, udGroupBox0_wca_Buffer.Top, 15, 15);
				this.udGroupBox0.Controls.Add(img);
				img.Image = defVal;
				// At this row the shared pair holds the result resolved for Product at row 3.
				if(rangeAppclnfld != null)
				{
					if(_IsWizardChild == true)
					{
						String appCmpDP_appClassName = rangeAppclnfld[0] + "_Setup";
						appCmpDP_obj2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appCmpDP_appClassName, rangeAppclnfld[1]);

						if(appCmpDP_obj2 !=null)
						{
							udGroupBox0_wca_Buffer.setIndex(setApp(appCmpDP_appClassName,rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,appCmpDP_obj2));
							appCmpDP_obj2.RegisterCallBacksForDefault(udGroupBox0_wca_Buffer);
						}
					}
					else
					{
						appCmpDP_obj2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(rangeAppclnfld[0],rangeAppclnfld[1]);

						if(appCmpDP_obj2 !=null)
						{
							udGroupBox0_wca_Buffer.setIndex(setApp(rangeAppclnfld[0],rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,appCmpDP_obj2));
							appCmpDP_obj2.RegisterCallBacksForDefault(udGroupBox0_wca_Buffer);
						}
					}
				}
			}
		
			else if(PropNameArray[i]== "Range")
			{
				PictureBox img = new PictureBox();
				img.SetBounds(4, udGroupBox0_wca_Buffer.Top, 15, 15);
				this.udGroupBox0.Controls.Add(img);
				img.Image = range;
				if(rangeAppclnfld != null)
				{
					if(_IsWizardChild == true)
					{
						String appCmpDP_appClassName = rangeAppclnfld[0] + "_Setup";
						appCmpDP_obj2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appCmpDP_appClassName, rangeAppclnfld[1]);

						if(appCmpDP_obj2 !=null)
						{
							udGroupBox0_wca_Buffer.setIndex(setApp(appCmpDP_appClassName,rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,appCmpDP_obj2));
							appCmpDP_obj2.RegisterCallBacksForRange(udGroupBox0_wca_Buffer);
						}
					}
					else
					{
						appCmpDP_obj2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(rangeAppclnfld[0],rangeAppclnfld[1]);

						if(appCmpDP_obj2 !=null)
						{
							udGroupBox0_wca_Buffer.setIndex(setApp(rangeAppclnfld[0],rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,appCmpDP_obj2));
							appCmpDP_obj2.RegisterCallBacksForRange(udGroupBox0_wca_Buffer);
						}
					}
				}
			}
		
			else if(PropNameArray[i]== "Min")
			{
				PictureBox img = new PictureBox();
				img.SetBounds(19, udGroupBox0_wca_Buffer.Top, 15, 15);
				this.udGroupBox0.Controls.Add(img);
				img.Image = from;
				if(rangeAppclnfld != null)
				{
					if(_IsWizardChild == true)
					{
						String appCmpDP_appClassName = rangeAppclnfld[0] + "_Setup";
						appCmpDP_obj2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appCmpDP_appClassName, rangeAppclnfld[1]);
						if(appCmpDP_obj2 !=null)
						{
							udGroupBox0_wca_Buffer.setIndex(setApp(appCmpDP_appClassName,rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,appCmpDP_obj2));
							appCmpDP_obj2.RegisterCallBacksForMin(udGroupBox0_wca_Buffer);
						}
					}
					else
					{
						appCmpDP_obj2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(rangeAppclnfld[0],rangeAppclnfld[1]);
						if(appCmpDP_obj2 !=null)
						{
							udGroupBox0_wca_Buffer.setIndex(setApp(rangeAppclnfld[0],rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,appCmpDP_obj2));
							appCmpDP_obj2.RegisterCallBacksForMin(udGroupBox0_wca_Buffer);
						}
					}
				}
			}
		
			else if(PropNameArray[i]== "Max")
			{
				PictureBox img = new PictureBox();
				img.SetBounds(19, udGroupBox0_wca_Buffer.Top, 15, 15);
				this.udGroupBox0.Controls.Add(img);
				img.Image = to;
				if(rangeAppclnfld != null)
				{
					if(_IsWizardChild == true)
					{
						String appCmpDP_appClassName = rangeAppclnfld[0] + "_Setup";
						appCmpDP_obj2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appCmpDP_appClassName, rangeAppclnfld[1]);

						if(appCmpDP_obj2 !=null)
						{
							udGroupBox0_wca_Buffer.setIndex(setApp(appCmpDP_appClassName,rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,appCmpDP_obj2));
							appCmpDP_obj2.RegisterCallBacksForMax(udGroupBox0_wca_Buffer);
						}
					}
					else
					{
						appCmpDP_obj2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(rangeAppclnfld[0],rangeAppclnfld[1]);
						if(appCmpDP_obj2 !=null)
						{
							udGroupBox0_wca_Buffer.setIndex(setApp(rangeAppclnfld[0],rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,appCmpDP_obj2));
							appCmpDP_obj2.RegisterCallBacksForMax(udGroupBox0_wca_Buffer);
						}
					}
				}
			}
		
			else
			{
				// Overwrites the shared pair with Buffer's own result, which row 5 sees next.
				rangeAppclnfld = com.obdavio.dtmgen.csguilib.Constants.resolve(propValue[i]);
				
				if(rangeAppclnfld[0] != "" && rangeAppclnfld[0] != null && rangeAppclnfld[0] != string.Empty  &&
					rangeAppclnfld[1] != "" && rangeAppclnfld[1] != null && rangeAppclnfld[1] != string.Empty)// app
				{
					if(_IsWizardChild == true)
					{
						String appCmpDP_appClassName = rangeAppclnfld[0] + "_Setup";
						appCmpDP_obj2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appCmpDP_appClassName, rangeAppclnfld[1]);
						// The names are stored on Buffer even when the lookup below returns null.
						udGroupBox0_wca_Buffer.AppClassName = appCmpDP_appClassName;
						udGroupBox0_wca_Buffer.AppFieldName = rangeAppclnfld[1];
						if(appCmpDP_obj2 !=null)
						{
							udGroupBox0_wca_Buffer.setIndex(setApp(appCmpDP_appClassName,rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,appCmpDP_obj2));
							appCmpDP_obj2.RegisterCallBacks(udGroupBox0_wca_Buffer);
						}
					}
					else
					{
						appCmpDP_obj2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(rangeAppclnfld[0],rangeAppclnfld[1]);
						udGroupBox0_wca_Buffer.AppClassName = rangeAppclnfld[0];
						udGroupBox0_wca_Buffer.AppFieldName = rangeAppclnfld[1];
						if(appCmpDP_obj2 !=null)
						{
							udGroupBox0_wca_Buffer.setIndex(setApp(rangeAppclnfld[0],rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,appCmpDP_obj2));
							appCmpDP_obj2.RegisterCallBacks(udGroupBox0_wca_Buffer);
						}
					}
				}
				else if(PropNameArray[i]!="" && PropNameArray[i]!=string.Empty && PropNameArray[i]!=null)//normal
				{
					udGroupBox0_wca_Buffer.SetControlValue(null,PropNameArray[i]);
				}
			}

			// Tooltips are set from appCmpDP_obj2 only when Buffer's lookup succeeded.
			if(appCmpDP_obj2 != null)
			{
				udGroupBox0_wca_Buffer.SetLongToolTipText(appCmpDP_obj2.LongTip);
				udGroupBox0_wca_Buffer.SetShortTipText(appCmpDP_obj2.ShortTip);
			}

			udGroupBox0_wca_Buffer.setWindowParent(getWindowParent());
			// bEnabled[4] is true, giving SetReadOnly(false).
			udGroupBox0_wca_Buffer.SetReadOnly(!bEnabled[i]);
			// Advances to slot 5, Measure.
			i+=1;
			// Row 5: Measure is the last uncaptioned control.
			udGroupBox0_wca_Measure.setWindowParent(getWindowParent());
			udGroupBox0_wca_Measure.setPanelParent(this);

			BaseConfigParam appCmpDP_obj3 = null;

			// PropNameArray[5] is PL_Measure, which is not a marker name, so the else branch runs.
			if(PropNameArray[i]== "DefaultValue")
			{
				PictureBox img = new PictureBox();
				img.SetBounds(4, udGroupBox0_wca_Measure.Top, 15, 15);
				this.udGroupBox0.Controls.Add(img);
				img.Image = defVal;
				// At this row the shared pair is the one resolved for Buffer at row 4.
				if(rangeAppclnfld != null)
				{
					if(_IsWizardChild == true)
					{
						String appCmpDP_appClassName = rangeAppclnfld[0] + "_Setup";
						appCmpDP_obj3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appCmpDP_appClassName, rangeAppclnfld[1]);

						if(appCmpDP_obj3 !=null)
						{
							udGroupBox0_wca_Measure.setIndex(setApp(appCmpDP_appClassName,rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,appCmpDP_obj3));
							appCmpDP_obj3.RegisterCallBacksForDefault(udGroupBox0_wca_Measure);
						}
					}
					else
					{
						appCmpDP_obj3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(rangeAppclnfld[0],rangeAppclnfld[1]);

						if(appCmpDP_obj3 !=null)
						{
							udGroupBox0_wca_Measure.setIndex(setApp(rangeAppclnfld[0],rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,appCmpDP_obj3));
							appCmpDP_obj3.RegisterCallBacksForDefault(udGroupBox0_wca_Measure);
						}
					}
				}
			}
		
			else if(PropNameArray[i]== "Range")
			{
				PictureBox img = new PictureBox();
				img.SetBounds(4, udGroupBox0_wca_Measure.Top, 15, 15);
				this.udGroupBox0.Controls.Add(img);
				img.Image = range;
				if(rangeAppclnfld != null)
				{
					if(_IsWizardChild == true)
					{
						String appCmpDP_appClassName = rangeAppclnfld[0] + "_Setup";
						appCmpDP_obj3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appCmpDP_appClassName, rangeAppclnfld[1]);

						if(appCmpDP_obj3 !=null)
						{
							udGroupBox0_wca_Measure.setIndex(setApp(appCmpDP_appClassName,rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,appCmpDP_obj3));
							appCmpDP_obj3.RegisterCallBacksForRange(udGroupBox0_wca_Measure);
						}
					}
					else
					{
						appCmpDP_obj3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(rangeAppclnfld[0],rangeAppclnfld[1]);

						if(appCmpDP_obj3 !=null)
						{
							udGroupBox0_wca_Measure.setIndex(setApp(rangeAppclnfld[0],rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,appCmpDP_obj3));
							appCmpDP_obj3.RegisterCallBacksForRange(udGroupBox0_wca_Measure);
						}
					}
				}
			}
		
			else if(PropNameArray[i]== "Min")
			{
				PictureBox img = new PictureBox();
				img.SetBounds(19, udGroupBox0_wca_Measure.Top, 15, 15);
				this.udGroupBox0.Controls.Add(img);
				img.Image = from;
				if(rangeAppclnfld != null)
				{
					if(_IsWizardChild == true)
					{
						String appCmpDP_appClassName = rangeAppclnfld[0] + "_Setup";
						appCmpDP_obj3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appCmpDP_appClassName, rangeAppclnfld[1]);
						if(appCmpDP_obj3 !=null)
						{
							udGroupBox0_wca_Measure.setIndex(setApp(appCmpDP_appClassName,rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,appCmpDP_obj3));
							appCmpDP_obj3.RegisterCallBacksForMin(udGroupBox0_wca_Measure);
						}
					}
					else
					{
						appCmpDP_obj3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(rangeAppclnfld[0],rangeAppclnfld[1]);
						if(appCmpDP_obj3 !=null)
						{
							udGroupBox0_wca_Measure.setIndex(setApp(rangeAppclnfld[0],rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,appCmpDP_obj3));
							appCmpDP_obj3.RegisterCallBacksForMin(udGroupBox0_wca_Measure);
						}
					}
				}
			}
		
			else if(PropNameArray[i]== "Max")
			{
				PictureBox img = new PictureBox();
				img.SetBounds(19, udGroupBox0_wca_Measure.Top, 15, 15);
				this.udGroupBox0.Controls.Add(img);
				img.Image = to;
				if(rangeAppclnfld != null)
				{
					if(_IsWizardChild == true)
					{
						String appCmpDP_appClassName = rangeAppclnfld[0] + "_Setup";
						appCmpDP_obj3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appCmpDP_appClassName, rangeAppclnfld[1]);
						if(appCmpDP_obj3 !=null)
						{
							udGroupBox0_wca_Measure.setIndex(setApp(appCmpDP_appClassName,rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,appCmpDP_obj3));
							appCmpDP_obj3.RegisterCallBacksForMax(udGroupBox0_wca_Measure);
						}
					}
					else
					{
						appCmpDP_obj3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(rangeAppclnfld[0],rangeAppclnfld[1]);
						if(appCmpDP_obj3 !=null)
						{
							udGroupBox0_wca_Measure.setIndex(setApp(rangeAppclnfld[0],rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,appCmpDP_obj3));
							appCmpDP_obj3.RegisterCallBacksForMax(udGroupBox0_wca_Measure);
						}
					}
				}
			}
		
			else
			{
				// If propValue[5] yields two non-empty parts, Measure is bound. Otherwise
				// PL_Measure is passed through SetControlValue below, the only row besides row 0
				// with a property name to fall back on.
				rangeAppclnfld = com.obdavio.dtmgen.csguilib.Constants.resolve(propValue[i]);
				
				if(rangeAppclnfld[0] != "" && rangeAppclnfld[0] != null && rangeAppclnfld[0] != string.Empty  &&
					rangeAppclnfld[1] != "" && rangeAppclnfld[1] != null && rangeAppclnfld[1] != string.Empty)// app
				{
					if(_IsWizardChild == true)
					{
						String appCmpDP_appClassName = rangeAppclnfld[0] + "_Setup";
						appCmpDP_obj3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appCmpDP_appClassName, rangeAppclnfld[1]);
						udGroupBox0_wca_Measure.AppClassName = appCmpDP_appClassName;
						udGroupBox0_wca_Measure.AppFieldName = rangeAppclnfld[1];
						if(appCmpDP_obj3 !=null)
						{
							udGroupBox0_wca_Measure.setIndex(setApp(appCmpDP_appClassName,rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,appCmpDP_obj3));
							appCmpDP_obj3.RegisterCallBacks(udGroupBox0_wca_Measure);
						}
					}
					else
					{
						appCmpDP_obj3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(rangeAppclnfld[0],rangeAppclnfld[1]);
						udGroupBox0_wca_Measure.AppClassName = rangeAppclnfld[0];
						udGroupBox0_wca_Measure.AppFieldName = rangeAppclnfld[1];
						if(appCmpDP_obj3 !=null)
						{
							udGroupBox0_wca_Measure.setIndex(setApp(rangeAppclnfld[0],rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,appCmpDP_obj3));
							appCmpDP_obj3.RegisterCallBacks(udGroupBox0_wca_Measure);
						}
					}
				}
				else if(PropNameArray[i]!="" && PropNameArray[i]!=string.Empty && PropNameArray[i]!=null)//normal
				{
					// Passes null and PL_Measure, the same call shape as row 0.
					udGroupBox0_wca_Measure.SetControlValue(null,PropNameArray[i]);
				}
			}

			// The tooltips follow the same rule as the other rows: they are set only when
			// appCmpDP_obj3 was found.
			if(appCmpDP_obj3 != null)
			{
				udGroupBox0_wca_Measure.SetLongToolTipText(appCmpDP_obj3.LongTip);
				udGroupBox0_wca_Measure.SetShortTipText(appCmpDP_obj3.ShortTip);
			}

			udGroupBox0_wca_Measure.setWindowParent(getWindowParent());
			// bEnabled[5] is true, so Measure stays editable.
			udGroupBox0_wca_Measure.SetReadOnly(!bEnabled[i]);
			// Advances to slot 6, the last one in every array.
			i+=1;
			// Row 6: ApplicationType is the third captioned control and the last control
			// configured.
			udGroupBox0_wca_ApplicationType.Left = 185;
			udGroupBox0_wca_ApplicationType.setWindowParent(getWindowParent());
			udGroupBox0_wca_ApplicationType.setPanelParent(this);
			// Caption text for ApplicationType, again looked up by StringId before the mandatory
			// step.
			udGroupBox0_st_wca_ApplicationType.Text = GlobalHashTable.GetString( udGroupBox0_st_wca_ApplicationType.StringId);

			BaseConfigParam apltnTyp_obj = null;
			// PropNameArray[6] is empty, so ApplicationType resolves ConfigData::ApplicationType
			// in the final else branch.
			if(PropNameArray[i]== "DefaultValue")
			{
				PictureBox img = new PictureBox();
				img.SetBounds(4, udGroupBox0_wca_ApplicationType.Top, 15, 15);
				this.udGroupBox0.Controls.Add(img);
				img.Image = defVal;
				// At this row the shared pair is the one resolved for Measure at row 5.
				if(rangeAppclnfld != null)
				{
					if(_IsWizardChild == true)
					{
						String apltnTyp_appClassName = rangeAppclnfld[0] + "_Setup";
						apltnTyp_obj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(apltnTyp_appClassName, rangeAppclnfld[1]);
						if(apltnTyp_obj !=null)
						{
							udGroupBox0_wca_ApplicationType.setIndex(setApp(apltnTyp_appClassName,rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,apltnTyp_obj));
							apltnTyp_obj.RegisterCallBacksForDefault(udGroupBox0_wca_ApplicationType);
						}
					}
					else
					{
						apltnTyp_obj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(rangeAppclnfld[0],rangeAppclnfld[1]);
						if(apltnTyp_obj !=null)
						{
							udGroupBox0_wca_ApplicationType.setIndex(setApp(rangeAppclnfld[0],rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,apltnTyp_obj));
							apltnTyp_obj.RegisterCallBacksForDefault(udGroupBox0_wca_ApplicationType);
						}
					}
				}
				// Marker-mode caption font for ApplicationType, the same Arial 10 regular as the
				// other captioned rows.
				udGroupBox0_st_wca_ApplicationType.Font = new Font("Arial",10,FontStyle.Regular);
			}
		
			else if(PropNameArray[i]== "Range")
			{
				PictureBox img = new PictureBox();
				img.SetBounds(4, udGroupBox0_wca_ApplicationType.Top, 15, 15);
				this.udGroupBox0.Controls.Add(img);
				img.Image = range;
				if(rangeAppclnfld != null)
				{
					if(_IsWizardChild == true)
					{
						String apltnTyp_appClassName = rangeAppclnfld[0] + "_Setup";
						apltnTyp_obj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(apltnTyp_appClassName, rangeAppclnfld[1]);
						if(apltnTyp_obj !=null)
						{
							udGroupBox0_wca_ApplicationType.setIndex(setApp(apltnTyp_appClassName,rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,apltnTyp_obj));
							apltnTyp_obj.RegisterCallBacksForRange(udGroupBox0_wca_ApplicationType);
						}
					}
					else
					{
						apltnTyp_obj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(rangeAppclnfld[0],rangeAppclnfld[1]);
						if(apltnTyp_obj !=null)
						{
							udGroupBox0_wca_ApplicationType.setIndex(setApp(rangeAppclnfld[0],rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,apltnTyp_obj));
							apltnTyp_obj.RegisterCallBacksForRange(udGroupBox0_wca_ApplicationType);
						}
					}
				}
				udGroupBox0_st_wca_ApplicationType.Font = new Font("Arial",10,FontStyle.Regular);
			}
		
			else if(PropNameArray[i]== "Min")
			{
				PictureBox img = new PictureBox();
				img.SetBounds(19, udGroupBox0_wca_ApplicationType.Top, 15, 15);
				this.udGroupBox0.Controls.Add(img);
				img.Image = from;
				if(rangeAppclnfld != null)
				{
					if(_IsWizardChild == true)
					{
						String apltnTyp_appClassName = rangeAppclnfld[0] + "_Setup";
						apltnTyp_obj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(apltnTyp_appClassName, rangeAppclnfld[1]);
						if(apltnTyp_obj !=null)
						{
							udGroupBox0_wca_ApplicationType.setIndex(setApp(apltnTyp_appClassName,rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,apltnTyp_obj));
							apltnTyp_obj.RegisterCallBacksForMin(udGroupBox0_wca_ApplicationType);
						}
					}
					else
					{
						apltnTyp_obj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(rangeAppclnfld[0],rangeAppclnfld[1]);
						if(apltnTyp_obj !=null)
						{
							udGroupBox0_wca_ApplicationType.setIndex(setApp(rangeAppclnfld[0],rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,apltnTyp_obj));
							apltnTyp_obj.RegisterCallBacksForMin(udGroupBox0_wca_ApplicationType);
						}
					}
				}
				udGroupBox0_st_wca_ApplicationType.Font = new Font("Arial",10,FontStyle.Regular);
			}
		
			else if(PropNameArray[i]== "Max")
			{
				PictureBox img = new PictureBox();
				img.SetBounds(19, udGroupBox0_wca_ApplicationType.Top, 15, 15);
				this.udGroupBox0.Controls.Add(img);
				img.Image = to;
				if(rangeAppclnfld != null)
				{
					if(_IsWizardChild == true)
					{
						String apltnTyp_appClassName = rangeAppclnfld[0] + "_Setup";
						apltnTyp_obj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(apltnTyp_appClassName, rangeAppclnfld[1]);
						if(apltnTyp_obj !=null)
						{
							udGroupBox0_wca_ApplicationType.setIndex(setApp(apltnTyp_appClassName,rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,apltnTyp_obj));
							apltnTyp_obj.RegisterCallBacksForMax(udGroupBox0_wca_ApplicationType);
						}
					}
					else
					{
						apltnTyp_obj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(rangeAppclnfld[0],rangeAppclnfld[1]);
						if(apltnTyp_obj !=null)
						{
							udGroupBox0_wca_ApplicationType.setIndex(setApp(rangeAppclnfld[0],rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,apltnTyp_obj));
							apltnTyp_obj.RegisterCallBacksForMax(udGroupBox0_wca_ApplicationType);
						}
					}
				}
				udGroupBox0_st_wca_ApplicationType.Font = new Font("Arial",10,FontStyle.Regular);
			}
			
			else
			{
				// Again, the help keyword is set only for the listed control types, using the same
				// screen-title string.
				if(udGroupBox0_wca_ApplicationType.thisType == "DTMTallSle" ||
					udGroupBox0_wca_ApplicationType.thisType == "DTMSle_LongUnit" ||
					udGroupBox0_wca_ApplicationType.thisType == "DTMCombo" ||
					udGroupBox0_wca_ApplicationType.thisType == "DTMComboLong" ||
					udGroupBox0_wca_ApplicationType.thisType == "DTMSle" ||
					udGroupBox0_wca_ApplicationType.thisType == "DTMComboWithUnit" ||
					udGroupBox0_wca_ApplicationType.thisType == "DTMSle_Density" ||
					udGroupBox0_wca_ApplicationType.thisType == "DTMSle_LongUnit" ||
					udGroupBox0_wca_ApplicationType.thisType == "DTMSleApplicationMode" ||
					udGroupBox0_wca_ApplicationType.thisType == "DTMTallCombo" ||
					udGroupBox0_wca_ApplicationType.thisType == "DTMTallSle_LongUnit" )
				{
					getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
				}
				
				// This is the last resolve call. Nothing after it reads the shared pair.
				rangeAppclnfld = com.obdavio.dtmgen.csguilib.Constants.resolve(propValue[i]);
				
				if(rangeAppclnfld[0] != "" && rangeAppclnfld[0] != null && rangeAppclnfld[0] != string.Empty  &&
					rangeAppclnfld[1] != "" && rangeAppclnfld[1] != null && rangeAppclnfld[1] != string.Empty)// app
				{
					if(_IsWizardChild == true)
					{
						String apltnTyp_appClassName = rangeAppclnfld[0] + "_Setup";
						apltnTyp_obj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(apltnTyp_appClassName, rangeAppclnfld[1]);
						udGroupBox0_wca_ApplicationType.AppClassName = apltnTyp_appClassName;
						udGroupBox0_wca_ApplicationType.AppFieldName = rangeAppclnfld[1];
						if(apltnTyp_obj !=null)
						{
							udGroupBox0_wca_ApplicationType.setIndex(setApp(apltnTyp_appClassName,rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,apltnTyp_obj));
							apltnTyp_obj.RegisterCallBacks(udGroupBox0_wca_ApplicationType);
						}
					}
					else
					{
						apltnTyp_obj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(rangeAppclnfld[0],rangeAppclnfld[1]);
						udGroupBox0_wca_ApplicationType.AppClassName = rangeAppclnfld[0];
						udGroupBox0_wca_ApplicationType.AppFieldName = rangeAppclnfld[1];
						if(apltnTyp_obj !=null)
						{
							udGroupBox0_wca_ApplicationType.setIndex(setApp(rangeAppclnfld[0],rangeAppclnfld[1],bMand[i],
								bValid[i],bVisible[i],bEnabled[i],definitionName[i],getWindowParent().nCurrMode,apltnTyp_obj));
							apltnTyp_obj.RegisterCallBacks(udGroupBox0_wca_ApplicationType);
						}
					}
					// Bound-caption styling for the last captioned control: 13-point bold, matched
					// height, width 164.
					udGroupBox0_st_wca_ApplicationType.Font = new Font("Arial",13,FontStyle.Bold);
					udGroupBox0_st_wca_ApplicationType.Height = udGroupBox0_wca_ApplicationType.Height;
					udGroupBox0_st_wca_ApplicationType.Width = 164;
					
					// Here i is 6 and the array length is 7, so 6 < 6 is false. The Min look-ahead
					// and resize never run for this last row.
					if(i<(PropNameArray.Length-1))
					{
						if(PropNameArray[i+1] == "Min")
						{
							if(udGroupBox0_wca_ApplicationType.thisType == "DTMTallSle" ||
								udGroupBox0_wca_ApplicationType.thisType == "DTMSle_LongUnit" )
							{
								udGroupBox0_wca_ApplicationType.Height = 39;
							}
							else
							{
								udGroupBox0_wca_ApplicationType.Height = 22;
							}
						}
					}
				}
				else if(PropNameArray[i]!="" && PropNameArray[i]!=string.Empty && PropNameArray[i]!=null)//normal
				{
					udGroupBox0_wca_ApplicationType.SetControlValue(null,PropNameArray[i]);
				}
			}
			
			// bMand[6] is false, so ApplicationType's caption stays without an asterisk.
			if(bMand[i])
			{
				string str = udGroupBox0_st_wca_ApplicationType.Text;
				string strnew = str +"*";
				udGroupBox0_st_wca_ApplicationType.Text = strnew;
			}

			// Tooltips for ApplicationType come only from its own lookup result.
			if(apltnTyp_obj!=null)
			{
				udGroupBox0_wca_ApplicationType.SetLongToolTipText(apltnTyp_obj.LongTip);
				udGroupBox0_wca_ApplicationType.SetShortTipText(apltnTyp_obj.ShortTip);
			}

			udGroupBox0_wca_ApplicationType.setWindowParent(getWindowParent());
			// bEnabled[6] is true, so the last control also ends with SetReadOnly(false).
			udGroupBox0_wca_ApplicationType.SetReadOnly(!bEnabled[i]);
			// Leaves i at 7, one past the last slot. The method reads no array after this point.
			i+=1;
		}
		#endregion
	}
}
