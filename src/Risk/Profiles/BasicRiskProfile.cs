/*
 * Holds a calendar and nineteen numeric buckets fixed at construction, plus a label and a curve
 * that callers may assign afterwards. The buckets are read through virtual properties whose
 * attributes sort them into groups: op on 01, 18 and 19; Format on 02, 03 and 12 to 17; Ps on 04;
 * PN on 05 and 06; PV on 07; and Pn on 08 to 11. No member computes anything, so values come back
 * exactly as they were stored.
 */
using Risk.Profiles;
using x1fdc9f931fe6afce;
using x65fd1882437381c3;
using x6a2cd1f8a574f009;
using xa8e7d3177ba649f6;
using x5103e3473ab4d3a4;

namespace Risk.Profiles
{
	public class BasicRiskProfile : IDoubleSet, IValued, IDescribed, IValueGroup, IIdentified, GL, ISortable
	{
		private readonly Calendar calendar;
		private readonly double bucket01;
		private readonly double bucket02;
		private readonly double bucket03;
		private readonly double bucket04;
		private readonly double bucket05;
		private readonly double bucket06;
		private readonly double bucket07;
		private readonly double bucket08;
		private readonly double bucket09;
		private readonly double bucket10;
		private readonly double bucket11;
		private readonly double bucket12;
		private readonly double bucket13;
		private readonly double bucket14;
		private readonly double bucket15;
		private readonly double bucket16;
		private readonly double bucket17;
		private readonly double bucket18;
		private readonly double bucket19;
		/// <summary>
		/// Label and curve are the only mutable state, and the constructor does not set them, so
		/// they keep their default values until a caller assigns them.
		/// </summary>
		private string label;
		private Curve curve;

		/// <summary>
		/// Takes the calendar followed by buckets 01 to 19 in numeric order. All buckets are
		/// double, so swapping two arguments still compiles but stores the values in the wrong
		/// buckets; NaN or infinite values are kept as given.
		/// </summary>
		public BasicRiskProfile(Calendar calendar, double bucket01, double bucket02, double bucket03, double bucket04, double bucket05, double bucket06, double bucket07, double bucket08, double bucket09, double bucket10, double bucket11, double bucket12, double bucket13, double bucket14, double bucket15, double bucket16, double bucket17, double bucket18, double bucket19)
		{
			this.calendar = calendar;
			this.bucket01 = bucket01;
			this.bucket02 = bucket02;
			this.bucket03 = bucket03;
			this.bucket04 = bucket04;
			this.bucket05 = bucket05;
			this.bucket06 = bucket06;
			this.bucket07 = bucket07;
			this.bucket08 = bucket08;
			this.bucket09 = bucket09;
			this.bucket10 = bucket10;
			this.bucket11 = bucket11;
			this.bucket12 = bucket12;
			this.bucket13 = bucket13;
			this.bucket14 = bucket14;
			this.bucket15 = bucket15;
			this.bucket16 = bucket16;
			this.bucket17 = bucket17;
			this.bucket18 = bucket18;
			this.bucket19 = bucket19;
		}

		/// <summary>
		/// A plain get and set over the label field, with no check for null or empty values.
		/// </summary>
		public override string Label
		{
			get
			{
				return label;
			}
			set
			{
				label = value;
			}
		}

		public virtual Curve Curve
		{
			get
			{
				return curve;
			}
			set
			{
				curve = value;
			}
		}

		/// <summary>
		/// Calendar is readonly, so it always returns the value passed to the constructor.
		/// </summary>
		public virtual Calendar Calendar => calendar;

		[op]
		public virtual double Bucket01 => bucket01;

		[Format]
		public virtual double Bucket02 => bucket02;

		[Format]
		public virtual double Bucket03 => bucket03;

		[Ps]
		public virtual double Bucket04 => bucket04;

		[PN]
		public virtual double Bucket05 => bucket05;

		[PN]
		public virtual double Bucket06 => bucket06;

		[PV]
		public virtual double Bucket07 => bucket07;

		[Pn]
		public virtual double Bucket08 => bucket08;

		[Pn]
		public virtual double Bucket09 => bucket09;

		[Pn]
		public virtual double Bucket10 => bucket10;

		[Pn]
		public virtual double Bucket11 => bucket11;

		[Format]
		public virtual double Bucket12 => bucket12;

		[Format]
		public virtual double Bucket13 => bucket13;

		[Format]
		public virtual double Bucket14 => bucket14;

		[Format]
		public virtual double Bucket15 => bucket15;

		[Format]
		public virtual double Bucket16 => bucket16;

		[Format]
		public virtual double Bucket17 => bucket17;

		[op]
		public virtual double Bucket18 => bucket18;

		[op]
		public virtual double Bucket19 => bucket19;
	}
}
