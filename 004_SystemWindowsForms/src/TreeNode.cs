/*
 * Declares a tree node type that is serializable, marshaled by reference across application
 * domains, cloneable and shown through a type converter, yet it holds no fields. Each property
 * accessor and method, including the explicit ISerializable.GetObjectData, calls
 * Unity.ThrowStub.ThrowNotSupportedException and then returns null, 0, false, IntPtr.Zero or a
 * default struct. No constructor is declared, so C# gives a public parameterless one that makes no
 * such call: new TreeNode() succeeds, and only member use reports. Navigation members such as
 * Parent, NextNode and FirstNode read no links. FullPath reads neither Parent nor
 * TreeView.PathSeparator.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace System.Windows.Forms
{
    /// <summary>
    ///  Represents a node, in a tree view.
    /// </summary>
    [
    TypeConverterAttribute(typeof(TreeNodeConverter)),
    DefaultProperty(nameof(Text)),
    Serializable()
    ]
    public class TreeNode : MarshalByRefObject, ICloneable, ISerializable
    {
        /// <summary>
        ///  The background color of this tree node.
        /// </summary>
        public Color BackColor
        {
            // This is not an override, because TreeNode derives from MarshalByRefObject rather
            // than Control.
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return default(Color);
            }
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  The client bounds for this tree node, in tree view local coordinates.
        /// </summary>
        public Rectangle Bounds
        {
            // default(Rectangle) has X, Y, Width and Height all at 0.
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return default(Rectangle);
            }
        }

        /// <summary>
        ///  This tree node is checked.
        /// </summary>
        public bool Checked
        {
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return false;
            }
            // Setting Checked raises neither TreeView.BeforeCheck nor AfterCheck, and the value is
            // not kept.
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  Retrieves the shortcut menu that is displayed when this tree node is clicked.
        /// </summary>
        public virtual ContextMenu ContextMenu
        {
            // This is virtual, so a subclass can supply its own menu without reaching this call.
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return null;
            }
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  Retrieves the shortcut menu that is displayed when this tree node is clicked.
        /// </summary>
        public virtual ContextMenuStrip ContextMenuStrip
        {
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return null;
            }
            // ContextMenu and ContextMenuStrip are separate, and neither setter clears the other.
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  The first child tree node.
        /// </summary>
        public TreeNode FirstNode
        {
            // Nodes is not read, so an empty or full child list gives the same result.
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return null;
            }
        }

        /// <summary>
        ///  Retrieves the foreground color.
        /// </summary>
        public Color ForeColor
        {
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return default(Color);
            }
            // The color is neither inherited from nor pushed to the owning TreeView.
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  The full path to the tree node from the root, using the <see cref='System.Windows.Forms.TreeView.PathSeparator'/>
        /// </summary>
        public string FullPath
        {
            // No path is built from ancestors, so the separator set on TreeView never appears in
            // this result.
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return null;
            }
        }

        /// <summary>
        ///  The Win32 tree node handle.
        /// </summary>
        public IntPtr Handle
        {
            // IntPtr.Zero is returned after the call. FromHandle does not read this value.
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return IntPtr.Zero;
            }
        }

        /// <summary>
        ///  The image index for this node.  This index is an index into the
        ///  TreeView's ImageList.
        /// </summary>
        public int ImageIndex
        {
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return 0;
            }
            // No range check ties this index to TreeView.ImageList.
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  The image key for this node in TreeView.ImageList
        /// </summary>
        public string ImageKey
        {
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return null;
            }
            // Setting ImageKey does not reset ImageIndex, because neither is stored.
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  The index of this node in the tree.
        /// </summary>
        public int Index
        {
            // 0 is also the index of a first sibling, so this result cannot mark a detached node.
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return 0;
            }
        }

        /// <summary>
        ///  Retrieves the editing state of the tree node.
        /// </summary>
        public bool IsEditing
        {
            // BeginEdit and EndEdit set no flag, so this getter has no editing state to report.
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return false;
            }
        }

        /// <summary>
        ///   Indicates whether the tree node is expanded or collapsed.
        /// </summary>
        public bool IsExpanded
        {
            // Expand, Collapse and Toggle store nothing, so IsExpanded cannot reflect them.
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return false;
            }
        }

        /// <summary>
        ///  Indicates whether the tree node is selected by the user.
        /// </summary>
        public bool IsSelected
        {
            // This does not compare the node with TreeView.SelectedNode.
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return false;
            }
        }

        /// <summary>
        ///  This tree node is visible.
        /// </summary>
        public bool IsVisible
        {
            // Neither EnsureVisible nor any ancestor's expansion affects this getter.
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return false;
            }
        }

        /// <summary>
        ///  The last child tree node.
        /// </summary>
        public TreeNode LastNode
        {
            // As with FirstNode, no child list is consulted.
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return null;
            }
        }

        /// <summary>
        ///  The distance, in nodes, that this node is from the root.
        /// </summary>
        public int Level
        {
            // 0 is also a root node's level, so the return cannot tell a root from a nested node.
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return 0;
            }
        }

        /// <summary>
        ///  Name of the node
        /// </summary>
        public string Name
        {
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return null;
            }
            // Name is not passed to any keyed member of TreeNodeCollection, so renaming a node
            // changes no lookup.
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  The next sibling tree node.
        /// </summary>
        public TreeNode NextNode
        {
            // Sibling order is not tracked, so there is no next node to return.
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return null;
            }
        }

        /// <summary>
        ///  The next visible tree node.
        /// </summary>
        public TreeNode NextVisibleNode
        {
            // Expansion state is not consulted when looking for the next visible node.
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return null;
            }
        }

        /// <summary>
        ///  The font for the text on the this tree node.
        /// </summary>
        public Font NodeFont
        {
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return null;
            }
            // The Font is not held, so disposing it elsewhere does not affect this node.
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  The collection of child tree nodes.
        /// </summary>
        public TreeNodeCollection Nodes
        {
            // No child collection is created. Nodes has no setter, so this null is the only
            // result.
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return null;
            }
        }

        /// <summary>
        ///  The parent tree node, or null if it's a root tree node.
        /// </summary>
        public TreeNode Parent
        {
            // null is also the value a root node would give for Parent, so this result looks like
            // a root.
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return null;
            }
        }

        /// <summary>
        ///  The previous sibling tree node.
        /// </summary>
        public TreeNode PrevNode
        {
            // This mirrors NextNode and reads no sibling links.
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return null;
            }
        }

        /// <summary>
        ///  The previous visible tree node in the TreeView.
        /// </summary>
        public TreeNode PrevVisibleNode
        {
            // This mirrors NextVisibleNode and does not walk the tree backward.
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return null;
            }
        }

        /// <summary>
        ///  The image index used when displaying this tree node when it's selected.
        ///  This index is an index into the TreeView's ImageList.
        /// </summary>
        public int SelectedImageIndex
        {
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return 0;
            }
            // The index is not checked against the TreeView's ImageList.
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  The image key to the ImageList for when this tree node is selected/expanded
        /// </summary>
        public string SelectedImageKey
        {
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return null;
            }
            // The key is not resolved and does not clear SelectedImageIndex.
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  The image index used to display the tree node when it is not checked
        ///  and the TreeView.StateImageList is set.  This index is an index
        ///  into the TreeView.StateImageList.
        /// </summary>
        public int StateImageIndex
        {
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return 0;
            }
            // No check ties this value to TreeView.StateImageList or to Checked.
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  The image key to the StateImageList for when this tree node is not checked
        /// </summary>
        public string StateImageKey
        {
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return null;
            }
            // StateImageKey and StateImageIndex share no backing value.
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  The object stored with this tree node.
        /// </summary>
        public object Tag
        {
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return null;
            }
            // The object is not kept, so the node holds no reference that would keep it alive.
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  The text displayed in the label of the tree node.
        /// </summary>
        public string Text
        {
            // Text is the DefaultProperty, given through nameof so the name follows a rename. The
            // property grid selects it first.
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return null;
            }
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  Gets or sets the ToolTip text associated with this node.
        /// </summary>
        public string ToolTipText
        {
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return null;
            }
            // The ToolTip text is neither stored nor shown, whatever TreeView.ShowNodeToolTips
            // holds.
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  Retrieves the parent tree view.
        /// </summary>
        public TreeView TreeView
        {
            // No owner link exists, so a node added to a collection still returns null here after
            // the call.
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return null;
            }
        }

        /// <summary>
        ///  Initiates editing of the tree node label.
        /// </summary>
        public void BeginEdit()
        {
            // This does not consult TreeView.LabelEdit and does not change IsEditing.
            Unity.ThrowStub.ThrowNotSupportedException();
        }

        /// <summary>
        ///  Creates a copy of this node without any children or parent linkages.
        /// </summary>
        public virtual object Clone()
        {
            // If the call returns, the null result makes (TreeNode)Clone() succeed and yield null
            // rather than throw InvalidCastException.
            Unity.ThrowStub.ThrowNotSupportedException();
            return null;
        }

        /// <summary>
        ///  Collapses the child tree node.
        /// </summary>
        public void Collapse()
        {
            // Collapse() does not forward to Collapse(bool). Each overload makes its own call.
            Unity.ThrowStub.ThrowNotSupportedException();
        }

        /// <summary>
        ///  Collapses the tree node, optionally ignoring child nodes
        /// </summary>
        public void Collapse(bool ignoreChildren)
        {
            // ignoreChildren is not read, so true and false take the same path.
            Unity.ThrowStub.ThrowNotSupportedException();
        }

        /// <summary>
        ///  Ends editing of the tree node label.
        /// </summary>
        public void EndEdit(bool cancel)
        {
            // cancel is not read, so committing and cancelling an edit end the same way.
            Unity.ThrowStub.ThrowNotSupportedException();
        }

        /// <summary>
        ///  Ensures that the tree node is visible, expanding tree nodes and scrolling the tree view control as necessary.
        /// </summary>
        public void EnsureVisible()
        {
            // No ancestor is expanded and no scrolling happens.
            Unity.ThrowStub.ThrowNotSupportedException();
        }

        /// <summary>
        ///  Expands the tree node.
        /// </summary>
        public void Expand()
        {
            // BeforeExpand and AfterExpand on the owning TreeView are not raised.
            Unity.ThrowStub.ThrowNotSupportedException();
        }

        /// <summary>
        ///  Expands all the child tree nodes.
        /// </summary>
        public void ExpandAll()
        {
            // This differs from TreeView.ExpandAll only by being on a node. Neither walks any
            // children.
            Unity.ThrowStub.ThrowNotSupportedException();
        }

        /// <summary>
        ///  This method returns the TreeNode specified by the handle argument.
        /// </summary>
        public static TreeNode FromHandle(TreeView tree, IntPtr handle)
        {
            // This is static, so no node instance is needed. Neither tree nor handle is checked
            // for null or IntPtr.Zero.
            Unity.ThrowStub.ThrowNotSupportedException();
            return null;
        }

        /// <summary>
        ///  Retrieves the number of tree nodes.
        /// </summary>
        public int GetNodeCount(bool includeSubTrees)
        {
            // includeSubTrees has no effect, and 0 is returned as for a leaf node.
            Unity.ThrowStub.ThrowNotSupportedException();
            return 0;
        }

        /// <summary>
        ///  Removes this tree node from the tree view.
        /// </summary>
        public void Remove()
        {
            // The node is not taken out of its parent's collection.
            Unity.ThrowStub.ThrowNotSupportedException();
        }

        /// <summary>
        /// This explicit implementation is reached only through ISerializable. Because the class is
        /// [Serializable] and implements ISerializable, a formatter such as BinaryFormatter calls
        /// it instead of copying fields, so serializing a node reaches this call and writes nothing
        /// into si. The LinkDemand requires the immediate caller to hold serialization-formatter
        /// permission.
        /// </summary>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        void ISerializable.GetObjectData(SerializationInfo si, StreamingContext context)
        {
            Unity.ThrowStub.ThrowNotSupportedException();
        }

        /// <summary>
        ///  Toggles the tree nodes expanded state.
        /// </summary>
        public void Toggle()
        {
            // This does not read IsExpanded to choose between Expand and Collapse.
            Unity.ThrowStub.ThrowNotSupportedException();
        }
    }
}
