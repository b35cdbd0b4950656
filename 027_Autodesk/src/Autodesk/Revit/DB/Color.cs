#region Namespaces
using System;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.DB.Analysis;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.Exceptions;
#endregion

namespace Autodesk.Revit.DB
{
   /// <summary>
   /// The class defines a color using Red, Green, Blue (RGB) encoding.
   /// </summary>
    /// <remarks>
    /// The Color object needs a Dispose call to clean up its unmanaged resource.
    /// You can call this function directly. Or use the using statement in C# to
    /// make cleanup automatic when the object goes out of scope or becomes
    /// eligible for garbage collection.
    /// </remarks>
    public class Color : APIObject
    {
        #region Class Implementation
        /// <summary>
        /// Packed RGB: red in bits 0-7, green in bits 8-15, blue in bits 16-23. For example red 10,
        /// green 20, blue 30 packs to 0x1E140A, which is 1971210.
        /// </summary>
        private uint m_aColor;
        #endregion

        #region Public interface
        /// <summary>
        /// Constructs a new Color with the specified red, green, and blue values.
        /// </summary>
        /// <param name="red">The red component of the new Color.</param>
        /// <param name="green">The green component of the new Color.</param>
        /// <param name="blue">The blue component of the new Color.</param>
        public Color(byte red, byte green, byte blue)
           : base(0)
        {
          bool failed = true;
          try
          {
            // Red is not shifted, so it lands in the lowest byte.
            m_aColor = ((UInt32)green << 8) | ((UInt32)blue << 16) | red;
            // Colors built from components start writable, so the component setters can edit
            // them.
            IsReadOnlyInternal = false;
            failed = false;
          }
          finally
          {
            // Releases the base's resources if construction threw partway, so a half-built object
            // holds nothing.
            if (failed)
              base.Dispose(true);
          }
        }
        ///<summary>
        /// Constructs a new uninitialized Color.
        /// </summary>
        internal Color()
           : base(0)
        {
          bool failed = true;
          try
          {
            // The packed value stays 0 here; the read-only flag is the only state this constructor
            // sets.
            IsReadOnlyInternal = true;
            failed = false;
          }
          finally
          {
            if (failed)
              base.Dispose(true);
          }
        }
        ///<summary>
        /// Constructs a new Colorbased on the native RGB encoding.
        /// </summary>
        /// <param name="aColor">an unsigned 32 bit integer built out of 3 [8-bit] values</param>
        internal Color(UInt32 aColor)
           : base(0)
        {
          // The value is stored as given, with no check on its range; bits above 23 are kept.
          m_aColor = aColor;
          bool failed = true;
          try
          {
            IsReadOnlyInternal = true;
            failed = false;
          }
          finally
          {
            if (failed)
              base.Dispose(true);
          }
        }
        /// <summary>
        /// Get or set the red component of Color. Red color value is from 0 to 255.
        /// </summary>
        public byte Red
        {
           get 
           {
              checkColorValidity();
              // Red comes from the low byte; for 0x1E140A that is 0x0A, which is 10.
              return (byte)(m_aColor & 0xff);
           }
           set 
           {
              // Guards every write, since some colors are created read-only.
              if (IsReadOnly)
              {
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\source\\APIColor.cpp", 75, "Autodesk::Revit::DB::Color::Red::set"), "The color is read-only");
              }
              uint tmp = (uint)m_aColor;
              // Keeps the green and blue bytes, clears everything above bit 23, and puts the new
              // value in the low byte.
              m_aColor = ((((uint)(tmp & 0xff00)) >> 8) << 8) | (((uint)(tmp & 0x00ff0000)) >> 16 << 16) | ((uint)value);
           }
        }
        /// <summary>
        /// Get or set the green component of Color. Green color value is from 0 to 255.
        /// </summary>
        public byte Green
        {
           get 
           {
              checkColorValidity();
              // Green comes from bits 8-15; for 0x1E140A that is 0x14, which is 20.
              return (byte)((m_aColor >> 8) & 0xff); 
           }
           set 
           {
              if (IsReadOnly)
              {
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\source\\APIColor.cpp", 82, "Autodesk::Revit::DB::Color::Green::set"), "The color is read-only");
              }
              uint tmp = (uint)m_aColor;
              // Keeps blue and red in place, clears bits above 23, and writes the new value into
              // bits 8-15.
              m_aColor = ((((uint)(tmp & 0x00ff0000)) >> 16) << 16) | ((uint)(value << 8) |( tmp & 0x000000ff));
           }
        }
        /// <summary>
        /// Get or set the blue component of Color. Blue color value is from 0 to 255.
        /// </summary>
        public byte Blue
        {
           get
           {
              checkColorValidity();
              return (byte)((m_aColor >> 16) & 0xff);
           }
           set 
           {
              if (IsReadOnly)
              {
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\source\\APIColor.cpp", 89, "Autodesk::Revit::DB::Color::Blue::set"), "The color is read-only");
              }
              uint tmp = (uint)m_aColor;
              // Keeps green and red in place, clears bits above 23, and writes the new value into
              // bits 16-23.
              m_aColor = ((((uint)(tmp & 0xff00)) >> 8) << 8) | ((uint)(value << 16)) | (tmp & 0x000000ff);
           }
        }

        /// <summary>
        /// The invalid color value, 0x01000000.
        /// </summary>
        public static Color InvalidColorValue
        {
           // Bit 24 lies above all three channels, so this value cannot be produced by the byte
           // constructor. A new instance is returned on each call.
           get { return new Color(0x01000000); }
        }

        internal uint getAColor()
        {
           return m_aColor;
        }
        #endregion

        #region Helpers
        /* ---------------------------------------------------------- */
        /*  All the following functions belong to implementation part */
        /* ---------------------------------------------------------- */
        private void checkColorValidity()
        {
           // Reads of components throw rather than return bytes from an invalid or uninitialized
           // color.
           if (!IsValid)
           {
              throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\source\\APIColor.cpp", 48, "Autodesk::Revit::DB::Color::checkColorValidity"), "The color represents an invalid or uninitialized color.");
           }
        }


        #endregion
    }
}
