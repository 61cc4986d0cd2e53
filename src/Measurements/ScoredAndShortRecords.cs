// ReSharper disable All
namespace Measurements {
    /// <summary>
    /// Base for records ordered by two keys, then rank, weight and score. Every property is
    /// get-only and set once in the constructor, so an instance's sort position cannot change after
    /// it is placed in a sorted collection.
    /// </summary>
    public abstract class ScoredRecordBase : IRangeAware, IRanked, IRecord, IIdentified, System.IComparable<IRecord>, ISortable, ILeveled, ISpanned, IFlagged {
        #region Auto Properties
        public virtual System.IComparable FirstKey { get; }
        public virtual System.IComparable SecondKey { get; }
        public virtual int Rank { get; }
        public virtual double Weight { get; }
        public virtual double Score { get; }
        public virtual int Level { get; }
        #endregion

        /// <summary>
        /// The arguments map in order to FirstKey, SecondKey, Rank, Weight, Score and Level. None
        /// are checked, so a null key is only found later when CompareTo runs.
        /// </summary>
        public ScoredRecordBase(System.IComparable a, System.IComparable b, int c, double d, double e, int f) {
            this.FirstKey = a;
            this.SecondKey = b;
            this.Rank = c;
            this.Weight = d;
            this.Score = e;
            this.Level = f;
        }
        public int CompareTo(IRecord other) {
            // Records that do not share this base are ordered only by the ordinal-agnostic string
            // comparison of their runtime type names. Two unrelated types that share a simple name
            // in different namespaces compare as equal here. Other must not be null, because the
            // fallback calls other.GetType().
            if (!(other is ScoredRecordBase record)) return GetType().Name.CompareTo(other.GetType().Name);
            // FirstKey must be non-null on this instance, and its CompareTo must accept the other
            // record's key type. Mixing key types, for example int and string, makes most
            // IComparable implementations throw ArgumentException.
            var firstKey = FirstKey.CompareTo(record.FirstKey); if (firstKey != 0) return firstKey;
            var secondKey = SecondKey.CompareTo(record.SecondKey); if (secondKey != 0) return secondKey;
            var rank = this.Rank.CompareTo(record.Rank); if (rank != 0) return rank;
            // double.CompareTo treats NaN as smaller than every number and equal to another NaN,
            // so NaN weights still give a consistent order instead of failing.
            var weight = this.Weight.CompareTo(record.Weight); if (weight != 0) return weight;
            var score = this.Score.CompareTo(record.Score); if (score != 0) return score;
            // Level is not part of the order, so two records that differ only in Level compare as
            // equal and may swap places in an unstable sort.
            return 0;
        }
    }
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
        /// The first six arguments go to the base. The arguments g through o fill Metric1 through
        /// Metric9 in order, so 9 metric values follow the 6 base values for 15 in all.
        /// </summary>
        public PrimaryMetricRecord(System.IComparable a, System.IComparable b, int c, double d, double e, int f, double g, double h, double i, double j, double k, double l, double m, double n, double o) : base(a, b, c, d, e, f) {
            this.Metric1 = g;
            this.Metric2 = h;
            this.Metric3 = i;
            this.Metric4 = j;
            this.Metric5 = k;
            this.Metric6 = l;
            this.Metric7 = m;
            this.Metric8 = n;
            this.Metric9 = o;
        }
    }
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
        /// The first six arguments go to the base. The arguments g through o fill Coefficient1
        /// through Coefficient9 in order. The Minimum hints are not checked here, so out-of-bound
        /// values are stored as given.
        /// </summary>
        public SecondaryMetricRecord(System.IComparable a, System.IComparable b, int c, double d, double e, int f, double g, double h, double i, double j, double k, double l, double m, double n, double o) : base(a, b, c, d, e, f) {
            this.Coefficient1 = g;
            this.Coefficient2 = h;
            this.Coefficient3 = i;
            this.Coefficient4 = j;
            this.Coefficient5 = k;
            this.Coefficient6 = l;
            this.Coefficient7 = m;
            this.Coefficient8 = n;
            this.Coefficient9 = o;
        }
    }
    public class LabeledMetricRecord : ScoredRecordBase, IMetered, IRecord, System.IComparable<IRecord> {
        #region Auto Properties
        public virtual string Label { get; }
        public virtual string Note { get; }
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
        /// The first six arguments go to the base. Then come Label, Note and Count, and j through v
        /// fill Value1 through Value13, for 22 arguments in all. Label and Note are stored as
        /// given, null included.
        /// </summary>
        public LabeledMetricRecord(System.IComparable a, System.IComparable b, int c, double d, double e, int f, string g, string h, int i, double j, double k, double l, double m, double n, double o, double p, double q, double r, double s, double t, double u, double v) : base(a, b, c, d, e, f) {
            this.Label = g;
            this.Note = h;
            this.Count = i;
            this.Value1 = j;
            this.Value2 = k;
            this.Value3 = l;
            this.Value4 = m;
            this.Value5 = n;
            this.Value6 = o;
            this.Value7 = p;
            this.Value8 = q;
            this.Value9 = r;
            this.Value10 = s;
            this.Value11 = t;
            this.Value12 = u;
            this.Value13 = v;
        }
    }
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
        /// The first six arguments go to the base. Then come Title, Summary and Priority, and j
        /// through y fill Amount1 through Amount16, for 25 arguments in all. Priority does not take
        /// part in ordering, only the base Rank does.
        /// </summary>
        public LabeledExtendedRecord(System.IComparable a, System.IComparable b, int c, double d, double e, int f, string g, string h, int i, double j, double k, double l, double m, double n, double o, double p, double q, double r, double s, double t, double u, double v, double w, double x, double y) : base(a, b, c, d, e, f) {
            this.Title = g;
            this.Summary = h;
            this.Priority = i;
            this.Amount1 = j;
            this.Amount2 = k;
            this.Amount3 = l;
            this.Amount4 = m;
            this.Amount5 = n;
            this.Amount6 = o;
            this.Amount7 = p;
            this.Amount8 = q;
            this.Amount9 = r;
            this.Amount10 = s;
            this.Amount11 = t;
            this.Amount12 = u;
            this.Amount13 = v;
            this.Amount14 = w;
            this.Amount15 = x;
            this.Amount16 = y;
        }
    }
    public class GradedMetricRecord : ShortRecordBase, IGradedPart, IRanked, IRecord, System.IComparable<IRecord>, IMetered {
        #region Auto Properties
        [Display]
        public virtual double Grade1 { get; }
        [Display]
        public virtual double Grade2 { get; }
        [Display]
        public virtual double Grade3 { get; }
        [Hidden]
        public virtual double Weight1 { get; }
        [Hidden]
        public virtual double Weight2 { get; }
        [Hidden]
        public virtual double Weight3 { get; }
        #endregion

        /// <summary>
        /// The four base arguments come first. The arguments e through g are the displayed grades,
        /// and h through j are the hidden weights, set in the same order.
        /// </summary>
        public GradedMetricRecord(System.IComparable a, System.IComparable b, int c, double d, double e, double f, double g, double h, double i, double j) : base(a, b, c, d) {
            this.Grade1 = e;
            this.Grade2 = f;
            this.Grade3 = g;
            this.Weight1 = h;
            this.Weight2 = i;
            this.Weight3 = j;
        }
    }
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

        /// <summary>
        /// Start, End and Span are stored independently. The constructor never derives Span from
        /// Start and End, so callers must keep them consistent.
        /// </summary>
        public GradedSpanRecord(System.IComparable a, System.IComparable b, int c, double d, double e, double f, double g, double h, double i, double j, double k, double l, double m, double n) : base(a, b, c, d) {
            this.Start = e;
            this.End = f;
            this.Span = g;
            this.Offset = h;
            this.Step1 = i;
            this.Step2 = j;
            this.Step3 = k;
            this.Step4 = l;
            this.Step5 = m;
            this.Step6 = n;
        }
    }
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
        /// The four base arguments come first, then Initial, Final and Margin1 through Margin5, set
        /// in the order given.
        /// </summary>
        public GradedShortRecord(System.IComparable a, System.IComparable b, int c, double d, double e, double f, double g, double h, double i, double j, double k) : base(a, b, c, d) {
            this.Initial = e;
            this.Final = f;
            this.Margin1 = g;
            this.Margin2 = h;
            this.Margin3 = i;
            this.Margin4 = j;
            this.Margin5 = k;
        }
    }
    public class ReferencedRecord : ShortRecordBase, IMetered, IRecord, System.IComparable<IRecord> {
        #region Auto Properties
        public virtual string Caption { get; }
        public virtual ReferenceTarget Reference { get; }
        [Precision]
        public virtual double Magnitude { get; }
        #endregion

        /// <summary>
        /// Reference is stored as passed, null included, and has no effect on ordering.
        /// </summary>
        public ReferencedRecord(System.IComparable a, System.IComparable b, int c, double d, string e, ReferenceTarget f, double g) : base(a, b, c, d) {
            this.Caption = e;
            this.Reference = f;
            this.Magnitude = g;
        }
    }
}
