/*
 * Checks Array3D's stock grid, read here as productStock[stock slot][product][field] with eight
 * fields per record. Each test gets a new 5 by 10 by 8 grid in place of the static one. The
 * assembly attribute runs the tests one at a time because they share that state.
 */
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace prog2exer1.tests
{
	public class Array3DTests
	{
		private readonly Array3D grid = new Array3D(5, 10, 8);

		/// <summary>
		/// Only id, quantity, cost and orders (fields 0, 4, 5 and 7) differ between records.
		/// </summary>
		private static string[] record(string id, string quantity, string cost, string orders)
		{
			return new string[] { id, "Bolt", "M6 bolt", "Acme", quantity, cost, "01/02/2026", orders };
		}

		[Fact]
		public void AssignedRecordIsReadBack()
		{
			grid.assign(3, record("4", "12", "30", "0"), 2);
			Assert.Equal(record("4", "12", "30", "0"), grid.getRow(3, 2));
			Assert.Null(grid.getRow(3, 1)[0]);
		}

		[Fact]
		public void TotalsAddUpTheProductsStockSlots()
		{
			grid.assign(1, record("2", "12", "30", "0"), 0);
			grid.assign(1, record("2", "5", "7", "0"), 3);
			grid.assign(1, record("null", "null", "null", "null"), 4);
			Assert.Equal("17", grid.totalQuantity(1));
			Assert.Equal("37", grid.totalCost(1));
		}

		[Fact]
		public void OrderIsAddedToTheChosenRecord()
		{
			grid.assign(0, record("1", "10", "20", "0"), 0);
			grid.assign(1, record("2", "8", "16", "2"), 0);
			grid.assign(1, record("2", "6", "12", "3"), 1);
			grid.assign(1, record("null", "null", "null", "null"), 2);
			Array3D.selectedItem(1, 1);
			Assert.Same(Array3D.productStock[1][1], Array3D.row);
			Array3D.orderAdd();
			Assert.Equal("4", Array3D.productStock[1][1][7]);
			// calcOrders sums the chosen product's orders over its slots, 2 + 4 = 6, and skips the
			// "null" record.
			Assert.Equal("6", Array3D.calcOrders());
			Assert.Equal("0", Array3D.refreshOrders(0));
		}
	}
}
