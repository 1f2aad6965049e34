using System.Reflection;

[assembly: AssemblyVersion("1.6.7.2")]
