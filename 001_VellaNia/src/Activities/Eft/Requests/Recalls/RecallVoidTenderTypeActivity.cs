/*
 * Chooses the payment type for recalling a tender. A card tender that is voided or returned maps
 * to a void or return type, split by whether the request is for a gift card and, for a non-gift
 * return, by whether it has a parent payment. Any other tender or recall kind gives Unknown.
 * Execute reads only TenderCode, EftRequest and RecallType, so those must be set before it runs.
 */
using System.Collections.ObjectModel;
using VellaNia.Activities.Support.DTO.Configuration;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support;
using VellaNia.Data.RMS.Repositories;
using RetailHero.POS.Core.Shared.Contracts.Models;
using RetailHero.POS.Core.Shared.Enumerations;
using T = VellaNia.Data.Enums.PaymentType;

namespace VellaNia.Activities.Eft.Requests.Recalls
{
    class RecallVoidTenderTypeActivity : IResultActivity<T>
    {
        private string _tenderCode;
        private EftRequest _eftRequest;
        private RecallType _recallType;
        private ITenderEntry _rmsTender;
        private ObservableCollection<ITenderEntry> _tenderEntryCollection;

        /// <summary>
        /// Unknown here makes EftValidationActivityFactory pick DefaultValidationActivity if this
        /// result is passed to it.
        /// </summary>
        public T Execute()
        {
            // Only a tender code whose payment type is Card goes on; any other code returns
            // Unknown before EftRequest or RecallType is read.
            if (_tenderCode.GetPaymentType() != T.Card)
                return T.Unknown;
            var gift = _eftRequest.TenderType == VellaNia.Data.Enums.TenderType.GiftCard;
            switch (_recallType)
            {
                case RecallType.Void:
                    return gift ? T.GiftVoid : T.Void;
                case RecallType.Return:
                    // A non-gift return is dependent when the request has a parent payment entity
                    // and independent otherwise, which sends it to
                    // DependentReturnValidationActivity or IndependentReturnValidationActivity
                    // through the factory.
                    return gift ? T.GiftReturn : _eftRequest.ParentVIPayPaymentEntityIsDefined ? T.DependentReturn : T.IndependentReturn;
                // Any recall type other than Void or Return gives Unknown, for gift and non-gift
                // tenders alike.
                default:
                    return T.Unknown;
            }
        }

        public string TenderCode
        {
            get { return _tenderCode; }
            set { _tenderCode = value; }
        }

        public EftRequest EftRequest
        {
            get { return _eftRequest; }
            set { _eftRequest = value; }
        }

        public RecallType RecallType
        {
            get { return _recallType; }
            set { _recallType = value; }
        }

        public ITenderRepository TenderRepository { get; set; }

        public ITenderEntry RmsTender
        {
            get { return _rmsTender; }
            set { _rmsTender = value; }
        }

        public ObservableCollection<ITenderEntry> TenderEntryCollection
        {
            get { return _tenderEntryCollection; }
            set { _tenderEntryCollection = value; }
        }
    }
}
