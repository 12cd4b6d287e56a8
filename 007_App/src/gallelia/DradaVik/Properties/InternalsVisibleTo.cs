using System.Runtime.CompilerServices;

// The tests drive the app's internal plugins and pages as the program does.
[assembly: InternalsVisibleTo("DradaVik.Tests")]
