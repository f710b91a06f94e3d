/*
 * Runs the drawing method once from the command line, then prints each polyline it records in the
 * stub's in-memory store, with its points and extended data.
 */
#:project ../src/DrawMethod_TLJy.csproj
using System.Globalization;
using MainFormWithIterface;
using Mrx.Plugin;

IDrawMethod method = new DrawMethod_TLJy.DrawMethod_TLJy();
var s = new Dictionary<string, string>();
var d = new Dictionary<string, double>();
// Splitting at the first '=' only lets values contain '='; the invariant culture parses "7.5" the
// same on every locale.
foreach (string[] pair in args.Select(a => a.Split('=', 2)))
    if (double.TryParse(pair[1], CultureInfo.InvariantCulture, out double number)) d[pair[0]] = number;
    else s[pair[0]] = pair[1];
var ids = new List<ulong>();
method.DrawMethod().DrawMethod(s, d, ids);
foreach (ulong id in ids)
    Console.WriteLine($"{id} {string.Join(" ", CCreateObject.Plines[id])} {string.Join(" ", Tools.XData[id])}");
