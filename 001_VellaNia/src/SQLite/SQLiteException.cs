/*
 * Exception for SQLite errors that carries a SQLite3.Result code, readable publicly and settable
 * only inside the class.
 */
using System;

namespace SQLite
{
	public class SQLiteException : System.Exception
	{
		private SQLite3.Result result;

		public SQLite3.Result Result
		{
			get { return result; }
			private set { result = value; }
		}

		public static SQLiteException New(SQLite3.Result r, string message)
		{
			return null;
		}
	}
}
