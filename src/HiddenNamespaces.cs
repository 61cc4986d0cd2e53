// The hidden attribute and contract types that Measurements and Risk.Profiles import; their
// names stand as the code writes them.
namespace x5103e3473ab4d3a4 { public class opAttribute : System.Attribute { } }
namespace x66f37fc028f763fc { public class oQAttribute : System.Attribute { } }
namespace x6a2cd1f8a574f009 { public interface GL { } }
namespace x1fdc9f931fe6afce { public class PsAttribute : System.Attribute { } }
namespace x65fd1882437381c3 { public class PNAttribute : System.Attribute { } }
namespace xa8e7d3177ba649f6
{
    public class PVAttribute : System.Attribute { }
    public class PnAttribute : System.Attribute { }
}
