/*
 * A command that only forwards its name, image, text, tooltip and help id to TcCommand. Its
 * ExecuteCommand override is empty, so running it performs no action of its own.
 */
using Valdano.TruTops.AppFW.BaseFramework.Command;
using System;
using System.Drawing;

namespace Valdano.TruTops.TechnologyTemplate
{
	public class TcTechnologyTemplateTabCommand : TcCommand
	{
		public TcTechnologyTemplateTabCommand(String commandName)
			: base(commandName)
		{
		}

		public TcTechnologyTemplateTabCommand(String commandName, Image buttonImageResource, String commandText, String commandToolTip, String commandHelpId)
			: base(commandName, buttonImageResource, commandText, commandToolTip, commandHelpId)
		{
		}

		protected override void ExecuteCommand()
		{
		}
	}
}
