// Namespaces that the program's files import (using) and that hold nothing they call yet.
namespace Hand.Fendevio.Lambda.Drawing { }
namespace Hand.Fendevio.FendevioCipher { }
namespace Hand.Fendevio.Lambda.Controls { }
