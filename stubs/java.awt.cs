// Stand-in for the packages java.awt, java.awt.event and javax.swing of the Java class library
// (Swing needs IKVM, which is not served here). It keeps the component tree, the owned windows
// and the menus, and runs action listeners, but draws nothing: a dialog has no screen and answers
// as a user who presses Enter. SwingUtilities runs what it is handed on an event dispatch thread.
using System.Collections.Concurrent;
using System.Collections.Generic;
using java.lang;

namespace java.awt
{
	public class Component : Object
	{
		private string name;

		public virtual string getName()
		{
			return name;
		}

		public virtual void setName(string name)
		{
			this.name = name;
		}
	}

	public class Container : Component
	{
		private readonly List<Component> components = new List<Component>();

		public virtual Component add(Component comp)
		{
			components.Add(comp);
			return comp;
		}

		public virtual Component[] getComponents()
		{
			return components.ToArray();
		}
	}

	public class Window : Container
	{
		private readonly List<Window> ownedWindows = new List<Window>();

		/// <summary>A window with an owner is listed in the owner's getOwnedWindows.</summary>
		public Window(Window owner)
		{
			owner?.ownedWindows.Add(this);
		}

		public virtual Window[] getOwnedWindows()
		{
			return ownedWindows.ToArray();
		}
	}

	public sealed class Color : Object
	{
		public static readonly Color WHITE = new Color(0xffffff);

		public static readonly Color PINK = new Color(0xffafaf);

		internal readonly int rgb;

		public Color(int rgb)
		{
			this.rgb = rgb;
		}

		/// <summary>A number such as "0xffffa0", "#ffffa0" or "16777120".</summary>
		public static Color decode(string nm)
		{
			bool hex = nm.StartsWith("0x") || nm.StartsWith("0X") || nm.StartsWith("#");
			return new Color(System.Convert.ToInt32(hex ? nm.Substring(nm.StartsWith("#") ? 1 : 2) : nm, hex ? 16 : 10));
		}
	}
}

namespace java.awt.@event
{
	public class ActionEvent : Object
	{
		private readonly object source;

		public ActionEvent(object source, int id, string command)
		{
			this.source = source;
		}

		public virtual object getSource()
		{
			return source;
		}
	}

	public interface ActionListener
	{
		void actionPerformed(ActionEvent e);
	}
}

namespace javax.swing
{
	using java.awt;
	using java.awt.@event;

	public interface MenuElement
	{
		MenuElement[] getSubElements();
	}

	public interface Icon
	{
	}

	public class JFrame : Window
	{
		public JFrame() : base(null)
		{
		}
	}

	public class JDialog : Window
	{
		public JDialog(Window owner) : base(owner)
		{
		}
	}

	public abstract class AbstractButton : Container
	{
		private readonly List<ActionListener> actionListeners = new List<ActionListener>();

		public virtual void addActionListener(ActionListener l)
		{
			actionListeners.Add(l);
		}

		/// <summary>Runs each action listener once with an event from this button.</summary>
		public virtual void doClick()
		{
			ActionEvent e = new ActionEvent(this, 1001, getName());
			foreach (ActionListener listener in actionListeners.ToArray())
			{
				listener.actionPerformed(e);
			}
		}
	}

	/// <summary>A menu entry; it has no sub-elements.</summary>
	public class JMenuItem : AbstractButton, MenuElement
	{
		public virtual MenuElement[] getSubElements()
		{
			return new MenuElement[0];
		}
	}

	/// <summary>Entries added to a menu are its sub-elements and, as in Swing, not its child components.</summary>
	public class JMenu : JMenuItem
	{
		private readonly List<JMenuItem> entries = new List<JMenuItem>();

		public virtual JMenuItem add(JMenuItem menuItem)
		{
			entries.Add(menuItem);
			return menuItem;
		}

		public override MenuElement[] getSubElements()
		{
			return entries.ToArray();
		}
	}

	public class JMenuBar : Container
	{
	}

	public static class UIManager
	{
		private static readonly Dictionary<object, string> defaults = new Dictionary<object, string>
		{
			{ "OptionPane.okButtonText", "OK" },
			{ "OptionPane.cancelButtonText", "Cancel" },
			{ "OptionPane.yesButtonText", "Yes" },
			{ "OptionPane.noButtonText", "No" }
		};

		public static string getString(object key)
		{
			return defaults.TryGetValue(key, out string value) ? value : null;
		}
	}

	/// <summary>The event dispatch thread: one background thread that runs what invokeLater hands it, in order.</summary>
	public static class SwingUtilities
	{
		private static readonly BlockingCollection<Runnable> events = new BlockingCollection<Runnable>();

		private static readonly global::System.Threading.Thread dispatchThread = startDispatchThread();

		private static global::System.Threading.Thread startDispatchThread()
		{
			global::System.Threading.Thread thread = new global::System.Threading.Thread(() =>
			{
				foreach (Runnable doRun in events.GetConsumingEnumerable())
				{
					doRun.run();
				}
			}) { IsBackground = true };
			thread.Start();
			return thread;
		}

		public static void invokeLater(Runnable doRun)
		{
			events.Add(doRun);
		}

		public static bool isEventDispatchThread()
		{
			return global::System.Threading.Thread.CurrentThread == dispatchThread;
		}
	}

	public static class JOptionPane
	{
		public const int CLOSED_OPTION = -1;

		public const int YES_NO_OPTION = 0;

		public const int YES_NO_CANCEL_OPTION = 1;

		public const int OK_CANCEL_OPTION = 2;

		public const int QUESTION_MESSAGE = 3;

		/// <summary>With no screen, the answer of a user who presses Enter: the index of initialValue among the options, CLOSED_OPTION if it is none of them.</summary>
		public static int showOptionDialog(Component parentComponent, object message, string title, int optionType, int messageType, Icon icon, object[] options, object initialValue)
		{
			int index = System.Array.IndexOf(options, initialValue);
			return index < 0 ? CLOSED_OPTION : index;
		}
	}
}

namespace javax.swing.filechooser
{
	public class FileNameExtensionFilter : Object
	{
		private readonly string description;

		private readonly string[] extensions;

		public FileNameExtensionFilter(string description, params string[] extensions)
		{
			this.description = description;
			this.extensions = (string[])extensions.Clone();
		}

		public virtual string getDescription()
		{
			return description;
		}

		public virtual string[] getExtensions()
		{
			return (string[])extensions.Clone();
		}
	}
}

namespace javax.swing.table
{
	public interface TableCellRenderer
	{
	}

	public interface TableCellEditor
	{
	}

	public class TableColumn : Object
	{
		private int preferredWidth;

		public TableColumn() : this(0)
		{
		}

		public TableColumn(int modelIndex) : this(modelIndex, 75)
		{
		}

		public TableColumn(int modelIndex, int width) : this(modelIndex, width, null, null)
		{
		}

		public TableColumn(int modelIndex, int width, TableCellRenderer cellRenderer, TableCellEditor cellEditor)
		{
			preferredWidth = width;
		}

		protected TableColumn(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			preferredWidth = info.GetInt32("preferredWidth");
		}

		public virtual int getPreferredWidth()
		{
			return preferredWidth;
		}

		public virtual void setPreferredWidth(int preferredWidth)
		{
			this.preferredWidth = preferredWidth;
		}
	}
}

namespace javax.swing.@event
{
	public class TableModelEvent : Object
	{
	}

	public interface TableModelListener
	{
		void tableChanged(TableModelEvent e);
	}
}
