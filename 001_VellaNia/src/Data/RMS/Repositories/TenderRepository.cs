/*
 * Reads and checks tender rows by single columns: GetBy and AlreadyExists build a where string
 * from a column name and bind the value under a parameter of the same name, and
 * CreateSpotForUpdatedDisplayOrder shifts display orders to open a slot.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using VellaNia.DataAccess;
using VellaNia.Data.RMS.Models;

namespace VellaNia.Data.RMS.Repositories
{
    public class TenderRepository : DataAccess.RepositoryBase<TenderEntity>, ITenderRepository
    {
        /// <summary>
        /// Overrides All to fetch every row through GetAllRows on the base class's connection.
        /// </summary>
        public override IEnumerable<TenderEntity> All()
        {
            return base.All(connection => connection.GetAllRows());
        }

        public TenderEntity ByCode(string code)
        {
            return GetBy("Code", code);
        }

        public TenderEntity ByDescription(string description)
        {
            return GetBy("Description", description);
        }

        private TenderEntity GetBy(string fieldName, string value)
        {
            string where = fieldName + " = @" + fieldName;

            SetParameterValue = delegate(SqlParameterCollection parameters)
            {
                parameters.AddWithValue("@" + fieldName, value);
            };

            return new TenderEntity().GetOne(null, where, null, SetParameterValue);
        }
        
        public bool CodeAlreadyExists(int excludeId, string code)
        {
            return AlreadyExists(excludeId, "Code", code);
        }

        public bool DescriptionAlreadyExists(int excludeId, string description)
        {
            return AlreadyExists(excludeId, "Description", description);
        }

        public bool DisplayOrderAlreadyExists(int excludeId, int displayOrder)
        {
            return AlreadyExists(excludeId, "DisplayOrder", displayOrder);
        }

        /// <summary>
        /// Every tender at or above displayOrder moves up one, freeing that slot: orders 1, 2, 3
        /// with displayOrder 2 become 1, 3, 4.
        /// </summary>
        public void CreateSpotForUpdatedDisplayOrder(int displayOrder)
        {
            base.Iterate(delegate(SqlConnection connection)
            {
                connection.ExecuteQuery(@"
                    UPDATE
                        t
                    SET
                        t.DisplayOrder = t.DisplayOrder + 1
                    FROM
                        RhPOS.VellaNia.Tender AS t
                    WHERE
                        t.DisplayOrder >= @DisplayOrder", 
                    delegate(SqlParameterCollection parameters)
                    {
                        parameters.AddWithValue("@DisplayOrder", displayOrder);
                    });
            });
        }

        /// <summary>
        /// Rows with Id equal to excludeId are skipped, so a tender being edited does not clash
        /// with its own value; DisplayOrderAlreadyExists(5, 3) asks whether any tender other than
        /// Id 5 has DisplayOrder 3.
        /// </summary>
        private bool AlreadyExists(int excludeId, string fieldName, object value)
        {
            string where = "Id <> @Id AND " + fieldName + " = @" + fieldName;

            return new TenderEntity().GetExists(where, delegate(SqlParameterCollection p)
                {
                    p.AddWithValue("@Id", excludeId);
                    p.AddWithValue("@" + fieldName, value);
                });
        }

        /// <summary>
        /// Create new instance of entity.
        /// </summary>
        /// <returns>
        /// An new instance of  <see cref="TenderEntity"/>
        /// </returns>
        protected override TenderEntity CreateNew()
        {
            return new TenderEntity();
        }
    }
}
