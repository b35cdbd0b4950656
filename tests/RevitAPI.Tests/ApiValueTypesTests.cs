using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Autodesk.Revit.DB;
using Xunit;
using RevitArgumentException = Autodesk.Revit.Exceptions.ArgumentException;
using RevitArgumentNullException = Autodesk.Revit.Exceptions.ArgumentNullException;
using RevitArgumentOutOfRangeException = Autodesk.Revit.Exceptions.ArgumentOutOfRangeException;

namespace RevitAPI.Tests
{
    public class XyzTests
    {
        [Fact]
        public void ArithmeticCombinesComponents()
        {
            var a = new XYZ(1, 2, 3);
            var b = new XYZ(4, 5, 6);

            Assert.True((a + b).IsAlmostEqualTo(new XYZ(5, 7, 9)));
            Assert.True((b - a).IsAlmostEqualTo(new XYZ(3, 3, 3)));
            Assert.True((a * 2).IsAlmostEqualTo(new XYZ(2, 4, 6)));
            Assert.Equal(32, a.DotProduct(b), 9);
            Assert.True(XYZ.BasisX.CrossProduct(XYZ.BasisY).IsAlmostEqualTo(XYZ.BasisZ));
            Assert.True(new XYZ(0, 3, 4).Normalize().IsAlmostEqualTo(new XYZ(0, 0.6, 0.8)));
            Assert.Equal(5, new XYZ(0, 3, 4).GetLength(), 9);
            Assert.Equal(2, a[1]);
        }

        [Fact]
        public void NonFiniteCoordinatesAndFactorsAreRejected()
        {
            var ctor = Assert.Throws<RevitArgumentException>(() => new XYZ(1, double.NaN, 3));
            Assert.Equal("y", ctor.ParamName);
            Assert.Equal("Autodesk::Revit::DB::XYZ::XYZ", ctor.FunctionId.Function);
            Assert.Equal(36, ctor.FunctionId.Line);
            Assert.Contains("Parameter name: y", ctor.Message);

            Assert.Throws<RevitArgumentException>(() => new XYZ(1, 1, 1).Multiply(double.PositiveInfinity));
            var zero = Assert.Throws<RevitArgumentException>(() => new XYZ(1, 1, 1) / 1e-10);
            Assert.StartsWith("Cannot devide by zero.", zero.Message);
        }

        [Fact]
        public void NullOperandsAndBadIndexRaiseTheHostExceptions()
        {
            var none = Assert.Throws<RevitArgumentNullException>(() => null + XYZ.BasisX);
            Assert.Equal("left", none.ParamName);
            Assert.IsAssignableFrom<RevitArgumentException>(none);

            var index = Assert.Throws<RevitArgumentOutOfRangeException>(() => XYZ.Zero[3]);
            Assert.Equal("idx", index.ParamName);
            Assert.StartsWith("idx can be only 0, 1, 2.", index.Message);
        }
    }

    public class HostExceptionTests
    {
        [Fact]
        public void ArgumentErrorKeepsNameAndNativeLocationAcrossSerialization()
        {
            var thrown = Assert.Throws<RevitArgumentException>(() => new XYZ(double.NaN, 0, 0));
            var stream = new MemoryStream();
            var formatter = new BinaryFormatter();
            formatter.Serialize(stream, thrown);
            stream.Position = 0;

            var copy = (RevitArgumentException)formatter.Deserialize(stream);
            Assert.Equal("x", copy.ParamName);
            Assert.Equal(31, copy.FunctionId.Line);
            Assert.Equal(thrown.FunctionId.File, copy.FunctionId.File);
            Assert.Equal("Autodesk::Revit::DB::XYZ::XYZ", copy.FunctionId.Function);
        }

        [Fact]
        public void MessageSurvivesSerialization()
        {
            var thrown = Assert.Throws<RevitArgumentException>(() => new XYZ(0, double.NaN, 0));
            var stream = new MemoryStream();
            var formatter = new BinaryFormatter();
            formatter.Serialize(stream, thrown);
            stream.Position = 0;

            var copy = (RevitArgumentException)formatter.Deserialize(stream);
            Assert.Equal(thrown.Message, copy.Message);
        }
    }

    public class ElementIdTests
    {
        [Fact]
        public void IdsCompareByValue()
        {
            var a = new ElementId(7);
            Assert.True(a == new ElementId(7));
            Assert.True(a != ElementId.InvalidElementId);
            Assert.Equal(-1, ElementId.InvalidElementId.IntegerValue);
            Assert.True(ElementId.InvalidElementId < a);
            Assert.Equal("7", a.ToString());
            Assert.Equal(a.GetHashCode(), new ElementId(7).GetHashCode());
        }

        [Fact]
        public void NullIdsEqualOnlyNullAndNeverOrder()
        {
            ElementId none = null;
            Assert.True(none == null);
            Assert.False(new ElementId(1) == none);
            Assert.False(none < new ElementId(1));
            Assert.False(new ElementId(1).Equals(null));
        }

        [Fact]
        public void EqualLinkIdsFindEachOtherInAHashSet()
        {
            var ids = new System.Collections.Generic.HashSet<LinkElementId> { new LinkElementId(new ElementId(3), new ElementId(9)) };
            Assert.Contains(new LinkElementId(new ElementId(3), new ElementId(9)), ids);
            Assert.False(ids.Add(new LinkElementId(new ElementId(3), new ElementId(9))));
        }
    }

    public class FailureCatalogueTests
    {
        [Fact]
        public void BuiltInFailureIdsCarryTheirFixedGuids()
        {
            var id = BuiltInFailures.GroupFailures.AdditionalElementsRequired;
            Assert.Equal(new Guid("9a34fc0c-04a8-45db-acc8-4de5503f13eb"), id.Guid);
            Assert.True(id == BuiltInFailures.GroupFailures.AdditionalElementsRequired);
            Assert.True(id != BuiltInFailures.BeamFailures.CannotBendBeamType);
            // "0xfe07ac2" has seven digits: the missing leading zero must not shift the GUID.
            Assert.Equal(new Guid("0fe07ac2-cae6-4d79-a2f8-6fc45748c56f"),
                BuiltInFailures.PerformanceFailures.MultipleLoopsInSketch.Guid);
        }
    }
}
