/*
 * Describes processor architectures as classes whose identity is their runtime type: the ==
 * operator, Equals and GetHashCode all compare GetType(), so two separately created
 * x64Architecture instances count as equal. Each subclass fixes its address width and name.
 * OfCurrentProcess chooses x86 or x64 from the pointer size, BestThisMachineCanRun returns x64
 * unconditionally, and Create builds an instance from a Type.
 */
using System;

namespace Unity.IL2CPP.Common
{
    /// <summary>
    /// Represents CPU architecture, e.g. X64, X86, ARM.
    /// </summary>
    public abstract class Architecture
    {
        /// <summary>
        /// The number of bits available for representing an address on this architecture.
        /// </summary>
        public abstract int Bits { get; }
        
        /// <summary>
        /// The name of this architecture.
        /// </summary>
        /// <remarks>
        /// It is expected that the name of the architecture will be Upper Camel Cased.
        /// </remarks>
        public abstract string Name { get; }

        /// <summary>
        /// Returns the Architecture of the current process.
        /// </summary>
        public static Architecture OfCurrentProcess
        {
            get
            {
                // IntPtr.Size is 4 in a 32-bit process and 8 in a 64-bit one, so any size other
                // than 4 maps to x64Architecture, whatever the processor family.
                if (IntPtr.Size == 4) // a 32-bit process
                    return new x86Architecture();
                return new x64Architecture();
            }
        }

        public static Architecture BestThisMachineCanRun
        {
            get
            {
                // Returns a new x64Architecture without inspecting the machine.
                return new x64Architecture();
            }
        }

        /// <summary>
        /// Create an instance of an Architecture by passing in a Type of the architecture 
        /// you wish to create.
        /// </summary>
        /// <param name="architectureType">the type of Architecture (e.g. typeof(x64Architecture)</param>
        /// <returns>An instance of an Architecture.</returns>
        public static Architecture Create(Type architectureType)
        {
            // Activator.CreateInstance needs a public parameterless constructor, and a type that
            // does not derive from Architecture makes the cast throw InvalidCastException.
            return (Architecture)Activator.CreateInstance(architectureType);
        }

        public static bool operator ==(Architecture left, Architecture right)
        {
            // ReferenceEquals is used instead of == so the check does not recurse into this
            // operator; two nulls are equal, while one null and one instance are not, and GetType
            // is never called on null.
            if (ReferenceEquals(left, null) || ReferenceEquals(right, null))
                return ReferenceEquals(left, right);

            // Compares exact runtime types, so a class derived from x64Architecture would not
            // equal a plain x64Architecture even though both report 64 bits.
            return left.GetType() == right.GetType();
        }

        public static bool operator !=(Architecture left, Architecture right)
        {
            return !(left == right);
        }

        public override bool Equals(object obj)
        {
            // Matches the == operator, except that a null argument returns false instead of
            // comparing to null.
            if (obj == null)
                return false;

            return GetType() == obj.GetType();
        }

        public override int GetHashCode()
        {
            // Hashing the type keeps hash codes consistent with Equals, so equal instances land in
            // the same dictionary or set bucket.
            return GetType().GetHashCode();
        }
    }

    /// <summary>
    /// x86 architecture (32-bit).
    /// </summary>
    public class x86Architecture : Architecture
    {
        /// <summary>
        /// The number of bits available for representing an address on this architecture.
        /// </summary>
        public override int Bits { get { return 32; } }

        /// <summary>
        /// The name of this architecture.
        /// </summary>
        public override string Name { get { return "x86"; } }
    }

    /// <summary>
    /// x64 architecture (x86 with 64-bit extensions, e.g. Intel 64).
    /// </summary>
    public class x64Architecture : Architecture
    {
        /// <summary>
        /// The number of bits available for representing an address on this architecture.
        /// </summary>
        public override int Bits { get { return 64; } }

        /// <summary>
        /// The name of this architecture.
        /// </summary>
        public override string Name { get { return "x64"; } }
    }

    /// <summary>
    /// The ARMv7 architecture.
    /// </summary>
    public class ARMv7Architecture : Architecture
    {
        /// <summary>
        /// The number of bits available for representing an address on this architecture.
        /// </summary>
        public override int Bits { get { return 32; } }

        /// <summary>
        /// The name of this architecture.
        /// </summary>
        public override string Name { get { return "ARMv7"; } }
    }

    /// <summary>
    /// The ARM64 architecture.
    /// </summary>
    public class ARM64Architecture : Architecture
    {
        /// <summary>
        /// The number of bits available for representing an address on this architecture.
        /// </summary>
        public override int Bits { get { return 64; } }

        /// <summary>
        /// The name of this architecture.
        /// </summary>
        public override string Name { get { return "ARM64"; } }
    }

    /// <summary>
    /// The WebAssembly / JavaScript architecture used by Emscripten.
    /// </summary>
    public class EmscriptenJavaScriptArchitecture : Architecture
    {
        /// <summary>
        /// The number of bits available for representing an address on this architecture.
        /// </summary>
        public override int Bits { get { return 32; } }

        /// <summary>
        /// The name of this architecture.
        /// </summary>
        public override string Name { get { return "EmscriptenJavaScript"; } }
    }
}
