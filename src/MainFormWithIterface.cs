using System.Globalization;

namespace MainFormWithIterface
{
    // The road program's contract for a drawing-method plug-in.
    public interface IDrawMethod
    {
        (string[] EnName, Action<Dictionary<string, string>, Dictionary<string, double>, List<ulong>> DrawMethod) DrawMethod();
    }

    public static class BuildRoadExtension
    {
        // Draws the method at every station of Road.csv, whose first row names the dimensions.
        public static void BuildRoad(this IDrawMethod method, List<ulong> tempIds)
        {
            string[] rows = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "Road.csv"));
            foreach (string row in rows.Skip(1))
                method.DrawMethod().DrawMethod(new Dictionary<string, string>(), rows[0].Split(',').Zip(row.Split(',').Select(v => double.Parse(v, CultureInfo.InvariantCulture))).ToDictionary(), tempIds);
        }
    }
}
