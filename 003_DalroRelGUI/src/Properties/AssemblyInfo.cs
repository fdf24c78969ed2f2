using System.Runtime.CompilerServices;

// the tests drive the capture-process factory, which the work items reach internally
[assembly: InternalsVisibleTo("DalroRel.Tests")]
