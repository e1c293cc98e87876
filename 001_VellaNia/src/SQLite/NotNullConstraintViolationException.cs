using System.Collections.Generic;

namespace SQLite
{
	/// <summary>
	/// Represents a constraint violation where a null was inserted into a value 
	/// that has a NOT NULL constraint.
	/// </summary>
	public class NotNullConstraintViolationException : SQLiteException
	{
		private IEnumerable<TableMapping.Column> columns;

		/// <summary>
		/// Gets the column or columns that violated the constraint.
		/// </summary>
		/// <value>The columns that violated the constraint.</value>
		public IEnumerable<TableMapping.Column> Columns
		{
			get { return columns; }
			// The setter is protected, so only this class or a subclass can record which columns
			// broke the NOT NULL constraint.
			protected set { columns = value; }
		}

		public static NotNullConstraintViolationException New(SQLite3.Result r, string message)
		{
			return null;
		}
	}
}
