using Valdano.TruTops.CoreComponents.TechnologyTemplateFramework;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Valdano.TruTops.TechnologyTemplate
{
	public partial class FrmParameterSet : Form
	{
		private readonly TiTemplateParameterSet mParameterSet;

		public FrmParameterSet(TiTemplateParameterSet parameterSet)
		{
			InitializeComponent();
			mParameterSet = parameterSet;
			ShowParameters();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void ShowParameters()
		{
			int rows = 0;
			tblParameters.RowStyles.Clear();

			foreach (TiTemplateParameterInfo param in mParameterSet.Parameters)
			{
				// Only value-type parameters get an input row; the rest keep whatever value they
				// already hold.
				if (param.Type.IsValueType)
				{
					// increase table layout size by one
					tblParameters.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));

					// create description field
					Label lblDescription = new Label();
					lblDescription.AutoSize = true;
					lblDescription.Dock = DockStyle.Fill;
					// Names carry a three-letter prefix before the parameter name; the submit
					// handler strips it to find the parameter again.
					lblDescription.Name = "lbl" + param.Name;
					lblDescription.Text = param.Name + "  (" + param.Type + ")";
					// add to table layout
					tblParameters.Controls.Add(lblDescription, 0, rows);

					// create value field
					TextBox txtValue = new TextBox();
					txtValue.Dock = DockStyle.Fill;
					txtValue.Name = "txt" + param.Name;
					// add to table layout
					tblParameters.Controls.Add(txtValue, 1, rows);

					// Rows counts only the shown parameters, so the submit button lands in the row
					// after the last text box.
					rows++;
				}
			}

			// increase table layout size by one
			tblParameters.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
			// create submit button
			Button btnSubmit = new Button();
			btnSubmit.Dock = DockStyle.Fill;
			btnSubmit.Text = "Submit";
			btnSubmit.Click += this.SubmitButtonClicked;
			this.AcceptButton = btnSubmit;
			// add to table layout
			tblParameters.Controls.Add(btnSubmit, 1, rows);

			// change size of FrmParameterSet with space added for border etc.
			this.Size = new Size(tblParameters.Width + 20, tblParameters.Height + 50);
		}

		private void SubmitButtonClicked(object sender, EventArgs e)
		{
			foreach (Control control in tblParameters.Controls)
			{
				TextBox txt = control as TextBox;
				if (txt != null)
				{
					// Substring(3) removes the "txt" prefix set when the box was built.
					TiTemplateParameterInfo paramInfo = mParameterSet.GetParameterInfo(txt.Name.Substring(3));
					// Parsing uses the invariant culture, so decimals need a dot; an enum takes a
					// member's name and a blank nullable is null. Text that can't be converted is
					// reported and the form stays open.
					try
					{
						paramInfo.SetValue(TypeDescriptor.GetConverter(paramInfo.Type).ConvertFromString(null, CultureInfo.InvariantCulture, txt.Text));
					}
					catch (Exception ex)
					{
						MessageBox.Show(this, ex.Message, this.Text);
						txt.Focus();
						return;
					}
				}
			}
			this.Close();
		}
	}
}
