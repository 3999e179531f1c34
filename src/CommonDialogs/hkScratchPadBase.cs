/*
 * Base for a scratch-pad panel. A selection message keeps only the nodes of the type given to Init
 * and then calls the populate callback. A ref message from a held node calls the refresh callback.
 * Init must run before any selection message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LanroRen;
using ObjectModel;

namespace CommonDialogs
{
	public class hkScratchPadBase : UserControl
	{
		// Sent by the editor with the selected nodes in parm1.
		public const string kSelectionChanged = "SelectionChanged";

		protected hkNodeRef m_nodeRef;
		protected bool m_initializing;
		Type m_nodeType;
		Action m_populate;
		Action m_refresh;

		public hkScratchPadBase()
		{
			m_nodeRef = new hkNodeRef(OnRefMessage);
		}

		protected void Init(Type nodeType, hkScratchPadBar bar, Action populate, Action refresh)
		{
			m_nodeType = nodeType;
			m_populate = populate;
			m_refresh = refresh;
		}

		protected List<T> GetNodes<T>()
		{
			return m_nodeRef.Nodes.OfType<T>().ToList();
		}

		public virtual object OnMessage(object sender, string message, object parm1, object parm2, object parm3)
		{
			if (message != kSelectionChanged)
				return null;

			m_nodeRef.Set(((IEnumerable<hkBaseNode>)parm1).Where(m_nodeType.IsInstanceOfType));
			m_populate();
			return this;
		}

		public virtual object OnRefMessage(object sender, hkRefMessage msg)
		{
			// Returning null lets the node's own OnRefMessage try the next reference that holds
			// it.
			if (!m_nodeRef.Nodes.Contains(sender as hkBaseNode))
				return null;

			m_refresh();
			return this;
		}
	}
}
