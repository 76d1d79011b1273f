/*
 * Binds seven group-box controls to configuration parameters and keeps them in step with those
 * parameters. Each method walks the controls in the same fixed order (Threshold, Threshold_from,
 * Threshold_to, Product_Buffer, Gain, Gain_from, Gain_to) and does the same lookup for each. The
 * lookup turns the control's getIndex into an entry of vFieldProp, then asks the window parent for
 * the matching BaseConfigParam by application class name and field name. UnRegisterCallBacks
 * detaches each control from its parameter, UpdateForUserLevel sets read-only, editable and
 * value-type state from the parameter's flags, and SetInitialFocus hands the first parameter it
 * resolves to DrawImageInScreen. Adding a control means adding a block to every method, and in
 * UnRegisterCallBacks also adding a propNames entry at the matching position.
 */
namespace SELTEVAN
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using com.obdavio.dtmgen.csguilib;
    using com.obdavio.dtmgen.DTMOm;




    public partial class ctrl_ReferenceThresholdOffline : UdBase
    {
				/// <summary>
				/// Detaches each of the seven controls from the parameter it is bound to.
				/// propNames[propIndex] picks which unregister method of the parameter is called.
				/// Nothing but position links a control to its entry, so the order of the blocks
				/// and the order of the array must stay aligned.
				/// </summary>
				public override void UnRegisterCallBacks()
				{
					// Declared once and shared by all seven blocks. It only gets a value from a
					// bounds-checked read of vFieldProp.
					McFieldProp fieldProp = null;
					// One entry per block, in block order. Threshold, Product_Buffer and Gain have
					// "", which fails every comparison and falls to the general
					// UnRegisterCallBacks. Threshold_from and Gain_from have "Min", and
					// Threshold_to and Gain_to have "Max".
					string[] propNames = { "", "Min", "Max", "", "", "Min", "Max"};
		
					// The -1 is overwritten by getIndex before it is ever compared.
					int fieldIndex = -1;
					// Cursor into propNames; block 0 reads entry 0, block 1 reads entry 1, and so
					// on.
					int propIndex = 0;
					fieldIndex = this.udGroupBox0_wca_Threshold.getIndex();
					// The range check makes sure that a negative index, or one at or past Count,
					// is never used to read vFieldProp.
					if( fieldIndex >= 0 && fieldIndex < this.vFieldProp.Count )
					{
						 // The entry is cast to McFieldProp; an entry of another type would make
						 // this cast throw InvalidCastException.
						 fieldProp = (McFieldProp)this.vFieldProp[fieldIndex];
					}
					if( fieldProp != null )
					{
						// The parameter is found by the field's application class name and field
						// name and cast to BaseConfigParam. A null result skips the unregister
						// step for this control.
						BaseConfigParam baseConfigparam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName,fieldProp.sAppClassFieldName);
						if(baseConfigparam != null )
						{
							// propIndex is 0 here, and entry 0 is "", so none of the named
							// comparisons match and the general UnRegisterCallBacks runs for the
							// threshold control.
							if( propNames[ propIndex ] == "DefaultValue")
								baseConfigparam.UnRegisterCallBacksForDefault( this.udGroupBox0_wca_Threshold );
							else if( propNames[ propIndex ] == "Range")
								baseConfigparam.UnRegisterCallBacksForRange( this.udGroupBox0_wca_Threshold );
							else if( propNames[ propIndex ] == "Min")
								baseConfigparam.UnRegisterCallBacksForMin( this.udGroupBox0_wca_Threshold );
							else if( propNames[ propIndex ] == "Max" )
								baseConfigparam.UnRegisterCallBacksForMax( this.udGroupBox0_wca_Threshold );
							else baseConfigparam.UnRegisterCallBacks( this.udGroupBox0_wca_Threshold );
						}
					}
					// propIndex advances after every block, whether or not a parameter was found.
					// Because of this, a control without a parameter does not shift the entries
					// read by the controls after it.
					propIndex++;
					fieldIndex = this.udGroupBox0_wca_Threshold_from.getIndex();
					if( fieldIndex >= 0 && fieldIndex < this.vFieldProp.Count )
					{
						 fieldProp = (McFieldProp)this.vFieldProp[fieldIndex];
					}
					if( fieldProp != null )
					{
						BaseConfigParam baseConfigparam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName,fieldProp.sAppClassFieldName);
						if(baseConfigparam != null )
						{
							// propIndex is 1 and entry 1 is "Min", so this control is detached
							// with UnRegisterCallBacksForMin.
							if( propNames[ propIndex ] == "DefaultValue")
								baseConfigparam.UnRegisterCallBacksForDefault( this.udGroupBox0_wca_Threshold_from );
							else if( propNames[ propIndex ] == "Range")
								baseConfigparam.UnRegisterCallBacksForRange( this.udGroupBox0_wca_Threshold_from );
							else if( propNames[ propIndex ] == "Min")
								baseConfigparam.UnRegisterCallBacksForMin( this.udGroupBox0_wca_Threshold_from );
							else if( propNames[ propIndex ] == "Max" )
								baseConfigparam.UnRegisterCallBacksForMax( this.udGroupBox0_wca_Threshold_from );
							else baseConfigparam.UnRegisterCallBacks( this.udGroupBox0_wca_Threshold_from );
						}
					}
					propIndex++;
					fieldIndex = this.udGroupBox0_wca_Threshold_to.getIndex();
					if( fieldIndex >= 0 && fieldIndex < this.vFieldProp.Count )
					{
						 fieldProp = (McFieldProp)this.vFieldProp[fieldIndex];
					}
					if( fieldProp != null )
					{
						BaseConfigParam baseConfigparam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName,fieldProp.sAppClassFieldName);
						if(baseConfigparam != null )
						{
							// Entry 2 is "Max", so this control is detached with
							// UnRegisterCallBacksForMax.
							if( propNames[ propIndex ] == "DefaultValue")
								baseConfigparam.UnRegisterCallBacksForDefault( this.udGroupBox0_wca_Threshold_to );
							else if( propNames[ propIndex ] == "Range")
								baseConfigparam.UnRegisterCallBacksForRange( this.udGroupBox0_wca_Threshold_to );
							else if( propNames[ propIndex ] == "Min")
								baseConfigparam.UnRegisterCallBacksForMin( this.udGroupBox0_wca_Threshold_to );
							else if( propNames[ propIndex ] == "Max" )
								baseConfigparam.UnRegisterCallBacksForMax( this.udGroupBox0_wca_Threshold_to );
							else baseConfigparam.UnRegisterCallBacks( this.udGroupBox0_wca_Threshold_to );
						}
					}
					propIndex++;
					fieldIndex = this.udGroupBox0_wca_Product_Buffer.getIndex();
					if( fieldIndex >= 0 && fieldIndex < this.vFieldProp.Count )
					{
						 fieldProp = (McFieldProp)this.vFieldProp[fieldIndex];
					}
					if( fieldProp != null )
					{
						BaseConfigParam baseConfigparam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName,fieldProp.sAppClassFieldName);
						if(baseConfigparam != null )
						{
							// Entry 3 is "", so this control takes the general UnRegisterCallBacks
							// branch.
							if( propNames[ propIndex ] == "DefaultValue")
								baseConfigparam.UnRegisterCallBacksForDefault( this.udGroupBox0_wca_Product_Buffer );
							else if( propNames[ propIndex ] == "Range")
								baseConfigparam.UnRegisterCallBacksForRange( this.udGroupBox0_wca_Product_Buffer );
							else if( propNames[ propIndex ] == "Min")
								baseConfigparam.UnRegisterCallBacksForMin( this.udGroupBox0_wca_Product_Buffer );
							else if( propNames[ propIndex ] == "Max" )
								baseConfigparam.UnRegisterCallBacksForMax( this.udGroupBox0_wca_Product_Buffer );
							else baseConfigparam.UnRegisterCallBacks( this.udGroupBox0_wca_Product_Buffer );
						}
					}
					propIndex++;
					fieldIndex = this.udGroupBox0_wca_Gain.getIndex();
					if( fieldIndex >= 0 && fieldIndex < this.vFieldProp.Count )
					{
						 fieldProp = (McFieldProp)this.vFieldProp[fieldIndex];
					}
					if( fieldProp != null )
					{
						BaseConfigParam baseConfigparam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName,fieldProp.sAppClassFieldName);
						if(baseConfigparam != null )
						{
							// Entry 4 is also "", so the gain control gets the general
							// UnRegisterCallBacks as well.
							if( propNames[ propIndex ] == "DefaultValue")
								baseConfigparam.UnRegisterCallBacksForDefault( this.udGroupBox0_wca_Gain );
							else if( propNames[ propIndex ] == "Range")
								baseConfigparam.UnRegisterCallBacksForRange( this.udGroupBox0_wca_Gain );
							else if( propNames[ propIndex ] == "Min")
								baseConfigparam.UnRegisterCallBacksForMin( this.udGroupBox0_wca_Gain );
							else if( propNames[ propIndex ] == "Max" )
								baseConfigparam.UnRegisterCallBacksForMax( this.udGroupBox0_wca_Gain );
							else baseConfigparam.UnRegisterCallBacks( this.udGroupBox0_wca_Gain );
						}
					}
					propIndex++;
					fieldIndex = this.udGroupBox0_wca_Gain_from.getIndex();
					if( fieldIndex >= 0 && fieldIndex < this.vFieldProp.Count )
					{
						 fieldProp = (McFieldProp)this.vFieldProp[fieldIndex];
					}
					if( fieldProp != null )
					{
						BaseConfigParam baseConfigparam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName,fieldProp.sAppClassFieldName);
						if(baseConfigparam != null )
						{
							// Entry 5 is "Min", giving UnRegisterCallBacksForMin for this control.
							if( propNames[ propIndex ] == "DefaultValue")
								baseConfigparam.UnRegisterCallBacksForDefault( this.udGroupBox0_wca_Gain_from );
							else if( propNames[ propIndex ] == "Range")
								baseConfigparam.UnRegisterCallBacksForRange( this.udGroupBox0_wca_Gain_from );
							else if( propNames[ propIndex ] == "Min")
								baseConfigparam.UnRegisterCallBacksForMin( this.udGroupBox0_wca_Gain_from );
							else if( propNames[ propIndex ] == "Max" )
								baseConfigparam.UnRegisterCallBacksForMax( this.udGroupBox0_wca_Gain_from );
							else baseConfigparam.UnRegisterCallBacks( this.udGroupBox0_wca_Gain_from );
						}
					}
					propIndex++;
					fieldIndex = this.udGroupBox0_wca_Gain_to.getIndex();
					if( fieldIndex >= 0 && fieldIndex < this.vFieldProp.Count )
					{
						 fieldProp = (McFieldProp)this.vFieldProp[fieldIndex];
					}
					if( fieldProp != null )
					{
						BaseConfigParam baseConfigparam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName,fieldProp.sAppClassFieldName);
						if(baseConfigparam != null )
						{
							// Entry 6 is "Max", giving UnRegisterCallBacksForMax for this last
							// control.
							if( propNames[ propIndex ] == "DefaultValue")
								baseConfigparam.UnRegisterCallBacksForDefault( this.udGroupBox0_wca_Gain_to );
							else if( propNames[ propIndex ] == "Range")
								baseConfigparam.UnRegisterCallBacksForRange( this.udGroupBox0_wca_Gain_to );
							else if( propNames[ propIndex ] == "Min")
								baseConfigparam.UnRegisterCallBacksForMin( this.udGroupBox0_wca_Gain_to );
							else if( propNames[ propIndex ] == "Max" )
								baseConfigparam.UnRegisterCallBacksForMax( this.udGroupBox0_wca_Gain_to );
							else baseConfigparam.UnRegisterCallBacks( this.udGroupBox0_wca_Gain_to );
						}
					}
					// This last increment brings propIndex to 7, the length of propNames. If a
					// block were added without a new array entry, reading propNames[7] would throw
					// IndexOutOfRangeException.
					propIndex++;
				}
				/// <summary>
				/// Applies the current access state to each of the seven controls. The same rules
				/// apply to every control: the parameter's IsAccessible and IsEnabled and the
				/// field's bEnabled pick one of three outcomes. Run it again whenever those flags
				/// may have changed, because each outcome overwrites state that earlier calls set.
				/// </summary>
				public override void UpdateForUserLevel()
				{
					// Shared by all seven blocks, like fieldIndex; each block gets its own fresh
					// baseConfigparam.
					McFieldProp fieldProp = null;
        			int fieldIndex = -1;
					fieldIndex = this.udGroupBox0_wca_Threshold.getIndex();
					if( fieldIndex >= 0 && fieldIndex < this.vFieldProp.Count )
					{
						 fieldProp = (McFieldProp)this.vFieldProp[fieldIndex];
					}
					if( fieldProp != null )
					{
						// The parameter is looked up the same way as in UnRegisterCallBacks. A
						// null result leaves this control's state as it was.
						BaseConfigParam baseConfigparam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName,fieldProp.sAppClassFieldName);
						if(baseConfigparam != null)
						{
							// Case one is a parameter that is not accessible while the field is
							// enabled. The control becomes read-only and shows the Locked value
							// type, and its editable state is not touched.
							if(baseConfigparam.IsAccessible == false && fieldProp.bEnabled == true)
							{
								this.udGroupBox0_wca_Threshold.SetReadOnly(true);
								this.udGroupBox0_wca_Threshold.SetValueType( BaseConfigParam.eValueType.Locked );
							}
							else
							{
								// Case two is a disabled field: only read-only is set, and the
								// value type and editable state keep their earlier values. For
								// example, IsAccessible false with bEnabled false lands here and
								// not in case one, because case one also needs bEnabled true.
								if(fieldProp.bEnabled == false)
								{
									this.udGroupBox0_wca_Threshold.SetReadOnly(true);
								}
								else
								{
									// Case three is an enabled field with an accessible parameter.
									// The control becomes writable, editable follows IsEnabled,
									// and the value type is copied from the parameter, which
									// replaces a Locked type set by an earlier call. For example,
									// IsAccessible true, bEnabled true and IsEnabled false give
									// read-only false, editable false and the parameter's own
									// value type.
									this.udGroupBox0_wca_Threshold.SetReadOnly(false);
									if(baseConfigparam.IsEnabled == false)
									{	
										this.udGroupBox0_wca_Threshold.SetEditable(false);
									}
									else
									{
										this.udGroupBox0_wca_Threshold.SetEditable(true);
									}
									this.udGroupBox0_wca_Threshold.SetValueType( baseConfigparam.ValueType);
								}
							}
						}
					}
					// The next six blocks repeat the same three-way rule, each for its own control
					// and with its own parameter lookup.
					fieldIndex = this.udGroupBox0_wca_Threshold_from.getIndex();
					if( fieldIndex >= 0 && fieldIndex < this.vFieldProp.Count )
					{
						 fieldProp = (McFieldProp)this.vFieldProp[fieldIndex];
					}
					if( fieldProp != null )
					{
						BaseConfigParam baseConfigparam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName,fieldProp.sAppClassFieldName);
						if(baseConfigparam != null)
						{
							if(baseConfigparam.IsAccessible == false && fieldProp.bEnabled == true)
							{
								this.udGroupBox0_wca_Threshold_from.SetReadOnly(true);
								this.udGroupBox0_wca_Threshold_from.SetValueType( BaseConfigParam.eValueType.Locked );
							}
							else
							{
								if(fieldProp.bEnabled == false)
								{
									this.udGroupBox0_wca_Threshold_from.SetReadOnly(true);
								}
								else
								{
									this.udGroupBox0_wca_Threshold_from.SetReadOnly(false);
									if(baseConfigparam.IsEnabled == false)
									{	
										this.udGroupBox0_wca_Threshold_from.SetEditable(false);
									}
									else
									{
										this.udGroupBox0_wca_Threshold_from.SetEditable(true);
									}
									this.udGroupBox0_wca_Threshold_from.SetValueType( baseConfigparam.ValueType);
								}
							}
						}
					}
					fieldIndex = this.udGroupBox0_wca_Threshold_to.getIndex();
					if( fieldIndex >= 0 && fieldIndex < this.vFieldProp.Count )
					{
						 fieldProp = (McFieldProp)this.vFieldProp[fieldIndex];
					}
					if( fieldProp != null )
					{
						BaseConfigParam baseConfigparam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName,fieldProp.sAppClassFieldName);
						if(baseConfigparam != null)
						{
							if(baseConfigparam.IsAccessible == false && fieldProp.bEnabled == true)
							{
								this.udGroupBox0_wca_Threshold_to.SetReadOnly(true);
								this.udGroupBox0_wca_Threshold_to.SetValueType( BaseConfigParam.eValueType.Locked );
							}
							else
							{
								if(fieldProp.bEnabled == false)
								{
									this.udGroupBox0_wca_Threshold_to.SetReadOnly(true);
								}
								else
								{
									this.udGroupBox0_wca_Threshold_to.SetReadOnly(false);
									if(baseConfigparam.IsEnabled == false)
									{	
										this.udGroupBox0_wca_Threshold_to.SetEditable(false);
									}
									else
									{
										this.udGroupBox0_wca_Threshold_to.SetEditable(true);
									}
									this.udGroupBox0_wca_Threshold_to.SetValueType( baseConfigparam.ValueType);
								}
							}
						}
					}
					fieldIndex = this.udGroupBox0_wca_Product_Buffer.getIndex();
					if( fieldIndex >= 0 && fieldIndex < this.vFieldProp.Count )
					{
						 fieldProp = (McFieldProp)this.vFieldProp[fieldIndex];
					}
					if( fieldProp != null )
					{
						BaseConfigParam baseConfigparam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName,fieldProp.sAppClassFieldName);
						if(baseConfigparam != null)
						{
							if(baseConfigparam.IsAccessible == false && fieldProp.bEnabled == true)
							{
								this.udGroupBox0_wca_Product_Buffer.SetReadOnly(true);
								this.udGroupBox0_wca_Product_Buffer.SetValueType( BaseConfigParam.eValueType.Locked );
							}
							else
							{
								if(fieldProp.bEnabled == false)
								{
									this.udGroupBox0_wca_Product_Buffer.SetReadOnly(true);
								}
								else
								{
									this.udGroupBox0_wca_Product_Buffer.SetReadOnly(false);
									if(baseConfigparam.IsEnabled == false)
									{	
										this.udGroupBox0_wca_Product_Buffer.SetEditable(false);
									}
									else
									{
										this.udGroupBox0_wca_Product_Buffer.SetEditable(true);
									}
									this.udGroupBox0_wca_Product_Buffer.SetValueType( baseConfigparam.ValueType);
								}
							}
						}
					}
					fieldIndex = this.udGroupBox0_wca_Gain.getIndex();
					if( fieldIndex >= 0 && fieldIndex < this.vFieldProp.Count )
					{
						 fieldProp = (McFieldProp)this.vFieldProp[fieldIndex];
					}
					if( fieldProp != null )
					{
						BaseConfigParam baseConfigparam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName,fieldProp.sAppClassFieldName);
						if(baseConfigparam != null)
						{
							if(baseConfigparam.IsAccessible == false && fieldProp.bEnabled == true)
							{
								this.udGroupBox0_wca_Gain.SetReadOnly(true);
								this.udGroupBox0_wca_Gain.SetValueType( BaseConfigParam.eValueType.Locked );
							}
							else
							{
								if(fieldProp.bEnabled == false)
								{
									this.udGroupBox0_wca_Gain.SetReadOnly(true);
								}
								else
								{
									this.udGroupBox0_wca_Gain.SetReadOnly(false);
									if(baseConfigparam.IsEnabled == false)
									{	
										this.udGroupBox0_wca_Gain.SetEditable(false);
									}
									else
									{
										this.udGroupBox0_wca_Gain.SetEditable(true);
									}
									this.udGroupBox0_wca_Gain.SetValueType( baseConfigparam.ValueType);
								}
							}
						}
					}
					fieldIndex = this.udGroupBox0_wca_Gain_from.getIndex();
					if( fieldIndex >= 0 && fieldIndex < this.vFieldProp.Count )
					{
						 fieldProp = (McFieldProp)this.vFieldProp[fieldIndex];
					}
					if( fieldProp != null )
					{
						BaseConfigParam baseConfigparam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName,fieldProp.sAppClassFieldName);
						if(baseConfigparam != null)
						{
							if(baseConfigparam.IsAccessible == false && fieldProp.bEnabled == true)
							{
								this.udGroupBox0_wca_Gain_from.SetReadOnly(true);
								this.udGroupBox0_wca_Gain_from.SetValueType( BaseConfigParam.eValueType.Locked );
							}
							else
							{
								if(fieldProp.bEnabled == false)
								{
									this.udGroupBox0_wca_Gain_from.SetReadOnly(true);
								}
								else
								{
									this.udGroupBox0_wca_Gain_from.SetReadOnly(false);
									if(baseConfigparam.IsEnabled == false)
									{	
										this.udGroupBox0_wca_Gain_from.SetEditable(false);
									}
									else
									{
										this.udGroupBox0_wca_Gain_from.SetEditable(true);
									}
									this.udGroupBox0_wca_Gain_from.SetValueType( baseConfigparam.ValueType);
								}
							}
						}
					}
					// The last block handles Gain_to with the same rule. Nothing follows it, so
					// the method does not return a combined result.
					fieldIndex = this.udGroupBox0_wca_Gain_to.getIndex();
					if( fieldIndex >= 0 && fieldIndex < this.vFieldProp.Count )
					{
						 fieldProp = (McFieldProp)this.vFieldProp[fieldIndex];
					}
					if( fieldProp != null )
					{
						BaseConfigParam baseConfigparam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName,fieldProp.sAppClassFieldName);
						if(baseConfigparam != null)
						{
							if(baseConfigparam.IsAccessible == false && fieldProp.bEnabled == true)
							{
								this.udGroupBox0_wca_Gain_to.SetReadOnly(true);
								this.udGroupBox0_wca_Gain_to.SetValueType( BaseConfigParam.eValueType.Locked );
							}
							else
							{
								if(fieldProp.bEnabled == false)
								{
									this.udGroupBox0_wca_Gain_to.SetReadOnly(true);
								}
								else
								{
									this.udGroupBox0_wca_Gain_to.SetReadOnly(false);
									if(baseConfigparam.IsEnabled == false)
									{	
										this.udGroupBox0_wca_Gain_to.SetEditable(false);
									}
									else
									{
										this.udGroupBox0_wca_Gain_to.SetEditable(true);
									}
									this.udGroupBox0_wca_Gain_to.SetValueType( baseConfigparam.ValueType);
								}
							}
						}
					}
				}				
		
				//This method is used to initialize the control.
				private void SetInitialFocus()
				{
					// Limits the method to at most one DrawImageInScreen call. After the first
					// draw, the later blocks still look up their parameter but skip the drawing.
					bool imageDisplayed = false;
					McFieldProp fieldProp = null;
					int fieldIndex = -1;
					// Assigned in each block before it is read, which the compiler's
					// definite-assignment check requires.
					BaseConfigParam Param;
					fieldIndex = this.udGroupBox0_wca_Threshold.getIndex();
					if( fieldIndex >= 0 && fieldIndex < this.vFieldProp.Count )
					{
						 fieldProp = (McFieldProp)this.vFieldProp[fieldIndex];
					}
					if( fieldProp != null )
					{
						// The lookup matches the one in the other methods, so the parameter found
						// here is the one whose callbacks and access state those methods handle.
						Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel( fieldProp.sAppClassName, fieldProp.sAppClassFieldName );
						// For example, suppose Threshold's field resolves but its parameter is
						// null, while Threshold_from's parameter exists. The image then comes from
						// Threshold_from's parameter, and the five later controls leave it
						// unchanged.
						if( (Param != null) && (imageDisplayed == false) )
						{
							DrawImageInScreen( Param );
							imageDisplayed = true;
						}
					}
					fieldIndex = this.udGroupBox0_wca_Threshold_from.getIndex();
					if( fieldIndex >= 0 && fieldIndex < this.vFieldProp.Count )
					{
						 fieldProp = (McFieldProp)this.vFieldProp[fieldIndex];
					}
					if( fieldProp != null )
					{
						Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel( fieldProp.sAppClassName, fieldProp.sAppClassFieldName );
						if( (Param != null) && (imageDisplayed == false) )
						{
							DrawImageInScreen( Param );
							imageDisplayed = true;
						}
					}
					fieldIndex = this.udGroupBox0_wca_Threshold_to.getIndex();
					if( fieldIndex >= 0 && fieldIndex < this.vFieldProp.Count )
					{
						 fieldProp = (McFieldProp)this.vFieldProp[fieldIndex];
					}
					if( fieldProp != null )
					{
						Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel( fieldProp.sAppClassName, fieldProp.sAppClassFieldName );
						if( (Param != null) && (imageDisplayed == false) )
						{
							DrawImageInScreen( Param );
							imageDisplayed = true;
						}
					}
					fieldIndex = this.udGroupBox0_wca_Product_Buffer.getIndex();
					if( fieldIndex >= 0 && fieldIndex < this.vFieldProp.Count )
					{
						 fieldProp = (McFieldProp)this.vFieldProp[fieldIndex];
					}
					if( fieldProp != null )
					{
						Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel( fieldProp.sAppClassName, fieldProp.sAppClassFieldName );
						if( (Param != null) && (imageDisplayed == false) )
						{
							DrawImageInScreen( Param );
							imageDisplayed = true;
						}
					}
					fieldIndex = this.udGroupBox0_wca_Gain.getIndex();
					if( fieldIndex >= 0 && fieldIndex < this.vFieldProp.Count )
					{
						 fieldProp = (McFieldProp)this.vFieldProp[fieldIndex];
					}
					if( fieldProp != null )
					{
						Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel( fieldProp.sAppClassName, fieldProp.sAppClassFieldName );
						if( (Param != null) && (imageDisplayed == false) )
						{
							DrawImageInScreen( Param );
							imageDisplayed = true;
						}
					}
					fieldIndex = this.udGroupBox0_wca_Gain_from.getIndex();
					if( fieldIndex >= 0 && fieldIndex < this.vFieldProp.Count )
					{
						 fieldProp = (McFieldProp)this.vFieldProp[fieldIndex];
					}
					if( fieldProp != null )
					{
						Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel( fieldProp.sAppClassName, fieldProp.sAppClassFieldName );
						if( (Param != null) && (imageDisplayed == false) )
						{
							DrawImageInScreen( Param );
							imageDisplayed = true;
						}
					}
					fieldIndex = this.udGroupBox0_wca_Gain_to.getIndex();
					if( fieldIndex >= 0 && fieldIndex < this.vFieldProp.Count )
					{
						 fieldProp = (McFieldProp)this.vFieldProp[fieldIndex];
					}
					if( fieldProp != null )
					{
						Param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel( fieldProp.sAppClassName, fieldProp.sAppClassFieldName );
						if( (Param != null) && (imageDisplayed == false) )
						{
							DrawImageInScreen( Param );
							imageDisplayed = true;
						}
					}
				}
				
				//This method is used to draw the image in the control.
				private void DrawImageInScreen(BaseVar Param)
				{
					// The null start is overwritten by the conversion call before it is used.
					System.Drawing.Bitmap img = null;
					// Gets the conversion object through its static accessor on each call; this
					// control does not store the reference.
					UserDTMConversion conversionCtrl = UserDTMConversion.GetUserDTMConversion();
		            // The conversion object builds the bitmap from the parameter and this
		            // control's path field. The parameter arrives as a BaseConfigParam passed in
		            // as BaseVar.
		            img = conversionCtrl.DrawImageInScreen(Param, path);
					// The returned bitmap is assigned to parameterImage without a null check, so
					// whatever the conversion returns is shown as is.
					this.parameterImage.Image = img;
				}
				
				public void DummyFunction() {}

	}

}
