/*
 * Runs pass/fail checks on Vec operators and methods, printing each failure and a tally, and exits
 * 0 only when no check failed.
 */
#:project ../src
using System;
using VecNet;
Int32 passed = 0, failed = 0;
void Check (String job, Boolean ok) {
	if (ok) passed++;
	else { failed++; Console.WriteLine ("FAIL " + job); }
}
// Doubles are compared within 1e-9 rather than exactly, so computed results like normalising (3,4)
// to (0.6,0.8) still pass.
Boolean Near (Double a, Double b) => Math.Abs (a - b) < 1e-9;
Boolean Is (Vec v, Double x, Double y) => Near (v.x, x) && Near (v.y, y);
var a = new Vec (1, 2);
var b = new Vec (3, 5);
var c = new Vec (1, 2);
// Add and Multiply change c in place: (1,2) becomes (4,7), then (8,14).
c.Add (b);
c.Multiply (2);
Check ("arithmetic", Is (a + b, 4, 7) && Is (a - b, -2, -3) && Is (-a, -1, -2) && Is (a * 3, 3, 6) && Is (c, 8, 14));
var n = new Vec (3, 4);
n.Normalise ();
Check ("length", Near (new Vec (3, 4).Length (), 5) && Is (n, 0.6, 0.8));
Check ("dot and angle", Near (a.DotProduct (b), 13) && Near (new Vec (2, 0).AngleWith (new Vec (1, 1)), Math.PI / 4) && Near (new Vec (1, 5).AngleWith (new Vec (1, 5)), 0) && Near (new Vec (1, 5).AngleWith (new Vec (-1, -5)), Math.PI));
var s = new Vec (5, 5);
s.SetFromAngle (Math.PI / 3);
Check ("own angle", Near (new Vec (0, -2).GetAngle (), -Math.PI / 2) && Is (s, 0.5, Math.Sqrt (3) / 2));
Check ("normal", Is (a.Normal (), -2, 1));
Console.WriteLine (passed + " passed, " + failed + " failed");
return failed == 0 ? 0 : 1;
