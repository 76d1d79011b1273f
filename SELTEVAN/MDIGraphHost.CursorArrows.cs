/*
 * Drives the graph host's axis-type checkboxes, its series-visibility checkboxes, a small
 * draggable arrow image that marks a chart cursor, and the refresh of localized label text.
 * UpdateAxisChangeMenuItems enables the absolute-time, data-block and relative-time axis choices
 * only for trend graphs, and ticks the one matching _TrendAxisType. Dragging the arrow over a
 * trend graph turns its pixel position into an axis value. GetDataBlockId maps that value to the
 * nearest data block for the current axis type, and the player seeks there. PlaceCursorArrows
 * moves the arrow under a chart cursor. InitCursorArrows must run before the mouse handlers or the
 * online branch of PlaceCursorArrows touch CursorArrowPixBox; the three mouse handlers share
 * IsMouseDown.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;

using NS_DTMGraphControl;
using Reflector.UserInterface;
using com.obdavio.dtmgen.DTMGraphManager;
using com.obdavio.dtmgen.DTMUtil;
using com.obdavio.dtmgen.csguilib;

namespace SELTEVAN
{
	public partial class MDIGraphHost : MDIPanelForm
	{
		/// <summary>
		/// Reads _GraphId from the activated form but _TrendAxisType from this host, and writes
		/// only to the shared checkboxes on the main object's mdiGraphMgr.
		/// </summary>
		public override void UpdateAxisChangeMenuItems(MDIPanelForm activated_form)
		{
			// An inactive form leaves no axis choice: all five boxes are disabled and any
			// previously selected box is unticked.
			if (!activated_form.IsActive)
			{
				((MainDTM)_MainDTMObj).mdiGraphMgr._AxisAbsoluteTimeChkBox.Enabled = false;
				((MainDTM)_MainDTMObj).mdiGraphMgr._AxisDataBlkChkBox.Enabled	    = false;
				((MainDTM)_MainDTMObj).mdiGraphMgr._AxisRelativeTimeChkBox.Enabled = false;
				((MainDTM)_MainDTMObj).mdiGraphMgr._AxisDistanceChkBox.Enabled     = false;
				((MainDTM)_MainDTMObj).mdiGraphMgr._AxisTimeChkBox.Enabled         = false;

				// _CurrentlySelectedAxis stays null until a trend graph has selected an axis, so
				// every untick is guarded.
				if (((MainDTM)_MainDTMObj).mdiGraphMgr._CurrentlySelectedAxis != null)
				{
					((MainDTM)_MainDTMObj).mdiGraphMgr._CurrentlySelectedAxis.IsChecked = false;                   
				}
			}
			else
			{
				// The cast requires activated_form to be an MDIGraphHost; any other MDIPanelForm
				// subclass would throw InvalidCastException here.
				switch (((MDIGraphHost)activated_form)._GraphId)
				{
					// Every trend graph offers the same three axis kinds, absolute time, data
					// block and relative time, while distance and time stay disabled.
					case GraphName.LEVEL_INTERFACE_VARIATION_TREND:
					case GraphName.ERRORS_WARNINGS_FLAGS_TDR:
					case GraphName.CURRENT_OUTPUT_TDR_TREND:
					case GraphName.LEVEL_INTERFACE_TREND:
					case GraphName.PULSE_AMPLITUDE_TREND_WITH_GAIN:
					case GraphName.PULSE_AMPLITUDE_TREND_WITHOUT_GAIN:
					case GraphName.DIELECTRIC_CONSTANT_TREND:
					case GraphName.PROBE_END_PULSE_POSITION_TREND:
					case GraphName.RECORDING_INTERVAL_TDR_TREND:
					case GraphName.RECORDING_TIME_TDR_TREND:
					case GraphName.CONVERSION_TDR_TREND:
						((MainDTM)_MainDTMObj).mdiGraphMgr._AxisAbsoluteTimeChkBox.Enabled = true;
						((MainDTM)_MainDTMObj).mdiGraphMgr._AxisDataBlkChkBox.Enabled      = true;
						((MainDTM)_MainDTMObj).mdiGraphMgr._AxisRelativeTimeChkBox.Enabled = true;
						((MainDTM)_MainDTMObj).mdiGraphMgr._AxisDistanceChkBox.Enabled     = false;
						((MainDTM)_MainDTMObj).mdiGraphMgr._AxisTimeChkBox.Enabled         = false;
						// The old selection is unticked before the new one is ticked, so only one
						// box shows as checked.
						if (((MainDTM)_MainDTMObj).mdiGraphMgr._CurrentlySelectedAxis != null)
						{
							((MainDTM)_MainDTMObj).mdiGraphMgr._CurrentlySelectedAxis.IsChecked = false;                   
						}

						// If _TrendAxisType matches none of the three kinds, nothing is ticked and
						// _CurrentlySelectedAxis keeps pointing at the box that was just unticked.
						if (_TrendAxisType == TrendAxisEnum.ABSOLUTE_DATABLOCK_NUMBER)
						{
							((MainDTM)_MainDTMObj).mdiGraphMgr._AxisDataBlkChkBox.IsChecked      = true;
							((MainDTM)_MainDTMObj).mdiGraphMgr._CurrentlySelectedAxis            = ((MainDTM)_MainDTMObj).mdiGraphMgr._AxisDataBlkChkBox;
						}
						else if (_TrendAxisType == TrendAxisEnum.ABSOLUTE_TIME)
						{
							((MainDTM)_MainDTMObj).mdiGraphMgr._AxisAbsoluteTimeChkBox.IsChecked = true;
							((MainDTM)_MainDTMObj).mdiGraphMgr._CurrentlySelectedAxis            = ((MainDTM)_MainDTMObj).mdiGraphMgr._AxisAbsoluteTimeChkBox;
						}
						else if (_TrendAxisType == TrendAxisEnum.RELATIVE_TIME)
						{
							((MainDTM)_MainDTMObj).mdiGraphMgr._AxisRelativeTimeChkBox.IsChecked = true;
							((MainDTM)_MainDTMObj).mdiGraphMgr._CurrentlySelectedAxis            = ((MainDTM)_MainDTMObj).mdiGraphMgr._AxisRelativeTimeChkBox;
						}
						break;

					// The measured-values graph gets the same treatment as an inactive form: every
					// box is disabled and the selection is unticked.
					case GraphName.MEASURED_VALUES_TDR:
						((MainDTM)_MainDTMObj).mdiGraphMgr._AxisAbsoluteTimeChkBox.Enabled = false;
						((MainDTM)_MainDTMObj).mdiGraphMgr._AxisDataBlkChkBox.Enabled      = false;
						((MainDTM)_MainDTMObj).mdiGraphMgr._AxisRelativeTimeChkBox.Enabled = false;
						((MainDTM)_MainDTMObj).mdiGraphMgr._AxisDistanceChkBox.Enabled     = false;
						((MainDTM)_MainDTMObj).mdiGraphMgr._AxisTimeChkBox.Enabled         = false;

						if (((MainDTM)_MainDTMObj).mdiGraphMgr._CurrentlySelectedAxis != null)
						{
							((MainDTM)_MainDTMObj).mdiGraphMgr._CurrentlySelectedAxis.IsChecked = false;                   
						}
						break;

					// Oscilloscope, tank overview and any unlisted id disable all boxes, but
					// unlike the other branches they leave the current selection's tick as it is.
					case GraphName.OSCILLOSCOPE:
					case GraphName.TANK_OVERVIEW_TDR:
					default:
						((MainDTM)_MainDTMObj).mdiGraphMgr._AxisAbsoluteTimeChkBox.Enabled = false;
						((MainDTM)_MainDTMObj).mdiGraphMgr._AxisDataBlkChkBox.Enabled      = false;
						((MainDTM)_MainDTMObj).mdiGraphMgr._AxisRelativeTimeChkBox.Enabled = false;
						((MainDTM)_MainDTMObj).mdiGraphMgr._AxisDistanceChkBox.Enabled     = false;
						((MainDTM)_MainDTMObj).mdiGraphMgr._AxisTimeChkBox.Enabled         = false;	
						break;
				}
			}
		}

		/// <summary>
		/// The sender's Name, GroupBox0 to GroupBox4, picks which named series to show or hide, and
		/// the matching flag on _GraphUtilsObj records the choice. Graph types not listed here
		/// ignore the event. Each string must equal a series name known to dtmGraphCntrl.
		/// </summary>
		private void OnChkBoxCheckedChanged(object sender, System.EventArgs e)
		{
			switch (_GraphId)
			{
				// With gain, one box toggles an amplitude series and its gain series together; for
				// example, unchecking GroupBox1 hides "InterfaceAmplitude" and "InterfaceGain" and
				// clears IsInterfaceAmplitudeandGainSelected.
				case GraphName.PULSE_AMPLITUDE_TREND_WITH_GAIN:
					if (((CheckBox)sender).Name == "GroupBox0")
					{
						if (((CheckBox)sender).Checked == true)
						{
							dtmGraphCntrl.ShowGraphs(new String [] {"LevelAmplitude", "LevelGain"});
							this._GraphUtilsObj.IsLevelAmplitudeandGainSelected = true;
						}
						else
						{
							dtmGraphCntrl.HideGraphs(new String [] {"LevelAmplitude", "LevelGain"});
							this._GraphUtilsObj.IsLevelAmplitudeandGainSelected = false;
						}
					}

					if (((CheckBox)sender).Name == "GroupBox1")
					{
						if (((CheckBox)sender).Checked == true)
						{
							dtmGraphCntrl.ShowGraphs(new String [] {"InterfaceAmplitude", "InterfaceGain"});
							this._GraphUtilsObj.IsInterfaceAmplitudeandGainSelected = true;
						}
						else
						{
							dtmGraphCntrl.HideGraphs(new String [] {"InterfaceAmplitude", "InterfaceGain"});
							this._GraphUtilsObj.IsInterfaceAmplitudeandGainSelected = false;
						}
					}

					if (((CheckBox)sender).Name == "GroupBox2")
					{
						if (((CheckBox)sender).Checked == true)
						{
							dtmGraphCntrl.ShowGraphs(new String [] {"ProbeEndAmplitude", "ProbeEndGain"});
							this._GraphUtilsObj.IsProbeEndAmplitudeandGainSelected = true;
						}
						else
						{
							dtmGraphCntrl.HideGraphs(new String [] {"ProbeEndAmplitude", "ProbeEndGain"});
							this._GraphUtilsObj.IsProbeEndAmplitudeandGainSelected = false;
						}
					}
					break;

				// The same three box names toggle only the amplitude series here and set separate
				// _WithoutGain flags, so the two pulse-amplitude graphs keep independent
				// selections.
				case GraphName.PULSE_AMPLITUDE_TREND_WITHOUT_GAIN:
					if (((CheckBox)sender).Name == "GroupBox0")
					{
						if (((CheckBox)sender).Checked == true)
						{
							dtmGraphCntrl.ShowGraphs(new String [] {"LevelAmplitude"});
							this._GraphUtilsObj.IsLevelAmplitude_WithoutGainSelected = true;
						}
						else
						{
							dtmGraphCntrl.HideGraphs(new String [] {"LevelAmplitude"});
							this._GraphUtilsObj.IsLevelAmplitude_WithoutGainSelected = false;
						}
					}

					if (((CheckBox)sender).Name == "GroupBox1")
					{
						if (((CheckBox)sender).Checked == true)
						{
							dtmGraphCntrl.ShowGraphs(new String [] {"InterfaceAmplitude"});
							this._GraphUtilsObj.IsInterfaceAmplitude_WithoutGainSelected = true;
						}
						else
						{
							dtmGraphCntrl.HideGraphs(new String [] {"InterfaceAmplitude"});
							this._GraphUtilsObj.IsInterfaceAmplitude_WithoutGainSelected = false;
						}
					}

					if (((CheckBox)sender).Name == "GroupBox2")
					{
						if (((CheckBox)sender).Checked == true)
						{
							dtmGraphCntrl.ShowGraphs(new String [] {"ProbeEndAmplitude"});
							this._GraphUtilsObj.IsProbeEndAmplitude_WithoutGainSelected = true;
						}
						else
						{
							dtmGraphCntrl.HideGraphs(new String [] {"ProbeEndAmplitude"});
							this._GraphUtilsObj.IsProbeEndAmplitude_WithoutGainSelected = false;
						}
					}
					break;

				// This graph uses five boxes, GroupBox0 to GroupBox4, each bound to one series.
				case GraphName.LEVEL_INTERFACE_TREND:
					if (((CheckBox)sender).Name == "GroupBox0")
					{
						if (((CheckBox)sender).Checked == true)
						{
							dtmGraphCntrl.ShowGraphs(new String [] {"Level"});
							this._GraphUtilsObj.IsLevelChkBoxSelected = true;
						}
						else
						{
							dtmGraphCntrl.HideGraphs(new String [] {"Level"});
							this._GraphUtilsObj.IsLevelChkBoxSelected = false;
						}
					}

					if (((CheckBox)sender).Name == "GroupBox1")
					{
						if (((CheckBox)sender).Checked == true)
						{
							dtmGraphCntrl.ShowGraphs(new String [] {"Interface"});
							this._GraphUtilsObj.IsInterfaceChkBoxSelected = true;
						}
						else
						{
							dtmGraphCntrl.HideGraphs(new String [] {"Interface"});
							this._GraphUtilsObj.IsInterfaceChkBoxSelected = false;
						}
					}

					if (((CheckBox)sender).Name == "GroupBox2")
					{
						if (((CheckBox)sender).Checked == true)
						{
							dtmGraphCntrl.ShowGraphs(new String [] {"Distance"});
							this._GraphUtilsObj.IsDistanceChkBoxSelected = true;
						}
						else
						{
							dtmGraphCntrl.HideGraphs(new String [] {"Distance"});
							this._GraphUtilsObj.IsDistanceChkBoxSelected = false;
						}
					}

					if (((CheckBox)sender).Name == "GroupBox3")
					{
						if (((CheckBox)sender).Checked == true)
						{
							dtmGraphCntrl.ShowGraphs(new String [] {"Interface Distance"});
							this._GraphUtilsObj.IsIntDistChkBoxSelected = true;
						}
						else
						{
							dtmGraphCntrl.HideGraphs(new String [] {"Interface Distance"});
							this._GraphUtilsObj.IsIntDistChkBoxSelected = false;
						}
					}

					if (((CheckBox)sender).Name == "GroupBox4")
					{
						if (((CheckBox)sender).Checked == true)
						{
							dtmGraphCntrl.ShowGraphs(new String [] {"Layer"});
							this._GraphUtilsObj.IsLayerChkBoxSelected = true;
						}
						else
						{
							dtmGraphCntrl.HideGraphs(new String [] {"Layer"});
							this._GraphUtilsObj.IsLayerChkBoxSelected = false;
						}
					}
					break;

				// Only two boxes apply here; GroupBox2 and higher fall through with no effect.
				case GraphName.LEVEL_INTERFACE_VARIATION_TREND:
					if (((CheckBox)sender).Name == "GroupBox0")
					{
						if (((CheckBox)sender).Checked == true)
						{
							dtmGraphCntrl.ShowGraphs(new String [] {"Level Variation"});
							this._GraphUtilsObj.IsLevelVariationChkBoxSelected = true;
						}
						else
						{
							dtmGraphCntrl.HideGraphs(new String [] {"Level Variation"});
							this._GraphUtilsObj.IsLevelVariationChkBoxSelected = false;
						}
					}

					if (((CheckBox)sender).Name == "GroupBox1")
					{
						if (((CheckBox)sender).Checked == true)
						{
							dtmGraphCntrl.ShowGraphs(new String [] {"Interface Variation"});
							this._GraphUtilsObj.IsInterfaceVariationChkBoxSelected = true;
						}
						else
						{
							dtmGraphCntrl.HideGraphs(new String [] {"Interface Variation"});
							this._GraphUtilsObj.IsInterfaceVariationChkBoxSelected = false;
						}
					}
					break;
			}
		}

		/// <summary>
		/// The arrow is a 17 by 7 picture box that stretches the image to fit. It is added to
		/// dtmGraphCntrl's Controls, so the Left and Top that PlaceCursorArrows sets later are
		/// relative to the chart. The initial location is only a starting point.
		/// </summary>
		private void InitCursorArrows()
		{
			CursorArrowPixBox = new PictureBox();
			
			// The Bitmap constructor throws if the file under the install path cannot be loaded,
			// so construction of the arrow stops here.
			Bitmap CursorArrowImg = new Bitmap(_MainDTMObj.GlobalData.DTMInstalledPath + @"/Images/graphs/cursor_arrows.gif");
			//Uses the color of left most top most dot for making its color transparent
			CursorArrowImg.MakeTransparent(CursorArrowImg.GetPixel(0, 0));
			
			CursorArrowPixBox.Image = CursorArrowImg;
			CursorArrowPixBox.Location = new Point(464, 368);
			CursorArrowPixBox.Name = "CursorArrowPixBox";
			CursorArrowPixBox.Size = new Size(17, 7);
			CursorArrowPixBox.SizeMode = PictureBoxSizeMode.StretchImage;
			CursorArrowPixBox.BackColor = Color.Transparent;
			CursorArrowPixBox.TabIndex = 27;
			CursorArrowPixBox.TabStop = false;
			// These three handlers form a drag: MouseDown sets IsMouseDown, MouseMove acts only
			// while it is set, and MouseUp clears it.
			CursorArrowPixBox.MouseDown += new MouseEventHandler(CursorArrowMouseDown);
			CursorArrowPixBox.MouseMove += new MouseEventHandler(CursorArrowMouseMove);
			CursorArrowPixBox.MouseUp += new MouseEventHandler(CursorArrowMouseUp);
			dtmGraphCntrl.Controls.AddRange(new Control[] {this.CursorArrowPixBox});
			dtmGraphCntrl.SetParent(CursorArrowPixBox);
		}
		
		/// <summary>
		/// Only the left button starts a drag; other buttons leave IsMouseDown unchanged.
		/// </summary>
		private void CursorArrowMouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;

			IsMouseDown = true;
		}

		/// <summary>
		/// The handler does not move the picture box itself. It finds the axis value under the
		/// pointer, maps it to a data block and seeks the player there.
		/// </summary>
		private void CursorArrowMouseMove(object sender, MouseEventArgs e)
		{
			if (!IsMouseDown)
				return;

			// Store the cursor left position
			int CursorXPos;

			// Store the left position of the graph
			int LeftPos = 0;

			// Store the right position of the graph
			int RightPos = 0;

			//Store the Abscissa corresponding to the arrow position
			double Abscissa = 0;

			// Only trend graphs react to a drag; every other graph id leaves the switch without
			// doing anything.
			switch (_GraphId)
			{
				case GraphName.LEVEL_INTERFACE_VARIATION_TREND:
				case GraphName.ERRORS_WARNINGS_FLAGS_TDR:
        case GraphName.CURRENT_OUTPUT_TDR_TREND:
				case GraphName.LEVEL_INTERFACE_TREND:
				case GraphName.PULSE_AMPLITUDE_TREND_WITH_GAIN:
				case GraphName.PULSE_AMPLITUDE_TREND_WITHOUT_GAIN:
				case GraphName.DIELECTRIC_CONSTANT_TREND:
				case GraphName.PROBE_END_PULSE_POSITION_TREND:
				case GraphName.RECORDING_INTERVAL_TDR_TREND:
				case GraphName.RECORDING_TIME_TDR_TREND:
				case GraphName.CONVERSION_TDR_TREND:
					DTMChartAxis XAxis = this.dtmGraphCntrl.AxisCollection["X"];
					// e.X is relative to the picture box, so adding its Left gives a
					// chart-relative pixel; for example, a Left of 460 and an e.X of 8 give 468.
					CursorXPos = e.X + CursorArrowPixBox.Left;
					
					//We don't check x part.Only if the point is in the left and right edges of graph is enough
					double dummy = (double)0.0;
					//This has no significance. Its used just because we have to use the ConvertCoordToDataCoord() methods
					int tmpCoord =0;//tmp value

					// Set the Left and Right positions for each type of trend chart
					if (this.dtmGraphCntrl.IsZoomEnabled)
					{
						// When zoomed, the visible range sets the drag limits; only the x pixel is
						// used, and tmpCoord takes the unused y.
						this.dtmGraphCntrl.ConvertDataCoordToCoord(GroupNumberEnum.ONE, XAxis.GetViewMin(), 0, ref LeftPos, ref tmpCoord);
						this.dtmGraphCntrl.ConvertDataCoordToCoord(GroupNumberEnum.ONE, XAxis.GetViewMax(), 0, ref RightPos, ref tmpCoord);
					}
					else
					{
						this.dtmGraphCntrl.ConvertDataCoordToCoord(GroupNumberEnum.ONE, XAxis.Min, 0, ref LeftPos, ref tmpCoord);
						this.dtmGraphCntrl.ConvertDataCoordToCoord(GroupNumberEnum.ONE, XAxis.Max, 0, ref RightPos, ref tmpCoord);
					}

					// The inclusive test passes only when LeftPos is not greater than RightPos;
					// pointer positions outside the plotted span are ignored.
					if (CursorXPos >= LeftPos && CursorXPos <= RightPos)
					{
						// The y output goes into dummy and is not used.
						this.dtmGraphCntrl.ConvertCoordToDataCoord(1, CursorXPos, 0, ref Abscissa, ref dummy);

						//We always start from 1(db is never start from 0)
						if (Abscissa <= XAxis.Min)
						{
							// Clamping keeps the converted value within the full axis range before
							// it is matched to a block.
							Abscissa = XAxis.Min;
						}

						//To check if the point ins align the right side
						else if (Abscissa >= XAxis.Max)
						{
							Abscissa = XAxis.Max;
						}

						// Convert the Abscissa to a datablock id , according to the selected time axis type
						int DataBlkNo = GetDataBlockId(Abscissa);
						
						// Fwd to the  datablock
						if (DataBlkNo != -1 && ((MainDTM)_MainDTMObj).mdiGraphMgr.dtmPlayer != null)
						{
							((MainDTM)_MainDTMObj).mdiGraphMgr.UpdateButtonsState(((MainDTM)_MainDTMObj).mdiGraphMgr.dtmPlayer.SeekRandom(DataBlkNo));
						}
					}

					break;
			}
		}

		/// <summary>
		/// Walks consecutive pairs of blocks (k-1, k) until it reaches the first block whose
		/// abscissa is at or beyond the position, then returns the id of whichever of that pair is
		/// closer. Returns -1 when there is no graph manager, fewer than two blocks, a position
		/// past the last block, or an unlisted axis type. The list is read as ordered by increasing
		/// abscissa.
		/// </summary>
		private int GetDataBlockId(double CursorPosition)
		{
			ArrayList DataBlkList = null;

			Int32 CurrentIndex;

			if (_MainDTMObj.GraphManagerObj != null)
			{
				DataBlkList         = _MainDTMObj.GraphManagerObj.DataBlockList;
				CurrentIndex        = _MainDTMObj.GraphManagerObj.CurrentIndex;
			}
			else
			{
				return -1;
			}

			// This variable will store the 
			// minimum difference between the clicked
			// Abscissa and the Abscissa of the datablock to which it belongs
			double minDiff      = 0.0;

			// This variable will store the new difference to be compared with minDiff
			double diff         = 0.0;

			// Starting at 1 gives every step a predecessor; a list with zero or one entries skips
			// the loop and returns -1.
			for (int k = 1; k < DataBlkList.Count; ++k)
			{

				DTMDataBlock CurrntDataBlk = ((DTMDataBlock)DataBlkList[k]);

				DTMDataBlock PrevntDataBlk = ((DTMDataBlock)DataBlkList[k - 1]);

				// Find the datablock to which the clicked abscissa belongs to , according to the Axis type
				switch(_TrendAxisType)
				{
					// Worked example with block ids 3, 5 and 8 and a position of 6.0: at k=1, 6 is
					// more than 5, so the loop continues; at k=2, 6 is at most 8, minDiff is 2 and
					// diff is 1, so 5 is returned. A tie, such as 6.5, also returns the earlier
					// block.
					case TrendAxisEnum.ABSOLUTE_DATABLOCK_NUMBER:
						// if the cursor Abscissa is less than the Current DataBlock Id 
						if (CursorPosition <= CurrntDataBlk.Id)
						{
							// find the difference
							minDiff = (double)Math.Abs(CurrntDataBlk.Id - CursorPosition); 

							// find the difference 
							diff    = (double)Math.Abs(PrevntDataBlk.Id - CursorPosition);
					
							//Compare and find which is closer 
							if (minDiff < diff)
							{
								return CurrntDataBlk.Id;
							}
							else
							{
								return PrevntDataBlk.Id;
							}
						}
						break;

					case TrendAxisEnum.ABSOLUTE_TIME:
						// The position is compared on the numeric scale that
						// GraphUtils.DateTimeToDouble gives each block's PCTimeStamp.
						double ConvCurrntAbscsa = GraphUtils.DateTimeToDouble(CurrntDataBlk.PCTimeStamp);
						if (CursorPosition <= ConvCurrntAbscsa)
						{
							double ConvPrevntAbscsa = GraphUtils.DateTimeToDouble(PrevntDataBlk.PCTimeStamp);

							// find the difference 
							minDiff = (double)Math.Abs(ConvCurrntAbscsa - CursorPosition);
							
							// find the difference 
							diff    = (double)Math.Abs(ConvPrevntAbscsa - CursorPosition);

							//Compare and find which is closer 
							if (minDiff < diff)
							{
								return CurrntDataBlk.Id;
							}
							else
							{
								return PrevntDataBlk.Id;
							}
						}
						break;

					case TrendAxisEnum.RELATIVE_TIME:
						double ConvPrevntAbscsa1 = 0;
						// The relative abscissa is seconds since the first block's PCTimeStamp; a
						// block stamped 30 seconds after the first gives 30.0.
						double ConvCurrntAbscsa1 = ((System.TimeSpan)(CurrntDataBlk.PCTimeStamp-((DTMDataBlock)DataBlkList[0]).PCTimeStamp)).TotalSeconds;
						if (CursorPosition <= ConvCurrntAbscsa1)
						{
							ConvPrevntAbscsa1 = ((System.TimeSpan)(PrevntDataBlk.PCTimeStamp-
													((DTMDataBlock)DataBlkList[0]).PCTimeStamp)).TotalSeconds;

							// find the difference 
							minDiff = (double)Math.Abs(ConvCurrntAbscsa1 - CursorPosition); 
							
							// find the difference 
							diff    = (double)Math.Abs(ConvPrevntAbscsa1 - CursorPosition);
					
							//Compare and find which is closer 
							if (minDiff < diff)
							{
								return CurrntDataBlk.Id;
							}
							else
							{
								return PrevntDataBlk.Id;
							}
						}
						break;
				}
			}

			return -1;
		}
				
		/// <summary>
		/// The drag ends on any button release, not only the left one.
		/// </summary>
		private void CursorArrowMouseUp(object sender, MouseEventArgs e)
		{
			IsMouseDown = false;
		}

		/// <summary>
		/// Cursor.Name picks the axis: for "X", Cursor.X is checked against the X axis range and
		/// used as the x data value. Otherwise it is checked against the Y axis and used as the y
		/// value, with CursorTop supplying the other coordinate.
		/// </summary>
		public void PlaceCursorArrows(GroupNumberEnum GrpNo,DTMCursor Cursor, double CursorTop)
		{
			// With no data block loaded, the arrow is left exactly as it is.
			if (_CurrentDataBlock == null)
				return;

			// When offline or without a player, the else branch hides the arrow.
			if (_MainDTMObj.GlobalData.DTMState != DTMGlobalData.evviraState.Offline &&
				((MainDTM)_MainDTMObj).mdiGraphMgr.dtmPlayer != null)
			{
				

				double CursorXFrstAbsVal;

				double CursorXSecdAbsVal;

				// In zoom, the view range is used, so a cursor scrolled out of view hides its
				// arrow.
				if (this.dtmGraphCntrl.IsZoomEnabled)
				{
					if (Cursor.Name == "X")
					{
						CursorXFrstAbsVal = this.dtmGraphCntrl.AxisCollection["X"].GetViewMin();

						CursorXSecdAbsVal = this.dtmGraphCntrl.AxisCollection["X"].GetViewMax();

					}
					else
					{
						CursorXFrstAbsVal = this.dtmGraphCntrl.AxisCollection["Y"].GetViewMin();

						CursorXSecdAbsVal = this.dtmGraphCntrl.AxisCollection["Y"].GetViewMax();						
					}
				}
				else
				{
					if (Cursor.Name == "X")
					{
						CursorXFrstAbsVal = this.dtmGraphCntrl.AxisCollection["X"].Min;

						CursorXSecdAbsVal = this.dtmGraphCntrl.AxisCollection["X"].Max;
					}
					else
					{
						CursorXFrstAbsVal = this.dtmGraphCntrl.AxisCollection["Y"].Min;

						CursorXSecdAbsVal = this.dtmGraphCntrl.AxisCollection["Y"].Max;

					}
				}

				// The bounds are inclusive; a cursor exactly at the range ends still gets an
				// arrow.
				if (Cursor.X < CursorXFrstAbsVal || Cursor.X > CursorXSecdAbsVal)
				{
					CursorArrowPixBox.Visible = false;
					return;
				}
				else
				{
					// The panel-wide IsCursorArrowsVisible setting can hide the arrow even when
					// the cursor is in range.
					if (_MainDTMObj.MDIPanelObj.IsCursorArrowsVisible == true)
					{
						CursorArrowPixBox.Visible = true;
					}
					else
					{
						CursorArrowPixBox.Visible = false;
						return;
					}
				}

				this.dtmGraphCntrl.Refresh();
				this.dtmGraphCntrl.Repaint = true;
				int XCoord = 0;
				int YCoord = 0;

				if (Cursor.Name == "X")
				{
					// Worked example: an XCoord of 200 with a width of 17 gives Left = 200 - 8 + 1
					// = 193, because 17/2 is 8 in integer division. The box spans 193 to 209 and
					// sits 4 pixels below YCoord.
					this.dtmGraphCntrl.ConvertDataCoordToCoord(GrpNo, Cursor.X, CursorTop, ref XCoord, ref YCoord);

					// 17 is the width of pictureBox , 2 is the additional space so that tip of
					// cursor arrow just comes exactly at the cursor line

					// 4 is the space occupied by the indication of1st and 2nd cursor by up and down arrow respectively

					CursorArrowPixBox.Left = (int)XCoord - (CursorArrowPixBox.Width)/2 + 1;

					CursorArrowPixBox.Top = (int)YCoord + 4;

					CursorArrowPixBox.BringToFront();
				}
				else
				{
					
					// For a Y cursor the arguments swap, so CursorTop is the x data value and
					// Cursor.X is the y data value, and the arrow uses the same offsets.
					this.dtmGraphCntrl.ConvertDataCoordToCoord(GrpNo, CursorTop, Cursor.X, ref XCoord ,ref YCoord);

					// 17 is the width of pictureBox , 2 is the additional space so that tip of
					// cursor arrow just comes exactly at the cursor line

					// 4 is the space occupied by the indication of1st and 2nd cursor by left and right arrow respectively
					
					int arrowBoxDistCorretnVal = 4;

					CursorArrowPixBox.Left         = (int)XCoord - (CursorArrowPixBox.Width)/2 + 1;

					CursorArrowPixBox.Top          = (int)YCoord + arrowBoxDistCorretnVal;

					CursorArrowPixBox.BringToFront();
				}
			}
			else
			{
				if (CursorArrowPixBox != null && CursorArrowPixBox.Visible == true)
				{
					CursorArrowPixBox.Visible = false;
				}
			}
		}

		/// <summary>
		/// The three group-box captions are reloaded first, then the graph-specific helper runs,
		/// and only after that does SetGrpBxProperties apply _CursorInfoArray, _LegendArray and
		/// _ContentArray. Oscilloscope, tank overview and unlisted ids reach the default case and
		/// get only the three captions.
		/// </summary>
		public override void UpdateGraphStrings()
		{
			_labelCursorInfo.Text       = GlobalHashTable.GetString("LABEL_CURSORINFO_TEXT");
			_labelLegend.Text			= GlobalHashTable.GetString("LABEL_LEGEND_TEXT");
			_labelContent.Text			= GlobalHashTable.GetString("LABEL_CONTENT_TEXT");

			switch (_GraphId)
			{
				case GraphName.LEVEL_INTERFACE_VARIATION_TREND:
					UpdateStringForLevelInterfaceVariationTrend();
					break;

				case GraphName.ERRORS_WARNINGS_FLAGS_TDR:
					UpdateStringForErrorWarningFlagsTrend();
					break;

				case GraphName.CURRENT_OUTPUT_TDR_TREND:
					UpdateStringForCurrentOutputTrend();
					break;

				case GraphName.LEVEL_INTERFACE_TREND:
					UpdateStringForLevelInterfaceTrend();
					break;

				case GraphName.PULSE_AMPLITUDE_TREND_WITH_GAIN:
					UpdateStringForPulseAmpTrendWithGain();
					break;

				case GraphName.PULSE_AMPLITUDE_TREND_WITHOUT_GAIN:
					UpdateStringForPulseAmpTrendWithoutGain();
					break;

				case GraphName.DIELECTRIC_CONSTANT_TREND:
					UpdateStringForDielectricConstTrend();
					break;

				case GraphName.PROBE_END_PULSE_POSITION_TREND:
					UpdateStringForProbeEndPulsePositionTrend();
					break;

				case GraphName.RECORDING_INTERVAL_TDR_TREND:
					UpdateStringForRecordingIntervalTrend();
					break;

				case GraphName.RECORDING_TIME_TDR_TREND:
					UpdateStringForRecordingTimeTrend();
					break;

				case GraphName.CONVERSION_TDR_TREND:
					UpdateStringForConversionTrend();
					break;

				case GraphName.MEASURED_VALUES_TDR:
					UpdateStringForMeasuredValues();
					break;

				default:
					break;
			}

			SetGrpBxProperties(_CursorInfoArray, _LegendArray, _ContentArray, true);
		}
	}
}
