/*
 * Starts the program as its entry point does, then drives the customer form's order button. The
 * order adds one to the orders of the stock record chosen in the product form and gives the next
 * invoice number. With no record chosen, the order is refused. Both forms share Array3D's static
 * grid and chosen row.
 */
using System.Linq;
using Xunit;

namespace prog2exer1.tests
{
	/// <summary>The program started as Prog2Exer1.main starts it: the customer form, and the product form opening on the event loop.</summary>
	public class CustomerFormTests
	{
		private readonly CustomerForm customers;

		private readonly ProductForm products;

		public CustomerFormTests()
		{
			Ui.Reset();
			Ui.Run(() => Prog2Exer1.main(new string[0]));
			this.customers = Ui.Frame<CustomerForm>();
			this.products = Ui.Frame<ProductForm>();
			// productID reading 1 shows that the product form has finished opening on an empty
			// grid.
			Ui.Until(() => Ui.Text(this.products, "productID"), id => id == "1");
		}

		[Fact]
		public void OrderAddsOneToTheChosenStockRecordAndGivesTheNextInvoice()
		{
			Ui.AddProduct(this.products, "Bolt", "M6", "Acme", "12", "30");
			Ui.AddProduct(this.products, "Nut", "M8", "Bobs", "7", "5");
			Ui.ClickRow(this.products, "table1", 1);
			Ui.Until(() => Ui.Rows(this.products, "table2").Length, rows => rows == 1);
			Ui.Fill(this.products, "productQuantityAddition", "5", "productTotalCostAddition", "9");
			Ui.Click(this.products, "stockinButton");
			Ui.Dialog();
			Ui.ClickRow(this.products, "table2", 0);
			// The first Nut record, slot 0 of product 1, is now the chosen row.
			Ui.Until(() => Array3D.row, row => row != null);

			Ui.Click(this.customers, "orderButton");
			Assert.Equal("Order: Invoice No. 1", Ui.Dialog());
			Assert.Equal(1, CustomerForm.invoice);
			Assert.Equal("1", Array3D.productStock[0][1][7]);
			// Nut's row shows 7 + 5 in stock less 1 order = 11, and table2 shows 7 - 1 = 6 for the
			// ordered record.
			Assert.Equal(new[] { "2", "Nut", "M8", "Bobs", "11", "1" }, Ui.Rows(this.products, "table1")[1]);
			Assert.Equal(new[] { "Nut 6", "Nut 5" }, Ui.Rows(this.products, "table2").Select(row => row[1] + " " + row[4]));
		}

		[Fact]
		public void OrderWithNoStockRecordChosenShowsAnErrorAndChangesNothing()
		{
			Ui.AddProduct(this.products, "Bolt", "M6", "Acme", "12", "30");
			Ui.Click(this.customers, "orderButton");
			Assert.Equal("Error: Choose a stock record in the product form first", Ui.Dialog());
			Assert.Equal(0, CustomerForm.invoice);
			Assert.Equal("0", Array3D.productStock[0][0][7]);
			Assert.Equal(new[] { new[] { "1", "Bolt", "M6", "Acme", "12", "0" } }, Ui.Rows(this.products, "table1"));
		}
	}
}
