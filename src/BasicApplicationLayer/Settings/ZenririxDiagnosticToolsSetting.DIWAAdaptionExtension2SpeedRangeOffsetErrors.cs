namespace VALLAREX.BasicApplicationLayer.Settings
{
  public partial class ZenririxDiagnosticToolsSetting : BaseClass
  {
    #region Sub Classes

    public partial class DIWAAdaptionExtension2
    {

      /// <summary>
      /// Gets or sets the offset warning shift_ p r_2_3_ m_8_ s_4.
      /// </summary>
      /// <value>
      /// The offset warning shift_ p r_2_3_ m_8_ s_4.
      /// </value>
      public double OffsetWarningShift_PR_2_3_M_8_S_4
      {
        // Reading never raises the change notification. Display code can call these getters as
        // often as it likes without producing extra notifications.
        get
        {
          // The getter returns the backing field unchanged, with no fallback or default
          // substitution. Before any assignment it yields whatever the field was initialised with.
          return fOffsetWarningShift_PR_2_3_M_8_S_4;
        }
        // No range or finiteness check is made. Negative values, zero, NaN and infinities are all
        // stored exactly as given, so any limit a threshold must respect has to be enforced by the
        // code that assigns it or the code that uses it.
        set
        {
          // The field is written before the notification is raised, so any handler that reads this
          // property back already sees the new value. If these two lines were swapped, listeners
          // would read the old threshold while reacting to the change.
          fOffsetWarningShift_PR_2_3_M_8_S_4 = value;

          // The notification fires on every assignment and never compares against the stored
          // value. Assigning 1.5 to a property that already holds 1.5 still raises it once, and
          // assigning 1.5 twice in a row raises it twice.
          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset warning shift_ p r_2_3_ m_8_ s_5.
      /// </summary>
      /// <value>
      /// The offset warning shift_ p r_2_3_ m_8_ s_5.
      /// </value>
      public double OffsetWarningShift_PR_2_3_M_8_S_5
      {
        // Each property reads and writes its own backing field, named as the property with an f
        // prefix. The getter and the setter must name the same field. If a copied block keeps one
        // old field name, reads and writes split across two fields, or two properties end up
        // sharing one stored value.
        get
        {
          return fOffsetWarningShift_PR_2_3_M_8_S_5;
        }
        // An assigned NaN is stored and read back as NaN. Every ordered comparison against NaN is
        // false, so a NaN threshold neither exceeds nor falls below any measured offset in a plain
        // less-than or greater-than test.
        set
        {
          // If raising the notification fails, nothing here puts the previous value back. The
          // field already holds the new threshold, so the object keeps the assigned value even
          // when the assignment ends in an exception.
          fOffsetWarningShift_PR_2_3_M_8_S_5 = value;

          // System.EventArgs.Empty carries no payload, so listeners learn neither which of these
          // properties changed nor its old or new value. A handler that needs to know has to read
          // back the properties it cares about.
          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset warning shift_ p r_2_3_ m_8_ s_6.
      /// </summary>
      /// <value>
      /// The offset warning shift_ p r_2_3_ m_8_ s_6.
      /// </value>
      public double OffsetWarningShift_PR_2_3_M_8_S_6
      {
        get
        {
          // Values are kept as double. A threshold entered as 0.1 is stored as the nearest binary
          // double, so comparing a read-back value with a literal by exact equality can fail.
          return fOffsetWarningShift_PR_2_3_M_8_S_6;
        }
        set
        {
          fOffsetWarningShift_PR_2_3_M_8_S_6 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset warning shift_ p r_2_3_ m_8_ s_7.
      /// </summary>
      /// <value>
      /// The offset warning shift_ p r_2_3_ m_8_ s_7.
      /// </value>
      public double OffsetWarningShift_PR_2_3_M_8_S_7
      {
        get
        {
          return fOffsetWarningShift_PR_2_3_M_8_S_7;
        }
        set
        {
          fOffsetWarningShift_PR_2_3_M_8_S_7 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset warning shift_ p r_3_2_ m_8_ s_0.
      /// </summary>
      /// <value>
      /// The offset warning shift_ p r_3_2_ m_8_ s_0.
      /// </value>
      public double OffsetWarningShift_PR_3_2_M_8_S_0
      {
        // This group holds eight properties, S_0 through S_7, each with its own field and its own
        // notification. Assigning all eight raises eight separate notifications, because these
        // setters do no batching or suppression.
        get
        {
          return fOffsetWarningShift_PR_3_2_M_8_S_0;
        }
        set
        {
          // _3_2_ and _2_3_ are distinct properties with distinct fields. A value set under one
          // gear order is never copied to the reverse order.
          fOffsetWarningShift_PR_3_2_M_8_S_0 = value;

          // The notification is raised from inside the setter. A handler that assigns this same
          // property again re-enters this setter and raises another notification, so such a
          // handler needs its own way to stop the recursion.
          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset warning shift_ p r_3_2_ m_8_ s_1.
      /// </summary>
      /// <value>
      /// The offset warning shift_ p r_3_2_ m_8_ s_1.
      /// </value>
      public double OffsetWarningShift_PR_3_2_M_8_S_1
      {
        get
        {
          return fOffsetWarningShift_PR_3_2_M_8_S_1;
        }
        set
        {
          fOffsetWarningShift_PR_3_2_M_8_S_1 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset warning shift_ p r_3_2_ m_8_ s_2.
      /// </summary>
      /// <value>
      /// The offset warning shift_ p r_3_2_ m_8_ s_2.
      /// </value>
      public double OffsetWarningShift_PR_3_2_M_8_S_2
      {
        get
        {
          return fOffsetWarningShift_PR_3_2_M_8_S_2;
        }
        set
        {
          fOffsetWarningShift_PR_3_2_M_8_S_2 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset warning shift_ p r_3_2_ m_8_ s_3.
      /// </summary>
      /// <value>
      /// The offset warning shift_ p r_3_2_ m_8_ s_3.
      /// </value>
      public double OffsetWarningShift_PR_3_2_M_8_S_3
      {
        get
        {
          return fOffsetWarningShift_PR_3_2_M_8_S_3;
        }
        set
        {
          fOffsetWarningShift_PR_3_2_M_8_S_3 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset warning shift_ p r_3_2_ m_8_ s_4.
      /// </summary>
      /// <value>
      /// The offset warning shift_ p r_3_2_ m_8_ s_4.
      /// </value>
      public double OffsetWarningShift_PR_3_2_M_8_S_4
      {
        get
        {
          return fOffsetWarningShift_PR_3_2_M_8_S_4;
        }
        set
        {
          fOffsetWarningShift_PR_3_2_M_8_S_4 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset warning shift_ p r_3_2_ m_8_ s_5.
      /// </summary>
      /// <value>
      /// The offset warning shift_ p r_3_2_ m_8_ s_5.
      /// </value>
      public double OffsetWarningShift_PR_3_2_M_8_S_5
      {
        get
        {
          return fOffsetWarningShift_PR_3_2_M_8_S_5;
        }
        set
        {
          fOffsetWarningShift_PR_3_2_M_8_S_5 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset warning shift_ p r_3_2_ m_8_ s_6.
      /// </summary>
      /// <value>
      /// The offset warning shift_ p r_3_2_ m_8_ s_6.
      /// </value>
      public double OffsetWarningShift_PR_3_2_M_8_S_6
      {
        get
        {
          return fOffsetWarningShift_PR_3_2_M_8_S_6;
        }
        set
        {
          fOffsetWarningShift_PR_3_2_M_8_S_6 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset warning shift_ p r_3_2_ m_8_ s_7.
      /// </summary>
      /// <value>
      /// The offset warning shift_ p r_3_2_ m_8_ s_7.
      /// </value>
      public double OffsetWarningShift_PR_3_2_M_8_S_7
      {
        get
        {
          return fOffsetWarningShift_PR_3_2_M_8_S_7;
        }
        set
        {
          fOffsetWarningShift_PR_3_2_M_8_S_7 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset warning shift_ p r_3_4_ m_8_ s_0.
      /// </summary>
      /// <value>
      /// The offset warning shift_ p r_3_4_ m_8_ s_0.
      /// </value>
      public double OffsetWarningShift_PR_3_4_M_8_S_0
      {
        // No indexed access exists for the S_ suffix. Each of S_0 to S_7 is a separately named
        // property, so code that fills or reads the whole series has to name all eight.
        get
        {
          return fOffsetWarningShift_PR_3_4_M_8_S_0;
        }
        set
        {
          // Like every setter in this class, this one stores first and then notifies. Any new
          // property added to a series should keep that order so that listeners behave the same
          // way for all thresholds.
          fOffsetWarningShift_PR_3_4_M_8_S_0 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset warning shift_ p r_3_4_ m_8_ s_1.
      /// </summary>
      /// <value>
      /// The offset warning shift_ p r_3_4_ m_8_ s_1.
      /// </value>
      public double OffsetWarningShift_PR_3_4_M_8_S_1
      {
        get
        {
          return fOffsetWarningShift_PR_3_4_M_8_S_1;
        }
        set
        {
          fOffsetWarningShift_PR_3_4_M_8_S_1 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset warning shift_ p r_3_4_ m_8_ s_2.
      /// </summary>
      /// <value>
      /// The offset warning shift_ p r_3_4_ m_8_ s_2.
      /// </value>
      public double OffsetWarningShift_PR_3_4_M_8_S_2
      {
        get
        {
          return fOffsetWarningShift_PR_3_4_M_8_S_2;
        }
        set
        {
          fOffsetWarningShift_PR_3_4_M_8_S_2 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset warning shift_ p r_3_4_ m_8_ s_3.
      /// </summary>
      /// <value>
      /// The offset warning shift_ p r_3_4_ m_8_ s_3.
      /// </value>
      public double OffsetWarningShift_PR_3_4_M_8_S_3
      {
        get
        {
          return fOffsetWarningShift_PR_3_4_M_8_S_3;
        }
        set
        {
          fOffsetWarningShift_PR_3_4_M_8_S_3 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset warning shift_ p r_3_4_ m_8_ s_4.
      /// </summary>
      /// <value>
      /// The offset warning shift_ p r_3_4_ m_8_ s_4.
      /// </value>
      public double OffsetWarningShift_PR_3_4_M_8_S_4
      {
        get
        {
          return fOffsetWarningShift_PR_3_4_M_8_S_4;
        }
        set
        {
          fOffsetWarningShift_PR_3_4_M_8_S_4 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset warning shift_ p r_3_4_ m_8_ s_5.
      /// </summary>
      /// <value>
      /// The offset warning shift_ p r_3_4_ m_8_ s_5.
      /// </value>
      public double OffsetWarningShift_PR_3_4_M_8_S_5
      {
        get
        {
          return fOffsetWarningShift_PR_3_4_M_8_S_5;
        }
        set
        {
          fOffsetWarningShift_PR_3_4_M_8_S_5 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset warning shift_ p r_3_4_ m_8_ s_6.
      /// </summary>
      /// <value>
      /// The offset warning shift_ p r_3_4_ m_8_ s_6.
      /// </value>
      public double OffsetWarningShift_PR_3_4_M_8_S_6
      {
        get
        {
          return fOffsetWarningShift_PR_3_4_M_8_S_6;
        }
        set
        {
          fOffsetWarningShift_PR_3_4_M_8_S_6 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset warning shift_ p r_3_4_ m_8_ s_7.
      /// </summary>
      /// <value>
      /// The offset warning shift_ p r_3_4_ m_8_ s_7.
      /// </value>
      public double OffsetWarningShift_PR_3_4_M_8_S_7
      {
        get
        {
          return fOffsetWarningShift_PR_3_4_M_8_S_7;
        }
        set
        {
          fOffsetWarningShift_PR_3_4_M_8_S_7 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset warning shift_ p r_4_3_ m_8_ s_0.
      /// </summary>
      /// <value>
      /// The offset warning shift_ p r_4_3_ m_8_ s_0.
      /// </value>
      public double OffsetWarningShift_PR_4_3_M_8_S_0
      {
        // This is the last warning group in this part. Its eight values are independent of the
        // matching error values further down. Setting a warning here never changes an error
        // threshold.
        get
        {
          return fOffsetWarningShift_PR_4_3_M_8_S_0;
        }
        set
        {
          fOffsetWarningShift_PR_4_3_M_8_S_0 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset warning shift_ p r_4_3_ m_8_ s_1.
      /// </summary>
      /// <value>
      /// The offset warning shift_ p r_4_3_ m_8_ s_1.
      /// </value>
      public double OffsetWarningShift_PR_4_3_M_8_S_1
      {
        get
        {
          return fOffsetWarningShift_PR_4_3_M_8_S_1;
        }
        set
        {
          fOffsetWarningShift_PR_4_3_M_8_S_1 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset warning shift_ p r_4_3_ m_8_ s_2.
      /// </summary>
      /// <value>
      /// The offset warning shift_ p r_4_3_ m_8_ s_2.
      /// </value>
      public double OffsetWarningShift_PR_4_3_M_8_S_2
      {
        get
        {
          return fOffsetWarningShift_PR_4_3_M_8_S_2;
        }
        set
        {
          fOffsetWarningShift_PR_4_3_M_8_S_2 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset warning shift_ p r_4_3_ m_8_ s_3.
      /// </summary>
      /// <value>
      /// The offset warning shift_ p r_4_3_ m_8_ s_3.
      /// </value>
      public double OffsetWarningShift_PR_4_3_M_8_S_3
      {
        get
        {
          return fOffsetWarningShift_PR_4_3_M_8_S_3;
        }
        set
        {
          fOffsetWarningShift_PR_4_3_M_8_S_3 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset warning shift_ p r_4_3_ m_8_ s_4.
      /// </summary>
      /// <value>
      /// The offset warning shift_ p r_4_3_ m_8_ s_4.
      /// </value>
      public double OffsetWarningShift_PR_4_3_M_8_S_4
      {
        get
        {
          return fOffsetWarningShift_PR_4_3_M_8_S_4;
        }
        set
        {
          fOffsetWarningShift_PR_4_3_M_8_S_4 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset warning shift_ p r_4_3_ m_8_ s_5.
      /// </summary>
      /// <value>
      /// The offset warning shift_ p r_4_3_ m_8_ s_5.
      /// </value>
      public double OffsetWarningShift_PR_4_3_M_8_S_5
      {
        get
        {
          return fOffsetWarningShift_PR_4_3_M_8_S_5;
        }
        set
        {
          fOffsetWarningShift_PR_4_3_M_8_S_5 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset warning shift_ p r_4_3_ m_8_ s_6.
      /// </summary>
      /// <value>
      /// The offset warning shift_ p r_4_3_ m_8_ s_6.
      /// </value>
      public double OffsetWarningShift_PR_4_3_M_8_S_6
      {
        get
        {
          return fOffsetWarningShift_PR_4_3_M_8_S_6;
        }
        set
        {
          fOffsetWarningShift_PR_4_3_M_8_S_6 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset warning shift_ p r_4_3_ m_8_ s_7.
      /// </summary>
      /// <value>
      /// The offset warning shift_ p r_4_3_ m_8_ s_7.
      /// </value>
      public double OffsetWarningShift_PR_4_3_M_8_S_7
      {
        get
        {
          return fOffsetWarningShift_PR_4_3_M_8_S_7;
        }
        set
        {
          fOffsetWarningShift_PR_4_3_M_8_S_7 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_1_2_ m_8_ s_0.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_1_2_ m_8_ s_0.
      /// </value>
      public double OffsetErrorShift_PA_1_2_M_8_S_0
      {
        // The error thresholds start here. They are separate properties from the warning
        // thresholds above, with separate fields. Nothing in these setters keeps a warning value
        // below or above its error counterpart, so that relation, if it is needed, must be
        // enforced elsewhere.
        get
        {
          return fOffsetErrorShift_PA_1_2_M_8_S_0;
        }
        set
        {
          // The setter stores the error threshold as given. Zero and negative values pass through
          // unchanged, exactly as they do for the warning properties.
          fOffsetErrorShift_PA_1_2_M_8_S_0 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_1_2_ m_8_ s_1.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_1_2_ m_8_ s_1.
      /// </value>
      public double OffsetErrorShift_PA_1_2_M_8_S_1
      {
        get
        {
          return fOffsetErrorShift_PA_1_2_M_8_S_1;
        }
        set
        {
          fOffsetErrorShift_PA_1_2_M_8_S_1 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_1_2_ m_8_ s_2.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_1_2_ m_8_ s_2.
      /// </value>
      public double OffsetErrorShift_PA_1_2_M_8_S_2
      {
        get
        {
          return fOffsetErrorShift_PA_1_2_M_8_S_2;
        }
        set
        {
          fOffsetErrorShift_PA_1_2_M_8_S_2 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_1_2_ m_8_ s_3.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_1_2_ m_8_ s_3.
      /// </value>
      public double OffsetErrorShift_PA_1_2_M_8_S_3
      {
        get
        {
          return fOffsetErrorShift_PA_1_2_M_8_S_3;
        }
        set
        {
          fOffsetErrorShift_PA_1_2_M_8_S_3 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_1_2_ m_8_ s_4.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_1_2_ m_8_ s_4.
      /// </value>
      public double OffsetErrorShift_PA_1_2_M_8_S_4
      {
        get
        {
          return fOffsetErrorShift_PA_1_2_M_8_S_4;
        }
        set
        {
          fOffsetErrorShift_PA_1_2_M_8_S_4 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_1_2_ m_8_ s_5.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_1_2_ m_8_ s_5.
      /// </value>
      public double OffsetErrorShift_PA_1_2_M_8_S_5
      {
        get
        {
          return fOffsetErrorShift_PA_1_2_M_8_S_5;
        }
        set
        {
          fOffsetErrorShift_PA_1_2_M_8_S_5 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_1_2_ m_8_ s_6.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_1_2_ m_8_ s_6.
      /// </value>
      public double OffsetErrorShift_PA_1_2_M_8_S_6
      {
        get
        {
          return fOffsetErrorShift_PA_1_2_M_8_S_6;
        }
        set
        {
          fOffsetErrorShift_PA_1_2_M_8_S_6 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_1_2_ m_8_ s_7.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_1_2_ m_8_ s_7.
      /// </value>
      public double OffsetErrorShift_PA_1_2_M_8_S_7
      {
        get
        {
          return fOffsetErrorShift_PA_1_2_M_8_S_7;
        }
        set
        {
          fOffsetErrorShift_PA_1_2_M_8_S_7 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_2_1_ m_8_ s_0.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_2_1_ m_8_ s_0.
      /// </value>
      public double OffsetErrorShift_PA_2_1_M_8_S_0
      {
        // The _2_1_ error group mirrors _1_2_ above but uses its own eight fields. Changing one
        // direction leaves the other untouched.
        get
        {
          return fOffsetErrorShift_PA_2_1_M_8_S_0;
        }
        set
        {
          // Each assignment notifies separately. Copying all eight values from _1_2_ into _2_1_
          // therefore raises eight notifications, not one.
          fOffsetErrorShift_PA_2_1_M_8_S_0 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_2_1_ m_8_ s_1.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_2_1_ m_8_ s_1.
      /// </value>
      public double OffsetErrorShift_PA_2_1_M_8_S_1
      {
        get
        {
          return fOffsetErrorShift_PA_2_1_M_8_S_1;
        }
        set
        {
          fOffsetErrorShift_PA_2_1_M_8_S_1 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_2_1_ m_8_ s_2.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_2_1_ m_8_ s_2.
      /// </value>
      public double OffsetErrorShift_PA_2_1_M_8_S_2
      {
        get
        {
          return fOffsetErrorShift_PA_2_1_M_8_S_2;
        }
        set
        {
          fOffsetErrorShift_PA_2_1_M_8_S_2 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_2_1_ m_8_ s_3.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_2_1_ m_8_ s_3.
      /// </value>
      public double OffsetErrorShift_PA_2_1_M_8_S_3
      {
        get
        {
          return fOffsetErrorShift_PA_2_1_M_8_S_3;
        }
        set
        {
          fOffsetErrorShift_PA_2_1_M_8_S_3 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_2_1_ m_8_ s_4.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_2_1_ m_8_ s_4.
      /// </value>
      public double OffsetErrorShift_PA_2_1_M_8_S_4
      {
        get
        {
          return fOffsetErrorShift_PA_2_1_M_8_S_4;
        }
        set
        {
          fOffsetErrorShift_PA_2_1_M_8_S_4 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_2_1_ m_8_ s_5.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_2_1_ m_8_ s_5.
      /// </value>
      public double OffsetErrorShift_PA_2_1_M_8_S_5
      {
        get
        {
          return fOffsetErrorShift_PA_2_1_M_8_S_5;
        }
        set
        {
          fOffsetErrorShift_PA_2_1_M_8_S_5 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_2_1_ m_8_ s_6.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_2_1_ m_8_ s_6.
      /// </value>
      public double OffsetErrorShift_PA_2_1_M_8_S_6
      {
        get
        {
          return fOffsetErrorShift_PA_2_1_M_8_S_6;
        }
        set
        {
          fOffsetErrorShift_PA_2_1_M_8_S_6 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_2_1_ m_8_ s_7.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_2_1_ m_8_ s_7.
      /// </value>
      public double OffsetErrorShift_PA_2_1_M_8_S_7
      {
        get
        {
          return fOffsetErrorShift_PA_2_1_M_8_S_7;
        }
        set
        {
          fOffsetErrorShift_PA_2_1_M_8_S_7 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_2_3_ m_8_ s_0.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_2_3_ m_8_ s_0.
      /// </value>
      public double OffsetErrorShift_PA_2_3_M_8_S_0
      {
        // The _2_3_ error group under PA is independent of the _2_3_ warning group under PR. Both
        // exist, but they share no storage.
        get
        {
          return fOffsetErrorShift_PA_2_3_M_8_S_0;
        }
        set
        {
          fOffsetErrorShift_PA_2_3_M_8_S_0 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_2_3_ m_8_ s_1.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_2_3_ m_8_ s_1.
      /// </value>
      public double OffsetErrorShift_PA_2_3_M_8_S_1
      {
        get
        {
          return fOffsetErrorShift_PA_2_3_M_8_S_1;
        }
        set
        {
          fOffsetErrorShift_PA_2_3_M_8_S_1 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_2_3_ m_8_ s_2.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_2_3_ m_8_ s_2.
      /// </value>
      public double OffsetErrorShift_PA_2_3_M_8_S_2
      {
        get
        {
          return fOffsetErrorShift_PA_2_3_M_8_S_2;
        }
        set
        {
          fOffsetErrorShift_PA_2_3_M_8_S_2 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_2_3_ m_8_ s_3.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_2_3_ m_8_ s_3.
      /// </value>
      public double OffsetErrorShift_PA_2_3_M_8_S_3
      {
        get
        {
          return fOffsetErrorShift_PA_2_3_M_8_S_3;
        }
        set
        {
          fOffsetErrorShift_PA_2_3_M_8_S_3 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_2_3_ m_8_ s_4.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_2_3_ m_8_ s_4.
      /// </value>
      public double OffsetErrorShift_PA_2_3_M_8_S_4
      {
        get
        {
          return fOffsetErrorShift_PA_2_3_M_8_S_4;
        }
        set
        {
          fOffsetErrorShift_PA_2_3_M_8_S_4 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_2_3_ m_8_ s_5.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_2_3_ m_8_ s_5.
      /// </value>
      public double OffsetErrorShift_PA_2_3_M_8_S_5
      {
        get
        {
          return fOffsetErrorShift_PA_2_3_M_8_S_5;
        }
        set
        {
          fOffsetErrorShift_PA_2_3_M_8_S_5 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_2_3_ m_8_ s_6.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_2_3_ m_8_ s_6.
      /// </value>
      public double OffsetErrorShift_PA_2_3_M_8_S_6
      {
        get
        {
          return fOffsetErrorShift_PA_2_3_M_8_S_6;
        }
        set
        {
          fOffsetErrorShift_PA_2_3_M_8_S_6 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_2_3_ m_8_ s_7.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_2_3_ m_8_ s_7.
      /// </value>
      public double OffsetErrorShift_PA_2_3_M_8_S_7
      {
        get
        {
          return fOffsetErrorShift_PA_2_3_M_8_S_7;
        }
        set
        {
          fOffsetErrorShift_PA_2_3_M_8_S_7 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_3_2_ m_8_ s_0.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_3_2_ m_8_ s_0.
      /// </value>
      public double OffsetErrorShift_PA_3_2_M_8_S_0
      {
        // Eight error slots, S_0 to S_7, follow for _3_2_. Each is stored in its own field and
        // raises its own notification when written.
        get
        {
          return fOffsetErrorShift_PA_3_2_M_8_S_0;
        }
        set
        {
          fOffsetErrorShift_PA_3_2_M_8_S_0 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_3_2_ m_8_ s_1.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_3_2_ m_8_ s_1.
      /// </value>
      public double OffsetErrorShift_PA_3_2_M_8_S_1
      {
        get
        {
          return fOffsetErrorShift_PA_3_2_M_8_S_1;
        }
        set
        {
          fOffsetErrorShift_PA_3_2_M_8_S_1 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_3_2_ m_8_ s_2.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_3_2_ m_8_ s_2.
      /// </value>
      public double OffsetErrorShift_PA_3_2_M_8_S_2
      {
        get
        {
          return fOffsetErrorShift_PA_3_2_M_8_S_2;
        }
        set
        {
          fOffsetErrorShift_PA_3_2_M_8_S_2 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_3_2_ m_8_ s_3.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_3_2_ m_8_ s_3.
      /// </value>
      public double OffsetErrorShift_PA_3_2_M_8_S_3
      {
        get
        {
          return fOffsetErrorShift_PA_3_2_M_8_S_3;
        }
        set
        {
          fOffsetErrorShift_PA_3_2_M_8_S_3 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_3_2_ m_8_ s_4.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_3_2_ m_8_ s_4.
      /// </value>
      public double OffsetErrorShift_PA_3_2_M_8_S_4
      {
        get
        {
          return fOffsetErrorShift_PA_3_2_M_8_S_4;
        }
        set
        {
          fOffsetErrorShift_PA_3_2_M_8_S_4 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_3_2_ m_8_ s_5.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_3_2_ m_8_ s_5.
      /// </value>
      public double OffsetErrorShift_PA_3_2_M_8_S_5
      {
        get
        {
          return fOffsetErrorShift_PA_3_2_M_8_S_5;
        }
        set
        {
          fOffsetErrorShift_PA_3_2_M_8_S_5 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_3_2_ m_8_ s_6.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_3_2_ m_8_ s_6.
      /// </value>
      public double OffsetErrorShift_PA_3_2_M_8_S_6
      {
        get
        {
          return fOffsetErrorShift_PA_3_2_M_8_S_6;
        }
        set
        {
          fOffsetErrorShift_PA_3_2_M_8_S_6 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_3_2_ m_8_ s_7.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_3_2_ m_8_ s_7.
      /// </value>
      public double OffsetErrorShift_PA_3_2_M_8_S_7
      {
        get
        {
          return fOffsetErrorShift_PA_3_2_M_8_S_7;
        }
        set
        {
          fOffsetErrorShift_PA_3_2_M_8_S_7 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_3_4_ m_8_ s_0.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_3_4_ m_8_ s_0.
      /// </value>
      public double OffsetErrorShift_PA_3_4_M_8_S_0
      {
        // The _3_4_ error group follows the same store-then-notify pattern. A listener cannot tell
        // from the event arguments that a value in this group, rather than another, changed.
        get
        {
          return fOffsetErrorShift_PA_3_4_M_8_S_0;
        }
        set
        {
          fOffsetErrorShift_PA_3_4_M_8_S_0 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_3_4_ m_8_ s_1.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_3_4_ m_8_ s_1.
      /// </value>
      public double OffsetErrorShift_PA_3_4_M_8_S_1
      {
        get
        {
          return fOffsetErrorShift_PA_3_4_M_8_S_1;
        }
        set
        {
          fOffsetErrorShift_PA_3_4_M_8_S_1 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_3_4_ m_8_ s_2.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_3_4_ m_8_ s_2.
      /// </value>
      public double OffsetErrorShift_PA_3_4_M_8_S_2
      {
        get
        {
          return fOffsetErrorShift_PA_3_4_M_8_S_2;
        }
        set
        {
          fOffsetErrorShift_PA_3_4_M_8_S_2 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_3_4_ m_8_ s_3.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_3_4_ m_8_ s_3.
      /// </value>
      public double OffsetErrorShift_PA_3_4_M_8_S_3
      {
        get
        {
          return fOffsetErrorShift_PA_3_4_M_8_S_3;
        }
        set
        {
          fOffsetErrorShift_PA_3_4_M_8_S_3 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_3_4_ m_8_ s_4.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_3_4_ m_8_ s_4.
      /// </value>
      public double OffsetErrorShift_PA_3_4_M_8_S_4
      {
        get
        {
          return fOffsetErrorShift_PA_3_4_M_8_S_4;
        }
        set
        {
          fOffsetErrorShift_PA_3_4_M_8_S_4 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_3_4_ m_8_ s_5.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_3_4_ m_8_ s_5.
      /// </value>
      public double OffsetErrorShift_PA_3_4_M_8_S_5
      {
        get
        {
          return fOffsetErrorShift_PA_3_4_M_8_S_5;
        }
        set
        {
          fOffsetErrorShift_PA_3_4_M_8_S_5 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_3_4_ m_8_ s_6.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_3_4_ m_8_ s_6.
      /// </value>
      public double OffsetErrorShift_PA_3_4_M_8_S_6
      {
        get
        {
          return fOffsetErrorShift_PA_3_4_M_8_S_6;
        }
        set
        {
          fOffsetErrorShift_PA_3_4_M_8_S_6 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_3_4_ m_8_ s_7.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_3_4_ m_8_ s_7.
      /// </value>
      public double OffsetErrorShift_PA_3_4_M_8_S_7
      {
        get
        {
          return fOffsetErrorShift_PA_3_4_M_8_S_7;
        }
        set
        {
          fOffsetErrorShift_PA_3_4_M_8_S_7 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_4_3_ m_8_ s_0.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_4_3_ m_8_ s_0.
      /// </value>
      public double OffsetErrorShift_PA_4_3_M_8_S_0
      {
        // This is the last PA error group here. Its values do not feed into or limit the PR error
        // groups that follow.
        get
        {
          return fOffsetErrorShift_PA_4_3_M_8_S_0;
        }
        set
        {
          fOffsetErrorShift_PA_4_3_M_8_S_0 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_4_3_ m_8_ s_1.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_4_3_ m_8_ s_1.
      /// </value>
      public double OffsetErrorShift_PA_4_3_M_8_S_1
      {
        get
        {
          return fOffsetErrorShift_PA_4_3_M_8_S_1;
        }
        set
        {
          fOffsetErrorShift_PA_4_3_M_8_S_1 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_4_3_ m_8_ s_2.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_4_3_ m_8_ s_2.
      /// </value>
      public double OffsetErrorShift_PA_4_3_M_8_S_2
      {
        get
        {
          return fOffsetErrorShift_PA_4_3_M_8_S_2;
        }
        set
        {
          fOffsetErrorShift_PA_4_3_M_8_S_2 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_4_3_ m_8_ s_3.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_4_3_ m_8_ s_3.
      /// </value>
      public double OffsetErrorShift_PA_4_3_M_8_S_3
      {
        get
        {
          return fOffsetErrorShift_PA_4_3_M_8_S_3;
        }
        set
        {
          fOffsetErrorShift_PA_4_3_M_8_S_3 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_4_3_ m_8_ s_4.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_4_3_ m_8_ s_4.
      /// </value>
      public double OffsetErrorShift_PA_4_3_M_8_S_4
      {
        get
        {
          return fOffsetErrorShift_PA_4_3_M_8_S_4;
        }
        set
        {
          fOffsetErrorShift_PA_4_3_M_8_S_4 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_4_3_ m_8_ s_5.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_4_3_ m_8_ s_5.
      /// </value>
      public double OffsetErrorShift_PA_4_3_M_8_S_5
      {
        get
        {
          return fOffsetErrorShift_PA_4_3_M_8_S_5;
        }
        set
        {
          fOffsetErrorShift_PA_4_3_M_8_S_5 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_4_3_ m_8_ s_6.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_4_3_ m_8_ s_6.
      /// </value>
      public double OffsetErrorShift_PA_4_3_M_8_S_6
      {
        get
        {
          return fOffsetErrorShift_PA_4_3_M_8_S_6;
        }
        set
        {
          fOffsetErrorShift_PA_4_3_M_8_S_6 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p a_4_3_ m_8_ s_7.
      /// </summary>
      /// <value>
      /// The offset error shift_ p a_4_3_ m_8_ s_7.
      /// </value>
      public double OffsetErrorShift_PA_4_3_M_8_S_7
      {
        get
        {
          return fOffsetErrorShift_PA_4_3_M_8_S_7;
        }
        set
        {
          fOffsetErrorShift_PA_4_3_M_8_S_7 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p r_1_2_ m_8_ s_0.
      /// </summary>
      /// <value>
      /// The offset error shift_ p r_1_2_ m_8_ s_0.
      /// </value>
      public double OffsetErrorShift_PR_1_2_M_8_S_0
      {
        // The PR error family starts here. PR and PA values live in separate fields, so setting a
        // PA threshold never changes the PR threshold with the same gear pair and suffix, and the
        // reverse also holds.
        get
        {
          return fOffsetErrorShift_PR_1_2_M_8_S_0;
        }
        set
        {
          // Stored as given. Any value, including NaN, replaces the previous one and is reported
          // through the notification below.
          fOffsetErrorShift_PR_1_2_M_8_S_0 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p r_1_2_ m_8_ s_1.
      /// </summary>
      /// <value>
      /// The offset error shift_ p r_1_2_ m_8_ s_1.
      /// </value>
      public double OffsetErrorShift_PR_1_2_M_8_S_1
      {
        get
        {
          return fOffsetErrorShift_PR_1_2_M_8_S_1;
        }
        set
        {
          fOffsetErrorShift_PR_1_2_M_8_S_1 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p r_1_2_ m_8_ s_2.
      /// </summary>
      /// <value>
      /// The offset error shift_ p r_1_2_ m_8_ s_2.
      /// </value>
      public double OffsetErrorShift_PR_1_2_M_8_S_2
      {
        get
        {
          return fOffsetErrorShift_PR_1_2_M_8_S_2;
        }
        set
        {
          fOffsetErrorShift_PR_1_2_M_8_S_2 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p r_1_2_ m_8_ s_3.
      /// </summary>
      /// <value>
      /// The offset error shift_ p r_1_2_ m_8_ s_3.
      /// </value>
      public double OffsetErrorShift_PR_1_2_M_8_S_3
      {
        get
        {
          return fOffsetErrorShift_PR_1_2_M_8_S_3;
        }
        set
        {
          fOffsetErrorShift_PR_1_2_M_8_S_3 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p r_1_2_ m_8_ s_4.
      /// </summary>
      /// <value>
      /// The offset error shift_ p r_1_2_ m_8_ s_4.
      /// </value>
      public double OffsetErrorShift_PR_1_2_M_8_S_4
      {
        get
        {
          return fOffsetErrorShift_PR_1_2_M_8_S_4;
        }
        set
        {
          fOffsetErrorShift_PR_1_2_M_8_S_4 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p r_1_2_ m_8_ s_5.
      /// </summary>
      /// <value>
      /// The offset error shift_ p r_1_2_ m_8_ s_5.
      /// </value>
      public double OffsetErrorShift_PR_1_2_M_8_S_5
      {
        get
        {
          return fOffsetErrorShift_PR_1_2_M_8_S_5;
        }
        set
        {
          fOffsetErrorShift_PR_1_2_M_8_S_5 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p r_1_2_ m_8_ s_6.
      /// </summary>
      /// <value>
      /// The offset error shift_ p r_1_2_ m_8_ s_6.
      /// </value>
      public double OffsetErrorShift_PR_1_2_M_8_S_6
      {
        get
        {
          return fOffsetErrorShift_PR_1_2_M_8_S_6;
        }
        set
        {
          fOffsetErrorShift_PR_1_2_M_8_S_6 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p r_1_2_ m_8_ s_7.
      /// </summary>
      /// <value>
      /// The offset error shift_ p r_1_2_ m_8_ s_7.
      /// </value>
      public double OffsetErrorShift_PR_1_2_M_8_S_7
      {
        get
        {
          return fOffsetErrorShift_PR_1_2_M_8_S_7;
        }
        set
        {
          fOffsetErrorShift_PR_1_2_M_8_S_7 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p r_2_1_ m_8_ s_0.
      /// </summary>
      /// <value>
      /// The offset error shift_ p r_2_1_ m_8_ s_0.
      /// </value>
      public double OffsetErrorShift_PR_2_1_M_8_S_0
      {
        // The _2_1_ error group under PR has its own eight fields, separate from the _2_1_ group
        // under PA.
        get
        {
          return fOffsetErrorShift_PR_2_1_M_8_S_0;
        }
        set
        {
          fOffsetErrorShift_PR_2_1_M_8_S_0 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p r_2_1_ m_8_ s_1.
      /// </summary>
      /// <value>
      /// The offset error shift_ p r_2_1_ m_8_ s_1.
      /// </value>
      public double OffsetErrorShift_PR_2_1_M_8_S_1
      {
        get
        {
          return fOffsetErrorShift_PR_2_1_M_8_S_1;
        }
        set
        {
          fOffsetErrorShift_PR_2_1_M_8_S_1 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p r_2_1_ m_8_ s_2.
      /// </summary>
      /// <value>
      /// The offset error shift_ p r_2_1_ m_8_ s_2.
      /// </value>
      public double OffsetErrorShift_PR_2_1_M_8_S_2
      {
        get
        {
          return fOffsetErrorShift_PR_2_1_M_8_S_2;
        }
        set
        {
          fOffsetErrorShift_PR_2_1_M_8_S_2 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p r_2_1_ m_8_ s_3.
      /// </summary>
      /// <value>
      /// The offset error shift_ p r_2_1_ m_8_ s_3.
      /// </value>
      public double OffsetErrorShift_PR_2_1_M_8_S_3
      {
        get
        {
          return fOffsetErrorShift_PR_2_1_M_8_S_3;
        }
        set
        {
          fOffsetErrorShift_PR_2_1_M_8_S_3 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p r_2_1_ m_8_ s_4.
      /// </summary>
      /// <value>
      /// The offset error shift_ p r_2_1_ m_8_ s_4.
      /// </value>
      public double OffsetErrorShift_PR_2_1_M_8_S_4
      {
        get
        {
          return fOffsetErrorShift_PR_2_1_M_8_S_4;
        }
        set
        {
          fOffsetErrorShift_PR_2_1_M_8_S_4 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p r_2_1_ m_8_ s_5.
      /// </summary>
      /// <value>
      /// The offset error shift_ p r_2_1_ m_8_ s_5.
      /// </value>
      public double OffsetErrorShift_PR_2_1_M_8_S_5
      {
        get
        {
          return fOffsetErrorShift_PR_2_1_M_8_S_5;
        }
        set
        {
          fOffsetErrorShift_PR_2_1_M_8_S_5 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p r_2_1_ m_8_ s_6.
      /// </summary>
      /// <value>
      /// The offset error shift_ p r_2_1_ m_8_ s_6.
      /// </value>
      public double OffsetErrorShift_PR_2_1_M_8_S_6
      {
        get
        {
          return fOffsetErrorShift_PR_2_1_M_8_S_6;
        }
        set
        {
          fOffsetErrorShift_PR_2_1_M_8_S_6 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p r_2_1_ m_8_ s_7.
      /// </summary>
      /// <value>
      /// The offset error shift_ p r_2_1_ m_8_ s_7.
      /// </value>
      public double OffsetErrorShift_PR_2_1_M_8_S_7
      {
        get
        {
          return fOffsetErrorShift_PR_2_1_M_8_S_7;
        }
        set
        {
          fOffsetErrorShift_PR_2_1_M_8_S_7 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p r_2_3_ m_8_ s_0.
      /// </summary>
      /// <value>
      /// The offset error shift_ p r_2_3_ m_8_ s_0.
      /// </value>
      public double OffsetErrorShift_PR_2_3_M_8_S_0
      {
        // The _2_3_ error group under PR sits alongside the _2_3_ warning group under PR. Warning
        // and error values for the same pair and suffix are two independent properties.
        get
        {
          return fOffsetErrorShift_PR_2_3_M_8_S_0;
        }
        set
        {
          // Assigning the warning and the error value for the same slot, one after the other,
          // raises two notifications, one from each setter.
          fOffsetErrorShift_PR_2_3_M_8_S_0 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p r_2_3_ m_8_ s_1.
      /// </summary>
      /// <value>
      /// The offset error shift_ p r_2_3_ m_8_ s_1.
      /// </value>
      public double OffsetErrorShift_PR_2_3_M_8_S_1
      {
        get
        {
          return fOffsetErrorShift_PR_2_3_M_8_S_1;
        }
        set
        {
          fOffsetErrorShift_PR_2_3_M_8_S_1 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p r_2_3_ m_8_ s_2.
      /// </summary>
      /// <value>
      /// The offset error shift_ p r_2_3_ m_8_ s_2.
      /// </value>
      public double OffsetErrorShift_PR_2_3_M_8_S_2
      {
        get
        {
          return fOffsetErrorShift_PR_2_3_M_8_S_2;
        }
        set
        {
          fOffsetErrorShift_PR_2_3_M_8_S_2 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p r_2_3_ m_8_ s_3.
      /// </summary>
      /// <value>
      /// The offset error shift_ p r_2_3_ m_8_ s_3.
      /// </value>
      public double OffsetErrorShift_PR_2_3_M_8_S_3
      {
        get
        {
          return fOffsetErrorShift_PR_2_3_M_8_S_3;
        }
        set
        {
          fOffsetErrorShift_PR_2_3_M_8_S_3 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p r_2_3_ m_8_ s_4.
      /// </summary>
      /// <value>
      /// The offset error shift_ p r_2_3_ m_8_ s_4.
      /// </value>
      public double OffsetErrorShift_PR_2_3_M_8_S_4
      {
        get
        {
          return fOffsetErrorShift_PR_2_3_M_8_S_4;
        }
        set
        {
          fOffsetErrorShift_PR_2_3_M_8_S_4 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p r_2_3_ m_8_ s_5.
      /// </summary>
      /// <value>
      /// The offset error shift_ p r_2_3_ m_8_ s_5.
      /// </value>
      public double OffsetErrorShift_PR_2_3_M_8_S_5
      {
        get
        {
          return fOffsetErrorShift_PR_2_3_M_8_S_5;
        }
        set
        {
          fOffsetErrorShift_PR_2_3_M_8_S_5 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p r_2_3_ m_8_ s_6.
      /// </summary>
      /// <value>
      /// The offset error shift_ p r_2_3_ m_8_ s_6.
      /// </value>
      public double OffsetErrorShift_PR_2_3_M_8_S_6
      {
        get
        {
          return fOffsetErrorShift_PR_2_3_M_8_S_6;
        }
        set
        {
          fOffsetErrorShift_PR_2_3_M_8_S_6 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p r_2_3_ m_8_ s_7.
      /// </summary>
      /// <value>
      /// The offset error shift_ p r_2_3_ m_8_ s_7.
      /// </value>
      public double OffsetErrorShift_PR_2_3_M_8_S_7
      {
        get
        {
          return fOffsetErrorShift_PR_2_3_M_8_S_7;
        }
        set
        {
          fOffsetErrorShift_PR_2_3_M_8_S_7 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets the offset error shift_ p r_3_2_ m_8_ s_0.
      /// </summary>
      /// <value>
      /// The offset error shift_ p r_3_2_ m_8_ s_0.
      /// </value>
      public double OffsetErrorShift_PR_3_2_M_8_S_0
      {
        // This property follows the same pattern as the rest. It has its own field, stores before
        // notifying, and notifies on every assignment whether or not the value differs.
        get
        {
          return fOffsetErrorShift_PR_3_2_M_8_S_0;
        }
        set
        {
          // Any further S_ properties added to this group need their own backing field and their
          // own OnChanged call, or changes to them will go unreported.
          fOffsetErrorShift_PR_3_2_M_8_S_0 = value;

          OnChanged(System.EventArgs.Empty);
        }
      }
    }
    #endregion


  }
}
