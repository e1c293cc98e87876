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
	public class ApplicationCryptogram : INotifyPropertyChanged
	{
		private string cryptogramTypeField;
		private string cryptogramField;
		private PropertyChangedEventHandler propertyChangedHandler;

		[XmlElementAttribute(Order=0)]
		public string CryptogramType
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.cryptogramTypeField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.cryptogramTypeField = value;
				this.RaisePropertyChanged("CryptogramType");
			}
		}
		[XmlElementAttribute(Order=1)]
		public string Cryptogram
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.cryptogramField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.cryptogramField = value;
				this.RaisePropertyChanged("Cryptogram");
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
		public ApplicationCryptogram()
		{

		}
	}
}
