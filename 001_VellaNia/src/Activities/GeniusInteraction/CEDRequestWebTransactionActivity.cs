using System;

namespace VellaNia.Activities.GeniusInteraction
{
    /// <summary>
    /// A request to the payment terminal's (CED) web interface; each kind reads the terminal's XML
    /// answer its own way.
    /// </summary>
    public abstract class CEDRequestWebTransactionActivity
    {
        protected virtual string HandleGeniusResponse(string geniusXMLResponse)
        {
            throw new NotImplementedException();
        }

        protected virtual string Ver
        {
            get { throw new NotImplementedException(); }
        }
    }
}
