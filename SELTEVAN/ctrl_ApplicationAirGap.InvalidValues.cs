/*
 * Checks the configuration parameters behind seven bound controls for invalid or out-of-range
 * values, and sets how those controls are shown. DetectInvalidParams walks the controls in a fixed
 * order. For each one it maps the control's getIndex() into vFieldProp to get an application class
 * name and field name, then asks the window parent for that parameter. On the first range or list
 * parameter whose ValueType is Invalid or OutOfRange, it calls
 * panelParent.HandleInvalidValue(true) and stops. setVisualProp goes through the same seven
 * controls in the same order and pairs each with an entry of sArrTags by a running index, so
 * adding or reordering a control means keeping both lists in step.
 */
namespace SELTEVAN
{
	/// <summary>
	/// Summary description for ctrl_ApplicationAirGap.
	/// </summary>
	public partial class ctrl_ApplicationAirGap : com.obdavio.dtmgen.csguilib.UdBase
	{
		//NOTE: This has been generated as if it is not a part of wizard. if you want to set it part of wizard set _IsWizard child to true.
		public void DetectInvalidParams()
		{
			// When _IsWizardChild is false the method does nothing, so panelParent receives
			// neither a true nor a false report.
			if(_IsWizardChild)
			{			
				// physoFieldProp is declared once and shared by all seven checks below; each check
				// assigns it only when that control's index falls inside vFieldProp.
				com.obdavio.dtmgen.csguilib.McFieldProp physoFieldProp = null;
			
				int indx = -1;
			
				// getIndex gives this control's position in vFieldProp; the bounds test skips a
				// negative index or one at or past Count, e.g. with seven entries an index of -1
				// or 7 leaves physoFieldProp unassigned by this step.
				indx = udGroupBox0_wca_Different_Products.getIndex();
				if(indx>=0 && indx<vFieldProp.Count) 
				physoFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp[indx];
			
				if (physoFieldProp != null)
				{
					// The field prop carries only names, so the live parameter is looked up from
					// the window parent by class name and field name; the explicit cast throws
					// InvalidCastException if a non-null object of another type comes back.
					com.obdavio.dtmgen.DTMOm.BaseConfigParam physoParam  = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(physoFieldProp.sAppClassName, physoFieldProp.sAppClassFieldName);
					// A null lookup leaves nothing to test for this control, so execution moves on
					// to the next control instead of reporting invalid.
					if (physoParam != null)
					{
						// Only range and list parameters are tested; any other ParamType passes
						// without a check, as does a range or list parameter whose ValueType is
						// anything other than Invalid or OutOfRange.
						if (((com.obdavio.dtmgen.DTMOm.BaseVar)(physoParam)).GetParamType()
							== com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam)
						{
							// Invalid and OutOfRange both count as bad; ValueType is read through
							// the RangeConfigParam cast and back to BaseConfigParam.
							if (((com.obdavio.dtmgen.DTMOm.BaseConfigParam)(com.obdavio.dtmgen.DTMOm.RangeConfigParam) physoParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid 
							||	((com.obdavio.dtmgen.DTMOm.BaseConfigParam)(com.obdavio.dtmgen.DTMOm.RangeConfigParam) physoParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange )	
						
							{
								// A null panelParent only suppresses the report; the return below
								// still runs, so the later controls are not examined.
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								// Returning here makes the first bad parameter end the scan, so
								// the order of the blocks decides which control is found first but
								// not whether true is reported.
								return;
							}
						}

						// The list test mirrors the range test above, reaching ValueType through
						// the ListConfigParam cast instead.
						if (((com.obdavio.dtmgen.DTMOm.BaseVar)(physoParam)).GetParamType()
							== com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
						{
							if (((com.obdavio.dtmgen.DTMOm.BaseConfigParam)(com.obdavio.dtmgen.DTMOm.ListConfigParam) physoParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid
								
							||	((com.obdavio.dtmgen.DTMOm.BaseConfigParam)(com.obdavio.dtmgen.DTMOm.ListConfigParam) physoParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange
								) 
							{
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
					}
				}
			
			
			
				// Same lookup and checks for NumberOfProducts; every block repeats this pattern
				// with only the control changed, so another control needs a full copy placed
				// before the final false report.
				indx = udGroupBox0_wca_NumberOfProducts.getIndex();
				if(indx>=0 && indx<vFieldProp.Count) 
				physoFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp[indx];
			
				if (physoFieldProp != null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam physoParam  = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(physoFieldProp.sAppClassName, physoFieldProp.sAppClassFieldName);
					if (physoParam != null)
					{
						if (((com.obdavio.dtmgen.DTMOm.BaseVar)(physoParam)).GetParamType()
							== com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam)
						{
							if (((com.obdavio.dtmgen.DTMOm.BaseConfigParam)(com.obdavio.dtmgen.DTMOm.RangeConfigParam) physoParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid 
							||	((com.obdavio.dtmgen.DTMOm.BaseConfigParam)(com.obdavio.dtmgen.DTMOm.RangeConfigParam) physoParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange )	
						
							{
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}

						if (((com.obdavio.dtmgen.DTMOm.BaseVar)(physoParam)).GetParamType()
							== com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
						{
							if (((com.obdavio.dtmgen.DTMOm.BaseConfigParam)(com.obdavio.dtmgen.DTMOm.ListConfigParam) physoParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid
								
							||	((com.obdavio.dtmgen.DTMOm.BaseConfigParam)(com.obdavio.dtmgen.DTMOm.ListConfigParam) physoParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange
								) 
							{
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
					}
				}
			
			
			
				// Buffer1 is checked third, matching its position in setVisualProp.
				indx = udGroupBox0_wca_Buffer1.getIndex();
				if(indx>=0 && indx<vFieldProp.Count) 
				physoFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp[indx];
			
				if (physoFieldProp != null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam physoParam  = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(physoFieldProp.sAppClassName, physoFieldProp.sAppClassFieldName);
					if (physoParam != null)
					{
						if (((com.obdavio.dtmgen.DTMOm.BaseVar)(physoParam)).GetParamType()
							== com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam)
						{
							if (((com.obdavio.dtmgen.DTMOm.BaseConfigParam)(com.obdavio.dtmgen.DTMOm.RangeConfigParam) physoParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid 
							||	((com.obdavio.dtmgen.DTMOm.BaseConfigParam)(com.obdavio.dtmgen.DTMOm.RangeConfigParam) physoParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange )	
						
							{
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}

						if (((com.obdavio.dtmgen.DTMOm.BaseVar)(physoParam)).GetParamType()
							== com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
						{
							if (((com.obdavio.dtmgen.DTMOm.BaseConfigParam)(com.obdavio.dtmgen.DTMOm.ListConfigParam) physoParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid
								
							||	((com.obdavio.dtmgen.DTMOm.BaseConfigParam)(com.obdavio.dtmgen.DTMOm.ListConfigParam) physoParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange
								) 
							{
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
					}
				}
			
			
			
				// Product is checked fourth with the same rules; an Invalid or OutOfRange range or
				// list value here reports true and skips Buffer, Measure and ApplicationType.
				indx = udGroupBox0_wca_Product.getIndex();
				if(indx>=0 && indx<vFieldProp.Count) 
				physoFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp[indx];
			
				if (physoFieldProp != null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam physoParam  = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(physoFieldProp.sAppClassName, physoFieldProp.sAppClassFieldName);
					if (physoParam != null)
					{
						if (((com.obdavio.dtmgen.DTMOm.BaseVar)(physoParam)).GetParamType()
							== com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam)
						{
							if (((com.obdavio.dtmgen.DTMOm.BaseConfigParam)(com.obdavio.dtmgen.DTMOm.RangeConfigParam) physoParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid 
							||	((com.obdavio.dtmgen.DTMOm.BaseConfigParam)(com.obdavio.dtmgen.DTMOm.RangeConfigParam) physoParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange )	
						
							{
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}

						if (((com.obdavio.dtmgen.DTMOm.BaseVar)(physoParam)).GetParamType()
							== com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
						{
							if (((com.obdavio.dtmgen.DTMOm.BaseConfigParam)(com.obdavio.dtmgen.DTMOm.ListConfigParam) physoParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid
								
							||	((com.obdavio.dtmgen.DTMOm.BaseConfigParam)(com.obdavio.dtmgen.DTMOm.ListConfigParam) physoParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange
								) 
							{
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
					}
				}
			
			
			
				// Buffer is the fifth control; when the earlier blocks all fell through, this is
				// where the scan continues.
				indx = udGroupBox0_wca_Buffer.getIndex();
				if(indx>=0 && indx<vFieldProp.Count) 
				physoFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp[indx];
			
				if (physoFieldProp != null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam physoParam  = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(physoFieldProp.sAppClassName, physoFieldProp.sAppClassFieldName);
					if (physoParam != null)
					{
						if (((com.obdavio.dtmgen.DTMOm.BaseVar)(physoParam)).GetParamType()
							== com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam)
						{
							if (((com.obdavio.dtmgen.DTMOm.BaseConfigParam)(com.obdavio.dtmgen.DTMOm.RangeConfigParam) physoParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid 
							||	((com.obdavio.dtmgen.DTMOm.BaseConfigParam)(com.obdavio.dtmgen.DTMOm.RangeConfigParam) physoParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange )	
						
							{
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}

						if (((com.obdavio.dtmgen.DTMOm.BaseVar)(physoParam)).GetParamType()
							== com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
						{
							if (((com.obdavio.dtmgen.DTMOm.BaseConfigParam)(com.obdavio.dtmgen.DTMOm.ListConfigParam) physoParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid
								
							||	((com.obdavio.dtmgen.DTMOm.BaseConfigParam)(com.obdavio.dtmgen.DTMOm.ListConfigParam) physoParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange
								) 
							{
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
					}
				}
			
			
			
				// Measure is the sixth control checked.
				indx = udGroupBox0_wca_Measure.getIndex();
				if(indx>=0 && indx<vFieldProp.Count) 
				physoFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp[indx];
			
				if (physoFieldProp != null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam physoParam  = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(physoFieldProp.sAppClassName, physoFieldProp.sAppClassFieldName);
					if (physoParam != null)
					{
						if (((com.obdavio.dtmgen.DTMOm.BaseVar)(physoParam)).GetParamType()
							== com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam)
						{
							if (((com.obdavio.dtmgen.DTMOm.BaseConfigParam)(com.obdavio.dtmgen.DTMOm.RangeConfigParam) physoParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid 
							||	((com.obdavio.dtmgen.DTMOm.BaseConfigParam)(com.obdavio.dtmgen.DTMOm.RangeConfigParam) physoParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange )	
						
							{
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}

						if (((com.obdavio.dtmgen.DTMOm.BaseVar)(physoParam)).GetParamType()
							== com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
						{
							if (((com.obdavio.dtmgen.DTMOm.BaseConfigParam)(com.obdavio.dtmgen.DTMOm.ListConfigParam) physoParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid
								
							||	((com.obdavio.dtmgen.DTMOm.BaseConfigParam)(com.obdavio.dtmgen.DTMOm.ListConfigParam) physoParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange
								) 
							{
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
					}
				}
			
			
			
				// ApplicationType is the last control checked; leaving its block without a return
				// means none of the seven triggered a report of true.
				indx = udGroupBox0_wca_ApplicationType.getIndex();
				if(indx>=0 && indx<vFieldProp.Count) 
				physoFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp) vFieldProp[indx];
			
				if (physoFieldProp != null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam physoParam  = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(physoFieldProp.sAppClassName, physoFieldProp.sAppClassFieldName);
					if (physoParam != null)
					{
						if (((com.obdavio.dtmgen.DTMOm.BaseVar)(physoParam)).GetParamType()
							== com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam)
						{
							if (((com.obdavio.dtmgen.DTMOm.BaseConfigParam)(com.obdavio.dtmgen.DTMOm.RangeConfigParam) physoParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid 
							||	((com.obdavio.dtmgen.DTMOm.BaseConfigParam)(com.obdavio.dtmgen.DTMOm.RangeConfigParam) physoParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange )	
						
							{
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}

						if (((com.obdavio.dtmgen.DTMOm.BaseVar)(physoParam)).GetParamType()
							== com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
						{
							if (((com.obdavio.dtmgen.DTMOm.BaseConfigParam)(com.obdavio.dtmgen.DTMOm.ListConfigParam) physoParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid
								
							||	((com.obdavio.dtmgen.DTMOm.BaseConfigParam)(com.obdavio.dtmgen.DTMOm.ListConfigParam) physoParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange
								) 
							{
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
					}
				}
			


				//check for all parameters are valid, no invalid case is found, set false
				{
					// This is the only call that passes false, and it runs only when
					// _IsWizardChild is true and every block fell through; a null panelParent
					// skips it just as in the checks.
					if (panelParent != null)
					{
						panelParent.HandleInvalidValue(false);
					}
				}		
			}
		}
		/// <summary>
		/// Overrides the base visual setup. Each control goes to the window parent's setVisibility
		/// with its companion label, or with null when it has none. The three controls that have
		/// labels may have the label moved and widened, depending on their entry in sArrTags.
		/// </summary>
		public override void setVisualProp()
		{
			//<VisualProp>
			string[] sArrTags = new string[] 
				{
					"PL_Diff_Product",
						"",
						"" ,
						"" ,
						"" ,
						"PL_Measure",
						"" ,
					};


			// signalTagIndex picks the sArrTags entry for the current control and must advance
			// after every setVisibility call, including those with no tag test, so that the seven
			// entries stay lined up with the seven controls.
			int signalTagIndex = 0;
			// Different_Products has no companion label, so null is passed and its entry at index
			// 0 is not compared.
			getWindowParent().setVisibility(this, udGroupBox0_wca_Different_Products, null);
			signalTagIndex++;
		    getWindowParent().setVisibility(this, udGroupBox0_wca_NumberOfProducts, udGroupBox0_st_wca_NumberOfProducts);
			// signalTagIndex is 1 here, so sArrTags[1] decides the label layout; string ==
			// compares values, so only an exact, case-sensitive "Min" or "Max" matches.
			if( sArrTags[signalTagIndex] == "Min" || sArrTags[signalTagIndex] == "Max")
			{
				// A match gives the label a fixed Left of 38 and Width of 100; when there is no
				// match, this method leaves the label's position and size as they were.
				udGroupBox0_st_wca_NumberOfProducts.Left = 38;
				udGroupBox0_st_wca_NumberOfProducts.Width = 100;
			}
			signalTagIndex++;
			getWindowParent().setVisibility(this, udGroupBox0_wca_Buffer1, null);
			signalTagIndex++;
			getWindowParent().setVisibility(this, udGroupBox0_wca_Product, udGroupBox0_st_wca_Product);
			// Two increments since the last test put signalTagIndex at 3, the Product entry.
			if( sArrTags[signalTagIndex] == "Min" || sArrTags[signalTagIndex] == "Max")
			{
				udGroupBox0_st_wca_Product.Left = 38;
				udGroupBox0_st_wca_Product.Width = 100;
			}
			signalTagIndex++;
			// Buffer has no label, but the index still advances so that Measure and
			// ApplicationType read their own entries.
			getWindowParent().setVisibility(this, udGroupBox0_wca_Buffer, null);
			signalTagIndex++;
			getWindowParent().setVisibility(this, udGroupBox0_wca_Measure, null);
			signalTagIndex++;
			getWindowParent().setVisibility(this, udGroupBox0_wca_ApplicationType, udGroupBox0_st_wca_ApplicationType);
			// After the increments for Buffer and Measure the index is 6, the last slot of the
			// seven-element array, which belongs to ApplicationType.
			if( sArrTags[signalTagIndex] == "Min" || sArrTags[signalTagIndex] == "Max")
			{
				udGroupBox0_st_wca_ApplicationType.Left = 38;
				udGroupBox0_st_wca_ApplicationType.Width = 100;
			}
			signalTagIndex++;
			//<VisualProp>
		} 
}
}
