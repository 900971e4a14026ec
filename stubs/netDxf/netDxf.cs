// Stand-in for the netDxf library, which the NuGet registry here does not serve. It holds only
// what BeamTOOL uses: Vector3 with value equality, and the three namespaces its files import.
using System;

namespace netDxf
{
    /// <summary>
    /// A point in space. Two vectors with the same coordinates are equal, so they are one
    /// dictionary key.
    /// </summary>
    public struct Vector3 : IEquatable<Vector3>
    {
        public Vector3(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public bool Equals(Vector3 other) => X == other.X && Y == other.Y && Z == other.Z;
        public override bool Equals(object obj) => obj is Vector3 other && Equals(other);
        public override int GetHashCode() => (X.GetHashCode() * 397 ^ Y.GetHashCode()) * 397 ^ Z.GetHashCode();
    }
}

// BeamTOOL imports these namespaces and uses nothing in them; a namespace needs a type to exist.
namespace netDxf.Entities { public static class NamespaceMarker { } }
namespace netDxf.Tables { public static class NamespaceMarker { } }
namespace netDxf.Blocks { public static class NamespaceMarker { } }
