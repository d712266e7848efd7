using System;

namespace prog2exer1
{
	[Serializable]
	public class CustomerForm : javax.swing.JFrame
	{
		/// <summary> The invoice number, kept by the product form's Save/Load Values.</summary>
		public static int invoice;

		private javax.swing.JButton orderButton;

		/// <summary> Constructor of the customer form; it opens the product stock form beside it.</summary>
		public CustomerForm()
		{
			this.initComponents();
			this.setLocation(0, 0);
			global::prog2exer1.ProductForm.main(new string[0]);
		}

		/// <summary> Method to place one order on the stock record chosen in the product form.</summary>
		private void orderButtonActionPerformed(java.awt.@event.ActionEvent evt)
		{
			if (global::prog2exer1.Array3D.row != null)
			{
				global::prog2exer1.Array3D.orderAdd();
				global::prog2exer1.ProductForm.orderUpdate();
				CustomerForm.invoice++;
				this.messagebox("Invoice No. " + CustomerForm.invoice, "Order");
			}
			else
			{
				this.messagebox("Choose a stock record in the product form first", "Error");
			}
		}

		/// <summary>
		/// Method to show a message box.
		/// </summary>
		private void messagebox(string message, string title)
		{
			javax.swing.JOptionPane.showMessageDialog(null, message, title, javax.swing.JOptionPane.INFORMATION_MESSAGE);
		}

		/// <summary>
		/// This method is called from within the constructor to initialize the form.
		/// </summary>
		private void initComponents()
		{
			this.orderButton = new javax.swing.JButton();

			this.setDefaultCloseOperation(javax.swing.JFrame.EXIT_ON_CLOSE);

			this.orderButton.setText("Order");
			this.orderButton.addActionListener(new CustomerForm.OrderButtonListener(this));

			javax.swing.GroupLayout layout = new javax.swing.GroupLayout(this.getContentPane());
			this.getContentPane().setLayout(layout);
			layout.setHorizontalGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING)
				.addGroup(layout.createSequentialGroup()
					.addGap(32, 32, 32)
					.addComponent(this.orderButton, javax.swing.GroupLayout.PREFERRED_SIZE, 120, javax.swing.GroupLayout.PREFERRED_SIZE)
					.addContainerGap(32, short.MaxValue)));
			layout.setVerticalGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING)
				.addGroup(layout.createSequentialGroup()
					.addGap(26, 26, 26)
					.addComponent(this.orderButton)
					.addContainerGap(26, short.MaxValue)));

			this.pack();
		}

		internal class OrderButtonListener : java.awt.@event.ActionListener, java.util.EventListener
		{
			internal CustomerForm form;

			internal OrderButtonListener(CustomerForm form)
			{
				this.form = form;
			}

			public virtual void actionPerformed(java.awt.@event.ActionEvent evt)
			{
				this.form.orderButtonActionPerformed(evt);
			}
		}
	}
}
