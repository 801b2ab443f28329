/*
 * Asks for a C# source file and then a reference folder, and builds a template from both. It then
 * lets the user fill in the template's value-type parameters and executes it. If the "@Result"
 * output is a Graphic, a TcTechTemplateTool showing that graphic becomes the active tool.
 * Framework exceptions are only traced.
 */
using Valdano.TruTops.AppFW.BaseFramework.Command;
using Valdano.TruTops.CoreComponents.TechnologyTemplateFramework;
using Valdano.TruTops.ResourceInfoProviders;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using SpaceClaim.Api.V16.Display;

namespace Valdano.TruTops.TechnologyTemplate
{
	public class TcTechnologyTemplateExecuteCommand : TcCommand
	{
		public TcTechnologyTemplateExecuteCommand(String commandName)
			: base(commandName)
		{
		}

		public TcTechnologyTemplateExecuteCommand(String commandName, Image buttonImageResource, String commandText, String commandToolTip, String commandHelpId)
			: base(commandName, buttonImageResource, commandText, commandToolTip, commandHelpId)
		{
		}

		protected override void ExecuteCommand()
		{
			try
			{
				TiTemplate template = null;
				TiTemplatePropertySet output = null;
				using (OpenFileDialog openfileDlg = new OpenFileDialog())
				{
					openfileDlg.Filter = "C Sharp Files (*.cs)|*.cs";
				
					if (openfileDlg.ShowDialog() == DialogResult.OK)
					{
						using (FrmAddReferences addReferencesDlg = new FrmAddReferences())
						{
							// The dialog's result is not checked, so ReferencedAssemblies is read
							// either way; it is empty if no folder was picked.
							addReferencesDlg.ShowDialog();
						
							template = new TcTechnologyTemplateProvider().GetTemplateHostFromSourceFile(openfileDlg.FileName, addReferencesDlg.ReferencedAssemblies);
						}

						using (FrmParameterSet dlg = new FrmParameterSet(template.ParameterSet))
						{
							dlg.ShowDialog();
						}
					}
				}
				// template stays null when the file dialog is cancelled, which skips both
				// execution and display.
				if (template != null)
				{
					output = template.Execute();
				}

				if (output != null)
				{
					Graphic graphic = output.GetPropertyInfo("@Result").GetValue() as Graphic;
					if (graphic != null)
					{
						SpaceClaim.Api.V16.Window.ActiveWindow.SetTool(new TcTechTemplateTool(graphic));
					}
				}
			}
			catch (TcTechnologyTemplateFrameworkException ex)
			{
				Trace.WriteLine(ex);
			}
		}
	}
}
