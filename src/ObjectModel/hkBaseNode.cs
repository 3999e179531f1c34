using System;
using System.Collections.Generic;

namespace ObjectModel
{
	public enum hkClassEnum
	{
		hkDummyPluginNode
	}

	public class hkRefMessage
	{
	}

	public abstract class hkBaseNode
	{
		internal List<hkNodeRef> m_refs = new List<hkNodeRef>();

		public abstract hkClassEnum ClassType { get; }
		public abstract string ClassTypeString { get; }

		public abstract void OnRefMessageMustBeOverriden();

		// Tells every node reference that holds this node; the first non-null answer wins.
		public virtual object OnRefMessage(object sender, hkRefMessage msg)
		{
			foreach (hkNodeRef nodeRef in m_refs.ToArray())
			{
				object result = nodeRef.m_owner(this, msg);
				if (result != null)
					return result;
			}
			return null;
		}
	}

	// The nodes a panel works on; the owner is told of their ref messages.
	public class hkNodeRef
	{
		internal Func<object, hkRefMessage, object> m_owner;
		List<hkBaseNode> m_nodes = new List<hkBaseNode>();

		public hkNodeRef(Func<object, hkRefMessage, object> owner)
		{
			m_owner = owner;
		}

		public IList<hkBaseNode> Nodes { get { return m_nodes.AsReadOnly(); } }

		public void Set(IEnumerable<hkBaseNode> nodes)
		{
			m_nodes.ForEach(node => node.m_refs.Remove(this));
			m_nodes = new List<hkBaseNode>(nodes);
			m_nodes.ForEach(node => node.m_refs.Add(this));
		}

		public hkBaseNode QuickDeref(int index)
		{
			return index < m_nodes.Count ? m_nodes[index] : null;
		}
	}
}
