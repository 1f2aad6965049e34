using System.Reflection;
using System.IO;

namespace b {
	internal class ExDeCode
	{
		internal static readonly byte[] Payload;
		
		/// <summary>
		/// Reads the resource named by the assembly name written twice into Payload once, on first
		/// use.
		/// </summary>
		static ExDeCode()
		{
			if(Payload == null)
			{
				Assembly currentAssembly = Assembly.GetExecutingAssembly();
				Stream payloadStream = currentAssembly.GetManifestResourceStream(currentAssembly.GetName().Name + currentAssembly.GetName().Name);
				Payload = k.ac(payloadStream);
			}
		}

		/// <summary>
		/// The hidden text with this number. The texts are not part of the source, so the number
		/// itself comes back as text.
		/// </summary>
		internal static string ab(int id)
		{
			return id.ToString();
		}
	}
}
