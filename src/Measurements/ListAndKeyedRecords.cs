/*
 * Defines a grouping record, ListRecord, plus several record types built on KeyedRecord.
 * ListRecord copies its children into a read-only list once, at construction, and has its own
 * ordering that compares only with other ListRecords. The KeyedRecord subclasses pass primary key,
 * secondary key, rank, weight and status to their base constructor. Unlike the RecordBase
 * subclasses, they take no tertiary key, quaternary key, category, score or kind. Each then stores
 * its own fixed numeric values, which are get-only.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Measurements
{
    /// <summary>
    /// Groups RecordBase children under its own keys, rank, weight, category, score and kind. It
    /// declares and stores these itself rather than taking them from a RecordBase constructor.
    /// </summary>
    public class ListRecord : RecordGroupBase<RecordBase>, IRanked, IRecord, IIdentified, System.IComparable<IRecord>, ISortable, IRecordGroup<RecordBase>, IRangeAware, ILeveled, ISpanned
    {
        public virtual IComparable PrimaryKey { get; }
        public virtual IComparable SecondaryKey { get; }
        public virtual int Rank { get; }
        public virtual double Weight { get; }
        public virtual SpanKind Category { get; }
        public virtual double Score { get; }
        public virtual SpanInfo Kind { get; }
        public virtual IReadOnlyList<RecordBase> Children { get; }

        public ListRecord(IComparable primaryKey, IComparable secondaryKey, int rank, double weight, SpanKind category, double score, SpanInfo kind, IEnumerable<RecordBase> children)
        {
            this.PrimaryKey = primaryKey;
            this.SecondaryKey = secondaryKey;
            this.Rank = rank;
            this.Weight = weight;
            this.Category = category;
            this.Score = score;
            this.Kind = kind;
            // ToList enumerates children once, so later changes to the source sequence do not
            // reach Children, and a deferred query runs only here. A null children argument throws
            // ArgumentNullException. The list is copied, but the child records in it are not.
            this.Children = new ReadOnlyCollection<RecordBase>(children.ToList());
        }

        /// <summary>
        /// Compares primary key, then secondary key, then weight, and returns at the first
        /// difference. Rank, category, score, kind and children are not consulted, so two groups
        /// with equal keys and weight compare as 0 even if their children differ.
        /// </summary>
        public int CompareTo(IRecord other)
        {
            // The type-name fallback matches the one in RecordBase. A ListRecord against a
            // RangeRecord compares "ListRecord" with "RangeRecord", and the reverse call compares
            // the same two names the other way, so both directions agree.
            if (!(other is ListRecord typed)) return GetType().Name.CompareTo(other.GetType().Name);
            var byPrimaryKey = PrimaryKey.CompareTo(typed.PrimaryKey);
            if (byPrimaryKey != 0) return byPrimaryKey;
            var bySecondaryKey = SecondaryKey.CompareTo(typed.SecondaryKey);
            if (bySecondaryKey != 0) return bySecondaryKey;
            return Weight.CompareTo(typed.Weight);
        }
    }

    /// <summary>
    /// Adds six rates: the first three are tagged Rate and the last three Ratio. Only the five
    /// shared arguments go to KeyedRecord; the rates stay in this class.
    /// </summary>
    public class ModelRecord : KeyedRecord, IMetered, IRecord, IIdentified, System.IComparable<IRecord>, ISortable
    {
        [Rate]
        public virtual double RateOne { get; }
        [Rate]
        public virtual double RateTwo { get; }
        [Rate]
        public virtual double RateThree { get; }
        [Ratio]
        public virtual double RateFour { get; }
        [Ratio]
        public virtual double RateFive { get; }
        [Ratio]
        public virtual double RateSix { get; }

        public ModelRecord(IComparable primaryKey, IComparable secondaryKey, int rank, double weight, ReferenceInfo status, double rateOne, double rateTwo, double rateThree, double rateFour, double rateFive, double rateSix) : base(primaryKey, secondaryKey, rank, weight, status)
        {
            this.RateOne = rateOne;
            this.RateTwo = rateTwo;
            this.RateThree = rateThree;
            this.RateFour = rateFour;
            this.RateFive = rateFive;
            this.RateSix = rateSix;
        }
    }

    /// <summary>
    /// Adds six scale values, tagged Format for the first three and Order for the last three. This
    /// is the same layout BoundsRecord uses, but on the KeyedRecord base.
    /// </summary>
    public class ScaledRecord : KeyedRecord, IScaled, IBounded, IRangeAware, IRanked, IRecord, IIdentified, System.IComparable<IRecord>, ISortable, ILeveled, ISpanned, IMetered
    {
        [Format]
        public virtual double ScaleOne { get; }
        [Format]
        public virtual double ScaleTwo { get; }
        [Format]
        public virtual double ScaleThree { get; }
        [Order]
        public virtual double ScaleFour { get; }
        [Order]
        public virtual double ScaleFive { get; }
        [Order]
        public virtual double ScaleSix { get; }

        public ScaledRecord(IComparable primaryKey, IComparable secondaryKey, int rank, double weight, ReferenceInfo status, double scaleOne, double scaleTwo, double scaleThree, double scaleFour, double scaleFive, double scaleSix) : base(primaryKey, secondaryKey, rank, weight, status)
        {
            this.ScaleOne = scaleOne;
            this.ScaleTwo = scaleTwo;
            this.ScaleThree = scaleThree;
            this.ScaleFour = scaleFour;
            this.ScaleFive = scaleFive;
            this.ScaleSix = scaleSix;
        }
    }

    /// <summary>
    /// Adds three Required-tagged slot values to the five shared arguments it forwards to
    /// KeyedRecord.
    /// </summary>
    public class TripleRecord : KeyedRecord, IMetered, IRecord, IIdentified, System.IComparable<IRecord>, ISortable
    {
        [Required]
        public virtual double SlotOne { get; }
        [Required]
        public virtual double SlotTwo { get; }
        [Required]
        public virtual double SlotThree { get; }

        public TripleRecord(IComparable primaryKey, IComparable secondaryKey, int rank, double weight, ReferenceInfo status, double slotOne, double slotTwo, double slotThree) : base(primaryKey, secondaryKey, rank, weight, status)
        {
            this.SlotOne = slotOne;
            this.SlotTwo = slotTwo;
            this.SlotThree = slotThree;
        }
    }

    /// <summary>
    /// Adds twelve composite values, of which only the last six carry Required, plus an
    /// ExtensionData object that is stored as given.
    /// </summary>
    public class FullRecord : KeyedRecord, IScaled, IBounded, IRangeAware, IRanked, IRecord, IIdentified, System.IComparable<IRecord>, ISortable, ILeveled, ISpanned, IMetered
    {
        public virtual double CompositeOne { get; }
        public virtual double CompositeTwo { get; }
        public virtual double CompositeThree { get; }
        public virtual double CompositeFour { get; }
        public virtual double CompositeFive { get; }
        public virtual double CompositeSix { get; }
        [Required]
        public virtual double CompositeSeven { get; }
        [Required]
        public virtual double CompositeEight { get; }
        [Required]
        public virtual double CompositeNine { get; }
        [Required]
        public virtual double CompositeTen { get; }
        [Required]
        public virtual double CompositeEleven { get; }
        [Required]
        public virtual double CompositeTwelve { get; }
        public virtual ExtensionData Extension { get; }

        public FullRecord(IComparable primaryKey, IComparable secondaryKey, int rank, double weight, ReferenceInfo status, double compositeOne, double compositeTwo, double compositeThree, double compositeFour, double compositeFive, double compositeSix, double compositeSeven, double compositeEight, double compositeNine, double compositeTen, double compositeEleven, double compositeTwelve, ExtensionData extension) : base(primaryKey, secondaryKey, rank, weight, status)
        {
            this.CompositeOne = compositeOne;
            this.CompositeTwo = compositeTwo;
            this.CompositeThree = compositeThree;
            this.CompositeFour = compositeFour;
            this.CompositeFive = compositeFive;
            this.CompositeSix = compositeSix;
            this.CompositeSeven = compositeSeven;
            this.CompositeEight = compositeEight;
            this.CompositeNine = compositeNine;
            this.CompositeTen = compositeTen;
            this.CompositeEleven = compositeEleven;
            this.CompositeTwelve = compositeTwelve;
            this.Extension = extension;
        }
    }

    /// <summary>
    /// Adds six port values, tagged Format for the first three and Order for the last three. Its
    /// constructor follows the same forwarding pattern as ScaledRecord.
    /// </summary>
    public class SixRecord : KeyedRecord, IScaled, IBounded, IRangeAware, IRanked, IRecord, IIdentified, System.IComparable<IRecord>, ISortable, ILeveled, ISpanned, IMetered
    {
        [Format]
        public virtual double PortOne { get; }
        [Format]
        public virtual double PortTwo { get; }
        [Format]
        public virtual double PortThree { get; }
        [Order]
        public virtual double PortFour { get; }
        [Order]
        public virtual double PortFive { get; }
        [Order]
        public virtual double PortSix { get; }

        public SixRecord(IComparable primaryKey, IComparable secondaryKey, int rank, double weight, ReferenceInfo status, double portOne, double portTwo, double portThree, double portFour, double portFive, double portSix) : base(primaryKey, secondaryKey, rank, weight, status)
        {
            this.PortOne = portOne;
            this.PortTwo = portTwo;
            this.PortThree = portThree;
            this.PortFour = portFour;
            this.PortFive = portFive;
            this.PortSix = portSix;
        }
    }
}
