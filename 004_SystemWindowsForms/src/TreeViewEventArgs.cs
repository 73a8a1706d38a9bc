/*
 * Carries the node and action for TreeView node events through two read-only getters, each calling
 * Unity.ThrowStub.ThrowNotSupportedException and then returning the default action or null; with
 * no declared constructor, C# supplies a public parameterless one.
 */
using System;
using System.Windows.Forms;

namespace System.Windows.Forms
{
    /// <summary>
    ///  Provides data for the <see cref='System.Windows.Forms.TreeView'/> event.
    /// </summary>
    public class TreeViewEventArgs : EventArgs
    {
        /// <summary>
        ///  <para> Gets the action that caused the event.</para>
        /// </summary>
        public TreeViewAction Action
        {
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return default(TreeViewAction);
            }
        }

        /// <summary>
        ///  <para> Gets the node that the event occurred on.</para>
        /// </summary>
        public TreeNode Node
        {
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return null;
            }
        }
    }
}
