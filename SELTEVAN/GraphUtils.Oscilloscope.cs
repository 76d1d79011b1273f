/*
 * Draws one oscilloscope capture into the host's graph control, either against time or against
 * distance. It walks back from the given index through the host's data block list to the newest
 * block that holds oscilloscope samples. If none is found it falls back to the main object's
 * oscilloscope history block. The chart is rebuilt only when the block, the requested axis or the
 * device configuration version differs from the last drawing, which the class remembers in
 * LastDrawnOscilloscopeId and LastConfigVersionForOscilloscope. Each chart element (series, zone
 * or label) is created by name on first use and updated in place afterwards. Painting is held off
 * until the whole rebuild is done.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using com.obdavio.dtmgen.DTMOm;

using NS_DTMGraphControl;

namespace SELTEVAN
{
	public partial class GraphUtils
	{
		
		public void DrawOscilloscope(MDIOscilloscopeGraph OscilloscopeHost, ArrayList DataBlkArray, int CurrentIndex, bool IsAxisSwitchReqd, OscilloscopeAxisType AxisType)
		{
			// Locking the graph control keeps two concurrent calls from interleaving their series
			// and axis changes. Every other caller that edits the control must lock this same
			// object.
			lock(OscilloscopeHost.GraphControl)
			{
				DTMDataBlock DataBlockToBeDisplayed = null;
				// Searches backwards so the newest usable capture at or before CurrentIndex wins.
				// A block qualifies only if its whole oscilloscope object chain is non-null and it
				// reports a non-zero data length. The list read is the host's
				// GraphManagerObj.DataBlockList, so CurrentIndex must be a valid index into that
				// list.
				for(int i = CurrentIndex;i >= 0; i--)
				{
					DTMDataBlock DataBlock = (DTMDataBlock) OscilloscopeHost.MainDTMObj.GraphManagerObj.DataBlockList[i];
					
					if(DataBlock.OscilloscopeDataObj != null && DataBlock.OscilloscopeDataObj.GeneralOscilloscopeDataObj != null
						&& DataBlock.OscilloscopeDataObj.ActualOscilloscopeDataObj != null 
						&& DataBlock.OscilloscopeDataObj.ActualOscilloscopeDataObj.OscilloscopeData != null 
						&& DataBlock.OscilloscopeDataObj.ActualOscilloscopeDataObj.OscilloscopeDataLength != 0)
					{
						DataBlockToBeDisplayed = DataBlock;
						break;
					}
				}
				
				// If no block in the list qualifies, the history block is shown instead. It may
				// itself be null or empty, and the check below rejects that case.
				if(DataBlockToBeDisplayed == null)
					DataBlockToBeDisplayed = ((MainDTM)OscilloscopeHost.MainDTMObj).oscilloscopeHistory;
				
				// The host's current block is set before validation, so it can end up null or
				// pointing at an empty block even when nothing is drawn.
				OscilloscopeHost.CurrentDataBlock = DataBlockToBeDisplayed;

				// Repeats the qualification test because the history fallback never went through
				// the loop's checks. When this fails the chart is left exactly as it was.
				if(DataBlockToBeDisplayed != null
					&& DataBlockToBeDisplayed.OscilloscopeDataObj != null && DataBlockToBeDisplayed.OscilloscopeDataObj.GeneralOscilloscopeDataObj != null
					&& DataBlockToBeDisplayed.OscilloscopeDataObj.ActualOscilloscopeDataObj != null 
					&& DataBlockToBeDisplayed.OscilloscopeDataObj.ActualOscilloscopeDataObj.OscilloscopeData != null 
					&& DataBlockToBeDisplayed.OscilloscopeDataObj.ActualOscilloscopeDataObj.OscilloscopeDataLength != 0)
				{
					// Skips the costly rebuild when the same capture is redrawn with the same axis
					// and configuration. A forced axis switch or a new device configuration
					// version always triggers a rebuild.
					if(LastDrawnOscilloscopeId != DataBlockToBeDisplayed.Id
						|| IsAxisSwitchReqd
						|| LastConfigVersionForOscilloscope != OscilloscopeHost.ConfigDataObj.ConfigurationVersion_var.DeviceVal)
					{
						// Turns painting off so the many series, zone and label updates below show
						// up as a single repaint when it is turned back on at the end.
						OscilloscopeHost.GraphControl.Repaint = false;
						// The cached version and block id are updated before drawing, so the next
						// call compares against this capture.
						LastConfigVersionForOscilloscope = OscilloscopeHost.ConfigDataObj.ConfigurationVersion_var.DeviceVal;
						LastDrawnOscilloscopeId = DataBlockToBeDisplayed.Id;
						OscilloscopeHost.CurrentDataBlock = DataBlockToBeDisplayed;

						// The delay, blocking distance and probe length are raw device values. The
						// distance branch passes them to ConvertToDisplayUnit tagged as "mm/10",
						// and the time branch converts them to time.
						int			logDelay				= 	Convert.ToInt32(OscilloscopeHost.ConfigDataObj.Detection_Delay_var.DeviceVal);
						int			logBlind				= 	Convert.ToInt32(OscilloscopeHost.ConfigDataObj.Blocking_Distance_var.DeviceVal);
						int			tempProbeLen			=	Convert.ToInt32(OscilloscopeHost.ConfigDataObj.ProbeLenModified_var.DeviceVal);
						float		Gain_Calib				=	(float)Convert.ToUInt32(OscilloscopeHost.ConfigDataObj.CA_Elec_Calib_ratio_var.DeviceVal) / (float) 1000000;
						float		SystemCalib				=	(float)Convert.ToUInt32(OscilloscopeHost.ConfigDataObj.CA_Mech_Calib_ratio_var.DeviceVal) / (float) 1000000;
						uint		GasEr					= 	Convert.ToUInt32(OscilloscopeHost.ConfigDataObj.Gas_Er_var.DeviceVal);
						
						ListConfigParam	lengthUnit			=	OscilloscopeHost.ConfigDataObj.Length_Unit_var;
						// The tree and the labels are filled from the block before any trace is
						// built. The later legend and cursor boxes are filled at the end.
						OscilloscopeHost.PopulateOscilloscopeTree(DataBlockToBeDisplayed);
						OscilloscopeHost.PopulateLabels(DataBlockToBeDisplayed);
						// One output point is made per amplitude sample. Both axis branches also
						// index the time or distance arrays by this count, so those arrays must be
						// at least as long as the amplitude array.
						PointD[]	oscilloscopePoints		= 	new PointD[((int) (DataBlockToBeDisplayed.TDRComputedDataObj.TotalOscilloscopeAmplitudes.Length))];
						PointD[]	levelThresholdTrace		=	null;
						PointD[]	interfaceThresholdTrace	=	null;
						PointD[]	probeEndThresholdTrace	=	null;
						PointD[]	levelDistLineTrace		=	null;
						PointD[]	interfaceDistLineTrace	=	null;

						double		detectionDist			=	0;
						double		blindDist				=	0;
						double		probeLenDist			=	0;

						string		detectionDistStr		=	string.Empty;
						string		blindDistStr			=	string.Empty;
						string		probeLenDistStr			=	string.Empty;
						string		lengthUnitName			=	string.Empty;

						// For length unit value "242", a non-blank custom unit name typed by the
						// user replaces the string-table name. Every other unit value always uses
						// the string-table lookup.
						if(OscilloscopeHost.ConfigDataObj.Length_Unit_var.DeviceVal == "242")
						{
							if(((BaseConfigParam)OscilloscopeHost.ConfigDataObj.Length_Unit_var).CustomUnitName.Trim().Length == 0) //Check if user is working with Default length unit
								lengthUnitName  = GlobalHashTable.GetString(GlobalHashTable.GetStringId(((BaseConfigParam)OscilloscopeHost.ConfigDataObj.Length_Unit_var).TransmitterId, 
									OscilloscopeHost.ConfigDataObj.Length_Unit_var.DeviceVal)); //Get the device name for the custom unit selected by the user
							else
								lengthUnitName  = ((BaseConfigParam)OscilloscopeHost.ConfigDataObj.Length_Unit_var).CustomUnitName.Trim(); //Get the custom unit name
						}
						else
						{
							lengthUnitName  = GlobalHashTable.GetString(GlobalHashTable.GetStringId(((BaseConfigParam)OscilloscopeHost.ConfigDataObj.Length_Unit_var).TransmitterId, 
								OscilloscopeHost.ConfigDataObj.Length_Unit_var.DeviceVal)); //Get the device name for the custom unit selected by the user
						}
						
						UserDTMConversion userConversionObj = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
						
						// The X axis is fetched once. Its range, ticks and title are set by the
						// branch below, and later steps rely on the resulting Min and Max.
						DTMChartAxis xAxis = OscilloscopeHost.GraphControl.AxisCollection["X"];
						
						// Each branch fills the same traces and legend values, but in a different
						// X unit. The time branch works in milliseconds and the distance branch in
						// the configured length unit.
						switch(AxisType)
						{
							case OscilloscopeAxisType.TIME:
								for(int i = 0; i < oscilloscopePoints.Length; i++)
								{
		
									// Time values are divided by 1000 to match the "(ms)" axis
									// title set below. For example, a raw 2500 is plotted at 2.5.
									oscilloscopePoints[i].X = DataBlockToBeDisplayed.TDRComputedDataObj.OscilloscopeTimeValues[i]/1000.0;
									oscilloscopePoints[i].Y = DataBlockToBeDisplayed.TDRComputedDataObj.TotalOscilloscopeAmplitudes[i];
								}
								
								// A null threshold array means there is no level threshold. The
								// trace then stays null, and the drawing step further down removes
								// any old "Level Threshold" series.
								if(DataBlockToBeDisplayed.TDRComputedDataObj.LevelThresholdValues != null)
								{
									levelThresholdTrace 	= new PointD[DataBlockToBeDisplayed.TDRComputedDataObj.LevelThresholdValues.Length];
									for(int i = 0; i < levelThresholdTrace.Length; i++)
									{
										// Threshold sample i sits at distance i*10000 in the raw
										// distance units. For example, i=3 gives 30000, which is
										// converted to time and then to milliseconds like the main
										// trace.
										levelThresholdTrace[i].X = TDRComputations.ConvertDistanceToTime(i * 10000, OscilloscopeHost.ConfigDataObj, DataBlockToBeDisplayed) / 1000.0;
										levelThresholdTrace[i].Y = DataBlockToBeDisplayed.TDRComputedDataObj.LevelThresholdValues[i];
									}
								
									// int.MinValue marks an unknown pulse position. Only a known
									// position produces the vertical marker.
									if(DataBlockToBeDisplayed.TDRComputedDataObj.LevelPulsePositionInTime != int.MinValue)
									{
										levelDistLineTrace		= new PointD[2];
										levelDistLineTrace[0].X = DataBlockToBeDisplayed.TDRComputedDataObj.LevelPulsePositionInTime/1000.0;
										// The marker runs from Y Min to Y Max as they are at this
										// moment. It is a full-height vertical line at the pulse
										// time.
										levelDistLineTrace[0].Y = OscilloscopeHost.GraphControl.AxisCollection["Y"].Min;
										levelDistLineTrace[1].X = DataBlockToBeDisplayed.TDRComputedDataObj.LevelPulsePositionInTime/1000.0;
										levelDistLineTrace[1].Y = OscilloscopeHost.GraphControl.AxisCollection["Y"].Max;								
									}
								}

								if(DataBlockToBeDisplayed.TDRComputedDataObj.InterfaceThresholdValues != null)
								{
									interfaceThresholdTrace = new PointD[DataBlockToBeDisplayed.TDRComputedDataObj.InterfaceThresholdValues.Length];
									for(int i = 0; i < interfaceThresholdTrace.Length; i++)
									{
										// Uses the same index-to-distance mapping as the level
										// threshold: sample i lies at i*10000 raw distance,
										// converted to milliseconds.
										interfaceThresholdTrace[i].X = TDRComputations.ConvertDistanceToTime(i * 10000, OscilloscopeHost.ConfigDataObj, DataBlockToBeDisplayed) / 1000.0;
										interfaceThresholdTrace[i].Y = DataBlockToBeDisplayed.TDRComputedDataObj.InterfaceThresholdValues[i];
									}
									
									if(DataBlockToBeDisplayed.TDRComputedDataObj.InterfacePulsePositionInTime != int.MinValue)
									{
										interfaceDistLineTrace		= new PointD[2];
										interfaceDistLineTrace[0].X = DataBlockToBeDisplayed.TDRComputedDataObj.InterfacePulsePositionInTime/1000.0;
										interfaceDistLineTrace[0].Y = OscilloscopeHost.GraphControl.AxisCollection["Y"].Min;
										interfaceDistLineTrace[1].X = DataBlockToBeDisplayed.TDRComputedDataObj.InterfacePulsePositionInTime/1000.0;
										interfaceDistLineTrace[1].Y = OscilloscopeHost.GraphControl.AxisCollection["Y"].Max;								
									}
								}
							
								// The probe-end threshold is a horizontal segment. It is drawn
								// only when both the search start and the search end times are
								// known, meaning neither is int.MinValue.
								if(DataBlockToBeDisplayed.TDRComputedDataObj.ProbeEndSearchStartPositionInTime != int.MinValue && DataBlockToBeDisplayed.TDRComputedDataObj.ProbeEndSearchEndPositionInTime != int.MinValue)
								{
									probeEndThresholdTrace	= new PointD[2];
									// The configured threshold is turned into display units as
									// "mv" before it is rescaled to the gain used for this
									// capture.
									float	probeEndThLvl0	= Convert.ToSingle(UserDTMConversion.GetUserDTMConversion().ConvertToDisplayUnit(OscilloscopeHost.ConfigDataObj.N_ProbeEndThreshold1_var.DeviceVal, "mv", "0", "", ((BaseConfigParam)OscilloscopeHost.ConfigDataObj.N_ProbeEndThreshold1_var).CustomUnitFactor));
									int		probeEndGain1	= Convert.ToInt32(OscilloscopeHost.ConfigDataObj.ProbeEndGain1_var.DeviceVal);
									byte	forcedGain		= DataBlockToBeDisplayed.OscilloscopeDataObj.GeneralOscilloscopeDataObj.ForcedGain;
									// A configured gain of zero puts the segment at 0 and does not
									// call the gain rescaling.
									if(probeEndGain1 != 0)
										probeEndThresholdTrace[0].Y = probeEndThresholdTrace[1].Y = TDRComputations.ComputeAmplitudeAtSpecifiedGain(probeEndThLvl0, probeEndGain1, forcedGain);
									else
										probeEndThresholdTrace[0].Y = probeEndThresholdTrace[1].Y = 0.0f;

									// The segment's ends are the search window start and end,
									// shown in milliseconds.
									probeEndThresholdTrace[0].X = DataBlockToBeDisplayed.TDRComputedDataObj.ProbeEndSearchStartPositionInTime/1000.0;
									probeEndThresholdTrace[1].X = DataBlockToBeDisplayed.TDRComputedDataObj.ProbeEndSearchEndPositionInTime/1000.0;
								}
								
								// The detection delay is converted to time and divided by 1000 to
								// give milliseconds. It is shown with three decimals, so a
								// converted 1234.5678 becomes 1.2345678 and then "1.235ms".
								detectionDist		= 	TDRComputations.ConvertDistanceToTime(logDelay, OscilloscopeHost.ConfigDataObj, DataBlockToBeDisplayed);
								detectionDist		=	detectionDist/1000;
								((Label)OscilloscopeHost._LegendArray1[1]).Text = detectionDist.ToString("f3") + "ms";

								blindDist			= 	TDRComputations.ConvertDistanceToTime(logBlind, OscilloscopeHost.ConfigDataObj, DataBlockToBeDisplayed);
								blindDist			=	blindDist/1000;
								((Label)OscilloscopeHost._LegendArray1[3]).Text = blindDist.ToString("f3") + "ms";

								probeLenDist		= 	TDRComputations.ConvertDistanceToTime(tempProbeLen, OscilloscopeHost.ConfigDataObj, DataBlockToBeDisplayed);
								probeLenDist		=	probeLenDist/1000;
								((Label)OscilloscopeHost._LegendArray1[5]).Text = probeLenDist.ToString("f3") + "ms";
							
								xAxis.ClearAllLabels();
								xAxis.AnnotationMethod		= AnnotationMethodEnum.AnnotateValues;
								xAxis.Precision				= 2;
								// The range is taken from the first and last points, so the time
								// values must be ascending and the point array non-empty.
								SetAxisRange(xAxis, oscilloscopePoints[0].X , oscilloscopePoints[oscilloscopePoints.Length - 1].X);
								
								// Aims for about ten ticks, rounded to the axis precision, but
								// never finer than MinLabelInterval. For example, a range of 0 to
								// 4.37 gives 0.437, rounded to 0.44. If MinLabelInterval were 0.5,
								// 0.5 would be used instead.
								if(Math.Round((xAxis.Max - xAxis.Min)/ 10, xAxis.Precision) > xAxis.MinLabelInterval)
								{
									// The rounding uses xAxis.Min and Max as SetAxisRange left
									// them, which need not equal the first and last points.
									xAxis.TickInterval	=	Math.Round((xAxis.Max - xAxis.Min)/ 10, xAxis.Precision);
									xAxis.LabelInterval	= 	xAxis.TickInterval;
								}
								else
								{
									xAxis.TickInterval	=	xAxis.MinLabelInterval;
									xAxis.LabelInterval	= 	xAxis.MinLabelInterval;
								}
								
								xAxis.Text					=	"[" + GlobalHashTable.GetString("TIME") + "(ms)"+ "]";
							break;
							
							case OscilloscopeAxisType.DISTANCE:
								for(int i = 0; i < oscilloscopePoints.Length; i++) 
								{
		
									// The distance axis converts each sample distance into the
									// user's length unit. Amplitudes are the same as on the time
									// axis.
									oscilloscopePoints[i].X = ConvertToLengthUnits(lengthUnit, DataBlockToBeDisplayed.TDRComputedDataObj.OscilloscopeDistanceValues[i]);
									oscilloscopePoints[i].Y = DataBlockToBeDisplayed.TDRComputedDataObj.TotalOscilloscopeAmplitudes[i];
								}
								
								if(DataBlockToBeDisplayed.TDRComputedDataObj.LevelThresholdValues != null)
								{
									levelThresholdTrace 	= new PointD[DataBlockToBeDisplayed.TDRComputedDataObj.LevelThresholdValues.Length];
									for(int i = 0; i < levelThresholdTrace.Length; i++)
									{
										// The threshold index maps to distance the same way as on
										// the time axis, i*10000 raw units, but here it is
										// converted to length units instead of time.
										levelThresholdTrace[i].X = ConvertToLengthUnits(lengthUnit, i * 10000);
										levelThresholdTrace[i].Y = DataBlockToBeDisplayed.TDRComputedDataObj.LevelThresholdValues[i];
									}
								
									if(DataBlockToBeDisplayed.TDRComputedDataObj.LevelPulsePositionInDistance != int.MinValue)
									{
										levelDistLineTrace		= new PointD[2];
										
										double convertedDistance = (double) DataBlockToBeDisplayed.TDRComputedDataObj.LevelPulsePositionInDistance;
										// The pulse position is converted with the configured unit
										// directly. The result is used for both ends, which gives
										// a vertical line.
										levelDistLineTrace[0].X = ConvertToLengthUnits(OscilloscopeHost.ConfigDataObj.Length_Unit_var, convertedDistance);
										
										levelDistLineTrace[0].Y = OscilloscopeHost.GraphControl.AxisCollection["Y"].Min;
										levelDistLineTrace[1].X = levelDistLineTrace[0].X;
										levelDistLineTrace[1].Y = OscilloscopeHost.GraphControl.AxisCollection["Y"].Max;								
									}
								}
								
								if(DataBlockToBeDisplayed.TDRComputedDataObj.InterfaceThresholdValues != null)
								{
									interfaceThresholdTrace = new PointD[DataBlockToBeDisplayed.TDRComputedDataObj.InterfaceThresholdValues.Length];
									for(int i = 0; i < interfaceThresholdTrace.Length; i++)
									{
										interfaceThresholdTrace[i].X = ConvertToLengthUnits(lengthUnit, i * 10000);
										interfaceThresholdTrace[i].Y = DataBlockToBeDisplayed.TDRComputedDataObj.InterfaceThresholdValues[i];
									}
									
									if(DataBlockToBeDisplayed.TDRComputedDataObj.InterfacePulsePositionInDistance != int.MinValue)
									{
										interfaceDistLineTrace	= new PointD[2];
										double convertedDistance = (double) DataBlockToBeDisplayed.TDRComputedDataObj.InterfacePulsePositionInDistance;
										interfaceDistLineTrace[0].X = ConvertToLengthUnits(OscilloscopeHost.ConfigDataObj.Length_Unit_var, convertedDistance);
										
										interfaceDistLineTrace[0].Y = OscilloscopeHost.GraphControl.AxisCollection["Y"].Min;
										interfaceDistLineTrace[1].X = interfaceDistLineTrace[0].X;
										interfaceDistLineTrace[1].Y = OscilloscopeHost.GraphControl.AxisCollection["Y"].Max;								
									}
								}
								
								// The same two-point probe-end segment as on the time axis,
								// positioned by the search window distances instead of times.
								if(DataBlockToBeDisplayed.TDRComputedDataObj.ProbeEndSearchStartPositionInDistance != int.MinValue && DataBlockToBeDisplayed.TDRComputedDataObj.ProbeEndSearchEndPositionInDistance != int.MinValue)
								{
									probeEndThresholdTrace	= new PointD[2];
									double	probeEndThLvl0	= Convert.ToDouble(UserDTMConversion.GetUserDTMConversion().ConvertToDisplayUnit(OscilloscopeHost.ConfigDataObj.N_ProbeEndThreshold1_var.DeviceVal, "mv", "0", "", ((BaseConfigParam)OscilloscopeHost.ConfigDataObj.N_ProbeEndThreshold1_var).CustomUnitFactor));
									int		probeEndGain1	= Convert.ToInt32(OscilloscopeHost.ConfigDataObj.ProbeEndGain1_var.DeviceVal);
									byte	forcedGain		= DataBlockToBeDisplayed.OscilloscopeDataObj.GeneralOscilloscopeDataObj.ForcedGain;
									if(probeEndGain1 != 0)
										probeEndThresholdTrace[0].Y = probeEndThresholdTrace[1].Y = probeEndThLvl0 * ((double)forcedGain/(double)probeEndGain1);
									else
										probeEndThresholdTrace[0].Y = probeEndThresholdTrace[1].Y = 0.0f;					
													
									double convertedDistance = (double) DataBlockToBeDisplayed.TDRComputedDataObj.ProbeEndSearchStartPositionInDistance;
									probeEndThresholdTrace[0].X = ConvertToLengthUnits(lengthUnit, convertedDistance);

									convertedDistance = (double) DataBlockToBeDisplayed.TDRComputedDataObj.ProbeEndSearchEndPositionInDistance;
									probeEndThresholdTrace[1].X = ConvertToLengthUnits(lengthUnit, convertedDistance);
								}
							
								// Each configured distance is computed twice: as a display string
								// for the legend, and as a numeric axis position for the zones and
								// lines drawn later.
								detectionDistStr 		= userConversionObj.ConvertToDisplayUnit(logDelay.ToString(), "mm/10", OscilloscopeHost.ConfigDataObj.Length_Unit_var.DeviceVal, "", ((BaseConfigParam)OscilloscopeHost.ConfigDataObj.Length_Unit_var).CustomUnitFactor);
								detectionDist			= ConvertToLengthUnits(lengthUnit, logDelay);

								blindDistStr 			= userConversionObj.ConvertToDisplayUnit(logBlind.ToString(), "mm/10", OscilloscopeHost.ConfigDataObj.Length_Unit_var.DeviceVal, "", ((BaseConfigParam)OscilloscopeHost.ConfigDataObj.Length_Unit_var).CustomUnitFactor);
								blindDist				= ConvertToLengthUnits(lengthUnit, logBlind);
							
								probeLenDistStr 		= userConversionObj.ConvertToDisplayUnit(tempProbeLen.ToString(), "mm/10", OscilloscopeHost.ConfigDataObj.Length_Unit_var.DeviceVal, "", ((BaseConfigParam)OscilloscopeHost.ConfigDataObj.Length_Unit_var).CustomUnitFactor);
								probeLenDist			= ConvertToLengthUnits(lengthUnit, tempProbeLen);
							
								// Unit values "240" and "241" get their legend text from
								// FormatLengthUnitValue. Any other unit gets the plain number
								// followed by the resolved unit name.
								if(OscilloscopeHost.ConfigDataObj.Length_Unit_var.DeviceVal == "240" || 
										OscilloscopeHost.ConfigDataObj.Length_Unit_var.DeviceVal == "241")
								{
									((Label)OscilloscopeHost._LegendArray1[1]).Text = FormatLengthUnitValue(detectionDistStr);
									((Label)OscilloscopeHost._LegendArray1[3]).Text = FormatLengthUnitValue(blindDistStr);
									((Label)OscilloscopeHost._LegendArray1[5]).Text = FormatLengthUnitValue(probeLenDistStr);
								}
								else
								{
									((Label)OscilloscopeHost._LegendArray1[1]).Text = detectionDistStr + " " + lengthUnitName;
									((Label)OscilloscopeHost._LegendArray1[3]).Text = blindDistStr + " " + lengthUnitName;
									((Label)OscilloscopeHost._LegendArray1[5]).Text = probeLenDistStr + " " + lengthUnitName;
								}
								
								// The axis is set from the first and last converted distances, so
								// distances must be ascending and the array non-empty.
								SetLengthUnitAxisProperties(xAxis, oscilloscopePoints[0].X , oscilloscopePoints[oscilloscopePoints.Length - 1].X, lengthUnit);
								break;
						}
						
						//Makes the X axis pass through the 0 level
						if(OscilloscopeHost.GraphControl.SeriesCollection["Zero Line"] == null)
							OscilloscopeHost.GraphControl.DrawSeries("Zero Line", new PointD[] {new PointD(xAxis.Min, 0), new PointD(xAxis.Max, 0)}, Color.Black, 1, LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
						else
							OscilloscopeHost.GraphControl.SeriesCollection["Zero Line"].DataArray = new PointD[] {new PointD(xAxis.Min, 0), new PointD(xAxis.Max, 0)};
						
						//Show total oscilloscope
						if(OscilloscopeHost.GraphControl.SeriesCollection["Total Oscilloscope"] == null)
							OscilloscopeHost.GraphControl.DrawSeries("Total Oscilloscope", oscilloscopePoints, Color.Black, 1, LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
						else
							OscilloscopeHost.GraphControl.SeriesCollection["Total Oscilloscope"].DataArray = oscilloscopePoints;
					
						// When the user has deselected the total trace, it is hidden after its
						// data has been refreshed, so turning it back on shows current data.
						if(!IsTotalOscilloscopeSelected)
							OscilloscopeHost.GraphControl.HideGraphs(new string[] {"Total Oscilloscope"});

						// Checkbox 0 controls the total trace and is always enabled here. Its
						// checked state mirrors IsTotalOscilloscopeSelected.
						UpdateCheckBoxStatus((CheckBox)OscilloscopeHost._ContentArray[0], true, IsTotalOscilloscopeSelected);

						//Show level threshold
						if(levelThresholdTrace != null && !OscilloscopeHost.ReferencePulseLost)
						{
							// The arrow is anchored at the first threshold point. The true flag
							// marks it as the level arrow and false marks it as the interface
							// arrow.
							OscilloscopeHost.PlaceThresholdArrows(levelThresholdTrace[0], true);
							//Makes the Level Threshold Graph
							if(OscilloscopeHost.GraphControl.SeriesCollection["Level Threshold"] == null)
								OscilloscopeHost.GraphControl.DrawSeries("Level Threshold", levelThresholdTrace, Color.FromArgb(146, 179, 252), 1, LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
							else
								OscilloscopeHost.GraphControl.SeriesCollection["Level Threshold"].DataArray = levelThresholdTrace;
						}
						else
						{
							// Removing the old series, rather than leaving it, keeps a threshold
							// from an earlier capture off the chart.
							if(OscilloscopeHost.GraphControl.SeriesCollection["Level Threshold"] != null)
								OscilloscopeHost.GraphControl.SeriesCollection.RemoveSeries(OscilloscopeHost.GraphControl.SeriesCollection["Level Threshold"]);
							// The level arrow is hidden on this path whether or not a series
							// existed.
							OscilloscopeHost.HideThresholdArrow(true);
						}

						//Show interface threshold
						if(interfaceThresholdTrace != null && !OscilloscopeHost.ReferencePulseLost)
						{
							OscilloscopeHost.PlaceThresholdArrows(interfaceThresholdTrace[0], false);
							//Makes the Interface Threshold graph
							if(OscilloscopeHost.GraphControl.SeriesCollection["Interface Threshold"] == null)
								OscilloscopeHost.GraphControl.DrawSeries("Interface Threshold", interfaceThresholdTrace, Color.FromArgb(255, 194, 0), 1, LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
							else
								OscilloscopeHost.GraphControl.SeriesCollection["Interface Threshold"].DataArray = interfaceThresholdTrace;
						}
						else
						{
							if(OscilloscopeHost.GraphControl.SeriesCollection["Interface Threshold"] != null)
								OscilloscopeHost.GraphControl.SeriesCollection.RemoveSeries(OscilloscopeHost.GraphControl.SeriesCollection["Interface Threshold"]);
							OscilloscopeHost.HideThresholdArrow(false);
						}

						//Show ProbeEnd threshold
						if(probeEndThresholdTrace != null && !OscilloscopeHost.ReferencePulseLost)
						{
							if(OscilloscopeHost.GraphControl.SeriesCollection["Probe End Threshold"] == null)
								OscilloscopeHost.GraphControl.DrawSeries("Probe End Threshold", probeEndThresholdTrace, Color.FromArgb(78, 162, 78), 2, LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
							else
								OscilloscopeHost.GraphControl.SeriesCollection["Probe End Threshold"].DataArray = probeEndThresholdTrace;
						}
						else
						{
							if(OscilloscopeHost.GraphControl.SeriesCollection["Probe End Threshold"] != null)
								OscilloscopeHost.GraphControl.SeriesCollection.RemoveSeries(OscilloscopeHost.GraphControl.SeriesCollection["Probe End Threshold"]);
						}

						//Show level distance line
						if(levelDistLineTrace != null && !OscilloscopeHost.ReferencePulseLost)
						{
							if(OscilloscopeHost.GraphControl.SeriesCollection["Level Distance Line"] == null)
								OscilloscopeHost.GraphControl.DrawSeries("Level Distance Line", levelDistLineTrace, Color.FromArgb(146, 179, 252), 1, LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
							else
								OscilloscopeHost.GraphControl.SeriesCollection["Level Distance Line"].DataArray = levelDistLineTrace;
						}
						else
						{
							if(OscilloscopeHost.GraphControl.SeriesCollection["Level Distance Line"] != null)
								OscilloscopeHost.GraphControl.SeriesCollection.RemoveSeries(OscilloscopeHost.GraphControl.SeriesCollection["Level Distance Line"]);
						}

						//Show interface distance line
						if(interfaceDistLineTrace != null && !OscilloscopeHost.ReferencePulseLost)
						{
							if(OscilloscopeHost.GraphControl.SeriesCollection["Interface Distance Line"] == null)
								OscilloscopeHost.GraphControl.DrawSeries("Interface Distance Line", interfaceDistLineTrace, Color.FromArgb(255, 194, 0), 1, LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
							else
								OscilloscopeHost.GraphControl.SeriesCollection["Interface Distance Line"].DataArray = interfaceDistLineTrace;
						}
						else
						{
							if(OscilloscopeHost.GraphControl.SeriesCollection["Interface Distance Line"] != null)
								OscilloscopeHost.GraphControl.SeriesCollection.RemoveSeries(OscilloscopeHost.GraphControl.SeriesCollection["Interface Distance Line"]);
						}
					
						// Show blind zone and probe length zone
						DTMChartAxis yAxis	= OscilloscopeHost.GraphControl.AxisCollection["Y"];
						// These locals receive existing zones and labels from the collections so
						// they can be adjusted in place.
						DTMChartLabel detectDelayLabel;
						DTMChartZone blindZone;
						DTMChartLabel blindDistLabel;
						DTMChartZone probeLenZone;
						DTMChartLabel probeLenLabel;

						// With a valid reference pulse, the chart shows dashed lines and tags at
						// the detection delay, the blocking distance and the probe length. It
						// shades the X range before the blocking distance and the range after the
						// probe length.
						if(!OscilloscopeHost.ReferencePulseLost)
						{
							if(OscilloscopeHost.GraphControl.SeriesCollection["Detection Delay Line"] == null)
								OscilloscopeHost.GraphControl.DrawSeries("Detection Delay Line", new PointD[] {new PointD(detectionDist, yAxis.Min), new PointD(detectionDist, yAxis.Max)}, Color.Black, 1, LinePatternEnum.Dash, GroupNumberEnum.ONE, false);
							else
								OscilloscopeHost.GraphControl.SeriesCollection["Detection Delay Line"].DataArray = new PointD[] {new PointD(detectionDist, yAxis.Min), new PointD(detectionDist, yAxis.Max)};

							// Tags are placed 0.2 below the Y maximum in data coordinates, at the
							// X position of their line.
							if(OscilloscopeHost.GraphControl.LabelCollection["Detection Delay Label"] == null)
								OscilloscopeHost.GraphControl.DrawLabel("Detection Delay Label", "DD", detectionDist, yAxis.Max - 0.2, AttachMethodEnum.DataCoordinate, LabelCompassEnum.East, Color.DeepPink, GroupNumberEnum.ONE);
							else
							{
								detectDelayLabel = OscilloscopeHost.GraphControl.LabelCollection["Detection Delay Label"];
								detectDelayLabel.X = detectionDist;
								detectDelayLabel.Text = "DD";
							}

							// The "TBO" zone shades from the axis start up to the blocking
							// distance. Existing zones only have their edges moved.
							if((blindZone = OscilloscopeHost.GraphControl.ZoneCollection["TBO"]) == null)
								OscilloscopeHost.GraphControl.DrawZone("TBO", 0, 0, xAxis.Min,  blindDist, Color.LightGray);
							else
							{
								blindZone.Left = xAxis.Min;
								blindZone.Right = blindDist;
							}

							if(OscilloscopeHost.GraphControl.SeriesCollection["TBO Line"] == null)
								OscilloscopeHost.GraphControl.DrawSeries("TBO Line", new PointD[] {new PointD(blindDist, yAxis.Min), new PointD(blindDist, yAxis.Max)}, Color.Black, 1, LinePatternEnum.Dash, GroupNumberEnum.ONE, false);
							else
								OscilloscopeHost.GraphControl.SeriesCollection["TBO Line"].DataArray = new PointD[] {new PointD(blindDist, yAxis.Min), new PointD(blindDist, yAxis.Max)};

							if(OscilloscopeHost.GraphControl.LabelCollection["Blocking Distance Label"] == null)
								OscilloscopeHost.GraphControl.DrawLabel("Blocking Distance Label", "BD", blindDist, yAxis.Max - 0.2, AttachMethodEnum.DataCoordinate, LabelCompassEnum.West, Color.DarkGray, GroupNumberEnum.ONE);
							else
							{
								blindDistLabel = OscilloscopeHost.GraphControl.LabelCollection["Blocking Distance Label"];
								blindDistLabel.X = blindDist;
								blindDistLabel.Text = "BD";
							}

							// The "PLM" zone shades from the probe length to the axis end.
							if((probeLenZone = OscilloscopeHost.GraphControl.ZoneCollection["PLM"]) == null)
								OscilloscopeHost.GraphControl.DrawZone("PLM", 0, 0, probeLenDist, xAxis.Max, Color.LightGray);
							else
							{
								probeLenZone.Left = probeLenDist;
								probeLenZone.Right = xAxis.Max;
							}

							if(OscilloscopeHost.GraphControl.SeriesCollection["Probe Length Line"] == null)
								OscilloscopeHost.GraphControl.DrawSeries("Probe Length Line", new PointD[] {new PointD(probeLenDist, yAxis.Min), new PointD(probeLenDist, yAxis.Max)}, Color.Black, 1, LinePatternEnum.Dash, GroupNumberEnum.ONE, false);
							else
								OscilloscopeHost.GraphControl.SeriesCollection["Probe Length Line"].DataArray = new PointD[] {new PointD(probeLenDist, yAxis.Min), new PointD(probeLenDist, yAxis.Max)};

							if(OscilloscopeHost.GraphControl.LabelCollection["Probe Length Label"] == null)
								OscilloscopeHost.GraphControl.DrawLabel("Probe Length Label", "SL", probeLenDist, yAxis.Max - 0.2, AttachMethodEnum.DataCoordinate, LabelCompassEnum.West, Color.Brown, GroupNumberEnum.ONE);
							else
							{
								probeLenLabel = OscilloscopeHost.GraphControl.LabelCollection["Probe Length Label"];
								probeLenLabel.X = probeLenDist;
								probeLenLabel.Text = "SL";
							}
						}
						else
						{
							// When the pulse is lost, lines are removed, but labels and zones are
							// kept: labels get empty text and zones collapse to zero width. The
							// next valid draw can then reuse them.
							if(OscilloscopeHost.GraphControl.SeriesCollection["Detection Delay Line"] != null)
								OscilloscopeHost.GraphControl.SeriesCollection.RemoveSeries(OscilloscopeHost.GraphControl.SeriesCollection["Detection Delay Line"]);

							if(OscilloscopeHost.GraphControl.LabelCollection["Detection Delay Label"] != null)
							{
								detectDelayLabel = OscilloscopeHost.GraphControl.LabelCollection["Detection Delay Label"];
								detectDelayLabel.X = detectionDist;
								detectDelayLabel.Text = "";
							}

							if((blindZone = OscilloscopeHost.GraphControl.ZoneCollection["TBO"]) != null)
							{
								blindZone.Left = 0; 
								blindZone.Right = 0;
							}

							if(OscilloscopeHost.GraphControl.SeriesCollection["TBO Line"] != null)
								OscilloscopeHost.GraphControl.SeriesCollection.RemoveSeries(OscilloscopeHost.GraphControl.SeriesCollection["TBO Line"]);

							if(OscilloscopeHost.GraphControl.LabelCollection["Blocking Distance Label"] != null)
							{
								blindDistLabel = OscilloscopeHost.GraphControl.LabelCollection["Blocking Distance Label"];
								blindDistLabel.X = blindDist;
								blindDistLabel.Text = "";
							}

							if((probeLenZone = OscilloscopeHost.GraphControl.ZoneCollection["PLM"]) != null)
							{
								probeLenZone.Left = 0; 
								probeLenZone.Right = 0;
							}

							if(OscilloscopeHost.GraphControl.SeriesCollection["Probe Length Line"] != null)
								OscilloscopeHost.GraphControl.SeriesCollection.RemoveSeries(OscilloscopeHost.GraphControl.SeriesCollection["Probe Length Line"]);

							if(OscilloscopeHost.GraphControl.LabelCollection["Probe Length Label"] != null)
							{
								probeLenLabel = OscilloscopeHost.GraphControl.LabelCollection["Probe Length Label"];
								probeLenLabel.X = probeLenDist;
								probeLenLabel.Text = "";
							}
						}

						bool  fm_snap_shot	= Convert.ToBoolean(int.Parse(OscilloscopeHost.ConfigDataObj.SP_Snapshot_1stm_var.DeviceVal)); 

						// Show First Meter Snapshot
						PointD [] firstMeterPoints = null;
						// The first-meter snapshot is drawn only when the computed amplitude, time
						// and distance arrays are all present.
						if(DataBlockToBeDisplayed.TDRComputedDataObj != null 
							&& DataBlockToBeDisplayed.TDRComputedDataObj.FirstMeterAmplitudes != null 
							&& DataBlockToBeDisplayed.TDRComputedDataObj.FirstMeterTimeValues != null
							&& DataBlockToBeDisplayed.TDRComputedDataObj.FirstMeterDistanceValues != null)
						{
							// The point count comes from the raw snapshot data, not the computed
							// arrays. Each computed array must therefore hold at least that many
							// entries.
							int firstMeterPointsCnt = DataBlockToBeDisplayed.OscilloscopeDataObj.FM_SnapshotDataObj.FirstMeterData.Length;
							firstMeterPoints		= new PointD[firstMeterPointsCnt];
							switch(AxisType)
							{
								case OscilloscopeAxisType.TIME:
									for(int i = 0; i < firstMeterPointsCnt; i++) 
									{
										// Snapshot times are scaled to milliseconds the same way
										// as the main trace.
										firstMeterPoints[i].X = DataBlockToBeDisplayed.TDRComputedDataObj.FirstMeterTimeValues[i]/1000.0;
										firstMeterPoints[i].Y = DataBlockToBeDisplayed.TDRComputedDataObj.FirstMeterAmplitudes[i];
									}
									
									break;

								case OscilloscopeAxisType.DISTANCE:
									for(int i = 0; i < firstMeterPointsCnt; i++) 
									{
										double convertedDistance = (double) DataBlockToBeDisplayed.TDRComputedDataObj.FirstMeterDistanceValues[i];
										firstMeterPoints[i].X = ConvertToLengthUnits(lengthUnit, convertedDistance);

										firstMeterPoints[i].Y = DataBlockToBeDisplayed.TDRComputedDataObj.FirstMeterAmplitudes[i];
									}

									break;
							}
							
							if(OscilloscopeHost.GraphControl.SeriesCollection["FM snapshot"] == null)
								OscilloscopeHost.GraphControl.DrawSeries("FM snapshot", firstMeterPoints, Color.FromArgb(128, 128, 255), 1, LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
							else
								OscilloscopeHost.GraphControl.SeriesCollection["FM snapshot"].DataArray = firstMeterPoints;
					
							// Unlike the total trace, the snapshot is shown or hidden explicitly
							// each time, following IsFM_SnapshotSelected.
							if(!IsFM_SnapshotSelected)
								OscilloscopeHost.GraphControl.HideGraphs(new string[] {"FM snapshot"});
							else
								OscilloscopeHost.GraphControl.ShowGraphs(new string[] {"FM snapshot"});

							// Checkbox 1 is enabled only when snapshot data exists. Without data
							// it is disabled and any old snapshot series is removed.
							UpdateCheckBoxStatus((CheckBox)OscilloscopeHost._ContentArray[1], true, IsFM_SnapshotSelected);
						}
						else
						{
							if(OscilloscopeHost.GraphControl.SeriesCollection["FM snapshot"] != null)
								OscilloscopeHost.GraphControl.SeriesCollection.RemoveSeries(OscilloscopeHost.GraphControl.SeriesCollection["FM snapshot"]);

							UpdateCheckBoxStatus((CheckBox)OscilloscopeHost._ContentArray[1], false, IsFM_SnapshotSelected);
						}

						// With zoom active, the current zoom view is re-applied to the rebuilt
						// axes before the scroll controls are placed from it.
						if(OscilloscopeHost.GraphControl.IsZoomEnabled)
							OscilloscopeHost.GraphControl.SetViewAtCurrentZoomLevel();
						
						// Without zoom, the scroll controls span the full axis ranges. With zoom,
						// they span only the visible view.
						if(!OscilloscopeHost.GraphControl.IsZoomEnabled)
							OscilloscopeHost.GraphControl.PlaceZoomScrollControls(OscilloscopeHost.GraphControl.AxisCollection["X"].Min, 
								OscilloscopeHost.GraphControl.AxisCollection["X"].Max, OscilloscopeHost.GraphControl.AxisCollection["Y"].Min, OscilloscopeHost.GraphControl.AxisCollection["Y"].Max);
						else
							OscilloscopeHost.GraphControl.PlaceZoomScrollControls(OscilloscopeHost.GraphControl.AxisCollection["X"].GetViewMin(), OscilloscopeHost.GraphControl.AxisCollection["X"].GetViewMax(), OscilloscopeHost.GraphControl.AxisCollection["Y"].GetViewMin(), OscilloscopeHost.GraphControl.AxisCollection["Y"].GetViewMax());
				
						// The X cursor goes back to the axis start on every rebuild. Its arrows
						// sit at the top of the visible or full Y range.
						OscilloscopeHost.GraphControl.CursorCollection["X"].X = OscilloscopeHost.GraphControl.AxisCollection["X"].Min;
						if(OscilloscopeHost.GraphControl.IsZoomEnabled)
							OscilloscopeHost.PlaceCursorArrows(GroupNumberEnum.ONE, OscilloscopeHost.GraphControl.CursorCollection["X"], OscilloscopeHost.GraphControl.AxisCollection["Y"].GetViewMax());
						else
							OscilloscopeHost.PlaceCursorArrows(GroupNumberEnum.ONE, OscilloscopeHost.GraphControl.CursorCollection["X"], OscilloscopeHost.GraphControl.AxisCollection["Y"].Max);
				
						// Panels and checkboxes are placed before the group boxes are filled, and
						// layout is suspended while they fill.
						OscilloscopeHost.PlacePanelsAndCheckBoxes(DataBlockToBeDisplayed);
						OscilloscopeHost.SuspendLayout();
						OscilloscopeHost.PopulateCursorInfoGroupBox(DataBlockToBeDisplayed);
						OscilloscopeHost.PopulateLegendGroupBox(DataBlockToBeDisplayed);
						OscilloscopeHost.SetGrpBxProperties(OscilloscopeHost._CursorInfoArray, OscilloscopeHost._LegendArray1, OscilloscopeHost._LegendArray2, OscilloscopeHost._ContentArray, true);
						// ResumeLayout(false) skips an immediate layout pass. The later repaint
						// switch then draws the finished chart in one pass.
						OscilloscopeHost.ResumeLayout(false);
						OscilloscopeHost.GraphControl.Repaint = true;
					}
				}
			}
		}
	}
}
