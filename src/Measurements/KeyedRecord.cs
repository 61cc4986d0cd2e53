// ReSharper disable All
namespace Measurements {
    /// <summary>
    /// Base for records with two keys, rank, weight and status. The subclasses' own values take no
    /// part in ordering; the order lives here.
    /// </summary>
    public abstract class KeyedRecord : IRecord, System.IComparable<IRecord> {
        #region Auto Properties
        public virtual System.IComparable PrimaryKey { get; }
        public virtual System.IComparable SecondaryKey { get; }
        public virtual int Rank { get; }
        public virtual double Weight { get; }
        public virtual ReferenceInfo Status { get; }
        #endregion

        protected KeyedRecord(System.IComparable primaryKey, System.IComparable secondaryKey, int rank, double weight, ReferenceInfo status) {
            this.PrimaryKey = primaryKey;
            this.SecondaryKey = secondaryKey;
            this.Rank = rank;
            this.Weight = weight;
            this.Status = status;
        }

        /// <summary>
        /// A record of another type is placed by type name. Keyed records compare by primary key,
        /// then secondary key, then rank, then weight, returning the first nonzero result; Status
        /// takes no part.
        /// </summary>
        public int CompareTo(IRecord other) {
            if (!(other is KeyedRecord record)) return GetType().Name.CompareTo(other.GetType().Name);
            var primaryKey = PrimaryKey.CompareTo(record.PrimaryKey); if (primaryKey != 0) return primaryKey;
            var secondaryKey = SecondaryKey.CompareTo(record.SecondaryKey); if (secondaryKey != 0) return secondaryKey;
            var rank = this.Rank.CompareTo(record.Rank); if (rank != 0) return rank;
            return this.Weight.CompareTo(record.Weight);
        }
    }
}
