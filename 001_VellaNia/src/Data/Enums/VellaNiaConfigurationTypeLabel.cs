namespace VellaNia.Data.Enums {
    /// <summary>
    /// Represents a set of labels and values for the Obdator Payment Listener configuration
    /// </summary>
    public class VellaNiaConfigurationTypeLabel {
        
        /// <summary>
        /// Holds the Obdator Payment Listener configuration types by their label
        /// </summary>
        private System.Collections.Generic.Dictionary<string, VellaNiaConfigurationType> typesByLabel;
        
        /// <summary>
        /// Holds the labels by Obdator Payment Listener configuration type
        /// </summary>
        private System.Collections.Generic.Dictionary<VellaNiaConfigurationType, string> labelsByType;
        
        /// <summary>
        /// The singleton instance
        /// </summary>
        private static VellaNiaConfigurationTypeLabel instance;
        
        /// <summary>
        /// Get the singleton instance
        /// </summary>
        public static VellaNiaConfigurationTypeLabel Instance {
            // Configuration labels are reached only through this property, because the constructor
            // is private.
            get {
                return instance ?? (instance = new VellaNiaConfigurationTypeLabel());
            }
        }
        
        /// <summary>
        /// Get the label for a given Obdator Payment Listener configuration type
        /// </summary>
        /// <param name="type">The configuration type</param>
        /// <returns>The corresponding label</returns>
        public string GetLabel(VellaNiaConfigurationType type) {
            return labelsByType[type];
        }
        
        /// <summary>
        /// Get the Obdator Payment Listener configuration type for a given label
        /// </summary>
        /// <param name="label">The label</param>
        /// <returns>The corresponding configuration type</returns>
        public VellaNiaConfigurationType GetType(string label) {
            // This method hides object.GetType() for a string argument. Calls with no argument
            // still reach the runtime type.
            VellaNiaConfigurationType type;
            return typesByLabel.TryGetValue(label ?? "", out type) ? type : VellaNiaConfigurationType.NotDefined;
        }
        
        /// <summary>
        /// Initalize a new instance of the VellaNiaConfigurationTypeLabel class
        /// </summary>
        private VellaNiaConfigurationTypeLabel() {
            typesByLabel = new System.Collections.Generic.Dictionary<string, VellaNiaConfigurationType>();
            labelsByType = new System.Collections.Generic.Dictionary<VellaNiaConfigurationType, string>();
            foreach (VellaNiaConfigurationType type in System.Enum.GetValues(typeof(VellaNiaConfigurationType))) {
                typesByLabel[type.ToString()] = type;
                labelsByType[type] = type.ToString();
            }
        }
    }
}
