/*
 * An identifier made of a paper id, a handle split into low and high 32-bit halves, and a count,
 * compared by all four values. The first constructor starts the count at 0 and is the one Json.NET
 * uses when deserializing. The second copies the first three values from an existing id and sets a
 * new count, so several ids can share one handle and differ only in CountId.
 */
using System;
using Newtonsoft.Json;

namespace Galmeria.EBimSerializer.Serialize
{
    public sealed class EBimGlobalId : IEquatable<EBimGlobalId>
    {
        public int PaperId { get; }
        public uint HandleIdLow { get; }
        public uint HandleIdHigh { get; }
        public int CountId { get; }

        [JsonConstructor]
        public EBimGlobalId(int paperId, uint handleIdLow, uint handleIdHigh)
        {
            PaperId = paperId;
            HandleIdHigh = handleIdHigh;
            HandleIdLow = handleIdLow;
            CountId = 0;
        }
        
        public EBimGlobalId(EBimGlobalId globalId, int countId)
        {
            Guard.ThrowIf.Argument.IsNull(globalId, nameof(globalId));

            PaperId = globalId.PaperId;
            HandleIdHigh = globalId.HandleIdHigh;
            HandleIdLow = globalId.HandleIdLow;
            CountId = countId;
        }
        
        public bool Equals(EBimGlobalId? other)
        {
            if (other == null) { return false; }
            if (ReferenceEquals(this, other)) { return true; }
            return PaperId == other.PaperId && HandleIdLow == other.HandleIdLow && HandleIdHigh == other.HandleIdHigh && CountId == other.CountId;
        }

        public override bool Equals(object? obj)
        {
            if (obj == null) { return false; }
            if (ReferenceEquals(this, obj)) { return true; }
            return obj is EBimGlobalId value && Equals(value);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = PaperId;
                // The unsigned halves are reinterpreted as int under unchecked, so values above
                // int.MaxValue enter the hash as negatives.
                hashCode = (hashCode * 397) ^ (int) HandleIdLow;
                hashCode = (hashCode * 397) ^ (int) HandleIdHigh;
                hashCode = (hashCode * 397) ^ CountId;
                return hashCode;
            }
        }

        public override string ToString()
        {
            // Space-separated in field order, e.g. "5 10 0 2" for paper 5, low 10, high 0, count
            // 2.
            return $"{PaperId} {HandleIdLow} {HandleIdHigh} {CountId}";
        }
    }
}
