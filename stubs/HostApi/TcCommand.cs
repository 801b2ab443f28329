// Stand-in for the host application's command base: the host shows its text and runs Execute().
using System;
using System.Drawing;

namespace Valdano.TruTops.AppFW.BaseFramework.Command
{
	public abstract class TcCommand
	{
		protected TcCommand(String commandName)
			: this(commandName, null, commandName, null, null)
		{
		}

		protected TcCommand(String commandName, Image buttonImageResource, String commandText, String commandToolTip, String commandHelpId)
		{
			CommandText = commandText;
		}

		public String CommandText { get; private set; }

		public void Execute()
		{
			ExecuteCommand();
		}

		protected abstract void ExecuteCommand();
	}
}
