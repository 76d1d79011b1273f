using System;

namespace com.obdavio.dtmgen.DTMUtil
{
	/// <summary>
	/// This is a class for volume generation of a flat cylinder
	/// </summary>
	/// 

	public class VolumeCylinder
	{

		public const int FLAT  = 0;
		public const int CONE  = 1;
		public const int DIN28011 = 2;
		public const int DIN28013 = 3;
		public const int SPHERICAL = 4;
		public const int ELLIPSODIAL = 5;
		public const int SLANT = 7;
		public const int DIN6618 = 6;


		///Member Variables
		public double dblR;
		public double dblAngle;
		public double dblL;
		public double dblLMax;
		public double dblLevel;
		public double dblZMax;
		public double dblThick;

		public int intBottom;
		public int intTop;
		public int intError;
		public int intNPoints;

		public double dblDzBottom;
		public double dblDzTop;
		public double dblWBottom;
		public double dblWTop;
		public double dblLevelBottom;
		public double dblREndBottom;
		public double dblRCornerBottom;
		public double dblThetaBottom;
		public double dblREndTop;
		public double dblRCornerTop;
		public double dblThetaTop;
		public double dblLevelTop;
		public double dblCritRadBottom;
		public double dblCritRadTop;

		public double dblSlopeTolerance;
		public double dblSlopeToleranceInitial;

		public double[,] arrTable = new double[200,2];
		public double[,] arrFullTab  = new double[200,2];
        
		public int intI;
		public int intNTab;
		public int intMaxTab;
		public int intNewTab;
		public double[] arrPoints = new double [10];
		public double dblSlopePrev;
		public double dblDSlope;
		public double dblSlope;
		public double dblL4;
		public double dblL4max;
		public double dblL4min;

		public double dblAngle_org;
        
		//constructor
		public VolumeCylinder(double Angle, double Length, double Radius, int BottomType, int TopType , double WBottom , double DzBottom , double WTop , double DzTop , int MaxTab , double Thickness , double DevLocation)
		{
		
			//variables initialized
			dblAngle     = Angle;
			dblL         = Length;
			dblR         = Radius;
			intBottom    = BottomType;
			intTop       = TopType;
			dblWBottom   = WBottom;
			dblDzBottom  = DzBottom;
			dblWTop      = WTop;
			dblDzTop     = DzTop;
			intMaxTab    = MaxTab;
			dblThick     = Thickness;
			dblL4        = DevLocation;
		}
        

		/// <summary>
		/// Returns rows of (level above dblL4min, volume). dblAngle is converted to radians in
		/// place and dblLMax is extended by the end levels, so each instance supports one call.
		/// rtnStatus is only ever set to false here, so the caller must pass it in as true.
		/// </summary>
		public double[,] GenerateVolumeTable(ref bool rtnStatus)
		{
			// Tank inclination
			dblAngle_org = dblAngle;

			// Initialization of tolerance for extracting tab points
			dblSlopeTolerance = (10/System.Math.Pow(10,9));
			dblSlopeToleranceInitial =dblSlopeTolerance;
            
			// Degrees to radians; Atan(1)*4 is pi.
			dblAngle = dblAngle*(System.Math.Atan(1)*4)/180;
            
			// Calculation of maximum level in tank axis coordinates
			dblLMax = dblL*System.Math.Sin(dblAngle) + 2*dblR*System.Math.Cos(dblAngle);

			intNPoints = 3;

			// Read the basic end details
			ReadEndDetails(ref intBottom, ref dblR, ref dblDzBottom, ref dblWBottom, ref dblThick, ref intError);
           
			if(1 == intError)
			{
				rtnStatus = false;
			}
			else
			{
				// for slanted end consider the tank inclination as 90
				if(intBottom == SLANT)
				{
					// This is set after dblLMax is computed, so dblLMax still uses the given
					// inclination.
					dblAngle = (90)*(System.Math.Atan(1)*4)/180;
				}

				// Read the basic end details for the top end
				ReadEndDetails(ref intTop, ref dblR, ref dblDzTop, ref dblWTop, ref dblThick, ref intError);
                

				if(1 == intError)
				{
					rtnStatus = false;
				}
				else
				{
					// Compute the detailed description of the end

					// for bottom end
					ComputeEndDetails(dblAngle, dblR, intBottom, ref dblDzBottom, dblWBottom, dblThick, ref dblREndBottom, ref dblRCornerBottom, ref dblLevelBottom, ref intNPoints, ref dblThetaBottom, ref dblCritRadBottom);
					//for top end
					ComputeEndDetails(dblAngle, dblR, intTop, ref dblDzTop, dblWTop, dblThick, ref dblREndTop, ref dblRCornerTop, ref dblLevelTop, ref intNPoints, ref dblThetaTop, ref dblCritRadTop);

					//Compute critical coordinates x , y , z 
					GetCriticalPoints();

					// Compute the volume table
					ComputeTable();
                    
					// Copying the table data to the temp array
					for (int i = 0 ; i < 200; i++)
					{
						for (int j = 0; j < 2; j++)
						{
							arrFullTab[i,j] = arrTable[i,j];
						}
					}

					intNewTab = intNTab;

					// If the the data points are higher than a specified value 
					// the reduction algorithm will be executed
					while ( intNewTab > intMaxTab - 1)
					{
						// Each pass widens the tolerance by twice the initial value (1e-8, 3e-8,
						// 5e-8 …) until at most intMaxTab rows (indices 0..intMaxTab-1) remain.
						dblSlopeTolerance = dblSlopeTolerance + 2*dblSlopeToleranceInitial;
						intNewTab = 0;
                        
						for ( int j = 0 ; j < 2 ; j++)
						{
							arrTable[0,j] = arrFullTab[0,j];
							
						}
						for (int i = 1 ; i <= intNTab; i++)
						{
							if ( i == 1) 
							{
                            
								// The first slope is measured from the origin, not from row 0.
								dblSlopePrev = arrFullTab[i,1]/arrFullTab[i,0];
						
								intNewTab = intNewTab + 1;
								for ( int j = 0 ; j < 2 ; j++)
								{
									arrTable[1,j] = arrFullTab[1,j];
						
								}

							}
							else
							{
								dblSlope = (arrFullTab[i,1] - arrFullTab[i-1,1] )/(arrFullTab[i,0] - arrFullTab[i-1,0]);
								// A non-positive slope gets a tiny change below any tolerance, so
								// such points are dropped unless they are the last.
								dblDSlope = (1/System.Math.Pow(10,18));
                        
								if( dblSlope > 0 )
								{
									dblDSlope = System.Math.Abs(dblSlope - dblSlopePrev)/dblSlope;
								}
	
								// The last point is always kept, so the table ends at the maximum
								// level.
								if ( dblDSlope > dblSlopeTolerance || intNTab == i)
								{
									intNewTab = intNewTab+1;		// new pointer
									for ( int j = 0 ; j < 2 ; j++)
									{
									arrTable[intNewTab,j] = arrFullTab[i,j];
									}

									dblSlopePrev = dblSlope;        // remember the last slope
								}
							}
						}
					}

                    
					// Copy the reduced data points
					intNTab = intNewTab;
				}
               
			}
            
			double[,] lRetVal;

			// If the volume was computed correctly, copy the volume to the return value
			if ( rtnStatus )
			{
				// Row count is intNTab + 1 because row 0 is the start point. On failure a single
				// zero row is returned.
				lRetVal = new double[intNTab+1,2];
				intI = 0;
				while ( intI <= intNTab ) 
				{
					lRetVal[intI,0] = arrTable[intI,0];
					lRetVal[intI,1] = arrTable[intI,1];
					intI++;
				}
			}
			else
			{
				lRetVal = new double [1,2];
			}
			return lRetVal;
		} // OF VOLUME
        
		
        

		/// <summary>
		/// This function compute the critical points of the flat cylindrical tank. Given the tank parameters the critical
		/// points in y direction has to be computed. arrPoints[] stores the y levels.
		/// </summary>

		public void GetCriticalPoints()
		{
			double dblLevel1 = 0, dblLevel2 = 0 , dblLevel3 = 0 , dblLevel4 = 0;

			// find the maximum level in z direction
			dblZMax = dblL + dblDzBottom + dblDzTop;

			// first end point has the level of LevelBottom
			dblLevel1 = dblLevelBottom;

			// Second end point has the level of LevelBottom + 2R cos (incl)
			dblLevel2 = dblLevel1 + 2*dblR*System.Math.Cos(dblAngle);

			// level of the cylinder diaphragm
			dblLevel3 = dblLevel1 + dblL*System.Math.Sin(dblAngle);

			// level of the second cylinder diaphragm
			dblLevel4 = dblLevel2 + dblL*System.Math.Sin(dblAngle);

			// find the maximum level
			dblLMax = dblLMax + dblLevelBottom + dblLevelTop;

			// find the maximum and minimum level of dev
			if(dblAngle_org == 90)
			{
				dblL4min = 0;
				dblL4max = dblLMax;
			}
			else
			{
				dblL4min = (dblLevelBottom + dblL4*System.Math.Sin(dblAngle));
				dblL4max = dblL4min + 2*dblR*System.Math.Cos(dblAngle);
			}
            
            
			// find the critical points of the bottom end
			arrPoints[0] = dblLevel1;
			arrPoints[1] = dblLevel2;
			arrPoints[2] = dblLevel3;
			arrPoints[3] = dblLevel4;
			// temp is the last filled index. It stays in step with intNPoints, which starts at 3
			// and gains 2 per end in ComputeEndDetails. With two extra ends plus the two slots
			// below, index 9 is the highest used, which fits the 10-element arrPoints.
			int temp = 3;

			if (intBottom == 1)
			{
				arrPoints[temp+1] = dblLevel1 + (dblR - dblWBottom/2)*System.Math.Cos(dblAngle) - dblDzBottom*System.Math.Sin(dblAngle);
				arrPoints[temp+2] = arrPoints[temp+1] + (dblWBottom)*System.Math.Cos(dblAngle);
				temp = temp + 2;
			}
			else if(intBottom == 2)
			{

				arrPoints[temp +1] = dblLevel1 + dblRCornerBottom * ( System.Math.Cos(dblAngle) - System.Math.Cos(dblThetaBottom - dblAngle));
				arrPoints[temp + 2] = dblLevel2 - dblRCornerBottom * ( System.Math.Cos(dblAngle) - System.Math.Cos(dblThetaBottom + dblAngle));
				temp = temp + 2;
			}

			// Get critical points of the top end
			if (intTop == 1)
			{
				arrPoints[temp+1] = dblLevel4 - (dblR - dblWTop/2)*System.Math.Cos(dblAngle) + dblDzTop*System.Math.Sin(dblAngle);
				arrPoints[temp+2] = arrPoints[temp+1] - (dblWTop)*System.Math.Cos(dblAngle);
				temp = temp + 2;
			}
			else if(intTop == 2)
			{
				arrPoints[temp+1] = dblLevel3 + dblRCornerTop * ( System.Math.Cos(dblAngle) - System.Math.Cos(dblThetaTop + dblAngle));
				arrPoints[temp+2] = dblLevel4 - dblRCornerTop * ( System.Math.Cos(dblAngle) - System.Math.Cos(dblThetaTop - dblAngle));
				temp = temp + 2;
			}

			// Reserves two slots, one for level 0 and one for dblLMax. The sort covers indices
			// 0..intNPoints-1, so dblLMax stays last.
			intNPoints = intNPoints + 2;
			arrPoints[intNPoints-1] = 0;
			arrPoints[intNPoints]   = dblLMax;
			

			// Sort the critical pointsin increasing order
			for (int i = 0 ; i < intNPoints - 1 ; i++)
			{
				for (int j = i+1 ; j < intNPoints ; j++)
				{
					if (arrPoints[i] > arrPoints[j])
					{
						// Swaps the two entries without a temporary through add and subtract. This
						// is valid only because j always starts above i, so the two slots are
						// never the same element.
						arrPoints[i] = arrPoints[i] + arrPoints[j];
						arrPoints[j] = arrPoints[i] - arrPoints[j];
						arrPoints[i] = arrPoints[i] - arrPoints[j];                        
					}
				}
			}
		}

		// This function computes the table of volume vs. level points.
		public void ComputeTable()
		{
			int intPt =0;
			int intStatus = 0;
			int intI;
			double dblSlope1 = 0;
			double dblDel;

			// set the number of division between two level during the search for the critical level
			double dblDivisor = 20;

			// Initialize the table
			double dblDeltaL = 0 ;
			double dblDSlope = 0;
			double dblDL =0;
			double[,] dblTmpArr = new double[200,2];
            
			dblLevel = 0;
			intNTab=0;

			// The minimum step is 1/10000 of the full height, so the walk cannot stall between
			// close critical points.
			dblDL = dblLMax / 10000;

			// The walk stops once within 0.8 of a minimum step of dblL4max, then snaps to dblL4max
			// exactly.
			dblDel = dblL4max - dblDL * 0.8 ;
            
			// Initialze the First two data points in the table
            for (int i = 0 ; i<= 1 ; i++)
			{
				arrTable[0,i] = 0;
			}

			// Set the starting value of the level
			dblLevel = dblL4min;

			// So the first entry is the data at minimum level 
			intPt = intPt + 1;
            

			// calculate volume of first data point
			dblTmpArr[0,0] = dblLevel - dblL4min;
			// Volume() reads the field dblLevel, so the level must be set before each call.
			dblTmpArr[0,1] = Volume();
            
			arrTable[0,0] = dblTmpArr[0,0];
			arrTable[0,1] = dblTmpArr[0,1];

			// Repeat till the level is greater than the max level of DEV
			while ( intStatus == 0)
			{
				if( intPt > 1000)
				{
					break;
				}

				intI = 1;

				// find the two critical values which are next to the current dblDblLevel. Critical values
				// are precalculated.
                while ((intI <= intNPoints) && (dblLevel >= arrPoints[intI]))
                {
                    intI++;
                }

                if ((intI <= intNPoints))
                {
                    // Splits the current interval into 20 steps. Example: points 2 and 4 give 0.1.
                    // The step is shortened so the level lands exactly on the critical point.
                    dblDeltaL = (arrPoints[intI] - arrPoints[intI - 1]) / dblDivisor;
                    // this is for finding out weather the increment of this level will make it go
                    // beyond the next critical value
                    if (dblLevel + dblDeltaL <= arrPoints[intI])
                    {
                    }
                    else
                    {
                        dblDeltaL = arrPoints[intI] - dblLevel;
                    }
                }
                //dblDeltaL is the increment of level and dblDL is provided to avoid very small changes in the level
                dblDeltaL = System.Math.Max(dblDeltaL, dblDL);

                // Increment the level
                dblLevel = dblLevel + dblDeltaL;

				//If the computed level is greater than maximum level of DEV, set it to max level
				//and exit
				if(dblLevel > dblDel)
				{
					dblLevel = dblL4max;
					intStatus = 1;
				}

                // Compute the corresponding Volume
                dblTmpArr[intPt, 0] = dblLevel - dblL4min;
                dblTmpArr[intPt, 1] = Volume();
				
				if (intPt == 0)
				{
					dblSlope1 = dblTmpArr[0,1]/dblTmpArr[0,0];
                    
					if(dblSlope1 > 0)
					{
						intNTab = intNTab + 1;
						arrTable[intNTab,0] = dblTmpArr[0,0];
						arrTable[intNTab,1] = dblTmpArr[0,1];
					}
				}
				else
				{
					double dblSlopeCalc;

					// Calculate the new slope
					dblSlopeCalc = (dblTmpArr[intPt,1] - dblTmpArr[intPt - 1,1])/(dblTmpArr[intPt,0] - dblTmpArr[intPt-1,0]);

					// find the slope difference from the previous slope
					dblDSlope = 1/System.Math.Pow(10,18);
                    
					if (dblSlopeCalc > 0)
					{
						dblDSlope = System.Math.Abs(dblSlopeCalc - dblSlope1 )/dblSlopeCalc;
					}
					 
					//- stop when level is maximum.
					if(dblDSlope > dblSlopeTolerance || intStatus == 1)
					{
						// Rows are added only where the slope changes. On the final step the
						// current row is overwritten instead, so the last row always holds
						// dblL4max.
						if( dblDSlope > dblSlopeTolerance)
						{
							intNTab = intNTab + 1;
						}
						arrTable[intNTab,0] = dblTmpArr[intPt,0];
						arrTable[intNTab,1] = dblTmpArr[intPt,1];
						dblSlope1 = dblSlopeCalc;
					}
				}

				//increment the pointer
				intPt = intPt + 1;
            }
			intPt = intPt + 1;
			dblTmpArr[intPt,0] = dblLMax;
			dblTmpArr[intPt,1] = Volume();
		}//of Compute table

        
		#region Volume Utils
		/// <summary>
		/// Midpoint integration over the circular cross-section: 100 rings × 100 sectors. The area
		/// element r·dr·dphi comes from Height_r multiplying by Rad. The first ring sits at R/200.
		/// </summary>
		public double Volume()
		{
			double dblRad, dblPhi;//  radius and angle phi of the current slice
			double dblRd1 = 0, dblRd2 = 0;//  increments in radius and angle phi
			double dblTwoPi;//  full circle
			double dblV;//  sum of small volumes
			int intPcountR=100;//  number of slices in radius direction ~100
			int intPcountPhi=100;// number of slices in angle phi direction ~100

			// Atan(1)*8 is 2·pi.
			dblTwoPi = System.Math.Atan(1) * 8;
			dblRd1 = (dblR)/intPcountR;
			dblV = 0.0;
			dblRd2 = dblTwoPi /intPcountPhi;
			for ( int j = 1; j <= intPcountR; j++ )
			{	dblRad = ( j-1) * dblRd1 + dblRd1/2.0;//  tip  in the form of red dots
				for ( int i = 1; i <= intPcountPhi; i++ )
				{	dblPhi = ( i-1) * dblRd2 + dblRd2/2.0;
					dblV = dblV + dblRd1 * dblRd2 * Height_r( dblPhi, dblRad);//  summing the small volumes
				}
			}

			return dblV ;
		}
		public double Height_r(double Phi ,double Rad)
		{
			return (Height(Rad, Phi)*Rad);
		}
		#endregion
        
		public double Height(double Rad ,double Phi)
		{
			double dblX, dblY ;
            
			dblX = Rad*System.Math.Cos(Phi);
			dblY = Rad*System.Math.Sin(Phi);


			double dblHeightBottom, dblHeightTop;

			dblHeightBottom = HeightBottom(Rad, Phi, dblX, dblY);
			dblHeightTop = HeightTop(Rad, Phi, dblX, dblY);
            
			//Flat dish does not make any difference to the computation of the
			//height at the smallest tank inclination
            
			//Shallow dish bottom end can make a difference when the tank is slightly
			//lying like head height is there only radially
			//and the height of the tank is more.
			double dblHeightDev;
				if ( dblAngle > 0 )
				{
					// Axial position where the horizontal liquid plane crosses the line parallel
					// to the axis through (X, Y). It rises with X because tan is positive.
					dblHeightDev = dblDzBottom + (dblLevel - dblLevelBottom) / System.Math.Sin(dblAngle) + (dblX - dblR) / System.Math.Tan(dblAngle);
				}
				else
				{
					// At zero inclination each axial line is either fully wet or dry. MaxValue
					// lets the top end limit the column.
					if (dblLevel < (dblR - dblX)) 	
					{
						dblHeightDev = 0;
					}
					else
					{
						dblHeightDev = Double.MaxValue;
                    }
                }
            
			// Wet column length between the bottom surface and the lower of the top surface and
			// the liquid plane, clamped at zero.
			return System.Math.Max(0, (System.Math.Min(dblHeightTop, dblHeightDev) - dblHeightBottom));
		}
        
		#region Height Functions
		public double HeightBottom(double Rad, double  Phi, double  X, double  Y)
		{
			double dblHeightBottom = 0;
			switch (intBottom)
			{
				case 1:	// DIN17032
				{
					// Cone: no depth inside the flat centre of width W, then linear at the
					// half-angle.
					if ( Rad > dblCritRadBottom )
					{
						dblHeightBottom = (Rad - dblCritRadBottom) / System.Math.Tan(dblThetaBottom);
					}
				}
					break;
				case 4: // SPHERICAL
				{
					dblHeightBottom = dblREndBottom - System.Math.Sqrt(System.Math.Pow(dblREndBottom, 2) - System.Math.Pow(X, 2) - System.Math.Pow(Y, 2));
				}
					break;
				case 2:	// DIN28011 
				case 3: // DIN28013
				case 5: // ELLIPSOIDAL
				case 6: // DIN6618
				{
					if ( Rad <= dblCritRadBottom )
					{
						dblHeightBottom = dblREndBottom - System.Math.Sqrt(System.Math.Pow(dblREndBottom, 2) - System.Math.Pow(X, 2) - System.Math.Pow(Y, 2));
					}
					else 
					{
						// Outside CritRad the knuckle torus of radius RCorner applies; inside it,
						// the crown sphere.
						dblHeightBottom = dblDzBottom - System.Math.Sqrt(System.Math.Pow(dblRCornerBottom, 2) - System.Math.Pow(Rad - (dblR - dblRCornerBottom), 2));
					}
				}
					break;
				case 7:	// SLANT END
				{
					// Slant: depth is linear in X, 0 at X = −R and dblLevelBottom at X = R.
					dblHeightBottom = dblLevelBottom * ( dblR + X ) / ( 2 * dblR );
				}
					break;
			}
			return dblHeightBottom;
		}
		public double HeightTop(double Rad, double  Phi, double  X, double  Y)
		{
			double dblHeightTop = 0;
			switch (intTop)
			{
				case 1: // DIN17032
				{
					if ( Rad > dblCritRadTop )
						dblHeightTop = (Rad - dblCritRadTop) / System.Math.Tan(dblThetaTop);
				}
					break;
				case 4: // SPHERICAL
				{
					dblHeightTop = dblREndTop - System.Math.Sqrt(System.Math.Pow(dblREndTop,2) - System.Math.Pow(X,2) - System.Math.Pow(Y,2));
				}
					break;
				case 2: // DIN28011 
				case 3: // DIN28013
				case 5: // ELLIPSOIDAL
				case 6: // DIN6618
				{
					if ( Rad <= dblCritRadTop )
					{
						dblHeightTop = dblREndTop - System.Math.Sqrt(System.Math.Pow(dblREndTop,2) - System.Math.Pow(X,2) - System.Math.Pow(Y,2));
					}
					else
					{
						dblHeightTop = dblDzTop - System.Math.Sqrt(System.Math.Pow(dblRCornerTop,2) - System.Math.Pow((Rad - (dblR - dblRCornerTop)),2));
					}
				}
					break;
			}
			// Top depths are measured down from dblZMax. Codes not listed give a plane top at
			// dblZMax.
			dblHeightTop = dblZMax - dblHeightTop;
			return dblHeightTop;
		}
		#endregion

		#region Read End Details
		/// <summary>
		/// Read End details takes the end constant code and sets the values appropriate. values which do not depend on height
		/// or the radius dblR are computed here.
		/// </summary>
		/// <param name="I - Constant code"></param>
		/// <param name="R - Radius "></param>
		/// <param name="H - Height"></param>
		/// <param name="W - Selected Wall thickness"></param>
		/// <param name="Thick - thickness"></param>
		/// <param name="IError - Error if any"></param>
		public void ReadEndDetails(ref int I, ref double R, ref double H, ref double W, ref double Thick, ref int IError)
		{
			IError = 0;
			// With zero depth, cone, spherical and slant ends reduce to flat.
			if (H == 0)
			{
				if (I == 1 || I == 4 || I == 7) 
                {
					I = 0;
                }
            }

            switch (I)
                
			{
				case 0:
					H = 0;
					W = 2*R;
					break;
				case 4:
					W = 2*R;
					break;
				case 5:
					H = 0;
					W = 2*R;
					break;
				case 2:		// DIN28011
					// H is reset because ComputeEndDetails derives it for this type.
					H = 0;
					W = 2*R;
					break;
				case 3:
					H = 0;
					W = 2*R;
					break;
				case 6:
					H = 0;
					W = 2*R;
					break;
				case 7:
					W = 2*R; 
					break;
				case 1:
                    break;
				default:
					// Any code outside 0–7 is reported as an error.
					IError = 1;
					break;
			}
		}
        #endregion

		#region Compute End Details Functions
		/// <summary>
		/// the end points at the tank bottom and the top end are computed here
		/// </summary>
		/// <param name="Angle"></param>
		/// <param name="R"></param>
		/// <param name="I"></param>
		/// <param name="H"></param>
		/// <param name="W"></param>
		/// <param name="Thick"></param>
		/// <param name="REnd"></param>
		/// <param name="RCorner"></param>
		/// <param name="LevelAdd"></param>
		/// <param name="NPoints"></param>
		/// <param name="Theta"></param>
		/// <param name="CritRad"></param>
		public void ComputeEndDetails(double Angle, double R, int I, ref double H, double W, double Thick,
			ref double REnd, ref double RCorner, ref double LevelAdd, ref int NPoints, ref double Theta, ref double CritRad)
		{
			double dblDia;
			dblDia = 0;
			// The value −1 marks radii that this end type does not use.
			RCorner = -1;
			REnd = -1;
			LevelAdd = 0;
			int temptvar = I;

			switch (temptvar)
			{
				case 1:
				{
					CritRad = W/2;
					// Half-angle of the cone measured from the axis.
					Theta = System.Math.Atan( (R-W/2) / H);
					
					if ( Angle > Theta)
						{
							LevelAdd = -(R-W/2)* System.Math.Cos(Angle) + H * System.Math.Sin(Angle);
						}
					NPoints = NPoints + 2;
				}
					break;
                

				case 4:		// SPHERICAL
				{
					// Sphere radius from chord half-width R and depth H. Example: H = 0.5, R = 1
					// gives 1.25 and Theta = acos 0.8 ≈ 0.644 rad.
					REnd = (System.Math.Pow(H,2) + System.Math.Pow(R,2)) / ( 2 * H);
					Theta = System.Math.Acos(R/REnd);
					
					if ( Theta < Angle)
						 {
							LevelAdd = -R * System.Math.Cos(Angle) -
										( REnd - H ) * System.Math.Sin(Angle) + REnd;
						 }
				}
					break;
				case 2: // DIN28011
				case 3: // DIN28013
				case 5: // ELLIPSOIDAL
				case 6: // DIN6618
				{
                    if (I == 5)
                    {
                        REnd = 1.8 * R;
                        RCorner = 0.34 * R;
                        H = 0.5 * R;
                    }
                    else if (I == 2)
                    {
                        dblDia = 2 * (R + Thick);
                        REnd = dblDia;
                        RCorner = 0.1 * dblDia;
                        H = 0.1935 * dblDia - 0.455 * Thick;
                    }
                    else if (I == 3)
                    {
                        dblDia = 2 * (R + Thick);
                        REnd = 0.8 * dblDia;
                        RCorner = 0.154 * dblDia;
                        H = 0.255 * dblDia - 0.635 * Thick;
                    }
				//special case : DIN6618;
                    else if (I == 6)
                    {
                        dblDia = 2*(R + Thick);
                        REnd = dblDia;
                        RCorner = R/15.0;
                        Theta = System.Math.Acos( (R - RCorner) / (REnd - RCorner) );
                         H = REnd - (REnd - RCorner)*System.Math.Sin(Angle);
                    }
					// Theta, H and CritRad are derived here from REnd and RCorner for all four
					// dished types, so the H values set in the branches above are replaced.
					// Example for ELLIPSODIAL with R = 1: cos Theta = 0.66/1.46 ≈ 0.452, H ≈ 1.8 −
					// 1.46·0.892 ≈ 0.498, CritRad ≈ 0.814.
					Theta = System.Math.Acos( (R - RCorner) / (REnd - RCorner) );
					H = REnd - (REnd - RCorner)*System.Math.Sin(Theta);
                    CritRad = REnd * System.Math.Cos(Theta);
					if ( Angle <= Theta)
						{
							LevelAdd = -RCorner * System.Math.Cos(Angle) + RCorner;
						}
					else
						{
							LevelAdd = -R * System.Math.Cos(Angle) - (REnd - H) * System.Math.Sin(Angle) + REnd;
						}
					NPoints = NPoints+2;
				}
					break;

				case 7:
					// For a slant end, the level offset equals its depth.
					LevelAdd = H;
					break;
			}
		}
		#endregion

	}
}
