/*
 * Holds six weights beside the range data kept by ScoredRecordBase, each readonly and set once by
 * the constructor. Weights 01, 02 and 03 are marked Display and 04, 05 and 06 Hidden, which splits
 * them into two groups for code that reads those attributes.
 */
using x5103e3473ab4d3a4;
using x66f37fc028f763fc;
using x6a2cd1f8a574f009;

namespace Measurements
{
	public class WeightedRange : ScoredRecordBase, IMetered, IRecord, IIdentified, System.IComparable<IRecord>, ISortable
	{
		private readonly double weight01;
		private readonly double weight03;
		private readonly double weight05;
		private readonly double weight06;
		private readonly double weight02;
		private readonly double weight04;

		[Display]
		public virtual double Weight01 => weight01;

		[Display]
		public virtual double Weight03 => weight03;

		[Hidden]
		public virtual double Weight05 => weight05;

		[Hidden]
		public virtual double Weight06 => weight06;

		[Display]
		public virtual double Weight02 => weight02;

		[Hidden]
		public virtual double Weight04 => weight04;

		/// <summary>
		/// Parameters run weight01 to weight06 in numeric order even though the fields are declared
		/// in a mixed order; assignment is by name.
		/// </summary>
		public WeightedRange(System.IComparable id, System.IComparable sortKey, int rank, double start, double end, int level, double weight01, double weight02, double weight03, double weight04, double weight05, double weight06)
			: base(id, sortKey, rank, start, end, level)
		{
			this.weight01 = weight01;
			this.weight02 = weight02;
			this.weight03 = weight03;
			this.weight04 = weight04;
			this.weight05 = weight05;
			this.weight06 = weight06;
		}
	}
}
