/*
 * A tagged union holding either a left or a right value, with matching plus helpers to extract,
 * project or throw. The helpers treat right as the ordinary result: Select maps only right values,
 * and UnwrapException throws a left exception.
 */
using System;

namespace DevExpress.Diagram.Core.Native {
    public abstract class Either<TLeft, TRight> {
        public static implicit operator Either<TLeft, TRight>(TLeft val) {
            return new LeftValue(val);
        }
        public static implicit operator Either<TLeft, TRight>(TRight val) {
            return new RightValue(val);
        }
        public static Either<TLeft, TRight> Left(TLeft value) {
            return new LeftValue(value);
        }
        public static Either<TLeft, TRight> Right(TRight value) {
            return new RightValue(value);
        }
        /// <summary>
        /// The constructor is private, so only the nested LeftValue and RightValue can derive.
        /// Every instance is therefore exactly one of the two, which is what lets Match fall back
        /// to a cast to RightValue.
        /// </summary>
        Either() { }
        public bool IsRight() {
            return this is RightValue;
        }
        public bool IsLeft() {
            return this is LeftValue;
        }
        public T Match<T>(Func<TLeft, T> left, Func<TRight, T> right) {
            var leftVal = this as LeftValue;
            if(leftVal != null)
                return left(leftVal.Value);
            return right((this as RightValue).Value);
        }
        public void Match(Action<TLeft> left, Action<TRight> right) {
            var leftVal = this as LeftValue;
            if(leftVal != null)
                left(leftVal.Value);
            else
                right((this as RightValue).Value);
        }
        internal class LeftValue : Either<TLeft, TRight> {
            internal readonly TLeft Value;
            internal LeftValue(TLeft value) {
                Value = value;
            }
        }
        internal class RightValue : Either<TLeft, TRight> {
            internal readonly TRight Value;
            internal RightValue(TRight value) {
                Value = value;
            }
        }
    }
	public static class Either {
        /// <summary>
        /// Throws InvalidOperationException when the instance holds a right value.
        /// </summary>
        public static TLeft ToLeft<TLeft, TRight>(this Either<TLeft, TRight> value) {
            return value.Match(
                left => left,
                right => { throw new InvalidOperationException(); });
        }
        public static TRight ToRight<TLeft, TRight>(this Either<TLeft, TRight> value) {
            return value.Match(
                left => { throw new InvalidOperationException(); },
                right => right);
        }
        /// <summary>
        /// Throws the stored exception when the instance is left, otherwise returns the right
        /// value. ThrowException exists so the throw can be passed where a Func is expected.
        /// </summary>
        public static TRight UnwrapException<TException, TRight>(this Either<TException, TRight> value) where TException : Exception {
            return value.Match(ThrowException<TException, TRight>, right => right);
        }
        static TRight ThrowException<TException,TRight>(TException left) where TException:Exception {
            throw left;
        }
        public static void IgnoreLeft<TLeft, TRight>(this Either<TLeft, TRight> value, Action<TRight> right) {
            value.Match(e => { }, right);
        }
        /// <summary>
        /// Maps a right value through selector and copies a left value unchanged into the new
        /// Either type. The selector is not called for left values.
        /// </summary>
        public static Either<TLeft, TRightNew> Select<TLeft, TRight, TRightNew>(this Either<TLeft, TRight> value, Func<TRight, TRightNew> selector) {
            return value.Match(left => Either<TLeft, TRightNew>.Left(left), right => Either<TLeft, TRightNew>.Right(selector(right)));
        }
    }
}
