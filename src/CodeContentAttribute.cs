/*
 * Data-free marker attribute for methods, allowed once per method and not inherited.
 */
using System;

namespace Pressurizer
{
    [AttributeUsage(AttributeTargets.Method, Inherited = false, AllowMultiple = false)]
    public sealed class CodeContentAttribute : Attribute
    {
    }
}
