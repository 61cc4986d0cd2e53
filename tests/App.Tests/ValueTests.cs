/*
 * Checks through reflection that risk profiles and value records keep each constructor argument in
 * the property at its position. The arguments are the doubles 1, 2, 3 and onward, so each
 * property's expected value is its own index; a profile's Calendar comes first and is checked by
 * identity. Label and Curve are then set and read back on each profile type.
 */
using System;
using System.Linq;
using App.Measurements;
using Risk.Profiles;
using Xunit;

namespace App.Tests
{
    public class ValueTests
    {
        /// <summary>
        /// GetProperty gives null for an absent name, so a misnamed property makes this call throw.
        /// </summary>
        static double Read(object target, string property) => (double)target.GetType().GetProperty(property).GetValue(target);

        [Fact]
        public void Risk_profiles_keep_calendar_and_buckets_by_position_with_label_and_curve_settable()
        {
            var calendar = new Calendar();
            // Values 1.0 to 19.0 for Bucket01 to Bucket19; the 00 format pads, so i = 7 reads
            // Bucket07.
            var buckets = Enumerable.Range(1, 19).Select(i => (object)(double)i);
            var args = new object[] { calendar }.Concat(buckets).ToArray();
            foreach (var type in new[] { typeof(RiskProfile), typeof(BasicRiskProfile), typeof(DatedRiskProfile) })
            {
                var profile = (IDoubleSet)Activator.CreateInstance(type, args);
                Assert.Same(calendar, type.GetProperty("Calendar").GetValue(profile));
                for (var i = 1; i <= 19; i++)
                    Assert.Equal(i, Read(profile, $"Bucket{i:00}"));

                var curve = new Curve();
                profile.Label = "label";
                type.GetProperty("Curve").SetValue(profile, curve);
                Assert.Equal("label", profile.Label);
                Assert.Same(curve, type.GetProperty("Curve").GetValue(profile));
            }
        }

        [Fact]
        public void Value_records_keep_their_values_by_position()
        {
            var types = new[]
            {
                typeof(DoubleRecord5), typeof(DoubleRecord6A), typeof(DoubleRecord6B), typeof(DoubleRecord7A),
                typeof(DoubleRecord7B), typeof(DoubleRecord7C), typeof(DoubleRecord7D), typeof(DoubleRecord7E),
                typeof(DoubleRecord7F), typeof(DoubleRecord7G), typeof(DoubleRecord8A), typeof(DoubleRecord8B),
                typeof(DoubleRecord8C), typeof(DoubleRecord8D),
            };
            foreach (var type in types)
            {
                // Single requires exactly one constructor; its parameter count sets how many
                // values go in, so a four-parameter record gets 1.0 to 4.0 and Value1 to Value4
                // are read back.
                var count = type.GetConstructors().Single().GetParameters().Length;
                var record = Activator.CreateInstance(type, Enumerable.Range(1, count).Select(i => (object)(double)i).ToArray());
                for (var i = 1; i <= count; i++)
                    Assert.Equal(i, Read(record, $"Value{i}"));
            }
        }
    }
}
