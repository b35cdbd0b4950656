/*
 * Models a scene for XML exchange with XmlSerializer: a header of frame rate, time range, pixel
 * aspect ratio and size, plus a flat list of named elements that are video sequences or scene
 * objects such as cameras, lights, planes, nulls and text. Animated properties are KeyCollections,
 * whose keys are packed into one compact text element through KeysString rather than one XML
 * element per key. Constructors set the same values the DefaultValue attributes name, so a
 * property left at its default is omitted on write and is restored by the constructor on read.
 * LoadFromFile builds the object graph, and GetElement and GetSceneObject then search Elements by
 * name, type or Id.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using Dorvara.Utilities.Serialization;

namespace Autodesk.Max.StateSets.CompositorLink {
	public class IntermediateScene {
		private const float DefaultFrameRate = 30.0f;
		private const float DefaultStartTime = 0.0f;
		private const float DefaultEndTime = 10.0f;
		private const float DefaultPixelAspectRatio = 1.0f;
		private const int DefaultWidth = 640;
		private const int DefaultHeight = 480;

		/// <summary>
		/// Vector and key text is written with this culture, whose decimal separator is a period,
		/// so the commas inside "[x,y,z]" and "{time,value}" stay unambiguous separators.
		/// </summary>
		private static readonly CultureInfo Culture = new CultureInfo("en-us");

		#region Types

		/// <summary>
		/// The text form is "[x,y,z]" with no spaces, which is what lets KeysString split a key
		/// list on spaces.
		/// </summary>
		public class Vector3 {
			private static readonly Regex StringPattern = new Regex(@"^\[([^,]+),([^,]+),([^,]+)\]$", RegexOptions.Compiled);

			public Vector3() { }
			public Vector3(float x, float y, float z) {
				X = x;
				Y = y;
				Z = z;
			}

			public float X { get; set; }
			public float Y { get; set; }
			public float Z { get; set; }

			public override string ToString() {
				return "[" + X.ToString(Culture) + "," + Y.ToString(Culture) + "," + Z.ToString(Culture) + "]";
			}

			/// <summary>
			/// Only the exact bracketed form with three comma-free parts is accepted, and any other
			/// shape throws FormatException before any float is parsed; for example "[1.5,0,2]"
			/// gives (1.5, 0, 2).
			/// </summary>
			public static Vector3 Parse(string s, IFormatProvider provider) {
				var m = StringPattern.Match(s);

				if (!m.Success) {
					throw new FormatException();
				}

				return new Vector3(
					float.Parse(m.Groups[1].Value, provider),
					float.Parse(m.Groups[2].Value, provider),
					float.Parse(m.Groups[3].Value, provider)
				);
			}

			public static Vector3 operator*(Vector3 vector, float scalar) {
				return new Vector3(vector.X * scalar, vector.Y * scalar, vector.Z * scalar);
			}

			public static Vector3 operator/(Vector3 vector, float scalar) {
				return new Vector3(vector.X / scalar, vector.Y / scalar, vector.Z / scalar);
			}
		}

		public class Key {
			private static readonly Regex StringPattern = new Regex(@"^{([^,]+),(.+)}$", RegexOptions.Compiled);

			public Key() { }

			public Key(float time, object value) {
				Time = time;
				Value = value;
			}

			[DefaultValue(0f)]
			public float Time { get; set; }
			/// <summary>
			/// XmlSerializer chooses the element written for Value from its runtime type, so only
			/// float and Vector3 values can pass through this property.
			/// </summary>
			[XmlElement(typeof(float))]
			[XmlElement(typeof(Vector3))]
			public object Value { get; set; }

			/// <summary>
			/// Floats are formatted with Culture through IConvertible; Vector3 is not IConvertible
			/// and uses its own ToString, which applies Culture itself.
			/// </summary>
			private string ValueString {
				get {
					return Value is IConvertible
						? ((IConvertible) Value).ToString(Culture)
						: Value.ToString();
				}
			}

			public override string ToString() {
				return "{" + Time.ToString(Culture) + "," + ValueString + "}";
			}

			/// <summary>
			/// The time is everything before the first comma and the value is the rest, so a vector
			/// keeps its inner commas: "{2,[1,0,0]}" with valueType Vector3 gives time 2 and vector
			/// (1,0,0). Any other valueType leaves Value null.
			/// </summary>
			public static Key Parse(string s, Type valueType, IFormatProvider provider) {
				var m = StringPattern.Match(s);

				if (!m.Success) {
					throw new FormatException();
				}

				var result = new Key();
				result.Time = float.Parse(m.Groups[1].Value, provider);

				if (valueType == typeof(float)) {
					result.Value = float.Parse(m.Groups[2].Value, provider);
				} else if (valueType == typeof(Vector3)) {
					result.Value = Vector3.Parse(m.Groups[2].Value, provider);
				}

				return result;
			}
		}

		public class KeyCollection {
			public enum InterpolationType {
				None,
				Linear,
				Bezier,
			}

			public KeyCollection() {
				Interpolation = InterpolationType.None;
			}

			[XmlIgnore]
			public Key[] Keys { get; set; }

			/// <summary>
			/// All keys are serialized as one string: a type marker taken from the first key, then
			/// each key's text form separated by single spaces. Null or empty Keys return null, so
			/// the element is left out.
			/// </summary>
			[XmlElement("Keys")]
			public string KeysString {
				get {
					if (Keys == null || Keys.Length == 0) return null;

					// Marker "f" means float and "v" means Vector3; any other type gets "?", which
					// the setter maps to no value type.
					var valueType = "?";
					var inferredValueType = Keys.First().Value.GetType();
					if (inferredValueType == typeof(float)) {
						valueType = "f";
					} else if (inferredValueType == typeof(Vector3)) {
						valueType = "v";
					}

				    // Two float keys at times 0 and 1 with values 1 and 2.5 give "f{0,1} {1,2.5}".
				    return valueType + Keys.Select(x => x.ToString()).Aggregate((x, y) => x + " " + y);
				}
				set {
					if (value == null) {
						Keys = null;
						return;
					}

					Type valueType = null;

					// The first character selects the value type for every key; an unknown marker
					// leaves valueType null, so each parsed key keeps only its time.
					var valueTypeMarker = value [0];
					switch (valueTypeMarker) {
						case 'f':
							valueType = typeof(float);
							break;
						case 'v':
							valueType = typeof(Vector3);
							break;
					}

				    // Everything after the marker is split on single spaces, one token per key,
				    // which relies on neither the key nor the vector text form containing a space.
				    Keys = value.Substring(1).Split(' ')
				        .Select(x => Key.Parse(x, valueType, Culture))
				        .ToArray();
				}
			}

			[XmlAttribute]
			[DefaultValue(InterpolationType.None)]
			public InterpolationType Interpolation { get; set; }

			/// <summary>
			/// Both conversions pass null through, and wrapping an array gives a collection with
			/// Interpolation None.
			/// </summary>
			public static explicit operator Key[] (KeyCollection keyCollection) {
				if (keyCollection == null) return null;
				return keyCollection.Keys;
			}

			public static explicit operator KeyCollection(Key[] keys) {
				if (keys == null) return null;
				return new KeyCollection() { Keys = keys };
			}
		}

		public abstract class SceneElement {
			public string Name { get; set; }
		}

		public abstract class SceneObject : SceneElement {
			/// <summary>
			/// ParentId starts at this value, and because it matches the DefaultValue it is omitted
			/// from the XML while it stays there.
			/// </summary>
			public const int AbsentParentId = -1;

			public SceneObject() {
				ParentId = AbsentParentId;
			}

			public KeyCollection Translation { get; set; }
			public KeyCollection RotationX { get; set; }
			public KeyCollection RotationY { get; set; }
			public KeyCollection RotationZ { get; set; }
			public KeyCollection Scale { get; set; }
			[XmlAttribute]
			public int Id { get; set; }
			[XmlAttribute]
			[DefaultValue(AbsentParentId)]
			public int ParentId { get; set; }
			public Vector3 ObjectColor { get; set; }
		}

		public abstract class TransformedObject : SceneObject {
			public enum ObjectTransformType {
				Free,
				LookAt,
			}

			public TransformedObject () {
				TransformType = ObjectTransformType.Free;
			}

			public ObjectTransformType TransformType { get; set; }

			//
			// These objects require a transformation type of LookAt
			//

			public KeyCollection LookAtTargetPosition { get; set; }
		}

		public class Camera : TransformedObject {
			public KeyCollection FocalLength { get; set; }
			public KeyCollection FocalDistance { get; set; }
			public KeyCollection Aperture { get; set; }
		}

		public class Light : TransformedObject {
			public enum LightType {
				Point,
				Parallel,
				Spot,
				Ambient,
			}

			public LightType Type { get; set; }
			public KeyCollection Intensity { get; set; }
			public KeyCollection Color { get; set; }

			// Valid only for a 'Spot' Light Type
			public KeyCollection ConeAngle { get; set; }
			public KeyCollection ConeFeather { get; set; }
			public KeyCollection CastShadows { get; set; }
			public KeyCollection ShadowDarkness { get; set; }
			public KeyCollection ShadowDiffusion { get; set; }
		}

		public class Plane : SceneObject {
			public Plane() {
				Width = 1f;
				Length = 1f;
			}

			public bool IsCameraFacing { get; set; }
			[DefaultValue(1f)]
			public float Width { get; set; }
			[DefaultValue(1f)]
			public float Length { get; set; }
		}

		public class Null : SceneObject { }

		public class VideoSequenceGroup : VideoSequence {
			public VideoSequence[] Elements { get; set; }

		}

		public class Text : SceneObject {
			public Text() {
				Size = 1f;
				Kerning = 1f;
				Leading = 1f;
			}

			public string StringValue { get; set; }
			public string FontFace { get; set; }
			[DefaultValue(false)]
			public bool IsItalic { get; set; }
			[DefaultValue(false)]
			public bool IsUnderlined { get; set; }
			[DefaultValue(1f)]
			public float Size { get; set; }
			[DefaultValue(1f)]
			public float Kerning { get; set; }
			[DefaultValue(1f)]
			public float Leading { get; set; }
		}

		public class VideoSequence : SceneElement {
			private const bool IsVisibleDefault = true;
			private const BlendMode BlendDefault = BlendMode.None;
			/// <summary>
			/// Start and end default to the extreme float values, so a sequence's time attributes
			/// appear in the XML only when they are set to something else.
			/// </summary>
			public const float DefaultStartTime = float.MinValue;
			public const float DefaultEndTime = float.MaxValue;
			public VideoSequence() {
				Blend = BlendMode.None;
				IsVisible = true;
				StartTime = DefaultStartTime;
				EndTime = DefaultEndTime;
			}

			public enum BlendMode {
				None,
				Copy,
				Behind,
				InFront,
				Dissolve,

				Add,
				Multiply,
				Screen,
				Overlay,

				SoftLight,
				HardLight,
				Darken,
				Lighten,

				Difference,
				Hue,
				Saturation,
				Color,

				Luminosity,
				ColorDodge,
				ColorBurn,
				Exclusion,

				LinearDodge,
				LinearBurn,
				LinearLight,
				VividLight,

				PinLight,
				HardMix,
				LighterColor,
				DarkerColor,

				Subtract,
				Divide,
			}

			[DefaultValue(0)]
			public int Width { get; set; }

			[DefaultValue(0)]
			public int Height { get; set; }

			public string FilePath { get; set; }

			/// <summary>
			/// ColorCorrection is the only Effect subtype mapped to an XML item type here.
			/// </summary>
			[XmlArrayItem(typeof(ColorCorrection))]
			public Effect[] Effects { get; set; }

			public KeyCollection Opacity { get; set; }

			[DefaultValue(IsVisibleDefault)]
			[XmlAttribute]
			public bool IsVisible { get; set; }

			[DefaultValue(BlendDefault)]
			public BlendMode Blend { get; set; }

			[DefaultValue(DefaultStartTime)]
			[XmlAttribute]
			public float StartTime { get; set; }

			[DefaultValue(DefaultEndTime)]
			[XmlAttribute]
			public float EndTime { get; set; }

			public abstract class Effect {
				public string Name { get; set; }
			}

			public class ColorCorrection : Effect {
				public KeyCollection Brightness { get; set; }
				public KeyCollection Contrast { get; set; }
				public KeyCollection Hue { get; set; }
				public KeyCollection Saturation { get; set; }
			}
		}
		#endregion Types

		/// <summary>
		/// These assignments mirror the DefaultValue attributes below. If one changes without the
		/// other, a value equal to the attribute is omitted on write and then read back as the
		/// constructor's value instead.
		/// </summary>
		public IntermediateScene() {
			FrameRate = DefaultFrameRate;
			PixelAspectRatio = DefaultPixelAspectRatio;
			StartTime = DefaultStartTime;
			EndTime = DefaultEndTime;
			Width = DefaultWidth;
			Height = DefaultHeight;
		}

		#region Serialized Properties

		[DefaultValue(DefaultFrameRate)]
		[XmlAttribute]
		public float FrameRate { get; set; }

		[DefaultValue(DefaultStartTime)]
		[XmlAttribute]
		public float StartTime { get; set; }

		[DefaultValue(DefaultEndTime)]
		[XmlAttribute]
		public float EndTime { get; set; }

		[XmlAttribute]
		[DefaultValue(DefaultPixelAspectRatio)]
		public float PixelAspectRatio { get; set; }

		[DefaultValue(DefaultWidth)]
		[XmlAttribute]
		public int Width { get; set; }

		[DefaultValue(DefaultHeight)]
		[XmlAttribute]
		public int Height { get; set; }

		/// <summary>
		/// Each listed type is written under its own element name so the serializer can restore the
		/// concrete class, and a SceneElement subtype not listed here cannot be serialized. The
		/// lookup methods search only this top level, not the Elements of a VideoSequenceGroup.
		/// </summary>
		[XmlArrayItem(typeof(VideoSequenceGroup))]
		[XmlArrayItem(typeof(VideoSequence))]
		[XmlArrayItem(typeof(Camera))]
		[XmlArrayItem(typeof(Null))]
		[XmlArrayItem(typeof(Light))]
		[XmlArrayItem(typeof(Plane))]
		[XmlArrayItem(typeof(Text))]
		public SceneElement[] Elements { get; set; }

		#endregion Serialized Properties

		/// <summary>
		/// Returns the first top-level element with exactly this name, or null if there is none;
		/// Elements must not be null.
		/// </summary>
		public SceneElement GetElement(string elementName) {
			return Elements.FirstOrDefault(element => element.Name == elementName);
		}

		/// <summary>
		/// The type must match exactly, so asking for VideoSequence does not return a
		/// VideoSequenceGroup with the same name.
		/// </summary>
		public SceneElement GetElement(string elementName, Type elementType) {
			return Elements.FirstOrDefault(element => element.GetType() == elementType && element.Name == elementName);
		}

		/// <summary>
		/// Elements that are not SceneObjects are skipped; with duplicate Ids the first one wins,
		/// and no match returns null.
		/// </summary>
		public SceneObject GetSceneObject(int id) {
			return (SceneObject) Elements.FirstOrDefault(element => element is SceneObject && ((SceneObject) element).Id == id);
		}

		public static IntermediateScene LoadFromFile(string filePath) {
			return Extensions.LoadXml<IntermediateScene>(filePath);
		}
	}
}
