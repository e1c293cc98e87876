/*
 * Lists a customer's card-on-file entries from the repository, keeping only those with an account
 * token, in the order the repository returns them. CustomerId and the repository must be set
 * before Execute.
 */
using System.Collections.Generic;
using System.Linq;
using VellaNia.Data.Enums;
using VellaNia.Data.RMS.Repositories;
using VellaNia.Data.RMS.Models;

namespace VellaNia.Activities.DataInteraction
{
    public class CurrentCardOnFileEntriesActivity
    {
        public LinkedList<VellaNiaCardOnFileEntity> Execute()
        {
            var releventCardOnFileEntries = VellaNiaCardOnFileRepository
                .ByCustomerId(CustomerId);

            var result = new LinkedList<VellaNiaCardOnFileEntity>();

            var distinctCards = releventCardOnFileEntries.Where(HasAccountToken).ToList();

            distinctCards.ForEach(i => result.AddLast(i));

            return result;
        }

        /// <summary>
        /// Only a null token excludes a card; an empty string still passes.
        /// </summary>
        private bool HasAccountToken(VellaNiaCardOnFileEntity card)
        {
            return card.AccountToken != null;
        }
       
        public int CustomerId { get; set; }

        public IVellaNiaCardOnFileRepository VellaNiaCardOnFileRepository { get; set; }
    }
}
