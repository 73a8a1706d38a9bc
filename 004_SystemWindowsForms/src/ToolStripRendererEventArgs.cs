/*
 * Declares the argument objects passed to the renderer's Draw methods, arranged as two inheritance
 * chains under EventArgs plus separate arrow and content-panel types. The grip arguments extend
 * ToolStripRenderEventArgs. The image, text and separator arguments extend
 * ToolStripItemRenderEventArgs and so inherit Graphics, Item and ToolStrip. No type declares a
 * field or a constructor, so each is created only through its implicit public parameterless
 * constructor and no property can hold a value. Every getter and setter calls
 * Unity.ThrowStub.ThrowNotSupportedException first, and setters discard their value.
 */
using System;
using System.Drawing;

namespace System.Windows.Forms {
	/// <summary>
	/// This type is not derived from ToolStripItemRenderEventArgs, so Graphics and Item here are
	/// its own declarations. ArrowColor, ArrowRectangle and Direction have setters, while Graphics
	/// and Item are get-only.
	/// </summary>
	public class ToolStripArrowRenderEventArgs : EventArgs {
		public Color ArrowColor { 
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				// default(Color) is the empty color with all components zero. It is returned only
				// if the preceding call comes back, because C# needs a value on every path of a
				// getter.
				return default (Color);
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public Rectangle ArrowRectangle { 
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (Rectangle);
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}
		
		public ArrowDirection Direction { 
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (ArrowDirection);
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}
		
		public Graphics Graphics {
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return null;
			}
		}
	
		public ToolStripItem Item {
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return null;
			}
		}
	}

	public class ToolStripItemRenderEventArgs : EventArgs {
		public Graphics Graphics {
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return null;
			}
		}		

		public ToolStripItem Item { 
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return null;
			}
		}

		public ToolStrip ToolStrip { 
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return null;
			}
		}
	}

	/// <summary>
	/// This class appears before its base ToolStripRenderEventArgs in the file. C# resolves base
	/// types regardless of declaration order within a namespace.
	/// </summary>
	public class ToolStripGripRenderEventArgs : ToolStripRenderEventArgs {
		public Rectangle GripBounds { 
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (Rectangle);
			}
		}

		public ToolStripGripDisplayStyle GripDisplayStyle {
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (ToolStripGripDisplayStyle);
			}
		}

		public ToolStripGripStyle GripStyle {
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (ToolStripGripStyle);
			}
		}
	}

	/// <summary>
	/// This is the base of ToolStripGripRenderEventArgs, so grip arguments expose AffectedBounds,
	/// BackColor, ConnectedArea, Graphics and ToolStrip alongside their own three grip members.
	/// </summary>
	public class ToolStripRenderEventArgs : EventArgs {
		public Rectangle AffectedBounds { 
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (Rectangle);
			}
		}
		
		public Color BackColor { 
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (Color);
			}
		}
		
		public Rectangle ConnectedArea { 
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (Rectangle);
			}
		}
		
		public Graphics Graphics {
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return null;
			}
		}
		
		public ToolStrip ToolStrip { 
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return null;
			}
		}
	}

	public class ToolStripItemImageRenderEventArgs : ToolStripItemRenderEventArgs {
		public Image Image { 
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return null;
			}
		}
		
		public Rectangle ImageRectangle { 
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (Rectangle);
			}
		}
	}

	/// <summary>
	/// Every text member from Text to TextRectangle has a setter, yet with no backing field an
	/// assigned value is never stored. A handler therefore cannot adjust text, color, font or
	/// layout for a later read.
	/// </summary>
	public class ToolStripItemTextRenderEventArgs : ToolStripItemRenderEventArgs {
		public string Text { 
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return null;
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public Color TextColor { 
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (Color);
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public ToolStripTextDirection TextDirection {
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (ToolStripTextDirection);
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public Font TextFont { 
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return null;
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public TextFormatFlags TextFormat {
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (TextFormatFlags);
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public Rectangle TextRectangle { 
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (Rectangle);
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}
	}
	
	/// <summary>
	/// Vertical is get-only and there is no constructor taking it, so nothing outside the class can
	/// supply the separator's orientation.
	/// </summary>
	public class ToolStripSeparatorRenderEventArgs : ToolStripItemRenderEventArgs {
		public bool Vertical { 
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (bool);
			}
		}
	}

	/// <summary>
	/// This class derives from EventArgs directly, unlike the other panel drawing arguments.
	/// Handled is its only settable member, while Graphics and ToolStripContentPanel are read-only.
	/// </summary>
	public class ToolStripContentPanelRenderEventArgs : EventArgs {
		public Graphics Graphics {
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return null;
			}
		}

		public bool Handled {
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (bool);
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public ToolStripContentPanel ToolStripContentPanel {
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return null;
			}
		}
	}
}
