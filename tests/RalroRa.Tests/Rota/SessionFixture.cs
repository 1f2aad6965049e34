using System;
using System.IO;
using System.Reflection;
using RotaData;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RalroRa.Tests.Rota
{
	/// <summary>
	/// The session is one per process and works in the current folder, so its tests run one at
	/// a time in a folder of their own, named by InitialConfig.xml.
	/// </summary>
	[CollectionDefinition("Session")]
	public class SessionCollection : ICollectionFixture<SessionFixture> { }

	public class SessionFixture
	{
		public readonly string Folder = Path.Combine(Path.GetTempPath(), "rota" + Guid.NewGuid().ToString("N"));

		public SessionFixture()
		{
			Directory.CreateDirectory(Folder);
			File.WriteAllText(Path.Combine(Folder, "InitialConfig.xml"),
				"<InitialConfiguration><FilePaths><WorkingDirectory>" + Folder + "</WorkingDirectory></FilePaths></InitialConfiguration>");
		}

		/// <summary>
		/// Drops the session, as a new start of the program would, and loads it again. The old
		/// session's refresh timer stops, as it would when the old program ended.
		/// </summary>
		public static Session Restart()
		{
			FieldInfo instance = typeof(Session).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static);
			Session old = (Session)instance.GetValue(null);
			if (old != null)
				((System.Windows.Forms.Timer)typeof(Session).GetField("_refreshTimer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(old)).Stop();
			instance.SetValue(null, null);
			return Session.GetInstance();
		}
	}

	/// <summary>
	/// Runs each test in the session's folder, as the program runs in its working folder.
	/// </summary>
	[Collection("Session")]
	public abstract class SessionTest : IDisposable
	{
		private readonly string _previousFolder = Environment.CurrentDirectory;
		protected readonly SessionFixture Fixture;

		protected SessionTest(SessionFixture fixture)
		{
			Fixture = fixture;
			Environment.CurrentDirectory = fixture.Folder;
		}

		public void Dispose()
		{
			Environment.CurrentDirectory = _previousFolder;
		}
	}
}
