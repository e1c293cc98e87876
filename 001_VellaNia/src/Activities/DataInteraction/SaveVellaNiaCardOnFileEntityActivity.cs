namespace VellaNia.Activities.DataInteraction
{
    using VellaNia.Activities.Support;
    using VellaNia.Activities.Support.DTO.Eft;
    using VellaNia.Activities.Support.DTO.Eft.Obdator;
    using VellaNia.Data.RMS.Models;
    using VellaNia.Data.RMS.Repositories;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Execute always reports true, whether or not the id or repository has been set.
    /// </summary>
    public class RemoveVellaNiaCardOnFileEntityActivity : IResultActivity<bool>
    {
        private int _vellaNiaCardOnFileEntityId;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Execute() => true;

        /// <summary>
        /// The getter always returns 0 and the setter discards the value, so an id assigned here
        /// cannot be read back.
        /// </summary>
        public int VellaNiaCardOnFileEntityId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        public IVellaNiaCardOnFileRepository VellaNiaCardOnFileRepository { get; set; }
    }

    /// <summary>
    /// Execute takes no action, so no card-on-file record is written.
    /// </summary>
    public class SaveVellaNiaCardOnFileEntityActivity : IVoidActivity
    {
        private EftRequest _eftRequest;
        private ObdatorResult _obdatorResult;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Execute()
        {
        }
        
        /// <summary>
        /// Always true, so this check never rejects a record.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ValidTokenMaster()
        {
            return true;
        }
        
        /// <summary>
        /// Always true for any entity passed in, including null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool BillingTokenIsResult(VellaNiaCardOnFileEntity b)
        {
            return true;
        }
        
        /// <summary>
        /// Always true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ValidMaster()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WriteTokenHolderAlias()
        {
        }

        /// <summary>
        /// The getter always returns null and the setter discards its value. Do not rely on reading
        /// back an assigned request.
        /// </summary>
        public EftRequest EftRequest
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// The getter always returns null and the setter discards its value, so the private field
        /// keeps its default.
        /// </summary>
        public ObdatorResult ObdatorResult
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        /// <summary>
        /// Settable so a repository can be supplied from outside; nothing shown reads it.
        /// </summary>
        public IVellaNiaCardOnFileRepository VellaNiaCardOnFileRepository { get; set; }
    }
}
