/*
 * Runs a Swing window for recording products and their stock-in batches, held in the shared grid
 * Array3D.productStock, indexed [stock slot][product][field] with 5 slots, 10 products and 8
 * fields. The constructor loads that grid from a CSV file and counts the filled product slots.
 * When the window first opens, refreshTable fills the product table from the grid. The New Product
 * and Stock In buttons store a row through arr.assign, redraw the tables and rewrite the whole
 * grid with writecsvProducts. Cost and profit fields keep integer copies that are updated key by
 * key, and saveValues and readValues store those fields with CustomerForm.invoice in a second
 * file.
 */
using System;

namespace prog2exer1
{
	/// <summary>
	/// The static tables, cost fields and totals are shared by the static methods, so those methods
	/// act on whichever form most recently ran initComponents.
	/// </summary>
	[Serializable]
	public class ProductForm : javax.swing.JFrame
	{
		/// <summary>
		/// Counts the product slots filled from index 0. The constructor sets it and each new
		/// product raises it by one, so it is also the array index the next product goes into.
		/// formWindowOpened shows id + 1 as the next ID.
		/// </summary>
		internal int id;

		/// <summary>
		/// Pool of product IDs 1 to 10: entry i holds i + 1 while the ID is free and 0 once it is
		/// taken. This class clears entries only from the front, so the first non-zero entry sits
		/// at index id.
		/// </summary>
		internal int[] idchecker;

		/// <summary>
		/// ID taken from idchecker by the last New Product press; 0 means no ID was left.
		/// </summary>
		internal int newId;

		/// <summary>
		/// Stock slot chosen by the last Stock In press, or -1 when all five slots of the product
		/// were already in use.
		/// </summary>
		internal int freeStock;

		/// <summary>
		/// Grid accessor shared by every form and by the static refresh methods; the static
		/// constructor creates it.
		/// </summary>
		internal static global::prog2exer1.Array3D arr;

		/// <summary>
		/// Integer copy of the laborCost text, built digit by digit in laborCostKeyTyped and set
		/// from the saved file in readValues.
		/// </summary>
		public static int labor;

		/// <summary>
		/// Integer copy of the overheadCost text, kept the same way as labor.
		/// </summary>
		public static int overhead;

		/// <summary>
		/// Integer copy of the desiredProfit text, kept the same way as labor.
		/// </summary>
		public static int desired;

		public static int[] select;

		/// <summary>
		/// Static, like laborCost and overheadCost, so static methods such as saveValues can read
		/// it; initComponents reassigns all three for each new form.
		/// </summary>
		public static javax.swing.JTextField desiredProfit;

		private javax.swing.JButton refreshButton;

		private javax.swing.JButton saveValuesButton;

		private javax.swing.JButton loadValuesButton;

		private javax.swing.JFrame jFrame1;

		private javax.swing.JFrame jFrame2;

		private javax.swing.JFrame jFrame3;

		private javax.swing.JFrame jFrame4;

		private javax.swing.JFrame jFrame5;

		private javax.swing.JLabel jLabel1;

		private javax.swing.JLabel jLabel10;

		private javax.swing.JLabel jLabel11;

		private javax.swing.JLabel jLabel12;

		private javax.swing.JLabel jLabel13;

		private javax.swing.JLabel jLabel2;

		private javax.swing.JLabel jLabel3;

		private javax.swing.JLabel jLabel4;

		private javax.swing.JLabel jLabel5;

		private javax.swing.JLabel jLabel6;

		private javax.swing.JLabel jLabel7;

		private javax.swing.JLabel jLabel8;

		private javax.swing.JLabel jLabel9;

		private javax.swing.JScrollPane jScrollPane1;

		private javax.swing.JScrollPane jScrollPane2;

		public static javax.swing.JTextField laborCost;

		private javax.swing.JButton newproductButton;

		public static javax.swing.JTextField overheadCost;

		private javax.swing.JTextField productDateReceived;

		private javax.swing.JTextField productDescription;

		private javax.swing.JTextField productID;

		private javax.swing.JTextField productQuantity;

		private javax.swing.JTextField productQuantityAddition;

		private javax.swing.JTextField productSupplier;

		private javax.swing.JTextField productTotalCost;

		private javax.swing.JTextField productTotalCostAddition;

		private javax.swing.JTextField productType;

		private javax.swing.JButton stockinButton;

		/// <summary>
		/// Product table with one row per filled product slot, in array order. It is static so
		/// refreshTable and orderUpdate can redraw it without a form reference.
		/// </summary>
		private static javax.swing.JTable table1;

		/// <summary>
		/// Stock table that lists the stock slots of one product at a time.
		/// </summary>
		private static javax.swing.JTable table2;

		/// <summary>
		/// Created on first use by getLoggerCallerID.
		/// </summary>
		private static ikvm.@internal.CallerID loggerCallerID;

		/// <summary> Constructor of the program.</summary>
		public ProductForm()
		{
			this.id = 0;
			// idchecker must hold 1 to 10 before the scan below marks the loaded products as
			// taken.
			this.idchecker = new int[10];
			// initComponents runs first because it creates the static tables and ends with pack(),
			// which gives the frame the width used to place it below.
			this.initComponents();
			this.idchecker[0] = 1;
			this.idchecker[1] = 2;
			this.idchecker[2] = 3;
			this.idchecker[3] = 4;
			this.idchecker[4] = 5;
			this.idchecker[5] = 6;
			this.idchecker[6] = 7;
			this.idchecker[7] = 8;
			this.idchecker[8] = 9;
			this.idchecker[9] = 10;
			// Puts the window in the top right corner: x is the screen width minus the packed
			// frame width, so a 1920-wide screen and an 800-wide frame give x = 1120.
			global::java.awt.Dimension screenSize = this.getToolkit().getScreenSize();
			int width = screenSize.width;
			this.setLocation(width - this.getWidth(), 0);
			// The CSV is loaded before the count so that the scan sees saved products.
			ProductForm.readcsvProducts();
			// Counts the leading product slots whose stock slot 0 has an ID and marks their IDs as
			// taken. With three saved products, idchecker becomes [0,0,0,4,...,10] and id ends at
			// 3. The id < 10 test is evaluated first, so the index never reaches 10, and the scan
			// stops at the first empty slot.
			while (this.id < 10 && global::prog2exer1.Array3D.productStock[0][this.id][0] != null)
			{
				this.idchecker[this.id] = 0;
				this.id++;
			}
		}

		/// <summary> Method to get order qty.</summary>
		public static void orderUpdate()
		{
			// Recomputes orders through Array3D.calcOrders and prints the Orders cell of table1 at
			// Array3D.firstRow before and after. It then redraws both tables, so table2 shows the
			// product at firstRow.
			javax.swing.table.DefaultTableModel model = (javax.swing.table.DefaultTableModel)ProductForm.table1.getModel();
			java.lang.System.@out.println("Orders before: " + java.lang.String.valueOf(model.getValueAt(global::prog2exer1.Array3D.firstRow, 5)));
			global::prog2exer1.Array3D.calcOrders();
			java.lang.System.@out.println("Orders After: " + java.lang.String.valueOf(model.getValueAt(global::prog2exer1.Array3D.firstRow, 5)));
			java.lang.System.@out.println("Orders Updated!");
			ProductForm.refreshTable();
			ProductForm.refreshTable2();
			// Console dump of the grid: for each product, its five stock slots, one slot per line,
			// each ending with slot:product.
			for (int product = 0; product < 10; product++)
			{
				for (int stock = 0; stock < 5; stock++)
				{
					for (int field = 0; field < 8; field++)
					{
						java.lang.System.@out.print(java.lang.String.valueOf(global::prog2exer1.Array3D.productStock[stock][product][field]) + " ");
					}
					java.lang.System.@out.println("" + stock + ":" + product);
				}
				java.lang.System.@out.println();
			}
		}

		/// <summary> Method to save data to product stock.</summary>
		public static void writecsvProducts()
		{
			// Writes the whole grid as one line. Each field is followed by a comma, each product's
			// 8 fields end with "-," and each stock slot's 10 products end with "/,".
			// StringBuilder.append writes a null field as the text null, which readcsvProducts
			// turns back into null.
			try
			{
				// FileWriter truncates the file, so each save replaces the earlier contents. Any
				// exception, such as an unwritable location, ends in the Not saved dialog.
				java.io.BufferedWriter writer = new java.io.BufferedWriter(new java.io.FileWriter("C:\\Users\\sytetra\\OneDrive\\Documents\\Java Project\\Products.csv"));
				java.lang.StringBuilder builder = new java.lang.StringBuilder();
				// The bounds come from the array lengths, while readcsvProducts places values only
				// by the markers, so the two agree while the grid keeps its 5 x 10 x 8 shape.
				for (int stock = 0; stock < global::prog2exer1.Array3D.productStock.Length; stock++)
				{
					for (int product = 0; product < global::prog2exer1.Array3D.productStock[0].Length; product++)
					{
						for (int field = 0; field < global::prog2exer1.Array3D.productStock[0][0].Length; field++)
						{
							builder.append(global::prog2exer1.Array3D.productStock[stock][product][field]);
							builder.append(",");
						}
						builder.append("-");
						builder.append(",");
					}
					builder.append("/");
					builder.append(",");
				}
				// close flushes the BufferedWriter; the text reaches the file only at that point.
				writer.write(builder.toString());
				writer.close();
			}
			catch (java.lang.Exception)
			{
				javax.swing.JOptionPane.showMessageDialog(null, "Not saved", "Products", javax.swing.JOptionPane.ERROR_MESSAGE);
			}
		}

		/// <summary> Method to save values stored.</summary>
		public static void saveValues()
		{
			// Writes the labor, overhead and desired profit field texts plus CustomerForm.invoice,
			// each followed by a comma, for example 120,40,15,7, . Java's split drops the trailing
			// empty token, so readValues gets back exactly the four values it needs.
			try
			{
				java.io.BufferedWriter writer = new java.io.BufferedWriter(new java.io.FileWriter("C:\\Users\\sytetra\\OneDrive\\Documents\\Java Project\\SavedValues.csv"));
				java.lang.StringBuilder builder = new java.lang.StringBuilder();
				builder.append(ProductForm.laborCost.getText());
				builder.append(",");
				builder.append(ProductForm.overheadCost.getText());
				builder.append(",");
				builder.append(ProductForm.desiredProfit.getText());
				builder.append(",");
				builder.append(global::prog2exer1.CustomerForm.invoice);
				builder.append(",");
				writer.write(builder.toString());
				writer.close();
				java.lang.System.@out.println("Values Saved");
			}
			catch (java.lang.Exception)
			{
				javax.swing.JOptionPane.showMessageDialog(null, "Not saved", "Values", javax.swing.JOptionPane.ERROR_MESSAGE);
			}
		}

		/// <summary>
		/// Load Values button: replaces the cost fields, their integer copies and the invoice
		/// number through readValues.
		/// </summary>
		private void loadValuesButtonActionPerformed(java.awt.@event.ActionEvent evt)
		{
			this.readValues();
		}

		/// <summary>
		/// Save Values button: writes the current field texts through saveValues.
		/// </summary>
		private void saveValuesButtonActionPerformed(java.awt.@event.ActionEvent evt)
		{
			ProductForm.saveValues();
		}

		/// <summary>
		/// Refresh button: redraws only table1; table2 keeps its rows until a product row is
		/// clicked or refreshTable2 runs.
		/// </summary>
		private void refreshButtonActionPerformed(java.awt.@event.ActionEvent evt)
		{
			ProductForm.refreshTable();
			java.lang.System.@out.println("Refreshed!");
		}

		/// <summary>
		/// Keeps desired in step with the typed text by treating each keystroke as adding or
		/// removing a last digit: typing 1, 2, 5 gives 125, and a backspace then gives 12.
		/// Non-digit keys are consumed so the field stays numeric. Backspace is not consumed, so
		/// the field also deletes its character.
		/// </summary>
		private void desiredProfitKeyTyped(java.awt.@event.KeyEvent evt)
		{
			char keyChar = evt.getKeyChar();
			if (keyChar == java.awt.@event.KeyEvent.VK_BACK_SPACE)
			{
				// At 0 there is no digit left to remove.
				if (ProductForm.desired > 0)
				{
					ProductForm.desired /= 10;
				}
				java.lang.System.@out.println(ProductForm.desired);
				return;
			}
			if (java.lang.Character.isDigit(keyChar))
			{
				int numericValue = java.lang.Character.getNumericValue(keyChar);
				ProductForm.desired = ProductForm.desired * 10 + numericValue;
				java.lang.System.@out.println(ProductForm.desired);
				return;
			}
			evt.consume();
		}

		/// <summary>
		/// Same rule as desiredProfitKeyTyped, applied to overhead: a digit d turns overhead into
		/// overhead * 10 + d, and backspace drops the last digit.
		/// </summary>
		private void overheadCostKeyTyped(java.awt.@event.KeyEvent evt)
		{
			char keyChar = evt.getKeyChar();
			if (keyChar == java.awt.@event.KeyEvent.VK_BACK_SPACE)
			{
				if (ProductForm.overhead > 0)
				{
					ProductForm.overhead /= 10;
				}
				java.lang.System.@out.println(ProductForm.overhead);
				return;
			}
			if (java.lang.Character.isDigit(keyChar))
			{
				int numericValue = java.lang.Character.getNumericValue(keyChar);
				ProductForm.overhead = ProductForm.overhead * 10 + numericValue;
				java.lang.System.@out.println(ProductForm.overhead);
				return;
			}
			evt.consume();
		}

		/// <summary>
		/// Same rule as desiredProfitKeyTyped, applied to labor: typing 4 and then 5 after 3 gives
		/// 345.
		/// </summary>
		private void laborCostKeyTyped(java.awt.@event.KeyEvent evt)
		{
			char keyChar = evt.getKeyChar();
			if (keyChar == java.awt.@event.KeyEvent.VK_BACK_SPACE)
			{
				if (ProductForm.labor > 0)
				{
					ProductForm.labor /= 10;
				}
				java.lang.System.@out.println(ProductForm.labor);
				return;
			}
			if (java.lang.Character.isDigit(keyChar))
			{
				int numericValue = java.lang.Character.getNumericValue(keyChar);
				ProductForm.labor = ProductForm.labor * 10 + numericValue;
				java.lang.System.@out.println(ProductForm.labor);
				return;
			}
			evt.consume();
		}

		/// <summary>
		/// Enter in laborCost triggers this handler, and it does nothing.
		/// </summary>
		private void laborCostActionPerformed(java.awt.@event.ActionEvent evt)
		{
		}

		/// <summary>
		/// Only digits reach the field: every other typed character, including a minus sign or a
		/// decimal point, is consumed. The added cost is therefore a non-negative whole number or
		/// empty.
		/// </summary>
		private void productTotalCostAdditionKeyTyped(java.awt.@event.KeyEvent evt)
		{
			char keyChar = evt.getKeyChar();
			if (!java.lang.Character.isDigit(keyChar))
			{
				evt.consume();
			}
		}

		/// <summary>
		/// Same digit-only filter for the added quantity.
		/// </summary>
		private void productQuantityAdditionKeyTyped(java.awt.@event.KeyEvent evt)
		{
			char keyChar = evt.getKeyChar();
			if (!java.lang.Character.isDigit(keyChar))
			{
				evt.consume();
			}
		}

		/// <summary>
		/// Hands both current selections to Array3D.selectedItem. JTable.getSelectedRow returns -1
		/// when nothing is selected, so either argument can be -1.
		/// </summary>
		private void table2MouseClicked(java.awt.@event.MouseEvent evt)
		{
			int selectedRow = ProductForm.table1.getSelectedRow();
			int selectedRow2 = ProductForm.table2.getSelectedRow();
			global::prog2exer1.Array3D.selectedItem(selectedRow, selectedRow2);
		}

		/// <summary>
		/// Shows the clicked product in the left-hand fields and lists its stock slots in table2.
		/// The table1 row index is used directly as the product index in arr. That works because
		/// refreshTable adds rows in array order and products fill slots from 0.
		/// </summary>
		private void table1MouseClicked(java.awt.@event.MouseEvent evt)
		{
			javax.swing.table.DefaultTableModel stockModel = (javax.swing.table.DefaultTableModel)ProductForm.table2.getModel();
			int selectedRow = ProductForm.table1.getSelectedRow();
			try
			{
				this.productID.setText(ProductForm.table1.getValueAt(selectedRow, 0).ToString());
				this.productType.setText(ProductForm.table1.getValueAt(selectedRow, 1).ToString());
				this.productDescription.setText(ProductForm.table1.getValueAt(selectedRow, 2).ToString());
				this.productSupplier.setText(ProductForm.table1.getValueAt(selectedRow, 3).ToString());
				// Quantity and cost come from arr's totals over the stock slots, not from the
				// table cell, whose Total Quantity is net of orders.
				this.productQuantity.setText(ProductForm.arr.totalQuantity(selectedRow));
				this.productTotalCost.setText(ProductForm.arr.totalCost(selectedRow));
				// The date shown is the one on stock slot 0, the batch recorded by New Product.
				this.productDateReceived.setText(ProductForm.arr.getRow(selectedRow, 0)[6]);
				java.lang.System.@out.println(ProductForm.arr.getRow(selectedRow, 0)[6]);
				// Clears table2 before adding the product's slots, and stops at the first slot
				// without an ID.
				stockModel.setRowCount(0);
				for (int stock = 0; stock < 5; stock++)
				{
					if (ProductForm.arr.getRow(selectedRow, stock)[0] == null)
					{
						break;
					}
					string[] row = ProductForm.arr.getRow(selectedRow, stock);
					// The quantity column shows stock left after orders, field 4 minus field 7: 10
					// received and 3 ordered shows 7. Both fields must parse as integers. The row
					// has eight entries against table2's seven columns, so the orders field gets
					// no column of its own.
					row[4] = java.lang.String.valueOf(java.lang.Integer.parseInt(row[4]) - java.lang.Integer.parseInt(row[7]));
					stockModel.addRow(row);
				}
			}
			catch (System.IndexOutOfRangeException)
			{
			}
			catch (java.lang.ArrayIndexOutOfBoundsException)
			{
			}
		}

		/// <summary>
		/// Adds a new batch to the selected product. It checks the inputs, picks the first empty
		/// stock slot, stores the row, refreshes table2 and the totals, and saves the grid.
		/// </summary>
		private void stockinButtonActionPerformed(java.awt.@event.ActionEvent evt)
		{
			int selectedRow = ProductForm.table1.getSelectedRow();
			// Every field used must be non-empty and a product row must be selected; with no
			// selection getSelectedRow returns -1, which this test rejects.
			if (java.lang.String.instancehelper_length(this.productType.getText()) != 0 && java.lang.String.instancehelper_length(this.productDescription.getText()) != 0 && java.lang.String.instancehelper_length(this.productSupplier.getText()) != 0 && java.lang.String.instancehelper_length(this.productQuantity.getText()) != 0 && java.lang.String.instancehelper_length(this.productTotalCost.getText()) != 0 && java.lang.String.instancehelper_length(this.productQuantityAddition.getText()) != 0 && java.lang.String.instancehelper_length(this.productTotalCostAddition.getText()) != 0 && selectedRow >= 0)
			{
				javax.swing.table.DefaultTableModel productModel = (javax.swing.table.DefaultTableModel)ProductForm.table1.getModel();
				javax.swing.table.DefaultTableModel stockModel = (javax.swing.table.DefaultTableModel)ProductForm.table2.getModel();
				java.util.Date date = new java.util.Date();
				// The batch date is the current clock formatted as day/month/year.
				java.text.SimpleDateFormat dateFormat = new java.text.SimpleDateFormat("dd/MM/yyyy");
				string dateReceived = dateFormat.format(date);
				this.freeStock = -1;
				// Finds the first stock slot without an ID; with slots 0 and 1 filled, freeStock
				// becomes 2. This class fills slots in order and does not clear them, so the first
				// empty slot marks the end of the list.
				for (int stock = 0; stock < 5; stock++)
				{
					java.lang.System.@out.println("x:" + stock);
					java.lang.System.@out.println("Get Row:" + java.lang.String.valueOf(ProductForm.arr.getRow(selectedRow, stock)[0]));
					if (ProductForm.arr.getRow(selectedRow, stock)[0] == null)
					{
						this.freeStock = stock;
						java.lang.System.@out.println("Stock #:" + this.freeStock);
						break;
					}
				}
				// All five slots are taken, so nothing is stored.
				if (this.freeStock < 0)
				{
					this.messagebox("Full", "Record");
					return;
				}
				this.productDateReceived.setText(dateReceived);
				// Batch row in the grid's field order: ID, type, description, supplier, added
				// quantity, added cost, date, and an order count that starts at 0.
				string[] row = new string[8]
				{
					this.productID.getText(),
					this.productType.getText(),
					this.productDescription.getText(),
					this.productSupplier.getText(),
					this.productQuantityAddition.getText(),
					this.productTotalCostAddition.getText(),
					this.productDateReceived.getText(),
					"0"
				};
				ProductForm.arr.assign(selectedRow, row, this.freeStock);
				// Unlike table1MouseClicked, this rebuild lists stored quantities without
				// subtracting orders.
				stockModel.setRowCount(0);
				for (int stock = 0; stock < 5; stock++)
				{
					if (ProductForm.arr.getRow(selectedRow, stock)[0] == null)
					{
						break;
					}
					stockModel.addRow(ProductForm.arr.getRow(selectedRow, stock));
				}
				// The totals now include the new batch, so 10 plus an added 5 gives 15. The Total
				// Quantity cell of table1 takes this gross figure until the next refreshTable
				// recomputes it net of orders.
				this.productQuantity.setText(ProductForm.arr.totalQuantity(selectedRow));
				this.productTotalCost.setText(ProductForm.arr.totalCost(selectedRow));
				productModel.setValueAt(this.productQuantity.getText(), selectedRow, 4);
				this.productQuantityAddition.setText("");
				this.productTotalCostAddition.setText("");
				// Saves the grid to disk before the Saved message appears.
				ProductForm.writecsvProducts();
				java.lang.System.@out.println("Temp2:" + this.freeStock);
				this.messagebox("Saved", "Record");
			}
			else
			{
				this.messagebox("Error", "Record");
			}
		}

		/// <summary>
		/// Creates a product. It takes the next ID from idchecker, adds a row to table1, stores the
		/// first batch in stock slot 0 of product slot id, and saves the grid.
		/// </summary>
		private void newproductButtonActionPerformed(java.awt.@event.ActionEvent evt)
		{
			// Requires type, description, supplier, quantity and total cost; the code fills the ID
			// and date fields.
			if (java.lang.String.instancehelper_length(this.productType.getText()) != 0 && java.lang.String.instancehelper_length(this.productDescription.getText()) != 0 && java.lang.String.instancehelper_length(this.productSupplier.getText()) != 0 && java.lang.String.instancehelper_length(this.productQuantity.getText()) != 0 && java.lang.String.instancehelper_length(this.productTotalCost.getText()) != 0)
			{
				javax.swing.table.DefaultTableModel productModel = (javax.swing.table.DefaultTableModel)ProductForm.table1.getModel();
				java.util.Date date = new java.util.Date();
				java.text.SimpleDateFormat dateFormat = new java.text.SimpleDateFormat("dd/MM/yyyy");
				string dateReceived = dateFormat.format(date);
				this.newId = 0;
				// Takes the first free ID. Because this class clears entries in index order, newId
				// equals id + 1, which keeps the ID and the array slot paired. With idchecker
				// [0,0,0,4,...], newId is 4 and the product goes to slot 3.
				for (int index = 0; index < 10; index++)
				{
					if (this.idchecker[index] > 0)
					{
						this.newId = this.idchecker[index];
						this.idchecker[index] = 0;
						break;
					}
				}
				// All ten IDs are in use, so nothing is added.
				if (this.newId == 0)
				{
					this.messagebox("Full", "Record");
					return;
				}
				this.productID.setText(java.lang.String.valueOf(this.newId));
				this.productDateReceived.setText(dateReceived);
				string[] stockRow = new string[8]
				{
					this.productID.getText(),
					this.productType.getText(),
					this.productDescription.getText(),
					this.productSupplier.getText(),
					this.productQuantity.getText(),
					this.productTotalCost.getText(),
					this.productDateReceived.getText(),
					"0"
				};
				// The table row shows the initial quantity as Total Quantity and 0 orders, the
				// same values refreshTable would compute for a product with no orders.
				string[] productRow = new string[6]
				{
					this.productID.getText(),
					this.productType.getText(),
					this.productDescription.getText(),
					this.productSupplier.getText(),
					this.productQuantity.getText(),
					"0"
				};
				productModel.addRow(productRow);
				// Stored under id rather than newId, relying on the pairing noted above.
				ProductForm.arr.assign(this.id, stockRow, 0);
				this.messagebox("Saved", "Record");
				// Shows the following ID as a preview and advances id, so the next product uses
				// the next slot.
				this.productID.setText(java.lang.String.valueOf(java.lang.Integer.parseInt(this.productID.getText()) + 1));
				this.id++;
				ProductForm.writecsvProducts();
			}
			else
			{
				this.messagebox("Incomplete", "Record");
			}
		}

		/// <summary>
		/// Digit-only filter for the initial total cost.
		/// </summary>
		private void productTotalCostKeyTyped(java.awt.@event.KeyEvent evt)
		{
			char keyChar = evt.getKeyChar();
			if (!java.lang.Character.isDigit(keyChar))
			{
				evt.consume();
			}
		}

		/// <summary>
		/// Digit-only filter for the initial quantity.
		/// </summary>
		private void productQuantityKeyTyped(java.awt.@event.KeyEvent evt)
		{
			char keyChar = evt.getKeyChar();
			if (!java.lang.Character.isDigit(keyChar))
			{
				evt.consume();
			}
		}

		/// <summary>
		/// Enter in productType triggers this handler, and it does nothing.
		/// </summary>
		private void productTypeActionPerformed(java.awt.@event.ActionEvent evt)
		{
		}

		/// <summary>
		/// productID is not editable; its action handler does nothing.
		/// </summary>
		private void productIDActionPerformed(java.awt.@event.ActionEvent evt)
		{
		}

		/// <summary>
		/// Runs when the window is first shown, through FormWindowListener.
		/// </summary>
		private void formWindowOpened(java.awt.@event.WindowEvent evt)
		{
			this.productID.setEditable(false);
			// Shows the ID the next New Product press will assign, since newId is id + 1.
			this.productID.setText(java.lang.String.valueOf(this.id + 1));
			javax.swing.table.DefaultTableModel productModel = (javax.swing.table.DefaultTableModel)ProductForm.table1.getModel();
			javax.swing.table.DefaultTableModel stockModel = (javax.swing.table.DefaultTableModel)ProductForm.table2.getModel();
			// Removes the four empty placeholder rows the table models are built with.
			// refreshTable then fills table1 from the grid, and table2 stays empty until a product
			// is clicked.
			productModel.setRowCount(0);
			stockModel.setRowCount(0);
			ProductForm.refreshTable();
		}

		/// <summary>
		/// This method is called from within the constructor to initialize the form.
		/// WARNING: Do NOT modify this code. The content of this method is always
		/// regenerated by the Form Editor.
		/// </summary>
		private void initComponents()
		{
			// Creates every component before any listener or layout refers to it. The five extra
			// frames receive only an empty 400 by 300 layout.
			this.jFrame1 = new javax.swing.JFrame();
			this.jFrame2 = new javax.swing.JFrame();
			this.jFrame3 = new javax.swing.JFrame();
			this.jFrame4 = new javax.swing.JFrame();
			this.jFrame5 = new javax.swing.JFrame();
			this.jLabel1 = new javax.swing.JLabel();
			this.productID = new javax.swing.JTextField();
			this.jLabel2 = new javax.swing.JLabel();
			this.jLabel3 = new javax.swing.JLabel();
			this.jLabel4 = new javax.swing.JLabel();
			this.jLabel5 = new javax.swing.JLabel();
			this.jLabel7 = new javax.swing.JLabel();
			this.jLabel8 = new javax.swing.JLabel();
			this.jLabel9 = new javax.swing.JLabel();
			this.productType = new javax.swing.JTextField();
			this.productDescription = new javax.swing.JTextField();
			this.productSupplier = new javax.swing.JTextField();
			this.productQuantity = new javax.swing.JTextField();
			this.productTotalCost = new javax.swing.JTextField();
			this.productDateReceived = new javax.swing.JTextField();
			this.newproductButton = new javax.swing.JButton();
			this.stockinButton = new javax.swing.JButton();
			this.jScrollPane1 = new javax.swing.JScrollPane();
			// The tables are static, so each new form replaces the ones that the static methods
			// update.
			ProductForm.table1 = new javax.swing.JTable();
			this.jScrollPane2 = new javax.swing.JScrollPane();
			ProductForm.table2 = new javax.swing.JTable();
			this.productQuantityAddition = new javax.swing.JTextField();
			this.jLabel6 = new javax.swing.JLabel();
			this.productTotalCostAddition = new javax.swing.JTextField();
			this.jLabel10 = new javax.swing.JLabel();
			ProductForm.laborCost = new javax.swing.JTextField();
			ProductForm.overheadCost = new javax.swing.JTextField();
			ProductForm.desiredProfit = new javax.swing.JTextField();
			this.jLabel11 = new javax.swing.JLabel();
			this.jLabel12 = new javax.swing.JLabel();
			this.jLabel13 = new javax.swing.JLabel();
			this.refreshButton = new javax.swing.JButton();
			this.saveValuesButton = new javax.swing.JButton();
			this.loadValuesButton = new javax.swing.JButton();

			javax.swing.GroupLayout jFrame1Layout = new javax.swing.GroupLayout(this.jFrame1.getContentPane());
			this.jFrame1.getContentPane().setLayout(jFrame1Layout);
			jFrame1Layout.setHorizontalGroup(jFrame1Layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING).addGap(0, 400, short.MaxValue));
			jFrame1Layout.setVerticalGroup(jFrame1Layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING).addGap(0, 300, short.MaxValue));

			javax.swing.GroupLayout jFrame2Layout = new javax.swing.GroupLayout(this.jFrame2.getContentPane());
			this.jFrame2.getContentPane().setLayout(jFrame2Layout);
			jFrame2Layout.setHorizontalGroup(jFrame2Layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING).addGap(0, 400, short.MaxValue));
			jFrame2Layout.setVerticalGroup(jFrame2Layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING).addGap(0, 300, short.MaxValue));

			javax.swing.GroupLayout jFrame3Layout = new javax.swing.GroupLayout(this.jFrame3.getContentPane());
			this.jFrame3.getContentPane().setLayout(jFrame3Layout);
			jFrame3Layout.setHorizontalGroup(jFrame3Layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING).addGap(0, 400, short.MaxValue));
			jFrame3Layout.setVerticalGroup(jFrame3Layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING).addGap(0, 300, short.MaxValue));

			javax.swing.GroupLayout jFrame4Layout = new javax.swing.GroupLayout(this.jFrame4.getContentPane());
			this.jFrame4.getContentPane().setLayout(jFrame4Layout);
			jFrame4Layout.setHorizontalGroup(jFrame4Layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING).addGap(0, 400, short.MaxValue));
			jFrame4Layout.setVerticalGroup(jFrame4Layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING).addGap(0, 300, short.MaxValue));

			javax.swing.GroupLayout jFrame5Layout = new javax.swing.GroupLayout(this.jFrame5.getContentPane());
			this.jFrame5.getContentPane().setLayout(jFrame5Layout);
			jFrame5Layout.setHorizontalGroup(jFrame5Layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING).addGap(0, 400, short.MaxValue));
			jFrame5Layout.setVerticalGroup(jFrame5Layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING).addGap(0, 300, short.MaxValue));

			// Closing this window ends the whole program.
			this.setDefaultCloseOperation(javax.swing.JFrame.EXIT_ON_CLOSE);
			// Each listener object keeps a reference to this form and forwards its event to a
			// private handler.
			this.addWindowListener(new ProductForm.FormWindowListener(this));

			this.jLabel1.setFont(new java.awt.Font("Arial", java.awt.Font.PLAIN, 18));
			this.jLabel1.setText("New Products Stock-In");

			// IDs are assigned by newproductButtonActionPerformed, not typed.
			this.productID.setEditable(false);
			this.productID.addActionListener(new ProductForm.ProductIdActionListener(this));

			this.jLabel2.setText("Product ID");
			this.jLabel3.setText("Product Type");
			this.jLabel4.setText("Product Description");
			this.jLabel5.setText("Supplier");
			this.jLabel7.setText("Quantity");
			this.jLabel8.setText("Total Cost");
			this.jLabel9.setText("Date Received");

			this.productType.addActionListener(new ProductForm.ProductTypeActionListener(this));
			this.productQuantity.addKeyListener(new ProductForm.QuantityKeyListener(this));
			this.productTotalCost.addKeyListener(new ProductForm.TotalCostKeyListener(this));

			// The date is set by the code whenever a row is stored.
			this.productDateReceived.setEditable(false);

			this.newproductButton.setText("New Product");
			this.newproductButton.addActionListener(new ProductForm.NewProductButtonListener(this));

			this.stockinButton.setText("Stock In");
			this.stockinButton.addActionListener(new ProductForm.StockInButtonListener(this));

			// Product table: four placeholder rows, cleared in formWindowOpened, and six columns
			// in the same order as the rows built by refreshTable and
			// newproductButtonActionPerformed.
			ProductForm.table1.setModel(new ProductForm.ProductTableModel(new object[][]
				{
					new object[] { null, null, null, null, null, null },
					new object[] { null, null, null, null, null, null },
					new object[] { null, null, null, null, null, null },
					new object[] { null, null, null, null, null, null }
				}, new string[]
				{
					"ID",
					"Type",
					"Description",
					"Supplier",
					"Total Quantity",
					"Orders"
				}));
			ProductForm.table1.addMouseListener(new ProductForm.ProductTableMouseListener(this));
			this.jScrollPane1.setViewportView(ProductForm.table1);

			// Stock table: seven columns for the first seven grid fields. Column 4 receives the
			// quantity either net or gross of orders, depending on which method fills it.
			ProductForm.table2.setModel(new ProductForm.StockTableModel(new object[][]
				{
					new object[] { null, null, null, null, null, null, null },
					new object[] { null, null, null, null, null, null, null },
					new object[] { null, null, null, null, null, null, null },
					new object[] { null, null, null, null, null, null, null }
				}, new string[]
				{
					"ID",
					"Type",
					"Description",
					"Supplier",
					"Quantity",
					"Cost",
					"Date Received"
				}));
			ProductForm.table2.addMouseListener(new ProductForm.StockTableMouseListener(this));
			this.jScrollPane2.setViewportView(ProductForm.table2);

			this.productQuantityAddition.addKeyListener(new ProductForm.QuantityAdditionKeyListener(this));

			this.jLabel6.setText("+");

			this.productTotalCostAddition.addKeyListener(new ProductForm.TotalCostAdditionKeyListener(this));

			this.jLabel10.setText("+");

			// The cost and profit fields get key listeners that keep the static integer copies in
			// step with what is typed.
			ProductForm.laborCost.addActionListener(new ProductForm.LaborCostActionListener(this));
			ProductForm.laborCost.addKeyListener(new ProductForm.LaborCostKeyListener(this));
			ProductForm.overheadCost.addKeyListener(new ProductForm.OverheadCostKeyListener(this));
			ProductForm.desiredProfit.addKeyListener(new ProductForm.DesiredProfitKeyListener(this));

			this.jLabel11.setText("Labor Cost");
			this.jLabel12.setText("Overhead Cost");
			this.jLabel13.setText("Desired Profit");

			this.refreshButton.setText("Refresh");
			this.refreshButton.addActionListener(new ProductForm.RefreshButtonListener(this));

			this.saveValuesButton.setText("Save Values");
			this.saveValuesButton.addActionListener(new ProductForm.SaveValuesButtonListener(this));

			this.loadValuesButton.setText("Load Values");
			this.loadValuesButton.addActionListener(new ProductForm.LoadValuesButtonListener(this));

			// Main layout: labels and the New Product and Save Values buttons in a left column,
			// fields in a middle column with the two addition fields beside quantity and cost, and
			// the two tables stacked on the right.
			javax.swing.GroupLayout layout = new javax.swing.GroupLayout(this.getContentPane());
			this.getContentPane().setLayout(layout);
			layout.setHorizontalGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING)
				.addGroup(layout.createSequentialGroup()
					.addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING)
						.addGroup(layout.createSequentialGroup()
							.addGap(84, 84, 84)
							.addComponent(this.jLabel1)
							.addPreferredGap(javax.swing.LayoutStyle.ComponentPlacement.RELATED, 102, short.MaxValue))
						.addGroup(layout.createSequentialGroup()
							.addGap(32, 32, 32)
							.addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING)
								.addComponent(this.jLabel2)
								.addComponent(this.jLabel3)
								.addComponent(this.jLabel5)
								.addComponent(this.jLabel7)
								.addComponent(this.jLabel8)
								.addComponent(this.jLabel9)
								.addComponent(this.jLabel4)
								.addComponent(this.newproductButton)
								.addComponent(this.jLabel11)
								.addComponent(this.jLabel12)
								.addComponent(this.jLabel13)
								.addComponent(this.saveValuesButton))
							.addGap(31, 31, 31)
							.addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING)
								.addGroup(layout.createSequentialGroup()
									.addPreferredGap(javax.swing.LayoutStyle.ComponentPlacement.RELATED, 113, short.MaxValue)
									.addComponent(this.refreshButton, javax.swing.GroupLayout.PREFERRED_SIZE, 91, javax.swing.GroupLayout.PREFERRED_SIZE)
									.addGap(8, 8, 8))
								.addGroup(layout.createSequentialGroup()
									.addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING)
										.addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.TRAILING, false)
											.addComponent(ProductForm.desiredProfit, javax.swing.GroupLayout.Alignment.LEADING)
											.addComponent(ProductForm.overheadCost, javax.swing.GroupLayout.Alignment.LEADING)
											.addComponent(ProductForm.laborCost, javax.swing.GroupLayout.Alignment.LEADING)
											.addComponent(this.productID, javax.swing.GroupLayout.Alignment.LEADING)
											.addComponent(this.productType, javax.swing.GroupLayout.Alignment.LEADING)
											.addComponent(this.productDescription, javax.swing.GroupLayout.Alignment.LEADING)
											.addComponent(this.productSupplier, javax.swing.GroupLayout.Alignment.LEADING)
											.addComponent(this.productDateReceived, javax.swing.GroupLayout.Alignment.LEADING)
											.addComponent(this.stockinButton, javax.swing.GroupLayout.Alignment.LEADING, javax.swing.GroupLayout.DEFAULT_SIZE, javax.swing.GroupLayout.DEFAULT_SIZE, short.MaxValue))
										.addGroup(layout.createSequentialGroup()
											.addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING, false)
												.addComponent(this.productTotalCost, javax.swing.GroupLayout.DEFAULT_SIZE, 60, short.MaxValue)
												.addComponent(this.productQuantity))
											.addPreferredGap(javax.swing.LayoutStyle.ComponentPlacement.RELATED)
											.addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING, false)
												.addGroup(layout.createSequentialGroup()
													.addComponent(this.jLabel6)
													.addPreferredGap(javax.swing.LayoutStyle.ComponentPlacement.RELATED)
													.addComponent(this.productQuantityAddition, javax.swing.GroupLayout.PREFERRED_SIZE, 40, javax.swing.GroupLayout.PREFERRED_SIZE))
												.addGroup(layout.createSequentialGroup()
													.addComponent(this.jLabel10)
													.addPreferredGap(javax.swing.LayoutStyle.ComponentPlacement.RELATED, javax.swing.GroupLayout.DEFAULT_SIZE, short.MaxValue)
													.addComponent(this.productTotalCostAddition, javax.swing.GroupLayout.PREFERRED_SIZE, 40, javax.swing.GroupLayout.PREFERRED_SIZE))))
										.addComponent(this.loadValuesButton))
									.addPreferredGap(javax.swing.LayoutStyle.ComponentPlacement.RELATED, javax.swing.GroupLayout.DEFAULT_SIZE, short.MaxValue)))))
					.addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING)
						.addComponent(this.jScrollPane1, javax.swing.GroupLayout.PREFERRED_SIZE, javax.swing.GroupLayout.DEFAULT_SIZE, javax.swing.GroupLayout.PREFERRED_SIZE)
						.addComponent(this.jScrollPane2, javax.swing.GroupLayout.PREFERRED_SIZE, javax.swing.GroupLayout.DEFAULT_SIZE, javax.swing.GroupLayout.PREFERRED_SIZE))
					.addGap(41, 41, 41)));
			layout.setVerticalGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING)
				.addGroup(layout.createSequentialGroup()
					.addGap(26, 26, 26)
					.addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING, false)
						.addGroup(layout.createSequentialGroup()
							.addComponent(this.jLabel1)
							.addGap(39, 39, 39)
							.addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.BASELINE)
								.addComponent(this.productID, javax.swing.GroupLayout.PREFERRED_SIZE, javax.swing.GroupLayout.DEFAULT_SIZE, javax.swing.GroupLayout.PREFERRED_SIZE)
								.addComponent(this.jLabel2))
							.addGap(18, 18, 18)
							.addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.BASELINE)
								.addComponent(this.jLabel3)
								.addComponent(this.productType, javax.swing.GroupLayout.PREFERRED_SIZE, javax.swing.GroupLayout.DEFAULT_SIZE, javax.swing.GroupLayout.PREFERRED_SIZE))
							.addGap(18, 18, 18)
							.addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.BASELINE)
								.addComponent(this.jLabel4)
								.addComponent(this.productDescription, javax.swing.GroupLayout.PREFERRED_SIZE, javax.swing.GroupLayout.DEFAULT_SIZE, javax.swing.GroupLayout.PREFERRED_SIZE))
							.addGap(18, 18, 18)
							.addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.BASELINE)
								.addComponent(this.jLabel5)
								.addComponent(this.productSupplier, javax.swing.GroupLayout.PREFERRED_SIZE, javax.swing.GroupLayout.DEFAULT_SIZE, javax.swing.GroupLayout.PREFERRED_SIZE)))
						.addComponent(this.jScrollPane1, javax.swing.GroupLayout.PREFERRED_SIZE, 0, short.MaxValue))
					.addGap(18, 18, 18)
					.addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.BASELINE)
						.addComponent(this.jLabel7)
						.addComponent(this.productQuantity, javax.swing.GroupLayout.PREFERRED_SIZE, javax.swing.GroupLayout.DEFAULT_SIZE, javax.swing.GroupLayout.PREFERRED_SIZE)
						.addComponent(this.productQuantityAddition, javax.swing.GroupLayout.PREFERRED_SIZE, javax.swing.GroupLayout.DEFAULT_SIZE, javax.swing.GroupLayout.PREFERRED_SIZE)
						.addComponent(this.jLabel6))
					.addGap(18, 18, 18)
					.addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.BASELINE)
						.addComponent(this.jLabel8)
						.addComponent(this.productTotalCost, javax.swing.GroupLayout.PREFERRED_SIZE, javax.swing.GroupLayout.DEFAULT_SIZE, javax.swing.GroupLayout.PREFERRED_SIZE)
						.addComponent(this.productTotalCostAddition, javax.swing.GroupLayout.PREFERRED_SIZE, javax.swing.GroupLayout.DEFAULT_SIZE, javax.swing.GroupLayout.PREFERRED_SIZE)
						.addComponent(this.jLabel10))
					.addGap(18, 18, 18)
					.addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.BASELINE)
						.addComponent(this.jLabel9)
						.addComponent(this.productDateReceived, javax.swing.GroupLayout.PREFERRED_SIZE, javax.swing.GroupLayout.DEFAULT_SIZE, javax.swing.GroupLayout.PREFERRED_SIZE))
					.addPreferredGap(javax.swing.LayoutStyle.ComponentPlacement.UNRELATED)
					.addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING)
						.addGroup(layout.createSequentialGroup()
							.addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.BASELINE)
								.addComponent(this.newproductButton)
								.addComponent(this.stockinButton)
								.addComponent(this.refreshButton))
							.addGap(49, 49, 49)
							.addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.BASELINE)
								.addComponent(ProductForm.laborCost, javax.swing.GroupLayout.PREFERRED_SIZE, javax.swing.GroupLayout.DEFAULT_SIZE, javax.swing.GroupLayout.PREFERRED_SIZE)
								.addComponent(this.jLabel11))
							.addPreferredGap(javax.swing.LayoutStyle.ComponentPlacement.UNRELATED)
							.addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.BASELINE)
								.addComponent(ProductForm.overheadCost, javax.swing.GroupLayout.PREFERRED_SIZE, javax.swing.GroupLayout.DEFAULT_SIZE, javax.swing.GroupLayout.PREFERRED_SIZE)
								.addComponent(this.jLabel12))
							.addPreferredGap(javax.swing.LayoutStyle.ComponentPlacement.UNRELATED)
							.addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.BASELINE)
								.addComponent(ProductForm.desiredProfit, javax.swing.GroupLayout.PREFERRED_SIZE, javax.swing.GroupLayout.DEFAULT_SIZE, javax.swing.GroupLayout.PREFERRED_SIZE)
								.addComponent(this.jLabel13))
							.addGap(18, 18, 18)
							.addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.BASELINE)
								.addComponent(this.saveValuesButton)
								.addComponent(this.loadValuesButton)))
						.addComponent(this.jScrollPane2, javax.swing.GroupLayout.PREFERRED_SIZE, 187, javax.swing.GroupLayout.PREFERRED_SIZE))
					.addContainerGap(43, short.MaxValue)));

			// pack sizes the frame to the layout's preferred size, and the constructor reads that
			// width to place the window.
			this.pack();
		}

		/// <summary>
		/// Method to read data from product stock.
		/// </summary>
		public static void readcsvProducts()
		{
			// Loads the grid from the file written by writecsvProducts. values is replaced on each
			// line, so only the last line read is used; the writer produces a single line. A
			// missing or unreadable file leaves values empty and the grid unchanged.
			java.lang.System.@out.println("Products Read");
			string[] values = new string[0];
			try
			{
				java.io.BufferedReader reader = new java.io.BufferedReader(new java.io.FileReader("C:\\Users\\sytetra\\OneDrive\\Documents\\Java Project\\Products.csv"));
				string line;
				while ((line = reader.readLine()) != null)
				{
					values = java.lang.String.instancehelper_split(line, ",");
				}
				reader.close();
			}
			catch (java.lang.Exception)
			{
			}
			int stock = 0;
			int product = 0;
			int field = 0;
			// Walks the tokens with three cursors: a value fills the next field, "-" moves to the
			// next product, and "/" moves to the next stock slot and back to product 0. For eight
			// values followed by "-", fields 0 to 7 of stock 0, product 0 are filled, and the
			// cursor moves to product 1. A dd/MM/yyyy date is not equal to "/" as a whole token,
			// so it is stored as a value.
			for (int index = 0; index < values.Length; index++)
			{
				if (java.lang.String.instancehelper_equals(values[index], "-"))
				{
					product++;
					field = 0;
				}
				else if (java.lang.String.instancehelper_equals(values[index], "/"))
				{
					stock++;
					product = 0;
					field = 0;
				}
				else if (java.lang.String.instancehelper_equals(values[index], "null"))
				{
					global::prog2exer1.Array3D.productStock[stock][product][field] = null;
					field++;
				}
				else
				{
					global::prog2exer1.Array3D.productStock[stock][product][field] = values[index];
					field++;
				}
			}
			// Console dump of the loaded grid, one stock slot per line.
			for (int productIndex = 0; productIndex < 10; productIndex++)
			{
				for (int stockIndex = 0; stockIndex < 5; stockIndex++)
				{
					for (int fieldIndex = 0; fieldIndex < 8; fieldIndex++)
					{
						java.lang.System.@out.print(java.lang.String.valueOf(global::prog2exer1.Array3D.productStock[stockIndex][productIndex][fieldIndex]) + " ");
					}
					java.lang.System.@out.println("" + stockIndex + ":" + productIndex);
				}
				java.lang.System.@out.println();
			}
		}

		/// <summary>
		/// Method to show a message box.
		/// </summary>
		private void messagebox(string message, string title)
		{
			// Information dialog with no parent window, so it appears centred on the screen rather
			// than over the form.
			javax.swing.JOptionPane.showMessageDialog(null, message, title, javax.swing.JOptionPane.INFORMATION_MESSAGE);
		}

		/// <summary>
		/// Method to refresh product stock table
		/// </summary>
		public static void refreshTable()
		{
			// Rebuilds table1 with one row per product slot whose stock slot 0 has an ID, in array
			// order, which is the order table1MouseClicked relies on.
			java.lang.System.@out.println("Table Loaded");
			javax.swing.table.DefaultTableModel model = (javax.swing.table.DefaultTableModel)ProductForm.table1.getModel();
			model.setRowCount(0);
			for (int product = 0; product < 10; product++)
			{
				string productId = global::prog2exer1.Array3D.productStock[0][product][0];
				// Tests for both null and the text null, so a slot is skipped either way.
				if (productId != null && !java.lang.String.instancehelper_equals(productId, "null"))
				{
					int totalQuantity = 0;
					int totalOrders = 0;
					// Sums received quantity (field 4) and orders (field 7) over the product's
					// filled stock slots. Slots with 10 and 5 received and 2 ordered give
					// available = 15 - 2 = 13. Each summed field must parse as an integer.
					for (int stock = 0; stock < 5; stock++)
					{
						string stockId = global::prog2exer1.Array3D.productStock[stock][product][0];
						if (stockId != null && !java.lang.String.instancehelper_equals(stockId, "null"))
						{
							totalQuantity += java.lang.Integer.parseInt(global::prog2exer1.Array3D.productStock[stock][product][4]);
						}
					}
					for (int stock = 0; stock < 5; stock++)
					{
						string stockId = global::prog2exer1.Array3D.productStock[stock][product][0];
						if (stockId != null && !java.lang.String.instancehelper_equals(stockId, "null"))
						{
							totalOrders += java.lang.Integer.parseInt(global::prog2exer1.Array3D.productStock[stock][product][7]);
						}
					}
					int available = totalQuantity - totalOrders;
					// Array3D.calcOrders runs once for each listed product, before
					// Array3D.refreshOrders(product) supplies the Orders column.
					global::prog2exer1.Array3D.calcOrders();
					string[] row = new string[6]
					{
						global::prog2exer1.Array3D.productStock[0][product][0],
						global::prog2exer1.Array3D.productStock[0][product][1],
						global::prog2exer1.Array3D.productStock[0][product][2],
						global::prog2exer1.Array3D.productStock[0][product][3],
						java.lang.String.valueOf(available),
						java.lang.String.valueOf(global::prog2exer1.Array3D.refreshOrders(product))
					};
					model.addRow(row);
				}
			}
		}

		/// <summary>
		/// Loads saved labor, overhead, desired profit and invoice values from the last line of the
		/// file. Anything other than exactly four tokens, including a missing file, leaves the
		/// fields unchanged.
		/// </summary>
		public virtual void readValues()
		{
			string[] values = new string[0];
			try
			{
				java.io.BufferedReader reader = new java.io.BufferedReader(new java.io.FileReader("C:\\Users\\sytetra\\OneDrive\\Documents\\Java Project\\SavedValues.csv"));
				string line;
				while ((line = reader.readLine()) != null)
				{
					values = java.lang.String.instancehelper_split(line, ",");
				}
				reader.close();
			}
			catch (java.lang.Exception)
			{
			}
			// Four tokens match what saveValues writes, because split drops the trailing empty
			// one.
			if (values.Length == 4)
			{
				ProductForm.laborCost.setText(values[0]);
				ProductForm.overheadCost.setText(values[1]);
				ProductForm.desiredProfit.setText(values[2]);
				// Also sets the integer copies, so later keystrokes extend the loaded number
				// instead of starting from 0: after loading 120, typing 5 gives 1205. Each value
				// must parse as an integer.
				ProductForm.labor = java.lang.Integer.parseInt(values[0]);
				ProductForm.overhead = java.lang.Integer.parseInt(values[1]);
				ProductForm.desired = java.lang.Integer.parseInt(values[2]);
				// The invoice number is shared with CustomerForm.
				global::prog2exer1.CustomerForm.invoice = java.lang.Integer.parseInt(values[3]);
				java.lang.System.@out.println("Labor:" + ProductForm.labor);
				java.lang.System.@out.println("Overhead:" + ProductForm.overhead);
				java.lang.System.@out.println("Desired:" + ProductForm.desired);
				java.lang.System.@out.println("Invoice:" + global::prog2exer1.CustomerForm.invoice);
			}
		}

		/// <summary>
		/// Method to refresh customer orders stock table.
		/// </summary>
		public static void refreshTable2()
		{
			// Rebuilds table2 for the product at Array3D.firstRow, listing its filled stock slots
			// with quantity net of orders, as table1MouseClicked does.
			java.lang.System.@out.println("Table Loaded");
			javax.swing.table.DefaultTableModel model = (javax.swing.table.DefaultTableModel)ProductForm.table2.getModel();
			model.setRowCount(0);
			// Nothing is listed when that product slot has no ID.
			string productId = global::prog2exer1.Array3D.productStock[0][global::prog2exer1.Array3D.firstRow][0];
			if (productId != null && !java.lang.String.instancehelper_equals(productId, "null"))
			{
				for (int stock = 0; stock < 5; stock++)
				{
					if (ProductForm.arr.getRow(global::prog2exer1.Array3D.firstRow, stock)[0] == null)
					{
						break;
					}
					string[] row = ProductForm.arr.getRow(global::prog2exer1.Array3D.firstRow, stock);
					row[4] = java.lang.String.valueOf(java.lang.Integer.parseInt(row[4]) - java.lang.Integer.parseInt(row[7]));
					model.addRow(row);
				}
			}
		}

		/// <summary>
		/// Switches to the Nimbus look and feel when it is installed and logs any failure;
		/// otherwise the default look stays.
		/// </summary>
		public static void main(string[] args)
		{
			try
			{
				foreach (javax.swing.UIManager.LookAndFeelInfo info in javax.swing.UIManager.getInstalledLookAndFeels())
				{
					if (java.lang.String.instancehelper_equals("Nimbus", info.getName()))
					{
						javax.swing.UIManager.setLookAndFeel(info.getClassName());
						break;
					}
				}
			}
			catch (java.lang.ClassNotFoundException ex)
			{
				java.util.logging.Logger.getLogger(ikvm.@internal.ClassLiteral<ProductForm>.Value.getName(), ProductForm.getLoggerCallerID()).log(java.util.logging.Level.SEVERE, null, ex);
			}
			catch (java.lang.InstantiationException ex)
			{
				java.util.logging.Logger.getLogger(ikvm.@internal.ClassLiteral<ProductForm>.Value.getName(), ProductForm.getLoggerCallerID()).log(java.util.logging.Level.SEVERE, null, ex);
			}
			catch (java.lang.IllegalAccessException ex)
			{
				java.util.logging.Logger.getLogger(ikvm.@internal.ClassLiteral<ProductForm>.Value.getName(), ProductForm.getLoggerCallerID()).log(java.util.logging.Level.SEVERE, null, ex);
			}
			catch (javax.swing.UnsupportedLookAndFeelException ex)
			{
				java.util.logging.Logger.getLogger(ikvm.@internal.ClassLiteral<ProductForm>.Value.getName(), ProductForm.getLoggerCallerID()).log(java.util.logging.Level.SEVERE, null, ex);
			}
			// Builds and shows the form on the Swing event thread, where its event handlers then
			// run.
			java.awt.EventQueue.invokeLater(new ProductForm.FormLauncher());
		}

		/// <summary>
		/// Runs before any static member is used, so arr exists before the first form is built. The
		/// arguments match the 5 stock slots, 10 products and 8 fields that the loops in this class
		/// use as bounds.
		/// </summary>
		static ProductForm()
		{
			global::prog2exer1.ProductForm.arr = new global::prog2exer1.Array3D(5, 10, 8);
			// The copies start at 0, matching empty cost fields.
			ProductForm.labor = 0;
			ProductForm.overhead = 0;
			ProductForm.desired = 0;
		}

		/// <summary>
		/// Creates the caller identity on the first call and returns the same instance afterwards;
		/// main passes it to each logger lookup.
		/// </summary>
		internal static ikvm.@internal.CallerID getLoggerCallerID()
		{
			if (ProductForm.loggerCallerID == null)
			{
				ProductForm.loggerCallerID = new ProductForm.LoggerCallerID();
			}
			return ProductForm.loggerCallerID;
		}

		/// <summary>
		/// Forwards the window-opened event to formWindowOpened, which fills the tables.
		/// </summary>
		internal class FormWindowListener : java.awt.@event.WindowAdapter
		{
			internal ProductForm form;

			internal FormWindowListener(ProductForm form)
			{
				this.form = form;
			}

			/// <summary>
			/// Swing calls this once, the first time the window becomes visible.
			/// </summary>
			public override void windowOpened(java.awt.@event.WindowEvent evt)
			{
				this.form.formWindowOpened(evt);
			}
		}

		/// <summary>
		/// Stock table model: the first four columns are text and the rest plain objects.
		/// getColumnClass reports these types so JTable can choose a renderer for each column.
		/// </summary>
		[Serializable]
		internal class StockTableModel : javax.swing.table.DefaultTableModel
		{
			internal java.lang.Class[] types;

			internal StockTableModel(object[][] data, object[] columnNames)
				: base(data, columnNames)
			{
				this.types = new java.lang.Class[]
				{
					ikvm.@internal.ClassLiteral<string>.Value,
					ikvm.@internal.ClassLiteral<string>.Value,
					ikvm.@internal.ClassLiteral<string>.Value,
					ikvm.@internal.ClassLiteral<string>.Value,
					ikvm.@internal.ClassLiteral<object>.Value,
					ikvm.@internal.ClassLiteral<object>.Value,
					ikvm.@internal.ClassLiteral<object>.Value
				};
			}

			public override java.lang.Class getColumnClass(int columnIndex)
			{
				// columnIndex must be 0 to 6, the range of the seven columns this model is built
				// with.
				return this.types[columnIndex];
			}
		}

		/// <summary>
		/// Forwards clicks on table2 to table2MouseClicked.
		/// </summary>
		internal class StockTableMouseListener : java.awt.@event.MouseAdapter
		{
			internal ProductForm form;

			internal StockTableMouseListener(ProductForm form)
			{
				this.form = form;
			}

			public override void mouseClicked(java.awt.@event.MouseEvent evt)
			{
				this.form.table2MouseClicked(evt);
			}
		}

		/// <summary>
		/// Routes keys typed in the quantity addition field to its digit-only filter.
		/// </summary>
		internal class QuantityAdditionKeyListener : java.awt.@event.KeyAdapter
		{
			internal ProductForm form;

			internal QuantityAdditionKeyListener(ProductForm form)
			{
				this.form = form;
			}

			public override void keyTyped(java.awt.@event.KeyEvent evt)
			{
				this.form.productQuantityAdditionKeyTyped(evt);
			}
		}

		/// <summary>
		/// Routes keys typed in the cost addition field to its digit-only filter.
		/// </summary>
		internal class TotalCostAdditionKeyListener : java.awt.@event.KeyAdapter
		{
			internal ProductForm form;

			internal TotalCostAdditionKeyListener(ProductForm form)
			{
				this.form = form;
			}

			public override void keyTyped(java.awt.@event.KeyEvent evt)
			{
				this.form.productTotalCostAdditionKeyTyped(evt);
			}
		}

		/// <summary>
		/// Forwards Enter in laborCost to laborCostActionPerformed, which does nothing.
		/// </summary>
		internal class LaborCostActionListener : java.awt.@event.ActionListener, java.util.EventListener
		{
			internal ProductForm form;

			internal LaborCostActionListener(ProductForm form)
			{
				this.form = form;
			}

			public virtual void actionPerformed(java.awt.@event.ActionEvent evt)
			{
				this.form.laborCostActionPerformed(evt);
			}
		}

		/// <summary>
		/// Routes keys typed in laborCost to laborCostKeyTyped, which keeps labor in step.
		/// </summary>
		internal class LaborCostKeyListener : java.awt.@event.KeyAdapter
		{
			internal ProductForm form;

			internal LaborCostKeyListener(ProductForm form)
			{
				this.form = form;
			}

			public override void keyTyped(java.awt.@event.KeyEvent evt)
			{
				this.form.laborCostKeyTyped(evt);
			}
		}

		/// <summary>
		/// Routes keys typed in overheadCost to overheadCostKeyTyped, which keeps overhead in step.
		/// </summary>
		internal class OverheadCostKeyListener : java.awt.@event.KeyAdapter
		{
			internal ProductForm form;

			internal OverheadCostKeyListener(ProductForm form)
			{
				this.form = form;
			}

			public override void keyTyped(java.awt.@event.KeyEvent evt)
			{
				this.form.overheadCostKeyTyped(evt);
			}
		}

		/// <summary>
		/// Routes keys typed in desiredProfit to desiredProfitKeyTyped, which keeps desired in
		/// step.
		/// </summary>
		internal class DesiredProfitKeyListener : java.awt.@event.KeyAdapter
		{
			internal ProductForm form;

			internal DesiredProfitKeyListener(ProductForm form)
			{
				this.form = form;
			}

			public override void keyTyped(java.awt.@event.KeyEvent evt)
			{
				this.form.desiredProfitKeyTyped(evt);
			}
		}

		/// <summary>
		/// Forwards Refresh button presses to refreshButtonActionPerformed.
		/// </summary>
		internal class RefreshButtonListener : java.awt.@event.ActionListener, java.util.EventListener
		{
			internal ProductForm form;

			internal RefreshButtonListener(ProductForm form)
			{
				this.form = form;
			}

			public virtual void actionPerformed(java.awt.@event.ActionEvent evt)
			{
				this.form.refreshButtonActionPerformed(evt);
			}
		}

		/// <summary>
		/// Forwards Save Values presses to saveValuesButtonActionPerformed.
		/// </summary>
		internal class SaveValuesButtonListener : java.awt.@event.ActionListener, java.util.EventListener
		{
			internal ProductForm form;

			internal SaveValuesButtonListener(ProductForm form)
			{
				this.form = form;
			}

			public virtual void actionPerformed(java.awt.@event.ActionEvent evt)
			{
				this.form.saveValuesButtonActionPerformed(evt);
			}
		}

		/// <summary>
		/// Forwards actions on the read-only ID field to productIDActionPerformed.
		/// </summary>
		internal class ProductIdActionListener : java.awt.@event.ActionListener, java.util.EventListener
		{
			internal ProductForm form;

			internal ProductIdActionListener(ProductForm form)
			{
				this.form = form;
			}

			public virtual void actionPerformed(java.awt.@event.ActionEvent evt)
			{
				this.form.productIDActionPerformed(evt);
			}
		}

		/// <summary>
		/// Forwards Load Values presses to loadValuesButtonActionPerformed.
		/// </summary>
		internal class LoadValuesButtonListener : java.awt.@event.ActionListener, java.util.EventListener
		{
			internal ProductForm form;

			internal LoadValuesButtonListener(ProductForm form)
			{
				this.form = form;
			}

			public virtual void actionPerformed(java.awt.@event.ActionEvent evt)
			{
				this.form.loadValuesButtonActionPerformed(evt);
			}
		}

		/// <summary>
		/// Task that main hands to EventQueue.invokeLater. run builds the form, whose constructor
		/// loads the grid, and setVisible shows it, which fires windowOpened and so the first table
		/// fill.
		/// </summary>
		internal sealed class FormLauncher : java.lang.Runnable
		{
			internal FormLauncher()
			{
			}

			public void run()
			{
				new ProductForm().setVisible(true);
			}
		}

		/// <summary>
		/// Forwards Enter in productType to productTypeActionPerformed.
		/// </summary>
		internal class ProductTypeActionListener : java.awt.@event.ActionListener, java.util.EventListener
		{
			internal ProductForm form;

			internal ProductTypeActionListener(ProductForm form)
			{
				this.form = form;
			}

			public virtual void actionPerformed(java.awt.@event.ActionEvent evt)
			{
				this.form.productTypeActionPerformed(evt);
			}
		}

		/// <summary>
		/// Routes keys typed in productQuantity to its digit-only filter.
		/// </summary>
		internal class QuantityKeyListener : java.awt.@event.KeyAdapter
		{
			internal ProductForm form;

			internal QuantityKeyListener(ProductForm form)
			{
				this.form = form;
			}

			public override void keyTyped(java.awt.@event.KeyEvent evt)
			{
				this.form.productQuantityKeyTyped(evt);
			}
		}

		/// <summary>
		/// Routes keys typed in productTotalCost to its digit-only filter.
		/// </summary>
		internal class TotalCostKeyListener : java.awt.@event.KeyAdapter
		{
			internal ProductForm form;

			internal TotalCostKeyListener(ProductForm form)
			{
				this.form = form;
			}

			public override void keyTyped(java.awt.@event.KeyEvent evt)
			{
				this.form.productTotalCostKeyTyped(evt);
			}
		}

		/// <summary>
		/// Forwards New Product presses to newproductButtonActionPerformed.
		/// </summary>
		internal class NewProductButtonListener : java.awt.@event.ActionListener, java.util.EventListener
		{
			internal ProductForm form;

			internal NewProductButtonListener(ProductForm form)
			{
				this.form = form;
			}

			public virtual void actionPerformed(java.awt.@event.ActionEvent evt)
			{
				this.form.newproductButtonActionPerformed(evt);
			}
		}

		/// <summary>
		/// Forwards Stock In presses to stockinButtonActionPerformed.
		/// </summary>
		internal class StockInButtonListener : java.awt.@event.ActionListener, java.util.EventListener
		{
			internal ProductForm form;

			internal StockInButtonListener(ProductForm form)
			{
				this.form = form;
			}

			public virtual void actionPerformed(java.awt.@event.ActionEvent evt)
			{
				this.form.stockinButtonActionPerformed(evt);
			}
		}

		/// <summary>
		/// Product table model that declares all six columns as text, so every cell, including
		/// Total Quantity and Orders, is rendered as a string.
		/// </summary>
		[Serializable]
		internal class ProductTableModel : javax.swing.table.DefaultTableModel
		{
			internal java.lang.Class[] types;

			internal ProductTableModel(object[][] data, object[] columnNames)
				: base(data, columnNames)
			{
				this.types = new java.lang.Class[]
				{
					ikvm.@internal.ClassLiteral<string>.Value,
					ikvm.@internal.ClassLiteral<string>.Value,
					ikvm.@internal.ClassLiteral<string>.Value,
					ikvm.@internal.ClassLiteral<string>.Value,
					ikvm.@internal.ClassLiteral<string>.Value,
					ikvm.@internal.ClassLiteral<string>.Value
				};
			}

			public override java.lang.Class getColumnClass(int columnIndex)
			{
				// columnIndex must be 0 to 5, the range of table1's columns.
				return this.types[columnIndex];
			}
		}

		/// <summary>
		/// Forwards clicks on table1 to table1MouseClicked, which fills the fields and table2.
		/// </summary>
		internal class ProductTableMouseListener : java.awt.@event.MouseAdapter
		{
			internal ProductForm form;

			internal ProductTableMouseListener(ProductForm form)
			{
				this.form = form;
			}

			public override void mouseClicked(java.awt.@event.MouseEvent evt)
			{
				this.form.table1MouseClicked(evt);
			}
		}

		/// <summary>
		/// Caller identity with no members, returned by getLoggerCallerID.
		/// </summary>
		private sealed class LoggerCallerID : ikvm.@internal.CallerID
		{
			internal LoggerCallerID()
			{
			}
		}
	}
}
