// Reads a tab-separated file with myflipflops, then lets an awtomat Automat click a menu entry.
using System;
using de.renlaren.awtomat.swing;
using de.renlaren.myflipflops.File;
using java.awt.@event;
using java.util;
using javax.swing;

if (args.Length != 1)
{
	Console.Error.WriteLine("usage: dotnet run --project example -- <tab-separated file>");
	return 1;
}

java.io.File file = new de.renlaren.myflipflops.io.File(args[0]);
// Each row comes back as an ArrayList of its tab-separated fields.
Iterator rows = SimplestCsv.getArray(Textfile.file2Array(file)).iterator();
while (rows.hasNext())
{
	Console.WriteLine(string.Join(" | ", ((ArrayList)rows.next()).toArray()));
}
Console.WriteLine("CRC-32: " + Checksum.getCRC32Value(file).ToString("X8"));

JFrame frame = new JFrame();
JMenuBar menuBar = new JMenuBar();
JMenu fileMenu = new JMenu();
fileMenu.setName("File");
foreach (string name in new[] { "Open", "Save" })
{
	JMenuItem item = new JMenuItem();
	// getJMenuItemsAsMap keys the entries by this name, so the lookup of "Save" below depends on
	// it.
	item.setName(name);
	item.addActionListener(new Announce());
	fileMenu.add(item);
}
menuBar.add(fileMenu);
frame.add(menuBar);

// Only the entries become keys, not the menu "File" itself. An unnamed entry would be kept under
// null.
HashMap items = new ComponentFinder(frame).getJMenuItemsAsMap();
Console.WriteLine("menu entries: " + string.Join(", ", new ArrayList(items.keySet()).toArray()));
Automat automat = new Automat(frame);
automat.start();
automat.setItemToClick((JMenuItem)items.get("Save"));
automat.interrupt();
return 0;

class Announce : ActionListener
{
	public void actionPerformed(ActionEvent e)
	{
		Console.WriteLine(((JMenuItem)e.getSource()).getName() + " ran");
	}
}
