/*
 * Drives the product form as a user would, through Ui's clicks and typing. It checks what the form
 * shows, what Array3D's static grid then holds, and what is written to the products and values
 * files. table1 lists one row per product and table2 lists the chosen product's stock records.
 * Each test starts from Ui.Reset with a fresh form.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace prog2exer1.tests
{
	public class ProductFormTests
	{
		/// <summary>
		/// New records are stamped with the current date in this form, so expected records and file
		/// text are built from it.
		/// </summary>
		private static readonly string today = DateTime.Now.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);

		private readonly ProductForm form;

		public ProductFormTests()
		{
			Ui.Reset();
			this.form = Ui.OpenProductForm();
		}

		[Fact]
		public void OpensLaidOutAtTheTopRight()
		{
			Rectangle[] bounds = Ui.Run(() => this.form.peer.Controls.Cast<Control>().Select(control => control.Bounds).ToArray());
			Rectangle client = Ui.Run(() => this.form.peer.ClientRectangle);
			Assert.Equal(Screen.PrimaryScreen.Bounds.Width, Ui.Run(() => this.form.peer.Right));
			Assert.Equal(0, Ui.Run(() => this.form.peer.Top));
			Assert.All(bounds, box => Assert.True(client.Contains(box), box + " is cut off"));
			// Each control's bounds intersect only its own, so no two controls overlap.
			Assert.All(bounds, box => Assert.Single(bounds, other => other.IntersectsWith(box)));
		}

		[Fact]
		public void NewProductNeedsEveryFieldThenSavesItsFirstStockRecord()
		{
			Ui.Type(this.form, "productType", "Bolt", "Bolt");
			Ui.Type(this.form, "productDescription", "M6", "M6");
			Ui.Type(this.form, "productQuantity", "12", "12");
			Ui.Type(this.form, "productTotalCost", "30", "30");
			Ui.Click(this.form, "newproductButton");
			// With the supplier empty the product is refused: nothing reaches table1 and no file
			// is created.
			Assert.Equal("Record: Incomplete", Ui.Dialog());
			Assert.Empty(Ui.Rows(this.form, "table1"));
			Assert.False(File.Exists(Ui.ProductsFile));

			Ui.Type(this.form, "productSupplier", "Acme", "Acme");
			Ui.Click(this.form, "newproductButton");
			Assert.Equal("Record: Saved", Ui.Dialog());
			// table1 has six columns (id, type, description, supplier, quantity and orders). The
			// grid keeps all eight fields in slot 0 of product 0.
			Assert.Equal(new[] { new[] { "1", "Bolt", "M6", "Acme", "12", "0" } }, Ui.Rows(this.form, "table1"));
			Assert.Equal(new[] { "1", "Bolt", "M6", "Acme", "12", "30", today, "0" }, Array3D.productStock[0][0]);
			Assert.Equal("2", Ui.Run(() => Ui.Text(this.form, "productID")));
			Assert.StartsWith("1,Bolt,M6,Acme,12,30," + today + ",0,-,null,", File.ReadAllText(Ui.ProductsFile));

			// With the file gone and products 1 to 9 put straight into slot 0, the next form shows
			// the grid as it stands. All ten product places are taken, so an eleventh is refused
			// as Full.
			File.Delete(Ui.ProductsFile);
			for (int product = 1; product < 10; product++)
			{
				Array3D.productStock[0][product] = new[] { "" + (product + 1), "Nut", "M8", "Bobs", "7", "5", today, "0" };
			}
			ProductForm full = Ui.OpenProductForm();
			Ui.Fill(full, "productType", "Pin", "productDescription", "P2", "productSupplier", "Acme", "productQuantity", "3", "productTotalCost", "4");
			Ui.Click(full, "newproductButton");
			Assert.Equal("Record: Full", Ui.Dialog());
			Assert.Equal(10, Ui.Rows(full, "table1").Length);
		}

		[Fact]
		public void ClickingAProductShowsItsFieldsTotalsAndStockLessOrders()
		{
			Ui.AddProduct(this.form, "Bolt", "M6", "Acme", "12", "30");
			Ui.AddProduct(this.form, "Nut", "M8", "Bobs", "7", "5");
			Array3D.productStock[1][0] = new[] { "1", "Bolt", "M6", "Acme", "5", "9", "02/01/2026", "3" };
			Ui.ClickRow(this.form, "table1", 0);
			Ui.Until(() => Ui.Text(this.form, "productType"), type => type == "Bolt");
			// The quantity and cost fields total the product's slots: 12 + 5 = 17 and 30 + 9 = 39.
			// The date is the first record's.
			Assert.Equal(new[] { "1", "Bolt", "M6", "Acme", "17", "39", today }, Ui.Texts(this.form, "productID", "productType", "productDescription", "productSupplier", "productQuantity", "productTotalCost", "productDateReceived"));
			// Each table2 row shows that record's quantity less its orders: 12 - 0 = 12 and 5 - 3
			// = 2.
			Assert.Equal(new[] { "12", "2" }, Ui.Rows(this.form, "table2").Select(row => row[4]));
		}

		[Fact]
		public void StockInNeedsAChosenProductAndBothAdditions()
		{
			Ui.AddProduct(this.form, "Bolt", "M6", "Acme", "12", "30");
			Ui.Type(this.form, "productQuantityAddition", "5", "5");
			Ui.Type(this.form, "productTotalCostAddition", "9", "9");
			Ui.Click(this.form, "stockinButton");
			Assert.Equal("Record: Error", Ui.Dialog());

			Ui.ClickRow(this.form, "table1", 0);
			Ui.Until(() => Ui.Rows(this.form, "table2").Length, rows => rows == 1);
			Ui.Click(this.form, "stockinButton");
			Assert.Equal("Record: Saved", Ui.Dialog());
			// The additions become a new record in the first free slot, with the product's id and
			// text fields, today's date and no orders.
			Assert.Equal(new[] { "1", "Bolt", "M6", "Acme", "5", "9", today, "0" }, Array3D.productStock[1][0]);
			Assert.Equal(2, Ui.Rows(this.form, "table2").Length);
			Assert.Equal(new[] { "17", "39", "", "" }, Ui.Texts(this.form, "productQuantity", "productTotalCost", "productQuantityAddition", "productTotalCostAddition"));
			Assert.Equal("17", Ui.Rows(this.form, "table1")[0][4]);
			Assert.Contains(",-,/,1,Bolt,M6,Acme,5,9," + today + ",0,", File.ReadAllText(Ui.ProductsFile));

			// The additions were cleared, so a second stock-in is an error.
			Ui.Click(this.form, "stockinButton");
			Assert.Equal("Record: Error", Ui.Dialog());

			// Filling slots 2 to 4 leaves none of the five free, so stock-in reports Full and no
			// quantity changes.
			for (int stock = 2; stock < 5; stock++)
			{
				Array3D.productStock[stock][0] = new[] { "1", "Bolt", "M6", "Acme", "1", "1", today, "0" };
			}
			Ui.Fill(this.form, "productQuantityAddition", "6", "productTotalCostAddition", "6");
			Ui.Click(this.form, "stockinButton");
			Assert.Equal("Record: Full", Ui.Dialog());
			Assert.Equal(new[] { "12", "5", "1", "1", "1" }, Array3D.productStock.Select(place => place[0][4]));
		}

		[Fact]
		public void RefreshShowsAvailableQuantityAndOrdersFromTheGrid()
		{
			Ui.AddProduct(this.form, "Bolt", "M6", "Acme", "12", "30");
			Array3D.productStock[0][0][7] = "4";
			Array3D.productStock[1][0] = new[] { "1", "Bolt", "M6", "Acme", "5", "9", today, "1" };
			Array3D.productStock[0][9] = new[] { "10", "Nut", "M8", "Bobs", "7", "5", today, "2" };
			Ui.Click(this.form, "refreshButton");
			// table1 shows stock less orders over all slots: Bolt (12 + 5) - (4 + 1) = 12 with 5
			// orders, and Nut 7 - 2 = 5. Empty products get no row.
			Assert.Equal(new[] { new[] { "1", "Bolt", "M6", "Acme", "12", "5" }, new[] { "10", "Nut", "M8", "Bobs", "5", "2" } }, Ui.Until(() => Ui.Rows(this.form, "table1"), rows => rows[0][5] == "5"));
		}

		[Fact]
		public void SaveValuesAndLoadValuesKeepTheCostsAndTheInvoiceNumber()
		{
			Ui.Type(this.form, "laborCost", "25", "25");
			Ui.Type(this.form, "overheadCost", "10", "10");
			Ui.Type(this.form, "desiredProfit", "7", "7");
			CustomerForm.invoice = 3;
			Ui.Click(this.form, "saveValuesButton");
			// Labor, overhead, desired profit and invoice number are written with a comma after
			// each.
			Assert.Equal("25,10,7,3,", Ui.Until(() => File.Exists(Ui.ValuesFile) ? File.ReadAllText(Ui.ValuesFile) : "", text => text != ""));

			Ui.Fill(this.form, "laborCost", "", "overheadCost", "", "desiredProfit", "");
			ProductForm.labor = ProductForm.overhead = ProductForm.desired = CustomerForm.invoice = 0;
			Ui.Click(this.form, "loadValuesButton");
			Ui.Until(() => Ui.Text(this.form, "laborCost"), labor => labor == "25");
			Assert.Equal(new[] { "25", "10", "7" }, Ui.Texts(this.form, "laborCost", "overheadCost", "desiredProfit"));
			Assert.Equal(new[] { 25, 10, 7, 3 }, new[] { ProductForm.labor, ProductForm.overhead, ProductForm.desired, CustomerForm.invoice });

			File.Delete(Ui.ValuesFile);
			// A directory at the file's path makes the write fail, which the form reports in a
			// dialog.
			Directory.CreateDirectory(Ui.ValuesFile);
			Ui.Click(this.form, "saveValuesButton");
			Assert.Equal("Values: Not saved", Ui.Dialog());
		}

		[Fact]
		public void NumberFieldsTakeDigitsOnlyAndCostsKeepTheirRunningNumber()
		{
			foreach (string field in new[] { "productQuantity", "productTotalCost", "productQuantityAddition", "productTotalCostAddition" })
			{
				// Letters typed into a number field are dropped, so 1a2 shows as 12.
				Assert.Equal("12", Ui.Type(this.form, field, "1a2", "12"));
			}
			// Each cost field keeps its static int in step while it is edited: 42 after typing
			// 4x2, then 4 after one backspace.
			foreach (var (field, number) in new (string, Func<int>)[] { ("laborCost", () => ProductForm.labor), ("overheadCost", () => ProductForm.overhead), ("desiredProfit", () => ProductForm.desired) })
			{
				Assert.Equal("42", Ui.Type(this.form, field, "4x2", "42"));
				Assert.Equal(42, number());
				Ui.Xdotool("key BackSpace");
				Assert.Equal("4", Ui.Until(() => Ui.Text(this.form, field), text => text == "4"));
				Assert.Equal(4, number());
			}
		}

		[Fact]
		public void ProductsWrittenByOneFormAreReadByTheNextAndShownAfterRefresh()
		{
			Ui.AddProduct(this.form, "Bolt", "M6", "Acme", "12", "30");
			string[] record = Array3D.productStock[0][0];
			// A new Array3D empties the grid. Opening a form reloads it from the products file, so
			// only the saved record returns and every other place holds eight nulls.
			Ui.Run(() => new Array3D(5, 10, 8));
			ProductForm next = Ui.OpenProductForm();
			Assert.Equal(record, Array3D.productStock[0][0]);
			Assert.All(Array3D.productStock.SelectMany(product => product).Skip(1), empty => Assert.Equal(new string[8], empty));
			Assert.Equal(new[] { new[] { "1", "Bolt", "M6", "Acme", "12", "0" } }, Ui.Rows(next, "table1"));
			Assert.Equal("2", Ui.Run(() => Ui.Text(next, "productID")));
			// The next form continues from the loaded id, so Nut goes to product 1 of slot 0 and
			// the loaded record stays as it was.
			Ui.AddProduct(next, "Nut", "M8", "Bobs", "7", "5");
			Assert.Equal(record, Array3D.productStock[0][0]);
			Assert.Equal("2", Array3D.productStock[0][1][0]);
			Ui.Click(next, "refreshButton");
			Assert.Equal(new[] { new[] { "1", "Bolt", "M6", "Acme", "12", "0" }, new[] { "2", "Nut", "M8", "Bobs", "7", "0" } }, Ui.Until(() => Ui.Rows(next, "table1"), rows => rows.Length == 2));

			File.Delete(Ui.ProductsFile);
			Directory.CreateDirectory(Ui.ProductsFile);
			Ui.AddProduct(next, "Pin", "P2", "Acme", "3", "4");
			Assert.Equal("Products: Not saved", Ui.Dialog());
		}

		[Fact]
		public void ClickingAStockRowChoosesThatRecordForAnOrder()
		{
			Ui.AddProduct(this.form, "Bolt", "M6", "Acme", "12", "30");
			Ui.AddProduct(this.form, "Nut", "M8", "Bobs", "7", "5");
			Array3D.productStock[1][1] = new[] { "2", "Nut", "M8", "Bobs", "5", "9", today, "0" };
			Ui.ClickRow(this.form, "table1", 1);
			Ui.Until(() => Ui.Rows(this.form, "table2").Length, rows => rows == 2);
			Ui.ClickRow(this.form, "table2", 1);
			// Clicking the stock row makes Array3D.row that very grid array, not a copy, and
			// records both of its indexes as 1.
			Assert.Same(Array3D.productStock[1][1], Ui.Until(() => Array3D.row, row => row != null));
			Assert.Equal(new[] { 1, 1 }, new[] { Array3D.firstRow, Array3D.secondRow });
		}

		[Fact]
		public void MainOpensTheFormOnTheEventLoop()
		{
			Func<int> open = () => Application.OpenForms.Cast<Form>().Count(window => window.Visible && window.Tag is ProductForm);
			int before = Ui.Run(open);
			// ProductForm.main returns before the form is shown. The window appears later, from
			// the event loop.
			Assert.Equal(before, Ui.Run(() => { ProductForm.main(new string[0]); return open(); }));
			Assert.Equal(before + 1, Ui.Until(open, count => count > before));
		}
	}
}
