// Stand-in for Java's class library (javax.swing, javax.swing.table) as IKVM compiles it for .NET:
// only the members that the program calls, each component drawn by a Windows Forms control.
using System.Drawing;
using System.Windows.Forms;

namespace javax.swing
{
	public class JFrame : java.awt.Container
	{
		public const int EXIT_ON_CLOSE = 3;

		/// <summary>
		/// Starts at 0. Any operation but EXIT_ON_CLOSE lets the form close while the program goes
		/// on, where Swing's 0 (DO_NOTHING_ON_CLOSE) keeps the window open and its default hides
		/// it.
		/// </summary>
		private int closeOperation;

		public JFrame() : base(new Form { StartPosition = FormStartPosition.Manual })
		{
			((Form)this.peer).FormClosed += delegate
			{
				if (this.closeOperation == EXIT_ON_CLOSE)
				{
					System.Environment.Exit(0);
				}
			};
		}

		public virtual java.awt.Container getContentPane()
		{
			// The frame is its own content pane here, so components go straight onto the form,
			// where Swing returns a separate panel.
			return this;
		}

		public virtual void setDefaultCloseOperation(int operation)
		{
			this.closeOperation = operation;
		}

		/// <summary>windowOpened comes when the window is first shown.</summary>
		public virtual void addWindowListener(java.awt.@event.WindowAdapter listener)
		{
			((Form)this.peer).Shown += delegate { listener.windowOpened(new java.awt.@event.WindowEvent()); };
		}

		/// <summary>Gives the window the size that its layout asks for.</summary>
		public virtual void pack()
		{
			this.layout.pack();
		}

		public virtual void setVisible(bool visible)
		{
			this.peer.Visible = visible;
		}

		public virtual void setLocation(int x, int y)
		{
			this.peer.Location = new Point(x, y);
		}

		public virtual int getWidth()
		{
			return this.peer.Width;
		}

		public virtual java.awt.Toolkit getToolkit()
		{
			return new java.awt.Toolkit();
		}
	}

	public class JLabel : java.awt.Component
	{
		public JLabel() : base(new Label { AutoSize = true })
		{
		}

		public virtual void setText(string text)
		{
			this.peer.Text = text;
		}

		public virtual void setFont(java.awt.Font font)
		{
			this.peer.Font = font.font;
		}
	}

	public class JButton : java.awt.Component
	{
		public JButton() : base(new Button())
		{
		}

		public virtual void setText(string text)
		{
			this.peer.Text = text;
		}

		public virtual void addActionListener(java.awt.@event.ActionListener listener)
		{
			this.peer.Click += delegate { listener.actionPerformed(new java.awt.@event.ActionEvent()); };
		}

		/// <summary>Its text and a margin round it.</summary>
		internal override Size preferredSize()
		{
			Size text = TextRenderer.MeasureText(this.peer.Text, this.peer.Font);
			return new Size(text.Width + 24, System.Math.Max(23, text.Height + 8));
		}
	}

	public class JTextField : java.awt.Component
	{
		public JTextField() : base(new TextBox())
		{
		}

		public virtual string getText()
		{
			return this.peer.Text;
		}

		public virtual void setText(string text)
		{
			this.peer.Text = text;
		}

		public virtual void setEditable(bool editable)
		{
			((TextBox)this.peer).ReadOnly = !editable;
		}

		/// <summary>actionPerformed comes on Enter.</summary>
		public virtual void addActionListener(java.awt.@event.ActionListener listener)
		{
			this.peer.KeyDown += (sender, e) =>
			{
				if (e.KeyCode == Keys.Enter)
				{
					listener.actionPerformed(new java.awt.@event.ActionEvent());
				}
			};
		}

		/// <summary>keyTyped comes for each typed character, backspace as 8.</summary>
		public virtual void addKeyListener(java.awt.@event.KeyAdapter listener)
		{
			this.peer.KeyPress += (sender, e) => listener.keyTyped(new java.awt.@event.KeyEvent(e));
		}

		internal override Size preferredSize()
		{
			return new Size(100, this.peer.Height);
		}

		internal override bool stretches()
		{
			return true;
		}
	}

	public class JScrollPane : java.awt.Component
	{
		public JScrollPane() : base(new Panel())
		{
		}

		public virtual void setViewportView(java.awt.Component view)
		{
			view.peer.Dock = DockStyle.Fill;
			this.peer.Controls.Add(view.peer);
		}

		/// <summary>Swing's for a table: its viewport of 450 by 400 and a border.</summary>
		internal override Size preferredSize()
		{
			return new Size(452, 402);
		}

		internal override bool stretches()
		{
			return true;
		}
	}

	public class JTable : java.awt.Component
	{
		private table.DefaultTableModel model;

		public JTable() : base(new ListView { View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false, GridLines = true })
		{
		}

		public virtual void setModel(table.DefaultTableModel model)
		{
			ListView list = (ListView)this.peer;
			this.model = model;
			list.Columns.Clear();
			string[] headers = System.Array.ConvertAll(model.columns, java.lang.String.valueOf);
			// Columns are sized by their headers, not shared equally as Swing's are: each header's
			// text width plus 12, with the rest of 448 pixels split evenly, so headers of 60, 80
			// and 100 leave 208 and get 69 more each.
			int[] widths = System.Array.ConvertAll(headers, header => TextRenderer.MeasureText(header, list.Font).Width + 12);
			int spare = System.Math.Max(0, 448 - System.Linq.Enumerable.Sum(widths)) / headers.Length;
			for (int column = 0; column < headers.Length; column++)
			{
				list.Columns.Add(headers[column], widths[column] + spare);
			}
			// Replaces any earlier table's hook, so a model updates only the last table it was
			// given, where Swing's model notifies every table that shows it.
			model.changed = this.showRows;
			this.showRows();
		}

		public virtual table.DefaultTableModel getModel()
		{
			return this.model;
		}

		public virtual object getValueAt(int row, int column)
		{
			return this.model.getValueAt(row, column);
		}

		/// <summary>-1 while no row is chosen; rows that are taken away lose their choice.</summary>
		public virtual int getSelectedRow()
		{
			ListView list = (ListView)this.peer;
			return list.SelectedIndices.Count == 0 ? -1 : list.SelectedIndices[0];
		}

		/// <summary>mouseClicked comes after the click has chosen the row.</summary>
		public virtual void addMouseListener(java.awt.@event.MouseAdapter listener)
		{
			this.peer.MouseClick += delegate { listener.mouseClicked(new java.awt.@event.MouseEvent()); };
		}

		private void showRows()
		{
			ListView.ListViewItemCollection items = ((ListView)this.peer).Items;
			while (items.Count > this.model.rows.Count)
			{
				items.RemoveAt(items.Count - 1);
			}
			while (items.Count < this.model.rows.Count)
			{
				items.Add(new ListViewItem(new string[this.model.columns.Length]));
			}
			for (int row = 0; row < items.Count; row++)
			{
				for (int column = 0; column < this.model.columns.Length; column++)
				{
					object value = this.model.rows[row][column];
					items[row].SubItems[column].Text = value == null ? "" : value.ToString();
				}
			}
		}
	}

	public class JOptionPane : java.lang.Object
	{
		public const int ERROR_MESSAGE = 0;

		public const int INFORMATION_MESSAGE = 1;

		/// <summary>A modal message box with the message, the title and an OK button.</summary>
		public static void showMessageDialog(java.awt.Component parentComponent, object message, string title, int messageType)
		{
			// The message type and parent are not used: no icon is shown and the box is centred on
			// the screen, where Swing shows the type's icon and centres on the parent's window.
			Label text = new Label { Text = java.lang.String.valueOf(message), AutoSize = true, Location = new Point(20, 20) };
			Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
			using (Form box = new Form { Text = title, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen, MinimizeBox = false, MaximizeBox = false, AcceptButton = ok })
			{
				box.Controls.Add(text);
				box.Controls.Add(ok);
				ok.Location = new Point(20, text.Bottom + 20);
				box.ClientSize = new Size(System.Math.Max(System.Math.Max(text.Right, ok.Right), 160) + 20, ok.Bottom + 20);
				box.ShowDialog();
			}
		}
	}

	public static class UIManager
	{
		public class LookAndFeelInfo : java.lang.Object
		{
			private readonly string name;

			private readonly string className;

			internal LookAndFeelInfo(string name, string className)
			{
				this.name = name;
				this.className = className;
			}

			public virtual string getName()
			{
				return this.name;
			}

			public virtual string getClassName()
			{
				return this.className;
			}
		}

		/// <summary>The one look that the stand-in draws: Windows Forms' own.</summary>
		public static LookAndFeelInfo[] getInstalledLookAndFeels()
		{
			return new LookAndFeelInfo[] { new LookAndFeelInfo("Windows Forms", "System.Windows.Forms") };
		}

		public static void setLookAndFeel(string className)
		{
			if (className != "System.Windows.Forms")
			{
				throw new java.lang.ClassNotFoundException(className);
			}
		}
	}

	public class UnsupportedLookAndFeelException : java.lang.Exception
	{
	}

	public class LayoutStyle : java.lang.Object
	{
		public enum ComponentPlacement
		{
			RELATED,
			UNRELATED
		}
	}
}

namespace javax.swing.table
{
	public class DefaultTableModel : java.lang.Object
	{
		internal readonly object[] columns;

		internal readonly System.Collections.Generic.List<object[]> rows = new System.Collections.Generic.List<object[]>();

		/// <summary>Tells the table that shows the model of each change.</summary>
		internal System.Action changed = delegate { };

		public DefaultTableModel(object[][] data, object[] columnNames)
		{
			this.columns = columnNames;
			foreach (object[] row in data)
			{
				this.addRow(row);
			}
		}

		public virtual java.lang.Class getColumnClass(int columnIndex)
		{
			return ikvm.@internal.ClassLiteral<object>.Value;
		}

		public virtual object getValueAt(int row, int column)
		{
			return this.cells(row)[column];
		}

		public virtual void setValueAt(object value, int row, int column)
		{
			this.cells(row)[column] = value;
			this.changed();
		}

		public virtual void setRowCount(int rowCount)
		{
			while (this.rows.Count < rowCount)
			{
				this.rows.Add(new object[this.columns.Length]);
			}
			this.rows.RemoveRange(rowCount, this.rows.Count - rowCount);
			this.changed();
		}

		/// <summary>The row takes the model's columns: what is beyond them is left out.</summary>
		public virtual void addRow(object[] rowData)
		{
			object[] row = new object[this.columns.Length];
			System.Array.Copy(rowData, row, System.Math.Min(rowData.Length, row.Length));
			this.rows.Add(row);
			this.changed();
		}

		private object[] cells(int row)
		{
			if (row < 0 || row >= this.rows.Count)
			{
				throw new java.lang.ArrayIndexOutOfBoundsException(row + " >= " + this.rows.Count);
			}
			return this.rows[row];
		}
	}
}
