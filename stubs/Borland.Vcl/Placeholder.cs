// Stand-in for Borland's VCL for .NET: one file per Borland unit is added beside this one.
namespace Borland.Vcl { }
