namespace Valdano.TruTops.TechnologyTemplate
{
	partial class FrmParameterSet
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmParameterSet));
			this.tblParameters = new System.Windows.Forms.TableLayoutPanel();
			this.SuspendLayout();
			// 
			// tblParameters
			// 
			resources.ApplyResources(this.tblParameters, "tblParameters");
			this.tblParameters.Name = "tblParameters";
			// 
			// FrmParameterSet
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tblParameters);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmParameterSet";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private System.Windows.Forms.TableLayoutPanel tblParameters;
	}
}
