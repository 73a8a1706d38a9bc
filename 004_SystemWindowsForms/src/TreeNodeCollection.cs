/*
 * Declares a non-generic IList of tree nodes, with typed indexers, Add and Insert overloads, keyed
 * lookups and removal, plus explicit object-typed IList members. Each member calls
 * Unity.ThrowStub.ThrowNotSupportedException and then returns null, 0 or false. The class holds no
 * list, no owner and no fields, so adding, finding and removing share nothing, and Count or
 * IndexOf return 0 whatever was added before. No constructor is declared, so C# supplies a public
 * parameterless one that makes no such call: new TreeNodeCollection() succeeds, and only member
 * use reports.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Design;
using System.Security.Permissions;

namespace System.Windows.Forms
{
    /// <summary>
    ///  Represents a collection of <see cref='System.Windows.Forms.TreeNode'/>s.
    /// </summary>
    [Editor("System.Windows.Forms.Design.TreeNodeCollectionEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
    public class TreeNodeCollection : IList
    {
        /// <summary>
        ///  Retrieves the number of tree nodes in the list.
        /// </summary>
        public int Count
        {
            // If the call returns, 0 makes a loop such as for (i = 0; i < Count; i++) run no
            // times, as for an empty collection.
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return 0;
            }
        }

        /// <summary>
        ///  Gets a value indicating whether the <see cref='System.Windows.Forms.TreeNodeCollection'/>
        ///  is read-only.
        /// </summary>
        public bool IsReadOnly
        {
            // false claims the collection is writable, yet every mutating member below reaches the
            // same call.
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return false;
            }
        }

        /// <summary>
        ///  <para>Retrieves a tree node from the specified
        ///     index to the specified value.</para>
        /// </summary>
        public virtual TreeNode this[int index]
        {
            // index is not range-checked, so -1, 0 or a value past Count all reach the same call.
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return null;
            }
            // The TreeNode passed in is not stored, and no node at that position is replaced.
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  <para>Retrieves the tree node from the specified key.</para>
        /// </summary>
        public virtual TreeNode this[string key]
        {
            // This indexer is read-only, and key is compared to nothing, so case and null make no
            // difference.
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return null;
            }
        }

        /// <summary>
        /// Explicit interface members are reachable only through an ICollection or IList reference,
        /// which keeps them out of the class's own member list.
        /// </summary>
        bool ICollection.IsSynchronized
        {
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return false;
            }
        }

        object ICollection.SyncRoot
        {
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                // If this null is returned, lock on ((ICollection)c).SyncRoot throws
                // ArgumentNullException.
                return null;
            }
        }

        /// <summary>
        /// false tells IList callers that the size may change, although no member here changes it.
        /// </summary>
        bool IList.IsFixedSize
        {
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return false;
            }
        }

        /// <summary>
        /// This takes and returns object. It neither casts to TreeNode nor forwards to the typed
        /// indexer.
        /// </summary>
        object IList.this[int index]
        {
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
        ///  <para>Adds a
        ///      <see cref='System.Windows.Forms.TreeNode'/> to the tree view control.</para>
        /// </summary>
        public virtual TreeNode Add(string text)
        {
            // A new TreeNode is not built from text. The result is null after the call.
            Unity.ThrowStub.ThrowNotSupportedException();
            return null;
        }

        /// <summary>
        ///  Creates a new TreeNode with the specified text and key and adds
        ///  it to the tree.
        /// </summary>
        public virtual TreeNode Add(string key, string text)
        {
            // None of the Add overloads call one another, so a subclass overriding one virtual
            // overload leaves the others as they are.
            Unity.ThrowStub.ThrowNotSupportedException();
            return null;
        }

        /// <summary>
        ///  Creates a new TreeNode with the specified key, text and image and adds
        ///  it to the tree.
        /// </summary>
        public virtual TreeNode Add(string key, string text, int imageIndex)
        {
            // imageIndex is not checked against any image list.
            Unity.ThrowStub.ThrowNotSupportedException();
            return null;
        }

        /// <summary>
        ///  Creates a new TreeNode with the specified text and key and image, selectedImage and adds
        ///  it to the tree.
        /// </summary>
        public virtual TreeNode Add(string key, string text, int imageIndex, int selectedImageIndex)
        {
            // Both indexes are discarded without validation.
            Unity.ThrowStub.ThrowNotSupportedException();
            return null;
        }

        /// <summary>
        ///  Creates a new TreeNode with the specified text and key and image and adds
        ///  it to the tree.
        /// </summary>
        public virtual TreeNode Add(string key, string text, string imageKey)
        {
            // imageKey is not looked up, so a key matching no image passes unnoticed.
            Unity.ThrowStub.ThrowNotSupportedException();
            return null;
        }

        /// <summary>
        ///  Creates a new TreeNode with the specified text and key and image, selectedImage and adds
        ///  it to the tree.
        /// </summary>
        public virtual TreeNode Add(string key, string text, string imageKey, string selectedImageKey)
        {
            // Both image keys are discarded without any lookup.
            Unity.ThrowStub.ThrowNotSupportedException();
            return null;
        }

        /// <summary>
        ///  <para>Adds an existing
        ///      <see cref='System.Windows.Forms.TreeNode'/> to the tree view control.</para>
        /// </summary>
        public virtual int Add(TreeNode node)
        {
            // 0 is also the index of a real first element, so the result cannot signal failure by
            // value.
            Unity.ThrowStub.ThrowNotSupportedException();
            return 0;
        }

        ///  <para> Copies the
        ///      elements of the specified collection to this collection.</para>
        public virtual void AddRange(TreeNode[] nodes)
        {
            // Neither the array nor its elements are checked for null, and the array is not
            // iterated.
            Unity.ThrowStub.ThrowNotSupportedException();
        }

        /// <summary>
        ///  <para>Removes all treenodes from tree view control.</para>
        /// </summary>
        public virtual void Clear()
        {
            // Clearing an empty collection follows the same path as clearing a full one.
            Unity.ThrowStub.ThrowNotSupportedException();
        }

        /// <summary>
        ///  Checks to see if the node specified as an argument belongs to the treenode collection.
        /// </summary>
        public bool Contains(TreeNode node)
        {
            // node is not compared with anything. false is returned after the call, even for null.
            Unity.ThrowStub.ThrowNotSupportedException();
            return false;
        }

        /// <summary>
        ///  <para> Gets a value indicating
        ///      whether the collection contains a <see cref='System.Windows.Forms.TreeNode'/> with the specified key.</para>
        /// </summary>
        public virtual bool ContainsKey(string key)
        {
            // No key comparison is made, so case differences do not matter.
            Unity.ThrowStub.ThrowNotSupportedException();
            return false;
        }

        /// <summary>
        /// Neither dest nor index is validated, and nothing is written into dest.
        /// </summary>
        public void CopyTo(Array dest, int index)
        {
            Unity.ThrowStub.ThrowNotSupportedException();
        }

        /// <summary>
        ///  <para>Finds tree nodes that have a specific key.</para>
        /// </summary>
        public TreeNode[] Find(string key, bool searchAllChildren)
        {
            // searchAllChildren does not change the path. The result is null rather than an empty
            // array, so foreach over it would throw NullReferenceException.
            Unity.ThrowStub.ThrowNotSupportedException();
            return null;
        }

        /// <summary>
        ///  <para>
        ///     Gets an enumerator that can iterate through a
        ///     <see cref='System.Windows.Forms.TreeNodeCollection'/>.</para>
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            // foreach on the collection calls this first, so iteration reaches the call before any
            // element is read.
            Unity.ThrowStub.ThrowNotSupportedException();
            return null;
        }

        /// <summary>
        ///  Returns the index of the node specified as the argument.
        /// </summary>
        public int IndexOf(TreeNode node)
        {
            // This returns 0 instead of -1 for a missing node, so a caller cannot tell "first"
            // from "absent" by value.
            Unity.ThrowStub.ThrowNotSupportedException();
            return 0;
        }

        /// <summary>
        ///  <para> Gets the index of the first 
        ///     <see cref='System.Windows.Forms.TreeNode'/> with the specified key.</para>
        /// </summary>
        public virtual int IndexOfKey(string key)
        {
            // An empty or null key goes through unchanged.
            Unity.ThrowStub.ThrowNotSupportedException();
            return 0;
        }

        /// <summary>
        ///  Creates and inserts a new node at the position in the collection indicated.
        /// </summary>
        public virtual TreeNode Insert(int index, string text)
        {
            // index is not checked against the range 0 to Count.
            Unity.ThrowStub.ThrowNotSupportedException();
            return null;
        }

        /// <summary>
        ///  Creates and inserts a new node at the position in the collection indicated.
        /// </summary>
        public virtual TreeNode Insert(int index, string key, string text)
        {
            // This Insert overload, like the rest, does not delegate to Insert(int, TreeNode).
            Unity.ThrowStub.ThrowNotSupportedException();
            return null;
        }

        /// <summary>
        ///  Creates and inserts a new node at the position in the collection indicated.
        /// </summary>
        public virtual TreeNode Insert(int index, string key, string text, int imageIndex)
        {
            // The image index is neither validated nor kept.
            Unity.ThrowStub.ThrowNotSupportedException();
            return null;
        }

        /// <summary>
        ///  Creates and inserts a new node at the position in the collection indicated.
        /// </summary>
        public virtual TreeNode Insert(int index, string key, string text, int imageIndex, int selectedImageIndex)
        {
            // Both image indexes are discarded.
            Unity.ThrowStub.ThrowNotSupportedException();
            return null;
        }

        /// <summary>
        ///  Creates and inserts a new node at the position in the collection indicated.
        /// </summary>
        public virtual TreeNode Insert(int index, string key, string text, string imageKey)
        {
            // The image key is not resolved.
            Unity.ThrowStub.ThrowNotSupportedException();
            return null;
        }

        /// <summary>
        ///  Creates and inserts a new node at the position in the collection indicated.
        /// </summary>
        public virtual TreeNode Insert(int index, string key, string text, string imageKey, string selectedImageKey)
        {
            // Neither key is resolved, and no node is created.
            Unity.ThrowStub.ThrowNotSupportedException();
            return null;
        }

        /// <summary>
        ///  Inserts an existing node at the position in the collection indicated.
        /// </summary>
        public virtual void Insert(int index, TreeNode node)
        {
            // The node's current parent is not checked, so a node already in another collection is
            // handled like any other.
            Unity.ThrowStub.ThrowNotSupportedException();
        }

        /// <summary>
        ///  Removes the node from the collection.
        /// </summary>
        public void Remove(TreeNode node)
        {
            // Removing a node not in the collection takes the same path as removing one that is in
            // it.
            Unity.ThrowStub.ThrowNotSupportedException();
        }

        /// <summary>
        ///  Removes the node from the collection at the position indicated.
        /// </summary>
        public virtual void RemoveAt(int index)
        {
            // index is not range-checked before the call.
            Unity.ThrowStub.ThrowNotSupportedException();
        }

        /// <summary>
        ///  <para>Removes the tree node that has a specific key from the collection.</para>
        /// </summary>
        public virtual void RemoveByKey(string key)
        {
            // A key that matches nothing goes through unchanged.
            Unity.ThrowStub.ThrowNotSupportedException();
        }

        /// <summary>
        /// node is not checked to be a TreeNode, and 0 is returned as if it were the first index.
        /// </summary>
        int IList.Add(object node)
        {
            Unity.ThrowStub.ThrowNotSupportedException();
            return 0;
        }

        /// <summary>
        /// This does not forward to Contains(TreeNode), so an override of that method is not
        /// reached through IList.
        /// </summary>
        bool IList.Contains(object node)
        {
            Unity.ThrowStub.ThrowNotSupportedException();
            return false;
        }

        /// <summary>
        /// This is independent of IndexOf(TreeNode) and returns 0 after the call.
        /// </summary>
        int IList.IndexOf(object node)
        {
            Unity.ThrowStub.ThrowNotSupportedException();
            return 0;
        }

        /// <summary>
        /// Any object, including null, takes the same path.
        /// </summary>
        void IList.Insert(int index, object node)
        {
            Unity.ThrowStub.ThrowNotSupportedException();
        }

        /// <summary>
        /// This does not delegate to Remove(TreeNode).
        /// </summary>
        void IList.Remove(object node)
        {
            Unity.ThrowStub.ThrowNotSupportedException();
        }
    }
}
