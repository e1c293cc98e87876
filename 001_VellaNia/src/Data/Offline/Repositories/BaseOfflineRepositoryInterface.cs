namespace VellaNia.Data.Offline.Repositories
{
	using System.Collections;
	using System.Collections.Generic;
	using VellaNia.Data.Offline.Models;

	/// <summary>
	/// Entities are addressed by an int id, and Insert hands back the entity it stored.
	/// </summary>
	public interface BaseOfflineRepositoryInterface<T>
    {
		/// <summary>
		/// Gets the specified model.
		/// </summary>
		T Get(int id);

		/// <summary>
		/// Returns all entries in the database.
		/// </summary>
		List<T> All();

		/// <summary>
		/// Determines if the given entity exists inside the database.
		/// </summary>
		/// <param name="id">The identifier of the entity to check the existance for.</param>
		bool Exists(int id);

		/// <summary>
		/// Reports whether the store holds at least one record.
		/// </summary>
		bool Any();

		int Count();

		/// <summary>
		/// Inserts the specfied entity into the datbase.
		/// </summary>
		/// <param name="entityRecord">The entity to save.</param>
		T Insert(T entityRecord);

		/// <summary>
		/// Saves an update to the database.
		/// </summary>
		/// <param name="toUpdate">The entity to save.</param>
		void Update(T toUpdate);

		/// <summary>
		/// Deletes an entity from the database.
		/// </summary>
		/// <param name="id">The entity to delete.</param>
		void Delete(int id);
	}

	/// <summary>
	/// Status queries take OfflineModeProcessingStatus. Because Unknown is 0 there, an entity whose
	/// status was never set is counted as Unknown, not Pending.
	/// </summary>
	public interface IOfflineModeRepository : BaseOfflineRepositoryInterface<Models.OfflineModeEntity>
	{
		int CountUnProcessed();
		void ResetErrorsToPending();
		void ClearProcessedRecords();
		/// <summary>
		/// This FirstOrDefault is declared here and takes no predicate; it is not the LINQ
		/// extension.
		/// </summary>
		OfflineModeEntity FirstOrDefault();
		int CountByStatus(VellaNia.Data.Enums.OfflineModeProcessingStatus status);
        OfflineModeEntity ByInvoiceNumber(string invoiceNumber);
        bool ExistsForVIPayPaymentEntityId(int vipayPaymentEntityId);
        OfflineModeEntity ByVIPayPaymentEntityId(int vipayPaymentEntityId);
        IEnumerable<Models.OfflineModeEntity> ByStatus(Enums.OfflineModeProcessingStatus status);
	}

    
}
