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
        /// The first ten arguments pass through to RecordBase unchanged. The arguments k through m
        /// fill Amount1 through Amount3, and n through p fill Detail1 through Detail3. The Order
        /// attribute on the Detail properties is a hint only and does not affect CompareTo here.
        /// </summary>
        public ExtendedRecord(System.IComparable a, System.IComparable b, System.IComparable c, System.IComparable d, int e, double f, SpanKind g, double h, SpanInfo i, ReferenceInfo j, double k, double l, double m, double n, double o, double p) : base(a, b, c, d, e, f, g, h, i, j) {
            this.Amount1 = k;
            this.Amount2 = l;
            this.Amount3 = m;
            this.Detail1 = n;
            this.Detail2 = o;
            this.Detail3 = p;
        }
    }
}
