/*
 * Holds a block of boolean flags on the nested DIWAAdaptionExtension2 settings class, each exposed
 * as a property over its own backing field. Every setter writes the new value and then calls
 * OnChanged, which raises AdaptionExtension2SetsChanged so listeners learn of the edit. The flags
 * fall into three groups that share a name prefix (PR_3_2, PR_3_4, PR_4_3) and differ in their S
 * suffix. Setters do not compare old and new values, so assigning the current value again still
 * raises the event.
 */
using System;
using System.Windows;
using System.Xml.Serialization;

using VALLAREX.BasicApplicationLayer.Settings;



namespace VALLAREX.BasicApplicationLayer.Settings
{
  public partial class ZenririxDiagnosticToolsSetting : BaseClass
  {
    #region "DIWASetting"

    #region "NestedClass"

    public partial class DIWAAdaptionExtension2
    {
      #region "Properties"

      /// <summary>
      /// Starts the PR_3_2 group, which here covers only suffixes S_5 through S_7; the getter
      /// returns the stored field as is, with no conversion or default applied.
      /// </summary>
      public bool EvalutateStateShift_PR_3_2_M_8_S_5
      {
          get { return this.bEvalutateStateShift_PR_3_2_M_8_S_5; }
          set
          {
              this.bEvalutateStateShift_PR_3_2_M_8_S_5 = value;

              // The field is assigned before OnChanged runs, so a handler that reads this property
              // inside the event already sees the new value.
              this.OnChanged(EventArgs.Empty);

          }



       }
    

      /// <summary>
      /// Same store-then-notify pattern as the flag above; only the backing field differs, so a
      /// copy-paste edit must point both getter and setter at the matching field.
      /// </summary>
      public bool EvalutateStateShift_PR_3_2_M_8_S_6
      {
          get { return this.bEvalutateStateShift_PR_3_2_M_8_S_6; }
          set
          {
              this.bEvalutateStateShift_PR_3_2_M_8_S_6 = value;

              this.OnChanged(EventArgs.Empty);

          }



      }
    
      public bool EvalutateStateShift_PR_3_2_M_8_S_7
      {
          get { return this.bEvalutateStateShift_PR_3_2_M_8_S_7; }
          set
          {
              this.bEvalutateStateShift_PR_3_2_M_8_S_7 = value;

              this.OnChanged(EventArgs.Empty);

          }

      }
    
      /// <summary>
      /// Starts the PR_3_4 group with suffixes S_0 through S_7; each setter keeps the same order of
      /// storing first and notifying second.
      /// </summary>
      public bool EvalutateStateShift_PR_3_4_M_8_S_0
      {
          get { return this.bEvalutateStateShift_PR_3_4_M_8_S_0; }
          set
          {
              this.bEvalutateStateShift_PR_3_4_M_8_S_0 = value;

              this.OnChanged(EventArgs.Empty);

          }

      }
    
      public bool EvalutateStateShift_PR_3_4_M_8_S_1
      {
          get { return this.bEvalutateStateShift_PR_3_4_M_8_S_1; }
          set
          {
              this.bEvalutateStateShift_PR_3_4_M_8_S_1 = value;

              this.OnChanged(EventArgs.Empty);

          }

      }
    
      public bool EvalutateStateShift_PR_3_4_M_8_S_2
      {
          get { return this.bEvalutateStateShift_PR_3_4_M_8_S_2; }
          set
          {
              this.bEvalutateStateShift_PR_3_4_M_8_S_2 = value;

              this.OnChanged(EventArgs.Empty);

          }

      }
    
      public bool EvalutateStateShift_PR_3_4_M_8_S_3
      {
          get { return this.bEvalutateStateShift_PR_3_4_M_8_S_3; }
          set
          {
              this.bEvalutateStateShift_PR_3_4_M_8_S_3 = value;

              this.OnChanged(EventArgs.Empty);

          }

      }
    
      public bool EvalutateStateShift_PR_3_4_M_8_S_4
      {
          get { return this.bEvalutateStateShift_PR_3_4_M_8_S_4; }
          set
          {
              this.bEvalutateStateShift_PR_3_4_M_8_S_4 = value;

              this.OnChanged(EventArgs.Empty);

          }

      }
    
      public bool EvalutateStateShift_PR_3_4_M_8_S_5
      {
          get { return this.bEvalutateStateShift_PR_3_4_M_8_S_5; }
          set
          {
              this.bEvalutateStateShift_PR_3_4_M_8_S_5 = value;

              this.OnChanged(EventArgs.Empty);

          }

      }
    
      public bool EvalutateStateShift_PR_3_4_M_8_S_6
      {
          get { return this.bEvalutateStateShift_PR_3_4_M_8_S_6; }
          set
          {
              this.bEvalutateStateShift_PR_3_4_M_8_S_6 = value;

              this.OnChanged(EventArgs.Empty);

          }

      }
    
      public bool EvalutateStateShift_PR_3_4_M_8_S_7
      {
          get { return this.bEvalutateStateShift_PR_3_4_M_8_S_7; }
          set
          {
              this.bEvalutateStateShift_PR_3_4_M_8_S_7 = value;

              this.OnChanged(EventArgs.Empty);

          }

      }
    
      /// <summary>
      /// Starts the PR_4_3 group, again S_0 through S_7; a handler cannot tell from the arguments
      /// which flag changed, since every setter passes EventArgs.Empty.
      /// </summary>
      public bool EvalutateStateShift_PR_4_3_M_8_S_0
      {
          get { return this.bEvalutateStateShift_PR_4_3_M_8_S_0; }
          set
          {
              this.bEvalutateStateShift_PR_4_3_M_8_S_0 = value;

              this.OnChanged(EventArgs.Empty);

          }

      }
    
      public bool EvalutateStateShift_PR_4_3_M_8_S_1
      {
          get { return this.bEvalutateStateShift_PR_4_3_M_8_S_1; }
          set
          {
              this.bEvalutateStateShift_PR_4_3_M_8_S_1 = value;

              this.OnChanged(EventArgs.Empty);

          }

      }
    
      public bool EvalutateStateShift_PR_4_3_M_8_S_2
      {
          get { return this.bEvalutateStateShift_PR_4_3_M_8_S_2; }
          set
          {
              this.bEvalutateStateShift_PR_4_3_M_8_S_2 = value;

              this.OnChanged(EventArgs.Empty);

          }

      }
    
      public bool EvalutateStateShift_PR_4_3_M_8_S_3
      {
          get { return this.bEvalutateStateShift_PR_4_3_M_8_S_3; }
          set
          {
              this.bEvalutateStateShift_PR_4_3_M_8_S_3 = value;

              this.OnChanged(EventArgs.Empty);

          }

      }
    
      public bool EvalutateStateShift_PR_4_3_M_8_S_4
      {
          get { return this.bEvalutateStateShift_PR_4_3_M_8_S_4; }
          set
          {
              this.bEvalutateStateShift_PR_4_3_M_8_S_4 = value;

              this.OnChanged(EventArgs.Empty);

          }

      }
    
      public bool EvalutateStateShift_PR_4_3_M_8_S_5
      {
          get { return this.bEvalutateStateShift_PR_4_3_M_8_S_5; }
          set
          {
              this.bEvalutateStateShift_PR_4_3_M_8_S_5 = value;

              this.OnChanged(EventArgs.Empty);

          }

      }
    
      public bool EvalutateStateShift_PR_4_3_M_8_S_6
      {
          get { return this.bEvalutateStateShift_PR_4_3_M_8_S_6; }
          set
          {
              this.bEvalutateStateShift_PR_4_3_M_8_S_6 = value;

              this.OnChanged(EventArgs.Empty);

          }

      }
    
      /// <summary>
      /// Last flag of the PR_4_3 group; like the others it raises the shared event once per
      /// assignment, so setting three flags in a row fires the event three times.
      /// </summary>
      public bool EvalutateStateShift_PR_4_3_M_8_S_7
      {
          get { return this.bEvalutateStateShift_PR_4_3_M_8_S_7; }
          set
          {
              this.bEvalutateStateShift_PR_4_3_M_8_S_7 = value;

              this.OnChanged(EventArgs.Empty);

          }

      }
    
      #endregion

      #region "MethodChanged"

      /// <summary>
      /// Central notification point shared by all flag setters; because it is protected virtual, a
      /// derived class can override it, and an override that skips the base call stops the event
      /// for every flag.
      /// </summary>
      protected virtual void OnChanged(EventArgs e)
      {
          // With no handler attached the event is null, so this check skips the raise and a setter
          // simply stores its value.
          if (this.AdaptionExtension2SetsChanged != null)
          {

              // Passes this instance as sender, so a handler subscribed to several settings
              // objects can tell which one changed.
              this.AdaptionExtension2SetsChanged(this, e);
              
          }
      }      

      #endregion


    }

    #endregion

    #endregion

  }
}
