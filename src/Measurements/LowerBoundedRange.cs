/*
 * Stores six thresholds beside the range data kept by ScoredRecordBase, all set once in the
 * constructor and never changed. Thresholds 01 to 03 are exposed under Format and 04 to 06 under
 * Order, so code reading those attributes sees two groups of three. A new threshold would need to
 * join one of the two groups.
 */
using x5103e3473ab4d3a4;
using x66f37fc028f763fc;
using x6a2cd1f8a574f009;

namespace Measurements
{
	public class LowerBoundedRange : ScoredRecordBase, IBounded, IRangeAware, IRanked, IRecord, IIdentified, System.IComparable<IRecord>, ISortable, ILeveled, ISpanned, IMetered
	{
		private readonly double threshold01;
		private readonly double threshold02;
		private readonly double threshold03;
		private readonly double threshold04;
		private readonly double threshold05;
		private readonly double threshold06;

		[Format]
		public virtual double Threshold01 => threshold01;

		[Format]
		public virtual double Threshold02 => threshold02;

		[Format]
		public virtual double Threshold03 => threshold03;

		[Order]
		public virtual double Threshold04 => threshold04;

		[Order]
		public virtual double Threshold05 => threshold05;

		[Order]
		public virtual double Threshold06 => threshold06;

		/// <summary>
		/// The base values are stored before the thresholds, and each parameter goes to the field
		/// with the same number.
		/// </summary>
		public LowerBoundedRange(System.IComparable id, System.IComparable sortKey, int rank, double start, double end, int level, double threshold01, double threshold02, double threshold03, double threshold04, double threshold05, double threshold06)
			: base(id, sortKey, rank, start, end, level)
		{
			this.threshold01 = threshold01;
			this.threshold02 = threshold02;
			this.threshold03 = threshold03;
			this.threshold04 = threshold04;
			this.threshold05 = threshold05;
			this.threshold06 = threshold06;
		}
	}
}
