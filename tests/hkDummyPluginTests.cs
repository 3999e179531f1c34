/*
 * xUnit tests of the dummy plug-in panel: its header bar, how selection fills and empties its
 * typed node list, the null answer to other messages, and that a node's ref message reaches only a
 * panel holding it.
 */
using System.Windows.Forms;
using CommonDialogs;
using LanroRen;
using ObjectModel;
using Xunit;

public class hkDummyPluginTests
{
	/// <summary>
	/// Subclass that exposes the protected node getters and a shortcut sending a selection message
	/// to itself.
	/// </summary>
	class hkTestPlugin : hkDummyPlugin
	{
		public hkDummyPluginNode First { get { return GetDummyPluginNode(); } }
		public int Count { get { return GetDummyPluginNodes().Count; } }
		public object Select(params hkBaseNode[] nodes) { return OnMessage(this, kSelectionChanged, nodes, null, null); }
	}

	[Fact]
	public void PanelShowsItsHeaderBar()
	{
		hkScratchPadBar bar = (hkScratchPadBar)new hkDummyPlugin().Controls[0];
		Assert.Equal(DockStyle.Top, bar.Dock);
		Assert.Equal("Dummy Plugin", bar.TitleString);
	}

	[Fact]
	public void SelectionGivesNodesBackTyped()
	{
		hkTestPlugin panel = new hkTestPlugin();
		Assert.Null(panel.First);
		hkDummyPluginNode node = new hkDummyPluginNode();
		Assert.NotNull(panel.Select(node, new hkDummyPluginNode()));
		Assert.Same(node, panel.First);
		Assert.Equal(2, panel.Count);
		// Selecting nothing must drop the earlier nodes, so First turns null and Count zero.
		panel.Select();
		Assert.Null(panel.First);
		Assert.Equal(0, panel.Count);
	}

	[Fact]
	public void UnknownMessageGivesNull()
	{
		Assert.Null(new hkDummyPlugin().OnMessage(null, "Unknown", new hkBaseNode[0], null, null));
	}

	[Fact]
	public void RefMessageReachesOnlyHoldingPanel()
	{
		hkTestPlugin panel = new hkTestPlugin();
		hkDummyPluginNode held = new hkDummyPluginNode(), other = new hkDummyPluginNode();
		panel.Select(held);
		Assert.Same(panel, held.OnRefMessage(null, new hkRefMessage()));
		// No reference holds other, so its own ref message gets no answer, and the panel also
		// ignores it as a sender.
		Assert.Null(other.OnRefMessage(null, new hkRefMessage()));
		Assert.Null(panel.OnRefMessage(other, new hkRefMessage()));
	}
}
