/*
 * Holds the settings for painting a fill: a solid colour, or a gradient from Color1 at Color1Point
 * to Color2 at Color2Point, with optional noise and scaling. Each property only stores its value,
 * with no checks and no change notice, so whatever paints with a Fill has to read these values at
 * paint time.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;


namespace Elvelio.jControlsCF35
{
	/// <summary>
	/// The converter and editor are named by string, so the design assembly is bound only when a
	/// designer asks for them.
	/// </summary>
	[TypeConverter ("Elvelio.jControlsCF35.Design.FillConverter, Elvelio.jControlsCF35.Design, Version=1.2.3.0, Culture=neutral, PublicKeyToken=03f97b7a58124739")]
    [Editor("Elvelio.jControlsCF35.Design.FillEditor, Elvelio.jControlsCF35.Design, Version=1.2.3.0, Culture=neutral, PublicKeyToken=03f97b7a58124739", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
	[Microsoft.CompactFramework.Design.DesktopCompatible (true)]
    public class Fill
	{
		private Color _color1;
		private Point _color1Point;
		private Color _color2;
		private Point _color2Point;
		/// <summary>
		/// A byte, so the noise level is limited to 0 through 255.
		/// </summary>
		private byte _noise;
		/// <summary>
		/// A new Fill starts as a solid fill. Both colours start as Color's default value and both
		/// points start at (0, 0).
		/// </summary>
		private BrushType _type = BrushType.Solid;
		private bool _scaleGradient;

		[Description ("The color for a solid-color fill, or the start color of a gradient fill.")]
		[RefreshProperties (RefreshProperties.All)]
		public Color Color1
		{
			get {return _color1;}
			set {_color1 = value;}
		}
		
		[Description ("The location in the control's coordinates to start the gradient.  If ScaleGradient is true, the values are interpreted as a percentage of the width and height of the control.")]
		public Point Color1Point
		{
			get {return _color1Point;}
			set {_color1Point = value;}
		}

		[Description ("The end color of a gradient fill.")]
		[RefreshProperties (RefreshProperties.All)]
		public Color Color2
		{
			get {return _color2;}
			set {_color2 = value;}
		}

		[Description ("The location in the control's coordinates to end the gradient.  If ScaleGradient is true, the values are interpreted as a percentage of the width and height of the control.")]
		public Point Color2Point
		{
			get {return _color2Point;}
			set {_color2Point = value;}
		}

		[Description ("The level of noise to add to a gradient for reducing banding or creating a textured effect.")]
		public byte Noise
		{
			get {return _noise;}
			set {_noise = value;}
		}

		[Description ("The type of fill.")]
		[RefreshProperties (RefreshProperties.All)]
		public BrushType Type
		{
			get {return _type;}
			set {_type = value;}
		}

		[Description ("If true, this will cause the gradient to scale with the width and height of the control.")]
		public bool ScaleGradient
		{
			get {return _scaleGradient;}
			set {_scaleGradient = value;}
		}
	}
}
