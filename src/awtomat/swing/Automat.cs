/*
 * Clicks Swing buttons from a background thread: a caller hands a button to setItemToClick, and
 * the running thread picks it up. The thread then posts the click to the event dispatch thread
 * through a small Click runnable. The thread must be started before anything is clicked, and it
 * stops looping once interrupted.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using javax.swing;


#pragma warning disable 109


namespace de.renlaren.awtomat.swing
{
	[Signature("<T:Ljavax/swing/JFrame;>Ljava/lang/Thread;")]
	
	public class Automat : Thread
	{
		[LineNumberTable(new byte[] { 94, 104 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void clickOnItem(AbstractButton menuItem)
		{
			// Swing components are used on the event dispatch thread only.
			SwingUtilities.invokeLater(new Click(menuItem));
		}

		/// <summary>
		/// Runnable posted by clickOnItem; its run presses the button it was built with.
		/// </summary>
		private sealed class Click : Object, Runnable
		{
			private readonly AbstractButton menuItem;

			internal Click(AbstractButton menuItem)
			{
				this.menuItem = menuItem;
			}

			public void run()
			{
				menuItem.doClick();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(TT;)V")]
		[LineNumberTable(new byte[] { 50, 232, 58, 231, 71, 103 })]
		public Automat(JFrame mainWindow)
		{
			this.itemToClick = null;
			this.mainWindow = mainWindow;
		}

		[LineNumberTable(new byte[] { 60, 200, 104, 108, 169 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void run()
		{
			// Polls the shared field without pausing until this thread is interrupted.
			while (!this.isInterrupted())
			{
				if (this.itemToClick != null)
				{
					// Taken and cleared in one step, so an entry set meanwhile is neither lost nor
					// clicked twice.
					this.clickOnItem(global::System.Threading.Interlocked.Exchange(ref this.itemToClick, null));
				}
			}
		}

		[LineNumberTable(new byte[] { 84, 103, 118 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setItemToClick(AbstractButton menuItem)
		{
			// Volatile write, so the polling loop sees it; a second call before the loop takes the
			// first replaces it. The caller then pauses 100 ms, and an interrupt simply ends the
			// pause early.
			this.itemToClick = menuItem;
			try
			{
				sleep(100L);
			}
			catch (InterruptedException)
			{
			}
		}

		[Signature("()TT;")]
		public virtual JFrame getMainWindow()
		{
			return this.mainWindow;
		}

		internal volatile AbstractButton itemToClick;

		[Signature("TT;")]
		private JFrame mainWindow;
	}
}
