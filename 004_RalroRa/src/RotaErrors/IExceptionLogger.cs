/*
 * Single-method contract for logging an exception together with extra text.
 */
#pragma warning disable 1591
using System;
using RotaData;
using RalroRa;
namespace RotaErrors
{
	public interface IExceptionLogger
	{
		void LogException(Exception e, string ExtraData);
	}
}
#pragma warning restore 1591
