using System.IO;

namespace b {
	/// <summary>
	/// Reads a resource stream to its end. A missing resource gives a null stream, and that
	/// gives no bytes.
	/// </summary>
	internal class k
	{
		internal static byte[] ac(Stream stream)
		{
			if(stream == null)
				return new byte[0];
			MemoryStream bytes = new MemoryStream();
			byte[] buffer = new byte[4096];
			int read;
			while((read = stream.Read(buffer, 0, buffer.Length)) > 0)
				bytes.Write(buffer, 0, read);
			return bytes.ToArray();
		}
	}
}
