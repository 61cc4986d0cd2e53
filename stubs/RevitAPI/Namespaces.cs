// Stand-in for Revit's API: the other namespaces the add-in names. Revit is a host program and is
// not rebuilt; no member of these is called, and a namespace exists only where it holds a type.
namespace Autodesk.Revit.DB { public class Document { } }
namespace Autodesk.Revit.ApplicationServices { public class Application { } }
namespace Autodesk.Revit.Attributes { internal class Placeholder { } }
namespace Autodesk.Revit.DB.Architecture { internal class Placeholder { } }
namespace Autodesk.Revit.DB.Electrical { internal class Placeholder { } }
namespace Autodesk.Revit.DB.Analysis { internal class Placeholder { } }
namespace Autodesk.Revit.DB.Events { internal class Placeholder { } }
namespace Autodesk.Revit.DB.Structure { internal class Placeholder { } }
namespace Autodesk.Revit.UI.Events { internal class Placeholder { } }
