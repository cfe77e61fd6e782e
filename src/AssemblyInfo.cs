using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("魔法陣 法定調書･年末調整")]
[assembly: AssemblyProduct("Hotei27")]
[assembly: AssemblyVersion("27.0.0.0")]
[assembly: InternalsVisibleTo("Hotei27.Tests")]
