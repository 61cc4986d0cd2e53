/*
 * Holds fixed groups of five to eight double values in fourteen classes that differ only in name
 * and in how many values they carry. Each constructor takes its values by position and stores them
 * in order into get-only properties numbered from Value1, so the first argument lands in Value1,
 * the second in Value2, and so on. The classes share no state, and nothing changes after
 * construction. A read returns what the constructor stored unless a subclass overrides the virtual
 * getter. No value is checked, so NaN, infinities and negative numbers pass through unchanged.
 */
namespace App.Measurements {
    /// <summary>
    /// Seven doubles, with the same shape as DoubleRecord7B through 7G. Because each is a separate
    /// type, code that takes one of them by type will not accept another, even when the contents
    /// are identical.
    /// </summary>
    public class DoubleRecord7A : IDoubleSet, IValueRecord, IValueGroup, IIdentified, ISortable {
        [Format]
        public virtual double Value1 { get; }
        [Format]
        public virtual double Value2 { get; }
        [Format]
        public virtual double Value3 { get; }
        [Format]
        public virtual double Value4 { get; }
        [Format]
        public virtual double Value5 { get; }
        [Format]
        public virtual double Value6 { get; }
        [Format]
        public virtual double Value7 { get; }

        /// <summary>
        /// Values are mapped by position: new DoubleRecord7A(1.5, 2, 3, 4, 5, 6, 7) gives Value1
        /// 1.5 and Value7 7. All parameters are double, so swapped arguments still compile and
        /// silently swap the stored values.
        /// </summary>
        public DoubleRecord7A(double a, double b, double c, double d, double e, double f, double g)
        {
            // Assigning a get-only auto-property in the constructor writes its backing field
            // directly. A subclass override of Value1 is therefore not called here and does not
            // change what is stored.
            Value1 = a;
            Value2 = b;
            Value3 = c;
            Value4 = d;
            Value5 = e;
            Value6 = f;
            Value7 = g;
        }
    }

    /// <summary>
    /// Same layout as DoubleRecord7A. No Equals override is shown, so two instances with equal
    /// values still compare by reference.
    /// </summary>
    public class DoubleRecord7B : IDoubleSet, IValueRecord, IValueGroup, IIdentified, ISortable {
        [Format]
        public virtual double Value1 { get; }
        [Format]
        public virtual double Value2 { get; }
        [Format]
        public virtual double Value3 { get; }
        [Format]
        public virtual double Value4 { get; }
        [Format]
        public virtual double Value5 { get; }
        [Format]
        public virtual double Value6 { get; }
        [Format]
        public virtual double Value7 { get; }

        /// <summary>
        /// Stores a through g in Value1 through Value7 with no checks. For example, NaN passed as d
        /// becomes Value4 and stays NaN.
        /// </summary>
        public DoubleRecord7B(double a, double b, double c, double d, double e, double f, double g)
        {
            Value1 = a;
            Value2 = b;
            Value3 = c;
            Value4 = d;
            Value5 = e;
            Value6 = f;
            Value7 = g;
        }
    }

    /// <summary>
    /// Another seven-value record; the positional rule from its constructor applies unchanged.
    /// </summary>
    public class DoubleRecord7C : IDoubleSet, IValueRecord, IValueGroup, IIdentified, ISortable {
        [Format]
        public virtual double Value1 { get; }
        [Format]
        public virtual double Value2 { get; }
        [Format]
        public virtual double Value3 { get; }
        [Format]
        public virtual double Value4 { get; }
        [Format]
        public virtual double Value5 { get; }
        [Format]
        public virtual double Value6 { get; }
        [Format]
        public virtual double Value7 { get; }

        /// <summary>
        /// Every argument is kept exactly as given, including negative zero and infinities.
        /// </summary>
        public DoubleRecord7C(double a, double b, double c, double d, double e, double f, double g)
        {
            Value1 = a;
            Value2 = b;
            Value3 = c;
            Value4 = d;
            Value5 = e;
            Value6 = f;
            Value7 = g;
        }
    }

    /// <summary>
    /// Seven values again, distinct from the other seven-value types only by its type name.
    /// </summary>
    public class DoubleRecord7D : IDoubleSet, IValueRecord, IValueGroup, IIdentified, ISortable {
        [Format]
        public virtual double Value1 { get; }
        [Format]
        public virtual double Value2 { get; }
        [Format]
        public virtual double Value3 { get; }
        [Format]
        public virtual double Value4 { get; }
        [Format]
        public virtual double Value5 { get; }
        [Format]
        public virtual double Value6 { get; }
        [Format]
        public virtual double Value7 { get; }

        /// <summary>
        /// Argument order fixes meaning: the fourth argument, d, always becomes Value4.
        /// </summary>
        public DoubleRecord7D(double a, double b, double c, double d, double e, double f, double g)
        {
            Value1 = a;
            Value2 = b;
            Value3 = c;
            Value4 = d;
            Value5 = e;
            Value6 = f;
            Value7 = g;
        }
    }

    /// <summary>
    /// Seven-value record with the same immutable, virtual-getter pattern.
    /// </summary>
    public class DoubleRecord7E : IDoubleSet, IValueRecord, IValueGroup, IIdentified, ISortable {
        [Format]
        public virtual double Value1 { get; }
        [Format]
        public virtual double Value2 { get; }
        [Format]
        public virtual double Value3 { get; }
        [Format]
        public virtual double Value4 { get; }
        [Format]
        public virtual double Value5 { get; }
        [Format]
        public virtual double Value6 { get; }
        [Format]
        public virtual double Value7 { get; }

        /// <summary>
        /// No defaults exist, so a caller must supply all seven values to create an instance.
        /// </summary>
        public DoubleRecord7E(double a, double b, double c, double d, double e, double f, double g)
        {
            Value1 = a;
            Value2 = b;
            Value3 = c;
            Value4 = d;
            Value5 = e;
            Value6 = f;
            Value7 = g;
        }
    }

    /// <summary>
    /// Six values; there is no Value7, so code that reads seven values cannot use this type.
    /// </summary>
    public class DoubleRecord6A : IDoubleSet, IValueRecord, IValueGroup, IIdentified, ISortable {
        [Format]
        public virtual double Value1 { get; }
        [Format]
        public virtual double Value2 { get; }
        [Format]
        public virtual double Value3 { get; }
        [Format]
        public virtual double Value4 { get; }
        [Format]
        public virtual double Value5 { get; }
        [Format]
        public virtual double Value6 { get; }

        /// <summary>
        /// Maps a through f onto Value1 through Value6; new DoubleRecord6A(1, 2, 3, 4, 5, 6) gives
        /// Value6 6.
        /// </summary>
        public DoubleRecord6A(double a, double b, double c, double d, double e, double f)
        {
            Value1 = a;
            Value2 = b;
            Value3 = c;
            Value4 = d;
            Value5 = e;
            Value6 = f;
        }
    }

    /// <summary>
    /// Same six-value layout as DoubleRecord6A, kept as a separate type.
    /// </summary>
    public class DoubleRecord6B : IDoubleSet, IValueRecord, IValueGroup, IIdentified, ISortable {
        [Format]
        public virtual double Value1 { get; }
        [Format]
        public virtual double Value2 { get; }
        [Format]
        public virtual double Value3 { get; }
        [Format]
        public virtual double Value4 { get; }
        [Format]
        public virtual double Value5 { get; }
        [Format]
        public virtual double Value6 { get; }

        /// <summary>
        /// Each parameter is copied once, and nothing afterward reassigns the properties.
        /// </summary>
        public DoubleRecord6B(double a, double b, double c, double d, double e, double f)
        {
            Value1 = a;
            Value2 = b;
            Value3 = c;
            Value4 = d;
            Value5 = e;
            Value6 = f;
        }
    }

    /// <summary>
    /// The smallest record in the file, with five values, Value1 through Value5.
    /// </summary>
    public class DoubleRecord5 : IDoubleSet, IValueRecord, IValueGroup, IIdentified, ISortable {
        [Format]
        public virtual double Value1 { get; }
        [Format]
        public virtual double Value2 { get; }
        [Format]
        public virtual double Value3 { get; }
        [Format]
        public virtual double Value4 { get; }
        [Format]
        public virtual double Value5 { get; }

        /// <summary>
        /// new DoubleRecord5(0.1, 0.2, 0.3, 0.4, 0.5) gives Value5 0.5. The stored doubles keep
        /// their binary rounding, so 0.1 is the nearest double, not exactly one tenth.
        /// </summary>
        public DoubleRecord5(double a, double b, double c, double d, double e)
        {
            Value1 = a;
            Value2 = b;
            Value3 = c;
            Value4 = d;
            Value5 = e;
        }
    }

    /// <summary>
    /// Eight doubles; Value8 exists only in the DoubleRecord8 types.
    /// </summary>
    public class DoubleRecord8A : IDoubleSet, IValueRecord, IValueGroup, IIdentified, ISortable {
        [Format]
        public virtual double Value1 { get; }
        [Format]
        public virtual double Value2 { get; }
        [Format]
        public virtual double Value3 { get; }
        [Format]
        public virtual double Value4 { get; }
        [Format]
        public virtual double Value5 { get; }
        [Format]
        public virtual double Value6 { get; }
        [Format]
        public virtual double Value7 { get; }
        [Format]
        public virtual double Value8 { get; }

        /// <summary>
        /// Eight parameters, a through h, map to Value1 through Value8. For example, new
        /// DoubleRecord8A(0, 0, 0, 0, 0, 0, 0, 1) leaves only Value8 nonzero.
        /// </summary>
        public DoubleRecord8A(double a, double b, double c, double d, double e, double f, double g, double h)
        {
            Value1 = a;
            Value2 = b;
            Value3 = c;
            Value4 = d;
            Value5 = e;
            Value6 = f;
            Value7 = g;
            // The last assignment fills Value8. The order of these lines does not matter, since no
            // property depends on another.
            Value8 = h;
        }
    }

    /// <summary>
    /// Same eight-value shape as DoubleRecord8A, under its own type name.
    /// </summary>
    public class DoubleRecord8B : IDoubleSet, IValueRecord, IValueGroup, IIdentified, ISortable {
        [Format]
        public virtual double Value1 { get; }
        [Format]
        public virtual double Value2 { get; }
        [Format]
        public virtual double Value3 { get; }
        [Format]
        public virtual double Value4 { get; }
        [Format]
        public virtual double Value5 { get; }
        [Format]
        public virtual double Value6 { get; }
        [Format]
        public virtual double Value7 { get; }
        [Format]
        public virtual double Value8 { get; }

        /// <summary>
        /// Stores its eight arguments positionally, with no range or NaN checks.
        /// </summary>
        public DoubleRecord8B(double a, double b, double c, double d, double e, double f, double g, double h)
        {
            Value1 = a;
            Value2 = b;
            Value3 = c;
            Value4 = d;
            Value5 = e;
            Value6 = f;
            Value7 = g;
            Value8 = h;
        }
    }

    /// <summary>
    /// Another eight-value record; a subclass may override any getter, but the stored values cannot
    /// be replaced.
    /// </summary>
    public class DoubleRecord8C : IDoubleSet, IValueRecord, IValueGroup, IIdentified, ISortable {
        [Format]
        public virtual double Value1 { get; }
        [Format]
        public virtual double Value2 { get; }
        [Format]
        public virtual double Value3 { get; }
        [Format]
        public virtual double Value4 { get; }
        [Format]
        public virtual double Value5 { get; }
        [Format]
        public virtual double Value6 { get; }
        [Format]
        public virtual double Value7 { get; }
        [Format]
        public virtual double Value8 { get; }

        /// <summary>
        /// Each of the eight parameters lands in the property whose number matches its position.
        /// </summary>
        public DoubleRecord8C(double a, double b, double c, double d, double e, double f, double g, double h)
        {
            Value1 = a;
            Value2 = b;
            Value3 = c;
            Value4 = d;
            Value5 = e;
            Value6 = f;
            Value7 = g;
            Value8 = h;
        }
    }

    /// <summary>
    /// Seven-value record, distinct from 7A through 7E and 7G only by type.
    /// </summary>
    public class DoubleRecord7F : IDoubleSet, IValueRecord, IValueGroup, IIdentified, ISortable {
        [Format]
        public virtual double Value1 { get; }
        [Format]
        public virtual double Value2 { get; }
        [Format]
        public virtual double Value3 { get; }
        [Format]
        public virtual double Value4 { get; }
        [Format]
        public virtual double Value5 { get; }
        [Format]
        public virtual double Value6 { get; }
        [Format]
        public virtual double Value7 { get; }

        /// <summary>
        /// Same positional mapping: g, the seventh argument, becomes Value7.
        /// </summary>
        public DoubleRecord7F(double a, double b, double c, double d, double e, double f, double g)
        {
            Value1 = a;
            Value2 = b;
            Value3 = c;
            Value4 = d;
            Value5 = e;
            Value6 = f;
            Value7 = g;
        }
    }

    /// <summary>
    /// Seven-value record; no members beyond the values and the constructor are declared here.
    /// </summary>
    public class DoubleRecord7G : IDoubleSet, IValueRecord, IValueGroup, IIdentified, ISortable {
        [Format]
        public virtual double Value1 { get; }
        [Format]
        public virtual double Value2 { get; }
        [Format]
        public virtual double Value3 { get; }
        [Format]
        public virtual double Value4 { get; }
        [Format]
        public virtual double Value5 { get; }
        [Format]
        public virtual double Value6 { get; }
        [Format]
        public virtual double Value7 { get; }

        /// <summary>
        /// Copies a through g unchanged. Passing double.MaxValue keeps it as is, since nothing here
        /// does arithmetic that could overflow.
        /// </summary>
        public DoubleRecord7G(double a, double b, double c, double d, double e, double f, double g)
        {
            Value1 = a;
            Value2 = b;
            Value3 = c;
            Value4 = d;
            Value5 = e;
            Value6 = f;
            Value7 = g;
        }
    }

    /// <summary>
    /// The fourth eight-value type, and the last record in this namespace.
    /// </summary>
    public class DoubleRecord8D : IDoubleSet, IValueRecord, IValueGroup, IIdentified, ISortable {
        [Format]
        public virtual double Value1 { get; }
        [Format]
        public virtual double Value2 { get; }
        [Format]
        public virtual double Value3 { get; }
        [Format]
        public virtual double Value4 { get; }
        [Format]
        public virtual double Value5 { get; }
        [Format]
        public virtual double Value6 { get; }
        [Format]
        public virtual double Value7 { get; }
        [Format]
        public virtual double Value8 { get; }

        /// <summary>
        /// Eight positional arguments; swapping g and h compiles and exchanges Value7 and Value8.
        /// </summary>
        public DoubleRecord8D(double a, double b, double c, double d, double e, double f, double g, double h)
        {
            Value1 = a;
            Value2 = b;
            Value3 = c;
            Value4 = d;
            Value5 = e;
            Value6 = f;
            Value7 = g;
            // After this line all eight values are fixed, and the object never changes again.
            Value8 = h;
        }
    }
}
