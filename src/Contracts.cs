// The contracts that App.Measurements, Measurements and Risk.Profiles share; none of the three
// imports another's namespace, so they stand outside any namespace.
public interface IIdentified { }

public interface ISortable { }

public interface IValueGroup { }

public interface IValueRecord { }

/// <summary>
/// Base of the value records and the risk profiles. A class despite its I-prefixed name: it stands
/// first in the profiles' base lists, and their `override string Label` overrides its virtual Label.
/// </summary>
public abstract class IDoubleSet
{
    public virtual string Label { get; set; }
}

public class FormatAttribute : System.Attribute { }
