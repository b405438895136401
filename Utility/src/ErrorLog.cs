/*
 * Appends error entries to a text file. Both public overloads pass to one private writer, which
 * works under a single static lock. It opens the file for appending and writes the method name,
 * the message, an optional stack trace, the local time and a separator line, then closes the file.
 */
using System;
using System.IO;

namespace Utility
{
	public delegate bool SendErrorMsg(string body);

	public sealed class ErrorLog
	{
		private static SendErrorMsg dlgSendErrorMsg=null;
		private static string logLock="";
		private static IAsyncResult ar;
				
		public static void WriteToFile(string FileName,string MethodName,string ExceptionMessage)
		{
			LogError(FileName,MethodName,ExceptionMessage,string.Empty);
		}

		public static void WriteToFile(string FileName,string MethodName,string ExceptionMessage,string StackTrace)
		{
			LogError(FileName,MethodName,ExceptionMessage,StackTrace);
		}

		private static void LogError(string FileName,string MethodName,string ExceptionMessage,string StackTrace)
		{
			// The lock keeps concurrent callers in this process from interleaving lines, so each
			// entry is written whole, one after another.
			lock(logLock)
			{
				StreamWriter sw=null;
				try
				{
					sw=File.AppendText(FileName);
					sw.WriteLine("MethodName:\t"+MethodName);
					sw.WriteLine("Exception:\t"+ExceptionMessage);
					// The shorter overload passes an empty string, so its entries have no
					// StackTrace line.
					if(StackTrace!=string.Empty)
					{
						sw.WriteLine("StackTrace:\n"+StackTrace);
					}
					sw.WriteLine("DateTime:\t"+DateTime.Now);
					sw.WriteLine("********************************************************");
					// The message is handed to the callback, when one is set, asynchronously after
					// the entry has been written. Its result is not waited for here.
					if(dlgSendErrorMsg!=null)
					{
						ar=dlgSendErrorMsg.BeginInvoke("Error:"+MethodName+"/"+ExceptionMessage,null,null);
					}
				}
				catch(Exception){}
				finally
				{
					if(sw!=null)
					{
						sw.Close();
					}
				}
			}
		}
	}
}
