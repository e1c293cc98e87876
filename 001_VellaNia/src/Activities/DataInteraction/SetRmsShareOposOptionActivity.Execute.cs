namespace VellaNia.Activities.DataInteraction
{
    public partial class SetRmsShareOposOptionActivity
    {
        /// <summary>
        /// The bit of the host's OptionsTwo that shares the OPOS devices.
        /// </summary>
        private const int ShareOposOptionBit = 0x10;

        /// <summary>
        /// Sets the host's share-OPOS option as asked; true when it changed.
        /// </summary>
        public bool Execute()
        {
            var configuration = ConfigurationRepository.Get();
            var optionsTwo = ShareOposOption ? configuration.OptionsTwo | ShareOposOptionBit : configuration.OptionsTwo & ~ShareOposOptionBit;
            if (optionsTwo == configuration.OptionsTwo)
                return false;
            configuration.OptionsTwo = optionsTwo;
            configuration.Save();
            return true;
        }
    }
}
