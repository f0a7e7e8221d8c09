/*
 * Searches the Swing component tree of a main window, or of the dialogs it owns, for components of
 * a requested class. It returns them as lists or as maps keyed by a string for each component. The
 * list methods build a fresh ArrayList and fill it through the recursive bfs walk. The map methods
 * run a list method and key each result through an overridable getKeyFor method, which returns the
 * component name here. Menu items take an extra step: JMenuItem components found in the tree are
 * expanded through the menu-element hierarchy by bfsForJMenuItems.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using java.lang;
using javax.swing;


#pragma warning disable 109


namespace de.renlaren.awtomat.swing
{
	[Signature("<W:Ljavax/swing/JFrame;>Ljava/lang/Object;")]
	
	public class ComponentFinder : global::java.lang.Object
	{
		[LineNumberTable(new byte[]
		{
			160, 144, 110, 142, 104, 121, 41, 198
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("<C:Ljava/awt/Component;>(Ljava/awt/Component;Ljava/lang/Class<TC;>;Ljava/util/ArrayList<TC;>;)V")]
		protected internal virtual void bfs(global::java.awt.Component parent, global::java.lang.Class lookingFor, global::java.util.ArrayList found)
		{
			// Matches on the runtime class, so subclasses count: asking for JComponent also
			// collects a JButton. A match is still searched for children below it.
			if (lookingFor.isAssignableFrom(global::java.lang.Object.instancehelper_getClass(parent)))
			{
				found.add(lookingFor.cast(parent));
			}
			// Walks depth first in pre-order: a parent is added before its children, and children
			// follow the order getComponents returns them in.
			if (parent is global::java.awt.Container)
			{
				global::java.awt.Component[] children = ((global::java.awt.Container)parent).getComponents();
				for (int i = 0; i < children.Length; i++)
				{
					global::java.awt.Component component = children[i];
					this.bfs(component, lookingFor, found);
				}
			}
		}

		[LineNumberTable(new byte[]
		{
			21, 102, 105
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("<C:Ljava/awt/Component;>(Ljava/awt/Component;Ljava/lang/Class<TC;>;)Ljava/util/ArrayList<TC;>;")]
		public virtual global::java.util.ArrayList getComponents(global::java.awt.Component parent, global::java.lang.Class lookingFor)
		{
			// A new list per call, so results never pile up across calls.
			global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
			this.bfs(parent, lookingFor, arrayList);
			return arrayList;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("<C:Ljava/awt/Component;>(Ljava/lang/Class<TC;>;)Ljava/util/ArrayList<TC;>;")]
		[LineNumberTable(84)]
		public virtual global::java.util.ArrayList getComponents(global::java.lang.Class lookingFor)
		{
			// Starts the walk at the window passed to the constructor, which is itself included if
			// it matches.
			return getComponents(mainWindow, lookingFor);
		}

		[Signature("(Ljavax/swing/MenuElement;Ljava/util/ArrayList<Ljavax/swing/JMenuItem;>;)V")]
		[LineNumberTable(new byte[]
		{
			160, 166, 103, 100, 104, 207, 112, 41,
			198
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual void bfsForJMenuItems(MenuElement parent, global::java.util.ArrayList items)
		{
			MenuElement[] subElements = parent.getSubElements();
			// Only leaves of the menu-element tree are collected; an element with sub-elements is
			// not added itself, only what lies beneath it.
			if (subElements.Length == 0)
			{
				if (parent is JMenuItem)
				{
					items.add((JMenuItem)parent);
				}
			}
			else
			{
				for (int i = 0; i < subElements.Length; i++)
				{
					MenuElement child = subElements[i];
					this.bfsForJMenuItems(child, items);
				}
			}
		}

		[LineNumberTable(218)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("<C:Ljava/awt/Component;>(TC;)Ljava/lang/String;")]
		protected internal virtual string getKeyForComponents(global::java.awt.Component component)
		{
			// Key used by getComponentsAsMap; overriding it changes what the map is keyed on.
			return component.getName();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("<C:Ljava/awt/Component;>(Ljava/awt/Component;Ljava/lang/Class<TC;>;)Ljava/util/HashMap<Ljava/lang/String;TC;>;")]
		[LineNumberTable(new byte[]
		{
			93, 230, 69, 127, 3, 104, 105, 98
		})]
		public virtual global::java.util.HashMap getComponentsAsMap(global::java.awt.Component parent, global::java.lang.Class lookingFor)
		{
			global::java.util.HashMap hashMap = new global::java.util.HashMap();
			global::java.util.Iterator iterator = getComponents(parent, lookingFor).iterator();
			while (iterator.hasNext())
			{
				global::java.awt.Component component = (global::java.awt.Component)iterator.next();
				string keyForComponents = getKeyForComponents(component);
				// HashMap keeps one entry per key, so among components sharing a name only the
				// last one met in walk order remains. Components whose name is null all share the
				// single null key.
				hashMap.put(keyForComponents, component);
			}
			return hashMap;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("<C:Ljava/awt/Component;>(Ljava/lang/Class<TC;>;)Ljava/util/ArrayList<TC;>;")]
		[LineNumberTable(new byte[]
		{
			49, 134, 154, 105, 159, 0, 227, 59,
			230, 71
		})]
		public virtual global::java.util.ArrayList getComponentsFromDialog(global::java.lang.Class lookingFor)
		{
			global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
			// Only windows owned by the main window are searched, not the main window itself.
			global::java.awt.Window[] ownedWindows = mainWindow.getOwnedWindows();
			for (int i = 0; i < ownedWindows.Length; i++)
			{
				global::java.awt.Window window = ownedWindows[i];
				try
				{
					// A window that is not a JDialog fails this cast and is skipped by the catch
					// below. An exception during its search also ends that window's search, but
					// components already added from it stay in the list.
					JDialog jDialog = (JDialog)window;
					this.bfs(jDialog, lookingFor, arrayList);
				}
				catch (System.Exception ex) when (ByteCodeHelper.MapException<global::java.lang.Exception>(ex, ByteCodeHelper.MapFlags.Unused) != null)
				{
				}
			}
			return arrayList;
		}

		[LineNumberTable(231)]
		[Signature("<C:Ljava/awt/Component;>(TC;)Ljava/lang/String;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual string getKeyForComponentsFromDialog(global::java.awt.Component component)
		{
			// Key for getComponentsFromDialogAsMap, kept apart from getKeyForComponents so each
			// can be overridden alone.
			return component.getName();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/ArrayList<Ljavax/swing/JMenuItem;>;")]
		[LineNumberTable(new byte[]
		{
			73, 134, 108, 123, 104, 98
		})]
		public virtual global::java.util.ArrayList getJMenuItems()
		{
			global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
			// JMenu is a JMenuItem, so this picks up both menus and plain items found in the
			// component tree, and each is then expanded to its leaf items. An item reached both
			// directly and through a menu above it appears twice in the list.
			global::java.util.Iterator iterator = getComponents(ClassLiteral<JMenuItem>.Value).iterator();
			while (iterator.hasNext())
			{
				JMenuItem item = (JMenuItem)iterator.next();
				this.bfsForJMenuItems(item, arrayList);
			}
			return arrayList;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(243)]
		protected internal virtual string getKeyForJMenuItems(JMenuItem item)
		{
			// Key for getJMenuItemsAsMap.
			return item.getName();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(TW;)V")]
		[LineNumberTable(new byte[] { 4, 104, 103 })]
		public ComponentFinder(JFrame window)
		{
			mainWindow = window;
		}

		[LineNumberTable(163)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("<C:Ljava/awt/Component;>(Ljava/lang/Class<TC;>;)Ljava/util/HashMap<Ljava/lang/String;TC;>;")]
		public virtual global::java.util.HashMap getComponentsAsMap(global::java.lang.Class lookingFor)
		{
			return getComponentsAsMap(mainWindow, lookingFor);
		}

		[LineNumberTable(new byte[]
		{
			126, 230, 69, 127, 2, 104, 105, 98
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("<C:Ljava/awt/Component;>(Ljava/lang/Class<TC;>;)Ljava/util/HashMap<Ljava/lang/String;TC;>;")]
		public virtual global::java.util.HashMap getComponentsFromDialogAsMap(global::java.lang.Class lookingFor)
		{
			global::java.util.HashMap hashMap = new global::java.util.HashMap();
			global::java.util.Iterator iterator = getComponentsFromDialog(lookingFor).iterator();
			while (iterator.hasNext())
			{
				global::java.awt.Component component = (global::java.awt.Component)iterator.next();
				string keyForComponentsFromDialog = getKeyForComponentsFromDialog(component);
				hashMap.put(keyForComponentsFromDialog, component);
			}
			return hashMap;
		}

		[LineNumberTable(new byte[]
		{
			160, 82, 230, 69, 127, 1, 104, 105,
			98
		})]
		[Signature("()Ljava/util/HashMap<Ljava/lang/String;Ljavax/swing/JMenuItem;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::java.util.HashMap getJMenuItemsAsMap()
		{
			global::java.util.HashMap hashMap = new global::java.util.HashMap();
			global::java.util.Iterator iterator = getJMenuItems().iterator();
			while (iterator.hasNext())
			{
				JMenuItem item = (JMenuItem)iterator.next();
				string keyForJMenuItems = getKeyForJMenuItems(item);
				// Duplicate entries from getJMenuItems collapse here, one per name.
				hashMap.put(keyForJMenuItems, item);
			}
			return hashMap;
		}

		[Signature("TW;")]
		internal JFrame mainWindow;
	}
}
