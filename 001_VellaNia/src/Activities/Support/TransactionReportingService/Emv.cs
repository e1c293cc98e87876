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
	public class Emv : INotifyPropertyChanged
	{
		private ApplicationInformation applicationInformationField;
		private CardInformation cardInformationField;
		private ApplicationCryptogram applicationCryptogramField;
		private string cvmResultsField;
		private string issuerApplicationDataField;
		private string terminalVerificationResultsField;
		private string unpredictableNumberField;
		private Amount amountField;
		private string posEntryModeField;
		private TerminalInformation terminalInformationField;
		private TransactionInformation transactionInformationField;
		private string cryptogramInformationDataField;
		private string pinStatementField;
		private string cvmMethodField;
		private string issuerActionCodeDefaultField;
		private string issuerActionCodeDenialField;
		private string issuerActionCodeOnlineField;
		private string authorizationResponseCodeField;
		private PropertyChangedEventHandler propertyChangedHandler;

		[XmlElementAttribute(Order=0)]
		public ApplicationInformation ApplicationInformation
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.applicationInformationField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.applicationInformationField = value;
				this.RaisePropertyChanged("ApplicationInformation");
			}
		}
		[XmlElementAttribute(Order=1)]
		public CardInformation CardInformation
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.cardInformationField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.cardInformationField = value;
				this.RaisePropertyChanged("CardInformation");
			}
		}
		[XmlElementAttribute(Order=2)]
		public ApplicationCryptogram ApplicationCryptogram
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.applicationCryptogramField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.applicationCryptogramField = value;
				this.RaisePropertyChanged("ApplicationCryptogram");
			}
		}
		[XmlElementAttribute(Order=3)]
		public string CvmResults
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.cvmResultsField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.cvmResultsField = value;
				this.RaisePropertyChanged("CvmResults");
			}
		}
		[XmlElementAttribute(Order=4)]
		public string IssuerApplicationData
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.issuerApplicationDataField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.issuerApplicationDataField = value;
				this.RaisePropertyChanged("IssuerApplicationData");
			}
		}
		[XmlElementAttribute(Order=5)]
		public string TerminalVerificationResults
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.terminalVerificationResultsField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.terminalVerificationResultsField = value;
				this.RaisePropertyChanged("TerminalVerificationResults");
			}
		}
		[XmlElementAttribute(Order=6)]
		public string UnpredictableNumber
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.unpredictableNumberField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.unpredictableNumberField = value;
				this.RaisePropertyChanged("UnpredictableNumber");
			}
		}
		[XmlElementAttribute(Order=7)]
		public Amount Amount
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.amountField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.amountField = value;
				this.RaisePropertyChanged("Amount");
			}
		}
		[XmlElementAttribute(Order=8)]
		public string PosEntryMode
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.posEntryModeField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.posEntryModeField = value;
				this.RaisePropertyChanged("PosEntryMode");
			}
		}
		[XmlElementAttribute(Order=9)]
		public TerminalInformation TerminalInformation
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.terminalInformationField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.terminalInformationField = value;
				this.RaisePropertyChanged("TerminalInformation");
			}
		}
		[XmlElementAttribute(Order=10)]
		public TransactionInformation TransactionInformation
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.transactionInformationField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.transactionInformationField = value;
				this.RaisePropertyChanged("TransactionInformation");
			}
		}
		[XmlElementAttribute(Order=11)]
		public string CryptogramInformationData
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.cryptogramInformationDataField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.cryptogramInformationDataField = value;
				this.RaisePropertyChanged("CryptogramInformationData");
			}
		}
		[XmlElementAttribute(Order=12)]
		public string PinStatement
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.pinStatementField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.pinStatementField = value;
				this.RaisePropertyChanged("PinStatement");
			}
		}
		[XmlElementAttribute(Order=13)]
		public string CvmMethod
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.cvmMethodField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.cvmMethodField = value;
				this.RaisePropertyChanged("CvmMethod");
			}
		}
		[XmlElementAttribute(Order=14)]
		public string IssuerActionCodeDefault
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.issuerActionCodeDefaultField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.issuerActionCodeDefaultField = value;
				this.RaisePropertyChanged("IssuerActionCodeDefault");
			}
		}
		[XmlElementAttribute(Order=15)]
		public string IssuerActionCodeDenial
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.issuerActionCodeDenialField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.issuerActionCodeDenialField = value;
				this.RaisePropertyChanged("IssuerActionCodeDenial");
			}
		}
		[XmlElementAttribute(Order=16)]
		public string IssuerActionCodeOnline
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.issuerActionCodeOnlineField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.issuerActionCodeOnlineField = value;
				this.RaisePropertyChanged("IssuerActionCodeOnline");
			}
		}
		[XmlElementAttribute(Order=17)]
		public string AuthorizationResponseCode
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.authorizationResponseCodeField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.authorizationResponseCodeField = value;
				this.RaisePropertyChanged("AuthorizationResponseCode");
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
		public Emv()
		{

		}
	}
}
