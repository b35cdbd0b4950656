/*
 * Exposes a room's upper level, offsets, unbounded height and volume. UpperLimit writes to the
 * ROOM_UPPER_LEVEL parameter, and UnboundedHeight and Volume read double parameters. A missing
 * parameter raises InvalidOperationException with an empty message. The two offsets come from
 * native calls on the room element. Every property accessor ends with GC.KeepAlive(this), so the
 * wrapper stays reachable until the underlying element is no longer being used.
 */
using System;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB.Architecture
{
    /// <summary>
    /// An architectural room.
    /// </summary>
    public partial class Room : SpatialElement
    {
        /// <summary>
        /// Shared identifier passed to every FunctionId thrown in this class, so each exception
        /// records where it came from.
        /// </summary>
        private const string RoomSourceFile = "F:\\Ship\\2027_px64\\Source\\API\\ValteVio\\Objects\\Elements\\APIRoom.cpp";

        internal Room(object proxy) : base(proxy)
        {
        }

        /// <summary>
        /// The as-cast returns null rather than throwing when the held proxy is not a RoomProxy.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.Architecture.RoomProxy getProxyAsRoomProxy()
        {
            return getProxy() as Autodesk.Revit.Proxy.DB.Architecture.RoomProxy;
        }

        public Level UpperLimit
        {
            set
            {
                // A null level is rejected first, so value.Id below never dereferences null.
                if (value == null)
                {
                    string functionName = "Autodesk::Revit::DB::Architecture::Room::UpperLimit::set";
                    throw new Autodesk.Revit.Exceptions.InvalidOperationException(
                        new Autodesk.Revit.Exceptions.FunctionId(RoomSourceFile, 98, functionName), string.Empty);
                }
                // The room may lack this parameter, in which case the setter throws instead of
                // silently doing nothing.
                Parameter upperLevel = get_Parameter(BuiltInParameter.ROOM_UPPER_LEVEL);
                if (upperLevel == null)
                {
                    string functionName = "Autodesk::Revit::DB::Architecture::Room::UpperLimit::set";
                    throw new Autodesk.Revit.Exceptions.InvalidOperationException(
                        new Autodesk.Revit.Exceptions.FunctionId(RoomSourceFile, 103, functionName), string.Empty);
                }
                // Only the level's ElementId is stored in the parameter, not the Level object.
                upperLevel.Set(value.Id);
                // Keeps this wrapper alive until after Set returns, so it cannot be collected
                // while its element is being modified.
                System.GC.KeepAlive(this);
            }
        }

        public unsafe double LimitOffset
        {
            get
            {
                // getRoomElem supplies the native element that is read directly.
                double offset = NativeMethods.GetRoomLimitOffset(getRoomElem());
                // Without this call, the wrapper could become collectable once getRoomElem
                // returns, while the native read is still using its element.
                System.GC.KeepAlive(this);
                return offset;
            }
        }

        public unsafe double BaseOffset
        {
            get
            {
                double offset = NativeMethods.GetRoomBaseOffset(getRoomElem());
                System.GC.KeepAlive(this);
                return offset;
            }
        }

        public double UnboundedHeight
        {
            get
            {
                // As with Volume, the value is taken from a parameter, and a missing parameter is
                // an error rather than a zero result.
                Parameter height = get_Parameter(BuiltInParameter.ROOM_HEIGHT);
                if (height == null)
                {
                    string functionName = "Autodesk::Revit::DB::Architecture::Room::UnboundedHeight::get";
                    throw new Autodesk.Revit.Exceptions.InvalidOperationException(
                        new Autodesk.Revit.Exceptions.FunctionId(RoomSourceFile, 167, functionName), string.Empty);
                }
                double result = height.AsDouble();
                System.GC.KeepAlive(this);
                return result;
            }
        }

        public double Volume
        {
            get
            {
                Parameter volume = get_Parameter(BuiltInParameter.ROOM_VOLUME);
                if (volume == null)
                {
                    string functionName = "Autodesk::Revit::DB::Architecture::Room::Volume::get";
                    throw new Autodesk.Revit.Exceptions.InvalidOperationException(
                        new Autodesk.Revit.Exceptions.FunctionId(RoomSourceFile, 179, functionName), string.Empty);
                }
                // Returns the raw parameter double with no unit conversion here.
                double result = volume.AsDouble();
                System.GC.KeepAlive(this);
                return result;
            }
        }
    }
}
