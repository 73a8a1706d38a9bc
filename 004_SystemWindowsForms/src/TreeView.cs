/*
 * Declares the tree control's public and protected members as a subclass of Control, with no
 * fields and no state shared between members. Each constructor, accessor, event accessor and
 * method body starts with a call to Unity.ThrowStub.ThrowNotSupportedException. Members that must
 * yield a value then return null, zero, false or the type's default, and no member reads another.
 * The constructor makes the same call, so no TreeView or subclass of it gets past its own
 * construction, and no order of later calls matters. The class attributes only inform design-time
 * and COM tooling.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace System.Windows.Forms
{
    /// <summary>
    /// ComVisible(true) with ClassInterfaceType.AutoDispatch exposes the class to COM only through
    /// a late-bound IDispatch interface, so COM callers bind members by name at run time.
    /// DockingBehavior.Ask makes the forms designer offer a docking action when the control is
    /// dropped on a form. The Designer attribute names its designer by an assembly-qualified
    /// string, so only design tools load System.Design. DefaultProperty selects Nodes in the
    /// property grid, and DefaultEvent makes AfterSelect the handler the designer creates on a
    /// double-click.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [Docking(DockingBehavior.Ask)]
    [Designer("System.Windows.Forms.Design.TreeViewDesigner, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [DefaultProperty("Nodes")]
    [DefaultEvent("AfterSelect")]
    public class TreeView : Control
    {
        /// <summary>
        /// C# runs the base Control constructor before this body, so base construction happens
        /// first. Every derived class constructor chains through here, so a subclass reaches this
        /// call before its own body runs.
        /// </summary>
        public TreeView()
        {
            Unity.ThrowStub.ThrowNotSupportedException();
        }

        /// <summary>
        ///  The background color.
        /// </summary>
        public override Color BackColor
        {
            // This overrides Control.BackColor, so a read made through a Control-typed reference
            // also lands in this getter.
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                // C# requires every path of a value-returning accessor to end in a return or a
                // throw, and it treats the call above as an ordinary call, so this return is
                // needed for the getter to compile. default(Color) is the empty color, for which
                // IsEmpty is true.
                return default(Color);
            }
            // The incoming value is never read or stored, so a set has no effect on what any later
            // get returns.
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  The background image.
        /// </summary>
        public override Image BackgroundImage
        {
            // Like BackColor, this is an override, so Control code that reads BackgroundImage on
            // this control reaches this accessor.
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                // Image is a reference type, so null is the only value available here without
                // building an object. A caller that reaches this return and dereferences the
                // result gets a NullReferenceException.
                return null;
            }
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  The layout of the background image.
        /// </summary>
        public override ImageLayout BackgroundImageLayout
        {
            // default(ImageLayout) is the enum member whose numeric value is zero.
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return default(ImageLayout);
            }
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        /// This is protected virtual, so only subclasses see it, and a subclass override replaces
        /// this body unless it calls base.DefaultSize.
        /// </summary>
        protected virtual Size DefaultSize
        {
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                // default(Size) has Width 0 and Height 0.
                return default(Size);
            }
        }

        /// <summary>
        ///  <para>Indicates the border style for the control.</para>
        /// </summary>
        public BorderStyle BorderStyle
        {
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return default(BorderStyle);
            }
            // No BorderStyle value is checked here, so an undefined enum value passed in is
            // neither rejected nor kept.
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  <para>Indicates whether check boxes should be displayed next to the nodes.</para>
        /// </summary>
        public bool CheckBoxes
        {
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                // If the call above returns, false reads the same as check boxes turned off, so a
                // caller cannot tell this result from a real setting by value alone.
                return false;
            }
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  The CreateParams used when creating the handle for the control.
        /// </summary>
        protected virtual CreateParams CreateParams
        {
            // The LinkDemand requires the immediate caller to hold unmanaged-code permission. It
            // is checked when that caller is linked to this getter, not on every call.
            [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return null;
            }
        }

        /// <summary>
        /// A subclass override of this protected virtual property replaces both accessors below.
        /// Only a call to base.DoubleBuffered would reach them.
        /// </summary>
        protected virtual bool DoubleBuffered
        {
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return false;
            }
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  Gets or sets a value indicating whether owner-drawn nodes are drawn
        ///  by the operating system or by code that you provide.
        /// </summary>
        public TreeViewDrawMode DrawMode
        {
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return default(TreeViewDrawMode);
            }
            // The DrawMode value is not validated against TreeViewDrawMode's defined members, and
            // it does not enable the DrawNode event.
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  <para> Gets
        ///     or sets the foreground color for the control.</para>
        /// </summary>
        public override Color ForeColor
        {
            // This is an override, so ForeColor reads through a Control reference land here too.
            // The getter does not fall back to a parent's color.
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
        ///  Gets or sets a value indicating whether the selection highlight spans the full width of the control.
        /// </summary>
        public bool FullRowSelect
        {
            // FullRowSelect, HideSelection and HotTracking read no shared flag. Each accessor
            // stands alone, so setting one never changes another.
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return false;
            }
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  Gets or sets a value indicating whether the selected node remains highlighted even when the
        ///  <see cref='System.Windows.Forms.TreeView'/> has lost the focus.
        /// </summary>
        public bool HideSelection
        {
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return false;
            }
            // The value is not stored, so HideSelection has no bearing on how SelectedNode is
            // drawn.
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  Gets or sets a value indicating whether the node label appears like a hyperlink when the mouse
        ///  pointer passes over it.
        /// </summary>
        public bool HotTracking
        {
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return false;
            }
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  The image index that will be shown for tree items that don't specify it
        /// </summary>
        public int ImageIndex
        {
            // Zero is also the first valid position in an image list, so after this return a
            // caller cannot tell it apart from a real index.
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return 0;
            }
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  The image key that will be shown for tree items that don't specify it
        /// </summary>
        public string ImageKey
        {
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return null;
            }
            // ImageIndex and ImageKey keep no common state, so setting one neither clears nor
            // changes the other.
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  <para> Indicates the image list used to provide the images for the
        ///     control's items.</para>
        /// </summary>
        public ImageList ImageList
        {
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return null;
            }
            // The ImageList passed in is not held, so this control keeps no reference to it and
            // adds no handler to it.
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  The number of pixels that each tree level is indented.
        /// </summary>
        public int Indent
        {
            // Returns 0 pixels of indent per level when the call comes back. No minimum or maximum
            // is enforced on either accessor.
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return 0;
            }
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  The height of the tree nodes.
        /// </summary>
        public int ItemHeight
        {
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return 0;
            }
            // Zero, negative or odd heights are all treated alike, because the value never reaches
            // any code.
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  Gets or sets a value indicating whether the text associated with a tree node is editable.
        /// </summary>
        public bool LabelEdit
        {
            // LabelEdit is not consulted by TreeNode.BeginEdit, which makes its own call.
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return false;
            }
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  The pixel color that the tree will draw lines with.
        /// </summary>
        public Color LineColor
        {
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return default(Color);
            }
            // Color.Empty and any named color are handled the same way, because the value is never
            // examined.
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  The tree's nodes.
        /// </summary>
        public TreeNodeCollection Nodes
        {
            // Nodes has no setter, so this getter is the only route to the root collection. It
            // creates no TreeNodeCollection and returns null after the call.
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return null;
            }
        }

        /// <summary>
        ///  The distance to place between a node's edges and its contents.
        /// </summary>
        public Padding Padding
        {
            // default(Padding) has Left, Top, Right and Bottom all at 0.
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return default(Padding);
            }
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  The path separator.  This is used to separate node paths returned by FullPath.
        /// </summary>
        public string PathSeparator
        {
            // TreeNode.FullPath does not read this property, so the separator given here has no
            // effect on any path string.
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
        ///  Returns whether or not this Control should be RightToLeft
        /// </summary>
        public virtual bool RightToLeftLayout
        {
            // This is public virtual, so a subclass can override it. RightToLeftLayoutChanged is
            // not raised by the setter.
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return false;
            }
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  Gets or sets when a vertical scroll bar is displayed
        /// in the control.
        /// </summary>
        public bool Scrollable
        {
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return false;
            }
            // Scrollable does not affect VisibleCount or TopNode. None of these members share a
            // field.
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  The image index displayed by the selected tree node.
        /// </summary>
        public int SelectedImageIndex
        {
            // This is independent of ImageIndex and of each node's SelectedImageIndex. Zero is
            // returned after the call.
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return 0;
            }
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  The image key displayed by the selected tree node.
        /// </summary>
        public string SelectedImageKey
        {
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return null;
            }
            // A key that names no image in ImageList is not detected, because no lookup takes
            // place.
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  The selected tree node.
        /// </summary>
        public TreeNode SelectedNode
        {
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return null;
            }
            // Assigning a node neither selects it nor raises BeforeSelect or AfterSelect. The
            // setter touches neither the value nor the event accessors.
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  Gets or sets a value indicating whether lines are drawn between tree nodes.
        /// </summary>
        public bool ShowLines
        {
            // ShowLines, ShowPlusMinus and ShowRootLines are separate flags with no shared backing
            // storage.
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return false;
            }
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  Get/Set whether ToolTips for the nodes are displayed.
        /// </summary>
        public bool ShowNodeToolTips
        {
            // The ToolTip flag is not read by TreeNode.ToolTipText, so the two never interact.
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return false;
            }
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  Gets or sets a value indicating whether plus-sign (+) and minus-sign (-) buttons are displayed
        ///  next to tree nodes that contain child tree nodes.
        /// </summary>
        public bool ShowPlusMinus
        {
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return false;
            }
            // The value is discarded, so the plus and minus buttons cannot be switched off through
            // this setter.
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  Gets or sets a value indicating whether lines are drawn between tree nodes and the root of the tree view.
        /// </summary>
        public bool ShowRootLines
        {
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return false;
            }
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  Gets or sets a value indicating whether the items are sorted.
        /// </summary>
        public bool Sorted
        {
            // Reading Sorted reports the same way whether Sort has been called or not.
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return false;
            }
            // Setting Sorted to true neither sorts nor calls Sort, and nothing here links the two.
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  The image list used to draw node state images.
        /// </summary>
        public ImageList StateImageList
        {
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return null;
            }
            // StateImageList is not tied to CheckBoxes or to any node's StateImageIndex.
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        /// This overrides the base Text, so base-class code that reads or writes Text on this
        /// control reaches these accessors.
        /// </summary>
        public override string Text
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
        ///  Indicates the first fully visible tree node in the TreeView
        /// </summary>
        public TreeNode TopNode
        {
            // Returns null after the call, which is also what an empty tree would show. No scroll
            // position is read.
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
        ///  The comparer used to compare two tree nodes during sort.
        /// </summary>
        public IComparer TreeViewNodeSorter
        {
            // Returns no comparer, so Sort has no sorter to use.
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return null;
            }
            // A new comparer is not kept, and assigning it does not start a sort.
            set
            {
                Unity.ThrowStub.ThrowNotSupportedException();
            }
        }

        /// <summary>
        ///  Gets the number of tree nodes visible in the tree view's client window.
        /// </summary>
        public int VisibleCount
        {
            // VisibleCount has no setter. The result depends neither on ItemHeight nor on the
            // control's height.
            get
            {
                Unity.ThrowStub.ThrowNotSupportedException();
                return 0;
            }
        }

        /// <summary>
        ///  Occurs when a tree node is checked
        /// </summary>
        public event TreeViewEventHandler AfterCheck
        {
            // Custom add and remove accessors take the place of the delegate field C# would
            // otherwise generate, so there is no backing delegate. A += runs add, a -= runs
            // remove, and no handler is kept or invoked.
            add { Unity.ThrowStub.ThrowNotSupportedException(); }
            remove { Unity.ThrowStub.ThrowNotSupportedException(); }
        }

        /// <summary>
        ///  Occurs after a tree node is collapsed
        /// </summary>
        public event TreeViewEventHandler AfterCollapse
        {
            // Removing a handler that was never added goes through the same call as any other
            // removal.
            add { Unity.ThrowStub.ThrowNotSupportedException(); }
            remove { Unity.ThrowStub.ThrowNotSupportedException(); }
        }

        /// <summary>
        ///  Occurs after a tree node is expanded
        /// </summary>
        public event TreeViewEventHandler AfterExpand
        {
            add { Unity.ThrowStub.ThrowNotSupportedException(); }
            remove { Unity.ThrowStub.ThrowNotSupportedException(); }
        }

        /// <summary>
        ///  Occurs after a tree node's label is edited
        /// </summary>
        public event NodeLabelEditEventHandler AfterLabelEdit
        {
            // NodeLabelEditEventHandler events are never raised, because BeginEdit and EndEdit on
            // TreeNode reach only their own calls.
            add { Unity.ThrowStub.ThrowNotSupportedException(); }
            remove { Unity.ThrowStub.ThrowNotSupportedException(); }
        }

        /// <summary>
        ///  Occurs after a tree node is selected
        /// </summary>
        public event TreeViewEventHandler AfterSelect
        {
            // AfterSelect is the DefaultEvent, so a designer-generated += in form setup code runs
            // this add accessor when the form is built.
            add { Unity.ThrowStub.ThrowNotSupportedException(); }
            remove { Unity.ThrowStub.ThrowNotSupportedException(); }
        }

        /// <summary>
        ///  This event is fired when the value for the backgroundImage
        ///  property has changed.
        /// </summary>
        public event EventHandler BackgroundImageChanged
        {
            // The BackgroundImage setter does not raise this event, so subscribers would not hear
            // of changes even if the add accessor returned.
            add { Unity.ThrowStub.ThrowNotSupportedException(); }
            remove { Unity.ThrowStub.ThrowNotSupportedException(); }
        }

        /// <summary>
        ///  This event is fired when the value for the backgroundImageLayout
        ///  property has changed.
        /// </summary>
        public event EventHandler BackgroundImageLayoutChanged
        {
            add { Unity.ThrowStub.ThrowNotSupportedException(); }
            remove { Unity.ThrowStub.ThrowNotSupportedException(); }
        }

        /// <summary>
        ///  Occurs before a tree node is checked.
        /// </summary>
        public event TreeViewCancelEventHandler BeforeCheck
        {
            // A TreeViewCancelEventHandler lets a handler cancel the action. Since no handler is
            // stored, nothing can veto a check.
            add { Unity.ThrowStub.ThrowNotSupportedException(); }
            remove { Unity.ThrowStub.ThrowNotSupportedException(); }
        }

        /// <summary>
        ///  Occurs before a tree node collapses.
        /// </summary>
        public event TreeViewCancelEventHandler BeforeCollapse
        {
            add { Unity.ThrowStub.ThrowNotSupportedException(); }
            remove { Unity.ThrowStub.ThrowNotSupportedException(); }
        }

        /// <summary>
        ///  Occurs before a tree node is expanded.
        /// </summary>
        public event TreeViewCancelEventHandler BeforeExpand
        {
            // BeforeExpand is not called by TreeNode.Expand or ExpandAll, which make their own
            // calls.
            add { Unity.ThrowStub.ThrowNotSupportedException(); }
            remove { Unity.ThrowStub.ThrowNotSupportedException(); }
        }

        /// <summary>
        ///  Occurs before a tree node's label is edited.
        /// </summary>
        public event NodeLabelEditEventHandler BeforeLabelEdit
        {
            add { Unity.ThrowStub.ThrowNotSupportedException(); }
            remove { Unity.ThrowStub.ThrowNotSupportedException(); }
        }

        /// <summary>
        ///  Occurs before a tree node is selected
        /// </summary>
        public event TreeViewCancelEventHandler BeforeSelect
        {
            // No handler is stored, so BeforeSelect cannot stop a change of SelectedNode.
            add { Unity.ThrowStub.ThrowNotSupportedException(); }
            remove { Unity.ThrowStub.ThrowNotSupportedException(); }
        }

        /// <summary>
        ///  Occurs when a tree node is to be drawn
        /// </summary>
        public event DrawTreeNodeEventHandler DrawNode
        {
            // DrawNode and DrawMode do not reference each other, so owner drawing cannot be turned
            // on through either.
            add { Unity.ThrowStub.ThrowNotSupportedException(); }
            remove { Unity.ThrowStub.ThrowNotSupportedException(); }
        }

        /// <summary>
        ///  Occurs when a drag operation on an item is initiated.
        /// </summary>
        public event ItemDragEventHandler ItemDrag
        {
            // ItemDrag keeps no handler, so drag starts from nodes produce no callback.
            add { Unity.ThrowStub.ThrowNotSupportedException(); }
            remove { Unity.ThrowStub.ThrowNotSupportedException(); }
        }

        /// <summary>
        ///  Occurs when a tree node is clicked once
        /// </summary>
        public event TreeNodeMouseClickEventHandler NodeMouseClick
        {
            // NodeMouseClick and NodeMouseDoubleClick are separate events with no shared handler
            // list.
            add { Unity.ThrowStub.ThrowNotSupportedException(); }
            remove { Unity.ThrowStub.ThrowNotSupportedException(); }
        }

        /// <summary>
        ///  Occurs when a tree node is clicked twice.
        /// </summary>
        public event TreeNodeMouseClickEventHandler NodeMouseDoubleClick
        {
            add { Unity.ThrowStub.ThrowNotSupportedException(); }
            remove { Unity.ThrowStub.ThrowNotSupportedException(); }
        }

        /// <summary>
        ///  Occurs when the mouse hovers over a node
        /// </summary>
        public event TreeNodeMouseHoverEventHandler NodeMouseHover
        {
            // OnMouseHover does not raise NodeMouseHover, and neither refers to the other.
            add { Unity.ThrowStub.ThrowNotSupportedException(); }
            remove { Unity.ThrowStub.ThrowNotSupportedException(); }
        }

        /// <summary>
        ///  This event is fired when the padding property changes.
        /// </summary>
        public event EventHandler PaddingChanged
        {
            // The Padding setter does not raise this event.
            add { Unity.ThrowStub.ThrowNotSupportedException(); }
            remove { Unity.ThrowStub.ThrowNotSupportedException(); }
        }

        /// <summary>
        ///  Occurs when the control is redrawn.
        /// </summary>
        public event PaintEventHandler Paint
        {
            // Paint handlers are not stored, and the control adds no painting of its own in any
            // member shown.
            add { Unity.ThrowStub.ThrowNotSupportedException(); }
            remove { Unity.ThrowStub.ThrowNotSupportedException(); }
        }

        /// <summary>
        /// This event is fired when the RightToLeftLayout property changes.
        /// </summary>
        public event EventHandler RightToLeftLayoutChanged
        {
            // This is not raised from the RightToLeftLayout setter.
            add { Unity.ThrowStub.ThrowNotSupportedException(); }
            remove { Unity.ThrowStub.ThrowNotSupportedException(); }
        }

        /// <summary>
        /// This event is fired when the text property changes.
        /// </summary>
        public event EventHandler TextChanged
        {
            // The Text setter does not raise TextChanged, so a subscriber would see no change.
            add { Unity.ThrowStub.ThrowNotSupportedException(); }
            remove { Unity.ThrowStub.ThrowNotSupportedException(); }
        }

        /// Suspends painting the tree view until the EndUpdate method is called.
        public void BeginUpdate()
        {
            // BeginUpdate and EndUpdate keep no counter or flag. Nested or unbalanced calls change
            // nothing beyond each call's own report.
            Unity.ThrowStub.ThrowNotSupportedException();
        }

        /// <summary>
        ///  Collapses all the root tree nodes.
        /// </summary>
        public void CollapseAll()
        {
            // Unlike TreeNode.Collapse(bool), this takes no argument, and it does not walk Nodes.
            Unity.ThrowStub.ThrowNotSupportedException();
        }

        /// <summary>
        ///  <para>
        ///     Creates the handle the control will use for
        ///     interaction with Windows.</para>
        /// </summary>
        protected virtual void CreateHandle()
        {
            // This is protected virtual and does not touch CreateParams or OnHandleCreated, so an
            // override replaces all handle setup here.
            Unity.ThrowStub.ThrowNotSupportedException();
        }

        /// <summary>
        ///  Re-enables drawing of the tree view after it has been suspended by a call
        ///  to the BeginUpdate() method.
        /// </summary>
        public void EndUpdate()
        {
            // This does not check that BeginUpdate was called first.
            Unity.ThrowStub.ThrowNotSupportedException();
        }

        /// <summary>
        ///  Expands all the root tree nodes.
        /// </summary>
        public void ExpandAll()
        {
            // No node is visited, so ExpandAll on an empty or deep tree ends the same way.
            Unity.ThrowStub.ThrowNotSupportedException();
        }

        /// <summary>
        ///  Returns the node at the following location.
        /// </summary>
        public TreeNode GetNodeAt(Point pt)
        {
            // This overload does not forward to GetNodeAt(int, int). Each overload makes its own
            // call, so changing one leaves the other as it is.
            Unity.ThrowStub.ThrowNotSupportedException();
            return null;
        }

        /// <summary>
        ///  <para>
        ///     Gets the node, if any, at the specified point.
        ///     Coordinates must be in client coordinates.
        ///  </para>
        /// </summary>
        public TreeNode GetNodeAt(int x, int y)
        {
            // x and y are neither range-checked nor compared against the client area, and negative
            // values follow the same path.
            Unity.ThrowStub.ThrowNotSupportedException();
            return null;
        }

        /// <summary>
        ///  Retrieves the number of nodes, optionally including those in
        ///  child tree nodes.
        /// </summary>
        public int GetNodeCount(bool includeSubTrees)
        {
            // includeSubTrees changes nothing. True and false reach the same call and return 0,
            // which matches an empty tree.
            Unity.ThrowStub.ThrowNotSupportedException();
            return 0;
        }

        ///  <para> Returns information about the tree node found at the specified
        ///     point in the tree view.</para>
        public TreeViewHitTestInfo HitTest(Point pt)
        {
            // This HitTest does not share code with GetNodeAt(Point), even though both take a
            // point.
            Unity.ThrowStub.ThrowNotSupportedException();
            return null;
        }

        ///  <para> Returns information about the tree node
        ///     found at the
        ///     specified screen position in the tree view.</para>
        public TreeViewHitTestInfo HitTest(int x, int y)
        {
            // The screen-versus-client distinction in the summary has no effect here, because x
            // and y are never read.
            Unity.ThrowStub.ThrowNotSupportedException();
            return null;
        }

        /// <summary>
        /// keyData, including any modifier flags combined into it, is not inspected, and false is
        /// returned after the call.
        /// </summary>
        protected virtual bool IsInputKey(Keys keyData)
        {
            Unity.ThrowStub.ThrowNotSupportedException();
            return false;
        }

        /// <summary>
        ///  <para>
        ///     Processes Windows messages.
        ///  </para>
        /// </summary>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
        protected virtual void WndProc(ref Message m)
        {
            // m is passed by ref, but this body never writes m.Result or any other member, so the
            // caller's message comes back unchanged.
            Unity.ThrowStub.ThrowNotSupportedException();
        }

        /// <summary>
        ///  <para>
        ///     Raises the <see cref='System.Windows.Forms.Control.HandleCreated'/> event.
        ///  </para>
        /// </summary>
        protected virtual void OnHandleCreated(EventArgs e)
        {
            // This does not raise HandleCreated or call a base OnHandleCreated, so subscribers to
            // that event are not notified from here.
            Unity.ThrowStub.ThrowNotSupportedException();
        }

        /// <summary>
        ///  <para>
        ///     Raises the <see cref='System.Windows.Forms.Control.HandleDestroyed'/> event.
        ///  </para>
        /// </summary>
        protected virtual void OnHandleDestroyed(EventArgs e)
        {
            // The symmetric counterpart of OnHandleCreated. It releases nothing, because nothing
            // was created.
            Unity.ThrowStub.ThrowNotSupportedException();
        }

        /// <summary>
        ///  <para>
        ///     Raises the <see cref='System.Windows.Forms.Control.OnKeyDown'/> event.
        ///  </para>
        /// </summary>
        protected virtual void OnKeyDown(KeyEventArgs e)
        {
            // e.Handled is not set, so a caller checking it after this method sees whatever it set
            // before.
            Unity.ThrowStub.ThrowNotSupportedException();
        }

        /// <summary>
        ///  <para>
        ///     Raises the <see cref='System.Windows.Forms.Control.OnKeyPress'/> event.
        ///  </para>
        /// </summary>
        protected virtual void OnKeyPress(KeyPressEventArgs e)
        {
            // KeyPress data such as KeyChar is not read, so no incremental node search happens.
            Unity.ThrowStub.ThrowNotSupportedException();
        }

        /// <summary>
        ///  <para>
        ///     Raises the <see cref='System.Windows.Forms.Control.OnKeyUp'/> event.
        ///  </para>
        /// </summary>
        protected virtual void OnKeyUp(KeyEventArgs e)
        {
            // This neither forwards to a base handler nor raises KeyUp.
            Unity.ThrowStub.ThrowNotSupportedException();
        }

        /// <summary>
        ///  <para>
        ///     Raises the <see cref='System.Windows.Forms.Control.OnMouseHover'/> event.
        ///  </para>
        /// </summary>
        protected virtual void OnMouseHover(EventArgs e)
        {
            // This does not call HitTest to find a hovered node or raise NodeMouseHover.
            Unity.ThrowStub.ThrowNotSupportedException();
        }

        /// <summary>
        ///  <para>
        ///     Raises the <see cref='System.Windows.Forms.Control.OnMouseLeave'/> event.
        ///  </para>
        /// </summary>
        protected virtual void OnMouseLeave(EventArgs e)
        {
            // No hover or hot-tracking state exists to clear when the mouse leaves.
            Unity.ThrowStub.ThrowNotSupportedException();
        }

        /// <summary>
        ///  Sorts the tree nodes with the current tree node sorter.
        /// </summary>
        public void Sort()
        {
            // Sort reads neither TreeViewNodeSorter nor Sorted and does not reorder Nodes.
            Unity.ThrowStub.ThrowNotSupportedException();
        }
    }
}
