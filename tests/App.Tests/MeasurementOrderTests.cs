/*
 * Pins down the sort order of each record family with chains in which each record differs from the
 * next in as few keys as possible, checking both directions of every adjacent comparison. Factory
 * helpers fix the many trailing constructor arguments so only the keys under test vary. Each test
 * also shows a tie between two record types and where a record of another family lands.
 */
using System;
using System.Collections.Generic;
using Measurements;
using Xunit;

namespace App.Tests
{
    public class MeasurementOrderTests
    {
        // Each record must sort strictly before the next, and the reverse must hold too.
        static void AssertAscending(params IComparable<IRecord>[] records)
        {
            // Only adjacent pairs are checked; requiring strict order both ways also rules out any
            // adjacent pair comparing equal.
            for (var i = 1; i < records.Length; i++)
            {
                Assert.True(records[i - 1].CompareTo((IRecord)records[i]) < 0, $"record {i - 1} before {i}");
                Assert.True(records[i].CompareTo((IRecord)records[i - 1]) > 0, $"record {i} after {i - 1}");
            }
        }

        /// <summary>
        /// Span arguments, status and the trailing 1 to 8 stay fixed; only the keys, rank and
        /// weight vary.
        /// </summary>
        static RangeRecord Range(int primary, string secondary, string tertiary, string quaternary, int rank, double weight) =>
            new RangeRecord(primary, secondary, tertiary, quaternary, rank, weight, default(SpanKind), 0, null, ReferenceInfo.None, 1, 2, 3, 4, 5, 6, 7, 8);

        static ModelRecord Model(string primary, string secondary, int rank, double weight, ReferenceInfo status) =>
            new ModelRecord(primary, secondary, rank, weight, status, 1, 2, 3, 4, 5, 6);

        [Fact]
        public void RecordBase_orders_by_primary_quaternary_rank_tertiary_secondary_then_weight()
        {
            // Each step raises the earliest key it changes while later keys may fall: records two
            // and three differ in quaternary "a" before "b" although rank drops from 9 to 1, so
            // quaternary outranks rank.
            AssertAscending(
                Range(1, "z", "z", "z", 9, 9),
                Range(2, "z", "z", "a", 9, 9),
                Range(2, "z", "z", "b", 1, 9),
                Range(2, "z", "a", "b", 2, 9),
                Range(2, "z", "b", "b", 2, 9),
                Range(2, "a", "c", "b", 2, 9),
                Range(2, "b", "c", "b", 2, 1),
                Range(2, "b", "c", "b", 2, 2));
            // Same keys, rank and weight as the last range record but a different type and
            // trailing values, and the test expects a tie.
            var extended = new ExtendedRecord(2, "b", "c", "b", 2, 2, default(SpanKind), 0, null, ReferenceInfo.None, 1, 2, 3, 4, 5, 6);
            Assert.Equal(0, extended.CompareTo(Range(2, "b", "c", "b", 2, 2)));
            // A record outside RecordBase is placed by type name, whatever its keys.
            Assert.True(Range(1, "a", "a", "a", 1, 1).CompareTo(Model("z", "z", 9, 9, null)) > 0);
        }

        [Fact]
        public void ScoredRecordBase_orders_by_keys_rank_weight_then_score_and_ignores_level()
        {
            OffsetRange Offset(string first, string second, int rank, double weight, double score, int level) =>
                new OffsetRange(first, second, rank, weight, score, level, 1, 2, 3, 4, 5, 6);
            AssertAscending(
                Offset("a", "z", 9, 9, 9, 0),
                Offset("b", "a", 9, 9, 9, 0),
                Offset("b", "b", 1, 9, 9, 0),
                Offset("b", "b", 2, 1, 9, 0),
                Offset("b", "b", 2, 2, 1, 0),
                Offset("b", "b", 2, 2, 2, 0));
            // Level 0 against 7 still ties, so level takes no part across OffsetRange and
            // WeightedRange.
            Assert.Equal(0, Offset("b", "b", 2, 2, 2, 0).CompareTo(new WeightedRange("b", "b", 2, 2, 2, 7, 1, 2, 3, 4, 5, 6)));
            // Expected greater than zero although every key of the other record is larger; this
            // matches type-name order, with OffsetRange after GradedShortRecord.
            Assert.True(Offset("a", "a", 1, 1, 1, 0).CompareTo(new GradedShortRecord("z", "z", 9, 9, 1, 2, 3, 4, 5, 6, 7)) > 0);
        }

        [Fact]
        public void ShortRecordBase_orders_by_keys_rank_then_weight()
        {
            GradedShortRecord Graded(string primary, string secondary, int rank, double weight) =>
                new GradedShortRecord(primary, secondary, rank, weight, 1, 2, 3, 4, 5, 6, 7);
            AssertAscending(
                Graded("a", "z", 9, 9),
                Graded("b", "a", 9, 9),
                Graded("b", "b", 1, 9),
                Graded("b", "b", 2, 1),
                Graded("b", "b", 2, 2));
            Assert.Equal(0, Graded("b", "b", 2, 2).CompareTo(new ReferencedRecord("b", "b", 2, 2, "caption", null, 5)));
            // The reverse case: GradedShortRecord comes before OffsetRange even though its keys
            // are all larger.
            Assert.True(Graded("z", "z", 9, 9).CompareTo(new OffsetRange("a", "a", 1, 1, 1, 0, 1, 2, 3, 4, 5, 6)) < 0);
        }

        [Fact]
        public void KeyedRecord_orders_its_kinds_together_by_keys_rank_then_weight_ignoring_status()
        {
            ScaledRecord Scaled(string primary, string secondary, int rank, double weight) =>
                new ScaledRecord(primary, secondary, rank, weight, ReferenceInfo.None, 1, 2, 3, 4, 5, 6);
            // ScaledRecord and ModelRecord alternate in one chain, so both share KeyedRecord's
            // order with no tiebreak on type.
            AssertAscending(
                Scaled("a", "z", 9, 9),
                Model("b", "a", 9, 9, null),
                Scaled("b", "b", 1, 9),
                Model("b", "b", 2, 1, null),
                Scaled("b", "b", 2, 2));
            // Status null against ReferenceInfo.None ties because CompareTo never reads Status.
            Assert.Equal(0, Model("b", "b", 2, 2, null).CompareTo(Model("b", "b", 2, 2, ReferenceInfo.None)));
            // RangeRecord is not a KeyedRecord, so CompareTo compares type names: "ModelRecord"
            // before "RangeRecord" gives a negative result whatever the keys.
            Assert.True(Model("a", "a", 1, 1, null).CompareTo(Range(9, "z", "z", "z", 9, 9)) < 0);
        }

        [Fact]
        public void ListRecord_keeps_a_copy_of_its_children_and_orders_without_rank()
        {
            var children = new List<RecordBase> { Range(1, "a", "a", "a", 1, 1) };
            ListRecord Group(string primary, string secondary, int rank, double weight) =>
                new ListRecord(primary, secondary, rank, weight, default(SpanKind), 0, null, children);
            // The group is built before the list grows and still holds one child afterwards, so
            // the constructor keeps a copy, not the caller's list.
            var group = Group("b", "b", 1, 1);
            children.Add(Range(2, "a", "a", "a", 1, 1));
            Assert.Single(group.Children);

            AssertAscending(
                Group("a", "z", 1, 9),
                Group("b", "a", 1, 9),
                Group("b", "b", 9, 1),
                Group("b", "b", 1, 2));
            // Rank 1 against 5 ties, so rank takes no part in ListRecord's order.
            Assert.Equal(0, Group("b", "b", 1, 2).CompareTo(Group("b", "b", 5, 2)));
            // Less than zero against a RangeRecord whatever the keys, matching type-name order
            // with ListRecord first.
            Assert.True(Group("z", "z", 9, 9).CompareTo(children[0]) < 0);
        }
    }
}
