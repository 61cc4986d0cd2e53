// ReSharper disable All
namespace Measurements {
    /// <summary>
    /// Parameter type of KeyedRecord.CompareTo; the ordering tests cast each record to it before
    /// comparing.
    /// </summary>
    public interface IRecord { }
    public interface IRangeAware { }
    public interface IRanked { }
    public interface ILeveled { }
    public interface ISpanned { }
    public interface IMetered { }
    public interface IMetricPart { }
    public interface IFlagged { }
    public interface IGradedPart { }
    public interface IScaled { }
    public interface IBounded { }
    public interface IRangeBounded { }
    public interface IRecordGroup<T> { }

    /// <summary>
    /// These abstract types and IRecordGroup have no members, so deriving from them adds nothing
    /// but the type relation.
    /// </summary>
    public abstract class MeasurementEntry { }
    public abstract class RecordGroupBase<T> { }

    /// <summary>
    /// With no members, this enum's only value in use is default(SpanKind), which is 0.
    /// </summary>
    public enum SpanKind { }
    public class SpanInfo { }
    public class ExtensionData { }
    public class ReferenceTarget { }

    /// <summary>
    /// A record's status; None is the default that RecordBase starts with.
    /// </summary>
    public class ReferenceInfo {
        /// <summary>
        /// One shared instance with no equality of its own; since KeyedRecord.CompareTo never reads
        /// Status, records that differ only here still compare equal.
        /// </summary>
        public static readonly ReferenceInfo None = new ReferenceInfo();
    }

    /// <summary>
    /// Marker attributes with no members or constructor arguments; applying one carries nothing but
    /// its presence.
    /// </summary>
    public class RvOptionalAttribute : System.Attribute { }
    public class UnitAttribute : System.Attribute { }
    public class PrecisionAttribute : System.Attribute { }
    public class OrderAttribute : System.Attribute { }
    public class DimensionAttribute : System.Attribute { }
    public class MinimumAttribute : System.Attribute { }
    public class RangeAttribute : System.Attribute { }
    public class DisplayAttribute : System.Attribute { }
    public class HiddenAttribute : System.Attribute { }
    public class ReadOnlyAttribute : System.Attribute { }
    public class RequiredAttribute : System.Attribute { }
    public class RateAttribute : System.Attribute { }
    public class RatioAttribute : System.Attribute { }
}
