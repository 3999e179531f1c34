namespace LanroRen
{
	partial class hkDummyPlugin
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.scratchPadBar = new LanroRen.hkScratchPadBar();
			this.SuspendLayout();
			// 
			// scratchPadBar
			// 
			this.scratchPadBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
			this.scratchPadBar.Dock = System.Windows.Forms.DockStyle.Top;
			this.scratchPadBar.Location = new System.Drawing.Point(0, 0);
			this.scratchPadBar.Name = "scratchPadBar";
			this.scratchPadBar.Size = new System.Drawing.Size(672, 45);
			this.scratchPadBar.TabIndex = 117;
			this.scratchPadBar.TitleString = "Dummy Plugin";
			// 
			// hkDummyPlugin
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.scratchPadBar);
			this.Name = "hkDummyPlugin";
			this.Size = new System.Drawing.Size(672, 259);
			this.ResumeLayout(false);

		}

		#endregion

		private hkScratchPadBar scratchPadBar;
	}
}
