using System.Runtime.CompilerServices;

// Resources and Settings are internal: the tests and the example read them.
[assembly: InternalsVisibleTo("WindowsForms.Tests")]
[assembly: InternalsVisibleTo("Example")]
