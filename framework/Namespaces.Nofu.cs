// Namespaces that the 配当, 非居住者, 納付書 and 合計表 screens import (using) and that hold nothing they call.
namespace Hand.Serialize { }
namespace Hand.Fendevio.Dock { }
namespace Hand.Fendevio.Lambda.Functions { }
namespace Hand.Fendevio.Lambda.Controls.Buttons { }
