using System;

namespace DTMVolumeCalculation
{
    /// <summary>
    ///  This class is contains all methods to create a volume tables for a cylindrical tank
    /// </summary>
    public class Cylinder
    {
        /// <summary>
        /// Rows are (level, volume). Row 0 holds the origin and rows 1 to intNTab the kept points,
        /// so at most 199 points fit.
        /// </summary>
        public double[,] arrTable = new double[200, 2]; // Storage for the volume table
        // Variables used by subroutines ---------------------------
        public double dblR;     // Input 'Radius'
        /// <summary>
        /// Given in degrees. GenerateVolumeTable turns it into radians in place, and every other
        /// method reads it as radians.
        /// </summary>
        public double dblAngle; // Input 'Segmentation Angle'
        public double dblL;	// Input 'Length'
        public double dblLMax;	// Maximum level
        public double dblLevel;	// Level
        public double dblZMax;	// Critical Points: Max Z-level
        public double dblThick;	// wall thickness in radius units
        public int intBottom;	// Type of the lower end
        public int intTop;	// Type of the upper end
        public int intError;	// Output the number of corrections
        /// <summary>
        /// After GetCriticalPoints this is the index of the last entry of arrPoints, which holds
        /// dblLMax. It is not a count.
        /// </summary>
        public int intNPoints;	// # of critical points on level axis
        // Description of the lower end:
        public double dblDzBottom;
        /// <summary>
        /// Depth of each end along the axis. Type 1 sets it to 0 and types 4 to 6 derive it from
        /// the radius; types 2 and 3 keep the value passed in.
        /// </summary>
        public double dblDzTop;
        /// <summary>
        /// Width of the flat part of a cone end (type 2). Every other known type sets it to the
        /// diameter.
        /// </summary>
        public double dblWBottom;
        public double dblWTop;
        public double dblLevelBottom; // Level of the upper point of the end
        public double dblREndBottom;  // Radius of the level
        public double dblRCornerBottom;
        public double dblThetaBottom;
        // Description of the upper end:
        public double dblREndTop;
        public double dblRCornerTop;
        public double dblThetaTop;
        public double dblLevelTop;  // Level of the lower point of the end
        public double dblCritRadBottom;	// Critical radii of the end
        public double dblCritRadTop;
        /// <summary>
        /// Ten slots: four shell corners, two for each end of type 2 or 5, then 0 and dblLMax.
        /// </summary>
        public double[] arrPoints = new double[10];// Critical points on the Level-axis
        /// <summary>
        /// Unthinned copy of arrTable. Each thinning pass restarts from it.
        /// </summary>
        public double[,] arrFullTab = new double[200, 2];
        /// <summary>
        /// Limit on the relative change of slope between kept segments.
        /// </summary>
        public double dblSlopeTolerance;
        public double dblSlopeToleranceInitial;

        public int intI;
        public int intNTab;
        public int intMaxTab;
        public int intNewTab;
        public double dblSlopePrev;
        public double dblDSlope;
        public double dblSlope;
        public string strFileName;


        /// <summary>
        ///  Constructor for the Cylinder Class
        /// </summary>
        /// <param name="Angle"></param>
        /// <param name="Length"></param>
        /// <param name="Radius"></param>
        /// <param name="BottomType"></param>
        /// <param name="TopType"></param>
        /// <param name="WBottom"></param>
        /// <param name="DzBottom"></param>
        /// <param name="WTop"></param>
        /// <param name="DzTop"></param>
        /// <param name="MaxTab"></param>
        /// <param name="Thickness"></param>
        public Cylinder(double Angle, double Length, double Radius, int BottomType,
                             int TopType, double WBottom, double DzBottom, double WTop, double DzTop,
                             int MaxTab, double Thickness)
        {
            this.dblAngle = Angle;
            this.dblL = Length;
            this.dblR = Radius;
            this.intBottom = BottomType;
            this.intTop = TopType;
            this.dblWBottom = WBottom;
            this.dblDzBottom = DzBottom;
            this.dblWTop = WTop;
            this.dblDzTop = DzTop;
            this.intMaxTab = MaxTab;
            this.dblThick = Thickness;
        }

        /// <summary>
        ///   This method can be used to generate the cylindrical tank volume Table
        ///  It generates the volume table with the input argument tank dimensions
        /// </summary>
        /// <param name="arrVolTable"></param>
        /// <returns></returns>
        public bool GenerateVolumeTable(double[,] arrVolTable)
        {
            /** Compute Slope Tolerance */
            dblSlopeTolerance = 0.0001;
            // Kept so that each thinning pass can raise the tolerance by a fixed step.
            dblSlopeToleranceInitial = dblSlopeTolerance;

            /** Convert angle to Radians and compute Maximum level */
            dblAngle = dblAngle * Math.Atan(1.0) / 45.0;
            // Atan(1)/45 is pi/180, so the line above turns degrees into radians. This is the
            // vertical extent of the shell alone: L=10 and R=1 give 2 at 0 degrees (lying) and 10
            // at 90 degrees (standing). GetCriticalPoints adds the ends.
            dblLMax = (dblL * Math.Sin(dblAngle)) + ((2.0) * dblR * Math.Cos(dblAngle));

            // Indices 0 to 3 hold the four shell corners. ComputeEndDetails adds 2 for each shaped
            // end.
            intNPoints = 3;

            /** Read bottom and top end types */
            ReadEndDetails(ref intBottom, ref dblR, ref dblDzBottom, ref dblWBottom, ref dblThick, ref intError);
            // intError is 1 when the end type is outside 1 to 6.
            if (intError == 1)
            {
                return false;
            };

            ReadEndDetails(ref intTop, ref dblR, ref dblDzTop, ref dblWTop, ref dblThick, ref intError);
            if (intError == 1)
            {
                return false;
            };

            // Must follow ReadEndDetails, because it reads the W set there. It writes the depth,
            // corner radius and critical radius that the height functions use.
            ComputeEndDetails(dblAngle, dblR, intBottom, ref dblDzBottom, dblWBottom, dblThick, ref dblREndBottom, ref dblRCornerBottom, ref dblLevelBottom, ref intNPoints, ref dblThetaBottom, ref dblCritRadBottom);
            ComputeEndDetails(dblAngle, dblR, intTop, ref dblDzTop, dblWTop, dblThick, ref dblREndTop, ref dblRCornerTop, ref dblLevelTop, ref intNPoints, ref dblThetaTop, ref dblCritRadTop);


            /** Get Critical points */
            GetCriticalPoints();

            // Needs arrPoints sorted and dblLMax including the ends, both of which
            // GetCriticalPoints sets.
            ComputeTable();

            // Move table into FullTab
            for (int i = 0; i < 200; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    this.arrFullTab[i, j] = this.arrTable[i, j];
                }
            }

            //Remove additional points, and adjust slope tolerance if there are still
            //too many points
            this.intNewTab = this.intNTab;

            // intNTab counts rows after the origin row, so this leaves at most intMaxTab rows in
            // all. Rows 1 and intNTab are always kept, so an intMaxTab of 2 or less never ends
            // this loop once two points follow the origin.
            while (this.intNewTab > (this.intMaxTab - 1))
            {
                // The tolerance grows 0.0001, 0.0003, 0.0005 and so on; the first pass already
                // uses 0.0003.
                this.dblSlopeTolerance = this.dblSlopeTolerance + (2.0 * this.dblSlopeToleranceInitial);
                this.intNewTab = 0;
                for (int j = 0; j < 2; j++)
                {
                    this.arrTable[0, j] = this.arrFullTab[0, j];
                }
                // Each pass rebuilds arrTable from arrFullTab.
                for (int i = 1; i <= this.intNTab; i++)
                {
                    if (i == 1)
                    {
                        this.dblSlopePrev = this.arrFullTab[i, 1] / this.arrFullTab[i, 0];
                        this.intNewTab = this.intNewTab + 1;
                        for (int j = 0; j < 2; j++)
                        {
                            this.arrTable[1, j] = this.arrFullTab[1, j];
                        }
                    }
                    else
                    {
                        // The slope is taken between neighbouring full-table rows, while
                        // dblSlopePrev changes only when a row is kept. Small changes therefore
                        // add up until one row passes the tolerance.
                        this.dblSlope = (this.arrFullTab[i, 1] - this.arrFullTab[i - 1, 1]) / (this.arrFullTab[i, 0] - this.arrFullTab[i - 1, 0]);
                        // -1 marks a flat or falling segment, which never exceeds the tolerance.
                        // Such a row stays only if it is the last one.
                        this.dblDSlope = -1.0;
                        if (this.dblSlope > 0.0)
                        {
                            // This is a relative change: slopes 2.0 then 2.001 give about 0.0005.
                            this.dblDSlope = Math.Abs(this.dblSlope - this.dblSlopePrev) / this.dblSlope;
                        };

                        if ((this.dblDSlope > this.dblSlopeTolerance) || (this.intNTab == i))
                        {
                            this.intNewTab = this.intNewTab + 1;
                            for (int j = 0; j < 2; j++)
                            {
                                this.arrTable[this.intNewTab, j] = this.arrFullTab[i, j];
                            }
                            this.dblSlopePrev = this.dblSlope;
                        };
                    };
                };
            };

            this.intNTab = this.intNewTab;

            // arrVolTable needs at least intNTab+1 rows and two columns, holding level then
            // volume.
            this.intI = 0;
            while (this.intI <= this.intNTab)
            {
                arrVolTable[this.intI, 0] = this.arrTable[this.intI, 0];
                arrVolTable[this.intI, 1] = this.arrTable[this.intI, 1];
                this.intI = this.intI + 1;
            };
            return true;
        }

        /// <summary>
        /// This function returns the critical points for the given dimention data.
        /// </summary>
        public void GetCriticalPoints()
        {
            // dblZMax, set below, is the axial length from the bottom end's apex to the top end's
            // apex. HeightTop measures the top surface back from it.
            double a = 0;
            double b = 0;
            double c = 0;
            double d = 0;

            //** Initialize the CritPoints array */
            this.dblZMax = this.dblL + this.dblDzBottom + this.dblDzTop;

            // These are the levels where the volume curve changes form. a and b are the lowest and
            // highest points of the bottom rim, c and d those of the top rim.
            a = this.dblLevelBottom;
            b = a + (2.0 * dblR * Math.Cos(this.dblAngle));
            c = a + (this.dblL * Math.Sin(this.dblAngle));
            d = b + (this.dblL * Math.Sin(this.dblAngle));

            // From here on, dblLMax includes how far both ends reach past the shell corners. This
            // method therefore runs once per table.
            this.dblLMax = this.dblLMax + this.dblLevelBottom + this.dblLevelTop;

            this.arrPoints[0] = a;
            this.arrPoints[1] = b;
            this.arrPoints[2] = c;
            this.arrPoints[3] = d;

            int dblPosFill = 3;

            // Cone (2) and type 5 ends add two levels each, filling the slots counted in
            // ComputeEndDetails.
            if (this.intBottom == 2)
            {
                // Lowest and highest edge of the cone's flat disc of width W.
                this.arrPoints[++dblPosFill] = (a + (this.dblR - this.dblWBottom / 2.0) * Math.Cos(this.dblAngle) - this.dblDzBottom * Math.Sin(this.dblAngle));
                this.arrPoints[++dblPosFill] = (this.arrPoints[dblPosFill - 1] + this.dblWBottom * Math.Cos(this.dblAngle));
            }
            else if (this.intBottom == 5)
            {
                // Levels where the knuckle meets the dish on the low and high side.
                this.arrPoints[++dblPosFill] = (a + this.dblRCornerBottom * (Math.Cos(this.dblAngle) - Math.Cos(this.dblThetaBottom - this.dblAngle)));
                this.arrPoints[++dblPosFill] = (b - this.dblRCornerBottom * (Math.Cos(this.dblAngle) - Math.Cos(this.dblThetaBottom + this.dblAngle)));
            };

            /** fill CritPoints with Top local max-level */
            if (this.intTop == 2) // encounter conical
            {
                this.arrPoints[++dblPosFill] = (d - (this.dblR - this.dblWTop / 2.0) * Math.Cos(this.dblAngle) + this.dblDzTop * Math.Sin(this.dblAngle));
                this.arrPoints[++dblPosFill] = (this.arrPoints[dblPosFill - 1] - this.dblWTop * Math.Cos(this.dblAngle));
            }
            else if (this.intTop == 5)
            {
                this.arrPoints[++dblPosFill] = (c + this.dblRCornerTop * (Math.Cos(this.dblAngle) - Math.Cos(this.dblThetaTop + this.dblAngle)));
                this.arrPoints[++dblPosFill] = (d - this.dblRCornerTop * (Math.Cos(this.dblAngle) - Math.Cos(this.dblThetaTop - this.dblAngle)));
            };

            /** match the CritPoints array with Floats Local max-level and Global max-level */
            this.intNPoints = this.intNPoints + 2;
            // Index intNPoints-1 gets 0 so that the first interval starts at the empty tank. Index
            // intNPoints keeps dblLMax.
            this.arrPoints[this.intNPoints - 1] = 0.0;
            this.arrPoints[this.intNPoints] = this.dblLMax;

            //Sort CritPoints
            for (int i = 0; i < this.intNPoints - 1; i++)
            {
                // Exchange sort over indices 0 to intNPoints-1. dblLMax at intNPoints stays last
                // as the largest level.
                for (int j = i + 1; j < this.intNPoints; j++)
                {
                    if (this.arrPoints[i] > this.arrPoints[j])
                    {
                        // Swap without a temporary: i becomes i+j, then j gets the old i and i the
                        // old j.
                        this.arrPoints[i] = this.arrPoints[i] + this.arrPoints[j];
                        this.arrPoints[j] = this.arrPoints[i] - this.arrPoints[j];
                        this.arrPoints[i] = this.arrPoints[i] - this.arrPoints[j];
                    };
                };
            };

        }

        /// <summary>
        /// This function Computes the Volume Table
        /// </summary>
        public void ComputeTable()
        {
            int intI;
            int intDone;
            int intNew;
            double dblSlope = 0.0;
            double dblSlopeOld = 0.0;
            double dblDSlope;
            double dblMax;
            double dblDLevel = 0.0;
            double dblDLevelMin;
            double[,] arrPreTab = new double[200, 2];

            /** initialize previous slope, fuellstand and Tank[0, 0] */
            this.dblLevel = 0.0;
            this.intNTab = 0;
            // The smallest step is 1/10000 of the full level; for example, dblLMax=2 gives 0.0002.
            dblDLevelMin = this.dblLMax / 10000.0;

            // Once the level passes 0.8 of a minimum step below the top, it snaps to dblLMax, so
            // no sliver of an interval is left.
            dblMax = this.dblLMax - dblDLevelMin * 0.8;
            //*-- init Table --*/
            for (int i = 0; i < 2; i++)
            {
                this.arrTable[0, i] = 0.0;
            }

            intI = 0;
            intDone = 0;

            while (intDone == 0)
            {
                if (intI > 1000)
                {
                    return;
                }
                intNew = 1;
                // Finds the first critical point above the level. The step is 1/20 of the interval
                // ending there, cut short to land on the point. Each interval thus gets about 20
                // samples, and every critical level is sampled exactly.
                while (intNew <= intNPoints)
                {
                    if (this.dblLevel < this.arrPoints[intNew])
                    {
                        // The assignment inside the test sets the step that the break keeps.
                        if (this.dblLevel + (dblDLevel = (this.arrPoints[intNew] - this.arrPoints[intNew - 1]) / 20.0) <=
                            this.arrPoints[intNew])
                        {
                            break;
                        }
                        else
                        {
                            dblDLevel = this.arrPoints[intNew] - this.dblLevel;
                            break;
                        }
                    }
                    intNew++;
                }

                // Stops the step from shrinking below dblDLevelMin just under a point or between
                // two equal points.
                dblDLevel = Math.Max(dblDLevel, dblDLevelMin);
                this.dblLevel += dblDLevel;

                if (this.dblLevel > dblMax)
                {
                    this.dblLevel = this.dblLMax;
                    intDone = 1;
                };

                /** compute Tank Volume for Given Level */
                arrPreTab[intI, 0] = this.dblLevel;
                // Volume reads dblLevel, so the field must be set before this call.
                arrPreTab[intI, 1] = Volume();


                if (intI == 0)
                {
                    // For the first sample, the slope runs from the origin row. The sample is kept
                    // only if some volume is already present.
                    dblSlopeOld = arrPreTab[0, 1] / arrPreTab[0, 0];
                    if (dblSlopeOld > 0)
                    {
                        this.arrTable[1, 0] = arrPreTab[0, 0];
                        this.arrTable[1, 1] = arrPreTab[0, 1];
                        this.intNTab++;
                    };
                }
                else
                {
                    dblSlope = (arrPreTab[intI, 1] - arrPreTab[intI - 1, 1]) / (arrPreTab[intI, 0] - arrPreTab[intI - 1, 0]);
                    dblDSlope = -1;
                    if (dblSlope > 0)
                    {
                        dblDSlope = Math.Abs(dblSlope - dblSlopeOld) / dblSlope;
                    };
                    // The last sample is always kept so that the table ends at dblLMax.
                    // dblSlopeOld changes only when a row is kept.
                    if ((dblDSlope > this.dblSlopeTolerance) || (intDone == 1))
                    {
                        this.intNTab++;
                        this.arrTable[this.intNTab, 0] = arrPreTab[intI, 0];
                        this.arrTable[this.intNTab, 1] = arrPreTab[intI, 1];
                        dblSlopeOld = dblSlope;
                    };
                };
                intI++;
            };
        }

        /// <summary>
        /// This function computes the Volume
        /// </summary>
        /// <returns></returns>
        public double Volume()
        {
            double r, phi, Pi;
            double dblVolume = 0.0;
            double dblDR = 0.0;
            double dblDPhi = 0.0;

            // Angle of Radians midpoint rule
            Pi = Math.Atan(1.0) * 8.0;
            // Pi here is Atan(1)*8, which is 2 pi, so the integral covers the whole circle.
            int intN = 100;	/** radius-discretization  */
            int intM = 100; /**  angle-discretization	  */;

            // Polar integral of the wet axial length over the cross-section disc, using the
            // midpoint in r and the left edge in phi. 100 x 100 cells means 10000 Height calls per
            // level. Check: a height of 1 everywhere with R=1 gives 0.5 x 2 pi = pi.
            dblDR = this.dblR / intN;
            dblVolume = 0.0;
            dblDPhi = Pi / intM;

            for (int i = 1; i <= intN; i++)
            {
                r = ((i - 1) * dblDR) + (dblDR / 2);
                for (int j = 1; j <= intM; j++)
                {
                    phi = (j - 1) * dblDPhi;
                    dblVolume = dblVolume + dblDR * dblDPhi * Height_r(phi, r);
                }
            }
            return dblVolume;
        }

        /// <summary>
        /// Function to compute the height with given angles 
        /// </summary>
        /// <param name="Phi"></param>
        /// <param name="Rad"></param>
        /// <returns></returns>
        public double Height_r(double Phi, double Rad)
        {
            // The factor Rad is the polar area element r dr dphi.
            return (Height(Rad, Phi) * Rad);
        }

        /// <summary>
        /// Function to compute Height
        /// </summary>
        /// <param name="Rad"></param>
        /// <param name="Phi"></param>
        /// <returns></returns>
        public double Height(double Rad, double Phi)
        {
            double dblHeight;

            // intersection with (transl.) sphere or torus:
            double X = Rad * Math.Cos(Phi);
            // X = R is the generator lowest in the tank, and X = -R the highest.
            double Y = Rad * Math.Sin(Phi);
            double HBottom = HeightBottom(Rad, Phi, X, Y);
            double HTop = HeightTop(Rad, Phi, X, Y);
            // For a lying tank, EndMax stays at the maximum when the generator at height R - X is
            // under the level, so its whole length counts. A dry generator gets 0.
            double EndMax = Double.MaxValue;

            // intersection with plane:
            if (this.dblAngle > 0)
            {
                // Axial position where the liquid plane cuts this generator, measured from the
                // bottom apex. The wet length up the lowest generator is (Level - LevelBottom)/sin
                // a, and it is shorter by (R - X)/tan a for higher generators.
                EndMax = this.dblDzBottom + (this.dblLevel - this.dblLevelBottom) / Math.Sin(this.dblAngle) + (X - this.dblR) / Math.Tan(this.dblAngle);
            }
            else if (this.dblLevel < (this.dblR - X))
            {
                // max height: plane beyond sphere
                EndMax = 0;
            }
            // The wet length runs from the bottom surface to the lower of the top surface and the
            // liquid plane, and is never negative.
            dblHeight = Math.Max(0.0, Math.Min(HTop, EndMax) - HBottom);	// height

            return dblHeight;
        }

        /// <summary>
        ///  Function to compute Height for bottom part
        /// </summary>
        /// <param name="Rad"></param>
        /// <param name="Phi"></param>
        /// <param name="X"></param>
        /// <param name="Y"></param>
        /// <returns></returns>
        public double HeightBottom(double Rad, double Phi, double X, double Y)
        {
            double Height = 0.0;

            // Axial depth of the bottom surface at radius Rad, measured from the apex: 0 at the
            // centre and dblDzBottom at the rim. Flat ends (1) and unknown types keep 0.
            switch (this.intBottom)
            {
                case 2:	// Conical Button End 
                    if ((Rad > this.dblCritRadBottom))
                    {
                        // Flat disc inside W/2, then a cone reaching dblDzBottom at Rad = R. For
                        // example, R=1, W=1 and H=1 give Theta = atan(0.5), and at Rad=1 the depth
                        // is 0.5/0.5 = 1.
                        Height = (Rad - this.dblCritRadBottom) / Math.Tan(this.dblThetaBottom);
                    }
                    break;
                case 3:	// Spherical End od Fresnel
                    Height = this.dblREndBottom - Math.Sqrt(Math.Pow(this.dblREndBottom, 2) - Math.Pow(X, 2) - Math.Pow(Y, 2));
                    break;
                case 4:	// Flanged and dished
                case 5:	// Incorporated Head
                case 6:	// ASME Flanged and Dished Head
                    // Dish sphere inside the critical radius and knuckle torus outside it. The
                    // torus gives dblDzBottom at Rad = R.
                    if ((Rad <= this.dblCritRadBottom))
                    {
                        Height = this.dblREndBottom - Math.Sqrt(Math.Pow(this.dblREndBottom, 2) - Math.Pow(X, 2) - Math.Pow(Y, 2));
                    }
                    else
                    {
                        Height = this.dblDzBottom - Math.Sqrt(Math.Pow(this.dblRCornerBottom, 2) - Math.Pow(Rad - (this.dblR - this.dblRCornerBottom), 2));
                    }
                    break;
            }
            return Height;
        }

        /// <summary>
        /// Function to compute Height for top part
        /// </summary>
        /// <param name="Rad"></param>
        /// <param name="Phi"></param>
        /// <param name="X"></param>
        /// <param name="Y"></param>
        /// <returns></returns>
        public double HeightTop(double Rad, double Phi, double X, double Y)
        {
            double Height = 0.0;

            switch (this.intTop)
            {
                case 2:	// Conical Button End 
                    if ((Rad > this.dblCritRadTop))
                    {
                        Height = (Rad - this.dblCritRadTop) / Math.Tan(this.dblThetaTop);
                    };
                    break;
                case 3:	// Spherical End od Fresnel
                    Height = this.dblREndTop - Math.Sqrt(Math.Pow(this.dblREndTop, 2) - Math.Pow(X, 2) - Math.Pow(Y, 2));
                    break;
                case 4:	// Flanged and dished
                case 5:	// Incorporated Head
                case 6:	// ASME Flanged and Dished Head
                    if ((Rad <= this.dblCritRadTop))
                    {
                        Height = this.dblREndTop - Math.Sqrt(Math.Pow(this.dblREndTop, 2) - Math.Pow(X, 2) - Math.Pow(Y, 2));
                    }
                    else
                    {
                        Height = this.dblDzTop - Math.Sqrt(Math.Pow(this.dblRCornerTop, 2) - Math.Pow(Rad - (this.dblR - this.dblRCornerTop), 2));
                    }
                    break;
            };
            // conversion to heights:
            Height = this.dblZMax - Height;
            return Height;
        }

        /// <summary>
        ///  This function Computes the reading End details
        /// </summary>
        /// <param name="I"></param>
        /// <param name="R"></param>
        /// <param name="H"></param>
        /// <param name="W"></param>
        /// <param name="Thick"></param>
        /// <param name="IError"></param>
        public void ReadEndDetails(ref int I, ref double R, ref double H,
                                                   ref double W, ref double Thick, ref int IError)
        {
            IError = 0;
            // Only H and W change; R and Thick are passed by reference but left as they are. Type
            // 2 keeps both given values (cone depth and flat width), and type 3 keeps the given
            // depth.
            switch (I)
            {
                case 1:		// Flat End
                    H = 0;
                    W = 2 * R;
                    break;
                case 2:		// Conical Button End
                    break;
                case 3:		// Spherical End od Fresnel
                    W = 2 * R;
                    break;
                case 4:		// For Flanged and domed cylinder
                    H = 0;
                    W = 2 * R;
                    break;
                case 5:	// Incorporated Head
                    H = 0;
                    W = 2 * R;
                    break;
                case 6:	// ASME Flanged and Dished Head
                    H = 0;
                    W = 2 * R;
                    break;
                default:	// Unknown End
                    IError = 1;
                    break;
            }
        }

        /// <summary>
        /// This fucntion Compute the end details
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
        public void ComputeEndDetails(double Angle, double R, int I,
                                                      ref double H, double W, double Thick, ref double REnd, ref double RCorner,
                                                    ref double LevelAdd, ref int NPoints, ref double Theta, ref double CritRad)
        {
            double L_thick = 0;
            // -1 marks radii that the end type does not use. CritRad is left unchanged for types 1
            // and 3, and Theta for type 1.
            RCorner = -1;
            REnd = -1;
            LevelAdd = 0;
            switch (I)
            {
                case 2:	// Conical Button End 
                    CritRad = W / 2;
                    Theta = Math.Atan((R - W / 2) / H);
                    if (Angle > Theta)
                    {
                        // LevelAdd is how far the cone reaches below the lowest rim point. It is
                        // positive only when the tilt exceeds Theta.
                        LevelAdd = -(R - W / 2) * Math.Cos(Angle) + H * Math.Sin(Angle);
                    }
                    NPoints = NPoints + 2;
                    break;
                case 3:	// Spherical End or Fresnel
                    // Radius of the sphere through a cap of depth H over radius R. H=0.5 and R=1
                    // give 1.25, with Theta = acos(0.8), about 36.9 degrees.
                    REnd = (Math.Pow(H, 2) + Math.Pow(R, 2)) / (2 * H);
                    Theta = Math.Acos(R / REnd);
                    if (Theta < Angle)
                    {
                        LevelAdd = -R * Math.Cos(Angle) - (REnd - H) * Math.Sin(Angle) + REnd;
                    }
                    break;
                case 4:	// Flanged and dished
                case 5:	// Incorporated Head
                case 6:	// ASME Flanged and Dished Head
                    if (I == 4)
                    {
                        REnd = 1.8 * R;
                        RCorner = 0.34 * R;
                        H = 0.5 * R;
                    }
                    else if (I == 5)
                    {
                        // Twice the radius plus the wall thickness.
                        L_thick = 2.0 * (R + Thick);
                        REnd = L_thick;
                        RCorner = 0.1 * L_thick;
                        H = 0.1935 * L_thick - 0.455 * Thick;
                    }
                    else if (I == 6)
                    {
                        L_thick = 2.0 * (R + Thick);
                        REnd = 0.8 * L_thick;
                        RCorner = 0.154 * L_thick;
                        H = 0.255 * L_thick - 0.635 * Thick;
                    }

                    // Theta is where the dish meets the knuckle. (R - RCorner) must not exceed
                    // (REnd - RCorner), otherwise Acos gives NaN. For type 4, 0.66R/1.46R gives
                    // about 63.1 degrees, a depth of about 0.498R and a CritRad of about 0.814R.
                    Theta = Math.Acos((R - RCorner) / (REnd - RCorner));
                    // Depth of dish plus knuckle, which HeightBottom and HeightTop take as the rim
                    // depth.
                    H = REnd - (REnd - RCorner) * Math.Sin(Theta);
                    CritRad = REnd * Math.Cos(Theta);
                    // Up to this tilt the lowest point is on the knuckle, at RCorner(1 - cos a),
                    // which is 0 when the tank lies flat. Beyond it, the lowest point is on the
                    // dish.
                    if (Angle <= Theta)
                    {
                        LevelAdd = -RCorner * Math.Cos(Angle) + RCorner;
                    }
                    else
                    {
                        LevelAdd = -R * Math.Cos(Angle) - (REnd - H) * Math.Sin(Angle) + REnd;
                    }
                    NPoints = NPoints + 2;
                    break;
                default:
                    break;
            }
        }
    }
}
