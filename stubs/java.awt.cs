// Stand-in for Java's class library (java.awt, java.awt.event) as IKVM compiles it for .NET: only
// the members that the program calls, each component drawn by a Windows Forms control (its peer).
using System.Drawing;
using System.Windows.Forms;

namespace java.awt
{
	public class Dimension : java.lang.Object
	{
		public int width;

		public int height;
	}

	public class Font : java.lang.Object
	{
		public const int PLAIN = 0;

		internal readonly System.Drawing.Font font;

		/// <summary>Java's styles (PLAIN, BOLD, ITALIC) have the values of FontStyle's; a Java point is a pixel.</summary>
		public Font(string name, int style, int size)
		{
			this.font = new System.Drawing.Font(name, size, (FontStyle)style, GraphicsUnit.Pixel);
		}
	}

	public class Toolkit : java.lang.Object
	{
		public virtual Dimension getScreenSize()
		{
			Rectangle screen = Screen.PrimaryScreen.Bounds;
			return new Dimension { width = screen.Width, height = screen.Height };
		}
	}

	public class EventQueue : java.lang.Object
	{
		/// <summary>A control of the event thread, made by ikvm.runtime.Startup.enterMainThread.</summary>
		internal static Control thread;

		/// <summary>Runs the runnable on the event thread; what it throws is reported as Java's event thread does.</summary>
		public static void invokeLater(java.lang.Runnable runnable)
		{
			thread.BeginInvoke(new MethodInvoker(delegate
			{
				try
				{
					runnable.run();
				}
				catch (System.Exception e)
				{
					ikvm.runtime.Startup.report(e);
				}
			}));
		}
	}

	public class Component : java.lang.Object
	{
		/// <summary>The control that draws the component; its Tag leads back to the component.</summary>
		public readonly Control peer;

		internal Component(Control peer)
		{
			this.peer = peer;
			peer.Tag = this;
		}

		/// <summary>The size that GroupLayout gives the component unless told otherwise.</summary>
		internal virtual Size preferredSize()
		{
			return this.peer.PreferredSize;
		}

		/// <summary>Whether GroupLayout may stretch the component past its preferred size.</summary>
		internal virtual bool stretches()
		{
			return false;
		}
	}

	public class Container : Component
	{
		internal javax.swing.GroupLayout layout;

		internal Container(Control peer) : base(peer)
		{
		}

		public virtual void setLayout(javax.swing.GroupLayout layout)
		{
			this.layout = layout;
		}
	}
}

namespace java.awt.@event
{
	public class ActionEvent : java.lang.Object
	{
	}

	public interface ActionListener : java.util.EventListener
	{
		void actionPerformed(ActionEvent e);
	}

	public class KeyEvent : java.lang.Object
	{
		public const int VK_BACK_SPACE = 8;

		private readonly KeyPressEventArgs key;

		internal KeyEvent(KeyPressEventArgs key)
		{
			this.key = key;
		}

		public virtual char getKeyChar()
		{
			return this.key.KeyChar;
		}

		/// <summary>Keeps the typed character out of the field.</summary>
		public virtual void consume()
		{
			this.key.Handled = true;
		}
	}

	public abstract class KeyAdapter : java.lang.Object
	{
		public virtual void keyTyped(KeyEvent e)
		{
		}
	}

	public class MouseEvent : java.lang.Object
	{
	}

	public abstract class MouseAdapter : java.lang.Object
	{
		public virtual void mouseClicked(MouseEvent e)
		{
		}
	}

	public class WindowEvent : java.lang.Object
	{
	}

	public abstract class WindowAdapter : java.lang.Object
	{
		public virtual void windowOpened(WindowEvent e)
		{
		}
	}
}
