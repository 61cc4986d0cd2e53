/*
 * Carries six offset values on top of the range data held by ScoredRecordBase, each fixed in the
 * constructor and read through a virtual property. Offsets 01, 02 and 03 are marked Format, and
 * 04, 05 and 06 are marked Order.
 */
using x5103e3473ab4d3a4;
using x66f37fc028f763fc;
using x6a2cd1f8a574f009;

namespace Measurements
{
	public class OffsetRange : ScoredRecordBase, IRangeBounded, IRangeAware, IRanked, IRecord, IIdentified, System.IComparable<IRecord>, ISortable, ILeveled, ISpanned, IBounded, IMetered
	{
		/// <summary>
		/// Fields and properties are not declared in numeric order, but the constructor assigns by
		/// name, so moving a declaration does not change which value ends up where.
		/// </summary>
		private readonly double offset01;
		private readonly double offset03;
		private readonly double offset05;
		private readonly double offset02;
		private readonly double offset04;
		private readonly double offset06;

		[Format]
		public virtual double Offset01 => offset01;

		[Format]
		public virtual double Offset03 => offset03;

		[Format]
		public virtual double Offset02 => offset02;

		[Order]
		public virtual double Offset04 => offset04;

		[Order]
		public virtual double Offset05 => offset05;

		[Order]
		public virtual double Offset06 => offset06;

		public OffsetRange(System.IComparable id, System.IComparable sortKey, int rank, double start, double end, int level, double offset01, double offset02, double offset03, double offset04, double offset05, double offset06)
			: base(id, sortKey, rank, start, end, level)
		{
			this.offset01 = offset01;
			this.offset02 = offset02;
			this.offset03 = offset03;
			this.offset04 = offset04;
			this.offset05 = offset05;
			this.offset06 = offset06;
		}
	}
}
