/*
 * Holds a range record that ScoredRecordBase builds from an id, sort key, rank, start, end and
 * level, plus five factor values and a caption fixed at construction. Each value is read through a
 * virtual read-only property, so a subclass may change what callers see without touching the
 * stored field.
 */
using x5103e3473ab4d3a4;
using x66f37fc028f763fc;
using x6a2cd1f8a574f009;

namespace Measurements
{
	public class FactoredRange : ScoredRecordBase, IMetered, IRecord, IIdentified, System.IComparable<IRecord>, ISortable
	{
		private readonly double factor01;
		private readonly double factor02;
		private readonly double factor03;
		private readonly double factor04;
		private readonly double factor05;
		private readonly string caption;

		[op]
		public virtual double Factor01 => factor01;

		[op]
		public virtual double Factor02 => factor02;

		[op]
		public virtual double Factor03 => factor03;

		/// <summary>
		/// Factor04 is the only factor marked oQ instead of op.
		/// </summary>
		[oQ]
		public virtual double Factor04 => factor04;

		[op]
		public virtual double Factor05 => factor05;

		public virtual string Caption => caption;

		public FactoredRange(System.IComparable id, System.IComparable sortKey, int rank, double start, double end, int level, double factor01, double factor02, double factor03, double factor04, double factor05, string caption)
			: base(id, sortKey, rank, start, end, level)
		{
			this.factor01 = factor01;
			this.factor02 = factor02;
			this.factor03 = factor03;
			this.factor04 = factor04;
			this.factor05 = factor05;
			this.caption = caption;
		}
	}
}
