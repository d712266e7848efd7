using System;

namespace prog2exer1
{
	[Serializable]
	public class CustomerForm : javax.swing.JFrame
	{
		/// <summary> The invoice number, kept by the product form's Save/Load Values.</summary>
		public static int invoice;
	}
}
