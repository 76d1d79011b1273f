using Dundas.Charting.WinControl;
using System;
using System.Drawing;
using System.Collections;

namespace NS_DTMGraphControl {
  /// <summary>
  /// Collection of all DTM Axes, which holds 4 individual DTMChartAxes 
  /// </summary>
  public class DTMAxisCollection : System.Collections.ReadOnlyCollectionBase {
    private Dundas.Charting.WinControl.Chart _dundasChart;   

    internal DTMAxisCollection(Dundas.Charting.WinControl.Chart dundasChart) {
      _dundasChart = dundasChart;

      Dundas.Charting.WinControl.Axis axisx=dundasChart.ChartAreas["Default"].AxisX;
      Dundas.Charting.WinControl.Axis axisy=dundasChart.ChartAreas["Default"].AxisY;
      Dundas.Charting.WinControl.Axis axisx2=dundasChart.ChartAreas["Default"].AxisX2;
      Dundas.Charting.WinControl.Axis axisy2=dundasChart.ChartAreas["Default"].AxisY2;

      //Initialize some variables voor grid
      axisx.MajorGrid.LineColor=System.Drawing.Color.Gray;
      axisx.MajorGrid.LineStyle =Dundas.Charting.WinControl.ChartDashStyle.DashDot;
      axisx.MajorGrid.Enabled=true;
      axisx.LabelStyle.Enabled=true;
      axisx.View.Zoomable=false;
      axisx.ScrollBar.Enabled=false;
      axisx.LabelStyle.Format="F0";

      axisx2.View.Zoomable=false;
      axisx2.MajorGrid.LineColor=System.Drawing.Color.Gray;
      axisx2.MajorGrid.LineStyle =Dundas.Charting.WinControl.ChartDashStyle.DashDot;
      axisx2.MajorGrid.Enabled=false;
      axisx2.View.Zoomable=false;
      axisx2.ScrollBar.Enabled=false;
      axisx2.LabelStyle.Format="F0";

      axisy.MajorGrid.LineColor=System.Drawing.Color.Gray;
      axisy.MajorGrid.LineStyle =Dundas.Charting.WinControl.ChartDashStyle.DashDot;
      axisy.MajorGrid.Enabled=true;
      axisy.LabelStyle.Enabled=true;
      axisy.View.Zoomable=false;
      axisy.ScrollBar.Enabled=false;
      axisy.LabelStyle.Format="F0";

      axisy2.MajorGrid.LineColor=System.Drawing.Color.Gray;
      axisy2.MajorGrid.LineStyle =Dundas.Charting.WinControl.ChartDashStyle.DashDot;
      axisy2.View.Zoomable=false;
      axisy2.MajorGrid.Enabled=false;
      axisy2.ScrollBar.Enabled=false;
      axisy2.LabelStyle.Format="F0";


      DTMChartAxis X = new DTMChartAxis(dundasChart, "X");
      DTMChartAxis Y = new DTMChartAxis(dundasChart, "Y");
      DTMChartAxis X2 = new DTMChartAxis(dundasChart, "X2");
      DTMChartAxis Y2 = new DTMChartAxis(dundasChart, "Y2");
      
      this.InnerList.Add(X);
      this.InnerList.Add(Y);
      this.InnerList.Add(X2);
      this.InnerList.Add(Y2);
    }

    /// <summary>
    /// Returns the DTMChartAxis given by the Index
    /// </summary>
    public DTMChartAxis this[int Index] {
      get { return (DTMChartAxis)(this.InnerList[Index]); }
    }

    /// <summary>
    /// Returns the DTMChartAxis given by the Name (X|Y|X2|Y2)
    /// </summary>
    public DTMChartAxis this[string DTMAxisName] {
      get { 
        for (int i = 0; i < this.InnerList.Count; i++) { 
         if (((DTMChartAxis)(this.InnerList[i])).Name == DTMAxisName) 
          return (DTMChartAxis)(this.InnerList[i]);
        };
        return null;
      }
    }

    internal void CleanUp() {
      for (int i = 0; i < this.InnerList.Count; i++) {
        this.InnerList[i] = null;
      }
      this.InnerList.Clear();
    }

  }

  public class DTMChartAxis {
    internal Dundas.Charting.WinControl.Axis _D1Axis;
    private string _Name;
    private Dundas.Charting.WinControl.Chart _dundasChart;
    private int _Precision = 0;
    private AnnotationMethodEnum _annotation = AnnotationMethodEnum.AnnotateValues;
    private double _ZoomLimit = -1;
    private double _LastSetGridSpacing = 0;//not used for the moment
    private double _MinLabelInterval = 1;
    private string _LengthUnit = string.Empty;

    internal DTMChartAxis(Dundas.Charting.WinControl.Chart dundasChart, string Name) {
      _dundasChart = dundasChart;
      switch (Name) {
        case "X":
          _D1Axis = _dundasChart.ChartAreas["Default"].AxisX;
          break;
        case "X2":
          _D1Axis = _dundasChart.ChartAreas["Default"].AxisX2;
          break;
        case "Y":
          _D1Axis = _dundasChart.ChartAreas["Default"].AxisY;
          break;
        case "Y2":
          _D1Axis = _dundasChart.ChartAreas["Default"].AxisY2;
          break;
      }
      _Name = Name;
      _D1Axis.Crossing = double.NaN;
      _D1Axis.LabelStyle.Font = new Font("Arial", 9, FontStyle.Regular);
      _D1Axis.LabelsAutoFit=true;
      _D1Axis.LabelsAutoFitStyle = LabelsAutoFitStyle.DecreaseFont;
      _D1Axis.LabelStyle.ShowEndLabels= true;
      _D1Axis.MarksNextToAxis = false;
      _D1Axis.Margin = false;
    }

    /// <summary>
    /// For future use
    /// </summary>
    public string LengthUnit {
      get {
        return _LengthUnit;
      }
      set {
        _LengthUnit = value;
      }
    }

    public double LabelInterval {
      get {
        return _D1Axis.LabelStyle.Interval;
      }
      set {
        if (value > 0){
        _D1Axis.LabelStyle.Interval = value;
        }
        else { 
        _D1Axis.LabelStyle.Interval = 1; 
        } 
      }
    }

    /// <summary>
    /// For future use
    /// </summary>
    public double MinLabelInterval {
      get {
        return _MinLabelInterval;
      }
      set {
        if (value > 0) {
          _MinLabelInterval = value;
        } else {
          _MinLabelInterval = 1;
        }
      }
    }

    /// <summary>
    /// For future use
    /// </summary>
    public double ZoomLimit {
      get {
        return _ZoomLimit;
      }
      set {
        _ZoomLimit = value;        
      }
    }

    /// <summary>
    /// Number of custom value labels on this axis
    /// </summary>
    public int NoOfValueLabels {
      get {
        return _D1Axis.CustomLabels.Count;
      }
    }

    /// <summary>
    /// Color of the grid lines
    /// </summary>
    public Color GridLineColor {
      get {
        return _D1Axis.MajorGrid.LineColor;
      }
      set {
        _D1Axis.MajorGrid.LineColor = value ;
      }
    }

    /// <summary>
    /// Style of the grid lines
    /// </summary>
    public LinePatternEnum GridLineStyle {
      get {
        if (_D1Axis.MajorGrid.LineStyle == ChartDashStyle.Solid) {
          return LinePatternEnum.Solid;
        } else {
          return LinePatternEnum.DashDot;
        }
      }
      set {
        if (value == LinePatternEnum.Solid) {
          _D1Axis.MajorGrid.LineStyle = ChartDashStyle.Solid;
        } else {
          _D1Axis.MajorGrid.LineStyle = ChartDashStyle.DashDot;
        }
      }
    }

    /// <summary>
    /// Color of the title of the axis (if a title has been set)
    /// </summary>
    public Color TitleColor {
      get {
        return _D1Axis.TitleColor;
      }
      set {
        _D1Axis.TitleColor = value;
      }
    }

    /// <summary>
    /// Color of the labels along the axis (Is uniform for the complete axis, different colors for different labels are currently not possible)
    /// </summary>
    public Color LabelColor {
      get {
        return _D1Axis.LabelStyle.FontColor;
      }
      set {
        _D1Axis.LabelStyle.FontColor = value;
      }
    }

    /// <summary>
    /// Annotation method, when AnnotateValues mode is set, no Min-Max times are required since the axis is annotated based on the received values
    /// </summary>
    public AnnotationMethodEnum AnnotationMethod {
      get {
        return _annotation;
      }
      set {
        _annotation = value;
        if (value == AnnotationMethodEnum.AnnotateTimeLabels) {
          _D1Axis.IntervalType = DateTimeIntervalType.Seconds;
        } else if (value == AnnotationMethodEnum.AnnotateValueLabels) {
          _D1Axis.IntervalType = DateTimeIntervalType.Auto;
        } else {
          _D1Axis.IntervalType = DateTimeIntervalType.Auto;
        }
      }
    }

    /// <summary>
    /// Turns on (or off) zooming the individual axis (or not).
    /// </summary>
    public Boolean Zoom {
      get {
        return _D1Axis.View.Zoomable;
      }
      set {
        _D1Axis.View.Zoomable = value;
      }
    }

    public string Name {
      get {
        return _Name;
      }
    }

    /// <summary>
    /// The smallest value of the axis
    /// </summary>
    public double Min {
      get {
        return _D1Axis.Minimum;
      }
      set {
        _D1Axis.Minimum = value;

        if (_dundasChart.ChartAreas.GetIndex("GrpTwoChartArea") != -1) {
          switch (this._Name) {
            case "X":
              _dundasChart.ChartAreas["GrpTwoChartArea"].AxisY.Minimum = value;
              break;
            case "X2":
              _dundasChart.ChartAreas["GrpTwoChartArea"].AxisY2.Minimum = value;
              break;
            case "Y":
              _dundasChart.ChartAreas["GrpTwoChartArea"].AxisX.Minimum = value;
              break;
            case "Y2":
              _dundasChart.ChartAreas["GrpTwoChartArea"].AxisX2.Minimum = value;
              break;
          }
        }
      }
    }

    /// <summary>
    /// The origin (zero value) of the axis
    /// </summary>
    public double Origin {
      get {
        return _D1Axis.Crossing;
      }

      set {
        _D1Axis.Crossing = value; 
      }
    }

    /// <summary>
    /// The highest value of the axis
    /// </summary>
    public double Max {
      get {
        return _D1Axis.Maximum;
      }
      set {

        _D1Axis.Maximum = value;

        if (_dundasChart.ChartAreas.GetIndex("GrpTwoChartArea") != -1) {
          switch (this._Name) {
            case "X":
              _dundasChart.ChartAreas["GrpTwoChartArea"].AxisY.Maximum = value;
              break;
            case "X2":
              _dundasChart.ChartAreas["GrpTwoChartArea"].AxisY2.Maximum = value;
              break;
            case "Y":
              _dundasChart.ChartAreas["GrpTwoChartArea"].AxisX.Maximum = value;
              break;
            case "Y2":
              _dundasChart.ChartAreas["GrpTwoChartArea"].AxisX2.Maximum = value;
              break;
          }
        }
      }
    }

    /// <summary>
    /// Thickness of the axis line
    /// </summary>
    public int Thickness {
      get {
        return _D1Axis.LineWidth;
      }
      set {
        _D1Axis.LineWidth = value;
      }
    }

    /// <summary>
    /// Spacing between the grid lines.
    /// </summary>
    public double TickInterval {
      get {
        return _D1Axis.Interval;
      }
      set {
        if (value > 0) {
          _LastSetGridSpacing = value;
          _D1Axis.Interval = value;
          _D1Axis.MajorGrid.Interval = value;          
        } else {
          _LastSetGridSpacing = 1;
          _D1Axis.Interval = 1;
          _D1Axis.MajorGrid.Interval =1;
        }
      }
    }

    /// <summary>
    /// Hide or show complete axis, including labels and title
    /// </summary>
    public bool IsVisible {
      get {
        if (_D1Axis.Enabled == AxisEnabled.False) { return false; } else { return true; }
      }
      set {
        if (value == false) {
          _D1Axis.Enabled = AxisEnabled.False;
        } else {
          _D1Axis.Enabled = AxisEnabled.True ;
        }
      }
    }

    /// <summary>
    /// Color of the axis line
    /// </summary>
    public Color AxisColor {
      get {
        return _D1Axis.LineColor;
      }
      set {
        _D1Axis.LineColor = value;
      }
    }

    /// <summary>
    /// Text of the title of the axis 
    /// </summary>
    public string Text {
      get {
        return _D1Axis.Title;
      }
      set {
        _D1Axis.Title = value;
      }
    }

    /// <summary>
    /// Time format string (used in AnnotateValues mode when axes are used to indicate times)
    /// </summary>
    public string TimeFormatString {
      get {
        return _D1Axis.LabelStyle.Format;
      }
      set {
        
        _D1Axis.LabelStyle.Format = value;

        if (value == "HH:mm:ss") {
          _Precision = 8;
        }
        else if (value == "HH:mm") {
          _Precision = 6;
        }
        else if (value == "%d:%m:%Y") {
          _Precision = 0;
        }
      }      
     }

    /// <summary>
    /// Make the Axis Reverse or not (so that the values that displayed at the plot are inverted)
    /// </summary>
    public bool IsReversed {
      get {
        return _D1Axis.Reverse;
      }
      set {
        _D1Axis.Reverse = value;

        if (_dundasChart.ChartAreas.GetIndex("GrpTwoChartArea") != -1) {
          switch (this._Name) {
            case "X":
              _dundasChart.ChartAreas["GrpTwoChartArea"].AxisY.Reverse = value;
              break;
            case "X2":
              _dundasChart.ChartAreas["GrpTwoChartArea"].AxisY2.Reverse = value;
              break;
            case "Y":
              _dundasChart.ChartAreas["GrpTwoChartArea"].AxisX.Reverse = value;
              break;
            case "Y2":
              _dundasChart.ChartAreas["GrpTwoChartArea"].AxisX2.Reverse = value;
              break;
          }
        }
      }
    }

    /// <summary>
    /// Whether or not the grids for that the axis are visible or not
    /// </summary>
    public bool IsGridVisible {
      get {
        return _D1Axis.MajorGrid.Enabled;
      }
      set {
        _D1Axis.MajorGrid.Enabled = value;
      }
    }

    /// <summary>
    /// Add a custom value label to this axis, preferably use ModifyValueLabel to modify existing value axes)
    /// </summary>
    public bool AddValueLabel(double val, string label) {
       _D1Axis.CustomLabels.Add(val - _D1Axis.Interval / 2, val + _D1Axis.Interval / 2, label);
      return true;
    }

    /// <summary>
    /// Removes value label at the given index from the custom labels of this axis.
    /// </summary>
    public bool RemoveValueLabelAt(int idx) {
      if ((idx < 0) || (idx >= _D1Axis.CustomLabels.Count)) { return false; }
      _D1Axis.CustomLabels.RemoveAt(idx);
      return true;
    }

    /// <summary>
    /// Currently removes nothing and always returns true.
    /// </summary>
    public bool RemoveValueLabel(string label) {
      return true;
    }

    /// <summary>
    /// Modifies the first "corresponding" label with the value from the custom label list of this axis. Preferred to use the ModifyValueLabel at an index
    /// </summary>
    public bool ModifyValueLabel(double val, string label) {

      foreach (CustomLabel cLabel in _D1Axis.CustomLabels) {
        if ((cLabel.From == (val - _D1Axis.Interval / 2)) && (cLabel.To == (val + _D1Axis.Interval / 2))) {
          cLabel.Text = label;
          break;
        }
      }
      return true;
    }

    /// <summary>
    /// Modifies the value label at the given index for the custom label list of this axis.
    /// </summary>
    public bool ModifyValueLabel(int idx, double val, string label) {
      if ((idx < 0) || (idx >= _D1Axis.CustomLabels.Count)) { return false; }

      CustomLabel cCustomLabel = _D1Axis.CustomLabels[idx];
      cCustomLabel.From = val - _D1Axis.Interval / 2;
      cCustomLabel.To = val + _D1Axis.Interval / 2;
      cCustomLabel.Text = label;

      return true;
    }

    /// <summary>
    /// Clears all the custom value labels.
    /// </summary>
    public bool ClearAllLabels() {
      _D1Axis.CustomLabels.Clear();
      return true;
    }

    /// <summary>
    /// Number of post-decimal points to be shown for value annotation
    /// </summary>
    public int Precision {
      get {
        return _Precision;
      }
      set {
        _Precision = value;
        _D1Axis.LabelStyle.Format = "F" + value.ToString();
      }
    }

    /// <summary>
    /// Returns the lower left point of the current viewing window, only available in zoom mode.
    /// </summary>
    public double GetViewMin() {
      return _D1Axis.View.GetViewMinimum();
    }

    /// <summary>
    /// Returns the lower right point of the current viewing window, only available in zoom mode.
    /// </summary>
    public double GetViewMax() {
      return _D1Axis.View.GetViewMaximum();
    }

    /// <summary>
    /// Sets viewing window, only available in zoom mode.
    /// </summary>
    public void SetViewSize(double Position, double Size) {
      _D1Axis.View.Position = Position;
      _D1Axis.View.Size = Size;
    }
  }
}
