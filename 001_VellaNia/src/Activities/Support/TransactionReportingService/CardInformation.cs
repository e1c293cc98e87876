using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace VellaNia.Activities.Support.TransactionReportingService
{
	[SerializableAttribute]
	[DebuggerStepThroughAttribute]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Reports/")]
	[GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
	public class CardInformation : INotifyPropertyChanged
	{
		private string maskedPanField;
		private string panSequenceNumberField;
		private string cardExpiryDateField;
		private PropertyChangedEventHandler propertyChangedHandler;

		[XmlElementAttribute(Order=0)]
		public string MaskedPan
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.maskedPanField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.maskedPanField = value;
				this.RaisePropertyChanged("MaskedPan");
			}
		}
		[XmlElementAttribute(Order=1)]
		public string PanSequenceNumber
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.panSequenceNumberField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.panSequenceNumberField = value;
				this.RaisePropertyChanged("PanSequenceNumber");
			}
		}
		[XmlElementAttribute(Order=2)]
		public string CardExpiryDate
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.cardExpiryDateField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.cardExpiryDateField = value;
				this.RaisePropertyChanged("CardExpiryDate");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged {
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			add
			{
				this.propertyChangedHandler += value;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			remove
			{
				this.propertyChangedHandler -= value;
			}
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler handler = this.propertyChangedHandler;
			if (handler != null)
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public CardInformation()
		{

		}
	}
}
