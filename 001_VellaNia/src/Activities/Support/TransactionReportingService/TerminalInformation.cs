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
	public class TerminalInformation : INotifyPropertyChanged
	{
		private int terminalTypeField;
		private string ifdSerialNumberField;
		private string terminalCountryCodeField;
		private string terminalIDField;
		private string terminalActionCodeDefaultField;
		private string terminalActionCodeDenialField;
		private string terminalActionCodeOnlineField;
		private PropertyChangedEventHandler propertyChangedHandler;

		[XmlElementAttribute(Order=0)]
		public int TerminalType
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.terminalTypeField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.terminalTypeField = value;
				this.RaisePropertyChanged("TerminalType");
			}
		}
		[XmlElementAttribute(Order=1)]
		public string IfdSerialNumber
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.ifdSerialNumberField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.ifdSerialNumberField = value;
				this.RaisePropertyChanged("IfdSerialNumber");
			}
		}
		[XmlElementAttribute(Order=2)]
		public string TerminalCountryCode
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.terminalCountryCodeField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.terminalCountryCodeField = value;
				this.RaisePropertyChanged("TerminalCountryCode");
			}
		}
		[XmlElementAttribute(Order=3)]
		public string TerminalID
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.terminalIDField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.terminalIDField = value;
				this.RaisePropertyChanged("TerminalID");
			}
		}
		[XmlElementAttribute(Order=4)]
		public string TerminalActionCodeDefault
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.terminalActionCodeDefaultField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.terminalActionCodeDefaultField = value;
				this.RaisePropertyChanged("TerminalActionCodeDefault");
			}
		}
		[XmlElementAttribute(Order=5)]
		public string TerminalActionCodeDenial
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.terminalActionCodeDenialField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.terminalActionCodeDenialField = value;
				this.RaisePropertyChanged("TerminalActionCodeDenial");
			}
		}
		[XmlElementAttribute(Order=6)]
		public string TerminalActionCodeOnline
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.terminalActionCodeOnlineField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.terminalActionCodeOnlineField = value;
				this.RaisePropertyChanged("TerminalActionCodeOnline");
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
		public TerminalInformation()
		{

		}
	}
}
