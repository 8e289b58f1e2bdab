/*
 * Mutable 2D vector of doubles with operators that return new vectors and methods that change the
 * instance in place.
 */
using System;
namespace VecNet {
	public class Vec {
		public Double x, y;
		public Vec (Double x, Double y) {
			this.x = x;
			this.y = y;
		}
		public Vec () {
			this.y = 0;
			this.x = 0;
		}
		/// <summary>
		/// Atan2 gives the angle from the positive x axis in the range -π to π, so (0,-1) yields
		/// -π/2.
		/// </summary>
		public Double GetAngle () {
			return Math.Atan2 (y, x);
		}
		public void SetFromAngle (Double alpha) {
			this.x = Math.Cos (alpha);
			this.y = Math.Sin (alpha);
		}
		public static Vec operator* (Vec v, Double f) {
			return new Vec (v.x * f, v.y * f);
		}
		public static Vec operator+ (Vec lhs, Vec rhs) {
			return new Vec (lhs.x + rhs.x, lhs.y + rhs.y);
		}
		public static Vec operator- (Vec lhs, Vec rhs) {
			return new Vec (lhs.x - rhs.x, lhs.y - rhs.y);
		}
		public void Add (Vec rhs) {
			this.x = rhs.x + this.x;
			this.y = rhs.y + this.y;
		}
		public void Multiply (Double f) {
			this.x = this.x * f;
			this.y = this.y * f;
		}
		public Double DotProduct (Vec rhs) {
			return rhs.y * this.y + rhs.x * this.x;
		}
		public static Vec operator- (Vec v) {
			return new Vec (-v.x, -v.y);
		}
		public Double Length () {
			return Math.Sqrt (this.y * this.y + this.x * this.x);
		}
		public Double AngleWith (Vec rhs) {
			// Rounding can push the cosine slightly past ±1, where Acos would return NaN; clamping
			// keeps the result between 0 and π.
			return Math.Acos (Math.Clamp (this.DotProduct (rhs) / (rhs.Length () * this.Length ()), -1, 1));
		}
		/// <summary>
		/// Rotates a quarter turn counterclockwise: (1,0) becomes (0,1).
		/// </summary>
		public Vec Normal () {
			return new Vec (-this.y, this.x);
		}
		public void Normalise () {
			// For a zero-length vector this is infinity, and both components become NaN.
			var inverseLength = 1 / this.Length ();
			this.x = this.x * inverseLength;
			this.y = this.y * inverseLength;
		}
	}
}
