/*
 * Keeps one shared, process-wide set of display state: a queue of transaction line displays
 * waiting to be shown, string-keyed lookups to display lines and to Guids, a line counter, an
 * order number and two flags. Callers reach it only through Instance because the constructor is
 * private, so every caller reads and changes the same fields. The queue methods act on
 * LineItemToDisplayQueue directly, and StartSendCommand and StopSendCommand set the same flag that
 * CommandStarted exposes.
 */
using System;
using System.Collections.Generic;
using VellaNia.Activities.Support.DTO.Eft.Obdator;

namespace VellaNia.Activities.Support.DTO.Hooks.Helpers
{
    public class RefreshHookDataIntermediary
    {
        private static readonly RefreshHookDataIntermediary Uniquely = new RefreshHookDataIntermediary();
        private Dictionary<string, TransactionEntryLineDisplay> _posItemsLookup;
        private Dictionary<string, Guid> _posItemEntryGuidLookup;
        private int _displayLineCounter;
        private bool _commandStarted;
        private bool _newItemAdded;
        private string _displayOrderNumber;

        /// <summary>
        /// Starts null and is never created here, so a caller must assign a queue before calling
        /// AddDisplayItem, RemoveDisplayItem, ClearDisplayItem or DisplayQueueCount; otherwise they
        /// throw NullReferenceException.
        /// </summary>
        public Queue<TransactionEntryLineDisplay> LineItemToDisplayQueue;

        public Dictionary<string, TransactionEntryLineDisplay> PosItemsLookup
        {
            get => _posItemsLookup;
            set => _posItemsLookup = value;
        }

        public Dictionary<string, Guid> PosItemEntryGuidLookup
        {
            get => _posItemEntryGuidLookup;
            set => _posItemEntryGuidLookup = value;
        }

        public int DisplayLineCounter
        {
            get => _displayLineCounter;
            set => _displayLineCounter = value;
        }

        public bool CommandStarted
        {
            get => _commandStarted;
            set => _commandStarted = value;
        }

        public bool NewItemAdded
        {
            get => _newItemAdded;
            set => _newItemAdded = value;
        }

        public string DisplayOrderNumber
        {
            get => _displayOrderNumber;
            set => _displayOrderNumber = value;
        }

        public void AddDisplayItem(TransactionEntryLineDisplay line)
        {
            LineItemToDisplayQueue.Enqueue(line);
        }

        /// <summary>
        /// Dequeue throws InvalidOperationException on an empty queue, so check DisplayQueueCount
        /// first.
        /// </summary>
        public TransactionEntryLineDisplay RemoveDisplayItem()
        {
            return LineItemToDisplayQueue.Dequeue();
        }

        public void ClearDisplayItem()
        {
            LineItemToDisplayQueue.Clear();
        }

        public int DisplayQueueCount()
        {
            return LineItemToDisplayQueue.Count;
        }

        public void StartSendCommand()
        {
            _commandStarted = true;
        }

        public void StopSendCommand()
        {
            _commandStarted = false;
        }

        private RefreshHookDataIntermediary()
        {
            
        }
        
        public static RefreshHookDataIntermediary Instance => Uniquely;
    }
}
