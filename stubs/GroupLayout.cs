// Stand-in for Java's javax.swing.GroupLayout as IKVM compiles it for .NET: the group calls that
// the program makes, placing Windows Forms controls. Not Swing's algorithm, the same rules: a
// sequential group lays its items one after another, a parallel group lays them over one span.
using System.Drawing;
using System.Windows.Forms;

namespace javax.swing
{
	public class GroupLayout : java.lang.Object
	{
		public const int DEFAULT_SIZE = -1;

		public const int PREFERRED_SIZE = -2;

		/// <summary>The size a group or gap may grow to.</summary>
		private const int MAX = short.MaxValue;

		public enum Alignment
		{
			LEADING,
			TRAILING,
			BASELINE
		}

		private readonly java.awt.Container host;

		private Group horizontal;

		private Group vertical;

		public GroupLayout(java.awt.Container host)
		{
			this.host = host;
			host.peer.Resize += delegate { this.place(); };
		}

		public Group createParallelGroup(Alignment alignment, bool resizable = true)
		{
			return new Group(this, false, alignment, resizable);
		}

		public Group createSequentialGroup()
		{
			return new Group(this, true, Alignment.LEADING, true);
		}

		public void setHorizontalGroup(Group group)
		{
			this.horizontal = group;
		}

		public void setVerticalGroup(Group group)
		{
			this.vertical = group;
		}

		/// <summary>Sizes the container to the preferred sizes of both groups, and places the components.</summary>
		internal void pack()
		{
			this.horizontal.measure(true);
			this.vertical.measure(false);
			this.host.peer.ClientSize = new Size(this.horizontal.pref, this.vertical.pref);
			this.place();
		}

		private void place()
		{
			if (this.horizontal != null && this.vertical != null)
			{
				this.horizontal.place(true, 0, this.host.peer.ClientSize.Width);
				this.vertical.place(false, 0, this.host.peer.ClientSize.Height);
			}
		}

		/// <summary>A gap, a component or a group, with its least, preferred and greatest size along one axis.</summary>
		public class Spring : java.lang.Object
		{
			internal int min;

			internal int pref;

			internal int max;

			internal Alignment? alignment;

			internal virtual void measure(bool horizontal)
			{
			}

			internal virtual void place(bool horizontal, int origin, int size)
			{
			}
		}

		private sealed class ComponentSpring : Spring
		{
			private readonly java.awt.Component component;

			private readonly int givenMin;

			private readonly int givenPref;

			private readonly int givenMax;

			internal ComponentSpring(java.awt.Component component, int min, int pref, int max)
			{
				this.component = component;
				this.givenMin = min;
				this.givenPref = pref;
				this.givenMax = max;
			}

			/// <summary>The component's preferred size unless given; only text fields and scroll panes stretch by default.</summary>
			internal override void measure(bool horizontal)
			{
				Size size = this.component.preferredSize();
				this.pref = this.givenPref >= 0 ? this.givenPref : horizontal ? size.Width : size.Height;
				this.min = this.givenMin >= 0 ? this.givenMin : this.pref;
				this.max = this.givenMax >= 0 ? this.givenMax : this.givenMax == DEFAULT_SIZE && this.component.stretches() ? MAX : this.pref;
			}

			internal override void place(bool horizontal, int origin, int size)
			{
				if (horizontal)
				{
					this.component.peer.SetBounds(origin, 0, size, 0, BoundsSpecified.X | BoundsSpecified.Width);
				}
				else
				{
					this.component.peer.SetBounds(0, origin, 0, size, BoundsSpecified.Y | BoundsSpecified.Height);
				}
			}
		}

		public class Group : Spring
		{
			private readonly GroupLayout layout;

			private readonly bool sequential;

			private readonly Alignment groupAlignment;

			private readonly bool resizable;

			private readonly System.Collections.Generic.List<Spring> items = new System.Collections.Generic.List<Spring>();

			internal Group(GroupLayout layout, bool sequential, Alignment alignment, bool resizable)
			{
				this.layout = layout;
				this.sequential = sequential;
				this.groupAlignment = alignment;
				this.resizable = resizable;
			}

			public Group addGroup(Group group)
			{
				this.items.Add(group);
				return this;
			}

			public Group addComponent(java.awt.Component component)
			{
				return this.addComponent(component, DEFAULT_SIZE, DEFAULT_SIZE, DEFAULT_SIZE);
			}

			public Group addComponent(java.awt.Component component, Alignment alignment)
			{
				return this.addComponent(component, alignment, DEFAULT_SIZE, DEFAULT_SIZE, DEFAULT_SIZE);
			}

			public Group addComponent(java.awt.Component component, Alignment alignment, int min, int pref, int max)
			{
				this.addComponent(component, min, pref, max);
				this.items[this.items.Count - 1].alignment = alignment;
				return this;
			}

			/// <summary>The component appears in the layout's container.</summary>
			public Group addComponent(java.awt.Component component, int min, int pref, int max)
			{
				if (!this.layout.host.peer.Controls.Contains(component.peer))
				{
					this.layout.host.peer.Controls.Add(component.peer);
				}
				this.items.Add(new ComponentSpring(component, min, pref, max));
				return this;
			}

			public Group addGap(int min, int pref, int max)
			{
				this.items.Add(new Spring { min = min, pref = pref, max = max });
				return this;
			}

			/// <summary>RELATED is a small fixed spacing, UNRELATED a larger one.</summary>
			public Group addPreferredGap(LayoutStyle.ComponentPlacement type, int pref = DEFAULT_SIZE, int max = PREFERRED_SIZE)
			{
				return this.addDefaultGap(type == LayoutStyle.ComponentPlacement.RELATED ? 6 : 12, pref, max);
			}

			public Group addContainerGap(int pref, int max)
			{
				return this.addDefaultGap(10, pref, max);
			}

			private Group addDefaultGap(int size, int pref, int max)
			{
				pref = pref >= 0 ? pref : size;
				return this.addGap(System.Math.Min(size, pref), pref, max >= 0 ? max : pref);
			}

			internal override void measure(bool horizontal)
			{
				this.min = this.pref = this.max = 0;
				foreach (Spring item in this.items)
				{
					item.measure(horizontal);
					this.min = this.sequential ? this.min + item.min : System.Math.Max(this.min, item.min);
					this.pref = this.sequential ? this.pref + item.pref : System.Math.Max(this.pref, item.pref);
					this.max = System.Math.Min(MAX, this.sequential ? this.max + item.max : System.Math.Max(this.max, item.max));
				}
				if (!this.resizable)
				{
					this.min = this.max = this.pref;
				}
			}

			/// <summary>In a sequential group the items that can grow (or shrink) share what the span has beyond their preferred sizes;
			/// in a parallel group each item takes the span as far as it can and is aligned in it.</summary>
			internal override void place(bool horizontal, int origin, int size)
			{
				int extra = size - this.pref;
				int flexible = this.items.FindAll(item => this.flexible(item, extra)).Count;
				foreach (Spring item in this.items)
				{
					if (this.sequential)
					{
						int itemSize = item.pref;
						if (this.flexible(item, extra))
						{
							itemSize = System.Math.Max(item.min, System.Math.Min(item.max, item.pref + extra / flexible));
							extra -= itemSize - item.pref;
							flexible--;
						}
						item.place(horizontal, origin, itemSize);
						origin += itemSize;
					}
					else
					{
						int itemSize = System.Math.Max(item.min, System.Math.Min(item.max, size));
						Alignment alignment = item.alignment ?? this.groupAlignment;
						int offset = alignment == Alignment.TRAILING ? size - itemSize : alignment == Alignment.BASELINE ? (size - itemSize) / 2 : 0;
						item.place(horizontal, origin + offset, itemSize);
					}
				}
			}

			private bool flexible(Spring item, int extra)
			{
				return extra > 0 ? item.max > item.pref : extra < 0 && item.min < item.pref;
			}
		}
	}
}
