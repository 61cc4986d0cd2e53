// ReSharper disable All
namespace Measurements {
    public class ExtendedRecord : RecordBase, ISortable, IIdentified, IMetricPart, IRangeAware, IRanked, IRecord, System.IComparable<IRecord>, ILeveled, ISpanned, IMetered {
        #region Auto Properties
        [Format]
        public virtual double Amount1 { get; }
        [Format]
        public virtual double Amount2 { get; }
        [Format]
        public virtual double Amount3 { get; }
        [Order]
        public virtual double Detail1 { get; }
        [Order]
        public virtual double Detail2 { get; }
        [Order]
        public virtual double Detail3 { get; }
        #endregion

        /// <summary>
        /// The first ten arguments pass through to RecordBase unchanged. The arguments amount1 through
        /// amount3 fill Amount1 through Amount3, and detail1 through detail3 fill Detail1 through
        /// Detail3. The Order attribute on the Detail properties is a hint only and does not affect
        /// CompareTo here.
        /// </summary>
        public ExtendedRecord(System.IComparable primaryKey, System.IComparable secondaryKey, System.IComparable tertiaryKey, System.IComparable quaternaryKey, int rank, double weight, SpanKind category, double score, SpanInfo kind, ReferenceInfo status, double amount1, double amount2, double amount3, double detail1, double detail2, double detail3) : base(primaryKey, secondaryKey, tertiaryKey, quaternaryKey, rank, weight, category, score, kind, status) {
            this.Amount1 = amount1;
            this.Amount2 = amount2;
            this.Amount3 = amount3;
            this.Detail1 = detail1;
            this.Detail2 = detail2;
            this.Detail3 = detail3;
        }
    }
}
