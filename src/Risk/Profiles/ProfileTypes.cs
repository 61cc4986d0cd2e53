/*
 * Member-less types; the value tests use Calendar and Curve only for identity checks.
 */
namespace Risk.Profiles
{
    public interface IValued { }
    public interface IDescribed { }
    public interface IDatedRisk { }

    public class Calendar { }
    public class Curve { }
    public class Currency { }
    public class Tenor { }
}
