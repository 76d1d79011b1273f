/*
 * Ties seven udGroupBox0 controls to configuration fields: the level threshold with its from, to
 * and buffer boxes, and the interface threshold with its from and to boxes. Each method finds a
 * control's field the same way. The control's getIndex() gives a position in vFieldProp, and the
 * McFieldProp stored there supplies an application class name and field name.
 * getWindowParent().retrieveFieldFirstLevel then turns those into a BaseConfigParam.
 * UnRegisterCallBacks detaches the controls from their fields, UpdateForUserLevel sets read-only,
 * editable and value-type state from the field's flags, and SetInitialFocus shows the image of the
 * first field that resolves. All three walk the controls in the same fixed order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;

namespace SELTEVAN
{
	// ===============================
	// Summary description for ctrl_Threshold.
	// ===============================
	public partial class ctrl_Threshold : com.obdavio.dtmgen.csguilib.UdBase
	{
		/// <summary>
		/// Detaches each of the seven controls from its BaseConfigParam by calling one of the
		/// field's UnRegisterCallBacks variants. j advances once per control, so the nth control
		/// reads the nth entry of Param2show to choose the variant. A control is skipped when no
		/// McFieldProp has been found for it or its field does not resolve.
		/// </summary>
		public override void UnRegisterCallBacks() 
		{
			McFieldProp oFP = null;
			// One entry per control, in the order the blocks below visit them: level threshold,
			// from, to, buffer, interface threshold, from, to. "Min" and "Max" pick the min or max
			// unregister call. An empty entry matches no name and falls through to the plain
			// UnRegisterCallBacks. Adding, removing or reordering a control means editing this
			// array to match, or the controls after it get the wrong variant.
			string[] Param2show = new string[]{"","Min","Max","","","Min","Max"};
			int i = -1;
			int j = 0;

			// getIndex() is only used if it lands inside vFieldProp. A negative or too-large index
			// leaves oFP as it was.
			i = udGroupBox0_wca_levelThreshold.getIndex();
			if (i >= 0 && i < vFieldProp.Count )
			{
				oFP = (McFieldProp)vFieldProp[i];
			}

			if (oFP != null)
			{
				// Looks the field up by the class name and field name stored in the McFieldProp. A
				// null result skips the control.
				BaseConfigParam dataField = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(oFP.sAppClassName , oFP.sAppClassFieldName );
				// The if/else chain compares Param2show[j] in a fixed order: "DefaultValue",
				// "Range", "Min", "Max", then anything else. Entry 0 is empty, so the level
				// threshold control gets the plain UnRegisterCallBacks.
				if (dataField != null)
				 	if (Param2show[j] == "DefaultValue")
						dataField.UnRegisterCallBacksForDefault(udGroupBox0_wca_levelThreshold);
					else if (Param2show[j] == "Range")
						dataField.UnRegisterCallBacksForRange(udGroupBox0_wca_levelThreshold);
					else if (Param2show[j] == "Min")
						dataField.UnRegisterCallBacksForMin(udGroupBox0_wca_levelThreshold);
					else if (Param2show[j] == "Max")
						dataField.UnRegisterCallBacksForMax(udGroupBox0_wca_levelThreshold);
					else
						dataField.UnRegisterCallBacks(udGroupBox0_wca_levelThreshold);
			}
			// j is now 1, so the from control below reads "Min" and gets
			// UnRegisterCallBacksForMin.
			j++;
			i = udGroupBox0_wca_levelThreshold_from.getIndex();
			if (i >= 0 && i < vFieldProp.Count )
			{
				oFP = (McFieldProp)vFieldProp[i];
			}

			if (oFP != null)
			{
				BaseConfigParam dataField = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(oFP.sAppClassName , oFP.sAppClassFieldName );
				if (dataField != null)
				 	if (Param2show[j] == "DefaultValue")
						dataField.UnRegisterCallBacksForDefault(udGroupBox0_wca_levelThreshold_from);
					else if (Param2show[j] == "Range")
						dataField.UnRegisterCallBacksForRange(udGroupBox0_wca_levelThreshold_from);
					else if (Param2show[j] == "Min")
						dataField.UnRegisterCallBacksForMin(udGroupBox0_wca_levelThreshold_from);
					else if (Param2show[j] == "Max")
						dataField.UnRegisterCallBacksForMax(udGroupBox0_wca_levelThreshold_from);
					else
						dataField.UnRegisterCallBacks(udGroupBox0_wca_levelThreshold_from);
			}
			// j is now 2, so the to control reads "Max" and gets UnRegisterCallBacksForMax.
			j++;
			i = udGroupBox0_wca_levelThreshold_to.getIndex();
			if (i >= 0 && i < vFieldProp.Count )
			{
				oFP = (McFieldProp)vFieldProp[i];
			}

			if (oFP != null)
			{
				BaseConfigParam dataField = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(oFP.sAppClassName , oFP.sAppClassFieldName );
				if (dataField != null)
				 	if (Param2show[j] == "DefaultValue")
						dataField.UnRegisterCallBacksForDefault(udGroupBox0_wca_levelThreshold_to);
					else if (Param2show[j] == "Range")
						dataField.UnRegisterCallBacksForRange(udGroupBox0_wca_levelThreshold_to);
					else if (Param2show[j] == "Min")
						dataField.UnRegisterCallBacksForMin(udGroupBox0_wca_levelThreshold_to);
					else if (Param2show[j] == "Max")
						dataField.UnRegisterCallBacksForMax(udGroupBox0_wca_levelThreshold_to);
					else
						dataField.UnRegisterCallBacks(udGroupBox0_wca_levelThreshold_to);
			}
			// j is now 3, an empty entry, so the buffer control gets the plain
			// UnRegisterCallBacks.
			j++;
			i = udGroupBox0_wca_levelThreshold_buffer.getIndex();
			if (i >= 0 && i < vFieldProp.Count )
			{
				oFP = (McFieldProp)vFieldProp[i];
			}

			if (oFP != null)
			{
				BaseConfigParam dataField = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(oFP.sAppClassName , oFP.sAppClassFieldName );
				if (dataField != null)
				 	if (Param2show[j] == "DefaultValue")
						dataField.UnRegisterCallBacksForDefault(udGroupBox0_wca_levelThreshold_buffer);
					else if (Param2show[j] == "Range")
						dataField.UnRegisterCallBacksForRange(udGroupBox0_wca_levelThreshold_buffer);
					else if (Param2show[j] == "Min")
						dataField.UnRegisterCallBacksForMin(udGroupBox0_wca_levelThreshold_buffer);
					else if (Param2show[j] == "Max")
						dataField.UnRegisterCallBacksForMax(udGroupBox0_wca_levelThreshold_buffer);
					else
						dataField.UnRegisterCallBacks(udGroupBox0_wca_levelThreshold_buffer);
			}
			// j is now 4, an empty entry, so the interface threshold control gets the plain
			// UnRegisterCallBacks.
			j++;
			i = udGroupBox0_wca_InterfaceThreshold.getIndex();
			if (i >= 0 && i < vFieldProp.Count )
			{
				oFP = (McFieldProp)vFieldProp[i];
			}

			if (oFP != null)
			{
				BaseConfigParam dataField = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(oFP.sAppClassName , oFP.sAppClassFieldName );
				if (dataField != null)
				 	if (Param2show[j] == "DefaultValue")
						dataField.UnRegisterCallBacksForDefault(udGroupBox0_wca_InterfaceThreshold);
					else if (Param2show[j] == "Range")
						dataField.UnRegisterCallBacksForRange(udGroupBox0_wca_InterfaceThreshold);
					else if (Param2show[j] == "Min")
						dataField.UnRegisterCallBacksForMin(udGroupBox0_wca_InterfaceThreshold);
					else if (Param2show[j] == "Max")
						dataField.UnRegisterCallBacksForMax(udGroupBox0_wca_InterfaceThreshold);
					else
						dataField.UnRegisterCallBacks(udGroupBox0_wca_InterfaceThreshold);
			}
			// j is now 5 ("Min"), matching the interface from control as for the level from
			// control.
			j++;
			i = udGroupBox0_wca_InterfaceThreshold_from.getIndex();
			if (i >= 0 && i < vFieldProp.Count )
			{
				oFP = (McFieldProp)vFieldProp[i];
			}

			if (oFP != null)
			{
				BaseConfigParam dataField = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(oFP.sAppClassName , oFP.sAppClassFieldName );
				if (dataField != null)
				 	if (Param2show[j] == "DefaultValue")
						dataField.UnRegisterCallBacksForDefault(udGroupBox0_wca_InterfaceThreshold_from);
					else if (Param2show[j] == "Range")
						dataField.UnRegisterCallBacksForRange(udGroupBox0_wca_InterfaceThreshold_from);
					else if (Param2show[j] == "Min")
						dataField.UnRegisterCallBacksForMin(udGroupBox0_wca_InterfaceThreshold_from);
					else if (Param2show[j] == "Max")
						dataField.UnRegisterCallBacksForMax(udGroupBox0_wca_InterfaceThreshold_from);
					else
						dataField.UnRegisterCallBacks(udGroupBox0_wca_InterfaceThreshold_from);
			}
			// j is now 6 ("Max"), the last entry, for the interface to control.
			j++;
			i = udGroupBox0_wca_InterfaceThreshold_to.getIndex();
			if (i >= 0 && i < vFieldProp.Count )
			{
				oFP = (McFieldProp)vFieldProp[i];
			}

			if (oFP != null)
			{
				BaseConfigParam dataField = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(oFP.sAppClassName , oFP.sAppClassFieldName );
				if (dataField != null)
				 	if (Param2show[j] == "DefaultValue")
						dataField.UnRegisterCallBacksForDefault(udGroupBox0_wca_InterfaceThreshold_to);
					else if (Param2show[j] == "Range")
						dataField.UnRegisterCallBacksForRange(udGroupBox0_wca_InterfaceThreshold_to);
					else if (Param2show[j] == "Min")
						dataField.UnRegisterCallBacksForMin(udGroupBox0_wca_InterfaceThreshold_to);
					else if (Param2show[j] == "Max")
						dataField.UnRegisterCallBacksForMax(udGroupBox0_wca_InterfaceThreshold_to);
					else
						dataField.UnRegisterCallBacks(udGroupBox0_wca_InterfaceThreshold_to);
			}
			j++;
		}
		
		/// <summary>
		/// Applies the current access state to each of the seven controls in turn. Each control has
		/// its own field, and there are three outcomes. If the field is not accessible while its
		/// McFieldProp is enabled, the control becomes read-only with the Locked value type. If the
		/// McFieldProp is disabled, the control becomes read-only and its value type is left as it
		/// was. Otherwise the control is writable, its editability follows the field's IsEnabled,
		/// and its value type copies the field's ValueType.
		/// </summary>
		public override void UpdateForUserLevel()
		{
			McFieldProp oFP = null;
			int i = -1;

			// Start UpdateForUserLevel of udGroupBox0_wca_levelThreshold
			i = udGroupBox0_wca_levelThreshold.getIndex();
			// Same bounds check as in UnRegisterCallBacks. An out-of-range index keeps the
			// previous oFP.
			if (i >= 0 && i < vFieldProp.Count )
			{
				oFP = (McFieldProp)vFieldProp[i];
			}

			if (oFP != null)
			{
				// The field decides accessibility, enablement and value type. oFP.bEnabled is the
				// McFieldProp's own switch and is checked alongside it.
				BaseConfigParam dataField = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(oFP.sAppClassName , oFP.sAppClassFieldName );
				if (dataField != null)
				{
					// To RO
					if ( !dataField.IsAccessible  && oFP.bEnabled)
					{
						// Example: IsAccessible false with bEnabled true gives SetReadOnly(true)
						// and the Locked value type. The IsEnabled check below is never reached in
						// this case.
						udGroupBox0_wca_levelThreshold.SetReadOnly (true);
						udGroupBox0_wca_levelThreshold.SetValueType(BaseConfigParam.eValueType.Locked);						
					}
					else if (!oFP.bEnabled)
					{
						// Reached when bEnabled is false, whatever IsAccessible is. Only read-only
						// is set, so the value type stays as a previous call or setup left it.
						udGroupBox0_wca_levelThreshold.SetReadOnly (true);
					}
					else
					{
						// Reached only when bEnabled is true and the field is accessible.
						// Read-only is cleared before editability is decided.
						udGroupBox0_wca_levelThreshold.SetReadOnly (false);
						// To Editable
						if (!dataField.IsEnabled)
						{
							// An accessible field with IsEnabled false gives SetReadOnly(false)
							// plus SetEditable(false). These are two separate states on the
							// control.
							udGroupBox0_wca_levelThreshold.SetEditable (false);
						}
						else
						{
							udGroupBox0_wca_levelThreshold.SetEditable (true);
						}

						// set User level
						udGroupBox0_wca_levelThreshold.SetValueType (dataField.ValueType);
					}
				}
			}
			// End UpdateForUserLevel of udGroupBox0_wca_levelThreshold
			// Start UpdateForUserLevel of udGroupBox0_wca_levelThreshold_from
			i = udGroupBox0_wca_levelThreshold_from.getIndex();
			// Each following block repeats the same three-way decision for the next control, in
			// the order used by UnRegisterCallBacks.
			if (i >= 0 && i < vFieldProp.Count )
			{
				oFP = (McFieldProp)vFieldProp[i];
			}

			if (oFP != null)
			{
				BaseConfigParam dataField = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(oFP.sAppClassName , oFP.sAppClassFieldName );
				if (dataField != null)
				{
					// To RO
					if ( !dataField.IsAccessible  && oFP.bEnabled)
					{
						udGroupBox0_wca_levelThreshold_from.SetReadOnly (true);
						udGroupBox0_wca_levelThreshold_from.SetValueType(BaseConfigParam.eValueType.Locked);						
					}
					else if (!oFP.bEnabled)
					{
						udGroupBox0_wca_levelThreshold_from.SetReadOnly (true);
					}
					else
					{
						udGroupBox0_wca_levelThreshold_from.SetReadOnly (false);
						// To Editable
						if (!dataField.IsEnabled)
						{
							udGroupBox0_wca_levelThreshold_from.SetEditable (false);
						}
						else
						{
							udGroupBox0_wca_levelThreshold_from.SetEditable (true);
						}

						// set User level
						udGroupBox0_wca_levelThreshold_from.SetValueType (dataField.ValueType);
					}
				}
			}
			// End UpdateForUserLevel of udGroupBox0_wca_levelThreshold_from
			// Start UpdateForUserLevel of udGroupBox0_wca_levelThreshold_to
			i = udGroupBox0_wca_levelThreshold_to.getIndex();
			if (i >= 0 && i < vFieldProp.Count )
			{
				oFP = (McFieldProp)vFieldProp[i];
			}

			if (oFP != null)
			{
				BaseConfigParam dataField = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(oFP.sAppClassName , oFP.sAppClassFieldName );
				if (dataField != null)
				{
					// To RO
					if ( !dataField.IsAccessible  && oFP.bEnabled)
					{
						udGroupBox0_wca_levelThreshold_to.SetReadOnly (true);
						udGroupBox0_wca_levelThreshold_to.SetValueType(BaseConfigParam.eValueType.Locked);						
					}
					else if (!oFP.bEnabled)
					{
						udGroupBox0_wca_levelThreshold_to.SetReadOnly (true);
					}
					else
					{
						udGroupBox0_wca_levelThreshold_to.SetReadOnly (false);
						// To Editable
						if (!dataField.IsEnabled)
						{
							udGroupBox0_wca_levelThreshold_to.SetEditable (false);
						}
						else
						{
							udGroupBox0_wca_levelThreshold_to.SetEditable (true);
						}

						// set User level
						udGroupBox0_wca_levelThreshold_to.SetValueType (dataField.ValueType);
					}
				}
			}
			// End UpdateForUserLevel of udGroupBox0_wca_levelThreshold_to
			// Start UpdateForUserLevel of udGroupBox0_wca_levelThreshold_buffer
			i = udGroupBox0_wca_levelThreshold_buffer.getIndex();
			if (i >= 0 && i < vFieldProp.Count )
			{
				oFP = (McFieldProp)vFieldProp[i];
			}

			if (oFP != null)
			{
				BaseConfigParam dataField = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(oFP.sAppClassName , oFP.sAppClassFieldName );
				if (dataField != null)
				{
					// To RO
					if ( !dataField.IsAccessible  && oFP.bEnabled)
					{
						udGroupBox0_wca_levelThreshold_buffer.SetReadOnly (true);
						udGroupBox0_wca_levelThreshold_buffer.SetValueType(BaseConfigParam.eValueType.Locked);						
					}
					else if (!oFP.bEnabled)
					{
						udGroupBox0_wca_levelThreshold_buffer.SetReadOnly (true);
					}
					else
					{
						udGroupBox0_wca_levelThreshold_buffer.SetReadOnly (false);
						// To Editable
						if (!dataField.IsEnabled)
						{
							udGroupBox0_wca_levelThreshold_buffer.SetEditable (false);
						}
						else
						{
							udGroupBox0_wca_levelThreshold_buffer.SetEditable (true);
						}

						// set User level
						udGroupBox0_wca_levelThreshold_buffer.SetValueType (dataField.ValueType);
					}
				}
			}
			// End UpdateForUserLevel of udGroupBox0_wca_levelThreshold_buffer
			// Start UpdateForUserLevel of udGroupBox0_wca_InterfaceThreshold
			i = udGroupBox0_wca_InterfaceThreshold.getIndex();
			// The interface threshold controls follow the same rules as the level threshold
			// controls.
			if (i >= 0 && i < vFieldProp.Count )
			{
				oFP = (McFieldProp)vFieldProp[i];
			}

			if (oFP != null)
			{
				BaseConfigParam dataField = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(oFP.sAppClassName , oFP.sAppClassFieldName );
				if (dataField != null)
				{
					// To RO
					if ( !dataField.IsAccessible  && oFP.bEnabled)
					{
						udGroupBox0_wca_InterfaceThreshold.SetReadOnly (true);
						udGroupBox0_wca_InterfaceThreshold.SetValueType(BaseConfigParam.eValueType.Locked);						
					}
					else if (!oFP.bEnabled)
					{
						udGroupBox0_wca_InterfaceThreshold.SetReadOnly (true);
					}
					else
					{
						udGroupBox0_wca_InterfaceThreshold.SetReadOnly (false);
						// To Editable
						if (!dataField.IsEnabled)
						{
							udGroupBox0_wca_InterfaceThreshold.SetEditable (false);
						}
						else
						{
							udGroupBox0_wca_InterfaceThreshold.SetEditable (true);
						}

						// set User level
						udGroupBox0_wca_InterfaceThreshold.SetValueType (dataField.ValueType);
					}
				}
			}
			// End UpdateForUserLevel of udGroupBox0_wca_InterfaceThreshold
			// Start UpdateForUserLevel of udGroupBox0_wca_InterfaceThreshold_from
			i = udGroupBox0_wca_InterfaceThreshold_from.getIndex();
			if (i >= 0 && i < vFieldProp.Count )
			{
				oFP = (McFieldProp)vFieldProp[i];
			}

			if (oFP != null)
			{
				BaseConfigParam dataField = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(oFP.sAppClassName , oFP.sAppClassFieldName );
				if (dataField != null)
				{
					// To RO
					if ( !dataField.IsAccessible  && oFP.bEnabled)
					{
						udGroupBox0_wca_InterfaceThreshold_from.SetReadOnly (true);
						udGroupBox0_wca_InterfaceThreshold_from.SetValueType(BaseConfigParam.eValueType.Locked);						
					}
					else if (!oFP.bEnabled)
					{
						udGroupBox0_wca_InterfaceThreshold_from.SetReadOnly (true);
					}
					else
					{
						udGroupBox0_wca_InterfaceThreshold_from.SetReadOnly (false);
						// To Editable
						if (!dataField.IsEnabled)
						{
							udGroupBox0_wca_InterfaceThreshold_from.SetEditable (false);
						}
						else
						{
							udGroupBox0_wca_InterfaceThreshold_from.SetEditable (true);
						}

						// set User level
						udGroupBox0_wca_InterfaceThreshold_from.SetValueType (dataField.ValueType);
					}
				}
			}
			// End UpdateForUserLevel of udGroupBox0_wca_InterfaceThreshold_from
			// Start UpdateForUserLevel of udGroupBox0_wca_InterfaceThreshold_to
			i = udGroupBox0_wca_InterfaceThreshold_to.getIndex();
			if (i >= 0 && i < vFieldProp.Count )
			{
				oFP = (McFieldProp)vFieldProp[i];
			}

			if (oFP != null)
			{
				BaseConfigParam dataField = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(oFP.sAppClassName , oFP.sAppClassFieldName );
				if (dataField != null)
				{
					// To RO
					if ( !dataField.IsAccessible  && oFP.bEnabled)
					{
						udGroupBox0_wca_InterfaceThreshold_to.SetReadOnly (true);
						udGroupBox0_wca_InterfaceThreshold_to.SetValueType(BaseConfigParam.eValueType.Locked);						
					}
					else if (!oFP.bEnabled)
					{
						udGroupBox0_wca_InterfaceThreshold_to.SetReadOnly (true);
					}
					else
					{
						udGroupBox0_wca_InterfaceThreshold_to.SetReadOnly (false);
						// To Editable
						if (!dataField.IsEnabled)
						{
							udGroupBox0_wca_InterfaceThreshold_to.SetEditable (false);
						}
						else
						{
							udGroupBox0_wca_InterfaceThreshold_to.SetEditable (true);
						}

						// set User level
						udGroupBox0_wca_InterfaceThreshold_to.SetValueType (dataField.ValueType);
					}
				}
			}
			// End UpdateForUserLevel of udGroupBox0_wca_InterfaceThreshold_to

			
			return; 
		}

		/// <summary>
		/// Shows the image for the first control, in the fixed order, whose field resolves. Fields
		/// that fail to resolve are passed over, so the image falls to the next control in line. If
		/// none resolves, parameterImage is left untouched.
		/// </summary>
		void SetInitialFocus()
		{
			// Becomes true after the first image is drawn. From then on every later block still
			// resolves its field but draws nothing.
			bool boolSet = false;
			McFieldProp oFP = null;
			int i = -1;

			// Start SetInitialFocus for udGroupBox0_wca_levelThreshold
			i = udGroupBox0_wca_levelThreshold.getIndex();
			if (i >= 0 && i < vFieldProp.Count )
			{
				oFP = (McFieldProp)vFieldProp[i];
			}

			if (oFP != null)
			{
				BaseConfigParam dataField = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(oFP.sAppClassName , oFP.sAppClassFieldName );
				// Example: if the level threshold field resolves to null, the level from field is
				// drawn instead, and the other five controls draw nothing.
				if (dataField != null && !boolSet)
				{
					DrawImageInScreen (dataField);
					boolSet = true;
				}
			}
			// End SetInitialFocus for udGroupBox0_wca_levelThreshold
			// Start SetInitialFocus for udGroupBox0_wca_levelThreshold_from
			i = udGroupBox0_wca_levelThreshold_from.getIndex();
			if (i >= 0 && i < vFieldProp.Count )
			{
				oFP = (McFieldProp)vFieldProp[i];
			}

			if (oFP != null)
			{
				BaseConfigParam dataField = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(oFP.sAppClassName , oFP.sAppClassFieldName );
				if (dataField != null && !boolSet)
				{
					DrawImageInScreen (dataField);
					boolSet = true;
				}
			}
			// End SetInitialFocus for udGroupBox0_wca_levelThreshold_from
			// Start SetInitialFocus for udGroupBox0_wca_levelThreshold_to
			i = udGroupBox0_wca_levelThreshold_to.getIndex();
			if (i >= 0 && i < vFieldProp.Count )
			{
				oFP = (McFieldProp)vFieldProp[i];
			}

			if (oFP != null)
			{
				BaseConfigParam dataField = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(oFP.sAppClassName , oFP.sAppClassFieldName );
				if (dataField != null && !boolSet)
				{
					DrawImageInScreen (dataField);
					boolSet = true;
				}
			}
			// End SetInitialFocus for udGroupBox0_wca_levelThreshold_to
			// Start SetInitialFocus for udGroupBox0_wca_levelThreshold_buffer
			i = udGroupBox0_wca_levelThreshold_buffer.getIndex();
			if (i >= 0 && i < vFieldProp.Count )
			{
				oFP = (McFieldProp)vFieldProp[i];
			}

			if (oFP != null)
			{
				BaseConfigParam dataField = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(oFP.sAppClassName , oFP.sAppClassFieldName );
				if (dataField != null && !boolSet)
				{
					DrawImageInScreen (dataField);
					boolSet = true;
				}
			}
			// End SetInitialFocus for udGroupBox0_wca_levelThreshold_buffer
			// Start SetInitialFocus for udGroupBox0_wca_InterfaceThreshold
			i = udGroupBox0_wca_InterfaceThreshold.getIndex();
			if (i >= 0 && i < vFieldProp.Count )
			{
				oFP = (McFieldProp)vFieldProp[i];
			}

			if (oFP != null)
			{
				BaseConfigParam dataField = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(oFP.sAppClassName , oFP.sAppClassFieldName );
				if (dataField != null && !boolSet)
				{
					DrawImageInScreen (dataField);
					boolSet = true;
				}
			}
			// End SetInitialFocus for udGroupBox0_wca_InterfaceThreshold
			// Start SetInitialFocus for udGroupBox0_wca_InterfaceThreshold_from
			i = udGroupBox0_wca_InterfaceThreshold_from.getIndex();
			if (i >= 0 && i < vFieldProp.Count )
			{
				oFP = (McFieldProp)vFieldProp[i];
			}

			if (oFP != null)
			{
				BaseConfigParam dataField = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(oFP.sAppClassName , oFP.sAppClassFieldName );
				if (dataField != null && !boolSet)
				{
					DrawImageInScreen (dataField);
					boolSet = true;
				}
			}
			// End SetInitialFocus for udGroupBox0_wca_InterfaceThreshold_from
			// Start SetInitialFocus for udGroupBox0_wca_InterfaceThreshold_to
			i = udGroupBox0_wca_InterfaceThreshold_to.getIndex();
			if (i >= 0 && i < vFieldProp.Count )
			{
				oFP = (McFieldProp)vFieldProp[i];
			}

			if (oFP != null)
			{
				BaseConfigParam dataField = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(oFP.sAppClassName , oFP.sAppClassFieldName );
				if (dataField != null && !boolSet)
				{
					DrawImageInScreen (dataField);
					boolSet = true;
				}
			}
			// End SetInitialFocus for udGroupBox0_wca_InterfaceThreshold_to

		}

		/// <summary>
		/// Asks the UserDTMConversion instance for a bitmap of the given parameter, using the path
		/// member, and puts the result in the parameterImage control. A BaseConfigParam passed in
		/// arrives here as a BaseVar.
		/// </summary>
		private void DrawImageInScreen(BaseVar Param)
		{
			string sFileName = string.Empty;
			Bitmap  bmpImage = null;
			// GetUserDTMConversion() is cast with "as", so DTMC is null if the returned object is
			// not a UserDTMConversion.
			UserDTMConversion DTMC  = UserDTMConversion.GetUserDTMConversion() as UserDTMConversion;
			
			bmpImage = DTMC.DrawImageInScreen(Param,path);
			// Whatever bitmap comes back replaces the image that parameterImage showed before.
			parameterImage.Image = bmpImage;
		}
		
		/// <summary>
		/// Has an empty body, so calling it has no effect.
		/// </summary>
		public void DummyFunction ()
		{
		}
	}
}
