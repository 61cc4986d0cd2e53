// ReSharper disable All
namespace Measurements {
    /// <summary>
    /// Immutable base for the short records: two keys, a rank and a weight are set once, and
    /// records are ordered by those four fields in that order.
    /// </summary>
    public abstract class ShortRecordBase : IRangeAware, IRanked, IRecord, IIdentified, System.IComparable<IRecord>, ISortable, ILeveled, ISpanned, IMetered {
        #region Auto Properties
        public virtual System.IComparable PrimaryKey { get; }
        public virtual System.IComparable SecondaryKey { get; }
        public virtual int Rank { get; }
        public virtual double Weight { get; }
        #endregion

        public ShortRecordBase(System.IComparable primaryKey, System.IComparable secondaryKey, int rank, double weight) {
            this.PrimaryKey = primaryKey;
            this.SecondaryKey = secondaryKey;
            this.Rank = rank;
            this.Weight = weight;
        }
        public int CompareTo(IRecord other) {
            // Works like ScoredRecordBase. Any other kind, including a ScoredRecordBase, is
            // ordered by class name, and a null other throws at GetType().
            if (!(other is ShortRecordBase record)) return GetType().Name.CompareTo(other.GetType().Name);
            var primaryKey = PrimaryKey.CompareTo(record.PrimaryKey); if (primaryKey != 0) return primaryKey;
            var secondaryKey = SecondaryKey.CompareTo(record.SecondaryKey); if (secondaryKey != 0) return secondaryKey;
            var rank = this.Rank.CompareTo(record.Rank); if (rank != 0) return rank;
            // Weight is the last tie-breaker, so equal keys, rank and weight return 0 whatever the
            // subclass fields hold.
            return this.Weight.CompareTo(record.Weight);
        }
    }
}
