using System.Runtime.CompilerServices;

// The tests reach the designer host and its services, which are internal.
[assembly: InternalsVisibleTo("ZALNETOR.Tests")]
