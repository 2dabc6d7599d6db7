/*
 * Matches text against the form's search box and supplies small predicates: one compares a list
 * item's eqf value to a stored name, the others tell folder tree nodes from file nodes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NLog;

internal partial class ConfigurationForm : BaseForm
{
    private bool ContainsFilterText(string b)
    {
        // Lowercasing both sides makes the containment test ignore case, using the current
        // culture's casing rules.
        return b.ToLower().Contains(searchBox.Text.ToLower());
    }

    private sealed class NameMatcher
    {
        public string TargetName;
        public Func<ListItem, bool> Predicate;

        public NameMatcher()
        {
        }

        internal bool MatchesName(ListItem b)
        {
            // String == is ordinal and case-sensitive, unlike the search-box match.
            return b.eqf == this.TargetName;
        }
    }

    [Serializable]
    private sealed class NodeTypeTests
    {
        /// <summary>
        /// A single shared instance whose methods can back the static node-filter delegates.
        /// </summary>
        public static readonly ConfigurationForm.NodeTypeTests Instance = new ConfigurationForm.NodeTypeTests();
        public static Func<TreeNode, bool> FolderNodeFilter;
        public static Func<TreeNode, bool> FileNodeFilter;

        public NodeTypeTests()
        {
        }

        internal bool IsFolderNode(TreeNode b)
        {
            return b is FolderNode;
        }

        internal bool IsFileNode(TreeNode b)
        {
            return b is FileNode;
        }
    }
}
