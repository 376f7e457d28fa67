/*
 * Checks the minifier's version and one sample conversion, counts the results, and exits with 1 if
 * any check failed.
 */
#:project ../src
using Jalterex.Firmware;

int passed = 0, failed = 0;
void Check(string name, bool ok)
{
    if (ok) passed++;
    else { failed++; Console.WriteLine("FAIL " + name); }
}

Check("version", XimMinificator.M2M_XIM_MinificatorVer() == 1);

byte[] xim = { 1, 0xFF, 2, 0xFF, 0xFF };
byte[] minified = new byte[XimMinificator.M2M_XIM_GetMinifiedSize(xim, xim.Length)];
int written = XimMinificator.M2M_XIM_Minificator(xim, xim.Length, minified, minified.Length);
// Expects the input without its last two 0xFF bytes, with the inner 0xFF kept.
Check("minify", written == 3 && minified.SequenceEqual(new byte[] { 1, 0xFF, 2 }));

Console.WriteLine($"{passed} passed, {failed} failed");
return failed == 0 ? 0 : 1;
