/*
 * Panel derived from hkScratchPadBase, paired with hkDummyPluginNode, which reports its own class
 * identity. The constructor builds the designer controls, then passes the node type, the header
 * bar and Populate (given twice) to the base Init. Both message overrides ask the base first and
 * return its result whenever it is non-null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonDialogs;

using ObjectModel;

namespace LanroRen
{
	public partial class hkDummyPlugin : hkScratchPadBase
	{
		#region Type Access

		protected hkDummyPluginNode GetDummyPluginNode()
		{
			// The "as" cast yields null when the referenced node is not an hkDummyPluginNode.
			return m_nodeRef.QuickDeref(0) as hkDummyPluginNode;
		}

		protected List<hkDummyPluginNode> GetDummyPluginNodes()
		{
			return GetNodes<hkDummyPluginNode>();
		}

		#endregion
		
		#region Initialization

		public hkDummyPlugin()
		{
			// Must run before Init, because scratchPadBar is created here and would still be null
			// otherwise.
			InitializeComponent();

			Init(typeof(hkDummyPluginNode), scratchPadBar, Populate, Populate);
		}

		protected void Populate()
		{
			m_initializing = true;

			m_initializing = false;
		}

		#endregion

		#region Message Handling

		public override object OnMessage(object sender, string message, object parm1, object parm2, object parm3)
		{
			object result = base.OnMessage(sender, message, parm1, parm2, parm3);
			if (result != null)
				return result;

			// Reached only when the base returned null.
			return null;
		}

		public override object OnRefMessage(object sender, hkRefMessage msg)
		{
			object result = base.OnRefMessage(sender, msg);
			if (result != null)
				return result;

			return null;
		}   

		#endregion
	}

	public class hkDummyPluginNode : hkBaseNode
	{
		#region Properties

		public override hkClassEnum ClassType							{ get { return hkClassEnum.hkDummyPluginNode; } }
		public override string ClassTypeString							{ get { return "DummyPluginNode"; } }

		#endregion

		#region Overrides

		public override void OnRefMessageMustBeOverriden()
		{
		}

		public override object OnRefMessage(object sender, hkRefMessage msg)
		{
			object result = base.OnRefMessage(sender, msg);
			// A non-null base result is passed on unchanged; otherwise the node reports null.
			if (result != null)
				return result;

			return null;
		}

		#endregion
	}
}
