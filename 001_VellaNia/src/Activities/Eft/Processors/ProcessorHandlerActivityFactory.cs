/*
 * Maps a payment processor type to the activity that handles an EFT request for it. Each call
 * builds a new handler with the request already set, so no handler state is shared between
 * requests.
 */
using System;
using System.Collections.Generic;
using VellaNia.Activities.Eft.Vantiv.Handlers;
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.DTO.Eft.Helpers.Connectivity;
using VellaNia.Data.Enums;
using VellaNia.Data.RMS.Repositories;

namespace VellaNia.Activities.Eft.Processors
{
    public static class ProcessorHandlerActivityFactory
    {
        #region Private Fields

        /// <summary>
        /// Obdator and OfflineMode both go to the Obdator handler, each with its own new payment
        /// repository; Undefined goes to the default handler.
        /// </summary>
        private static readonly Dictionary<PaymentProcessorType, Func<EftRequest, IEftResultActivity>> ProcessorEftActivities =
            new Dictionary<PaymentProcessorType, Func<EftRequest, IEftResultActivity>>
            {
                { PaymentProcessorType.Obdator, b => new HandleObdatorRequestActivity { EftRequest = b, VellaNiaPaymentRepository = new VellaNiaPaymentRepository() } },
                { PaymentProcessorType.OfflineMode, b => new HandleObdatorRequestActivity { EftRequest = b, VellaNiaPaymentRepository = new VellaNiaPaymentRepository() } },
                { PaymentProcessorType.Undefined, b => new DefaultProcessorHandlerActivity { EftRequest = b } },
            };

        #endregion

        #region Static Methods

        /// <summary>
        /// The dictionary indexer throws KeyNotFoundException for any processor type other than
        /// these three keys, so a new type needs an entry above.
        /// </summary>
        public static IEftResultActivity Create(PaymentProcessorType paymentProcessorType, EftRequest eftRequest) => ProcessorEftActivities[paymentProcessorType](eftRequest);

        #endregion
    }
}
