/*
 * Declares a separator item for tool strips that overrides or adds the usual item properties,
 * methods and events. Each member calls Unity.ThrowStub.ThrowNotSupportedException before any
 * other step. There are no fields, so no setter stores its value and no getter can report an
 * earlier assignment; the returns after the call supply null or the declared type's default.
 * Events use explicit add and remove accessors without delegate storage, so handlers are neither
 * kept nor raised.
 */
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Design;
using System.Windows.Forms.VisualStyles;
using System.Windows.Forms.Design;
using ContentAlignment = System.Drawing.ContentAlignment;

namespace System.Windows.Forms {
	/// <summary>
	/// The two availability flags are combined with a bitwise OR, so the designer lists the
	/// separator for both ToolStrip and ContextMenuStrip hosts.
	/// </summary>
	[ToolStripItemDesignerAvailability (ToolStripItemDesignerAvailability.ToolStrip |
					    ToolStripItemDesignerAvailability.ContextMenuStrip)]
	public class ToolStripSeparator : ToolStripItem {
		#region Public Properties

		/// <summary>
		/// Members written without override, such as AutoToolTip, DisplayStyle, ImageIndex and
		/// ToolTipText, are new declarations in this class. A call made through a ToolStripItem
		/// reference never reaches them.
		/// </summary>
		public bool AutoToolTip {
 			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (bool);
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}
		
		public override Image BackgroundImage {
 			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return null;
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}
		
		public override ImageLayout BackgroundImageLayout {
 			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (ImageLayout);
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public override bool CanSelect {
 			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (bool);
			}
		}

		/// <summary>
		/// DefaultSize is protected virtual rather than override, so it starts its own virtual
		/// slot. A subclass overriding it changes only this declaration, not any sizing defined by
		/// ToolStripItem.
		/// </summary>
		protected virtual Size DefaultSize {
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (Size);
			}
		}
		
		public ToolStripItemDisplayStyle DisplayStyle {
 			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (ToolStripItemDisplayStyle);
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public bool DoubleClickEnabled {
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (bool);
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public override bool Enabled {
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (bool);
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}
		
		public override Font Font {
 			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return null;
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}
		
		public override Image Image {
 			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return null;
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}
		
		public ContentAlignment ImageAlign {
 			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (ContentAlignment);
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}
		
		public int ImageIndex {
 			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (int);
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}
		
		public string ImageKey {
 			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return null;
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}
		
		public ToolStripItemImageScaling ImageScaling {
 			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (ToolStripItemImageScaling);
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}
		
		public Color ImageTransparentColor {
 			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (Color);
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public bool RightToLeftAutoMirrorImage {
 			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (bool);
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public override string Text {
 			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return null;
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}
		
		public ContentAlignment TextAlign {
 			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (ContentAlignment);
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public override ToolStripTextDirection TextDirection {
 			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (ToolStripTextDirection);
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}
		
		public TextImageRelation TextImageRelation {
 			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (TextImageRelation);
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}
		
		public string ToolTipText {
 			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return null;
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		#endregion // Public Properties

		#region Public Methods

		/// <summary>
		/// Advanced browsability hides this method from code completion unless advanced members are
		/// shown. Because it is declared virtual rather than override, it does not replace an
		/// accessibility factory inherited from ToolStripItem.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected virtual AccessibleObject CreateAccessibilityInstance ()
		{
			Unity.ThrowStub.ThrowNotSupportedException ();
			return null;
		}

		/// <summary>
		/// constrainingSize is never read, so the result cannot depend on the space offered. The
		/// value after the call, default(Size), is 0 by 0.
		/// </summary>
		public override Size GetPreferredSize (Size constrainingSize)
		{
			Unity.ThrowStub.ThrowNotSupportedException ();
			return default (Size);
		} // GetPreferredSize
		
		#endregion Public Methods

		#region Public Events

		public event EventHandler DisplayStyleChanged {
			add { Unity.ThrowStub.ThrowNotSupportedException (); }
			remove { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public event EventHandler EnabledChanged {
			add { Unity.ThrowStub.ThrowNotSupportedException (); }
			remove { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public event EventHandler TextChanged {
			add { Unity.ThrowStub.ThrowNotSupportedException (); }
			remove { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		#endregion Public Events
		
		#region Protected Methods

		/// <summary>
		/// Never browsability keeps this method out of code completion. The body neither reads e
		/// nor forwards it to a base implementation.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected virtual void OnFontChanged (EventArgs e)
		{
			Unity.ThrowStub.ThrowNotSupportedException ();
		}
		
		/// <summary>
		/// OnPaint receives the paint arguments but draws nothing and does not consult a renderer,
		/// so no separator line is produced here.
		/// </summary>
		protected virtual void OnPaint (PaintEventArgs e)
		{
			Unity.ThrowStub.ThrowNotSupportedException ();
		}

		#endregion
	}
}
