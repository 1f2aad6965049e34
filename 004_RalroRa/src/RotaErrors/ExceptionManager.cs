/*
 * Lazily creates one shared instance that hands each published exception, with optional extra
 * text, to every logger in its list: a file logger and a debug logger. CleanUp clears the
 * instance, so the next GetInstance call builds a fresh one.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace RotaErrors
{
	public class ExceptionManager
	{
		private static ExceptionManager _instance;

		private ExceptionManager()
		{
			_loggers.Add(new FileExceptionLogger(@"error.log"));
			_loggers.Add(new DebugExceptionLogger());
		}
	
		public static ExceptionManager GetInstance()
		{
			if(_instance == null)
				_instance = new ExceptionManager();

			return _instance;
		}

		public void CleanUp()
		{
			_instance = null;
		}
		
		private ArrayList _loggers = new ArrayList();

		public void Publish(Exception e)
		{
			Publish(e, null);
		}
		public void Publish(Exception e, string ExtraData)
		{
			foreach(IExceptionLogger logger in _loggers)
			{
				logger.LogException(e, ExtraData);
			}
		}
	}
}
