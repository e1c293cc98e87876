namespace VellaNia.Data.Enums {
    /// <summary>
    /// Represents the card types with their coresponding labels
    /// </summary>
    public class ObdatorCardTypeLabel {
        
        /// <summary>
        /// Holds the label of each obdator card type
        /// </summary>
        private System.Collections.Generic.Dictionary<ObdatorCardType, string> labelsByCardType;
        
        /// <summary>
        /// Holds the value of the obdator card type using their label
        /// </summary>
        private System.Collections.Generic.Dictionary<string, ObdatorCardType> cardTypesByLabel;
        
        /// <summary>
        /// Hold the values grouped by number
        /// </summary>
        private System.Collections.Generic.Dictionary<int, ObdatorCardType> cardTypesByNumber;
        
        /// <summary>
        /// The singleton instance
        /// </summary>
        private static ObdatorCardTypeLabel instance;
        
        /// <summary>
        /// Get the singleton instance of the card type label
        /// </summary>
        public static ObdatorCardTypeLabel Instance {
            // The card type tables are reached only through this property, because the constructor
            // is private.
            get {
                return instance ?? (instance = new ObdatorCardTypeLabel());
            }
        }
        
        /// <summary>
        /// Get a card type by a label
        /// </summary>
        /// <param name="label">The label of the type</param>
        /// <returns>The card type</returns>
        public ObdatorCardType GetCardType(string label) {
            // A card type can be looked up by its label or by its number. Both overloads return
            // the same enum type, so callers can mix the two forms.
            ObdatorCardType cardType;
            return cardTypesByLabel.TryGetValue(label ?? "", out cardType) ? cardType : ObdatorCardType.UNKNOWN;
        }
        
        /// <summary>
        /// Get the card type from the card type number
        /// </summary>
        /// <param name="cardType">The card type</param>
        /// <returns>The type found</returns>
        public ObdatorCardType GetCardType(int cardType) {
            ObdatorCardType found;
            return cardTypesByNumber.TryGetValue(cardType, out found) ? found : ObdatorCardType.UNKNOWN;
        }
        
        /// <summary>
        /// Get the label for a given obdator card type
        /// </summary>
        /// <param name="obdatorCardType">A obdator card type</param>
        /// <returns>The label</returns>
        public string GetLabel(ObdatorCardType obdatorCardType) {
            // This is the reverse of the label lookup, and it reads the type-to-label dictionary.
            return labelsByCardType[obdatorCardType];
        }
        
        /// <summary>
        /// Initalize a new instance of the CardTypeLabel class
        /// </summary>
        private ObdatorCardTypeLabel() {
            labelsByCardType = new System.Collections.Generic.Dictionary<ObdatorCardType, string>();
            cardTypesByLabel = new System.Collections.Generic.Dictionary<string, ObdatorCardType>();
            cardTypesByNumber = new System.Collections.Generic.Dictionary<int, ObdatorCardType>();
            foreach (ObdatorCardType cardType in System.Enum.GetValues(typeof(ObdatorCardType))) {
                labelsByCardType[cardType] = cardType.ToString();
                cardTypesByLabel[cardType.ToString()] = cardType;
                cardTypesByNumber[(int)cardType] = cardType;
            }
        }
    }
}
