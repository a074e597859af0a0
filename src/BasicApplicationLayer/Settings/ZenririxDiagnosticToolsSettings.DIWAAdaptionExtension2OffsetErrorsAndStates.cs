/*
 * Stores numeric offset values and on/off flags for the nested DIWAAdaptionExtension2 settings
 * class as plain read/write properties, each named by a PA or PR pair and an M suffix. Every
 * setter first writes its backing field and then calls OnChanged with EventArgs.Empty. Any
 * assignment therefore raises one notification, even one that writes the value already held, and
 * that notification does not say which property changed. Getters only return the stored field,
 * with no computation, validation or range check, and the order of the properties carries no
 * meaning.
 */
using System;

namespace VALLAREX.BasicApplicationLayer.Settings
{
   /// <summary>
   /// class for all neccesary settings
   /// </summary>
   public partial class ZenririxDiagnosticToolsSetting : BaseClass
   {
      #region Subclasses
      /// <summary>
      /// Parameter settings for extended DIWA adaption
      /// </summary>
      public partial class DIWAAdaptionExtension2
      {
         /// <summary>
         /// The OffsetErrorShift properties hold doubles and store what they are given exactly as
         /// given. Negative values, zero, NaN and infinities all pass through unchanged and reach
         /// OnChanged with no clamping or rounding. For example, assigning -0.25 stores -0.25 and
         /// raises one change notification. Assigning 0.1 stores the nearest binary double, which
         /// the getter later returns bit for bit.
         /// </summary>
         public double OffsetErrorShift_PA_3_2_M_8
         {
            // The field is written before OnChanged runs, so a handler that reads
            // OffsetErrorShift_PA_3_2_M_8 during the notification already sees the new value. If
            // OnChanged throws, the assignment has already happened and is not rolled back, so the
            // new value stays stored while the exception propagates out of the setter.
            set { fOffsetErrorShift_PA_3_2_M_8 = value; OnChanged(EventArgs.Empty); }
            // Reading never raises a notification; only the setter calls OnChanged. Until some
            // code assigns this property, the getter returns whatever value the backing field was
            // initialised with.
            get { return fOffsetErrorShift_PA_3_2_M_8; }
         }
         /// <summary>
         /// The setter does not compare the new value with the old one. Assigning 1.5 and then 1.5
         /// again therefore raises two notifications, although the stored value changes only once.
         /// </summary>
         public double OffsetErrorShift_PA_3_2_M_9
         {
            set { fOffsetErrorShift_PA_3_2_M_9 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PA_3_2_M_9; }
         }
         /// <summary>
         /// Each property has its own backing field. Writing OffsetErrorShift_PA_3_2_M_10 touches
         /// only fOffsetErrorShift_PA_3_2_M_10, and the neighbouring M_9 and M_11 values stay as
         /// they were.
         /// </summary>
         public double OffsetErrorShift_PA_3_2_M_10
         {
            set { fOffsetErrorShift_PA_3_2_M_10 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PA_3_2_M_10; }
         }
         public double OffsetErrorShift_PA_3_2_M_11
         {
            set { fOffsetErrorShift_PA_3_2_M_11 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PA_3_2_M_11; }
         }
         public double OffsetErrorShift_PA_3_2_M_12
         {
            set { fOffsetErrorShift_PA_3_2_M_12 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PA_3_2_M_12; }
         }
         public double OffsetErrorShift_PA_3_2_M_13
         {
            set { fOffsetErrorShift_PA_3_2_M_13 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PA_3_2_M_13; }
         }
         public double OffsetErrorShift_PA_3_2_M_14
         {
            set { fOffsetErrorShift_PA_3_2_M_14 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PA_3_2_M_14; }
         }

         /// <summary>
         /// The PA_3_4 group repeats the store-then-notify pattern. EventArgs.Empty is one shared
         /// instance with no payload and no property name, so a listener that must know which
         /// offset moved has to compare the current values with values it kept itself.
         /// </summary>
         public double OffsetErrorShift_PA_3_4_M_8
         {
            // As with every setter here, the write and the OnChanged call are two separate steps
            // with no lock around them. If two threads set properties at the same time, their
            // stores and notifications can interleave.
            set { fOffsetErrorShift_PA_3_4_M_8 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PA_3_4_M_8; }
         }
         public double OffsetErrorShift_PA_3_4_M_9
         {
            set { fOffsetErrorShift_PA_3_4_M_9 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PA_3_4_M_9; }
         }
         public double OffsetErrorShift_PA_3_4_M_10
         {
            set { fOffsetErrorShift_PA_3_4_M_10 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PA_3_4_M_10; }
         }
         public double OffsetErrorShift_PA_3_4_M_11
         {
            set { fOffsetErrorShift_PA_3_4_M_11 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PA_3_4_M_11; }
         }
         public double OffsetErrorShift_PA_3_4_M_12
         {
            set { fOffsetErrorShift_PA_3_4_M_12 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PA_3_4_M_12; }
         }
         public double OffsetErrorShift_PA_3_4_M_13
         {
            set { fOffsetErrorShift_PA_3_4_M_13 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PA_3_4_M_13; }
         }
         public double OffsetErrorShift_PA_3_4_M_14
         {
            set { fOffsetErrorShift_PA_3_4_M_14 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PA_3_4_M_14; }
         }

         /// <summary>
         /// The PA_4_3 group stores doubles the same way. Assigning double.NaN twice raises two
         /// notifications. A listener that tests old against new with == will also see NaN as
         /// different from itself, because NaN never compares equal under IEEE 754 rules.
         /// </summary>
         public double OffsetErrorShift_PA_4_3_M_8
         {
            set { fOffsetErrorShift_PA_4_3_M_8 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PA_4_3_M_8; }
         }
         public double OffsetErrorShift_PA_4_3_M_9
         {
            set { fOffsetErrorShift_PA_4_3_M_9 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PA_4_3_M_9; }
         }
         public double OffsetErrorShift_PA_4_3_M_10
         {
            // The setter keeps the full double precision. A value such as 3.14159 assigned here is
            // returned unchanged by the getter, with no formatting or unit conversion on the way
            // in or out.
            set { fOffsetErrorShift_PA_4_3_M_10 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PA_4_3_M_10; }
         }
         public double OffsetErrorShift_PA_4_3_M_11
         {
            set { fOffsetErrorShift_PA_4_3_M_11 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PA_4_3_M_11; }
         }
         public double OffsetErrorShift_PA_4_3_M_12
         {
            set { fOffsetErrorShift_PA_4_3_M_12 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PA_4_3_M_12; }
         }
         public double OffsetErrorShift_PA_4_3_M_13
         {
            set { fOffsetErrorShift_PA_4_3_M_13 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PA_4_3_M_13; }
         }
         public double OffsetErrorShift_PA_4_3_M_14
         {
            set { fOffsetErrorShift_PA_4_3_M_14 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PA_4_3_M_14; }
         }

         /// <summary>
         /// The PR_1_2 group has the same shape under the PR prefix. PR and PA properties write
         /// distinct fields, so setting OffsetErrorShift_PR_1_2_M_8 leaves every PA value
         /// untouched, and the other way round.
         /// </summary>
         public double OffsetErrorShift_PR_1_2_M_8
         {
            // Because OnChanged runs once per assignment, setting all the PR_1_2 offsets from M_8
            // to M_14 in a row raises one notification per property, not one for the whole group.
            set { fOffsetErrorShift_PR_1_2_M_8 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PR_1_2_M_8; }
         }
         public double OffsetErrorShift_PR_1_2_M_9
         {
            set { fOffsetErrorShift_PR_1_2_M_9 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PR_1_2_M_9; }
         }
         public double OffsetErrorShift_PR_1_2_M_10
         {
            set { fOffsetErrorShift_PR_1_2_M_10 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PR_1_2_M_10; }
         }
         public double OffsetErrorShift_PR_1_2_M_11
         {
            set { fOffsetErrorShift_PR_1_2_M_11 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PR_1_2_M_11; }
         }
         public double OffsetErrorShift_PR_1_2_M_12
         {
            set { fOffsetErrorShift_PR_1_2_M_12 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PR_1_2_M_12; }
         }
         public double OffsetErrorShift_PR_1_2_M_13
         {
            set { fOffsetErrorShift_PR_1_2_M_13 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PR_1_2_M_13; }
         }
         public double OffsetErrorShift_PR_1_2_M_14
         {
            set { fOffsetErrorShift_PR_1_2_M_14 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PR_1_2_M_14; }
         }

         /// <summary>
         /// The PR_2_1 group mirrors PR_1_2 with the pair order reversed in the name. The two
         /// groups write separate fields, so OffsetErrorShift_PR_2_1_M_8 and
         /// OffsetErrorShift_PR_1_2_M_8 can hold different values at the same time.
         /// </summary>
         public double OffsetErrorShift_PR_2_1_M_8
         {
            set { fOffsetErrorShift_PR_2_1_M_8 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PR_2_1_M_8; }
         }
         public double OffsetErrorShift_PR_2_1_M_9
         {
            set { fOffsetErrorShift_PR_2_1_M_9 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PR_2_1_M_9; }
         }
         public double OffsetErrorShift_PR_2_1_M_10
         {
            set { fOffsetErrorShift_PR_2_1_M_10 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PR_2_1_M_10; }
         }
         public double OffsetErrorShift_PR_2_1_M_11
         {
            set { fOffsetErrorShift_PR_2_1_M_11 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PR_2_1_M_11; }
         }
         public double OffsetErrorShift_PR_2_1_M_12
         {
            set { fOffsetErrorShift_PR_2_1_M_12 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PR_2_1_M_12; }
         }
         public double OffsetErrorShift_PR_2_1_M_13
         {
            set { fOffsetErrorShift_PR_2_1_M_13 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PR_2_1_M_13; }
         }
         public double OffsetErrorShift_PR_2_1_M_14
         {
            set { fOffsetErrorShift_PR_2_1_M_14 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PR_2_1_M_14; }
         }

         /// <summary>
         /// The PR_2_3 offsets follow the same pattern. A handler attached through OnChanged runs
         /// synchronously inside the setter, so the assignment statement does not return until
         /// every notification step has finished.
         /// </summary>
         public double OffsetErrorShift_PR_2_3_M_8
         {
            // Assigning a value from inside a handler that OnChanged triggered calls OnChanged
            // again from within the first notification. A handler that always writes back into
            // these properties would keep re-entering the setter.
            set { fOffsetErrorShift_PR_2_3_M_8 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PR_2_3_M_8; }
         }
         public double OffsetErrorShift_PR_2_3_M_9
         {
            set { fOffsetErrorShift_PR_2_3_M_9 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PR_2_3_M_9; }
         }
         public double OffsetErrorShift_PR_2_3_M_10
         {
            set { fOffsetErrorShift_PR_2_3_M_10 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PR_2_3_M_10; }
         }
         public double OffsetErrorShift_PR_2_3_M_11
         {
            set { fOffsetErrorShift_PR_2_3_M_11 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PR_2_3_M_11; }
         }
         public double OffsetErrorShift_PR_2_3_M_12
         {
            set { fOffsetErrorShift_PR_2_3_M_12 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PR_2_3_M_12; }
         }
         public double OffsetErrorShift_PR_2_3_M_13
         {
            set { fOffsetErrorShift_PR_2_3_M_13 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PR_2_3_M_13; }
         }
         public double OffsetErrorShift_PR_2_3_M_14
         {
            set { fOffsetErrorShift_PR_2_3_M_14 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PR_2_3_M_14; }
         }

         /// <summary>
         /// The PR_3_2 group continues the same store-then-notify pattern. The settings object
         /// exposes these as independent values, and no setter keeps any relation between them,
         /// such as an ordering between M_8 and M_14.
         /// </summary>
         public double OffsetErrorShift_PR_3_2_M_8
         {
            // No limit applies here either. Assigning double.MaxValue or double.PositiveInfinity
            // is accepted and stored, and the getter later returns exactly that value.
            set { fOffsetErrorShift_PR_3_2_M_8 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PR_3_2_M_8; }
         }
         public double OffsetErrorShift_PR_3_2_M_9
         {
            set { fOffsetErrorShift_PR_3_2_M_9 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PR_3_2_M_9; }
         }
         public double OffsetErrorShift_PR_3_2_M_10
         {
            set { fOffsetErrorShift_PR_3_2_M_10 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PR_3_2_M_10; }
         }
         public double OffsetErrorShift_PR_3_2_M_11
         {
            set { fOffsetErrorShift_PR_3_2_M_11 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PR_3_2_M_11; }
         }
         public double OffsetErrorShift_PR_3_2_M_12
         {
            set { fOffsetErrorShift_PR_3_2_M_12 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PR_3_2_M_12; }
         }
         public double OffsetErrorShift_PR_3_2_M_13
         {
            set { fOffsetErrorShift_PR_3_2_M_13 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PR_3_2_M_13; }
         }
         public double OffsetErrorShift_PR_3_2_M_14
         {
            set { fOffsetErrorShift_PR_3_2_M_14 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PR_3_2_M_14; }
         }

         /// <summary>
         /// The PR_3_4 group follows the same rules. Reading several offsets one after another
         /// gives no consistent snapshot if another thread assigns in between, because each getter
         /// reads its own field independently.
         /// </summary>
         public double OffsetErrorShift_PR_3_4_M_8
         {
            set { fOffsetErrorShift_PR_3_4_M_8 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PR_3_4_M_8; }
         }
         public double OffsetErrorShift_PR_3_4_M_9
         {
            set { fOffsetErrorShift_PR_3_4_M_9 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PR_3_4_M_9; }
         }
         public double OffsetErrorShift_PR_3_4_M_10
         {
            set { fOffsetErrorShift_PR_3_4_M_10 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PR_3_4_M_10; }
         }
         public double OffsetErrorShift_PR_3_4_M_11
         {
            set { fOffsetErrorShift_PR_3_4_M_11 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PR_3_4_M_11; }
         }
         public double OffsetErrorShift_PR_3_4_M_12
         {
            set { fOffsetErrorShift_PR_3_4_M_12 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PR_3_4_M_12; }
         }
         public double OffsetErrorShift_PR_3_4_M_13
         {
            set { fOffsetErrorShift_PR_3_4_M_13 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PR_3_4_M_13; }
         }
         public double OffsetErrorShift_PR_3_4_M_14
         {
            set { fOffsetErrorShift_PR_3_4_M_14 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PR_3_4_M_14; }
         }

         /// <summary>
         /// The PR_4_3 group is the last group of double offsets. Setting any of these properties
         /// to its current value still raises one change notification, because the setter makes no
         /// comparison before calling OnChanged.
         /// </summary>
         public double OffsetErrorShift_PR_4_3_M_8
         {
            set { fOffsetErrorShift_PR_4_3_M_8 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PR_4_3_M_8; }
         }
         public double OffsetErrorShift_PR_4_3_M_9
         {
            set { fOffsetErrorShift_PR_4_3_M_9 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PR_4_3_M_9; }
         }
         public double OffsetErrorShift_PR_4_3_M_10
         {
            set { fOffsetErrorShift_PR_4_3_M_10 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PR_4_3_M_10; }
         }
         public double OffsetErrorShift_PR_4_3_M_11
         {
            set { fOffsetErrorShift_PR_4_3_M_11 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PR_4_3_M_11; }
         }
         public double OffsetErrorShift_PR_4_3_M_12
         {
            set { fOffsetErrorShift_PR_4_3_M_12 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PR_4_3_M_12; }
         }
         public double OffsetErrorShift_PR_4_3_M_13
         {
            set { fOffsetErrorShift_PR_4_3_M_13 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PR_4_3_M_13; }
         }
         public double OffsetErrorShift_PR_4_3_M_14
         {
            set { fOffsetErrorShift_PR_4_3_M_14 = value; OnChanged(EventArgs.Empty); }
            get { return fOffsetErrorShift_PR_4_3_M_14; }
         }

         /// <summary>
         /// The EvalutateStateShift properties are boolean flags that use the same
         /// store-then-notify pattern as the offsets. Assigning true stores true and raises one
         /// notification. Toggling true, then false, then true raises three notifications, and the
         /// final stored value is true.
         /// </summary>
         public bool EvalutateStateShift_PA_1_2_M_8
         {
            // Assigning false to a flag that already reads false still calls OnChanged. A caller
            // that wants to avoid extra notifications has to check the getter before assigning.
            set { bEvalutateStateShift_PA_1_2_M_8 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PA_1_2_M_8; }
         }
         public bool EvalutateStateShift_PA_1_2_M_9
         {
            set { bEvalutateStateShift_PA_1_2_M_9 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PA_1_2_M_9; }
         }
         public bool EvalutateStateShift_PA_1_2_M_10
         {
            set { bEvalutateStateShift_PA_1_2_M_10 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PA_1_2_M_10; }
         }
         public bool EvalutateStateShift_PA_1_2_M_11
         {
            set { bEvalutateStateShift_PA_1_2_M_11 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PA_1_2_M_11; }
         }
         public bool EvalutateStateShift_PA_1_2_M_12
         {
            set { bEvalutateStateShift_PA_1_2_M_12 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PA_1_2_M_12; }
         }
         public bool EvalutateStateShift_PA_1_2_M_13
         {
            set { bEvalutateStateShift_PA_1_2_M_13 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PA_1_2_M_13; }
         }
         public bool EvalutateStateShift_PA_1_2_M_14
         {
            set { bEvalutateStateShift_PA_1_2_M_14 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PA_1_2_M_14; }
         }

         /// <summary>
         /// The PA_2_1 flags are separate from the PA_1_2 flags. Each writes its own b-prefixed
         /// field, so setting EvalutateStateShift_PA_2_1_M_8 does not affect
         /// EvalutateStateShift_PA_1_2_M_8.
         /// </summary>
         public bool EvalutateStateShift_PA_2_1_M_8
         {
            set { bEvalutateStateShift_PA_2_1_M_8 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PA_2_1_M_8; }
         }
         public bool EvalutateStateShift_PA_2_1_M_9
         {
            set { bEvalutateStateShift_PA_2_1_M_9 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PA_2_1_M_9; }
         }
         public bool EvalutateStateShift_PA_2_1_M_10
         {
            set { bEvalutateStateShift_PA_2_1_M_10 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PA_2_1_M_10; }
         }
         public bool EvalutateStateShift_PA_2_1_M_11
         {
            set { bEvalutateStateShift_PA_2_1_M_11 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PA_2_1_M_11; }
         }
         public bool EvalutateStateShift_PA_2_1_M_12
         {
            set { bEvalutateStateShift_PA_2_1_M_12 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PA_2_1_M_12; }
         }
         public bool EvalutateStateShift_PA_2_1_M_13
         {
            set { bEvalutateStateShift_PA_2_1_M_13 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PA_2_1_M_13; }
         }
         public bool EvalutateStateShift_PA_2_1_M_14
         {
            set { bEvalutateStateShift_PA_2_1_M_14 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PA_2_1_M_14; }
         }

         /// <summary>
         /// The PA_2_3 flags behave like the flags above. A flag and an offset with matching pair
         /// and M suffix, such as EvalutateStateShift_PA_3_2_M_8 and OffsetErrorShift_PA_3_2_M_8,
         /// are not linked here, and setting one never changes the other.
         /// </summary>
         public bool EvalutateStateShift_PA_2_3_M_8
         {
            set { bEvalutateStateShift_PA_2_3_M_8 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PA_2_3_M_8; }
         }
         public bool EvalutateStateShift_PA_2_3_M_9
         {
            set { bEvalutateStateShift_PA_2_3_M_9 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PA_2_3_M_9; }
         }
         public bool EvalutateStateShift_PA_2_3_M_10
         {
            set { bEvalutateStateShift_PA_2_3_M_10 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PA_2_3_M_10; }
         }
         public bool EvalutateStateShift_PA_2_3_M_11
         {
            set { bEvalutateStateShift_PA_2_3_M_11 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PA_2_3_M_11; }
         }
         public bool EvalutateStateShift_PA_2_3_M_12
         {
            set { bEvalutateStateShift_PA_2_3_M_12 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PA_2_3_M_12; }
         }
         public bool EvalutateStateShift_PA_2_3_M_13
         {
            set { bEvalutateStateShift_PA_2_3_M_13 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PA_2_3_M_13; }
         }
         public bool EvalutateStateShift_PA_2_3_M_14
         {
            set { bEvalutateStateShift_PA_2_3_M_14 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PA_2_3_M_14; }
         }

         /// <summary>
         /// The PA_3_2 flags follow the same pattern. No setter here reads any offset value, so a
         /// flag can be true or false whatever its matching OffsetErrorShift property currently
         /// holds, NaN included.
         /// </summary>
         public bool EvalutateStateShift_PA_3_2_M_8
         {
            set { bEvalutateStateShift_PA_3_2_M_8 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PA_3_2_M_8; }
         }
         public bool EvalutateStateShift_PA_3_2_M_9
         {
            set { bEvalutateStateShift_PA_3_2_M_9 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PA_3_2_M_9; }
         }
         public bool EvalutateStateShift_PA_3_2_M_10
         {
            set { bEvalutateStateShift_PA_3_2_M_10 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PA_3_2_M_10; }
         }
         public bool EvalutateStateShift_PA_3_2_M_11
         {
            set { bEvalutateStateShift_PA_3_2_M_11 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PA_3_2_M_11; }
         }
         public bool EvalutateStateShift_PA_3_2_M_12
         {
            set { bEvalutateStateShift_PA_3_2_M_12 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PA_3_2_M_12; }
         }
         public bool EvalutateStateShift_PA_3_2_M_13
         {
            set { bEvalutateStateShift_PA_3_2_M_13 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PA_3_2_M_13; }
         }
         public bool EvalutateStateShift_PA_3_2_M_14
         {
            set { bEvalutateStateShift_PA_3_2_M_14 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PA_3_2_M_14; }
         }

         /// <summary>
         /// The PA_3_4 flags again store the value first and then notify. If OnChanged throws while
         /// a flag is being set, the flag keeps its new value even though the caller sees the
         /// exception.
         /// </summary>
         public bool EvalutateStateShift_PA_3_4_M_8
         {
            set { bEvalutateStateShift_PA_3_4_M_8 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PA_3_4_M_8; }
         }
         public bool EvalutateStateShift_PA_3_4_M_9
         {
            set { bEvalutateStateShift_PA_3_4_M_9 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PA_3_4_M_9; }
         }
         public bool EvalutateStateShift_PA_3_4_M_10
         {
            set { bEvalutateStateShift_PA_3_4_M_10 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PA_3_4_M_10; }
         }
         public bool EvalutateStateShift_PA_3_4_M_11
         {
            set { bEvalutateStateShift_PA_3_4_M_11 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PA_3_4_M_11; }
         }
         public bool EvalutateStateShift_PA_3_4_M_12
         {
            set { bEvalutateStateShift_PA_3_4_M_12 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PA_3_4_M_12; }
         }
         public bool EvalutateStateShift_PA_3_4_M_13
         {
            set { bEvalutateStateShift_PA_3_4_M_13 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PA_3_4_M_13; }
         }
         public bool EvalutateStateShift_PA_3_4_M_14
         {
            set { bEvalutateStateShift_PA_3_4_M_14 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PA_3_4_M_14; }
         }

         /// <summary>
         /// The PA_4_3 flags follow the same pattern. The boolean shared EventArgs.Empty argument
         /// gives listeners no way to tell a flag change from an offset change, so any property in
         /// this class can trigger the same handler.
         /// </summary>
         public bool EvalutateStateShift_PA_4_3_M_8
         {
            set { bEvalutateStateShift_PA_4_3_M_8 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PA_4_3_M_8; }
         }
         public bool EvalutateStateShift_PA_4_3_M_9
         {
            set { bEvalutateStateShift_PA_4_3_M_9 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PA_4_3_M_9; }
         }
         public bool EvalutateStateShift_PA_4_3_M_10
         {
            set { bEvalutateStateShift_PA_4_3_M_10 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PA_4_3_M_10; }
         }
         public bool EvalutateStateShift_PA_4_3_M_11
         {
            set { bEvalutateStateShift_PA_4_3_M_11 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PA_4_3_M_11; }
         }
         public bool EvalutateStateShift_PA_4_3_M_12
         {
            set { bEvalutateStateShift_PA_4_3_M_12 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PA_4_3_M_12; }
         }
         public bool EvalutateStateShift_PA_4_3_M_13
         {
            set { bEvalutateStateShift_PA_4_3_M_13 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PA_4_3_M_13; }
         }
         public bool EvalutateStateShift_PA_4_3_M_14
         {
            set { bEvalutateStateShift_PA_4_3_M_14 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PA_4_3_M_14; }
         }

         /// <summary>
         /// The PR_1_2 flags use the PR prefix. Like every setter in this class, they run no
         /// validation and no equality check, and the getter returns the stored field directly.
         /// </summary>
         public bool EvalutateStateShift_PR_1_2_M_8
         {
            set { bEvalutateStateShift_PR_1_2_M_8 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PR_1_2_M_8; }
         }
         public bool EvalutateStateShift_PR_1_2_M_9
         {
            set { bEvalutateStateShift_PR_1_2_M_9 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PR_1_2_M_9; }
         }
         public bool EvalutateStateShift_PR_1_2_M_10
         {
            set { bEvalutateStateShift_PR_1_2_M_10 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PR_1_2_M_10; }
         }
         public bool EvalutateStateShift_PR_1_2_M_11
         {
            set { bEvalutateStateShift_PR_1_2_M_11 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PR_1_2_M_11; }
         }
         public bool EvalutateStateShift_PR_1_2_M_12
         {
            set { bEvalutateStateShift_PR_1_2_M_12 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PR_1_2_M_12; }
         }
         public bool EvalutateStateShift_PR_1_2_M_13
         {
            // Setting this flag raises one notification, exactly like every other property here.
            // Assigning the same value repeatedly raises one notification per assignment.
            set { bEvalutateStateShift_PR_1_2_M_13 = value; OnChanged(EventArgs.Empty); }
            get { return bEvalutateStateShift_PR_1_2_M_13; }
         }
      }

      #endregion Subclasses
   }
}
