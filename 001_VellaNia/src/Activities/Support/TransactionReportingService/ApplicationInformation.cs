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
	public class ApplicationInformation : INotifyPropertyChanged
	{
		private string aidField;
		private string applicationLabelField;
		private string applicationExpiryDateField;
		private string applicationEffectiveDateField;
		private string applicationInterchangeProfileField;
		private string applicationVersionNumberField;
		private string applicationTransactionCounterField;
		private string applicationUsageControlField;
		private string applicationPreferredNameField;
		private string applicationDisplayNameField;
		private PropertyChangedEventHandler propertyChangedHandler;

		[XmlElementAttribute(Order=0)]
		public string Aid
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.aidField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.aidField = value;
				this.RaisePropertyChanged("Aid");
			}
		}
		[XmlElementAttribute(Order=1)]
		public string ApplicationLabel
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.applicationLabelField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.applicationLabelField = value;
				this.RaisePropertyChanged("ApplicationLabel");
			}
		}
		[XmlElementAttribute(Order=2)]
		public string ApplicationExpiryDate
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.applicationExpiryDateField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.applicationExpiryDateField = value;
				this.RaisePropertyChanged("ApplicationExpiryDate");
			}
		}
		[XmlElementAttribute(Order=3)]
		public string ApplicationEffectiveDate
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.applicationEffectiveDateField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.applicationEffectiveDateField = value;
				this.RaisePropertyChanged("ApplicationEffectiveDate");
			}
		}
		[XmlElementAttribute(Order=4)]
		public string ApplicationInterchangeProfile
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.applicationInterchangeProfileField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.applicationInterchangeProfileField = value;
				this.RaisePropertyChanged("ApplicationInterchangeProfile");
			}
		}
		[XmlElementAttribute(Order=5)]
		public string ApplicationVersionNumber
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.applicationVersionNumberField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.applicationVersionNumberField = value;
				this.RaisePropertyChanged("ApplicationVersionNumber");
			}
		}
		[XmlElementAttribute(Order=6)]
		public string ApplicationTransactionCounter
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.applicationTransactionCounterField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.applicationTransactionCounterField = value;
				this.RaisePropertyChanged("ApplicationTransactionCounter");
			}
		}
		[XmlElementAttribute(Order=7)]
		public string ApplicationUsageControl
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.applicationUsageControlField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.applicationUsageControlField = value;
				this.RaisePropertyChanged("ApplicationUsageControl");
			}
		}
		[XmlElementAttribute(Order=8)]
		public string ApplicationPreferredName
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.applicationPreferredNameField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.applicationPreferredNameField = value;
				this.RaisePropertyChanged("ApplicationPreferredName");
			}
		}
		[XmlElementAttribute(Order=9)]
		public string ApplicationDisplayName
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.applicationDisplayNameField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.applicationDisplayNameField = value;
				this.RaisePropertyChanged("ApplicationDisplayName");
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
		public ApplicationInformation()
		{

		}
	}
}
