namespace Jalvitor.Integration.Jxchange.JxLoan
{
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=false, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public  sealed class LiabMonthPmtAmt_Type : System.ComponentModel.INotifyPropertyChanged
	{
		
		private decimal valueField;

		private global::System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
		[System.Xml.Serialization.XmlTextAttribute()]
		public decimal Value
		{
			get { return this.valueField; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.valueField = value; }
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			add
			{ this.propertyChangedField += value; }

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			remove
			{ this.propertyChangedField -= value; }
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{
			if (this.propertyChangedField != null)
			{
				this.propertyChangedField(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}

		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public LiabMonthPmtAmt_Type()
		{
		}
	}
}
