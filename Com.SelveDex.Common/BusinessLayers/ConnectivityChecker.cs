using System.Collections.Generic;

namespace Com.SelveDex.Common.BusinessLayers
{
    /// <summary>
    /// Directed graph of the activities of one workflow container: the structure is connected when
    /// every node can be reached from the root (the start activity) along the links.
    /// </summary>
    internal sealed class ConnectivityChecker
    {
        private readonly List<int> nodes = new List<int>();
        private readonly Dictionary<int, List<int>> edges = new Dictionary<int, List<int>>();
        private int? root;

        public void SetRoot(int id)
        {
            this.root = id;
            this.AddNode(id);
        }

        /// <summary>
        /// The nodes of the graph; callers may add nodes that must be reached.
        /// </summary>
        public List<int> GetNodes()
        {
            return this.nodes;
        }

        public void AddEdge(int fromId, int toId)
        {
            this.AddNode(fromId);
            this.AddNode(toId);
            List<int> targets;
            if (!this.edges.TryGetValue(fromId, out targets))
            {
                targets = new List<int>();
                this.edges.Add(fromId, targets);
            }
            if (!targets.Contains(toId))
                targets.Add(toId);
        }

        /// <summary>
        /// False when there is no root or a node cannot be reached from it.
        /// </summary>
        public bool IsConnected()
        {
            if (this.root == null)
                return this.nodes.Count == 0;

            HashSet<int> reached = new HashSet<int>();
            Queue<int> queue = new Queue<int>();
            reached.Add(this.root.Value);
            queue.Enqueue(this.root.Value);
            while (queue.Count > 0)
            {
                List<int> targets;
                if (!this.edges.TryGetValue(queue.Dequeue(), out targets))
                    continue;
                foreach (int target in targets)
                {
                    if (reached.Add(target))
                        queue.Enqueue(target);
                }
            }

            foreach (int node in this.nodes)
            {
                if (!reached.Contains(node))
                    return false;
            }
            return true;
        }

        private void AddNode(int id)
        {
            if (!this.nodes.Contains(id))
                this.nodes.Add(id);
        }
    }
}
