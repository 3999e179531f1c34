using System;
using System.Windows.Forms;
using CommonDialogs;
using LanroRen;
using ObjectModel;

// Stands in for the editor that loads the plug-in: shows the real panel and hands it two nodes.
static class Program
{
	[STAThread]
	static void Main()
	{
		Form form = new Form { Text = "Dummy Plugin", ClientSize = new System.Drawing.Size(672, 259) };
		hkDummyPlugin panel = new hkDummyPlugin { Dock = DockStyle.Fill };
		form.Controls.Add(panel);
		panel.OnMessage(form, hkScratchPadBase.kSelectionChanged, new hkBaseNode[] { new hkDummyPluginNode(), new hkDummyPluginNode() }, null, null);
		Application.Run(form);
	}
}
