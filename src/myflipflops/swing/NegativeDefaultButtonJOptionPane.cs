/*
 * Shows a Swing confirm dialog whose pre-selected button is the negative choice rather than the
 * affirmative one. It rebuilds the standard button labels from UIManager in their usual order and
 * passes them, with the chosen default, to JOptionPane.showOptionDialog.
 */
using java.awt;
using java.lang;
using java.util;
using javax.swing;

namespace de.renlaren.myflipflops.swing
{
	public class NegativeDefaultButtonJOptionPane : Object
	{
		public NegativeDefaultButtonJOptionPane()
		{
		}

		/// <summary>
		/// Cancel is the default for OK/Cancel and Yes/No/Cancel, and No is the default for Yes/No.
		/// Any other optionType, including DEFAULT_OPTION, throws. The result is the index of the
		/// pressed button in options, such as 1 for Cancel in an OK/Cancel dialog, or
		/// JOptionPane.CLOSED_OPTION if the dialog is closed.
		/// </summary>
		public static int showConfirmDialog(Component parentComponent, object message, string title, int optionType)
		{
			ArrayList options = new ArrayList();
			string defaultOption;
			switch (optionType)
			{
			case JOptionPane.OK_CANCEL_OPTION:
				options.add(UIManager.getString("OptionPane.okButtonText"));
				options.add(UIManager.getString("OptionPane.cancelButtonText"));
				defaultOption = UIManager.getString("OptionPane.cancelButtonText");
				break;
			case JOptionPane.YES_NO_OPTION:
				options.add(UIManager.getString("OptionPane.yesButtonText"));
				options.add(UIManager.getString("OptionPane.noButtonText"));
				defaultOption = UIManager.getString("OptionPane.noButtonText");
				break;
			case JOptionPane.YES_NO_CANCEL_OPTION:
				options.add(UIManager.getString("OptionPane.yesButtonText"));
				options.add(UIManager.getString("OptionPane.noButtonText"));
				options.add(UIManager.getString("OptionPane.cancelButtonText"));
				defaultOption = UIManager.getString("OptionPane.cancelButtonText");
				break;
			default:
				throw new IllegalArgumentException("Unknown optionType " + optionType);
			}
			// defaultOption is one of the labels in options, which lets showOptionDialog select
			// that button initially.
			return JOptionPane.showOptionDialog(parentComponent, message, title, optionType, JOptionPane.QUESTION_MESSAGE, null, options.toArray(), defaultOption);
		}
	}
}
