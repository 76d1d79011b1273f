/*
 * Builds level-to-volume tables for tanks. VolumeRectangle models a rectangular body tilted by an
 * angle, with flat, cone or slant ends: GenerateVolumeTable converts the angle, checks and sizes
 * both ends, collects the critical levels where the shape changes, samples volume against level,
 * then thins the table until it fits the allowed row count. Each volume is a numeric integral of
 * liquid column heights over the cross-section, so Volume and Height read the shared dblLevel and
 * geometry fields set by the earlier steps. VolumeSpherical returns closed-form spherical-cap
 * volumes at evenly spaced heights.
 */
using System;
using System.Windows.Forms;

namespace com.obdavio.dtmgen.DTMUtil
{
	/// <summary>
	/// Description for VolumeRectangle.
	/// </summary>
	public class VolumeRectangle
	{
		/// <summary>
		/// End-type codes for intBottom and intTop; only FLAT, CONE and SLANT get past
		/// ReadEndDetailsRectangle, and any other code sets the error flag.
		/// </summary>
		public const int FLAT = 0;
		public const int CONE = 1;
		public const int DIN28011 = 2;
		public const int DIN28013 = 3;
		public const int SPHERICAL = 4;
		public const int ELLIPSODIAL = 5;
		public const int SLANT = 7;
		public const int DIN6618 = 6;

		public double dblAngle;
		public double dblL;
		public double dblWX;
		public double dblWY;
		public double dblLevel;
		public double dblZMax;
		public double dblLMax;
		public int intBottom;
		public int intTop;
		public int intError;
		public int intNPoints;
		public double dblDzBottom;
		public double dblDzTop;
		public double dblWXBottom;
		public double dblWYBottom;
		public double dblWXTop;
		public double dblWYTop;
		public double dblThick;
		public double dblLevelBottom;
		public double dblLevelTop;
		public double dblThetaBottom;
		public double dblThetaTop;
		public double dblCritWidthBottom;
		public double dblCritWidthTop;
		public double dblSlopeTolerance;
		public double dblSlopeToleranceInitial;
		public int intI;
		public int intNTab;
		public int intMaxTab;
		public int intNewTab;
		public double dblSlopePrev;
		public double dblDSlope;
		public double dblSlope;
		public double dblL4;
		public double dblL4max;
		public double dblL4min;
		public double dblAngle_org;
		/// <summary>
		/// Working table of (level above dblL4min, volume) rows; row 0 is the first sample and
		/// intNTab is the index of the last kept row.
		/// </summary>
		public double[,] arrTable = new double[200, 2];
		/// <summary>
		/// Unthinned copy of the table that each thinning pass in GenerateVolumeTable rebuilds
		/// from.
		/// </summary>
		public double[,] arrFullTab = new double[200, 2];
		/// <summary>
		/// Critical levels (body corners and cone face edges), sorted ascending by
		/// GetCriticalPoints; ComputeTable derives its step size from them.
		/// </summary>
		public double[] arrPoints = new double[10];

		/// <summary>
		/// Only stores the geometry; the angle stays in degrees until GenerateVolumeTable converts
		/// it, and DevLocation becomes dblL4, the offset along the length used to place the start
		/// of the tabulated range.
		/// </summary>
		public VolumeRectangle(double Angle,
			double Length,
			double WX,
			double WY,
			int BottomEndType,
			int TopEndType,
			int MaxTab,
			double DzTop,
			double WXTop,
			double WYTop,
			double DzBottom,
			double WXBottom,
			double WYBottom,
			double DevLocation)
		{
			dblAngle = Angle;
			dblL = Length;
			dblWX = WX;
			dblWY = WY;
			intBottom = BottomEndType;
			intTop = TopEndType;
			intMaxTab = MaxTab;
			dblDzTop = DzTop;
			dblWXTop = WXTop;
			dblWYTop = WYTop;
			dblDzBottom = DzBottom;
			dblWXBottom = WXBottom;
			dblWYBottom = WYBottom;
			dblL4 = DevLocation;
		}

		/// <summary>
		///	Generate Volume Table
		/// </summary>
		public double[,] GenerateVolumeTable(ref bool rtnStatus)
		{
			// The steps run in a fixed order: the end reads must come before the end computations,
			// which set dblLevelBottom, dblLevelTop and intNPoints that GetCriticalPoints and
			// ComputeTable depend on. The caller's incoming rtnStatus decides whether the result
			// is copied out; this method only ever sets it to false.
			double[,] auxTable;
			dblAngle_org = dblAngle;
			dblSlopeTolerance = 1e-004;
			dblSlopeToleranceInitial = dblSlopeTolerance;
			// Degrees to radians, since atan(1) is pi/4: 30 becomes 30*pi/180, about 0.5236.
			dblAngle = dblAngle * System.Math.Atan(1) / 45;
			// Vertical extent of the tilted rectangle: L=2, WX=1 at 90 degrees gives 2*1 + 1*0 =
			// 2; GetCriticalPoints later adds the end level offsets.
			dblLMax = (dblL * System.Math.Sin(dblAngle)) + (dblWX * System.Math.Cos(dblAngle));
			// Starting count of critical points; each cone end adds 2, and GetCriticalPoints adds
			// 2 more for the 0 and dblLMax entries.
			intNPoints = 3;
			ReadEndDetailsRectangle(intBottom,
									ref dblWX,
									ref dblWY,
									ref dblDzBottom,
									ref dblWXBottom,
									ref dblWYBottom,
									ref intError);
			// An unsupported end type aborts with a 1x2 zero table and rtnStatus false.
			if (intError == 1)
			{
				rtnStatus = false;
				return new double[1, 2];
			}
			ReadEndDetailsRectangle(intTop,
									ref dblWX,
									ref dblWY,
									ref dblDzTop,
									ref dblWXTop,
									ref dblWYTop,
									ref intError);
			if (intError == 1)
			{
				rtnStatus = false;
				return new double[1, 2];
			}

			// A slant bottom forces the body upright (pi/2), while dblAngle_org keeps the entered
			// degrees.
			if (intBottom == SLANT)
				dblAngle = 90 * System.Math.Atan(1) / 45;


			ComputeEndDetailsRectangle(dblAngle,
										dblWX,
										intBottom,
										ref dblDzBottom,
										dblWXBottom,
										ref dblLevelBottom,
										ref intNPoints,
										ref dblThetaBottom,
										ref dblCritWidthBottom);
			ComputeEndDetailsRectangle(dblAngle,
										dblWX,
										intTop,
										ref dblDzTop,
										dblWXTop,
										ref dblLevelTop,
										ref intNPoints,
										ref dblThetaTop,
										ref dblCritWidthTop);
			GetCriticalPoints();
			ComputeTable();

			// save the full table
			for (int i = 0; i < 200; i++)
			{
				for (int j = 0; j < 2; j++)
				{
					arrFullTab[i, j] = arrTable[i, j];
				}
			}

			// While more than intMaxTab rows remain (intNTab+1 rows), the tolerance widens by
			// twice its initial value per pass (1e-4, 3e-4, 5e-4, ...) and the table is rebuilt
			// from arrFullTab. Rows 0 and 1 and the last row are always kept; any other row is
			// kept only when its slope differs from the last kept slope by more than the
			// tolerance, relative to its own slope.
			intNewTab = intNTab;
			while (intNewTab > intMaxTab - 1)
			{
				dblSlopeTolerance = dblSlopeTolerance + 2 * dblSlopeToleranceInitial;
				intNewTab = 0;
				for (int i = 0; i < 2; i++)
				{
					arrTable[0, i] = arrFullTab[0, i];
				}

				for (int i = 1; i <= intNTab; i++)
				{
					if (i == 1)
					{
						// Row 1's reference slope is measured from the origin: volume over level.
						dblSlopePrev = arrFullTab[i, 1] / arrFullTab[i, 0];
						intNewTab = intNewTab + 1;

						for (int j = 0; j < 2; j++)
						{
							arrTable[1, j] = arrFullTab[1, j];
						}
					}
					else
					{
						dblSlope = (arrFullTab[i, 1] - arrFullTab[i - 1, 1]) / (arrFullTab[i, 0] - arrFullTab[i - 1, 0]);

						// A non-positive slope keeps this tiny value, so such a row is dropped
						// unless it is the last.
						dblDSlope = 1 / System.Math.Pow(10, 18);
						if (dblSlope > 0)
							dblDSlope = System.Math.Abs(dblSlope - dblSlopePrev) / dblSlope;
						if (dblDSlope > dblSlopeTolerance || intNTab == i)
						{
							intNewTab = intNewTab + 1;

							for (int j = 0; j < 2; j++)
							{
								arrTable[intNewTab, j] = arrFullTab[i, j];
							}
							dblSlopePrev = dblSlope;
						}
					}

				}
			}
			intNTab = intNewTab;
			if (rtnStatus)
			{
				// Trims to exactly intNTab+1 rows; for example, intNTab 49 yields a 50x2 array.
				auxTable = new double[intNTab + 1, 2];
				intI = 0;
				while (intI <= intNTab)
				{
					auxTable[intI, 0] = arrTable[intI, 0];
					auxTable[intI, 1] = arrTable[intI, 1];
					intI = intI + 1;
				}
			}
			else
				auxTable = new double[1, 2];
			return auxTable;
		}

		/// <summary>
		/// Derives the tabulated range and the sorted levels where the volume curve can bend. a to
		/// d are the levels of the body's four corners: a, a+WX cos, a+L sin, and their sum. Needs
		/// dblLevelBottom, dblLevelTop and intNPoints from ComputeEndDetailsRectangle.
		/// </summary>
		public void GetCriticalPoints()
		{
			double a, b, c, d;

			// Full axial length including both cone depths; HeightTop measures the top surface
			// down from this value.
			dblZMax = dblL + dblDzBottom + dblDzTop;

			a = dblLevelBottom;
			b = a + dblWX * System.Math.Cos(dblAngle);
			c = a + dblL * System.Math.Sin(dblAngle);
			d = b + dblL * System.Math.Sin(dblAngle);
			dblLMax = dblLMax + dblLevelBottom + dblLevelTop;

			// Exactly 90 entered degrees tabulates the whole height; otherwise the range covers
			// only the width's vertical span, starting dblL4 along the length.
			if (dblAngle_org == 90)
			{
				dblL4min = 0;
				dblL4max = dblLMax;
			}
			else
			{
				dblL4min = dblLevelBottom + dblL4 * System.Math.Sin(dblAngle);
				dblL4max = dblL4min + dblWX * System.Math.Cos(dblAngle);
			}

			arrPoints[0] = a;
			arrPoints[1] = b;
			arrPoints[2] = c;
			arrPoints[3] = d;
			int j = 3;
			if (intBottom == CONE)
			{
				// For a cone bottom, these are the levels of the two edges of its smaller end
				// face.
				arrPoints[j + 1] = a + (dblWX - dblWXBottom) / 2 * System.Math.Cos(dblAngle) - dblDzBottom * System.Math.Sin(dblAngle);
				arrPoints[j + 2] = arrPoints[j + 1] + dblWXBottom * System.Math.Cos(dblAngle);
				j = j + 2;
			}

			if (intTop == CONE)
			{
				arrPoints[j + 1] = d - (dblWX - dblWXTop) / 2 * System.Math.Cos(dblAngle) + dblDzTop * System.Math.Sin(dblAngle);
				arrPoints[j + 2] = arrPoints[j + 1] - dblWXTop * System.Math.Cos(dblAngle);
				j = j + 2;
			}

			// Appends a 0 and a dblLMax entry after the corners. With no cones intNPoints goes
			// from 3 to 5: indices 0-3 hold a-d, 4 holds 0 and 5 holds dblLMax. With both cones it
			// reaches 9, the last slot of the array.
			intNPoints = intNPoints + 2;
			arrPoints[intNPoints - 1] = 0;
			arrPoints[intNPoints] = dblLMax;


			// Exchange sort over indices 0 to intNPoints-1 (dblLMax at intNPoints stays last),
			// swapping through sums and differences instead of a temporary.
			for (int k = 0; k <= intNPoints - 2; k++)
			{
				for (int i = k + 1; i <= intNPoints - 1; i++)
				{
					if (arrPoints[k] > arrPoints[i])
					{

						arrPoints[k] = arrPoints[k] + arrPoints[i];
						arrPoints[i] = arrPoints[k] - arrPoints[i];
						arrPoints[k] = arrPoints[k] - arrPoints[i];
					}
				}
			}

		}

		/// <summary>
		/// Samples volume from dblL4min up to dblL4max and keeps rows whose slope changes by more
		/// than dblSlopeTolerance relative to the new slope.
		/// </summary>
		public void ComputeTable()
		{
			int itab, ishow, i;
			double slope, slope_prev = 0, dslope, dlevel = 0, dL4step, dL4mod;
			double[,] arrTableTemp = new double[200, 2];


			dblLevel = 0;
			intNTab = 0;
			// The smallest step is 1/10000 of dblLMax; stopping 0.8 of a step short of dblL4max
			// snaps the last sample to dblL4max instead of leaving a sliver.
			dL4step = dblLMax / 10000;
			dL4mod = dblL4max - (dL4step * 0.8);

			// Get first point
			for (int j = 0; j < 2; j++)
			{
				arrTable[0, j] = 0;
			}

			dblLevel = dblL4min;
			itab = 1;
			arrTableTemp[0, 0] = dblLevel - dblL4min;
			arrTableTemp[0, 1] = Volume();

			arrTable[0, 0] = arrTableTemp[0, 0];
			arrTable[0, 1] = arrTableTemp[0, 1];

			ishow = 0;
			while (ishow == 0)
			{
				if (itab > 201)
				{
					return;
				}

				// The step is 1/20 of the gap between the first critical point above the level and
				// the one below it, for example points 0 and 4 give 0.2, clipped so the point
				// itself is sampled; above all points the previous step is reused.
				for (i = 1; i <= intNPoints; i++)
				{

					if (dblLevel < arrPoints[i])
					{
						dlevel = (arrPoints[i] - arrPoints[i - 1]) / 20;
						if (dblLevel + dlevel > arrPoints[i])
						{
							dlevel = arrPoints[i] - dblLevel;
						}
						break;
					}
				}

				dlevel = System.Math.Max(dlevel, dL4step);
				dblLevel = dblLevel + dlevel;
				if (dblLevel > dL4mod)
				{
					dblLevel = dblL4max;
					ishow = 1;
				}

				arrTableTemp[itab, 0] = dblLevel - dblL4min;
				arrTableTemp[itab, 1] = Volume();


				if (itab == 0)
				{
					slope = arrTableTemp[0, 1] / arrTableTemp[0, 0];
					if (slope > 0)
					{
						intNTab = intNTab + 1;
						arrTable[intNTab, 0] = arrTableTemp[0, 0];
						arrTable[intNTab, 1] = arrTableTemp[0, 1];
					}
				}
				else
				{
					slope = (arrTableTemp[itab, 1] - arrTableTemp[itab - 1, 1]) / (arrTableTemp[itab, 0] - arrTableTemp[itab - 1, 0]);

					dslope = 1 / System.Math.Pow(10, 18);

					// slope_prev starts at 0, so the first positive slope gives dslope 1 and is
					// kept. Example: prev 2 and new 2.001 give 0.001/2.001, about 5e-4, which is
					// above the 1e-4 starting tolerance, so a row is added.
					if (slope > 0)
						dslope = System.Math.Abs(slope - slope_prev) / slope;
					if (dslope > dblSlopeTolerance || ishow == 1)
					{
						// The final sample always lands in the table: as a new row if the slope
						// changed, otherwise by overwriting the last kept row.
						if (dslope > dblSlopeTolerance)
							intNTab = intNTab + 1;
						arrTable[intNTab, 0] = arrTableTemp[itab, 0];
						arrTable[intNTab, 1] = arrTableTemp[itab, 1];
						slope_prev = slope;
					}
				}
				itab = itab + 1;
			}
		}

		public double Volume()
		{
			// Midpoint rule over a 100x100 grid of the WX by WY cross-section centred on the axis:
			// with WX=1, x runs from 0.495 down to -0.495 in steps of 0.01. Each cell adds its
			// area times the liquid column Height at its centre for the current dblLevel.
			int i, j, nx, ny = 0;
			double x, y;
			double rtnVol = 0, dx, dy;

			nx = 100;
			ny = 100;

			dx = dblWX / (double)nx;
			dy = dblWY / (double)ny;
			for (i = 1; i <= nx; i++)
			{
				x = ((dblWX / 2) - ((i - 1) * dx)) - (0.5 * dx);
				for (j = 1; j <= ny; j++)
				{
					y = ((dblWY / 2) - ((j - 1) * dy)) - (0.5 * dy);
					rtnVol = rtnVol + (dx * dy * Height(x, y));

				}
			}
			return rtnVol;
		}

		public double Height(double x, double y)
		{
			// The liquid column runs along the axis from the bottom surface up to the lower of the
			// top surface and the liquid plane; negative results clamp to 0.
			double RadX, RadY, rtnHeight, rtnH, hbottom, htop, level;

			RadX = System.Math.Abs(x);
			RadY = System.Math.Abs(y);

			rtnHeight = HeightBottom(RadX, RadY, x, y);

			htop = HeightTop(RadX, RadY, x, y);

			// At zero angle there is no plane crossing: a column is full (MaxValue, then capped by
			// htop) when dblLevel >= WX/2 - x, else empty.
			level = Double.MaxValue;

			if (dblAngle > 0)
			{
				// Axial position where the horizontal liquid plane crosses this column; the tan
				// term is 0 at x = WX/2 and falls for smaller x, so that side is the lowest.
				level = dblDzBottom + ((dblLevel - dblLevelBottom) / System.Math.Sin(dblAngle)) + ((x - dblWX / 2) / System.Math.Tan(dblAngle));
			}
			else if (dblLevel < dblWX / 2 - x)
				level = 0;

			rtnH = System.Math.Max(0.0, System.Math.Min(htop, level) - rtnHeight);

			return rtnH;
		}

		public double HeightBottom(double RadX, double RadY, double X, double Y)
		{
			// Cone: height is linear in distance from centre, 0 at the small face edge and
			// dblDzBottom at the wall; with WX=2, WXBottom=1, Dz=0.5, RadX=1 gives (2-1)*0.5/1 =
			// 0.5 and RadX=0.5 gives 0. Inside the small face in both directions it stays 0, and
			// in corners the larger value wins. Slant: a plane from 0 at X=-WX/2 up to
			// dblLevelBottom at X=+WX/2. Flat: 0.
			double rtnHeight = 0, rtnHeightCon1 = 0, rtnHeightCon2 = 0, cWX, cWY;

			switch (intBottom)
			{
				case CONE:
					cWX = dblWXBottom / 2;
					cWY = dblWYBottom / 2;
					rtnHeightCon1 = ((2 * RadX) - dblWXBottom) * dblDzBottom / (dblWX - dblWXBottom);
					rtnHeightCon2 = ((2 * RadY) - dblWYBottom) * dblDzBottom / (dblWY - dblWYBottom);
					if (RadX > cWX && RadY <= cWY)
					{
						rtnHeight = rtnHeightCon1;
					}
					else if (RadX <= cWX && RadY > cWY)
					{
						rtnHeight = rtnHeightCon2;
					}
					else if (RadX > cWX && RadY > cWY)
					{
						rtnHeight = System.Math.Max(rtnHeightCon1, rtnHeightCon2);
					}
					break;
				case SLANT:
					rtnHeight = dblLevelBottom * (dblWX / 2 + X) / dblWX;
					break;
			}
			return rtnHeight;
		}
		public double HeightTop(double RadX, double RadY, double X, double Y)
		{
			// Mirror of the cone case in HeightBottom, subtracted from dblZMax, so a flat top sits
			// at dblZMax.
			double rtnHeight = 0, rtnHeightCon1 = 0, rtnHeightCon2 = 0, cWX, cWY;
			int topType;

			topType = intTop;
			switch (topType)
			{
				case CONE:
					cWX = dblWXTop / 2;
					cWY = dblWYTop / 2;
					rtnHeightCon1 = ((2 * RadX) - dblWXTop) * dblDzTop / (dblWX - dblWXTop);
					rtnHeightCon2 = ((2 * RadY) - dblWYTop) * dblDzTop / (dblWY - dblWYTop);
					if (RadX > cWX && RadY <= cWY)
					{
						rtnHeight = rtnHeightCon1;
					}
					else if (RadX <= cWX && RadY > cWY)
					{
						rtnHeight = rtnHeightCon2;
					}
					else if (RadX > cWX && RadY > cWY)
					{
						rtnHeight = System.Math.Max(rtnHeightCon1, rtnHeightCon2);
					}
					break;
			}
			rtnHeight = dblZMax - rtnHeight;

			return rtnHeight;
		}

		public void ReadEndDetailsRectangle(int I,
											ref double WX,
											ref double WY,
											ref double H,
											ref double WXEnd,
											ref double WYEnd,
											ref int IError)
		{
			IError = 0;
			if (H == 0)
			{
				if (I == CONE || I == SLANT)
					I = FLAT;
			}
			switch (I)
			{
				case FLAT:
					H = 0;
					WXEnd = WX;
					WYEnd = WY;
					break;

				case CONE:
					break;
				case SLANT:
					break;
				default:
					IError = 1;
					break;

			}
		}

		public void ComputeEndDetailsRectangle(double Angle,
												double WX,
												int I,
												ref double H,
												double WXEnd,
												ref double LevelAdd,
												ref int NPoints,
												ref double Theta,
												ref double CritWidth)
		{
			// Level offset the end adds. Cone: Theta is the half-angle of the cone wall, for
			// example WX=2, WXEnd=1, H=0.5 gives atan(1), 45 degrees; the offset applies only when
			// the tilt exceeds it, and the cone adds two critical points. Slant adds its full
			// depth H.
			LevelAdd = 0;

			switch (I)
			{
				case CONE:
					CritWidth = WXEnd / 2;
					Theta = System.Math.Atan((WX - WXEnd) / (2 * H));
					if (Angle > Theta)
					{
						LevelAdd = -((WX - WXEnd) / 2) * System.Math.Cos(Angle) + H * System.Math.Sin(Angle);

					}
					NPoints = NPoints + 2;
					break;
				case SLANT:
					LevelAdd = H;
					break;
			}// switch
		}

	}

	/// <summary>
	/// Summary description for VolumeSpherical.
	/// </summary>
	public class VolumeSpherical
	{
		int intMaxTab;
		double dblR;

		public VolumeSpherical(double R, int Max)
		{
			intMaxTab = Max;
			dblR = R;
		}

		public double[,] GenerateVolumeTable(ref bool rtnStatus)
		{
			// Returns intMaxTab rows of (height, cap volume pi h^2 (R - h/3)) at heights spaced
			// evenly from 0 to 2R. Example with R=1 and Max=3: heights 0, 1, 2 give volumes 0,
			// 2.094 and 4.189, the full sphere.
			int i;
			double height, pi, fullVol, dx, vol, height2;
			double[,] auxTable;


			try
			{
				pi = 4 * System.Math.Atan(1);
				height = 2 * dblR;
				fullVol = (pi * 4 * (dblR * dblR * dblR) / 3);
				dx = (height) / (intMaxTab - 1);

				auxTable = new double[intMaxTab, 2];

				for (i = 0; i < intMaxTab; i++)
				{
					height2 = dx * i;
					vol = (pi * (height2 * height2 * (dblR - (height2 / 3))));
					auxTable[i, 0] = height2;
					auxTable[i, 1] = vol;
				}
				return auxTable;
			}
			catch (Exception e)
			{
				// Any exception, such as a negative intMaxTab failing the allocation, yields a 1x2
				// zero table with rtnStatus false.
				rtnStatus = false;
				return new double[1, 2];
			}
		}// end GenerateVolumeTable
	}// end of VolumeSpherical

}
