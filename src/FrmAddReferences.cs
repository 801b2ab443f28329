/*
 * Lets the user pick a folder and collects the path of every .dll file in it and in all its
 * subfolders. Callers read the paths through ReferencedAssemblies after the form closes, because
 * the browse click both picks the folder and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace Valdano.TruTops.TechnologyTemplate
{
	public partial class FrmAddReferences : Form
	{
		public FrmAddReferences()
		{
			InitializeComponent();
			// Starts as an empty list, so callers get an empty sequence rather than null when no
			// folder is chosen.
			ReferencedAssemblies = new List<string>();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void BrowseButtonClicked(object sender, EventArgs e)
		{
			using (FolderBrowserDialog folderBrowser = new FolderBrowserDialog())
			{
				folderBrowser.ShowNewFolderButton = false;
				if (folderBrowser.ShowDialog() == DialogResult.OK)
				{
					txtFolderPath.Text = folderBrowser.SelectedPath;
				}
			}

			if (!string.IsNullOrEmpty(txtFolderPath.Text))
			{
				ReferencedAssemblies = Directory.GetFiles(txtFolderPath.Text, "*.dll", SearchOption.AllDirectories);
			}

			this.Close();
		}

		#region Properties

		public IEnumerable<string> ReferencedAssemblies { get; private set; }

		#endregion
	}
}
