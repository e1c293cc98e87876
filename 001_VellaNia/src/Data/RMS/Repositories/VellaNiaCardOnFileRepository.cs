/*
 * Lists a customer's cards on file and checks whether a given card is already stored for that
 * customer; both are filtered queries whose values are passed as parameters.
 */
using System.Collections.Generic;
using VellaNia.Data.RMS.Database;
using VellaNia.Data.RMS.Models;
using VellaNia.DataAccess;


namespace VellaNia.Data.RMS.Repositories
{
    public class VellaNiaCardOnFileRepository : RepositoryBase<VellaNiaCardOnFileEntity>, IVellaNiaCardOnFileRepository
    {
      public IEnumerable<VellaNiaCardOnFileEntity> ByCustomerId(int customerId)
        {
            // An unknown customer id simply matches no rows.
            return GetList("CustomerId = @CustomerId", parameters => parameters.Add(new VellaNiaSqlParameter(){ ParameterName = "CustomerId", Value = customerId}));
        }

      public bool SecondaryDataExists(VellaNiaCardOnFileEntity VellaNiaCardOnFileEntity)
      {
          // A card counts as present when a row has the same customer, account number and
          // expiration. The CASE turns EXISTS into a bit so the scalar comes back as a bool; for
          // example, it is true on a second save of the same card for the same customer.
          return ScalarSqlFunction<bool>($@"CASE WHEN EXISTS(select 1 from VellaNiaCardOnFile where CustomerId = @CustomerId and AccountNumber = @CCLastFour and AccountExpiration = @CCExpiration) THEN CAST(1 AS BIT) ELSE CAST(0 AS BIT) END", parameters =>
          {
              parameters.Add(new VellaNiaSqlParameter() { ParameterName = "CustomerId", Value = VellaNiaCardOnFileEntity.CustomerId });
              parameters.Add(new VellaNiaSqlParameter() { ParameterName = "CCLastFour", Value = VellaNiaCardOnFileEntity.AccountNumber });
              parameters.Add(new VellaNiaSqlParameter() { ParameterName = "CCExpiration", Value = VellaNiaCardOnFileEntity.AccountExpiration });
          }
      );
      }

        protected override VellaNiaCardOnFileEntity CreateNew()
        {
            return new VellaNiaCardOnFileEntity();
        }
    }
}
