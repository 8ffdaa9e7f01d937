using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("GenericDropUtility.Tests")]
