using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("Hotei27")]
[assembly: AssemblyProduct("Hotei27")]
[assembly: AssemblyVersion("27.0.0.0")]
[assembly: InternalsVisibleTo("Hotei27.Tests")]
