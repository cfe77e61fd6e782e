// Namespaces that the print files import (using) and that hold nothing they call.
namespace Hand.Fendevio.FendevioCommon { }
namespace Hand.Fendevio.DenshiMaster2 { }
namespace Hand.Fendevio.Cipher { }
namespace Hand.Fendevio.Lambda.ReadXmlDB { }
namespace Hand.Fendevio.Shared { }
namespace Hand.Fendevio.Shared27.Right { }
// Namespaces that the print dialogs import (using) and that hold nothing they call.
namespace Hand.Com.Ja { }
namespace Hand.Fendevio.DenshiC2 { }
namespace Hand.Fendevio.Input { }
namespace Hand.Fendevio.Lambda.Data { }
namespace Hand.Fendevio.Shared.Controls { }
namespace Hand.Fendevio.Shared.Gengou { }
namespace Hand.Fendevio.Sql { }
namespace Hand.Fendevio.ZenginMina { }
namespace Hand.Fendevio.Zenginlib { }
namespace Hand.Icom.ReadOnlyFileIO { }
namespace Hand.Windows.Controls { }
