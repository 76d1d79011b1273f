using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;

namespace NS_DTMGraphControl
{
    /// <summary>
    /// Equality here is exact double comparison, with no tolerance.
    /// </summary>
    public struct PointD
    {
        double _X;
        double _Y;
        public PointD(double x, double y)
        {
            _X = x;
            _Y = y;
        }
        /// <summary>
        /// A genuine point at (0, 0) also reports as empty.
        /// </summary>
        public bool IsEmpty()
        {
            if (_X == 0 && _Y == 0)
            {
                return true;
            }
            return false;
        }
        public double X
        {
            get { return _X; }
            set { _X = value; }
        }
        public double Y
        {
            get { return _Y; }
            set { _Y = value; }
        }

    }

    /// <summary>
    /// interior class of DTMGraphControl to convert between primary and 
    /// secondary axis values. 
    /// </summary>
    internal class AxisValueConverter
    {
        // min and max values for primary and secondary

        private double _PrimaryAxisMin;
        private double _PrimaryAxisMax;
        private double _SecondaryAxisMin;
        private double _SecondaryAxisMax;
        private double _Slope;

        /// <summary>
        /// The slope maps the primary range linearly onto the secondary range. If the two primary
        /// bounds are equal, the division yields Infinity or NaN rather than throwing.
        /// </summary>
        internal AxisValueConverter(double PrimaryAxisMin, double PrimaryAxisMax,
            double SecondaryAxisMin, double SecondaryAxisMax)
        {
            _PrimaryAxisMin = PrimaryAxisMin;
            _PrimaryAxisMax = PrimaryAxisMax;
            _SecondaryAxisMin = SecondaryAxisMin;
            _SecondaryAxisMax = SecondaryAxisMax;
            // compute the slope
            _Slope = (_SecondaryAxisMax - _SecondaryAxisMin) / (_PrimaryAxisMax - _PrimaryAxisMin);
        }
        /// <summary>
        /// Convert from Primary axis value and obtain Corresponding
        /// Secondary value
        /// </summary>
        internal double ComputeSecondaryAxisValue(double Axis1)
        {
            // Example: primary 0..10 and secondary 100..200 give slope 10, so 5 maps to 150.
            // Values outside the primary range extrapolate along the same line.
            double Value = (_Slope * (Axis1 - _PrimaryAxisMin) + _SecondaryAxisMin);
            return Value;
        }
    }
    /// <summary>
    /// Zoom Level Info includes Axis Range values for all 4 axes
    /// </summary>
    public class ZoomLevelInfo
    {
        public PointD Axis_X_Range;
        public PointD Axis_Y_Range;
        public PointD Axis_X2_Range;
        public PointD Axis_Y2_Range;

        /// <summary>
        /// PointD is a struct, so each range is copied and later changes to the arguments do not
        /// reach this instance.
        /// </summary>
        public ZoomLevelInfo(PointD X_MinMax, PointD Y_MinMax, PointD X2_MinMax, PointD Y2_MinMax)
        {
            Axis_X_Range.X = X_MinMax.X;
            Axis_X_Range.Y = X_MinMax.Y;

            Axis_Y_Range.X = Y_MinMax.X;
            Axis_Y_Range.Y = Y_MinMax.Y;

            Axis_X2_Range.X = X2_MinMax.X;
            Axis_X2_Range.Y = X2_MinMax.Y;

            Axis_Y2_Range.X = Y2_MinMax.X;
            Axis_Y2_Range.Y = Y2_MinMax.Y;

        }
    }
    public class ZoomLevelCollection : CollectionBase
    {
        public ZoomLevelCollection()
        {
            // List is a member of Base class, CollectionBase
        }

        /// <summary>
        /// Add ZoomLevelInfo Object to the List.
        /// </summary>
        public void Add(ZoomLevelInfo obj)
        {
            List.Add(obj);
        }

        /// <summary>
        /// Remove ZoomLevelInfo at specified Index from the List
        /// </summary>
        public void Remove(int index)
        {
            // An out-of-range index is ignored silently instead of throwing.
            if (index > Count - 1 || index < 0)
            {
            }
            else
            {
                List.RemoveAt(index);
            }
        }

        /// <summary>
        /// Return ZoomLevelInfo at the specified Location.
        /// </summary>
        public ZoomLevelInfo this[int index]
        {
            get
            {
                // There is no range check here, so a bad index throws from the underlying list.
                return (ZoomLevelInfo)List[index];
            }
        }
    }
}
