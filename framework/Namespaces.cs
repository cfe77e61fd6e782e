// Namespaces that the program's files import (using) and that hold nothing they call yet.
namespace Hand.Fendevio.Lambda.Drawing { }
namespace Hand.Fendevio.Lambda.Utilitys { }
namespace Hand.Common2 { }
namespace Hand.Fendevio.HoteiDataManager { }
namespace FendevioCommon { }
namespace FendevioJBK7 { }
namespace Hand.Fendevio.Common { }
namespace Hand.Fendevio.Dto { }
namespace Hand.Fendevio.Dao { }
namespace Hand.Common { }
