using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace prog2exer1.tests
{
	/// <summary>
	/// The program's event thread, started as the program starts it, and a user at the screen: clicks and typing
	/// go through the X server (xdotool), so that each listener is reached as it is in use.
	/// </summary>
	public static class Ui
	{
		public const string ProductsFile = "C:\\Users\\sytetra\\OneDrive\\Documents\\Java Project\\Products.csv";

		public const string ValuesFile = "C:\\Users\\sytetra\\OneDrive\\Documents\\Java Project\\SavedValues.csv";

		private static Control eventThread;

		private static readonly Stopwatch sinceClick = Stopwatch.StartNew();

		/// <summary>Starts the event thread once, as Module.Main does, in a folder of the tests' own.</summary>
		private static void Start()
		{
			Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "prog2exer1-tests-" + Process.GetCurrentProcess().Id)).FullName;
			ManualResetEvent ready = new ManualResetEvent(false);
			Control made = null;
			Thread thread = new Thread(() =>
			{
				ikvm.runtime.Startup.enterMainThread();
				made = new Control();
				IntPtr handle = made.Handle;
				ready.Set();
				ikvm.runtime.Startup.exitMainThread();
			});
			thread.IsBackground = true;
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			ready.WaitOne();
			eventThread = made;
		}

		public static T Run<T>(Func<T> work)
		{
			return (T)eventThread.Invoke(work);
		}

		public static void Run(Action work)
		{
			eventThread.Invoke(work);
		}

		/// <summary>Waits until the value, read on the event thread, fits; gives it as it is then.</summary>
		public static T Until<T>(Func<T> value, Func<T, bool> fits)
		{
			Stopwatch clock = Stopwatch.StartNew();
			T current = Run(value);
			while (!fits(current) && clock.Elapsed.TotalSeconds < 15)
			{
				Thread.Sleep(50);
				current = Run(value);
			}
			return current;
		}

		/// <summary>A fresh start: no files, a new stock grid, no record chosen, no other window in the way.</summary>
		public static void Reset()
		{
			if (eventThread == null)
			{
				Start();
			}
			foreach (string file in new[] { ProductsFile, ValuesFile })
			{
				if (Directory.Exists(file))
				{
					Directory.Delete(file);
				}
				File.Delete(file);
			}
			Run(() =>
			{
				Application.OpenForms.Cast<Form>().ToList().ForEach(form => form.Hide());
				new Array3D(5, 10, 8);
				Array3D.row = null;
				Array3D.firstRow = Array3D.secondRow = 0;
				ProductForm.labor = ProductForm.overhead = ProductForm.desired = CustomerForm.invoice = 0;
			});
		}

		/// <summary>Opens a product form as its launcher does.</summary>
		public static ProductForm OpenProductForm()
		{
			ProductForm form = Run(() => new ProductForm());
			Run(() => form.setVisible(true));
			Until(() => Text(form, "productID"), id => id != "");
			return form;
		}

		/// <summary>Adds a product through the New Product button, its fields filled without typing.</summary>
		public static void AddProduct(ProductForm form, string type, string description, string supplier, string quantity, string totalCost)
		{
			Fill(form, "productType", type, "productDescription", description, "productSupplier", supplier, "productQuantity", quantity, "productTotalCost", totalCost);
			Click(form, "newproductButton");
			Dialog();
		}

		/// <summary>What one of the product form's tables, table1 or table2, shows.</summary>
		public static string[][] Rows(ProductForm form, string table)
		{
			ListView list = (ListView)Field<javax.swing.JTable>(form, table).peer;
			return Run(() => list.Items.Cast<ListViewItem>().Select(item => item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text).ToArray()).ToArray());
		}

		/// <summary>The newest open window of the given kind.</summary>
		public static T Frame<T>() where T : javax.swing.JFrame
		{
			return Until(() => Application.OpenForms.Cast<Form>().Where(form => form.Visible).Select(form => form.Tag).OfType<T>().LastOrDefault(), frame => frame != null);
		}

		public static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(owner);
		}

		public static string Text(object form, string field)
		{
			return Field<javax.swing.JTextField>(form, field).getText();
		}

		/// <summary>What the given text fields show, read on the event thread.</summary>
		public static string[] Texts(object form, params string[] fields)
		{
			return Run(() => Array.ConvertAll(fields, field => Text(form, field)));
		}

		/// <summary>Fills text fields without typing, for what a test only stands on.</summary>
		public static void Fill(object form, params string[] fieldsAndTexts)
		{
			Run(() =>
			{
				for (int i = 0; i < fieldsAndTexts.Length; i += 2)
				{
					Field<javax.swing.JTextField>(form, fieldsAndTexts[i]).setText(fieldsAndTexts[i + 1]);
				}
			});
		}

		public static void Click(object form, string component)
		{
			Click(Field<java.awt.Component>(form, component).peer);
		}

		public static void Click(Control control)
		{
			ClickAt(Run(() => control.PointToScreen(new Point(control.Width / 2, control.Height / 2))));
		}

		/// <summary>Clicks there, after the time in which two clicks make a double click.</summary>
		private static void ClickAt(Point at)
		{
			Thread.Sleep(Math.Max(0, SystemInformation.DoubleClickTime + 100 - (int)sinceClick.ElapsedMilliseconds));
			Xdotool("mousemove " + at.X + " " + at.Y + " click 1");
			sinceClick.Restart();
		}

		/// <summary>Clicks a row of one of the product form's tables, table1 or table2.</summary>
		public static void ClickRow(ProductForm form, string table, int row)
		{
			ListView list = (ListView)Field<javax.swing.JTable>(form, table).peer;
			ClickAt(Run(() => list.PointToScreen(new Point(list.Items[row].Bounds.X + 10, list.Items[row].Bounds.Y + list.Items[row].Bounds.Height / 2))));
		}

		/// <summary>Types into the field, and waits until it shows what it should then.</summary>
		public static string Type(object form, string field, string keys, string shows)
		{
			Control peer = Field<java.awt.Component>(form, field).peer;
			Click(peer);
			Until(() => peer.Focused, focused => focused);
			Xdotool("type --delay 20 " + keys);
			return Until(() => Text(form, field), text => text == shows);
		}

		/// <summary>Waits for the message box, gives its title and text, and closes it with its OK button.</summary>
		public static string Dialog()
		{
			Form box = Until(() => Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Modal && form.Visible), form => form != null);
			string message = Run(() => box.Text + ": " + box.Controls.OfType<Label>().Single().Text);
			Click(box.AcceptButton as Control);
			Until(() => box.IsDisposed, disposed => disposed);
			return message;
		}

		public static void Xdotool(string arguments)
		{
			using (Process process = Process.Start(new ProcessStartInfo("xdotool", arguments) { UseShellExecute = false }))
			{
				process.WaitForExit();
			}
		}
	}
}
