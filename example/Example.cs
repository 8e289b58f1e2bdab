/*
 * Builds a=(3,4) and b=(1,0) with VecNet, then prints their sum, a's length, their dot product,
 * angle and a's normal.
 */
#:project ../src
using System;
using VecNet;
var a = new Vec (3, 4);
var b = new Vec (1, 0);
var sum = a + b;
var n = a.Normal ();
Console.WriteLine ("a + b = (" + sum.x + ", " + sum.y + ")");
Console.WriteLine ("|a| = " + a.Length ());
Console.WriteLine ("a . b = " + a.DotProduct (b));
Console.WriteLine ("angle of a to b = " + a.AngleWith (b));
Console.WriteLine ("normal of a = (" + n.x + ", " + n.y + ")");
