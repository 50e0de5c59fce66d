// Stand-in for the runtime library's namespaces that src/ names only in a using directive.
namespace GeneXus.Data { }
namespace GeneXus.Data.ADO { }
namespace GeneXus.Data.Types { }
namespace GeneXus.Data.GenericDataFile { }
namespace GeneXus.Data.Xpo { }
namespace GeneXus.Reorg { }
namespace GeneXus.Search { }
namespace GeneXus.Procedure { }
namespace GeneXus.Mail { }
namespace GeneXus.Notifications { }
