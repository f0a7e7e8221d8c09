/*
 * Tests the component finder, the click automat and the rest helper against small Swing trees
 * built in memory, with components told apart by the names set through Named. The finder tests
 * build a tree, call a getter and compare the names in their order, or the entries of the returned
 * map. The automat and rest tests start helper threads, so each one records
 * java.lang.Thread.activeCount before it starts and, after interrupting, waits for the count to
 * come back to that value, which fails any test that leaves a thread running.
 */
using System.Diagnostics;
using System.Linq;
using System.Threading;
using de.renlaren.awtomat.swing;
using ikvm.@internal;
using java.awt;
using java.awt.@event;
using javax.swing;
using Xunit;

namespace tests
{
	public class AwtomatTests
	{
		/// <summary>
		/// Records the source of the last click and whether it ran on the Swing event dispatch
		/// thread. count is raised last, so a test that waits for count &gt; 0 knows the listener
		/// has returned.
		/// </summary>
		private sealed class Clicks : ActionListener
		{
			internal int count;

			internal object source;

			internal bool onEventThread;

			/// <summary>When set, each click waits for it, as a click that opens a modal dialog does.</summary>
			internal ManualResetEventSlim release;

			public void actionPerformed(ActionEvent e)
			{
				source = e.getSource();
				onEventThread = SwingUtilities.isEventDispatchThread();
				// Wait gives up after five seconds, so a listener whose release is never set
				// cannot block a test for good.
				release?.Wait(5000);
				Interlocked.Increment(ref count);
			}
		}

		private static T Named<T>(T component, string name) where T : Component
		{
			component.setName(name);
			return component;
		}

		private static string[] Names(java.util.ArrayList components)
		{
			return components.toArray().Select(c => ((Component)c).getName()).ToArray();
		}

		/// <summary>Fails unless the threads started since <paramref name="before"/> have ended within a second.</summary>
		private static void AssertThreadsEnded(int before)
		{
			// activeCount counts the threads started through java.lang.Thread.start whose run()
			// has not returned, so this waits for those helper threads to finish.
			SpinWait.SpinUntil(() => java.lang.Thread.activeCount() == before, 1000);
			Assert.Equal(before, java.lang.Thread.activeCount());
		}

		[Fact]
		public void GetComponentsWalksTheTreeParentFirstFromTheRoot()
		{
			JFrame frame = Named(new JFrame(), "frame");
			Container panel = Named(new Container(), "panel");
			frame.add(panel);
			panel.add(Named(new Component(), "label"));
			frame.add(Named(new Container(), "footer"));
			ComponentFinder finder = new ComponentFinder(frame);

			// The root comes first, then each container before its children, in the order they
			// were added; label is left out because it is no Container. The second call starts at
			// panel and includes panel itself.
			Assert.Equal(new[] { "frame", "panel", "footer" }, Names(finder.getComponents(ClassLiteral<Container>.Value)));
			Assert.Equal(new[] { "panel", "label" }, Names(finder.getComponents(panel, ClassLiteral<Component>.Value)));
		}

		[Fact]
		public void GetComponentsAsMapKeepsTheLaterOfEqualNamesAndUnnamedUnderNull()
		{
			JFrame frame = new JFrame();
			Component first = Named(new Component(), "same");
			Component second = Named(new Component(), "same");
			Component unnamed = new Component();
			frame.add(first);
			frame.add(second);
			frame.add(unnamed);
			ComponentFinder finder = new ComponentFinder(frame);

			java.util.HashMap map = finder.getComponentsAsMap(ClassLiteral<Component>.Value);
			// Two entries, because the second "same" replaces the first under that name, and the
			// unnamed component is kept under the null key.
			Assert.Equal(2, map.size());
			Assert.Same(second, map.get("same"));
			Assert.Same(unnamed, map.get(null));
			Assert.Same(second, finder.getComponentsAsMap(frame, ClassLiteral<Component>.Value).get("same"));
		}

		[Fact]
		public void GetComponentsFromDialogSkipsOwnedWindowsThatAreNoDialogs()
		{
			JFrame frame = new JFrame();
			Window palette = new Window(frame);
			palette.add(Named(new Component(), "in palette"));
			JDialog dialog = Named(new JDialog(frame), "dialog");
			dialog.add(Named(new Component(), "in dialog"));
			ComponentFinder finder = new ComponentFinder(frame);

			// The palette is a Window owned by the frame but not a dialog, so its component is
			// missing; the dialog comes before its child.
			Assert.Equal(new[] { "dialog", "in dialog" }, Names(finder.getComponentsFromDialog(ClassLiteral<Component>.Value)));
			java.util.HashMap map = finder.getComponentsFromDialogAsMap(ClassLiteral<Component>.Value);
			Assert.Equal(2, map.size());
			Assert.Same(dialog, map.get("dialog"));
		}

		[Fact]
		public void GetJMenuItemsExpandsNestedMenusToTheirEntries()
		{
			JFrame frame = new JFrame();
			JMenuBar menuBar = new JMenuBar();
			JMenu file = Named(new JMenu(), "File");
			JMenu recent = Named(new JMenu(), "Recent");
			file.add(Named(new JMenuItem(), "Open"));
			file.add(recent);
			recent.add(Named(new JMenuItem(), "a.5dt"));
			file.add(Named(new JMenuItem(), "Save"));
			menuBar.add(file);
			frame.add(menuBar);
			ComponentFinder finder = new ComponentFinder(frame);

			// The Recent submenu is replaced by its own entries, so "a.5dt" falls between Open and
			// Save, and Recent is neither listed nor a key.
			Assert.Equal(new[] { "Open", "a.5dt", "Save" }, Names(finder.getJMenuItems()));
			java.util.HashMap map = finder.getJMenuItemsAsMap();
			Assert.Equal(3, map.size());
			Assert.Null(map.get("Recent"));
		}

		[Fact]
		public void AutomatClicksAnEntryOnceOnTheEventThread()
		{
			JFrame frame = new JFrame();
			JMenuItem save = new JMenuItem();
			Clicks clicks = new Clicks();
			save.addActionListener(clicks);
			Automat automat = new Automat(frame);
			int before = java.lang.Thread.activeCount();
			try
			{
				automat.start();
				automat.setItemToClick(save);
				SpinWait.SpinUntil(() => Volatile.Read(ref clicks.count) > 0, 5000);
				// The wait ends at the first click; the extra 100 ms gives a second, unwanted
				// click time to happen before count is checked to be exactly one.
				Thread.Sleep(100);
				Assert.Equal(1, clicks.count);
				Assert.Same(save, clicks.source);
				Assert.True(clicks.onEventThread);
				// The pending item is cleared once its click has run.
				Assert.Null(automat.itemToClick);
				Assert.Same(frame, automat.getMainWindow());
			}
			finally
			{
				// In finally, so that a failed assertion does not leave the automat's thread
				// running into later tests.
				automat.interrupt();
			}
			AssertThreadsEnded(before);
		}

		[Fact]
		public void AutomatKeepsAnEntrySetWhileAnotherClickRuns()
		{
			JMenuItem open = new JMenuItem();
			JMenuItem save = new JMenuItem();
			Clicks opening = new Clicks { release = new ManualResetEventSlim() };
			Clicks saving = new Clicks();
			open.addActionListener(opening);
			save.addActionListener(saving);
			Automat automat = new Automat(new JFrame());
			int before = java.lang.Thread.activeCount();
			try
			{
				automat.start();
				// The open click blocks in its listener until release is set. save is set while it
				// waits and must still be clicked afterwards.
				automat.setItemToClick(open);
				automat.setItemToClick(save);
				opening.release.Set();
				SpinWait.SpinUntil(() => Volatile.Read(ref saving.count) > 0, 5000);
				Assert.Equal(1, opening.count);
				Assert.Equal(1, saving.count);
			}
			finally
			{
				automat.interrupt();
			}
			AssertThreadsEnded(before);
		}

		[Fact]
		public void RestPausesTheCallerAndEndsItsHelperThread()
		{
			int before = java.lang.Thread.activeCount();
			Stopwatch watch = Stopwatch.StartNew();
			Rest.rest(1);
			// Rest.rest(1) is expected to pause about one second; the limit of 990 ms leaves some
			// slack for timer granularity.
			Assert.True(watch.ElapsedMilliseconds >= 990, "paused " + watch.ElapsedMilliseconds + " ms");
			AssertThreadsEnded(before);
		}
	}
}
