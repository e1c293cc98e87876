namespace VellaNia.DataAccess
{
	using System;
	using System.Collections.Generic;
	using System.Data.SqlClient;

	/// <summary>
	/// TModel must derive from EntityBase of itself. Connections are SqlClient (SQL Server) ones,
	/// not the SQLite store.
	/// </summary>
	public interface IRepositoryBase<TModel>
		where TModel : EntityBase<TModel>
	{
		/// <summary>
		/// Gets the number of records in the table
		/// </summary>
		/// <returns>The number of records in the backing model's table</returns>
		int Count();

		/// <summary>
		/// Gets the specified model.
		/// </summary>
		/// <returns>The model.</returns>
		TModel Get(TModel toGet);

		/// <summary>
		/// Returns all entries in the database.
		/// </summary>
		IEnumerable<TModel> All();

		/// <summary>
		/// Determines if the given entity exists inside the database.
		/// </summary>
		/// <param name="exists">The entity to check the existance for.</param>
		/// <returns><c>true</c> if the given entity exists, <c>false</c> otherwise.</returns>
		bool Exists(TModel exists);

		/// <summary>
		/// Saves the many entities.
		/// </summary>
		/// <param name="allToSave">All to save.</param>
		void SaveMany(IEnumerable<TModel> allToSave);

		/// <summary>
		/// Deletes the many entities.
		/// </summary>
		/// <param name="allToDelete">All entities to delete.</param>
		void DeleteMany(IEnumerable<TModel> allToDelete);

		/// <summary>
		/// Gets the table that represents the backing database model
		/// </summary>
		/// <value>The table that is being represented.</value>
		DatabaseTable PrimaryTable { get; }

		/// <summary>
		/// The connection is created by the repository and passed to the action. Use this overload
		/// when no result is needed.
		/// </summary>
		void ConnectAndRun(Action<SqlConnection> action);

		/// <summary>
		/// Same as above, but returns the model produced by the function.
		/// </summary>
		TModel ConnectAndRun(Func<SqlConnection, TModel> func);
	}
}
