/*
 * On first use, looks among the executing assembly's manifest resources for one named exactly like
 * the assembly, reads it into bytes through k.ac and loads those bytes as an assembly held in
 * _assembly.
 */
using System.Reflection;
using System.IO;

namespace b {
	internal class ResOLve
	{
		private static readonly Assembly _assembly;

		static ResOLve()
		{
			if(_assembly == null)
			{
				Assembly executingAssembly = Assembly.GetExecutingAssembly();
				string assembleyName = executingAssembly.GetName().Name;
				string[] resources = executingAssembly.GetManifestResourceNames();

				for(int i=0; i < resources.Length; i++)
				{
					if(assembleyName == resources[i])
					{
						Stream mem = executingAssembly.GetManifestResourceStream(assembleyName);
						byte[] aaStream = k.ac(mem);
						_assembly = Assembly.Load(aaStream);
						return;
					}
				}
			}
		}
	}
}
