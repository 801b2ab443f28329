/*
 * Tests the reference form's browse button with its dialog cancelled, and provides a helper other
 * tests use to close dialogs.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Valdano.TruTops.TechnologyTemplate.Tests
{
	public class FrmAddReferencesTests
	{
		/// <summary>
		/// Cancels the next modal dialog that opens over the given form.
		/// </summary>
		internal static void CancelNextDialog(Form owner)
		{
			// A WinForms timer ticks on the UI thread, so it still fires while the modal dialog
			// runs its own message loop.
			Timer timer = new Timer();
			timer.Tick += (sender, e) =>
			{
				// The timer keeps ticking until some form other than the owner is open; with a
				// null owner, any open form counts as the dialog.
				foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(form => form != owner).ToArray())
				{
					timer.Stop();
					dialog.Close();
				}
			};
			timer.Start();
		}

		[Fact]
		public void CancelledBrowseScansTheEarlierFolderAndCloses()
		{
			string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "sub")).Parent.FullName;
			// One dll in a subfolder, one at the top level and one text file, so the expected list
			// shows subfolders are searched and only dll names kept.
			File.WriteAllText(Path.Combine(folder, "sub", "a.dll"), "");
			File.WriteAllText(Path.Combine(folder, "b.dll"), "");
			File.WriteAllText(Path.Combine(folder, "c.txt"), "");
			FrmAddReferences form = new FrmAddReferences();
			form.Show();
			form.Controls["txtFolderPath"].Text = folder;
			CancelNextDialog(form);
			((Button)form.Controls["btnBrowse"]).PerformClick();
			Assert.Equal(new[] { "a.dll", "b.dll" }, form.ReferencedAssemblies.Select(Path.GetFileName).OrderBy(name => name));
			Assert.True(form.IsDisposed);
		}
	}
}
