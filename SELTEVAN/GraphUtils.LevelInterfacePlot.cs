/*
 * Turns a list of data blocks into trend-graph series on the host chart: level, interface,
 * distance, interface-distance and layer curves, plus 4 mA and 20 mA range lines for one or two
 * current outputs. Each block's analysis data and computed data are read once, turned into
 * per-block points in display length units, and written as holes where a value is missing or not
 * available in that block's mode. A shared running maximum sets the Y axis range, and
 * checkbox-selected fields decide which measurand series are shown. Changes of output function
 * along the list split the current-output lines into separately coloured segments. A separate
 * helper fills two caller-supplied arrays with dielectric-constant and calculation-method points
 * against the same X axis.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using NS_DTMGraphControl;

namespace SELTEVAN
{
	/// <summary>
	/// Summary description for GraphUtils.
	/// </summary>
	public partial class GraphUtils
	{		
		/// <summary>
		/// Writes one point per block into the two caller-supplied arrays, so both must hold at
		/// least DataBlkArray.Count elements. Blocks without analysis or numeric data get holes in
		/// both arrays.
		/// </summary>
		private void GetDielectricConstData(ArrayList DataBlkArray, int CurrentIndex, 
			PointD[] DielctricConstData, PointD[] CalculationMethodData, TrendAxisEnum TrendAxisType)
		{
			for(int j=0; j<DataBlkArray.Count; j++)
			{
				DTMDataBlock DataBlockObj = (DTMDataBlock)DataBlkArray[j];                       
															   
				TDRAnalysisData TDRAnalysisDataObj = DataBlockObj.TDRAnalysisDataObj;

				if(TDRAnalysisDataObj != null && TDRAnalysisDataObj.NumericData != null)
				{
					double XValue = GetTrendGraphXDataPnt(DataBlkArray, CurrentIndex , j, TrendAxisType);

					// Both series take the same X so that the dielectric value and the method used
					// for it line up at each trend position.
					DielctricConstData[j].X = CalculationMethodData[j].X = XValue;

					// The product value is divided by 10000 before plotting, so a stored 25000
					// plots as 2.5.
					DielctricConstData[j].Y = TDRAnalysisDataObj.NumericData.EpsilonRProduct1 / 10000.0; 

					// The method enum is shifted by one and scaled by ten, so method 0 plots at 10
					// and method 1 at 20, and no method plots on the zero line.
					CalculationMethodData[j].Y = ((int)TDRAnalysisDataObj.NumericData.DielectricMethod+1) * 10;
				}
				else
				{
					// Hole is written to X and Y of both arrays so the chart shows a gap at this
					// block instead of a point.
					DielctricConstData[j].X = CalculationMethodData[j].X = DTMChartDataSeries.Hole;
					DielctricConstData[j].Y = CalculationMethodData[j].Y = DTMChartDataSeries.Hole;
				}
			}
		}


		/// <summary>
		/// Rebuilds every level-type series and current-output line on the chart from DataBlkArray.
		/// The measurand mode and output functions are tracked from block to block, so the result
		/// depends on the order of the list.
		/// </summary>
		private void PlotLevelInterfaceTrendData(MDIGraphHost GraphHost, ArrayList DataBlkArray, int CurrentIndex, 
			TrendAxisEnum TrendAxisType)
		{
			// Each flag becomes true if at least one block has that measurand available. After the
			// loop the flags decide whether a series is drawn or removed and how its checkbox is
			// set.
			bool IsLevelDataAvailable = false;
			bool IsInterfaceLevelDataAvailable = false;
			bool IsDistanceDataAvailable = false;
			bool IsInterfaceDistanceDataAvailable = false;
			bool IsLayerDataAvailable = false;

			DTMChartAxis YAxisObj = GraphHost.Chart.AxisCollection["Y"];
			
			// The Y maximum starts at the tank height in display units and only grows as larger
			// values are met. A tank height of 10 with a level of 12 ends with an axis of 0 to 12.
			double MaxYValue = ConvertToLengthUnits(GraphHost.ConfigDataObj.Length_Unit_var, 
														  Convert.ToDouble(GraphHost.ConfigDataObj.TankHeight_var.DeviceVal));
			
			PointD[] LevelData = new PointD[DataBlkArray.Count];
			PointD[] InterfaceLevelData = new PointD[DataBlkArray.Count];
			PointD[] DistanceData = new PointD[DataBlkArray.Count];
			PointD[] InterfaceDistanceData = new PointD[DataBlkArray.Count];
			PointD[] LayerData = new PointD[DataBlkArray.Count];

			// These arrays hold the per-block 4 mA and 20 mA range values of output 1. They are
			// later cut into segments wherever the output function changes.
			PointD[] CurrOpFunc1_4mADataArray = new PointD[DataBlkArray.Count];
			PointD[] CurrOpFunc1_20mADataArray = new PointD[DataBlkArray.Count];

			// The output 2 arrays stay null when output 2 is not present. Every later use of them
			// is guarded by the same "1" flag test.
			PointD[] CurrOpFunc2_4mADataArray = null;
			PointD[] CurrOpFunc2_20mADataArray = null;


			if(GraphHost.ConfigDataObj.Output2PresentFlag_var.GuiVal == "1") // Present
			{
				CurrOpFunc2_4mADataArray = new PointD[DataBlkArray.Count];
				CurrOpFunc2_20mADataArray = new PointD[DataBlkArray.Count];
			}

			// The first block seeds the previous output functions and the current mode. Index 0 is
			// read unconditionally, so the list must not be empty.
			TDRComputedData FirstComputedData = ((DTMDataBlock)DataBlkArray[0]).TDRComputedDataObj;
			string PrevOutputFunction1 = 
				FirstComputedData != null ? FirstComputedData.OutputFunction1 : null;
			
			string PrevOutputFunction2 = 
				FirstComputedData != null ? FirstComputedData.OutputFunction2 : null;

			string CurrApplicationMode = 
				FirstComputedData != null ? FirstComputedData.ApplicationMode : null;

			string CurrConversionFlag = 
				FirstComputedData != null ? FirstComputedData.ConversionFlag : null;

			string CurrMeasuringMode = 
				FirstComputedData != null ? FirstComputedData.MeasuringMode : null;

			// MeasurandArray is indexed by TDRMeasurands and tells, for the current mode
			// combination, which measurands can be plotted.
			MeasurandStatus[] MeasurandArray = GetAvailableMeasurands(CurrApplicationMode, CurrConversionFlag, CurrMeasuringMode);

			// Each colour list runs parallel to its index list: entry k colours the segment that
			// starts at the block index in entry k.
			ArrayList Op1ColorArray = new ArrayList();
			ArrayList Op2ColorArray = null;

			if(GraphHost.ConfigDataObj.Output2PresentFlag_var.GuiVal == "1") // Present
			{
				Op2ColorArray = new ArrayList();
			}
		
			// Output-function codes map onto the same five colours used for the measurand series
			// drawn later. Unknown codes, and a null function from a missing first block, fall
			// back to the first colour.
			switch(PrevOutputFunction1)
			{
					// Level
				case "0":					
					Op1ColorArray.Add(Color.FromArgb(146,179,252));	// Plot Legend
					
					break;
					
					// Distance
				case "2":
					Op1ColorArray.Add(Color.FromArgb(181, 0, 109));	// Plot Legend

					break;

					// Current 0
				case "1":					
					Op1ColorArray.Add(Color.FromArgb(168, 217, 22));	// Plot Legend

					break;

					// Current 1
				case "3":					
					Op1ColorArray.Add(Color.FromArgb(255, 194, 0));	// Plot Legend

					break;

					// Current 2
				case "4":					
					Op1ColorArray.Add(Color.FromArgb(128, 78, 27));	// Plot Legend

					break;

				default:					
					Op1ColorArray.Add(Color.FromArgb(146,179,252));	// Plot Legend

					break;
			}

			if(GraphHost.ConfigDataObj.Output2PresentFlag_var.GuiVal == "1") // Present
			{			
				switch(PrevOutputFunction2)
				{
						// Level
					case "0":
						Op2ColorArray.Add(Color.FromArgb(146,179,252));	// Plot Legend
					
						break;
					
						// Distance
					case "2":
						Op2ColorArray.Add(Color.FromArgb(181, 0, 109));	// Plot Legend

						break;

						// Current 0
					case "1":					
						Op2ColorArray.Add(Color.FromArgb(168, 217, 22));	// Plot Legend
						
						break;
						
						// Current 1
					case "3":					
						Op2ColorArray.Add(Color.FromArgb(255, 194, 0));	// Plot Legend
						
						break;

						// Current 2
					case "4":					
						Op2ColorArray.Add(Color.FromArgb(128, 78, 27));	// Plot Legend

						break;

					default:					
						Op2ColorArray.Add(Color.FromArgb(146,179,252));	// Plot Legend

						break;
				}
			}

			ArrayList OP1IndexArray = new ArrayList();
			ArrayList OP2IndexArray = null;

			if(GraphHost.ConfigDataObj.Output2PresentFlag_var.GuiVal == "1") // Present
			{
				OP2IndexArray = new ArrayList();
			}

			// Segment 0 always starts at block 0. The loop only appends entries when a function
			// changes.
			OP1IndexArray.Add(0);

			if(GraphHost.ConfigDataObj.Output2PresentFlag_var.GuiVal == "1") // Present
				OP2IndexArray.Add(0);

			UserDTMConversion UserDTMConversionObj = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();

			for(int j=0; j<DataBlkArray.Count; j++)
			{
				DTMDataBlock DataBlockObj = (DTMDataBlock)DataBlkArray[j];                       
															   
				TDRAnalysisData TDRAnalysisDataObj = DataBlockObj.TDRAnalysisDataObj;

				TDRComputedData TDRComputedDataObj = DataBlockObj.TDRComputedDataObj;

				// X is computed for every block, including blocks that end up as holes.
				double XValue = GetTrendGraphXDataPnt(DataBlkArray, CurrentIndex , j, TrendAxisType);

				// All three objects are needed for measurand points. If any is missing, all five
				// measurand series get a hole at this block.
				if(TDRAnalysisDataObj != null && TDRAnalysisDataObj.NumericData != null && TDRComputedDataObj != null)
				{
					NumericParameters m_NumericParameters = TDRAnalysisDataObj.NumericData;
					
					// Availability is recomputed only when one of the three mode strings differs
					// from the last block that had data. Runs of blocks in the same mode reuse the
					// previous result.
					if(TDRComputedDataObj.ApplicationMode != CurrApplicationMode ||
						TDRComputedDataObj.ConversionFlag != CurrConversionFlag ||
						TDRComputedDataObj.MeasuringMode != CurrMeasuringMode)
					{
						CurrApplicationMode = TDRComputedDataObj.ApplicationMode;
						CurrConversionFlag = TDRComputedDataObj.ConversionFlag;
						CurrMeasuringMode = TDRComputedDataObj.MeasuringMode;

						MeasurandArray = GetAvailableMeasurands(CurrApplicationMode, CurrConversionFlag, CurrMeasuringMode);
					}


					// A measurand counts only when its status is AVAILABLE. Otherwise its point
					// becomes a hole even though numeric data exists.
					if(MeasurandArray[(int)TDRMeasurands.LEVEL] == MeasurandStatus.AVAILABLE)
					{
						IsLevelDataAvailable = true;

						LevelData[j].X = XValue;
                        
						// Values are converted to the configured length unit before being compared
						// with MaxYValue, so the axis and the data share one unit.
						LevelData[j].Y = ConvertToLengthUnits(GraphHost.ConfigDataObj.Length_Unit_var, m_NumericParameters.Level);

						if(LevelData[j].Y > MaxYValue)
							MaxYValue = LevelData[j].Y;
					}
					else
					{
						LevelData[j].X = DTMChartDataSeries.Hole;
						LevelData[j].Y = DTMChartDataSeries.Hole;
					}
				

					if(MeasurandArray[(int)TDRMeasurands.INTERFACE_LEVEL] == MeasurandStatus.AVAILABLE)
					{
						IsInterfaceLevelDataAvailable = true;

						InterfaceLevelData[j].X = XValue;
                        
						InterfaceLevelData[j].Y = ConvertToLengthUnits(GraphHost.ConfigDataObj.Length_Unit_var, m_NumericParameters.InterfaceLevel);

						if(InterfaceLevelData[j].Y > MaxYValue)
							MaxYValue = InterfaceLevelData[j].Y;
					}
					else
					{
						InterfaceLevelData[j].X = DTMChartDataSeries.Hole;
						InterfaceLevelData[j].Y = DTMChartDataSeries.Hole;
					}
				
	
					if(MeasurandArray[(int)TDRMeasurands.DISTANCE] == MeasurandStatus.AVAILABLE)
					{
						IsDistanceDataAvailable = true;
                        
						DistanceData[j].X = XValue;
                        
						DistanceData[j].Y = ConvertToLengthUnits(GraphHost.ConfigDataObj.Length_Unit_var, m_NumericParameters.LevelDistance);
						
						if(DistanceData[j].Y > MaxYValue)
							MaxYValue = DistanceData[j].Y;
					}
					else
					{
						DistanceData[j].X = DTMChartDataSeries.Hole;
						DistanceData[j].Y = DTMChartDataSeries.Hole;
					}

					
					if(MeasurandArray[(int)TDRMeasurands.INTERFACE_DISTANCE] == MeasurandStatus.AVAILABLE)
					{
						IsInterfaceDistanceDataAvailable = true;
                        
						InterfaceDistanceData[j].X = XValue;
                        
						InterfaceDistanceData[j].Y = ConvertToLengthUnits(GraphHost.ConfigDataObj.Length_Unit_var, m_NumericParameters.InterfaceDistance);
						
						if(InterfaceDistanceData[j].Y > MaxYValue)
							MaxYValue = InterfaceDistanceData[j].Y;
					}
					else
					{
						InterfaceDistanceData[j].X = DTMChartDataSeries.Hole;
						InterfaceDistanceData[j].Y = DTMChartDataSeries.Hole;
					}


					if(MeasurandArray[(int)TDRMeasurands.LAYER] == MeasurandStatus.AVAILABLE)
					{
						IsLayerDataAvailable = true;
                        
						LayerData[j].X = XValue;
                        
						LayerData[j].Y = ConvertToLengthUnits(GraphHost.ConfigDataObj.Length_Unit_var, m_NumericParameters.Layer);
						
						if(LayerData[j].Y > MaxYValue)
							MaxYValue = LayerData[j].Y;
					}
					else
					{
						LayerData[j].X = DTMChartDataSeries.Hole;
						LayerData[j].Y = DTMChartDataSeries.Hole;
					}
				}
				else
				{
					LevelData[j].X = DTMChartDataSeries.Hole;
					LevelData[j].Y = DTMChartDataSeries.Hole;
				
					InterfaceLevelData[j].X = DTMChartDataSeries.Hole;
					InterfaceLevelData[j].Y = DTMChartDataSeries.Hole;
				
					DistanceData[j].X = DTMChartDataSeries.Hole;
					DistanceData[j].Y = DTMChartDataSeries.Hole;
				
					InterfaceDistanceData[j].X = DTMChartDataSeries.Hole;
					InterfaceDistanceData[j].Y = DTMChartDataSeries.Hole;
				
					LayerData[j].X = DTMChartDataSeries.Hole;
					LayerData[j].Y = DTMChartDataSeries.Hole;
				}
			
				// Current-output points need only the computed data. A block with computed data
				// but no analysis data still contributes range lines.
				if(TDRComputedDataObj != null)
				{
					CurrOpFunc1_4mADataArray[j].X = CurrOpFunc1_20mADataArray[j].X = XValue;

					if(GraphHost.ConfigDataObj.Output2PresentFlag_var.GuiVal == "1") // Present
					{
						CurrOpFunc2_4mADataArray[j].X = CurrOpFunc2_20mADataArray[j].X = XValue;
					}


					// Codes "0" to "4" yield range points. Any other code turns both the X and Y
					// of both output 1 lines into holes at this block.
					if(TDRComputedDataObj.OutputFunction1 == "0" || // Level
						TDRComputedDataObj.OutputFunction1 == "2" || // Distance
						TDRComputedDataObj.OutputFunction1 == "1" || // Current 0
						TDRComputedDataObj.OutputFunction1 == "3" || // Current 1
						TDRComputedDataObj.OutputFunction1 == "4")	// Current 2
					{
						// The 4 mA and 20 mA values are converted to length units and can also
						// raise MaxYValue, so range lines above the tank height stay on the axis.
						CurrOpFunc1_4mADataArray[j].Y = ConvertToLengthUnits(GraphHost.ConfigDataObj.Length_Unit_var, 
							Convert.ToInt32(TDRComputedDataObj.OpFunc1_4mAValue));

						CurrOpFunc1_20mADataArray[j].Y = ConvertToLengthUnits(GraphHost.ConfigDataObj.Length_Unit_var, 
							Convert.ToInt32(TDRComputedDataObj.OpFunc1_20mAValue));
						
						if(CurrOpFunc1_4mADataArray[j].Y > MaxYValue)
							MaxYValue = CurrOpFunc1_4mADataArray[j].Y;
						
						if(CurrOpFunc1_20mADataArray[j].Y > MaxYValue)
							MaxYValue = CurrOpFunc1_20mADataArray[j].Y;
					}
					else
					{
						CurrOpFunc1_4mADataArray[j].X = CurrOpFunc1_4mADataArray[j].Y = 
							CurrOpFunc1_20mADataArray[j].X = CurrOpFunc1_20mADataArray[j].Y = DTMChartDataSeries.Hole;
					}


					if(GraphHost.ConfigDataObj.Output2PresentFlag_var.GuiVal == "1") // Present
					{
						// Output 2 follows the same code rule as output 1 but uses its own
						// function and range values.
						if(TDRComputedDataObj.OutputFunction2 == "0" || // Level
							TDRComputedDataObj.OutputFunction2 == "2" || // Distance
							TDRComputedDataObj.OutputFunction2 == "1" || // Current 0
							TDRComputedDataObj.OutputFunction2 == "3" || // Current 1
							TDRComputedDataObj.OutputFunction2 == "4")	// Current 2
						{
							CurrOpFunc2_4mADataArray[j].Y = ConvertToLengthUnits(GraphHost.ConfigDataObj.Length_Unit_var, 
								Convert.ToInt32(TDRComputedDataObj.OpFunc2_4mAValue));

							CurrOpFunc2_20mADataArray[j].Y = ConvertToLengthUnits(GraphHost.ConfigDataObj.Length_Unit_var, 
								Convert.ToInt32(TDRComputedDataObj.OpFunc2_20mAValue));
						
							if(CurrOpFunc2_4mADataArray[j].Y > MaxYValue)
								MaxYValue = CurrOpFunc2_4mADataArray[j].Y;
						
							if(CurrOpFunc2_20mADataArray[j].Y > MaxYValue)
								MaxYValue = CurrOpFunc2_20mADataArray[j].Y;
						}
						else
						{
							CurrOpFunc2_4mADataArray[j].X = CurrOpFunc2_4mADataArray[j].Y = 
								CurrOpFunc2_20mADataArray[j].X = CurrOpFunc2_20mADataArray[j].Y = DTMChartDataSeries.Hole;
						}
					}


					// A change of function starts a new segment at block j and appends its colour,
					// which keeps the index and colour lists the same length. Blocks without
					// computed data neither start nor end a segment; they only leave holes inside
					// one.
					if(TDRComputedDataObj.OutputFunction1 != PrevOutputFunction1)
					{
						PrevOutputFunction1 = TDRComputedDataObj.OutputFunction1;

						OP1IndexArray.Add(j);
						
						switch(PrevOutputFunction1)
						{
								// Level
							case "0":					
								Op1ColorArray.Add(Color.FromArgb(146,179,252));	// Plot Legend
					
								break;
					
								// Distance
							case "2":
								Op1ColorArray.Add(Color.FromArgb(181, 0, 109));	// Plot Legend

								break;

								// Current 0
							case "1":					
								Op1ColorArray.Add(Color.FromArgb(168, 217, 22));	// Plot Legend

								break;

								// Current 1
							case "3":					
								Op1ColorArray.Add(Color.FromArgb(255, 194, 0));	// Plot Legend

								break;

								// Current 2
							case "4":					
								Op1ColorArray.Add(Color.FromArgb(128, 78, 27));	// Plot Legend

								break;

							default:					
								Op1ColorArray.Add(Color.FromArgb(146,179,252));	// Plot Legend
								
								break;
						}
					}

				
					// The && checks the presence flag first, so OP2IndexArray and Op2ColorArray
					// are never touched while they are null.
					if(GraphHost.ConfigDataObj.Output2PresentFlag_var.GuiVal == "1" && // Present
						TDRComputedDataObj.OutputFunction2 != PrevOutputFunction2)
					{
						PrevOutputFunction2 = TDRComputedDataObj.OutputFunction2;

						OP2IndexArray.Add(j);
						
						switch(PrevOutputFunction2)
						{
								// Level
							case "0":
								Op2ColorArray.Add(Color.FromArgb(146,179,252));	// Plot Legend
					
								break;
					
								// Distance
							case "2":
								Op2ColorArray.Add(Color.FromArgb(181, 0, 109));	// Plot Legend

								break;

								// Current 0
							case "1":					
								Op2ColorArray.Add(Color.FromArgb(168, 217, 22));	// Plot Legend
						
								break;
						
								// Current 1
							case "3":					
								Op2ColorArray.Add(Color.FromArgb(255, 194, 0));	// Plot Legend

								break;

								// Current 2
							case "4":					
								Op2ColorArray.Add(Color.FromArgb(128, 78, 27));	// Plot Legend

								break;

							default:					
								Op2ColorArray.Add(Color.FromArgb(146,179,252));	// Plot Legend

								break;
						}
					}
				}
				else
				{
					// With no computed data, all current-output points at this block become holes.
					// Output 2 is cleared only if its arrays exist.
					CurrOpFunc1_4mADataArray[j].X = CurrOpFunc1_4mADataArray[j].Y = 
						CurrOpFunc1_20mADataArray[j].X = CurrOpFunc1_20mADataArray[j].Y = DTMChartDataSeries.Hole;

					if(GraphHost.ConfigDataObj.Output2PresentFlag_var.GuiVal == "1") // Present
					{
						CurrOpFunc2_4mADataArray[j].X = CurrOpFunc2_20mADataArray[j].X = DTMChartDataSeries.Hole;
					
						CurrOpFunc2_4mADataArray[j].Y = CurrOpFunc2_20mADataArray[j].Y = DTMChartDataSeries.Hole;
					}
				}
			}
			
			DTMGraphControl GraphObj = GraphHost.Chart;
            
			// The Y axis always starts at 0 and ends at the largest value seen across all plotted
			// data and the tank height.
			SetLengthUnitAxisProperties(GraphObj.AxisCollection["Y"], 0, MaxYValue , 
				GraphHost.ConfigDataObj.Length_Unit_var);	

					
				// An existing series is reused by name and only its data is replaced. Otherwise it
				// is created with its fixed colour. Visibility then follows the matching
				// checkbox-selected field.
				if(IsLevelDataAvailable)
				{
					if(GraphObj.SeriesCollection["Level"] == null)
						GraphObj.DrawSeries("Level", LevelData, Color.FromArgb(146,179,252));
					else
						GraphObj.SeriesCollection["Level"].DataArray = LevelData;

					// Visible Series during Trend Analysis
					if(IsLevelChkBoxSelected == false)
					{
						GraphObj.HideGraphs(new string[]{"Level"});
					}
					else
					{
						GraphObj.ShowGraphs(new string[]{"Level"});
					}
				}
				else
				{
					// When no block had this measurand, a series left from an earlier call is
					// removed so stale data is not shown.
					if(GraphObj.SeriesCollection["Level"] != null)
					{
						GraphObj.SeriesCollection.RemoveSeries(GraphObj.SeriesCollection["Level"]);			
					}
				}


				if(IsInterfaceLevelDataAvailable)
				{
					if(GraphObj.SeriesCollection["Interface"] == null)
						GraphObj.DrawSeries("Interface", InterfaceLevelData, Color.FromArgb(181, 0, 109));
					else
						GraphObj.SeriesCollection["Interface"].DataArray = InterfaceLevelData;

					// Visible Series during Trend Analysis
					if(IsInterfaceChkBoxSelected == false)
					{
						GraphObj.HideGraphs(new string[]{"Interface"});
					}
					else
					{
						GraphObj.ShowGraphs(new string[]{"Interface"});
					}
				}
				else
				{
					if(GraphObj.SeriesCollection["Interface"] != null)
					{
						GraphObj.SeriesCollection.RemoveSeries(GraphObj.SeriesCollection["Interface"]);			
					}
				}


				if(IsDistanceDataAvailable)
				{
					if(GraphObj.SeriesCollection["Distance"] == null)
						GraphObj.DrawSeries("Distance", DistanceData, Color.FromArgb(168, 217, 22));
					else
						GraphObj.SeriesCollection["Distance"].DataArray = DistanceData;

					// Visible Series during Trend Analysis
					if(IsDistanceChkBoxSelected == false)
					{
						GraphObj.HideGraphs(new string[]{"Distance"});
					}
					else
					{
						GraphObj.ShowGraphs(new string[]{"Distance"});
					}
				}
				else
				{
					if(GraphObj.SeriesCollection["Distance"] != null)
					{
						GraphObj.SeriesCollection.RemoveSeries(GraphObj.SeriesCollection["Distance"]);			
					}
				}


				if(IsInterfaceDistanceDataAvailable)
				{
					if(GraphObj.SeriesCollection["Interface Distance"] == null)
						GraphObj.DrawSeries("Interface Distance", InterfaceDistanceData, Color.FromArgb(255, 194, 0));
					else
						GraphObj.SeriesCollection["Interface Distance"].DataArray = InterfaceDistanceData;

					// Visible Series during Trend Analysis
					if(IsIntDistChkBoxSelected == false)
					{
						GraphObj.HideGraphs(new string[]{"Interface Distance"});
					}
					else
					{
						GraphObj.ShowGraphs(new string[]{"Interface Distance"});
					}
				}
				else
				{
					if(GraphObj.SeriesCollection["Interface Distance"] != null)
					{
						GraphObj.SeriesCollection.RemoveSeries(GraphObj.SeriesCollection["Interface Distance"]);			
					}
				}


				if(IsLayerDataAvailable)
				{
					if(GraphObj.SeriesCollection["Layer"] == null)
						GraphObj.DrawSeries("Layer", LayerData, Color.FromArgb(128, 78, 27));
					else
						GraphObj.SeriesCollection["Layer"].DataArray = LayerData;

					// Visible Series during Trend Analysis
					if(IsLayerChkBoxSelected == false)
					{
						GraphObj.HideGraphs(new string[]{"Layer"});
					}
					else
					{
						GraphObj.ShowGraphs(new string[]{"Layer"});
					}
				}
				else
				{
					if(GraphObj.SeriesCollection["Layer"] != null)
					{
						GraphObj.SeriesCollection.RemoveSeries(GraphObj.SeriesCollection["Layer"]);			
					}
				}

				// Entries 0 to 4 of _ContentArray are cast to CheckBox and refreshed in the order
				// Level, Interface, Distance, Interface Distance, Layer, with each one's
				// availability and selection.
				UpdateCheckBoxStatus((CheckBox)GraphHost._ContentArray[0],
					IsLevelDataAvailable, IsLevelChkBoxSelected);
				
				UpdateCheckBoxStatus((CheckBox)GraphHost._ContentArray[1],
					IsInterfaceLevelDataAvailable, IsInterfaceChkBoxSelected);
				
				UpdateCheckBoxStatus((CheckBox)GraphHost._ContentArray[2],
					IsDistanceDataAvailable, IsDistanceChkBoxSelected);
				
				UpdateCheckBoxStatus((CheckBox)GraphHost._ContentArray[3],
					IsInterfaceDistanceDataAvailable, IsIntDistChkBoxSelected);
				
				UpdateCheckBoxStatus((CheckBox)GraphHost._ContentArray[4],
					IsLayerDataAvailable, IsLayerChkBoxSelected);


				
				PointD[] TempData = null;

				// All "CurrOp" series from a previous call are removed first, because the number
				// of segments can differ from one call to the next. The loop runs backwards so
				// removing an item does not shift the positions still to be visited.
				for(int j = GraphObj.SeriesCollection.Count-1; j >= 0; j--)
				{
					DTMChartDataSeries SeriesObj = GraphObj.SeriesCollection[j];

					if(SeriesObj.Name.StartsWith("CurrOp"))
					{
						GraphObj.SeriesCollection.RemoveSeries(SeriesObj);
					}
				}


				// A segment runs from its start index to the next start, and the last one runs to
				// the end of the list. With starts {0, 4} and 10 blocks, segment 0 covers blocks 0
				// to 3 (4 points) and segment 1 covers blocks 4 to 9 (6 points).
				for(int k = 0; k < OP1IndexArray.Count; k++)
				{
					int OP1ChangeCount;

					if(k != OP1IndexArray.Count-1)
						OP1ChangeCount = (int)OP1IndexArray[k+1] - (int)OP1IndexArray[k];
					else
						OP1ChangeCount = DataBlkArray.Count-(int)OP1IndexArray[k];
				
					TempData = new PointD[OP1ChangeCount];

					Array.Copy(CurrOpFunc1_4mADataArray, (int)OP1IndexArray[k], TempData, 0, OP1ChangeCount);

					// The segment number k is appended to each series name so every segment is a
					// separate series. Output 1 lines are width 2 and dash-dot, with the colour of
					// their function.
					GraphObj.DrawSeries("CurrOp1_4mAVal" + k.ToString(), TempData, (Color)Op1ColorArray[k], 2, LinePatternEnum.DashDot);

					Array.Copy(CurrOpFunc1_20mADataArray, (int)OP1IndexArray[k], TempData, 0, OP1ChangeCount);

					GraphObj.DrawSeries("CurrOp1_20mAVal" + k.ToString(), TempData, (Color)Op1ColorArray[k], 2, LinePatternEnum.DashDot);
				}



				// Output 2 segments are built the same way from their own index and colour lists,
				// but drawn dashed so they can be told apart from output 1.
				if(GraphHost.ConfigDataObj.Output2PresentFlag_var.GuiVal == "1") // Present
				{			
					for(int k = 0; k < OP2IndexArray.Count; k++)
					{
						int OP2ChangeCount;

						if(k != OP2IndexArray.Count-1)
							OP2ChangeCount = (int)OP2IndexArray[k+1] - (int)OP2IndexArray[k];
						else
							OP2ChangeCount = DataBlkArray.Count-(int)OP2IndexArray[k];
				
						TempData = new PointD[OP2ChangeCount];

						Array.Copy(CurrOpFunc2_4mADataArray, (int)OP2IndexArray[k], TempData, 0, OP2ChangeCount);

						GraphObj.DrawSeries("CurrOp2_4mAVal" + k.ToString(), TempData, (Color)Op2ColorArray[k], 2, LinePatternEnum.Dash);

						Array.Copy(CurrOpFunc2_20mADataArray, (int)OP2IndexArray[k], TempData, 0, OP2ChangeCount);

						GraphObj.DrawSeries("CurrOp2_20mAVal" + k.ToString(), TempData, 
							(Color)Op2ColorArray[k], 2, LinePatternEnum.Dash);
					}
				}
		}
	}
}
