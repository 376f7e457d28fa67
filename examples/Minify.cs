/*
 * Minifies the file named by the first argument and writes the result to the file named by the
 * second.
 */
#:project ../src
using Jalterex.Firmware;

byte[] xim = File.ReadAllBytes(args[0]);
byte[] minified = new byte[XimMinificator.M2M_XIM_GetMinifiedSize(xim, xim.Length)];
int written = XimMinificator.M2M_XIM_Minificator(xim, xim.Length, minified, minified.Length);
// Saves only as many bytes as the minifier reports writing.
File.WriteAllBytes(args[1], minified[..written]);
Console.WriteLine($"Minifier {XimMinificator.M2M_XIM_MinificatorVer()}: {xim.Length} -> {written} bytes");
