// ReSharper disable All
namespace Measurements {
    /// <summary>
    /// Immutable base for the scored records below: six values set once by the constructor, and a
    /// CompareTo that orders records by FirstKey, SecondKey, Rank, Weight and then Score. Level is
    /// stored but never read when ordering, so two records that differ only in Level compare as 0.
    /// </summary>
    public abstract class ScoredRecordBase : IRangeAware, IRanked, IRecord, IIdentified, System.IComparable<IRecord>, ISortable, ILeveled, ISpanned, IFlagged {
        #region Auto Properties
        /// <summary>
        /// FirstKey and SecondKey are compared through IComparable.CompareTo(object), so both
        /// records need keys of types that can be compared with each other. For example, an int key
        /// compared with a string key makes Int32.CompareTo throw ArgumentException, and a null key
        /// on the calling record throws as soon as CompareTo reaches it.
        /// </summary>
        public virtual System.IComparable FirstKey { get; }
        public virtual System.IComparable SecondKey { get; }
        public virtual int Rank { get; }
        public virtual double Weight { get; }
        public virtual double Score { get; }
        public virtual int Level { get; }
        #endregion

        /// <summary>
        /// No argument is checked, so nulls and NaN are stored as given. The properties have no
        /// setters, so these values are fixed once construction ends.
        /// </summary>
        public ScoredRecordBase(System.IComparable firstKey, System.IComparable secondKey, int rank, double weight, double score, int level) {
            this.FirstKey = firstKey;
            this.SecondKey = secondKey;
            this.Rank = rank;
            this.Weight = weight;
            this.Score = score;
            this.Level = level;
        }
        /// <summary>
        /// Gives the IComparable&lt;IRecord&gt; order. Records of unrelated kinds are grouped by
        /// class name. Any two ScoredRecordBase subclasses, such as a PrimaryMetricRecord and a
        /// SecondaryMetricRecord, are ranked field by field as if they were the same kind, and the
        /// fields that each subclass adds never take part.
        /// </summary>
        public int CompareTo(IRecord other) {
            // The pattern test is false both for other record kinds and for a null other, and in
            // the null case other.GetType() throws NullReferenceException. For another kind, the
            // class names are compared with String.CompareTo, which depends on the current
            // culture. For example, a PrimaryMetricRecord compared with a GradedSpanRecord returns
            // a positive value because "G" sorts before "P".
            if (!(other is ScoredRecordBase record)) return GetType().Name.CompareTo(other.GetType().Name);
            // Each step returns the first non-zero result, so a later field decides only when all
            // earlier ones are equal. The values are read through virtual getters, so an override
            // in a subclass changes the order as well.
            var firstKey = FirstKey.CompareTo(record.FirstKey); if (firstKey != 0) return firstKey;
            var secondKey = SecondKey.CompareTo(record.SecondKey); if (secondKey != 0) return secondKey;
            // Example: with equal keys, Rank 2 against Rank 3 returns -1 here, and Weight and
            // Score are never read.
            var rank = this.Rank.CompareTo(record.Rank); if (rank != 0) return rank;
            // Double.CompareTo treats NaN as equal to NaN and lower than every number, so records
            // with a NaN weight sort first instead of making the order inconsistent.
            var weight = this.Weight.CompareTo(record.Weight); if (weight != 0) return weight;
            // Score is the last tie-breaker, so a 0 here means the two records are equal for
            // sorting even when their own added fields differ.
            return this.Score.CompareTo(record.Score);
        }
    }
    /// <summary>
    /// Adds nine double values to the scored base. They are only stored and have no effect on
    /// CompareTo.
    /// </summary>
    public class PrimaryMetricRecord : ScoredRecordBase, IMetered, IRecord, System.IComparable<IRecord> {
        #region Auto Properties
        [Range]
        public virtual double Metric1 { get; }
        [Range]
        public virtual double Metric2 { get; }
        [Range]
        public virtual double Metric3 { get; }
        [Range]
        public virtual double Metric4 { get; }
        [Range]
        public virtual double Metric5 { get; }
        [Range]
        public virtual double Metric6 { get; }
        [Range]
        public virtual double Metric7 { get; }
        [Range]
        public virtual double Metric8 { get; }
        [Range]
        public virtual double Metric9 { get; }
        #endregion

        /// <summary>
        /// The first six arguments go to the base. The arguments metric1 through metric9 fill Metric1
        /// through Metric9 in order, so 9 metric values follow the 6 base values for 15 in all.
        /// </summary>
        public PrimaryMetricRecord(System.IComparable firstKey, System.IComparable secondKey, int rank, double weight, double score, int level, double metric1, double metric2, double metric3, double metric4, double metric5, double metric6, double metric7, double metric8, double metric9) : base(firstKey, secondKey, rank, weight, score, level) {
            // Values are assigned in argument order. All nine are doubles, so swapping two
            // arguments at a call site still compiles and silently stores them in the wrong
            // properties.
            this.Metric1 = metric1;
            this.Metric2 = metric2;
            this.Metric3 = metric3;
            this.Metric4 = metric4;
            this.Metric5 = metric5;
            this.Metric6 = metric6;
            this.Metric7 = metric7;
            this.Metric8 = metric8;
            this.Metric9 = metric9;
        }
    }
    /// <summary>
    /// Same shape as PrimaryMetricRecord but with nine coefficients. A SecondaryMetricRecord and a
    /// PrimaryMetricRecord with equal base fields compare as 0, because both take the
    /// ScoredRecordBase branch of CompareTo.
    /// </summary>
    public class SecondaryMetricRecord : ScoredRecordBase, IMetered, IRecord, System.IComparable<IRecord> {
        #region Auto Properties
        [Minimum]
        public virtual double Coefficient1 { get; }
        [Minimum]
        public virtual double Coefficient2 { get; }
        [Minimum]
        public virtual double Coefficient3 { get; }
        [Minimum]
        public virtual double Coefficient4 { get; }
        [Minimum]
        public virtual double Coefficient5 { get; }
        [Minimum]
        public virtual double Coefficient6 { get; }
        [Minimum]
        public virtual double Coefficient7 { get; }
        [Minimum]
        public virtual double Coefficient8 { get; }
        [Minimum]
        public virtual double Coefficient9 { get; }
        #endregion

        /// <summary>
        /// The first six arguments go to the base. The arguments coefficient1 through coefficient9 fill
        /// Coefficient1 through Coefficient9 in order. The Minimum hints are not checked here, so
        /// out-of-bound values are stored as given.
        /// </summary>
        public SecondaryMetricRecord(System.IComparable firstKey, System.IComparable secondKey, int rank, double weight, double score, int level, double coefficient1, double coefficient2, double coefficient3, double coefficient4, double coefficient5, double coefficient6, double coefficient7, double coefficient8, double coefficient9) : base(firstKey, secondKey, rank, weight, score, level) {
            this.Coefficient1 = coefficient1;
            this.Coefficient2 = coefficient2;
            this.Coefficient3 = coefficient3;
            this.Coefficient4 = coefficient4;
            this.Coefficient5 = coefficient5;
            this.Coefficient6 = coefficient6;
            this.Coefficient7 = coefficient7;
            this.Coefficient8 = coefficient8;
            this.Coefficient9 = coefficient9;
        }
    }
    /// <summary>
    /// Adds a label, a note, a count and thirteen values to the scored base. None of them is used
    /// in ordering, so sorting with CompareTo does not group records by Label.
    /// </summary>
    public class LabeledMetricRecord : ScoredRecordBase, IMetered, IRecord, System.IComparable<IRecord> {
        #region Auto Properties
        public virtual string Label { get; }
        public virtual string Note { get; }
        /// <summary>
        /// Count is a separate int from the base Rank, and Rank is the only integer that CompareTo
        /// reads.
        /// </summary>
        public virtual int Count { get; }
        public virtual double Value1 { get; }
        public virtual double Value2 { get; }
        public virtual double Value3 { get; }
        public virtual double Value4 { get; }
        public virtual double Value5 { get; }
        public virtual double Value6 { get; }
        public virtual double Value7 { get; }
        public virtual double Value8 { get; }
        public virtual double Value9 { get; }
        public virtual double Value10 { get; }
        public virtual double Value11 { get; }
        public virtual double Value12 { get; }
        public virtual double Value13 { get; }
        #endregion

        /// <summary>
        /// The first six arguments go to the base. Then come Label, Note and Count, and value1 through
        /// value13 fill Value1 through Value13, for 22 arguments in all. Label and Note are stored as
        /// given, null included.
        /// </summary>
        public LabeledMetricRecord(System.IComparable firstKey, System.IComparable secondKey, int rank, double weight, double score, int level, string label, string note, int count, double value1, double value2, double value3, double value4, double value5, double value6, double value7, double value8, double value9, double value10, double value11, double value12, double value13) : base(firstKey, secondKey, rank, weight, score, level) {
            this.Label = label;
            this.Note = note;
            this.Count = count;
            this.Value1 = value1;
            this.Value2 = value2;
            this.Value3 = value3;
            this.Value4 = value4;
            this.Value5 = value5;
            this.Value6 = value6;
            this.Value7 = value7;
            this.Value8 = value8;
            this.Value9 = value9;
            this.Value10 = value10;
            this.Value11 = value11;
            this.Value12 = value12;
            this.Value13 = value13;
        }
    }
    /// <summary>
    /// Adds a title, a summary, a priority and sixteen amounts. Of its 25 constructor arguments,
    /// only the six base ones reach CompareTo, so records that differ only in Title or in the
    /// amounts compare as 0.
    /// </summary>
    public class LabeledExtendedRecord : ScoredRecordBase, IMetered, IRecord, System.IComparable<IRecord> {
        #region Auto Properties
        public virtual string Title { get; }
        public virtual string Summary { get; }
        public virtual int Priority { get; }
        public virtual double Amount1 { get; }
        public virtual double Amount2 { get; }
        public virtual double Amount3 { get; }
        public virtual double Amount4 { get; }
        public virtual double Amount5 { get; }
        public virtual double Amount6 { get; }
        public virtual double Amount7 { get; }
        public virtual double Amount8 { get; }
        public virtual double Amount9 { get; }
        public virtual double Amount10 { get; }
        public virtual double Amount11 { get; }
        public virtual double Amount12 { get; }
        public virtual double Amount13 { get; }
        public virtual double Amount14 { get; }
        public virtual double Amount15 { get; }
        public virtual double Amount16 { get; }
        #endregion

        /// <summary>
        /// The first six arguments go to the base. Then come Title, Summary and Priority, and amount1
        /// through amount16 fill Amount1 through Amount16, for 25 arguments in all. Priority does not
        /// take part in ordering, only the base Rank does.
        /// </summary>
        public LabeledExtendedRecord(System.IComparable firstKey, System.IComparable secondKey, int rank, double weight, double score, int level, string title, string summary, int priority, double amount1, double amount2, double amount3, double amount4, double amount5, double amount6, double amount7, double amount8, double amount9, double amount10, double amount11, double amount12, double amount13, double amount14, double amount15, double amount16) : base(firstKey, secondKey, rank, weight, score, level) {
            this.Title = title;
            this.Summary = summary;
            this.Priority = priority;
            this.Amount1 = amount1;
            this.Amount2 = amount2;
            this.Amount3 = amount3;
            this.Amount4 = amount4;
            this.Amount5 = amount5;
            this.Amount6 = amount6;
            this.Amount7 = amount7;
            this.Amount8 = amount8;
            this.Amount9 = amount9;
            this.Amount10 = amount10;
            this.Amount11 = amount11;
            this.Amount12 = amount12;
            this.Amount13 = amount13;
            this.Amount14 = amount14;
            this.Amount15 = amount15;
            this.Amount16 = amount16;
        }
    }
    /// <summary>
    /// Derives from ShortRecordBase, not ScoredRecordBase. It is therefore ordered by PrimaryKey,
    /// SecondaryKey, Rank and Weight only, and against any ScoredRecordBase record it falls back to
    /// comparing class names.
    /// </summary>
    public class GradedMetricRecord : ShortRecordBase, IGradedPart, IRanked, IRecord, System.IComparable<IRecord>, IMetered {
        #region Auto Properties
        [Display]
        public virtual double Grade1 { get; }
        [Display]
        public virtual double Grade2 { get; }
        [Display]
        public virtual double Grade3 { get; }
        /// <summary>
        /// Weight1 to Weight3 are separate from the inherited Weight. CompareTo reads only the
        /// inherited Weight, which is the fourth constructor argument.
        /// </summary>
        [Hidden]
        public virtual double Weight1 { get; }
        [Hidden]
        public virtual double Weight2 { get; }
        [Hidden]
        public virtual double Weight3 { get; }
        #endregion

        /// <summary>
        /// The four base arguments come first. The arguments grade1 through grade3 are the displayed
        /// grades, and weight1 through weight3 are the hidden weights, set in the same order.
        /// </summary>
        public GradedMetricRecord(System.IComparable primaryKey, System.IComparable secondaryKey, int rank, double weight, double grade1, double grade2, double grade3, double weight1, double weight2, double weight3) : base(primaryKey, secondaryKey, rank, weight) {
            this.Grade1 = grade1;
            this.Grade2 = grade2;
            this.Grade3 = grade3;
            this.Weight1 = weight1;
            this.Weight2 = weight2;
            this.Weight3 = weight3;
        }
    }
    /// <summary>
    /// Holds a start, an end, a span, an offset and six steps on the short base, all stored exactly
    /// as passed and none used in ordering.
    /// </summary>
    public class GradedSpanRecord : ShortRecordBase, IMetered, IRecord, System.IComparable<IRecord> {
        #region Auto Properties
        [ReadOnly]
        public virtual double Start { get; }
        [Required]
        public virtual double End { get; }
        [Unit]
        public virtual double Span { get; }
        public virtual double Offset { get; }
        [Precision]
        public virtual double Step1 { get; }
        [Precision]
        public virtual double Step2 { get; }
        [Precision]
        public virtual double Step3 { get; }
        [Precision]
        public virtual double Step4 { get; }
        [Precision]
        public virtual double Step5 { get; }
        [Precision]
        public virtual double Step6 { get; }
        #endregion

        public GradedSpanRecord(System.IComparable primaryKey, System.IComparable secondaryKey, int rank, double weight, double start, double end, double span, double offset, double step1, double step2, double step3, double step4, double step5, double step6) : base(primaryKey, secondaryKey, rank, weight) {
            // Nothing ties these values together. Span is not computed from Start and End, and no
            // order between Start and End is enforced, so start 2, end 5 and span 10 are kept as
            // 2, 5 and 10.
            this.Start = start;
            this.End = end;
            this.Span = span;
            this.Offset = offset;
            this.Step1 = step1;
            this.Step2 = step2;
            this.Step3 = step3;
            this.Step4 = step4;
            this.Step5 = step5;
            this.Step6 = step6;
        }
    }
    /// <summary>
    /// Holds an initial value, a final value and five margins on the short base. As with the other
    /// short records, its own values never take part in CompareTo.
    /// </summary>
    public class GradedShortRecord : ShortRecordBase, IMetered, IRecord, System.IComparable<IRecord> {
        #region Auto Properties
        [ReadOnly]
        public virtual double Initial { get; }
        [Required]
        public virtual double Final { get; }
        [Required]
        public virtual double Margin1 { get; }
        [Required]
        public virtual double Margin2 { get; }
        [Required]
        public virtual double Margin3 { get; }
        [Required]
        public virtual double Margin4 { get; }
        [Required]
        public virtual double Margin5 { get; }
        #endregion

        /// <summary>
        /// The four base arguments come first, then initial, final and margin1 through margin5 in
        /// that order, and none of them is checked.
        /// </summary>
        public GradedShortRecord(System.IComparable primaryKey, System.IComparable secondaryKey, int rank, double weight, double initial, double final, double margin1, double margin2, double margin3, double margin4, double margin5) : base(primaryKey, secondaryKey, rank, weight) {
            this.Initial = initial;
            this.Final = final;
            this.Margin1 = margin1;
            this.Margin2 = margin2;
            this.Margin3 = margin3;
            this.Margin4 = margin4;
            this.Margin5 = margin5;
        }
    }
    /// <summary>
    /// Pairs a caption and a ReferenceTarget with one magnitude on the short base. Only the
    /// inherited keys, rank and weight affect ordering.
    /// </summary>
    public class ReferencedRecord : ShortRecordBase, IMetered, IRecord, System.IComparable<IRecord> {
        #region Auto Properties
        public virtual string Caption { get; }
        public virtual ReferenceTarget Reference { get; }
        [Precision]
        public virtual double Magnitude { get; }
        #endregion

        /// <summary>
        /// Caption, Reference and Magnitude are assigned as given, without any checks.
        /// </summary>
        public ReferencedRecord(System.IComparable primaryKey, System.IComparable secondaryKey, int rank, double weight, string caption, ReferenceTarget reference, double magnitude) : base(primaryKey, secondaryKey, rank, weight) {
            this.Caption = caption;
            this.Reference = reference;
            this.Magnitude = magnitude;
        }
    }
}
