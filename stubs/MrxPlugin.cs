// Stand-in for the CAD host's plug-in API (Mrx.Plugin): it keeps what is drawn in memory, by object id.
using System.Runtime.InteropServices;

namespace Mrx.Plugin
{
    public record struct Point(double X, double Y, double Z);

    public static class CCreateObject
    {
        public static readonly Dictionary<ulong, Point[]> Plines = new();

        public static ulong CreatePline(ref Point first, int count, bool closed)
        {
            ulong id = (ulong)Plines.Count + 1;
            Plines[id] = MemoryMarshal.CreateSpan(ref first, count).ToArray();
            return id;
        }

        public static void ObjectTransform_Z(ulong id, double angle) =>
            Plines[id] = Array.ConvertAll(Plines[id], p => new Point(p.X * Math.Cos(angle) - p.Y * Math.Sin(angle), p.X * Math.Sin(angle) + p.Y * Math.Cos(angle), p.Z));

        public static void ObjectMove(ulong id, Point from, Point to) =>
            Plines[id] = Array.ConvertAll(Plines[id], p => new Point(p.X + to.X - from.X, p.Y + to.Y - from.Y, p.Z + to.Z - from.Z));
    }

    public static class Tools
    {
        public static readonly Dictionary<ulong, Dictionary<string, string>> XData = new();

        public static void AddXData(ulong id, string key, string value)
        {
            XData.TryAdd(id, new Dictionary<string, string>());
            XData[id][key] = value;
        }
    }
}
