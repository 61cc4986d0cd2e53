/*
 * Carries six scale values with the range data kept by ScoredRecordBase; all are readonly, set
 * once by the constructor, and read through virtual properties.
 */
using x5103e3473ab4d3a4;
using x66f37fc028f763fc;
using x6a2cd1f8a574f009;

namespace Measurements
{
	public class ScaledRange : ScoredRecordBase, IRangeBounded, IRangeAware, IRanked, IRecord, IIdentified, System.IComparable<IRecord>, ISortable, ILeveled, ISpanned, IBounded, IMetered
	{
		private readonly double scale01;
		private readonly double scale03;
		private readonly double scale05;
		private readonly double scale02;
		private readonly double scale04;
		private readonly double scale06;

		/// <summary>
		/// Scales 01, 03 and 02 form the Format group and 04 to 06 the Order group. The declaration
		/// order differs from the numeric order, but the constructor's parameters follow the
		/// numeric order.
		/// </summary>
		[Format]
		public virtual double Scale01 => scale01;

		[Format]
		public virtual double Scale03 => scale03;

		[Format]
		public virtual double Scale02 => scale02;

		[Order]
		public virtual double Scale04 => scale04;

		[Order]
		public virtual double Scale05 => scale05;

		[Order]
		public virtual double Scale06 => scale06;

		public ScaledRange(System.IComparable id, System.IComparable sortKey, int rank, double start, double end, int level, double scale01, double scale02, double scale03, double scale04, double scale05, double scale06)
			: base(id, sortKey, rank, start, end, level)
		{
			this.scale01 = scale01;
			this.scale02 = scale02;
			this.scale03 = scale03;
			this.scale04 = scale04;
			this.scale05 = scale05;
			this.scale06 = scale06;
		}
	}
}
