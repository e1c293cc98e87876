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
	public class Amount : INotifyPropertyChanged
	{
		private decimal amountAuthorizedField;
		private decimal amountOtherField;
		private PropertyChangedEventHandler propertyChangedHandler;

		[XmlElementAttribute(Order=0)]
		public decimal AmountAuthorized
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.amountAuthorizedField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.amountAuthorizedField = value;
				this.RaisePropertyChanged("AmountAuthorized");
			}
		}
		[XmlElementAttribute(Order=1)]
		public decimal AmountOther
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.amountOtherField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.amountOtherField = value;
				this.RaisePropertyChanged("AmountOther");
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
		public Amount()
		{

		}
	}
}
