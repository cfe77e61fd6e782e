// Namespaces that the 支払調書 screens import (using) and that hold nothing they call.
namespace Hand.Fendevio.MirCommon { }
namespace Hand.F1027.Lambda.ComOp { }
