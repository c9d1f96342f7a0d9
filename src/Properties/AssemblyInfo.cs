using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("Auction Manager")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]

[assembly: AssemblyVersion("1.0.0.1")]
[assembly: AssemblyFileVersion("1.0.0.1")]

// the tests reach the program's internal classes (ConfigFile, Logging, ...)
[assembly: InternalsVisibleTo("AuctionManager.Tests")]
