namespace VellaNia.Data.Enums {
    /// <summary>
    /// Represents the information about entry methods.
    /// </summary>
    public class ObdatorEntryMethodValue {
        
        /// <summary>
        /// Hold the values grouped by text type
        /// </summary>
        private System.Collections.Generic.Dictionary<string, ObdatorEntryMethod> entryMethodsByText;
        
        /// <summary>
        /// Hold the values grouped by number
        /// </summary>
        private System.Collections.Generic.Dictionary<int, ObdatorEntryMethod> entryMethodsByNumber;
        
        /// <summary>
        /// The singleton instance
        /// </summary>
        private static ObdatorEntryMethodValue instance;
        
        /// <summary>
        /// Get the singleton instance of the entry method value
        /// </summary>
        public static ObdatorEntryMethodValue Instance {
            // Callers share one instance through this property. The private constructor below
            // means no other instance can be created.
            get {
                return instance ?? (instance = new ObdatorEntryMethodValue());
            }
        }
        
        /// <summary>
        /// Get the entry method from a value
        /// </summary>
        public ObdatorEntryMethod GetEntryMethod(string value) {
            // The text overload and the number overload below return the same enum type, so an
            // entry method can be resolved from either form.
            ObdatorEntryMethod method;
            return entryMethodsByText.TryGetValue(value ?? "", out method) ? method : ObdatorEntryMethod.UNKNOWN;
        }
        
        /// <summary>
        /// Get the entry method from a value
        /// </summary>
        public ObdatorEntryMethod GetEntryMethod(int value) {
            ObdatorEntryMethod method;
            return entryMethodsByNumber.TryGetValue(value, out method) ? method : ObdatorEntryMethod.UNKNOWN;
        }
        
        /// <summary>
        /// Initalize a new instance of the Entry Method Value class
        /// </summary>
        private ObdatorEntryMethodValue() {
            entryMethodsByText = new System.Collections.Generic.Dictionary<string, ObdatorEntryMethod>();
            entryMethodsByNumber = new System.Collections.Generic.Dictionary<int, ObdatorEntryMethod>();
            foreach (ObdatorEntryMethod method in System.Enum.GetValues(typeof(ObdatorEntryMethod))) {
                entryMethodsByText[method.ToString()] = method;
                entryMethodsByNumber[(int)method] = method;
            }
        }
    }
}
