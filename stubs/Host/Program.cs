// Stand-in for the CAD host program: it opens the host window, shows the plug-in's commands as
// buttons with their text and runs a command when its button is clicked.
using SpaceClaim.Api.V16;
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Valdano.TruTops.AppFW.BaseFramework.Command;
using Valdano.TruTops.TechnologyTemplate;

namespace Host
{
	public static class Program
	{
		[STAThread]
		public static void Main()
		{
			// Like a host, it keeps running when a command throws, and traces the exception.
			Application.ThreadException += (sender, e) => Trace.WriteLine(e.Exception);
			Window.ActiveWindow = new Window();
			Window.ActiveWindow.Text = "Host";
			TcCommand[] commands =
			{
				new TcTechnologyTemplateTabCommand("TechnologyTemplateTab", null, "Technology Template", "The plug-in's tab", null),
				new TcTechnologyTemplateExecuteCommand("TechnologyTemplateExecute", null, "Run Template...", "Compiles and runs a template", null),
			};
			foreach (TcCommand command in commands)
			{
				Button button = new Button();
				button.Text = command.CommandText;
				button.AutoSize = true;
				button.Top = Window.ActiveWindow.Controls.Count * 30;
				button.Click += (sender, e) => command.Execute();
				Window.ActiveWindow.Controls.Add(button);
			}
			Application.Run(Window.ActiveWindow);
		}
	}
}
