/*
 * Execute returns default, which for byte[] is null; the private string helper likewise returns
 * null.
 */
using VellaNia.Activities.Support;

namespace VellaNia.Activities.Eft.Vantiv.Processors.Helpers
{
    public class HandleSignatureRequestActivity : IResultActivity<byte[]>
    {
        public byte[] Execute()
        {
            return default;
        }
        private string GeniusResponseSignatureCaptureRequest()
        {
            return default;
        }
    }
}
