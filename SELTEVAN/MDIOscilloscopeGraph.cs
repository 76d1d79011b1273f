/*
 * Shows an oscilloscope trace in an MDI child form. The form holds a DTMGraphControl plot with
 * draggable cursor and threshold arrows, a tree of per-pulse values, a measuring-mode and gain
 * panel, and three group boxes (content check boxes, cursor info and legend) under the plot. The
 * constructor builds these controls in a fixed order. Data then arrives through DisplayGraph,
 * which invokes DtAddDataGraph and UpdateDisplayGraph, and those hand the block list to
 * GraphUtils.DrawOscilloscope. Dragging a threshold arrow shifts the threshold series, writes the
 * new value into configuration and variable objects and sends a device command on a worker thread.
 * Resize, scroll and axis-range events re-place the overlays from CurrentDataBlock, and the label
 * lists built by the group-box methods are read by fixed index everywhere.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using NS_DTMGraphControl;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMUtil;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMGraphManager;
using com.obdavio.dtmgen.DTMCommunicator;

namespace SELTEVAN
{
    /// <summary>
    /// Summary description for MDIOscilloscopeGraph.
    /// </summary>
    public class MDIOscilloscopeGraph : MDIPanelForm
    {
        /// <summary>
        /// Chooses whether the X axis is read as time or distance. PlacePanelsAndCheckBoxes,
        /// PlaceArrows, the tree texts, the cursor caption and the X axis title all branch on it,
        /// and UpdateAxisChangeMenuItems ticks the matching axis box from it.
        /// </summary>
        public OscilloscopeAxisType OscillAxisType = OscilloscopeAxisType.TIME;
        /// <summary>
        /// Block whose overlays are being shown. While it is null, PlaceCursorArrows and
        /// PlaceThresholdArrows return at once, and the resize, scroll and axis-range handlers skip
        /// re-placing the window bars and arrows.
        /// </summary>
        public DTMDataBlock CurrentDataBlock = null;

        private const int MIN_HEIGHT = 400;
        private const int MIN_WIDTH = 700;
        /// <summary>
        /// Width given to all three group boxes in InitializeComponent, which also fixes where
        /// SetGrpBxProperties right-aligns value labels.
        /// </summary>
        private const int GrpBoxWidth = 234;
        /// <summary>
        /// Left inset of every row placed by the group-box drawing methods and the vertical gap
        /// added after each row; it is also the height of the two legend colour swatches.
        /// </summary>
        private const int GrpBoxMargin = 7;
        /// <summary>
        /// Horizontal gap reserved between a caption and its value when SetGrpBxProperties and
        /// SetLegentLabelHeight decide whether the caption must wrap; half of it (5 px) separates
        /// swatch, text and value in the legend.
        /// </summary>
        private const int GrpBoxLblValSpliter = 10;
        /// <summary>
        /// Height of one text line in the group boxes. A wrapped caption gets a whole multiple of
        /// it, and DrawGroupBox gives new rows 2 px less (13 px).
        /// </summary>
        private const int GrpBoxLblHt = 15;
        /// <summary>
        /// Gap below each separator line before the first row and between stacked legend rows; it
        /// is also the width of the legend swatches.
        /// </summary>
        private const int GrpBoxLblGap = 10;

		/// <summary>
		/// Bordered strip that sits just above the plot area and holds the four window bars;
		/// PlacePanelsAndCheckBoxes moves and resizes it on every call.
		/// </summary>
		private System.Windows.Forms.Panel container_panel;
		private System.Windows.Forms.Panel pnl_interfacewindow_end;
		private System.Windows.Forms.Panel pnl_interfacewindow_start;
		private System.Windows.Forms.Panel pnl_levelwindow_end;
		private System.Windows.Forms.Panel pnl_levelwindow_start;

        /// <summary>
        /// Application object given to the constructor. It supplies global state (online state,
        /// access level, install path, thread list) and the configuration and variable managers
        /// that this form reads and writes.
        /// </summary>
        private MainDTMBase _MainDTMObj = null;
        #region grp box controls

        private GroupBox grpBxLegend;
        private Label _labelLegend;
        private GroupBox grpBxContent;
        private Button _lineContent;
        private Label _labelContent;
        private GroupBox grpBxCursorInfo;
        private Button _lineCursorInfo;
        private Label _labelCursorInfo;
        private Panel panelGraphInfo;
        #endregion
        /// <summary>
        /// True between a left press on the cursor arrow and the next release; CursorArrowMouseMove
        /// moves the cursor only while it is set.
        /// </summary>
        private bool IsMouseDown = false;
        /// <summary>
        /// Drag flag for the level threshold arrow, set by a left press and cleared by the release.
        /// </summary>
        private bool IsLvlTshldMouseDown = false;
        /// <summary>
        /// Drag flag for the interface threshold arrow, set and cleared like the level flag.
        /// </summary>
        private bool IsIntTshldMouseDown = false;
        /// <summary>
        /// Picture boxes for the cursor and the two threshold arrows, created in InitGraphControl
        /// as children of the graph control so their Left and Top are in graph-control pixels.
        /// </summary>
        private PictureBox CursorArrowPixBox;
        private PictureBox LvlTshldArrowPixBox;
        private PictureBox IntTshldArrowPixBox;
        private Button _lineLegend1;
        private Button _lineLegend2;

        /// <summary>
        /// Controls created by DrawGroupBox and DrawOscLegendGroupBox and read by fixed index.
        /// _ContentArray holds two check boxes; _CursorInfoArray holds twelve labels as
        /// caption/value pairs (even index caption, odd index value); each legend list holds six
        /// labels.
        /// </summary>
        public ArrayList _ContentArray = null;
        public ArrayList _CursorInfoArray = null;
        public ArrayList _LegendArray1 = null;
        public ArrayList _LegendArray2 = null;
        /// <summary>
        /// Drawing helper shared with the rest of the graph code; it draws the trace and records
        /// which series the content check boxes have switched on.
        /// </summary>
        private GraphUtils _GraphUtilsObj = null;

        /// <summary>
        /// Set by ProcessNonParasiteNode from the emitted pulse status. While true,
        /// PlaceThresholdArrows does nothing, PlacePanelsAndCheckBoxes hides all four bars and
        /// PlaceArrows returns early.
        /// </summary>
        public bool ReferencePulseLost = false;

        /// <summary>
        /// Set when a non-left press opens a DistanceInput window. MouseMove events are then
        /// ignored and the next MouseUp only clears the flag, so that click neither drags nor
        /// stores a threshold.
        /// </summary>
        private bool IsInputDistanceRunning = false;

        /// <summary>
        /// Number of extra text lines last used to size the group boxes in SetGrpBxProperties. It
        /// starts at -1, so the first positive count resizes the boxes.
        /// </summary>
        private int _LastNoOfSplits = -1;
        /// <summary>
        /// Colour set read from GlobalData in the constructor. It must be assigned before
        /// HandleOEMCustomizations and InitGraphControl run, because both read it.
        /// </summary>
        private OEMCustomizations _instOEMCust = null;

        private Panel panel1;
        private NS_DTMGraphControl.DTMGraphControl dtmGraphControl1;
        private System.Windows.Forms.Label GraphTitle;
        private System.Windows.Forms.Panel panelPulseInfo;
        private System.Windows.Forms.Panel panelMeasuringMode;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox comboAskedGain;
        private System.Windows.Forms.Label labelAskedGain;
        private System.Windows.Forms.Label labelMeasuringMode;
        private System.Windows.Forms.Label labelMeasuringModeVal;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Label labelDisplayedGain;
        private System.Windows.Forms.Label labelDispGainVal;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label ThresholdToolTip;
        private System.Windows.Forms.Label SnapshotGain;
        private System.Windows.Forms.Label SnapshotStart;
        private System.Windows.Forms.Label SnapshotEnd;

        #region Construction and Destruction
        /// <summary>
        /// Builds the form. The order matters: the OEM colours must exist before
        /// HandleOEMCustomizations and InitGraphControl, InitGraphControl creates the label lists
        /// that SetGrpBxProperties lays out last, and InitTreeView needs MainDTMObj for the image
        /// path.
        /// </summary>
        public MDIOscilloscopeGraph(MainDTMBase MainDTMObj, GraphUtils GraphUtilsObj)
        {
            InitializeComponent();
            // Splits the pulse panel two thirds to one third. A 360 px panel gives a 240 px tree
            // and a 120 px measuring-mode panel below it; panelPulseInfo_Resize repeats the same
            // split later.
            this.treeView1.Height = (int)(this.panelPulseInfo.Height * 0.6666667f);
            this.treeView1.Width = this.panelPulseInfo.Width;
            this.treeView1.Left = 0;
            this.treeView1.Top = 0;
            this.panelMeasuringMode.Height = this.panelPulseInfo.Height - this.treeView1.Height;
            this.panelMeasuringMode.Width = this.panelPulseInfo.Width;
            this.panelMeasuringMode.Left = 0;
            this.panelMeasuringMode.Top = this.treeView1.Height;
            // Sets the tree texts before any data arrives. ProcessNonParasiteNode finds each pulse
            // node by comparing its text with these same strings, so this must run first; it needs
            // only GlobalHashTable, not _MainDTMObj.
            UpdateTreeText();
            _MainDTMObj = MainDTMObj;
            _GraphUtilsObj = GraphUtilsObj;
            this._instOEMCust = (OEMCustomizations)this._MainDTMObj.GlobalData.OEMCustomizationsObj;
            // Fills the asked-gain combo with the numbers 0 to 7, so an item's index equals its
            // value. ChangeOscilloscopeGain and PopulateLabels both rely on that.
            object[] gains = new object[8];
            for (int gainsIndex = 0; gainsIndex < gains.Length; gainsIndex++)
            {
                gains[gainsIndex] = gainsIndex;
            }
            this.comboAskedGain.Items.AddRange(gains);
            // Colours the designer-built controls. The group-box controls created afterwards in
            // InitGraphControl take their colours directly in the drawing methods instead.
            HandleOEMCustomizations();
            InitGraphControl();
            InitTreeView();
            // Clears the two GraphUtils fields that record the last oscilloscope drawn and its
            // configuration version, so the first DrawOscilloscope call for this form starts from
            // a blank record.
            _GraphUtilsObj.LastDrawnOscilloscopeId = -1;
            _GraphUtilsObj.LastConfigVersionForOscilloscope = string.Empty;
            // The asked gain can be changed only while the global state is Online; PopulateLabels
            // re-applies the same rule for each new block.
            if (this.MainDTMObj.GlobalData.DTMState == DTMGlobalData.evviraState.Online)
            {
                this.comboAskedGain.Enabled = true;
            }
            else
            {
                this.comboAskedGain.Enabled = false;
            }
            string title = GlobalHashTable.GetString("OSCILLOSCOPE");
            // Window caption and in-plot title share the looked-up text with every '&' removed.
            this.Text = this.GraphTitle.Text = title.Replace("&", "");
            // DisplayGraph calls this delegate through Invoke; MDIOscilloscopeGraph_Closed sets it
            // back to null.
            addDataDel += new AddDataDelegate(DtAddDataGraph);
            // First layout pass over the freshly created group-box controls, with the content list
            // treated as check boxes.
            SetGrpBxProperties(this._CursorInfoArray, this._LegendArray1, this._LegendArray2, this._ContentArray, true);
        }
        #endregion

        #region Member Access Methods
        /// <summary>
        /// Returns the same looked-up string as the title, but without removing '&amp;'.
        /// </summary>
        public override string ToString()
        {
            return GlobalHashTable.GetString("OSCILLOSCOPE");
        }

        /// <summary>
        /// Window caption, kept in step with the GraphTitle label by the setter.
        /// </summary>
        public string Title
        {
            get
            {
                return Text;
            }
            set
            {
                // Null or empty values (as judged by GraphUtils.IsStringEmpty) clear both the
                // caption and the title label to an empty string.
                if (!GraphUtils.IsStringEmpty(value))
                {
                    this.Text = this.GraphTitle.Text = value;
                }
                else
                {
                    this.Text = this.GraphTitle.Text = "";
                }
            }
        }

        /// <summary>
        /// Applies the OEMCustomizations colours. The form, the header panel and the measuring-mode
        /// widgets use the form background colour, the group boxes and snapshot labels use the
        /// panel colour, and all text uses TextColor.
        /// </summary>
        private void HandleOEMCustomizations()
        {
            this.BackColor = this._instOEMCust.GraphFormBkgndColor;
            this.dtmGraphControl1.BackGroundColor = this._instOEMCust.GraphBkgndColor;
            this.GraphTitle.ForeColor = this._instOEMCust.TextColor;
            this.GraphTitle.BackColor = this._instOEMCust.GraphFormBkgndColor;
			// Axis titles and tick labels take the text colour as well.
			for (int i = 0; i < this.dtmGraphControl1.AxisCollection.Count; i++)
			{
				var axis = this.dtmGraphControl1.AxisCollection[i];
				axis.TitleColor = axis.LabelColor = this._instOEMCust.TextColor;
			}
			// Colours every top-level tree node and its children; a node whose text is "Parasite
			// Pulses" also gets its grandchildren coloured.
			for (int index = 0; index < this.treeView1.Nodes.Count; index++)
            {
                this.treeView1.Nodes[index].ForeColor = this._instOEMCust.TextColor;
                if(this.treeView1.Nodes[index].Text != "Parasite Pulses")
                {
                    System.Windows.Forms.TreeNodeCollection childNodes = this.treeView1.Nodes[index].Nodes;
                    for (int cIndex = 0; cIndex < childNodes.Count; cIndex++)
                    {
                        childNodes[cIndex].ForeColor = this._instOEMCust.TextColor;
                    }
                }
                else
                {
                    System.Windows.Forms.TreeNodeCollection childNodes = this.treeView1.Nodes[index].Nodes;
                    for (int cIndex = 0; cIndex < childNodes.Count; cIndex++)
                    {
                        childNodes[cIndex].ForeColor = this._instOEMCust.TextColor;
                        System.Windows.Forms.TreeNodeCollection parasiteTreeNodes = childNodes[cIndex].Nodes;
                        for (int parasiteNodesIndex = 0; parasiteNodesIndex < parasiteTreeNodes.Count; parasiteNodesIndex++)
                        {
                            parasiteTreeNodes[parasiteNodesIndex].ForeColor = this._instOEMCust.TextColor;
                        }
                    }
                }
            }
            this.labelMeasuringMode.ForeColor = this._instOEMCust.TextColor;
            this.labelMeasuringModeVal.ForeColor = this._instOEMCust.TextColor;
            this.labelAskedGain.ForeColor = this._instOEMCust.TextColor;
            this.comboAskedGain.ForeColor = this._instOEMCust.TextColor;
            this.labelDisplayedGain.ForeColor = this._instOEMCust.TextColor;
            this.labelDispGainVal.ForeColor = this._instOEMCust.TextColor;

            this.panel1.BackColor = this._instOEMCust.GraphFormBkgndColor;
            this.panelGraphInfo.BackColor = this._instOEMCust.GraphFormBkgndColor;
            this.panelMeasuringMode.BackColor = this._instOEMCust.GraphFormBkgndColor;
            this.labelMeasuringMode.BackColor = this._instOEMCust.GraphFormBkgndColor;
            this.labelMeasuringModeVal.BackColor = this._instOEMCust.GraphFormBkgndColor;
            this.labelDisplayedGain.BackColor = this._instOEMCust.GraphFormBkgndColor;
            this.labelDispGainVal.BackColor = this._instOEMCust.GraphFormBkgndColor;
            this.labelAskedGain.BackColor = this._instOEMCust.GraphFormBkgndColor;
            this.comboAskedGain.BackColor = this._instOEMCust.GraphFormBkgndColor;

            this._labelContent.ForeColor = this._instOEMCust.TextColor;
            this._labelCursorInfo.ForeColor = this._instOEMCust.TextColor;
            this._labelLegend.ForeColor = this._instOEMCust.TextColor;
            // The three group boxes and the snapshot labels inside the content box use the panel
            // background colour rather than the form colour.
            this.grpBxContent.BackColor = this._instOEMCust.GraphPanelBkgndColor;
            this.grpBxCursorInfo.BackColor = this._instOEMCust.GraphPanelBkgndColor;
            this.grpBxLegend.BackColor = this._instOEMCust.GraphPanelBkgndColor;

            this.SnapshotEnd.BackColor = this._instOEMCust.GraphPanelBkgndColor;
            this.SnapshotGain.BackColor = this._instOEMCust.GraphPanelBkgndColor;
            this.SnapshotStart.BackColor = this._instOEMCust.GraphPanelBkgndColor;

            this.SnapshotEnd.ForeColor = this._instOEMCust.TextColor;
            this.SnapshotGain.ForeColor = this._instOEMCust.TextColor;
            this.SnapshotStart.ForeColor = this._instOEMCust.TextColor;

        }

        /// <summary>
        /// Sets the tree's expand markers. Plus/minus signs are hidden, and image index 0 (closed),
        /// 1 (opened) and 2 (blank) from the installed Images folder stand in for them; the expand
        /// and collapse handlers switch between them.
        /// </summary>
        private void InitTreeView()
        {
            treeView1.ShowPlusMinus = false;
            treeView1.Font = new Font("Arial", 9, FontStyle.Regular);
            ImageList il = new ImageList();
            il.ImageSize = new Size(9, 9);
            string imageDir = this.MainDTMObj.GlobalData.DTMInstalledPath;
            Bitmap ClosedBitmap = new Bitmap(imageDir + @"/Images/closed.bmp");
            Bitmap OpenedBitmap = new Bitmap(imageDir + @"/Images/opened.bmp");
            Bitmap BlankBitmap = new Bitmap(imageDir + @"/Images/blank.bmp");
            // Makes the colour of each bitmap's top-left pixel transparent, so the marker images
            // blend with the tree background.
            ClosedBitmap.MakeTransparent(ClosedBitmap.GetPixel(0, 0));
            OpenedBitmap.MakeTransparent(OpenedBitmap.GetPixel(0, 0));
            BlankBitmap.MakeTransparent(BlankBitmap.GetPixel(0, 0));
            il.Images.Add(ClosedBitmap);
            il.Images.Add(OpenedBitmap);
            il.Images.Add(BlankBitmap);
            treeView1.ImageList = il;
            // The image swaps happen after the tree has expanded or collapsed a node.
            treeView1.AfterExpand += new TreeViewEventHandler(AttachExpandImage);
            treeView1.AfterCollapse += new TreeViewEventHandler(AttachCollapseImage);
           
        }

        /// <summary>
        /// Gives an expanded node with descendants the opened image, then marks its leaf children
        /// blank.
        /// </summary>
        private void AttachExpandImage(object sender, TreeViewEventArgs e)
        {
            // GetNodeCount(true) counts all descendants, so nodes without children keep their
            // image.
            if (e.Node.GetNodeCount(true) != 0)
            {
                e.Node.ImageIndex = 1;
                e.Node.SelectedImageIndex = 1;
                this.AssignImageToChildLessNode(e.Node);
            }

        }

        /// <summary>
        /// Puts the blank image on every child that has no children of its own; when the node
        /// passed in is itself a leaf, that node gets the blank image.
        /// </summary>
        private void AssignImageToChildLessNode(TreeNode trNode)
        {
            if (trNode.Nodes.Count > 0)
            {
                foreach (TreeNode tn in trNode.Nodes)
                {
                    if (tn.Nodes.Count == 0)
                    {
                        tn.ImageIndex = 2;
                        tn.SelectedImageIndex = 2;
                    }
                }
            }
            else
            {
                trNode.ImageIndex = 2;
                trNode.SelectedImageIndex = 2;
            }
        }

        /// <summary>
        /// Restores the closed image on a collapsed node that has descendants; leaf nodes are left
        /// as they are.
        /// </summary>
        private void AttachCollapseImage(object sender, TreeViewEventArgs e)
        {
            if (e.Node.GetNodeCount(true) != 0)
            {
                e.Node.ImageIndex = 0;
                e.Node.SelectedImageIndex = 0;
            }

        }

        /// <summary>
        /// Puts the cursor arrow picture above the cursor line at data point (Cursor.X, CursorTop).
        /// The arrow is hidden when the cursor lies outside the visible X range, and nothing
        /// happens while CurrentDataBlock is null.
        /// </summary>
        public void PlaceCursorArrows(GroupNumberEnum GrpNo, DTMCursor Cursor, double CursorTop)
        {
            if (this.CurrentDataBlock == null)
            {
                return;
            }
            double xmin = 0, xmax = 0;
            // The visible range is the zoomed view when zoom is on and the full axis range
            // otherwise.
            if (this.dtmGraphControl1.IsZoomEnabled)
            {
                xmin = this.dtmGraphControl1.AxisCollection["X"].GetViewMin();
                xmax = this.dtmGraphControl1.AxisCollection["X"].GetViewMax();
            }
            else
            {
                xmin = this.dtmGraphControl1.AxisCollection["X"].Min;
                xmax = this.dtmGraphControl1.AxisCollection["X"].Max;
            }

            // Hides the arrow and returns when the cursor is off screen, leaving the last position
            // untouched.
            if ((Cursor.X < xmin) || (Cursor.X > xmax))
            {
				this.CursorArrowPixBox.Visible = false;

				return;
            }
            else
            {
				this.CursorArrowPixBox.Visible = true;
            }
			this.Refresh();

			this.dtmGraphControl1.Repaint = true;
            int cursorXInCoord = 0;
            int cursorYInCoord = 0;
            // Converts the data point to graph-control pixels, the coordinate space the arrow
            // lives in as a child of the graph control.
            this.dtmGraphControl1.ConvertDataCoordToCoord(GrpNo, Cursor.X, CursorTop, ref cursorXInCoord, ref cursorYInCoord);
            // Centres the 17 px wide arrow on the cursor, plus one pixel: for x = 300 the arrow's
            // Left is 300 - 8 + 1 = 293.
            this.CursorArrowPixBox.Left = cursorXInCoord - this.CursorArrowPixBox.Width / 2 + 1;
            // Drops the arrow 4 px below the converted top so it sits just under the axis top.
            this.CursorArrowPixBox.Top = cursorYInCoord + 4;
            this.CursorArrowPixBox.BringToFront();

        }

        /// <summary>
        /// Sets up the plot and the group boxes. It gives the graph control its image path, fixes
        /// the Y axis to ±1.25 V, creates the content, legend and cursor-info controls with their
        /// texts, and builds the window-bar strip and the three arrow pictures. The arrows are
        /// wired to their mouse handlers here.
        /// </summary>
        private void InitGraphControl()
        {
            string ImageDir = this.MainDTMObj.GlobalData.DTMInstalledPath;
            ImageDir += @"/Images/graphs/";
            // The graph control loads its bitmaps from the installed Images/graphs folder.
            this.dtmGraphControl1.SetBmpPath(ImageDir);
            this.labelMeasuringMode.Text = GlobalHashTable.GetString("PL_Measuring_Mode");
            this.labelDisplayedGain.Text = GlobalHashTable.GetString("DISP_GAIN");
            this.labelAskedGain.Text = GlobalHashTable.GetString("ASKED_GAIN");
            // Bring the Measuring Mode Panel to front
            this.panelMeasuringMode.BringToFront();

            string title = GlobalHashTable.GetString("OSCILLOSCOPE").Replace("&", "");
            this.GraphTitle.Text = title;
            // Group ONE is the only group used; every coordinate conversion in this form passes
            // it.
            GraphControl.SetGraphType(GroupNumberEnum.ONE, GraphTypeEnum.XYPlot);
            #region Axis Manipulation
            GraphControl.AxisCollection["X"].Precision = 2;
            DTMChartAxis valAxis = GraphControl.AxisCollection["Y"];
            valAxis.Precision = 2;
            // Fixed amplitude range of -1.25 to 1.25 V, with a tick every 0.25 V, gives 11 tick
            // marks.
            GraphUtils.SetAxisRange(valAxis, -1.25, 1.25);
            valAxis.TickInterval = 0.25;
            valAxis.Text = "[" + GlobalHashTable.GetString("PL_Amplitude") + "(V)]";
            // Both axes allow zoom. The IsZoomEnabled checks elsewhere then pick GetViewMin and
            // GetViewMax instead of Min and Max.
            GraphControl.AxisCollection["X"].Zoom = true;
            valAxis.Zoom = true;
            #endregion
            // Layout is suspended while the group boxes and overlay controls are added; the
            // matching ResumeLayout(false) comes at the end.
            this.SuspendLayout();
            // Content box: two rows with one control per row, so two check boxes and no labels.
            // Cursor info: six rows of caption and value labels. Legend: three rows of two labels
            // and two rows of three.
            this.grpBxContent = DrawGroupBox(2, 1, GroupBoxEnum.CONTENT_WITH_CHKBOX);
            this.grpBxLegend = DrawOscLegendGroupBox(3, 2, 2, 3, GroupBoxEnum.OSCILLOSCOPE_LEGEND);
            this.grpBxCursorInfo = DrawGroupBox(6, 2, GroupBoxEnum.CURSOR_INFO);
            // Adds 72 px (24 * 3) to the info panel and to each box, the same base increase
            // SetGrpBxProperties uses when a caption wraps.
            this.panelGraphInfo.Height += 72;
            this.grpBxContent.Height += 72;
            this.grpBxLegend.Height += 72;
            this.grpBxCursorInfo.Height += 72;
            #region Content
            // With GlobalVar.NewDependencies set and the snapshot switch ("1"), the three snapshot
            // labels show gain, start and stop, and the first check box gets the
            // corrected-oscilloscope text. In every other case they are hidden and the check box
            // gets the plain title text.
            if (GlobalVar.NewDependencies)
            {
                if (this.ConfigDataObj.SP_Snapshot_1stm_var.GuiVal == "1")
                {
                    this.SnapshotGain.Visible = true;
                    this.SnapshotGain.Text = GlobalHashTable.GetString("RL_SnapshotGain") + " : " + this.ConfigDataObj.SnapshotGain_var.GuiVal;
                    UserDTMConversion uc = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();

                    string convertedStart = string.Empty;
                    string convertedEnd = string.Empty;

                    // Snapshot start and end are stored in "mm/10" and converted to the configured
                    // length unit before display.
                    convertedStart = uc.ConvertToDisplayUnit(this.ConfigDataObj.SnapshotStart_var.GuiVal, "mm/10", this.ConfigDataObj.Length_Unit_var.DeviceVal, "", this.ConfigDataObj.Length_Unit_var.CustomUnitFactor);
                    convertedEnd = uc.ConvertToDisplayUnit(this.ConfigDataObj.SnapshotEnd_var.GuiVal, "mm/10", this.ConfigDataObj.Length_Unit_var.DeviceVal, "", this.ConfigDataObj.Length_Unit_var.CustomUnitFactor);

                    this.SnapshotStart.Visible = true;
                    this.SnapshotStart.Text = GlobalHashTable.GetString("RL_StartValue") + " : " + convertedStart + " " + GetLengthUnitInStringFormat();
                    this.SnapshotEnd.Visible = true;
                    this.SnapshotEnd.Text = GlobalHashTable.GetString("RL_StopValue") + " : " + convertedEnd + " " + GetLengthUnitInStringFormat();



                    ((CheckBox)_ContentArray[0]).Text = GlobalHashTable.GetString("CORR_OSCILLOSCOPE");
                }
                else
                {
                    this.SnapshotGain.Visible = false;
                    this.SnapshotStart.Visible = false;
                    this.SnapshotEnd.Visible = false;
                    ((CheckBox)_ContentArray[0]).Text = GlobalHashTable.GetString(title.Replace("&", ""));
                }
            }
            else
            {
                ((CheckBox)_ContentArray[0]).Text = GlobalHashTable.GetString(title.Replace("&", ""));
                this.SnapshotGain.Visible = false;
                this.SnapshotStart.Visible = false;
                this.SnapshotEnd.Visible = false;

            }
            ((CheckBox)_ContentArray[0]).Size = new Size(200, 25);
            ((CheckBox)_ContentArray[0]).Enabled = true;
            ((CheckBox)_ContentArray[1]).Text = GlobalHashTable.GetString("FM_SNAPSHOT");
            ((CheckBox)_ContentArray[1]).Size = new Size(180, 25);
            // The second (snapshot) check box is enabled only when the snapshot switch reads "1",
            // whether or not NewDependencies is set.
            if (this.ConfigDataObj.SP_Snapshot_1stm_var.GuiVal == "1")
            {
                ((CheckBox)_ContentArray[1]).Enabled = true;
            }
            else
            {
                ((CheckBox)_ContentArray[1]).Enabled = false;
            }
            #endregion
            #region Legend
            // Legend rows 1 to 3 pair a caption (even index) with a value label placed 5 px to its
            // right; each caption is then moved so its vertical centre matches its value label's
            // centre.
            Label tmpLabelObj = (Label)_LegendArray1[0];
            tmpLabelObj.AutoSize = true;
            tmpLabelObj.Text = GlobalHashTable.GetString("DD_DETECT_DELAY");

            tmpLabelObj = (Label)_LegendArray1[1];
            tmpLabelObj.AutoSize = true;
            tmpLabelObj.Left = ((Label)_LegendArray1[0]).Right + GrpBoxLblValSpliter / 2;
            ((Label)_LegendArray1[0]).Top = ((Label)_LegendArray1[1]).Top + ((Label)_LegendArray1[1]).Height / 2 - ((Label)_LegendArray1[0]).Height / 2;

            tmpLabelObj = (Label)_LegendArray1[2];
            tmpLabelObj.AutoSize = true;
            tmpLabelObj.Text = GlobalHashTable.GetString("BD_BLK_DIST");

            tmpLabelObj = (Label)_LegendArray1[3];
            tmpLabelObj.AutoSize = true;
            tmpLabelObj.Left = ((Label)_LegendArray1[2]).Right + GrpBoxLblValSpliter / 2;
            ((Label)_LegendArray1[2]).Top = ((Label)_LegendArray1[3]).Top + ((Label)_LegendArray1[3]).Height / 2 - ((Label)_LegendArray1[2]).Height / 2;

            tmpLabelObj = (Label)_LegendArray1[4];
            tmpLabelObj.AutoSize = true;
            tmpLabelObj.Text = GlobalHashTable.GetString("PLM_PROBE_LEN_MOD");

            tmpLabelObj = (Label)_LegendArray1[5];
            tmpLabelObj.Left = ((Label)_LegendArray1[4]).Right + GrpBoxLblValSpliter / 2;
            tmpLabelObj.AutoSize = true;
            ((Label)_LegendArray1[4]).Top = ((Label)_LegendArray1[5]).Top + ((Label)_LegendArray1[5]).Height / 2 - ((Label)_LegendArray1[4]).Height / 2;

            // Legend list 2 rows are swatch, text and value. The swatch is a 10 x 7 coloured
            // label, and the text and value follow it 5 px apart.
            tmpLabelObj = (Label)_LegendArray2[0];
            tmpLabelObj.Size = new Size(GrpBoxLblGap, GrpBoxMargin);
            tmpLabelObj.BackColor = System.Drawing.Color.FromArgb(146, 179, 252);

            tmpLabelObj = (Label)_LegendArray2[1];
            tmpLabelObj.AutoSize = true;
            tmpLabelObj.Text = GlobalHashTable.GetString("PV_3_1401_2");
            tmpLabelObj.Left = ((Label)_LegendArray2[0]).Right + GrpBoxLblValSpliter / 2;
            ((Label)_LegendArray2[0]).Top = ((Label)_LegendArray2[1]).Top + ((Label)_LegendArray2[1]).Height / 2 - ((Label)_LegendArray2[0]).Height / 2;

            tmpLabelObj = (Label)_LegendArray2[2];
            tmpLabelObj.AutoSize = true;
            tmpLabelObj.Left = ((Label)_LegendArray2[1]).Right + GrpBoxLblValSpliter / 2;

            tmpLabelObj = (Label)_LegendArray2[3];
            tmpLabelObj.Size = new Size(GrpBoxLblGap, GrpBoxMargin);
            tmpLabelObj.BackColor = System.Drawing.Color.FromArgb(255, 194, 0);

            tmpLabelObj = (Label)_LegendArray2[4];
            tmpLabelObj.AutoSize = true;
            tmpLabelObj.Text = GlobalHashTable.GetString("PV_5_1401_4");
            tmpLabelObj.Left = ((Label)_LegendArray2[3]).Right + GrpBoxLblValSpliter / 2;
            ((Label)_LegendArray2[3]).Top = ((Label)_LegendArray2[4]).Top + ((Label)_LegendArray2[4]).Height / 2 - ((Label)_LegendArray2[3]).Height / 2;

            tmpLabelObj = (Label)_LegendArray2[5];
            tmpLabelObj.AutoSize = true;
            tmpLabelObj.Left = ((Label)_LegendArray2[4]).Right + GrpBoxLblValSpliter / 2;
            #endregion
            #region Cursor
            // Cursor-info labels size to their text, so SetGrpBxProperties can measure them and
            // the right-alignment code can use their Width.
            for (int labelRowCount = 0; labelRowCount < _CursorInfoArray.Count; labelRowCount++)
            {
                ((Label)_CursorInfoArray[labelRowCount]).AutoSize = true;
            }

            ((Label)_CursorInfoArray[0]).Text = GlobalHashTable.GetString("TIME");
            ((Label)_CursorInfoArray[2]).Text = GlobalHashTable.GetString(title.Replace("&", ""));
            ((Label)_CursorInfoArray[4]).Text = GlobalHashTable.GetString("PL_Level_Threshold");
            ((Label)_CursorInfoArray[6]).Text = GlobalHashTable.GetString("PL_Interface_Threshold");
            ((Label)_CursorInfoArray[8]).Text = GlobalHashTable.GetString("LAST_REFERSH");
            ((Label)_CursorInfoArray[10]).Text = GlobalHashTable.GetString("TIME_STAMP");
            #endregion

            // Overlay controls are created here rather than in InitializeComponent, after the
            // graph control exists.
            container_panel = new System.Windows.Forms.Panel();
            pnl_interfacewindow_end = new System.Windows.Forms.Panel();
            pnl_interfacewindow_start = new System.Windows.Forms.Panel();
            pnl_levelwindow_end = new System.Windows.Forms.Panel();
            pnl_levelwindow_start = new System.Windows.Forms.Panel();
            this.CursorArrowPixBox = new System.Windows.Forms.PictureBox();
            this.LvlTshldArrowPixBox = new System.Windows.Forms.PictureBox();
            this.IntTshldArrowPixBox = new System.Windows.Forms.PictureBox();
			this.container_panel.SuspendLayout();
			// 
			// container_panel
			// 
			this.container_panel.BackColor = System.Drawing.Color.Transparent;
			// The strip belongs to the form, not the graph control, so PlacePanelsAndCheckBoxes
			// adds GraphControl.Left and Top when positioning it; the bars inside use
			// strip-relative coordinates.
			this.Controls.Add(container_panel);
			this.container_panel.Controls.Add(pnl_interfacewindow_end);
			this.container_panel.Controls.Add(pnl_interfacewindow_start);
			this.container_panel.Controls.Add(pnl_levelwindow_end);
			this.container_panel.Controls.Add(pnl_levelwindow_start);
			this.container_panel.BorderStyle = BorderStyle.FixedSingle;
			// Initial locations and sizes of the strip and bars are overwritten by
			// PlacePanelsAndCheckBoxes once a block is shown.
			this.container_panel.Location = new System.Drawing.Point(464, 368);
			this.container_panel.Name = "container_panel";
			this.container_panel.Size = new System.Drawing.Size(200, 14);
			this.container_panel.TabIndex = 9;
			this.container_panel.Visible = true;
			// 
			// pnl_interfacewindow_end
			// 
			this.pnl_interfacewindow_end.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(179)))), ((int)(((byte)(179)))));
			this.pnl_interfacewindow_end.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnl_interfacewindow_end.Location = new System.Drawing.Point(296, 320);
			this.pnl_interfacewindow_end.Name = "pnl_interfacewindow_end";
			this.pnl_interfacewindow_end.Size = new System.Drawing.Size(200, 7);
			this.pnl_interfacewindow_end.TabIndex = 27;
			// 
			// pnl_interfacewindow_start
			// 
			this.pnl_interfacewindow_start.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(179)))), ((int)(((byte)(179)))));
			this.pnl_interfacewindow_start.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnl_interfacewindow_start.Location = new System.Drawing.Point(0, 328);
			this.pnl_interfacewindow_start.Name = "pnl_interfacewindow_start";
			this.pnl_interfacewindow_start.Size = new System.Drawing.Size(112, 7);
			this.pnl_interfacewindow_start.TabIndex = 26;
			// 
			// pnl_levelwindow_end
			// 
			this.pnl_levelwindow_end.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(179)))), ((int)(((byte)(179)))));
			this.pnl_levelwindow_end.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnl_levelwindow_end.Location = new System.Drawing.Point(200, 368);
			this.pnl_levelwindow_end.Name = "pnl_levelwindow_end";
			this.pnl_levelwindow_end.Size = new System.Drawing.Size(352, 8);
			this.pnl_levelwindow_end.TabIndex = 25;
			// 
			// pnl_levelwindow_start
			// 
			this.pnl_levelwindow_start.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(179)))), ((int)(((byte)(179)))));
			this.pnl_levelwindow_start.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnl_levelwindow_start.Location = new System.Drawing.Point(16, 344);
			this.pnl_levelwindow_start.Name = "pnl_levelwindow_start";
			this.pnl_levelwindow_start.Size = new System.Drawing.Size(224, 8);
			this.pnl_levelwindow_start.TabIndex = 24;
            // 
            // CursorArrowPixBox
            //
            System.Drawing.Bitmap cursorBitmap = new Bitmap(this.MainDTMObj.GlobalData.DTMInstalledPath + @"/Images/graphs/cursor_arrows.gif");
            // The top-left pixel colour of each arrow image becomes transparent, so only the arrow
            // shape shows over the plot.
            cursorBitmap.MakeTransparent(cursorBitmap.GetPixel(0, 0));
            this.CursorArrowPixBox.Image = cursorBitmap;
            this.CursorArrowPixBox.Location = new System.Drawing.Point(464, 368);
            this.CursorArrowPixBox.Name = "CursorArrowPixBox";
            this.CursorArrowPixBox.Size = new System.Drawing.Size(17, 7);
            this.CursorArrowPixBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.CursorArrowPixBox.BackColor = System.Drawing.Color.Transparent;
            this.CursorArrowPixBox.TabIndex = 27;
            this.CursorArrowPixBox.TabStop = false;
            // Press, drag and release move the cursor; enter and leave only swap the mouse
            // pointer.
            this.CursorArrowPixBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CursorArrowMouseDown);
            this.CursorArrowPixBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CursorArrowMouseMove);
            this.CursorArrowPixBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CursorArrowMouseUp);
            this.CursorArrowPixBox.MouseEnter += new EventHandler(this.CursorArrowMouseEnter);
            this.CursorArrowPixBox.MouseLeave += new EventHandler(this.CursorArrowMouseLeave);
            //
            // LvlTshldArrowPixBox
            //
            System.Drawing.Bitmap levelArrowBitmap = new Bitmap(this.MainDTMObj.GlobalData.DTMInstalledPath + @"/Images/graphs/lvl_tshld_arrows.bmp");
            levelArrowBitmap.MakeTransparent(levelArrowBitmap.GetPixel(0, 0));
            this.LvlTshldArrowPixBox.Image = levelArrowBitmap;
            this.LvlTshldArrowPixBox.Location = new System.Drawing.Point(464, 368);
            this.LvlTshldArrowPixBox.Name = "LvlTshldArrowPixBox";
            this.LvlTshldArrowPixBox.Size = new System.Drawing.Size(7, 11);
            this.LvlTshldArrowPixBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.LvlTshldArrowPixBox.BackColor = System.Drawing.Color.Transparent;
            this.LvlTshldArrowPixBox.TabIndex = 27;
            this.LvlTshldArrowPixBox.TabStop = false;
            // Level arrow handlers: a left drag moves the arrow, release stores the threshold, and
            // a non-left press may open a distance input window.
            this.LvlTshldArrowPixBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LvlTshldArrowMouseDown);
            this.LvlTshldArrowPixBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LvlTshldArrowMouseMove);
            this.LvlTshldArrowPixBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LvlTshldArrowMouseUp);
            this.LvlTshldArrowPixBox.MouseEnter += new EventHandler(this.LvlTshldArrowMouseEnter);
            this.LvlTshldArrowPixBox.MouseLeave += new EventHandler(this.LvlTshldArrowMouseLeave);
            //
            // IntTshldArrowPixBox
            //
            System.Drawing.Bitmap intArrowBitmap = new Bitmap(this.MainDTMObj.GlobalData.DTMInstalledPath + @"/Images/graphs/int_tshld_arrows.bmp");
            intArrowBitmap.MakeTransparent(intArrowBitmap.GetPixel(0, 0));
            this.IntTshldArrowPixBox.Image = intArrowBitmap;
            this.IntTshldArrowPixBox.Location = new System.Drawing.Point(464, 368);
            this.IntTshldArrowPixBox.Name = "IntTshldArrowPixBox";
            this.IntTshldArrowPixBox.Size = new System.Drawing.Size(7, 11);
            this.IntTshldArrowPixBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.IntTshldArrowPixBox.BackColor = System.Drawing.Color.Transparent;
            this.IntTshldArrowPixBox.TabIndex = 27;
            this.IntTshldArrowPixBox.TabStop = false;
            // The interface arrow uses a parallel set of handlers that pass IsLevelThreshold =
            // false.
            this.IntTshldArrowPixBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.IntTshldArrowMouseDown);
            this.IntTshldArrowPixBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.IntTshldArrowMouseMove);
            this.IntTshldArrowPixBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.IntTshldArrowMouseUp);
            this.IntTshldArrowPixBox.MouseEnter += new EventHandler(this.IntTshldArrowMouseEnter);
            this.IntTshldArrowPixBox.MouseLeave += new EventHandler(this.IntTshldArrowMouseLeave);


            // The arrows become children of the graph control. Their Left and Top therefore match
            // the pixel values from ConvertDataCoordToCoord directly, without adding the graph
            // control's offset.
            this.dtmGraphControl1.Controls.AddRange(new System.Windows.Forms.Control[] { this.CursorArrowPixBox, this.LvlTshldArrowPixBox, this.IntTshldArrowPixBox });
            this.dtmGraphControl1.SetParent(this.CursorArrowPixBox);
            this.dtmGraphControl1.SetParent(this.LvlTshldArrowPixBox);
            this.dtmGraphControl1.SetParent(this.IntTshldArrowPixBox);
			this.container_panel.ResumeLayout(false);
			this.ResumeLayout(false);

            // Shows the info panel holding the three group boxes below the plot.
            this.panelGraphInfo.Visible = true;

        }



        /// <summary>
        /// A left press starts a drag. Any other button opens a DistanceInput window titled "Level
        /// Distance Input", but only for access levels 2 and 3, and sets IsInputDistanceRunning so
        /// the matching move and release are ignored.
        /// </summary>
        private void LvlTshldArrowMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                if (  (this.MainDTMObj.GlobalData.UserAccessLevel == 2) || (this.MainDTMObj.GlobalData.UserAccessLevel == 3))
                {
                    IsInputDistanceRunning = true;
                    DistanceInput DistInput = new DistanceInput();
                    DistInput.Init(_MainDTMObj, "Level Distance Input");
                    DistInput.Visible = true;
                    DistInput.Show();
                }
                return;
            }
            this.IsLvlTshldMouseDown = true; 
        }
        private void LvlTshldArrowMouseMove(object sender, MouseEventArgs e)
        {
            if (this.IsLvlTshldMouseDown == false)
            {
                return;
            }
            if (this.IsInputDistanceRunning == true)
            {
                return;
            }
            // e.Y is relative to the arrow picture, so adding its Top gives the pointer's Y in
            // graph-control pixels.
            MoveThresholdArrows(true, this.LvlTshldArrowPixBox.Top + e.Y);
        }
        /// <summary>
        /// Ends a drag. It snaps the threshold series to the arrow's centre and writes the value to
        /// the device; a NaN result (no threshold series) skips the store.
        /// </summary>
        private void LvlTshldArrowMouseUp(object sender, MouseEventArgs e)
        {
            if (this.IsInputDistanceRunning == true)
            {
                this.IsInputDistanceRunning = false;
                return;
            }
            this.IsLvlTshldMouseDown = false;
            double newThresholdY = RedrawThresholdLine(true);
            if (!double.IsNaN(newThresholdY))
            {
                StoreThresholdToDevice(true, newThresholdY);
            }
        }
        /// <summary>
        /// Interface counterpart of LvlTshldArrowMouseDown; the DistanceInput window is titled
        /// "Interface Distance Input".
        /// </summary>
        private void IntTshldArrowMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                if (  (this.MainDTMObj.GlobalData.UserAccessLevel == 2) || (this.MainDTMObj.GlobalData.UserAccessLevel == 3))
                {
                    IsInputDistanceRunning = true;
                    DistanceInput DistInput = new DistanceInput();
                    DistInput.Init(_MainDTMObj, "Interface Distance Input");
                    DistInput.Visible = true;
                    DistInput.Show();
                }
                return;
            }
            this.IsIntTshldMouseDown = true; 
        }
        /// <summary>
        /// Interface counterpart of LvlTshldArrowMouseMove.
        /// </summary>
        private void IntTshldArrowMouseMove(object sender, MouseEventArgs e)
        {
            if (this.IsIntTshldMouseDown == false)
            {
                return;
            }
            if (this.IsInputDistanceRunning == true)
            {
                return;
            }
            MoveThresholdArrows(false, this.IntTshldArrowPixBox.Top + e.Y);
        }
        /// <summary>
        /// Interface counterpart of LvlTshldArrowMouseUp, storing with IsLevelThreshold = false.
        /// </summary>
        private void IntTshldArrowMouseUp(object sender, MouseEventArgs e)
        {
            if (this.IsInputDistanceRunning == true)
            {
                this.IsInputDistanceRunning = false;
                return;
            }
            this.IsIntTshldMouseDown = false;
            double newThresholdY = RedrawThresholdLine(false);
            if (!double.IsNaN(newThresholdY))
            {
                StoreThresholdToDevice(false, newThresholdY);
            }
        }

        /// <summary>
        /// Moves a threshold arrow to pixel row top during a drag without changing the series. The
        /// arrow keeps the X of the series' first point, and the row is turned into a clamped data
        /// Y. It returns when the series is missing or the row lies outside the allowed band.
        /// </summary>
        private void MoveThresholdArrows(bool IsLevelThreshold, int top)
        {
            PointD[] points = null;
            if (IsLevelThreshold)
            {
                if (this.dtmGraphControl1.SeriesCollection["Level Threshold"] != null)
                {
                    points = this.dtmGraphControl1.SeriesCollection["Level Threshold"].DataArray;
                }
            }
            else
            {
                if (this.dtmGraphControl1.SeriesCollection["Interface Threshold"] != null)
                {
                    points = this.dtmGraphControl1.SeriesCollection["Interface Threshold"].DataArray;
                }
            }
            double constX = 0;
            if (points != null)
            {
                // The arrow's X never changes while dragging; it stays at the first point of the
                // threshold series.
                constX = points[0].X;
            }
            else
            {
                return;
            }
            int viewMaxYInPixel = 0;
            int viewMinYInPixel = 0;
            int constXInPixel = 0;
            DTMChartAxis axis = this.dtmGraphControl1.AxisCollection["Y"];
            if (this.dtmGraphControl1.IsZoomEnabled)
            {
                // The lower bound is the pixel row of data Y = 0, not the axis minimum, so a
                // threshold cannot be dragged below zero volts.
                this.dtmGraphControl1.ConvertDataCoordToCoord(GroupNumberEnum.ONE, 0, 0, ref constXInPixel, ref viewMinYInPixel);
                this.dtmGraphControl1.ConvertDataCoordToCoord(GroupNumberEnum.ONE, 0, axis.GetViewMax(), ref constXInPixel, ref viewMaxYInPixel);
            }
            else
            {
                this.dtmGraphControl1.ConvertDataCoordToCoord(GroupNumberEnum.ONE, 0, 0, ref constXInPixel, ref viewMinYInPixel);
                this.dtmGraphControl1.ConvertDataCoordToCoord(GroupNumberEnum.ONE, 0, axis.Max, ref constXInPixel, ref viewMaxYInPixel);
            }

            // Pixel rows grow downward. A row above the Y maximum (smaller number) or below zero
            // (larger number) is ignored and the arrow stays put.
            if (top < viewMaxYInPixel || top > viewMinYInPixel)
            {
                return;
            }

            double y = 0;
            double tempX = 0;
            // The integer overload takes group 1, matching GroupNumberEnum.ONE used for the
            // forward conversion.
            this.dtmGraphControl1.ConvertCoordToDataCoord(1, 0, top, ref tempX, ref y);
            // Clamps the data Y to the full axis range, even when zoomed.
            if (y <= axis.Min)
            {
                y = axis.Min;
            }
            else if (y >= axis.Max)
            {
                y = axis.Max;
            }
            PlaceThresholdArrows(new PointD(constX, y), IsLevelThreshold);
        }

        /// <summary>
        /// Moves the whole threshold series so its first point sits at the arrow's centre. The
        /// shape of the line is kept by adding the same offset to every point, and the new first Y
        /// is returned. It returns NaN when the series does not exist.
        /// </summary>
        private double RedrawThresholdLine(bool IsLevelThreshold)
        {
            PointD[] points = null;
            DTMChartDataSeries series = null;
            int top = 0;
            if (IsLevelThreshold)
            {
                // Arrow centre: Top plus half of the 11 px height (5). This undoes the centring in
                // PlaceThresholdArrows, so a released arrow maps back to its data Y.
                top = this.LvlTshldArrowPixBox.Top + this.LvlTshldArrowPixBox.Height / 2;
                if ((series = this.dtmGraphControl1.SeriesCollection["Level Threshold"]) != null)
                {
                    points = this.dtmGraphControl1.SeriesCollection["Level Threshold"].DataArray;
                }
            }
            else
            {
                top = this.IntTshldArrowPixBox.Top + this.IntTshldArrowPixBox.Height / 2;
                if ((series = this.dtmGraphControl1.SeriesCollection["Interface Threshold"]) != null)
                {
                    points = this.dtmGraphControl1.SeriesCollection["Interface Threshold"].DataArray;
                }
            }
            if (points == null)
            {
                return double.NaN;
            }
            double newY = 0;
            double tempX = 0;
            this.dtmGraphControl1.ConvertCoordToDataCoord(1, 0, top, ref tempX, ref newY);

            DTMChartAxis axis = this.dtmGraphControl1.AxisCollection["Y"];
            if (newY <= axis.Min)
            {
                newY = axis.Min;
            }
            else if (newY >= axis.Max)
            {
                newY = axis.Max;
            }
            // With first point Y 0.30 and new Y 0.40, the offset is 0.10, so points (0.30, 0.25)
            // become (0.40, 0.35).
            double offsetY = newY - points[0].Y;
            for (int i = 0; i < points.Length; i++)
            {
                points[i].Y += offsetY;
            }
            // Repaint is held off while the modified points are assigned back to the series, then
            // turned on again.
            this.dtmGraphControl1.Repaint = false;
            series.DataArray = points;
            this.dtmGraphControl1.Repaint = true;
            // The stored value is the first point's Y after the shift, which equals the clamped
            // newY.
            return points[0].Y;

        }

        /// <summary>
        /// Writes a dragged threshold to configuration and to the device. It copies the displayed
        /// gain into the Gain variable and the gain configuration entry, stores the rounded
        /// threshold in millivolts, sets the pulse type ("2" level, "3" interface) and the
        /// Amplitude variable, refreshes the texts and starts the send on a new thread.
        /// </summary>
        private void StoreThresholdToDevice(bool IsLevelThreshold, double NewThresholdValue)
        {
            DTMVariable PulseTypeVar = (DTMVariable)(((MainDTM)this.MainDTMObj).mdiGraphMgr.retrieveFieldFirstLevel("DTMVariableData", "PulseType"));
            DTMVariable AmplitudeVar = (DTMVariable)(((MainDTM)this.MainDTMObj).mdiGraphMgr.retrieveFieldFirstLevel("DTMVariableData", "Amplitude"));
            DTMVariable GainVar = (DTMVariable)(((MainDTM)this.MainDTMObj).mdiGraphMgr.retrieveFieldFirstLevel("DTMVariableData", "Gain"));
            string DisplayedGain = string.Empty;
            // The gain stored with the threshold is whatever labelDispGainVal currently shows,
            // which PopulateLabels fills from the block's forced gain.
            DisplayedGain = this.labelDispGainVal.Text;
            GainVar.SetGuiVal(DisplayedGain);
            // Rounds volts to three decimals and scales by 1000: 0.4567 V becomes 0.457 and is
            // stored as 457.
            NewThresholdValue = System.Math.Round(NewThresholdValue, 3) * 1000;
            if (IsLevelThreshold)
            {
                PulseTypeVar.SetGuiVal("2");
                ((RangeConfigParam)this.MainDTMObj.GlobalAppDataMngr.retrieveFieldFirstLevel("ConfigData", "levelThreshold")).SetDeviceValAndGuiVal(NewThresholdValue.ToString(), true);
                ((RangeConfigParam)this.MainDTMObj.GlobalAppDataMngr.retrieveFieldFirstLevel("ConfigData", "N_LevelThresholdGain")).SetDeviceValAndGuiVal(DisplayedGain, true);
            }
            else
            {
                PulseTypeVar.SetGuiVal("3");
                ((RangeConfigParam)this.MainDTMObj.GlobalAppDataMngr.retrieveFieldFirstLevel("ConfigData", "InterfaceThreshold")).SetDeviceValAndGuiVal(NewThresholdValue.ToString(), true);
                ((RangeConfigParam)this.MainDTMObj.GlobalAppDataMngr.retrieveFieldFirstLevel("ConfigData", "InterfaceThresholdGain")).SetDeviceValAndGuiVal(DisplayedGain, true);
            }
            // Amplitude receives the same scaled value as the threshold configuration entry.
            AmplitudeVar.SetGuiVal(NewThresholdValue.ToString());
            // Re-applies all texts, which also refreshes the tree and legend from CurrentDataBlock
            // when one is set.
            UpdateGraphStrings();
            // The command is sent off the UI thread. The thread is added to GlobalData.ThreadPool,
            // a list kept by the application object, before it starts.
            System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(this.SendStoreThresholdCommand));
            this.MainDTMObj.GlobalData.ThreadPool.Add(t);
            t.Start();
        }

        /// <summary>
        /// Runs on the worker thread started by StoreThresholdToDevice. It disables the form's
        /// controls, sends command cmd_172 through the graph manager and re-enables them; both
        /// enable calls are posted with BeginInvoke in that order.
        /// </summary>
        private void SendStoreThresholdCommand()
        {
            // the controls change on the thread of the window (Mono draws them on that thread only)
            BeginInvoke(new MethodInvoker(delegate { EnableGraph(false); }));
            // The command object is fetched by name from the graph manager each time, and
            // sendCommand is called directly on this thread.
            DTMHartCommand cmdStoreThreshold = (DTMHartCommand)((MainDTM)this.MainDTMObj).mdiGraphMgr.getCmdObject("cmd_172");
            ((MainDTM)this.MainDTMObj).mdiGraphMgr.sendCommand(cmdStoreThreshold);
            // BeginInvoke returns without waiting; the re-enable is queued behind the earlier
            // disable call.
            BeginInvoke(new MethodInvoker(delegate { EnableGraph(true); }));
        }

        /// <summary>
        /// Sets Enabled on the form's direct children only; in WinForms, a disabled container also
        /// blocks input to the controls inside it.
        /// </summary>
        private void EnableGraph(bool EnableState)
        {
            foreach (Control ctrl in this.Controls)
            {
                ctrl.Enabled = EnableState;
            }
        }

        /// <summary>
        /// Hovering a threshold arrow shows the vertical-drag pointer and the threshold hint text
        /// in the header.
        /// </summary>
        private void LvlTshldArrowMouseEnter(object sender, EventArgs e)
        {
            this.dtmGraphControl1.Cursor = this.dtmGraphControl1._CursorCursorVertical;
            this.ThresholdToolTip.Visible = true;
        }

        /// <summary>
        /// Leaving a threshold arrow restores the zoom pointer and hides the hint.
        /// </summary>
        private void LvlTshldArrowMouseLeave(object sender, EventArgs e)
        {
            this.dtmGraphControl1.Cursor = this.dtmGraphControl1._ZoomPlusCursor;
            this.ThresholdToolTip.Visible = false;
        }

        /// <summary>
        /// Same hover behaviour as the level arrow.
        /// </summary>
        private void IntTshldArrowMouseEnter(object sender, EventArgs e)
        {
            this.dtmGraphControl1.Cursor = this.dtmGraphControl1._CursorCursorVertical;
            this.ThresholdToolTip.Visible = true;
        }

        /// <summary>
        /// Same leave behaviour as the level arrow.
        /// </summary>
        private void IntTshldArrowMouseLeave(object sender, EventArgs e)
        {
            this.dtmGraphControl1.Cursor = this.dtmGraphControl1._ZoomPlusCursor;
            this.ThresholdToolTip.Visible = false;
        }


        /// <summary>
        /// Hovering the cursor arrow shows the cursor pointer.
        /// </summary>
        private void CursorArrowMouseEnter(object sender, EventArgs e)
        {
            this.dtmGraphControl1.Cursor = this.dtmGraphControl1._CursorCursor;
        }
        /// <summary>
        /// Leaving the cursor arrow restores the zoom pointer, even in the middle of a drag.
        /// </summary>
        private void CursorArrowMouseLeave(object sender, EventArgs e)
        {
            this.dtmGraphControl1.Cursor = this.dtmGraphControl1._ZoomPlusCursor;
        }



        /// <summary>
        /// Only the left button starts a cursor drag.
        /// </summary>
        private void CursorArrowMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            this.dtmGraphControl1.Cursor = this.dtmGraphControl1._CursorCursor;
            this.IsMouseDown = true;
        }

        /// <summary>
        /// Drags the vertical cursor to the pointer. It takes the pointer's X in graph pixels,
        /// ignores it outside the visible X range, converts it to a data X clamped to the axis,
        /// moves the cursor and its arrow, and refreshes and re-lays out the cursor-info values.
        /// </summary>
        private void CursorArrowMouseMove(object sender, MouseEventArgs e)
        {
            if (this.IsMouseDown == false)
            {
                return;
            }
            int cursorInPixel = -1;
            int minXInPixel = 0;
            int maxXInPixel = 0;
            double xInDataCoord = 0;
            DTMChartAxis xAxis = this.dtmGraphControl1.AxisCollection["X"];
            // e.X is relative to the arrow picture, so adding its Left gives the pointer X in
            // graph-control pixels.
            cursorInPixel = e.X + this.CursorArrowPixBox.Left;
            double tempY = 0;
            int axisOffset = 0;
            // The pixel bounds come from the zoomed view when zoom is on, otherwise from the whole
            // axis.
            if (this.dtmGraphControl1.IsZoomEnabled)
            {
                this.dtmGraphControl1.ConvertDataCoordToCoord(GroupNumberEnum.ONE, xAxis.GetViewMin(), 0, ref minXInPixel, ref axisOffset);
                this.dtmGraphControl1.ConvertDataCoordToCoord(GroupNumberEnum.ONE, xAxis.GetViewMax(), 0, ref maxXInPixel, ref axisOffset);
            }
            else
            {
                this.dtmGraphControl1.ConvertDataCoordToCoord(GroupNumberEnum.ONE, xAxis.Min, 0, ref minXInPixel, ref axisOffset);
                this.dtmGraphControl1.ConvertDataCoordToCoord(GroupNumberEnum.ONE, xAxis.Max, 0, ref maxXInPixel, ref axisOffset);
            }
            // A pointer outside the plotted X range leaves the cursor where it was.
            if (cursorInPixel < minXInPixel || cursorInPixel > maxXInPixel)
            {
                return;
            }
            this.dtmGraphControl1.ConvertCoordToDataCoord(1, cursorInPixel, 0, ref xInDataCoord, ref tempY);
            // Clamps to the full axis range, even when zoomed.
            if (xInDataCoord <= xAxis.Min)
            {
                xInDataCoord = xAxis.Min;
            }
            else if (xInDataCoord >= xAxis.Max)
            {
                xInDataCoord = xAxis.Max;
            }

            this.dtmGraphControl1.CursorCollection["X"].X = xInDataCoord;
            // The arrow rides on the top of the visible Y range, or the axis maximum without zoom.
            if (this.dtmGraphControl1.IsZoomEnabled)
            {
                PlaceCursorArrows(GroupNumberEnum.ONE, this.dtmGraphControl1.CursorCollection["X"], this.dtmGraphControl1.AxisCollection["Y"].GetViewMax());
            }
            else
            {
                PlaceCursorArrows(GroupNumberEnum.ONE, this.dtmGraphControl1.CursorCollection["X"], this.dtmGraphControl1.AxisCollection["Y"].Max);
            }
            // Refreshes the four cursor values (position, trace value, both thresholds) for the
            // new X before re-laying out the box.
            PlotTimeandOscLabels(xInDataCoord);
            SetGrpBxProperties(this._CursorInfoArray, this._LegendArray1, this._LegendArray2, this._ContentArray, true);
            Label CurInfoVal1 = (Label)_CursorInfoArray[1];
            Label CurInfoVal2 = (Label)_CursorInfoArray[3];
            Label CurInfoVal3 = (Label)_CursorInfoArray[5];
            Label CurInfoVal4 = (Label)_CursorInfoArray[7];
            Label CurInfoVal5 = (Label)_CursorInfoArray[9];
            Label CurInfoVal6 = (Label)_CursorInfoArray[11];
            // Right-aligns each value label 2 px inside the box: in a 234 px box, a 60 px value
            // gets Left 172.
            CurInfoVal1.Left = this.grpBxCursorInfo.Width - CurInfoVal1.Width - 2;
            CurInfoVal2.Left = this.grpBxCursorInfo.Width - CurInfoVal2.Width - 2;
            CurInfoVal3.Left = this.grpBxCursorInfo.Width - CurInfoVal3.Width - 2;
            CurInfoVal4.Left = this.grpBxCursorInfo.Width - CurInfoVal4.Width - 2;
            CurInfoVal5.Left = this.grpBxCursorInfo.Width - CurInfoVal5.Width - 2;
            CurInfoVal6.Left = this.grpBxCursorInfo.Width - CurInfoVal6.Width - 2;
        }
        /// <summary>
        /// Ends a cursor drag with any button and restores the zoom pointer.
        /// </summary>
        private void CursorArrowMouseUp(object sender, MouseEventArgs e)
        {
            this.IsMouseDown = false;
            this.dtmGraphControl1.Cursor = this.dtmGraphControl1._ZoomPlusCursor;
        }


        /// <summary>
        /// Hides one threshold arrow; PlaceThresholdArrows shows it again when its point lies
        /// inside the view.
        /// </summary>
        public void HideThresholdArrow(bool IsLevelThreshold)
        {
            if (IsLevelThreshold)
            {
                this.LvlTshldArrowPixBox.Visible = false;
            }
            else
            {
                this.IntTshldArrowPixBox.Visible = false;
            }

        }

        /// <summary>
        /// Places a threshold arrow at a data point, left edge on the point's X and vertically
        /// centred on its Y. It hides the arrow when the point is outside the visible X or Y range.
        /// It does nothing while CurrentDataBlock is null, ReferencePulseLost is set or the global
        /// state is not Online, so offline the arrows stay where they were.
        /// </summary>
        public void PlaceThresholdArrows(PointD ArrowPosition, bool IsLevelThreshold)
        {
            if (this.CurrentDataBlock == null)
            {
                return;
            }
            if (ReferencePulseLost)
            {
                return;
            }
            // Threshold arrows are placed only in the Online state.
            if (this.MainDTMObj.GlobalData.DTMState == DTMGlobalData.evviraState.Online)
            {
                DTMChartAxis xAxis = this.dtmGraphControl1.AxisCollection["X"];
                DTMChartAxis yAxis = this.dtmGraphControl1.AxisCollection["Y"];
                double xMin = 0;
                double xMax = 0;
                double yMin = 0;
                double yMax = 0;
                if (this.dtmGraphControl1.IsZoomEnabled)
                {
                    xMin = xAxis.GetViewMin();
                    xMax = xAxis.GetViewMax();
                    yMin = yAxis.GetViewMin();
                    yMax = yAxis.GetViewMax();
                }
                else
                {
                    xMin = xAxis.Min;
                    xMax = xAxis.Max;
                    yMin = yAxis.Min;
                    yMax = yAxis.Max;
                }
                PictureBox thresholdPixBox = IsLevelThreshold ? this.LvlTshldArrowPixBox : this.IntTshldArrowPixBox;
                // A point outside either axis range hides the arrow and returns without moving it.
                if ((ArrowPosition.X < xMin) || (ArrowPosition.X > xMax) || (ArrowPosition.Y < yMin) || (ArrowPosition.Y > yMax))
                {
                    thresholdPixBox.Visible = false;
                    return;
                }
                else
                {
                    if (!thresholdPixBox.Visible)
                    {
                        thresholdPixBox.Visible = true;
                    }
                }
                // The graph control is refreshed and its repaint turned on before the conversion.
                this.dtmGraphControl1.Refresh();
                this.dtmGraphControl1.Repaint = true;
                int thresholdXInCoord = 0;
                int thresholdYInCoord = 0;
                this.dtmGraphControl1.ConvertDataCoordToCoord(GroupNumberEnum.ONE, ArrowPosition.X, ArrowPosition.Y, ref thresholdXInCoord, ref thresholdYInCoord);
                // The arrow starts at the threshold line's first X rather than being centred on
                // it.
                thresholdPixBox.Left = thresholdXInCoord;
                // Centres the 11 px arrow on the line: Top = y - 5. RedrawThresholdLine adds the 5
                // back.
                thresholdPixBox.Top = thresholdYInCoord - thresholdPixBox.Height / 2;
                thresholdPixBox.BringToFront();
            }
        }
 	#endregion
        #region Member Properties

        /// <summary>
        /// Fetches the configuration object from the data manager on every access; callers re-read
        /// it rather than keeping a copy.
        /// </summary>
        public ConfigData ConfigDataObj
        {
            get
            {
                return (ConfigData)_MainDTMObj.GlobalAppDataMngr.getAppObject("ConfigData");
            }
        }
        public MainDTMBase MainDTMObj
        {
            get
            {
                return _MainDTMObj;
            }
        }
        
        /// <summary>
        /// Public access to the plot, used internally as well as dtmGraphControl1.
        /// </summary>
        public DTMGraphControl GraphControl
        {
            get
            {
                return this.dtmGraphControl1;
            }
        }

        /// <summary>
        /// Flipped by every form Resize; both states make the info and pulse panels visible.
        /// </summary>
        private  bool bDisplayMode = false;
        /// <summary>
        /// Parameterless callback type, so the block list and index travel through the
        /// _DataBlkArray and _CurrentIndex fields.
        /// </summary>
        public delegate void AddDataDelegate();
        public AddDataDelegate addDataDel;

        #endregion
        #region Member Methods
        /// <summary>
        /// Refreshes the Graph when a new DataBlock arrives
        /// from the online/offline mode
        /// </summary>
        /// <param name="DataBlkArray"> list of Datablocks in the online/offline mode </param>
        /// <param name="CurrentIndex"> current index/position </param>
        /// <param name="IsRefreshReqd">If true it refreshes the Graphical Display</param>
        public override void DisplayGraph(ArrayList DataBlkArray, int CurrentIndex, bool IsRefreshReqd)
        {
            // Does nothing when the list is null or CurrentIndex is negative or not below Count.
            if ((DataBlkArray != null) && (CurrentIndex >= 0) && (CurrentIndex < DataBlkArray.Count))
            {
                if (this.dtmGraphControl1 != null)
                {
                    if (!this.dtmGraphControl1.Visible)
                    {
                        this.dtmGraphControl1.Visible = true;
                    }
                }
                // Parks the arguments in fields for DtAddDataGraph, because the delegate takes
                // none.
                _DataBlkArray = DataBlkArray;
                _CurrentIndex = CurrentIndex;
                if (this.dtmGraphControl1 != null)
                {
                    // Runs the drawing through the chart's Invoke, so it executes on the thread
                    // that owns the chart. The check guards against the control having been
                    // cleared in MDIOscilloscopeGraph_Closed.
                    this.dtmGraphControl1.dundasChart.Invoke(this.addDataDel);
                }
                // Clears the hand-off fields once Invoke has returned.
                _DataBlkArray = null;
                _CurrentIndex = 0;
            }
        }

        /// <summary>
        /// Hand-off fields filled by DisplayGraph just before Invoke and reset right after;
        /// DtAddDataGraph reads them.
        /// </summary>
        ArrayList _DataBlkArray = null;
        int _CurrentIndex = 0;
        /// <summary>
        /// Delegate target that forwards the parked list and index to UpdateDisplayGraph.
        /// </summary>
        public void DtAddDataGraph()
        {
            UpdateDisplayGraph(_DataBlkArray, _CurrentIndex);
        }

        /// <summary>
        /// Draws the block at CurrentIndex through GraphUtils.DrawOscilloscope, passing false as
        /// its fourth argument, and re-lays out the group boxes. It then re-applies the snapshot
        /// labels and content check box texts, with the same NewDependencies and snapshot-switch
        /// rules as InitGraphControl.
        /// </summary>
        public void UpdateDisplayGraph(ArrayList DataBlkArray, int CurrentIndex)
        {
            if (this.dtmGraphControl1.Visible == false)
            {
                this.dtmGraphControl1.Visible = true;
            }
            // btOscillAxisSwitch_Click calls the same drawing method with true in this position.
            _GraphUtilsObj.DrawOscilloscope(this, DataBlkArray, CurrentIndex, false, this.OscillAxisType);
            SetGrpBxProperties(this._CursorInfoArray, this._LegendArray1, this._LegendArray2, this._ContentArray, true);
            string title = GlobalHashTable.GetString("OSCILLOSCOPE");

            // Unlike InitGraphControl, this also enables or disables the snapshot check box, but
            // only when NewDependencies is set.
            if (GlobalVar.NewDependencies)
            {
                if (this.ConfigDataObj.SP_Snapshot_1stm_var.GuiVal == "1")
                {
                    this.SnapshotGain.Visible = true;
                    this.SnapshotGain.Text = GlobalHashTable.GetString("RL_SnapshotGain") + " : " + this.ConfigDataObj.SnapshotGain_var.GuiVal;
                    UserDTMConversion uc = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();

                    string convertedStart = string.Empty;
                    string convertedEnd = string.Empty;

                    convertedStart = uc.ConvertToDisplayUnit(this.ConfigDataObj.SnapshotStart_var.GuiVal, "mm/10", this.ConfigDataObj.Length_Unit_var.DeviceVal, "", this.ConfigDataObj.Length_Unit_var.CustomUnitFactor);
                    convertedEnd = uc.ConvertToDisplayUnit(this.ConfigDataObj.SnapshotEnd_var.GuiVal, "mm/10", this.ConfigDataObj.Length_Unit_var.DeviceVal, "", this.ConfigDataObj.Length_Unit_var.CustomUnitFactor);

                    this.SnapshotStart.Visible = true;
                    this.SnapshotStart.Text = GlobalHashTable.GetString("RL_StartValue") + " : " + convertedStart + " " + GetLengthUnitInStringFormat();
                    this.SnapshotEnd.Visible = true;
                    this.SnapshotEnd.Text = GlobalHashTable.GetString("RL_StopValue") + " : " + convertedEnd + " " + GetLengthUnitInStringFormat();

                    ((CheckBox)_ContentArray[0]).Text = GlobalHashTable.GetString("CORR_OSCILLOSCOPE");
                    ((CheckBox)_ContentArray[1]).Enabled = true;
                }
                else
                {
                    this.SnapshotGain.Visible = false;
                    this.SnapshotStart.Visible = false;
                    this.SnapshotEnd.Visible = false;
                    ((CheckBox)_ContentArray[0]).Text = GlobalHashTable.GetString(title.Replace("&", ""));
                    ((CheckBox)_ContentArray[1]).Enabled = false;
                }
            }
            else
            {
                ((CheckBox)_ContentArray[0]).Text = GlobalHashTable.GetString(title.Replace("&", ""));
                this.SnapshotGain.Visible = false;
                this.SnapshotStart.Visible = false;
                this.SnapshotEnd.Visible = false;
            }
        }
        /// <summary>
        /// Fills every top-level tree node from the block via ProcessNonParasiteNode, which also
        /// sets ReferencePulseLost, and then shows the pulse panel.
        /// </summary>
        public void PopulateOscilloscopeTree(DTMDataBlock OscilloscopeDataBlock)
        {
            for (int treeIndex = 0; treeIndex < this.treeView1.Nodes.Count; treeIndex++)
            {
                ProcessNonParasiteNode(this.treeView1.Nodes[treeIndex], OscilloscopeDataBlock);
            }
            if (this.panelPulseInfo.Visible == false)
            {
                this.panelPulseInfo.Visible = true;
            }
        }

        /// <summary>
        /// Fills the measuring-mode panel from the block. The measuring mode comes from
        /// configuration, the displayed gain is the block's forced gain, and the asked-gain combo
        /// is enabled online or locked to the forced gain offline. It also makes the info panels
        /// visible.
        /// </summary>
        public void PopulateLabels(DTMDataBlock OscilloscopeDataBlock)
        {
            string mode = string.Empty;

	// Device values "0", "1" and "2" select one of three texts; any other value leaves the
	// previous text.
	switch (this.ConfigDataObj.MeasuringMode_var.DeviceVal)
            {
                case "0":
                    this.labelMeasuringModeVal.Text = GlobalHashTable.GetString("PV_A105_0");
                    break;
                case "1":
                    this.labelMeasuringModeVal.Text = GlobalHashTable.GetString("PV_A105_1");
                    break;
                case "2":
                    this.labelMeasuringModeVal.Text = GlobalHashTable.GetString("PV_A105_2");
                    break;
                default:
                    break;
            }
            if (this.panelMeasuringMode.Visible == false)
            {
                this.panelMeasuringMode.Visible = true;
            }

            // make the legend and cursor info groupboxes visible
            if (this.panelGraphInfo.Visible == false)
            {
                this.panelGraphInfo.Visible = true;
            }

            // This label is also the gain source that StoreThresholdToDevice writes next to a
            // stored threshold.
            this.labelDispGainVal.Text = OscilloscopeDataBlock.OscilloscopeDataObj.GeneralOscilloscopeDataObj.ForcedGain.ToString();
            if (this.MainDTMObj.GlobalData.DTMState == DTMGlobalData.evviraState.Online)
            {
                this.comboAskedGain.Enabled = true;
            }
            else
            {
                // Offline, the combo shows the forced gain by index, which works only for values 0
                // to 7, the combo's eight items. Setting SelectedIndex raises SelectedIndexChanged
                // when the index changes, so ChangeOscilloscopeGain also copies the value into the
                // Oscilloscope_Gain variable.
                this.comboAskedGain.SelectedIndex = (int)OscilloscopeDataBlock.OscilloscopeDataObj.GeneralOscilloscopeDataObj.ForcedGain;
                this.comboAskedGain.Enabled = false;
            }
        }
        ///<summary> 
        ///Function:  PlacePanelsAndCheckBoxes
        ///Creates panels to indicate the distance level and distance interface windows.
        ///</summary>      
        public void PlacePanelsAndCheckBoxes(DTMDataBlock OscilloscopeDataBlock)
        {
            // Lays out the window bars over the plot. It returns when the block or its window data
            // is missing.
            if ((OscilloscopeDataBlock == null) || (OscilloscopeDataBlock.TDRAnalysisDataObj.PulseAndWindowData == null))
            {
                return;
            }
			this.Refresh();

			double levelSearchStartPositionInUnit = System.Double.MinValue;
            double levelSearchEndPositionInUnit = System.Double.MinValue;
            double interfaceSearchStartPositionInUnit = System.Double.MinValue;
            double interfaceSearchEndPositionInUnit = System.Double.MinValue;
            bool levelDataAvailable = false;
            bool interfaceDataAvailable = false;
            float caElecCalibRatio = (float)System.Convert.ToUInt32(this.ConfigDataObj.CA_Elec_Calib_ratio_var.DeviceVal) / 1000000.0f;
            float caMechCalibRatio = (float)System.Convert.ToUInt32(this.ConfigDataObj.CA_Mech_Calib_ratio_var.DeviceVal) / 1000000.0f;

            uint GasEr = (uint)System.Convert.ToUInt32(this.ConfigDataObj.Gas_Er_var.DeviceVal);

            // A window counts as available only when both its start and end differ from the
            // int.MinValue marker; in TIME mode the values are divided by 1000, so 2500 becomes
            // 2.5 on the axis.
            switch (this.OscillAxisType)
            {
                case OscilloscopeAxisType.TIME:
                    if ((OscilloscopeDataBlock.TDRComputedDataObj.LevelSearchStartPositionInTime != int.MinValue) && (OscilloscopeDataBlock.TDRComputedDataObj.LevelSearchEndPositionInTime != int.MinValue))
                    {
                        levelSearchStartPositionInUnit = (double)OscilloscopeDataBlock.TDRComputedDataObj.LevelSearchStartPositionInTime / 1000.0;
                        levelSearchEndPositionInUnit = (double)OscilloscopeDataBlock.TDRComputedDataObj.LevelSearchEndPositionInTime / 1000.0;
                        levelDataAvailable = true;
                    }
                    if ((OscilloscopeDataBlock.TDRComputedDataObj.InterfaceSearchStartPositionInTime != int.MinValue) && (OscilloscopeDataBlock.TDRComputedDataObj.InterfaceSearchEndPositionInTime != int.MinValue))
                    {
                        interfaceSearchStartPositionInUnit = (double)OscilloscopeDataBlock.TDRComputedDataObj.InterfaceSearchStartPositionInTime / 1000.0;
                        interfaceSearchEndPositionInUnit = (double)OscilloscopeDataBlock.TDRComputedDataObj.InterfaceSearchEndPositionInTime / 1000.0;
                        interfaceDataAvailable = true;
                    }
                    break;
                case OscilloscopeAxisType.DISTANCE:
                    if ((OscilloscopeDataBlock.TDRComputedDataObj.LevelSearchStartPositionInDistance != int.MinValue) && (OscilloscopeDataBlock.TDRComputedDataObj.LevelSearchEndPositionInDistance != int.MinValue))
                    {
                        double tempData = OscilloscopeDataBlock.TDRComputedDataObj.LevelSearchStartPositionInDistance;
                        // In DISTANCE mode, positions go through GraphUtils.ConvertToLengthUnits
                        // with the configured length unit before they are compared with the axis.
                        levelSearchStartPositionInUnit = GraphUtils.ConvertToLengthUnits(this.ConfigDataObj.Length_Unit_var, tempData);
                        tempData = OscilloscopeDataBlock.TDRComputedDataObj.LevelSearchEndPositionInDistance;
                        levelSearchEndPositionInUnit = GraphUtils.ConvertToLengthUnits(this.ConfigDataObj.Length_Unit_var, tempData);
                        levelDataAvailable = true;
                    }
                    if ((OscilloscopeDataBlock.TDRComputedDataObj.InterfaceSearchStartPositionInDistance != int.MinValue) && (OscilloscopeDataBlock.TDRComputedDataObj.InterfaceSearchEndPositionInDistance != int.MinValue))
                    {
                        double tempData = OscilloscopeDataBlock.TDRComputedDataObj.InterfaceSearchStartPositionInDistance;
                        interfaceSearchStartPositionInUnit = GraphUtils.ConvertToLengthUnits(this.ConfigDataObj.Length_Unit_var, tempData);
                        tempData = OscilloscopeDataBlock.TDRComputedDataObj.InterfaceSearchEndPositionInDistance;
                        interfaceSearchEndPositionInUnit = GraphUtils.ConvertToLengthUnits(this.ConfigDataObj.Length_Unit_var, tempData);
                        interfaceDataAvailable = true;
                    }
                    break;
                default:
                    break;
            }

            int axisTopMinInPixels = 0;
            int axisTopMaxInPixels = 0;

            int xLeftPixel = 0;
            int yTopPixel;
            int zeroY = 0;
            double graphMinX = 0;
            double graphMaxX = 0;
            double graphMinY = 0;
            double graphMaxY = 0;
			// Bar ends are taken from the full axis range without zoom, or from the visible view
			// with zoom.
			if (!this.dtmGraphControl1.IsZoomEnabled)
			{
				graphMinX = this.dtmGraphControl1.AxisCollection["X"].Min;
                graphMaxX = this.dtmGraphControl1.AxisCollection["X"].Max;
                graphMinY = this.dtmGraphControl1.AxisCollection["Y"].Min;
                graphMaxY = this.dtmGraphControl1.AxisCollection["Y"].Max;

            }
			else
			{
				graphMinX = this.dtmGraphControl1.AxisCollection["X"].GetViewMin();
				graphMaxX = this.dtmGraphControl1.AxisCollection["X"].GetViewMax();
				graphMinY = this.dtmGraphControl1.AxisCollection["Y"].GetViewMin();
				graphMaxY = this.dtmGraphControl1.AxisCollection["Y"].GetViewMax();
			}
            // A lost reference pulse hides all four bars, whatever window data the block holds.
            if (ReferencePulseLost)
            {
                levelDataAvailable = false;
                interfaceDataAvailable = false;
            }
            // Converts the top-left corner of the plot (min X, max Y) to graph pixels.
            // axisTopMinInPixels becomes the plot's left edge and zeroY the plot's top row.
            this.GraphControl.ConvertDataCoordToCoord(GroupNumberEnum.ONE, graphMinX, graphMaxY, ref axisTopMinInPixels, ref zeroY);
            xLeftPixel = this.GraphControl.Left + axisTopMinInPixels + 1;
            // Puts the 14 px strip just above the plot, overlapping the top row by 1 px: with
            // GraphControl.Top 64 and plot top 20, the strip's Top is 64 + 20 - 14 + 1 = 71.
            yTopPixel = this.GraphControl.Top + zeroY - this.container_panel.Height + 1;
            this.container_panel.Left = xLeftPixel;
            this.container_panel.Top = yTopPixel;

            this.GraphControl.ConvertDataCoordToCoord(GroupNumberEnum.ONE, graphMaxX, graphMaxY, ref axisTopMaxInPixels, ref zeroY);
            // The strip spans the plot width: with left pixel 60 and right pixel 560, the width is
            // 500 and Left = GraphControl.Left + 61.
            this.container_panel.Width = axisTopMaxInPixels - axisTopMinInPixels;

			this.container_panel.BringToFront();

			// Level window only. The start bar runs from the strip's left edge to the window
			// start, and the end bar runs from the window end to the right edge; the bare gap
			// between them marks the window. Both sit on the lower row (Top 6).
			if (levelDataAvailable && !interfaceDataAvailable)
            {
				xLeftPixel = -1;
                yTopPixel = 6;
                this.pnl_levelwindow_start.Left = xLeftPixel;
                this.pnl_levelwindow_start.Top = yTopPixel;
                this.GraphControl.ConvertDataCoordToCoord(GroupNumberEnum.ONE, graphMinX, graphMaxY, ref axisTopMinInPixels, ref zeroY);
                // The start bar's width is the pixel distance from the plot's left edge to the
                // window start: with left 60 and start 160, it is 100.
                this.GraphControl.ConvertDataCoordToCoord(GroupNumberEnum.ONE, levelSearchStartPositionInUnit, graphMaxY, ref axisTopMaxInPixels, ref zeroY);
                this.pnl_levelwindow_start.Width = axisTopMaxInPixels - axisTopMinInPixels;
                this.GraphControl.ConvertDataCoordToCoord(GroupNumberEnum.ONE, levelSearchEndPositionInUnit, graphMaxY, ref axisTopMinInPixels, ref zeroY);
				// Turns the graph-relative end pixel into strip-relative coordinates. Since the
				// strip's Left is GraphControl.Left + left pixel + 1, an end pixel of 300 gives
				// 300 - 60 - 1 = 239.
				xLeftPixel = this.GraphControl.Left + axisTopMinInPixels - this.container_panel.Left;
                yTopPixel = this.pnl_levelwindow_start.Top;
                this.pnl_levelwindow_end.Left = xLeftPixel;
                this.pnl_levelwindow_end.Top = yTopPixel;
                this.GraphControl.ConvertDataCoordToCoord(GroupNumberEnum.ONE, graphMaxX, graphMaxY, ref axisTopMaxInPixels, ref zeroY);
                // The end bar reaches the plot's right edge plus 1 px: with right pixel 560 and
                // end pixel 300, the width is 261.
                this.pnl_levelwindow_end.Width = axisTopMaxInPixels - axisTopMinInPixels + 1;
                this.pnl_levelwindow_end.Visible = true;
                this.pnl_levelwindow_start.Visible = true;
                this.pnl_interfacewindow_start.Visible = false;
				this.pnl_interfacewindow_end.Visible = false;
			}
			else if (interfaceDataAvailable && !levelDataAvailable)
            {
				// Interface window only: the same geometry as the level case, and it too is drawn
				// on the lower row (Top 6).
				xLeftPixel = -1;
                yTopPixel = 6;
				this.GraphControl.ConvertDataCoordToCoord(GroupNumberEnum.ONE, graphMinX, graphMaxY, ref axisTopMinInPixels, ref zeroY);
                this.pnl_interfacewindow_start.Left = xLeftPixel;
                this.pnl_interfacewindow_start.Top = yTopPixel;
                this.GraphControl.ConvertDataCoordToCoord(GroupNumberEnum.ONE, interfaceSearchStartPositionInUnit, graphMaxY, ref axisTopMaxInPixels, ref zeroY);
                this.pnl_interfacewindow_start.Width = axisTopMaxInPixels - axisTopMinInPixels;
                this.GraphControl.ConvertDataCoordToCoord(GroupNumberEnum.ONE, interfaceSearchEndPositionInUnit, graphMaxY, ref axisTopMinInPixels, ref zeroY);
                xLeftPixel = this.GraphControl.Left + axisTopMinInPixels - this.container_panel.Left;
                yTopPixel = this.pnl_interfacewindow_start.Top;
                this.pnl_interfacewindow_end.Left = xLeftPixel;
                this.pnl_interfacewindow_end.Top = yTopPixel;
                this.GraphControl.ConvertDataCoordToCoord(GroupNumberEnum.ONE, graphMaxX, graphMaxY, ref axisTopMaxInPixels, ref zeroY);
                this.pnl_interfacewindow_end.Width = axisTopMaxInPixels - axisTopMinInPixels + 1;
                this.pnl_levelwindow_end.Visible = false;
                this.pnl_levelwindow_start.Visible = false;
                this.pnl_interfacewindow_start.Visible = true;
                this.pnl_interfacewindow_end.Visible = true;
            }
            else if (interfaceDataAvailable)
            {
                // With both windows present, the level bars use the lower row and the interface
                // bars the upper row, so the two gaps can be compared.
                if (levelDataAvailable)
                {
					xLeftPixel = -1;
					yTopPixel = 6;
                    this.GraphControl.ConvertDataCoordToCoord(GroupNumberEnum.ONE, graphMinX, graphMaxY, ref axisTopMinInPixels, ref zeroY);
                    this.pnl_levelwindow_start.Left = xLeftPixel;
                    this.pnl_levelwindow_start.Top = yTopPixel;
                    this.GraphControl.ConvertDataCoordToCoord(GroupNumberEnum.ONE, levelSearchStartPositionInUnit, graphMaxY, ref axisTopMaxInPixels, ref zeroY);
                    this.pnl_levelwindow_start.Width = axisTopMaxInPixels - axisTopMinInPixels;
                    this.GraphControl.ConvertDataCoordToCoord(GroupNumberEnum.ONE, levelSearchEndPositionInUnit, graphMaxY, ref axisTopMinInPixels, ref zeroY);
					xLeftPixel = this.GraphControl.Left + axisTopMinInPixels - this.container_panel.Left;
                    yTopPixel = this.pnl_levelwindow_start.Top;
                    this.pnl_levelwindow_end.Left = xLeftPixel;
                    this.pnl_levelwindow_end.Top = yTopPixel;
                    this.GraphControl.ConvertDataCoordToCoord(GroupNumberEnum.ONE, graphMaxX, graphMaxY, ref axisTopMaxInPixels, ref zeroY);
                    this.pnl_levelwindow_end.Width = axisTopMaxInPixels - axisTopMinInPixels + 1;

                    xLeftPixel = this.pnl_levelwindow_start.Left;
                    // Interface bars in the two-window case start at row 0 of the strip, above the
                    // level bars.
                    yTopPixel = 0;
                    this.GraphControl.ConvertDataCoordToCoord(GroupNumberEnum.ONE, graphMinX, graphMaxY, ref axisTopMinInPixels, ref zeroY);
                    this.pnl_interfacewindow_start.Left = xLeftPixel;
                    this.pnl_interfacewindow_start.Top = yTopPixel;
                    this.GraphControl.ConvertDataCoordToCoord(GroupNumberEnum.ONE, interfaceSearchStartPositionInUnit, graphMaxY, ref axisTopMaxInPixels, ref zeroY);
                    this.pnl_interfacewindow_start.Width = axisTopMaxInPixels - axisTopMinInPixels;
                    this.GraphControl.ConvertDataCoordToCoord(GroupNumberEnum.ONE, interfaceSearchEndPositionInUnit, graphMaxY, ref axisTopMinInPixels, ref zeroY);
                    xLeftPixel = this.GraphControl.Left + axisTopMinInPixels - this.container_panel.Left;
                    yTopPixel = this.pnl_interfacewindow_start.Top;
                    this.pnl_interfacewindow_end.Left = xLeftPixel;
                    this.pnl_interfacewindow_end.Top = yTopPixel;
                    this.GraphControl.ConvertDataCoordToCoord(GroupNumberEnum.ONE, graphMaxX, graphMaxY, ref axisTopMaxInPixels, ref zeroY);
                    this.pnl_interfacewindow_end.Width = axisTopMaxInPixels - axisTopMinInPixels + 1;

                    this.pnl_levelwindow_end.Visible = true;
                    this.pnl_levelwindow_start.Visible = true;
                    this.pnl_interfacewindow_start.Visible = true;
                    this.pnl_interfacewindow_end.Visible = true;
                }
                else
                {
                    this.pnl_levelwindow_end.Visible = false;
                    this.pnl_levelwindow_start.Visible = false;
                    this.pnl_interfacewindow_start.Visible = false;
					this.pnl_interfacewindow_end.Visible = false;
				}
            }
			else
			{
				// With no window data, all four bars are hidden.
				this.pnl_levelwindow_end.Visible = false;
				this.pnl_levelwindow_start.Visible = false;
				this.pnl_interfacewindow_start.Visible = false;
				this.pnl_interfacewindow_end.Visible = false;
			}
        }//Function PlacePanelsAndCheckBoxes Ends

        ///<summary> 
        ///Function:  PlaceArrows
        ///Creates the arrow direction pointers in the graph.
        ///</summary>      
        public void PlaceArrows(DTMDataBlock OscilloscopeDataBlock)
        {
            // Works out the level, interface and probe-end pulse positions in axis units and
            // converts each to graph pixels. It returns at once when the reference pulse is lost.
            if (ReferencePulseLost)
            {
                return;
            }
            double levelPulsePositionInUnit = System.Double.MinValue;
            double interfacePulsePositionInUnit = System.Double.MinValue;
            double probeEndPulsePositionInUnit = System.Double.MinValue;
            string MeasuringMode = this.ConfigDataObj.MeasuringMode_var.DeviceVal;
            // In TIME mode, positions are taken relative to the oscilloscope zero and divided by
            // 1000: a level at 3500 with zero at 500 gives 3.0. A missing level falls back to the
            // mirrored level.
            switch (this.OscillAxisType)
            {
                case OscilloscopeAxisType.TIME:
                    if (OscilloscopeDataBlock.TDRComputedDataObj.LevelPulsePositionInTime != int.MinValue)
                    {
                        levelPulsePositionInUnit = (double)(OscilloscopeDataBlock.TDRComputedDataObj.LevelPulsePositionInTime - OscilloscopeDataBlock.TDRComputedDataObj.OscilloscopeZeroInTime) / 1000;
                    }
                    else if (OscilloscopeDataBlock.TDRComputedDataObj.MirroredLevelInTime != int.MinValue)
                    {
                        levelPulsePositionInUnit = (double)(OscilloscopeDataBlock.TDRComputedDataObj.MirroredLevelInTime - OscilloscopeDataBlock.TDRComputedDataObj.OscilloscopeZeroInTime) / 1000;
                    }
                    if (OscilloscopeDataBlock.TDRComputedDataObj.InterfacePulsePositionInTime != int.MinValue)
                    {
                        interfacePulsePositionInUnit = (double)(OscilloscopeDataBlock.TDRComputedDataObj.InterfacePulsePositionInTime - OscilloscopeDataBlock.TDRComputedDataObj.OscilloscopeZeroInTime) / 1000;
                    }
                    if (OscilloscopeDataBlock.TDRComputedDataObj.ProbeEndPulsePositionInTime != int.MinValue)
                    {
                        probeEndPulsePositionInUnit = (double)(OscilloscopeDataBlock.TDRComputedDataObj.ProbeEndPulsePositionInTime - OscilloscopeDataBlock.TDRComputedDataObj.OscilloscopeZeroInTime) / 1000;
                    }
                    break;

                case OscilloscopeAxisType.DISTANCE:
                    if (OscilloscopeDataBlock.TDRComputedDataObj.LevelPulsePositionInDistance != int.MinValue)
                    {
                        double tempData = OscilloscopeDataBlock.TDRComputedDataObj.LevelPulsePositionInDistance;
                        levelPulsePositionInUnit = GraphUtils.ConvertToLengthUnits(this.ConfigDataObj.Length_Unit_var, tempData);
                    }
                    else if ((MeasuringMode == "2") && (OscilloscopeDataBlock.TDRComputedDataObj.MirroredLevelInDistance != System.Single.MinValue))
                    {
                        // In DISTANCE mode, the mirrored level is used only when the measuring
                        // mode reads "2" and the value differs from the float minimum marker; the
                        // TIME branch has no mode check.
                        double tempData = OscilloscopeDataBlock.TDRComputedDataObj.MirroredLevelInDistance;
                        levelPulsePositionInUnit = GraphUtils.ConvertToLengthUnits(this.ConfigDataObj.Length_Unit_var, tempData);
                    }

                    if (OscilloscopeDataBlock.TDRComputedDataObj.InterfacePulsePositionInDistance != int.MinValue)
                    {
                        double tempData = OscilloscopeDataBlock.TDRComputedDataObj.InterfacePulsePositionInDistance;
                        interfacePulsePositionInUnit = GraphUtils.ConvertToLengthUnits(this.ConfigDataObj.Length_Unit_var, tempData);
                    }
                    if (OscilloscopeDataBlock.TDRComputedDataObj.ProbeEndPulsePositionInDistance != int.MinValue)
                    {
                        double tempData = OscilloscopeDataBlock.TDRComputedDataObj.ProbeEndPulsePositionInDistance;
                        probeEndPulsePositionInUnit = GraphUtils.ConvertToLengthUnits(this.ConfigDataObj.Length_Unit_var, tempData);
                    }
                    break;

                default:
                    break;
            }

            int top = 0;
            int xInPixel = 0;
            DTMChartAxis xAxis = this.GraphControl.AxisCollection["X"];
            DTMChartAxis yAxis = this.GraphControl.AxisCollection["Y"];

            // Double.MinValue marks a position that was not found, and such positions are skipped.
            if (levelPulsePositionInUnit != System.Double.MinValue)
            {
				this.Refresh();
				this.GraphControl.ConvertDataCoordToCoord(GroupNumberEnum.ONE, levelPulsePositionInUnit, yAxis.Max, ref xInPixel, ref top);
            }

            if (interfacePulsePositionInUnit != System.Double.MinValue)
            {
				this.Refresh();
				this.GraphControl.ConvertDataCoordToCoord(GroupNumberEnum.ONE, interfacePulsePositionInUnit, yAxis.Max, ref xInPixel, ref top);
            }

            if (probeEndPulsePositionInUnit != System.Double.MinValue)
            {
				this.Refresh();
				this.GraphControl.ConvertDataCoordToCoord(GroupNumberEnum.ONE, probeEndPulsePositionInUnit, yAxis.Max, ref xInPixel, ref top);
            }
        }//Function PlaceArrows Ends

        /// <summary>
        /// This method gets the Gain from the value.
        /// </summary>
        /// <param name="GainValue"> value of the Gain</param>
        /// <returns></returns>
        private string GetGainIndexFromValue(double GainValue)
        {
            // Linear search of GlobalVar.GainTable for an entry exactly equal to the value. It
            // returns that index as text ("3" when GainTable[3] matches) or "NA" when nothing
            // matches; dividing by 1.0 leaves the value unchanged.
            string ReturnGainIndex = "NA";
            double tmpDouble = GainValue / 1.0;
            for (int i = 0; i < GlobalVar.GainTable.Length; i++)
            {
                if (tmpDouble == GlobalVar.GainTable[i])
                {
                    ReturnGainIndex = i.ToString();
                    break;
                }
            }
            return ReturnGainIndex;
        }

        /// <summary>
        /// Maps the three status names "LOST", "MEASURED" and "NA" to their looked-up texts; any
        /// other status gives an empty string.
        /// </summary>
        public string getStatusInCorrectLanguage(string Status)
        {
            if (Status == "LOST")
                return GlobalHashTable.GetString("StatusLost");
            else if (Status == "MEASURED")
                return GlobalHashTable.GetString("StatusMeasured");
            else if (Status == "NA")
                return GlobalHashTable.GetString("StatusNA");
            return "";
        }

        /// <summary>
        /// Fills one top-level tree node's children from the block, choosing the pulse by comparing
        /// the node's text with the looked-up pulse names. The emitted pulse has four children
        /// (position, amplitude, gain, status); the other three pulses have five, with a threshold
        /// third. A node whose text matches none of the names is left unchanged.
        /// </summary>
        private void ProcessNonParasiteNode(System.Windows.Forms.TreeNode Node, DTMDataBlock OscilloscopeDataBlock)
        {
            System.Windows.Forms.TreeNodeCollection childNodes = Node.Nodes;
            // Volts per raw threshold step before the gain correction: 20 / 8192, about 0.00244.
            float gain0 = 20.0f / 8192;
            float gain1 = (float)System.Convert.ToUInt32(this.ConfigDataObj.CA_Elec_Calib_ratio_var.DeviceVal) / (1000000);
            float gain2 = (float)System.Convert.ToUInt32(this.ConfigDataObj.CA_Mech_Calib_ratio_var.DeviceVal) / (1000000);
            uint GasEr = System.Convert.ToUInt32(this.ConfigDataObj.Gas_Er_var.DeviceVal);

            UserDTMConversion UserDTMObj = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
            string ConvertedValue = string.Empty;
            string UserSelectedUnit = string.Empty;
            // Unit text for distances. For device unit "242" it is the custom unit name when one
            // is set, otherwise the looked-up name for the transmitter and unit codes.
            if (this.ConfigDataObj.Length_Unit_var.DeviceVal == "242")
            {
                if (this.ConfigDataObj.Length_Unit_var.CustomUnitName.Trim().Length == 0)
                    UserSelectedUnit = GlobalHashTable.GetString(GlobalHashTable.GetStringId(this.ConfigDataObj.Length_Unit_var.TransmitterId, this.ConfigDataObj.Length_Unit_var.DeviceVal));
                else
                    UserSelectedUnit = this.ConfigDataObj.Length_Unit_var.CustomUnitName.Trim();
            }
            else
            {
                UserSelectedUnit = GlobalHashTable.GetString(GlobalHashTable.GetStringId(this.ConfigDataObj.Length_Unit_var.TransmitterId, this.ConfigDataObj.Length_Unit_var.DeviceVal));
            }
            // Matching relies on UpdateTreeText having set the node texts in the current language;
            // changing one side without the other leaves the node unfilled.
            if (Node.Text == GlobalHashTable.GetString("REF_PULSE"))
            {
                // Turns the status enum value into its name so it can be compared with "LOST" and
                // "NA"; any other status fills real values.
                string PulseStatus = System.Enum.GetName(typeof(EPulseFnStatus), OscilloscopeDataBlock.TDRComputedDataObj.EmittedPulseStatus);
                if ((PulseStatus != "LOST") && (PulseStatus != "NA"))
                {
                    if (this.OscillAxisType == OscilloscopeAxisType.DISTANCE)
                    {
                        double distInMM = double.MinValue;
                        distInMM = (double)OscilloscopeDataBlock.TDRComputedDataObj.EmittedPulsePositionInDistance;
                        ConvertedValue = UserDTMObj.ConvertToDisplayUnit(distInMM.ToString(), "mm/10", this.ConfigDataObj.Length_Unit_var.DeviceVal, "", this.ConfigDataObj.Length_Unit_var.CustomUnitFactor);
                        // Units "240" and "241" get their converted text through
                        // GraphUtils.FormatLengthUnitValue without the unit name appended; other
                        // units get the value followed by the unit text.
                        if ((this.ConfigDataObj.Length_Unit_var.DeviceVal == "240") || (this.ConfigDataObj.Length_Unit_var.DeviceVal == "241"))
                        {
                            childNodes[0].Text = GlobalHashTable.GetString("PV_3_1401_2") + " : " + GraphUtils.FormatLengthUnitValue(ConvertedValue);
                        }
                        else
                        {
                            childNodes[0].Text = GlobalHashTable.GetString("PV_3_1401_2") + " : " + ConvertedValue + " " + UserSelectedUnit;
                        }
                    }
                    else
                    {
                        double PosnInMilliSeconds = Double.MinValue;
                        PosnInMilliSeconds = (double)OscilloscopeDataBlock.TDRComputedDataObj.EmittedPulsePositionInTime / 1000.0;
                        // Time positions are divided by 1000 and shown with three decimals: 2500
                        // becomes "2.500ms".
                        ConvertedValue = PosnInMilliSeconds.ToString("f3") + "ms";
                        childNodes[0].Text = GlobalHashTable.GetString("POSITION") + " : " + ConvertedValue;
                    }
                    string AmplValue = OscilloscopeDataBlock.TDRComputedDataObj.EmittedPulseAmplitude.ToString("f3") + "V";
                    // Gain is shown as its index in GlobalVar.GainTable, or "NA" when the value is
                    // not in the table.
                    string GainValue = GetGainIndexFromValue(OscilloscopeDataBlock.TDRComputedDataObj.EmittedPulseGain);
                    childNodes[1].Text = GlobalHashTable.GetString("PL_Amplitude") + " : " + AmplValue;
                    childNodes[2].Text = GlobalHashTable.GetString("GAIN") + " : " + GainValue;
                    childNodes[3].Text = GlobalHashTable.GetString("STATUS") + " : " + getStatusInCorrectLanguage(PulseStatus);
                }
                else
                {
                    if (this.OscillAxisType == OscilloscopeAxisType.DISTANCE)
                    {
                        childNodes[0].Text = GlobalHashTable.GetString("PV_3_1401_2") + " : NA";
                    }
                    else
                    {
                        childNodes[0].Text = GlobalHashTable.GetString("POSITION") + " : NA";
                    }
                    childNodes[1].Text = GlobalHashTable.GetString("PL_Amplitude") + " : NA";
                    childNodes[2].Text = GlobalHashTable.GetString("GAIN") + " : NA";
                    childNodes[3].Text = GlobalHashTable.GetString("STATUS") + " : " + getStatusInCorrectLanguage(PulseStatus);
                }
                // Updates ReferencePulseLost from this node only. The arrow and bar placement
                // methods read the flag as last set here.
                if (PulseStatus == "LOST")
                {
                    this.ReferencePulseLost = true;
                }
                else
                {
                    this.ReferencePulseLost = false;
                }
            }
            else if (Node.Text == GlobalHashTable.GetString("LEVEL_PULSE"))
            {
                // Level pulse: like the emitted pulse, but each value is checked against its own
                // missing-value marker (int.MinValue, float.MinValue or double.MinValue) and shown
                // as "NA" when missing.
                string PulseStatus = System.Enum.GetName(typeof(EPulseFnStatus), OscilloscopeDataBlock.TDRComputedDataObj.LevelPulseStatus);

                if ((PulseStatus != "LOST") && (PulseStatus != "NA"))
                {
                    if (this.OscillAxisType == OscilloscopeAxisType.DISTANCE)
                    {
                        if (OscilloscopeDataBlock.TDRComputedDataObj.LevelPulsePositionInDistance != int.MinValue)
                        {
                            double distInMM = double.MinValue;
                            distInMM = (double)OscilloscopeDataBlock.TDRComputedDataObj.LevelPulsePositionInDistance;
                            ConvertedValue = UserDTMObj.ConvertToDisplayUnit(distInMM.ToString(), "mm/10", this.ConfigDataObj.Length_Unit_var.DeviceVal, "", this.ConfigDataObj.Length_Unit_var.CustomUnitFactor);
                            if ((this.ConfigDataObj.Length_Unit_var.DeviceVal == "240") || (this.ConfigDataObj.Length_Unit_var.DeviceVal == "241"))
                            {
                                childNodes[0].Text = GlobalHashTable.GetString("PV_3_1401_2") + " : " + GraphUtils.FormatLengthUnitValue(ConvertedValue);
                            }
                            else
                            {
                                childNodes[0].Text = GlobalHashTable.GetString("PV_3_1401_2") + " : " + ConvertedValue + " " + UserSelectedUnit;
                            }
                        }
                        else
                        {
                            childNodes[0].Text = GlobalHashTable.GetString("PV_3_1401_2") + " : NA";
                        }
                    }
                    else
                    {
                        if (OscilloscopeDataBlock.TDRComputedDataObj.LevelPulsePositionInTime != int.MinValue)
                        {
                            double PosnInMilliSeconds = Double.MinValue;
                            PosnInMilliSeconds = (double)OscilloscopeDataBlock.TDRComputedDataObj.LevelPulsePositionInTime / 1000.0;
                            ConvertedValue = PosnInMilliSeconds.ToString("f3") + "ms";
                            childNodes[0].Text = GlobalHashTable.GetString("POSITION") + " : " + ConvertedValue;
                        }
                        else
                        {
                            childNodes[0].Text = GlobalHashTable.GetString("POSITION") + " : NA";
                        }
                    }
                    string AmplValue;
                    string GainValue;
                    string Threshold;
                    if (OscilloscopeDataBlock.TDRComputedDataObj.LevelPulseAmplitude != float.MinValue)
                    {
                        AmplValue = OscilloscopeDataBlock.TDRComputedDataObj.LevelPulseAmplitude.ToString("f3") + "V";
                    }
                    else
                    {
                        AmplValue = "NA";
                    }
                    if (OscilloscopeDataBlock.TDRComputedDataObj.LevelPulseGain != double.MinValue)
                    {
                        GainValue = GetGainIndexFromValue(OscilloscopeDataBlock.TDRComputedDataObj.LevelPulseGain);
                    }
                    else
                    {
                        GainValue = "NA";
                    }
                    // When the gain is "NA", index 0 of the gain table is used for the correction
                    // below.
                    int GainValueIndex = 0;
                    if (GainValue != "NA")
                    {
                        GainValueIndex = System.Convert.ToInt32(GainValue);
                    }
                    // The level threshold's configured gain index is read from
                    // N_LevelThresholdGain, the entry StoreThresholdToDevice writes; it must be a
                    // valid index into GlobalVar.GainTable.
                    RangeConfigParam LevelConfigParam = (RangeConfigParam)this._MainDTMObj.GlobalAppDataMngr.retrieveFieldFirstLevel("ConfigData", "N_LevelThresholdGain");
                    int config_gain1 = Convert.ToInt32(LevelConfigParam.GuiVal);
                    // Scales the threshold by the ratio of the pulse's gain to the threshold's
                    // configured gain. With equal gains the ratio is 1, and a raw threshold of 410
                    // shows as 410 * 0.00244 ≈ "1.001V".
                    float div1 = (float)GlobalVar.GainTable[GainValueIndex] / (float)GlobalVar.GainTable[config_gain1];
                    gain0 = gain0 * div1;
                    Threshold = ((float)(gain0 * OscilloscopeDataBlock.OscilloscopeDataObj.GeneralOscilloscopeDataObj.LevelThreshold)).ToString("f3") + "V";
                    childNodes[1].Text = GlobalHashTable.GetString("PL_Amplitude") + " : " + AmplValue;
                    childNodes[2].Text = GlobalHashTable.GetString("MT_Threshold") + " : " + Threshold;
                    childNodes[3].Text = GlobalHashTable.GetString("GAIN") + " : " + GainValue;
                    childNodes[4].Text = GlobalHashTable.GetString("STATUS") + " : " + getStatusInCorrectLanguage(PulseStatus);

                }
                else
                {
                    if (this.OscillAxisType == OscilloscopeAxisType.DISTANCE)
                    {
                        childNodes[0].Text = GlobalHashTable.GetString("PV_3_1401_2") + " : NA";
                    }
                    else
                    {
                        childNodes[0].Text = GlobalHashTable.GetString("POSITION") + " : NA";
                    }
                    string AmplValue = "NA";
                    string GainValue = "NA";
                    string Threshold = "NA";
                    childNodes[1].Text = GlobalHashTable.GetString("PL_Amplitude") + " : " + AmplValue;
                    childNodes[2].Text = GlobalHashTable.GetString("MT_Threshold") + " : " + Threshold;
                    childNodes[3].Text = GlobalHashTable.GetString("GAIN") + " : " + GainValue;
                    childNodes[4].Text = GlobalHashTable.GetString("STATUS") + " : " + getStatusInCorrectLanguage(PulseStatus);
                }
            }
            else if (Node.Text == GlobalHashTable.GetString("INTERFACE_PULSE"))
            {
                // Interface pulse: the same layout and gain correction as the level pulse, using
                // InterfaceThresholdGain and the block's interface threshold.
                string PulseStatus = System.Enum.GetName(typeof(EPulseFnStatus), OscilloscopeDataBlock.TDRComputedDataObj.InterfacePulseStatus);
                if ((PulseStatus != "LOST") && (PulseStatus != "NA"))
                {
                    if (this.OscillAxisType == OscilloscopeAxisType.DISTANCE)
                    {
                        if (OscilloscopeDataBlock.TDRComputedDataObj.InterfacePulsePositionInDistance != int.MinValue)
                        {
                            double distInMM = double.MinValue;
                            distInMM = (double)OscilloscopeDataBlock.TDRComputedDataObj.InterfacePulsePositionInDistance;
                            ConvertedValue = UserDTMObj.ConvertToDisplayUnit(distInMM.ToString(), "mm/10", this.ConfigDataObj.Length_Unit_var.DeviceVal, "", this.ConfigDataObj.Length_Unit_var.CustomUnitFactor);
                            if ((this.ConfigDataObj.Length_Unit_var.DeviceVal == "240") || (this.ConfigDataObj.Length_Unit_var.DeviceVal == "241"))
                            {
                                childNodes[0].Text = GlobalHashTable.GetString("PV_3_1401_2") + " : " + GraphUtils.FormatLengthUnitValue(ConvertedValue);
                            }
                            else
                            {
                                childNodes[0].Text = GlobalHashTable.GetString("PV_3_1401_2") + " : " + ConvertedValue + " " + UserSelectedUnit;
                            }
                        }
                        else
                        {
                            childNodes[0].Text = GlobalHashTable.GetString("PV_3_1401_2") + " : NA";
                        }
                    }
                    else
                    {
                        if (OscilloscopeDataBlock.TDRComputedDataObj.InterfacePulsePositionInTime != int.MinValue)
                        {
                            double PosnInMilliSeconds = Double.MinValue;
                            PosnInMilliSeconds = (double)OscilloscopeDataBlock.TDRComputedDataObj.InterfacePulsePositionInTime / 1000.0;
                            ConvertedValue = PosnInMilliSeconds.ToString("f3") + "ms";
                            childNodes[0].Text = GlobalHashTable.GetString("POSITION") + " : " + ConvertedValue;
                        }
                        else
                        {
                            childNodes[0].Text = GlobalHashTable.GetString("POSITION") + " : NA";
                        }
                    }
                    string AmplValue;
                    string GainValue;
                    string Threshold;
                    if (OscilloscopeDataBlock.TDRComputedDataObj.InterfacePulseAmplitude != float.MinValue)
                    {
                        AmplValue = OscilloscopeDataBlock.TDRComputedDataObj.InterfacePulseAmplitude.ToString("f3") + "V";
                    }
                    else
                    {
                        AmplValue = "NA";
                    }
                    if (OscilloscopeDataBlock.TDRComputedDataObj.InterfacePulseGain != double.MinValue)
                    {
                        GainValue = GetGainIndexFromValue(OscilloscopeDataBlock.TDRComputedDataObj.InterfacePulseGain);
                    }
                    else
                    {
                        GainValue = "NA";
                    }
                    int GainValueIndex = 0;
                    if (GainValue != "NA")
                    {
                        GainValueIndex = System.Convert.ToInt32(GainValue);
                    }
                    RangeConfigParam InterfaceConfigParam = (RangeConfigParam)this._MainDTMObj.GlobalAppDataMngr.retrieveFieldFirstLevel("ConfigData", "InterfaceThresholdGain");
                    int config_gain1 = Convert.ToInt32(InterfaceConfigParam.GuiVal);
                    float div1 = (float)GlobalVar.GainTable[GainValueIndex] / (float)GlobalVar.GainTable[config_gain1];
                    gain0 = gain0 * div1;
                    Threshold = ((float)(gain0 * OscilloscopeDataBlock.OscilloscopeDataObj.GeneralOscilloscopeDataObj.InterfaceThreshold)).ToString("f3") + "V";
                    childNodes[1].Text = GlobalHashTable.GetString("PL_Amplitude") + " : " + AmplValue;
                    childNodes[2].Text = GlobalHashTable.GetString("MT_Threshold") + " : " + Threshold;
                    childNodes[3].Text = GlobalHashTable.GetString("GAIN") + " : " + GainValue;
                    childNodes[4].Text = GlobalHashTable.GetString("STATUS") + " : " + getStatusInCorrectLanguage(PulseStatus);

                }
                else
                {
                    if (this.OscillAxisType == OscilloscopeAxisType.DISTANCE)
                    {
                        childNodes[0].Text = GlobalHashTable.GetString("PV_3_1401_2") + " : NA";
                    }
                    else
                    {
                        childNodes[0].Text = GlobalHashTable.GetString("POSITION") + " : NA";
                    }
                    string AmplValue = "NA";
                    string GainValue = "NA";
                    string Threshold = "NA";
                    childNodes[1].Text = GlobalHashTable.GetString("PL_Amplitude") + " : " + AmplValue;
                    childNodes[2].Text = GlobalHashTable.GetString("MT_Threshold") + " : " + Threshold;
                    childNodes[3].Text = GlobalHashTable.GetString("GAIN") + " : " + GainValue;
                    childNodes[4].Text = GlobalHashTable.GetString("STATUS") + " : " + getStatusInCorrectLanguage(PulseStatus);
                }
            }
            else if (Node.Text == GlobalHashTable.GetString("PL_Probe_End_Pulse"))
            {
                // Probe-end pulse: position, amplitude, gain and status are handled like the other
                // pulses, but the threshold comes from configuration rather than the block.
                string PulseStatus = System.Enum.GetName(typeof(EPulseFnStatus), OscilloscopeDataBlock.TDRComputedDataObj.ProbeEndPulseStatus);
                if ((PulseStatus != "LOST") && (PulseStatus != "NA"))
                {
                    if (this.OscillAxisType == OscilloscopeAxisType.DISTANCE)
                    {
                        if (OscilloscopeDataBlock.TDRComputedDataObj.ProbeEndPulsePositionInDistance != int.MinValue)
                        {
                            double distInMM = double.MinValue;
                            distInMM = (double)OscilloscopeDataBlock.TDRComputedDataObj.ProbeEndPulsePositionInDistance;
                            ConvertedValue = UserDTMObj.ConvertToDisplayUnit(distInMM.ToString(), "mm/10", this.ConfigDataObj.Length_Unit_var.DeviceVal, "", this.ConfigDataObj.Length_Unit_var.CustomUnitFactor);
                            if ((this.ConfigDataObj.Length_Unit_var.DeviceVal == "240") || (this.ConfigDataObj.Length_Unit_var.DeviceVal == "241"))
                            {
                                childNodes[0].Text = GlobalHashTable.GetString("PV_3_1401_2") + " : " + GraphUtils.FormatLengthUnitValue(ConvertedValue);
                            }
                            else
                            {
                                childNodes[0].Text = GlobalHashTable.GetString("PV_3_1401_2") + " : " + ConvertedValue + " " + UserSelectedUnit;
                            }
                        }
                        else
                        {
                            childNodes[0].Text = GlobalHashTable.GetString("PV_3_1401_2") + " : NA";
                        }
                    }
                    else
                    {
                        if (OscilloscopeDataBlock.TDRComputedDataObj.ProbeEndPulsePositionInTime != int.MinValue)
                        {
                            double PosnInMilliSeconds = Double.MinValue;
                            PosnInMilliSeconds = (double)OscilloscopeDataBlock.TDRComputedDataObj.ProbeEndPulsePositionInTime / 1000.0;
                            ConvertedValue = PosnInMilliSeconds.ToString("f3") + "ms";
                            childNodes[0].Text = GlobalHashTable.GetString("POSITION") + " : " + ConvertedValue;
                        }
                        else
                        {
                            childNodes[0].Text = GlobalHashTable.GetString("POSITION") + " : NA";
                        }
                    }

                    string AmplValue;
                    string GainValue;
                    string Threshold;
                    if (OscilloscopeDataBlock.TDRComputedDataObj.ProbeEndPulseAmplitude != float.MinValue)
                    {
                        AmplValue = OscilloscopeDataBlock.TDRComputedDataObj.ProbeEndPulseAmplitude.ToString("f3") + "V";
                    }
                    else
                    {
                        AmplValue = "NA";
                    }
                    if (OscilloscopeDataBlock.TDRComputedDataObj.ProbeEndPulseGain != double.MinValue)
                    {
                        GainValue = GetGainIndexFromValue(OscilloscopeDataBlock.TDRComputedDataObj.ProbeEndPulseGain);
                    }
                    else
                    {
                        GainValue = "NA";
                    }
                    // The probe-end threshold is N_ProbeEndThreshold1 converted from "mv" with
                    // target unit code "0" and shown with "V", with no gain correction.
                    float temp_threshold = (float)System.Convert.ToDouble(UserDTMConversion.GetUserDTMConversion().ConvertToDisplayUnit(this.ConfigDataObj.N_ProbeEndThreshold1_var.DeviceVal, "mv", "0", "", this.ConfigDataObj.N_ProbeEndThreshold1_var.CustomUnitFactor));

                    Threshold = ((float)(temp_threshold)).ToString("f3") + "V";
                    childNodes[1].Text = GlobalHashTable.GetString("PL_Amplitude") + " : " + AmplValue;
                    childNodes[2].Text = GlobalHashTable.GetString("MT_Threshold") + " : " + Threshold;
                    childNodes[3].Text = GlobalHashTable.GetString("GAIN") + " : " + GainValue;
                    childNodes[4].Text = GlobalHashTable.GetString("STATUS") + " : " + getStatusInCorrectLanguage(PulseStatus);

                }
                else
                {
                    if (this.OscillAxisType == OscilloscopeAxisType.DISTANCE)
                    {
                        childNodes[0].Text = GlobalHashTable.GetString("PV_3_1401_2") + " : NA";
                    }
                    else
                    {
                        childNodes[0].Text = GlobalHashTable.GetString("POSITION") + " : NA";
                    }
                    string AmplValue = "NA";
                    string GainValue = "NA";
                    string Threshold = "NA";
                    childNodes[1].Text = GlobalHashTable.GetString("PL_Amplitude") + " : " + AmplValue;
                    childNodes[2].Text = GlobalHashTable.GetString("MT_Threshold") + " : " + Threshold;
                    childNodes[3].Text = GlobalHashTable.GetString("GAIN") + " : " + GainValue;
                    childNodes[4].Text = GlobalHashTable.GetString("STATUS") + " : " + getStatusInCorrectLanguage(PulseStatus);
                }
            }
        }//ProcessNonParasiteNode function ends

        /// <summary>
        /// Creates and places the designer-built controls. These are the info panel with the three
        /// hidden group boxes, the header with title and threshold hint, the plot, the pulse tree
        /// and the measuring-mode panel. The tree is built with the node layout (four and five
        /// children) that UpdateTreeText and ProcessNonParasiteNode index into. Plot scroll, plot
        /// resize and axis-range changes are wired to OnScroll and OnAxisRangeChanged, and the
        /// combo's SelectedIndexChanged to ChangeOscilloscopeGain.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelGraphInfo = new System.Windows.Forms.Panel();
            this.grpBxLegend = new System.Windows.Forms.GroupBox();
            this._lineLegend1 = new System.Windows.Forms.Button();
            this._lineLegend2 = new System.Windows.Forms.Button();
            this._labelLegend = new System.Windows.Forms.Label();
            this.grpBxContent = new System.Windows.Forms.GroupBox();
            this.SnapshotGain = new System.Windows.Forms.Label();
            this._lineContent = new System.Windows.Forms.Button();
            this._labelContent = new System.Windows.Forms.Label();
            this.SnapshotStart = new System.Windows.Forms.Label();
            this.SnapshotEnd = new System.Windows.Forms.Label();
            this.grpBxCursorInfo = new System.Windows.Forms.GroupBox();
            this._lineCursorInfo = new System.Windows.Forms.Button();
            this._labelCursorInfo = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.GraphTitle = new System.Windows.Forms.Label();
            this.ThresholdToolTip = new System.Windows.Forms.Label();
            this.dtmGraphControl1 = new NS_DTMGraphControl.DTMGraphControl();
            this.panelPulseInfo = new System.Windows.Forms.Panel();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.panelMeasuringMode = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.labelDisplayedGain = new System.Windows.Forms.Label();
            this.labelDispGainVal = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.comboAskedGain = new System.Windows.Forms.ComboBox();
            this.labelAskedGain = new System.Windows.Forms.Label();
            this.labelMeasuringMode = new System.Windows.Forms.Label();
            this.labelMeasuringModeVal = new System.Windows.Forms.Label();
            this.panelGraphInfo.SuspendLayout();
            this.grpBxLegend.SuspendLayout();
            this.grpBxContent.SuspendLayout();
            this.grpBxCursorInfo.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelPulseInfo.SuspendLayout();
            this.panelMeasuringMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelGraphInfo
            // 
            this.panelGraphInfo.Controls.Add(this.grpBxLegend);
            this.panelGraphInfo.Controls.Add(this.grpBxContent);
            this.panelGraphInfo.Controls.Add(this.grpBxCursorInfo);
            this.panelGraphInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelGraphInfo.Location = new System.Drawing.Point(0, 424);
            this.panelGraphInfo.Name = "panelGraphInfo";
            this.panelGraphInfo.Size = new System.Drawing.Size(816, 118);
            this.panelGraphInfo.TabIndex = 33;
            // 
            // grpBxLegend
            // 
            this.grpBxLegend.BackColor = System.Drawing.Color.White;
            this.grpBxLegend.Controls.Add(this._lineLegend1);
            this.grpBxLegend.Controls.Add(this._lineLegend2);
            this.grpBxLegend.Controls.Add(this._labelLegend);
            this.grpBxLegend.Location = new System.Drawing.Point(503, 8);
            this.grpBxLegend.Name = "grpBxLegend";
            this.grpBxLegend.Size = new System.Drawing.Size(GrpBoxWidth, 102);
            this.grpBxLegend.TabIndex = 4;
            this.grpBxLegend.TabStop = false;
            this.grpBxLegend.Visible = false;
            // 
            // _lineLegend1
            // 
            this._lineLegend1.BackColor = System.Drawing.SystemColors.Control;
            this._lineLegend1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._lineLegend1.Location = new System.Drawing.Point(5, 23);
            this._lineLegend1.Name = "_lineLegend1";
            this._lineLegend1.Size = new System.Drawing.Size(225, 1);
            this._lineLegend1.TabIndex = 2;
            // 
            // _lineLegend2
            // 
            this._lineLegend2.BackColor = System.Drawing.SystemColors.Control;
            this._lineLegend2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._lineLegend2.Location = new System.Drawing.Point(5, 100);
            this._lineLegend2.Name = "_lineLegend2";
            this._lineLegend2.Size = new System.Drawing.Size(225, 1);
            this._lineLegend2.TabIndex = 6;

            // 
            // _labelLegend
            // 
            this._labelLegend.AutoSize = true;
            this._labelLegend.BackColor = System.Drawing.Color.Transparent;

            this._labelLegend.Font = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelLegend.Location = new System.Drawing.Point(7, 7);
            this._labelLegend.Name = "_labelLegend";
            this._labelLegend.Size = new System.Drawing.Size(50, 17);
            this._labelLegend.TabIndex = 1;
            this._labelLegend.Text = "Legend";
            // 
            // grpBxContent
            // 
            this.grpBxContent.BackColor = System.Drawing.Color.White;
            this.grpBxContent.Controls.Add(this.SnapshotGain);
            this.grpBxContent.Controls.Add(this._lineContent);
            this.grpBxContent.Controls.Add(this._labelContent);
            this.grpBxContent.Controls.Add(this.SnapshotStart);
            this.grpBxContent.Controls.Add(this.SnapshotEnd);
            this.grpBxContent.Location = new System.Drawing.Point(7, 8);
            this.grpBxContent.Name = "grpBxContent";
            this.grpBxContent.Size = new System.Drawing.Size(GrpBoxWidth, 102);
            this.grpBxContent.TabIndex = 3;
            this.grpBxContent.TabStop = false;
            this.grpBxContent.Visible = false;
            // 
            // SnapshotGain
            // 
            this.SnapshotGain.AutoSize = true;
            this.SnapshotGain.BackColor = System.Drawing.Color.White;
            this.SnapshotGain.Font = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SnapshotGain.Location = new System.Drawing.Point(10, 80);
            this.SnapshotGain.Name = "SnapshotGain";
            this.SnapshotGain.Size = new System.Drawing.Size(184, 16);
            this.SnapshotGain.TabIndex = 4;
            this.SnapshotGain.Text = "SnapshotGain";
            // 
            // _lineContent
            // 
            this._lineContent.BackColor = System.Drawing.SystemColors.Control;
            this._lineContent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._lineContent.Location = new System.Drawing.Point(5, 23);
            this._lineContent.Name = "_lineContent";
            this._lineContent.Size = new System.Drawing.Size(225, 1);
            this._lineContent.TabIndex = 3;
            // 
            // _labelContent
            // 
            this._labelContent.AutoSize = true;
            this._labelContent.BackColor = System.Drawing.Color.Transparent;
            this._labelContent.Font = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelContent.Location = new System.Drawing.Point(7, 7);
            this._labelContent.Name = "_labelContent";
            this._labelContent.Size = new System.Drawing.Size(48, 17);
            this._labelContent.TabIndex = 0;
            this._labelContent.Text = "Content";
            //
            // SnapshotStart
            //
            this.SnapshotStart.AutoSize = true;
            this.SnapshotStart.BackColor = System.Drawing.Color.White;
            this.SnapshotStart.Font = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SnapshotStart.Location = new System.Drawing.Point(10, 104);
            this.SnapshotStart.Name = "SnapshotStart";
            this.SnapshotStart.Size = new System.Drawing.Size(184, 16);
            this.SnapshotStart.TabIndex = 4;
            this.SnapshotStart.Text = "SnapshotStart";
            //
            // SnapshotEnd
            //
            this.SnapshotEnd.AutoSize = true;
            this.SnapshotEnd.BackColor = System.Drawing.Color.White;
            this.SnapshotEnd.Font = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SnapshotEnd.Location = new System.Drawing.Point(10, 128);
            this.SnapshotEnd.Name = "SnapshotEnd";
            this.SnapshotEnd.Size = new System.Drawing.Size(184, 16);
            this.SnapshotEnd.TabIndex = 4;
            this.SnapshotEnd.Text = "SnapshotEnd";

            // 
            // grpBxCursorInfo
            // 
            this.grpBxCursorInfo.BackColor = System.Drawing.Color.White;
            this.grpBxCursorInfo.Controls.Add(this._lineCursorInfo);
            this.grpBxCursorInfo.Controls.Add(this._labelCursorInfo);
            this.grpBxCursorInfo.Location = new System.Drawing.Point(255, 8);
            this.grpBxCursorInfo.Name = "grpBxCursorInfo";
            this.grpBxCursorInfo.Size = new System.Drawing.Size(GrpBoxWidth, 102);
            this.grpBxCursorInfo.TabIndex = 5;
            this.grpBxCursorInfo.TabStop = false;
            this.grpBxCursorInfo.Visible = false;
            // 
            // _lineCursorInfo
            // 
            this._lineCursorInfo.BackColor = System.Drawing.SystemColors.Control;
            this._lineCursorInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._lineCursorInfo.Location = new System.Drawing.Point(5, 23);
            this._lineCursorInfo.Name = "_lineCursorInfo";
            this._lineCursorInfo.Size = new System.Drawing.Size(225, 1);
            this._lineCursorInfo.TabIndex = 3;
            // 
            // _labelCursorInfo
            // 
            this._labelCursorInfo.AutoSize = true;
            this._labelCursorInfo.BackColor = System.Drawing.Color.Transparent;
            this._labelCursorInfo.Font = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelCursorInfo.Location = new System.Drawing.Point(7, 7);
            this._labelCursorInfo.Name = "_labelCursorInfo";
            this._labelCursorInfo.Size = new System.Drawing.Size(107, 17);
            this._labelCursorInfo.TabIndex = 1;
            this._labelCursorInfo.Text = "Cursor Information";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.GraphTitle);
            this.panel1.Controls.Add(this.ThresholdToolTip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(816, 64);
            this.panel1.TabIndex = 34;
            // 
            // GraphTitle
            // 
            this.GraphTitle.BackColor = System.Drawing.Color.White;
            this.GraphTitle.Font = new System.Drawing.Font("Arial", 13, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GraphTitle.Location = new System.Drawing.Point(21, 21);
            this.GraphTitle.Name = "GraphTitle";
            this.GraphTitle.Size = new System.Drawing.Size(300, 23);
            this.GraphTitle.TabIndex = 0;
            // 
            // ThresholdToolTip
            // 
            this.ThresholdToolTip.BackColor = System.Drawing.Color.White;
            this.ThresholdToolTip.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ThresholdToolTip.Location = new System.Drawing.Point(330, 15);
            this.ThresholdToolTip.Name = "ThresholdToolTip";
            this.ThresholdToolTip.Size = new System.Drawing.Size(380, 40);
            this.ThresholdToolTip.TabIndex = 1;
            this.ThresholdToolTip.Text = GlobalHashTable.GetString("ThresholdToolTipText");
            this.ThresholdToolTip.ForeColor = System.Drawing.Color.Blue;
            this.ThresholdToolTip.Visible = false;
            // 
            // dtmGraphControl1
            // 
            this.dtmGraphControl1.BackColor = System.Drawing.Color.White;
            this.dtmGraphControl1.BackGroundColor = System.Drawing.Color.White;
            this.dtmGraphControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtmGraphControl1.IsZoomEnabled = false;
            this.dtmGraphControl1.Location = new System.Drawing.Point(0, 64);
            this.dtmGraphControl1.Name = "dtmGraphControl1";
            this.dtmGraphControl1.Repaint = true;
            this.dtmGraphControl1.Size = new System.Drawing.Size(608, 360);
            this.dtmGraphControl1.TabIndex = 37;
            this.dtmGraphControl1.Scrolled += new System.Windows.Forms.ScrollEventHandler(this.OnScroll);
            this.dtmGraphControl1.Resize += new System.EventHandler(this.OnAxisRangeChanged);
            this.dtmGraphControl1.AxisRangeChanged += new System.EventHandler(this.OnAxisRangeChanged);
            // 
            // panelPulseInfo
            // 
            this.panelPulseInfo.BackColor = System.Drawing.Color.White;
            this.panelPulseInfo.Controls.Add(this.treeView1);
            this.panelPulseInfo.Controls.Add(this.panelMeasuringMode);
            this.panelPulseInfo.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelPulseInfo.Font = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelPulseInfo.Location = new System.Drawing.Point(608, 64);
            this.panelPulseInfo.Name = "panelPulseInfo";
            this.panelPulseInfo.Size = new System.Drawing.Size(208, 360);
            this.panelPulseInfo.TabIndex = 38;
            this.panelPulseInfo.Resize += new System.EventHandler(this.panelPulseInfo_Resize);
            // 
            // treeView1
            // 
            this.treeView1.BackColor = System.Drawing.Color.White;
            this.treeView1.ImageIndex = -1;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            new System.Windows.Forms.TreeNode("Emitted Pulse", new System.Windows.Forms.TreeNode[] {
            new System.Windows.Forms.TreeNode("Distance"),
            new System.Windows.Forms.TreeNode("Amplitude"),
            new System.Windows.Forms.TreeNode("Gain"),
            new System.Windows.Forms.TreeNode("Status")}),
            new System.Windows.Forms.TreeNode("Level Pulse", new System.Windows.Forms.TreeNode[] {
            new System.Windows.Forms.TreeNode("Distance"),
            new System.Windows.Forms.TreeNode("Amplitude"),
            new System.Windows.Forms.TreeNode("Threshold"),
            new System.Windows.Forms.TreeNode("Gain"),
            new System.Windows.Forms.TreeNode("Status")}),
            new System.Windows.Forms.TreeNode("Interface Pulse", new System.Windows.Forms.TreeNode[] {
            new System.Windows.Forms.TreeNode("Distance"),
            new System.Windows.Forms.TreeNode("Amplitude"),
            new System.Windows.Forms.TreeNode("Threshold"),
            new System.Windows.Forms.TreeNode("Gain"),
            new System.Windows.Forms.TreeNode("Status")}),
            new System.Windows.Forms.TreeNode("Probe End Pulse", new System.Windows.Forms.TreeNode[] {
            new System.Windows.Forms.TreeNode("Distance"),
            new System.Windows.Forms.TreeNode("Amplitude"),
            new System.Windows.Forms.TreeNode("Threshold"),
            new System.Windows.Forms.TreeNode("Gain"),
            new System.Windows.Forms.TreeNode("Status")})});
            this.treeView1.SelectedImageIndex = -1;
            this.treeView1.Size = new System.Drawing.Size(208, 240);
            this.treeView1.TabIndex = 39;
            // 
            // panelMeasuringMode
            // 
            this.panelMeasuringMode.BackColor = System.Drawing.Color.White;
            this.panelMeasuringMode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMeasuringMode.Controls.Add(this.button2);
            this.panelMeasuringMode.Controls.Add(this.labelDisplayedGain);
            this.panelMeasuringMode.Controls.Add(this.labelDispGainVal);
            this.panelMeasuringMode.Controls.Add(this.button1);
            this.panelMeasuringMode.Controls.Add(this.comboAskedGain);
            this.panelMeasuringMode.Controls.Add(this.labelAskedGain);
            this.panelMeasuringMode.Controls.Add(this.labelMeasuringMode);
            this.panelMeasuringMode.Controls.Add(this.labelMeasuringModeVal);
            this.panelMeasuringMode.Location = new System.Drawing.Point(0, 248);
            this.panelMeasuringMode.Name = "panelMeasuringMode";
            this.panelMeasuringMode.Size = new System.Drawing.Size(208, 104);
            this.panelMeasuringMode.TabIndex = 16;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(8, 60);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(168, 1);
            this.button2.TabIndex = 11;
            // 
            // labelDisplayedGain
            // 
            this.labelDisplayedGain.AutoSize = true;
            this.labelDisplayedGain.Font = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDisplayedGain.Location = new System.Drawing.Point(4, 40);
            this.labelDisplayedGain.Name = "labelDisplayedGain";
            this.labelDisplayedGain.Size = new System.Drawing.Size(88, 17);
            this.labelDisplayedGain.TabIndex = 9;
            this.labelDisplayedGain.Text = "Displayed Gain";
            // 
            // labelDispGainVal
            // 
            this.labelDispGainVal.AutoSize = true;
            this.labelDispGainVal.BackColor = System.Drawing.Color.White;
            this.labelDispGainVal.Font = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDispGainVal.Location = new System.Drawing.Point(168, 40);
            this.labelDispGainVal.Name = "labelDispGainVal";
            this.labelDispGainVal.Size = new System.Drawing.Size(0, 17);
            this.labelDispGainVal.TabIndex = 10;
            this.labelDispGainVal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(8, 29);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(168, 1);
            this.button1.TabIndex = 8;
            // 
            // comboAskedGain
            // 
            this.comboAskedGain.BackColor = System.Drawing.Color.White;
            this.comboAskedGain.DisplayMember = "none";
            this.comboAskedGain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAskedGain.Enabled = false;
            this.comboAskedGain.Font = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboAskedGain.ItemHeight = 15;
            this.comboAskedGain.Location = new System.Drawing.Point(152, 68);
            this.comboAskedGain.Name = "comboAskedGain";
            this.comboAskedGain.Size = new System.Drawing.Size(48, 23);
            this.comboAskedGain.TabIndex = 7;
            this.comboAskedGain.SelectedIndexChanged += new System.EventHandler(this.ChangeOscilloscopeGain);
            // 
            // labelAskedGain
            // 
            this.labelAskedGain.AutoSize = true;
            this.labelAskedGain.Font = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAskedGain.Location = new System.Drawing.Point(4, 72);
            this.labelAskedGain.Name = "labelAskedGain";
            this.labelAskedGain.Size = new System.Drawing.Size(68, 17);
            this.labelAskedGain.TabIndex = 6;
            this.labelAskedGain.Text = "Asked Gain";
            // 
            // labelMeasuringMode
            // 
            this.labelMeasuringMode.AutoSize = true;
            this.labelMeasuringMode.Font = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMeasuringMode.Location = new System.Drawing.Point(4, 8);
            this.labelMeasuringMode.Name = "labelMeasuringMode";
            this.labelMeasuringMode.Size = new System.Drawing.Size(97, 17);
            this.labelMeasuringMode.TabIndex = 0;
            this.labelMeasuringMode.Text = "Measuring mode";
            // 
            // labelMeasuringModeVal
            // 
            this.labelMeasuringModeVal.AutoSize = true;
            this.labelMeasuringModeVal.BackColor = System.Drawing.Color.White;
            this.labelMeasuringModeVal.Font = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMeasuringModeVal.Location = new System.Drawing.Point(108, 8);
            this.labelMeasuringModeVal.Name = "labelMeasuringModeVal";
            this.labelMeasuringModeVal.Size = new System.Drawing.Size(81, 17);
            this.labelMeasuringModeVal.TabIndex = 1;
            this.labelMeasuringModeVal.Text = "Manual Direct";
            this.labelMeasuringModeVal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // MDIOscilloscopeGraph
            // 
            this.AutoScale = false;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(816, 542);
            this.Controls.Add(this.dtmGraphControl1);
            this.Controls.Add(this.panelPulseInfo);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelGraphInfo);
            this.Name = "MDIOscilloscopeGraph";
            this.Resize += new System.EventHandler(this.MDIOscilloscopeGraph_Resize);
            this.Load += new System.EventHandler(this.MDIOscilloscopeGraph_Load);
            this.Closed += new System.EventHandler(this.MDIOscilloscopeGraph_Closed);
            this.panelGraphInfo.ResumeLayout(false);
            this.grpBxLegend.ResumeLayout(false);
            this.grpBxContent.ResumeLayout(false);
            this.grpBxCursorInfo.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panelPulseInfo.ResumeLayout(false);
            this.panelMeasuringMode.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #region Resizing and Maximizing Event Handlers
        /// <summary>
        /// Redraws the current block from the graph manager's list, passing true as
        /// DrawOscilloscope's fourth argument; it does nothing when the list is null or the index
        /// is out of range.
        /// </summary>
        public void btOscillAxisSwitch_Click(object sender, System.EventArgs e)
        {
            ArrayList DataBlkArray = this._MainDTMObj.GraphManagerObj.DataBlockList;
            int CurrentIndex = this._MainDTMObj.GraphManagerObj.CurrentIndex;
            if ((DataBlkArray != null) && (CurrentIndex >= 0) && (CurrentIndex < DataBlkArray.Count))
            {
                _GraphUtilsObj.DrawOscilloscope(this, DataBlkArray, CurrentIndex, true, this.OscillAxisType);
            }
        }
        /// <summary>
        /// On each form resize, shows the info and pulse panels and, when a block is shown, re-lays
        /// out the window bars. It then re-places the cursor arrow and both threshold arrows at the
        /// first point of their series.
        /// </summary>
        private void MDIOscilloscopeGraph_Resize(object sender, EventArgs e)
        {
            // bDisplayMode flips on every call; both branches make the same two panels visible.
            if (bDisplayMode == false)
            {
                bDisplayMode = true;
                if (this.panelGraphInfo != null)
                {
                    this.panelGraphInfo.Visible = true;
                }
                if (this.panelPulseInfo != null)
                {
                    this.panelPulseInfo.Visible = true;
                }
            }
            else
            {
                bDisplayMode = false;
                if (this.panelGraphInfo != null)
                {
                    this.panelGraphInfo.Visible = true;
                }
                if (this.panelPulseInfo != null)
                {
                    this.panelPulseInfo.Visible = true;
                }
            }
            // The bars depend on pixel positions that change with the form size, so they are
            // recomputed from CurrentDataBlock.
            if (this.CurrentDataBlock != null)
            {
                PlacePanelsAndCheckBoxes(this.CurrentDataBlock);
            }
            // Unlike OnAxisRangeChanged, this picks the Y view maximum only when zoom is on and
            // the axis maximum otherwise.
            if (this.dtmGraphControl1.IsZoomEnabled)
            {
                PlaceCursorArrows(GroupNumberEnum.ONE, this.dtmGraphControl1.CursorCollection["X"], this.dtmGraphControl1.AxisCollection["Y"].GetViewMax());
            }
            else
            {
                PlaceCursorArrows(GroupNumberEnum.ONE, this.dtmGraphControl1.CursorCollection["X"], this.dtmGraphControl1.AxisCollection["Y"].Max);
            }
            DTMChartDataSeries dataSeries = null;
            // A threshold arrow is re-placed only when its series exists, using the series' first
            // point.
            if ((dataSeries = this.dtmGraphControl1.SeriesCollection["Level Threshold"]) != null)
            {
                PlaceThresholdArrows(dataSeries.DataArray[0], true);
            }
            if ((dataSeries = this.dtmGraphControl1.SeriesCollection["Interface Threshold"]) != null)
            {
                PlaceThresholdArrows(dataSeries.DataArray[0], false);
            }

        }//MDIOscilloscopeGraph_Resize ends

        #endregion

        #region Draw Result Grp Box Methods

        /// <summary>
        /// Creates the controls for one group box and stacks them in rows below the box's separator
        /// line. CONTENT_WITH_CHKBOX puts a check box first in each row and labels after it; the
        /// other two types create only labels. The resulting list replaces _ContentArray or
        /// _CursorInfoArray.
        /// </summary>
        private GroupBox DrawGroupBox(int NoOfRows, int ControlsPerRow, GroupBoxEnum GrpBoxType)
        {
            Button pButtonGrpBoxLine = null;
            GroupBox ResultGroupBox = null;
            ArrayList ResultArray = null;

            switch (GrpBoxType)
            {
                case GroupBoxEnum.CONTENT_WITH_CHKBOX: /*Result Group Box*/
                    {
                        ResultGroupBox = grpBxContent;
                        pButtonGrpBoxLine = _lineContent;
                        // The list is rebuilt from scratch, so any earlier controls are no longer
                        // referenced by the field.
                        ResultArray = _ContentArray = new ArrayList(NoOfRows * ControlsPerRow);
                        this._labelContent.Text = GlobalHashTable.GetString("LABEL_CONTENT_TEXT");
                        for (int fieldCount = 0; fieldCount < NoOfRows; fieldCount++)
                        {
                            CheckBox ChkBox = new CheckBox();
                            ChkBox.CheckedChanged += new EventHandler(this.OnChkBoxCheckedChanged);
                            // Check boxes are named "GroupBox" plus their row index;
                            // OnChkBoxCheckedChanged uses these names to tell the first box from
                            // the second.
                            ChkBox.Name = "GroupBox" + fieldCount.ToString();
                            ChkBox.ForeColor = this._instOEMCust.TextColor;
                            ChkBox.BackColor = this._instOEMCust.GraphPanelBkgndColor;
                            _ContentArray.Add(ChkBox);
                            this.grpBxContent.Controls.Add(ChkBox);
                            // Column 0 is the check box; columns 1 to ControlsPerRow - 1 are
                            // labels. With one control per row, as InitGraphControl asks, no
                            // labels are made.
                            for (int ControlCount = 1; ControlCount < ControlsPerRow; ControlCount++)
                            {
                                Label label = new Label();
                                label.ForeColor = this._instOEMCust.TextColor;
                                _ContentArray.Add(label);
                                this.grpBxContent.Controls.Add((Label)_ContentArray[fieldCount * ControlsPerRow + ControlCount]);
                            }
                        }
                    }
                    break;

                case GroupBoxEnum.CONTENT_WITHOUT_CHKBOX:/*Utilities Group Box*/
                    {
                        ResultGroupBox = grpBxContent;
                        pButtonGrpBoxLine = _lineContent;
                        ResultArray = _ContentArray = new ArrayList(NoOfRows * ControlsPerRow);
                        this._labelContent.Text = GlobalHashTable.GetString("LABEL_CONTENT_TEXT");
                        for (int ControlCount = 0; ControlCount < NoOfRows * ControlsPerRow; ControlCount++)
                        {
                            Label label = new Label();
                            label.ForeColor = this._instOEMCust.TextColor;
                            _ContentArray.Add(label);
                            this.grpBxContent.Controls.Add((Label)_ContentArray[ControlCount]);
                        }
                    }
                    break;

                case GroupBoxEnum.CURSOR_INFO: /*Result Group Box*/
                    {
                        ResultGroupBox = grpBxCursorInfo;
                        pButtonGrpBoxLine = _lineCursorInfo;
                        ResultArray = _CursorInfoArray = new ArrayList(NoOfRows * ControlsPerRow);
                        this._labelCursorInfo.Text = GlobalHashTable.GetString("LABEL_CURSORINFO_TEXT");
                        for (int MyControlCount = 0; MyControlCount < NoOfRows * ControlsPerRow; MyControlCount++)
                        {
                            Label label = new Label();
                            label.ForeColor = this._instOEMCust.TextColor;
                            _CursorInfoArray.Add(label);
                            this.grpBxCursorInfo.Controls.Add((Label)_CursorInfoArray[MyControlCount]);
                        }
                    }
                    break;

                default:
                    break;
            }

            // Rows start 9 px below the separator: a line at y = 23 and 1 px high gives a first
            // row at 33. Each row is 13 px high, so the next row starts at 33 + 13 + 7 = 53.
            int YPos = pButtonGrpBoxLine.Bottom + GrpBoxLblGap - 1;
            for (int InnerCount = 0; InnerCount < ResultArray.Count; InnerCount += ControlsPerRow)
            {
                for (int innerLoopCount = 0; innerLoopCount < ControlsPerRow; innerLoopCount++)
                {
                    ((Control)ResultArray[InnerCount + innerLoopCount]).Height = GrpBoxLblHt - 2;
                    ((Control)ResultArray[InnerCount + innerLoopCount]).Location = new Point(GrpBoxMargin, YPos);
                    ((Control)ResultArray[InnerCount + innerLoopCount]).Font = new Font("Arial", 9);
                }
                // All controls in a row share the same location at the left margin; later code
                // moves value labels right.
                YPos += ((Control)ResultArray[InnerCount]).Height + GrpBoxMargin;
            }
            ResultGroupBox.Visible = true;
            return ResultGroupBox;
        }
        /// <summary>
        /// Legend counterpart of DrawGroupBox with two label lists. The first is stacked below
        /// _lineLegend1 and the second below _lineLegend2; AdjustLegendLabelPos later moves both,
        /// along with the second line.
        /// </summary>
        private GroupBox DrawOscLegendGroupBox(int NoOfRows1, int ControlsPerRow1, int NoOfRows2, int ControlsPerRow2, GroupBoxEnum GrpBoxType)
        {
            Button pButtonGrpBoxLine = null;
            Button pButtonGrpBoxLine1 = null;
            GroupBox ResultGroupBox = null;
            ArrayList ResultArray1 = null;
            ArrayList ResultArray2 = null;
            this._labelLegend.Text = GlobalHashTable.GetString("LABEL_LEGEND_TEXT");
            switch (GrpBoxType)
            {
                case GroupBoxEnum.OSCILLOSCOPE_LEGEND: /*Legend Group Box*/
                    {
                        ResultGroupBox = grpBxLegend;
                        pButtonGrpBoxLine = _lineLegend1;
                        ResultArray1 = _LegendArray1 = new ArrayList(NoOfRows1 * ControlsPerRow1);

                        for (int aCount = 0; aCount < NoOfRows1 * ControlsPerRow1; aCount++)
                        {
                            Label label = new Label();
                            label.ForeColor = this._instOEMCust.TextColor;
                            _LegendArray1.Add(label);
                            this.grpBxLegend.Controls.Add((Label)_LegendArray1[aCount]);
                        }
                        pButtonGrpBoxLine1 = _lineLegend2; 
                        ResultArray2 = _LegendArray2 = new ArrayList(NoOfRows2 * ControlsPerRow2);
                        for (int aCount = 0; aCount < NoOfRows2 * ControlsPerRow2; aCount++)
                        {
                            Label label = new Label();
                            label.ForeColor = this._instOEMCust.TextColor;
                            _LegendArray2.Add(label);
                            this.grpBxLegend.Controls.Add((Label)_LegendArray2[aCount]);
                        }
                    }
                    break;
                default:
                    break;
            }

            // The same row stacking as DrawGroupBox, starting 9 px below the first separator line.
            int YPos = pButtonGrpBoxLine.Bottom + GrpBoxLblGap - 1;
            for (int j = 0; j < ResultArray1.Count; j += ControlsPerRow1)
            {
                for (int k = 0; k < ControlsPerRow1; k++)
                {
                    ((Control)ResultArray1[j + k]).Height = GrpBoxLblHt - 2;
                    ((Control)ResultArray1[j + k]).Location = new Point(GrpBoxMargin, YPos);
                    ((Control)ResultArray1[j + k]).Font = new Font("Arial", 9);
                }
                YPos += ((Control)ResultArray1[j]).Height + GrpBoxMargin;
            }
            // The second list starts 9 px below the second separator line.
            YPos = pButtonGrpBoxLine1.Bottom + GrpBoxLblGap - 1;
            for (int j = 0; j < ResultArray2.Count; j += ControlsPerRow2)
            {
                for (int k = 0; k < ControlsPerRow2; k++)
                {
                    ((Control)ResultArray2[j + k]).Height = GrpBoxLblHt - 2;
                    ((Control)ResultArray2[j + k]).Location = new Point(GrpBoxMargin, YPos);
                    ((Control)ResultArray2[j + k]).Font = new Font("Arial", 9);
                }
                YPos += ((Control)ResultArray2[j]).Height + GrpBoxMargin;
            }
            ResultGroupBox.Visible = true;
            return ResultGroupBox;
        }
        #endregion

        #region PopulateCursorLegendGroupBox Methods

        /// <summary>
        /// Fills the cursor-info values for a block. The first caption follows the axis type; with
        /// oscilloscope data it sets the date and time stamp and recomputes the four cursor values
        /// from the current cursor X, otherwise all six values become "NA". Finally it right-aligns
        /// every value label.
        /// </summary>
        public void PopulateCursorInfoGroupBox(DTMDataBlock DataBlk)
        {
            if (DataBlk == null)
            {
                return;
            }
            if (this.OscillAxisType == OscilloscopeAxisType.TIME)
            {
                ((Label)_CursorInfoArray[0]).Text = GlobalHashTable.GetString("TIME");
            }
            else
            {
                ((Label)_CursorInfoArray[0]).Text = GlobalHashTable.GetString("PV_3_1401_2");
            }

            Label CurInfoVal1 = (Label)_CursorInfoArray[1];
            Label CurInfoVal2 = (Label)_CursorInfoArray[3];
            Label CurInfoVal3 = (Label)_CursorInfoArray[5];
            Label CurInfoVal4 = (Label)_CursorInfoArray[7];
            Label CurInfoVal5 = (Label)_CursorInfoArray[9];
            Label CurInfoVal6 = (Label)_CursorInfoArray[11];

            if (DataBlk.OscilloscopeDataObj != null)
            {
                UserDTMConversion uc = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
                // Date as day, abbreviated month and four-digit year, and time in 24-hour form,
                // both from the PC time stamp.
                CurInfoVal5.Text = DataBlk.PCTimeStamp.ToString("dd-MMM-yyyy");
                CurInfoVal6.Text = DataBlk.PCTimeStamp.ToString("HH:mm:ss");
                // Uses the current X cursor position, so the values match where the cursor already
                // stands.
                PlotTimeandOscLabels(this.dtmGraphControl1.CursorCollection["X"].X);
            }
            else
            {
                CurInfoVal1.Text = "NA";
                CurInfoVal2.Text = "NA";
                CurInfoVal3.Text = "NA";
                CurInfoVal4.Text = "NA";
                CurInfoVal5.Text = "NA";
                CurInfoVal6.Text = "NA";
            }

            // Right-aligns each value 2 px inside the box after its text, and so its width, has
            // changed.
            CurInfoVal1.Left = grpBxCursorInfo.Width - CurInfoVal1.Width - 2;
            CurInfoVal2.Left = grpBxCursorInfo.Width - CurInfoVal2.Width - 2;
            CurInfoVal3.Left = grpBxCursorInfo.Width - CurInfoVal3.Width - 2;
            CurInfoVal4.Left = grpBxCursorInfo.Width - CurInfoVal4.Width - 2;
            CurInfoVal5.Left = grpBxCursorInfo.Width - CurInfoVal5.Width - 2;
            CurInfoVal6.Left = grpBxCursorInfo.Width - CurInfoVal6.Width - 2;
        }

        /// <summary>
        /// Fills the legend's two distance values from the block according to the application mode.
        /// It first makes sure the shared table mapping mode strings "0" to "9" to numbers exists,
        /// and returns when the block is null. Finally it right-aligns the five value labels.
        /// </summary>
        public void PopulateLegendGroupBox(DTMDataBlock DataBlk)
        {
            #region Regions Legend Point Label Data

			// The table lives on PointLabelData and is built only when still null, with a capacity
			// of 20 and a load factor of 0.5.
			if (PointLabelData.TypeToTxtToClrHTable == null)
            {
                Hashtable tmp = new Hashtable(20, 0.5f);
                tmp.Add("0", 0);
                tmp.Add("1", 1);
                tmp.Add("2", 2);
                tmp.Add("3", 3);
                tmp.Add("4", 4);
                tmp.Add("5", 5);
                tmp.Add("6", 6);
                tmp.Add("7", 7);
                tmp.Add("8", 8);
                tmp.Add("9", 9);
				PointLabelData.TypeToTxtToClrHTable = tmp;
            }

            #endregion
            if (DataBlk == null)
            {
                return;
            }
            Label LegendVal3 = (Label)_LegendArray2[2];
            Label LegendVal6 = (Label)_LegendArray2[5];
            UserDTMConversion UserDTMObj = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
            string UserSelectedUnit = string.Empty;
            if (this.ConfigDataObj.Length_Unit_var.DeviceVal == "242")
            {
                if (this.ConfigDataObj.Length_Unit_var.CustomUnitName.Trim().Length == 0)
                    UserSelectedUnit = GlobalHashTable.GetString(GlobalHashTable.GetStringId(this.ConfigDataObj.Length_Unit_var.TransmitterId, this.ConfigDataObj.Length_Unit_var.DeviceVal));
                else
                    UserSelectedUnit = this.ConfigDataObj.Length_Unit_var.CustomUnitName.Trim();
            }
            else
            {
                UserSelectedUnit = GlobalHashTable.GetString(GlobalHashTable.GetStringId(this.ConfigDataObj.Length_Unit_var.TransmitterId, this.ConfigDataObj.Length_Unit_var.DeviceVal));
            }
            string ConvertedValue;
            string Mode = "";
            // Mode comes from the ApplicationMode device value; a value outside "0" to "9" finds
            // no entry, and the switch is skipped, leaving both values as they were.
            Mode = this.ConfigDataObj.ApplicationMode_var.DeviceVal;
            object ModeIndex = null;
            if (Mode != null)
            {
                ModeIndex = PointLabelData.TypeToTxtToClrHTable[Mode];
            }
            if (ModeIndex != null)
            {
                // Modes 0 to 2 show only the level distance, modes 3 to 7 only the interface
                // distance, and modes 8 and 9 both; a value that is not shown becomes "NA".
                switch ((int)ModeIndex)
                {
                    case 0:
                    case 1:
                    case 2:
                        ConvertedValue = UserDTMObj.ConvertToDisplayUnit(DataBlk.TDRAnalysisDataObj.NumericData.LevelDistance.ToString(), "mm/10", this.ConfigDataObj.Length_Unit_var.DeviceVal, "", this.ConfigDataObj.Length_Unit_var.CustomUnitFactor);
                        if ((this.ConfigDataObj.Length_Unit_var.DeviceVal == "240") || (this.ConfigDataObj.Length_Unit_var.DeviceVal == "241"))
                        {
                            LegendVal3.Text = GraphUtils.FormatLengthUnitValue(ConvertedValue);
                        }
                        else
                        {
                            LegendVal3.Text = ConvertedValue + " " + UserSelectedUnit;
                        }
                        LegendVal6.Text = "NA";
                        break;
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                        LegendVal3.Text = "NA";
                        // When the measuring mode reads "2", the interface distance is shown as
                        // "NA" in every mode that would otherwise show it.
                        if (this.ConfigDataObj.MeasuringMode_var.DeviceVal != "2")
                        {
                            ConvertedValue = UserDTMObj.ConvertToDisplayUnit(DataBlk.TDRAnalysisDataObj.NumericData.InterfaceDistance.ToString(), "mm/10", this.ConfigDataObj.Length_Unit_var.DeviceVal, "", this.ConfigDataObj.Length_Unit_var.CustomUnitFactor);
                            if ((this.ConfigDataObj.Length_Unit_var.DeviceVal == "240") || (this.ConfigDataObj.Length_Unit_var.DeviceVal == "241"))
                            {
                                LegendVal6.Text = GraphUtils.FormatLengthUnitValue(ConvertedValue);
                            }
                            else
                            {
                                LegendVal6.Text = ConvertedValue + " " + UserSelectedUnit;
                            }
                        }
                        else
                        {
                            LegendVal6.Text = "NA";
                        }
                        break;
                    case 8:
                    case 9:
                        ConvertedValue = UserDTMObj.ConvertToDisplayUnit(DataBlk.TDRAnalysisDataObj.NumericData.LevelDistance.ToString(), "mm/10", this.ConfigDataObj.Length_Unit_var.DeviceVal, "", this.ConfigDataObj.Length_Unit_var.CustomUnitFactor);
                        if ((this.ConfigDataObj.Length_Unit_var.DeviceVal == "240") || (this.ConfigDataObj.Length_Unit_var.DeviceVal == "241"))
                        {
                            LegendVal3.Text = GraphUtils.FormatLengthUnitValue(ConvertedValue);
                        }
                        else
                        {
                            LegendVal3.Text = ConvertedValue + " " + UserSelectedUnit;
                        }
                        if (this.ConfigDataObj.MeasuringMode_var.DeviceVal != "2")
                        {
                            ConvertedValue = UserDTMObj.ConvertToDisplayUnit(DataBlk.TDRAnalysisDataObj.NumericData.InterfaceDistance.ToString(), "mm/10", this.ConfigDataObj.Length_Unit_var.DeviceVal, "", this.ConfigDataObj.Length_Unit_var.CustomUnitFactor);
                            if ((this.ConfigDataObj.Length_Unit_var.DeviceVal == "240") || (this.ConfigDataObj.Length_Unit_var.DeviceVal == "241"))
                            {
                                LegendVal6.Text = GraphUtils.FormatLengthUnitValue(ConvertedValue);
                            }
                            else
                            {
                                LegendVal6.Text = ConvertedValue + " " + UserSelectedUnit;
                            }
                        }
                        else
                        {
                            LegendVal6.Text = "NA";
                        }
                        break;
                    default:
                        break;
                }
            }

            Label LegendVal2 =(Label)_LegendArray1[1];
            Label LegendVal5 = (Label)_LegendArray1[3];
            Label LegendVal8 = (Label)_LegendArray1[5];
            // Right-aligns the two distance values and the three values of the first legend list 2
            // px inside the legend box.
            LegendVal3.Left = grpBxLegend.Width - LegendVal3.Width - 2;
            LegendVal6.Left = grpBxLegend.Width - LegendVal6.Width - 2;
            LegendVal2.Left = grpBxLegend.Width - LegendVal2.Width - 2;
            LegendVal5.Left = grpBxLegend.Width - LegendVal5.Width - 2;
            LegendVal8.Left = grpBxLegend.Width - LegendVal8.Width - 2;

        }//PopulateLegendGroupBox function

        #endregion

        #region Event Handling

        /// <summary>
        /// The first check box shows or hides the "Total Oscilloscope" series and the second the
        /// "FM snapshot" series; each also records its choice in the matching GraphUtils flag.
        /// </summary>
        private void OnChkBoxCheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Name == "GroupBox0")
            {
                if (((CheckBox)sender).Checked)
                {
                    this.dtmGraphControl1.ShowGraphs("Total Oscilloscope");
                    _GraphUtilsObj.IsTotalOscilloscopeSelected = true;
                }
                else
                {
                    this.dtmGraphControl1.HideGraphs("Total Oscilloscope");
                    _GraphUtilsObj.IsTotalOscilloscopeSelected = false;
                }
            }
            if (((CheckBox)sender).Name == "GroupBox1")
            {
                if (((CheckBox)sender).Checked)
                {
                    this.dtmGraphControl1.ShowGraphs("FM snapshot");
                    _GraphUtilsObj.IsFM_SnapshotSelected = true;
                }
                else
                {
                    this.dtmGraphControl1.HideGraphs("FM snapshot");
                    _GraphUtilsObj.IsFM_SnapshotSelected = false;
                }
            }
        }//OnChkBoxCheckedChanged function
        #endregion

        #region Various Util Functions
        /// <summary>
        /// Updates the four cursor values for a data X. The trace value is the nearest sample of
        /// "Total Oscilloscope", and each threshold value is interpolated along its series. A NaN
        /// position sets all four to "NA", and a missing series sets only its own values to "NA".
        /// </summary>
        private void PlotTimeandOscLabels(double position)
        {
            double xTimePosition = 0;
            double yTimePosition = 0;
            double TimeNYOscVal1 = 0;
            double TimeNYOscVal2 = 0;

            Label TimeNYOscLabel1 = (Label)_CursorInfoArray[1];
            Label TimeNYOscLabel2 = (Label)_CursorInfoArray[3];
            Label TimeNYOscLabel3 = (Label)_CursorInfoArray[5];
            Label TimeNYOscLabel4 = (Label)_CursorInfoArray[7];

            if (double.IsNaN(position))
            {
                TimeNYOscLabel1.Text = "NA";
                TimeNYOscLabel2.Text = "NA";
                TimeNYOscLabel3.Text = "NA";
                TimeNYOscLabel4.Text = "NA";
                return;
            }
            if (this.dtmGraphControl1.SeriesCollection["Total Oscilloscope"] == null)
            {
                TimeNYOscLabel1.Text = "NA";
                TimeNYOscLabel2.Text = "NA";
            }
            else
            {
                PointD[] points;
                points = this.dtmGraphControl1.SeriesCollection["Total Oscilloscope"].DataArray;
                // Picks the nearer of the two samples around the position: with samples at 1.0 and
                // 1.2 and position 1.15, the offsets 0.05 and 0.15 select 1.2. Ties go to the
                // later sample, and a position past the last sample matches nothing and shows 0.
                for (int index = 1; index < points.Length; index++)
                {
                    if (position <= points[index].X)
                    {
                        double offset1 = System.Math.Abs(position - points[index].X);
                        double offset2 = System.Math.Abs(position - points[index - 1].X);
                        if (offset1 <= offset2)
                        {
                            xTimePosition = points[index].X;
                            yTimePosition = points[index].Y;
                        }
                        else
                        {
                            xTimePosition = points[index - 1].X;
                            yTimePosition = points[index - 1].Y;
                        }
                        break;
                    }
                }
                // TIME shows the sample X with five decimals in ms. In DISTANCE, units "240" and
                // "241" convert the X from "mm/10" and format it through GraphUtils, while other
                // units show the raw X with the unit text.
                if (this.OscillAxisType == OscilloscopeAxisType.TIME)
                {
                    TimeNYOscLabel1.Text = xTimePosition.ToString("F5") + " ms";
                }
                else
                {
                    string UserSelectedUnit = string.Empty;
                    if (this.ConfigDataObj.Length_Unit_var.DeviceVal == "242")
                    {
                        if (this.ConfigDataObj.Length_Unit_var.CustomUnitName.Trim().Length == 0)
                            UserSelectedUnit = GlobalHashTable.GetString(GlobalHashTable.GetStringId(this.ConfigDataObj.Length_Unit_var.TransmitterId, this.ConfigDataObj.Length_Unit_var.DeviceVal));
                        else
                            UserSelectedUnit = this.ConfigDataObj.Length_Unit_var.CustomUnitName.Trim();
                    }
                    else
                    {
                        UserSelectedUnit = GlobalHashTable.GetString(GlobalHashTable.GetStringId(this.ConfigDataObj.Length_Unit_var.TransmitterId, this.ConfigDataObj.Length_Unit_var.DeviceVal));
                    }
					if ((this.ConfigDataObj.Length_Unit_var.DeviceVal == "240") || (this.ConfigDataObj.Length_Unit_var.DeviceVal == "241"))
					{
						UserDTMConversion UserDTMObj = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
						string convertedVal = UserDTMObj.ConvertToDisplayUnit(xTimePosition.ToString(), "mm/10", this.ConfigDataObj.Length_Unit_var.DeviceVal, "", this.ConfigDataObj.Length_Unit_var.CustomUnitFactor);
						TimeNYOscLabel1.Text = GraphUtils.FormatLengthUnitValue(convertedVal);
					}
					else
					{
						TimeNYOscLabel1.Text = xTimePosition.ToString("F5") + " " + UserSelectedUnit;
					}
				}
                TimeNYOscLabel2.Text = yTimePosition.ToString("F5") + " V";
            }

            if (this.dtmGraphControl1.SeriesCollection["Level Threshold"] == null)
            {
                TimeNYOscLabel3.Text = "NA";
            }
            else
            {
                PointD[] points;
                PointD pointPrev;
                PointD pointNext;
                points = this.dtmGraphControl1.SeriesCollection["Level Threshold"].DataArray;
                // Positions before the first or after the last threshold point take that end
                // point's Y rather than extrapolating.
                if (position <= points[0].X)
                {
                    TimeNYOscVal1 = points[0].Y;
                }
                else if (position >= points[points.Length - 1].X)
                {
                    TimeNYOscVal1 = points[points.Length - 1].Y;
                }
                else
                {
                    for (int index = 1; index < points.Length; index++)
                    {
                        if (position <= points[index].X)
                        {
                            pointPrev = points[index - 1];
                            pointNext = points[index];

                            // Linear interpolation between the neighbouring points: between (1,
                            // 0.2) and (3, 0.6), position 2 gives 0.2 + 0.2 * 1 = 0.4.
                            TimeNYOscVal1 = pointPrev.Y + ((pointNext.Y - pointPrev.Y) / (pointNext.X - pointPrev.X)) * (position - pointPrev.X);
                            break;
                        }
                    }
                }
                TimeNYOscLabel3.Text = TimeNYOscVal1.ToString("f4") + "V";
            }

            if (this.dtmGraphControl1.SeriesCollection["Interface Threshold"] == null)
            {
                TimeNYOscLabel4.Text = "NA";
            }
            else
            {
                PointD[] points;
                PointD pointPrev;
                PointD pointNext;
                points = this.dtmGraphControl1.SeriesCollection["Interface Threshold"].DataArray;
                if (position <= points[0].X)
                {
                    TimeNYOscVal2 = points[0].Y;
                }
                else if (position >= points[points.Length - 1].X)
                {
                    TimeNYOscVal2 = points[points.Length - 1].Y;
                }
                else
                {
                    for (int index = 1; index < points.Length; index++)
                    {
                        if (position <= points[index].X)
                        {
                            pointPrev = points[index - 1];
                            pointNext = points[index];
                            TimeNYOscVal2 = pointPrev.Y + ((pointNext.Y - pointPrev.Y) / (pointNext.X - pointPrev.X)) * (position - pointPrev.X);
                            break;
                        }
                    }
                }
                TimeNYOscLabel4.Text = TimeNYOscVal2.ToString("f4") + "V";
            }

        }

        /// <summary>
        /// Copies the chosen combo index, which equals the gain value 0 to 7, into the
        /// Oscilloscope_Gain variable as text.
        /// </summary>
        private void ChangeOscilloscopeGain(object sender, System.EventArgs e)
        {
            string gain = ((System.Windows.Forms.ComboBox)sender).SelectedIndex.ToString();
            DTMVariable Oscilloscope_GainVar = (DTMVariable)this.MainDTMObj.GlobalAppDataMngr.retrieveFieldFirstLevel("DTMVariableData", "Oscilloscope_Gain");
            Oscilloscope_GainVar.SetGuiVal(gain);
        }

        /// <summary>
        /// Sets the axis menu boxes held by the graph manager for this form. The absolute-time,
        /// data-block and relative-time boxes are disabled in both cases. Distance and time are
        /// enabled only when the form is active, and the box matching OscillAxisType is then
        /// checked and recorded as the current axis.
        /// </summary>
        public override void UpdateAxisChangeMenuItems(MDIPanelForm activated_form)
        {
            if (!(activated_form.IsActive))
            {
                ((MainDTM)_MainDTMObj).mdiGraphMgr._AxisAbsoluteTimeChkBox.Enabled = false;
                ((MainDTM)_MainDTMObj).mdiGraphMgr._AxisDataBlkChkBox.Enabled = false;
                ((MainDTM)_MainDTMObj).mdiGraphMgr._AxisRelativeTimeChkBox.Enabled = false;

                ((MainDTM)this._MainDTMObj).mdiGraphMgr._AxisDistanceChkBox.Enabled = false;
                ((MainDTM)this._MainDTMObj).mdiGraphMgr._AxisTimeChkBox.Enabled = false;

                // An inactive form unchecks the currently recorded axis box but leaves the record
                // itself in place.
                if (((MainDTM)this._MainDTMObj).mdiGraphMgr._CurrentlySelectedAxis != null)
                {
                    ((MainDTM)this._MainDTMObj).mdiGraphMgr._CurrentlySelectedAxis.IsChecked = false;
                }
            }
            else
            {
                ((MainDTM)_MainDTMObj).mdiGraphMgr._AxisAbsoluteTimeChkBox.Enabled = false;
                ((MainDTM)_MainDTMObj).mdiGraphMgr._AxisDataBlkChkBox.Enabled = false;
                ((MainDTM)_MainDTMObj).mdiGraphMgr._AxisRelativeTimeChkBox.Enabled = false;

                ((MainDTM)this._MainDTMObj).mdiGraphMgr._AxisDistanceChkBox.Enabled = true;
                ((MainDTM)this._MainDTMObj).mdiGraphMgr._AxisTimeChkBox.Enabled = true;

                if (((MainDTM)this._MainDTMObj).mdiGraphMgr._CurrentlySelectedAxis != null)
                {
                    ((MainDTM)this._MainDTMObj).mdiGraphMgr._CurrentlySelectedAxis.IsChecked = false;
                }
				// An axis type other than DISTANCE or TIME leaves no box checked after the uncheck
				// above.
				if (this.OscillAxisType == OscilloscopeAxisType.DISTANCE)
				{
					((MainDTM)this._MainDTMObj).mdiGraphMgr._AxisDistanceChkBox.IsChecked = true;
					((MainDTM)this._MainDTMObj).mdiGraphMgr._CurrentlySelectedAxis = ((MainDTM)this._MainDTMObj).mdiGraphMgr._AxisDistanceChkBox;
				}
				else if (this.OscillAxisType == OscilloscopeAxisType.TIME)
				{
					((MainDTM)this._MainDTMObj).mdiGraphMgr._AxisTimeChkBox.IsChecked = true;
					((MainDTM)this._MainDTMObj).mdiGraphMgr._CurrentlySelectedAxis = ((MainDTM)this._MainDTMObj).mdiGraphMgr._AxisTimeChkBox;
				}
			}
        }
		/// <summary>
		/// Arrow, Home and End key presses are re-sent straight to the window they were aimed at
		/// and reported as handled, so the base key handling does not treat them as navigation
		/// keys; all other keys go to the base class.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			switch (msg.Msg)
			{
				case 256:				// WM_KEYDOWN
				case 260:				// WM_SYSKEYDOWN
					switch ((Keys)msg.WParam.ToInt32())
					{
						case Keys.End:
						case Keys.Home:
						case Keys.Left:
						case Keys.Up:
						case Keys.Right:
						case Keys.Down:
							MDIPanelForm.SendMessage(msg.HWnd, msg.Msg, msg.WParam, msg.LParam);
							return true;
					}
					break;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Maps the axis's LengthUnit text back to a unit code by comparing it with seven looked-up
		/// unit names. Text matching none of them yields "45".
		/// </summary>
		private string GetGraphLengthUnit(NS_DTMGraphControl.DTMChartAxis Axis)
        {
            string LengthUnitFromAxis = Axis.LengthUnit;
            string UnitValue = string.Empty;
            if (LengthUnitFromAxis == GlobalHashTable.GetString("PV_0_3804_45"))
            {
                UnitValue = "45";
            }
            else if (LengthUnitFromAxis == GlobalHashTable.GetString("PV_1_3804_49"))
            {
                UnitValue = "49";
            }
            else if (LengthUnitFromAxis == GlobalHashTable.GetString("PV_2_3804_48"))
            {
                UnitValue = "48";
            }
            else if (LengthUnitFromAxis == GlobalHashTable.GetString("PV_3_3804_47"))
            {
                UnitValue = "47";
            }
            else if (LengthUnitFromAxis == GlobalHashTable.GetString("PV_4_3804_44"))
            {
                UnitValue = "44";
            }
            else if (LengthUnitFromAxis == GlobalHashTable.GetString("PV_5_3804_240"))
            {
                UnitValue = "240";
            }
            else if (LengthUnitFromAxis == GlobalHashTable.GetString("PV_6_3804_241"))
            {
                UnitValue = "241";
            }
            else
            {
                UnitValue = "45";
            }
            return UnitValue;
        }

		/// <summary>
		/// Rewrites the X axis value labels for unit codes "240" and "241" when the axis annotates
		/// with value labels. It clears the old labels and adds one at every LabelInterval step
		/// from the view minimum to the view maximum, each converted from "mm/10" and formatted by
		/// GraphUtils. Other units keep the axis's own labels.
		/// </summary>
		private void AddValueLabels(NS_DTMGraphControl.DTMChartAxis Axis)
		{
			if (Axis != null)
			{
				UserDTMConversion UserConversion = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
				double minVal = Axis.GetViewMin();
				double maxVal = Axis.GetViewMax();
				if (Axis.AnnotationMethod == NS_DTMGraphControl.AnnotationMethodEnum.AnnotateValueLabels)
				{
					string LengthUnit = GetGraphLengthUnit(Axis);
					switch (LengthUnit)
					{
						case "45":
						case "49":
						case "48":
						case "47":
						case "44":
							break;
						case "240":
						case "241":
							Axis.ClearAllLabels();
							// With a view from 0 to 100 and an interval of 25, labels are added at
							// 0, 25, 50, 75 and 100.
							for (double Posn = minVal; Posn <= maxVal; Posn += Axis.LabelInterval)
							{
								string ConvertedVal = UserConversion.ConvertToDisplayUnit(Posn.ToString(), "mm/10", LengthUnit, "", 1);
								Axis.AddValueLabel(Posn, GraphUtils.FormatLengthUnitValue(ConvertedVal));
							}
							break;
						default:
							break;
					}
				}
			}
		}

        /// <summary>
        /// Runs when the plot is resized or its axis range changes. With a block shown, it
        /// re-places the window bars, the cursor arrow and the threshold arrows for the new scale
        /// and refreshes the X value labels.
        /// </summary>
        private void OnAxisRangeChanged(object sender, EventArgs e)
        {
            if(this.CurrentDataBlock != null)
            { 
                PlacePanelsAndCheckBoxes(this.CurrentDataBlock);
                // Uses the Y view maximum whether or not zoom is on, unlike the form Resize
                // handler.
                PlaceCursorArrows(GroupNumberEnum.ONE, this.dtmGraphControl1.CursorCollection["X"], this.dtmGraphControl1.AxisCollection["Y"].GetViewMax());
                DTMChartDataSeries dataSeries = null;
                if ((dataSeries = this.dtmGraphControl1.SeriesCollection["Level Threshold"]) != null)
                {
                    PlaceThresholdArrows(dataSeries.DataArray[0], true);
                }
                if ((dataSeries = this.dtmGraphControl1.SeriesCollection["Interface Threshold"]) != null)
                {
                    PlaceThresholdArrows(dataSeries.DataArray[0], false);
                }
				// X value labels are rebuilt after the range change, since they are tied to the
				// visible range.
				AddValueLabels(this.dtmGraphControl1.AxisCollection["X"]);
            }

        }
        /// <summary>
        /// Same re-placement as OnAxisRangeChanged, run when the plot is scrolled.
        /// </summary>
        private void OnScroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            if(this.CurrentDataBlock != null)
            { 
                PlacePanelsAndCheckBoxes(this.CurrentDataBlock);
                PlaceCursorArrows(GroupNumberEnum.ONE, this.dtmGraphControl1.CursorCollection["X"], this.dtmGraphControl1.AxisCollection["Y"].GetViewMax());
                DTMChartDataSeries dataSeries = null;
                if ((dataSeries = this.dtmGraphControl1.SeriesCollection["Level Threshold"]) != null)
                {
                    PlaceThresholdArrows(dataSeries.DataArray[0], true);
                }
                if ((dataSeries = this.dtmGraphControl1.SeriesCollection["Interface Threshold"]) != null)
                {
                    PlaceThresholdArrows(dataSeries.DataArray[0], false);
                }
				AddValueLabels(this.dtmGraphControl1.AxisCollection["X"]);
            }
        }
        /// <summary>
        /// Re-applies every text on the form from GlobalHashTable: title, box captions, tree,
        /// snapshot labels, check boxes, legend and cursor captions, axis titles and panel labels.
        /// With a block shown, it also refills the tree, cursor values, legend and measuring-mode
        /// panel.
        /// </summary>
        public override void UpdateGraphStrings()
        {
            string title = GlobalHashTable.GetString("OSCILLOSCOPE");
            this.Title = title.Replace("&", "");

            this._labelContent.Text = GlobalHashTable.GetString("LABEL_CONTENT_TEXT");
            this._labelCursorInfo.Text = GlobalHashTable.GetString("LABEL_CURSORINFO_TEXT");
            this._labelLegend.Text = GlobalHashTable.GetString("LABEL_LEGEND_TEXT");

            // Node texts must be refreshed before PopulateOscilloscopeTree below, because node
            // matching compares against the current texts.
            UpdateTreeText();
            if(GlobalVar.NewDependencies)
            {
                if (this.ConfigDataObj.SP_Snapshot_1stm_var.GuiVal == "1")
                {
                    this.SnapshotGain.Visible = true;
                    this.SnapshotGain.Text = GlobalHashTable.GetString("RL_SnapshotGain") + " : " + this.ConfigDataObj.SnapshotGain_var.GuiVal;
                    UserDTMConversion uc = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();

                    string convertedStart = string.Empty;
                    string convertedEnd = string.Empty;

                    convertedStart = uc.ConvertToDisplayUnit(this.ConfigDataObj.SnapshotStart_var.GuiVal, "mm/10", this.ConfigDataObj.Length_Unit_var.DeviceVal, "", this.ConfigDataObj.Length_Unit_var.CustomUnitFactor);
                    convertedEnd = uc.ConvertToDisplayUnit(this.ConfigDataObj.SnapshotEnd_var.GuiVal, "mm/10", this.ConfigDataObj.Length_Unit_var.DeviceVal, "", this.ConfigDataObj.Length_Unit_var.CustomUnitFactor);

                    this.SnapshotStart.Visible = true;
                    this.SnapshotStart.Text = GlobalHashTable.GetString("RL_StartValue") + " : " + convertedStart + " " + GetLengthUnitInStringFormat();
                    this.SnapshotEnd.Visible = true;
                    this.SnapshotEnd.Text = GlobalHashTable.GetString("RL_StopValue") + " : " + convertedEnd + " " + GetLengthUnitInStringFormat();

                    ((CheckBox)_ContentArray[0]).Text = GlobalHashTable.GetString("CORR_OSCILLOSCOPE");
                }
                else
                {
					this.SnapshotGain.Visible = false;
					this.SnapshotStart.Visible = false;
					this.SnapshotEnd.Visible = false;

					((CheckBox)_ContentArray[0]).Text = GlobalHashTable.GetString(title.Replace("&", ""));
                }
            }
            else
            {
                ((CheckBox)_ContentArray[0]).Text = GlobalHashTable.GetString(title.Replace("&", ""));
                this.SnapshotGain.Visible = false;
                this.SnapshotStart.Visible = false;
                this.SnapshotEnd.Visible = false;
            }
            ((CheckBox)_ContentArray[1]).Text = GlobalHashTable.GetString("FM_SNAPSHOT");
            ((Label)_LegendArray1[0]).Text = GlobalHashTable.GetString("DD_DETECT_DELAY");
            ((Label)_LegendArray1[2]).Text = GlobalHashTable.GetString("BD_BLK_DIST");
            ((Label)_LegendArray1[4]).Text = GlobalHashTable.GetString("PLM_PROBE_LEN_MOD");

            ((Label)_LegendArray2[1]).Text = GlobalHashTable.GetString("PV_3_1401_2");
            ((Label)_LegendArray2[4]).Text = GlobalHashTable.GetString("PV_5_1401_4");

            ((Label)_CursorInfoArray[0]).Text = GlobalHashTable.GetString("TIME");
            ((Label)_CursorInfoArray[2]).Text = GlobalHashTable.GetString(title.Replace("&", ""));
            ((Label)_CursorInfoArray[4]).Text = GlobalHashTable.GetString("PL_Level_Threshold");
            ((Label)_CursorInfoArray[6]).Text = GlobalHashTable.GetString("PL_Interface_Threshold");
            ((Label)_CursorInfoArray[8]).Text = GlobalHashTable.GetString("LAST_REFERSH");
            ((Label)_CursorInfoArray[10]).Text = GlobalHashTable.GetString("TIME_STAMP");

            this.dtmGraphControl1.AxisCollection["Y"].Text = "[" + GlobalHashTable.GetString("PL_Amplitude") + "(V)]";
            string UserSelectedUnit = string.Empty;
            if (this.ConfigDataObj.Length_Unit_var.DeviceVal == "242")
            {
                if (this.ConfigDataObj.Length_Unit_var.CustomUnitName.Trim().Length == 0)
                    UserSelectedUnit = GlobalHashTable.GetString(GlobalHashTable.GetStringId(this.ConfigDataObj.Length_Unit_var.TransmitterId, this.ConfigDataObj.Length_Unit_var.DeviceVal));
                else
                    UserSelectedUnit = this.ConfigDataObj.Length_Unit_var.CustomUnitName.Trim();
            }
            else
            {
                UserSelectedUnit = GlobalHashTable.GetString(GlobalHashTable.GetStringId(this.ConfigDataObj.Length_Unit_var.TransmitterId, this.ConfigDataObj.Length_Unit_var.DeviceVal));
            }
            // The first cursor caption was just reset to TIME; PopulateCursorInfoGroupBox switches
            // it back when the axis is DISTANCE.
            if (this.CurrentDataBlock != null)
            {
                this.PopulateOscilloscopeTree(this.CurrentDataBlock);

                //Change the frames width if required.
                this.SuspendLayout();
                this.PopulateCursorInfoGroupBox(this.CurrentDataBlock);
                this.PopulateLegendGroupBox(this.CurrentDataBlock);
                this.SetGrpBxProperties(this._CursorInfoArray, this._LegendArray1, this._LegendArray2, this._ContentArray, true);
                this.ResumeLayout(false);

                this.PopulateLabels(this.CurrentDataBlock);
            }
            // The X title names the axis quantity and its unit: the length unit text for DISTANCE,
            // ms for TIME.
            switch (this.OscillAxisType)
            {
                case OscilloscopeAxisType.DISTANCE:
                    this.dtmGraphControl1.AxisCollection["X"].Text = "[" + GlobalHashTable.GetString("PV_3_1401_2") + "(" + UserSelectedUnit + ")]";
                    break;
                case OscilloscopeAxisType.TIME:
                    this.dtmGraphControl1.AxisCollection["X"].Text = "[" + GlobalHashTable.GetString("TIME") + "(ms)]";
                    break;
            }
            this.labelMeasuringMode.Text = GlobalHashTable.GetString("PL_Measuring_Mode");
            this.labelDisplayedGain.Text = GlobalHashTable.GetString("DISP_GAIN");
            this.labelAskedGain.Text = GlobalHashTable.GetString("ASKED_GAIN");
        }

        /// <summary>
        /// Sets the four pulse node texts and their children's default captions. The fixed indices
        /// assume the designer layout: four children under node 0 and five under nodes 1 to 3.
        /// </summary>
        public void UpdateTreeText()
        {
            this.treeView1.Nodes[0].Text = GlobalHashTable.GetString("REF_PULSE");
            this.treeView1.Nodes[1].Text = GlobalHashTable.GetString("LEVEL_PULSE");
            this.treeView1.Nodes[2].Text = GlobalHashTable.GetString("INTERFACE_PULSE");
            this.treeView1.Nodes[3].Text = GlobalHashTable.GetString("PL_Probe_End_Pulse");

            System.Windows.Forms.TreeNodeCollection ChildNodes = this.treeView1.Nodes[0].Nodes;
            ChildNodes[0].Text = GlobalHashTable.GetString("PV_1501_2");
            ChildNodes[1].Text = GlobalHashTable.GetString("PL_Amplitude");
            ChildNodes[2].Text = GlobalHashTable.GetString("GAIN");
            ChildNodes[3].Text = GlobalHashTable.GetString("STATUS");
            // Nodes 1 to 3 carry a threshold entry at child index 2, so their gain and status move
            // down one place.
            for (int index = 1; index < 4; index++)
            {
                ChildNodes = treeView1.Nodes[index].Nodes;
                ChildNodes[0].Text = GlobalHashTable.GetString("PV_1501_2");
                ChildNodes[1].Text = GlobalHashTable.GetString("PL_Amplitude");
                ChildNodes[2].Text = GlobalHashTable.GetString("MT_Threshold");
                ChildNodes[3].Text = GlobalHashTable.GetString("GAIN");
                ChildNodes[4].Text = GlobalHashTable.GetString("STATUS");
            }
        }

        /// <summary>
        /// Keeps the two-thirds / one-third split between tree and measuring-mode panel whenever
        /// the pulse panel changes size, then shows it.
        /// </summary>
        private void panelPulseInfo_Resize(object sender, EventArgs e)
        {
            this.treeView1.Height = (int)(this.panelPulseInfo.Height * 0.6666667f);
            this.treeView1.Width = this.panelPulseInfo.Width;
            this.treeView1.Left = 0;
            this.treeView1.Top = 0;
            this.panelMeasuringMode.Height = this.panelPulseInfo.Height - this.treeView1.Height;
            this.panelMeasuringMode.Width = this.panelPulseInfo.Width;
            this.panelMeasuringMode.Left = 0;
            this.panelMeasuringMode.Top = this.treeView1.Height;
            this.panelPulseInfo.Show();
        }

        /// <summary>
        /// Releases the plot's resources and drops the delegate and the control reference.
        /// DisplayGraph's null checks on dtmGraphControl1 then skip all work for this closed form.
        /// </summary>
        private void MDIOscilloscopeGraph_Closed(object sender, EventArgs e)
        {
            this.dtmGraphControl1.CleanUp();
            this.addDataDel = null;
            this.dtmGraphControl1 = null;
        }


        #endregion
        #endregion

        /// <summary>
        /// Re-flows the three group boxes and grows them when text wraps. It stacks cursor
        /// caption/value pairs, lets the legend lists be re-flowed by AdjustLegendLabelPos, and
        /// stacks the content check boxes. The largest number of extra lines found in any box sets
        /// the new heights.
        /// </summary>
        public void SetGrpBxProperties(ArrayList CursorInfoArray, ArrayList LegendArray1, ArrayList LegendArray2, ArrayList ContentArray, bool IsCheckBox)
        {
            int maxHtMultiplier = 0;
            int maxHtMultiplier1 = 0;
            int maxHtMultiplier2 = 0;
            int YPos = 0;
            int factor = 3;
            // Line height for the growth formula: 15 px, or the first cursor caption's or first
            // check box's height when taller.
            int basicLabelHt = GrpBoxLblHt;
            if (CursorInfoArray != null)
            {
                if (basicLabelHt < ((Label)CursorInfoArray[0]).Height)
                {
                    basicLabelHt = ((Label)CursorInfoArray[0]).Height;
                }
                YPos = _lineCursorInfo.Top + _lineCursorInfo.Height + GrpBoxLblGap - 1;
                // Walks the caption/value pairs and stops at the first pair whose value label is
                // empty, so unfilled rows keep their old positions.
                for (int i = 0; i < CursorInfoArray.Count; i += 2)
                {
                    if (GraphUtils.IsStringEmpty(((Label)CursorInfoArray[i + 1]).Text))
                    {
                        break;
                    }

                    ((Label)CursorInfoArray[i]).AutoSize = true;
                    ((Label)CursorInfoArray[i + 1]).AutoSize = true;

                    ((Label)CursorInfoArray[i]).Top = YPos;
                    ((Label)CursorInfoArray[i + 1]).Top = YPos;

                    float curTxtWidth1 = MeasureString(((Label)CursorInfoArray[i]).Text, new System.Drawing.Font("Arial", 9, FontStyle.Regular)).Width;
                    float curTxtWidth2 = MeasureString(((Label)CursorInfoArray[i + 1]).Text, new System.Drawing.Font("Arial", 9, FontStyle.Regular)).Width;
                    float frameWidth1 = 220;
                    // Wraps a caption that does not fit 220 px with its value: captions of 150 and
                    // 80 px need 240 px. The caption width becomes 220 - 90 = 130, its height
                    // ceil(150 / 130) = 2 lines = 30 px, and the pair adds one extra line.
                    if ((curTxtWidth1 + curTxtWidth2 + GrpBoxLblValSpliter) > frameWidth1)
                    {
                        ((Label)CursorInfoArray[i]).AutoSize = false;
                        ((Label)CursorInfoArray[i]).Width = (int)(frameWidth1 - (curTxtWidth2 + GrpBoxLblValSpliter));
                        ((Label)CursorInfoArray[i]).Height = (int)(Math.Ceiling((curTxtWidth1 / (frameWidth1 - (curTxtWidth2 + GrpBoxLblValSpliter)))) * GrpBoxLblHt);
                        ((Label)CursorInfoArray[i + 1]).Height = ((Label)CursorInfoArray[i]).Height;
                        maxHtMultiplier += (int)Math.Ceiling((curTxtWidth1 / (frameWidth1 - (curTxtWidth2 + GrpBoxLblValSpliter)))) - 1;
                    }
                    else
                    {
                        ((Label)CursorInfoArray[i]).Height = GrpBoxLblHt;
                        ((Label)CursorInfoArray[i + 1]).Height = GrpBoxLblHt;
                    }
                    YPos += ((Label)CursorInfoArray[i]).Height + GrpBoxMargin;
                }
            }
            // Legend re-flow runs only when both legend lists exist; it returns the legend's extra
            // line count.
            if (LegendArray1 != null && LegendArray2 != null)
            {
                maxHtMultiplier2 = AdjustLegendLabelPos(LegendArray1, LegendArray2);
            }
            if (ContentArray != null)
            {
                YPos = _lineContent.Top + _lineContent.Height + GrpBoxLblGap - 1;
                if (IsCheckBox)
                {
                    if (basicLabelHt < ((CheckBox)ContentArray[0]).Height)
                    {
                        basicLabelHt = ((CheckBox)ContentArray[0]).Height;
                    }
                    // Check boxes are stacked in order, stopping at the first one without text.
                    for (int i = 0; i < ContentArray.Count; i++)
                    {
                        if (GraphUtils.IsStringEmpty(((CheckBox)ContentArray[i]).Text))
                        {
                            break;
                        }

                        ((CheckBox)ContentArray[i]).Top = YPos;

                        ((CheckBox)ContentArray[i]).CheckAlign = ContentAlignment.MiddleLeft;
                        float curTxtWidth1 = MeasureString(((CheckBox)ContentArray[i]).Text, new System.Drawing.Font("Arial", 9, FontStyle.Regular)).Width;
                        float frameWidth1 = 205;
                        // A check box text wider than 205 px wraps: 300 px of text gives width
                        // 205, height ceil(300 / 205) = 2 lines = 30 px, and one extra line.
                        if (curTxtWidth1 > frameWidth1)
                        {
                            ((CheckBox)ContentArray[i]).Width = (int)frameWidth1;
                            ((CheckBox)ContentArray[i]).Height = (int)(Math.Ceiling((double)(curTxtWidth1 / frameWidth1)) * GrpBoxLblHt);
                            maxHtMultiplier1 += (int)Math.Ceiling((double)(curTxtWidth1 / frameWidth1)) - 1;
                        }
                        else
                        {
                            ((CheckBox)ContentArray[i]).Height = GrpBoxLblHt;
                        }
                        YPos += ((CheckBox)ContentArray[i]).Height + GrpBoxMargin;
                    }
                }
            }
            // The tallest box decides, and all three boxes are given the same height.
            int maxMultiplier = Math.Max(maxHtMultiplier, Math.Max(maxHtMultiplier2, maxHtMultiplier1));
            if (_LastNoOfSplits != maxMultiplier)
            {
                if (maxMultiplier > 0)
                {
                    // Heights change only when the extra-line count differs from the last one used
                    // and is above zero. With 15 px lines and one extra line, the panel becomes
                    // 118 + 72 + 15 = 205 px and each box 102 + 72 + 15 = 189 px; a drop back to
                    // zero keeps the last heights.
                    panelGraphInfo.Height = 118 + 24 * factor + basicLabelHt * maxMultiplier;
                    grpBxLegend.Height = 102 + 24 * factor + basicLabelHt * maxMultiplier;
                    grpBxCursorInfo.Height = 102 + 24 * factor + basicLabelHt * maxMultiplier;
                    grpBxContent.Height = 102 + 24 * factor + basicLabelHt * maxMultiplier;
                    _LastNoOfSplits = maxMultiplier;
                }
            }
        }
        /// <summary>
        /// Stacks the legend rows top to bottom, 10 px apart. It runs the three caption/value rows
        /// of the first list, moves the second separator line below them, then runs the two
        /// swatch/text/value rows of the second list. It returns the total number of extra lines
        /// from wrapping.
        /// </summary>
        public int AdjustLegendLabelPos(ArrayList LegendArray1, ArrayList LegendArray2)
        {
            int MaxMultiplier = 0;

            SetLegentLabelHeight(((Label)LegendArray1[0]).Text, ((Label)LegendArray1[1]).Text, LegendArray1, 0, 2, ref MaxMultiplier);
            ((Label)LegendArray1[2]).Top = ((Label)LegendArray1[0]).Top + ((Label)LegendArray1[0]).Height + GrpBoxLblGap;
            SetLegentLabelHeight(((Label)LegendArray1[2]).Text, ((Label)LegendArray1[3]).Text, LegendArray1, 2, 2, ref MaxMultiplier);
            ((Label)LegendArray1[4]).Top = ((Label)LegendArray1[2]).Top + ((Label)LegendArray1[2]).Height + GrpBoxLblGap;
            SetLegentLabelHeight(((Label)LegendArray1[4]).Text, ((Label)LegendArray1[5]).Text, _LegendArray1, 4, 2, ref MaxMultiplier);
            // The second separator follows the last row of the first list, so a wrapped caption
            // pushes it and everything after it down.
            _lineLegend2.Top = ((Label)LegendArray1[4]).Top + ((Label)_LegendArray1[4]).Height + GrpBoxLblGap;

            ((Label)LegendArray2[1]).Top = _lineLegend2.Top + _lineLegend2.Height + GrpBoxLblGap;
            SetLegentLabelHeight(((Label)LegendArray2[2]).Text, ((Label)LegendArray2[3]).Text, LegendArray2, 1, 3, ref MaxMultiplier);
            ((Label)LegendArray2[4]).Top = ((Label)LegendArray2[2]).Top + ((Label)LegendArray2[2]).Height + GrpBoxLblGap;
            SetLegentLabelHeight(((Label)LegendArray2[4]).Text, ((Label)LegendArray2[5]).Text, LegendArray2, 4, 3, ref MaxMultiplier);
            return MaxMultiplier;
        }

        /// <summary>
        /// Sizes one legend row and lines up its partner labels. When caption and value do not fit
        /// 220 px, the label at LblAdjPos wraps to whole 15 px lines and the extra lines are added
        /// to GrpBxHtNo; otherwise it sizes to its text.
        /// </summary>
        public void SetLegentLabelHeight(string strLabel, string strVal, System.Collections.ArrayList SrcList, int LblAdjPos, int Len, ref int GrpBxHtNo)
        {
            System.Drawing.Font TextFont = new System.Drawing.Font("Arial", 9, FontStyle.Regular);
            float curTxtWidth1 = MeasureString(strLabel, TextFont).Width;
            float curTxtWidth2 = MeasureString(strVal, TextFont).Width;
            float frameWidth1 = 220;
            if ((curTxtWidth1 + curTxtWidth2 + GrpBoxLblValSpliter) > frameWidth1)
            {
                ((Label)SrcList[LblAdjPos]).AutoSize = false;
                ((Label)SrcList[LblAdjPos]).Width = (int)(frameWidth1 - (curTxtWidth2 + GrpBoxLblValSpliter));
                ((Label)SrcList[LblAdjPos]).Height = (int)(Math.Ceiling((double)(curTxtWidth1 / (frameWidth1 - (curTxtWidth2 + GrpBoxLblValSpliter)))) * GrpBoxLblHt);
                GrpBxHtNo = GrpBxHtNo + (int)Math.Ceiling((double)(curTxtWidth1 / (frameWidth1 - (curTxtWidth2 + GrpBoxLblValSpliter)))) - 1;
            }
            else
            {
                ((Label)SrcList[LblAdjPos]).AutoSize = true;
            }

            // Len 2 is a caption/value row: the value shares the caption's top. Len 3 is a
            // swatch/text/value row: the swatch at LblAdjPos - 1 is centred on the text, and the
            // value at LblAdjPos + 1 takes the text's top and height with its text aligned bottom
            // right.
            if (Len == 2)
            {
                ((Label)SrcList[LblAdjPos + 1]).Top = ((Label)SrcList[LblAdjPos]).Top;
            }
            else
            {
                ((Label)SrcList[LblAdjPos - 1]).Top = ((Label)SrcList[LblAdjPos]).Top + (((Label)SrcList[LblAdjPos]).Height / 2) - (((Label)SrcList[LblAdjPos - 1]).Height / 2);
                ((Label)SrcList[LblAdjPos + 1]).Top = ((Label)SrcList[LblAdjPos]).Top;
                ((Label)SrcList[LblAdjPos + 1]).Height = ((Label)SrcList[LblAdjPos]).Height;
                ((Label)SrcList[LblAdjPos + 1]).TextAlign = ContentAlignment.BottomRight;
            }
        }

		#region  USELESS FILE LOAD EVENT 
		private void MDIOscilloscopeGraph_Load(object sender, EventArgs e)
        {
       
        }
        #endregion

		/// <summary>
		/// Returns the length unit text used after snapshot start and stop. For device unit "242"
		/// it is the trimmed custom name when one is set; otherwise it is the looked-up name for
		/// the transmitter and unit codes.
		/// </summary>
		private string GetLengthUnitInStringFormat()
		{
			string lengthInString = string.Empty;

			if (this.ConfigDataObj.Length_Unit_var.DeviceVal == "242")
			{
				if (this.ConfigDataObj.Length_Unit_var.CustomUnitName.Trim().Length == 0)
					lengthInString = GlobalHashTable.GetString(GlobalHashTable.GetStringId(this.ConfigDataObj.Length_Unit_var.TransmitterId, this.ConfigDataObj.Length_Unit_var.DeviceVal));
				else
					lengthInString = this.ConfigDataObj.Length_Unit_var.CustomUnitName.Trim();
			}
			else
			{
				lengthInString = GlobalHashTable.GetString(GlobalHashTable.GetStringId(this.ConfigDataObj.Length_Unit_var.TransmitterId, this.ConfigDataObj.Length_Unit_var.DeviceVal));
			}

			return lengthInString; 
		}
    }//class ends
}//namespace ends
