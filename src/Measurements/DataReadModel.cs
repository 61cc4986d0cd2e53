/*
 * Defines immutable measurement records that share four comparable keys, a rank, a weight,
 * optional category, score and kind, and a status, plus a fixed set of numeric values per
 * subclass. Each subclass constructor passes its ten shared arguments unchanged to RecordBase's
 * constructor, then stores its own values. All properties are get-only, so every value is fixed
 * once construction finishes. RecordBase.CompareTo gives all these subclasses one ordering built
 * from the shared keys only; the subclass values take no part in it, and the attributes on them
 * add no behaviour here.
 */
using System;
// ReSharper disable InconsistentNaming
// ReSharper disable ClassNeverInstantiated.Global
// ReSharper disable RedundantNameQualifier
namespace Measurements
{
    /// <summary>
    /// Holds the fields that every record subclass in this file shares and supplies their common
    /// ordering. The properties are virtual, and CompareTo reads them through virtual dispatch, so
    /// a subclass that overrides a key getter also changes how its instances sort.
    /// </summary>
    public abstract class RecordBase : MeasurementEntry, IRecord, IIdentified, System.IComparable<IRecord>, ISortable, IRangeAware, IRanked, ILeveled, ISpanned
    {
        public virtual IComparable PrimaryKey { get; }
        public virtual IComparable SecondaryKey { get; }
        public virtual IComparable TertiaryKey { get; }
        public virtual IComparable QuaternaryKey { get; }
        public virtual int Rank { get; }
        public virtual double Weight { get; }
        [RvOptional] public virtual SpanKind Category { get; }
        [RvOptional] public virtual double Score { get; }
        [RvOptional] public virtual SpanInfo Kind { get; }
        /// <summary>
        /// The initializer runs before the constructor body, and the constructor then assigns the
        /// status argument, so a constructed record holds the value the caller passed rather than
        /// ReferenceInfo.None.
        /// </summary>
        public virtual ReferenceInfo Status { get; } = ReferenceInfo.None;

        /// <summary>
        /// Stores each argument as given, with no validation. Get-only auto-properties can only be
        /// assigned here, which is what keeps a record unchanged after construction.
        /// </summary>
        protected RecordBase(IComparable primaryKey, IComparable secondaryKey, IComparable tertiaryKey, IComparable quaternaryKey, int rank, double weight, SpanKind category, double score, SpanInfo kind, ReferenceInfo status)
        {
            this.PrimaryKey = primaryKey;
            this.SecondaryKey = secondaryKey;
            this.TertiaryKey = tertiaryKey;
            this.QuaternaryKey = quaternaryKey;
            this.Rank = rank;
            this.Weight = weight;
            this.Category = category;
            this.Score = score;
            this.Kind = kind;
            this.Status = status;
        }

        /// <summary>
        /// Compares the keys in the order primary, quaternary, rank, tertiary, secondary, then
        /// weight, and returns at the first difference. For example, two records with PrimaryKey
        /// "A", QuaternaryKey 1 and 2, and ranks 9 and 0 give a negative result from the quaternary
        /// step, so their ranks are never compared.
        /// </summary>
        public int CompareTo(IRecord other)
        {
            // Any two RecordBase subclasses, such as RangeRecord and BoundsRecord, go through the
            // key chain. Only an IRecord outside this hierarchy falls back to comparing type names
            // as strings. A null other throws NullReferenceException at other.GetType().
            if (!(other is RecordBase typed)) return GetType().Name.CompareTo(other.GetType().Name);
            // Each key is compared through IComparable.CompareTo(object). A null key on this
            // record throws NullReferenceException, and keys of different runtime types, such as
            // an int against a string, make the built-in types throw ArgumentException.
            var byPrimaryKey = PrimaryKey.CompareTo(typed.PrimaryKey);
            if (byPrimaryKey != 0) return byPrimaryKey;
            var byQuaternaryKey = QuaternaryKey.CompareTo(typed.QuaternaryKey);
            if (byQuaternaryKey != 0) return byQuaternaryKey;
            var byRank = Rank.CompareTo(typed.Rank);
            if (byRank != 0) return byRank;
            var byTertiaryKey = TertiaryKey.CompareTo(typed.TertiaryKey);
            if (byTertiaryKey != 0) return byTertiaryKey;
            var bySecondaryKey = SecondaryKey.CompareTo(typed.SecondaryKey);
            if (bySecondaryKey != 0) return bySecondaryKey;
            // double.CompareTo treats NaN as equal to NaN and lower than every number, so records
            // that differ only by a NaN weight still get a consistent order.
            return Weight.CompareTo(typed.Weight);
        }
    }

    /// <summary>
    /// Adds eight numeric metrics: the fifth and sixth are tagged Precision and the rest Unit.
    /// Because CompareTo ignores them, two RangeRecords with equal shared keys compare as 0 even
    /// when their metrics differ.
    /// </summary>
    public class RangeRecord : RecordBase, IMetered, IRecord, IIdentified, System.IComparable<IRecord>, ISortable
    {
        [Unit]
        public virtual double MetricOne { get; }
        [Unit]
        public virtual double MetricTwo { get; }
        [Unit]
        public virtual double MetricThree { get; }
        [Unit]
        public virtual double MetricFour { get; }
        [Precision]
        public virtual double MetricFive { get; }
        [Precision]
        public virtual double MetricSix { get; }
        [Unit]
        public virtual double MetricSeven { get; }
        [Unit]
        public virtual double MetricEight { get; }

        public RangeRecord(IComparable primaryKey, IComparable secondaryKey, IComparable tertiaryKey, IComparable quaternaryKey, int rank, double weight, SpanKind category, double score, SpanInfo kind, ReferenceInfo status, double metricOne, double metricTwo, double metricThree, double metricFour, double metricFive, double metricSix, double metricSeven, double metricEight) : base(primaryKey, secondaryKey, tertiaryKey, quaternaryKey, rank, weight, category, score, kind, status)
        {
            this.MetricOne = metricOne;
            this.MetricTwo = metricTwo;
            this.MetricThree = metricThree;
            this.MetricFour = metricFour;
            this.MetricFive = metricFive;
            this.MetricSix = metricSix;
            this.MetricSeven = metricSeven;
            this.MetricEight = metricEight;
        }
    }

    /// <summary>
    /// Adds six numeric measures: the first three are tagged Format and the last three Order. Its
    /// ordering comes entirely from RecordBase.CompareTo.
    /// </summary>
    public class BoundsRecord : RecordBase, ISortable, IIdentified, IMetricPart, IRangeAware, IRanked, IRecord, System.IComparable<IRecord>, ILeveled, ISpanned, IMetered
    {
        [Format]
        public virtual double MeasureOne { get; }
        [Format]
        public virtual double MeasureTwo { get; }
        [Format]
        public virtual double MeasureThree { get; }
        [Order]
        public virtual double MeasureFour { get; }
        [Order]
        public virtual double MeasureFive { get; }
        [Order]
        public virtual double MeasureSix { get; }

        public BoundsRecord(IComparable primaryKey, IComparable secondaryKey, IComparable tertiaryKey, IComparable quaternaryKey, int rank, double weight, SpanKind category, double score, SpanInfo kind, ReferenceInfo status, double measureOne, double measureTwo, double measureThree, double measureFour, double measureFive, double measureSix) : base(primaryKey, secondaryKey, tertiaryKey, quaternaryKey, rank, weight, category, score, kind, status)
        {
            this.MeasureOne = measureOne;
            this.MeasureTwo = measureTwo;
            this.MeasureThree = measureThree;
            this.MeasureFour = measureFour;
            this.MeasureFive = measureFive;
            this.MeasureSix = measureSix;
        }
    }

    /// <summary>
    /// Adds six Dimension-tagged values and a free-form Label string. The label is stored as given
    /// and takes no part in the ordering.
    /// </summary>
    public class LabeledRecord : RecordBase, IMetered, IRecord, IIdentified, System.IComparable<IRecord>, ISortable
    {
        [Dimension]
        public virtual double LabelOne { get; }
        [Dimension]
        public virtual double LabelTwo { get; }
        [Dimension]
        public virtual double LabelThree { get; }
        [Dimension]
        public virtual double LabelFour { get; }
        [Dimension]
        public virtual double LabelFive { get; }
        [Dimension]
        public virtual double LabelSix { get; }
        public virtual string Label { get; }

        public LabeledRecord(IComparable primaryKey, IComparable secondaryKey, IComparable tertiaryKey, IComparable quaternaryKey, int rank, double weight, SpanKind category, double score, SpanInfo kind, ReferenceInfo status, double labelOne, double labelTwo, double labelThree, double labelFour, double labelFive, double labelSix, string label) : base(primaryKey, secondaryKey, tertiaryKey, quaternaryKey, rank, weight, category, score, kind, status)
        {
            this.LabelOne = labelOne;
            this.LabelTwo = labelTwo;
            this.LabelThree = labelThree;
            this.LabelFour = labelFour;
            this.LabelFive = labelFive;
            this.LabelSix = labelSix;
            this.Label = label;
        }
    }

    /// <summary>
    /// Adds eight values, all tagged Minimum. It is built and ordered exactly like the other
    /// RecordBase subclasses.
    /// </summary>
    public class ExtendedRecord2 : RecordBase, IMetered, IRecord, IIdentified, System.IComparable<IRecord>, ISortable
    {
        [Minimum]
        public virtual double FactorOne { get; }
        [Minimum]
        public virtual double FactorTwo { get; }
        [Minimum]
        public virtual double FactorThree { get; }
        [Minimum]
        public virtual double FactorFour { get; }
        [Minimum]
        public virtual double FactorFive { get; }
        [Minimum]
        public virtual double FactorSix { get; }
        [Minimum]
        public virtual double FactorSeven { get; }
        [Minimum]
        public virtual double FactorEight { get; }

        public ExtendedRecord2(IComparable primaryKey, IComparable secondaryKey, IComparable tertiaryKey, IComparable quaternaryKey, int rank, double weight, SpanKind category, double score, SpanInfo kind, ReferenceInfo status, double factorOne, double factorTwo, double factorThree, double factorFour, double factorFive, double factorSix, double factorSeven, double factorEight) : base(primaryKey, secondaryKey, tertiaryKey, quaternaryKey, rank, weight, category, score, kind, status)
        {
            this.FactorOne = factorOne;
            this.FactorTwo = factorTwo;
            this.FactorThree = factorThree;
            this.FactorFour = factorFour;
            this.FactorFive = factorFive;
            this.FactorSix = factorSix;
            this.FactorSeven = factorSeven;
            this.FactorEight = factorEight;
        }
    }

    /// <summary>
    /// Holds three values, each carrying a different attribute: Minimum, Unit and Precision. This
    /// makes it the smallest RecordBase subclass in this file.
    /// </summary>
    public class CompactRecord : RecordBase, IMetered, IRecord, IIdentified, System.IComparable<IRecord>, ISortable
    {
        [Minimum]
        public virtual double ValueOne { get; }
        [Unit]
        public virtual double ValueTwo { get; }
        [Precision]
        public virtual double ValueThree { get; }

        public CompactRecord(IComparable primaryKey, IComparable secondaryKey, IComparable tertiaryKey, IComparable quaternaryKey, int rank, double weight, SpanKind category, double score, SpanInfo kind, ReferenceInfo status, double valueOne, double valueTwo, double valueThree) : base(primaryKey, secondaryKey, tertiaryKey, quaternaryKey, rank, weight, category, score, kind, status)
        {
            this.ValueOne = valueOne;
            this.ValueTwo = valueTwo;
            this.ValueThree = valueThree;
        }
    }
}
