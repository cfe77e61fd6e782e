// Namespaces that the print files import (using) and that hold nothing they call.
namespace Hand.Fendevio.FendevioCommon { }
namespace Hand.Fendevio.DenshiMaster2 { }
namespace Hand.Fendevio.Cipher { }
namespace Hand.Fendevio.Lambda.ReadXmlDB { }
namespace Hand.Fendevio.Shared { }
namespace Hand.Fendevio.Shared27.Right { }
