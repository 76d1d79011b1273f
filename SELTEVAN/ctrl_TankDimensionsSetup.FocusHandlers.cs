/*
 * Writes the tank dimension edit boxes into the ConfigData_Setup parameters, then tells the panel
 * whether any written value came back invalid or out of range. ProcessFocusLost first reads four
 * selector parameters as GUI strings and picks a branch from their codes. It then writes each
 * box's text to the field that box stands for in that layout, and passes the same field names to
 * CheckForInvalid_OutOfRange_Values. The result goes through HandleInvalidValue, which reaches the
 * panel only after setPanelParent has stored it.
 */
using System;

namespace SELTEVAN
{
    public partial class ctrl_TankDimensionsSetup : com.obdavio.dtmgen.csguilib.UdBase
    {
        /// <summary>
        /// Has the standard event-handler signature. Which parameter dtmSle1, dtmSle2 and the
        /// others feed depends entirely on the selector codes, so one box holds a diameter in one
        /// layout and a height in another. Any change to the order of boxes on the screen must be
        /// copied into the matching branch below, or values land in the wrong parameters.
        /// </summary>
        public void ProcessFocusLost(object sender, System.EventArgs e)
        {
            // Stays false when no branch matches, so an unmatched code combination writes nothing
            // and reports a valid state to the panel.
            bool IsInvalid = false;
            // Each selector is fetched by name under ConfigData_Setup. If it is not found, its
            // string stays empty, and an empty code matches no branch.
            com.obdavio.dtmgen.DTMOm.BaseConfigParam tmp_ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup", "TankMiddleShape");
            String strShape = String.Empty;
            if (tmp_ConfigParam != null)
            {
                // GetGuiVal gives the code as text, so every test below compares strings such as
                // "2", not numbers.
                tmp_ConfigParam.GetGuiVal(out strShape);
            }
            //Get the value of TankDirection Parameter
            tmp_ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup", "Direction");
            // The empty default means a missing Direction parameter rules out every branch except
            // shape "1", which does not look at direction.
            string strDirection = String.Empty;
            if (tmp_ConfigParam != null)
            {
                tmp_ConfigParam.GetGuiVal(out strDirection);
            }

            // One variable is reused for all four lookups. Only the strings carry the selector
            // values forward.
            tmp_ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup", "TankTopShape");
            String strTopType = String.Empty;
            if (tmp_ConfigParam != null)
            {
                tmp_ConfigParam.GetGuiVal(out strTopType);
            }

            tmp_ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup", "TankBottomShape");
            String strBottomType = String.Empty;
            if (tmp_ConfigParam != null)
            {
                tmp_ConfigParam.GetGuiVal(out strBottomType);
            }

            //If tank Middle type is Cylindrical and tank Direction is Top Down and tank Top type is Same, cone other side, cone both side, multibel, slooping Center 
            if (strShape == "2" && strDirection == "0" && (strTopType == "0" || strTopType == "5" || strTopType == "2" || strTopType == "3" || strTopType == "6"))
            {
                //If tank Bottom type is Same, cone other side, cone both side, multibel, slooping Center 
                if (strBottomType == "0" || strBottomType == "5" || strBottomType == "2" || strBottomType == "3" || strBottomType == "6")
                {
                    // Shape "2", direction "0", top and bottom both in {0,2,3,5,6}: two boxes, the
                    // middle diameter and then the middle height.
                    _Parent.updateField("ConfigData_Setup", "TankMiddleDiameter", this.dtmSle1.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankMiddleHeight", this.dtmSle2.GetText());

                    // The checked list names exactly the fields written just above. A field added
                    // to a branch must also be added to its list, or its validity is never
                    // checked.
                    IsInvalid = CheckForInvalid_OutOfRange_Values("TankMiddleDiameter,TankMiddleHeight");
                }
                //If tank Bottom type is Rounded Bottom
                else if (strBottomType == "4")
                {
                    // Bottom "4" adds a third box for the bottom height after the two middle
                    // fields.
                    this._Parent.updateField("ConfigData_Setup", "TankMiddleDiameter", this.dtmSle1.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankMiddleHeight", this.dtmSle2.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankBottomHeight", this.dtmSle3.GetText());

                    IsInvalid = CheckForInvalid_OutOfRange_Values("TankMiddleDiameter,TankMiddleHeight,TankBottomHeight");
                }
                //If tank Bottom type is Slooping
                else if (strBottomType == "1")
                {
                    // Bottom "1" puts the bottom diameter in box 2, which moves both heights down
                    // one box compared with bottom "4".
                    this._Parent.updateField("ConfigData_Setup", "TankMiddleDiameter", this.dtmSle1.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankBottomDiameter", this.dtmSle2.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankMiddleHeight", this.dtmSle3.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankBottomHeight", this.dtmSle4.GetText());

                    IsInvalid = CheckForInvalid_OutOfRange_Values("TankMiddleDiameter,TankBottomDiameter,TankMiddleHeight,TankBottomHeight");
                }
                //If tank Bottom type is InvertionMiddle
                else if (strBottomType == "7")
                {
                    // Bottom "7" has no box for the bottom height. It is derived by
                    // GetDiffOfHeight from the texts of boxes 2 and 3, read again from the boxes
                    // and not from the stored parameters.
                    this._Parent.updateField("ConfigData_Setup", "TankMiddleDiameter", this.dtmSle1.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankMiddleBottomHeight", this.dtmSle2.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankMiddleHeight", this.dtmSle3.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankBottomHeight", GetDiffOfHeight(this.dtmSle2.GetText(), this.dtmSle3.GetText()));

                    // TankBottomHeight is checked like the typed fields, so a derived value that
                    // is out of range also raises the flag.
                    IsInvalid = CheckForInvalid_OutOfRange_Values("TankMiddleDiameter,TankMiddleBottomHeight,TankMiddleHeight,TankBottomHeight");
                }
            }
            //If tank Middle type is Cylindrical and tank Direction is Top Down and Tank Top type is Rounded top
            else if (strShape == "2" && strDirection == "0" && strTopType == "4")
            {
                //If tank Bottom type is Same, cone other side, cone both side, multibel, slooping Center 
                if (strBottomType == "0" || strBottomType == "5" || strBottomType == "2" || strBottomType == "3" || strBottomType == "6")
                {
                    // Top "4" puts the top height in box 2, so the middle height moves to box 3.
                    this._Parent.updateField("ConfigData_Setup", "TankMiddleDiameter", this.dtmSle1.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankTopHeight", this.dtmSle2.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankMiddleHeight", this.dtmSle3.GetText());

                    IsInvalid = CheckForInvalid_OutOfRange_Values("TankMiddleDiameter,TankTopHeight,TankMiddleHeight");
                }
                //If tank Bottom type is Rounded Bottom
                else if (strBottomType == "4")
                {
                    // Four boxes: diameter, top height, middle height and bottom height, each read
                    // from its own box.
                    this._Parent.updateField("ConfigData_Setup", "TankMiddleDiameter", this.dtmSle1.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankTopHeight", this.dtmSle2.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankMiddleHeight", this.dtmSle3.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankBottomHeight", this.dtmSle4.GetText());

                    IsInvalid = CheckForInvalid_OutOfRange_Values("TankMiddleDiameter,TankTopHeight,TankMiddleHeight,TankBottomHeight");
                }
                //If tank Bottom type is Slooping
                else if (strBottomType == "1")
                {
                    // Worked example: shape "2", direction "0", top "4", bottom "1" maps boxes 1
                    // to 5 to middle diameter, bottom diameter, top height, middle height and
                    // bottom height.
                    this._Parent.updateField("ConfigData_Setup", "TankMiddleDiameter", this.dtmSle1.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankBottomDiameter", this.dtmSle2.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankTopHeight", this.dtmSle3.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankMiddleHeight", this.dtmSle4.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankBottomHeight", this.dtmSle5.GetText());

                    IsInvalid = CheckForInvalid_OutOfRange_Values("TankMiddleDiameter,TankBottomDiameter,TankTopHeight,TankMiddleHeight,TankBottomHeight");
                }
                //If tank Bottom type is InvertionMiddle
                else if (strBottomType == "7")
                {
                    // The top height takes box 2, so the derived bottom height is computed from
                    // boxes 3 and 4 here, not 2 and 3.
                    this._Parent.updateField("ConfigData_Setup", "TankMiddleDiameter", this.dtmSle1.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankTopHeight", this.dtmSle2.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankMiddleBottomHeight", this.dtmSle3.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankMiddleHeight", this.dtmSle4.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankBottomHeight", GetDiffOfHeight(this.dtmSle3.GetText(), this.dtmSle4.GetText()));

                    IsInvalid = CheckForInvalid_OutOfRange_Values("TankMiddleDiameter,TankTopHeight,TankMiddleBottomHeight,TankMiddleHeight,TankBottomHeight");
                }
            }
            //If tank Middle type is Cylindrical and tank Direction is Top Down and Tank Top type is cone
            else if (strShape == "2" && strDirection == "0" && strTopType == "1")
            {
                //If tank Bottom type is Same, cone other side, cone both side, multibel, slooping Center 
                if (strBottomType == "0" || strBottomType == "5" || strBottomType == "2" || strBottomType == "3" || strBottomType == "6")
                {
                    // Top "1" adds the top diameter in box 2, ahead of the top height. Every later
                    // field sits one box further down than in the top "4" layouts.
                    this._Parent.updateField("ConfigData_Setup", "TankMiddleDiameter", this.dtmSle1.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankTopDiameter", this.dtmSle2.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankTopHeight", this.dtmSle3.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankMiddleHeight", this.dtmSle4.GetText());

                    IsInvalid = CheckForInvalid_OutOfRange_Values("TankMiddleDiameter,TankTopDiameter,TankTopHeight,TankMiddleHeight");
                }
                //If tank Bottom type is Rounded Bottom
                else if (strBottomType == "4")
                {
                    this._Parent.updateField("ConfigData_Setup", "TankMiddleDiameter", this.dtmSle1.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankTopDiameter", this.dtmSle2.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankTopHeight", this.dtmSle3.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankMiddleHeight", this.dtmSle4.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankBottomHeight", this.dtmSle5.GetText());

                    IsInvalid = CheckForInvalid_OutOfRange_Values("TankMiddleDiameter,TankTopDiameter,TankTopHeight,TankMiddleHeight,TankBottomHeight");
                }
                //If tank Bottom type is Slooping
                else if (strBottomType == "1")
                {
                    // This is the largest cylindrical top-down layout: six boxes, with the three
                    // diameters first and the three heights after.
                    this._Parent.updateField("ConfigData_Setup", "TankMiddleDiameter", this.dtmSle1.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankTopDiameter", this.dtmSle2.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankBottomDiameter", this.dtmSle3.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankTopHeight", this.dtmSle4.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankMiddleHeight", this.dtmSle5.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankBottomHeight", this.dtmSle6.GetText());

                    IsInvalid = CheckForInvalid_OutOfRange_Values("TankMiddleDiameter,TankTopDiameter,TankBottomDiameter,TankTopHeight,TankMiddleHeight,TankBottomHeight");
                }
                //If tank Bottom type is InvertionMiddle
                else if (strBottomType == "7")
                {
                    // The derived bottom height reads boxes 4 and 5, the middle-bottom height and
                    // the middle height in this layout.
                    this._Parent.updateField("ConfigData_Setup", "TankMiddleDiameter", this.dtmSle1.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankTopDiameter", this.dtmSle2.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankTopHeight", this.dtmSle3.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankMiddleBottomHeight", this.dtmSle4.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankMiddleHeight", this.dtmSle5.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankBottomHeight", GetDiffOfHeight(this.dtmSle4.GetText(), this.dtmSle5.GetText()));

                    IsInvalid = CheckForInvalid_OutOfRange_Values("TankMiddleDiameter,TankTopDiameter,TankTopHeight,TankMiddleBottomHeight,TankMiddleHeight,TankBottomHeight");
                }
            }

            //If tank Middle type is Cylindrical and tank Direction is Bottom Up and tank Top type is Same, cone other side, cone both side, multibel, slooping Center 
            else if (strShape == "2" && strDirection == "1" && (strTopType == "0" || strTopType == "5" || strTopType == "2" || strTopType == "3" || strTopType == "6"))
            {
                //If tank Bottom type is Same, cone other side, cone both side, multibel, slooping Center 
                if (strBottomType == "0" || strBottomType == "5" || strBottomType == "2" || strBottomType == "3" || strBottomType == "6")
                {
                    // Direction "1" layouts add the device distance and the angle of inclination
                    // after the tank dimensions. Only bottom codes 0, 2, 3, 4, 5 and 6 are handled
                    // here; bottom "1" or "7" writes nothing and reports valid.
                    _Parent.updateField("ConfigData_Setup", "TankMiddleDiameter", this.dtmSle1.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankMiddleHeight", this.dtmSle2.GetText());
                    this._Parent.updateField("ConfigData_Setup", "DistanceOfDevice", this.dtmSle3.GetText());
                    this._Parent.updateField("ConfigData_Setup", "AngleOfInclination", this.dtmSle4.GetText());

                    IsInvalid = CheckForInvalid_OutOfRange_Values("TankMiddleDiameter,TankMiddleHeight,DistanceOfDevice,AngleOfInclination");
                }
                //If tank Bottom type is Rounded Bottom
                else if (strBottomType == "4")
                {
                    // The bottom height goes in box 3, between the middle height and the device
                    // distance.
                    this._Parent.updateField("ConfigData_Setup", "TankMiddleDiameter", this.dtmSle1.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankMiddleHeight", this.dtmSle2.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankBottomHeight", this.dtmSle3.GetText());
                    this._Parent.updateField("ConfigData_Setup", "DistanceOfDevice", this.dtmSle4.GetText());
                    this._Parent.updateField("ConfigData_Setup", "AngleOfInclination", this.dtmSle5.GetText());

                    IsInvalid = CheckForInvalid_OutOfRange_Values("TankMiddleDiameter,TankMiddleHeight,TankBottomHeight,DistanceOfDevice,AngleOfInclination");
                }
            }
            //If tank Middle type is Cylindrical and tank Direction is Bottom Up and Tank Top type is Rounded top
            else if (strShape == "2" && strDirection == "1" && strTopType == "4")
            {
                //If tank Bottom type is Same, cone other side, cone both side, multibel, slooping Center 
                if (strBottomType == "0" || strBottomType == "5" || strBottomType == "2" || strBottomType == "3" || strBottomType == "6")
                {
                    // With top "4" and direction "1", the top height comes after the middle
                    // height. In the top-down layouts it comes before.
                    this._Parent.updateField("ConfigData_Setup", "TankMiddleDiameter", this.dtmSle1.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankMiddleHeight", this.dtmSle2.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankTopHeight", this.dtmSle3.GetText());
                    this._Parent.updateField("ConfigData_Setup", "DistanceOfDevice", this.dtmSle4.GetText());
                    this._Parent.updateField("ConfigData_Setup", "AngleOfInclination", this.dtmSle5.GetText());

                    IsInvalid = CheckForInvalid_OutOfRange_Values("TankMiddleDiameter,TankMiddleHeight,TankTopHeight,DistanceOfDevice,AngleOfInclination");
                }
                //If tank Bottom type is Rounded Bottom
                else if (strBottomType == "4")
                {
                    // Six boxes: diameter, middle height, top height, bottom height, device
                    // distance and angle.
                    this._Parent.updateField("ConfigData_Setup", "TankMiddleDiameter", this.dtmSle1.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankMiddleHeight", this.dtmSle2.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankTopHeight", this.dtmSle3.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankBottomHeight", this.dtmSle4.GetText());
                    this._Parent.updateField("ConfigData_Setup", "DistanceOfDevice", this.dtmSle5.GetText());
                    this._Parent.updateField("ConfigData_Setup", "AngleOfInclination", this.dtmSle6.GetText());

                    IsInvalid = CheckForInvalid_OutOfRange_Values("TankMiddleDiameter,TankMiddleHeight,TankTopHeight,TankBottomHeight,DistanceOfDevice,AngleOfInclination");
                }
            }
            //If tank Middle type is Rectangle and tank Direction is Top Down and Tank Top type is cone
            else if (strShape == "0" && strDirection == "0" && strTopType == "1")
            {
                //If tank Bottom type is Slooping
                if (strBottomType == "1")
                {
                    // Shape "0" with top "1" and bottom "1" uses nine boxes: three depths, three
                    // widths, then three heights, each group in top, middle, bottom order.
                    this._Parent.updateField("ConfigData_Setup", "RectangleTopDepth", this.dtmSle1.GetText());
                    this._Parent.updateField("ConfigData_Setup", "RectangleMiddleDepth", this.dtmSle2.GetText());
                    this._Parent.updateField("ConfigData_Setup", "RectangleBottomDepth", this.dtmSle3.GetText());
                    this._Parent.updateField("ConfigData_Setup", "RectangleTopWidth", this.dtmSle4.GetText());
                    this._Parent.updateField("ConfigData_Setup", "RectangleMiddleWidth", this.dtmSle5.GetText());
                    this._Parent.updateField("ConfigData_Setup", "RectangleBottomWidth", this.dtmSle6.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankTopHeight", this.dtmSle7.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankMiddleHeight", this.dtmSle8.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankBottomHeight", this.dtmSle9.GetText());

                    IsInvalid = CheckForInvalid_OutOfRange_Values("RectangleTopDepth,RectangleMiddleDepth,RectangleBottomDepth,RectangleTopWidth,RectangleMiddleWidth,RectangleBottomWidth,TankTopHeight,TankMiddleHeight,TankBottomHeight");
                }
                //If tank Bottom type is Same
                else if (strBottomType == "0")
                {
                    // Bottom "0" drops all bottom fields, leaving two depths, two widths and two
                    // heights, with the top field before the middle field in each pair.
                    this._Parent.updateField("ConfigData_Setup", "RectangleTopDepth", this.dtmSle1.GetText());
                    this._Parent.updateField("ConfigData_Setup", "RectangleMiddleDepth", this.dtmSle2.GetText());
                    this._Parent.updateField("ConfigData_Setup", "RectangleTopWidth", this.dtmSle3.GetText());
                    this._Parent.updateField("ConfigData_Setup", "RectangleMiddleWidth", this.dtmSle4.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankTopHeight", this.dtmSle5.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankMiddleHeight", this.dtmSle6.GetText());

                    IsInvalid = CheckForInvalid_OutOfRange_Values("RectangleTopDepth,RectangleMiddleDepth,RectangleTopWidth,RectangleMiddleWidth,TankTopHeight,TankMiddleHeight");
                }
                //If tank Bottom type is InvertionMiddle
                else if (strBottomType == "7")
                {
                    // Bottom "7" fills boxes 1 to 7 and derives the bottom height from boxes 6 and
                    // 7, the middle-bottom height and the middle height.
                    this._Parent.updateField("ConfigData_Setup", "RectangleTopDepth", this.dtmSle1.GetText());
                    this._Parent.updateField("ConfigData_Setup", "RectangleMiddleDepth", this.dtmSle2.GetText());
                    this._Parent.updateField("ConfigData_Setup", "RectangleTopWidth", this.dtmSle3.GetText());
                    this._Parent.updateField("ConfigData_Setup", "RectangleMiddleWidth", this.dtmSle4.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankTopHeight", this.dtmSle5.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankMiddleBottomHeight", this.dtmSle6.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankMiddleHeight", this.dtmSle7.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankBottomHeight", GetDiffOfHeight(this.dtmSle6.GetText(), this.dtmSle7.GetText()));

                    IsInvalid = CheckForInvalid_OutOfRange_Values("RectangleTopDepth,RectangleMiddleDepth,RectangleTopWidth,RectangleMiddleWidth,TankTopHeight,TankMiddleBottomHeight,TankMiddleHeight,TankBottomHeight");
                }
            }
            //If tank Middle type is Rectangle and tank Direction is Top Down and Tank Top type is Rectangle
            else if (strShape == "0" && strDirection == "0" && strTopType == "0")
            {
                //If tank Bottom type is Slooping
                if (strBottomType == "1")
                {
                    // With top "0" there are no top fields, so box 1 is already the middle depth.
                    this._Parent.updateField("ConfigData_Setup", "RectangleMiddleDepth", this.dtmSle1.GetText());
                    this._Parent.updateField("ConfigData_Setup", "RectangleBottomDepth", this.dtmSle2.GetText());
                    this._Parent.updateField("ConfigData_Setup", "RectangleMiddleWidth", this.dtmSle3.GetText());
                    this._Parent.updateField("ConfigData_Setup", "RectangleBottomWidth", this.dtmSle4.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankMiddleHeight", this.dtmSle5.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankBottomHeight", this.dtmSle6.GetText());

                    IsInvalid = CheckForInvalid_OutOfRange_Values("RectangleMiddleDepth,RectangleBottomDepth,RectangleMiddleWidth,RectangleBottomWidth,TankMiddleHeight,TankBottomHeight");
                }
                //If tank Bottom type is Same
                else if (strBottomType == "0")
                {
                    // The smallest rectangle layout: three boxes, depth, width and middle height.
                    this._Parent.updateField("ConfigData_Setup", "RectangleMiddleDepth", this.dtmSle1.GetText());
                    this._Parent.updateField("ConfigData_Setup", "RectangleMiddleWidth", this.dtmSle2.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankMiddleHeight", this.dtmSle3.GetText());

                    IsInvalid = CheckForInvalid_OutOfRange_Values("RectangleMiddleDepth,RectangleMiddleWidth,TankMiddleHeight");
                }
                //If tank Bottom type is InvertionMiddle
                else if (strBottomType == "7")
                {
                    // The derived bottom height reads boxes 3 and 4 in this four-box layout.
                    this._Parent.updateField("ConfigData_Setup", "RectangleMiddleDepth", this.dtmSle1.GetText());
                    this._Parent.updateField("ConfigData_Setup", "RectangleMiddleWidth", this.dtmSle2.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankMiddleBottomHeight", this.dtmSle3.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankMiddleHeight", this.dtmSle4.GetText());
                    this._Parent.updateField("ConfigData_Setup", "TankBottomHeight", GetDiffOfHeight(this.dtmSle3.GetText(), this.dtmSle4.GetText()));

                    IsInvalid = CheckForInvalid_OutOfRange_Values("RectangleMiddleDepth,RectangleMiddleWidth,TankMiddleBottomHeight,TankMiddleHeight,TankBottomHeight");
                }
            }
            //If tank Middle type is Rectangle and tank Direction is Bottom Up 
            else if (strShape == "0" && strDirection == "1")
            {
                // Rectangle with direction "1" ignores the top and bottom codes. Width comes
                // before depth here, with the device distance between them, so the box order
                // differs from the top-down rectangle layouts.
                this._Parent.updateField("ConfigData_Setup", "RectangleMiddleWidth", this.dtmSle1.GetText());
                this._Parent.updateField("ConfigData_Setup", "DistanceOfDevice", this.dtmSle2.GetText());
                this._Parent.updateField("ConfigData_Setup", "RectangleMiddleDepth", this.dtmSle3.GetText());
                this._Parent.updateField("ConfigData_Setup", "TankMiddleHeight", this.dtmSle4.GetText());
                this._Parent.updateField("ConfigData_Setup", "AngleOfInclination", this.dtmSle5.GetText());

                IsInvalid = CheckForInvalid_OutOfRange_Values("RectangleMiddleWidth,DistanceOfDevice,RectangleMiddleDepth,TankMiddleHeight,AngleOfInclination");
            }
            //If tank Middle type is Spherical
            else if (strShape == "1")
            {
                // Shape "1" ignores the direction, top and bottom codes and writes a single box.
                this._Parent.updateField("ConfigData_Setup", "TankMiddleDiameter", this.dtmSle1.GetText());

                IsInvalid = CheckForInvalid_OutOfRange_Values("TankMiddleDiameter");
            }
            // Every path through the method reaches this call, including the one where no branch
            // matched, so the panel is told the latest outcome when one is set.
            HandleInvalidValue(IsInvalid);
        }

        /// <summary>
        /// Check for Invalid or OutOfRange value for configured parameter 
        /// </summary>
        /// <param name="ConfigParams">Has to pass the string of configuration parameters which were seperated by comma</param>
        /// <returns>Returns boolean value. True only when any parameter has invalid or outofrange valune. </returns>
        public bool CheckForInvalid_OutOfRange_Values(String ConfigParams)
        {
            // Starts false and turns true at the first Invalid or OutOfRange field. Later fields
            // cannot set it back to false.
            bool IsInvalid = false;
            // Names are split on commas with no trimming, so the list must not contain spaces: "A,
            // B" would look up " B".
            string[] tmp_ConfigParams = ConfigParams.Split(',');
            com.obdavio.dtmgen.DTMOm.BaseConfigParam tmp_ConfigParam;
            // The loop does not stop at the first bad field, so every listed name is looked up on
            // each call.
            foreach (string str in tmp_ConfigParams)
            {
                // Looks the name up in ConfigData_Setup, the group ProcessFocusLost writes to.
                tmp_ConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData_Setup", str);
                // Only these two value types count; any other type leaves the result as it was.
                // Example: for "TankMiddleDiameter,TankMiddleHeight" with the height OutOfRange
                // and the diameter valid, the method returns true.
                if (tmp_ConfigParam.ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange || tmp_ConfigParam.ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid)
                {
                    IsInvalid = true;
                }
            }
            return IsInvalid;
        }

        /// <summary>
        /// To set the Parent UserControl
        /// </summary>
        /// <param name="parent"> parent is refered for gu_JPanel class</param>
        public override void setPanelParent(com.obdavio.dtmgen.csguilib.gu_JPanel parent)
        {
            // Stored only so HandleInvalidValue has a target. Unlike the list widget, this method
            // hands the panel to no child control.
            this.panelParent = parent;
        }
        /// <summary>
        /// Passes partarmter to Parent page. 
        /// </summary>
        /// <param name="IsInvalid">true of any Config params has got InValid or OutOfRange value, else false</param>
        public override void HandleInvalidValue(bool IsInvalid)
        {
            // Until setPanelParent has stored a panel, the result is dropped without effect.
            if (this.panelParent!=null)
            {
                this.panelParent.HandleInvalidValue(IsInvalid);
            }
        }
    }
}
