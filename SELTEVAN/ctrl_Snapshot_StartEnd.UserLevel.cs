/*
 * Keeps six snapshot start and end input controls in step with the configuration parameters they
 * show. Each control reports an index into vFieldProp. The McFieldProp found there names an
 * application class and field, which the window parent resolves to a BaseConfigParam.
 * UnRegisterCallBacks detaches each control from its parameter's callbacks. UpdateForUserLevel
 * sets each control's read-only, editable and value-type state from the parameter's flags, and
 * SetInitialFocus shows the image of the first parameter that resolves. Every method handles the
 * controls in one order (start, start-from, start-to, end, end-from, end-to), and that order
 * decides which attribute entry each control gets and which image is drawn.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;

namespace SELTEVAN
{
    /// <summary>
    /// ctrl_Snapshot_StartEnd.
    /// </summary>
    public partial class ctrl_Snapshot_StartEnd :  UdBase 
    {
      /// <summary>
      /// Walks the six controls in fixed order and, for each one whose parameter lookup succeeds,
      /// removes the control from that parameter's callbacks. The removal call is picked from
      /// sPropertyAttribute[i]. A control whose parameter lookup returns null gets no call, but i
      /// still advances after its block, so each later control stays matched to its own slot in the
      /// array.
      /// </summary>
      public override void UnRegisterCallBacks()
      {
          // Holds the field property of the control being handled; it is assigned only when that
          // control's index passes the bounds check.
          McFieldProp tMcFieldProp = null;
          // Has one entry per control, matched by position to the six blocks below. Min and Max
          // select the min and max removal calls, and any other entry falls through to the plain
          // UnRegisterCallBacks call. For example, start-from reads entry 1 (Min) and start-to
          // reads entry 2 (Max). Reordering either the blocks or this array changes which
          // callbacks each control loses.
          string[] sPropertyAttribute = {"", "Min", "Max", "", "Min", "Max"};
          // Overwritten from each control's getIndex before it is read, so the starting -1 is
          // never used as an index.
          int iConfigPram = -1;
          // Position in sPropertyAttribute. It is incremented after every control block, so block
          // k reads entry k whatever happened inside that block.
          int i = 0;

          //wca_SnapshotStart
          iConfigPram = udGroupBox0_wca_SnapshotStart.getIndex();
          // Both bounds are tested so that a negative index or one at or past Count never reaches
          // the indexer, which would throw.
          if ((iConfigPram >=0 ) && (iConfigPram < this.vFieldProp.Count))
          {	
              // The as cast yields null when the entry is not an McFieldProp, and the null test
              // that follows then skips the lookup.
              tMcFieldProp = this.vFieldProp[iConfigPram] as McFieldProp;
          }
          // Without a field property there is no class and field name to resolve, so the block
          // does nothing for this control.
          if (tMcFieldProp != null) 
          {
              // The window parent resolves the class and field pair. The as cast leaves null when
              // the result is missing or is not a BaseConfigParam.
              BaseConfigParam tConfigObj = this.getWindowParent().retrieveFieldFirstLevel(tMcFieldProp.sAppClassName, tMcFieldProp.sAppClassFieldName) as BaseConfigParam;
              // A null parameter means there is nothing to detach from, so no removal call is made
              // for this control.
              if(tConfigObj !=null)
              {
                  // C# == on strings compares their contents, so a new string with the same text
                  // matches just as a literal would.
                  if(sPropertyAttribute[i] == "DefaultValue")
                  {
                      tConfigObj.UnRegisterCallBacksForDefault(this.udGroupBox0_wca_SnapshotStart);
                  }
                  else if(sPropertyAttribute[i] == "Range")
                  {
                      tConfigObj.UnRegisterCallBacksForRange(this.udGroupBox0_wca_SnapshotStart);
                  }
                  else if(sPropertyAttribute[i] == "Min")
                  {
                      tConfigObj.UnRegisterCallBacksForMin(this.udGroupBox0_wca_SnapshotStart);
                  }
                  else if(sPropertyAttribute[i] == "Max")
                  {
                      tConfigObj.UnRegisterCallBacksForMax(this.udGroupBox0_wca_SnapshotStart);
                  }
                  else
                  {
                      // Entry 0 is neither Min nor Max, so for the start control this plain
                      // removal is the call that runs when its parameter resolves.
                      tConfigObj.UnRegisterCallBacks(this.udGroupBox0_wca_SnapshotStart);
                  }
              }
          }
          // Moves to entry 1 (Min) for the start-from control.
          i++;

          //wca_SnapshotStart_from
          iConfigPram = udGroupBox0_wca_SnapshotStart_from.getIndex();
          if ((iConfigPram >=0 ) && (iConfigPram < this.vFieldProp.Count))
          {	
              tMcFieldProp = this.vFieldProp[iConfigPram] as McFieldProp;
          }
          // If this control's index failed the bounds check, the test sees whatever value
          // tMcFieldProp last held.
          if (tMcFieldProp != null) 
          {
              BaseConfigParam tConfigObj = this.getWindowParent().retrieveFieldFirstLevel(tMcFieldProp.sAppClassName, tMcFieldProp.sAppClassFieldName) as BaseConfigParam;
              if(tConfigObj !=null)
              {
                  if(sPropertyAttribute[i] == "DefaultValue")
                  {
                      tConfigObj.UnRegisterCallBacksForDefault(this.udGroupBox0_wca_SnapshotStart_from);
                  }
                  else if(sPropertyAttribute[i] == "Range")
                  {
                      tConfigObj.UnRegisterCallBacksForRange(this.udGroupBox0_wca_SnapshotStart_from);
                  }
                  else if(sPropertyAttribute[i] == "Min")
                  {
                      // At i = 1 the entry is Min, so this min-specific removal is the branch
                      // taken for start-from.
                      tConfigObj.UnRegisterCallBacksForMin(this.udGroupBox0_wca_SnapshotStart_from);
                  }
                  else if(sPropertyAttribute[i] == "Max")
                  {
                      tConfigObj.UnRegisterCallBacksForMax(this.udGroupBox0_wca_SnapshotStart_from);
                  }
                  else
                  {
                      tConfigObj.UnRegisterCallBacks(this.udGroupBox0_wca_SnapshotStart_from);
                  }
              }
          }
          // i becomes 2, which selects Max for the start-to control.
          i++;

          //wca_SnapshotStart_to
          iConfigPram = udGroupBox0_wca_SnapshotStart_to.getIndex();
          if ((iConfigPram >=0 ) && (iConfigPram < this.vFieldProp.Count))
          {	
              tMcFieldProp = this.vFieldProp[iConfigPram] as McFieldProp;
          }
          if (tMcFieldProp != null) 
          {
              BaseConfigParam tConfigObj = this.getWindowParent().retrieveFieldFirstLevel(tMcFieldProp.sAppClassName, tMcFieldProp.sAppClassFieldName) as BaseConfigParam;
              if(tConfigObj !=null)
              {
                  if(sPropertyAttribute[i] == "DefaultValue")
                  {
                      tConfigObj.UnRegisterCallBacksForDefault(this.udGroupBox0_wca_SnapshotStart_to);
                  }
                  else if(sPropertyAttribute[i] == "Range")
                  {
                      tConfigObj.UnRegisterCallBacksForRange(this.udGroupBox0_wca_SnapshotStart_to);
                  }
                  else if(sPropertyAttribute[i] == "Min")
                  {
                      tConfigObj.UnRegisterCallBacksForMin(this.udGroupBox0_wca_SnapshotStart_to);
                  }
                  else if(sPropertyAttribute[i] == "Max")
                  {
                      // At i = 2 the entry is Max, so start-to loses its max callbacks through
                      // this call.
                      tConfigObj.UnRegisterCallBacksForMax(this.udGroupBox0_wca_SnapshotStart_to);
                  }
                  else
                  {
                      tConfigObj.UnRegisterCallBacks(this.udGroupBox0_wca_SnapshotStart_to);
                  }
              }
          }
          // i becomes 3. The end control's entry, like start's, is neither Min nor Max.
          i++;

          //wca_SnapshotEnd
          iConfigPram = udGroupBox0_wca_SnapshotEnd.getIndex();
          if ((iConfigPram >=0 ) && (iConfigPram < this.vFieldProp.Count))
          {	
              tMcFieldProp = this.vFieldProp[iConfigPram] as McFieldProp;
          }
          if (tMcFieldProp != null) 
          {
              BaseConfigParam tConfigObj = this.getWindowParent().retrieveFieldFirstLevel(tMcFieldProp.sAppClassName, tMcFieldProp.sAppClassFieldName) as BaseConfigParam;
              if(tConfigObj !=null)
              {
                  if(sPropertyAttribute[i] == "DefaultValue")
                  {
                      tConfigObj.UnRegisterCallBacksForDefault(this.udGroupBox0_wca_SnapshotEnd);
                  }
                  else if(sPropertyAttribute[i] == "Range")
                  {
                      tConfigObj.UnRegisterCallBacksForRange(this.udGroupBox0_wca_SnapshotEnd);
                  }
                  else if(sPropertyAttribute[i] == "Min")
                  {
                      tConfigObj.UnRegisterCallBacksForMin(this.udGroupBox0_wca_SnapshotEnd);
                  }
                  else if(sPropertyAttribute[i] == "Max")
                  {
                      tConfigObj.UnRegisterCallBacksForMax(this.udGroupBox0_wca_SnapshotEnd);
                  }
                  else
                  {
                      // Entry 3 matches none of the four names, so the end control gets the plain
                      // removal.
                      tConfigObj.UnRegisterCallBacks(this.udGroupBox0_wca_SnapshotEnd);
                  }
              }
          }
          // i becomes 4, which selects Min for end-from and mirrors the start-from pairing.
          i++;

          //wca_SnapshotEnd_from
          iConfigPram = udGroupBox0_wca_SnapshotEnd_from.getIndex();
          if ((iConfigPram >=0 ) && (iConfigPram < this.vFieldProp.Count))
          {	
              tMcFieldProp = this.vFieldProp[iConfigPram] as McFieldProp;
          }
          if (tMcFieldProp != null) 
          {
              BaseConfigParam tConfigObj = this.getWindowParent().retrieveFieldFirstLevel(tMcFieldProp.sAppClassName, tMcFieldProp.sAppClassFieldName) as BaseConfigParam;
              if(tConfigObj !=null)
              {
                  if(sPropertyAttribute[i] == "DefaultValue")
                  {
                      tConfigObj.UnRegisterCallBacksForDefault(this.udGroupBox0_wca_SnapshotEnd_from);
                  }
                  else if(sPropertyAttribute[i] == "Range")
                  {
                      tConfigObj.UnRegisterCallBacksForRange(this.udGroupBox0_wca_SnapshotEnd_from);
                  }
                  else if(sPropertyAttribute[i] == "Min")
                  {
                      // At i = 4 the entry is Min, so end-from goes through the min removal.
                      tConfigObj.UnRegisterCallBacksForMin(this.udGroupBox0_wca_SnapshotEnd_from);
                  }
                  else if(sPropertyAttribute[i] == "Max")
                  {
                      tConfigObj.UnRegisterCallBacksForMax(this.udGroupBox0_wca_SnapshotEnd_from);
                  }
                  else
                  {
                      tConfigObj.UnRegisterCallBacks(this.udGroupBox0_wca_SnapshotEnd_from);
                  }
              }
          }
          // i becomes 5, the last valid entry, which is Max for end-to.
          i++;

          //wca_SnapshotEnd_to
          iConfigPram = udGroupBox0_wca_SnapshotEnd_to.getIndex();
          if ((iConfigPram >=0 ) && (iConfigPram < this.vFieldProp.Count))
          {	
              tMcFieldProp = this.vFieldProp[iConfigPram] as McFieldProp;
          }
          if (tMcFieldProp != null) 
          {
              BaseConfigParam tConfigObj = this.getWindowParent().retrieveFieldFirstLevel(tMcFieldProp.sAppClassName, tMcFieldProp.sAppClassFieldName) as BaseConfigParam;
              if(tConfigObj !=null)
              {
                  if(sPropertyAttribute[i] == "DefaultValue")
                  {
                      tConfigObj.UnRegisterCallBacksForDefault(this.udGroupBox0_wca_SnapshotEnd_to);
                  }
                  else if(sPropertyAttribute[i] == "Range")
                  {
                      tConfigObj.UnRegisterCallBacksForRange(this.udGroupBox0_wca_SnapshotEnd_to);
                  }
                  else if(sPropertyAttribute[i] == "Min")
                  {
                      tConfigObj.UnRegisterCallBacksForMin(this.udGroupBox0_wca_SnapshotEnd_to);
                  }
                  else if(sPropertyAttribute[i] == "Max")
                  {
                      // At i = 5 the entry is Max, so end-to goes through the max removal.
                      tConfigObj.UnRegisterCallBacksForMax(this.udGroupBox0_wca_SnapshotEnd_to);
                  }
                  else
                  {
                      tConfigObj.UnRegisterCallBacks(this.udGroupBox0_wca_SnapshotEnd_to);
                  }
              }
          }
          i++;
      }
      /// <summary>
      /// Applies user-level access to the six controls from two flags: the parameter's IsAccessible
      /// and the field property's bEnabled. Each control gets one of three outcomes. An
      /// inaccessible parameter on an enabled field makes the control read-only and shown as
      /// Locked. A disabled field makes it read-only only. Otherwise the control becomes writable,
      /// its editability follows IsEnabled, and its value type is copied from the parameter.
      /// </summary>
      public override void UpdateForUserLevel()
      {
          McFieldProp tMcFieldProp = null;
          int iConfigPram= -1;

          iConfigPram = udGroupBox0_wca_SnapshotStart.getIndex();
          // Uses the same bounds test as the other methods, so an out-of-range index never reaches
          // vFieldProp's indexer.
          if ((iConfigPram >=0 ) && (iConfigPram < this.vFieldProp.Count))
          {	
              tMcFieldProp = this.vFieldProp[iConfigPram] as McFieldProp;
          }
          if (tMcFieldProp != null) 
          {
              // Resolves the parameter afresh on every call, so the control reflects the
              // parameter's current flags rather than ones cached from an earlier pass.
              BaseConfigParam tConfigObj =  this.getWindowParent().retrieveFieldFirstLevel(tMcFieldProp.sAppClassName, tMcFieldProp.sAppClassFieldName) as BaseConfigParam;
              if (tConfigObj != null)
              {
                  // IsAccessible is tested before bEnabled alone. For example, IsAccessible false
                  // with bEnabled true gives read-only plus Locked, while IsAccessible false with
                  // bEnabled false skips this branch and takes the next, which sets read-only
                  // only.
                  if(tConfigObj.IsAccessible == false && tMcFieldProp.bEnabled)
                  {
                      this.udGroupBox0_wca_SnapshotStart.SetReadOnly(true);
                      // Locked replaces the parameter's own ValueType, so the control shows the
                      // locked state and not the real value type.
                      this.udGroupBox0_wca_SnapshotStart.SetValueType(BaseConfigParam.eValueType.Locked);	
                  }
                  else if(tMcFieldProp.bEnabled == false)
                  {
                    // Only read-only is set here. Editability and value type keep whatever an
                    // earlier call left on the control.
                    this.udGroupBox0_wca_SnapshotStart.SetReadOnly(true);
                  }
                  else
                  {
                    // Read-only is cleared first and editability is then set separately, so a
                    // control can be writable yet not editable when the parameter's IsEnabled is
                    // false.
                    this.udGroupBox0_wca_SnapshotStart.SetReadOnly(false);
                    if(!tConfigObj.IsEnabled)
                    {
                        this.udGroupBox0_wca_SnapshotStart.SetEditable(false);
                    }
                    else
                    {
                        this.udGroupBox0_wca_SnapshotStart.SetEditable(true);
                    }
                    // Copies the parameter's value type. This replaces a Locked type set by an
                    // earlier call once the parameter has become accessible again.
                    this.udGroupBox0_wca_SnapshotStart.SetValueType(tConfigObj.ValueType);
                }
              }
          }
          // Start-from gets the same three-way rule; only the control being updated differs.
          iConfigPram = udGroupBox0_wca_SnapshotStart_from.getIndex();
          if ((iConfigPram >=0 ) && (iConfigPram < this.vFieldProp.Count))
          {	
              tMcFieldProp = this.vFieldProp[iConfigPram] as McFieldProp;
          }
          if (tMcFieldProp != null) 
          {
              BaseConfigParam tConfigObj =  this.getWindowParent().retrieveFieldFirstLevel(tMcFieldProp.sAppClassName, tMcFieldProp.sAppClassFieldName) as BaseConfigParam;
              if (tConfigObj != null)
              {
                  if(tConfigObj.IsAccessible == false && tMcFieldProp.bEnabled)
                  {
                      this.udGroupBox0_wca_SnapshotStart_from.SetReadOnly(true);
                      this.udGroupBox0_wca_SnapshotStart_from.SetValueType(BaseConfigParam.eValueType.Locked);	
                  }
                  else if(tMcFieldProp.bEnabled == false)
                  {
                    this.udGroupBox0_wca_SnapshotStart_from.SetReadOnly(true);
                  }
                  else
                  {
                    this.udGroupBox0_wca_SnapshotStart_from.SetReadOnly(false);
                    if(!tConfigObj.IsEnabled)
                    {
                        this.udGroupBox0_wca_SnapshotStart_from.SetEditable(false);
                    }
                    else
                    {
                        this.udGroupBox0_wca_SnapshotStart_from.SetEditable(true);
                    }
                    this.udGroupBox0_wca_SnapshotStart_from.SetValueType(tConfigObj.ValueType);
                }
              }
          }
          // Start-to gets the same three-way rule.
          iConfigPram = udGroupBox0_wca_SnapshotStart_to.getIndex();
          if ((iConfigPram >=0 ) && (iConfigPram < this.vFieldProp.Count))
          {	
              tMcFieldProp = this.vFieldProp[iConfigPram] as McFieldProp;
          }
          if (tMcFieldProp != null) 
          {
              BaseConfigParam tConfigObj =  this.getWindowParent().retrieveFieldFirstLevel(tMcFieldProp.sAppClassName, tMcFieldProp.sAppClassFieldName) as BaseConfigParam;
              if (tConfigObj != null)
              {
                  if(tConfigObj.IsAccessible == false && tMcFieldProp.bEnabled)
                  {
                      this.udGroupBox0_wca_SnapshotStart_to.SetReadOnly(true);
                      this.udGroupBox0_wca_SnapshotStart_to.SetValueType(BaseConfigParam.eValueType.Locked);	
                  }
                  else if(tMcFieldProp.bEnabled == false)
                  {
                    this.udGroupBox0_wca_SnapshotStart_to.SetReadOnly(true);
                  }
                  else
                  {
                    this.udGroupBox0_wca_SnapshotStart_to.SetReadOnly(false);
                    if(!tConfigObj.IsEnabled)
                    {
                        this.udGroupBox0_wca_SnapshotStart_to.SetEditable(false);
                    }
                    else
                    {
                        this.udGroupBox0_wca_SnapshotStart_to.SetEditable(true);
                    }
                    this.udGroupBox0_wca_SnapshotStart_to.SetValueType(tConfigObj.ValueType);
                }
              }
          }
          // The end control gets the same three-way rule.
          iConfigPram = udGroupBox0_wca_SnapshotEnd.getIndex();
          if ((iConfigPram >=0 ) && (iConfigPram < this.vFieldProp.Count))
          {	
              tMcFieldProp = this.vFieldProp[iConfigPram] as McFieldProp;
          }
          if (tMcFieldProp != null) 
          {
              BaseConfigParam tConfigObj =  this.getWindowParent().retrieveFieldFirstLevel(tMcFieldProp.sAppClassName, tMcFieldProp.sAppClassFieldName) as BaseConfigParam;
              if (tConfigObj != null)
              {
                  if(tConfigObj.IsAccessible == false && tMcFieldProp.bEnabled)
                  {
                      this.udGroupBox0_wca_SnapshotEnd.SetReadOnly(true);
                      this.udGroupBox0_wca_SnapshotEnd.SetValueType(BaseConfigParam.eValueType.Locked);	
                  }
                  else if(tMcFieldProp.bEnabled == false)
                  {
                    this.udGroupBox0_wca_SnapshotEnd.SetReadOnly(true);
                  }
                  else
                  {
                    this.udGroupBox0_wca_SnapshotEnd.SetReadOnly(false);
                    if(!tConfigObj.IsEnabled)
                    {
                        this.udGroupBox0_wca_SnapshotEnd.SetEditable(false);
                    }
                    else
                    {
                        this.udGroupBox0_wca_SnapshotEnd.SetEditable(true);
                    }
                    this.udGroupBox0_wca_SnapshotEnd.SetValueType(tConfigObj.ValueType);
                }
              }
          }
          // End-from gets the same three-way rule.
          iConfigPram = udGroupBox0_wca_SnapshotEnd_from.getIndex();
          if ((iConfigPram >=0 ) && (iConfigPram < this.vFieldProp.Count))
          {	
              tMcFieldProp = this.vFieldProp[iConfigPram] as McFieldProp;
          }
          if (tMcFieldProp != null) 
          {
              BaseConfigParam tConfigObj =  this.getWindowParent().retrieveFieldFirstLevel(tMcFieldProp.sAppClassName, tMcFieldProp.sAppClassFieldName) as BaseConfigParam;
              if (tConfigObj != null)
              {
                  if(tConfigObj.IsAccessible == false && tMcFieldProp.bEnabled)
                  {
                      this.udGroupBox0_wca_SnapshotEnd_from.SetReadOnly(true);
                      this.udGroupBox0_wca_SnapshotEnd_from.SetValueType(BaseConfigParam.eValueType.Locked);	
                  }
                  else if(tMcFieldProp.bEnabled == false)
                  {
                    this.udGroupBox0_wca_SnapshotEnd_from.SetReadOnly(true);
                  }
                  else
                  {
                    this.udGroupBox0_wca_SnapshotEnd_from.SetReadOnly(false);
                    if(!tConfigObj.IsEnabled)
                    {
                        this.udGroupBox0_wca_SnapshotEnd_from.SetEditable(false);
                    }
                    else
                    {
                        this.udGroupBox0_wca_SnapshotEnd_from.SetEditable(true);
                    }
                    this.udGroupBox0_wca_SnapshotEnd_from.SetValueType(tConfigObj.ValueType);
                }
              }
          }
          // End-to is the last control updated. The return statements in its branches end the
          // method at the point it would end anyway.
          iConfigPram = udGroupBox0_wca_SnapshotEnd_to.getIndex();
          if ((iConfigPram >=0 ) && (iConfigPram < this.vFieldProp.Count))
          {	
              tMcFieldProp = this.vFieldProp[iConfigPram] as McFieldProp;
          }
          if (tMcFieldProp != null) 
          {
              BaseConfigParam tConfigObj =  this.getWindowParent().retrieveFieldFirstLevel(tMcFieldProp.sAppClassName, tMcFieldProp.sAppClassFieldName) as BaseConfigParam;
              if (tConfigObj != null)
              {
                  if(tConfigObj.IsAccessible == false && tMcFieldProp.bEnabled)
                  {
                      this.udGroupBox0_wca_SnapshotEnd_to.SetReadOnly(true);
                      this.udGroupBox0_wca_SnapshotEnd_to.SetValueType(BaseConfigParam.eValueType.Locked);	
                      return;
                  }
                  else if(tMcFieldProp.bEnabled == false)
                  {
                    this.udGroupBox0_wca_SnapshotEnd_to.SetReadOnly(true);
                    return;
                  }
                  else
                  {
                    this.udGroupBox0_wca_SnapshotEnd_to.SetReadOnly(false);
                    if(!tConfigObj.IsEnabled)
                    {
                        this.udGroupBox0_wca_SnapshotEnd_to.SetEditable(false);
                    }
                    else
                    {
                        this.udGroupBox0_wca_SnapshotEnd_to.SetEditable(true);
                    }
                    // After this line the method ends, and all six controls have been handled in
                    // fixed order.
                    this.udGroupBox0_wca_SnapshotEnd_to.SetValueType(tConfigObj.ValueType);
                }
              }
          }
      }

    
     /// <summary>
     /// Despite its name, sets no focus. It resolves each control's parameter in fixed order and
     /// draws the image for the first one found, and flgDrawn limits it to a single image. If no
     /// parameter resolves, parameterImage is not touched.
     /// </summary>
     private void SetInitialFocus()
     {
        // Becomes true after the first draw. Later blocks still resolve their parameters but skip
        // drawing.
        bool flgDrawn = false ;
        McFieldProp tMcFieldProp = null;
        // Has no initializer; each block assigns it before reading it.
        BaseConfigParam Param;
        int iConfigPram = -1;

        iConfigPram = udGroupBox0_wca_SnapshotStart.getIndex();
        // The same bounds test guards the indexer here as in the other methods.
        if ((iConfigPram >=0 ) && (iConfigPram < this.vFieldProp.Count))
        {	
            tMcFieldProp = this.vFieldProp[iConfigPram] as McFieldProp;
        }
        if(tMcFieldProp != null)
        {
            // Lookup failures here leave Param null, and that control is simply passed over in the
            // search for an image.
            Param = this.getWindowParent().retrieveFieldFirstLevel(tMcFieldProp.sAppClassName,tMcFieldProp.sAppClassFieldName) as BaseConfigParam;
            if (Param != null)
            {
                // For start, flgDrawn is still false, so a resolved parameter is drawn at once and
                // no later control can change the image.
                if(!flgDrawn) { this.DrawImageInScreen(Param); flgDrawn = true; }
            }
        }
        iConfigPram = udGroupBox0_wca_SnapshotStart_from.getIndex();
        if ((iConfigPram >=0 ) && (iConfigPram < this.vFieldProp.Count))
        {	
            tMcFieldProp = this.vFieldProp[iConfigPram] as McFieldProp;
        }
        if(tMcFieldProp != null)
        {
            Param = this.getWindowParent().retrieveFieldFirstLevel(tMcFieldProp.sAppClassName,tMcFieldProp.sAppClassFieldName) as BaseConfigParam;
            if (Param != null)
            {
                // For example, if start's parameter lookup returns null and start-from's succeeds,
                // this draws start-from's image.
                if(!flgDrawn) { this.DrawImageInScreen(Param); flgDrawn = true; }
            }
        }
        iConfigPram = udGroupBox0_wca_SnapshotStart_to.getIndex();
        if ((iConfigPram >=0 ) && (iConfigPram < this.vFieldProp.Count))
        {	
            tMcFieldProp = this.vFieldProp[iConfigPram] as McFieldProp;
        }
        if(tMcFieldProp != null)
        {
            Param = this.getWindowParent().retrieveFieldFirstLevel(tMcFieldProp.sAppClassName,tMcFieldProp.sAppClassFieldName) as BaseConfigParam;
            if (Param != null)
            {
                if(!flgDrawn) { this.DrawImageInScreen(Param); flgDrawn = true; }
            }
        }
        iConfigPram = udGroupBox0_wca_SnapshotEnd.getIndex();
        if ((iConfigPram >=0 ) && (iConfigPram < this.vFieldProp.Count))
        {	
            tMcFieldProp = this.vFieldProp[iConfigPram] as McFieldProp;
        }
        if(tMcFieldProp != null)
        {
            Param = this.getWindowParent().retrieveFieldFirstLevel(tMcFieldProp.sAppClassName,tMcFieldProp.sAppClassFieldName) as BaseConfigParam;
            if (Param != null)
            {
                // Reached with flgDrawn still false only when none of the three start controls
                // drew an image.
                if(!flgDrawn) { this.DrawImageInScreen(Param); flgDrawn = true; }
            }
        }
        iConfigPram = udGroupBox0_wca_SnapshotEnd_from.getIndex();
        if ((iConfigPram >=0 ) && (iConfigPram < this.vFieldProp.Count))
        {	
            tMcFieldProp = this.vFieldProp[iConfigPram] as McFieldProp;
        }
        if(tMcFieldProp != null)
        {
            Param = this.getWindowParent().retrieveFieldFirstLevel(tMcFieldProp.sAppClassName,tMcFieldProp.sAppClassFieldName) as BaseConfigParam;
            if (Param != null)
            {
                if(!flgDrawn) { this.DrawImageInScreen(Param); flgDrawn = true; }
            }
        }
        iConfigPram = udGroupBox0_wca_SnapshotEnd_to.getIndex();
        if ((iConfigPram >=0 ) && (iConfigPram < this.vFieldProp.Count))
        {	
            tMcFieldProp = this.vFieldProp[iConfigPram] as McFieldProp;
        }
        if(tMcFieldProp != null)
        {
            Param = this.getWindowParent().retrieveFieldFirstLevel(tMcFieldProp.sAppClassName,tMcFieldProp.sAppClassFieldName) as BaseConfigParam;
            if (Param != null)
            {
                // The final chance to draw. If this also finds nothing, the picture keeps its
                // previous image.
                if(!flgDrawn) { this.DrawImageInScreen(Param); flgDrawn = true; }
            }
        }
     }

     /// <summary>
     /// Asks the UserDTMConversion obtained from GetUserDTMConversion to render an image for Param
     /// using the control's path field, then shows it in parameterImage. Callers pass a
     /// BaseConfigParam, which is accepted here as a BaseVar.
     /// </summary>
     private void DrawImageInScreen(BaseVar Param)
     {
        System.Drawing.Bitmap bitmap = null ;
        // The as cast gives null if GetUserDTMConversion returns an object that is not a
        // UserDTMConversion.
        UserDTMConversion userdtmconversion = UserDTMConversion.GetUserDTMConversion() as UserDTMConversion ;

        // Both the parameter and path go to the conversion object, which decides what bitmap to
        // build from them.
        bitmap  = userdtmconversion.DrawImageInScreen(Param,path) ;
        // Whatever bitmap comes back replaces the image currently shown.
        this.parameterImage.Image = bitmap;

     }

      /// <summary>
      /// Has an empty body, so calling it has no effect.
      /// </summary>
      public void DummyFunction() { }
    }
}
