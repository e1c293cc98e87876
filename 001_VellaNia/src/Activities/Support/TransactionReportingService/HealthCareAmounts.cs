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
	public class HealthCareAmounts : INotifyPropertyChanged
	{
		private string copayAmountField;
		private string clinicalAmountField;
		private string dentalAmountField;
		private string healthCareTotalAmountField;
		private string prescriptionAmountField;
		private string visionAmountField;
		private PropertyChangedEventHandler propertyChangedHandler;

		[XmlElementAttribute(Order=0)]
		public string CopayAmount
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.copayAmountField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.copayAmountField = value;
				this.RaisePropertyChanged("CopayAmount");
			}
		}
		[XmlElementAttribute(Order=1)]
		public string ClinicalAmount
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.clinicalAmountField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.clinicalAmountField = value;
				this.RaisePropertyChanged("ClinicalAmount");
			}
		}
		[XmlElementAttribute(Order=2)]
		public string DentalAmount
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.dentalAmountField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.dentalAmountField = value;
				this.RaisePropertyChanged("DentalAmount");
			}
		}
		[XmlElementAttribute(Order=3)]
		public string HealthCareTotalAmount
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.healthCareTotalAmountField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.healthCareTotalAmountField = value;
				this.RaisePropertyChanged("HealthCareTotalAmount");
			}
		}
		[XmlElementAttribute(Order=4)]
		public string PrescriptionAmount
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.prescriptionAmountField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.prescriptionAmountField = value;
				this.RaisePropertyChanged("PrescriptionAmount");
			}
		}
		[XmlElementAttribute(Order=5)]
		public string VisionAmount
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get
			{
				return this.visionAmountField;
			}
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set
			{
				this.visionAmountField = value;
				this.RaisePropertyChanged("VisionAmount");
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
		public HealthCareAmounts()
		{

		}
	}
}
