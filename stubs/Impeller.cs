// Stand-in for Impeller, the maker's engine library, which can't be had: a small working
// replacement holding only the members this code calls.
using System;
using ProtoBuf;

namespace Impeller
{
    public static class Verify
    {
        public static void Require(Boolean condition, String message)
        {
            if (!condition)
            {
                throw new InvalidOperationException(message);
            }
        }

        public static void Fail(String format, params Object[] args)
        {
            throw new InvalidOperationException(String.Format(format, args));
        }
    }

    /// <summary>
    /// The untyped Nothing, which converts to an empty Maybe of any type.
    /// </summary>
    public struct Maybe
    {
        public static readonly Maybe Nothing = new Maybe();

        public static Maybe<T> Just<T>(T value)
        {
            return new Maybe<T>(value);
        }
    }

    /// <summary>
    /// Either a value or nothing. The default is Nothing, so an unset field holds no value.
    /// </summary>
    [ProtoContract]
    public struct Maybe<T>
    {
        [ProtoMember(1)]
        private Boolean hasValue;

        [ProtoMember(2)]
        private T value;

        public Maybe(T value)
        {
            this.hasValue = true;
            this.value = value;
        }

        public Boolean HasValue { get { return hasValue; } }

        public T Value
        {
            get
            {
                Verify.Require(hasValue, "a Maybe that holds nothing has no value");
                return value;
            }
        }

        public Maybe<U> Apply<U>(Func<T, U> f)
        {
            return hasValue ? Maybe.Just(f(value)) : Maybe.Nothing;
        }

        public T Or(T fallback)
        {
            return hasValue ? value : fallback;
        }

        public static implicit operator Maybe<T>(T value)
        {
            return new Maybe<T>(value);
        }

        public static implicit operator Maybe<T>(Maybe nothing)
        {
            return default(Maybe<T>);
        }
    }

    /// <summary>
    /// A location on the battlefield grid; rows are numbered from the top.
    /// </summary>
    [ProtoContract]
    public struct Index2
    {
        [ProtoMember(1)]
        public Int32 X;

        [ProtoMember(2)]
        public Int32 Y;

        public Index2(Int32 x, Int32 y)
        {
            X = x;
            Y = y;
        }

        public Index2[] AboveAndBelow
        {
            get { return new[] { new Index2(X, Y - 1), new Index2(X, Y + 1) }; }
        }
    }

    [ProtoContract]
    public struct Vector2
    {
        [ProtoMember(1)]
        public Single X;

        [ProtoMember(2)]
        public Single Y;
    }

    public static class ImpellerSerializationContext
    {
        /// <summary>
        /// A deep copy: the value is written with protobuf-net and read back.
        /// </summary>
        public static T Clone<T>(T value)
        {
            return Serializer.DeepClone(value);
        }
    }

    /// <summary>
    /// Localisation. No translations ship, so every text is its own translation.
    /// </summary>
    public static class L
    {
        public static String _(String text)
        {
            return text;
        }
    }
}

namespace Impeller.Collections
{
    /// <summary>
    /// Either an A or a B. Only the type is used here: nothing in this code makes or reads a
    /// union, so it carries no members.
    /// </summary>
    [ProtoContract]
    public struct Union2<A, B>
    {
    }
}
